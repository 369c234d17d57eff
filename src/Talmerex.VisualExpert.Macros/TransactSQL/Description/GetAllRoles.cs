/*
 * A description macro for the roles root item that lists the TS_Role items under it, using a fresh
 * connection for each run.
 */
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetAllRoles : CommonMacroBase
    {
        public GetAllRoles() : base("TS_GetAllRoles", VEMacroType.Description,
            new[] { VEItemType.TSRootRole }, null)
        {
            Priority = 115;

            // Makes the roles root a default target for this macro.
            DefaultExecutionTypes.Add(VEItemType.TSRootRole);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (var conn = GetNewConnection())
            {
                // Cancellation is checked after the connection is obtained and before the listing
                // runs, so a cancelled run throws before any items are listed.
                CancelToken.ThrowIfCancellationRequested();

                return this.GetAllVEItemListByType(conn, veitem, VEItemType.TS_Role);
            }
        }
    }
}
