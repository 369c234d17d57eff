/*
 * Lists every File item in the analysis database, whichever item it is run on. It is registered
 * for PBProject items and given the highest possible priority.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Newtonsoft.Json;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.Macros.Miscellaneous
{
	public class GetAllFiles : CommonMacroBase
	{
		public GetAllFiles() : base("GetAllFiles", VEMacroType.Miscellaneous, new VEItemType[] { VEItemType.PBProject }, null)
		{
			DefaultExecutionTypes.Add(VEItemType.PBProject);
			Priority = int.MaxValue;
		}

		protected override System.Drawing.Bitmap InitImg()
		{
			return Images.Img.ve_all;
		}

		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			using Microsoft.Data.SqlClient.SqlConnection conn = GetNewConnection();
			CancelToken.ThrowIfCancellationRequested();

			// The veitem argument is not passed on, so the result is the same for any project
			// node.
			return this.GetAllVEItemListByType(conn, VEItemType.File);
		}
	}
}
