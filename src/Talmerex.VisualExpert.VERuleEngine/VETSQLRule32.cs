/*
 * Reports LIKE comparisons in WHERE clauses whose pattern begins with a % or _ wildcard. The
 * depth-first walk stops at each whereClause or whereClause_with_Current_of_operator node and
 * takes its searchCondition child. When that child's first child is an expression, the walk hands
 * it to CheckWhereClauseExpression. That method cuts the expression's direct children into
 * segments at AND and OR operators, passes each segment to CheckWhereClauseExpressionInternal, and
 * then repeats on nested expression and subExpression children. A segment is reported only when it
 * is exactly a left operand, a LIKE operator and a right operand whose text starts with a
 * wildcard; the result points at that right operand.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;
using System.Collections.Generic;
using System.Linq;
using System;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Implementation for TSQLRule32 : LIKE clauses should not start with wildcard characters.
    /// </summary>
    public class VETSQLRule32 : VECodeRule
    {
        #region override

        public override string Description { get { return "LIKE clauses should not start with wildcard characters"; } }

        #endregion

        #region Constructors

        /// <summary>
        /// The parameterless constructor makes the rule an active SQL Server maintainability check
        /// at information impact, with a technical debt of 1.
        /// </summary>
        public VETSQLRule32()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.SqlServer, true)
        {
            this.TechDebt = 1;
        }

        public VETSQLRule32(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage,
                               bool active, VEMatchType matchType = VEMatchType.Regex,
                               bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion

        #region Default Code Implementations

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();

            // The leading % in this sample's LIKE pattern is what the check looks for.
            nonCompliantCode.Add(@"SELECT p.FirstName, p.LastName, ph.PhoneNumber  
FROM Person.PersonPhone AS ph  
INNER JOIN Person.Person AS p  
ON ph.BusinessEntityID = p.BusinessEntityID  
WHERE ph.PhoneNumber LIKE '%415'  <span style=""color:#FF0000"";><b> --Non compliant code (Like clause is starting with wild cards)</b></span>
ORDER by p.LastName;");

            return nonCompliantCode;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();

            // Here the % comes at the end of the pattern, and only the first character is
            // examined, so this form is not reported.
            compliantCode.Add(@"SELECT p.FirstName, p.LastName, ph.PhoneNumber  
FROM Person.PersonPhone AS ph  
INNER JOIN Person.Person AS p  
ON ph.BusinessEntityID = p.BusinessEntityID  
WHERE ph.PhoneNumber LIKE '415%'  <span style=""color:#008000;"";><b> --Compliant code (Like clause is not starting with wild cards)</b></span>
ORDER by p.LastName;");
            return compliantCode;
        }

        #endregion

        #region process

        public override void Process(VERuleData data)
        {
            FindLikeClauseStartWithWildcards(data);
        }

        private void FindLikeClauseStartWithWildcards(VERuleData data)
        {
            // A tree with nothing under the root gives nothing to report.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            this.FindLikeClauseStartWithWildcardsInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindLikeClauseStartWithWildcardsInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("whereClause_with_Current_of_operator", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                || string.Equals("whereClause", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    // Only the first child named searchCondition is used, and only its first
                    // child, when that child is an expression with children.
                    RuleSet searchCondition = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "searchCondition", StringComparison.OrdinalIgnoreCase));
                    if (searchCondition != null && string.Equals("searchCondition", searchCondition.RuleName, StringComparison.OrdinalIgnoreCase) && searchCondition.Children.Count > 0)
                    {
                        RuleSet expression = searchCondition.Children[0];
                        if (string.Equals("expression", expression.RuleName, StringComparison.OrdinalIgnoreCase) && expression.Children.Count > 0)
                        {                          
                            this.CheckWhereClauseExpression(contents, expression, failResults, sourceCodeExtractedId);
                        }
                    }
                }
            }
            // The walk continues below each WHERE clause, so WHERE clauses deeper in the tree are
            // checked when they are reached.
            foreach (RuleSet childRule in rule.Children)
            {
                this.FindLikeClauseStartWithWildcardsInternal(childRule, contents, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Method to check on expression
        /// </summary>
        /// <param name="contents">file contents</param>
        /// <param name="expression">expression</param>
        /// <param name="failResults">failed search results</param>
        /// <param name="sourceCodeExtractedId">source code id</param>
        private void CheckWhereClauseExpression(string contents, RuleSet expression, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Expressions with fewer than three children are not split, since no segment of theirs
            // could have three parts; their nested expressions are still visited below.
            if (string.Equals("expression", expression.RuleName, StringComparison.OrdinalIgnoreCase) && expression.Children.Count >= 3)
            {
                // ruleSetList collects the children seen since the last AND or OR. Example: the
                // children a, LIKE, '%x', AND, b, =, 1 give the segments [a, LIKE, '%x'] and [b,
                // =, 1]; the AND itself goes into neither.
                List<RuleSet> ruleSetList = new List<RuleSet>();
                foreach (RuleSet subExpression in expression.Children)
                {
                    if (string.Equals("operators", subExpression.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        string content = subExpression.GetContent(contents, true);
                        if (!string.IsNullOrEmpty(content))
                        {
                            // Only an operators node whose text is AND or OR, in any case, ends a
                            // segment; any other operator stays inside the current segment.
                            if (string.Equals(content, "AND", StringComparison.OrdinalIgnoreCase)
                                || string.Equals(content, "OR", StringComparison.OrdinalIgnoreCase))
                            {
                                this.CheckWhereClauseExpressionInternal(contents, ruleSetList, failResults, sourceCodeExtractedId);
                                ruleSetList.Clear();
                                continue;
                            }
                        }
                    }
                    ruleSetList.Add(subExpression);
                }
                // The last segment has no AND or OR after it, so it is checked once the loop ends.
                if (ruleSetList.Count > 0)
                {
                    this.CheckWhereClauseExpressionInternal(contents, ruleSetList, failResults, sourceCodeExtractedId);
                    ruleSetList.Clear();
                }
            }
            // Nested expression and subExpression children are checked on their own, so their
            // conditions are split and tested in turn.
            foreach (RuleSet subRule in expression.Children)
            {
                if (string.Equals("expression", subRule.RuleName, StringComparison.OrdinalIgnoreCase)
                    || string.Equals("subExpression", subRule.RuleName, StringComparison.OrdinalIgnoreCase))                    
                {
                    this.CheckWhereClauseExpression(contents, subRule, failResults, sourceCodeExtractedId);
                }
            }
        }

        /// <summary>
        /// Method to check main expression of where clause
        /// </summary>
        /// <param name="contents">file contents</param>
        /// <param name="ruleSetList">rule set list</param>
        /// <param name="failResults">failed search results</param>
        /// <param name="sourceCodeExtractedId">source code id</param>
        private void CheckWhereClauseExpressionInternal(string contents, List<RuleSet> ruleSetList, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Any segment that does not have exactly three parts is skipped, so a segment with
            // extra terms is not examined.
            if (ruleSetList.Count != 3)
            {
                return;
            }
            RuleSet op = ruleSetList[1];
            if (!string.Equals("operators", op.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            // The operator must have a logicalOperator as its first child, and its text must read
            // like in any case.
            if (op.Children.Count == 0 || !string.Equals("logicalOperator", op.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            string content = op.GetContent(contents, true);
            if (string.IsNullOrEmpty(content) || !string.Equals("like", content, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            // The right operand's location supplies both the text that is tested and the position
            // that is reported.
            VELocationInfo locationInfo = ruleSetList[2].SetLinkLocationInfo();
            string literalString = locationInfo.GetContent(contents, true);
            if (string.IsNullOrEmpty(literalString))
            {
                return;
            }
            // GetContent trims the quotes from the right-hand text, so for a quoted literal such
            // as '%415' the first character after the quote is what is examined here.
            if (literalString.StartsWith("%") || literalString.StartsWith("_"))
            {
                SearchMatch searchResult = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                searchResult.ReferencedRule = this;
                failResults.Add(searchResult);
            }
           
        }
        
        #endregion
    }
}
