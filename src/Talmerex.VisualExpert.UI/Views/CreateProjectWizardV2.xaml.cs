/*
 * A window that creates a new project or edits a source location, depending on the mode given to
 * its constructor. The constructor hooks up a background worker, makes the window its own
 * DataContext, loads the XAML, disables the window and picks the first wizard page from the mode.
 * When the window loads in CreateProject mode, the worker tests a server-level connection built
 * from the master database connection string. It calls LoadData only if that test succeeds;
 * otherwise it shows an error panel and disables the language buttons. Other modes call LoadData
 * at once. The language, version and extension setters push each new value to a group of explorer
 * and target controls.
 */
using Talmerex.VisualExpert.Engine;
using System;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using DevExpress.Xpf.Core;
using System.Threading;
using WPFConsole;
using System.ComponentModel;
using Talmerex.VisualExpert.UI;
using Talmerex.VisualExpert.UI.UserControls;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using System.Collections.ObjectModel;
using System.Text;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.Engine.Repository;
using System.Windows.Interop;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.SourceCode;
using Microsoft.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;
using System.Data.Odbc;
using Talmerex.VisualExpert.Engine.Tools;
using System.Windows.Forms;
using VESourceCodeLocationBase = Talmerex.VisualExpert.Engine.SourceCode.Localization.VESourceCodeLocationBase;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Application = System.Windows.Application;

namespace Talmerex.VisualExpert.UI.Views
{
    public partial class CreateProjectWizardV2 : Window, INotifyPropertyChanged
    {

        #region Fields

        /// <summary>
        /// Backing field for CurrentSourceLocationLanguage; it stays Unknown until the setter is
        /// called.
        /// </summary>
        private VELanguage _currentSourceLocationLanguage = VELanguage.Unknown;
        private Version _currentSourceLocationVersion = new Version(1, 0);
        /// <summary>
        /// The wildcard mask ".*" is only the starting value; the CurrentSourceLocationExtension
        /// setter copies any new mask to the file explorers.
        /// </summary>
        private string _currentSourceLocationExtension = ".*";
        /// <summary>
        /// Only the edit-source constructor assigns this, so it stays null for windows built with
        /// the mode constructor alone.
        /// </summary>
        protected VESourceCodeLocation UpdateSourceCodeLocation = null;

        /// <summary>
        /// Field initializers run before the constructor's try block, so a failed cast here is not
        /// caught there. This reference is used only to log the connection-check failure.
        /// </summary>
        private MainWindow _mainController = (MainWindow)Application.Current.MainWindow;

        /// <summary>
        /// Assigned in the constructor and read by IsSourceControlAllowed, so it must not be null
        /// by the time Window_Loaded runs.
        /// </summary>
        private VEEngine _engine = null;

        private bool _allowPb = false;
        private bool _allowSybase = false;
        private bool _allowTSql = false;
        private bool _allowOracle = false;
        private bool _allowDotnet = false;
        /// <summary>
        /// Default project file under the machine-wide application data folder; on a typical
        /// Windows install this resolves to
        /// C:\ProgramData\Talmerex\VisualExpert\Projects\newProject.pad.
        /// </summary>
        private string path = Path.Combine(
          Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
          @"Talmerex\VisualExpert\Projects\" + "newProject" + ".pad");
        private StringBuilder sbFilterType = new StringBuilder();

        /// <summary>
        /// Its handlers are attached once in the constructor, and it is started only from
        /// Window_Loaded in CreateProject mode.
        /// </summary>
        BackgroundWorker _workerDBRole = new BackgroundWorker();
        private SplashScreenViewModel splashScreenViewModel;
        private const long TOTAL_OBJECTS_CHECK = 500000L;
        private bool isLoading = false;
        private ActiproSoftware.Windows.Controls.Wizard.WizardPage backToPage;
        private bool isSmallProject = true;

        private System.Threading.CancellationTokenSource tokenSource;

        #endregion

        #region Properties

        public Talmerex.VisualExpert.UI.Model.VEProgressInfoUI ProgressBar { get; set; }

        public Talmerex.VisualExpert.UI.Model.VEProgressInfoUI VELogProgresInfo { get; set; }

        #region BackendWorker TestConnectivity Progress
        /// <summary>
        /// Raises PropertyChanged so that bindings refresh when the view model is replaced; the
        /// constructor also hands the same instance straight to loadingDecorator.
        /// </summary>
        public SplashScreenViewModel SplashScreenViewModel
        {
            get
            {
                return splashScreenViewModel;
            }
            set
            {
                splashScreenViewModel = value;
                OnPropertyChanged("SplashScreenViewModel");
            }
        }
        #endregion

        /// <summary>
        /// Filled in the constructor from VEEditionTools.Language; IsExpressEdition compares it
        /// with Unknown.
        /// </summary>
        public VELanguage ExpressEditionLanguage { get; set; }

        /// <summary>
        /// Express edition means a single fixed language; VELanguage.Unknown means the full product.
        /// </summary>
        public bool IsExpressEdition
        {
            get { return ExpressEditionLanguage != VELanguage.Unknown; }
        }

        public VEEngine Engine
        {
            get { return _engine; }
        }

        public CreateProjectWizard.Mode EditorMode { get; set; }

        /// <summary>
        /// This and the next two flags read the finish page's controls directly, so they have
        /// values only after InitializeComponent has created ucCreateProjectFinishPage.
        /// </summary>
        public bool NeedToStartNewAnalyse
        {
            get { return this.ucCreateProjectFinishPage.StartAnalysis; }
        }

        public bool NeedToOpenProjectSettings
        {
            get { return this.ucCreateProjectFinishPage.OpenProjectSettings; }
        }

        public bool NeedToAddMoreSourceCode
        {
            get { return this.ucCreateProjectFinishPage.AddMoreSourceCode; }
        }
        public ObservableCollection<VESourceCodeLocationBase> SourceCodeLocations { get; set; }

        /// <summary>
        /// The getter returns the cached value and never reads it back from the controls. The
        /// setter writes to eleven named controls, which are null before InitializeComponent, so
        /// setting it earlier throws NullReferenceException.
        /// </summary>
        public Version CurrentSourceLocationVersion
        {
            get { return _currentSourceLocationVersion; }
            set
            {
                _currentSourceLocationVersion = value;

                FolderAndFileSelectionV2.VersionSelected = _currentSourceLocationVersion;
                PowerBuilderTarget.VersionSelected = _currentSourceLocationVersion;
                TFSFileExplorer.VersionSelected = _currentSourceLocationVersion;
                GitFileExplorer.VersionSelected = _currentSourceLocationVersion;
                SVNFileExplorer.VersionSelected = _currentSourceLocationVersion;
                ucTFSConn.VersionSelected = _currentSourceLocationVersion;
                TFSPowerBuilderTarget.VersionSelected = _currentSourceLocationVersion;
                GitPowerBuilderTarget.VersionSelected = _currentSourceLocationVersion;
                SVNPowerBuilderTarget.VersionSelected = _currentSourceLocationVersion;
                CodeCommitPowerBuilderTarget.VersionSelected = _currentSourceLocationVersion;
                CodeCommitFileExplorer.VersionSelected = _currentSourceLocationVersion;
            }
        }

        /// <summary>
        /// Same fan-out pattern as the version setter, but it goes to ten controls;
        /// PowerBuilderTarget is not among them.
        /// </summary>
        public VELanguage CurrentSourceLocationLanguage
        {
            get { return _currentSourceLocationLanguage; }
            set
            {
                _currentSourceLocationLanguage = value;
                FolderAndFileSelectionV2.VELanguageSelected = _currentSourceLocationLanguage;
                TFSFileExplorer.VELanguageSelected = _currentSourceLocationLanguage;
                GitFileExplorer.VELanguageSelected = _currentSourceLocationLanguage;
                SVNFileExplorer.VELanguageSelected = _currentSourceLocationLanguage;
                ucTFSConn.VELanguageSelected = _currentSourceLocationLanguage;
                TFSPowerBuilderTarget.VELanguageSelected = _currentSourceLocationLanguage;
                GitPowerBuilderTarget.VELanguageSelected = _currentSourceLocationLanguage;
                SVNPowerBuilderTarget.VELanguageSelected = _currentSourceLocationLanguage;
                CodeCommitFileExplorer.VELanguageSelected= _currentSourceLocationLanguage;
                CodeCommitPowerBuilderTarget.VELanguageSelected = _currentSourceLocationLanguage;

            }
        }

        /// <summary>
        /// The mask reaches only the five file-explorer controls, not the target controls.
        /// </summary>
        public string CurrentSourceLocationExtension
        {
            get { return _currentSourceLocationExtension; }
            set
            {
                _currentSourceLocationExtension = value;
                FolderAndFileSelectionV2.Mask = _currentSourceLocationExtension;
                TFSFileExplorer.Mask = _currentSourceLocationExtension;
                GitFileExplorer.Mask = _currentSourceLocationExtension;
                SVNFileExplorer.Mask = _currentSourceLocationExtension;
                CodeCommitFileExplorer.Mask = _currentSourceLocationExtension;
            }
        }

        /// <summary>
        /// Has no backing field; the value lives only in ucdbConn.
        /// </summary>
        public DatabaseType DatabaseTypeSelected
        {
            get { return ucdbConn.DatabaseSelected; }
            set { ucdbConn.DatabaseSelected = value; }
        }

        /// <summary>
        /// Raises IsLoading so that bound busy indicators update.
        /// </summary>
        public bool IsLoading
        {
            get { return isLoading; }
            set
            {
                isLoading = value;
                OnPropertyChanged("IsLoading");
            }
        }

        public bool IsSourceControlAllowed
        {
            // Reads through Engine without a null check, so it throws if the window was built with
            // a null engine.
            get { return this.Engine.Rights.AllowSourceControl; }
        }

        #endregion Properties

        /// <summary>
        /// The chained constructor runs first, so UpdateSourceCodeLocation is still null during the
        /// whole main constructor body; it is set before Window_Loaded can run.
        /// </summary>
        public CreateProjectWizardV2(VEEngine engine, VESourceCodeLocation sourceCodeLocation) : this(engine, CreateProjectWizard.Mode.EditSource)
        {
            this.UpdateSourceCodeLocation = sourceCodeLocation;
        }

        /// <summary>
        /// The whole body sits in one try block. If a step fails, the error is traced and shown,
        /// yet the partly set-up window is still returned to the caller.
        /// </summary>
        public CreateProjectWizardV2(VEEngine engine, CreateProjectWizard.Mode editorMode)
        {
            try
            {
                // Clears the tracking state first, so that the begin event is recorded as the
                // start of a new sequence.
                VETracking.Obs.ResetThePrevEventIdStatus();
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Begin, string.Empty ,false);

                this._engine = engine;
                this.EditorMode = editorMode;
                this.SourceCodeLocations = new ObservableCollection<VESourceCodeLocationBase>();
                // The handlers are attached before any call to RunWorkerAsync, which happens only
                // in Window_Loaded.
                _workerDBRole.DoWork += _workerDBRole_DoWork;
                _workerDBRole.RunWorkerCompleted += _workerDBRole_RunWorkerCompleted;

                this.ProgressBar = new Talmerex.VisualExpert.UI.Model.VEProgressInfoUI();

                this.VELogProgresInfo = new Talmerex.VisualExpert.UI.Model.VEProgressInfoUI();
                VELogProgresInfo.SetProgress(0, 1);
                // Setting DataContext before InitializeComponent means XAML bindings resolve
                // against this window, and its ProgressBar and VELogProgresInfo objects, as soon
                // as they load.
                this.DataContext = this;
                // Initialize the wizard window
                InitializeComponent();
                this.SplashScreenViewModel = new SplashScreenViewModel();
                this.loadingDecorator.SplashScreenDataContext = this.SplashScreenViewModel;
                // The window starts disabled, and the "schedule once" option on the finish page is
                // turned off.
                this.IsEnabled = false;
                ucCreateProjectFinishPage.SchedulerControl.rbScheduleOnce.IsEnabled = false;

                // get express edition language if it exist else Language NONE
                this.ExpressEditionLanguage = VEEditionTools.Language;
                // CreateProject opens on the database role check page, because that mode first
                // runs the connection test. Every other mode, EditSource included, goes straight
                // to language selection.
                if (this.EditorMode == CreateProjectWizard.Mode.CreateProject)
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

        #region Events Methods

        /// <summary>
        /// Styles are applied first, so the source-control buttons already look restricted before
        /// any data or connection work starts.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            ApplyDisableCommandStyle();
            if (this.EditorMode == CreateProjectWizard.Mode.CreateProject)
            {
                this._workerDBRole.RunWorkerAsync();
            }
            else
            {
                this.LoadData();
            }
        }

        /// <summary>
        /// Does nothing when source control is allowed. Otherwise it gives sixteen source-control
        /// buttons the shared DisableCommand style and one translated tooltip. SetShowOnDisabled
        /// keeps that tooltip visible if the style leaves a button disabled. Any exception is only
        /// traced, so the wizard still opens.
        /// </summary>
        private void ApplyDisableCommandStyle()
        {
            try
            {
                if (!IsSourceControlAllowed)
                {
                    var style = this.Resources["DisableCommand"] as Style;
                    var tooltip = TranslationManager.Instance.Translate("VEU_SourceControl_NotAllowed").ToString();
                    pbTargetTFS.Style = style;
                    pbTargetTFS.ToolTip = tooltip;
                    ToolTipService.SetShowOnDisabled(pbTargetTFS, true);
                    pbFolderTFS.Style = style;
                    pbFolderTFS.ToolTip = tooltip;
                    ToolTipService.SetShowOnDisabled(pbFolderTFS, true);

                    pbTargetGit.Style = style;
                    pbTargetGit.ToolTip = tooltip;
                    ToolTipService.SetShowOnDisabled(pbTargetGit, true);
                    pbFolderGit.Style = style;
                    pbFolderGit.ToolTip = tooltip;
                    ToolTipService.SetShowOnDisabled(pbFolderGit, true);

                    pbTargetSVN.Style = style;
                    pbTargetSVN.ToolTip = tooltip;
                    ToolTipService.SetShowOnDisabled(pbTargetSVN, true);
                    pbFolderSVN.Style = style;
                    pbFolderSVN.ToolTip = tooltip;
                    ToolTipService.SetShowOnDisabled(pbFolderSVN, true);

                    pbTargetCodeCommit.Style = style;
                    pbTargetCodeCommit.ToolTip = tooltip;
                    ToolTipService.SetShowOnDisabled(pbTargetCodeCommit, true);
                    pbFolderCodeCommit.Style = style;
                    pbFolderCodeCommit.ToolTip = tooltip;
                    ToolTipService.SetShowOnDisabled(pbFolderCodeCommit, true);

                    tfsServerTSQL.Style = style;
                    tfsServerTSQL.ToolTip = tooltip;
                    ToolTipService.SetShowOnDisabled(tfsServerTSQL, true);
                    tsFolderGit.Style = style;
                    tsFolderGit.ToolTip = tooltip;
                    ToolTipService.SetShowOnDisabled(tsFolderGit, true);
                    tsFolderSVN.Style = style;
                    tsFolderSVN.ToolTip = tooltip;
                    ToolTipService.SetShowOnDisabled(tsFolderSVN, true);
                    tsFolderCodeCommit.Style = style;
                    tsFolderCodeCommit.ToolTip = tooltip;
                    ToolTipService.SetShowOnDisabled(tsFolderCodeCommit, true);

                    tfsServerPLSQL.Style = style;
                    tfsServerPLSQL.ToolTip = tooltip;
                    ToolTipService.SetShowOnDisabled(tfsServerPLSQL, true);
                    plFolderGit.Style = style;
                    plFolderGit.ToolTip = tooltip;
                    ToolTipService.SetShowOnDisabled(plFolderGit, true);
                    plFolderSVN.Style = style;
                    plFolderSVN.ToolTip = tooltip;
                    ToolTipService.SetShowOnDisabled(plFolderSVN, true);
                    plFolderCodeCommit.Style = style;
                    plFolderCodeCommit.ToolTip = tooltip;
                    ToolTipService.SetShowOnDisabled(plFolderCodeCommit, true);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Runs on the worker thread. Result becomes true only if CheckConnectionForMD returns
        /// without throwing. Any exception is logged and swallowed, so the worker completes with
        /// Result false and no Error.
        /// </summary>
        private void _workerDBRole_DoWork(object sender, DoWorkEventArgs e)
        {
            var result = false;
            try
            {
                // To connect to all databases
                var conn = new SqlConnectionStringBuilder(VEDBConfig.MasterDatabaseCS);
                // Clearing the catalog points the connection at the server rather than at one
                // database, while keeping the server and credentials from the master connection
                // string.
                conn.InitialCatalog = string.Empty;
                VEDatabaseHelper.CheckConnectionForMD(conn.ConnectionString, true);
                result = true;
            }
            catch (Exception ex)
            {
                _mainController.MessageLogManager.AddMessageLog("CheckDatabaseConnection", ex);
            }
            e.Result = result;
        }

        private void _workerDBRole_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // DoWork always sets Result and catches its own exceptions, so the cast receives a
            // bool here.
            bool result = (bool)e.Result;
            if (!result)
            {
                // On failure the progress area is swapped for the error panel, and the
                // PowerBuilder, SQL Server, Oracle and Sybase choices are disabled, three of them
                // with disabled images. LoadData is not called on this path.
                progressGrid.Visibility = Visibility.Collapsed;
                ErrorMessagePanel.Visibility = Visibility.Visible;
                cmdPB.IsEnabled = false;
                cmdPBImage.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Language_Selection_PB_Disabled.png", UriKind.RelativeOrAbsolute));
                cmdSql.IsEnabled = false;
                cmdSqlImage.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Language_Selection_SQLSERVER_Disabled.png", UriKind.RelativeOrAbsolute));
                cmdOracle.IsEnabled = false;
                cmdOracleImage.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Language_Selection_PLSQL_Disabled.png.png", UriKind.RelativeOrAbsolute));
                cmdSybase.IsEnabled = false;
                // Because DoWork catches its own exceptions, e.Error is null on this path, and the
                // event is recorded with an empty string.
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_ConnectionFailed, e.Error != null ? e.Error.ToString() : string.Empty ,false);
            }
            else
            {
                // A successful connection check is the only route to LoadData in CreateProject
                // mode.
                this.LoadData();
            }
        }
        #endregion Events Methods

        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            // Removal is handled entirely by the folder-and-file selection control, using its own
            // current selection.
            this.FolderAndFileSelectionV2.RemoveItem();
        }

        #region Method

        /// <summary>
        /// Sets CanCreateStorage to true for every request, whatever the arguments contain.
        /// </summary>
        private void objproj_CreateDatabaseEvent(DatabaseCreationArgs arg)
        {
            arg.CanCreateStorage = true;
        }

        #endregion

    }
}
