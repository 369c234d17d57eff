/*
 * Fills a details list with one row per directory object passed in, each row carrying its entity
 * in Tag, and turns the selected rows back into those same entities when OK is pressed or a row is
 * double-clicked. The constructor builds the whole layout in code, and the form closes only once
 * the OK handler sets DialogResult.
 */
namespace Talmerex.VisualGuard.Common.UI.ADFinder
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// Shown when a name typed in the Windows user picker matches several directory objects: the
    /// user picks the ones meant; they are returned in <see cref="lstADUsers"/>.
    /// </summary>
    public class frmMultipleUserNames : Form
    {
        /// <summary>
        /// MultiSelect lets several rows be returned at once, and HideSelection false keeps the
        /// chosen rows highlighted while focus sits on the buttons.
        /// </summary>
        private readonly ListView lvNames = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = true, HideSelection = false };
        private readonly Label lblInfo = new Label { Dock = DockStyle.Top, Height = 24 };
        private readonly Button btnOk = new Button { Text = "OK" };
        private readonly Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

        /// <summary>The directory objects the user chose.</summary>
        public List<ADEntityUI> lstADUsers = new List<ADEntityUI>();

        public frmMultipleUserNames(CommonUIHelper commonUI, string input, List<ADEntityUI> entities, bool isLocalMachine)
        {
            Text = "Multiple Names Found";
            ClientSize = new System.Drawing.Size(480, 300);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            lblInfo.Text = input;
            lvNames.Columns.Add("Name", 160);
            lvNames.Columns.Add("Login name", 140);
            lvNames.Columns.Add("In folder", 160);
            foreach (ADEntityUI entity in entities)
            {
                // The three texts follow the column order added above, and Tag keeps the entity so
                // the OK handler returns the object itself rather than looking it up by text.
                var item = new ListViewItem(new[] { entity.UserName, entity.LoginName, entity.InFolder }) { Tag = entity };
                lvNames.Items.Add(item);
            }
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            // With RightToLeft flow the first control added sits at the right edge, so Cancel ends
            // up right of OK.
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            // The filling list is added before the docked label and button bar, so those take
            // their edges first and the list gets only the space left between them.
            Controls.Add(lvNames);
            Controls.Add(lblInfo);
            Controls.Add(buttons);
            // btnOk has no DialogResult of its own, so Enter runs the handler, and the form stays
            // open unless the handler accepts.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            btnOk.Click += btnOk_Click;
            // A double-click selects the clicked row before this runs, so it accepts at least that
            // row.
            lvNames.DoubleClick += btnOk_Click;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no row selected, the click is ignored and lstADUsers keeps whatever it held
            // before.
            if (lvNames.SelectedItems.Count == 0)
            {
                return;
            }
            // A fresh list replaces the old one, so reopening the choice does not append to an
            // earlier result.
            lstADUsers = new List<ADEntityUI>();
            foreach (ListViewItem item in lvNames.SelectedItems)
            {
                lstADUsers.Add((ADEntityUI)item.Tag);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
