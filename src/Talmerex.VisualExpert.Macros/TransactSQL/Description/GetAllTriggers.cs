/*
 * Lists trigger items under a selected T-SQL item. The parameterless constructor registers it
 * under its own ID for TS_Trigger items with priority 111. The other constructor lets
 * GetDBTriggers reuse this search with a different ID and supported types.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetAllTriggers : CommonMacroBase
    {
        public GetAllTriggers(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters)
            : base(Id, macroType, SupportedVEItems, Parameters)
        {
        }

        public GetAllTriggers()
            : base("TS_GetAllTriggers", VEMacroType.Description, new VEItemType[] { VEItemType.TS_Trigger}, null)
        {
            Priority = 111;
            DefaultExecutionTypes.Add(VEItemType.TS_Trigger);
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            CancelToken.ThrowIfCancellationRequested();
            // No connection is opened here, unlike the table, type and view macros. The overload
            // taking only the item and one type is used, and the type searched for is
            // DBDDLTrigger.
            return this.GetAllVEItemListByType(veitem, VEItemType.DBDDLTrigger);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
