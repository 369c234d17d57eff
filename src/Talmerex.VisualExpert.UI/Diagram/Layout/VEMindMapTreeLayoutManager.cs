/*
 * Sets connector endpoints for mind-map style diagrams. Update sends the data model diagram type
 * to UpdateMindMapDataModelDiagram and every other type to the base class UpdateDiagram.
 * UpdateMindMapDataModelDiagram reads the manager's connection and cache storage to find one
 * top-level item, optionally collapses all containers, then gives every connector a begin and end
 * point index. Each index is chosen from IsLeftToRight, IsTopToBottom and whether that end is a
 * content item. It then sends containers to the back, reroutes connectors with the new indices,
 * fits the drawing and traces the time of both phases.
 */
using DevExpress.Diagram.Core;
using DevExpress.Xpf.Diagram;
using Talmerex.VisualExpert.Common.Diagram;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Diagram.Extensions;
using Talmerex.VisualExpert.UI.Managers;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;

namespace Talmerex.VisualExpert.UI.Diagram.Layout
{
    /// <summary>
    /// Inherits IsLeftToRight, IsTopToBottom, CollapseAllContainers, SetRootItemsCollection and
    /// UpdateDiagram from VEDiagramLayoutManager; this class adds only the dispatch and the
    /// mind-map connector pass.
    /// </summary>
    public class VEMindMapTreeLayoutManager : VEDiagramLayoutManager, IVEDiagramLayoutManager
    {
        /// <summary>
        /// isNeedToCollapse is passed on only for CodeScopeNotationModeled; the default branch
        /// ignores it. Both branches pass the same spacing values 35, 55, 45, 10 and -5.
        /// </summary>
        public void Update(DiagramManager diagramManager, VEDiagramType currentDiagramType, bool isNeedToCollapse)
        {
            switch (currentDiagramType)
            {
                case VEDiagramType.CodeScopeNotationModeled:
                    {
                        UpdateMindMapDataModelDiagram(diagramManager, isNeedToCollapse, 35.0, 55.0, 45.0, 10.0, -5.0);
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
        /// Runs in two timed phases. The first finds a root and assigns connector point indices;
        /// the second reorders containers, reroutes and fits. It returns with nothing changed when
        /// the connection storage or the control is missing, and it only fits the view when there
        /// are no connectors.
        /// </summary>
        public void UpdateMindMapDataModelDiagram(DiagramManager diagramManager,
                                                                    bool isNeedToCollapse,
                                                                    double diagramMainContainerItemLeftDistance = 35.0,
                                                                    double diagramMainContentItemLeftDistance = 55.0,
                                                                    double containerLeftDistance = 45.0,
                                                                    double distanceBetweenContainerItems = 10.0,
                                                                    double distanceBetweenContentItems = -5.0)
        {
            Stopwatch sw_Update1 = Stopwatch.StartNew();
            // rootItems is used as a set of top-level items whose values stay null;
            // rootItemsCollection is handed to SetRootItemsCollection for the root that is found.
            Dictionary<IDiagramItem, IDiagramItem> rootItems = new Dictionary<IDiagramItem, IDiagramItem>();
            Dictionary<IDiagramItem, string> rootItemsCollection = new Dictionary<IDiagramItem, string>();
            Dictionary<VEItemUI, List<VEItemUI>> connectionsStorage = diagramManager.GetConnectionsStorage();
            // A missing cache becomes an empty dictionary, so the root search below skips every
            // entry instead of failing.
            Dictionary<string, IDiagramItem> cachingResultStorage = diagramManager.GetCachingResultStorage() ?? new Dictionary<string, IDiagramItem>();
            var diagramControl = diagramManager.GetDiagramControl();

            // When either source is missing, nothing is laid out, fitted or traced.
            if (connectionsStorage == null || diagramControl == null) return;

            // With no connectors there is nothing to route, but the view is still fitted so the
            // items are shown.
            if (diagramManager.DiagramData.Connectors.Count == 0)
            {
                diagramControl.FitToDrawing();
                return;
            }

            // find root items
            foreach (KeyValuePair<VEItemUI, List<VEItemUI>> connectionsStorageItem in connectionsStorage)
            {
                // Only the keys of the connection storage are examined; the lists of connected
                // items are not read here.
                VEItemUI item = connectionsStorageItem.Key;
                string hierarchyId = item.HierarchyId;
                IDiagramItem diagramItem = null;
                // Items not found in the cache, or cached as null, have no diagram item to climb
                // from and are skipped.
                bool result = cachingResultStorage.Find(item, out diagramItem);

                if (!result) continue;
                if (diagramItem == null) continue;

                DiagramItem rootDiagramItem = diagramItem as DiagramItem;
                // Climbs ParentItem until the parent is null or a DiagramRoot, so the result is
                // the outermost item below the root. For example, a content item inside a
                // container that sits inside another container yields the outer container.
                while (rootDiagramItem.ParentItem != null && !(rootDiagramItem.ParentItem is DiagramRoot))
                {
                    rootDiagramItem = rootDiagramItem.ParentItem;
                }

                if (rootDiagramItem == null) continue;

                // The dictionary starts empty, so the first entry that resolves always passes this
                // test; with the break below it also ends the search, which leaves at most one key
                // in rootItems.
                if (!rootItems.ContainsKey(rootDiagramItem))
                {
                    rootItems.Add(rootDiagramItem, null);
                    SetRootItemsCollection(rootDiagramItem, rootItemsCollection);

                    break; //--> because we need just one root
                }
            }

            // Runs before the connector pass and rerouting, so UpdateConnectorsRoute below works
            // on the collapsed state.
            if (isNeedToCollapse) CollapseAllContainers(diagramManager.DiagramData.ContainerItems);

            // These are DiagramData's own connectors; their indices are changed in place and the
            // same list is then handed to UpdateConnectorsRoute.
            List<DiagramConnector> connectors = diagramManager.DiagramData.Connectors;

            foreach (DiagramConnector connector in connectors)
            {
                // The switches below handle the codes 0, 1 and -1; any other value leaves that
                // connector's point indices as they were.
                int leftToRight = IsLeftToRight(connector);
                int topToBottom = IsTopToBottom(connector);

                // Each end's index depends on whether that end is a VeDiagramContentItem; every
                // other item type, containers included, takes the second value. Across the nine
                // cases a content end item gets 3, except in the (-1, 0) case, where it gets 1.
                switch (leftToRight)
                {
                    case 0:
                        {
                            switch (topToBottom)
                            {
                                // Example: leftToRight 0 and topToBottom 0, with a content begin
                                // item and a container end item, gives begin 3 and end 10.
                                case 0: //--> horizontalContinue
                                    {
                                        if (connector.BeginItem is VeDiagramContentItem)
                                        {
                                            connector.BeginItemPointIndex = 3;
                                        }
                                        else
                                        {
                                            connector.BeginItemPointIndex = 7; //--> right (container)
                                        }

                                        if (connector.EndItem is VeDiagramContentItem)
                                        {
                                            connector.EndItemPointIndex = 3; //--> left
                                        }
                                        else
                                        {
                                            connector.EndItemPointIndex = 10; //--> left
                                        }
                                        break;
                                    }
                                // End indices are the same as in the horizontal case; only a
                                // content begin item changes, from 3 to 1.
                                case 1: //bottom
                                    {
                                        if (connector.BeginItem is VeDiagramContentItem)
                                        {
                                            connector.BeginItemPointIndex = 1; //--> right (content)
                                        }
                                        else
                                        {
                                            connector.BeginItemPointIndex = 7; //--> right (container)
                                        }

                                        if (connector.EndItem is VeDiagramContentItem)
                                        {
                                            connector.EndItemPointIndex = 3; //--> left
                                        }
                                        else
                                        {
                                            connector.EndItemPointIndex = 10; //--> left
                                        }
                                        break;
                                    }
                                // Here the begin index is 1 for both kinds of begin item, and a
                                // non-content end item gets 4 instead of 10.
                                case -1: //top
                                    {
                                        if (connector.BeginItem is VeDiagramContentItem)
                                        {
                                            connector.BeginItemPointIndex = 1; //--> right (content)
                                        }
                                        else
                                        {
                                            connector.BeginItemPointIndex = 1; //--> right (container)
                                        }

                                        if (connector.EndItem is VeDiagramContentItem)
                                        {
                                            connector.EndItemPointIndex = 3; //--> left
                                        }
                                        else
                                        {
                                            connector.EndItemPointIndex = 4; //--> left
                                        }
                                        break;
                                    }
                            }
                            break;
                        }
                    // For leftToRight 1, a content begin item gets 1 in all three vertical cases
                    // and the end indices are 3 and 10; only topToBottom 1 gives a non-content
                    // begin item 7 instead of 1.
                    case 1:
                        {
                            switch (topToBottom)
                            {
                                case 0: //--> horizontalContinue
                                    {
                                        if (connector.BeginItem is VeDiagramContentItem)
                                        {
                                            connector.BeginItemPointIndex = 1; //--> right (content)
                                        }
                                        else
                                        {
                                            connector.BeginItemPointIndex = 1; //--> right (container)
                                        }

                                        if (connector.EndItem is VeDiagramContentItem)
                                        {
                                            connector.EndItemPointIndex = 3; //--> left
                                        }
                                        else
                                        {
                                            connector.EndItemPointIndex = 10; //--> left
                                        }
                                        break;
                                    }
                                // Same indices as the (0, 1) case.
                                case 1: //bottom
                                    {
                                        if (connector.BeginItem is VeDiagramContentItem)
                                        {
                                            connector.BeginItemPointIndex = 1; //--> right (content)
                                        }
                                        else
                                        {
                                            connector.BeginItemPointIndex = 7; //--> right (container)
                                        }

                                        if (connector.EndItem is VeDiagramContentItem)
                                        {
                                            connector.EndItemPointIndex = 3; //--> left
                                        }
                                        else
                                        {
                                            connector.EndItemPointIndex = 10; //--> left
                                        }
                                        break;
                                    }
                                // Same indices as the (1, 0) case.
                                case -1: //top
                                    {
                                        if (connector.BeginItem is VeDiagramContentItem)
                                        {
                                            connector.BeginItemPointIndex = 1; //--> right (content)
                                        }
                                        else
                                        {
                                            connector.BeginItemPointIndex = 1; //--> right (container)
                                        }

                                        if (connector.EndItem is VeDiagramContentItem)
                                        {
                                            connector.EndItemPointIndex = 3; //--> left
                                        }
                                        else
                                        {
                                            connector.EndItemPointIndex = 10; //--> left
                                        }
                                        break;
                                    }
                            }
                            break;
                        }
                    // For leftToRight -1, a non-content end item gets 4 in every vertical case.
                    case -1: //left
                        {
                            switch (topToBottom)
                            {
                                // The one case in which a content end item gets 1 rather than 3;
                                // the begin gets 3 for a content item or 10 otherwise.
                                case 0: //--> horizontalContinue
                                    {
                                        if (connector.BeginItem is VeDiagramContentItem)
                                        {
                                            connector.BeginItemPointIndex = 3; //--> left
                                        }
                                        else
                                        {
                                            connector.BeginItemPointIndex = 10; //--> left
                                        }


                                        if (connector.EndItem is VeDiagramContentItem)
                                        {
                                            connector.EndItemPointIndex = 1; //--> right 
                                        }
                                        else
                                        {
                                            connector.EndItemPointIndex = 4; //--> right
                                        }
                                        break;
                                    }
                                // Same as the (0, 1) case except that a non-content end item gets
                                // 4.
                                case 1: //bottom
                                    {
                                        if (connector.BeginItem is VeDiagramContentItem)
                                        {
                                            connector.BeginItemPointIndex = 1; //--> right (content)
                                        }
                                        else
                                        {
                                            connector.BeginItemPointIndex = 7; //--> right (container)
                                        }

                                        if (connector.EndItem is VeDiagramContentItem)
                                        {
                                            connector.EndItemPointIndex = 3; //--> left
                                        }
                                        else
                                        {
                                            connector.EndItemPointIndex = 4; //--> left
                                        }

                                        break;
                                    }
                                // Same indices as the (0, -1) case.
                                case -1: //top
                                    {
                                        if (connector.BeginItem is VeDiagramContentItem)
                                        {
                                            connector.BeginItemPointIndex = 1; //--> right (content)
                                        }
                                        else
                                        {
                                            connector.BeginItemPointIndex = 1; //--> right (container)
                                        }

                                        if (connector.EndItem is VeDiagramContentItem)
                                        {
                                            connector.EndItemPointIndex = 3; //--> left
                                        }
                                        else
                                        {
                                            connector.EndItemPointIndex = 4; //--> left
                                        }

                                        break;
                                    }
                            }
                            break;
                        }
                }
            }

            // The first timer stops here, so its trace covers the root search, the optional
            // collapse and the index assignment but not the rerouting.
            sw_Update1.Stop();
            Trace.WriteLine("VEMindMapTreeLayoutManager.Update() time in milliseconds (elapsed): " + sw_Update1.ElapsedMilliseconds.ToString());

            Stopwatch sw_UpdateConnectorsRoute = Stopwatch.StartNew();

            // Containers move behind the other items in z-order, so content items and connectors
            // are drawn over them; this step is skipped when there are no containers.
            if (diagramManager.DiagramData.ContainerItems.Count > 0)
            {
                diagramControl.SendItemsToBack(diagramManager.DiagramData.ContainerItems);
            }

            // Must follow the index assignment, because the routes are recalculated from the begin
            // and end point indices set above.
            diagramControl.UpdateConnectorsRoute(connectors);
            // Fitting comes last so the view covers the rerouted connectors.
            diagramControl.FitToDrawing();

            sw_UpdateConnectorsRoute.Stop();
            Trace.WriteLine("VEMindMapTreeLayoutManager.diagramControl.UpdateConnectorsRoute time in milliseconds (elapsed): " + sw_UpdateConnectorsRoute.ElapsedMilliseconds.ToString());
        }
    }
}
