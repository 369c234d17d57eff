/*
 * Lets the user edit a diagram that belongs to a separate tree-view DiagramControl, and open and
 * save it as .vediagram files. CopyItemsFromTreeViewDiagram moves the tree-view items into this
 * designer and unlocks them. CopyItemsToTreeViewDiagram moves them back, locks them and drops the
 * references to the tree-view root, DiagramManager and ResultSet. Saving expands collapsed
 * containers and strips the selection highlight, then restores both afterwards; opening
 * re-collapses the containers that were flagged. Selection changes keep a VEItemUI's IsSelected
 * and item background colours in step, and most event subscriptions are removed on Unloaded and
 * added again on the next Loaded.
 */
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Native;
using DevExpress.Xpf.Diagram;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Diagram.Extensions;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Managers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace Talmerex.VisualExpert.UI.Diagram
{
    /// <summary>
    /// Current Used instance of DiagramControl Editor with its properties and commands.
    /// </summary>
    public class VEDiagramControlEditor : DiagramDesignerControl
    {
        #region Fields

        /// <summary>
        /// Backs ContainerStyle, which defaults to null. VEDiagramControlEditorLoaded passes it to
        /// DiagramHelper.GetDiagramManager when it first creates the manager.
        /// </summary>
        public static readonly DependencyProperty ContainerStyleProperty = DependencyProperty.Register(nameof(ContainerStyle), typeof(Style), typeof(VEDiagramControlEditor), new PropertyMetadata(null));
        /// <summary>
        /// Items whose background currently shows the selection. DiagramHelper.SetBackgroundColor
        /// returns the list that replaces this one, and ClearBackgroundColor, SetSelection and
        /// RemoveSelection all work on whatever it holds.
        /// </summary>
        private List<DiagramItem> currentSelectionItems = new List<DiagramItem>();
        /// <summary>
        /// Non-null only between ExpandAllItems and CollapsedAllItems. It holds the top-level
        /// containers that were collapsed before a save, so they can be collapsed again afterwards.
        /// </summary>
        private List<VeDiagramContainerItem> currentCollapsedItems;
        public const string VEDiagramExtension = ".vediagram";
        /// <summary>
        /// Open/save dialog filter in "description|pattern" form, built from VEDiagramExtension so
        /// both always name the same extension.
        /// </summary>
        private const string VEDiagramFilter = "Visual Expert Diagram Files (*" + VEDiagramExtension + ")|*" + VEDiagramExtension + @";";
        /// <summary>
        /// The VEItemUI most recently marked IsSelected by a selection change. The next selection
        /// change clears its IsSelected, and CopyItemsToTreeViewDiagram clears it and nulls this
        /// field.
        /// </summary>
        public VEItemUI PreviouslySelectedVEItem;

        #endregion

        #region Properties

        /// <summary>
        /// Set by CopyItemsFromTreeViewDiagram to the control the DiagramManager returns, which is
        /// the diagram whose items are borrowed.
        /// </summary>
        public DiagramControl CurrentDiagramControl { get; set; }
        /// <summary>
        /// Root of the tree-view diagram the items were taken from. CopyItemsFromTreeViewDiagram
        /// sets it, and CopyItemsToTreeViewDiagram puts the items back into it and then sets it to
        /// null.
        /// </summary>
        public DiagramRoot TreeViewDiagramRoot { get; set; }
        /// <summary>
        /// While this is null, VEDiagramControlEditorLoaded does nothing. It also keys the removals
        /// made in ItemsDeleting.
        /// </summary>
        public VEItemUI ResultSet { get; set; }
        /// <summary>
        /// Bottom extent (largest Position.Y + Height) of the tree-view items, recorded when they
        /// are copied in. UpdateHeightAndWidthOfDiagramControl measures growth from it.
        /// </summary>
        public double OldMaxHeight { get; set; }
        /// <summary>
        /// Right extent (largest Position.X + Width) of the tree-view items, recorded when they are
        /// copied in. It is the width counterpart of OldMaxHeight.
        /// </summary>
        public double OldMaxWidht { get; set; }
        /// <summary>
        /// Scrolling and hiding the wait indicator in VEDiagramControlEditorLoaded happen only when
        /// this is true.
        /// </summary>
        public bool IsEditorInitialized { get; set; }
        /// <summary>
        /// The default (0,0) counts as "no point", so ScrollDiagramEditor falls back to the topmost
        /// item.
        /// </summary>
        public Point CurrentRightClickMousePosition { get; set; }
        public Style ContainerStyle { get { return (Style)GetValue(ContainerStyleProperty); } set { SetValue(ContainerStyleProperty, value); } }
        public DiagramManager DiagramManager { get; set; }
        public string CurrentlyOpenFilePath { get; set; }

        #endregion

        /// <summary>
        /// The subscriptions made here are the ones the Unloaded handler removes and
        /// VEDiagramControlEditor_Reloaded adds back.
        /// </summary>
        public VEDiagramControlEditor()
        {
            this.ShowingOpenDialog += new EventHandler<DiagramShowingOpenDialogEventArgs>(OnShowingOpenDialog);
            this.CustomLoadDocument += new EventHandler<DiagramCustomLoadDocumentEventArgs>(OnCustomLoadDocument);
            this.ShowingSaveDialog += new EventHandler<DiagramShowingSaveDialogEventArgs>(OnShowingSaveDialog);
            this.CustomSaveDocument += new EventHandler<DiagramCustomSaveDocumentEventArgs>(OnCustomSaveDocument);
            this.DocumentLoaded += VEDiagramControlEditor_DocumentLoaded;
            this.ExceptionMessage += VEDiagramControlEditor_ExceptionMessage;
            this.SelectionChanged += VEDiagramControlEditor_SelectionChanged;
            this.ItemsDeleting += VEDiagramControlEditor_ItemsDeleting;
            // Every subscription made here except Unloaded is removed on Unloaded and made again
            // on the next Loaded.
            Unloaded += VEDiagramControlEditor_Unloaded;
        }

        /// <summary>
        /// Detaches the handlers while the control is out of the visual tree and arranges for
        /// VEDiagramControlEditor_Reloaded to run on the next Loaded. Any exception is only traced.
        /// </summary>
        private void VEDiagramControlEditor_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Starts a fresh list, so a later ClearBackgroundColor does not touch items
                // highlighted before the unload.
                currentSelectionItems = new List<DiagramItem>();
                ShowingOpenDialog -= new EventHandler<DiagramShowingOpenDialogEventArgs>(OnShowingOpenDialog);
                CustomLoadDocument -= new EventHandler<DiagramCustomLoadDocumentEventArgs>(OnCustomLoadDocument);
                ShowingSaveDialog -= new EventHandler<DiagramShowingSaveDialogEventArgs>(OnShowingSaveDialog);
                CustomSaveDocument -= new EventHandler<DiagramCustomSaveDocumentEventArgs>(OnCustomSaveDocument);
                DocumentLoaded -= VEDiagramControlEditor_DocumentLoaded;
                ExceptionMessage -= VEDiagramControlEditor_ExceptionMessage;
                SelectionChanged -= VEDiagramControlEditor_SelectionChanged;
                ItemsDeleting -= VEDiagramControlEditor_ItemsDeleting;
                // Removing before adding keeps a single Reloaded subscription even if Unloaded
                // fires twice with no Loaded in between.
                Loaded -= VEDiagramControlEditor_Reloaded;
                Loaded += VEDiagramControlEditor_Reloaded;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Unsubscribes itself first, so it runs once per unload/load cycle and each handler is
        /// added back exactly once.
        /// </summary>
        private void VEDiagramControlEditor_Reloaded(object sender, RoutedEventArgs e)
        {
            Loaded -= VEDiagramControlEditor_Reloaded;
            ShowingOpenDialog += new EventHandler<DiagramShowingOpenDialogEventArgs>(OnShowingOpenDialog);
            CustomLoadDocument += new EventHandler<DiagramCustomLoadDocumentEventArgs>(OnCustomLoadDocument);
            ShowingSaveDialog += new EventHandler<DiagramShowingSaveDialogEventArgs>(OnShowingSaveDialog);
            CustomSaveDocument += new EventHandler<DiagramCustomSaveDocumentEventArgs>(OnCustomSaveDocument);
            DocumentLoaded += VEDiagramControlEditor_DocumentLoaded;
            ExceptionMessage += VEDiagramControlEditor_ExceptionMessage;
            SelectionChanged += VEDiagramControlEditor_SelectionChanged;
            ItemsDeleting += VEDiagramControlEditor_ItemsDeleting;
        }

        /// <summary>
        /// Mirrors each item the user deletes into DiagramManager.DiagramData, keyed by ResultSet.
        /// It returns early when there are no items, no manager or no data. Exceptions are traced
        /// and the deletion itself is not cancelled.
        /// </summary>
        private void VEDiagramControlEditor_ItemsDeleting(object sender, DiagramItemsDeletingEventArgs e)
        {
            try
            {
                if (e.Items == null || e.Items.Count == 0)
                {
                    return;
                }
                if (DiagramManager == null)
                {
                    return;
                }
                if (DiagramManager.DiagramData == null)
                {
                    return;
                }

                foreach (DiagramItem item in e.Items)
                {
                    DiagramManager.DiagramData.Remove(ResultSet, item);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

        }

        /// <summary>
        /// Looks only at the first selected item. The previous VEItemUI is always deselected first;
        /// then the new item's VEItem is found on a container or content item and marked selected.
        /// An empty selection only clears the tracked backgrounds.
        /// </summary>
        private void VEDiagramControlEditor_SelectionChanged(object sender, DiagramSelectionChangedEventArgs e)
        {
            try
            {
                DiagramItem currentSelectedItem = SelectedItems.FirstOrDefault();

                if (PreviouslySelectedVEItem != null && PreviouslySelectedVEItem.IsSelected)
                    PreviouslySelectedVEItem.IsSelected = false;

                if (currentSelectedItem != null)
                {
                    VEItemUI selectedVEItem = null;
                    if (currentSelectedItem is VeDiagramContainerItem)
                    {
                        VEItemUI veItem = (currentSelectedItem as VeDiagramContainerItem).VEItem;
                        selectedVEItem = veItem;
                    }
                    else if (currentSelectedItem is VeDiagramContentItem)
                    {
                        VEItemUI veItem = (currentSelectedItem as VeDiagramContentItem).VEItem;
                        selectedVEItem = veItem;
                    }
                    if (selectedVEItem != null)
                    {
                        //If the current (DiagramItem) item is a Dummy DiagramItem then unselect it
                        if (DiagramHelper.IsDummayVEItem(selectedVEItem))
                        {
                            this.UnselectItem(currentSelectedItem);
                            return;
                        }

                        selectedVEItem.IsSelected = true;
                        PreviouslySelectedVEItem = selectedVEItem;
                    }

                    // Passes the previously highlighted items together with the new item and keeps
                    // the list returned as the new set to restore later. This also runs for items
                    // that carry no VEItem.
                    currentSelectionItems = DiagramHelper.SetBackgroundColor(currentSelectedItem, currentSelectionItems);
                }
                else
                {
                    DiagramHelper.ClearBackgroundColor(currentSelectionItems);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Handles Save only when a path was recorded by a successful open. When no path is set,
        /// e.Handled stays false and the control's default handling applies.
        /// </summary>
        private void OnCustomSaveDocument(object sender, DiagramCustomSaveDocumentEventArgs e)
        {
            string filePath = CurrentlyOpenFilePath;

            if (!string.IsNullOrEmpty(filePath))
            {
                try
                {
                    // Expands collapsed containers and removes the selection highlight before
                    // writing, so the file holds every container's contents without the selection
                    // colours.
                    OnBeforeSavingFile();

                    // Invoke at Loaded priority blocks until work already queued at higher
                    // priorities, such as layout of the containers just expanded, has run, and
                    // only then calls SaveDocument. OnAfterSavedFile runs even if the save throws.
                    // The exception is not caught here.
                    Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Loaded, new Action(() =>
                    {
                        try
                        {
                            SaveDocument(filePath);
                        }
                        finally
                        {
                            OnAfterSavedFile();
                        }
                    }));

                    e.Handled = true;
                }
                finally
                {
                    AllowChanges();
                }
            }
        }

        /// <summary>
        /// Always replaces the built-in save dialog, because e.Cancel is set at the end whatever
        /// happens. Only a confirmed dialog leads to a save, and CurrentlyOpenFilePath is not
        /// changed by it.
        /// </summary>
        private void OnShowingSaveDialog(object sender, DiagramShowingSaveDialogEventArgs e)
        {
            try
            {

                try
                {
                    // .VEDiagram file
                    var saveFileDialog = new Microsoft.Win32.SaveFileDialog()
                    {
                        DefaultExt = VEDiagramExtension,
                        Filter = VEDiagramFilter,
                    };

                    // ShowDialog returns bool?, and its value is false when the user cancels, so
                    // nothing is saved in that case.
                    if (saveFileDialog.ShowDialog().Value)
                    {
                        string filename = saveFileDialog.FileName;
                        // The comparison ignores case. For example, "map" becomes "map.vediagram",
                        // while "map.VEDIAGRAM" is kept as it is.
                        if (!filename.EndsWith(VEDiagramExtension, StringComparison.OrdinalIgnoreCase))
                            filename += VEDiagramExtension;
                        OnBeforeSavingFile();
                        try
                        {
                            SaveDocument(filename);
                        }
                        finally
                        {
                            OnAfterSavedFile();
                        }

                    }

                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                    // Appending "" turns a null translation into an empty string, because
                    // concatenating null with a string yields the string.
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_VEDiagramControlEditor_OnShowingSaveDialogError") + "", TranslationManager.Instance.Translate("VEU_TitleVE7") + "", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            finally
            {
                AllowChanges();
            }

            // Set outside the try/finally, so the built-in dialog is suppressed even after an
            // error.
            e.Cancel = true;

        }

        /// <summary>
        /// Was created due to the swithed of the background color properties of all the items (container adn non container items)
        /// to be local. This operation will restore the background color of all items.
        /// </summary>
        internal void SetSelection()
        {

            // Reapplies the selection background to the items tracked in currentSelectionItems.
            // OnAfterSavedFile calls it once the file is written.
            DiagramHelper.SetBackgroundColor(currentSelectionItems);
        }

        /// <summary>
        /// Was created due to the swithed of the background color properties of all the items (container adn non container items)
        /// to be local. This operation will restore the background color of all items.
        /// </summary>
        internal void RemoveSelection()
        {
            // Clears the selection background from the tracked items without forgetting them, so
            // SetSelection can restore the same set.
            DiagramHelper.ClearBackgroundColor(currentSelectionItems);
        }

        /// <summary>
        /// Looks only at top-level Items, not containers nested inside containers. Every
        /// container's NeedToCollapse is reset, and each collapsed one is flagged, remembered and
        /// expanded, so the flag is saved with the document.
        /// </summary>
        internal void ExpandAllItems()
        {
            currentCollapsedItems = new List<VeDiagramContainerItem>();
            foreach (var item in Items)
            {
                if (item is VeDiagramContainerItem)
                {
                    VeDiagramContainerItem containerItem = item as VeDiagramContainerItem;
                    containerItem.NeedToCollapse = false;
                    if (!containerItem.IsExpanded)
                    {
                        currentCollapsedItems.Add(containerItem);
                        containerItem.NeedToCollapse = true;
                        containerItem.IsExpanded = true;
                    }
                }
            }
        }
        /// <summary>
        /// Collapses again the containers that ExpandAllItems opened and then forgets them. When
        /// the list is null the call does nothing, so a second call has no effect.
        /// </summary>
        private void CollapsedAllItems()
        {
            if (currentCollapsedItems == null) return;
            foreach (var item in currentCollapsedItems)
            {
                item.IsExpanded = false;
            }
            currentCollapsedItems = null;
        }

        /// <summary>
        /// Runs after a file is opened. A container whose loaded NeedToCollapse is true gets
        /// IsExpanded = !true, which is false, and then the flag is cleared. A container saved
        /// collapsed therefore reopens collapsed even though the file stored it expanded.
        /// </summary>
        private void NeedToCollapseItems()
        {
            foreach (var item in Items)
            {
                if (item is VeDiagramContainerItem)
                {
                    VeDiagramContainerItem containerItem = item as VeDiagramContainerItem;
                    if (containerItem.NeedToCollapse)
                    {
                        containerItem.IsExpanded = !containerItem.NeedToCollapse;
                        containerItem.NeedToCollapse = false;
                    }
                }
            }
        }

        /// <summary>
        /// Must be paired with OnAfterSavedFile, which undoes these steps in reverse order. Both
        /// save paths call it only in a finally block.
        /// </summary>
        internal void OnBeforeSavingFile()
        {
            AllowChanges(false);
            ExpandAllItems();
            RemoveSelection();
        }
        /// <summary>
        /// Collapses the containers again and then restores the highlight. This is the reverse of
        /// OnBeforeSavingFile.
        /// </summary>
        internal void OnAfterSavedFile()
        {
            CollapsedAllItems();
            SetSelection();
            AllowChanges();
        }
        internal void AllowChanges(bool allowChanges = true)
        {
        }

        /// <summary>
        /// Replaces the built-in open dialog. The path is cleared first, so after a cancelled,
        /// rejected or failed open the custom save handler no longer handles Save.
        /// </summary>
        private void OnShowingOpenDialog(object sender, DiagramShowingOpenDialogEventArgs e)
        {
            try
            {
                CurrentlyOpenFilePath = null;

                // .VEDiagram file
                var openFileDialog = new Microsoft.Win32.OpenFileDialog()
                {
                    DefaultExt = VEDiagramExtension,
                    Filter = VEDiagramFilter,
                };

                if (openFileDialog.ShowDialog().Value)
                {
                    string filename = openFileDialog.FileName;
                    // Only a name ending in .vediagram (any case) is loaded. Any other file shows
                    // a warning and changes nothing.
                    if (filename.EndsWith(VEDiagramExtension, StringComparison.OrdinalIgnoreCase))
                    {
                        LoadDocument(filename);
                        // Recorded only after LoadDocument returns; if loading throws, the path
                        // stays null.
                        CurrentlyOpenFilePath = filename;
                        ZoomFactor = 1;
                        // Invoke at Loaded priority lets the newly loaded items be processed
                        // before their containers are collapsed. Clearing the undo stack
                        // afterwards keeps the load and the collapse from being undone.
                        Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Loaded, new Action(() =>
                        {
                            NeedToCollapseItems();
                            // Clears our editor's undo and redo stacks
                            UndoManager.Clear();
                        }));

                    }
                    else
                    {
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_VEDiagramControlEditor_VEDiagramFiles") + "", TranslationManager.Instance.Translate("VEU_TitleVE7") + "", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }

                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                MessageBox.Show(TranslationManager.Instance.Translate("VEU_VEDiagramControlEditor_OnShowingOpenDialogError") + "", TranslationManager.Instance.Translate("VEU_TitleVE7") + "", MessageBoxButton.OK, MessageBoxImage.Warning);
            }

            // Set after the try/catch, so the built-in dialog never appears.
            e.Cancel = true;
        }

        /// <summary>
        /// A null DocumentSource starts an empty document. Any other value is cast to a string
        /// path, so a non-string source throws InvalidCastException, and e.Handled is set only in
        /// that branch.
        /// </summary>
        private void OnCustomLoadDocument(object sender, DiagramCustomLoadDocumentEventArgs e)
        {
            if (e.DocumentSource == null)
                NewDocument();
            else
            {

                LoadDocument((string)e.DocumentSource);
                e.Handled = true;
            }
        }

        public VEDiagramRoot DiagramRoot { get; set; }

        /// <summary>
        /// The base control calls this to build its root. The VEDiagramRoot it creates is also kept
        /// in the DiagramRoot property.
        /// </summary>
        protected override DiagramRoot CreateRootItem()
        {
            DiagramRoot = new VEDiagramRoot(this, null);
            return DiagramRoot;
        }

        void VEDiagramControlEditor_ExceptionMessage(object sender, DiagramExceptionMessageEventArgs e)
        {
            // Wraps the message together with the original exception as its inner exception, so
            // the trace keeps both. The user then sees a translated warning.
            VETraceHelper.WriteException(new Exception(e.Message, e.Exception));
            MessageBox.Show(TranslationManager.Instance.Translate("VEU_VEDiagramControlEditor_LoadingExceptionMessage") + "", TranslationManager.Instance.Translate("VEU_TitleVE7") + "", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        void VEDiagramControlEditor_DocumentLoaded(object sender, DiagramDocumentLoadedEventArgs e)
        {
        }

        private void VEDiagramControlEditor_Loaded(object sender, RoutedEventArgs e)
        {
            VEDiagramControlEditorLoaded();
        }

        /// <summary>
        /// On the first call after ResultSet is set and with no manager, it creates the
        /// DiagramManager and loads the diagram. On later calls, it pulls the items from the
        /// tree-view diagram into this editor and, once initialized, scrolls and hides the wait
        /// indicator.
        /// </summary>
        public void VEDiagramControlEditorLoaded()
        {
            if (ResultSet == null) return;

            if (DiagramManager == null)
            {
                DiagramManager = DiagramHelper.GetDiagramManager(this, ContainerStyle, true, ResultSet);
                DiagramManager.ResultSet = ResultSet;
                // BeginInvoke returns at once. LoadDiagram(true) runs later, at Render priority.
                Dispatcher.BeginInvoke(new Action(() => DiagramManager.LoadDiagram(true)), System.Windows.Threading.DispatcherPriority.Render);
            }
            else
            {
                CopyItemsFromTreeViewDiagram();

                if (DiagramManager.Controller != null && IsEditorInitialized)
                {
                    ScrollDiagramEditor();
                    DiagramManager.Controller.ShowWaitIndicator(false);
                }
            }
        }

        /// <summary>
        /// Centres the view on the stored right-click point when either coordinate is positive. For
        /// example, (-5, 10) is used because Y &gt; 0, while (0, 0) or (-5, -5) fall back to the
        /// topmost non-connector item.
        /// </summary>
        public void ScrollDiagramEditor()
        {
            if (CurrentRightClickMousePosition.X > 0 || CurrentRightClickMousePosition.Y > 0)
                DevExpress.Diagram.Core.Native.ScrollingActions.ScrollToPoint(this, CurrentRightClickMousePosition, HorizontalAlignmentKind.Center, VerticalAlignmentKind.Center);
            else
            {
                var itemsToBringIntoView = FindDiagramItemToScroll();

                if (itemsToBringIntoView != null && itemsToBringIntoView.Count > 0)
                {
                    DevExpress.Diagram.Core.Native.ScrollingActions.BringItemsIntoView(this, itemsToBringIntoView, DevExpress.Diagram.Core.BringIntoViewMode.MinimalScrolling);
                }
            }
        }

        /// <summary>
        /// Returns a list of at most one item: the non-connector item with the smallest Position.Y.
        /// Because the comparison is strict, the first of several equally high items wins. The list
        /// is empty when Items holds only connectors or nothing at all.
        /// </summary>
        private List<IDiagramItem> FindDiagramItemToScroll()
        {
            // Starting at int.MaxValue means the first non-connector item with a Y below that
            // value becomes the first candidate.
            double topPostion = int.MaxValue;
            List<IDiagramItem> diagramItem = new List<IDiagramItem>();
            IDiagramItem itemToReturn = null;
            foreach (var item in Items)
            {
                if (item is DiagramConnector)
                {
                    continue;
                }
                else
                {
                    if (item.Position.Y < topPostion)
                    {
                        itemToReturn = item;
                        topPostion = item.Position.Y;
                    }
                }
            }
            if (itemToReturn != null) diagramItem.Add(itemToReturn);

            return diagramItem;
        }

        /// <summary>
        /// Registers handlers for the Open and New file commands. Execution keeps the default
        /// action, while CanExecute returns the captured isEnabled.
        /// </summary>
        public void EnableCommands(bool isEnabled)
        {
            Commands.RegisterHandlers(c =>
            {
                c.RegisterHandlerEx(DiagramCommandsBase.OpenFileCommand, (diagram, defaultAction) => defaultAction(), (diagram, defaultCanExecute) => isEnabled);
            }, false);

            Commands.RegisterHandlers(c =>
            {
                c.RegisterHandlerEx(DiagramCommandsBase.NewFileCommand, (diagram, defaultAction) => defaultAction(), (diagram, defaultCanExecute) => isEnabled);
            }, false);

        }

        /// <summary>
        /// Resizes the tree-view control by how much the items' bottom and right extents moved
        /// since they were recorded in OldMaxHeight and OldMaxWidht. For example, OldMaxHeight 400,
        /// a new bottom of 460 and a Height of 500 give a Height of 560. A size that would not be
        /// positive is left unchanged.
        /// </summary>
        public void UpdateHeightAndWidthOfDiagramControl()
        {
            // Expects TreeViewDiagramRoot to have been set by CopyItemsFromTreeViewDiagram.
            DiagramControl treeViewDiagramControl = TreeViewDiagramRoot.GetDiagram();

            if (treeViewDiagramControl == null)
                return;

            var diagramControlItems = TreeViewDiagramRoot.Items;

            if (diagramControlItems.Count == 0)
                return;

            int diagramControlItemsCount = diagramControlItems.Count();
            if (diagramControlItemsCount == 0)
                return;

            double heightModifierDelta = 0;
            double widthModifierDelta = 0;

            double tmpItemValue;
            var bottomMostItem = GetBottomMostItem(diagramControlItems, out tmpItemValue);
            if (bottomMostItem != null)
            {
                heightModifierDelta = tmpItemValue - this.OldMaxHeight;
            }

            // The variable is reused for the right-most item; only the non-null check matters
            // here.
            bottomMostItem = GetRightMostItem(diagramControlItems, out tmpItemValue);
            if (bottomMostItem != null)
            {
                widthModifierDelta = tmpItemValue - this.OldMaxWidht;
            }

            double newHeight = treeViewDiagramControl.Height + heightModifierDelta;
            if (newHeight > 0)
                treeViewDiagramControl.Height = newHeight;

            double newWidth = treeViewDiagramControl.Width + widthModifierDelta;
            if (newWidth > 0)
                treeViewDiagramControl.Width = newWidth;

        }

        /// <summary>
        /// Retrieves the right most item inside a collection of diagram items
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        DiagramItem GetRightMostItem(IList<DiagramItem> items, out double value)
        {
            if (items.Count == 0)
            {
                value = 0;
                return null; // No items to evaluate
            }

            // Initialize with the first item
            DiagramItem maxItem = items[0];
            // Uses the right edge, X + Width. For example, an item at X 10 with width 100 (edge
            // 110) beats one at X 50 with width 40 (edge 90). Ties keep the earlier item because
            // the comparison is strict.
            double sumMax = maxItem.Position.X + maxItem.Width;

            // Start from index 1 since index 0 is already our maxItem
            for (int i = 1; i < items.Count; i++)
            {
                var currentItem = items[i];
                double sumCurrent = currentItem.Position.X + currentItem.Width;

                if (sumCurrent > sumMax)
                {
                    sumMax = sumCurrent;
                    maxItem = currentItem;
                }
            }
            value = sumMax;
            return maxItem;
        }


        /// <summary>
        /// Same scan as GetRightMostItem, but on the bottom edge, Y + Height. An empty list returns
        /// null with value 0, and callers then skip their update.
        /// </summary>
        DiagramItem GetBottomMostItem(IList<DiagramItem> items, out double value)
        {
            if (items.Count == 0)
            {
                value = 0;
                return null; // No items to evaluate
            }

            // Initialize with the first item
            DiagramItem maxItem = items[0];
            double sumMax = maxItem.Position.Y + maxItem.Height;

            // Start from index 1 since index 0 is already our maxItem
            for (int i = 1; i < items.Count; i++)
            {
                var currentItem = items[i];
                double sumCurrent = currentItem.Position.Y + currentItem.Height;

                if (sumCurrent > sumMax)
                {
                    sumMax = sumCurrent;
                    maxItem = currentItem;
                }
            }
            value = sumMax;
            return maxItem;
        }
        /// <summary>
        /// Moves (rather than clones) the tree-view items into this editor. It clears the editor,
        /// resolves the source root, records the extents that UpdateHeightAndWidthOfDiagramControl
        /// compares against, empties the source root, and then adds the same item objects here.
        /// Every failure is traced and the method returns early.
        /// </summary>
        private void CopyItemsFromTreeViewDiagram()
        {
            try
            {
                this.Items.Clear();
                DiagramControl diagramControl = DiagramManager.GetDiagramControl();

                if (diagramControl == null)
                    return;

                CurrentDiagramControl = diagramControl;

                TreeViewDiagramRoot = diagramControl.Controller.RootItem as DiagramRoot;

                if (TreeViewDiagramRoot == null)
                    return;

                var diagramControlItems = TreeViewDiagramRoot.Items.ToList();
                if (diagramControlItems.Count == 0)
                    return;



                double tmpItemValue;
                var bottomMostItem = GetBottomMostItem(diagramControlItems, out tmpItemValue);
                if (bottomMostItem != null)
                {
                    // This baseline is taken before the items move, so later growth is measured in
                    // the editor's edits.
                    OldMaxHeight = tmpItemValue;
                }

                bottomMostItem = GetRightMostItem(diagramControlItems, out tmpItemValue);
                if (bottomMostItem != null)
                {
                    OldMaxWidht = tmpItemValue;
                }

                var connectorItems = diagramControlItems.OfType<DiagramConnector>().ToList();


                if (connectorItems.Count > 0)
                {
                    //Remap the connectors
                    VEDigramConnectors mappedConnectors = new VEDigramConnectors(connectorItems);
                    try
                    {
                        // BeginInit/EndInit batch the removal, and EndInit runs even if clearing
                        // throws.
                        TreeViewDiagramRoot.BeginInit();
                        TreeViewDiagramRoot.Items.Clear();
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                    }
                    finally
                    {
                        TreeViewDiagramRoot.EndInit();
                    }
                    mappedConnectors.ReMap();

                }
                else
                {
                    try
                    {
                        TreeViewDiagramRoot.BeginInit();
                        TreeViewDiagramRoot.Items.Clear();
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                    }
                    finally
                    {
                        TreeViewDiagramRoot.EndInit();
                    }

                }
                try
                {
                    // The items keep their positions and are added in their original order.
                    // EndInit in the finally block closes the batch even when adding fails.
                    BeginInit();
                    foreach (DiagramItem diagraItem in diagramControlItems)
                        this.Items.Add(diagraItem);

                    // Unlocks editing, moving and resizing in this editor, subject to the
                    // data-model style rules.
                    EnableEditing(true, this);
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }
                finally
                {
                    EndInit();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Moves the editor's items back into the tree-view diagram and locks them there. It then
        /// releases TreeViewDiagramRoot, DiagramManager and ResultSet, so the next
        /// VEDiagramControlEditorLoaded with a new ResultSet builds a fresh manager.
        /// </summary>
        public void CopyItemsToTreeViewDiagram()
        {
            try
            {
                var editorItems = Items.ToList();
                CurrentlyOpenFilePath = null;
                // With nothing to move back, it returns before any references are released, but
                // after the open file path has been cleared.
                if (editorItems.Count == 0) return;

                var connectorItems = editorItems.OfType<DiagramConnector>().ToList();

                if (connectorItems.Count > 0)
                {
                    try
                    {
                        //Remap the connectors
                        VEDigramConnectors mappedConnectors = new VEDigramConnectors(connectorItems);
                        BeginInit();
                        Items.Clear();
                        mappedConnectors.ReMap();
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                    }
                    finally
                    {
                        EndInit();
                    }

                }
                else
                {
                    try
                    {
                        BeginInit();
                        this.Items.Clear();
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                    }
                    finally
                    {
                        EndInit();
                    }
                }

                if (TreeViewDiagramRoot != null)
                {
                    try
                    {
                        TreeViewDiagramRoot.BeginInit();

                        // The items are added in the order they had in the editor.
                        foreach (DiagramItem diagraItem in editorItems)
                            TreeViewDiagramRoot.Items.Add(diagraItem);
                        var diagramControl = TreeViewDiagramRoot.GetDiagram();
                        // Locks the items in the tree-view diagram and then lets the control size
                        // itself to the returned content.
                        EnableEditing(false, diagramControl);
                        diagramControl.UpdateDiagramControlSize();
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                    }
                    finally
                    {
                        TreeViewDiagramRoot.EndInit();
                    }
                }

                // Deselects the VEItemUI tied to the last selection so it does not stay selected
                // once editing ends.
                if (PreviouslySelectedVEItem != null && PreviouslySelectedVEItem.IsSelected)
                {
                    PreviouslySelectedVEItem.IsSelected = false;
                    PreviouslySelectedVEItem = null;
                }
                TreeViewDiagramRoot = null;
                DiagramManager = null;
                ResultSet = null;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Adjusts the size of the diagram control to fit its contents.
        /// </summary>
        /// <param name="diagramControl">The diagram control to adjust.</param>
        [Obsolete]
        private void AdjustSizeOfTreeViewDiagramControl(DiagramControl diagramControl)
        {
            if (diagramControl == null)
                return;

            // Passes 24 as the second argument to DiagramControlSizeHelper.FitToItemsSize. A null
            // control returns at once.
            DiagramControlSizeHelper.FitToItemsSize(diagramControl, 24d);
        }

        /// <summary>
        /// Traverse through all items (including nested containers) and set if user editing of item should be allowed
        /// </summary>
        /// <param name="enable"></param>
        /// <param name="diagramControl"></param>

        public static void EnableEditing(bool enable, DiagramControl diagramControl)
        {
            // Walks the top-level items. CanEdit is always set; CanMove and CanResize change only
            // when the style rules allow, so data-model items keep their current values.
            // Containers recurse through the collection overload and connectors go through the
            // connector overload.
            if (diagramControl == null)
                return;
            foreach (var item in diagramControl.Items)
            {
                item.CanEdit = enable;
                var canResize = CanResizeDiagramItem(item);
                var canMove = CanMoveDiagramItem(item);

                if (canMove) item.CanMove = enable;
                if (canResize) item.CanResize = enable;

                if (item is DiagramContainer)
                {
                    var containerItem = (item as DiagramContainer).Items;

                    if (containerItem.Count > 0)
                        EnableEditing(enable, containerItem);
                }
                else if (item is DiagramConnector)
                {
                    var diagramConnector = item as DiagramConnector;
                    if (diagramConnector != null)
                        EnableEditing(enable, diagramConnector);
                }
            }
        }

        /// <summary>
        /// Returns false for a content item styled veDataModelContentStyle, or for a container
        /// styled veDataModelContainerStyle or veDataModelNonContainerItemStyle. The comparison
        /// ignores case. Items with no CustomStyleId, and all other item types, can be resized.
        /// </summary>
        private static bool CanResizeDiagramItem(DiagramItem item)
        {
            var canResize = true;

            if (item is DiagramContentItem)
            {
                if (item.CustomStyleId != null)
                {
                    var itemStyleId = item.CustomStyleId.ToString();
                    canResize = !itemStyleId.Equals("veDataModelContentStyle", StringComparison.OrdinalIgnoreCase);

                }
            }
            else if (item is DiagramContainer)
            {
                if (item.CustomStyleId != null)
                {
                    var itemStyleId = item.CustomStyleId.ToString();
                    canResize = !itemStyleId.Equals("veDataModelContainerStyle", StringComparison.OrdinalIgnoreCase) && !itemStyleId.Equals("veDataModelNonContainerItemStyle", StringComparison.OrdinalIgnoreCase);


                }
            }

            return canResize;

        }

        /// <summary>
        /// Only a content item styled veDataModelContentStyle is kept from moving. Containers with
        /// data-model styles can still be moved, unlike in CanResizeDiagramItem.
        /// </summary>
        private static bool CanMoveDiagramItem(DiagramItem item)
        {
            bool canResize = true;

            if (item is DiagramContentItem)
            {
                if (item.CustomStyleId != null)
                {
                    var itemStyleId = item.CustomStyleId.ToString();
                    canResize = !itemStyleId.Equals("veDataModelContentStyle", StringComparison.OrdinalIgnoreCase);

                }
            }

            return canResize;

        }

        /// <summary>
        /// Returns true exactly for the style and type combinations that CanResizeDiagramItem
        /// rejects, and false for items without a CustomStyleId.
        /// </summary>
        private static bool IsDataModelItem(DiagramItem item)
        {
            bool isDataModelStyle = false;

            if (item is DiagramContentItem)
            {
                if (item.CustomStyleId != null)
                {
                    var itemStyleId = item.CustomStyleId.ToString();
                    isDataModelStyle = itemStyleId.Equals("veDataModelContentStyle", StringComparison.OrdinalIgnoreCase);

                }
            }
            else if (item is DiagramContainer)
            {
                if (item.CustomStyleId != null)
                {
                    var itemStyleId = item.CustomStyleId.ToString();
                    isDataModelStyle = itemStyleId.Equals("veDataModelContainerStyle", StringComparison.OrdinalIgnoreCase)
                        || itemStyleId.Equals("veDataModelNonContainerItemStyle", StringComparison.OrdinalIgnoreCase);


                }
            }

            return isDataModelStyle;
        }

        /// <summary>
        /// Same rules as the DiagramControl overload for items inside containers, recursing into
        /// nested ones. Connectors found here are treated as plain items, so their CanCopy,
        /// CanDelete and CanSelect are not changed.
        /// </summary>
        public static void EnableEditing(bool enable, DiagramItemCollection items)
        {

            foreach (var item in items)
            {
                item.CanEdit = enable;
                var canResize = CanResizeDiagramItem(item);
                var canMove = CanMoveDiagramItem(item);

                if (canMove) item.CanMove = enable;
                if (canResize) item.CanResize = enable;

                if (item is DiagramContainer)
                {
                    var containerItem = (item as DiagramContainer).Items;

                    if (containerItem.Count > 0)
                        EnableEditing(enable, containerItem);
                }
            }
        }

        /// <summary>
        /// Sets all five flags on the connector directly, with no style checks. This includes
        /// CanMove, which the generic pass may already have set.
        /// </summary>
        public static void EnableEditing(bool enable, DiagramConnector item)
        {
            item.CanCopy = enable;
            item.CanDelete = enable;
            item.CanEdit = enable;
            item.CanMove = enable;
            item.CanSelect = enable;
        }

    }
}
