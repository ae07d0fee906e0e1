using System;

namespace SmartMathLibrary
{
    /// <summary>
    /// Signals that numerical data does not form the expected sequence.
    /// </summary>
    public class SequenceException : Exception
    {
        #region Constructors

        /// <summary>
        /// Creates a new sequence exception with the given message.
        /// </summary>
        /// <param name="message">The message of the exception.</param>
        public SequenceException(string message)
            : base(message)
        {
        }

        #endregion
    }
}
