/*
 * Reports WHERE clauses that contain an EXISTS whose subquery has no WHERE clause of its own, i.e.
 * an unfiltered EXISTS. Process walks the parse tree, and at every where_clause
 * IsValidExistsStatement searches that clause's subtree for EXISTS over a select_statement.
 * HasWhereClause then checks the subquery for a filter. One failure is added per offending
 * where_clause, located at that clause.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule34 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "SELECT statements used as argument of EXISTS statements should be selective";
            }
        }

        public VEPLSQLRule34()
            :this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true, VEMatchType.Regex, true, null)
        {
            this.TechDebt = 5;
        }

        public VEPLSQLRule34(VERuleType cateotry, VERuleImpactLevel impactLevel,
            VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex,
            bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType,
                  isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// The sample subquery SELECT NAME FROM VENDOR has no WHERE clause, so the enclosing WHERE
        /// clause is reported.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();
            nonCompliantCode.Add(@"SELECT 
    NAME,
    ADDRESS,
    CREDIT_LIMIT       
FROM
    CUSTOMERS
WHERE EXISTS (SELECT NAME FROM VENDOR);             <span style=""color:#FF0000"";><b>--Non compliant code (SELECT statements used as argument of EXISTS statements is not selective)</b></span>");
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
WHERE EXISTS (SELECT NAME FROM VENDOR WHERE NAME IS NOT NULL);  <span style=""color:#008000"";><b>--Compliant code (SELECT statements used as argument of EXISTS statements is selective)</b></span>");
            return compliantCode;
        }

        public override void Process(VERuleData data)
        {
            this.FindSelectiveExistsStatement(data);
        }

        private void FindSelectiveExistsStatement(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindSelectiveExistsStatementInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindSelectiveExistsStatementInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Every where_clause is tested, including those nested in subqueries. An unfiltered
            // EXISTS deep inside is found again from each enclosing where_clause, so each of those
            // clauses is reported.
            if (string.Equals("where_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase) && !IsValidExistsStatement(rule))
            {
                SearchMatch findFail = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                findFail.ReferencedRule = this;
                failResults.Add(findFail);
            }

            foreach (var item in rule.Children)
            {
                FindSelectiveExistsStatementInternal(item, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Check whether the exists statement has where clause
        /// </summary>
        /// <param name="rule"> The RuleSet</param>
        /// <returns>True if the exists statement has where clause</returns>
        private bool IsValidExistsStatement(RuleSet rule)
        {
            // Matches only this tree shape: an exists_key followed by a unary_expression whose
            // first child is an atom wrapping a select_statement. Any other shape is not treated
            // as an EXISTS subquery.
            if (string.Equals("unary_expression", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                RuleSet exists_key = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "exists_key", StringComparison.OrdinalIgnoreCase));
                if (exists_key != null)
                {
                    RuleSet unary_expression = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "unary_expression", StringComparison.OrdinalIgnoreCase));
                    if (unary_expression != null && unary_expression.Children.Count > 0)
                    {
                        RuleSet atom = unary_expression.Children[0];
                        if (string.Equals("atom", atom.RuleName, StringComparison.OrdinalIgnoreCase) && atom.Children.Count > 0)
                        {
                            RuleSet select_statement = atom.Children[0];
                            if (string.Equals("select_statement", select_statement.RuleName, StringComparison.OrdinalIgnoreCase) && !HasWhereClause(select_statement))
                            {
                               return false;
                            }
                        }
                    }
                }
            }

            // Even a valid EXISTS is searched further, so an unfiltered EXISTS nested inside its
            // subquery still makes the result false. The search stops at the first false.
            foreach (var item in rule.Children)
            {
                bool isSelectiveInExistsStatement = IsValidExistsStatement(item);
                if (!isSelectiveInExistsStatement)
                {
                    return isSelectiveInExistsStatement;
                }
            }

            return true;
        }

        /// <summary>
        /// Depth-first search for any where_clause in the subtree, returning at the first one
        /// found. A WHERE belonging to a subquery nested inside the EXISTS subquery also counts.
        /// </summary>
        private bool HasWhereClause(RuleSet rule)
        {
            if (string.Equals("where_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            foreach (var item in rule.Children)
            {
                bool hasWhereClause = HasWhereClause(item);
                if (hasWhereClause)
                {
                    return hasWhereClause;
                }
            }

            return false;
        }
    }
}
