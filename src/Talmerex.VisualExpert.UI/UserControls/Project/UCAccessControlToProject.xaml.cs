/*
 * Shows and edits which users can reach the current project and with which rights. The view model
 * asks the main window's engine for the project's permission rows, skips self-register rows that
 * hold no rights, and unpacks each row's integer Rights bit mask into five booleans that the grid
 * binds to. The code-behind makes the view model its DataContext, reloads it on Loaded or
 * LoadData, and passes checkbox clicks, grid selection changes and toolbar clicks to it. Each
 * checkbox click packs the booleans back into a mask and saves it at once. Removing a user,
 * setting an owner and toggling the self-register row each call the engine and then rebuild
 * PermissionList from scratch.
 */
using DevExpress.Xpf.Bars;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls.Project
{
    /// <summary>
    /// Holds the permission rows of the engine's current project and the flags that enable the
    /// toolbar actions; every engine call goes through the main window captured in _mainController.
    /// </summary>
    public class UCAccessControlToProjectViewModel : ViewModelBase
    {
        #region Variables

        /// <summary>
        /// True when PermissionList holds a self-register row; set on each load and refresh.
        /// </summary>
        private bool anonymousUserExist;
        private bool enableAnonymousUser;
        /// <summary>
        /// Starts from the current user's CanDeleteUser on load and is then reset by each grid
        /// selection change.
        /// </summary>
        private bool canDeleteUser;
        private bool enableSetProjectOwner;
        private ObservableCollection<VEProjectPermission> permissionList;
        private bool isSampleProject;
        #endregion Variables

        #region Properties

        /// <summary>
        /// Bound to RemoveUser through a DelegateCommand typed on the permission row.
        /// </summary>
        public ICommand RemoveUsersPermissionsCommand { get; private set; }
        public bool AnonymousUserExist
        {
            get
            {
                return anonymousUserExist;
            }
            set
            {
                this.anonymousUserExist = value;
                OnPropertyChanged("AnonymousUserExist");
            }
        }

        public bool EnableAnonymousUser
        {
            get
            {
                return enableAnonymousUser;
            }
            set
            {
                enableAnonymousUser = value;
                OnPropertyChanged("EnableAnonymousUser");
            }
        }

        public bool CanDeleteUser
        {
            get
            {
                return canDeleteUser;
            }
            set
            {
                canDeleteUser = value;
                OnPropertyChanged("CanDeleteUser");
            }
        }

        public bool EnableSetProjectOwner
        {
            get
            {
                return enableSetProjectOwner;
            }
            set
            {
                enableSetProjectOwner = value;
                OnPropertyChanged("EnableSetProjectOwner");
            }
        }
        #endregion Properties

        /// <summary>
        /// The list is created here because the control clears PermissionList before calling
        /// LoadData, so it must not be null.
        /// </summary>
        public UCAccessControlToProjectViewModel()
        {
            PermissionList = new ObservableCollection<VEProjectPermission>();
            RemoveUsersPermissionsCommand = new DelegateCommand<VEProjectPermission>(RemoveUser);
        }
        /// <summary>
        /// Initialized when the view model is constructed, so the application's MainWindow must
        /// already be set and be a MainWindow; otherwise the explicit cast throws.
        /// </summary>
        MainWindow _mainController = (MainWindow)Application.Current.MainWindow;

        /// <summary>
        /// Appends to PermissionList without clearing it, so callers clear first. Example: a row
        /// whose Rights is CanOpen|CanExport gets CanOpen and CanExport true and the other three
        /// false.
        /// </summary>
        public void LoadData()
        {
            var result = _mainController.Engine.Users.GetVEProjectPermission(_mainController.Engine.CurrentProject.Id);
            foreach (VEProjectPermission item in result)
            {
                // A self-register row with no rights is left out, so it counts as absent for
                // AnonymousUserExist and for the anonymous toggle.
                if (item.UserType == VEUserType.SelfRegister && item.Rights == (int)VEAPIPermission.None)
                {
                    continue;
                }
                // Rights is stored as an int and read here as the flags enum so each bit can be
                // tested on its own.
                VEAPIPermission rights = (VEAPIPermission)item.Rights;

                item.CanOpen = rights.HasFlag(VEAPIPermission.CanOpen);
                item.CanEdit = rights.HasFlag(VEAPIPermission.CanEdit);
                item.CanExport = rights.HasFlag(VEAPIPermission.CanExport);
                item.CanManageRights = rights.HasFlag(VEAPIPermission.CanManageRights);
                item.CanAnalyze = rights.HasFlag(VEAPIPermission.CanAnalyze);

                if (item != null)
                {
                    PermissionList.Add(item);
                }
            }
            // Read from the engine after the rows are loaded, so the sample-project state matches
            // the list just shown.
            this.IsSampleProject = _mainController.Engine.Rights.CurrentProjectIsSample;

            // Only rows that passed the filter above are searched, so a self-register row holding
            // no rights gives false.
            var anonymousUser = PermissionList.FirstOrDefault(x => x.UserType == VEUserType.SelfRegister);
            AnonymousUserExist = anonymousUser != null;
            // The anonymous-user action follows the engine's CanManageRights for the current
            // project, not the selected row.
            EnableAnonymousUser = _mainController.Engine.Rights.CanManageRights;
            CanDeleteUser = _mainController.Engine.CurrentUser.CanDeleteUser;
        }

        /// <summary>
        /// A self-register row cannot be made owner or deleted; any other row enables owner and
        /// restores delete to the current user's own CanDeleteUser. A null selection never reaches
        /// here from the grid handler, and any exception is logged rather than thrown.
        /// </summary>
        internal void EnableDisableButtonBasedonSelection(VEProjectPermission selectedPermission)
        {
            try
            {
                if (selectedPermission.UserType == VEUserType.SelfRegister)
                {
                    EnableSetProjectOwner = false;
                    CanDeleteUser = false;
                }
                else
                {
                    EnableSetProjectOwner = true;
                    CanDeleteUser = _mainController.Engine.CurrentUser.CanDeleteUser;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// The reverse of the unpacking in LoadData. Example: CanOpen and CanAnalyze checked give
        /// the mask CanOpen|CanAnalyze; nothing checked gives None. The row's Rights is updated
        /// first so it stays in step with its booleans.
        /// </summary>
        internal void SaveProjectPermissions(VEProjectPermission item)
        {
            VEAPIPermission rights = VEAPIPermission.None;
            // Gérer les droits
            if (item.CanOpen) rights |= VEAPIPermission.CanOpen;
            if (item.CanEdit) rights |= VEAPIPermission.CanEdit;
            if (item.CanExport) rights |= VEAPIPermission.CanExport;
            if (item.CanManageRights) rights |= VEAPIPermission.CanManageRights;
            if (item.CanAnalyze) rights |= VEAPIPermission.CanAnalyze;

            item.Rights = (int)rights;

            // Arguments go in the order rights, user id, project id, and the project is always the
            // engine's current project, not the row's ProjectId.
            _mainController.Engine.Users.UpdateVEProjectPermission(rights,item.UserId, _mainController.Engine.CurrentProject.Id);

            // Tells the engine's rights object that permissions have changed once the update is
            // written.
            _mainController.Engine.Rights.Notify();
        }

        /// <summary>
        /// An owner is never removed: a warning names the projects returned by IsOwner and nothing
        /// else happens. Otherwise the caller's rights on the project are checked, then a three-way
        /// question chooses what to remove, and the list is rebuilt.
        /// </summary>
        internal void RemoveUser(VEProjectPermission selectedItem)
        {
            try
            {
                List<string> projectusagenames = new List<string>();
                // IsOwner replaces the list through its out parameter with the project names shown
                // in the warning.
                bool owner = _mainController.Engine.Users.IsOwner(selectedItem.UserId, out projectusagenames);

                if (owner)
                {
                    string projects = string.Join(", ", projectusagenames);
                    String message = String.Format(TranslationManager.Instance.Translate("VEU_OwnerUser_Warning")
                        .ToString(), selectedItem.UserName,projects);
                    MessageBox.Show(message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {

                    // A ProjectId of 0 is treated as unset, and the current project is used
                    // instead when one exists.
                    int contextProjectId = selectedItem.ProjectId;
                    if (contextProjectId == 0 && _mainController.Engine.CurrentProject != null)
                    {
                        contextProjectId = _mainController.Engine.CurrentProject.Id;
                    }

                    VEAPIPermission userRights = _mainController.Engine.Users.GetCurrentUserRights(contextProjectId);

                    // The caller passes if it has either CanManageRights or FullRights; with
                    // neither, a warning is shown and nothing is changed.
                    if (!userRights.HasFlag(VEAPIPermission.CanManageRights) && !userRights.HasFlag(VEAPIPermission.FullRights))
                    {
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_UserRightsWarning").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                    var result = MessageBox.Show(TranslationManager.Instance.Translate("VEU_RemoveUserPermission_Confirmation")
                        .ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
                    // Cancel leaves everything as it was and skips the refresh.
                    if(result == MessageBoxResult.Cancel)
                    {
                        return;
                    }
                    // Yes calls the engine's RemoveUser with the row's user id.
                    if(result == MessageBoxResult.Yes)
                    {
                        string errorMessage = string.Empty;
                        _mainController.Engine.Users.RemoveUser(selectedItem.UserId, out errorMessage);
                    }
                    else
                    {
                        // Any other answer, here No, removes only this permission row through
                        // RemoveUserFromProjectPermission.
                        _mainController.Engine.Users.RemoveUserFromProjectPermission(selectedItem);
                    }                    
                    RefreshProjectPermissions();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Uses the same project fallback and rights check as RemoveUser but asks for no
        /// confirmation before calling the engine and rebuilding the list.
        /// </summary>
        internal void SetProjectOwner(VEProjectPermission selectedItem)
        {
            try
            {
                int contextProjectId = selectedItem.ProjectId;
                if (contextProjectId == 0 && _mainController.Engine.CurrentProject != null)
                {
                    contextProjectId = _mainController.Engine.CurrentProject.Id;
                }

                VEAPIPermission userRights = _mainController.Engine.Users.GetCurrentUserRights(contextProjectId);

                if (!userRights.HasFlag(VEAPIPermission.CanManageRights) && !userRights.HasFlag(VEAPIPermission.FullRights))
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_UserRightsWarning").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                _mainController.Engine.Users.SetProjectOwner(selectedItem.UserId, contextProjectId);
                RefreshProjectPermissions();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Clears and reloads with the same filter and unpacking as LoadData. Unlike LoadData it
        /// does not reset CanDeleteUser, which keeps the value the current selection gave it.
        /// </summary>
        private void RefreshProjectPermissions()
        {
            PermissionList.Clear();
            var result = _mainController.Engine.Users.GetVEProjectPermission(_mainController.Engine.CurrentProject.Id);
            foreach (VEProjectPermission item in result)
            {
                if (item.UserType == VEUserType.SelfRegister && item.Rights == (int)VEAPIPermission.None)
                {
                    continue;
                }
                VEAPIPermission rights = (VEAPIPermission)item.Rights;

                item.CanOpen = rights.HasFlag(VEAPIPermission.CanOpen);
                item.CanEdit = rights.HasFlag(VEAPIPermission.CanEdit);
                item.CanExport = rights.HasFlag(VEAPIPermission.CanExport);
                item.CanManageRights = rights.HasFlag(VEAPIPermission.CanManageRights);
                item.CanAnalyze = rights.HasFlag(VEAPIPermission.CanAnalyze);

                PermissionList.Add(item);

            }

            this.IsSampleProject = _mainController.Engine.Rights.CurrentProjectIsSample;
            var anonymousUser = PermissionList.FirstOrDefault(x => x.UserType == VEUserType.SelfRegister);
            AnonymousUserExist = anonymousUser != null;
            EnableAnonymousUser = _mainController.Engine.Rights.CanManageRights;
        }

        /// <summary>
        /// Adds the self-register user to the current project when PermissionList has no
        /// self-register row, and otherwise removes that row's permission. A self-register row with
        /// no rights is filtered out of the list, so it leads to an add. Exceptions go up to the
        /// control's handler, which logs them.
        /// </summary>
        internal void ActivateDeactivateAnonymousUser()
        {
            try
            {
                var anonymousUser = PermissionList.FirstOrDefault(x => x.UserType == VEUserType.SelfRegister);
                if (anonymousUser == null)
                {
                    _mainController.Engine.Users.AddSelfRegisterUserToProject(_mainController.Engine.CurrentProject.Id);

                }
                else
                {
                    _mainController.Engine.Users.RemoveUserFromProjectPermission(anonymousUser);
                }
                RefreshProjectPermissions();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// LoadData and RefreshProjectPermissions change this same collection instead of replacing
        /// it, so the grid's binding keeps the same instance.
        /// </summary>
        public ObservableCollection<VEProjectPermission> PermissionList
        {
            get
            {
                return this.permissionList;
            }
            set
            {
                this.permissionList = value;
                OnPropertyChanged("PermissionList");
            }
        }

        public bool IsSampleProject
        {
            get
            {
                return isSampleProject;
            }
            set
            {
                isSampleProject = value;
                OnPropertyChanged("IsSampleProject");
            }
        }
    }

    public partial class UCAccessControlToProject : UserControl
    {
        /// <summary>
        /// Disabling DevExpress grid threading-problem detection sets a static property, so it
        /// affects every grid in the process and is set again on each construction.
        /// </summary>
        public UCAccessControlToProject()
        {
            InitializeComponent();
            DevExpress.Xpf.Core.DXGridDataController.DisableThreadingProblemsDetection = true;
            UCAccessControlToProjectViewModel = new UCAccessControlToProjectViewModel();
            this.DataContext = UCAccessControlToProjectViewModel;
        }

        /// <summary>
        /// Clears before loading because the view model's LoadData only appends; any failure is
        /// logged.
        /// </summary>
        public void LoadData()
        {
            try
            {
                this.UCAccessControlToProjectViewModel.PermissionList.Clear();
                this.UCAccessControlToProjectViewModel.LoadData();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

        }
        public UCAccessControlToProjectViewModel UCAccessControlToProjectViewModel { get; private set; }

        /// <summary>
        /// The checkbox's DataContext is the grid's cell data, whose row is the permission being
        /// edited. Unchecking CanOpen clears the other four rights, and checking any of the other
        /// four sets CanOpen. Example: on a row with no rights, checking Export also sets Open, and
        /// CanOpen|CanExport is saved. Every click saves, including on checkboxes whose name
        /// matches no case.
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            var chk = sender as System.Windows.Controls.CheckBox;
            var cellData = chk?.DataContext as DevExpress.Xpf.Grid.EditGridCellData;
            if (cellData == null) return;

            var item = cellData.RowData.Row as VEProjectPermission;
            if (item == null) return;

            switch (chk.Name)
            {
                case "chkCanOpen":
                    if (!chk.IsChecked.Value)
                    { 
                        item.CanEdit = false; item.CanExport = false; item.CanManageRights = false; item.CanAnalyze = false;
                    }
                        break;
                case "chkCanEdit":
                case "chkCanExport":
                case "chkCanAnalyze":
                case "chkCanManageRights":
                    if (chk.IsChecked.Value && !item.CanOpen) item.CanOpen = true; 
                    break;
            }
            this.UCAccessControlToProjectViewModel.SaveProjectPermissions(item);
        }

        /// <summary>
        /// Runs before the bar item's command; without a selection a warning is shown and the view
        /// model is not called.
        /// </summary>
        private void RemoveUser_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            try
            {
                if(gridAccessControl.SelectedItem == null)
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_UserSelectionWarning").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
              VEProjectPermission vEProject = gridAccessControl.SelectedItem as VEProjectPermission;

                this.UCAccessControlToProjectViewModel.RemoveUser(vEProject);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Same selection guard as removal, then hands the row to SetProjectOwner.
        /// </summary>
        private void SetProjectOwner_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (gridAccessControl.SelectedItem == null)
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_UserSelectionWarning").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                VEProjectPermission vEProject = gridAccessControl.SelectedItem as VEProjectPermission;

                this.UCAccessControlToProjectViewModel.SetProjectOwner(vEProject);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Needs no selection, because the toggle finds the self-register row in PermissionList by
        /// itself; exceptions rethrown by the view model are logged here.
        /// </summary>
        private void AnonymousUser_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            try
            {

                this.UCAccessControlToProjectViewModel.ActivateDeactivateAnonymousUser();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// With no selection both owner and delete actions are turned off; otherwise the view model
        /// decides from the row's user type.
        /// </summary>
        private void gridAccessControl_SelectedItemChanged(object sender, DevExpress.Xpf.Grid.SelectedItemChangedEventArgs e)
        {
            try
            {
                if (gridAccessControl.SelectedItem == null)
                {
                    this.UCAccessControlToProjectViewModel.EnableSetProjectOwner = false;
                    this.UCAccessControlToProjectViewModel.CanDeleteUser = false;
                    return;
                }
                VEProjectPermission selectedPermission = gridAccessControl.SelectedItem as VEProjectPermission;
                this.UCAccessControlToProjectViewModel.EnableDisableButtonBasedonSelection(selectedPermission);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Clears and reloads each time the control is loaded, so the grid is rebuilt from the
        /// engine rather than keeping rows from an earlier load.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                this.UCAccessControlToProjectViewModel.PermissionList.Clear();
                this.UCAccessControlToProjectViewModel.LoadData();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
