/*
 * Drives a multi-page wizard window that either creates a new project or edits the source-code
 * location of an existing one. In create mode, the loaded window first runs a background check of
 * rights on the master database. A failed check disables the database-based language buttons, and
 * a passed check calls LoadData; other modes call LoadData directly. The language buttons set the
 * current language, file extension or database type, and the property setters push each value to
 * the child selection controls. A separate VE-Log path uses two thread-pool work items that share
 * a completion flag: one animates a progress value, while the other downloads and opens a
 * support-log project on the UI thread.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Media.Imaging;
using ActiproSoftware.Windows.Controls.Wizard;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.Repository;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.Engine.VELog;
using Talmerex.VisualExpert.UI.Model;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for CreateProjectWizard.xaml
    /// </summary>
    public partial class CreateProjectWizard : Window, INotifyPropertyChanged
    {

        #region Filter Constants
        /// <summary>
        /// Set by FileSelectPage_Loaded to the wizard page that raised its Loaded event.
        /// </summary>
        private WizardPage backToPage = null;
        private bool _allowPb;
        private bool _allowSybase;
        private bool _allowTSql;
        private bool _allowOracle;
        private bool _allowDotnet;
        #endregion

        /// <summary>
        /// Assigned only by the edit-source constructor, after the chained constructor has
        /// finished, so it is still null while that constructor's body runs.
        /// </summary>
        protected VESourceCodeLocation UpdateSourceCodeLocation = null;
        private System.Threading.CancellationTokenSource tokenSource = null;
        /// <summary>
        /// Chains to the mode constructor with Mode.EditSource, so the page selection and
        /// InitializeComponent happen before the location is stored.
        /// </summary>
        public CreateProjectWizard(VEEngine engine, VESourceCodeLocation sourceCodeLocation)
            : this(engine, Mode.EditSource)
        {
            this.UpdateSourceCodeLocation = sourceCodeLocation;
        }
        /// <summary>
        /// Stays All until a language button picks a language through
        /// CurrentSourceLocationLanguage, whose setter also updates the child controls.
        /// </summary>
        private VELanguage _currentSourceLocationLanguage = VELanguage.All;
        /// <summary>
        /// Only the pbTargetTFS, pbTargetGit and pbTargetSVN buttons set this to true. The other
        /// source-control buttons set it to false, and the remaining buttons leave it as it was.
        /// </summary>
        public bool IsPBTargetSourceControlSelected { get; set; }
        /// <summary>
        /// Both progress objects are created in the constructor before DataContext and
        /// InitializeComponent, so XAML bindings to them resolve on first load.
        /// </summary>
        public VEProgressInfoUI ProgressBar { get; set; }
        public VEProgressInfoUI VELogProgresInfo { get; set; }

        /// <summary>
        /// Filled from VEEditionTools.Language in the constructor.
        /// </summary>
        public VELanguage ExpressEditionLanguage { get; set; }
        /// <summary>
        /// Anything other than VELanguage.All means the edition is limited to that single language.
        /// </summary>
        public bool IsExpressEdition
        {
            get { return ExpressEditionLanguage != VELanguage.All; }
        }

        /// <summary>
        /// Engine
        /// </summary>
        public VEEngine Engine
        {
            get { return this._engine; }
        }
        /// <summary>
        /// Chooses the starting page in the constructor and whether Window_Loaded runs the role
        /// check or loads data at once.
        /// </summary>
        public Mode EditorMode { get; set; }
        /// <summary>
        /// In Edit Mode, Check the changes
        /// </summary>
        public bool NeedToStartNewAnalyse
        {
            get
            {
                // IsChecked is a nullable bool, so an indeterminate (null) state and an unchecked
                // state both give false; only an explicit true starts a new analysis.
                if (this.rbAnalysis.IsChecked == null)
                    return false;
                else if (this.rbAnalysis.IsChecked == true)
                    return true;
                return false;
            }
        }

        private VEEngine _engine = null;
        /// <summary>
        /// Used by the background role check to record connection failures in the main window's
        /// message log.
        /// </summary>
        private WPFConsole.MainWindow _mainController = (WPFConsole.MainWindow)Application.Current.MainWindow;

        /// <summary>
        /// Created empty in the constructor; the property setter lets bindings or callers swap the
        /// whole collection.
        /// </summary>
        public ObservableCollection<VESourceCodeLocationBase> SourceCodeLocations { get; set; }
        /// <summary>
        /// Default project file path, built under the shared application-data folder.
        /// </summary>
        private string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Talmerex\VisualExpert\Projects\newProject.pad";

        System.Text.StringBuilder sbFilterType = new System.Text.StringBuilder();
        /// <summary>
        /// Its DoWork and RunWorkerCompleted handlers are attached once in the constructor, and it
        /// is started only from Window_Loaded in create mode.
        /// </summary>
        private System.ComponentModel.BackgroundWorker _workerDBRole = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// Defaults to version 1.0 until the setter below assigns another value.
        /// </summary>
        private System.Version _currentSourceLocationVersion = new System.Version(1, 0);
        public System.Version CurrentSourceLocationVersion
        {
            get { return this._currentSourceLocationVersion; }
            // The setter writes the version to every file explorer, PowerBuilder target control
            // and the TFS connection control, so they all filter by the same version. It touches
            // named XAML controls, so it works only after InitializeComponent. Writing the backing
            // field directly would leave those controls out of step.
            set
            {
                this._currentSourceLocationVersion = value;
                this.FolderAndFileSelection.VersionSelected = this._currentSourceLocationVersion;
                this.PowerBuilderTarget.VersionSelected = this._currentSourceLocationVersion;
                this.TFSFileExplorer.VersionSelected = this._currentSourceLocationVersion;
                this.GitFileExplorer.VersionSelected = this._currentSourceLocationVersion;
                this.SVNFileExplorer.VersionSelected = this._currentSourceLocationVersion;
                this.ucTFSConn.VersionSelected = this._currentSourceLocationVersion;
                this.TFSPowerBuilderTarget.VersionSelected = this._currentSourceLocationVersion;
                this.GitPowerBuilderTarget.VersionSelected = this._currentSourceLocationVersion;
                this.SVNPowerBuilderTarget.VersionSelected = this._currentSourceLocationVersion;
            }
        }
        public VELanguage CurrentSourceLocationLanguage
        {
            get { return this._currentSourceLocationLanguage; }
            // Pushes the language to the folder/file selector, the TFS, Git and SVN explorers, the
            // TFS connection control and the three source-control PowerBuilder target controls.
            set
            {
                this._currentSourceLocationLanguage = value;
                this.FolderAndFileSelection.VELanguageSelected = this._currentSourceLocationLanguage;
                this.TFSFileExplorer.VELanguageSelected = this._currentSourceLocationLanguage;
                this.GitFileExplorer.VELanguageSelected = this._currentSourceLocationLanguage;
                this.SVNFileExplorer.VELanguageSelected = this._currentSourceLocationLanguage;
                this.ucTFSConn.VELanguageSelected = this._currentSourceLocationLanguage;
                this.TFSPowerBuilderTarget.VELanguageSelected = this._currentSourceLocationLanguage;
                this.GitPowerBuilderTarget.VELanguageSelected = this._currentSourceLocationLanguage;
                this.SVNPowerBuilderTarget.VELanguageSelected = this._currentSourceLocationLanguage;
            }
        }

        private string _currentSourceLocationExtension = ".*";
        public string CurrentSourceLocationExtension
        {
            get { return this._currentSourceLocationExtension; }
            // Updates the mask only on the four file-explorer controls; for example, the sqlfolder
            // button sets ".sql" on all four of them.
            set
            {
                this._currentSourceLocationExtension = value;
                this.FolderAndFileSelection.Mask = this._currentSourceLocationExtension;
                this.TFSFileExplorer.Mask = this._currentSourceLocationExtension;
                this.GitFileExplorer.Mask = this._currentSourceLocationExtension;
                this.SVNFileExplorer.Mask = this._currentSourceLocationExtension;
            }
        }
        /// <summary>
        /// Has no backing field; it reads and writes the database connection control directly.
        /// </summary>
        public DatabaseType DatabaseTypeSelected
        {
            get { return this.ucdbConn.DatabaseSelected; }
            set { this.ucdbConn.DatabaseSelected = value; }
        }

        /// <summary>
        /// Gets or sets whether the wizard must be in loading mode or not
        /// </summary>
        private bool isLoading = false;
        public bool IsLoading
        {
            get { return this.isLoading; }
            // Raises a property change notification so that bindings on IsLoading refresh when the
            // value is set.
            set
            {
                this.isLoading = value;
                this.OnPropertyChanged("IsLoading");
            }
        }

        /// <summary>
        /// New project wizard
        /// </summary>
        /// <param name="engine">engine to use</param>
        public CreateProjectWizard(VEEngine engine, CreateProjectWizard.Mode editorMode)
        {
            // Any exception during setup is traced and shown in an error window, and construction
            // then returns normally rather than failing.
            try
            {
                // Resets the previous tracking event state before recording that the wizard
                // opened, so this event does not carry over earlier state.
                VETracking.Obs.ResetThePrevEventIdStatus();
                VETracking.Obs.AddEvent(VETrackingEventId.DB_WIZARD_OPENED, "", false);
                this._engine = engine;

                //Get the Current Mode
                this.EditorMode = editorMode;
                this.SourceCodeLocations = new ObservableCollection<VESourceCodeLocationBase>();
                // The handlers are attached only here; calling RunWorkerAsync again while the
                // worker is still busy throws InvalidOperationException.
                this._workerDBRole.DoWork += _workerDBRole_DoWork;
                this._workerDBRole.RunWorkerCompleted += _workerDBRole_RunWorkerCompleted;

                this.ProgressBar = new Talmerex.VisualExpert.UI.Model.VEProgressInfoUI();
                
                this.VELogProgresInfo = new Talmerex.VisualExpert.UI.Model.VEProgressInfoUI();
                // The log progress starts at 0 out of 1; the VE-Log loop shows its own percentage.
                IVEProgressReporterHelper.SetProgress(this.VELogProgresInfo, 0, 1);
                // DataContext is set before InitializeComponent, so bindings in the XAML resolve
                // against this window as soon as it is created.
                this.DataContext = this;
                // Creates the named controls; the version, language and extension setters depend
                // on them existing.
                InitializeComponent();

                // Doesn't allow to go through the wizard when it isn't loaded.
                this.IsEnabled = false;

                //Disabling the "Run once" button.
                SchedulerControl.rbScheduleOnce.IsEnabled = false;

                // Any value other than VELanguage.All makes IsExpressEdition true.
                this.ExpressEditionLanguage = Talmerex.VisualExpert.Engine.Tools.VEEditionTools.Language;
                // Create mode opens on the database-role check page, while every other mode opens
                // directly on language selection.
                if (EditorMode == Mode.CreateProject)
                {
                    LangSelectPage.IsSelected = false;
                    DbRoleCheckPage.IsSelected = true;
                }
                else
                {
                    DbRoleCheckPage.IsSelected = false;
                    LangSelectPage.IsSelected = true;
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                ExceptionWindow.ShowError(ex);
            }
        }
        /// <summary>
        /// Loads wizard Data
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // In create mode, LoadData runs only from the worker's completion handler, and only
            // when the role check succeeds.
            if (EditorMode == Mode.CreateProject)
            {
                // We check the database role
                this._workerDBRole.RunWorkerAsync();
            }
            else
            {
                this.LoadData();
            }
        }

        /// <summary>
        /// Checks the database connection rights
        /// </summary>
        private void _workerDBRole_DoWork(object sender, DoWorkEventArgs e)
        {
            // We check for the project if everything seems to work
            bool result = false;
            try
            {
                // Any exception from parsing the master connection string or from the connection
                // check skips the assignment below, so result stays false.
                SqlConnectionStringBuilder mdCS = new SqlConnectionStringBuilder(VEDBConfig.MasterDatabaseCS);
                mdCS.InitialCatalog = string.Empty; // The GRANT or REVOKE statement doesn't support a two-part database naming convention for database objects.
                VEDatabaseHelper.CheckConnectionForMD(mdCS.ConnectionString, true);
                result = true;
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so RunWorkerCompleted gets a null
                // Error and a false Result.
                this._mainController.MessageLogManager.AddMessageLog("CheckDatabaseConnection", ex);
            }
            // Always set, because every exception above is caught, so the completion handler
            // always receives a bool.
            e.Result = result;
        }

        private void _workerDBRole_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // DoWork always stores a bool and catches its own exceptions, so this unboxing cast
            // receives a value.
            bool status = (bool)e.Result;
            if (!status)
            {
                // On failure, the progress area is hidden and the error panel is shown. The
                // database-dependent buttons are then disabled, with disabled images where one is
                // given, and LoadData is not called.
                this.progressGrid.Visibility = System.Windows.Visibility.Hidden;
                this.ErrorMessagePanel.Visibility = System.Windows.Visibility.Visible;

                this.cmdPB.IsEnabled = false;
                this.cmdPBImage.Source = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Language_Selection_PB_Disabled.png", UriKind.RelativeOrAbsolute));

                this.cmdSql.IsEnabled = false;
                this.cmdSqlImage.Source = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Language_Selection_SQLSERVER_Disabled.png", UriKind.RelativeOrAbsolute));

                this.cmdOracle.IsEnabled = false;
                this.cmdOracleImage.Source = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Language_Selection_PLSQL_Disabled.png.png", UriKind.RelativeOrAbsolute));

                this.cmdSybase.IsEnabled = false;

                // Because DoWork catches its exceptions, e.Error is null here and the event detail
                // is an empty string.
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Error_Failed, e.Error?.ToString() ?? string.Empty, false);
            }
            else //proceed to load wizard data---
            {
                // Loads the wizard data only after a successful role check.
                LoadData();
            }
        }


        /// <summary>
        /// Removes the selected item
        /// </summary>
        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            // Delegates to the folder-and-file selector, which removes its own selected item.
            FolderAndFileSelection.RemoveItem();
        }

        #region Storage Creation

        /// <summary>
        /// Occurs when project database is not found.
        /// </summary>
        private void objproj_CreateDatabaseEvent(DatabaseCreationArgs  arg)
        {
            // Always allows the storage to be created when the project database is missing.
            arg.CanCreateStorage = true;
        }

        #endregion

        /// <summary>
        /// Occurs when a language is selected.
        /// </summary>
        private void CommandSelect_Click(object sender, RoutedEventArgs e)
        {
            // VELogBtn is matched by reference. Every later branch casts sender to CommandButton
            // and matches on its Name, taking the first match, and an unknown name changes
            // nothing.
            if (sender == this.VELogBtn)
            {
                this.CurrentSourceLocationLanguage = VELanguage.All;
                this.CurrentSourceLocationExtension = ".*";
            }
            else if (((CommandButton)sender).Name == "OracleFolder")
            {
                this.CurrentSourceLocationLanguage = VELanguage.Pl_Sql;
                this.CurrentSourceLocationExtension = ".plsql";
            }
            else if (((CommandButton)sender).Name == "OracleDB")
            {
                // The database buttons change only the database type and leave the language and
                // extension as they were.
                this.DatabaseTypeSelected = DatabaseType.Oracle;
            }
            else if (((CommandButton)sender).Name == "SQLdb")
            {
                this.DatabaseTypeSelected = DatabaseType.SqlServer;
            }
            else if (((CommandButton)sender).Name == "sqlfolder")
            {
                this.CurrentSourceLocationLanguage = VELanguage.SqlServer;
                this.CurrentSourceLocationExtension = ".sql";
            }
            else if (((CommandButton)sender).Name == "sqlfile")
            {
                // Sets only the extension and keeps whatever language an earlier button chose.
                this.CurrentSourceLocationExtension = ".sql";
            }
            else if (((CommandButton)sender).Name == "DotNetFolder")
            {
                this.CurrentSourceLocationLanguage = VELanguage.CSharp;
                this.CurrentSourceLocationExtension = ".dll";
            }
            else if (((CommandButton)sender).Name == "folder")
            {
                this.CurrentSourceLocationLanguage = VELanguage.All;
                this.CurrentSourceLocationExtension = ".*";
            }
            else if (((CommandButton)sender).Name == "file" || ((CommandButton)sender).Name == "cmdTextfiles")
            {
                this.CurrentSourceLocationLanguage = VELanguage.All;
                this.CurrentSourceLocationExtension = ".*";
                // Points the file page's Back button at the language page for these two buttons
                // only.
                this.FileSelectPage.PreviousPage = this.LangSelectPage;
            }

            #region Power Builder
            //---PowerBuilder
            else if (((CommandButton)sender).Name == "pbfolder")
            {
                // pbfolder and pbfile set identical values.
                this.CurrentSourceLocationLanguage = VELanguage.PowerBuilder;
                this.CurrentSourceLocationExtension = ".pbl";
            }
            else if (((CommandButton)sender).Name == "pbfile")
            {
                this.CurrentSourceLocationLanguage = VELanguage.PowerBuilder;
                this.CurrentSourceLocationExtension = ".pbl";
            }
            //TFS sources
            else if (((CommandButton)sender).Name == "tfsServerPLSQL")
            {
                this.CurrentSourceLocationLanguage = VELanguage.Pl_Sql;
                this.CurrentSourceLocationExtension = ".plsql";
                // The source-control buttons also reset the PowerBuilder target flag. For example,
                // tfsServerPLSQL gives Pl_Sql, ".plsql" and false.
                this.IsPBTargetSourceControlSelected = false;
            }
            else if (((CommandButton)sender).Name == "tfsServerTSQL")
            {
                this.CurrentSourceLocationLanguage = VELanguage.SqlServer;
                this.CurrentSourceLocationExtension = ".sql";
                this.IsPBTargetSourceControlSelected = false;
            }
            else if (((CommandButton)sender).Name == "tfsServerDotNet")
            {
                this.CurrentSourceLocationLanguage = VELanguage.CSharp;
                this.CurrentSourceLocationExtension = ".dll";
                this.IsPBTargetSourceControlSelected = false;
            }
            //GIT
            else if (((CommandButton)sender).Name == "plFolderGit")
            {
                this.CurrentSourceLocationLanguage = VELanguage.Pl_Sql;
                this.CurrentSourceLocationExtension = ".plsql";
                this.IsPBTargetSourceControlSelected = false;
            }
            else if (((CommandButton)sender).Name == "plFolderSVN")
            {
                this.CurrentSourceLocationLanguage = VELanguage.Pl_Sql;
                this.CurrentSourceLocationExtension = ".plsql";
                this.IsPBTargetSourceControlSelected = false;
            }
            else if (((CommandButton)sender).Name == "tsFolderGit")
            {
                this.CurrentSourceLocationLanguage = VELanguage.SqlServer;
                this.CurrentSourceLocationExtension = ".sql";
                this.IsPBTargetSourceControlSelected = false;
            }
            else if (((CommandButton)sender).Name == "tsFolderSVN")
            {
                this.CurrentSourceLocationLanguage = VELanguage.SqlServer;
                this.CurrentSourceLocationExtension = ".sql";
                this.IsPBTargetSourceControlSelected = false;
            }
            else if (((CommandButton)sender).Name == "pbTargetTFS")
            {
                this.CurrentSourceLocationLanguage = VELanguage.PowerBuilder;
                this.CurrentSourceLocationExtension = ".pbl";
                // Only the target-based PowerBuilder buttons set the flag to true; the pbFolder
                // buttons below set it to false.
                this.IsPBTargetSourceControlSelected = true;
            }
            else if (((CommandButton)sender).Name == "pbTargetGit")
            {
                this.CurrentSourceLocationLanguage = VELanguage.PowerBuilder;
                this.CurrentSourceLocationExtension = ".pbl";
                this.IsPBTargetSourceControlSelected = true;
            }
            else if (((CommandButton)sender).Name == "pbTargetSVN")
            {
                this.CurrentSourceLocationLanguage = VELanguage.PowerBuilder;
                this.CurrentSourceLocationExtension = ".pbl";
                this.IsPBTargetSourceControlSelected = true;
            }
            else if (((CommandButton)sender).Name == "pbFolderTFS")
            {
                this.CurrentSourceLocationLanguage = VELanguage.PowerBuilder;
                this.CurrentSourceLocationExtension = ".pbl";
                this.IsPBTargetSourceControlSelected = false;
            }
            else if (((CommandButton)sender).Name == "pbFolderGit")
            {
                this.CurrentSourceLocationLanguage = VELanguage.PowerBuilder;
                this.CurrentSourceLocationExtension = ".pbl";
                this.IsPBTargetSourceControlSelected = false;
            }
            else if (((CommandButton)sender).Name == "pbFolderSVN")
            {
                this.CurrentSourceLocationLanguage = VELanguage.PowerBuilder;
                this.CurrentSourceLocationExtension = ".pbl";
                this.IsPBTargetSourceControlSelected = false;
            }
            #endregion
        }

        private void FileSelectPage_Loaded(object sender, RoutedEventArgs e)
        {
            // Records the page that raised Loaded; the cast throws if the sender is not a
            // WizardPage.
            backToPage = (WizardPage)sender;
        }

        #region VE-Log
        /// <summary>
        /// Occurs when VE Log button is pressed.
        /// </summary>
        private void VELogBtn_Click(object sender, RoutedEventArgs e)
        {
            // The try block covers only the setup. Exceptions thrown inside the queued work items
            // are not caught here.
            try
            {
                //get the values---
                string key = VELogKey.Text;
                string logFileId = VELogFileId.Text;
                VELogArgument requestLogFile = new VELogArgument();
                    // The Guid constructor throws FormatException when the key text is not a valid
                    // GUID; the catch below reports it and nothing is queued.
                    requestLogFile.Key = new Guid(key);
                    requestLogFile.FileIdOrFilePath = logFileId;

                    // A local captured by both work items: the second sets it, and the first polls
                    // it to stop its loop.
                    bool isCompleted = false;
                    // Taken on the clicking UI thread, so the second work item can run the
                    // download back on that thread.
                    System.Windows.Threading.Dispatcher dispacher = System.Windows.Threading.Dispatcher.CurrentDispatcher;

                    ThreadPool.QueueUserWorkItem((x) =>
                    {
                        // The progress loop runs on its pool thread (VELogProgresInfo marshals each
                        // write to the UI thread), so the UI thread stays free for the download
                        // dispatched by the second work item, which sets isCompleted.
                            while (!isCompleted)
                            {
                                VELogProgresInfo.Title = GetLocalizedString("VEU_VELogDownloading");
                                Thread.Sleep(500);
                                // Progress advances by 2 percent every 500 ms, so it goes from 0 to 100
                                // in about 50 steps (around 25 s) and then wraps back to 0.
                                if (VELogProgresInfo.CompletedPercentage >= 100)
                                {
                                    VELogProgresInfo.CompletedPercentage = 0;
                                }
                                VELogProgresInfo.CompletedPercentage += 2;
                            }
                            // Reached up to about 500 ms after isCompleted is set. About 1000 ms
                            // after setting it, the second item overwrites this title with the
                            // completion text, so the completion text usually ends up shown last.
                            VELogProgresInfo.Title = GetLocalizedString("EntryPoint_StatusReady");

                    });

                    ThreadPool.QueueUserWorkItem((x) =>
                    {
                        // Invoke blocks this pool thread until the dispatched body returns on the
                        // UI thread.
                        dispacher.Invoke(() =>
                        {
                                // The engine downloads and decrypts the support log and rebuilds its
                                // project (VELogManager.GetVELog); a key or file id that yields no
                                // project shows an error and returns from the dispatched body. The
                                // lines after the Invoke call still run, so isCompleted is set and the
                                // completion text is shown anyway.
                                Talmerex.VisualExpert.Engine.ADO.Project project;
                                // The manager is disposed as soon as GetVELog returns; only the
                                // project it produced is used afterwards.
                                using (VELogManager manager = new VELogManager(requestLogFile, null))
                                {
                                    manager.GetVELog(out project);
                                }
                                if (project == null)
                                {
                                    System.Windows.MessageBox.Show(GetLocalizedString("VEU_VELogErrorForInvalidKey"), "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                                    return;
                                }
                                //--Open the project and start its analysis---
                                this._engine.OpenProject(project);
                                WPFConsole.MainWindow.Controller.CmdRefreshAnalysis.Execute();
                                requestLogFile = null;
                            });
                        isCompleted = true;
                        // Waits one second after releasing the progress loop before showing the
                        // completion text.
                        Thread.Sleep(1000);
                        VELogProgresInfo.Title = GetLocalizedString("VEU_VELogCompletedGenerateDocument");

                    });
            }
            catch (Exception ex)
            {
                // Handles setup failures, such as an invalid key, by tracing them and showing the
                // message.
                VETraceHelper.WriteException(ex);
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                // Runs on both the success and the failure path, so the button is disabled after
                // any press.
                this.VELogBtn.IsEnabled = false;
            }
        }

        #endregion
        /// <summary>
        /// Occurs when ProjectName page is loaded.
        /// </summary>
        private void ProjectName_Loaded(object sender, RoutedEventArgs e)
        {
            // Fills in the default name only when the box is empty, so a name typed earlier
            // survives a return to this page.
            if (string.IsNullOrEmpty(this.txtProjName.Text))
                this.txtProjName.Text = Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_NewProj").ToString();
        }

        private void wizard_Loaded(object sender, RoutedEventArgs e)
        {
            // Translate returns an object, hence the ToString calls; the arrow characters are
            // added to the Next and Back captions only.
            wizard.NextButtonText = Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_btnNext").ToString() + ">";
            wizard.CancelButtonText = Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_Cancel").ToString();
            wizard.BackButtonText = "<" + Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_Back").ToString();
            wizard.FinishButtonText = Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_Finish").ToString();
        }
    }
}
