/*
 * Checks PL/SQL parameter names against a configurable regular expression. On the first Process
 * call after construction or Reset, the pattern and case flag from VEPLSQLRule120Parameters go to
 * SetRegularExpression, and IsAlreadyProcessed then skips that step until Reset. Every call walks
 * the syntax tree depth-first. At each parameter_spec node, wherever it sits in the tree, the
 * parameter_name text is tested against each entry of RegularExpressions. One SearchMatch per
 * declaration is appended to data.FailResults at the first entry that fails.
 */
using Newtonsoft.Json;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule120 : VECodeRule,
                           IVERuleRegexParameters
    {
        /// <summary>
        /// Rule name of the nodes inspected, compared ignoring case; nodes are selected by this
        /// name alone, not by the construct that encloses them.
        /// </summary>
        public const string Parameter_spec = "parameter_spec";

        /// <summary>
        /// Guards the one-time regex setup in Process; Reset clears it.
        /// </summary>
        public bool IsAlreadyProcessed
        {
            get; set; }
        public override string Description => "Cursor parameters should follow a naming convention";


        /// <summary>
        /// Maintainability, low impact, active, text matching, case ignored, TechDebt 5, plus the
        /// default parameters that Process needs on its first call.
        /// </summary>
        public VEPLSQLRule120() : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true,
                                        VEMatchType.Text,
                                        true)
        {
            SetParameter(new VEPLSQLRule120Parameters());
            TechDebt = 5;
        }

        /// <summary>
        /// Installs no parameters, yet Process casts Parameters and dereferences it on the first
        /// call, so SetParameter must supply a VEPLSQLRule120Parameters beforehand.
        /// </summary>
        public VEPLSQLRule120(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
                                        VEMatchType matchType = VEMatchType.Text,
                                        bool isIgnoreCase = true,
                                        List<string> regexPatterns = null) : base(
            cateotry, impactLevel, veLanguage,
            active, matchType, isIgnoreCase,
            regexPatterns)
        {
        }
        /// <summary>
        /// Get the documented non-compliant code for this rule.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var codeList = base.Doc_GetNonCompliantCode();

            // departmentId_ ends in an underscore, which the default pattern does not allow as the
            // last character.
            codeList.Add("DECLARE" + RuleDocConstants.sHtmlNewLine +
                         "CURSOR deptCursor_ (departmentId_ INTEGER) RETURN departments%ROWTYPE IS " +
                         RuleDocConstants.spanRed + "--Non compliant code (Cursor parameters is not following a naming convention)" +
                         RuleDocConstants.spanClose + RuleDocConstants.sHtmlNewLine + "    " +
                         "SELECT * FROM departments" + RuleDocConstants.sHtmlNewLine + "    " +
                         "WHERE department_id = departmentId_;" + RuleDocConstants.sHtmlNewLine +
                         "BEGIN" + RuleDocConstants.sHtmlNewLine + "  " + "NULL;" + RuleDocConstants.sHtmlNewLine + "END;");
            return codeList;
        }
        /// <summary>
        /// Get the documented compliant code for this rule.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            var codeList = base.Doc_GetCompliantCode();
            // departmentId begins and ends with a letter, so it passes.
            codeList.Add("DECLARE" + RuleDocConstants.sHtmlNewLine +
                         "CURSOR deptCursor (departmentId INTEGER) RETURN departments%ROWTYPE IS " +
                         RuleDocConstants.spanGreen + "--Compliant code (Cursor parameters is following a naming convention)" +
                         RuleDocConstants.spanClose + RuleDocConstants.sHtmlNewLine + "    " +
                         "SELECT * FROM departments" + RuleDocConstants.sHtmlNewLine + "    " +
                         "WHERE department_id = departmentId;" + RuleDocConstants.sHtmlNewLine +
                         "BEGIN" + RuleDocConstants.sHtmlNewLine + "  " + "NULL;" + RuleDocConstants.sHtmlNewLine + "END;");
            return codeList;
        }
        public override bool IsValidRegexPattern()
        {
            // An as-cast, so missing or foreign parameters make the pattern report invalid instead
            // of throwing.
            VEPLSQLRule120Parameters parameters = Parameters as VEPLSQLRule120Parameters;
            if (parameters == null)
            {
                return false;
            }
            return base.IsValidRegexPatternInternal(parameters.RegexPattern);
        }
        public override void Process(VERuleData data)
        {
            if (!IsAlreadyProcessed)
            {
                IsAlreadyProcessed = true;
                VEPLSQLRule120Parameters parameters = Parameters as VEPLSQLRule120Parameters;
                // Only this first call reads the parameters; later edits to them take effect after
                // Reset.
                SetRegularExpression(parameters.RegexPattern, parameters.IsIgnoreCase);
            }

            CheckCursorsParametersNamingConvention(data);
        }

        /// <summary>
        /// Lets the next Process rebuild the expressions from the current parameters.
        /// </summary>
        public override void Reset()
        {
            IsAlreadyProcessed = false;
        }
        #region Functions

        private void CheckCursorsParametersNamingConvention(VERuleData data)
        {
            // A root without children has nothing to report.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            CheckCursorsParametersNamingConventionInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }
        /// <summary>
        /// Visits the node, then always all its children, so parameter lists at any depth are
        /// reached.
        /// </summary>
        private void CheckCursorsParametersNamingConventionInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals(Parameter_spec, rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                // Only the first parameter_name child is read; without one, the node is not
                // reported.
                RuleSet parameterName = rule.Children.FirstOrDefault(c => string.Equals("parameter_name", c.RuleName, StringComparison.OrdinalIgnoreCase));

                if (parameterName != null)
                {
                    string parameterNameVal = VECodeRuleHelper.GetContent(parameterName.SetLinkLocationInfo(), contents, true);

                    // Empty text or no compiled expressions skips the test for this node only; its
                    // children are still walked.
                    if (!string.IsNullOrEmpty(parameterNameVal) && RegularExpressions != null)
                    {
                        try
                        {
                            foreach (Regex regex in RegularExpressions)
                            {
                                Match match = regex.Match(parameterNameVal.TrimByQuotes());
                                // Example, default pattern: "departmentId_" fails at $ because the
                                // final "_" is not a letter or digit, so it is reported, while
                                // "dept2" passes. The break limits a declaration to one finding
                                // however many expressions fail.
                                if (match != null && !match.Success)
                                {
                                    // The location is that of the whole parameter_spec node.
                                    SearchMatch searchMatch = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                                    searchMatch.ReferencedRule = this;
                                    failResults.Add(searchMatch);
                                    break;
                                }
                            }
                        }
                        catch (Exception expt)
                        {
                            // Exceptions are logged and swallowed, so the walk continues with the
                            // children.
                            VETraceHelper.WriteException(new Exception("VEPLSQLRule120.CheckCursorsParametersNamingConventionInternal()", expt));
                        }
                    }
                }
            }

            foreach (RuleSet child in rule.Children)
            {
                CheckCursorsParametersNamingConventionInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
        #endregion
        #region Override

        protected override Type GetParameterType()
        {
            return typeof(VEPLSQLRule120Parameters);
        }
        #endregion
    }

    /// <summary>
    /// The ProtoMember numbers identify fields in serialized parameters and must stay stable.
    /// </summary>
    [ProtoBuf.ProtoContract]
    [Serializable]
    public class VEPLSQLRule120Parameters : IVERuleRegexParameters
    {
        public VEPLSQLRule120Parameters()
        {
            // A letter, then optionally letters, digits or underscores ending in a letter or
            // digit: "p" and "p_1" pass, "p_" and "_p" fail.
            RegexPattern = @"^[a-zA-Z]([a-zA-Z0-9_]*[a-zA-Z0-9])?$";
            IsIgnoreCase = true;
        }

        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("RegexPattern")]
        [VERLocalizedDescription("RegexPattern")]
        [global::ProtoBuf.ProtoMember(1)]
        public string RegexPattern { get; set; }

        /// <summary>
        /// IsRequired makes protobuf-net write the flag even when false, so the constructor's true
        /// does not replace it after a round trip.
        /// </summary>
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("IsIgnoreCase")]
        [VERLocalizedDescription("IsIgnoreCase")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = true)]
        public bool IsIgnoreCase { get; set; }
    }
}
