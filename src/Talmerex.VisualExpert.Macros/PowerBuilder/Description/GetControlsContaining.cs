/*
 * Returns the items that contain a PowerBuilder control. The lookup is delegated to
 * VEPBMacroBaseExt.GetControlsContaining with a new SQL connection that is disposed when the
 * method returns. Progress advances once before and once after the lookup, which matches
 * TotalStepDefault of 2, and cancellation is checked before the query runs.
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
	public class GetControlsContaining : VEPBMacroBase
	{
		public GetControlsContaining()
			: base("PB_GetControlsContaining", VEMacroType.Description, new[] {VEItemType.PBControl}, null)
		{
			Priority = 219;
			TotalStepDefault = 2;
			IsLimitedMacro = true;
		}

		public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			// Number-reference items are refused on top of the base check.
			return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
		}

		protected override Bitmap InitImg()
		{
			return Img.ve_container;
		}

		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			using (SqlConnection SqlConnection = this.GetNewConnection())
			{
				List<VEItemUI> Results = new List<VEItemUI>();
				IVEProgressReporterHelper.SetIncrease(Progress);
				CancelToken.ThrowIfCancellationRequested();
				Results = VEPBMacroBaseExt.GetControlsContaining(this, SqlConnection, veitem);
				IVEProgressReporterHelper.SetIncrease(Progress);

				// Each result records the HierarchyId of the control it was found from, so callers
				// can trace it back to that control.
				Results.ForEach(X => X.VeItemMacroOrigin = veitem.HierarchyId);
				return Results;
			}
		}
	}
}
