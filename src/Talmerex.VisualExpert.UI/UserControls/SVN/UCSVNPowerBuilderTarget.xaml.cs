/*
 * Lets the create-project wizard gather PowerBuilder target files from an SVN repository into
 * RootNode, the list behind PreviewTreeList. Targets arrive from two places. One is the
 * UCSVNTreeView browser that LaunchSVNTreeView opens, either once automatically when the SVN
 * target page loads or from the add button. The other is the XML file at pathMaster, which
 * AddDefultNodes reads and SaveFilePath appends to. Reading PBTargetSelected returns the checked
 * targets and also writes each one's path to that file, so later runs offer them again.
 * SetEditableFiles rebuilds the list for an existing location and scrolls to its target, and the
 * search box flags and scrolls to targets whose file name matches.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.SVN;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UserControls.PowerBuilder;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls.SVN
{
    /// <summary>
    /// Interaction logic for UCSVNPowerBuilderTarget.xaml
    /// </summary>
    public partial class UCSVNPowerBuilderTarget : UserControl
    {
        /// <summary>
        /// Set once in the constructor from Application.Current.MainWindow; it is null when that
        /// window is not a MainWindow.
        /// </summary>
        public MainWindow Controller { get; private set; }

        private VESourceCodeLocationSVN sourceCodeLocationSVN;

        public VESourceCodeLocationSVN SourceCodeLocationSVN
        {
            get { return sourceCodeLocationSVN; }
            set { sourceCodeLocationSVN = value; }
        }


        public VELanguage VELanguageSelected { get; set; }
        /// <summary>
        /// Must be set before PBTargetSelected is read, because its ToString is stamped onto every
        /// selected target there.
        /// </summary>
        public Version VersionSelected { get; set; }

        /// <summary>
        /// Top-level rows of the tree list. This control adds only TargetSourceControlUI instances,
        /// and the casts in PBTargetSelected and LaunchSVNTreeView rely on that.
        /// </summary>
        public ObservableCollection<PBSourceControlUI> RootNode { get; set; }

        /// <summary>
        /// Builds a new collection on each read, and each read has side effects: every checked row
        /// gets VersionSelected written into its target, and its path is saved through
        /// SaveFilePath.
        /// </summary>
        public ObservableCollection<VESourceCodeLocationSVNPBTarget> PBTargetSelected
        {
            get
            {
                ObservableCollection<VESourceCodeLocationSVNPBTarget> selected = new ObservableCollection<VESourceCodeLocationSVNPBTarget>();
                foreach (PBSourceControlUI pbui in RootNode)
                {
                    // This is a hard cast, so a row of another type would throw here rather than
                    // be skipped.
                    TargetSourceControlUI var = (TargetSourceControlUI)pbui;
                    if (var.IsSelected)
                    {
                        var.Target.VersionStr = VersionSelected.ToString();
                        // The as-cast yields null for a target that is not an SVN PowerBuilder
                        // target, and that null is still added.
                        selected.Add(var.Target as VESourceCodeLocationSVNPBTarget);
                        // Saving here is what lets AddDefultNodes offer this path again in a later
                        // session. SaveFilePath adds nothing if the exact path is already stored.
                        SaveFilePath("pbt", var.SourceControlLocation);
                    }
                }
                return selected;
            }
        }

        public UCSVNPowerBuilderTarget()
            : base()
        {
            // RootNode and DataContext are set before InitializeComponent so that the XAML
            // bindings to this control's properties resolve while the markup loads.
            this.RootNode = new ObservableCollection<PBSourceControlUI>();
            this.DataContext = this;
            InitializeComponent();
            this.Controller = Application.Current.MainWindow as MainWindow;
            this.PreviewTreeList.CurrentItemChanged += PreviewTreeList_CurrentItemChanged;
            this.Loaded += UCSVNPowerBuilderTarget_Loaded;
        }

        /// <summary>
        /// Loaded can fire more than once. The wizard's IsChildControlLoaded flag makes the browser
        /// open automatically only once, and only while the SVN target page is the current page.
        /// </summary>
        private void UCSVNPowerBuilderTarget_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                var parentWindow = Window.GetWindow(Parent) as CreateProjectWizardV2;
                if (parentWindow != null && parentWindow.wizard.SelectedPage == parentWindow.SVNPBTargetSelectPage && !parentWindow.IsChildControlLoaded)
                {
                    parentWindow.IsChildControlLoaded = true;
                    // The call hops to a task and back to the UI thread at Background priority, so
                    // the modal browser opens only after this handler returns and pending layout
                    // and render work is done.
                    Task.Factory.StartNew(() =>
                    {
                        this.Dispatcher.Invoke(() =>
                        {
                            LaunchSVNTreeView();
                        }, System.Windows.Threading.DispatcherPriority.Background);
                    });
                }
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }

        /// <summary>
        /// Opens the repository browser modally and, if the user accepted a target or project file,
        /// adds it to RootNode as a checked row. It does nothing when no SVN location has been set.
        /// </summary>
        private void LaunchSVNTreeView()
        {
            try
            {
                if (SourceCodeLocationSVN == null)
                    return;
                var pbtreeView = new UCSVNTreeView();
                pbtreeView.SourceCodeLocationSVN = this.SourceCodeLocationSVN;
                // Owning the dialog to the wizard window keeps it on top of the wizard.
                pbtreeView.Owner = Window.GetWindow(Parent) as CreateProjectWizardV2;
                pbtreeView.ShowDialog();

                // SelectedNode is null when the browser was cancelled or closed without OK.
                if (pbtreeView.SelectedNode == null)
                {
                    return;
                }

                VESourceControlItem selectedPBT = pbtreeView.SelectedNode;

                // The browser's OK only closes on a target or project file; the file type is
                // checked again here.
                if (VESourceCodeLocationPBTarget.IsPBTargetOrProjectFile(selectedPBT.Path))
                {
                    var createProjectWizardV2View = Window.GetWindow(Parent) as CreateProjectWizardV2;
                    createProjectWizardV2View.ShowWaitIndicator(true);
                    createProjectWizardV2View.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Getting_Components").ToString();
                    // Both callers run on the UI thread, so this pause blocks it for half a second
                    // while the wait indicator is up.
                    Thread.Sleep(500);
                    this.Dispatcher.Invoke(() =>
                    {
                        // The connection comes from the SVN location seen through its
                        // VESourceCodeLocationSourceControl base, so the new row uses the same
                        // server connection as the browser.
                        var target = new TargetSourceControlUI(selectedPBT.Path, ((VESourceCodeLocationSourceControl)SourceCodeLocationSVN).SourceControlConnection);
                        target.IsSelected = true;
                        // This check is exact and case-sensitive, so choosing the same path twice
                        // adds one row, but a path that differs only in letter case adds a second
                        // row.
                        if (RootNode.FirstOrDefault(x => ((TargetSourceControlUI)x).SourceControlLocation == target.SourceControlLocation) == null)
                        {
                            RootNode.Add(target);
                        }
                    }, System.Windows.Threading.DispatcherPriority.Background);
                    createProjectWizardV2View.ShowWaitIndicator(false);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // Hides the indicator so that a failure does not leave the wizard covered by the
                // splash.
                var createProjectWizardV2View = Window.GetWindow(Parent) as CreateProjectWizardV2;
                createProjectWizardV2View.ShowWaitIndicator(false);
            }
        }

        /// <summary>
        /// Runs the same browse-and-add flow as the automatic launch but skips the page and flag
        /// checks, so it can be used again to add more targets.
        /// </summary>
        private void AddTargetBt_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                LaunchSVNTreeView();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void PreviewTreeList_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {

        }

        /// <summary>
        /// Prepares the list for editing an existing location. It clears the rows, records the
        /// project's target path for that location, reloads the saved targets, checks the ones
        /// equal to that path and scrolls to the first of them.
        /// </summary>
        public void SetEditableFiles(VESourceCodeLocation location)
        {
            RootNode.Clear();
            this.EditedTargetPath = MainWindow.Controller.Engine.CurrentProject.GetPBTargetPath(location);
            // The location's SourceLocation is expected to be an SVN PowerBuilder target, because
            // its connection is read on the next line.
            VESourceCodeLocationSVNPBTarget loc = location.SourceLocation as VESourceCodeLocationSVNPBTarget;
            VESourceControlConnection conn = loc.SourceControlConnection;
            // AddDefultNodes already checks the row that matches EditedTargetPath; the loop below
            // also selects it in the grid and scrolls to it.
            AddDefultNodes("pbt", conn);
            int ind = 0;
            bool isfirstfound = false;
            foreach (PBSourceControlUI pbui in RootNode)
            {
                TargetSourceControlUI var = pbui as TargetSourceControlUI;
                if (var != null)
                {
                    if (var.SourceControlLocation == this.EditedTargetPath)
                    {
                        var.IsSelected = true;
                        this.PreviewTreeList.SelectedItem = var;
                        if (!isfirstfound)
                        {
                            isfirstfound = true;
                            // Invoke blocks until the delegate runs, so the closure reads ind
                            // while it still holds the matched row's index.
                            Dispatcher.Invoke(() =>
                            {
                                PreviewTreeListView.TopRowIndex = ind;
                                PreviewTreeListView.MoveFocusedRow(ind);
                                this.PreviewTreeList.BringIntoView();
                            });
                        }
                    }
                    // The row index counts each target plus all of its Pbls, as if every target
                    // were expanded. For targets A with 3 libraries and B with 2, a match on the
                    // third target scrolls to row 1+3+1+2 = 7.
                    ind += 1;
                    ind += var.Pbls.Count;
                }
            }



        }

        /// <summary>
        /// Adds one unchecked row for each element named filetype in the saved XML file. A path is
        /// skipped when a row with the same location, ignoring case, is already present. The row is
        /// checked only when its text equals EditedTargetPath.
        /// </summary>
        public void AddDefultNodes(string filetype, VESourceControlConnection connection)
        {
            // If no file has been saved yet, nothing is added.
            if (System.IO.File.Exists(pathMaster))
            {
                XmlDocument doc = new XmlDocument();
                XmlNodeList nodelist = null;
                doc.Load(pathMaster);
                if (doc.DocumentElement != null)
                    nodelist = doc.DocumentElement.GetElementsByTagName(filetype);
                if ((nodelist != null) && (nodelist.Count > 0))
                {
                    foreach (XmlNode node in nodelist)
                    {
                        bool bExists = false;
                        foreach (PBSourceControlUI PBUIfiles in this.RootNode)
                        {
                            bExists = CheckTargetExists(PBUIfiles, node.InnerText);
                            if (bExists)
                            {
                                break;
                            }
                        }
                        if (bExists)
                        {

                        }
                        else
                        {
                            TargetSourceControlUI PBUIfile = new TargetSourceControlUI(node.InnerText, connection);
                            // The non-empty test stops a blank saved entry from matching the empty
                            // default of EditedTargetPath.
                            if (!string.IsNullOrEmpty(node.InnerText) && node.InnerText == this.EditedTargetPath)
                                PBUIfile.IsSelected = true;
                            else
                                PBUIfile.IsSelected = false;
                            this.RootNode.Add(PBUIfile);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Compares ignoring case, so "Repo/App.pbt" matches "repo/app.PBT". Rows that are not
        /// TargetSourceControlUI never match.
        /// </summary>
        private bool CheckTargetExists(PBSourceControlUI pbui, string text)
        {
            bool bExists = false;
            if (pbui is TargetSourceControlUI)
            {
                if ((pbui as TargetSourceControlUI).SourceControlLocation.ToUpperInvariant() == text.ToUpperInvariant())
                {
                    bExists = true;
                    return bExists;
                }
            }
            return bExists;
        }
        /// <summary>
        /// The single file that AddDefultNodes reads and SaveFilePath writes. Inside it, the
        /// filetype argument is the element name under the root; this control uses "pbt".
        /// </summary>
        string pathMaster = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "SVNLastSavedConfiguration.xml");
        /// <summary>
        /// Stays empty until SetEditableFiles sets it, so during a new-project flow no saved row is
        /// pre-checked.
        /// </summary>
        private string EditedTargetPath = string.Empty;
        // Write an xml document file with our nodelist.
        public void SaveFilePath(string filetype, string filepath)
        {
            // On first use, an empty PowerBuilder root element is written so the file can be
            // loaded and appended to like an existing one.
            if (!System.IO.File.Exists(pathMaster))
            {

                using (XmlWriter writer = XmlWriter.Create(pathMaster))
                {
                    writer.WriteElementString("PowerBuilder", "");

                }


                //we creating a document nad adding a node.  
                XmlDocument Doc = new XmlDocument();
                Doc.Load(pathMaster);
                XmlElement Root = Doc.DocumentElement;
                XmlElement creator = Doc.CreateElement(filetype);
                creator.InnerText = filepath;
                Root.AppendChild(creator);
                Doc.Save(pathMaster);


            }
            else
            {
                bool bRecordExist = false;
                XmlDocument doc = new XmlDocument();
                doc.Load(pathMaster);
                XmlNodeList nodelist = null;
                if (doc.DocumentElement != null)
                    nodelist = doc.DocumentElement.GetElementsByTagName(filetype);
                if (nodelist != null)
                {
                    foreach (XmlNode node in nodelist)
                    {
                        // This comparison is exact, unlike the case-insensitive check in
                        // CheckTargetExists. Paths differing only in case are therefore stored
                        // separately, and AddDefultNodes later shows only the first of them.
                        if (node.InnerText == filepath)
                        {
                            bRecordExist = true;
                            return;
                        }

                    }
                }
                if (!bRecordExist)
                {
                    // The element is appended under the existing root, and the whole document is
                    // written back over the file.
                    createXMLelement(doc, filetype, filepath);
                    doc.Save(pathMaster);
                }
                else
                {

                }
            }
        }

        /// <summary>
        /// Appends a filetype element holding the path under the document root. It does not save,
        /// so the caller must call Save.
        /// </summary>
        private void createXMLelement(XmlDocument objlocal, string filetype, string filepath)
        {
            XmlElement Root = objlocal.DocumentElement;
            XmlElement creator = objlocal.CreateElement(filetype);
            creator.InnerText = filepath;
            Root.AppendChild(creator);
        }
        /// <summary>
        /// Runs the search again on every edit and swaps the search button for the clear button and
        /// sequence status while there is text. Any exception here is swallowed without logging.
        /// </summary>
        private void txtSearch_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtSearch.Text))
                {
                    btnSearch.Visibility = Visibility.Collapsed;
                    btnClear.Visibility = Visibility.Visible;
                    txtCurrentItemSequenceStatus.Visibility = Visibility.Visible;
                }
                else
                {
                    btnSearch.Visibility = Visibility.Visible;
                    btnClear.Visibility = Visibility.Collapsed;
                    txtCurrentItemSequenceStatus.Visibility = Visibility.Collapsed;
                }
                SearchInTreeListview(txtSearch.Text);
            }
            catch (Exception)
            {

            }
        }
        private void btnClear_Click(object sender, RoutedEventArgs e)
        {
            txtSearch.Text = string.Empty;
            this.txtSearch.Focus();
        }

        /// <summary>
        /// Shared by the SearchChildren calls of a single search: it records whether the view has
        /// already scrolled to a match. It is reset at the start of each search.
        /// </summary>
        public bool IsFirstFound { get; set; }

        /// <summary>
        /// The running row index of the item being examined. It is reset to 0 for each search and
        /// advanced by SearchChildren.
        /// </summary>
        public int FirstSearchIndex { get; set; }

        public void SearchInTreeListview(string Searchtxt)
        {
            try
            {
                this.IsFirstFound = false;
                this.FirstSearchIndex = 0;
                // The trimmed text is used only to test for emptiness; matching uses Searchtxt as
                // typed, spaces included. A null argument throws here and is logged.
                bool IsSearchTextEmpty = string.IsNullOrEmpty(Searchtxt.Trim());
                // A snapshot of the rows is walked in display order, one dispatcher call per row.
                // The order matters because FirstSearchIndex is accumulated row by row.
                this.RootNode.ToList().ForEach(X => this.Dispatcher.Invoke(() => SearchChildren(X, Searchtxt, IsSearchTextEmpty)));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }


        /// <summary>
        /// Looks only at the given top-level row: it sets IsFound from its file name, expands it
        /// when it newly matches, scrolls to it when it is the first match, and advances the
        /// running row index past it and its visible Pbls.
        /// </summary>
        private void SearchChildren(PBSourceControlUI veItem, string search, bool isEmptySearch)
        {
            try
            {
                bool isFound = veItem.IsFound;
                bool isMatch = isFound;
                // An empty search clears every row's found flag.
                if (isEmptySearch)
                {
                    isMatch = false;
                }
                else
                {
                    // Only the last segment of the path is matched, case-insensitively; a path
                    // with no '/' is matched whole. For "repo/trunk/app.pbt",
                    // searching "APP" matches.
                    var splitted = veItem.SourceControlLocation.Split('/');
                    if (splitted.Length > 0)
                    {
                        string path = splitted[splitted.Length - 1];
                        isMatch = path.ToUpper().Contains(search.ToUpper());
                    }
                }

                // IsFound is written only when it changes, and a row is expanded only as it
                // becomes found. Rows that stop matching keep their expanded state.
                if (isFound != isMatch)
                {
                    veItem.IsFound = isMatch;
                    if (veItem.IsFound && !veItem.IsExpanded)
                    {
                        veItem.IsExpanded = true;
                    }
                }
                // For target A, expanded with 3 libraries, followed by a matching target B, B is
                // scrolled to at index 1+3 = 4.
                if (!IsFirstFound && veItem.IsFound)
                {
                    this.IsFirstFound = true;
                    this.PreviewTreeListView.TopRowIndex = FirstSearchIndex;
                    this.PreviewTreeListView.MoveFocusedRow(FirstSearchIndex);
                    this.PreviewTreeList.BringIntoView();
                }

                this.FirstSearchIndex += 1;
                // Unlike SetEditableFiles, a row's libraries are counted only when the row is
                // expanded, because collapsed children take no rows in the view.
                if (veItem.IsExpanded && veItem is TargetSourceControlUI)
                    this.FirstSearchIndex += (veItem as TargetSourceControlUI).Pbls.Count;
               
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Marking the bubbling ScrollChanged event as handled keeps the tree's scrolling from
        /// reaching handlers on parent elements.
        /// </summary>
        private void PreviewTreeListView_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            e.Handled = true;
        }
    }
}
