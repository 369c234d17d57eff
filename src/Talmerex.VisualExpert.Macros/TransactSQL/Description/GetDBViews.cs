/*
 * Runs the GetAllViews search from the database servers root node, under its own ID and the same
 * priority as the parent.
 */
using System;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;


namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetDBViews : GetAllViews
    {
        public GetDBViews()
            : base("TS_GetDBViews", VEMacroType.Description, new VEItemType[] { VEItemType.DatabaseServersRootNode }, null)
        {
            Priority = 107;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // A root node counts only when it is not a NumberRefVEItemType; other items use the
            // inherited check.
            if (veItem.Type == VEItemType.DatabaseServersRootNode)
                return veItem is NumberRefVEItemType == false;
            else
                return base.CanSupportedVeItem(veItem);
        }
    }
}
