/*
 * Builds the impact-analysis diagram for one item. It collects the items impacted by that item and
 * refuses to draw when there are more of them than DIAGRAM_TREEVIEW_LIMIT. Otherwise it passes
 * them, with the chosen layout and the open connection, to PreProcessForDiagram. Item collection
 * and the support checks come from GetImpactAnalysis; this class adds only the diagram steps.
 */
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Macros.Database.ImpactAnalysis
{
    public class GetImpactAnalysisDiagram : GetImpactAnalysis, VEIImpactAnalysisDiagramExecution
    {
        public GetImpactAnalysisDiagram()
            : base("DB_GetImpactAnalysisDiagram", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Numeric reference items are rejected on top of whatever the base class already
            // rejects.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_impact_analysis;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // The as cast gives null for any other parameter type, and param is dereferenced when
            // the diagram step reads its layout.
            VEDBImpactAnalysisDiagramControlParams param = this.Parameters as VEDBImpactAnalysisDiagramControlParams;
            List<VEItemUI> results = new List<VEItemUI>();

            //Open the Database connection. DO NOT REMOVE THE USING STATEMENT OR YOUR CONNECTION WONT BE DISPOSED.
            using (Microsoft.Data.SqlClient.SqlConnection conn = GetNewConnection())
            {
                this.CancelToken.ThrowIfCancellationRequested();

                List<VEItemUI> impacrtedItemList = GetDBImpactedItems(veitem, false);

                if (impacrtedItemList.Count == 0)
                {
                    return results;
                }

                // The flag is set before the throw so the trimmed state is recorded. A count equal
                // to the limit still passes; one more item than the limit fails.
                this.IsMacroResultTrimmed = impacrtedItemList.Count > DIAGRAM_TREEVIEW_LIMIT;

                if (this.IsMacroResultTrimmed)
                {
                    throw new Engine.Tools.VEExceptionMacroResultExceedLimit(impacrtedItemList.Count, DIAGRAM_TREEVIEW_LIMIT);
                }

                results = PreProcessForDiagram(veitem, param.DiagramLayout, conn, impacrtedItemList);
                return results;
            }
        }
    }
}
