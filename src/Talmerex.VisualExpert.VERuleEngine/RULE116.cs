/*
 * Flags PL/SQL object type attributes whose names do not match a configurable regular expression.
 * On its first call after construction or Reset, Process builds the expressions from the pattern
 * and case flag in VEPLSQLRule116Parameters. It then walks the parsed tree from the root. For each
 * object_member_spec node, the text of its id child is read from the file contents and tested, and
 * a failing name adds one SearchMatch to the shared fail list. The parameters class carries the
 * pattern and flag through protobuf-net serialization.
 */
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.ParserManagerV2;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.CodeRules;
using ProtoBuf;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule116 : VECodeRule, IVERuleRegexParameters
    {
        /// <summary>
        /// Set on the first Process call so the expressions are built once per run. Reset clears
        /// it, so the next Process rebuilds them from the current parameters.
        /// </summary>
        public bool IsAlreadyProcessed { get; set; }

        //ids
        public const string Object_member_spec = "object_member_spec";
        /// <summary>
        /// Rule name of the child node that holds an attribute's name. Both constants are compared
        /// against parse node names ignoring case.
        /// </summary>
        public const string ID = "id";

        public override string Description
        {
            get { return "Object attributes should comply with a naming convention"; }
        }

        public VEPLSQLRule116()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor,
                   VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
        {
            // The default instance starts with the pattern and case flag from a fresh
            // VEPLSQLRule116Parameters. Process and IsValidRegexPattern later read these back
            // through Parameters.
            SetParameter(new VEPLSQLRule116Parameters());
            TechDebt = 5;
        }

        protected override Type GetParameterType()
        {
            return typeof(VEPLSQLRule116Parameters);
        }

        public VEPLSQLRule116(VERuleType cateotry,
            VERuleImpactLevel impactLevel,
            VELanguage veLanguage,
            bool active,
            VEMatchType matchType = VEMatchType.Text,
            bool isIgnoreCase = true,
            List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> docString = base.Doc_GetNonCompliantCode();

            // In this example FirstName_ and LastName_ fail the default pattern, because it
            // requires the last character to be a letter or digit. Area and City pass.
            docString.Add(@"CREATE TYPE CUSTOMER_T AS OBJECT
( 
    FirstName_ VARCHAR2(50),    <span style=""color:#FF0000"";><b>--Non compliant code (Not comply with naming convention)</b></span>
    LastName_ VARCHAR2(50),     <span style=""color:#FF0000"";><b>--Non compliant code (Not comply with naming convention)</b></span>
    Area VARCHAR2(100),
    City VARCHAR2(100)
);");
            return docString;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> docString = base.Doc_GetCompliantCode();

            docString.Add(@"CREATE TYPE CUSTOMER_T AS OBJECT
( 
    FirstName VARCHAR2(50),    <span style=""color:#008000;"";><b>--Compliant code (Comply with naming convention)</b></span>
    LastName VARCHAR2(50),     <span style=""color:#008000;"";><b>--Compliant code (Comply with naming convention)</b></span>
    Area VARCHAR2(100),
    City VARCHAR2(100)
);");
            return docString;
        }

        /// <summary>
        /// Verify the validity of the regular expression pattern.
        /// </summary>
        /// <returns></returns>
        public override bool IsValidRegexPattern()
        {
            VEPLSQLRule116Parameters parameter = Parameters as VEPLSQLRule116Parameters;
            // Parameters of any other type, or none at all, count as an invalid pattern.
            if (parameter == null) return false;

            return IsValidRegexPatternInternal(parameter.RegexPattern);
        }

        /// <summary>
        /// The actual processing.
        /// </summary>
        /// <param name="data"></param>
        public override void Process(VERuleData data)
        {
            if (!IsAlreadyProcessed)
            {
                IsAlreadyProcessed = true;
                VEPLSQLRule116Parameters parameter = Parameters as VEPLSQLRule116Parameters;
                // Edits to the parameters after this point take effect only after Reset.
                SetRegularExpression(parameter.RegexPattern, parameter.IsIgnoreCase);
            }
            
            CheckVariablesNamingConvention(data);
        }

        public override void Reset()
        {
            IsAlreadyProcessed = false;    
        }

        private void CheckVariablesNamingConvention(VERuleData data)
        {
            // A tree with no nodes below the root holds nothing to check, so no results are added.
            if (data.ASTBuilder.Root.Children.Count == 0) return;

            CheckAttributesNamingConventionInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// check if the object member spec are following the naming convention
        /// </summary>
        /// <param name="contents">file contents being parsed</param>
        /// <param name="rule">Root rule to start search</param> 
        /// <param name="failResults">Fail results</param>
        private void CheckAttributesNamingConventionInternal(string contents,
            RuleSet rule,
            List<SearchMatch> failResults,
            int sourceCodeExtractedId)
        {
            if (string.Equals(Object_member_spec, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    // Only the first id child is tested. A member node without one is skipped, but
                    // its children are still searched by the loop at the end.
                    RuleSet idRule = rule.Children.FirstOrDefault(c => string.Equals(ID, c.RuleName, StringComparison.OrdinalIgnoreCase));
                    if (idRule != null)
                    {
                        string content = VECodeRuleHelper.GetContent(VERuleExtensions.SetLinkLocationInfo(idRule), contents);
                        // An empty name, or no built expressions, skips the test for this node.
                        if (!string.IsNullOrEmpty(content) && RegularExpressions != null)
                        {
                            try
                            {
                                // A name passes only if every expression matches. The first
                                // expression that fails records a match, and the break stops the
                                // rest, so each member is reported at most once.
                                foreach (Regex regular in RegularExpressions)
                                {
                                    Match match = regular.Match(content.TrimByQuotes());

                                    if (match != null && !match.Success)
                                    {
                                        // The reported location spans the whole member node, not
                                        // just its name.
                                        SearchMatch searchMatch = new SearchMatch(VERuleID, VERuleExtensions.SetLinkLocationInfo(rule), sourceCodeExtractedId);
                                        searchMatch.ReferencedRule = this;
                                        failResults.Add(searchMatch);
                                        break;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // An exception while matching is traced and not rethrown. The
                                // remaining expressions for this node are skipped, but its
                                // children are still visited.
                                VETraceHelper.WriteException(new Exception("VEPLSQLRule116.CheckAttributesNamingConventionInternal()", ex));
                            }
                        }
                    }
                }
            }

            // Recursion goes into every child whether or not this node was reported, so nested
            // member specs are checked too.
            foreach (var c in rule.Children)
            {
                CheckAttributesNamingConventionInternal(contents, c, failResults, sourceCodeExtractedId);
            }
        }
    }

    /// <summary>
    /// Serializable object containing the parameters of the rule VEPLSQLRule116
    /// </summary>
    [ProtoContract]
    [Serializable]
    public class VEPLSQLRule116Parameters : IVERuleRegexParameters
    {
        public VEPLSQLRule116Parameters()
        {
            // Trace: LastName passes, and a single letter passes because the group is optional.
            // LastName_ fails because the group must end on a letter or digit. First_Name passes,
            // while a__b fails because at most one underscore is allowed, and 1abc fails because
            // the first character must be a letter.
            RegexPattern = @"^[a-zA-Z]([a-zA-Z0-9]*[_]?[a-zA-Z0-9]*[a-zA-Z0-9])?$";
            IsIgnoreCase = true;
        }

        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("RegexPattern")]
        [VERLocalizedDescription("RegexPattern")]
        [ProtoMember(1)]
        public string RegexPattern { get; set; }

        /// <summary>
        /// The default pattern already lists both letter cases, so this flag changes no result for
        /// it and matters only for custom patterns. IsRequired makes protobuf-net write the value
        /// even when false, so a saved false is not replaced by the constructor's true on load.
        /// </summary>
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("IsIgnoreCase")]
        [VERLocalizedDescription("IsIgnoreCase")]
        [ProtoMember(2, IsRequired = true)]
        public bool IsIgnoreCase { get; set; }
    }
}
