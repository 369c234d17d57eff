/*
 * Runs the large-script check for PowerBuilder user objects and accepts user-object and library
 * items. A single-item request records the user-object type and then delegates to the shared base.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation;

public class GetLargeScriptUserObjects : GetLargeScriptObjectsBase
{
    private LargeScriptParameter _parameter = new();

    /// <summary>
    /// Uses the same priority and step default as the structure and window variants.
    /// </summary>
    public GetLargeScriptUserObjects() : base("PB_GetLargeScriptUserObjects",
        [VEItemType.PBUserObject, VEItemType.PBPbl])
    {
        Priority = 540;
        TotalStepDefault = 5;
    }

    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
        SetItemType(VEItemType.PBUserObject);
        return base.GetResultCore(veitem);
    }

    public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
    {
        throw new System.NotImplementedException();
    }
}
