/*
 * Wizard page collecting the Windows service name, account and start mode, each with a preset
 * value. The three properties read and write the controls directly, so the page can be filled and
 * read back at any time, and IsValid gates moving on.
 */
using System;
using System.ServiceProcess;
using System.Windows.Forms;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils;
using Talmerex.VisualGuard.Tools.VGServer.VGService;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.Server
{
	/// <summary>
	/// First page of the add-service wizard: the Windows service name (VGService_N), its account and start mode.
	/// </summary>
	public class ConfigService : UserControl, IWizardPage
	{
		private readonly TextBox _serviceName = new TextBox();
		private readonly ComboBox _account = new ComboBox();
		private readonly ComboBox _startMode = new ComboBox();

		public ConfigService()
		{
			// Drop-down lists only, so the user can pick nothing but the offered values.
			_account.DropDownStyle = _startMode.DropDownStyle = ComboBoxStyle.DropDownList;
			foreach (ServiceAccount account in new[] { ServiceAccount.LocalService, ServiceAccount.NetworkService, ServiceAccount.LocalSystem })
				_account.Items.Add(account);
			foreach (ServiceStartMode mode in new[] { ServiceStartMode.Automatic, ServiceStartMode.Manual, ServiceStartMode.Disabled })
				_startMode.Items.Add(mode);
			// Preselects the first entry of each list, LocalService and Automatic.
			_account.SelectedIndex = 0;
			_startMode.SelectedIndex = 0;
			// The default name is the prefix followed by 1, which passes IsValid.
			_serviceName.Text = VGServiceConstant.Prefixe + "1";

			TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
			panel.Controls.Add(new Label { Text = "Service name", AutoSize = true });
			panel.Controls.Add(_serviceName);
			panel.Controls.Add(new Label { Text = "Account", AutoSize = true });
			panel.Controls.Add(_account);
			panel.Controls.Add(new Label { Text = "Start mode", AutoSize = true });
			panel.Controls.Add(_startMode);
			Controls.Add(panel);
		}

		public string ServiceName
		{
			get { return _serviceName.Text; }
			set { _serviceName.Text = value; }
		}

		public ServiceAccount ServiceAccount
		{
			// Unboxes the selected item; the list holds only the three accounts added above.
			get { return (ServiceAccount)_account.SelectedItem; }
			set { _account.SelectedItem = value; }
		}

		public ServiceStartMode ServiceStartMode
		{
			get { return (ServiceStartMode)_startMode.SelectedItem; }
			set { _startMode.SelectedItem = value; }
		}

		public string Title { get { return "Service"; } }

		public string Description { get { return "Name, account and start mode of the Windows service"; } }

		/// <summary>
		/// The server name is taken from what follows the service prefix, so the name must begin with it and go on.
		/// </summary>
		public bool IsValid
		{
			get
			{
				// E.g. the bare prefix fails and the prefix plus "2" passes; the check is
				// case-sensitive, so a lower-cased prefix fails too.
				return ServiceName.StartsWith(VGServiceConstant.Prefixe) && ServiceName.Length > VGServiceConstant.Prefixe.Length;
			}
		}
	}
}
