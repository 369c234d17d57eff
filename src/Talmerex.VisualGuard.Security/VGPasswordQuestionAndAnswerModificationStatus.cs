/*
 * Question-and-answer change outcomes as flags; ProviderError is 0x80 here but 0x8000 for password
 * changes, so don't cast between the two.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualGuard.Security
{
	[Flags]
	public enum VGPasswordQuestionAndAnswerModificationStatus
	{
		Success = 1,
		Failure = 2,
		PasswordDoesNotMatch = 4,
		LastBadLogin = 8,
		AccountIsLockedOut = 0x10,
		UserNotFound = 0x40,
		ProviderError = 0x80
	}
}
