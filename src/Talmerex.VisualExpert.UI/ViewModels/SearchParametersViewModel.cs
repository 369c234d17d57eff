/*
 * Drives a search panel. It collects source-code and component-name criteria, match options and a
 * find-into scope, and turns them into a VESearchArgs. A SearchHelper runs the search in the
 * background, and the results appear in a search treeview. Load must run once with the main window
 * before searching works, and Refresh later resets the options and history for the current project
 * and database. The constructor initialises the SearchHelper with
 * workertranaction_RunWorkerCompleted as its completion callback, and that callback hands results
 * to UpdateUI on the window's dispatcher. Each submitted pair of texts is remembered per master
 * database and project in a protobuf history file, which FillSearchText reads back into the
 * combo-box lists, converting an older XML history file when only that exists.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Xml;
using DevExpress.Xpf.Editors;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.UserControls;
using Talmerex.VisualExpert.UI.ViewModels.Helpers;
using Talmerex.VisualExpert.UI.Views;
using WPFConsole;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Core;
using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.UI.ViewModels
{
    public class SearchParametersViewModel : ViewModelBase
    {
        #region "- Fields -"
        /// <summary>
        /// Main window that hosts the panel. It is null until Load runs, or until CanSerachExecute
        /// finds a main window that has an engine. Engine, UpdateUI and the completion callback all
        /// reach the tree views and the dispatcher through it.
        /// </summary>
        private MainWindow Controller;//View
        /// <summary>
        /// Set only while OnCancelSearch runs, so a completion callback raised by the cancellation
        /// is ignored instead of showing results or errors.
        /// </summary>
        private bool isCanceling;
        /// <summary>
        /// In-memory search history. It stays null until FillSearchText reads the protobuf file or
        /// StoreSearchValue starts a new tree, and SaveSearchResult writes it back whole.
        /// </summary>
        private SearchKeywordsResult searchKeyResults;
        private bool isSearchEnabled = false;
        /// <summary>
        /// Protobuf history file in the config folder. FillSearchText prefers it over the XML file
        /// below, and every stored search rewrites it.
        /// </summary>
        private string searchKeywordFilePathProto = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "SearchKeywords.data");
        /// <summary>
        /// Older XML history. When only this file exists, FillSearchText reads it, converts it to
        /// the protobuf file and deletes it.
        /// </summary>
        private string pathMasterXML = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "SearchKeywords.xml");
        /// <summary>
        /// Id of the loaded project as text, or empty when none is loaded. Together with masterDB
        /// it selects which history entries are shown and where new ones are stored.
        /// </summary>
        private string currentProjectId = string.Empty;
        private bool isSearchOn = true;
        private bool isSearchProgressOn = false;
        private bool isShowParentHierachy = false;
        private bool isIncludeSystemitems = false;
        private bool isClearResult = true;
        private bool isIncludeStructuredItem = false;
        /// <summary>
        /// Backing field of IsSearching despite its name: true means a search is running.
        /// </summary>
        private bool isNotSearching = false;
        private bool isSourceCodeMatchCase = false;
        private bool isCompNameMatchCase = false;
        /// <summary>
        /// Find-into list shown in the popup. Category headers are mixed with selectable VEFindInto
        /// entries, and the constructor fills it once.
        /// </summary>
        private List<VEFind> findIntos;
        private VEFindInto selectedFindIntoItem;
        private string searchIntoText;
        /// <summary>
        /// Match-option map from translated label to option number 1 to 5; GetSelectedOption turns
        /// the selected number into a search option. CompNameOptions below holds the same pairs.
        /// </summary>
        private Dictionary<string, int> sourceCodeOptions;
        private ObservableCollection<string> searchSrcCode;
        private string currentsearchSrcCode;
        private KeyValuePair<string, int> sourceCodeSeletedItem;
        private bool isQuickSearchRequest = false;
        private bool isSQLInstance = false;
        private Dictionary<string, int> compNameOptions;
        private ObservableCollection<string> searchComponentname;
        private string currentSearchComponentName;
        private KeyValuePair<string, int> compNameSelectedItem;
        #endregion

        #region "- Publics -"

        public bool IsInitialized { get; set; }
        /// <summary>
        /// Engine of the hosting window, or null while no controller is attached; CanSerachExecute
        /// treats null as the signal to try attaching one.
        /// </summary>
        public VEEngine Engine
        {
            get
            {
                if (this.Controller == null) return null;
                return this.Controller.Engine;
            }
        }
        /// <summary>
        /// Result tree that UpdateUI reuses while IsClearResult is on; it stays null until the
        /// first search result arrives.
        /// </summary>
        public UCTreeView CurrentTreeview { get; set; }
        /// <summary>
        /// Arguments of the last search started, built by GetSearchArgs just before
        /// SearchManager.Search.
        /// </summary>
        private VESearchArgs SearchArgs { get; set; }
        public SearchHelper SearchManager { get; set; }
        /// <summary>
        /// Name of the master database, taken from MainWindow at Load or Refresh; it is the
        /// top-level key of the search history.
        /// </summary>
        private string masterDB { get; set; }
        #endregion

        #region "- Commands -"
        public DelegateCommand<object> cmdCheckBoxChecked { get; set; }
        public DelegateCommand<object> cmdCheckBoxUnchecked { get; set; }
        public DelegateCommand cmdSearch { get; set; }
        public DelegateCommand cmdCancelSearch { get; set; }
        public DelegateCommand cmdAdvancedSearch { get; set; }
        public DelegateCommand<EditValueChangedEventArgs> cmdFindIntoEditValueChanged { get; set; }
        public DelegateCommand<ClosePopupEventArgs> cmdFindIntoPopupClosed { get; set; }
        public DelegateCommand<ClosePopupEventArgs> cmdFindIntoPopupClosing { get; set; }
        public DelegateCommand<EditValueChangingEventArgs> cmdFindIntoEditValueChanging { get; set; }
        public DelegateCommand<OpenPopupEventArgs> cmdFindIntoPopupOpening { get; set; }
        #endregion

        #region "- Properties -"
        public bool IsSearchEnabled
        {
            get { return this.isSearchEnabled; }
            set
            {
                this.isSearchEnabled = value;
                this.OnPropertyChanged("IsSearchEnabled");
            }
        }
        /// <summary>
        /// IsSearchOn and IsSearchProgressOn form a bound pair that
        /// SetSearchProgressControlsVisibility always sets to opposite values.
        /// </summary>
        public bool IsSearchOn
        {
            get { return this.isSearchOn; }
            set
            {
                this.isSearchOn = value;
                this.OnPropertyChanged("IsSearchOn");
            }
        }
        public bool IsSearchProgressOn
        {
            get { return this.isSearchProgressOn; }
            set
            {
                this.isSearchProgressOn = value;
                this.OnPropertyChanged("IsSearchProgressOn");
            }
        }
        /// <summary>
        /// Reads and writes isNotSearching, which is true while a search runs. The setter raises no
        /// property change. It only makes the search and cancel commands re-evaluate CanExecute, so
        /// cmdSearch disables itself while a search is busy.
        /// </summary>
        public bool IsSearching
        {
            get { return this.isNotSearching; }
            set
            {
                this.isNotSearching = value;
                this.RequeryCanExecute(this.cmdSearch);
                this.RequeryCanExecute(this.cmdCancelSearch);
            }
        }
        /// <summary>
        /// Skips a command that has not been created yet, otherwise asks it to re-query its
        /// CanExecute.
        /// </summary>
        private void RequeryCanExecute(DelegateCommand command)
        {
            if (command == null)
                return;

            command.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// This and the include, clear and structured flags raise PropertyChanged only on a real
        /// change, so when Refresh sets an unchanged value nothing is announced.
        /// </summary>
        public bool IsShowParentHierachy
        {
            get { return this.isShowParentHierachy; }
            set
            {
                if (value != this.isShowParentHierachy)
                {
                    this.isShowParentHierachy = value;
                    this.OnPropertyChanged("IsShowParentHierachy");
                }
            }
        }
        public bool IsIncludeSystemitems
        {
            get { return this.isIncludeSystemitems; }
            set
            {
                if (value != this.isIncludeSystemitems)
                {
                    this.isIncludeSystemitems = value;
                    this.OnPropertyChanged("IsIncludeSystemitems");
                }
            }
        }
        public bool IsClearResult
        {
            get { return this.isClearResult; }
            set
            {
                if (value != this.isClearResult)
                {
                    this.isClearResult = value;
                    this.OnPropertyChanged("IsClearResult");
                }
            }
        }
        public bool IsIncludeStructuredItem
        {
            get { return this.isIncludeStructuredItem; }
            set
            {
                if (value != this.isIncludeStructuredItem)
                {
                    this.isIncludeStructuredItem = value;
                    this.OnPropertyChanged("IsIncludeStructuredItem");
                }

            }
        }
        /// <summary>
        /// Setting a new list announces the change; changes made inside the list, such as IsChecked
        /// or IsEnabled on an entry, are not announced here.
        /// </summary>
        public List<VEFind> FindIntos
        {
            get { return this.findIntos; }
            set
            {
                this.findIntos = value;
                this.OnPropertyChanged("FindIntos");
            }
        }

        public VEFindInto SelectedFindIntoItem
        {
            get
            {
                return this.selectedFindIntoItem;
            }
            set
            {
                if (value != this.selectedFindIntoItem)
                {
                    this.selectedFindIntoItem = value;
                    this.OnPropertyChanged("SelectedFindIntoItem");
                }
            }
        }

        /// <summary>
        /// Text shown in the scope box. It holds either an angle-bracketed whole-project or
        /// selected-components marker, or the checked entries' names. GetSearchArgs compares it
        /// with the whole-project marker to decide whether the search is restricted.
        /// </summary>
        public string SearchIntoText
        {
            get
            {
                return this.searchIntoText;
            }
            set
            {
                this.searchIntoText = value;
                this.OnPropertyChanged("SearchIntoText");
            }
        }

        public Dictionary<string, int> SourceCodeOptions
        {
            get
            {
                return this.sourceCodeOptions;
            }
            set
            {
                this.sourceCodeOptions = value;
                this.OnPropertyChanged("SourceCodeOptions");
            }
        }

        /// <summary>
        /// Combo list of earlier source-code texts for this project and database. FillSearchText
        /// fills it, newest first when read from the protobuf file, and UpdateSearchCombobox adds
        /// new texts at the top.
        /// </summary>
        public ObservableCollection<string> SearchSrcCode
        {
            get { return this.searchSrcCode; }
            set
            {
                this.searchSrcCode = value;
                this.OnPropertyChanged("SearchSrcCode");
            }
        }

        public string CurrentsearchSrcCode
        {
            get { return this.currentsearchSrcCode; }
            set
            {
                if (value != this.currentsearchSrcCode)
                {
                    this.currentsearchSrcCode = value;
                    this.OnPropertyChanged("CurrentsearchSrcCode");
                }
            }
        }

        /// <summary>
        /// KeyValuePair is a struct, so the change test uses Equals; the value counts as unchanged
        /// only when both label and number match. The number feeds GetSelectedOption.
        /// </summary>
        public KeyValuePair<string, int> SourceCodeSeletedItem
        {
            get { return this.sourceCodeSeletedItem; }
            set
            {
                if (!this.sourceCodeSeletedItem.Equals(value))
                {
                    this.sourceCodeSeletedItem = value;
                    this.OnPropertyChanged("SourceCodeSeletedItem");
                }
            }
        }

        public bool IsSourceCodeMatchCase
        {
            get { return this.isSourceCodeMatchCase; }
            set
            {
                if (value != this.isSourceCodeMatchCase)
                {
                    this.isSourceCodeMatchCase = value;
                    this.OnPropertyChanged("IsSourceCodeMatchCase");
                }
            }
        }

        /// <summary>
        /// if is a quick search request, we don't want to have a treeview result limitation
        /// </summary>
        public bool IsQuickSearchRequest
        {
            get { return this.isQuickSearchRequest; }
            set
            {
                if (value != this.isQuickSearchRequest)
                {
                    this.isQuickSearchRequest = value;
                    // The flag is pushed into the global VESearchSettings before the change is
                    // announced, so the setting and the binding agree.
                    VESearchSettings.SetQuickSearchFlag(this.isQuickSearchRequest);
                    this.OnPropertyChanged("IsQuickSearchRequest");
                }
            }
        }

        /// <summary>
        /// True when the master database connection points to a server instance rather than
        /// LocalDB; CheckIfSQLServerDBUse sets it, and it is passed on in the search args.
        /// </summary>
        public bool IsSQLInstance
        {
            get { return this.isSQLInstance; }
            set
            {
                if (value != this.isSQLInstance)
                {
                    this.isSQLInstance = value;
                    this.OnPropertyChanged("IsSQLInstance");
                }
            }
        }

        public Dictionary<string, int> CompNameOptions
        {
            get
            {
                return this.compNameOptions;
            }
            set
            {
                this.compNameOptions = value;
                this.OnPropertyChanged("CompNameOptions");
            }
        }

        /// <summary>
        /// Combo list of earlier component-name texts, kept the same way as SearchSrcCode.
        /// </summary>
        public ObservableCollection<string> SearchComponentname
        {
            get { return this.searchComponentname; }
            set
            {
                this.searchComponentname = value;
                this.OnPropertyChanged("SearchComponentname");
            }
        }

        public string CurrentSearchComponentName
        {
            get { return this.currentSearchComponentName; }
            set
            {
                if (value != this.currentSearchComponentName)
                {
                    this.currentSearchComponentName = value;
                    this.OnPropertyChanged("CurrentSearchComponentName");
                }
            }
        }

        public KeyValuePair<string, int> CompNameSelectedItem
        {
            get { return this.compNameSelectedItem; }
            set
            {
                if (!this.compNameSelectedItem.Equals(value))
                {
                    this.compNameSelectedItem = value;
                    this.OnPropertyChanged("CompNameSelectedItem");
                }
            }
        }

        public bool IsCompNameMatchCase
        {
            get { return this.isCompNameMatchCase; }
            set
            {
                if (value != this.isCompNameMatchCase)
                {
                    this.isCompNameMatchCase = value;
                    this.OnPropertyChanged("IsCompNameMatchCase");
                }
            }
        }
        #endregion
        


        #region "- Constructors -"
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchParametersViewModel"/> class.
        /// </summary>
        public SearchParametersViewModel()
        {
            // The helper receives the completion callback before anything else, so every search it
            // starts reports back to workertranaction_RunWorkerCompleted.
            this.SearchManager = new SearchHelper();
            this.SearchManager.Init(this.workertranaction_RunWorkerCompleted);

            // Defaults: include structured and system items, replace the previous result tree and
            // build a parent hierarchy. Refresh restores the same values.
            this.IsIncludeStructuredItem = true;
            this.IsIncludeSystemitems = true;

            this.IsClearResult = true;
            this.IsShowParentHierachy= true;

            this.cmdFindIntoPopupClosed = new DelegateCommand<ClosePopupEventArgs>(this.OnFindIntoPopupClosed);
            this.cmdFindIntoPopupClosing = new DelegateCommand<ClosePopupEventArgs>(this.OnFindIntoPopupClosing);
            this.cmdFindIntoPopupOpening = new DelegateCommand<OpenPopupEventArgs>(this.OnFindIntoPopupOpening);
            this.cmdFindIntoEditValueChanged = new DelegateCommand<EditValueChangedEventArgs>(this.OnFindIntoEditValueChanged);
            this.cmdFindIntoEditValueChanging = new DelegateCommand<EditValueChangingEventArgs>(this.OnFindIntoEditValueChanging);
            this.cmdCheckBoxChecked = new DelegateCommand<object>(this.CheckBoxChecked);
            this.cmdCheckBoxUnchecked = new DelegateCommand<object>(this.CheckBoxUnchecked);
            this.cmdSearch = new DelegateCommand(this.Search, this.CanSerachExecute);
            this.cmdCancelSearch = new DelegateCommand(this.OnCancelSearch);
            this.cmdAdvancedSearch = new DelegateCommand(this.OnAdvancedSearch);

            // The popup list is grouped. Each VEFindIntoCategory is a header that
            // OnFindIntoPopupClosing keeps from being chosen, and its selectable entries follow
            // it, each with a tree-view icon.
            this.FindIntos = new List<VEFind>();

            this.FindIntos.Add(new VEFindIntoCategory(TranslationManager.Instance.Translate("VEU_tabGeneral").ToString()));
            // The two general choices are exclusive scopes: EnableDisableCheckBox disables every
            // other entry when one of them is checked.
            this.FindIntos.Add(new VEFindInto(FindTypeChoise.OnAllVeItems, null));
            this.FindIntos.Add(new VEFindInto(FindTypeChoise.BySelectedVeItems, null));

            this.FindIntos.Add(new VEFindIntoCategory(TranslationManager.Instance.Translate("VEU_Database").ToString()));
            this.FindIntos.Add(new VEFindInto(VEItemType.Table, this.GetImg("/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_Table.png")));
            this.FindIntos.Add(new VEFindInto(VEItemType.PL_Column, this.GetImg("/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_Column.png")));
            this.FindIntos.Add(new VEFindInto(VEItemType.View, this.GetImg("/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_View.png")));
            this.FindIntos.Add(new VEFindInto(VEItemType.Package, this.GetImg("/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_PackageBody.png")));
            this.FindIntos.Add(new VEFindInto(VEItemType.DB_Procedure, this.GetImg("/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_ProcedureBody.png")));
            this.FindIntos.Add(new VEFindInto(VEItemType.DB_Trigger, this.GetImg("/Talmerex.VisualExpert.Console;component/Images/TreeView/TSRootTrigger.png")));
            this.FindIntos.Add(new VEFindInto(VEItemType.DatabaseOwner, this.GetImg("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/DB_Owner.png")));
            this.FindIntos.Add(new VEFindInto(VEItemType.Function, this.GetImg("/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_FunctionBody.png")));

            this.FindIntos.Add(new VEFindIntoCategory(TranslationManager.Instance.Translate("VEU_tabPowerBuilder").ToString()));
            this.FindIntos.Add(new VEFindInto(VEItemType.PBWindow, this.GetImg("/Talmerex.VisualExpert.Console;component/Images/TreeView/PBWindow.png")));
            this.FindIntos.Add(new VEFindInto(VEItemType.PBDataWindow, this.GetImg("/Talmerex.VisualExpert.Console;component/Images/TreeView/PBDataWindowControl.png")));
            this.FindIntos.Add(new VEFindInto(VEItemType.PBUserObject, this.GetImg("/Talmerex.VisualExpert.Console;component/Images/TreeView/PBUserObjectControl.png")));
            this.FindIntos.Add(new VEFindInto(VEItemType.PBMenu, this.GetImg("/Talmerex.VisualExpert.Console;component/Images/TreeView/PBMenu.png")));
            this.FindIntos.Add(new VEFindInto(VEItemType.PBFunctionObject, this.GetImg("/Talmerex.VisualExpert.Console;component/Images/TreeView/PBFunctionObject_2.png")));
            this.FindIntos.Add(new VEFindInto(VEItemType.Application, this.GetImg("/Talmerex.VisualExpert.Console;component/Images/TreeView/application.png")));
            this.FindIntos.Add(new VEFindInto(VEItemType.PBStructure, this.GetImg("/Talmerex.VisualExpert.Console;component/Images/TreeView/PBStructure.png")));
            this.FindIntos.Add(new VEFindInto(VEItemType.GlobalFunction, this.GetImg("/Talmerex.VisualExpert.Console;component/Images/TreeView/PBFunction.png")));
            this.FindIntos.Add(new VEFindInto(VEItemType.PBEvent, this.GetImg("/Talmerex.VisualExpert.Console;component/Images/TreeView/PBEvent.png")));
            this.FindIntos.Add(new VEFindInto(VEItemType.PBComment, this.GetImg("/Talmerex.VisualExpert.Console;component/Images/TreeView/comment.png")));

            this.FindIntos.Add(new VEFindIntoCategory(TranslationManager.Instance.Translate("VEU_Others").ToString()));
            this.FindIntos.Add(new VEFindInto(VEItemType.Module, this.GetImg("/Talmerex.VisualExpert.Console;component/Images/TreeView/Dll.png")));

            // Match options default to Contains, and the scope text starts as the whole-project
            // marker, which GetSearchArgs reads as no restriction.
            this.FillSelectOptions();
            this.SearchIntoText = "<" + TranslationManager.Instance.Translate("VEU_Search_Wholeproject").ToString() + ">";
            this.IsSearchEnabled = true;
        }

        #endregion

        #region "- Command Methods -"

        /// <summary>
        /// To show the advanced search option.
        /// </summary>
        private void OnAdvancedSearch()
        {
            // Selects rpcSearch on the window and focuses the combo box named cmbSrcCodeInput when
            // it is found, so criteria can be typed at once.
            if (this.Controller == null) return;
            this.Controller.rpcSearch.IsSelected = true;
            var srcCode = PopupHelper.FindElementByTypeAndName<System.Windows.Controls.ComboBox>(this.Controller, "cmbSrcCodeInput");
            if (srcCode != null) srcCode.Focus();
        }

        private void OnCancelSearch()
        {
            // The order matters. The flag makes the completion callback return early while Cancel
            // runs, and Init then attaches the callback again so the next search still reports
            // back. The flag is cleared only after both steps.
            this.isCanceling = true;
            this.SearchManager.Cancel(this.workertranaction_RunWorkerCompleted);
            this.SearchManager.Init(this.workertranaction_RunWorkerCompleted);
            this.IsSearching = false;
            this.isCanceling = false;
            this.SetSearchProgressControlsVisibility(false);
        }

        /// <summary>
        /// Determines whether [search execute].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [search execute]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanSerachExecute()
        {
            // With no engine, the method looks for the application's main window and, when that
            // window has an engine, attaches it to this model and to the SearchManager. It still
            // returns false this time, so the command becomes usable on the next CanExecute query.
            if (this.Engine == null)
            {
                MainWindow mainWin = System.Windows.Application.Current.MainWindow as MainWindow;
                if (mainWin != null && mainWin.Engine != null)
                {
                    this.Controller = mainWin;
                    this.SearchManager.Controller = mainWin;
                }
                return false;
            }

            // Searching needs a loaded project with analysis data, no search already running and
            // at least one criterion text.
            if (!this.Engine.HasProjectLoaded) return false;

            if (!this.Engine.HasAnalyseLoaded) return false;

            // Side effect: any query that gets past the engine checks turns IsSearchEnabled on.
            this.IsSearchEnabled = true;

            if (this.IsSearching) return false;

            return this.CheckValidation();
        }

        /// <summary>
        /// Load SearchPanel 
        /// </summary>
        /// <param name="mainWindow"></param>
        public void Load(MainWindow mainWindow)
        {
            // Runs only once; later calls return at once, and Refresh is the way to update an
            // initialised panel. IsInitialized is set before the engine test, so a window without
            // an engine still counts as loaded and its settings are never read here.
            if (this.IsInitialized) return;

            this.IsInitialized = true;

            this.Controller = mainWindow;
            if (this.Controller.Engine == null) return;

            this.SearchManager.Controller = this.Controller;

            // The project id and master database must be set before FillSearchText, which filters
            // the history by them.
            this.currentProjectId = this.Engine.HasProjectLoaded ? this.Engine.CurrentProject.Id.ToString() : string.Empty;
            this.masterDB = MainWindow.MasterDBName;
            this.FillSearchText();
            this.SetSearchProgressControlsVisibility(false);
            this.CheckIfSQLServerDBUse();

            // Takes the stored quick-search setting; the property setter writes it back to
            // VESearchSettings only when it differs from the current value.
            this.IsQuickSearchRequest = VESearchSettings.IsQuickSearchActivated;
        }

        public void Refresh(MainWindow mainWindow)
        {
            // Does nothing before Load. Otherwise it attaches the window again, resets the flags
            // and clears the criteria to the constructor defaults, and reloads the history for the
            // current project and database.
            if (!this.IsInitialized) return;

            this.Controller = mainWindow;

            if (this.Controller.Engine == null) return;

            this.SearchManager.Controller = this.Controller;

            this.IsIncludeStructuredItem = true;
            this.IsIncludeSystemitems = true;

            this.IsClearResult = true;
            this.IsShowParentHierachy = true;

            this.CurrentsearchSrcCode = string.Empty;
            this.CurrentSearchComponentName = string.Empty;

            this.currentProjectId = this.Engine.HasProjectLoaded ? this.Engine.CurrentProject.Id.ToString() : string.Empty;
            this.masterDB = MainWindow.MasterDBName;
            this.FillSearchText();
            this.SetSearchProgressControlsVisibility(false);
            this.CheckIfSQLServerDBUse();
        }

        private void CheckIfSQLServerDBUse()
        {
            try
            {
                if (this.Controller != null && this.Controller.Engine != null)
                {
                    // The connection string is parsed only for its data source. A name starting
                    // with (localdb), in any letter case, means LocalDB and turns IsSQLInstance
                    // off, and any other name turns it on. A parse failure is traced and leaves
                    // the flag unchanged.
                    SqlConnectionStringBuilder strBuilder = new SqlConnectionStringBuilder(this.Controller.Engine.MasterDatabaseCS);
                    if (strBuilder.DataSource.StartsWith("(localdb)", StringComparison.InvariantCultureIgnoreCase))
                    {
                        this.IsSQLInstance = false;
                    }
                    else
                    {
                        this.IsSQLInstance = true;
                    }
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }



        private void OnViewModelLoaded()
        {
        }

        /// <summary>
        /// Sets the status of the search button and the progress bar
        /// </summary>
        /// <param name="visible">if set to <c>true</c> the search progress bar becomes visible ; otherwise it becomes invisible with the search button.</param>
        private void SetSearchProgressControlsVisibility(bool visible)
        {
            
                // The search button and the progress indicator are shown one at a time: true shows
                // progress and hides the button.
                this.IsSearchOn = !visible;
                this.IsSearchProgressOn = visible;
            
        }

        private void Search()
        {
            // Ignores a second request while one is running. IsSearching is set inside the try
            // block, before the args are built.
            if (this.IsSearching) return;

            if (this.CheckValidation())
            {
                this.SetSearchProgressControlsVisibility(true);
                if (string.IsNullOrEmpty(this.CurrentsearchSrcCode) && string.IsNullOrEmpty(this.CurrentSearchComponentName))
                {
                    MessageBox.Show(this.Controller, TranslationManager.Instance.Translate("VEU_EnterSearchCriteria").ToString(),
                       TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else
                {
                    try
                    {
                        this.IsSearching = true;
                        // Building the args can throw, for instance when the scope is selected
                        // components but nothing is selected in the active tree. The catch then
                        // shows the error and resets the progress and searching state.
                        this.SearchArgs = this.GetSearchArgs();
                        this.SearchManager.Search(this.SearchArgs);
                        // The texts go into the history right after the search is started, not
                        // after it completes.
                        this.StoreSearchValue(this.CurrentsearchSrcCode, this.CurrentSearchComponentName);
                    }
                    catch (Exception exception)
                    {
                        ExceptionWindow.ShowError(exception);
                        this.SetSearchProgressControlsVisibility(false);
                        this.IsSearching = false;
                    }
                }
            }
        }

        
        /// <summary>
        /// Workers the completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.RunWorkerCompletedEventArgs"/> instance containing the event data.</param>
        private void workertranaction_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Completions raised while OnCancelSearch runs are dropped, because that method resets
            // the UI itself.
            if (isCanceling) return;

            // On error, the message is shown unless the error is a cancellation, and UpdateUI is
            // then queued with no results and a false searching flag so the panel returns to idle.
            if (e.Error != null)
            {
                if (!(e.Error is OperationCanceledException))
                {
                    ExceptionWindow.ShowError(e.Error);
                }
                // Dispatcher.BeginInvoke spreads its argument array over the delegate parameters,
                // so null and false become results and isSearching.
                this.Controller.Dispatcher.BeginInvoke(new OnUpdate(this.UpdateUI), null, false);
                return;
            }

            // Results are queued to UpdateUI only when this callback runs on the window's
            // dispatcher thread; e.Result is passed as the result list.
            if (this.Controller.Dispatcher.CheckAccess())
            {
                this.Controller.Dispatcher.BeginInvoke(new OnUpdate(this.UpdateUI), e.Result, false);
            }
          


        }

        /// <summary>
        /// Signature matching UpdateUI, so UpdateUI can be posted through Dispatcher.BeginInvoke
        /// with a result list and a searching flag.
        /// </summary>
        private delegate void OnUpdate(List<VEItemMacroUI> results, bool isSearching);

        /// <summary>
        /// Updates the UI when the search is finished.
        /// </summary>
        /// <param name="results">The results.</param>
        /// <param name="isSearching">if set to <c>true</c> this instance is searching.</param>
        private void UpdateUI(List<VEItemMacroUI> results, bool isSearching)
        {
            using (new VECursorSelected(Cursors.Cross))
            {
                string searchText;
                // Tree title: the two texts joined by a comma, or else whichever one is set. For
                // source code "GetData" and component "w_main" the title is "GetData,w_main"; with
                // only "w_main" it is "w_main".
                if (!string.IsNullOrEmpty(this.CurrentsearchSrcCode) && !string.IsNullOrEmpty(this.CurrentSearchComponentName)) searchText = this.CurrentsearchSrcCode + "," + this.CurrentSearchComponentName;
                else if (!string.IsNullOrEmpty(this.CurrentsearchSrcCode) && string.IsNullOrEmpty(this.CurrentSearchComponentName)) searchText = this.CurrentsearchSrcCode;
                else
                    searchText = this.CurrentSearchComponentName;

                // With IsClearResult on, one result tree is reused. A new empty tree is created
                // only when none exists or its panel was closed, and the tree's roots are then
                // replaced by the results. With it off, each search opens a new tree that already
                // holds the results.
                if (this.IsClearResult)
                {
                    if (this.CurrentTreeview == null)
                    {
                        this.CurrentTreeview = this.Controller.TreeViewManager.AddTreeViewFromSearch(searchText, new Uri("/Talmerex.VisualExpert.Console;component/Images/SourceCodeView/SearchField/ve_search.png", UriKind.Relative), new List<VETreeviewItem>(), UCTreeViewPanelType.Search);
                    }
                    else if (IsCurrentTreeViewPanelClosed(this.CurrentTreeview))
                    {
                        this.CurrentTreeview = this.Controller.TreeViewManager.AddTreeViewFromSearch(searchText, new Uri("/Talmerex.VisualExpert.Console;component/Images/SourceCodeView/SearchField/ve_search.png", UriKind.Relative), new List<VETreeviewItem>(), UCTreeViewPanelType.Search);
                    }
                    this.CurrentTreeview.SetRootItems(results);               

                }
                else
                {

                    this.CurrentTreeview = this.Controller.TreeViewManager.AddTreeViewFromSearch(searchText, new Uri("/Talmerex.VisualExpert.Console;component/Images/SourceCodeView/SearchField/ve_search.png", UriKind.Relative), results, UCTreeViewPanelType.Search);

                }                
                // Queued so it runs after the tree is placed in its panel. It finds the hosting
                // UCTreeViewPanel through the visual parent, copies the search text to that panel
                // and to the active source-code view, and applies the default selection.
                this.Controller.Dispatcher.BeginInvoke(new Action(() =>
                {
                    UCTreeViewPanel treeViewPanel = null;
                    ContentPresenter contentPresenter = System.Windows.Media.VisualTreeHelper.GetParent(this.CurrentTreeview) as ContentPresenter;
                    if (contentPresenter != null) treeViewPanel = contentPresenter.Parent as UCTreeViewPanel;
                    if (treeViewPanel != null)
                    {
                        treeViewPanel.SourceCodeSearchText = searchText;
                        //the Treeview ToolWindow was oppened
                        if (this.Controller.SourceCodeActive != null) this.Controller.SourceCodeActive.txtSearch.Text = searchText;
                    }
                    this.CurrentTreeview.DefaultSettingforSelectedItem();
                }));

                if (this.CurrentTreeview != null)
                {
                    this.Controller.TreeViewManager.ShowTreeview(this.CurrentTreeview);        
                }

                // A background task waits 200 ms and then, at Render priority, selects the second
                // child of the first root and then the first child, so the first child ends up
                // selected. A root with fewer than two children is left alone.
                Task.Factory.StartNew(() =>
                 {
                     System.Threading.Thread.Sleep(200);
                     this.Controller.Dispatcher.BeginInvoke(DispatcherPriority.Render, new Action(() =>
                     {
                         this.CurrentTreeview.DefaultSettingforSelectedItem();
                         var root = this.CurrentTreeview.RootItems.FirstOrDefault();
                         if (root != null)
                         {
                             if (root.Children.Count > 1)
                             {
                                 var search = root.Children[1]; //Search Result
                                 this.CurrentTreeview.SetTreeItemAsSelected(search as VEItemUI);
                                 var hierar = root.Children[0]; //Hierarchy Search
                                 this.CurrentTreeview.SetTreeItemAsSelected(hierar as VEItemUI);
                             }
                         }
                     }));
                 });
                 // Progress is hidden, and IsSearching takes the passed flag, which the completion
                 // callback always passes as false.
                 this.SetSearchProgressControlsVisibility(false);
                this.IsSearching = isSearching;
            }
        }

        /// <summary>
        /// Uses the logical parent chain. A tree that is null or not hosted in a ContentPresenter
        /// inside a UCTreeViewPanel counts as closed, as does one whose panel reports IsClosed.
        /// </summary>
        public bool IsCurrentTreeViewPanelClosed(UCTreeView treeView)
        {
            if (treeView == null) return true;
            ContentPresenter contentPresenter = treeView.Parent as ContentPresenter;
            if (contentPresenter == null) return true;
            UCTreeViewPanel treeViewPanel = contentPresenter.Parent as UCTreeViewPanel;
            if (treeViewPanel == null) return true;
            return treeViewPanel.IsClosed;
        }
        /// <summary>
        /// Saves the data of search result to proto file.
        /// </summary>
        /// <param name="srcCodeText">The SRC code text.</param>
        /// <param name="componentText">The component text.</param>
        private void StoreSearchValue(string srcCodeText, string componentText)
        {
            // Adds the criteria to the combo lists, then records them in the history tree: master
            // database, then project, then text pair. The first missing level is created together
            // with everything below it, and a pair already stored is skipped. The whole history is
            // then written; failures are logged, not thrown.
            try
            {
                this.UpdateSearchCombobox();

                // No history is loaded yet, so a new tree is started holding this database,
                // project and pair.
                if (this.searchKeyResults == null)
                {
                    searchKeyResults = new SearchKeywordsResult();
                    searchKeyResults.DatabaseList = new List<MasterDB>();
                    this.SaveMasterDBSearchResult(srcCodeText, componentText);
                }
                else
                {
                    // The database entry is looked up by name and the project entry by id; each
                    // lookup uses the first match.
                    MasterDB masterdB = searchKeyResults.DatabaseList.Where(x => x.Database == masterDB).FirstOrDefault();
                    if (masterdB != null)
                    {
                        ProjectSearchResult projectSearchResult = masterdB.ProjectList.Where(x => x.ProjectId == currentProjectId).FirstOrDefault();
                        if (projectSearchResult != null)
                        {
                            // Duplicates are detected by both the source-code text and the
                            // component text, with empty and missing text treated alike.
                            SourceCodeTextResult sourceCodeText = projectSearchResult.SearchKeywordList.Where(x => (x.SearchText ?? string.Empty) == (srcCodeText ?? string.Empty) && (x.ComponentText ?? string.Empty) == (componentText ?? string.Empty)).FirstOrDefault();
                            if (sourceCodeText == null)
                            {
                                this.SaveSourceCodeSearchResult(srcCodeText, componentText, projectSearchResult);
                            }
                        }
                        else
                        {
                            this.SaveProjectSearchResult(srcCodeText, componentText, masterdB);
                        }
                    }
                    else
                    {
                        this.SaveMasterDBSearchResult(srcCodeText, componentText);
                    }
                }
                // The file is rewritten even when the pair was already present.
                this.SaveSearchResult();
            }
            catch (Exception ex)
            {
                MainWindow.Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorStoreText").ToString(), ex);
            }
        }

        private void SaveXMLToProto()
        {
            // Conversion: every MasterDB element becomes a database entry and each of its children
            // a project keyed by its Value attribute. Each non-empty grandchild becomes a one-text
            // entry, using SearchText for a SourceCodeText element and ComponentText for any other
            // name. Entries from all databases and projects are kept, not only the current ones.
            searchKeyResults = new SearchKeywordsResult();
            searchKeyResults.DatabaseList = new List<MasterDB>();

            XmlDocument doc = new XmlDocument();
            // With XmlResolver set to null, the document loads without resolving external
            // resources.
            doc.XmlResolver = null;
            doc.Load(this.pathMasterXML);

            XmlElement root = doc.DocumentElement;
            if (doc.DocumentElement != null)
            {
                XmlNodeList masterDbNodes = doc.DocumentElement.GetElementsByTagName("MasterDB");
                foreach (XmlNode node in masterDbNodes)
                {
                    MasterDB masterDB = new MasterDB()
                    {
                        Database = node.Attributes["Database"].Value,
                        ProjectList = new List<ProjectSearchResult>()
                    };
                    XmlNodeList childNodes = node.ChildNodes;
                    foreach (XmlNode childNode in childNodes)
                    {
                        ProjectSearchResult projectsearchResult = new ProjectSearchResult()
                        {
                            ProjectId = childNode.Attributes["Value"].Value,
                            SearchKeywordList = new List<SourceCodeTextResult>()
                        };
                        XmlNodeList srcResultNodes = childNode.ChildNodes;
                        foreach (XmlNode srcNode in srcResultNodes)
                        {
                            if (!string.IsNullOrEmpty(srcNode.InnerText))
                            {
                                SourceCodeTextResult srcResult = new SourceCodeTextResult();
                                if (srcNode.Name == "SourceCodeText")
                                {
                                    srcResult.SearchText = srcNode.InnerText;
                                }
                                else
                                {
                                    srcResult.ComponentText = srcNode.InnerText;
                                }
                                projectsearchResult.SearchKeywordList.Add(srcResult);
                            }
                        }
                        masterDB.ProjectList.Add(projectsearchResult);
                    }
                    searchKeyResults.DatabaseList.Add(masterDB);
                }
            }
            // The converted tree replaces the in-memory history and is written to the protobuf
            // file.
            this.SaveSearchResult();
        }

        private void SaveSearchResult()
        {
            // Serialises the whole history to the protobuf file, then calls SetFileSecurity on
            // that file.
            VECommonSerializeHelper.ProtobufSerialize(this.searchKeywordFilePathProto, this.searchKeyResults);
            VEFileSystemHelper.SetFileSecurity(this.searchKeywordFilePathProto);
        }

        /// <summary>
        /// The three Save helpers build a history branch from the bottom up. This one creates a
        /// database entry keyed by masterDB, fills it through SaveProjectSearchResult and adds it
        /// to the history.
        /// </summary>
        private void SaveMasterDBSearchResult(string srcCodeText, string componentText)
        {
            MasterDB masterdB = new MasterDB();
            masterdB.ProjectList = new List<ProjectSearchResult>();
            masterdB.Database = masterDB;
            this.SaveProjectSearchResult(srcCodeText, componentText, masterdB);
            this.searchKeyResults.DatabaseList.Add(masterdB);
        }

        /// <summary>
        /// Creates a project entry keyed by currentProjectId that holds the one new text pair, and
        /// adds it to the given database entry.
        /// </summary>
        private void SaveProjectSearchResult(string srcCodeText, string componentText, MasterDB masterdB)
        {
            ProjectSearchResult projectSearchResult = new ProjectSearchResult();
            projectSearchResult.SearchKeywordList = new List<SourceCodeTextResult>();
            projectSearchResult.ProjectId = currentProjectId;
            this.SaveSourceCodeSearchResult(srcCodeText, componentText, projectSearchResult);
            masterdB.ProjectList.Add(projectSearchResult);
        }

        /// <summary>
        /// Empty texts are left unset, so an entry may hold only one of the two; the duplicate test
        /// in StoreSearchValue treats unset and empty alike.
        /// </summary>
        private void SaveSourceCodeSearchResult(string srcCodeText, string componentText, ProjectSearchResult projectSearchResult)
        {
            SourceCodeTextResult sourceCodeTextResult = new SourceCodeTextResult();
            if (!string.IsNullOrEmpty(srcCodeText))
            {
                sourceCodeTextResult.SearchText = srcCodeText;
            }

            if (!string.IsNullOrEmpty(componentText))
            {
                sourceCodeTextResult.ComponentText = componentText;
            }
            projectSearchResult.SearchKeywordList.Add(sourceCodeTextResult);
        }

        /// <summary>
        /// Puts each non-empty criterion at the top of its combo list unless the text is already
        /// there. A non-empty list is changed in place and assigned back, while an empty or null
        /// list is replaced by a new list holding just that text. Existing entries keep their
        /// positions.
        /// </summary>
        private void UpdateSearchCombobox()
        {
            ObservableCollection<string> tempSearchsrccode = new ObservableCollection<string>();
            if (!string.IsNullOrEmpty(this.CurrentsearchSrcCode))
            {
                bool addedAlready = false;
                if (this.SearchSrcCode != null && this.SearchSrcCode.Count > 0)
                {
                    tempSearchsrccode = this.SearchSrcCode;
                    addedAlready = tempSearchsrccode.Contains(this.CurrentsearchSrcCode);
                }
                if (!addedAlready)
                {
                    tempSearchsrccode.Insert(0, this.CurrentsearchSrcCode);
                }

                this.SearchSrcCode = tempSearchsrccode;
            }

            ObservableCollection<string> tempSearchcompList = new ObservableCollection<string>();
            if (!string.IsNullOrEmpty(this.CurrentSearchComponentName))
            {
                bool addedAlready = false;
                if (this.SearchComponentname != null && this.SearchComponentname.Count > 0)
                {
                    tempSearchcompList = this.SearchComponentname;
                    addedAlready = tempSearchcompList.Contains(this.CurrentSearchComponentName);
                }
                if (!addedAlready)
                {
                    tempSearchcompList.Insert(0, this.CurrentSearchComponentName);
                }

                this.SearchComponentname = tempSearchcompList;
            }
        }
 
        #endregion

        #region "- Search Methods -"

        /// <summary>
        /// Checks the validation.
        /// </summary>
        /// <returns>if check sucess return true else return false</returns>
        public bool CheckValidation()
        {
            // Valid when at least one of the two criteria texts is non-empty; both the command's
            // CanExecute and Search use this test.
            if (string.IsNullOrEmpty(this.CurrentsearchSrcCode) &&
                string.IsNullOrEmpty(this.CurrentSearchComponentName))
                return false;
            else
                return true;
        }

        #endregion


        #region "Advanced Search Methods"

        /// <summary>
        /// Checkboxes the checked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        private void CheckBoxChecked(object sender)
        {
            // Checking an entry applies the exclusive-scope rule again.
            this.EnableDisableCheckBox();
        }

        /// <summary>
        /// Checkboxes the unchecked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        private void CheckBoxUnchecked(object sender)
        {
            // Unchecking any entry enables every VEFindInto entry in the list again, whichever
            // entry was unchecked.
            this.FindIntos.ForEach(X =>
            {
                if (X is VEFindInto)
                    ((VEFindInto)X).IsEnabled = true;
            });
        }

        /// <summary>
        /// When the popup closes, the scope summary text is rebuilt from the checked entries.
        /// </summary>
        private void OnFindIntoPopupClosed(ClosePopupEventArgs e)
        {
            //If search into has changed
            this.CheckItemsSelected();
        }

        private void OnFindIntoPopupClosing(ClosePopupEventArgs e)
        {
            ComboBoxEdit comoboFindInto = this.GetComboBoxEditControl(e.OriginalSource);

            if (comoboFindInto == null) return;

            // A category header was picked, so the close is cancelled, the selection cleared and
            // the popup kept open; a header never becomes the value.
            if (e.EditValue is VEFindIntoCategory)
            {
                e.Handled = true;
                comoboFindInto.Text = null;
                comoboFindInto.EditValue = null;
                comoboFindInto.IsPopupOpen = true;
            }
        }

        private void OnFindIntoEditValueChanging(EditValueChangingEventArgs e)
        {
            // Every edit-value change is marked handled. The scope is read from the entries'
            // IsChecked flags and shown through SearchIntoText.
            e.Handled = true;
        }

        private void OnFindIntoEditValueChanged(EditValueChangedEventArgs e)
        {
            //Not used now
        }

        /// <summary>
        /// Before the popup opens, a checked exclusive choice disables the other entries.
        /// </summary>
        private void OnFindIntoPopupOpening(OpenPopupEventArgs e)
        {
            // Disable other checkbox
            this.EnableDisableCheckBox();
        }

        /// <summary>
        /// Returns the source as a ComboBoxEdit, or null for null or any other type.
        /// </summary>
        private ComboBoxEdit GetComboBoxEditControl(object source)
        {
            if (source == null) return null;

            return source as ComboBoxEdit;
        }
        #endregion

        #region "Search"

        /// <summary>
        /// Fill Text and parameter into Treeview
        /// </summary>
        private void FillSearchText()
        {
            try
            {
                // Both lists start empty on every call, so Refresh drops the texts of the previous
                // project.
                this.SearchSrcCode = new ObservableCollection<string>();
                this.SearchComponentname = new ObservableCollection<string>();

                if (File.Exists(this.searchKeywordFilePathProto))
                {
                    // Only entries of the current master database and project are shown. Insert at
                    // index 0 puts the most recently stored text first, and a pair that holds both
                    // texts fills both lists.
                    this.searchKeyResults = VECommonSerializeHelper.ProtobufDeserialize<SearchKeywordsResult>(this.searchKeywordFilePathProto);
                    foreach (MasterDB masterDB in this.searchKeyResults.DatabaseList)
                    {
                        if (masterDB.Database == this.masterDB)
                        {
                            foreach (var projectSearchResult in masterDB.ProjectList)
                            {
                                if (projectSearchResult.ProjectId == this.currentProjectId)
                                {
                                    foreach (var searchKeyword in projectSearchResult.SearchKeywordList)
                                    {
                                        if (!string.IsNullOrEmpty(searchKeyword.SearchText)) this.SearchSrcCode.Insert(0, searchKeyword.SearchText);
                                        if (!string.IsNullOrEmpty(searchKeyword.ComponentText)) this.SearchComponentname.Insert(0, searchKeyword.ComponentText);
                                    }
                                }
                            }
                        }
                    }
                }
                else if (File.Exists(this.pathMasterXML))
                {
                    XmlNodeList projectNodes = null;
                    XmlNodeList resultNodes = null;
                    XmlNodeList masterDBNodes = null;

                    // Older-format path: the text of each child of the matching project node goes
                    // to the source-code list when the child is named SourceCodeText and to the
                    // component list otherwise, in file order. The file is then converted and
                    // deleted, so later calls read the protobuf file instead.
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    XmlNodeList elemList = null;
                    doc.Load(this.pathMasterXML);

                    XmlElement root = doc.DocumentElement;
                    if (doc.DocumentElement != null)
                    {
                        masterDBNodes = doc.DocumentElement.GetElementsByTagName("MasterDB");
                        foreach (XmlNode masterDB in masterDBNodes)
                        {
                            // Verify database in XML
                            if (masterDB.Attributes["Database"].Value == this.masterDB)
                            {
                                resultNodes = masterDB.ChildNodes;
                                foreach (XmlNode result in resultNodes)
                                {
                                    //verify the projectId in XML if curretProjectId.Equals ProjectID in XML
                                    if (result.Attributes["Value"].Value == this.currentProjectId)
                                    {
                                        projectNodes = result.ChildNodes;
                                        foreach (XmlNode project in projectNodes)
                                        {
                                            // add node text to searchSrcCode and searchComponentname
                                            if (project.Name == "SourceCodeText")
                                                this.searchSrcCode.Add(project.InnerText);
                                            else
                                                this.searchComponentname.Add(project.InnerText);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    this.SaveXMLToProto();
                    File.Delete(this.pathMasterXML);
                }
            }
            catch (Exception ex)
            {
                // A read or parse failure is logged and leaves the lists as far as they were
                // filled.
                MainWindow.Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorLoadText").ToString(), ex);
            }
        }

        private void FillSelectOptions()
        {
            // Both option maps get the same five translated labels, numbered 1 to 5. The labels
            // are dictionary keys, so two equal translations would make Add throw.
            this.SourceCodeOptions = new Dictionary<string, int>();
            this.CompNameOptions = new Dictionary<string, int>();
            var exec = TranslationManager.Instance.Translate("VEU_ExactWord").ToString();

            this.SourceCodeOptions.Add(exec, 1);
            this.CompNameOptions.Add(exec, 1);

            
            var contails = TranslationManager.Instance.Translate("VEU_Contains").ToString();
            this.SourceCodeOptions.Add(contails,2);
            this.CompNameOptions.Add(contails,2);

            var start = TranslationManager.Instance.Translate("VEU_StartsWith").ToString();
            this.SourceCodeOptions.Add(start,3);
            this.CompNameOptions.Add(start, 3);


            var end = TranslationManager.Instance.Translate("VEU_EndsWith").ToString();
            this.SourceCodeOptions.Add(end,4);
            this.CompNameOptions.Add(end,4);


            var regex = TranslationManager.Instance.Translate("VEU_Regex").ToString();
            this.SourceCodeOptions.Add(regex,5);
            this.CompNameOptions.Add(regex,5);


            // Contains, number 2, is preselected for both source code and component name.
            this.SourceCodeSeletedItem = this.SourceCodeOptions.FirstOrDefault(x => x.Value == 2);
            this.CompNameSelectedItem = this.CompNameOptions.FirstOrDefault(x => x.Value == 2);
        }

        public VESearchArgs GetSearchArgs()
        {
            VESearchArgs args= new VESearchArgs();
            // Null criteria become empty strings, and each match option comes from the number of
            // the selected pair.
            args.SourceCodeSearch = CurrentsearchSrcCode ?? string.Empty;
            args.SourceCodeSearchIsSensitive = IsSourceCodeMatchCase;
            args.SourceCodeOption = this.GetSelectedOption(this.SourceCodeSeletedItem.Value);
            args.ComponentName = CurrentSearchComponentName ?? string.Empty;
            args.ComponentNameIsSensitive = IsCompNameMatchCase;
            args.ComponentNameOption = this.GetSelectedOption(this.CompNameSelectedItem.Value);
            args.MakeHierarchyResult = IsShowParentHierachy;
            args.IncludeNoStructuredItem =IsIncludeStructuredItem;
            args.IsQuickSearchRequest = IsQuickSearchRequest;
            args.IsSQLServerInstance = IsSQLInstance;

            // Only checked VEFindInto entries count; the type test filters out the headers.
            List<VEFindInto> lstFindInto  = this.FindIntos.FindAll(X => X is VEFindInto && ((VEFindInto)X).IsChecked).Cast<VEFindInto>().ToList();
            // Scope precedence: a checked whole-project entry, or the whole-project marker as
            // scope text, means no restriction and leaves Sources and FindInto unset. Otherwise
            // selected components win over item types, and with only type entries checked FindInto
            // lists each checked entry's VeItemType.
            if (lstFindInto.Exists(X => X.Choise == FindTypeChoise.OnAllVeItems) || this.SearchIntoText == "<" + TranslationManager.Instance.Translate("VEU_Search_Wholeproject").ToString() + ">")
            {
                //Clear if is already clear
                lstFindInto.Clear();

            }
            else if (lstFindInto.Exists(X => X.Choise == FindTypeChoise.BySelectedVeItems))
            {
                //Item Selection or Node in project or node of All
                List<VEItemUI> selectedItems = MainWindow.Controller.TreewiewActive.VeItemsSeleted;
                // A selected-components scope with an empty selection in the active tree throws;
                // Search catches the exception and shows its message.
                if (selectedItems.Count == 0)
                {
                    throw new InvalidOperationException(TranslationManager.Instance.Translate("VEU_NoItemSelected").ToString());
                }
                args.Sources = selectedItems;

            }
            else if (lstFindInto.Exists(X => X.Choise == FindTypeChoise.ByVeItemType))
            {
                // Based on VEItemType only
                args.FindInto = lstFindInto.ConvertAll(a => a.VeItemType);
            }
            return args;
        }

        private VESearchArgs.SearchOptions GetSelectedOption(object item)
        {
            // Parses the option number from its text form. Numbers 1 to 5 map to exact word,
            // contains, starts with, ends with and regex, and any other number maps to Contains.
            int selected = int.Parse(item.ToString());
            switch (selected)
            {
                case 1: return VESearchArgs.SearchOptions.ExactWord;
                case 2: return VESearchArgs.SearchOptions.Contains;
                case 3: return VESearchArgs.SearchOptions.Startswith;
                case 4: return VESearchArgs.SearchOptions.Endswith;
                case 5: return VESearchArgs.SearchOptions.Regex;
                default: return VESearchArgs.SearchOptions.Contains;
            }
        }


        /// <summary>
        /// Check empty items selected in Advanced Search
        /// </summary>
        private void CheckItemsSelected()
        {
            try
            {
                // Builds the summary shown in the scope box with this precedence: selected
                // components, then whole project, then whole project again when nothing is
                // checked, then the single entry's text, then all checked entries joined.
                List<VEFindInto> listFindIntoSelected = this.FindIntos.ToList().Where(X => X is VEFindInto && ((VEFindInto)X).IsChecked).Cast<VEFindInto>().ToList();
                if (listFindIntoSelected.Exists(X => X.Choise == FindTypeChoise.BySelectedVeItems))
                {
                    this.SearchIntoText = "<" + TranslationManager.Instance.Translate("VEU_Search_Selectedcomponentsonly").ToString() + ">";
                }
                else if (listFindIntoSelected.Exists(X => X.Choise == FindTypeChoise.OnAllVeItems))
                {
                    this.SearchIntoText = "<" + TranslationManager.Instance.Translate("VEU_Search_Wholeproject").ToString() + ">";
                }
                else if (listFindIntoSelected.Count == 0)
                {
                    this.SearchIntoText = "<" + TranslationManager.Instance.Translate("VEU_Search_Wholeproject").ToString() + ">";
                }
                else if (listFindIntoSelected.Count == 1)
                {
                    this.SearchIntoText = listFindIntoSelected.First().ToString();
                }
                else
                {
                    string types = string.Empty;
                    listFindIntoSelected.ForEach(X => { types += X + ", "; });

                    // For two entries whose text is Table and View, the loop gives "Table, View,
                    // ". Trim drops the final space and TrimEnd the comma, leaving "Table, View".
                    this.SearchIntoText = types.Trim().TrimEnd(new char[] { ',' });
                }
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }

        /// <summary>
        /// Enables the disable check box.
        /// </summary>
        private void EnableDisableCheckBox()
        {
            try
            {
                // Exclusive scopes: when selected components is checked every other entry is
                // disabled, and the same holds for whole project. If both are checked, the second
                // pass disables the first pass's exception, so every entry ends disabled. Nothing
                // here enables entries again; only CheckBoxUnchecked does.
                bool containByTreeItem = this.FindIntos.Exists(X => X is VEFindInto && ((VEFindInto)X).IsChecked && ((VEFindInto)X).Choise == FindTypeChoise.BySelectedVeItems);
                bool containAllItem = this.FindIntos.Exists(X => X is VEFindInto && ((VEFindInto)X).IsChecked && ((VEFindInto)X).Choise == FindTypeChoise.OnAllVeItems);

                // If exit only Node or Item
                if (containByTreeItem)
                {
                    this.FindIntos.ForEach(X =>
                    {
                        if (X is VEFindInto && ((VEFindInto)X).Choise != FindTypeChoise.BySelectedVeItems)
                            ((VEFindInto)X).IsEnabled = false;
                    });
                }

                // If exist with All Node/Item we disabled others 
                if (containAllItem)
                {
                    this.FindIntos.ForEach(X =>
                    {
                        if (X is VEFindInto && ((VEFindInto)X).Choise != FindTypeChoise.OnAllVeItems)
                            ((VEFindInto)X).IsEnabled = false;
                    });
                }
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }

    
        #endregion

        #region "- Methods -"
        /// <summary>
        /// Gets the IMG.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns></returns>
        public BitmapImage GetImg(string path)
        {
            // Wraps the given relative resource path in a BitmapImage; the constructor uses it for
            // the find-into icons.
            return new BitmapImage(new Uri(path, UriKind.Relative));
        }

        #endregion
    }
}
