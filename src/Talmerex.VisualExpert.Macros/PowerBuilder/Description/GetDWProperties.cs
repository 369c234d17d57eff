/*
 * Describes an item by returning whatever GetChildren yields for it, on a new connection. The base
 * receives no fixed item types, and CanSupportedVeItem turns away NumberRefVEItemType items.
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
	#region GetDWPropertiesMacro
    public class GetDWProperties : CommonMacroBase
	{
        public GetDWProperties()
            : base("PB_GetDWProperties", VEMacroType.Description, new VEItemType[] { }, null)
        {
        }

		/// <summary>
		/// Adds one exclusion to the base rule: NumberRefVEItemType items are never accepted.
		/// </summary>
		public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType); ;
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
			List<VEItemUI> veReturn = new List<VEItemUI>();

			using (SqlConnection connection = GetNewConnection())
			{
				// Advances progress once before the lookup, and cancellation is checked just
				// before the query runs.
				IVEProgressReporterHelper.SetIncrease(Progress);
				CancelToken.ThrowIfCancellationRequested();
				veReturn = this.GetChildren(connection, veitem);
			}

			return veReturn;
		}
		#endregion
	}
	#endregion
}
