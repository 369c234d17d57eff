/*
 * Builds the diagram form of the Transact-SQL called hierarchy. It runs the inherited Execute with
 * the diagram parameters, counts the nodes of the returned tree and refuses results above
 * DIAGRAM_TREEVIEW_LIMIT. It then passes a single-rooted tree to PreProcessForDiagram over a
 * connection from GetNewConnection, which the using block disposes once the diagram data is built.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.TransactSQL.ImpactAnalysis
{
    public class GetCalledHierarchyDiagram: GetCalledHierarchy, VEICalledHierarchyDiagramExecution
    {
        public GetCalledHierarchyDiagram()
            : base("TS_GetCalledHierarchyDiagram", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        private VETSCalledHierarchyDiagramControlParams _parameter;
        private int _resultcount;

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.Call_Graph_Diagram_16x16;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = (VETSCalledHierarchyDiagramControlParams)Parameters;
            var result = new List<VEItemUI>();
            var tempresult = new List<VEItemUI>();
            tempresult = Execute(veitem, _parameter);

            if (tempresult.Count == 0)
            {
                return result;
            }

            // The count starts from the number of top-level results, and CountRecursive then adds
            // each node's GetVEItems count. For example, two childless top nodes whose GetVEItems
            // each return one item give 2 + 1 + 1 = 4.
            _resultcount = tempresult.Count(); 
            CountRecursive(tempresult, ref _resultcount);
            // The flag is set before the throw, so it still reports the oversize result when the
            // exception ends the call.
            IsMacroResultTrimmed = _resultcount > DIAGRAM_TREEVIEW_LIMIT;
            if (IsMacroResultTrimmed)
            {
                throw new VEExceptionMacroResultExceedLimit(_resultcount, DIAGRAM_TREEVIEW_LIMIT);
            }

            using (SqlConnection connection = GetNewConnection())
            {
                // A single result that is the queried item itself is already a valid root and goes
                // to the diagram as is.
                if ((tempresult.Count == 1) && (tempresult.FirstOrDefault().HierarchyId == veitem.HierarchyId))
                {
                    result = PreProcessForDiagram(veitem, _parameter.DiagramLayout, connection, tempresult);
                }
                else
                {
                    // Otherwise a full clone of the queried item becomes a new root holding every
                    // result node, so the diagram still gets exactly one root.
                    VEItemUI vse = veitem.CloneComplete();
                    // We add all the item in one root if the root is different from the beginning  
                    foreach (VEItemUI child in tempresult)
                    {
                        vse.Children.Add(child);
                    }
                    tempresult.Clear();
                    tempresult.Add(vse);
                    result = PreProcessForDiagram(veitem, _parameter.DiagramLayout, connection, tempresult);
                }
            }

            return result;
        }

        /// <summary>
        /// Walks the tree depth first through VeItemChildren, adding each node's GetVEItems count.
        /// The ref parameter lets every recursion level add to one shared running total.
        /// </summary>
        private void CountRecursive(List<VEItemUI> tempResult, ref int count)
        {
            foreach (VEItemUI child in tempResult)
            {
                count += child.GetVEItems().Count();

                CountRecursive(child.VeItemChildren.ToList(), ref count);
            }
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && (!(veItem is NumberRefVEItemType));
        }
    }
}
