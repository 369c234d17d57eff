/*
 * Backs the recent-projects list of the backstage view: it exposes the list and the selected entry
 * as bindable properties and offers two commands that open the selected project. The main window
 * acting as controller is found lazily and cached. Both commands share one enable check against
 * that controller, and both handlers pass the selected project to the controller's project manager
 * unless it is already the current project.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.UI;
using Talmerex.VisualExpert.UI.Command;

namespace Talmerex.VisualExpert.UI.ViewModels
{
    public class ProjectViewModel : ViewModelBase
    {
        // controller
        private WPFConsole.MainWindow controller = null;

        // recent projects
        private Project recentOpenedProject = null;
        private ObservableCollection<Project> recentProjects = null;

        // Backstage commands        
        public DelegateCommand CmdRecentProjectItemClicked { get; set; }
        public DelegateCommand CmdOpenRecProject { get; set; }

        /// <summary>
        /// Controller
        /// </summary>
        public WPFConsole.MainWindow Controller
        {
            get
            {
                // A cached window whose Engine is still null is treated as not yet usable, so the
                // lookup is retried on each read until a window with an engine is found.
                if (controller == null || controller.Engine == null)
                {
                    WPFConsole.MainWindow mainWindow = (WPFConsole.MainWindow)Application.Current.MainWindow;
                    // The application's main window is adopted only when its Engine exists;
                    // otherwise the previous value, possibly null, is returned unchanged.
                    if (mainWindow != null && mainWindow.Engine != null) controller = mainWindow;
                }

                return controller;
            }
            set
            {
                // Stored without any Engine check; the getter may later replace a window whose
                // Engine is null.
                this.controller = value;
            }
        }

        /// <summary>
        /// Recent opened project
        /// </summary>
        public Project RecentOpenedProject
        {
            get { return recentOpenedProject; }
            set
            {
                // Reference comparison, so assigning the instance already held raises no change
                // notification.
                if (value != recentOpenedProject)
                {
                    recentOpenedProject = value;
                    this.OnPropertyChanged("RecentOpenedProject");
                }
            }
        }

        /// <summary>
        /// Recent projects collection
        /// </summary>
        public ObservableCollection<Project> RecentProjects
        {
            get { return recentProjects; }
            set
            {
                // Same reference check as RecentOpenedProject: replacing the list with itself
                // raises no notification.
                if (value != recentProjects)
                {
                    recentProjects = value;
                    this.OnPropertyChanged("RecentProjects");
                }
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ProjectViewModel()
        {
            // Both commands share one enable check, so they are enabled and disabled together.
            this.CmdRecentProjectItemClicked = new DelegateCommand(this.OnRecentProjectItemClicked, this.CanOpenRecentProject);
            this.CmdOpenRecProject = new DelegateCommand(this.OnOpenRecentProject, this.CanOpenRecentProject);
        }

        /// <summary>
        /// Determines if Recent project can be opened
        /// </summary>
        /// <returns></returns>
        private Boolean CanOpenRecentProject()
        {
            // Each condition disables the commands: no controller, no master database, or a
            // document currently running.
            if (this.Controller == null) return false;
            if (! this.Controller.HasMasterDatabase()) return false;
            if (this.Controller.HasDocumentRunning) return false;

            return true;
        }

        /// <summary>
        /// Handler for OpenRecentProject event
        /// </summary>
        private void OnOpenRecentProject()
        {
            if (this.Controller == null || this.RecentOpenedProject == null) return;
            // Reopening the project that is already open is skipped. RecentOpenedProject is
            // null-checked above, as in OnRecentProjectItemClicked.
            if (this.Controller.HasProject && this.RecentOpenedProject.Id == Controller.Engine.CurrentProject.Id) return;

            // Here the backstage view closes only after the same-project check, so selecting the
            // open project leaves it visible.
            this.Controller.CloseBackStageView();
            this.Controller.ProjectManager.OpenProject(this.RecentOpenedProject, false);
        }
                
        /// <summary>
        /// Handler for click on a recent project menu item
        /// </summary>
        private void OnRecentProjectItemClicked()
        {
            if (Controller == null || this.RecentOpenedProject == null)
            {
                if (this.Controller == null) VETraceHelper.Write("Controller is NULL");
                if (this.RecentOpenedProject == null) VETraceHelper.Write("RecentOpenedProject is NULL");
                return;
            }

            // Closed before the same-project check, so the backstage view closes even when the
            // click is then ignored.
            this.Controller.CloseBackStageView();

            if (Controller.HasProject && this.RecentOpenedProject.Id == Controller.Engine.CurrentProject.Id)
            {
                // Traces why the click was ignored: the selected project has the current project's
                // Id.
                VETraceHelper.Write("Controller.HasProject {0}", Controller.HasProject);
                VETraceHelper.Write("RecentOpenedProject.Id {0}", this.RecentOpenedProject.Id);
                return;
            }

            Controller.ProjectManager.OpenProject(this.RecentOpenedProject, false);
        }
                
        /// <summary>
        /// Sets the controller
        /// </summary>
        /// <param name="controller"></param>
        public void Load(WPFConsole.MainWindow controller)
        {
            // Goes through the property setter.
            this.Controller = controller;
        }

        public void ResetRecentOpenedProjecect()
        {
            // Raises a change notification unless the selection was already null.
            RecentOpenedProject = null;
        }
    }
}
