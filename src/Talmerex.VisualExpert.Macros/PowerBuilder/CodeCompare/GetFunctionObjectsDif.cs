/*
 * Applies the inherited function-object comparison to PBFunctionObject items under its own macro
 * id, and rejects any item that is a NumberRefVEItemType even when the base check accepts it.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare
{
    public class GetFunctionObjectsDif : GetAllFunctionObjectsDif
    {
        public GetFunctionObjectsDif()
            : base("PB_GetFunctionObjectsDif", new[] { VEItemType.PBFunctionObject })
        {
            this.Priority = 110;
            this.TotalStepDefault = 5;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }
    }
}
