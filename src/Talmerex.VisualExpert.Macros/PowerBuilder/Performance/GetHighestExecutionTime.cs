/*
 * PowerBuilder variant of the shared highest-execution-time macro. It registers under its own key
 * with an empty item-type list, supplies its own icon, and narrows the shared support rule for
 * controls.
 */
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Global.Performance;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Performance
{
    public class GetHighestExecutionTime : Global.Performance.GetHighestExecutionTime
    {
        public GetHighestExecutionTime()
            : base("PB_GetHighestExecutionTime", VEMacroType.Performance, new VEItemType[] { }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // A PBControl qualifies only when it is displayed with the DataWindow icon, so other
            // controls are excluded; every other item type falls back to the base rule.
            if (veItem.Type == VEItemType.PBControl)
            {
                return base.CanSupportedVeItem(veItem) && veItem.DisplayIcon == VEDisplayIconType.PowerBuilderDatawindow24X24;
            }
            else
            {
                return base.CanSupportedVeItem(veItem);
            }
        }

        #region Init Img
        protected override Bitmap InitImg()
        {
            return Img.ve_HighestExecutionTime;
        }
        #endregion

        public override List<VEItemUI> GetResult(VEItemUI veitem)
        {
            return base.GetResult(veitem);
        }
    }
}
