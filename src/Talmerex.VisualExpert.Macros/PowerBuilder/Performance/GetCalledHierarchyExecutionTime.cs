/*
 * PowerBuilder variant of the shared called-hierarchy execution-time macro. It registers under its
 * own macro key with PowerBuilder event item types and priority 559, and hands both the support
 * check and result building straight to the shared base class.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Global.Performance;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Performance
{
    /// <summary>
    /// Get the called treeview item for the selected application
    /// </summary>
    public class GetCalledHierarchyExecutionTime : Global.Performance.GetCalledHierarchyExecutionTime
    {
        public GetCalledHierarchyExecutionTime() :
            base("PB_GetCalledHierarchyExecutionTime", VEMacroType.Performance,
            new[] { VEItemType.PBEvent, VEItemType.PBEvent },
            null)
        {
            Priority = 559;
        }

        /// <summary>
        /// This override only delegates, so the base class rule alone decides which items are
        /// accepted.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        public override List<VEItemUI> GetResult(VEItemUI veitem)
        {
            return base.GetResult(veitem);
        }

    }
}
