/*
 * Lets the user pick PowerBuilder target files from a CodeCommit repository on a wizard page, and
 * remembers every picked path in an XML file in the config folder. When the control loads on the
 * wizard's CodeCommit target page, it queues the UCCodeCommitTreeView dialog. A chosen target or
 * project file becomes a TargetSourceControlUI in RootNode unless its location is already there.
 * AddDefultNodes rebuilds nodes from the saved paths, and SetEditableFiles uses it to preselect
 * the target being edited. Reading PBTargetSelected stamps each selected target with
 * VersionSelected and writes its path back to the file. The search box marks nodes whose last path
 * segment holds the text and scrolls to the first match.
 */
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Docking;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.CodeCommit;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.UserControls.File;
using Talmerex.VisualExpert.UI.UserControls.PowerBuilder;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Xml;

namespace Talmerex.VisualExpert.UI.UserControls.AWS_CC
{
    /// <summary>
    /// Interaction logic for UCCodeCommitPowerBuilderTarget.xaml
    /// </summary>
    public partial class UCCodeCommitPowerBuilderTarget : UserControl
    {

        /// <summary>
        /// XML file shared by AddDefultNodes, which reads it, and SaveFilePath, which writes it.
        /// Each saved path is one element named after its file type (here always "pbt") under a
        /// root element, which is "PowerBuilder" when SaveFilePath creates the file.
        /// </summary>
        string pathMaster = System.IO.Path.Combine(VEFileSystemHelper.GetConfigFolder(), "CodeCommitLastSavedConfiguration.xml");

        /// <summary>
        /// Repository and branch chosen earlier in the wizard. They are only handed on to
        /// UCCodeCommitTreeView, which loads no tree unless both are set along with the location.
        /// </summary>
        private VESourceControlItem selectedRepository;

        public VESourceControlItem SelectedRepository
        {
            get { return selectedRepository; }
            set { selectedRepository = value; }
        }

        private VESourceControlItem selectedBranch;

        public VESourceControlItem SelectedBranch
        {
            get { return selectedBranch; }
            set { selectedBranch = value; }
        }

        /// <summary>
        /// Connection, repository name and branch name of this location are copied into every node
        /// that LaunchCodeCommitTreeView creates. While it is null, that method returns without
        /// opening the dialog.
        /// </summary>
        private VESourceCodeLocationCodeCommit sourceCodeLocationCodeCommit;

        public VESourceCodeLocationCodeCommit SourceCodeLocationCodeCommit
        {
            get { return sourceCodeLocationCodeCommit; }
            set { sourceCodeLocationCodeCommit = value; }
        }


        public VELanguage VELanguageSelected { get; set; }
        /// <summary>
        /// Written as a string onto each selected target when PBTargetSelected is read, so it must
        /// be set before then.
        /// </summary>
        public Version VersionSelected { get; set; }

        /// <summary>
        /// Tree source bound through DataContext. Every entry added here is a
        /// TargetSourceControlUI, and the hard casts in PBTargetSelected and in the duplicate check
        /// of LaunchCodeCommitTreeView depend on that.
        /// </summary>
        public ObservableCollection<PBSourceControlUI> RootNode { get; set; }

        /// <summary>
        /// Path of the target being edited, set by SetEditableFiles. AddDefultNodes selects the
        /// node whose path equals it exactly.
        /// </summary>
        private string EditedTargetPath = string.Empty; public UCCodeCommitPowerBuilderTarget()
        {
            RootNode = new ObservableCollection<PBSourceControlUI>();
            this.DataContext = this;

            InitializeComponent();
            PreviewTreeList.CurrentItemChanged += new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(PreviewTreeList_CurrentItemChanged);

            this.Loaded += UCCodeCommitPowerBuilderTarget_Loaded;
        }

        private void UCCodeCommitPowerBuilderTarget_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                CreateProjectWizardV2 window = Window.GetWindow(this.Parent) as CreateProjectWizardV2;
                // IsChildControlLoaded makes the automatic dialog open once per wizard window,
                // even if Loaded fires again when the page is shown again.
                if (window != null && window.wizard.SelectedPage == window.AWSCodeCommitPBTargetSelectPage && !window.IsChildControlLoaded)
                {
                    window.IsChildControlLoaded = true;
                    // Hops to a worker task and back through the dispatcher at Background
                    // priority, so the dialog opens after the Loaded handler and pending layout
                    // have finished rather than inside it.
                    Task.Factory.StartNew(() =>
                    {
                        this.Dispatcher.Invoke(new System.Action(() => { LaunchCodeCommitTreeView(); }), System.Windows.Threading.DispatcherPriority.Background);
                    });
                }
            }
            catch (Exception exception)
            {
                ExceptionWindow.ShowError(exception);
            }
        }

        private void LaunchCodeCommitTreeView()
        {
            try
            {

                // Returns when the location is null, since a chosen target needs its connection;
                // a null repository alone still opens the dialog.
                if (SourceCodeLocationCodeCommit == null)
                    return;

                UCCodeCommitTreeView window = new UCCodeCommitTreeView();

                window.SelectedRepository = SelectedRepository;
                window.SelectedBranch = SelectedBranch;

                window.SourceCodeLocationCodeCommit = SourceCodeLocationCodeCommit;

                window.Owner = Window.GetWindow(this.Parent) as CreateProjectWizardV2;

                // ShowDialog blocks until the dialog closes. SelectedNode comes back null unless
                // the user confirmed a target or project file.
                window.ShowDialog();


                if (window.SelectedNode == null)
                {
                    return;
                }

                VESourceControlItem SelectedTreeNode = window.SelectedNode;

                // The path is checked again here, so anything that is not a target or project file
                // never reaches RootNode.
                if (VESourceCodeLocationPBTarget.IsPBTargetOrProjectFile(SelectedTreeNode?.Path))
                {
                    TargetSourceControlUI target = new TargetSourceControlUI(SelectedTreeNode.Path, SourceCodeLocationCodeCommit.SourceControlConnection, SourceCodeLocationCodeCommit.RepositoryName, SourceCodeLocationCodeCommit.BranchName);
                    target.IsSelected = true;

                    
                    // Duplicate test is an exact, case-sensitive match on SourceControlLocation.
                    // "a/App.pbt" and "a/app.pbt" both get added here, while CheckTargetExists,
                    // used at startup, would treat them as one.
                    if (RootNode.FirstOrDefault(x => ((TargetSourceControlUI)x).SourceControlLocation == target.SourceControlLocation) == null)
                    {
                        RootNode.Add(target);
                    }

                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }




        private void PreviewTreeList_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {

        }


        /// <summary>
        /// Gets the PB targets entered by the user, corresponding to the targets existing on the server
        /// </summary>
        public ObservableCollection<VESourceCodeLocationCodeCommitPBTarget> PBTargetSelected
        {
            // Reading this has side effects. Each selected node gets VersionSelected stamped on
            // its target, and its path is saved through SaveFilePath, which skips paths already in
            // the file, so repeated reads add no duplicates. Unselected nodes are left out, but
            // their paths stay in the file.
            get
            {
                ObservableCollection<VESourceCodeLocationCodeCommitPBTarget> result = new ObservableCollection<VESourceCodeLocationCodeCommitPBTarget>();
                foreach (var item in RootNode)
                {
                    TargetSourceControlUI tgtsourceCCui;
                    tgtsourceCCui = (TargetSourceControlUI)item;
                    if (tgtsourceCCui.IsSelected)
                    {
                        tgtsourceCCui.Target.VersionStr = this.VersionSelected.ToString();
                        result.Add(tgtsourceCCui.Target as VESourceCodeLocationCodeCommitPBTarget);
                        SaveFilePath("pbt", tgtsourceCCui.SourceControlLocation);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Rebuilds RootNode for editing an existing location. It clears the list, looks up the
        /// edited target's path, reloads the saved paths with this location's connection,
        /// repository and branch, then selects and focuses the node matching the edited path.
        /// </summary>
        public void SetEditableFiles(VESourceCodeLocation location)
        {
            this.RootNode.Clear();
            EditedTargetPath = WPFConsole.MainWindow.Controller.Engine.CurrentProject.GetPBTargetPath(location);
            VESourceCodeLocationCodeCommitPBTarget ceva = location.SourceLocation as VESourceCodeLocationCodeCommitPBTarget;

            var connection = ceva.SourceControlConnection;

            AddDefultNodes("pbt", connection, ceva.RepositoryName, ceva.BranchName);

            // Tree row index of the current node. Each target takes one row plus one per entry in
            // Pbls; with target A holding 3 Pbls, the next target B sits at row 4.
            int ind = 0;
            bool isEdited = false;
            foreach (var item in this.RootNode)
            {
                TargetSourceControlUI target;
                if ((target = item as TargetSourceControlUI) != null)
                {
                    if (target.SourceControlLocation == EditedTargetPath)
                    {
                        target.IsSelected = true;
                        this.PreviewTreeList.SelectedItem = target;
                        // Only the first matching node scrolls and focuses the grid; later matches
                        // are just marked selected.
                        if (!isEdited)
                        {
                            isEdited = true;
                            this.Dispatcher.Invoke(new Action(() =>
                            {
                                PreviewTreeListView.TopRowIndex = ind;
                                PreviewTreeListView.MoveFocusedRow(ind);
                                PreviewTreeList.BringIntoView();
                            }));
                        }
                    }

                    ind = ind + 1;
                    ind = ind + target.Pbls.Count;

                }
            }
        }

        /// <summary>
        /// Adds the vest files nodes from the local saved file at startup
        /// </summary>
        public void AddDefultNodes(string filetype, VESourceControlConnection connection, string repositoryId, string branchName)
        {
            if (System.IO.File.Exists(pathMaster))
            {
                XmlDocument? doc = new XmlDocument();
                XmlNodeList nl = null;
                doc.Load(pathMaster);
                if (doc.DocumentElement != null)
                    nl = doc.DocumentElement.GetElementsByTagName(filetype);

                if (nl != null && nl.Count > 0)
                {
                    foreach (XmlNode item in nl)
                    {
                        bool presentFlag = false;
                        foreach (var item2 in RootNode)
                        {
                            // Stops at the first node that matches, since one match is enough to
                            // skip the path.
                            presentFlag = CheckTargetExists(item2, item.InnerText);
                            if (presentFlag == true)
                            {
                                break;
                            }
                        }

                        if (presentFlag == true)
                        { }
                        else
                        {
                            TargetSourceControlUI Node = new TargetSourceControlUI(item.InnerText, connection, repositoryId, branchName);
                            // Of the saved paths, only the one equal to EditedTargetPath starts
                            // selected. An element with empty text still yields a node, but never
                            // a selected one.
                            if (!string.IsNullOrEmpty(item.InnerText) && item.InnerText == this.EditedTargetPath)
                                Node.IsSelected = true;
                            else
                                Node.IsSelected = false;
                            RootNode.Add(Node);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True only for a TargetSourceControlUI whose location equals text ignoring case, using
        /// invariant upper-casing; "Src/App.pbt" matches "src/app.PBT". Other node types always
        /// give false.
        /// </summary>
        private bool CheckTargetExists(PBSourceControlUI pbui, string text)
        {
            bool result = false;
            if(pbui is TargetSourceControlUI)
            {
                if((pbui as TargetSourceControlUI).SourceControlLocation.ToUpperInvariant() == text.ToUpperInvariant())
                {
                    result = true;
                    return result;
                }
            }
            return result;
        }

        /// <summary>
        /// Appends filepath as a filetype element unless one with exactly the same text exists. The
        /// comparison is case-sensitive, so "A.pbt" and "a.pbt" are both kept. On first use, it
        /// creates the file holding only an empty PowerBuilder root before appending.
        /// </summary>
        public void SaveFilePath(string filetype, string filepath)
        {
            if (System.IO.File.Exists(pathMaster) == false)
            {
                       

                // XmlWriter only writes the empty root element. The file is then reloaded into an
                // XmlDocument so the first path can be appended like later ones.
                using (XmlWriter writer = XmlWriter.Create(pathMaster))
                {
                    writer.WriteElementString("PowerBuilder", "");
                }

                XmlDocument xDoc = new XmlDocument();
                //Load the file into the XmlDocument
                xDoc.Load(pathMaster);
                XmlElement root = xDoc.DocumentElement;

                XmlElement elem = xDoc.CreateElement(filetype);

                elem.InnerText = filepath;

                root.AppendChild(elem);

                xDoc.Save(pathMaster);
            }
            else
            {
                bool elementExists = false;

                XmlDocument xDoc = new XmlDocument();
                //Load the file into the XmlDocument
                xDoc.Load(pathMaster);
                XmlNodeList nl = null;
                if (xDoc.DocumentElement != null)
                    nl = xDoc.DocumentElement.GetElementsByTagName(filetype);

                if (nl != null)
                {
                    foreach (XmlNode item in nl)
                    {
                        if (item.InnerText == filepath)
                        {
                            elementExists = true;
                            break;
                        }
                    }
                }

                if (elementExists == false)
                {
                    // The element is added in memory only; the following Save writes it to disk,
                    // and the file is rewritten only when something was added.
                    createXMLelement(xDoc, filetype, filepath);
                    xDoc.Save(pathMaster);
                }
                else
                {

                }

            }
        }

        /// <summary>
        /// This method creates XML element
        /// </summary>
        private void createXMLelement(XmlDocument objlocal, string filetype, string filepath)
        {
            XmlElement root = objlocal.DocumentElement;
            XmlElement element = objlocal.CreateElement(filetype);
            //Put a value in it
            element.InnerText = filepath;
            //Add it to the rest of the document
            root.AppendChild(element);
        }



        #region search

        /// <summary>
        /// Runs on every edit. It shows the clear button and match status while there is text and
        /// the search button when empty, then reruns the whole search.
        /// </summary>
        private void txtSearch_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtSearch.Text))
                {
                    btnSearch.Visibility = Visibility.Hidden;
                    btnClear.Visibility = Visibility.Visible;
                    txtCurrentItemSequenceStatus.Visibility = Visibility.Visible;


                }
                else
                {
                    btnSearch.Visibility = Visibility.Visible;
                    btnClear.Visibility = Visibility.Hidden;
                    txtCurrentItemSequenceStatus.Visibility = Visibility.Hidden;

                }
                SearchInTreeListview(txtSearch.Text);
            }
            catch (Exception ex)
            {
            }
        }

        private void btnClear_Click(object sender, RoutedEventArgs e)
        {
            txtSearch.Text = string.Empty;
            txtSearch.Focus();
        }

        /// <summary>
        /// Shared by the SearchChildren calls of one search pass. SearchInTreeListview resets both,
        /// so only the first match per pass scrolls the view.
        /// </summary>
        public bool IsFirstFound { get; set; }
        public int FirstSearchIndex { get; set; }

        public void SearchInTreeListview(string Searchtxt)
        {
            try
            {
                IsFirstFound = false;
                FirstSearchIndex = 0;
                // Whitespace-only text counts as empty and clears every mark. Other text is
                // searched untrimmed, so surrounding spaces take part in the match.
                bool IsSearchTextEmpty = string.IsNullOrEmpty(Searchtxt.Trim());

                // Only root-level nodes are visited, one after another in display order, which
                // lets FirstSearchIndex follow their row positions.
                RootNode.ToList().ForEach(X => Dispatcher.Invoke(new Action(() => SearchChildren(X, Searchtxt, IsSearchTextEmpty))));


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
                bool oldValue = veItem.IsFound;
                bool newValue = oldValue;
                if (isEmptySearch == false)
                {
                    // Only the part after the last '/' is searched. A path with no '/' is searched
                    // whole.
                    var splitTable = veItem.SourceControlLocation.Split('/');
                    // Split always returns at least one element, so the last segment always
                    // exists; for "src/lib/app.pbt" it is "app.pbt".
                    if (splitTable.Length > 0)
                    {
                        string ceva2 = splitTable[splitTable.Length - 1];
                        // Case-insensitive substring test; "APP" matches "app.pbt".
                        newValue = ceva2.ToUpper().Contains(search.ToUpper());
                    }

                }
                else
                    newValue = false;

                // Acts only when the state changes. A newly found node is expanded, and a node
                // that stops matching is not collapsed again.
                if (oldValue != newValue)
                {
                    veItem.IsFound = newValue;
                    if (veItem.IsFound == true && !veItem.IsExpanded)
                    {
                        veItem.IsExpanded = true;
                    }
                }
                if (!IsFirstFound && veItem.IsFound)
                {
                    IsFirstFound = true;
                    PreviewTreeListView.TopRowIndex = FirstSearchIndex;
                    PreviewTreeListView.MoveFocusedRow(FirstSearchIndex);
                    PreviewTreeList.BringIntoView();
                }

                // Advances the row count past this node and, when it is expanded, past its Pbls
                // rows. An expanded first target with 2 Pbls puts the second target at row 3.
                FirstSearchIndex = FirstSearchIndex + 1;
                if (veItem.IsExpanded)
                    if (veItem is TargetSourceControlUI)
                        FirstSearchIndex = FirstSearchIndex + ((TargetSourceControlUI)veItem).Pbls.Count;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }


        private void PreviewTreeListView_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // Marks scroll events handled so they stop here instead of bubbling to parent
            // elements.
            e.Handled = true;
        }

        #endregion

        /// <summary>
        /// Opens the same picker on demand. Unlike the automatic open on load, it is not limited by
        /// the wizard's once-only flag.
        /// </summary>
        private void AddTargetBt_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                LaunchCodeCommitTreeView();
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }

    }
}
