/*
 * Expands one link-count row produced by GEN_GetAllLinks into the actual linked items. The row's
 * direction picks either the source-side or the destination-side helper, and the row's LinkType
 * filters which links are fetched.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.Generic
{
    public class GEN_OpenAllLinks : CommonMacroBase
    {
        public GEN_OpenAllLinks()
            : base("GEN_OpenAllLinks", VEMacroType.Generic, [], null)
        {
        }
        public override bool CanSupportedVeItem( VEItemUI veItem )
        {
            // Only NumberRefVELinkType items are accepted, and the unchecked cast in GetResultCore
            // depends on this.
            return this.IsDebugActivited && veItem is NumberRefVELinkType;
        }
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // The cast relies on CanSupportedVeItem having passed; any other item type would throw
            // InvalidCastException here.
            NumberRefVELinkType nrt = (NumberRefVELinkType)veitem;
            using (SqlConnection conn = GetNewConnection())
            {
                switch (nrt.From)
                {
                    case NumberRefVELinkType.Direction.Source:
                        // The same object is passed on as veitem; nrt is used only to read From
                        // and LinkType.
                        return this.GetVEItemsBySource(conn, veitem, nrt.LinkType);
                    case NumberRefVELinkType.Direction.Destination:
                        return this.GetVEItemsByDestination(conn, veitem, nrt.LinkType);
                    // A direction value outside the two known ones yields an empty list.
                    default:
                        return new List<VEItemUI>();
                }
                
            }
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_search;
        }
    }
}
