/*
 * Holds PL/SQL grammar rule names as string constants, so code rules share one spelling when they
 * match parse-tree nodes by name. Each value equals its constant's own name.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Names of the PL/SQL grammar rules (RuleSet.RuleName in the PL/SQL parser tree) the code rules look for.
    /// </summary>
    public static class AntlrVisitorPLSQL
    {
        /// <summary>
        /// Values must match the grammar's rule names character for character, since a different
        /// spelling matches no node.
        /// </summary>
        public const string condition = "condition";
        public const string else_part = "else_part";
        public const string elsif_part = "elsif_part";
        public const string exception_name = "exception_name";
        public const string expression = "expression";
        public const string false_key = "false_key";
        /// <summary>
        /// The mixed case is part of the value and must be kept as written.
        /// </summary>
        public const string id_expression_with_SQL_Reserved_Keywords = "id_expression_with_SQL_Reserved_Keywords";
        public const string if_statement = "if_statement";
        public const string negated_expression = "negated_expression";
        public const string not_key = "not_key";
        public const string package_body = "package_body";
        /// <summary>
        /// Body and specification are separate rule names, so code that checks packages must name
        /// each one it wants.
        /// </summary>
        public const string package_spec = "package_spec";
        public const string relational_expression = "relational_expression";
        public const string return_statement = "return_statement";
        public const string seq_of_statements = "seq_of_statements";
        public const string statement = "statement";
        public const string table_var_name = "table_var_name";
        public const string true_key = "true_key";
        public const string variable_name_part = "variable_name_part";
    }
}
