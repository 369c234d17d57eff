/*
 * Wizard page choosing the server mode and binding, plus a secure-transport box. Changing the mode
 * refills the binding list, and the chosen binding together with the box decides NeedCertificat
 * and UriScheme.
 */
using System;
using System.Windows.Forms;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.Server
{
	/// <summary>
	/// Page of the add-service wizard: the server mode (private service for VGServer clients, public REST service) and
	/// the WCF binding, from which the address scheme follows.
	/// </summary>
	public class GetServiceType : UserControl, IWizardPage
	{
		private readonly IWizardManager _manager;
		private readonly ComboBox _mode = new ComboBox();
		private readonly ComboBox _binding = new ComboBox();
		private readonly CheckBox _ssl = new CheckBox { Text = "Secure (https, certificate)", AutoSize = true };

		public GetServiceType(IWizardManager manager)
		{
			_manager = manager;
			_mode.DropDownStyle = _binding.DropDownStyle = ComboBoxStyle.DropDownList;
			_mode.Items.Add(VGServerMode.Private);
			_mode.Items.Add(VGServerMode.Public);
			// Subscribed before the mode is preselected, so setting SelectedIndex below fires it
			// and fills the binding list during construction.
			_mode.SelectedIndexChanged += (s, e) => FillBindings();
			_mode.SelectedIndex = 0;

			TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
			panel.Controls.Add(new Label { Text = "Mode", AutoSize = true });
			panel.Controls.Add(_mode);
			panel.Controls.Add(new Label { Text = "Binding", AutoSize = true });
			panel.Controls.Add(_binding);
			panel.Controls.Add(new Label());
			panel.Controls.Add(_ssl);
			Controls.Add(panel);
		}

		/// <summary>
		/// The public service is REST (webHttpBinding) only; the private one is offered over the other bindings.
		/// </summary>
		private void FillBindings()
		{
			_binding.Items.Clear();
			// ServerMode reads the mode list, whose selection has already changed when this
			// handler runs.
			if (ServerMode == VGServerMode.Public)
			{
				_binding.Items.Add(VGServerBinding.webHttpBinding);
			}
			else
			{
				_binding.Items.Add(VGServerBinding.netTcpBinding);
				_binding.Items.Add(VGServerBinding.basicHttpBinding);
				_binding.Items.Add(VGServerBinding.wsHttpBinding);
			}
			// Each refill selects the first binding, so a mode change resets the binding; e.g.
			// switching to Public leaves webHttpBinding selected.
			_binding.SelectedIndex = 0;
		}

		public VGServerMode ServerMode
		{
			get { return (VGServerMode)_mode.SelectedItem; }
			set { _mode.SelectedItem = value; }
		}

		public VGServerBinding VGServerBinding
		{
			get { return (VGServerBinding)_binding.SelectedItem; }
			set { _binding.SelectedItem = value; }
		}

		public bool NeedCertificat
		{
			// netTcpBinding takes no certificate here, whatever the box says; for the other
			// bindings the box decides.
			get { return VGServerBinding != VGServerBinding.netTcpBinding && _ssl.Checked; }
			set { _ssl.Checked = value; }
		}

		public string UriScheme
		{
			get
			{
				// E.g. netTcpBinding gives net.tcp; basicHttpBinding with the box checked gives
				// https, unchecked http.
				if (VGServerBinding == VGServerBinding.netTcpBinding) return Uri.UriSchemeNetTcp;
				return NeedCertificat ? Uri.UriSchemeHttps : Uri.UriSchemeHttp;
			}
		}

		public string Title { get { return "Service type"; } }

		public string Description { get { return "Mode and binding of the VGServer"; } }

		/// <summary>
		/// True once FillBindings has run, since it always adds and selects an entry.
		/// </summary>
		public bool IsValid { get { return _binding.SelectedItem != null; } }
	}
}
