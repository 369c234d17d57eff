using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule114 : VECodeRule
    {
        public const string Outer_join_sign = "outer_join_sign";

        public override string Description
        {
            get
            {
                return "ANSI outer join syntax should be used instead of Oracle's (+) operator";
            }
        }

        public VEPLSQLRule114()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
        {
            this.TechDebt = 3;
        }

        public VEPLSQLRule114(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage,  bool active, VEMatchType matchType = VEMatchType.Text,
                                      bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();

            nonCompliantCode.Add("SELECT\r\n  customer_name,\r\n  od.order_id,\r\n  od.order_date,\r\n  od.total_amount\r\nFROM customers cust, orders od\r\nWHERE\r\n\tcust.id = od.CustomerId(+) <span style=\"color:#FF0000\";><b>--Non compliant code (Oracle's join operator (+) is used)</b></span>");

            return nonCompliantCode;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();
   
            compliantCode.Add("SELECT\r\n  customer_name,\r\n  od.order_id,\r\n  od.order_date,\r\n  od.total_amount\r\nFROM customers cust\r\nLEFT OUTER JOIN orders od\r\n    ON cust.id = od.CustomerId; <span style=\"color:#008000;\";><b>--Compliant code</b></span>");

            return compliantCode;
        }

        /// <summary>
        /// Processes the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            FindOracleJoinOperator(data);
        }

        /// <summary>
        /// Finds WHERE clauses that use the Oracle (+) outer join operator.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindOracleJoinOperator(VERuleData data)
        {
            // Exit if the code has no inner element.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            // Call the recursion.
            FindOracleJoinOperatorInternal(data.Contents, data.ASTBuilder.Root, data.FailResults,
                                            data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Recursion to find WHERE clauses that use the Oracle (+) outer join operator.
        /// </summary>
        /// <param name="contents">The sources code.</param>
        /// <param name="rule">The Parent RuleSet.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The ID of the extracted source code.</param>
        private void FindOracleJoinOperatorInternal(string contents, RuleSet rule, List<SearchMatch> failResults,
                                              int sourceCodeExtractedId)
        {
            // One match is reported per WHERE clause, however many (+) signs it contains.
            if (string.Equals("where_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase) && IsOuterJoinsign(rule))
            {
                VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                SearchMatch searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
                searchMatch.ReferencedRule = this;
                failResults.Add(searchMatch);
            }
            
            // Recursion still descends into a flagged WHERE clause, so a subquery with its own
            // WHERE and (+) is reported again separately.
            foreach (RuleSet element in rule.Children)
            {
                FindOracleJoinOperatorInternal(contents, element, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Depth-first search that stops at the first outer_join_sign; it skips the WHERE clauses
        /// of nested subqueries, which are checked on their own.
        /// </summary>
        private bool IsOuterJoinsign(RuleSet rule)
        {
            if (string.Equals(Outer_join_sign, rule.RuleName, StringComparison.OrdinalIgnoreCase))
                return true;

            foreach (RuleSet element in rule.Children)
            {
                if (string.Equals("where_clause", element.RuleName, StringComparison.OrdinalIgnoreCase))
                    continue;

                bool isExisted = this.IsOuterJoinsign(element);
                if (isExisted)
                    return isExisted;
            }

            return false;
        }
    }
}
