/*
 * Sign-in outcome as bit flags over a 64-bit base, so one result can carry several reasons, e.g.
 * Failure|PasswordDoesNotMatch = 9. Success is 0x800, not 0, so test it with a mask rather than by
 * equality.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualGuard.Security
{
	[Flags]
	public enum VGAuthenticationStatus : ulong
	{
		Failure = 1uL,
		UserNotFound = 2uL,
		PasswordIsLocked = 4uL,
		PasswordDoesNotMatch = 8uL,
		UserNotAuthorized = 0x10uL,
		UserAccountExpired = 0x20uL,
		UserAccountNotYetAvailable = 0x40uL,
		ProcessCanceled = 0x80uL,
		NotApproved = 0x100uL,
		MustChangePasswordAtNextLogon = 0x200uL,
		LastBadLogin = 0x400uL,
		Success = 0x800uL,
		/// <summary>
		/// Per its message, this case comes back as Failure|MustChangePasswordAtNextLogon, that is
		/// 0x201; the attribute only warns, so callers still compile.
		/// </summary>
		[Obsolete("LastGraceLogon has been deprecated. When the last grace logon occurs, Visual Guard returns an 'Failure' status combined with the 'MustChangedAtNexLogon' status.")]
		LastGraceLogon = 0x1000uL,
		PasswordExpired = 0x2000uL,
		PasswordDoesNotPassValidation = 0x4000uL,
		PasswordWillBeLocked = 0x8000uL,
		UserNotFoundInCustomStorage = 65536uL,
		UserAccountDisabled = 131072uL,
		UserAccountLocked = 262144uL,
		SecureCodeDoesNotMatch = 524288uL,
		MFA_WaitingUserAction = 1048576uL,
		MFA_FailedSendingRequest = 2097152uL,
		UserAccountMissingEmail = 4194304uL,
		UserAccountMissingMobilePhone = 8388608uL,
		MFA_LinkTimeout = 16777216uL,
		CustomProviderError = 33554432uL,
		MFA_GraceLogin = 67108864uL,
		MFA_AuthenticationRequired = 134217728uL,
		MFA_EnrollmentRequired = 268435456uL,
		UserAccountWithDuplicateEmail = 536870912uL,
		LicenseError = 0x40000000,
		/// <summary>The multi-factor authentication of the user is not activated.</summary>
		MFA_NotActivated = 0x80000000uL,
		/// <summary>
		/// Disabled is 2^32, beyond 32 bits, which is why the base type is ulong; casting a result
		/// to int loses this bit.
		/// </summary>
		Disabled = 0x100000000uL
	}
}
