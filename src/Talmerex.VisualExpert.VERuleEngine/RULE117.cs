/*
 * Flags fields of PL/SQL record types whose names do not match a configurable regular expression.
 * The first Process call after construction or Reset turns the pattern and case flag from
 * VEPLSQLRule117Parameters into expressions. Every later call reuses them until Reset. The search
 * recurses through the whole parsed tree from the root. It tests the column_name child of each
 * field_spec node against the file text and appends one SearchMatch per failing field to the fail
 * list passed in with the rule data.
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
    public class VEPLSQLRule117 : VECodeRule, IVERuleRegexParameters
    {
        /// <summary>
        /// Guards the one-time expression setup in Process. Reset sets it back to false, so the
        /// next run picks up any parameter changes.
        /// </summary>
        public bool IsAlreadyProcessed { get; set; }

        public override string Description
        {
            get { return "Record fields should comply with a naming convention"; }
        }

        public VEPLSQLRule117()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor,
                   VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
        {
            // Gives the default instance its pattern and case flag. Process casts Parameters back
            // to VEPLSQLRule117Parameters to read them.
            SetParameter(new VEPLSQLRule117Parameters());
            TechDebt = 5;
        }

        public VEPLSQLRule117(VERuleType cateotry,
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

            // Only LastName_ is marked here, since its trailing underscore fails the default
            // pattern while FirstName, Area and City match it.
            docString.Add(
@"
CREATE OR REPLACE PACKAGE BODY CUSTOMER_PACKAGE 
IS
 TYPE CUSTOMER_T IS RECORD
	( FirstName VARCHAR2(50),
	  LastName_ VARCHAR2(50), <span style=""color:#FF0000"";><b>--Non compliant code (Record fields are not comply with a naming convention)</b></span>
	  Area VARCHAR2(100),
	  City VARCHAR2(100));
	  
	function GetCompleteCustomerDetails(customerId In INTEGER)
		return CUSTOMER_T 
		Is
		BEGIN
			Select FIRSTNAME, LASTNAME, AREA, CITY Into CUSTOMER_T.FirstName, CUSTOMER_T.LastName, CUSTOMER_T.Area, CUSTOMER_T.City FROM CUSTOMERS Where Id = customerId;
			RETURN CUSTOMER_T; 
	END GetCompleteCustomerDetails;

END CUSTOMER_PACKAGE;");
            return docString;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> docString = base.Doc_GetCompliantCode();

            docString.Add(
@"CREATE OR REPLACE PACKAGE BODY CUSTOMER_PACKAGE 
IS
 TYPE CUSTOMER_T IS RECORD
	( FirstName VARCHAR2(50),
	  LastName VARCHAR2(50), <span style=""color:#008000;"";><b>--Compliant code (Record fields are comply with a naming convention)</b></span>
	  Area VARCHAR2(100),
	  City VARCHAR2(100));
	  
	function GetCompleteCustomerDetails(customerId In INTEGER)
		return CUSTOMER_T 
		Is
		BEGIN
			Select FIRSTNAME, LASTNAME, AREA, CITY Into CUSTOMER_T.FirstName, CUSTOMER_T.LastName, CUSTOMER_T.Area, CUSTOMER_T.City FROM CUSTOMERS Where Id = customerId;
			RETURN CUSTOMER_T; 
	END GetCompleteCustomerDetails;

END CUSTOMER_PACKAGE;");
            return docString;
        }

        /// <summary>
        /// Verify the validity of the regular expression pattern.
        /// </summary>
        /// <returns></returns>
        public override bool IsValidRegexPattern()
        {
            VEPLSQLRule117Parameters parameter = Parameters as VEPLSQLRule117Parameters;
            // Returns false when the parameters are missing or of another type, without checking
            // any pattern.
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
                VEPLSQLRule117Parameters parameter = Parameters as VEPLSQLRule117Parameters;
                // Runs only once per run, so every file processed before Reset is checked with the
                // same expressions.
                SetRegularExpression(parameter.RegexPattern, parameter.IsIgnoreCase);
            }

            CheckRecordfieldsNamingConvention(data);
        }

        public override void Reset()
        {
            IsAlreadyProcessed = false;    
        }

        private void CheckRecordfieldsNamingConvention(VERuleData data)
        {
            // A root with no children means nothing was parsed, so the walk is skipped.
            if (data.ASTBuilder.Root.Children.Count == 0) return;

            CheckRecordfieldsNamingConventionInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// check if the record fields are following naming convention
        /// </summary>
        /// <param name="contents">file contents being parsed</param>
        /// <param name="rule">Root rule to start search</param> 
        /// <param name="failResults">Fail results</param>
        private void CheckRecordfieldsNamingConventionInternal(string contents,
            RuleSet rule,
            List<SearchMatch> failResults,
            int sourceCodeExtractedId)
        {
            // A field node is identified by its rule name, compared ignoring case. Any other node
            // is only descended into.
            if (string.Equals("field_spec", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    // Only the first column_name child is taken as the field's name. A field_spec
                    // without one adds no result.
                    RuleSet idRule = rule.Children.FirstOrDefault(c => string.Equals("column_name", c.RuleName, StringComparison.OrdinalIgnoreCase));
                    if (idRule != null)
                    {
                        // The name text is cut from the file contents using the location of the
                        // column_name node.
                        string content = VECodeRuleHelper.GetContent(VERuleExtensions.SetLinkLocationInfo(idRule), contents);
                        // Empty text, or no expressions set up, means the field is neither tested
                        // nor reported.
                        if (!string.IsNullOrEmpty(content) && RegularExpressions != null)
                        {
                            try
                            {
                                // A field must match every expression. The first failure reports
                                // it once and the break ends the loop.
                                foreach (Regex regular in RegularExpressions)
                                {
                                    Match match = regular.Match(content.TrimByQuotes());

                                    if (match != null && !match.Success)
                                    {
                                        // The location comes from the whole field_spec node rather
                                        // than the name alone, so the report covers the full field
                                        // declaration.
                                        VELocationInfo loc = VERuleExtensions.SetLinkLocationInfo(rule);
                                        SearchMatch searchMatch = new SearchMatch(VERuleID, loc, sourceCodeExtractedId);
                                        searchMatch.ReferencedRule = this;
                                        failResults.Add(searchMatch);
                                        break;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Matching errors are traced with the method name and swallowed,
                                // so one bad node does not stop the walk.
                                VETraceHelper.WriteException(new Exception("VEPLSQLRule117.CheckRecordfieldsNamingConventionInternal()", ex));
                            }
                        }
                    }
                }
            }

            // All children are searched, including those of a field that was just reported.
            foreach (var c in rule.Children)
            {
                CheckRecordfieldsNamingConventionInternal(contents, c, failResults, sourceCodeExtractedId);
            }
        }

        protected override Type GetParameterType()
        {
            // Names the parameter type, which matches the object created in the default
            // constructor and the cast in Process.
            return typeof(VEPLSQLRule117Parameters);
        }
    }

    /// <summary>
    /// Serializable object containing the parameters of the rule VEPLSQLRule117
    /// </summary>
    [ProtoContract]
    [Serializable]
    public class VEPLSQLRule117Parameters : IVERuleRegexParameters
    {
        public VEPLSQLRule117Parameters()
        {
            // Trace: City matches with the optional group capturing ity. LastName_ fails because
            // the group cannot end on the underscore. Last_Name passes with one underscore in the
            // middle, while Last__Name fails because only one underscore is allowed.
            RegexPattern = @"^[a-zA-Z]([a-zA-Z0-9]*[_]?[a-zA-Z0-9]*[a-zA-Z0-9])?$";
            IsIgnoreCase = true;
        }

        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("RegexPattern")]
        [VERLocalizedDescription("RegexPattern")]
        [ProtoMember(1)]
        public string RegexPattern { get; set; }

        /// <summary>
        /// IsRequired forces protobuf-net to write this flag even when false, so a stored false
        /// survives the constructor setting it to true.
        /// </summary>
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("IsIgnoreCase")]
        [VERLocalizedDescription("IsIgnoreCase")]
        [ProtoMember(2, IsRequired = true)]
        public bool IsIgnoreCase { get; set; }
    }
}
