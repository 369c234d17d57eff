using System.Data;
using System.Text.RegularExpressions;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Flags PRINT, SELECT and FETCH statements found anywhere inside a trigger body.
    /// </summary>
    public class VETSQLRule47 : VECodeRule
    {
        ////This property gives the constant details for rule

        public const string Trigger_body = "trigger_body";

        public const string Print_statement = "print_statement";
        /// <summary>
        /// Description shown for the rule; the non-compliant example uses SELECT and PRINT inside a
        /// trigger.
        /// </summary>
        public override string Description => "Triggers should not PRINT, SELECT, or FETCH";

        ////Rule is created with parameter

        public VETSQLRule47()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.SqlServer, true)
        {
            // TechDebt is only set by the parameterless constructor.
            this.TechDebt = 2;
        }

        ////Overloaded constructor has all parameter that are needed to be passed to create a rule object with all values

        /// <summary>
        /// Initializes a new instance of the <see cref="VETSQLRule47" /> class.
        /// </summary>
        /// <param name="cateotry">Rule Type</param>
        /// <param name="impactLevel">Impact Level</param>
        /// <param name="veLanguage">Language</param>
        /// <param name="active">Active</param>
        /// <param name="matchType">Match Type</param>
        /// <param name="isIgnoreCase">Is Ignore Case</param>
        /// <param name="regexPatterns">Regex Pattern</param>
        public VETSQLRule47(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var codeExamples = base.Doc_GetNonCompliantCode();
            // The SELECT here only assigns a variable, and it is still flagged, because the check
            // goes by node type alone.
            codeExamples.Add("CREATE TRIGGER [DATA].Employee_Count\r\nON [DATA].EMPLOYEE\r\nAFTER DELETE\r\nAS\r\nBEGIN\r\n    DECLARE @n int\r\n    SELECT @n = COUNT(*) FROM [DATA].EMPLOYEE   <span style=\"color:#FF0000\";><b> --Non compliant code (Trigger is having Select clause)</b></span>\r\n    PRINT ' There are now ' + CAST(@n as nvarchar(10)) + ' employees.' <span style=\"color:#FF0000\";><b> --Non compliant code (Trigger is having Print clause)</b></span>\r\nEND");
            return codeExamples;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var codeExamples = base.Doc_GetCompliantCode();
            // Only the base list is returned, so no compliant example is added for this rule.
            return codeExamples; ////functionally this class are not possible to get compliant function, so no use of this and just return it
        }

        ////VE CodeRule main function that will be called during analysis

        /// <summary>
        /// Processes the VERuleData Objects. This method will be call by the framework.
        /// The rule object processing steps are as follows
        /// 1) Validate values.
        /// 
        /// 2) Process
        ///      a) Check whether rule is matching with expected rule then add such match into FailedResult.
        ///         FailedResults can be added using this.AddFailedResult which will take care of IncludeListResult and ExcludeListResult too.
        ///      b) Match can be singleline or multiline.
        ///      c) Success results can be added using this.AddSuccessResult
        /// 3) Returns Fail and Success Results
        /// </summary>
        /// <param name="data">VE Parser V3 object.</param>
        public override void Process(VERuleData data)
        {
            this.FindInvalidTriggerStatement(data);
        }

        /// <summary>
        /// Find Print, Select Or Fetch Statement in Trigger
        /// </summary>
        /// <param name="data">VE Parser V3 object.</param>
        private void FindInvalidTriggerStatement(VERuleData data)
        {
            // An empty root means there are no triggers to inspect.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindInvalidTriggerStatementInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Internal Function to find Print, Select Or Fetch Statement in Trigger
        /// </summary>
        /// <param name="rule">VE Parser rule object.</param>
        /// <param name="contents">The contents.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted id.</param>
        private void FindInvalidTriggerStatementInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            ////Based on rule we are using trigger_body to get info on trigger 

            if (string.Equals(VETSQLRule47.Trigger_body, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // The whole trigger body is scanned by CheckTriggerStatement, and the outer walk
                // then also continues into it.
                this.CheckTriggerStatement(rule, failResults, sourceCodeExtractedId);
            }

            // Children of a trigger_body are visited again here; they only trigger another scan if
            // a trigger_body is nested inside one.
            foreach (RuleSet c in rule.Children)
            {
                this.FindInvalidTriggerStatementInternal(c, contents, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Implementation to check trigger statment for unparsed trigger 
        /// </summary>
        /// <param name="rule">VE Parser rule object.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted id.</param>
        private void CheckTriggerStatement(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            ////Check Invalid trigger statement & add it failresults
            if (string.Equals("select_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) || string.Equals("fetch_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) || string.Equals(VETSQLRule47.Print_statement, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // The match is placed on the offending statement itself, not on the trigger.
                var searchMatch = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                searchMatch.ReferencedRule = this;
                failResults.Add(searchMatch);
            }

            ////Validate all child statments
            foreach (RuleSet c in rule.Children)
            {
                // The scan does not go inside INSERT, DELETE, UPDATE or MERGE, so a SELECT used as
                // a data source there, such as INSERT ... SELECT, is not flagged.
                if (!string.Equals("insert_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                    && !string.Equals("delete_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                    && !string.Equals("update_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                    && !string.Equals("merge_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    this.CheckTriggerStatement(c, failResults, sourceCodeExtractedId);
                }
            }
        }
    }
}
