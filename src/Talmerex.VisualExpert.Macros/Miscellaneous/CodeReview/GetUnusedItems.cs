/*
 * Finds Tag items that nothing outside their own subtree points to. GetResultCore runs a single
 * query against the per-analysis tables and hands the flat result to TransformListToHierarchy, so
 * the caller gets a tree rather than a list.
 */
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Miscellaneous.CodeReview
{
	public class GetUnusedItems : CommonMacroBase
	{
		public GetUnusedItems()
			: base("GetUnusedItems", VEMacroType.CodeReview, new[] { VEItemType.RootTag }, null)
		{
            Priority = 520;
		}

        protected override Bitmap InitImg()
        {
            return Img.ve_unused;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
		}

		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			using (SqlConnection conn = base.GetNewConnection())
			{
				string strQuery;
				// A link counts as usage when its destination is the tag or lies below it, and its
				// source is not inside the tag's subtree. In SQL hierarchyid a node is a
				// descendant of itself. So with tag T and child C, a link from C to T is ignored,
				// but a link from an outside item X to C marks T as used.
				strQuery = @"SELECT DISTINCT(Ve1.Id), ve1.Id.ToString(), Ve1.*
                                FROM [dbo].[VeItem_{0}] as Ve1 WITH (NOLOCK)
                                WHERE Ve1.VeItemType_Id = #VEItemType.Tag
                                AND NOT EXISTS 
                                (
	                                SELECT * FROM [dbo].[VeLink_{0}] VL WITH (NOLOCK)
	                                WHERE (VL.Destination_Id = Ve1.Id OR VL.Destination_Id.IsDescendantOf(Ve1.Id) = 1)
		                                AND VL.Source_Id.IsDescendantOf(Ve1.Id) <> 1
                                )
                                ORDER BY Ve1.VeItemType_Id";
				strQuery = string.Format(strQuery, this.AnalyseId);
				strQuery = VEMacroBase.PrepareSQLQuery(strQuery);

				base.CancelToken.ThrowIfCancellationRequested();
				List<VEItemUI> veitems;
				veitems = this.ExecuteQuery(conn, strQuery, false, Array.Empty<SqlParameter>());
				// Rebuilds parent/child nesting for the matching tags using the same open
				// connection.
				veitems = this.TransformListToHierarchy(conn, veitems);
				return veitems;
			}
		}
	}
}
