/*
 * Narrows the code comparison to single PBStoredProcedure items, under its own id with priority
 * 200 and five steps. Such items are not PBPbl, so they take the per-item path unless they sit at
 * the root.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro.Options;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare
{
    public class GetStructureCodeComparison : GetAllStructureCodeComparison
    {
        /// <summary>
        /// The base constructor with parameters does not set IsLongMacroExecution, so this macro is
        /// not flagged as a long run.
        /// </summary>
        public GetStructureCodeComparison() : base("PB_GetStructureCodeComparison", [VEItemType.PBStoredProcedure])
        {
            Priority = 200;
            TotalStepDefault = 5;

        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }
    }
}
