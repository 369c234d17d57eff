/*
 * Drives the documentation-generation screens. It holds the user's choice of report template,
 * output folder, language, style and content scope, loads them from the engine's stored
 * documentation settings in Initialize (once, via Load) or Refresh, and several property setters
 * write changes back to those settings. A run goes through IsValid, which checks the choices and
 * picks a translator, then hands everything to a GenerateDocProgressWindow whose cancellation
 * source is kept for the cancel command. Command availability depends on the main window's project
 * and the engine's documentation right, and is requeried whenever the generate controls are shown
 * or hidden.
 */
using Talmerex.VisualExpert.DocumentationV3;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Model;
using Talmerex.VisualExpert.UI.UserControls.GenerateDocument;
using Talmerex.VisualExpert.UI.ViewModels.CommandHelpers;
using Talmerex.VisualExpert.UI.ViewModels.Helpers;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using WPFConsole;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using Talmerex.VisualExpert.DocumentationV3.Doc;
using Talmerex.VisualExpert.Common.Documentation.Style;
using System.Windows;
using System.IO;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.UI.UserControls;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.UI.ViewModels
{
    /// <summary>
    /// Commands and bindable state for the generate-documentation window. The setters for language,
    /// path and style have side effects such as saving settings or flagging unsaved changes, so
    /// assigning them in code is more than a display update.
    /// </summary>
    public class DocumentationViewModel : ViewModelBase
    {
        /// <summary>
        /// Main window this model works through. It is null until Load, Refresh, or the Engine or
        /// HasProject getters attach it from Application.Current.MainWindow.
        /// </summary>
        private MainWindow Controller;
        /// <summary>
        /// Cancellation source taken from the running progress window. The cancel command cancels
        /// it and then clears it, so a second cancel click does nothing.
        /// </summary>
        private System.Threading.CancellationTokenSource ts;
        #region Commands

        public DelegateCommand CmdGalleryEnabled { get; set; }
        public DelegateCommand CmdGenerateDoc { get; set; }
        public DelegateCommand CmdGenerateDocumentationNow { get; set; }
        public DelegateCommand<GenerateDocument> CmdGenerateDocumentationNowForUserControl { get; set; }
        public DelegateCommand CmdGenerateDocumentationOpenView { get; set; }
        public DelegateCommand CmdGenerateDocumentationAdjustContent { get; set; }
        public DelegateCommand CmdGenerateDocProgressCancel { get; set; }
        public DelegateCommand CmdWholeProject { get; set; }
        public DelegateCommand CmdSelectedItemsOnly { get; set; }
        public DelegateCommand CmdDocTypeContentSelectionChanged { get; set; }
        public DelegateCommand<UserLanguage> cmdDocumentationLanguageChanged { get; set; }
        public DelegateCommand CmdDocumentationEditStyle { get; set; }
        public DelegateCommand CmdBrowseDocumentationPath { get; set; }
        /// <summary>
        /// Both selection-changed handlers ignore the event arguments and read the bound properties
        /// instead.
        /// </summary>
        public DelegateCommand<System.Windows.Controls.SelectionChangedEventArgs> CmdDocumentContentSelectionChanged { get; set; }
        public DelegateCommand<System.Windows.Controls.SelectionChangedEventArgs> CmdDocumentLanguageSelectionChanged { get; set; }
        public DelegateCommand<string> CmdOpenGenerateDocUserControl { get; set; }
        /// <summary>
        /// Lets the main window update its own command states when generation starts or stops. It
        /// is skipped while no main window is attached.
        /// </summary>
        private void CallCommandsRequery()
        {
            if (this.Controller != null)
                this.Controller.UpdateCommandsStatusOnDocumentationStartStop();
        }

        /// <summary>
        /// Re-evaluates CanExecute for the generate, content-scope, gallery and open-window
        /// commands, then for the main window's commands. This runs each time
        /// IsVisibleGenerateDocumentationControls changes.
        /// </summary>
        private void CallDocumentationCommandsRequery()
        {
            CommandHelper.RequeryCommand(CmdGenerateDocumentationNow);
            CommandHelper.RequeryCommand(CmdGenerateDocumentationNowForUserControl);
            CommandHelper.RequeryCommand(CmdGenerateDocumentationOpenView);
            CommandHelper.RequeryCommand(CmdGenerateDocumentationAdjustContent);
            CommandHelper.RequeryCommand(CmdGenerateDoc);
            CommandHelper.RequeryCommand(CmdWholeProject);
            CommandHelper.RequeryCommand(CmdSelectedItemsOnly);
            CommandHelper.RequeryCommand(CmdGalleryEnabled);
            CommandHelper.RequeryCommand(CmdOpenGenerateDocUserControl);

            CallCommandsRequery();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Load sets this just before Initialize runs, so Initialize runs at most once. Refresh
        /// does nothing while it is false.
        /// </summary>
        public bool IsInitialized { get; set; }

        /// <summary>
        /// Attaches lazily. With no Controller yet, it calls Load on the application's main window
        /// when that window has an engine, which can run Initialize from inside a CanExecute check.
        /// It returns false if no main window could be attached.
        /// </summary>
        private bool HasProject { get { if (Controller == null) { var mainwindow = (MainWindow)System.Windows.Application.Current.MainWindow; if (mainwindow != null && mainwindow.Engine != null) { Load(mainwindow); } if (Controller == null) { return false; } } return Controller.HasProject; } }
        /// <summary>
        /// Fallback English entry used when a requested language key has no match in
        /// DocumentationLanguges. It is a separate object, not one of that list's items.
        /// </summary>
        public KeyValueDictionary DefaultDocumentationLanguage { get; set; }
        public GenerateDocument GenerateDocumentWindow { get; set; }
        /// <summary>
        /// Like HasProject, this adopts the application's main window when no Controller is set. It
        /// assigns the window directly without calling Load, so Initialize does not run here. It
        /// returns null when neither source has an engine.
        /// </summary>
        public VEEngine Engine
        {
            get
            {
                if (Controller == null)
                {
                    var mainwindow = (MainWindow)System.Windows.Application.Current.MainWindow;
                    if (mainwindow != null && mainwindow.Engine != null)
                    {
                        Controller = mainwindow;
                    }
                    if (Controller != null && Controller.Engine != null)
                    {
                        return Controller.Engine;
                    }
                   else
                        return null;
                }
                else
                    return Controller.Engine;
            }
        }
        #endregion

        #region Documentation View Model Add

        private string progressTitle;

        /// <summary>
        /// Title, maximum and current value shown by the progress display. Each one notifies only
        /// on a real change, and every generation start resets all three.
        /// </summary>
        public string ProgressTitle
        {
            get { return progressTitle; }
            set
            {
                if (progressTitle != value)
                {
                    progressTitle = value;
                    OnPropertyChanged("ProgressTitle");
                }
            }
        }

        private int maximum;

        public int Maximum
        {
            get { return maximum; }
            set
            {
                if (maximum != value)
                {
                    maximum = value;
                    OnPropertyChanged("Maximum");
                }
            }
        }

        private int currentValue;

        public int CurrentValue
        {
            get { return currentValue; }
            set
            {
                if (currentValue != value)
                {
                    currentValue = value;
                    OnPropertyChanged("CurrentValue");
                }
            }
        }

        /// <summary>
        /// Snapshot of the stored settings, taken by Initialize and Refresh. SaveDocumentationPath
        /// also advances PrevDocPath so an unchanged path is not saved twice, and PrevSelectedStyle
        /// restores a style after the style editor is cancelled.
        /// </summary>
        public string PrevDocType { get; set; }

        public string PrevDocPath { get; set; }

        public VEDocumentationContent PrevContent { get; set; }

        public VEReportStyleOption PrevSelectedStyle { get; set; }

        /// <summary>
        /// Languages for which the selected report has translation XML files.
        /// LoadDocumentationLanguages fills this list.
        /// </summary>
        private List<KeyValueDictionary> documentationLanguges;

        public List<KeyValueDictionary> DocumentationLanguges
        {
            get
            {
                return documentationLanguges;
            }
            set
            {
                documentationLanguges = value;
                OnPropertyChanged("DocumentationLanguges");
            }
        }

        private KeyValueDictionary selectedDocumentationLanguage;

        /// <summary>
        /// Assigning a different entry writes it to the stored settings through
        /// SaveDocumentationLanguage before notifying. Initialize writes the backing field directly
        /// at two points, so those interim values are neither saved nor announced.
        /// </summary>
        public KeyValueDictionary SelectedDocumentationLanguage
        {
            get
            {
                return selectedDocumentationLanguage;
            }
            set
            {
                if (value != selectedDocumentationLanguage)
                {
                    selectedDocumentationLanguage = value;
                    SaveDocumentationLanguage();
                    OnPropertyChanged("SelectedDocumentationLanguage");
                }
            }
        }
        /// <summary>
        /// Maps the command's language to its entry by key, and any language other than EN, JA, ES
        /// or FR falls back to EN. The result is null when the report has no XML for that key. The
        /// setter then stores nothing, because SaveDocumentationLanguage needs a non-null
        /// selection.
        /// </summary>
        private void OnDocumentationLanguageChanged(UserLanguage setlanguage)
        {
            if (setlanguage == UserLanguage.EN)
                SelectedDocumentationLanguage = DocumentationLanguges.FirstOrDefault(x => x.Key == UserLanguage.EN.ToString());
            else if (setlanguage == UserLanguage.JA)
                SelectedDocumentationLanguage = DocumentationLanguges.FirstOrDefault(x => x.Key == UserLanguage.JA.ToString());
            else if (setlanguage == UserLanguage.ES)
                SelectedDocumentationLanguage = DocumentationLanguges.FirstOrDefault(x => x.Key == UserLanguage.ES.ToString());
            else if (setlanguage == UserLanguage.FR)
                SelectedDocumentationLanguage = DocumentationLanguges.FirstOrDefault(x => x.Key == UserLanguage.FR.ToString());
            else
                SelectedDocumentationLanguage = DocumentationLanguges.FirstOrDefault(x => x.Key == UserLanguage.EN.ToString());
        }
        private void OnDocumentationEditStyle()
        {
            OnDocumentationEditStyleInternal();
        }

        /// <summary>
        /// Shows the style editor, either a new one or a dialog already built by the caller, owned
        /// by the generate window. When styleName is given, it is selected afterwards through
        /// UpdateSelectedStyleForTour however the dialog closed.
        /// </summary>
        public void OnDocumentationEditStyleInternal(DocumentStyles objStyleWindow = null, string styleName = null)
        {
            try
            {
                if (objStyleWindow == null)
                    objStyleWindow = new DocumentStyles();
                objStyleWindow.Owner = GenerateDocumentWindow;
                bool? result = objStyleWindow.ShowDialog();
                // A false result means the editor closed without accepting. The style list is
                // reloaded so it matches the stored styles, and a lost selection is restored by
                // the previous style's name.
                if (result == false)
                {
                    StyleList = MainWindow.Controller.Engine.Documentation.GetAllReportStyleOptions();
                    // For example, with PrevSelectedStyle named "Corporate" and no current
                    // selection, the reloaded entry named "Corporate" is selected. If no reloaded
                    // style has that name, the selection stays null.
                    if(SelectedStyle == null && PrevSelectedStyle != null)
                    {
                        SelectedStyle = StyleList.FirstOrDefault(x => x.StyleName == PrevSelectedStyle.StyleName);
                    }
                }
                if(!string.IsNullOrEmpty(styleName))
                    UpdateSelectedStyleForTour(styleName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lets the user pick an output folder, opening at the current one when it exists. Choosing
        /// OK goes through the DocumentationPath setter, which validates and saves the folder.
        /// Exceptions raised here are discarded.
        /// </summary>
        private void OnBrowseDocumentationPath()
        {
            try
            {
                using (var dlg = new System.Windows.Forms.FolderBrowserDialog())
                {
                    if (Directory.Exists(DocumentationPath))
                    {
                        dlg.SelectedPath = DocumentationPath;
                    }
                    dlg.ShowNewFolderButton = true;
                    var result = dlg.ShowDialog();
                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        DocumentationPath = dlg.SelectedPath;
                    }
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Maps the DocumentationType string. Null, or any value other than "PDF" or "RTF", yields
        /// HTML. Because DocumentationTypes holds only "HTML", a stored PDF format leaves
        /// DocumentationType null during load, and this then returns HTML.
        /// </summary>
        public VEDocumentationFormat SelectedFormat { get { if (DocumentationType == null) return VEDocumentationFormat.HTML; if (DocumentationType.Equals("PDF")) return VEDocumentationFormat.PDF; if (DocumentationType.Equals("RTF")) return VEDocumentationFormat.RTF; return VEDocumentationFormat.HTML; } }

        private List<DocumentationContentModel> documentationContents;

        public List<DocumentationContentModel> DocumentationContents
        {
            get { return documentationContents; }
            set
            {
                documentationContents = value;
                OnPropertyChanged("DocumentationContents");
            }
        }

        /// <summary>
        /// Whole-project entry created in the constructor. GetDocumentationContent falls back to it
        /// for any content key not found in DocumentationContents.
        /// </summary>
        private DocumentationContentModel DefaultDocumentationContent { get; set; }
        private DocumentationContentModel selectedDocumentationContent;

        public DocumentationContentModel SelectedDocumentationContent
        {
            get
            {
                return selectedDocumentationContent;
            }
            set
            {
                selectedDocumentationContent = value;
                OnPropertyChanged("SelectedDocumentationContent");
            }
        }

        private List<string> documentationTypes;

        public List<string> DocumentationTypes
        {
            get
            {
                return documentationTypes;
            }
            set
            {
                documentationTypes = value;
                OnPropertyChanged("DocumentationTypes");
            }
        }

        private string documentationType;

        public string DocumentationType
        {
            get
            {
                return documentationType;
            }
            set
            {
                documentationType = value;
                OnPropertyChanged("DocumentationType");
            }
        }

        private string documentationPath;

        /// <summary>
        /// A path that fails DocumentationHelper.IsValidPath shows an error and is rejected,
        /// keeping the old value. An accepted new path is checked for existing documentation of the
        /// selected report, announced, saved to the stored settings, and marks the generate window
        /// as changed. Assigning the same value does nothing, so neither the message nor the save
        /// repeats.
        /// </summary>
        public string DocumentationPath
        {
            get
            {
                return documentationPath;
            }
            set
            {
                if (documentationPath != value)
                {
                    //check if valid path
                    if (DocumentationHelper.IsValidPath(value) == false)
                    {
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_NotAccessiblePath").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }
                    documentationPath = value;
                    DocumentationHelper.CheckExistingDocmentation(SelectedReport);
                    OnPropertyChanged("DocumentationPath");
                    SaveDocumentationPath();
                    CheckValidSave();
                }
            }
        }

        IVEDocReport _selectedReport = null;
        /// <summary>
        /// The setter enables the adjust-contents button only for a non-null report that has a
        /// configuration panel.
        /// </summary>
        public IVEDocReport SelectedReport
        {
            get
            {
                return _selectedReport;
            }
            set
            {
                _selectedReport = value;
                OnPropertyChanged("SelectedReport");
                IsAdjustContentsEnabled = _selectedReport != null && _selectedReport.HasConfigurationPanel();
            }
        }

        private ObservableCollection<IVEDocReport> reports;

        public ObservableCollection<IVEDocReport> Reports
        {
            get { return reports; }
            set
            {
                reports = value;
                OnPropertyChanged("Reports");
            }
        }
        private VEReportStyleOption selectedStyle;

        /// <summary>
        /// A changed style flags the generate window for saving through CheckValidSave.
        /// </summary>
        public VEReportStyleOption SelectedStyle
        {
            get
            {
                return selectedStyle;
            }
            set
            {
                if (selectedStyle != value)
                {
                    selectedStyle = value;
                    OnPropertyChanged("SelectedStyle");
                    CheckValidSave();
                }
            }
        }

        private List<VEReportStyleOption> styleList;
        public List<VEReportStyleOption> StyleList
        {
            get
            {
                return styleList;
            }
            set
            {
                if (styleList != value)
                {
                    styleList = value;
                    OnPropertyChanged("StyleList");
                }
            }
        }

        private bool isEnabledGenerateDocumentationWindow = true;
        /// <summary>
        /// Bound to the generate window's enabled state. It is cleared when a run starts and set
        /// again by OnDocumentationCompleted.
        /// </summary>
        public bool IsEnabledGenerateDocumentationWindow
        {
            get { return isEnabledGenerateDocumentationWindow; }
            set
            {
                isEnabledGenerateDocumentationWindow = value;
                OnPropertyChanged("IsEnabledGenerateDocumentationWindow");
            }
        }

        private bool isAdjustContentsEnabled;
        public bool IsAdjustContentsEnabled
        {
            get { return isAdjustContentsEnabled; }
            set
            {
                isAdjustContentsEnabled = value;
                OnPropertyChanged("IsAdjustContentsEnabled");
            }
        }

        private bool isVisibleGenerateDocumentationProgress;
        public bool IsVisibleGenerateDocumentationProgress
        {
            get { return isVisibleGenerateDocumentationProgress; }
            set
            {
                isVisibleGenerateDocumentationProgress = value;
                OnPropertyChanged("IsVisibleGenerateDocumentationProgress");
            }
        }

        private bool isVisibleGenerateDocumentationControls;
        /// <summary>
        /// Changing this re-evaluates all documentation commands, so the buttons update as soon as
        /// a run starts or ends.
        /// </summary>
        public bool IsVisibleGenerateDocumentationControls
        {
            get { return isVisibleGenerateDocumentationControls; }
            set
            {
                isVisibleGenerateDocumentationControls = value;
                OnPropertyChanged("IsVisibleGenerateDocumentationControls");
                CallDocumentationCommandsRequery();
            }
        }

        private int theProgess = 0;

        /// <summary>
        /// Progress counter. EnableDisableGenerateDocControls resets it to 0 at every start and
        /// finish.
        /// </summary>
        public int TheProgress
        {
            get
            {
                return theProgess;
            }
            set
            {
                theProgess = value;
                OnPropertyChanged("TheProgress");
            }
        }

        #endregion

        /// <summary>
        /// Display value seen at the last language selection change. It stays empty until the first
        /// change, so that first change only records a value.
        /// </summary>
        private string prevSelectedLanguage = string.Empty;

        /// <summary>
        /// Sets defaults before any engine is attached: English as the fallback language, HTML as
        /// the only format, whole project selected out of two content scopes, no report, and
        /// controls visible with progress hidden. Every command is created here, each paired with
        /// its CanExecute check below.
        /// </summary>
        public DocumentationViewModel()
        {
            DefaultDocumentationLanguage = new KeyValueDictionary() { Key = UserLanguage.EN.ToString(), Value = UI.Globalization.TranslationManager.Instance.Translate("VEU_RibbonControlPageCategory_Settings_tabLanguage_GalleryItem_English").ToString() };
            IsVisibleGenerateDocumentationControls = true;
            IsVisibleGenerateDocumentationProgress = false;
            Reports = new ObservableCollection<IVEDocReport>();
            // Assigned through the setter so that IsAdjustContentsEnabled starts false.
            SelectedReport = null;

            DocumentationTypes = new List<string>() { "HTML" };

            DefaultDocumentationContent = new DocumentationContentModel() { Key = VEDocumentationContent.WholeProject, Value = TranslationManager.Instance.Translate("VEU_RibbonControlPageCategory_Documentation_Whole_Project").ToString() };
            DocumentationContents = new List<DocumentationContentModel>();
            DocumentationContents.Add(DefaultDocumentationContent);
            DocumentationContents.Add(new DocumentationContentModel() { Key = VEDocumentationContent.SelectedComponents, Value = TranslationManager.Instance.Translate("VEU_RibbonControlPageCategory_Documentation_Selected_Items_Only").ToString() });

            SelectedDocumentationContent = DefaultDocumentationContent;

            CmdGalleryEnabled = new DelegateCommand(OnLanguagesGalleryChanged, CanDocumentationContent);
            CmdGenerateDoc = new DelegateCommand(GenerateDoc, CanGenerateDoc);
            CmdGenerateDocumentationNow = new DelegateCommand(GenerateDocumentationNow, CanGenerateDocumentationNow);
            CmdGenerateDocumentationNowForUserControl = new DelegateCommand<GenerateDocument>(GenerateDocumentationNowForUserControl, CanGenerateDocumentationNowForUserControl);
            CmdGenerateDocumentationOpenView = new DelegateCommand(GenerateDocumentationOpenView, CanGenerateDocumentationOpenView);
            CmdGenerateDocumentationAdjustContent = new DelegateCommand(GenerateDocumentationAdjustContent, CanGenerateDocumentationAdjustContent);
            CmdGenerateDocProgressCancel = new DelegateCommand(OnGenerateDocProgressCancel);
            CmdWholeProject = new DelegateCommand(OnWholeProjectClick, CanDocumentationContent);
            CmdSelectedItemsOnly = new DelegateCommand(OnSelectedItemsOnlyClick, CanDocumentationContent);
            CmdDocTypeContentSelectionChanged = new DelegateCommand(OnDocTypeContentSelectionChanged);
            cmdDocumentationLanguageChanged = new DelegateCommand<UserLanguage>(OnDocumentationLanguageChanged);
            CmdDocumentationEditStyle = new DelegateCommand(OnDocumentationEditStyle);
            CmdBrowseDocumentationPath = new DelegateCommand(OnBrowseDocumentationPath);
            CmdDocumentContentSelectionChanged= new DelegateCommand<System.Windows.Controls.SelectionChangedEventArgs>(OnDocumentationContentSelectionChanged);
            CmdDocumentLanguageSelectionChanged = new DelegateCommand<System.Windows.Controls.SelectionChangedEventArgs>(OnDocumentationLanguageSelectionChanged);

            CmdOpenGenerateDocUserControl = new DelegateCommand<string>(OpenGenerateDocUserControl, CanOpenGenerateDocUserControl);
        }
        /// <summary>
        /// Keeps at most one generate window, so an open one is brought forward and nothing else
        /// happens. Otherwise a new window is made for the current engine. When its document center
        /// exists, the code-review box is ticked if the argument equals "CodeReviewDocumentation"
        /// ignoring case; any other argument, including null, ticks the reference-documentation
        /// box. Errors go to the main window's message log.
        /// </summary>
        private void OpenGenerateDocUserControl(string obj)
        {
            try
            {
                var currentdocWindows = CurrentDocWindows;
                if (currentdocWindows != null)
                {
                    currentdocWindows.Activate();
                    currentdocWindows.Show();
                    return;
                }
                GenerateDocument objGenDoc = new GenerateDocument( this.Engine);
                if (string.Equals(obj, "CodeReviewDocumentation", StringComparison.InvariantCultureIgnoreCase) && objGenDoc.ucDocCenter != null)
                {
                    objGenDoc.ucDocCenter.chkCodeReview.IsChecked = true;
                }
                else if (objGenDoc.ucDocCenter != null)
                {
                    objGenDoc.ucDocCenter.chkRefDoc.IsChecked = true;
                }
                objGenDoc.Owner = Controller;
                objGenDoc.Show();
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_GenDoc").ToString(), ex);
            }
        }
        /// <summary>
        /// Needs an attached project and an engine on the main window. Unlike the generate
        /// predicates, it does not check the documentation right.
        /// </summary>
        private bool CanOpenGenerateDocUserControl(string obj)
        {
            if (!HasProject)
                return false;
            return Controller.HasEngine;
        }

        /// <summary>
        /// Marks the generate window as saveable when the language value differs from a non-empty
        /// recorded one, then records the current value. Exceptions are only traced.
        /// </summary>
        private void OnDocumentationLanguageSelectionChanged(System.Windows.Controls.SelectionChangedEventArgs obj)
        {
				try
				{
					if (!string.IsNullOrEmpty(prevSelectedLanguage) && SelectedDocumentationLanguage != null && prevSelectedLanguage != SelectedDocumentationLanguage.Value)
					{
						GenerateDocumentWindow.CanSave = true;
					}
					prevSelectedLanguage = SelectedDocumentationLanguage.Value;
				}
				catch (Exception ex)
				{
					VETraceHelper.WriteException(ex);
				}

        }

        /// <summary>
        /// Attaches the main window and runs Initialize the first time it is called with an engine
        /// present. Later calls only replace Controller. Without an engine nothing is initialized,
        /// so a later call can still do it.
        /// </summary>
        public void Load(MainWindow mainWindow)
        {
            Controller = mainWindow;
            if (Controller.Engine == null)
                return;
            if (!IsInitialized)
            {
                IsInitialized = true;
                Initialize();
            }
        }

        /// <summary>
        /// Selects the entry with the given key, falling back to DefaultDocumentationLanguage. For
        /// example, key "FR" with no French XML selects the English fallback. It goes through the
        /// setter, so the choice may be saved.
        /// </summary>
        private void SetDocumentationSelectedLanguage(string language)
        {
            var languageSelected = DocumentationLanguges.FirstOrDefault(x => x.Key == language);
            if (languageSelected == null)
                languageSelected = DefaultDocumentationLanguage;
            SelectedDocumentationLanguage = languageSelected;
        }
        /// <summary>
        /// Reloads the view from the stored settings after initialization, using defaults when the
        /// engine returns none. Unlike Initialize, it keeps the current report and language list,
        /// so languages are matched against the list built for the report selected earlier.
        /// </summary>
        public void Refresh(MainWindow mainWindow)
        {
            if (!IsInitialized)
                return;
            Controller = mainWindow;
            if (Controller.Engine == null)
                return;
            try
            {
                var docSettings = MainWindow.Controller.Engine.Documentation.GetSettings();
                if (docSettings == null)
                    docSettings = VEDocumentSettings.GetDefault();
                // Set before the snapshot and passed through the setter, so the stored location is
                // validated. SaveDocumentationPath then finds it equal to the stored location and
                // writes nothing.
                DocumentationPath = docSettings.Location;
                PrevDocPath = DocumentationPath;
                PrevDocType = docSettings.Format.ToString();
                PrevContent = docSettings.Content;
                if (docSettings.Language != null)
                    SetDocumentationSelectedLanguage(docSettings.Language.Key);
                else
                    SetDocumentationSelectedLanguage(VEUserLanguage.CurrentLanguage.ToString());
                DocumentationType = DocumentationTypes.FirstOrDefault(x => x == docSettings.Format.ToString()); ;
                SelectedDocumentationContent = GetDocumentationContent(docSettings.Content);

                StyleList = MainWindow.Controller.Engine.Documentation.GetAllReportStyleOptions();
                // Picks the stored style name when it is in the list, otherwise the first style.
                // The selection and the PrevSelectedStyle snapshot both receive it, and both are
                // null when the list is empty.
                if (!string.IsNullOrWhiteSpace(docSettings.StyleName))
                {
                    var selectedStyle = StyleList.FirstOrDefault(x => x.StyleName == docSettings.StyleName);
                    if (selectedStyle != null)
                    {
                        SelectedStyle = selectedStyle;
                        PrevSelectedStyle = selectedStyle;
                    }
                    else
                    {
                        SelectedStyle = StyleList.FirstOrDefault();
                        PrevSelectedStyle = StyleList.FirstOrDefault();
                    }
                }
                else
                {
                    SelectedStyle = StyleList.FirstOrDefault();
                    PrevSelectedStyle = StyleList.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_GenDoc").ToString(), ex);
            }
        }

        /// <summary>
        /// For example, SelectedComponents returns the selected-items entry, and a key with no
        /// entry returns the whole-project default.
        /// </summary>
        private DocumentationContentModel GetDocumentationContent(VEDocumentationContent docContent)
        {
            DocumentationContentModel result = DocumentationContents.FirstOrDefault(dc => dc.Key == docContent);
            if (result == null)
                result = DefaultDocumentationContent;
            return result;
        }

        /// <summary>
        /// One-time setup from the stored settings or defaults. Order matters: the report must be
        /// chosen before LoadDocumentationLanguages, which reads its ReportId, and the language
        /// list must exist before a language is selected. Failures go to the main window's message
        /// log.
        /// </summary>
        private void Initialize()
        {
            try
            {
                DocumentationLanguges = new List<KeyValueDictionary>();
                VEDocumentSettings docSettings = null;
                // Stored settings are read only when a main window controller exists; otherwise
                // the defaults are used.
                if (MainWindow.Controller != null)
                    docSettings = MainWindow.Controller.Engine.Documentation.GetSettings();
                if (docSettings == null)
                    docSettings = VEDocumentSettings.GetDefault();
                if (docSettings.Language != null)
                    selectedDocumentationLanguage = new KeyValueDictionary() { Key = docSettings.Language.Key };
                List<IVEDocReport> reports = VEDocumentationManagerV3.GetAllReports();
                Reports = new ObservableCollection<IVEDocReport>(reports);
                SelectedReport = reports.FirstOrDefault();
                LoadDocumentationLanguages();

                // Interim value written to the field, bypassing save and notification. The stored
                // language, or the UI language when none is stored, is then applied through the
                // setter.
                selectedDocumentationLanguage = DocumentationLanguges.FirstOrDefault(x => x.Key == VEUserLanguage.CurrentLanguage.ToString());
                // The stored location goes through the path setter and is validated there.
                // PrevDocPath is updated only after it.
                DocumentationPath = docSettings.Location;
                if (docSettings.Language != null)
                    SetDocumentationSelectedLanguage(docSettings.Language.Key);
                else
                    SetDocumentationSelectedLanguage(VEUserLanguage.CurrentLanguage.ToString());
                PrevDocPath = DocumentationPath;
                PrevDocType = docSettings.Format.ToString();
                PrevContent = docSettings.Content;
                DocumentationType = DocumentationTypes.FirstOrDefault(x => x == docSettings.Format.ToString()); ;
                SelectedDocumentationContent = GetDocumentationContent(docSettings.Content);

                if (MainWindow.Controller != null)
                    StyleList = MainWindow.Controller.Engine.Documentation.GetAllReportStyleOptions();
                // Same style choice as in Refresh: the stored name if it is listed, otherwise the
                // first style.
                if (!string.IsNullOrWhiteSpace(docSettings.StyleName))
                {
                    var selectedStyle = StyleList.FirstOrDefault(x => x.StyleName == docSettings.StyleName);
                    if (selectedStyle != null)
                    {
                        SelectedStyle = selectedStyle;
                        PrevSelectedStyle = selectedStyle;
                    }
                    else
                    {
                        SelectedStyle = StyleList.FirstOrDefault();
                        PrevSelectedStyle = StyleList.FirstOrDefault();
                    }
                }
                else
                {
                    SelectedStyle = StyleList.FirstOrDefault();
                    PrevSelectedStyle = StyleList.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_GenDoc").ToString(), ex);
            }
        }

        /// <summary>
        /// Rebuilds the language list from the translation XML files of SelectedReport, which must
        /// be set. The current selection is kept by key and becomes null when the report has no XML
        /// for that key. With no selection yet, the UI language is picked.
        /// </summary>
        public void LoadDocumentationLanguages()
        {
            DocumentationLanguges.Clear();
            var allDocs = VEDocTranslationManagerV3.GetAllLanguageXMLs(SelectedReport.ReportId);
            allDocs.ForEach(x => DocumentationLanguges.Add(new KeyValueDictionary() { Key = x.Language, Value = GetLanguageName(x.Language) }));
            if (SelectedDocumentationLanguage == null)
                SelectedDocumentationLanguage = DocumentationLanguges.FirstOrDefault(x => x.Key == VEUserLanguage.CurrentLanguage.ToString());
            else
                SelectedDocumentationLanguage = DocumentationLanguges.FirstOrDefault(x => x.Key == SelectedDocumentationLanguage.Key);
        }

        /// <summary>
        /// Display name for a language key. "EN" is fixed text, FR, JA and ES come from the
        /// translation resources, and any other key is shown as it stands, so "DE" stays "DE". On a
        /// translation error the key itself is returned.
        /// </summary>
        private string GetLanguageName(string key)
        {
            string res = key;
            try
            {
                switch (key)
                {
                    case "EN":
                        res = "English";
                        break;
                    case "FR":
                        res = TranslationManager.Instance.Translate("VEU_RibbonControlPageCategory_Settings_tabLanguage_GalleryItem_French").ToString();
                        break;
                    case "JA":
                        res = TranslationManager.Instance.Translate("VEU_RibbonControlPageCategory_Settings_tabLanguage_GalleryItem_Japanese").ToString();
                        break;
                    case "ES":
                        res = TranslationManager.Instance.Translate("VEU_RibbonControlPageCategory_Settings_tabLanguage_GalleryItem_Spanish").ToString();
                        break;
                    default:
                        break;
                }
                return res;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return res;
            }

        }
        private void OnLanguagesGalleryChanged()
        {
        }

        /// <summary>
        /// Needs a project and the documentation right. The open command is then available only
        /// once output exists: review output for a code-review report, regular documentation output
        /// for any other report.
        /// </summary>
        private bool CanGenerateDocumentationOpenView()
        {
            if (!HasProject)
                return false;
            if (this.Engine.Rights.CanGenerateDocumentation == true)
            {
                if (SelectedReport is CodeReviewHtmlDoc)
                {
                    return Controller.Engine.Documentation.HasReviewDocumentationGenerated;
                }
                {
                    return Controller.Engine.Documentation.HasDocumentationGenerated;
                }
            }
            return false;
        }

        /// <summary>
        /// Same rule as the generate-now and content predicates: false without a project, otherwise
        /// the engine's documentation right decides.
        /// </summary>
        private bool CanGenerateDocumentationAdjustContent()
        {
            if (!HasProject)
            {
                return false;
            }
            return this.Engine.Rights.CanGenerateDocumentation;
        }

        /// <summary>
        /// Opening the window needs only a project and an engine, not the documentation right.
        /// </summary>
        private bool CanGenerateDoc()
        {
            if (!HasProject)
                return false;
            return Controller.HasEngine;
        }

        private bool CanGenerateDocumentationNow()
        {
            if (!HasProject)
            {
                return false;
            }
            return this.Engine.Rights.CanGenerateDocumentation;
        }

        private bool CanGenerateDocumentationNowForUserControl(GenerateDocument genDocView)
        {
            if (!HasProject)
                return false;
            return this.Engine.Rights.CanGenerateDocumentation;
        }

        /// <summary>
        /// Shared by the gallery, whole-project and selected-items commands.
        /// </summary>
        private bool CanDocumentationContent()
        {
            if (!HasProject)
                return false;
            return this.Engine.Rights.CanGenerateDocumentation;
        }

        /// <summary>
        /// Type or content changes only flag the generate window as changed. IsValid and the
        /// generation start read the choice itself later.
        /// </summary>
        private void OnDocTypeContentSelectionChanged()
        {

            CheckValidSave();
        }

        private void OnSelectedItemsOnlyClick()
        {
            SaveDocumentationContent(VEDocumentationContent.SelectedComponents);
        }

        private void OnWholeProjectClick()
        {
            SaveDocumentationContent(VEDocumentationContent.WholeProject);
        }

        /// <summary>
        /// Reads the scheduling settings object, sets its content scope, selects the matching
        /// entry, and writes the object back through SetSettings. It does nothing without a project
        /// or when no settings are returned.
        /// </summary>
        private void SaveDocumentationContent(VEDocumentationContent docContent)
        {
            if (!HasProject)
                return;
            var docSettings = Engine.Documentation.GetSchedulingSettings();
            if (docSettings == null)
                return;
            docSettings.Content = docContent;
            SelectedDocumentationContent = GetDocumentationContent(docContent);
            Engine.Documentation.SetSettings(docSettings);
        }

        /// <summary>
        /// Writes the selected language only when a stored language already exists and its key
        /// differs. For example, stored "EN" with selection "JA" saves "JA", while a stored null
        /// language is left untouched.
        /// </summary>
        private void SaveDocumentationLanguage()
        {
            if (!HasProject)
                return;
            var docSettings = Engine.Documentation.GetSettings();
            if (docSettings == null)
                return;
            if (docSettings.Language != null && SelectedDocumentationLanguage != null && docSettings.Language.Key != SelectedDocumentationLanguage.Key)
            {
                docSettings.Language = SelectedDocumentationLanguage;
                Engine.Documentation.SetSettings(docSettings);
            }
        }

        /// <summary>
        /// Returns true only when the path was written. PrevDocPath is advanced before the settings
        /// are read, so the same path is not handled twice. The stored location is replaced only
        /// when it is non-null and differs.
        /// </summary>
        private bool SaveDocumentationPath()
        {
            if (!HasProject)
                return false;
            if (PrevDocPath == DocumentationPath)
                return false;

            PrevDocPath = DocumentationPath;
            var docSettings = Engine.Documentation.GetSettings();
            if (docSettings == null)
                return false;
            if (docSettings.Location != null && DocumentationPath != null && docSettings.Location != DocumentationPath)
            {
                docSettings.Location = DocumentationPath;
                Engine.Documentation.SetSettings(docSettings);
                return true;
            }
            return false;
        }

        private void OnGenerateDocProgressCancel()
        {
            if (ts != null)
            {
                ts.Cancel();
                ts = null;
            }
        }

        /// <summary>
        /// Opens the last generated output, using the path and format kept by UCDocumentCenter.
        /// When the selected report has no existing documentation, the engine's Notify is called
        /// instead and nothing is opened.
        /// </summary>
        private void GenerateDocumentationOpenView()
        {
            try
            {
                if (!UCDocumentCenter.CheckExistingDocmentation(SelectedReport))
                {
                    Controller.Engine.Documentation.Notify();
                    return;
                }
                OpenDocGenerated objDocView = new OpenDocGenerated();
                objDocView.DocPath = UCDocumentCenter.LastDocGenerated;
                objDocView.DocFormat = UCDocumentCenter.LastDocFormat;
                objDocView.objParent = null;
                objDocView.OpenDocument();
                
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_GenDoc").ToString(), ex);
            }
        }

        private void GenerateDocumentationAdjustContent()
        {
            GenerateDocumentationAdjustContentInternal();
        }
        /// <summary>
        /// Handles only reports with a configuration panel. The report receives the master database
        /// and current project ids before its panel is shown with the optional settings. The
        /// generate window is then marked as saveable, whatever the user did in the panel.
        /// </summary>
        public void GenerateDocumentationAdjustContentInternal(DocumentationSettings DocSettings = null)
        {
            try
            {
                if (SelectedReport == null || !SelectedReport.HasConfigurationPanel())
                    return;
                SelectedReport.SetInfo(this.Engine.MasterDatabaseId, this.Engine.CurrentProject.Id);
                SelectedReport.ShowConfigurationPanel(DocSettings);
                GenerateDocumentWindow.CanSave = true;
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_GenDoc").ToString(), ex);
            }
        }
        private void GenerateDoc()
        {
            GenerateDoctInternal();
        }
        /// <summary>
        /// Opens the generate window, reusing any one already open. A caller may pass a window it
        /// built itself, which is then owned by the main window and shown.
        /// </summary>
        public void GenerateDoctInternal(GenerateDocument objGenDoc = null)
        {
            try
            {
                var currentdocWindows = CurrentDocWindows;
                if (currentdocWindows != null)
                {
                    currentdocWindows.Activate();
                    currentdocWindows.Show();
                    return;
                }
                if (objGenDoc == null)
                    objGenDoc = new GenerateDocument( this.Engine);
                objGenDoc.Owner = Controller;               
                objGenDoc.Show();
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_GenDoc").ToString(), ex);
            }
        }

        /// <summary>
        /// First open GenerateDocument among the application's windows, or null.
        /// </summary>
        private GenerateDocument CurrentDocWindows
        {
            get
            {
                if (System.Windows.Application.Current.Windows.OfType<GenerateDocument>().Any())
                {
                    return System.Windows.Application.Current.Windows.OfType<GenerateDocument>().First();
                }
                return null;
            }
        }

        /// <summary>
        /// Generation for the main command. After IsValid succeeds, the window is disabled and
        /// progress is shown. A progress window with no owning generate window is created, its
        /// token is kept for cancelling, and its completion is hooked to restore the controls.
        /// Progress fields are reset, and Start is called with HTML, the chosen style, folder,
        /// report and translator, but only while the progress worker is idle.
        /// </summary>
        private void GenerateDocumentationNow()
        {
            ValidationResult result = IsValid();
            if (!result.Success) 
                return;
            IsEnabledGenerateDocumentationWindow = false;
            EnableDisableGenerateDocControls(false);
            GenerateDocProgressWindow objprogress = new GenerateDocProgressWindow( this, null);
            objprogress.Engine = this.Engine;
            objprogress.OnDocumentationCompleted += OnDocumentationCompleted;
            // Kept before the run starts so the cancel command can reach it.
            ts = objprogress._tokenSource;
            if (!objprogress._generateDocThread.IsBusy)
            {
                IsEnabledGenerateDocumentationWindow = false;
                ProgressTitle = null;
                Maximum = 0;
                CurrentValue = 0;
                objprogress.Start(result.SelectedItems, VEDocumentationFormat.HTML, SelectedStyle, DocumentationPath, SelectedReport, result.Translator);
            }
        }
        /// <summary>
        /// Unhooks itself so that a progress window passed in again is not handled twice. It then
        /// re-enables the window and swaps the progress display back for the controls.
        /// </summary>
        private void OnDocumentationCompleted(object sender, EventArgs e)
        {
            var objProgressWin = sender as GenerateDocProgressWindow;
            if(objProgressWin!=null)
            objProgressWin.OnDocumentationCompleted -= OnDocumentationCompleted;
            IsEnabledGenerateDocumentationWindow = true;
            EnableDisableGenerateDocControls(true);
        }

        private void GenerateDocumentationNowForUserControl(GenerateDocument generateDocumentationWindow)
        {
            GenerateDocumentationNowForUserControlInternal(generateDocumentationWindow);
        }
        /// <summary>
        /// Same flow as GenerateDocumentationNow, with three differences: the progress window is
        /// bound to the given generate window, the caller may supply it, and the run starts through
        /// StartDocumentation.
        /// </summary>
        public void GenerateDocumentationNowForUserControlInternal(GenerateDocument generateDocumentationWindow, GenerateDocProgressWindow objprogress = null)
        {
            ValidationResult result = IsValid();
            if (!result.Success) 
                return;
            IsEnabledGenerateDocumentationWindow = false;
            EnableDisableGenerateDocControls(false);
            if (objprogress == null)
                objprogress = new GenerateDocProgressWindow(this, generateDocumentationWindow);
            objprogress.Engine = this.Engine;
            ts = objprogress._tokenSource;
            objprogress.OnDocumentationCompleted += OnDocumentationCompleted;
            if (!objprogress._generateDocThread.IsBusy)
            {
                IsEnabledGenerateDocumentationWindow = false;
                ProgressTitle = null;
                Maximum = 0;
                CurrentValue = 0;
                objprogress.StartDocumentation(result.SelectedItems, VEDocumentationFormat.HTML , SelectedStyle, DocumentationPath, SelectedReport, result.Translator);
            }
        }

        private void OnDocumentationContentSelectionChanged(System.Windows.Controls.SelectionChangedEventArgs obj)
        {
            CheckValidSave();
        }

        private void objprogress_Closed(object sender, EventArgs e)
        {
            IsEnabledGenerateDocumentationWindow = true;
        }

        /// <summary>
        /// Checks the choices in order and stops at the first failure with a message: folder,
        /// report, categories for whole-project runs, style, translator, and a tree selection for
        /// selected-items runs. On success it returns the selected items (null for a whole-project
        /// run) and the translator.
        /// </summary>
        ValidationResult IsValid()
        {
            if (string.IsNullOrEmpty(DocumentationPath))
            {
                MessageBox.Show(Controller, TranslationManager.Instance.Translate("VEU_SelectPath").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                return ValidationResult.Failed;
            }
            if (SelectedReport == null)
            {
                MessageBox.Show(Controller, TranslationManager.Instance.Translate("VEU_SelectTemplate").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                return ValidationResult.Failed;
            }
            // Counts settings whose category is not "Undefined" and that are selected and visible
            // in the grid. A count of zero fails, and a report returning no settings passes.
            if (SelectedDocumentationContent.Key != VEDocumentationContent.SelectedComponents)
            {
                var settings = SelectedReport.GetDocumentationSettings();
                if (settings != null)
                {
                    var selectedinternalsplusunchecked = settings.Where(x => x.Category != "Undefined" && x.Selected == true && x.DisplayPropertyGrid == Visibility.Visible);
                    if (selectedinternalsplusunchecked.Count() == 0)
                    {
                        MessageBox.Show(Controller, TranslationManager.Instance.Translate("VEU_SelectCategories").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        return ValidationResult.Failed;
                    }
                }
            }
            if (SelectedStyle == null)
            {
                MessageBox.Show(Controller, TranslationManager.Instance.Translate("VEU_SelectStyle").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                return ValidationResult.Failed;
            }
            VEDocTranslationManagerV3 selectedTranslator = null;

            // The language defaults to "EN" when none is selected. For example, selecting "JA"
            // when only an EN XML exists finds no translator, and the user is asked whether to
            // continue.
            string selectedLanguage = UserLanguage.EN.ToString();
            if (SelectedDocumentationLanguage != null)
                selectedLanguage = SelectedDocumentationLanguage.Key;

            List<VEDocTranslationManagerV3> allDocs = VEDocTranslationManagerV3.GetAllLanguageXMLs(SelectedReport.ReportId);
            selectedTranslator = allDocs.FirstOrDefault(x => x.Language == selectedLanguage);

            // Answering Yes continues with a null Translator, which is passed on to generation as
            // is.
            if (selectedTranslator == null)
            {
                var messageBoxResult=MessageBox.Show("Selected language XML file not available for translation!\nContinue to generate documentation for Default language?", TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Warning);
                if (messageBoxResult == MessageBoxResult.No)
                {
                    return ValidationResult.Failed;
                }
            }

            List<VEItemUI> selectedItems = null;

            // Selected-items runs take the items currently selected in the main window's active
            // tree view. A missing tree or an empty selection fails.
            if (SelectedDocumentationContent.Key == VEDocumentationContent.SelectedComponents)
            {
                var treeView = MainWindow.Controller.TreewiewActive;

                if ((treeView == null || treeView.VeItemsSeleted == null) || treeView.VeItemsSeleted.Count == 0)
                {
                    MessageBox.Show(Controller, "Please select atleast one item from Main View to generate documentation", TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                    return ValidationResult.Failed;
                }

                selectedItems = treeView.VeItemsSeleted;
            }

            return new ValidationResult(true, selectedItems, selectedTranslator);
        }
        private static readonly object ProgressLocker = new object();

        /// <summary>
        /// Outcome of IsValid. The parameterless form, and Failed, always mean failure with no
        /// items or translator.
        /// </summary>
        public class ValidationResult
        {
            public bool Success { get; set; }
            public List<VEItemUI> SelectedItems { get; set; }
            public VEDocTranslationManagerV3 Translator { get; set; }
            public ValidationResult()
            {
                Success = false;
            }
            public ValidationResult(bool result, List<VEItemUI> selectedItems, VEDocTranslationManagerV3 translator)
            {
                Success = result;
                SelectedItems = selectedItems;
                Translator = translator;
            }
            /// <summary>
            /// Builds a new failure object on every access, so callers never share one instance.
            /// </summary>
            public static ValidationResult Failed => new ValidationResult();
        }

        /// <summary>
        /// Passing false switches to the running state: progress reset, progress shown, controls
        /// hidden. Passing true switches back. Showing or hiding the controls also requeries the
        /// commands.
        /// </summary>
        private void EnableDisableGenerateDocControls(bool flag)
        {
            ResetProgress();
            IsVisibleGenerateDocumentationProgress = !flag;
            IsVisibleGenerateDocumentationControls = flag;
        }

        public void ResetProgress()
        {
            TheProgress = 0;
        }
        private void ReportProgress()
        {
            lock (ProgressLocker)
                TheProgress++;
        }

        /// <summary>
        /// Reloads the styles and selects the one with the given name. An empty list leaves the
        /// selection alone, while a name missing from a non-empty list clears it to null.
        /// </summary>
        public void UpdateSelectedStyleForTour(string styleName)
        {
            StyleList = MainWindow.Controller.Engine.Documentation.GetAllReportStyleOptions();

            if (StyleList.Count == 0)
                return;
            SelectedStyle = StyleList.FirstOrDefault(x => x.StyleName == styleName);
        }

        /// <summary>
        /// Marks the generate window as having something to save. It does nothing while no window
        /// is attached.
        /// </summary>
        private void CheckValidSave()
        {
            if (GenerateDocumentWindow == null)
                return;

            GenerateDocumentWindow.CanDocumentSave = true;
        }
        public void SetControlStatus()
        {
            MessageBox.Show("throw new NotImplementedException();");
        }
    }
}
