using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// FORALL statements should use the SAVE EXCEPTIONS clause
    /// </summary>
    public class VEPLSQLRule18 : VECodeRule
    {
        /// <summary>
        /// Gets the rule description.
        /// </summary>
        public override string Description
        {
            get
            {
                return "FORALL statements should use the SAVE EXCEPTIONS clause";
            }
        }

        public VEPLSQLRule18() : this(VERuleType.Bug, VERuleImpactLevel.Information, VELanguage.Pl_Sql, true) { RemediationCost = 1; }

        public VEPLSQLRule18(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns) { }

        /// <summary>
        /// Non compliant code to show in the Rules Repository.
        /// </summary>
        /// <returns>A text that represents a non compliant code.</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> textList = base.Doc_GetNonCompliantCode();

            textList.Add(@"BEGIN
  FORALL j IN CUSTOMER_TABLE.FIRST..CUSTOMER_TABLE.LAST    <span style=""color:#FF0000;"";><b>--Non compliant code (FORALL statements does not used SAVE EXCEPTIONS clause)</b></span>
    UPDATE CUSTOMERS SET minimunExpense = 1800
    WHERE 100 < CUSTOMER_TABLE(j);
 
EXCEPTION
  WHEN OTHERS THEN
    error_message := SQLERRORMSG;
    DBMS_OUTPUT.PUT_LINE (error_message);
 
    COMMIT;  
    RAISE;
END;");
        return textList;
        }

        /// <summary>
        /// Compliant code to show in the Rules Repository.
        /// </summary>
        /// <returns>A text that represents a compliant code.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> textList = base.Doc_GetCompliantCode();

            textList.Add(@"BEGIN
  FORALL j IN CUSTOMER_TABLE.FIRST..CUSTOMER_TABLE.LAST SAVE EXCEPTIONS  <span style=""color:#008000;"";><b>--Compliant code (FORALL statements used SAVE EXCEPTIONS clause)</b></span>
    UPDATE CUSTOMERS SET minimunExpense = 1800
    WHERE 100 < CUSTOMER_TABLE(j);
 
EXCEPTION
  WHEN OTHERS THEN
    error_message := SQLERRORMSG;
    DBMS_OUTPUT.PUT_LINE (error_message);
 
    COMMIT;  
    RAISE;
END;");
            return textList;
        }

        /// <summary>
        /// The entry function that starts the check engine.
        /// </summary>
        /// <param name="data">The instance contains all parameters the function needs.</param>
        public override void Process(VERuleData data)
        {
            FindFORALLWithoutSAVEEXCEPTIONS(data);
        }

        /// <summary>
        /// Searches for FORALL statements that dont use SAVE EXCEPTIONS in the sourcecode.
        /// </summary>
        /// <param name="data">VERuleData object that contains the source code and fail results.</param>
        private void FindFORALLWithoutSAVEEXCEPTIONS(VERuleData data)
        {
            // An empty tree means nothing was parsed, so there is nothing to check.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindFORALLWithoutSAVEEXCEPTIONSInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Recursively finds FORALL statements that dont use SAVE EXCEPTIONS using the rule AST.
        /// </summary>
        /// <param name="contents">The source code.</param>
        /// <param name="rule">The rule to start the find from.</param>
        /// <param name="failResults">The collection to add the found FORALL statements.</param>
        /// <param name="sourceCodeExtractedId">The ID of the source.</param>
        private void FindFORALLWithoutSAVEEXCEPTIONSInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // A FORALL statement is reported when neither keyword node of the SAVE EXCEPTIONS
            // clause is among its direct children.
            if (string.Equals("forall_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) && !IsFORALLClause(rule))
            {
                VELocationInfo location = rule.SetLinkLocationInfo();
                SearchMatch searchMatch = new SearchMatch(this.VERuleID, location, sourceCodeExtractedId, FindMatch.Items);
                searchMatch.ReferencedRule = this;
                failResults.Add(searchMatch);
            }

            // Children are walked after the current node so nested FORALL statements are also
            // checked.
            foreach (RuleSet child in rule.Children)
            {
                FindFORALLWithoutSAVEEXCEPTIONSInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Checks if the forall statement contains SAVE EXCEPTIONS key.
        /// </summary>
        /// <param name="rule">The forall statement rule to check.</param>
        /// <returns>True if valid SAVE EXCEPTIONS exists, otherwise false.</returns>
        private bool IsFORALLClause(RuleSet rule)
        {
            bool isForallClause = true;
            bool foundSaveKey = false;
            bool foundExceptionsKey = false;

            // Only direct children are searched for the keyword nodes, not deeper descendants.
            foreach (RuleSet child in rule.Children)
            {
                if(string.Equals(@"save_key", child.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    foundSaveKey = true;
                }
                else if (string.Equals(@"exceptions_key", child.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    foundExceptionsKey = true;
                }
            }

            // The statement fails only when both keywords are missing; finding either keyword
            // alone counts as valid.
            if(!foundSaveKey && !foundExceptionsKey)
            {
                isForallClause = false;
            }

            return isForallClause;
        }
    }
}
