/*
 * Provides a two-pane picker for source-code locations: a tree of the machine's logical drives and
 * a grid of the chosen file and folder entries. InitSources fills the tree with one node per
 * drive. Network drives are turned into UNC paths, and a drive that fails shows under a sanitized
 * "(Not Supported)" name. Folders picked in the tree pass through a DirectoryFilterWindow dialog
 * that sets their mask and subfolder flag. They are then checked for readability and added to
 * FileSystemTarget unless an equal entry is already there. The path text box and the tree
 * selection keep each other in step, with istxtPathChanged stopping an update from echoing back.
 * GetSourceLocation packs the grid list, the chosen language and the version into a new location
 * object.
 */
using DevExpress.Utils.Extensions;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using System.Windows.Controls;
using System.Windows.Documents;
using DevExpress.Xpf.Core.Native;
using System.Linq;
using System;
using System.Windows.Data;
using System.Globalization;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Windows.Automation;

using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.UserControls.File
{
    /// <summary>
    /// Interaction logic for UCFolderAndFileSelection.xaml
    /// </summary>
    public partial class UCFolderAndFileSelection : UserControl
    {
        /// <summary>
        /// Decides whether two entries count as duplicates. Both the file-add path and the
        /// folder-add path use it with Contains before adding to FileSystemTarget.
        /// </summary>
        EntryFileSystemComparer entryFileSystemComparer;
  
        /// <summary>
        /// Mask Dependency property.
        /// </summary>
        public static readonly DependencyProperty MaskProperty = DependencyProperty.Register("Mask", typeof(string), typeof(UCFolderAndFileSelection), null, new ValidateValueCallback(IsValidMask));

        /// <summary>
        /// Mask Property.
        /// </summary>
        public string Mask
        {
            // Holds the default pattern handed to the folder filter dialog. AddItem overwrites it
            // with the dialog's mask each time the dialog is accepted.
            get { return (string)GetValue(MaskProperty); }
            set { SetValue(MaskProperty, value); }
        }

        /// <summary>
        /// IsValidMask validation delegate
        /// </summary>
        /// <param name="value">value</param>
        /// <returns>true</returns>
        public static bool IsValidMask(object value)
        {
            // Returns true for any value, so validation never rejects a Mask value.
            string mask = (string)value;
            return true;
        }

        /// <summary>
        /// Version
        /// </summary>
        public Version VersionSelected { get; set; }

        /// <summary>
        /// VELanguage
        /// </summary>
        public VELanguage VELanguageSelected { get; set; }

        /// <summary>
        /// Liste of file source
        /// </summary>
        public ObservableCollection<VEFileSystem> FileSystemSource { get; set; }

        /// <summary>
        /// List of stored in project.
        /// </summary>
        public ObservableCollection<EntryFileSystem> FileSystemTarget { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public UCFolderAndFileSelection()
        {
            // The collections are created before DataContext is set to this control and before
            // InitializeComponent runs. Bindings made while the XAML loads therefore find existing
            // instances. This control only clears the collections afterwards, so the bound
            // instances stay the same.
            VELanguageSelected = VELanguage.Unknown;
            FileSystemSource = new ObservableCollection<VEFileSystem>();
            FileSystemTarget = new ObservableCollection<EntryFileSystem>();

            DataContext = this;
            InitializeComponent();
            if (WPFConsole.MainWindow.Controller != null)
            {

            }
            // Builds the drive tree once at construction. The refresh image click rebuilds it
            // again later.
            InitSources();
            entryFileSystemComparer = new EntryFileSystemComparer();
        }

        /// <summary>
        /// Load the file selection
        /// </summary>
        /// <param name="source">source file system listing</param>
        public void LoadSource(VESourceCodeLocationFileSystem source)
        {
            // Replaces the whole grid list with the source's entries, so any earlier selection is
            // dropped.
            FileSystemTarget.Clear();
            source.Entries.ForEach(X => FileSystemTarget.Add(X));
        }

        /// <summary>
        /// Get File system location
        /// </summary>
        /// <returns>VESourceCodeLocationFileSystem</returns>
        public VESourceCodeLocationFileSystem GetSourceLocation()
        {
            // Copies the grid list into a new List, so later grid edits don't change the returned
            // location. VersionSelected must be set before this call, because its ToString result
            // becomes VersionStr.
            List<EntryFileSystem> fileList = FileSystemTarget.ToList();
            VESourceCodeLocationFileSystem sourceLocation = new VESourceCodeLocationFileSystem("Undefine", fileList, VELanguageSelected);
            sourceLocation.VersionStr = VersionSelected.ToString();
            return sourceLocation;
        }

        /// <summary>
        /// Load edited file from the project
        /// </summary>
        /// <param name="location">Project Location</param>
        public void LoadEditedFiles(VESourceCodeLocation location)
        {
            // Unlike LoadSource, this appends the current project's files for the location without
            // clearing the grid first. It reaches the project through the main window's
            // controller, which must therefore be set.
            List<EntryFileSystem> fileList = WPFConsole.MainWindow.Controller.Engine.CurrentProject.GetAllFilesofSourceCodeLocation(location);
            fileList.ForEach(x => FileSystemTarget.Add(x));
        }

        /// <summary>
        /// InitSources
        /// </summary>
        private void InitSources()
        {
            // Each logical drive root, for example C:\, becomes at most one top-level source node.
            // A normal drive is added only when its directory exists.
            foreach (string str in Directory.GetLogicalDrives())
            {
                var path = string.Empty;
                try
                {
                    path = str;
                    var driveinfo = new DriveInfo(str);
                    if (driveinfo.DriveType == DriveType.Network)
                    {
                        // A network root such as Z:\ splits on the backslash into "Z:" and an
                        // empty part. The first part goes to NetworkPathHelper.CheckUNCPath, and
                        // its result is used as the path for the node.
                        var splitdrivestr = path.Split(new char[] { '\\' });
                        if (splitdrivestr.Count() > 0) // if the path is network drive convert it into UNCPath
                        {
                            var drivestr = splitdrivestr.FirstOrDefault();
                            path = NetworkPathHelper.CheckUNCPath(drivestr);
                        }
                    }

                    DirectoryInfo directoryInfo = new DirectoryInfo(path);
                    // A drive whose directory doesn't exist, such as an empty removable drive, is
                    // skipped without any message. Only an exception reaches the catch block
                    // below.
                    if (directoryInfo.Exists) FileSystemSource.Add(new VEFileSystem(directoryInfo));

                }
                catch (Exception ex)
                {
                    ex.WriteException();
                    // The display name for a failing drive is its path with "(Not Supported)"
                    // appended. The same text is prefixed to the exception details sent with the
                    // drive-not-ready tracking event.
                    string updatedName = path + "(Not Supported)";
                    var message = VETraceHelper.ExtractAllDetailsFromException(ref ex);
                    message = message.Insert(0, updatedName);
                    VETracking.Obs.AddEvent(VETrackingEventId.VEUProjectDrivenotReady, message);
                    try
                    {
                        // this is to remove any invalid characters from File/Folder names so that those can be displayed in SourceLocation.
                        Path.GetInvalidPathChars()
                   .ForEach(x => updatedName = updatedName.Replace(x, '_'));
                        Path.GetInvalidFileNameChars()
                        .ForEach(x => updatedName = updatedName.Replace(x, '_'));

                        // Adds a placeholder node named by text, so the drive still appears in the
                        // tree. For example, "C:\(Not Supported)" becomes "C__(Not Supported)",
                        // because ':' and '\' are invalid file-name characters. If this step fails
                        // too, the error is swallowed and the drive is left out.
                        FileSystemSource.Add(new VEFileSystem(updatedName));
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// btn Add file from files
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void btnAddFiles_Click(object sender, RoutedEventArgs e)
        {

            // Each chosen file becomes an entry through VEFileSystem.GetFileEntry. An entry is
            // added only if the comparer finds no equal entry already in the grid.
            using (System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog())
            {
                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    List<System.IO.FileInfo> fileList = new List<System.IO.FileInfo>();
                    foreach (string file in openFileDialog.FileNames)
                    {
                        System.IO.FileInfo fileInfo = new System.IO.FileInfo(file);
                        fileList.Add(fileInfo);
                        EntryFileSystem entry = new VEFileSystem(fileInfo).GetFileEntry();
                        // Files from the dialog go straight into the grid, without the readability
                        // check that AddItem applies to tree selections.
                        if (!FileSystemTarget.Contains(entry, entryFileSystemComparer)) FileSystemTarget.Add(entry);
                    }
                }
            }
        }
        /// <summary>
        /// btn add folder
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Called with no window argument, so AddItem creates a new DirectoryFilterWindow
            // whenever folders are selected.
            AddItem();
        }

        /// <summary>
        /// btn Remove
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            RemoveItem();
        }

        /// <summary>
        /// AddItem
        /// </summary>
        /// <param name="foldersWindows">Directory Filter Window</param>
        public void AddItem(DirectoryFilterWindow foldersWindows = null)
        {
            // Works on the tree's selected rows and keeps only the VEFileSystem items. Folders
            // among them go through the filter dialog first, while selected files go straight to
            // the check-and-add loop.
            IList selectedItems = FileSystemTLV.SelectedRows;
            List<VEFileSystem> list = selectedItems.OfType<VEFileSystem>().ToList();
            List<VEFileSystem> dirList = list.FindAll(X => X.IsFolder).ToList().Cast<VEFileSystem>().ToList();
            bool IsCancel = false;
            // The dialog opens only when at least one folder is selected. On acceptance, its mask
            // and subfolder choice are written to every selected folder, and the control's Mask
            // keeps the mask for the next dialog.
            if (0 < dirList.Count)
            {
                if (foldersWindows == null) foldersWindows = new DirectoryFilterWindow();
                foldersWindows.VELanguageSelected = VELanguageSelected;
                foldersWindows.Mask = Mask;
                foldersWindows.SelectedFolders = dirList;
                foldersWindows.Owner = Window.GetWindow(this);
                // ShowDialog returns true only on acceptance. Cancelling or closing leaves the
                // folders' settings as they were and sets IsCancel, whose only effect below is to
                // suppress the duplicate warning.
                if (foldersWindows.ShowDialog() == true)
                {
                    dirList.ForEach(X =>
                    {
                        X.Mask = foldersWindows.Mask;
                        X.ScanSubFolder = foldersWindows.IsSubFolder;
                    });
                    Mask = foldersWindows.Mask;
                }
                else
                {
                    IsCancel = true;
                }
            }
            // Holds a wait cursor for the whole check-and-add loop. Disposing VECursorSelected at
            // the end of the using block ends that cursor.
            using (new VECursorSelected(Cursors.Wait))
            {

                // New entries are gathered first and added to FileSystemTarget only after every
                // item passes its check. One failed check therefore leaves the grid unchanged.
                List<EntryFileSystem> addItemList = new List<EntryFileSystem>();
                foreach (var value in list)
                {
                    // A folder with a mask is checked by listing its matching files. A file, or a
                    // folder with an empty mask, is checked by opening the path.
                    bool isVerified = CheckFilesAccessbility(value.Path, value.Mask, value.ScanSubFolder);
                    if (isVerified)
                    {
                        EntryFileSystem sourceCodeLocationItem = value.GetFileEntry();
                        // Duplicates are compared only with entries already in FileSystemTarget,
                        // not with those gathered earlier in this call. Each duplicate shows its
                        // own information box, unless the dialog was cancelled.
                        if (!FileSystemTarget.Contains(sourceCodeLocationItem, entryFileSystemComparer))
                            addItemList.Add(sourceCodeLocationItem);
                        else if (!IsCancel) MessageBox.Show(TranslationManager.Instance.Translate("VEU_SourceCodeWarning").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                    else
                    {
                        // At the first item that fails, the method returns with nothing added. It
                        // sets the arrow cursor before leaving.
                        Cursor = Cursors.Arrow;
                        return;
                    }
                }
                addItemList.ForEach(X => FileSystemTarget.Add(X));
            }
        }

        /// <summary>
        /// Verifies if the specified files, given by pattern or directory.
        /// </summary>
        /// <param name="path">The path</param>
        /// <param name="pattern">The pattern(mask)</param>
        /// <param name="scansubfolder">if subfolder needs to be scanned.</param>
        /// <returns>bool</returns>
        private bool CheckFilesAccessbility(string path, string pattern, bool scansubfolder)
        {
            try
            {
                // With a mask, the enumeration itself is the test: only whether Directory.GetFiles
                // succeeds matters, and its result is not kept. It throws when the folder, or a
                // searched subfolder if scansubfolder is set, can't be read.
                if (!String.IsNullOrEmpty(pattern))
                {
                    Directory.GetFiles(path, pattern, scansubfolder ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
                    return true;
                }

                // Without a mask, the path is opened for exclusive reading. A sharing violation or
                // a missing path raises an IOException in IsFileAccessible, and the general catch
                // below turns it into false.
                return IsFileAccessible(path, FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (UnauthorizedAccessException ex)
            {
                // An access denial shows the system's message to the user and returns false. Any
                // other exception returns false with no message.
                MessageBox.Show(ex.Message);
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Checks whether the file can be opened with the given mode, access and sharing.
        /// </summary>
        /// <param name="filePath">The file path</param>
        /// <param name="fileMode">The file mode</param>
        /// <param name="fileAccess">The file access</param>
        /// <param name="fileShare">The file share</param>
        /// <returns>bool</returns>
        public bool IsFileAccessible(string filePath, FileMode fileMode, FileAccess fileAccess, FileShare fileShare)
        {
            try
            {
                // Opens the stream and closes it at once, because only whether opening succeeds
                // matters. Only UnauthorizedAccessException becomes false here; every other
                // exception reaches the caller.
                using (System.IO.File.Open(filePath, fileMode, fileAccess, fileShare))
                {
                }
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// Remove Item
        /// </summary>
        public void RemoveItem()
        {
            // Removes only the grid's focused row, not every selected row. If no entry is focused,
            // an error box asks the user to select one.
            EntryFileSystem item = this.gridControl1.GetFocusedRow() as EntryFileSystem;

            if (item == null)
                MessageBox.Show(TranslationManager.Instance.Translate("VEU_SelectItem").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            else
                FileSystemTarget.RemoveAt(FileSystemTarget.IndexOf(item));
        }

        private void FileSystemTLV_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking a tree row adds the current selection, just as the add button does.
        /// </summary>
        private void FileSystemTLV_RowDoubleClick(object sender, DevExpress.Xpf.Grid.RowDoubleClickEventArgs e)
        {
            AddItem();
        }

        private void tableView1_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // Double-clicking a grid row removes the focused entry.
            RemoveItem();
        }

        private void txtAddressBar_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, walks the tree along the typed path. For C:\Src\App, the segments are
            // "C:", "Src" and "App". The first segment is matched against root display names with
            // a trailing backslash ("C:\"), and each later one against the children of the
            // previous match. Each node matched is expanded. Once a segment has no match,
            // currentNode stays null and the rest are skipped. The last node matched is checked
            // and selected.
            if (e.Key == Key.Enter)
            {
                using (new VECursorSelected(Cursors.Wait))
                {
                    string folderPath = (sender as TextBox)?.Text ?? string.Empty;
                    if (Directory.Exists(folderPath))
                    {
                        DirectoryInfo directoryInfo = new DirectoryInfo(folderPath);
                        string[] LstFolderInfo = folderPath.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);
                        TreeListNode currentNode = default(TreeListNode);
                        int i = 0;
                        foreach (string FolderName in LstFolderInfo)
                        {
                            if (i == 0)
                            {
                                currentNode = FileSystemTLV.Nodes.FirstOrDefault(X => (X.Content as VEFileSystem).DisplayName == FolderName + "\\");
                            }
                            else if (currentNode != null)
                            {
                                currentNode = currentNode.Nodes.FirstOrDefault(X => (X.Content as VEFileSystem).DisplayName == FolderName);
                            }
                            if (currentNode != null)
                            {
                                currentNode.IsExpanded = true;
                            }
                            i = i + 1;
                        }
                        if (currentNode != null)
                        {
                            currentNode.IsChecked = true;
                            treeListControl1.SelectedItems = new List<object> { currentNode.Content };
                        }
                    }
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// Image mouse Left button down Event.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">MouseButtonEventArgs</param>
        private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Refreshes the tree by clearing both lists, so the entries chosen in the grid are
            // lost as well. The drive roots are then rebuilt and the tree gets focus.
            FileSystemSource.Clear();
            FileSystemTarget.Clear();
            treeListControl1.Focus();
            InitSources();
        }
        /// <summary>
        /// Text Changed Event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">System.Windows.Controls.TextChangedEventArgs</param>
        private void txtPath_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // Raises the flag around the lookup. When the lookup selects a node,
            // FileSystemTLV_SelectionChanged then doesn't write a path back into txtPath while
            // txtPath is still changing.
            istxtPathChanged = true;
            GetAndSelectNode(txtPath.Text);
            istxtPathChanged = false;
        }

        /// <summary>
        /// True only while txtPath_TextChanged runs GetAndSelectNode.
        /// FileSystemTLV_SelectionChanged reads it.
        /// </summary>
        private bool istxtPathChanged = false;
        /// <summary>
        ///  Get And Select Node corresponding to Path.
        /// </summary>
        /// <param name="path">path</param>
        private void GetAndSelectNode(string path)
        {
            try
            {
                // An existing file or folder path clears the red border and tooltip. Any other
                // text marks the box red with a translated tooltip and leaves the selection as it
                // is.
                bool fileExists = System.IO.File.Exists(path);
                bool FolderExists = System.IO.Directory.Exists(path);
                if (fileExists || FolderExists)
                {
                    txtPath.ClearValue(Control.BorderBrushProperty);
                    txtPath.ToolTip = string.Empty;
                    using (new VECursorSelected(Cursors.Wait))
                    {
                        // GetFileOrFolderNode already checks and selects the node. Here the node
                        // is also expanded and made the focused row.
                        TreeListNode newNode = GetFileOrFolderNode(path);
                        if (newNode != null)
                        {
                            newNode.IsChecked = true;
                            newNode.IsExpanded = true;
                            treeListControl1.View.FocusedRowHandle = newNode.RowHandle;
                            treeListControl1.SelectedItems = new List<object> { newNode.Content };
                        }
                    }
                }
                else
                {
                    txtPath.BorderBrush = Brushes.Red;
                    txtPath.ToolTip = TranslationManager.Instance.Translate("VEU_Error_ValidPath").ToString();
                }

            }
            catch (Exception ce)
            {
                ce.WriteException();
                // Resets the flag on failure as well. txtPath_TextChanged clears it again after
                // the call in either case.
                istxtPathChanged = false;
            }
        }
        /// <summary>
        /// Get File or Folder Node
        /// </summary>
        /// <param name="path">path</param>
        /// <returns>TreeListNode</returns>
        private TreeListNode GetFileOrFolderNode(string path)
        {
            // Returns the node for the last path segment. It returns null if the path doesn't
            // exist or any segment has no matching node. For C:\Src\a.txt, the segments "C:",
            // "Src" and "a.txt" are matched in turn, with the first compared to root names as
            // "C:\". Every node matched on the way is expanded, and the final one is checked and
            // selected.
            TreeListNode currentNode = null;
            using (new VECursorSelected(Cursors.Wait))
            {
                if (Directory.Exists(path) || System.IO.File.Exists(path))
                {


                    DirectoryInfo directoryInfo = new DirectoryInfo(path);
                    string[] LstFolderInfo = path.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);

                    int i = 0;
                    foreach (string FolderName in LstFolderInfo)
                    {
                        if (i == 0)
                        {
                            currentNode = FileSystemTLV.Nodes.FirstOrDefault(X => (X.Content as VEFileSystem).DisplayName == FolderName + "\\");
                        }
                        else if (currentNode != null)
                        {
                            currentNode = currentNode.Nodes.FirstOrDefault(X => (X.Content as VEFileSystem).DisplayName == FolderName);
                        }
                        if (currentNode != null)
                        {
                            currentNode.IsExpanded = true;
                        }
                        i = i + 1;
                    }
                    if (currentNode != null)
                    {
                        currentNode.IsChecked = true;
                        treeListControl1.SelectedItems = new List<object> { currentNode.Content };
                    }
                }
            }
            return currentNode;
        }

        /// <summary>
        /// Treelist Selection Changed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">TreeListSelectionChangedEventArgs</param>
        private void FileSystemTLV_SelectionChanged(object sender, DevExpress.Xpf.Grid.TreeList.TreeListSelectionChangedEventArgs e)
        {
            try
            {
                // Copies the selected item's path into txtPath, except while txtPath itself is
                // driving the selection. Setting the text raises TextChanged, which selects the
                // same node again with the flag up, so the exchange stops after one round.
                if (!istxtPathChanged)
                {
                    if (treeListControl1.SelectedItem != null && treeListControl1.SelectedItem is VEFileSystem)
                    {
                        var selectedItem = treeListControl1.SelectedItem as VEFileSystem;
                        if (selectedItem != null) txtPath.Text = selectedItem.Path;
                    }
                }
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
        }

        /// <summary>
        /// Grid Control Drop Event.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">DragEventArgs</param>
        private void gridControl1_Drop(object sender, DragEventArgs e)
        {
            try
            {

                // Uses only the first dropped path. Putting it into txtPath selects its tree node
                // through TextChanged, and AddItem then adds the tree's selection to the grid.
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    string[] dropedPath = (string[])e.Data.GetData(DataFormats.FileDrop);
                    String path = dropedPath[0];
                    if (string.IsNullOrEmpty(path)) return;
                    txtPath.Text = path;
                    AddItem();

                }

            }
            catch (Exception ex)
            { ex.WriteException(); }
        }

        /// <summary>
        /// Btn info Click
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">RoutedEventArgs</param>
        private void btnInfo_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                // Picks a help page from the edition's language, with a general page for any other
                // language. The address is passed as the argument to explorer.exe, which hands it
                // to the system's default handler.
                String URL = "https://www.help-center.example/EN/product-resources/how-to-pl-sql-powerbuilder";
                if (VEEditionTools.Language == VELanguage.SqlServer)
                {
                    URL = "https://www.help-center.example/howto_createproject_sqlserver";
                }
                else if (VEEditionTools.Language == VELanguage.Pl_Sql)
                {
                    URL = "https://www.help-center.example/howto_createproject_oracle";
                }
                else if (VEEditionTools.Language == VELanguage.PowerBuilder)
                {
                    URL = "https://www.help-center.example/howto_createproject_powerbuilder";
                }

                //Instantiates the ProcessStartInfo entity
                ProcessStartInfo info = new ProcessStartInfo("explorer.exe", URL);

                Process.Start(info);
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
        }
    }



    /// <summary>
    /// Extend tree list control view to handle double click event
    /// </summary>
    public class MyTreeListView : DevExpress.Xpf.Grid.TreeListView
    {
        /// <summary>
        /// Handles Double click
        /// </summary>
        /// <param name="e">e</param>
        protected override void OnPreviewMouseDoubleClick(MouseButtonEventArgs e)
        {
            // A double-click that lands inside a grid toggle button is not passed to the base view
            // handling; every other double-click is. A Run is a text element, so the search for a
            // parent starts from its Parent.
            if ((e.OriginalSource is Run))
            {
                var gridToggleStateButton = ((Run)e.OriginalSource).Parent.FindParentObject<GridToggleStateButton>();
                if (gridToggleStateButton == null)
                    base.OnPreviewMouseDoubleClick(e);
            }
            else
            {

                var gridToggleStateButton = (e.OriginalSource as DependencyObject).FindParentObject<GridToggleStateButton>();
                if (gridToggleStateButton == null)
                    base.OnPreviewMouseDoubleClick(e);
            }
        }
    }

    /// <summary>
    /// Child nodes Selector
    /// </summary>
    public class FileChildSelector : DevExpress.Xpf.Grid.IChildNodesSelector
    {
        /// <summary>
        /// Select Child.
        /// </summary>
        /// <param name="item">selected object.</param>
        /// <returns>Enumerable of children</returns>
        IEnumerable IChildNodesSelector.SelectChildren(object item)
        {
            // Supplies tree children. A VEFileSystem item yields its Children list, and any other
            // item yields null.
            if (item is VEFileSystem)
            {

                List<VEFileSystem> children = (item as VEFileSystem).Children;
                return children;
            }
            return null;
        }
    }
    /// <summary>
    /// File or folder image converter
    /// </summary>
    public class VESourceCodeLocationFileSystemImageSelector : IValueConverter
    {
        /// <summary>
        /// Both images are loaded once for the type and shared by every converter instance.
        /// Nearest-neighbour scaling keeps pixels unblended when the icons are resized.
        /// </summary>
        static ImageSource fileImg = null;
        static ImageSource folderImg = null;

        /// <summary>
        /// Static Constructor.
        /// </summary>
        static VESourceCodeLocationFileSystemImageSelector()
        {
            fileImg = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/FileSystem/file.jpg", UriKind.Relative));
            folderImg = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/FileSystem/folder.gif", UriKind.Relative));
            fileImg.SetValue(RenderOptions.BitmapScalingModeProperty, BitmapScalingMode.NearestNeighbor);
            folderImg.SetValue(RenderOptions.BitmapScalingModeProperty, BitmapScalingMode.NearestNeighbor);

        }

        object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            //Entry
            if (value is EntryFileSystem)
            {
                EntryFileSystem sourceCodeLoctionItem = (EntryFileSystem)value;
                if (sourceCodeLoctionItem.IsFolder)
                {
                    return folderImg;
                }
                return fileImg;

            }
            if (value is Boolean)
            {
                if ((bool)value == true)
                {
                    return folderImg;
                }
                return fileImg;
            }
            return null;
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only one-way conversion is supported, so converting back always throws.
            throw new NotSupportedException();
        }
    }
}
