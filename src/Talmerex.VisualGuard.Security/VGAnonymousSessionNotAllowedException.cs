namespace Talmerex.VisualGuard.Security
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// VGAnonymousSessionNotAllowedException occurs when a security context is anonymous, while trying to validate a secured element.<br/>
    /// It could occur, when an operation call try to validate security, without a context declared and activated.<br/>
    /// </summary>
    [Serializable]
    public class VGAnonymousSessionNotAllowedException : Exception
    {
        /// <summary>
        /// Constructs a VGAnonymousSessionNotAllowedException associated  with an error message.
        /// </summary>
        /// <param name="errorMessage">A message describing the reason of this exception.</param>
        public VGAnonymousSessionNotAllowedException(string errorMessage)
            : this(errorMessage, null)
        {
        }

        /// <summary>
        /// Constructs a VGAnonymousSessionNotAllowedException associated  with an error message and the exception that caused its occurrence.
        /// </summary>
        /// <param name="errorMessage">A message describing the reason of this exception.</param>
        /// <param name="innerException">The exception that caused the occurrence of this exception.</param>
        public VGAnonymousSessionNotAllowedException(string errorMessage, Exception innerException)
            : base(errorMessage, innerException)
        {
        }

        /// <summary>
        /// Constructs a VGAnonymousSessionNotAllowedException from serialized object instance.
        /// </summary>
        /// <param name="info">The System.Runtime.Serialization.SerializationInfo that holds the serialized object data of the exception being thrown.</param>
        /// <param name="context">The System.Runtime.Serialization.StreamingContext that contains contextual information about the source or destination.</param>
        public VGAnonymousSessionNotAllowedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
