/*
 * Reuses the view comparison of GetAllDBViewsDif under its own id and with its own item check.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
    public class GetDBViewsDif : GetAllDBViewsDif
    {
        public GetDBViewsDif()
            : base("DB_GetDBViewsDif", new VEItemType[] { })
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Calls the base check instead of the parent override and also rejects any
            // NumberRefVEItemType item.
            return base.CanSupportedVeItemBase(veItem) && veItem is not NumberRefVEItemType;
        }
    }
}
