/*
 * Shows the contextual groups in a checked list and, on OK, copies the checked ones into
 * SelectedGroups and closes with DialogResult.OK. Each group starts checked when its IsActive flag
 * is set, and in Single mode the ItemCheck handler keeps at most one box checked. The mode is
 * fixed at construction and the groups are read only once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Talmerex.VisualGuard.Security.App;

namespace Talmerex.VisualGuard.Security.WinForm
{
    /// <summary>
    /// Lets a user whose groups override the user's rights choose the contextual groups of this session, as the
    /// application's group selection mode allows (one group in Single mode).
    /// </summary>
    internal class VGGroupSelectionForm : Form
    {
        private readonly VGGroupSelectionMode mode;
        private readonly CheckedListBox lstGroups = new CheckedListBox { Name = "lstGroups", Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly Button btnOk = new Button { Name = "btnOk", Text = "OK" };
        private readonly Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };

        public VGGroupSelectionForm(List<VGContextualGroup> groups, VGGroupSelectionMode mode)
        {
            this.mode = mode;
            Text = "Select your groups";
            Name = "VGGroupSelectionForm";
            ClientSize = new Size(300, 220);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            Controls.Add(lstGroups);
            Controls.Add(buttons);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            foreach (VGContextualGroup group in groups)
            {
                // Groups already active start checked, so the current selection is kept unless the
                // user changes it.
                lstGroups.Items.Add(new GroupItem(group), group.IsActive);
            }
            btnOk.Click += btnOk_Click;
            lstGroups.ItemCheck += (s, e) =>
            {
                // ItemCheck fires before the new state is applied, so CheckedIndices still lists
                // the earlier boxes; clearing each one except e.Index leaves only the newly
                // checked group. Unchecking is not blocked, so zero groups can be checked.
                if (this.mode == VGGroupSelectionMode.Single && e.NewValue == CheckState.Checked)
                {
                    foreach (int index in lstGroups.CheckedIndices)
                    {
                        if (index != e.Index) lstGroups.SetItemChecked(index, false);
                    }
                }
            };
        }

        /// <summary>The groups chosen.</summary>
        public List<VGContextualGroup> SelectedGroups { get; } = new List<VGContextualGroup>();

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With nothing checked, OK is ignored and the dialog stays open; only Cancel leaves
            // without a choice.
            if (lstGroups.CheckedItems.Count == 0)
            {
                return;
            }
            // Cleared first so the list holds only the current selection, even if the same form is
            // shown again.
            SelectedGroups.Clear();
            foreach (GroupItem item in lstGroups.CheckedItems)
            {
                SelectedGroups.Add(item.Group);
            }
            DialogResult = DialogResult.OK;
        }

        private sealed class GroupItem
        {
            public GroupItem(VGContextualGroup group) { Group = group; }
            public VGContextualGroup Group { get; }
            /// <summary>
            /// Falls back to the group's Name only when DisplayName is null; an empty DisplayName
            /// is still used.
            /// </summary>
            public override string ToString() { return Group.DisplayName ?? Group.Name; }
        }
    }
}
