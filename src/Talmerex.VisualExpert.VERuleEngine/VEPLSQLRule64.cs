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
    public class VEPLSQLRule64 : VECodeRule
    {
        #region Constructor

        /// <summary>
        /// Constructor for VEPLSQLRule64.
        /// </summary>
        public VEPLSQLRule64()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true, VEMatchType.Regex, true, null)
        {
            base.RemediationCost = 1;
        }

        /// <summary>
        /// Constructor for VEPLSQLRule64.
        /// </summary>
        /// <param name="cateotry">Category : Category of the rule.</param>
        /// <param name="impactLevel">ImpactLevel: Impact level of the rule.</param>
        /// <param name="veLanguage"> veLanguage: The language of the rule.</param>
        /// <param name="active">Active: Indicates whether the rule is active at startup.</param>
        /// <param name="matchType"> Type of the match: Match type of the rule. Default : VEMatchType.Regex</param>
        /// <param name="isIgnoreCase">IgnoreCase : Set to ignore the case. Default : true.</param>
        /// <param name="regexPatterns">List of regular expression : List of regular expression patterns .Default : null.</param>
        public VEPLSQLRule64(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Documentation- Provides the description for the rule.
        /// </summary>
        public override string Description
        {
            get
            {
                return "IF statement conditions should not evaluate unconditionally to TRUE or to FALSE";
            }
        }

        /// <summary>
        /// Documentation- Provides the Non Compliant code for the rule.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();
            nonCompliantCode.Add("BEGIN\r\n" +
                                "IF TRUE THEN                <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>" +
                                "\r\n\tDBMS_OUTPUT.PUT('Success :)');" +
                                "\r\nELSIF FALSE THEN            <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>" +
                                "\r\n\tDBMS_OUTPUT.PUT('Failed !!');" +
                                "\r\nEND IF;\t\t\t\t\t" +
                                "\r\nEND;");

            return nonCompliantCode;
        }

        /// <summary>
        /// Documentation- Provides the compliant code for the rule.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();
            compliantCode.Add("BEGIN\r\n" +
                                "IF flag THEN                <span style=\"color:#008000;\";><b>--Compliant code</b></span>" +
                                "\r\n\tDBMS_OUTPUT.PUT('Success :)');" +
                                "\r\nELSIF NOT flag THEN            <span style=\"color:#008000;\";><b>--Compliant code</b></span>" +
                                "\r\n\tDBMS_OUTPUT.PUT('Failed !!');" +
                                "\r\nEND IF;\t\t\t\t\t" +
                                "\r\nEND;");
            return compliantCode;
        }

        /// <summary>
        /// Process the rule.
        /// </summary>
        /// <param name="data">contend data.</param>
        public override void Process(VERuleData data)
        {
            //Find IF conditions evaluate unconditionally
            FindIFConditionsEvaluateUnconditionally(data);
        }

        /// <summary>
        /// TO Find the IF condition evaluates unconditional
        /// </summary>
        /// <param name="data">content data.</param>
        private void FindIFConditionsEvaluateUnconditionally(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            FindIFConditionsEvaluateUnconditionallyInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }
        /// <summary>
        /// To find all the IF statement conditions and validate if it not evaluate unconditionally.
        /// </summary>
        /// <param name="rule"> Rule object.</param>
        /// <param name="failResults"> Searchmatch fail result obeject.</param>
        /// <param name="sourceCodeExtractedId"> Source code extracted id.</param>
        private void FindIFConditionsEvaluateUnconditionallyInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only the IF condition and the ELSIF conditions are inspected; ELSE has no condition
            // to check.
            if (string.Equals("if_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                foreach (var child in rule.Children)
                {
                    if (string.Equals("condition", child.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        CheckCondition(child, contents, failResults, sourceCodeExtractedId);
                    }
                    else if (string.Equals("elsif_part", child.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        //In elsif part child rule count should be greater than 3, otherwise no need to check the conditions.                        
                        if (child.Children.Count > 3)
                        {
                            CheckCondition(child.Children[1], contents, failResults, sourceCodeExtractedId);
                        }
                    }
                }
            }

            // Descending into children also reaches IF statements nested inside the branches.
            foreach (RuleSet childRule in rule.Children)
            {
                FindIFConditionsEvaluateUnconditionallyInternal(contents, childRule, failResults, sourceCodeExtractedId);
            }
        }

        
        /// <summary>
        /// Reports a condition whose entire text is the literal TRUE or FALSE, ignoring case.
        /// Expressions such as 1=1 or NOT TRUE are not matched.
        /// </summary>
        private void CheckCondition(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // The match is placed on the condition itself, not on the whole IF statement.
            VELocationInfo ifCondition = rule.SetLinkLocationInfo();
            var content = VECodeRuleHelper.GetContent(ifCondition, contents, true);
            if (!string.IsNullOrEmpty(content))
            {
                //When the condition is TRUE or FALSE then push the result.
                if(string.Equals(content, "TRUE", StringComparison.OrdinalIgnoreCase) || string.Equals(content, "FALSE", StringComparison.OrdinalIgnoreCase))
                {
                    SearchMatch searchMatch = new SearchMatch(VERuleID, ifCondition, sourceCodeExtractedId);
                    searchMatch.ReferencedRule = this;
                    failResults.Add(searchMatch);
                }
            }
        }

        #endregion
    }
}
