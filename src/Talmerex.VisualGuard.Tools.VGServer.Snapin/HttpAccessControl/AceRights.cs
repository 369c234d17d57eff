using System;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.HttpAccessControl
{
	/// <summary>
	/// Generic access rights of an entry of an HTTP.sys URL reservation (SDDL GA, GX, GR, GW).
	/// </summary>
	[Flags]
	public enum AceRights
	{
		GenericAll = 0x10000000,
		GenericExecute = 0x20000000,
		GenericWrite = 0x40000000,
		GenericRead = unchecked((int)0x80000000)
	}
}
