using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Performance
{
    /// <summary>
    /// Get the total execution time of an item.
    /// </summary>
    public class GetTotalExecutionTime : Global.Performance.GetTotalExecutionTime
    {
        public GetTotalExecutionTime()
            : base("PB_GetTotalExecutionTime", VEMacroType.Performance, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// Return if the macro can support the given VeItem.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Only script-method performance items whose display icon is the branch icon are
            // accepted, and only when the base macro also accepts them; every other item type
            // falls through to the base check unchanged.
            if (veItem.Type == VEItemType.Performance_PowerBuilderScriptMethodPerformance)
            {
                // Ignore some kind of performance items.
                return base.CanSupportedVeItem(veItem) && (int)veItem.DisplayIcon == (int)VEDisplayIconType.Branch;
            }
           
            return base.CanSupportedVeItem(veItem);
        }

        /// <summary>
        /// Supplies the icon shown for this macro.
        /// </summary>
        protected override Bitmap InitImg()
        {
            return Images.Img.ve_TotalExecutionTime;
        }

        public override System.Collections.Generic.List<VEItemUI> GetResult(VEItemUI veitem)
        {
            return base.GetResult(veitem);
        }
    }
}
