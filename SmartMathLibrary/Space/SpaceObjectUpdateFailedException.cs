/*
 * An exception type adding no members to Exception; the four usual constructors, including the
 * serialization one, only forward their arguments to the base.
 */
using System;
using System.Runtime.Serialization;

namespace SmartMathLibrary.Space
{
    [Serializable]
    public class SpaceObjectUpdateFailedException : Exception
    {
        public SpaceObjectUpdateFailedException()
        {
        }

        public SpaceObjectUpdateFailedException(string message)
            : base(message)
        {
        }

        public SpaceObjectUpdateFailedException(string message, Exception exception)
            : base(message, exception)
        {
        }

        /// <summary>
        /// Needed so a serialized instance can be rebuilt from its stored data.
        /// </summary>
        public SpaceObjectUpdateFailedException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
    }
}
