using System.Collections.Generic;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.HttpAccessControl
{
	/// <summary>
	/// Security descriptor of an HTTP.sys URL reservation: its access control list.
	/// </summary>
	public class SecurityDescriptor
	{
		public SecurityDescriptor()
		{
			DACL = new List<AccessControlEntry>();
		}

		public List<AccessControlEntry> DACL { get; private set; }
	}
}
