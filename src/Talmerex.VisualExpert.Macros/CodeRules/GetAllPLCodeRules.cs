using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.CodeRules
{
    /// <summary>
    /// Get all prog logic code rules.
    /// </summary>
    public class GetAllPLCodeRules : VECodeRulesBase
    {
        /// <summary>
        /// Initializes a new instance of <see cref="GetAllPLCodeRules"/> class.
        /// </summary>
        public GetAllPLCodeRules() : base("CR_GetAllPLCodeRules", VEMacroType.CodeReview, new VEItemType[] { VEItemType.CodeRuleRoot }, null)
        {
            this.IsContextMenu = true;
            this.Priority = 110;

            // Set as the default run on the code rule root, since CanSupportedVeItem never allows
            // it for an item.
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
            // Always false, so the macro runs only through its default execution type.
            return false;
        }

        /// <summary>
        /// Get all prog logic code rules.
        /// </summary>
        /// <param name="veitem">VEItem to search.</param>
        /// <returns>Code rule prog logic list.</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> vEItems = new List<VEItemUI>();

            // Returns the documentation rules found for the item as they come.
            vEItems = this.GetCodeRulesForDocumentation(veitem);

            return vEItems;
        }
    }
}
