/*
 * Lists the column items of a PowerBuilder DataWindow by fetching its children of type
 * PBDWColumnUI, ordered by hierarchy id, over a connection opened and disposed within the call.
 * The macro also adds DataWindow to DefaultExecutionTypes, so it is listed for DataWindow items by
 * default.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    public class GetDWColumns : Talmerex.VisualExpert.Macros.CommonMacroBase
    {
        public GetDWColumns()
           : base("PB_GetDWColumns", VEMacroType.Description, new VEItemType[] { VEItemType.PBDataWindow }, null)
        {
            Priority = 130;
            DefaultExecutionTypes.Add(VEItemType.PBDataWindow);
            TotalStepDefault = 4;
            IsLimitedMacro = true;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.PBDWColumnUI;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Base acceptance is required, and NumberRefVEItemType instances are excluded on top
            // of it.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> veitems_result = new List<VEItemUI>();

            using (var connection = this.GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);

                veitems_result = this.GetChildren(connection, veitem, VEItemType.PBDWColumnUI, VEItemOrderByStrategy.HierarchyId);
            }
            return veitems_result;
        }

    }
}
