/*
 * PowerBuilder variant of the shared highest-execution-time tree macro. It registers under its own
 * macro key with an empty item-type list, supplies the highest-execution-time icon, and leaves
 * both support checks and result building to the shared base class.
 */
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Global.Performance;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Performance
{
    public class GetHighestExecutionTimeTree : Global.Performance.GetHighestExecutionTimeTree
    {
        public GetHighestExecutionTimeTree()
            : base("PB_GetHighestExecutionTimeTree", VEMacroType.Performance, new VEItemType[] { }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        #region Init Img
        /// <summary>
        /// Uses the same icon as GetHighestExecutionTime.
        /// </summary>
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
