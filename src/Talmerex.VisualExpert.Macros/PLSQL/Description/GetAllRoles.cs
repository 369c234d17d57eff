/*
 * Lists the PL_Role items for a role root node, which also runs this macro by default. The result
 * comes straight from one shared type query, with no sorting or post-processing, over a connection
 * the using declaration disposes when the method returns.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
    /// <summary>
    /// Get All Roles contained in files and DB
    /// </summary>
    public class GetAllRoles : CommonMacroBase
    {
        public GetAllRoles()
        : base
        ("Plsql_GetAllRoles",
        VEMacroType.Description,
            new VEItemType[] { VEItemType.PLRootRole },
            null)
        {
            Priority = 115;
            this.DefaultExecutionTypes.Add(VEItemType.PLRootRole);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using SqlConnection connection = GetNewConnection();

            // This throws OperationCanceledException before the query if cancellation was already
            // requested.
            CancelToken.ThrowIfCancellationRequested();
            List<VEItemUI> items = this.GetAllVEItemListByType(connection, veitem, VEItemType.PL_Role);
            return items;
        }
    }
}
