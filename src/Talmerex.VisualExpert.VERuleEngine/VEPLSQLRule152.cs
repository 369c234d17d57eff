/*
 * Flags SELECT query blocks that list more columns than MAXIMUMCOLUMNS. It walks the parse tree
 * recursively and counts the selected_element children of each query_block. Each offending block
 * adds one SearchMatch, located at the block, to the shared FailResults list.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule152 : VECodeRule
    {
        #region Properties

        /// <summary>
        /// The column limit is compared with a strict greater-than. The parameterless constructor
        /// sets it to 6, but the full constructor leaves the int default of 0, so any block with a
        /// selected column exceeds it unless the property is set.
        /// </summary>
        public int MAXIMUMCOLUMNS { get; set; }

        public override string Description
        {
            get
            {
                return "Queries should not SELECT too many columns";
            }
        }

        #endregion

        #region Constructors

        public VEPLSQLRule152()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            MAXIMUMCOLUMNS = 6;
            TechDebt = 5;
        }

        public VEPLSQLRule152(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion

        #region Implementation

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantList = base.Doc_GetNonCompliantCode();

            // string.Format inserts the current limit into the sample's annotation, so the sample
            // text follows MAXIMUMCOLUMNS.
            nonCompliantList.Add(string.Format(@"SELECT          <span style=""color:#FF0000"";><b>--Non compliant code (Select query containing columns more then default defined limit of {0} columns)</b></span>
    NAME,
    ADDRESS,
    CREDIT_LIMIT,
	AREA_CODE,
	PHONE_NUMBER,
	LANDMARK,
	TOTAL_EXPENSE
FROM
    CUSTOMERS
WHERE
	CREDIT_LIMIT IS NOT NULL", MAXIMUMCOLUMNS));

            return nonCompliantList;
        }

        /// <summary>
        /// No compliant sample is added; the list is returned as the base class builds it.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }

        public override void Process(VERuleData data)
        {
            this.FindTooManyColumns(data);
        }

        private void FindTooManyColumns(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindTooManyColumnsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindTooManyColumnsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (String.Equals("query_block", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                // Only direct children are counted. With the default limit, 7 selected_element
                // children give 7 > 6 and a finding, while 6 give none.
                var totalColumns = rule.Children.Count(c => String.Equals("selected_element", c.RuleName, StringComparison.OrdinalIgnoreCase));

                if (totalColumns > MAXIMUMCOLUMNS)
                {
                    var failResult = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                    failResult.ReferencedRule = this;
                    failResults.Add(failResult);
                }
            }

            // Recursion continues into every child, so a nested query_block is measured on its own
            // and can add its own finding.
            foreach (var child in rule.Children)
            {
                this.FindTooManyColumnsInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        #endregion
    }
}
