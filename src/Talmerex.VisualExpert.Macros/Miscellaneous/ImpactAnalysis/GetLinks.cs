/*
 * Impact-analysis context-menu macro for TagType items. It fetches the items found by
 * GetVEItemsByDestination for the tag and marks each with the internal link type. Each also
 * records the tag's HierarchyId as its macro origin. The items are then nested with
 * TransformListToHierarchy on the same connection.
 */
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Miscellaneous.ImpactAnalysis
{
    public class GetLinks : CommonMacroBase
    {
        public GetLinks()
            : base("GetLinks", VEMacroType.ImpactAnalysis, 
			new[] { VEItemType.TagType }, null)
        {
			IsContextMenu = true;
			Priority = 250;
        }

        protected override Bitmap InitImg()
        {
			return Img.ve_relationships;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
			List<VEItemUI> veitems;
			using (SqlConnection conn = base.GetNewConnection())
			{
				veitems = this.GetVEItemsByDestination(conn, veitem);
				veitems.ForEach(X => X.LinkType = LinkInfo.VeLinkTypeInternal);
				veitems.ForEach(X => X.VeItemMacroOrigin = veitem.HierarchyId);
				 // The check runs after tagging and before building the hierarchy, so a cancel
				 // skips that second database step.
				 base.CancelToken.ThrowIfCancellationRequested();

				List<VEItemUI> veitemlist;
				// Builds the tree from the already-tagged items.
				veitemlist = this.TransformListToHierarchy(conn, veitems);
				return veitemlist;
			}
        }
    }
}
