/*
 * Lists every view under a selected T-SQL item, querying all the types given by AllViewTypes over
 * one connection. The parameterless constructor registers it for TS_View items with priority 107.
 * GetDBViews reuses the search through the other constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Engine.Macro;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetAllViews : CommonMacroBase
    {
        public GetAllViews(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters) : base(Id, macroType, SupportedVEItems, Parameters)
        { }

        public GetAllViews() : base("TS_GetAllViews", VEMacroType.Description, new VEItemType[] { VEItemType.TS_View }, null)
        {
            Priority = 107;
            DefaultExecutionTypes.Add(VEItemType.TS_View);
        }

        override protected Bitmap InitImg() { return Img.ve_all; }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem); 
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                // The list is returned from inside the using block; the connection is still
                // disposed as the method leaves, after the list has been built.
                return this.GetAllVEItemListByType(conn, veitem, this.AllViewTypes().ToArray());
            }
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
