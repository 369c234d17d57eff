/*
 * Reports comparisons with a NULL literal, such as "ListPrice = NULL", inside search conditions.
 * The tree walk hands the top expression of each searchCondition to CheckNullConditions. That
 * method cuts the expression's children at AND and OR into segments and recurses into nested
 * expressions and subExpressions. CheckNullConditionsInternal accepts a three-part segment whose
 * middle operator holds a comparisonOperator and whose right operand's text is null, ignoring
 * case. The finding is recorded at that operand's location.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule17 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "NULL should not be compared directly";
            }
        }

        /// <summary>
        /// Xvea rule default construct 
        /// </summary>
        public VETSQLRule17()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.SqlServer, true, VEMatchType.Text, true, null)
        {
            // The default form sets up an active, low-impact SQL Server maintainability rule with
            // case-insensitive text matching, then sets its remediation cost.
            this.RemediationCost = 1;
        }

        public VETSQLRule17(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }
        
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliant = base.Doc_GetNonCompliantCode();
            // The right operand of "=" here is the bare NULL literal, which is the exact shape
            // CheckNullConditionsInternal matches.
            nonCompliant.Add("SELECT Product.ProductID,  " + "\r\n" +
                             "Product.Name," + "\r\n" +
                             "Color  " + "\r\n" +
                             "FROM Production.Product  " + "\r\n" +
                             "WHERE ListPrice = NULL; <span style=\"color:#FF0000\";><b> --Non compliant code (Column is directly compared with NULL)</b></span>"); ;
          
            return nonCompliant;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliant = base.Doc_GetCompliantCode();
            compliant.Add("SELECT Product.ProductID,  " + "\r\n" +
                          "Product.Name," + "\r\n" +
                          "Color  " + "\r\n" +
                          "FROM Production.Product  " + "\r\n" +
                          "WHERE ListPrice Is NULL; <span style=\"color:#008000;\";><b> --Compliant code</b></span>");
            return compliant;
        }

        #region process
        /// <summary>
        /// Process method of current rule
        /// </summary>
        public override void Process(VERuleData data)
        {
            this.FindNullComparedDirectly(data);
        }

        /// <summary>
        /// Find where the fail result match
        /// </summary>
        private void FindNullComparedDirectly(VERuleData data)
        {
            // An empty tree has no search condition, so nothing is reported.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            this.FindNullComparedDirectlyInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindNullComparedDirectlyInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Every searchCondition is handled, not only those of WHERE clauses, and the walk
            // continues into its children so nested conditions are reached too.
            if (string.Equals("searchCondition", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    RuleSet expression = rule.Children[0];
                    if (string.Equals("expression", expression.RuleName, StringComparison.OrdinalIgnoreCase) && expression.Children.Count > 0)
                    {
                       this.CheckNullConditions(contents ,expression, failResults, sourceCodeExtractedId);
                    }
                }
            }

            foreach (RuleSet children in rule.Children)
            {
                this.FindNullComparedDirectlyInternal(children, contents, failResults, sourceCodeExtractedId);
            }
        }

        private void CheckNullConditions(string contents , RuleSet expression, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Needs at least an operand, an operator and an operand before splitting this level
            // into segments.
            if (string.Equals("expression", expression.RuleName, StringComparison.OrdinalIgnoreCase) && expression.Children.Count >= 3)
            {
                List<RuleSet> ruleSetList = new List<RuleSet>();
                foreach (RuleSet children in expression.Children)
                {
                    if (string.Equals("operators", children.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        string currentOperator = VECodeRuleHelper.GetContent(children, contents, true);
                        if (!string.IsNullOrEmpty(currentOperator))
                        {
                            // Both AND and OR end a segment; any other operator, such as the
                            // comparison itself, stays inside it.
                            if (string.Equals(currentOperator, "AND", StringComparison.OrdinalIgnoreCase) ||
                                string.Equals(currentOperator, "OR", StringComparison.OrdinalIgnoreCase))
                            {
                                this.CheckNullConditionsInternal(contents, ruleSetList, failResults, sourceCodeExtractedId);
                                ruleSetList.Clear();
                                continue;
                            }
                        }
                    }

                    ruleSetList.Add(children);
                }
                
                // The last segment is checked even when no AND or OR was seen, so a lone
                // "ListPrice = NULL" is reported.
                if (ruleSetList.Count > 0)
                {
                    this.CheckNullConditionsInternal(contents, ruleSetList, failResults, sourceCodeExtractedId);
                    ruleSetList.Clear();
                }
            }

            // Nested expressions and subExpressions are split and checked the same way.
            foreach (RuleSet children in expression.Children)
            {
                if (string.Equals("expression", children.RuleName, StringComparison.OrdinalIgnoreCase) || string.Equals("subExpression", children.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    this.CheckNullConditions(contents, children, failResults, sourceCodeExtractedId);
                }
            }
        }

        private void CheckNullConditionsInternal(string contents, List<RuleSet> ruleSetList, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only an operand, operator, operand triple is judged; a segment of any other length
            // is ignored.
            if (ruleSetList.Count != 3)
            {
                return;
            }

            RuleSet ruleSet1 = ruleSetList[1];
            if (!string.Equals("operators", ruleSet1.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            if (ruleSet1.Children.Count ==0)
            {
                return;
            }

            // The operator must be a comparison, so other operators in this position are not
            // matched.
            if (!string.Equals("comparisonOperator", ruleSet1.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            VELocationInfo locationInfo = ruleSetList[2].SetLinkLocationInfo();

            // Only the right operand is tested, and its whole text must be null. "NULL =
            // ListPrice" is not matched, because its right operand is ListPrice.
            string contant = VECodeRuleHelper.GetContent(locationInfo, contents, true);
            if (string.IsNullOrEmpty(contant)  || !string.Equals("null", contant, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            // The finding points at the NULL operand rather than at the whole comparison.
            SearchMatch searchResult = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
            searchResult.ReferencedRule = this;
            failResults.Add(searchResult);
        }
        #endregion
    }
}
