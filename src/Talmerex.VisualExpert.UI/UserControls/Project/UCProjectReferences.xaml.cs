/*
 * A WPF user control that lists the project's source code locations in a DevExpress tree list,
 * with each location's references shown as child rows, and lets the user add or delete references
 * through two commands. Refresh reloads Applications from Engine.CurrentProject and expands every
 * node. It runs when the grid becomes visible and after each add or delete. To add a reference,
 * the control builds a list of active locations, removes the selected one and any that would close
 * a reference loop, and asks the user to pick one of the rest in a dialog. The two classes at the
 * end supply the child rows and choose a row template by row type.
 */
using DevExpress.Xpf.Diagram;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls.Project
{
    /// <summary>
    /// Logique d'interaction pour UCProjectReferences.xaml
    /// </summary>
    public partial class UCProjectReferences : UserControl, INotifyPropertyChanged
    {
        #region Attributes

        /// <summary>
        /// List of sourceCode Locations
        /// </summary>
        List<VESourceCodeLocation> apps = new List<VESourceCodeLocation>();

        /// <summary>
        /// Constructor
        /// </summary>
        public UCProjectReferences()
        {
            // The commands and the collection are created before the DataContext is set and the
            // XAML is loaded, so the bindings find them already in place. Add is enabled only for
            // an active selected location, and Delete only for a selected reference row.
            this.AddSourceCodeLocationRefCMD = new DelegateCommand(AddSourceCodeRef, HasSourceCodeLocationSelected);
            this.DeleteSourceCodeLocationRefCMD = new DelegateCommand(DeleteSourceCodeRef, HasSourceCodeLocationRefSelected);
            this.Applications = new ObservableCollection<VESourceCodeLocation>();
            // The control is its own DataContext, so the XAML binds directly to Applications and
            // to the two commands.
            this.DataContext = this;
            InitializeComponent();
        }

        #endregion Attributes

        #region Properties

        /// <summary>
        /// Engine
        /// </summary>
        internal Engine.VEEngine Engine { get; set; }

        /// <summary>
        /// Convert the command CanExecute in Boolean
        /// </summary>
        private bool HasSourceCodeLocationSelected()
        {
            // With no location row selected, the add command is unavailable. Otherwise the
            // location's IsActive flag decides.
            if (null == VESourceCodeSelected)
                return false;
            // Returns True if the item is active
            return VESourceCodeSelected.IsActive;
        }

        private bool HasSourceCodeLocationRefSelected()
        {
            if (null == VESourceCodeRefSelected)
                return false;
            return true;
        }
        #endregion Properties

        #region Methods

        private void AddSourceCodeRef()
        {
            try
            {
                // The shared apps field is rebuilt on each call and then pruned in place by
                // RemoveCyclicRef. It must be filled before that call runs.
                apps = Engine.CurrentProject.GetAllSourceCodeLocations().Where(app => app.IsActive).ToList();
                // SingleOrDefault throws if two active locations share an Id. The catch below then
                // logs the error and shows it.
                VESourceCodeLocation sourceCode = apps.SingleOrDefault(X => X.Id == VESourceCodeSelected.Id);
                if (sourceCode != null)
                {
                    apps.Remove(sourceCode);
                }
                // Example: with stored references B→A and C→B, selecting A removes B and C,
                // because a reference from A to either would form a loop. Locations that A already
                // references are removed too.
                this.RemoveCyclicRef(VESourceCodeSelected.Id);
                // If no candidate is left, the cyclic-reference warning is shown. This also
                // happens when the selected location is the only active one.
                if (apps.Count > 0)
                {
                    ApplicationSelectionWindow appselectionwindow = new ApplicationSelectionWindow();
                    appselectionwindow.Load(apps);
                    // ShowDialog returns a nullable bool. Closing or cancelling the dialog leaves
                    // the project unchanged.
                    if (appselectionwindow.ShowDialog() == true)
                    {
                        VESourceCodeLocation selectedSourceCode = appselectionwindow.SourceCodeSelected;

                        // The selected location is passed first and the picked candidate second,
                        // the same order the cycle check assumes (source, then target).
                        Engine.CurrentProject.AddSourceCodeLocationRef(VESourceCodeSelected, selectedSourceCode);
                        ProjectConfiguration.IsSourceCodeChanged = true;
                        Refresh();
                    }
                }
                else
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_CyclicRef").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            catch (Exception e)
            {
                MainWindow.Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorAddRef").ToString(), e);
                MessageBox.Show(TranslationManager.Instance.Translate("VEU_ErrorAddRef").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Uses the Id of the location that will hold the new reference. The stored references are
        /// loaded once and passed to the recursion so they are not fetched again. If an exception
        /// occurs, it is shown but not logged, and AddSourceCodeRef goes on with apps only partly
        /// pruned.
        /// </summary>
        private void RemoveCyclicRef(int id)
        {
            try
            {
                List<Engine.ADO.SourceCodeLocationRef> sourceCodeRefList = Engine.CurrentProject.GetAllSourceCodeLocationRef().ToList();
                IEnumerable<Engine.ADO.SourceCodeLocationRef> sourceCodeRef = sourceCodeRefList.Where(i => i.TargetId == id);
                if (sourceCodeRef.Count() > 0)
                {
                    foreach (var refId in sourceCodeRef)
                    {
                        // List.Remove with null returns false and does nothing, so a source that
                        // is not among the active candidates is skipped without error.
                        apps.Remove(apps.SingleOrDefault(X => X.Id == refId.SourceId));
                        // Follows the chain upward, so indirect referencers are removed as well as
                        // direct ones.
                        RemoveReferencingLocations(refId.SourceId, sourceCodeRefList);
                    }
                }
                // The second pass removes only the direct targets of id. This keeps an existing
                // reference from being offered again.
                IEnumerable<Engine.ADO.SourceCodeLocationRef> targetSource = sourceCodeRefList.Where(i => i.SourceId == id);
                if (targetSource.Count() > 0)
                {
                    foreach (var sourceId in targetSource)
                    {
                        if (apps.Exists(a => a.Id == sourceId.TargetId))
                            apps.Remove(apps.SingleOrDefault(a => a.Id == sourceId.TargetId));
                    }
                }
            }
            catch (Exception)
            {

                MessageBox.Show(TranslationManager.Instance.Translate("VEU_ErrorRemoveCycRef").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Removes every location that references id, then repeats for each of those sources. For
        /// B→A and C→B with id A, it removes B, recurses to B and removes C, then recurses to C and
        /// finds nothing. The recursion ends at a location that nothing references, so it assumes
        /// the stored references hold no loop.
        /// </summary>
        private void RemoveReferencingLocations(int id, List<Engine.ADO.SourceCodeLocationRef> sourceCodeRefList)
        {
            foreach (var refId in sourceCodeRefList.Where(i => i.TargetId == id))
            {
                apps.Remove(apps.SingleOrDefault(X => X.Id == refId.SourceId));
                RemoveReferencingLocations(refId.SourceId, sourceCodeRefList);
            }
        }

        private void DeleteSourceCodeRef()
        {
            try
            {
                // After deleting, the change flag is set and the tree is reloaded so the removed
                // child row disappears.
                Engine.CurrentProject.DeleteApplicationRef(VESourceCodeRefSelected);
                ProjectConfiguration.IsSourceCodeChanged = true;
                Refresh();
            }
            catch (Exception e)
            {
                MainWindow.Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorRemoveRef").ToString(), e);
                MessageBox.Show(TranslationManager.Instance.Translate("VEU_ErrorRemoveRef").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Refresh reference and contents 
        /// </summary>
        public void Refresh()
        {
            try
            {
                // The exception is caught by this method's own catch, so a missing engine is only
                // logged and the tree keeps its old rows.
                if (null == Engine)
                {
                    throw new InvalidOperationException(TranslationManager.Instance.Translate("VEU_EngineNull").ToString());
                }
                // The as cast gives null when the returned collection is not a List. The loop then
                // throws, and the error is logged.
                List<VESourceCodeLocation> sourceCodeList = Engine.CurrentProject.GetAllSourceCodeLocations() as List<VESourceCodeLocation>;

                // The same ObservableCollection instance is cleared and refilled, so the bound
                // tree follows the change without being rebound.
                Applications.Clear();
                foreach (VESourceCodeLocation app in sourceCodeList)
                {
                    Applications.Add(app);  
                }
                // Expanding every node makes each location's reference rows visible right after a
                // reload.
                ProjectTreeListView.ExpandAllNodes();
            }
            catch (Exception e)
            {
                MainWindow.Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorRefreshRef").ToString(), e);
            }
        }

        #endregion Methods

        #region Public members

        #region Properties

        /// <summary>
        /// Return the first VESourceCode selected in the ProjectTreeView
        /// </summary>
        public VESourceCodeLocation VESourceCodeSelected
        {
            get
            {
                // Selected rows are checked in order, and the first one that is a location is
                // returned. With a mixed selection, the reference property below finds its own
                // type in the same list. With nothing selected, the result is null.
                System.Collections.IList selectedRows = ProjectTreeListView.SelectedRows;
                if (selectedRows.Count > 0)
                {
                    foreach (object o in selectedRows)
                    {
                        if (o is VESourceCodeLocation)
                        {
                            return (VESourceCodeLocation)o;
                        }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Return the first VESourceCodeRef selected in the ProjectTreeView
        /// </summary>
        public VESourceCodeLocationRef VESourceCodeRefSelected
        {
            get
            {
                // Same scan as VESourceCodeSelected, but it matches reference rows. This null
                // result is what disables the delete command.
                System.Collections.IList selectedRows = ProjectTreeListView.SelectedRows;
                if (selectedRows.Count > 0)
                {
                    foreach (object o in selectedRows)
                    {
                        if (o is VESourceCodeLocationRef)
                        {
                            return (VESourceCodeLocationRef)o;
                        }
                    }
                }
                return null;
            }
        }

        #endregion Properties

        /// <summary>
        /// Collections of applications
        /// </summary>
        public ObservableCollection<VESourceCodeLocation> Applications { get; set; }


        private void ProjectTreeListView_Drop(object sender, DragEventArgs e)
        {
            // Nothing to do
        }

        private void ProjectTreeListView_DragEnter(object sender, DragEventArgs e)
        {
            // Nothing to do
        }

        #region Commands

        /// <summary>
        /// Command triggered when user wants to add an application ref
        /// </summary>
        public DelegateCommand AddSourceCodeLocationRefCMD { get; set; }

        /// <summary>
        /// Command triggered when user wants to delete an application ref
        /// </summary>
        public DelegateCommand DeleteSourceCodeLocationRefCMD { get; set; }

        #endregion Commands

        #endregion Public members
        private void ProjectTreeListView_SelectionChanged(object sender, TreeListSelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Only edits on location rows are saved to the project, and they are saved right away.
        /// Edits on reference rows are not saved here.
        /// </summary>
        private void ProjectTreeListView_CellValueChanged(object sender, TreeListCellValueChangedEventArgs e)
        {
            // on édite un sourceCode (ie un nouveau paramètre ou un code file)
            if ((e.Node.Content as VESourceCodeLocation) != null)
            {
                VESourceCodeLocation selectedSourceCode = e.Node.Content as VESourceCodeLocation;
                Engine.CurrentProject.SaveSourceCodeLocation(selectedSourceCode);

            }
        }
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Reloads each time the grid becomes visible, so changes made elsewhere appear. Going
        /// hidden does nothing.
        /// </summary>
        private void Grid_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                if ((bool)e.NewValue)
                    this.Refresh();
            }
            catch (Exception )
            {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }

    public class VEProjectRefChildSelector : DevExpress.Xpf.Grid.IChildNodesSelector
    {
        /// <summary>
        /// A location item yields a new list holding its Refs as child rows. Any other item,
        /// including a reference, yields null and has no children, which keeps the tree at two
        /// levels.
        /// </summary>
        IEnumerable IChildNodesSelector.SelectChildren(object item)
        {
            //Item represents what is dispayed at level 2
            //Item.Childnodes returns Refs of the current SourceLocation
            if (item is VESourceCodeLocation)
            {
                List<Object> refs = new List<Object>();
                refs.AddRange((item as VESourceCodeLocation).Refs);
                return refs;
            }


            return null;
        }
    }

    /// <summary>
    /// Object template selector class
    /// </summary>
    /// <remarks>
    /// Select template data for an item
    /// </remarks>
    public class ObjectTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// SourceLocation template
        /// </summary>
        public DataTemplate SourceLocationTemplate { get; set; }

        /// <summary>
        /// SourceLocationRef template
        /// </summary>
        public DataTemplate SourceLocationRefTemplate { get; set; }

        /// <summary>
        /// Select template data for an item
        /// </summary>
        /// <param name="item">Item to display</param>
        /// <param name="container">DependencyObject</param>
        /// <returns></returns>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // The tree list passes row data rather than the bound object, so the type check is
            // made on row.Row. Rows of any other type get no template.
            TreeListRowData row = item as TreeListRowData;
            if (row == null)
            {
                return null;
            }
            if (row.Row is VESourceCodeLocation)
                return SourceLocationTemplate;

            if (row.Row is VESourceCodeLocationRef)
                return SourceLocationRefTemplate;

            return null;
        }
    }

}
