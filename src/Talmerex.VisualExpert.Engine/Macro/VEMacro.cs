using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Engine.Macro
{
    /// <summary>
    /// Base class for macro.
    /// </summary>
    public class VEMacro : VEMacroBase
    {
        #region Constructor

        /// <summary>Initializes a new instance of the <see cref="VEMacro"/> class.</summary>
        /// <param name="id">The id.</param>
        /// <param name="name">The name.</param>
        /// <param name="Description">The description.</param>
        /// <param name="macroType">Type of the macro.</param>
        /// <param name="SupportedVEItems">The supported VE items.</param>
        /// <param name="Parameters">The parameters.</param>
        public VEMacro(string id, string name, string Description, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters)
            : base(id, name, Description, macroType, SupportedVEItems, Parameters)
        {
        }

        #endregion

        /// <summary>When overridden in a derived class, gets the macro result nodes according to the specified VEItem.</summary>
        /// <param name="veitem">The selected VEItem.</param>
        /// <returns>A list of VEItemUIMacro.</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Returns an empty list instead of null, so callers can enumerate the result of a
            // plain VEMacro without checking for null.
            return new List<VEItemUI>();
        }

        /// <summary>When overridden in a derived class, gets the macro result nodes according to the specified VEItem.</summary>
        /// <param name="veitems">The selected VEItem.</param>
        /// <returns>A list of VEItemUIMacro.</returns>
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            // The overload for several items also returns a new empty list each time.
            return new List<VEItemUI>();
        }

        /// <summary>Inits the IMG.</summary>
        protected override System.Drawing.Bitmap InitImg()
        {
            // A plain macro has no image; callers of InitImg must accept null.
            return null;
        }

        /// <summary>
        /// Sets the language.
        /// </summary>
        protected override void SetLanguageCore()
        {
        }
    }
}
