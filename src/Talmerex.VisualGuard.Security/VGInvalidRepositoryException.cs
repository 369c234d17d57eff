using System;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    ///VGInvalidRepositoryException.
    /// </summary>
    [Serializable()]
    public class VGInvalidRepositoryException : System.Exception
    {
        #region Constructors


        /// <summary>
        /// Create a new VGInvalidRepositoryException Exception.
        /// </summary>
        /// <param name="errorMessage">Contains the text associated with this exception.</param>
        public VGInvalidRepositoryException(string errorMessage) :
            this(errorMessage, null)
        {
        }

        /// <summary>
        /// Create a new VGInvalidRepositoryException Exception.
        /// </summary>
        /// <param name="errorMessage">Contains the text associated with this exception.</param>
        /// <param name="innerException">The nexted exception.</param>
        public VGInvalidRepositoryException(string errorMessage, Exception innerException) :
            base(errorMessage, innerException)
        {
        }

        /// <summary>
        /// Create a new VGInvalidRepositoryException, deserialized exception.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streaming context.</param>
        public VGInvalidRepositoryException(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }
        #endregion
    }
}
