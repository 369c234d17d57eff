/*
 * Lets the user pick which file extensions to include from a set of local folders or
 * source-control items, and returns the choice as a comma-separated mask. The caller sets
 * SelectedFolders or SelectedSourceControlFolders, and VELanguageSelected, before the window
 * loads. On load, GetFileCount decides whether there is anything to show; it may turn on subfolder
 * scanning or close the window, and BindExtentionList then fills ExtentionList. Both gather
 * extensions the same way, then lowercase them, filter by language or blacklist, and drop empty
 * values. On OK the checked masks are joined into MaskTb and DialogResult is set.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Helpers;
using DevExpress.Xpf.Editors.Validation;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.UserControls.File;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Text.RegularExpressions;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.UI.UserControls.File
{
    /// <summary>
    /// Interaction logic for DirectoryFilterWindow.xaml
    /// </summary>
    public partial class DirectoryFilterWindow
    {
        /// <summary>
        /// Extensions left out of the list for every language except C#, and always left out for
        /// source-control items. Entries are lowercase and are matched against lowercased
        /// extensions, so ".JPG" on disk is removed too.
        /// </summary>
        static string[] blackListExtention = { ".exe", ".zip", ".rar", ".img", ".iso", ".ace", ".arj", ".bz2", ".cab", ".gzip", ".jar", ".lzh", ".tar", ".uue", ".xz", ".z", ".mov", ".divx", ".png", ".gif", ".bmp", ".jpg", ".jpeg", ".tiff", ".pdf", ".doc", ".docx", ".xls", ".xlsx", ".mp3", ".mp4", ".avi", ".flv", ".wmv", ".7z", ".chm", ".3gp", ".dsstore", ".md5", ".obj", ".pbd", ".pbt", ".pbproj", ".pbw", ".pbsln", ".pbx",
                                               ".mpp", ".ppt", ".pps", ".pptx", ".ppsx", ".vsd", ".rtf", ".xla", ".tif", ".svg", ".svgz", ".ai", ".xcf", ".cdr", ".eps", ".cert", ".dot", ".dotx", ".ocx", ".bin", ".velog", ".ena", ".reg", ".gz", ".wav", ".wma", ".mpg", ".cbr", ".cbz", ".kml", ".ipa" };

        /// <summary>
        /// Upper-case PowerBuilder extensions. When PowerBuilder is the selected language,
        /// BindExtentionList keeps only list rows whose upper-cased mask appears here.
        /// </summary>
        static string[] PowerBuilderExtension = { ".PBL", ".SRW", ".SRA", ".SRD", ".SRF", ".SRM", ".SRS", ".SRU", ".WIN", ".APL", ".PRA", ".DWO", ".FUN", ".MEN", ".UDO", ".STR", ".PRJ", ".PBG", ".VEPBPERF" };

        /// <summary>
        /// Rows shown in the dialog. After a rebuild, index 0 is always an add-new row with no
        /// mask, followed by the scanned extensions in sorted order. Masks added by the user are
        /// inserted above those.
        /// </summary>
        public ObservableCollection<DirectoryFilterExtention> ExtentionList { get; set; }
        /// <summary>
        /// Local folders to scan. When this is non-null it takes precedence, and
        /// SelectedSourceControlFolders is ignored.
        /// </summary>
        public List<VEFileSystem> SelectedFolders { get; set; }
        public List<VESourceControlItem> SelectedSourceControlFolders { get; set; }
        /// <summary>
        /// Chooses the filter. CSharp keeps only .exe and .dll, PowerBuilder keeps only
        /// PowerBuilderExtension, and any other value removes blackListExtention.
        /// </summary>
        public VELanguage VELanguageSelected { get; set; }

        public DirectoryFilterWindow()
        {
            InitializeComponent();
            ExtentionList = new ObservableCollection<DirectoryFilterExtention>();
            
            // Bindings in the XAML resolve against this window's own properties, including
            // ExtentionList.
            DataContext = this;
            this.KeyDown += this.DirectoryFilterWindow_KeyDown;
            this.Loaded += this.DirectoryFilterWindow_Loaded;
        }
        /// <summary>
        /// Set by GetFileCount and GetSourceControlFileList when any selected item has at least one
        /// direct subfolder. The Loaded handler reads it to decide which message to show.
        /// </summary>
        public bool HasSubFolders { get; set; } = false;
        private void DirectoryFilterWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // The count is of extension entries, not files. Only whether it is zero matters here.
            var fileCount = GetFileCount();
            if (fileCount == 0)
            {
                // With no files and no subfolders anywhere there is nothing to offer, so the
                // window closes after the notice.
                if (!this.HasSubFolders)
                {
                    var message = MessageBox.Show(this, "no file found in this folder!", TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                    if (message == MessageBoxResult.OK)
                    {
                        this.Close();
                        return;
                    }
                }

                // Subfolders were already included and still nothing was found, so there is no
                // further option to offer.
                if (this.ScanSubFolder.IsChecked.GetValueOrDefault())
                {
                    var message = MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_DirectoryFilter_NoFileFound_SubFolder").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                    if (message == MessageBoxResult.OK)
                    {
                        this.Close();
                        return;
                    }
                }
                else
                {
                    // Subfolders exist but were not scanned. Yes turns scanning on and counts
                    // again; No closes the window.
                    var messageShouldContinue = MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_DirectoryFilter_NoFileFound").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Information);
                    if (messageShouldContinue == MessageBoxResult.Yes)
                    {
                        this.ScanSubFolder.IsChecked = true;
                        fileCount = GetFileCount();
                        if (fileCount == 0)
                        {
                            var message = MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_DirectoryFilter_NoFileFound_SubFolder").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                            if (message == MessageBoxResult.OK)
                            {
                                this.Close();
                                return;
                            }
                        }

                    }
                    else
                    {
                        this.Close();
                        return;
                    }

                }

            }
            // VECursorSelected is held for the using block, so the wait cursor covers the whole
            // rebuild.
            using (new VECursorSelected(Cursors.Wait))
            {
                this.BindExtentionList();
            }


        }

        private void DirectoryFilterWindow_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes without setting DialogResult, the same as Cancel. Handled stops the
            // key from routing further.
            if (e.Key == Key.Escape)
            {
                this.Close();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs the same extension gathering as BindExtentionList, without the PowerBuilder
        /// build-folder and mask filters, and returns how many entries survive. It also resets and
        /// sets HasSubFolders. Any exception is logged. If it happens before the filtered list is
        /// built, the result is 0.
        /// </summary>
        private int GetFileCount()
        {
            List<string> fileList = new List<string>();
            try
            {
                if (SelectedFolders != null)
                {
                    // Only direct children are checked. GetDirectories throws if a selected path
                    // is missing or unreadable, which leads to the outer catch and a count of 0.
                    this.HasSubFolders = false;
                    foreach (var item in SelectedFolders)
                    {
                        DirectoryInfo parentFolder = new DirectoryInfo(item.Path);
                        DirectoryInfo[] cFolders = parentFolder.GetDirectories();
                        // This is true when any folder in SelectedFolders has subfolders.
                        if (cFolders.Length == 0)
                            continue;
                        else
                            this.HasSubFolders = true;

                    }
                    List<string> directoryfileList = new List<string>();

                    if (ScanSubFolder.IsChecked.Value)
                    {
                        try
                        {
                            foreach (var item in SelectedFolders)
                            {
                                // Each pass appends, so every selected folder's extensions are
                                // kept. The search throws on the
                                // first folder it cannot read, which sends the whole scan to the
                                // catch below.
                                directoryfileList.AddRange(Directory.GetFiles(item.Path, "*.*", SearchOption.AllDirectories).ToList().Select(x => Path.GetExtension(x)).Distinct().ToList());
                            }
                        }
                        catch (UnauthorizedAccessException)
                        {
                            // The fallback discards anything gathered before the exception. It
                            // then rebuilds the list through GetFileList, which skips folders
                            // whose access control cannot be read. directoryfileList ends up being
                            // the same list object as FileList.
                            FileList = new List<string>();
                            foreach (var item in SelectedFolders)
                            {
                                DirectoryInfo parentFolder = new DirectoryInfo(item.Path);
                                this.GetFileList(parentFolder);
                            }
                            directoryfileList = FileList;
                        }


                    }
                    else
                    {
                        // Without subfolder scanning, only the files directly in each selected
                        // folder count.
                        foreach (var item in SelectedFolders)
                        {
                            directoryfileList.AddRange(Directory.GetFiles(item.Path).ToList().Select(x => Path.GetExtension(x)).Distinct().ToList());
                        }
                    }
                    // Lowercasing lets case variants merge in the set operations below. For
                    // example, [".TXT", ".txt", ".png"] becomes [".txt"] once the blacklist is
                    // removed, because Except also drops duplicates.
                    directoryfileList.ForEach(x => fileList.Add(x.ToLowerInvariant()));

                    if (this.VELanguageSelected == VELanguage.CSharp)
                    {
                        string[] binaryExtensions = { ".exe", ".dll" };
                        // Intersect returns distinct values, so the result holds at most ".exe"
                        // and ".dll". The blacklist, which contains ".exe", is not applied in this
                        // branch.
                        fileList = fileList.Intersect(binaryExtensions).ToList();
                    }
                    else
                    {
                        fileList = fileList.Except(blackListExtention).ToList();
                    }
                    // Path.GetExtension yields an empty string for files without an extension.
                    // Those entries are removed here.
                    fileList.RemoveAll(str => string.IsNullOrWhiteSpace(str));
                }
                else if (SelectedSourceControlFolders != null)
                {
                    fileList = GetSourceControlFileList();
                }

                return fileList.Count;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return fileList.Count;
        }

        /// <summary>
        /// Returns the extensions found anywhere under one source-control folder. Duplicates
        /// between levels are kept; GetSourceControlFileList removes them. If an exception occurs,
        /// it is logged and whatever was collected so far is returned.
        /// </summary>
        private List<string> GetSourceControlChildFileList(VESourceControlItem folderChild)
        {
            List<string> fileList = new List<string>();

            try
            {
                // Recurses into child folders depth-first, then adds the extensions of this
                // folder's own files. These are lowercased and blacklisted here, as
                // GetSourceControlFileList does for top-level
                // files.
                var childFolders = folderChild.Children.Where(x => x.IsFolder == true);
                foreach (var childFolder in childFolders)
                {
                    fileList.AddRange(GetSourceControlChildFileList(childFolder));
                }
                // Except also deduplicates within this folder's own files.
                var fileSubList = folderChild.Children.Where(x => x.IsFolder == false).Select(x => Path.GetExtension(x.Path).ToLowerInvariant()).Distinct().Except(blackListExtention).ToList();
                fileList.AddRange(fileSubList);

                return fileList;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return fileList;
        }

        /// <summary>
        /// Rebuilds ExtentionList from the current selection and subfolder setting. It is called on
        /// load and each time subfolder scanning is toggled. Exceptions are logged, which can leave
        /// the list cleared or partly filled.
        /// </summary>
        public void BindExtentionList()
        {
            try
            {
                // Checked rows are captured before the clear, so a rebuild keeps the user's
                // choices. Only masks found again are re-checked. A user-added mask that matches
                // no scanned file does not come back.
                var initialCheckedItems = this.ExtentionList?.Where(x => x.IsChecked == true)?.ToList() ?? [];
                ExtentionList.Clear();
                List<string> fileList = new List<string>();
                if (SelectedFolders != null)
                {
                    List<string> directoryfileList = new List<string>();

                    if (ScanSubFolder.IsChecked.Value)
                    {
                        try
                        {
                            foreach (var item in SelectedFolders)
                            {


                                // The presence of a .pbsln file anywhere below marks a
                                // PowerBuilder workspace. Paths containing "build" or a "\.pb\"
                                // segment are then skipped. The "build" test looks only at the
                                // folder part of the path below the selected root.
                                string[] files = Directory.GetFiles(item.Path, "*.pbsln", SearchOption.AllDirectories);
                                if (files.Count() > 0)
                                {
                                    // For example, with root C:\ws, C:\ws\Build\a.srw has relative
                                    // folder "Build" and is skipped. C:\ws\a.srw has an empty
                                    // relative folder and is kept.
                                    directoryfileList.AddRange(Directory.GetFiles(item.Path, "*.*", SearchOption.AllDirectories)
                                                                 .ToList().Where(dir => !(Path.GetDirectoryName(Path.GetRelativePath(item.Path, dir)) ?? string.Empty).Contains("build", StringComparison.OrdinalIgnoreCase) && !dir.Contains(@"\.pb\", StringComparison.OrdinalIgnoreCase))
                                                                 .Select(x => Path.GetExtension(x))
                                                                  .Distinct()
                                                                   .ToList());
                                }
                                else
                                {
                                    directoryfileList.AddRange(Directory.GetFiles(item.Path, "*.*", SearchOption.AllDirectories).ToList().Select(x => Path.GetExtension(x)).Distinct().ToList());
                                }




                            }
                        }
                        catch (UnauthorizedAccessException)
                        {
                            // The fallback walk through GetFileList does not apply the
                            // PowerBuilder build-folder filter.
                            FileList = new List<string>();
                            foreach (var item in SelectedFolders)
                            {
                                DirectoryInfo parentFolder = new DirectoryInfo(item.Path);
                                this.GetFileList(parentFolder);
                            }
                            directoryfileList = FileList;
                        }

                    }
                    else
                    {
                        foreach (var item in SelectedFolders)
                        {
                            directoryfileList.AddRange(Directory.GetFiles(item.Path).ToList().Select(x => Path.GetExtension(x)).Distinct().ToList());
                        }
                    }
                    directoryfileList.ForEach(x => fileList.Add(x.ToLowerInvariant()));

                    if (this.VELanguageSelected == VELanguage.CSharp)
                    {
                        string[] binaryExtensions = { ".exe", ".dll" };
                        fileList = fileList.Intersect(binaryExtensions).ToList();
                    }
                    else
                    {
                        fileList = fileList.Except(blackListExtention).ToList();
                    }
                    fileList.RemoveAll(str => string.IsNullOrWhiteSpace(str));
                }
                else if (SelectedSourceControlFolders != null)
                {
                    fileList = GetSourceControlFileList();
                }

                // Scanned rows carry only a mask. They start unchecked unless restored below or
                // forced by the PowerBuilder rule.
                foreach (var item in fileList)
                {
                    ExtentionList.Add(new DirectoryFilterExtention() { Mask = item });
                }

                initialCheckedItems.ForEach(x =>
                {
                    var item = ExtentionList.FirstOrDefault(y => y.Mask == x.Mask);
                    if(item != null)
                       item.IsChecked = true;
                });

                // Every remaining PowerBuilder row is checked, whatever its earlier state.
                if (this.VELanguageSelected == VELanguage.PowerBuilder)
                {
                    // The loop runs over a ToList copy because rows are removed from ExtentionList
                    // while it runs.
                    foreach (var item in ExtentionList.ToList())
                    {
                        if (!PowerBuilderExtension.Contains(item.Mask.ToUpperInvariant()))
                        {
                            ExtentionList.Remove(item);
                        }

                        item.IsChecked = true;
                    }
                }
                // The rows are sorted and refilled into the same collection instance, not a new
                // one, so the bound view keeps observing the object it already has.
                List<DirectoryFilterExtention> sortedItems = ExtentionList.OrderBy(x => x.Mask).ToList();
                ExtentionList.Clear();
                sortedItems.ForEach(x => ExtentionList.Add(x));

                // The add-new row is inserted last, so it sits above the sorted extensions.
                ExtentionList.Insert(0, new DirectoryFilterExtention() { IsAddNew = true });
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

        }
        /// <summary>
        /// Collects the extensions of source-control items: each item's direct files, plus nested
        /// files when subfolder scanning is on. The blacklist is applied and the result is
        /// deduplicated. The C# binary filter is not applied on this path.
        /// </summary>
        private List<string> GetSourceControlFileList()
        {
            List<string> fileList = new List<string>();

            this.HasSubFolders = false;
            foreach (var item in SelectedSourceControlFolders)
            {
                // HasSubFolders, like the local scan, is true when any item has subfolders.
                // Subfolders are searched only when scanning is on and children exist.
                var folderChildren = item.Children.Where(x => x.IsFolder == true);
                if (folderChildren.Count() > 0)
                {
                    this.HasSubFolders = true;
                }
                if (ScanSubFolder.IsChecked.Value && folderChildren.Count() > 0)
                {
                    foreach (var folderChild in folderChildren)
                    {
                        var fileSubFolderList = GetSourceControlChildFileList(folderChild);
                        fileList.AddRange(fileSubFolderList);
                    }
                }

                // Each item's own files are included whether or not subfolders are scanned.
                var subList = item.Children.Where(x => x.IsFolder == false).Select(x => Path.GetExtension(x.Path).ToLowerInvariant()).Distinct().ToList();
                subList = subList.Except(blackListExtention).ToList();
                fileList.AddRange(subList);
            }
            // Distinct merges extensions repeated across items and levels. Empty strings, from
            // files without an extension, are removed.
            fileList = fileList.Distinct().ToList();
            fileList.RemoveAll(x => string.IsNullOrEmpty(x));
            return fileList;
        }

        /// <summary>
        /// Accumulator that GetFileList appends to. Callers assign a new list before each walk, so
        /// results from earlier scans do not carry over.
        /// </summary>
        public List<String> FileList { get; set; }
        /// <summary>
        /// Appends the distinct extensions of this folder to FileList, then recurses into
        /// subfolders. Extensions keep their original case; callers lowercase them. A folder that
        /// fails the access test, or throws, is skipped together with its whole subtree, and its
        /// sibling folders are still visited.
        /// </summary>
        void GetFileList(DirectoryInfo directory)
        {
            //Get file list
            try
            {
                if (this.HasAccessToFolder(directory.FullName))
                {
                    List<string> files = Directory.GetFiles(directory.FullName, "*.*").ToList().Select(x => Path.GetExtension(x)).Distinct().ToList();
                    FileList.AddRange(files);

                    //Get subdirectory recursively
                    DirectoryInfo[] subDirectories = directory.GetDirectories();
                    foreach (var subDirectory in subDirectories)
                    {
                        GetFileList(subDirectory);
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Access is judged by whether the folder's access-control list can be read. Only
        /// UnauthorizedAccessException yields false; other exceptions reach GetFileList's catch.
        /// </summary>
        private bool HasAccessToFolder(string folderPath)
        {
            try
            {
                DirectorySecurity directorySecurity = new DirectoryInfo(folderPath).GetAccessControl();
                // User can access the folder
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                // User does not have access to the folder
                return false;
            }
        }
        /// <summary>
        /// Exposes the final subfolder-scanning choice to the caller after the dialog closes.
        /// </summary>
        public bool IsSubFolder
        {
            get
            {
                return this.ScanSubFolder.IsChecked.Value;
            }
        }

        /// <summary>
        /// After OK this holds the checked masks joined by commas. Setting it before showing the
        /// dialog only pre-fills the text box.
        /// </summary>
        public String Mask
        {
            get
            {
                return MaskTb.Text;
            }
            set
            {
                MaskTb.Text = value;
            }
        }


        /// <summary>
        /// Toggling the check box rebuilds the list, and BindExtentionList carries over the checked
        /// rows.
        /// </summary>
        private void ScanSubFolder_Checked(object sender, RoutedEventArgs e)
        {
            using (new VECursorSelected(Cursors.Wait))
            {
                this.BindExtentionList();
            }
        }

        private void ScanSubFolder_Unchecked(object sender, RoutedEventArgs e)
        {
            using (new VECursorSelected(Cursors.Wait))
            {
                this.BindExtentionList();
            }
        }

        /// <summary>
        /// Enter commits the add-new row, using the same validation as btnAddMask_Click. Any other
        /// key clears the warning, so it disappears once the user edits the text.
        /// </summary>
        private void TextEdit_KeyUp(object sender, KeyEventArgs e)
        {
            var txtMask = sender as TextEdit;
            if (e.Key == Key.Enter)
            {
                var dfe = txtMask.DataContext as DirectoryFilterExtention;
                if (string.IsNullOrWhiteSpace(dfe.Mask))
                {
                    BaseEditHelper.SetValidationError(
                    txtMask,
                    new BaseValidationError(
                        "Please enter value",
                        null,
                        DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning));
                    return;
                }


                // A match means the mask is made only of the listed punctuation. For example, "."
                // or ".-" is rejected, while ".log" or "*.txt" passes.
                bool validMask = Regex.IsMatch(dfe.Mask.Trim(), @"^[\%\/\\\&\?\,\.\'\;\:\!\-]+$");
                if (validMask)
                {
                    BaseEditHelper.SetValidationError(
                        txtMask,
                        new BaseValidationError(
                            "Please enter valid extention",
                            null,
                            DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning));
                    return;
                }


                // The row being edited is itself in ExtentionList, so one match is expected. A
                // second match, for example an existing ".txt" when ".TXT" is typed, is a
                // duplicate.
                var mask = ExtentionList.Where(x => x.Mask.ToLowerInvariant() == dfe.Mask.ToLowerInvariant());
                if (mask != null && mask.Count() > 1)
                {
                    BaseEditHelper.SetValidationError(
                    txtMask,
                    new BaseValidationError(
                        "Mask already exist, please enter different value",
                        null,
                        DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning));
                    return;
                }


                // The row becomes an ordinary checked custom mask. A fresh add-new row goes on
                // top, so the user can keep adding.
                dfe.IsAddNew = false;
                dfe.IsAdded = true;
                dfe.IsChecked = true;
                ExtentionList.Insert(0, new DirectoryFilterExtention() { IsAddNew = true });

            }
            else
            {
                BaseEditHelper.SetValidationError(
                       txtMask,
                       null);

            }
        }

        /// <summary>
        /// Removes the first row whose mask matches the clicked row's mask, ignoring case. The ?.
        /// skips rows with no mask, such as the add-new row.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;
            var dfe = btn.DataContext as DirectoryFilterExtention;
            var mask = ExtentionList.FirstOrDefault(x => x.Mask?.ToLowerInvariant() == dfe.Mask.ToLowerInvariant());
            if (mask != null)
            {
                ExtentionList.Remove(mask);
            }
        }

        /// <summary>
        /// Requires at least one checked row. The masks are joined in list order with no spaces;
        /// for example, ".srw" and ".sru" become ".srw,.sru".
        /// </summary>
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            var selectedExt = ExtentionList.Where(x => x.IsChecked == true);
            if (selectedExt.Count() == 0)
            {
                MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_DirectoryFilter_AtLeastOne").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            string[] selected_extentinos = ExtentionList.Where(x => x.IsChecked == true).Select(x => x.Mask).ToArray();
            MaskTb.Text = String.Join(",", selected_extentinos);
            // Setting DialogResult needs the window to have been opened with ShowDialog. Only this
            // path sets it to true.
            this.DialogResult = true;
            this.Close();

        }

        /// <summary>
        /// Button counterpart of pressing Enter in TextEdit_KeyUp. The text box is looked up by the
        /// name "txtMask" in the button's parent StackPanel, so validation warnings attach to it.
        /// </summary>
        private void btnAddMask_Click(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;
            var txtMask = (sender as Button).Parent as StackPanel;
            var txtEdit = txtMask.FindName("txtMask") as TextEdit;
            var dfe = btn.DataContext as DirectoryFilterExtention;
            if (string.IsNullOrWhiteSpace(dfe.Mask))
            {
                BaseEditHelper.SetValidationError(
                txtEdit,
                new BaseValidationError(
                    "Please enter value",
                    null,
                    DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning));
                return;
            }

            bool validMask = Regex.IsMatch(dfe.Mask.Trim(), @"^[\%\/\\\&\?\,\.\'\;\:\!\-]+$");
            if (validMask)
            {
                BaseEditHelper.SetValidationError(
                    txtEdit,
                    new BaseValidationError(
                        "Please enter valid extention",
                        null,
                        DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning));
                return;
            }
            // As with Enter, a count above one means another row already holds this mask, ignoring
            // case.
            var mask = ExtentionList.Where(x => x.Mask.ToLowerInvariant() == dfe.Mask.ToLowerInvariant());
            if (mask != null && mask.Count() > 1)
            {
                BaseEditHelper.SetValidationError(
                txtEdit,
                new BaseValidationError(
                    "Mask already exist, please enter different value",
                    null,
                    DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning));
                return;
            }

            dfe.IsAddNew = false;
            dfe.IsAdded = true;
            dfe.IsChecked = true;
            ExtentionList.Insert(0, new DirectoryFilterExtention() { IsAddNew = true });
        }

        /// <summary>
        /// Closing without setting DialogResult makes ShowDialog return false, and MaskTb keeps
        /// whatever it held before.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }


    }
}
