/*
 * Gives the diagram UI shared static helpers: highlighting the items linked to a selected diagram
 * item and restoring their normal background, reading zoom and mouse position from a result set's
 * attributes, pruning a result tree against a set of hierarchy ids, choosing the DiagramManager
 * subclass for a result set's diagram type, and converting zoom factors to and from percentages.
 * The three brushes are created lazily and shared by every item that receives them. Highlighting
 * runs as a cycle: SetBackgroundColor(item, list) clears the list it is given and returns the new
 * highlighted list, which the caller passes back on the next selection so the old highlight can be
 * cleared.
 */
using DevExpress.Diagram.Core;
using DevExpress.Xpf.Diagram;
using DevExpress.Xpf.Docking;
using Talmerex.VisualExpert.Common.Diagram;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Diagram.Extensions;
using Talmerex.VisualExpert.UI.Managers;
using Talmerex.VisualExpert.UI.UIHelper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

using WPFConsole;

namespace Talmerex.VisualExpert.UI.Diagram
{
    public class DiagramHelper
    {
        /// <summary>
        /// Backing fields for the lazily built brushes below; each stays null until its property is
        /// first read, after which the same brush instance is handed to every item that uses it.
        /// </summary>
        private static SolidColorBrush _diagramConnectionItemSelectionBackgroundColor;
        private static SolidColorBrush _diagramConnectionItemDefaultBackgroundColor;
        private static SolidColorBrush _diagramConnectionItemWhiteBackgroundColor;

        private static SolidColorBrush DiagramConnectionItemSelectionBackgroundColor
        {
            get
            {
                if (_diagramConnectionItemSelectionBackgroundColor == null)
                {
                    // Opaque (alpha 255) highlight brush applied to the items linked to the
                    // current selection.
                    _diagramConnectionItemSelectionBackgroundColor = new SolidColorBrush(Color.FromArgb(255, 203, 233, 245));
                }

                return _diagramConnectionItemSelectionBackgroundColor;
            }
        }

        private static SolidColorBrush DiagramConnectionItemDefaultBackgroundColor
        {
            get
            {
                if (_diagramConnectionItemDefaultBackgroundColor == null)
                {
                    // Alpha 0 makes this brush fully transparent, so Common and hierarchy items
                    // show whatever lies beneath them.
                    _diagramConnectionItemDefaultBackgroundColor = new SolidColorBrush(Color.FromArgb(0, 255, 255, 255));
                }

                return _diagramConnectionItemDefaultBackgroundColor;
            }
        }

        private static SolidColorBrush DiagramConnectionItemWhiteBackgroundColor
        {
            get
            {
                if (_diagramConnectionItemWhiteBackgroundColor == null)
                {
                    // Opaque white, the resting background of data model diagram items.
                    _diagramConnectionItemWhiteBackgroundColor = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
                }

                return _diagramConnectionItemWhiteBackgroundColor;
            }
        }

        #region Selection
        /// <summary>
        /// Paints every item in the list with the shared highlight brush; there is no null check,
        /// so the list must be non-null.
        /// </summary>
        public static void SetBackgroundColor(List<DiagramItem> selectedItems)
        {
            foreach (var item in selectedItems)
            {
                item.Background = DiagramConnectionItemSelectionBackgroundColor;
            }
        }

        public static double GetZoomFactorFromAttribute(VEItemUI resultSet)
        {
            double zoomeFactor;

            // A missing, empty or unparsable value falls back to a factor of 1, that is 100%:
            // "0.75" returns 0.75 while "abc" returns 1. Parsing uses the current culture, unlike
            // the invariant-culture mouse position below.
            var attr = resultSet.GetAttribute(VEAttributeType.Diagram_DiagramZoomFactorInfo);
            if (!string.IsNullOrEmpty(attr))
            {
                if (double.TryParse(attr, out zoomeFactor))
                    return zoomeFactor;
            }

            return 1;
        }

        public static Point GetMousePositionFromAttribute(VEItemUI resultSet)
        {
            // The stored text goes through the invariant-culture point converter. Any failure is
            // swallowed, including a null result that cannot be unboxed to Point, and the origin
            // (0,0) is returned, just as for a missing attribute.
            var attr = resultSet.GetAttribute(VEAttributeType.Diagram_DiagramMousePositionInfo);
            if (!string.IsNullOrEmpty(attr))
            {
                try
                {
                    var value = DiagramSerializationExtensions.MousePointConverter.ConvertFromInvariantString(attr);
                    return (Point)value;
                }
                catch { }
            }

            return new Point();
        }


        /// <summary>
        /// Clears the previous highlight, then highlights the neighbours of selectedItem and
        /// returns them as the new highlight list; selectedItem itself keeps its background.
        /// </summary>
        public static List<DiagramItem> SetBackgroundColor(DiagramItem selectedItem, List<DiagramItem> currentSelectedItems)
        {
            // First level
            ClearBackgroundColor(currentSelectedItems);
            List<DiagramItem> selectedItems = new List<DiagramItem>();

            // Every item at the far end of an outgoing connector is highlighted, whatever arrows
            // that connector has.
            foreach (DevExpress.Diagram.Core.IDiagramConnector connector in selectedItem.OutgoingConnectors)
            {
                DiagramItem item = connector.EndItem as DiagramItem;
                if (item != null)
                {
                    item.Background = DiagramConnectionItemSelectionBackgroundColor;
                    selectedItems.Add(item);
                }
            }

            foreach (DevExpress.Diagram.Core.IDiagramConnector connector in selectedItem.IncomingConnectors)
            {
                DiagramItem item = connector.BeginItem as DiagramItem;
                if (item != null)
                {
                    // An item linked by an incoming connector is highlighted only when that
                    // connector's begin arrow is the closed double arrow, so the source of a plain
                    // incoming link stays unmarked.
                    if (connector.BeginArrow == ArrowDescriptions.ClosedDoubleArrow)
                    {
                        item.Background = DiagramConnectionItemSelectionBackgroundColor;
                        // An item reached both ways is added twice; clearing it later just sets
                        // the same brush twice.
                        selectedItems.Add(item);
                    }
                }
            }

            return selectedItems;
        }

        public static void ClearBackgroundColor(List<DiagramItem> selectedItems)
        {
            if (selectedItems == null)
                return;

            foreach (var item in selectedItems)
            {
                // Each item goes back to the background its diagram type uses at rest, not to a
                // fixed brush, so data model items return to white and all others to transparent.
                item.Background = GetBackgroundColorByDiagramItem(item);
            }
        }

        /// <summary>
        /// Condition for dummy item in search. It is node and no children.
        /// </summary>
        public static bool IsDummayVEItem(VEItemUI selected)
        {
            bool result = false;
            if (selected == null)
                return result;

            // Two separate tests: a hierarchy id ending in "_dummy/" marks a dummy at once.
            // Otherwise an item with no image whose Tag is "Type" and Name is "Name", compared
            // case-insensitively, counts as one. The null checks on Tag and Name guard the Equals
            // calls.
            if (!string.IsNullOrEmpty(selected.HierarchyId)
                && selected.HierarchyId.EndsWith("_dummy/"))
                return true;
            else if (selected.Tag == null || selected.Name == null)
                return result;
            else
            {
                if (selected.Img == null
                && selected.Tag.Equals("Type", StringComparison.OrdinalIgnoreCase)
                && selected.Name.Equals("Name", StringComparison.OrdinalIgnoreCase))
                    result = true;
            }            

            return result;
        }

        public static bool RemoveVEItemFormSearchCollection(VEItemUI selected)
        {
            bool result = false;
            // Dummy items and graph containers are dropped from the search results. selected must
            // not be null, because only the dummy test tolerates null.
            result = DiagramHelper.IsDummayVEItem(selected);
            if (result)
                return result;
            result = selected.Type == VEItemType.Core_Graph_Container;
            return result;
        }

        public static VEItemUI GetVEitemFromDiagramItem(DiagramItem diagramItem)
        {
            // Unwraps the VEItemUI from the two VE diagram item types; any other item type, and
            // null, yields null.
            VEItemUI result = null;
            if (diagramItem is VeDiagramContainerItem)
            {
                result = (diagramItem as VeDiagramContainerItem).VEItem;
            }
            else if (diagramItem is VeDiagramContentItem)
            {
                result = (diagramItem as VeDiagramContentItem).VEItem;
            }

            return result;
        }

        public static bool IsDiagramContainerItem(VEItemUI selected)
        {
            bool result = false;
            if (selected == null)
                return result;

            // Any non-empty DataModelDiagramType attribute counts; its value is not inspected.
            var d = selected.GetAttribute(VEAttributeType.DataModelDiagramType);
            if (!string.IsNullOrEmpty(d))
                return true;
            return result;
        }

        private static VEDiagramType GetDiagramTypeByDiagramItem(DiagramItem diagramItem)
        {
            VEDiagramType result = VEDiagramType.Common;

            if (diagramItem != null && diagramItem.CustomStyleId != null)
            {
                // Maps the item's custom style id to a diagram type: the three data model style
                // ids give DataModelDiagram and the hierarchy content style gives
                // HierarchyDiagram. A null item, a null style id or any other id stays Common.
                switch (diagramItem.CustomStyleId.ToString())
                {
                    case "veDataModelNonContainerItemStyle":
                    case "veDataModelContainerStyle":
                    case "veDataModelContentStyle":
                        result = VEDiagramType.DataModelDiagram;
                        break;
                    case "veHierarchyDiagramContentStyle":
                        result = VEDiagramType.HierarchyDiagram;
                        break;
                }
            }
            return result;
        }

        public static SolidColorBrush GetBackgroundColorByDiagramItem(DiagramItem diagramItem)
        {
            // Resolves the item's diagram type from its style id, then applies the same
            // type-to-brush table as GetBackgroundColorByDiagramType; the two tables have to
            // change together or clearing and default painting will disagree.
            var type = GetDiagramTypeByDiagramItem(diagramItem);

            SolidColorBrush bkg = DiagramConnectionItemDefaultBackgroundColor;
            switch (type)
            {
                case VEDiagramType.Common:
                    bkg = DiagramConnectionItemDefaultBackgroundColor;
                    break;
                case VEDiagramType.HierarchyDiagram:
                    bkg = DiagramConnectionItemDefaultBackgroundColor;
                    break;
                case VEDiagramType.DataModelDiagram:
                    bkg = DiagramConnectionItemWhiteBackgroundColor;
                    break;
            }

            return bkg;
        }

        public static SolidColorBrush GetBackgroundColorByDiagramType(VEDiagramType diagramType)
        {
            // Only DataModelDiagram gets the opaque white brush; Common, HierarchyDiagram and any
            // other value end up with the transparent default.
            SolidColorBrush bkg = DiagramConnectionItemDefaultBackgroundColor;
            switch (diagramType)
            {
                case VEDiagramType.Common:
                    bkg = DiagramConnectionItemDefaultBackgroundColor;
                    break;
                case VEDiagramType.HierarchyDiagram:
                    bkg = DiagramConnectionItemDefaultBackgroundColor;
                    break;
                case VEDiagramType.DataModelDiagram:
                    bkg = DiagramConnectionItemWhiteBackgroundColor;
                    break;
            }

            return bkg;
        }
        #endregion

        #region Helper functions


        public static ConnectorType GetConnectorTypeById(string type)
        {
            // Matching is case-insensitive through ToLower, so "Curved" and "CURVED" both give
            // Curved. Unknown names default to RightAngle, and a null string throws on ToLower.
            switch (type.ToLower())
            {
                case "rightangle":
                    return ConnectorType.RightAngle;
                case "curved":
                    return ConnectorType.Curved;
                case "straight":
                    return ConnectorType.Straight;
                default:
                    return ConnectorType.RightAngle;
            }
        }

        public static bool IsInCreateView(VEItemUI item)
        {
            if (item == null)
                return false;

            // An item is in the create view when its Analyse attribute holds any non-empty value;
            // a null item never is.
            return string.IsNullOrEmpty(item.GetAttribute(VEAttributeType.Analyse)) == false;
        }

        public static void UpdateResultSet(VEItemUI resultSet, ref Dictionary<string, string> updatedResultSet)
        {
            // A null result set or dictionary makes this a no-op; otherwise the tree is pruned
            // through RemoveResult.
            if (resultSet == null || updatedResultSet == null)
                return;

            // First step remove the result that isn't necessary.
            RemoveResult(resultSet, ref updatedResultSet);
        }

        /// <summary>
        /// This function is used to remove the node that is not contained in the new resultset
        /// If one node is removed, all its children is removed immediately.
        /// </summary>
        /// <param name="root">Visual expert repository</param>
        /// <param name="updatedResultSet">Key value of seed tree</param>
        public static void RemoveResult(VEItemUI root, ref Dictionary<string, string> updatedResultSet)
        {
            // Works on a snapshot of the children, so removing from root.Children inside the loop
            // does not disturb the enumeration.
            List<VETreeviewItem> childItemList = root.Children.ToList();

            foreach (var item in childItemList)
            {
                // Children that are not VE items are never examined or removed.
                if (item.IsVEItem)
                {
                    // Recursion comes first, so each subtree is pruned bottom-up before its own
                    // root is tested. For example, with keys {"A/"} and a child A holding C
                    // ("A/C/", not a field, table or record), C is removed from A and A stays.
                    RemoveResult((VEItemUI)item, ref updatedResultSet);

                    VEItemUI item2 = item as VEItemUI;
                    if (item2 != null)
                    {
                        // Only the dictionary keys matter; the values are never read.
                        if (!updatedResultSet.ContainsKey(item2.HierarchyId))
                        {
                            // Cannot remove dummy node
                            switch (item2.Type)
                            {
                                case VEItemType.Core_Field:
                                case VEItemType.Core_Visual_Table:
                                case VEItemType.Core_Visual_Record:
                                case VEItemType.Core_Table:
                                case VEItemType.Core_Record:
                                    // This continue applies to the foreach, so field, table and
                                    // record items are kept even when their id is missing from the
                                    // new result set.
                                    continue;
                            }

                            // Removing a child detaches its whole remaining subtree with it.
                            root.Children.Remove(item);
                        }
                    }
                }
            }
        }

        public static VEDiagramType GetDiagramType(VEItemUI rootItem)
        {
            string diagramType = rootItem.GetAttribute(VEAttributeType.Diagram_Type);
            VEDiagramType diagramType1 = VEDiagramType.Common;

            // Parsing is case-sensitive and also accepts numeric strings. When it fails, TryParse
            // sets the out value to the enum's zero member, so a missing or unknown Diagram_Type
            // attribute yields that member and not the value assigned above.
            bool canParse = Enum.TryParse<VEDiagramType>(diagramType, out diagramType1);

            return diagramType1;
        }

        public static DiagramManager GetDiagramManager(DiagramControl diagramControl, Style containerStyle, bool isEditor, VEItemUI resultSet)
        {
            VEDiagramType diagramType1 = GetDiagramType(resultSet);

            // Creates the manager subclass for the result set's diagram type and passes the
            // control, container style and editor flag to it unchanged. A value outside the three
            // known types returns null, which callers must handle.
            switch (diagramType1)
            {
                case VEDiagramType.Common:
                    return new CommonDiagramManager(diagramControl, containerStyle, isEditor);

                case VEDiagramType.HierarchyDiagram:
                    return new HierarchyDiagramManager(diagramControl, containerStyle, isEditor);

                case VEDiagramType.DataModelDiagram:
                    return new DataModelDiagramManager(diagramControl, containerStyle, isEditor);
                default:
                    return null;
            }
        }

        internal static FloatGroup SetFloatingWindowVisibility(MainWindow controller, System.Windows.Visibility visibility)
        {
            // Returns null when the window, its dock container or its float groups are missing.
            // Otherwise finds the first maximized float group, collapses it and returns it, or
            // null if none is maximized. The returned group can be handed to the FloatGroup
            // overload to set its visibility again.
            if (controller == null || controller.DemoDockContainer == null || controller.DemoDockContainer.FloatGroups == null)
                return null;

            var childFloatingPanel = controller.DemoDockContainer.FloatGroups.FirstOrDefault(f => f.IsMaximized == true);
            if (childFloatingPanel != null)
                childFloatingPanel.Visibility = System.Windows.Visibility.Collapsed;

            return childFloatingPanel;
        }

        internal static void SetFloatingWindowVisibility(FloatGroup callingFloatingPanel, Visibility visibility)
        {
            // Sets the given visibility on the group and ignores null, so a null result from the
            // overload above can be passed straight through.
            if (callingFloatingPanel != null)
            {
                callingFloatingPanel.Visibility = visibility;
            }
        }

        internal static double ConvertToPercentage(double diagramZoomFactor)
        {
            try
            {
                // Scales the factor to a whole percentage with Math.Round's default round-to-even:
                // 0.756 gives 76, and 0.125 gives 12.5, which rounds to 12.
                var val = Math.Round(diagramZoomFactor * 100);

                return val;
            }
            catch
            {

            }

            return 100;
        }

        internal static double ConvertToZoomFactor(double diagramZoomFactorPercentage)
        {
            try
            {
                // Divides by 100 and keeps two decimals: 75 gives 0.75 and 33.3 gives 0.33. A
                // factor sent through ConvertToPercentage and back loses anything past two
                // decimals, so 0.756 returns as 0.76.
                var val = Math.Round(diagramZoomFactorPercentage / 100, 2);

                return val;
            }
            catch (Exception)
            {

            }

            return 1;
        }

        #endregion
    }
}
