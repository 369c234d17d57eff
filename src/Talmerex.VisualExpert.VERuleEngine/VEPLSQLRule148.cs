using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;

using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Represents the compliance to the following rule for PL/SQL langagage :
    /// TO_DATE and TO_TIMESTAMP should be used with a datetime format model
    /// </summary>
    public class VEPLSQLRule148 : VECodeRule
    {
        /// <summary>
        /// Both names are compared to whole extracted names ignoring case, not as prefixes.
        /// </summary>
        public const string TO_DATE = "TO_DATE";
        public const string TO_TIMESTAMP = "TO_TIMESTAMP";

        #region Properties

        /// <summary>
        /// Gets the translation textual representation value of the rule
        /// </summary>
        /// <value>The description</value>
        public override string Description
        {
            // This text is the rule's display description.
            get
            {
                return "TO_DATE and TO_TIMESTAMP should be used with a datetime format model";
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the Talmerex.VisualExpert.VERuleEngine.VEPLSQLRule148 class
        /// </summary>
        public VEPLSQLRule148() : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {
            // This technical debt value applies only with the parameterless constructor.
            TechDebt = 2;
        }

        /// <summary>
        /// Initializes a new instance of the Talmerex.VisualExpert.VERuleEngine.VEPLSQLRule148 class
        /// </summary>
        /// <param name="cateotry">The rule category</param>
        /// <param name="impactLevel">The severity level of the rule violation</param>
        /// <param name="veLanguage">The language instance of a rule</param>
        /// <param name="active">true to activate the rule; false otherwise</param>
        /// <param name="matchType">Indicates whether to match the entire SQL.</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns">The regex patterns.</param>
        public VEPLSQLRule148(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
            List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion Constructors

        /// <summary>
        /// The example calls TO_TIMESTAMP with a single argument, which is the shape that is
        /// reported.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> doc = base.Doc_GetNonCompliantCode();

            doc.Add(@"UPDATE CUSTOMERS
		SET City=city, 
			ModificationDate = TO_TIMESTAMP(date_string)   <span style=""color:#FF0000"";><b>--Non compliant code (TO_DATE OR TO_TIMESTAMP is used without date-time format)</b></span>
		WHERE Id = customerId;");

            return doc;
        }

        /// <summary>
        /// A second argument counts as the format model. The checks only count arguments and never
        /// examine the format string itself.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> doc = base.Doc_GetCompliantCode();

            doc.Add(@"UPDATE CUSTOMERS
		SET City=city, 
			ModificationDate = TO_TIMESTAMP(date_string,'YYYY-MM-DD HH24:MI:SS')   <span style=""color:#008000;"";><b>--Compliant code (TO_DATE OR TO_TIMESTAMP is used with date-time format)</b></span>
		WHERE Id = customerId;");

            return doc;
        }

        #region Public or Internal Methods

        /// <summary>
        /// Checks if the source code file has any of the failing results
        /// for the rule.
        /// </summary>
        /// <param name="data">The interface data for the rule</param>
        public override void Process(VERuleData data)
        {
            // Findings are appended to data.FailResults.
            FindTODATEORTOTIMESTAMPWithoutFormat(data);
        }

        #endregion Public or Internal Methods

        #region Private Methods

        /// <summary>
        /// Find the TO_DATE or TO_TIMESTAMP call without format model to match the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindTODATEORTOTIMESTAMPWithoutFormat(VERuleData data)
        {
            // An empty root means there is nothing parsed to scan.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            //Process all rules
            FindTODATEORTOTIMESTAMPWithoutFormatInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Finds the TO_DATE or TO_TIMESTAMP call without format model to match the specified data.
        /// </summary>
        /// <param name="contents">The contents.</param>
        /// <param name="rule">The rule.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted id.</param>
        private void FindTODATEORTOTIMESTAMPWithoutFormatInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Each helper returns false only for a TO_DATE or TO_TIMESTAMP call with fewer than
            // two argument children. Every other call, and any node missing a name or argument
            // child, is left unreported.
            if ((string.Equals("function_call", rule.RuleName, StringComparison.OrdinalIgnoreCase) && !IsTODATEORTOTIMESTAMPFunctionCall(contents, rule))
                || (string.Equals("general_element_part", rule.RuleName, StringComparison.OrdinalIgnoreCase) && !IsTODATEORTOTIMESTAMPCall(contents, rule)))
            {
                VELocationInfo locInfo = rule.SetLinkLocationInfo();

                SearchMatch failResult = new SearchMatch(VERuleID, locInfo, sourceCodeExtractedId, FindMatch.Items);
                failResult.ReferencedRule = this;
                failResults.Add(failResult);
            }

            // Recursion continues below reported nodes, so nested conversions such as
            // TO_DATE(TO_CHAR(x)) are each checked.
            foreach (var node in rule.Children)
            {
                FindTODATEORTOTIMESTAMPWithoutFormatInternal(contents, node, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Determines whether has TO_DATE or TO_TIMESTAMP function call.
        /// </summary>
        /// <param name="contents">The contents.</param>
        /// <param name="rule">The rule.</param>
        /// <returns>
        ///   <c>false</c> if [is TO_DATE OR TO_TIMESTAMP function call without format] [the specified contents]; otherwise, <c>true</c>.
        /// </returns>
        private bool IsTODATEORTOTIMESTAMPFunctionCall(string contents, RuleSet rule)
        {
            // The default of true means "not a violation", so any shape that is not recognised is
            // never reported.
            bool res = true;

            if (rule.Children.Count > 0)
            {
                var functionNameNode = rule.Children.FirstOrDefault(c => string.Equals("routine_name", c.RuleName, StringComparison.OrdinalIgnoreCase));
                var functionArgumentNode = rule.Children.FirstOrDefault(c => string.Equals("function_argument", c.RuleName, StringComparison.OrdinalIgnoreCase));

                if(functionNameNode != null && functionArgumentNode != null)
                {
                    string FunctionName = functionNameNode.GetContent(contents, true);

                    if (!string.IsNullOrEmpty(FunctionName))
                    {
                        if ((string.Equals(TO_DATE, FunctionName, StringComparison.OrdinalIgnoreCase) || string.Equals(TO_TIMESTAMP, FunctionName, StringComparison.OrdinalIgnoreCase)))
                        {
                            // The count is of direct children of function_argument. The check
                            // assumes each argument is its own child, so TO_DATE(s) has 1 and
                            // TO_DATE(s, 'YYYY') has 2. If separators were also children, this
                            // count would differ.
                            if (functionArgumentNode.Children.Count < 2)
                            {
                                res = false;
                            }
                        }
                    }
                }                
            }

            return res;
        }

        /// <summary>
        /// Determines whether has TO_DATE or TO_TIMESTAMP call.
        /// </summary>
        /// <param name="contents">The contents.</param>
        /// <param name="rule">The rule.</param>
        /// <returns>
        ///   <c>false</c> if [is TO_DATE OR TO_TIMESTAMP call without format] [the specified contents]; otherwise, <c>true</c>.
        /// </returns>
        private bool IsTODATEORTOTIMESTAMPCall(string contents, RuleSet rule)
        {
            // This is the same test as the function_call variant, but the name is read from the
            // id_expression_with_SQL_Reserved_Keywords child.
            bool res = true;

            if (rule.Children.Count > 0)
            {
                var functionNameNode = rule.Children.FirstOrDefault(c => string.Equals("id_expression_with_SQL_Reserved_Keywords", c.RuleName, StringComparison.OrdinalIgnoreCase));
                var functionArgumentNode = rule.Children.FirstOrDefault(c => string.Equals("function_argument", c.RuleName, StringComparison.OrdinalIgnoreCase));

                if (functionNameNode != null && functionArgumentNode != null)
                {
                    string FunctionName = functionNameNode.GetContent(contents, true);

                    if (!string.IsNullOrEmpty(FunctionName))
                    {
                        if ((string.Equals(TO_DATE, FunctionName, StringComparison.OrdinalIgnoreCase) || string.Equals(TO_TIMESTAMP, FunctionName, StringComparison.OrdinalIgnoreCase)))
                        {
                            // Fewer than two argument children means no format model, using the
                            // same counting as the function_call variant.
                            if(functionArgumentNode.Children.Count < 2)
                            {
                                res = false;
                            }
                        }
                    }
                }
            }

            return res;
        }

        #endregion Private Methods
    }
}
