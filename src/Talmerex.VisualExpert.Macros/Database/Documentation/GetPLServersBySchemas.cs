/*
 * Declares the internal documentation macro DB_GetPLServersBySchemas with an empty item-type array
 * and the Undefined icon. It overrides nothing else, so its behaviour comes entirely from
 * CommonMacroBase.
 */
using System;
using System.Windows.Media;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Database.Documentation
{
    internal class GetPLServersBySchemas : CommonMacroBase
    {
        public GetPLServersBySchemas()
            : base("DB_GetPLServersBySchemas", VEMacroType.Documentation, Array.Empty<VEItemType>(), null)
        {
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.Undefined;
        }
    }
}
