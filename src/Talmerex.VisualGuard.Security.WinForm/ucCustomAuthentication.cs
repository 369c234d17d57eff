/*
 * User name and password fields for a custom identity module, plus the module's own WinForms
 * control when the module supplies one. The login form calls ValidateInputControls before
 * GetCustomAuthenticationCredentials, which builds a name/password credential from the two text
 * boxes only, whatever the module control holds.
 */
using System.Drawing;
using System.Windows.Forms;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;

namespace Talmerex.VisualGuard.Security.WinForm
{
    /// <summary>
    /// Entry of <see cref="VGLoginForm"/> for a custom identity module that offers a WinForms authenticator: the module's
    /// own control is shown when it is a control; the credential is the user name and password typed here.
    /// </summary>
    internal class ucCustomAuthentication : UserControl
    {
        private readonly Label lblUserName = new Label { Text = "User name:", Location = new Point(3, 6), AutoSize = true };
        private readonly TextBox txtUserName = new TextBox { Name = "txtUserName", Location = new Point(100, 3), Width = 200 };
        private readonly Label lblPassword = new Label { Text = "Password:", Location = new Point(3, 34), AutoSize = true };
        private readonly TextBox txtPassword = new TextBox { Name = "txtPassword", Location = new Point(100, 31), Width = 200, UseSystemPasswordChar = true };

        public ucCustomAuthentication(VGSecurityRuntime runtime, string moduleName)
        {
            Size = new Size(310, 60);
            Controls.AddRange(new Control[] { lblUserName, txtUserName, lblPassword, txtPassword });
            // The cast yields null when the module does not implement the WinForms authenticator
            // interface; the null-conditional call then skips the extra control.
            var provider = runtime.IdentityModules.GetIdentityModule(moduleName) as VGIIdentityModuleUserAuthenticatorUIWinProvider;
            if (provider?.GetAuthenticatorControlForWinForm() is Control moduleControl)
            {
                // Placed just below the two fields, at the bottom edge of this 60-pixel-high
                // control.
                moduleControl.Location = new Point(3, 60);
                Controls.Add(moduleControl);
            }
        }

        public bool ValidateInputControls()
        {
            // Only the user name is required; an empty password is passed on as it is.
            if (string.IsNullOrWhiteSpace(txtUserName.Text))
            {
                MessageBox.Show(this, SR.UsernameRequired, SR.AuthenticationFailedCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        public VGICredential GetCustomAuthenticationCredentials()
        {
            return new VGNamePasswordCredential(txtUserName.Text, txtPassword.Text);
        }

        public void ApplyAnonymousSettings(bool isAnonymous)
        {
            // Anonymous mode disables both fields; the module control, if any, is left as it is.
            txtUserName.Enabled = txtPassword.Enabled = !isAnonymous;
        }
    }
}
