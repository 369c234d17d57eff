/*
 * Keeps an editable list of file and folder entries that together form a file-system source code
 * location, shown in a grid bound through a DataContext that points at the control itself. The
 * toolbar handlers open file or folder pickers and may rewrite the drive part of each picked path
 * using NetworkPathHelper. They then pass the resulting VEFileSystem list to AddItem. AddItem asks
 * for a mask and subfolder option when folders are present, checks that each path can be read,
 * skips entries already listed according to EntryFileSystemComparer, and appends the rest to
 * FileSystemTarget. The edit handlers remove the selected entry before re-adding the new pick.
 * GetSourceLocation packages the list with the selected language and version.
 */
using Microsoft.WindowsAPICodePack.Dialogs;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MessageBox = System.Windows.MessageBox;


namespace Talmerex.VisualExpert.UI.UserControls.File
{
    /// <summary>
    /// Logique d'interaction pour UCFolderAndFileSelectionV2.xaml
    /// </summary>
    public partial class UCFolderAndFileSelectionV2 : UserControl
    {
        /// <summary>
        /// AddItem uses this comparer to test whether an entry is already in FileSystemTarget, so
        /// duplicates are judged by EntryFileSystemComparer rather than by object identity.
        /// </summary>
        private EntryFileSystemComparer entryFileSystemComparer;
        /// <summary>
        /// FileSystemTarget and DataContext are set before InitializeComponent, so bindings in the
        /// markup find a live collection when it loads. The language starts as Unknown until a
        /// caller assigns one.
        /// </summary>
        public UCFolderAndFileSelectionV2()
        {
            VELanguageSelected = VELanguage.Unknown;
            this.FileSystemTarget = new ObservableCollection<EntryFileSystem>();
            this.DataContext = this;
            InitializeComponent();

            if (WPFConsole.MainWindow.Controller != null)
            {
            }
            entryFileSystemComparer = new EntryFileSystemComparer();
        }

        /// <summary>
        /// There is no default value, and GetSourceLocation calls ToString on it, so callers must
        /// assign a version before asking for the location.
        /// </summary>
        public Version VersionSelected
        {
            get;
            set;
        }

        /// <summary>
        /// Passed to DirectoryFilterWindow in AddItem, stamped on the location built by
        /// GetSourceLocation, and checked by the grid selection handler to enable advanced
        /// settings.
        /// </summary>
        public VELanguage VELanguageSelected { get; set; }

        public ObservableCollection<VEFileSystem> FileSystemSource { get; set; }
        public ObservableCollection<EntryFileSystem> FileSystemTarget { get; set; }

        /// <summary>
        /// Replaces the whole list with the entries of the given location. Clearing first keeps
        /// repeated loads from piling up, and no duplicate check is made here.
        /// </summary>
        public void LoadSource(VESourceCodeLocationFileSystem source)
        {
            this.FileSystemTarget.Clear();
            source.Entries.ForEach(X => this.FileSystemTarget.Add(X));
        }

        public VESourceCodeLocationFileSystem GetSourceLocation()
        {

            // ToList takes a snapshot, so later add or remove actions in the grid do not change a
            // location that has already been returned.
            List<EntryFileSystem> list = this.FileSystemTarget.ToList();
            // The location name is always the fixed string shown, while the language and version
            // string come from this control's properties.
            return new VESourceCodeLocationFileSystem("Undefine", list, VELanguageSelected) { VersionStr = this.VersionSelected.ToString() };
        }

        /// <summary>
        /// Appends the project's files for the location without clearing or deduplicating, unlike
        /// LoadSource. The controller and its current project must already be set.
        /// </summary>
        public void LoadEditedFiles(VESourceCodeLocation location)
        {
            List<EntryFileSystem> files = WPFConsole.MainWindow.Controller.Engine.CurrentProject.GetAllFilesofSourceCodeLocation(location);
            files.ForEach(x => this.FileSystemTarget.Add(x));
        }

        /// <summary>
        /// Holds the last mask confirmed in DirectoryFilterWindow, so the next folder add opens
        /// with that mask prefilled.
        /// </summary>
        public string Mask
        {
            get { return (string)GetValue(MaskProperty); }
            set { SetValue(MaskProperty, value); }
        }
        /// <summary>
        /// Registered with no metadata, so the default is null until a folder dialog is confirmed
        /// or a caller sets it. Values pass through IsValidMask.
        /// </summary>
        public static readonly DependencyProperty MaskProperty =
            DependencyProperty.Register("Mask", typeof(string), typeof(UCFolderAndFileSelectionV2), null, IsValidMask);
        /// <summary>
        /// Accepts every value it receives, so no mask is rejected at the property level.
        /// </summary>
        public static bool IsValidMask(object value)
        {
            string mask = (string)value;
            return true;
        }

        private void btnAddFiles_Click(object sender, RoutedEventArgs e)
        {
            using (System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog())
            {
                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    List<FileInfo> selectedFiles = new List<FileInfo>();

                    foreach (string fileName in openFileDialog.FileNames)
                    {
                        FileInfo info = new FileInfo(fileName);
                        selectedFiles.Add(info);
                    }
                }
            }

        }

        /// <summary>
        /// Ajoute un fichier ou les fichiers d'un dossier / source pour l'analyse
        /// </summary>
        /// <param name="pathList">les fichiers et dossiers à ajouter</param>
        /// <param name="foldersWindows">la fenêtre de filtre des dossiers, créée si elle n'est pas fournie</param>
        public void AddItem(List<VEFileSystem> pathList, DirectoryFilterWindow? foldersWindows = null)
        {
            // OfType drops null elements. The remaining entries keep their references, so the
            // folder subset below shares objects with this list.
            List<VEFileSystem> listFilter = pathList.OfType<VEFileSystem>().ToList();
            // The folder entries are the same objects as those in listFilter, so the Mask and
            // ScanSubFolder values set on them after the dialog are what the check loop later
            // reads.
            List<VEFileSystem> folderPaths = listFilter.FindAll(X => X.IsFolder).Cast<VEFileSystem>().ToList();
            // If the filter dialog is cancelled, the folders are still checked below with whatever
            // Mask and ScanSubFolder they already carry, and duplicate notices are not shown.
            bool bUserCancel = false;
            if (folderPaths.Count > 0)
            {
                // A caller may pass a prepared window. Every handler in this control passes null,
                // so a fresh window is built.
                if (foldersWindows == null) foldersWindows = new DirectoryFilterWindow();
                foldersWindows.VELanguageSelected = this.VELanguageSelected;

                foldersWindows.Mask = Mask;
                // All folders in one batch share the single mask and subfolder choice made in this
                // dialog.
                foldersWindows.SelectedFolders = folderPaths;
                foldersWindows.Owner = Window.GetWindow(this);

                if (foldersWindows.ShowDialog() == true)
                {
                    folderPaths.ForEach(X => { X.Mask = foldersWindows.Mask; X.ScanSubFolder = foldersWindows.IsSubFolder; });

                    // Storing the confirmed mask back makes it the starting value for the next
                    // folder dialog.
                    Mask = foldersWindows.Mask;
                }
                else
                {
                    bUserCancel = true;
                }

            }

            // The scan runs inside a VECursorSelected scope built with the wait cursor, because
            // enumerating large or recursive folders can take a while.
            using (new VECursorSelected(Cursors.Wait))
            {

                // New entries are collected here and only added after the loop, so a failed check
                // cancels the whole batch.
                List<EntryFileSystem> files = new List<EntryFileSystem>();
                foreach (VEFileSystem entry in listFilter)
                {
                    // With a non-empty mask, the path is enumerated as a directory. Without one,
                    // it is opened as a file.
                    bool checkValidite = CheckFilesAccessbility(entry.Path, entry.Mask, entry.ScanSubFolder);
                    if (checkValidite)
                    {
                        EntryFileSystem item = entry.GetFileEntry();
                        // A duplicate is skipped, and one information message is shown for each
                        // duplicate unless the folder dialog was cancelled.
                        if (!FileSystemTarget.Contains(item, this.entryFileSystemComparer))
                            files.Add(item);
                        else
                        {
                            if (!bUserCancel)
                                MessageBox.Show(TranslationManager.Instance.Translate("VEU_SourceCodeWarning").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                        }

                    }
                    else
                    {
                        // The first unreadable entry ends the call. Entries collected before it
                        // are not added, later ones are never checked, and the control's cursor is
                        // set back to the arrow.
                        this.Cursor = Cursors.Arrow;
                        return;
                    }
                }
                // Reached only when every entry passed its check, including those skipped as
                // duplicates.
                files.ForEach(X => this.FileSystemTarget.Add(X));

            }

        }
        /// <summary>
        /// Returns true when the path can be read. UnauthorizedAccessException shows its message
        /// and returns false, and any other exception returns false silently.
        /// </summary>
        private bool CheckFilesAccessbility(string path, string pattern, bool scansubfolder)
        {
            try
            {
                if (!String.IsNullOrEmpty(pattern))
                {
                    // GetFiles reads the whole tree at once. With AllDirectories, one denied
                    // subfolder throws, so the whole folder fails and the user sees the access
                    // message. A missing folder throws DirectoryNotFoundException and returns
                    // false without a message.
                    List<string> list = Directory.GetFiles(path, pattern, scansubfolder ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly).ToList();
                    foreach (string file in list)
                    { }
                    return true;
                }
                else return IsFileAccessible(path, FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (UnauthorizedAccessException UnAuthExc)
            {
                MessageBox.Show(UnAuthExc.Message);
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Opens the file and closes it right away. Only UnauthorizedAccessException becomes false,
        /// and any other failure such as a missing or locked file propagates to the caller.
        /// </summary>
        public bool IsFileAccessible(string filePath, FileMode fileMode, FileAccess fileAccess, FileShare fileShare)
        {
            try
            {
                using (System.IO.File.Open(filePath, fileMode, fileAccess, fileShare)) { };
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the grid's focused row, not its selected item as the toolbar remove does. With no
        /// focused row, an error message is shown instead.
        /// </summary>
        public void RemoveItem()
        {
            EntryFileSystem itemToRemove = (EntryFileSystem)gridControl1.GetFocusedRow();
            if (itemToRemove == null)
                MessageBox.Show(TranslationManager.Instance.Translate("VEU_SelectItem").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            else
                this.FileSystemTarget.RemoveAt(FileSystemTarget.IndexOf(itemToRemove));
        }

        /// <summary>
        /// Double-clicking a row removes the focused entry through RemoveItem.
        /// </summary>
        private void tableView1_RowDoubleClick(object sender, DevExpress.Xpf.Grid.RowDoubleClickEventArgs e)
        {
            RemoveItem();
        }


        /// <summary>
        /// Removes the grid's selected item from the bound collection. Failures are logged, not
        /// shown.
        /// </summary>
        private void RemoveSourceBTItem_BeforeCommandExecute(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            try
            {
                EntryFileSystem itemtoRemove = (EntryFileSystem)this.gridControl1.SelectedItem;
                if (itemtoRemove != null)
                {
                    FileSystemTarget.Remove(itemtoRemove);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Dispatches on IsFolder: folders reopen a folder picker and files reopen a file picker,
        /// each starting from the entry's location.
        /// </summary>
        private void EditSourceBTItem_BeforeCommandExecute(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            try
            {
                EntryFileSystem selected = (EntryFileSystem)this.gridControl1.SelectedItem;
                if (selected != null)
                {
                    if (selected.IsFolder)
                    {
                        EditFolderSourceCodeLocation(selected);
                    }
                    else
                    {
                        EditFileSourceCodeLocation(selected);
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

        }

        /// <summary>
        /// Multiselect lets one file entry be replaced by several files. The picker starts in the
        /// folder that holds the current file.
        /// </summary>
        private void EditFileSourceCodeLocation(EntryFileSystem selected)
        {
            try
            {
                System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
                openFileDialog.Multiselect = true;
                openFileDialog.InitialDirectory = System.IO.Path.GetDirectoryName(selected.Path);
                openFileDialog.Filter = "All files (*.*)|*.*";
                List<VEFileSystem> files = new List<VEFileSystem>();
                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The old entry is removed as soon as the picker is confirmed. If AddItem then
                    // stops on an unreadable file, the old entry stays removed and nothing
                    // replaces it.
                    FileSystemTarget.Remove(selected);
                    foreach (string fileName in openFileDialog.FileNames)
                    {
                        var outputfile = fileName;
                        try
                        {
                            //Contrôle UNC Path
                            DriveInfo drive = new DriveInfo(fileName);

                            if (drive.DriveType == DriveType.Network)
                            {
                                //tester fichier UNC
                                var splittedString = fileName.Split('\\');
                                if (splittedString.Count() > 0)
                                {
                                    var drivePath = splittedString.FirstOrDefault();
                                    string path = String.Empty;
                                    try
                                    {
                                        // A failure here is only logged, and the path keeps its
                                        // drive letter.
                                        path = NetworkPathHelper.CheckUNCPath(drivePath);
                                    }
                                    catch (Exception ex)
                                    {
                                        VETraceHelper.WriteException(ex);
                                    }
                                    if (!String.IsNullOrEmpty(path))
                                    {
                                        splittedString[0] = path;
                                        outputfile = Path.Combine(splittedString);


                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            VETraceHelper.WriteException(ex);
                        }
                        // Removes repeated picks within this dialog by exact string match. Entries
                        // already in the grid are handled by AddItem's comparer.
                        if (!ContainsPath(files, outputfile))
                        {
                            files.Add(new VEFileSystem(new FileInfo(outputfile)));
                        }

                    }

                }

                // Nothing is added when the picker was cancelled, in which case the selected entry
                // is also left in place.
                if (files.Count > 0)
                    AddItem(files, null);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// String equality here is ordinal and case-sensitive, so C:\A.cs and c:\a.cs count as
        /// different paths.
        /// </summary>
        private bool ContainsPath(List<VEFileSystem> pathList, string path)
        {
            bool containsIt = false;
            IEnumerable<VEFileSystem>? bcVEFileSystem;
            try
            {

                bcVEFileSystem = pathList.Where(x => x.Path == path);
                if (bcVEFileSystem != null && bcVEFileSystem.Count() > 0)
                {
                    containsIt = true;
                }
                else
                {
                    containsIt = false;
                }
            }
            catch (Exception ex)
            {
                containsIt = false;
                VETraceHelper.WriteException(ex);
            }
            return containsIt;
        }

        /// <summary>
        /// Works like the add-folder handler, but the picker starts at the selected folder, the
        /// selected entry is removed once the picker is confirmed, and picks are deduplicated.
        /// </summary>
        private void EditFolderSourceCodeLocation(EntryFileSystem selected)
        {
            try
            {


                List<VEFileSystem> folderPath = new List<VEFileSystem>();

                CommonOpenFileDialog folderBrowser = new CommonOpenFileDialog();
                folderBrowser.Title = "Select Folder";
                folderBrowser.IsFolderPicker = true;
                folderBrowser.AddToMostRecentlyUsedList = false;
                folderBrowser.AllowNonFileSystemItems = false;
                // These options make the picker accept only existing, valid file-system folders.
                folderBrowser.EnsureFileExists = true;
                folderBrowser.EnsurePathExists = true;
                folderBrowser.EnsureReadOnly = false;
                folderBrowser.EnsureValidNames = true;
                folderBrowser.Multiselect = true;
                folderBrowser.ShowPlacesList = true;
                folderBrowser.InitialDirectory = selected.Path;

                if (folderBrowser.ShowDialog() == Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogResult.Ok)
                {
                    // Removed before AddItem runs, so a cancelled or failed AddItem leaves the
                    // grid without the old folder.
                    FileSystemTarget.Remove(selected);

                    var fileNames = folderBrowser.FileNames;
                    foreach (var item in fileNames)
                    {
                        var outputPath = item;
                        try
                        {
                            //Contrôle UNC Path
                            DriveInfo drive = new DriveInfo(item);

                            if (drive.DriveType == DriveType.Network)
                            {
                                //tester fichier UNC
                                var splittedString = item.Split('\\');
                                if (splittedString.Count() > 0)
                                {
                                    var drivePath = splittedString.FirstOrDefault();
                                    string path = String.Empty;
                                    try
                                    {
                                        path = NetworkPathHelper.CheckUNCPath(drivePath);
                                    }
                                    catch (Exception ex)
                                    {
                                        VETraceHelper.WriteException(ex);
                                    }
                                    if (!String.IsNullOrEmpty(path))
                                    {
                                        splittedString[0] = path;
                                        outputPath = Path.Combine(splittedString);


                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            VETraceHelper.WriteException(ex);
                        }

                        if (!ContainsPath(folderPath, outputPath))
                        {
                            // Entries built from a DirectoryInfo are the ones AddItem treats as
                            // folders when IsFolder is set, which leads to the mask dialog.
                            folderPath.Add(new VEFileSystem(new DirectoryInfo(outputPath)));
                        }
                    }

                }
                // AddItem then shows the mask dialog for the folders and checks each folder
                // against the chosen mask.
                if (folderPath.Count > 0)
                    AddItem(folderPath, null);
            }

            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Adds one or more folders, using the same drive-path rewriting as the edit handlers.
        /// Picks are not passed through ContainsPath here; AddItem only compares them with entries
        /// already listed.
        /// </summary>
        private void AddFolderSourceBTItem_BeforeCommandExecute(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            try
            {
                List<VEFileSystem> folderPath = new List<VEFileSystem>();

                CommonOpenFileDialog folderBrowser = new CommonOpenFileDialog();
                folderBrowser.Title = "Select Folder";
                folderBrowser.IsFolderPicker = true;
                folderBrowser.AddToMostRecentlyUsedList = false;
                folderBrowser.AllowNonFileSystemItems = false;
                folderBrowser.EnsureFileExists = true;
                folderBrowser.EnsurePathExists = true;
                folderBrowser.EnsureReadOnly = false;
                folderBrowser.EnsureValidNames = true;
                folderBrowser.Multiselect = true;
                folderBrowser.ShowPlacesList = true;

                if (folderBrowser.ShowDialog() == Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogResult.Ok)
                {
                    var fileNames = folderBrowser.FileNames;
                    foreach (var item in fileNames)
                    {
                        var outputPath = item;
                        try
                        {
                            //Contrôle UNC Path
                            DriveInfo drive = new DriveInfo(item);

                            if (drive.DriveType == DriveType.Network)
                            {
                                //tester fichier UNC
                                var splittedString = item.Split('\\');
                                if (splittedString.Count() > 0)
                                {
                                    var drivePath = splittedString.FirstOrDefault();
                                    string path = String.Empty;
                                    try
                                    {
                                        path = NetworkPathHelper.CheckUNCPath(drivePath);
                                    }
                                    catch (Exception ex)
                                    {
                                        VETraceHelper.WriteException(ex);
                                    }
                                    if (!String.IsNullOrEmpty(path))
                                    {
                                        splittedString[0] = path;
                                        outputPath = Path.Combine(splittedString);


                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            VETraceHelper.WriteException(ex);
                        }
                        // The entry is added even when the rewrite failed, keeping the path as
                        // picked.
                        folderPath.Add(new VEFileSystem(new DirectoryInfo(outputPath)));
                    }

                }
                if (folderPath.Count > 0)
                    AddItem(folderPath, null);
            }

            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Adds one or more files with the same drive-path rewriting. Each file goes through
        /// AddItem's open check, so a locked or denied file stops the whole batch.
        /// </summary>
        private void AddFileSourceBTItem_BeforeCommandExecute(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
                openFileDialog.Multiselect = true;
                openFileDialog.Filter = "All files (*.*)|*.*";
                List<VEFileSystem> files = new List<VEFileSystem>();
                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    foreach (string fileName in openFileDialog.FileNames)
                    {
                        var outputfile = fileName;
                        try
                        {
                            //Contrôle UNC Path
                            DriveInfo drive = new DriveInfo(fileName);

                            if (drive.DriveType == DriveType.Network)
                            {
                                //tester fichier UNC
                                var splittedString = fileName.Split('\\');
                                if (splittedString.Count() > 0)
                                {
                                    var drivePath = splittedString.FirstOrDefault();
                                    string path = String.Empty;
                                    try
                                    {
                                        path = NetworkPathHelper.CheckUNCPath(drivePath);
                                    }
                                    catch (Exception ex)
                                    {
                                        VETraceHelper.WriteException(ex);
                                    }
                                    if (!String.IsNullOrEmpty(path))
                                    {
                                        splittedString[0] = path;
                                        outputfile = Path.Combine(splittedString);


                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            VETraceHelper.WriteException(ex);
                        }
                        files.Add(new VEFileSystem(new FileInfo(outputfile)));
                    }

                }
                if (files.Count > 0)
                    AddItem(files, null);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Edit and remove follow whether a row is selected. Advanced settings is enabled only for
        /// a folder entry while the language is CSharp, and all three buttons are disabled together
        /// when the selection is cleared.
        /// </summary>
        private void gridControl1_SelectedItemChanged(object sender, DevExpress.Xpf.Grid.SelectedItemChangedEventArgs e)
        {
            try
            {
                if (gridControl1.SelectedItem != null)
                {
                    EditSourceBTItem.IsEnabled = true;
                    RemoveSourceBTItem.IsEnabled = true;

                    if (((EntryFileSystem)gridControl1.SelectedItem).IsFolder && VELanguageSelected == VELanguage.CSharp)
                        AdvancedSettingsSourceBTItem.IsEnabled = true;
                }
                else
                {
                    RemoveSourceBTItem.IsEnabled = false;
                    EditSourceBTItem.IsEnabled = false;
                    AdvancedSettingsSourceBTItem.IsEnabled = false;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Opens FileSystemAdvancedSettings as a modal window, owned by the host window, for the
        /// selected entry. The dialog result is not read here.
        /// </summary>
        private void AdvancedSettingsSourceBTItem_BeforeCommandExecute(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            try
            {
                EntryFileSystem selected = (EntryFileSystem)this.gridControl1.SelectedItem;
                if (selected != null)
                {

                    FileSystemAdvancedSettings fileSystemAdvancedSettings = new FileSystemAdvancedSettings(selected);

                    fileSystemAdvancedSettings.Owner = Window.GetWindow(this);
                    fileSystemAdvancedSettings.ShowDialog();

                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

    }
}
