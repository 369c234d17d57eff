/*
 * Flags uses of the DBMS_XDB constants and subprograms held in the two public lists. Process walks
 * the parsed syntax tree depth-first from the root. It tests routine_name nodes against the
 * subprogram list and general_element_part nodes against both lists. In each case the first child
 * must read DBMS_XDB, ignoring case, and the second child's text is upper-cased before the lookup.
 * Each hit is added to the shared FailResults list at the location of the second child only, so
 * the report points at the constant or subprogram name rather than the package prefix.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Desupported DBMS_XDB package constants and sub-programs
    /// </summary>
    public class VEPLSQLRule202 : VECodeRule
    {
        /// <summary>
        /// Must equal the whole first part, so names that only begin with DBMS_XDB, such as
        /// DBMS_XDB_CONFIG, do not match.
        /// </summary>
        public const string DBMS_XDB = "DBMS_XDB";
        public override string Description => "Constants and subprograms are desupported from DBMS_XDB package and should not be used";
        /// <summary>
        /// Default rule: maintainability, minor impact, PL/SQL, active, with TechDebt assigned
        /// after the chained constructor has run.
        /// </summary>
        public VEPLSQLRule202() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            TechDebt = 3;
        }
        /// <summary>
        /// Entries are kept in upper case because each candidate is upper-cased before
        /// List.Contains, which compares exactly. For example dbms_xdb.xdb_protocol_tcp becomes
        /// XDB_PROTOCOL_TCP and is found, while an entry added in lower case would never match.
        /// </summary>
        public List<string> constantUnsupported = new List<string>() { "XDB_ENDPOINT_HTTP", "XDB_ENDPOINT_HTTP2", "XDB_PROTOCOL_TCP", "XDB_PROTOCOL_TCPS" };
        /// <summary>
        /// The same upper-case rule applies here. This list is used both for routine_name calls and
        /// for general_element_part nodes.
        /// </summary>
        public List<string> subprogramUnsupported = new List<string>() { "ADDHTTPEXPIREMAPPING", "ADDMIMEMAPPING", "ADDSCHEMALOCMAPPING", "ADDSERVLETMAPPING", "ADDSERVLETSECROLE", "ADDXMLEXTENSION", "CFG_GET",
                                                                         "CFG_REFRESH", "CFG_UPDATE", "DELETEHTTPEXPIREMAPPING", "DELETEMIMEMAPPING", "DELETESCHEMALOCMAPPING", "DELETESERVLET",
                                                                         "DELETESERVLETMAPPING", "DELETESERVLETSECROLE", "DELETEXMLEXTENSION", "GETFTPPORT", "GETHTTPPORT", "GETLISTENERENDPOINT",
                                                                         "SETFTPPORT", "SETHTTPPORT", "SETLISTENERENDPOINT", "SETLISTENERLOCALACCESS"};
        /// <summary>
        /// Passes every setting to VECodeRule unchanged; by default matching is Text, case is
        /// ignored and no regex patterns are given.
        /// </summary>
        public VEPLSQLRule202(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage,
                             bool active, VEMatchType matchType = VEMatchType.Text,
                             bool isIgnoreCase = true, List<string> regexPatterns = null) :
            base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// The sample marks two constant reads and two subprogram calls. The named arguments
        /// XDB_ENDPOINT_HTTP2 and XDB_PROTOCOL_TCPS are also entries in constantUnsupported.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> NonCompliantCodeList = base.Doc_GetNonCompliantCode();
            // The span markup is HTML for the rule documentation and is not part of the PL/SQL.
            NonCompliantCodeList.Add(
                "\r\nDECLARE\r\n  v_http_endpoint VARCHAR2(100);\r\n  v_protocol_tcp  VARCHAR2(100);\r\nBEGIN\r\n  " +
                "-- These constants are desupported:\r\n  v_http_endpoint := DBMS_XDB.XDB_ENDPOINT_HTTP;" +
                "        <span style=\"color:#FF0000\";><b>--Non compliant code (Constants desupported from DBMS_XDB package)</b></span>" +
                "\r\n  v_protocol_tcp  := DBMS_XDB.XDB_PROTOCOL_TCP;" +
                "         <span style=\"color:#FF0000\";><b>--Non compliant code (Constants desupported from DBMS_XDB package)</b></span>" +
                "\r\n\r\n " +
                "DBMS_XDB.SETHTTPPORT(8080);" +
                "                        <span style=\"color:#FF0000\";><b>--Non compliant code (Subprogram desupported from DBMS_XDB package)</b></span>" +
                "\r\n\r\n " +
                "DBMS_XDB.SETLISTENERENDPOINT(" +
                "                      <span style=\"color:#FF0000\";><b>--Non compliant code (Subprogram desupported from DBMS_XDB package)</b></span>" +
                "\r\n   " +
                "endpoint => DBMS_XDB.XDB_ENDPOINT_HTTP2,  \r\n   host     => 'LOCALHOST',                         \r\n   " +
                "port     => 8443,\r\n   " +
                "protocol => DBMS_XDB.XDB_PROTOCOL_TCPS);" +
                "  -- HTTPS / TLS\r\n" +
                "\r\n  DBMS_OUTPUT.PUT_LINE('HTTP Endpoint: ' || v_http_endpoint);\r\n" +
                "  DBMS_OUTPUT.PUT_LINE('Protocol: ' || v_protocol_tcp);\r\n" +
                "END;\r\n");

            return NonCompliantCodeList;
        }

        /// <summary>
        /// The same block with DBMS_XDB_CONFIG in place of DBMS_XDB. The package comparison is
        /// whole-string, so none of these references are reported.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> CompliantCodeList = base.Doc_GetCompliantCode();
            CompliantCodeList.Add(
                "\r\nDECLARE\r\n  v_http_endpoint VARCHAR2(100);\r\n  v_protocol_tcp  VARCHAR2(100);\r\nBEGIN\r\n  " +
                "-- These constants are desupported:\r\n  v_http_endpoint := DBMS_XDB_CONFIG.XDB_ENDPOINT_HTTP;" +
                "        <span style=\"color:#008000;\";><b>--Compliant code</b></span>" +
                "\r\n  v_protocol_tcp  := DBMS_XDB_CONFIG.XDB_PROTOCOL_TCP;" +
                "         <span style=\"color:#008000;\";><b>--Compliant code</b></span>" +
                "\r\n\r\n " +
                "   DBMS_XDB_CONFIG.SETHTTPPORT(8080);" +
                "                         <span style=\"color:#008000;\";><b>--Compliant code</b></span>" +
                "\r\n\r\n " +
                "   DBMS_XDB_CONFIG.SETLISTENERENDPOINT(" +
                "                       <span style=\"color:#008000;\";><b>--Compliant code</b></span>" +
                "\r\n   " +
                "endpoint => DBMS_XDB_CONFIG.XDB_ENDPOINT_HTTP2,  \r\n   host     => 'LOCALHOST',                         \r\n   " +
                "port     => 8443,\r\n   " +
                "protocol => DBMS_XDB_CONFIG.XDB_PROTOCOL_TCPS);" +
                "  -- HTTPS / TLS\r\n" +
                "\r\n  DBMS_OUTPUT.PUT_LINE('HTTP Endpoint: ' || v_http_endpoint);\r\n" +
                "  DBMS_OUTPUT.PUT_LINE('Protocol: ' || v_protocol_tcp);\r\n" +
                "END;\r\n");

            return CompliantCodeList;
        }


        /// <summary>
        /// Findings go into data.FailResults; nothing is returned.
        /// </summary>
        public override void Process(VERuleData data)
        {
            Find_DBMS_XDB_Used(data);
        }

        /// <summary>
        /// Desupported DBMS_XDB package constants and sub-programs
        /// </summary>
        /// <param name="data"></param>
        private void Find_DBMS_XDB_Used(VERuleData data)
        {
            // When the root has no children there is nothing to scan, so FailResults is left as it
            // was.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            Find_DBMS_XDB_UsedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Calls are matched through routine_name (id, id_expression); constants and calls inside
        /// expressions through general_element_part (two id_expression_with_SQL_Reserved_Keywords). The two node kinds
        /// exclude each other, and children are always visited after.
        /// </summary>
        private void Find_DBMS_XDB_UsedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            //<RuleSet name="routine_name" beginLine="3" beginColumn="16" endLine="3" endColumn="41">
            //  <RuleSet name="id" beginLine="3" beginColumn="16" endLine="3" endColumn="18" />
            //  <RuleSet name="id_expression" beginLine="3" beginColumn="20" endLine="3" endColumn="41">
            //    <RuleSet name="regular_id" beginLine="3" beginColumn="20" endLine="3" endColumn="41">
            //      <RuleSet name="non_reserved_keywords_pre12c" beginLine="3" beginColumn="20" endLine="3" endColumn="41">
            //        <ALIAS_NAME alias="SYS_CHECKAUTHORIZATION" startColumn="20" endColumn="42" startLine="3" endLine="3" startDisplayRow="3" endDisplayRow="3" line="3" displayRow="3" startindex="45" index="24" column="20" endindex="65" />
            //      </RuleSet>
            //    </RuleSet>
            //  </RuleSet>
            //</RuleSet>
            if (string.Equals("routine_name", rule.RuleName, StringComparison.OrdinalIgnoreCase) &&
                rule.Children.Count >= 2)
            {
                // The count check above ensures both children exist.
                RuleSet rule1 = rule.Children.ElementAt(0);
                RuleSet rule2 = rule.Children.ElementAt(1);

                // A package-qualified call appears as an id followed by an id_expression; for
                // DBMS_XDB.SETHTTPPORT(8080) these read DBMS_XDB and SETHTTPPORT.
                if (string.Equals("id", rule1.RuleName, StringComparison.OrdinalIgnoreCase) && string.Equals("id_expression", rule2.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    // The package text is read through the first child's location info.
                    string dbms_xdb_package = VECodeRuleHelper.GetContent(rule1.SetLinkLocationInfo(), contents, true);
                    // This location is kept because the match reports the routine name's span, not
                    // the whole routine_name node.
                    VELocationInfo locationInfo = rule2.SetLinkLocationInfo();
                    string routineName = VECodeRuleHelper.GetContent(locationInfo, contents, true);

                    // For dbms_xdb.setHttpPort, the package matches ignoring case and the routine
                    // becomes SETHTTPPORT, which is listed, so a match is added.
                    if (dbms_xdb_package.Equals(DBMS_XDB, StringComparison.InvariantCultureIgnoreCase) &&
                        subprogramUnsupported.Contains(routineName.ToUpper()))
                    {
                        // The rule ID and source id tie the match to this rule and source unit;
                        // ReferencedRule links it to this instance.
                        SearchMatch searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                        searchMatch.ReferencedRule = this;
                        failResults.Add(searchMatch);
                    }
                }
            }
            //<RuleSet name="general_element_part" beginLine="5" beginColumn="4" endLine="5" endColumn="31">
            //  <RuleSet name="id_expression_with_SQL_Reserved_Keywords" beginLine="5" beginColumn="4" endLine="5" endColumn="16">
            //    <RuleSet name="regular_id" beginLine="5" beginColumn="4" endLine="5" endColumn="16">
            //      <RuleSet name="non_reserved_keywords_pre12c" beginLine="5" beginColumn="4" endLine="5" endColumn="16">
            //        <ALIAS_NAME alias="DBMS_XDB" startColumn="4" endColumn="17" startLine="5" endLine="5" startDisplayRow="5" endDisplayRow="5" line="5" displayRow="5" startindex="39" index="36" column="4" endindex="43" />
            //      </RuleSet>
            //    </RuleSet>
            //  </RuleSet>
            //  <RuleSet name="id_expression_with_SQL_Reserved_Keywords" beginLine="5" beginColumn="17" endLine="5" endColumn="31">
            //    <RuleSet name="regular_id" beginLine="5" beginColumn="17" endLine="5" endColumn="33">
            //      <RuleSet name="non_reserved_keywords_pre12c" beginLine="5" beginColumn="17" endLine="5" endColumn="33">
            //        <ALIAS_NAME alias="XDB_PROTOCOL_TCP" startColumn="17" endColumn="32" startLine="5" endLine="5" startDisplayRow="5" endDisplayRow="5" line="5" displayRow="5" startindex="52" index="38" column="17" endindex="68" />
            //      </RuleSet>
            //    </RuleSet>
            //  </RuleSet>
            //</RuleSet>
            else if (string.Equals("general_element_part", rule.RuleName, StringComparison.OrdinalIgnoreCase) &&
                    rule.Children.Count >= 2)
            {
                // The same two-child extraction, here for references that appear inside
                // expressions.
                RuleSet rule1 = rule.Children.ElementAt(0);
                RuleSet rule2 = rule.Children.ElementAt(1);

                // Both children must be id_expression_with_SQL_Reserved_Keywords, as in
                // DBMS_XDB.XDB_PROTOCOL_TCP.
                if (string.Equals("id_expression_with_SQL_Reserved_Keywords", rule1.RuleName, StringComparison.OrdinalIgnoreCase) &&
                    string.Equals("id_expression_with_SQL_Reserved_Keywords", rule2.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    string dbms_xdb_package = VECodeRuleHelper.GetContent(rule1.SetLinkLocationInfo(), contents, true);
                    VELocationInfo locationInfo = rule2.SetLinkLocationInfo();
                    // This holds whatever name follows the package, whether a constant or a
                    // subprogram.
                    string constantsName = VECodeRuleHelper.GetContent(locationInfo, contents, true);

                    // Both the constant list and the subprogram list are checked here, since a
                    // subprogram called inside an expression is reached through a general_element_part node.
                    if (dbms_xdb_package.Equals(DBMS_XDB, StringComparison.InvariantCultureIgnoreCase) &&
                        (constantUnsupported.Contains(constantsName.ToUpper()) ||
                         subprogramUnsupported.Contains(constantsName.ToUpper())))
                    {
                        // As above, the span reported is only the name after the package.
                        SearchMatch searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                        searchMatch.ReferencedRule = this;
                        failResults.Add(searchMatch);
                    }
                }
            }

            foreach (RuleSet child in rule.Children)
            {
                Find_DBMS_XDB_UsedInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
    }
}
