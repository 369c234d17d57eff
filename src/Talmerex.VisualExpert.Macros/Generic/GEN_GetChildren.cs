/*
 * A debug-only macro that lists the children of the selected item. It opens a new connection and
 * calls the inherited GetChildren helper with a descending name order.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.Generic
{
    public class GEN_GetChildren : CommonMacroBase
    {
        public GEN_GetChildren()
            : base("GEN_GetChildren", VEMacroType.Generic, [], null)
        {
            this.Priority = 1;
        }
        public override bool CanSupportedVeItem( VEItemUI veItem )
        {
            return this.IsDebugActivited;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection conn = GetNewConnection())
            {
                // ByNameDesc is passed explicitly, so the children come back sorted by name in
                // descending order.
                return this.GetChildren( conn, veitem, VEItemOrderByStrategy.ByNameDesc);
            }
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_search;
        }
        /// <summary>
        /// Returning true for every container lets this macro list the contents of any item.
        /// </summary>
        public override bool CanGetVeItemContains(VEItemUI container)
        {
            return true;
        }
    }
}
