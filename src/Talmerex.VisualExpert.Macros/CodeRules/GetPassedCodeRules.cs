using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Macros.CodeRules.Description;

namespace Talmerex.VisualExpert.Macros.CodeRules
{
    /// <summary>
    /// Macro that Get passed code rule by a filter sql.
    /// </summary>
    public class GetPassedCodeRules : VECodeRulesBase
    {
        /// <summary>
        /// Macro Parameter.
        /// </summary>
        private CodeRuleConfigWithoutStausFilter _parameter = new CodeRuleConfigWithoutStausFilter(VECodeRuleResultStatusFilter.Passed);

        /// <summary>
        /// Initializes a new instance of <see cref="GetPassedCodeRules"/> class.
        /// </summary>
        public GetPassedCodeRules() : base("CR_GetPassedCodeRules", VEMacroType.CodeReview, new VEItemType[] { VEItemType.CodeRuleRoot }, null)
        {
            this.IsContextMenu = true;
            this.Priority = 118;

            this.TotalStepDefault = 2;
            // Registers the Passed status filter, which fixes this macro to passed rule results.
            this.SetParam(_parameter);
            _parameter = (CodeRuleConfigWithoutStausFilter)Parameters;
        }

        /// <summary>
        /// Init the macro image.
        /// </summary>
        /// <returns>Image Macro.</returns>
        protected override System.Drawing.Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.Coderule;
        }

        /// <summary>
        /// Get a VEItem list coderule result passed.
        /// </summary>
        /// <param name="veitem">VEItem to search.</param>
        /// <returns>List coderule result.</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Read again before each run so edits to the parameters take effect.
            _parameter = (CodeRuleConfigWithoutStausFilter)Parameters;

            List<VEItemUI> vEItemCodeRules = new List<VEItemUI>();

            vEItemCodeRules = Engine.Macro.GetCodeRules(veitem, null, int.MaxValue);

            // Drops rules whose Description equals "0" unless zero-issue rules are wanted.
            if(!_parameter.ShowWithZeroIssues)
				vEItemCodeRules.RemoveAll(X => X.Description.Equals("0", StringComparison.InvariantCultureIgnoreCase));

            // Keeps only the rules that IncludeExcludeItemByFilterParameter accepts for the
            // current parameter.
            vEItemCodeRules.RemoveAll(x => !IncludeExcludeItemByFilterParameter(x, _parameter));

            return vEItemCodeRules;
        }
    }
}
