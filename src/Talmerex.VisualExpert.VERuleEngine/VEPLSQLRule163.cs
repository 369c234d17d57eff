/*
 * Checks the names of procedure, function and type-element parameters against a configurable
 * regular expression. VEPLSQLRule163Parameters holds the pattern and the case flag, and the
 * parameterless rule constructor installs a default instance. The first Process call after
 * construction or Reset compiles that pattern through SetRegularExpression and sets
 * IsAlreadyProcessed, so later calls reuse the compiled expressions. The recursive walk then finds
 * parameter lists, reads each parameter_name from the source text, and appends a SearchMatch to
 * the shared failResults list for each name that a stored expression fails to match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using ProtoBuf;

using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Rule settings, serializable and marked for protobuf with member numbers 1 and 2; stored data
    /// is read by those numbers, so they must stay as they are.
    /// </summary>
    [Serializable()]
    [ProtoContract]
    public class VEPLSQLRule163Parameters : IVERuleRegexParameters, IVERuleParameters
    {
        public VEPLSQLRule163Parameters()
        {
            // Default pattern: a letter first, then letters, digits or underscores, not ending in
            // an underscore, and a single letter also matches. Example: customer_Id passes, while
            // customer_Id_ fails on its trailing underscore.
            this.RegexPattern = "^[a-zA-Z]([a-zA-Z0-9_]*[a-zA-Z0-9])?$";
            this.IsIgnoreCase = true;
        }

        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("RegexPattern")]
        [VERLocalizedDescription("RegexPattern")]
        [ProtoMember(1)]
        public string RegexPattern { get; set; }

        /// <summary>
        /// IsRequired makes protobuf-net write this value even when it is false, the type's
        /// default.
        /// </summary>
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("IsIgnoreCase")]
        [VERLocalizedDescription("IsIgnoreCase")]
        [ProtoMember(2,IsRequired =true)]
        public bool IsIgnoreCase { get; set; }
    }

    /// <summary>
    /// Keeps its compiled expressions between Process calls; changed parameters are read again only
    /// after Reset.
    /// </summary>
    public class VEPLSQLRule163 : VECodeRule, IVERuleRegexParameters
    {
        public const string Type_elements_parameter = "type_elements_parameter";
        /// <summary>
        /// False until the first Process call, and cleared again by Reset.
        /// </summary>
        public bool IsAlreadyProcessed { get; set; }

        /// <summary>
        /// Function and procedure parameters should comply with a naming convention
        /// </summary>
        public override string Description => "Function and procedure parameters should comply with a naming convention";

        /// <summary>
        /// VEPLSQLRule163
        /// </summary>
        public VEPLSQLRule163()
             : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            // Only this constructor installs default parameters; the full constructor never calls
            // SetParameter.
            this.SetParameter(new VEPLSQLRule163Parameters());
            base.TechDebt = 5;

        }

        /// <summary>
        /// VEPLSQLRule163
        /// </summary>
        public VEPLSQLRule163(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Non compliant code documentation
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> code = base.Doc_GetNonCompliantCode();

            // Both non-compliant samples use names ending in an underscore, which the default
            // pattern rejects.
            code.Add(@"procedure DeleteCloneCustomerById ( customer_Id_   in NUMBER ) <span style=""color:#FF0000"";><b>--Non compliant code </b></span>
IS
BEGIN
DELETE CloneCustomer where ID = customer_Id_;
COMMIT;
END DeleteCloneCustomerById");

            code.Add(@"function GetFullName(fname_ in nvarchar2,lname_ in nvarchar2) return nvarchar2    <span style=""color:#FF0000"";><b>--Non compliant code </b></span>
IS
BEGIN
	RETURN(CONCAT(CONCAT(fname_,', '),lname_)); 
END GetFullName");

            return code;
        }

        /// <summary>
        /// Compliant code documentation
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> code = base.Doc_GetCompliantCode();

            code.Add(@"procedure DeleteCloneCustomerById ( customer_Id   in NUMBER ) <span style=""color:#008000;"";><b>--Compliant code </b></span>
IS
BEGIN
DELETE CloneCustomer where ID = customer_Id;
COMMIT;
END DeleteCloneCustomerById");

            code.Add(@"function GetFullName(fname in nvarchar2,lname in nvarchar2) return nvarchar2    <span style=""color:#008000;"";><b>--Compliant code </b></span>
IS
BEGIN
	RETURN(CONCAT(CONCAT(fname,', '),lname)); 
END GetFullName");

            return code;
        }

        /// <summary>
        /// IsValidRegexPattern
        /// </summary>
        public override bool IsValidRegexPattern()
        {
            // A missing parameter object, or one of another type, makes the pattern count as
            // invalid.
            var parameters = this.Parameters as VEPLSQLRule163Parameters;
            if (parameters == null)
                return false;
            else
                return base.IsValidRegexPatternInternal(parameters.RegexPattern);
        }

        /// <summary>
        /// Process rule's action
        /// </summary>
        public override void Process(VERuleData data)
        {
            // Parameters are read and compiled only on the first call; edits made afterwards take
            // effect after Reset.
            if(this.IsAlreadyProcessed == false) // take parameters once
            {
                this.IsAlreadyProcessed = true;
                VEPLSQLRule163Parameters parameters = this.Parameters as VEPLSQLRule163Parameters;
                this.SetRegularExpression(parameters.RegexPattern, parameters.IsIgnoreCase);
            }
            this.FunctionAndProcedureParametersNamingConvention(data);
        }

        public override void Reset()
        {
            this.IsAlreadyProcessed = false;
        }

        private void FunctionAndProcedureParametersNamingConvention(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            this.FunctionAndProcedureParametersNamingConventionInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FunctionAndProcedureParametersNamingConventionInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            List<RuleSet> parameters;
            RuleSet parameterName;
            VELocationInfo locationInfo;
            string outterParameterName;

            // Parameter lists are taken only from these three node kinds, and only from their
            // direct parameter children.
            if (string.Equals(Type_elements_parameter, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                || string.Equals("create_procedure_spec_body", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                || string.Equals("create_function_spec_body", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                )
            {
                parameters = rule.Children.Where(c => string.Equals(c.RuleName, "parameter", StringComparison.OrdinalIgnoreCase)).ToList();
                if (parameters != null && parameters.Count > 0)
                {
                    foreach (RuleSet parameter in parameters)
                    {
                        // The finding location covers the whole parameter and is taken before the
                        // name is read.
                        locationInfo = parameter.SetLinkLocationInfo();
                        parameterName = parameter.Children.FirstOrDefault(c => string.Equals("parameter_name", c.RuleName, StringComparison.OrdinalIgnoreCase));
                        if (parameterName != null)
                        {
                            // The name text comes from its node's span in contents, trimmed; an
                            // empty name or a null RegularExpressions list means no check.
                            outterParameterName = VECodeRuleHelper.GetContent(parameterName.SetLinkLocationInfo(), contents, usedTrim: true);
                            if (!string.IsNullOrEmpty(outterParameterName) && this.RegularExpressions != null)
                            {
                                try
                                {
                                    foreach (var regEx in this.RegularExpressions)
                                    {
                                        // The name is passed through TrimByQuotes before matching.
                                        Match match = regEx.Match(outterParameterName.TrimByQuotes());
                                        // The first expression that fails adds one finding and
                                        // stops the loop, so a parameter is reported at most once
                                        // however many expressions are set.
                                        if (match != null && !match.Success)
                                        {
                                            SearchMatch searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
                                            searchMatch.ReferencedRule = this;
                                            failResults.Add(searchMatch);
                                            break;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // An exception during matching is logged and swallowed; only
                                    // the remaining expressions for this parameter are skipped,
                                    // and the walk goes on with the next parameter.
                                    VETraceHelper.WriteException(new Exception("VEPLSQLRule163.Function_And_procedure_Parameters_Naming_Convention_Internal()", ex));
                                }
                            }
                        }
                    }
                }
            }

            // Recursion visits every child, so each matching node anywhere in the tree is checked.
            foreach (var childRule in rule.Children)
            {
                this.FunctionAndProcedureParametersNamingConventionInternal(contents, childRule, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Reports VEPLSQLRule163Parameters as the parameter type this rule uses.
        /// </summary>
        protected override Type GetParameterType()
        {
            return typeof(VEPLSQLRule163Parameters);
        }
    }
}
