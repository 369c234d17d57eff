/*
 * Description macro that lists every PL cursor item under the selected cursor item. It is
 * registered for the cursor item type and runs on that type by default.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
	public class GetAllCursor : CommonMacroBase
	{
		public GetAllCursor()
		: base("Plsql_GetAllCursor", VEMacroType.Description, new[] { VEItemType.PL_Cursor }, null)
		{
			this.Priority = 115;
			DefaultExecutionTypes.Add(VEItemType.PL_Cursor);
		}

		protected override Bitmap InitImg()
		{
			return Images.Img.ve_all;
		}

		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{	
			using (var cnx = GetNewConnection())
			{
				// Cancellation is checked once, after the connection opens and before the query
				// runs. The connection is disposed when the list is returned.
				CancelToken.ThrowIfCancellationRequested();
				return this.GetAllVEItemListByType(cnx, veitem, VEItemType.PL_Cursor);
			}
		}
	}
}
