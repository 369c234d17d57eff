/*
 * Lays out tip-over tree diagrams and picks connector endpoints. Update routes TreeView to the
 * impact analysis layout, CodeScopeFlowModeled to the hierarchy layout, CodeScopeNotationModeled
 * to the base class UpdateDataModelDiagram and other types to UpdateDiagram. The hierarchy layout
 * parks unconnected content items below the rest and picks curved connector endpoints from
 * IsLeftToRight and IsTopToBottom. The impact analysis layout finds the top-level items, places
 * one root, lines containers up in a row, stacks content items in a column to their right and
 * picks endpoints by item kind. Both end by rerouting connectors and fitting the drawing, with
 * timings sent to Trace.
 */
using DevExpress.Diagram.Core;
using DevExpress.Xpf.Diagram;
using Talmerex.VisualExpert.Common.Diagram;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Diagram.Extensions;
using Talmerex.VisualExpert.UI.Managers;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;

namespace Talmerex.VisualExpert.UI.Diagram.Layout
{
    public class VETipOverTreeLayoutManager : VEDiagramLayoutManager, IVEDiagramLayoutManager
    {
        /// <summary>
        /// isNeedToCollapse reaches only UpdateDataModelDiagram. The impact analysis call passes 15
        /// between containers and 0 between content items, where the other calls use 10 or 3 and
        /// -5.
        /// </summary>
        public void Update(DiagramManager diagramManager, VEDiagramType currentDiagramType, bool isNeedToCollapse)
        {
            switch (currentDiagramType)
            {
                case VEDiagramType.TreeView:
                    {
                        UpdateTipOverTreeImpactAnalysisDiagram(diagramManager, 35.0, 55.0, 45.0, 15.0, 0.0);
                        break;
                    }
                case VEDiagramType.CodeScopeFlowModeled:
                    {
                        UpdateTipOverTreeHierarchyDiagram(diagramManager, 35.0,-5.0);
                        break;
                    }
                case VEDiagramType.CodeScopeNotationModeled:
                    {
                        UpdateDataModelDiagram(diagramManager, isNeedToCollapse, 35.0, 55.0, 45.0, 3.0, -5.0);
                        break;
                    }
                default:
                    {
                        UpdateDiagram(diagramManager, 35.0, 55.0, 45.0, 10.0, -5.0);
                        break;
                    }
            }
        }

        /// <summary>
        /// Returns with nothing changed when the connection storage or the control is missing, and
        /// only fits the view when there are no connectors.
        /// </summary>
        public void UpdateTipOverTreeHierarchyDiagram(DiagramManager diagramManager,
                                                                            double diagramContentItemleftDistance = 35.0,
                                                                            double distanceBetweenContentItems = -5.0)

        {
            Stopwatch sw_Update1 = Stopwatch.StartNew();
            Dictionary<IDiagramItem, IDiagramItem> rootItems = new Dictionary<IDiagramItem, IDiagramItem>();
            Dictionary<IDiagramItem, string> rootItemsCollection = new Dictionary<IDiagramItem, string>();
            Dictionary<VEItemUI, List<VEItemUI>> connectionsStorage = diagramManager.GetConnectionsStorage();
            var diagramControl = diagramManager.GetDiagramControl();

            if (connectionsStorage == null || diagramControl == null) return;

            if (diagramManager.DiagramData.Connectors.Count == 0)
            {
                diagramControl.FitToDrawing();
                return;
            }

            List<VeDiagramContentItem> contentItems = diagramManager.DiagramData.ContentItems;

            double contentItemXMin = double.NaN;
            double contentItemYMax = double.NaN;

            // Min and Max throw on an empty sequence, so the bounds are computed only when at
            // least one content item exists.
            bool condition = contentItems != null && contentItems.Count > 0;

            if (condition)
            {
                // Bounds are taken over every content item, unconnected ones included, before any
                // item moves.
                contentItemXMin = contentItems.Min(contentItem => contentItem.Position.X);
                contentItemYMax = contentItems.Max(contentItem => contentItem.Position.Y);

                // If either bound is NaN, no item is moved.
                if (!double.IsNaN(contentItemXMin) && !double.IsNaN(contentItemYMax))
                {
                    foreach (var contentItem in contentItems)
                    {
                        // Every content item with no incoming and no outgoing connectors goes to
                        // the same point: the smallest X, and 30 past the largest Y. With items at
                        // (35, 0), (80, 120) and (60, 200), each unconnected item lands at (35,
                        // 230).
                        if (contentItem.IncomingConnectors.Count() == 0 && contentItem.OutgoingConnectors.Count() == 0) contentItem.Position = new Point(contentItemXMin, contentItemYMax + 30.00);
                    }
                }
            }

            // Times only the fetch of the connectors and of all items, separately from the outer
            // timer.
            Stopwatch sw_1 = Stopwatch.StartNew();
            var connectors = diagramManager.DiagramData.Connectors;
            var allItems = diagramManager.DiagramData.GetAllItems();
            sw_1.Stop();
            Trace.WriteLine("AdjustHeightOfAllDiagramItems2 time in milliseconds (elapsed): " + sw_1.ElapsedMilliseconds.ToString());

            foreach (DiagramConnector connector in connectors)
            {
                // Every connector becomes curved, including those whose indices are left unchanged
                // below.
                connector.Type = ConnectorType.Curved;
                int leftToRight = IsLeftToRight(connector);
                int topToBottom = IsTopToBottom(connector);

                // The begin index follows the vertical code: 1 gives 2 and -1 gives 0. The end
                // index is 1 when leftToRight is -1 with a vertical code of 1 or -1, and 3 in
                // every other case that is assigned.
                switch (leftToRight)
                {
                    case 0: //horizontal
                        {
                            switch (topToBottom)
                            {
                                // When both codes are 0, the connector keeps its current point
                                // indices.
                                case 0: break;
                                case 1: //bottom
                                    {
                                        connector.BeginItemPointIndex = 2; //--> bottom
                                        connector.EndItemPointIndex = 3; //--> left
                                        break;
                                    }
                                case -1: //top
                                    {
                                        connector.BeginItemPointIndex = 0; //--> top
                                        connector.EndItemPointIndex = 3; //--> left
                                        break;
                                    }
                            }
                            break;
                        }
                    case 1:
                        {
                            switch (topToBottom)
                            {
                                // For leftToRight 1, a vertical code of 0 is treated like 1.
                                case 0: //--> horizontalContinue
                                    {
                                        connector.BeginItemPointIndex = 2; //--> bottom
                                        connector.EndItemPointIndex = 3; //--> left
                                        break;
                                    }
                                case 1: //bottom
                                    {
                                        connector.BeginItemPointIndex = 2; //--> bottom
                                        connector.EndItemPointIndex = 3; //--> left
                                        break;
                                    }
                                case -1: //top
                                    {
                                        connector.BeginItemPointIndex = 0; //--> top
                                        connector.EndItemPointIndex = 3; //--> left
                                        break;
                                    }
                            }
                            break;
                        }
                    case -1: //left
                        {
                            switch (topToBottom)
                            {
                                // Here a vertical code of 0 gets the begin index of -1 (top) but
                                // keeps end index 3.
                                case 0: //--> horizontalContinue
                                    {
                                        connector.BeginItemPointIndex = 0; //--> top
                                        connector.EndItemPointIndex = 3; //--> left
                                        break;
                                    }
                                case 1: //bottom
                                    {
                                        connector.BeginItemPointIndex = 2; //--> bottom
                                        connector.EndItemPointIndex = 1; //--> right
                                        break;
                                    }
                                case -1: //top
                                    {
                                        connector.BeginItemPointIndex = 0; //--> top
                                        connector.EndItemPointIndex = 1; //--> right
                                        break;
                                    }
                            }
                            break;
                        }
                }
            }

            sw_Update1.Stop();
            Trace.WriteLine("VETipOverTreeLayoutManager.Update() time in milliseconds (elapsed): " + sw_Update1.ElapsedMilliseconds.ToString());

            Stopwatch sw_UpdateConnectorsRoute = Stopwatch.StartNew();
            // Routes are recomputed only after every connector's type and indices are set, and the
            // view is fitted afterwards.
            diagramControl.UpdateConnectorsRoute(connectors);
            diagramControl.FitToDrawing();
            sw_UpdateConnectorsRoute.Stop();
            Trace.WriteLine("diagramControl.UpdateConnectorsRoute time in milliseconds (elapsed): " + sw_UpdateConnectorsRoute.ElapsedMilliseconds.ToString());
        }

        /// <summary>
        /// The root search does not stop at the first hit, so every distinct top-level item
        /// reachable from the connection storage is recorded and passed to SetRootItemsCollection.
        /// Only the first root is then placed, the remaining containers and content items are
        /// arranged, and connector endpoints are set by item kind before rerouting.
        /// </summary>
        public void UpdateTipOverTreeImpactAnalysisDiagram(DiagramManager diagramManager,
                                                                                        double diagramMainContainerItemLeftDistance = 35.0,
                                                                                        double diagramMainContentItemLeftDistance = 55.0,
                                                                                        double containerLeftDistance = 45.0,
                                                                                        double distanceBetweenContainerItems = 15.0,
                                                                                        double distanceBetweenContentItems = 0.0)
        {
            Stopwatch sw_Update1 = Stopwatch.StartNew();
            Dictionary<IDiagramItem, IDiagramItem> rootItems = new Dictionary<IDiagramItem, IDiagramItem>();
            Dictionary<IDiagramItem, string> rootItemsCollection = new Dictionary<IDiagramItem, string>();
            Dictionary<VEItemUI, List<VEItemUI>> connectionsStorage = diagramManager.GetConnectionsStorage();
            // A missing cache becomes an empty dictionary, which leaves rootItems empty and skips
            // the root placement below.
            Dictionary<string, IDiagramItem> cachingResultStorage = diagramManager.GetCachingResultStorage() ?? new Dictionary<string, IDiagramItem>();
            var diagramControl = diagramManager.GetDiagramControl();

            if (connectionsStorage == null || diagramControl == null) return;

            if (diagramManager.DiagramData.Connectors.Count == 0)
            {
                diagramControl.FitToDrawing();
                return;
            }

            // find root items
            foreach (KeyValuePair<VEItemUI, List<VEItemUI>> connectionsStorageItem in connectionsStorage)
            {
                VEItemUI item = connectionsStorageItem.Key;
                string hierarchyId = item.HierarchyId;
                IDiagramItem diagramItem = null;
                bool result = cachingResultStorage.Find(item, out diagramItem);

                if (!result) continue;
                if (diagramItem == null) continue;

                DiagramItem rootDiagramItem = diagramItem as DiagramItem;
                // Climbs to the outermost item below DiagramRoot, so several storage keys inside
                // the same container resolve to that one container and are recorded once.
                while (rootDiagramItem.ParentItem != null && !(rootDiagramItem.ParentItem is DiagramRoot))
                {
                    rootDiagramItem = rootDiagramItem.ParentItem;
                }

                if (rootDiagramItem == null) continue;

                if (!rootItems.ContainsKey(rootDiagramItem))
                {
                    rootItems.Add(rootDiagramItem, null);
                    SetRootItemsCollection(rootDiagramItem, rootItemsCollection);
                }
            }


            List<DiagramItem> items = diagramControl.Items.ToList();
            List<VeDiagramContainerItem> containerItems = diagramManager.DiagramData.ContainerItems;
            List<VeDiagramContentItem> contentItems = diagramManager.DiagramData.ContentItems;

            // Takes the first key the dictionary yields. When no root was found this is null, and
            // every container and content item is placed by the row and column steps.
            IDiagramItem rootDiagramItem2 = rootItems.Keys.FirstOrDefault();

            if (rootDiagramItem2 != null)
            {
                // The root keeps its Y; its X becomes 35 for a container root or 55 for any other
                // item, with the values Update passes.
                if (rootDiagramItem2 is VeDiagramContainerItem)
                   rootDiagramItem2.Position = new Point(diagramMainContainerItemLeftDistance, rootDiagramItem2.Position.Y);
                else
                    rootDiagramItem2.Position = new Point(diagramMainContentItemLeftDistance, rootDiagramItem2.Position.Y);

                // The root is filtered into new lists, so the row and column steps do not move it
                // again; DiagramData's own lists stay as they were.
                containerItems = containerItems.Where(item => item != rootDiagramItem2).ToList();
                contentItems = contentItems.Where(item => item != rootDiagramItem2).ToList();
            }


            // A list with no items skips its whole placement step.
            bool conditionContainers = containerItems != null && containerItems.Count > 0;
            bool conditionContents = contentItems != null && contentItems.Count > 0;
            // Stays at (0, 0) when there are no containers, so the first content item then starts
            // at X = distanceBetweenContainerItems and Y = 0.
            Point lastContainerItemPosition = new Point();

            if (conditionContainers)
            {
                for (int i = 0; i < containerItems.Count; i++)
                {
                    var item = containerItems[i];

                    // Containers form a horizontal row in list order. The first keeps its Y at X =
                    // containerLeftDistance; each later one starts the gap past the previous right
                    // edge and takes the previous Y. With gap 15, first X 45 and widths 100 and
                    // 80, the second starts at 160 and the third at 255.
                    if (i == 0)
                    {
                        item.Position = new Point(containerLeftDistance, item.Position.Y);
                    }
                    else
                    {
                        var previousItem = containerItems[i - 1];
                        var x = previousItem.Position.X + previousItem.Width + distanceBetweenContainerItems;
                        var y = previousItem.Position.Y; 
                        item.Position = new Point(x, y);
                    }

                    // Records the right edge and the Y of the last container placed, for the
                    // content column.
                    lastContainerItemPosition = new Point(item.Position.X + item.Width, item.Position.Y);
                }
            }

            if (conditionContents)
            {
                for (int i = 0; i < contentItems.Count; i++)
                {
                    var item = contentItems[i];

                    // The first content item starts one container gap past the last container's
                    // right edge, at the same Y. For example, right edge 335 at Y 20 with gap 15
                    // puts it at (350, 20).
                    if (i == 0)
                    {
                        var x = lastContainerItemPosition.X + distanceBetweenContainerItems;
                        var y = lastContainerItemPosition.Y;
                        item.Position = new Point(x, y);
                    }
                    else
                    {
                        // Later content items stack at the same X, each at previous Y plus height
                        // plus distanceBetweenContentItems. A 40-high item at Y 20 with gap 0 puts
                        // the next one at Y 60; a negative gap makes items overlap.
                        var previousItem = contentItems[i - 1];
                        var x = previousItem.Position.X;
                        var y = previousItem.Position.Y + previousItem.Height + distanceBetweenContentItems;
                        item.Position = new Point(x, y);
                    }
                }
            }

            Stopwatch sw_1 = Stopwatch.StartNew();
            var connectors = diagramManager.DiagramData.Connectors;
            var allItems = diagramManager.DiagramData.GetAllItems();
            sw_1.Stop();
            Trace.WriteLine("AdjustHeightOfAllDiagramItems2 time in milliseconds (elapsed): " + sw_1.ElapsedMilliseconds.ToString());

            foreach (DiagramConnector connector in connectors)
            {
                // Self-loop connectors: a content item joins point 3 to point 1, and any other
                // item joins 11 to 3.
                if (connector.BeginItem == connector.EndItem)
                {
                    if (connector.BeginItem is VeDiagramContentItem)
                    {
                        connector.BeginItemPointIndex = 3;
                        connector.EndItemPointIndex = 1; //--> right
                    }
                    else
                    {
                        connector.BeginItemPointIndex = 11;
                        connector.EndItemPointIndex = 3;
                    }
                }
                else if (rootItemsCollection.ContainsKey(connector.EndItem))
                {
                    // Connectors that end at an item in rootItemsCollection and all remaining
                    // connectors get the same indices: 3 at a content end and 11 at any other end.
                    if (connector.BeginItem is VeDiagramContentItem)
                        connector.BeginItemPointIndex = 3;
                    else
                        connector.BeginItemPointIndex = 11;

                    if (connector.EndItem is VeDiagramContentItem)
                        connector.EndItemPointIndex = 3;
                    else
                        connector.EndItemPointIndex = 11;
                }
                else
                {
                    if (connector.BeginItem is VeDiagramContentItem)
                        connector.BeginItemPointIndex = 3;
                    else
                        connector.BeginItemPointIndex = 11;

                    if (connector.EndItem is VeDiagramContentItem)
                        connector.EndItemPointIndex = 3;
                    else
                        connector.EndItemPointIndex = 11;
                }

            }

            sw_Update1.Stop();
            Trace.WriteLine("VETipOverTreeLayoutManager.Update() time in milliseconds (elapsed): " + sw_Update1.ElapsedMilliseconds.ToString());

            Stopwatch sw_UpdateConnectorsRoute = Stopwatch.StartNew();
            // Rerouting follows the index assignment and comes before fitting, so the fitted view
            // includes the final routes.
            diagramControl.UpdateConnectorsRoute(connectors);
            diagramControl.FitToDrawing();
            sw_UpdateConnectorsRoute.Stop();
            // Runs after the route timer stops, so the traced time excludes it; it receives the
            // whole Items collection of the control along with the manager.
            SetDiagramItemSelected(diagramControl, diagramControl.Items, diagramManager);
            Trace.WriteLine("diagramControl.UpdateConnectorsRoute time in milliseconds (elapsed): " + sw_UpdateConnectorsRoute.ElapsedMilliseconds.ToString());
        }
    }
}
