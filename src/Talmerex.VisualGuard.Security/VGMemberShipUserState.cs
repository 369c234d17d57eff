/*
 * Member state flags; each state and its opposite use separate bits, e.g. IsApprouved|IsLocked =
 * 5.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualGuard.Security
{
	[Flags]
	public enum VGMemberShipUserState
	{
		IsApprouved = 1,
		IsUnApprouved = 2,
		IsLocked = 4,
		IsUnlocked = 8
	}
}
