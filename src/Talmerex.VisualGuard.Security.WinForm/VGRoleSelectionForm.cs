/*
 * Lists granted roles for the user to check and, on OK, replaces Roles with the checked subset and
 * closes with DialogResult.OK. The caller sets RoleSelectionMode and Roles before showing it. The
 * mode is read each time a box is checked, and in Single mode the ItemCheck handler unchecks the
 * other roles. No role starts checked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Talmerex.VisualGuard.Security.WinForm
{
    /// <summary>
    /// Lets a user granted several roles choose the roles of this session, as the application's role selection mode
    /// allows (one role in Single mode, one or more in Multiple mode).
    /// </summary>
    internal class VGRoleSelectionForm : Form
    {
        private readonly CheckedListBox lstRoles = new CheckedListBox { Name = "lstRoles", Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly Button btnOk = new Button { Name = "btnOk", Text = "OK" };
        private readonly Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
        /// <summary>
        /// Never null: both the Roles setter and OK assign a non-null array.
        /// </summary>
        private VGGrantedRole[] roles = new VGGrantedRole[0];

        public VGRoleSelectionForm()
        {
            Text = "Select your roles";
            Name = "VGRoleSelectionForm";
            ClientSize = new Size(300, 220);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            Controls.Add(lstRoles);
            Controls.Add(buttons);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            btnOk.Click += btnOk_Click;
            lstRoles.ItemCheck += lstRoles_ItemCheck;
        }

        public App.VGRoleSelectionMode RoleSelectionMode { get; set; }

        /// <summary>The roles offered; after OK, the roles chosen.</summary>
        public VGGrantedRole[] Roles
        {
            get { return roles; }
            set
            {
                // Null becomes an empty list; assigning again replaces all items and drops any
                // checks.
                roles = value ?? new VGGrantedRole[0];
                lstRoles.Items.Clear();
                foreach (VGGrantedRole role in roles)
                {
                    lstRoles.Items.Add(new RoleItem(role));
                }
            }
        }

        private void lstRoles_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // In Single mode checking a role unchecks the others.
            if (RoleSelectionMode == App.VGRoleSelectionMode.Single && e.NewValue == CheckState.Checked)
            {
                // CheckedIndices does not yet include e.Index while ItemCheck runs, so the loop
                // only clears roles checked earlier; for example, with role 1 checked, checking
                // role 3 unchecks 1 and leaves 3.
                foreach (int index in lstRoles.CheckedIndices)
                {
                    if (index != e.Index)
                    {
                        lstRoles.SetItemChecked(index, false);
                    }
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // At least one role must be checked; otherwise OK leaves the dialog open.
            if (lstRoles.CheckedItems.Count == 0)
            {
                return;
            }
            var chosen = new List<VGGrantedRole>();
            foreach (RoleItem item in lstRoles.CheckedItems)
            {
                chosen.Add(item.Role);
            }
            // Overwrites the offered roles, so after OK the Roles getter returns only the chosen
            // ones; after Cancel it still returns all the offered roles.
            roles = chosen.ToArray();
            DialogResult = DialogResult.OK;
        }

        private sealed class RoleItem
        {
            public RoleItem(VGGrantedRole role) { Role = role; }
            public VGGrantedRole Role { get; }
            public override string ToString() { return Role.Name; }
        }
    }
}
