/*
 * Reports PL/SQL package specs and bodies whose name fails a configurable regular expression. The
 * pattern and case flag live in a VEPLSQLRule125Parameters object. On the first Process call after
 * construction or Reset, they are passed to SetRegularExpression, and later calls reuse that
 * setup. Each call then walks the parsed tree, reads the package_name child of each package_spec
 * or package_body node out of the source text, and adds one SearchMatch to FailResults when a
 * compiled pattern fails to match. Reset must run for changed parameters to take effect.
 */
using Talmerex.VisualExpert.Common;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System;
using System.Linq;
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserManagerV2;
namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Package names should comply with a naming convention.
    /// </summary>
    public class VEPLSQLRule125 : VECodeRule, IVERuleRegexParameters
    {
        #region Constants

        /// <summary>
        /// Compared case-insensitively with child rule names to find the node that holds the
        /// package name.
        /// </summary>
        public const string Package_name = "package_name";
        #endregion  

        #region Properties (1)
        ///<inheritdoc/>
        public bool IsAlreadyProcessed { get; set; }
        ///<inheritdoc/>
        public override string Description => "Package names should comply with a naming convention";

        #endregion Properties

        #region Constructors (2)

        /// <summary>
        ///     Default constructor.
        /// </summary>
        public VEPLSQLRule125()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor,  VELanguage.Pl_Sql, true, VEMatchType.Text,
                true, null)
        {
            // Only this constructor installs default parameters; Process relies on Parameters
            // being a VEPLSQLRule125Parameters.
            SetParameter(new VEPLSQLRule125Parameters());
            // Naming fixes are weighted higher here than in the other rules' defaults.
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
        public VEPLSQLRule125(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text,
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
            // CUSTOMER_PACKAGE_ ends in an underscore, which the default pattern rejects.
            code.Add(@"CREATE OR REPLACE PACKAGE BODY CUSTOMER_PACKAGE_          <span style=""color:#FF0000"";><b>--Non compliant code (Package names is not compliant with the naming convention)</b></span>
AS
 	function GetCompleteCustomerDetails(customerId In INTEGER)
		return CUSTOMER_T 
		Is
		BEGIN
			Select FIRSTNAME, LASTNAME, AREA, CITY Into CUSTOMER_T.FirstName, CUSTOMER_T.LastName, CUSTOMER_T.Area, CUSTOMER_T.City FROM CUSTOMERS Where Id = customerId;
			RETURN CUSTOMER_T; 
	END GetCompleteCustomerDetails;
	
END CUSTOMER_PACKAGE_");
            return code;
        }

        /// <summary>
        /// Get the list of compliant code of the rule.
        /// </summary>
        /// <returns>List of compliant code.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> code = base.Doc_GetCompliantCode();
            // CUSTOMER_PACKAGE ends in a letter, so the default pattern accepts it.
            code.Add(@"CREATE OR REPLACE PACKAGE BODY CUSTOMER_PACKAGE          <span style=""color:#008000;"";><b>--Compliant code (Package names is compliant with the naming convention)</b></span>
AS
 	function GetCompleteCustomerDetails(customerId In INTEGER)
		return CUSTOMER_T 
		Is
		BEGIN
			Select FIRSTNAME, LASTNAME, AREA, CITY Into CUSTOMER_T.FirstName, CUSTOMER_T.LastName, CUSTOMER_T.Area, CUSTOMER_T.City FROM CUSTOMERS Where Id = customerId;
			RETURN CUSTOMER_T; 
	END GetCompleteCustomerDetails;
	
END CUSTOMER_PACKAGE");
            return code;
        }

        ///<inheritdoc/>
        public override bool IsValidRegexPattern()
        {
            // Parameters of any other type, or none at all, make the pattern count as invalid
            // without reaching the base check.
            if(!(this.Parameters is VEPLSQLRule125Parameters ruleParameters))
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
            // The pattern is applied once per run: the flag is set here and stays set until Reset,
            // so later units skip this block.
            if (!IsAlreadyProcessed)
            {
                IsAlreadyProcessed = true;
                // The as cast expects the VEPLSQLRule125Parameters that the default constructor
                // installs.
                VEPLSQLRule125Parameters ruleParameters = this.Parameters as VEPLSQLRule125Parameters;
                this.SetRegularExpression(ruleParameters.RegexPattern, ruleParameters.IsIgnoreCase);
            }
            // The scan runs on every call, not just the first, so each unit is checked against the
            // same patterns.
            PackageNamingConvention(data);
        }

        /// <summary>
        /// Reset the process state.
        /// </summary>
        public override void Reset()
        {
            // Clearing the flag makes the next Process call reapply the current RegexPattern and
            // IsIgnoreCase.
            IsAlreadyProcessed = false;
        }

        #endregion Methods

        #region VEPLSQLRule125 Methods

        /// <summary>
        /// Find package naming convention.
        /// </summary>
        private void PackageNamingConvention(VERuleData data)
        {
            // A tree with no children has nothing to scan.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            PackageNamingConventionInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Find package naming convention.
        /// </summary>
        private void PackageNamingConventionInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Both a package spec and a package body carry a name, so both node kinds are checked;
            // for a spec and a body of one package, each is reported on its own.
            if (string.Equals(AntlrVisitorPLSQL.package_spec, rule.RuleName, System.StringComparison.OrdinalIgnoreCase) ||
                string.Equals(AntlrVisitorPLSQL.package_body, rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                // Only the first package_name child is used; a package node without one is passed
                // over but still descended into.
                RuleSet ruleChild = rule.Children.FirstOrDefault(c =>
                    string.Equals(Package_name, c.RuleName, System.StringComparison.OrdinalIgnoreCase));
                if (ruleChild != null)
                {
                    // The name node's location drives both the text that is read and the span that
                    // gets reported.
                    VELocationInfo info = ruleChild.SetLinkLocationInfo();
                    // VECodeRuleHelper.GetContent takes the name text out of contents at that
                    // location.
                    string itemName = VECodeRuleHelper.GetContent(info, contents, true);

                    // An empty name, or no compiled patterns, leaves nothing to test, so nothing
                    // is reported.
                    if (!string.IsNullOrEmpty(itemName) && RegularExpressions != null)
                    {
                        try
                        {
                            // Every compiled pattern must match. The first one that fails reports
                            // the name once, and the break stops further checks, so one name
                            // yields at most one SearchMatch.
                            foreach (Regex regularExpression in RegularExpressions)
                            {
                                Match match = regularExpression.Match(itemName);
                                if (match != null && match.Success == false)
                                {
                                    SearchMatch searchMatch = new SearchMatch(this.VERuleID, info,  sourceCodeExtractedId, FindMatch.Items);
                                    searchMatch.ReferencedRule = this;
                                    failResults.Add(searchMatch);
                                    break;
                                }
                            }
                        }
                        catch(Exception ex)
                        {
                            // An exception while matching is written to the trace log and
                            // swallowed, so the walk still continues into the children below.
                            VETraceHelper.WriteException(new Exception("VEPLSQLRule125.PackageNamingConventionInternal()", ex));
                        }
                    }
                }
            }
            // Recursion reaches every node, so packages anywhere in the tree are found.
            foreach (RuleSet c in rule.Children)
            {
                PackageNamingConventionInternal(contents, c, failResults, sourceCodeExtractedId);
            }
        }
        /// <summary>
        /// Names VEPLSQLRule125Parameters as the parameter type of this rule.
        /// </summary>
        protected override Type GetParameterType()
        {
            return typeof(VEPLSQLRule125Parameters);
        }
        #endregion
    }
    /// <summary>
    /// Configuration parameters of a VEPLSQLRule125 rule.
    /// </summary>
    [ProtoBuf.ProtoContract]
    [Serializable]
    public class VEPLSQLRule125Parameters : IVERuleRegexParameters

    {
        /// <summary>
        /// Constructor
        /// </summary>
        public VEPLSQLRule125Parameters()
        {
            // The default pattern allows an optional double quote, a letter, then optionally
            // letters, digits and underscores ending in a letter or digit, and an optional closing
            // quote. More such parts may follow, each optionally preceded by one of the characters
            // (, . or ). So SCHEMA.PKG and "Pkg1" pass, while 1PKG and PKG_ fail.
            RegexPattern = "^(\")?[a-zA-Z]([a-zA-Z0-9_]*[a-zA-Z0-9])?(\")?([(.)]?(\")?[a-zA-Z]([a-zA-Z0-9_]*[a-zA-Z0-9])?(\")?)*$";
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
