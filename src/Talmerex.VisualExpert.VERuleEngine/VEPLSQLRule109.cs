/*
 * Reports PL/SQL loops that contain an EXIT statement. Process walks the parsed tree depth-first.
 * At each loop_statement node, CheckLoopStatement takes the loop's first seq_of_statements child
 * and IsValidStatement searches that subtree for any exit_statement node. A loop is valid when it
 * has no such child or when no EXIT is found. Each invalid loop adds one SearchMatch, located at
 * the loop, to FailResults.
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
    public class VEPLSQLRule109 : VECodeRule
    {
        #region Description
        public override string Description
        {
            get
            {
                return "Loop conditions should be preferred over unnecessary EXIT statements";
            }
        }
        #endregion

        #region Constructors
        public VEPLSQLRule109() : this(VERuleType.Metric, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true) 
        {
            TechDebt = 5;
        }

        public VEPLSQLRule109(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns) { }
        #endregion

        #region Documentation

        #region GetNonCompliantCode
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();
            nonCompliantCode.Add(@"DECLARE errorLog_ EXCEPTION; 
BEGIN
	FOR i IN 1 .. CUSTOMER_TABLE.COUNT  <span style=""color:#FF0000"";><b>--Non compliant code (EXIT is used within loop)</b></span>
		LOOP
			IF CUSTOMER_TABLE(i) IS NOT NULL THEN
				DBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );
			ELSIF CUSTOMER_TABLE(i).Id > 25 THEN 
				EXIT;
			END IF;
		END LOOP;
EXCEPTION
  WHEN ERRORS THEN
	RETURN;
END CUSTOMER_TABLE_ITERATION;");
            return nonCompliantCode;
        }
        #endregion

        #region GetCompliantCode
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();
            compliantCode.Add(@"DECLARE errorLog_ EXCEPTION; 
i PLS_INTEGER;
BEGIN
	 i := 1;
     WHILE i <= CUSTOMER_TABLE.COUNT AND CUSTOMER_TABLE(i).Id <= 25 LOOP <span style=""color:#008000;"";><b>--Compliant code</b></span>
			IF CUSTOMER_TABLE(i) IS NOT NULL THEN
				DBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );
			END IF;
		END LOOP;
EXCEPTION
  WHEN ERRORS THEN
	RETURN;
END CUSTOMER_TABLE_ITERATION;");
            return compliantCode;
        }
        #endregion

        #endregion

        #region Process
        public override void Process(VERuleData data)
        {
            FindExitInLoop(data);
        }
        #endregion

        #region FindExitInLoop
        private void FindExitInLoop(VERuleData data)
        {
            // A root with no children means nothing was parsed, so no matches are added.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            FindExitInLoopInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindExitInLoopInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // The walk goes on into the children of a reported loop. An EXIT inside an inner loop
            // therefore reports the inner loop and also every enclosing loop whose statements
            // contain it.
            if (string.Equals("loop_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) && !CheckLoopStatement(contents, rule))
            {
                VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                SearchMatch match = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, 0);
                match.ReferencedRule = this;
                failResults.Add(match);
            }

            foreach (RuleSet child in rule.Children)
            {
                FindExitInLoopInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Returns true, meaning no finding, for a loop without a seq_of_statements child; only the
        /// first such child is searched.
        /// </summary>
        private bool CheckLoopStatement(string contents, RuleSet loopStatement)
        {
            bool valid = true;
            var seqOfStatement = loopStatement.Children.FirstOrDefault(c => string.Equals("seq_of_statements", c.RuleName, StringComparison.OrdinalIgnoreCase));
            if (seqOfStatement != null)
            {
                valid = IsValidStatement(contents, seqOfStatement);
            }

            return valid;
        }

        /// <summary>
        /// Depth-first search that returns false at the first exit_statement found anywhere below
        /// the node, including inside IF and ELSIF branches. In the failing sample, the EXIT under
        /// the ELSIF makes the FOR loop fail. Returns true when the subtree holds no
        /// exit_statement.
        /// </summary>
        private bool IsValidStatement(string contents, RuleSet rule)
        {
            if (string.Equals("exit_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            // Stops at the first child that returns false, so the rest of the subtree is not
            // searched once an EXIT has been found.
            foreach (RuleSet child in rule.Children)
            {
                bool valid = IsValidStatement(contents, child);
                if (!valid)
                {
                    return valid;
                }
            }

            return true;
        }
        #endregion
    }
}
