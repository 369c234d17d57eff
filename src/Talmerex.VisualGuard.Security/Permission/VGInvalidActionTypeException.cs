/*
 * Exception type carrying a message and an optional inner exception, which can also be rebuilt
 * from serialized data.
 */
using System;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.Permission
{
    [Serializable]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class VGInvalidActionTypeException : Exception
    {
        public VGInvalidActionTypeException(string errorMessage)
            : this(errorMessage, null) 
        { }

        public VGInvalidActionTypeException(string errorMessage, Exception innerException): base(errorMessage, innerException)
        { }

        /// <summary>
        /// Runtime serialization calls this constructor, and the base class restores the message
        /// and inner exception from info.
        /// </summary>
        public VGInvalidActionTypeException(SerializationInfo info, StreamingContext context)
            : base(info, context) 
        { }
    }
}
