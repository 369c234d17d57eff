/*
 * A debug-only generic macro that opens a new SQL connection and returns whatever the inherited
 * GetAllAttributes helper builds for the selected item.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.Generic
{
    public class GEN_GetAllAttributs : CommonMacroBase
    {
        public GEN_GetAllAttributs()
            : base("GEN_GetAllAttributs", VEMacroType.Generic, [], null)
        {
            this.Priority = 10;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_search;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // The connection is disposed when the using block ends, right after the helper returns
            // its list, so the helper must not hold on to it.
            using (SqlConnection conn = GetNewConnection())
            {
                return this.GetAllAttributes(conn, veitem);
            }
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // The item itself is never inspected; availability depends only on the debug flag.
            return this.IsDebugActivited;
        }
    }
}
