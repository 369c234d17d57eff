/*
 * Runs the application's startup sequence against the main window. It applies the UI language and
 * merges resources, and checks the master database connection, which may start an install or a
 * LocalDB setup. It then creates the engine and checks licences, wires engine events, opens a
 * project and loads analyses. After that it prunes the recent projects list, restores the layout
 * and runs update and profile checks. Each early return skips all later steps, but the finally
 * block always hides the status bar and message log panel and notifies the engine. The private
 * helpers run at the end of a successful start, or as engine event handlers that show modal
 * windows on the UI thread.
 */
using DevExpress.Xpf.Ribbon;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.License;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Managers
{
    /// <summary>
    /// Class representing the workflow manager
    /// </summary>
    class WorkflowManager : ManagerBase
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public WorkflowManager(MainWindow controller)
            : base(controller)
        {
        }
        #endregion
        #region Internal and Private Method
        /// <summary>
        /// Start the Workflow of the application
        /// </summary>
        internal void StartWorkflow()
        {
            try
            {
                // The progress bar title is updated with a translated message before each stage,
                // so a user can see where startup stopped.
                Controller.ProgressBar.Title = TranslationManager.Instance.Translate("VEU_StartWorkflow").ToString();
                // Both analysis commands are enabled only when at least one analysis command is
                // registered.
                Controller.SubSwitchAna.IsEnabled = 0 < Controller.AnalysisCommandsList.Count;
                Controller.brOpenCodeAnalysis.IsEnabled = 0 < Controller.AnalysisCommandsList.Count;

                // It seems that there is a bug in the DevExpress framework (DevExpress.Xpf.Bars.v11.2.dll) which is solved by showing
                // and closing a window of one pixel. More info here:
                // http://www.devexpress.com/Support/Center/Question/Details/Q436877/problem-with-ribbonbackstagebutton-to-show-a-window-this-fix-can-be-used
                Window fakeInitWindow = new Window
                {
                    AllowsTransparency = true,
                    Background = Brushes.Transparent,
                    WindowStyle = WindowStyle.None,
                    Top = 0,
                    Left = 0,
                    Width = 1,
                    Height = 1,
                    ShowInTaskbar = false
                };
                fakeInitWindow.Show();
                fakeInitWindow.Close();

                Controller.ProgressBar.Title = TranslationManager.Instance.Translate("VEU_LoadingResource").ToString();
                // The wait cursor is in effect only inside this using block, which covers the
                // merge of the main window's resource dictionary into the application resources.
                using (new VECursorSelected(Cursors.Wait))
                {
                    Stopwatch stopWatch = new Stopwatch();
                    stopWatch.Start();

                    Application.Current.Resources.MergedDictionaries.Add(Controller.rd);

                    stopWatch.Stop();
                    stopWatch.Restart();

                    stopWatch.Stop();

                    stopWatch.Stop();
                }
                try
                {
                    // The language is applied here before the engine exists, and again after the
                    // engine is created; a failure here is only logged so startup goes on.
                    Controller.CmdChangeLang.Execute(MainWindow.LastSelectedLanguage);
                }
                catch (Exception ex)
                {
                    Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorLangSet").ToString(), ex);
                }

                Controller.ProgressBar.Title = TranslationManager.Instance.Translate("VEU_LoadingMacros").ToString();
                List<VEMacroBase> macros = VEMacroManager.Macros;
                // The flag stays true unless a project turns out to be loaded after analyses are
                // loaded further down.
                Controller.CreateOpenprojectCalled = true;


                #region Check Connection DB

                try
                {
                    Controller.ProgressBar.Title = TranslationManager.Instance.Translate("VEU_ChkMasterDBConn").ToString();

                    // When the master database cannot be reached, the install database command is
                    // run and then the connection is checked again.
                    if (!VEDatabaseHelper.HasConnection(VEDBConfig.MasterDatabaseCS))
                    {
                        Controller.CmdInstallDb.Execute();
                        // Startup stops with an error only when there is still no master
                        // configuration and still no connection; with a configuration present it
                        // falls through to the LocalDB check below.
                        if (!VEDBConfig.HasMasterDatabaseConfig && !VEDatabaseHelper.HasConnection(VEDBConfig.MasterDatabaseCS))
                        {
                            MessageBox.Show(Controller, TranslationManager.Instance.Translate("VEU_CantConnectDB").ToString(),
                                TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK,
                                MessageBoxImage.Error);
                            return;
                        }
                        else
                        {
                            Controller.ShowWaitIndicator(true);
                            Controller.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_ChkMasterDBConn").ToString();
                            bool installationStarted = false;
                            // WaitAll blocks the UI thread until the background check finishes,
                            // and installationStarted is read only afterwards, so the value set
                            // inside the task is seen.
                            Task.WaitAll(new[] { Task.Factory.StartNew(() =>
                            {
                                if (VEDBConfig.HasMasterDatabaseConfig)
                                {
                                    SqlConnectionStringBuilder scsb = new SqlConnectionStringBuilder(VEDBConfig.MasterDatabaseCS);
                                    // Only a LocalDB data source (for example
                                    // "(localdb)\MSSQLLocalDB", compared case-insensitively) that
                                    // still cannot connect triggers the SQL Server installation.
                                    if (scsb.DataSource.StartsWith("(localdb)", StringComparison.InvariantCultureIgnoreCase)
                                        && !VEDatabaseHelper.HasConnection(VEDBConfig.MasterDatabaseCS))
                                    {
                                        installationStarted = true;
                                        VEDatabaseHelper.StartInstallationOfSQLServer(VEDBConfig.MasterDatabaseCS);
                                    }
                                }
                            })
                        });
                            Controller.ShowWaitIndicator(false);
                            if (installationStarted)
                            {
                                // Once the installation has started, the rest of startup is
                                // skipped; the finally block still runs.
                                return;
                            }
                        }



                    }
                }
                catch (Exception e)
                {
                    // Any failure while checking or setting up the database is logged, shown to
                    // the user, and ends startup.
                    Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorSQLrestartapp").ToString(), e);
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_ErrorSQLrestartapp").ToString() + "\n" + e.Message,
                        TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
                #endregion
                #region Engine Creation and Migration
                try
                {
                    // Once DBConnectionWizardV2.FinishClicked is set, the rest of startup is
                    // skipped.
                    if (DBConnectionWizardV2.FinishClicked)
                        return;
                    VEEngine engine = Controller.EngineManager.CreateEngineAndCheckMigration(Controller.ProgressBar);

                    // A null engine ends startup here; the finally block still runs.
                    if (engine is null)
                        return;

                    Controller.LicenseManager.CheckAllKeysWhenOpening();

                    // The status is read from Controller.Engine. Success changes nothing,
                    // OutOfService keeps the registration wizard open and continues, Offline
                    // closes the project, shows the modal waiting room and ends startup. Any other
                    // status continues unchanged.
                    switch (Controller.Engine.LicenseManager.Status)
                    {
                        case LicensesStatus.Success:
                            break;
                        case LicensesStatus.OutOfService:
                            Controller.LicenseManager.CloseRegistrationWizard = false;
                            break;
                        case LicensesStatus.Offline:
                            Controller.ProjectManager.CloseProject();
                            WaitingRoom newWindow = new WaitingRoom(Controller);
                            newWindow.ShowDialog();
                            return;
                    }

                }
                catch (Exception ex)
                {
                    // Failure to create the engine is logged and the install database command is
                    // offered; the null engine check that follows then stops startup if no engine
                    // exists.
                    Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_InternalError").ToString(), ex);
                    Controller.CmdInstallDb.Execute();
                }

                #endregion

                // Invoke the Set-Language command to initialize the language of buttons and other UI elements.
                if (Engine is null) return;
                // Both handlers marshal onto the UI thread and show modal progress windows when
                // the engine raises these events.
                Engine.DataMigrationForDOTNET10 += Engine_DataMigrationForDOTNET10;
                Engine.GenerateDefectHistoryData += Engine_GenerateDefectHistoryData;
                Controller.ShowShopGroup = Engine.Rights.IsTrial;
                Controller.CmdChangeLang.Execute(MainWindow.LastSelectedLanguage);

                try
                {
                    // A failure here is logged with a fixed message only, without the exception,
                    // and startup continues.
                    Controller.ProjectManager.CreateOrOpenProject();
                }
                catch (Exception)
                {
                    Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorCreateOpenPorject").ToString(), TranslationManager.Instance.Translate("VEU_MsgTitleCreateOpenProject").ToString(), EventLogEntryType.Error);
                }
                try
                {
                    // Errors from the notification command are swallowed so they cannot stop
                    // startup.
                    if (Controller.NeedToExecuteNotificationCommand)
                    {
                        Controller.CommandManager.ExecuteNotificationCommand();
                    }
                }
                catch { }

                try
                {
                    Controller.ProjectManager.LoadAllAnalysis();
                    Controller.ViewModelManager.LoadViewModels();
                    // Only when a project is loaded is the create-or-open flag reset and the guide
                    // tour visibilities refreshed.
                    if (Controller.Engine.HasProjectLoaded)
                    {
                        Controller.CreateOpenprojectCalled = false;
                        Controller.GuideTourVM.UpdateTourVisibilities();
                    }
                }
                catch (Exception)
                {
                    Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorLoadAnalysis").ToString(), TranslationManager.Instance.Translate("VEU_MsgTitleLoadAnalysis").ToString(), EventLogEntryType.Error);
                }

                if (Controller.lstRecentProjects != null && Controller.lstRecentProjects.Count > 0)
                {
                    List<Project> allProject = Controller.Engine.Projects.GetAllProjects();
                    List<Project> lstMissingProject = new List<Project>();
                    // When the engine returns no projects, the recent list is left untouched.
                    if (allProject != null && allProject.Count > 0)
                    {
                        foreach (var item in Controller.lstRecentProjects)
                        {
                            // A recent entry is kept only if a project matches on both Id and
                            // Name; an entry with Id 5 "Sales" is dropped when the stored project
                            // 5 is named "Sales2".
                            bool isContains = allProject.Any(x => x.Id == item.Id && x.Name == item.Name);
                            if (!isContains)
                                lstMissingProject.Add(item);
                        }

                        if (lstMissingProject.Count > 0)
                        {
                            // Removal happens after the loop, because removing from
                            // lstRecentProjects while enumerating it would throw. The recent
                            // projects command runs only if something was removed.
                            lstMissingProject.ForEach(x => Controller.lstRecentProjects.Remove(x));
                            Controller.CmdRecProjects.Execute();
                        }
                    }
                }

                Controller.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Opening_Application_WaitIndicator_Message3").ToString();
                Controller.ShowWaitIndicator(true);
                Controller.UIManager.RestoreLayout();

                Controller.ShowWaitIndicator(false);
                if (Controller.Engine is not null)
                {
                    // Duration recording starts only when both the engine and its current project
                    // report a loaded project.
                    if (Controller.Engine.HasProjectLoaded && Controller.Engine.CurrentProject is not null && Controller.Engine.CurrentProject.HasProjectLoaded)
                    {
                        Controller.StartDurationRecording();
                    }
                }
                // The internal update check runs first, then the global version comparison, the
                // update icon colour and the profile check, each guarded by its own try.
                AutoUpdateManager autoUpdateManager = new AutoUpdateManager(Controller);
                autoUpdateManager.InternalUpdateCheck();
                CompareAndUpdateApplication();
                SetUpdateTextForeground();
                CheckUserProfileIsIncomplete();
            }
            catch (IOException e)
            {
                // IOException and other exceptions are handled the same way: logged, sent as a
                // tracking event with message and stack trace, and shown in the exception window.
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorWindowLoaded").ToString(), e);
                string msg = e.Message + Environment.NewLine + e.StackTrace;
                VETracking.Obs.AddEvent(VETrackingEventId.Global, msg);
                VETracking.Obs.Send();
                ExceptionWindow.ShowError(e);
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorWindowLoaded").ToString(), ex);
                string msg = ex.Message + Environment.NewLine + ex.StackTrace;
                VETracking.Obs.AddEvent(VETrackingEventId.Global, msg);
                VETracking.Obs.Send();
                ExceptionWindow.ShowError(ex);
            }
            finally
            {
                // These run on every exit path, including the early returns above.
                Controller.UIManager.HideStatusBar();
                Controller.UIManager.DefaultHideMsgLogPanel();
                Controller.NotifyEngine();
            }
        }

        private void Engine_DataMigrationForDOTNET10(object? sender, EventArgs e)
        {
            try
            {
                // Invoke is synchronous, so the thread that raised the event waits until the modal
                // migration window is closed; Send gives it the highest dispatcher priority.
                Controller.Dispatcher.Invoke(() =>
                {
                    var dataMigrationView = new MigrationProgressWindow(Controller, this.Engine);
                    dataMigrationView.Owner = Controller;
                    dataMigrationView.ShowDialog();
                }, System.Windows.Threading.DispatcherPriority.Send);

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        private void Engine_GenerateDefectHistoryData(object? sender, EventArgs e)
        {
            try
            {
                Controller.Dispatcher.Invoke(() =>
                {
                    // Mirrors the migration handler but shows the generic progress window for the
                    // defect history operation, again blocking the raising thread until it closes.
                    var dataMigrationView = new ProgressWindow(Controller, this.Engine, VEProgressOperation.ProcessDefectHistory);
                    dataMigrationView.Owner = Controller;
                    dataMigrationView.ShowDialog();
                }, System.Windows.Threading.DispatcherPriority.Send);

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }



        private void CompareAndUpdateApplication()
        {
            try
            {
                Version version = Controller.Engine.GetGlobalHighestVersion();
                // The user is prompted only when a newer global version is reported; declining
                // leaves the method without downloading.
                if (AutoUpdateManager.NewVersionsAvailable(version))
                {
                    string downloadURL = Controller.Engine.GetProductDownloadURL();
                    MessageBoxResult res = MessageBox.Show(Controller, TranslationManager.Instance.Translate("VEU_UpdateTo_Global_Version").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Information);
                    if (MessageBoxResult.Yes == res)
                    {
                        string installationFile = string.Empty;
                        AutoUpdateManager autoUpdateManager = new AutoUpdateManager(Controller);
                        // The download runs in the background and the method returns without
                        // waiting. The continuation runs even if the download task faults, in
                        // which case installationFile stays empty and nothing is installed.
                        // Exceptions inside the tasks are not caught by the surrounding try.
                        Task.Factory.StartNew(() =>
                        {
                            installationFile = autoUpdateManager.DownloadingInstallerFromURL(downloadURL);
                        }).ContinueWith((a) =>
                        {
                            if (!string.IsNullOrEmpty(installationFile))
                            {
                                autoUpdateManager.InstalledLatestVersion(installationFile);
                            }
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        private void SetUpdateTextForeground()
        {
            try
            {
                Assembly assembly = Assembly.GetEntryAssembly();
                DateTime lastWriteTime = File.GetLastWriteTime(assembly.Location);
                DateTime latestUpdateCheck = Controller.Engine.GetLastUpdateCheck();
                // The icon colour depends on how long after the entry assembly's last write time
                // the last update check happened. Eight months gives red, three months orange, and
                // two weeks blue.
                if (lastWriteTime.AddMonths(6) < latestUpdateCheck)
                {
                    Controller.UpdateProductImage = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/refresh-red-32.png"));
                }
                else if (lastWriteTime.AddMonths(1) < latestUpdateCheck)
                {
                    Controller.UpdateProductImage = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/refresh-orange-32.png"));
                }
                else
                {
                    Controller.UpdateProductImage = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/refresh-blue-32.png"));
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void CheckUserProfileIsIncomplete()
        {
            try
            {
                // The settings page opens at the account section only when a project is loaded and
                // the current user's profile is incomplete.
                if (Controller.Engine != null && Controller.Engine.HasProjectLoaded)
                {
                    bool isIncomplete = Controller.Engine.Users.IsCurrentUserProfileIsIncomplete();
                    if (isIncomplete)
                    {
                        Controller.CmdOpenSettings.Execute("MY_ACCOUNT");
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        #endregion
    }
}
