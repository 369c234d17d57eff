/*
 * Runs a guided tour that builds a PowerBuilder project from one sample folder, then edits that
 * project's source location to a second sample folder and refreshes its analysis. Each public step
 * method takes the step's target id, puts the create-project wizard or the directory filter window
 * into the state that step shows, attaches the tour target to a control, and calls GoNext only
 * when the navigator's current step id matches. The wizard and filter window live in two
 * properties shared by all steps and are cleared when the tour closes. Some steps advance from
 * window events or a task continuation instead, each with a hard-coded step id.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using ActiproSoftware.Windows.Controls.Wizard;
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.Grid;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.UserControls.File;
using Talmerex.VisualExpert.UI.Views;
using ThinkSharp.FeatureTouring.Models;
using ThinkSharp.FeatureTouring.Navigation;
using WPFConsole;


namespace Talmerex.VisualExpert.UI.Touring.Tours
{
    /// <summary>
    /// A PowerBuilder-only tour built on VETourBase. Nearly every step method returns at once while
    /// CreateProjectWizard is null, so the step that creates or opens the wizard must run before
    /// them.
    /// </summary>
    public class CreateNewPBCompareProjectTour : VETourBase
    {
        /// <summary>
        /// Passed to UIElementFinder.IsProjectExists when looking for a project made by this tour;
        /// VE_COMPAREPROJECTTOUR begins with the same text.
        /// </summary>
        public const string COMPAREPBPROJECTTOUR = "ComparePBProjectTour";
        /// <summary>
        /// Computed once per instance when the tour object is built; the format adds eight date
        /// digits, an underscore and six time digits. Two instances created in different seconds
        /// therefore propose different project names.
        /// </summary>
        public string VE_COMPAREPROJECTTOUR = "ComparePBProjectTour_" + DateTime.Now.ToString("yyyyMMdd_HHmmss"); 
        /// <summary>
        /// Sample source for the first analysis, under the machine-wide application data folder;
        /// the create pass reads it in SelectTourSampleProjectAnalysis1.
        /// </summary>
        private string TOURSAMPLEPROJECTPATHANALYSIS1 = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) +
                    "\\Talmerex\\VisualExpert\\Sample\\Sample PB Tour\\Comparison\\Analysis1";
        /// <summary>
        /// Differs from the first path only in its last folder; the edit pass loads it in
        /// SelectTourSampleProjectAnalysis2, so the refreshed analysis runs over different source.
        /// </summary>
        private string TOURSAMPLEPROJECTPATHANALYSIS2 = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) +
                    "\\Talmerex\\VisualExpert\\Sample\\Sample PB Tour\\Comparison\\Analysis2";
        /// <summary>
        /// Set in create mode by ExecuteCreateProjectWizard or in edit mode by
        /// EditProjectSourceCode. It is set to null when the tour closes, and most step methods
        /// treat null as "nothing to drive".
        /// </summary>
        private CreateProjectWizard createProjectWizard;
        public CreateProjectWizard CreateProjectWizard
        {
            get { return createProjectWizard; }
            set { createProjectWizard = value; }
        }
        /// <summary>
        /// Created only while null, in SelectSourecCodeFileFilters or
        /// SelectSourecCodeFileFiltersForEdit. ContinueSetupORAddmorecode clears it between the two
        /// phases so the edit phase opens a fresh window.
        /// </summary>
        public DirectoryFilterWindow DirectoryFilterWindow { get; set; }

        /// <summary>
        /// Hides the previous-step button: each step pushes wizard state forward and has no reverse
        /// action. Both windows start unset, so the first step must create the wizard.
        /// </summary>
        public CreateNewPBCompareProjectTour(string tourName, MainWindow controller)
            : base(tourName, controller)
        {
            ShowPreviousButton = false;
            Controller = controller;
            CreateProjectWizard = null;
            DirectoryFilterWindow = null;
        }

        /// <summary>
        /// Passes "Default" as the tour name and leaves Controller and ShowPreviousButton
        /// untouched.
        /// </summary>
        public CreateNewPBCompareProjectTour()
            : base("Default")
        {
        }

        /// <summary>
        /// Passes true for all three flags of the base EnableDisableAccessTo. EnableAccess passes
        /// false for the same flags after closing the tour's windows.
        /// </summary>
        public override void DisableAccess(string stepId = null)
        {
            EnableDisableAccessTo(Controller, true, true, true);
        }

        public override void EnableAccess(string stepId = null)
        {
            // Windows are closed and the logged close message written before access flags are
            // reset.
            CloseCreateNewPBCompareProjectTour();
            EnableDisableAccessTo(Controller, false, false, false);
        }

        /// <summary>
        /// Both overrides return false in every case. Progress comes only from the step methods and
        /// event handlers calling GoNext themselves.
        /// </summary>
        public override bool IsValidNextStepElement(object sender)
        {
            return false;
        }

        public override bool OnManualTourStepExecution(object sender)
        {
            return false;
        }

        /// <summary>
        /// Drops both window references before the base handling, so later step or event calls see
        /// null and return early.
        /// </summary>
        protected override void OnTourClosed(string tourName)
        {
            CreateProjectWizard = null;
            DirectoryFilterWindow = null;
            base.OnTourClosed(tourName);
        }

        /// <summary>
        /// Limits this tour to PowerBuilder.
        /// </summary>
        public override List<VELanguage> GetLanguages()
        {
            return new List<VELanguage> { VELanguage.PowerBuilder };
        }

        /// <summary>
        /// True only when the navigator's current tour is an instance of this class, not merely any
        /// running tour.
        /// </summary>
        public static bool IsTourRunning()
        {
            Tour tour = FeatureTour.GetNavigator().GetCurrentTour();

            return tour != null && tour is CreateNewPBCompareProjectTour;
        }

        /// <summary>
        /// Scans every project and stops at the first one IsProjectExists matches against
        /// COMPAREPBPROJECTTOUR. It returns false when no project matches or the list is empty.
        /// </summary>
        public static bool CheckCompareTourProjectExists(MainWindow controller)
        {
            List<Talmerex.VisualExpert.Engine.ADO.Project> allProjects = controller.Engine.Projects.GetAllProjects();

            foreach (Talmerex.VisualExpert.Engine.ADO.Project project in allProjects)
            {
                if (UIElementFinder.IsProjectExists(project.Name, COMPAREPBPROJECTTOUR))
                {
                    // Reopens the matched project only if nothing is loaded or a different project
                    // is current; if it is already current, nothing is reloaded.
                    if (!controller.Engine.HasProjectLoaded ||
                        project.Id != controller.Engine.CurrentProject.Id)
                    {
                        // The current project is closed before the match is opened. The wait
                        // afterwards lets the open finish before the caller continues.
                        controller.CmdCloseProject.Execute();
                        controller.ProjectManager.OpenProject(project, false);
                        UIElementFinder.WaitForBackgroundProcess(controller.Dispatcher);
                    }

                    // True is returned both when the project was just opened and when it was
                    // already current.
                    return true;
                }
            }

            return false;
        }

      
        /// <summary>
        /// Creates the create-mode wizard on the first call and advances when this step is current.
        /// If the wizard already exists the call does nothing beyond disabling access and logging.
        /// </summary>
        public void ExecuteCreateProjectWizard(string targetElementId)
        {
            FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetElementId);
            Controller.MessageLogManager.AddMessageLog("Entering into Execute Create Project Wizard", "Entering into Execute Create Project Wizard", EventLogEntryType.Information);
           
            if (CreateProjectWizard == null)
            {
                CreateProjectWizard = CreateProjectForTour();

                // CreateProjectForTour returns null when the create-project command cannot
                // execute; the tour is then closed rather than left waiting on a window that never
                // appears.
                if(CreateProjectWizard==null)
                {
                    Controller.MessageLogManager.AddMessageLog("Fail to Create Project", "Fail to Create Project for Oracle", EventLogEntryType.Information);
                    FeatureTour.GetNavigator().Close();
                }
                else if (IsValidStep(targetElementId))
                    FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext();
            }
        }

        /// <summary>
        /// Only subscribes handlers. The tour moves on when the wizard's content renders, through
        /// OnCreateProjectWizardWindowRendered and step id Step2.
        /// </summary>
        public void SetTourElementOnPBProject(string targetElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Set Tour Element on Power Builder Project", "Entering into Set Tour Element on Power Builder Project", EventLogEntryType.Information);
                  
            if (CreateProjectWizard == null)
                return;

            // Both handlers remove themselves on first call, so each fires once for this wizard
            // instance.
            CreateProjectWizard.ContentRendered += OnCreateProjectWizardWindowRendered;
            CreateProjectWizard.Closed += OnCreateProjectWizardWindowClosed;
        }

        /// <summary>
        /// Selects the PowerBuilder page, sets the wizard's source version to a Version of 17.0 and
        /// its language to PowerBuilder, then points the tour at the pbfolder control below it.
        /// </summary>
        public void MoveToPBFolderOrFilesOption(string targetElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Move Power Builder Folder Or FilesOption", "Entering into Move Power Builder Folder Or FilesOption", EventLogEntryType.Information);
                  
            if (CreateProjectWizard == null)
                return;

            CreateProjectWizard.PBSelectPage.IsSelected = true;
            CreateProjectWizard.CurrentSourceLocationVersion = new Version(17, 0);
            CreateProjectWizard.CurrentSourceLocationLanguage = VELanguage.PowerBuilder;
            // The wait runs between the page change and targeting so that pbfolder is laid out
            // before it is used as a target.
            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
            UIElementFinder.SetTourTargetElement(CreateProjectWizard.pbfolder, targetElementId, ThinkSharp.FeatureTouring.Placement.Bottom);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element on Power Builder Folder Or FilesOption", "Set Tour Element on Power Builder Folder Or FilesOption", EventLogEntryType.Information);

            if (IsValidStep(targetElementId))
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext();
        }

        public void MoveToDriveOption(string targetElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Move to Drive Option", "Entering into Move to Drive Option", EventLogEntryType.Information);
            if (CreateProjectWizard == null)
                return;

            // Switching to the file-selection page must come before the visual-tree search below,
            // which finds row controls only on the page now shown.
            CreateProjectWizard.FileSelectPage.IsSelected = true;
            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);

            // Takes the first RowControl in the folder-and-file selection's visual tree as the
            // drive row. If none is realised yet, the step returns without targeting or advancing.
            var rowControlOfDriveStep7 = LayoutTreeHelper.GetVisualChildren(CreateProjectWizard.FolderAndFileSelection).OfType<RowControl>().FirstOrDefault();

            if (rowControlOfDriveStep7 == null)
                return;

            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
            UIElementFinder.SetTourTargetElement(rowControlOfDriveStep7, targetElementId, ThinkSharp.FeatureTouring.Placement.Bottom);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element on Drive Option", "Set Tour Element on Drive Option", EventLogEntryType.Information);

            if (IsValidStep(targetElementId))
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext();
        }

        /// <summary>
        /// Loads the first sample folder into the file selector and targets the grid row of the
        /// item that becomes selected.
        /// </summary>
        public void SelectTourSampleProjectAnalysis1(string targetElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Select Power Builder Compare Sample Project", "Entering into Select Power Builder Compare Sample Project", EventLogEntryType.Information);
            if (CreateProjectWizard == null)
                return;

            // A missing sample folder logs the path as an exception and closes the whole tour,
            // since later steps depend on this source.
            if (!System.IO.Directory.Exists(TOURSAMPLEPROJECTPATHANALYSIS1))
            {
                Controller.MessageLogManager.AddMessageLog("Power Builder Compare Sample Project not found for Tour", new Exception(TOURSAMPLEPROJECTPATHANALYSIS1));
                FeatureTour.GetNavigator().Close();
                return;

            }

            // Typing the path is the only input given; the selected tree item is read only after
            // the wait that follows.
            CreateProjectWizard.FolderAndFileSelection.txtPath.Text = TOURSAMPLEPROJECTPATHANALYSIS1;

            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.FolderAndFileSelection.Dispatcher);

            var selectedRow = CreateProjectWizard.FolderAndFileSelection.treeListControl1.SelectedItem as VEFileSystem;

            // If nothing is selected, or the selection is not a VEFileSystem, the step stops
            // without advancing.
            if (selectedRow == null)
                return;

            // Matches by object identity: the row control whose RowData.Row is the same
            // VEFileSystem instance that the tree reports as selected.
            var rowControlOfDriveStep7 = LayoutTreeHelper.GetVisualChildren(CreateProjectWizard.FolderAndFileSelection).OfType<RowControl>().FirstOrDefault(x => ((RowData)x.DataContext).Row == selectedRow);

            if (rowControlOfDriveStep7 == null)
                return;

            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
            UIElementFinder.SetTourTargetElement(rowControlOfDriveStep7, targetElementId, ThinkSharp.FeatureTouring.Placement.Bottom);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element on Power Builder Compare Sample Project", "Set Tour Element on Power Builder Compare Sample Project", EventLogEntryType.Information);

            if (IsValidStep(targetElementId))
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext();
        }


        /// <summary>
        /// Opens the directory filter window only once per phase. It does not advance here;
        /// OnDirectoryFilterWindowClosed targets Step8 after the filter window's AddItem call
        /// returns.
        /// </summary>
        public void SelectSourecCodeFileFilters(string targetElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Select Sourec Code File Filters", "Entering into Select Sourec Code File Filters", EventLogEntryType.Information);
            if (CreateProjectWizard == null)
                return;

            if (DirectoryFilterWindow == null)
            {
                DirectoryFilterWindow = new DirectoryFilterWindow();
                // The step id given here is the one targeted and advanced to after AddItem
                // returns, not the current step.
                AddItemTour(DirectoryFilterWindow, "Create New PB Compare Project Tour Step8");
                // Owner is set after AddItemTour has queued AddItem on the dispatcher through a
                // task. ContentRendered is hooked here for the first render.
                DirectoryFilterWindow.Owner = CreateProjectWizard;
                DirectoryFilterWindow.ContentRendered += OndirectoryFilterWindow_ContentRendered;
            }
        }

        /// <summary>
        /// Ticks the scan-subfolders box, then targets it to the right.
        /// </summary>
        public void SelectSubFolderCheckBox(string targetElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Select SubFolder CheckBox", "Entering into Select SubFolder CheckBox", EventLogEntryType.Information);
            if (DirectoryFilterWindow == null)
                return;

            // The box is ticked before targeting so the tour shows it in its checked state.
            DirectoryFilterWindow.ScanSubFolder.IsChecked = true;

            UIElementFinder.WaitForBackgroundProcess(DirectoryFilterWindow.Dispatcher);
            UIElementFinder.SetTourTargetElementToTreeNode(DirectoryFilterWindow.ScanSubFolder, targetElementId,
                ThinkSharp.FeatureTouring.Placement.Right);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element on SubFolder CheckBox", "Set Tour Element on SubFolder CheckBox", EventLogEntryType.Information);

            if (IsValidStep(targetElementId))
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext();
        }


        /// <summary>
        /// Ends the filter step by raising a Click routed event on the OK button through the
        /// window's dispatcher, as if the user clicked it.
        /// </summary>
        public void SetSourceCodeLocation(string targetElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Set Source Code Location", "Entering into Set Source Code Location", EventLogEntryType.Information);
            if (CreateProjectWizard == null)
                return;

            if (DirectoryFilterWindow == null)
                return;

            UIElementFinder.WaitForBackgroundProcess(DirectoryFilterWindow.Dispatcher);
            // No GoNext here. The continuation set up in AddItemTour advances to Step8 once
            // AddItem returns.
            DirectoryFilterWindow.Dispatcher.Invoke(
                new Action(() => DirectoryFilterWindow.btnOk.RaiseEvent(new RoutedEventArgs(Button.ClickEvent))));
        }


        /// <summary>
        /// Moves the wizard to the add-more page; targeting and advancing happen in
        /// OnCreateProjectWizardAddMorePageLoaded.
        /// </summary>
        public void ContinueSetupORAddmorecode(string targetElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Continue Setup OR Add more code", "Entering into Continue Setup OR Add more code", EventLogEntryType.Information);
            if (CreateProjectWizard == null)
                return;

            // The first phase's filter window is forgotten here so
            // SelectSourecCodeFileFiltersForEdit, which creates one only while null, can open a
            // new window later.
            DirectoryFilterWindow = null;
            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
            CreateProjectWizard.AddMorePage.IsSelected = true;
            // Loaded is hooked after the page is selected. The handler unhooks itself, so
            // reselecting the page does not run it twice.
            CreateProjectWizard.AddMorePage.Loaded += OnCreateProjectWizardAddMorePageLoaded;
        }

        /// <summary>
        /// Moves to the project-name page, fills in VE_COMPAREPROJECTTOUR and targets the text box.
        /// </summary>
        public void SetProjectName(string targetElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Set Project Name", "Entering into Set Project Name", EventLogEntryType.Information);
            if (CreateProjectWizard == null)
                return;

            CreateProjectWizard.ProjectName.IsSelected = true;
            // This name begins with COMPAREPBPROJECTTOUR, the same text EditProjectSourceCode and
            // CheckCompareTourProjectExists pass to IsProjectExists to find this project again.
            CreateProjectWizard.txtProjName.Text = VE_COMPAREPROJECTTOUR;
            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);

            UIElementFinder.SetTourTargetElementToTreeNode(CreateProjectWizard.txtProjName, targetElementId,
                ThinkSharp.FeatureTouring.Placement.Right);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element on Project Name", "Set Tour Element on Project Name", EventLogEntryType.Information);
            if (IsValidStep(targetElementId))
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext();
        }

        /// <summary>
        /// Moves to the scheduler page and ticks the manual-analysis option. The tour target is
        /// placed to the left of it.
        /// </summary>
        public void SetRefreshAnalysisScheduler(string targetElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Set Refresh Analysis Scheduler", "Entering into Set Refresh Analysis Scheduler", EventLogEntryType.Information);
            if (CreateProjectWizard == null)
                return;

            CreateProjectWizard.SchedulerPage.IsSelected = true;
            CreateProjectWizard.SchedulerControl.ManualAnalysisRB.IsChecked = true;
            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);

            UIElementFinder.SetTourTargetElementToTreeNode(CreateProjectWizard.SchedulerControl.ManualAnalysisRB, targetElementId,
                ThinkSharp.FeatureTouring.Placement.Left);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element on Scheduler For Refresh Analysis", "Set Tour Element on Scheduler For Refresh Analysis", EventLogEntryType.Information);
            if (IsValidStep(targetElementId))
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext();
        }

        /// <summary>
        /// Moves to the finish page and targets rbAnalysis; nothing is chosen on that page here.
        /// </summary>
        public void LunchAnalysis(string targetElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Lunch Analysis", "Entering into Lunch Analysis", EventLogEntryType.Information);
            if (CreateProjectWizard == null)
                return;

            CreateProjectWizard.finishPage.IsSelected = true;
            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);

            UIElementFinder.SetTourTargetElementToTreeNode(CreateProjectWizard.rbAnalysis, targetElementId,
                ThinkSharp.FeatureTouring.Placement.Right);

            if (IsValidStep(targetElementId))
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext();
        }

        /// <summary>
        /// Completes the create wizard by raising the Actipro Wizard.FinishEvent on its wizard
        /// control after a wait. This step has no GoNext.
        /// </summary>
        public void FinishCreateNewProject(string targetElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Finish Create New Project", "Entering into Finish Create New Project", EventLogEntryType.Information);
            if (CreateProjectWizard == null)
                return;

            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
            CreateProjectWizard.wizard.RaiseEvent(new RoutedEventArgs(Wizard.FinishEvent));
        }

        /*Edit Project Source Code*/

        public void EditProjectSourceCode(string targetElementId)
        {
            // Starts the edit phase on the loaded tour project. It stops unless this tour is
            // running, a project is loaded and its name matches COMPAREPBPROJECTTOUR.
            Controller.MessageLogManager.AddMessageLog("Entering into Edit Project Source Code", "Entering into Edit Project Source Code", EventLogEntryType.Information);
            
            if (!IsTourRunning())
                return;

            if (!Controller.Engine.HasProjectLoaded)
                return;

            if (!UIElementFinder.IsProjectExists(Controller.Engine.CurrentProject.ProjectName, COMPAREPBPROJECTTOUR))
                return;

            var analyse = Controller.Engine.CurrentProject.GetAnalyse(Controller.Engine.AnalyseId);

            // A missing analysis, or one whose status is anything but Completed, leaves nothing to
            // edit. The project is removed and, only if removal succeeds, closed; no wizard is
            // opened.
            if (analyse == null || analyse.AnalyseStatus != Status.Completed)
            {
                var result = Controller.Engine.Projects.RemoveProject(Controller.Engine.CurrentProject.GetCurrentProject());

                if (result)
                {
                    Controller.CmdCloseProject.Execute();
                }

                return;
            }

            // Only the first source code location is edited; if the project has none, the step
            // ends without a wizard.
            var sourceCodeLocation = Controller.Engine.CurrentProject.GetAllSourceCodeLocations().FirstOrDefault();

            if (sourceCodeLocation == null)
                return;

            Controller.MessageLogManager.AddMessageLog("Entering into Execute Create Project Wizard For Edit Source Code", "Entering into Execute Create Project Wizard For Edit Source Code", EventLogEntryType.Information);
            // Replaces CreateProjectWizard with an edit-mode wizard bound to that location. The
            // create-mode instance is no longer referenced by the tour.
            CreateProjectWizard = new CreateProjectWizard(Controller.Engine, sourceCodeLocation);
            CreateProjectWizard.ResizeMode = ResizeMode.NoResize;

            // ShowDialog is run on the UI dispatcher from a background task, so the task blocks
            // while the modal wizard is open but this method returns at once.
            Task.Factory.StartNew(() =>
            {
                Controller.Dispatcher.Invoke(new Action(() => CreateProjectWizard.ShowDialog()));
            });

            // Both handlers are attached on the calling thread after the show has been queued.
            // Rendering leads to OnEditProjectWizardWindowRendered, which loads the second sample
            // folder.
            CreateProjectWizard.ContentRendered += OnEditProjectWizardWindowRendered;
            CreateProjectWizard.Closed += OnCreateProjectWizardWindowClosed;
        }

        /// <summary>
        /// Edit-phase counterpart of SelectSourecCodeFileFilters; after AddItem returns, the
        /// continuation targets Step17 instead of Step8.
        /// </summary>
        public void SelectSourecCodeFileFiltersForEdit(string targetElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Select Sourec Code File Filters For Edit Source Code", "Entering into Select Sourec Code File Filters For Edit Source Code", EventLogEntryType.Information);
            if (CreateProjectWizard == null)
                return;

            if (DirectoryFilterWindow == null)
            {
                // FileSystemTarget is cleared before the new filter window is added, so the edit
                // does not start from the location's existing targets.
                CreateProjectWizard.FolderAndFileSelection.FileSystemTarget.Clear();
                DirectoryFilterWindow = new DirectoryFilterWindow();
                AddItemTour(DirectoryFilterWindow, "Create New PB Compare Project Tour Step17");
                DirectoryFilterWindow.Owner = CreateProjectWizard;
                DirectoryFilterWindow.ContentRendered += OnEditdirectoryFilterWindow_ContentRendered;
            }
        }

        /// <summary>
        /// Same as SelectSubFolderCheckBox but without the closing log entry.
        /// </summary>
        public void SelectSubFolderCheckBoxForEdit(string targetElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Select SubFolder CheckBox For Edit Source Code", "Entering into Select SubFolder CheckBox For Edit Source Code", EventLogEntryType.Information);
            if (DirectoryFilterWindow == null)
                return;

            DirectoryFilterWindow.ScanSubFolder.IsChecked = true;

            UIElementFinder.WaitForBackgroundProcess(DirectoryFilterWindow.Dispatcher);
            UIElementFinder.SetTourTargetElementToTreeNode(DirectoryFilterWindow.ScanSubFolder, targetElementId,
                ThinkSharp.FeatureTouring.Placement.Right);

            if (IsValidStep(targetElementId))
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext();
        }

        /// <summary>
        /// Clicks OK on the edit-phase filter window through its dispatcher. The advance to Step17
        /// comes from the AddItemTour continuation.
        /// </summary>
        public void SetSourceCodeLocationForEdit(string targetElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Set Source Code Location For Edit Source Code", "Entering into Set Source Code Location For Edit Source Code", EventLogEntryType.Information);
            if (CreateProjectWizard == null)
                return;

            if (DirectoryFilterWindow == null)
                return;

            DirectoryFilterWindow.Dispatcher.Invoke(
                new Action(() => DirectoryFilterWindow.btnOk.RaiseEvent(new RoutedEventArgs(Button.ClickEvent))));
        }

        /// <summary>
        /// Edit-phase version of SelectTourSampleProjectAnalysis1 for the second sample folder. It
        /// targets the matched row to the right through SetAndUpdateTargetElement.
        /// </summary>
        public void SelectTourSampleProjectAnalysis2(string targetElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Select Power Builder Compare Sample Project for 2 Analysis", "Entering into Select Power Builder Compare Sample Project for 2 Analysis", EventLogEntryType.Information);
            if (CreateProjectWizard == null)
                return;

            // A missing second sample folder logs its path and closes the tour, leaving the edit
            // wizard to CloseCreateNewPBCompareProjectTour.
            if (!System.IO.Directory.Exists(TOURSAMPLEPROJECTPATHANALYSIS2))
            {
                Controller.MessageLogManager.AddMessageLog("Power Builder Compare Sample Project not found for 2 Analysis", new Exception(TOURSAMPLEPROJECTPATHANALYSIS2));
                FeatureTour.GetNavigator().Close();
                return;

            }

            CreateProjectWizard.FolderAndFileSelection.txtPath.Text = TOURSAMPLEPROJECTPATHANALYSIS2;

            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.FolderAndFileSelection.Dispatcher);

            var selectedRow = CreateProjectWizard.FolderAndFileSelection.treeListControl1.SelectedItem as VEFileSystem;

            if (selectedRow == null)
                return;

            // Same identity match as in the first analysis: the RowControl whose RowData.Row is
            // the selected VEFileSystem.
            var rowControlOfDriveStep7 = LayoutTreeHelper.GetVisualChildren(CreateProjectWizard.FolderAndFileSelection).OfType<RowControl>().FirstOrDefault(x => ((RowData)x.DataContext).Row == selectedRow);

            if (rowControlOfDriveStep7 == null)
                return;

            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);           
            UIElementFinder.SetAndUpdateTargetElement(rowControlOfDriveStep7, targetElementId,
                ThinkSharp.FeatureTouring.Placement.Right);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element on Power Builder Compare Sample Project", "Set Tour Element on Power Builder Compare Sample Project", EventLogEntryType.Information);

            if (IsValidStep(targetElementId))
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext();

        }

        /// <summary>
        /// Finishes the edit wizard, then queues an analysis refresh on the UI dispatcher and
        /// closes the tour once that queued work completes.
        /// </summary>
        public void FinishEditProjectSourceCode(string targetElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Finish Edit Source Code", "Entering into Finish Edit Source Code", EventLogEntryType.Information);
            
            if (CreateProjectWizard == null)
                return;
            
            // The finish event is raised before the wait so the wizard's finish handling can run
            // before the refresh is queued.
            CreateProjectWizard.wizard.RaiseEvent(new RoutedEventArgs(Wizard.FinishEvent));
            UIElementFinder.WaitForBackgroundProcess(Controller.Dispatcher);

            // BeginInvoke returns a DispatcherOperation whose Completed event fires after the
            // refresh call returns; OnEditProject_Completed then closes the tour.
            Controller.Dispatcher.BeginInvoke(new Action(() =>
            {                
                Controller.AnalysisManager.RefreshAnalysisInternal(true);
            })).Completed += OnEditProject_Completed;
        }
        
        /// <summary>
        /// Closing the tour ends the edit phase; through EnableAccess this also closes any open
        /// tour windows.
        /// </summary>
        private void OnEditProject_Completed(object sender, EventArgs e)
        {
            FeatureTour.GetNavigator().Close();
        }

        /// <summary>
        /// Compares case-insensitively, so "create new pb compare project tour step2" matches
        /// "Create New PB Compare Project Tour Step2". With no current step it returns false and no
        /// caller advances.
        /// </summary>
        public static bool IsValidStep(string validStepId)
        {
            string currentStepId = FeatureTour.GetNavigator().GetCurrentTourCurrentStepId();
            if (currentStepId == null) return false;
            return currentStepId.Equals(validStepId, StringComparison.OrdinalIgnoreCase);
        }


        /// <summary>
        /// Returns the new wizard before it is shown, or null when the create-project command
        /// cannot execute.
        /// </summary>
        private CreateProjectWizard CreateProjectForTour()
        {
            CreateProjectWizard createProjectWizardWindow;
            if (!Controller.CmdCreateProject.CanExecute())
            {
                return null;
            }
            // Built in CreateProject mode with resizing disabled; this is the instance that all
            // create-phase steps drive.
            createProjectWizardWindow = new CreateProjectWizard(Controller.Engine, CreateProjectWizard.Mode.CreateProject);
            createProjectWizardWindow.ResizeMode = ResizeMode.NoResize;

            //1. Display the window asynchronously


            Task.Factory.StartNew(() =>
            {
                // CreateProjectInternal runs on the UI dispatcher from a background task, so this
                // method does not wait for it.
                Controller.Dispatcher.Invoke(new Action(() => Controller.ProjectManager.CreateProjectInternal(createProjectWizardWindow)));
            });
            // The caller gets the window reference at once, while the dispatched call may still be
            // running.
            return createProjectWizardWindow;
        }

        /// <summary>
        /// Queues the filter window's AddItem on the file selection's dispatcher. The given step id
        /// is targeted once that call returns.
        /// </summary>
        private void AddItemTour(DirectoryFilterWindow foldersWindows, string nextStepIdAfterFilterWindowIsClosed)
        {
            foldersWindows.ResizeMode = ResizeMode.NoResize;

            Task.Factory.StartNew(() =>
            {
                // The continuation runs when the task ends in any state, including a fault thrown
                // by AddItem, because ContinueWith is called without options.
                CreateProjectWizard.FolderAndFileSelection.Dispatcher.Invoke(new Action(() => CreateProjectWizard.FolderAndFileSelection.AddItem(foldersWindows)));
            }).ContinueWith(t => OnDirectoryFilterWindowClosed(nextStepIdAfterFilterWindowIsClosed));
        }

        /// <summary>
        /// Runs from the task continuation, off the UI thread, so all UI access goes through the
        /// file selection's dispatcher.
        /// </summary>
        private void OnDirectoryFilterWindowClosed(string nextStepElementId)
        {         
            if (CreateProjectWizard == null)
                return;

            // The wait can last while the tour closes and nulls CreateProjectWizard, which is why
            // the null check is repeated after it.
            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.FolderAndFileSelection.Dispatcher);

            if (CreateProjectWizard == null)
                return;

            // Targets gridControl1 with the step id given to AddItemTour, then advances only if
            // that id is now the current step.
            CreateProjectWizard.FolderAndFileSelection.Dispatcher.Invoke(new Action(() =>
            { 
                UIElementFinder.SetTourTargetElementToTreeNode(CreateProjectWizard.FolderAndFileSelection.gridControl1, nextStepElementId,
                    ThinkSharp.FeatureTouring.Placement.Right);

                if (IsValidStep(nextStepElementId))
                    FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext();
            }));
        }

        /// <summary>
        /// Called from EnableAccess. It closes and forgets the filter window before its owner, the
        /// wizard, then writes one log entry even if neither window existed.
        /// </summary>
        private void CloseCreateNewPBCompareProjectTour()
        {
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

            Controller.MessageLogManager.AddMessageLog("Create New PB Compare Project Tour Closed", "Create New PB Compare Project Tour Closed", EventLogEntryType.Information);
        }

        /// <summary>
        /// Only unhooks itself; it leaves CreateProjectWizard set, so the reference stays until the
        /// tour closes or EditProjectSourceCode replaces it.
        /// </summary>
        private void OnCreateProjectWizardWindowClosed(object sender, EventArgs e)
        {
            var window = sender as CreateProjectWizard;

            if (window == null)
                return;

            window.Closed -= OnCreateProjectWizardWindowClosed;
        }

        /// <summary>
        /// Fires once per edit wizard. It focuses the window and loads the second sample folder as
        /// step Step14.
        /// </summary>
        private void OnEditProjectWizardWindowRendered(object sender, EventArgs e)
        {
            Controller.MessageLogManager.AddMessageLog("Create Project Wizard Window Rendered For Edit Source Code", "Create Project Wizard Window Rendered For Edit Source Code", EventLogEntryType.Information);
            var window = sender as CreateProjectWizard;

            if (window == null)
                return;

            window.ContentRendered -= OnEditProjectWizardWindowRendered;
            window.Focus();

            SelectTourSampleProjectAnalysis2("Create New PB Compare Project Tour Step14");

            // SelectTourSampleProjectAnalysis2 already advances when Step14 is current. This
            // second check moves on only if the step is still Step14, for example when that method
            // returned before its own check.
            if (IsValidStep("Create New PB Compare Project Tour Step14"))
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext();
        }

        /// <summary>
        /// Fires once per create wizard. It focuses the window and targets cmdPB as step Step2,
        /// advancing when that step is current.
        /// </summary>
        private void OnCreateProjectWizardWindowRendered(object sender, EventArgs e)
        {
            Controller.MessageLogManager.AddMessageLog("Create Project Wizard Window Rendered", "Create Project Wizard Window Rendered", EventLogEntryType.Information);
            var window = sender as CreateProjectWizard;

            if (window == null)
                return;

            window.ContentRendered -= OnCreateProjectWizardWindowRendered;
            window.Focus();

            UIElementFinder.WaitForBackgroundProcess(window.Dispatcher);
            UIElementFinder.SetAndUpdateTargetElement(window.cmdPB, "Create New PB Compare Project Tour Step2",
                ThinkSharp.FeatureTouring.Placement.Right);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element on Power Builder Compare Sample Project  ", "Set Tour Element on Power Builder Compare Sample Project", EventLogEntryType.Information);

            if (IsValidStep("Create New PB Compare Project Tour Step2"))
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext();
        }

        /// <summary>
        /// Fires once per first-phase filter window. It ticks every extension check box, then
        /// targets the mask text box as step Step6.
        /// </summary>
        private void OndirectoryFilterWindow_ContentRendered(object sender, EventArgs e)
        {
            Controller.MessageLogManager.AddMessageLog("Directory Filter Window Rendered", "Directory Filter Window Rendered", EventLogEntryType.Information);
            var window = sender as DirectoryFilterWindow;
            if (window == null)
                return;

            window.ContentRendered -= OndirectoryFilterWindow_ContentRendered;
            window.Focus();

            //Check all extension check boxes
            window.ExtentionList.ToList().ForEach(x => x.IsChecked = true);

            UIElementFinder.WaitForBackgroundProcess(window.Dispatcher);
            UIElementFinder.SetAndUpdateTargetElement(window.MaskTb, "Create New PB Compare Project Tour Step6",
                ThinkSharp.FeatureTouring.Placement.Right);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element on Mask  ", "Set Tour Element on Mask", EventLogEntryType.Information);

            if (IsValidStep("Create New PB Compare Project Tour Step6"))
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext();
        }

        /// <summary>
        /// Same as OndirectoryFilterWindow_ContentRendered for the edit phase, with step id Step15.
        /// </summary>
        private void OnEditdirectoryFilterWindow_ContentRendered(object sender, EventArgs e)
        {
            Controller.MessageLogManager.AddMessageLog("Directory Filter Window Rendered For Edit Sorce Code", "Directory Filter Window Rendered For Edit Sorce Code", EventLogEntryType.Information);
           
            var window = sender as DirectoryFilterWindow;

            if (window == null)
                return;

            window.ContentRendered -= OnEditdirectoryFilterWindow_ContentRendered;
            window.Focus();

            //Check all extension check boxes
            window.ExtentionList.ToList().ForEach(x => x.IsChecked = true);

            UIElementFinder.WaitForBackgroundProcess(window.Dispatcher);
            UIElementFinder.SetAndUpdateTargetElement(window.MaskTb, "Create New PB Compare Project Tour Step15",
                ThinkSharp.FeatureTouring.Placement.Right);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element on Mask For Edit Source Code", "Set Tour Element on Mask For Edit Source Code", EventLogEntryType.Information);
            if (IsValidStep("Create New PB Compare Project Tour Step15"))
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext();
        }

        /// <summary>
        /// Runs once when the add-more page loads. It finds the hosting wizard by walking up the
        /// page's visual parents to the first Window.
        /// </summary>
        private void OnCreateProjectWizardAddMorePageLoaded(object sender, RoutedEventArgs e)
        {
            Controller.MessageLogManager.AddMessageLog("Create Project Wizard AddMore Page Loaded", "Create Project Wizard AddMore Page Loaded", EventLogEntryType.Information);
            
            var page = sender as WizardPage;

            if (page == null)
                return;

            page.Loaded -= OnCreateProjectWizardAddMorePageLoaded;

            // The wizard is taken from the visual tree rather than from the CreateProjectWizard
            // property. If the first Window ancestor is not a CreateProjectWizard, the handler
            // stops.
            var createProjectWizard = LayoutTreeHelper.GetVisualParents(page, null).FirstOrDefault(visual => visual is Window) as CreateProjectWizard;
            if (createProjectWizard == null)
                return;

            UIElementFinder.WaitForBackgroundProcess(createProjectWizard.Dispatcher);

            // Targets rbAnalyseProject as step Step9, then advances when Step9 is current.
            UIElementFinder.SetAndUpdateTargetElement(createProjectWizard.rbAnalyseProject, "Create New PB Compare Project Tour Step9",
                ThinkSharp.FeatureTouring.Placement.Right);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element on Add More Code or Continue Power Builder Compare Sample Project Setup  ", "Set Tour Element on Add More Code or Continue Power Builder Compare Sample Project Setup", EventLogEntryType.Information);

            if (IsValidStep("Create New PB Compare Project Tour Step9"))
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext();
        }
    }
}
