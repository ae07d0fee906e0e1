using System;

namespace SmartMathLibrary.Performance.Basic
{
    /// <summary>
    /// Signals that the requested information could not be found.
    /// </summary>
    public class InformationNotFoundException : Exception
    {
        #region Constructors

        /// <summary>
        /// Creates a new exception with the given message.
        /// </summary>
        /// <param name="message">The message of the exception.</param>
        public InformationNotFoundException(string message)
            : base(message)
        {
        }

        #endregion
    }
}
