/*
 * Runs the main window's application-level lifecycle and the many ribbon commands that no narrower
 * manager handles. Initialize creates every sibling manager and view model on the shared
 * Controller. It then wires each Cmd property to a method here or on those managers, paired with a
 * can-execute check, and PostInitialization finishes panel setup afterwards. Exit runs the
 * shutdown sequence and saves layout through SerializeApplicationUI; DeserializeApplicationUI
 * reads those files back and DeleteLayoutFile removes them. The other methods open windows, help
 * pages and settings pages, toggle performance monitoring on project source locations, process
 * performance files on a worker thread, and propose guided tours once per project.
 */
using DevExpress.Mvvm.Native;
using System;
using System.Linq;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI.UserControls;
using Talmerex.VisualExpert.UI.Views;
using Talmerex.VisualExpert.UI.Views.SharedViews;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Model;
using Talmerex.VisualExpert.UI.UIHelper;
using System.Reflection;
using System.IO;
using Talmerex.VisualExpert.Engine.Install;
using System.Diagnostics;
using Talmerex.VisualExpert.UI.Command;
using System.Threading.Tasks;
using System.Text;
using Talmerex.VisualExpert.Common.Tools;
using DevExpress.Xpf.Ribbon;
using WPFConsole;
using DevExpress.Xpf.Docking;
using Talmerex.VisualExpert.UI.ViewModels;
using System.Collections.ObjectModel;
using Talmerex.VisualExpert.Engine.Performance;
using System.Net.Mail;
using System.Collections;
using System.Collections.Concurrent;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Serialization;
using DevExpress.Xpf.Bars;
using System.Windows.Input;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Performance;
using Talmerex.VisualExpert.Common.VEService;

namespace Talmerex.VisualExpert.UI.Managers
{
    /// <summary>
    /// Manager in charge of Exit, log cleanup, SerializeApplicationUI(), DeserializeApplicationUI
    /// </summary>
    class ApplicationManager : ManagerBase
    {
        /// <summary>
        /// The window passed here becomes Controller, the shared state that every method in this
        /// class reads and writes: the other managers, the Cmd properties, the view models, the
        /// engine and the dock panels.
        /// </summary>
        public ApplicationManager(WPFConsole.MainWindow controller) : base(controller)
        {
        }

        /// <summary>
        /// Exits the application.
        /// </summary>
        internal void Exit()
        {
            // Shutdown runs in a fixed order. First come the wait indicator and the final tracking
            // status. Then the engine's waiting queue is cleaned and the license disconnected, and
            // layout and ribbon settings are saved while the window still exists. Tracking data is
            // sent, the open project closed and recent projects saved. Last, the tracker is
            // disposed and old log and tracking files are pruned. An exception stops the remaining
            // steps and is logged, and the finally block still hides the indicator and shuts the
            // application down.
            try
            {
                VETraceHelper.WriteInDebug("ApplicationManager -> Entering Exit().");
                // Three translated wait messages, with keys ending Message1, Message2 and
                // Message3, replace one another as the sequence reaches its save, project-close
                // and cleanup stages, so the indicator text follows progress.
                Controller.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Closing_Application_WaitIndicator_Message1").ToString();
                Controller.ShowWaitIndicator(true);

                // Send the last tracking status before closing
                VETracking.Obs.SetLastTrackingStatus();

                // The engine's waiting queue is cleaned before the license disconnects and before
                // the project is closed further down.
                Controller.Engine.CleanUpWaitingQueue();

                Controller.Engine.LicenseManager.Disconnect();
                

                // Saving layout and UI.
                if (Controller.SaveUIContext)
                {
                    // SaveLayout runs only when SaveUIContext is set; SerializeApplicationUI
                    // checks the same flag itself, while the ribbon control settings on the next
                    // line are saved whatever the flag.
                    Controller.UIManager.SaveLayout();
                }
                VEContextUI.SaveRibbonControlSettings(Controller.ribbonControl1);
                Controller.ApplicationManager.SerializeApplicationUI();

                // Send log files used for statistics.
                VETracking.Obs.Send();
                Controller.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Closing_Application_WaitIndicator_Message2").ToString();
                // Close project.
                if (Controller.CmdCloseProject.CanExecute())
                {
                    // The command's can-execute check is CheckProject, so Execute runs only when a
                    // project is loaded; with no project this step is skipped and shutdown
                    // continues.
                    Controller.CmdCloseProject.Execute();
                }

                // Recent projects are written after the project has been closed, and only when
                // SaveUIContext is set, the same condition that guards the layout save.
                if (Controller.SaveUIContext)
                {
                    // Saving recent user project.
                    Controller.SaveRecentProjects();
                }

                if (Controller.Engine != null)
                {
                    // This second license disconnect is guarded by the engine null check and
                    // wrapped in debug trace lines, so the trace shows whether it was reached
                    // during shutdown.
                    VETraceHelper.WriteInDebug("ApplicationManager -> Entering LicenseManager.Disconnect()");
                    Controller.Engine.LicenseManager.Disconnect();
                    VETraceHelper.WriteInDebug("ApplicationManager -> Exiting LicenseManager.Disconnect()");
                }

                Controller.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Closing_Application_WaitIndicator_Message3").ToString();
                // Dispose comes after every other tracker call in Exit: SetLastTrackingStatus and
                // Send both run above this line.
                VETracking.Obs.Dispose();

                // Clear log older than 1 month
                ClearOlderLog();

                // Clear tracking files older than 2 days.
                ClearOlderTrackLog();
            }
            catch (Exception e)
            {
                // A failure is added to the message log under the translated exit error text and
                // is not rethrown, so the finally block is the only step left after it.
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorExit").ToString(), e);
            }
            finally
            {
                Controller.ShowWaitIndicator(false);
                VETraceHelper.WriteInDebug("ApplicationManager -> Executing finally in Exit Method.");
                // Shutdown sits in the finally block, so the application ends even when saving,
                // sending or closing the project threw.
                System.Windows.Application.Current.Shutdown();
            }
        }

        /// <summary>
        /// Clears the older log.
        /// </summary>
        private static void ClearOlderLog()
        {
            // Deletes files in the log folder whose last write time is older than one month before
            // now. Directory.GetFiles without a search option lists only the top directory, so
            // subfolders are not touched. A file last written 40 days ago is removed, and one
            // written 20 days ago is kept.
            try
            {
                VETraceHelper.WriteInDebug("ApplicationManager -> Entering ClearOlderLog()");
                var logFolder = VEFileSystemHelper.GetLogFolder();
                var fileNames = Directory.GetFiles(logFolder);

                // AddMonths(-1) steps back one calendar month, so the cutoff is between 28 and 31
                // days back depending on the current date.
                var removeBeforeDate = DateTime.Now.AddMonths(-1);

                foreach (var fileName in fileNames)
                {
                    var file = new FileInfo(fileName);
                    if (file.LastWriteTime < removeBeforeDate)
                    {
                        // Each delete has its own try, so a locked or read-only file is traced and
                        // skipped while the loop goes on. The outer catch handles failures of the
                        // listing itself, such as a missing log folder.
                        try
                        {
                            file.Delete();
                        }
                        catch (Exception ex)
                        {
                            VETraceHelper.WriteException(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            VETraceHelper.WriteInDebug("ApplicationManager -> Exiting ClearOlderLog()");
        }

        /// <summary>
        /// Clears the older track log.
        /// </summary>
        private static void ClearOlderTrackLog()
        {
            // Applies the same pruning as ClearOlderLog to the tracking files folder with a
            // two-day cutoff: a file last written three days ago is deleted, and one written
            // yesterday is kept. Failures are traced per file and for the folder listing.
            try
            {
                VETraceHelper.WriteInDebug("ApplicationManager -> Entering ClearOlderTrackLog()");
                var trackingFilesFolder = VEFileSystemHelper.GetTrackingFilesFolder();
                var fileNames = Directory.GetFiles(trackingFilesFolder);

                var removeBeforeDate = DateTime.Now.AddDays(-2);

                foreach (var fileName in fileNames)
                {
                    var file = new FileInfo(fileName);
                    if (file.LastWriteTime < removeBeforeDate)
                    {
                        try
                        {
                            file.Delete();
                        }
                        catch (Exception ex)
                        {
                            VETraceHelper.WriteException(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            VETraceHelper.WriteInDebug("ApplicationManager -> Exiting ClearOlderTrackLog()");
        }

        /// <summary>
        /// Switch to 32 bit version.
        /// </summary>
        internal void SwitchTo32bitVersion()
        {
            // The startup config is written before the project closes and the process restarts, so
            // the new process reads NeedToStartOnAnyCpu as false. If Restart cannot find the
            // executable it returns false without shutting down, and this instance keeps running
            // with the config changed and the project closed.
            var config = VEStartupUIConfig.Get();
            config.NeedToStartOnAnyCpu = false;
            VEStartupUIConfig.Set(config);

            Controller.ProjectManager.CloseProjectInternal();
            Restart();
        }

        /// <summary>
        /// Switch to 64 bit version.
        /// </summary>
        internal void SwitchTo64bitVersion()
        {
            // Mirror of SwitchTo32bitVersion with NeedToStartOnAnyCpu set to true; the flag is
            // persisted before CloseProjectInternal and Restart run.
            var config = VEStartupUIConfig.Get();
            config.NeedToStartOnAnyCpu = true;
            VEStartupUIConfig.Set(config);

            Controller.ProjectManager.CloseProjectInternal();
            Restart();
        }

        /// <summary>
        /// Opens the Event Viewer.
        /// </summary>
        internal void EventViewer()
        {
            // If an EventViewerWindow already exists it is activated and restored from minimized.
            // Otherwise a new one is created, owned by the main window and shown modally, so this
            // call blocks until the user closes it. Errors go to the message log.
            try
            {
                Controller.CloseBackStageView();
                if (Application.Current.Windows.OfType<EventViewerWindow>().Any())
                {
                    Window win = Application.Current.Windows.OfType<EventViewerWindow>().First();
                    if (win != null)
                    {
                        win.Activate();
                        if (win.WindowState == WindowState.Minimized)
                            win.WindowState = WindowState.Normal;
                    }
                }
                else
                {
                    var eventViewerWindow = new EventViewerWindow(Controller);
                    eventViewerWindow.Owner = Controller;
                    eventViewerWindow.ShowDialog();
                }
            }
            catch (Exception e)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorSearch").ToString(), e);
            }
        }

        /// <summary>
        /// General search.
        /// Search items that respond to a specific criteria.
        /// </summary>
        public void GeneralSearch(string SearchText)
        {
            // The engine's search returns the matching items, which are shown in a new tree view
            // with a find icon. The caption is the translated search label, a colon and the raw
            // text: label L with text Order gives "L: Order". If the translation is null, the
            // null-conditional call yields null, which concatenates as empty, giving ": Order".
            List<VEItemMacroUI> results = Controller.Engine.Search.Search(SearchText);

            // Add to treeview and show search results.
            Controller.TreeViewManager.AddTreeView(TranslationManager.Instance.Translate("VEU_txtSearch")?.ToString() + ": " + SearchText, new Uri("/Talmerex.VisualExpert.Console;component/Images/Find_16x16.png", UriKind.Relative), results);
        }

        /// <summary>
        /// Takes a screenshot of the application.
        /// </summary>
        /// <param name="filename">Name of the file.</param>
        public void TakeScreenShot(string filename)
        {
            // Showing the main window.
            if (Application.Current.Windows.OfType<WPFConsole.MainWindow>().Any())
            {
                // The main window is activated and, if minimized, maximized, so the render below
                // draws a visible window.
                Window win = Application.Current.Windows.OfType<WPFConsole.MainWindow>().First();
                if (win != null)
                {
                    win.Activate();
                    if (win.WindowState == WindowState.Minimized)
                        win.WindowState = WindowState.Maximized;
                }
            }

            Controller.Focus();
            var window = Application.Current.MainWindow;
            // The bitmap takes the primary screen's bounds as its size at 96 DPI, and
            // Application.Current.MainWindow is rendered into it. On a 1920 by 1080 screen the PNG
            // is 1920 by 1080, with the window drawn from the top-left corner.
            var bitmap = new System.Windows.Media.Imaging.RenderTargetBitmap(
                System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width, System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height,
                96,  // WPF's standard resolution is 96.
                96,  // Ditto.
                PixelFormats.Pbgra32);
            bitmap.Render(window);

            // Screenshots go to a Picture subfolder of the common data folder. The folder is
            // created on first use and gets its security set only then; File.Create below
            // overwrites an existing file with the same name.
            string imgFolder = Path.Combine(VEFileSystemHelper.GetCommonDataFolder(), "Picture");
            if (!Directory.Exists(imgFolder))
            {
                Directory.CreateDirectory(imgFolder);
                VEFileSystemHelper.SetFolderSecurity(imgFolder);
            }

            // Creating screenshot file
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(bitmap));
            string screenshotPath = Path.Combine(imgFolder, filename);
            using (var stream = System.IO.File.Create(screenshotPath))
            {
                // File security is applied while the newly created stream is still open, before
                // the encoder writes the PNG data into it.
                VEFileSystemHelper.SetFileSecurity(screenshotPath);
                encoder.Save(stream);
            }
        }

        /// <summary>
        /// Asks Yes/No whether to download the component named by the exception. Ticking the
        /// don't-show box persists DoNotShowCheckDotnetVersion whatever the answer. Only Yes, where
        /// ShowDialog returns true, opens the component URL through the shell.
        /// </summary>
        private static void ShowCheckDotnetVersionCustomMessageBox(VEStartupUIConfig config, VEExceptionNeedComponent exceptionInfo)
        {
            CustomMessageBox customMessageBox = new CustomMessageBox();
            Talmerex.VisualExpert.UI.Views.SharedViews.CustomMessageBoxViewModel cmsgBoxVm = customMessageBox.DataContext as Talmerex.VisualExpert.UI.Views.SharedViews.CustomMessageBoxViewModel;
            cmsgBoxVm.IsOtherButtonVisible = false;
            cmsgBoxVm.IsCancelButtonVisible = true;
            cmsgBoxVm.OkButtonText = TranslationManager.Instance.Translate("VEU_Yes").ToString();
            cmsgBoxVm.CancelButtonText = TranslationManager.Instance.Translate("VEU_No").ToString();
            // The message text is built in English around the component name, while the two button
            // captions come from translation keys.
            cmsgBoxVm.MessageText = string.Format("Visual-Expert needs to install a component {0}, do you want to download it ?", exceptionInfo.ComponentName);
            customMessageBox.WindowState = WindowState.Normal;
            var dialogResult = customMessageBox.ShowDialog();

            if (cmsgBoxVm.DontShowMeAgain)
            {
                config.DoNotShowCheckDotnetVersion = true;
                VEStartupUIConfig.Set(config);
            }

            if (dialogResult.HasValue && dialogResult.Value == true)
            {
                Process.Start(new ProcessStartInfo(exceptionInfo.URL) { UseShellExecute = true });
            }
        }

        /// <summary>
        /// Initializes the specified window.
        /// </summary>
        /// <param name="window">The window.</param>
        public void Initialize(WPFConsole.MainWindow window)
        {
            // Construction order matters. Every manager is created before any command, because
            // each DelegateCommand is built from a method group on a manager instance, and that
            // instance must exist at that moment. The delegates bind to the instances present now,
            // so replacing a manager on Controller later does not rebind the commands created
            // here.
            try
            {
                // The current user language is recorded and the theme applied before any manager
                // or command exists.
                WPFConsole.MainWindow.LastSelectedLanguage = VEUserLanguage.CurrentLanguage;
                UIManager.SetWindowTheme(window, UIManager.VEThemeVersion.Office2010Silver);

                Controller.EnvironmentManager = new EnvironmentManager(Controller);
                Controller.ProjectManager = new ProjectManager(Controller);
                Controller.EngineManager = new EngineManager(Controller);
                Controller.LicenseManager = new LicenseManager(Controller);
                Controller.TreeViewManager = new TreeViewManager(Controller);
                Controller.UIManager = new UIManager(Controller);
                Controller.CommandManager = new CommandManager(Controller);
                Controller.DatabaseManager = new DatabaseManager(Controller);
                Controller.DocumentationManager = new DocumentationManager(Controller);
                Controller.ViewManager = new ViewManager(Controller);
                Controller.SearchManager = new SearchManager(Controller);
                Controller.AnalysisManager = new AnalysisManager(Controller);
                Controller.SettingsManager = new SettingsManager(Controller);
                Controller.WorkflowManager = new WorkflowManager(Controller);
                Controller.ViewModelManager = new ViewModelManager(Controller);
                Controller.MacroManager = new MacroManager(Controller);
                Controller.MessageLogManager = new MessageLogManager(Controller);
                Controller.NotificationServiceManager = new NotificationServiceManager(Controller);
                Controller.CachingManager = new CachingManager(Controller);
                Controller.CompareAnalysisVM = new CompareAnalysisViewModel();
                // SwitchAnalysisVM is given AnalysisManager's SwitchAnalysis method, so
                // AnalysisManager has to be created above this line.
                Controller.SwitchAnalysisVM = new SwitchAnalysisViewModel(Controller.AnalysisManager.SwitchAnalysis, CheckProject);
                Controller.ConfigurationRecorderVM = new ConfigurationRecorderViewModel();
                Controller.SystemTrayWindowsServiceVM = new SystemTrayWindowsServiceViewModel();
                Controller.SearchParametersVM = new SearchParametersViewModel();
                Controller.LanguageVM = new LanguageViewModel();
                Controller.DocumentationVM = new DocumentationViewModel();
                Controller.ProjectVM = new ProjectViewModel();
                Controller.GuideTourVM = new GuideTourViewModel();
                Controller.DiagramZoomSettingsVM = new DiagramZoomSettingsViewModel();

                // Application Menu commands..
                Controller.CmdInstallDb = new DelegateCommand(Controller.DatabaseManager.InstallDatabase);
                Controller.CmdInstallWizard = new DelegateCommand<string>(Controller.DatabaseManager.ShowInstallDatabase);
                Controller.CmdOpenProject = new DelegateCommand(Controller.ProjectManager.OpenProject, Controller.ProjectManager.CanOpenProject);
                Controller.CmdSelectMasterDb = new DelegateCommand(Controller.DatabaseManager.SelectMasterDatabase);
                Controller.CmdCreateProject = new DelegateCommand(Controller.ProjectManager.CreateProject, Controller.ProjectManager.CanCreateProject);
                // Generic commands such as DelegateCommand<string> receive their argument from the
                // command parameter; plain DelegateCommand entries take none.
                Controller.CmdSaveAs = new DelegateCommand(SaveAs, CheckProject); //enable only when project is loaded
                Controller.CmdCloseProject = new DelegateCommand(Controller.ProjectManager.CloseProject, CheckProject);
                Controller.CmdPrint = new DelegateCommand(Print, IsExecuted);
                // IsRecProjectExecuted also enables or disables the recent-projects submenu each
                // time this command's can-execute state is evaluated.
                Controller.CmdRecProjects = new DelegateCommand(Controller.ProjectManager.RecentProject, IsRecProjectExecuted);
                Controller.CmdExit = new DelegateCommand(Exit);
                Controller.CmdSwitchTo32bit = new DelegateCommand(SwitchTo32bitVersion);
                Controller.CmdSwitchTo64bit = new DelegateCommand(SwitchTo64bitVersion);

                // Application Command Button commands
                Controller.CmdBack = new DelegateCommand(Controller.UIManager.Back, CheckProject); //enable only when project is loaded
                Controller.CmdFwd = new DelegateCommand(Controller.UIManager.Forward, CheckProject); //enable only when project is loaded
                Controller.CmdSearch = new DelegateCommand(Controller.SearchManager.Search, Controller.HasAnalysisLoaded); //enable only when analys is created
                Controller.CmdEventViewer = new DelegateCommand(EventViewer, Controller.HasAnalysisLoaded);//Enable only when analysis is loaded

                // Treeview commands..                
                Controller.CmdSelectAll = new DelegateCommand(Controller.TreeViewManager.SelectAll, Controller.HasAnalysisLoaded); //enable only when analys is created
                Controller.CmdCreateView = new DelegateCommand(Controller.TreeViewManager.CreateView, Controller.HasAnalysisLoaded); //enable only when analys is created
                Controller.CmdCopyName = new DelegateCommand(Controller.TreeViewManager.CopyName, Controller.HasAnalysisLoaded); //enable only when analys is created                
                Controller.CmdEditSourceCode = new DelegateCommand(Controller.TreeViewManager.EditSourceCode, Controller.HasAnalysisLoaded); //enable only when analys is created
                Controller.CmdDuplicateView = new DelegateCommand(Controller.TreeViewManager.DuplicateView, Controller.HasAnalysisLoaded); //enable only when analysis is created
                Controller.CmdRemoveView = new DelegateCommand(Controller.TreeViewManager.RemoveView, Controller.IsMainview);
                // CmdRemoveView uses Controller.IsMainview, while CmdRemoveAllView uses this
                // class's CheckMainview, which is true when any document tab allows closing.
                Controller.CmdRemoveAllView = new DelegateCommand(Controller.ViewManager.RemoveAllView, CheckMainview);
                Controller.CmdRefreshView = new DelegateCommand(Controller.ViewManager.RefreshView, Controller.HasAnalysisLoaded);  //enable only when analys is created

                //Analysis commands
                Controller.CmdRefreshAnalysis = new DelegateCommand(Controller.AnalysisManager.RefreshAnalysis, Controller.CheckAnalysisPermission);
                // Comparison binds to the CheckProject overload that takes an object, because only
                // that overload accepts the Analyse parameter. It is enabled only with a project
                // loaded and a non-null analysis passed.
                Controller.CmdCompareAnalysis = new DelegateCommand<Analyse>(Controller.AnalysisManager.CompareCurrentAnalysisWith, CheckProject);
                Controller.CmdScheduleAnalysis = new DelegateCommand(Controller.AnalysisManager.ScheduleAnalysis, Controller.CheckAnalysisPermission);

                // Tool menu commands.
                Controller.CmdOpenLangSetting = new DelegateCommand(Controller.SettingsManager.OpenChangeLanugageSettings);
                // CmdOpenSettings takes a settings page key. ShowCodeInspectionSettings,
                // ShowPerformanceSettings and the other Show methods below execute it with keys
                // such as SOURCES_PERFORMANCE, and CheckOpenSettings decides whether it is
                // enabled.
                Controller.CmdOpenSettings = new DelegateCommand<string>(Controller.SettingsManager.OpenSettings, Controller.SettingsManager.CheckOpenSettings);
                Controller.CmdOpenConnectionSettings = new DelegateCommand(Controller.SettingsManager.OpenConnectionSettings);
                Controller.CmdChangeLang = new DelegateCommand<Object>(Controller.EnvironmentManager.ChangeLanguage);
                Controller.CmdToolbar = new DelegateCommand(Toolbar);

                // View menu commands.
                Controller.CmdMacro = new DelegateCommand(Controller.UIManager.ShowHideMacroPanel);
                Controller.CmdTreeview = new DelegateCommand(Controller.UIManager.ShowHideTreeView);
                Controller.CmdSource = new DelegateCommand(Controller.UIManager.ShowHideSourceView);
                Controller.CmdResetUI = new DelegateCommand(Controller.UIManager.ResetUI);
                Controller.CmdMessage = new DelegateCommand(Controller.UIManager.ShowHideMessagelog);

                // Help command
                Controller.CmdVideos = new DelegateCommand(OpenVideos);
                Controller.CmdHelpManual = new DelegateCommand(OpenHelpManual);
                Controller.CmdFAQ = new DelegateCommand(FAQ, IsExecuted);
                Controller.CmdTechSupport = new DelegateCommand(Controller.EnvironmentManager.TechSupport);
                Controller.CmdVELog = new DelegateCommand(Controller.MessageLogManager.VELog);
                Controller.CmdCheckUpdate = new DelegateCommand(CheckUpdate, IsExecuted);
                // The registration command is enabled only when Controller.HasMasterDatabase
                // returns true; RegistrationWizard also refuses to run without an engine.
                Controller.CmdRegWizard = new DelegateCommand(RegistrationWizard, Controller.HasMasterDatabase);
                Controller.CmdSendInvitation = new DelegateCommand(SendInvitationToVE);

                // ABOUT command.
                Controller.CmdAbout = new DelegateCommand(AboutUs);
                Controller.CmdInfo = new DelegateCommand(ProductInformation);

                //Just for test
                Controller.CmdSetting = new DelegateCommand(Setting);
                Controller.CmdPosInfo = new DelegateCommand(POSInfo);
                Controller.CmdModified = new DelegateCommand(Modified);
                Controller.CmdFileName = new DelegateCommand(FileName);

                //Export Commands                
                Controller.CmdExportView = new DelegateCommand(Controller.ViewManager.ExportView, CanExportAllowed); //Enable only when analysis is loaded..
                // All four export commands share CanExportAllowed, which adds the export right to
                // the loaded-analysis check used elsewhere.
                Controller.CmdExportSelectedItems = new DelegateCommand(Controller.ViewManager.ExportSelectedItems, CanExportAllowed); //Enable only when analysis is loaded..
                Controller.CmdExportViewtoHTML = new DelegateCommand(Controller.DocumentationManager.GeneratePrintableHTML, CanExportAllowed); //Enable only when analysis is loaded..
                Controller.CmdExportSelectedItemstoHTML = new DelegateCommand(Controller.DocumentationManager.GeneratePrintableHTMLforSelectedItems, CanExportAllowed); //Enable only when analysis is loaded..

                // Messaglog show log commands.
                Controller.cmdShowMessageLog = new DelegateCommand(Controller.MessageLogManager.OpenMessageLog);

                // CanShare also switches the brShareViews button on or off each time it is
                // evaluated, so both shared-view commands and that button follow the same test.
                Controller.CmdAddsharedView = new DelegateCommand(Controller.ViewManager.AddSharedView, CanShare);
                Controller.CmdLoadSharedView = new DelegateCommand(Controller.ViewManager.LoadSharedView, CanShare);
                // CheckMainView keeps renaming disabled while the main tree view is the active
                // one, or when no tree view is active.
                Controller.CmdRenameview = new DelegateCommand(Controller.TreeViewManager.RenameViewWindow, CheckMainView);

                // Workflow commands..
                Controller.CmdDefaultCompare = new DelegateCommand(Controller.MacroManager.DefaultCompareExecution, IsContainsCompareDefaultExecution);
                Controller.CmdCompareSourceTarget = new DelegateCommand(Controller.MacroManager.CompareSourcesExecution, IsContainsCompareSourcesExecution);
                Controller.CmdSetSourceTarget = new DelegateCommand(CreateSourceTargetMapping, IsContainsSourceTargetMapping);
                Controller.CmdHighestExecution = new DelegateCommand(Controller.MacroManager.HighestExecution, IsContainsHighestExecution);
                Controller.CmdMostFrequentlyExecuted = new DelegateCommand(Controller.MacroManager.MostFrequentlyExecuted, IsContainsMostFrequentlyExecuted);
                Controller.CmdTotalExecution = new DelegateCommand(Controller.MacroManager.TotalExecution, IsContainsTotalExecution);
                Controller.CmdGetExecution = new DelegateCommand(Controller.MacroManager.GetExecution, IsContainsGetExecution);
                Controller.CmdCalledHierarchyExecution = new DelegateCommand(Controller.MacroManager.CalledHierarchyExecution, IsContainsCalledHierarchyExecution);
                Controller.CmdSQLStatementExecution = new DelegateCommand(Controller.MacroManager.SQLStatementExecution, IsContainsSQLStatementExecution);
                // Activate and deactivate are enabled by IsPerformanceMonitorInstalled and
                // IsPerformanceMonitorActivated. Both can be true at once when some supported
                // source locations are activated and others are not.
                Controller.CmdActivatePerformanceMonitor = new DelegateCommand(ActivatePerformanceMonitor, IsPerformanceMonitorInstalled);
                Controller.CmdDeactivatePerformanceMonitor = new DelegateCommand(DeactivatePerformanceMonitor, IsPerformanceMonitorActivated);
                Controller.CmdPerformanceSettings = new DelegateCommand(ShowPerformanceSettings, IsPerformanceSettingsEnabled);
                // Opening a performance file is enabled only for projects with at least one source
                // code location whose language is VELanguage.PowerBuilder.
                Controller.CmdOpenPBPerformanceFile = new DelegateCommand(OpenPBPerformanceFile, IsPBPerformanceApplicable);

                Controller.CmdLocateLog = new DelegateCommand(LocateLogFile, Controller.HasAnalysisLoaded);
                // Analysis commands
                Controller.CmdImpactAnalysisDiagram = new DelegateCommand(Controller.MacroManager.ExecuteImpactAnalysisDiagram, CanExecuteImpactAnalysisDiagram);
                Controller.CmdExecutionPlan = new DelegateCommand(Controller.MacroManager.ExecuteExecutionPlan, CanExecuteExecutionPlan);
                Controller.CmdDataModelDiagram = new DelegateCommand(Controller.MacroManager.ExecuteDataModelDiagram, CanExecuteDataModelDiagram);
                Controller.CmdPBLDependeciesDiagram = new DelegateCommand(Controller.MacroManager.ExecutePBLDependeciesDiagram, CanExecutePBLDependeciesDiagram);
                Controller.CmdCalledHierarchyDiagram = new DelegateCommand(Controller.MacroManager.ExecuteCalledHierarchyDiagram, CanExecuteCalledHierarchyDiagram);
                Controller.CmdNewDiagram = new DelegateCommand(NewDiagram);
                Controller.CmdOpenDiagram = new DelegateCommand(OpenDiagram);

                // Tutorial commands
                Controller.CmdGettingStarted = new DelegateCommand(GettingStarted);
                Controller.CmdSearchTutorial = new DelegateCommand(OpenSearchTutorial);
                Controller.CmdGraphTutorial = new DelegateCommand(OpenGraphTutorial);
                Controller.CmdPerformanceTutorial = new DelegateCommand(OpenPerformanceTutorial);
                Controller.CmdCheckForUpdates = new DelegateCommand(CheckForUpdate);
                Controller.CmdCreateProjectTutorial = new DelegateCommand(OpenCreateProjectTutorial);
                Controller.CmdCodeComparisonTutorial = new DelegateCommand(OpenCodeComparisonTutorial);
                Controller.CmdDocumentationTutorial = new DelegateCommand(OpenDocumentationTutorial);

                // Editions..
                Controller.CmdImpactAnalysisTree = new DelegateCommand(Controller.MacroManager.ExecuteImpactAnalysis, CanExecuteImpactAnalysis);
                Controller.CmdCallTree = new DelegateCommand(Controller.MacroManager.ExecuteCallTree, CanExecuteCallTree);
                Controller.CmdStoredProcCalled = new DelegateCommand(Controller.MacroManager.ExecuteStoredProcCalled, CanExecuteStoredProcCalled);
                Controller.CmdWebServicesCalled = new DelegateCommand(Controller.MacroManager.ExecuteWebServicesCalled, CanExecuteWebServicesCalled);
                Controller.CmdDLLFunctionsCalled = new DelegateCommand(Controller.MacroManager.ExecuteDLLFunctionsCalled, CanExecuteDLLFunctionsCalled);
                Controller.CmdCRUDMatrix = new DelegateCommand(Controller.MacroManager.ExecuteCRUDMatrix, CanExecuteCRUDMatrix);
                Controller.CmdObjectRefMatrix = new DelegateCommand(Controller.MacroManager.ExecuteObjectRefMatrix, CanExecuteObjectRefMatrix);
                Controller.CmdPBLsDependencies = new DelegateCommand(Controller.MacroManager.ExecutePBLsDependencies, CanExecutePBLsDependencies);
                Controller.CmdVEExceptions = new DelegateCommand(ShowVEExceptionsSettings, IsVEExceptionsEnabled);
                Controller.CmdAnalysisPerf = new DelegateCommand(ShowAnalysisPerfSettings, IsAnalysisPerfEnabled);
                Controller.CmdDocumentationPerf = new DelegateCommand(ShowDocumentationPerfSettings, IsDocumentationPerfEnabled);
                Controller.CmdApplicationDependencies = new DelegateCommand(ShowApplicationDependenciesSettings, IsApplicationDependenciesEnabled);
                Controller.CmdEnableDisableCodeRules = new DelegateCommand(EnableDisableCodeRules, CheckProject);
                Controller.CmdCodeRuleTutorials = new DelegateCommand(OpenCodeRulesTutorial);

                Controller.CmdGenerateCallGraphTutorial = new DelegateCommand(OpenCallGraphTutorial);
                Controller.CmdGenerateCRUDMatrixTutorial = new DelegateCommand(OpenCRUDMatrixTutorial);

                Controller.CmdUnusedComponents = new DelegateCommand(Controller.MacroManager.ExecuteUnusedComponents, CanExecuteUnusedComponents);
                Controller.CmdEmptyMethods = new DelegateCommand(Controller.MacroManager.ExecuteEmptyMethods, CanExecuteEmptyMethods);
                Controller.CmdUncommentedScript = new DelegateCommand(Controller.MacroManager.ExecuteUncommentedScript, CanExecuteUncommentedScript);
                Controller.CmdDuplicateComponent = new DelegateCommand(Controller.MacroManager.ExecuteDuplicateComponent, CanExecuteDuplicateComponent);
                Controller.CmdLargeScript = new DelegateCommand(Controller.MacroManager.ExecuteLargeScript, CanExecuteLargeScript);
                Controller.CmdMissingPrimaryKey = new DelegateCommand(Controller.MacroManager.ExecuteMissingPrimaryKey, CanExecuteMissingPrimaryKey);
                Controller.CmdMissingIndexes = new DelegateCommand(Controller.MacroManager.ExecuteMissingIndexes, CanExecuteMissingIndexes);
                Controller.CmdUnusedIndexes = new DelegateCommand(Controller.MacroManager.ExecuteUnusedIndexes, CanExecuteUnusedIndexes);
                Controller.CmdCodeInspectionIssueFound = new DelegateCommand(Controller.MacroManager.ExecuteCodeInspectionIssueFound, CanExecuteCodeInspectionIssueFound);
                Controller.CmdCodeInspectionSettings = new DelegateCommand(ShowCodeInspectionSettings);
                Controller.CmdCodeInspectionIssueForContainer = new DelegateCommand(Controller.MacroManager.ExecuteCodeInspectionIssueForContainer, CanExecuteCodeInspectionIssueForContainer);
                Controller.CmdCodeInspectionDocumentation = new DelegateCommand(Controller.MacroManager.ExecuteCodeInspectionDocumentation, CanExecuteCodeInspectionDocumentation);

                Controller.CmdBuyProduct = new DelegateCommand(BuyProduct);
                Controller.CmdExportRepositoryConnection = new DelegateCommand(ExportRepositoryConnection);
                Controller.CmdReferences = new DelegateCommand(Controller.MacroManager.ExecuteReferences, CanExecuteReferences);
                Controller.CmdReverseCallGraph = new DelegateCommand(Controller.MacroManager.ExecuteReverseCallGraph, CanExecuteReverseCallGraph);
                Controller.CmdCodeReviewLineOfCode = new DelegateCommand(Controller.MacroManager.ExecuteLineOfCode, CanExecuteLineOfCode);

                Controller.CmdCollapseSelectedItems = new DelegateCommand(Controller.ViewManager.CollapseSelectedItems, Controller.HasAnalysisLoaded);
                Controller.CmdSelectAllChildWithDefinationsItem = new DelegateCommand(Controller.ViewManager.SelectAllChildWithDefinations, Controller.HasAnalysisLoaded);
                // These commands go through Controller.ApplicationManager rather than this. C#
                // access is per class, not per instance, so the private OpenSharedDocuments and
                // availability checks are reachable through that reference.
                Controller.CmdOpenShared = new DelegateCommand(Controller.ApplicationManager.OpenSharedDocuments, Controller.ApplicationManager.SharedFunAvailable);
                Controller.CmdShowNotificationPanel = new DelegateCommand(Controller.UIManager.ShowHideNotificationPanel);

                Controller.CmdShowDefectList = new DelegateCommand(Controller.ApplicationManager.OpenDefectList, Controller.ApplicationManager.DefectListAvailable);
                Controller.CmdShowTaskList = new DelegateCommand(Controller.ApplicationManager.OpenTaskList, Controller.ApplicationManager.TaskListAvailable);

                // RootItems, the progress info and the observable collections are created before
                // LoadRecentProjects runs and before DataContext is set.
                Controller.RootItems = new List<VETreeviewItem>();
                //** SplashScreen msg
                Controller.ProgressBar = new VEProgressInfoUI();
                Controller.MacroManager.CloseMacroParameterWindows();
                //** SplashScreen msg
                Controller.ProgressBar.Title = TranslationManager.Instance.Translate("VEU_Loading").ToString();
                // Load Recent Project List
                Controller.lstRecentProjects = new ObservableCollection<Project>();
                Controller.MacroGroups = new ObservableCollection<VEMacroUIGroup>();
                Controller.AnalysisCommandsList = new ObservableCollection<BarItem>();
                Controller.MessageLogs = new ObservableCollection<MessageLogData>();
                LoadRecentProjects();
                // DataContext is assigned only after every Cmd property and collection has been
                // set, so the window's bindings resolve against the completed set.
                Controller.DataContext = Controller;
                VETracking.Obs.UpdateObserver(Controller.ConfigurationRecorderVM.SendStatisticInformation);
                
                // Tree view images are loaded in their own try. A failure is only added to
                // MessageLogs and does not reach the outer handler, with its tracking event and
                // error window.
                try
                {
                    Controller.TreeViewManager.InitializeTreeviewImg();
                }
                catch (Exception ex)
                {
                    Controller.MessageLogs.Add(new MessageLogData("Load Image in the treeview", ex));
                }                
            }
            catch (Exception ex)
            {
                // Any other failure during initialization is logged, recorded as a tracking event
                // with the message and stack trace, sent at once, and shown in the exception
                // window.
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorMainWin").ToString(), ex);
                var errorText = ex.Message + Environment.NewLine + ex.StackTrace;
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_ErrorWhileApplicationExecution, errorText);
                VETracking.Obs.Send();
                UI.Views.ExceptionWindow.ShowError(ex);
            }
        }

        private void OpenDefectList()
        {
            try
            {
                // Opens the defects window modelessly, owned by the main window; the command is
                // enabled only while DefectListAvailable returns true.
                VEDefectsWindow vEDefectsWindow = new VEDefectsWindow();
                vEDefectsWindow.Owner = Controller;
                vEDefectsWindow.Show();
            }
            catch (Exception ex) { VETraceHelper.WriteException(ex); }
        }

        /// <summary>
        /// Available only with an engine, a loaded project, a loaded analysis and the
        /// AllowCodeInspection right. A missing engine returns false before any engine property is
        /// read.
        /// </summary>
        private bool DefectListAvailable()
        {
            var result = true;
            try
            {
                if (Controller.Engine == null) return false;

                if (!(Controller.Engine.HasProjectLoaded &&
                    Controller.Engine.HasAnalyseLoaded &&
                    Controller.Engine.Rights.AllowCodeInspection))
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return result;
        }

        private void OpenTaskList()
        {
            try
            {
                VETasksWindow vETasksWindow = new VETasksWindow();
                vETasksWindow.Owner = Controller;
                vETasksWindow.Show();
            }
            catch (Exception ex) { VETraceHelper.WriteException(ex); }
        }

        /// <summary>
        /// Same test as DefectListAvailable, except that the right checked is AllowCollaborative;
        /// SharedFunAvailable below repeats this exact test for the shared documents command.
        /// </summary>
        private bool TaskListAvailable()
        {
            var result = true;
            try
            {
                if (Controller.Engine == null) return false;

                if (!(Controller.Engine.HasProjectLoaded &&
                    Controller.Engine.HasAnalyseLoaded &&
                    Controller.Engine.Rights.AllowCollaborative))
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return result;
        }

        private bool SharedFunAvailable()
        {
            var result = true;
            try
            {
                if (Controller.Engine == null) return false;

                if (!(Controller.Engine.HasProjectLoaded &&
                    Controller.Engine.HasAnalyseLoaded &&
                    Controller.Engine.Rights.AllowCollaborative))
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return result;
        }

        /// <summary>
        /// The shared list window opens only after two checks on the web base URL the engine
        /// returns. An empty URL shows the not-set error. A URL that IsUrlAccessibleAsync reports
        /// as unreachable shows the access error with the URL appended. IsUrlAccessibleAsync
        /// returns a bool here, so the check completes before the window is created.
        /// </summary>
        private void OpenSharedDocuments()
        {
            try
            {
                string VEWebBaseUrl = Controller.Engine.GetVEWebBaseUrl();

                if (VECommonHelper.IsNullOrEmpty(VEWebBaseUrl))
                {
                    // The translated not-set text is a format string whose first placeholder
                    // receives Environment.NewLine.
                    MessageBox.Show(string.Format(TranslationManager.Instance.Translate("VEU_Shared_VEWeb_BaseUrlNotSet").ToString(), Environment.NewLine), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
                else
                {
                    bool IsVEWebBaseUrlAccessible = VEHttpClientHelper.IsUrlAccessibleAsync(VEWebBaseUrl);

                    if (!IsVEWebBaseUrlAccessible)
                    {
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_Shared_VEWeb_AccessIssue").ToString() + " \n VEWeb URL : " + VEWebBaseUrl, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }
                }

                SharedListWindow sharedListWindow = new SharedListWindow();
                sharedListWindow.Owner = Controller;
                sharedListWindow.Show();
            }
            catch (Exception ex) { VETraceHelper.WriteException(ex); }
        }

        /// <summary>
        /// True only when a project is loaded and at least one of its source code locations has
        /// VELanguage.PowerBuilder; with three locations, one of them PowerBuilder, Any returns
        /// true. It reads the project's locations directly, not the cached list the performance
        /// monitor checks use, and errors give false.
        /// </summary>
        private bool IsPBPerformanceApplicable()
        {
            try
            {
                if (this.Controller.Engine == null || !this.Controller.Engine.HasProjectLoaded)
                    return false;

                var project = this.Controller.Engine.CurrentProject;
                if (project == null) return false;
                List<VESourceCodeLocation> sourceList = project.GetAllSourceCodeLocations();
                bool isPb = sourceList.Any(x => x.VELanguage == VELanguage.PowerBuilder);
                return isPb;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Only .vepbperf files are offered. After the user picks one, the wait indicator is shown
        /// here on the UI thread and processing moves to a worker task; the finally block of
        /// ProcessPerformanceFile hides the indicator when that work ends.
        /// </summary>
        private void OpenPBPerformanceFile()
        {
            try
            {
                System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
                openFileDialog.Filter = "VE PB Performance File |*.vepbperf";                             
                var dialogResult = openFileDialog.ShowDialog();
                string vepbPerfFilePath = string.Empty;
                if (dialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    Controller.SplashScreenViewModel.WaitIndicatorMessage = "Processing VE PowerBuilder Performance file";
                    Controller.ShowWaitIndicator(true);
                    vepbPerfFilePath = openFileDialog.FileName;                    
                    if (!string.IsNullOrEmpty(vepbPerfFilePath))
                    {
                        // The task is started and not awaited, so this handler returns while the
                        // lambda, holding the chosen path, keeps processing in the background.
                        Task.Factory.StartNew(() => { ProcessPerformanceFile(vepbPerfFilePath); });
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Runs on a worker thread. It first looks for a cached container for this project, file
        /// and analysis and reuses its root node on a hit. On a miss the processor parses the file
        /// and the result is cached through CreatePerformanceContainerAndSerialize. The root's
        /// children are then replaced by GetSmartExploredResult's output before the tree is shown.
        /// </summary>
        private void ProcessPerformanceFile(string vepbPerfFilePath)
        {
            try
            {
                // The inner catch traces processing errors, and the outer finally hides the wait
                // indicator whether processing succeeded or failed.
                try
                {
                    Stopwatch stopwatch = new Stopwatch();
                    stopwatch.Start();
                    var vePerfFileName = Path.GetFileNameWithoutExtension(vepbPerfFilePath);
                    VEItemUIPerf rootNode = null;
                    VEPerfContainer container = DeSerializeExistingFile(vePerfFileName);
                    VETraceHelper.WriteInDebug(string.Format("Timing for DeSerializeExistingFile : {0}", stopwatch.Elapsed));
                    stopwatch.Reset();
                    // The processor is built even on a cache hit, because GetSmartExploredResult
                    // below needs it on both paths.
                    VEPBPerformanceProcessor vePbPerfProcessor = new VEPBPerformanceProcessor(vepbPerfFilePath, Controller.Engine);
                    if (container != null)
                    {
                        rootNode = container.RootNode;
                    }
                    else
                    {                       
                        rootNode = vePbPerfProcessor.ProcessPerformanceFile();
                        VETraceHelper.WriteInDebug(string.Format("Timing for ProcessPerformanceFile Completed : {0}", stopwatch.Elapsed));
                        stopwatch.Reset();
                        container = CreatePerformanceContainerAndSerialize(rootNode, vePerfFileName);
                        VETraceHelper.WriteInDebug(string.Format("Timing for CreatePerformanceContainerAndSerialize : {0}", stopwatch.Elapsed));
                        stopwatch.Reset();
                    }
                    Uri captionImage = new Uri("pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/TreeView/Performance-16x16.png", UriKind.Absolute);
                    Controller.SplashScreenViewModel.WaitIndicatorMessage = "Populating Tree-View of VE PowerBuilder Performance file";
                    IEnumerable<VEItemUI> children = vePbPerfProcessor.GetSmartExploredResult(rootNode, 5);
                    // The root's children are cleared and refilled from the explored result, so
                    // the tree view receives that result as the root's children rather than the
                    // original ones.
                    rootNode.Children.Clear();
                    children.ForEach(x => rootNode.Children.Add(x));
                    VETraceHelper.WriteInDebug(string.Format("Timing for Populating Tree-View  : {0}", stopwatch.Elapsed));
                    stopwatch.Reset();
                    // WPF controls belong to the dispatcher thread, so the tree view is added
                    // through Dispatcher.Invoke, which blocks this worker until the panel exists
                    // and its first element is selected.
                    Controller.Dispatcher.Invoke(() =>
                    {
                        UCTreeView ucTreeview = Controller.TreeViewManager.AddTreeView(vePerfFileName, captionImage,
                                                                        new List<VETreeviewItem>() { rootNode },
                                                                        out UCTreeViewPanel panel, false, UCTreeViewPanelType.Normal);

                        ucTreeview.SelectAndScrollToFirstElement(rootNode);
                    });
                    VETraceHelper.WriteInDebug(string.Format("Timing for Added Tree-View  : {0}", stopwatch.Elapsed));
                    stopwatch.Reset();
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }
            }
            finally
            {
                Controller.ShowWaitIndicator(false);
            }
        }

        /// <summary>
        /// De serialize existing file if those are exists.
        /// </summary>
        /// <param name="vePerfFileName"></param>
        /// <returns></returns>
        private VEPerfContainer DeSerializeExistingFile(string vePerfFileName)
        {
            // The cache file name joins the project id, the performance file name without
            // extension and the analysis id. Project 12, file orders.vepbperf and analysis 7 give
            // 12_orders_7.data in the performance profiler folder, so another analysis or project
            // misses the cache. A missing file or a read error returns null, and the caller then
            // parses the file again.
            try
            {
                var projectId = this.Engine.CurrentProject.Id.ToString();
                var analyseId = this.Engine.AnalyseId.ToString();
                var uniqueKey = projectId + "_" + vePerfFileName + "_" + analyseId + ".data";
                var vePbPerfContainerKeyFilePath = Path.Combine(VEFileSystemHelper.GetVEPerformanceProfiler(), uniqueKey);
                if (File.Exists(vePbPerfContainerKeyFilePath))
                {
                    VEPerfContainer container = VEPerfContainer.DeserializeVEPerfContainer(vePbPerfContainerKeyFilePath);
                    return container;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }

        /// <summary>
        /// Create a performance container and serialize the container.
        /// </summary>
        /// <param name="rootNode"></param>
        /// <param name="vePerfFileName"></param>
        /// <returns></returns>
        private VEPerfContainer CreatePerformanceContainerAndSerialize(VEItemUIPerf rootNode, string vePerfFileName)
        {
            try
            {
                // Builds the same key as DeSerializeExistingFile, and the two must stay identical
                // or saved containers are never found again. The container receives only that key
                // and writes itself in SerializeVEPerfContainer. On failure null is returned, and
                // the caller still shows the parsed root node.
                var projectId = this.Engine.CurrentProject.Id.ToString();
                var analyseId = this.Engine.AnalyseId.ToString();
                var uniqueKey = projectId + "_" + vePerfFileName + "_" + analyseId + ".data";
                VEPerfContainer container = new VEPerfContainer(rootNode, uniqueKey);
                container.SerializeVEPerfContainer();
                return container;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }

        private void ExportRepositoryConnection()
        {
            try
            {
                // Proposes a default .vemcs name, writes the master database connection there
                // through ExportMasterDB, and if the file then exists opens Explorer with it
                // selected. A cancelled dialog returns false or null, and GetValueOrDefault turns
                // null into false, so nothing happens.
                Microsoft.Win32.SaveFileDialog saveFileDialog = new Microsoft.Win32.SaveFileDialog();
                saveFileDialog.FileName = "VE_Repository_Connection";
                saveFileDialog.DefaultExt = ".vemcs";
                saveFileDialog.Filter = "Visual Expert Master Repository Connection File (.vemcs)|*.vemcs;";
                if (saveFileDialog.ShowDialog().GetValueOrDefault())
                {
                    string fileName = saveFileDialog.FileName;
                    VEDBConfig.ExportMasterDB(fileName);
                    if (File.Exists(fileName))
                    {
                        Process.Start("explorer.exe", string.Format("/select,\"{0}\"", fileName));
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public void BuyProduct()
        {
            try
            {
                // Two tracking events are added before the shop page opens. The first carries the
                // registration name, company and email lines when registration details exist, and
                // an empty string otherwise. The second marks the shop visit. The page address is
                // passed to explorer.exe.
                StringBuilder strData = new StringBuilder();
                RegInfo regInfo = VEConfigRecorder.RegistrationDetails;
                if (regInfo != null)
                {
                    strData.AppendLine("Name: " + regInfo.Fname + " " + regInfo.Lname);
                    strData.AppendLine("Company: " + regInfo.Company);
                    strData.AppendLine("Email: " + regInfo.Email);
                }

                VETracking.Obs.AddEvent(VETrackingEventId.VisualExpertCommonVersionCheckAttemptInConsole, strData.ToString());
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_ClickOnBuyProduct, "VE_VisitedTalmerexShop|1");

                string ShopURL = @"https://shop.codeanalyzer.example/";
                ProcessStartInfo processStart = new ProcessStartInfo("explorer.exe", ShopURL);
                Process.Start(processStart);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Shows the code inspection settings.
        /// </summary>
        private void ShowCodeInspectionSettings()
        {
            try
            {
                // BeginInvoke queues the settings command on the UI dispatcher and returns at
                // once, so the current command handler finishes before the settings window opens
                // on the code inspection page.
                this.Controller.Dispatcher.BeginInvoke(new Action(() => Controller.CmdOpenSettings.Execute("CODE_INSPECTION_CONFIGURATION")));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>Determines whether this instance [can execute code inspection issue found].</summary>
        /// <returns><c>true</c> if this instance [can execute code inspection issue found]; otherwise, <c>false</c>.</returns>
        private bool CanExecuteCodeInspectionIssueFound()
        {
            // The CanExecute wrappers in this class share one pattern: false while MacroManager is
            // null, otherwise the manager's matching flag. Any exception becomes a traced false,
            // so a failing check disables its command instead of throwing during command
            // evaluation.
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteCodeInspectionIssueFound;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>Determines whether this instance [can execute code inspection issue for container].  </summary>
        private bool CanExecuteCodeInspectionIssueForContainer()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteCodeInspectionIssueForContainer;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>Determines whether this instance [can execute code inspection documenation].</summary>
        /// <returns><c>true</c> if this instance [can execute code inspection documenation]; otherwise, <c>false</c>.</returns>
        private bool CanExecuteCodeInspectionDocumentation()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteCodeInspectionDocumentation;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>Determines whether this instance [can execute unused indexes].</summary>
        /// <returns><c>true</c> if this instance [can execute unused indexes]; otherwise, <c>false</c>.</returns>
        private bool CanExecuteUnusedIndexes()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteUnusedIndexes;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        private bool CanExecuteMissingIndexes()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteMissingIndexes;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>Determines whether this instance [can execute missing primary key].</summary>
        /// <returns><c>true</c> if this instance [can execute missing primary key]; otherwise, <c>false</c>.</returns>
        private bool CanExecuteMissingPrimaryKey()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteMissingPrimaryKey;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether this instance [can execute large script].
        /// </summary>
        /// <returns><c>true</c> if this instance [can execute large script]; otherwise, <c>false</c>.</returns>
        private bool CanExecuteLargeScript()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteLargeScript;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether this instance [can execute duplicate component].
        /// </summary>
        /// <returns><c>true</c> if this instance [can execute duplicate component]; otherwise, <c>false</c>.</returns>
        private bool CanExecuteDuplicateComponent()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteDuplicateComponent;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether this instance [can execute uncommented script].
        /// </summary>
        /// <returns><c>true</c> if this instance [can execute uncommented script]; otherwise, <c>false</c>.</returns>
        private bool CanExecuteUncommentedScript()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteUncommentedScript;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether this instance [can execute empty methods].
        /// </summary>
        /// <returns><c>true</c> if this instance [can execute empty methods]; otherwise, <c>false</c>.</returns>
        private bool CanExecuteEmptyMethods()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteEmptyMethods;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether this instance [can execute unused components].
        /// </summary>
        /// <returns><c>true</c> if this instance [can execute unused components]; otherwise, <c>false</c>.</returns>
        private bool CanExecuteUnusedComponents()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteUnusedComponents;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>Determines whether this instance [can export allowed].</summary>
        /// <returns><c>true</c> if this instance [can export allowed]; otherwise, <c>false</c>.</returns>
        public bool CanExportAllowed()
        {
            try
            {
                // The && short-circuits, so Engine.Rights is read only after HasAnalysisLoaded
                // returns true; an exception while reading the rights is traced and disables the
                // export commands.
                return this.Controller.HasAnalysisLoaded() && this.Controller.Engine.Rights.CanExport;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Opens the CRUD matrix tutorial.
        /// </summary>
        private void OpenCRUDMatrixTutorial()
        {
            // Each tutorial and help page method opens a fixed web address by handing it to
            // explorer.exe, and a failure to start the process is only traced.
            try
            {
                var vehelpURL = @"https://www.codeanalyzer.example/EN/blog/posts-2017/blog-post-crud-matrix.html";
                ProcessStartInfo processStart = new ProcessStartInfo("explorer.exe", vehelpURL);
                Process.Start(processStart);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Opens the Call Graph resource.
        /// </summary>
        private void OpenCallGraphTutorial()
        {
            try
            {
                // The edition's language chooses the page. The starting value covers any other
                // language and is the same page as the VELanguage.PowerBuilder branch.
                var vehelpURL = @"https://www.codeanalyzer.example/EN/resources/how-to-pl-sql-powerbuilder/create-call-graphs-for-powerbuilder-code.html";
                if (VEEditionTools.Language == VELanguage.SqlServer)
                {
                    vehelpURL = @"https://www.codeanalyzer.example/EN/resources/how-to-pl-sql-powerbuilder/create-call-graphs-for-sql-server-code.html";
                }
                else if (VEEditionTools.Language == VELanguage.Pl_Sql)
                {
                    vehelpURL = @"https://www.codeanalyzer.example/EN/resources/how-to-pl-sql-powerbuilder/create-call-graphs-for-oracle-code.html";
                }
                else if (VEEditionTools.Language == VELanguage.PowerBuilder)
                {
                    vehelpURL = @"https://www.codeanalyzer.example/EN/resources/how-to-pl-sql-powerbuilder/create-call-graphs-for-powerbuilder-code.html";
                }
                ProcessStartInfo processStart = new ProcessStartInfo("explorer.exe", vehelpURL);
                Process.Start(processStart);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Opens the code rules resource.
        /// </summary>
        private void OpenCodeRulesTutorial()
        {
            try
            {
                var vehelpURL = @"https://rules.codeanalyzer.example/";
                ProcessStartInfo processStart = new ProcessStartInfo("explorer.exe", vehelpURL);
                Process.Start(processStart);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Saves whether the code rules are enabled.
        /// </summary>
        public void EnableDisableCodeRules()
        {
            try
            {
                // bool.ToString stores "True" or "False" under the CodeRulesEnable repository key
                // of the current project, reflecting IsCodeRulesEnable at the moment the command
                // runs.
                this.Engine.CurrentProject.SetRepositoryInfo("CodeRulesEnable", this.Controller.IsCodeRulesEnable.ToString());
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Determines whether this instance [can execute TPBL dependencies].
        /// </summary>
        /// <returns><c>true</c> if this instance [can execute TPBL dependencies]; otherwise, <c>false</c>.</returns>
        private bool CanExecutePBLsDependencies()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecutePBLsDependencies;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether this instance [can execute object reference matrix].
        /// </summary>
        /// <returns><c>true</c> if this instance [can execute object reference matrix]; otherwise, <c>false</c>.</returns>
        private bool CanExecuteObjectRefMatrix()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteObjectRefMatrix;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether this instance [can execute crud matrix].
        /// </summary>
        /// <returns><c>true</c> if this instance [can execute crud matrix]; otherwise, <c>false</c>.</returns>
        private bool CanExecuteCRUDMatrix()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteCRUDMatrix;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether this instance [can execute DLL functions called].
        /// </summary>
        /// <returns><c>true</c> if this instance [can execute DLL functions called]; otherwise, <c>false</c>.</returns>
        private bool CanExecuteDLLFunctionsCalled()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteDLLFunctionsCalled;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether this instance [can execute web services called].
        /// </summary>
        /// <returns><c>true</c> if this instance [can execute web services called]; otherwise, <c>false</c>.</returns>
        private bool CanExecuteWebServicesCalled()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteWebServicesCalled;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether this instance [can execute stored proc called].
        /// </summary>
        /// <returns><c>true</c> if this instance [can execute stored proc called]; otherwise, <c>false</c>.</returns>
        private bool CanExecuteStoredProcCalled()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteStoredProcCalled;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether this instance [can execute call tree].
        /// </summary>
        /// <returns><c>true</c> if this instance [can execute call tree]; otherwise, <c>false</c>.</returns>
        private bool CanExecuteCallTree()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteCallTree;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether this instance [can execute impact analysis].
        /// </summary>
        /// <returns><c>true</c> if this instance [can execute impact analysis]; otherwise, <c>false</c>.</returns>
        private bool CanExecuteImpactAnalysis()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteImpactAnalysis;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether this instance [can execute line of code].
        /// </summary>
        /// <returns><c>true</c> if this instance [can execute line of code]; otherwise, <c>false</c>.</returns>
        private bool CanExecuteLineOfCode()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteLineOfCode;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether this instance [can execute reverse call graph].
        /// </summary>
        /// <returns><c>true</c> if this instance [can execute reverse call graph]; otherwise, <c>false</c>.</returns>
        private bool CanExecuteReverseCallGraph()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteReverseCallGraph;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether this instance [can execute references].
        /// </summary>
        /// <returns><c>true</c> if this instance [can execute references]; otherwise, <c>false</c>.</returns>
        private bool CanExecuteReferences()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteReferences;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>Checks for update.</summary>
        private void CheckForUpdate()
        {
            try
            {
                // The update check runs on a worker task so the UI keeps responding. The catch
                // covers only starting the task; anything ExplicitUpdateCheck throws stays with
                // that task.
                Task.Factory.StartNew(() =>
                {
                    AutoUpdateManager autoUpdateManager = new AutoUpdateManager(this.Controller);
                    autoUpdateManager.ExplicitUpdateCheck();
                });
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Opens the performance tutorial.
        /// </summary>
        private void OpenPerformanceTutorial()
        {
            try
            {
                var vehelpURL = @"https://www.codeanalyzer.example/howto_code-performance";
                ProcessStartInfo processStart = new ProcessStartInfo("explorer.exe", vehelpURL);
                Process.Start(processStart);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Opens the CodeComparison tutorial.
        /// </summary>
        private void OpenCodeComparisonTutorial()
        {
            try
            {
                var vehelpURL = @"https://www.codeanalyzer.example/howto_code-comparison";
                ProcessStartInfo processStart = new ProcessStartInfo("explorer.exe", vehelpURL);
                Process.Start(processStart);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Opens the Documentation tutorial.
        /// </summary>
        private void OpenDocumentationTutorial()
        {
            try
            {
                var vehelpURL = @"https://www.codeanalyzer.example/howto_code-documentation";
                ProcessStartInfo processStart = new ProcessStartInfo("explorer.exe", vehelpURL);
                Process.Start(processStart);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Opens the Graph tutorial.
        /// </summary>
        private void OpenGraphTutorial()
        {
            try
            {
                // Same language selection as the call graph page. VELanguage.SqlServer, Pl_Sql and
                // PowerBuilder each get their own page, and any other value keeps the general
                // diagrams page.
                var vehelpURL = @"https://www.codeanalyzer.example/howto_diagrams";
                if (VEEditionTools.Language == VELanguage.SqlServer)
                {
                    vehelpURL = @"https://www.codeanalyzer.example/howto_diagrams_ts";
                }
                else if (VEEditionTools.Language == VELanguage.Pl_Sql)
                {
                    vehelpURL = @"https://www.codeanalyzer.example/howto_diagrams_pl";
                }
                else if (VEEditionTools.Language == VELanguage.PowerBuilder)
                {
                    vehelpURL = @"https://www.codeanalyzer.example/howto_diagrams_pb";
                }
                ProcessStartInfo processStart = new ProcessStartInfo("explorer.exe", vehelpURL);
                Process.Start(processStart);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Opens the search tutorial.
        /// </summary>
        private void OpenSearchTutorial()
        {
            try
            {
                var vehelpURL = @"https://www.codeanalyzer.example/howto_search";
                ProcessStartInfo processStart = new ProcessStartInfo("explorer.exe", vehelpURL);
                Process.Start(processStart);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>Opens the create project tutorial.</summary>
        private void OpenCreateProjectTutorial()
        {
            try
            {
                var vehelpURL = @"https://www.codeanalyzer.example/EN/resources/how-to-pl-sql-powerbuilder";
                if (VEEditionTools.Language == VELanguage.SqlServer)
                {
                    vehelpURL = @"https://www.codeanalyzer.example/howto_createproject_sqlserver";
                }
                else if (VEEditionTools.Language == VELanguage.Pl_Sql)
                {
                    vehelpURL = @"https://www.codeanalyzer.example/howto_createproject_oracle";
                }
                else if (VEEditionTools.Language == VELanguage.PowerBuilder)
                {
                    vehelpURL = @"https://www.codeanalyzer.example/howto_createproject_powerbuilder";
                }
                ProcessStartInfo processStart = new ProcessStartInfo("explorer.exe", vehelpURL);
                Process.Start(processStart);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public void UpgradeSamples()
        {
            try
            {
                // Removes every project flagged IsSampleProject, then opens the quick install
                // window modally with the master database connection string. When a removal
                // succeeds, the open project is closed if its connection string matches the
                // sample, and the sample is dropped from the recent list by id. A failed removal
                // shows an error, and the loop goes on to the next sample.
                this.Controller.ShowWaitIndicator(true);
                this.Controller.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Upgrading_Samples_Message").ToString();
                var sampleProjects = this.Controller.Engine.Projects.GetAllProjects().Where(x => x.IsSampleProject == true);
                foreach (Project sample in sampleProjects)
                {
                    var remCompleted = this.Controller.Engine.Projects.RemoveProject(sample);
                    if (remCompleted == true)
                    {
                        if (this.Controller.Engine.HasProjectLoaded && this.Controller.Engine.CurrentProject.GetCurrentProject().ConnectionString == sample.ConnectionString)
                        {
                            this.Controller.CmdCloseProject.Execute();
                        }
                        // FirstOrDefault gives null when the sample is not in the recent list, and
                        // Remove(null) then returns false without changing the collection.
                        this.Controller.lstRecentProjects.Remove(this.Controller.lstRecentProjects.Where(i => i.Id == sample.Id).FirstOrDefault());
                    }
                    else
                    {
                        System.Windows.MessageBox.Show(TranslationManager.Instance.Translate("VEU_OpenProject_ErrorRemoveProject").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                    }
                }
                // The indicator is hidden before ShowDialog, which blocks until the quick install
                // window is closed.
                this.Controller.ShowWaitIndicator(false);
                QuickInstallWindow quickInstallWindow = new QuickInstallWindow(false, this.Controller.Engine.MasterDatabaseCS);
                quickInstallWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>Opens the video getting started.</summary>
        private void GettingStarted()
        {
            try
            {
                var vehelpURL = string.Empty;
                // Trial editions get a page for their language: PowerBuilder, Pl_Sql and SqlServer
                // each have one. All, Unknown and any other value fall back to the general video
                // page, which non-trial editions open in every case.
                if (VEEditionTools.IsTrial)
                {
                    switch (VEEditionTools.Language)
                    {
                        case VELanguage.PowerBuilder:
                            vehelpURL = @"https://www.codeanalyzer.example/gs-powerbuilder";
                            break;
                        case VELanguage.Pl_Sql:
                            vehelpURL = @"https://www.codeanalyzer.example/gs-oracle";
                            break;
                        case VELanguage.SqlServer:
                            vehelpURL = @"https://www.codeanalyzer.example/gs-sql-server";
                            break;
                        case VELanguage.All:
                        case VELanguage.Unknown:
                        default:
                            vehelpURL = @"https://www.codeanalyzer.example/video";
                            break;
                    }
                }
                else
                {
                    vehelpURL = @"https://www.codeanalyzer.example/video";
                }

                ProcessStartInfo processStart = new ProcessStartInfo("explorer.exe", vehelpURL);
                Process.Start(processStart);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public void InstallSchedulerService()
        {
            try
            {
                // CheckAndInstallService is followed by an existence check on the service name. If
                // the service still does not exist, the thrown InvalidOperationException goes to
                // the catch and the exception window. The isRunning output is not consulted, so an
                // installed service that is not running still reports success.
                VEServiceHelper.CheckAndInstallService();
                if (!VEServiceHelper.IsInstalledServiceExist(out bool isRunning, VEServiceCommand.ServiceName))
                {
                    throw new InvalidOperationException("Failed to installed scheduler service.");
                }
                MessageBox.Show(this.Controller, TranslationManager.Instance.Translate("VEU_ServiceInstalled_Successfully").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                ExceptionWindow.ShowError(ex);
            }
        }

        public void InstallSQLMacro()
        {
            try
            {
                // Without a loaded project the user is told so and nothing is installed. A loaded
                // project whose CurrentProject is null becomes an exception shown in the exception
                // window, and success shows a confirmation owned by the main window.
                if (!this.Controller.Engine.HasProjectLoaded)
                {
                    VETraceHelper.Write("The project is not open to execute InstallSQLMacro() ");
                    System.Windows.MessageBox.Show(this.Controller, "We can install SQL macro only when we have project loaded.", TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

                var project = this.Controller.Engine.CurrentProject;
                if (project == null)
                    throw new InvalidOperationException("Current project is null");
                project.InstallSQLMacro();
                System.Windows.MessageBox.Show(this.Controller, TranslationManager.Instance.Translate("VEU_SQLMacroInstalled_Successfully").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                ExceptionWindow.ShowError(ex);
            }
        }

        /// <summary>
        /// Determines whether this instance [can execute execution plan].
        /// </summary>
        /// <returns><c>true</c> if this instance [can execute execution plan]; otherwise, <c>false</c>.</returns>
        private bool CanExecuteExecutionPlan()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteExecutionPlan;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether this instance [can execute impact analysis diagram].
        /// </summary>
        /// <returns><c>true</c> if this instance [can execute impact analysis diagram]; otherwise, <c>false</c>.</returns>
        private bool CanExecuteImpactAnalysisDiagram()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteImpactAnalysisDiagram;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether this instance [can execute data model diagram].
        /// </summary>
        /// <returns><c>true</c> if this instance [can execute data model diagram]; otherwise, <c>false</c>.</returns>
        private bool CanExecuteDataModelDiagram()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteDataModelDiagram;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether this instance [can execute PBL dependencies diagram].
        /// </summary>
        /// <returns><c>true</c> if this instance [can execute PBL dependencies diagram]; otherwise, <c>false</c>.</returns>
        private bool CanExecutePBLDependeciesDiagram()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                // Enabled when either of the two MacroManager flags, PBL dependencies diagram or
                // PBL called hierarchy diagram, is true.
                return this.Controller.MacroManager.CanExecutePBLDependeciesDiagram || this.Controller.MacroManager.CanExecutePBLCalledHierarchyDiagram;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether this instance [can execute called hierarchy diagram].
        /// </summary>
        /// <returns><c>true</c> if this instance [can execute called hierarchy diagram]; otherwise, <c>false</c>.</returns>
        private bool CanExecuteCalledHierarchyDiagram()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.CanExecuteCalledHierarchyDiagram;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Locates the log file.
        /// </summary>
        private void LocateLogFile()
        {
            try
            {
                var logFolder = VEFileSystemHelper.GetLogFolder();
                DirectoryInfo d = new DirectoryInfo(logFolder);
                // Picks the most recently written VEConsole_*.txt file in the log folder and opens
                // Explorer with it selected. With VEConsole_a.txt written yesterday and
                // VEConsole_b.txt written today, b is selected; with no matching file nothing
                // happens.
                var flInfo = d.GetFiles("VEConsole_*.txt").OrderByDescending(x => x.LastWriteTime);
                if (flInfo.Count() > 0)
                {
                    string strFilePath = flInfo.ElementAt(0).FullName;
                    if (File.Exists(strFilePath))
                    {
                        Process.Start("explorer.exe", string.Format("/select,\"{0}\"", strFilePath));
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Determines whether [is performance settings enabled].
        /// </summary>
        /// <returns><c>true</c> if [is performance settings enabled]; otherwise, <c>false</c>.</returns>
        private bool IsPerformanceSettingsEnabled()
        {
            try
            {
                // The performance, exceptions, analysis performance, documentation performance and
                // application dependencies settings checks all need only a project, read through
                // Controller.HasProject.
                return this.Controller.HasProject;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether [is performance monitor activated].
        /// </summary>
        /// <returns><c>true</c> if [is performance monitor activated]; otherwise, <c>false</c>.</returns>
        private bool IsPerformanceMonitorActivated()
        {
            var result = false;
            try
            {
                // Reads the cached source locations and is true when at least one
                // performance-supported location is activated. With three locations, two supported
                // and one of those activated, the result is true; with none supported, or with no
                // engine or project, it is false.
                if (this.Controller == null || this.Controller.Engine == null || !this.Controller.Engine.HasProjectLoaded)
                    return false;

                var sourceCodeLocations = this.Controller.CachingManager.SourceCodeLocations;

                var sourceCodeLocations_Performance_Supported = sourceCodeLocations.FindAll(X => X.SourceLocation.PerformanceSupported);

                if (sourceCodeLocations_Performance_Supported.Count == 0)
                    return false;

                var sourceCodeLocations_Performance_Activated = sourceCodeLocations_Performance_Supported.FindAll(X => X.SourceLocation.PerformanceActivated);

                if (sourceCodeLocations_Performance_Activated.Count == 0)
                    return result;

                result = true;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return false;
            }
            return result;
        }

        /// <summary>
        /// Deactivates the performance monitor.
        /// </summary>
        private void DeactivatePerformanceMonitor()
        {
            try
            {
                // Reads the locations from the project rather than the cache and passes each
                // supported, activated location to DeactivatePerformanceMonitorForSource. That
                // method catches its own errors, so one failing source does not stop the rest.
                if (this.Controller == null || this.Controller.Engine == null || !this.Controller.Engine.HasProjectLoaded)
                    return;

                var sourceCodeLocations = this.Controller.Engine.CurrentProject.GetAllSourceCodeLocations();

                var sourceCodeLocations_Performance_Supported = sourceCodeLocations.FindAll(X => X.SourceLocation.PerformanceSupported);

                if (sourceCodeLocations_Performance_Supported.Count == 0)
                    return;

                var sourceCodeLocations_Performance_Activated = sourceCodeLocations_Performance_Supported.FindAll(X => X.SourceLocation.PerformanceActivated);

                if (sourceCodeLocations_Performance_Activated.Count == 0)
                    return;

                foreach (var source in sourceCodeLocations_Performance_Activated)
                {
                    this.DeactivatePerformanceMonitorForSource(source);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Deactivates the performance monitor for source.
        /// </summary>
        /// <param name="source">The source.</param>
        public void DeactivatePerformanceMonitorForSource(VESourceCodeLocation source)
        {
            try
            {
                var defaultStatus = source.SourceLocation.GetPerformanceStatus();

                // SetPerformance(false) is called only when the status equals NeedInstallation
                // exactly, unlike the HasFlag tests used when activating. Any other status still
                // saves the location marked as updated.
                if (defaultStatus == VEPerformanceStatus.NeedInstallation)
                {
                    source.SourceLocation.SetPerformance(false);
                }

                source.IsSourceCodeLocationUpdated = true;
                // The save is followed by CachingManager.CleanAll; the installed and activated
                // checks read their locations from CachingManager.SourceCodeLocations.
                this.Controller.Engine.CurrentProject.SaveSourceCodeLocation(source);
                this.Controller.CachingManager.CleanAll();
            }
            catch (VEDatabaseException vdbEX)
            {
                // Database errors get the dedicated DatabaseExceptionWindow, and any other error
                // shows its message in a plain message box.
                VETraceHelper.WriteException((Exception)vdbEX);
                Talmerex.VisualExpert.UI.Views.DatabaseExceptionWindow dbExView = new Talmerex.VisualExpert.UI.Views.DatabaseExceptionWindow(vdbEX);
                dbExView.ShowDialog();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                MessageBox.Show(ex.Message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Shows the performance settings.
        /// </summary>
        private void ShowPerformanceSettings()
        {
            try
            {
                this.Controller.Dispatcher.BeginInvoke(new Action(() => Controller.CmdOpenSettings.Execute("SOURCES_PERFORMANCE")));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Determines whether [is performance monitor installed].
        /// </summary>
        /// <returns><c>true</c> if [is performance monitor installed]; otherwise, <c>false</c>.</returns>
        private bool IsPerformanceMonitorInstalled()
        {
            var result = false;
            try
            {
                if (this.Controller == null || this.Controller.Engine == null || !this.Controller.Engine.HasProjectLoaded)
                    return false;

                // The filter below keeps supported locations whose PerformanceActivated is false,
                // so this is true when at least one supported location is still inactive. With two
                // supported locations, one of them active, both this check and
                // IsPerformanceMonitorActivated return true.
                var sourceCodeLocations = this.Controller.CachingManager.SourceCodeLocations;

                var sourceCodeLocations_Performance_Supported = sourceCodeLocations.FindAll(X => X.SourceLocation.PerformanceSupported);

                if (sourceCodeLocations_Performance_Supported.Count == 0)
                    return false;

                var sourceCodeLocations_Performance_Activated = sourceCodeLocations_Performance_Supported.FindAll(X => !X.SourceLocation.PerformanceActivated);

                if (sourceCodeLocations_Performance_Activated.Count == 0)
                    return result;

                result = true;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return false;
            }
            return result;
        }

        /// <summary>
        /// Activates the performance monitor.
        /// </summary>
        public void ActivatePerformanceMonitor()
        {
            // The command entry point passes true, so each source asks for confirmation and shows
            // its errors; callers passing false to ActivatePerformanceMonitorInternal get neither.
            ActivatePerformanceMonitorInternal(true);
        }

        /// <summary>
        /// Activates the performance monitor.Should Not be used int.
        /// </summary>
        /// <param name="showConfirmationMessage"></param>
        public void ActivatePerformanceMonitorInternal(bool showConfirmationMessage = true)
        {
            try
            {
                if (this.Controller == null || this.Controller.Engine == null || !this.Controller.Engine.HasProjectLoaded)
                    return;

                // Unlicensed users whose trial status is not BlockedByMaxWarnings are offered
                // registration, and nothing is activated whatever they answer; only Yes opens
                // RegistrationWizard. A licensed user, or a trial at BlockedByMaxWarnings,
                // continues to activation.
                if (!this.Controller.IsUserHasLicense() && this.Controller.Engine.TrialStatus != VETrialStatus.BlockedByMaxWarnings)
                {
                    var msg = TranslationManager.Instance.Translate("VEU_TrialLicense_Message").ToString();
                    if (MessageBoxResult.Yes == System.Windows.MessageBox.Show(msg, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question))
                    {
                        this.RegistrationWizard();
                    }
                    return;
                }

                var sourceCodeLocations = this.Controller.Engine.CurrentProject.GetAllSourceCodeLocations();

                var sourceCodeLocations_Performance_Supported = sourceCodeLocations.FindAll(X => X.SourceLocation.PerformanceSupported);

                if (sourceCodeLocations_Performance_Supported.Count == 0)
                    return;

                // This filter keeps supported locations whose PerformanceActivated is false, and
                // each is passed on with the caller's confirmation setting.
                var sourceCodeLocations_Performance_Activated = sourceCodeLocations_Performance_Supported.FindAll(X => !X.SourceLocation.PerformanceActivated);

                if (sourceCodeLocations_Performance_Activated.Count == 0)
                    return;

                foreach (var source in sourceCodeLocations_Performance_Activated)
                {
                    this.ActivatePerformanceMonitorForSource(source, showConfirmationMessage);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Activates the performance monitor for source.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="showConfirmationMessage">if set to <c>true</c> [show confirmation message].</param>
        public void ActivatePerformanceMonitorForSource(VESourceCodeLocation source, bool showConfirmationMessage = true)
        {
            try
            {
                // The status flags choose the path. With EventInstalled set, SetPerformance(true)
                // runs after a Yes, or at once in silent mode. With NotSupported set and
                // EventInstalled clear, it runs without asking; with neither flag it does not run.
                // Every path then checks the status, marks the location updated, saves it and
                // calls CleanAll, so a No answer still saves.
                var defaultStatus = source.SourceLocation.GetPerformanceStatus();

                if (defaultStatus.HasFlag(VEPerformanceStatus.EventInstalled))
                {
                    var msg = TranslationManager.Instance.Translate("VEU_ConfirmationPerformanceComponent").ToString();

                    // The dbName placeholder gets the configured database. For the two SQL Server
                    // database location types it gets all their databases joined by commas: Sales
                    // and Hr give "Sales,Hr".
                    var dbName = source.SourceLocation.SqlServerConf.Database;
                    if (source.SourceLocation is VESourceCodeLocationSqlServerDatabase)
                    {
                        dbName = string.Join(",", ((source.SourceLocation as VESourceCodeLocationSqlServerDatabase).Databases));
                    }
                    else if (source.SourceLocation is VESourceCodeLocationODBCSqlServerDatabase)
                    {
                        dbName = string.Join(",", ((source.SourceLocation as VESourceCodeLocationODBCSqlServerDatabase).Databases));
                    }

                    if (showConfirmationMessage)
                    {
                        msg = msg.Replace("dbName", dbName);
                        if (MessageBoxResult.Yes == System.Windows.MessageBox.Show(msg, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question))
                        {
                            source.SourceLocation.SetPerformance(true);
                        }
                    }
                    else
                    {
                        source.SourceLocation.SetPerformance(true);
                    }
                }
                else if (defaultStatus.HasFlag(VEPerformanceStatus.NotSupported))
                {
                    source.SourceLocation.SetPerformance(true);
                }

                this.CheckPerformanceMonitorStatus(source.SourceLocation);
                source.IsSourceCodeLocationUpdated = true;
                this.Controller.Engine.CurrentProject.SaveSourceCodeLocation(source);
                this.Controller.CachingManager.CleanAll();
            }
            catch (VEDatabaseException vdbEX)
            {
                VETraceHelper.WriteException((Exception)vdbEX);
                // In silent mode, with showConfirmationMessage false, errors are only traced, so
                // batch activation through ActivatePerformanceMonitorInternal shows no dialogs.
                if (showConfirmationMessage)
                {
                    Talmerex.VisualExpert.UI.Views.DatabaseExceptionWindow dbExView = new Talmerex.VisualExpert.UI.Views.DatabaseExceptionWindow(vdbEX);
                    dbExView.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                if (showConfirmationMessage)
                {
                    MessageBox.Show(ex.Message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }

        /// <summary>
        /// Checks the performance monitor status.
        /// </summary>
        private void CheckPerformanceMonitorStatus(VESourceCodeLocationBase sourceLocation)
        {
            try
            {
                // Runs after an activation attempt. If the location is still not activated, only
                // Pl_Sql locations show the not-activated error, and every other language returns
                // without a message.
                if (sourceLocation.PerformanceActivated) return;

                switch (sourceLocation.VELanguage)
                {
                    case VELanguage.PowerBuilder:
                        break;
                    case VELanguage.SqlServer:
                        break;
                    case VELanguage.Pl_Sql:
                        System.Windows.MessageBox.Show(
                            TranslationManager.Instance.Translate("VEU_OraclePerformanceMonitor_NotActivated").ToString()
                            , TranslationManager.Instance.Translate("VEU_TitleVE7").ToString()
                            , MessageBoxButton.OK, MessageBoxImage.Error);
                        break;
                    case VELanguage.Java:
                        break;
                    case VELanguage.All:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Determines whether [is vEe exceptions enabled].
        /// </summary>
        /// <returns><c>true</c> if [is vEe exceptions enabled]; otherwise, <c>false</c>.</returns>
        private bool IsVEExceptionsEnabled()
        {
            try
            {
                return this.Controller.HasProject;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether [is analysis performance enabled].
        /// </summary>
        /// <returns><c>true</c> if [is analysis performance enabled]; otherwise, <c>false</c>.</returns>
        private bool IsAnalysisPerfEnabled()
        {
            try
            {
                return this.Controller.HasProject;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether [is documentation performance enabled].
        /// </summary>
        /// <returns><c>true</c> if [is documentation performance enabled]; otherwise, <c>false</c>.</returns>
        private bool IsDocumentationPerfEnabled()
        {
            try
            {
                return this.Controller.HasProject;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether [is application dependencies enabled].
        /// </summary>
        /// <returns><c>true</c> if [is application dependencies enabled]; otherwise, <c>false</c>.</returns>
        private bool IsApplicationDependenciesEnabled()
        {
            try
            {
                return this.Controller.HasProject;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }
        /// <summary>
        /// Shows the vEe exceptions settings.
        /// </summary>
        private void ShowVEExceptionsSettings()
        {
            try
            {
                this.Controller.Dispatcher.BeginInvoke(new Action(() => Controller.CmdOpenSettings.Execute("VE_EXCEPTIONS")));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Shows the analysis performance settings.
        /// </summary>
        private void ShowAnalysisPerfSettings()
        {
            try
            {
                this.Controller.Dispatcher.BeginInvoke(new Action(() => Controller.CmdOpenSettings.Execute("VE_ANALYSISPERF")));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Shows the documentation performance settings.
        /// </summary>
        private void ShowDocumentationPerfSettings()
        {
            try
            {
                this.Controller.Dispatcher.BeginInvoke(new Action(() => Controller.CmdOpenSettings.Execute("VE_DOCUMENTATIONPERF")));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Shows the application dependencies settings.
        /// </summary>
        private void ShowApplicationDependenciesSettings()
        {
            try
            {
                this.Controller.Dispatcher.BeginInvoke(new Action(() => Controller.CmdOpenSettings.Execute("VE_APPLICATIONDEPEDENCIES")));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Determines whether [is contains SQL statement execution].
        /// </summary>
        /// <returns><c>true</c> if [is contains SQL statement execution]; otherwise, <c>false</c>.</returns>
        private bool IsContainsSQLStatementExecution()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.ContainsSQLStatementExecution;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether [is contains highest execution].
        /// </summary>
        /// <returns><c>true</c> if [is contains highest execution]; otherwise, <c>false</c>.</returns>
        private bool IsContainsHighestExecution()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.ContainsHighestExecution;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether [is contains most frequently executed].
        /// </summary>
        /// <returns><c>true</c> if [is contains most frequently executed]; otherwise, <c>false</c>.</returns>
        private bool IsContainsMostFrequentlyExecuted()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.ContainsMostFrequentlyExecuted;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether [is contains total execution].
        /// </summary>
        /// <returns><c>true</c> if [is contains total execution]; otherwise, <c>false</c>.</returns>
        private bool IsContainsTotalExecution()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.ContainsTotalExecution;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether [is contains get execution].
        /// </summary>
        /// <returns><c>true</c> if [is contains get execution]; otherwise, <c>false</c>.</returns>
        private bool IsContainsGetExecution()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.ContainsGetExecution;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether [is contains called hierarchy execution].
        /// </summary>
        /// <returns><c>true</c> if [is contains called hierarchy execution]; otherwise, <c>false</c>.</returns>
        private bool IsContainsCalledHierarchyExecution()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.ContainsCalledHierarchyExecution;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Creates the source target mapping.
        /// </summary>
        private void CreateSourceTargetMapping()
        {
            try
            {
                this.Controller.Dispatcher.BeginInvoke(new Action(() => Controller.CmdOpenSettings.Execute("COMPARE_SOURCES")));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Determines whether [is contains compare sources execution].
        /// </summary>
        /// <returns><c>true</c> if [is contains compare sources execution]; otherwise, <c>false</c>.</returns>
        private bool IsContainsCompareSourcesExecution()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                // Besides the MacroManager flag, the compare-sources command needs
                // IsCompareSourcesEnabled on CompareAnalysisVM; either one being false disables
                // it.
                if (!this.Controller.CompareAnalysisVM.IsCompareSourcesEnabled) return false;
                return this.Controller.MacroManager.ContainsSourceCompareExecution;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Determines whether [is contains source target mapping].
        /// </summary>
        /// <returns><c>true</c> if [is contains source target mapping]; otherwise, <c>false</c>.</returns>
        private bool IsContainsSourceTargetMapping()
        {
            // Unlike the other checks, this has no try block and reads no MacroManager flag: it
            // needs only MacroManager, an engine and a loaded analysis.
            if (this.Controller.MacroManager == null) return false;
            if (this.Controller.Engine == null || !this.Controller.Engine.HasAnalyseLoaded) return false;
            return true;
        }

        private void ProductInformation()
        {
            try
            {
                // Selects the info tab before opening the backstage view, then focuses that tab;
                // errors go to the message log under the about-us error text.
                this.Controller.backstageViewControl.SelectedTab = this.Controller.InfoUsertab;
                this.Controller.backstageViewControl.IsOpen = true;
                this.Controller.backstageViewControl.SelectedTab.Focus();
            }
            catch (Exception ex)
            {
                this.Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorAboutUs").ToString(), ex);
            }
        }

        /// <summary>
        /// Checks if CompareDefaultExecution tool can be executed.
        /// </summary>
        /// <returns>true if the default compare execution is available.</returns>
        private bool IsContainsCompareDefaultExecution()
        {
            try
            {
                if (this.Controller.MacroManager == null) return false;
                return this.Controller.MacroManager.ContainsCompareDefaultExecution;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        public void PostInitialization()
        {
            try
            {
                // Runs after Initialize. It sets up notifications, disables the export view button
                // and runs the one-time framework check. Then it fills the message log, source
                // code and notification panels and points each language gallery's drop-down at its
                // gallery.
                Controller.SetNotificationViewModel();

                Controller.brExportView.IsEnabled = false;

                VEStartupUIConfig config = VEStartupUIConfig.Get();

                //Get the required components
                try
                {
                    // NeedToCheckDotnetVersion is cleared and saved only after the check succeeds.
                    // When a component is missing the flag stays set, so the check repeats on
                    // every start, with a prompt unless DoNotShowCheckDotnetVersion is set. Other
                    // errors are traced and startup continues.
                    if (config.NeedToCheckDotnetVersion)
                    {
                        VETools.CheckDotnetFrameworkVersion();
                        config.NeedToCheckDotnetVersion = false;
                        VEStartupUIConfig.Set(config);
                    }
                }
                catch (VEExceptionNeedComponent vexNedCmpnt)
                {
                    //Ask the user to download the component. 
                    if (!config.DoNotShowCheckDotnetVersion)
                        ShowCheckDotnetVersionCustomMessageBox(config, vexNedCmpnt);
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }

                // Initialize the panel objects for Source Panel and Logger Panel
                Controller.PanelMsgLog.Content = new Talmerex.VisualExpert.UI.UserControls.MessageLog(Controller);
                Controller.UCSourceCode.MainController = Controller;

                //** SplashScreen msg
                Controller.ProgressBar.Title = TranslationManager.Instance.Translate("VEU_LoadingOpening").ToString();

                // Each ribbon gallery's DropDownGallery is set to its own Gallery, so the
                // drop-down and the gallery share one instance.
                Controller.rgbUserLanguage.DropDownGallery = Controller.rgbUserLanguage.Gallery;
                Controller.rgbDocumentationLanguage.DropDownGallery = Controller.rgbDocumentationLanguage.Gallery;

                //Notification
                Controller.panelNotification.Content = new NotificationListControl(Controller);
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorMainWin").ToString(), ex);
                var errorText = ex.Message + Environment.NewLine + ex.StackTrace;
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_ErrorWhileApplicationExecution, errorText);
                VETracking.Obs.Send();
                UI.Views.ExceptionWindow.ShowError(ex);
            }
        }

        /// <summary>
        /// Checks the CPU and RAM size of current machine only once.
        /// </summary>
        public static void CheckSystemRequirements()
        {
            try
            {

                // Unless the user has opted out, measures processor count and RAM through
                // EnvironmentManager into IsSystemWithGoodConfiguration and saves the config. A
                // weak machine also shows a box with OK and a see-requirements button. Ticking
                // don't-show-again saves the opt-out, so later starts skip the measurement too.
                // The method is static and needs no instance.
                var config = VEStartupUIConfig.Get();
                if (!config.DoNotShowCheckRequirementMessageBox)
                {
                    CustomMessageBox customMessageBox = new CustomMessageBox();
                    config.IsSystemWithGoodConfiguration = EnvironmentManager.CheckProcessorCountAndTotalRAM(customMessageBox);
                    if (!config.IsSystemWithGoodConfiguration)
                    {
                        Talmerex.VisualExpert.UI.Views.SharedViews.CustomMessageBoxViewModel cmsgBoxVm = customMessageBox.DataContext as Talmerex.VisualExpert.UI.Views.SharedViews.CustomMessageBoxViewModel;
                        cmsgBoxVm.IsOtherButtonVisible = true;
                        cmsgBoxVm.IsCancelButtonVisible = false;
                        cmsgBoxVm.OkButtonText = TranslationManager.Instance.Translate("VEU_Ok").ToString();
                        cmsgBoxVm.CancelButtonText = TranslationManager.Instance.Translate("VEU_No").ToString();
                        cmsgBoxVm.OtherButtonText = TranslationManager.Instance.Translate("VEU_CustomMessageBox_SeeRequirement").ToString();
                        cmsgBoxVm.MessageText = TranslationManager.Instance.Translate("VEU_CustomMessageBox_MessageText").ToString();
                        customMessageBox.WindowState = WindowState.Normal;
                        customMessageBox.ShowDialog();

                        if (cmsgBoxVm.DontShowMeAgain)
                        {
                            config.DoNotShowCheckRequirementMessageBox = true;
                            VEStartupUIConfig.Set(config);
                        }
                    }
                    // The config is saved on a good machine as well, so
                    // IsSystemWithGoodConfiguration always holds the latest measurement.
                    VEStartupUIConfig.Set(config);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Loads the recent projects.
        /// </summary>
        internal void LoadRecentProjects()
        {
            // Takes the recorder's collection as the window's list, replacing any earlier one. A
            // null from the recorder becomes an empty collection, so checks such as
            // IsRecProjectExecuted do not see null after this call.
            Controller.lstRecentProjects = VEConfigRecorder.RecentProjects;
            if (Controller.lstRecentProjects == null)
                Controller.lstRecentProjects = new ObservableCollection<Project>();
        }

        /// <summary>
        /// Restarts the application: Create new process, using Talmerex.VisualExpert.Console.exe  Close application with exit 
        /// </summary>
        /// <returns>true if the new process was started.</returns>
        public bool Restart()
        {
            // Create new process, using Talmerex.VisualExpert.Console.exe
            // Close application with exit 0.
            try
            {
                // The executable is looked up next to the assembly running this code. If it is
                // missing, the IOException is traced and false returned without shutting down.
                // Otherwise the new process starts, and disposing the Process object releases only
                // this handle, leaving the new process running. The current application is then
                // shut down.
                String file = System.Reflection.Assembly.GetExecutingAssembly().Location;
                string folder = Path.GetDirectoryName(file);
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = Path.Combine(folder, "Talmerex.VisualExpert.Console.exe");
                if (File.Exists(startInfo.FileName) == false)
                    throw new IOException("Don't find the file Talmerex.VisualExpert.Console.exe");

                using (Process p = new Process())
                {
                    p.StartInfo = startInfo;
                    p.Start();
                }

                System.Windows.Application.Current.Shutdown();
                return true;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return false;
            }
        }

        /// <summary>
        /// Restarts the application.
        /// </summary>
        /// <returns></returns>
        public static bool RestartEx()
        {
            //Create new process, using Talmerex.VisualExpert.Console.exe
            //Close application with exit 0.
            try
            {
                // Static form of Restart, callable without an ApplicationManager instance; the
                // lookup, start, shutdown and return values are the same.
                String file = System.Reflection.Assembly.GetExecutingAssembly().Location;
                string folder = Path.GetDirectoryName(file);
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = Path.Combine(folder, "Talmerex.VisualExpert.Console.exe");
                if (File.Exists(startInfo.FileName) == false)
                    throw new IOException("Don't find the file Talmerex.VisualExpert.Console.exe");

                using (Process p = new Process())
                {
                    p.StartInfo = startInfo;
                    p.Start();
                }

                System.Windows.Application.Current.Shutdown();
                return true;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return false;
            }
        }

        internal void OpenVideos()
        {
            try
            {
                // Unlike the tutorial methods above, the help methods here show start failures in
                // the exception window instead of only tracing them.
                var vehelpURL = @"https://www.codeanalyzer.example/videos";
                ProcessStartInfo processStart = new ProcessStartInfo("explorer.exe", vehelpURL);
                Process.Start(processStart);
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }

        internal void OpenHelpManual()
        {
            try
            {
                // Closes the backstage view, then opens the compiled help file from the
                // installation's Documentation folder through the shell, which picks the viewer
                // registered for .chm. A missing file is ignored without a message.
                Controller.CloseBackStageView();
                string folder = VEFileSystemHelper.GetFolderInstallation();
                folder = Path.Combine(folder, "Documentation", "Visual Expert Help.chm");
                if (File.Exists(folder))
                {
                    Process.Start(new ProcessStartInfo(folder) { UseShellExecute = true });
                }
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }

        internal void FAQ()
        {
            try
            {
                var faqURL = @"https://www.codeanalyzer.example/faq";
                ProcessStartInfo processStart = new ProcessStartInfo("explorer.exe", faqURL);
                Process.Start(processStart);
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }

        internal bool CheckMainView()
        {
            // False when no tree view is active, and true when no MAIN_TREEVIEW panel is found in
            // the dock container. Otherwise it is true only when the active tree is not the main
            // panel's tree.
            if (Controller.TreewiewActive == null)
                return false;
            UCTreeViewPanel panel = Controller.DemoDockContainer.GetItem("MAIN_TREEVIEW") as UCTreeViewPanel;
            if (panel == null)
                return true;
            return Controller.TreewiewActive != panel.Treeview;
        }

        internal bool CheckMainview()
        {
            // True when the document group holds at least one item with AllowClose set, so one
            // closable view among fixed ones is enough; no document group gives false.
            if (Controller.DocumentGroup != null)
                return Controller.DocumentGroup.Items.ToList().FindAll(X => X.AllowClose == true).Count > 0 ? true : false;
            else
                return false;
        }

        internal bool CheckIsMacrosOpen()
        {
            if (Controller.DemoDockContainer != null)
            {
                // Looks the panel up by name among the layout's closed panels and returns true
                // when it is found there; the two methods below do the same for the source view
                // and message log panels.
                var window = Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Where(i => i.Name == "panelMacros").FirstOrDefault();
                if (window != null)
                {
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        internal bool CheckIsSourceViewOpen()
        {
            if (Controller.DemoDockContainer != null)
            {
                var window = Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Where(i => i.Name == "PanelSourceView").FirstOrDefault();
                if (window != null)
                {
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        internal bool CheckIsMsgLogOpen()
        {
            if (Controller.DemoDockContainer != null)
            {
                var window = Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Where(i => i.Name == "PanelMsgLog").FirstOrDefault();
                if (window != null)
                {
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        internal bool IsRecProjectExecuted()
        {
            // Serves as a can-execute check but returns true in every case. Its work is the side
            // effects: the recent-projects submenu is enabled only when the list has entries, and
            // CanOpenProject is called with its result discarded.
            if (Controller.lstRecentProjects != null && Controller.lstRecentProjects.Count > 0)
            {
                if (Controller.SubRecProjects != null)
                {
                    Controller.SubRecProjects.IsEnabled = true;
                }
            }
            else
            {
                if (Controller.SubRecProjects != null)
                {
                    Controller.SubRecProjects.IsEnabled = false;
                }
            }
            //Check connection to the database
            Controller.ProjectManager.CanOpenProject();
            return true;
        }

        // Check if a project is loaded
        internal bool CheckProject()
        {
            return Controller.HasProject;
        }

        internal bool CheckProject(object analyse)
        {
            // DelegateCommand<Analyse> for comparison binds to this overload, the only one that
            // accepts the command parameter.
            return Controller.HasProject && analyse != null;
        }

        // Check if views can be shared
        internal bool CanShare()
        {
            // brShareViews is disabled first and re-enabled only when engine, project, analysis
            // and the collaborative right are all present, so the button follows the latest
            // evaluation.
            Controller.brShareViews.IsEnabled = false;
            // User cannot share if there is no project ready..
            if (Controller.Engine != null)
                if (Controller.Engine.HasProjectLoaded && Controller.Engine.HasAnalyseLoaded && Controller.Engine.Rights.AllowCollaborative)
                {
                    Controller.brShareViews.IsEnabled = true;
                    return true;
                }
            return false;
        }

        // Not yet used. 
        internal bool IsExecuted()
        {
            return false;
        }

        //Not implemented yet
        internal void SaveAs()
        {
            try
            {
                MessageBox.Show(Controller, TranslationManager.Instance.Translate("VEU_NotImplemented").ToString());
                return;
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }

        //Not implemented yet
        internal void Print()
        {
            try
            {
                MessageBox.Show(Controller, TranslationManager.Instance.Translate("VEU_NotImplemented").ToString());
                return;
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("Print", ex);
                ExceptionWindow.ShowError(ex);
            }
        }

        //Not implemented yet
        internal void Toolbar()
        {
            try
            {
                GenericWindow genericWindow = new GenericWindow();
                genericWindow.Owner = Controller;
                genericWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }

        //Not implemented
        internal void CheckUpdate()
        {
            try
            {
                GenericWindow genericWindow = new GenericWindow();
                genericWindow.Owner = Controller;
                genericWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }

        internal void RegistrationWizard()
        {
            try
            {
                // Without an engine the user is told to create the master database first. The
                // exception thrown next carries the translated engine-null text into the exception
                // window. Otherwise the registration dialog opens modally, owned by the main
                // window.
                if (Controller.Engine == null)
                {
                    MessageBox.Show("You need to create Master database first.");
                    throw new Exception(TranslationManager.Instance.Translate("VEU_EngineNull").ToString());
                }

                Registration registration = new Registration(Controller);
                registration.Owner = Controller;
                registration.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }

        #region FeaturesIntroductionTour

        /// <summary>
        /// Per-project flags marking that a tour has been proposed; this class only ever sets them
        /// to true, so each tour is offered at most once while they stay set.
        /// </summary>
        private bool proposeFeatureTourOnceForTheProject;
        public bool ProposeFeatureTourOnceForTheProject
        {
            get { return proposeFeatureTourOnceForTheProject; }
            set { proposeFeatureTourOnceForTheProject = value; }
        }

        private bool proposeFindReferencesTourOnceForTheProject;
        public bool ProposeFindReferencesTourOnceForTheProject
        {
            get { return proposeFindReferencesTourOnceForTheProject; }
            set { proposeFindReferencesTourOnceForTheProject = value; }
        }

        private bool proposeCodeInspectionTourOnceForTheProject;
        public bool ProposeCodeInspectionTourOnceForTheProject
        {
            get { return proposeCodeInspectionTourOnceForTheProject; }
            set { proposeCodeInspectionTourOnceForTheProject = value; }
        }

        /// <summary>
        /// True while a tour proposal is running, so a second proposal that arrives meanwhile is
        /// refused by the gate in each Propose method.
        /// </summary>
        public bool IsExecuting { get; private set; } = false;

        public void ProposeFeatureTour()
        {
            try
            {
                if (Controller.GuideTourVM.IsAnyTourRunning())
                {
                    return;
                }

                // Returns early when the feature tour is recorded as started, when another
                // proposal is executing, or when it was already proposed for this project; the
                // negated condition combines exactly those three cases.
                if (!(!VEConfigRecorder.GuidedTourSettings.GuidedTourStarted && !IsExecuting) || ProposeFeatureTourOnceForTheProject)
                {
                    return;
                }

                IsExecuting = true;
                // Dispatcher.Invoke at Loaded priority is synchronous, so it returns only after
                // ProposeFeatureTourInternal has run, and the once-flag and IsExecuting are
                // updated after that.
                this.Controller.Dispatcher.Invoke(() =>
                {
                    ProposeFeatureTourInternal();
                }, System.Windows.Threading.DispatcherPriority.Loaded);
                ProposeFeatureTourOnceForTheProject = true;
                IsExecuting = false;
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }

        public void ProposeFeatureTourInternal()
        {
            try
            {
                // Load prepares the guide tour view model against the main window before the tour
                // starts, and skipFirstStep: true starts the introduction tour past its first
                // step.
                Controller.GuideTourVM.Load(Controller);
                Controller.GuideTourVM.FeaturesIntroductionTour(skipFirstStep: true);
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }

        public bool ProposeFindReferencesTour()
        {
            try
            {
                // Same gate as ProposeFeatureTour, using the find-references flags. It returns
                // false when skipped, and true once the proposal has run or after an exception has
                // been shown.
                if (Controller.GuideTourVM.IsAnyTourRunning())
                {
                    return false;
                }

                if (!(!VEConfigRecorder.GuidedTourSettings.FindReferencesTourStarted && !IsExecuting) || ProposeFindReferencesTourOnceForTheProject)
                {
                    return false;
                }

                IsExecuting = true;
                this.Controller.Dispatcher.Invoke(() =>
                {
                    ProposeFindReferencesTourInternal();
                }, System.Windows.Threading.DispatcherPriority.Loaded);
                ProposeFindReferencesTourOnceForTheProject = true;
                IsExecuting = false;
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
            return true;
        }

        public void ProposeFindReferencesTourInternal()
        {
            try
            {
                Controller.GuideTourVM.Load(Controller);
                Controller.GuideTourVM.FindReferencesTour();
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }

        public bool ProposeCodeInspectionTour()
        {
            try
            {
                // Code inspection variant of the same gate, with the same return values as
                // ProposeFindReferencesTour.
                if (Controller.GuideTourVM.IsAnyTourRunning())
                {
                    return false;
                }

                if (!(!VEConfigRecorder.GuidedTourSettings.CodeInspectionTourStarted && !IsExecuting) || ProposeCodeInspectionTourOnceForTheProject)
                {
                    return false;
                }

                IsExecuting = true;
                this.Controller.Dispatcher.Invoke(() =>
                {
                    ProposeCodeInspectionTourInternal();
                }, System.Windows.Threading.DispatcherPriority.Loaded);
                ProposeCodeInspectionTourOnceForTheProject = true;
                IsExecuting = false;
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
            return true;
        }

        public void ProposeCodeInspectionTourInternal()
        {
            try
            {
                Controller.GuideTourVM.Load(Controller);
                Controller.GuideTourVM.CodeInspectionTour();
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }

        #endregion FeaturesIntroductionTour
        internal void SendInvitationToVE()
        {
            try
            {
                SendInvitation invitaion = new SendInvitation();
                invitaion.Owner = Controller;
                invitaion.ShowDialog();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        internal void AboutUs()
        {
            try
            {
                AboutWindow aboutView = new AboutWindow();
                aboutView.Owner = Controller;
                aboutView.ShowDialog();
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorAboutUs").ToString(), ex);
            }
        }

        internal void NewDiagram()
        {
            try
            {
                // The diagram editor takes its state as an int, so the DiagramEditorState value is
                // cast; OpenDiagram passes Open in the same way.
                DiagramEditorWindow.ShowDiagram((int)DiagramEditorState.New, Controller);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        internal void OpenDiagram()
        {
            try
            {
                DiagramEditorWindow.ShowDiagram((int)DiagramEditorState.Open, Controller);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        internal void Setting()
        {
            try
            {
                GenericWindow genericWindow = new GenericWindow();
                genericWindow.Owner = Controller;
                genericWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }
        internal void POSInfo()
        {
            GenericWindow genericWindow = new GenericWindow();
            genericWindow.Owner = Controller;
            genericWindow.ShowDialog();
        }
        internal void Modified()
        {
            GenericWindow genericWindow = new GenericWindow();
            genericWindow.ShowDialog();
        }
        internal void FileName()
        {
            GenericWindow genericWindow = new GenericWindow();
            genericWindow.Owner = Controller;
            genericWindow.ShowDialog();
        }

        public void SerializeApplicationUI()
        {
            try
            {
                // With SaveUIContext off nothing is written. Otherwise both files in the layout
                // folder are deleted and rewritten. First the DevExpress layout of the window's
                // visual tree is saved as XML. Then the window position, size, toolbar mode and
                // state go to the startup data file that DeserializeApplicationUI reads back.
                VETraceHelper.WriteInDebug("ApplicationManager -> Entering SerializeApplicationUI()");
                if (!Controller.SaveUIContext)
                    return;
                String appLayoutFilePath = Path.Combine(VEFileSystemHelper.GetApplicationLayoutFolder(), "VisualExpertLayout.xml");
                if (File.Exists(appLayoutFilePath))
                    File.Delete(appLayoutFilePath);

                // AcceptNestedObjects.VisualTreeOnly limits the DevExpress serializer to objects
                // in the window's visual tree.
                DXSerializer.Serialize(Controller, appLayoutFilePath, "Visual Expert", new DXOptionsLayout() { AcceptNestedObjects = AcceptNestedObjects.VisualTreeOnly });

                String startupSettingsFile = Path.Combine(VEFileSystemHelper.GetApplicationLayoutFolder(), "VisualExpertStartup.data");
                if (File.Exists(startupSettingsFile))
                    File.Delete(startupSettingsFile);

                // Any part of the window beyond the left or top screen edge is cut from the saved
                // size, and the position is clamped to zero. Left -8 with Width 1936 saves a width
                // of 1928 and X 0. A maximized window saves X and Y as 0 with the same size rule.
                var actualWidth = Controller.Left < 0 ? Controller.Width + Controller.Left : Controller.Width;
                var actualHeight = Controller.Top < 0 ? Controller.Height + Controller.Top : Controller.Height;

                double x = 0;
                double y = 0;

                if (Controller.WindowState != WindowState.Maximized)
                {
                    x = Controller.Left < 0 ? 0 : Controller.Left;
                    y = Controller.Top < 0 ? 0 : Controller.Top;
                }

                // The toolbar mode and window state are stored as enum names, which
                // DeserializeApplicationUI parses back with Enum.TryParse.
                var toolbarShowMode = Controller.ribbonControl1.ToolbarShowMode.ToString();

                VEApplicationStartup appData = new VEApplicationStartup
                {
                    X = x,
                    Y = y,
                    Width = actualWidth,
                    Height = actualHeight,
                    ToolbarShowMode = toolbarShowMode,
                    WindowsState = Controller.WindowState.ToString()
                };

                VECommonSerializeHelper.ProtobufSerialize(startupSettingsFile, appData);
                // File security is set after ProtobufSerialize has written the startup data file.
                VEFileSystemHelper.SetFileSecurity(startupSettingsFile);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            VETraceHelper.WriteInDebug("ApplicationManager -> Exiting SerializeApplicationUI()");
        }

        public void DeserializeApplicationUI()
        {
            try
            {
                // Restores the DevExpress layout if its file exists, then the position, size,
                // toolbar mode and state from the startup data. Without the startup file the
                // window opens maximized with the default toolbar mode. Any failure deletes both
                // files through DeleteLayoutFile, so the next start falls back to those defaults.
                String appLayoutFile = Path.Combine(VEFileSystemHelper.GetApplicationLayoutFolder(), "VisualExpertLayout.xml");
                if (File.Exists(appLayoutFile))
                {
                    DXSerializer.Deserialize(Controller, appLayoutFile, "Visual Expert", new DXOptionsLayout() { AcceptNestedObjects = AcceptNestedObjects.VisualTreeOnly });
                }

                String appStartupFile = Path.Combine(VEFileSystemHelper.GetApplicationLayoutFolder(), "VisualExpertStartup.data");
                if (File.Exists(appStartupFile))
                {
                    var appStartupData = VECommonSerializeHelper.ProtobufDeserialize<VEApplicationStartup>(appStartupFile);
                    Controller.Left = appStartupData.X;
                    Controller.Top = appStartupData.Y;
                    Controller.Width = appStartupData.Width;
                    Controller.Height = appStartupData.Height;
                    RibbonQuickAccessToolbarShowMode toolbarShowMode;
                    if (!String.IsNullOrEmpty(appStartupData.ToolbarShowMode))
                    {
                        // When the saved name does not parse, TryParse leaves the enum's default
                        // value in the out variable, and that value is applied; for WindowState
                        // the default is Normal.
                        Enum.TryParse(appStartupData.ToolbarShowMode, out toolbarShowMode);
                    }
                    else
                    {
                        toolbarShowMode = RibbonQuickAccessToolbarShowMode.Default;
                    }
                    Controller.ribbonControl1.ToolbarShowMode = toolbarShowMode;

                    WindowState windowState;
                    if (!String.IsNullOrEmpty(appStartupData.WindowsState))
                    {
                        Enum.TryParse(appStartupData.WindowsState, out windowState);
                    }
                    else
                    {
                        windowState = WindowState.Normal;
                    }
                    // WindowState is applied after Left, Top, Width and Height, so the saved
                    // bounds are already in place when the state changes.
                    Controller.WindowState = windowState;
                }
                else
                {
                    Controller.WindowState = WindowState.Maximized;
                    Controller.ribbonControl1.ToolbarShowMode = RibbonQuickAccessToolbarShowMode.Default;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                DeleteLayoutFile();
            }
        }

        private static void DeleteLayoutFile()
        {
            try
            {
                // Removes both layout files, each only if present; errors are traced rather than
                // thrown to the caller.
                String appLayoutFilePath = Path.Combine(VEFileSystemHelper.GetApplicationLayoutFolder(), "VisualExpertLayout.xml");
                if (File.Exists(appLayoutFilePath))
                    File.Delete(appLayoutFilePath);

                String startupSettingsFile = Path.Combine(VEFileSystemHelper.GetApplicationLayoutFolder(), "VisualExpertStartup.data");
                if (File.Exists(startupSettingsFile))
                    File.Delete(startupSettingsFile);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Shows the custom message box.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="message">The message.</param>
        /// <param name="otherMessage">The other message.</param>
        /// <param name="otherOptionVisible">if set to <c>true</c> [other option visible].</param>
        /// <param name="setTitle">Set alternative title.</param>
        /// <returns></returns>
        public static bool ShowCustomMessageBox(Talmerex.VisualExpert.Engine.Config.VEStartupUIConfig config, string key, string message, string otherMessage = "", bool otherOptionVisible = false, string setTitle = "")
        {
            // Shows a Yes/No box, optionally with a third button and a custom title, owned by the
            // main window when that is a WPFConsole.MainWindow. Returns true only when ShowDialog
            // returns true; any other result, or an error, gives false. Ticking don't-show-again
            // records the key as true in DoNotShowMessageBoxItems and saves the config.
            bool result = false;
            try
            {
                CustomMessageBox customMessageBox = new CustomMessageBox();
                Talmerex.VisualExpert.UI.Views.SharedViews.CustomMessageBoxViewModel cmsgBoxVm = customMessageBox.DataContext as Talmerex.VisualExpert.UI.Views.SharedViews.CustomMessageBoxViewModel;
                cmsgBoxVm.IsOtherButtonVisible = otherOptionVisible;
                cmsgBoxVm.IsCancelButtonVisible = true;
                cmsgBoxVm.OkButtonText = TranslationManager.Instance.Translate("VEU_Yes").ToString();
                cmsgBoxVm.CancelButtonText = TranslationManager.Instance.Translate("VEU_No").ToString();
                cmsgBoxVm.OtherButtonText = otherMessage;

                if (!string.IsNullOrEmpty(setTitle))
                {
                    customMessageBox.Title = setTitle;
                }

                cmsgBoxVm.MessageText = message;
                customMessageBox.WindowState = WindowState.Normal;
                Nullable<bool> dialogResult;
                try
                {
                    // The owner is set in its own try, so a failure there is traced and the box
                    // still opens without an owner.
                    var mainWindow = Application.Current.MainWindow as WPFConsole.MainWindow;
                    if (mainWindow != null)
                    {
                        customMessageBox.Owner = mainWindow;
                    }
                }
                catch (Exception ex) { VETraceHelper.WriteException(ex); }
                dialogResult = customMessageBox.ShowDialog();
                // The tracking event is logged after the dialog closes, so it sees the final state
                // of the don't-show-again box.
                LogTrackingEventForTrialLicenseMessage(key, cmsgBoxVm);

                if (cmsgBoxVm.DontShowMeAgain)
                {
                    bool value;
                    // TryGetValue sends a key that is already stored to the indexer, since Add
                    // would throw on a duplicate key.
                    if (config.DoNotShowMessageBoxItems.TryGetValue(key, out value))
                    {
                        config.DoNotShowMessageBoxItems[key] = true;
                    }
                    else
                    {
                        config.DoNotShowMessageBoxItems.Add(key, true);
                    }
                    VEStartupUIConfig.Set(config);
                }

                if (dialogResult.HasValue && dialogResult.Value == true)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return result;
        }

        private static void LogTrackingEventForTrialLicenseMessage(string key, Talmerex.VisualExpert.UI.Views.SharedViews.CustomMessageBoxViewModel cmsgBoxVm)
        {
            try
            {
                // Only the trial license message key records a tracking event, and its detail text
                // stays empty unless the user ticked don't-show-again.
                if (key == "VEU_TRIALLICENSEMESSAGE")
                {
                    string userSelectedOption = string.Empty;
                    if (cmsgBoxVm.DontShowMeAgain)
                    {
                        userSelectedOption = "User have checked don't show me again check box.";
                    }

                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Trial_License_Message_Shown, userSelectedOption);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
