/*
 * Arranges the items of a DevExpress WPF diagram held by a DiagramManager, sets each connector's
 * begin and end connection point indices, then reroutes the connectors and fits the view to the
 * drawing. GetLayoutManager hands out a layout object for each VEDiagramLayout value, and the
 * subclasses call one of three update methods. Each update method reads the control, connectors
 * and container items from the DiagramManager. It returns early when the control is missing, and
 * only fits the view when there are no connectors. The data-model and impact-analysis variants
 * also resolve top-level root shapes from the connections storage and the cached results before
 * they set connector indices, and those indices are set before UpdateConnectorsRoute runs.
 */
using DevExpress.Diagram.Core;
using DevExpress.Xpf.Diagram;
using Talmerex.VisualExpert.Common.Diagram;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Diagram.Extensions;
using Talmerex.VisualExpert.UI.Managers;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Security.Cryptography;
using System.Windows.Controls.Primitives;

namespace Talmerex.VisualExpert.UI.Diagram.Layout;
/// <summary>
/// Holds the shared layout routines and has no fields, so every call works only on the
/// DiagramManager and the items passed in.
/// </summary>
public class VEDiagramLayoutManager
{
    /// <summary>
    /// Returns a new manager on every call. Common, SugiyamaLayout, ForceDirected and any unlisted
    /// value all map to VECommonLayoutManager, while Overlap, Sequence and MDSLayout each get their
    /// own type.
    /// </summary>
    internal static IVEDiagramLayoutManager GetLayoutManager(VEDiagramLayout currentLayout)
    {
        switch (currentLayout)
        {
            case VEDiagramLayout.Common:
                return new VECommonLayoutManager();
            case VEDiagramLayout.SugiyamaLayout:
                return new VECommonLayoutManager();
            case VEDiagramLayout.ForceDirected:
                return new VECommonLayoutManager();
            case VEDiagramLayout.Overlap:
                return new VETipOverTreeLayoutManager();
            case VEDiagramLayout.Sequence:
                return new VEMindMapTreeLayoutManager();
            case VEDiagramLayout.MDSLayout:
                return new VEMDSLayoutLayoutManager();
            default:
                return new VECommonLayoutManager();
        }
    }

    /// <summary>
    /// Moves no items. It sends the containers to the back of the z-order, reroutes every connector
    /// with the point indices the connectors already have, and fits the view.
    /// </summary>
    public void UpdateDiagram(DiagramManager diagramManager,
        double diagramMainContainerItemLeftDistance = 35.0, double diagramMainContentItemLeftDistance = 55.0,
        double containerLeftDistance = 45.0, double distanceBetweenContainerItems = 10.0,
        double distanceBetweenContentItems = -5.0)
    {
        var diagramControl = diagramManager.GetDiagramControl();

        if (diagramControl == null) {
            return;
        }

        // With no connectors there is nothing to route, so only the view is fitted to the drawing.
        if (diagramManager.DiagramData.Connectors.Count == 0) {
            diagramControl.FitToDrawing();
            return;
        }

        var connectors = diagramManager.DiagramData.Connectors;

        if (diagramManager.DiagramData.ContainerItems.Count > 0) {
            // Putting containers at the back of the z-order makes other items that overlap them
            // draw above them.
            diagramControl.SendItemsToBack(diagramManager.DiagramData.ContainerItems);
        }

        diagramControl.UpdateConnectorsRoute(connectors);
        diagramControl.FitToDrawing();
    }

    /// <summary>
    /// Keeps item positions as they are and picks each connector's attachment points from the
    /// relative placement of its two ends. When isNeedToCollapse is true, it also collapses every
    /// container except those whose model marks them expanded. The time taken by each of the two
    /// phases is written to Trace.
    /// </summary>
    public void UpdateDataModelDiagram(DiagramManager diagramManager,
        bool isNeedToCollapse,
        double diagramMainContainerItemLeftDistance = 35.0,
        double diagramMainContentItemLeftDistance = 55.0, double containerLeftDistance = 45.0,
        double distanceBetweenContainerItems = 3.0, double distanceBetweenContentItems = -5.0)
    {
        var stopwatch = Stopwatch.StartNew();

        var rootItems = new Dictionary<IDiagramItem, IDiagramItem>();
        var itemRegisters = new Dictionary<IDiagramItem, string>();
        var connectionsStorage = diagramManager.GetConnectionsStorage();
        // A missing cache is replaced by an empty dictionary rather than ending the method, so the
        // connectors are still laid out.
        var cachingResults = diagramManager.GetCachingResultStorage() ?? new Dictionary<string, IDiagramItem>();
        var diagramControl = diagramManager.GetDiagramControl();
        if (connectionsStorage == null || diagramControl == null)
            return;
        if (diagramManager.DiagramData.Connectors.Count == 0) {
            diagramControl.FitToDrawing();
            return;
        }

        // Looks for a connection key whose cached item resolves to a shape, climbs to that shape's
        // top-level ancestor and registers the ancestor's descendants in itemRegisters.
        foreach (var connectionStorageIntem in connectionsStorage) {
            var connectionMainKey = connectionStorageIntem.Key;
            var layoutManagerHierarchyId = connectionMainKey.HierarchyId;
            IDiagramItem targetRootItem;
            // Find is called with false as its third argument. An entry is skipped when Find
            // reports no match or yields a null item.
            var isFound = cachingResults.Find(connectionMainKey, out targetRootItem, false);

            if (!isFound) {
                continue;
            }

            if (targetRootItem == null) {
                continue;
            }

            var rootShape = targetRootItem as DevExpress.Xpf.Diagram.DiagramItem;
            
            // Climbs the ParentItem chain until the parent is the DiagramRoot or there is no
            // parent, so rootShape ends as the outermost item below the diagram root. An item
            // placed directly on the root stays itself. Example: a column inside a table container
            // stops at the table.
            while (rootShape.ParentItem != null)
            {
                if (rootShape.ParentItem is DiagramRoot)
                {
                    break;
                }

                rootShape = rootShape.ParentItem;
            }

            if (rootShape == null)
            {
                continue;
            }

            // Because rootItems starts empty, the first resolved shape is always added here, and
            // the break ends the scan after that single root.
            if (!rootItems.ContainsKey(rootShape))
            {
                rootItems.Add(rootShape, null);
                SetRootItemsCollection(rootShape, itemRegisters);
                // Only need the first element in the connectionsStorage
                break;
            }



        }

        var connectors = diagramManager.DiagramData.Connectors;
        // leftToRight is 1 when the begin item lies left of the end item, -1 when it lies to the
        // right, and 0 at the same X or when either end is missing. topToBottom does the same for
        // Y. Example: begin at (100, 50) and end at (300, 50) give 1 and 0, so the begin item gets
        // index 1 and the end item gets 3 if it is a content item, else 10.
        foreach (var connector in connectors) {
            int leftToRight = IsLeftToRight(connector);
            int topToBottom = IsTopToBottom(connector);
            // All nine combinations of the two results are covered and each one assigns both
            // indices. A content end item gets 3 everywhere except when the begin item is to the
            // right at equal Y, which gives 1. A begin item lying below its end item gets 1 in
            // every column.
            switch (leftToRight)
            {
                // At equal X, a non-content end item gets 10 unless the begin item is below it,
                // which gives 4. A non-content begin item gets 7 unless it is below, which gives
                // 1.
                case 0:
                    switch (topToBottom)
                        {
                            case 0:
                                if (connector.BeginItem is VeDiagramContentItem)
                                    connector.BeginItemPointIndex = 3;
                                else connector.BeginItemPointIndex = 7;
                                if (connector.EndItem is VeDiagramContentItem)
                                    connector.EndItemPointIndex = 3;
                                else connector.EndItemPointIndex = 10;
                                break;
                            case 1:
                                if (connector.BeginItem is VeDiagramContentItem)
                                    connector.BeginItemPointIndex = 1;
                                else connector.BeginItemPointIndex = 7;
                                if (connector.EndItem is VeDiagramContentItem)
                                    connector.EndItemPointIndex = 3;
                                else connector.EndItemPointIndex = 10;
                                break;
                            case -1:
                                if (connector.BeginItem is VeDiagramContentItem)
                                    connector.BeginItemPointIndex = 1;
                                else connector.BeginItemPointIndex = 1;
                                if (connector.EndItem is VeDiagramContentItem)
                                    connector.EndItemPointIndex = 3;
                                else connector.EndItemPointIndex = 4;
                                break;
                        }
                        break;
                    // When the begin item is left of the end item, a non-content end item always
                    // gets 10. A non-content begin item gets 7 only when it is above the end item.
                    case 1:
                        switch (topToBottom)
                        {
                            case 0:
                                if (connector.BeginItem is VeDiagramContentItem)
                                    connector.BeginItemPointIndex = 1;
                                else connector.BeginItemPointIndex = 1;
                                if (connector.EndItem is VeDiagramContentItem)
                                    connector.EndItemPointIndex = 3;
                                else connector.EndItemPointIndex = 10;
                                break;
                            case 1:
                                if (connector.BeginItem is VeDiagramContentItem)
                                    connector.BeginItemPointIndex = 1;
                                else connector.BeginItemPointIndex = 7;
                                if (connector.EndItem is VeDiagramContentItem)
                                    connector.EndItemPointIndex = 3;
                                else connector.EndItemPointIndex = 10;
                                break;
                            case -1:
                                if (connector.BeginItem is VeDiagramContentItem)
                                    connector.BeginItemPointIndex = 1;
                                else connector.BeginItemPointIndex = 1;
                                if (connector.EndItem is VeDiagramContentItem)
                                    connector.EndItemPointIndex = 3;
                                else connector.EndItemPointIndex = 10;
                            break;
                        }
                        break;
                    // When the begin item is right of the end item, a non-content end item always
                    // gets 4. A non-content begin item gets 10 at equal Y, 7 when above and 1 when
                    // below.
                    case -1:
                        switch (topToBottom)
                        {
                            case 0:
                                if (connector.BeginItem is VeDiagramContentItem)
                                    connector.BeginItemPointIndex = 3;
                                else connector.BeginItemPointIndex = 10;
                                if (connector.EndItem is VeDiagramContentItem)
                                    connector.EndItemPointIndex = 1;
                                else connector.EndItemPointIndex = 4;
                                break;
                            case 1:
                                if (connector.BeginItem is VeDiagramContentItem)
                                    connector.BeginItemPointIndex = 1;
                                else connector.BeginItemPointIndex = 7;
                                if (connector.EndItem is VeDiagramContentItem)
                                    connector.EndItemPointIndex = 3;
                                else connector.EndItemPointIndex = 4;
                                break;
                            case -1:
                                if (connector.BeginItem is VeDiagramContentItem)
                                    connector.BeginItemPointIndex = 1;
                                else connector.BeginItemPointIndex = 1;
                                if (connector.EndItem is VeDiagramContentItem)
                                    connector.EndItemPointIndex = 3;
                                else connector.EndItemPointIndex = 4;
                                break;
                        }
                        break;
            }
        }
        stopwatch.Stop();
        Trace.WriteLine(
            "VECommonLayoutManager.Update() time in milliseconds (elapsed): " + stopwatch.ElapsedMilliseconds);

        var stopwatch2 = Stopwatch.StartNew();
        if (diagramManager.DiagramData.ContainerItems.Count > 0)
            diagramControl.SendItemsToBack(diagramManager.DiagramData.ContainerItems);
        // Collapsing runs before UpdateConnectorsRoute and FitToDrawing, so the routes and the
        // fitted view reflect the containers' new expanded state.
        if (isNeedToCollapse)
            CollapseAllContainers(diagramManager.DiagramData.ContainerItems);
        diagramControl.UpdateConnectorsRoute(connectors);
        diagramControl.FitToDrawing();

        stopwatch2.Stop();
        Trace.WriteLine(
            "VECommonLayoutManager.diagramControl.UpdateConnectorsRoute time in milliseconds (elapsed): " +
            stopwatch2.ElapsedMilliseconds);
    }

    /// <summary>
    /// Moves items into a fixed arrangement. The first root goes to the left margin, the other
    /// containers form one row below it, and the remaining content items stack in a column to the
    /// right of that row. Connector indices are then set, the connectors are rerouted, and a chosen
    /// item is selected and brought into view.
    /// </summary>
    public void UpdateImpactAnalysisDiagram(DiagramManager diagramManager,
        double diagramMainContainerItemLeftDistance = 35.0,
        double diagramMainContentItemLeftDistance = 55.0, double containerLeftDistance = 45.0,
        double distanceBetweenContainerItems = 15.0, double distanceBetweenContentItems = 0.0)
    {
        IDiagramItem rootItem = null;
        var stopwatch = Stopwatch.StartNew();

        var rootItems = new Dictionary<IDiagramItem, IDiagramItem>();
        var itemRegisters = new Dictionary<IDiagramItem, string>();
        var connectionsStorage = diagramManager.GetConnectionsStorage();
        var cachingResults = diagramManager.GetCachingResultStorage() ?? new Dictionary<string, IDiagramItem>();
        var diagramControl = diagramManager.GetDiagramControl();
        if (connectionsStorage == null || diagramControl == null)
            return;
        if (diagramManager.DiagramData.Connectors.Count == 0) {
            diagramControl.FitToDrawing();
            return;
        }

        // Unlike the data-model variant, this scan visits every entry and collects each distinct
        // top-level ancestor, registering the descendants of all of them in itemRegisters.
        // ContainsKey stops a root from being registered twice, which Dictionary.Add would reject.
        foreach (var connectionStorageIntem in connectionsStorage)
        {
            var connectionMainKey = connectionStorageIntem.Key;
            var layoutManagerHierarchyId = connectionMainKey.HierarchyId;
            IDiagramItem targetRootItem;
            var isFound = cachingResults.Find(connectionMainKey, out targetRootItem, false);
            if (!isFound)
            {
                continue;
            }

            if (targetRootItem == null)
            {
                continue;
            }

            var rootShape = targetRootItem as DevExpress.Xpf.Diagram.DiagramItem;

            while (rootShape.ParentItem != null) 
            {
                if (rootShape.ParentItem is DiagramRoot)
                {
                    break;
                }

                rootShape = rootShape.ParentItem;
            }

            if (rootShape == null)
            {
                continue;
            }

            if (!rootItems.ContainsKey(rootShape))
            {
                rootItems.Add(rootShape, null);
                SetRootItemsCollection(rootShape, itemRegisters);
            }
        }


        var allShapes= diagramControl.Items.ToList();

        var containers = diagramManager.DiagramData.ContainerItems;
        var contentItems = diagramManager.DiagramData.ContentItems;
        // Only the first collected root is positioned. It keeps its Y and takes X 35 by default if
        // it is a container, or 55 if it is a content item.
        rootItem = rootItems.Keys.FirstOrDefault();
        if (rootItem != null) {
            if (rootItem is VeDiagramContainerItem)
                rootItem.Position = new Point(diagramMainContainerItemLeftDistance, rootItem.Position.Y);
            else
                rootItem.Position = new Point(diagramMainContentItemLeftDistance, rootItem.Position.Y);
            // Filtering builds new lists, so the root is left out of the row and column below
            // without changing DiagramData's own lists.
            containers = containers.Where(item => item != rootItem).ToList();
            contentItems = contentItems.Where(item => item != rootItem).ToList();
        }

        var hasContainers = containers != null && containers.Count > 0;
        var hasContentItems = contentItems != null && contentItems.Count > 0;
        Point lastPoint = new Point();
        if (hasContainers) {
            for (var i = 0; i < containers.Count; i++) {
                var item = containers[i];
                // The first container sits 10 below the root, or keeps its own top when there is no
                // root. Example: root at Y 20 with height 40 puts it at Y 70 and X containerLeftDistance.
                if (i == 0)
                    ((DevExpress.Xpf.Diagram.DiagramItem)item).Position = new Point(containerLeftDistance,
                        rootItem == null ? ((DevExpress.Xpf.Diagram.DiagramItem)item).Position.Y
                            : rootItem.Position.Y + ((rootItem as DevExpress.Xpf.Diagram.DiagramItem).Height + 10));
                else {
                    // Each later container sits to the right of the previous one, separated by
                    // distanceBetweenContainerItems and sharing its top. Example with the
                    // defaults: widths 100 and 120 starting at X 45 put the second container at X
                    // 160.
                    var previousItem = containers[i - 1];
                    var left = ((DevExpress.Xpf.Diagram.DiagramItem)previousItem).Position.X + previousItem.Width +
                               distanceBetweenContainerItems;
                    var top = ((DevExpress.Xpf.Diagram.DiagramItem)previousItem).Position.Y;
                    ((DevExpress.Xpf.Diagram.DiagramItem)item).Position = new Point(left, top);
                }

                // lastPoint keeps the right edge and the top of the last placed container. It
                // stays (0, 0) when there are no containers.
                lastPoint = new Point(((DevExpress.Xpf.Diagram.DiagramItem)item).Position.X + item.Width,
                    ((DevExpress.Xpf.Diagram.DiagramItem)item).Position.Y);
            }
        }

        if (hasContentItems) {
            for (var i = 0; i < contentItems.Count; i++) {
                var item = contentItems[i];
                // The first content item starts one container gap to the right of lastPoint.
                // Example: if the second container above ends at X 280, the item goes to X 295.
                // With no containers it lands at (15, 0) by default.
                if (i == 0) {
                    var left = lastPoint.X + distanceBetweenContainerItems;
                    var top = lastPoint.Y;
                    ((DevExpress.Xpf.Diagram.DiagramItem)item).Position = new Point(left, top);
                }
                else {
                    // Later content items stack under the previous one at the same X, separated by
                    // distanceBetweenContentItems, which defaults to 0 so their edges touch.
                    var previousItem = contentItems[i - 1];
                    var left = ((DevExpress.Xpf.Diagram.DiagramItem)previousItem).Position.X;
                    var top = ((DevExpress.Xpf.Diagram.DiagramItem)previousItem).Position.Y + previousItem.Height +
                              distanceBetweenContentItems;
                    ((DevExpress.Xpf.Diagram.DiagramItem)item).Position = new Point(left, top);
                }
            }
        }

        // This stopwatch times only the GetAllItems call.
        var allItemsStopwatch = Stopwatch.StartNew();

        var connectors = diagramManager.DiagramData.Connectors;

        var allDiagramItems = diagramManager.DiagramData.GetAllItems();
        allItemsStopwatch.Stop();
        Trace.WriteLine("AdjustHeightOfAllDiagramItems2 time in milliseconds (elapsed): " +
                        allItemsStopwatch.ElapsedMilliseconds);

        // A self-loop on a content item begins at index 3 and ends at 1, and a self-loop on any
        // other item goes from 11 to 3. For connectors between two different items, the registered
        // and unregistered branches assign the same values: 3 for content items and 11 for other
        // items, at both ends.
        foreach (var connector in connectors) {
            if (connector.BeginItem == connector.EndItem) {
                if (connector.BeginItem is VeDiagramContentItem) {
                    connector.BeginItemPointIndex = 3;
                    connector.EndItemPointIndex = 1;
                }
                else {
                    connector.BeginItemPointIndex = 11;
                    connector.EndItemPointIndex = 3;
                }
            }
            else if (itemRegisters.ContainsKey(connector.EndItem)) {
                if (connector.BeginItem is VeDiagramContentItem)
                    connector.BeginItemPointIndex = 3;
                else connector.BeginItemPointIndex = 11;
                if (connector.EndItem is VeDiagramContentItem)
                    connector.EndItemPointIndex = 3;
                else connector.EndItemPointIndex = 11;
            }
            else {
                if (connector.BeginItem is VeDiagramContentItem)
                    connector.BeginItemPointIndex = 3;
                else connector.BeginItemPointIndex = 11;
                if (connector.EndItem is VeDiagramContentItem)
                    connector.EndItemPointIndex = 3;
                else connector.EndItemPointIndex = 11;
            }
        }

        stopwatch.Stop();
        Trace.WriteLine(
            "VETipOverTreeLayoutManager.Update() time in milliseconds (elapsed): " + stopwatch.ElapsedMilliseconds);

        var stopwatch2 = Stopwatch.StartNew();
        // Routing and fitting run only after every position and index is final, and the selection
        // comes last.
        diagramControl.UpdateConnectorsRoute(connectors);
        diagramControl.FitToDrawing();
        stopwatch2.Stop();
        SetDiagramItemSelected(diagramControl,diagramControl.Items, diagramManager);
        Trace.WriteLine("diagramControl.UpdateConnectorsRoute time in milliseconds (elapsed): " +
                        stopwatch2.ElapsedMilliseconds);
    }

    /// <summary>
    /// Records keys only, and every value is null. For a container it adds each child and recurses
    /// into nested containers, but it does not add the container passed in. A non-container is
    /// added itself. Dictionary.Add throws on a duplicate key, so no item may be reached twice.
    /// Example: a table holding two columns registers the two columns, not the table.
    /// </summary>
    public void SetRootItemsCollection(DevExpress.Xpf.Diagram.DiagramItem contentItem, Dictionary<IDiagramItem, string> rootItems)
    {
        if (contentItem is VeDiagramContainerItem)
        {
            VeDiagramContainerItem container = contentItem as VeDiagramContainerItem;
            foreach (DevExpress.Xpf.Diagram.DiagramItem item in container.Items)
            {
                if (item is VeDiagramContainerItem)
                {
                    rootItems.Add(item, null);
                    SetRootItemsCollection(item, rootItems);
                }
                else
                {
                    rootItems.Add(item, null);
                }
            }
        }
        else
        {
            rootItems.Add(contentItem, null);
        }
    }

    /// <summary>
    /// Compares X exactly, so items that differ by a fraction count as left or right rather than
    /// aligned. Returns 0 when either end has no item.
    /// </summary>
    public int IsLeftToRight(DevExpress.Xpf.Diagram.DiagramConnector connector)
    {
        if (connector.BeginItem == null || connector.EndItem == null)
            return 0;
        else
        {
            if (connector.BeginItem.Position.X == connector.EndItem.Position.X)
                return 0;
            else if (connector.BeginItem.Position.X < connector.EndItem.Position.X)
                return 1;
            else 
                return -1;
        }
    }


    /// <summary>
    /// Uses the same rule as IsLeftToRight, applied to Y. Because WPF's Y axis grows downward, 1
    /// means the begin item is above the end item.
    /// </summary>
    public int IsTopToBottom(DevExpress.Xpf.Diagram.DiagramConnector connector)
    {
        if (connector.BeginItem == null || connector.EndItem == null)
            return 0;
        else
        {
            if (connector.BeginItem.Position.Y == connector.EndItem.Position.Y)
                return 0;
            else if (connector.BeginItem.Position.Y < connector.EndItem.Position.Y)
                return 1;
            else
                return -1;
        }
    }
    /// <summary>
    ///     Collapse all containers
    /// </summary>
    /// <param name="containers"></param>
    public void CollapseAllContainers(List<VeDiagramContainerItem> containers)
    {
        // A null or empty list does nothing.
        if (containers == null ||
            containers.Count == 0) {
            return;
        }

        foreach (var container in containers) {
            // A container without a model item keeps its current expanded state.
            if (container.VEItem == null) {
                continue;
            }

            // Any non-empty Diagram_SetTableExpanded value expands the container, and a null or
            // empty value collapses it.
            var isExpanded = container.VEItem.GetAttribute(VEAttributeType.Diagram_SetTableExpanded);
            if (string.IsNullOrEmpty(isExpanded)) 
                container.IsExpanded = false;
            else
                container.IsExpanded = true;
        }
    }

    /// <summary>
    /// Returns the first container whose model carries a non-empty Diagram_SetTableExpanded value,
    /// which is the same test CollapseAllContainers uses to keep a container expanded. Returns null
    /// when no container matches. The list must not be null.
    /// </summary>
    public VeDiagramContainerItem GetTableToBeExpanded(List<VeDiagramContainerItem> containers) {
        foreach (var container in containers)
        {
            if (container.VEItem == null)
            {
                continue;
            }

            var isExpanded = container.VEItem.GetAttribute(VEAttributeType.Diagram_SetTableExpanded);
            if (!string.IsNullOrEmpty(isExpanded))
                return container;
        }

        return null;

    }

    public DevExpress.Xpf.Diagram.DiagramItem GetDiagramItemToBeSelected(DevExpress.Xpf.Diagram.DiagramItemCollection items
        )
    {
        // Delegates to the GetDiagramItemToBeSelected extension method on the collection.
        return items.GetDiagramItemToBeSelected();
    }

    /// <summary>
    ///     Set selected item
    /// </summary>
    /// <param name="diagramControl"></param>
    /// <param name="items"></param>
    /// <param name="diagramManager"></param>
    public void SetDiagramItemSelected(DevExpress.Xpf.Diagram.DiagramControl diagramControl,
        DevExpress.Xpf.Diagram.DiagramItemCollection items, DiagramManager diagramManager)
    {
        DevExpress.Xpf.Diagram.DiagramItem itemSelect = GetDiagramItemToBeSelected(items);
        // When no item is returned, nothing is scrolled or selected.
        if (itemSelect != null)
        {
            (diagramControl as VEDiagramControl).BringDiagramControlIntoView(itemSelect);
            diagramControl.SelectItem(itemSelect);
            // After selection, CommandManager.InvalidateRequerySuggested runs synchronously on the
            // controller's dispatcher, so WPF commands re-query CanExecute against the new
            // selection. This step is skipped when there is no controller.
            if (diagramManager.Controller != null)
                diagramManager.Controller.Dispatcher.Invoke(() => System.Windows.Input.CommandManager.InvalidateRequerySuggested());
        }
    }

    /// <summary>
    ///     Select the first diagramItem on diagram
    /// </summary>
    /// <param name="diagramControl"></param>
    /// <param name="diagramData"></param>
    public void SetFirstDiagramItemSelect(DevExpress.Xpf.Diagram.DiagramControl diagramControl, VEDiagramData diagramData)
    {
        // Containers take precedence: the first container is selected if any exist, otherwise the
        // first content item, otherwise nothing.
        if (diagramData.ContainerItems.Count > 0) {
            diagramControl.SelectItem(diagramData.ContainerItems.First());
            return;
        }

        if (diagramData.ContentItems.Count > 0) {
            diagramControl.SelectItem(diagramData.ContentItems.First());
            return;
        }
    }
}
