/*
 * Finds the items linked from an application item by PBContainer links and marks them as ancestors
 * of that item. GetResultCore opens its own SQL connection and disposes it on return. It advances
 * progress once before and once after the lookup, which matches TotalStepDefault of 2.
 */
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
	public class GetContainer : CommonMacroBase
	{
		public GetContainer()
			: base("PB_GetContainer", VEMacroType.Description, new[] {VEItemType.Application}, null)
		{
			this.Priority = 200;
			this.TotalStepDefault = 2;
			this.IsLimitedMacro = true;
		}

		protected override Bitmap InitImg()
		{
			return Img.ve_container;
		}

		public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			// Number-reference items are refused even when the base rule accepts them.
			return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
		}

		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			using (SqlConnection SqlConnection = this.GetNewConnection())
			{
				List<VEItemUI> Results = new List<VEItemUI>();
				IVEProgressReporterHelper.SetIncrease(Progress);
				Results = this.GetVEItemsBySource(SqlConnection, veitem, VELinkType.PBContainer);
				// Each result is tagged as an Ancestor link, and its VeItemMacroOrigin is set to
				// the HierarchyId of the item the macro ran on, so the caller can tell which item
				// produced it.
				Results.ForEach(X =>
				                {
				                	X.LinkType = LinkInfo.Ancestor;
				                	X.VeItemMacroOrigin = veitem.HierarchyId;
				                });
				IVEProgressReporterHelper.SetIncrease(Progress);
				return Results;
			}
		}
	}
}
