/*
 * Modal dialog that collects a user name, the old password and the new one twice, and hands them
 * to the runtime's ChangePassword when OK is pressed. The returned VGPasswordModificationState is
 * kept in ModificationState. A failed state is shown in a warning box and the dialog stays open
 * for another try, while success closes it with DialogResult.OK. Cancel closes it without calling
 * the runtime. The caller may prefill UserName and OldPassword before showing it.
 */
using System;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.WinForm
{
    /// <summary>
    /// Password change asked by <see cref="VGLoginForm"/> when a password has expired, is not secure enough or must be
    /// changed at this logon: the change is made through the runtime; the dialog stays open while the repository refuses it.
    /// </summary>
    internal class VGChangePasswordForm : Form
    {
        private readonly VGSecurityRuntime runtime;
        /// <summary>
        /// Read-only, so the user name comes from the identity passed in or from the UserName
        /// setter, never from typing.
        /// </summary>
        private readonly TextBox txtUserName = new TextBox { Name = "txtUserName", Location = new Point(140, 12), Width = 200, ReadOnly = true };
        private readonly TextBox txtOldPassword = new TextBox { Name = "txtOldPassword", Location = new Point(140, 40), Width = 200, UseSystemPasswordChar = true };
        private readonly TextBox txtNewPassword = new TextBox { Name = "txtNewPassword", Location = new Point(140, 68), Width = 200, UseSystemPasswordChar = true };
        private readonly TextBox txtConfirmPassword = new TextBox { Name = "txtConfirmPassword", Location = new Point(140, 96), Width = 200, UseSystemPasswordChar = true };
        private readonly Button btnOk = new Button { Name = "btnOk", Text = "OK", Location = new Point(184, 132) };
        private readonly Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Location = new Point(265, 132), DialogResult = DialogResult.Cancel };

        /// <summary>
        /// Without an identity the user name stays empty until the caller sets UserName.
        /// </summary>
        public VGChangePasswordForm(VGSecurityRuntime runtime)
            : this(runtime, null)
        {
        }

        public VGChangePasswordForm(VGSecurityRuntime runtime, IIdentity identity)
        {
            this.runtime = runtime;
            Text = "Change password";
            Name = "VGChangePasswordForm";
            ClientSize = new Size(355, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            // Controls are placed at fixed coordinates in a fixed-size dialog, so moving one field
            // means adjusting its label and the client size as well.
            Controls.AddRange(new Control[]
            {
                new Label { Text = "User name:", Location = new Point(12, 15), AutoSize = true }, txtUserName,
                new Label { Text = "Old password:", Location = new Point(12, 43), AutoSize = true }, txtOldPassword,
                new Label { Text = "New password:", Location = new Point(12, 71), AutoSize = true }, txtNewPassword,
                new Label { Text = "Confirm password:", Location = new Point(12, 99), AutoSize = true }, txtConfirmPassword,
                btnOk, btnCancel,
            });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            btnOk.Click += btnOk_Click;
            if (identity != null)
            {
                txtUserName.Text = identity.Name;
            }
        }

        public string UserName
        {
            get { return txtUserName.Text; }
            set { txtUserName.Text = value; }
        }

        public string OldPassword
        {
            get { return txtOldPassword.Text; }
            // Setting it prefills the masked field; the user can still edit it.
            set { txtOldPassword.Text = value; }
        }

        public string NewPassword
        {
            get { return txtNewPassword.Text; }
        }

        /// <summary>Credential of a custom identity module, when the change follows a custom sign-in.</summary>
        public AuthenticationModule.VGICredential objCredentinal { get; set; }

        /// <summary>The user whose password is changed, when the caller has it.</summary>
        public VGMembershipUser objMembershipUser { get; set; }

        /// <summary>The state the last change attempt returned.</summary>
        public VGPasswordModificationState ModificationState { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The confirmation is passed as typed and not compared here; checking it is left to
            // the runtime.
            ModificationState = runtime.ChangePassword(UserName, txtOldPassword.Text, txtNewPassword.Text, txtConfirmPassword.Text);
            if (ModificationState.IsFailed)
            {
                // The state's text is the message shown; returning without setting DialogResult
                // keeps the dialog open with the typed fields intact.
                MessageBox.Show(this, ModificationState.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only a state that is not failed closes the dialog; ModificationState then holds it
            // for the caller.
            DialogResult = DialogResult.OK;
        }
    }
}
