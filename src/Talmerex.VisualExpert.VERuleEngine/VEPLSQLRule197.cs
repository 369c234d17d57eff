/*
 * Reports every identifier in a PL/SQL parse tree whose text is exactly DBMS_XMLSAVE, ignoring
 * case. Process hands the tree root, the file text and the file id to a recursive walk. That walk
 * inspects identifier nodes, reads their source text, and adds a SearchMatch for each hit to the
 * shared fail results. The two documentation methods append an HTML-marked sample of flagged code
 * and of preferred code to the base lists.
 */
using System.Collections.Generic;

using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule197 : VECodeRule
    {
        public override string Description => "Deprecated or desupported package DBMS_XMLSAVE should not be used";

        /// <summary>
        /// Compared with the whole identifier text, so longer names that merely contain it are not
        /// reported.
        /// </summary>
        public const string DBMS_XMLSAVE = "DBMS_XMLSAVE";

        public VEPLSQLRule197()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            TechDebt = 3;
        }

        public VEPLSQLRule197(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
            List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType,
            isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();
            // The string holds the whole sample as one block with CRLF line breaks, and an HTML
            // span marks each flagged line.
            nonCompliantCode.Add("DECLARE\r\n  ctx     DBMS_XMLSAVE.ctxType;       <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>\r\n  rowsnum NUMBER;\r\n  xmlDoc  CLOB :=\r\n    '<ROWSET><ROW><EMPNO>7788</EMPNO><ENAME>SCOTT</ENAME><SAL>1000</SAL></ROW></ROWSET>';\r\nBEGIN\r\n  ctx     := DBMS_XMLSAVE.newContext('EMP');       <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>\r\n  rowsnum := DBMS_XMLSAVE.insertXML(ctx, xmlDoc);       <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>\r\n  DBMS_XMLSAVE.closeContext(ctx);       <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>\r\nEND;");
            return nonCompliantCode;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();
            compliantCode.Add("INSERT INTO emp (empno, ename, sal)\r\nSELECT x.empno, x.ename, x.sal\r\nFROM   XMLTABLE(\r\n         '/ROWSET/ROW'\r\n         PASSING XMLTYPE(\r\n           '<ROWSET><ROW><EMPNO>7788</EMPNO><ENAME>SCOTT</ENAME><SAL>1000</SAL></ROW></ROWSET>')\r\n         COLUMNS\r\n           empno NUMBER       PATH 'EMPNO',\r\n           ename VARCHAR2(20) PATH 'ENAME',\r\n           sal   NUMBER       PATH 'SAL'\r\n       ) x;    <span style=\"color:#008000;\";><b>--Compliant code</b></span>");
            return compliantCode;
        }

        public override void Process(VERuleData data)
        {
            FindDBMSXMLSAVEUsed(data);
        }

        private void FindDBMSXMLSAVEUsed(VERuleData data)
        {
            // A root with no children leaves nothing to search, so the walk is skipped.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindDBMSXMLSAVEUsedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindDBMSXMLSAVEUsedInternal(string contents, RuleSet rule, List<SearchMatch> failResults,
            int sourceCodeExtractedId)
        {
            // Both identifier node names are accepted, so the package name is tested whichever of
            // the two rules produced the node.
            if (string.Equals("id_expression", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) ||
                string.Equals("id_expression_with_SQL_Reserved_Keywords", rule.RuleName,
                    System.StringComparison.OrdinalIgnoreCase))
            {
                VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                string content = VECodeRuleHelper.GetContent(locationInfo, contents, true);
                // Null or empty text is ruled out first. Then, for example, dbms_xmlsave or
                // DbMs_XmlSave match, while DBMS_XMLSAVE_V2 does not.
                if (!string.IsNullOrEmpty(content) &&
                    content.Equals(DBMS_XMLSAVE, System.StringComparison.InvariantCultureIgnoreCase))
                {
                    SearchMatch searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId);
                    searchMatch.ReferencedRule = this;
                    failResults.Add(searchMatch);
                }
            }

            // The walk always descends into children, even below a matched node, so every
            // identifier in the tree is visited.
            foreach (RuleSet child in rule.Children)
            {
                FindDBMSXMLSAVEUsedInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
    }
}
