/*
 * A description macro for any supported item other than a number reference. It opens a connection
 * and fetches the children joined to the item by a usage link. It returns them relabelled with the
 * ancestor link type, and the connection is disposed before the list is returned.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description;

public class GetInterface : CommonMacroBase
{
    public GetInterface()
        : base("Plsql_GetInterface", VEMacroType.Description, new VEItemType[] { }, null)
    {
    }

    protected override System.Drawing.Bitmap InitImg()
    {
        return Img.ve_definition;
    }

    public override bool CanSupportedVeItem(VEItemUI veItem)
    {
        return base.CanSupportedVeItem(veItem) && veItem is not NumberRefVEItemType;
    }

    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
        List<VEItemUI> itemList = new List<VEItemUI>();

        using (var conn = GetNewConnection())
        {
            CancelToken.ThrowIfCancellationRequested();
            itemList = this.GetChildrenByLinkType(conn, veitem, VELinkType.Plsql_Usage);
            // Overwrites the usage link type on every returned child, so callers see each child
            // carrying PBAncestor rather than Plsql_Usage.
            itemList.ForEach(X => X.LinkType = (LinkInfo)VELinkType.PBAncestor);
        }

        return itemList;

    }
}
