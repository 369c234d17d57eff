/*
 * A debug-only macro that returns the parent of the selected item, found by the inherited
 * GetFirstParent helper, as a list holding zero or one item.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.Generic
{
    public class GEN_GetParent : CommonMacroBase
    {
        public GEN_GetParent()
            : base("GEN_GetParent", VEMacroType.Generic, [], null)
        {
            this.Priority = 500;
        }



        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return this.IsDebugActivited;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_search;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // The connection stays open until the list has been built and returned.
            using (SqlConnection conn = GetNewConnection())
            {
                List<VEItemUI> items = new List<VEItemUI>();
                // GetFirstParent can return null; the check turns that case into an empty list, so
                // callers never receive a null entry.
                var parent = this.GetFirstParent(conn, veitem);
                if (parent != null)
                {
                    items.Add(parent);
                }    
                return items ;
            }

        }
    }
}
