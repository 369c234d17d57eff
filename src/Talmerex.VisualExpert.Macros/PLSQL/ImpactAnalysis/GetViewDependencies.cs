/*
 * For a view item, fetches the items linked from it ordered by name, keeps only views, and tags
 * each result for display. Numbered-reference items are not supported.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PLSQL.ImpactAnalysis
{
	public class GetViewDependencies : CommonMacroBase
	{
		public GetViewDependencies()
		: base("Plsql_GetViewDependencies", VEMacroType.ImpactAnalysis, new[] { VEItemType.PlsqlView }, null)
		{
			this.Priority = 260;
			this.IsLimitedMacro = true;
		}

		protected override Bitmap InitImg()
		{
			return Images.Img.ve_relationships;
		}

		public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
		}

		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			List<VEItemUI> vres = new List<VEItemUI>();

			using (SqlConnection cnx = GetNewConnection())
			{
				vres = this.GetVEItemsBySource(cnx, veitem, VEItemOrderByStrategy.ByName);

				// Results of any type other than PlsqlView are dropped before tagging. If none are
				// views, an empty list is returned.
				vres.RemoveAll(X => X.Type != VEItemType.PlsqlView);

				// Tagging reuses LinkInfo.Triggers, keeps each result's own HierarchyId as origin,
				// and points the source-code view at the starting view's HierarchyId.
				vres.ForEach(delegate (VEItemUI X)
				{
					X.LinkType = LinkInfo.Triggers;
					X.VeItemMacroOrigin = X.HierarchyId;
					X.DisplaySourceCodeView = veitem.HierarchyId;
				});
			}

			return vres;
		}
	}
}
