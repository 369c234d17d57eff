/*
 * Runs the unnamed-object check for function objects: it accepts function-object items, records
 * the function type and delegates to GetUnnamedObjectBase.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation;

public class GetUnnamedFunctionObject : GetUnnamedObjectBase
{
    public GetUnnamedFunctionObject() : base("PB_GetUnnamedFunctionObjects", [VEItemType.PBFunctionObject])
    {
        Priority = 550;
        TotalStepDefault = 3;
    }

    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
        // Records PBFunction rather than the supported PBFunctionObject type.
        SetItemType(VEItemType.PBFunction);
        return base.GetResultCore(veitem);
    }

    public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
    {
        throw new System.NotImplementedException();
    }
}
