using System;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    ///VGInvalidTargetTypeException.
    /// </summary>
    [Serializable()]
    public class VGInvalidTargetTypeException : System.Exception
    {
        #region Constructors

        /// <summary>
        /// Create a new VGInvalidTargetTypeException Exception.
        /// </summary>
        /// <param name="errorMessage">Contains the text associated with this exception.</param>
        public VGInvalidTargetTypeException(string errorMessage) :
            this(errorMessage, null)
        {
        }

        /// <summary>
        /// Create a new VGInvalidTargetTypeException Exception.
        /// </summary>
        /// <param name="errorMessage">Contains the text associated with this exception.</param>
        /// <param name="innerException">The nexted exception.</param>
        public VGInvalidTargetTypeException(string errorMessage, Exception innerException) :
            base(errorMessage, innerException)
        {
        }

        /// <summary>
        /// Create a new VGInvalidTargetTypeException, deserialized exception.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streaming context.</param>
        public VGInvalidTargetTypeException(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }
        #endregion
    }
}
