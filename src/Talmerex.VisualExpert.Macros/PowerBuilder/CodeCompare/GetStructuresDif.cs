/*
 * Narrows the structure difference listing to PBStoredProcedure items with priority 110. It also
 * refuses NumberRefVEItemType items, which the base class would otherwise accept.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare
{
    public class GetStructuresDif : GetAllStructuresDif
    {
        public GetStructuresDif() : base("PB_GetStructuresDif", new VEItemType[] { VEItemType.PBStoredProcedure })
        {
            Priority = 110;
            TotalStepDefault = 5;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Both checks must pass; a NumberRefVEItemType item is refused even when the base test
            // accepts its type.
            return base.CanSupportedVeItem(veItem) && veItem is not NumberRefVEItemType;
        }
    }
}
