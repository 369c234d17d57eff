/*
 * Flags every identifier node in a PL/SQL parse tree whose text is DBMS_XMLGEN. A depth-first walk
 * from the root, skipped when the root has no children, reads the source text of each
 * id_expression or id_expression_with_SQL_Reserved_Keywords node. It adds a SearchMatch at that
 * node when the text equals the package name ignoring case, so declarations using the package's
 * types are caught as well as calls. The Doc_ methods set package-based XML generation against a
 * query built from SQL/XML functions.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// PLSQL Rule 212: Deprecated or desupported package DBMS_XMLGEN should not be used
    /// </summary>
    public class VEPLSQLRULE212 : VECodeRule
    {
        /// <summary>
        /// Compared with Equals against the whole identifier text, so names that only contain
        /// DBMS_XMLGEN are not reported.
        /// </summary>
        public const string DBMS_XMLGEN = "DBMS_XMLGEN";
        public override string Description
        {
            get { return "Deprecated or desupported package DBMS_XMLGEN should not be used"; }
        }

        /// <summary>
        /// Maintainability, major impact, PL/SQL, active, with a technical-debt value of 3 assigned
        /// after the chained constructor.
        /// </summary>
        public VEPLSQLRULE212() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
        {
            TechDebt = 3;
        }

        public VEPLSQLRULE212(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        { }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> result = base.Doc_GetNonCompliantCode();
            // Two example blocks separated by a slash and blank lines. The first turns a query
            // into XML, the second works on an XML document through a context. Flagged lines carry
            // a red inline HTML note.
            result.Add(""
                + "DECLARE" + VEConstants.CRLF
                + "  ctx  DBMS_XMLGEN.ctxType; " + @"<span style=""color:#FF0000"";><b>--Non compliant code</b></span>" + VEConstants.CRLF
                + "  xml  CLOB;" + VEConstants.CRLF
                + "BEGIN" + VEConstants.CRLF
                + "  ctx := DBMS_XMLGEN.newContext('SELECT empno, ename FROM emp'); " + @"<span style=""color:#FF0000"";><b>--Non compliant code</b></span>" + VEConstants.CRLF
                + "  xml := DBMS_XMLGEN.getXML(ctx);   " + @"<span style=""color:#FF0000"";><b>--Non compliant code</b></span>" + VEConstants.CRLF
                + "  DBMS_XMLGEN.closeContext(ctx);    " + @"<span style=""color:#FF0000"";><b>--Non compliant code</b></span>" + VEConstants.CRLF
                + "  DBMS_OUTPUT.put_line(xml);" + VEConstants.CRLF
                + "END;" + VEConstants.CRLF
                + "/" + VEConstants.CRLF + VEConstants.CRLF + VEConstants.CRLF + VEConstants.CRLF
                + "DECLARE" + VEConstants.CRLF
                + "  ctx     DBMS_XMLGEN.ctxType;       " + VEConstants.CRLF
                + "  rowsnum NUMBER;" + VEConstants.CRLF
                + "  xmlDoc  CLOB :=" + VEConstants.CRLF
                + "    '<ROWSET><ROW><EMPNO>7788</EMPNO><ENAME>SCOTT</ENAME><SAL>1000</SAL></ROW></ROWSET>';" + VEConstants.CRLF
                + "BEGIN" + VEConstants.CRLF
                + "  ctx     := DBMS_XMLGEN.newContext('EMP');       " + @"<span style=""color:#FF0000"";><b>--Non compliant code</b></span>" + VEConstants.CRLF
                + "  rowsnum := DBMS_XMLGEN.insertXML(ctx, xmlDoc);       " + @"<span style=""color:#FF0000"";><b>--Non compliant code</b></span>" + VEConstants.CRLF
                + "  DBMS_XMLGEN.closeContext(ctx);       " + @"<span style=""color:#FF0000"";><b>--Non compliant code</b></span>" + VEConstants.CRLF
                + "END;");
            return result;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> result = base.Doc_GetCompliantCode();
            // Produces a ROWSET/ROW document in one query using XMLELEMENT, XMLAGG, XMLROOT and
            // XMLSERIALIZE, so no package identifier is involved.
            result.Add(""
                + "SELECT XMLSERIALIZE(" + VEConstants.CRLF
                + "         DOCUMENT" + VEConstants.CRLF
                + "           XMLROOT(" + VEConstants.CRLF
                + "             XMLELEMENT(\"ROWSET\"," + VEConstants.CRLF
                + "               XMLAGG(" + VEConstants.CRLF
                + "                 XMLELEMENT(\"ROW\"," + VEConstants.CRLF
                + "                   XMLELEMENT(\"EMPNO\", empno)," + VEConstants.CRLF
                + "                   XMLELEMENT(\"ENAME\", ename))))" + VEConstants.CRLF
                + "             VERSION '1.0') AS CLOB)" + VEConstants.CRLF
                + "  AS emp_xml" + VEConstants.CRLF
                + "FROM   emp;     " + @"<span style=""color:#008000;"";><b>--Compliant code</b></span>");
            return result;
        }

        public override void Process(VERuleData data)
        {
            FindDBMS_XMLGENUsed(data);
        }

        private void FindDBMS_XMLGENUsed(VERuleData data)
        {
            // With no children under the root there is nothing to walk.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            FindDBMS_XMLGENUsedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Recursive depth-first check. A node is reported purely on its own text, so
        /// DBMS_XMLGEN.newContext and DBMS_XMLGEN.ctxType each give one match, located at the
        /// package name.
        /// </summary>
        private void FindDBMS_XMLGENUsedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("id_expression", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                || string.Equals("id_expression_with_SQL_Reserved_Keywords", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                VELocationInfo locationInfo = rule.SetLinkLocationInfo();

                string currentContent = VECodeRuleHelper.GetContent(locationInfo, contents);
                // An empty or null text is rejected before the case-insensitive comparison.
                if (!string.IsNullOrEmpty(currentContent)
                    && currentContent.Equals(DBMS_XMLGEN, StringComparison.InvariantCultureIgnoreCase)
                )
                {
                    SearchMatch searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId);
                    searchMatch.ReferencedRule = this;
                    failResults.Add(searchMatch);
                }
            }

            // Recursion continues below a matching node as well, so no part of the tree is
            // skipped.
            foreach (RuleSet item in rule.Children)
            {
                FindDBMS_XMLGENUsedInternal(contents, item, failResults, sourceCodeExtractedId);
            }
        }
    }
}
