/*
 * Reports PL/SQL floating-point datatypes that are written with a scale as well as a precision.
 * The rule keeps no state and takes no parameters, so each Process call simply walks the parsed
 * syntax tree depth-first from its root. At every datatype or date_type_spec node whose first
 * child is a native_datatype_element reading FLOAT, REAL or a DOUBLE…PRECISION form, it looks for
 * a precision_part child. A precision_part with more than one child counts as carrying a scale and
 * adds a SearchMatch for the datatype node to data.FailResults.
 */
using Newtonsoft.Json;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule12 : VECodeRule
    {
        public override string Description => "Scale should not be specified for float types";

        /// <summary>
        /// Bug category at Information impact, active, text matching with case ignored; sets
        /// RemediationCost rather than TechDebt and installs no parameters.
        /// </summary>
        public VEPLSQLRule12()
            : this(VERuleType.Bug, VERuleImpactLevel.Information, VELanguage.Pl_Sql, true,
                   VEMatchType.Text, true)
        {
            RemediationCost = 1;
        }

        public VEPLSQLRule12(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
                                        VEMatchType matchType = VEMatchType.Text,
                                        bool isIgnoreCase = true,
                                        List<string> regexPatterns = null) : base(
            cateotry, impactLevel, veLanguage,
            active, matchType, isIgnoreCase,
            regexPatterns)
        {
        }

        /// <summary>
        /// Get the documented non-compliant code for this rule.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var codeList = base.Doc_GetNonCompliantCode();

            // FLOAT(12,2) in the TurnOver column is the marked non-compliant case.
            codeList.Add("Create TABLE VENDOR" + RuleDocConstants.sHtmlNewLine +
                         "(" + RuleDocConstants.sHtmlNewLine + "  " +
                         "ID number(10) NOT NULL," + RuleDocConstants.sHtmlNewLine + "  " +
                         "NAME NVARCHAR2(75)," + RuleDocConstants.sHtmlNewLine + "  " +
                         "ADDRESS NVARCHAR2," + RuleDocConstants.sHtmlNewLine + "  " +
                         "Landmark VARCHAR2," + RuleDocConstants.sHtmlNewLine + "  " +
                         "TurnOver FLOAT(12,2),            " +  RuleDocConstants.spanRed + 
                         "--Non compliant code (Scale specified in the float types)" +
                         RuleDocConstants.spanClose + RuleDocConstants.sHtmlNewLine + "  " +
                         "CONSTRAINT pk_vendor PRIMARY KEY (ID)" + RuleDocConstants.sHtmlNewLine + 
                         ");");
            return codeList;
        }
        /// <summary>
        /// Get the documented compliant code for this rule.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            var codeList = base.Doc_GetCompliantCode();
            // The same table with FLOAT(12), giving a precision only.
            codeList.Add("Create TABLE VENDOR" + RuleDocConstants.sHtmlNewLine +
                         "(" + RuleDocConstants.sHtmlNewLine + "  " +
                         "ID number(10) NOT NULL," + RuleDocConstants.sHtmlNewLine + "  " +
                         "NAME NVARCHAR2(75)," + RuleDocConstants.sHtmlNewLine + "  " +
                         "ADDRESS NVARCHAR2," + RuleDocConstants.sHtmlNewLine + "  " +
                         "Landmark VARCHAR2," + RuleDocConstants.sHtmlNewLine + "  " +
                         "TurnOver FLOAT(12),            "  + RuleDocConstants.spanGreen +
                         "--Compliant code" +
                         RuleDocConstants.spanClose + RuleDocConstants.sHtmlNewLine + "  " +
                         "CONSTRAINT pk_vendor PRIMARY KEY (ID)" + RuleDocConstants.sHtmlNewLine +
                         ");");
            return codeList;
        }

        /// <summary>
        /// No one-time setup or Reset is involved, so each call depends only on the data passed in.
        /// </summary>
        public override void Process(VERuleData data)
        {
            FindTypesScaleConstraints(data);
        }

        #region Functions
        private void FindTypesScaleConstraints(VERuleData data)
        {
            // Nothing to walk when the root has no children.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            FindTypesScaleConstraintsInternal(data.Contents, data.ASTBuilder.Root, 
                                              data.FailResults, data.SourceCodeExtractedId);
        }
        /// <summary>
        /// Checks the current node, then recurses into every child regardless of a finding, so
        /// datatypes at any depth are examined.
        /// </summary>
        private void FindTypesScaleConstraintsInternal(string contents, RuleSet rule, 
                                                       List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("datatype", rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                string.Equals("date_type_spec", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Only the first child decides the type; a node whose first child has another rule
                // name is skipped, though its children are still walked.
                if (rule.Children.Count > 0 && 
                    string.Equals("native_datatype_element", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    string nativeDataType = VECodeRuleHelper.GetContent(rule.Children[0], contents, true);
                    if (!string.IsNullOrEmpty(nativeDataType))
                    {
                        // FLOAT and REAL must match exactly, ignoring case; the DOUBLE PRECISION
                        // test checks only the start and the end, so "double   precision" matches
                        // whatever spacing separates the words.
                        if (string.Equals("FLOAT", nativeDataType, StringComparison.OrdinalIgnoreCase)
                            || string.Equals("REAL", nativeDataType, StringComparison.OrdinalIgnoreCase)
                            || (nativeDataType.StartsWith("DOUBLE", StringComparison.OrdinalIgnoreCase) 
                            && nativeDataType.EndsWith("PRECISION", StringComparison.OrdinalIgnoreCase)))
                        {
                            // Only the first precision_part child is examined.
                            RuleSet precision = rule.Children.FirstOrDefault(c => string.Equals("precision_part",
                                                                                                c.RuleName, 
                                                                                                StringComparison.OrdinalIgnoreCase));

                            // The child count is the only test; the digits themselves are never
                            // read.
                            if (precision != null && precision.Children.Count > 1)
                            {
                                // The finding covers the whole datatype node, not just the
                                // precision part.
                                VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                                SearchMatch searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
                                searchMatch.ReferencedRule = this;
                                failResults.Add(searchMatch);
                            }
                        }
                    }
                    
                }
            }

            // Recursion continues below a reported node as well.
            foreach (RuleSet child in rule.Children)
            {
                FindTypesScaleConstraintsInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
        #endregion
    }
}
