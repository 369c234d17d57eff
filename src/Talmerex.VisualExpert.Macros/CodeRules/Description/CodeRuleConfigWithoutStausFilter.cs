using System;
using System.ComponentModel;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.CodeRules.Description
{
    [Serializable]
    public class CodeRuleConfigWithoutStausFilter : CodeRuleConfigBase
    {
        /// <summary>
        /// Chains to the parameterless constructor first, so the supplied value overwrites Passed.
        /// </summary>
        public CodeRuleConfigWithoutStausFilter(VECodeRuleResultStatusFilter codeRuleResultStatusFilter) : this()
        {
            CodeRuleResultStatusFilter = codeRuleResultStatusFilter;
        }

        public CodeRuleConfigWithoutStausFilter()
        {
            CodeRuleResultStatusFilter = VECodeRuleResultStatusFilter.Passed;
        }

        [Browsable(false)]
        public override VECodeRuleResultStatusFilter CodeRuleResultStatusFilter { get; set; }
    }
}
