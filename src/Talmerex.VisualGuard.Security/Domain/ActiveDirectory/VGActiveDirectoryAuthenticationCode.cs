namespace Talmerex.VisualGuard.Security.Domain.ActiveDirectory
{
	/// <summary>
	/// Sub-codes that explain why a directory bind failed, beyond the plain LDAP result code; None
	/// means no sub-code is set.
	/// </summary>
	internal enum VGADForestAuthenticationCode : int
	{
		None = 0x00,

		UserNotFound = 0x525,
		PasswordExpired = 0x532,
		UserAccountDisabled = 0x533,
		MustChangePasswordAtNextLogon = 0x773,
		UserAccountLocked = 0x775,
		UserAccountExpired = 0x701,
	}

	/// <summary>
	/// LDAP result codes; None is -1 so it can never clash with Success, which is 0.
	/// </summary>
	internal enum VGActiveDirectoryAuthenticationCode : int
	{
		None = -1,
		Success = 0x00,

		/// <summary>
		/// LDAP_SERVER_DOWN
		/// </summary>
		ServerDown = 0x51,

		/// <summary>
		/// LDAP_INVALID_CREDENTIALS
		/// </summary>
		InvalidCredentials = 0x31,

		/// <summary>
		/// LDAP_INVALID_DN_SYNTAX
		/// </summary>
		InvalidDnSyntax = 0x22,

		/// <summary>
		/// LDAP_NO_SUCH_OBJECT
		/// </summary>
		NoSuchObject = 0x20,

		/// <summary>
		/// LDAP_BUSY
		/// </summary>
		Busy = 0x33,

		/// <summary>
		/// LDAP_UNWILLING_TO_PERFORM
		/// </summary>
		UnwillingToPerform = 0x35,

		/// <summary>
		/// LDAP_CONSTRAINT_VIOLATION
		/// </summary>
		ConstraintViolation = 0x13,

		/// <summary>
		/// LDAP_OPERATIONS_ERROR
		/// </summary>
		OperationsError = 0x01,
	}
}
