/*
 * Registers an architecture macro named PB_GetNVODeclared with an empty item-type list, shown with
 * the user-object icon and refused for NumberRefVEItemType items.
 */
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.PowerBuilder.Architecture;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Architecture
{
    public class GetNVODeclared : VEPBMacroBase
    {
        public GetNVODeclared()
            : base("PB_GetNVODeclared", VEMacroType.Architecture, new VEItemType[] { }, null)
        {
        }

        NVODeclaredConfiguration _parameter;
        protected override Bitmap InitImg()
        {
            return Img.UserObject;
        }
        /// <summary>
        /// Accepts an item only when the base check passes and the item is not a
        /// NumberRefVEItemType.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }
    }
}
