namespace Talmerex.VisualGuard.Security
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// The VGConfigurationException occurs when the configuration is erroneous.
    /// </summary>
    [Serializable]
    public sealed class VGConfigurationException : Exception
    {
        /// <summary>
        /// Constructs a VGConfigurationException associated with an error message.
        /// </summary>
        /// <param name="errorMessage">A message describing the reason of this exception.</param>
        public VGConfigurationException(String errorMessage)
            : this(errorMessage, null)
        {
        }

        /// <summary>
        /// Constructs a VGConfigurationException associated with an error message and the exception that caused its occurrence.
        /// </summary>
        /// <param name="errorMessage">A message describing the reason of this exception.</param>
        /// <param name="innerException">The exception that caused the occurrence of this exception.</param>
        public VGConfigurationException(String errorMessage, Exception innerException)
            : base(errorMessage, innerException)
        {
        }

        /// <summary>
        /// Constructs a VGConfigurationException from serialized object instance.
        /// </summary>
        /// <param name="info">The System.Runtime.Serialization.SerializationInfo that holds the serialized object data of the exception being thrown.</param>
        /// <param name="context">The System.Runtime.Serialization.StreamingContext that contains contextual information about the source or destination.</param>
        public VGConfigurationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
