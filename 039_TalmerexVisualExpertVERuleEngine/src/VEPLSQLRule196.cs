using System.Collections.Generic;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserV3.ANTLR;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule196 : VECodeRule
    {
        public override string Description => "This code rule identifies unsupported syntax errors found in the source code.";

        public VEPLSQLRule196() : this(VERuleType.Reliability, VERuleImpactLevel.Blocker,
            VELanguage.PLSQL, true)
        {
            RemediationCost = 15;
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            return base.Doc_GetNonCompliantCode();
        }

        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }
        public VEPLSQLRule196(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Substring, bool isIgnoreCase = true,
            List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType,
            isIgnoreCase, regexPatterns)
        {
        }

        public override void Process(VERuleData data)
        {
        }
    }
}
