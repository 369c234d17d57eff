using System;
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.Macros.CodeRules.Description
{
    public class GetAllCodeRulesOnApplication : VECodeRulesBase, VEICodeInspectionIssueForContainerExecution
    {
        public GetAllCodeRulesOnApplication()
            : base("CR_GetAllCodeRulesOnApplication", VEMacroType.Description, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// This field is null until GetResultCore casts it from Parameters, so Parameters must hold
        /// a CodeRuleConfig by then. The cast fails on any other type, and a null value fails at
        /// the first property read.
        /// </summary>
        private CodeRuleConfig _parameter;

        protected override Bitmap InitImg()
        {
            return Img.Coderule;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = (CodeRuleConfig)Parameters;
            var result = new List<VEItemUI>();

            // Severity and Type each produce five groups in a fixed order. Every other value, None
            // included, falls through to the ungrouped path.
            if (_parameter.CodeRuleGrouping == VECodeRuleGrouping.Severity)
            {
                result.AddRange(ProcessSeverityFilter(veitem, VERuleImpactLevel.Critical, _parameter));
                result.AddRange(ProcessSeverityFilter(veitem, VERuleImpactLevel.Major, _parameter));
                result.AddRange(ProcessSeverityFilter(veitem, VERuleImpactLevel.Minor, _parameter));
                result.AddRange(ProcessSeverityFilter(veitem, VERuleImpactLevel.Low, _parameter));
                result.AddRange(ProcessSeverityFilter(veitem, VERuleImpactLevel.Information, _parameter));
            }
            else if (_parameter.CodeRuleGrouping == VECodeRuleGrouping.Type)
            {
                result.AddRange(ProcessTypeFilter(veitem, VERuleType.Vulnerability, _parameter));
                result.AddRange(ProcessTypeFilter(veitem, VERuleType.General, _parameter));
                result.AddRange(ProcessTypeFilter(veitem, VERuleType.Metric, _parameter));
                result.AddRange(ProcessTypeFilter(veitem, VERuleType.SecurityWarning, _parameter));
                result.AddRange(ProcessTypeFilter(veitem, VERuleType.Maintainability, _parameter));
            }
            else
            {
                result = Engine.Macro.GetCodeRules(veitem, null, int.MaxValue);

                // Only the ungrouped path checks this switch locally; it drops items whose
                // Description is exactly "0".
                if (_parameter.ShowWithZeroIssues == false)
                    result.RemoveAll(X => X.Description.Equals("0", StringComparison.InvariantCultureIgnoreCase));

                // Keeps only the items that IncludeExcludeItemByFilterParameter accepts against
                // the same config.
                result.RemoveAll(x => !IncludeExcludeItemByFilterParameter(x, _parameter));
            }

            return result;
        }
    }
}
