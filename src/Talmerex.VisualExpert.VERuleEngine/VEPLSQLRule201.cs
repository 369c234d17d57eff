using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Deprecated
    /// </summary>
    public class VEPLSQLRule201 : VECodeRule
    {
        /// <summary>
        /// The schema qualifier that must come before a multimedia type or package name for the
        /// qualified checks to fire.
        /// </summary>
        public const string ORDSYS = "ORDSYS";
        public override string Description => "Deprecated Oracle Multimedia (ORD*) packages and types should not be used";
        /// <summary>
        /// Default rule: a PL/SQL coding rule at Menor impact, active, with a tech debt of 3 per
        /// match.
        /// </summary>
        public VEPLSQLRule201() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            TechDebt = 3;
        }
        public VEPLSQLRule201(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage,
                             bool active, VEMatchType matchType = VEMatchType.Text,
                             bool isIgnoreCase = true, List<string> regexPatterns = null) :
            base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Appends one non-compliant example; the HTML spans only mark lines in the rendered
        /// documentation.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> NonCompliantCodeList = base.Doc_GetNonCompliantCode();
            NonCompliantCodeList.Add(
                "DECLARE img ORDSYS.ORDImage;" +
                "       <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>" +
                "\r\nBEGIN\r\n  ORDSYS.ORDImage.import(BFILENAME('MEDIA_DIR','pic.jpg'), img);" +
                "       <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>\r\n" +
                "  INSERT INTO photos_mm VALUES (photos_seq.NEXTVAL, img, NULL);\r\nEND;\r\n/");

            return NonCompliantCodeList;
        }

        /// <summary>
        /// The compliant example shows the replacement: the media is stored in a BLOB through
        /// DBMS_LOB instead of an ORD type.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> CompliantCodeList = base.Doc_GetCompliantCode();
            CompliantCodeList.Add(
                "DECLARE b BLOB; " +
                "BEGIN\r\n  DBMS_LOB.createtemporary(b, TRUE);" +
                "                              \r\n  DBMS_LOB.loadFromFile(b, BFILENAME('MEDIA_DIR','pic.jpg'),\r\n" +
                "                        DBMS_LOB.getLength(BFILENAME('MEDIA_DIR','pic.jpg')));" +
                " <b>--Compliant code</b>\r\n" +
                "  INSERT INTO photos_sf VALUES (photos_seq.NEXTVAL, b, 'image/jpeg', NULL, NULL, NULL);" +
                "\r\nEND;\r\n/");

            return CompliantCodeList;
        }

        /// <summary>
        /// Deprecated Oracle Multimedia (ORD*) packages and types 
        /// </summary>
        public static HashSet<string> ORACLE_MULTIMEDIA_PACKAGES_TYPES = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "ORD_AUDIO",
            "ORD_DOC",
            "ORD_IMAGE",
            "ORD_VIDEO",
            "ORDAudio",
            "ORDDoc",
            "ORDImage",
            "ORDVideo"
        };

        /// <summary>
        /// Deprecated Oracle Multimedia (ORD*) Exceptions
        /// </summary>
        public static HashSet<string> ORACLE_MULTIMEDIA_EXCEPTIONS = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "ORDAudioExceptions",
            "ORDDocExceptions",
            "ORDImageExceptions",
            "ORD_VIDEO",
            "ORDVideoExceptions"
        };

        /// <summary>
        /// Entry point per source unit; matches are appended to data.FailResults.
        /// </summary>
        public override void Process(VERuleData data)
        {
            FindOracleMultimediaUsed(data);
        }

        /// <summary>
        /// "Deprecated Oracle Multimedia (ORD*) packages and types "
        /// </summary>
        /// <param name="data"></param>
        private void FindOracleMultimediaUsed(VERuleData data)
        {
            // An empty tree means nothing was parsed, so nothing is reported.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindOracleMultimediaUsed(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Four node kinds are checked, each with its own shape: qualified elements, type names,
        /// function calls and exception names. One node can match at most one branch. All children
        /// are always visited after that.
        /// </summary>
        private void FindOracleMultimediaUsed(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("general_element_part", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (IsOracleMultimediaUnsupportedPackages(contents, rule))
                {
                    AddFailResult(rule, failResults, sourceCodeExtractedId);
                }
            }
            else if (string.Equals("type_name", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (IsOracleMultimediaUnsupportedDatatype(contents, rule))
                {
                    AddFailResult(rule, failResults, sourceCodeExtractedId);
                }
            }
            else if (string.Equals("function_call", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (IsOracleMultimediaUnsupportedFunctionCall(contents, rule))
                {
                    AddFailResult(rule, failResults, sourceCodeExtractedId);
                }
            }
            else if (string.Equals("exception_name", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (IsOracleMultimediaUnsupportedException(contents, rule))
                {
                    AddFailResult(rule, failResults, sourceCodeExtractedId);
                }
            }

            foreach (RuleSet child in rule.Children)
            {
                FindOracleMultimediaUsed(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        private void AddFailResult(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            VELocationInfo locationInfo = rule.SetLinkLocationInfo();
            SearchMatch searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
            searchMatch.ReferencedRule = this;

            failResults.Add(searchMatch);
        }

        /// <summary>
        /// Matches only an ORDSYS-qualified reference such as ORDSYS.ORDImage.import, checking the
        /// first two children. An unqualified ORDImage.import has "ORDImage" as its first child, so
        /// it is not caught here.
        /// </summary>
        private bool IsOracleMultimediaUnsupportedPackages(string contents, RuleSet rule)
        {
            bool retVal = false;

            //<RuleSet name="general_element" beginLine="3" beginColumn="41" endLine="3" endColumn="55">
            //  <RuleSet name="general_element_part" beginLine="3" beginColumn="41" endLine="3" endColumn="55">
            //    <RuleSet name="id_expression_with_SQL_Reserved_Keywords" beginLine="3" beginColumn="41" endLine="3" endColumn="46">
            //      <RuleSet name="regular_id" beginLine="3" beginColumn="41" endLine="3" endColumn="46">
            //        <RuleSet name="non_reserved_keywords_pre12c" beginLine="3" beginColumn="41" endLine="3" endColumn="46">
            //          <ALIAS_NAME alias="ORDSYS" startColumn="41" endColumn="47" startLine="3" endLine="3" startDisplayRow="3" endDisplayRow="3" line="3" displayRow="3" startindex="40" index="162" column="41" endindex="46" />
            //        </RuleSet>
            //      </RuleSet>
            //    </RuleSet>
            //    <RuleSet name="id_expression_with_SQL_Reserved_Keywords" beginLine="3" beginColumn="48" endLine="3" endColumn="55">
            //      <RuleSet name="regular_id" beginLine="3" beginColumn="48" endLine="3" endColumn="55">
            //        <RuleSet name="non_reserved_keywords_pre12c" beginLine="3" beginColumn="48" endLine="3" endColumn="55">
            //          <ALIAS_NAME alias="ORDImage" startColumn="48" endColumn="55" startLine="3" endLine="3" startDisplayRow="3" endDisplayRow="3" line="3" displayRow="3" startindex="47" index="164" column="48" endindex="54" />
            //        </RuleSet>
            //      </RuleSet>
            //    </RuleSet>
            //  </RuleSet>
            //</RuleSet>
            if (rule.Children.Count > 1 &&
                string.Equals("id_expression_with_SQL_Reserved_Keywords", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
            {
                string id_expression_with_SQL_Reserved_Keywords = VECodeRuleHelper.GetContent(rule.Children[0], contents, true);

                // Only the ORDSYS schema qualifier is accepted; any other first part skips the
                // name lookup.
                if (!string.IsNullOrEmpty(id_expression_with_SQL_Reserved_Keywords) &&
                    string.Equals(ORDSYS, id_expression_with_SQL_Reserved_Keywords, StringComparison.OrdinalIgnoreCase))
                {
                    string id_expression_with_SQL_Reserved_Keywords_2 = VECodeRuleHelper.GetContent(rule.Children[1], contents, true);
                    if (ORACLE_MULTIMEDIA_PACKAGES_TYPES.Contains(id_expression_with_SQL_Reserved_Keywords_2))
                    {
                        retVal = true;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// The data_type tree in CASE 2 has only one id_expression under type_name, so the
        /// Children.Count &gt; 1 guard rejects it. Such a declaration is not matched by this
        /// method.
        /// </summary>
        private bool IsOracleMultimediaUnsupportedDatatype(string contents, RuleSet rule)
        {
            bool retVal = false;

            //CASE 1
            //  img ORDSYS.ORDImage;
            //<?xml version="1.0" encoding="utf-8"?>
            //<RepositorySet>
            //  <RuleSet name="type_known" beginLine="3" beginColumn="5" endLine="3" endColumn="22">
            //    <RuleSet name="type_name" beginLine="3" beginColumn="5" endLine="3" endColumn="22">
            //      <RuleSet name="id_expression" beginLine="3" beginColumn="5" endLine="3" endColumn="10">
            //        <RuleSet name="regular_id" beginLine="3" beginColumn="5" endLine="3" endColumn="10">
            //          <RuleSet name="non_reserved_keywords_pre12c" beginLine="3" beginColumn="5" endLine="3" endColumn="10">
            //            <ALIAS_NAME alias="ORDSYS" index="81" startindex="90" endindex="96" line="3" displayRow="3" column="5" endLine="3" endDisplayRow="3" endColumn="11" />
            //          </RuleSet>
            //        </RuleSet>
            //      </RuleSet>
            //      <RuleSet name="id_expression" beginLine="3" beginColumn="12" endLine="3" endColumn="22">
            //        <RuleSet name="regular_id" beginLine="3" beginColumn="12" endLine="3" endColumn="19">
            //          <RuleSet name="non_reserved_keywords_pre12c" beginLine="3" beginColumn="12" endLine="3" endColumn="19">
            //            <ALIAS_NAME alias="ORDImage" index="83" startindex="97" endindex="104" line="3" displayRow="3" column="12" endLine="3" endDisplayRow="3" endColumn="20" />
            //          </RuleSet>
            //        </RuleSet>
            //      </RuleSet>
            //    </RuleSet>
            //  </RuleSet>
            //</RepositorySet>

            //CASE 2
            //  ORDImageExceptions     EXCEPTION;
            //<?xml version="1.0" encoding="utf-8"?>
            //<RepositorySet>
            //  <RuleSet name="data_type" beginLine="3" beginColumn="3" endLine="3" endColumn="24">
            //    <RuleSet name="precision_part" beginLine="3" beginColumn="3" endLine="3" endColumn="24">
            //      <RuleSet name="type_name" beginLine="3" beginColumn="3" endLine="3" endColumn="24">
            //        <RuleSet name="id_expression" beginLine="3" beginColumn="3" endLine="3" endColumn="24">
            //          <RuleSet name="regular_id" beginLine="3" beginColumn="3" endLine="3" endColumn="24">
            //            <RuleSet name="non_reserved_keywords_pre12c" beginLine="3" beginColumn="3" endLine="3" endColumn="24">
            //              <ALIAS_NAME alias="ORDImageExceptions" index="15" startindex="19" endindex="39" line="3" displayRow="3" column="3" endLine="3" endDisplayRow="3" endColumn="25" />
            //            </RuleSet>
            //          </RuleSet>
            //        </RuleSet>
            //      </RuleSet>
            //    </RuleSet>
            //  </RuleSet>
            //</RepositorySet>

            if (rule.Children.Count > 1 &&
                string.Equals("id_expression", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
            {
                string id_expression = VECodeRuleHelper.GetContent(rule.Children[0], contents, true);

                if (!string.IsNullOrEmpty(id_expression) &&
                    string.Equals(ORDSYS, id_expression, StringComparison.OrdinalIgnoreCase))
                {
                    string id_expression_2 = VECodeRuleHelper.GetContent(rule.Children[1], contents, true);
                    if (ORACLE_MULTIMEDIA_PACKAGES_TYPES.Contains(id_expression_2))
                    {
                        retVal = true;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Expects routine_name's second child to be an id_expression. A one-part name like the
        /// sample in this comment has a single child, so it fails the Count &gt; 1 guard.
        /// </summary>
        private bool IsOracleMultimediaUnsupportedFunctionCall(string contents, RuleSet rule)
        {
            bool retVal = false;
            // ORDImage(input image);
            //<?xml version="1.0" encoding="utf-8"?>
            //<RepositorySet>
            //  <RuleSet name="function_call" beginLine="3" beginColumn="3" endLine="3" endColumn="16">
            //    <RuleSet name="routine_name" beginLine="3" beginColumn="3" endLine="3" endColumn="10">
            //      <RuleSet name="id_expression_with_SQL_Reserved_Keywords" beginLine="3" beginColumn="3" endLine="3" endColumn="10">
            //        <RuleSet name="regular_id" beginLine="3" beginColumn="3" endLine="3" endColumn="10">
            //          <RuleSet name="non_reserved_keywords_pre12c" beginLine="3" beginColumn="3" endLine="3" endColumn="10">
            //            <ALIAS_NAME alias="ORDImage" index="29" startindex="38" endindex="45" line="3" displayRow="3" column="3" endLine="3" endDisplayRow="3" endColumn="11" />
            //          </RuleSet>
            //        </RuleSet>
            //      </RuleSet>
            //    </RuleSet>
            //  </RuleSet>
            //</RepositorySet>

            if (rule.Children.Count > 0 && 
                string.Equals("routine_name", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
            {
                var routine_name = rule.Children[0];
                // Only the second name part is looked up, so any first part followed by an ORD
                // type name matches, not just ORDSYS.
                if (routine_name.Children.Count > 1 &&
                    string.Equals("id_expression", routine_name.Children[1].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    string id_expression_with_SQL_Reserved_Keywords_2 = VECodeRuleHelper.GetContent(routine_name.Children[1], contents, true);
                    if (!string.IsNullOrEmpty(id_expression_with_SQL_Reserved_Keywords_2) &&
                        ORACLE_MULTIMEDIA_PACKAGES_TYPES.Contains(id_expression_with_SQL_Reserved_Keywords_2))
                    {
                        retVal = true;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Reads the second child of exception_name, not the first. The single-child tree in this
        /// comment therefore fails the Count &gt; 1 guard.
        /// </summary>
        private bool IsOracleMultimediaUnsupportedException(string contents, RuleSet rule)
        {
            bool retVal = false;

            //ORDImageExceptions     EXCEPTION;
            //<?xml version="1.0" encoding="utf-8"?>
            //<RepositorySet>
            //  <RuleSet name="exception_name" beginLine="3" beginColumn="3" endLine="3" endColumn="24">
            //    <RuleSet name="id_expression" beginLine="3" beginColumn="3" endLine="3" endColumn="24">
            //      <RuleSet name="regular_id" beginLine="3" beginColumn="3" endLine="3" endColumn="24">
            //        <RuleSet name="non_reserved_keywords_pre12c" beginLine="3" beginColumn="3" endLine="3" endColumn="24">
            //          <ALIAS_NAME alias="ORDImageExceptions" index="23" startindex="3" endindex="23" line="3" displayRow="3" column="3" endLine="3" endDisplayRow="3" endColumn="24" />
            //        </RuleSet>
            //      </RuleSet>
            //    </RuleSet>
            //  </RuleSet>
            //</RepositorySet>
            if (rule.Children.Count > 1 && 
                string.Equals("id_expression", rule.Children[1].RuleName, StringComparison.OrdinalIgnoreCase))
            {
                string id_expression = VECodeRuleHelper.GetContent(rule.Children[1], contents, true);
                if (!string.IsNullOrEmpty(id_expression) &&
                    ORACLE_MULTIMEDIA_EXCEPTIONS.Contains(id_expression))
                {
                    retVal = true;
                }
            }

            return retVal;
        }
    }
}
