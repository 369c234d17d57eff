/*
 * Shows the application's users in a master-detail grid and lets a signed-in administrator
 * approve, reject and delete users, reset passwords, edit account-level and per-project rights,
 * and move project ownership. All data comes from Controller.Engine.Users, and after most changes
 * RefreshUserPermissions rebuilds Users from the engine and then applies the deleted-users
 * checkbox again. CurrentUser is set in the Loaded handler, and the selection and row-expanding
 * handlers read its rights afterwards. The Enable flags raise PropertyChanged so that bound
 * controls follow the grid selection. Most handlers catch every exception and only write it to the
 * trace; the two delete entry points also show it in an error window.
 */
using DevExpress.Mvvm.Native;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls {

    public partial class UCUserManagement : UserControl, INotifyPropertyChanged {


        /// <summary>
        /// The signed-in user's entry, set once on Loaded; its rights decide which commands the
        /// selection handlers enable.
        /// </summary>
        private VEUser currentUser;
        /// <summary>
        /// Replaced with a new collection on every refresh, never cleared in place.
        /// </summary>
        private ObservableCollection<VEUser> users;
        private VEUser selectedUser;
        private bool enableResetPassword;
        private bool enableRemoveUser;
        private bool enableSetProjectOwner;
        /// <summary>
        /// False by default; passed to the engine as the second argument of GetUserPermissions, so
        /// it decides which users the engine returns.
        /// </summary>
        private bool showSelfRegisteredUsers = false;


        /// <summary>
        /// Gets or sets the current user.
        /// </summary>
        public VEUser CurrentUser {
            get {
                return this.currentUser;
            }
            // Unlike the other properties, this setter raises no PropertyChanged, so a binding to
            // CurrentUser is not told when it is replaced.
            set {
                this.currentUser = value;
            }
        }

        public ObservableCollection<VEUser> Users {
            get {
                return this.users;
            }
            // Assigning a new collection raises the notification, so a binding picks up the new
            // object. The rows added to it afterwards reach the grid through the collection's own
            // change events.
            set {
                this.users = value;
                this.OnPropertyChanged("Users");
            }
        }

        public VEUser SelectedUser {
            get {
                return this.selectedUser;
            }
            set {
                this.selectedUser = value;
                this.OnPropertyChanged("SelectedUser");
            }
        }

        public bool EnableResetPassword {
            get {
                return this.enableResetPassword;
            }
            set {
                this.enableResetPassword = value;
                this.OnPropertyChanged("EnableResetPassword");
            }
        }

        public bool EnableRemoveUser {
            get {
                return this.enableRemoveUser;
            }
            set {
                this.enableRemoveUser = value;
                this.OnPropertyChanged("EnableRemoveUser");
            }
        }


        public bool EnableSetProjectOwner {
            get {
                return this.enableSetProjectOwner;
            }
            set {
                this.enableSetProjectOwner = value;
                this.OnPropertyChanged("EnableSetProjectOwner");
            }
        }

        public bool ShowSelfRegisteredUsers {
            get { return showSelfRegisteredUsers; }
            set {
                showSelfRegisteredUsers = value;
                this.OnPropertyChanged("ShowSelfRegisteredUsers");
            }
        }

        /// <summary>
        /// Set in the constructor by casting Application.Current.MainWindow; the cast throws if the
        /// main window is of another type.
        /// </summary>
        public MainWindow Controller { get; private set; }


        public UCUserManagement() {
            InitializeComponent();
            Controller = (MainWindow)Application.Current.MainWindow;
        }

        /// <summary>
        /// Raises the notification while the new collection is still empty, then fills it from the
        /// engine. Ends with ShowHideDeletedUser so the fresh list again matches the deleted-users
        /// checkbox.
        /// </summary>
        private void RefreshUserPermissions() {
            this.Users = new ObservableCollection<VEUser>();
            this.Controller.Engine.Users.GetUserPermissions(true, ShowSelfRegisteredUsers).ForEach(x => this.Users.Add(x));
            ShowHideDeletedUser();
        }

        private void ucUserMgt_Loaded(object sender, RoutedEventArgs e) {
            try {
                this.RefreshUserPermissions();
                var currentUser = Controller.Engine.Users.GetCurrentUser();
                // CurrentUser is taken from the loaded list, matched by name, so reference
                // comparisons with grid rows work. If the name is not in the list, for example
                // when it is filtered out, it is built from the user returned by the engine.
                this.CurrentUser = this.Users.FirstOrDefault(x => string.Equals(x.UserName, currentUser.UserName)) ?? new VEUser(currentUser, currentUser);
                // Nothing is selected yet, so the remove and set-owner commands start disabled;
                // EnableResetPassword is left as it is.
                EnableRemoveUser = false;
                EnableSetProjectOwner = false;
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Does nothing without a selected row. Otherwise it stores the new status by user id and
        /// reloads, so the row shows the status the engine now holds.
        /// </summary>
        private void btnApprove_Click(object sender, RoutedEventArgs e) {
            try {
                if (this.SelectedUser == null) {
                    return;
                }
                this.Controller.Engine.Users.UpdateUserStatus(this.SelectedUser.UserId, VEUserStatus.Approved);
                RefreshUserPermissions();
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Same steps as approve, with the Rejected status.
        /// </summary>
        private void btnReject_Click(object sender, RoutedEventArgs e) {
            try {
                if (this.SelectedUser == null) {
                    return;
                }
                this.Controller.Engine.Users.UpdateUserStatus(this.SelectedUser.UserId, VEUserStatus.Rejected);
                RefreshUserPermissions();
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Raises the event only when a handler is attached; with no subscribers the call does
        /// nothing.
        /// </summary>
        public void OnPropertyChanged(string propertyName) {
            if (this.PropertyChanged != null) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Loads project permissions for the expanding row's user. The signed-in user's permissions
        /// are fetched first, only while they are null or empty, because the project-selection
        /// handler checks them later for the manage right.
        /// </summary>
        private void dgUserManagement_MasterRowExpanding(object sender, DevExpress.Xpf.Grid.RowAllowEventArgs e) {
            try {

                if (this.CurrentUser.Permissions == null || this.CurrentUser.Permissions.Count == 0) {
                    Controller.Engine.Users.GetUserProjectsPermission(CurrentUser);
                }
                VEUser user = e.Row as VEUser;
                if (user != null) {
                    Controller.Engine.Users.GetUserProjectsPermission(user);
                }
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// The permission row is taken from the clicked cell's data context, and the clicked box is
        /// told apart by the name of e.OriginalSource. The binding has already applied the new
        /// check state when this runs.
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e) {
            try {
                VEProjectPermission projectPermission = ((VEProjectPermission)((DevExpress.Xpf.Grid.GridCellData)(((CheckBox)sender)).DataContext).Row);
                if (projectPermission != null) {
                    // Clearing Open clears the four other rights, since none of them can stand
                    // without it.
                    if (string.Equals("chkCanOpen", ((CheckBox)e.OriginalSource).Name, StringComparison.InvariantCultureIgnoreCase) && !projectPermission.CanOpen) {
                        projectPermission.CanAnalyze = projectPermission.CanEdit = projectPermission.CanManageRights = projectPermission.CanExport = false;
                    }
                    // The reverse rule: any other right forces Open on. Example: checking Edit on
                    // a row where Open was off leaves Open and Edit on, so the flags combine to
                    // CanOpen | CanEdit.
                    if (projectPermission.CanAnalyze || projectPermission.CanExport || projectPermission.CanEdit || projectPermission.CanManageRights) {
                        projectPermission.CanOpen = true;
                    }
                    // Builds the flag value from the five booleans, writes it back to Rights as an
                    // int, and stores that same value through the engine for this user and
                    // project.
                    VEAPIPermission permission = VEAPIPermission.None;
                    if (projectPermission.CanOpen) permission = permission | VEAPIPermission.CanOpen;
                    if (projectPermission.CanEdit) permission = permission | VEAPIPermission.CanEdit;
                    if (projectPermission.CanExport) permission = permission | VEAPIPermission.CanExport;
                    if (projectPermission.CanManageRights) permission = permission | VEAPIPermission.CanManageRights;
                    if (projectPermission.CanAnalyze) permission = permission | VEAPIPermission.CanAnalyze;
                    projectPermission.Rights = (int)permission;
                    Controller.Engine.Users.UpdateVEProjectPermission(permission, projectPermission.UserId, projectPermission.ProjectId);
                }

            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// The rule for account-level rights applies only to the full-access box. Every other box
        /// is stored as the binding left it.
        /// </summary>
        private void UserCheckBox_Click(object sender, RoutedEventArgs e) {
            try {
                CheckBox chk = (CheckBox)sender;
                VEUser userPermission = (VEUser)((DevExpress.Xpf.Grid.GridCellData)(((CheckBox)sender)).DataContext).Row;
                if (userPermission != null) {
                    if (chk.Name == "chkFullAccessControl") {
                        // Counted after the click has been applied. Example: if the only
                        // full-access user unchecks the box, the count is 0, so the warning is
                        // shown and the flag is set back to true.
                        int count = this.Users.Count(x => x.FullAccessControl);
                        if ((count == 0) && !userPermission.FullAccessControl) {
                            MessageBox.Show(TranslationManager.Instance.Translate("VEU_OneUserWithFullAccess_Waning").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                            userPermission.FullAccessControl = true;
                        }
                        // Full access turns on the five other account rights as well, before the
                        // row is saved.
                        if (userPermission.FullAccessControl) {
                            userPermission.CanCreateProject = userPermission.CanApproveUser = userPermission.CanRejectUser = userPermission.CanDeleteUser = userPermission.CanChangeRepoSettings = true;
                        }
                    }
                    Controller.Engine.Users.UpdateUserPermission(userPermission);
                }
                // Reloads whatever the click did, so the grid shows the rights as the engine now
                // holds them.
                RefreshUserPermissions();

            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Toolbar and button paths share DeleteUser. Unlike most handlers here, failures are also
        /// shown to the user.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e) {
            try {
                DeleteUser();
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
                ExceptionWindow.ShowError(ex);
            }
        }

        private void RemoveUser_BeforeCommandExecute(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e) {
            try {
                DeleteUser();
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
                ExceptionWindow.ShowError(ex);
            }
        }

        /// <summary>
        /// No selection means no action. A user who is still connected cannot be deleted; that case
        /// warns and returns before any confirmation or reload.
        /// </summary>
        private void DeleteUser() {
            if (this.SelectedUser == null) {
                return;
            }
            if (Controller.Engine.Users.IsConnected(this.SelectedUser.UserId)) {
                MessageBox.Show(TranslationManager.Instance.Translate("VEU_DeletedUser_ActiveUser_Message").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            MessageBoxResult msg = MessageBox.Show(TranslationManager.Instance.Translate("VEU_DeleteUser_Confirmation").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Warning);
            // RemoveUser returns false and gives a project name through projectName when the user
            // cannot be removed. The warning text is formatted with the user name as {0} and that
            // project name as {1}.
            if (msg == MessageBoxResult.Yes) {
                string projectName = string.Empty;
                if (!Controller.Engine.Users.RemoveUser(this.SelectedUser.UserId, out projectName)) {
                    string ownerWarning = string.Format(TranslationManager.Instance.Translate("VEU_OwnerUser_Warning").ToString(), this.SelectedUser.UserName, projectName);
                    MessageBox.Show(ownerWarning, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            // Runs after a No answer as well as after an attempted removal, but not after the
            // connected-user return.
            RefreshUserPermissions();
        }

        /// <summary>
        /// Opens the reset dialog for the selected user as a modal window owned by the window that
        /// contains this control.
        /// </summary>
        private void ResetPassword_BeforeCommandExecute(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e) {
            try {
                ResetPasswordWindow resetPasswordWindow = new ResetPasswordWindow(this.SelectedUser);
                resetPasswordWindow.Owner = Window.GetWindow(this);
                resetPasswordWindow.ShowDialog();
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
        }

        private void dgUserManagement_SelectedItemChanged(object sender, DevExpress.Xpf.Grid.SelectedItemChangedEventArgs e) {
            try {
                var selectedUser = (VEUser)dgUserManagement.SelectedItem;
                if (selectedUser != null) {
                    // Only users with the delete right may remove, and never themselves, a user
                    // with Unknown status, or a CentralDatabase user. The comparison is by user
                    // id, so it still holds after the list is reloaded.
                    EnableRemoveUser = (selectedUser.UserId != CurrentUser.UserId) && CurrentUser.CanDeleteUser && selectedUser.UserStatus != VEUserStatus.Unknown && selectedUser.UserType != VEUserType.CentralDatabase;
                    // Reset is offered only to a full-access user, and only for approved users of
                    // type VEUser.
                    EnableResetPassword = CurrentUser.FullAccessControl && selectedUser.UserType == VEUserType.VEUser && selectedUser.UserStatus == VEUserStatus.Approved;
                    // Changing the user row clears the project selection and the ownership
                    // command, so a project must be picked again before ownership can be set.
                    EnableSetProjectOwner = false;
                    dgUserManagementProjectDetails.SelectedItem = null;
                }
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
        }


        /// <summary>
        /// Needs a selected project row; without one the user sees a warning and nothing changes.
        /// </summary>
        private void SetProjectOwner_BeforeCommandExecute(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e) {
            try {
                if (dgUserManagementProjectDetails.SelectedItem == null) {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_ProjectSelectionWarning").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                var projectPermission = dgUserManagementProjectDetails.CurrentItem as VEProjectPermission;
                Controller.Engine.Users.SetProjectOwner(projectPermission.UserId, projectPermission.ProjectId);

                // The reload replaces every VEUser object, so the user is found again by id in the
                // new collection and their master row is expanded again. IndexOf with a predicate
                // returns -1 when no user matches, and then nothing is expanded.
                int selectedUserId = projectPermission.UserId;
                RefreshUserPermissions();
                var selectedIndex = ((ObservableCollection<VEUser>)dgUserManagement.ItemsSource).IndexOf(x => x.UserId == selectedUserId);
                if (-1 < selectedIndex) {
                    var selectedRowHandle = dgUserManagement.GetRowHandleByListIndex(selectedIndex);
                    dgUserManagement.ExpandMasterRow(selectedRowHandle);

                }


            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Enables the ownership command based on the project row that is selected in the detail
        /// grid.
        /// </summary>
        private void dgUserManagementProjectDetails_SelectedItemChanged(object sender, DevExpress.Xpf.Grid.SelectedItemChangedEventArgs e) {
            try {
                if (dgUserManagementProjectDetails.SelectedItem != null) {
                    VEProjectPermission selectedProject = (VEProjectPermission)dgUserManagementProjectDetails.SelectedItem;

                    // The owner of the selected row is looked up by user id in Users; this local
                    // variable is a different user from the CurrentUser property.
                    VEUser currentUser = Users.FirstOrDefault(x => x.UserId == selectedProject.UserId);
                    if (CurrentUser != null && CurrentUser.Permissions == null) {
                        Controller.Engine.Users.GetUserProjectsPermission(CurrentUser);
                    }
                    bool HasManageRight = CurrentUser.Permissions.FirstOrDefault(x => x.ProjectId == selectedProject.ProjectId).CanManageRights;
                    // Ownership can be moved only for an approved user who is not a
                    // CentralDatabase user. The signed-in user must have full access or the manage
                    // right on that project.
                    EnableSetProjectOwner = currentUser.UserType != VEUserType.CentralDatabase && currentUser.UserStatus == VEUserStatus.Approved && (CurrentUser.FullAccessControl || HasManageRight);
                    // Disabling remove here means the user-row and project-row commands are not
                    // enabled together.
                    EnableRemoveUser = false;
                }
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
        }

        private void chkShowDeletedUser_CheckedChanged(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e) {
            try {
                ShowHideDeletedUser();
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// The filter is applied to the list already loaded. When the box is checked, deleted users
        /// from the engine are appended; when it is unchecked, every row with Deleted status is
        /// removed.
        /// </summary>
        private void ShowHideDeletedUser() {
            try {
                // IsChecked is nullable, and null counts as unchecked.
                if (chkShowDeletedUser.IsChecked.HasValue && chkShowDeletedUser.IsChecked.Value) {
                    var deletedUsers = Controller.Engine.Users.GetDeletedUsers();
                    deletedUsers.ForEach(x => this.Users.Add(x));
                } else {
                    // The matches are copied with ToList before removal, because removing items
                    // from the collection while it is being enumerated would throw.
                    var deletedUsers = this.Users.Where(x => x.UserStatus == VEUserStatus.Deleted).ToList();
                    deletedUsers.ForEach(x => this.Users.Remove(x));
                }
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
        }
        private void chkShowSelfRegisteredUser_CheckedChanged(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e) {
            try {
                ShowHideSelfRegisteredUser();
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// GetValueOrDefault turns a null check state into false. A full reload follows, because
        /// this flag goes into the engine query instead of filtering locally.
        /// </summary>
        private void ShowHideSelfRegisteredUser() {
            try {
                ShowSelfRegisteredUsers = chkShowSelfRegisteredUser.IsChecked.GetValueOrDefault();
                RefreshUserPermissions();
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
        }

    }
}
