/*
 * A debug-only macro that collects the descendants of the selected item by passing 100 to
 * GetAllChildren. TransformListToHierarchy then rebuilds the flat list into a hierarchy under a
 * copy of the selected item.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.Generic
{
    public class GetAllChildren : CommonMacroBase
    {
        public GetAllChildren()
            : base("GetAllChildren", VEMacroType.Generic, [], null)
        {

            this.Priority = 2;
        }
        public override bool CanSupportedVeItem( VEItemUI veItem )
        {
            return this.IsDebugActivited;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection conn = GetNewConnection())
            {
                // The same connection is reused for both calls, so it stays open until the
                // hierarchy has been built.
                List<VEItemUI> veItems = this.GetAllChildren(conn, veitem, 100);

                // A clone is passed as the root, so whatever TransformListToHierarchy does to the
                // root happens on a copy and not on the caller's item.
                return this.TransformListToHierarchy(conn, veItems, veitem.CloneToVEItemUI());

            }
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_search;
        }
    }
}
