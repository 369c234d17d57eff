using System;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    ///VGInvalidActionException.
    /// </summary>
    [Serializable()]
    public sealed class VGInvalidActionException : System.Exception
    {
        #region Constructors
        /// <summary>
        /// Create a new VGInvalidActionException Exception.
        /// </summary>
        /// <param name="errorMessage">Contains the text associated with this exception.</param>
        public VGInvalidActionException(string errorMessage) :
            this(errorMessage, null)
        {
        }

        /// <summary>
        /// Create a new VGInvalidActionException Exception.
        /// </summary>
        /// <param name="errorMessage">Contains the text associated with this exception.</param>
        /// <param name="innerException">The nexted exception.</param>
        public VGInvalidActionException(string errorMessage, Exception innerException) :
            base(errorMessage, innerException)
        {
        }

        /// <summary>
        /// Create a new VGInvalidActionException, deserialized exception.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streaming context.</param>
        public VGInvalidActionException(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }
        #endregion
    }
}
