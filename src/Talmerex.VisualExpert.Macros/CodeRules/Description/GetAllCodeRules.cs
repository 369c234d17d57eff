using System;
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.Macros.CodeRules.Description
{
    public class GetAllCodeRules : VECodeRulesBase
    {
        /// <summary>
        /// This seed config is registered through SetParam. The constructor then reassigns the
        /// field from Parameters, and GetResultCore does so again on each run.
        /// </summary>
        private CodeRuleConfig _parameter = new CodeRuleConfig();

        public GetAllCodeRules()
            : base("CR_GetAllCodeRules", VEMacroType.Description, new[] { VEItemType.Source }, null)
        {
            IsContextMenu = true;
            Priority = 110;
            DefaultExecutionTypes.Add(VEItemType.Source);
            TotalStepDefault = 2;            
            this.SetParam(_parameter);
            _parameter = (CodeRuleConfig)Parameters;
        }

        protected override Bitmap InitImg()
        {
            return Img.Coderule;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = (CodeRuleConfig)Parameters;
            var result = new List<VEItemUI>();
            
            // Groups are appended in a fixed order, Critical down to Information. Each group's
            // items therefore stay together in that order.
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
                // Any grouping value other than Severity or Type lands here, including the default
                // None. The config is still honoured, but in two local steps instead of inside the
                // group helpers.
                result = Engine.Macro.GetCodeRules(veitem, null, int.MaxValue);

                // The comparison is against the exact text "0", so a Description such as "00" or "
                // 0" is kept.
                if(_parameter.ShowWithZeroIssues == false)
                    result.RemoveAll(X => X.Description.Equals("0", StringComparison.InvariantCultureIgnoreCase));

                result.RemoveAll(x => !IncludeExcludeItemByFilterParameter(x, _parameter ));
            }

            return result;
        }

    }
}
