/*
 * Code-behind for a settings window that binds to itself and acts on the project engine held by
 * the application's main window. On load it passes the engine to child editors and fills the
 * language, auto-update, debug and macro controls. When a project is open it also starts a
 * background worker that loads naming rules and access text, then enables bar items according to
 * the user's rights. Tab selection handlers load each sub-tab's data on demand and save proxy and
 * scheduling settings when their tabs are left, sending the user back on failure. Closing saves
 * pending settings and may trigger a reanalysis.
 */
using ActiproSoftware.Windows.Controls;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Microsoft.Data.SqlClient;
using Microsoft.Win32;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.BackgroundJobService;
using Talmerex.VisualExpert.Common.Documentation.Style;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.DocumentationV3;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Analysis.V2;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.ExceptionConfig;
using Talmerex.VisualExpert.Engine.SourceCode;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UserControls;
using Talmerex.VisualExpert.UI.UserControls.GenerateDocument;
using Talmerex.VisualExpert.UI.UserControls.PLSQL;
using Talmerex.VisualExpert.UI.UserControls.PowerBuilder;
using Talmerex.VisualExpert.UI.UserControls.Project;
using Talmerex.VisualExpert.UI.UserControls.TSQL;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using static WPFConsole.MainWindow;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for ProjectConfiguration.xaml
    /// </summary>
    public partial class ProjectConfiguration : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Bound text for the advanced macro section. SetAdvMacroStatus fills it with a translated
        /// description during Loaded, and the setter raises PropertyChanged so the bound text
        /// updates.
        /// </summary>
        public string AdvMacroDescription { set { advMacroDescription = value; OnPropertyChanged("AdvMacroDescription"); } get { return advMacroDescription; } }

        #region constructor

        /// <summary>
        /// Static, so every instance of this window and any outside reader share one flag. Loaded
        /// resets it to false. Source, exception, encoding, parser and performance edits set it.
        /// Window_Closing reads it to clear the main window's cache and offer a reanalysis.
        /// </summary>
        public static bool IsSourceCodeChanged { get; set; }
        /// <summary>
        /// Set in the worker's completion handler. It is true only when the rights report a
        /// license, a project is loaded and that project is not a sample. For example, a licensed
        /// user on a sample project gets false.
        /// </summary>
        bool HasLicense { get; set; }

        List<Log> LogInfo { get; set; }

        /// <summary>
        /// Working copy of the notification settings. NotificationTab_Loaded reads it once. Each
        /// check or uncheck handler changes one flag on this same object and then saves the whole
        /// object, so it must be loaded before any of those handlers run.
        /// </summary>
        VENotificationConfig notificationConfig { get; set; }

        /// <summary>
        /// Runs the slower project data loading off the UI thread. Its handlers are attached in the
        /// constructor, and Loaded starts it only when a project is open.
        /// </summary>
        BackgroundWorker _workerLoad = new BackgroundWorker();

        bool hasProject;


        /// <summary>
        /// Copied from the main window during Loaded, but only when an engine exists; with no
        /// engine it stays false. It gates the exception commands, the background load and almost
        /// all of Window_Closing.
        /// </summary>
        public bool HasProject
        {
            get { return hasProject; }
            set
            {
                hasProject = value;
                OnPropertyChanged("HasProject");
            }
        }


        /// <summary>
        /// Recomputed from the engine on every read and raises no change notification. It is false
        /// whenever the engine is null.
        /// </summary>
        public bool HasAnalysisLoaded
        {
            get
            {
                return Engine != null && Engine.HasAnalyseLoaded;
            }
        }

        private string advMacroDescription;
        /// <summary>
        /// Captured once, when the window object is created, by casting the application's current
        /// main window. The Engine property and most services used here are reached through it.
        /// </summary>
        WPFConsole.MainWindow mainController = (WPFConsole.MainWindow)System.Windows.Application.Current.MainWindow;
        /// <summary>
        /// The radio button of the language in effect. RadioButton_Checked checks it again when the
        /// user declines the restart prompt.
        /// </summary>
        RadioButton PreviousSelectedLangRB { get; set; }
        /// <summary>
        /// Stays false until tiDocumentationPerformance_Loaded has put the stored value on
        /// TaskLimitSlider. Until then, slider changes made while loading are not written back to
        /// the repository.
        /// </summary>
        bool isDocumentationPerformanceLoaded;

        bool canViewRepoSettings;
        bool canViewUserManagement;
        string viewUserManagementMessage;
        string requestForProjectAccess;

        /// <summary>
        /// True when the engine exists and the user may manage rights or owns the project. It is
        /// computed on read, with no change notification.
        /// </summary>
        public bool CanViewAccessControl
        {
            get
            {
                return Engine != null && (Engine.Rights.CanManageRights || Engine.Rights.IsOwner);
            }
        }

        /// <summary>
        /// Set when the web console tab is selected. It is false when there is no engine or no
        /// current user.
        /// </summary>
        public bool CanViewRepoSettings
        {
            get { return canViewRepoSettings; }
            set
            {
                canViewRepoSettings = value;
                OnPropertyChanged("CanViewRepoSettings");
            }
        }

        /// <summary>
        /// Set when the user management tab is selected. When it is false,
        /// ViewUserManagementMessage holds the denial text followed by the admin users.
        /// </summary>
        public bool CanViewUserManagement
        {
            get { return canViewUserManagement; }
            set
            {
                canViewUserManagement = value;
                OnPropertyChanged("CanViewUserManagement");
            }
        }

        public string ViewUserManagementMessage
        {
            get { return viewUserManagementMessage; }
            set
            {
                viewUserManagementMessage = value;
                OnPropertyChanged("ViewUserManagementMessage");
            }
        }

        /// <summary>
        /// Filled by the background worker with the translated denial text, a newline and, when the
        /// engine reports one, the project owner line.
        /// </summary>
        public string RequestForProjectAccess
        {
            get { return requestForProjectAccess; }
            set
            {
                requestForProjectAccess = value;
                OnPropertyChanged("RequestForProjectAccess");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event is copied to a local before the null check, so a subscriber removed between
        /// the check and the call cannot lead to a null invocation. The worker's DoWork sets
        /// RequestForProjectAccess, and so reaches this method, from a worker thread.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Set by the caller before the window is shown. When true, ContentRendered opens the
        /// add-source flow once the window has been drawn.
        /// </summary>
        public bool ExecuteAddMoreSourceCodeManually { get; set; }

        /// <summary>
        /// Created in Loaded only when a project is open, with HasExceptionSelected as its
        /// can-execute test. Before that it is null.
        /// </summary>
        public Command.DelegateCommand EditExceptionCMD { get; set; }

        public Command.DelegateCommand RemoveExceptionCMD { get; set; }

        /// <summary>
        /// DataContext is the window itself, so bindings read this class's properties. The worker's
        /// handlers are attached before anything can start it. The two numeric boxes get pasting
        /// handlers because pasted text does not pass through PreviewTextInput, which only checks
        /// typed input.
        /// </summary>
        public ProjectConfiguration()
        {
            DataContext = this;

            _workerLoad.DoWork += _workerLoad_DoWork;
            _workerLoad.RunWorkerCompleted += _workerLoad_RunWorkerCompleted;

            InitializeComponent();
            Loaded += ProjectConfiguration_Loaded;
            ContentRendered += ProjectConfiguration_ContentRendered;

            // add the event when the paste is performed
            DataObject.AddPastingHandler(this.txtMinHDSpace, new DataObjectPastingEventHandler(txtMinHDSpace_Pasting));
            DataObject.AddPastingHandler(this.txtSizeAnalysis, new DataObjectPastingEventHandler(txtSizeAnalysis_Pasting));

        }

        /// <summary>
        /// Raised after the window's content is first drawn, so the add-source wizard opened from
        /// here appears over a visible settings window. Failures are only traced.
        /// </summary>
        void ProjectConfiguration_ContentRendered(object sender, EventArgs e)
        {
            try
            {
                if (ExecuteAddMoreSourceCodeManually)
                {
                    ExecuteAddSourceCodeManually();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// First passes the engine to the child controls, then sets the language buttons and
        /// history text and resets the static change flag. Only with a project open are the
        /// exception commands built, the tree selection handlers attached and the worker started.
        /// Auto-update, debug and macro controls are filled in every case.
        /// </summary>
        void ProjectConfiguration_Loaded(object sender, RoutedEventArgs e)
        {
            if (Engine != null)
            {
                PBTag.Engine = Engine;
                PBHeaders.Engine = Engine;
                ucPBExecutableVersionPath.Engine = Engine;
                ucPlsqlNamingConvention.Engine = Engine;
                ucTsqlNamingConvention.Engine = Engine;
                HasProject = mainController.HasProject;
            }
            SetLanguage();
            SetAnalysisHistoryDescription();
            IsSourceCodeChanged = false;

            // HasProject stays false when Engine was null above, so this block also requires an
            // engine.
            if (HasProject)
            {
                // The exception bar items start in the state that matches the current selection.
                // Exceptions_PreviewTreeList_SelectedItemChanged keeps them in step afterwards.
                EditExecpItem.IsEnabled = HasExceptionSelected();
                // The can-execute delegate calls HasExceptionSelected again each time the command
                // is queried.
                EditExceptionCMD = new Command.DelegateCommand(() =>
                {
                    EditException();
                }, () =>
                {
                    return HasExceptionSelected();
                });

                RemoveExecpItem.IsEnabled = HasExceptionSelected();
                RemoveExceptionCMD = new Command.DelegateCommand(() =>
                {
                    RemoveException();
                }, () =>
                {
                    return HasExceptionSelected();
                });

                ExportExceptionsToExcel.IsEnabled = HasExceptionSelected();
                ExportExceptions.IsEnabled = HasExceptionSelected();
                PBNamingRules.Language = VELanguage.PowerBuilder;
                PBNamingRules.Engine = this.Engine;
                // data will be loaded asynchronous
                SourceCodeLocationUI.PreviewTreeList.SelectedItemChanged += PreviewTreeList_SelectedItemChanged;
                SourceCodeLocationUIPerformance.PreviewTreeList.SelectedItemChanged += PreviewTreeList_SelectedItemChanged_1;
                // The busy indicator stays on until _workerLoad_RunWorkerCompleted clears it.
                busyIndicator.IsBusy = true;
                _workerLoad.RunWorkerAsync();
            }
            // These settings do not depend on a project, so they are shown even when none is open.
            SelectAutoUpdateOptions();
            SetDebugModeStatus();
            SetAdvMacroStatus();
        }

        /// <summary>
        /// Shows the saved auto-update option on the radio buttons; the frequency group is disabled
        /// only for Never. The frequency is worked out by comparing the next check date with the
        /// last one. Exactly 7 days later selects weekly, exactly 3 calendar months later selects
        /// quarterly, and any other gap selects monthly. Without an engine the frequency buttons
        /// are left unchanged.
        /// </summary>
        private void SelectAutoUpdateOptions()
        {
            try
            {
                switch(VEConfigRecorder.AutoUpdateSettings.AutoUpdateOption)
                {
                    case AutoUpdateOptions.DownloadAndAsk:
                        rbDownloadAndAsk.IsChecked = true;
                        gbAutoUpdateFrequency.IsEnabled = true;
                        break;
                    case AutoUpdateOptions.DownloadAndInstall:
                        rbDownloadAndInstall.IsChecked = true;
                        gbAutoUpdateFrequency.IsEnabled = true;
                        break;
                    case AutoUpdateOptions.Never:
                        rbNever.IsChecked = true;
                        gbAutoUpdateFrequency.IsEnabled = false;
                        break;
                }
                if (mainController != null && mainController.Engine != null)
                {
                    var lastUpdateCheckDate = mainController.Engine.GetLastUpdateCheck();
                    var nextUpdateCheckDate = mainController.Engine.GetNextAutoUpdateFrequencyTime();
                    if(nextUpdateCheckDate.Equals(lastUpdateCheckDate.AddDays(7)))
                    {
                        rbEveryWeek.IsChecked = true;
                    } else if(nextUpdateCheckDate.Equals(lastUpdateCheckDate.AddMonths(3)))
                    {
                        rbEveryQuarter.IsChecked = true;
                    } else
                    {
                        rbEveryMonth.IsChecked = true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// A new selection in the source location tree changes which bar items apply, so their
        /// visibility is recomputed on each change.
        /// </summary>
        void PreviewTreeList_SelectedItemChanged(object sender, SelectedItemChangedEventArgs e)
        {
            EnableDisableButtonsInBarManager();
        }

        /// <summary>
        /// Shows or hides the source-specific bar items based on the first selected row. The SQL
        /// parser item shows for VELanguage.PowerBuilder rows, the workspace browser only for
        /// VESourceCodeLocationPBTarget locations of that language, and advanced settings only for
        /// VELanguage.Pl_Sql rows. With no selection or a sample project it returns early and
        /// leaves the items as they were.
        /// </summary>
        void EnableDisableButtonsInBarManager()
        {
            try
            {
                if (SourceCodeLocationUI.PreviewTreeListView.SelectedRows.Count == 0)
                {
                    return;
                }
                // Sample projects keep their current visibility; EnableDisableAddSourceBT disables
                // their editing items.
                if ((Engine.CurrentProject != null && Engine.CurrentProject.GetCurrentProject().IsSampleProject))
                {
                    return;
                }

                // Only the first selected row decides, even when several rows are selected. A row
                // that is not a VESourceCodeLocation hides all three items.
                VESourceCodeLocation ses = SourceCodeLocationUI.PreviewTreeListView.SelectedRows[0] as VESourceCodeLocation;
                if (ses != null && ses.VELanguage == VELanguage.PowerBuilder)
                {
                    SqlParserBTItem.IsVisible = true;
                }
                else
                {
                    SqlParserBTItem.IsVisible = false;
                }
                if (ses != null && ses.SourceLocation is VESourceCodeLocationPBTarget && (ses.VELanguage == VELanguage.PowerBuilder))
                {
                    WorkspaceBrowserBTItem.IsVisible = true;
                }
                else
                {
                    WorkspaceBrowserBTItem.IsVisible = false;
                }
                if (ses != null && ses.VELanguage == VELanguage.Pl_Sql)
                {
                    AdvancedSettingsBTItem.IsVisible = true;
                }
                else
                {
                    AdvancedSettingsBTItem.IsVisible = false;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        void PreviewTreeList_SelectedItemChanged_1(object sender, SelectedItemChangedEventArgs e)
        {
            EnableEventSessionBtn();
        }

        /// <summary>
        /// Sets the performance tab items from the first selected row. With nothing selected, the
        /// session and activate/deactivate items are disabled, but both configuration items keep
        /// their visibility. VELanguage.PowerBuilder rows on any of the five listed target location
        /// types show the PowerBuilder configuration item. Rows whose source type is Database
        /// enable activate and deactivate and show the database configuration item. The event
        /// session item is enabled only for the two SQL Server location types.
        /// </summary>
        void EnableEventSessionBtn()
        {
            if (SourceCodeLocationUIPerformance.PreviewTreeListView.SelectedRows.Count == 0)
            {
                SqlEventSessionBTItem.IsEnabled = false;
                ActivatePerformanceBTItem.IsEnabled = false;
                DeactivatePerformanceBTItem.IsEnabled = false;
            }
            else
            {
                VESourceCodeLocation ses = SourceCodeLocationUIPerformance.PreviewTreeListView.SelectedRows[0] as VESourceCodeLocation;
                if (ses != null && ses.VELanguage == VELanguage.PowerBuilder && (ses.SourceLocation is VESourceCodeLocationPBTarget ||
                                                                        ses.SourceLocation is VESourceCodeLocationTFSPBTarget ||
                                                                        ses.SourceLocation is VESourceCodeLocationGitPBTarget ||
                                                                        ses.SourceLocation is VESourceCodeLocationSVNPBTarget ||
                                                                        ses.SourceLocation is VESourceCodeLocationCodeCommitPBTarget))
                {
                    PBPerformanceConfigurationBTItem.IsVisible = true;
                }
                else
                {
                    PBPerformanceConfigurationBTItem.IsVisible = false;
                }

                if (ses != null && ses.SourceLocation != null && ses.SourceLocation.SourceType == "Database")
                {
                    if (ses.SourceLocation is VESourceCodeLocationSqlServerDatabase || ses.SourceLocation is VESourceCodeLocationODBCSqlServerDatabase)
                    {
                        SqlEventSessionBTItem.IsEnabled = true;
                    }
                    else
                    {
                        SqlEventSessionBTItem.IsEnabled = false;
                    }

                    ActivatePerformanceBTItem.IsEnabled = true;
                    DeactivatePerformanceBTItem.IsEnabled = true;
                    DBPerformanceConfigurationBTItem.IsVisible = true;
                }
                else
                {
                    SqlEventSessionBTItem.IsEnabled = false;

                    ActivatePerformanceBTItem.IsEnabled = false;
                    DeactivatePerformanceBTItem.IsEnabled = false;
                    DBPerformanceConfigurationBTItem.IsVisible = false;
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread. It loads the naming rule data, calls Notify on the rights
        /// object, and builds the text shown when the user lacks project access. The owner line is
        /// appended only when the engine returns an owner id for the current project; otherwise
        /// only the translated message and a newline remain. Exceptions are traced, and the
        /// completion handler still runs.
        /// </summary>
        private void _workerLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                PBNamingRules.LoadData();
                Engine.Rights.Notify();

                string projectOwner = String.Empty;
                Project project = Engine.CurrentProject.GetCurrentProject();
                if (project != null)
                {
                    string UserSId = Engine.Users.GetProjectOwner(project.Id);
                    if (!String.IsNullOrEmpty(UserSId))
                    {
                        // The owner id returned by the engine is inserted into the translated
                        // owner template.
                        projectOwner = String.Format(TranslationManager.Instance.Translate("VEU_Permission_OwnerInfo").ToString(), UserSId);
                    }
                }

                RequestForProjectAccess = TranslationManager.Instance.Translate("VEU_AccessControlDenyMessage").ToString() + "\n" + projectOwner;

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }



        /// <summary>
        /// Runs on the UI thread, because the worker was started from Loaded on that thread, so it
        /// can touch controls. Users who can neither edit nor own a non-sample project get all
        /// three bar managers disabled; sample projects keep them enabled here. Removing an
        /// analysis follows the analyze right, and renaming follows the edit right.
        /// </summary>
        private void _workerLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                busyIndicator.IsBusy = false;
                HasLicense = Engine.Rights.HasLicense && Engine.HasProjectLoaded && !Engine.CurrentProject.GetCurrentProject().IsSampleProject;
                if (!Engine.Rights.CanEdit && !Engine.Rights.IsOwner && !Engine.Rights.CurrentProjectIsSample)
                {
                    barManager1.IsEnabled = false;
                    barManagerApplicationHierarchy.IsEnabled = false;
                    ExceptionBarManager.IsEnabled = false;
                }

                AnalysisUC.RemoveAnalysis.IsEnabled = Engine.Rights.CanAnalyze;
                AnalysisUC.RenameAnalysis.IsEnabled = Engine.Rights.CanEdit;

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        #endregion

        #region events

        /// <summary>
        /// Double-clicking a data row runs the same edit command as the bar item. Clicks outside a
        /// row do nothing, and the event is marked handled in both cases.
        /// </summary>
        void PreviewTreeListView_RowDoubleClick(object sender, DevExpress.Xpf.Grid.RowDoubleClickEventArgs e)
        {
            if (e.HitInfo.InRow)
                EditExceptionCMD.Execute();
            e.Handled = true;
        }

        /// <summary>
        /// Edit, remove and both export items are enabled exactly when at least one exception row
        /// is selected.
        /// </summary>
        void Exceptions_PreviewTreeList_SelectedItemChanged(object sender, SelectedItemChangedEventArgs e)
        {
            if (ucExceptions.PreviewTreeListView.SelectedRows.Count == 0)
            {
                // desactivate the edit & remove button
                EditExecpItem.IsEnabled = false;
                RemoveExecpItem.IsEnabled = false;
                ExportExceptionsToExcel.IsEnabled = false;
                ExportExceptions.IsEnabled = false;
            }
            else
            {
                // activate the edit & remove button
                EditExecpItem.IsEnabled = true;
                RemoveExecpItem.IsEnabled = true;
                ExportExceptionsToExcel.IsEnabled = true;
                ExportExceptions.IsEnabled = true;
            }
        }

        /// <summary>
        /// Acts only with a project open. A failed save sets Cancel and switches to the failing
        /// tab, but the later steps still run, so the last tab switch wins. Proxy settings are
        /// always saved. The analysis and documentation schedules are saved only if their tabs were
        /// loaded, the second only when an analysis is loaded. Answering No to the source change
        /// prompt returns before the code inspection check.
        /// </summary>
        void Window_Closing(object sender, CancelEventArgs e)
        {
            if (HasProject)
            {
                // Saves the selected project sub-tab by name; SeeProjetSettings selects it again
                // next time.
                if (ProjectTab.IsSelected)
                {
                    VEConfigRecorder.ProjectConfigurationSettings.LastSelectedProjectSubTab = ((TabItem)ProjectTabControl.SelectedItem).Name;
                    VEConfigRecorder.SaveProjectConfigurationSettings();
                }
                if (!ucProxy.SaveProxySettings())
                {
                    // Switching back to the proxy tab shows the user the settings that failed to
                    // save.
                    MainTabControl.SelectedIndex = MainTabControl.Items.IndexOf(ProxyTab);
                    e.Cancel = true;
                }

                // Only a scheduler tab that was loaded is saved, so a tab never opened is not
                // written from empty controls.
                if (AnalysisSchedulingDataLoaded && !SaveSchedulingInfo())
                {
                    MainTabControl.SelectedIndex = MainTabControl.Items.IndexOf(ProjectTab);
                    ProjectTabControl.SelectedIndex = ProjectTabControl.Items.IndexOf(AnalysisSchedulerTab);
                    e.Cancel = true;
                }

                if (HasAnalysisLoaded)
                {
                    if (DocSchedulingDataLoaded && !SaveDocSchedulingInfo())
                    {
                        MainTabControl.SelectedIndex = MainTabControl.Items.IndexOf(ProjectTab);
                        ProjectTabControl.SelectedIndex = ProjectTabControl.Items.IndexOf(DocSchedulerTab);
                        e.Cancel = true;
                    }
                }
                if (IsSourceCodeChanged)
                {
                    // The cache is cleared before the question is asked, so it is cleared even
                    // when the user declines the reanalysis.
                    mainController.CachingManager.CleanAll();
                    if (MessageBoxResult.No == MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SourceCodeChanged").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question))
                    {
                        return;
                    }
                    // Queued on the dispatcher instead of run now, so the refresh starts only
                    // after this closing handler has returned.
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        mainController.CmdRefreshAnalysis.Execute();
                    }));

                }

                if (ucCodeInspectionConfiguration != null && ucCodeInspectionConfiguration.IsConfigurationUpdated)
                {
                    // The flag is reset before asking, so the prompt does not appear again on a
                    // later close, whichever answer is given.
                    ucCodeInspectionConfiguration.IsConfigurationUpdated = false;
                    if (MessageBoxResult.No == MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_CodeInspectionChanged").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question))
                        return;
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        mainController.CmdRefreshAnalysis.Execute();
                    }));
                }
            }
        }


        /// <summary>
        /// Handles the project sub-tabs. Each branch gives the newly selected tab's control the
        /// engine and loads its data on demand. The scheduler branches load only once per window,
        /// using the loaded flags. Each branch compares against a specific tab item, so selection
        /// changes whose items are not these tabs match no branch. After that, leaving a scheduler
        /// tab tries to save it and, on failure, selects that tab again.
        /// </summary>
        void tabControl3_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count == 0)
            {
                return;
            }
            if (e.AddedItems[0] == ComparisonTab)
            {
                CompareSources.Engine = Engine;
            }
            else if (e.AddedItems[0] == ApplicationHierarchyTab)
            {
                ApplicationHierarchy.Engine = Engine;
                ApplicationHierarchy.Refresh();
            }
            else if (e.AddedItems[0] == SourceCodeLocationTab)
            {
                // The add-source and source-specific items depend on the rows now listed, so they
                // are recomputed after the refresh.
                SourceCodeLocationUI.Engine = Engine;
                SourceCodeLocationUI.Refresh();
                EnableDisableAddSourceBT();
                EnableDisableButtonsInBarManager();
            }
            else if (e.AddedItems[0] == PerformanceSettingsTab)
            {
                SqlEventSessionBTItem.IsEnabled = HasLicense;
                SourceCodeLocationUIPerformance.Engine = Engine;
                SourceCodeLocationUIPerformance.Refresh();
                EnableEventSessionBtn();
            }
            else if (e.AddedItems[0] == VEException)
            {
                ucExceptions.Engine = Engine;
                // to activate the edit & remove button
                ucExceptions.PreviewTreeList.SelectedItemChanged -= Exceptions_PreviewTreeList_SelectedItemChanged;
                ucExceptions.PreviewTreeList.SelectedItemChanged += Exceptions_PreviewTreeList_SelectedItemChanged;
                ucExceptions.PreviewTreeListView.RowDoubleClick -= PreviewTreeListView_RowDoubleClick;
                ucExceptions.PreviewTreeListView.RowDoubleClick += PreviewTreeListView_RowDoubleClick;
                ucExceptions.Refresh();
            }
            else if (e.AddedItems[0] == HistoryTab)
            {
                //Analysis History Tab
                tbParserVersion.Text = TranslationManager.Instance.Translate("VEU_CurrentParserversion").ToString() + " " + Engine.Macro.ParserVersionMin?.ToString();
                AnalysisUC.Engine = Engine;
                AnalysisUC.LoadAllAnalysis(false);
            }
            else if (e.AddedItems[0] == AnalysisSchedulerTab && (e.RemovedItems.Count == 0 || (0 < e.RemovedItems.Count && !(e.RemovedItems[0] == AnalysisSchedulerTab))))
            {
                //Scheduling of analysis tab
                if (!AnalysisSchedulingDataLoaded)
                {
                    Talmerex.VisualExpert.Engine.Schedular.SchedulingInfo schedInfo = Engine.Schedular.GetAnalysisSchedulingDetails();
                    SchedulerUC.LoadSchedulingInfo(schedInfo);
                    AnalysisSchedulingDataLoaded = true;
                }

                SchedulerUC.setAnalysisText();
            }
            else if (e.AddedItems[0] == DocSchedulerTab && (e.RemovedItems.Count == 0 || (0 < e.RemovedItems.Count && !(e.RemovedItems[0] == DocSchedulerTab))))
            {
                //Scheduling of documenatation tab
                try
                {
                    // Requires a loaded analysis. The loaded flag is set only when stored
                    // documentation settings exist, so when there are none the lists are rebuilt
                    // on each visit.
                    if (HasAnalysisLoaded && !DocSchedulingDataLoaded)
                    {
                        Talmerex.VisualExpert.Engine.Schedular.SchedulingInfo schedInfo = Engine.Schedular.GetDocumentationSchedulingDetails();
                        DocSchedulerUC.LoadSchedulingInfo(schedInfo);

                        // The format list shows every value of the documentation format enum and
                        // starts on the first. The stored settings below replace these starting
                        // choices.
                        DocFormat.ItemsSource = Enum.GetValues(typeof(Talmerex.VisualExpert.Common.Documentation.Style.VEDocumentationFormat));
                        DocFormat.SelectedIndex = 0;

                        List<VEReportStyleOption> styles = Engine.Documentation.GetAllReportStyleOptions();
                        List<String> stylesName = styles.ConvertAll<String>(X => X.StyleName);
                        DocStyle.ItemsSource = stylesName;
                        DocStyle.SelectedIndex = 0;

                        List<IVEDocReport> reportTypes = VEDocumentationManagerV3.GetAllReports();
                        DocType.ItemsSource = reportTypes;
                        DocType.SelectedIndex = 0;

                        // Get documentation configuration is done on demand to avoid performance issue
                        Talmerex.VisualExpert.Engine.API.VEDocumentSettings docSettings = Engine.Documentation.GetSchedulingSettings();
                        if (docSettings != null)
                        {
                            DocFormat.SelectedValue = docSettings.Format;

                            // A stored style name that is not among the current report styles is
                            // ignored, and the first style stays selected.
                            if (stylesName.Contains(docSettings.StyleName))
                            {
                                DocStyle.SelectedValue = docSettings.StyleName;
                            }
                            DocLocation.Text = VEFileSystemHelper.GetVEDocFolder();
                            DocSchedulingDataLoaded = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any load failure is logged, and the documentation scheduler tab is disabled.
                    mainController.MessageLogManager.AddMessageLog("Load Documentation settings", ex);
                    DocSchedulerTab.IsEnabled = false;
                }
                DocSchedulerUC.setGenDocText(false);
            }

            // SaveSchedulingInfo runs only when the analysis scheduler tab is the one being left.
            // On failure the event is marked handled and that tab is selected again by its index
            // in the sender's items, which raises this handler once more.
            if (e.RemovedItems.Count > 0 && (e.RemovedItems[0] == AnalysisSchedulerTab) && !SaveSchedulingInfo())
            {
                e.Handled = true;
                // Case where the previous is here but not selected
                int previousTabIndex = ((System.Windows.Controls.TabControl)(sender)).Items.IndexOf(e.RemovedItems[0]);
                ProjectTabControl.SelectedIndex = previousTabIndex;
            }
            else if (e.RemovedItems.Count > 0 && (e.RemovedItems[0] == DocSchedulerTab) && DocSchedulingDataLoaded && !SaveDocSchedulingInfo())
            {
                e.Handled = true;
                int previousTabIndex = ((System.Windows.Controls.TabControl)(sender)).Items.IndexOf(e.RemovedItems[0]);
                ProjectTabControl.SelectedIndex = previousTabIndex;
            }
        }

        /// <summary>
        /// Sample projects disable every source editing item. An unlicensed user who can edit may
        /// add a source only while the project has none; with one location listed, the add item is
        /// disabled and the other editing items are enabled. Other users keep the items' current
        /// state. Then, for a selected row in a non-sample project, the SQL parser and workspace
        /// browser items follow the same rules as EnableDisableButtonsInBarManager.
        /// </summary>
        void EnableDisableAddSourceBT()
        {
            if (Engine.Rights.CurrentProjectIsSample)
            {
                AddSourceBTItem.IsEnabled = false;
                RemoveSourceBTItem.IsEnabled = false;
                EditSourceBTItem.IsEnabled = false;
                RenameSourceBTItem.IsEnabled = false;
                DefaultDBSettingTItem.IsEnabled = false;
                EncodingBTItem.IsEnabled = false;
                SqlParserBTItem.IsEnabled = false;
                WorkspaceBrowserBTItem.IsEnabled = false;
                CheckSourceCodeConfigurationBTItem.IsEnabled = false;
            }
            else if (!mainController.IsUserHasLicense() && Engine.Rights.CanEdit && !Engine.Rights.CurrentProjectIsSample)
            {
                if (SourceCodeLocationUI.SourceCodeLocations.Count > 0)
                {
                    AddSourceBTItem.IsEnabled = false;
                }
                else
                {
                    AddSourceBTItem.IsEnabled = true;
                }
                RemoveSourceBTItem.IsEnabled = true;
                EditSourceBTItem.IsEnabled = true;
                RenameSourceBTItem.IsEnabled = true;
                DefaultDBSettingTItem.IsEnabled = true;
                EncodingBTItem.IsEnabled = true;
            }

            if (!Engine.Rights.CurrentProjectIsSample && SourceCodeLocationUI.PreviewTreeListView.SelectedRows.Count > 0)
            {
                VESourceCodeLocation ses = SourceCodeLocationUI.PreviewTreeListView.SelectedRows[0] as VESourceCodeLocation;
                if (ses != null && ses.VELanguage == VELanguage.PowerBuilder)
                {
                    SqlParserBTItem.IsVisible = true;
                }
                else
                {
                    SqlParserBTItem.IsVisible = false;
                }

                if (ses != null && ses.SourceLocation is VESourceCodeLocationPBTarget && (ses.VELanguage == VELanguage.PowerBuilder))
                {
                    WorkspaceBrowserBTItem.IsVisible = true;
                }
                else
                {
                    WorkspaceBrowserBTItem.IsVisible = false;
                }
            }
        }


        /// <summary>
        /// Maps the checked button's name to a language; an unknown name falls back to English.
        /// Nothing happens when the language equals LastSelectedLanguage, which lets SetLanguage
        /// check a button during load without a prompt. Otherwise the user must confirm a restart.
        /// Declining checks the previous button again, whose own Checked event then matches and
        /// ends quietly. Accepting saves the language, closes this window and restarts the
        /// application.
        /// </summary>
        void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            UserLanguage lang = UserLanguage.EN;

            if (((RadioButton)sender).Name == "rbEn")
            {
                lang = UserLanguage.EN;
            }
            else if (((RadioButton)sender).Name == "rbFr")
            {
                lang = UserLanguage.FR;
            }
            else if (((RadioButton)sender).Name == "rbJa")
            {
                lang = UserLanguage.JA;
            }
            else if (((RadioButton)sender).Name == "rbEs")
            {
                lang = UserLanguage.ES;
            }

            if (lang != LastSelectedLanguage)
            {
                if (MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_LanguageChangeRestart").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    PreviousSelectedLangRB.IsChecked = true;
                    PreviousSelectedLangRB.Focus();
                }
                else
                {
                    // The enum name, such as FR, is used directly as the culture name.
                    TranslationManager.Instance.CurrentLanguage = new CultureInfo(Convert.ToString(lang));
                    VEUserLanguage.SetLanguage(lang, false);
                    Engine.Users.UpdateUserLanguage(lang);
                    this.Close();
                    mainController.ApplicationManager.Restart();
                }
            }
        }

        #region Add new data object
        /// <summary>
        /// Each of the three add handlers opens the exception dialog preset to one exception type
        /// through ShowExceptionWindows, and logs and shows any failure.
        /// </summary>
        void bOpenWindow_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            try
            {
                ShowExceptionWindows(VEExceptionType.OpenWindow);
            }
            catch (Exception ex)
            {
                mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorExcepOpenWindow").ToString(), ex);
                ExceptionWindow.ShowError(ex);
            }
        }

        void bSetobject_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            try
            {
                ShowExceptionWindows(VEExceptionType.SetDataobject);
            }
            catch (Exception ex)
            {
                mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorExcepSetDataobject").ToString(), ex);
                ExceptionWindow.ShowError(ex);
            }
        }

        void bShowMsg_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            try
            {
                ShowExceptionWindows(VEExceptionType.ShowMessage);
            }
            catch (Exception ex)
            {
                mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorExcepShowmessage").ToString(), ex);
                ExceptionWindow.ShowError(ex);
            }
        }
        #endregion
        #region exception bar manager
        /// <summary>
        /// Deletes the selected exception through the engine and refreshes the list; with no
        /// selection nothing happens.
        /// </summary>
        void RemoveExecpItem_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            if (!CheckEngineMessage())
                return;
            if (ucExceptions.SelectedException != null)
            {
                Engine.Exception.DeleteException(ucExceptions.SelectedException);
                ucExceptions.Refresh();
            }
        }

        /// <summary>
        /// In order to import the Exceptions from any data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ImportExceptions_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            // The chosen file is read fully into memory and its bytes are passed to the engine.
            // The list is refreshed only when the engine reports success. Cancelling the file
            // dialog leaves the path empty, which ends the handler.
            if (!CheckEngineMessage())
            {
                return;
            }
            OpenFileDialog od = new OpenFileDialog();
            od.Filter = "Data |*.data";
            String filePath = String.Empty;
            if (od.ShowDialog() == true)
            {
                filePath = od.FileName;
            }
            if (!string.IsNullOrEmpty(filePath))
            {
                byte[] datas = File.ReadAllBytes(filePath);
                if (datas != null)
                {
                    // The message is set before the wait indicator is shown, so the indicator
                    // opens with the import text.
                    mainController.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Importing").ToString();
                    mainController.ShowWaitIndicator(true);
                    if (Engine.Exception.ImportAllExceptions(datas))
                    {
                        ucExceptions.Refresh();
                    }
                    mainController.ShowWaitIndicator(false);
                }
            }
        }

        /// <summary>
        /// In order to export all exceptions datas on a current project
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ExportExceptions_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            if (!CheckEngineMessage())
            {
                return;
            }
            // The engine returns the path of the file it wrote, and an empty result ends the
            // handler. The success dialog gets the file's folder, unlike the spreadsheet export,
            // which passes the file itself. The dialog is queued on the dispatcher so it opens
            // after this command finishes.
            mainController.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Exporting").ToString();
            mainController.ShowWaitIndicator(true);
            String filename = Engine.Exception.ExportAllExceptions();
            mainController.ShowWaitIndicator(false);
            if (string.IsNullOrEmpty(filename))
                return;
            if (File.Exists(filename))
            {

                Dispatcher.BeginInvoke(new Action(() =>
                {
                    OpenDocGenerated dial = new OpenDocGenerated();
                    dial.tbDocGenMessage.Text = TranslationManager.Instance.Translate("VEU_ExportSuccess").ToString();
                    dial.btnOpenDoc.Content = TranslationManager.Instance.Translate("VEU_Open").ToString();
                    dial.objParent = null;
                    dial.DocPath = Path.GetDirectoryName(filename);
                    // Setting the message row's height to zero hides that row of the dialog.
                    dial.RowMsg.Height = new GridLength(0);
                    dial.Owner = mainController;
                    dial.ShowDialog();
                }));

            }
        }

        /// <summary>
        /// In order to export all exceptions data into Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ExportExceptionsToExcel_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            if (!CheckEngineMessage())
            {
                return;
            }
            mainController.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Exporting").ToString();
            mainController.ShowWaitIndicator(true);
            // Same flow as the plain export, except that the dialog's path is the exported file
            // itself.
            String filename = Engine.Exception.ExportExceptionsToExcel();
            mainController.ShowWaitIndicator(false);
            if (string.IsNullOrEmpty(filename))
                return;
            if (File.Exists(filename))
            {
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    OpenDocGenerated dial = new OpenDocGenerated();
                    dial.tbDocGenMessage.Text = TranslationManager.Instance.Translate("VEU_ExportSuccess").ToString();
                    dial.btnOpenDoc.Content = TranslationManager.Instance.Translate("VEU_Open").ToString();
                    dial.objParent = null;
                    dial.DocPath = filename;
                    dial.RowMsg.Height = new GridLength(0);
                    dial.Owner = mainController;
                    dial.ShowDialog();
                }));
            }
        }

        /// <summary>
        /// Edit the current selected Exception
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void EditExecpItem_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            // Opens the edit dialog on the selected exception. On OK, the dialog's result is
            // stored through the engine, IsSourceCodeChanged is set and the list is refreshed.
            // These are the same steps as EditException, which the command and row double-click
            // use.
            if (!CheckEngineMessage())
                return;
            if (ucExceptions.SelectedException == null) return;
            VEExceptionDetails exc = ucExceptions.SelectedException;
            PBExceptionWindow dial = new PBExceptionWindow(exc);
            dial.Owner = this;
            // ShowDialog returns a nullable bool. Reading Value relies on it having a value once
            // the modal dialog closes.
            if (dial.ShowDialog().Value)
            {
                VEExceptionDetails det = dial.GetException();
                Engine.Exception.SetExceptionInformation(det);
                IsSourceCodeChanged = true;
                ucExceptions.Refresh();
            }

        }
        #endregion
        #region DBSpaceTabDocs
        /// <summary>
        /// The grid's visibility drives loading and saving: settings are read from the engine when
        /// the grid becomes visible and written back when it is hidden.
        /// </summary>
        private void GridHDSpace_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (!(bool)e.NewValue)
            {
                SaveDBSpaceSetting();
            }
            else
            {
                LoadDBSpaceSetting();
            }
        }
        #endregion

        /// <summary>
        /// Handles the top-level tabs in order. Leaving the proxy tab with settings that fail to
        /// save returns to it. Leaving the scheduler tab with unsaved changes asks whether to save.
        /// Then the newly selected tab's controls are set up. The scheduler step returns early when
        /// no project is loaded, which also skips the later steps for that change.
        /// </summary>
        void MainTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.RemovedItems.Count > 0 && e.RemovedItems[0] == ProxyTab)
            {
                if (!ucProxy.SaveProxySettings())
                {
                    // The index is set only if it differs, which avoids a second selection change
                    // when the proxy tab is already selected.
                    if (!(MainTabControl.SelectedIndex == MainTabControl.Items.IndexOf(ProxyTab)))
                    {
                        MainTabControl.SelectedIndex = MainTabControl.Items.IndexOf(ProxyTab);
                    }
                    ProxyTab.Focus();
                    e.Handled = true;
                }
            }

            #region ScheduleSelectionChanged
            // CanSave marks unsaved scheduler edits. Whether the edits are saved or the stored
            // values restored, it is cleared, so the prompt appears only once for each set of
            // changes.
            if (e.RemovedItems.Count > 0 && e.RemovedItems[0] == SchedulerTab && ucScheduler.CanSave)
            {
                if (!(mainController != null && mainController.Engine != null && mainController.Engine.HasProjectLoaded))
                    return;

                if (ucScheduler.TabAnalysisScheduler.IsSelected)
                {
                    if (MessageBox.Show(TranslationManager.Instance.Translate("VEU_SaveSchedulingSettings").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question) ==
                                MessageBoxResult.Yes)
                    {
                        ucScheduler.SaveAnalysisSchedulingInfo();
                    }
                    else
                    {
                        ucScheduler.SetAnalysisScheduling();
                    }
                    ucScheduler.CanSave = false;
                }
                else if (ucScheduler.TabDocScheduler.IsSelected)
                {
                    if (MessageBox.Show(TranslationManager.Instance.Translate("VEU_SaveSchedulingSettings").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question) ==
                        MessageBoxResult.Yes)
                    {
                        SaveDocSchedulingInfo();
                    }
                    else
                    {
                        ucScheduler.SetDocScheduling();
                    }
                    ucScheduler.CanSave = false;
                }
            }
            #endregion

            #region tab HDD
            // The minimum disk space can be edited only when the engine helper allows hard drive
            // space settings. A helper failure counts as not allowed and shows the error text.
            if (MainTabControl.SelectedItem == HDspaceTab)
            {
                bool iallow = false;
                try
                {
                    iallow = VEDBSpaceManagerParametersHelper.ALLOW_HARDDRIVE_SPACE(Engine);
                }
                catch (System.Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }
                if (!iallow)
                {
                    txtMinHDSpace.IsEnabled = false;
                    txtMinHDDSpaceDescription.Foreground = Brushes.Gray;
                    txtMinHDDSpaceError.Visibility = Visibility.Visible;

                }
                else
                {
                    txtMinHDSpace.IsEnabled = true;
                    txtMinHDDSpaceDescription.Foreground = Brushes.Black;
                    txtMinHDDSpaceError.Visibility = Visibility.Collapsed;

                }
            }
            #endregion
            // With no engine or no current user, the view is denied. Otherwise the engine decides,
            // and a denied user sees the translated message followed by the admin users the engine
            // returns.
            if (MainTabControl.SelectedItem == tbUserManagement)
            {
                if (Engine == null || Engine.CurrentUser == null)
                {
                    CanViewUserManagement = false;
                    return;
                }
                CanViewUserManagement = Engine.Users.CanViewUserManagement();
                if (!CanViewUserManagement)
                {
                    string adminUsers = Engine.Users.GetAdminUsers();
                    ViewUserManagementMessage = TranslationManager.Instance.Translate("VEU_UserAccessControlDenyMessage").ToString() + "\n" + adminUsers;
                }
            }

            if (MainTabControl.SelectedItem == tbWebConsole)
            {
                if (Engine == null || Engine.CurrentUser == null)
                {
                    CanViewRepoSettings = false;
                    return;
                }
                // The repository settings view follows the current user's CanChangeRepoSettings
                // flag.
                CanViewRepoSettings = Engine.CurrentUser.CanChangeRepoSettings;
            }
        }

        /// <summary>
        /// LostFocus is a bubbling routed event, so this runs whenever any element inside the
        /// sub-tab control loses focus, not only the control itself. Each time, it validates and
        /// saves the analysis schedule. On failure it returns the user to the project tab and the
        /// analysis scheduler sub-tab.
        /// </summary>
        void tabControl3_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!SaveSchedulingInfo())
            {
                if (!(MainTabControl.SelectedIndex == MainTabControl.Items.IndexOf(ProjectTab)))
                {
                    MainTabControl.SelectedIndex = MainTabControl.Items.IndexOf(ProjectTab);
                }
                ProjectTabControl.SelectedIndex = ProjectTabControl.Items.IndexOf(AnalysisSchedulerTab);
                e.Handled = true;
            }
        }

        #region HDSpace
        /// <summary>
        /// Switches the slider to gigabytes, from 10 to 500 in steps of 10. SaveDBSpaceSetting
        /// multiplies by 1024 while the box is checked, so 100 here is stored as 102400.
        /// </summary>
        private void chkProjectSpace_Checked(object sender, RoutedEventArgs e)
        {
            SliderProectSpace.Interval = 1000;
            SliderProectSpace.Value = 100;      //default value is 100 GB
            SliderProectSpace.Minimum = 10;
            SliderProectSpace.Maximum = 500;
            SliderProectSpace.SmallChange = 10;
            SliderProectSpace.LargeChange = 100;
            mbgbTextBlock.Text = TranslationManager.Instance.Translate("VEU_GB").ToString();

        }

        /// <summary>
        /// Switches the slider to megabytes, from 4000 to 1000000 in steps of 4000, and sets it to
        /// the maximum. In this mode the value is stored exactly as shown.
        /// </summary>
        private void chkProjectSpace_Unchecked(object sender, RoutedEventArgs e)
        {
            SliderProectSpace.Interval = 1000;
            SliderProectSpace.Value = 1000000;
            SliderProectSpace.Minimum = 4000;
            SliderProectSpace.Maximum = 1000000;
            SliderProectSpace.SmallChange = 4000;
            SliderProectSpace.LargeChange = 1000000;
            mbgbTextBlock.Text = TranslationManager.Instance.Translate("VEU_MB").ToString();

        }

        /// <summary>
        /// Blocks typed text that is not an integer, then checks the current text with the typed
        /// text appended. For example, 9999 plus 9 gives 99999 and is accepted, while 10000 plus 1
        /// gives 100001 and is blocked.
        /// </summary>
        private void txtMinHDSpace_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            int i;
            if (!int.TryParse(e.Text, out i))
            {
                e.Handled = true;

            }
            else
            {
                string val = txtMinHDSpace.Text + e.Text;
                // Text that does not fit in an int is treated as above 100000 and rejected.
                if (!int.TryParse(val, out i) || i > 100000)
                {
                    e.Handled = true;
                }

            }
        }
        /// <summary>
        /// A paste is cancelled unless every character of its text is a digit. Text that is not a
        /// string, or an empty string, is let through, because All is true on an empty sequence.
        /// </summary>
        private void txtMinHDSpace_Pasting(object sender, DataObjectPastingEventArgs e)
        {
            try
            {
                String data = e.DataObject.GetData(DataFormats.Text) as String;
                if (data != null && !data.All(char.IsDigit))
                {
                    e.CancelCommand();
                }
            }
            catch (System.Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }
        #endregion

        #region AnalysisSize
        /// <summary>
        /// Allows only 1 to 100 percent. With 1 in the box, typing 0 gives 10 and passes, a second
        /// 0 gives 100 and passes, and a third gives 1000 and is blocked. Typing 0 into an empty
        /// box gives 0 and is blocked.
        /// </summary>
        private void txtSizeAnalysis_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            int i;
            if (!int.TryParse(e.Text, out i))
            {
                e.Handled = true;

            }
            else
            {
                string val = txtSizeAnalysis.Text + e.Text;
                if (int.Parse(val) < 1 || int.Parse(val) > 100)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Applies the same 1 to 100 rule to the current text plus the pasted text. Text that does
        /// not parse leaves j at 0 and is cancelled. For example, 5 plus 0 gives 50 and passes,
        /// while 5 plus 00 gives 500 and is cancelled.
        /// </summary>
        private void txtSizeAnalysis_Pasting(object sender, DataObjectPastingEventArgs e)
        {
            try
            {
                String data = e.DataObject.GetData(DataFormats.Text) as String;
                string val = txtSizeAnalysis.Text + data;
                int j;
                if (!(int.TryParse(val, out j) && j >= 1) || j > 100)
                {
                    e.CancelCommand();
                }
            }
            catch (System.Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }
        #endregion
        /// <summary>
        /// Opens the documentation output folder through the shell, and only if it exists.
        /// UseShellExecute lets a folder path open in the system file browser.
        /// </summary>
        private void btnBrowse_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (!Directory.Exists(DocLocation.Text))
            {
                return;
            }
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(DocLocation.Text) { UseShellExecute = true });
        }

        #region NotificationTab
        /// <summary>
        /// Method will Save checked items.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Notification_Checked(object sender, RoutedEventArgs e)
        {

            // The sender is matched against the seven notification boxes to choose the flag to
            // set. An unmatched sender still saves the unchanged config.
            if (sender == chkAnalysisStratingNoti)
            {
                notificationConfig.CodeAnalysisStarting = true;
            }
            else if (sender == chkAnalysisCompletedNoti)
            {
                notificationConfig.CodeAnalysisCompleted = true;
            }
            else if (sender == chkDocStratingNoti)
            {
                notificationConfig.DocumentationStarting = true;
            }
            else if (sender == chkDocCompletedNoti)
            {
                notificationConfig.DocumentationCompleted = true;
            }
            else if (sender == chkLicWillExpireNoti)
            {
                notificationConfig.VELicenseWillExpire = true;
            }
            else if (sender == chkLicExpiredNoti)
            {
                notificationConfig.VELicenseHasExpired = true;
            }
            else if (sender == chkNewVENoti)
            {
                notificationConfig.VENewVersionAvailable = true;
            }

            VENotificationConfig.Set(notificationConfig);
        }

        /// <summary>
        /// Method will Save unchecked items.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Notification_Unhecked(object sender, RoutedEventArgs e)
        {

            // Mirrors Notification_Checked: it clears the matching flag, then saves the whole
            // config again.
            if (sender == chkAnalysisStratingNoti)
            {
                notificationConfig.CodeAnalysisStarting = false;
            }
            else if (sender == chkAnalysisCompletedNoti)
            {
                notificationConfig.CodeAnalysisCompleted = false;
            }
            else if (sender == chkDocStratingNoti)
            {
                notificationConfig.DocumentationStarting = false;
            }
            else if (sender == chkDocCompletedNoti)
            {
                notificationConfig.DocumentationCompleted = false;
            }
            else if (sender == chkLicWillExpireNoti)
            {
                notificationConfig.VELicenseWillExpire = false;
            }
            else if (sender == chkLicExpiredNoti)
            {
                notificationConfig.VELicenseHasExpired = false;
            }
            else if (sender == chkNewVENoti)
            {
                notificationConfig.VENewVersionAvailable = false;
            }

            VENotificationConfig.Set(notificationConfig);
        }

        void NotificationTab_Loaded(object sender, RoutedEventArgs e)
        {
            // The config is read before the boxes are set, so any check handler reached while
            // setting them works on a loaded object and writes back the same values.
            notificationConfig = VENotificationConfig.Get();

            chkAnalysisStratingNoti.IsChecked = notificationConfig.CodeAnalysisStarting;
            chkAnalysisCompletedNoti.IsChecked = notificationConfig.CodeAnalysisCompleted;
            chkDocStratingNoti.IsChecked = notificationConfig.DocumentationStarting;
            chkDocCompletedNoti.IsChecked = notificationConfig.DocumentationCompleted;
            chkLicWillExpireNoti.IsChecked = notificationConfig.VELicenseWillExpire;
            chkLicExpiredNoti.IsChecked = notificationConfig.VELicenseHasExpired;
            chkNewVENoti.IsChecked = notificationConfig.VENewVersionAvailable;
        }
        #endregion

        #endregion

        #region Command

        /// <summary>
        /// Edits the default server, database, schema and database links of the first selected
        /// source. A Database source must be a VESourceCodeLocationDatabaseBase, otherwise an error
        /// box ends the handler. On OK, the location is flagged as updated, saved through the
        /// project and listed again. IsSourceCodeChanged then makes closing offer a reanalysis.
        /// </summary>
        void DefaultDBSettingTItem_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            if (!CheckEngineMessage())
                return;

            try
            {
                if (SourceCodeLocationUI.PreviewTreeListView.SelectedRows.Count == 0)
                {
                    return;
                }
                VESourceCodeLocation ses = SourceCodeLocationUI.PreviewTreeListView.SelectedRows[0] as VESourceCodeLocation;

                VESourceCodeLocationBase source = ses.SourceLocation;
                DefaultDBSettingsView defaultDBDialog = new DefaultDBSettingsView();
                // Both branches copy the same fields into the dialog; the Database branch first
                // checks the location type.
                if (ses.SourceType == "Database")
                {
                    if (!(ses.SourceLocation is VESourceCodeLocationDatabaseBase))
                    {
                        MessageBox.Show("The data of database configuration is not correct.", "Internal Error", MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }

                    VESourceCodeLocationDatabaseBase dbase = (VESourceCodeLocationDatabaseBase)ses.SourceLocation;
                    defaultDBDialog.DefaultDBSettingsViewModel.Server = source.SqlServerConf.Server;
                    defaultDBDialog.DefaultDBSettingsViewModel.Database = source.SqlServerConf.Database;
                    defaultDBDialog.DefaultDBSettingsViewModel.Schema = source.SqlServerConf.Schema;
                    defaultDBDialog.DefaultDBSettingsViewModel.DBLinks = source.SqlServerConf.DBLinks;
                    // The dialog is told whether the source uses VELanguage.Pl_Sql.
                    defaultDBDialog.DefaultDBSettingsViewModel.IsPLSQLSource = source.VELanguage == VELanguage.Pl_Sql;
                }
                else
                {
                    defaultDBDialog.DefaultDBSettingsViewModel.Server = source.SqlServerConf.Server;
                    defaultDBDialog.DefaultDBSettingsViewModel.Database = source.SqlServerConf.Database;
                    defaultDBDialog.DefaultDBSettingsViewModel.Schema = source.SqlServerConf.Schema;
                    defaultDBDialog.DefaultDBSettingsViewModel.DBLinks = source.SqlServerConf.DBLinks;
                    defaultDBDialog.DefaultDBSettingsViewModel.IsPLSQLSource = source.VELanguage == VELanguage.Pl_Sql;

                }

                defaultDBDialog.Owner = this;
                defaultDBDialog.ShowDialog();
                if (defaultDBDialog.DialogResult.HasValue && defaultDBDialog.DialogResult.Value)
                {
                    // Each chained assignment gives the SqlServerConf and PLServerConf
                    // configurations the same value from the dialog.
                    source.SqlServerConf.Server = source.PLServerConf.Server =
                        defaultDBDialog.DefaultDBSettingsViewModel.Server;
                    source.SqlServerConf.Database = source.PLServerConf.Database =
                        defaultDBDialog.DefaultDBSettingsViewModel.Database;
                    source.SqlServerConf.Schema = source.PLServerConf.Schema =
                        defaultDBDialog.DefaultDBSettingsViewModel.Schema;
                    source.SqlServerConf.DBLinks = source.PLServerConf.DBLinks =
                        defaultDBDialog.DefaultDBSettingsViewModel.DBLinks;
                    ses.IsSourceCodeLocationUpdated = true;
                    Engine.CurrentProject.SaveSourceCodeLocation(ses);
                    IsSourceCodeChanged = true;
                    SourceCodeLocationUI.Refresh();
                }
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }

        /// <summary>
        /// The dialog preselects the encoding whose name matches the source's current encoding;
        /// with none set, it opens without a selection. On OK with a selection, the encoding is
        /// stored and the location saved. IsSourceCodeChanged is set only when the chosen Encoding
        /// object is not the current one.
        /// </summary>
        void EncodingItem_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            if (!CheckEngineMessage())
                return;

            try
            {
                /// 1. Check if Selected row count is O then return other wise Cast that to VESource
                if (SourceCodeLocationUI.PreviewTreeListView.SelectedRows.Count == 0)
                {
                    return;
                }

                var selectedSourcelocation = SourceCodeLocationUI.PreviewTreeListView.SelectedRows[0] as VESourceCodeLocation;
                VESourceCodeLocationBase source = selectedSourcelocation.SourceLocation;

                // 2. Create an Object of EncodingView and set the Selected encoding for viewModel if source Encoding is not null
                EncodingView encodingView = new EncodingView();

                if (source.Encoding != null)
                {
                    encodingView.EncodingViewModel.SelectedEncoding = encodingView.EncodingViewModel.Encodings.FirstOrDefault(x => x.Encoding.EncodingName == source.Encoding.EncodingName);
                }

                encodingView.Owner = this;
                encodingView.ShowDialog();
                if (encodingView.DialogResult.HasValue && encodingView.DialogResult.Value)
                {
                    if (encodingView.EncodingViewModel.SelectedEncoding != null)
                    {
                        if (encodingView.EncodingViewModel.SelectedEncoding.Encoding != source.Encoding)
                        {
                            IsSourceCodeChanged = true;
                        }
                        source.SetEncoding(encodingView.EncodingViewModel.SelectedEncoding.Encoding);
                        selectedSourcelocation.IsSourceCodeLocationUpdated = true;
                        Engine.CurrentProject.SaveSourceCodeLocation(selectedSourcelocation);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }


        /// <summary>
        /// Preselects the parser whose language matches the source's DatabaseParserLanguage. On OK
        /// with a selection, the chosen language is stored and the location saved.
        /// IsSourceCodeChanged is set only when the language actually changed.
        /// </summary>
        void SqlParserBTItem_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            if (!CheckEngineMessage())
                return;

            try
            {
                if (SourceCodeLocationUI.PreviewTreeListView.SelectedRows.Count == 0)
                {
                    return;
                }

                var selectedSourcelocation = SourceCodeLocationUI.PreviewTreeListView.SelectedRows[0] as VESourceCodeLocation;
                var source = selectedSourcelocation.SourceLocation;

                SqlParserView sqlParserView = new SqlParserView();

                sqlParserView.SqlParserViewModel.SelectedParser =
                sqlParserView.SqlParserViewModel.ParserList.FirstOrDefault(
                x => x.ParserLanguage == source.DatabaseParserLanguage);
                sqlParserView.Owner = this;
                sqlParserView.ShowDialog();
                if (sqlParserView.DialogResult.HasValue && sqlParserView.DialogResult.Value)
                {
                    if (sqlParserView.SqlParserViewModel.SelectedParser != null)
                    {
                        if (sqlParserView.SqlParserViewModel.SelectedParser.ParserLanguage != source.DatabaseParserLanguage)
                        {
                            IsSourceCodeChanged = true;
                        }
                        source.DatabaseParserLanguage = sqlParserView.SqlParserViewModel.SelectedParser.ParserLanguage;
                        selectedSourcelocation.IsSourceCodeLocationUpdated = true;
                        Engine.CurrentProject.SaveSourceCodeLocation(selectedSourcelocation);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }

        /// <summary>
        /// Opens the event session dialog only for VESourceCodeLocationSqlServerDatabase and
        /// VESourceCodeLocationODBCSqlServerDatabase, using the constructor overload for each;
        /// other location types do nothing. EnableEventSessionBtn enables this item only for these
        /// two types.
        /// </summary>
        void SqlEventSessionBTItem_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            if (!CheckEngineMessage())
                return;

            try
            {
                if (SourceCodeLocationUIPerformance.PreviewTreeListView.SelectedRows.Count == 0)
                {
                    return;
                }
                VESourceCodeLocation ses = SourceCodeLocationUIPerformance.PreviewTreeListView.SelectedRows[0] as VESourceCodeLocation;
                if (ses.SourceLocation is VESourceCodeLocationSqlServerDatabase)
                {

                    VESourceCodeLocationSqlServerDatabase source = (VESourceCodeLocationSqlServerDatabase)ses.SourceLocation;
                    SqlEventSessionView sqlEventSessionView = new SqlEventSessionView(source);
                    sqlEventSessionView.Owner = this;
                    sqlEventSessionView.ShowDialog();
                }
                else if (ses.SourceLocation is VESourceCodeLocationODBCSqlServerDatabase)
                {

                    VESourceCodeLocationODBCSqlServerDatabase source = (VESourceCodeLocationODBCSqlServerDatabase)ses.SourceLocation;
                    SqlEventSessionView sqlEventSessionView = new SqlEventSessionView(source);
                    sqlEventSessionView.Owner = this;
                    sqlEventSessionView.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }

        /// <summary>
        /// Only VESourceCodeLocationPBTarget locations open the workspace browser, which receives
        /// the location. On OK, the location is flagged, saved and marks the source code as
        /// changed.
        /// </summary>
        void WorkspaceBrowserBTItem_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            if (!CheckEngineMessage())
                return;

            try
            {
                if (SourceCodeLocationUI.PreviewTreeListView.SelectedRows.Count == 0)
                {
                    return;
                }
                VESourceCodeLocation ses = SourceCodeLocationUI.PreviewTreeListView.SelectedRows[0] as VESourceCodeLocation;
                if (ses.SourceLocation is VESourceCodeLocationPBTarget)
                {
                    VESourceCodeLocationPBTarget source = (VESourceCodeLocationPBTarget)ses.SourceLocation;
                    PBWorkspaceBrowser browser = new PBWorkspaceBrowser(source);
                    browser.Owner = this;
                    bool? retuls = browser.ShowDialog();
                    if (retuls.HasValue && retuls.Value)
                    {
                        ses.IsSourceCodeLocationUpdated = true;
                        Engine.CurrentProject.SaveSourceCodeLocation(ses);
                        IsSourceCodeChanged = true;

                    }
                }

            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }

        /// <summary>
        /// Performance monitoring needs a license or an active trial key. Without either, the user
        /// may open the registration wizard, and the handler ends. The cast to
        /// VESourceCodeLocationDatabaseBase relies on EnableEventSessionBtn enabling this item only
        /// for Database source types. Activation runs only when monitoring is inactive; otherwise
        /// an information box explains that it is already active.
        /// </summary>
        void ActivatePerformanceBTItem_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            if (!CheckEngineMessage())
                return;

            try
            {
                if (SourceCodeLocationUIPerformance.PreviewTreeListView.SelectedRows.Count == 0)
                {
                    return;
                }

                // TrialStatus is read from the main window's engine, which is the same object the
                // Engine property returns.
                if (!mainController.IsUserHasLicense() && !(mainController.Engine.TrialStatus == VETrialStatus.TRIAL_KEY_ACTIVE))
                {
                    string perfofMonitor_Trial_Msg = TranslationManager.Instance.Translate("VEU_TrialLicense_Message").ToString();
                    if (MessageBox.Show(perfofMonitor_Trial_Msg,
                                          TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
                                          MessageBoxButton.YesNo,
                                          MessageBoxImage.Question)
                              == MessageBoxResult.Yes)
                    {
                        mainController.ApplicationManager.RegistrationWizard();
                    }
                    return;
                }

                VESourceCodeLocation ses = SourceCodeLocationUIPerformance.PreviewTreeListView.SelectedRows[0] as VESourceCodeLocation;
                VESourceCodeLocationDatabaseBase dbsource_performence = (VESourceCodeLocationDatabaseBase)ses.SourceLocation;
                if (!dbsource_performence.PerformanceActivated)
                {
                    mainController.ApplicationManager.ActivatePerformanceMonitorForSource(ses, true);
                }
                else
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_PerformanceSettings_Activate_Performance_Message").ToString(),
                                    TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
                                    MessageBoxButton.OK,
                                    MessageBoxImage.Information);
                }
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }

        /// <summary>
        /// The reverse of activation, without the license check. Monitoring is stopped only when it
        /// is active; otherwise an information box is shown.
        /// </summary>
        void DeactivatePerformanceBTItem_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            if (!CheckEngineMessage())
            {
                return;
            }

            try
            {
                if (SourceCodeLocationUIPerformance.PreviewTreeListView.SelectedRows.Count == 0)
                {
                    return;
                }

                var selectedVESource = SourceCodeLocationUIPerformance.PreviewTreeListView.SelectedRows[0] as VESourceCodeLocation;
                var dbsource_performence = (VESourceCodeLocationDatabaseBase)selectedVESource.SourceLocation;
                if (dbsource_performence.PerformanceActivated)
                {
                    mainController.ApplicationManager.DeactivatePerformanceMonitorForSource(selectedVESource);
                }
                else
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_PerformanceSettings_Deactivate_Performance_Message").ToString(),
                                    TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
                                    MessageBoxButton.OK,
                                    MessageBoxImage.Information);
                }

            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }
        /// <summary>
        /// Opens the project wizard in add-source mode. When it returns true, the list is reloaded
        /// and IsSourceCodeChanged is set. The bar items are recomputed in every case, since a
        /// newly added source disables the add item for unlicensed users.
        /// </summary>
        void AddSourceBTItem_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!CheckEngineMessage())
                {
                    return;
                }

                CreateProjectWizardV2 wizard = new CreateProjectWizardV2(Engine, CreateProjectWizard.Mode.AddSource);
                wizard.Owner = this;
                if (wizard.ShowDialog() == true)
                {
                    IsSourceCodeChanged = true;
                    SourceCodeLocationUI.Engine = Engine;
                    SourceCodeLocationUI.Refresh();
                }
                EnableDisableAddSourceBT();
            }
            catch (Exception ex)
            {
                mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorAddSourceItem").ToString(), ex);
                ExceptionWindow.ShowError(ex);
            }
        }

        void RemoveSourceBTItem_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            if (!CheckEngineMessage()) return;
            try
            {
                // Every selected location is removed, not only the first row; with none selected,
                // nothing happens. Afterwards the comparison tab's source and target are reset and
                // the bar items recomputed.
                List<VESourceCodeLocation> seslist = SourceCodeLocationUI.IVESourceCodeLocationSelected;
                if (seslist.Count > 0)
                {
                    foreach (var item in seslist)
                    {
                        Engine.CurrentProject.RemoveSourceCodeLocation(item);
                        IsSourceCodeChanged = true;
                    }
                    SourceCodeLocationUI.Refresh();
                    CompareSources.ResetSourceAndTarget();
                    EnableDisableAddSourceBT();
                }
            }
            catch (Exception ex)
            {
                mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorRemoveSourceItem").ToString(), ex);
                ExceptionWindow.ShowError(ex);
            }
        }

        void EditSourceBTItem_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            if (!CheckEngineMessage())
                return;
            try
            {
                if (SourceCodeLocationUI.PreviewTreeListView.SelectedRows.Count == 0)
                {
                    return;
                }

                VESourceCodeLocation ses = SourceCodeLocationUI.PreviewTreeListView.SelectedRows[0] as VESourceCodeLocation;

                // The wizard is opened on the first selected location, and the list is refreshed
                // only when it returns true.
                CreateProjectWizardV2 wizard = new CreateProjectWizardV2(Engine, ses);
                wizard.Owner = this;
                if (wizard.ShowDialog() == true)
                {
                    // if something changes in the source, analysis becomes invalid
                    IsSourceCodeChanged = true;
                    SourceCodeLocationUI.Refresh();
                }
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }

        }

        void RenameSourceBTItem_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            if (!CheckEngineMessage())
                return;

            try
            {
                if (SourceCodeLocationUI.PreviewTreeListView.SelectedRows.Count == 0)
                {
                    return;
                }
                VESourceCodeLocation ses = SourceCodeLocationUI.PreviewTreeListView.SelectedRows[0] as VESourceCodeLocation;

                // The rename dialog opens with the current name filled in. On OK, the new text is
                // stored as typed, saved and listed again.
                var rview = new RenameView(null);
                rview.txtTitle.Text = ses.Name;
                rview.Owner = this;
                rview.ShowDialog();

                if (rview.DialogResult.HasValue && rview.DialogResult.Value)
                {
                    ses.Name = rview.txtTitle.Text;
                    ses.IsSourceCodeLocationUpdated = true;
                    Engine.CurrentProject.SaveSourceCodeLocation(ses);
                    IsSourceCodeChanged = true;
                    SourceCodeLocationUI.Refresh();
                }
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }

        void VDBSourceBTItem_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            if (!CheckEngineMessage())
                return;

            try
            {
                // Adds a newly constructed virtual database location to the project and reloads
                // the list.
                VESourceCodeLocationVirtualDatabase source = new VESourceCodeLocationVirtualDatabase();
                mainController.Engine.CurrentProject.AddSourceCodeLocation(source);
                SourceCodeLocationUI.Refresh();
            }
            catch (Exception ex)
            {
                mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorRemoveSourceItem").ToString(), ex);
                ExceptionWindow.ShowError(ex);
            }
        }

        /// <summary>
        /// Only VELanguage.Pl_Sql locations open the advanced settings dialog. On OK, the location
        /// is flagged, saved, marks the source code as changed and the list refreshes. Errors are
        /// traced rather than shown.
        /// </summary>
        void AdvancedSettingsBTItem_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!CheckEngineMessage())
                {
                    return;
                }

                if (SourceCodeLocationUI.PreviewTreeListView.SelectedRows.Count == 0)
                {
                    return;
                }

                VESourceCodeLocation ses = SourceCodeLocationUI.PreviewTreeListView.SelectedRows[0] as VESourceCodeLocation;
                if (ses.VELanguage == VELanguage.Pl_Sql)
                {
                    OracleSourceAdvancedSettings oracleAdvanceSettingsView = new OracleSourceAdvancedSettings(ses);
                    oracleAdvanceSettingsView.Owner = this;
                    oracleAdvanceSettingsView.ShowDialog();
                    if (oracleAdvanceSettingsView.DialogResult.HasValue && oracleAdvanceSettingsView.DialogResult.Value)
                    {
                        ses.IsSourceCodeLocationUpdated = true;
                        Engine.CurrentProject.SaveSourceCodeLocation(ses);
                        IsSourceCodeChanged = true;
                        SourceCodeLocationUI.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Checks that the first selected location is reachable, by location type. File system
        /// entries must exist, a target file must exist, a database must accept a connection, and
        /// source control locations must pass their own connection check. Failures are placed into
        /// the translated error template; success shows the translated success message. A location
        /// type that matches none of these branches shows nothing.
        /// </summary>
        void CheckSourceCodeConfigurationBTItem_BeforeCommandExecute(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!CheckEngineMessage())
                {
                    return;
                }
                bool isSuccess = false;
                List<string> failedLocations = new List<string>();
                bool isDBSuccess = false;
                bool isSourceControlSuccess = false;

                if (SourceCodeLocationUI.PreviewTreeListView.SelectedRows.Count == 0)
                {
                    return;
                }

                VESourceCodeLocation ses = SourceCodeLocationUI.PreviewTreeListView.SelectedRows[0] as VESourceCodeLocation;
                if (ses.SourceLocation is VESourceCodeLocationFileSystem)
                {
                    List<EntryFileSystem> entries = ((VESourceCodeLocationFileSystem)ses.SourceLocation).Entries;
                    // Each entry is checked as a folder or as a file according to IsFolder, and
                    // every missing path is collected. For example, two missing folders produce
                    // two lines in the message.
                    foreach (var item in entries)
                    {
                        if (item.IsFolder)
                        {
                            if (!Directory.Exists(item.Path))
                            {
                                failedLocations.Add(item.Path);
                            }
                        }
                        else
                        {
                            if (!File.Exists(item.Path))
                            {
                                failedLocations.Add(item.Path);
                            }
                        }
                    }
                    if (failedLocations?.Count > 0)
                    {
                        string message = TranslationManager.Instance.Translate("VEU_CheckSourceCodeConfiguration_Message").ToString();
                        string locations = string.Join("\n", failedLocations);
                        string errorMessage = string.Format(message, locations);
                        MessageBox.Show(this, errorMessage, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_CheckSourceCodeConfiguration_SuccessMessage").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
                else if (ses.SourceLocation is VESourceCodeLocationPBTarget)
                {
                    string path = ((VESourceCodeLocationPBTarget)ses.SourceLocation).PbTargetPath;
                    if (!File.Exists(path))
                    {
                        failedLocations.Add(path);
                    }
                    if (failedLocations?.Count > 0)
                    {
                        string message = TranslationManager.Instance.Translate("VEU_CheckSourceCodeConfiguration_Message").ToString();
                        string locations = string.Join("\n", failedLocations);
                        string errorMessage = string.Format(message, locations);
                        MessageBox.Show(this, errorMessage, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_CheckSourceCodeConfiguration_SuccessMessage").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
                else if (ses.SourceLocation is VESourceCodeLocationDatabaseBase)
                {
                    var dbsource = (VESourceCodeLocationDatabaseBase)ses.SourceLocation;
                    isDBSuccess = dbsource.CanConnect();
                    if (!isDBSuccess)
                    {
                        string message = TranslationManager.Instance.Translate("VEU_CheckSourceCodeConfiguration_Message").ToString();


                        // The builder is searched for the first key present among server, DATA
                        // SOURCE, dbq and Dsn to name the target; DbConnectionStringBuilder
                        // matches keys without regard to case. When none is found, the text is
                        // just Could not connect.
                        System.Data.Common.DbConnectionStringBuilder connectionString = dbsource.GetDbConnectionString();
                        string parameter = string.Empty;
                        if (connectionString.ContainsKey("server"))
                        {
                            parameter = $" server - {connectionString["server"].ToString()} ";
                        }
                        else if (connectionString.ContainsKey("DATA SOURCE"))
                        {
                            parameter = $" data source - {connectionString["DATA SOURCE"].ToString()} ";
                        }
                        else if (connectionString.ContainsKey("dbq"))
                        {
                            parameter = $" dbq - {connectionString["dbq"].ToString()} ";
                        }
                        else if (connectionString.ContainsKey("Dsn"))
                        {
                            parameter = $" dsn - {connectionString["Dsn"].ToString()} ";
                        }
                        // For example, a server value of DB01 yields the text Could not connect
                        // server - DB01 followed by a space.
                        string resultmessag = $"Could not connect{parameter}";
                        string errorMessage = string.Format(message, resultmessag);
                        MessageBox.Show(this, errorMessage, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_CheckSourceCodeConfiguration_SuccessMessage").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
                else if (ses.SourceLocation is VESourceCodeLocationSourceControl)
                {
                    // Source control failures report the connection's server URL inside the
                    // translated template.
                    string errorMessage = string.Empty;
                    VESourceCodeLocationSourceControl sourceControl = ses.SourceLocation as VESourceCodeLocationSourceControl;
                    isSourceControlSuccess = sourceControl.CheckConnection(out errorMessage);
                    if (!isSourceControlSuccess)
                    {
                        string message = TranslationManager.Instance.Translate("VEU_CheckSourceCodeConfiguration_Message").ToString();
                        string translatedMessage = string.Format("ServerURL - {0} \n Please check the source control connection.", sourceControl.SourceControlConnection.ServerURL);
                        string errorMessage1 = string.Format(message, translatedMessage);
                        MessageBox.Show(this, errorMessage1, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_CheckSourceCodeConfiguration_SuccessMessage").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
                else if (ses.SourceLocation is VESourceCodeLocationTFSPBTarget)
                {
                    VESourceCodeLocationTFSPBTarget sourceControl = ses.SourceLocation as VESourceCodeLocationTFSPBTarget;
                    isSourceControlSuccess = sourceControl.CheckConnection();
                    if (!isSourceControlSuccess)
                    {
                        string message = TranslationManager.Instance.Translate("VEU_CheckSourceCodeConfiguration_Message").ToString();
                        string translatedMessage = string.Format("ServerURL - {0} \n Please check the source control connection.", sourceControl.SourceControlConnection.ServerURL);
                        string errorMessage = string.Format(message, translatedMessage);
                        MessageBox.Show(this, errorMessage, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_CheckSourceCodeConfiguration_SuccessMessage").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
                else if (ses.SourceLocation is VESourceCodeLocationGitPBTarget)
                {
                    // The Git, SVN and code commit target types follow the same pattern, each
                    // reporting its server URL on failure.
                    string localRepoLocation = string.Empty;
                    VESourceCodeLocationGitPBTarget sourceControl = ses.SourceLocation as VESourceCodeLocationGitPBTarget;
                    isSourceControlSuccess = sourceControl.CheckConnection(out localRepoLocation);
                    if (!isSourceControlSuccess)
                    {
                        string message = TranslationManager.Instance.Translate("VEU_CheckSourceCodeConfiguration_Message").ToString();
                        string translatedMessage = string.Format("ServerURL - {0} \n Please check the source control connection.", sourceControl.SourceControlConnection.ServerURL);
                        string errorMessage = string.Format(message, translatedMessage);
                        MessageBox.Show(this, errorMessage, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_CheckSourceCodeConfiguration_SuccessMessage").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
                else if (ses.SourceLocation is VESourceCodeLocationSVNPBTarget)
                {
                    string localRepoLocation = string.Empty;
                    VESourceCodeLocationSVNPBTarget sourceControl = ses.SourceLocation as VESourceCodeLocationSVNPBTarget;
                    isSourceControlSuccess = sourceControl.CheckConnection(out localRepoLocation);
                    if (!isSourceControlSuccess)
                    {
                        string message = TranslationManager.Instance.Translate("VEU_CheckSourceCodeConfiguration_Message").ToString();
                        string translatedMessage = string.Format("ServerURL - {0} \nPlease check the source control connection.", sourceControl.SourceControlConnection.ServerURL);
                        string errorMessage = string.Format(message, translatedMessage);
                        MessageBox.Show(this, errorMessage, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_CheckSourceCodeConfiguration_SuccessMessage").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
                else if (ses.SourceLocation is VESourceCodeLocationCodeCommitPBTarget)
                {
                    string localRepoLocation = string.Empty;
                    VESourceCodeLocationCodeCommitPBTarget sourceControl = ses.SourceLocation as VESourceCodeLocationCodeCommitPBTarget;
                    isSourceControlSuccess = sourceControl.CheckConnection(out localRepoLocation);
                    if (!isSourceControlSuccess)
                    {
                        string message = TranslationManager.Instance.Translate("VEU_CheckSourceCodeConfiguration_Message").ToString();
                        string translatedMessage = string.Format("ServerURL - {0} \n Please check the source control connection.", sourceControl.SourceControlConnection.ServerURL);
                        string errorMessage = string.Format(message, translatedMessage);
                        MessageBox.Show(this, errorMessage, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_CheckSourceCodeConfiguration_SuccessMessage").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        #endregion

        #region Public functions
        /// <summary>
        /// The See and Show methods open a given tab. Setting SelectedItem raises the same
        /// selection handlers as a user click, so on-demand loading still happens. Here the project
        /// sub-tab whose Name matches the one saved by Window_Closing is selected; an empty or
        /// unknown name leaves the current sub-tab.
        /// </summary>
        public void SeeProjetSettings()
        {
            MainTabControl.SelectedItem = ProjectTab;
            if (!String.IsNullOrEmpty(VEConfigRecorder.ProjectConfigurationSettings.LastSelectedProjectSubTab))
            {
                foreach (TabItem tab in ProjectTabControl.Items)
                {
                    if (tab.Name == VEConfigRecorder.ProjectConfigurationSettings.LastSelectedProjectSubTab)
                    {
                        tab.IsSelected = true;
                        break;
                    }
                }
            }
        }

        public void SeeProjectAnalyseSchedulerSettings()
        {
            // The main scheduler tab is selected first, then the analysis page inside the
            // scheduler control.
            MainTabControl.SelectedItem = SchedulerTab;
            ucScheduler.TabAnalysisScheduler.IsSelected = true;
        }

        public void SeeProjectDocumentationSchedulerSettings()
        {
            // Same as above, but ends on the documentation page of the scheduler control.
            MainTabControl.SelectedItem = SchedulerTab;
            ucScheduler.TabDocScheduler.IsSelected = true;
        }

        public void SeeProjetManageSourceCodeSettings()
        {
            MainTabControl.SelectedItem = ProjectTab;
            ProjectTabControl.SelectedItem = SourceCodeLocationTab;
        }

        public void SeeProjectHistorySettings()
        {
            MainTabControl.SelectedItem = ProjectTab;
            ProjectTabControl.SelectedItem = HistoryTab;
        }

        public void SeeProjectAccessControlSettings()
        {
            MainTabControl.SelectedItem = ProjectTab;
            ProjectTabControl.SelectedItem = AccessControlTab;
        }

        public void SeeGeneralSettings()
        {
            MainTabControl.SelectedItem = GeneralTab;
        }

        public void SeeLangueSettings()
        {
            MainTabControl.SelectedItem = LangueTab;
        }

        public void SeeNotificationSettings()
        {
            MainTabControl.SelectedItem = NotificationTab;
        }

        public void SeeHDDSpaceSettings()
        {
            MainTabControl.SelectedItem = HDspaceTab;
        }

        public void SeeProxySettings()
        {
            MainTabControl.SelectedItem = ProxyTab;
        }

        public void SeeCompareSourcesSettings()
        {
            MainTabControl.SelectedItem = ProjectTab;
            ProjectTabControl.SelectedItem = ComparisonTab;
        }
        public void SeeSourcesPerformanceSettings()
        {
            MainTabControl.SelectedItem = ProjectTab;
            ProjectTabControl.SelectedItem = PerformanceSettingsTab;
        }

        public void SeeVEExceptionsSettings()
        {
            MainTabControl.SelectedItem = ProjectTab;
            ProjectTabControl.SelectedItem = VEException;
        }
        public void SeeAnalysisPerfSettings()
        {
            MainTabControl.SelectedItem = ProjectTab;
            ProjectTabControl.SelectedItem = PerformanceTab;
        }

        public void SeeDocumentationPerfSettings()
        {
            MainTabControl.SelectedItem = ProjectTab;
            ProjectTabControl.SelectedItem = tiDocumentationPerformance;
        }
        public void SeeApplicationDependeciesSettings()
        {
            MainTabControl.SelectedItem = ProjectTab;
            ProjectTabControl.SelectedItem = ApplicationHierarchyTab;
        }

        public void ShowCodeInspectionConfiguration()
        {
            MainTabControl.SelectedItem = tbCodeInspection;
        }

        public void ShowMyNotifications()
        {
            MainTabControl.SelectedItem = MyNotifications;
        }
        public void ShowSMTPConfiguration()
        {
            MainTabControl.SelectedItem = SMTPConfiguration;
        }
        public void ShowUsers()
        {
            MainTabControl.SelectedItem = tbUserManagement;
        }

                

        public void ShowMyAccount()
        {
            MainTabControl.SelectedItem = MyAccount;
        }

        #endregion

        #region RightsManagement
        /// <summary>
        /// True only with an engine, a loaded analysis and the right to generate documentation. The
        /// null check comes first, so the engine is never read when it is null.
        /// </summary>
        public bool AllowDocumentation
        {
            get
            {
                if (Engine == null)
                {
                    return false;
                }
                if (!Engine.HasAnalyseLoaded)
                {
                    return false;
                }
                if (!Engine.Rights.AllowGenerateDocumentation)
                {
                    return false;
                }
                return true;
            }
        }
        #endregion

        /// <summary>
        /// The language was changed
        /// So, able to set language
        /// </summary>
        void SetLanguage()
        {
            // Checks the radio button for LastSelectedLanguage and records it as the previous
            // choice. Any value other than the four known languages shows English.
            if (LastSelectedLanguage == UserLanguage.EN)
            {
                rbEn.IsChecked = true;
                PreviousSelectedLangRB = rbEn;
            }
            else if (LastSelectedLanguage == UserLanguage.FR)
            {
                rbFr.IsChecked = true;
                PreviousSelectedLangRB = rbFr;
            }
            else if (LastSelectedLanguage == UserLanguage.JA)
            {
                rbJa.IsChecked = true;
                PreviousSelectedLangRB = rbJa;
            }
            else if (LastSelectedLanguage == UserLanguage.ES)
            {
                rbEs.IsChecked = true;
                PreviousSelectedLangRB = rbEs;
            }
            else
            {
                rbEn.IsChecked = true;
                PreviousSelectedLangRB = rbEn;
            }
        }

        /// <summary>
        /// Method will set text into Analysis History description.
        /// </summary>
        void SetAnalysisHistoryDescription()
        {
            // Builds the description from four translated lines, with a blank line between the
            // second and third.
            StringBuilder descString = new StringBuilder();

            descString.AppendLine(TranslationManager.Instance.Translate("VEU_AnalysisHistoryDescription1").ToString());
            descString.AppendLine(TranslationManager.Instance.Translate("VEU_AnalysisHistoryDescription2").ToString());
            descString.AppendLine();
            descString.AppendLine(TranslationManager.Instance.Translate("VEU_AnalysisHistoryDescription3").ToString());
            descString.AppendLine(TranslationManager.Instance.Translate("VEU_AnalysisHistoryDescription4").ToString());

            analysisHistoryDescription.Text = descString.ToString();
        }

        /// <summary>
        /// Read through the main window on every access, so it reflects the engine the main window
        /// holds at that moment and can be null.
        /// </summary>
        public VEEngine Engine
        {
            get
            {
                return mainController.Engine;
            }
        }

        /// <summary>
        /// Check the input of VE assembly
        /// </summary>
        /// <returns></returns>
        bool CheckEngineMessage()
        {
            // Guards the engine-dependent handlers. With no engine it shows an error box and
            // returns false, and callers stop.
            if (Engine == null)
            {
                MessageBox.Show("Internal error-> We can't allow this action because the Engine is null !", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            return true;
        }


        /// <summary>
        /// In order to check wheter the  selected documented Exception has exist or not
        /// </summary>
        /// <returns></returns>
        public bool HasExceptionSelected()
        {
            // Serves as the can-execute test of both exception commands and sets the starting
            // state of the exception bar items.
            return ucExceptions.SelectedException != null;
        }

        /// <summary>
        /// Create the exception windows
        /// </summary>
        /// <param name="type"></param>
        void ShowExceptionWindows(VEExceptionType type)
        {
            // Opens the exception dialog on a new detail object that carries only the requested
            // type. On OK, the dialog's result is stored through the engine, IsSourceCodeChanged
            // is set so that closing offers a reanalysis, and the list is refreshed.
            if (!CheckEngineMessage())
                return;
            PBExceptionWindow dial = new PBExceptionWindow(new VEExceptionDetails { ExceptionType = type });
            dial.Owner = this;
            if (dial.ShowDialog().Value)
            {
                VEExceptionDetails det = dial.GetException();
                Engine.Exception.SetExceptionInformation(det);
                IsSourceCodeChanged = true;
                ucExceptions.Refresh();
            }
        }

        /// <summary>
        /// Used by EditExceptionCMD and row double-click. It follows the same flow as
        /// ShowExceptionWindows but starts from the selected exception, and nothing happens when
        /// none is selected.
        /// </summary>
        void EditException()
        {
            if (!CheckEngineMessage())
                return;
            if (ucExceptions.SelectedException == null) return;
            VEExceptionDetails exc = ucExceptions.SelectedException;
            PBExceptionWindow dial = new PBExceptionWindow(exc);
            dial.Owner = this;
            if (dial.ShowDialog().Value)
            {
                VEExceptionDetails det = dial.GetException();
                Engine.Exception.SetExceptionInformation(det);
                IsSourceCodeChanged = true;
                ucExceptions.Refresh();
            }
        }

        public System.Windows.Input.ICommand CmdFilterLog { get; set; }

        /// <summary>
        /// Used by RemoveExceptionCMD. It deletes the selected exception, sets IsSourceCodeChanged
        /// and refreshes the list.
        /// </summary>
        void RemoveException()
        {
            if (!CheckEngineMessage())
                return;
            if (ucExceptions.SelectedException != null)
            {
                Engine.Exception.DeleteException(ucExceptions.SelectedException);
                IsSourceCodeChanged = true;
                ucExceptions.Refresh();
            }
        }

        /// <summary>
        /// Load the minimum Database and analysis space
        /// </summary>
        void LoadDBSpaceSetting()
        {
            // Reads the minimum free disk space, the size increase between analyses and the
            // project's maximum space from the engine helper. The increase is stored as a fraction
            // and shown as a percentage, so 0.2 becomes 20. The checkbox is set before the slider,
            // so the stored maximum in megabytes can be shown in gigabytes: 102400 shows as 100.
            if (!CheckEngineMessage())
                return;

            try
            {
                double minimumSpaceLeftOnHDD = VEDBSpaceManagerParametersHelper.Get_MINIMUM_SPACE_LEFT_ON_HDD(Engine);
                double sizeIncreaseBetweenAnalysis = VEDBSpaceManagerParametersHelper.Get_SIZE_INCREASE_BETWEEN_TWO_ANALYSIS(Engine) * 100;
                double maxSizePermitted = VEDBSpaceManagerParametersHelper.Get_MAX_SPACE_ALLOWED_FOR_SELECTED_PROJECT(Engine);

                chkProjectSpace.IsChecked = VEDBSpaceManagerParametersHelper.Get_IS_MAX_SPACE_ALLOWED(Engine);
                txtMinHDSpace.Text = minimumSpaceLeftOnHDD.ToString();
                txtSizeAnalysis.Text = sizeIncreaseBetweenAnalysis.ToString();
                // The raw value is applied first. With the box checked and a positive maximum, it
                // is then replaced by the value divided by 1024.
                SliderProectSpace.Value = maxSizePermitted;
                if (chkProjectSpace.IsChecked.GetValueOrDefault() && maxSizePermitted > 0)
                {
                    SliderProectSpace.Value = maxSizePermitted / 1024;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Writes the text boxes as typed, plus the slider maximum converted to megabytes while the
        /// box is checked. For example, 100 in gigabyte mode is saved as 102400, while 4000 in
        /// megabyte mode is saved as 4000. The checkbox state is saved as the text True or False.
        /// </summary>
        void SaveDBSpaceSetting()
        {
            if (!CheckEngineMessage())
                return;
            try
            {
                double maxSizePermitted = 0;
                maxSizePermitted = SliderProectSpace.Value;
                if (chkProjectSpace.IsChecked.GetValueOrDefault())
                {
                    maxSizePermitted *= 1024;
                }
                VEDBSpaceManagerParametersHelper.Set_MINIMUM_SPACE_LEFT_ON_HDD(Engine, txtMinHDSpace.Text);
                VEDBSpaceManagerParametersHelper.Set_SIZE_INCREASE_BETWEEN_TWO_ANALYSIS(Engine, txtSizeAnalysis.Text);
                VEDBSpaceManagerParametersHelper.Set_MAX_SPACE_ALLOWED_FOR_SELECTED_PROJECT(Engine, maxSizePermitted.ToString());
                VEDBSpaceManagerParametersHelper.Set_IS_MAX_SPACE_ALLOWEDT(Engine, chkProjectSpace.IsChecked.Value.ToString());
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }

        /// <summary>
        /// Property whether scheduling info data is loaded
        /// </summary>
        bool AnalysisSchedulingDataLoaded = false;
        /// <summary>
        /// Like AnalysisSchedulingDataLoaded above, this flag is set once its scheduler tab's data
        /// has been loaded. Window_Closing and the tab change handler check it so that a tab never
        /// filled is not saved.
        /// </summary>
        bool DocSchedulingDataLoaded = false;

        /// <summary>
        /// Method to validate and save the Scheduling info
        /// </summary>
        private bool SaveSchedulingInfo()
        {
            // Returns false when the scheduler control's validation fails or an error occurs;
            // callers use this to cancel closing or a tab change. A valid form that yields no
            // scheduling info still returns true without writing anything.
            if (!CheckEngineMessage())
                return false;

            try
            {
                if (SchedulerUC.ValidateControls())
                {
                    var schedInfo = SchedulerUC.GetSchedulingInfo();
                    if (schedInfo != null)
                    {
                        Engine.Schedular.SetAnalysisSchedulingDetails(schedInfo);
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorGetSetScheduling").ToString(), ex);
                return false;
            }
        }
        /// <summary>
        /// Method to save the Documentation scheduling info
        /// </summary>

        private bool SaveDocSchedulingInfo()
        {
            // Copies the chosen format, report and style onto the stored settings and refuses an
            // empty output folder with an error box. It then saves the settings before validating
            // the schedule, so the settings are stored even when validation fails and false is
            // returned.
            if (!CheckEngineMessage())
                return false;

            try
            {
                Talmerex.VisualExpert.Engine.API.VEDocumentSettings existingSetting = Engine.Documentation.GetSchedulingSettings();

                // reset information with UI value
                existingSetting.Format = (VEDocumentationFormat)DocFormat.SelectedItem;
                // The report id comes from the report object selected in DocType.
                existingSetting.ReportId = ((IVEDocReport)DocType.SelectedItem).ReportId;
                existingSetting.StyleName = (DocStyle.SelectedValue).ToString();
                // This check comes before anything is saved, so a missing folder leaves the stored
                // settings unchanged.
                if (string.IsNullOrEmpty(DocLocation.Text))
                {
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectPath").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);

                    return false;
                }

                Engine.Documentation.SetSettings(existingSetting);

                if (DocSchedulerUC.ValidateControls())
                {
                    var schedInfo = DocSchedulerUC.GetSchedulingInfo();
                    if (schedInfo != null)
                    {
                        Engine.Schedular.SetDocumentationSchedulingDetails(schedInfo);
                    }
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorGetSetScheduling").ToString(), ex);
                return false;
            }
        }

        /// <summary>
        /// Stores the slider value under a key ending in the machine name, so each machine keeps
        /// its own value. Changes raised while the tab is still loading are ignored because the
        /// flag is false. Convert.ToInt32 rounds to the nearest integer, so 4.6 is stored as 5.
        /// </summary>
        private void TaskLimitSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            try
            {
                if (isDocumentationPerformanceLoaded)
                {
                    String taskLimitValueName = "Documentation_ThreadingDegrees_" + Environment.MachineName;
                    int taskLimitValue = Convert.ToInt32(TaskLimitSlider.Value);
                    Engine.CurrentProject.SetRepositoryInfo(taskLimitValueName, taskLimitValue.ToString());
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                ExceptionWindow.ShowError(ex);
            }
        }

        /// <summary>
        /// With no project loaded it returns and the flag stays false, so slider moves are not
        /// stored. A missing entry converts to 0 and leaves the slider as it is, while a positive
        /// value is applied. On any error the slider falls back to 6. In both cases the flag is set
        /// last, so the loading value itself is not written back.
        /// </summary>
        private void tiDocumentationPerformance_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!Engine.HasProjectLoaded)
                {
                    return;
                }

                String taskLimitValueName = "Documentation_ThreadingDegrees_" + Environment.MachineName;
                int taskLimitValue = Convert.ToInt32(Engine.CurrentProject.GetRepositoryData(taskLimitValueName));

                if (taskLimitValue > 0)
                {
                    TaskLimitSlider.Value = taskLimitValue;
                }

                isDocumentationPerformanceLoaded = true;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                TaskLimitSlider.Value = 6;
                isDocumentationPerformanceLoaded = true;
            }
        }

        /// <summary>
        /// Install SQL macro.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInstallSQLMacro_Click(object sender, RoutedEventArgs e)
        {
            // Delegates the install to the application manager; failures are only traced.
            try
            {
                mainController.ApplicationManager.InstallSQLMacro();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Install scheduler service.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInstallSchedularService_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                mainController.ApplicationManager.InstallSchedulerService();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        

        /// <summary>
        /// Install upgrade samples.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpgradeSamples_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // This window is closed first, and the upgrade then runs through the application
                // manager.
                this.Close();
                mainController.ApplicationManager.UpgradeSamples();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    
        /// <summary>
        /// The null checks are needed because Checked can fire while InitializeComponent is still
        /// creating the controls, before later named fields are assigned. The option is taken from
        /// whichever button is checked; Never disables the frequency group. The settings are saved
        /// on every change.
        /// </summary>
        private void AutoUpdated_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                if (gbAutoUpdateFrequency == null) return;
                gbAutoUpdateFrequency.IsEnabled = true;
                if (rbDownloadAndInstall != null && rbDownloadAndInstall.IsChecked.HasValue && rbDownloadAndInstall.IsChecked.Value)
                {
                    VEConfigRecorder.AutoUpdateSettings.AutoUpdateOption = AutoUpdateOptions.DownloadAndInstall;
                }
                else if (rbDownloadAndAsk != null && rbDownloadAndAsk.IsChecked.HasValue && rbDownloadAndAsk.IsChecked.Value)
                {
                    VEConfigRecorder.AutoUpdateSettings.AutoUpdateOption = AutoUpdateOptions.DownloadAndAsk;
                }
                else
                {
                    VEConfigRecorder.AutoUpdateSettings.AutoUpdateOption = AutoUpdateOptions.Never;
                    gbAutoUpdateFrequency.IsEnabled = false;
                }
                VEConfigRecorder.SaveAutoUpdateSettings();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Computes the next check from the last check: weekly adds 7 days, quarterly adds 3
        /// calendar months, and anything else adds 1 month. The date is saved together with the
        /// span as text in days. Weekly always gives 7 days, while a monthly span depends on the
        /// month, for example 31 days from a 31-day month.
        /// </summary>
        private void AutoUpdatedFrequency_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                var lastAutoUpdateCheckDate = mainController.Engine.GetLastUpdateCheck();
                DateTime nextAutoUpdateCheckDate;
                if (rbEveryWeek != null && rbEveryWeek.IsChecked.HasValue && rbEveryWeek.IsChecked.Value)
                {
                    nextAutoUpdateCheckDate = lastAutoUpdateCheckDate.AddDays(7);
                }
                else if (rbEveryQuarter != null && rbEveryQuarter.IsChecked.HasValue && rbEveryQuarter.IsChecked.Value)
                {
                    nextAutoUpdateCheckDate = lastAutoUpdateCheckDate.AddMonths(3);
                }
                else
                {
                    nextAutoUpdateCheckDate = lastAutoUpdateCheckDate.AddMonths(1);
                }
                mainController.Engine.AddorUpdateAutoUpdateFrequencyTime(nextAutoUpdateCheckDate);
                string option = string.Format("{0} days", (nextAutoUpdateCheckDate - lastAutoUpdateCheckDate).TotalDays.ToString());
                mainController.Engine.AddorUpdateAutoUpdateFrequencyOption(option);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }

        /// <summary>
        /// Install .net framework.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInstallDotNetFrw_Click(object sender, RoutedEventArgs e)
        {
            // Runs the version check and any download on a task, so the window stays responsive.
            // Message boxes go back through the dispatcher captured here. When the reported
            // version is one of the two accepted texts, only an information box appears. Otherwise
            // the user is asked through Invoke, which is synchronous, so proceedInstallation is
            // set before it is read.
            Dispatcher thisDispatcher = Dispatcher;
            bool proceedInstallation = false;
            Task.Factory.StartNew(() =>
            {
                try
                {
                    DotNetVersionHelper dotNetVersionHelper = new DotNetVersionHelper();
                    string installeddotNetFrameworkVersion = dotNetVersionHelper.GetDotNetVersion();
                    // Only these two version texts count as installed; any other text leads to the
                    // install prompt.
                    if (installeddotNetFrameworkVersion == "4.7.1 or later" || installeddotNetFrameworkVersion == "4.7")
                    {
                        string message = string.Format(TranslationManager.Instance.Translate("VEU_RibbonControlPageCategory_Maintenance_InstalledVersionMessage").ToString(), installeddotNetFrameworkVersion);
                        VETraceHelper.Write(message);

                        thisDispatcher.Invoke(() =>
                        {
                            MessageBox.Show(this, message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                        });

                    }
                    else
                    {
                        VETraceHelper.Write("Current .Net Framework Version:{0}", installeddotNetFrameworkVersion);
                        thisDispatcher.Invoke(() =>
                        {
                            string message = string.Format(TranslationManager.Instance.Translate("VEU_RibbonControlPageCategory_Maintenance_NotInstalledVersionMessage").ToString(), "4.7 or later");
                            MessageBoxResult result = MessageBox.Show(this, message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question);
                            if (result == MessageBoxResult.Yes)
                            {
                                proceedInstallation = true;
                            }
                            else
                            {
                                proceedInstallation = false;
                            }

                        });
                        // Install .NET framework
                        if (proceedInstallation)
                        {
                            // Download installer from microsoft.com
                            string downloadlink = "https://download.microsoft.com/download/6/E/4/6E48E8AB-DC00-419E-9704-06DD46E5F81D/NDP472-KB4054530-x86-x64-AllOS-ENU.exe";
                            string fileName = "NDP472-KB4054530-x86-x64-AllOS-ENU.exe";
                            string installLocation = Path.Combine(VEFileSystemHelper.GetInstallationFolder(), fileName);
                            // An installer already in the installation folder is started without
                            // downloading it again.
                            if (!File.Exists(installLocation))
                            {
                                using (var client = new WebClient())
                                {
                                    // While the download runs, the wait indicator shows progress
                                    // through WebClient_DownloadProgressChanged.
                                    mainController.ShowWaitIndicator(true);
                                    client.DownloadProgressChanged += WebClient_DownloadProgressChanged;
                                    bool downloadFailed = false;
                                    // This handler is registered before the pulse handler, and
                                    // multicast handlers run in registration order, so
                                    // downloadFailed is set before the waiting thread is released.
                                    client.DownloadFileCompleted += (s, args) => { downloadFailed = args.Error != null || args.Cancelled; };
                                    client.DownloadFileCompleted += WebClient_DownloadFileCompleted;
                                    // The task thread holds the lock on lockToken, starts the
                                    // download with that token as user state, and waits.
                                    // Monitor.Wait releases the lock so
                                    // WebClient_DownloadFileCompleted can take it and pulse; this
                                    // thread then continues with the download finished or failed.
                                    object lockToken = new object();
                                    lock (lockToken)
                                    {
                                        client.DownloadFileAsync(new Uri(downloadlink), installLocation, lockToken);
                                        Monitor.Wait(lockToken);
                                    }
                                    if (downloadFailed)
                                    {
                                        mainController.ShowWaitIndicator(false);
                                        // A failed or cancelled download can leave a partial file.
                                        // Deleting it keeps the File.Exists check above from
                                        // reusing it next time.
                                        if (File.Exists(installLocation))
                                        {
                                            File.Delete(installLocation);
                                        }
                                        return;
                                    }
                                }
                            }
                            //After download complete close indicator
                            mainController.ShowWaitIndicator(false);

                            //Install dot net framework
                            var proceess = System.Diagnostics.Process.Start(installLocation);
                        }
                    }
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }
            });
        }
        /// <summary>
        /// Wakes the thread waiting in btnInstallDotNetFrw_Click. The user state is that thread's
        /// lock token, and Pulse must be called while holding its lock.
        /// </summary>
        private void WebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                // Close the downloading window
                lock (e.UserState)
                {
                    Monitor.Pulse(e.UserState);
                }
                mainController.SplashScreenViewModel.WaitIndicatorMessage = "Downloading completed.";
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Turns the byte counts into a whole percentage for the wait indicator. For example,
        /// 52428800 of 104857600 bytes gives 50% Downloaded.
        /// </summary>
        private void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            try
            {
                double bytesIn = double.Parse(e.BytesReceived.ToString());
                double totalBytes = double.Parse(e.TotalBytesToReceive.ToString());
                double percentage = bytesIn / totalBytes * 100;
                percentage = Math.Round(percentage, 0);

                string progressMessag = percentage + "% Downloaded";

                mainController.SplashScreenViewModel.WaitIndicatorMessage = progressMessag;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Converts bytes to megabytes, rounded to two decimal places. For example, 5242880 gives 5
        /// and 1572864 gives 1.5.
        /// </summary>
        private static double ConvertBytesToMegabytes(long bytes)
        {
            return Math.Round((bytes / 1024f) / 1024f, 2);
        }

        /// <summary>
        /// It will execute "Add more source code (manually)" from the context menu.
        /// It will execute when the Add topic source click event either after creating a new project or loading a sample project. 
        /// </summary>
        public void ExecuteAddSourceCodeManually()
        {
            try
            {
                // Simulates a click on the add-source bar item, so the same path as a user click
                // runs.
                AddSourceBTItem.PerformClick();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
     
        #region Debug Mode
        /// <summary>
        /// This method is to set debug mode to UI
        /// </summary>
        private void SetDebugModeStatus()
        {
            // Shows the stored debug mode on the toggle. The toggle's Checked and Unchecked
            // handlers write each later change straight to the config.
            try
            {
                tsDebugMode.IsChecked = VEDebugConfig.IsDebugMode;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

        }

        /// <summary>
        /// This method is to set debug mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsDebugMode_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                VEDebugConfig.SetDebugMode(true);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// This method is to reset debug mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsDebugMode_Unchecked(object sender, RoutedEventArgs e)
        {
            try
            {
                VEDebugConfig.SetDebugMode(false);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }


        /// <summary>
        /// Is mothod is used to Configure the dot net adaptor and dot net assemblies
        /// And is opend window will provide the allows users to configure and
        /// adapt their configuration to the dot net adaptor and dot net assemblies. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PBPerformanceConfigurationBTItem_BeforeCommandExecute(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // Only VELanguage.PowerBuilder locations open the performance dialog. On OK, the
            // location is flagged, saved and marks the source code as changed, and the performance
            // list refreshes. Errors at both try levels are only traced.
            try
            {
                try
                {
                    if (!CheckEngineMessage())
                    {
                        return;
                    }

                    if (SourceCodeLocationUIPerformance.PreviewTreeListView.SelectedRows.Count == 0)
                    {
                        return;
                    }

                    var selectedVESource = SourceCodeLocationUIPerformance.PreviewTreeListView.SelectedRows[0] as VESourceCodeLocation;

                    if (selectedVESource.VELanguage == VELanguage.PowerBuilder)
                    {
                        var pbPerformanceConfigPopup = new PBPerformanceConfig(selectedVESource);
                        pbPerformanceConfigPopup.Owner = this;
                        pbPerformanceConfigPopup.ShowDialog();
                        if (pbPerformanceConfigPopup.DialogResult.HasValue && pbPerformanceConfigPopup.DialogResult.Value)
                        {
                            selectedVESource.IsSourceCodeLocationUpdated = true;
                            Engine.CurrentProject.SaveSourceCodeLocation(selectedVESource);
                            IsSourceCodeChanged = true;
                            SourceCodeLocationUIPerformance.Refresh();
                        }
                    }

                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }


            }
            catch (Exception ex)
            {

                VETraceHelper.WriteException(ex);
            }

        }

        /// <summary>
        /// Is mothod is used to Configure the dot db adaptor and dot db
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DBPerformanceConfigurationBTItem_BeforeCommandExecute(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // Same flow for locations whose source type is Database; a null row or a null location
            // is skipped.
            try
            {
                try
                {
                    if (!CheckEngineMessage())
                        return;

                    if (SourceCodeLocationUIPerformance.PreviewTreeListView.SelectedRows.Count == 0)
                        return;

                    VESourceCodeLocation ses = SourceCodeLocationUIPerformance.PreviewTreeListView.SelectedRows[0] as VESourceCodeLocation;

                    if (ses != null && ses.SourceLocation != null && ses.SourceLocation.SourceType == "Database")
                    {
                        var dbPerformanceConfigPopup = new DBPerformanceConfig(ses);
                        dbPerformanceConfigPopup.Owner = this;
                        dbPerformanceConfigPopup.ShowDialog();
                        if (dbPerformanceConfigPopup.DialogResult.HasValue && dbPerformanceConfigPopup.DialogResult.Value)
                        {
                            ses.IsSourceCodeLocationUpdated = true;
                            Engine.CurrentProject.SaveSourceCodeLocation(ses);
                            IsSourceCodeChanged = true;
                            SourceCodeLocationUIPerformance.Refresh();
                        }
                    }

                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }


            }
            catch (Exception ex)
            {

                VETraceHelper.WriteException(ex);
            }

        }
        #endregion

        #region Advance Macros
        /// <summary>
        /// This method is to set advanced macro mode to UI
        /// </summary>
        private void SetAdvMacroStatus()
        {
            // Shows the stored advanced macro state on the toggle and sets the bound description
            // text.
            try
            {
                tsAdvMacros.IsChecked = VEMacroConfig.IsAdvancedMacroEnable;
                this.AdvMacroDescription = TranslationManager.Instance.Translate("VEU_AdvMacro_Description").ToString();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// This method is to set advanced macro mode to Enable
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsAdvMacros_Checked(object sender, RoutedEventArgs e)
        {
            // The toggle's checked and unchecked handlers write the new state straight to the
            // macro config; failures are only traced.
            try
            {
                VEMacroConfig.SetAdvanceMacroMode(true);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// This method is to set advanced macro mode to Disable
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsAdvMacros_Unchecked(object sender, RoutedEventArgs e)
        {
            try
            {
                VEMacroConfig.SetAdvanceMacroMode(false);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        #endregion
        
        #region Analytics
        private void btnResetAIStorage_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Clears all the listed AI-related attributes of the current project in one call,
                // by combining the attribute flags with a bitwise OR.
                Engine.CurrentProject.RemoveAttributes(VEAttributeType.DocumentationAIAnalyserReport | VEAttributeType.AIPropertiesServiceProject | VEAttributeType.AiDocumentationConfiguration | VEAttributeType.AIStatistics | VEAttributeType.AIDocumention);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        #endregion

        #region PreAnalysisCommand
        /// <summary>
        /// Puts the stored pre-analysis command into the rich text box and the stored working
        /// directory into its text box. Empty values leave the controls untouched.
        /// </summary>
        private void rtbPreAnaCommand_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                string preAnaCommand = Engine.CurrentProject.GetRepositoryData("PreAnalysisCommand");
                if (!string.IsNullOrEmpty(preAnaCommand))
                {
                    TextRange tr = new TextRange(rtbPreAnaCommand.Document.ContentStart, rtbPreAnaCommand.Document.ContentEnd);
                    tr.Text = preAnaCommand;
                }
                string wdir = Engine.CurrentProject.GetRepositoryData("PreAnalysisCommandWD");
                if (!string.IsNullOrEmpty(wdir))
                {
                    txtWorkingDirectory.Text = wdir;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Stores the text of the whole document on every change, so there is no separate save
        /// step.
        /// </summary>
        private void rtbPreAnaCommand_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                TextRange tr = new TextRange(rtbPreAnaCommand.Document.ContentStart, rtbPreAnaCommand.Document.ContentEnd);
                Engine.CurrentProject.SetRepositoryInfo("PreAnalysisCommand", tr.Text);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Runs the box's text through VECommandExecutor in the chosen working directory. Its
        /// output and error text are only traced, not shown to the user.
        /// </summary>
        private void btnExecuteCommand_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var commandTextRange = new TextRange(rtbPreAnaCommand.Document.ContentStart, rtbPreAnaCommand.Document.ContentEnd);
                if (commandTextRange != null && !string.IsNullOrEmpty(commandTextRange.Text))
                {
                    string commandText = commandTextRange.Text;
                    string workingDirectory = txtWorkingDirectory.Text;

                    VECommandExecutor commandExecutor = new VECommandExecutor(commandText, workingDirectory);
                    string output, error;
                    commandExecutor.Execute(true, out output, out error);
                    VETraceHelper.Write("Command Execution Output : " + output);
                    VETraceHelper.Write("Command Execution Error : " + error);
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Uses the Windows Forms folder dialog; picking a folder sets the text box.
        /// txtWorkingDirectory_TextChanged stores every change to that text.
        /// </summary>
        private void btnBrowseFolder_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                using (var folderBrowser = new System.Windows.Forms.FolderBrowserDialog())
                {
                    folderBrowser.Description = TranslationManager.Instance.Translate("VEU_SelectWorkingDirectory").ToString();
                    folderBrowser.ShowNewFolderButton = true;
                    if (folderBrowser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        txtWorkingDirectory.Text = folderBrowser.SelectedPath;
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        private void txtWorkingDirectory_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                Engine.CurrentProject.SetRepositoryInfo("PreAnalysisCommandWD", txtWorkingDirectory.Text);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        #endregion

        /// <summary>
        /// Shows the wait indicator and empties the program data and temporary folders. The
        /// indicator is hidden in finally, so it goes away even when cleanup throws.
        /// </summary>
        private void btnVETempCleanup_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                mainController.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_VETempCleanup").ToString();
                mainController.ShowWaitIndicator(true);
                CleanupPACSFolder();
                CleanupVEProgramData();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            finally
            {
                mainController.ShowWaitIndicator(false);
            }
        }

        /// <summary>
        /// Each folder is emptied only if it exists. DeleteFolderContent catches its own errors, so
        /// a failure in one folder does not stop the others.
        /// </summary>
        private void CleanupVEProgramData()
        {
            try
            {
                String contextUIFolder = VEFileSystemHelper.GetContextUIFolder();
                if (Directory.Exists(contextUIFolder))
                {
                    DeleteFolderContent(contextUIFolder);
                }

                String trackingFolder = VEFileSystemHelper.GetVETrackingFolder();
                if (Directory.Exists(trackingFolder))
                {
                    DeleteFolderContent(trackingFolder);
                }
                
                String analyzeTmpFolder = VEFileSystemHelper.GetAnalyseTmpFolder();
                if (Directory.Exists(analyzeTmpFolder))
                {
                    DeleteFolderContent(analyzeTmpFolder);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Empties two fixed folders, one for events and one for logs, when they exist.
        /// </summary>
        private void CleanupPACSFolder()
        {
            try
            {
                String obsEventFolder = @"C:\ProgramData\Talmerex\PACS\Obs\Event";
                if (Directory.Exists(obsEventFolder))
                {
                    DeleteFolderContent(obsEventFolder);
                }

                String obsLogFolder = @"C:\ProgramData\Talmerex\PACS\Obs\Logs";
                if (Directory.Exists(obsLogFolder))
                {
                    DeleteFolderContent(obsLogFolder);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Deletes the folder's files and then its subfolders recursively, but keeps the folder
        /// itself. The first failure stops work on the rest of this folder and is traced. The
        /// success line is written only when every item was deleted.
        /// </summary>
        private static void DeleteFolderContent(String folder)
        {
            try
            {
                System.IO.DirectoryInfo di = new DirectoryInfo(folder);
                foreach (FileInfo file in di.GetFiles())
                {
                    file.Delete();
                }
                foreach (DirectoryInfo dir in di.GetDirectories())
                {
                    dir.Delete(true);
                }
                VETraceHelper.Write(folder + " deleted successfully.");
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Installs or updates the background job service through the helper, then checks that the
        /// service is running. Either outcome is shown in a message box and written to the trace.
        /// </summary>
        private void btnInstallBackgroundJobService_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                VEServiceHelper.ProcessBackgroundJobService();
                bool isSuccess = VEServiceHelper.EnsureServiceRunning(VEBackgroundJobServiceCommand.ServiceName);
                if (!isSuccess)
                {
                    string errorString = "VE Background Job Service is not running. Please check " + VEBackgroundJobServiceCommand.ServiceName + " service in Services.";
                    string errorTitle = "Visual Expert";
                    MessageBox.Show(errorString, errorTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    VETraceHelper.Write(errorString);
                }
                else
                {
                    string successString = "VE Background Job Service is installed and running successfully.";
                    string successTitle = "Visual Expert";
                    MessageBox.Show(successString, successTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                    VETraceHelper.Write(successString);
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Runs defect history processing in a modal progress window owned by this one.
        /// </summary>
        private void btnGenDefectHistory_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ProgressWindow progressWindow = new ProgressWindow(mainController, Engine, VEProgressOperation.ProcessDefectHistory);
                progressWindow.Owner = this;
                progressWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
