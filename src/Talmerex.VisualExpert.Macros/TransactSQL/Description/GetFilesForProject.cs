/*
 * Lists every TS_File item under the selected item over one connection. The macro declares no
 * supported item types, is shown in context menus and has priority 130. The connection is disposed
 * after the list is built, even though the return sits inside the using block.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Common.Model;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    /// <summary>
    /// List the project files that depends on the selected project
    /// </summary>
    public class GetFilesForProject : CommonMacroBase
    {
        public GetFilesForProject() : base("TS_GetFilesForProject", VEMacroType.Description, new VEItemType[] { }, null)
        {
            IsContextMenu = true;
            Priority = 130;
        }

        override protected Bitmap InitImg() { return Img.ve_file; }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                return this.GetAllVEItemListByType(conn, veitem, VEItemType.TS_File);
            }
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
