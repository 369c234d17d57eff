using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// VETSQLRule36
    /// </summary>
    public class VETSQLRule36 : VECodeRule
    {
        /// <summary>
        /// SelectClause
        /// </summary>
        public const string SelectClause = "selectClause";

        /// <summary>
        /// START
        /// </summary>
        public const string START = "*";
        /// <summary>
        /// Rule Description
        /// </summary>
        public override string Description
        {
            // The rule reports a select list that consists only of an asterisk.
            get { return "Columns to be read with a SELECT statement should be clearly defined"; }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public VETSQLRule36() : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.SqlServer, true)
        {
            this.TechDebt = 2;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cateotry"></param>
        /// <param name="impactLevel"></param>
        /// <param name="veLanguage"></param>
        /// <param name="active"></param>
        /// <param name="matchType">The default is Regex</param>
        /// <param name="isIgnoreCase">The default is true</param>
        /// <param name="regexPatterns">
        /// Only for Regex match type,
        /// e.g: string pattern = @"^(a)?(.)?Module$";
        /// </param>
        public VETSQLRule36(
            VERuleType cateotry,
            VERuleImpactLevel impactLevel,
            VELanguage veLanguage,
            bool active,
            VEMatchType matchType = VEMatchType.Regex,
            bool isIgnoreCase = true,
            List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Return Non compliant code documentation list.
        /// Override This method to add some examples to show Non compliant code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<String> nonCompliantCodeLst = base.Doc_GetNonCompliantCode();

            nonCompliantCodeLst.Add(
@"SELECT *  <span style=""color:#FF0000"";><b> --Non compliant code (Selecting all the column irrespective it is required or not)</b></span>
FROM Production.Product  
ORDER BY ListPrice;"
            );

            return nonCompliantCodeLst;
        }

        /// <summary>
        /// Return Compliant code documentation list.
        /// Override This method to add some examples to show Compliant code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {

            List<String> nonCompliantCodeLst = base.Doc_GetCompliantCode();

            nonCompliantCodeLst.Add(
@"SELECT Product.ProductID,  <span style=""color:#008000;"";><b> --Compliant code </b></span>
Product.Name,
Color  
FROM Production.Product  
ORDER BY ListPrice;");

            return nonCompliantCodeLst;
        }



        /// <summary>
        /// Process
        /// - Look for All the columns are read (*) instead of clearly mentioning the columns
        /// </summary>
        /// <param name="data"></param>
        public override void Process(VERuleData data)
        {
            // There is no once-only guard here, so every call walks the whole tree of the given
            // data.
            FindColumnsNotClearlyDefinedInSELECTStatement(data);
        }

        /// <summary>
        /// FindColumnsNotClearlyDefinedInSELECTStatement
        /// </summary>
        /// <param name="data"></param>
        private void FindColumnsNotClearlyDefinedInSELECTStatement(VERuleData data)
        {
            // With no parsed nodes there are no select clauses to inspect.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            FindColumnsNotClearlyDefinedInSELECTStatementInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// FindColumnsNotClearlyDefinedInSELECTStatementInternal
        /// </summary>
        /// <param name="rule"></param>
        /// <param name="contents"></param>
        /// <param name="failResults"></param>
        /// <param name="sourceCodeExtractedId"></param>
        private void FindColumnsNotClearlyDefinedInSELECTStatementInternal(RuleSet rule,
            string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Each selectClause is inspected for its first selectList child.
            if (string.Equals(SelectClause, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    var c = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "selectList", StringComparison.OrdinalIgnoreCase));
                    if (c != null)
                    {
                        VELocationInfo vELocationInfo = c.SetLinkLocationInfo();
                        // The select list text is taken from contents, so the check depends on the
                        // exact source text, not the parse structure.
                        string itemContents = VECodeRuleHelper.GetContent(vELocationInfo, contents, true);
                        if (!string.IsNullOrEmpty(itemContents))
                        {
                            // Only a list that equals "*" exactly is flagged. "t.*", "*, Name" and
                            // "* " with padding are not, unless GetContent trims the padding.
                            if (string.Equals(itemContents, START, StringComparison.OrdinalIgnoreCase))
                            {
                                // The result points at the whole select clause, not just at the
                                // select list.
                                SearchMatch searchMatch = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                                searchMatch.ReferencedRule = this;
                                failResults.Add(searchMatch);
                            }
                        }
                    }
                }
            }
            // Recursion also reaches subqueries and derived tables, so each nested SELECT * is
            // reported separately.
            foreach (RuleSet item in rule.Children)
            {
                FindColumnsNotClearlyDefinedInSELECTStatementInternal(item, contents, failResults, sourceCodeExtractedId);
            }
        }
    }
}
