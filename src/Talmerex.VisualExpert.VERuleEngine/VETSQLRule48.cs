/*
 * Flags T-SQL LIKE comparisons whose right-hand operand text contains neither % nor _. Process
 * walks the parse tree from the root. At each whereClause or whereClause_with_Current_of_operator
 * node it takes the first child of the searchCondition and, if that child is an expression, passes
 * it to CheckWhereClauseExpression. That method splits the expression's children into
 * AND/OR-separated groups and hands each group to CheckWhereClauseExpressionInternal, which checks
 * the three-part shape and the operator text. Each hit is appended to the failResults list from
 * VERuleData and points at the right operand.
 */
namespace Talmerex.VisualExpert.VERuleEngine;

using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

public class VETSQLRule48 : VECodeRule
{
    public override string Description => "LIKE clauses should not be used without wildcards";

    /// <summary>
    /// The parameterless form registers a major maintainability rule for SQL Server, active by
    /// default, with a technical-debt weight of 1.
    /// </summary>
    public VETSQLRule48()
        : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.SqlServer, true)
    {
        this.TechDebt = 1;
    }

    public VETSQLRule48(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
        : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
    {
    }

    /// <summary>
    /// Appends one HTML-annotated sample to the base list, with the red span marking the
    /// exact-match LIKE line.
    /// </summary>
    public override List<string> Doc_GetNonCompliantCode()
    {
        var returnList = base.Doc_GetNonCompliantCode();

        returnList.Add("SELECT p.FirstName, p.LastName, ph.PhoneNumber  \r\nFROM Person.PersonPhone AS ph  \r\nINNER JOIN Person.Person AS p  \r\nON ph.BusinessEntityID = p.BusinessEntityID  \r\nWHERE ph.PhoneNumber LIKE '4154856178'  <span style=\"color:#FF0000\";><b> --Non compliant code (Like clause is used without wild cards)</b></span>\r\nORDER by p.LastName;");

        return returnList;
    }

    public override List<string> Doc_GetCompliantCode()
    {
        // Built the same way as the non-compliant sample, but the pattern '415%' has a wildcard,
        // so CheckWhereClauseExpressionInternal would not report it.
        var returnList = base.Doc_GetCompliantCode();
        returnList.Add("SELECT p.FirstName, p.LastName, ph.PhoneNumber  \r\nFROM Person.PersonPhone AS ph  \r\nINNER JOIN Person.Person AS p  \r\nON ph.BusinessEntityID = p.BusinessEntityID  \r\nWHERE ph.PhoneNumber LIKE '415%'  <span style=\"color:#008000;\";><b> --Compliant code (Like clause is used with wild cards)</b></span>\r\nORDER by p.LastName;");
        return returnList;
    }

    public override void Process(VERuleData data)
    {
        this.FindLikeClauseStartWithWildcards(data);
    }

    private void FindLikeClauseStartWithWildcards(VERuleData data)
    {
        // If the root has no children, nothing is searched.
        if (data.ASTBuilder.Root.Children.Count == 0)
        {
            return;
        }

        this.FindLikeClauseStartWithWildcardsInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
    }

    private void FindLikeClauseStartWithWildcardsInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
    {
        // Both WHERE variants are handled the same way. Only the first searchCondition child, and
        // only its first child, are taken here; deeper conditions are reached through
        // CheckWhereClauseExpression's own recursion.
        if (string.Equals("whereClause_with_Current_of_operator", rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                   string.Equals("whereClause", rule.RuleName, StringComparison.OrdinalIgnoreCase))
        {
            if (rule.Children.Count > 0)
            {
                var searchCondition = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "searchCondition", StringComparison.OrdinalIgnoreCase));

                if (searchCondition != null &&
                    string.Equals("searchCondition", searchCondition.RuleName, StringComparison.OrdinalIgnoreCase) && searchCondition.Children.Count > 0)
                {
                    var boolean = searchCondition.Children[0];
                    if (string.Equals("expression", boolean.RuleName, StringComparison.OrdinalIgnoreCase) && boolean.Children.Count > 0)
                    {
                        this.CheckWhereClauseExpression(contents, boolean, failResults, sourceCodeExtractedId);
                    }
                }
            }
        }

        // Recursion goes below every node, including WHERE nodes already handled, so WHERE clauses
        // lower in the tree are visited as well.
        foreach (var item in rule.Children)
        {
            this.FindLikeClauseStartWithWildcardsInternal(item, contents, failResults, sourceCodeExtractedId);
        }
    }

    private void CheckWhereClauseExpression(string contents, RuleSet expression, List<SearchMatch> failResults, int sourceCodeExtractedId)
    {
        // With fewer than three children there is no comparison to group, but nested expressions
        // below are still visited.
        if (string.Equals("expression", expression.RuleName, StringComparison.OrdinalIgnoreCase) &&
            expression.Children.Count >= 3)
        {
            // [Column] [Operators] [Column/Constant]
            var expressionList = new List<RuleSet>();

            // For a = 1 AND b LIKE 'x', the children a, =, 1, AND, b, LIKE, 'x' become the groups
            // [a, =, 1] and [b, LIKE, 'x']. Each AND/OR closes the current group and is not added
            // to any group.
            foreach (var item in expression.Children)
            {
                // AND/OR separate different expression.
                if (string.Equals("operators", item.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    var operators = VECodeRuleHelper.GetContent(item, contents, true);

                    if (!string.IsNullOrEmpty(operators))
                    {
                        if (string.Equals(operators, "AND", StringComparison.OrdinalIgnoreCase) ||
                            string.Equals(operators, "OR", StringComparison.OrdinalIgnoreCase))
                        {
                            this.CheckWhereClauseExpressionInternal(contents, expressionList, failResults, sourceCodeExtractedId);
                            expressionList.Clear();

                            continue;
                        }
                    }
                }

                expressionList.Add(item);
            }

            // The group after the last AND/OR, or the whole list if there was none, still needs
            // its check.
            if (expressionList.Count > 0)
            {
                this.CheckWhereClauseExpressionInternal(contents, expressionList, failResults, sourceCodeExtractedId);
                expressionList.Clear();
            }
        }

        // Nested conditions appear as expression or subExpression children and go through the same
        // grouping recursively.
        foreach (var item in expression.Children)
        {
            if (string.Equals("expression", item.RuleName, StringComparison.OrdinalIgnoreCase) ||
                 string.Equals("subExpression", item.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                this.CheckWhereClauseExpression(contents, item, failResults, sourceCodeExtractedId);
            }
        }
    }

    private void CheckWhereClauseExpressionInternal(string contents, List<RuleSet> ruleSetList, List<SearchMatch> failResults, int sourceCodeExtractedId)
    {
        // Only a plain [left, operator, right] group is judged; a group with more or fewer parts
        // is ignored.
        if (ruleSetList.Count != 3)
        {
            return;
        }

        var operatorExpressionSet = ruleSetList[1];

        if (!string.Equals("operators", operatorExpressionSet.RuleName, StringComparison.OrdinalIgnoreCase))
        {
            return;
        }

        // The middle part must be an operators node whose first child is a logicalOperator, and
        // its text must read LIKE in any case.
        if (operatorExpressionSet.Children.Count == 0 || !string.Equals("logicalOperator", operatorExpressionSet.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
        {
            return;
        }

        var operators = VECodeRuleHelper.GetContent(operatorExpressionSet, contents, true);

        if (string.IsNullOrEmpty(operators) ||
            !string.Equals("like", operators, StringComparison.OrdinalIgnoreCase))
        {
            return;
        }

        // The right operand's span becomes the fail location, so the report points at the pattern
        // itself.
        var contentLocation = ruleSetList[2].SetLinkLocationInfo();
        var content = VECodeRuleHelper.GetContent(contentLocation, contents, true);

        if (string.IsNullOrEmpty(content))
        {
            return;
        }

        // Both % and _ count as wildcards. LIKE '415%' or '4_5' pass, while LIKE '4154856178' is
        // reported, as is any operand text without them.
        if (!content.Contains("%") && !content.Contains("_"))
        {
            var fail = new SearchMatch(this.VERuleID, contentLocation, sourceCodeExtractedId)
            {
                ReferencedRule = this,
            };
            failResults.Add(fail);
        }
    }
}
