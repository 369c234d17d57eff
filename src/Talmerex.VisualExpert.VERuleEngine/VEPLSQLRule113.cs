/*
 * Reports ORDER BY clauses in which at least one sort element lacks an explicit ASC or DESC. A
 * depth-first walk from the AST root stops at each order_by_clause node and inspects its
 * order_by_elements children for an asc_key or desc_key child. At most one match per clause,
 * located at the clause, is added to the shared FailResults list. The constants hold the grammar
 * rule names used in these checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{

    public class VEPLSQLRule113 : VECodeRule
    {
        /// <summary>
        /// Grammar node names, each compared ignoring case.
        /// </summary>
        public const string Order_by_elements = "order_by_elements";
        public const string Asc_key = "asc_key";
        public const string Desc_key = "desc_key";

        public override string Description
        {
            get
            {
                // Fixed rule text shown to users.
                return "An ORDER BY direction should be specified explicitly";
            }
        }

        /// <summary>
        /// Default setup is Maintainability, Major impact, PL/SQL and active, with a tech debt of
        /// 1; the remaining options take the full constructor's defaults.
        /// </summary>
        public VEPLSQLRule113()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
        {
            this.TechDebt = 1;
        }

        /// <summary>
        /// Passes every setting straight to the base rule.
        /// </summary>
        public VEPLSQLRule113(VERuleType cateotry, VERuleImpactLevel impactLevel,  VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text,
                                      bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Appends an ORDER BY sample with no direction, marked in red; the text is escaped HTML
        /// for rendering.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();

            nonCompliantCode.Add("SELECT\r\n    NAME,\r\n    ADDRESS,\r\n    CREDIT_LIMIT\r\nFROM\r\n    CUSTOMERS\r\nORDER BY CREDIT_LIMIT;  <span style=\"color:#FF0000\";><b>--Non compliant code (Order by clause without direction)</b></span>");

            return nonCompliantCode;
        }

        /// <summary>
        /// Appends the same query with an explicit ASC, marked in green.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();

            compliantCode.Add("SELECT\r\n    NAME,\r\n    ADDRESS,\r\n    CREDIT_LIMIT\r\nFROM\r\n    CUSTOMERS\r\nORDER BY CREDIT_LIMIT ASC;  <span style=\"color:#008000;\";><b>--Compliant code (Order by clause with direction)</b></span>");

            return compliantCode;
        }
        /// <summary>
        /// Processes the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            // Detection is the whole of the per-source processing.
            FindOrderByWithoutDirection(data);
        }

        /// <summary>
        /// Finds ORDER BY clauses with an element lacking an explicit direction.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindOrderByWithoutDirection(VERuleData data)
        {
            // Exit if the code has no inner element.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;


            // Call the recursion.
            FindOrderByWithoutDirectionInternal(data.Contents, data.ASTBuilder.Root, data.FailResults,
                                            data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Recursion to find ORDER BY clauses with an element lacking an explicit direction.
        /// </summary>
        /// <param name="contents">The sources code.</param>
        /// <param name="rule">The Parent RuleSet.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The ID of the extracted source code.</param>
        private void FindOrderByWithoutDirectionInternal(string contents, RuleSet rule, List<SearchMatch> failResults,
                                              int sourceCodeExtractedId)
        {

            if (string.Equals("order_by_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Only direct children of the clause count as sort elements; a clause without any
                // is never reported.
                var OrderByElementList = rule.Children.Where(c => string.Equals(c.RuleName, Order_by_elements, StringComparison.OrdinalIgnoreCase)).ToList();
                if (OrderByElementList != null && OrderByElementList.Count > 0)
                {
                    bool fail = false;
                    foreach (var item in OrderByElementList)
                    {
                        // Only direct children of an element are checked for the direction keys.
                        // Example: "ORDER BY a ASC, b" fails because b has neither key, giving one
                        // report for the clause. "ORDER BY CREDIT_LIMIT ASC" gives none.
                        if (!item.Children.Any(c => string.Equals(c.RuleName, Asc_key, StringComparison.OrdinalIgnoreCase) ||
                            string.Equals(c.RuleName, Desc_key, StringComparison.OrdinalIgnoreCase)))
                        {
                            // The loop goes on after a failure, but the result is still a single
                            // match for the clause.
                            fail = true;
                        }
                    }

                    if (fail)
                    {
                        VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                        SearchMatch searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
                        searchMatch.ReferencedRule = this;
                        failResults.Add(searchMatch);
                    }
                }
            }
            
            // The recursion continues below the clause, so ORDER BY clauses inside subqueries are
            // checked and reported separately.
            foreach (RuleSet element in rule.Children)
            {
                FindOrderByWithoutDirectionInternal(contents, element, failResults, sourceCodeExtractedId);
            }
        }
    }
}
