using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.Macros.CodeRules.Description
{
    public class GetAllCodeRulesByType : VECodeRulesBase
    {
        private CodeRuleConfigBase _parameter = new CodeRuleConfigBase();

        public GetAllCodeRulesByType()
            : base("CR_GetAllCodeRulesByType", VEMacroType.Description, new[] { VEItemType.Source }, null)
        {
            IsContextMenu = true;
            Priority = 112;
            TotalStepDefault = 2;
            // Follows the same registration pattern as the other code-rule macros: SetParam with a
            // default config, then rebind the field to Parameters.
            this.SetParam(_parameter);
            _parameter = (CodeRuleConfigBase)Parameters;
        }
        
        protected override Bitmap InitImg()
        {
            return Img.Coderule;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = (CodeRuleConfigBase)Parameters;
            var result = new List<VEItemUI>();
            // Groups come out in the order Vulnerability, General, Metric, SecurityWarning,
            // Maintainability. The Type grouping in GetAllCodeRules uses the same sequence, so
            // both views match.
            result.AddRange(ProcessTypeFilter(veitem, VERuleType.Vulnerability, _parameter));
            result.AddRange(ProcessTypeFilter(veitem, VERuleType.General, _parameter));
            result.AddRange(ProcessTypeFilter(veitem, VERuleType.Metric, _parameter));
            result.AddRange(ProcessTypeFilter(veitem, VERuleType.SecurityWarning, _parameter));
            result.AddRange(ProcessTypeFilter(veitem, VERuleType.Maintainability, _parameter));
            return result;
        }
    }
}
