using System;
using System.ComponentModel;
using System.Runtime.Serialization;
namespace Talmerex.VisualGuard.Security.Repository
{
    /// <summary>
    /// VGConcurrencyException
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class VGConcurrencyException : Exception
    {
        /// <summary>
        /// VGConcurrencyException
        /// </summary>
        /// <param name="errorMessage">a. Error message</param>
        public VGConcurrencyException(String errorMessage)
            : this(errorMessage, null)
        {
        }

        /// <summary>
        /// VGConcurrencyException
        /// </summary>
        /// <param name="errorMessage">a. Error message</param>
        /// <param name="innerException">a. inner exception</param>
        public VGConcurrencyException(String errorMessage, Exception innerException)
            : base(errorMessage, innerException)
        {
        }

        /// <summary>
        /// VGConcurrencyException
        /// </summary>
        /// <param name="info">a. info</param>
        /// <param name="context">a. context</param>
        public VGConcurrencyException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
