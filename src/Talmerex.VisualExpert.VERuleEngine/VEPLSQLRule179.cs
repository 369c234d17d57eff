using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Parameter IN mode should be specified explicitly
    /// </summary>
    public class VEPLSQLRule179 : VECodeRule
    {
        /// <summary>
        /// Gets the rule description.
        /// </summary>
        public override string Description
        {
            get
            {
                return "Parameter IN mode should be specified explicitly";
            }
        }

        public VEPLSQLRule179() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql , true) { TechDebt = 2; }

        public VEPLSQLRule179(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns) { }

        /// <summary>
        /// Non compliant code to show in the Rules Repository.
        /// </summary>
        /// <returns>A text that represents a non compliant code.</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> textList = base.Doc_GetNonCompliantCode();

            textList.Add(@"function GetCompleteCustomerDetails(customerId INTEGER)       <span style=""color:#FF0000"";><b>--Non compliant code (Parameter IN mode is not specified)</b></span>
		return CUSTOMER_T 
		Is
		BEGIN
			Select FIRSTNAME, LASTNAME, AREA, CITY Into CUSTOMER_T.FirstName, CUSTOMER_T.LastName, CUSTOMER_T.Area, CUSTOMER_T.City FROM CUSTOMERS Where Id = customerId;
			RETURN CUSTOMER_T; 
	END GetCompleteCustomerDetails;");
        return textList;
        }

        /// <summary>
        /// Compliant code to show in the Rules Repository.
        /// </summary>
        /// <returns>A text that represents a compliant code.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> textList = base.Doc_GetCompliantCode();

            textList.Add(@"function GetCompleteCustomerDetails(customerId In INTEGER)     <span style=""color:#008000;"";><b>--Compliant code (Parameter IN mode specified)</b></span>
		return CUSTOMER_T 
		Is
		BEGIN
			Select FIRSTNAME, LASTNAME, AREA, CITY Into CUSTOMER_T.FirstName, CUSTOMER_T.LastName, CUSTOMER_T.Area, CUSTOMER_T.City FROM CUSTOMERS Where Id = customerId;
			RETURN CUSTOMER_T; 
	END GetCompleteCustomerDetails;");
            return textList;
        }

        /// <summary>
        /// The entry function that starts the check engine.
        /// </summary>
        /// <param name="data">The instance contains all parameters the function needs.</param>
        public override void Process(VERuleData data)
        {
            FunctionAndProcedureParametersNamingConvention(data);
        }

        /// <summary>
        /// Searches for any function or procedure parameter that dont have a IN keyword in the parameter.
        /// </summary>
        /// <param name="data">VERuleData object that contains the source code and fail results.</param>
        private void FunctionAndProcedureParametersNamingConvention(VERuleData data)
        {
            // An empty tree means nothing was parsed, so there is nothing to check.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FunctionAndProcedureParametersNamingConventionInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Recursively finds the function or procedure parameters that dont have a IN keyword in the parameter using the rule AST.
        /// </summary>
        /// <param name="contents">The source code.</param>
        /// <param name="rule">The rule to start the find from.</param>
        /// <param name="failResults">The collection to add the found function or procedure parameters that dont have a IN keyword in the parameter.</param>
        /// <param name="sourceCodeExtractedId">The ID of the source.</param>
        private void FunctionAndProcedureParametersNamingConventionInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Every parameter node without a mode is reported, whichever routine it belongs to.
            if (string.Equals(@"parameter", rule.RuleName, StringComparison.OrdinalIgnoreCase) && !IsValidParameter(rule))
            {
                SearchMatch searchMatch = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                searchMatch.ReferencedRule = this;
                failResults.Add(searchMatch);
            }

            // Children are walked after the current node so parameters of nested routines are
            // reached.
            foreach (RuleSet child in rule.Children)
            {
                FunctionAndProcedureParametersNamingConventionInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Checks if the parameter rule has a non-empty argument type (mode) part.
        /// </summary>
        /// <param name="parameter">The parameter rule to check.</param>
        /// <returns>True if the parameter has an explicit mode, otherwise false.</returns>
        private bool IsValidParameter(RuleSet parameter)
        {
            bool validParameter = false;

            // A parameter with no children counts as lacking a mode and is reported.
            if(parameter.Children.Count == 0)
            {
                return validParameter;
            }

            foreach (RuleSet child in parameter.Children)
            {
                // Any non-empty mode part counts as valid, so OUT or IN OUT pass as well as IN;
                // only a missing mode is reported.
                if (string.Equals(@"argument_type", child.RuleName, StringComparison.OrdinalIgnoreCase)
                    && child.Children.Count > 0)
                {
                    validParameter = true;
                }
            }

            return validParameter;
        }
    }
}
