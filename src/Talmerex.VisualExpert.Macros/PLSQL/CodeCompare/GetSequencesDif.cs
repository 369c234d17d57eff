/*
 * Registers the same sequence comparison under its own macro id without the long-running flag, and
 * its support check skips the parent's override and rejects NumberRefVEItemType items.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.PLSQL.CodeCompare
{
    public class GetSequencesDif : GetAllSequencesDif
    {
        public GetSequencesDif():base("Plsql_GetSequencesDif",new VEItemType[] { VEItemType.PL_Sequence })
        {
            Priority = 111;

            TotalStepDefault = 5;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItemBase(veItem) && !(veItem is NumberRefVEItemType);
        }
    }
}
