/*
 * Edits the owner, name and object-type filters of one database source and shows a preview of what
 * they select. The observable collections bound to the view hold the working state. Reading
 * CurrentDatabase copies them into the held database object, and assigning it loads them back
 * through SetDatabase. Commands and click handlers change a collection and then call
 * RefreshPreviewData, which runs GetPreview on a BackgroundWorker; the completion handler then
 * fills PreviewResult. Advanced mode switches the preview tree layout and, for Oracle sources,
 * shows the system-items checkbox.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Views;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database.Preview;

namespace Talmerex.VisualExpert.UI.UserControls.Database
{
    public partial class UCFilterDb : UserControl, INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// SetDatabase reads this, so it has to be set before CurrentDatabase is assigned. In
        /// CreateProject mode every supported object type starts checked; otherwise only the types
        /// saved in the database's ObjectType start checked.
        /// </summary>
        public CreateProjectWizard.Mode EditorMode { get; set; }

        private bool showIncludeSystemItems;

        /// <summary>
        /// Bound to the visibility of the include-system-items checkbox. RefreshAdvancedMode and
        /// the CurrentDatabase setter make it true only for an Oracle source in advanced mode.
        /// </summary>
        public bool ShowIncludeSystemItems
        {
            get { return showIncludeSystemItems; }
            set
            {
                this.showIncludeSystemItems = value;
                OnPropertyChanged("ShowIncludeSystemItems");
            }
        }
        private string preDefinedFilterText;
        /// <summary>
        /// Summary text of the custom owner filter, built from the owner count and a name list cut
        /// to 30 characters.
        /// </summary>
        public string PreDefinedFilterText
        {
            get { return preDefinedFilterText; }
            set
            {
                this.preDefinedFilterText = value;
                OnPropertyChanged("PreDefinedFilterText");
            }
        }
        /// <summary>
        /// Runs GetPreview off the UI thread. Only one run exists at a time, since
        /// RefreshPreviewData never starts it while IsBusy.
        /// </summary>
        readonly BackgroundWorker _worker = new BackgroundWorker();
        /// <summary>
        /// Database object the filters apply to. Read it through CurrentDatabase so the UI
        /// collections are copied into it first.
        /// </summary>
        VESourceCodeLocationDatabaseBase _currentDatabase = null;
        /// <summary>
        /// Main window, used only to log errors from AddDbOwnerBt_Click. The explicit cast throws
        /// if the application's main window is of another type.
        /// </summary>
        private WPFConsole.MainWindow _mainController = null;
        /// <summary>
        /// Owner names last returned by GetAllOwners, minus those already filtered, as filled in
        /// AddDbOwnerBt_Click.
        /// </summary>
        List<string> owners = new List<string>();
        DBOwnerComparer dBOwnerComparer = new DBOwnerComparer();
        public UCFilterDb()
        {
            this._mainController = (WPFConsole.MainWindow)Application.Current.MainWindow;
            // The collections are created before DataContext and InitializeComponent so the XAML
            // bindings find them when they are first evaluated.
            this.DbOwners = new ObservableCollection<VEDatabaseFilterOwner>();
            this.DbObjects = new ObservableCollection<FilterObjectView>();
            this.DbNameFilters = new ObservableCollection<VEDatabaseFilterObjectName>();
            this.PreviewResult = new ObservableCollection<VEPreviewBase>();
            // Setting this runs RefreshAdvancedMode, which returns at once because
            // PreviewTreeListView does not exist before InitializeComponent. The explicit call at
            // the end of the constructor applies the mode to the created controls.
            this.IsAdvancedActived = false;
            this.AdvancedComponentVisibility = Visibility.Collapsed;

            // Cancellation must be enabled, or the CancelAsync call in RefreshPreviewData would
            // throw InvalidOperationException.
            this._worker.WorkerSupportsCancellation = true;
            this._worker.DoWork += new DoWorkEventHandler(_worker_DoWork);
            this._worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_worker_RunWorkerCompleted);
            this.CmdDeleteOwner = new DelegateCommand<VEDatabaseFilterOwner>(DeleteOwner);
            this.CmdEditOwner = new DelegateCommand<VEDatabaseFilterOwner>(EditOwner);
            this.CmdDeleteNamingFilter = new DelegateCommand<VEDatabaseFilterObjectName>(DeleteNamingFilter);
            this.CmdEditNamingFilter = new DelegateCommand<VEDatabaseFilterObjectName>(EditNamingFilter);
            this.CmdViewAll = new DelegateCommand<List<VEDBGenericObject>>(ViewAll);

            // The control is its own binding source, so properties that raise PropertyChanged or
            // are backed by dependency properties update the XAML directly.
            this.DataContext = this;
            this.LessFilterContent = Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_LessFilters").ToString();
            this.InitializeComponent();
            if (WPFConsole.MainWindow.Controller != null)
            {
            }
            this.RefreshAdvancedMode();
        }
        /// <summary>
        /// Collapses every node of the filter tree recursively, then every node of the preview tree
        /// list. Items are cast to TreeViewItem; an entry of another type throws, and the catch
        /// only writes a trace, leaving the remaining nodes as they were.
        /// </summary>
        public void CollapseDBFilterTreeViews()
        {
            try
            {
                foreach (TreeViewItem Item in this.treeView1.Items)
                {
                    this.CollapseTreeviewItems(Item);
                }
                this.PreviewTreeListView.CollapseAllNodes();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Works depth-first: clears IsExpanded on the item, then on each child, and recurses only
        /// into children that have items of their own.
        /// </summary>
        private void CollapseTreeviewItems(TreeViewItem Item)
        {
            Item.IsExpanded = false;
            foreach (TreeViewItem child in Item.Items)
            {
                child.IsExpanded = false;
                if (child.HasItems)
                    this.CollapseTreeviewItems(child);
            }
        }
        public bool ExcludedDefaultOwnerCheck { get; set; }

        #endregion Properties

        #region DB Filters

        /// <summary>
        /// Removes the owner if present, hides the owners node when the list becomes empty and
        /// recomputes the preview. An owner that is not in the list changes nothing and starts no
        /// preview.
        /// </summary>
        private void DeleteOwner(VEDatabaseFilterOwner owner)
        {
            if (this.DbOwners.Contains(owner))
            {
                this.DbOwners.Remove(owner);
                if (this.DbOwners != null)
                {
                    tvidbOwner.Visibility = this.DbOwners.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                }
                this.RefreshPreviewData();
            }
        }

        private void EditOwner(VEDatabaseFilterOwner selectedOwner)
        {

            // Reading CurrentDatabase also copies the UI filters into the database before the
            // owners are fetched.
            List<string> dbownerName = CurrentDatabase.GetAllOwners();

            // A null owner list is treated as empty.
            if (dbownerName == null)
                dbownerName = new List<string>();

            List<VEDatabaseFilterOwner> owners = new List<VEDatabaseFilterOwner>();

            foreach (string dbrow in dbownerName)
            { owners.Add(new VEDatabaseFilterOwner(dbrow)); }

            // First throws InvalidOperationException when the edited owner's name is no longer
            // among the returned owners. The match is a fresh instance, so the include flag is
            // copied onto it before it is preselected in the dialog.
            VEDatabaseFilterOwner ownSet = owners.First(x => x.Owner == selectedOwner.Owner);
            ownSet.IsIncludeSelected = selectedOwner.IsIncludeSelected;
            SelectDbOwnerWindow dlg = new SelectDbOwnerWindow(owners)
            {
                OwnerSelected = ownSet
            };

            // On OK the old entry is removed and the dialog's selection is appended, so an edited
            // owner moves to the end of the list.
            if (dlg.ShowDialog().GetValueOrDefault())
            {
                this.DbOwners.Remove(selectedOwner);
                this.DbOwners.Add(dlg.OwnerSelected);
                if (this.DbOwners != null)
                {
                    tvidbOwner.Visibility = this.DbOwners.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                }
                this.RefreshPreviewData();
            }
        }

        /// <summary>
        /// Works like DeleteOwner for name filters: it removes the filter if present, hides the
        /// node when none remain, then refreshes the preview.
        /// </summary>
        private void DeleteNamingFilter(VEDatabaseFilterObjectName filter)
        {
            if (this.DbNameFilters.Contains(filter))
            {
                this.DbNameFilters.Remove(filter);
                if (this.DbNameFilters != null)
                {
                    tvidbNameFilter.Visibility = this.DbNameFilters.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                }
                this.RefreshPreviewData();
            }
        }

        /// <summary>
        /// Opens the name-filter dialog limited to the object types the database supports,
        /// prefilled with the chosen filter. On OK the old filter is replaced by the dialog's
        /// filter, which is appended at the end. The preview is refreshed whether or not the dialog
        /// was confirmed.
        /// </summary>
        private void EditNamingFilter(VEDatabaseFilterObjectName filter)
        {
            EditFilterNameWindow dlg = new EditFilterNameWindow(this.CurrentDatabase.DatabaseTypeSupported);

            dlg.FilterObjectName = filter;
            dlg.Owner = System.Windows.Window.GetWindow(this);
            if (dlg.ShowDialog().GetValueOrDefault())
            {
                this.DbNameFilters.Remove(filter);
                this.DbNameFilters.Add(dlg.FilterObjectName);
            }
            this.RefreshPreviewData();
        }

        /// <summary>
        /// Shows the given objects in a modal list window; the filters are not changed.
        /// </summary>
        private void ViewAll(List<VEDBGenericObject> allObjs)
        {
            ViewAllDXWindow.ShowDialog(allObjs);
        }

        #endregion

        #region Support DB Filters

        public string LessFilterContent
        {
            get { return this.lessFilterContent; }
            set
            {
                this.lessFilterContent = value;
                OnPropertyChanged("LessFilterContent");
            }
        }

        /// <summary>
        /// Every read overwrites the database's Owners and NameFilters with the UI collections. It
        /// also rebuilds ObjectType by OR-ing the types of the checked FilterObjectView entries.
        /// Example: with Table and View checked, ObjectType becomes Table | View; with nothing
        /// checked, it stays DatabaseObjectType.Nothing. Because of this, anything that reads
        /// CurrentDatabase sends the current UI state, including the worker's DoWork and the
        /// checkbox handlers.
        /// </summary>
        public VESourceCodeLocationDatabaseBase CurrentDatabase
        {
            get
            {
                if (this._currentDatabase == null)
                {
                    return null;
                }

                this._currentDatabase.Owners.Clear();
                this._currentDatabase.Owners.AddRange(this.DbOwners);

                this._currentDatabase.NameFilters.Clear();
                this._currentDatabase.NameFilters.AddRange(this.DbNameFilters);

                DatabaseObjectType dbTypeSelected = DatabaseObjectType.Nothing;
                this.DbObjects.ToList().FindAll(X => X.IsActivated).ForEach(X => dbTypeSelected |= X.DbType);
                this._currentDatabase.ObjectType = dbTypeSelected;
                return this._currentDatabase;
            }
            set
            {
                this._currentDatabase = value;
                // SetDatabase first replaces all UI collections with the database's saved filters,
                // so the getter read by the checkbox handlers and the preview keeps them.
                this.SetDatabase(this._currentDatabase);
                // The system-items checkbox takes its state from the database. Setting IsChecked
                // raises Checked or Unchecked when the value changes, and those handlers store the
                // flag and refresh the preview.
                if (_currentDatabase.DatabaseType == DatabaseType.Oracle && this.IsAdvancedActived)
                {
                    this.ShowIncludeSystemItems = true;
                    this.chkIncludeSystemItems.IsChecked = this._currentDatabase.IncludeSystemItems;
                }
                else
                {
                    this.ShowIncludeSystemItems = false;
                }
            }
        }

        public ObservableCollection<Talmerex.VisualExpert.Engine.SourceCode.Localization.Database.VEDatabaseFilterObjectName> DbNameFilters { get; set; }
        public ObservableCollection<VEDatabaseFilterOwner> DbOwners { get; set; }
        public ObservableCollection<FilterObjectView> DbObjects { get; set; }
        public ObservableCollection<VEPreviewBase> PreviewResult { get; set; }

        /// <summary>
        /// Changing the value notifies the view and reapplies the mode at once through
        /// RefreshAdvancedMode.
        /// </summary>
        public bool IsAdvancedActived
        {
            get { return this.isAdvancedActived; }
            set
            {
                this.isAdvancedActived = value;
                OnPropertyChanged("IsAdvancedActived");
                RefreshAdvancedMode();
            }
        }

        bool isAdvancedActived;
        string lessFilterContent;
        bool showCustomFilter = false;

        /// <summary>
        /// Dependency property for the visibility of the advanced-mode controls; the constructor
        /// sets it to Collapsed.
        /// </summary>
        public Visibility AdvancedComponentVisibility
        {
            get { return (Visibility)GetValue(AdvancedComponentVisibilityProperty); }
            set { SetValue(AdvancedComponentVisibilityProperty, value); }
        }


        public Visibility ClassicComponentVisibility
        {
            get { return (Visibility)GetValue(ClassicComponentVisibilityProperty); }
            set { SetValue(ClassicComponentVisibilityProperty, value); }
        }


        // Using a DependencyProperty as the backing store for AdvancedComponentVisibility.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty AdvancedComponentVisibilityProperty =
            DependencyProperty.Register("AdvancedComponentVisibility", typeof(Visibility), typeof(UCFilterDb));


        // Using a DependencyProperty as the backing store for ClassicComponentVisibility.  This enables
        // animation, styling, binding, etc...
        public static readonly DependencyProperty ClassicComponentVisibilityProperty =
            DependencyProperty.Register("ClassicComponentVisibility", typeof(Visibility), typeof(UCFilterDb));

        public DelegateCommand<VEDatabaseFilterOwner> CmdEditOwner { get; set; }
        public DelegateCommand<VEDatabaseFilterOwner> CmdDeleteOwner { get; set; }
        public DelegateCommand<VEDatabaseFilterObjectName> CmdDeleteNamingFilter { get; set; }
        public DelegateCommand<VEDatabaseFilterObjectName> CmdEditNamingFilter { get; set; }
        public DelegateCommand<List<VEDBGenericObject>> CmdViewAll { get; set; }

        /// <summary>
        /// Replaces the three UI collections with the database's owners, its name filters and one
        /// FilterObjectView per supported object type, in a fixed order from Table to Type. Each
        /// block tests the type's flag in DatabaseTypeSupported, decides whether the entry starts
        /// checked, and sets its translated label and tree icon.
        /// </summary>
        public void SetDatabase(VESourceCodeLocationDatabaseBase db)
        {
            this.DbOwners.Clear();
            db.Owners.ForEach(X => this.DbOwners.Add(X));

            this.DbNameFilters.Clear();
            db.NameFilters.ForEach(X => this.DbNameFilters.Add(X));

            this.DbObjects.Clear();
            if (db.DatabaseTypeSupported.HasFlag(DatabaseObjectType.Table))
            {
                // True for every supported type when creating a project. When editing, it is true
                // only for types present in the saved ObjectType flags. Example: a saved
                // ObjectType of Table | View leaves Procedure unchecked in edit mode.
                bool isActivated = (EditorMode == CreateProjectWizard.Mode.CreateProject)
                    || db.ObjectType.HasFlag(DatabaseObjectType.Table);
                FilterObjectView filter = new FilterObjectView(this, DatabaseObjectType.Table, isActivated);
                filter.FilterName = Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_Table").ToString();
                filter.Imagesource = "/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_Table.png";
                this.DbObjects.Add(filter);
            }
            if (db.DatabaseTypeSupported.HasFlag(DatabaseObjectType.Procedure))
            {
                bool isActivated = (EditorMode == CreateProjectWizard.Mode.CreateProject)
                    || db.ObjectType.HasFlag(DatabaseObjectType.Procedure);
                FilterObjectView filter = new FilterObjectView(this, DatabaseObjectType.Procedure, isActivated);
                filter.FilterName = Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_Procedure").ToString();
                filter.Imagesource = "/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_ProcedureBody.png";
                this.DbObjects.Add(filter);
            }
            if (db.DatabaseTypeSupported.HasFlag(DatabaseObjectType.Trigger))
            {
                bool isActivated = (EditorMode == CreateProjectWizard.Mode.CreateProject)
                    || db.ObjectType.HasFlag(DatabaseObjectType.Trigger);
                FilterObjectView filter = new FilterObjectView(this, DatabaseObjectType.Trigger, isActivated);
                filter.FilterName = Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_Trigger").ToString();
                filter.Imagesource = "/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_Trigger.png";
                this.DbObjects.Add(filter);
            }
            if (db.DatabaseTypeSupported.HasFlag(DatabaseObjectType.View))
            {
                bool isActivated = (EditorMode == CreateProjectWizard.Mode.CreateProject)
                    || db.ObjectType.HasFlag(DatabaseObjectType.View);
                FilterObjectView filter = new FilterObjectView(this, DatabaseObjectType.View, isActivated);
                filter.FilterName = Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_View").ToString();
                filter.Imagesource = "/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_View.png";
                this.DbObjects.Add(filter);
            }
            if (db.DatabaseTypeSupported.HasFlag(DatabaseObjectType.Materialized_View))
            {
                bool isActivated = (EditorMode == CreateProjectWizard.Mode.CreateProject)
                    || db.ObjectType.HasFlag(DatabaseObjectType.Materialized_View);
                FilterObjectView filter = new FilterObjectView(this, DatabaseObjectType.Materialized_View, isActivated);
                filter.FilterName = Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_MViews").ToString();
                // Materialized views reuse the view icon.
                filter.Imagesource = "/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_View.png";
                this.DbObjects.Add(filter);
            }
            if (db.DatabaseTypeSupported.HasFlag(DatabaseObjectType.Package))
            {
                bool isActivated = (EditorMode == CreateProjectWizard.Mode.CreateProject)
                    || db.ObjectType.HasFlag(DatabaseObjectType.Package);
                FilterObjectView filter = new FilterObjectView(this, DatabaseObjectType.Package, isActivated);
                filter.FilterName = Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_Package").ToString();
                filter.Imagesource = "/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_PackageBody.png";
                this.DbObjects.Add(filter);
            }
            if (db.DatabaseTypeSupported.HasFlag(DatabaseObjectType.Function))
            {
                bool isActivated = (EditorMode == CreateProjectWizard.Mode.CreateProject)
                    || db.ObjectType.HasFlag(DatabaseObjectType.Function);
                FilterObjectView filter = new FilterObjectView(this, DatabaseObjectType.Function, isActivated);
                filter.FilterName = Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_Function").ToString();
                filter.Imagesource = "/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_FunctionBody.png";
                this.DbObjects.Add(filter);
            }
            if (db.DatabaseTypeSupported.HasFlag(DatabaseObjectType.Index))
            {
                bool isActivated = (EditorMode == CreateProjectWizard.Mode.CreateProject)
                    || db.ObjectType.HasFlag(DatabaseObjectType.Index);
                FilterObjectView filter = new FilterObjectView(this, DatabaseObjectType.Index, isActivated);
                filter.FilterName = Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_Index").ToString();
                filter.Imagesource = "/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_Index.png";
                this.DbObjects.Add(filter);
            }
            if (db.DatabaseTypeSupported.HasFlag(DatabaseObjectType.Sequence))
            {
                bool isActivated = (EditorMode == CreateProjectWizard.Mode.CreateProject)
                    || db.ObjectType.HasFlag(DatabaseObjectType.Sequence);
                FilterObjectView filter = new FilterObjectView(this, DatabaseObjectType.Sequence, isActivated);
                filter.FilterName = Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_Sequence").ToString();
                filter.Imagesource = "/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_Sequence.png";
                this.DbObjects.Add(filter);
            }
            if (db.DatabaseTypeSupported.HasFlag(DatabaseObjectType.Synonym))
            {
                bool isActivated = (EditorMode == CreateProjectWizard.Mode.CreateProject)
                    || db.ObjectType.HasFlag(DatabaseObjectType.Synonym);
                FilterObjectView filter = new FilterObjectView(this, DatabaseObjectType.Synonym, isActivated);
                filter.FilterName = Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_Synonym").ToString();
                filter.Imagesource = "/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_Synonym.png";
                this.DbObjects.Add(filter);
            }

            if (db.DatabaseTypeSupported.HasFlag(DatabaseObjectType.DB_Link))
            {
                bool isActivated = (EditorMode == CreateProjectWizard.Mode.CreateProject)
                    || db.ObjectType.HasFlag(DatabaseObjectType.DB_Link);
                FilterObjectView filter = new FilterObjectView(this, DatabaseObjectType.DB_Link, isActivated);
                filter.FilterName = Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_DBLinks").ToString();
                filter.Imagesource = "/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_DatabaseLink.png";
                this.DbObjects.Add(filter);
            }
            if (db.DatabaseTypeSupported.HasFlag(DatabaseObjectType.Type))
            {
                bool isActivated = (EditorMode == CreateProjectWizard.Mode.CreateProject)
                    || db.ObjectType.HasFlag(DatabaseObjectType.Type);
                FilterObjectView filter = new FilterObjectView(this, DatabaseObjectType.Type, isActivated);
                filter.FilterName = Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_Types").ToString();
                filter.Imagesource = "/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_TypeBody.png";
                this.DbObjects.Add(filter);
            }

            // Preview columns follow the same supported flags, so a type with no filter entry also
            // has no column.
            this.TableColumn.Visible = db.DatabaseTypeSupported.HasFlag(DatabaseObjectType.Table);
            this.TriggerColumn.Visible = db.DatabaseTypeSupported.HasFlag(DatabaseObjectType.Trigger);
            this.ProcedureColumn.Visible = db.DatabaseTypeSupported.HasFlag(DatabaseObjectType.Procedure);
            this.FunctionColumn.Visible = db.DatabaseTypeSupported.HasFlag(DatabaseObjectType.Function);
            this.PackageColumn.Visible = db.DatabaseTypeSupported.HasFlag(DatabaseObjectType.Package);
            this.ViewColumn.Visible = db.DatabaseTypeSupported.HasFlag(DatabaseObjectType.View);
            this.IndexColumn.Visible = db.DatabaseTypeSupported.HasFlag(DatabaseObjectType.Index);
            this.SequenceColumn.Visible = db.DatabaseTypeSupported.HasFlag(DatabaseObjectType.Sequence);
            this.SynonymColumn.Visible = db.DatabaseTypeSupported.HasFlag(DatabaseObjectType.Synonym);
            this.DBLinkColumn.Visible = db.DatabaseTypeSupported.HasFlag(DatabaseObjectType.DB_Link);
            this.TypeColumn.Visible = db.DatabaseTypeSupported.HasFlag(DatabaseObjectType.Type);
            this.MViewColumn.Visible = db.DatabaseTypeSupported.HasFlag(DatabaseObjectType.Materialized_View);

            // Owner names are joined with ", " and cut to the first 30 characters plus "..." when
            // longer. Example: "HR, SALES" (9 characters) is shown whole, while a 45-character
            // list becomes its first 30 characters and "...". The count and this summary fill the
            // translated label's format.
            if (db.CustomDBFilter != null)
            {
                this.ShowCustomFilter = true;
                var fullnames = string.Join(", ", db.CustomDBFilter.Owners);
                var textSummaryOfNames = fullnames.Length <= 30 ? fullnames : fullnames.Substring(0, 30) + "...";
                PreDefinedFilterText = string.Format(TranslationManager.Instance.Translate("VEU_DBFilter_PreDefineOwnersFilter_Label").ToString(), db.CustomDBFilter.Owners.Count, textSummaryOfNames);
            }
        }
        #endregion
        #region Events

        /// <summary>
        /// Offers only the owners not yet in DbOwners, and returns with an error box when no
        /// database is set. Exceptions are logged to the main window's message log, or dropped when
        /// there is no main window.
        /// </summary>
        private void AddDbOwnerBt_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (CurrentDatabase == null)
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_DBNull").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                // The returned list is kept in the owners field, then each already-filtered name
                // is removed from it, one occurrence per filter entry.
                this.owners = CurrentDatabase.GetAllOwners();

                List<Talmerex.VisualExpert.Engine.SourceCode.Localization.Database.VEDatabaseFilterOwner> DBFilterowner = this.DbOwners.ToList();
                DBFilterowner.ForEach(x => this.owners.Remove(x.Owner));

                List<VEDatabaseFilterOwner> owners = new List<VEDatabaseFilterOwner>();

                foreach (string dbrow in this.owners)
                { owners.Add(new VEDatabaseFilterOwner(dbrow)); }

                SelectDbOwnerWindow dlg = new SelectDbOwnerWindow(owners)
                {
                    Owner = System.Windows.Window.GetWindow(this)
                };


                bool? result = dlg.ShowDialog();
                if (result.GetValueOrDefault())
                {
                    // An OK with nothing selected in the combo adds nothing and skips the refresh.
                    if (dlg.OwnerCb.SelectedIndex != -1)
                    {
                        VEDatabaseFilterOwner selected = dlg.OwnerSelected;
                        this.DbOwners.Add(selected);
                        if (this.DbOwners != null)
                        {
                            tvidbOwner.Visibility = this.DbOwners.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                        }
                        RefreshPreviewData();
                    }
                }
            }
            catch (Exception ex)
            {
                if (this._mainController != null)
                {
                    this._mainController.MessageLogManager.AddMessageLog("DB Filter Error : Add DB Owner method", ex);
                }
            }
        }

        /// <summary>
        /// Opens the name-filter dialog for the supported object types, appends the new filter on
        /// OK and shows its node. The preview is refreshed even after Cancel.
        /// </summary>
        private void AddDbNameFilterBt_Click(object sender, RoutedEventArgs e)
        {
            EditFilterNameWindow dlg = new EditFilterNameWindow(this.CurrentDatabase.DatabaseTypeSupported);
            dlg.Owner = System.Windows.Window.GetWindow(this);
            if (dlg.ShowDialog().GetValueOrDefault())
            {
                this.DbNameFilters.Add(dlg.FilterObjectName);
                if (this.DbNameFilters != null)
                {
                    tvidbNameFilter.Visibility = this.DbNameFilters.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                }
            }
            this.RefreshPreviewData();
        }

        /// <summary>
        /// Advanced mode builds the preview tree from child collections and expands it; classic
        /// mode builds it from self-referencing rows. NameColumn is shown only in advanced mode.
        /// Returns early when the preview control does not exist yet, as during construction.
        /// </summary>
        public void RefreshAdvancedMode()
        {
            if (this.PreviewTreeListView == null)
                return;
            if (this.IsAdvancedActived)
            {
                this.PreviewTreeListView.TreeDerivationMode = DevExpress.Xpf.Grid.TreeDerivationMode.ChildNodesSelector;
                this.PreviewTreeListView.ExpandAllNodes();


            }
            else
            {
                this.PreviewTreeListView.TreeDerivationMode = DevExpress.Xpf.Grid.TreeDerivationMode.Selfreference;
            }


            // Reading CurrentDatabase here also copies the UI filters into the database.
            if (this.CurrentDatabase != null && this.CurrentDatabase.DatabaseType == DatabaseType.Oracle && this.IsAdvancedActived)
            {
                this.ShowIncludeSystemItems = true;
                this.chkIncludeSystemItems.IsChecked = this.CurrentDatabase.IncludeSystemItems;
            }
            else
            {
                this.ShowIncludeSystemItems = false;
            }
            this.NameColumn.Visible = this.IsAdvancedActived;
        }

        /// <summary>
        /// Starts a preview run and disables both trees until the completion handler re-enables
        /// them. When a run is already in progress, the call only sets the worker's cancellation
        /// request and starts nothing.
        /// </summary>
        public void RefreshPreviewData()
        {
            if (_worker.IsBusy)
            {
                _worker.CancelAsync();
            }
            else
            {
                _worker.RunWorkerAsync();
                treeView1.IsHitTestVisible = false;
                PreviewTreeList.IsEnabled = false;
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork. It clears the preview first, so any failure leaves
        /// it empty, and resets the wizard's loading flag that AddCustomFilter_Click sets. An
        /// exception thrown in DoWork arrives in e.Error, and a result that is itself an Exception
        /// is handled the same way. Both are rethrown into the catch and shown in the exception
        /// window.
        /// </summary>
        void _worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.PreviewResult.Clear();

            try
            {
                // Finding the hosting wizard is wrapped, so a missing parent or a window of
                // another type only writes a trace.
                CreateProjectWizardV2 win = Window.GetWindow(base.Parent) as CreateProjectWizardV2;
                if (win != null)
                    win.IsLoading = false;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            try
            {
                if (e.Error != null)
                {
                    throw e.Error;
                }

                var result = e.Result;

                if (result is Exception)
                {
                    throw (Exception)result;
                }
                // A non-null result of any other type fails this cast and is shown through the
                // exception window.
                var resultView = (List<VEPreviewBase>)result;

                if (resultView == null)
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_InternalError").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                resultView.ForEach(X => this.PreviewResult.Add(X));

                // Expanded after filling so the new rows are visible in either tree mode.
                this.PreviewTreeListView.ExpandAllNodes();

            }
            catch (Exception ex)
            {
                Talmerex.VisualExpert.UI.Views.ExceptionWindow.ShowError(ex);
            }
            PreviewTreeList.IsEnabled = true;
            treeView1.IsHitTestVisible = true;
        }

        /// <summary>
        /// Runs on a thread-pool thread. It snapshots the filters through CurrentDatabase, computes
        /// the preview and hands it to the completion handler through e.Result. The loop body runs
        /// once; it repeats only if e.Cancel is true after a pass, and each pass starts by setting
        /// it to false.
        /// </summary>
        void _worker_DoWork(object sender, DoWorkEventArgs e)
        {
            for (bool repeat = true; repeat || e.Cancel; repeat = false)
            {
                e.Cancel = false;

                VESourceCodeLocationDatabaseBase formStruc = this.CurrentDatabase;

                var db = formStruc.GetPreview();

                e.Result = db;
            }
        }

        #endregion

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the named property when anything is subscribed. The string
        /// must match the property name exactly for bindings to update.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Asks for confirmation. On Yes it clears all owner filters, hides their node and
        /// refreshes the preview; No leaves everything unchanged.
        /// </summary>
        private void ClearDBOwnerBt_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                MessageBoxResult uresult = MessageBox.Show(TranslationManager.Instance.Translate("VEU_Cleardbowner_Message").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question);

                if (uresult == MessageBoxResult.Yes)
                {
                    this.DbOwners.Clear();
                    tvidbOwner.Visibility = Visibility.Collapsed;
                    this.RefreshPreviewData();
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Stores the flag on the database and refreshes the preview. It also fires when code sets
        /// IsChecked to true, as RefreshAdvancedMode and the CurrentDatabase setter do.
        /// </summary>
        private void chkIncludeSystemItems_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                this.CurrentDatabase.IncludeSystemItems = true;
                this.RefreshPreviewData();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Counterpart of the Checked handler: it stores false and refreshes the preview, including
        /// when code clears IsChecked.
        /// </summary>
        private void chkIncludeSystemItems_Unchecked(object sender, RoutedEventArgs e)
        {
            try
            {
                this.CurrentDatabase.IncludeSystemItems = false;
                this.RefreshPreviewData();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Bound to the custom filter area. SetDatabase sets it to true when the database carries a
        /// custom filter.
        /// </summary>
        public bool ShowCustomFilter
        {
            get { return this.showCustomFilter; }
            set
            {
                this.showCustomFilter = value;
                OnPropertyChanged("ShowCustomFilter");
            }
        }

        /// <summary>
        /// Opens the custom filter dialog modally with all owners and the current filter, then
        /// marks the wizard as loading; the completion handler clears that flag. The dialog's
        /// result is not checked, so whatever CustomDBFilter the dialog holds after closing is
        /// applied.
        /// </summary>
        private void AddCustomFilter_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var ownersList = CurrentDatabase.GetAllOwners();
                CustomDBFilterWindow dlg = new CustomDBFilterWindow(ownersList, this.CurrentDatabase.CustomDBFilter);
                dlg.ShowDialog();

                CreateProjectWizardV2 win = Window.GetWindow(base.Parent) as CreateProjectWizardV2;
                if (win != null)
                    win.IsLoading = true;

                // A background task waits 500 ms, stores the new filter and sets
                // AllGenericObjectList to null. It then posts the preview refresh and summary
                // update to the UI thread at Render priority, because RefreshPreviewData and
                // PreDefinedFilterText touch UI-bound objects.
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    System.Threading.Thread.Sleep(500);
                    this.CurrentDatabase.CustomDBFilter = dlg.CustomDBFilter;
                    this.CurrentDatabase.AllGenericObjectList = null;
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() =>
                    {
                        RefreshPreviewData();
                        // Same 30-character summary as in SetDatabase, rebuilt from the newly
                        // stored filter's owners.
                        var fullnames = string.Join(", ", this.CurrentDatabase.CustomDBFilter.Owners);
                        var textSummaryOfNames = fullnames.Length <= 30 ? fullnames : fullnames.Substring(0, 30) + "...";
                        PreDefinedFilterText = string.Format(TranslationManager.Instance.Translate("VEU_DBFilter_PreDefineOwnersFilter_Label").ToString(), CurrentDatabase.CustomDBFilter.Owners.Count, textSummaryOfNames);
                    }));
                });
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
