/*
 * Flags PL/SQL code that uses the DBMS_DATA_MINING subprograms and datatypes listed in the two
 * static sets. Process walks the parsed syntax tree depth-first from its root. It tests
 * general_element_part nodes as package.subprogram references and type_name nodes as package.type
 * references. Each hit is added to the shared FailResults list as a SearchMatch that spans the
 * whole node. Both tests need at least two child nodes, the first of which reads DBMS_DATA_MINING,
 * and every name comparison ignores case.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Deprecated
    /// </summary>
    public class VEPLSQLRule200 : VECodeRule
    {
        /// <summary>
        /// The first part of a qualified reference must equal this text, ignoring case, before the
        /// second part is looked up in either set.
        /// </summary>
        public const string DBMS_DATA_MINING = "DBMS_DATA_MINING";
        public override string Description => "Deprecated DBMS_DATA_MINING package subprograms and datatypes should not be used";
        /// <summary>
        /// Default rule: maintainability, minor impact, PL/SQL, active, with the other settings
        /// left at their defaults; TechDebt is assigned after the chained constructor has run.
        /// </summary>
        public VEPLSQLRule200() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            TechDebt = 3;
        }

        /// <summary>
        /// Hands every setting to VECodeRule unchanged; by default matching is Text, case is
        /// ignored and no regex patterns are given.
        /// </summary>
        public VEPLSQLRule200(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage,
                             bool active, VEMatchType matchType = VEMatchType.Text,
                             bool isIgnoreCase = true, List<string> regexPatterns = null) :
            base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Appends one sample block to the list the base method returns. Its two marked lines use
        /// DM_MODEL_GLOBAL_DETAILS and GET_MODEL_DETAILS_GLOBAL, both of which are in the sets
        /// below, so the sample shows exactly what Process reports.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> NonCompliantCodeList = base.Doc_GetNonCompliantCode();
            // The red span markup after each flagged line is HTML for the rule documentation and
            // is not part of the PL/SQL.
            NonCompliantCodeList.Add("" +
                "DECLARE\r\n  " +
                "model_name VARCHAR2(100) := 'my_model_name'; -- Replace with your model name\r\n  " +
                "model_details DBMS_DATA_MINING.DM_MODEL_GLOBAL_DETAILS;" +
                "       <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>" +
                "\r\n\r\nBEGIN\r\n  " +
                "model_details := DBMS_DATA_MINING.GET_MODEL_DETAILS_GLOBAL(model_name);" +
                "       <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>\r\n\r\n  " +
                "-- Example: Display the model name\r\n  " +
                "DBMS_OUTPUT.PUT_LINE('Model Name: ' || model_details.name);\r\n\r\n  " +
                "-- Example: Display the algorithm type\r\n  " +
                "DBMS_OUTPUT.PUT_LINE('Algorithm Type: ' || model_details.algorithm_name);\r\n" +
                "END;\r\n/");

            return NonCompliantCodeList;
        }

        /// <summary>
        /// Deprecated DBMS_DATA_MINING package subprograms.
        /// </summary>
        public static HashSet<string> DBMS_DATA_MINING_DEPRECATED_SUBPROGRAMS = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "GET_ASSOCIATION_RULES",
            "GET_FREQUENT_ITEMSETS",
            "GET_MODEL_DETAILS_AI",
            "GET_MODEL_DETAILS_EM",
            "GET_MODEL_DETAILS_EM_COMP",
            "GET_MODEL_DETAILS_EM_PROJ",
            "GET_MODEL_DETAILS_GLM",
            "GET_MODEL_DETAILS_GLOBAL",
            "GET_MODEL_DETAILS_KM",
            "GET_MODEL_DETAILS_NB",
            "GET_MODEL_DETAILS_NMF",
            "GET_MODEL_DETAILS_OC",
            "GET_MODEL_SETTINGS",
            "GET_MODEL_SIGNATURE",
            "GET_MODEL_DETAILS_SVD",
            "GET_MODEL_DETAILS_SVM",
            "GET_MODEL_TRANSFORMATIONS",
            "GET_MODEL_DETAILS_XML",
            "GET_TRANSFORM_LIST"
        };

        /// <summary>
        /// Deprecated DBMS_DATA_MINING package datatypes.
        /// </summary>
        public static HashSet<string> DBMS_DATA_MINING_DEPRECATED_DATATYPES = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "DM_CENTROID",
            "DM_CENTROIDS",
            "DM_CHILD",
            "DM_CHILDREN",
            "DM_CLUSTER",
            "DM_CLUSTERS",
            "DM_CONDITIONAL",
            "DM_CONDITIONALS",
            "DM_COST_ELEMENT",
            "DM_COST_MATRIX",
            "DM_EM_COMPONENT",
            "DM_EM_COMPONENT_SET",
            "DM_EM_PROJECTION",
            "DM_EM_PROJECTION_SET",
            "DM_GLM_COEFF",
            "DM_GLM_COEFF_SET",
            "DM_HISTOGRAM_BIN",
            "DM_HISTOGRAMS",
            "DM_ITEM",
            "DM_ITEMS",
            "DM_ITEMSET",
            "DM_ITEMSETS",
            "DM_MODEL_GLOBAL_DETAIL",
            "DM_MODEL_GLOBAL_DETAILS",
            "DM_NB_DETAIL",
            "DM_NB_DETAILS",
            "DM_NMF_ATTRIBUTE",
            "DM_NMF_ATTRIBUTE_SET",
            "DM_NMF_FEATURE",
            "DM_NMF_FEATURE_SET",
            "DM_PREDICATE",
            "DM_PREDICATES",
            "DM_RANKED_ATTRIBUTE",
            "DM_RANKED_ATTRIBUTES",
            "DM_RULE",
            "DM_RULES",
            "DM_SVD_MATRIX",
            "DM_SVD_MATRIX_SET",
            "DM_SVM_ATTRIBUTE",
            "DM_SVM_ATTRIBUTE_SET",
            "DM_SVM_LINEAR_COEFF",
            "DM_SVM_LINEAR_COEFF_SET",
            "DM_TRANSFORM",
            "DM_TRANSFORMS"
        };
        /// <summary>
        /// Findings are added to data.FailResults; nothing is returned.
        /// </summary>
        public override void Process(VERuleData data)
        {
            FindDBMSDATAMININGUsed(data);
        }

        /// <summary>
        /// Deprecated DBMS_DATA_MINING package subprograms and datatypes should not be used
        /// </summary>
        /// <param name="data"></param>
        private void FindDBMSDATAMININGUsed(VERuleData data)
        {
            // When the root has no children there is nothing to scan, so the unit is skipped and
            // FailResults is left as it was.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindDBMSDATAMININGUsed(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// The node itself is tested first, then every child is visited whatever the outcome, so
        /// references nested inside a flagged node are still found. The two tests are chosen by
        /// node name with else-if, so one node is reported at most once.
        /// </summary>
        private void FindDBMSDATAMININGUsed(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("general_element_part", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // A general_element_part node is only a candidate; the helper decides from its
                // first two children.
                if (IsDBMSDATAMININGUnsupportedSubprogram(contents, rule))
                {
                    AddFailResult(rule, failResults, sourceCodeExtractedId);
                }
            }
            else if (string.Equals("type_name", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // type_name is the node that holds a declared type such as
                // DBMS_DATA_MINING.DM_MODEL_GLOBAL_DETAILS.
                if (IsDBMSDATAMININGUnsupportedDatatype(contents, rule))
                {
                    AddFailResult(rule, failResults, sourceCodeExtractedId);
                }
            }

            foreach (RuleSet child in rule.Children)
            {
                FindDBMSDATAMININGUsed(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// The location is taken from the whole node passed in, so the reported span covers both
        /// parts, for example DBMS_DATA_MINING.GET_MODEL_DETAILS_GLOBAL rather than only the
        /// subprogram name.
        /// </summary>
        private void AddFailResult(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            VELocationInfo locationInfo = rule.SetLinkLocationInfo();
            SearchMatch searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
            // Links the match back to this rule instance.
            searchMatch.ReferencedRule = this;
            failResults.Add(searchMatch);
        }
        /// <summary>
        /// Returns true only when the first child is an id_expression_with_SQL_Reserved_Keywords
        /// reading DBMS_DATA_MINING and the second child's text is in
        /// DBMS_DATA_MINING_DEPRECATED_SUBPROGRAMS. For DBMS_DATA_MINING.get_model_settings, the
        /// second part matches GET_MODEL_SETTINGS ignoring case, so the result is true. DROP_MODEL
        /// is not in the set, so the drop_model call shown below returns false.
        /// </summary>
        private bool IsDBMSDATAMININGUnsupportedSubprogram(string contents, RuleSet rule)
        {
            bool retVal = false;
            // A node with one child cannot be a package-qualified reference, so it is rejected
            // before any text is read.
            if (rule.Children.Count > 1 &&
                string.Equals("id_expression_with_SQL_Reserved_Keywords", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
            {
                /* 
                CASE 1
                DBMS_DATA_MINING.drop_model('CLAS_DECISION_TREE');

                <?xml version="1.0" encoding="utf-8"?>
                <RepositorySet>
                  <RuleSet name="general_element_part" beginLine="14" beginColumn="1" endLine="14" endColumn="31">
                    <RuleSet name="id_expression_with_SQL_Reserved_Keywords" beginLine="14" beginColumn="1" endLine="14" endColumn="16">
                      <RuleSet name="regular_id" beginLine="14" beginColumn="1" endLine="14" endColumn="16">
                        <RuleSet name="non_reserved_keywords_pre12c" beginLine="14" beginColumn="1" endLine="14" endColumn="16">
                            <ALIAS_NAME alias="DBMS_DATA_MINING" index="109" startindex="232" endindex="248" line="14" displayRow="14" column="1" endLine="14" endDisplayRow="14" endColumn="17" />
                          </RuleSet>
                        </RuleSet>
                      </RuleSet>
                    </RuleSet>
                  </RuleSet>
                </RepositorySet>
                 */
                string id_expression_with_SQL_Reserved_Keywords = VECodeRuleHelper.GetContent(rule.Children[0], contents, true);

                // Empty text ends the check. The comparison ignores case, so dbms_data_mining also
                // matches.
                if (!string.IsNullOrEmpty(id_expression_with_SQL_Reserved_Keywords) &&
                    string.Equals(DBMS_DATA_MINING, id_expression_with_SQL_Reserved_Keywords, StringComparison.OrdinalIgnoreCase))
                {
                    // The second child's node name is not checked; only its text is looked up.
                    string id_expression = VECodeRuleHelper.GetContent(rule.Children[1], contents, true);
                    // The set was built with OrdinalIgnoreCase, so the lookup ignores case without
                    // any upper-casing.
                    if (DBMS_DATA_MINING_DEPRECATED_SUBPROGRAMS.Contains(id_expression))
                    {
                        retVal = true;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// The same two-part check applied to declarations. The first child must be id_expression
        /// reading DBMS_DATA_MINING and the second child's text must be in the datatype set. For
        /// model_details DBMS_DATA_MINING.DM_MODEL_GLOBAL_DETAILS the parts are DBMS_DATA_MINING
        /// and DM_MODEL_GLOBAL_DETAILS; the latter is listed, so the result is true. A type_name
        /// with a single child returns false.
        /// </summary>
        private bool IsDBMSDATAMININGUnsupportedDatatype(string contents, RuleSet rule)
        {
            bool retVal = false;
            if (rule.Children.Count > 1 &&
                /*
                <RuleSet name="id_expression" beginLine="3" beginColumn="5" endLine="3" endColumn="28">
                   <RuleSet name="regular_id" beginLine="3" beginColumn="5" endLine="3" endColumn="20">
                     <RuleSet name="non_reserved_keywords_pre12c" beginLine="3" beginColumn="5" endLine="3" endColumn="20" />
                   </RuleSet>
                 </RuleSet>
                 */
                string.Equals("id_expression", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
            {
                //     CASE 1
                //     model_details DBMS_DATA_MINING.DM_MODEL_GLOBAL_DETAILS;
                //
                //<?xml version="1.0" encoding="utf-8"?>
                //<RepositorySet>
                //  <RuleSet name="type_known" beginLine="3" beginColumn="5" endLine="3" endColumn="28">
                //    <RuleSet name="type_name" beginLine="3" beginColumn="5" endLine="3" endColumn="28">
                //      <RuleSet name="id_expression" beginLine="3" beginColumn="5" endLine="3" endColumn="20">
                //        <RuleSet name="regular_id" beginLine="3" beginColumn="5" endLine="3" endColumn="20">
                //          <RuleSet name="non_reserved_keywords_pre12c" beginLine="3" beginColumn="5" endLine="3" endColumn="20">
                //            <ALIAS_NAME alias="DBMS_DATA_MINING" index="37" startindex="56" endindex="72" line="3" displayRow="3" column="5" endLine="3" endDisplayRow="3" endColumn="21" />
                //          </RuleSet>
                //        </RuleSet>
                //      </RuleSet>
                //      <RuleSet name="id_expression" beginLine="3" beginColumn="22" endLine="3" endColumn="28">
                //        <RuleSet name="regular_id" beginLine="3" beginColumn="22" endLine="3" endColumn="36">
                //          <RuleSet name="non_reserved_keywords_pre12c" beginLine="3" beginColumn="22" endLine="3" endColumn="36">
                //            <ALIAS_NAME alias="DM_MODEL_GLOBAL_DETAILS" index="39" startindex="74" endindex="96" line="3" displayRow="3" column="22" endLine="3" endDisplayRow="3" endColumn="37" />
                //          </RuleSet>
                //        </RuleSet>
                //      </RuleSet>
                //    </RuleSet>
                //  </RuleSet>
                //</RepositorySet>

                string id_expression = VECodeRuleHelper.GetContent(rule.Children[0], contents, true);

                if (!string.IsNullOrEmpty(id_expression) &&
                    string.Equals(DBMS_DATA_MINING, id_expression, StringComparison.OrdinalIgnoreCase))
                {
                    string id_expression_2 = VECodeRuleHelper.GetContent(rule.Children[1], contents, true);
                    // The lookup ignores case through the set's comparer, so
                    // dm_model_global_details also matches.
                    if (DBMS_DATA_MINING_DEPRECATED_DATATYPES.Contains(id_expression_2))
                    {
                        retVal = true;
                    }
                }
            }
            return retVal;
        }
    }
}
