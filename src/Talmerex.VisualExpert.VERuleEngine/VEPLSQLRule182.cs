/*
 * Reports every PL/SQL FROM list that holds more than one table reference, so that comma-style
 * joins are flagged and the JOIN keyword is encouraged. Process stops when the syntax tree has no
 * children; otherwise it walks the tree depth first from the root. Each table_ref_list node with
 * two or more child nodes adds one SearchMatch to the shared fail list, placed at the node's
 * parent when there is one.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule182 : VECodeRule
    {
        public override string Description
        {
            get { return "SQL tables should be joined with the JOIN keyword"; }
        }

        /// <summary>
        /// Sets the rule up as an active, minor Maintainability check for PL/SQL with no regex
        /// patterns; match type and ignore-case keep the defaults of the optional parameters.
        /// </summary>
        public VEPLSQLRule182()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            TechDebt = 5;
        }

        public VEPLSQLRule182(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = default(VEMatchType), bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        { }

        /// <summary>
        /// Used to return non compliant code for educational purposes
        /// </summary>
        /// <returns>List of non compliant code</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> lResult = base.Doc_GetNonCompliantCode();

            lResult.Add("SELECT p.Name AS ProductName, pv.Name AS VendorName \r\n" +
                        "FROM Production.Product p, Purchasing.ProductVendor pv;         <span style=\"color:#FF0000\";><b>--Non compliant code (SQL JOIN conditions should involve all joined tables)</b></span>");

            return lResult;
        }

        /// <summary>
        /// Used to return compliant code for educational purposes
        /// </summary>
        /// <returns>List of compliant code</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> lResult = base.Doc_GetCompliantCode();

            lResult.Add("SELECT p.Name AS ProductName, pv.Name AS VendorName  \r\n" +
                        "FROM Production.Product p\r\n" +
                        "INNER JOIN Purchasing.ProductVendor pv              <span style=\"color:#008000;\";><b>--Compliant code (SQL JOIN conditions involving all joined tables)</b></span>\r\n" +
                        "\tON pv.Product_Id = p.Id;");
            return lResult;
        }

        /// <summary>
		/// Process the Rule
		/// </summary>
		/// <param name="data">data</param>
		public override void Process(VERuleData data)
        {
            FindCROSSJOIN(data);
        }
        private void FindCROSSJOIN(VERuleData data)
        {
            //If data.ASTBuilder.Root has no child, stop the processing
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            FindCROSSJOINInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindCROSSJOINInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Names are compared ignoring case, so the check does not depend on how the grammar
            // cases its rule names.
            if (string.Equals("table_ref_list", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                //Verify number of children
                if (rule.Children.Count > 1)
                {
                    VELocationInfo locationInfo = new VELocationInfo();
                    // The finding takes the parent's span so that it covers the enclosing node
                    // rather than just the list; a list with no parent falls back to its own span.
                    if (rule.Parent != null)
                    {
                        locationInfo = rule.Parent.SetLinkLocationInfo();
                    }
                    else
                    {
                        locationInfo = rule.SetLinkLocationInfo();
                    }
                    var searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                    searchMatch.ReferencedRule = this;
                    failResults.Add(searchMatch);
                }
            }
            // The walk goes on below a reported list, so a nested query with its own multi-table
            // list produces a separate finding.
            foreach (var item in rule.Children)
            {
                FindCROSSJOINInternal(contents, item, failResults, sourceCodeExtractedId);
            }
        }
    }
}
