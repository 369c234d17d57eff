/*
 * Entry for federated sign-in: a drop-down of ADFS servers, a check box for the current Windows
 * logon, and user name and password fields that are enabled only when that box is cleared. The
 * login form reads SelectedAdfsServer, IsCurrentLogonChecked and the typed credentials after
 * ValidateControls returns true. ApplyAnonymousSettings disables everything while keeping the same
 * rule for the two text fields.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.WinForm
{
    /// <summary>
    /// Federation (ADFS) entry of <see cref="VGLoginForm"/>: the server, and either the current Windows logon or a user name and password.
    /// </summary>
    internal class ucFederationAuthentication : UserControl
    {
        private readonly Label lblServer = new Label { Text = "Server:", Location = new Point(3, 6), AutoSize = true };
        private readonly ComboBox cboServers = new ComboBox { Name = "cboServers", Location = new Point(100, 3), Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// Starts checked, which is why both text fields below start disabled; the two settings
        /// must change together.
        /// </summary>
        private readonly CheckBox chkCurrentLogon = new CheckBox { Name = "chkCurrentLogon", Text = "Use my current logon", Location = new Point(100, 30), AutoSize = true, Checked = true };
        private readonly Label lblUserName = new Label { Text = "User name:", Location = new Point(3, 60), AutoSize = true };
        private readonly TextBox txtUserName = new TextBox { Name = "txtUserName", Location = new Point(100, 57), Width = 200, Enabled = false };
        private readonly Label lblPassword = new Label { Text = "Password:", Location = new Point(3, 88), AutoSize = true };
        private readonly TextBox txtPassword = new TextBox { Name = "txtPassword", Location = new Point(100, 85), Width = 200, UseSystemPasswordChar = true, Enabled = false };

        public ucFederationAuthentication(List<VGAdfsServer> adfsServers)
        {
            Size = new Size(310, 112);
            Dock = DockStyle.Fill;
            Controls.AddRange(new Control[] { lblServer, cboServers, chkCurrentLogon, lblUserName, txtUserName, lblPassword, txtPassword });
            // Servers are added as objects, so the list shows each one's ToString and
            // SelectedAdfsServer hands the same object back.
            foreach (VGAdfsServer server in adfsServers)
            {
                cboServers.Items.Add(server);
            }
            if (cboServers.Items.Count > 0)
            {
                // The first server is preselected, so validation passes the server check unless
                // the list is empty.
                cboServers.SelectedIndex = 0;
            }
            chkCurrentLogon.CheckedChanged += (s, e) => txtUserName.Enabled = txtPassword.Enabled = !chkCurrentLogon.Checked;
        }

        public VGAdfsServer SelectedAdfsServer
        {
            // Null when no server is selected, which only happens with an empty list.
            get { return cboServers.SelectedItem as VGAdfsServer; }
        }

        public bool IsCurrentLogonChecked
        {
            get { return chkCurrentLogon.Checked; }
        }

        public string FederatedUserName
        {
            get { return txtUserName.Text; }
            set { txtUserName.Text = value; }
        }

        public string FederatedPassword
        {
            get { return txtPassword.Text; }
            set { txtPassword.Text = value; }
        }

        /// <summary>
        /// A server must be chosen; without the current logon a user name is required.
        /// </summary>
        public bool ValidateControls()
        {
            // The user name test runs first and shows a message; an empty server list then fails
            // with no message.
            if (!chkCurrentLogon.Checked && string.IsNullOrWhiteSpace(txtUserName.Text))
            {
                MessageBox.Show(this, SR.UsernameRequired, SR.AuthenticationFailedCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return SelectedAdfsServer != null;
        }

        public void ApplyAnonymousSettings(bool isAnonymous)
        {
            cboServers.Enabled = !isAnonymous;
            chkCurrentLogon.Enabled = !isAnonymous;
            // The check box is disabled too in anonymous mode, so its handler cannot re-enable the
            // fields until ApplyAnonymousSettings(false) restores them.
            txtUserName.Enabled = txtPassword.Enabled = !isAnonymous && !chkCurrentLogon.Checked;
        }
    }
}
