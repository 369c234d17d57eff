/*
 * Lists the HTTP.sys SSL certificate bindings in three columns, each row keeping its binding
 * object in Tag. Remove deletes every selected binding, then rebuilds the list from the manager;
 * the same rebuild runs when the form loads.
 */
using System.Windows.Forms;
using NetworkApi.sslBinding;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.certificate
{
	/// <summary>
	/// Lists the SSL certificate bindings of HTTP.sys (ip:port, certificate hash) and removes a selected one.
	/// </summary>
	public class BindingSslCertWin : Form
	{
		private readonly ListView _bindings = new ListView { Dock = DockStyle.Fill, View = System.Windows.Forms.View.Details, FullRowSelect = true };

		public BindingSslCertWin()
		{
			Text = "Binding SSL Certificate Manager";
			Width = 600;
			_bindings.Columns.Add("IP", 150);
			_bindings.Columns.Add("Port", 80);
			_bindings.Columns.Add("Certificate", 340);
			Button remove = new Button { Text = "Remove", Dock = DockStyle.Bottom };
			remove.Click += (s, e) =>
			{
				// Removal hands the manager the binding object stored in the row.
				foreach (ListViewItem item in _bindings.SelectedItems)
					SslBindingManager.CurrentManager.RemoveSSLCertificationBindings((SSLCertificatBinding)item.Tag);
				Fill();
			};
			Controls.Add(_bindings);
			Controls.Add(remove);
			Load += (s, e) => Fill();
		}

		private void Fill()
		{
			_bindings.Items.Clear();
			// When the manager is not enabled, the list stays empty and no message is shown.
			if (!SslBindingManager.CurrentManager.Enable) return;
			foreach (SSLCertificatBinding binding in SslBindingManager.CurrentManager.GetSSLCertificationBindings())
				_bindings.Items.Add(new ListViewItem(new[] { binding.IP.ToString(), binding.Port.ToString(), binding.CertificateHash }) { Tag = binding });
		}
	}
}
