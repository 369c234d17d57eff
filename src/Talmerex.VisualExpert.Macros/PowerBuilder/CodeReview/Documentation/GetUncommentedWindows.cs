/*
 * Reports windows that contain at least one event or function script with no comment child,
 * through GetUncommentedObjectsBase set to the window type.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation;

public class GetUncommentedWindows : GetUncommentedObjectsBase
{
    public GetUncommentedWindows()
        : base("PB_GetUncommentedWindows", new VEItemType[] { })
    {
    }

    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
        // Must run before the base call, which builds its query from ItemType.
        SetItemType(VEItemType.PBWindow);
        return base.GetResultCore(veitem);
    }

    public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
    {
        throw new System.NotImplementedException();
    }
}
