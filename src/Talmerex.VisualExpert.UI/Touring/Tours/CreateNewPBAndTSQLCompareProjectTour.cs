/*
 * Drives a guided feature tour that builds a comparison project from sample PB and TSQL folders
 * and then edits it, by operating the project wizard and the directory filter windows on the
 * user's behalf. Each public step method receives the id of a tour step. It switches a wizard page
 * or sets a control, waits for the dispatcher to drain, attaches the tour's target to a visible
 * element, and advances the tour only when the navigator's current step id matches. The wizard and
 * the filter window live in two properties that most steps require to be non-null, and both are
 * cleared when the tour closes or access is re-enabled. Windows are shown through tasks that
 * marshal onto a dispatcher, so several steps continue from ContentRendered, Loaded or
 * task-continuation callbacks rather than inside the calling method.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.UI.UserControls.File;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Primitives;
using ThinkSharp.FeatureTouring;
using ThinkSharp.FeatureTouring.Models;
using ThinkSharp.FeatureTouring.Navigation;
using ActiproSoftware.Windows.Controls.Wizard;
using DevExpress.Xpf.Grid;
using WPFConsole;
using DevExpress.Mvvm.UI;
using System.Threading.Tasks;
namespace Talmerex.VisualExpert.UI.Touring.Tours
{

    /// <summary>
    /// One instance carries the state for the whole run: the wizard window it drives and the filter
    /// window currently open inside it.
    /// </summary>
    public class CreateNewPBAndTSQLCompareProjectTour : VETourBase
    {
        /// <summary>
        /// Project name the tour gives the project it creates. SetProjectName types it into the
        /// wizard, and CheckCompareTourProjectExists searches for it case-insensitively, so
        /// changing it changes both.
        /// </summary>
        public const string VE_COMPAREPROJECTTOUR = "VE_Compare_PB_TSQL_ProjectTour";
        /// <summary>
        /// Wizard window the tour is driving, or null when none exists yet or after the tour has
        /// closed. Every wizard step except the two Edit*ProjectSourceCode methods returns early
        /// while this is null.
        /// </summary>
        private CreateProjectWizard createProjectWizard;
        public CreateProjectWizard CreateProjectWizard
        {
            get { return createProjectWizard; }
            set { createProjectWizard = value; }
        }
        /// <summary>
        /// Filter window opened from the wizard's folder selection. It is set by the Select*Filters
        /// methods and reset to null after that window's task finishes, when the add-more page is
        /// reached, and on close, so the next filter step builds a fresh window.
        /// </summary>
        public DirectoryFilterWindow DirectoryFilterWindow { get; set; }

        /// <summary>
        /// The sample folders sit under the common application data folder. For example, if that
        /// folder is C:\ProgramData, this resolves to
        /// C:\ProgramData\Talmerex\VisualExpert\Sample\Sample PB Tour\Comparison\Analysis1.
        /// </summary>
        string TOURPBSAMPLEPROJECTPATHANALYSIS1 = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Talmerex", "VisualExpert", "Sample", "Sample PB Tour", "Comparison", "Analysis1");
        /// <summary>
        /// Second PB sample folder, used by the edit part of the tour. It is built the same way as
        /// the first folder, under the same common application data root.
        /// </summary>
        string TOURPBSAMPLEPROJECTPATHANALYSIS2 = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Talmerex", "VisualExpert", "Sample", "Sample PB Tour", "Comparison", "Analysis2");
        /// <summary>
        /// TSQL counterparts of the two PB sample folders, used by the TSQL steps.
        /// </summary>
        string TOURTSQLSAMPLEPROJECTPATHANALYSIS1 = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Talmerex", "VisualExpert", "Sample", "Sample TSQL Tour", "Comparison", "Analysis1");
        string TOURTSQLSAMPLEPROJECTPATHANALYSIS2 = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Talmerex", "VisualExpert", "Sample", "Sample TSQL Tour", "Comparison", "Analysis2");

        /// <summary>
        /// Main constructor. The base receives null as its third argument. The Previous button is
        /// hidden, so users cannot step back into a page the tour has already driven past.
        /// </summary>
        public CreateNewPBAndTSQLCompareProjectTour(string tourName, MainWindow controller)
          : base(tourName, controller, null)
        {
            ShowPreviousButton = false;
            Controller = controller;
            // Start with no windows, so the first ExecuteCreateProjectWizard call creates the
            // wizard.
            CreateProjectWizard = null;
            DirectoryFilterWindow = null;

        }

        /// <summary>
        /// Constructs an instance under the tour name "Default" and sets nothing else, including
        /// the controller.
        /// </summary>
        public CreateNewPBAndTSQLCompareProjectTour()
          : base("Default")
        {
        }

        #region Base methods
        /// <summary>
        /// Called by the tour framework when access should be restricted. It passes true for all
        /// three flags of EnableDisableAccessTo on the main window and ignores stepId.
        /// </summary>
        public override void DisableAccess(string stepId = null)
        {
            EnableDisableAccessTo(Controller, true, true, true);
        }

        /// <summary>
        /// Restores access. It first closes any wizard or filter window the tour opened and logs
        /// the closure, then passes false for all three flags. Closing first means no half-driven
        /// wizard is left open once the user regains control.
        /// </summary>
        public override void EnableAccess(string stepId = null)
        {
            CloseCreateNewPBCompareProjectTour();
            EnableDisableAccessTo(Controller, false, false, false);

        }

        /// <summary>
        /// Reports false for every sender. Steps advance only through the explicit GoNext calls in
        /// the step methods.
        /// </summary>
        public override bool IsValidNextStepElement(object sender)
        {
            return false;
        }

        /// <summary>
        /// Reports false for every sender, so no step is executed manually from here.
        /// </summary>
        public override bool OnManualTourStepExecution(object sender)
        {
            return false;
        }
        /// <summary>
        /// Drops both window references before the base handler runs, so a later run of the tour
        /// starts with a fresh wizard.
        /// </summary>
        protected override void OnTourClosed(string tourName)
        {
            CreateProjectWizard = null;
            DirectoryFilterWindow = null;
            base.OnTourClosed(tourName);
        }

        /// <summary>
        /// The tour covers two languages, in this order: PowerBuilder first, then SqlServer.
        /// </summary>
        public override List<VELanguage> GetLanguages()
        {
            return new List<VELanguage> { VELanguage.PowerBuilder, VELanguage.SqlServer };
        }

        #endregion

        #region Static methods
        /// <summary>
        /// Returns true only when the navigator's current tour is an instance of this class or of a
        /// subclass. It returns false when there is no current tour.
        /// </summary>
        public static bool IsTourRunning()
        {
            Tour currentTour = FeatureTour.GetNavigator().GetCurrentTour();

            if (null != currentTour)
            {
                if (currentTour is CreateNewPBAndTSQLCompareProjectTour)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Looks for a project named VE_COMPAREPROJECTTOUR, ignoring case, and returns true at the
        /// first match. For example, a project named "ve_compare_pb_tsql_projecttour" matches. It
        /// returns false when no project matches, including when the list is empty.
        /// </summary>
        public static bool CheckCompareTourProjectExists(MainWindow controller)
        {
            List<Project> allProjects = controller.Engine.Projects.GetAllProjects();
            foreach (var project in allProjects)
            {
                if (project.Name.Equals(VE_COMPAREPROJECTTOUR, StringComparison.OrdinalIgnoreCase))
                {
                    // If the match is not the open project, the current project is closed and the
                    // match is opened, and the call waits for background work on the main window's
                    // dispatcher. When the match is already current, nothing is reopened.
                    if (project.Id != controller.Engine.CurrentProject.Id)
                    {
                        controller.CmdCloseProject.Execute();
                        controller.ProjectManager.OpenProject(project, false);
                        UIElementFinder.WaitForBackgroundProcess(controller.Dispatcher);
                    }

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Tour entry step that opens the create-project wizard. Access for the current tour is
        /// disabled for the given step before anything else. The wizard is built only once: if one
        /// already exists, the call does nothing further.
        /// </summary>
        public void ExecuteCreateProjectWizard(string targetElementId)
        {
            FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetElementId);
            if (CreateProjectWizard == null)
            {
                CreateProjectWizard = CreateProjectForTour();
                // A null result means the create-project command could not execute, so the tour
                // closes instead of pointing at a window that does not exist.
                if (CreateProjectWizard == null)
                {
                    FeatureTour.GetNavigator().Close();
                }
                else
                {
                    // Advances only when the navigator is still on targetElementId. The same guard
                    // is used by every step method in this class.
                    if (IsValidStep(targetElementId))
                    {
                        FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
                    }
                }
            }
        }

        /// <summary>
        /// Takes no action on the wizard itself. It only subscribes to the wizard's first render,
        /// which targets the PB button for Step2, and to its close. The wizard may not be on screen
        /// yet, because CreateProjectForTour shows it through a queued task.
        /// </summary>
        public void SetTourElementOnPBProject(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }
            CreateProjectWizard.ContentRendered += OnCreateProjectWizardWindowRendered;
            CreateProjectWizard.Closed += OnCreateProjectWizardWindowClosed;
        }

        /// <summary>
        /// Selects the language page and waits for it to render before targeting the SQL button
        /// below it. Waiting first matters because the button may not be laid out until the page
        /// switch has been processed.
        /// </summary>
        public void SetTourElementOnTSQLProject(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }
            CreateProjectWizard.LangSelectPage.IsSelected = true;
            UIElementFinder.WaitForBackgroundProcess(createProjectWizard.Dispatcher);
            UIElementFinder.SetAndUpdateTargetElement(createProjectWizard.cmdSql, targetElementId, Placement.Bottom);
            if (IsValidStep(targetElementId))
            {
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
            }
        }

        /// <summary>
        /// Moves to the PB source page and sets the source location's version and language before
        /// targeting the folder option. The version assignment is placed before the dispatcher
        /// wait, so the page can react to both values before the target is attached.
        /// </summary>
        public void MoveToPBFolderOrFilesOption(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }
            CreateProjectWizard.PBSelectPage.IsSelected = true;
            CreateProjectWizard.CurrentSourceLocationVersion = new Version(17, 0);
            CreateProjectWizard.CurrentSourceLocationLanguage = VELanguage.PowerBuilder;
            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
            UIElementFinder.SetTourTargetElement(CreateProjectWizard.pbfolder, targetElementId, Placement.Right);
            if (IsValidStep(targetElementId))
            {
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
            }
        }

        /// <summary>
        /// TSQL counterpart of MoveToPBFolderOrFilesOption. It sets only the language, not a
        /// version.
        /// </summary>
        public void MoveToTSQLFolderOrFilesOption(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }
            CreateProjectWizard.SqlSetupPage.IsSelected = true;
            CreateProjectWizard.CurrentSourceLocationLanguage = VELanguage.SqlServer;

            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
            UIElementFinder.SetTourTargetElement(CreateProjectWizard.sqlfolder, targetElementId, Placement.Right);
            if (IsValidStep(targetElementId))
            {
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
            }
        }

        /// <summary>
        /// Moves to the file selection page and targets the first RowControl found in its visual
        /// tree. If no row has been rendered yet, it returns without attaching a target or
        /// advancing.
        /// </summary>
        public void MoveToDriveOption(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }
            CreateProjectWizard.FileSelectPage.IsSelected = true;
            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
            RowControl rowControl = LayoutTreeHelper.GetVisualChildren(CreateProjectWizard.FolderAndFileSelection).OfType<RowControl>().FirstOrDefault();

            if (rowControl == null)
            {
                return;
            }
            // Waits again after finding the row, so its layout is settled before the tour anchors
            // to it.
            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);

            UIElementFinder.SetTourTargetElement(rowControl, targetElementId, Placement.Right);

            if (IsValidStep(targetElementId))
            {
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
            }
        }

        /// <summary>
        /// Same steps as MoveToDriveOption. It is kept as a separate entry point for the TSQL part
        /// of the tour.
        /// </summary>
        public void MoveToDriveOptionForTSQL(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }
            CreateProjectWizard.FileSelectPage.IsSelected = true;
            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
            RowControl rowControl = LayoutTreeHelper.GetVisualChildren(CreateProjectWizard.FolderAndFileSelection).OfType<RowControl>().FirstOrDefault();

            if (rowControl == null)
            {
                return;
            }
            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);

            UIElementFinder.SetTourTargetElement(rowControl, targetElementId, Placement.Right);

            if (IsValidStep(targetElementId))
            {
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
            }
        }

        /// <summary>
        /// Loads the first PB sample folder into the file selection. If the folder is missing, a
        /// message is logged with the path wrapped in an exception and the whole tour closes,
        /// because later steps depend on that folder.
        /// </summary>
        public void SelectTourSampleProjectAnalysis1(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }

            if (!Directory.Exists(TOURPBSAMPLEPROJECTPATHANALYSIS1))
            {
                Controller.MessageLogManager.AddMessageLog("PB Sample Project not found for Tour", new Exception(TOURPBSAMPLEPROJECTPATHANALYSIS1));
                FeatureTour.GetNavigator().Close();
            }
            else
            {
                // Typing the path into the text box is what drives the tree list. The wait
                // afterwards lets the tree list update its selection before SelectedItem is read.
                CreateProjectWizard.FolderAndFileSelection.txtPath.Text = TOURPBSAMPLEPROJECTPATHANALYSIS1;
                UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.FolderAndFileSelection.Dispatcher);
                VEFileSystem selectedRow = CreateProjectWizard.FolderAndFileSelection.treeListControl1.SelectedItem as VEFileSystem;

                if (selectedRow == null)
                {
                    return;
                }
                // Finds the rendered row whose RowData.Row matches the selected item, so the tour
                // highlights that exact folder row. If either the selection or the row is absent,
                // the method returns without advancing.
                RowControl rowControl = LayoutTreeHelper.GetVisualChildren(CreateProjectWizard.FolderAndFileSelection).OfType<RowControl>().FirstOrDefault(x => ((RowData)x.DataContext).Row == selectedRow);

                if (rowControl == null)
                {
                    return;
                }
                UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
                UIElementFinder.SetTourTargetElement(rowControl, targetElementId, Placement.Right);

                if (IsValidStep(targetElementId))
                {
                    FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
                }
            }
        }

        /// <summary>
        /// TSQL counterpart of SelectTourSampleProjectAnalysis1, using the first TSQL sample folder
        /// and the TSQL log message.
        /// </summary>
        public void SelectTourSampleProjectAnalysis1ForTSQL(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }

            if (!Directory.Exists(TOURTSQLSAMPLEPROJECTPATHANALYSIS1))
            {
                Controller.MessageLogManager.AddMessageLog("TSQL Sample Project not found for Tour", new Exception(TOURTSQLSAMPLEPROJECTPATHANALYSIS1));
                FeatureTour.GetNavigator().Close();
            }
            else
            {
                CreateProjectWizard.FolderAndFileSelection.txtPath.Text = TOURTSQLSAMPLEPROJECTPATHANALYSIS1;
                UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.FolderAndFileSelection.Dispatcher);
                VEFileSystem selectedRow = CreateProjectWizard.FolderAndFileSelection.treeListControl1.SelectedItem as VEFileSystem;

                if (selectedRow == null)
                {
                    return;
                }
                RowControl rowControl = LayoutTreeHelper.GetVisualChildren(CreateProjectWizard.FolderAndFileSelection).OfType<RowControl>().FirstOrDefault(x => ((RowData)x.DataContext).Row == selectedRow);

                if (rowControl == null)
                {
                    return;
                }
                UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
                UIElementFinder.SetTourTargetElement(rowControl, targetElementId, Placement.Right);

                if (IsValidStep(targetElementId))
                {
                    FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
                }
            }
        }

        /// <summary>
        /// Opens the directory filter window for the PB source, creating it only when none is open.
        /// AddItemTour shows the window through a task, and Step8 is the step to target once that
        /// task finishes. The rendered handler then checks every extension and targets the mask box
        /// for Step6.
        /// </summary>
        public void SelectSourecCodeFileFilters(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }
            if (DirectoryFilterWindow == null)
            {

                DirectoryFilterWindow = new DirectoryFilterWindow();
                AddItemTour(DirectoryFilterWindow, "Create New PB Compare Project Tour Step8");
                // Owning the filter window by the wizard keeps it attached to the wizard. The
                // ContentRendered subscription is made after AddItemTour has queued the display.
                DirectoryFilterWindow.Owner = CreateProjectWizard;
                DirectoryFilterWindow.ContentRendered += OndirectoryFilterWindow_ContentRendered;
            }
        }
        /// <summary>
        /// TSQL counterpart of SelectSourecCodeFileFilters. Here Step16 is targeted once the
        /// window's task finishes, and Step14 is targeted on render.
        /// </summary>
        public void SelectSourecCodeFileFiltersForTSQL(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }
            if (DirectoryFilterWindow == null)
            {

                DirectoryFilterWindow = new DirectoryFilterWindow();
                AddItemTour(DirectoryFilterWindow, "Create New PB Compare Project Tour Step16");
                DirectoryFilterWindow.Owner = CreateProjectWizard;
                DirectoryFilterWindow.ContentRendered += OndirectoryFilterWindow_ContentRenderedForTSQL;
            }
        }

        /// <summary>
        /// Checks the scan-subfolders box on the open filter window, then targets it. It returns
        /// early when no filter window exists, without checking the wizard.
        /// </summary>
        public void SelectSubFolderCheckBox(string targetElementId)
        {
            if (DirectoryFilterWindow == null)
            {
                return;
            }
            DirectoryFilterWindow.ScanSubFolder.IsChecked = true;
            UIElementFinder.WaitForBackgroundProcess(DirectoryFilterWindow.Dispatcher);
            UIElementFinder.SetTourTargetElementToTreeNode(DirectoryFilterWindow.ScanSubFolder, targetElementId, Placement.Bottom);
            if (IsValidStep(targetElementId))
            {
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
            }
        }

        /// <summary>
        /// Same steps as SelectSubFolderCheckBox, for the TSQL part of the tour.
        /// </summary>
        public void SelectSubFolderCheckBoxForTSQL(string targetElementId)
        {
            if (DirectoryFilterWindow == null)
            {
                return;
            }
            DirectoryFilterWindow.ScanSubFolder.IsChecked = true;
            UIElementFinder.WaitForBackgroundProcess(DirectoryFilterWindow.Dispatcher);
            UIElementFinder.SetTourTargetElementToTreeNode(DirectoryFilterWindow.ScanSubFolder, targetElementId, Placement.Bottom);
            if (IsValidStep(targetElementId))
            {
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
            }
        }
        /// <summary>
        /// Presses OK on the filter window by raising a Click event on its OK button through the
        /// window's dispatcher. The button's own handler performs the actual acceptance. This
        /// method does not advance the tour; advancing happens in OnDirectoryFilterWindowClosed
        /// once AddItemTour's task ends.
        /// </summary>
        public void SetSourceCodeLocation(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }
            if (DirectoryFilterWindow == null)
            {
                return;
            }
            DirectoryFilterWindow.Dispatcher.Invoke(() => DirectoryFilterWindow.btnOk.RaiseEvent(new RoutedEventArgs(ButtonBase.ClickEvent)));
        }

        /// <summary>
        /// TSQL counterpart of SetSourceCodeLocation.
        /// </summary>
        public void SetSourceCodeLocationForTSQL(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }
            if (DirectoryFilterWindow == null)
            {
                return;
            }
            DirectoryFilterWindow.Dispatcher.Invoke(() => DirectoryFilterWindow.btnOk.RaiseEvent(new RoutedEventArgs(ButtonBase.ClickEvent)));
        }

        /// <summary>
        /// Clears the filter window reference, since that window is finished, and switches to the
        /// add-more page. Work for Step9 waits for that page's Loaded event, because its controls
        /// do not exist before it loads.
        /// </summary>
        public void ContinueSetupORAddmorecode(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }
            DirectoryFilterWindow = null;
            CreateProjectWizard.AddMorePage.IsSelected = true;
            CreateProjectWizard.AddMorePage.Loaded += OnCreateProjectWizardAddMorePageLoaded;
        }

        /// <summary>
        /// TSQL counterpart of ContinueSetupORAddmorecode. Its Loaded handler targets Step17.
        /// </summary>
        public void ContinueSetupORAddmorecodeForTSQL(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }
            DirectoryFilterWindow = null;
            CreateProjectWizard.AddMorePage.IsSelected = true;
            CreateProjectWizard.AddMorePage.Loaded += OnCreateProjectWizardAddMorePageLoadedForTSQL;
        }

        /// <summary>
        /// Selects the project name page and fills in VE_COMPAREPROJECTTOUR. Using that name is
        /// what lets CheckCompareTourProjectExists find this project on a later run.
        /// </summary>
        public void SetProjectName(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }
            CreateProjectWizard.ProjectName.IsSelected = true;
            CreateProjectWizard.txtProjName.Text = VE_COMPAREPROJECTTOUR;
            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
            UIElementFinder.SetTourTargetElementToTreeNode(CreateProjectWizard.txtProjName, targetElementId, Placement.Bottom);
            if (IsValidStep(targetElementId))
            {
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
            }

        }

        /// <summary>
        /// Selects the scheduler page and checks the manual analysis option before targeting it.
        /// </summary>
        public void SetRefreshAnalysisScheduler(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }
            CreateProjectWizard.SchedulerPage.IsSelected = true;
            CreateProjectWizard.SchedulerControl.ManualAnalysisRB.IsChecked = true;
            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
            UIElementFinder.SetTourTargetElementToTreeNode(CreateProjectWizard.SchedulerControl.ManualAnalysisRB, targetElementId, Placement.Left);
            if (IsValidStep(targetElementId))
            {
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
            }
        }

        /// <summary>
        /// Selects the finish page and targets its analysis option. It does not press Finish.
        /// </summary>
        public void LunchAnalysis(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }
            CreateProjectWizard.finishPage.IsSelected = true;
            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
            UIElementFinder.SetTourTargetElementToTreeNode(CreateProjectWizard.rbAnalysis, targetElementId, Placement.Bottom);
            if (IsValidStep(targetElementId))
            {
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
            }
        }

        /// <summary>
        /// Presses Finish by raising the wizard control's FinishEvent. It waits on the dispatcher
        /// before and after, so pending page work completes before finishing and the wizard's
        /// finish handling completes before the next step. It does not advance the tour itself.
        /// </summary>
        public void FinishCreateNewProject(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }
            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
            CreateProjectWizard.wizard.RaiseEvent(new RoutedEventArgs(Wizard.FinishEvent));
            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
        }

        /// <summary>
        /// Opens a new wizard over the current project's first PowerBuilder source location so that
        /// location can be edited. It returns when the project has none. The existing wizard
        /// reference is replaced without a null check.
        /// </summary>
        public void EditProjectSourceCode(string targetElementId)
        {
            VESourceCodeLocation sourceCodeLocationAnalysis1 = GetSourceCodeLocationByLanguage(VELanguage.PowerBuilder);

            if (sourceCodeLocationAnalysis1 == null)
            {
                return;
            }
            CreateProjectWizard = new CreateProjectWizard(Controller.Engine, sourceCodeLocationAnalysis1);
            CreateProjectWizard.ResizeMode = ResizeMode.NoResize;
            // ShowDialog runs on the main window's dispatcher through a task, so this method
            // returns before the dialog is shown. The rendered handler then loads the second PB
            // sample folder for Step22.
            Task.Factory.StartNew(() => Controller.Dispatcher.Invoke(() => CreateProjectWizard.ShowDialog()));
            CreateProjectWizard.ContentRendered += OnEditProjectWizardWindowRendered;
            CreateProjectWizard.Closed += OnCreateProjectWizardWindowClosed;
        }

        /// <summary>
        /// TSQL counterpart of EditProjectSourceCode, using the first SqlServer source location.
        /// Its rendered handler handles Step27.
        /// </summary>
        public void EditTSQLProjectSourceCode(string targetElementId)
        {

            VESourceCodeLocation tSqlsourceCodeLocationAnalysis1 = GetSourceCodeLocationByLanguage(VELanguage.SqlServer);

            if (tSqlsourceCodeLocationAnalysis1 == null)
            {
                return;
            }
            CreateProjectWizard = new CreateProjectWizard(Controller.Engine, tSqlsourceCodeLocationAnalysis1);
            CreateProjectWizard.ResizeMode = ResizeMode.NoResize;
            Task.Factory.StartNew(() => Controller.Dispatcher.Invoke(() => CreateProjectWizard.ShowDialog()));
            CreateProjectWizard.ContentRendered += OnTSQLEditProjectWizardWindowRendered;
            CreateProjectWizard.Closed += OnCreateProjectWizardWindowClosed;
        }

        /// <summary>
        /// Clears the wizard's current file selection targets before opening a new filter window.
        /// This way the edit replaces the previously chosen folder rather than adding to it. Step25
        /// is targeted after the window's task ends, and Step23 is targeted on render.
        /// </summary>
        public void SelectSourecCodeFileFiltersForEdit(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }
            if (DirectoryFilterWindow == null)
            {
                CreateProjectWizard.FolderAndFileSelection.FileSystemTarget.Clear();
                DirectoryFilterWindow = new DirectoryFilterWindow();
                AddItemTour(DirectoryFilterWindow, "Create New PB Compare Project Tour Step25");
                DirectoryFilterWindow.Owner = CreateProjectWizard;
                DirectoryFilterWindow.ContentRendered += OnEditdirectoryFilterWindow_ContentRendered;
            }
        }

        /// <summary>
        /// TSQL counterpart of SelectSourecCodeFileFiltersForEdit. Step30 is targeted after the
        /// window's task ends, and Step28 is targeted on render.
        /// </summary>
        public void SelectSourecCodeFileFiltersForTSQLEdit(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }
            if (DirectoryFilterWindow == null)
            {
                CreateProjectWizard.FolderAndFileSelection.FileSystemTarget.Clear();
                DirectoryFilterWindow = new DirectoryFilterWindow();
                AddItemTour(DirectoryFilterWindow, "Create New PB Compare Project Tour Step30");
                DirectoryFilterWindow.Owner = CreateProjectWizard;
                DirectoryFilterWindow.ContentRendered += OnTSQLEditdirectoryFilterWindow_ContentRendered;
            }
        }

        /// <summary>
        /// Edit-flow copy of SelectSubFolderCheckBox.
        /// </summary>
        public void SelectSubFolderCheckBoxForEdit(string targetElementId)
        {
            if (DirectoryFilterWindow == null)
            {
                return;
            }
            DirectoryFilterWindow.ScanSubFolder.IsChecked = true;
            UIElementFinder.WaitForBackgroundProcess(DirectoryFilterWindow.Dispatcher);
            UIElementFinder.SetTourTargetElementToTreeNode(DirectoryFilterWindow.ScanSubFolder, targetElementId, Placement.Bottom);
            if (IsValidStep(targetElementId))
            {
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
            }
        }

        /// <summary>
        /// TSQL edit-flow copy of SelectSubFolderCheckBox.
        /// </summary>
        public void SelectSubFolderCheckBoxForTSQLEdit(string targetElementId)
        {
            if (DirectoryFilterWindow == null)
            {
                return;
            }
            DirectoryFilterWindow.ScanSubFolder.IsChecked = true;
            UIElementFinder.WaitForBackgroundProcess(DirectoryFilterWindow.Dispatcher);
            UIElementFinder.SetTourTargetElementToTreeNode(DirectoryFilterWindow.ScanSubFolder, targetElementId, Placement.Bottom);
            if (IsValidStep(targetElementId))
            {
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
            }
        }

        /// <summary>
        /// Edit-flow copy of SetSourceCodeLocation. It presses OK on the open filter window.
        /// </summary>
        public void SetSourceCodeLocationForEdit(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }
            if (DirectoryFilterWindow == null)
            {
                return;
            }
            DirectoryFilterWindow.Dispatcher.Invoke(() => DirectoryFilterWindow.btnOk.RaiseEvent(new RoutedEventArgs(ButtonBase.ClickEvent)));
        }

        /// <summary>
        /// TSQL edit-flow copy of SetSourceCodeLocation.
        /// </summary>
        public void SetSourceCodeLocationForTSQLEdit(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }
            if (DirectoryFilterWindow == null)
            {
                return;
            }
            DirectoryFilterWindow.Dispatcher.Invoke(() => DirectoryFilterWindow.btnOk.RaiseEvent(new RoutedEventArgs(ButtonBase.ClickEvent)));
        }

        /// <summary>
        /// Loads the second PB sample folder during the edit flow. It follows the same steps as
        /// SelectTourSampleProjectAnalysis1, except that it anchors the tour below the row with
        /// SetAndUpdateTargetElement instead of to its right.
        /// </summary>
        public void SelectTourPBSampleProjectAnalysis2(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }

            if (!Directory.Exists(TOURPBSAMPLEPROJECTPATHANALYSIS2))
            {
                Controller.MessageLogManager.AddMessageLog("PB Sample Project not found for Tour", new Exception(TOURPBSAMPLEPROJECTPATHANALYSIS2));
                FeatureTour.GetNavigator().Close();
            }
            else
            {
                CreateProjectWizard.FolderAndFileSelection.txtPath.Text = TOURPBSAMPLEPROJECTPATHANALYSIS2;
                UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.FolderAndFileSelection.Dispatcher);
                VEFileSystem selectedRow = CreateProjectWizard.FolderAndFileSelection.treeListControl1.SelectedItem as VEFileSystem;

                if (selectedRow == null)
                {
                    return;
                }
                RowControl rowControl = LayoutTreeHelper.GetVisualChildren(CreateProjectWizard.FolderAndFileSelection).OfType<RowControl>().FirstOrDefault(x => ((RowData)x.DataContext).Row == selectedRow);

                if (rowControl == null)
                {
                    return;
                }
                UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
                UIElementFinder.SetAndUpdateTargetElement(rowControl, targetElementId, Placement.Bottom);

                if (IsValidStep(targetElementId))
                {
                    FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
                }
            }
        }

        /// <summary>
        /// TSQL counterpart of SelectTourPBSampleProjectAnalysis2, using the second TSQL sample
        /// folder.
        /// </summary>
        public void SelectTourTSQLSampleProjectAnalysis2(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }

            if (!Directory.Exists(TOURTSQLSAMPLEPROJECTPATHANALYSIS2))
            {
                Controller.MessageLogManager.AddMessageLog("TSQL Sample Project not found for Tour", new Exception(TOURTSQLSAMPLEPROJECTPATHANALYSIS2));
                FeatureTour.GetNavigator().Close();
            }
            else
            {
                CreateProjectWizard.FolderAndFileSelection.txtPath.Text = TOURTSQLSAMPLEPROJECTPATHANALYSIS2;
                UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.FolderAndFileSelection.Dispatcher);
                VEFileSystem selectedRow = CreateProjectWizard.FolderAndFileSelection.treeListControl1.SelectedItem as VEFileSystem;

                if (selectedRow == null)
                {
                    return;
                }
                RowControl rowControl = LayoutTreeHelper.GetVisualChildren(CreateProjectWizard.FolderAndFileSelection).OfType<RowControl>().FirstOrDefault(x => ((RowData)x.DataContext).Row == selectedRow);

                if (rowControl == null)
                {
                    return;
                }
                UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
                UIElementFinder.SetAndUpdateTargetElement(rowControl, targetElementId, Placement.Bottom);

                if (IsValidStep(targetElementId))
                {
                    FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
                }
            }
        }

        /// <summary>
        /// Raises Finish on the edit wizard synchronously through the main window's dispatcher,
        /// then waits for that dispatcher before checking whether to advance.
        /// </summary>
        public void FinishEditProjectSourceCode(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }
            Controller.Dispatcher.Invoke(() =>
            {
                CreateProjectWizard.wizard.RaiseEvent(new RoutedEventArgs(Wizard.FinishEvent));
            });
            UIElementFinder.WaitForBackgroundProcess(Controller.Dispatcher);
            if (IsValidStep(targetElementId))
            {
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
            }
        }

        /// <summary>
        /// Finishes the TSQL edit the same way. It then queues a refresh of the analysis and ends
        /// the tour rather than advancing it.
        /// </summary>
        public void FinishTSQLEditProjectSourceCode(string targetElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }

            Controller.Dispatcher.Invoke(() =>
            {
                CreateProjectWizard.wizard.RaiseEvent(new RoutedEventArgs(Wizard.FinishEvent));
            });
            UIElementFinder.WaitForBackgroundProcess(Controller.Dispatcher);

            // BeginInvoke returns a DispatcherOperation immediately. Its Completed event fires
            // after the refresh has run on the dispatcher, and only then is the tour closed.
            Controller.Dispatcher.BeginInvoke((Action)(() =>
            {
                Controller.AnalysisManager.RefreshAnalysisInternal(true);
            })).Completed += OnEditTSQLProject_Completed;
        }

        /// <summary>
        /// Closes the tour once the queued analysis refresh has completed.
        /// </summary>
        private void OnEditTSQLProject_Completed(object sender, EventArgs e)
        {
            FeatureTour.GetNavigator().Close();
        }

        private void OnTourProject_Completed(object sender, EventArgs e)
        {
            FeatureTour.GetNavigator().Close();
        }
        #endregion


        #region Private methods
        /// <summary>
        /// Returns the first source location of the current project whose language matches, or null
        /// when none matches. With two PowerBuilder locations, the first in list order is used.
        /// </summary>
        private VESourceCodeLocation GetSourceCodeLocationByLanguage(VELanguage vELanguage)
        {
            List<VESourceCodeLocation> compareSourceCodeLocations = Controller.Engine.CurrentProject.GetAllSourceCodeLocations();

            foreach (VESourceCodeLocation item in compareSourceCodeLocations)
            {
                if (item.VELanguage == vELanguage)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Case-insensitive comparison of the navigator's current step id with the given id. For
        /// example, "create new pb compare project tour step9" matches "Create New PB Compare
        /// Project Tour Step9". When the navigator has no current step, it returns false, so
        /// callers never advance.
        /// </summary>
        public static bool IsValidStep(string validStepId)
        {
            string currentTourCurrentStepId = FeatureTour.GetNavigator().GetCurrentTourCurrentStepId();

            if (currentTourCurrentStepId == null)
            {
                return false;
            }

            return currentTourCurrentStepId.Equals(validStepId, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns null without creating anything if the create-project command cannot execute.
        /// Otherwise it builds a non-resizable wizard in CreateProject mode and returns it at once.
        /// CreateProjectInternal is queued on the main window's dispatcher, so the window is shown
        /// later.
        /// </summary>
        private CreateProjectWizard CreateProjectForTour()
        {
            CreateProjectWizard createProjectWizardWindow;
            if (!Controller.CmdCreateProject.CanExecute())
            {
                return null;
            }
            createProjectWizardWindow = new CreateProjectWizard(Controller.Engine, CreateProjectWizard.Mode.CreateProject);
            createProjectWizardWindow.ResizeMode = ResizeMode.NoResize;
            Task.Factory.StartNew(() => Controller.Dispatcher.Invoke(() => Controller.ProjectManager.CreateProjectInternal(createProjectWizardWindow)));
            return createProjectWizardWindow;
        }

        /// <summary>
        /// Makes the filter window non-resizable and has the folder selection's AddItem run with it
        /// on that control's dispatcher, from a task. The continuation runs after the dispatched
        /// AddItem call returns, even if it threw, because ContinueWith is used without options. It
        /// then hands the given step id to OnDirectoryFilterWindowClosed.
        /// </summary>
        private void AddItemTour(DirectoryFilterWindow foldersWindows, string nextStepIdAfterFilterWindowIsClosed)
        {
            foldersWindows.ResizeMode = ResizeMode.NoResize;
            Task.Factory.StartNew(() => CreateProjectWizard.FolderAndFileSelection.Dispatcher.Invoke(() => CreateProjectWizard.FolderAndFileSelection.AddItem(foldersWindows))).
                ContinueWith((t) => OnDirectoryFilterWindowClosed(nextStepIdAfterFilterWindowIsClosed));
        }

        /// <summary>
        /// Runs on the continuation's thread, not the UI thread. It waits for the folder
        /// selection's dispatcher and clears the filter window reference. Targeting and advancing
        /// are then marshalled onto that dispatcher, because the grid can only be touched from its
        /// own thread.
        /// </summary>
        private void OnDirectoryFilterWindowClosed(string nextStepElementId)
        {
            if (CreateProjectWizard == null)
            {
                return;
            }
            UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.FolderAndFileSelection.Dispatcher);
            DirectoryFilterWindow = null;
            CreateProjectWizard.FolderAndFileSelection.Dispatcher.Invoke(() =>
            {
                UIElementFinder.SetTourTargetElementToTreeNode(CreateProjectWizard.FolderAndFileSelection.gridControl1, nextStepElementId, Placement.Bottom);
                if (IsValidStep(nextStepElementId))
                {
                    FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
                }
            });
        }

        /// <summary>
        /// Closes the filter window before the wizard that owns it, clears both references and logs
        /// an information entry. It is safe to call when neither window exists; only the log entry
        /// is written.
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

            Controller.MessageLogManager.AddMessageLog("Create New PB And TSQL Compare Project Tour Closed", "Create New PB And TSQL Compare Project Tour Closed", EventLogEntryType.Information);
        }
        /// <summary>
        /// Only removes its own subscription from the closed wizard. The CreateProjectWizard
        /// property is left as it is.
        /// </summary>
        private void OnCreateProjectWizardWindowClosed(object sender, EventArgs e)
        {
            CreateProjectWizard createProjectWizardWindow = sender as CreateProjectWizard;
            if (createProjectWizardWindow == null)
            {
                return;
            }
            createProjectWizardWindow.Closed -= OnCreateProjectWizardWindowClosed;
        }

        /// <summary>
        /// Runs once, when the edit wizard first renders. It unsubscribes itself and focuses the
        /// window, then loads the second PB sample folder for Step22. The step check after that
        /// call repeats the one made inside it.
        /// </summary>
        private void OnEditProjectWizardWindowRendered(object sender, EventArgs e)
        {
            CreateProjectWizard createProjectWizardWindow = sender as CreateProjectWizard;
            if (createProjectWizardWindow == null)
            {
                return;
            }
            createProjectWizardWindow.ContentRendered -= OnEditProjectWizardWindowRendered;
            createProjectWizardWindow.Focus();
            SelectTourPBSampleProjectAnalysis2("Create New PB Compare Project Tour Step22");
            if (IsValidStep("Create New PB Compare Project Tour Step22"))
            {
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
            }
        }

        /// <summary>
        /// TSQL counterpart of OnEditProjectWizardWindowRendered, loading the second TSQL sample
        /// folder for Step27.
        /// </summary>
        private void OnTSQLEditProjectWizardWindowRendered(object sender, EventArgs e)
        {
            CreateProjectWizard createProjectWizardWindow = sender as CreateProjectWizard;
            if (createProjectWizardWindow == null)
            {
                return;
            }
            createProjectWizardWindow.ContentRendered -= OnTSQLEditProjectWizardWindowRendered;
            createProjectWizardWindow.Focus();
            SelectTourTSQLSampleProjectAnalysis2("Create New PB Compare Project Tour Step27");
            if (IsValidStep("Create New PB Compare Project Tour Step27"))
            {
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
            }
        }

        /// <summary>
        /// Runs once, on the create wizard's first render. It focuses the window, waits, and
        /// anchors the tour below the PB button for Step2.
        /// </summary>
        private void OnCreateProjectWizardWindowRendered(object sender, EventArgs e)
        {
            CreateProjectWizard createProjectWizardWindow = sender as CreateProjectWizard;
            if (createProjectWizardWindow == null)
            {
                return;
            }
            createProjectWizardWindow.ContentRendered -= OnCreateProjectWizardWindowRendered;
            createProjectWizardWindow.Focus();
            UIElementFinder.WaitForBackgroundProcess(createProjectWizardWindow.Dispatcher);
            UIElementFinder.SetAndUpdateTargetElement(createProjectWizardWindow.cmdPB, "Create New PB Compare Project Tour Step2", Placement.Bottom);
            if (IsValidStep("Create New PB Compare Project Tour Step2"))
            {
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
            }
        }

        /// <summary>
        /// Runs once, on the filter window's first render. It checks every extension in the list,
        /// waits for the dispatcher to apply the changes, then anchors the tour below the mask text
        /// box for Step6. ToList gives ForEach a list to iterate.
        /// </summary>
        private void OndirectoryFilterWindow_ContentRendered(object sender, EventArgs e)
        {
            DirectoryFilterWindow directoryFilterWindow = sender as DirectoryFilterWindow;
            if (directoryFilterWindow == null)
            {
                return;
            }
            directoryFilterWindow.ContentRendered -= OndirectoryFilterWindow_ContentRendered;
            directoryFilterWindow.Focus();
            directoryFilterWindow.ExtentionList.ToList().ForEach(x => x.IsChecked = true);
            UIElementFinder.WaitForBackgroundProcess(directoryFilterWindow.Dispatcher);
            UIElementFinder.SetAndUpdateTargetElement(directoryFilterWindow.MaskTb, "Create New PB Compare Project Tour Step6", Placement.Bottom);
            if (IsValidStep("Create New PB Compare Project Tour Step6"))
            {
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
            }
        }

        /// <summary>
        /// Same as OndirectoryFilterWindow_ContentRendered, for Step14 in the TSQL flow.
        /// </summary>
        private void OndirectoryFilterWindow_ContentRenderedForTSQL(object sender, EventArgs e)
        {
            DirectoryFilterWindow directoryFilterWindow = sender as DirectoryFilterWindow;
            if (directoryFilterWindow == null)
            {
                return;
            }
            directoryFilterWindow.ContentRendered -= OndirectoryFilterWindow_ContentRenderedForTSQL;
            directoryFilterWindow.Focus();
            directoryFilterWindow.ExtentionList.ToList().ForEach(x => x.IsChecked = true);
            UIElementFinder.WaitForBackgroundProcess(directoryFilterWindow.Dispatcher);
            UIElementFinder.SetAndUpdateTargetElement(directoryFilterWindow.MaskTb, "Create New PB Compare Project Tour Step14", Placement.Bottom);
            if (IsValidStep("Create New PB Compare Project Tour Step14"))
            {
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
            }
        }

        /// <summary>
        /// Same as OndirectoryFilterWindow_ContentRendered, for Step23 in the PB edit flow.
        /// </summary>
        private void OnEditdirectoryFilterWindow_ContentRendered(object sender, EventArgs e)
        {
            DirectoryFilterWindow directoryFilterWindow = sender as DirectoryFilterWindow;
            if (directoryFilterWindow == null)
            {
                return;
            }
            directoryFilterWindow.ContentRendered -= OnEditdirectoryFilterWindow_ContentRendered;
            directoryFilterWindow.Focus();
            directoryFilterWindow.ExtentionList.ToList().ForEach(x => x.IsChecked = true);
            UIElementFinder.WaitForBackgroundProcess(directoryFilterWindow.Dispatcher);
            UIElementFinder.SetAndUpdateTargetElement(directoryFilterWindow.MaskTb, "Create New PB Compare Project Tour Step23", Placement.Bottom);
            if (IsValidStep("Create New PB Compare Project Tour Step23"))
            {
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
            }
        }

        /// <summary>
        /// Same as OndirectoryFilterWindow_ContentRendered, for Step28 in the TSQL edit flow.
        /// </summary>
        private void OnTSQLEditdirectoryFilterWindow_ContentRendered(object sender, EventArgs e)
        {
            DirectoryFilterWindow directoryFilterWindow = sender as DirectoryFilterWindow;
            if (directoryFilterWindow == null)
            {
                return;
            }
            directoryFilterWindow.ContentRendered -= OnTSQLEditdirectoryFilterWindow_ContentRendered;
            directoryFilterWindow.Focus();
            directoryFilterWindow.ExtentionList.ToList().ForEach(x => x.IsChecked = true);
            UIElementFinder.WaitForBackgroundProcess(directoryFilterWindow.Dispatcher);
            UIElementFinder.SetAndUpdateTargetElement(directoryFilterWindow.MaskTb, "Create New PB Compare Project Tour Step28", Placement.Bottom);
            if (IsValidStep("Create New PB Compare Project Tour Step28"))
            {
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
            }
        }
        /// <summary>
        /// Runs once, when the add-more page loads. The wizard window is found by walking up the
        /// visual tree to the first Window. If that window is not a CreateProjectWizard, nothing
        /// happens.
        /// </summary>
        private void OnCreateProjectWizardAddMorePageLoaded(object sender, RoutedEventArgs e)
        {
            WizardPage wizardPage = sender as WizardPage;
            if (wizardPage == null)
            {
                return;
            }
            wizardPage.Loaded -= OnCreateProjectWizardAddMorePageLoaded;
            CreateProjectWizard createProjectWizardWindow = LayoutTreeHelper.GetVisualParents(wizardPage).FirstOrDefault(visual => visual is Window) as CreateProjectWizard;
            if (createProjectWizardWindow == null)
            {
                return;
            }
            UIElementFinder.WaitForBackgroundProcess(createProjectWizardWindow.Dispatcher);
            // After anchoring Step9 to the analyse option, the file selection targets are cleared.
            // This way the TSQL folder chosen next is not added to the PB folder already picked.
            UIElementFinder.SetAndUpdateTargetElement(createProjectWizardWindow.rbAnalyseProject, "Create New PB Compare Project Tour Step9", Placement.Bottom);
            createProjectWizardWindow.FolderAndFileSelection.FileSystemTarget.Clear();
            if (IsValidStep("Create New PB Compare Project Tour Step9"))
            {
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
            }
        }

        /// <summary>
        /// TSQL counterpart of OnCreateProjectWizardAddMorePageLoaded. It anchors Step17 and clears
        /// the file selection targets.
        /// </summary>
        private void OnCreateProjectWizardAddMorePageLoadedForTSQL(object sender, RoutedEventArgs e)
        {
            WizardPage wizardPage = sender as WizardPage;
            if (wizardPage == null)
            {
                return;
            }
            wizardPage.Loaded -= OnCreateProjectWizardAddMorePageLoadedForTSQL;
            CreateProjectWizard createProjectWizardWindow = LayoutTreeHelper.GetVisualParents(wizardPage).FirstOrDefault(visual => visual is Window) as CreateProjectWizard;
            if (createProjectWizardWindow == null)
            {
                return;
            }
            UIElementFinder.WaitForBackgroundProcess(createProjectWizardWindow.Dispatcher);
            UIElementFinder.SetAndUpdateTargetElement(createProjectWizardWindow.rbAnalyseProject, "Create New PB Compare Project Tour Step17", Placement.Bottom);
            createProjectWizardWindow.FolderAndFileSelection.FileSystemTarget.Clear();
            if (IsValidStep("Create New PB Compare Project Tour Step17"))
            {
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
            }
        }

        #endregion
    }
}
