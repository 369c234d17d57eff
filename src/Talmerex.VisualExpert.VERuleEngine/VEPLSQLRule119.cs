/*
 * Flags PL/SQL table type declarations whose name fails a configurable regular expression. The
 * first Process call after construction or Reset hands the pattern and case flag from
 * VEPLSQLRule119Parameters to SetRegularExpression, and IsAlreadyProcessed skips that step until
 * Reset clears it. Each call then walks the parsed syntax tree depth-first from its root. At every
 * table_type_dec node it tests the text of the type_name child against each entry of
 * RegularExpressions. The first entry that fails to match adds one SearchMatch for the whole
 * declaration to the shared data.FailResults list.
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
    public class VEPLSQLRule119 : VECodeRule,
                           IVERuleRegexParameters
    {
        /// <summary>
        /// Grammar rule name of the nodes this rule inspects; the walker compares it to RuleName
        /// ignoring case.
        /// </summary>
        public const string Table_type_dec = "table_type_dec";

        /// <summary>
        /// Set by the first Process call so the regex setup runs once; Reset clears it, so a
        /// changed pattern is picked up on the next Process.
        /// </summary>
        public bool IsAlreadyProcessed
        {
            get; set;
        }
        public override string Description => "Types should follow a naming convention";


        /// <summary>
        /// Maintainability rule of low impact, active, text matching with case ignored; unlike the
        /// other constructor it installs default parameters, which Process relies on.
        /// </summary>
        public VEPLSQLRule119() : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true, VEMatchType.Text, true)
        {
            SetParameter(new VEPLSQLRule119Parameters());
            TechDebt = 5;
        }

        /// <summary>
        /// Sets no parameters, yet Process casts Parameters and reads RegexPattern on its first
        /// call, so a rule built this way needs SetParameter with a VEPLSQLRule119Parameters before
        /// it runs.
        /// </summary>
        public VEPLSQLRule119(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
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

            // The sample type name ends in an underscore, which the default pattern rejects
            // because its last character must be a letter or digit.
            codeList.Add("DECLARE" + RuleDocConstants.sHtmlNewLine + "  " +
                         "TYPE CustNameType_ IS TABLE OF cust.FirstName%TYPE " + RuleDocConstants.spanRed +
                         "--Non compliant code (Types is not following the naming convention)" +
                         RuleDocConstants.spanClose + RuleDocConstants.sHtmlNewLine + "      " +
                         "INDEX BY BINARY_INTEGER;" + RuleDocConstants.sHtmlNewLine + "" + RuleDocConstants.sHtmlNewLine + "" +
                         "BEGIN" + RuleDocConstants.sHtmlNewLine + "" +
                         "\t"+ "NULL;" + RuleDocConstants.sHtmlNewLine + "" + "END;");
            return codeList;
        }
        /// <summary>
        /// Get the documented compliant code for this rule.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            var codeList = base.Doc_GetCompliantCode();
            // CustNameType starts and ends with a letter, so it matches the default pattern.
            codeList.Add("DECLARE" + RuleDocConstants.sHtmlNewLine + "  " +
                         "TYPE CustNameType IS TABLE OF cust.FirstName%TYPE " + " <span style=\"color:#008000\";><b>" +
                         "--Compliant code (Types following the naming convention)" +
                         RuleDocConstants.spanClose + RuleDocConstants.sHtmlNewLine + "      " +
                         "INDEX BY BINARY_INTEGER;" + RuleDocConstants.sHtmlNewLine + "" + RuleDocConstants.sHtmlNewLine + "" +
                         "BEGIN" + RuleDocConstants.sHtmlNewLine + "" +
                         "\t" + "NULL;" + RuleDocConstants.sHtmlNewLine + "" + "END;");
            return codeList;
        }
        public override bool IsValidRegexPattern()
        {
            // An as-cast, so missing parameters or parameters of another type make this return
            // false instead of throwing.
            VEPLSQLRule119Parameters parameters = Parameters as VEPLSQLRule119Parameters;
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
                VEPLSQLRule119Parameters parameters = Parameters as VEPLSQLRule119Parameters;
                // The parameters are read only here, so later edits to RegexPattern or
                // IsIgnoreCase take effect only after Reset.
                SetRegularExpression(parameters.RegexPattern, parameters.IsIgnoreCase);
            }

            CheckTypesNamingConvention(data);
        }

        public override void Reset()
        {
            IsAlreadyProcessed = false;
        }
        #region Functions

        private void CheckTypesNamingConvention(VERuleData data)
        {
            // A root with no children yields no findings and skips the walk.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            CheckTypesNamingConventionInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }
        /// <summary>
        /// Checks the current node first, then visits every child whatever the outcome, so
        /// declarations nested at any depth are reached.
        /// </summary>
        private void CheckTypesNamingConventionInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals(Table_type_dec, rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                // Only the first type_name child is tested; a declaration without one is not
                // reported.
                RuleSet typeName = rule.Children.FirstOrDefault(c => string.Equals("type_name", c.RuleName, StringComparison.OrdinalIgnoreCase));

                if (typeName != null)
                {
                    string typeNameVal = VECodeRuleHelper.GetContent(typeName.SetLinkLocationInfo(), contents, true);

                    // With an empty name or no compiled expressions nothing is tested for this
                    // node, though its children are still walked.
                    if (!string.IsNullOrEmpty(typeNameVal) && RegularExpressions != null)
                    {
                        try
                        {
                            foreach (Regex regex in RegularExpressions)
                            {
                                Match match = regex.Match(typeNameVal.TrimByQuotes());
                                // Example with the default pattern: "CustNameType_" starts with a
                                // letter, but the group must end in a letter or digit before $ and
                                // finds "_", so Success is false and the declaration is reported.
                                // The break keeps it to one finding even when several expressions
                                // fail.
                                if (match != null && !match.Success)
                                {
                                    // The location is that of the whole declaration node, not of
                                    // its type_name child.
                                    SearchMatch searchMatch = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                                    searchMatch.ReferencedRule = this;
                                    failResults.Add(searchMatch);
                                    break;
                                }
                            }
                        }
                        catch (Exception expt)
                        {
                            // Any exception is logged and swallowed, so the walk still continues
                            // into the children; a finding already added stays.
                            VETraceHelper.WriteException(new Exception("VEPLSQLRule119.CheckTypesNamingConventionInternal()", expt));
                        }
                    }
                }
            }

            foreach (RuleSet child in rule.Children)
            {
                CheckTypesNamingConventionInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
        #endregion
        #region Override

        protected override Type GetParameterType()
        {
            return typeof(VEPLSQLRule119Parameters);
        }
        #endregion
    }

    /// <summary>
    /// The protobuf member numbers below are the field keys in serialized data, so renumbering them
    /// breaks reading stored parameters.
    /// </summary>
    [ProtoBuf.ProtoContract]
    [Serializable]
    public class VEPLSQLRule119Parameters : IVERuleRegexParameters
    {
        public VEPLSQLRule119Parameters()
        {
            // A letter, optionally followed by letters, digits or underscores that end in a letter
            // or digit: "x" and "a__b" pass, "_a", "a_" and "1a" fail.
            RegexPattern = @"^[a-zA-Z]([a-zA-Z0-9_]*[a-zA-Z0-9])?$";
            IsIgnoreCase = true;
        }

        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("RegexPattern")]
        [VERLocalizedDescription("RegexPattern")]
        [global::ProtoBuf.ProtoMember(1)]
        public string RegexPattern { get; set; }

        /// <summary>
        /// IsRequired makes protobuf-net write the flag even when it is false, the bool default;
        /// otherwise a stored false would be skipped and the constructor's true would come back on
        /// reading.
        /// </summary>
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("IsIgnoreCase")]
        [VERLocalizedDescription("IsIgnoreCase")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = true)]
        public bool IsIgnoreCase { get; set; }
    }
}
