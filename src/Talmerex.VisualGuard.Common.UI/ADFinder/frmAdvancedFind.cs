using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Talmerex.VisualGuard.Common.UI.ADFinder.ActiveDirectoryHelper;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Common.UI.ADFinder
{
    public partial class frmAdvancedFind : Form
    {
        /// <summary>
        /// Selected user names
        /// </summary>
        public string strUserNames { get; set; }

        public VGCommonADHelper ADHelper { get { return CommonUI.ADHelper; } }

        public CommonUIHelper CommonUI { get; set; }

        #region member variables

        /// <summary>
        /// This stays an empty list unless OK is accepted with at least one row selected.
        /// </summary>
        public List<ADEntityUI> lstADUsers = new List<ADEntityUI>();

        /// <summary>
        /// Represents the current Repository
        /// </summary>
        private VGRepository _repository;

        #endregion member variables

        /// <summary>
        /// Constructor
        /// </summary>
        public frmAdvancedFind(CommonUIHelper commonUI, Security.Membership.VGRepository repository)
        {
            try
            {
                // CommonUI must be assigned before anything reads ADHelper, which delegates to it;
                // the location text below would otherwise fail.
                CommonUI = commonUI;
                _repository = repository;
                InitializeComponent();
                CommonUIHelper.ApplyGridControlCosmeticChanges(grdFindUsers);

                // The order matters: index 0 is the prefix option, so the default selection below
                // and any reset to index 0 mean a prefix search.
                cboSearchOption.Items.Add(SR.AdvancedFindFilterItemByStartWith);
                cboSearchOption.Items.Add(SR.AdvancedFindFilterItemByExactName);

                txtObjectType.Text = CommonUIHelper.SelectedObjectString;
                txtLocation.Text = ADHelper.SelectedADLocationName;
                if (cboSearchOption.Items.Count > 0) { cboSearchOption.SelectedIndex = 0; }

                //Enable/Disable OK button....
                EnableDisableOkButton();
            }
            catch (Exception) { throw; }
        }

        #region events handling

        /// <summary>
        /// Called when user clicks on user's button
        /// </summary>
        private void btnObjectTypes_Click(object sender, System.EventArgs e)
        {
            try
            {
                frmObjectTypes objTypesfrm = new frmObjectTypes(CommonUI);
                if (objTypesfrm.ShowDialog() == DialogResult.OK)
                {
                    // The chosen object type is held in CommonUIHelper.SelectedObject, which
                    // FillUsers reads; only the label needs refreshing here.
                    FillObjectTypeControls();
                }
                // A form shown with ShowDialog is not disposed on close, so it is disposed here
                // explicitly.
                objTypesfrm.Close();
                objTypesfrm.Dispose();
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Called when user clicks on locations button
        /// </summary>
        private void btnLocations_Click(object sender, System.EventArgs e)
        {
            try
            {
                frmLocation frmBrowseForLocation = new frmLocation(ADHelper, _repository);
                if (frmBrowseForLocation.ShowDialog() == DialogResult.OK)
                {
                    // The chosen location is held by ADHelper; its display name and the search
                    // controls are refreshed here.
                    FillLocationControls();
                    EnableDisableTabControlForLocalUser();
                }
                frmBrowseForLocation.Close();
                frmBrowseForLocation.Dispose();
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Called when user clicks on Find Now button
        /// </summary>
        private void btnFindNow_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try { FindUsers(); EnableDisableOkButton(); }
            catch (Exception) { throw; }
            finally { this.Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Called when user clicks on Stop button
        /// </summary>
        private void btnStop_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Called when user clicks on OK button
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            try
            {
                // With nothing selected the dialog stays open, because DialogResult is not set.
                if (grdviewFindUsers.SelectedRowsCount <= 0) { return; }

                bool selectedObjectIsLocal = false;

                // Names are compared case-insensitively, so "HOST" and "host" both count as the
                // local machine.
                if (ADHelper.SelectedADLocationFullPath.ToLower() == Environment.MachineName.ToLower()) selectedObjectIsLocal = true;
                else selectedObjectIsLocal = false;


                // Both results are filled before DialogResult closes the modal form, so the caller
                // can read them once ShowDialog returns.
                strUserNames = CommonUI.GetSelectedUsersFromGridView(grdviewFindUsers, selectedObjectIsLocal);
                lstADUsers = CommonUIHelper.GetSelectedADUsersFromGridView(grdviewFindUsers);
                DialogResult = DialogResult.OK;
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Called when user clicks on Cancel button
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #endregion events handling

        #region private worker methods

        /// <summary>
        /// Fill the list of users
        /// </summary>
        private List<ADEntityUI> FillUsers(bool IsStartWith, string strSearchText)
        {
            return ADHelper.LoadADEntities(CommonUIHelper.SelectedObject, IsStartWith, strSearchText);
        }

        /// <summary>
        /// Find users based on criteria entered by the use to filter directory object
        /// </summary>
        private void FindUsers()
        {
            List<ADEntityUI> tempADEntityUIList = null;
            // Only the exact-name item gives an exact search; any other selection falls back to
            // prefix search. SelectedItem is never null here because the constructor selects index
            // 0 and the combo box is a drop-down list.
            if (cboSearchOption.SelectedItem.ToString().ToLower() == SR.AdvancedFindFilterItemByExactName.ToLower()) { tempADEntityUIList = FillUsers(false, txtToSearch.Text.Trim()); }
            else tempADEntityUIList = FillUsers(true, txtToSearch.Text.Trim());

            grdFindUsers.DataSource = tempADEntityUIList;

            // This relies on LoadADEntities returning a list rather than null. The caller then
            // re-checks the OK button against the grid's filtered row count.
            if (tempADEntityUIList.Count <= 0) { btnOk.Enabled = false; }
            else { btnOk.Enabled = true; }
        }

        /// <summary>
        /// When user selects local machine, then he can't select different Object Types
        /// So we initialize values to default
        /// </summary>
        private void EnableDisableTabControlForLocalUser()
        {
            if (ADHelper.SelectedADLocationFullPath == Environment.MachineName)
            {
                tbControlMain.Enabled = false;
                cboSearchOption.SelectedIndex = 0;
                txtToSearch.Text = string.Empty;
            }
            else { tbControlMain.Enabled = true; }
        }

        /// <summary>
        /// When user selects different object type then to find
        /// we need to select its corrosponding text
        /// </summary>
        private void FillObjectTypeControls()
        {
            txtObjectType.Text = CommonUIHelper.SelectedObjectString;
        }

        /// <summary>
        /// When user selects different location then to find
        /// we need to select its corrosponding text
        /// </summary>
        private void FillLocationControls()
        {
            txtLocation.Text = ADHelper.SelectedADLocationName;
        }

        /// <summary>
        /// If row count grater then zero then enable OK button
        /// else disable it.
        /// </summary>
        private void EnableDisableOkButton()
        {
            // DataRowCount counts only the rows left after the auto filter row, so a filter that
            // hides every row also disables OK.
            if (grdviewFindUsers.DataRowCount <= 0) { btnOk.Enabled = false; return; }
            btnOk.Enabled = true;
        }

        /// <summary>
        /// Select rows on which double clicked
        /// This method workes in conjuction changes for grdviewFindUsers_MouseMove
        /// </summary>
        private void grdviewFindUsers_DoubleClick(object sender, EventArgs e)
        {
            //We need to list because in grid view extra control is added to filter records...
            if (downHitInfo != null && downHitInfo.InRowCell && (downHitInfo.RowHandle >= 0))
            {
                // This adds the row to the existing multi-selection rather than replacing it.
                grdviewFindUsers.SelectRow(downHitInfo.RowHandle);
            }
        }

        private GridHitInfo downHitInfo = null;

        /// <summary>
        /// This method modifies behavior of multiselect functionality of the GridView of fGridView
        /// to accomadate its behavior of mutiselect functionality not only should work with CTrl key
        /// but must work with mouse down event also
        /// </summary>
        private void grdviewFindUsers_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // While a modifier key is held, the last row under the pointer is kept, so the
                // grid's own Ctrl or Shift selection is left alone.
                if (Control.ModifierKeys != Keys.None) return;
                GridView view = sender as GridView;
                // This is cleared before the hit test, so moving over the header or the auto
                // filter row (negative handles) leaves no row for a later double click to select.
                downHitInfo = null;
                GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
                if (hitInfo.RowHandle < 0) return;
                downHitInfo = hitInfo;
            }
            catch (Exception ex) { VGTrace.TraceException(ex); }
        }

        #endregion private worker methods
    }
}
