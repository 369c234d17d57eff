using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.Macros.CodeRules.Description
{
    public class GetAllCodeRulesBySeverity : VECodeRulesBase
    {
        private CodeRuleConfigBase _parameter = new CodeRuleConfigBase();

        public GetAllCodeRulesBySeverity()
            : base("CR_GetAllCodeRulesBySeverity", VEMacroType.Description, new[] { VEItemType.Source }, null)
        {
            IsContextMenu = true;
            Priority = 114;
            TotalStepDefault = 2;
            // The default CodeRuleConfigBase is registered first, and then the field is rebound to
            // Parameters. GetResultCore repeats the rebind so later edits reach the helper.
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
            // The calls run Critical, Major, Minor, Low, Information. Reordering these lines
            // reorders the groups in the output, and a severity missing from the list produces no
            // group.
            result.AddRange(ProcessSeverityFilter(veitem, VERuleImpactLevel.Critical, _parameter));
            result.AddRange(ProcessSeverityFilter(veitem, VERuleImpactLevel.Major, _parameter));
            result.AddRange(ProcessSeverityFilter(veitem, VERuleImpactLevel.Minor, _parameter));
            result.AddRange(ProcessSeverityFilter(veitem, VERuleImpactLevel.Low, _parameter));
            result.AddRange(ProcessSeverityFilter(veitem, VERuleImpactLevel.Information, _parameter));
            return result;
        }
    }
}
