/*
 * Exception type of the security runtime. It has the two usual message constructors and the
 * protected constructor that runtime serialization uses to rebuild it from a SerializationInfo.
 */
using System;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.Common
{
    /// <summary>Error raised by the security runtime.</summary>
    [Serializable]
    public class VGException : Exception
    {
        public VGException(string message)
            : base(message)
        {
        }

        public VGException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected VGException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
