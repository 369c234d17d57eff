/*
 * Reports application items that contain an uncommented event or function script. It sets the
 * application type and delegates to GetUncommentedObjectsBase, which builds its query from that
 * type.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation;

public class GetUncommentedApplicationObjects : GetUncommentedObjectsBase
{
    public GetUncommentedApplicationObjects()
        : base("PB_GetUncommentedApplicationObjects", new VEItemType[] { })
    {
    }

    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
        // Set on each call because the base query reads ItemType when it runs.
        SetItemType(VEItemType.Application);
        return base.GetResultCore(veitem);
    }

    public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
    {
        throw new System.NotImplementedException();
    }
}
