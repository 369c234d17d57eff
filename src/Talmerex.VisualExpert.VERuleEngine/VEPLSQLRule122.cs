/*
 * Reports PL/SQL variable declarations whose default value is NULL or contains it. The rule keeps
 * no state and takes no parameters, and each Process call walks the parsed syntax tree depth-first
 * from its root. At every variable_declaration node it takes the first default_value_part child
 * and that part's first expression child. IsValidExpression then searches the whole expression
 * subtree for a null_key node or a quoted_string whose text is exactly ''. Finding either adds one
 * SearchMatch for the declaration to data.FailResults, so a NULL nested inside a call counts as
 * well.
 */
using Newtonsoft.Json;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule122 : VECodeRule
    {
        public override string Description => "Variables should not be initialized with NULL";

        /// <summary>
        /// Maintainability, low impact, active, text matching, case ignored, TechDebt 2; no
        /// parameters are installed.
        /// </summary>
        public VEPLSQLRule122()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true,
                  VEMatchType.Text, true)
        {
            TechDebt = 2;
        }

        public VEPLSQLRule122(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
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

            // The marked line initializes out_cust with CUSTOMERS_T(NULL), a NULL argument inside
            // a constructor call that the subtree search finds.
            codeList.Add("CREATE FUNCTION GetCustomers(cust CUSTOMER_T) RETURN CUSTOMERS_T" + RuleDocConstants.sHtmlNewLine +
                         "PIPELINED IS" + RuleDocConstants.sHtmlNewLine + "  " + "out_cust CUSTOMERS_T := CUSTOMERS_T(NULL);       " +
                         RuleDocConstants.spanRed + "--Non compliant code (Variable initialized with NULL)" +
                         RuleDocConstants.spanClose + RuleDocConstants.sHtmlNewLine + "  " + "in_cust cust%ROWTYPE;" +
                         RuleDocConstants.sHtmlNewLine + "BEGIN" + RuleDocConstants.sHtmlNewLine + "  " + "LOOP" + RuleDocConstants.sHtmlNewLine + 
                         "    " + "FETCH cust INTO in_cust; " + RuleDocConstants.sHtmlNewLine + "    " + "EXIT WHEN cust%NOTFOUND;" + 
                         RuleDocConstants.sHtmlNewLine + "    " + "" + RuleDocConstants.sHtmlNewLine + "" + "    " + "out_cust.first_name := in_cust.first_name;" +
                         RuleDocConstants.sHtmlNewLine + "    " + "out_cust.last_name := in_cust.last_name;" + RuleDocConstants.sHtmlNewLine + "    " + "out_cust.credit_limit := in_cust.credit_limit;" +
                         RuleDocConstants.sHtmlNewLine + "    " + "PIPE ROW(out_cust);" + RuleDocConstants.sHtmlNewLine + "" + "    " + "" + RuleDocConstants.sHtmlNewLine + "" + "    " +
                         "out_cust.first_name := in_cust.first_name;" + RuleDocConstants.sHtmlNewLine + "" + "    " + "out_cust.last_name := in_cust.last_name;" + RuleDocConstants.sHtmlNewLine + "" +
                         "    " + "out_cust.credit_limit := in_cust.credit_limit;" + RuleDocConstants.sHtmlNewLine + "" + "    " + "PIPE ROW(out_cust);" + RuleDocConstants.sHtmlNewLine +
                         "  " + "END LOOP;" + RuleDocConstants.sHtmlNewLine +
                         "  " + "CLOSE cust;" + RuleDocConstants.sHtmlNewLine + "" + "  " + "RETURN;" + RuleDocConstants.sHtmlNewLine +"END");
            return codeList;
        }
        /// <summary>
        /// Get the documented compliant code for this rule.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            var codeList = base.Doc_GetCompliantCode();
            // CUSTOMERS_T() has no NULL or empty-string literal anywhere in its expression.
            codeList.Add("CREATE FUNCTION GetCustomers(cust CUSTOMER_T) RETURN CUSTOMERS_T" + RuleDocConstants.sHtmlNewLine +
                         "PIPELINED IS" + RuleDocConstants.sHtmlNewLine + "  " + "out_cust CUSTOMERS_T := CUSTOMERS_T(); " +
                         RuleDocConstants.spanGreen + "--Compliant code" +
                         RuleDocConstants.spanClose + RuleDocConstants.sHtmlNewLine + "  " + "in_cust cust%ROWTYPE;" +
                         RuleDocConstants.sHtmlNewLine + "BEGIN" + RuleDocConstants.sHtmlNewLine + "  " + "LOOP" + RuleDocConstants.sHtmlNewLine +
                         "    " + "FETCH cust INTO in_cust; " + RuleDocConstants.sHtmlNewLine + "    " + "EXIT WHEN cust%NOTFOUND;" +
                         RuleDocConstants.sHtmlNewLine + "    " + "" + RuleDocConstants.sHtmlNewLine + "" + "    " + "out_cust.first_name := in_cust.first_name;" +
                         RuleDocConstants.sHtmlNewLine + "    " + "out_cust.last_name := in_cust.last_name;" + RuleDocConstants.sHtmlNewLine + "    " +
                         "out_cust.credit_limit := in_cust.credit_limit;" +
                         RuleDocConstants.sHtmlNewLine + "    " + "PIPE ROW(out_cust);" + RuleDocConstants.sHtmlNewLine + "" + "    " + "" + RuleDocConstants.sHtmlNewLine + "" + "    " +
                         "out_cust.first_name := in_cust.first_name;" + RuleDocConstants.sHtmlNewLine + "" + "    " + "out_cust.last_name := in_cust.last_name;" + RuleDocConstants.sHtmlNewLine + "" +
                         "    " + "out_cust.credit_limit := in_cust.credit_limit;" + RuleDocConstants.sHtmlNewLine + "" + "    " + "PIPE ROW(out_cust);" + RuleDocConstants.sHtmlNewLine +
                         "  " + "END LOOP;" + RuleDocConstants.sHtmlNewLine +
                         "  " + "CLOSE cust;" + RuleDocConstants.sHtmlNewLine + "" + "  " + "RETURN;" + RuleDocConstants.sHtmlNewLine + "END");
            return codeList;
        }


        /// <summary>
        /// No setup or Reset is needed, so repeated calls on one instance behave the same.
        /// </summary>
        public override void Process(VERuleData data)
        {
            FindNullVariablesInitialized(data);
        }

        #region Functions
        private void FindNullVariablesInitialized(VERuleData data)
        {
            // A root without children means there is nothing to check.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            FindNullVariablesInitializedInternal(data.Contents, data.ASTBuilder.Root,
                                              data.FailResults, data.SourceCodeExtractedId);
        }
        /// <summary>
        /// Checks the current node, then recurses into every child, even after a finding.
        /// </summary>
        private void FindNullVariablesInitializedInternal(string contents, RuleSet rule,
                                                       List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("variable_declaration", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                && rule.Children.Count > 0)
            {
                // Only the first default_value_part is examined; a declaration without one is
                // never reported.
                RuleSet defaultValuePart = rule.Children.FirstOrDefault(c => string.Equals("default_value_part",
                                                                                            c.RuleName,
                                                                                            StringComparison.OrdinalIgnoreCase));

                // A default part with no children is skipped.
                if (defaultValuePart != null && defaultValuePart.Children.Count > 0)
                {
                    RuleSet expression = defaultValuePart.Children.FirstOrDefault(c => string.Equals("expression",
                                                                                    c.RuleName,
                                                                                    StringComparison.OrdinalIgnoreCase));
                    // Only the first expression child is searched; if it is missing, there is no
                    // finding.
                    if (expression != null && !IsValidExpression(contents, expression))
                    {
                        // The location covers the whole declaration, not just its default value.
                        SearchMatch searchMatch = new SearchMatch(this.VERuleID, 
                                                                  rule.SetLinkLocationInfo(), 
                                                                  sourceCodeExtractedId);
                        searchMatch.ReferencedRule = this;
                        failResults.Add(searchMatch);
                    }
                }
            }

            foreach (RuleSet child in rule.Children)
            {
                FindNullVariablesInitializedInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Searches depth-first and returns false as soon as a null_key or an '' literal appears in
        /// rule or anything below it; it returns true only if the whole subtree is free of both. If
        /// a NULL sits anywhere under the expression, the false from that node is returned
        /// unchanged through every recursive level.
        /// </summary>
        private bool IsValidExpression(string contents, RuleSet rule)
        {
            if (string.Equals("null_key", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            // Only a literal of exactly two quote characters counts; ' ' with a space inside does
            // not compare equal and is accepted.
            if (string.Equals("quoted_string", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                && string.Equals(VECodeRuleHelper.GetContent(rule.SetLinkLocationInfo(), contents, false),
                                "''", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            //recursive call, for any issue
            foreach (RuleSet child in rule.Children)
            {
                bool isSuccess = IsValidExpression(contents, child);
                //Any error
                if (!isSuccess)
                {
                    // Later siblings are not visited once one child fails.
                    return isSuccess;
                }
            }
            // Also reached directly for leaf nodes that are neither null_key nor an empty literal.
            return true;
        }

        #endregion
    }
}
