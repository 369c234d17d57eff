/*
 * Registers the PL/SQL variant of the selected-item execution-time performance macro with its own
 * id and icon, leaving the work to the shared base class.
 */
using Talmerex.VisualExpert.Engine.API.Common;
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Macros.PLSQL.Performance
{
    public class GetSelectedItemExecutionTime : Global.Performance.GetSelectedItemExecutionTime
    {
        public GetSelectedItemExecutionTime()
            : base("PL_GetSelectedItemExecutionTime", VEMacroType.Performance, new VEItemType[] { }, null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.ve_GetExecutionTime;
        }

        /// <summary>
        /// Passes straight to the base implementation and adds no behavior of its own.
        /// </summary>
        public override List<VEItemUI> GetResult(VEItemUI veitem)
        {
            return base.GetResult(veitem);
        }
    }
}
