using System;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    ///VGPermissionVersionNotSupportedException.
    /// </summary>
    [Serializable()]
    public class VGPermissionVersionNotSupportedException : System.Exception
    {
        #region Constructors
        /// <summary>
        /// Create a new VGPermissionVersionNotSupportedException Exception.
        /// </summary>
        /// <param name="errorMessage">Contains the text associated with this exception.</param>
        public VGPermissionVersionNotSupportedException(string errorMessage) :
            this(errorMessage, null)
        {
        }

        /// <summary>
        /// Create a new VGPermissionVersionNotSupportedException Exception.
        /// </summary>
        /// <param name="errorMessage">Contains the text associated with this exception.</param>
        /// <param name="innerException">The nexted exception.</param>
        public VGPermissionVersionNotSupportedException(string errorMessage, Exception innerException) :
            base(errorMessage, innerException)
        {
        }

        /// <summary>
        /// Create a new VGPermissionVersionNotSupportedException, deserialized exception.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streaming context.</param>
        public VGPermissionVersionNotSupportedException(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }
        #endregion
    }
}
