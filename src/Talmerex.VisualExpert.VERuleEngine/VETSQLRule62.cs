/*
 * Reports CASE expressions that have no ELSE branch. A depth-first recursive walk visits every
 * node of the parsed tree. Each caseFunction node without a direct cf_else_expression_clause child
 * adds one SearchMatch to data.FailResults. The Doc_ methods return samples only.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule62 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "CASE expressions should end with ELSE clauses";
            }
        }

        /// <summary>
        /// Default setup: maintainability rule, minor impact, SQL Server, active, text matching,
        /// with a tech debt of 2.
        /// </summary>
        public VETSQLRule62()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.SqlServer, true, VEMatchType.Text)
        {
            TechDebt = 2;
        }

        public VETSQLRule62(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text,
          bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }


        /// <summary>
        /// Sample CASE with two WHEN branches and no ELSE.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var results = base.Doc_GetNonCompliantCode();

            results.Add(@"
SELECT OrderID, Quantity,
CASE
    WHEN Quantity > 30 THEN 'The quantity is greater than 30'
    WHEN Quantity = 30 THEN 'The quantity is 30'
END AS QuantityText <span style=""color:#FF0000"";><b> --Non compliant code</b></span>
FROM OrderDetails;
");
            return results;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var results = base.Doc_GetCompliantCode();
            results.Add(@"
SELECT OrderID, Quantity,
CASE 
    WHEN Quantity > 30 THEN 'The quantity is greater than 30'
    WHEN Quantity = 30 THEN 'The quantity is 30'
    ELSE 'The quantity is under 30' <span style=""color:#008000;"";><b> --Compliant code</b></span>
END AS QuantityText
FROM OrderDetails;
");
            return results;
        }

        public override void Process(VERuleData data)
        {
            FindCASEExpressionsWithoutELSEClause(data);
        }

        private void FindCASEExpressionsWithoutELSEClause(VERuleData data)
        {
            // Nothing is reported when the root has no children.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            FindCASEExpressionsWithoutELSEClauseInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindCASEExpressionsWithoutELSEClauseInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("caseFunction", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Only direct children are checked, so an ELSE that belongs to a nested CASE does
                // not count for the outer one. A caseFunction with no children has no such child
                // and is reported.
                bool hasCaseElseExpression = rule.Children.Any(c => string.Equals("cf_else_expression_clause", c.RuleName, StringComparison.OrdinalIgnoreCase));
                if (!hasCaseElseExpression)
                {
                    // The match covers the whole CASE node.
                    var failMatchParent = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                    failMatchParent.ReferencedRule = this;
                    failResults.Add(failMatchParent);
                }
            }
            
            // Every child is visited, so CASE expressions nested inside a WHEN or ELSE are checked
            // as well.
            foreach (var childRule in rule.Children)
            {
                FindCASEExpressionsWithoutELSEClauseInternal(childRule, failResults, sourceCodeExtractedId);
            }
        }
    }
}
