namespace Talmerex.VisualExpert.VERuleEngine
{
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Engine.Tools;
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;

    ///<Summary>
    /// Class that represents a rule of type PLSQL .
    ///</Summary>
    public class VEPLSQLRule104 : VECodeRule
    {
        #region constructor

        /// <summary>
        /// The default pattern looks for an expression that begins with "((", with matching
        /// ignoring case and any word of the text allowed to match. A redundant pair that does not
        /// begin with "((" is not detected.
        /// </summary>
        public override string Description =>"Redundant pairs of parentheses should be removed";
        /// <Summary>
        /// Default constructor.
        /// </Summary>
        public VEPLSQLRule104() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true, VEMatchType.Regex, true, new List<string>() { @"^[(]*(\(\(.*\))[)]$" }) { TechDebt = 1; }

        /// <Summary>
        /// Constructor with parameters.
        /// </Summary>
        /// <param name="cateotry"> The category of the rule.</param>
        /// <param name="impactLevel"> The Impact level of the rule.</param>
        /// <param name="veLanguage"> The language affected by the rule.</param>
        /// <param name="matchType"> The match criteria to use.</param>
        /// <param name="regexPatterns"> The rule regular expression.</param>
        /// <param name="active">Is the rule activated ?</param>
        /// <param name="isIgnoreCase">Is case ignored ?</param>
        public VEPLSQLRule104(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType= VEMatchType.Text, bool isIgnoreCase= true, List<string> regexPatterns= null)
            : base (cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override System.Collections.Generic.List<string> Doc_GetNonCompliantCode()
        {
            List<string> code = base.Doc_GetNonCompliantCode();
            code.Add("BEGIN\r\n" +
            "IF score > 70 THEN \r\n" +
            "\tDBMS_OUTPUT.PUT('Grade A');\r\n" +
            "ELSIF (((score > 50)) AND score < 70) THEN       <span style=\"color:#FF0000\";><b>--Non compliant code (Condition with redundant parentheses)</b></span>\r\n" +
            "\tDBMS_OUTPUT.PUT('Grade B');\r\n" +
            "ELSIF score > 35 AND score < 50 THEN \r\n" +
            "\tDBMS_OUTPUT.PUT('Grade C');\r\n" +
            "ELSE \r\n" +
            "\tDBMS_OUTPUT.PUT('Grade D');\r\n" +
            "END IF;\t\t\t\t\t\r\n" +
            "END;");

                return code;
        }

        public override System.Collections.Generic.List<string> Doc_GetCompliantCode()
        {
            List<string> code = base.Doc_GetCompliantCode();
            code.Add("BEGIN\r\n" +
            "IF score > 70 THEN \r\n" +
            "\tDBMS_OUTPUT.PUT('Grade A');\r\n" +
            "ELSIF (score > 50 AND score < 70) THEN       <span style=\"color:#008000\";><b>--Compliant code (Condition without redundant parentheses)</b></span>\r\n" +
            "\tDBMS_OUTPUT.PUT('Grade B');\r\n" +
            "ELSIF score > 35 AND score < 50 THEN \r\n" +
            "\tDBMS_OUTPUT.PUT('Grade C');\r\n" +
            "ELSE \r\n" +
            "\tDBMS_OUTPUT.PUT('Grade D');\r\n" +
            "END IF;\t\t\t\t\t\r\n" +
            "END;");

            return code;
        }
        #endregion

        ///<Summary>
        /// Finds search matches for this rule.
        ///</Summary>
        /// <param name="data">The Rule Data</param>
        public override void Process(VERuleData data)
        {
            LocalRedundantPairsOfParentheses(data);
        }

        #region Local Redundant Pairs Of Parentheses

        /// <summary> Local Redundant Pairs Of Parentheses 
        /// </summary>
        /// <param name="data">The Rule Data</param>
        private void LocalRedundantPairsOfParentheses(VERuleData data)
        {            
            // With an empty parse tree there is nothing to inspect.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;
            LocalRedundantPairsOfParenthesesInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }


        /// <summary>
        /// Local Redundant Pairs Of Parentheses
        /// </summary>
        /// <param name="contents">The contents</param>
        /// <param name="rule">The Rule</param>
        /// <param name="failResults">The Search results</param>
        /// <param name="sourceCodeExtractedId">The Source Code extracted ID</param>
        private void LocalRedundantPairsOfParenthesesInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only the text of negated_expression nodes is tested against the patterns. Nested
            // negated_expression nodes are tested too, so one condition can produce several
            // matches.
            if (string.Equals("negated_expression", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                string content = VECodeRuleHelper.GetContent(locationInfo, contents, true);
                // Without patterns, nothing can match.
                if (!string.IsNullOrEmpty(content) && RegularExpressions != null)
                {
                    try
                    {
                        // The break stops at the first pattern that matches, so each node is
                        // reported at most once.
                        foreach (Regex regularExpression in RegularExpressions)
                        {
                            Match match = regularExpression.Match(content);
                            if (match != null && match.Success)
                            {
                                SearchMatch searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                                searchMatch.ReferencedRule = this;
                                failResults.Add(searchMatch);
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(new Exception("VEPLSQLRule104.LocalRedundantPairsOfParenthesesInternal", ex));
                    }
                }
            }

            foreach (RuleSet child in rule.Children)
            {
                LocalRedundantPairsOfParenthesesInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }


        #endregion
    }
}
