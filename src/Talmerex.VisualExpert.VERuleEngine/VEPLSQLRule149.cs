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
    /// Features deprecated in Oracle 12 should not be used
    /// </summary>
    public class VEPLSQLRule149 : VECodeRule
    {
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
                return "Features deprecated in Oracle 12 should not be used";
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the Talmerex.VisualExpert.VERuleEngine.VEPLSQLRule149 class
        /// </summary>
        public VEPLSQLRule149() : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {
            // This technical debt value applies only with the parameterless constructor.
            TechDebt = 5;
        }

        /// <summary>
        /// Initializes a new instance of the Talmerex.VisualExpert.VERuleEngine.VEPLSQLRule149 class
        /// </summary>
        /// <param name="cateotry">The rule category</param>
        /// <param name="impactLevel">The severity level of the rule violation</param>
        /// <param name="veLanguage">The language instance of a rule</param>
        /// <param name="active">true to activate the rule; false otherwise</param>
        /// <param name="matchType">Indicates whether to match the entire SQL.</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns">The regex patterns.</param>
        public VEPLSQLRule149(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
            List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion Constructors

        /// <summary>
        /// The names in this example are written as calls because only function_call routine names
        /// are checked. Other usages of these names, such as a view in FROM, are not reported by
        /// this rule.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> doc = base.Doc_GetNonCompliantCode();

            doc.Add(@"BEGIN 
    V$OBJECT_USAGE('CUSTOMER_INDEX','CUSTOMER_TABLE'); <span style=""color:#FF0000"";><b>--Non compliant code (Features deprecated in Oracle 12 are used)</b></span>
    ALL_SCHEDULER_CREDENTIALS('DemoRule','Update','DeprecatedFeatures'); <span style=""color:#FF0000"";><b>--Non compliant code (Features deprecated in Oracle 12 are used)</b></span>
    DBA_SCHEDULER_CREDENTIALS('DemoRule','Update','DeprecatedFeatures'); <span style=""color:#FF0000"";><b>--Non compliant code (Features deprecated in Oracle 12 are used)</b></span>
    USER_SCHEDULER_CREDENTIALS('DemoRule','Update','DeprecatedFeatures'); <span style=""color:#FF0000"";><b>--Non compliant code (Features deprecated in Oracle 12 are used)</b></span>
    DBMS_DDL.ALTER_COMPILE('TRIGGER','DBO','DeprecatedFeatures'); <span style=""color:#FF0000"";><b>--Non compliant code (Features deprecated in Oracle 12 are used)</b></span>
    DBA_NETWORK_ACL_PRIVILEGES('acl'); <span style=""color:#FF0000"";><b>--Non compliant code (Features deprecated in Oracle 12 are used)</b></span>
    DBA_NETWORK_ACLS('192.168.0.192'); <span style=""color:#FF0000"";><b>--Non compliant code (Features deprecated in Oracle 12 are used)</b></span>
    USER_NETWORK_ACL_PRIVILEGES(); <span style=""color:#FF0000"";><b>--Non compliant code (Features deprecated in Oracle 12 are used)</b></span>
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
            FindDeprecatedFeaturesInOracle12(data);
        }

        #endregion Public or Internal Methods

        #region Private Methods

        /// <summary>
        /// Find the features deprecated in oracle12 to match the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindDeprecatedFeaturesInOracle12(VERuleData data)
        {
            // The rule does nothing when the shared deprecated-name list is null, so a missing
            // list disables the rule instead of causing a null dereference later.
            if (data.ASTBuilder.Root.Children.Count == 0 || VERuleHelper.PLTSQLDeprecatedOracle12 == null)
            {
                return;
            }

            //Process all rules
            FindDeprecatedFeaturesInOracle12Internal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Finds the features deprecated in oracle12 to match the specified data.
        /// </summary>
        /// <param name="rule">The rule.</param>
        /// <param name="contents">The contents.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted id.</param>
        private void FindDeprecatedFeaturesInOracle12Internal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only routine_name children of function_call nodes are looked up. A call with no such
            // child is skipped, but its subtree is still walked.
            if (string.Equals("function_call", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                var functionNameNode = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "routine_name", StringComparison.OrdinalIgnoreCase));

                if (functionNameNode != null)
                {
                    IsDeprecatedFeaturesInOracle12(functionNameNode, contents, failResults, sourceCodeExtractedId);
                }                            
            }

            foreach (var node in rule.Children)
            {
                FindDeprecatedFeaturesInOracle12Internal(node, contents, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Reports the specified rule when it calls a feature deprecated in oracle12.
        /// </summary>
        /// <param name="rule">The rule.</param>
        /// <param name="contents">The contents.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted id.</param>
        private void IsDeprecatedFeaturesInOracle12(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // The text at the routine name's location is looked up and is also the reported
            // location.
            VELocationInfo locInfo = rule.SetLinkLocationInfo();

            string functionName = locInfo.GetContent(contents, true);

            if (!string.IsNullOrEmpty(functionName))
            {
                // Whether this lookup ignores case or qualifiers depends on how
                // PLTSQLDeprecatedOracle12 compares entries. The extracted text is passed exactly
                // as found, so DBMS_DDL.ALTER_COMPILE must appear with its package prefix to match
                // a call written that way.
                if (VERuleHelper.PLTSQLDeprecatedOracle12.Contains(functionName))
                {
                    SearchMatch failResult = new SearchMatch(VERuleID, locInfo, sourceCodeExtractedId, FindMatch.Items);
                    failResult.ReferencedRule = this;
                    failResults.Add(failResult);
                }
            }
        }

        #endregion Private Methods
    }
}
