/*
 * Defines the result objects that the parser's rules hand back, as private nested types of the
 * parser. Each one extends the runtime's ParserRuleReturnScope<IToken>, which carries the start
 * and stop tokens of the matched input, and adds one public field for the rule's value. Most of
 * them carry a PlSqlExpressionDetails. The table-source group carries
 * TableLinksExpressionReturnValue, either singly or as a list, and a few carry SQLColumn,
 * ColumnLinksExpressionReturnValue or another return scope. The only field given an initializer is
 * the flag in case_statement_scope. No constructor uses its parser argument.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System;
    using System.Collections.Generic;
    using Antlr.Runtime;
    
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.ParserV2;
    
    public partial class PLSQLALLV1Parser : BaseParser
    {
        #region Sous-classe référencée par la règle
        /// <summary>
        /// Start and Stop come from the base class and bound the tokens of the match; the class
        /// adds only the list. Because it is private and sealed, only code inside PLSQLALLV1Parser
        /// can create or read it.
        /// </summary>
        private sealed class from_clause_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// A List field with no initializer is null until assigned, so a reader must treat null
            /// and empty as two separate cases. The list keeps insertion order, so the sources come
            /// back in the order they were added.
            /// </summary>
            public List<TableLinksExpressionReturnValue> tableSources;

            /// <summary>
            /// The parser argument is taken but not stored, so the scope holds no reference back to
            /// the parser. Every constructor in this class has this same empty shape.
            /// </summary>
            public from_clause_return(PLSQLALLV1Parser grammar) {
            }
        }

        /// <summary>
        /// Has the same field type and name as from_clause_return. If one list is assigned to the
        /// other's field, both fields point to the same List object, and an Add made through either
        /// one shows up in both.
        /// </summary>
        private sealed class table_ref_list_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Null until assigned, like the other list fields here. Code that appends to it must
            /// first create a List or take one over from a nested result.
            /// </summary>
            public List<TableLinksExpressionReturnValue> tableSources;

            public table_ref_list_return(PLSQLALLV1Parser grammar) {
            }
        }

        /// <summary>
        /// Differs from table_ref_list_return only in its field name, so code moving a value
        /// between the two has to name each field explicitly.
        /// </summary>
        private sealed class table_ref_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Holds several values, unlike table_ref_aux_return, which holds one. Gathering single
            /// results into it means adding each one to this list.
            /// </summary>
            public List<TableLinksExpressionReturnValue> tableRefSources;

            public table_ref_return(PLSQLALLV1Parser grammar) {
            }
        }

        /// <summary>
        /// Carries one value where the list-based scopes above carry many. Putting it into a
        /// table_ref_return means calling Add on tableRefSources.
        /// </summary>
        private sealed class table_ref_aux_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Holds its type's default value until assigned, so a reader cannot assume a value
            /// exists just because the scope object does.
            /// </summary>
            public TableLinksExpressionReturnValue tableRefAux;

            public table_ref_aux_return(PLSQLALLV1Parser grammar) {
            }
        }
        
        /// <summary>
        /// Its field has the same name and type as the one in table_collection_expression_return.
        /// The classes themselves are unrelated sealed types, so one cannot be passed where the
        /// other is expected; only the field value can be copied across.
        /// </summary>
        private sealed class xml_table_return : ParserRuleReturnScope<IToken>
        {
            // Valeur de l'expression de collection de tables
            public TableLinksExpressionReturnValue tableCollectionExpression;

            public xml_table_return(PLSQLALLV1Parser grammar) {
            }
        }

        /// <summary>
        /// Carries a single TableLinksExpressionReturnValue, the same type as the element type of
        /// the lists above, so its value can be added straight to one of them.
        /// </summary>
        private sealed class dml_table_expression_clause_return : ParserRuleReturnScope<IToken>
        {
            // Valeur de l'expression de table
            public TableLinksExpressionReturnValue dmlTableExpressionClause;

            public dml_table_expression_clause_return(PLSQLALLV1Parser grammar) {
            }
        }
        
        /// <summary>
        /// Same field layout as xml_table_return, kept as a separate type so that each result
        /// object belongs to a single rule.
        /// </summary>
        private sealed class table_collection_expression_return : ParserRuleReturnScope<IToken>
        {
            // Valeur de l'expression de collection de tables
            public TableLinksExpressionReturnValue tableCollectionExpression;

            public table_collection_expression_return(PLSQLALLV1Parser grammar) {
            }
        }
        
        /// <summary>
        /// From here on, most scopes carry a PlSqlExpressionDetails rather than table links. A
        /// value moves from one scope to another by assigning the field, since the scope types
        /// share no common field.
        /// </summary>
        private sealed class sample_clause_return : ParserRuleReturnScope<IToken>
        {
            // Pour connaître les utilisations
            public PlSqlExpressionDetails expLinks;

            public sample_clause_return(PLSQLALLV1Parser grammar) {
            }
        }
        
        /// <summary>
        /// Same shape as sample_clause_return. The two types are separate, so neither can be cast
        /// to the other.
        /// </summary>
        private sealed class seed_part_return : ParserRuleReturnScope<IToken>
        {
            // Pour connaître les utilisations
            public PlSqlExpressionDetails expLinks;

            public seed_part_return(PLSQLALLV1Parser grammar) {
            }
        }
        
        /// <summary>
        /// Carries table links rather than expression details, which puts it in the same value
        /// family as the from-clause scopes above.
        /// </summary>
        private sealed class join_clause_return : ParserRuleReturnScope<IToken>
        {
            public TableLinksExpressionReturnValue joinClause;

            public join_clause_return(PLSQLALLV1Parser grammar) {
            }
        }
        
        /// <summary>
        /// Uses the field name colLinks where most scopes use expLinks, with the same field type.
        /// Code that reads these results has to use the right name for each class.
        /// </summary>
        private sealed class join_on_part_return : ParserRuleReturnScope<IToken>
        {
            // Pour connaître les utilisations
            public PlSqlExpressionDetails colLinks;

            public join_on_part_return(PLSQLALLV1Parser grammar) {
            }
        }
        
        /// <summary>
        /// Same field name and type as join_on_part_return, so either one's value can be assigned
        /// to the other's field without conversion.
        /// </summary>
        private sealed class join_using_part_return : ParserRuleReturnScope<IToken>
        {
            // Pour connaître les utilisations
            public PlSqlExpressionDetails colLinks;

            public join_using_part_return(PLSQLALLV1Parser grammar) {
            }
        }

        /// <summary>
        /// Carries expression details through expLinks, as most scopes in this group do.
        /// </summary>
        private sealed class hierarchical_query_clause_return : ParserRuleReturnScope<IToken>
        {
            // Pour connaître les utilisations
            public PlSqlExpressionDetails expLinks;

            public hierarchical_query_clause_return(PLSQLALLV1Parser grammar) {
            }
        }
        
        private sealed class start_part_return : ParserRuleReturnScope<IToken>
        {
            // Pour connaître les utilisations
            public PlSqlExpressionDetails expLinks;

            public start_part_return(PLSQLALLV1Parser grammar) {
            }
        }
        
        /// <summary>
        /// Names its field groupByClause. Its element scopes below use colLinks instead, so a value
        /// coming up from them is assigned across two different field names of the same type.
        /// </summary>
        private sealed class group_by_clause_return : ParserRuleReturnScope<IToken>
        {
            // Pour connaître les utilisations
            public PlSqlExpressionDetails groupByClause;

            public group_by_clause_return(PLSQLALLV1Parser grammar) {
            }
        }
        
        /// <summary>
        /// One of four scopes in the grouping family (elements, rollup/cube, grouping sets,
        /// grouping set elements) that all use colLinks, so their values can be assigned to one
        /// another directly.
        /// </summary>
        private sealed class group_by_elements_return : ParserRuleReturnScope<IToken>
        {
            // Pour connaître les utilisations
            public PlSqlExpressionDetails colLinks;

            public group_by_elements_return(PLSQLALLV1Parser grammar) {
            }
        }
        
        private sealed class rollup_cube_clause_return : ParserRuleReturnScope<IToken>
        {
            // Pour connaître les utilisations
            public PlSqlExpressionDetails colLinks;

            public rollup_cube_clause_return(PLSQLALLV1Parser grammar) {
            }
        }
        
        private sealed class grouping_sets_clause_return : ParserRuleReturnScope<IToken>
        {
            // Pour connaître les utilisations
            public PlSqlExpressionDetails colLinks;

            public grouping_sets_clause_return(PLSQLALLV1Parser grammar) {
            }
        }
        
        private sealed class grouping_sets_elements_return : ParserRuleReturnScope<IToken>
        {
            // Pour connaître les utilisations
            public PlSqlExpressionDetails colLinks;

            public grouping_sets_elements_return(PLSQLALLV1Parser grammar) {
            }
        }
        
        /// <summary>
        /// Field named havingClause, like groupByClause above; every other expression scope here
        /// uses expLinks or colLinks.
        /// </summary>
        private sealed class having_clause_return : ParserRuleReturnScope<IToken>
        {
            // Pour connaître les utilisations
            public PlSqlExpressionDetails havingClause;

            public having_clause_return(PLSQLALLV1Parser grammar) {
            }
        }
        
        /// <summary>
        /// Each scope in the model family that follows carries one PlSqlExpressionDetails in
        /// expLinks. Passing a value from an inner scope to an outer one is a plain field
        /// assignment.
        /// </summary>
        private sealed class model_clause_return : ParserRuleReturnScope<IToken>
        {
            // Pour connaître les utilisations
            public PlSqlExpressionDetails expLinks;

            public model_clause_return(PLSQLALLV1Parser grammar) {
            }
        }
        
        private sealed class reference_model_return : ParserRuleReturnScope<IToken>
        {
            // Pour connaître les utilisations
            public PlSqlExpressionDetails expLinks;

            public reference_model_return(PLSQLALLV1Parser grammar) {
            }
        }
        
        private sealed class main_model_return : ParserRuleReturnScope<IToken>
        {
            // Pour connaître les utilisations
            public PlSqlExpressionDetails expLinks;

            public main_model_return(PLSQLALLV1Parser grammar) {
            }
        }

        /// <summary>
        /// Like every scope in this region, its field starts at the type's default value, so
        /// reading it before it is set gives that default.
        /// </summary>
        private sealed class model_column_clauses_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public model_column_clauses_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class model_column_partition_part_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public model_column_partition_part_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class model_column_list_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public model_column_list_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class model_column_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public model_column_return(PLSQLALLV1Parser grammar) {
            }
        }

        /// <summary>
        /// Rules clause, rules part and rules element all share the expLinks field, so nested
        /// results can be passed outward unchanged.
        /// </summary>
        private sealed class model_rules_clause_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public model_rules_clause_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class model_rules_part_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public model_rules_part_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class model_rules_element_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public model_rules_element_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class cell_assignment_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public cell_assignment_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class model_iterate_clause_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public model_iterate_clause_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class until_part_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public until_part_return(PLSQLALLV1Parser grammar) {
            }
        }

        /// <summary>
        /// Condition, condition_wrapper and expression_wrapper each have their own type with the
        /// same field, so a wrapper can copy its inner result's expLinks as is.
        /// </summary>
        private sealed class condition_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public condition_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class condition_wrapper_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public condition_wrapper_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class expression_wrapper_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public expression_wrapper_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class cursor_expression_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public cursor_expression_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class expression_list_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public expression_list_return(PLSQLALLV1Parser grammar) {
            }
        }

        /// <summary>
        /// Same field as every other expression-level scope, which lets a value be assigned along a
        /// chain of nested results without conversion.
        /// </summary>
        private sealed class expression_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public expression_return(PLSQLALLV1Parser grammar) {
            }
        }
        
        private sealed class using_expression_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public using_expression_return(PLSQLALLV1Parser grammar)
            {
            }
        }

        /// <summary>
        /// The scopes from here to unary_expression_return all share the single expLinks field, so
        /// a result can be passed from one level to another by assigning that field alone.
        /// </summary>
        private sealed class overlaps_expression_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public overlaps_expression_return(PLSQLALLV1Parser grammar)
            {
            }
        }

        private sealed class logical_and_expression_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public logical_and_expression_return(PLSQLALLV1Parser grammar)
            {
            }
        }

        private sealed class negated_expression_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public negated_expression_return(PLSQLALLV1Parser grammar)
            {
            }
        }

        private sealed class equality_expression_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public equality_expression_return(PLSQLALLV1Parser grammar)
            {
            }
        }

        /// <summary>
        /// Same layout as its neighbours; like every class here, its constructor ignores the parser
        /// argument.
        /// </summary>
        private sealed class multiset_expression_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public multiset_expression_return(PLSQLALLV1Parser grammar)
            {
            }
        }

        private sealed class relational_expression_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public relational_expression_return(PLSQLALLV1Parser grammar)
            {
            }
        }

        private sealed class compound_expression_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public compound_expression_return(PLSQLALLV1Parser grammar)
            {
            }
        }

        private sealed class like_escape_part_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public like_escape_part_return(PLSQLALLV1Parser grammar)
            {
            }
        }

        private sealed class in_elements_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public in_elements_return(PLSQLALLV1Parser grammar)
            {
            }
        }

        private sealed class between_elements_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public between_elements_return(PLSQLALLV1Parser grammar)
            {
            }
        }

        /// <summary>
        /// Concatenation and its wrapper share the field name and type, so the wrapper's value can
        /// be taken straight from the inner result.
        /// </summary>
        private sealed class concatenation_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public concatenation_return(PLSQLALLV1Parser grammar)
            {
            }
        }

        private sealed class concatenation_wrapper_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public concatenation_wrapper_return(PLSQLALLV1Parser grammar)
            {
            }
        }

        private sealed class additive_expression_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public additive_expression_return(PLSQLALLV1Parser grammar)
            {
            }
        }

        private sealed class multiply_expression_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public multiply_expression_return(PLSQLALLV1Parser grammar)
            {
            }
        }

        /// <summary>
        /// The tail scope has the same expLinks field as multiply_expression_return, so the two
        /// values can be assigned to each other.
        /// </summary>
        private sealed class multiply_expression_tail_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public multiply_expression_tail_return(PLSQLALLV1Parser grammar)
            {
            }
        }

        private sealed class datetime_expression_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public datetime_expression_return(PLSQLALLV1Parser grammar)
            {
            }
        }

        private sealed class interval_expression_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public interval_expression_return(PLSQLALLV1Parser grammar)
            {
            }
        }

        private sealed class model_expression_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public model_expression_return(PLSQLALLV1Parser grammar)
            {
            }
        }

        private sealed class model_expression_element_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public model_expression_element_return(PLSQLALLV1Parser grammar)
            {
            }
        }

        /// <summary>
        /// The single-column and multi-column loop scopes share one layout, so code can fill either
        /// by assigning expLinks.
        /// </summary>
        private sealed class single_column_for_loop_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public single_column_for_loop_return(PLSQLALLV1Parser grammar)
            {
            }
        }

        private sealed class multi_column_for_loop_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public multi_column_for_loop_return(PLSQLALLV1Parser grammar)
            {
            }
        }

        private sealed class unary_expression_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public unary_expression_return(PLSQLALLV1Parser grammar)
            {
            }
        }
        #endregion

        #region Sous-classe référencée par les blocs de la règle
        /// <summary>
        /// Unlike the other nested classes, it does not derive from ParserRuleReturnScope, so it
        /// has no Start or Stop tokens. It is protected rather than private, so classes derived
        /// from the parser can name it as well.
        /// </summary>
        protected sealed class case_statement_scope
        {
            /// <summary>
            /// The explicit false is the same as the bool default, so the flag stays false unless
            /// something sets it to true.
            /// </summary>
            public bool isStatement = false;

            public case_statement_scope(PLSQLALLV1Parser grammar) {
            }
        }
        #endregion

        #region Sous-classe référencée par les blocs de la règle
        /// <summary>
        /// The result of the case construct is kept apart from case_statement_scope: the tokens and
        /// expression details live here, and the flag lives in the scope.
        /// </summary>
        private sealed class case_statement_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public case_statement_return(PLSQLALLV1Parser grammar) {
            }
        }

        /// <summary>
        /// Same field as case_statement_return, so a simple case result can be passed upward by
        /// assigning expLinks.
        /// </summary>
        private sealed class simple_case_statement_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public simple_case_statement_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class simple_case_when_part_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public simple_case_when_part_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class searched_case_statement_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public searched_case_statement_return(PLSQLALLV1Parser grammar) {
            }
        }

        /// <summary>
        /// The when-part and else-part scopes also carry expLinks, keeping the whole case family on
        /// one field name.
        /// </summary>
        private sealed class searched_case_when_part_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public searched_case_when_part_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class case_else_part_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public case_else_part_return(PLSQLALLV1Parser grammar) {
            }
        }

        /// <summary>
        /// The atom scope has the same single field as the expression levels above, so no
        /// conversion is needed to pass its value upward.
        /// </summary>
        private sealed class atom_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public atom_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class expression_or_vector_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public expression_or_vector_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class vector_expr_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public vector_expr_return(PLSQLALLV1Parser grammar) {
            }
        }

        /// <summary>
        /// From here through xml_multiuse_expression_element_return, each scope carries only
        /// expLinks, for function calls and their clauses.
        /// </summary>
        private sealed class standard_function_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public standard_function_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class to_function_clause_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public to_function_clause_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class json_mergepatch_clause_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public json_mergepatch_clause_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class json_query_clause_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public json_query_clause_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class json_arrayagg_clause_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public json_arrayagg_clause_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class json_array_clause_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public json_array_clause_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class standard_using_clause_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public standard_using_clause_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class standard_using_element_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public standard_using_element_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class using_clause_select_list_elements_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public using_clause_select_list_elements_return(PLSQLALLV1Parser grammar) {
            }
        }

        /// <summary>
        /// Carries expression details, while using_element_return below carries a different type. A
        /// value from an element cannot be assigned to this field without a conversion.
        /// </summary>
        private sealed class using_clause_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public using_clause_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class using_element_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// This is the only field of type ColumnLinksExpressionReturnValue in these classes, so
            /// it cannot be assigned to any expLinks field directly.
            /// </summary>
            public ColumnLinksExpressionReturnValue usingElement;

            public using_element_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class within_or_over_part_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public within_or_over_part_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class cost_matrix_clause_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public cost_matrix_clause_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class xml_passing_clause_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public xml_passing_clause_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class xml_attributes_clause_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public xml_attributes_clause_return(PLSQLALLV1Parser grammar) {
            }
        }

        /// <summary>
        /// Carries a SQLColumn rather than expression details, like column_alias_return further
        /// down.
        /// </summary>
        private sealed class xml_table_column_return : ParserRuleReturnScope<IToken>
        {
            public SQLColumn relationProperty;

            public xml_table_column_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class xml_multiuse_expression_element_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public xml_multiuse_expression_element_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class xmlroot_param_version_part_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public xmlroot_param_version_part_return(PLSQLALLV1Parser grammar) {
            }
        }

        /// <summary>
        /// The class name is used as written; renaming it would also mean changing every place that
        /// creates it.
        /// </summary>
        private sealed class xmlserialize_param_enconding_part_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public xmlserialize_param_enconding_part_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class xmlserialize_param_version_part_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public xmlserialize_param_version_part_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class xmlserialize_param_ident_part_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public xmlserialize_param_ident_part_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class partition_extension_clause_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public partition_extension_clause_return(PLSQLALLV1Parser grammar) {
            }
        }

        /// <summary>
        /// Returns a single SQLColumn in a field named column. It is null until assigned if
        /// SQLColumn is a class, so readers should check it.
        /// </summary>
        private sealed class column_alias_return : ParserRuleReturnScope<IToken>
        {
            public SQLColumn column;

            public column_alias_return(PLSQLALLV1Parser grammar) {
            }
        }

        /// <summary>
        /// The where, current-of and into scopes all carry expLinks, like the expression scopes.
        /// </summary>
        private sealed class where_clause_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public where_clause_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class current_of_clause_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public current_of_clause_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class into_clause_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public into_clause_return(PLSQLALLV1Parser grammar) {
            }
        }

        /// <summary>
        /// Variable, cursor and record name scopes share one layout, so their values can be
        /// assigned to one another.
        /// </summary>
        private sealed class variable_name_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public variable_name_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class cursor_name_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public cursor_name_return(PLSQLALLV1Parser grammar) {
            }
        }

        private sealed class record_name_return : ParserRuleReturnScope<IToken>
        {
            public PlSqlExpressionDetails expLinks;

            public record_name_return(PLSQLALLV1Parser grammar) {
            }
        }

        /// <summary>
        /// Its field is itself a return scope, so it holds a second Start/Stop token pair next to
        /// this scope's own pair.
        /// </summary>
        private sealed class tableview_name_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Typed as the base ParserRuleReturnScope&lt;IToken&gt;, so any rule's result scope
            /// can be stored here, but only the Start and Stop tokens can be read without a cast.
            /// It is null until assigned.
            /// </summary>
            public ParserRuleReturnScope<IToken> tableViewName;

            public tableview_name_return(PLSQLALLV1Parser grammar) {
            }
        }
        #endregion
    }
}
