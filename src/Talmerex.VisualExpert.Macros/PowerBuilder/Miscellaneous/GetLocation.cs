/*
 * Goto-style macro that shows where an item sits. It clones the item, collects all its parents on
 * one connection, appends the clone after them and turns that list into a hierarchy with
 * TransformListToHierarchy. It is offered only for items the base class supports, excluding number
 * references, PowerBuilder system objects, root folders and file folders.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Miscellaneous;
public class GetLocation : CommonMacroBase
{
    public GetLocation()
        : base("PB_GetLocation", VEMacroType.Miscellaneous, new VEItemType[] { }, null)
    {
    }

    public override bool CanSupportedVeItem(VEItemUI veItem)
    {
        return base.CanSupportedVeItem(veItem) &&
               !(veItem is NumberRefVEItemType) &&
               veItem.DisplayIcon != VEDisplayIconType.PBSystemObject &&
               veItem.DisplayIcon != VEDisplayIconType.RootFolder &&
               veItem.DisplayIcon != VEDisplayIconType.FileFolder;
    }

    protected override Bitmap InitImg()
    {
        return Img.ve_GotoShortcuts;
    }

    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
        using (SqlConnection conn = this.GetNewConnection())
        {
            VEItemUI itemUi = veitem.CloneToVEItemUI();
            List<VEItemUI> list = this.GetAllParents(conn, itemUi);
            list.Add(itemUi);

            this.CancelToken.ThrowIfCancellationRequested();
            return this.TransformListToHierarchy(conn, list);
        }
    }
}
