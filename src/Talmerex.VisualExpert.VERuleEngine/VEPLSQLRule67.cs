/*
 * Reports TO_NUMBER calls written without a format model. The walk starts at the tree root and
 * visits every node depth first. It checks three kinds of call node (function_call,
 * general_element_part and decode_or_xml_functions), and each kind has its own helper that finds
 * the first name child and the first function_argument child. The helper reads the name's source
 * text from the contents string. A TO_NUMBER call whose argument node does not have exactly two
 * children is reported at the call node, and calls to any other function pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule67 : VECodeRule
    {
        /// <summary>
        /// Compared ignoring case against the source text of a call's name, so to_number and
        /// To_Number match as well.
        /// </summary>
        public const string TO_NUMBER = "TO_NUMBER";

        public override string Description
        {
            get { return "TO_NUMBER should be used with a format model"; }
        }

        /// <summary>
        /// Default setup: maintainability, major impact, PL/SQL and active. TechDebt is set to 2
        /// after the chained constructor returns.
        /// </summary>
        public VEPLSQLRule67() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true) 
        {
            TechDebt = 2;
        }

        public VEPLSQLRule67(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, 
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> content = base.Doc_GetNonCompliantCode();

            // Only the TO_NUMBER line carries a marker. The TO_TIMESTAMP call in the same sample
            // is never examined, because every helper compares the name against TO_NUMBER alone.
            content.Add(@"UPDATE CUSTOMERS
		SET City=city, 
			CREDIT_LIMIT1 = TO_NUMBER('1800.00'),           <span style=""color:#FF0000"";><b>--Non compliant code (TO_NUMBER used without format)</b></span>
			ModificationDate = TO_TIMESTAMP(date_string)
		WHERE Id = customerId;");

            return content;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> content = base.Doc_GetCompliantCode();

            content.Add(@"UPDATE CUSTOMERS
		SET City=city, 
			CREDIT_LIMIT = TO_NUMBER('1800.00', '9G999D99'),        <span style=""color:#008000;"";><b>--Compliant code (TO_NUMBER used with format)</b></span>
			ModificationDate = TO_TIMESTAMP(date_string,'YYYY-MM-DD HH24:MI:SS')
		WHERE Id = customerId;");

            return content;
        }

        public override void Process(VERuleData data)
        {
            FindTONUMBERWithoutFormat(data);
        }

        private void FindTONUMBERWithoutFormat(VERuleData data)
        {
            // An empty root yields no matches, so the walk is skipped.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            FindTONUMBERWithoutFormatInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }
        
        private void FindTONUMBERWithoutFormatInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // A node is reported when its name matches one of the three call forms and that form's
            // helper returns false. A node has one RuleName, so at most one branch can apply, and
            // the match is located at the call node.
            if ((string.Equals("function_call", rule.RuleName, StringComparison.OrdinalIgnoreCase) && !Is_TO_NUMBER_FunctionCall(contents, rule))
                || (string.Equals("general_element_part", rule.RuleName, StringComparison.OrdinalIgnoreCase) && !Is_TO_NUMBER_Call(contents, rule))
                || (string.Equals("decode_or_xml_functions", rule.RuleName, StringComparison.OrdinalIgnoreCase) && !Is_TO_NUMBER_Call_Decode_OR_XML_Function(contents, rule)))
            {
                VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                
                var searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
                searchMatch.ReferencedRule = this;
                failResults.Add(searchMatch);
            }

            // Children are walked even after a report, so a TO_NUMBER nested inside another call's
            // arguments is reached and judged on its own.
            foreach (RuleSet child in rule.Children)
            {
                FindTONUMBERWithoutFormatInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Returns true, meaning compliant, unless all of these hold: the node has a routine_name
        /// child and a function_argument child, the routine name's text is TO_NUMBER, and the
        /// argument node's child count is not two. Only the first child of each kind is used.
        /// Example: if the argument node of TO_NUMBER('1800.00') has one child, the count 1 differs
        /// from 2 and false results; a count of exactly 2 gives true.
        /// </summary>
        private bool Is_TO_NUMBER_FunctionCall(string contents, RuleSet rule)
        {
            bool valid = true;

            if (rule.Children.Count > 0)
            {
                var routineNameRule = rule.Children.FirstOrDefault(c => string.Equals("routine_name", c.RuleName, StringComparison.OrdinalIgnoreCase));
                var argumentsRule = rule.Children.FirstOrDefault(c => string.Equals("function_argument", c.RuleName, StringComparison.OrdinalIgnoreCase));

                if (routineNameRule != null && argumentsRule != null)
                {
                    // When the extracted text is null or empty, the call is left compliant.
                    string content = VECodeRuleHelper.GetContent(routineNameRule, contents);

                    if (!string.IsNullOrEmpty(content) && string.Equals(TO_NUMBER, content, StringComparison.OrdinalIgnoreCase))
                    {
                        if (argumentsRule.Children.Count != 2)
                            valid = false;
                    }
                }
            }

            return valid;
        }

        /// <summary>
        /// Same test as Is_TO_NUMBER_FunctionCall, but the name comes from an
        /// id_expression_with_SQL_Reserved_Keywords child, so TO_NUMBER calls parsed as general
        /// elements are caught too.
        /// </summary>
        private bool Is_TO_NUMBER_Call(string contents, RuleSet rule)
        {
            bool valid = true;

            if (rule.Children.Count > 0)
            {
                var nameRule = rule.Children.FirstOrDefault(c => string.Equals("id_expression_with_SQL_Reserved_Keywords", c.RuleName, StringComparison.OrdinalIgnoreCase));
                var argumentsRule = rule.Children.FirstOrDefault(c => string.Equals("function_argument", c.RuleName, StringComparison.OrdinalIgnoreCase));

                if (nameRule != null && argumentsRule != null)
                {
                    string content = VECodeRuleHelper.GetContent(nameRule, contents);

                    if (!string.IsNullOrEmpty(content) && string.Equals(TO_NUMBER, content, StringComparison.OrdinalIgnoreCase))
                    {
                        if (argumentsRule.Children.Count != 2)
                            valid = false;
                    }
                }
            }

            return valid;
        }

        /// <summary>
        /// Same test again, with the name taken from a decode_or_xml_functions_key child.
        /// </summary>
        private bool Is_TO_NUMBER_Call_Decode_OR_XML_Function(string contents, RuleSet rule)
        {
            bool valid = true;

            if (rule.Children.Count > 0)
            {
                var nameRule = rule.Children.FirstOrDefault(c => string.Equals("decode_or_xml_functions_key", c.RuleName, StringComparison.OrdinalIgnoreCase));
                var argumentsRule = rule.Children.FirstOrDefault(c => string.Equals("function_argument", c.RuleName, StringComparison.OrdinalIgnoreCase));

                if (nameRule != null && argumentsRule != null)
                {
                    string content = VECodeRuleHelper.GetContent(nameRule, contents);

                    if (!string.IsNullOrEmpty(content) && string.Equals(TO_NUMBER, content, StringComparison.OrdinalIgnoreCase))
                    {
                        if (argumentsRule.Children.Count != 2)
                            valid = false;
                    }
                }
            }

            return valid;
        }
    }
}
