/*
 * Reports PL/SQL names in variable, exception and table-variable positions that fail a
 * configurable regular expression. Process applies the pattern and case flag from
 * VEPLSQLRule126Parameters through SetRegularExpression on its first call after construction or
 * Reset. On every call it then walks the parsed tree. For each node of the three checked kinds, it
 * reads the name text from the source, passes it through TrimByQuotes and tests it against each
 * compiled pattern, adding one SearchMatch to FailResults for a name that fails. Only Reset clears
 * the flag that gates the pattern setup.
 */
using Talmerex.VisualExpert.Common;
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Engine.Tools;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Variables should comply with a naming convention.
    /// </summary>
    public class VEPLSQLRule126 : VECodeRule, IVERuleRegexParameters
    {
        #region Properties (1)

        ///<inheritdoc/>
        public bool IsAlreadyProcessed { get; set; }
        ///<inheritdoc/>
        public override string Description => "Variables should comply with a naming convention";
        #endregion Properties

        #region Constructors (2)

        /// <summary>
        ///     Default constructor.
        /// </summary>
        public VEPLSQLRule126()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true, VEMatchType.Text,
                true, null)
        {
            // Only this constructor installs default parameters; Process relies on Parameters
            // being a VEPLSQLRule126Parameters.
            SetParameter(new VEPLSQLRule126Parameters());
            TechDebt = 5;
        }

        /// <summary>
        ///     Constructor.
        /// </summary>
        /// <param name="cateotry">Category of rule.</param>
        /// <param name="impactLevel">Level of rule.</param>
        /// <param name="language">Language of rule.</param>
        /// <param name="active">Active status of rule.</param>
        /// <param name="matchType">Match type of rule.</param>
        /// <param name="isIgnoreCase">Ignore case of rule.</param>
        /// <param name="regexPatterns">Regex patterns of rule.</param>
        public VEPLSQLRule126(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text,
            bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active
                , matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion Constructors

        #region Methods (4)
        /// <summary>
        /// Get the list of non compliant code of the rule.
        /// </summary>
        /// <returns>List of non compliant code.</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> code = base.Doc_GetNonCompliantCode();
            // The cursor name curs_customer_ ends in an underscore, which the default pattern
            // rejects; the span renders the annotation in red bold when shown as HTML.
            code.Add(@"DECLARE
  CURSOR curs_customer_(customer_name VARCHAR2) RETURN customer%ROWTYPE;        <span style=""color:#FF0000"";><b>--Non compliant code (Variable is not comply with the naming convention)</b></span>

  CURSOR curs_customer(customer_name VARCHAR2) RETURN customer%ROWTYPE IS SELECT * FROM CUSTOMERS WHERE name = customer_name; 
BEGIN
  NULL;
END;");
            return code;
        }

        /// <summary>
        /// Get the list of compliant code of the rule.
        /// </summary>
        /// <returns>List of compliant code.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> code = base.Doc_GetCompliantCode();
            // Both cursor names end in a digit, so the default pattern accepts them.
            code.Add(@"DECLARE
  CURSOR curs_customer1(customer_name VARCHAR2) RETURN customer%ROWTYPE;        <span style=""color:#008000;"";><b>--Compliant code (Variable is comply with the naming convention)</b></span>

  CURSOR curs_customer2(customer_name VARCHAR2) RETURN customer%ROWTYPE IS SELECT * FROM CUSTOMERS WHERE name = customer_name; 
BEGIN
  NULL;
END;");
            return code;
        }

        ///<inheritdoc/>
        public override bool IsValidRegexPattern()
        {
            // Any other parameter type, or null, makes the pattern count as invalid without
            // reaching the base check.
            if (!(this.Parameters is VEPLSQLRule126Parameters ruleParameters))
            {
                return false;
            }
            return base.IsValidRegexPatternInternal(ruleParameters.RegexPattern);
        }
        /// <summary>
        /// Process the rule
        /// </summary>
        /// <param name="data">Rule data.</param>
        public override void Process(VERuleData data)
        {
            if (!IsAlreadyProcessed)
            {
                // Pattern setup happens once per run; later calls go straight to the scan.
                IsAlreadyProcessed = true;
                VEPLSQLRule126Parameters ruleParameters = this.Parameters as VEPLSQLRule126Parameters;
                // The pattern and case flag are read from the current parameters, so values set
                // before this first call are the ones used for the whole run.
                this.SetRegularExpression(ruleParameters.RegexPattern, ruleParameters.IsIgnoreCase);
            }
            CheckVariablesNamingConvention(data);
        }

        /// <summary>
        /// Reset the process state.
        /// </summary>
        public override void Reset()
        {
            // Clearing the flag makes the next Process call apply the parameters afresh.
            IsAlreadyProcessed = false;
        }

        #endregion Methods

        #region VEPLSQLRule126 Methods

        /// <summary>
        /// Check the naming convention of the variables used in the source code.
        /// </summary>
        private void CheckVariablesNamingConvention(VERuleData data)
        {
            // A tree with no children has nothing to scan.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            CheckVariablesNamingConventionInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Check the naming convention of the variables used in the source code.
        /// </summary>
        private void CheckVariablesNamingConventionInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Three node kinds are checked: variable_name_part, exception_name and table_var_name;
            // names in any other position are not tested here.
            if (string.Equals(AntlrVisitorPLSQL.variable_name_part, rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(AntlrVisitorPLSQL.exception_name, rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(AntlrVisitorPLSQL.table_var_name, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                VELocationInfo loactionInfo = rule.SetLinkLocationInfo();
                // The name is cut from contents between the node's start and end indexes.
                string name = VECodeRuleHelper.GetContent(loactionInfo.StartIndex, loactionInfo.EndIndex, contents, true);

                // An empty name, or no compiled patterns, skips the test.
                if (!string.IsNullOrEmpty(name) && RegularExpressions != null)
                {
                    try
                    {
                        // The name goes through TrimByQuotes before matching; the default pattern
                        // itself admits no quote characters.
                        name = name.TrimByQuotes();
                        // Each pattern must match. The first failure records one SearchMatch at
                        // the name's location, and break stops checking the rest, so this loop
                        // reports a name at most once. For example, curs_customer_ fails the
                        // default pattern on its trailing underscore.
                        foreach (Regex regularExpression in RegularExpressions)
                        {
                            Match match = regularExpression.Match(name);
                            if (match != null && match.Success == false)
                            {
                                SearchMatch searchMatch = new SearchMatch(this.VERuleID, loactionInfo, sourceCodeExtractedId, FindMatch.Items);
                                searchMatch.ReferencedRule = this;
                                failResults.Add(searchMatch);
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors from trimming or matching are logged to the trace and swallowed;
                        // the walk still continues with the children.
                        VETraceHelper.WriteException(new Exception("VEPLSQLRule126.CheckVariablesNamingConventionInternal()", ex));
                    }
                }
            }
            // The walk also enters the children of a checked node, so nested names are tested too.
            foreach (RuleSet c in rule.Children)
            {
                CheckVariablesNamingConventionInternal(contents, c, failResults, sourceCodeExtractedId);
            }
        }
        /// <summary>
        /// Declares VEPLSQLRule126Parameters as the parameter type of this rule.
        /// </summary>
        protected override Type GetParameterType()
        {
            return typeof(VEPLSQLRule126Parameters);
        }

        #endregion
    }

    /// <summary>
    /// Configuration parameters of a VEPLSQLRule126 rule.
    /// </summary>
    [ProtoBuf.ProtoContract]
    [Serializable]
    public class VEPLSQLRule126Parameters : IVERuleRegexParameters
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public VEPLSQLRule126Parameters()
        {
            // The default pattern requires a letter first, then optionally letters, digits or
            // underscores ending in a letter or digit. So v_total and x1 pass, while _tmp, 1x and
            // total_ fail. Unlike the package-name pattern, it allows no quotes and no dotted
            // parts.
            RegexPattern = "^[a-zA-Z]([a-zA-Z0-9_]*[a-zA-Z0-9])?$";
            // Case-insensitive matching is the default; Process hands it to SetRegularExpression
            // together with the pattern.
            IsIgnoreCase = true;
        }

        ///<inheritdoc/>
        [ProtoBuf.ProtoMember(1)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("RegexPattern")]
        [VERLocalizedDescription("RegexPattern")]
        public string RegexPattern { get; set; }

        ///<inheritdoc/>
        [ProtoBuf.ProtoMember(2, IsRequired = true)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("IsIgnoreCase")]
        [VERLocalizedDescription("IsIgnoreCase")]
        public bool IsIgnoreCase { get; set; }
    }
}
