/*
 * Shows the second-factor methods of an authentication response in a list and returns the one the
 * user confirms through SelectedMFAAvailable, with DialogResult.OK. The caller shows it as a modal
 * dialog and reads the property only after OK; Cancel leaves it null. The list is filled once in
 * the constructor and nothing else changes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.MFA;

namespace Talmerex.VisualGuard.Security.WinForm.MFA
{
    /// <summary>
    /// Lets the user choose the second factor (the methods the MFA answer offers) when several are available.
    /// </summary>
    internal class SelectMFAPreferences : Form
    {
        private readonly ListBox lstMethods = new ListBox { Name = "lstMethods", Dock = DockStyle.Fill };
        private readonly Button btnOk = new Button { Name = "btnOk", Text = "OK" };
        private readonly Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };

        public SelectMFAPreferences(VGAuthenticationResponse result, VGSecurityRuntime runtime)
        {
            Text = Resources.MFAAuthentication;
            Name = "SelectMFAPreferences";
            ClientSize = new Size(320, 200);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            Controls.Add(lstMethods);
            Controls.Add(buttons);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            // A response with no methods leaves the list empty; OK then does nothing and only
            // Cancel closes the dialog.
            if (result.MFAAvailables != null)
            {
                foreach (VGMFAAvailable available in result.MFAAvailables)
                {
                    lstMethods.Items.Add(new VGMFAAvailableItem(available));
                }
            }
            if (lstMethods.Items.Count > 0)
            {
                // Preselecting the first method lets Enter, through the accept button, confirm it
                // straight away.
                lstMethods.SelectedIndex = 0;
            }
            btnOk.Click += (s, e) =>
            {
                // The type test also covers the case of no selection, so OK without a chosen
                // method keeps the dialog open.
                if (lstMethods.SelectedItem is VGMFAAvailableItem item)
                {
                    SelectedMFAAvailable = item.MFAAvailable;
                    DialogResult = DialogResult.OK;
                }
            };
        }

        /// <summary>The method chosen.</summary>
        public VGMFAAvailable SelectedMFAAvailable { get; private set; }
    }
}
