/*
 * Runs the unnamed-object check for menus: it accepts menu items, records the menu type and
 * delegates to GetUnnamedObjectBase.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation;

public class GetUnnamedMenu : GetUnnamedObjectBase
{
    public GetUnnamedMenu() : base("PB_GetUnnamedMenus", [VEItemType.PBMenu])
    {
        // Priority 550 and TotalStepDefault 3 are the same as in the application, DataWindow and
        // function-object variants.
        Priority = 550;
        TotalStepDefault = 3;
    }

    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
        SetItemType(VEItemType.PBMenu);
        return base.GetResultCore(veitem);
    }

    public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
    {
        throw new System.NotImplementedException();
    }
}
