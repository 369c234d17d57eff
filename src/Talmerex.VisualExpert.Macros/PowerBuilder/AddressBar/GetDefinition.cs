/*
 * Address-bar macro that lists an item's children, drops every child of type PBDefinition and
 * sorts the rest by display icon and then name. It is never offered as a directly supported item.
 * CanGetVeItemContains uses the base class's support test to decide which containers it can
 * expand.
 */
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.AddressBar;

using System;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Sorter;
using Images;

public class GetDefinition : CommonMacroBase
{
    public GetDefinition()
        : base("PB_GetDefinition", VEMacroType.AddressBar, new VEItemType[] { }, null)
    {
    }

    protected override Bitmap InitImg()
    {
        return Img.ve_definition;
    }


    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
        
        // Cancellation is checked only once, before the children query runs.
        CancelToken.ThrowIfCancellationRequested();

        var result = this.GetChildren(veitem);
        
        result.RemoveAll(X => X.Type == VEItemType.PBDefinition);
        result.Sort(VEItemAddressBarSorter.ByDisplayIconAndName);
        return result;
    }

    public override bool CanSupportedVeItem(VEItemUI veItem
    )
    {
        return
            false;
    }

    public override bool CanGetVeItemContains(VEItemUI container)
    {
        return base.CanSupportedVeItem(container);
    }
}
