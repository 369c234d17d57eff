/*
 * Registers the shared called-hierarchy execution-time macro under a PL/SQL macro id, passing an
 * empty supported-item-type array, and returns the inherited result unchanged.
 */
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Global.Performance;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Macros.PLSQL.Performance
{
    public class GetCalledHierarchyExecutionTime : Talmerex.VisualExpert.Macros.Global.Performance.GetCalledHierarchyExecutionTime
    {
        public GetCalledHierarchyExecutionTime()
            : base("PL_GetCalledHierarchyExecutionTime", VEMacroType.Performance, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// Pure delegation to the base GetResult.
        /// </summary>
        public override List<VEItemUI> GetResult(VEItemUI veitem)
        {
            return base.GetResult(veitem);
        }
    }
}
