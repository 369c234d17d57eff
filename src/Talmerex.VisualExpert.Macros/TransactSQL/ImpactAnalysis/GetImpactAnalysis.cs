/*
 * Offers the Transact-SQL impact analysis macro, which finds the items affected by a selected item
 * through the inherited Execute. This class adds its identifier and icon and narrows which items
 * the macro accepts. Its four-argument constructor lets subclasses, such as the diagram variant,
 * pass their own identifier.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.TransactSQL.ImpactAnalysis
{
    public class GetImpactAnalysis :
        Talmerex.VisualExpert.Macros.Global.ImpactAnalysis.GetImpactAnalysis, VEIImpactAnalysisExecution
    {
        public GetImpactAnalysis()
            : this("TS_GetImpactAnalysis", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        public GetImpactAnalysis(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters)
            : base(Id, macroType, SupportedVEItems, Parameters)
        {}

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // A root at level 1 is refused before the base rules run, and number reference items
            // are refused after them.
            if (veItem.Type == VEItemType.Root && veItem.Level == 1)
                return false;
            return base.CanSupportedVeItem(veItem) && (!(veItem is NumberRefVEItemType));
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Unlike the hierarchy macros, no configuration is passed, so Execute runs with the
            // item alone.
            return (Execute(veitem));
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_impact_analysis;
        }
    }
}
