/*
 * Lists the retrieve arguments of a PowerBuilder DataWindow as the PBRetrieveArgument children
 * returned by GetChildren. The macro runs by default for DataWindows, is marked as limited and
 * refuses NumberRefVEItemType items.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;

#endregion

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
	#region GetDWRetrieveArgumentsMacro
	public class GetDWRetrieveArguments : CommonMacroBase
	{
		public GetDWRetrieveArguments()
			: base("PB_GetDWRetrieveArguments", VEMacroType.Description,new[] { VEItemType.PBDataWindow }, null)
		{
			Priority = 120;
			// Two progress steps, matching the two SetIncrease calls in GetResultCore, one before
			// and one after the lookup.
			TotalStepDefault = 2;

			DefaultExecutionTypes.Add(VEItemType.PBDataWindow);
			IsLimitedMacro = true;
		}
		#region Images
		protected override Bitmap InitImg()
		{
			return Img.ve_attribute;
		}
		#endregion

		#region GetResult
		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
            List<VEItemUI> result = new List<VEItemUI>();

			using (SqlConnection connection = GetNewConnection())
			{
				IVEProgressReporterHelper.SetIncrease(Progress);
				CancelToken.ThrowIfCancellationRequested();

				// Only children of type PBRetrieveArgument are returned; an item without them
				// yields whatever GetChildren returns for that case.
				result = this.GetChildren(connection, veitem, VEItemType.PBRetrieveArgument);
				IVEProgressReporterHelper.SetIncrease(Progress);
				return result;
			}
		}
		#endregion

		public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType); ;
		}
	}
    #endregion
}
