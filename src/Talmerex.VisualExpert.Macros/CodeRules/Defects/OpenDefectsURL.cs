/*
 * Declares a code-review defect macro whose supported item type is WEBURI, the type
 * GetContainerDefects gives its WinConsole link results. It has priority 125 and shows the
 * ViewDefectsURL icon.
 */
using Talmerex.VisualExpert.Engine.API.Common;
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using System.Drawing;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.CodeRules.Defects
{
    public class OpenDefectsURL : VEDefectMacroBase
    {

        public OpenDefectsURL() : base("DE_OpenDefectsURL", VEMacroType.CodeReview, new VEItemType[1] { VEItemType.WEBURI }, null)
        {
            Priority = 125;
            TotalStepDefault = 2;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            throw new NotImplementedException();
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }


        protected override Bitmap InitImg()
        {
            return Img.ViewDefectsURL_16;
        }
    }
}
