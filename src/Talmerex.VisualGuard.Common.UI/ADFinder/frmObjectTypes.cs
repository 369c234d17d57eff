/*
 * Shows a checklist filled by CommonUIHelper.FillObjectTypes and, on OK, folds the checked group
 * and user entries into one SelectedObjectOption stored in a static CommonUIHelper property, so
 * the choice outlives the dialog. Cancel closes without touching that value.
 */
namespace Talmerex.VisualGuard.Common.UI.ADFinder
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Lets the user choose which object types (users, groups) the Windows user search looks for;
    /// the choice is kept in <see cref="CommonUIHelper.SelectedObject"/>.
    /// </summary>
    public class frmObjectTypes : Form
    {
        /// <summary>
        /// CheckOnClick toggles an entry with one click instead of first selecting it.
        /// </summary>
        private readonly CheckedListBox chklstObjectTypes = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        /// <summary>
        /// None keeps the OK press itself from closing the form, which leaves the decision to
        /// btnOk_Click.
        /// </summary>
        private readonly Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.None };
        private readonly Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public frmObjectTypes(CommonUIHelper commonUI)
        {
            Text = "Object Types";
            ClientSize = new System.Drawing.Size(300, 180);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            Controls.Add(chklstObjectTypes);
            Controls.Add(buttons);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            btnOk.Click += btnOk_Click;
            // The handler finds the entries by equality with GROUP_ITEM and USER_ITEM, so the
            // items filled in here must compare equal to those values.
            commonUI.FillObjectTypes(chklstObjectTypes);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            bool groups = chklstObjectTypes.CheckedItems.Contains(CommonUIHelper.GROUP_ITEM);
            bool users = chklstObjectTypes.CheckedItems.Contains(CommonUIHelper.USER_ITEM);
            // At least one type must stay checked.
            if (!groups && !users)
            {
                // Returning here leaves the dialog open and SelectedObject unchanged.
                return;
            }
            // Both checked gives Both, only groups gives Group, and any other accepted case, which
            // can only be users alone, gives User.
            CommonUIHelper.SelectedObject = groups && users
                ? ADHelperEnums.SelectedObjectOption.Both
                : groups ? ADHelperEnums.SelectedObjectOption.Group : ADHelperEnums.SelectedObjectOption.User;
            DialogResult = DialogResult.OK;
        }
    }
}
