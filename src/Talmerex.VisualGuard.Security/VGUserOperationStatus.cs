/*
 * User operation outcome as flags from 1 to 16, e.g. Failure|UserNotFound = 10.
 */
using System.Diagnostics.CodeAnalysis;
using System;

namespace Talmerex.VisualGuard.Security
{
	[Flags]
	public enum VGUserOperationStatus
	{
		Success = 1,
		Failure = 2,
		BadUserId = 4,
		UserNotFound = 8,
		ErrorProvider = 16
	}
}
