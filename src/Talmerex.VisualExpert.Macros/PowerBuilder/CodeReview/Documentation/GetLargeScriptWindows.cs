/*
 * Runs the large-script check for PowerBuilder windows and accepts window and library items. Each
 * single-item request records the window type first and then hands off to the shared base.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation;

public class GetLargeScriptWindows : GetLargeScriptObjectsBase
{
    public GetLargeScriptWindows() : base("PB_GetLargeScriptWindows", [VEItemType.PBWindow, VEItemType.PBPbl])
    {
        // These values are shared with the other two large-script variants.
        Priority = 540;
        TotalStepDefault = 5;
    }

    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
        SetItemType(VEItemType.PBWindow);
        return base.GetResultCore(veitem);
    }

    public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
    {
        throw new System.NotImplementedException();
    }
}
