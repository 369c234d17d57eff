/*
 * Flags each PL/SQL EXECUTE IMMEDIATE statement in the parsed syntax tree that has no exception
 * handler in any enclosing block. Process walks the tree depth-first from the root. For every node
 * named execute_immediate_statement, it climbs the parent chain looking for a node named body that
 * has an exception_clause child. A statement with no such ancestor is appended to the run's
 * FailResults as a SearchMatch tagged with this rule. The two Doc_ methods only supply HTML-marked
 * example snippets and take no part in the check.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule38 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "Blocks containing EXECUTE IMMEDIATE should trap all exceptions";
            }
        }

        public VEPLSQLRule38() : this(VERuleType.Bug, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
        {
            TechDebt = 5;
        }

        public VEPLSQLRule38(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Extends the base list with one snippet whose EXECUTE IMMEDIATE block has no EXCEPTION
        /// section; the inline span colours the flagged line red when the text is shown as HTML.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetNonCompliantCode();
            codeExamples.Add(@"BEGIN
  SELECT COLUMN_NAME INTO v_column FROM USER_TAB_COLS 
    WHERE TABLE_NAME = 'CUSTOMER' AND COLUMN_NAME = Cust_column;
  sql_stmt := 'UPDATE CUSTOMER SET AreaCode = :1 WHERE ' 
               || v_column || ' = :2';
  EXECUTE IMMEDIATE sql_stmt USING areaCode, column_value;  <span style=""color:#FF0000"";><b>--Non compliant code (Blocks containing EXECUTE IMMEDIATE is not trapping all the exceptions)</b></span>
  IF SQL%ROWCOUNT > 0 THEN
    DBMS_OUTPUT.PUT_LINE('Area code have been updated for: ' || Cust_column 
                        || ' = ' || column_value);
  END IF;
END update_cust_areacode;");

        return codeExamples;
        }
        /// <summary>
        /// Same snippet as the non-compliant example plus an EXCEPTION section, which is the shape
        /// IsValidEXECUTEIMMEDIATE accepts.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetCompliantCode();
            codeExamples.Add(@"BEGIN
  SELECT COLUMN_NAME INTO v_column FROM USER_TAB_COLS 
    WHERE TABLE_NAME = 'CUSTOMER' AND COLUMN_NAME = Cust_column;
  sql_stmt := 'UPDATE CUSTOMER SET AreaCode = :1 WHERE ' 
               || v_column || ' = :2';
  EXECUTE IMMEDIATE sql_stmt USING areaCode, column_value;  <span style=""color:#008000;"";><b>--Compliant code (Blocks containing EXECUTE IMMEDIATE is trapping all the exceptions)</b></span>
  IF SQL%ROWCOUNT > 0 THEN
    DBMS_OUTPUT.PUT_LINE('Area code have been updated for: ' || Cust_column 
                        || ' = ' || column_value);
  END IF;
  EXCEPTION
  WHEN NO_DATA_FOUND THEN
    DBMS_OUTPUT.PUT_LINE ('Invalid Column: ' || Cust_column);
END update_cust_areacode;");

        return codeExamples;
        }

        public override void Process(VERuleData data)
        {
            FindEXECUTEIMMEDIATEWithoutExceptions(data);
        }
        private void FindEXECUTEIMMEDIATEWithoutExceptions(VERuleData data)
        {
            // An empty tree has nothing to check, so no results are added.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            FindEXECUTEIMMEDIATEWithoutExceptionsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }
        private void FindEXECUTEIMMEDIATEWithoutExceptionsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Node names are compared case-insensitively here and in the parent search, so the
            // grammar's rule names only need to match these literals apart from letter case.
            if (string.Equals("execute_immediate_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (!IsValidEXECUTEIMMEDIATE(rule))
                {
                    // The reported location is that of the whole statement node.
                    var locationInfo = rule.SetLinkLocationInfo();
                    var result = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId);
                    result.ReferencedRule = this;
                    failResults.Add(result);
                }

            }
            // Recursion also continues beneath a matched statement, so any nested statement is
            // checked on its own.
            foreach (RuleSet childRule in rule.Children)
            {
                FindEXECUTEIMMEDIATEWithoutExceptionsInternal(contents, childRule, failResults, sourceCodeExtractedId);
            }
        }
        /// <summary>
        /// Returns true as soon as any ancestor named body has an exception_clause child. The
        /// search does not stop at the nearest body, so a handler in an outer block also satisfies
        /// an inner statement. Reaching a node with no Parent without finding one returns false.
        /// Which exceptions the clause handles is not examined, so a lone WHEN NO_DATA_FOUND
        /// handler counts as trapping.
        /// </summary>
        private bool IsValidEXECUTEIMMEDIATE(RuleSet rule)
        {
            var result = false;
            var parentRule = rule.Parent;
            while (parentRule != null)
            {
                if (string.Equals("body", parentRule.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    if (parentRule.Children.Count > 0)
                    {
                        if (parentRule.Children.Any(c => string.Equals(c.RuleName, "exception_clause", StringComparison.OrdinalIgnoreCase)))
                        {
                            result = true;
                            break;
                        }
                    }
                }
                parentRule = parentRule.Parent;
            }
            return result;
        }
    }
}
