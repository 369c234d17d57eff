using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Macros.CodeRules.Description;

namespace Talmerex.VisualExpert.Macros.CodeRules
{
    /// <summary>
    /// Macro Get failed code rule by a filter sql.
    /// </summary>
    public class GetFailedCodeRules : VECodeRulesBase
    {
        /// <summary>
        /// This instance is passed to SetParam and then replaced by whatever Parameters holds, so
        /// the status filter is fixed to Failed here.
        /// </summary>
        private CodeRuleConfigWithoutStausFilter _parameter = new CodeRuleConfigWithoutStausFilter(VECodeRuleResultStatusFilter.Failed);

        /// <summary>
        /// Initializes a new instance of <see cref="GetFailedCodeRules"/> class.
        /// </summary>
        public GetFailedCodeRules() : base("CR_GetFailedCodeRules", VEMacroType.CodeReview, new VEItemType[] { VEItemType.CodeRuleRoot }, null)
        {
            this.IsContextMenu = true;
            this.Priority = 119;

            // Two steps is the default progress total for this macro.
            this.TotalStepDefault = 2;
            this.SetParam(_parameter);
            // Reads the parameter back from Parameters rather than keeping the original instance.
            _parameter = (CodeRuleConfigWithoutStausFilter)Parameters;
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
        /// Get a VEItem list coderule result failed.
        /// </summary>
        /// <param name="veitem">VEItem to search.</param>
        /// <returns>List coderule result.</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Read again at run time because the user may have edited the parameters after
            // construction.
            _parameter = (CodeRuleConfigWithoutStausFilter)Parameters;

            List<VEItemUI> vEItemCodeRules = new List<VEItemUI>();

            vEItemCodeRules = Engine.Macro.GetCodeRules(veitem, null, int.MaxValue);

            // Removes rules whose Description is exactly "0", taken here as a zero issue count;
            // the check ignores case.
            if(!_parameter.ShowWithZeroIssues)
                vEItemCodeRules.RemoveAll(X => X.Description.Equals("0", StringComparison.InvariantCultureIgnoreCase));

            // Runs after the zero-issue removal and drops every rule the filter parameter
            // excludes.
            vEItemCodeRules.RemoveAll(x => !IncludeExcludeItemByFilterParameter(x, _parameter));

            return vEItemCodeRules;
        }
    }
}
