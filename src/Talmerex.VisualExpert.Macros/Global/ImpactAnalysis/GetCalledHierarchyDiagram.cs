/*
 * Builds a bottom-up call diagram for one item. It runs the inherited called-hierarchy query with
 * a fixed set of object kinds and counts every node it returns. If that count is over the diagram
 * limit, it throws instead of drawing. Otherwise it roots the results under the starting item and
 * flattens the tree, so that each distinct HierarchyId becomes one node. Each node gets connector
 * items that point to its direct children, and all the nodes sit under a single configuration item
 * that holds the layout and the reverse diagram type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Diagram;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Global.ImpactAnalysis
{
    public class GetCalledHierarchyDiagram : GetCalledHierarchy, VEICalledHierarchyDiagramExecution
    {
        /// <summary>
        /// Registers the macro under its key as an impact-analysis macro, passing an empty
        /// item-type array and null to the base constructor.
        /// </summary>
        public GetCalledHierarchyDiagram()
            : base("Global_GetCalledHierarchyDiagram", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        #region variables and properties members
        /// <summary>
        /// Diagram settings taken from Parameters on each GetResultCore call; they supply the
        /// layout algorithm written onto the configuration item.
        /// </summary>
        private VEDiagramControlParams _parameter;
        /// <summary>
        /// Running node total of the last result, compared against DIAGRAM_TREEVIEW_LIMIT.
        /// </summary>
        private int _resultcount;
        #endregion variables and properties members

        #region Methods

        #region abstract members implementation

        protected override Bitmap InitImg()
        {
            return Img.Call_Graph_Diagram_16x16;
        }

        /// <summary>
        /// Returns an empty list when nothing is found, throws VEExceptionMacroResultExceedLimit
        /// when the result is too large, and otherwise returns a one-element list holding the
        /// configuration item.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // A direct cast, so Parameters of any other type throws InvalidCastException here.
            _parameter = (VEDiagramControlParams)Parameters;
            var null_object = new List<VEItemUI>();
            List<VEItemUI> tempResult = new List<VEItemUI>();


            // Only tables, views, functions, procedures, type bodies and triggers are switched on;
            // column, SQL statement, package and other detail nodes are off, so the query brings
            // back fewer nodes.
            GlobalHierarchyMacroConfiguration conf = new GlobalHierarchyMacroConfiguration();
            conf.ShowTables = true;
            conf.ShowTableColumns = false;
            conf.ShowViews = true;
            conf.ShowViewColumns = false;
            conf.ShowSQLStmtSelect = false;
            conf.ShowSQLStmtInsert = false;
            conf.ShowSQLStmtUpdate = false;
            conf.ShowSQLStmtDelete = false;
            conf.ShowSequences = false;
            conf.ShowSqlStatementExecute = false;
            conf.ShowPackages = false;
            conf.ShowFunctions = true;
            conf.ShowProcedures = true;
            conf.ShowTypeBodies = true;
            conf.ShowTypeInterfaces = false;
            conf.ShowParameters = false;
            conf.GetTriggers = true;
            conf.GetBlocks = false;
            conf.GetCursors = false;
            conf.ShowVariables = false;
            conf.ShowCodeRules = false;
            conf.ShowOtherElements = false;
            conf.ShowSystemFunctions = false;
            conf.ShowSystemTypes = false;
            conf.ExploreAllComponents = false;

            tempResult = Execute(veitem, conf);

            if (tempResult.Count == 0)
            {
                return null_object;
            }

            // The count starts at the number of roots, and CountRecursive adds to it for every
            // item below.
            _resultcount = tempResult.Count();
            CountRecursive(tempResult, ref _resultcount);
            // The check is strictly greater than, so a count equal to the limit still gets drawn.
            IsMacroResultTrimmed = _resultcount > DIAGRAM_TREEVIEW_LIMIT;
            if (IsMacroResultTrimmed)
            {
                throw new VEExceptionMacroResultExceedLimit(_resultcount, DIAGRAM_TREEVIEW_LIMIT);
            }

            using (SqlConnection conn = GetNewConnection())
            {
                // When the only result is the start item itself, it already serves as the single
                // root. Otherwise a clone of the start item is made the parent of all results, so
                // the diagram has one root.
                if (tempResult.Count == 1 && tempResult.FirstOrDefault().HierarchyId == veitem.HierarchyId)
                {
                    return PreProcessForDiagram(veitem, _parameter, conn, tempResult);
                }

                var clone = veitem.CloneComplete();
                foreach (var tempResultitem in tempResult)
                {
                    clone.Children.Add(tempResultitem);
                }

                // After this, tempResult holds just the clone, with the former results as its
                // children.
                tempResult.Clear();
                tempResult.Add(clone);

                return PreProcessForDiagram(veitem, _parameter, conn, tempResult);
            }
        }
        /// <summary>
        /// Walks VeItemChildren depth-first and adds GetVEItems().Count() of each visited item to
        /// count, which is passed by ref so that every level adds to the same total.
        /// </summary>
        private void CountRecursive(List<VEItemUI> tempResult, ref int count)
        {
            foreach (var item in tempResult)
            {
                count += item.GetVEItems().Count();
                CountRecursive(item.VeItemChildren.ToList(), ref count);
            }
        }

        /// <summary>
        ///     Flattens every tree in tempResult into diagram items:
        ///     1 - each item becomes a node, its children being replaced by connectors (A calls B)
        ///     2 - all nodes are added under a top level configuration item carrying the layout
        ///         and the diagram type (reverse, bottom-up).
        /// </summary>
        private List<VEItemUI> PreProcessForDiagram(
            VEItemUI veitem,
            VEDiagramControlParams parameters,
            SqlConnection conn,
            List<VEItemUI> tempResult)
        {
            // Top-level container with hierarchy id "/0/"; every diagram node becomes its child
            // further down.
            var configItem = CreateVeItem(
                veitem.Name,
                VEItemType.ConfigurationParametersDiagram, // The object type where it came from
                "None",
                "/0/",
                VEDisplayIconType.ConfigurationParametersDiagram);

            configItem.ItemNodeType = ItemNodeType.Parent;
            configItem.Attributes.Add(VEAttributeType.LayoutAlgorithm, parameters.DiagramLayout.ToString());
            configItem.Attributes.Add(
                VEAttributeType.Diagram_Type,
                VEDiagramType.REVERSEDIAGRAM.ToString()); // Reverse = bottom-up

            // Keyed by HierarchyId, so an object reached along several call paths becomes one
            // node. The first instance seen is kept, and later instances add their connectors to
            // it.
            var itemDictionary = new Dictionary<string, VEItemUI>(); // will be used to quickly look-up some objects.
            foreach (var treeItem in tempResult)
            {
                Transformation(
                    treeItem,
                    itemDictionary);
            }

            itemDictionary
                .ToList()
                .Select(x => x.Value)
                .ToList().ForEach(X =>
                {
                    configItem.Children.Add(X);
                });

            var result = new List<VEItemUI>();
            result.Add(configItem);
            return result;
        }


        /// <summary>
        ///      Turns:
        ///
        ///      ItemA
        ///          |---ItemB
        ///                  |----ItemC
        ///                  |----ItemD
        ///
        ///       Into:
        ///
        ///      ItemA
        ///        ---> ItemB
        ///        ---> ItemC
        ///        ---> ItemD
        ///
        ///
        ///      Why? because the consumer is a TreeView, & we need to make the TreeView into a Diagram
        ///      in the form of A->B, A->C, A->D.
        /// </summary>
        private void Transformation(VEItemUI processing, Dictionary<string, VEItemUI> result)
        {
            // A copy taken before the Children.Clear below, so that the loop still walks the
            // children the item had.
            var children = new List<VEItemUI>(processing.VeItemChildren);

            // Add it to the result if it isn't there
            if (!result.ContainsKey(processing.HierarchyId))
            {
                result.Add(processing.HierarchyId, processing);
            }

            // Remove children so diagram has items, not tree layout.
            processing.Children.Clear();

            // Apply the transformation, to the children
            foreach (var child in children)
            {
                // The Guid keeps connector names distinct even when the same child is linked from
                // several parents.
                var itemName = child.Name + Guid.NewGuid() + "_Connection";
                var connection = CreateVeItem(
                    itemName,
                    VEItemType.GraphicalConnector,
                    "Referencing",
                    child.HierarchyId, //Will allow the connector to find the children.
                    VEDisplayIconType.GraphicalConnector);

                // Adds to the stored instance for this HierarchyId, which may be an earlier object
                // than processing. Each node gets connectors only to its direct children: for A →
                // B → C, A links to B, and B links to C.
                result[processing.HierarchyId].Children.Add(connection);

                Transformation(child, result);
            }
        }

        /// <summary>
        /// Accepts whatever the base accepts, except NumberRefVEItemType items.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem)
                   && veItem is not NumberRefVEItemType;
        }
        #endregion abstract members implementation

        #endregion
    }
}
