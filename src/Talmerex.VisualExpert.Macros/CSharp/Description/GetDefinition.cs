/*
 * Declares the "CS_GetDefinition" macro with the definition image. It does not override
 * GetResultCore, so its result comes from VECSharpMacroBase, and it accepts only items that pass
 * the base check and are not NumberRefVEItemType.
 */
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Common.Model;
using System.Drawing;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.CSharp.Description
{
    public class GetDefinition : VECSharpMacroBase
    {
        public GetDefinition()
            : base("CS_GetDefinition", VEMacroType.Description, new VEItemType[] { }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem)
                && !(veItem is NumberRefVEItemType);
        }
        protected override Bitmap InitImg()
        {
            return Img.ve_definition;
        }
    }
}
