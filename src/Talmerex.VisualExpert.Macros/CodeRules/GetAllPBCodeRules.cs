using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.CodeRules
{
    /// <summary>
    /// Get all prog browser code rules.
    /// </summary>
    public class GetAllPBCodeRules : VECodeRulesBase
    {
        /// <summary>
        /// Initializes a new instance of <see cref="GetAllPBCodeRules"/> class.
        /// </summary>
        public GetAllPBCodeRules() : base("CR_GetAllPBCodeRules", VEMacroType.CodeReview, new VEItemType[] { VEItemType.CodeRuleRoot }, null)
        {
            this.IsContextMenu = true;
            this.Priority = 110;

            // Runs by default on the code rule root even though it never offers itself for an
            // item.
            this.DefaultExecutionTypes.Add(VEItemType.CodeRuleRoot);

            this.TotalStepDefault = 2;
        }

        /// <summary>
        /// Init the macro image.
        /// </summary>
        /// <returns>Macro image.</returns>
        protected override System.Drawing.Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.Coderule;
        }

        /// <summary>
        /// Check if the given VEItem can be supported by this macro.
        /// </summary>
        /// <param name="veItem">The VEItem to check.</param>
        /// <returns>Always false.</returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Always false, so the macro is never offered for a chosen item and runs only through
            // its default execution type.
            return false;
        }

        /// <summary>
        /// Get all prog browser code rules.
        /// </summary>
        /// <param name="veitem">VEItem to search.</param>
        /// <returns>Code rule prog browser list.</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> vEItems = new List<VEItemUI>();

            // Replaces the empty list with the documentation rules found for the item.
            vEItems = this.GetCodeRulesForDocumentation(veitem);

            return vEItems;
        }
    }
}
