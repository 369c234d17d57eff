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
    /// CREATE_TIMER should not be used
    /// </summary>
    public class VEPLSQLRule147 : VECodeRule
    {
        /// <summary>
        /// This is the prefix that is matched, ignoring case, against the start of the called
        /// name's text.
        /// </summary>
        public const string CREATE_TIMER = "CREATE_TIMER";
        
        #region Properties

        /// <summary>
        /// Gets the translation textual representation value of the rule
        /// </summary>
        /// <value>The description</value>
        public override string Description
        {
            get
            {
                // This text is the rule's display description.
                return "CREATE_TIMER should not be used";
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the Talmerex.VisualExpert.VERuleEngine.VEPLSQLRule147 class
        /// </summary>
        public VEPLSQLRule147() : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {
            // This technical debt value applies only when the parameterless constructor is used.
            TechDebt = 1;
        }

        /// <summary>
        /// Initializes a new instance of the Talmerex.VisualExpert.VERuleEngine.VEPLSQLRule147 class
        /// </summary>
        /// <param name="cateotry">The rule category</param>
        /// <param name="impactLevel">The severity level of the rule violation</param>
        /// <param name="veLanguage">The language instance of a rule</param>
        /// <param name="active">true to activate the rule; false otherwise</param>
        /// <param name="matchType">Indicates whether to match the entire SQL.</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns">The regex patterns.</param>
        public VEPLSQLRule147(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
            List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion Constructors

        /// <summary>
        /// A single non-compliant call is added after the base class entries.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> doc = base.Doc_GetNonCompliantCode();

            doc.Add(@"DECLARE timer_id Timer;
one_minute NUMBER(5) := 10000;
BEGIN
timer_id := CREATE_TIMER ('customer_timer', one_minute, NO_REPEAT);  <span style=""color:#FF0000"";><b>--Non compliant code</b></span>
END;");

            return doc;
        }

        /// <summary>
        /// No compliant sample is added; only the base class entries are returned.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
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
            FindCREATETIMER(data);
        }

        #endregion Public or Internal Methods

        #region Private Methods

        /// <summary>
        /// Find the CREATE_TIMER to match the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindCREATETIMER(VERuleData data)
        {
            // An empty root means there is nothing parsed to scan.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            //Process all rules
            FindCREATETIMERInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Finds the CREATE_TIMER to match the specified data.
        /// </summary>
        /// <param name="rule">The rule.</param>
        /// <param name="contents">The contents.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted id.</param>
        private void FindCREATETIMERInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // The timer call can appear in either of two node shapes. For function_call, only the
            // routine_name child's text is tested.
            if (string.Equals("function_call", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                var functionNameNode = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "routine_name", StringComparison.OrdinalIgnoreCase));

                if (functionNameNode != null)
                {
                    // A function_call with no routine_name child is skipped here but its children
                    // are still walked.
                    CREATETIMERUsed(functionNameNode, contents, failResults, sourceCodeExtractedId);
                }
            }
            else if (string.Equals("general_element_part", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // For general_element_part the whole node's text is tested. Because the test is a
                // prefix test, text that starts with CREATE_TIMER and continues with arguments
                // still matches.
                CREATETIMERUsed(rule, contents, failResults, sourceCodeExtractedId);
            }

            // Recursion continues under matched nodes, so if a call produces both node kinds it
            // may be reported more than once.
            foreach (var node in rule.Children)
            {
                FindCREATETIMERInternal(node, contents, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Reports the specified rule when it is a CREATE_TIMER call.
        /// </summary>
        /// <param name="rule">The rule.</param>
        /// <param name="contents">The contents.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted id.</param>
        private void CREATETIMERUsed(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // The located text, not the node name, decides the match, and the same location is
            // what gets reported.
            VELocationInfo locInfo = rule.SetLinkLocationInfo();

            string name = locInfo.GetContent(contents, true);

            // This is a prefix test, so longer names beginning with CREATE_TIMER, such as
            // CREATE_TIMER2, are reported too.
            if (!string.IsNullOrEmpty(name) && name.StartsWith(CREATE_TIMER, StringComparison.OrdinalIgnoreCase))            
            {
                SearchMatch failResult = new SearchMatch(VERuleID, locInfo, sourceCodeExtractedId, FindMatch.Items);
                failResult.ReferencedRule = this;
                failResults.Add(failResult);

            }
        }

        #endregion Private Methods
    }
}
