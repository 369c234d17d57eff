/*
 * Narrows the schema comparison to one Schema item, reusing the inherited result methods and
 * accepting only items that pass CanSupportedVeItemBase and are not NumberRefVEItemType.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.TransactSQL.CodeCompare;

public class GetSchemasDif : GetAllSchemasDif
{
    public GetSchemasDif(): base("TS_GetSchemasDif", [VEItemType.Schema])
    {
        this.Priority = 109;
        this.TotalStepDefault = 5;
    }

    public override bool CanSupportedVeItem(VEItemUI veItem)
    {
        return this.CanSupportedVeItemBase(veItem) && veItem is not NumberRefVEItemType;
    }
}
