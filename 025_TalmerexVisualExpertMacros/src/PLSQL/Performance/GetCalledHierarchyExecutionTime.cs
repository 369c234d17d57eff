using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Global.Performance;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.PLSQL.Performance
{
    /// <summary>
    /// PL/SQL type for the shared called-hierarchy execution-time view; behaviour is inherited
    /// unchanged.
    /// </summary>
    public class GetCalledHierarchyExecutionTime : Talmerex.VisualExpert.Macros.Global.Performance.GetCalledHierarchyExecutionTime
    {
        public override List<VEItemUI> GetResult(VEItemUI veitem)
        {
            return base.GetResult(veitem);
        }
    }
}
