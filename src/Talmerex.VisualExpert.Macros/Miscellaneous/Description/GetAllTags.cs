/*
 * Context-menu description macro for a RootTag item that returns every TagType item found for it
 * by GetAllVEItemListByType. RootTag is also added to DefaultExecutionTypes.
 */
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Microsoft.Data.SqlClient;
namespace Talmerex.VisualExpert.Macros.Miscellaneous.Description
{
	public class GetAllTags : CommonMacroBase
	{
		public GetAllTags()
			: base("GetAllTags", VEMacroType.Description, new[] { VEItemType.RootTag }, null)
        {
			IsContextMenu = true;
			Priority = 110;
			DefaultExecutionTypes.Add(VEItemType.RootTag);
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
				// The lookup runs inside the using block, so the connection is closed after the
				// list is built.
				return this.GetAllVEItemListByType(conn, veitem, VEItemType.TagType);
			}
        }
    }
}
