namespace Talmerex.VisualGuard.Security
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// The VGAssemblyNotSecuredException occurs when an assembly is not secured.
    /// </summary>
    [Serializable]
    public sealed class VGAssemblyNotSecuredException : Exception
    {
        /// <summary>
        /// Constructs a VGAssemblyNotSecuredException error message.
        /// </summary>
        /// <param name="errorMessage">A message describing the reason of this exception.</param>
        public VGAssemblyNotSecuredException(string errorMessage)
            : this(errorMessage, null)
        {
        }

        /// <summary>
        /// Constructs a VGAssemblyNotSecuredException associated with an error message and the exception that caused its occurrence.
        /// </summary>
        /// <param name="errorMessage">A message describing the reason of this exception.</param>
        /// <param name="innerException">The exception that caused the occurrence of this exception.</param>
        public VGAssemblyNotSecuredException(string errorMessage, Exception innerException)
            : base(errorMessage, innerException)
        {
        }

        /// <summary>
        /// Constructs a VGAssemblyNotSecuredException from serialized object instance.
        /// </summary>
        /// <param name="info">The System.Runtime.Serialization.SerializationInfo that holds the serialized object data of the exception being thrown.</param>
        /// <param name="context">The System.Runtime.Serialization.StreamingContext that contains contextual information about the source or destination.</param>
        public VGAssemblyNotSecuredException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
