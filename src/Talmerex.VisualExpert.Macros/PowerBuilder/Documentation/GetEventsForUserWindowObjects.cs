/*
 * Declares a PowerBuilder documentation macro that supplies only its registration key, the
 * Documentation type, an empty item-type array and the ve_all icon. It overrides no result method,
 * so all other behaviour is inherited from VEPBMacroBase.
 */
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;
using Img = Talmerex.VisualExpert.Macros.Images.Img;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Documentation
{
   class GetEventsForUserWindowObjects : VEPBMacroBase
    {
      #region Constructors

        public GetEventsForUserWindowObjects() : base("PB_GetEventsForUserWindowObjects", VEMacroType.Documentation, new VEItemType[] { }, null)
        {
            
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

      #endregion
    }
}
