/*
 * Reports every UPDATE or DELETE statement in a T-SQL syntax tree that has no WHERE clause
 * directly under it. Process hands the tree root to a recursive walk that checks each
 * update_statement or delete_statement node. For each node lacking a
 * whereClause_with_Current_of_operator child, it adds a SearchMatch at that statement's location.
 * The default constructor creates an active, critical-impact SQL Server rule with a remediation
 * cost of 5.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// VETSQLRule is a Rule class TSQL language
    /// </summary>
    public class VETSQLRule2 : VECodeRule
    {
        /// <summary>
        /// Gets Description
        /// </summary>
        public override string Description => "DELETE and UPDATE statements should contain WHERE clauses";

        /// <summary>
        /// constructer
        /// </summary>
        public VETSQLRule2() : this(0, VERuleImpactLevel.Critical, VELanguage.SqlServer, true) => RemediationCost = 5;

        /// <summary>
        /// constructer
        /// </summary>
        public VETSQLRule2(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, 
            bool active, VEMatchType matchType = 0, bool isIgnoreCase = true, List<string> regexPatterns = null) 
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Doc_GetNonCompliantCode
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            // Two red-marked samples, a DELETE and an UPDATE with no WHERE, are appended to the
            // base documentation list.
            List<string> nonCompliantCodes = base.Doc_GetNonCompliantCode();

            nonCompliantCodes.Add("DELETE FROM Production.ProductCostHistory; <span style=\"color:#FF0000\";><b> --Non compliant code (Where clause is missing)</b></span>");
            nonCompliantCodes.Add("UPDATE Person.Address <span style=\"color:#FF0000\";><b> --Non compliant code (Where clause is missing)</b></span>\r\nSET ModifiedDate = GETDATE();");

            return nonCompliantCodes;
        }

        /// <summary>
        /// Doc_GetCompliantCode
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            // Appends the matching compliant samples, each now ending in a WHERE clause.
            List<string> nonCompliantCodes = base.Doc_GetCompliantCode();

            nonCompliantCodes.Add("DELETE FROM Production.ProductCostHistory <span style=\"color:#008000;\";><b> --Compliant code</b></span>\r\nWhere costId = 152;");
            nonCompliantCodes.Add("UPDATE Person.Address <span style=\"color:#008000;\";><b> --Compliant code</b></span>\r\nSET ModifiedDate = GETDATE()\r\nWhere id = 190;");

            return nonCompliantCodes;
        }

        /// <summary>
        /// This method processes the statements in a script
        /// </summary>
        public override void Process(VERuleData data)
        {
            FindDeleteOrUpdateStatementWithoutWhereClause(data);
        }

        /// <summary>
        /// This method is used to find the delete or update statement without where clause
        /// </summary>
        private void FindDeleteOrUpdateStatementWithoutWhereClause(VERuleData data)
        {
            // With no children under the root, no statements exist and the walk is skipped.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindDeleteOrUpdateStatementWithoutWhereClauseInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// This method find the where clause for update and delete statements
        /// </summary>
        private void FindDeleteOrUpdateStatementWithoutWhereClauseInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Both statement kinds are treated the same way and matched by node name without
            // regard to case.
            if (string.Equals("update_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) || string.Equals("delete_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Only direct children are inspected, and only for the node name
                // whereClause_with_Current_of_operator. A child with any other name does not count
                // as a WHERE clause here, nor does one nested deeper.
                if (!rule.Children.Any(c => string.Equals("whereClause_with_Current_of_operator", c.RuleName, StringComparison.OrdinalIgnoreCase)))
                {
                    // The result points at the whole statement, and one result is added per
                    // offending statement.
                    SearchMatch result = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                    result.ReferencedRule = this;
                    failResults.Add(result);
                }
            }

            // Recursion continues below every node, including matched statements, so statements
            // nested inside others are checked as well.
            foreach (RuleSet child in rule.Children)
            {
                FindDeleteOrUpdateStatementWithoutWhereClauseInternal(child, failResults, sourceCodeExtractedId);
            }
        }
    }
}
