/*
 * Reports PL/SQL functions and procedures whose declarations list more parameters than
 * MAXIMUMPARAMETERS. Process walks the parsed syntax tree depth-first from its root. Standalone
 * function and procedure specs or bodies are measured by their direct "parameter" children, and
 * routines declared inside object types by their direct "type_elements_parameter" children. Each
 * routine over the limit adds one SearchMatch, located at the routine's node, to the shared
 * FailResults list. The two documentation methods append HTML-annotated samples to the base lists,
 * and the current limit is written into the failing sample's text.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule105 : VECodeRule
    {
        /// <summary>
        /// Exclusive limit on the parameter count: a routine fails only when its count is strictly
        /// greater. With the default of 10, a routine with 10 parameters passes and one with 11
        /// fails. The parameterised constructor leaves this at 0 unless a caller sets it, and then
        /// any routine with at least one parameter is reported.
        /// </summary>
        public int MAXIMUMPARAMETERS { get; set; }

        #region Description
        public override string Description
        {
            get
            {
                return "Functions and procedures should not have too many parameters";
            }
        }
        #endregion

        #region Constructors
        public VEPLSQLRule105() : this(VERuleType.Metric, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true) 
        {
            MAXIMUMPARAMETERS = 10;
            TechDebt = 10;
        }

        public VEPLSQLRule105(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns) { }
        #endregion

        #region Documentation

        #region GetNonCompliantCode
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();
            // {0} is replaced by MAXIMUMPARAMETERS. The sample declares 12 parameters, so it
            // exceeds the default limit of 10.
            nonCompliantCode.Add(string.Format(@"function GetCompleteCustomerDetails(FirstName in nvarchar2, <span style=""color:#FF0000"";><b>--Non compliant code (Function with more the default {0} number of parameters)</b></span>
LastName in nvarchar2,
ADDRESS1 in nvarchar2,
ADDRESS2 in nvarchar2,
Area in nvarchar2,
City in nvarchar2,
State in nvarchar2,
Country in nvarchar2,
Landmark in nvarchar2,
Pincode in nvarchar2,
ContactNumber in nvarchar2,
Email in nvarchar2) return nvarchar2 
IS
BEGIN
	RETURN CONCAT(FirstName , LastName , ADDRESS1 , ADDRESS2 , Area , City , State , Country , Landmark , Pincode ,ContactNumber , Email);
	
END GetCompleteCustomerDetails", MAXIMUMPARAMETERS));
            return nonCompliantCode;
        }
        #endregion

        #region GetCompliantCode
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();
            compliantCode.Add(string.Format(@"
CREATE OR REPLACE TYPE EMP_T AS OBJECT
(
	    FirstName  VARCHAR2(30),
        LastName  VARCHAR2(30),
	    ADDRESS1  VARCHAR2(30),
	    ADDRESS2  VARCHAR2(30),
	    Area  VARCHAR2(30),
	    City  VARCHAR2(30),
	    State  VARCHAR2(30),
	    Country  VARCHAR2(30),
	    Landmark  VARCHAR2(30),
	    Pincode  VARCHAR2(30),
	    ContactNumber  VARCHAR2(30),
	    Email  VARCHAR2(30)
);
/

CREATE OR REPLACE TYPE EmpType AS TABLE OF EMP_T;
/

function GetCompleteCustomerDetails(emp_clbk IN EmpType) return VARCHAR2 <span style=""color:#008000;"";><b>--Compliant code</b></span>
IS
cnt pls_integer;
BEGIN

    cnt := emp_clbk.first;

    RETURN CONCAT(emp_clbk(cnt).FirstName, emp_clbk(cnt).LastName);

END GetCompleteCustomerDetails;", MAXIMUMPARAMETERS));

            return compliantCode;
        }
        #endregion

        #endregion

        #region Process
        public override void Process(VERuleData data)
        {
            FindTooManyParameters(data);
        }
        #endregion

        #region FindTooManyParameters
        private void FindTooManyParameters(VERuleData data)
        {
            // A root with no children means nothing was parsed, so no results are added.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            FindTooManyParametersInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindTooManyParametersInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only the routine node's direct children are counted, so parameter nodes sitting
            // deeper in its subtree do not add to the total.
            if (string.Equals("create_function_spec_body", rule.RuleName, StringComparison.OrdinalIgnoreCase) || string.Equals("create_procedure_spec_body", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    // Worked case: 12 "parameter" children against a limit of 10 gives 12 > 10, so
                    // exactly one match is added for this routine, whatever the size of the
                    // excess.
                    if (rule.Children.Where(c => string.Equals("parameter", c.RuleName, StringComparison.OrdinalIgnoreCase)).Count() > MAXIMUMPARAMETERS)
                    {
                        SearchMatch match = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, 0);
                        match.ReferencedRule = this;
                        failResults.Add(match);
                    }
                }
            }
            else if (string.Equals("proc_decl_in_type", rule.RuleName, StringComparison.OrdinalIgnoreCase) || string.Equals("type_procedure_spec", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                     || string.Equals("func_decl_in_type", rule.RuleName, StringComparison.OrdinalIgnoreCase) || string.Equals("type_function_spec", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Routines declared inside object types carry their parameters as
                // "type_elements_parameter" nodes, so those nodes are counted under that name
                // against the same limit.
                if (rule.Children.Count > 0)
                {
                    if (rule.Children.Where(c => string.Equals("type_elements_parameter", c.RuleName, StringComparison.OrdinalIgnoreCase)).Count() > MAXIMUMPARAMETERS)
                    {
                        SearchMatch match = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, 0);
                        match.ReferencedRule = this;
                        failResults.Add(match);
                    }
                }
            }
            // Recursion also continues below a routine that was just checked or reported. Routines
            // nested inside another routine or a type body are therefore checked and reported
            // separately.
            foreach (RuleSet child in rule.Children)
            {
                FindTooManyParametersInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
        #endregion
    }
}
