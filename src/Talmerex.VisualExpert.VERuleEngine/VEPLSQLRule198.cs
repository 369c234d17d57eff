/*
 * Reports every identifier in a PL/SQL parse tree whose text equals DBMS_XMLQUERY, case ignored.
 * Process calls FindDBMSXMLSAVEUsed, which skips empty trees and starts a recursive walk from the
 * root with the file contents and file id. The walk reads the text of each identifier node and
 * adds a SearchMatch to the fail results on every hit. The documentation methods append one
 * HTML-marked sample each to the base lists of flagged and preferred code.
 */
using System;
using System.Collections.Generic;

using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule198 : VECodeRule
    {
        public override string Description => "Deprecated or desupported package DBMS_XMLQUERY should not be used";

        /// <summary>
        /// Matched against the full identifier text, not as a substring.
        /// </summary>
        public const string DBMS_XMLQUERY = "DBMS_XMLQUERY";

        public VEPLSQLRule198()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            TechDebt = 3;
        }

        public VEPLSQLRule198(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
            List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType,
            isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();
            // The flagged sample marks each line that names the package with a red span. The
            // preferred sample builds the XML with SQL/XML functions in a single query instead.
            nonCompliantCode.Add("DECLARE\r\n   ctx  DBMS_XMLQUERY.ctxType;       <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>\r\n   xml  CLOB;\r\nBEGIN\r\n   ctx := DBMS_XMLQUERY.newContext('SELECT * FROM employees WHERE department_id = 10');       <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>\r\n   xml := DBMS_XMLQUERY.getXML(ctx);       <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>\r\n   DBMS_OUTPUT.put_line(xml);\r\n   DBMS_XMLQUERY.closeContext(ctx);       <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>\r\nEND;\r\n/\r\n");
            return nonCompliantCode;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();
            compliantCode.Add("SELECT XMLSERIALIZE(\r\n         CONTENT \r\n         XMLELEMENT(\"Employees\",\r\n           XMLAGG(\r\n             XMLELEMENT(\"Employee\",\r\n               XMLFOREST(\r\n                 employee_id AS \"EmployeeID\",\r\n                 first_name AS \"FirstName\",\r\n                 last_name AS \"LastName\"\r\n               )\r\n             )\r\n           )\r\n         )\r\n         AS CLOB\r\n       ) AS xml_output\r\nFROM employees\r\nWHERE department_id = 10;     <span style=\"color:#008000;\";><b>--Compliant code</b></span>");
            return compliantCode;
        }

        public override void Process(VERuleData data)
        {
            FindDBMSXMLSAVEUsed(data);
        }

        private void FindDBMSXMLSAVEUsed(VERuleData data)
        {
            // A root without children gives the walk nothing to visit, so it returns before
            // recursion starts.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindDBMSXMLSAVEUsedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindDBMSXMLSAVEUsedInternal(string contents, RuleSet rule, List<SearchMatch> failResults,
            int sourceCodeExtractedId)
        {
            // Identifiers can appear under either node name, so both are tested. A hit reports the
            // identifier node's own location.
            if (string.Equals("id_expression", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) ||
                string.Equals("id_expression_with_SQL_Reserved_Keywords", rule.RuleName,
                    System.StringComparison.OrdinalIgnoreCase))
            {
                VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                string content = VECodeRuleHelper.GetContent(locationInfo, contents, true);
                // For example, Dbms_XmlQuery matches, while DBMS_XMLQUERY_X or an empty node text
                // does not.
                if (!string.IsNullOrEmpty(content) &&
                    content.Equals(DBMS_XMLQUERY, System.StringComparison.InvariantCultureIgnoreCase))
                {
                    SearchMatch searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId);
                    searchMatch.ReferencedRule = this;
                    failResults.Add(searchMatch);
                }
            }

            // Recursion continues below matched nodes too, so nested identifiers are still checked
            // and each one found adds its own match.
            foreach (RuleSet child in rule.Children)
            {
                FindDBMSXMLSAVEUsedInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
    }
}
