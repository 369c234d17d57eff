/*
 * Lists the given base addresses in a dialog-filling list and exposes the highlighted one; the
 * first is preselected, so pressing OK without clicking still yields an address.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.VGService
{
	/// <summary>
	/// Picks one of a server's base addresses.
	/// </summary>
	public class SelectBaseAddress : Form
	{
		private readonly ListBox _addresses = new ListBox { Dock = DockStyle.Fill };

		public SelectBaseAddress(List<string> baseAddresses)
		{
			Text = "Select a base address";
			foreach (string address in baseAddresses) _addresses.Items.Add(address);
			// With an empty list nothing is selected, and AddressSelected then returns null.
			if (_addresses.Items.Count > 0) _addresses.SelectedIndex = 0;
			Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
			Controls.Add(_addresses);
			Controls.Add(ok);
			AcceptButton = ok;
		}

		public string AddressSelected
		{
			get { return (string)_addresses.SelectedItem; }
		}
	}
}
