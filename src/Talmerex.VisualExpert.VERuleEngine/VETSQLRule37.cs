using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// VETSQLRule37
    /// </summary>
    public class VETSQLRule37 : VECodeRule
    {
        /// <summary>
        /// MAXIMUMNUMBERCASEWHEN
        /// </summary>
        public int MAXIMUMNUMBERCASEWHEN
        { get; set; }

        /// <summary>
        /// Rule Description
        /// </summary>
        public override string Description
        {
            get { return "CASE expressions should not have too many WHEN clauses"; }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public VETSQLRule37() : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.SqlServer, true)
        {
            // The limit is inclusive: 10 WHEN branches pass, 11 are reported. The documented
            // example has 12 and is flagged.
            this.MAXIMUMNUMBERCASEWHEN = 10;
            this.TechDebt = 5;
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
        public VETSQLRule37(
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
@"SELECT 
CASE
    WHEN UnitsInStock < 10 THEN 'The quantity is less than 10' 
    WHEN UnitsInStock < 20 THEN 'The quantity is less than 20' 
    WHEN UnitsInStock < 30 THEN 'The quantity is less than 30' 
    WHEN UnitsInStock < 40 THEN 'The quantity is less than 40' 
    WHEN UnitsInStock < 50 THEN 'The quantity is less than 50' 
    WHEN UnitsInStock < 60 THEN 'The quantity is less than 60' 
    WHEN UnitsInStock < 70 THEN 'The quantity is less than 70' 
    WHEN UnitsInStock < 80 THEN 'The quantity is less than 80' 
    WHEN UnitsInStock < 90 THEN 'The quantity is less than 90' 
    WHEN UnitsInStock < 100 THEN 'The quantity is less than 100' 
    WHEN UnitsInStock < 110 THEN 'The quantity is less than 110'  <span style=""color:#FF0000"";><b> --Non compliant code</b></span>
    WHEN UnitsInStock < 120 THEN 'The quantity is less than 120'  <span style=""color:#FF0000"";><b> --Non compliant code</b></span>
    ELSE 'The quantity is greater than or equal to 120'
END AS QuantityText
FROM Products" );

            return nonCompliantCodeLst;
        }

        /// <summary>
        /// Return Compliant code documentation list.
        /// Override This method to add some examples to show Compliant code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }


        /// <summary>
        /// Process
        /// - Find CASE WHEN clauses in excess
        /// </summary>
        /// <param name="data"></param>
        public override void Process(VERuleData data)
        {
            FindTooManyCASEWHEN(data);
        }
        /// <summary>
        /// FindTooManyCASEWHEN
        /// </summary>
        /// <param name="data"></param>
        private void FindTooManyCASEWHEN(VERuleData data)
        {
            // With no parsed nodes there are no CASE expressions to count.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            FindTooManyCASEWHENInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// FindTooManyCASEWHENInternal
        /// </summary>
        /// <param name="rule"></param>
        /// <param name="contents"></param>
        /// <param name="failResults"></param>
        /// <param name="sourceCodeExtractedId"></param>
        private void FindTooManyCASEWHENInternal(RuleSet rule,
            string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Searched and simple CASE forms both arrive as caseFunction nodes.
            if (string.Equals("caseFunction", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    int count = 0;
                  
                    // Only direct children are counted, so WHEN branches of a nested CASE do not
                    // add to the outer count.
                    count = rule.Children
                                .Count(c => string.Equals("cf_when_searchCondition_clause", c.RuleName, StringComparison.OrdinalIgnoreCase));
                    // The simple-form WHEN children are counted only when no searched-form WHEN is
                    // present, so the two kinds are never summed.
                    if (count < 1)
                    {
                        count = rule.Children
                                    .Count(c => string.Equals("cf_when_expression_clause", c.RuleName, StringComparison.OrdinalIgnoreCase));
                    }
                    // The comparison is strictly greater than, so a count equal to
                    // MAXIMUMNUMBERCASEWHEN is allowed.
                    if (count > MAXIMUMNUMBERCASEWHEN)
                    {
                        SearchMatch searchMatch = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                        searchMatch.ReferencedRule = this;
                        failResults.Add(searchMatch);
                    }
                }
            }

            // Nested CASE expressions are visited here and judged on their own branch counts.
            foreach (RuleSet item in rule.Children)
            {
                FindTooManyCASEWHENInternal(item, contents, failResults, sourceCodeExtractedId);
            }
        }
    }
}
