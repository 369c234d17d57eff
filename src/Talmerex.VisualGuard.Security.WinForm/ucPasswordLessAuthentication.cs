/*
 * Single user name field for passwordless sign-in: the login form reads Username after
 * ValidateControls confirms it is not empty or whitespace, and ApplyAnonymousSettings disables it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Talmerex.VisualGuard.Security.WinForm
{
    /// <summary>
    /// User name entry of <see cref="VGLoginForm"/> for the passwordless (multi-factor) mode.
    /// </summary>
    internal class ucPasswordLessAuthentication : UserControl
    {
        private readonly Label lblUserName = new Label { Text = "User name:", Location = new Point(3, 6), AutoSize = true };
        private readonly TextBox txtUserName = new TextBox { Name = "txtUserName", Location = new Point(100, 3), Width = 200 };

        public ucPasswordLessAuthentication()
        {
            Size = new Size(310, 32);
            Dock = DockStyle.Fill;
            Controls.AddRange(new Control[] { lblUserName, txtUserName });
        }

        public string Username
        {
            get { return txtUserName.Text; }
            set { txtUserName.Text = value; }
        }

        public bool ValidateControls()
        {
            // Whitespace-only names are refused like empty ones, but a valid name is returned with
            // any surrounding spaces kept.
            if (string.IsNullOrWhiteSpace(txtUserName.Text))
            {
                MessageBox.Show(this, SR.UsernameRequired, SR.AuthenticationFailedCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        public void ApplyAnonymousSettings(bool isAnonymous)
        {
            // Disabling the field leaves its text in place, so Username still returns what was
            // typed.
            txtUserName.Enabled = !isAnonymous;
        }
    }
}
