/*
 * Context-menu description macro for a PBResourcesType item that returns every PBDLL item found
 * for it by GetAllVEItemListByType. PBResourcesType is also added to DefaultExecutionTypes.
 */
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Miscellaneous.Description
{
	public class GetAllDlls : CommonMacroBase
	{
		public GetAllDlls()
			: base("PB_GetAllDlls", VEMacroType.Description, new[] { VEItemType.PBResourcesType }, null)
		{
			IsContextMenu = true;
			Priority = 110;
			DefaultExecutionTypes.Add(VEItemType.PBResourcesType);
		}

		protected override Bitmap InitImg()
		{
			return Img.ve_all;
		}

		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			using (SqlConnection conn = base.GetNewConnection())
			{
				base.CancelToken.ThrowIfCancellationRequested();
				// The connection is disposed once the list has been returned.
				return this.GetAllVEItemListByType(conn, veitem, VEItemType.PBDLL);
			}
		}
	}
}
