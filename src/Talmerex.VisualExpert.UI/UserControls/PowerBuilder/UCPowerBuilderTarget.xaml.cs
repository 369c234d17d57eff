/*
 * Lets the user pick the targets for a project from a tree of workspaces, solutions and
 * stand-alone targets. When editing, setEditableFiles fills the tree from the registry list of
 * workspaces, then from the workspaces and targets remembered in an XML file in the config folder,
 * ticks the node whose path matches the edited target and scrolls to it. Buttons add more files
 * while skipping paths already shown, and reading PBTargetSelected returns the ticked targets
 * while saving their paths back to that XML file. Typing in the search box marks and expands nodes
 * whose file name contains the text and scrolls to the first match.
 */
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UserControls.File;
using Talmerex.VisualExpert.UI.ViewModels;
using Talmerex.VisualExpert.UI.Views;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using System.Xml.Linq;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
namespace Talmerex.VisualExpert.UI.UserControls.PowerBuilder
{
    /// <summary>
    /// Interaction logic for UCPowerBuilderTarget.xaml
    /// </summary>
    public partial class UCPowerBuilderTarget : UserControl
    {
        /// <summary>
        /// XML file holding one child element per remembered path, named pbw for workspaces and pbt
        /// for targets; written by SaveFilePath and read by AddDefultWorkspace.
        /// </summary>
        readonly string pathMaster = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "LastSavedConfiguration.xml");
        /// <summary>
        /// Path of the target being edited, set by setEditableFiles; nodes whose path equals it are
        /// ticked on load.
        /// </summary>
        string EditedTargetPath = string.Empty;
        public UCPowerBuilderTarget()
        {
            RootNode = new ObservableCollection<PBUI>();
            // The control is its own DataContext, set before InitializeComponent, so the XAML
            // bindings resolve against RootNode and the other properties here.
            this.DataContext = this;
            InitializeComponent();
            PreviewTreeList.CurrentItemChanged += PreviewTreeList_CurrentItemChanged;
        }

        void PreviewTreeList_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
        }
        /// <summary>
        /// Used for the registry lookup and stamped on every returned target; PBTargetSelected
        /// calls its ToString, so it must be set before that property is read while any target is
        /// ticked.
        /// </summary>
        public Version VersionSelected { get; set; }
        public ObservableCollection<PBUI> RootNode { get; set; }
        /// <summary>
        /// Builds a new collection on each read and has side effects: it writes the version onto
        /// each ticked target and records in the XML file each workspace that has a ticked target
        /// and each ticked stand-alone target. A ticked target inside a workspace is saved only
        /// through its workspace's path.
        /// </summary>
        public ObservableCollection<VESourceCodeLocationPBTarget> PBTargetSelected
        {
            get
            {
                ObservableCollection<VESourceCodeLocationPBTarget> models = new ObservableCollection<VESourceCodeLocationPBTarget>();
                foreach (PBUI item in RootNode)
                {
                    if (item is WorkSpaceUI )
                    {
                        var workspace = (WorkSpaceUI)item;
                            
                        // True when at least one target of the workspace is ticked, since
                        // FirstOrDefault otherwise returns null and the collection holds no null.
                        if (workspace.Targets.Contains(workspace.Targets.Where(i => i.IsSelected).FirstOrDefault()))
                            SaveFilePath("pbw", workspace.Location);
                        foreach (TargetUI target in workspace.Targets)
                        {
                            if (target.IsSelected)
                            {
                                target.Target.VersionStr = VersionSelected.ToString();
                                models.Add(target.Target);
                            }
                        }
                    }
                    else if (item is TargetUI)
                    {
                        var target = (TargetUI)item;
                        if (target.IsSelected)
                        {
                            target.Target.VersionStr = VersionSelected.ToString();
                            models.Add(target.Target);
                            SaveFilePath("pbt", target.Location);
                        }
                    }
                }
                return models;
            }
        }

        /// <summary>
        /// Rebuilds the tree for editing an existing location. Registry workspaces come first, then
        /// remembered workspaces, then remembered targets, so a remembered target already listed
        /// under a workspace is not added again.
        /// </summary>
        public void setEditableFiles(VESourceCodeLocation location)
        {
            RootNode.Clear();
            EditedTargetPath = WPFConsole.MainWindow.Controller.Engine.CurrentProject.GetPBTargetPath(location);

            SetDefaultWorkspacesFromRegistry(VersionSelected);
            AddDefultWorkspace("pbw");
            AddDefultWorkspace("pbt");

            // ind tracks the row index of the node being checked, counting a row for each
            // workspace, each target and each library under a target, as if every node were
            // expanded. Example: the first workspace is row 0 and its first target, with two
            // libraries, is row 1, so a match on its second target gives ind = 1 + 1 + 2 = 4.
            int ind = 0;
            bool isFound = false;
            foreach (PBUI item in RootNode)
            {
                WorkSpaceUI workspace = item as WorkSpaceUI;
                if (workspace != null)
                {
                    // Counts the workspace's own row before its targets are checked.
                    ind++;
                    foreach (TargetUI target in workspace.Targets)
                    {
                        if (target.Location == EditedTargetPath)
                        {
                            target.IsSelected = true;
                                
                            PreviewTreeList.SelectedItem = target;
                            // Only the first match scrolls the view; matches in later nodes are
                            // still ticked.
                            if (!isFound)
                            {
                                isFound = true;
                                // Dispatcher.Invoke runs the delegate on the control's UI thread
                                // and waits for it, so the scroll happens before the loop
                                // continues.
                                this.Dispatcher.Invoke(new Action (() =>
                                    {     
                                        PreviewTreeListView.TopRowIndex = ind;
                                        PreviewTreeListView.MoveFocusedRow(ind);
                                        PreviewTreeList.BringIntoView();
                                }));
                               
                            }
                            // Stops checking this workspace's other targets once the edited one is
                            // found.
                            break;
                        }
                          
                        ind++;
                        ind += target.Pbls.Count();
                    }
                }
                else 
                {
                    TargetUI target = item as TargetUI;
                    if (target != null)
                    {
                        if (target.Location == EditedTargetPath)
                        {
                            target.IsSelected = true;
                            
                            PreviewTreeList.SelectedItem = target;
                            if (!isFound)
                            {
                                isFound = true;
                                this.Dispatcher.Invoke(new Action(() =>
                                {
                                    PreviewTreeListView.TopRowIndex = ind;
                                    PreviewTreeListView.MoveFocusedRow(ind);
                                    PreviewTreeList.BringIntoView();
                                }));
                            }
                        }
                        // A stand-alone target advances ind by its own row and its libraries
                        // whether or not it matched.
                        ind++;
                        ind += target.Pbls.Count();
                    }
                }
               
            }
        }
        /// <summary>
        /// Adds, unselected, each workspace or solution recorded under the per-user registry key
        /// for the given version. Each subkey name is a file path with '$' in place of each
        /// backslash, so the path is rebuilt segment by segment, keeping a segment only while the
        /// path built so far exists on disk.
        /// </summary>
        public void SetDefaultWorkspacesFromRegistry(Version selectedversion)
        {
            var mcu = Registry.CurrentUser;
            // The using statement has no braces, so it covers the following if statement and the
            // key is disposed when that statement ends.
            using (RegistryKey key = mcu.OpenSubKey(@"Software\Sybase\PowerBuilder\" + selectedversion + @"\Workspace"))

            if (key != null)
            {
                string[] names = key.GetSubKeyNames();
                if (names.Count() > 0)
                {
                    foreach (string tkName in names)
                    {
                        // The suffix test is case-sensitive, so names ending in other casings are
                        // skipped.
                        if (tkName.EndsWith(".pbsln") || tkName.EndsWith(".pbw"))
                        {
                            var entrySplitted = tkName.Split('$').ToList();

                            string str = string.Empty;
                            string newStr;
                            string complete = string.Empty;
                            bool previousFound = false;
                            int pos = -1;
                            foreach (var rem in entrySplitted)
                            {
                                pos++;
                                if (previousFound)
                                {
                                    previousFound = false;
                                    continue;
                                }

                                // Example: for C:$src$my$app$x.pbw where a folder my$app exists,
                                // C: and C:\src pass, C:\src\my fails, C:\src\my$app is tried and
                                // passes, app is skipped as already used, and C:\src\my$app\x.pbw
                                // completes the path.
                                newStr = str + rem;
                                // check directory exist
                                if (Directory.Exists(newStr) || System.IO.File.Exists(newStr))
                                {
                                    // path exist, function not over, continue...
                                    str = newStr + "\\";
                                }
                                else
                                {
                                    // path doesn't exist (the last one is the name, we do not want), breaking function
                                    var indexOf = pos + 1;
                                    // Joins only the next single segment back with a '$'; when
                                    // that also fails, the rebuild stops with the path built so
                                    // far.
                                    if (entrySplitted.Count > indexOf)
                                    {
                                        var remPlus1 = entrySplitted[indexOf];
                                        complete = str + rem + "$" + remPlus1;
                                        // check if Path exist with next rem appended
                                        if (Directory.Exists(complete) || System.IO.File.Exists(complete))
                                        {
                                            previousFound = true;
                                            str = complete + "\\";
                                            continue;
                                        }
                                        else
                                        {
                                            // breaking not found
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                            
                            str = str.TrimEnd('\\');
                            // end process
                            if (System.IO.File.Exists(str))
                            {
                                addwrkspace(str, false);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Displays open file dialogbox.Filters entered files of type .pbsln or .pbw
        /// Calls addwrkspace method for adding the selected files from dialogbox to root
        /// </summary>
        private void AddWorkSpaceBt_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
            dlg.Filter = "Solution or Workspace (*.pbsln, *.pbw)|*.pbsln;*.pbw";
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string path = dlg.FileName;
                try
                {
                    // The chosen path is passed through GetPath before the duplicate check, so the
                    // node's Location holds the mapped form.
                    string model = GetPath(path);
                    // Only top-level nodes are compared here, with exact case; addwrkspace repeats
                    // the check ignoring case.
                    if (RootNode.Count > 0 && RootNode.Contains(RootNode.Where(x => x.Location == model).FirstOrDefault()))
                    {
                        System.Windows.MessageBox.Show(TranslationManager.Instance.Translate("VEU_WorkspaceSelected").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                    }
                    else
                    {
                        addwrkspace(model, true);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionWindow.ShowError(ex);
                }

            }
        }

        /// <summary>
        /// Records a path under an element named by filetype in the XML file, creating the file
        /// with an empty root element when it is absent. An exact, case-sensitive match on an
        /// existing element of the same type leaves the file untouched, so each path is stored once
        /// per type.
        /// </summary>
        public void SaveFilePath(string filetype, string filepath)
        {
            if (!System.IO.File.Exists(pathMaster))
            {
                // Disposing the writer flushes and closes the file before it is reloaded for
                // editing.
                using (XmlWriter writer = XmlWriter.Create(pathMaster))
                {
                    writer.WriteElementString("PowerBuilder", "");
                }
                XmlDocument objlocal = new XmlDocument();
                objlocal.Load(pathMaster);
                XmlElement root;
                XmlElement validation;
                root = objlocal.DocumentElement;
                validation = objlocal.CreateElement(filetype);
                validation.InnerText = filepath;
                root.AppendChild(validation);
                objlocal.Save(pathMaster);
            }
            else
            {
                bool isNodeExist = false;
                XmlDocument objlocal = new XmlDocument();
                objlocal.Load(pathMaster);
                XmlNodeList nodelst = null;
                // GetElementsByTagName searches all descendants, not only direct children of the
                // root.
                if (objlocal.DocumentElement != null) nodelst = objlocal.DocumentElement.GetElementsByTagName(filetype);
                if (nodelst != null)
                {
                    foreach (XmlNode node in nodelst)
                    {
                        if (node.InnerText == filepath)
                        {
                            isNodeExist = true;
                            return;
                        }

                    }
                }
                if (!isNodeExist)
                {
                    createXMLelement(objlocal, filetype, filepath);
                    objlocal.Save(pathMaster);
                }
            }



        }

        /// <summary>
        /// Appends without saving; the caller saves the document.
        /// </summary>
        private void createXMLelement(XmlDocument objlocal, string filetype, string filepath)
        {
            XmlElement root;
            XmlElement validation;
            root = objlocal.DocumentElement;
            validation = objlocal.CreateElement(filetype);
            validation.InnerText = filepath;
            root.AppendChild(validation);
        }

        /// <summary>
        /// Displays open file dialogbox.Filters entered files of type .pbproj or .pbt
        /// Adds the selected file from dialogbox to root as a target
        /// </summary>
        private void AddTargetBt_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
            dlg.Filter = "Project or Target (*.pbproj, *.pbt)|*.pbproj;*.pbt";
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string path = dlg.FileName;
                try
                {
                    string model = GetPath(path);
                    if (RootNode.Count > 0 && RootNode.Contains(RootNode.Where(x => x.Location == model).FirstOrDefault()))
                    {
                        System.Windows.MessageBox.Show(TranslationManager.Instance.Translate("VEU_TargetSelected").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                    }
                    else
                    {
                        // A target added by hand starts ticked.
                        TargetUI target = new TargetUI(model);
                        target.IsSelected = true;
                        RootNode.Add(target);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionWindow.ShowError(ex);
                }



            }
        }

        /// <summary>
        /// Replaces a mapped network drive with the location the helper reports for it, keeping the
        /// rest of the path. Example: Z:\proj\app.pbw splits into Z:, proj and app.pbw; if the
        /// helper returns a share path for Z:, the result is that path combined with proj and
        /// app.pbw. Any failure is logged and the input is returned unchanged, as it also is for a
        /// local drive or an empty helper result.
        /// </summary>
        public static string GetPath(string path)
        {
            try
            {
                var drive = new DriveInfo(path);
                if (drive.DriveType == DriveType.Network)
                {
                    string[] directories = path.Split('\\');
                    if (directories.Count() > 0)
                    {
                        string networkServerPath = directories.FirstOrDefault();
                        string localPath = string.Empty;
                        try
                        {
                            localPath = NetworkPathHelper.CheckUNCPath(networkServerPath);
                        }
                        catch (Exception exx)
                        {
                            VETraceHelper.WriteException(exx);
                        }
                        if (!string.IsNullOrEmpty(localPath))
                        {
                            string newPath = localPath;
                            for (int i = 1; i < directories.Count(); i++)
                            {
                                newPath = System.IO.Path.Combine(newPath, directories[i]);
                            }
                            path = newPath;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return path;
        }
        /// <summary>
        /// Loads remembered entries of one type; nothing happens if the XML file does not exist.
        /// Workspace entries go through addwrkspace, which skips ones already in the tree; target
        /// entries become stand-alone nodes unless some node already holds a target with that path,
        /// compared ignoring case.
        /// </summary>
        public void AddDefultWorkspace(string filetype)
        {
            if (!System.IO.File.Exists(pathMaster)) return;
            XmlDocument objlocal = new XmlDocument();
            XmlNodeList nodelst = null;
            objlocal.Load(pathMaster);
            if (objlocal.DocumentElement != null) nodelst = objlocal.DocumentElement.GetElementsByTagName(filetype);
            if (nodelst != null && nodelst.Count > 0)
            {
                if (filetype.Contains("pbw"))
                {
                    foreach (XmlNode node in nodelst)
                    {
                        // A workspace is added selected when its path equals EditedTargetPath,
                        // which ticks all of its targets.
                        if (node != null && !string.IsNullOrEmpty(node.InnerText))
                            if (node.InnerText == EditedTargetPath)
                                addwrkspace(node.InnerText, true);
                            else 
                                addwrkspace(node.InnerText, false);
                    }
                }
                else
                {
                    foreach (XmlNode node in nodelst)
                    {
                        bool isExist = false;
                        foreach (var temp in RootNode)
                        {
                            isExist = CheckTargetExists(temp, node.InnerText);
                            if (isExist)
                            {
                                break;
                            }
                        }

                        if (!isExist)
                        {
                            TargetUI target = new TargetUI(node.InnerText);
                            if (!string.IsNullOrEmpty(node.InnerText) && node.InnerText == EditedTargetPath)
                                target.IsSelected = true;
                            else
                                target.IsSelected = false;
                            RootNode.Add(target);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when pbui is a target with the given path, or a workspace holding such a
        /// target, comparing upper-cased text so case is ignored. A workspace's own path is never
        /// compared.
        /// </summary>
        private bool CheckTargetExists(PBUI pbui, string text)
        {
            bool isExist = false;
            if (pbui is TargetUI)
            {
                if (((TargetUI)pbui).Location.ToUpperInvariant() == text.ToUpperInvariant())
                {
                    isExist = true;
                    return isExist;
                }
            }
            if (pbui is WorkSpaceUI)
            {
                var root1 = (WorkSpaceUI)pbui;

                foreach (var node in root1.Targets)
                {
                    isExist = CheckTargetExists(node, text);
                    if (isExist)
                    {
                        break;
                    }

                }
            }
            return isExist;
        }

        /// <summary>
        /// Adds a workspace or solution as a root node unless one with the same path, ignoring
        /// case, is already there. Each target read from the file gets the given selection, and
        /// targets already shown elsewhere in the tree are dropped from the new node, so a target
        /// path appears once.
        /// </summary>
        private void addwrkspace(string p, bool IsSelected)
        {
            bool isExist = false;
            TargetUI tgt = null;
            List<TargetUI> dups = new List<TargetUI>();
            isExist = RootNode.Any(x => x.Location.ToUpperInvariant() == p.ToUpperInvariant());
            if (isExist) return;
            WorkSpaceUI result = new WorkSpaceUI(p);
            // Every target found already in the tree is collected, and each of them is removed
            // from the new workspace.
            foreach (var t in result.Targets)
            {
                t.IsSelected = IsSelected;
                foreach (var temp in RootNode)
                {
                    isExist = CheckTargetExists(temp, t.Location);
                    if (isExist)
                    {
                        tgt = t;
                        dups.Add(t);
                        break;
                    }
                }
            }
            // tgt is set whenever dups gets an entry, so this test means at least one duplicate
            // was found; removal waits until after the loop because the collection cannot change
            // while it is being enumerated.
            if (tgt != null)
            {
                foreach (var d in dups) result.Targets.Remove(d);
            }
            RootNode.Add(result);
        }

        private void txtSearch_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            try
            {
                // A non-empty box swaps the search button for the clear button and shows the match
                // status; the search runs on every change, including clearing.
                if (!string.IsNullOrEmpty(txtSearch.Text))
                {
                    btnSearch.Visibility = System.Windows.Visibility.Collapsed;
                    btnClear.Visibility = System.Windows.Visibility.Visible;
                    txtCurrentItemSequenceStatus.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    btnSearch.Visibility = System.Windows.Visibility.Visible;
                    btnClear.Visibility = System.Windows.Visibility.Collapsed;
                    txtCurrentItemSequenceStatus.Visibility = System.Windows.Visibility.Collapsed;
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
            //Used to intimate the user that current item is cleared and user can enter new text in the search criteria
            txtSearch.Focus();
        }
        #region Search In TreeList View
        public bool IsFirstFound { get; set; }
        public int FirstSearchIndex { get; set; }
        public void SearchInTreeListview(string Searchtxt)
        {
            try
            {
                // A search autonomous method that can be called from inside Search Text change also..
                IsFirstFound = false;
                FirstSearchIndex = 0;
                // Whitespace-only text counts as empty and clears all marks; otherwise the
                // untrimmed text is matched.
                bool IsSearchTextEmpty = string.IsNullOrEmpty(Searchtxt.Trim());
                // Works on a copy of the root list; each root and its subtree is walked through
                // the dispatcher.
                RootNode.ToList().ForEach(X => this.Dispatcher.Invoke(() => SearchChildren(X, Searchtxt, IsSearchTextEmpty)));

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Sets IsFound on a node from whether the last backslash-separated part of its Location
        /// contains the search text, ignoring case, expands newly found nodes, and recurses into a
        /// workspace's targets. FirstSearchIndex counts the rows visited in tree order so the first
        /// found node can be scrolled to; library rows are never matched themselves.
        /// </summary>
        private void SearchChildren(PBUI veItem, string search, bool isEmptySearch)
        {
            #region Loop design starts here..
            #region Checking node exists in Results & making them as visible
            var previousMode = veItem.IsFound;
            var currentMode = previousMode;
            if (isEmptySearch) currentMode = false;
            else
            {
                var splits = veItem.Location.Split('\\');
                // A Location with no backslash keeps its previous mark.
                if (splits.Length > 1)
                {
                    string tempOne = splits[splits.Length - 1];
                    currentMode = tempOne.ToUpper().Contains(search.ToUpper());
                }
            }
            if (previousMode != currentMode)
            {
                veItem.IsFound = currentMode;
                // The search only expands nodes; clearing a mark leaves them expanded.
                if (veItem.IsFound && veItem.IsExpanded == false)
                {

                    veItem.IsExpanded = true;
                }

            }

            // Only the first found node in this pass moves the view, using the row count reached
            // so far.
            if (!IsFirstFound && (veItem.IsFound))
            {
                IsFirstFound = true;
                PreviewTreeListView.TopRowIndex = FirstSearchIndex;
                PreviewTreeListView.MoveFocusedRow(FirstSearchIndex);
                PreviewTreeList.BringIntoView();
            }
            FirstSearchIndex++;

            #endregion
            #region Finding Node exists in e List OR Children..so return SubItems of current model
            if (veItem is WorkSpaceUI)
            {
                var reSubItems = (veItem as WorkSpaceUI).Targets;
                if (!(reSubItems.Count > 0))
                {
                    // A workspace with no targets shows only its own row, which the increment
                    // above already counted.
                }
                else
                {
                    foreach (var subItem in reSubItems)
                    {
                        //Function called recursively
                        SearchChildren(subItem, search, isEmptySearch);
                        // A workspace is expanded when any of its targets is, so a matched target
                        // becomes visible.
                        if (subItem.IsExpanded) veItem.IsExpanded = true;

                    }

                }

            }
            else
            {
                // An expanded target's library rows are visible, so they are added to the row
                // count; a collapsed target adds only its own row.
                if (veItem.IsExpanded && veItem is TargetUI) FirstSearchIndex += (veItem as TargetUI).Pbls.Count;
            }
            #endregion
            #endregion
        }

        private void PreviewTreeListView_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // Marking the routed event handled stops it from bubbling to parent scroll handlers.
            e.Handled = true;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                
                // When hosted in the project wizard window, the wizard's wait indicator is turned
                // off once this control has loaded; any failure, including a missing parent, is
                // logged.
                CreateProjectWizardV2 wizard = Window.GetWindow(this.Parent) as CreateProjectWizardV2;
                if (wizard != null)
                {
                    wizard.ShowWaitIndicator(false);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        #endregion




    }
}
