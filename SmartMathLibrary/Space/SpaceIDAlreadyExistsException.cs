/*
 * An exception type with nothing beyond Exception; its empty, message, message-plus-inner and
 * serialization constructors each pass straight to the base.
 */
using System;
using System.Runtime.Serialization;

namespace SmartMathLibrary.Space
{
    [Serializable]
    public class SpaceIDAlreadyExistsException:Exception
    {
        public SpaceIDAlreadyExistsException()
        {
        }

        public SpaceIDAlreadyExistsException(string message)
            : base(message)
        {
        }

        public SpaceIDAlreadyExistsException(string message, Exception exception)
            : base(message, exception)
        {
        }

        /// <summary>
        /// Used during deserialization to rebuild the base exception state from the stream.
        /// </summary>
        public SpaceIDAlreadyExistsException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
    }
}
