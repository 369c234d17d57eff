/*
 * Narrows the all-functions comparison to a single T-SQL function item, reusing the parent's
 * result methods unchanged.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;

namespace Talmerex.VisualExpert.Macros.TransactSQL.CodeCompare
{
    public class GetFunctionsDif : GetAllFunctionsDif
    {
        /// <summary>
        /// The two-argument base constructor sets nothing, so Priority and TotalStepDefault are set
        /// again here. IsLongMacroExecution stays unset.
        /// </summary>
        public GetFunctionsDif() : base("TS_GetFunctionsDif", new VEItemType[] { VEItemType.TS_Function })
        {
            Priority = 110;
            TotalStepDefault = 5;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItemBase(veItem) && (!(veItem is NumberRefVEItemType));
        }
    }
}
