/*
 * Parses the PIVOT and UNPIVOT clauses of a query through rule methods that share the parser's
 * token stream and its `state` flags. `pivot_element` reads an aggregate call with an optional
 * alias and returns the column and links taken from its argument. `pivot_for_clause` adds pivot
 * links for each column named after FOR, and `pivot_in_clause` reads the IN list as a subquery,
 * ANY items or aliased expressions. `unpivot_clause` reads optional INCLUDE/EXCLUDE NULLS and the
 * value columns, then calls `pivot_for_clause` and `unpivot_in_clause` in that order. Every rule
 * checks `state.failed` after each sub-rule and records links only when `state.backtracking` is
 * zero, so speculative parses record nothing.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;


	using Antlr.Runtime.Tree;
	using Talmerex.VisualExpert.ParserManagerV2;

	public partial class PLSQLALLV1Parser : BaseParser
	{
		// $ANTLR start "pivot_element"
		[GrammarRule("pivot_element")]
		private ColumnLinksExpressionReturnValue pivot_element()
		{
			// EnterRule is paired with LeaveRule in the finally block, so the rule's exit is
			// reported even when an early return or a recognition error cuts the rule short.
			EnterRule("pivot_element", 814);
			ColumnLinksExpressionReturnValue retval = null;

			Antlr.Runtime.ParserRuleReturnScope<IToken> aggregate_function_name865 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
			expression_return expression866 = default(expression_return);
			column_alias_return column_alias867 = default(column_alias_return);

			try
			{
				// The result object is created before any token is matched, so every early return
				// and the catch path hand back a non-null object, possibly only partly filled.
				retval = new ColumnLinksExpressionReturnValue();
				{
				// PushFollow records the tokens that may follow the sub-rule so Recover can
				// resynchronise on an error, and it must be balanced by PopFollow once the
				// sub-rule returns.
				PushFollow(Follow._aggregate_function_name_in_pivot_element45225);
				aggregate_function_name865 = aggregate_function_name();
				PopFollow();
				// While backtracking, a mismatch sets state.failed instead of throwing, so each
				// sub-rule call is followed by this check and the rule stops at once rather than
				// matching against a misplaced stream.
				if (state.failed) return retval;
				Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_pivot_element45235); if (state.failed) return retval;
				PushFollow(Follow._expression_in_pivot_element45248);
				expression866 = expression();
				PopFollow();
				if (state.failed) return retval;
				// Actions run only when backtracking is zero, in the real parse, so a speculative
				// pass through this rule never creates columns or links that the real pass would
				// then add again.
				if (state.backtracking == 0)
				{
				 
				        // The column comes from the aggregate's argument expression, not from the
				        // function name: for SUM(sal) the column is built from the expression
				        // result for sal, and that expression's expLinks are attached to the same
				        // return value, or null when expression returned nothing.
				        retval.Column = CreateSQLColumn(expression866);
				        AddExpressionLinksForColumn(retval, expression866 != null ? ((expression_return)expression866).expLinks : null); 
				    
				}
				Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_pivot_element45256); if (state.failed) return retval;
				// alt44 starts at 2, meaning no alias, and one token of lookahead decides: only a
				// token type in the listed set, the ones that can begin a column_alias, switches
				// to 1 and parses the alias.
				int alt44 = 2;
				int LA44_0 = input.LA(1);

				if ((LA44_0 == 16 || LA44_0 == 18 || LA44_0 == 24 || LA44_0 == 45 || LA44_0 == 59 || (LA44_0 >= PLSQL_NON_RESERVED_PIVOT && LA44_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA44_0 == 79 || LA44_0 == 81 || LA44_0 == REGULAR_ID || LA44_0 == 139 || (LA44_0 >= SQL92_RESERVED_CURRENT && LA44_0 <= SQL92_RESERVED_CURSOR) || LA44_0 == SQL92_RESERVED_DELETE || (LA44_0 >= SQL92_RESERVED_END && LA44_0 <= SQL92_RESERVED_FETCH) || LA44_0 == SQL92_RESERVED_PRIOR || LA44_0 == SQL92_RESERVED_TRUE))
				{
					alt44 = 1;
				}
				switch (alt44) 
				{
				case 1:
					{
					PushFollow(Follow._column_alias_in_pivot_element45266);
					column_alias867 = column_alias();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0)
					{
					 // The alias is attached to the same return value that already holds the
					 // argument column, so the column and its alias end up linked; a null result
					 // from column_alias is passed on as null.
					 SetColumnLinkAlias(retval, (column_alias867 != null ? ((column_alias_return)column_alias867).column : null)); 
					}

					}
					break;

				}

				}

			}
			catch (RecognitionException re)
			{
				// ReportError logs the problem and Recover skips tokens to resynchronise; the rule
				// then returns whatever retval held when the error occurred.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("pivot_element", 814);
			}
			return retval;
		}
	// $ANTLR end "pivot_element"


		// $ANTLR start "pivot_for_clause"
		[GrammarRule("pivot_for_clause")]
		private PlSqlExpressionDetails pivot_for_clause()
		{
			EnterRule("pivot_for_clause", 815);
			PlSqlExpressionDetails retval = default(PlSqlExpressionDetails);

			Antlr.Runtime.ParserRuleReturnScope<IToken> columnName = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
			Antlr.Runtime.ParserRuleReturnScope<IToken> firstColumnName = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
			Antlr.Runtime.ParserRuleReturnScope<IToken> nextColumnName = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);

			try
			{
				{
				PushFollow(Follow._for_key_in_pivot_for_clause45304);
				for_key();
				PopFollow();
				if (state.failed) return retval;
				// One token picks the form after FOR: a token that can start a column_name selects
				// the single-column form, LEFT_PAREN selects the parenthesised list, and any other
				// token is a syntax error.
				int alt47 = 2;
				int LA47_0 = input.LA(1);

				if ((LA47_0 == 24 || LA47_0 == 45 || (LA47_0 >= PLSQL_NON_RESERVED_PIVOT && LA47_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA47_0 == 79 || LA47_0 == 81 || LA47_0 == REGULAR_ID || LA47_0 == 144 || (LA47_0 >= SQL92_RESERVED_CURRENT && LA47_0 <= SQL92_RESERVED_CURSOR) || LA47_0 == SQL92_RESERVED_DELETE || (LA47_0 >= SQL92_RESERVED_END && LA47_0 <= SQL92_RESERVED_FETCH) || (LA47_0 >= SQL92_RESERVED_PRIOR && LA47_0 <= SQL92_RESERVED_PROCEDURE) || LA47_0 == SQL92_RESERVED_SUBTYPE || LA47_0 == SQL92_RESERVED_TRUE))
				{
					alt47 = 1;
				}
				else if ((LA47_0 == LEFT_PAREN))
				{
					alt47 = 2;
				}
				else
				{
					// While speculating, an unmatched token only flags failure so the enclosing
					// predicate can reject this path; in the real parse NoViableAltException is
					// thrown and handled by the catch below.
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 1773, 0, input);

					throw nvae;
				}
				switch (alt47) 
				{
				case 1:
					{
					PushFollow(Follow._column_name_in_pivot_for_clause45328);
					columnName = column_name();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0)
					{
					 // Each column name gets its own AddPivotColumnLinks call on the same retval;
					 // FOR (a, b) calls it for a through firstColumnName and then for b through
					 // nextColumnName, so links accumulate in column order.
					 AddPivotColumnLinks(retval, columnName); 
					}

					}
					break;
				case 2:
					{
					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_pivot_for_clause45340); if (state.failed) return retval;
					PushFollow(Follow._column_name_in_pivot_for_clause45353);
					firstColumnName = column_name();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0)
					{
					 AddPivotColumnLinks(retval, firstColumnName); 
					}
					// The list continues only while the next token is COMMA; any other token ends
					// the loop, and the Match below then requires it to be the closing
					// parenthesis.
					while (true)
					{
						int alt46 = 2;
						int LA46_0 = input.LA(1);

						if ((LA46_0 == COMMA))
						{
							alt46 = 1;
						}

						if (alt46 != 1)
						{
							break;
						}

						Match(input,COMMA,Follow._COMMA_in_pivot_for_clause45368); if (state.failed) return retval;
						PushFollow(Follow._column_name_in_pivot_for_clause45374);
						nextColumnName = column_name();
						PopFollow();
						if (state.failed) return retval;
						if (state.backtracking == 0)
						{
						 AddPivotColumnLinks(retval, nextColumnName); 
						}
					}

					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_pivot_for_clause45391); if (state.failed) return retval;

					}
					break;

				}

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("pivot_for_clause", 815);
			}
			return retval;
		}
	// $ANTLR end "pivot_for_clause"


		// $ANTLR start "pivot_in_clause"
		[GrammarRule("pivot_in_clause")]
		private void pivot_in_clause()
		{
			EnterRule("pivot_in_clause", 816);
			subquery_return subquery882 = default(subquery_return);


			try
			{
				{
				PushFollow(Follow._in_key_in_pivot_in_clause45418);
				in_key();
				PopFollow();
				if (state.failed) return;
				Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_pivot_in_clause45428); if (state.failed) return;
				// alt50 selects 1 for a subquery, 2 for an ANY list and 3 for a list of pivot
				// elements.
				int alt50 = 3;
				int LA50_0 = input.LA(1);

				// A leading LEFT_PAREN may open either a subquery or a parenthesised expression,
				// so synpred318 speculatively tries the subquery form and the element list is used
				// when that attempt fails.
				if ((LA50_0 == LEFT_PAREN))
				{
					int LA50_1 = input.LA(2);

					if ((EvaluatePredicate(synpred318_PLSQLALLV1_fragment)))
					{
						alt50 = 1;
					}
					else
					{
						alt50 = 3;
					}
				}
				else if (((LA50_0 == SELECTBLOB || LA50_0 == SQL92_RESERVED_SELECT) && EvaluatePredicate(synpred318_PLSQLALLV1_fragment)))
				{
					alt50 = 1;
				}
				else if ((LA50_0 == SQL92_RESERVED_ANY))
				{
					// ANY may begin the ANY list or an ordinary element, so synpred319 decides by
					// speculatively trying the ANY form, and the element list is used otherwise.
					int LA50_2 = input.LA(2);

					if ((EvaluatePredicate(synpred319_PLSQLALLV1_fragment)))
					{
						alt50 = 2;
					}
					else
					{
						alt50 = 3;
					}
				}
				else if ((LA50_0 == 6 || LA50_0 == 12 || LA50_0 == 16 || LA50_0 == 18 || LA50_0 == 20 || LA50_0 == 24 || LA50_0 == 33 || LA50_0 == 45 || LA50_0 == 55 || LA50_0 == 59 || LA50_0 == 67 || (LA50_0 >= PLSQL_NON_RESERVED_PIVOT && LA50_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA50_0 == 79 || LA50_0 == 81 || LA50_0 == 93 || LA50_0 == 104 || LA50_0 == REGULAR_ID || LA50_0 == 135 || LA50_0 == 144 || (LA50_0 >= SQL92_RESERVED_CURRENT && LA50_0 <= SQL92_RESERVED_DATE) || (LA50_0 >= SQL92_RESERVED_DEFAULT && LA50_0 <= SQL92_RESERVED_DELETE) || LA50_0 == SQL92_RESERVED_DISTINCT || (LA50_0 >= SQL92_RESERVED_END && LA50_0 <= SQL92_RESERVED_FETCH) || (LA50_0 >= SQL92_RESERVED_NOT && LA50_0 <= SQL92_RESERVED_NULL) || (LA50_0 >= SQL92_RESERVED_PRIOR && LA50_0 <= SQL92_RESERVED_PROCEDURE) || LA50_0 == SQL92_RESERVED_SUBTYPE || LA50_0 == SQL92_RESERVED_TRUE || LA50_0 == 198 || LA50_0 == UNSIGNED_INTEGER))
				{
					alt50 = 3;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae = new NoViableAltException("", 1776, 0, input);

					throw nvae;
				}
				switch (alt50) 
				{
				case 1:
					{
					PushFollow(Follow._subquery_in_pivot_in_clause45455);
					subquery882 = subquery();
					PopFollow();
					if (state.failed) return;
					if (state.backtracking == 0)
					{
					 // The subquery's output is passed first to GenerateLinksFromStatement and
					 // then to SetLinkScope, null in both calls when subquery returned nothing.
					 GenerateLinksFromStatement(subquery882 != null ? ((subquery_return)subquery882).subQueryOutput : null); SetLinkScope(subquery882 != null ? ((subquery_return)subquery882).subQueryOutput : null); 
					}

					}
					break;
				case 2:
					{
					PushFollow(Follow._any_key_in_pivot_in_clause45482);
					any_key();
					PopFollow();
					if (state.failed) return;
					// ANY items are comma separated and nothing is recorded for them; the loop
					// ends at the first token that is not COMMA.
					while (true)
					{
						int alt48 = 2;
						int LA48_0 = input.LA(1);

						if ((LA48_0 == COMMA))
						{
							alt48 = 1;
						}

						if (alt48 != 1)
						{
							break;
						}

						Match(input,COMMA,Follow._COMMA_in_pivot_in_clause45485); if (state.failed) return;
						PushFollow(Follow._any_key_in_pivot_in_clause45487);
						any_key();
						PopFollow();
						if (state.failed) return;
					}

					}
					break;
				case 3:
					{
					// Each element is an expression with an optional alias, and further elements
					// follow only after a COMMA.
					PushFollow(Follow._pivot_in_clause_element_in_pivot_in_clause45508);
					pivot_in_clause_element();
					PopFollow();
					if (state.failed) return;
					while (true)
					{
						int alt49 = 2;
						int LA49_0 = input.LA(1);

						if ((LA49_0 == COMMA))
						{
							alt49 = 1;
						}

						if (alt49 != 1)
						{
							break;
						}

						Match(input,COMMA,Follow._COMMA_in_pivot_in_clause45511); if (state.failed) return;
						PushFollow(Follow._pivot_in_clause_element_in_pivot_in_clause45513);
						pivot_in_clause_element();
						PopFollow();
						if (state.failed) return;
					}

					}
					break;

				}

				// All three forms of the IN list must end with the closing parenthesis matched
				// here.
				Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_pivot_in_clause45539); if (state.failed) return;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("pivot_in_clause", 816);
			}
			return;
		}
	// $ANTLR end "pivot_in_clause"


		// $ANTLR start "pivot_in_clause_element"
		[GrammarRule("pivot_in_clause_element")]
		private void pivot_in_clause_element()
		{
			EnterRule("pivot_in_clause_element", 817);

			try
			{
				{
				PushFollow(Follow._pivot_in_clause_elements_in_pivot_in_clause_element45559);
				pivot_in_clause_elements();
				PopFollow();
				if (state.failed) return;
				// The alias check uses the same token set as the alias check in pivot_element, so
				// an element's alias is optional and recognised by its first token alone.
				int alt51 = 2;
				int LA51_0 = input.LA(1);

				if ((LA51_0 == 16 || LA51_0 == 18 || LA51_0 == 24 || LA51_0 == 45 || LA51_0 == 59 || (LA51_0 >= PLSQL_NON_RESERVED_PIVOT && LA51_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA51_0 == 79 || LA51_0 == 81 || LA51_0 == REGULAR_ID || LA51_0 == 139 || (LA51_0 >= SQL92_RESERVED_CURRENT && LA51_0 <= SQL92_RESERVED_CURSOR) || LA51_0 == SQL92_RESERVED_DELETE || (LA51_0 >= SQL92_RESERVED_END && LA51_0 <= SQL92_RESERVED_FETCH) || LA51_0 == SQL92_RESERVED_PRIOR || LA51_0 == SQL92_RESERVED_TRUE))
				{
					alt51 = 1;
				}
				switch (alt51) 
				{
				case 1:
					{
					PushFollow(Follow._column_alias_in_pivot_in_clause_element45561);
					column_alias();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("pivot_in_clause_element", 817);
			}
			return;
		}
	// $ANTLR end "pivot_in_clause_element"


		// $ANTLR start "pivot_in_clause_elements"
		[GrammarRule("pivot_in_clause_elements")]
		private void pivot_in_clause_elements()
		{
			EnterRule("pivot_in_clause_elements", 818);

			try
			{
				// Both token tests set alt52 to 1, so a leading LEFT_PAREN also sends the text
				// after it to expression.
				int alt52 = 2;
				int LA52_0 = input.LA(1);

				if ((LA52_0 == 6 || LA52_0 == 12 || LA52_0 == 16 || LA52_0 == 18 || LA52_0 == 20 || LA52_0 == 24 || LA52_0 == 33 || LA52_0 == 45 || LA52_0 == 55 || LA52_0 == 59 || LA52_0 == 67 || (LA52_0 >= PLSQL_NON_RESERVED_PIVOT && LA52_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA52_0 == 79 || LA52_0 == 81 || LA52_0 == 93 || LA52_0 == 104 || LA52_0 == REGULAR_ID || LA52_0 == 135 || LA52_0 == SQL92_RESERVED_ANY || LA52_0 == 144 || (LA52_0 >= SQL92_RESERVED_CURRENT && LA52_0 <= SQL92_RESERVED_DATE) || (LA52_0 >= SQL92_RESERVED_DEFAULT && LA52_0 <= SQL92_RESERVED_DELETE) || LA52_0 == SQL92_RESERVED_DISTINCT || (LA52_0 >= SQL92_RESERVED_END && LA52_0 <= SQL92_RESERVED_FETCH) || (LA52_0 >= SQL92_RESERVED_NOT && LA52_0 <= SQL92_RESERVED_NULL) || (LA52_0 >= SQL92_RESERVED_PRIOR && LA52_0 <= SQL92_RESERVED_PROCEDURE) || LA52_0 == SQL92_RESERVED_SUBTYPE || LA52_0 == SQL92_RESERVED_TRUE || LA52_0 == 198 || LA52_0 == UNSIGNED_INTEGER))
				{
					alt52 = 1;
				}
				else if ((LA52_0 == LEFT_PAREN))
				{
					int LA52_5 = input.LA(2);

					alt52 = 1;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae = new NoViableAltException("", 1778, 0, input);

					throw nvae;
				}
				switch (alt52) 
				{
				case 1:
					{
					PushFollow(Follow._expression_in_pivot_in_clause_elements45582);
					expression();
					PopFollow();
					if (state.failed) return;

					}
					break;
				case 2:
					{
					PushFollow(Follow._expression_list_in_pivot_in_clause_elements45598);
					expression_list();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("pivot_in_clause_elements", 818);
			}
			return;
		}
	// $ANTLR end "pivot_in_clause_elements"


		// $ANTLR start "unpivot_clause"
		[GrammarRule("unpivot_clause")]
		private void unpivot_clause()
		{
			EnterRule("unpivot_clause", 819);

			try
			{
				{
				PushFollow(Follow._unpivot_key_in_unpivot_clause45618);
				unpivot_key();
				PopFollow();
				if (state.failed) return;
				// INCLUDE and EXCLUDE are checked by token text, because they arrive as REGULAR_ID
				// tokens; the comparison ignores case, so Include or exclude also start the
				// optional NULLS prefix.
				int alt55 = 2;
				int LA55_0 = input.LA(1);

				if ((LA55_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "exclude") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "include"))))
				{
					alt55 = 1;
				}
				switch (alt55) 
				{
				case 1:
					{
					int alt54 = 2;
					int LA54_0 = input.LA(1);

					if ((LA54_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "exclude") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "include"))))
					{
						int LA54_1 = input.LA(2);

						// The same token is tested again to choose the key rule: include is tested
						// first, and exclude selects the second alternative.
						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "include")))
						{
							alt54 = 1;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "exclude")))
						{
							alt54 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return;}
							NoViableAltException nvae = new NoViableAltException("", 1779, 1, input);

							throw nvae;
						}
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae = new NoViableAltException("", 1779, 0, input);

						throw nvae;
					}
					switch (alt54) 
					{
					case 1:
						{
						PushFollow(Follow._include_key_in_unpivot_clause45631);
						include_key();
						PopFollow();
						if (state.failed) return;

						}
						break;
					case 2:
						{
						PushFollow(Follow._exclude_key_in_unpivot_clause45633);
						exclude_key();
						PopFollow();
						if (state.failed) return;

						}
						break;

					}

					// Whichever keyword was read, the NULLS keyword must follow it before the
					// opening parenthesis.
					PushFollow(Follow._nulls_key_in_unpivot_clause45636);
					nulls_key();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}

				Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_unpivot_clause45648); if (state.failed) return;
				int alt57 = 2;
				int LA57_0 = input.LA(1);

				// The value columns use the same choice as the FOR part: a single column name, or
				// a LEFT_PAREN that opens a comma-separated list of names.
				if ((LA57_0 == 24 || LA57_0 == 45 || (LA57_0 >= PLSQL_NON_RESERVED_PIVOT && LA57_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA57_0 == 79 || LA57_0 == 81 || LA57_0 == REGULAR_ID || LA57_0 == 144 || (LA57_0 >= SQL92_RESERVED_CURRENT && LA57_0 <= SQL92_RESERVED_CURSOR) || LA57_0 == SQL92_RESERVED_DELETE || (LA57_0 >= SQL92_RESERVED_END && LA57_0 <= SQL92_RESERVED_FETCH) || (LA57_0 >= SQL92_RESERVED_PRIOR && LA57_0 <= SQL92_RESERVED_PROCEDURE) || LA57_0 == SQL92_RESERVED_SUBTYPE || LA57_0 == SQL92_RESERVED_TRUE))
				{
					alt57 = 1;
				}
				else if ((LA57_0 == LEFT_PAREN))
				{
					alt57 = 2;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae = new NoViableAltException("", 1782, 0, input);

					throw nvae;
				}
				switch (alt57) 
				{
				case 1:
					{
					PushFollow(Follow._column_name_in_unpivot_clause45667);
					column_name();
					PopFollow();
					if (state.failed) return;

					}
					break;
				case 2:
					{
					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_unpivot_clause45686); if (state.failed) return;
					PushFollow(Follow._column_name_in_unpivot_clause45688);
					column_name();
					PopFollow();
					if (state.failed) return;
					while (true)
					{
						int alt56 = 2;
						int LA56_0 = input.LA(1);

						if ((LA56_0 == COMMA))
						{
							alt56 = 1;
						}

						if (alt56 != 1)
						{
							break;
						}

						Match(input,COMMA,Follow._COMMA_in_unpivot_clause45691); if (state.failed) return;
						PushFollow(Follow._column_name_in_unpivot_clause45693);
						column_name();
						PopFollow();
						if (state.failed) return;
					}

					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_unpivot_clause45697); if (state.failed) return;

					}
					break;

				}

				// The FOR columns are parsed by pivot_for_clause, so AddPivotColumnLinks runs for
				// the unpivot columns as well, and the IN list must come after them, in the order
				// of the clause syntax.
				PushFollow(Follow._pivot_for_clause_in_unpivot_clause45725);
				pivot_for_clause();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._unpivot_in_clause_in_unpivot_clause45739);
				unpivot_in_clause();
				PopFollow();
				if (state.failed) return;
				// This closing parenthesis matches the one opened after the optional NULLS prefix,
				// not those of the value-column list or the IN list.
				Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_unpivot_clause45749); if (state.failed) return;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("unpivot_clause", 819);
			}
			return;
		}
	// $ANTLR end "unpivot_clause"


		// $ANTLR start "unpivot_in_clause"
		[GrammarRule("unpivot_in_clause")]
		private void unpivot_in_clause()
		{
			EnterRule("unpivot_in_clause", 820);

			try
			{
				{
				PushFollow(Follow._in_key_in_unpivot_in_clause45769);
				in_key();
				PopFollow();
				if (state.failed) return;
				Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_unpivot_in_clause45779); if (state.failed) return;
				// The IN list holds at least one element, with each further element preceded by a
				// COMMA; no links are recorded for these elements here.
				PushFollow(Follow._unpivot_in_elements_in_unpivot_in_clause45793);
				unpivot_in_elements();
				PopFollow();
				if (state.failed) return;
				while (true)
				{
					int alt58 = 2;
					int LA58_0 = input.LA(1);

					if ((LA58_0 == COMMA))
					{
						alt58 = 1;
					}

					if (alt58 != 1)
					{
						break;
					}

					Match(input,COMMA,Follow._COMMA_in_unpivot_in_clause45796); if (state.failed) return;
					PushFollow(Follow._unpivot_in_elements_in_unpivot_in_clause45798);
					unpivot_in_elements();
					PopFollow();
					if (state.failed) return;
				}

				// The list must end with a closing parenthesis; any other token after the last
				// element is reported through the catch below.
				Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_unpivot_in_clause45810); if (state.failed) return;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("unpivot_in_clause", 820);
			}
			return;
		}
	// $ANTLR end "unpivot_in_clause"
	}

}
