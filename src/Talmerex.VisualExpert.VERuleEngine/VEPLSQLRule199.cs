/*
 * Reports calls to DBMS_LOCK.SLEEP in a PL/SQL parse tree. Process starts a recursive walk from
 * the tree root unless the root is empty. At each function_call node, a helper reads the text of
 * the first child. If that child is a routine_name whose text equals DBMS_LOCK.SLEEP, ignoring
 * case, a SearchMatch covering the call is added to the fail results. The documentation samples
 * contrast the call with DBMS_SESSION.SLEEP.
 */
using System;
using System.Collections.Generic;

using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule199 : VECodeRule
    {
        public override string Description => "Deprecated procedure DBMS_LOCK.SLEEP should not be used";

        /// <summary>
        /// Includes the package prefix, so a bare SLEEP call or a routine named only DBMS_LOCK does
        /// not match.
        /// </summary>
        public const string DBMS_LOCK_SLEEP = "DBMS_LOCK.SLEEP";

        public VEPLSQLRule199()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            TechDebt = 3;
        }

        public VEPLSQLRule199(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
            List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType,
            isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();
            nonCompliantCode.Add("BEGIN\r\n    -- Pause execution for 5 seconds\r\n    DBMS_LOCK.SLEEP(5);       <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>\r\n    DBMS_OUTPUT.PUT_LINE('Resumed after 5 seconds.');\r\nEND;\r\n/");
            return nonCompliantCode;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();
            compliantCode.Add("BEGIN\r\n    -- Pause execution for 5 seconds using DBMS_SESSION\r\n    DBMS_SESSION.SLEEP(5);    <span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n    DBMS_OUTPUT.PUT_LINE('Resumed after 5 seconds.');\r\nEND;\r\n/");
            return compliantCode;
        }

        public override void Process(VERuleData data)
        {
            FindDBMSLOCKSLEEPUsed(data);
        }

        private void FindDBMSLOCKSLEEPUsed(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindDBMSLOCKSLEEPUsedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindDBMSLOCKSLEEPUsedInternal(string contents, RuleSet rule, List<SearchMatch> failResults,
            int sourceCodeExtractedId)
        {
            // The node-name test runs first, so the helper reads text only for function calls.
            if (string.Equals("function_call", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) &&
                IsDBMSLOCKSLEEPFunctionCall(contents, rule))
            {
                // The location is taken from the function_call node rather than from its
                // routine_name child.
                VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                SearchMatch searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId);
                searchMatch.ReferencedRule = this;
                failResults.Add(searchMatch);
            }

            // Children are searched after the node itself, so calls nested below a matched call
            // are still found.
            foreach (RuleSet child in rule.Children)
            {
                FindDBMSLOCKSLEEPUsedInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Returns true only when the call's first child is a routine_name whose text is
        /// DBMS_LOCK.SLEEP. For example, dbms_lock.sleep matches, while DBMS_SESSION.SLEEP or a
        /// call with no children returns false.
        /// </summary>
        private bool IsDBMSLOCKSLEEPFunctionCall(string contents, RuleSet rule)
        {
            bool result = false;
            if (rule.Children.Count > 0 && string.Equals("routine_name", rule.Children[0].RuleName,
                System.StringComparison.OrdinalIgnoreCase))
            {
                string content = VECodeRuleHelper.GetContent(rule.Children[0], contents, true);
                if (!string.IsNullOrEmpty(content) &&
                    string.Equals(DBMS_LOCK_SLEEP, content, System.StringComparison.OrdinalIgnoreCase))
                {
                    result = true;
                }
            }

            return result;
        }
    }
}
