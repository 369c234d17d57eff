/*
 * Wizard control that lets the user pick PowerBuilder targets from a TFS connection and shows
 * them, with their libraries, as tree-list rows. Rows come from the browse dialog in
 * LaunchTFSTreeView and from paths remembered in an XML file under the config folder, loaded by
 * AddDefultNodes. SetEditableFiles selects the target being edited. PBTargetSelected returns the
 * checked targets and records their paths in the XML file, so they reappear next time. The search
 * box marks rows whose last path segment contains the text and scrolls to the first match.
 */
using DevExpress.Xpf.Grid;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.ViewModels;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using System.Xml;
using WPFConsole;
using Path = System.IO.Path;

namespace Talmerex.VisualExpert.UI.UserControls.PowerBuilder
{
    /// <summary>
    /// Interaction logic for UCTFSPowerBuilderTarget.xaml
    /// </summary>
    public partial class UCTFSPowerBuilderTarget
    {
        /// <summary>
        /// XML store of previously chosen paths: a PowerBuilder root holding one child per path,
        /// whose element name is the file type such as "pbt".
        /// </summary>
        private string pathMaster = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "TFSLastSavedConfiguration.xml");
        /// <summary>
        /// Path of the target being edited, empty otherwise. Saved paths and new rows are compared
        /// with it to decide what is preselected.
        /// </summary>
        private string EditedTargetPath = string.Empty;

        string selectedProject;
        public string SelectedProject
        {
            get { return selectedProject; }
            set { selectedProject = value; }
        }

        /// <summary>
        /// Must be set before the browse dialog can open; LaunchTFSTreeView does nothing while it
        /// is null.
        /// </summary>
        VESourceCodeLocationTFS sourceCodeLocationTFS;
        public VESourceCodeLocationTFS SourceCodeLocationTFS
        {
            get { return sourceCodeLocationTFS; }
            set { sourceCodeLocationTFS = value; }
        }




        public VELanguage VELanguageSelected { get; set; }
        /// <summary>
        /// Must be non-null before PBTargetSelected is read, because its text is stamped on every
        /// selected target.
        /// </summary>
        public Version VersionSelected { get; set; }
        public UCTFSPowerBuilderTarget()
        {
            // RootNode and DataContext are set before InitializeComponent, so bindings created
            // from the XAML find the collection.
            RootNode = new ObservableCollection<PBSourceControlUI>();
            DataContext = this;
            InitializeComponent();

            PreviewTreeList.CurrentItemChanged += PreviewTreeList_CurrentItemChanged;
            Loaded += UCTFSPowerBuilderTarget_Loaded;
        }



        private void UCTFSPowerBuilderTarget_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The browse dialog opens automatically only when this control loads inside
                // CreateProjectWizardV2 on its TFS target page, and only once per wizard through
                // IsChildControlLoaded.
                if (Window.GetWindow(Parent) is CreateProjectWizardV2 createProjectWizard)
                {
                    if (createProjectWizard.wizard.SelectedPage == createProjectWizard.TFSPBTargetSelectPage)
                    {
                        if (!createProjectWizard.IsChildControlLoaded)
                        {
                            createProjectWizard.IsChildControlLoaded = true;
                            // The task hands straight back to the UI thread at Background
                            // priority, so the modal dialog opens after the current load and
                            // layout work.
                            Task.Factory.StartNew(() =>
                            {
                                this.Dispatcher.Invoke(() =>
                                {
                                    LaunchTFSTreeView();
                                }, DispatcherPriority.Background);
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Talmerex.VisualExpert.UI.Views.ExceptionWindow.ShowError(ex);
            }
        }

        private void LaunchTFSTreeView()
        {
            try
            {
                // Returns when the TFS location is null, since a chosen target needs its
                // connection; a null project alone still opens the dialog.
                if (SourceCodeLocationTFS == null)
                    return;
                var tfsTree = new UCTFSTreeView
                {
                    SelectedProject = SelectedProject,
                    SourceCodeLocationTFS = SourceCodeLocationTFS,
                    Owner = Window.GetWindow(Parent) as CreateProjectWizardV2
                };
                // ShowDialog blocks until the dialog closes; a null SelectedNode means nothing was
                // picked.
                tfsTree.ShowDialog();

                if (tfsTree.SelectedNode == null)
                {

                    return;
                }
                var selectedNode = tfsTree.SelectedNode;
                // Only paths that IsPBTargetOrProjectFile accepts become rows; any other pick is
                // ignored without a message.
                if (VESourceCodeLocationPBTarget.IsPBTargetOrProjectFile(selectedNode.Path))
                {
                    TargetSourceControlUI targetSourceControlUI1 = new TargetSourceControlUI(selectedNode.Path, SourceCodeLocationTFS.SourceControlConnection);
                    targetSourceControlUI1.IsSelected = true;
                    // This duplicate check compares paths exactly, including case, and casts every
                    // existing row to TargetSourceControlUI.
                    if (RootNode.FirstOrDefault(x => (x as TargetSourceControlUI).SourceControlLocation == targetSourceControlUI1.SourceControlLocation) == null)
                    {
                        RootNode.Add(targetSourceControlUI1);
                    }
                }


            }
            catch (Exception ex)
            {
                // Errors here are only traced, never shown to the user.
                VETraceHelper.WriteException(ex);
            }
        }

        private void PreviewTreeList_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {

        }

        public ObservableCollection<PBSourceControlUI> RootNode { get; set; }

        /// <summary>
        /// Reading this property has side effects. Each checked row gets VersionStr set and its
        /// path passed to SaveFilePath, so two checked rows mean two file updates, each skipped if
        /// that path is already stored.
        /// </summary>
        public ObservableCollection<VESourceCodeLocationTFSPBTarget> PBTargetSelected
        {
            get
            {
                ObservableCollection<VESourceCodeLocationTFSPBTarget> selectedpbts = new ObservableCollection<VESourceCodeLocationTFSPBTarget>();
                foreach (PBSourceControlUI item in RootNode)
                {
                    var targetUI = (item as TargetSourceControlUI);
                    if (targetUI.IsSelected)
                    {
                        targetUI.Target.VersionStr = VersionSelected.ToString();
                        selectedpbts.Add(targetUI.Target as VESourceCodeLocationTFSPBTarget);
                        SaveFilePath("pbt", targetUI.SourceControlLocation);
                    }
                }
                return selectedpbts;
            }
        }

        public void SetEditableFiles(VESourceCodeLocation location)
        {
            RootNode.Clear();
            EditedTargetPath = WPFConsole.MainWindow.Controller.Engine.CurrentProject.GetPBTargetPath(location);

            // Assumes the edited location is a TFS PB target; its connection is reused for every
            // remembered path.
            var sourceControlConnection = (location.SourceLocation as VESourceCodeLocationTFSPBTarget).SourceControlConnection;
            AddDefultNodes("pbt", sourceControlConnection);

            // ind is the flat row index, counting one row per target plus all of its libraries.
            // For targets with 3 and 2 libraries, the second target sits at row 4.
            int ind = 0;
            bool isEditableFileFound = false;
            foreach (var child in RootNode)
            {
                TargetSourceControlUI targetUI;
                if ((targetUI = child as TargetSourceControlUI) != null)
                {
                    if (targetUI.SourceControlLocation == EditedTargetPath)
                    {
                        targetUI.IsSelected = true;
                        PreviewTreeList.SelectedItem = targetUI;

                        // Every match is marked selected, and the last one ends as SelectedItem,
                        // but only the first match scrolls into view.
                        if (!isEditableFileFound)
                        {
                            isEditableFileFound = true;
                            // Invoke from the UI thread runs the delegate at once, so scrolling
                            // happens before the loop goes on.
                            this.Dispatcher.Invoke(() =>
                            {
                                PreviewTreeListView.TopRowIndex = ind;
                                PreviewTreeListView.MoveFocusedRow(ind);
                                PreviewTreeList.BringIntoView();
                            });
                        }
                    }

                    ind = ind + 1;
                    ind = ind + targetUI.Pbls.Count;
                }
            }
        }



        /// <summary>
        /// Reads saved paths for the given element name and adds a row for each one not already
        /// present, ignoring case, using the given connection. A path equal to EditedTargetPath is
        /// preselected. Nothing happens if the file is missing or holds no such elements, and each
        /// new row fetches its own library list.
        /// </summary>
        public void AddDefultNodes(string filetype, VESourceControlConnection connection)
        {
            if (System.IO.File.Exists(pathMaster))
            {
                XmlDocument objLocal = new XmlDocument();
                XmlNodeList objFilelist = null;

                objLocal.Load(pathMaster);

                if (objLocal.DocumentElement != null)
                    objFilelist = objLocal.DocumentElement.GetElementsByTagName(filetype);

                if (objFilelist != null && (objFilelist).Count > 0)
                {
                    foreach (XmlNode obj in objFilelist)
                    {
                        bool isTargetExists = false;

                        foreach (var child in RootNode)
                        {
                            isTargetExists = CheckTargetExists(child, obj.InnerText);
                            if (isTargetExists == true)
                                break;
                        }
                        if (isTargetExists)
                        {
                            //object is already present no need to add
                            continue;
                        }
                        else
                        {
                            TargetSourceControlUI targetUI = new TargetSourceControlUI(obj.InnerText, connection);
                            // The empty check keeps an empty saved entry from matching an empty
                            // EditedTargetPath.
                            if (!string.IsNullOrEmpty(obj.InnerText) && obj.InnerText == EditedTargetPath)
                                targetUI.IsSelected = true;
                            else
                                targetUI.IsSelected = false;
                            RootNode.Add(targetUI);
                        }

                    }
                }
            }
        }

        private bool CheckTargetExists(PBSourceControlUI pbui, string text)
        {
            bool result = false;

            if (pbui is TargetSourceControlUI)
            {
                // Both sides are upper-cased, so paths differing only in case count as the same
                // target.
                if ((pbui as TargetSourceControlUI).SourceControlLocation.ToUpperInvariant() == (text.ToUpperInvariant()))
                {
                    result = true;
                    return result;
                }
            }
            return result;
        }

        /// <summary>
        /// When the file is missing, it is created with an empty PowerBuilder root and the path is
        /// appended. Otherwise the path is appended only if no element of that type already has
        /// exactly the same text, case included.
        /// </summary>
        public void SaveFilePath(string filetype, string filepath)
        {
            if (!System.IO.File.Exists(pathMaster))
            {
                // This first write produces only the root element, which is reloaded so the new
                // entry can be appended to it.
                using (XmlWriter writer = XmlWriter.Create(pathMaster))
                {
                    writer.WriteElementString("PowerBuilder", "");
                }

                XmlDocument objlocal = new XmlDocument();
                objlocal.Load(pathMaster);
                XmlElement rootnode = objlocal.DocumentElement;
                XmlElement item = objlocal.CreateElement(filetype);
                item.InnerText = filepath;
                rootnode.AppendChild(item);
                objlocal.Save(pathMaster);
            }
            else
            {
                bool isFileExist = false;

                XmlDocument objlocal = new XmlDocument();
                objlocal.Load(pathMaster);
                XmlNodeList objFilelist = null;
                if (objlocal.DocumentElement != null)
                    objFilelist = objlocal.DocumentElement.GetElementsByTagName(filetype);


                if (objFilelist != null)
                {
                    foreach (XmlNode detail in objFilelist)
                    {
                        if (detail.InnerText == filepath)
                        {
                            isFileExist = true;//check the file exists or not
                            // Leaves without saving when the path is already stored, so the check
                            // below is reached only when no match was found.
                            return;
                        }
                    }
                }

                if (!isFileExist)
                {
                    createXMLelement(objlocal, filetype, filepath);
                    objlocal.Save(pathMaster);
                }
            }
        }

        /// <summary>
        /// Only the in-memory document changes; the caller must save it.
        /// </summary>
        private void createXMLelement(XmlDocument objlocal, string filetype, string filepath)
        {
            XmlElement rootnode = objlocal.DocumentElement;
            XmlElement item = objlocal.CreateElement(filetype);
            item.InnerText = filepath;
            rootnode.AppendChild(item);
        }


        /// <summary>
        /// Swaps the search and clear buttons and shows the match status while the box has text,
        /// then reruns the search on every edit. Exceptions here are swallowed.
        /// </summary>
        private void txtSearch_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            try
            {
                if (!String.IsNullOrEmpty(txtSearch.Text))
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
            // Emptying the text clears all search marks through the next empty search.
            txtSearch.Text = string.Empty;
            txtSearch.Focus();
        }


        /// <summary>
        /// Shared by SearchInTreeListview and SearchChildren: whether a match has been scrolled to
        /// yet, and the running flat row index.
        /// </summary>
        public bool IsFirstFound { get; set; }
        public int FirstSearchIndex { get; set; }

        public void SearchInTreeListview(string Searchtxt)
        {
            try
            {
                IsFirstFound = false;
                FirstSearchIndex = 0;
                // Whitespace-only text counts as empty and clears every mark. Matching still uses
                // the untrimmed text, so " app" does not match "app.pbt".
                bool IsSearchTextEmpty = string.IsNullOrEmpty(Searchtxt.Trim());

                // Only root rows are searched, in order, each through a synchronous Dispatcher
                // call; library rows are never matched.
                RootNode.ToList()
                        .ForEach(X => Dispatcher.Invoke
                        (new Action(() => SearchChildren
                         (X, Searchtxt, IsSearchTextEmpty))));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        private void SearchChildren(PBSourceControlUI veItem, string search, bool isEmptySearch)
        {
            try
            {
                bool currentIsFound = veItem.IsFound;
                bool expectedMatch = currentIsFound;
                if (isEmptySearch)
                {
                    expectedMatch = false;
                }
                else
                {
                    // Matches only the last '/' segment: "$/Proj/App/app.pbt" searched with "APP"
                    // matches on "app.pbt". A path with no '/' keeps its current mark.
                    var loc = veItem.SourceControlLocation.Split(new char[] { '/' });
                    if (loc.Length > 1)
                    {
                        var FileNameOrFolderName = loc[loc.Length - 1];
                        expectedMatch = FileNameOrFolderName.ToUpper().Contains(search.ToUpper());
                    }

                }

                if (currentIsFound != expectedMatch)
                {
                    veItem.IsFound = expectedMatch;
                    // Matching rows are expanded so their libraries show, but rows that stop
                    // matching are not collapsed.
                    if (veItem.IsFound && !veItem.IsExpanded)
                    {
                        veItem.IsExpanded = true;
                    }
                }
                // Only the first match in a pass scrolls, using the index reached so far.
                if (!IsFirstFound && veItem.IsFound)
                {
                    IsFirstFound = true;
                    PreviewTreeListView.TopRowIndex = FirstSearchIndex;
                    PreviewTreeListView.MoveFocusedRow(FirstSearchIndex);
                    PreviewTreeList.BringIntoView();
                }
                // Libraries are counted only for expanded targets, including ones just expanded
                // above. After an expanded target with 3 libraries the next row is 4, but after a
                // collapsed one it is 1.
                FirstSearchIndex = FirstSearchIndex + 1;
                if (veItem.IsExpanded && veItem is TargetSourceControlUI)
                    FirstSearchIndex = FirstSearchIndex + (veItem as TargetSourceControlUI).Pbls.Count;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void PreviewTreeListView_ScrollChanged(object sender, System.Windows.Controls.ScrollChangedEventArgs e)
        {
            // Marking the event handled stops it from bubbling past this view.
            e.Handled = true;
        }

        /// <summary>
        /// The Add button opens the dialog whatever the wizard page or the IsChildControlLoaded
        /// flag.
        /// </summary>
        private void AddTargetBt_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                LaunchTFSTreeView();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

        }
    }
}
