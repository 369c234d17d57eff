/*
 * Runs the GetAllTables search from the database servers root node, under its own ID and the same
 * priority as the parent. It sets a fresh table parameter object itself, since the constructor it
 * chains to sets none.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Database.Description;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetDBTables : GetAllTables
    {
        public GetDBTables()
            : base("TS_GetDBTables", VEMacroType.Description, new VEItemType[] { VEItemType.DatabaseServersRootNode }, null)
        {
            Priority = 106;
            SetParam(new DBAllTablesParameter());
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // A root node is accepted only when it is not a NumberRefVEItemType; any other item
            // falls back to the inherited check.
            if (veItem.Type == VEItemType.DatabaseServersRootNode)
                return veItem is NumberRefVEItemType == false;
            else
                return base.CanSupportedVeItem(veItem);
        }
    }
}
