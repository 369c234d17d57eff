/*
 * Flags EXISTS subqueries in a WHERE clause whose SELECT has no WHERE clause of its own. A
 * recursive walk visits every node. At each WHERE clause node, it looks under the first
 * searchCondition's first expression for subExpression children that contain the EXISTS key. For
 * each one, it takes the first select_statement and passes it to WhereClauseExists, which searches
 * that whole subtree. A failure is recorded at the outer WHERE clause, not at the subquery.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// <para>SELECT statements used WHERE EXISTS clauses should have an associated WHERE clause</para>
    /// <para>This class represents the Rule #7.</para>
    /// </summary>
    public class VETSQLRule7 : VECodeRule
    {
        /// <summary>
        /// This is the parse-tree rule name of the EXISTS keyword, compared case-insensitively.
        /// </summary>
        public const string Exists_key = "exists_key";

        /// <inheritdoc/>
        public override string Description => "SELECT statements used as argument of EXISTS statements should be selective";

        /// <inheritdoc/>
        public VETSQLRule7() : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.SqlServer, true)
        {
            // Only the parameterless constructor sets TechDebt to 2.
            TechDebt = 2;
        }

        /// <summary>
        /// Builds a new instance of <see cref="VETSQLRule7"/>.
        /// </summary>
        public VETSQLRule7(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <inheritdoc/>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var result = base.Doc_GetNonCompliantCode();
            result.Add(@"SELECT TypeId, TypeName, TypeCategory
FROM Type1
WHERE EXISTS(SELECT TypeId FROM Type2) <span style=""color:#FF0000"";><b> --Non compliant code (SELECT statements used as argument of EXISTS statements is not selective)</b></span>
GO"
);
            return result;
        }

        /// <summary>
        /// Gets an example of compliant code.
        /// </summary>
        /// <returns>The list of code.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            var result = base.Doc_GetCompliantCode();
            result.Add(@"SELECT TypeId, TypeName, TypeCategory
FROM Type1
WHERE EXISTS(SELECT TypeId FROM Type2 WHERE TYPE2.Id = Type1.Id) <span style=""color:#008000;"";><b> --Compliant code (SELECT statements used as argument of EXISTS statements is selective)</b></span>
GO"
            );
            return result;
        }

        /// <summary>
        /// Processes the specified source file for current rule.
        /// </summary>
        /// <param name="data">The rule data.</param>
        public override void Process(VERuleData data)
        {
            FindEXISTSStatementsWithoutWhereClause(data);
        }

        private void FindEXISTSStatementsWithoutWhereClause(VERuleData data)
        {
            // An empty root means there is no tree to check.
            if (data.ASTBuilder.Root.Children.Count == 0) return;
            FindEXISTSStatementsWithoutWhereClauseInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindEXISTSStatementsWithoutWhereClauseInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("whereClause", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) ||
                string.Equals("whereClause_with_Current_of_operator", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                // Only the clause's first child and that child's first child are checked. An
                // EXISTS placed anywhere else under the clause is not inspected by this step.
                if (rule.Children.Count > 0 && string.Equals(rule.Children[0].RuleName, "searchCondition", System.StringComparison.OrdinalIgnoreCase) &&
                    rule.Children[0].Children.Count > 0 && string.Equals(rule.Children[0].Children[0].RuleName, "expression", System.StringComparison.OrdinalIgnoreCase))
                {
                    // Each subExpression is tested separately, so two unselective EXISTS
                    // subqueries in one clause give two failures at the same outer location.
                    var subExpression = rule.Children[0].Children[0].Children.Where(c => string.Equals(c.RuleName, "subExpression", System.StringComparison.OrdinalIgnoreCase)).ToList();
                    if (subExpression != null && subExpression.Count > 0)
                    {
                        foreach (var ruleSet in subExpression)
                        {
                            if (ruleSet.Children.Any(c => string.Equals(c.RuleName, Exists_key, System.StringComparison.OrdinalIgnoreCase)))
                            {
                                // Only the first select_statement in a subExpression is checked.
                                var selectStatement = ruleSet.Children.FirstOrDefault(c => string.Equals(c.RuleName, "select_statement", System.StringComparison.OrdinalIgnoreCase));
                                // WhereClauseExists searches the whole subtree, so a WHERE
                                // anywhere inside, even in a deeper nested query, counts as
                                // selective. For example, EXISTS(SELECT TypeId FROM Type2) has
                                // none and is reported.
                                if (selectStatement != null && !WhereClauseExists(selectStatement))
                                {
                                    var match = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                                    match.ReferencedRule = this;
                                    failResults.Add(match);
                                }
                            }
                        }
                    }
                }
            }
            // The walk goes on into the children, including the inner SELECT's own WHERE clause,
            // so EXISTS nested at deeper levels is checked too.
            foreach (var ruleSet in rule.Children)
            {
                FindEXISTSStatementsWithoutWhereClauseInternal(ruleSet, failResults, sourceCodeExtractedId);
            }
        }
        
        /// <summary>
        /// Checks the where clause exists under give rule set.
        /// </summary>
        /// <param name="rule">The rule set to search.</param>
        /// <returns>True if a where clause is found; otherwise false.</returns>
        public static bool WhereClauseExists(RuleSet rule)
        {
            // This is a depth-first search that returns true at the first node with either WHERE
            // clause name, and the node passed in counts as well.
            if (string.Equals("whereClause", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) ||
                string.Equals("whereClause_with_Current_of_operator", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            // The search stops at the first child subtree that reports a WHERE clause.
            foreach (var ruleSet in rule.Children)
            {
                var isWhereClause = WhereClauseExists(ruleSet);
                if (isWhereClause)
                {
                    return isWhereClause;
                }
            }
            // A subtree with no matching node, including a lone leaf, gives false.
            return false;
        }
    }
}
