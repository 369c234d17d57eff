/*
 * A debug-only macro that returns the items linked to the selected item on the source side, using
 * the inherited GetImpactingVEItemsBySource helper on a new connection.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Generic
{
    public class GetAllLinksBySource : CommonMacroBase
    {
        public GetAllLinksBySource()
            : base("GetAllLinksBySource", VEMacroType.Generic, [], null)
        {
            // Priority 101 places it between GEN_GetAllLinks (100) and GetAllLinksByDestination
            // (102).
            this.Priority = 101;
        }
        public override bool CanSupportedVeItem( VEItemUI veItem )
        {
            return this.IsDebugActivited ;
        }
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection conn = GetNewConnection())
            {
                // The connection is disposed as soon as the helper has returned its list.
                return this.GetImpactingVEItemsBySource(conn, veitem);

            }
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_search;
        }
    }
}
