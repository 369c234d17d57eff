/*
 * Lists the data-type items under a selected T-SQL item over one connection. The parameterless
 * constructor registers it for TSQLDataTypes items with priority 112. The other constructor is the
 * one GetDBTypes chains to with a wider set of supported types.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    using System;
    using System.Collections.Generic;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Macro;
    using System.Drawing;
    using Microsoft.Data.SqlClient;
    using Images;

    using Talmerex.VisualExpert.Macros.Database.Description;

    public class GetAllTypes : CommonMacroBase
    {
        public GetAllTypes(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters)
            : base(Id, macroType, SupportedVEItems, Parameters)
        {
        }

        public GetAllTypes()
            : base("TS_GetAllTypes", VEMacroType.Description, new VEItemType[] { VEItemType.TSQLDataTypes }, null)
        {
            Priority = 112;
            DefaultExecutionTypes.Add(VEItemType.TSQLDataTypes);
        }

        override protected Bitmap InitImg() { return Talmerex.VisualExpert.Macros.Images.Img.ve_all; }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> dsResult = new List<VEItemUI>();
            using (SqlConnection conn = GetNewConnection())
            {
                // Cancellation is checked after the connection is created and before the query
                // runs. The found items are added to a new list, and the connection is disposed
                // before that list is returned.
                CancelToken.ThrowIfCancellationRequested();
                dsResult.AddRange(this.GetAllVEItemListByType(conn, veitem, VEItemType.DBDDLType));
            }
            return dsResult;
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
