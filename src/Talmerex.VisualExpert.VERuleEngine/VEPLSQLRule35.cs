/*
 * Reports LIKE comparisons whose pattern text contains neither % nor _, the two LIKE wildcards.
 * Process walks the parse tree. At each like_type node whose parent's children read concatenation,
 * like_type, concatenation, the third child's source text is inspected. If that text has no
 * wildcard, a failure is recorded at the whole comparison.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule35 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "LIKE clauses should not be used without wildcards";
            }
        }

        public VEPLSQLRule35()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true, VEMatchType.Regex, true, null)
        {
            this.TechDebt = 5;
        }

        public VEPLSQLRule35(VERuleType cateotry, VERuleImpactLevel impactLevel,
            VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex,
            bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType,
                  isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();
            nonCompliantCode.Add(@"SELECT
    NAME,
    ADDRESS,
    CREDIT_LIMIT
FROM
    CUSTOMERS
Where ADDRESS like 'BUNGALOWS';          <span style=""color:#FF0000"";><b>--Non compliant code (Like clause used without wild-cards)</b></span>");

            return nonCompliantCode;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();
            compliantCode.Add(@"SELECT
    NAME,
    ADDRESS,
    CREDIT_LIMIT
FROM
    CUSTOMERS
Where ADDRESS like '%BUNGALOWS%';       <span style=""color:#008000;"";><b>--Compliant code (Like clause used with wild-cards)</b></span>");
            return compliantCode;
        }

        public override void Process(VERuleData data)
        {
            FindLikeClauseWithoutWildcards(data);
        }

        private void FindLikeClauseWithoutWildcards(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindLikeClauseWithoutWildcardsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindLikeClauseWithoutWildcardsInternal(string contents, RuleSet rule, List<SearchMatch> failResults,
            int sourceCodeExtractedId)
        {
            // Requires the parent's first three children to be the left operand, the LIKE keyword
            // and the pattern. Further children after these three are allowed.
            if (string.Equals("like_type", rule.RuleName, StringComparison.OrdinalIgnoreCase) &&
                rule.Parent != null && rule.Parent.Children.Count >= 3 &&
                string.Equals("concatenation", rule.Parent.Children[0].RuleName, StringComparison.OrdinalIgnoreCase) &&
                string.Equals("like_type", rule.Parent.Children[1].RuleName, StringComparison.OrdinalIgnoreCase) &&
                string.Equals("concatenation", rule.Parent.Children[2].RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // The text is the pattern expression as written, quotes included, e.g. 'BUNGALOWS'
                // in the sample. Because the test is textual, any pattern expression whose text
                // lacks both characters is reported, including one that is not a literal.
                string like_type = VECodeRuleHelper.GetContent(rule.Parent.Children[2], contents, true);
                if (!string.IsNullOrEmpty(like_type) && !like_type.Contains("%") && !like_type.Contains("_"))
                {
                    // The location is the parent comparison, not just the LIKE keyword.
                    VELocationInfo locationInfo = rule.Parent.SetLinkLocationInfo();
                    SearchMatch findFail = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
                    findFail.ReferencedRule = this;
                    failResults.Add(findFail);
                }
            }

            // The walk continues below every node, so LIKE comparisons in nested queries are
            // checked too.
            foreach (var item in rule.Children)
            {
                FindLikeClauseWithoutWildcardsInternal(contents, item, failResults, sourceCodeExtractedId);
            }
        }
    }
}
