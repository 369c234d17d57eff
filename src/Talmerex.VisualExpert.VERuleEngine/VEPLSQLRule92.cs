/*
 * Reports LIKE conditions whose pattern operand begins with % or _. The tree is walked
 * recursively. At each like_type node, the parent must hold concatenation, like_type and
 * concatenation as its first three children. The text of the third child is tested, and a match
 * reports the whole parent as one SearchMatch.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// 
    /// Key: PlSQLRule92
    /// Category: code smell
    /// Description: LIKE clauses should not start with wildcard characters
    /// </summary>
    public class VEPLSQLRule92 : VECodeRule
    {

        public override string Description
        {
            get { return "LIKE clauses should not start with wildcard characters"; }
        }

        /// <summary>
        /// Active PL/SQL maintainability rule of low impact with a technical debt of 2.
        /// </summary>
        public VEPLSQLRule92()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true, VEMatchType.Regex)
        {
            this.TechDebt = 2;
        }

        public VEPLSQLRule92(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
                             VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true,
                             List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Sample query whose LIKE pattern starts with %, marked in red.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeList = base.Doc_GetNonCompliantCode();
            codeList.Add(
               @"SELECT
    NAME,
    ADDRESS,
    CREDIT_LIMIT
FROM
    CUSTOMERS
Where ADDRESS like '%BUNGALOWS%';          <span style=""color:#FF0000"";><b>--Non compliant code (Like clause starting with wild-cards)</b></span>");
            return codeList;
        }
        /// <summary>
        /// Same query with the % kept only at the end of the pattern, marked in green.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeList = base.Doc_GetCompliantCode();
            codeList.Add(
               @"SELECT
    NAME,
    ADDRESS,
    CREDIT_LIMIT
FROM
    CUSTOMERS
Where ADDRESS like 'BUNGALOWS%';          <span style=""color:#008000;"";><b>--Compliant code (Like clause is not starting with wild-cards)</b></span>");
            return codeList;
        }
        public override void Process(VERuleData data)
        {
            this.FindLikeClauseStartWithWildcards(data);
        }

        #region inner implementation

        private void FindLikeClauseStartWithWildcards(VERuleData data)
        {
            // An empty tree yields no matches.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            this.FindLikeClauseStartWithWildcardsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindLikeClauseStartWithWildcardsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // The shape test reads only the first three children of the parent, so any further
            // children after the pattern do not block the check.
            if (string.Equals("like_type", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                && rule.Parent != null
                && rule.Parent.Children.Count > 2
                && string.Equals("concatenation", rule.Parent.Children[0].RuleName, StringComparison.OrdinalIgnoreCase)
                && string.Equals("like_type", rule.Parent.Children[1].RuleName, StringComparison.OrdinalIgnoreCase)
                && string.Equals("concatenation", rule.Parent.Children[2].RuleName, StringComparison.OrdinalIgnoreCase)
                )
            {
                // The pattern is the parsed text of the third child as GetContent returns it; a
                // null or empty text is skipped.
                string ruleText = VECodeRuleHelper.GetContent(rule.Parent.Children[2], contents, true);
                if (!string.IsNullOrEmpty(ruleText))
                {
                    // Only the first character decides: a text starting with % or _ is reported,
                    // while one whose only wildcard comes later, as in a trailing %, is not.
                    if (ruleText.StartsWith("%") || ruleText.StartsWith("_"))
                    {
                        // The span covers the parent, that is, the left operand, the LIKE keyword
                        // and the pattern together.
                        VELocationInfo locationInfo = rule.Parent.SetLinkLocationInfo();
                        SearchMatch match = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
                        match.ReferencedRule = this;
                        failResults.Add(match);
                    }
                }
            }
            foreach (RuleSet child in rule.Children)
            {
                FindLikeClauseStartWithWildcardsInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
        #endregion
    }
}
