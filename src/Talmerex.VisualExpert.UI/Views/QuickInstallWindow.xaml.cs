/*
 * Sets up the database when the application is first configured, showing progress in this window.
 * On load it either installs a local database engine on one background worker or starts building
 * the master database straight from the given connection string. The install worker returns a
 * connection string, and its completion handler passes it to the database worker, which creates or
 * migrates the master database, connects the engine and installs samples. MainProgress, bound by
 * the XAML, tracks overall progress out of 100, and Progress tracks the current sub-task. Each
 * completion handler turns failures into message boxes, error windows and tracking events, then
 * closes the window.
 */
using Talmerex.VisualExpert.Common.Tools;
using System;
using System.ComponentModel;
using System.Security.Principal;
using System.Windows;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.Model;
using System.Diagnostics;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.ADO;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Install;
using Talmerex.VisualExpert.Engine.Repository;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.Engine.Analysis;


namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for QuickInstallWindow.xaml
    /// </summary>
    public partial class QuickInstallWindow : Window
    {
        /// <summary>
        /// Gets or sets the main progress.
        /// </summary>
        /// <value>The main progress.</value>
        public VEProgressInfoUI MainProgress { get; set; }

        /// <summary>
        /// Gets or sets the progress.
        /// </summary>
        /// <value>The progress.</value>
        public VEProgressInfoUI Progress { get; set; } // called by the xaml
        /// <summary>
        /// The constructor wires each worker's DoWork and RunWorkerCompleted handlers. DoWork runs
        /// off the UI thread. When a worker is started from the UI thread, its completion handler
        /// runs back on the UI thread, so only the completion handlers can touch the window freely.
        /// </summary>
        BackgroundWorker _sqlServerInstallThread = new BackgroundWorker();
        BackgroundWorker _databaseInstallThread = new BackgroundWorker();
        BackgroundWorker _localDBInstallThread = new BackgroundWorker();

        /// <summary>
        /// Window_Loaded uses this flag to choose the path: install a local database first, or use
        /// connectionString directly.
        /// </summary>
        bool createLocalDB;
        string connectionString;
        /// <summary>
        /// Captured once from the license manager. On failure, the completion handlers use it to
        /// choose between returning to the install-database view (when false) and just showing the
        /// error and closing (when true).
        /// </summary>
        bool isTrail;

        /// <summary>
        /// Do our shared initialisation.
        /// </summary>
        public QuickInstallWindow(bool createLocalDB, string connectionString = "")
        {
            // DataContext is set before InitializeComponent so the XAML bindings to MainProgress
            // and Progress resolve as soon as the markup loads. Progress.TotalStep is 1 because
            // every later SetProgress call passes 1 of 1 to mark a sub-task as finished.
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            MainProgress = new VEProgressInfoUI();
            MainProgress.TotalStep = 100;
            Progress = new VEProgressInfoUI();
            Progress.TotalStep = 1;
            DataContext = this;
            this._sqlServerInstallThread.DoWork += new DoWorkEventHandler(_sqlServerInstallThread_DoWork);
            this._sqlServerInstallThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_sqlServerInstallThread_RunWorkerCompleted);
            this._localDBInstallThread.DoWork += new DoWorkEventHandler(_localDBInstallThread_DoWork);
            this._localDBInstallThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_localDBInstallThread_RunWorkerCompleted);
            this._databaseInstallThread.DoWork += new DoWorkEventHandler(_databaseInstallThread_DoWork);
            this._databaseInstallThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_databaseInstallThread_RunWorkerCompleted);
            InitializeComponent();
            this.createLocalDB = createLocalDB;
            this.connectionString = connectionString;
            // Controller returns _mainController, whose field initializer has already run before
            // the constructor body, so the license manager is reachable here.
            isTrail = Controller.LicenseManager.IsTrialEdition;
        }

        /// <summary>
        /// Gets the controller.
        /// </summary>
        /// <value>The controller.</value>
        public WPFConsole.MainWindow Controller
        {
            get
            {
                return this._mainController;
            }
        }

        /// <summary>
        /// A direct cast of the application's main window: it throws InvalidCastException if that
        /// window is some other type, and stays null if there is no main window.
        /// </summary>
        private WPFConsole.MainWindow _mainController = (WPFConsole.MainWindow)System.Windows.Application.Current.MainWindow;

        /// <summary>
        /// Work starts on Loaded so the window and its progress bindings exist before any progress
        /// is reported. Exceptions here are only traced, and the window stays open.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                string mainWindowsFile = VEContextUI.GetVEContextUIMainWindowsFile;
                // The message log panel is hidden only when the file named by
                // GetVEContextUIMainWindowsFile does not exist on disk.
                if (!System.IO.File.Exists(mainWindowsFile))
                {
                    if (Controller != null)
                        Controller.UIManager.HideMsgLogPanel();
                }
                if (createLocalDB)
                {
                    _localDBInstallThread.RunWorkerAsync();
                }
                else
                {
                    StartDatabaseInstallation(connectionString);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Any exception thrown here reaches the completion handler as e.Error. The string stored
        /// in e.Result becomes the connection string that the database worker receives.
        /// </summary>
        private void _localDBInstallThread_DoWork(object sender, DoWorkEventArgs e)
        {
            MainProgress.CurrentStep = 5;
            Progress.Title = TranslationManager.Instance.Translate("VEU_InstallDB").ToString();
            string connString = string.Empty;
            // Major version 5, minor version 1 takes the full instance installer instead of
            // LocalDB.
            if (Environment.OSVersion.Version.Major == 5 && Environment.OSVersion.Version.Minor == 1)
            {
                // WINDOWS XP
                VETraceHelper.Write("INSTALLATION STARTED FOR XP");
                DatabaseInstaller databaseInstaller = new DatabaseInstaller();
                // Passes false in the same slot that the SQL Server worker fills from its bool
                // argument.
                databaseInstaller.InstallNewVisualExpertSQLServerInstance(Progress, false);
                MainProgress.CurrentStep = 15;
                connString = databaseInstaller.GetDefaultConnectionString();
                // The builder parses the default string and rewrites only the Initial Catalog,
                // keeping server and authentication. For example, "Data Source=X;Integrated
                // Security=True" gains "Initial Catalog=VEMASTER". A malformed string throws here.
                SqlConnectionStringBuilder stringbuilder = new SqlConnectionStringBuilder(connString);
                stringbuilder.InitialCatalog = "VEMASTER";
                connString = stringbuilder.ConnectionString;
            }
            else
            {
                var localDBInstaller = new LocalDBInstaller();
                MainProgress.CurrentStep = 15;

                // In this branch, the UI thread closes this window and opens the connection wizard
                // modally. Dispatcher.Invoke blocks the worker until the dialog returns, and
                // connString stays empty.
                if(VERepositoryTypeConfig.HasProductionLicenseWithSqlServer)
                {
                    Dispatcher.Invoke(() => 
                    {
                        this.Close();
                        var dlsDbConnection = new DBConnectionWizardV2();
                        dlsDbConnection.Owner = Controller;
                        dlsDbConnection.ucMasterDBConnction1.DetermineAllAvailableSQLInstance();
                        dlsDbConnection.ShowDialog();
                    });   
                }
                else
                {
                    connString = localDBInstaller.InstallNewLocalDb(Progress);
                }
                
            }
            // The result is set even when connString is empty, so the completion handler always
            // has a non-null result on success.
            e.Result = connString;
            MainProgress.CurrentStep = 25;
            VETraceHelper.Write("ConnString:" + connString);

        }

        /// <summary>
        /// Runs on the UI thread. If the worker failed, the exception type chooses the prompt shown
        /// to the user. Otherwise the returned connection string starts the database worker.
        /// </summary>
        private void _localDBInstallThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                MainProgress.CurrentStep = 40;
                if (e.Error != null)
                {
                    // Admin
                    if (e.Error is VEExceptionNeedAdminRights)
                    {
                        // Checks whether the current Windows account is in the Administrator role.
                        WindowsIdentity identity = WindowsIdentity.GetCurrent();
                        // With no identity, the role check cannot run, so the failure is tracked,
                        // the user is told, and the window closes before any generic handling.
                        if(identity == null)
                        {
                            VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_LocalDBInstallationFails, e.Error.Message);
                            MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_NotFoundWindowUser").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                            Dispatcher.Invoke(() =>
                            {
                                ExceptionWindow.ShowError(e.Error);
                            });
                            this.Close();
                            return;
                        }
                            
                        WindowsPrincipal principal = new WindowsPrincipal(identity);
                        // Non-admins are offered a restart as administrator. Yes closes the window
                        // and restarts the app; No tracks the event and shows the error. Either
                        // way the method returns, skipping the generic handling below. An admin
                        // falls through to it.
                        if (!principal.IsInRole(WindowsBuiltInRole.Administrator))
                        {
                            if (System.Windows.MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_RestartasAdmin").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                            {
                                this.Close();
                                WPFConsole.App.RestartOnAdmininitrator();
                            } else
                            {
                                VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_VEExceptionNeedAdminRights, e.Error.Message);
                                Dispatcher.Invoke(() =>
                                {
                                    ExceptionWindow.ShowError(e.Error);
                                });
                                this.Close();
                            }
                            return;
                        }
                    }
                    // Every error except the early admin-rights returns is traced here, before the
                    // type-specific prompt.
                    VETraceHelper.WriteException(e.Error);
                    // Runtime
                    if (e.Error is VEExceptionNeedComponent)
                    {
                        // need new component
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_VEExceptionNeedComponent, e.Error.Message);
                        // The exception carries ComponentName, used in the prompt, and URL, opened
                        // through the shell when the user answers Yes.
                        VEExceptionNeedComponent ex = (VEExceptionNeedComponent)e.Error;
                        // a popup
                        if (System.Windows.MessageBox.Show(this, "We need to install a component " + ex.ComponentName + ", do you want to download it ?", TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Error) == MessageBoxResult.Yes)
                        {
                            // Go to url
                            Process.Start(new ProcessStartInfo(ex.URL) { UseShellExecute = true });
                        }
                    }
                    else if (e.Error is VEOpenDocumentationException)
                    {
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_VEOpenDocumentationException, e.Error.Message);
                        VEOpenDocumentationException ex = (VEOpenDocumentationException)e.Error;
                        string message = ex.Message + System.Environment.NewLine + "Would you like to open the Help Manual for more details ?";
                        if (System.Windows.MessageBox.Show(this, message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Error) == MessageBoxResult.Yes)
                        {
                            // A null parent is allowed; ShowHelp opens the compiled help file at
                            // the page named by the exception's HelpPage.
                            System.Windows.Forms.Help.ShowHelp(null, VEFileSystemHelper.GetCHMPath(), ex.HelpPage);
                        }
                    }
                    else if (e.Error is VEExceptionDBInstallationFails)
                    {
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_VEExceptionDBInstallationFails, e.Error.Message);
                        // The exception carries the installer package path. On Yes, msiexec is
                        // launched through the shell with the "runas" verb, which requests
                        // elevation. The path is quoted so spaces survive: C:\a b\x.msi becomes /i
                        // "C:\a b\x.msi". If the user declines elevation, Process.Start throws and
                        // the outer catch handles it.
                        VEExceptionDBInstallationFails exInstallationFail = e.Error as VEExceptionDBInstallationFails;
                        string pathToMSI = exInstallationFail.DBInstallationPath;
                        string messageBoxText = TranslationManager.Instance.Translate("VEU_DBInstaller_Fails_Message").ToString();
                        // Unlike the other prompts, this message box and the next have no owner
                        // window.
                        if (System.Windows.MessageBox.Show(messageBoxText, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Error) == MessageBoxResult.Yes)
                        {
                            Process dbInstaller = new Process();
                            dbInstaller.StartInfo.UseShellExecute = true;
                            dbInstaller.StartInfo.Verb = "runas";
                            dbInstaller.StartInfo.FileName = "MSIEXEC.EXE";
                            dbInstaller.StartInfo.Arguments = $"/i \"{pathToMSI}\"";
                            dbInstaller.Start();
                        }
                    }
                    else if (e.Error is VEExceptionDBInstallerNotFound)
                    {
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_VEExceptionDBInstallerNotFound, e.Error.Message);
                        string messageBoxText = TranslationManager.Instance.Translate("VEU_DBInstaller_NotFound_Message").ToString();
                        if (System.Windows.MessageBox.Show(messageBoxText, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Error) == MessageBoxResult.Yes)
                        {
                            // On Yes, a fixed download page opens in the default browser through
                            // shell execution.
                            string dlUrl = "https://go.microsoft.com/fwlink/?linkid=853016";
                            System.Diagnostics.Process.Start(new ProcessStartInfo(dlUrl) { UseShellExecute = true });
                        }
                    }
                    else
                    {
                        // Any error type not matched above gets a plain OK box with the translated
                        // prefix followed by the exception message.
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_ErrorInDbWizardInstallation, e.Error.Message);
                        System.Windows.MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_ErrorDbwizardinstallation")?.ToString() + "\n" + e.Error.Message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    // Reached after any of the type-specific prompts. Non-trial editions go back
                    // to the install-database view; trial editions show the error and close.
                    if (!isTrail)
                    {
                        // show the error & go back to the install database view
                        ShowErrorWindowAndGoToSelectPage(e.Error);
                    }
                    else
                    {
                        Dispatcher.Invoke(() =>
                        {
                            ExceptionWindow.ShowError(e.Error);
                        });
                        this.Close();
                    }
                }
                else
                {
                    // start installation
                    StartDatabaseInstallation(e.Result.ToString());
                }
            }
            catch (Exception ex)
            {
                // e.Error ?? ex reports the worker's original error if there was one, and
                // otherwise the exception raised inside this handler.
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_ErrorInDbWizardInstallation, (e.Error ?? ex).Message);
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorInstallSqlserver").ToString(), ex);
                Dispatcher.Invoke(() =>
                {
                    ExceptionWindow.ShowError(ex);
                });
                this.Close();
            }
        }

        /// <summary>
        /// The argument must be a boxed bool; any other value makes the unboxing cast throw, which
        /// surfaces as e.Error.
        /// </summary>
        private void _sqlServerInstallThread_DoWork(object sender, DoWorkEventArgs e)
        {
            bool isLocalDb = (bool)e.Argument;
            Progress.Title = TranslationManager.Instance.Translate("VEU_InstallDB").ToString();
            DatabaseInstaller databaseInstaller = new DatabaseInstaller();
            // The InstallSqlServerManually event is raised on the worker thread. Dispatcher.Invoke
            // blocks until the user answers on the UI thread, so StartManualInstallation is
            // written before the handler returns to the installer.
            databaseInstaller.InstallSqlServerManually += delegate (object X, ManualInstallationEventArgs arg)
            {
                // This wil enter in the dispatcher
                Dispatcher.Invoke(new Action<ManualInstallationEventArgs>((ManualInstallationEventArgs Y) =>
                {
                    // Launch
                    Y.StartManualInstallation = System.Windows.MessageBox.Show(this, "Do you want to install SqlServer manualy ?", "Error", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
                }), arg);
            };
            MainProgress.CurrentStep = 5;
            databaseInstaller.InstallNewVisualExpertSQLServerInstance(Progress, isLocalDb);
            string connString = databaseInstaller.GetDefaultConnectionString();
            SqlConnectionStringBuilder stringbuilder = new SqlConnectionStringBuilder(connString);
            stringbuilder.InitialCatalog = "VEMASTER";
            // Same catalog rewrite as the XP path, so both installers hand the database worker a
            // string pointing at "VEMASTER".
            e.Result = stringbuilder.ConnectionString;
            // Fills the sub-task bar (1 of 1, with TotalStep set to 1) and sets the completion
            // text.
            IVEProgressReporterHelper.SetProgress(Progress, 1, 1, TranslationManager.Instance.Translate("VEU_InstallationComplete").ToString());
        }

        /// <summary>
        /// Unlike the local-install handler, every error here, trial or not, returns to the
        /// install-database view after an OK box.
        /// </summary>
        private void _sqlServerInstallThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_ErrorWhileInstallingSqlserver, e.Error.Message);
                    VETraceHelper.WriteException(e.Error);
                    System.Windows.MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_ErrorDbwizardinstallation")?.ToString() + "\n" + e.Error.Message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    ShowErrorWindowAndGoToSelectPage(e.Error);
                    return;
                }
                else
                {
                    StartDatabaseInstallation(e.Result.ToString());
                }
                MainProgress.CurrentStep = 30;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorInstallSqlserver").ToString(), ex);
                Dispatcher.Invoke(() =>
                {
                    ExceptionWindow.ShowError(ex);
                });
                this.Close();
            }
        }

        /// <summary>
        /// Dispatcher.Invoke called from the UI thread runs synchronously. The error window
        /// therefore appears before the controller switches to the install-database view and this
        /// window closes.
        /// </summary>
        private void ShowErrorWindowAndGoToSelectPage(Exception ex)
        {
            Dispatcher.Invoke(() =>
            {
                ExceptionWindow.ShowError(ex);
            });
            Controller.DatabaseManager.ShowInstallDatabase(null);
            Close();
        }

        /// <summary>
        /// A null argument throws, and the exception surfaces as e.Error. An empty string is not
        /// null and goes on to VEMasterDatabaseSetup.
        /// </summary>
        private void _databaseInstallThread_DoWork(object sender, DoWorkEventArgs e)
        {
            if (e.Argument == null)
                throw new NullReferenceException(TranslationManager.Instance.Translate("VEU_NullConnString").ToString());

            // Sample creation
            MainProgress.CurrentStep = 55;
            string connStr = e.Argument.ToString();
            Progress.Title = TranslationManager.Instance.Translate("VEU_InstallMasterDB").ToString();
            VEMasterDatabaseSetup veMasterDBSetup = new VEMasterDatabaseSetup(connStr);
            VERepositoryStatus status = VERepositoryStatus.NeedCreateDatabase;

            // Only NeedMigrateSchema takes the migration branch. Every other status goes straight
            // to CreateOrUpdateDatabase in the else branch.
            bool isMigrationRequired = VEMasterDatabaseSetup.CheckDatabaseStatus(connStr) == VERepositoryStatus.NeedMigrateSchema;

            if (isMigrationRequired)
            {
                // The whole migration block runs on the UI thread while the worker waits. An
                // exception inside it comes back out of Invoke on the worker and becomes e.Error.
                // If the status is not Ready, DoWork ends without error or result, and this branch
                // never records trial details.
                Dispatcher.Invoke((System.Action)delegate ()
                {
                    MainProgress.CurrentStep = 60;
                    Progress.Title = TranslationManager.Instance.Translate("VEU_MDBMigration").ToString();
                    status = veMasterDBSetup.CreateOrUpdateDatabase(Progress);

                    if (status == VERepositoryStatus.Ready)
                    {
                        try
                        {
                            veMasterDBSetup.CreateOrUpdateDatabase(Progress);
                        }
                        catch (Exception dbEx)
                        {
                            VETraceHelper.WriteException(dbEx);
                            throw;
                        }
                        // The master connection is set before the controller creates the engine,
                        // and the samples are installed into the engine it returns.
                        VEEngine.SetMasterConnection(connStr);

                        VEEngine engine;
                        engine = Controller.EngineManager.CreateEngineAndCheckMigration(Progress);
                        MainProgress.CurrentStep = 75;
                        // install samples
                        Progress.Title = TranslationManager.Instance.Translate("VEU_InstallSample").ToString();
                        SampleInstaller.InstallSamples(Progress, engine);
                        MainProgress.CurrentStep = 85;

                        IVEProgressReporterHelper.SetProgress(Progress, 1, 1, TranslationManager.Instance.Translate("VEU_MDBandSampleReady").ToString());
                    }
                });

                
            }

            else
            {
                // The error window is shown here and the exception is rethrown. The completion
                // handler then shows its own message box for the same failure.
                try 
                {
                    Progress.Title = TranslationManager.Instance.Translate("VEU_CheckingRepoStatus").ToString();
                    MainProgress.CurrentStep = 60;
                    status = veMasterDBSetup.CreateOrUpdateDatabase(Progress);
                    // The returned status is only traced. The steps below run whatever it is.
                    VETraceHelper.Write($"Repository status (_databaseInstallThread_DoWork) : {status}");
                } 
                catch (Exception dbEx) 
                {
                    Dispatcher.Invoke(() =>
                    {
                        ExceptionWindow.ShowError(dbEx);
                    });
                    throw;
                }
                MainProgress.CurrentStep = 65;
                // As in the migration branch, the master connection is set before the engine is
                // created.
                VEEngine.SetMasterConnection(connStr);
                MainProgress.CurrentStep = 75;
                VEEngine engine = Controller.EngineManager.CreateEngineAndCheckMigration(Progress);

                // install samples
                Progress.Title = TranslationManager.Instance.Translate("VEU_InstallSample").ToString();
                SampleInstaller.InstallSamples(Progress, engine);
                MainProgress.CurrentStep = 85;

                IVEProgressReporterHelper.SetProgress(Progress, 1, 1, TranslationManager.Instance.Translate("VEU_MDBandSampleReady").ToString());

                // The installation date is stored as local time before the engine records trial
                // details and then sets trial status.
                VETrialConfig.SetInstallationDate(DateTime.Now);
                engine.AddUpdateTrialDetails();
                engine.SetTrialStatus();
            }
        }
        


        /// <summary>
        /// Runs on the UI thread after the database worker finishes. Errors close the window,
        /// sometimes returning to the install-database view. Success routes the user to an existing
        /// project or to creating a new one.
        /// </summary>
        private void _databaseInstallThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                MainProgress.CurrentStep = 90;
                if (e.Error != null)
                {
                    if (e.Error is VECustomException)
                    {
                        VECustomException CustomError = (VECustomException)e.Error;
                        // An access-violation custom error gets only the OK box and a close: it is
                        // not traced and does not return to the install-database view.
                        if (CustomError.ExceptionType == ExceptionType.AccessVioletion)
                        {
                            System.Windows.MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_ErrorDbwizardinstallation")?.ToString() + "\n" + e.Error.Message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                            Close();
                            return;
                        }  
                    }
                    
                    VETraceHelper.WriteException(e.Error);
                    System.Windows.MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_ErrorDbwizardinstallation")?.ToString() + "\n" + e.Error.Message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    if (!isTrail)
                    {
                        // show the error & go back to the install database view
                        ShowErrorWindowAndGoToSelectPage(e.Error);
                    }
                    else
                    {
                        Dispatcher.Invoke(() =>
                        {
                            ExceptionWindow.ShowError(e.Error);
                        });
                        this.Close();
                    }
                    return;
                }
                
                if (e.Result != null && e.Result == (object)"MIGRATIONERROR")
                {
                    Close();
                    return;
                }

                MainProgress.CurrentStep = 100;
                // Sample projects are excluded, so the samples just installed do not count. The
                // query is deferred and runs when Count() is called below, after the window has
                // closed.
                var listProject = Controller.Engine.Projects.GetAllProjectsForCurrentUser().Where(x => x.IsSampleProject != true);

                // This window closes before the main window's wait indicator is shown.
                Close();

                Controller.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Create_Open_Project_WaitIndicator_Message1").ToString();
                Controller.ShowWaitIndicator(true);

                // Any non-sample project opens the open-project command. Otherwise getting-started
                // runs and then create-project, each in its own synchronous dispatch, in that
                // order.
                if (listProject.Count() > 0)
                {
                    Dispatcher.Invoke((System.Action)(() => Controller.CmdOpenProject.Execute()));
                }
                else
                {
                    Dispatcher.Invoke((System.Action)(() => Controller.CmdGettingStarted.Execute()));
                    Dispatcher.Invoke((System.Action)(() => Controller.CmdCreateProject.Execute()));
                }

                // The notification service is restarted last, after the project command has been
                // dispatched.
                Controller.Engine.Scheduler.RestartNotificationService();
            }
            catch (Exception ex)
            {
                // Failures in the success path are added to the controller's message log, shown in
                // an error window, and the window closes.
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorDbwizardinstallsqlcompleted").ToString(), ex);
                Dispatcher.Invoke(() =>
                {
                    ExceptionWindow.ShowError(ex);
                });
                this.Close();
            }
        }

        /// <summary>
        /// Used by Window_Loaded and by both install completion handlers. RunWorkerAsync throws
        /// InvalidOperationException if the database worker is already busy.
        /// </summary>
        private void StartDatabaseInstallation(string connectionString)
        {
            _databaseInstallThread.RunWorkerAsync(connectionString);
        }
    }
}
