namespace Talmerex.VisualGuard.Security.Membership
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents an exception that will be raised if the user is member of more than one application.
    /// </summary>
    [Serializable]
    public sealed class VGIsMemberOfAnotherApplicationException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGIsMemberOfAnotherApplicationException"/> class.
        /// </summary>
        /// <param name="message"></param>
        public VGIsMemberOfAnotherApplicationException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIsMemberOfAnotherApplicationException"/> class.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        private VGIsMemberOfAnotherApplicationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIsMemberOfAnotherApplicationException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public VGIsMemberOfAnotherApplicationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

    }
}
