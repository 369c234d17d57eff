/*
 * Reports loop_statement nodes in the PL/SQL parse tree whose closing END, LOOP keyword and
 * trailing label are not all on one line. Process walks the tree recursively. In each loop it
 * reads the child tokens after end_key, tracks their line numbers and widens the reported span to
 * cover them. It then adds a SearchMatch to data.FailResults when those lines differ.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// 
    /// Key: PlSQLRule09
    /// Category: bug
    /// Description: END LOOP should be followed by a semicolon
    /// </summary>
    public class VEPLSQLRule9 : VECodeRule
    {
        /// <summary>
        /// Rule name of the LOOP keyword node, compared case-insensitively with each child's
        /// RuleName.
        /// </summary>
        public const string Loop_key = "loop_key";
        public override string Description
        {
            get { return "END LOOP should be followed by a semicolon"; }
        }

        /// <summary>
        /// Active PL/SQL bug rule of major impact with a remediation cost of 1.
        /// </summary>
        public VEPLSQLRule9()
            : this(VERuleType.Bug, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true, VEMatchType.Regex)
        {
            this.RemediationCost = 1;
        }

        public VEPLSQLRule9(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        /// <summary>
        /// Appends a sample whose END LOOP lacks the semicolon, followed by a red HTML marker; the
        /// verbatim string keeps the tabs and line breaks as written.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeList = base.Doc_GetNonCompliantCode();
            codeList.Add(
                @"BEGIN
	FOR i IN 1 .. CUSTOMER_TABLE.COUNT
	   LOOP
			IF CUSTOMER_TABLE(i) IS NOT NULL THEN
				DBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );
			ELSE
				DBMS_OUTPUT.PUT( i || ' IS NULL' );
			END IF;
		END LOOP            <span style=""color:#FF0000"";><b>--Non compliant code (Loop ends without semicolon)</b></span>
	COMMIT;
END;");
            return codeList;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeList = base.Doc_GetCompliantCode();
            codeList.Add(
                @"BEGIN
	FOR i IN 1 .. CUSTOMER_TABLE.COUNT
	   LOOP
			IF CUSTOMER_TABLE(i) IS NOT NULL THEN
				DBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );
			ELSE
				DBMS_OUTPUT.PUT( i || ' IS NULL' );
			END IF;
		END LOOP;       <span style=""color:#008000;"";><b>--Compliant code (Loop ends with semicolon)</b></span>
	COMMIT;
END;");
            return codeList;
        }
        public override void Process(VERuleData data)
        {
            this.FindEndLoopWithoutSemicolon(data);
        }

        #region inner implementation

        private void FindEndLoopWithoutSemicolon(VERuleData data)
        {
            // An empty tree yields no matches.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            this.FindEndLoopWithoutSemicolonInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        } 

        /// <summary>
        /// Pre-order recursion: a loop is checked before its children, so nested loops are each
        /// checked on their own as well.
        /// </summary>
        private void FindEndLoopWithoutSemicolonInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("loop_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                // The span starts as the whole loop and is replaced by the END token's span once
                // end_key is seen.
                VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                // The three line fields start at 0, so a LOOP token missing between END and the
                // label leaves 0 in the comparison.
                bool isFindEndToken = false;
                bool check = false;
                int endTokenLine = 0;
                int loopTokenLine = 0;
                int labelTokenLine = 0;
                foreach (RuleSet child in rule.Children)
                {
                    if (string.Equals("end_key", child.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        isFindEndToken = true;
                        locationInfo = child.SetLinkLocationInfo();
                        endTokenLine = locationInfo.LineNumber;
                    }
                    else if (isFindEndToken && string.Equals(Loop_key, child.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        VELocationInfo loopLocation = child.SetLinkLocationInfo();
                        locationInfo.EndIndex = loopLocation.EndIndex;
                        loopTokenLine = loopLocation.LineNumber;
                    }
                    else if (isFindEndToken && string.Equals("label_name", child.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        VELocationInfo labelLocation = child.SetLinkLocationInfo();
                        labelTokenLine = labelLocation.LineNumber;
                        locationInfo.EndIndex = labelLocation.EndIndex;

                        if (endTokenLine != loopTokenLine || loopTokenLine != labelTokenLine || labelTokenLine != endTokenLine)
                        {
                            check = true;
                            break;
                        }
                    }
                }

                // One match per failing loop, at the END token's location as extended above.
                if (check)
                {
                    SearchMatch match = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
                    match.ReferencedRule = this;
                    failResults.Add(match);
                }
            }

            foreach (RuleSet child in rule.Children)
            {
                FindEndLoopWithoutSemicolonInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
        #endregion
    }
}
