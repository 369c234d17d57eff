/*
 * Declares a PowerBuilder documentation macro that supplies only its
 * PB_GetFunctionsForUserWindowObjects key, the Documentation type, an empty item-type array and
 * the Undefined icon. Everything else is inherited from VEPBMacroBase.
 */
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Img = Talmerex.VisualExpert.Macros.Images.Img;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Documentation
{
    class GetFunctionsForUserWindowObjects : VEPBMacroBase
    {
      #region Constructors

        public GetFunctionsForUserWindowObjects() : base("PB_GetFunctionsForUserWindowObjects", VEMacroType.Documentation, new VEItemType[] { }, null)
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
