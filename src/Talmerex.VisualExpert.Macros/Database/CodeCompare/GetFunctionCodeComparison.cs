/*
 * Reuses the function and procedure comparison for ProcedureReference and FunctionReference items,
 * which GetResult sends down the per-item path unless they are at the root.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
    public class GetFunctionCodeComparison : GetAllFunctionCodeComparison
    {

        public GetFunctionCodeComparison() : base(
            "DB_GetFunctionCodeComparison",
            new[] {VEItemType.ProcedureReference, VEItemType.FunctionReference} )
        {
            Priority = 200;
            TotalStepDefault = 5;
        }


        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Keeps the parent checks and also rejects NumberRefVEItemType items.
            return base.CanSupportedVeItem(veItem) && veItem is not NumberRefVEItemType;
        }
    }
}
