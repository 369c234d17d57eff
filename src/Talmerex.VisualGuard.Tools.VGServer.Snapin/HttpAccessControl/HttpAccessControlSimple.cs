/*
 * Dialog that shows an access entry's account and a URL, letting the user toggle four generic
 * rights on that entry. Each checkbox carries its right in Tag, and one shared handler adds or
 * removes it on the passed entry as each box is toggled, not when a button is pressed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.HttpAccessControl
{
	public partial class HttpAccessControlSimple : Form
	{
		private AccessControlEntry _ace;

		public HttpAccessControlSimple(AccessControlEntry ace, Uri uri)
		{
			InitializeComponent();
			_ace = ace;
			_userName.Text = ace.AccountSID.Name;
			_url.Text = uri.ToString();

			// Tags must be set before Checked below, because checking a box fires the handler,
			// which casts Tag to AceRights.
			_genericAll.Tag = AceRights.GenericAll;
			_genericExecute.Tag = AceRights.GenericExecute;
			_genericRead.Tag = AceRights.GenericRead;
			_genericWrite.Tag = AceRights.GenericWrite;

			_genericAll.Checked = ace.Contains(AceRights.GenericAll);
			_genericExecute.Checked = ace.Contains(AceRights.GenericExecute);
			_genericRead.Checked = ace.Contains(AceRights.GenericRead);
			_genericWrite.Checked = ace.Contains(AceRights.GenericWrite);
		}

		#region Events

		private void _generic_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox box = (CheckBox) sender;
			if (box.Checked)
			{
				_ace.Add((AceRights) box.Tag);
			}
			else
			{
				_ace.Remove((AceRights) box.Tag);
			}
		}

		#endregion Events
	}
}
