/*
 * Registers a PowerBuilder documentation macro under the PB_GetGeneralInformation key with the
 * Documentation type, an empty item-type array and the Undefined icon. It overrides nothing else,
 * so its behaviour comes from VEPBMacroBase.
 */
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Documentation
{
    /// <summary>
    /// Authorized types: PBEvent, PBFunction.
    /// </summary>
    public class GetGeneralInformation : VEPBMacroBase
    {
        #region Constructors

        public GetGeneralInformation()
            : base("PB_GetGeneralInformation", VEMacroType.Documentation, new VEItemType[] { }, null)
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
