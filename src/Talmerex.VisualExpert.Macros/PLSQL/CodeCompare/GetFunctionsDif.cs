/*
 * Narrows the inherited comparison to script and program unit nodes and reuses its result methods
 * unchanged. The macro is offered only when the base support check passes and the item is not a
 * NumberRefVEItemType.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PLSQL.CodeCompare;

public class GetFunctionsDif : GetAllFunctionsDif
{
    public GetFunctionsDif() : base("Plsql_GetFunctionsDif", new[] { VEItemType.PL_Script, VEItemType.PL_ProgramUnit })
    {
        this.Priority = 110;
        this.TotalStepDefault = 5;
    }

    public override bool CanSupportedVeItem(VEItemUI veItem)
    {
        return this.CanSupportedVeItemBase(veItem) && veItem is not NumberRefVEItemType;
    }
}
