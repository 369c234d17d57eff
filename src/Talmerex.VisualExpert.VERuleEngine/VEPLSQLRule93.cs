/*
 * Flags PL/SQL ORDER BY items written as a column position rather than as an expression that names
 * a column. Process hands the parsed tree in VERuleData to a recursive walk that visits every node
 * depth-first. At each order_by_clause node the walk looks at the order_by_elements children. Each
 * element whose expression collapses to a single numeric node adds a SearchMatch to
 * data.FailResults. The two Doc_ methods only supply HTML-marked example SQL for the rule's
 * documentation and take no part in detection.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule93 : VECodeRule
    {
        /// <summary>
        /// Node name compared, ignoring case, with the direct children of an order_by_clause node;
        /// elements nested deeper are not collected here.
        /// </summary>
        public const string Order_by_elements = "order_by_elements";

        /// <summary>
        ///     Description of this rule.
        /// </summary>
        public override string Description
        {
            get { return "Column names should be used in a SQL ORDER BY clause"; }
        }

        /// <summary>
        ///     default constructor.
        /// </summary>
        public VEPLSQLRule93()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {
            // Set after the chained constructor, so only rules built without arguments get this
            // debt value; the other constructor leaves TechDebt untouched.
            TechDebt = 2;
        }

        public VEPLSQLRule93(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }


        /// <summary>
        ///     Returns the code that makes that rule fail.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            // The examples returned by the base are extended, not replaced, so they come before
            // the one added here.
            var result = base.Doc_GetNonCompliantCode();

            result.Add(@"SELECT
    NAME,
    ADDRESS,
    CREDIT_LIMIT
FROM
    CUSTOMERS
ORDER BY 10 ASC; <span style=""color:#FF0000"";><b>--Non compliant code (Order by clause without column names)</b></span>");
            return result;
        }

        /// <summary>
        ///     Returns the code that makes that rule success.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            var result = base.Doc_GetCompliantCode();
            result.Add(@"SELECT
    NAME,
    ADDRESS,
    CREDIT_LIMIT
FROM
    CUSTOMERS
ORDER BY CREDIT_LIMIT ASC; <span style=""color:#008000;"";><b>--Compliant code (Order by clause with column names)</b></span>");
            return result;
        }

        public override void Process(VERuleData data)
        {
           // Process keeps no state between calls; each call only appends to data.FailResults.
           FindOrderByUsingColumnNumber(data);
        }

        private void FindOrderByUsingColumnNumber(VERuleData data)
        { 
            // A tree with nothing under its root is skipped outright and adds no results.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindOrderByUsingColumnNumberInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindOrderByUsingColumnNumberInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("order_by_clause", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                // Only direct children of the clause are gathered; an empty list means the clause
                // is passed over, though its subtree is still walked below.
                var orderByElements = rule.Children.Where(c => string.Equals(c.RuleName, Order_by_elements, System.StringComparison.OrdinalIgnoreCase)).ToList();
                if (orderByElements != null && orderByElements.Count > 0)
                {
                    foreach (var orderByElement in orderByElements)
                    {
                        var expression = orderByElement.Children.FirstOrDefault(c => string.Equals(c.RuleName, "expression", System.StringComparison.OrdinalIgnoreCase));
                        // An element is flagged only when its expression is a bare "numeric" node,
                        // so ORDER BY 2 is flagged but ORDER BY COL + 1 is not.
                        if (expression != null && IsNumericExpression(expression))
                        {
                            // The location is taken from the whole order_by_clause, not from the
                            // element, so ORDER BY 1, 2 adds two results that both point at the
                            // same clause.
                            var locationInfo = rule.SetLinkLocationInfo();
                            var failResult = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items) { ReferencedRule = this };
                            failResults.Add(failResult);
                        }
                    }
                }
                
            }

            // Recursion continues below a clause that was already checked, so ORDER BY clauses
            // inside subqueries are checked on their own and report separately.
            foreach (var child in rule.Children)
            {
                FindOrderByUsingColumnNumberInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Follows single-child nodes down to a node named "numeric"; returns false when a node has
        /// several children or is a leaf with any other name.
        /// </summary>
        private bool IsNumericExpression(RuleSet rule)
        {
            // A node named numeric ends the descent with true whatever children it has, so its own
            // subtree is never examined.
            if (string.Equals("numeric", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            if (rule.Children.Count == 1)
            {
                return IsNumericExpression(rule.Children.First());
            }

            return false;
        }


    }

}
