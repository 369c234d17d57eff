/*
 * Preview macro that is offered only while IsDebugActivited is true, and never for number
 * references. It accepts items with the PBDataWindow display icon even when the base class's test
 * would refuse them, as well as any item that base test supports.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Miscellaneous;
public class GetPreview : CommonMacroBase
{
    public GetPreview()
        : base("PB_GetPreview", VEMacroType.Miscellaneous, new VEItemType[] { }, null)
    {
    }

    public override bool CanSupportedVeItem(VEItemUI veItem)
    {
        return IsDebugActivited && (veItem.DisplayIcon == VEDisplayIconType.PBDataWindow || base.CanSupportedVeItem(veItem))
            && !(veItem is NumberRefVEItemType);
    }

    protected override Bitmap InitImg()
    {
        return Img.ve_preview;
    }

    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
        ShowNotImplemented();
        throw new NotImplementedException();
    }
}
