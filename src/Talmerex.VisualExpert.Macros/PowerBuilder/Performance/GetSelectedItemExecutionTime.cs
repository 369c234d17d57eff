/*
 * PowerBuilder variant of the shared selected-item execution-time macro. It registers under its
 * own macro key with an empty item-type list, supplies the execution-time icon, and leaves both
 * support checks and result building to the shared base class.
 */
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Global.Performance;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Performance
{
    public class GetSelectedItemExecutionTime : Global.Performance.GetSelectedItemExecutionTime
    {
        public GetSelectedItemExecutionTime()
            : base("PB_GetSelectedItemExecutionTime", VEMacroType.Performance, new VEItemType[] { }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        #region Init Img
        /// <summary>
        /// The icon is the only behaviour this class changes.
        /// </summary>
        protected override Bitmap InitImg()
        {
            return Img.ve_GetExecutionTime;
        }
        #endregion
        public override List<VEItemUI> GetResult(VEItemUI veitem)
        {
            return base.GetResult(veitem);
        }

    }
}
