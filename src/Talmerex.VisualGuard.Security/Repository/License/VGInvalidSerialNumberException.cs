using System;
using System.ComponentModel;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Repository.License
{
    /// <summary>
    /// Represents the Invalid SerialNumber exception.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Serializable]
    public sealed class VGInvalidSerialNumberException : Exception
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="VGInvalidSerialNumberException"/> class.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        public VGInvalidSerialNumberException(String errorMessage)
            : this(errorMessage, null)
        {


        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGInvalidSerialNumberException"/> class.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        /// <param name="innerException">The inner exception.</param>
        public VGInvalidSerialNumberException(String errorMessage, Exception innerException)
            : base(errorMessage, innerException)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGInvalidSerialNumberException"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public VGInvalidSerialNumberException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

        }
    }
}
