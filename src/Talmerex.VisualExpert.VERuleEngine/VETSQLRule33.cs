/*
 * Reports ORDER BY clauses whose first sort item is a constant in a parsed SQL Server source. A
 * depth-first walk checks every orderByClause node and follows the first child at each of three
 * levels: expression, then subExpression, then constant. When that chain matches, it adds one
 * search result that spans the whole clause.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Implementation for TSQLRule33 : Column names should be used in an ORDER BY clause.   
    /// </summary>
    public class VETSQLRule33 : VECodeRule
    {
        #region variable and property

        /// <summary>
        /// These are node names, compared case-insensitively against RuleName during the walk.
        /// </summary>
        public const string Constant = "constant";
        public const string OrderByClause = "orderByClause";

        #endregion

        #region override

        public override string Description { get { return "Column names should be used in an ORDER BY clause"; } }

        #endregion

        #region Constructors

        /// <summary>
        /// The parameterless constructor makes the rule an active SQL Server maintainability check
        /// at information impact, with a technical debt of 2.
        /// </summary>
        public VETSQLRule33()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.SqlServer, true)
        {
            this.TechDebt = 2;

        }

        public VETSQLRule33(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage,
                                bool active, VEMatchType matchType = VEMatchType.Regex,
                                bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion

        #region Default Code Implementations

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();

            // The sample sorts by the position number 1 rather than by a column name.
            nonCompliantCode.Add(@"SELECT ProductID, Name, Color  
FROM Production.Product  
ORDER BY 1; <span style=""color:#FF0000"";><b> --Non compliant code (Column name is not used in Order by Clause)</b></span>");

            return nonCompliantCode;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();

            compliantCode.Add(@"SELECT ProductID, Name, Color, ListPrice  
FROM Production.Product  
ORDER BY ListPrice; <span style=""color:#008000;"";><b> --Compliant code (Column name is used in Order by Clause)</b></span>");

            return compliantCode;
        }

        #endregion

        #region process

        public override void Process(VERuleData data)
        {
            FindConstantInOrderByClause(data);
        }

        private void FindConstantInOrderByClause(VERuleData data)
        {
            // A tree with nothing under the root is skipped.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindConstantInOrderByClauseInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindConstantInOrderByClauseInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only the first child is inspected at each level, so a constant reached only through
            // a later child is not reported.
            if (string.Equals(VETSQLRule33.OrderByClause, rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                if (string.Equals("expression", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children[0].Children.Count > 0)
                {
                    if (string.Equals("subExpression", rule.Children[0].Children[0].RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children[0].Children[0].Children.Count > 0)
                    {
                        if (string.Equals(VETSQLRule33.Constant, rule.Children[0].Children[0].Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                        {
                            // The result spans the whole ORDER BY clause rather than just the
                            // constant.
                            SearchMatch searchResult = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                            searchResult.ReferencedRule = this;
                            failResults.Add(searchResult);
                        }
                    }
                }
            }

            // Recursion continues into the clause's own subtree, so orderByClause nodes anywhere
            // below are checked as well.
            foreach (RuleSet childRule in rule.Children)
            {
                this.FindConstantInOrderByClauseInternal(childRule, contents, failResults, sourceCodeExtractedId);
            }
        }

        #endregion
    }
}
