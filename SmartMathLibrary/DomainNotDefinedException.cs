using System;

namespace SmartMathLibrary
{
    /// <summary>
    /// Signals that a function is not defined for the given value.
    /// </summary>
    public class DomainNotDefinedException : Exception
    {
        #region Constructors

        /// <summary>
        /// Creates a new exception with the given message.
        /// </summary>
        /// <param name="message">The message of the exception.</param>
        public DomainNotDefinedException(string message)
            : base(message)
        {
        }

        #endregion
    }
}
