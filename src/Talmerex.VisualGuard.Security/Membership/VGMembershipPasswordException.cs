namespace Talmerex.VisualGuard.Security.Membership
{
	using System;
	using System.Runtime.Serialization;
	using System.Security;
	using System.Security.Permissions;

	/// <summary>
	/// Represent an exception thrown when a problem occur during the manage of password.
	/// </summary>
	[Serializable]
	public sealed class VGMembershipPasswordException : Exception
	{
		#region Fields (1) 

		/// <summary>
		/// The status is carried with the exception and is included when it is serialized.
		/// </summary>
		private VGPasswordModificationStatus status;
		#endregion Fields 

		#region Constructors (5) 

		/// <summary>
		/// Initializes a new instance of the <see cref="VGMembershipPasswordException"/> class with a specified error message.
		/// </summary>
		/// <param name="errorMessage">The message that describes the error.</param>
		public VGMembershipPasswordException(string errorMessage)
			: this(errorMessage, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VGMembershipPasswordException"/> class with a specified error message.
		/// </summary>
		/// <param name="errorMessage">The message that describes the error.</param>
		/// <param name="innerException">A System.Exception that represents the exception that is the cause of the current System.Exception. If the innerException parameter is not null, the current exception is raised in a catch block that handles the inner exception.</param>
		public VGMembershipPasswordException(string errorMessage, Exception innerException)
			: this(errorMessage, VGPasswordModificationStatus.Failure, innerException)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VGMembershipPasswordException" /> class with serialized data.
		/// </summary>
		/// <param name="info">The <see cref="SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
		/// <param name="context">The <see cref="StreamingContext"/> that contains contextual information about the source or destination.</param>
		public VGMembershipPasswordException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The value is read back under the same "status" key that GetObjectData writes; if the
			// key is missing, deserialization fails.
			this.status = (VGPasswordModificationStatus)info.GetValue("status", typeof(VGPasswordModificationStatus));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VGMembershipPasswordException"/> class with a specified error message.
		/// </summary>
		/// <param name="errorMessage">The message that describes the error.</param>
		/// <param name="status">Status of the password modification.</param>
		public VGMembershipPasswordException(string errorMessage, VGPasswordModificationStatus status)
			: this(errorMessage, status, null)
		{
		}

		/// <summary>
		/// When overridden in a derived class, sets the System.Runtime.Serialization.SerializationInfo
		/// with information about the exception.
		/// </summary>
		/// <param name="info">The <see cref="SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
		/// <param name="context">The <see cref="StreamingContext"/> that contains contextual information about the source or destination.</param>
		[SecurityCritical]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The base data is written first, so the message and inner exception are kept
			// alongside the status.
			base.GetObjectData(info, context);
			info.AddValue("status", this.status, typeof(VGPasswordModificationStatus));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VGMembershipPasswordException"/> class with a specified error message.
		/// </summary>
		/// <param name="errorMessage">The message that describes the error.</param>
		/// <param name="status">Status of the password modification.</param>
		/// <param name="innerException">A System.Exception that represents the exception that is the cause of the current System.Exception. If the innerException parameter is not null, the current exception is raised in a catch block that handles the inner exception.</param>
		public VGMembershipPasswordException(string errorMessage, VGPasswordModificationStatus status, Exception innerException)
			: base(errorMessage, innerException)
		{
			// Every other non-serialization constructor ends here, and the ones without a status
			// use Failure.
			this.status = status;
		}
		#endregion Constructors 

		#region Properties (1) 

		/// <summary>
		/// Gets the Status of the password modification.
		/// </summary>
		public VGPasswordModificationStatus Status
		{
			get
			{
				return this.status;
			}
		}
		#endregion Properties 
	}
}
