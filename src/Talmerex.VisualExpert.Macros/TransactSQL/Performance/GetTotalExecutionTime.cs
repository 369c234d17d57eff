/*
 * Registers the Transact-SQL variant of the total execution time macro, with its identifier and
 * icon. GetResult delegates entirely to the inherited GetResult and returns its list as is.
 */
using Talmerex.VisualExpert.Engine.API.Common;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Performance
{
    public class GetTotalExecutionTime : Talmerex.VisualExpert.Macros.Global.Performance.GetTotalExecutionTime
    {
        public GetTotalExecutionTime()
            : base("TS_GetTotalExecutionTime", VEMacroType.Performance, new VEItemType[] { }, null)
        {
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_TotalExecutionTime;
        }

        public override List<VEItemUI> GetResult(VEItemUI veitem)
        {
            return base.GetResult(veitem);
        }
    }
}
