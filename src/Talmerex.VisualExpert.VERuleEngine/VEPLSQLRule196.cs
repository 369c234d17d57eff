/*
 * Registers a critical PL/SQL bug rule for unsupported syntax, with a remediation cost of 15. Its
 * Process override takes the rule data and adds nothing to the fail results, and both
 * documentation methods return the base lists unchanged.
 */
using System.Collections.Generic;

using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule196 : VECodeRule
    {
        public override string Description => "This code rule identifies unsupported syntax errors found in the source code.";

        /// <summary>
        /// The parameterless constructor fixes category Bug, impact Critical and language PL/SQL,
        /// and marks the rule active.
        /// </summary>
        public VEPLSQLRule196() : this(VERuleType.Bug, VERuleImpactLevel.Critical,
            VELanguage.Pl_Sql, true)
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
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
            List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType,
            isIgnoreCase, regexPatterns)
        {
        }

        public override void Process(VERuleData data)
        {
        }
    }
}
