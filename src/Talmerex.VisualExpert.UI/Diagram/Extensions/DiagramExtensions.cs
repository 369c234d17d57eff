/*
 * Extension methods that tie DevExpress diagram controls to the application's tree view of
 * VEItemUI objects. They cover saving a diagram (save dialog, custom-save hook, exceptions routed
 * through the diagram's exception-message event), measuring and widening nested container items,
 * and scrolling the tree view so a diagram item shows. They also keep diagram selection in step
 * with VEItemUI property changes, offer HierarchyId-keyed lookups for diagram item caches, and
 * group items by diagram before running a macro. The static counter and lock are shared by every
 * call of the item-based BringDiagramControlIntoView.
 */
using DevExpress.Mvvm.Native;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Localization;
using DevExpress.Diagram.Core.Native;
using DevExpress.Xpf.Diagram;
using Talmerex.VisualExpert.Common.Diagram;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Managers;
using Talmerex.VisualExpert.UI.Touring;
using Talmerex.VisualExpert.Engine.Macro;
using WPFConsole;
using Talmerex.VisualExpert.UI.UserControls;
using DevExpress.Mvvm.UI;

namespace Talmerex.VisualExpert.UI.Diagram.Extensions
{
	public static class DiagramExtensions
	{
		#region Internal Methods
		/// <summary>
		/// Count of BringDiagramControlIntoView calls currently in progress; only the call that
		/// raises it from 0 to 1 does any work.
		/// </summary>
		private static int BringDiagramControlIntoViewCaller = 0;
		private static object BringDiagramControlIntoViewLocker = new object();
		/// <summary>
		/// Returns func, or a function that ignores its argument and yields defaultValue when func
		/// is null, so callers can invoke the result without a null check.
		/// </summary>
		internal static Func<T, TR> ThisOrDefault<T, TR>(this Func<T, TR> func, TR defaultValue) => func ?? (_ => defaultValue);
		/// <summary>
		/// Runs action and returns its result; on any exception it builds a titled message, lets
		/// handlers of the diagram's exception-message event change the message, action and icon,
		/// then shows, rethrows or swallows. When swallowed or shown, exceptionValue is returned,
		/// so a bool caller gets false by default.
		/// </summary>
		internal static T PerformExceptionMessageProtectedAction<T>(this IDiagramControl diagram, Func<T> action, DiagramControlStringId id, ExceptionMessageOrigin messageOrigin, T exceptionValue = default(T), Func<Exception, string> messageGetter = null)
		{
			try
			{
				return action();
			}
			catch (Exception e)
			{
				var ex = e;
				var title = DiagramControlLocalizer.GetString(id);
				// Reflection-invoked code wraps the real error; the inner exception gives the more
				// useful message.
				if (ex is System.Reflection.TargetInvocationException && ex.InnerException != null)
					ex = ex.InnerException;
				// With no messageGetter, ThisOrDefault supplies a function returning null, so the
				// ?? falls back to the exception's own message.
				var message = messageGetter.ThisOrDefault(null)?.Invoke(ex) ?? ex.Message;
				message = string.Format("{0} - {1}", title, message);
				// Handlers see these defaults; unless one changes the action, the error is
				// swallowed without a message box.
				ExceptionMessageAction action2 = ExceptionMessageAction.SilentlyContinue;
                MessageBoxImageKind icon = MessageBoxImageKind.Error;
				diagram.RaiseExceptionMessage(messageOrigin, ex, ref message, ref action2, ref icon);
				if (action2 == ExceptionMessageAction.Show)
					diagram.ShowMessage(message, icon, MessageBoxButtonKind.OK);
				else if (action2 == ExceptionMessageAction.Throw)
					throw;
				return exceptionValue;
			}
		}
        /// <summary>
        /// Returns where to save: null when a ShowingSaveDialog handler cancels, the handler's own
        /// document source if it gives one, otherwise what the save-file dialog returns. Handlers
        /// may change the filter, title, initial directory and default name before the dialog
        /// opens.
        /// </summary>
        private static object ShowSaveDialog(IDiagramControl diagram)
        {
            string defaultFileName = DiagramController.DefaultFileName;
            string fileDialogFilter = diagram.FileDialogFilter;
            string title = DiagramControlLocalizer.GetString(DiagramControlStringId.DialogSave);
            object documentSource = null;
            string initialDirectory = string.Empty;
            int filterIndex = 0;
            if (diagram.RaiseShowingSaveDialog(ref fileDialogFilter, ref title, ref initialDirectory, ref defaultFileName, out documentSource, out filterIndex) == CancelEventResult.Cancel)
                return null;
            return documentSource ?? diagram.ShowSaveFileDialog(defaultFileName, fileDialogFilter, title, initialDirectory, filterIndex);
        }
        /// <summary>
        /// Saves the diagram to currentDocumentSource, or asks for a target when overwrite is false
        /// or no source is known. Returns false when the user cancels or saving throws and the
        /// error is not rethrown.
        /// </summary>
        internal static bool TrySaveDocument(this IDiagramControl diagram, bool overwrite, object currentDocumentSource)
        {
            // An in-place text edit still open would otherwise not be part of the saved document.
            diagram.Controller.FinishInplaceEditing();
            if (!overwrite || currentDocumentSource == null)
                currentDocumentSource = ShowSaveDialog(diagram);
            if (currentDocumentSource == null)
                return false;
            return PerformExceptionMessageProtectedAction(diagram, () =>
            {
                // A CustomSaveDocument handler that reports Handled has saved the document itself,
                // so only the changes flag is cleared here.
                if (diagram.RaiseCustomSaveDocument(currentDocumentSource) == HandledEventResult.Handled)
                    diagram.HasChanges = false;
                else if (currentDocumentSource is string)
                    diagram.SaveDocument(currentDocumentSource as string);
                else if (currentDocumentSource is Stream)
                    diagram.SaveDocument((Stream)currentDocumentSource);
                else if (currentDocumentSource is byte[])
                    using (var memoryStream = new MemoryStream((byte[])currentDocumentSource))
                    {
                        // Writes into the caller's byte array, which must be large enough to
                        // hold the document.
                        diagram.SaveDocument(memoryStream);
                    }
                return true;
            }, DiagramControlStringId.NotifyAllChangesWillBeLost, ExceptionMessageOrigin.Saving);
        }
        /// <summary>
        /// Asks whether to save pending changes, naming the file without its extension, and returns
        /// the Yes/No/Cancel choice to the caller.
        /// </summary>
        internal static MessageBoxResultKind ShowCloseFileDialog(this IDiagramControl diagram)
        {
            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(diagram.GetFileName());
            string message = string.Format(DiagramControlLocalizer.GetString(DiagramControlStringId.NotifyChangesWillBeLost), fileNameWithoutExtension);
            return diagram.ShowMessage(message, MessageBoxImageKind.Warning, MessageBoxButtonKind.YesNoCancel);
        }
		#endregion
		#region Public Methods
		/// <summary>
		/// Finds the diagram inside the tree view item of the first selected item in the active
		/// tree view and schedules its relayout; does nothing when any link in that chain is
		/// missing.
		/// </summary>
		public static void UpdateSelectedDiagram(this MainWindow controller)
		{
            if (controller == null) return;
            var activeTV = controller.TreewiewActive;
            if (activeTV == null || activeTV.VeItemsSeleted.Count == 0) return;
            var vEItemUI = activeTV.VeItemsSeleted.First();
            var vEItemUITreeViewItem = activeTV.GetTreeViewItem(activeTV.treeView1, vEItemUI, true);
            if (vEItemUITreeViewItem == null) return;
            var vEDC = vEItemUITreeViewItem.GetVisualChildren().OfType<VEDiagramControl>().FirstOrDefault();
            if (vEDC == null) return;
            vEDC.UpdateDiagram();
        }
        /// <summary>
        /// Queued at Render priority, so the relayout with Sugiyama layout and the MacroUiOnly type
        /// runs after this method returns.
        /// </summary>
        public static void UpdateDiagram(this VEDiagramControl diagramControl)
        {
            diagramControl.Dispatcher.BeginInvoke(new Action(() =>
                diagramControl.DiagramManager.UpdateDiagram(VEDiagramLayout.SugiyamaLayout, VEDiagramType.MacroUiOnly, true)), DispatcherPriority.Render);
        }
        /// <summary>
        /// Sets the width of item, and recursively of its nested content and container items, to
        /// the largest measured width found at or below that level, and returns it. Example:
        /// container 100 wide holding content 150 and a container 80 wide whose child is 200 gives
        /// 200 for the inner container and 200 for the outer one. Children of other types are
        /// ignored.
        /// </summary>
        public static double UpdateActualWidth(this DiagramItem item)
        {
            double size = item.GetActualWidth();
            if (item is VeDiagramContainerItem)
            {
                var containerItem = item as VeDiagramContainerItem;
                foreach (DiagramItem childItem in containerItem.Items)
                {
                    if (childItem is VeDiagramContentItem)
                    {
                        double itemSize = ((VeDiagramContentItem)childItem).UpdateActualWidth();
                        if(itemSize > size)
                            size = itemSize;
                        continue;
                    }
                    if (childItem is VeDiagramContainerItem)
                    {
                        double itemSize = ((VeDiagramContainerItem)childItem).UpdateActualWidth();
                        if(itemSize > size)
                            size = itemSize;
                        continue;
                    }
                }
            }
            item.Width = size;
            return size;
        }
        public static double GetActualWidth(this DiagramItem item)
        {
            if (item is VeDiagramContentItem)
            {
                return (item as VeDiagramContentItem).GetDiagramContentItemActualWidth();
            }
            else
            {
                return (item as VeDiagramContainerItem).GetDiagramContainerItemActualWidth();
            }
        }
        /// <summary>
        /// Uses the rendered width, so an item not yet laid out reports 0.
        /// </summary>
        public static double GetDiagramContentItemActualWidth(this VeDiagramContentItem contentItem)
        {
            return contentItem.ActualWidth;
        }
        /// <summary>
        /// For a container the first StackPanel among its visual children gives the width; without
        /// one the container's own rendered width is used.
        /// </summary>
        public static double GetDiagramContainerItemActualWidth(this VeDiagramContainerItem containerItem)
        {
            var stackPanel = containerItem.GetVisualChildren().FirstOrDefault(v => v is System.Windows.Controls.StackPanel) as System.Windows.Controls.StackPanel;
            if (stackPanel != null)
                return stackPanel.ActualWidth;
            return containerItem.ActualWidth;
        }
        public static UCTreeView GetActiveTreeView(this VEDiagramControl diagramControl)
        {
            var activeTVPnl = diagramControl.GetActiveTreeViewPanel();
            if (activeTVPnl == null) return null;
            return activeTVPnl.Treeview;
        }
        /// <summary>
        /// Sets the control's Controller from the application's main window when it has none yet,
        /// so later calls skip that lookup.
        /// </summary>
        public static UCTreeViewPanel GetActiveTreeViewPanel(this VEDiagramControl diagramControl)
        {
            if (diagramControl == null) return null;
            if (diagramControl.Controller == null) diagramControl.Controller = Application.Current.MainWindow as WPFConsole.MainWindow;
            if (diagramControl.Controller == null) return null;
            return diagramControl.Controller.TreeviewPnlActive;
        }
        /// <summary>
        /// Scrolls the active tree view to the tree view item that hosts this diagram, then to
        /// diagramItem inside it. Nested or overlapping calls return at once; the finally block
        /// undoes every increment, including that of a call that returned early. Errors are logged
        /// and swallowed.
        /// </summary>
        public static void BringDiagramControlIntoView(this VEDiagramControl diagramControl, DiagramItem diagramItem)
        {
            try
            {
                lock (BringDiagramControlIntoViewLocker)
                {
                    BringDiagramControlIntoViewCaller++;
                    if (BringDiagramControlIntoViewCaller != 1) return;
                }
                var containerTreeViewitem = diagramControl.GetVisualParents().OfType<TreeViewItem>().FirstOrDefault();
                if (containerTreeViewitem == null) return;
                var activeTreeview = diagramControl.GetActiveTreeView();
                if (activeTreeview == null) return;
                activeTreeview.BringTreeViewItemIntoView(containerTreeViewitem);
                // Waits for pending background dispatcher work so the scroll above has laid out
                // before positions are read.
                activeTreeview.Dispatcher.WaitForBackgroundProcess();
                var containerPosition = containerTreeViewitem.TranslatePoint(new Point(0, 0), activeTreeview.treeView1);
                var itemPosition = diagramItem.TranslatePoint(new Point(0, 0), activeTreeview.treeView1);
                // Both points are in treeView1 coordinates, so the difference is the item's offset
                // inside its tree view item.
                var relativePosition = new Point(itemPosition.X - containerPosition.X, itemPosition.Y - containerPosition.Y);
                if (relativePosition.Y > 0 || relativePosition.X > 0)
                {
                    // Shows 20 units before the item and 150 beyond its size. Example: offset
                    // (300, 40) with a 100 by 30 item gives rect (280, 20, 250, 180).
                    var rectToShow = new Rect(relativePosition.X - 20, relativePosition.Y - 20, diagramItem.ActualWidth + 150, diagramItem.ActualHeight + 150);
                    containerTreeViewitem.BringIntoView(rectToShow);
                    activeTreeview.Dispatcher.WaitForBackgroundProcess();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            finally
            {
                lock (BringDiagramControlIntoViewLocker)
                {
                    BringDiagramControlIntoViewCaller--;
                }
            }
        }
      
        /// <summary>
        /// Scrolls the hosting tree view item so a 150 by 150 area starting at position, in that
        /// item's coordinates, becomes visible; errors are logged and swallowed.
        /// </summary>
        public static void BringDiagramControlIntoView(this VEDiagramControl diagramControl, Point position)
        {
            try
            {
                var containerTreeViewitem = diagramControl.GetVisualParents().OfType<TreeViewItem>().FirstOrDefault();
                if (containerTreeViewitem == null) return;
                var activeTreeview = diagramControl.GetActiveTreeView();
                if (activeTreeview == null) return;
                var rectToShow = new Rect(position.X, position.Y, 150, 150);
                containerTreeViewitem.BringIntoView(rectToShow);
                activeTreeview.Dispatcher.WaitForBackgroundProcess();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// These are filtered events and we want to get the latest isSelected property to Confirm the we have
        /// only one event
        /// </summary>
        public static void UpdateDiagramItemSelection(this DiagramItem item, object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                var veitem = sender as VEItemUI;
                if (veitem == null) return;
                if (e.PropertyName == "IsSelected")
                {
                    // Selection is mirrored without raising the diagram's SelectionChanged event.
                    var VeDiagramControl = item.GetDiagram() as VEDiagramControl;
                    if (VeDiagramControl != null)
                    {
                        if (veitem.IsSelected)
                        {
                            // The flag is cleared before scrolling so the scroll happens once per
                            // request, not on every later selection.
                            if (veitem.NeedToBringIntoView)
                            {
                                veitem.NeedToBringIntoView = false;
                                VeDiagramControl.BringDiagramControlIntoView(item);
                            }
                            VeDiagramControl.SelectItemWithSkipSelectionChangedEvent(item);
                        }
                        else
                        {
                            VeDiagramControl.UnSelectItemWithSkipSelectionChangedEvent(item);
                        }
                    }
                }
                else
                if (e.PropertyName == "IsDiagramItemCheck")
                {
                    // Records which tree view item hosts the diagram for this item.
                    item.FindAndSetDiagramItemContainerTreeViewItemInVEItemUI(veitem);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Stores in veitem the VEItemUI of the nearest enclosing tree view item whose node type is
        /// Normal and marks veitem with the FocusNode attribute; does nothing when the item is not
        /// in a VEDiagramControl or no such ancestor exists.
        /// </summary>
        public static void FindAndSetDiagramItemContainerTreeViewItemInVEItemUI(this DiagramItem item, VEItemUI veitem)
        {
            var vediagramControl = (item.GetDiagram() as VEDiagramControl);
            if (vediagramControl == null) return;
            var containerTreeViewitem = vediagramControl.GetVisualParents().OfType<TreeViewItem>().FirstOrDefault(t => t.IsNodeTypeNormal(ItemNodeType.Normal));
            if (containerTreeViewitem == null) return;
            veitem.DiagramContainerTreeViewItem = containerTreeViewitem.DataContext as VEItemUI;
            veitem.SetAttribute(VEAttributeType.FocusNode, "true");
        }
		/// <summary>
		/// Lowers the zoom by 0.1, clamped to the minimum, and then restores it, so the control
		/// ends at its original zoom after two changes. Example: zoom 1.0 goes to 0.9 then 1.0;
		/// with minimum 0.5, zoom 0.55 goes to 0.5 then 0.55.
		/// </summary>
		public static void UpdateDiagramControlSize(this DiagramControl diagramControl)
		{
			var zoom = diagramControl.ZoomFactor;
			var maxZoom = zoom - 0.1;
			if (maxZoom < diagramControl.MinZoomFactor) maxZoom = diagramControl.MinZoomFactor;
			diagramControl.ZoomFactor = (maxZoom);
			diagramControl.ZoomFactor = (zoom);
		}
		/// <summary>
		/// Compares the data context's node type with nodeType, whatever its value; false when the
		/// data context is not a VEItemUI.
		/// </summary>
		public static bool IsNodeTypeNormal(this TreeViewItem treeVieItem, ItemNodeType nodeType)
		{
			var dataContext = treeVieItem.DataContext as VEItemUI;
			if (dataContext == null) return false;
			return dataContext.ItemNodeType == nodeType;
		}
        /// <summary>
        /// Returns the VEItemUI behind each selected content or container item in selection order,
        /// skipping items without one and other item kinds; null when the control or its selection
        /// is null.
        /// </summary>
        public static List<VEItemUI> GetSelectedDiagramItemsDataContextItems(this DiagramControl diagramControl)
        {
            if (diagramControl == null) return null;
            if (diagramControl.SelectedItems == null) return null;
            var veItems = new List<VEItemUI>();
            foreach (var item in diagramControl.SelectedItems)
            {
                if (item is VeDiagramContainerItem)
                {
                    var containerItem = item as VeDiagramContainerItem;
                    if (containerItem.VEItem != null)
                        veItems.Add(containerItem.VEItem);
                    continue;
                }
                if (item is VeDiagramContentItem)
                {
                    var contentItem = item as VeDiagramContentItem;
                    if (contentItem.VEItem != null)
                        veItems.Add(contentItem.VEItem);
                    continue;
                }
            }
            return veItems;
        }
        /// <summary>
        /// Does nothing for a null manager or a null or empty list.
        /// </summary>
        public static void MergeDiagramItems(this DiagramManager manager, List<VEItemUI> macroResultItems)
        {
            if (!(manager != null && macroResultItems != null) || macroResultItems.Count == 0) return;
            manager.MergeItems(macroResultItems, false, true); // First argument is the list of items returned by the macro (list of items that selection needs to be done once they are shown in the diagram)             
        }
        public static void CopyDiagramConfigurationAttributeFrom(this VEItemUI destination, VEItemUI source, VEAttributeType attributeType)
        {
           // A null value is not copied, so the destination keeps whatever it had.
           var blockHierachicalLayoutValue = source.GetAttribute(attributeType);
            if (blockHierachicalLayoutValue != null) destination.SetAttribute(attributeType, blockHierachicalLayoutValue);
        }
        /// <summary>
        /// Items are keyed by HierarchyId; the first diagram item stored for an id stays and later
        /// ones are ignored.
        /// </summary>
        public static void AddItem(this Dictionary<string, IDiagramItem> diagramItemsCache, VEItemUI itemToBeFound, IDiagramItem diagramItem)
        {
            if (!diagramItemsCache.ContainsKey(itemToBeFound.HierarchyId)) diagramItemsCache.Add(itemToBeFound.HierarchyId, diagramItem);
        }
        public static bool Find(this Dictionary<string, IDiagramItem> diagramItemsCache, VEItemUI itemToBeFound, out IDiagramItem diagramItem, bool useTag = false)
        {
            return diagramItemsCache.TryGetValue(itemToBeFound.HierarchyId, out diagramItem); 
        }
        public static bool FindKey(this Dictionary<string, IDiagramItem> diagramItemsCache, VEItemUI itemToBeFound, bool useTag = false)
        {
            return diagramItemsCache.ContainsKey(itemToBeFound.HierarchyId);
        }
        /// <summary>
        /// Two items match when they are the same object or share a HierarchyId.
        /// </summary>
        public static bool Compare(this VEItemUI item1, VEItemUI item2)
        {
            if (item1 == item2) return true;
            return item1.HierarchyId == item2.HierarchyId;
        }
        /// <summary>
        /// To Improve Performance of searching items, we add all the veitemUI in result collection to a dic, 
        /// </summary>
        public static void UpdateTempSearchItemCollection(this System.Collections.ObjectModel.ObservableCollection<VETreeviewItem> items, MainWindow Controller, Dictionary<string, string> tempResultCollection)
        {
            // Only VEItemUI nodes are visited and recursed into; an item is added when
            // DiagramHelper does not remove it from the search collection and its HierarchyId is
            // not already in tempResultCollection. Children are walked whether or not the parent
            // was added.
            foreach (var item in items)
            {
                if (item.IsVEItem)
                {
                    var veitem = (VEItemUI)(object)item;
                    if (!DiagramHelper.RemoveVEItemFormSearchCollection(veitem))
                    {
                        if (!tempResultCollection.ContainsKey(veitem.HierarchyId))
                            Controller.TreewiewActive.TempSearchItemCollection.Add(veitem);
                    }
                    UpdateTempSearchItemCollection(item.Children, Controller, tempResultCollection);
                }
            }
        }
        /// <summary>
        /// Execute Macro
        /// </summary>
        public static void MacroExecute(this List<VEDiagramItemData> diagramItems, IVEMacro macro)
        {
            // Groups the items by their owning diagram so the macro runs once per diagram with all
            // of that diagram's items.
            var diagramDictionary = new Dictionary<DiagramControl, List<VEDiagramItemData>>();
            foreach (var item in diagramItems)
            {
                var diagram = item.DiagramItem.GetDiagram();
                if (diagramDictionary.TryGetValue(diagram, out List <VEDiagramItemData> items))
                {
                    items.Add(item);
                }
                else
                {
                    items = new List<VEDiagramItemData>();
                    items.Add(item);
                    diagramDictionary.Add(diagram, items);
                }
            }

            // execute macro
            List<VEItemUI> vestems;
            foreach (var entry in diagramDictionary)
            {
                // Groups whose diagram is not a VEDiagramControl are skipped.
                var diagram = entry.Key as VEDiagramControl;
                if (diagram == null)
                {
                }
                else 
                {
                    // new list of VE items with only the selected ones
                    vestems = new List<VEItemUI>();
                    foreach (var vediagramitemdata in entry.Value)
                    {
                        vestems.Add(vediagramitemdata.Item);
                    }
                    // the macro code is executed
                    diagram.ExecuteMacro<IVEMacroBase>(vestems, macro);
                }
            }
        }
        #endregion
    }
}
