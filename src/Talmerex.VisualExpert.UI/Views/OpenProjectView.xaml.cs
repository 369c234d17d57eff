/*
 * Dialog that lists the current user's projects, most recently opened first, with commands to
 * open, edit, remove or create a project. Each command's enabling predicate reads the list's
 * selection and compares it with the project the engine has loaded. Opening a project closes the
 * current one through the main window, asks the project manager to open the selected one, and
 * closes the dialog only if the engine then reports a loaded project. Removing a project refreshes
 * this list, the main window's recent projects and its LOC data.
 */
using DevExpress.Xpf.Grid;
using DevExpress.Data.Filtering;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using WPFConsole;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for OpenProjectView.xaml
    /// </summary>
    public partial class OpenProjectView : Window
    {
        #region Properties

        /// <summary>
        /// Gives access to the engine, the project manager, the message log and the main window's
        /// commands.
        /// </summary>
        public MainWindow MainController { get; private set; }
        /// <summary>
        /// Rebuilt on every LoadProjects call with one builder per listed project, in list order.
        /// </summary>
        private List<SqlConnectionStringBuilder> ListSQLConnStrings { get; set; }

        #region Commands
        /// <summary>
        /// Edit the project.
        /// </summary>
        public DelegateCommand CmdEditProject { get; set; }
        
        /// <summary>
        /// Delete the project
        /// </summary>
        public DelegateCommand CmdRemoveProject { get; set; }

        /// <summary>
        /// Open the selected project
        /// </summary>
        public DelegateCommand CmdOpenProject { get; set; }

        /// <summary>
        /// Create a new project
        /// </summary>
        public DelegateCommand CmdCreateProject { get; set; }
        #endregion Commands

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Constructor of the class.
        /// </summary>
        /// <param name="paramMainController">MainWindow associated.</param>
        public OpenProjectView(MainWindow paramMainController)
        {
            this.MainController = paramMainController;
            // Each command pairs its action with a predicate that enables it. The predicates read
            // lstProjects, which exists only after InitializeComponent below.
            this.CmdEditProject = new DelegateCommand(this.EditProject, this.UserAllowedToEditProject);
            this.CmdRemoveProject = new DelegateCommand(this.RemoveProject, this.UserAllowedToDeleteProject);
            this.CmdOpenProject = new DelegateCommand(this.OpenProject, this.IsProjectSelectedForOpen);
            // Creating a project is enabled only while the main window reports a master database.
            this.CmdCreateProject = new DelegateCommand(this.CreateProject, this.MainController.HasMasterDatabase);
            InitializeComponent();

            // The window is its own data context, so the XAML binds directly to the four command
            // properties.
            this.DataContext = this;
        }

        #endregion //Constructors

        #region Event Methods

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            MainController.ProjectManager.CanCreateProject();
            LoadProjects();
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Open is the default button, so Enter in the list lands here too; the project
                // already loaded is not reopened.
                if (!this.IsProjectSelectedForOpen())
                    return;
                // The wait cursor covers the whole open, including closing the current project.
                using (var cur = new VECursorSelected(Cursors.Wait))
                {
                    this.ConnectDatabase();
                }
            }
            catch (Exception exception)
            {
                MainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorOpenProj").ToString(), exception); ;
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void lstProjects_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the selection only when it is not the project already loaded.
            // ConnectDatabase handles its own errors.
            if (e.Key == Key.Return && this.IsProjectSelectedForOpen())
                ConnectDatabase();
        }

        private void CreateProject()
        {
            try
            {
                // The dialog is closed first, so project creation continues from the main window
                // alone.
                Close();
                MainController.ProjectManager.CreateProject();
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }
        #endregion //Event Methods

        #region Methods

        /// <summary>
        /// Loads project in the list.
        /// </summary>
        public void LoadProjects()
        {
            using (var cur = new VECursorSelected(Cursors.Wait))
            {
                // Sorted newest first: a project opened yesterday appears above one opened last
                // week.
                var lstProjects = MainController.Engine.Projects.GetAllProjectsForCurrentUser();
                lstProjects = lstProjects.OrderByDescending(x => x.LastOpen).ToList();

                foreach (var project in lstProjects)
                {
                    // Only the project the engine has loaded gets the translated "currently opened
                    // by" text plus the user name. If no current user is found, its
                    // DisplayLastOpen is left as it was. Every other project shows its LastOpen
                    // time.
                    if (MainController.HasProject)
                    {
                        if (project.Id == MainController.Engine.CurrentProject.Id)
                        {
                            // The current user.
                            User user = MainController.Engine.Users.GetCurrentUser();

                            if (user != null)
                                project.DisplayLastOpen = TranslationManager.Instance.Translate("VEU_CurrentlyOpenedBy").ToString() + " " + user.UserName;
                        }
                        else
                            project.DisplayLastOpen = project.LastOpen.ToString();
                    }
                    else
                        project.DisplayLastOpen = project.LastOpen.ToString();
                }
                // Replacing ItemsSource on each call lets a refresh after a removal rebuild the
                // list.
                this.lstProjects.ItemsSource = lstProjects;
                this.ListSQLConnStrings = new List<SqlConnectionStringBuilder>();
                // SqlConnectionStringBuilder parses each ConnectionString. A string it cannot
                // parse raises ArgumentException here.
                lstProjects.ToList().ForEach(x => this.ListSQLConnStrings.Add(new SqlConnectionStringBuilder(x.ConnectionString)));
            }
        }

        private void ConnectDatabase()
        {
            try
            {
                // The window stays disabled while a project is closed and opened, and the finally
                // block re-enables it on every path.
                this.IsEnabled = false;
                using (var cur = new VECursorSelected(Cursors.Wait))
                {
                    if (this.lstProjects.SelectedItem == null)
                    {
                        // Returning from inside the try still runs the finally block, so the
                        // window is re-enabled.
                        return;
                    }

                    // The loaded project is closed before the selected one is opened, so only one
                    // project is open at a time.
                    MainController.CmdCloseProject.Execute();
                }

                var project = (Project)this.lstProjects.SelectedItem;

                // The open goes through the static MainWindow.Controller rather than
                // MainController.
                MainWindow.Controller.ProjectManager.OpenProject(project);

                // If the open ends without a loaded project, the dialog stays open so another
                // project can be chosen.
                if (MainController.Engine.HasProjectLoaded)
                {
                    this.Close();
                }
            }
            catch (Exception exception)
            {
                // A failure is recorded twice: as a tracking event with the message, and in the
                // main window's message log with the full exception.
                VETracking.Obs.AddEvent(VETrackingEventId.DebugTemp, exception.Message); ;
                MainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorOkClick").ToString(), exception);
            }
            finally
            {
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// This is the action of CmdOpenProject. Unlike btnOk_Click it needs no selection guard,
        /// because the command's predicate is IsProjectSelectedForOpen.
        /// </summary>
        private void OpenProject()
        {
            try
            {
                using (var cur = new VECursorSelected(Cursors.Wait))
                {
                    this.ConnectDatabase();
                }
            }
            catch (Exception exception)
            {
                MainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorOpenProj").ToString(), exception); ;
            }
        }

        private void EditProject()
        {
            if (this.lstProjects.SelectedItem == null)
                return;

            // The cast assumes every list item is a Project, which is what LoadProjects supplies.
            var project = (Project)this.lstProjects.SelectedItem;
            string currentConnectionString = project.ConnectionString;

            var editProject = new EditProject(project);

            // With this window as owner, the edit dialog stays above it. ShowDialog blocks until
            // the edit dialog closes, and the list is not reloaded afterwards.
            editProject.Owner = this;
            editProject.ShowDialog();
        }

        private void RemoveProject()
        {
            try
            {
                // Nothing is removed unless the user answers Yes.
                if (MessageBox.Show(TranslationManager.Instance.Translate("VEU_OpenProject_SureToRemoveProject").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                {
                    var selectedproject = (Project)this.lstProjects.SelectedItem;
                    // A false result from the engine leads to the error message box below, not an
                    // exception.
                    var isRemoved = MainController.Engine.Projects.RemoveProject(selectedproject);
                    if (isRemoved)
                    {
                        // The loaded project is matched by connection string, and is closed before
                        // the list reloads so it is not shown as currently opened.
                        if (MainController.Engine.HasProjectLoaded && MainController.Engine.CurrentProject.GetCurrentProject().ConnectionString == selectedproject.ConnectionString)
                            MainController.CmdCloseProject.Execute();
                        this.LoadProjects();
                        // Remove from the recent projects.
                        MainController.lstRecentProjects.Remove(MainController.lstRecentProjects.Where(i => i.Id == selectedproject.Id).FirstOrDefault());
                        // Runs the recent-projects command and then reloads LOC data, so the main
                        // window reflects the removal.
                        MainController.CmdRecProjects.Execute();
                        MainController.LoadLOCData();
                    }
                    else
                    {
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_OpenProject_ErrorRemoveProject").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
            }
            catch (Exception)
            {
                // Any exception shows the same message as a refused removal, and the exception
                // itself is not logged.
                MessageBox.Show(TranslationManager.Instance.Translate("VEU_OpenProject_ErrorRemoveProject").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }        

        public bool UserAllowedToDeleteProject()
        {
            if (this.lstProjects.SelectedItem != null)
            {
                // A sample project or the currently opened project cannot be deleted.
                // Otherwise, the project can be deleted only by its owner.
                var project = (Project)this.lstProjects.SelectedItem;
                // Examples: a non-sample project with Id 7, while project 5 is loaded, goes to the
                // ownership check; selecting project 5 itself gives false.
                if (!project.IsSampleProject)
                {
                    if (MainController.Engine.HasProjectLoaded)
                    {
                        if ((MainController.Engine.CurrentProject.GetCurrentProject().Id != project.Id))
                            return MainController.Engine.Users.IsOwnerCurrentUser(project.Id);
                        else
                            return false;
                    }
                    else
                        return MainController.Engine.Users.IsOwnerCurrentUser(project.Id);
                }
                else
                    return false;
            }
            else
                return false;
        }

        public bool UserAllowedToEditProject()
        {
            if (this.lstProjects.SelectedItem != null)
            {
                // A sample project or the currently opened project cannot be edited.
                // Otherwise, the project can be edited if the current user has the admin rights on it.
                var project = (Project)this.lstProjects.SelectedItem;
                if (!project.IsSampleProject)
                {
                    if (MainController.Engine.HasProjectLoaded)
                    {
                        if ((MainController.Engine.CurrentProject.GetCurrentProject().Id != project.Id))
                        {
                            var permission = MainController.Engine.Users.GetCurrentUserRights(project.Id);
                            // HasFlag is true only when every bit of FullRights is set in
                            // permission, so a partial set of rights disables editing.
                            return permission.HasFlag(VEAPIPermission.FullRights);
                        }
                        else
                            return false;
                    }
                    else
                    {
                        var permission = MainController.Engine.Users.GetCurrentUserRights(project.Id);
                        return permission.HasFlag(VEAPIPermission.FullRights);
                    }
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// True when a project is selected and it is not the one the engine has loaded; with
        /// nothing loaded, any selection qualifies.
        /// </summary>
        public bool IsProjectSelectedForOpen()
        {
            if (this.lstProjects.SelectedItem != null)
            {
                var project = (Project)this.lstProjects.SelectedItem;
                if (MainController.Engine.HasProjectLoaded)
                {
                    if ((MainController.Engine.CurrentProject.GetCurrentProject().Id != project.Id))
                        return true;
                    else
                        return false;
                }
                else
                    return true;
            }
            else
                return false;
        }

        #endregion //Methods

        private void TableView_SearchStringToFilterCriteria(object sender, SearchStringToFilterCriteriaEventArgs e)
        {
            try
            {
                // The search text becomes a parameter of a Contains test on the Name column only;
                // a null search string is treated as empty, which matches every name.
                e.Filter = CriteriaOperator.Parse("Contains([Name], ?)", e.SearchString ?? string.Empty);
            }
            catch (Exception ex)
            {
                // If building the criteria fails, the error is traced and the filter is not
                // assigned.
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
