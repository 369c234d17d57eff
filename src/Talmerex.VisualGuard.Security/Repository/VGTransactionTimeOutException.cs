using System;
using System.ComponentModel;

namespace Talmerex.VisualGuard.Security.Repository
{
    /// <summary>
    /// Trancaction Time Out exceptions thrown by VG-Security
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Serializable]
    public class VGTransactionTimeOutException : Exception
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="VGTransactionTimeOutException"/> class.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        public VGTransactionTimeOutException(String errorMessage)
            : this(errorMessage, null)
        {


        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGTransactionTimeOutException"/> class.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        /// <param name="innerException">The inner exception.</param>
        public VGTransactionTimeOutException(String errorMessage, Exception innerException)
            : base(errorMessage, innerException)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGTransactionTimeOutException"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public VGTransactionTimeOutException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

        }
    }
}
