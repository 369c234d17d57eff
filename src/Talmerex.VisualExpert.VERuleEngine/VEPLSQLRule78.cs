/*
 * Flags PL/SQL calls to DBMS_SQL routines, apart from a few exempt ones, for a rule that
 * recommends EXECUTE IMMEDIATE. Process first checks that the parse tree has content. A recursive
 * walk then visits every node. For each function_call node, the text of its routine_name is tested
 * against the DBMS_SQL. prefix and the exempt names, and each hit becomes a SearchMatch appended
 * to the FailResults list held by the VERuleData. The two Doc_ methods only supply example
 * snippets with HTML markup and play no part in detection.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule78 : VECodeRule
    {
        /// <summary>
        /// The prefix includes the trailing dot, so a bare DBMS_SQL identifier or a name such as
        /// DBMS_SQLX.PARSE does not match.
        /// </summary>
        public const string DBMS_SQL = "DBMS_SQL.";
        /// <summary>
        /// The four names below are exempt: a call whose whole routine name equals one of them,
        /// ignoring case, is never flagged. The test is equality, not prefix, which is why
        /// DBMS_SQL.EXECUTE_AND_FETCH is listed separately from DBMS_SQL.EXECUTE.
        /// </summary>
        public const string DBMS_SQL_OPEN_CURSOR = "DBMS_SQL.OPEN_CURSOR";
        public const string DBMS_SQL_EXECUTE = "DBMS_SQL.EXECUTE";
        public const string DBMS_SQL_FETCH_ROWS = "DBMS_SQL.FETCH_ROWS";
        public const string DBMS_SQL_EXECUTE_AND_FETCH = "DBMS_SQL.EXECUTE_AND_FETCH";

        public override string Description => "EXECUTE IMMEDIATE should be used instead of DBMS_SQL procedure calls";

        /// <summary>
        /// By default this is a maintainability rule at information impact for PL/SQL, active, with
        /// a tech-debt value of 3.
        /// </summary>
        public VEPLSQLRule78()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.Pl_Sql, true)
        {
            this.TechDebt = 3;
        }
        public VEPLSQLRule78(VERuleType cateotry,
          VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
          VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, List<string> regexPatterns = null)
          : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            // Starts from whatever examples the base class returns and appends one. The span
            // markup colours the offending line when the text is shown as HTML.
            var listCode = base.Doc_GetNonCompliantCode();
            listCode.Add($@"CREATE OR REPLACE PROCEDURE DeleteCustomer() " + Environment.NewLine
                        + "IS " + Environment.NewLine
                        + "   cursor_name INTEGER;" + Environment.NewLine
                        + "BEGIN" + Environment.NewLine
                        + "   cursor_name := dbms_sql.open_cursor;" + Environment.NewLine
                        + "   DBMS_SQL.PARSE(cursor_name, 'DELETE FROM CUSTOMERS WHERE isNotActive',DBMS_SQL.NATIVE);   <span style=\"color:#FF0000\";><b>--Non compliant code (DBMS_SQL is used in the procedure calls)</b></span>" + Environment.NewLine
                        + "   DBMS_SQL.CLOSE_CURSOR(cursor_name);" + Environment.NewLine
                        + "END;");
            return listCode;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var listCode = base.Doc_GetCompliantCode();
            listCode.Add($"CREATE OR REPLACE PROCEDURE DeleteCustomer() " + Environment.NewLine
                            + "IS " + Environment.NewLine
                            + "   cursor_name INTEGER;" + Environment.NewLine
                            + "BEGIN" + Environment.NewLine
                            + "    EXECUTE IMMEDIATE 'DELETE FROM CUSTOMERS WHERE isNotActive';    <span style=\"color:#008000;\";><b>--Compliant code (EXECUTE IMMEDIATE is used in the procedure calls)</b></span>" + Environment.NewLine
                            + "END;");
            return listCode;
        }

        public override void Process(VERuleData data)
        {
            this.FindDBMSSQLCall(data);
        }

        private void FindDBMSSQLCall(VERuleData data)
        {
            // A root with no children means nothing was parsed, so the walk is skipped and no
            // matches are added.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            this.FindDBMSSQLCallInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindDBMSSQLCallInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only function_call nodes are tested, but the walk below still descends into their
            // children. A DBMS_SQL call nested inside another call's arguments is therefore
            // reported separately.
            if (string.Equals("function_call", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (IsDBMSSQLFunctionCall(contents, rule))
                {
                    // The match is located at the whole function_call node, not just the routine
                    // name.
                    VELocationInfo locationInfo = rule.SetLinkLocationInfo();

                    var sm = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId);
                    sm.ReferencedRule = this;
                    failResults.Add(sm);
                }
            }

            foreach (RuleSet child in rule.Children)
            {
                this.FindDBMSSQLCallInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        private bool IsDBMSSQLFunctionCall(string contents, RuleSet rule)
        {
            bool isDBMSSQLFunctionCall = false;
            if (rule.Children.Count > 0)
            {
                // Only the first direct routine_name child is read, and a call without one returns
                // false. Example: the text dbms_sql.parse starts with DBMS_SQL. ignoring case and
                // equals none of the exempt names, so it returns true. The text
                // DBMS_SQL.OPEN_CURSOR returns false.
                RuleSet routineNameChild = rule.Children.FirstOrDefault(c => string.Equals("routine_name", c.RuleName, StringComparison.OrdinalIgnoreCase));
                if (routineNameChild != null)
                {
                    string routineName = routineNameChild.GetContent(contents);
                    if (!string.IsNullOrEmpty(routineName))
                    {
                        if (routineName.StartsWith(DBMS_SQL, StringComparison.OrdinalIgnoreCase)
                            && !string.Equals(DBMS_SQL_OPEN_CURSOR, routineName, StringComparison.OrdinalIgnoreCase)
                            && !string.Equals(DBMS_SQL_EXECUTE, routineName, StringComparison.OrdinalIgnoreCase)
                            && !string.Equals(DBMS_SQL_FETCH_ROWS, routineName, StringComparison.OrdinalIgnoreCase)
                            && !string.Equals(DBMS_SQL_EXECUTE_AND_FETCH, routineName, StringComparison.OrdinalIgnoreCase))
                        {
                            isDBMSSQLFunctionCall = true;
                        }
                    }
                }
            }

            return isDBMSSQLFunctionCall;
        }
    }
}
