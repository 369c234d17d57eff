/*
 * A description macro that runs on both the schemas root and a database item. It lists the Schema
 * items beneath whichever item it is given, using a new connection for each run.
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
    public class GetAllSchemas : CommonMacroBase
    {
        public GetAllSchemas() : base("TS_GetAllSchemas", VEMacroType.Description,
            new[] { VEItemType.TSRootSchema, VEItemType.TS_Database }, null)
        {
            Priority = 110;

            DefaultExecutionTypes.Add(VEItemType.TSRootSchema);
            // Both supported types are also default targets, so the macro runs by default on
            // either one.
            DefaultExecutionTypes.Add(VEItemType.TS_Database);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }


        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (var conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();

                // The type is passed as an array, which calls the overload that takes a set of
                // item types.
                return this.GetAllVEItemListByType(conn, veitem, new[] { VEItemType.Schema });
            }
        }
    }
}
