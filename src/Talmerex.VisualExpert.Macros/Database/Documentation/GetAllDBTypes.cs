/*
 * Returns the SQL Server type items under the selected item, covering SQLTypeSQLServer and
 * SQLTypeSQLServerSQLDefined, ordered by name. It uses one connection, which is disposed when the
 * call returns.
 */
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Database.Documentation
{
    public class GetAllDBTypes : CommonMacroBase
    {
        public GetAllDBTypes()
            : base("DB_Doc_GetAllDBTypes", VEMacroType.Documentation, new VEItemType[0], null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return false;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection c = this.GetNewConnection())
            {
                // Checking for cancellation before the query lets a cancelled run stop without
                // reading the item tree.
                this.CancelToken.ThrowIfCancellationRequested();
                return this.GetAllChildren(c, veitem, 100, new VEItemType[] { VEItemType.SQLTypeSQLServer, VEItemType.SQLTypeSQLServerSQLDefined }, VEItemOrderByStrategy.ByName);
            }
        }
    }
}
