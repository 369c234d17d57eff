/*
 * Registers the PB_GetDWDataSourceCode description macro with an empty item-type list, priority
 * 3000 and two progress steps. Running it only raises the not-implemented notice and returns null.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    /// <summary>
    /// Description of the Macro "PB_GetDWDataSourceCode", 
    /// that Return DataWindow source code.
    /// </summary>
    public class GetDWDataSourceCode : CommonMacroBase
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetDWDataSourceCode()
            : base("PB_GetDWDataSourceCode", VEMacroType.Description, new VEItemType[0], null)
        {
            this.Priority = 3000;
            this.TotalStepDefault = 2;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_info;
           }
        #region Not Implemented
        public override System.Collections.Generic.List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Callers get null here rather than an empty list, so they must check before using the
            // result.
            this.ShowNotImplemented();
            return null;

        }
        #endregion
    }
}
