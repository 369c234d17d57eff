/*
 * Declares the PowerBuilder syntax-error rule with its description, default settings and a
 * documentation sample, but Process has an empty body, so running this rule adds no findings or
 * links of its own.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBRule73 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "This code rule identifies syntax errors found in the source code.";
            }
        }

        /// <summary>
        /// Defaults: maintainability, low impact, PowerBuilder, active, case-insensitive text
        /// matching; no TechDebt value is set here.
        /// </summary>
        public VEPBRule73() : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.PowerBuilder, true,
                         VEMatchType.Text, true, null)
        {
        }

        public VEPBRule73(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
                          VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
                          List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var result = base.Doc_GetNonCompliantCode();
            // The sample function header lacks the parentheses of its parameter list.
            result.Add(@"public function integer of_getcount <span style=""color:#FF0000"";><b>--Non compliant code (Missing ""("" and "")"")</b></span>

Integer li_registeredcnt = 0
Return li_registeredcnt

end function");
            return result;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            // Only the base class's compliant samples are returned.
            return base.Doc_GetCompliantCode();
        }

        public override void Process(VERuleData data)
        {
        }
    }
}
