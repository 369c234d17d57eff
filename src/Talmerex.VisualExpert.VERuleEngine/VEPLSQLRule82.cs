/*
 * Reports each PL/SQL loop whose own body reaches an EXIT through an IF, the pattern EXIT WHEN is
 * meant to replace. Process walks the whole parsed tree from data.ASTBuilder.Root. At each
 * loop_statement it searches that loop's seq_of_statements for an if_statement with an
 * exit_statement below it, and the search stops at nested loop_statement nodes. The outer walk
 * still visits those nested loops, so each loop is judged only on its own body. A failing loop
 * adds one SearchMatch to data.FailResults, and the Doc methods only supply HTML-marked sample
 * code for the rule's documentation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Flags a loop whose statement sequence contains an IF statement that has an EXIT beneath
    /// it, outside nested loops.
    /// </summary>
    public class VEPLSQLRule82 : VECodeRule
    {
        public const string When_key = "when_key";

        public override string Description => "EXIT WHEN should be used rather than IF ... THEN EXIT; END IF";

        public VEPLSQLRule82() : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {
            TechDebt = 2;
        }

        public VEPLSQLRule82(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode() 
        {
            List<string> lsString = base.Doc_GetNonCompliantCode(); 
            lsString.Add("DECLARE errorLog_ EXCEPTION; \r\nBEGIN\r\n\tFOR i IN 1 .. CUSTOMER_TABLE.COUNT  <span style=\"color:#FF0000\";><b>--Non compliant code (EXIT is used within loop)</b></span>\r\n\t\tLOOP\r\n            IF CUSTOMER_TABLE(i).Id > 25 THEN \r\n\t\t\t\tEXIT;\r\n\t\t\tELSIF CUSTOMER_TABLE(i) IS NOT NULL THEN\r\n\t\t\t\tDBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );\r\n\t\t\tEND IF;\r\n\t\tEND LOOP;\r\nEXCEPTION\r\n  WHEN ERRORS THEN\r\n\tRETURN;\r\nEND CUSTOMER_TABLE_ITERATION;");
            return lsString; 
        }

        public override List<string> Doc_GetCompliantCode() 
        {
            List<string> lsString = base.Doc_GetCompliantCode();
            lsString.Add("DECLARE errorLog_ EXCEPTION; \r\nBEGIN\r\n\tFOR i IN 1 .. CUSTOMER_TABLE.COUNT  <span style=\"color:#008000;\";><b>--Compliant code (EXIT When is used within loop)</b></span>\r\n\t\tLOOP\r\n\t\t\tEXIT WHEN CUSTOMER_TABLE(i).Id > 25; \r\n\t\t\t\t\r\n\t\t\tIF CUSTOMER_TABLE(i) IS NOT NULL THEN\r\n\t\t\t\tDBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );\r\n\t\t\tEND IF;\r\n\t\tEND LOOP;\r\nEXCEPTION\r\n  WHEN ERRORS THEN\r\n\tRETURN;\r\nEND CUSTOMER_TABLE_ITERATION;");
            return lsString; 
        } 

        public override void Process(VERuleData data)
        {
            FindIFTHENEXITINLoop(data);
        }

        /// <summary>
        /// Returns at once when the root has no children, so an empty parse adds no results;
        /// otherwise the walk starts at the root.
        /// </summary>
        private void FindIFTHENEXITINLoop(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindIFTHENEXITINLoopInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Visits every node depth first. The loop check runs before the recursion and never stops
        /// it, so a loop nested inside a flagged loop is still checked and can be flagged on its
        /// own.
        /// </summary>
        private void FindIFTHENEXITINLoopInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals(rule.RuleName, "loop_statement", StringComparison.OrdinalIgnoreCase))
            {
                bool isValidLoopStatement = CheckLoopStatement(contents, rule);
                if (isValidLoopStatement == false)
                {
                    // The match is placed at the loop node, not at the IF or the EXIT, using the
                    // location SetLinkLocationInfo returns.
                    VELocationInfo iLocalLlocationInfo = rule.SetLinkLocationInfo();
                    SearchMatch iResSearchMatch = new SearchMatch(base.VERuleID, iLocalLlocationInfo, sourceCodeExtractedId);
                    iResSearchMatch.ReferencedRule = this;
                    failResults.Add(iResSearchMatch);
                }
            }

            foreach (RuleSet iLocalRule in rule.Children)
            {
                FindIFTHENEXITINLoopInternal(contents, iLocalRule, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// A loop with no seq_of_statements child passes. Only the first such child is examined.
        /// </summary>
        private bool CheckLoopStatement(string contents, RuleSet loopStatement)
        {
            // In the non-compliant sample, the sequence leads to an IF whose THEN branch holds
            // EXIT, so the FOR loop is reported. In the compliant sample, EXIT WHEN sits directly
            // in the sequence and not under any IF, so the loop passes.
            bool iResb = true;

            RuleSet? iSeqOfStatementRule = loopStatement.Children.FirstOrDefault(c => string.Equals(c.RuleName, "seq_of_statements", StringComparison.OrdinalIgnoreCase));
            if (iSeqOfStatementRule != null)
            {
                iResb = IsValidLoopStatement(contents, iSeqOfStatementRule);
            }

            return iResb;
        }

        /// <summary>
        /// Returns false once any if_statement in the subtree, outside nested loops, contains an
        /// exit_statement; the search stops at the first failure.
        /// </summary>
        private bool IsValidLoopStatement(string contents, RuleSet rule)
        {
            bool iResb = true;

            // An if_statement with no children is treated as valid and is not searched; otherwise
            // the whole IF subtree decides the result.
            if (string.Equals(rule.RuleName, "if_statement", StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                iResb = IsValidExitStatement(contents, rule);
            }
            else if (!string.Equals(rule.RuleName, "loop_statement", StringComparison.OrdinalIgnoreCase))
            {
                // Reached for nodes other than if_statement and loop_statement. A nested loop
                // falls through with true because the outer walk checks it separately. Any other
                // node passes only when all of its children pass.
                foreach (RuleSet iLocalRule in rule.Children)
                {
                    iResb = IsValidLoopStatement(contents, iLocalRule);
                    if (iResb == false)
                    {
                        break;
                    }
                }
            }

            return iResb;
        }

        /// <summary>
        /// Searches the subtree outside nested loops, so an EXIT anywhere under the IF counts,
        /// including an EXIT in its ELSIF or ELSE branch or an EXIT WHEN written inside the IF.
        /// </summary>
        private bool IsValidExitStatement(string contents, RuleSet rule)
        {
            bool iResb = true;

            // An exit_statement ends the search with false. A nested loop_statement under the IF
            // returns true, so an EXIT that leaves an inner loop does not count against the outer
            // one.
            if (string.Equals(rule.RuleName, "exit_statement", StringComparison.OrdinalIgnoreCase))
            {
                iResb = false;
            }
            else if (!string.Equals(rule.RuleName, "loop_statement", StringComparison.OrdinalIgnoreCase))
            {
                foreach (RuleSet iLocalRule in rule.Children)
                {
                    iResb = IsValidExitStatement(contents, iLocalRule);
                    if (iResb == false)
                    {
                        break;
                    }
                }
            }

            return iResb;
        }
    }
}
