using System;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;

namespace Talmerex.VisualGuard.Security.WinForm
{
    /// <summary>
    /// User name and password entry of <see cref="VGLoginForm"/> for the VisualGuard, Windows, Windows-by-credential,
    /// database and Okta modes. In Windows mode the current logon is shown and nothing is typed.
    /// </summary>
    internal class ucVGAuthentication : UserControl
    {
        private readonly VGAuthenticationMode mode;
        private readonly Label lblUserName = new Label { Text = "User name:", Location = new Point(3, 6), AutoSize = true };
        private readonly TextBox txtUserName = new TextBox { Name = "txtUserName", Location = new Point(100, 3), Width = 200 };
        private readonly Label lblPassword = new Label { Text = "Password:", Location = new Point(3, 34), AutoSize = true };
        private readonly TextBox txtPassword = new TextBox { Name = "txtPassword", Location = new Point(100, 31), Width = 200, UseSystemPasswordChar = true };

        public ucVGAuthentication(VGAuthenticationMode mode)
        {
            this.mode = mode;
            Size = new Size(310, 60);
            Dock = DockStyle.Fill;
            Controls.AddRange(new Control[] { lblUserName, txtUserName, lblPassword, txtPassword });
            if (mode == VGAuthenticationMode.Windows)
            {
                txtUserName.Text = WindowsIdentity.GetCurrent().Name;
                txtUserName.Enabled = false;
                txtPassword.Enabled = false;
            }
        }

        public string Username
        {
            get { return txtUserName.Text; }
            set { txtUserName.Text = value; }
        }

        public string Password
        {
            get { return txtPassword.Text; }
            set { txtPassword.Text = value; }
        }

        /// <summary>
        /// A user name is required, except for the current Windows logon.
        /// </summary>
        public bool ValidateControls()
        {
            if (mode != VGAuthenticationMode.Windows && string.IsNullOrWhiteSpace(txtUserName.Text))
            {
                MessageBox.Show(this, SR.UsernameRequired, SR.AuthenticationFailedCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtUserName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// An anonymous session needs no credential: the entries are disabled.
        /// </summary>
        public void ApplyAnonymousSettings(bool isAnonymous)
        {
            bool enabled = !isAnonymous && mode != VGAuthenticationMode.Windows;
            txtUserName.Enabled = enabled;
            txtPassword.Enabled = enabled;
        }
    }
}
