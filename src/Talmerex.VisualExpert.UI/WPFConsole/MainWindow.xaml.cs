/*
 * Main ribbon window: it holds the engine, the manager objects and the bindable state used by the
 * window's bindings, and it passes window, docking, ribbon and navigation-bar events on to those
 * managers. The constructor creates and initializes ApplicationManager before InitializeComponent,
 * then wires the splash screen, the cut/copy/paste menu items and a five-minute usage timer. The
 * load handler restores the ribbon and layout. The content-rendered handler starts the workflow,
 * opens any file given to the constructor and reads license, update, lines-of-code and
 * notification data from the engine. The closing handler exits through ApplicationManager. Other
 * code reaches the window through the static Controller property, and most setters raise
 * PropertyChanged so bindings refresh. While a guided tour runs, keyboard, click and mouse-wheel
 * input is checked against the tour.
 */
using DevExpress.Utils;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Diagram;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Docking.Base;
using DevExpress.Xpf.Docking.Customization;
using DevExpress.Xpf.NavBar;
using DevExpress.Xpf.Ribbon;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.License;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.Diagram;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Managers;
using Talmerex.VisualExpert.UI.Model; //VEMacroUIGroup
using Talmerex.VisualExpert.UI.Resources; //LicenseInformationViewModel
using Talmerex.VisualExpert.UI.Touring.Tours;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.UserControls;
using Talmerex.VisualExpert.UI.Views;
using Talmerex.VisualExpert.UI.ViewModels;
using ThinkSharp.FeatureTouring.Navigation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Xml.Serialization;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Implementation;
using ActiproSoftware.Text.Parsing;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using System.Windows.Controls.Primitives;
using System.Windows.Shapes;
using Xceed.Wpf.Toolkit;

namespace WPFConsole
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : DXRibbonWindow, INotifyPropertyChanged
    {
        internal object LOCK = new object();
        internal object Locker = new object();

        private readonly object expandLock = new object();

        #region  -------------------Engine-----------------

        /// <summary>
        /// Backing field for Engine. Because it is public, writing it directly skips the change
        /// notification that the Engine setter and SetEngine raise. HasProject, HasEngine and
        /// HasMasterDatabase read it, and a null value makes all three report false.
        /// </summary>
        public VEEngine _engine = null;
        public VEItemSourceCodeLinks currentCodeSource = null;
        public VEItemUI veitemCodeSource = null;
        /// <summary>
        /// Built from a component pack URI when the window object is created. Field initializers
        /// run before the constructor body, so the dictionary exists before ApplicationManager is
        /// created.
        /// </summary>
        public ResourceDictionary rd = new ResourceDictionary() { Source = new Uri("/Talmerex.VisualExpert.Console;component/UserControls/Dictionary1.xaml", UriKind.RelativeOrAbsolute) };
        public bool SaveUIContext = true;
        public bool IsSourceViewopen = false;
        internal ObservableCollection<BarButtonItem> BtnRecProjects = new ObservableCollection<BarButtonItem>();

        internal ProjectManager ProjectManager { get; set; }
        internal EngineManager EngineManager { get; set; }
        internal Talmerex.VisualExpert.UI.Managers.LicenseManager LicenseManager { get; set; }
        internal TreeViewManager TreeViewManager { get; set; }
        internal UIManager UIManager { get; set; }
        internal EnvironmentManager EnvironmentManager { get; set; }
        internal Talmerex.VisualExpert.UI.Managers.CommandManager CommandManager { get; set; }
        internal DatabaseManager DatabaseManager { get; set; }
        internal DocumentationManager DocumentationManager { get; set; }
        internal ViewManager ViewManager { get; set; }
        internal ApplicationManager ApplicationManager { get; set; }
        internal SearchManager SearchManager { get; set; }
        internal AnalysisManager AnalysisManager { get; set; }
        internal SettingsManager SettingsManager { get; set; }
        internal WorkflowManager WorkflowManager { get; set; }
        internal ViewModelManager ViewModelManager { get; set; }
        internal MacroManager MacroManager { get; set; }
        internal Talmerex.VisualExpert.UI.Managers.MessageLogManager MessageLogManager { get; set; }
        internal Talmerex.VisualExpert.UI.Managers.NotificationServiceManager NotificationServiceManager { get; set; }
        internal Talmerex.VisualExpert.UI.Managers.CachingManager CachingManager { get; set; }
        internal Talmerex.VisualExpert.UI.Managers.CodeInspectionExportManager CodeInspectionExportManager { get; set; }
        public Talmerex.VisualExpert.UI.ViewModels.CompareAnalysisViewModel CompareAnalysisVM { get; set; }
        public Talmerex.VisualExpert.UI.ViewModels.SwitchAnalysisViewModel SwitchAnalysisVM { get; set; }
        public Talmerex.VisualExpert.UI.ViewModels.ConfigurationRecorderViewModel ConfigurationRecorderVM { get; set; }
        public Talmerex.VisualExpert.UI.ViewModels.SystemTrayWindowsServiceViewModel SystemTrayWindowsServiceVM { get; set; }
        public Talmerex.VisualExpert.UI.ViewModels.SearchParametersViewModel SearchParametersVM { get; set; }
        public Talmerex.VisualExpert.UI.ViewModels.LanguageViewModel LanguageVM { get; set; }

        private DocumentationViewModel documentationVM;
        public Talmerex.VisualExpert.UI.ViewModels.DocumentationViewModel DocumentationVM
        {
            get
            {
                return documentationVM;
            }
            set
            {
                documentationVM = value;
                OnPropertyChanged("DocumentationVM");
            }
        }
        public Talmerex.VisualExpert.UI.ViewModels.ProjectViewModel ProjectVM { get; set; }
        public Talmerex.VisualExpert.UI.ViewModels.NotificationServiceViewModel NotificationServiceVM { get; set; }
        public Talmerex.VisualExpert.UI.ViewModels.GuideTourViewModel GuideTourVM { get; set; }
        public Talmerex.VisualExpert.UI.ViewModels.DiagramZoomSettingsViewModel DiagramZoomSettingsVM { get; set; }

        private bool canCreateProject;
        public bool CanCreateProject
        {
            get { return canCreateProject; }
            set
            {
                canCreateProject = value;
                OnPropertyChanged("CanCreateProject");
            }
        }
        public string DiagramFile { get; set; }
        public string RepositoryConnectionFile { get; set; }

        private string moreSettingParameter;
        public string MoreSettingParameter
        {
            get { return moreSettingParameter; }
            set
            {
                moreSettingParameter = value;
                OnPropertyChanged("MoreSettingParameter");
            }
        }

        private bool isCodeRulesEnable;
        public bool IsCodeRulesEnable
        {
            get { return isCodeRulesEnable; }
            set
            {
                isCodeRulesEnable = value;
                OnPropertyChanged("IsCodeRulesEnable");
            }
        }

        private bool isCodeRulesAllowed;
        public bool IsCodeRulesAllowed
        {
            get { return isCodeRulesAllowed; }
            set
            {
                // When rules are disallowed, IsCodeRulesEnable is forced to false and
                // ApplicationManager is told before the change is raised. Setting true leaves
                // IsCodeRulesEnable as it was. ApplicationManager must already exist when this
                // runs with false, because it is called without a null check.
                isCodeRulesAllowed = value;
                if (!isCodeRulesAllowed)
                {
                    IsCodeRulesEnable = false;
                    ApplicationManager.EnableDisableCodeRules();
                }

                OnPropertyChanged("IsCodeRulesAllowed");
            }
        }

        private bool isBetaFeatureEnable;
        public bool IsBetaFeatureEnable
        {
            get
            {
                return isBetaFeatureEnable;
            }
            set
            {
                isBetaFeatureEnable = value;
                OnPropertyChanged("IsBetaFeatureEnable");
            }
        }

        public bool IsChangedDynamically { get; set; }
        
        /// <summary>
        /// Master DB name
        /// </summary>
        public static string MasterDBName { get; set; }

        public static bool IsInstallDbWizardClosed { get; set; }

        /// <summary>
        /// Resolves the current application's main window on every read. It is null while
        /// Application.Current.MainWindow is unset or is another window type, so static and
        /// cross-window callers see null rather than this instance in that case.
        /// </summary>
        public static MainWindow Controller { get { return System.Windows.Application.Current.MainWindow as MainWindow; } }

        public static Uri selectedLanguageSource { get; set; }

        public static System.Collections.ObjectModel.ObservableCollection<Talmerex.VisualExpert.Engine.API.Common.VEItemUI> MacroVEItems { get; set; }
        public List<Talmerex.VisualExpert.Engine.API.Common.VELinkUI> lstVELinks { get; set; }
        public List<Talmerex.VisualExpert.Engine.API.Common.VEItemUI> lstVEItems { get; set; }
        public List<Talmerex.VisualExpert.Engine.API.Common.VETreeviewItem> RootItems { get; set; }
        /// <summary>
        /// Returns the tree view inside the active tree view panel, or null when no panel is
        /// active. Callers must handle null before using it.
        /// </summary>
        public Talmerex.VisualExpert.UI.UserControls.UCTreeView TreewiewActive
        {
            get {
                    if (TreeviewPnlActive != null)
                        return TreeviewPnlActive.Treeview;
                else
                        return null;
            }
        }

        public Talmerex.VisualExpert.UI.UserControls.UCTreeViewPanel TreeviewPnlActive
        {
            get;
            set;
        }
                

        public Talmerex.VisualExpert.UI.UserControls.UCSourceCodeView SourceCodeActive
        {
            get { return UCSourceCode; }
        }

        /// <summary>
        /// Macros UI Model => Groups
        /// </summary>
        public ObservableCollection<VEMacroUIGroup> MacroGroups { get; set; }

        public IVEMacro SelectedMacroItem
        {
            get;
            set;
        }
        public bool IsRefreshMainView { get; set; } 

        public ObservableCollection<BarItem> AnalysisCommandsList { get; set; }
        public ObservableCollection<NavBarGroup> Macros { get; private set; }
        public ObservableCollection<MessageLogData> MessageLogs { get; set; }
        
        
        /// <summary>
        /// True only when an engine is set and it reports a loaded project. The engine check comes
        /// first, so HasProject can be read safely before SetEngine has run.
        /// </summary>
        public bool HasProject { get { return _engine != null && _engine.HasProjectLoaded; } }

        #endregion

#region Internal/Private Variables

        public ObservableCollection<Project> lstRecentProjects { get; set; }
        public static Window ChildWindow { get; set; }
        
        /// <summary>
        /// Initial bell image resource. SetNotificationBellIcon resets the bell to this same path
        /// before it looks at the unread count.
        /// </summary>
        private string notificationBellIcon = @"Talmerex.VisualExpert.Console;component/Images/Notification/Notification_16_Empty.png";
        public string SourceViewSearchText { get; set; }
        #endregion Internal Variables

        public VEProgressInfoUI ProgressBar { get; set; }
        /// <summary>
        /// Registered as CaptionProp with DocumentPanel as the owner type and no metadata, so its
        /// default value is null. The CaptionProp wrapper reads and writes it on this window
        /// through GetValue and SetValue.
        /// </summary>
        public static readonly DependencyProperty CaptionProperty =
        DependencyProperty.Register("CaptionProp", typeof(string),
            typeof(DocumentPanel), null);

        public string CaptionProp
        {
            get { return (string)GetValue(CaptionProperty); }
            set { SetValue(CaptionProperty, value); }
        }

        public UCTreeView ShortListTreeview { get; set; }

        public DocumentGroup DocumentGroup;

         /// <summary>
         /// Looks up the dock item named TabGroup inside DemoDockContainer on first read and caches
         /// it in the public DocumentGroup field. Later reads return the cached group without a new
         /// lookup. If the lookup yields null, the lookup runs again on the next read.
         /// </summary>
         public DocumentGroup TabsGroup
        {
            get
            {
                if (DocumentGroup == null)
                {
                    DocumentGroup = (DocumentGroup)DockLayoutManagerExtension.GetItem(DemoDockContainer, "TabGroup");
                }
                return DocumentGroup;
            }
        }

        public VELinkUI SelectedVElink;
        private static IClassificationType wordHighlightClassificationType = new ClassificationType("WordHighlight", "Word Highlight");
        public TextSnapshotRange tsr;

        public static UserLanguage LastSelectedLanguage { get; set; }
        
        public bool CreateOpenprojectCalled { get; set; }

        internal bool NeedToExecuteNotificationCommand { get; set; }

        static readonly string ConfigPath = VEFileSystemHelper.GetConfigFolder();

        private Stopwatch appDurationStopWatch;

        /// <summary>
        /// Kept in a field so the periodic timer stays referenced for the window's lifetime. An
        /// unreferenced System.Threading.Timer can be collected, which would stop the callbacks.
        /// </summary>
        private System.Threading.Timer durationTimer;

        /// <summary>
        /// Count of outstanding diagram wait requests. ShowWaitIndicatorForDiagram changes it on
        /// the UI thread. HideWaitIndicatorForDiagram sets it straight to zero.
        /// </summary>
        public int WaitIndicatorCount { get; set; }
        private bool isProjectContainsPB = false;
        public bool IsProjectContainsPB { 
            get {
                return isProjectContainsPB;
            }
            set
            {
                isProjectContainsPB = value;
                OnPropertyChanged("IsProjectContainsPB");
            }
        }

        private bool navigationBarVisible = false;
        public bool NavigationBarVisible { 
            get
            {
                return navigationBarVisible;
            }
            set
            {
                navigationBarVisible = value;
                OnPropertyChanged("NavigationBarVisible");
            }
        }


        private bool panelSourceViewVisible = false;
        public bool PanelSourceViewVisible { 
            get
            {
                return panelSourceViewVisible;
            }
            set
            {
                panelSourceViewVisible = value;
                OnPropertyChanged("PanelSourceViewVisible");
            }
        }

        private bool panelMsgLogVisible = false;
        public bool PanelMsgLogVisible { 
            get
            {
                return panelMsgLogVisible;
            }
            set
            {
                panelMsgLogVisible = value;
                OnPropertyChanged("PanelMsgLogVisible");
            }
        }

        private bool showShopGroup = false;
        public bool ShowShopGroup
        {
            get
            {
                return showShopGroup;
            }
            set
            {
                showShopGroup = value;
                OnPropertyChanged("ShowShopGroup");
            }
        }

        private bool isCodeInspectionIssueFoundMacroApplicable = false;
        public bool IsCodeInspectionIssueFoundMacroApplicable
        {
            get
            {
                return isCodeInspectionIssueFoundMacroApplicable;
            }
            set
            {
                isCodeInspectionIssueFoundMacroApplicable = value;
                OnPropertyChanged("IsCodeInspectionIssueFoundMacroApplicable");
            }
        }

        private bool panelNotificationVisible = false;
        public bool PanelNotificationVisible
        {
            get
            {
                return panelNotificationVisible;
            }
            set
            {
                panelNotificationVisible = value;
                OnPropertyChanged("PanelNotificationVisible");
            }
        }

        private BitmapImage updateProductImage;
        public BitmapImage UpdateProductImage
        {
            get { return updateProductImage; }
            set
            {
                updateProductImage = value;
                OnPropertyChanged("UpdateProductImage");
            }
        }

        private bool updatesAvailable;
        public bool UpdatesAvailable
        {
            get
            {
                return updatesAvailable;
            }
            set
            {
                updatesAvailable = value;
                OnPropertyChanged("UpdatesAvailable");
            }
        }

        private SplashScreenViewModel splashScreenViewModel;
        public SplashScreenViewModel SplashScreenViewModel
        {
            get
            {
                return splashScreenViewModel;
            }
            set
            {
                splashScreenViewModel = value;
                OnPropertyChanged(nameof(SplashScreenViewModel));
            }
        }

        public string NotificationBellIcon {
            get=> notificationBellIcon;
            set
            {
                notificationBellIcon = value;
                OnPropertyChanged(nameof(NotificationBellIcon));
            }
        }

        public string NotificationBellIconText
        {
            get => notificationBellIconText;
            set
            {
                notificationBellIconText = value;
                OnPropertyChanged(nameof(NotificationBellIconText));
            }
        }

        private string notificationBellIconText;

        #region Constructor

        /// <summary>
        /// Runs once before the first MainWindow is created. This installs the custom ribbon
        /// localizer before any ribbon control is built, so ribbon strings come from it.
        /// </summary>
        static MainWindow()
        {
            DevExpress.Xpf.Ribbon.RibbonControlLocalizer.Active = new Talmerex.VisualExpert.UIHelper.CustomDXRibbonLocalizer();
        }

        /// <summary>
        /// Order matters here. ApplicationManager is created and initialized before
        /// InitializeComponent, and PostInitialization runs only after the XAML elements exist.
        /// ccpCommands must be assigned before CreateCutCopyAndPasteMenus, because that method
        /// fills the list only when it is non-null and empty.
        /// </summary>
        public MainWindow()
        {
            ApplicationManager = new ApplicationManager(this);
            ApplicationManager.Initialize(this);
            InitializeComponent();
            // loadingDecorator is a named element, so it exists only after InitializeComponent.
            // ShowWaitIndicator and ShowWaitIndicatorForDiagram drive this same decorator later.
            this.SplashScreenViewModel = new SplashScreenViewModel();
            loadingDecorator.SplashScreenDataContext = this.splashScreenViewModel;
            ApplicationManager.PostInitialization();
            ccpCommands = new List<BarButtonItem>();
            CreateCutCopyAndPasteMenus();
            // The stopwatch is created before the timer starts. The timer's due time is zero, so
            // its first callback can fire at once, and StopAndRecordDuration then finds a stopped
            // stopwatch and returns early.
            AppDurationStopWatch = new Stopwatch();
            // Due time zero and period five minutes. SubmitDurationData is called immediately and
            // then every five minutes on a thread-pool thread.
            durationTimer = new System.Threading.Timer(SubmitDurationData, null, new TimeSpan(0, 0, 0), new TimeSpan(0, 5, 0));
            App.SubscribeAssemblyResolver();
            ShowShopGroup = true;
            PanelNotificationVisible = true;
        }

        /// <summary>
        /// Fire event when license is removed from license 
        /// </summary>
        private void LicenseManager_CurrentUserRemoved(object sender, EventArgs e)
        {
            // This can be raised from a non-UI thread, so the whole reaction is marshalled
            // synchronously onto the dispatcher. Any exception there is logged, and the re-entry
            // flag is cleared so a later removal can be handled again.
            try
            {
                Dispatcher.Invoke(
                    (
                        () =>
                        {
                            // The engine may raise this callback several times. A second call that
                            // arrives while the message box is open, or while Exit is running,
                            // sees the flag set and returns without showing another box.
                            if (_isDisconnecting)
                                return;

                            _isDisconnecting = true;

                            System.Windows.MessageBox.Show(
                                this,
                                TranslationManager.Instance.Translate("VEU_License_Disconnect_User").ToString(),
                                TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
                                MessageBoxButton.OK,
                                MessageBoxImage.Warning);

                            // The flag is cleared only after Exit returns. Any callback that
                            // arrives while the application is shutting down is therefore ignored.
                            ApplicationManager.Exit();
                            _isDisconnecting = false;
                        }
                    )
                );
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                _isDisconnecting = false;
            }

        }

        /// <summary>
        /// Call back method for duration timer.
        /// </summary>
        /// <param name="state"></param>
        private void SubmitDurationData(object state)
        {
            try
            {
                // The timer thread cannot touch the stopwatch logic tied to the window, so the
                // work is queued on the dispatcher at Send priority, ahead of other pending
                // dispatcher work. Errors in BeginInvoke itself are logged. Errors inside the
                // queued action are handled by the two methods it calls.
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    // Each tick closes the current five-minute slice and reports it. Recording
                    // restarts only while a project and an analysis are loaded, so idle time
                    // without an analysis is not counted.
                    StopAndRecordDuration();
                    if (Engine != null && Engine.HasProjectLoaded && Engine.HasAnalyseLoaded)
                    {
                        StartDurationRecording();
                    }
                }), DispatcherPriority.Send);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Constructor with File Name
        /// </summary>
        /// <param name="fileName"></param>
        public MainWindow(string fileName):this()
        {
            // Files ending in .vemcs, compared without regard to case, are treated as repository
            // connection files. Any other extension, or none at all, is kept as a diagram path for
            // OnContentRendered to open.
            var ext = System.IO.Path.GetExtension(fileName);
            if (ext.Equals(".vemcs", StringComparison.OrdinalIgnoreCase))
            {
                RepositoryConnectionFile = fileName;
            }
            else
            {
            DiagramFile = fileName;
            }
        }
        #endregion

        /// <summary>
        /// Window_Loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Sets the title and the progress caption first, then restores the saved ribbon
            // settings. The dock layout is deserialized last, so the restored window state is
            // applied after the ribbon has its settings.
            UIManager.SetTitle();
            ProgressBar.Title = TranslationManager.Instance.Translate("VEU_WindowLoaded").ToString();
            VEContextUI.RestoreRibbonControlSettings(Controller.ribbonControl1);

            //Reset window state
            Controller.ApplicationManager.DeserializeApplicationUI();
        }

        /// <summary>
        /// Window ContentRendered
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Window_ContentRendered(object sender, EventArgs e)
        {
            // Deferred to ContextIdle so the start-up workflow and any dialogs run only after the
            // first render and pending input work are done, not inside the ContentRendered event
            // itself.
            Dispatcher.BeginInvoke(new Action(() => OnContentRendered()), DispatcherPriority.ContextIdle);
        }

        void OnContentRendered()
        {
            try
            {
                //
                // import SQLServer instance name from .vemcs file.
                //
                if (!string.IsNullOrEmpty(RepositoryConnectionFile))
                {
                    // The master database settings are imported from the connection file before
                    // the wizard probes instances. The wizard opens only when the connection test
                    // fails; otherwise the normal workflow starts at once.
                    Talmerex.VisualExpert.Engine.Config.VEDBConfig.ImportMasterDB(RepositoryConnectionFile);
                    
                    DBConnectionWizardV2 connectionWizard = new DBConnectionWizardV2();
                    connectionWizard.Owner = Controller;
                    connectionWizard.ucMasterDBConnction1.DetermineAllAvailableSQLInstance();
                    if (!connectionWizard.ucMasterDBConnction1.TestConnection(false))
                    {
                        // ShowDialog blocks here. StartWorkflow is not called on this path, so
                        // whatever follows the wizard has to start the workflow itself.
                        connectionWizard.ShowDialog();
                    }
                    else
                    {
                        WorkflowManager.StartWorkflow();
                    }
                }
                else
                {
                    WorkflowManager.StartWorkflow();
                }

                // Diagram serialization types are registered before any diagram file is opened,
                // because ShowDiagram below may read a serialized diagram.
                Talmerex.VisualExpert.UI.Diagram.VEDiagramSerializeInfo.RegisterSerializationItems();
                if (!string.IsNullOrEmpty(DiagramFile) )
                {

                    VETraceHelper.Write("Opening VEDiagram file : " + DiagramFile);

                    // The file access check runs first. DiagramFile is cleared before ShowDiagram,
                    // so it no longer holds the path once the diagram window is open, and the
                    // local copy carries the path into the call.
                    DiagramEditorWindow.CheckFileAccessToDiagramFile(DiagramFile);
                    string file = DiagramFile;
                    DiagramFile = null;
                    DiagramEditorWindow.ShowDiagram(file, this);

                }
                else
                {
                    VETraceHelper.Write("VEDiagram file not found!");
                }
                
                if (Engine != null)
                {
                    // The engine's highest known version is compared with available updates, and
                    // the result drives the UpdatesAvailable binding. This is skipped when no
                    // engine is set.
                    System.Version globalHighestVersion = Engine.GetGlobalHighestVersion();
                    Controller.UpdatesAvailable = AutoUpdateManager.NewVersionsAvailable(globalHighestVersion);
                }

                if (Engine != null)
                {
                    // The repository's total lines of code and its ID are sent as a tracking event
                    // in the form VE_RepositoryLineOfCode|loc|id. LoadLOCData then refreshes the
                    // lines-of-code bindings.
                    var loc = Engine.GetTotalLineOfCodeFromMasterRepo();
                    var repoId = Engine.Repository.GetData("ID");
                    VETracking.Obs.AddEvent(VETrackingEventId.VE_RepositoryLineOfCode, $"VE_RepositoryLineOfCode|{loc}|{repoId}", false);

                    LoadLOCData();
                }

                // IsValidOS returns false only on a server edition when the rights forbid it. In
                // that case the user is told and the application exits through CmdExit.
                if (!this.IsValidOS(this))
                {
                    System.Windows.MessageBox.Show(TranslationManager.Instance.Translate("VEU_WindowsServer_NotSupported").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    CmdExit.Execute();
                }

                if (this.Engine != null)
                {
                // Subscribed only when an engine exists. The handler guards against the engine
                // raising the event more than once.
                Engine.LicenseManager.CurrentUserRemoved += new EventHandler(LicenseManager_CurrentUserRemoved);

                    UIManager.ShowHideNotificationPanel(Controller.PanelNotificationVisible, false);
                    // The notification panel is switched out of auto-hide and back in, then its
                    // expand state is set to Hidden. After this it starts collapsed in auto-hide
                    // mode whatever state it had before.
                    panelNotification.AutoHidden = false;
                    panelNotification.AutoHidden = true;
                    panelNotification.AutoHideExpandState = AutoHideExpandState.Hidden;
                    
                    SetNotificationBellIcon();
                }
            }
            catch (Exception ex)
            {
                // Any start-up failure is sent as a tracking event with its message and stack
                // trace, and then shown to the user. The window stays open after the error.
                string exceptionDetails = ex.Message + System.Environment.NewLine + ex.StackTrace;
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_ErrorWhileApplicationExecution, exceptionDetails, false);
                VETracking.Obs.Send();
                ExceptionWindow.ShowError(ex);
            }
        }

        private void SetNotificationBellIcon()
        {
            try
            {
                // Resets to the empty bell first, so a count of zero or a failing count query
                // leaves the empty icon.
                NotificationBellIcon = @"Talmerex.VisualExpert.Console;component/Images/Notification/Notification_16_Empty.png";
                var count = Engine.Notification.GetUnreadCountForUser(VENotificationChannel.InApp);
                if (count > 0)
                {
                    NotificationBellIcon = @"Talmerex.VisualExpert.Console;component/Images/Notification/Notification_16.png";
                    // Counts above 99 are capped for display. For example, 42 shows as 42, 150
                    // shows as 99+, and 0 takes the else branch and clears the text.
                    NotificationBellIconText = count > 99 ? "99+" : count.ToString();
                }
                else
                {
                    NotificationBellIconText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Checks the operating system is minimum or not
        /// </summary>
        /// <param name="mainWindow"></param>
        /// <returns></returns>
        private bool IsValidOS(MainWindow mainWindow)
        {
            try
            {
                // Returns false only when Windows Server is not allowed by the rights and the
                // operating system is a server edition. If reading the rights or checking the OS
                // throws, the method logs the error and returns true, so start-up continues.
                if (!mainWindow.Engine.Rights.AllowWindowsServer)
                {
                    if (VEOperatingSystemHelper.IsServerOS())
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return true;
            }

            return true;
        }

        public void StartDurationRecording()
        {
            try
            {
                // Start is skipped when the stopwatch is already running, so repeated calls do not
                // disturb a slice in progress. Controller must resolve to this window for the call
                // to take effect; otherwise the exception is logged.
                if (Controller.AppDurationStopWatch.IsRunning)
                    return;

                Controller.AppDurationStopWatch.Start();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public void StopAndRecordDuration()
        {
            try
            {
                if (Controller == null || Controller.AppDurationStopWatch == null || !Controller.AppDurationStopWatch.IsRunning)
                    return;

                Controller.AppDurationStopWatch.Stop();
                // Elapsed.Minutes is only the minutes part of the time span, so seconds are
                // dropped. For example, 4 min 50 s reports 4, and a slice of 65 minutes would
                // report 5.
                var duration = Controller.AppDurationStopWatch.Elapsed.Minutes;
                // The tracking event is sent on a background task so the UI thread does not wait
                // on it. The minute value is captured before Reset clears the stopwatch.
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    VETracking.Obs.AddEvent(VETrackingEventId.Special_Set_Duration, duration.ToString(), false);
                    VETracking.Obs.Send();
                });
                Controller.AppDurationStopWatch.Reset();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Closing always goes through ApplicationManager.Exit. Exceptions are logged and
                // do not cancel the close, because e.Cancel is never set.
                ApplicationManager.Exit();
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }

        /// <summary>
        /// Window_PreviewKeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {   
            // PreviewKeyDown tunnels, so these shortcuts are seen before focused child controls
            // get the key. e.Handled is not set, so the key still reaches those controls. Ctrl+F4
            // is checked before the plain function keys.
            if(e.Key == Key.F4 && (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)))
            {
                CmdCloseProject.Execute();
            }
            else if (e.Key == Key.F12)
            {
                CommandManager.ExecuteNotificationCommand();
            }
            else if (e.Key == Key.F2)
            {
                CmdEditSourceCode.Execute();
            }
            else if (e.Key == Key.Right && (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)) &&
                !(Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift)) &&
                !(Keyboard.IsKeyDown(Key.LeftAlt) || Keyboard.IsKeyDown(Key.RightAlt)))
            {
                // Do not allow the tour to go further from step 3 of the Analyze CRUD Operations tour.
                if (AnalyzeCRUDOperationsTour.IsTourRunning())
                {
                    // Ctrl+Right moves a running tour forward. The step id is compared without
                    // regard to case, and on this step of the CRUD tour the key is ignored so the
                    // user cannot skip it.
                    String currentTourStepDescriptionId = FeatureTour.GetNavigator().GetCurrentTourCurrentStepId();

                    if (currentTourStepDescriptionId.Equals("Analyze CRUD Operations Tour Step3",
                            StringComparison.OrdinalIgnoreCase))
                    {
                        return;
                    }
                }

                IFeatureTourNavigator mainNavigator = FeatureTour.GetNavigator();
                ITourNavigator tourNavigator = mainNavigator.GetCurrentTourNavigator();

                // GoNext returns false when the tour cannot advance, for example after the last
                // step, and the tour is then closed.
                if (!tourNavigator.GoNext())
                    tourNavigator.Close();
            }
        }

        /// <summary>
        /// Flash the registration key Icon for user.
        /// </summary>
        public void FlashRegistrationButtonOnHome()
        {
            try
            {
                // Opacity goes from 1 down to 0.5 over 5 seconds and back, so one cycle lasts 10
                // seconds. Repeated for 2 minutes, this gives 12 cycles.
                DoubleAnimation flashAnimation = new DoubleAnimation();
                flashAnimation.From = 1;
                flashAnimation.To = 0.50000000;
                flashAnimation.Duration = new Duration(TimeSpan.FromSeconds(5));

                flashAnimation.AutoReverse = true;
                flashAnimation.RepeatBehavior = new RepeatBehavior(new TimeSpan(0, 2, 0));

                // The animation is applied to every link of the product key button, so each place
                // where that button appears in the ribbon flashes.
                IEnumerable<BarItemLink> barItemLinks = ((BarButtonItem)this.brProductKey1).Links.OfType<BarItemLink>();
                foreach (var link in barItemLinks)
                {
                    link.LinkControl.BeginAnimation(UIElement.OpacityProperty, flashAnimation);
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }


        public VEEngine Engine
        {
            get { return _engine; }
            private set
            {
                _engine = value;
                OnPropertyChanged("Engine");
            }
        }

        
        public bool HasEngine { get { return _engine != null; } }

        public VEEngine SetEngine(VEEngine engine)
        {
            // The Engine setter raises its change before MasterDBName is updated. Bindings that
            // react to Engine may therefore still see the previous database name until the second
            // notification below.
            Engine = engine;    
            if (_engine != null)
            {
                // The master database name is taken from Initial Catalog in the engine's
                // connection string. A null engine sets it to an empty string.
                var builder = new Microsoft.Data.SqlClient.SqlConnectionStringBuilder(engine.MasterDatabaseCS);
                MasterDBName = builder.InitialCatalog;
            }
            else
                MasterDBName = string.Empty;

            // The license state is reset each time the engine changes, so rights from a previous
            // engine are not carried over. The passed engine is returned unchanged, null included.
            LicenseManager.Reset();

            OnPropertyChanged("Engine");
            OnPropertyChanged("HasEngine");

            return engine;
        }

        /// <summary>
        /// Set the Notificatoin service view model
        /// </summary>
        internal void SetNotificationViewModel()
        {
            // Null when the view's DataContext is not a NotificationServiceViewModel. The
            // notification view must already hold its view model when this is called.
            this.NotificationServiceVM = this.notificationServiceView.DataContext as NotificationServiceViewModel;
        }

        /// <summary>
        /// Check if Master database is selected and a licence is available
        /// </summary>
        /// <returns></returns>
        internal bool HasMasterDatabaseAndLicence()
        {
            try
            {
                // Engine.Rights is read only when an engine exists, because && short-circuits. Any
                // exception is rethrown to the caller.
                return (HasMasterDatabase()&& Engine.Rights.HasLicense);
            }
            catch (Exception generalException)
            {
                throw generalException;
            }
        }

        /// <summary>
        /// Check if Master database is selected or not
        /// </summary>
        /// <returns></returns>
        internal bool HasMasterDatabase()
        {
            try
            {
                return this.HasEngine;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return false;
            }
        }

        /// <summary>
        /// Check if project is loaded and there is a permission to Analyse
        /// </summary>
        /// <returns></returns>
        internal bool CheckAnalysisPermission()
        {
            // HasProject is checked first, so Engine is not null when Rights is read. Owners pass
            // even without the analyze right.
            return this.HasProject && (Engine.Rights.CanAnalyze || Engine.Rights.IsOwner);
        }

        /// <summary>
        /// load moresettings parameter
        /// </summary>
        internal void LoadMoreSettingsParameter()
        {
            try
            {
                // Sets "PROJET" when a project is loaded and "GENERAL" otherwise. "GENERAL" is
                // also used when reading the engine throws.
                bool hasProject = Engine != null && Engine.HasProjectLoaded;
                if (hasProject)
                {
                    this.MoreSettingParameter = "PROJET";
                }
                else
                {
                    this.MoreSettingParameter = "GENERAL";
                }
            }
            catch (Exception ex)
            {
                this.MoreSettingParameter = "GENERAL";
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Checks the project is loaded and analysis is also loaded or not
        /// </summary>
        /// <returns></returns>
        internal bool HasAnalysisLoaded()
        {
            // Besides answering the question, this refreshes MoreSettingParameter as a side
            // effect, so callers that only check for an analysis also update the settings
            // parameter.
            bool isAnalysisLoaded = this.HasProject && Engine.HasAnalyseLoaded;
            LoadMoreSettingsParameter();
            return isAnalysisLoaded;
        }

        /// <summary>
        /// Check if active treeview can be used for analysis
        /// </summary>
        /// <returns></returns>
        internal bool IsMainview()
        {
            // True only when a tree view panel is active, that panel can be closed and a project
            // is loaded. With no active panel the result is false.
            if (TreeviewPnlActive != null)
                return TreeviewPnlActive.AllowClose && HasProject;
            return false;
        }

        /// <summary>
        /// Flag is for license removed. In this case we will get callback from Engine multiple time.
        /// </summary>
        private static bool _isDisconnecting = false;

        internal void SaveRecentProjects()
        {
            VETraceHelper.WriteInDebug("MainWindow -> Entering SaveRecentProjects()");
            VEConfigRecorder.SaveRecentProjects(lstRecentProjects);
            VETraceHelper.WriteInDebug("MainWindow -> Exiting SaveRecentProjects()");
        }

        /// <summary>
        /// Return first instance of DocumentationWindows if exist in Application 
        /// </summary>
        public GenerateDocument CurrentDocWindows
        {
            get
            {
                // Searches every open application window for a GenerateDocument window and returns
                // the first one found, or null when none is open.
                if ((from t in Application.Current.Windows.OfType<GenerateDocument>() select t).Any())
                {
                    return (from t in Application.Current.Windows.OfType<GenerateDocument>() select t).First();
                }
                return null;
            }
        }

        internal bool HasDocumentRunning
        {
            // Reads the progress visibility flag from DocumentationVM. This assumes
            // DocumentationVM has been assigned.
            get { return DocumentationVM.IsVisibleGenerateDocumentationProgress; }
        }

        public bool IsUserHasLicense()
        {
            if (Controller == null || Controller.Engine == null) return false;

            if (Controller.Engine.LicenseManager == null) return false;

            // Exactly nine registered, trial, subscription, pool and temporary statuses count as
            // licensed. Any other status, a missing window or engine, or a missing license manager
            // returns false.
            if (Controller.Engine.LicenseManager.Status == LicensesStatus.RegisteredLicense ||
                Controller.Engine.LicenseManager.Status == LicensesStatus.RegisteredAcademicLicense ||
                Controller.Engine.LicenseManager.Status == LicensesStatus.RegisteredTrialLicense ||
                Controller.Engine.LicenseManager.Status == LicensesStatus.RegisteredPerUser ||
                Controller.Engine.LicenseManager.Status == LicensesStatus.RegisteredPerProject ||
                Controller.Engine.LicenseManager.Status == LicensesStatus.RegisteredPerMonthlySubscription ||
                Controller.Engine.LicenseManager.Status == LicensesStatus.RegisteredPerYearlySubscription ||
                Controller.Engine.LicenseManager.Status == LicensesStatus.TemporaryLicense ||
                Controller.Engine.LicenseManager.Status == LicensesStatus.RegisteredPerUserPool)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Notify Engine
        /// </summary>
        public void NotifyEngine()
        {
            try
            {
                // Raises the Engine change for the same engine instance, so bindings read its
                // members again after they change inside the engine. Nothing is raised when no
                // engine is set.
                if (Engine != null)
                {
                    OnPropertyChanged("Engine");
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Show wait indicator
        /// </summary>
        /// <param name="isVisible"></param>
        public void ShowWaitIndicator(bool isVisible)
        {

            try
            {
                VETraceHelper.WriteInDebug("MainWindow -> Entering ShowWaitIndicator().");

                // The action must run on the UI thread because it touches loadingDecorator. Off
                // the UI thread, Dispatcher.Invoke runs it synchronously, so the caller returns
                // only after the indicator state has been applied.
                Action action = new Action(() =>
                {
                    loadingDecorator.IsSplashScreenShown = isVisible;
                    // If the decorator still reports the splash as not shown right after it was
                    // requested, the UI thread sleeps one second.
                    if (isVisible && !loadingDecorator.IsSplashScreenShown.Value) Thread.Sleep(1000);
                });

                if (Dispatcher.CheckAccess())
                {
                    action();
                }
                else
                {
                    Dispatcher.Invoke(action);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            VETraceHelper.WriteInDebug("MainWindow -> Exiting ShowWaitIndicator().");

        }

        public void ShowWaitIndicatorForDiagram(bool isVisible)
        {
            try
            {
                Action action = new Action(() =>
                {
                    // Works as a counter. For example, show, show, hide moves it 1, 2, 1: the
                    // splash appears on the first show and is hidden only when a hide brings the
                    // count back to 0. Extra hides are clamped at 0.
                    WaitIndicatorCount = isVisible ? WaitIndicatorCount + 1 : WaitIndicatorCount - 1;

                    if (WaitIndicatorCount < 0) WaitIndicatorCount = 0;

                    // Only the transition to one request shows the splash and only the transition
                    // to zero hides it. Every other change returns early and leaves the decorator
                    // alone.
                    if (WaitIndicatorCount == 1 & isVisible)
                        loadingDecorator.IsSplashScreenShown = isVisible;
                    else if (WaitIndicatorCount == 0 && !isVisible)
                        loadingDecorator.IsSplashScreenShown = isVisible;
                    else
                        return;

                    if (isVisible && !loadingDecorator.IsSplashScreenShown.Value) Thread.Sleep(1000);
                });

                if (Dispatcher.CheckAccess())
                {
                    action();
                }
                else
                {
                    Dispatcher.Invoke(action);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public void HideWaitIndicatorForDiagram()
        {
            try
            {
                // Clears every outstanding diagram request at once and hides the indicator through
                // ShowWaitIndicator. A later diagram show starts counting again from 1.
                WaitIndicatorCount = 0;
                ShowWaitIndicator(false);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        
#region ExecuteCommands

        #region File
        /// <summary>
        /// These command properties start out null. Handlers in this class call Execute on
        /// CmdCloseProject, CmdEditSourceCode, CmdExit and CmdOpenProject without null checks, so
        /// those must be assigned before the window handles input.
        /// </summary>
        public DelegateCommand<string> CmdInstallWizard { get; set; }
        public DelegateCommand CmdInstallDb { get; set; }
        public DelegateCommand CmdOpenProject { get; set; }
        public DelegateCommand CmdSelectMasterDb { get; set; }
        public DelegateCommand CmdCreateProject { get; set; }
        public DelegateCommand CmdSaveAs { get; set; }
        public DelegateCommand CmdCloseProject { get; set; }
        public DelegateCommand CmdPrint { get; set; }
        public DelegateCommand CmdRecProjects { get; set; }
        public DelegateCommand CmdExit { get; set; }
        #endregion

        #region Edit
        public DelegateCommand CmdBack { get; set; }
        public DelegateCommand CmdFwd { get; set; }
        public DelegateCommand CmdSearch { get; set; }
        public DelegateCommand CmdSelectAll { get; set; }
        #endregion

        #region View
        public DelegateCommand CmdCreateView { get; set; }
        public DelegateCommand CmdCopyName { get; set; }
        public DelegateCommand CmdEditSourceCode { get; set; }
        public DelegateCommand CmdDuplicateView { get; set; }
        public DelegateCommand CmdRemoveView { get; set; }
        public DelegateCommand CmdRemoveAllView { get; set; }
        public DelegateCommand CmdRefreshView { get; set; }

        #endregion

        #region Analysis
        public DelegateCommand CmdRefreshAnalysis { get; set; }
        public ICommand CmdCompareAnalysis { get; set; }
        public DelegateCommand CmdScheduleAnalysis { get; set; }
        #endregion
        #region Settings
        public ICommand CmdOpenSettings { get; set; }
        public ICommand CmdOpenConnectionSettings { get; set; }        
        /// <summary>
        /// Opens Splash Screen, to select language
        /// </summary>
        public ICommand CmdChangeLang { get; set; }
        public ICommand CmdOpenLangSetting { get; set; }
        #endregion               

        #region Layout
        public DelegateCommand CmdToolbar { get; set; }
        public DelegateCommand CmdMacro { get; set; }
        public DelegateCommand CmdTreeview { get; set; }
        public DelegateCommand CmdSource { get; set; }
        public DelegateCommand CmdResetUI { get; set; }
        /// <summary>
        /// CmdMessage
        /// </summary>
        public DelegateCommand CmdMessage { get; set; }
        #endregion

        #region Help
        public DelegateCommand CmdVideos { get; set; }
        public DelegateCommand CmdHelpManual { get; set; }
        public DelegateCommand CmdFAQ { get; set; }
        public DelegateCommand CmdTechSupport { get; set; }
        public DelegateCommand CmdVELog { get; set; }

        public DelegateCommand CmdCheckUpdate { get; set; }
        public DelegateCommand CmdRegWizard { get; set; }
        public DelegateCommand CmdSendInvitation { get; set; }
        public DelegateCommand CmdAbout { get; set; }
        public DelegateCommand CmdInfo { get; set; }
        public DelegateCommand CmdSetting { get; set; }
        #endregion

        #region Status Bar 
        public DelegateCommand CmdPosInfo { get; set; }
        public DelegateCommand CmdModified { get; set; }
        public DelegateCommand CmdFileName { get; set; }
        #endregion

        /// <summary>
        /// Export current view
        /// </summary>
        public DelegateCommand CmdExportView { get; set; }

        /// <summary>
        /// Export selected items
        /// </summary>
        public DelegateCommand CmdExportSelectedItems { get; set; }

        /// <summary>
        /// Export current view to HTML
        /// </summary>
        public DelegateCommand CmdExportViewtoHTML { get; set; }

        /// <summary>
        /// Export selected items to HTML
        /// </summary>
        public DelegateCommand CmdExportSelectedItemstoHTML { get; set; }  


        /// <summary>
        /// Open Message Log
        /// </summary>
        public DelegateCommand cmdShowMessageLog { get; set; }

        public DelegateCommand CmdAddsharedView { get; set; }
        public DelegateCommand CmdLoadSharedView { get; set; }
        /// <summary>
        /// Event viewer
        /// </summary>
        public DelegateCommand CmdEventViewer { get; set; }
        /// <summary>
        /// Rename View
        /// </summary>
        public DelegateCommand CmdRenameview { get; set; }
        public DelegateCommand CmdSwitchTo32bit { get; set; }
        public DelegateCommand CmdSwitchTo64bit { get; set; }
        /// <summary>
        /// Default Compare Code Analysis command
        /// </summary>
        public DelegateCommand CmdDefaultCompare { get; set; }
        /// <summary>
        /// compare source and target
        /// </summary>
        public DelegateCommand CmdCompareSourceTarget { get; set; }        
        /// <summary>
        /// Set source and target
        /// </summary>
        public DelegateCommand CmdSetSourceTarget { get; set; }  

        // Command for Performance Monitoring  Tab
        public DelegateCommand CmdHighestExecution { get; set; }
        public DelegateCommand CmdMostFrequentlyExecuted { get; set; }
        public DelegateCommand CmdTotalExecution { get; set; }
        public DelegateCommand CmdGetExecution { get; set; }
        public DelegateCommand CmdCalledHierarchyExecution { get; set; }
        public DelegateCommand CmdSQLStatementExecution { get; set; }
        public DelegateCommand CmdActivatePerformanceMonitor { get; set; }
        public DelegateCommand CmdDeactivatePerformanceMonitor { get; set; }
        public DelegateCommand CmdPerformanceSettings { get; set; }
        public DelegateCommand CmdOpenPBPerformanceFile { get; set; }
        public DelegateCommand CmdLocateLog { get; set; }

        //On diagram taborder
        public DelegateCommand CmdImpactAnalysisDiagram { get; set; }
        public DelegateCommand CmdExecutionPlan { get; set; }
        public DelegateCommand CmdDataModelDiagram { get; set; }
        public DelegateCommand CmdPBLDependeciesDiagram { get; set; }
        public DelegateCommand CmdCalledHierarchyDiagram { get; set; }
        public DelegateCommand CmdOpenDiagram { get; set; }
        public DelegateCommand CmdNewDiagram { get; set; }


        // Help
        public DelegateCommand CmdGettingStarted { get; set; }
        public DelegateCommand CmdSearchTutorial { get; set; }
        public DelegateCommand CmdGraphTutorial { get; set; }
        public DelegateCommand CmdPerformanceTutorial { get; set; }
        public DelegateCommand CmdCodeComparisonTutorial { get; set; }
        public DelegateCommand CmdDocumentationTutorial { get; set; }

        public DelegateCommand CmdCheckForUpdates { get; set; }

        public DelegateCommand CmdCreateProjectTutorial { get; set; }

        // Core features
        public DelegateCommand CmdImpactAnalysisTree { get; set; }
        public DelegateCommand CmdCallTree { get; set; }
        public DelegateCommand CmdStoredProcCalled { get; set; }
        public DelegateCommand CmdWebServicesCalled { get; set; }
        public DelegateCommand CmdDLLFunctionsCalled { get; set; }
        public DelegateCommand CmdCRUDMatrix { get; set; }
        public DelegateCommand CmdObjectRefMatrix { get; set; }
        public DelegateCommand CmdPBLsDependencies { get; set; }

        //Settings >> VE Exceptions
        public DelegateCommand CmdVEExceptions { get; set; }
        //Settings >> Performance
        public DelegateCommand CmdAnalysisPerf { get; set; }
        public DelegateCommand CmdDocumentationPerf { get; set; }
        //Settings - Application Dependencies
        public DelegateCommand CmdApplicationDependencies { get; set; }
        public DelegateCommand CmdEnableDisableCodeRules { get; set; }
        public DelegateCommand CmdCodeRuleTutorials { get; set; }
        public DelegateCommand CmdGenerateCallGraphTutorial { get; set; }
        public DelegateCommand CmdGenerateCRUDMatrixTutorial { get; set; }

        public DelegateCommand CmdUnusedComponents { get; set; }
        public DelegateCommand CmdEmptyMethods { get; set; }
        public DelegateCommand CmdUncommentedScript { get; set; }
        public DelegateCommand CmdDuplicateComponent { get; set; }
        public DelegateCommand CmdLargeScript { get; set; }
        public DelegateCommand CmdMissingPrimaryKey { get; set; }
        public DelegateCommand CmdMissingIndexes { get; set; }
        public DelegateCommand CmdUnusedIndexes { get; set; }
        public DelegateCommand CmdCodeInspectionIssueFound { get; set; }
        public DelegateCommand CmdCodeInspectionSettings { get; set; }
        public DelegateCommand CmdCodeInspectionIssueForContainer { get; set; }
        public DelegateCommand CmdCodeInspectionDocumentation { get; set; }

        public DelegateCommand CmdBuyProduct { get; set; }
        public DelegateCommand CmdExportRepositoryConnection { get; set; }
#endregion
        public DelegateCommand CmdReferences { get; set; }
        public DelegateCommand CmdReverseCallGraph { get; set; }
        public DelegateCommand CmdCodeReviewLineOfCode { get; set; }

        //Context menu command
        public DelegateCommand CmdCollapseSelectedItems { get; set; }
        public DelegateCommand CmdSelectAllChildWithDefinationsItem { get; set; }

        public DelegateCommand CmdOpenShared { get; set; }

        /// <summary>
        /// Show Notification service and panel
        /// </summary>
        public DelegateCommand CmdShowNotificationPanel { get; set; }
        public DelegateCommand CmdShowDefectList { get; set; }
        public DelegateCommand CmdShowTaskList { get; set; }

        private void DemoDockContainer_DockItemActivated(object sender, DockItemActivatedEventArgs ea)
        {
            UIManager.DemoDocItemActivated(ea); 
        }

        #region Find out Lines & Column Index 
        public void UpdateHitTestInfo(IHitTestResult result)
        {
            if (result.Type == HitTestResultType.ViewTextAreaOverCharacter)
            {
                var currline = result.GetReader();

                // Only hits over a character are used. The first link whose LineNumber equals the
                // reader's line becomes SelectedVElink, and when no link matches, the previous
                // selection is kept. lstVELinks must be set before the mouse moves over the
                // editor.
                VELinkUI veLink = (from i in lstVELinks where i.LineNumber == currline.Position.Line select i).FirstOrDefault();
                if (veLink != null)
                {
                    SelectedVElink = veLink;
                }
            }
        }
        #endregion
        #region Event Handler
        private void TabGroup_SelectedItemChanged(object sender, SelectedItemChangedEventArgs ea)
        {
            UIManager.TabGroupSelectedItemChanged(ea);
        }

        private void DemoDockContainer_DockItemClosed(object sender, DockItemClosedEventArgs e)
        {
            UIManager.DocItemClosed(e);
        }
        private void DemoDockContainer_ShowingMenu(object sender, ShowingMenuEventArgs e)
        {
            if (sender is DockLayoutManager)
            {
                var manager = sender as DockLayoutManager;
                if (manager.ActiveDockItem != null)
                {
                    // Items docked in the tab group keep the view menu items. Any other active
                    // dock item loses the eight view commands (rename, duplicate, remove, remove
                    // all, shared views and both exports).
                    if (manager.ActiveDockItem.Parent == this.TabsGroup)
                    {
                        
                    }
                    else
                    {
                        e.ActionList.Add(new RemoveBarItemAndLinkAction { ItemName = "bRenameView" });
                        e.ActionList.Add(new RemoveBarItemAndLinkAction { ItemName = "bDuplicateView" });
                        e.ActionList.Add(new RemoveBarItemAndLinkAction { ItemName = "bRemoveView" });
                        e.ActionList.Add(new RemoveBarItemAndLinkAction { ItemName = "bRemoveAllView" });
                        e.ActionList.Add(new RemoveBarItemAndLinkAction { ItemName = "bAddsharedView" });
                        e.ActionList.Add(new RemoveBarItemAndLinkAction { ItemName = "bLoadSharedView" });
                        e.ActionList.Add(new RemoveBarItemAndLinkAction { ItemName = "bExportView" });
                        e.ActionList.Add(new RemoveBarItemAndLinkAction { ItemName = "bExportViewtoHTML" });
                    }
                }
            }

            // These six standard dock menu items are removed for every menu, whatever item is
            // active, so pinning, closing, floating, tabbing and auto-hide are not offered from
            // it.
            e.ActionList.Add(new RemoveBarItemAndLinkAction { ItemName = MenuItemHelper.MenuItemsUniqueNames[MenuItems.Pin] });

            e.ActionList.Add(new RemoveBarItemAndLinkAction { ItemName = MenuItemHelper.MenuItemsUniqueNames[MenuItems.Close] });

            e.ActionList.Add(new RemoveBarItemAndLinkAction { ItemName = MenuItemHelper.MenuItemsUniqueNames[MenuItems.CloseAll] });

            e.ActionList.Add(new RemoveBarItemAndLinkAction { ItemName = MenuItemHelper.MenuItemsUniqueNames[MenuItems.Float] });

            e.ActionList.Add(new RemoveBarItemAndLinkAction { ItemName = MenuItemHelper.MenuItemsUniqueNames[MenuItems.DockAsTabbedDocument] });

            e.ActionList.Add(new RemoveBarItemAndLinkAction { ItemName = MenuItemHelper.MenuItemsUniqueNames[MenuItems.AutoHide] });

            // UIManager gets the event last, so its own changes are applied after the removals
            // above.
            UIManager.DemoDocContainerShowinfMenu(e);
        }
        #endregion
        private void ExplorerBarView_GroupExpandedChanged(object sender, NavBarGroupExpandedChangedEventArgs e)
        {
            UIManager.ExploreBarViewGroupExpandChanged();
        }

        #region PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is null when nobody is subscribed. Every bindable setter in this class
        /// routes through here, either with a literal name or with nameof.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        private void RecentProjectBackStageTabClicked(object sender, EventArgs e)
        {
            this.ProjectManager.RecentProject();
        }

        /// <summary>
        /// Close back stage view
        /// </summary>
        public void CloseBackStageView()
        {
            if (ribbonControl1.IsBackStageViewOpen)
                ribbonControl1.CloseApplicationMenu();
        }

        /// <summary>
        /// Update staus of commands on documentation start or stop
        /// </summary>
        public void UpdateCommandsStatusOnDocumentationStartStop()
        {
            // Makes both open-project commands re-evaluate CanExecute, so their buttons enable or
            // disable when documentation generation starts or stops.
            CmdOpenProject.RaiseCanExecuteChanged();
            ProjectVM.CmdOpenRecProject.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// ExplorerBarView_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExplorerBarView_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //if sender is a navigation item, executes its macro
                if (e.OriginalSource is NavBarItemControl) 
                {
                    // The clicked item's DataContext is expected to be a macro. During a tour,
                    // only the element the tour expects next may run, and any other click returns
                    // without marking the event handled.
                    VEMacroUI ucMacroUIGroupItem = ((FrameworkElement)e.OriginalSource).DataContext as VEMacroUI;

                    IFeatureTourNavigator mainNavigator = FeatureTour.GetNavigator();
                    if (mainNavigator.AnyTourRunning(true) && !mainNavigator.GetCurrentTourNavigator().IsValidNextStepElement(ucMacroUIGroupItem))
                        return;

                    
                    ucMacroUIGroupItem.MacroExecution();
                    e.Handled = true;
                }
                else if (e.OriginalSource is NavBarRepeatButton)
                {
                    // During a tour the group scroll buttons are swallowed, so groups cannot be
                    // scrolled, opened or closed while a tour is running.
                    IFeatureTourNavigator mainNavigator = FeatureTour.GetNavigator();
                    if (mainNavigator.AnyTourRunning(true))
                        //do not allow to open and close nav group during tour
                        e.Handled = true;
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }


        /// <summary>
        /// On Navbar mouse wheel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavBar_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Wheel scrolling of the navigation bar is blocked while any tour runs, so the item
            // the tour points at stays in place.
            if (FeatureTour.GetNavigator().AnyTourRunning(true))
                e.Handled = true;
        }
        private void OnExplorerBarView_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The event is marked handled first, so every path that returns early suppresses
                // the default click handling unless it is cleared again below.
                e.Handled = true;
                VEMacroUI ucMacroUIGroupItem = ((FrameworkElement)e.OriginalSource).DataContext as VEMacroUI;

                // Clicks on elements that are not macros are released so tree items can still be
                // selected, but only when no tour is running.
                if (ucMacroUIGroupItem == null)
                {
                    //Let the treeview item to be selected
                    if (!FeatureTour.GetNavigator().AnyTourRunning(true))
                        e.Handled = false;

                    return;
                }

                IFeatureTourNavigator mainNavigator = FeatureTour.GetNavigator();
                if (mainNavigator.AnyTourRunning(true) && !mainNavigator.GetCurrentTourNavigator().IsValidNextStepElement(ucMacroUIGroupItem))
                    return;




                // Walks up the visual parents of the clicked element. A click inside the button
                // named btnProperty runs that button's command with a null parameter instead of
                // executing the macro.
                Button btn = DevExpress.Mvvm.UI.LayoutTreeHelper.GetVisualParents(e.OriginalSource as DependencyObject).OfType<Button>().Where(b => (b.Name == "btnProperty")).FirstOrDefault();
                if(btn != null)
                    btn.Command.Execute(null);
                else
                    ucMacroUIGroupItem.MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public bool IsBetaFeatureTabIsActive { get; set; }

        /// <summary>
        /// The stop watch object to keep calculate application duration.
        /// </summary>
        public Stopwatch AppDurationStopWatch
        {
            get { return appDurationStopWatch; }
            private set { appDurationStopWatch = value; }
        }

        private void ribbonControl1_SelectedPageChanged(object sender, RibbonPropertyChangedEventArgs e)
        {
            try
            {
                // Opening the search page moves keyboard focus to the source-code search combo
                // box, if it can be found in the window.
                if (ribbonControl1?.SelectedPage?.Name == "rpcSearch")
                {
                    var cmb = PopupHelper.FindElementByTypeAndName<ComboBox>(Controller, "cmbSrcCodeInput");
                    if (cmb != null)
                    {
                        cmb.Focus();
                        Keyboard.Focus(cmb);
                    }
                }

                // The beta flag is true only for the beta and diagrams pages and is reset on any
                // other page.
                if (ribbonControl1?.SelectedPage?.Name == "rpcBetaFeatures" || ribbonControl1?.SelectedPage?.Name == "rpcDiagrams")
                {
                    IsBetaFeatureTabIsActive = true;
                }
                else
                {
                    IsBetaFeatureTabIsActive = false;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// List of cut, copy and paste commands
        /// </summary>
        private List<BarButtonItem> ccpCommands;


        private void ribbonControl1_RibbonPopupMenuShowing(object sender, RibbonPopupMenuShowingEventArgs e)
        {

            try
            {
                // The menu is extended only for the search item, and only when the mouse is over
                // one of the two search combo boxes. The combo box is found by hit-testing the
                // mouse position and walking up its visual parents.
                if (e.BarItem != null && "brSearch" == e.BarItem.Name)
                {
                    IInputElement sibHitTestResult = ribbonControl1.InputHitTest(Mouse.GetPosition(ribbonControl1));
                    if (sibHitTestResult != null)
                    {
                        ComboBox cb = DevExpress.Mvvm.UI.LayoutTreeHelper.GetVisualParents((DependencyObject)sibHitTestResult).OfType<ComboBox>().FirstOrDefault();
                        if (cb != null)
                        {
                            if ((cb.Name == "cmbSrcCodeInput") || (cb.Name == "cmbCompNameInput"))
                            {
                                // The combo box is remembered for the cut, copy and paste
                                // handlers, which act on this field rather than on the current
                                // focus.
                                selectedComboBox = cb;
                                Keyboard.Focus(cb);
                                int count = 0;
                                // The three shared items are inserted at positions 0, 1 and 2, and
                                // a separator goes at position 3, so they appear above the menu's
                                // own entries. The same item instances are reused each time the
                                // menu opens.
                                foreach (BarButtonItem c in ccpCommands)
                                {
                                    e.Menu.Items.Insert(count, c);
                                    count++;
                                }
                                e.Menu.Items.Insert(3, new BarItemLinkSeparator());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Last search combo box under the mouse when the search menu opened. It stays null until
        /// that menu has been shown, and the clipboard handlers do nothing while it is null.
        /// </summary>
        private ComboBox selectedComboBox;

        /// <summary>
        /// Create Cut copy and paste menus
        /// </summary>
        private void CreateCutCopyAndPasteMenus()
        {
            try
            {

                // Items are built only when the list exists and is empty, so a second call does
                // not add duplicates. The key gestures are shown on the items; clicks go to the
                // handlers below.
                if (ccpCommands != null && ccpCommands.Count == 0)
                {
                    var cut = new BarButtonItem() { Content = TranslationManager.Instance.Translate("VEU_Cut_ContextMenu").ToString() };
                    var copy = new BarButtonItem() { Content = TranslationManager.Instance.Translate("VEU_Copy_ContextMenu").ToString() };
                    var paste = new BarButtonItem() { Content = TranslationManager.Instance.Translate("VEU_Paste_ContextMenu").ToString() };
                    ccpCommands.Add(cut);
                    cut.KeyGesture = new KeyGesture(Key.X, ModifierKeys.Control);
                    cut.ItemClick += new ItemClickEventHandler(cutCommand_ItemClick);
                    ccpCommands.Add(copy);
                    copy.KeyGesture = new KeyGesture(Key.C, ModifierKeys.Control);
                    copy.ItemClick += new ItemClickEventHandler(copyCommand_ItemClick);
                    ccpCommands.Add(paste);
                    paste.KeyGesture = new KeyGesture(Key.V, ModifierKeys.Control);
                    paste.ItemClick += new ItemClickEventHandler(pasteCommand_ItemClick);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        
        /// <summary>
        /// Paste command Item click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void pasteCommand_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (selectedComboBox != null)
                {
                    if (Clipboard.ContainsText())
                    {
                        // Paste replaces the whole combo box text with the clipboard text and does
                        // nothing when the clipboard holds no text.
                        selectedComboBox.Text = Clipboard.GetText();
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Copy command Item click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void copyCommand_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (selectedComboBox != null)
                {
                    // Copy takes the entire text of the combo box, not a selection.
                    Clipboard.SetText(selectedComboBox.Text);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Cut command Item click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cutCommand_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (selectedComboBox != null)
                {
                    // Cut copies the entire text, then empties the box. If setting the clipboard
                    // throws, the text is left unchanged because the exception skips the clear.
                    Clipboard.SetText(selectedComboBox.Text);
                    selectedComboBox.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Panel states saved when the backstage opens and restored when it closes. The close
        /// handler assumes the open handler ran first; otherwise it restores the default false
        /// values.
        /// </summary>
        private bool sourceCodeEditorVisibleLastStatus;
        private bool lastShowCodeRuleDescriptionStatus;
        private bool lastShowCodeInspectionDashboardStatus;
        private bool lastShowAIOutputStatus;
        private bool lastShowDefectsStatus;
        /// <summary>
        /// Save the source code view panels state and show only the editor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ribbonControl1_BackstageOpened(object sender, EventArgs e)
        {
            try
            {
                // All five panel flags are saved before any is changed, so the close handler can
                // put back exactly what was visible.
                sourceCodeEditorVisibleLastStatus = SourceCodeActive.ShowSourceCodeEditor;
                lastShowCodeRuleDescriptionStatus = SourceCodeActive.ShowCodeRuleDescription;
                lastShowCodeInspectionDashboardStatus = SourceCodeActive.ShowCodeInspectionDashboard;
                lastShowAIOutputStatus = SourceCodeActive.ShowAIOutput;
                lastShowDefectsStatus = SourceCodeActive.ShowDefects;

                // While the backstage is open, only the editor panel of the source view is shown.
                SourceCodeActive.ShowSourceCodeEditor = true;
                SourceCodeActive.ShowCodeRuleDescription = false;
                SourceCodeActive.ShowCodeInspectionDashboard = false;
                SourceCodeActive.ShowAIOutput = false;
                SourceCodeActive.ShowDefects = false;                
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Restore the source code view panels state
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ribbonControl1_BackstageClosed(object sender, EventArgs e)
        {
            try
            {                
                // Restores the five flags saved when the backstage opened, in the same order.
                SourceCodeActive.ShowSourceCodeEditor = sourceCodeEditorVisibleLastStatus;
                SourceCodeActive.ShowCodeRuleDescription = lastShowCodeRuleDescriptionStatus;
                SourceCodeActive.ShowCodeInspectionDashboard = lastShowCodeInspectionDashboardStatus;
                SourceCodeActive.ShowAIOutput = lastShowAIOutputStatus;
                SourceCodeActive.ShowDefects = lastShowDefectsStatus;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void ProgressBar_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                ProgressBarHelper.ProgressBarAnimationCollapsed(sender as System.Windows.Controls.ProgressBar);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        public LicenseInformationViewModel LicenseVM { get; set; }

        public string AllowedLinesOfCodeText
        {
            get => allowedLinesOfCodeText;
            set
            {
                allowedLinesOfCodeText = value;
                OnPropertyChanged(nameof(AllowedLinesOfCodeText));
            }
        }

        public string UsedLinesOfCodeText
        {
            get => usedLinesOfCodeText;
            set
            {
                usedLinesOfCodeText = value;
                OnPropertyChanged(nameof(UsedLinesOfCodeText));
            }
        }

        public decimal LinesOfCodeProgressBarPercentage
        {
            get => linesOfCodeProgressBarPercentage;
            set
            {
                linesOfCodeProgressBarPercentage = value;
                OnPropertyChanged(nameof(LinesOfCodeProgressBarPercentage));
            }
        }

        public string LinesOfCodeProgressBarText
        {
            get => linesOfCodeProgressBarText;
            set
            {
                linesOfCodeProgressBarText = value;
                OnPropertyChanged(nameof(LinesOfCodeProgressBarText));
            }
        }

        private void ProgressBar_MouseDown(object sender, MouseButtonEventArgs e)
        {
            OpenLinesOfCodeWindow();
        }
        private void btnLinesOfCodeInfo_Click(object sender, RoutedEventArgs e)
        {
            OpenLinesOfCodeWindow();
        }

        private void OpenLinesOfCodeWindow()
        {
            try
            {
                // Opens a modal window with the current engine and license view model. LicenseVM
                // is null until LoadLOCData has built it.
                var loc = new LinesOfCodeWindow(Engine, LicenseVM);
                loc.ShowDialog();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public void LoadLOCData()
        {
            try
            {
                // Without an engine the details are hidden and the existing LicenseVM and text
                // values are left as they were.
                if (Engine == null)
                {
                    ShowLOCDetails = false;
                    return;
                }

                // A new view model is built from the engine on every call, and its five values are
                // copied into this window's bindable properties so each one raises its own change.
                LicenseVM = new LicenseInformationViewModel(Engine);
                AllowedLinesOfCodeText = LicenseVM.AllowedLinesOfCodeText;
                UsedLinesOfCodeText = LicenseVM.UsedLinesOfCodeText;
                LinesOfCodeProgressBarPercentage = LicenseVM.LinesOfCodeProgressBarPercentage;
                LinesOfCodeProgressBarText = LicenseVM.LinesOfCodeProgressBarText;
                LinesOfCodeColor = LicenseVM.LinesOfCodeColor;

                // The details are hidden for unlimited licenses. Otherwise they are shown only
                // when a product key is present.
                if (LicenseVM.UnlimitedTextVisibility == Visibility.Visible)
                {
                    ShowLOCDetails = false;
                }
                else
                {
                    // Registered user
                    ShowLOCDetails = !VECommonHelper.IsNullOrEmpty(LicenseVM.ProductKey);
                }

                // LicenseVM is a plain auto-property, so its change is raised here explicitly
                // after all copied values are set.
                OnPropertyChanged(nameof(LicenseVM));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private decimal linesOfCodeProgressBarPercentage;
        private string linesOfCodeProgressBarText;
        private string linesOfCodeColor;
        private bool showLOCDetails;
        private string allowedLinesOfCodeText;
        private string usedLinesOfCodeText;

        public string LinesOfCodeColor
        {
            get => linesOfCodeColor;
            set
            {
                linesOfCodeColor = value;
                OnPropertyChanged(nameof(LinesOfCodeColor));
            }
        }

        public bool ShowLOCDetails
        {
            get => showLOCDetails;
            set
            {
                showLOCDetails = value;
                OnPropertyChanged(nameof(ShowLOCDetails));
            }
        }

        /// <summary>
        /// DemoDockContainer_DockItemExpanded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DemoDockContainer_DockItemExpanded(object sender, DockItemExpandedEventArgs e)
        {
            try
            {
                // Only auto-hide groups are checked. When the notification panel slides out
                // holding a NotificationListControl, its list is reloaded and the bell icon and
                // count are refreshed from the engine.
                if (e.Item is AutoHideGroup)
                {
                    var dockGrp = e.Item as AutoHideGroup;
                    var layGrp = dockGrp.Items.FirstOrDefault(x => x.Name == "panelNotification");
                    if (layGrp != null)
                    {
                        var ctrl = ((LayoutPanel)layGrp).Content;

                        if (ctrl != null && ctrl is NotificationListControl)
                        {
                            var ucCtrl = ctrl as NotificationListControl;
                            ucCtrl.LoadNotification();
                            SetNotificationBellIcon();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private delegate void UpdateProgressBarDelegate(DependencyProperty dp, object value);
    }
}
