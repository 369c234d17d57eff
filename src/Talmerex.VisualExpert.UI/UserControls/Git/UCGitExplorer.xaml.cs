/*
 * Lets the user pick items from a Git repository tree (SourceControlFileSource) into a target list
 * (SourceControlFileTarget), which GetSourceLocation wraps into a new VESourceCodeLocationGit.
 * When the control loads, it fetches the repository's root structure through
 * SourceCodeLocationGit. Expanding a tree node then explores that node's children on demand. Items
 * are added through the Add button or a double-click: folders first pass through a filter dialog,
 * files are added directly, and duplicates are refused with a message. Callers set
 * SourceCodeLocationGit and SelectedRepository before the control loads, and VersionSelected
 * before calling GetSourceLocation.
 */
using DevExpress.Xpf.Grid;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.Git;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.UserControls.File;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Talmerex.VisualExpert.UI.UserControls.Git
{

    public partial class UCGitExplorer : UserControl
    {
        /// <summary>
        /// Decides whether a picked item is already in the target list, for AddItem's duplicate
        /// checks.
        /// </summary>
        private SourceControlItemComparer sourceControlItemComparer;
        /// <summary>
        /// Must be non-null when GetSourceLocation runs with a location set, since its ToString is
        /// copied into the result.
        /// </summary>
        public Version VersionSelected { get; set; }
        /// <summary>
        /// Source of the connection, repository id and branch name copied by GetSourceLocation;
        /// also loads and explores the repository tree.
        /// </summary>
        private VESourceCodeLocationGit sourceCodeLocationGit;

        public VESourceCodeLocationGit SourceCodeLocationGit
        {
            get { return sourceCodeLocationGit; }
            set { sourceCodeLocationGit = value; }
        }

        /// <summary>
        /// Its Name becomes the location's name on load; while it is null, no tree is loaded.
        /// </summary>
        private VESourceControlItem selectedRepository;

        public VESourceControlItem SelectedRepository
        {
            get { return selectedRepository; }
            set { selectedRepository = value; }
        }

        /// <summary>
        /// Only tested for null: node expansion explores children only when a branch is set.
        /// </summary>
        private VESourceControlItem selectedBranch;

        public VESourceControlItem SelectedBranch
        {
            get { return selectedBranch; }
            set { selectedBranch = value; }
        }
        /// <summary>
        /// Langage à utiliser pour les informations de l'explorateur de projet
        /// </summary>
        public VELanguage VELanguageSelected { get; set; }
        /// <summary>
        /// Tree data; after loading it holds the single root item returned by
        /// GetRepositoryStructure.
        /// </summary>
        public ObservableCollection<VESourceControlItem> SourceControlFileSource { get; set; }

        /// <summary>
        /// Items picked for the location, shown in the grid and turned into entries by
        /// GetSourceLocation.
        /// </summary>
        public ObservableCollection<VESourceControlItem> SourceControlFileTarget { get; set; }
        /// <summary>
        /// Last mask confirmed in the folder filter dialog, passed back to the dialog as its
        /// starting value on the next add.
        /// </summary>
        public string Mask
        {
            get { return (string)GetValue(MaskProperty); }
            set { SetValue(MaskProperty, value); }
        }
        public static readonly DependencyProperty MaskProperty = DependencyProperty.Register("Mask", typeof(string), typeof(UCGitExplorer), new PropertyMetadata(null), new ValidateValueCallback(IsValidMask));
        /// <summary>
        /// Accepts every value, so any string or null can be assigned to Mask.
        /// </summary>
        public static bool IsValidMask(object value)
        {
            string mask = (string)value;
            return true;

        }

        /// <summary>
        /// DataContext is set to the control itself, so bindings resolve against these collections.
        /// Tree loading waits for the Loaded event, where the hosting wizard window can be looked
        /// up.
        /// </summary>
        public UCGitExplorer()
        {
            VELanguageSelected = VELanguage.VBNet;
            SourceControlFileSource = new ObservableCollection<VESourceControlItem>();
            SourceControlFileTarget = new ObservableCollection<VESourceControlItem>();
            DataContext = this;
            sourceControlItemComparer = new SourceControlItemComparer();
            InitializeComponent();
            Loaded += UCGitExplorer_Loaded;
        }

        /// <summary>
        /// Replaces the target list with the entries of an existing location, keeping their order.
        /// </summary>
        public void LoadSource(VESourceCodeLocationSourceControl source)
        {
            SourceControlFileTarget.Clear();
            source.Entries.ForEach(X => SourceControlFileTarget.Add(X));
        }

        /// <summary>
        /// Builds a new location from the current target entries, keeping the connection,
        /// repository id and branch of SourceCodeLocationGit, with the name fixed to "Undefine". It
        /// returns null when SourceCodeLocationGit is not set.
        /// </summary>
        public VESourceCodeLocationSourceControl GetSourceLocation()
        {
            // ToList makes a new list, so later edits to the grid's collection do not change the
            // returned location's entry list.
            List<VESourceControlItem> Entries = SourceControlFileTarget.ToList();
            VESourceCodeLocationGit location = null;
            if (SourceCodeLocationGit != null)
            {
                location = new VESourceCodeLocationGit("Undefine", SourceCodeLocationGit.SourceControlConnection, Entries, VELanguageSelected, SourceCodeLocationGit.RepositoryId, SourceCodeLocationGit.BranchName);

                location.VersionStr = VersionSelected.ToString();
            }
            return location;
        }

        /// <summary>
        /// Appends the items the current project records for the given location, without clearing
        /// the list or checking for duplicates; failures are only traced.
        /// </summary>
        public void LoadEditedFiles(VESourceCodeLocation location)
        {
            try
            {
                List<VESourceControlItem> Entries = WPFConsole.MainWindow.Controller.Engine.CurrentProject.GetAllSourceControlofSourceCodeLocation(location);

                Entries.ForEach(x => SourceControlFileTarget.Add(x));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Supprimer l'élément sélectionné
        /// </summary>
        public void RemoveItem()
        {
            // Removes the grid's focused row from the target list; with no focused row, the user
            // gets an error message instead.
            VESourceControlItem item = (VESourceControlItem)gridControlGit.GetFocusedRow();
            if (item == null)
                MessageBox.Show(TranslationManager.Instance.Translate("VEU_SelectItem").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            else
                SourceControlFileTarget.RemoveAt(SourceControlFileTarget.IndexOf(item));
        }

        /// <summary>
        /// Rebuilds the tree each time the control loads: clears the source, names the location
        /// after the selected repository, and fetches the repository structure while the wizard's
        /// wait indicator shows.
        /// </summary>
        private void UCGitExplorer_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                SourceControlFileSource.Clear();
                if (SelectedRepository != null && SourceCodeLocationGit != null)
                {
                    SourceCodeLocationGit.Name = SelectedRepository.Name;
                    // The wait indicator exists only on the project wizard window; hosted anywhere
                    // else, win is null and loading runs without it.
                    var win = Window.GetWindow(Parent) as CreateProjectWizardV2;
                    if (win != null)
                    {
                        win.ShowWaitIndicator(true);
                        win.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Getting_Components").ToString();
                    }
                    VESourceControlItem sources = SourceCodeLocationGit.GetRepositoryStructure();
                    SourceControlFileSource.Add(sources);
                    if (win != null)
                    {
                        win.ShowWaitIndicator(false);
                    }
                }

            }
            catch (Exception ex)
            {
                // Hides the indicator on failure too, so the wizard is not left behind it.
                var win = Window.GetWindow(Parent) as CreateProjectWizardV2;
                if (win != null)
                {
                    win.ShowWaitIndicator(false);
                }
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// The Add button and a tree double-click both lead to AddItem; exceptions are traced, not
        /// shown.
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

        private void GitFileSystemTLV_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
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

        /// <summary>
        /// Double-clicking a row in the target grid removes the focused row, like the Remove
        /// button.
        /// </summary>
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

        /// <summary>
        /// On Enter, when the typed text names an existing directory, walks the tree one path
        /// segment at a time, expanding each match, then checks and selects the last node reached.
        /// </summary>
        private void txtAddressBar_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // 1. On réagit uniquement à la touche "Entrée"
                if (e.Key == Key.Enter)
                {
                    using (new VECursorSelected(Cursors.Wait))
                    {
                        string path = (sender as TextBox)?.Text ?? string.Empty;

                        if (Directory.Exists(path))
                        {
                            DirectoryInfo dirInfo = new DirectoryInfo(path);

                            // For example, C:\src\app splits into "C:", "src" and "app";
                            // RemoveEmptyEntries drops the empty piece a trailing backslash would
                            // leave.
                            string[] parts = path.Split(new[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);

                            TreeListNode node = null;
                            int i = 0;
                            foreach (string part in parts)
                            {
                                if (i == 0)
                                {
                                    // The first segment is matched against root display names with
                                    // the backslash added back ("C:" against "C:\"); later
                                    // segments are matched by plain name within the previous node.
                                    node = GitFileSystemTLV.Nodes.FirstOrDefault(x => ((VEFileSystem)x.Content).DisplayName == part + "\\");
                                }
                                else
                                {
                                    node = node.Nodes.FirstOrDefault(x => ((VEFileSystem)x.Content).DisplayName == part);
                                }
                                if (node != null)
                                {
                                    node.IsExpanded = true;
                                }
                                i++;
                            }
                            if (node != null)
                                node.IsChecked = true;
                            treeListControlGit.SelectedItems = new List<object>() { node.Content };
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
        /// Clears both the tree and the picked list, then returns focus to the tree.
        /// </summary>
        private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                SourceControlFileSource.Clear();
                SourceControlFileTarget.Clear();
                treeListControlGit.Focus();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Takes the tree's selected rows and fully explores each one. Folders are then added after
        /// a filter dialog and files directly; an item already present according to
        /// sourceControlItemComparer is not added again and raises an information message.
        /// </summary>
        private void AddItem()
        {
            IList selectedItems = GitFileSystemTLV.SelectedRows;

            List<VESourceControlItem> fileSystemItems = selectedItems.OfType<VESourceControlItem>().ToList();
            List<VESourceControlItem> fileSystemItemsFolders = fileSystemItems.FindAll(X => X.IsFolder).Cast<VESourceControlItem>().ToList();
            foreach (VESourceControlItem vefile in fileSystemItems)
            {
                // Explores every selected item, files included, before the dialog opens;
                // cancelling the dialog does not undo this.
                SourceCodeLocationGit.ExploreAllChild(vefile);
            }
            // Folders are added only when the dialog returns true; cancelling drops the selected
            // folders, but selected files are still added below.
            if (0 < fileSystemItemsFolders.Count)
            {
                // Affichage d'une fenêtre pour choisir les filtres à appliquer
                DirectoryFilterWindow foldersWindows = new DirectoryFilterWindow();
                foldersWindows.VELanguageSelected = VELanguageSelected;
                foldersWindows.Mask = Mask;
                foldersWindows.SelectedSourceControlFolders = fileSystemItemsFolders;
                //Paramétrage de la fenêtre modale sur la fenêtre principale
                foldersWindows.Owner = Window.GetWindow(this);

                //si la fenêtre est validée
                if (foldersWindows.ShowDialog() == true)
                {
                    // Application du masque selectionné et du filtre sur les sous dossiers
                    fileSystemItemsFolders.ForEach(X =>
                    {
                        // Every selected folder gets the same mask and subfolder flag from the
                        // dialog.
                        X.Mask = foldersWindows.Mask;
                        X.ScanSubFolder = foldersWindows.IsSubFolder;
                    });

                    //Ajout des items de type dossiers
                    Mask = foldersWindows.Mask;
                    foreach (VESourceControlItem vefolder in fileSystemItemsFolders)
                    {
                        // One message is shown for each duplicate, so several already-present
                        // folders produce several message boxes.
                        if (!SourceControlFileTarget.Contains(vefolder, sourceControlItemComparer))
                        {
                            SourceControlFileTarget.Add(vefolder);
                        }
                        else
                        {
                            MessageBox.Show(TranslationManager.Instance.Translate("VEU_SourceCodeWarning").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                        }
                    }
                }
            }
            //parcours des items fichiers
            foreach (VESourceControlItem file in fileSystemItems)
            {
                //si l’élément de arborescence est un fichier
                if (!file.IsFolder)
                {
                    //Application du masque à tous les fichiers
                    file.Mask = ".*";

                    //si la liste des fichiers à localiser ne contient pas les fichiers sélectionnés
                    if (!SourceControlFileTarget.Contains(file, sourceControlItemComparer))
                    {
                        //on les ajoutes
                        SourceControlFileTarget.Add(file);
                    }
                    else
                    {
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_SourceCodeWarning").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the advanced settings dialog modally for the grid's selected item and does nothing
        /// when none is selected; the dialog receives the object held in the target list itself.
        /// </summary>
        private void btnAdvanceSetting_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (gridControlGit.SelectedItem != null)
                {
                    VESourceControlItem vesourcecontrolItem = (VESourceControlItem)gridControlGit.SelectedItem;
                    FileSystemAdvancedSettings window = new FileSystemAdvancedSettings(vesourcecontrolItem);
                    window.Owner = Window.GetWindow(this);
                    window.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Loads one level ahead: when a node expands, each of its child nodes is explored on
        /// demand while the wizard's wait indicator shows. Children are explored only when
        /// SelectedBranch and SourceCodeLocationGit are both set.
        /// </summary>
        private void GitFileSystemTLV_NodeExpanding(object sender, DevExpress.Xpf.Grid.TreeList.TreeListNodeAllowEventArgs e)
        {
            try
            {
                var win = Window.GetWindow(Parent) as CreateProjectWizardV2;
                if (win != null)
                {
                    win.ShowWaitIndicator(true);
                    win.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Getting_Components").ToString();
                }
                if (SelectedBranch != null && SourceCodeLocationGit != null)
                {
                    foreach (TreeListNode node in e.Node.Nodes)
                    {
                        // Content that is not a VESourceControlItem becomes null here, and that
                        // null is passed on to ExploreOnDemand.
                        var cEntry = node.Content as VESourceControlItem;

                        SourceCodeLocationGit.ExploreOnDemand(cEntry);
                    }
                }
                if (win != null)
                {
                    win.ShowWaitIndicator(false);
                }
            }
            catch (Exception ex)
            {
                // Hides the indicator when exploring fails, as the Loaded handler does.
                var win = Window.GetWindow(Parent) as CreateProjectWizardV2;
                if (win != null)
                {
                    win.ShowWaitIndicator(false);
                }
                VETraceHelper.WriteException(ex);
            }
        }

    }
}
