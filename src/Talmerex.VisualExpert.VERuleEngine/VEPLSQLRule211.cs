/*
 * Flags every identifier node in a PL/SQL parse tree whose text is DBMS_XMLSTORE, whatever role it
 * plays. Process starts a depth-first walk unless the root has no children. The walk reads the
 * text of each id_expression or id_expression_with_SQL_Reserved_Keywords node from the source and
 * adds a SearchMatch at that node when it equals the package name, ignoring case. The Doc_ methods
 * contrast use of the package with a single INSERT over XMLTABLE.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// PLSQL Rule 211: Deprecated or desupported package DBMS_XMLSTORE should not be used
    /// </summary>
    public class VEPLSQLRule211 : VECodeRule
    {
        /// <summary>
        /// Compared with Equals against the whole text of an identifier node, so a longer name that
        /// merely contains it does not match.
        /// </summary>
        public const string DBMS_XMLSTORE = "DBMS_XMLSTORE";
        public override string Description
        {
            get { return "Deprecated or desupported package DBMS_XMLSTORE should not be used"; }
        }

        /// <summary>
        /// Maintainability, major impact, PL/SQL, active. The technical-debt value 3 is set after
        /// the chained constructor runs.
        /// </summary>
        public VEPLSQLRule211() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
        {
            TechDebt = 3;
        }

        public VEPLSQLRule211(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        { }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> result = base.Doc_GetNonCompliantCode();
            // The type declaration is marked as well as the calls, because the walk flags the
            // package name wherever it appears as an identifier.
            result.Add(""
                + "DECLARE" + VEConstants.CRLF
                + "  ctx     DBMS_XMLSTORE.ctxType;       " + @"<span style=""color:#FF0000"";><b>--Non compliant code</b></span>" + VEConstants.CRLF
                + "  rowsnum NUMBER;" + VEConstants.CRLF
                + "  xmlDoc  CLOB :=" + VEConstants.CRLF
                + "    '<ROWSET><ROW><EMPNO>7788</EMPNO><ENAME>SCOTT</ENAME><SAL>1000</SAL></ROW></ROWSET>';" + VEConstants.CRLF
                + "BEGIN" + VEConstants.CRLF
                + "  ctx     := DBMS_XMLSTORE.newContext('EMP');       " + @"<span style=""color:#FF0000"";><b>--Non compliant code</b></span>" + VEConstants.CRLF
                + "  rowsnum := DBMS_XMLSTORE.insertXML(ctx, xmlDoc);       " + @"<span style=""color:#FF0000"";><b>--Non compliant code</b></span>" + VEConstants.CRLF
                + "  DBMS_XMLSTORE.closeContext(ctx);       " + @"<span style=""color:#FF0000"";><b>--Non compliant code</b></span>" + VEConstants.CRLF
                + "END;");
            return result;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> result = base.Doc_GetCompliantCode();
            // Loads the same row with one INSERT ... SELECT over XMLTABLE, so no DBMS_XMLSTORE
            // identifier appears.
            result.Add(""
                + "INSERT INTO emp (empno, ename, sal)" + VEConstants.CRLF
                + "SELECT x.empno, x.ename, x.sal" + VEConstants.CRLF
                + "FROM   XMLTABLE(" + VEConstants.CRLF
                + "         '/ROWSET/ROW'" + VEConstants.CRLF
                + "         PASSING XMLTYPE(" + VEConstants.CRLF
                + "           '<ROWSET><ROW><EMPNO>7788</EMPNO><ENAME>SCOTT</ENAME><SAL>1000</SAL></ROW></ROWSET>')" + VEConstants.CRLF
                + "         COLUMNS" + VEConstants.CRLF
                + "           empno NUMBER       PATH 'EMPNO'," + VEConstants.CRLF
                + "           ename VARCHAR2(20) PATH 'ENAME'," + VEConstants.CRLF
                + "           sal   NUMBER       PATH 'SAL'" + VEConstants.CRLF
                + "       ) x;    " + @"<span style=""color:#008000;"";><b>--Compliant code</b></span>");
            return result;
        }

        public override void Process(VERuleData data)
        {
            FindDBMS_XMLSTOREUsed(data);
        }

        private void FindDBMS_XMLSTOREUsed(VERuleData data)
        {
            // An empty root means nothing was parsed, so no search is made.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            FindDBMS_XMLSTOREUsedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Fires on the package identifier alone, with no check on what follows. A declaration such
        /// as ctx DBMS_XMLSTORE.ctxType and each call therefore yield one match apiece.
        /// </summary>
        private void FindDBMS_XMLSTOREUsedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("id_expression", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                || string.Equals("id_expression_with_SQL_Reserved_Keywords", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                VELocationInfo locationInfo = rule.SetLinkLocationInfo();

                string currentContent = VECodeRuleHelper.GetContent(locationInfo, contents);
                // Nodes with null or empty text are skipped before the comparison.
                if (!string.IsNullOrEmpty(currentContent)
                    && currentContent.Equals(DBMS_XMLSTORE, StringComparison.InvariantCultureIgnoreCase)
                )
                {
                    SearchMatch searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId);
                    searchMatch.ReferencedRule = this;
                    failResults.Add(searchMatch);
                }
            }

            // Children are always visited, including those of a node that has just matched.
            foreach (RuleSet item in rule.Children)
            {
                FindDBMS_XMLSTOREUsedInternal(contents, item, failResults, sourceCodeExtractedId);
            }
        }
    }
}
