/*
 * Declares the documentation macro DB_GetVariableConstants with an empty item-type array and the
 * Undefined icon. Its constructor also sets IsLimitedMacro to true, as the references macro does,
 * and nothing else is overridden.
 */
using System;
using System.Windows.Media;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Database.Documentation
{
    /// <summary>
    /// Get all the variables and constants
    /// </summary>
    public class GetVariableConstants : CommonMacroBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GetVariableConstants()
            : base("DB_GetVariableConstants", VEMacroType.Documentation, Array.Empty<VEItemType>(), null)
        {
            IsLimitedMacro = true;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.Undefined;
        }
    }
}
