/*
 * Parses T-SQL table sources (plain, PIVOT and UNPIVOT forms, rowset and user functions, derived
 * tables) and boolean search conditions by recursive descent over the token stream in input. Each
 * rule method matches tokens in order and calls other rule methods, wrapping each call in
 * PushFollow/PopFollow so error recovery knows what may follow. Each method checks state.failed
 * after every step so a failed speculative parse unwinds without consuming more input.
 * search_condition and search_condition_start call each other and share search_condition_stack:
 * each search_condition pushes a scope holding a fresh token list, and a parenthesized nested
 * condition merges its list into the enclosing scope's list. derived_table returns the list built
 * by select_statement.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
	using Antlr.Runtime;
	using Stack = System.Collections.Stack;
	using IList 	= System.Collections.IList;
	using ArrayList = System.Collections.ArrayList;
	using ConditionalAttribute = System.Diagnostics.ConditionalAttribute;

	using System.Collections.Generic;

using Talmerex.VisualExpert.ParserManagerV2;
	



	
	public partial class transactSqlServerParser : BaseParser {
		/// <summary>
		/// Matches exactly one table_source. A failure inside that call leaves state.failed set and
		/// this method returns at once, while a thrown RecognitionException is reported and
		/// recovered here instead of reaching the caller.
		/// </summary>
		[GrammarRuleAttribute("right_table_source")]
		private void right_table_source() {
			// EnterRule and LeaveRule are paired: the finally block below runs LeaveRule on every
			// exit, including the early returns taken when state.failed is set.
			EnterRule("right_table_source", 25);
			try {
				Enter_right_table_source();
				try {
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:919:2: ( table_source )
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:920:2: table_source
					{
					// The pushed follow set describes what may come after table_source inside this
					// rule. Recover uses the top of that stack to resynchronize, so each
					// PushFollow is matched by PopFollow before the next match.
					PushFollow(Follow._table_source_in_right_table_source2061);
					table_source();
					PopFollow();

					// While backtracking, a mismatch sets state.failed instead of throwing. This
					// check stops the rule so no further tokens are consumed on a failed
					// speculative path.
					if (state.failed) return;
					}

				}
				catch (RecognitionException e) {
					// The error is reported and Recover skips input to a resynchronization point,
					// so the rule returns normally and the caller continues.
					ReportError(e);
					Recover(input, e);
				}
				finally {
					Leave_right_table_source();
					LeaveRule("right_table_source", 25);

				}
			} finally { }
			return;
		}
		// $ANTLR end "right_table_source"
		[Conditional("ANTLR_TRACE")]
		partial void Enter_right_table_source();

		/// <summary>
		/// The Enter_ and Leave_ hooks are partial methods marked Conditional: without an
		/// implementation, or without ANTLR_TRACE defined, their calls compile away.
		/// </summary>
		[Conditional("ANTLR_TRACE")]
		partial void Leave_right_table_source();

		[Conditional("ANTLR_TRACE")]
		partial void Enter_pivoted_table();

		[Conditional("ANTLR_TRACE")]
		partial void Leave_pivoted_table();

		// $ANTLR start "pivoted_table"
		// Talmerex/VisualExpert/Grammars/transactSqlServer.g:922:1: pivoted_table : table_source PIVOT pivot_clause ( AS )? table_alias ;
		[GrammarRuleAttribute("pivoted_table")]
		private void pivoted_table() {
			// Accepts a table source, PIVOT, the parenthesized pivot clause, an optional AS and a
			// table alias, for example "t PIVOT (SUM(x) FOR c IN (a, b)) AS p" or the same text
			// without AS.
			EnterRule("pivoted_table", 26);
			try {
				Enter_pivoted_table();
				try {
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:923:2: ( table_source PIVOT pivot_clause ( AS )? table_alias )
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:924:2: table_source PIVOT pivot_clause ( AS )? table_alias
					{
					PushFollow(Follow._table_source_in_pivoted_table2076);
					table_source();
					PopFollow();

					if (state.failed) return;
					Match(input, PIVOT, Follow._PIVOT_in_pivoted_table2078); if (state.failed) return;
					PushFollow(Follow._pivot_clause_in_pivoted_table2080);
					pivot_clause();
					PopFollow();

					if (state.failed) return;
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:924:34: ( AS )?
					
					int alt7 = 2;
					try {

					    // One token of lookahead decides the optional AS. alt7 stays 2 (skip)
					    // unless the next token is AS, in which case it becomes 1.
					    int LA7_0 = input.LA(1);

					    if ((LA7_0==AS))
					    {
					        alt7 = 1;
					    }
					} finally {
					}

					// Case 1 consumes AS. Any other value consumes nothing, so an alias written
					// right after the clause goes straight to table_alias.
					switch (alt7) 
					{
					    case 1 :
					        // Talmerex/VisualExpert/Grammars/transactSqlServer.g:0:0: AS
					        {
					        Match(input,AS,Follow._AS_in_pivoted_table2084); if (state.failed) return;

					        }
					        break;

					}

					PushFollow(Follow._table_alias_in_pivoted_table2089);
					table_alias();
					PopFollow();

					if (state.failed) return;
					}

				}
				catch (RecognitionException e) {
					ReportError(e);
					Recover(input, e);
				}
				finally {
					Leave_pivoted_table();
					LeaveRule("pivoted_table", 26);

				}
			} finally { }
			return;
		}
		// $ANTLR end "pivoted_table"
		[Conditional("ANTLR_TRACE")]
		partial void Enter_pivot_clause();

		[Conditional("ANTLR_TRACE")]
		partial void Leave_pivot_clause();

		// $ANTLR start "pivot_clause"
		// Talmerex/VisualExpert/Grammars/transactSqlServer.g:927:1: pivot_clause : '(' function_call FOR pivot_column IN '(' column_name_list ')' ')' ;
		[GrammarRuleAttribute("pivot_clause")]
		private void pivot_clause() {
			// Tokens are matched strictly left to right: '(' function_call FOR pivot_column IN '('
			// column_name_list, then two ')'. For "(SUM(qty) FOR m IN (jan, feb))", the first ')'
			// ends the IN list and the second ends the clause.
			EnterRule("pivot_clause", 27);
			try {
				Enter_pivot_clause();
				try {
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:928:2: ( '(' function_call FOR pivot_column IN '(' column_name_list ')' ')' )
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:929:2: '(' function_call FOR pivot_column IN '(' column_name_list ')' ')'
					{
					Match(input, Left_Paren, Follow._Left_Paren_in_pivot_clause2101); if (state.failed) return;
					PushFollow(Follow._function_call_in_pivot_clause2106);
					function_call();
					PopFollow();

					if (state.failed) return;
					Match(input, FOR, Follow._FOR_in_pivot_clause2110); if (state.failed) return;
					PushFollow(Follow._pivot_column_in_pivot_clause2112);
					pivot_column();
					PopFollow();

					if (state.failed) return;
					Match(input, IN, Follow._IN_in_pivot_clause2124); if (state.failed) return;
					Match(input, Left_Paren, Follow._Left_Paren_in_pivot_clause2126); if (state.failed) return;
					PushFollow(Follow._column_name_list_in_pivot_clause2128);
					column_name_list();
					PopFollow();

					if (state.failed) return;
					Match(input, Right_Paren, Follow._Right_Paren_in_pivot_clause2130); if (state.failed) return;
					Match(input, Right_Paren, Follow._Right_Paren_in_pivot_clause2138); if (state.failed) return;
					}

				}
				catch (RecognitionException e) {
					ReportError(e);
					Recover(input, e);
				}
				finally {
					Leave_pivot_clause();
					LeaveRule("pivot_clause", 27);

				}
			} finally { }
			return;
		}
		// $ANTLR end "pivot_clause"
		[Conditional("ANTLR_TRACE")]
		partial void Enter_pivot_column();

		[Conditional("ANTLR_TRACE")]
		partial void Leave_pivot_column();

		// $ANTLR start "pivot_column"
		// Talmerex/VisualExpert/Grammars/transactSqlServer.g:931:1: pivot_column : column_name ;
		[GrammarRuleAttribute("pivot_column")]
		private void pivot_column() {
			// Delegates to column_name. unpivot_clause also calls this rule, so a change here
			// affects both clauses.
			EnterRule("pivot_column", 28);
			try {
				Enter_pivot_column();
				try {
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:932:2: ( column_name )
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:933:2: column_name
					{
					PushFollow(Follow._column_name_in_pivot_column2149);
					column_name();
					PopFollow();

					if (state.failed) return;
					}

				}
				catch (RecognitionException e) {
					ReportError(e);
					Recover(input, e);
				}
				finally {
					Leave_pivot_column();
					LeaveRule("pivot_column", 28);

				}
			} finally { }
			return;
		}
		// $ANTLR end "pivot_column"
		[Conditional("ANTLR_TRACE")]
		partial void Enter_unpivoted_table();

		[Conditional("ANTLR_TRACE")]
		partial void Leave_unpivoted_table();

		// $ANTLR start "unpivoted_table"
		// Talmerex/VisualExpert/Grammars/transactSqlServer.g:935:1: unpivoted_table : table_source UNPIVOT unpivot_clause AS table_alias ;
		[GrammarRuleAttribute("unpivoted_table")]
		private void unpivoted_table() {
			// Unlike pivoted_table, AS is matched unconditionally here rather than chosen by
			// lookahead, so it is required before table_alias.
			EnterRule("unpivoted_table", 29);
			try {
				Enter_unpivoted_table();
				try {
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:936:2: ( table_source UNPIVOT unpivot_clause AS table_alias )
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:937:2: table_source UNPIVOT unpivot_clause AS table_alias
					{
					PushFollow(Follow._table_source_in_unpivoted_table2164);
					table_source();
					PopFollow();

					if (state.failed) return;
					Match(input, UNPIVOT, Follow._UNPIVOT_in_unpivoted_table2166); if (state.failed) return;
					PushFollow(Follow._unpivot_clause_in_unpivoted_table2168);
					unpivot_clause();
					PopFollow();

					if (state.failed) return;
					Match(input, AS, Follow._AS_in_unpivoted_table2172); if (state.failed) return;
					PushFollow(Follow._table_alias_in_unpivoted_table2176);
					table_alias();
					PopFollow();

					if (state.failed) return;
					}

				}
				catch (RecognitionException e) {
					ReportError(e);
					Recover(input, e);
				}
				finally {
					Leave_unpivoted_table();
					LeaveRule("unpivoted_table", 29);

				}
			} finally { }
			return;
		}
		// $ANTLR end "unpivoted_table"
		[Conditional("ANTLR_TRACE")]
		partial void Enter_unpivot_clause();

		[Conditional("ANTLR_TRACE")]
		partial void Leave_unpivot_clause();

		// $ANTLR start "unpivot_clause"
		// Talmerex/VisualExpert/Grammars/transactSqlServer.g:940:1: unpivot_clause : '(' column_name FOR pivot_column IN '(' column_name_list ')' ;
		[GrammarRuleAttribute("unpivot_clause")]
		private void unpivot_clause() {
			// Same shape as the opening of pivot_clause, but it takes a plain column_name where
			// pivot_clause takes function_call, and it matches one Right_Paren at the end where
			// pivot_clause matches two.
			EnterRule("unpivot_clause", 30);
			try {
				Enter_unpivot_clause();
				try {
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:941:2: ( '(' column_name FOR pivot_column IN '(' column_name_list ')' )
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:942:2: '(' column_name FOR pivot_column IN '(' column_name_list ')'
					{
					Match(input, Left_Paren, Follow._Left_Paren_in_unpivot_clause2196); if (state.failed) return;
					PushFollow(Follow._column_name_in_unpivot_clause2198);
					column_name();
					PopFollow();

					if (state.failed) return;
					Match(input, FOR, Follow._FOR_in_unpivot_clause2200); if (state.failed) return;
					PushFollow(Follow._pivot_column_in_unpivot_clause2202);
					pivot_column();
					PopFollow();

					if (state.failed) return;
					Match(input, IN, Follow._IN_in_unpivot_clause2204); if (state.failed) return;
					Match(input, Left_Paren, Follow._Left_Paren_in_unpivot_clause2206); if (state.failed) return;
					PushFollow(Follow._column_name_list_in_unpivot_clause2208);
					column_name_list();
					PopFollow();

					if (state.failed) return;
					Match(input, Right_Paren, Follow._Right_Paren_in_unpivot_clause2210); if (state.failed) return;
					}

				}
				catch (RecognitionException e) {
					ReportError(e);
					Recover(input, e);
				}
				finally {
					Leave_unpivot_clause();
					LeaveRule("unpivot_clause", 30);

				}
			} finally { }
			return;
		}
		// $ANTLR end "unpivot_clause"
		[Conditional("ANTLR_TRACE")]
		partial void Enter_bulk_column_alias();

		[Conditional("ANTLR_TRACE")]
		partial void Leave_bulk_column_alias();

		// $ANTLR start "bulk_column_alias"
		// Talmerex/VisualExpert/Grammars/transactSqlServer.g:945:1: bulk_column_alias : ;
		[GrammarRuleAttribute("bulk_column_alias")]
		private void bulk_column_alias() {
			// Matches the empty sequence. It consumes no tokens, never sets state.failed and has
			// no catch block, so only the trace hooks and LeaveRule run.
			EnterRule("bulk_column_alias", 31);
			try {
				Enter_bulk_column_alias();
				try {
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:946:2: ()
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:947:2: 
					{
					}

				}
				finally {
					Leave_bulk_column_alias();
					LeaveRule("bulk_column_alias", 31);

				}
			} finally { }
			return;
		}
		// $ANTLR end "bulk_column_alias"
		[Conditional("ANTLR_TRACE")]
		partial void Enter_rowset_function();

		[Conditional("ANTLR_TRACE")]
		partial void Leave_rowset_function();

		// $ANTLR start "rowset_function"
		// Talmerex/VisualExpert/Grammars/transactSqlServer.g:953:1: rowset_function : function_call ;
		[GrammarRuleAttribute("rowset_function")]
		private void rowset_function() {
			// Accepts exactly what function_call accepts. The rule name given to EnterRule and
			// GrammarRuleAttribute is its only difference from user_defined_function.
			EnterRule("rowset_function", 32);
			try {
				Enter_rowset_function();
				try {
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:954:2: ( function_call )
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:955:2: function_call
					{
					PushFollow(Follow._function_call_in_rowset_function2241);
					function_call();
					PopFollow();

					if (state.failed) return;
					}

				}
				catch (RecognitionException e) {
					ReportError(e);
					Recover(input, e);
				}
				finally {
					Leave_rowset_function();
					LeaveRule("rowset_function", 32);

				}
			} finally { }
			return;
		}
		// $ANTLR end "rowset_function"
		[Conditional("ANTLR_TRACE")]
		partial void Enter_user_defined_function();

		[Conditional("ANTLR_TRACE")]
		partial void Leave_user_defined_function();

		// $ANTLR start "user_defined_function"
		// Talmerex/VisualExpert/Grammars/transactSqlServer.g:957:1: user_defined_function : function_call ;
		[GrammarRuleAttribute("user_defined_function")]
		private void user_defined_function() {
			// Accepts the same input as rowset_function, through function_call. Only the rule name
			// and index differ.
			EnterRule("user_defined_function", 33);
			try {
				Enter_user_defined_function();
				try {
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:958:2: ( function_call )
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:959:2: function_call
					{
					PushFollow(Follow._function_call_in_user_defined_function2252);
					function_call();
					PopFollow();

					if (state.failed) return;
					}

				}
				catch (RecognitionException e) {
					ReportError(e);
					Recover(input, e);
				}
				finally {
					Leave_user_defined_function();
					LeaveRule("user_defined_function", 33);

				}
			} finally { }
			return;
		}
		// $ANTLR end "user_defined_function"
		[Conditional("ANTLR_TRACE")]
		partial void Enter_derived_table();

		[Conditional("ANTLR_TRACE")]
		partial void Leave_derived_table();

		// $ANTLR start "derived_table"
		// Talmerex/VisualExpert/Grammars/transactSqlServer.g:961:1: derived_table returns [List<TableSource> tableList] : '(' sel= select_statement ')' ;
		[GrammarRuleAttribute("derived_table")]
		private System.Collections.Generic.List<TableSource> derived_table() {
			EnterRule("derived_table", 34);
			// tableList stays null unless '(' select_statement ')' all match, so a caught
			// recognition error or a failed speculative parse returns null.
			System.Collections.Generic.List<TableSource> tableList = default(System.Collections.Generic.List<TableSource>);
			try {
				Enter_derived_table();

			System.Collections.Generic.List<TableSource> sel = default(System.Collections.Generic.List<TableSource>);

				try {
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:962:4: ( '(' sel= select_statement ')' )
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:963:4: '(' sel= select_statement ')'
					{
					Match(input, Left_Paren, Follow._Left_Paren_in_derived_table2269); if (state.failed) return tableList;
					PushFollow(Follow._select_statement_in_derived_table2273);
					// sel receives the list select_statement builds. For "(SELECT a FROM t)", that
					// list becomes the result once the closing parenthesis matches.
					sel = select_statement();
					PopFollow();

					if (state.failed) return tableList;
					Match(input, Right_Paren, Follow._Right_Paren_in_derived_table2275); if (state.failed) return tableList;
					// The assignment is skipped while backtracking, so speculative attempts
					// produce no result. At backtracking 0, the returned list is the same object
					// select_statement returned.
					if ( (state.backtracking==0) )
					{
					 tableList = sel; 
					}
					}

				}
				catch (RecognitionException e) {
					ReportError(e);
					Recover(input, e);
				}
				finally {
					Leave_derived_table();
					LeaveRule("derived_table", 34);

				}
			} finally { }
			return tableList;
		}
		// $ANTLR end "derived_table"
		[Conditional("ANTLR_TRACE")]
		partial void Enter_search_condition();

		[Conditional("ANTLR_TRACE")]
		partial void Leave_search_condition();

		// $ANTLR start "search_condition"
		// Talmerex/VisualExpert/Grammars/transactSqlServer.g:1279:1: search_condition returns [List<List<List<IToken>>> searchTokenList] : search_condition_start ( ( OR | AND ) search_condition_start )* ;
		[GrammarRuleAttribute("search_condition")]
		private System.Collections.Generic.List<System.Collections.Generic.List<System.Collections.Generic.List<IToken>>> search_condition() {
			EnterRule("search_condition", 35);
			// Each call pushes a new scope. The finally block pops it on every exit, including
			// early returns on state.failed, so stack depth matches the nesting of active
			// search_condition calls.
			search_condition_stack.Push(new search_condition_scope(this));
			System.Collections.Generic.List<System.Collections.Generic.List<System.Collections.Generic.List<IToken>>> searchTokenList = default(System.Collections.Generic.List<System.Collections.Generic.List<System.Collections.Generic.List<IToken>>>);
			try {
				Enter_search_condition();

			// The scope and the returned local refer to the same list. Entries that nested rules
			// add through search_condition_stack.Peek() during this call therefore appear in the
			// returned value.
			search_condition_stack.Peek().searchTokenList = new System.Collections.Generic.List<System.Collections.Generic.List<System.Collections.Generic.List<IToken>>>(); searchTokenList = search_condition_stack.Peek().searchTokenList;
				try {
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:1283:6: ( search_condition_start ( ( OR | AND ) search_condition_start )* )
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:1284:3: search_condition_start ( ( OR | AND ) search_condition_start )*
					{
					PushFollow(Follow._search_condition_start_in_search_condition2318);
					// The first operand is mandatory. Only further operands are optional, each one
					// introduced by an operator token.
					search_condition_start();
					PopFollow();

					if (state.failed) return searchTokenList;
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:1284:27: ( ( OR | AND ) search_condition_start )*
					
					try {
						// Runs once per operator. For "a = 1 OR b = 2", the first
						// search_condition_start takes "a = 1", the loop consumes OR and parses "b
						// = 2", then the next token matches neither test and goto loop14 exits.
						while (true) {
							int alt14 = 2;
							try {
								int LA14_0 = input.LA(1);
								// Only one token is examined. Anything other than token type 9 or
								// OR ends the condition and is left for the caller, such as the
								// ')' that search_condition_start matches after a nested
								// condition.
								if ((LA14_0==9 || LA14_0==OR))
								{
								    alt14 = 1;
								}
							} finally {
							}
							switch (alt14)
							{
							case 1:
								// Talmerex/VisualExpert/Grammars/transactSqlServer.g:1284:28: ( OR | AND ) search_condition_start
								{
								// The operator is consumed and not stored in searchTokenList by
								// this code. Clearing errorRecovery ends any recovery mode so
								// later errors are reported again, and failed is reset after the
								// successful match.
								if ( input.LA(1)==9||input.LA(1)==OR ) {
								    input.Consume();
								    state.errorRecovery=false;state.failed=false;
								}
								else {
								    // In speculative mode a token outside the set fails quietly.
								    // Otherwise MismatchedSetException is thrown and handled by
								    // the catch below.
								    if (state.backtracking > 0) {state.failed = true; return searchTokenList;}
								    MismatchedSetException mse = new MismatchedSetException(null,input);
								    throw mse;
								}

								PushFollow(Follow._search_condition_start_in_search_condition2332);
								search_condition_start();
								PopFollow();

								if (state.failed) return searchTokenList;
								}
								break;
							
							default:
								goto loop14;
							}
						}

						loop14:
							;
					} finally {
					}

					}

				}
				catch (RecognitionException e) {
					ReportError(e);
					Recover(input, e);
				}
				finally {
					Leave_search_condition();
					LeaveRule("search_condition", 35);
					// Popping in finally keeps scopes balanced even after exceptions.
					// search_condition_start relies on this when it calls Peek after a nested call
					// returns.
					search_condition_stack.Pop();

				}
			} finally { }
			return searchTokenList;
		}
		// $ANTLR end "search_condition"
		[Conditional("ANTLR_TRACE")]
		partial void Enter_search_condition_start();

		[Conditional("ANTLR_TRACE")]
		partial void Leave_search_condition_start();

		// $ANTLR start "search_condition_start"
		// Talmerex/VisualExpert/Grammars/transactSqlServer.g:1290:1: search_condition_start : ( NOT )? ( '(' search_condition ')' | predicate ) ;
		[GrammarRuleAttribute("search_condition_start")]
		private void search_condition_start() {
			// Parses an optional NOT, then either a parenthesized nested search_condition or a
			// predicate. It must run while a search_condition scope is on search_condition_stack,
			// because the parenthesized branch writes into search_condition_stack.Peek().
			EnterRule("search_condition_start", 36);
			try {
				Enter_search_condition_start();
			System.Collections.Generic.List<System.Collections.Generic.List<System.Collections.Generic.List<IToken>>> search_condition1 = default(System.Collections.Generic.List<System.Collections.Generic.List<System.Collections.Generic.List<IToken>>>);

				try {
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:1291:6: ( ( NOT )? ( '(' search_condition ')' | predicate ) )
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:1292:3: ( NOT )? ( '(' search_condition ')' | predicate )
					{
					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:1292:3: ( NOT )?
					
					int alt15 = 2;
					try {

					    // NOT is detected by one token of lookahead and is not recorded in any
					    // list by this code, so "NOT a = 1" and "a = 1" add the same entries here.
					    int LA15_0 = input.LA(1);

					    if ((LA15_0==NOT))
					    {
					        alt15 = 1;
					    }
					} finally {
					}

					switch (alt15) 
					{
					    case 1 :
					        // Talmerex/VisualExpert/Grammars/transactSqlServer.g:0:0: NOT
					        {
					        Match(input,NOT,Follow._NOT_in_search_condition_start2353); if (state.failed) return;

					        }
					        break;

					}

					// Talmerex/VisualExpert/Grammars/transactSqlServer.g:1292:8: ( '(' search_condition ')' | predicate )
					int alt16 = 2;
					try {

					    // A leading '(' is ambiguous, because it may open a nested condition or
					    // begin a predicate, so that case is settled by a speculative parse below.
					    int LA16_0 = input.LA(1);

					    if ((LA16_0==Left_Paren))
					    {
					        int LA16_1 = input.LA(2);

					        // EvaluatePredicate trial-runs synpred1_transactSqlServer_fragment. If
					        // it succeeds, the '(' opens a nested condition (alternative 1).
					        // Otherwise alternative 2 hands the '(' to predicate. Actions guarded
					        // by backtracking==0 leave the lists untouched during the trial.
					        if ((EvaluatePredicate(synpred1_transactSqlServer_fragment)))
					        {
					            alt16 = 1;
					        }
					        else
					        {
					            alt16 = 2;
					        }
					    }
					    else if ((LA16_0==Bit_String_Literal||LA16_0==42||LA16_0==44||LA16_0==56||LA16_0==61||LA16_0==74||LA16_0==80||LA16_0==106||LA16_0==137||(LA16_0>=NTILE && LA16_0<=NULL)||LA16_0==155||LA16_0==188||(LA16_0>=ROW_NUMBER && LA16_0<=Regular_Identifier)||(LA16_0>=Signed_Float && LA16_0<=Signed_Large_Integer)||(LA16_0>=TRUE && LA16_0<=Tilde)||LA16_0==UNKNOWN||(LA16_0>=Unsigned_Float && LA16_0<=Unsigned_Large_Integer)))
					    {
					        // Each token type in this test can begin only a predicate, so no
					        // speculative parse is needed.
					        alt16 = 2;
					    }
					    else {
					        // A token that can start neither alternative fails quietly while
					        // backtracking. Otherwise NoViableAltException is thrown and caught
					        // below.
					        if (state.backtracking > 0) {state.failed = true; return ;}
					        NoViableAltException nvae = new NoViableAltException("", 81, 0, input);
					        throw nvae;
					    }
					} finally {
					}

					switch (alt16) 
					{
					    case 1 :
					        // Talmerex/VisualExpert/Grammars/transactSqlServer.g:1292:9: '(' search_condition ')'
					        {
					        Match(input, Left_Paren, Follow._Left_Paren_in_search_condition_start2366); if (state.failed) return;
					        PushFollow(Follow._search_condition_in_search_condition_start2370);
					        // The nested call pushes its own scope, fills it and pops it before
					        // returning, so afterwards the top of search_condition_stack is again
					        // the caller's scope.
					        search_condition1 = search_condition();
					        PopFollow();

					        if (state.failed) return;
					        Match(input, Right_Paren, Follow._Right_Paren_in_search_condition_start2372); if (state.failed) return;
					        if ( (state.backtracking==0) )
					        {
					         // The nested entries are appended to the enclosing list, flattening
					         // the nesting. For "(a = 1 OR b = 2) OR c = 3", what the inner
					         // condition gathered lands in the outer list, with no entry marking
					         // the parentheses.
					         search_condition_stack.Peek().searchTokenList.AddRange(search_condition1); 
					        }

					        }
					        break;
					    case 2 :
					        // Talmerex/VisualExpert/Grammars/transactSqlServer.g:1293:9: predicate
					        {
					        // This branch adds nothing to searchTokenList within this method.
					        PushFollow(Follow._predicate_in_search_condition_start2387);
					        predicate();
					        PopFollow();

					        if (state.failed) return;
					        }
					        break;

					}

					}

				}
				catch (RecognitionException e) {
					ReportError(e);
					Recover(input, e);
				}
				finally {
					Leave_search_condition_start();
					LeaveRule("search_condition_start", 36);

				}
			} finally { }
			return;
		}
		// $ANTLR end "search_condition_start"
}
}
