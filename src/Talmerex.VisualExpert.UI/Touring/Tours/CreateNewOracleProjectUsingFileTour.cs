/*
 * Runs a guided tour that walks the user through creating a PL/SQL project from files on disk,
 * driving the project wizard and its folder-filter popup. The tour framework calls the public step
 * methods in order. They open the wizard, select its pages, fill in the sample folder and a
 * project name, and point the tour tip at the control each step is about. The two window
 * references are shared state across all steps: each step returns early when the window it needs
 * is absent. Closing the wizard clears both references and ends the tour. Event handlers attached
 * along the way keep the tip on whichever radio button the user clicks, and add a Ctrl+Right
 * shortcut that advances the tour.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using ActiproSoftware.Windows.Controls.Wizard;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Ribbon;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.UI.UserControls.File;
using Talmerex.VisualExpert.UI.Views;
using ThinkSharp.FeatureTouring;
using ThinkSharp.FeatureTouring.Models;
using ThinkSharp.FeatureTouring.Navigation;
using WPFConsole;
using DevExpress.Mvvm.UI;

namespace Talmerex.VisualExpert.UI.Touring.Tours
{
    /// <summary>
    /// Each step method expects the steps before it to have run, because only they create the
    /// wizard or popup it reads. Window event handlers are attached as steps run and detached
    /// either by the matching Unsubscribe method or by the handler itself once the tour is no
    /// longer current.
    /// </summary>
    public class CreateNewOracleProjectUsingFileTour: VETourBase
    {
        /// <summary>
        /// Set only through CreateProjectForTour and cleared when the wizard closes or the tour
        /// releases access. Null means no wizard exists yet, or it has been discarded.
        /// </summary>
        public CreateProjectWizard CreateProjectWizard { get; set; }
        /// <summary>
        /// Set when the file-filter popup is opened for the tour. It is cleared once the popup has
        /// been confirmed, when the wizard closes, and when access is restored.
        /// </summary>
        public DirectoryFilterWindow DirectoryFilterWindow { get; set; }

        /// <summary>
        /// Sample source folder typed into the wizard's path box by SelectPLSQLSampleProject. It is
        /// built from the machine-wide application data folder, not the user's profile.
        /// </summary>
        private string PLSQLSAMPLEPROJECTPATH = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Talmerex\\VisualExpert\\Sample\\Sample PLSQL";

        /// <summary>
        /// Evaluated once when the tour object is created. The timestamp suffix uses
        /// year-month-day, then hour-minute-second, so two tours started in different seconds get
        /// different project names.
        /// </summary>
        private string PROJECTNAME = "OracleSampleProject_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");

        public CreateNewOracleProjectUsingFileTour(string tourName, MainWindow controller) : base(tourName, controller)
        {
            // The tour only moves forward; no Previous button is shown.
            this.ShowPreviousButton = false;
            this.Controller = controller;
            // Both windows start out absent; the step methods create them on demand.
            CreateProjectWizard = null;
            DirectoryFilterWindow = null;
        }

        // Parameter less constructor
        public CreateNewOracleProjectUsingFileTour() : base("Default")
        {
        }

        /// <summary>
        /// Method to get the language for the tour
        /// </summary>
        /// <returns></returns>
        public override List<VELanguage> GetLanguages()
        {
            // The tour is offered for PL/SQL only.
            return new List<VELanguage>() { VELanguage.Pl_Sql };
        }

        /// <summary>
        /// Method to disable the access
        /// </summary>
        /// <param name="stepId"></param>
        public override void DisableAccess(string stepId = null)
        {
            // All three flags are passed as true while the tour holds the user's access.
            // EnableAccess passes them back as false.
            EnableDisableAccessTo(Controller, true, true, true);
        }

        /// <summary>
        /// Method to enable the access
        /// </summary>
        /// <param name="stepId"></param>
        public override void EnableAccess(string stepId = null)
        {
            // Closes any tour-opened windows before access is restored, so no half-finished wizard
            // is left behind.
            OnCloseCreateNewOracleProject();
            EnableDisableAccessTo(Controller, false, false, false);
        }

        /// <summary>
        /// Method to check the valid next step element
        /// </summary>
        /// <param name="sender"></param>
        /// <returns></returns>
        public override bool IsValidNextStepElement(object sender)
        {
            return base.IsValidNextStepElement(sender);
        }

        /// <summary>
        /// Method to handle the manual tour step execution
        /// </summary>
        /// <param name="sender"></param>
        public override bool OnManualTourStepExecution(object sender)
        {
            // Only navigation notifications are acted on. Any other sender leaves the tour where
            // it is.
            if (sender is TourNavigationData)
                return MoveToNextStep(sender as TourNavigationData);
            else
                return false;
        }
     
        /// <summary>
        /// Method to handle tour closed event
        /// </summary>
        /// <param name="tourName"></param>
        protected override void OnTourClosed(string tourName)
        {
            base.OnTourClosed(tourName);
        }

        /// <summary>
        /// Method to Close CreateProjectWindow and File PopUp Window.
        /// </summary>
        private void OnCloseCreateNewOracleProject()
        {
            // The popup is closed before the wizard that owns it. Each reference is nulled right
            // after closing, so a repeated call does nothing.
            if (DirectoryFilterWindow != null)
            {
                DirectoryFilterWindow.Close();
                DirectoryFilterWindow = null;
            }

            if (CreateProjectWizard != null)
            {
                CreateProjectWizard.Close();
                CreateProjectWizard = null;
            }

            Controller.MessageLogManager.AddMessageLog("New VE Project(Oracle) Tour Closed", "New VE Project(Oracle) Tour Closed", EventLogEntryType.Information);
        }

        /// <summary>
        /// Move to next step based on current Step of Tour
        /// </summary>
        /// <param name="tourNavigationData"></param>
        private bool MoveToNextStep(TourNavigationData tourNavigationData)
        {
            // Reads the step the running tour is on. Null means no tour step is active, so nothing
            // advances.
            string currentTourStep = FeatureTour.GetNavigator().GetCurrentTourCurrentStepId();
            if (currentTourStep == null)
                return false;
            // A notification that names a step only counts while the tour is on that step, so a
            // late event from an earlier step cannot skip ahead. A null or empty StepID matches
            // any step.
            if (!String.IsNullOrEmpty(tourNavigationData.StepID) && !String.Equals(currentTourStep, tourNavigationData.StepID))
                return false;
            // ValidStep decides between advancing and only re-anchoring the tip on the current
            // step.
            if (!ValidStep(tourNavigationData, currentTourStep))
                return false;
            // Reached only when ValidStep returned true, which happens only on Step1.
            return FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
        }

        /// <summary>
        /// Validate the current step of Tour
        /// </summary>
        /// <param name="tourNavigationData"></param>
        /// <param name="currentStep"></param>
        private bool ValidStep(TourNavigationData tourNavigationData, string currentStep)
        {
            object sender = null;

            // Only the wizard or the filter popup can act as a step sender. Anything else,
            // including a null Item, fails the check below.
            if (tourNavigationData.Item is CreateProjectWizard)
                sender = tourNavigationData.Item;
            else if (tourNavigationData.Item is DirectoryFilterWindow)
                sender = tourNavigationData.Item;

            if (sender == null)
                return false;

            switch (currentStep)
            {
                // The opening step advances as soon as either window reports in.
                case ("Create New Oracle Project Using File Tour Step1"):
                    return true;

                // For the listed steps the tip is re-attached to that step's control and
                // refreshed, and false keeps the tour on the same step. For example, a wizard
                // notification during Step3 moves the tip onto OracleFolder without advancing.
                case ("Create New Oracle Project Using File Tour Step2"):

                    //Set tour target element
                    UIElementFinder.SetTourTargetElementToTreeNode((sender as CreateProjectWizard).cmdOracle, "Create New Oracle Project Using File Tour Step2", Placement.TopCenter);
                    FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget();
                    return false;

                case ("Create New Oracle Project Using File Tour Step3"):

                    //Set tour target element
                    UIElementFinder.SetTourTargetElementToTreeNode((sender as CreateProjectWizard).OracleFolder, "Create New Oracle Project Using File Tour Step3", Placement.TopCenter);
                    FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget();
                    return false;

                // Steps 6 and 7 point into the filter popup, so they expect the sender to be that
                // window rather than the wizard.
                case ("Create New Oracle Project Using File Tour Step6"):

                    //Set tour target element
                    UIElementFinder.SetTourTargetElementToTreeNode((sender as DirectoryFilterWindow).MaskTb, "Create New Oracle Project Using File Tour Step6", Placement.TopCenter);
                    FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget();
                    return false;

                case ("Create New Oracle Project Using File Tour Step7"):

                    //Set tour target element
                    UIElementFinder.SetTourTargetElementToTreeNode((sender as DirectoryFilterWindow).ScanSubFolder, "Create New Oracle Project Using File Tour Step7", Placement.TopCenter);
                    FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget();
                    return false;

                case ("Create New Oracle Project Using File Tour Step8"):

                    //Set tour target element
                    UIElementFinder.SetTourTargetElementToTreeNode((sender as CreateProjectWizard).rbAnalyseProject, "Create New Oracle Project Using File Tour Step8", Placement.TopCenter);
                    FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget();
                    return false;

                // Step9 anchors on the same radio button as Step8. The click handlers later move
                // the tip to whichever option the user picks.
                case ("Create New Oracle Project Using File Tour Step9"):

                    //Set tour target element
                    UIElementFinder.SetTourTargetElementToTreeNode((sender as CreateProjectWizard).rbAnalyseProject, "Create New Oracle Project Using File Tour Step9", Placement.TopCenter);
                    FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget();
                    return false;
            }

            // Steps not listed above, including 4 and 5, never advance through this path.
            return false;
        }

        /// <summary>
        /// check the tour is running or not for create new VE Project
        /// </summary>
        /// <returns></returns>
        public static bool IsTourRunning()
        {
            // True only when the active tour is an instance of this class. The event handlers use
            // it to decide whether they should still react or detach themselves.
            Tour tour = FeatureTour.GetNavigator().GetCurrentTour();
            return tour is not null && tour is CreateNewOracleProjectUsingFileTour;
        }

        /// <summary>
        /// highlight the new option on home screen
        /// </summary>
        /// <param name="controller"></param>
        /// <param name="ribbonControl"></param>
        /// <param name="targerElementId"></param>
        public void SetTourElementOnNewProject(MainWindow controller, RibbonControl ribbonControl, string targerElementId)
        {
            // Restricts the user to the given target while the ribbon is prepared.
            FeatureTour.GetNavigator().DisableAccessForCurrentTour(targerElementId);

            controller.MessageLogManager.AddMessageLog("Entering into Set Tour Element On New Project", "Entering into Set Tour Element On New Project", EventLogEntryType.Information);

            // Waits for pending UI work before touching the ribbon, so the Home page and its New
            // item exist when they are looked up.
            UIElementFinder.WaitForBackgroundProcess(controller.Dispatcher);

            // Brings the New item on the Home ribbon page into view and focus before it is used as
            // the tour anchor.
            UIElementFinder.SetFocusToRibbonBarItemLink(controller, ribbonControl, "rpcHome", "brNew");
            
            UIElementFinder.WaitForBackgroundProcess(ribbonControl.Dispatcher);

            // Maps the ribbon item name to the tour element id, so the tip attaches to the New
            // button below and to the right.
            Dictionary<string, string> rnGroupIds = new Dictionary<string, string>();
            rnGroupIds.Add("brNew", targerElementId);
            UIElementFinder.SetTourTargetElement(rnGroupIds, ribbonControl, "rpcHome", Placement.BottomRight);

            controller.MessageLogManager.AddMessageLog("Set Tour Element On New Project", "Set Tour Element On New Project", EventLogEntryType.Information);
        }

        /// <summary>
        /// open new vE project wizard window
        /// </summary>
        /// <param name="targerElementId"></param>
        public void ExecuteCreateProjectWizard(string targerElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Execute Create Project Wizard", "Entering into Execute Create Project Wizard", EventLogEntryType.Information);

            // Creates at most one wizard. A second call reuses the existing window.
            if (CreateProjectWizard == null)
            {
                CreateProjectWizard = CreateProjectForTour();

                // A null result means the create-project command could not run. The tour is closed
                // rather than left pointing at a window that does not exist.
                if (CreateProjectWizard == null)
                {
                    Controller.MessageLogManager.AddMessageLog("Fail to Create Project", "Fail to Create Project for Oracle", EventLogEntryType.Information);
                    FeatureTour.GetNavigator().Close();
                }
            }
        }

        /// <summary>
        /// highlight the oracle option and event handling for when window is render or not render
        /// </summary>
        /// <param name="targerElementId"></param>
        public void SetTourElementOnOracleProject(string targerElementId)
        {
            // Creates the wizard if needed. The window is shown through a queued dispatcher call,
            // so the handlers below are attached before it can render.
            ExecuteCreateProjectWizard(targerElementId);

            Controller.MessageLogManager.AddMessageLog("Entering into Set Tour Element on Oracle Project", "Entering into Set Tour Element on Oracle Project", EventLogEntryType.Information);

            if (CreateProjectWizard == null)
                return;

            // The rendered handler places the first tip inside the wizard. The closed handler ends
            // the tour when the user closes the wizard.
            CreateProjectWizard.ContentRendered += OnCreateProjectWizardWindowRendered;
            CreateProjectWizard.Closed += OnCreateProjectWizardWindowClosed;
        }

        /// <summary>
        /// highlight the oracle files on Project Setup Page
        /// </summary>
        /// <param name="targerElementId"></param>
        public void MoveToOracleFolderOrFilesOption(string targerElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Move OracleFolder Or FilesOption", "Entering into Move OracleFolder Or FilesOption", EventLogEntryType.Information);

            if (CreateProjectWizard == null)
                return;

            // Selecting the setup page makes the OracleFolder option visible before the tip is
            // placed on it.
            CreateProjectWizard.PLSetupPage.IsSelected = true;
            UIElementFinder.SetTourTargetElement(CreateProjectWizard.OracleFolder, targerElementId, Placement.LeftCenter);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element on OracleFolder Or FilesOption", "Set Tour Element on OracleFolder Or FilesOption", EventLogEntryType.Information);
        }

        /// <summary>
        /// highlight the drive option on File Select Page
        /// </summary>
        /// <param name="targerElementId"></param>
        public void MoveToDriveOption(string targerElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Move to Drive Option", "Entering into Move to Drive Option", EventLogEntryType.Information);

            if (CreateProjectWizard == null)
                return;

            // Switches to the file-selection page, then waits so its grid rows are built before
            // the visual tree is searched.
            CreateProjectWizard.FileSelectPage.IsSelected = true;
            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);

            // Takes the first grid row found in the file selector's visual tree and treats it as
            // the drive entry. If no row has been generated, the step leaves the tip where it was.
            var row = LayoutTreeHelper.GetVisualChildren(CreateProjectWizard.FolderAndFileSelection).OfType<RowControl>().FirstOrDefault();

            if (row == null) 
                return;

            UIElementFinder.SetTourTargetElement(row, targerElementId, Placement.LeftCenter);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element on Drive Option", "Set Tour Element on Drive Option", EventLogEntryType.Information);
        }

        /// <summary>
        /// highlight the PLSQLSample Project on File Select Page and auto-write the Sample Project path
        /// </summary>
        /// <param name="targerElementId"></param>
        public void SelectPLSQLSampleProject(string targerElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Select PLSQL Sample Project", "Entering into Select PLSQL Sample Project", EventLogEntryType.Information);

            if (CreateProjectWizard == null)
                return;

            // Typing the sample path into the path box is what brings the folder into the file
            // tree.
            CreateProjectWizard.FolderAndFileSelection.txtPath.Text = PLSQLSAMPLEPROJECTPATH;

            //wait for background process to completed
            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.FolderAndFileSelection.Dispatcher);

            // Reads the tree's current selection after the wait. If it is null or not a
            // VEFileSystem, no tip is placed.
            VEFileSystem row = CreateProjectWizard.FolderAndFileSelection.treeListControl1.SelectedItem as VEFileSystem;

            if (row == null)
                return;

            // Finds the rendered row whose bound RowData wraps that same selected object, so the
            // tip lands on the visible row of the sample folder.
            var tableGridRow = LayoutTreeHelper.GetVisualChildren(CreateProjectWizard.FolderAndFileSelection).OfType<RowControl>().FirstOrDefault(x => ((RowData)x.DataContext).Row == row);

            if(tableGridRow == null) 
                return;

            UIElementFinder.SetTourTargetElement(tableGridRow, targerElementId, Placement.LeftCenter);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element on PLSQL Sample Project", "Set Tour Element on PLSQL Sample Project", EventLogEntryType.Information);
        }

        /// <summary>
        /// open popup window for source code file filters 
        /// </summary>
        /// <param name="targerElementId"></param>
        public void SelectSourecCodeFileFilters(string targerElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Select Sourec Code File Filters", "Entering into Select Sourec Code File Filters", EventLogEntryType.Information);

            if (CreateProjectWizard == null)
                return;

            // Only one filter popup is opened per pass. A repeated call keeps the existing one.
            if (DirectoryFilterWindow == null)
            {
                DirectoryFilterWindow = AddItemTour();
                // Owning the popup by the wizard keeps it in front of the wizard.
                DirectoryFilterWindow.Owner = CreateProjectWizard;
                // Highlighting inside the popup waits until it has rendered, because its controls
                // are not laid out before that.
                DirectoryFilterWindow.ContentRendered += OndirectoryFilterWindow_ContentRendered;
            }
        }

        /// <summary>
        /// highlight the subfolder checkbox on popup window 
        /// </summary>
        /// <param name="targerElementId"></param>
        public void SelectSubFolderCheckBox(string targerElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Select SubFolder CheckBox", "Entering into Select SubFolder CheckBox", EventLogEntryType.Information);

            if (DirectoryFilterWindow == null)
                return;

            // Turns on subfolder scanning for the user, so the whole sample tree is included.
            DirectoryFilterWindow.ScanSubFolder.IsChecked = true;
            UIElementFinder.SetTourTargetElementToTreeNode(DirectoryFilterWindow.ScanSubFolder, targerElementId, Placement.TopCenter);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element on SubFolder CheckBox", "Set Tour Element on SubFolder CheckBox", EventLogEntryType.Information);
        }

        /// <summary>
        /// confirm the popup window and highlight the source code location on File Select Page
        /// </summary>
        /// <param name="targerElementId"></param>
        public void SetSourceCodeLocation(string targerElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Set Source Code Location", "Entering into Set Source Code Location", EventLogEntryType.Information);

            if (CreateProjectWizard == null)
                return;

            if (DirectoryFilterWindow == null)
                return;

            // Raises the OK button's Click event in code, running its Click handlers as if the
            // user had confirmed the filter.
            DirectoryFilterWindow.btnOk.RaiseEvent(new RoutedEventArgs(ButtonBase.ClickEvent));

            // After confirmation, the tip moves to the grid that lists the chosen source
            // locations.
            UIElementFinder.SetTourTargetElementToTreeNode(CreateProjectWizard.FolderAndFileSelection.gridControl1, targerElementId, Placement.TopCenter);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element on Source Code Location", "Set Tour Element on Source Code Location", EventLogEntryType.Information);

            // The popup's Ctrl+Right shortcut is removed because the popup's part of the tour is
            // over.
            DirectoryFilterWindow.PreviewKeyDown -= OnDirectoryFilterWindow_PreviewKeyDown;
        }

        /// <summary>
        /// select the Continue setup or Add more code Page and add event handling for highlight the Analyse Project and Add Code when radio button will be clicked
        /// </summary>
        /// <param name="targerElementId"></param>
        public void ContinueSetupORAddmorecode(string targerElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Continue Setup OR Add more code", "Entering into Continue Setup OR Add more code", EventLogEntryType.Information);

            if (CreateProjectWizard == null)
                return;

            // The popup is no longer needed, so the tour drops its reference.
            // OnCloseCreateNewOracleProject will then not try to close it.
            DirectoryFilterWindow = null;

            //Set to Add More Page
            CreateProjectWizard.AddMorePage.IsSelected = true;

            //add event handling
            CreateProjectWizard.AddMorePage.Loaded += OnCreateProjectWizardAddMorePageLoaded;
            // Expected to run once per wizard, since each call adds another subscription to both
            // radio buttons.
            CreateProjectWizard.rbAddCode.Click += OnAnalyseOrAddCode_Click;
            CreateProjectWizard.rbAnalyseProject.Click += OnAnalyseOrAddCode_Click;
        }

        /// <summary>
        /// Unsubscribe On Analyse Or Add Code_Click event
        /// </summary>
        public void Unsubscribe_OnAnalyseOrAddCode_Click()
        {
            // Does nothing if the wizard is already gone, because the buttons belong to it.
            if (CreateProjectWizard == null)
                return;

            CreateProjectWizard.rbAddCode.Click -= OnAnalyseOrAddCode_Click;
            CreateProjectWizard.rbAnalyseProject.Click -= OnAnalyseOrAddCode_Click;
        }

        /// <summary>
        /// highlight the project name on Project Name Page and auto-write the project name
        /// </summary>
        /// <param name="targerElementId"></param>
        public void SetProjectName(string targerElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Set Project Name", "Entering into Set Project Name", EventLogEntryType.Information);

            if (CreateProjectWizard == null)
                return;

            // Selects the name page before filling the name, so the tip is placed on a visible
            // text box.
            CreateProjectWizard.ProjectName.IsSelected = true;
            CreateProjectWizard.txtProjName.Text = PROJECTNAME;
            UIElementFinder.SetTourTargetElementToTreeNode(CreateProjectWizard.txtProjName, targerElementId, Placement.TopCenter);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element on Project Name", "Set Tour Element on Project Name", EventLogEntryType.Information);
        }

        /// <summary>
        /// highlight the Refresh Analysis Scheduler and add event handling when  radio button will be clicked
        /// </summary>
        /// <param name="targerElementId"></param>
        public void SetRefreshAnalysisScheduler(string targerElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Set Refresh Analysis Scheduler", "Entering into Set Refresh Analysis Scheduler", EventLogEntryType.Information);

            if (CreateProjectWizard == null)
                return;

            //Set to Scheduler Page
            CreateProjectWizard.SchedulerPage.IsSelected = true;

            // All three scheduling options share one handler, which moves the tip to the one
            // clicked.
            CreateProjectWizard.SchedulerControl.ManualAnalysisRB.Click += OnGrpScheduler_Click;
            CreateProjectWizard.SchedulerControl.SilentModeRB.Click += OnGrpScheduler_Click;
            CreateProjectWizard.SchedulerControl.ScheduleModeRB.Click += OnGrpScheduler_Click;

            // Initial tip on the silent-mode option, using the same TopLeft placement the click
            // handler uses for it.
            UIElementFinder.SetTourTargetElementToTreeNode(CreateProjectWizard.SchedulerControl.SilentModeRB, targerElementId, Placement.TopLeft);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element on Scheduler For Refresh Analysis", "Set Tour Element on Scheduler For Refresh Analysis", EventLogEntryType.Information);
        }

        /// <summary>
        /// Unsubscribe On GrpScheduler Click event
        /// </summary>
        public void Unsubscribe_OnGrpScheduler_Click()
        {
            if (CreateProjectWizard == null)
                return;

            CreateProjectWizard.SchedulerControl.ManualAnalysisRB.Click -= OnGrpScheduler_Click;
            CreateProjectWizard.SchedulerControl.SilentModeRB.Click -= OnGrpScheduler_Click;
            CreateProjectWizard.SchedulerControl.ScheduleModeRB.Click -= OnGrpScheduler_Click;
        }

        /// <summary>
        /// highlight the Lunch Analysis option on Finish page and added event handling for highlight the lunch analysis and finish buttons when radio button will be clicked
        /// </summary>
        /// <param name="targerElementId"></param>
        public void LunchAnalysis(string targerElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Lunch Analysis", "Entering into Lunch Analysis", EventLogEntryType.Information);

            if (CreateProjectWizard == null)
                return;

            //Set to Finish Page
            CreateProjectWizard.finishPage.IsSelected = true;

            // Both finish options share one handler, which re-targets the tip on click.
            CreateProjectWizard.rbAnalysis.Click += OnFinishRadioGroup_Click;
            CreateProjectWizard.rbProjSetup.Click += OnFinishRadioGroup_Click;


            UIElementFinder.SetTourTargetElementToTreeNode(CreateProjectWizard.rbAnalysis, targerElementId, Placement.TopCenter);
        }

        /// <summary>
        /// Unsubscribe On FinishRadioGroup Click event
        /// </summary>
        public void Unsubscribe_OnFinishRadioGroup_Click()
        {
            if (CreateProjectWizard == null)
                return;

            CreateProjectWizard.rbAnalysis.Click -= OnFinishRadioGroup_Click;
            CreateProjectWizard.rbProjSetup.Click -= OnFinishRadioGroup_Click;
        }

        /// <summary>
        /// auto-click on the finish button
        /// </summary>
        /// <param name="targerElementId"></param>
        public void FinishCreateNewProjectTour(string targerElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Finish Create New Project", "Entering into Finish Create New Project", EventLogEntryType.Information);

            if (CreateProjectWizard == null)
                return;

            // Removes the Ctrl+Right shortcut first, so a keypress during finishing cannot push
            // the tour another step.
            CreateProjectWizard.PreviewKeyDown -= OnCreateProjectWizard_PreviewKeyDown;

            //Finish creation.
            CreateProjectWizard.wizard.RaiseEvent(new RoutedEventArgs(ActiproSoftware.Windows.Controls.Wizard.Wizard.FinishEvent));
        }

        /// <summary>
        /// create and open new VE project wizard window
        /// </summary>
        /// <returns></returns>
        private CreateProjectWizard CreateProjectForTour()
        {
            // Returns null when the create-project command cannot run. ExecuteCreateProjectWizard
            // treats that as a failure and closes the tour.
            if (!Controller.CmdCreateProject.CanExecute())
            {
                return null;
            }

            // Opened in create-project mode with a fixed size, so tip positions stay where the
            // steps put them.
            CreateProjectWizard createProjectWizardWindow = new CreateProjectWizard(Controller.Engine, CreateProjectWizard.Mode.CreateProject);

            createProjectWizardWindow.ResizeMode = ResizeMode.NoResize;

            // The project manager's call is queued back onto the UI dispatcher from a worker task
            // instead of being made inline. This method therefore returns the window first, and
            // callers can attach handlers before it renders.
            Task.Factory.StartNew(() =>
            {
                Controller.Dispatcher.Invoke(() => Controller.ProjectManager.CreateProjectInternal(createProjectWizardWindow));
            });

            return createProjectWizardWindow;
        }

        /// <summary>
        /// create and open popup window for the file options
        /// </summary>
        /// <returns></returns>
        private DirectoryFilterWindow AddItemTour()
        {
            // The popup is built here with a fixed size; AddItem on the file selector receives
            // this instance.
            DirectoryFilterWindow foldersWindows = new DirectoryFilterWindow();
            foldersWindows.ResizeMode = ResizeMode.NoResize;

            // Same queued dispatcher pattern as CreateProjectForTour, so the caller can set Owner
            // and attach ContentRendered before the popup appears.
            Task.Factory.StartNew(() =>
            {
                CreateProjectWizard.FolderAndFileSelection.Dispatcher.Invoke(() => CreateProjectWizard.FolderAndFileSelection.AddItem(foldersWindows));
            });

            return foldersWindows;
        }


        #region PreviewKeyDown Event

        /// <summary>
        /// preview Key Down event For CreateProject Wizard
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCreateProjectWizard_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Accepts only Ctrl plus Right Arrow, with either Ctrl key and neither Shift nor Alt,
            // as the shortcut to advance.
            if (e.Key == Key.Right &&
                (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)) &&
                !Keyboard.IsKeyDown(Key.LeftShift) && !Keyboard.IsKeyDown(Key.RightShift) &&
                !Keyboard.IsKeyDown(Key.LeftAlt) && !Keyboard.IsKeyDown(Key.RightAlt))
            {
                if (!IsTourRunning())
                {
                    return;
                }

                // Marks the key as handled so the wizard does not also act on it, then advances
                // without the validation used by MoveToNextStep.
                e.Handled = true;
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext();
            }
        }

        /// <summary>
        /// preview Key Down event For Open popup window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDirectoryFilterWindow_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Same shortcut as the wizard's handler, attached to the filter popup while it is the
            // active window.
            if (e.Key == Key.Right &&
                (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)) &&
                !Keyboard.IsKeyDown(Key.LeftShift) && !Keyboard.IsKeyDown(Key.RightShift) &&
                !Keyboard.IsKeyDown(Key.LeftAlt) && !Keyboard.IsKeyDown(Key.RightAlt))
            {
                if (!IsTourRunning())
                {
                    return;
                }

                e.Handled = true;
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext();
            }
        }

        #endregion

        #region Event Handling for highlight the buttons

        /// <summary>
        /// event Handling of Analyze OR AddCode on AddMore Page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAnalyseOrAddCode_Click(object sender, RoutedEventArgs e)
        {
            // A click after this tour has ended detaches both radio handlers and leaves the tip
            // alone.
            if (!IsTourRunning())
            {
                Unsubscribe_OnAnalyseOrAddCode_Click();
                return;
            }

            // The sender is the clicked option, so the Step9 tip follows the user's choice between
            // adding more code and continuing.
            RadioButton radioItem = sender as RadioButton;

            //Set tour target element
            UIElementFinder.SetAndUpdateTargetElement(radioItem, "Create New Oracle Project Using File Tour Step9", Placement.TopCenter);
        }

        /// <summary>
        /// event Handling of grp scheduler on Scheduler page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGrpScheduler_Click(object sender, RoutedEventArgs e)
        {
            if (!IsTourRunning())
            {
                Unsubscribe_OnGrpScheduler_Click();
                return;
            }
            // TopLeft is the default for any option not matched by name below. For example,
            // clicking ScheduleModeRB places the tip to its right, so the tip does not cover the
            // controls nearby.
            Placement placement = Placement.TopLeft;
            RadioButton radioItem = sender as RadioButton;

            if (radioItem.Name.Equals("ManualAnalysisRB"))
                placement = Placement.LeftCenter;
            else if (radioItem.Name.Equals("SilentModeRB"))
                placement = Placement.TopLeft;
            else if (radioItem.Name.Equals("ScheduleModeRB"))
                placement = Placement.RightCenter;

            //Set tour target element
            UIElementFinder.SetAndUpdateTargetElement(radioItem, "Create New Oracle Project Using File Tour Step11", placement);
        }

        /// <summary>
        /// event Handling of FinishRadio Group on Finish page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFinishRadioGroup_Click(object sender, RoutedEventArgs e)
        {
            // A click after this tour has ended detaches both finish handlers.
            if (!IsTourRunning())
            {
                Unsubscribe_OnFinishRadioGroup_Click();
                return;
            }

            RadioButton radioItem = sender as RadioButton;

            //Set tour target element
            UIElementFinder.SetAndUpdateTargetElement(radioItem, "Create New Oracle Project Using File Tour Step12", Placement.TopCenter);
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Add Event handling for AddMore Page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCreateProjectWizardAddMorePageLoaded(object sender, RoutedEventArgs e)
        {
            Controller.MessageLogManager.AddMessageLog("Create Project Wizard AddMore Page Loaded", "Create Project Wizard AddMore Page Loaded", EventLogEntryType.Information);

            // Only a WizardPage sender is handled.
            WizardPage wizardPage = sender as WizardPage;

            if (wizardPage == null)
                return;

            // Detached at once, so only the first load of the page re-targets the tip.
            wizardPage.Loaded -= OnCreateProjectWizardAddMorePageLoaded;

            if (!IsTourRunning())
            {
                return;
            }

            // Walks up from the page to its window, so the handler works from the sender alone
            // without the shared wizard reference.
            CreateProjectWizard createProjectWizard = LayoutTreeHelper.GetVisualParents(wizardPage).FirstOrDefault(visual => visual is Window) as CreateProjectWizard;

            if (createProjectWizard == null)
                return;

            // Points the Step9 tip at the continue-setup option once the page is actually on
            // screen.
            UIElementFinder.SetAndUpdateTargetElement(createProjectWizard.rbAnalyseProject, "Create New Oracle Project Using File Tour Step9", Placement.TopCenter);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element on Add More Code or Continue Project Setup  ", "Set Tour Element on Add More Code or Continue Project Setup", EventLogEntryType.Information);
        }

        /// <summary>
        /// Add event handling For CreateProjectWizard when window will closed 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCreateProjectWizardWindowClosed(object sender, EventArgs e)
        {
            Controller.MessageLogManager.AddMessageLog("Create Project Wizard Window Closed Event Execute", "Create Project Wizard Window Closed Event Execute", EventLogEntryType.Information);

            // Only a wizard sender is acted on. Anything else leaves the tour running.
            CreateProjectWizard createProjectWizard = sender as CreateProjectWizard;

            if (createProjectWizard == null)
                return;

            createProjectWizard.Closed -= OnCreateProjectWizardWindowClosed;

            // Clearing both references before closing the tour makes later step methods and
            // OnCloseCreateNewOracleProject skip these windows.
            CreateProjectWizard = null;
            DirectoryFilterWindow = null;
            // Closing the wizard by any route ends the tour.
            FeatureTour.GetNavigator().Close();
        }

        /// <summary>
        /// Add event handling For CreateProjectWizard when window will Render 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCreateProjectWizardWindowRendered(object sender, EventArgs e)
        {
            Controller.MessageLogManager.AddMessageLog("Create Project Wizard Window Rendered", "Create Project Wizard Window Rendered", EventLogEntryType.Information);

            CreateProjectWizard createProjectWizard = sender as CreateProjectWizard;

            if (createProjectWizard == null)
                return;

            // One-shot handler: it detaches itself before the running-tour check, so it never
            // fires for a later render.
            createProjectWizard.ContentRendered -= OnCreateProjectWizardWindowRendered;

            if (!IsTourRunning())
            {
                return;
            }

            // Focus is moved to the wizard so the Ctrl+Right shortcut reaches it.
            createProjectWizard.Focus();

            // If the wizard opened already on the setup page, the language is set to PL/SQL and
            // the tour jumps to Step3, skipping the language choice. Otherwise the Step2 tip is
            // put on the Oracle button.
            if (createProjectWizard.PLSetupPage == createProjectWizard.wizard.SelectedPage)
            {
                createProjectWizard.CurrentSourceLocationLanguage = VELanguage.Pl_Sql;
                FeatureTour.GetNavigator().JumpIntoStep("Create New Oracle Project Using File Tour Step3");
            }
            else
            {
                UIElementFinder.SetAndUpdateTargetElement(createProjectWizard.cmdOracle, "Create New Oracle Project Using File Tour Step2", Placement.TopCenter);
            }

            Controller.MessageLogManager.AddMessageLog("Set Tour Element on Oracle Project  ", "Set Tour Element on Oracle Project", EventLogEntryType.Information);

            // Attached only after the first tip is placed, and removed again in
            // FinishCreateNewProjectTour.
            createProjectWizard.PreviewKeyDown += OnCreateProjectWizard_PreviewKeyDown;
        }

        /// <summary>
        /// Add event handling For DirectoryFilterWindow when window will Render 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OndirectoryFilterWindow_ContentRendered(object sender, EventArgs e)
        {
            Controller.MessageLogManager.AddMessageLog("Directory Filter Window Rendered", "Directory Filter Window Rendered", EventLogEntryType.Information);

            DirectoryFilterWindow directoryFilterWindow = sender as DirectoryFilterWindow;

            if (directoryFilterWindow == null)
                return;

            // One-shot, like the wizard's rendered handler: it detaches before checking that the
            // tour is still running.
            directoryFilterWindow.ContentRendered -= OndirectoryFilterWindow_ContentRendered;

            if (!IsTourRunning())
            {
                return;
            }

            directoryFilterWindow.Focus();

            // Every file extension in the popup is ticked, so all supported source types are
            // picked up from the sample folder.
            directoryFilterWindow.ExtentionList.ToList().ForEach(x => x.IsChecked = true);

            UIElementFinder.SetAndUpdateTargetElement(directoryFilterWindow.MaskTb, "Create New Oracle Project Using File Tour Step6", Placement.TopCenter);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element on Mask  ", "Set Tour Element on Mask", EventLogEntryType.Information);

            // Removed again in SetSourceCodeLocation once the popup has been confirmed.
            directoryFilterWindow.PreviewKeyDown += OnDirectoryFilterWindow_PreviewKeyDown;
        }

        #endregion
    }
}
