/*
 * Reports WHERE clauses whose AND-joined comparisons cannot all hold or repeat one another. The
 * tree walk hands the top expression of each WHERE clause to CheckIdenticalExpressions. That
 * method cuts the expression's children at AND operators into operand, operator, operand segments,
 * then recurses into nested expressions and subExpressions. A segment that compares an operand
 * with a numeric constant through <, <=, =, >= or > is gathered per expression level and tested
 * with the others by CheckNumericExpression. A segment with any other operator, or with a constant
 * that is not read as a number, is keyed by operand text and operator in a set shared by the whole
 * WHERE clause, and a repeated key is reported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule15 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "WHERE clause conditions should not be contradictory";
            }
        }

        /// <summary>
        /// Xvea rule default construct 
        /// </summary>
        public VETSQLRule15()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.SqlServer, true, VEMatchType.Text, true, null)
        {
            // The default form sets up an active, low-impact SQL Server maintainability rule with
            // case-insensitive text matching and no regex patterns, then sets its remediation
            // cost.
            this.RemediationCost = 2;
        }

        /// <summary>
        /// Passes every setting unchanged to the base rule; the parameterless constructor routes
        /// through here.
        /// </summary>
        public VETSQLRule15(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliant = base.Doc_GetNonCompliantCode();
            // The sample joins a lower bound of 50 and an equality of 200 on ListPrice. The ">"
            // then "=" branch of CheckNumericExpression reports this pair whatever the values.
            nonCompliant.Add("SELECT Product.ProductID,  " + "\r\n" +
                             "Product.Name," + "\r\n" +
                             "Color  " + "\r\n" +
                             "FROM Production.Product  " + "\r\n" +
                             "WHERE ListPrice > 50  AND ListPrice = 200; <span style=\"color:#FF0000\";><b> --Non compliant code (Where clause condition is contradictory)</b></span>");

            return nonCompliant;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliant = base.Doc_GetCompliantCode();
            // A single comparison has no AND, so CheckIdenticalExpressions never checks segments
            // at this level.
            compliant.Add("SELECT Product.ProductID,  " + "\r\n" +
                          "Product.Name," + "\r\n" +
                          "Color  " + "\r\n" +
                          "FROM Production.Product  " + "\r\n" +
                          "WHERE ListPrice > 50; <span style=\"color:#008000;\";><b> --Compliant code (Where clause condition is not contradictory)</b></span>");
            return compliant;
        }
        
        #region process
        /// <summary>
        /// Process method of current rule
        /// </summary>
        public override void Process(VERuleData data)
        {
            this.FindContradictoryWhereClauseConditions(data);
        }

        /// <summary>
        /// Find where the fail result match
        /// </summary>
        private void FindContradictoryWhereClauseConditions(VERuleData data)
        {
            // An empty tree has no WHERE clause to inspect, so nothing is reported.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindContradictoryWhereClauseConditionsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Walks the whole tree depth-first and starts a check at every WHERE clause node, in
        /// either of its two grammar forms.
        /// </summary>
        private void FindContradictoryWhereClauseConditionsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("whereClause", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                || string.Equals("whereClause_with_Current_of_operator", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0 && string.Equals("searchCondition", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    // The first child of the search condition is taken as the top expression, and
                    // its direct children form the flat sequence that is split into segments.
                    RuleSet expression = rule.Children[0].Children[0];
                    if (expression.Children.Count > 0 && string.Equals("expression", expression.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        // One key set per WHERE clause: repeated segments are matched across all
                        // nesting levels of this clause, but never against another clause.
                        HashSet<string> hashList = new HashSet<string>();
                        this.CheckIdenticalExpressions(contents, expression, failResults, sourceCodeExtractedId, hashList);
                    }
                }
            }

            // The walk continues below a handled WHERE clause too, so WHERE clauses of nested
            // queries are checked on their own with fresh key sets.
            foreach (RuleSet children in rule.Children)
            {
                this.FindContradictoryWhereClauseConditionsInternal(contents, children, failResults, sourceCodeExtractedId);
            }
        }
        
        /// <summary>
        /// Splits one expression level into AND-separated segments, checks each segment, then
        /// recurses into child expressions and subExpressions with the same key set but a fresh
        /// numeric list.
        /// </summary>
        private void CheckIdenticalExpressions(string contents, RuleSet expression, List<SearchMatch> failResults, int sourceCodeExtractedId, HashSet<string> hashList)
        {
            if (string.Equals("expression", expression.RuleName, StringComparison.OrdinalIgnoreCase) && expression.Children.Count >= 3)
            {
                // Every finding at this level points at the whole expression, not at the segment
                // that caused it.
                VELocationInfo location_info = expression.SetLinkLocationInfo();
                bool isANDlogicaloperator = false;
                List<ExpressionInfo> expressionInfos = new List<ExpressionInfo>();
                List<RuleSet> ruleSetList = new List<RuleSet>();
                // For "ListPrice > 50 AND ListPrice = 200", the children ListPrice, >, 50 form the
                // first segment. That segment is checked when AND is met, and ListPrice, =, 200
                // becomes the last segment.
                foreach (RuleSet children in expression.Children)
                {
                    if (string.Equals("operators", children.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        string currentOperator = VECodeRuleHelper.GetContent(children, contents, true);
                        if (!string.IsNullOrEmpty(currentOperator) && string.Equals(currentOperator, "AND", StringComparison.OrdinalIgnoreCase))
                        {
                            isANDlogicaloperator = true;
                            // Comparison operators are not AND, so they stay inside the segment;
                            // only the AND operators themselves are dropped.
                            this.CheckIdenticalExpressionsInternal(contents, ruleSetList, failResults, sourceCodeExtractedId, hashList, expressionInfos, location_info);
                            ruleSetList.Clear();
                            continue;
                        }
                    }

                    ruleSetList.Add(children);
                }

                // A level without any AND, such as a lone comparison or an OR list, is not checked
                // here; only its child levels are visited below.
                if (ruleSetList.Count > 0 & isANDlogicaloperator)
                {
                    this.CheckIdenticalExpressionsInternal(contents, ruleSetList, failResults, sourceCodeExtractedId, hashList, expressionInfos, location_info);
                    // The numeric test runs only after all segments of this level are gathered.
                    // Comparisons inside different parentheses are therefore never compared with
                    // one another.
                    this.CheckNumericExpression(expressionInfos, failResults, sourceCodeExtractedId, location_info, hashList);
                    ruleSetList.Clear();
                }
            }

            // Nested levels share hashList, so a text key seen at one depth also matches at
            // another depth of the same WHERE clause.
            foreach (RuleSet children in expression.Children)
            {
                if (string.Equals("expression", children.RuleName, StringComparison.OrdinalIgnoreCase) || string.Equals("subExpression", children.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    this.CheckIdenticalExpressions(contents, children, failResults, sourceCodeExtractedId, hashList);
                }
            }

        }

        /// <summary>
        /// Judges one segment. It either adds a numeric comparison to expressionInfos for the later
        /// range test, or records the segment's text key and reports a repeat.
        /// </summary>
        private void CheckIdenticalExpressionsInternal(string contents, List<RuleSet> ruleSetList, List<SearchMatch> failResults, int sourceCodeExtractedId, HashSet<string> hashList, List<ExpressionInfo> expressionInfos, VELocationInfo locationInfo)
        {
            // A segment of any other length is ignored entirely.
            if (ruleSetList.Count != 3)
            {
                return;
            }

            RuleSet ruleSet1 = ruleSetList[0];
            if (!string.Equals("subExpression", ruleSet1.RuleName, StringComparison.OrdinalIgnoreCase) || ruleSet1.Children.Count == 0)
            {
                return;
            }
            RuleSet ruleSet2 = ruleSetList[1];
            if (!string.Equals("operators", ruleSet2.RuleName, StringComparison.OrdinalIgnoreCase) || ruleSet2.Children.Count == 0)
            {
                return;
            }

            // The operator text is read from the first child of the operators node.
            string operater = VECodeRuleHelper.GetContent(ruleSet2.Children[0], contents, true);
            if (string.IsNullOrEmpty(operater))
            {
                return;
            }

            // Segments using != or <> are skipped before being gathered or keyed.
            if (this.InValidRelationalExpression(operater, contents))
            {
                return;
            }

            string expressionName = VECodeRuleHelper.GetContent(ruleSet1.SetLinkLocationInfo(), contents, true);
            if (string.IsNullOrEmpty(expressionName))
            {
                return;
            }
            
            // Only these five operators produce a numeric candidate; any other operator leaves
            // expression null and goes straight to the text key, without its right side being
            // examined.
            ExpressionInfo expression = null;
            if (string.Equals("<", operater, StringComparison.OrdinalIgnoreCase))
            {
                expression = new ExpressionInfo();
                expression.Name = expressionName;
                expression.Oparator = operater;
                
            }
            else if (string.Equals("<=", operater, StringComparison.OrdinalIgnoreCase))
            {
                expression = new ExpressionInfo();
                expression.Name = expressionName;
                expression.Oparator = operater;
                
            }
            else if (string.Equals(">=", operater, StringComparison.OrdinalIgnoreCase))
            {
                expression = new ExpressionInfo();
                expression.Name = expressionName;
                expression.Oparator = operater;
                
            }
            else if (string.Equals(">", operater, StringComparison.OrdinalIgnoreCase))
            {
                expression = new ExpressionInfo();
                expression.Name = expressionName;
                expression.Oparator = operater;
                
            }
            else if (string.Equals("=", operater, StringComparison.OrdinalIgnoreCase))
            {
                expression = new ExpressionInfo();
                expression.Name = expressionName;
                expression.Oparator = operater;
            }
            if (expression != null)
            {
                RuleSet ruleSet3 = ruleSetList[2];
                // A candidate whose right side is not a subExpression led by a constant is dropped
                // here, without being keyed at all.
                if (!string.Equals("subExpression", ruleSet3.RuleName, StringComparison.OrdinalIgnoreCase) || ruleSet3.Children.Count == 0)
                {
                    return;
                }

                if (!string.Equals("constant", ruleSet3.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }

                // Only a constant with no children of its own is parsed; a constant with children
                // falls through to the text key.
                if (ruleSet3.Children[0].Children.Count == 0)
                {
                    string expressionValue = VECodeRuleHelper.GetContent(ruleSet3.Children[0].SetLinkLocationInfo(), contents, true);
                    if (string.IsNullOrEmpty(expressionValue))
                    {
                        return;
                    }
                    double conditionValue = 0;
                    // A value that does not parse as a double, such as a quoted string, is left
                    // to the text match below.
                    if (double.TryParse(expressionValue, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out conditionValue))
                    {
                        expression.Value = conditionValue;
                        // Numeric comparisons go only to the range test, never into the key set.
                        expressionInfos.Add(expression);
                        return;
                    }
                }
            }

            // The key ignores the right operand. "Color = 'Red' AND Color = 'Blue'" and a literal
            // repeat both give the key of "Color" plus "=", so the second segment is reported.
            string hashKey = VECodeRuleHelper.CreateHashFromString(expressionName + operater, false);
            if (string.IsNullOrEmpty(hashKey))
            {
                return;
            }

            if (hashList.Contains(hashKey))
            {
                // The repeated key is not added again, so a third copy is reported as well.
                this.SetFailResult(locationInfo, failResults, sourceCodeExtractedId);
                return;
            }
            hashList.Add(hashKey);
        }

        /// <summary>
        /// Decides whether the gathered numeric comparisons leave no value. Exactly two on the same
        /// operand are compared by operator and bounds; more than two are compared in pairs the
        /// same way.
        /// </summary>
        private void CheckNumericExpression(List<ExpressionInfo> expressionInfos, List<SearchMatch> failResults, int sourceCodeExtractedId, VELocationInfo locationInfo, HashSet<string> hashList)
        {
            // Both comparisons must hash to the same operand text; comparisons on different
            // operands never conflict.
            if (expressionInfos.Count == 2)
            {
                string hashKey1 = VECodeRuleHelper.CreateHashFromString(expressionInfos[0].Name, false);
                string hashKey2 = VECodeRuleHelper.CreateHashFromString(expressionInfos[1].Name, false);
                if (!string.Equals(hashKey1, hashKey2))
                {
                    return;
                }
                
                // For "x < 10 AND x > 20", smallValue becomes 10 and greaterValue 20, so the test
                // at the end reports the pair. "x < 20 AND x > 10" gives 10 > 20, which is false,
                // and IsEmptyRange also passes it.
                double smallValue = 0;
                double greaterValue = 0;
                // Only "<" and ">" as the first operator fill in the two bounds; other lower and
                // upper pairs are left to the range check at the end.
                if (string.Equals("<", expressionInfos[0].Oparator, StringComparison.OrdinalIgnoreCase))
                {
                    if (string.Equals(">", expressionInfos[1].Oparator, StringComparison.OrdinalIgnoreCase))
                    {
                        greaterValue = expressionInfos[1].Value;
                        smallValue = expressionInfos[0].Value;
                    }
                    else if (string.Equals("=", expressionInfos[1].Oparator, StringComparison.OrdinalIgnoreCase))
                    {
                        if (string.Equals(expressionInfos[0].Name, expressionInfos[1].Name, StringComparison.OrdinalIgnoreCase))
                        {
                            this.SetFailResult(locationInfo, failResults, sourceCodeExtractedId);
                            return;
                        }
                    }
                    else if (string.Equals("<", expressionInfos[1].Oparator, StringComparison.OrdinalIgnoreCase))
                    {
                        // Two strict upper bounds on one operand are reported without comparing
                        // their values.
                        if (string.Equals(expressionInfos[0].Name, expressionInfos[1].Name, StringComparison.OrdinalIgnoreCase))
                        {
                            this.SetFailResult(locationInfo, failResults, sourceCodeExtractedId);
                            return;
                        }
                    }
                }
                else if (string.Equals(">", expressionInfos[0].Oparator, StringComparison.OrdinalIgnoreCase))
                {
                    if (string.Equals("<", expressionInfos[1].Oparator, StringComparison.OrdinalIgnoreCase))
                    {
                        greaterValue = expressionInfos[0].Value;
                        smallValue = expressionInfos[1].Value;
                    }
                    else if (string.Equals("=", expressionInfos[1].Oparator, StringComparison.OrdinalIgnoreCase))
                    {
                        if (string.Equals(expressionInfos[0].Name, expressionInfos[1].Name, StringComparison.OrdinalIgnoreCase))
                        {
                            this.SetFailResult(locationInfo, failResults, sourceCodeExtractedId);
                            return;
                        }
                    }
                    else if (string.Equals(">", expressionInfos[1].Oparator, StringComparison.OrdinalIgnoreCase))
                    {
                        // Two strict lower bounds on one operand are likewise reported without
                        // comparing values.
                        if (string.Equals(expressionInfos[0].Name, expressionInfos[1].Name, StringComparison.OrdinalIgnoreCase))
                        {
                            this.SetFailResult(locationInfo, failResults, sourceCodeExtractedId);
                            return;
                        }
                    }
                }
                else if (string.Equals("=", expressionInfos[0].Oparator, StringComparison.OrdinalIgnoreCase)
                    || string.Equals("=", expressionInfos[1].Oparator, StringComparison.OrdinalIgnoreCase))
                {
                    // An equality beside another comparison on the same operand either contradicts
                    // it or makes it redundant, so it is reported whatever the values (VETSQLRule67).
                    if (string.Equals(expressionInfos[0].Name, expressionInfos[1].Name, StringComparison.OrdinalIgnoreCase))
                    {
                        this.SetFailResult(locationInfo, failResults, sourceCodeExtractedId);
                        return;
                    }
                }

                // Both bounds stay zero unless a "<"/">" pair set them; any lower and upper bound
                // pair that leaves no value, equal strict bounds included, is reported here.
                if (greaterValue > smallValue || IsEmptyRange(expressionInfos))
                {
                    this.SetFailResult(locationInfo, failResults, sourceCodeExtractedId);
                    return;
                }
                
            }
            else if (expressionInfos.Count > 2)
            {
                // Each pair is checked as above; ranges on a line that overlap in pairs all
                // overlap, so one pair that leaves no value is enough to report.
                for (int i = 0; i < expressionInfos.Count; i++)
                {
                    for (int j = i + 1; j < expressionInfos.Count; j++)
                    {
                        int reported = failResults.Count;
                        this.CheckNumericExpression(new List<ExpressionInfo> { expressionInfos[i], expressionInfos[j] }, failResults, sourceCodeExtractedId, locationInfo, hashList);
                        if (failResults.Count > reported)
                        {
                            return;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns true when the operator text contains != or &lt;&gt;, which keeps not-equal
        /// comparisons out of both checks; null or empty text counts as valid.
        /// </summary>
        private bool InValidRelationalExpression(string expression, string contents)
        {
            bool isInvalid = false;
            if (string.IsNullOrEmpty(expression))
            {
                return isInvalid;
            }
            if (expression.IndexOf("!=", StringComparison.OrdinalIgnoreCase) > -1)
            {
                isInvalid = true;
            }
            else if (expression.IndexOf("<>", StringComparison.OrdinalIgnoreCase) > -1)
            {
                isInvalid = true;
            }
            return isInvalid;
        }
        
        /// <summary>
        /// Tests "value operator bound"; any text other than the four ordered operators is read as
        /// equality.
        /// </summary>
        private static bool Satisfies(string oparator, double bound, double value)
        {
            switch (oparator)
            {
                case "<": return value < bound;
                case "<=": return value <= bound;
                case ">": return value > bound;
                case ">=": return value >= bound;
                default: return value == bound;
            }
        }

        /// <summary>
        /// Takes the first lower bound (operator starting with "&gt;") and the first upper bound
        /// ("&lt;"). The range is empty when either value fails the other bound's test: with "&gt;=
        /// 5" and "&lt;= 3", 3 &gt;= 5 is false. Without both kinds of bound the result is false.
        /// </summary>
        private static bool IsEmptyRange(List<ExpressionInfo> expressionInfos)
        {
            ExpressionInfo lower = expressionInfos.FirstOrDefault(e => e.Oparator.StartsWith(">", StringComparison.Ordinal));
            ExpressionInfo upper = expressionInfos.FirstOrDefault(e => e.Oparator.StartsWith("<", StringComparison.Ordinal));
            return lower != null && upper != null
                && (!Satisfies(lower.Oparator, lower.Value, upper.Value) || !Satisfies(upper.Oparator, upper.Value, lower.Value));
        }

        /// <summary>
        /// Builds one finding for this rule at the given location and appends it to the shared
        /// result list.
        /// </summary>
        private void SetFailResult(VELocationInfo locationinfo, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            SearchMatch searchResult = new SearchMatch(this.VERuleID, locationinfo, sourceCodeExtractedId, FindMatch.Items);
            searchResult.ReferencedRule = this;
            failResults.Add(searchResult);
        }
        #endregion

        /// <summary>
        /// One comparison gathered for the numeric check: the left operand text, the operator text
        /// and the right constant parsed as a double.
        /// </summary>
        public class ExpressionInfo
        {
            public string Name
            {
                get;
                set;
            }

            public string Oparator
            {
                get;
                set;
            }

            public double Value
            {
                get;
                set;
            }
        }
    }
}
