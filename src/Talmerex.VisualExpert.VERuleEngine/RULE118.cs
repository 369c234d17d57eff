/*
 * Flags PL/SQL cursor declarations whose names do not match a configurable regular expression.
 * Process builds the expressions once per run from VEPLSQLRule118Parameters, then walks the parsed
 * tree from the root. The text of each cursor_name_for_dec node is cut straight from the file
 * contents and tested. A failing name is reported at the location of that node's parent when it
 * has one. Unlike the attribute and record field rules, the default pattern here allows any number
 * of underscores.
 */
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.ParserManagerV2;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.CodeRules;
using System.Text.RegularExpressions;
using ProtoBuf;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule118 : VECodeRule, IVERuleRegexParameters
    {
        /// <summary>
        /// True once the expressions have been built for the current run. Reset clears it before a
        /// new run.
        /// </summary>
        public bool IsAlreadyProcessed { get; set; }

        public override string Description
        {
            get { return "Cursors should follow a naming convention"; }
        }

        public VEPLSQLRule118()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor,
                   VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
        {
            // Seeds the rule with the default cursor pattern and case flag, which Process reads
            // back through a cast.
            SetParameter(new VEPLSQLRule118Parameters());
            TechDebt = 5;
        }

        public VEPLSQLRule118(VERuleType cateotry,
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

            // deptCursor_ fails the default pattern because of its trailing underscore. cur_dept
            // in the compliant example passes, since underscores are allowed between letters.
            docString.Add(
@"DECLARE
CURSOR deptCursor_ (departmentId_ INTEGER) RETURN departments%ROWTYPE IS  <span style=""color:#FF0000"";><b>--Non compliant code (Cursor is not following a naming convention)</b></span>
    SELECT * FROM departments
    WHERE department_id = departmentId_;
BEGIN
  NULL;
END;");
            return docString;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> docString = base.Doc_GetCompliantCode();

            docString.Add(
@"DECLARE
CURSOR cur_dept (departmentId INTEGER) RETURN departments%ROWTYPE IS  <span style=""color:#008000;"";><b>--Compliant code (Cursor is following a naming convention)</b></span>
    SELECT * FROM departments
    WHERE department_id = departmentId;
BEGIN
  NULL;
END;");
            return docString;
        }

        /// <summary>
        /// Verify the validity of the regular expression pattern.
        /// </summary>
        /// <returns></returns>
        public override bool IsValidRegexPattern()
        {
            VEPLSQLRule118Parameters parameter = Parameters as VEPLSQLRule118Parameters;
            // No VEPLSQLRule118Parameters instance means the pattern is reported invalid.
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
                VEPLSQLRule118Parameters parameter = Parameters as VEPLSQLRule118Parameters;
                // Skipped on later calls, so the expressions stay fixed until Reset.
                SetRegularExpression(parameter.RegexPattern, parameter.IsIgnoreCase);
            }

            CheckCursorsNamingConvention(data);
        }

        public override void Reset()
        {
            IsAlreadyProcessed = false;    
        }

        private void CheckCursorsNamingConvention(VERuleData data)
        {
            // Nothing is checked when the parser produced no nodes under the root.
            if (data.ASTBuilder.Root.Children.Count == 0) return;

            CheckCursorsNamingConventionInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// check if cursors are following a naming convention
        /// </summary>
        /// <param name="contents">file contents being parsed</param>
        /// <param name="rule">Root rule to start search</param> 
        /// <param name="failResults">Fail results</param>
        private void CheckCursorsNamingConventionInternal(string contents,
            RuleSet rule,
            List<SearchMatch> failResults,
            int sourceCodeExtractedId)
        {
            // Here the matched node is itself the name, so no child lookup is needed.
            if (string.Equals("cursor_name_for_dec", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // get the cursor name for cursor_name_for_dec from string contents
                VELocationInfo loc = VERuleExtensions.SetLinkLocationInfo(rule);
                    // The name text is taken from the node's start and end indexes in the file
                    // contents.
                    string content = VECodeRuleHelper.GetContent(loc.StartIndex, loc.EndIndex, contents);   
                        
                // Empty text, or no expressions, means no test and no report.
                if (!string.IsNullOrEmpty(content) && RegularExpressions != null)
                {
                    try
                    {
                        // Every expression must match. The first one that fails adds one result
                        // and the break stops the loop.
                        foreach (Regex regular in RegularExpressions)
                        {
                            Match match = regular.Match(content.TrimByQuotes());

                            if (match != null && !match.Success)
                            {
                                // report on the parent of this rule when there is one

                                if (rule.Parent != null)
                                {
                                    // The parent's location is used instead of the name's when the
                                    // name node has a parent. Otherwise the location of the name
                                    // itself stays.
                                    loc = VERuleExtensions.SetLinkLocationInfo(rule.Parent);
                                }
                                SearchMatch searchMatch = new SearchMatch(VERuleID, loc, sourceCodeExtractedId);
                                searchMatch.ReferencedRule = this;
                                failResults.Add(searchMatch);
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions are traced and not rethrown, so the walk carries on with this
                        // node's children.
                        VETraceHelper.WriteException(new Exception("VEPLSQLRule118.CheckCursorsNamingConventionInternal()", ex));
                    }
                }
            }

            // The walk goes into every child, so cursors declared anywhere in the tree are
            // reached.
            foreach (var c in rule.Children)
            {
                CheckCursorsNamingConventionInternal(contents, c, failResults, sourceCodeExtractedId);
            }
        }

        protected override Type GetParameterType()
        {
            // Must stay in step with the parameter object set in the default constructor and cast
            // in Process.
            return typeof(VEPLSQLRule118Parameters);
        }
    }

    /// <summary>
    /// Serializable object containing the parameters of the rule VEPLSQLRule118
    /// </summary>
    [ProtoContract]
    [Serializable]
    public class VEPLSQLRule118Parameters : IVERuleRegexParameters
    {
        public VEPLSQLRule118Parameters()
        {
            // Trace: cur_dept passes, and so do cur__dept and a single letter. deptCursor_ fails
            // because the last character must be a letter or digit, and _cur fails because the
            // first must be a letter.
            RegexPattern = @"^[a-zA-Z]([a-zA-Z0-9_]*[a-zA-Z0-9])?$";
            IsIgnoreCase = true;
        }

        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("RegexPattern")]
        [VERLocalizedDescription("RegexPattern")]
        [ProtoMember(1)]
        public string RegexPattern { get; set; }

        /// <summary>
        /// IsRequired makes protobuf-net always write this bool, so false is kept on load instead
        /// of the constructor's true.
        /// </summary>
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("IsIgnoreCase")]
        [VERLocalizedDescription("IsIgnoreCase")]
        [ProtoMember(2, IsRequired = true)]
        public bool IsIgnoreCase { get; set; }
    }
}
