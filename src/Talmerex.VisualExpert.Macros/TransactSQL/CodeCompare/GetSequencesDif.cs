/*
 * Narrows the sequence comparison to one TS_Sequence item, reusing both inherited result methods
 * and accepting only items that pass CanSupportedVeItemBase and are not NumberRefVEItemType.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.TransactSQL.CodeCompare;

public class GetSequencesDif : GetAllSequencesDif
{
    public GetSequencesDif(): base("TS_GetSequencesDif", [VEItemType.TS_Sequence])
    {
        this.Priority = 111;
        this.TotalStepDefault = 5;
    }

    public override bool CanSupportedVeItem(VEItemUI veItem)
    {
        return base.CanSupportedVeItemBase(veItem) && veItem is not NumberRefVEItemType;
    }
}
