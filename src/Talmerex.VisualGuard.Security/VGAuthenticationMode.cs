using System;
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualGuard.Security
{
	/// <summary>
	/// Flags: modes combine by bitwise OR. All is 0xFF, exactly the union of the eight single bits.
	/// </summary>
	[Serializable]
	[Flags]
	public enum VGAuthenticationMode
	{
		None = 0,
		VisualGuard = 1,
		Windows = 2,
		Database = 4,
		WindowsByCredential = 8,
		Federation = 0x10,
		Custom = 0x20,
		Passwordless = 0x40,
		OKTA = 0x80,
		All = 0xFF,
		/// <summary>Authentication by a token kept for offline use; outside All, a repository may refuse it.</summary>
		OfflineToken = 0x100,
		/// <summary>User name and password of the form, the password sent hashed (MD5).</summary>
		FormAuthenticationMD5 = 0x200,
		/// <summary>Multi-factor sign-in.</summary>
		MFA = 0x400,
		/// <summary>Sign-in mode given by the repository's policy.</summary>
		Policy = 0x800
	}
}
