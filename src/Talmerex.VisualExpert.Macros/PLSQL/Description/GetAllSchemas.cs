/*
 * Lists PL_Schema items for schema and server nodes, both of which run the macro by default,
 * through one shared type query.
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
    /// Get All Schemas contained in DB
    /// </summary>
    public class GetAllSchemas : CommonMacroBase
    {
        public GetAllSchemas()
        : base
        ("Plsql_GetAllSchemas",
        VEMacroType.Description,
            new VEItemType[] { VEItemType.PL_Schema, VEItemType.PL_Server },
            null)
        {
            Priority = 110;
            DefaultExecutionTypes.Add(VEItemType.PL_Schema);
            DefaultExecutionTypes.Add(VEItemType.PL_Server);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using SqlConnection connection = GetNewConnection();
            CancelToken.ThrowIfCancellationRequested();
            // Both supported node types use the same PL_Schema filter, so schema and server nodes
            // differ only in the node passed to the query.
            return this.GetAllVEItemListByType(connection, veitem, VEItemType.PL_Schema);
        }

    }
}
