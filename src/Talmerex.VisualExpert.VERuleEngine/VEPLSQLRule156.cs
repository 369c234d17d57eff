/*
 * Flags SELECT statements whose subquery contains another SELECT after a WHERE clause, by walking
 * the parse tree from its root. For each select_statement, NestedSubqueriesUsed searches the first
 * subquery child depth-first. That search shares a foundWhereClause flag by reference throughout.
 * A hit adds one SearchMatch, located at the outer select_statement, to the shared FailResults
 * list.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule156 : VECodeRule
    {
        #region Properties

        public override string Description
        {
            get
            {
                return "Nested subqueries should be avoided";
            }
        }

        #endregion

        #region Constructors

        public VEPLSQLRule156()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            TechDebt = 5;
        }

        public VEPLSQLRule156(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion

        /// <summary>
        /// Parse-tree rule name of the child that is searched under each select_statement.
        /// </summary>
        public const string Subquery = "subquery";

        #region Implementation

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantList = base.Doc_GetNonCompliantCode();

            nonCompliantList.Add(@"SELECT
    od.*
FROM
    orders od
Where od.Id in (Select odi.orderId From order_items odi)        <span style=""color:#FF0000"";><b>--Non compliant code (Nested sub-queries used)</b></span>");

            return nonCompliantList;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantList = base.Doc_GetCompliantCode();

            compliantList.Add(@"SELECT
    od.*, odi.*
FROM
    orders od
INNER JOIN order_items odi ON           <span style=""color:#008000;"";><b>--Compliant code</b></span>
    odi.order_id = od.order_id
ORDER BY
    od.order_date DESC;");

            return compliantList;
        }

        public override void Process(VERuleData data)
        {
            FindNestedSubqueries(data);
        }

        private void FindNestedSubqueries(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindNestedSubqueriesInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindNestedSubqueriesInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("select_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                var subquery = rule.Children.FirstOrDefault(c => string.Equals(Subquery, c.RuleName, StringComparison.OrdinalIgnoreCase));

                // Starts false for each statement, so a WHERE clause seen while checking one
                // statement never carries over to the next.
                bool foundWhereClause = false;

                if (subquery != null
                    && NestedSubqueriesUsed(subquery, ref foundWhereClause))
                {
                    var failResult = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                    failResult.ReferencedRule = this;
                    failResults.Add(failResult);
                }
            }

            // Recursion continues into the children, so inner select_statements are checked on
            // their own and deeper nesting can add a finding per level.
            foreach (var child in rule.Children)
            {
                this.FindNestedSubqueriesInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Depth-first search that returns true at the first select_statement visited after any
        /// where_clause. The flag is passed by ref and never reset, so a select_statement in a
        /// later sibling branch after the WHERE counts too, not only one inside it.
        /// </summary>
        private bool NestedSubqueriesUsed(RuleSet rule, ref bool foundWhereClause)
        {
            // A where_clause node only sets the flag, and its children are then searched. A
            // select_statement reached before any WHERE is passed through and searched below.
            if (String.Equals("where_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                foundWhereClause = true;
            }
            else if (foundWhereClause 
                && String.Equals("select_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            foreach (var child in rule.Children)
            {
                // The first true ends the search, so at most one finding is made per outer
                // statement.
                if (NestedSubqueriesUsed(child, ref foundWhereClause))
                {
                    return true;
                }
            }

            return false;
        }

        #endregion
    }
}
