using System;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using System.ComponentModel;

namespace Talmerex.VisualGuard.Security.Repository
{
    /// <summary>
    /// VGConnectionException
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class VGConnectionException : Exception
    {
        /// <summary>
        /// VGConnectionException
        /// </summary>
        /// <param name="errorMessage">a. Error message</param>
        public VGConnectionException(String errorMessage)
            : this(errorMessage, null)
        {
        }
        /// <summary>
        /// VGConnectionException
        /// </summary>
        /// <param name="errorMessage">a. Error message</param>
        /// <param name="innerException">a. inner exception</param>
        public VGConnectionException(String errorMessage, Exception innerException)
            : base(errorMessage, innerException)
        {
        }
        /// <summary>
        /// VGConnectionException
        /// </summary>
        /// <param name="info">a. info</param>
        /// <param name="context">a. context</param>
        public VGConnectionException(SerializationInfo info, StreamingContext context) : base(info,context)
        {
        }
    }
}
