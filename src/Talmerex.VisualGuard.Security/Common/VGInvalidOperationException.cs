using System;
using System.Security.Permissions;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.Common
{
	/// <summary>
	/// An exception class that is the base class for all exceptions that occurs during calling methods of <see cref="VisualGuard.Security.Repository.VGRepositoryOperationAdmin"/>, <see cref="VisualGuard.Security.Repository.VGRepositoryOperation"/>, and all managers.
	/// </summary>
    [Serializable]
    public class VGInvalidOperationException : Exception, ISerializable
    {
        /// <summary>
        /// Constructor of the Exception.
        /// </summary>
        /// <param name="message">Message description</param>
        /// <param name="innerException">Inner exception</param>
        public VGInvalidOperationException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Constructor of the Exception.
        /// </summary>
        /// <param name="message">Message description</param>
        public VGInvalidOperationException(string message) : base(message) { }

        /// <summary>
        /// Constructor of the Exception.
        /// </summary>
        /// <param name="message">Message description</param>
        /// <param name="level">Level of the Exception.</param>
        public VGInvalidOperationException(string message, System.Diagnostics.TraceLevel level) : base(message)
        {
            // Only this constructor sets Level; the others leave the TraceLevel default of Off.
            Level = level;
        }

		/// <summary>
		/// Constructor of the Exception.
		/// </summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">Streaming context</param>
        protected VGInvalidOperationException(SerializationInfo info, StreamingContext context) : base(info, context) {
            // Reads the value written under the same "TraceLevel" key in GetObjectData, so the two
            // names must stay in step or deserialization fails.
            Level = (System.Diagnostics.TraceLevel)info.GetValue("TraceLevel", typeof(System.Diagnostics.TraceLevel));
        }

		/// <summary>
		/// when overridden, populates a <see cref="SerializationInfo"/> object with the data needed to serialize the target object.
		/// </summary>
		/// <param name="info">The <see cref="SerializationInfo"/> object to populate with data</param>
		/// <param name="context">The destination for this serialization</param>
		[System.Security.SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base call stores message, inner exception and stack trace; without it only Level
            // would round-trip.
            base.GetObjectData(info, context);
            // The key must match the one read in the serialization constructor.
            info.AddValue("TraceLevel", Level);
        }

		/// <summary>
		/// Gets the level of the exception.
		/// </summary>
        public System.Diagnostics.TraceLevel Level { get; private set; }
    }
}
