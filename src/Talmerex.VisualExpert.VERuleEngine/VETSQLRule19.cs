/*
 * Flags T-SQL search conditions in which the same comparison appears more than once, such as a
 * WHERE clause testing `ProductID = @MyProduct` twice. Process walks the parsed tree from the
 * root, and FindIdenticalExpressionsInternal recurses through every node. A WHERE-clause node
 * sends its search condition to CheckSearchCondition, which rebuilds each AND/OR-separated
 * comparison as a string. A joined-table node gathers operand texts inline. Both paths pass their
 * lists to CheckIdenticalExpressions, which hashes each string and adds a SearchMatch at the
 * clause's location on the first repeat. The default constructor makes an active, low-impact SQL
 * Server rule with a remediation cost of 2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// VETSQLRule is a Rule class TSQL language
    /// </summary>
    public class VETSQLRule19 : VECodeRule
    {
        /// <summary>
        /// Gets Description
        /// </summary>
        public override string Description => "Identical expressions should not be used on both sides of a binary operator";

        /// <summary>
        /// constructer
        /// </summary>
        public VETSQLRule19() : this(0, VERuleImpactLevel.Low, VELanguage.SqlServer, true) => RemediationCost = 2;

        /// <summary>
        /// constructer
        /// </summary>
        public VETSQLRule19(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, 
            bool active, VEMatchType matchType = 0, bool isIgnoreCase = true, List<string> regexPatterns = null) 
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Doc_GetNonCompliantCode
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            // Starts from the base class's sample list and appends this rule's example, whose HTML
            // span marks the offending line in red for the rule documentation.
            List<string> nonCompliantCodes = base.Doc_GetNonCompliantCode();

            nonCompliantCodes.Add("DECLARE @MyProduct int;  \r\nSET @MyProduct = 750;  \r\nIF (@MyProduct <> 500)  \r\n   SELECT ProductID, Name, ProductNumber  \r\n   FROM Production.Product  \r\n   WHERE ProductID = @MyProduct AND ProductID = @MyProduct; <span style=\"color:#FF0000\";><b> --Non compliant code (Identical expressions is used on the both side of binary operator)</b></span>");

            return nonCompliantCodes;
        }

        /// <summary>
        /// Doc_GetCompliantCode
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            // No compliant sample is added, so the base list is returned unchanged.
            return base.Doc_GetCompliantCode();
        }
        /// <summary>
        /// This method processes the statements in a script
        /// </summary>
        public override void Process(VERuleData data)
        {
            // The whole check runs on the syntax tree in data; findings go into data.FailResults
            // rather than being returned.
            FindIdenticalExpressions(data);
        }

        /// <summary>
        /// This method is to find the identical expressions within the source code
        /// </summary>
        private void FindIdenticalExpressions(VERuleData data)
        {
            // An empty tree has nothing to inspect, so no search is started.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindIdenticalExpressionsInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// This method find the identical expressions with search and join conditions
        /// </summary>
        private void FindIdenticalExpressionsInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Both WHERE forms, with or without CURRENT OF, are handled alike and compared without
            // regard to case.
            if (string.Equals("whereClause", rule.RuleName, StringComparison.OrdinalIgnoreCase) || string.Equals("whereClause_with_Current_of_operator", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    // Only the first child is taken as the search condition. CheckSearchCondition
                    // returns quietly if that child is not named searchCondition.
                    RuleSet searchConditionRule = rule.Children[0];
                    CheckSearchCondition(rule, searchConditionRule, contents, failResults, sourceCodeExtractedId);
                }
            }
            else if (string.Equals("joinedTable", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    // For joins, the ON condition is found by name among the direct children
                    // rather than by position.
                    RuleSet joinSpecification = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "searchCondition", StringComparison.OrdinalIgnoreCase));
                    if (joinSpecification != null && joinSpecification.Children.Count > 0 && string.Equals("searchCondition", joinSpecification.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        RuleSet expressionRule = joinSpecification.Children[0];
                        if (expressionRule.Children.Count > 0 && string.Equals("expression", expressionRule.RuleName, StringComparison.OrdinalIgnoreCase))
                        {
                            // Unlike the WHERE path, each operand is stored as its own entry here.
                            // Operators such as "=" are never recorded, so entries are compared
                            // operand against operand.
                            List<string> compareExpressions = new List<string>();

                            foreach (RuleSet child in expressionRule.Children)
                            {
                                if (string.Equals("operators", child.RuleName, StringComparison.OrdinalIgnoreCase))
                                {
                                    string operatorContent = VECodeRuleHelper.GetContent(child, contents, true);
                                    // An AND/OR closes the current group only when at least two
                                    // operands have been gathered. With one or none, the
                                    // connective is passed over and the operands run on into the
                                    // next group.
                                    if (!String.IsNullOrEmpty(operatorContent) && (string.Equals(operatorContent, "AND", StringComparison.OrdinalIgnoreCase) || string.Equals(operatorContent, "OR", StringComparison.OrdinalIgnoreCase)) && compareExpressions.Count > 1)
                                    {
                                        CheckIdenticalExpressions(rule, compareExpressions, failResults, sourceCodeExtractedId);
                                        // Clearing starts a fresh group, so repeats are looked for
                                        // only within one run between connectives.
                                        compareExpressions.Clear();
                                    }
                                }
                                else
                                {
                                    string expressionContent = VECodeRuleHelper.GetContent(child, contents, true);
                                    if (!string.IsNullOrEmpty(expressionContent))
                                    {
                                        compareExpressions.Add(expressionContent);
                                    }
                                }
                            }

                            // Operands after the last AND/OR are checked here, because no closing
                            // connective follows them.
                            if (compareExpressions.Count > 1)
                            {
                                CheckIdenticalExpressions(rule, compareExpressions, failResults, sourceCodeExtractedId);
                                compareExpressions.Clear();
                            }
                        }
                    }
                }
            }

            // Recursion visits every child, including those of nodes already checked. Nested
            // subqueries and further joins are therefore examined too.
            foreach (RuleSet child in rule.Children)
            {
                FindIdenticalExpressionsInternal(child, contents, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// This method is used to check search condition
        /// </summary>
        private void CheckSearchCondition(RuleSet parent, RuleSet searchCondition, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Returns without reporting when the node is not a non-empty searchCondition, for
            // example a WHERE clause whose first child is something else.
            if (searchCondition.Children.Count == 0 || !string.Equals("searchCondition", searchCondition.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            RuleSet expressionRule = searchCondition.Children[0];
            // The comparisons are read from the direct children of the first expression node. A
            // condition of any other shape is skipped.
            if (expressionRule.Children.Count == 0 || !string.Equals("expression", expressionRule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            // The builder accumulates the text of one comparison, operands and operators alike,
            // until the next AND or OR.
            StringBuilder expressionBuilder = new StringBuilder();
            List<string> compareExpressions = new List<string>();

            foreach (RuleSet child in expressionRule.Children)
            {
                if (string.Equals("operators", child.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    string operatorContent = VECodeRuleHelper.GetContent(child, contents, true);
                    // An AND or OR ends the current comparison. For `ProductID = @MyProduct AND
                    // ProductID = @MyProduct` the list receives the same concatenated text twice.
                    if (!String.IsNullOrEmpty(operatorContent) && (string.Equals(operatorContent, "AND", StringComparison.OrdinalIgnoreCase) || string.Equals(operatorContent, "OR", StringComparison.OrdinalIgnoreCase)))
                    {
                        if (expressionBuilder.Length > 0)
                        {
                            compareExpressions.Add(expressionBuilder.ToString());
                            expressionBuilder.Clear();
                        }
                    }
                    else
                    {
                        // Any other operator, for example "=" or "<>", becomes part of the
                        // comparison text. This way `a = b` and `a <> b` stay distinct strings.
                        expressionBuilder.Append(operatorContent);
                    }
                }
                else
                {
                    string expressionContent = VECodeRuleHelper.GetContent(child, contents, true);
                    if (!string.IsNullOrEmpty(expressionContent))
                    {
                        expressionBuilder.Append(expressionContent);
                    }
                }
            }

            // The last comparison has no trailing AND/OR, so it is flushed here; without this step
            // it would never be compared.
            if (expressionBuilder.Length > 0)
            {
                compareExpressions.Add(expressionBuilder.ToString());
                expressionBuilder.Clear();
            }

            // The whole WHERE node is passed as the location to report, not the individual
            // expression.
            CheckIdenticalExpressions(parent, compareExpressions, failResults, sourceCodeExtractedId);
        }

        /// <summary>
        /// This method is used to check the identical expressions
        /// </summary>
        private void CheckIdenticalExpressions(RuleSet parent, List<string> compareExpressions, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // A single comparison cannot repeat, so lists with fewer than two entries produce no
            // result.
            if (compareExpressions.Count > 1)
            {
                HashSet<string> expressions = new HashSet<string>();

                foreach (string expression in compareExpressions)
                {
                    // Equality is decided by comparing hashes of the strings. Entries whose hash
                    // comes back empty are ignored.
                    string hash = VECodeRuleHelper.CreateHashFromString(expression, false);
                    if (!string.IsNullOrEmpty(hash))
                    {
                        // A hash seen before means a duplicate expression. One SearchMatch is
                        // added at the parent's location, and the early return keeps it to one
                        // result per list however many repeats follow.
                        if (expressions.Contains(hash))
                        {
                            SearchMatch result = new SearchMatch(VERuleID, parent.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                            result.ReferencedRule = this;
                            failResults.Add(result);
                            return;
                        }

                        expressions.Add(hash);
                    }
                }
            }
        }
    }
}
