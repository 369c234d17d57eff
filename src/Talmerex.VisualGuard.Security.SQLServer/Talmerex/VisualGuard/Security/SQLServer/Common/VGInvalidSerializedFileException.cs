/*
 * Defines a serializable exception that wraps a message and an optional inner exception.
 */
using System;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.SQLServer.Common
{
    [Serializable]
    class VGInvalidSerializedFileException : System.Exception
    {
        public VGInvalidSerializedFileException(string errorMessage)
            : this(errorMessage, null)
        {
        }

        public VGInvalidSerializedFileException(string errorMessage, Exception innerException)
            : base(errorMessage, innerException)
        {
        }

        /// <summary>
        /// This constructor rebuilds the exception from serialized data, as [Serializable]
        /// exception types require.
        /// </summary>
        public VGInvalidSerializedFileException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
