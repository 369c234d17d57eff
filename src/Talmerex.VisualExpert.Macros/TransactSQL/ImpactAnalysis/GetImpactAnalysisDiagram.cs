/*
 * Produces the diagram form of Transact-SQL impact analysis inside one SqlConnection. It gathers
 * the impacted items for the selected item, drops entries that would draw duplicate connections,
 * checks the count against DIAGRAM_TREEVIEW_LIMIT and hands everything to PreProcessForDiagram.
 * VETSImpactAnalysisDiagramControlParams supplies the layout and, through GetFilterContainers, the
 * item types to hide, and the hierarchy id of the system object root is passed alongside.
 */
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.TransactSQL.ImpactAnalysis
{
    public class GetImpactAnalysisDiagram :
        GetImpactAnalysis, VEIImpactAnalysisDiagramExecution, VEIDiagramItemMacro
    {
        public GetImpactAnalysisDiagram()
            : base("TS_GetImpactAnalysisDiagram", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            if (veItem.Type == VEItemType.Root && veItem.Level == 1)
                return false;
            return base.CanSupportedVeItem(veItem) && (!(veItem is NumberRefVEItemType));
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Parameters must be a VETSImpactAnalysisDiagramControlParams, because the as cast
            // gives null for any other type and the later reads of ShowSystemFunctions and
            // DiagramLayout then throw NullReferenceException.
            VETSImpactAnalysisDiagramControlParams parameters = Parameters as VETSImpactAnalysisDiagramControlParams;
            var result = new List<VEItemUI>();

            using (SqlConnection connection = GetNewConnection())
            {
                // Cancellation is checked once here, before the impacted-item search starts.
                CancelToken.ThrowIfCancellationRequested();
                List<VEItemUI> impactedItems = GetTSImpactedItems(veitem, false);
                impactedItems = RemoveItemsToAvoidDuplicateConnections(impactedItems);                
                // An empty result returns early, before the system root is looked up or the limit
                // is checked.
                if (impactedItems.Count == 0)
                {
                    return result;
                }

                List<VEItemType> filteredContainers = GetFilterContainers();
                VEItemUI tsRoot = this.GetTSQLSytemObjectRoot(connection);
                SqlHierarchyId tsRootHierarchyId = tsRoot.GetSqlHierarchyId();
                var showSystemFunctions = !parameters.ShowSystemFunctions;

                // The limit applies to the deduplicated flat list only, unlike the
                // called-hierarchy diagram, which also counts nested children.
                IsMacroResultTrimmed = impactedItems.Count > DIAGRAM_TREEVIEW_LIMIT;
                if (IsMacroResultTrimmed)
                {
                    throw new VEExceptionMacroResultExceedLimit(
                        impactedItems.Count, DIAGRAM_TREEVIEW_LIMIT);
                }
                result = PreProcessForDiagram(
                    veitem,
                    parameters.DiagramLayout,
                    connection,
                    impactedItems,
                    tsRootHierarchyId,
                    filteredContainers,
                    showSystemFunctions);

                return result;
            }
        }

        /// <summary>
        /// Turns each Show option that is false into the item type it hides; PreProcessForDiagram
        /// receives this list as filteredContainers. With every option true, the list is empty.
        /// </summary>
        private List<VEItemType> GetFilterContainers()
        {
            var parameters = (Parameters as VETSImpactAnalysisDiagramControlParams);
            var filteredContainers = new List<VEItemType>();

            if (!parameters.ShowFunctions)
            {
                filteredContainers.Add(VEItemType.Function);
            }
            if (!parameters.ShowBlocks)
            {
                filteredContainers.Add(VEItemType.TS_Block);
            }
            if (!parameters.ShowSystemFunctions)
            {
                filteredContainers.Add(VEItemType.Function);
            }
            if (!parameters.ShowProcedures)
            {
                filteredContainers.Add(VEItemType.DB_Procedure);
            }
            if (!parameters.ShowTriggers)
            {
                filteredContainers.Add(VEItemType.Trigger);
            }
            if (!parameters.ShowViews)
            {
                filteredContainers.Add(VEItemType.View);
            }

            return filteredContainers;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_impact_analysis;
        }
    }
}
