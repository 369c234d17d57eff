/*
 * Runs the GetAllTypes search from the database servers root node or a TS_Database item, under its
 * own ID and the same priority as the parent.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetDBTypes : GetAllTypes
    {
        public GetDBTypes()
            : base("TS_GetDBTypes", VEMacroType.Description, new VEItemType[] { VEItemType.DatabaseServersRootNode, VEItemType.TS_Database }, null)
        {
            Priority = 112;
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
