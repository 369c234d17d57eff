using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security {
	/// <summary>
	/// Exception specifying the repository version is not
	/// supported by the runtime
	/// </summary>
	[Serializable()]
	public class VGRepositoryVersionNotSupportedException : Exception {

		/// <summary>
		/// Initializes a new instances of VGRepositoryVersionNotSupportedException
		/// </summary>
		/// <param name="errorMessage">The error message of the exception</param>
		public VGRepositoryVersionNotSupportedException(string errorMessage) : this(errorMessage, null) {
		}

		/// <summary>
		/// Initializes a new instances of VGRepositoryVersionNotSupportedException
		/// </summary>
		/// <param name="errorMessage">The error message of the exception</param>
		/// <param name="innerException">Another exception that at the origin of this exception.</param>
		public VGRepositoryVersionNotSupportedException(string errorMessage, Exception innerException) :
		  base(errorMessage, innerException) {
		}

		/// <summary>
		/// Constructor called during deserialization
		/// </summary>
		public VGRepositoryVersionNotSupportedException(SerializationInfo info, StreamingContext context) :
		  base(info, context) {
		}
	}
}
