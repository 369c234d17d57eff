/*
 * Flags uses of DBMS_XMLSCHEMA.GENERATESCHEMA and GENERATESCHEMAS. Process walks the parsed syntax
 * tree depth-first from the root and inspects general_element_part nodes whose first two children
 * are both id_expression_with_SQL_Reserved_Keywords. When the first child reads DBMS_XMLSCHEMA,
 * ignoring case, and the upper-cased second child is in subprogramUnsupported, a SearchMatch at
 * the second child's location is added to the shared FailResults list.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Desupported DBMS_XMLSCHEMA package sub-programs
    /// </summary>
    public class VEPLSQLRule203 : VECodeRule
    {
        public const string DBMS_XMLSCHEMA = "DBMS_XMLSCHEMA";
        public override string Description => "Subprograms GENERATESCHEMA and GENERATESCHEMAS from DBMS_XMLSCHEMA package are desupported and should not be used";
        /// <summary>
        /// Default rule: maintainability, minor impact, PL/SQL, active, with TechDebt assigned
        /// after the chained constructor has run.
        /// </summary>
        public VEPLSQLRule203() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
             TechDebt = 3;
        }

        /// <summary>
        /// Entries are upper case because each candidate is upper-cased before the exact
        /// List.Contains lookup, so generateSchema becomes GENERATESCHEMA and matches.
        /// </summary>
        public List<string> subprogramUnsupported = new List<string>() { "GENERATESCHEMAS",  "GENERATESCHEMA"};

        public VEPLSQLRule203(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage,
                             bool active, VEMatchType matchType = VEMatchType.Text,
                             bool isIgnoreCase = true, List<string> regexPatterns = null) :
            base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Two samples, one for each desupported subprogram, each called inside an assignment.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> NonCompliantCodeList = base.Doc_GetNonCompliantCode();
            NonCompliantCodeList.Add(
                "\r\nDECLARE\r\n  v_schema CLOB;\r\nBEGIN\r\n  " +
                "v_schema := DBMS_XMLSCHEMA.GENERATESCHEMA(" +
                "                    <span style=\"color:#FF0000\";><b>--Non compliant code (GENERATESCHEMA subprogram is desupported)</b></span>" +
                "\r\n    schema => 'HR',\r\n    table_name => 'EMPLOYEES'\r\n  );" +
                "\r\n  DBMS_OUTPUT.PUT_LINE(v_schema);\r\nEND;\r\n");

            NonCompliantCodeList.Add(
                "\r\nDECLARE\r\n  v_schemas CLOB;\r\nBEGIN\r\n  " +
                "v_schemas := DBMS_XMLSCHEMA.GENERATESCHEMAS(" +
                "                  <span style=\"color:#FF0000\";><b>--Non compliant code (GENERATESCHEMAS subprogram is desupported)</b></span>" +
                "\r\n    schema => 'HR'" +
                "\r\n  );" +
                "\r\n  DBMS_OUTPUT.PUT_LINE(v_schemas);\r\nEND;\r\n");

            return NonCompliantCodeList;
        }


        public override void Process(VERuleData data)
        {
            Find_DBMS_XMLSCHEMA_Used(data);
        }

        /// <summary>
        /// Desupported DBMS_XMLSCHEMA package sub-programs
        /// </summary>
        /// <param name="data"></param>
        private void Find_DBMS_XMLSCHEMA_Used(VERuleData data)
        {
            // When the root has no children there is nothing to scan, so FailResults is left as it
            // was.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            Find_DBMS_XMLSCHEMA_UsedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void Find_DBMS_XMLSCHEMA_UsedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("general_element_part", rule.RuleName, StringComparison.OrdinalIgnoreCase) &&
                rule.Children.Count > 2)
            {
                RuleSet rule1 = rule.Children.ElementAt(0);
                RuleSet rule2 = rule.Children.ElementAt(1);

                // Both parts must be id_expression_with_SQL_Reserved_Keywords; for
                // DBMS_XMLSCHEMA.GENERATESCHEMA these read DBMS_XMLSCHEMA and GENERATESCHEMA.
                if (string.Equals("id_expression_with_SQL_Reserved_Keywords", rule1.RuleName, StringComparison.OrdinalIgnoreCase) &&
                    string.Equals("id_expression_with_SQL_Reserved_Keywords", rule2.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    string dbms_xmlschema_package = VECodeRuleHelper.GetContent(rule1.SetLinkLocationInfo(), contents, true);
                    VELocationInfo locationInfo = rule2.SetLinkLocationInfo();
                    string routineName = VECodeRuleHelper.GetContent(locationInfo, contents, true);

                    // The package comparison is whole-string, so the same subprogram name under
                    // another package is not reported.
                    if (dbms_xmlschema_package.Equals(DBMS_XMLSCHEMA, StringComparison.InvariantCultureIgnoreCase) &&
                        subprogramUnsupported.Contains(routineName.ToUpper()))
                    {
                        // The reported span is only the subprogram name taken from the second
                        // child's location.
                        SearchMatch searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                        searchMatch.ReferencedRule = this;
                        failResults.Add(searchMatch);
                    }
                }
            }

            // Every child is visited whether or not this node matched, so nested references are
            // found too.
            foreach (RuleSet child in rule.Children)
            {
                Find_DBMS_XMLSCHEMA_UsedInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
    }
}
