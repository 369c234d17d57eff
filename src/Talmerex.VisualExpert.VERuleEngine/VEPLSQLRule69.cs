/*
 * Reports function parameters declared OUT or IN OUT. The depth-first walk handles two node
 * shapes. For a create_function_spec_body it checks the direct parameter children. For a
 * func_decl_in_type or type_function_spec it checks each type_elements_parameter child, through
 * that child's first child when that first child is a parameter. IsValidParameter decides each
 * case from the first child of every argument_type child. Each offending parameter is reported at
 * the parameter node itself, so one function can yield several matches.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule69 : VECodeRule
    {
        /// <summary>
        /// Node name of the IN OUT keyword, compared ignoring case. out_key is compared inline in
        /// IsValidParameter.
        /// </summary>
        public const string Inout_key = "inout_key";

        public override string Description
        {
            get { return "FUNCTIONS should not have OUT parameters"; }
        }

        /// <summary>
        /// Default setup: maintainability, major impact, PL/SQL and active. TechDebt is set to 2
        /// after the chained constructor returns.
        /// </summary>
        public VEPLSQLRule69() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true) 
        {
            TechDebt = 2;
        }

        public VEPLSQLRule69(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, 
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> content = base.Doc_GetNonCompliantCode();

            // Every OUT parameter line carries its own marker. This matches the walk, which
            // reports once per offending parameter rather than once per function.
            content.Add(@"function GetCompleteCustomerDetails(customerId In INTEGER,
FirstName out nvarchar2,            <span style=""color:#FF0000"";><b>--Non compliant code (Out parameters)</b></span>
LastName out nvarchar2,             <span style=""color:#FF0000"";><b>--Non compliant code (Out parameters)</b></span>
Area out nvarchar2,                 <span style=""color:#FF0000"";><b>--Non compliant code (Out parameters)</b></span>
City out nvarchar2)return nvarchar2 <span style=""color:#FF0000"";><b>--Non compliant code (Out parameters)</b></span>
IS
BEGIN
	Select FIRSTNAME, LASTNAME, AREA, CITY Into FirstName, LastName, Area, City FROM CUSTOMERS;
	RETURN(CONCAT(CONCAT(ADDRESS1,ADDRESS2),CONCAT(Area,City))); 
END GetCompleteCustomerDetails;");

            return content;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> content = base.Doc_GetCompliantCode();
            
            content.Add(@"CREATE TYPE CUSTOMER_T AS OBJECT
( FirstName VARCHAR2(50),
  LastName VARCHAR2(50),
  Area VARCHAR2(100),
  City VARCHAR2(100));

function GetCompleteCustomerDetails(customerId In INTEGER) <span style=""color:#008000;"";><b>--Compliant code </b></span>
return CUSTOMER_T 
Is
BEGIN
	Select FIRSTNAME, LASTNAME, AREA, CITY Into CUSTOMER_T.FirstName, CUSTOMER_T.LastName, CUSTOMER_T.Area, CUSTOMER_T.City FROM CUSTOMERS Where Id = customerId;
	RETURN CUSTOMER_T; 
END GetCompleteCustomerDetails;");

            return content;
        }

        public override void Process(VERuleData data)
        {
            FindFUNCTIONSWithOutParameters(data);
        }

        private void FindFUNCTIONSWithOutParameters(VERuleData data)
        {
            // An empty root yields no matches, so the walk is skipped.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            FindFUNCTIONSWithOutParametersInternal(data.Contents , data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }
        
        private void FindFUNCTIONSWithOutParametersInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only direct children named parameter are checked in this branch. A parameter node
            // elsewhere is checked only when its own parent has one of the shapes handled here.
            if (string.Equals("create_function_spec_body", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                var parameters = rule.Children.Where(c=> string.Equals(c.RuleName, "parameter", StringComparison.OrdinalIgnoreCase)).ToList();

                if (parameters != null)
                {
                    foreach (var parameter in parameters)
                    {
                        if (!IsValidParameter(parameter))
                        {
                            VELocationInfo locationInfo = parameter.SetLinkLocationInfo();
                
                            var searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
                            searchMatch.ReferencedRule = this;
                            failResults.Add(searchMatch);
                        }   
                    }
                }
            }
            else if (string.Equals("func_decl_in_type", rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                string.Equals("type_function_spec", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                var parameters = rule.Children.Where(c=> string.Equals(c.RuleName, "type_elements_parameter", StringComparison.OrdinalIgnoreCase)).ToList();

                if (parameters != null)
                {
                    foreach (var parameter in parameters)
                    {
                        // The wrapper is checked only when it has children and its first child is
                        // a parameter. The match is placed on that inner parameter, not on the
                        // wrapper.
                        if (parameter.Children.Count > 0 && string.Equals("parameter", parameter.Children[0].RuleName, StringComparison.OrdinalIgnoreCase) && !IsValidParameter(parameter.Children[0]))
                        {
                            VELocationInfo locationInfo = parameter.Children[0].SetLinkLocationInfo();
                
                            var searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
                            searchMatch.ReferencedRule = this;
                            failResults.Add(searchMatch);
                        } 
                    }
                }
            }

            // Children are walked after the checks, so function specs at any depth are found.
            foreach (RuleSet child in rule.Children)
            {
                FindFUNCTIONSWithOutParametersInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Returns true when the parameter has no children, or when none of its argument_type
        /// children starts with out_key or inout_key. Only the first child of each argument_type is
        /// looked at, so the keyword must lead that node to count. Example: an argument_type whose
        /// first child is out_key gives false. An argument_type whose first child is anything else
        /// gives true.
        /// </summary>
        private bool IsValidParameter(RuleSet parameter)
        {
            bool valid = true;

            if (parameter.Children.Count == 0)
                return valid;

            // There is no early exit. Every child is scanned, and the result can only flip from
            // true to false.
            foreach(var child in parameter.Children)
            {
                if (string.Equals("argument_type", child.RuleName, StringComparison.OrdinalIgnoreCase) && child.Children.Count > 0)
                {
                    if (string.Equals("out_key", child.Children[0].RuleName, StringComparison.OrdinalIgnoreCase) 
                        || string.Equals(Inout_key, child.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        valid = false;
                    }
                }
            }

            return valid;
        }
    }
}
