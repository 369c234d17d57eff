/*
 * Runs a guided feature tour that builds a SQL Server comparison project from one sample folder,
 * analyses it, then points the project's source location at a second sample folder and refreshes
 * the analysis. Most public step methods follow one pattern: log entry, push the wizard or filter
 * window to a page or control state, wait for background work, mark a control as the tour target,
 * and call GoNext only when the navigator's current step id matches. The wizard and the directory
 * filter window are held in two properties shared by every step. They are created lazily and
 * cleared when the tour closes. Windows are opened from background tasks that dispatch back to the
 * UI thread, so rendered, loaded and closed handlers carry the tour forward after the step method
 * returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using ActiproSoftware.Windows.Controls.Wizard;
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.Core;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.UI.UserControls.File;
using Talmerex.VisualExpert.UI.Views;
using ThinkSharp.FeatureTouring;
using ThinkSharp.FeatureTouring.Models;
using ThinkSharp.FeatureTouring.Navigation;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Touring.Tours
{
  public class CreateNewTSQLCompareProjectTour : VETourBase
  {
    #region Constants

    /// <summary>
    /// Passed with a project name to UIElementFinder.IsProjectExists so that projects created by
    /// this tour are recognised later, both at tour start and before the edit steps.
    /// </summary>
    public const string COMPARETSQLPROJECTTOUR = "CompareTSQLProjectTour";
    /// <summary>
    /// Computed once per tour instance when it is constructed: the prefix followed by eight date
    /// digits, an underscore and six time digits. SetProjectName writes it into the wizard, so
    /// every run creates a differently named project that still carries the recognised prefix.
    /// </summary>
    public string VE_COMPAREPROJECTTOUR = string.Concat("CompareTSQLProjectTour_", DateTime.Now.ToString("yyyyMMdd_HHmmss"));
    /// <summary>
    /// The sample folders sit under the machine-wide application data folder. The two
    /// SelectTourSampleProjectAnalysis methods check that the folder exists and close the whole
    /// tour when it is missing.
    /// </summary>
    private string TOURSAMPLEPROJECTPATHANALYSIS1 = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"Talmerex\VisualExpert\Sample\Sample TSQL Tour\Comparison\Analysis1");
    private string TOURSAMPLEPROJECTPATHANALYSIS2 = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"Talmerex\VisualExpert\Sample\Sample TSQL Tour\Comparison\Analysis2");

    #endregion

    #region Properties

    /// <summary>
    /// The wizard window that every create and edit step manipulates. Null means no wizard is being
    /// driven, and most steps then return without doing anything. EditProjectSourceCode overwrites
    /// it with an edit-mode wizard.
    /// </summary>
    private CreateProjectWizard createProjectWizard;
    public CreateProjectWizard CreateProjectWizard
    {
      get { return createProjectWizard; }
      set { createProjectWizard = value; }
    }

    /// <summary>
    /// Set when a filter step first runs. It is cleared in ContinueSetupORAddmorecode so the edit
    /// steps build a fresh window, and it is also cleared on tour close.
    /// </summary>
    public DirectoryFilterWindow DirectoryFilterWindow { get; set; }

    #endregion

    #region Constructors

    /// <summary>
    /// Passes null as the base's third argument. Hiding the previous button keeps navigation moving
    /// forward only, and each step assumes the wizard state left by the steps before it.
    /// </summary>
    public CreateNewTSQLCompareProjectTour(string tourName, MainWindow controller) : base(tourName, controller, null)
    {
      ShowPreviousButton = false;
      Controller = controller;
      CreateProjectWizard = null;
      DirectoryFilterWindow = null;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Both access methods ignore stepId and pass a fixed flag set to EnableDisableAccessTo: all
    /// true here, all false when access is restored.
    /// </summary>
    public override void DisableAccess(string stepId = null)
    {
      EnableDisableAccessTo(Controller, true, true, true);
    }

    /// <summary>
    /// Closes the filter window and wizard before restoring access, so the tour-owned windows do
    /// not outlive the tour.
    /// </summary>
    public override void EnableAccess(string stepId = null)
    {
      CloseCreateNewPBCompareProjectTour();
      EnableDisableAccessTo(Controller, false, false, false);
    }

    /// <summary>
    /// This tour never accepts a clicked element as a step trigger. Within this class, progress
    /// comes only from explicit GoNext calls.
    /// </summary>
    public override bool IsValidNextStepElement(object sender)
    {
      return false;
    }

    /// <summary>
    /// Always refuses manual step execution, for the same reason as IsValidNextStepElement.
    /// </summary>
    public override bool OnManualTourStepExecution(object sender)
    {
      return false;
    }

    /// <summary>
    /// Gets the languages.
    /// </summary>
    /// <returns></returns>
    public override List<VELanguage> GetLanguages()
    {
      return new List<VELanguage>
      {
        VELanguage.SqlServer
      };
    }

    /// <summary>
    /// Only drops the references so a rerun creates new windows. The windows themselves are closed
    /// in EnableAccess through CloseCreateNewPBCompareProjectTour.
    /// </summary>
    protected override void OnTourClosed(string tourName)
    {
      CreateProjectWizard = null;
      DirectoryFilterWindow = null;
      base.OnTourClosed(tourName);
    }
    /// <summary>
    /// Check whether the tour is runing or not.
    /// </summary>
    /// <returns>whether the tour is running or not</returns>
    public static bool IsTourRunning()
    {
      // Returns false both when no tour is current and when a different tour type is current.
      Tour tour = FeatureTour.GetNavigator().GetCurrentTour();
      return tour != null && tour is CreateNewTSQLCompareProjectTour;
    }

    /// <summary>
    /// Scans every project for one whose name IsProjectExists matches against the tour pattern. On
    /// the first match it makes that project the loaded one if needed and returns true, even when
    /// it was already loaded. An empty list, or no match, returns false.
    /// </summary>
    public static bool CheckCompareTourProjectExists(MainWindow controller)
    {
      List<Project> projectList = controller.Engine.Projects.GetAllProjects();
      foreach (Project project in projectList)
      {
        if (UIElementFinder.IsProjectExists(project.Name, COMPARETSQLPROJECTTOUR))
        {
          // HasProjectLoaded is tested first, so CurrentProject is read only when a project is
          // loaded. Otherwise the current project is closed, the match is opened, and the method
          // waits for the open's background work to finish.
          if (!controller.Engine.HasProjectLoaded || project.Id != controller.Engine.CurrentProject.Id)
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
    /// Executes the create project wizard.
    /// </summary>
    /// <param name="targetElementId">The target element id.</param>
    public void ExecuteCreateProjectWizard(string targetElementId)
    {
      // Access is disabled before the wizard exists, so the main window is locked while the wizard
      // is being created.
      FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetElementId);
      Controller.MessageLogManager.AddMessageLog("Entering into Execute Create Project Wizard", "Entering into Execute Create Project Wizard",
        System.Diagnostics.EventLogEntryType.Information);
      // Lazy creation means a repeated call while a wizard already exists does nothing at all,
      // including not advancing the tour.
      if (CreateProjectWizard == null)
      {
        // CreateProjectForTour returns null when the create-project command cannot execute. The
        // tour is then closed rather than left pointing at no window.
        CreateProjectWizard = CreateProjectForTour();
        if (CreateProjectWizard == null)
        {
          Controller.MessageLogManager.AddMessageLog("Fail to Create Project", "Fail to Create Project for Oracle",
                                                  System.Diagnostics.EventLogEntryType.Information);
          FeatureTour.GetNavigator().Close();
        }
        else
        {
          // GoNext runs only when the current step id equals targetElementId, ignoring case, so a
          // call made while the tour shows another step does not skip ahead.
          if (IsValidStep(targetElementId))
            FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
        }
      }
    }

    /// <summary>
    /// Sets the tour element on TSQL project.
    /// </summary>
    /// <param name="targetElementId">The target element id.</param>
    public void SetTourElementOnTSQLProject(string targetElementId)
    {
      Controller.MessageLogManager.AddMessageLog("Entering into Set Tour Element on Transact-SQL Project", "Entering into Set Tour Element on Transact-SQL Project",
        System.Diagnostics.EventLogEntryType.Information);
      if (CreateProjectWizard == null)
        return;
      // The rendered handler targets the SQL button for Step2 and advances the tour. The closed
      // handler only unsubscribes itself.
      CreateProjectWizard.ContentRendered += OnCreateProjectWizardWindowRendered;
      CreateProjectWizard.Closed += OnCreateProjectWizardWindowClosed;
    }

    /// <summary>
    /// Moves to TSQL folder or files option.
    /// </summary>
    /// <param name="targetElementId">The target element id.</param>
    public void MoveToTSQLFolderOrFilesOption(string targetElementId)
    {
      Controller.MessageLogManager.AddMessageLog("Entering into Move Transact-SQL Folder Or FilesOption", "Entering into Move Transact-SQL Folder Or FilesOption",
        System.Diagnostics.EventLogEntryType.Information);
      if (CreateProjectWizard == null)
        return;
      // Selecting the SQL setup page and setting the language before the wait lets the page's
      // layout settle, so pbfolder exists on screen when it is made the tour target.
      CreateProjectWizard.SqlSetupPage.IsSelected = true;
      CreateProjectWizard.CurrentSourceLocationLanguage = VELanguage.SqlServer;
      UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
      UIElementFinder.SetTourTargetElement(CreateProjectWizard.pbfolder, targetElementId, Placement.Left);
      Controller.MessageLogManager.AddMessageLog("Set Tour Element on Transact-SQL Folder Or FilesOption", "Set Tour Element on Transact-SQL Folder Or FilesOption",
        System.Diagnostics.EventLogEntryType.Information);
      if (IsValidStep(targetElementId))
        FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
    }

    /// <summary>
    /// Moves to drive option.
    /// </summary>
    /// <param name="targetElementId">The target element id.</param>
    public void MoveToDriveOption(string targetElementId)
    {
      Controller.MessageLogManager.AddMessageLog("Entering into Move to Drive Option", "Entering into Move to Drive Option",
        System.Diagnostics.EventLogEntryType.Information);
      if (CreateProjectWizard == null)
        return;
      CreateProjectWizard.FileSelectPage.IsSelected = true;
      UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
      // Takes the first grid RowControl in the file selection control's visual tree as the drive
      // row. If none has been generated yet, the method returns and the tour stays on this step.
      var firstRc = LayoutTreeHelper.GetVisualChildren(CreateProjectWizard.FolderAndFileSelection).OfType<DevExpress.Xpf.Grid.RowControl>().FirstOrDefault();
      if (firstRc == null)
        return;

      UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
      UIElementFinder.SetTourTargetElement(firstRc, targetElementId, Placement.Left);
      Controller.MessageLogManager.AddMessageLog("Set Tour Element on Drive Option", "Set Tour Element on Drive Option",
        System.Diagnostics.EventLogEntryType.Information);
      if (IsValidStep(targetElementId))
        FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
    }

    /// <summary>
    /// Selects the tour sample project.
    /// </summary>
    /// <param name="targetElementId">The target element id.</param>
    public void SelectTourSampleProjectAnalysis1(string targetElementId)
    {
      Controller.MessageLogManager.AddMessageLog("Entering into Select Transact-SQL Compare Sample Project", "Entering into Select Transact-SQL Compare Sample Project",
        System.Diagnostics.EventLogEntryType.Information);
      if (CreateProjectWizard == null)
        return;
      // A missing sample folder is logged with its path wrapped in an Exception, and the navigator
      // closes the tour.
      if (!Directory.Exists(TOURSAMPLEPROJECTPATHANALYSIS1))
      {
        Controller.MessageLogManager.AddMessageLog("Transact-SQL Compare Sample Project not found for Tour", new Exception(TOURSAMPLEPROJECTPATHANALYSIS1));
        FeatureTour.GetNavigator().Close();
      }
      else
      {
        // After the path is written and the dispatcher has drained, the tree's SelectedItem is
        // read back as the row to highlight. A null or non-VEFileSystem item ends the step without
        // advancing.
        CreateProjectWizard.FolderAndFileSelection.txtPath.Text = TOURSAMPLEPROJECTPATHANALYSIS1;
        UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.FolderAndFileSelection.Dispatcher);
        var selectedRow = CreateProjectWizard.FolderAndFileSelection.treeListControl1.SelectedItem as VEFileSystem;
        if (selectedRow == null)
          return;
        // Finds the visible row whose RowData.Row is the same object as the selected item. The
        // cast to object makes == a reference comparison. Every RowControl's DataContext must be a
        // RowData, or the cast throws.
        var firstRc = LayoutTreeHelper.GetVisualChildren(CreateProjectWizard.FolderAndFileSelection).OfType<DevExpress.Xpf.Grid.RowControl>().FirstOrDefault(x => ((DevExpress.Xpf.Grid.RowData)x.DataContext).Row == (object)selectedRow);
        if (firstRc == null)
          return;

        UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
        UIElementFinder.SetTourTargetElement(firstRc, targetElementId, Placement.Left);
        Controller.MessageLogManager.AddMessageLog("Set Tour Element on Transact-SQL Compare Sample Project", "Set Tour Element on Transact-SQL Compare Sample Project",
         System.Diagnostics.EventLogEntryType.Information);
        if (IsValidStep(targetElementId))
          FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
      }
    }

    /// <summary>
    /// Selects the sourec code file filters.
    /// </summary>
    /// <param name="targetElementId">The target element id.</param>
    public void SelectSourecCodeFileFilters(string targetElementId)
    {
      Controller.MessageLogManager.AddMessageLog("Entering into Select Sourec Code File Filters", "Entering into Select Sourec Code File Filters",
        System.Diagnostics.EventLogEntryType.Information);
      if (CreateProjectWizard == null)
        return;
      // The filter window is built only once per flow. AddItemTour shows it through the file
      // selection control, and when that call returns it targets the grid for Step8.
      if (DirectoryFilterWindow == null)
      {
        DirectoryFilterWindow = new DirectoryFilterWindow();
        AddItemTour(DirectoryFilterWindow, "Create New TSQL Compare Project Tour Step8");
        DirectoryFilterWindow.Owner = CreateProjectWizard;
        // When the window renders, its handler checks every extension and targets the mask box as
        // Step6.
        DirectoryFilterWindow.ContentRendered += OndirectoryFilterWindow_ContentRendered;
      }
    }

    /// <summary>
    /// Selects the sub folder check box.
    /// </summary>
    /// <param name="targetElementId">The target element id.</param>
    public void SelectSubFolderCheckBox(string targetElementId)
    {
      Controller.MessageLogManager.AddMessageLog("Entering into Select SubFolder CheckBox", "Entering into Select SubFolder CheckBox",
        System.Diagnostics.EventLogEntryType.Information);
      if (DirectoryFilterWindow == null)
        return;
      // Sub-folder scanning is switched on for the user before the checkbox is highlighted as the
      // step target.
      DirectoryFilterWindow.ScanSubFolder.IsChecked = true;
      UIElementFinder.WaitForBackgroundProcess(DirectoryFilterWindow.Dispatcher);
      UIElementFinder.SetTourTargetElementToTreeNode(DirectoryFilterWindow.ScanSubFolder, targetElementId, Placement.Right);
      if (IsValidStep(targetElementId))
        FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
    }

    /// <summary>
    /// Sets the source code location.
    /// </summary>
    /// <param name="targetElementId">The target element id.</param>
    public void SetSourceCodeLocation(string targetElementId)
    {
      Controller.MessageLogManager.AddMessageLog("Entering into Set Source Code Location", "Entering into Set Source Code Location",
        System.Diagnostics.EventLogEntryType.Information);
      if (CreateProjectWizard == null)
        return;
      if (DirectoryFilterWindow == null)
        return;
      UIElementFinder.WaitForBackgroundProcess(DirectoryFilterWindow.Dispatcher);
      // Raising ButtonBase.ClickEvent runs the OK button's Click handlers as if it were clicked.
      // Invoke blocks until they finish. This step never calls GoNext itself; the continuation in
      // AddItemTour advances once AddItem returns.
      DirectoryFilterWindow.Dispatcher.Invoke(delegate { DirectoryFilterWindow.btnOk.RaiseEvent(new System.Windows.RoutedEventArgs(ButtonBase.ClickEvent)); });
    }

    /// <summary>
    /// Continues the setup ORAddmorecode.
    /// </summary>
    /// <param name="targetElementId">The target element id.</param>
    public void ContinueSetupORAddmorecode(string targetElementId)
    {
      Controller.MessageLogManager.AddMessageLog("Entering into Continue Setup OR Add more code", "Entering into Continue Setup OR Add more code",
        System.Diagnostics.EventLogEntryType.Information);
      if (CreateProjectWizard == null)
        return;
      // Dropping the reference makes SelectSourecCodeFileFiltersForEdit create a new filter window
      // instead of reusing this one.
      DirectoryFilterWindow = null;
      UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
      CreateProjectWizard.AddMorePage.IsSelected = true;
      // The handler is attached after the page is selected. It detaches itself on first load, then
      // targets rbAnalyseProject for Step9.
      CreateProjectWizard.AddMorePage.Loaded += OnCreateProjectWizardAddMorePageLoaded;
    }

    /// <summary>
    /// Sets the name of the project.
    /// </summary>
    /// <param name="targetElementId">The target element id.</param>
    public void SetProjectName(string targetElementId)
    {
      Controller.MessageLogManager.AddMessageLog("Entering into Set Project Name", "Entering into Set Project Name",
        System.Diagnostics.EventLogEntryType.Information);
      if (CreateProjectWizard == null)
        return;
      CreateProjectWizard.ProjectName.IsSelected = true;
      // Uses the timestamped name, so the project can later be recognised through the
      // COMPARETSQLPROJECTTOUR prefix.
      CreateProjectWizard.txtProjName.Text = VE_COMPAREPROJECTTOUR;
      UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
      UIElementFinder.SetTourTargetElementToTreeNode(CreateProjectWizard.txtProjName, targetElementId, Placement.Right);
      if (IsValidStep(targetElementId))
        FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
    }

    /// <summary>
    /// Sets the refresh analysis scheduler.
    /// </summary>
    /// <param name="targetElementId">The target element id.</param>
    public void SetRefreshAnalysisScheduler(string targetElementId)
    {
      Controller.MessageLogManager.AddMessageLog("Entering into Set Refresh Analysis Scheduler", "Entering into Set Refresh Analysis Scheduler",
        System.Diagnostics.EventLogEntryType.Information);
      if (CreateProjectWizard == null)
        return;
      CreateProjectWizard.SchedulerPage.IsSelected = true;
      // Manual analysis is chosen so that no schedule is set up for the tour project.
      CreateProjectWizard.SchedulerControl.ManualAnalysisRB.IsChecked = true;
      UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
      UIElementFinder.SetTourTargetElementToTreeNode(CreateProjectWizard.SchedulerControl.ManualAnalysisRB, targetElementId, Placement.Top);
      if (IsValidStep(targetElementId))
        FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
    }

    /// <summary>
    /// Lunches the analysis.
    /// </summary>
    /// <param name="targetElementId">The target element id.</param>
    public void LunchAnalysis(string targetElementId)
    {
      Controller.MessageLogManager.AddMessageLog("Entering into Lunch Analysis", "Entering into Lunch Analysis",
        System.Diagnostics.EventLogEntryType.Information);
      if (CreateProjectWizard == null)
        return;
      // Moves to the finish page and highlights the analysis option. Finishing itself happens in
      // FinishCreateNewProject.
      CreateProjectWizard.finishPage.IsSelected = true;
      UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
      UIElementFinder.SetTourTargetElementToTreeNode(CreateProjectWizard.rbAnalysis, targetElementId, Placement.Right);
      if (IsValidStep(targetElementId))
        FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
    }

    /// <summary>
    /// Finishes the create new project.
    /// </summary>
    /// <param name="targetElementId">The target element id.</param>
    public void FinishCreateNewProject(string targetElementId)
    {
      Controller.MessageLogManager.AddMessageLog("Entering into Finish Create New Project", "Entering into Finish Create New Project",
        System.Diagnostics.EventLogEntryType.Information);
      if (CreateProjectWizard == null)
        return;
      UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
      // Raising Wizard.FinishEvent on the wizard control completes it as if Finish were pressed.
      // There is no GoNext here.
      CreateProjectWizard.wizard.RaiseEvent(new System.Windows.RoutedEventArgs(ActiproSoftware.Windows.Controls.Wizard.Wizard.FinishEvent));
    }

    /// <summary>
    /// Edits the project source code.
    /// </summary>
    /// <param name="targetElementId">The target element id.</param>
    public void EditProjectSourceCode(string targetElementId)
    {
      Controller.MessageLogManager.AddMessageLog("Entering into Edit Project Source Code", "Entering into Edit Project Source Code",
        System.Diagnostics.EventLogEntryType.Information);
      // Proceeds only when this tour is running and the loaded project is the tour's own.
      if (!IsTourRunning())
        return;

      if (!Controller.Engine.HasProjectLoaded)
        return;
      if (!UIElementFinder.IsProjectExists(Controller.Engine.CurrentProject.ProjectName, COMPARETSQLPROJECTTOUR))
        return;

      var analyse = Controller.Engine.CurrentProject.GetAnalyse(Controller.Engine.AnalyseId);
      // A missing or unfinished analysis makes the tour's project unusable for the edit flow. The
      // project is removed, closed only if removal succeeded, and no wizard is opened in either
      // case.
      if (analyse == null || Talmerex.VisualExpert.Engine.Analysis.Status.Completed != analyse.AnalyseStatus)
      {
        var action = Controller.Engine.Projects.RemoveProject(Controller.Engine.CurrentProject.GetCurrentProject());
        if (action)
        {
          Controller.CmdCloseProject.Execute();
        }
        return;
      }

      // Only the first source location is edited. A project with none ends the step.
      var sourceCodeLocation = Controller.Engine.CurrentProject.GetAllSourceCodeLocations().FirstOrDefault();
      if (sourceCodeLocation == null)
        return;

      Controller.MessageLogManager.AddMessageLog("Entering into Execute Create Project Wizard For Edit Source Code", "Entering into Execute Create Project Wizard For Edit Source Code",
    System.Diagnostics.EventLogEntryType.Information);
      // Replaces the create wizard reference with an edit wizard for that location. Later edit
      // steps all act on this new instance.
      CreateProjectWizard = new CreateProjectWizard(Controller.Engine, sourceCodeLocation);
      CreateProjectWizard.ResizeMode = System.Windows.ResizeMode.NoResize;
      // ShowDialog is dispatched from a pool thread, which blocks in Invoke until the dialog
      // closes. When this method runs on the UI thread, the queued call cannot start until it
      // returns, so the handlers attached below are in place before the window renders.
      Task.Factory.StartNew(() => {
        Controller.Dispatcher.Invoke(() => CreateProjectWizard.ShowDialog());
      });

      CreateProjectWizard.ContentRendered += OnEditProjectWizardWindowRendered;
      CreateProjectWizard.Closed += OnCreateProjectWizardWindowClosed;
    }

    /// <summary>
    /// Selects the sourec code file filters for edit.
    /// </summary>
    /// <param name="targetElementId">The target element id.</param>
    public void SelectSourecCodeFileFiltersForEdit(string targetElementId)
    {
      Controller.MessageLogManager.AddMessageLog("Entering into Select Sourec Code File Filters For Edit Source Code", "Entering into Select Sourec Code File Filters For Edit Source Code"
        , System.Diagnostics.EventLogEntryType.Information);
      if (CreateProjectWizard == null)
        return;
      if (DirectoryFilterWindow == null)
      {
        // The wizard's FileSystemTarget is emptied before the filter window adds an entry, so
        // entries from the first analysis are not kept alongside the new one.
        CreateProjectWizard.FolderAndFileSelection.FileSystemTarget.Clear();
        DirectoryFilterWindow = new DirectoryFilterWindow();
        // After this filter window closes, the grid is targeted and the tour advances from Step17.
        AddItemTour(DirectoryFilterWindow, "Create New TSQL Compare Project Tour Step17");
        DirectoryFilterWindow.Owner = CreateProjectWizard;
        DirectoryFilterWindow.ContentRendered += OnEditdirectoryFilterWindow_ContentRendered;
      }
    }

    /// <summary>
    /// Selects the sub folder check box for edit.
    /// </summary>
    /// <param name="targetElementId">The target element id.</param>
    public void SelectSubFolderCheckBoxForEdit(string targetElementId)
    {
      Controller.MessageLogManager.AddMessageLog("Entering into Select SubFolder CheckBox For Edit Source Code", "Entering into Select SubFolder CheckBox For Edit Source Code"
        , System.Diagnostics.EventLogEntryType.Information);
      if (DirectoryFilterWindow == null)
        return;
      DirectoryFilterWindow.ScanSubFolder.IsChecked = true;
      UIElementFinder.WaitForBackgroundProcess(DirectoryFilterWindow.Dispatcher);
      UIElementFinder.SetTourTargetElementToTreeNode(DirectoryFilterWindow.ScanSubFolder, targetElementId, Placement.Right);
      if (IsValidStep(targetElementId))
        FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
    }

    /// <summary>
    /// Sets the source code location for edit.
    /// </summary>
    /// <param name="targetElementId">The target element id.</param>
    public void SetSourceCodeLocationForEdit(string targetElementId)
    {
      Controller.MessageLogManager.AddMessageLog("Entering into Set Source Code Location For Edit Source Code", "Entering into Set Source Code Location For Edit Source Code"
        , System.Diagnostics.EventLogEntryType.Information);
      if (CreateProjectWizard == null)
        return;
      if (DirectoryFilterWindow == null)
        return;
      // Unlike SetSourceCodeLocation, this does not wait for background work before simulating the
      // OK click.
      DirectoryFilterWindow.Dispatcher.Invoke(delegate { DirectoryFilterWindow.btnOk.RaiseEvent(new System.Windows.RoutedEventArgs(ButtonBase.ClickEvent)); });
    }

    /// <summary>
    /// Selects the tour sample project for the second analysis.
    /// </summary>
    /// <param name="targetElementId">The target element id.</param>
    public void SelectTourSampleProjectAnalysis2(string targetElementId)
    {
      Controller.MessageLogManager.AddMessageLog("Entering into Select Transact-SQL Compare Sample Project for 2 Analysis", "Entering into Select Transact-SQL Compare Sample Project for 2 Analysis",
        System.Diagnostics.EventLogEntryType.Information);
      if (CreateProjectWizard == null)
        return;
      if (!Directory.Exists(TOURSAMPLEPROJECTPATHANALYSIS2))
      {
        Controller.MessageLogManager.AddMessageLog("Transact-SQL Compare Sample Project not found for 2 Analysis", new Exception(TOURSAMPLEPROJECTPATHANALYSIS2));
        FeatureTour.GetNavigator().Close();
      }
      else
      {
        CreateProjectWizard.FolderAndFileSelection.txtPath.Text = TOURSAMPLEPROJECTPATHANALYSIS2;
        UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.FolderAndFileSelection.Dispatcher);
        var selectedRow = CreateProjectWizard.FolderAndFileSelection.treeListControl1.SelectedItem as VEFileSystem;
        if (selectedRow == null)
          return;
        var firstRc = LayoutTreeHelper.GetVisualChildren(CreateProjectWizard.FolderAndFileSelection).OfType<DevExpress.Xpf.Grid.RowControl>().FirstOrDefault(x => ((DevExpress.Xpf.Grid.RowData)x.DataContext).Row == (object)selectedRow);
        if (firstRc == null)
          return;

        UIElementFinder.WaitForBackgroundProcess(CreateProjectWizard.Dispatcher);
        // Same flow as the first sample selection, but it uses SetAndUpdateTargetElement with
        // right placement.
        UIElementFinder.SetAndUpdateTargetElement(firstRc, targetElementId, Placement.Right);
        Controller.MessageLogManager.AddMessageLog("Set Tour Element on Transact-SQL Compare Sample Project", "Set Tour Element on Transact-SQL Compare Sample Project",
        System.Diagnostics.EventLogEntryType.Information);
        if (IsValidStep(targetElementId))
          FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
      }
    }

    /// <summary>
    /// Finishes the edit project source code.
    /// </summary>
    /// <param name="targetElementId">The target element id.</param>
    public void FinishEditProjectSourceCode(string targetElementId)
    {
      Controller.MessageLogManager.AddMessageLog("Entering into Finish Edit Source Code", "Entering into Finish Edit Source Code",
          System.Diagnostics.EventLogEntryType.Information);
      if (CreateProjectWizard == null)
        return;
      // Finishes the edit wizard and waits for the main window's queued work. It then queues
      // RefreshAnalysisInternal(true) at normal priority. The operation's Completed event fires
      // after that action has run, and its handler closes the tour.
      CreateProjectWizard.wizard.RaiseEvent(new System.Windows.RoutedEventArgs(ActiproSoftware.Windows.Controls.Wizard.Wizard.FinishEvent));
      UIElementFinder.WaitForBackgroundProcess(Controller.Dispatcher);
      Controller.Dispatcher.BeginInvoke(new Action(() => { Controller.AnalysisManager.RefreshAnalysisInternal(true); })).Completed += OnEditProject_Completed;
    }
    /// <summary>
    /// Called when [edit project_ completed].
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void OnEditProject_Completed(object sender, EventArgs e)
    {
      // Closing the navigator is the last act of the tour, reached only through the edit flow's
      // refresh.
      FeatureTour.GetNavigator().Close();
    }

    #endregion

    #region Tour Utils Methods

    /// <summary>
    /// Determines whether [is valid step] [the specified valid step id].
    /// </summary>
    /// <param name="validStepId">The valid step id.</param>
    /// <returns>
    ///   <c>true</c> if [is valid step] [the specified valid step id]; otherwise, <c>false</c>.
    /// </returns>
    public static bool IsValidStep(string validStepId)
    {
      // Returns False if the tour is not currently displayed, preventing tour validation during other steps of the application.
      string currentTourStepId = FeatureTour.GetNavigator().GetCurrentTourCurrentStepId();
      // A null id means no step is currently shown, so nothing counts as valid.
      if (currentTourStepId == null)
        return false;
      // Ordinal and case-insensitive, so "create new tsql compare project tour step2" matches
      // "Create New TSQL Compare Project Tour Step2".
      return currentTourStepId.Equals(validStepId, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Creates the project.
    /// </summary>
    private CreateProjectWizard CreateProjectForTour()
    {
      // Gated on the same command the user would invoke. When it cannot execute, the method
      // returns null and the caller closes the tour.
      if (Controller.CmdCreateProject.CanExecute())
      {
        // Constructed on the calling thread, and the instance is returned at once. The steps
        // manipulate this same object, while CreateProjectInternal receives it on the UI thread
        // through Invoke from a pool thread.
        var createProjectWizardWindow = new CreateProjectWizard(Controller.Engine, CreateProjectWizard.Mode.CreateProject);
        createProjectWizardWindow.ResizeMode = System.Windows.ResizeMode.NoResize;
        Task.Factory.StartNew(() => {
          Controller.Dispatcher.Invoke(() => Controller.ProjectManager.CreateProjectInternal(createProjectWizardWindow));
        });
        return createProjectWizardWindow;
      }
      return null;
    }

    /// <summary>
    /// Adds the item tour.
    /// </summary>
    /// <param name="foldersWindows">The folders windows.</param>
    /// <param name="nextStepIdAfterFilterWindowIsClosed">The next step id after filter window is closed.</param>
    private void AddItemTour(DirectoryFilterWindow foldersWindows, string nextStepIdAfterFilterWindowIsClosed)
    {
      // The window is made non-resizable before it is handed to the file selection control.
      foldersWindows.ResizeMode = System.Windows.ResizeMode.NoResize;

      // AddItem runs on the file selection control's dispatcher, and the pool thread waits in
      // Invoke until it returns. ContinueWith then runs on a pool thread whether the first task
      // succeeded or faulted, passing on the step id to target next.
      Task.Factory.StartNew(() => {
        CreateProjectWizard.FolderAndFileSelection.Dispatcher.Invoke(() => CreateProjectWizard.FolderAndFileSelection.AddItem(foldersWindows));
      })
      .ContinueWith(t => OnDirectoryFilterWindowClosed(nextStepIdAfterFilterWindowIsClosed));
    }

    /// <summary>
    /// Called when [directory filter window closed].
    /// </summary>
    /// <param name="nextStepElementId">The next step element id.</param>
    private void OnDirectoryFilterWindowClosed(string nextStepElementId)
    {
      // The property is read once into a local, because another step or the tour closing can set
      // it to null while this runs off the UI thread.
      var wizard = CreateProjectWizard;
      if (wizard == null)
        return;
      UIElementFinder.WaitForBackgroundProcess(wizard.FolderAndFileSelection.Dispatcher);
      // The continuation runs off the UI thread, so the targeting and the step check are
      // marshalled onto the control's dispatcher before touching gridControl1.
      wizard.FolderAndFileSelection.Dispatcher.Invoke(delegate
      {
        UIElementFinder.SetTourTargetElementToTreeNode(wizard.FolderAndFileSelection.gridControl1, nextStepElementId, Placement.Right);
        if (IsValidStep(nextStepElementId))
          FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
      });
    }
    /// <summary>
    /// Closes the create new PB compare project tour.
    /// </summary>
    private void CloseCreateNewPBCompareProjectTour()
    {
      // The filter window, whose owner is the wizard, is closed first, then the wizard. Both
      // references are cleared so later calls see no window.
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
      Controller.MessageLogManager.AddMessageLog("Create New TSQL Compare Project Tour Closed", "Create New TSQL Compare Project Tour Closed",
        System.Diagnostics.EventLogEntryType.Information);
    }

    #endregion

    #region Event Handler

    /// <summary>
    /// Called when [create project wizard window closed].
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void OnCreateProjectWizardWindowClosed(object sender, EventArgs e)
    {
      // Detaches itself so a closed wizard holds no handler back to this tour.
      var createProjectWizard = sender as CreateProjectWizard;
      if (createProjectWizard == null)
        return;
      createProjectWizard.Closed -= OnCreateProjectWizardWindowClosed;
    }

    /// <summary>
    /// Called when [edit project wizard window rendered].
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void OnEditProjectWizardWindowRendered(object sender, EventArgs e)
    {
      Controller.MessageLogManager.AddMessageLog("Create Project Wizard Window Rendered For Edit Source Code", "Create Project Wizard Window Rendered For Edit Source Code"
      , System.Diagnostics.EventLogEntryType.Information);
      var createProjectWizard = sender as CreateProjectWizard;
      if (createProjectWizard == null)
        return;
      // Detaching first stops later re-renders from repeating the step.
      // SelectTourSampleProjectAnalysis2 may already call GoNext for Step14. If it did, the
      // current step is no longer Step14, so the check below does not advance a second time.
      createProjectWizard.ContentRendered -= OnEditProjectWizardWindowRendered;
      createProjectWizard.Focus();
      SelectTourSampleProjectAnalysis2("Create New TSQL Compare Project Tour Step14");
      if (IsValidStep("Create New TSQL Compare Project Tour Step14"))
        FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
    }

    /// <summary>
    /// Called when [create project wizard window rendered].
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void OnCreateProjectWizardWindowRendered(object sender, EventArgs e)
    {
      Controller.MessageLogManager.AddMessageLog("Create Project Wizard Window Rendered", "Create Project Wizard Window Rendered"
      , System.Diagnostics.EventLogEntryType.Information);
      var createProjectWizard = sender as CreateProjectWizard;
      if (createProjectWizard == null)
        return;
      // Detaches after the first render, then focuses the wizard and targets cmdSql as Step2, the
      // tour's first in-wizard step.
      createProjectWizard.ContentRendered -= OnCreateProjectWizardWindowRendered;
      createProjectWizard.Focus();
      UIElementFinder.WaitForBackgroundProcess(createProjectWizard.Dispatcher);
      UIElementFinder.SetAndUpdateTargetElement(createProjectWizard.cmdSql, "Create New TSQL Compare Project Tour Step2", Placement.Right);
      Controller.MessageLogManager.AddMessageLog("Set Tour Element on Transact-SQL Compare Sample Project  ", "Set Tour Element on Transact-SQL Compare Sample Project",
        System.Diagnostics.EventLogEntryType.Information);
      if (IsValidStep("Create New TSQL Compare Project Tour Step2"))
        FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
    }

    /// <summary>
    /// Called when [check filter window rendered].
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void OndirectoryFilterWindow_ContentRendered(object sender, EventArgs e)
    {
      Controller.MessageLogManager.AddMessageLog("Directory Filter Window Rendered", "Directory Filter Window Rendered"
      , System.Diagnostics.EventLogEntryType.Information);
      var directoryFilterWindow = sender as DirectoryFilterWindow;
      if (directoryFilterWindow == null)
        return;
      directoryFilterWindow.ContentRendered -= OndirectoryFilterWindow_ContentRendered;
      directoryFilterWindow.Focus();
      // Copies the extension list with ToList, then checks every entry, so all file types are
      // included before the mask box is highlighted.
      directoryFilterWindow.ExtentionList.ToList().ForEach(x => x.IsChecked = true);
      UIElementFinder.WaitForBackgroundProcess(directoryFilterWindow.Dispatcher);
      UIElementFinder.SetAndUpdateTargetElement(directoryFilterWindow.MaskTb, "Create New TSQL Compare Project Tour Step6", Placement.Right);
      Controller.MessageLogManager.AddMessageLog("Set Tour Element on Mask  ", "Set Tour Element on Mask",
        System.Diagnostics.EventLogEntryType.Information);
      if (IsValidStep("Create New TSQL Compare Project Tour Step6"))
        FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
    }
    /// <summary>
    /// Called when [check filter window rendered].
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void OnEditdirectoryFilterWindow_ContentRendered(object sender, EventArgs e)
    {
      Controller.MessageLogManager.AddMessageLog("Directory Filter Window Rendered For Edit Sorce Code", "Directory Filter Window Rendered For Edit Sorce Code"
      , System.Diagnostics.EventLogEntryType.Information);
      var directoryFilterWindow = sender as DirectoryFilterWindow;
      if (directoryFilterWindow == null)
        return;
      directoryFilterWindow.ContentRendered -= OnEditdirectoryFilterWindow_ContentRendered;
      directoryFilterWindow.Focus();
      // Same behaviour as the create-flow handler, but it targets the mask as Step15 for the edit
      // flow.
      directoryFilterWindow.ExtentionList.ToList().ForEach(x => x.IsChecked = true);
      UIElementFinder.WaitForBackgroundProcess(directoryFilterWindow.Dispatcher);
      UIElementFinder.SetAndUpdateTargetElement(directoryFilterWindow.MaskTb, "Create New TSQL Compare Project Tour Step15", Placement.Right);
      Controller.MessageLogManager.AddMessageLog("Set Tour Element on Mask For Edit Source Code", "Set Tour Element on Mask For Edit Source Code",
        System.Diagnostics.EventLogEntryType.Information);
      if (IsValidStep("Create New TSQL Compare Project Tour Step15"))
        FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
    }

    /// <summary>
    /// Called when [more page is rendered].
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
    private void OnCreateProjectWizardAddMorePageLoaded(object sender, System.Windows.RoutedEventArgs e)
    {
      Controller.MessageLogManager.AddMessageLog("Create Project Wizard AddMore Page Loaded", "Create Project Wizard AddMore Page Loaded"
      , System.Diagnostics.EventLogEntryType.Information);

      var addMorePage = sender as WizardPage;
      if (addMorePage == null)
        return;

      addMorePage.Loaded -= OnCreateProjectWizardAddMorePageLoaded;
      // Walks up the visual tree to the first Window and accepts it only if it is a
      // CreateProjectWizard. Any other window type yields null and the step is not targeted.
      var parentWizard = LayoutTreeHelper.GetVisualParents(addMorePage, null).FirstOrDefault(visual => visual is System.Windows.Window) as CreateProjectWizard;
      if (parentWizard == null)
        return;

      UIElementFinder.WaitForBackgroundProcess(parentWizard.Dispatcher);
      UIElementFinder.SetAndUpdateTargetElement(parentWizard.rbAnalyseProject, "Create New TSQL Compare Project Tour Step9", Placement.Right);
      Controller.MessageLogManager.AddMessageLog("Set Tour Element on Add More Code or Continue Transact-SQL Compare Sample Project Setup", "Set Tour Element on Add More Code or Continue Transact-SQL Compare Sample Project Setup",
        System.Diagnostics.EventLogEntryType.Information);
      // Advances only when the navigator is still on Step9. If the page loads while another step
      // is shown, the target is set but the tour does not move.
      if (IsValidStep("Create New TSQL Compare Project Tour Step9"))
        FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
    }

    #endregion

  }
}
