/*
 * A debug-only macro that returns the items linked to the selected item on the destination side,
 * using the inherited GetImpactingVEItemsByDestination helper on a new connection.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Generic
{
    public class GetAllLinksByDestination : CommonMacroBase
    {
        public GetAllLinksByDestination()
            : base("GetAllLinksByDestination", VEMacroType.Generic, [], null)
        {
            // Priority 102 places it right after GetAllLinksBySource (101) and GEN_GetAllLinks
            // (100).
            this.Priority = 102;
        }
        public override bool CanSupportedVeItem( VEItemUI veItem )
        {
            return this.IsDebugActivited;
        }
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection conn = GetNewConnection())
            {
                // The connection is disposed as soon as the helper has returned its list.
                return this.GetImpactingVEItemsByDestination(conn, veitem);

            }
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_search;
        }
    }
}
