/*
 * Draws the impact-analysis diagram for items registered with type PBStructure. It uses the same
 * parameter class as GetImpactAnalysisDiagram, so both macros offer the same layout choice.
 * GetResultCore gets the impacted items together with their owner items, deduplicates the impacted
 * items, and checks the owner list alone for emptiness and against DIAGRAM_TREEVIEW_LIMIT. It then
 * passes both lists to PreProcessForDiagram.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Global.ImpactAnalysis;

using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis

{
    public class GetImpactAnalysisDiagramFunObj : GetImpactAnalysis, VEIImpactAnalysisDiagramExecution
    {
        /// <summary>
        /// PBStructure is the one registered item type; CanSupportedVeItem relies on the base check
        /// for it and then also refuses number references.
        /// </summary>
        public GetImpactAnalysisDiagramFunObj() : base("PB_GetImpactAnalysisDiagramFunObj", VEMacroType.ImpactAnalysis, new VEItemType[] { VEItemType.PBStructure }, null)
        {
            IsContextMenu = true;
            Priority = 211;
            SetParam(new VEPBImpactAnalysisDiagramControlParams());
            IsLimitedMacro = true;

        }
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }


        #region IVEMacroBase implementation

        protected override Bitmap InitImg()
        {
            return Img.ve_impact_analysis;
        }


        #endregion
        #region Macro Execution

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {

            var parameters = Parameters as VEPBImpactAnalysisDiagramControlParams;
            List<VEItemUI> result = new List<VEItemUI>();
            using (SqlConnection conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();


                List<VEItemUI> ownerItems;

                // ownerItems is filled through the out parameter. Emptiness and the limit are
                // judged on it, so a run that finds impacted items but no owners returns an empty
                // list.
                var impacteditems = GetPBFunctionObjectImpactedItems(veitem, conn, out ownerItems, false);
                impacteditems= RemoveItemsToAvoidDuplicateConnections(impacteditems);
                if (ownerItems.Count == 0)
                {
                    return result;
                }
                IsMacroResultTrimmed = ownerItems.Count > DIAGRAM_TREEVIEW_LIMIT;
                if (IsMacroResultTrimmed)
                {
                    throw new VEExceptionMacroResultExceedLimit(ownerItems.Count, DIAGRAM_TREEVIEW_LIMIT);
                }
                // This overload receives the owner list instead of the connection, so no open
                // connection is passed to diagram pre-processing here.
                result = PreProcessForDiagram(veitem, parameters.DiagramLayout, ownerItems, impacteditems);
                return result;
            }

        }

        #endregion


    }


}
