using System;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.IdentityServer
{
    /// <summary>
    /// Thrown when the user tries to refresh his session with an expired access token
    /// </summary>
    [Serializable]
    public class VGAccessTokenExpiredException : Exception, ISerializable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGAccessTokenExpiredException"/> class.
        /// </summary>
        /// <param name="message"> The message to show.</param>
        /// <param name="innerException">The inner exception.</param>
        public VGAccessTokenExpiredException(string message, Exception innerException)
            : base(message, innerException) { }
        /// <summary>
        /// Initializes a new instance of the <see cref="VGAccessTokenExpiredException"/> class.
        /// </summary>
        /// <param name="message">The message to show.</param>
        public VGAccessTokenExpiredException(string message) : base(message) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGAccessTokenExpiredException"/> class.
        /// </summary>
        /// <param name="message">The message to show.</param>
        /// <param name="level">The trace level to use</param>
        public VGAccessTokenExpiredException(string message, System.Diagnostics.TraceLevel level) : base(message)
        {
            // Only this constructor sets Level. The others leave it at TraceLevel.Off, the zero
            // value.
            Level = level;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="VGAccessTokenExpiredException"/> class.
        /// </summary>
        /// <param name="info">The Serialization info</param>
        /// <param name="context">The Serialization context</param>
        protected VGAccessTokenExpiredException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // A stream without a "TraceLevel" entry makes deserialization throw
            // SerializationException.
            Level = (System.Diagnostics.TraceLevel)info.GetValue("TraceLevel", typeof(System.Diagnostics.TraceLevel));
        }
        #region GetObjectData()
        [System.Security.SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base data is written first so the message and inner exception are serialized
            // along with Level.
            base.GetObjectData(info, context);
            info.AddValue("TraceLevel", Level);
        }
        #endregion
        /// <summary>
        /// Gets or sets the level.
        /// </summary>
        /// <value>The level.</value>
        public System.Diagnostics.TraceLevel Level { get; private set; }
    }
}
