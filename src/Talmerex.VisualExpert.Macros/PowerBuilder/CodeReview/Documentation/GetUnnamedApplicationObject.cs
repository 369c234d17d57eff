/*
 * Runs the unnamed-object check from GetUnnamedObjectBase. It accepts application-object items and
 * records the Application type before delegating each single-item request.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation;

public class GetUnnamedApplicationObject : GetUnnamedObjectBase
{
    public GetUnnamedApplicationObject() : base("PB_GetUnnamedApplicationObjects",
        [VEItemType.PBApplicationObject])
    {
        Priority = 550;
        TotalStepDefault = 3;
    }

    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
        // The type recorded here is Application, not the PBApplicationObject type listed as
        // supported.
        SetItemType(VEItemType.Application);
        return base.GetResultCore(veitem);
    }

    public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
    {
        throw new System.NotImplementedException();
    }
}
