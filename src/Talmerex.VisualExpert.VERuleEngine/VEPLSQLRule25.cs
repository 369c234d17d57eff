/*
 * Flags PL/SQL loops that contain a COMMIT anywhere beneath them in the parsed syntax tree.
 * Process walks every node from the root. At each loop_statement node, isCommitStatmentFound
 * searches the loop's whole subtree, and the loop node becomes the match location. Because the
 * walk keeps descending after a hit, a COMMIT inside nested loops yields one match per enclosing
 * loop.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// VEPLSQLRule25
    /// </summary>
    public class VEPLSQLRule25 : VECodeRule
    {

        public override string Description
        {
            get { return "COMMIT should not be used inside a loop"; }
        }
        public VEPLSQLRule25() :
            this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
        {
            this.RemediationCost = 2;
        }
        public VEPLSQLRule25(VERuleType cateotry, VERuleImpactLevel impactLevel,
                          VELanguage veLanguage, Boolean active,
                          VEMatchType matchType = VEMatchType.Text,
                          Boolean isIgnoreCase = true,
                          List<string> regexPatterns = null) :
            base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> docGetNonCompliantCode = base.Doc_GetNonCompliantCode();
            // The example is appended to the base class examples; the span markup highlights the
            // COMMIT inside the loop body.
            docGetNonCompliantCode.Add(@"BEGIN
  FOR i IN 1 .. CUSTOMER_TABLE.COUNT
  LOOP
		IF CUSTOMER_TABLE(i) IS NOT NULL THEN
			DBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );
		ELSE
			DBMS_OUTPUT.PUT( i || ' IS NULL' );
		END IF;
		
		COMMIT; <span style=""color:#FF0000"";><b>--Non compliant code (COMMIT is used inside loop)</b></span>
  END LOOP;
END;");
            return docGetNonCompliantCode;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> docGetNonCompliantCode = base.Doc_GetCompliantCode();
            docGetNonCompliantCode.Add(@"BEGIN
  FOR i IN 1 .. CUSTOMER_TABLE.COUNT
  LOOP
		IF CUSTOMER_TABLE(i) IS NOT NULL THEN
			DBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );
		ELSE
			DBMS_OUTPUT.PUT( i || ' IS NULL' );
		END IF;
		
  END LOOP;

    COMMIT;     <span style=""color:#008000;"";><b>--Compliant code (COMMIT is used outside loop)</b></span>

END;");
            return docGetNonCompliantCode;
        }
        public override void Process(VERuleData data)
        {
            this.FindCommitInsideLoop(data);
        }

        private void FindCommitInsideLoop(VERuleData data)
        {
            // An empty root yields no matches.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindCommitInsideLoopInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindCommitInsideLoopInternal(RuleSet rule,
                                                  List<SearchMatch> failResults,
                                                  Int32 sourceCodeExtractedId)
        {
            // The subtree search also enters nested blocks, loops and branches. For example, FOR i
            // LOOP FOR j LOOP COMMIT; END LOOP; END LOOP; flags the outer loop here, and the inner
            // loop when the walk reaches it.
            if (String.Equals(rule.RuleName, "loop_statement", StringComparison.OrdinalIgnoreCase)
                && this.isCommitStatmentFound(rule))
            {
                var linkLocationInfo = rule.SetLinkLocationInfo();
                var match = new SearchMatch(this.VERuleID, linkLocationInfo, sourceCodeExtractedId, FindMatch.Items);
                match.ReferencedRule = this;
                failResults.Add(match);
            }

            // Runs whether or not the current node matched, which is what gives each enclosing
            // loop its own match.
            foreach (RuleSet item in rule.Children)
            {
                this.FindCommitInsideLoopInternal(item, failResults, sourceCodeExtractedId);
            } 
        }
        /// <summary>
        /// Depth-first search that returns true at the first commit_statement found, including rule
        /// itself, and false only after the whole subtree has been searched.
        /// </summary>
        private Boolean isCommitStatmentFound(RuleSet rule)
        {
            if(String.Equals("commit_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            foreach (var item in rule.Children)
            {
                var commitFound = this.isCommitStatmentFound(item);
                if (commitFound)
                {
                    return commitFound;
                }
            }
            return false;
        }
    }
}
