/*
 * Flags PL/SQL conditions that negate a cursor%FOUND check. Process walks the parsed tree from the
 * root. At each condition node, a depth-first search of that node's subtree reports the condition
 * when a percent_found_key node follows a not_key node in visiting order. The rule has no
 * parameters, no regular expressions and no state kept between calls.
 */
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule115 : VECodeRule
    {
        //ids
        public const string Percent_found_key = "percent_found_key";

        public override string Description
        {
            get { return "cursor%NOTFOUND should be used instead of NOT cursor%FOUND"; }
        }

        public VEPLSQLRule115()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor,
                   VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
        {
            TechDebt = 1;
        }

        public VEPLSQLRule115(VERuleType cateotry,
            VERuleImpactLevel impactLevel,
            VELanguage veLanguage,
            bool active,
            VEMatchType matchType = VEMatchType.Text,
            bool isIgnoreCase = true,
            List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> docString = base.Doc_GetNonCompliantCode();

            // The marked line is reported because the condition's subtree contains NOT before the
            // %FOUND attribute.
            docString.Add(
@"DECLARE
CURSOR cur_dept (departmentId INTEGER) RETURN departments%ROWTYPE IS  -- Define cur_dept,
    SELECT * FROM departments              -- repeating return type
    WHERE department_id = departmentId;	
	
BEGIN
  OPEN cur_dept;
  FETCH cur_dept INTO temp1;
  IF NOT cur_dept%FOUND THEN  <span style=""color:#FF0000"";><b>--Non compliant code (Cursor is using ""NOT cursor%FOUND"" instead of ""cursor%NOTFOUND"" )</b></span>
    DBMS_OUTPUT.PUT_LINE('Not Found !!');
  ELSE
    DBMS_OUTPUT.PUT_LINE('Department Found: ' || temp1);
  END IF;
  CLOSE cur_dept;
END;");
            return docString;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> docString = base.Doc_GetCompliantCode();

            docString.Add(
@"DECLARE
CURSOR cur_dept (departmentId INTEGER) RETURN departments%ROWTYPE IS  -- Define cur_dept,
    SELECT * FROM departments              -- repeating return type
    WHERE department_id = departmentId;
	
BEGIN
  OPEN cur_dept;
  FETCH cur_dept INTO temp1;
  IF cur_dept%NOTFOUND THEN  <span style=""color:#008000;"";><b>--Compliant code (Cursor is using ""cursor%NOTFOUND"" )</b></span>
    DBMS_OUTPUT.PUT_LINE('Not Found !!');
  ELSE
    DBMS_OUTPUT.PUT_LINE('Department Found: ' || temp1);
  END IF;
  CLOSE cur_dept;
END;");
            return docString;
        }

        /// <summary>
        /// The actual processing.
        /// </summary>
        /// <param name="data"></param>
        public override void Process(VERuleData data)
        {
            // No one-time setup is needed here, so every call simply searches the tree of the
            // given data.
            FindNotCursorPercentFOUNDUsed(data);
        }


        /// <summary>
        /// search for Not cursor%FOUND in code and if it is then store position of that.
        /// </summary>
        /// <param name="data">ASTBuilder Object of parsed rule data </param> 
        private void FindNotCursorPercentFOUNDUsed(VERuleData data)
        {
            // An empty tree yields no results.
            if (data.ASTBuilder.Root.Children.Count == 0) return;

            FindNotCursorPercentFOUNDUsedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// search for Not cursor%FOUND in code and if it is then store position of that.
        /// </summary>
        /// <param name="contents">file contents being parsed</param>
        /// <param name="rule">Root rule to start search</param> 
        /// <param name="failResults">Fail results</param>
        private void FindNotCursorPercentFOUNDUsedInternal(string contents,
            RuleSet rule,
            List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only condition nodes are evaluated. Every node, whether a condition or not, is still
            // descended into below.
            if (string.Equals("condition", rule.RuleName,
                              StringComparison.OrdinalIgnoreCase))
            {
                // The flag starts false for each condition, so a NOT seen in one condition never
                // affects another.
                bool is_Not_Key = false;
                // A condition is reported at its own location when the subtree search returns
                // false.
                if (!IsValidCondition(rule, ref is_Not_Key))
                {
                    VELocationInfo loc = VERuleExtensions.SetLinkLocationInfo(rule);
                    SearchMatch match = new SearchMatch(VERuleID, loc, sourceCodeExtractedId);
                    match.ReferencedRule = this;
                    failResults.Add(match);
                }
            }

            // Nested condition nodes are also visited and evaluated on their own. A NOT with
            // %FOUND inside a nested condition can therefore be reported for both the outer and
            // the inner condition node.
            foreach (var c in rule.Children)
            {
                FindNotCursorPercentFOUNDUsedInternal(contents, c, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// The flag is passed by reference, so once a not_key node is seen it stays set for every
        /// node visited afterwards, in any branch of the same condition. Example: not_key at one
        /// child and percent_found_key deeper in a later child gives false.
        /// </summary>
        private bool IsValidCondition(RuleSet rule, ref bool is_Not_Key)
        {
            if (string.Equals("not_key", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                is_Not_Key = true;
            }
            else if (is_Not_Key && string.Equals(Percent_found_key, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // A percent_found_key found before any not_key leaves the flag false and does not
                // fail.
                return false;
            }

            foreach (var c in rule.Children)
            {
                bool result = IsValidCondition(c, ref is_Not_Key);

                if (!result)
                {
                    // The first false from any child ends the search at once and is passed up
                    // unchanged.
                    return result;
                }
            }

            // Reached when no percent_found_key followed a not_key anywhere in this subtree.
            return true;
        }
    }
}
