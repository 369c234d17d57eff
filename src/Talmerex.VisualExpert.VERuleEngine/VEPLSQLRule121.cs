/*
 * Checks the names of user-declared PL/SQL exceptions against a configurable regular expression.
 * The first Process call after construction or Reset passes the pattern and case flag from
 * VEPLSQLRule121Parameters to SetRegularExpression and sets IsAlreadyProcessed, so later calls
 * reuse that setup. Each call walks the parsed syntax tree depth-first. At every
 * exception_declaration node it reads the first exception_name child and tests its text against
 * each entry of RegularExpressions. On the first entry that does not match, it appends one
 * SearchMatch for the declaration to data.FailResults.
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
    public class VEPLSQLRule121 : VECodeRule,
                           IVERuleRegexParameters
    {
        /// <summary>
        /// True once Process has configured the expressions; Reset sets it back so the parameters
        /// are read again.
        /// </summary>
        public bool IsAlreadyProcessed
        {
            get; set;
        }
        public override string Description => "Exceptions should follow a naming convention";


        /// <summary>
        /// Maintainability, low impact, active, text matching, case ignored, TechDebt 5; installs
        /// the default parameters that Process reads on its first call.
        /// </summary>
        public VEPLSQLRule121() : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true,
                                        VEMatchType.Text,
                                        true)
        {
            SetParameter(new VEPLSQLRule121Parameters());
            TechDebt = 5;
        }

        /// <summary>
        /// Installs no parameters, yet Process dereferences them on its first call, so a
        /// VEPLSQLRule121Parameters must be set through SetParameter before then.
        /// </summary>
        public VEPLSQLRule121(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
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

            // Only the exception name differs from the compliant sample: errorLog_ ends in an
            // underscore, which the default pattern forbids as the last character.
            codeList.Add("DECLARE errorLog_ EXCEPTION;" +
                         RuleDocConstants.spanRed + "--Non compliant code (Exception is not following naming convention)" +
                         RuleDocConstants.spanClose + RuleDocConstants.sHtmlNewLine + "" +
                         "BEGIN" + RuleDocConstants.sHtmlNewLine + "" +
                         "\t" + "FOR i IN 1 .. CUSTOMER_TABLE.COUNT" + RuleDocConstants.sHtmlNewLine + "\t" +
                         "\t" + "LOOP" + RuleDocConstants.sHtmlNewLine + "\t" + "\t" + "\t" +
                         "IF CUSTOMER_TABLE(i) IS NOT NULL THEN" + RuleDocConstants.sHtmlNewLine + "" + "\t" + "\t" + "\t" +
                         "\t" + "DBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );" +
                         "" + RuleDocConstants.sHtmlNewLine + "\t" + "\t" + "\t" + "END IF;" +
                         RuleDocConstants.sHtmlNewLine + "\t" + "\t" + "END LOOP;" + RuleDocConstants.sHtmlNewLine + "" +
                         "EXCEPTION" + RuleDocConstants.sHtmlNewLine + "" + "  " + "WHEN ERRORS THEN" + RuleDocConstants.sHtmlNewLine + "" +
                         "" + "\t" + "RETURN;" + RuleDocConstants.sHtmlNewLine + "" + "END CUSTOMER_TABLE_ITERATION;");
            return codeList;
        }
        /// <summary>
        /// Get the documented compliant code for this rule.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            var codeList = base.Doc_GetCompliantCode();
            // errorLog starts and ends with a letter and matches the default pattern.
            codeList.Add("DECLARE errorLog EXCEPTION;" +
                         RuleDocConstants.spanGreen + "--Compliant code (Exception is following naming convention)" +
                         RuleDocConstants.spanClose + RuleDocConstants.sHtmlNewLine + "" +
                         "BEGIN" + RuleDocConstants.sHtmlNewLine + "" +
                         "\t" + "FOR i IN 1 .. CUSTOMER_TABLE.COUNT" + RuleDocConstants.sHtmlNewLine + "\t" +
                         "\t" + "LOOP" + RuleDocConstants.sHtmlNewLine + "\t" + "\t" + "\t" +
                         "IF CUSTOMER_TABLE(i) IS NOT NULL THEN" + RuleDocConstants.sHtmlNewLine + "" + "\t" + "\t" + "\t" +
                         "\t" + "DBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );" +
                         "" + RuleDocConstants.sHtmlNewLine + "\t" + "\t" + "\t" + "END IF;" +
                         RuleDocConstants.sHtmlNewLine + "\t" + "\t" + "END LOOP;" + RuleDocConstants.sHtmlNewLine + "" +
                         "EXCEPTION" + RuleDocConstants.sHtmlNewLine + "" + "  " + "WHEN ERRORS THEN" + RuleDocConstants.sHtmlNewLine + "" +
                         "" + "\t" + "RETURN;" + RuleDocConstants.sHtmlNewLine + "" + "END CUSTOMER_TABLE_ITERATION;");
            return codeList;
        }
        public override bool IsValidRegexPattern()
        {
            // An as-cast, so parameters of another type, or none, make this return false instead
            // of throwing.
            VEPLSQLRule121Parameters parameters = Parameters as VEPLSQLRule121Parameters;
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
                VEPLSQLRule121Parameters parameters = Parameters as VEPLSQLRule121Parameters;
                // The expressions are built from the parameters only here, so changing
                // RegexPattern or IsIgnoreCase mid-run has no effect until Reset.
                SetRegularExpression(parameters.RegexPattern, parameters.IsIgnoreCase);
            }

            CheckExceptionsNamingConvention(data);
        }

        /// <summary>
        /// Must run between runs for new parameters to apply.
        /// </summary>
        public override void Reset()
        {
            IsAlreadyProcessed = false;
        }

        #region Functions

        private void CheckExceptionsNamingConvention(VERuleData data)
        {
            // A root without children has nothing to check.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            CheckExceptionsNamingConventionInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }
        /// <summary>
        /// Tests the current node, then recurses into every child whatever the outcome, so
        /// declarations in nested blocks are found and findings accumulate in tree order.
        /// </summary>
        private void CheckExceptionsNamingConventionInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Both the rule name and a non-empty child list are required before the name is looked
            // for.
            if (string.Equals("exception_declaration", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                // Only the first exception_name child is tested; declarations lacking one are
                // passed over without a finding.
                RuleSet exceptionName = rule.Children.FirstOrDefault(c => string.Equals("exception_name", c.RuleName, StringComparison.OrdinalIgnoreCase));

                if (exceptionName != null)
                {
                    // The name's text is taken from contents using the child's location.
                    string exceptionNameVal = VECodeRuleHelper.GetContent(exceptionName.SetLinkLocationInfo(), contents, true);

                    // With an empty name or no compiled expressions the node is passed over, but
                    // its children are still visited.
                    if (!string.IsNullOrEmpty(exceptionNameVal) && RegularExpressions != null)
                    {
                        try
                        {
                            foreach (Regex regex in RegularExpressions)
                            {
                                Match match = regex.Match(exceptionNameVal.TrimByQuotes());
                                // Example, default pattern: "errorLog_" passes ^ and the first
                                // letter, but the group must end in a letter or digit before $, so
                                // the trailing "_" makes Success false and the declaration is
                                // reported; "errorLog" succeeds.
                                if (match != null && !match.Success)
                                {
                                    // Reported at the location of the whole exception_declaration,
                                    // not of the name.
                                    SearchMatch searchMatch = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                                    searchMatch.ReferencedRule = this;
                                    failResults.Add(searchMatch);
                                    // A single declaration yields one finding even if several
                                    // expressions reject it.
                                    break;
                                }
                            }
                        }
                        catch (Exception expt)
                        {
                            // Logged and swallowed; the walk goes on with the node's children.
                            VETraceHelper.WriteException(new Exception("VEPLSQLRule121.CheckExceptionsNamingConventionInternal()", expt));
                        }
                    }
                }
            }

            foreach (RuleSet child in rule.Children)
            {
                CheckExceptionsNamingConventionInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
        #endregion
        #region Override

        protected override Type GetParameterType()
        {
            return typeof(VEPLSQLRule121Parameters);
        }
        #endregion
    }

    /// <summary>
    /// Stored through protobuf; the member numbers are the field keys and must not change.
    /// </summary>
    [ProtoBuf.ProtoContract]
    [Serializable]
    public class VEPLSQLRule121Parameters : IVERuleRegexParameters
    {
        public VEPLSQLRule121Parameters()
        {
            // Letter first, then optionally letters, digits or underscores ending in a letter or
            // digit: "e" and "e_1" pass; "e_", "_e" and "1e" fail.
            RegexPattern = @"^[a-zA-Z]([a-zA-Z0-9_]*[a-zA-Z0-9])?$";
            // The default pattern already lists both letter cases, so this flag only matters for a
            // custom pattern.
            IsIgnoreCase = true;
        }

        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("RegexPattern")]
        [VERLocalizedDescription("RegexPattern")]
        [global::ProtoBuf.ProtoMember(1)]
        public string RegexPattern { get; set; }

        /// <summary>
        /// IsRequired makes protobuf-net write a false value too, so it is not replaced by the
        /// constructor's true on reading.
        /// </summary>
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("IsIgnoreCase")]
        [VERLocalizedDescription("IsIgnoreCase")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = true)]
        public bool IsIgnoreCase { get; set; }
    }
}
