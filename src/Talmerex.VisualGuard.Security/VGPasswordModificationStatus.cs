/*
 * Password change outcome as flags, e.g. Failure|OldPasswordDoesNotMatch = 6. Success is 1, so 0
 * names no result. Validation failures are split into general, history, length and complexity bits
 * (0x80, 0x1000, 0x2000, 0x4000).
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualGuard.Security
{
	[Flags]
	public enum VGPasswordModificationStatus
	{
		Success = 1,
		Failure = 2,
		OldPasswordDoesNotMatch = 4,
		LastBadLogin = 8,
		AccountIsLockedOut = 0x10,
		PasswordConfirmationDoesNotMatch = 0x20,
		UserNotFound = 0x40,
		NewPasswordDoesNotPassValidation = 0x80,
		PasswordAnswerDoesNotMatch = 0x100,
		ChangePasswordRequestKeyNotMatch = 0x200,
		ChangePasswordRequestExpired = 0x400,
		ChangePasswordRequestNotExists = 0x800,
		PasswordHistoryDoesNotPassValidation = 0x1000,
		PasswordLengthDoesNotPassValidation = 0x2000,
		PasswordComplexityDoesNotPassValidation = 0x4000,
		ProviderError = 0x8000
	}
}
