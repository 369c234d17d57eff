/*
 * Lists cursor items for a selected item. The constructor registers TS_Cursor as both the
 * supported and the default execution type, and GetResultCore queries that same type through
 * GetAllVEItemListByType on a connection it opens and disposes itself.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetAllCursor : CommonMacroBase
    {
        public GetAllCursor()
            : base("TS_GetAllCursor", VEMacroType.Description, [VEItemType.TS_Cursor], null)
        {
            Debug.Assert(!string.Equals("", Id));
            Priority = 115;
            DefaultExecutionTypes.Add(VEItemType.TS_Cursor);
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.ve_all;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection sqlConnect = GetNewConnection())
            {
                // Cancellation is checked after the connection opens but before any query, so a
                // cancelled run sends no query.
                CancelToken.ThrowIfCancellationRequested();
                List<VEItemUI> functions = this.GetAllVEItemListByType(sqlConnect, veitem, VEItemType.TS_Cursor);
                return functions;
            }
        }
    }

}
