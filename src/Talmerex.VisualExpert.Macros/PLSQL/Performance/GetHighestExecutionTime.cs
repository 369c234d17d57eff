/*
 * Registers the PL/SQL variant of the highest-execution-time performance macro with its own id and
 * icon, leaving the work to the shared base class.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Macros.PLSQL.Performance
{
    using Talmerex.VisualExpert.Engine.API.Common;
    using System.Drawing;

    public class GetHighestExecutionTime : Global.Performance.GetHighestExecutionTime
    {
        public GetHighestExecutionTime()
            : base("Plsql_GetHighestExecutionTime", VEMacroType.Performance, new VEItemType[] { }, null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.ve_HighestExecutionTime;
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
