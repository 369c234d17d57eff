using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// VE code rule for the PLSQL language.
    /// </summary>
    public class VEPLSQLRule63 : VECodeRule
    {
        #region Constructor

        /// <summary>
        /// Constructor for VEPLSQLRule63.
        /// </summary>
        public VEPLSQLRule63()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true, VEMatchType.Regex, true, null)
        {
            base.RemediationCost = 1;
        }

        /// <summary>
        /// Constructor for VEPLSQLRule63.
        /// </summary>
        /// <param name="cateotry">Category : Category of the rule.</param>
        /// <param name="impactLevel">ImpactLevel: Impact level of the rule.</param>
        /// <param name="veLanguage"> veLanguage: The language of the rule.</param>
        /// <param name="active">Active: Indicates whether the rule is active at startup.</param>
        /// <param name="matchType"> Type of the match: Match type of the rule. Default : VEMatchType.Regex</param>
        /// <param name="isIgnoreCase">IgnoreCase : Set to ignore the case. Default : true.</param>
        /// <param name="regexPatterns">List of regular expression : List of regular expression patterns .Default : null.</param>
        public VEPLSQLRule63(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        /// <summary>
        /// Rule name of the column based update set clause.
        /// </summary>
        public const string Column_based_update_set_clause = "column_based_update_set_clause";

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Documentation- Provides the description for the rule.
        /// </summary>
        public override string Description
        {
            get
            {
                return "Variables and columns should not be self-assigned";
            }
        }

        /// <summary>
        /// Documentation- Provides the Non Compliant code for the rule.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();
            nonCompliantCode.Add("UPDATE CUSTOMERS" +
                                "\r\n\t\tSET City=City           <span style=\"color:#FF0000\";><b>--Non compliant code (Self assigned column)</b></span>" +
                                "\r\n\t\tWHERE Id = customerId");
            return nonCompliantCode;
        }

        /// <summary>
        /// Documentation- Provides the compliant code for the rule.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();

            compliantCode.Add("UPDATE CUSTOMERS" +
                              "\r\n\t\tSET City=p_city         <span style=\"color:#008000;\";><b>--Compliant code</b></span>" +
                              "\r\n\t\tWHERE Id = customerId");
            return compliantCode;
        }

        /// <summary>
        /// Process the rule.
        /// </summary>
        /// <param name="data">contend data.</param>
        public override void Process(VERuleData data)
        {
            //Find Self Assigned Variables
            FindSelfAssignedVariables(data);
        }

        /// <summary>
        /// TO Find the Self Assigned Variables
        /// </summary>
        /// <param name="data">content data.</param>
        private void FindSelfAssignedVariables(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            FindSelfAssignedVariablesInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// To validate the statement
        /// </summary>
        /// <param name="rule"> Rule object.</param>
        /// <param name="failResults"> Searchmatch fail result obeject.</param>
        /// <param name="sourceCodeExtractedId"> Source code extracted id.</param>
        private void FindSelfAssignedVariablesInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Both PL/SQL assignment statements and UPDATE SET clauses are checked. Each is
            // expected to have exactly two children: a target and a value.
            if (string.Equals("assignment_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) || string.Equals(Column_based_update_set_clause, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count == 2)
                {
                    // Both sides are compared as source text, ignoring case. For example, "City"
                    // and "city" match, so SET City=city is flagged.
                    string first = rule.Children[0].GetContent(contents, true);
                    string last = rule.Children[1].GetContent(contents, true);

                    if (string.Equals(first, last, StringComparison.OrdinalIgnoreCase))
                    {
                        // A value containing a quoted string is excluded. So x := 'x' is not
                        // flagged even though its text matches the target.
                        if (rule.Children[1].FindRuleByName("quoted_string") == null)
                        {
                            // Create a search match and add to list of fail results.                        
                            SearchMatch searchMatch = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                            searchMatch.ReferencedRule = this;
                            failResults.Add(searchMatch);
                        }
                    }
                }
            }
            // The recursion always descends into children, so assignments in nested blocks are
            // also found.
            foreach (RuleSet childRule in rule.Children)
            {
                FindSelfAssignedVariablesInternal(childRule, contents, failResults, sourceCodeExtractedId);
            }
        }

        #endregion
    }
}
