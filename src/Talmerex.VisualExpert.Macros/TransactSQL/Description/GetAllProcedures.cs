/*
 * Two description macros list stored procedures. GetAllProcedures runs on the procedures root
 * item, and GetDBProcedures reuses its listing for schema and server items. GetResultCore opens a
 * fresh connection, checks for cancellation, then returns the TS_Procedure items found under the
 * given item.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetAllProcedures : CommonMacroBase
    {
        /// <summary>
        /// Lets GetDBProcedures supply its own id and supported types. Priority and default
        /// execution types are not set here, so the caller must set them.
        /// </summary>
        public GetAllProcedures(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters) :
            base(Id, macroType, SupportedVEItems, Parameters)
        {
        }

        public GetAllProcedures() : base("TS_GetAllProcedures", VEMacroType.Description,
            new[] { VEItemType.TSRootProcedure }, null)
        {
            Priority = 109;

            DefaultExecutionTypes.Add(VEItemType.TSRootProcedure);
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var result = new List<VEItemUI>();
            using (var conn = GetNewConnection())
            {
                // Throws before querying if the run was cancelled.
                CancelToken.ThrowIfCancellationRequested();
                result = this.GetAllVEItemListByType(conn, veitem, VEItemType.TS_Procedure);
            }

            return result;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }
    }

    public class GetDBProcedures : GetAllProcedures
    {
        public GetDBProcedures() : base("TS_GetDBProcedures", VEMacroType.Description,
            new[] { VEItemType.Schema, VEItemType.Server }, null)
        {
            Priority = 109;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // A schema item is accepted only when it is not a NumberRefVEItemType, and the base
            // check is skipped for it. Servers and other types go to the base check.
            if (veItem.Type == VEItemType.Schema)
            {
                return veItem is NumberRefVEItemType == false;
            }

            return base.CanSupportedVeItem(veItem);
        }
    }
}
