namespace Talmerex.VisualGuard.Security.Membership
{
	using System;
	using System.Security;
	using System.Runtime.Serialization;

	/// <summary>
	/// Represents an exception that will be raised if a New user repository cannot be created.
	/// </summary>
	[Serializable]
	public sealed class VGMembershipCreateUserException : Exception
	{
		/// <summary>
		/// A <see cref="VGMembershipCreateStatus"/> value indicating the error that occurred.
		/// </summary>
		private VGMembershipCreateStatus _StatusCode;
		/// <summary>
		/// Initializes a new instance of the <see cref="VGMembershipCreateUserException"/> class.
		/// </summary>
		public VGMembershipCreateUserException() : base()
		{
			// ProviderError is the status whenever no code is supplied, here and in the
			// message-only and inner-exception constructors.
			_StatusCode = VGMembershipCreateStatus.ProviderError;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VGMembershipCreateUserException"/> class with a specified message.
		/// </summary>
		/// <param name="message">A <see cref="String"/> that describes the exception. The <paramref name="message"/> should be localized.</param>
		public VGMembershipCreateUserException(string message) : base(message)
		{
			_StatusCode = VGMembershipCreateStatus.ProviderError;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VGMembershipCreateUserException"/> class with the specified error code message.
		/// </summary>
		/// <param name="statusCode">One of the <see cref="VGMembershipCreateStatus"/> values indicating the error that occurred.</param>
		public VGMembershipCreateUserException(VGMembershipCreateStatus statusCode) : base(GetMessageFromStatusCode(statusCode))
		{
			_StatusCode = VGMembershipCreateStatus.ProviderError;
			// The supplied code overrides the default. The message was built from the same code,
			// so Message and StatusCode always agree.
			_StatusCode = statusCode;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VGMembershipCreateUserException"/> class with serialized data.
		/// </summary>
		/// <param name="info">The object that holds the serialized object data.</param>
		/// <param name="context">A <see cref="StreamingContext"/> that contains contextual information about the source or destination.</param>
		private VGMembershipCreateUserException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_StatusCode = VGMembershipCreateStatus.ProviderError;
			// The key "_StatusCode" must match the one written in GetObjectData; renaming either
			// breaks reading data written with the other. The value is read back as Int32 and cast
			// to the enum.
			_StatusCode = (VGMembershipCreateStatus) info.GetInt32("_StatusCode");
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VGMembershipCreateUserException"/> class with a specified error message and a reference to the inner exception that is the cause of this exception.
		/// </summary>
		/// <param name="message">A <see cref="String"/> that describes the exception. The <paramref name="message"/> should be localized.</param>
		/// <param name="innerException">The exception that is the cause of the current exception.If the <paramref name="innerException"/> is not a null reference, the current exception is raised in a catch block that handles the inner exception.</param>
		public VGMembershipCreateUserException(string message, Exception innerException) : base(message, innerException)
		{
			_StatusCode = VGMembershipCreateStatus.ProviderError;
		}

		/// <summary>
		/// Gets the error message for a <see cref="VGMembershipCreateStatus"/>.
		/// </summary>
		/// <param name="statusCode">A VGMembershipCreateStatus value mapped to the error message you need.</param>
		/// <returns>A string containing the error message corresponding to <paramref name="statusCode"/>.If <paramref name="statusCode"/> doesn't correspond to any of the known VGMembershipCreateStatus values, a generic message is returned.</returns>
		internal static string GetMessageFromStatusCode(VGMembershipCreateStatus statusCode)
		{
			// ProviderError and any value not listed below fall through to SR.Provider_Error.
			// Success maps to its own no-error message rather than throwing.
			switch (statusCode)
			{
				case VGMembershipCreateStatus.Success:
					return SR.Membership_No_error;

				case VGMembershipCreateStatus.InvalidUserName:
					return SR.Membership_InvalidUserName;

				case VGMembershipCreateStatus.InvalidPassword:
					return SR.Membership_InvalidPassword;

				case VGMembershipCreateStatus.InvalidQuestion:
					return SR.Membership_InvalidQuestion;

				case VGMembershipCreateStatus.InvalidAnswer:
					return SR.Membership_InvalidAnswer;

				case VGMembershipCreateStatus.InvalidEmail:
					return SR.Membership_InvalidEmail;

				case VGMembershipCreateStatus.InvalidComment:
					return SR.Membership_InvalidComment;

				case VGMembershipCreateStatus.DuplicateUserName:
					return SR.Membership_DuplicateUserName;

				case VGMembershipCreateStatus.DuplicateEmail:
					return SR.Membership_DuplicateEmail;

				case VGMembershipCreateStatus.UserRejected:
					return SR.Membership_UserRejected;

				case VGMembershipCreateStatus.TooManyUsers:
					return SR.Membership_TooManyUsers;

				case VGMembershipCreateStatus.InvalidWindowsAccount:
					return SR.Membership_InvalidWindowsAccount;
			}
			return SR.Provider_Error;
		}

		/// <summary>
		/// Gets a <see cref="VGMembershipCreateStatus"/> value indicating the error that occurred.
		/// </summary>
		/// <returns>A VGMembershipCreateStatus value indicating the error that occurred.</returns>
		public VGMembershipCreateStatus StatusCode
		{
			get {return this._StatusCode;}
		}

		/// <summary>
		/// Sets the <see cref="SerializationInfo"/> object with information about the exception.
		/// </summary>
		/// <param name="info">A <see cref="SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
		/// <param name="context">A <see cref="StreamingContext"/> that contains contextual information about the source or destination.</param>
		/// <exception cref="System.ArgumentNullException">The <i>info</i> parameter is a null reference (<b>Nothing</b> in Visual Basic).</exception>
		[SecurityCritical]
		public override void GetObjectData (SerializationInfo info, StreamingContext context) 
		{
			// The base call comes first so the standard exception fields are written before the
			// status code is added.
			base.GetObjectData(info, context);
			info.AddValue("_StatusCode", this._StatusCode);
		}
	}
}
