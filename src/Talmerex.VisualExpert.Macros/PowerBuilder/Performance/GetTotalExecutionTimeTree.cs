using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro.Options;
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Performance
{
    /// <summary>
    /// Get the total execution time (as tree) of an item.
    /// </summary>
    public class GetTotalExecutionTimeTree : Global.Performance.GetTotalExecutionTimeTree
    {
        public GetTotalExecutionTimeTree()
            : base("PB_GetTotalExecutionTimeTree", VEMacroType.Performance, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// Return if the macro can support the given VeItem.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Always false, so this tree variant is never offered for any item, whatever the base
            // macro would accept.
            return false;
        }

        protected override Bitmap InitImg()
        {
            return Images.Img.ve_TotalExecutionTime;
        }

        /// <summary>
        /// Passes straight through to the base implementation; the override changes nothing.
        /// </summary>
        public override System.Collections.Generic.List<VEItemUI> GetResult(VEItemUI veitem)
        {
            return base.GetResult(veitem);
        }
    }
}
