/*
 * A debug-only macro that returns the NumberRefVEItemType rows that GetVEItemTypeRef yields for
 * the selected item, on a new connection.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.Generic
{
    public class GetAllVEItemByType : CommonMacroBase
    {
        public GetAllVEItemByType()
            : base("GetAllVEItemByType", VEMacroType.Generic, [], null)
        {
            this.Priority = 200;
        }
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // The list created here is replaced by the helper's result on the next assignment.
            List<NumberRefVEItemType> result = new List<NumberRefVEItemType>();
            using (SqlConnection conn = GetNewConnection())
            {
                result = this.GetVEItemTypeRef(conn, veitem);
                // The typed list is copied into a new List<VEItemUI>, because a
                // List<NumberRefVEItemType> cannot be returned as a List<VEItemUI> directly; this
                // relies on NumberRefVEItemType deriving from VEItemUI.
                return new List<VEItemUI>(result);
            }

        }

        public override bool CanSupportedVeItem( VEItemUI veItem )
        {
            // The rows this macro produces are rejected as input, so it cannot run on its own
            // output.
            return this.IsDebugActivited && veItem is not NumberRefVEItemType;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_search;
        }
    }
}
