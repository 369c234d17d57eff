/*
 * Reports each loop whose body contains a GOTO statement at any depth. Process walks the whole
 * parsed tree. At each loop_statement it takes the seq_of_statements child and searches it for a
 * goto_statement node, without stopping at nested loops. Each failing loop adds one SearchMatch at
 * the loop node to data.FailResults. The Doc methods supply an HTML-marked prime-number sample
 * that jumps out of a FOR loop and one that prints inside the loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule85 : VECodeRule
    {
        public override string Description => "GOTO should not be used within loops";

        public VEPLSQLRule85() : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {
            TechDebt = 5;
        }

        public VEPLSQLRule85(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode() 
        {
            List<string> lsString = base.Doc_GetNonCompliantCode(); lsString.Add("DECLARE\r\n  num  VARCHAR2(50);\r\n  counter  PLS_INTEGER := 81;\r\nBEGIN\r\n  FOR i in 2..ROUND(SQRT(counter)) LOOP\r\n    IF counter MOD i = 0 THEN\r\n      num := ' is not a prime number';\r\n      GOTO print_now; <span style=\"color:#FF0000\";><b>--Non compliant code (GOTO statement used in the loop)</b></span>\r\n    END IF;\r\n  END LOOP;\r\n\r\n  num := ' is a prime number';\r\n \r\n  &lt;&lt;print_now&gt;&gt;\r\n  DBMS_OUTPUT.PUT_LINE(TO_CHAR(counter) || num);\r\nEND;");
            return lsString; 
        }

        public override List<string> Doc_GetCompliantCode() 
        {
            List<string> lsString = base.Doc_GetCompliantCode();
            lsString.Add("DECLARE\r\n  num  VARCHAR2(50);\r\n  counter  PLS_INTEGER := 81;\r\nBEGIN\r\n  FOR i in 2..ROUND(SQRT(counter)) LOOP  <span style=\"color:#008000;\";><b>--Compliant code (GOTO statement is not used in the loop)</b></span>\r\n    IF counter MOD i = 0 THEN\r\n        num := ' is not a prime number';\r\n        DBMS_OUTPUT.PUT_LINE(TO_CHAR(counter) || num);\r\n    ELSE\r\n        num := ' is a prime number';\r\n        DBMS_OUTPUT.PUT_LINE(TO_CHAR(counter) || num);\r\n    END IF;\r\n  END LOOP;\r\n\r\nEND;");
            return lsString; 
        } 

        public override void Process(VERuleData data)
        {
            FindGotoInLoop(data);
        }

        private void FindGotoInLoop(VERuleData data)
        {
            // An empty root returns without adding results.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindGotoInLoopInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Visits every node depth first and keeps descending after a loop is flagged, so nested
        /// loops are checked as well.
        /// </summary>
        private void FindGotoInLoopInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals(rule.RuleName, "loop_statement", StringComparison.OrdinalIgnoreCase))
            {
                // In the non-compliant sample, GOTO print_now sits in an IF inside the FOR loop's
                // statements, so the search reaches it and the FOR loop is reported.
                bool isValidLoopStatement = CheckLoopStatement(contents, rule);
                if (isValidLoopStatement == false)
                {
                    VELocationInfo iLocalLlocationInfo = rule.SetLinkLocationInfo();
                    SearchMatch iResSearchMatch = new SearchMatch(base.VERuleID, iLocalLlocationInfo, sourceCodeExtractedId);
                    iResSearchMatch.ReferencedRule = this;
                    failResults.Add(iResSearchMatch);
                }
            }

            foreach (RuleSet iLocalRule in rule.Children)
            {
                FindGotoInLoopInternal(contents, iLocalRule, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// A loop without a seq_of_statements child passes; only the first such child is searched.
        /// </summary>
        private bool CheckLoopStatement(string contents, RuleSet loopStatement)
        {
            bool iResb = true;

            RuleSet? iSeqOfStatementRule = loopStatement.Children.FirstOrDefault(c => string.Equals(c.RuleName, "seq_of_statements", StringComparison.OrdinalIgnoreCase));
            if (iSeqOfStatementRule != null)
            {
                iResb = IsValidExitStatement(contents, iSeqOfStatementRule);
            }

            return iResb;
        }

        /// <summary>
        /// Returns false at the first goto_statement in the subtree and true when there is none.
        /// Siblings after a failure are not searched.
        /// </summary>
        private bool IsValidExitStatement(string contents, RuleSet rule)
        {
            bool iResb = true;

            if (string.Equals(rule.RuleName, "goto_statement", StringComparison.OrdinalIgnoreCase))
            {
                iResb = false;
            }
            else
            {
                // Descends into nested loop_statement nodes too, so a GOTO in an inner loop fails
                // both the inner loop and every loop around it, giving one match per loop.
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
