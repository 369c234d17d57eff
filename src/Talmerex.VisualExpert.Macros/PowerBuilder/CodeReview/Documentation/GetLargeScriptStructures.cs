/*
 * Runs the large-script check for PowerBuilder structures. It accepts structure and library items,
 * and for a single item it records the structure type and hands the work to the shared base.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation;

public class GetLargeScriptStructures : GetLargeScriptObjectsBase
{
    /// <summary>
    /// Priority 540 and TotalStepDefault 5 match the window and user-object variants.
    /// </summary>
    public GetLargeScriptStructures() : base("PB_GetLargeScriptStructures", [VEItemType.PBStructure,VEItemType.PBPbl])
    {
        Priority = 540;
        TotalStepDefault = 5;
    }

    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
        SetItemType(VEItemType.PBStructure);
        return base.GetResultCore(veitem);
    }
    
    public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
    {
        throw new System.NotImplementedException();
    }
}
