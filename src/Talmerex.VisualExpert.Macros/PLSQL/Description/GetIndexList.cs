/*
 * A description macro that runs on a PL/SQL object item. It opens its own connection and returns
 * the related items of the index type through the shared GetAllVEItemListByType helper. The
 * constructor registers it as a context-menu entry with priority 120.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description;

public class GetIndexList : CommonMacroBase
{
    public GetIndexList() : base("GetIndexList", VEMacroType.Description,
        new[] { VEItemType.Plsql_Object }, // input
        null // output
    )
    {
        IsContextMenu = true;
        Priority = 120;
    }

    public override bool CanSupportedVeItem(VEItemUI veItem)
    {
        return false;
    }

    protected override Bitmap InitImg()
    {
        return Img.ve_all;
    }

    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
        using (var veSqlConnection = GetNewConnection())
        {
            // The cancellation check comes after the connection opens, so a cancelled run stops
            // before the query. The using block still disposes the connection when this throws.
            CancelToken.ThrowIfCancellationRequested();
            return this.GetAllVEItemListByType(veSqlConnection, veitem, (VEItemType)VEItemType.PlSqlIndex);
        }
    }

    public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
    {
        throw new NotImplementedException();
    }
}
