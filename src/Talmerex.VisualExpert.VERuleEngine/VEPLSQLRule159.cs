/*
 * Reports every result_cache_clause node in the parsed tree as a finding. Process starts a
 * recursive walk from the root that compares each node's rule name with Result_cache_clause,
 * ignoring case. On a match, the walk appends a SearchMatch located at that node to the shared
 * failResults list, then descends into all of the node's children.
 */
using System;
using System.Collections.Generic;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// RESULT_CACHE should not be used
    /// </summary>
    public class VEPLSQLRule159 : VECodeRule
    {
        /// <summary>
        /// Grammar rule name compared against every node's RuleName, ignoring case.
        /// </summary>
        public const string Result_cache_clause = "result_cache_clause";

        /// <summary>
        /// RESULT_CACHE should not be used
        /// </summary>
        public override string Description => "RESULT_CACHE should not be used";

        /// <summary>
        /// VEPLSQLRule159
        /// </summary>
        public VEPLSQLRule159()
             : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            // Set only by the parameterless constructor; the full constructor leaves TechDebt as
            // the base sets it.
            base.TechDebt = 1;

        }

        /// <summary>
        /// VEPLSQLRule159
        /// </summary>
        public VEPLSQLRule159(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Non compliant code documentation
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> code = base.Doc_GetNonCompliantCode();

            // HTML sample; the span marks the RESULT_CACHE line in red.
            code.Add(@"CREATE OR REPLACE FUNCTION generate_fibonacci (input_number NUMBER)
  RETURN NUMBER
  RESULT_CACHE                  <span style=""color:#FF0000"";><b>--Non compliant code (RESULT_CACHE is used)</b></span>
  AUTHID DEFINER
IS
BEGIN
  IF (input_number =0) OR (input_number =1) THEN
    RETURN 1;
  ELSE
    RETURN generate_fibonacci(input_number - 1) + generate_fibonacci(input_number - 2);
  END IF;
END;");

            return code;
        }

        /// <summary>
        /// Compliant code documentation
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            // No compliant sample is added, so the list is exactly what the base returns.
            List<string> code = base.Doc_GetCompliantCode();

            return code;
        }

        /// <summary>
        /// Process rule's action
        /// </summary>
        public override void Process(VERuleData data)
        {
            this.FindRESULTCACHE(data);
        }

        private void FindRESULTCACHE(VERuleData data)
        {
            // With an empty tree the walk never starts and nothing is reported.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            this.FindRESULTCACHEInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindRESULTCACHEInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals(Result_cache_clause, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // SetLinkLocationInfo gives the clause node's own position, so the finding points
                // at the clause and not at the whole function.
                SearchMatch searchMatch = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                searchMatch.ReferencedRule = this;
                failResults.Add(searchMatch);
            }

            // The walk continues below a match as well, and each clause node found adds its own
            // finding.
            foreach (var childRule in rule.Children)
            {
                this.FindRESULTCACHEInternal(contents, childRule, failResults, sourceCodeExtractedId);
            }
        }
    }
}
