/*
 * Lets the user build a list of PowerBuilder target files from one Git repository branch and hands
 * back the checked ones as Git target locations. Rows enter RootNode in two ways: from the picker
 * dialog that LaunchGitTreeView opens, or from paths remembered in GitLastSavedConfiguration.xml,
 * which AddDefultNodes reads. Reading PBTargetSelected returns the checked targets and also writes
 * each path to that file through SaveFilePath, so later sessions list them again. SetEditableFiles
 * rebuilds the list for an existing project location and scrolls to its target. The search box
 * marks rows whose last path segment matches and scrolls to the first one.
 */
using Talmerex.VisualExpert.Common.Tools;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.Git;
using Talmerex.VisualExpert.UI.UserControls.Git;
using Talmerex.VisualExpert.UI.Views;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.UI.UserControls.PowerBuilder;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
using System.Windows.Threading;
using System.Threading.Tasks;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.UI.Globalization;
using DevExpress.Xpf.Editors;
using Talmerex.VisualExpert.UI.UserControls.File;

namespace Talmerex.VisualExpert.UI.UserControls.Git
{
    /// <summary>
    /// Interaction logic for UCGitPowerBuilderTarget.xaml
    /// </summary>
    public partial class UCGitPowerBuilderTarget : UserControl
    {
        #region Properties
        /// <summary>
        /// LaunchGitTreeView does nothing until the repository, branch and Git location are all
        /// set. It passes them unchanged to the picker, and the location also supplies the
        /// connection, repository id and branch name of each new row.
        /// </summary>
        public VESourceControlItem SelectedRepository { get => selectedRepository; set => selectedRepository = value; }
        public VESourceControlItem SelectedBranch { get => selectedBranch; set => selectedBranch = value; }
        public VESourceCodeLocationGit SourceCodeLocationGit { get => sourceCodeLocationGit; set => sourceCodeLocationGit = value; }

        #endregion

        #region"Members"
        private VESourceControlItem selectedRepository;
        private VESourceControlItem selectedBranch;
        private VESourceCodeLocationGit sourceCodeLocationGit;

        #endregion

        #region"Attributes"
        public VELanguage VELanguageSelected { get; set; }
        /// <summary>
        /// PBTargetSelected reads this, so it must be non-null by then; its string form is stamped
        /// onto every returned target.
        /// </summary>
        public Version VersionSelected { get; set; }
        /// <summary>
        /// A plain auto property with no change notification, so the XAML binds to this one
        /// instance and it is only ever cleared and refilled, never replaced.
        /// </summary>
        public ObservableCollection<PBSourceControlUI> RootNode { get; set; }        
        /// <summary>
        /// The getter has a side effect: each checked row's path is saved under "pbt" in the
        /// configuration file, which is loaded once per checked row on every read.
        /// </summary>
        public ObservableCollection<VESourceCodeLocationGitPBTarget> PBTargetSelected {
            get
            {
                ObservableCollection<VESourceCodeLocationGitPBTarget> pbTarget = new ObservableCollection<VESourceCodeLocationGitPBTarget>();
                // The loop casts each item to TargetSourceControlUI, so RootNode must hold only
                // that type when this is read.
                foreach (TargetSourceControlUI item in RootNode)
                {
                    if (item.IsSelected)
                    {
                        item.Target.VersionStr = VersionSelected.ToString();
                        pbTarget.Add(item.Target as VESourceCodeLocationGitPBTarget);
                        SaveFilePath("pbt",item.SourceControlLocation);
                    }
                }
                return pbTarget;
            }
        }
        /// <summary>
        /// Read by AddDefultNodes and written by SaveFilePath, and resolved once when the control
        /// is built. The file holds a PowerBuilder root with one child element per remembered path,
        /// named after its file type.
        /// </summary>
        string pathMaster = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "GitLastSavedConfiguration.xml");

        #endregion

         /// <summary>
        /// Constructor
        /// </summary>
        public UCGitPowerBuilderTarget()
        {                                                                       
            // Created before DataContext and InitializeComponent so bindings find the collection;
            // the property raises no change notification, so a later assignment would not reach
            // them.
            RootNode = new ObservableCollection<PBSourceControlUI>();
            this.DataContext = this;
            InitializeComponent();
            PreviewTreeList.CurrentItemChanged += new CurrentItemChangedEventHandler(PreviewTreeList_CurrentItemChanged);
            this.Loaded += UCGitPowerBuilderTarget_Loaded;

        }

        #region "Event Handlers"

        /// <summary>
        /// Opens the picker by itself only when hosted in CreateProjectWizardV2 while its Git
        /// target page is current. The wizard's IsChildControlLoaded flag is set first, so later
        /// Loaded events do not open it again.
        /// </summary>
        private void UCGitPowerBuilderTarget_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                CreateProjectWizardV2 wizard = Window.GetWindow(this.Parent) as CreateProjectWizardV2;
                if (wizard != null && wizard.wizard.SelectedPage == wizard.GitPBTargetSelectPage && !wizard.IsChildControlLoaded)
                {
                    wizard.IsChildControlLoaded = true;
                    // The task only queues LaunchGitTreeView back on the UI thread at Background
                    // priority, so the modal dialog opens after this handler returns and pending
                    // layout and rendering have run.
                    Task.Factory.StartNew(() =>
                    {
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            LaunchGitTreeView();
                        }), DispatcherPriority.Background);
                    });
                }
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }

        }
        #endregion


        private void AddTargetBt_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                LaunchGitTreeView();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// The dialog is modal, and its SelectedNode is null after Cancel or any close without a
        /// valid OK, so that case adds nothing.
        /// </summary>
        private void LaunchGitTreeView()
        {
            try
            {
                if (SelectedBranch != null && SelectedRepository != null && SourceCodeLocationGit != null)
                {
                    UCGitTreeView ucgittreeview = new UCGitTreeView();
                    ucgittreeview.SourceCodeLocationGit = SourceCodeLocationGit;
                    ucgittreeview.SelectedRepository = SelectedRepository;
                    ucgittreeview.SelectedBranch = SelectedBranch;
                    ucgittreeview.Owner = Window.GetWindow(Parent) as CreateProjectWizardV2;
                    ucgittreeview.ShowDialog();
                    if (ucgittreeview.SelectedNode == null)
                    {
                        return;
                    }
                    VESourceControlItem selectedNodeTarget = ucgittreeview.SelectedNode;
                    // Only a path accepted as a target or project file becomes a row; any other
                    // selection is dropped silently.
                    if(VESourceCodeLocationPBTarget.IsPBTargetOrProjectFile(selectedNodeTarget.Path))
                    {
                        // New rows start checked, so the next read of PBTargetSelected includes
                        // them and saves their paths.
                        TargetSourceControlUI target = new TargetSourceControlUI(selectedNodeTarget.Path,
                            SourceCodeLocationGit.SourceControlConnection,
                            SourceCodeLocationGit.RepositoryId,
                            SourceCodeLocationGit.BranchName)
                        {
                            IsSelected = true
                        };
                        // Duplicates are found by an exact, case-sensitive SourceControlLocation
                        // comparison; a path already listed is not added again.
                        if (RootNode.FirstOrDefault(x => ((TargetSourceControlUI)x).SourceControlLocation == target.SourceControlLocation) == null)
                        {
                            RootNode.Add(target);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

        }

        private void PreviewTreeList_CurrentItemChanged(Object sender, CurrentItemChangedEventArgs e)
        {
        }
        string EditedTargetPath = string.Empty;
        /// <summary>
        /// Rebuilds the list for an existing project location, so location.SourceLocation must be a
        /// VESourceCodeLocationGitPBTarget. RootNode is refilled only from the configuration file,
        /// so a target path never saved there is not listed. EditedTargetPath is set before
        /// AddDefultNodes so that method can check the matching row.
        /// </summary>
        public void SetEditableFiles(VESourceCodeLocation location)
        {
            RootNode.Clear();
            EditedTargetPath = WPFConsole.MainWindow.Controller.Engine.CurrentProject.GetPBTargetPath(location);
            VESourceCodeLocationGitPBTarget locationTarget = location.SourceLocation as VESourceCodeLocationGitPBTarget;
            VESourceControlConnection gitConn = locationTarget.SourceControlConnection;
            AddDefultNodes("pbt", gitConn, locationTarget.RepositoryId, locationTarget.BranchName);
            // ind is the tree row of the current target: one row per target plus its Pbls
            // children. Example: if A with 2 PBLs and B with none come before the match C, C is at
            // row (1+2)+(1+0)=4.
            int ind = 0;
            bool result = false;
            foreach (var item in RootNode)
            {
                if (item is TargetSourceControlUI)
                {
                    var target = item as TargetSourceControlUI;
                    if (target.SourceControlLocation == EditedTargetPath)
                    {
                        target.IsSelected = true;
                        PreviewTreeList.SelectedItem = target;
                        // Every matching row is checked, but only the first match scrolls and
                        // focuses the tree.
                        if(!result)
                        {
                            result = true;
                            Dispatcher.Invoke(() =>
                            {
                                PreviewTreeListView.TopRowIndex = ind;
                                PreviewTreeListView.MoveFocusedRow(ind);
                                PreviewTreeList.BringIntoView();
                            });
                    }
                    }
                    ind += 1;
                    ind += target.Pbls.Count;
                }
            }
        }

        /// <summary>
        /// Adds one row per saved element named filetype, searching all descendants of the root.
        /// Paths already in RootNode are skipped using the case-insensitive CheckTargetExists. A
        /// missing file or a missing root element leaves RootNode unchanged. New rows use the
        /// connection, repository and branch passed in.
        /// </summary>
        public void AddDefultNodes(string filetype, VESourceControlConnection connection, string repositoryId, string branchName)
        {
            if (System.IO.File.Exists(pathMaster))
            {
                XmlDocument doc = new XmlDocument();
                XmlNodeList elemList = null;
                doc.Load(pathMaster);
                if (doc.DocumentElement != null) elemList = doc.DocumentElement.GetElementsByTagName(filetype);
                if (elemList != null && elemList.Count > 0)
                {
                    foreach (XmlNode item in elemList)
                    {
                        bool doesExist = false; 
                        foreach (PBSourceControlUI pbui in RootNode)
                        {
                            doesExist = CheckTargetExists(pbui, item.InnerText);
                            if (doesExist)
                            {
                                break;
                            }
                        }
                        if (doesExist)
                        {
                            continue;
                        }
                        else
                        {
                            Talmerex.VisualExpert.UI.UserControls.PowerBuilder.TargetSourceControlUI pbin = new UserControls.PowerBuilder.TargetSourceControlUI(
                                item.InnerText, connection,repositoryId,branchName
                                );

                            // The empty-string guard stops blank saved entries from being checked
                            // while EditedTargetPath is still empty.
                            if (!string.IsNullOrEmpty(item.InnerText) && item.InnerText == EditedTargetPath)
                                pbin.IsSelected = true;
                            else
                                pbin.IsSelected = false;
                            RootNode.Add(pbin);
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Only TargetSourceControlUI rows can match, and both sides are upper-cased invariantly,
        /// so "A.pbt" and "a.PBT" count as the same path.
        /// </summary>
        private bool CheckTargetExists(UserControls.PowerBuilder.PBSourceControlUI pbui, string text)
        {
            bool found = false;
            if (pbui is UserControls.PowerBuilder.TargetSourceControlUI)
            {
                if ((pbui as UserControls.PowerBuilder.TargetSourceControlUI).SourceControlLocation.ToUpperInvariant() == text.ToUpperInvariant())
                {
                    found = true;
                    return found;
                }
            }
            return found;
        }
        /// <summary>
        /// Adds filepath under a filetype element unless an identical, case-sensitive entry already
        /// exists. If the file is missing, it is first written with an empty PowerBuilder root,
        /// then reloaded and the entry appended.
        /// </summary>
        public void SaveFilePath(string filetype, string filepath)
        {
            if (!System.IO.File.Exists(pathMaster))
            {
                using (XmlWriter writer = XmlWriter.Create(pathMaster))
                {
                    writer.WriteElementString("PowerBuilder", "");
                }
                XmlDocument Xdoc = new XmlDocument();
                Xdoc.Load(pathMaster);
                XmlElement rootElement = Xdoc.DocumentElement;
                XmlElement newElement = Xdoc.CreateElement(filetype);
                newElement.InnerText = filepath;
                rootElement.AppendChild(newElement);
                Xdoc.Save(pathMaster);
            }
            else
            {

                bool doesexist = false;
                XmlDocument doc = new XmlDocument();
                doc.Load(pathMaster);
                XmlNodeList elemList = null;
                if (doc.DocumentElement != null) elemList = doc.DocumentElement.GetElementsByTagName(filetype);
                if (elemList != null)
                {
                    foreach (XmlNode item in elemList)
                    {
                        if (item.InnerText == filepath)
                        {
                            doesexist = true;
                            // Returns on the first match, so the file is not rewritten.
                            return;
                        }
                    }
                }
                if (!doesexist)
                {
                    createXMLelement(doc, filetype, filepath);
                    doc.Save(pathMaster);
                }
            }
        }

        /// <summary>
        /// Changes only the in-memory document; the caller must save it for the entry to persist.
        /// </summary>
        private void createXMLelement(XmlDocument objlocal, string filetype, string filepath)
        {
            XmlElement rootElement = objlocal.DocumentElement;
            XmlElement newElement = objlocal.CreateElement(filetype);
            newElement.InnerText = filepath;
            rootElement.AppendChild(newElement);
        }

        /// <summary>
        /// Shows the clear button and the match status only while text is present, and runs the
        /// search again on every edit.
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
            txtSearch.Focus();
        }
        public bool IsFirstFound { get; set; }
        public int FirstSearchIndex { get; set; }
        /// <summary>
        /// IsFirstFound and FirstSearchIndex are reset for each search and shared with
        /// SearchChildren. It advances FirstSearchIndex row by row and uses it to scroll to the
        /// first match.
        /// </summary>
        public void SearchInTreeListview(String Searchtxt)
        {
            try
            {
                IsFirstFound = false;
                FirstSearchIndex = 0;

                // Whitespace-only text counts as empty and clears every mark, but non-empty text
                // is matched untrimmed. A null argument throws at Trim, and the exception is
                // logged.
                var IsSearchTextEmpty = String.IsNullOrEmpty(Searchtxt.Trim());           
                // Walks a ToList snapshot in row order, so row indexes follow the displayed order;
                // each row is handled on the UI thread.
                RootNode.ToList().ForEach(X => this.Dispatcher.Invoke(() => SearchChildren(X, Searchtxt, IsSearchTextEmpty)));
                
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Matches case-insensitively against the last '/' segment of the location. A location
        /// containing no '/' is matched whole. A newly found row is expanded.
        /// </summary>
        private void SearchChildren(PBSourceControlUI veItem, string search, bool isEmptySearch)
        {
            try
            {
                bool currentIsFound = veItem.IsFound;
                bool isFound = currentIsFound;

                if (isEmptySearch)
                {
                    isFound = false;
                }
                else
                {
                    var strArr = veItem.SourceControlLocation.Split('/');
                    if(strArr.Length > 0)
                    {
                        var repoStrFound = strArr[strArr.Length - 1] ;
                         isFound = repoStrFound.ToUpper().Contains(search.ToUpper());
                    }                  
                }

                // IsFound and IsExpanded are written only when the match state changes, and a row
                // that stops matching stays expanded.
                if (currentIsFound != isFound)
                {
                    veItem.IsFound = isFound;
                    if (veItem.IsFound && !veItem.IsExpanded)
                    {
                        veItem.IsExpanded = true;
                    }
                }

                // Only the first matching row in order scrolls into view; at this point
                // FirstSearchIndex is that row's index.
                if (!IsFirstFound && veItem.IsFound)
                {
                    IsFirstFound = true;
                    PreviewTreeListView.TopRowIndex = FirstSearchIndex;
                    PreviewTreeListView.MoveFocusedRow(FirstSearchIndex);
                    PreviewTreeList.BringIntoView();
                }
                // Counts one row, plus the PBL children only when the row is expanded, so a match
                // expanded just above counts its children. Example: expanded A with 3 PBLs does
                // not match and B does, so B is at row 4.
                FirstSearchIndex += 1;
                if (veItem.IsExpanded && veItem is TargetSourceControlUI)
                    FirstSearchIndex += (veItem as TargetSourceControlUI).Pbls.Count;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
       
        /// <summary>
        /// ScrollChanged is a bubbling routed event; marking it handled keeps the tree's scrolling
        /// from reaching ancestor elements.
        /// </summary>
        private void PreviewTreeListView_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            e.Handled = true;
        }
    }
}
