using System.Text.RegularExpressions;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Flags procedure and function definitions whose parameter count is greater than
    /// MAXIMUMPARAMETERS.
    /// </summary>
    public class VETSQLRule42 : VECodeRule
    {
        ////This property gives the constant details for rule
        public int MAXIMUMPARAMETERS { get; set; }
        /// <summary>
        /// Description shown for the rule; the limit it refers to is MAXIMUMPARAMETERS.
        /// </summary>
        public override string Description => "Functions and procedures should not have too many parameters";

        ////Rule is created with default constructor

        public VETSQLRule42()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.SqlServer, true)
        {
            // The limit is inclusive: 10 parameters pass and 11 are flagged, because the check
            // uses "greater than".
            this.MAXIMUMPARAMETERS = 10;
            this.TechDebt = 5;
        }

        ////Overloaded constructor has all parameter that are needed to be passed to create a rule object with all values

        /// <summary>
        /// Initializes a new instance of the <see cref="VETSQLRule42"/> class.
        /// </summary>
        /// <param name="cateotry">Rule Type</param>
        /// <param name="impactLevel">Impact Level</param>
        /// <param name="veLanguage">Language</param>
        /// <param name="active">Active</param>
        /// <param name="matchType">Match Type</param>
        /// <param name="isIgnoreCase">Is Ignore Case</param>
        /// <param name="regexPatterns">Regex Pattern</param>
        public VETSQLRule42(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var codeExamples = base.Doc_GetNonCompliantCode();
            // The limit is formatted into the sample, so the text follows whatever
            // MAXIMUMPARAMETERS holds; the sample has 11 parameters, one over the default of 10.
            codeExamples.Add(string.Format("CREATE procedure [DATA].sp_GetEmployee(@fname nvarchar(10), @lname nvarchar(10),@mname nvarchar(10), @city nvarchar(10),@state nvarchar(10), @designation nvarchar(10),@level nvarchar(10), @technology nvarchar(10),@expierence nvarchar(10), @expertise nvarchar(10),@joinSince nvarchar(10)) <span style=\"color:#FF0000\";><b> --Non compliant code (Number of parameters are more then default defined limit {0})</b></span>\r\nAS\r\nBEGIN\r\n\tSelect [DATA].[GetEmployee](@fname, @lname,@mname,@city,@state,@designation,@level, @technology,@expierence,@expertise,@joinSince);\r\nEND", this.MAXIMUMPARAMETERS));
            return codeExamples;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var codeExamples = base.Doc_GetCompliantCode();
            // Only the base list is returned, so no compliant example is added for this rule.
            return codeExamples;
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
            this.FindTooManyParameters(data);
        }

        /// <summary>
        /// Find Too Many Parameters in Function/procedure
        /// </summary>
        /// <param name="data">VE Parser V3 object.</param>
        private void FindTooManyParameters(VERuleData data)
        {
            // An empty root means there is no parsed code to count parameters in.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindTooManyParametersInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Funcation to find Too Many Parameters in Function/procedure Internal
        /// </summary>
        /// <param name="rule">VE Parser rule object.</param>
        /// <param name="contents">The contents.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted id.</param>
        private void FindTooManyParametersInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            ////Based on rule we are using create_procedure_statement and function_parameter_details to find parameter count
            if (string.Equals("create_procedure_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                ////it is get all node -> count execution
                if (rule.Children.Count > 0)
                {
                    // Only direct children named parameter_details are counted, so parameters
                    // nested deeper in the procedure are not included.
                    var listOfParameters = rule.Children.Count(c => string.Equals("parameter_details", c.RuleName, StringComparison.OrdinalIgnoreCase));
                    // A procedure with exactly MAXIMUMPARAMETERS parameters is allowed; one more
                    // is reported.
                    if (listOfParameters > this.MAXIMUMPARAMETERS)
                    {
                        // The match is placed at the procedure statement node, so the whole
                        // definition is highlighted.
                        var searchMatch = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                        searchMatch.ReferencedRule = this;
                        failResults.Add(searchMatch);
                    }
                }
            }
            else if (string.Equals("function_parameter_details", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    // Functions keep their parameters under a function_parameter_details node, so
                    // the count is taken there and the match is placed on that list.
                    var listOfParameters = rule.Children.Count(c => string.Equals("function_parameter", c.RuleName, StringComparison.OrdinalIgnoreCase));
                    if (listOfParameters > this.MAXIMUMPARAMETERS)
                    {
                        var searchMatch = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                        searchMatch.ReferencedRule = this;
                        failResults.Add(searchMatch);
                    }
                }
            }

            // The recursion continues into flagged nodes too, so definitions nested inside them
            // are checked as well.
            foreach (RuleSet c in rule.Children)
            {
                this.FindTooManyParametersInternal(c, contents, failResults, sourceCodeExtractedId);
            }
        }
    }
}
