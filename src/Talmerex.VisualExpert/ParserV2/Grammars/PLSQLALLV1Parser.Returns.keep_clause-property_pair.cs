/*
 * Holds the nested result objects that the parser's rules return. Each one extends the ANTLR
 * ParserRuleReturnScope<IToken>, so it carries the start and stop tokens of the span the rule
 * matched. Each also adds one public field that the rule fills in. Most of these fields are
 * PlSqlExpressionDetails, two are lists of VEPlSqlServerLink, and one wraps another return scope.
 * The classes are private and sealed, so only this parser creates and reads them.
 */
namespace     Talmerex.VisualExpert.ParserV2.Grammars
{
	#region Using Directives

	using System;


	using Antlr.Runtime;
	
	using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.ParserV2.Model;
	using System.CodeDom.Compiler;
	
#pragma warning disable 168, 219
#pragma warning disable 162

	#endregion

	public partial class PLSQLALLV1Parser : BaseParser {
		#region Nested Class
		/// <summary>
		/// Unlike the others, this class names its details field keepClauseLinks rather than
		/// expLinks, so code reading the result must use that name.
		/// </summary>
		private sealed class keep_clause_return : ParserRuleReturnScope<IToken> {
			public PlSqlExpressionDetails keepClauseLinks;
			/// <summary>
			/// Every constructor here has an empty body and does not keep the parser argument. Each
			/// field therefore starts as null until the rule assigns it, and a rule that fails
			/// early can leave it null.
			/// </summary>
			public keep_clause_return(PLSQLALLV1Parser grammar) {
            }
		}
		private sealed class function_argument_return : ParserRuleReturnScope<IToken> {
			public PlSqlExpressionDetails expLinks;
			public function_argument_return(PLSQLALLV1Parser grammar) {
            }
		}
		private sealed class function_argument_analytic_return : ParserRuleReturnScope<IToken> {
			public PlSqlExpressionDetails expLinks;
			public function_argument_analytic_return(PLSQLALLV1Parser grammar) {
            }
		}
		private sealed class function_argument_modeling_return : ParserRuleReturnScope<IToken> {
			public PlSqlExpressionDetails expLinks;
			public function_argument_modeling_return(PLSQLALLV1Parser grammar) {
            }
		}
		private sealed class function_argument_modeling_element_return : ParserRuleReturnScope<IToken> {
			public PlSqlExpressionDetails expLinks;
			public function_argument_modeling_element_return(PLSQLALLV1Parser grammar) {
            }
		}
		private sealed class argument_return : ParserRuleReturnScope<IToken> {
			public PlSqlExpressionDetails expLinks;
			public argument_return(PLSQLALLV1Parser grammar) {
            }
		}
		/// <summary>
		/// This class and datatype_return return a list of links instead of an expression details
		/// object, so a caller adds or iterates their entries rather than merging details.
		/// </summary>
		private sealed class type_spec_return : ParserRuleReturnScope<IToken> {
			public System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink> typeNameLinks;
			public type_spec_return(PLSQLALLV1Parser grammar) {
            }
		}
		private sealed class datatype_return : ParserRuleReturnScope<IToken> {
			public System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink> dataTypeLinks;
			public datatype_return(PLSQLALLV1Parser grammar) {
            }
		}
		private sealed class bind_variable_return : ParserRuleReturnScope<IToken> {
			public PlSqlExpressionDetails expLinks;
			public bind_variable_return(PLSQLALLV1Parser grammar) {
            }
		}
		private sealed class bind_variable_identifier_part_return : ParserRuleReturnScope<IToken> {
			public PlSqlExpressionDetails expLinks;
			public bind_variable_identifier_part_return(PLSQLALLV1Parser grammar) {
            }
		}
		private sealed class bind_variable_identifier_return : ParserRuleReturnScope<IToken> {
			public PlSqlExpressionDetails expLinks;
			public bind_variable_identifier_return(PLSQLALLV1Parser grammar) {
            }
		}
		private sealed class array_argument_return : ParserRuleReturnScope<IToken> {
			public PlSqlExpressionDetails expLinks;
			public array_argument_return(PLSQLALLV1Parser grammar) {
            }
		}
		private sealed class general_element_part_return : ParserRuleReturnScope<IToken> {
			public PlSqlExpressionDetails expLinks;
			public general_element_part_return(PLSQLALLV1Parser grammar) {
            }
		}
		private sealed class table_element_return : ParserRuleReturnScope<IToken> {
			public PlSqlExpressionDetails expLinks;
			public table_element_return(PLSQLALLV1Parser grammar) {
            }
		}
		private sealed class constant_return : ParserRuleReturnScope<IToken> {
			public PlSqlExpressionDetails expLinks;
			public constant_return(PLSQLALLV1Parser grammar) {
            }
		}
		private sealed class decode_or_xml_functions_return : ParserRuleReturnScope<IToken> {
			public PlSqlExpressionDetails expLinks;
			public decode_or_xml_functions_return(PLSQLALLV1Parser grammar) {
            }
		}
		private sealed class castAsExpression_return : ParserRuleReturnScope<IToken> {
			public PlSqlExpressionDetails expLinks;
			public castAsExpression_return(PLSQLALLV1Parser grammar) {
            }
		}
		/// <summary>
		/// The field here is a whole return scope, not a details object. A caller finds the tokens
		/// of the inner name through tableViewName, which can cover a different span from this
		/// object's own start and stop.
		/// </summary>
		private sealed class materialized_view_name_return : ParserRuleReturnScope<IToken> {
			public ParserRuleReturnScope<IToken> tableViewName;
			public materialized_view_name_return(PLSQLALLV1Parser grammar) {
            }
		}
		private sealed class json_object_call_return : ParserRuleReturnScope<IToken> {
			public PlSqlExpressionDetails expLinks;
			public json_object_call_return(PLSQLALLV1Parser grammar) {
            }
		}
		/// <summary>
		/// This class follows the same pattern as the others: the rule stores its expression
		/// details in expLinks and returns the scope to its caller.
		/// </summary>
		private sealed class property_pair_return : ParserRuleReturnScope<IToken> {
			public PlSqlExpressionDetails expLinks;
			public property_pair_return(PLSQLALLV1Parser grammar) {
            }
		}
		#endregion
	}
}
