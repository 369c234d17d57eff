/*
 * Collects every PowerBuilder control reachable from an item, including controls inherited through
 * ancestor classes. GetResultCore opens one connection and hands it, together with a shared result
 * list, to a recursive walk. Each level fetches the direct PBControl children, then follows every
 * ancestor of each control and repeats.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder
{
    public class GetControlList : VEPBMacroBase
    {
        public GetControlList()
            : base("PB_GetControlList", VEMacroType.PowerBuilder, new VEItemType[] { }, null)
        {
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            using (SqlConnection conn = GetNewConnection())
            {
                GetAllControlsRecursively(conn, veitem, result);
            }

            return result;
        }

        /// <summary>
        /// Depth-first walk that appends to the caller's list. Results are added in the order
        /// found, with no de-duplication, so an ancestor reached through two controls adds its
        /// controls twice.
        /// </summary>
        private void GetAllControlsRecursively(SqlConnection conn, VEItemUI veitem, List<VEItemUI> result)
        {
            List<VEItemUI> ChildrensControl = new List<VEItemUI>();
            // Asks for the PBControl children of the item together with their ancestor
            // information. No extra attribute types are requested.
            ChildrensControl = Doc_GetChildrenWithAncestor(conn, veitem, VEItemType.PBControl, Array.Empty<VEAttributeType>());
            result.AddRange(ChildrensControl);

            foreach (var control in ChildrensControl)
            {
                // For each control found, its ancestors are walked in turn so that controls
                // declared on those ancestors are collected as well.
                List<VEItemUI> ancestors = GetAllAncestors(conn, control);
                foreach (var ancestor in ancestors)
                {
                    GetAllControlsRecursively(conn, ancestor, result);
                }
            }
        }
        /// <summary>
        /// The macro has no dedicated icon and uses the Undefined image.
        /// </summary>
        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.Undefined;
        }
    }
}
