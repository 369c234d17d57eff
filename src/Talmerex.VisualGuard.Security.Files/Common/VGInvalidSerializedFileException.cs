using System;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.Files.Common
{
    /// <summary>
    /// Exception in case of an Invalid Serialized File
    /// </summary>
    [Serializable]
    internal class VGInvalidSerializedFileException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGInvalidSerializedFileException"/> class.
        /// </summary>
        /// <param name="errorMessage">An error message.</param>
        public VGInvalidSerializedFileException(string errorMessage)
            : this(errorMessage, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGInvalidSerializedFileException"/> class.
        /// </summary>
        /// <param name="errorMessage">An error message.</param>
        /// <param name="innerException">An inner exception.</param>
        public VGInvalidSerializedFileException(string errorMessage, Exception innerException)
            : base(errorMessage, innerException)
        {
        }

        /// <summary>
        /// Serialization constructor needed by [Serializable] so the exception can be rebuilt
        /// during deserialization; it restores only base Exception data.
        /// </summary>
        public VGInvalidSerializedFileException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
