/*
 * Shows the helper's directory location tree in a dialog and, on OK, stores the selected node's
 * location on the shared helper. The tree is filled in the Load handler, so the helper builds it
 * only when the form is shown. OK closes the dialog only when the selected node carries a
 * location; otherwise it shows a prompt and the dialog stays open.
 */
namespace Talmerex.VisualGuard.Common.UI.ADFinder
{
    using System;
    using System.Windows.Forms;
    using Talmerex.VisualGuard.Common.UI.ADFinder.ActiveDirectoryHelper;
    using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
    using Talmerex.VisualGuard.Security.Membership;

    /// <summary>
    /// Lets the user choose the directory location (domain or organizational unit) the Windows user
    /// search looks in; the choice is kept in <see cref="VGCommonADHelper.SelectedADLocation"/>.
    /// </summary>
    public class frmLocation : Form
    {
        private readonly VGCommonADHelper adHelper;
        private readonly TreeView tvLocations = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private readonly Label lblInfo = new Label { Dock = DockStyle.Top, Height = 24 };
        private readonly Button btnOk = new Button { Text = "OK" };
        private readonly Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public frmLocation(VGCommonADHelper adHelper, VGRepository repository)
        {
            this.adHelper = adHelper;
            Text = "Locations";
            ClientSize = new System.Drawing.Size(360, 320);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            lblInfo.Text = SR.PleaseSelectLocation;
            // With right-to-left flow, the first-added Cancel sits at the right edge and OK sits
            // to its left.
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            // The Fill tree is added before the Top and Bottom controls. WinForms docks
            // later-added controls first, so the label and buttons keep their space and the tree
            // takes what remains.
            Controls.Add(tvLocations);
            Controls.Add(lblInfo);
            Controls.Add(buttons);
            // Enter triggers OK. Escape triggers Cancel, whose DialogResult closes the form.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            btnOk.Click += btnOk_Click;
            Load += frmLocation_Load;
        }

        private void frmLocation_Load(object sender, EventArgs e)
        {
            TreeNode root = adHelper.LoadLocationTreeNode();
            // A null root leaves the tree empty, so OK can only show the prompt.
            if (root != null)
            {
                tvLocations.Nodes.Add(root);
                root.Expand();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Gives null when no node is selected or the node's Tag is not a location.
            var location = tvLocations.SelectedNode?.Tag as VGIActiveDirectoryLocation;
            if (location == null)
            {
                MessageBox.Show(this, SR.PleaseSelectLocation, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            adHelper.SelectedADLocation = location;
            // The shown name is computed again from the new location.
            adHelper.SelectedADLocationName = null;
            // Setting DialogResult on a modal form closes it with this result.
            DialogResult = DialogResult.OK;
        }
    }
}
