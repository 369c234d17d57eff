/*
 * Reports T-SQL `SET @var = @var` statements in which a variable is assigned to itself. The
 * recursive walk stops at each set_variable_statement with exactly three children, the second a
 * variable_clause and the third an expression. It reads the source text between those two
 * children. Only when that text is exactly "=" does it compare the variable text and expression
 * text, ignoring case, and add a SearchMatch on a match. The default constructor makes an active,
 * low-impact SQL Server rule with a remediation cost of 1.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// VETSQLRule is a Rule class TSQL language
    /// </summary>
    public class VETSQLRule22 : VECodeRule
    {
        /// <summary>
        /// Gets Description
        /// </summary>
        public override string Description => "Variables should not be self-assigned";

        /// <summary>
        /// constructer
        /// </summary>
        public VETSQLRule22() : this(0, VERuleImpactLevel.Low, VELanguage.SqlServer, true) => RemediationCost = 1;

        /// <summary>
        /// constructer
        /// </summary>
        public VETSQLRule22(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, 
            bool active, VEMatchType matchType = 0, bool isIgnoreCase = true, List<string> regexPatterns = null) 
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Doc_GetNonCompliantCode
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCodes = base.Doc_GetNonCompliantCode();

            // The red-marked sample assigns @Number to itself.
            nonCompliantCodes.Add("DECLARE @Number INT = 100;;\r\nSET @Number = @Number  <span style=\"color:#FF0000\";><b> --Non compliant code (Variable is self assigned)</b></span>");

            return nonCompliantCodes;
        }

        /// <summary>
        /// Doc_GetCompliantCode
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            // No compliant sample is supplied, so the base list is returned as is.
            return base.Doc_GetCompliantCode();
        }
        /// <summary>
        /// This method processes the statements in a script
        /// </summary>
        public override void Process(VERuleData data)
        {
            FindSelfAssignedVariables(data);
        }

        /// <summary>
        /// This method file the self assigned variables within the source code
        /// </summary>
        private void FindSelfAssignedVariables(VERuleData data) 
        { 
            // An empty tree holds no SET statements to check.
            if (data.ASTBuilder.Root.Children.Count == 0) 
            { 
                return; 
            }

            FindSelfAssignedVariablesInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId); 
        }

        /// <summary>
        /// This method is to find the self assigned variables within SET statements
        /// </summary>
        private void FindSelfAssignedVariablesInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Statements of any other shape, for example with more or fewer than three children,
            // are skipped without comparison.
            if (string.Equals("set_variable_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count == 3)
            {
                if (string.Equals("variable_clause", rule.Children[1].RuleName, StringComparison.OrdinalIgnoreCase) && string.Equals("expression", rule.Children[2].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    string variableContent = VECodeRuleHelper.GetContent(rule.Children[1], contents, true);
                    string expressionContent = VECodeRuleHelper.GetContent(rule.Children[2], contents, true);

                    int start = -1;
                    int end = -1;
                    // The operator is not a node of its own here, so its text is recovered from
                    // the gap in the source. The gap runs from just after the variable's last
                    // index to just before the expression's first index.
                    start = rule.Children[1].SetLinkLocationInfo().EndIndex + 1;
                    end = rule.Children[2].SetLinkLocationInfo().StartIndex - 1;
                    // Trimming removes the surrounding whitespace, so `@Number  =  @Number` still
                    // yields "=".
                    string middleContent = VECodeRuleHelper.GetContent(start, end, contents, true).Trim();

                    // Requiring exactly "=" leaves out compound assignments. `SET @Number +=
                    // @Number` gives "+=" and is not reported.
                    if (!string.IsNullOrEmpty(middleContent) && string.Equals("=", middleContent, StringComparison.OrdinalIgnoreCase))
                    {
                        // The texts are compared ignoring case, so `@Number` and `@NUMBER` match.
                        // An expression that merely contains the variable, such as `@Number + 1`,
                        // does not.
                        if (string.Equals(variableContent, expressionContent, StringComparison.OrdinalIgnoreCase))
                        {
                            SearchMatch result = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                            result.ReferencedRule = this;
                            failResults.Add(result);
                        }
                    }
                }
            }

            // Recursion runs below every node, matched or not, so SET statements nested in blocks
            // or procedures are reached too.
            foreach (RuleSet child in rule.Children)
            {
                FindSelfAssignedVariablesInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
    }
}
