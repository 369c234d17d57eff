using System.Collections.Generic;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.HttpAccessControl
{
	/// <summary>
	/// One entry of the DACL of a URL reservation: an account, allowed or denied, with its rights.
	/// </summary>
	public class AccessControlEntry
	{
		private readonly HashSet<AceRights> _rights = new HashSet<AceRights>();

		public AccessControlEntry(SecurityIdentity account)
		{
			AccountSID = account;
		}

		public SecurityIdentity AccountSID { get; private set; }

		public AceType AceType { get; set; }

		public void Add(AceRights right) { _rights.Add(right); }

		public void Remove(AceRights right) { _rights.Remove(right); }

		public bool Contains(AceRights right) { return _rights.Contains(right); }
	}
}
