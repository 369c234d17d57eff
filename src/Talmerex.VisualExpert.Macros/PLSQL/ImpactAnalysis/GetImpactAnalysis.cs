/*
 * Registers the PL/SQL impact analysis macro. It narrows the base item check and runs the
 * inherited Execute on the selected item without any configuration argument.
 */
using Talmerex.VisualExpert.Macros.Database;
using Talmerex.VisualExpert.Macros.Database.ImpactAnalysis;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PLSQL.ImpactAnalysis
{
    using Engine.API.Common;
    using Engine.Macro;
    using Engine.Macro.Options;
    using Microsoft.Win32;
    using Talmerex.VisualExpert.Common.Model;
    using System.Collections.Concurrent;

    public class GetImpactAnalysis : Global.ImpactAnalysis.GetImpactAnalysis, VEIImpactAnalysisExecution
    {
        public GetImpactAnalysis()
            : this("Plsql_GetImpactAnalysis", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }


        /// <summary>
        /// Lets callers register the same behavior under another id, macro type, item-type list or
        /// parameter object.
        /// </summary>
        public GetImpactAnalysis(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, Object Parameters) : base(Id, macroType, SupportedVEItems, Parameters) { }
        protected override Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.ve_impact_analysis;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Level-1 trigger segments are refused before the base check; trigger segments at
            // other levels still go through the usual rules.
            if (veItem.Type == VEItemType.TypeTriggerSegment && veItem.Level == 1)
            {
                return false;
            }

            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Unlike the hierarchy macros, no configuration is passed here; Execute receives only
            // the item.
            return Execute(veitem);
        }
    }
}
