/*
 * Registers a PowerBuilder documentation macro under the PB_GetFunctionParameters key with an
 * empty item-type array and the Undefined icon. It overrides no result method, so any result logic
 * is inherited from CommonMacroBase.
 */
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Img = Talmerex.VisualExpert.Macros.Images.Img;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Documentation
{
    public class GetFunctionParameters : CommonMacroBase
    {
         #region Constructors

        public GetFunctionParameters()
            : base("PB_GetFunctionParameters", VEMacroType.Documentation, new VEItemType[] { }, null)
        {
        }

        #endregion

        #region Protected API

        protected override Bitmap InitImg()
        {
            return Img.Undefined;
        }

        #endregion
    }
}
