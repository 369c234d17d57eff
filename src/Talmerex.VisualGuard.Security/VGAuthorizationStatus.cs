/*
 * Authorization outcome as bit flags, e.g. Failure|UserNotAuthorized = 5; Success is 0x10, not 0.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualGuard.Security
{
	[Flags]
	public enum VGAuthorizationStatus
	{
		Failure = 1,
		UserNotFound = 2,
		UserNotAuthorized = 4,
		ProcessCanceled = 8,
		Success = 0x10,
		VersionNotCompatible = 0x20,
		GroupSelectionInvalid = 0x40,
		RoleSelectionInvalid = 0x80,
		InProgress = 0x100,
		PasswordChanged = 0x200,
		Disabled = 0x400
	}
}
