using System;

namespace SmartMathLibrary
{
    /// <summary>
    /// Signals an arithmetic operation that is not allowed for the given operands.
    /// </summary>
    public class IllegalArithmeticException : Exception
    {
        #region Constructors

        /// <summary>
        /// Creates a new exception with the given message.
        /// </summary>
        /// <param name="message">The message of the exception.</param>
        public IllegalArithmeticException(string message)
            : base(message)
        {
        }

        #endregion
    }
}
