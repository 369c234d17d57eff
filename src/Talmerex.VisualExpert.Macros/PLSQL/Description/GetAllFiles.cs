/*
 * Description macro that, for a PL file item, lists the file items under it. It opens a new
 * connection, checks for cancellation, then calls the file-specific base helper.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
	public class GetAllFiles : CommonMacroBase
	{
		public GetAllFiles()
		: base("Plsql_GetAllFiles", VEMacroType.Description, new[] { VEItemType.PL_File }, null)
		{
			this.Priority = 115;
			DefaultExecutionTypes.Add(VEItemType.PL_File);
		}

		protected override Bitmap InitImg()
		{
			return Images.Img.ve_all;
		}

		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{	
			using (var cnx = GetNewConnection())
			{
				CancelToken.ThrowIfCancellationRequested();
				// The macro is registered on PL_File but queries VEItemType.File, through
				// GetAllFileVEItemList rather than the generic type query.
				return this.GetAllFileVEItemList(cnx, veitem, VEItemType.File);
			}
		}
	}
}
