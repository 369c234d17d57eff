/*
 * Transact-SQL variant of the called-hierarchy execution-time macro: it gives the base an empty
 * item-type array and null, and hands GetResult straight to the base.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Global.Performance;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Performance;

public class GetCalledHierarchyExecutionTime : Global.Performance.GetCalledHierarchyExecutionTime
{
    public GetCalledHierarchyExecutionTime()
        : base("TS_GetCalledHierarchyExecutionTime", VEMacroType.Performance, new VEItemType[] { }, null)
    {
    }

    public override List<VEItemUI> GetResult(VEItemUI veitem)
    {
        return base.GetResult(veitem);
    }
}
