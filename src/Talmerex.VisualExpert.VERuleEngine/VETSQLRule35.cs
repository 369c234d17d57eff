/*
 * Reports T-SQL function and procedure names whose text does not match a configurable regular
 * expression. Process compiles the patterns from VETSQLRule35Parameters once, guarded by
 * IsAlreadyProcessed, and then walks the parse tree on every call. Each create_function_statement
 * or create_procedure_statement node passes its name child to CheckNamingConvention. That method
 * cuts the name text out of the source and adds one SearchMatch to the shared fail list when a
 * pattern does not match. Reset clears the guard, so the next Process call recompiles from the
 * current parameters.
 */
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// VETSQLRule35
    /// </summary>
    public class VETSQLRule35 : VECodeRule, IVERuleRegexParameters
    {
        /// <summary>
        /// Create_function_statement
        /// </summary>
        public const string Create_function_statement = "create_function_statement";

        /// <summary>
        /// IsAlreadyProcessed
        /// </summary>
        public bool IsAlreadyProcessed
        { get; set; }

        /// <summary>
        /// Rule Description
        /// </summary>
        public override string Description
        {
            get { return "Function and procedure names should comply with a naming convention"; }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public VETSQLRule35() : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.SqlServer, true, VEMatchType.Regex, true, null)
        {
            // Installs the default pattern and case setting; Process and IsValidRegexPattern later
            // cast Parameters back to this type, so it must stay in step with GetParameterType.
            this.SetParameter(new VETSQLRule35Parameters());
            this.TechDebt = 5;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cateotry"></param>
        /// <param name="impactLevel"></param>
        /// <param name="veLanguage"></param>
        /// <param name="active"></param>
        /// <param name="matchType">The default is Regex</param>
        /// <param name="isIgnoreCase">The default is true</param>
        /// <param name="regexPatterns">
        /// Only for Regex match type,
        /// e.g: string pattern = @"^(a)?(.)?Module$";
        /// </param>
        public VETSQLRule35(
            VERuleType cateotry,
            VERuleImpactLevel impactLevel,
            VELanguage veLanguage,
            bool active,
            VEMatchType matchType = VEMatchType.Regex,
            bool isIgnoreCase = true,
            List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Return Non compliant code documentation list.
        /// Override This method to add some examples to show Non compliant code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            // Starts from the base list and appends HTML-marked SQL samples, so any base examples
            // come first.
            List<String> nonCompliantCodeLst = base.Doc_GetNonCompliantCode();

            nonCompliantCodeLst.Add(
@"CREATE procedure [DATA].sp_GetFullname_ <span style=""color:#FF0000"";><b> --Non compliant code (Procedure names is not comply with a naming convention)</b></span>
@fname nvarchar(10),
@lname nvarchar(10) 
AS
BEGIN
    select [DATA].[GetFullName](@fname, @lname)
END");

            nonCompliantCodeLst.Add(
@"CREATE function [DATA].GetFullName_(@fname nvarchar(10), @lname nvarchar(10)) <span style=""color:#FF0000"";><b> --Non compliant code (Function names is not comply with a naming convention)</b></span>
returns nvarchar(20)
AS
BEGIN
    -- Check the employee
    RETURN (@fname + ', ' + @lname)
END");

            return nonCompliantCodeLst;
        }

        /// <summary>
        /// Return Compliant code documentation list.
        /// Override This method to add some examples to show Compliant code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            // No compliant samples are added beyond whatever the base class returns.
            return base.Doc_GetCompliantCode();
        }


        /// <summary>
        /// IsValidRegexPattern when RuleMatchType.Regex
        /// </summary>
        /// <returns></returns>
        public override bool IsValidRegexPattern()
        {
            VETSQLRule35Parameters param = Parameters as VETSQLRule35Parameters;
            // Parameters of any other type, or none, makes the pattern invalid without trying to
            // parse anything.
            if (param == null)
            {
                return false;
            }

            // Only the configured RegexPattern is validated; IsIgnoreCase plays no part here.
            return IsValidRegexPatternInternal(param.RegexPattern);
        }

        /// <summary>
        /// Process
        /// - Find identifiers that do not follow a naming convention
        /// </summary>
        /// <param name="data"></param>
        public override void Process(VERuleData data)
        {
            // Compiling the regular expressions is done once per run rather than per file; the
            // flag is set first and Reset clears it, so edited parameters take effect only after a
            // Reset.
            if (!this.IsAlreadyProcessed)
            {
                this.IsAlreadyProcessed = true;
                VETSQLRule35Parameters p = Parameters as VETSQLRule35Parameters;
                // Assumes Parameters holds a VETSQLRule35Parameters; the compiled expressions end
                // up in RegularExpressions, which CheckNamingConvention reads.
                SetRegularExpression(p.RegexPattern, p.IsIgnoreCase);
            }
            // The tree walk runs on every call, including calls after the first, unlike the
            // one-time setup above.
            FunctionAndProcedureNamingConvention(data);
        }

        /// <summary>
        /// Reset
        /// </summary>
        public override void Reset()
        {
            this.IsAlreadyProcessed = false;
        }

        /// <summary>
        /// FunctionAndProcedureNamingConvention
        /// </summary>
        /// <param name="data"></param>
        private void FunctionAndProcedureNamingConvention(VERuleData data)
        {
            // A root with no children means nothing was parsed, so the walk is skipped.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            FunctionAndProcedureNamingConventionInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// FunctionAndProcedureNamingConventionInternal
        /// </summary>
        /// <param name="rule"></param>
        /// <param name="contents"></param>
        /// <param name="failResults"></param>
        /// <param name="sourceCodeExtractedId"></param>
        private void FunctionAndProcedureNamingConventionInternal(RuleSet rule,
            string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only a direct child named function_name is checked, and only the first one; a name
            // nested deeper under the statement is not looked up here.
            if (string.Equals(Create_function_statement, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    var c = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "function_name", StringComparison.OrdinalIgnoreCase));
                    if (c != null)
                    {
                        CheckNamingConvention(c, contents, failResults, sourceCodeExtractedId);
                    }
                }
            }
            else if (string.Equals("create_procedure_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    // Same lookup as for functions, but the name node is called procedure_name.
                    var c = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "procedure_name", StringComparison.OrdinalIgnoreCase));
                    if (c != null)
                    {
                        CheckNamingConvention(c, contents, failResults, sourceCodeExtractedId);
                    }
                }
            }

            // The walk continues into every child even after a name was checked, so statements
            // nested anywhere in the tree are also visited, depth first.
            foreach (RuleSet item in rule.Children)
            {
                FunctionAndProcedureNamingConventionInternal(item, contents, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// CheckNamingConvention
        /// </summary>
        /// <param name="rule"></param>
        /// <param name="contents"></param>
        /// <param name="failResults"></param>
        /// <param name="sourceCodeExtractedId"></param>
        private void CheckNamingConvention(RuleSet rule,
            string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // The name node's location serves both for extracting the text and as the reported
            // position of a finding.
            VELocationInfo vELocationInfo = rule.SetLinkLocationInfo();
            var itemContents = VECodeRuleHelper.GetContent(vELocationInfo, contents, true);

            // Nothing is reported when the name text is empty or no expressions were compiled, for
            // example if Process has not yet set them up.
            if (!string.IsNullOrEmpty(itemContents) && this.RegularExpressions != null)
            {
                try
                {
                    foreach (var item in this.RegularExpressions)
                    {
                        // Quotes are trimmed from the name before matching; a failed match, not a
                        // successful one, is what counts as a violation.
                        var result = item.Match(itemContents.TrimByQuotes());
                        if (result != null && !result.Success)
                        {
                            var searchMatch = new SearchMatch(this.VERuleID, vELocationInfo, sourceCodeExtractedId, FindMatch.Items);
                            searchMatch.ReferencedRule = this;
                            failResults.Add(searchMatch);
                            // Stops at the first failing pattern, so a name yields at most one
                            // finding even when several patterns reject it.
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception while matching is logged and swallowed; findings added before
                    // the exception stay in the list and the tree walk carries on.
                    VETraceHelper.WriteException(new Exception(nameof(VETSQLRule35) + "." + nameof(CheckNamingConvention), ex));
                }
            }
        }

        protected override Type GetParameterType()
        {
            // Tells the base class which parameter type to create and load for this rule.
            return typeof(VETSQLRule35Parameters);
        }
    }

    /// <summary>
    /// Marked for both binary and protobuf serialization; the ProtoMember numbers below are the
    /// wire tags and must not be reused or renumbered.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class VETSQLRule35Parameters : IVERuleRegexParameters
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public VETSQLRule35Parameters()
        {
            // Allows two name segments with an optional single character between them; each
            // segment must end in a letter or digit, optionally followed by a closing bracket.
            this.RegexPattern = @"^([?[a-zA-Z]([a-zA-Z0-9_]*[a-zA-Z0-9])?]?)(.)?([?[a-zA-Z]([a-zA-Z0-9_]*[a-zA-Z0-9])?]?)$";

            // IsRequired on this member makes protobuf-net write the value even when it is false,
            // so a stored false is not lost as a default.
            this.IsIgnoreCase = true;
        }

        /// <summary>
        /// RegexPattern
        /// </summary>
        [ProtoMember(1)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("RegexPattern")]
        [VERLocalizedDescription("RegexPattern")]
        public string RegexPattern
        { get; set; }

        /// <summary>
        /// IsIgnoreCase
        /// </summary>
        [ProtoMember(2, IsRequired = true)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("IsIgnoreCase")]
        [VERLocalizedDescription("IsIgnoreCase")]
        public bool IsIgnoreCase
        { get; set; }
    }
}
