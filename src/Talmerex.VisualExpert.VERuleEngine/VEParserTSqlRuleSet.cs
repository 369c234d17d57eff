/*
 * Gathers T-SQL grammar rule names as string constants, each value spelled exactly like its
 * constant, so rules can pass them to lookups such as VERuleHelper.FindRuleByName instead of
 * repeating literals.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Names of the T-SQL grammar rules (RuleSet.RuleName in the T-SQL parser tree) the code rules look for.
    /// </summary>
    public static class VEParserTSqlRuleSet
    {
        /// <summary>
        /// FindRuleByName compares names with OrdinalIgnoreCase, so letter case may differ from the
        /// tree's, but underscores and word breaks must match exactly, which is why selectList and
        /// select_statement keep different styles.
        /// </summary>
        public const string caseFunction = "caseFunction";
        public const string cf_when_searchCondition_clause = "cf_when_searchCondition_clause";
        public const string control_flow_statements = "control_flow_statements";
        public const string dbObject = "dbObject";
        public const string expression = "expression";
        public const string if_clause = "if_clause";
        public const string logicalOperator = "logicalOperator";
        public const string operators = "operators";
        public const string searchCondition = "searchCondition";
        public const string selectList = "selectList";
        public const string select_statement = "select_statement";
        public const string sql_statement = "sql_statement";
        public const string statements = "statements";
        public const string subExpression = "subExpression";
        public const string try_catch_statement = "try_catch_statement";
        public const string whereClause = "whereClause";
        public const string while_statement = "while_statement";
    }
}
