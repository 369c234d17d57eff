/*
 * Reports quoted string literals whose source text contains a line break or another control
 * character. Process walks the parse tree, and for every quoted_string node it reads the literal's
 * span from the source. IsValidStringLiterals tests that text, and one failure is recorded per
 * offending literal at the literal's own location.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule37 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "Newline and control characters should not be used in string literals";
            }
        }

        public VEPLSQLRule37()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true, VEMatchType.Regex, true, null)
        {
            this.TechDebt = 2;
        }

        public VEPLSQLRule37(VERuleType cateotry, VERuleImpactLevel impactLevel,
            VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex,
            bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType,
                  isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();
            // The sample literal '%LAKE% ... VIEW%' spans two lines, so its text holds a newline
            // character.
            nonCompliantCode.Add(@"SELECT
/* 
Customer table is for holding customer data such as Name, Address, etc.
Also it contains some crucial information like Credit limit, amount spent etc.
*/
    NAME,
    ADDRESS,
    CREDIT_LIMIT
FROM
    CUSTOMERS
Where ADDRESS like '%LAKE%      <span style=""color:#FF0000"";><b>--Non compliant code (Newline and control characters used in string literals)</b></span>
VIEW%';");

            return nonCompliantCode;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();
            // Building the line break with a chr(10) concatenation keeps each literal on a single
            // source line.
            compliantCode.Add(@"SELECT
/* 
Customer table is for holding customer data such as Name, Address, etc.
Also it contains some crucial information like Credit limit, amount spent etc.
*/
    NAME,
    ADDRESS,
    CREDIT_LIMIT
FROM
    CUSTOMERS
Where ADDRESS like '%LAKE%' || chr (10) || 'VIEW%';       <span style=""color:#008000"";><b>-- Compliant code (Newline and control characters used in string literals)</b></span>
");
            return compliantCode;
        }

        public override void Process(VERuleData data)
        {
            FindControlCharactorsFromStringLiterals(data);
        }

        private void FindControlCharactorsFromStringLiterals(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindControlCharactorsFromStringLiteralsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindControlCharactorsFromStringLiteralsInternal(string contents, RuleSet rule, List<SearchMatch> failResults,
            int sourceCodeExtractedId)
        {
            if (string.Equals("quoted_string", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // The text checked is the literal as it appears in the source between the node's
                // start and end indexes, not an evaluated value. An empty result is skipped.
                VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                string sqlStatement = VECodeRuleHelper.GetContent(locationInfo.StartIndex, locationInfo.EndIndex, contents, true);
                if (!string.IsNullOrEmpty(sqlStatement) && !IsValidStringLiterals(sqlStatement))
                {
                    SearchMatch findFail = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
                    findFail.ReferencedRule = this;
                    failResults.Add(findFail);
                }
            }

            // The walk continues below every node, so literals anywhere in the tree are examined.
            foreach (var item in rule.Children)
            {
                FindControlCharactorsFromStringLiteralsInternal(contents, item, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Returns false if the text contains any of bell, backspace, form feed, line feed,
        /// carriage return, tab, vertical tab or NUL. A literal holding only a tab is therefore
        /// reported. A CRLF line break matches two of these characters but still yields one
        /// failure.
        /// </summary>
        private bool IsValidStringLiterals(string statement)
        {
            bool isValid = true;
            if (statement.Contains('\a') || statement.Contains('\b') || statement.Contains('\f') || statement.Contains('\n') ||
                statement.Contains('\r') ||statement.Contains('\t') || statement.Contains('\v') || statement.Contains('\0'))
            {
                isValid = false;
            }

            return isValid;
        }
    }
}
