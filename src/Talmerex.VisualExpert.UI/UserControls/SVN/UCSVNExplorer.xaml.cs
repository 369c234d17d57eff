/*
 * Lets a user pick SVN repository folders and files for a source code location. When the control
 * loads, the repository tree goes into SourceControlFileSource. Chosen items are copied into
 * SourceControlFileTarget, which GetSourceLocation packs into a new location. Adding first walks
 * each selected item's children through the SVN location. It then asks for a mask and subfolder
 * option for folders in a modal dialog, gives plain files a match-all mask, and reports items the
 * comparer sees as duplicates instead of adding them. The volatile loadingSVNStructure flag is
 * shared by the load, node expansion and child exploration: a fetch that finds it set is skipped,
 * and each fetch shows and hides the host wizard's wait indicator.
 */
using DevExpress.Xpf.Grid;
using Microsoft.Win32;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.SVN;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.UserControls.File;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Talmerex.VisualExpert.UI.UserControls.SVN
{
    /// <summary>
    /// Interaction logic for UCSVNExplorer.xaml
    /// </summary>
    public partial class UCSVNExplorer : UserControl
    {
        /// <summary>
        /// Decides when two items count as the same entry; AddItem uses it with Contains so a
        /// repeated selection is reported instead of added twice.
        /// </summary>
        private SourceControlItemComparer sourceControlItemComparer;
        /// <summary>
        /// The wizard hosting this control, looked up again from the parent window before each SVN
        /// fetch; it is null when the control sits in another window, and the guarded indicator
        /// calls are then skipped.
        /// </summary>
        private CreateProjectWizardV2 createProjectWizard;
        /// <summary>
        /// Repository connection for this control; when it is null, loading, expansion and
        /// exploration do nothing and GetSourceLocation returns null.
        /// </summary>
        private VESourceCodeLocationSVN sourceCodeLocationSVN;
        /// <summary>
        /// Registered with no metadata, so Mask is null until it is set from outside or by an
        /// accepted folder dialog in AddItem; IsValidMask is its validation callback.
        /// </summary>
        public static readonly DependencyProperty MaskProperty =
            DependencyProperty.Register("Mask", typeof(string), typeof(UCSVNExplorer),
            null, IsValidMask);

        public VESourceCodeLocationSVN SourceCodeLocationSVN { get => sourceCodeLocationSVN; set => sourceCodeLocationSVN = value; }

        /// <summary>
        /// Written into VersionStr by GetSourceLocation, so it must be non-null whenever a location
        /// is built there, because ToString is called on it.
        /// </summary>
        public System.Version VersionSelected { get; set; }

        public VELanguage VELanguageSelected { get; set; }

        /// <summary>
        /// Root list for the repository tree view; Loaded clears it and adds at most one item, the
        /// repository root.
        /// </summary>
        public ObservableCollection<VESourceControlItem> SourceControlFileSource { get; set; }

        /// <summary>
        /// Items chosen for the location; adding, removing, LoadSource, LoadEditedFiles and
        /// GetSourceLocation all work on this one list.
        /// </summary>
        public ObservableCollection<VESourceControlItem> SourceControlFileTarget { get; set; }

        public string Mask
        {
            get { return (string)GetValue(MaskProperty); }
            set { SetValue(MaskProperty, value); }
        }

        public static bool IsValidMask(object value)
        {
            string sourceCodeLocation = (string)value;
            return true;
        }

        /// <summary>
        /// The application's main window, or null if it is not a WPFConsole.MainWindow; the fetch
        /// handlers look it up again when null, and the loading task marshals UI work through its
        /// Dispatcher.
        /// </summary>
        public WPFConsole.MainWindow Controller { get; private set; }

        public UCSVNExplorer()
        {
            VELanguageSelected = VELanguage.Unknown;
            SourceControlFileSource = new ObservableCollection<VESourceControlItem>();
            SourceControlFileTarget = new ObservableCollection<VESourceControlItem>();
            // DataContext is set to the control itself before InitializeComponent, so the XAML
            // bindings resolve against these collections and properties.
            DataContext = this;
            sourceControlItemComparer = new SourceControlItemComparer();
            InitializeComponent();
            Controller = Application.Current.MainWindow as WPFConsole.MainWindow;
            // The tree is loaded on Loaded rather than here, because the constructor does not set
            // SourceCodeLocationSVN and Window.GetWindow needs the control to be placed in a
            // window.
            Loaded += UCSVNExplorer_Loaded;
        }

        /// <summary>
        /// Replaces the chosen list with the entries of the given location; nothing is checked for
        /// duplicates here.
        /// </summary>
        public void LoadSource(VESourceCodeLocationSourceControl source)
        {
            SourceControlFileTarget.Clear();
            source.Entries.ForEach(X => SourceControlFileTarget.Add(X));
        }

        /// <summary>
        /// Builds a new SVN location from the chosen items, reusing the connection of
        /// SourceCodeLocationSVN and the selected language. It returns null when no SVN location is
        /// set. ToList copies the list, not the items, so later grid changes do not alter the
        /// returned entries list.
        /// </summary>
        public VESourceCodeLocationSourceControl GetSourceLocation()
        {
            List<VESourceControlItem> setOfSourceControlItems = SourceControlFileTarget.ToList();
            VESourceCodeLocationSVN vesourceCodeLocationSVN = null;
            if (SourceCodeLocationSVN != null)
                vesourceCodeLocationSVN = new VESourceCodeLocationSVN("Undefine", SourceCodeLocationSVN.SourceControlConnection, setOfSourceControlItems, VELanguageSelected)
                {
                    VersionStr = VersionSelected.ToString()
                };
            return vesourceCodeLocationSVN;
        }

        /// <summary>
        /// Appends the items the current project already stores for the location, without clearing
        /// the list or checking duplicates; a failure is only traced and keeps whatever was added
        /// before it.
        /// </summary>
        public void LoadEditedFiles(VESourceCodeLocation location)
        {
            try
            {
                var editedFiles = WPFConsole.MainWindow.Controller.Engine.CurrentProject.GetAllSourceControlofSourceCodeLocation(location);
                editedFiles.ForEach(x => SourceControlFileTarget.Add(x));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Removes the grid's focused row from the chosen list, or shows an error box when no row
        /// is focused. IndexOf uses the item's default equality, not the comparer, so an object
        /// missing from the list gives -1 and RemoveAt throws; the calling handlers trace that.
        /// </summary>
        public void RemoveItem()
        {
            VESourceControlItem selectedItem = (VESourceControlItem)gridControlSVN.GetFocusedRow();
            if (selectedItem == null)
            {
                MessageBox.Show(TranslationManager.Instance.Translate("VEU_SelectItem").ToString(),
                 TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            SourceControlFileTarget.RemoveAt(SourceControlFileTarget.IndexOf(selectedItem));
        }

        /// <summary>
        /// Loads the repository root into the source tree each time the control is loaded, unless a
        /// fetch is already under way.
        /// </summary>
        private void UCSVNExplorer_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                createProjectWizard = Window.GetWindow(Parent) as CreateProjectWizardV2;
                // The tree is cleared before the busy check, so a Loaded raised during a running
                // fetch empties the view and leaves the running task to add the root.
                SourceControlFileSource.Clear();
                if (SourceCodeLocationSVN != null)
                {
                    if (Controller == null)
                    {
                        Controller = Application.Current.MainWindow as WPFConsole.MainWindow;
                    }
                    if (loadingSVNStructure)
                    {
                        return;
                    }

                    // The repository tree is fetched on a worker task so the wizard stays
                    // responsive while the wait indicator shows. Every UI change from this task
                    // goes through Controller.Dispatcher.Invoke, because the collections and
                    // wizard are bound to WPF controls.
                    // The flag is set on the UI thread before StartNew, so a second Loaded event
                    // or an expansion raised before the task starts sees the load as running.
                    loadingSVNStructure = true;
                    Task.Factory.StartNew(() =>
                    {
                        try
                        {
                            Controller.Dispatcher.Invoke(() =>
                            {
                                createProjectWizard.SplashScreenViewModel.WaitIndicatorMessage
                                          = TranslationManager.Instance.Translate("VEU_LoadingSVNStructure").ToString();
                                createProjectWizard.ShowWaitIndicator(true);
                            });
                            // Fetched on the worker thread, outside any Dispatcher call, so the UI
                            // keeps processing while SVN answers.
                            VESourceControlItem repositoryItem = SourceCodeLocationSVN.GetRepositoryStructureV2();
                            if (repositoryItem != null)
                            {
                                Controller.Dispatcher.Invoke(() =>
                                {
                                    SourceControlFileSource.Add(repositoryItem);
                                });
                            }
                            // The indicator is hidden whether or not a root was returned.
                            Controller.Dispatcher.Invoke(() =>
                            {
                                createProjectWizard.ShowWaitIndicator(false);
                            });
                        }
                        catch (Exception ex)
                        {
                            // An exception thrown inside the task is not caught by the outer try,
                            // which only covers scheduling the task, so it is handled here.
                            VETraceHelper.WriteException(ex);
                            var wizard = createProjectWizard;
                            if (wizard != null)
                            {
                                Controller?.Dispatcher.Invoke(() =>
                                {
                                    wizard.ShowWaitIndicator(false);
                                });
                            }
                        }
                        finally
                        {
                            // Runs on the worker thread; the field is volatile, so later checks on
                            // the UI thread see the reset.
                            loadingSVNStructure = false;
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Each handler below wraps its action so that any exception is traced instead of reaching
        /// the dispatcher.
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                AddItem();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                RemoveItem();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Double-clicking a repository row adds the selection, and double-clicking a chosen row in
        /// tableView1 removes it, the same as the two buttons.
        /// </summary>
        private void SVNFileSystemTLV_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            try
            {
                AddItem();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void tableView1_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            try
            {
                RemoveItem();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void txtAddressBar_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Enter)
                {
                    using (VECursorSelected waitCursor = new VECursorSelected(Cursors.Wait))
                    {
                        string uri = string.Empty;
                        if (System.IO.Directory.Exists(uri))
                        {
                            DirectoryInfo directoryInfo = new DirectoryInfo(uri);

                            string[] parts = uri.Split(new string[] { "\\" }
                            , StringSplitOptions.RemoveEmptyEntries);
                            TreeListNode treeListNode = null;
                            int i = 0;
                            foreach (string part in parts)
                            {
                                if (i == 0)
                                {
                                    treeListNode = SVNFileSystemTLV.Nodes.FirstOrDefault(x => ((VEFileSystem)x.Content).DisplayName == part + @"\");
                                }
                                else
                                {
                                    treeListNode = treeListNode.Nodes.FirstOrDefault(x => ((VEFileSystem)x.Content).DisplayName == part);
                                }
                                if (treeListNode != null)
                                {
                                    treeListNode.IsExpanded = true;
                                }
                                i++;
                            }
                            if (treeListNode != null)
                                treeListNode.IsChecked = true;
                            treeListControlSVN.SelectedItems = new List<object>() { treeListNode.Content };
                        }
                    }
                }
                e.Handled = true;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Clears both the tree and the chosen items and returns focus to the tree; the repository
        /// root comes back only on the next Loaded.
        /// </summary>
        private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                SourceControlFileSource.Clear();
                SourceControlFileTarget.Clear();
                treeListControlSVN.Focus();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Adds the tree's selected rows to the chosen list. Every selected item is first explored
        /// in full through the SVN location. Then all folders go through one filter dialog, and
        /// plain files are added directly.
        /// </summary>
        private void AddItem()
        {
            IList selectedRows = SVNFileSystemTLV.SelectedRows;
            // OfType drops rows that are not VESourceControlItem; the rest must also be
            // VESVNSourceControlItem for the cast passed to ExploreAllChild.
            var transffer = selectedRows.OfType<VESourceControlItem>().ToList();
            var foldersSelected = transffer.FindAll(X => X.IsFolder == true).Cast<VESourceControlItem>().ToList();

            foreach (var item in transffer)
            {
                // While a fetch is running, ExploreAllChild returns at once, so the item is still
                // added below without its children explored.
                ExploreAllChild((VESVNSourceControlItem)item);
            }

            // One dialog covers all selected folders; if it is cancelled, no folder is added and
            // Mask keeps its value, while the loop below still adds the selected files.
            if (0 < foldersSelected.Count)
            {
                DirectoryFilterWindow foldersWindows = new DirectoryFilterWindow();
                foldersWindows.VELanguageSelected = VELanguageSelected;
                foldersWindows.Mask = Mask;
                foldersWindows.SelectedSourceControlFolders = foldersSelected;
                foldersWindows.Owner = Window.GetWindow(this);
                bool? resultDialog = foldersWindows.ShowDialog();
                if (resultDialog == true)
                {
                    // Example: entering a mask with subfolders checked sets that mask and
                    // ScanSubFolder true on every selected folder, and Mask keeps it as the
                    // starting value of the next dialog.
                    foldersSelected.ForEach(X => { X.Mask = foldersWindows.Mask; X.ScanSubFolder = foldersWindows.IsSubFolder; });
                    Mask = foldersWindows.Mask;
                    foreach (var item in foldersSelected)
                    {
                        if (!SourceControlFileTarget.Contains(item, sourceControlItemComparer))
                        {
                            SourceControlFileTarget.Add(item);
                        }
                        else
                        {
                            // A box is shown for each duplicate, so selecting three folders
                            // already in the list shows three boxes.
                            MessageBox.Show(TranslationManager.Instance.Translate("VEU_SourceCodeWarning").ToString(),
                                TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                        }
                    }
                }
            }

            foreach (var item in transffer)
            {
                if (!item.IsFolder)
                {
                    // Files take the fixed match-all pattern instead of a dialog mask; it is set
                    // even when the item then turns out to be a duplicate.
                    item.Mask = @".*";
                    if (!SourceControlFileTarget.Contains(item, sourceControlItemComparer))
                    {
                        SourceControlFileTarget.Add(item);
                    }
                    else
                    {
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_SourceCodeWarning").ToString(),
                            TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Busy flag shared by Loaded, node expansion and ExploreAllChild; each of them checks it
        /// on the UI thread and returns without fetching when it is set.
        /// </summary>
        private volatile bool loadingSVNStructure = false;

        /// <summary>
        /// Before a tree node expands, loads each child of that node through ExploreOnDemand while
        /// the wait indicator shows.
        /// </summary>
        private void SVNFileSystemTLV_NodeExpanding(object sender, DevExpress.Xpf.Grid.TreeList.TreeListNodeAllowEventArgs e)
        {
            //make the window busy
            try
            {
                createProjectWizard = Window.GetWindow(Parent) as CreateProjectWizardV2;
                if (SourceCodeLocationSVN != null)
                {
                    if (Controller == null)
                    {
                        Controller = Application.Current.MainWindow as WPFConsole.MainWindow;
                    }
                    if (loadingSVNStructure)
                    {
                        return;
                    }
                    if (createProjectWizard != null)
                    {
                        createProjectWizard.ShowWaitIndicator(true);
                        createProjectWizard.SplashScreenViewModel.WaitIndicatorMessage
                            = TranslationManager.Instance.Translate("VEU_Getting_Components").ToString();
                    }
                    Thread.Sleep(500);
                    loadingSVNStructure = true;
                    // Invoke from the UI thread waits for the queued delegate, so exploration has
                    // finished before the indicator is hidden and the flag is reset below.
                    Dispatcher.Invoke(() =>
                    {
                        if (SourceCodeLocationSVN != null)
                        {
                            foreach (var item in e.Node.Nodes)
                            {
                                VESVNSourceControlItem content = item.Content as VESVNSourceControlItem;
                                SourceCodeLocationSVN.ExploreOnDemand(content);
                            }
                        }
                    }, DispatcherPriority.Background);
                    if (createProjectWizard != null)
                    {
                        createProjectWizard.ShowWaitIndicator(false);
                    }
                    loadingSVNStructure = false;
                }
               
            }
            catch (Exception ex)
            {
                // The wait indicator is hidden again on failure, and the busy flag is reset so
                // later expansions, adds and loads still run.
                loadingSVNStructure = false;
                // The wizard is read again into a local of the same name, so the indicator is
                // hidden even when the failure came before the field was assigned.
                var createProjectWizard = Window.GetWindow(Parent) as CreateProjectWizardV2;
                if (createProjectWizard != null)
                {
                    createProjectWizard.ShowWaitIndicator(false);
                }
                VETraceHelper.WriteException(ex);
            }
        }


        /// <summary>
        /// Explores the whole subtree under one item through the SVN location, using the same busy
        /// flag and wait indicator as node expansion; AddItem calls it for each selected item.
        /// </summary>
        private void ExploreAllChild(VESVNSourceControlItem svnSourceControlItem)
        {
            //make the window busy
            try
            {
                createProjectWizard = Window.GetWindow(Parent) as CreateProjectWizardV2;
                if (SourceCodeLocationSVN != null)
                {
                    if (Controller == null)
                    {
                        Controller = Application.Current.MainWindow as WPFConsole.MainWindow;
                    }
                    if (loadingSVNStructure)
                    {
                        return;
                    }
                    if (createProjectWizard != null)
                    {
                        createProjectWizard.ShowWaitIndicator(true);
                        createProjectWizard.SplashScreenViewModel.WaitIndicatorMessage
                            = TranslationManager.Instance.Translate("VEU_Getting_Components").ToString();
                    }
                    Thread.Sleep(500);


                    loadingSVNStructure = true;
                    Dispatcher.Invoke(() =>
                    {
                        if (SourceCodeLocationSVN != null)
                        {
                            SourceCodeLocationSVN.ExploreAllChild(svnSourceControlItem);
                        }
                    }, DispatcherPriority.Background);
                    if (createProjectWizard != null)
                    {
                        createProjectWizard.ShowWaitIndicator(false);
                    }
                    loadingSVNStructure = false;
                }
            }
            catch (Exception ex)
            {
                // The flag is reset first, so a failed exploration does not block later loads and
                // expansions.
                loadingSVNStructure = false;
                var createProjectWizard = Window.GetWindow(Parent) as CreateProjectWizardV2;
                if (createProjectWizard != null)
                {
                    createProjectWizard.ShowWaitIndicator(false);
                }
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Opens the advanced settings dialog for the grid's selected item, owned by this control's
        /// window; nothing happens when no item is selected. It reads SelectedItem, while
        /// RemoveItem uses the focused row.
        /// </summary>
        private void btnAdvSettings_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (gridControlSVN.SelectedItem != null)
                {
                    VESourceControlItem svnsourceControlItem = (VESourceControlItem)gridControlSVN.SelectedItem;

                    FileSystemAdvancedSettings advancedSettingsWindow = new FileSystemAdvancedSettings(svnsourceControlItem);

                    advancedSettingsWindow.Owner = Window.GetWindow(this);
                    advancedSettingsWindow.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
