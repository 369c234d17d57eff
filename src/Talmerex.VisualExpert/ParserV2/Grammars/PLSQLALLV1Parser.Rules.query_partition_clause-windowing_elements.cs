/*
 * Recognises the partition-by list and the window frame of an analytic clause, and collects the
 * column and statement references in their expressions into a details object that each rule
 * returns. query_partition_clause reads the partition and by keywords, then a parenthesised
 * subquery, an expression list or a single expression, followed by further comma-separated
 * expressions. windowing_clause reads ROWS or RANGE through windowing_type, then either one bound
 * or a BETWEEN-AND pair of bounds, each parsed by windowing_elements. All four rules share the
 * parser's input stream and backtracking state. Actions run only when not backtracking, and while
 * backtracking a mismatch sets state.failed and returns early instead of throwing.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using Antlr.Runtime.Tree;
using Antlr.Runtime;
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
		// $ANTLR start "query_partition_clause"
		// query_partition_clause returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks] : partition_key by_key ( LEFT_PAREN ( subquery_factoring_clause )? subquery RIGHT_PAREN | expression_list | expression ) ( COMMA expression )* ;
		[GrammarRule("query_partition_clause")]
		private PLSQLALLV1Parser.query_partition_clause_return query_partition_clause()
		{
			// EnterRule is paired with LeaveRule in the finally block, so the pair stays balanced
			// on every exit, including the early returns taken when state.failed is set.
			EnterRule("query_partition_clause", 761);
			PLSQLALLV1Parser.query_partition_clause_return _retval = new PLSQLALLV1Parser.query_partition_clause_return(this);
			// Start records the first token of the clause; Stop is set to the last consumed token
			// only when the rule finishes without a recognition error.
			_retval.Start = input.LT(1);
			PLSQLALLV1Parser.subquery_factoring_clause_return sfc = default(PLSQLALLV1Parser.subquery_factoring_clause_return);
			PLSQLALLV1Parser.subquery_return s = default(PLSQLALLV1Parser.subquery_return);
			PLSQLALLV1Parser.expression_list_return el = default(PLSQLALLV1Parser.expression_list_return);
			PLSQLALLV1Parser.expression_return e = default(PLSQLALLV1Parser.expression_return);
			PLSQLALLV1Parser.expression_return e2 = default(PLSQLALLV1Parser.expression_return);
			// This fresh, empty details object is what the rule returns while backtracking, when
			// every action below is skipped.
			_retval.expLinks = (new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails());
			try
			{
				{
					// PushFollow and PopFollow bracket each sub-rule call so the follow set is
					// available for resynchronising if that sub-rule hits a recognition error.
					PushFollow(PLSQLALLV1Parser.Follow._partition_key_in_query_partition_clause39937);
					partition_key();
					PopFollow();
					// While backtracking, a failed sub-rule sets state.failed instead of throwing,
					// so this check stops the rule at once and hands back the partial result; the
					// same check follows every call below.
					if (state.failed) return _retval;
					PushFollow(PLSQLALLV1Parser.Follow._by_key_in_query_partition_clause39939);
					by_key();
					PopFollow();
					if (state.failed) return _retval;
					// ( LEFT_PAREN ( subquery_factoring_clause )? subquery RIGHT_PAREN | expression_list | expression )
					int alt285 = 3;
					// One token of fixed lookahead cannot settle a left parenthesis, because it
					// may open a subquery, a parenthesised expression list or a parenthesised
					// single expression.
					int LA285_0 = input.LA(1);

					if ((LA285_0 == LEFT_PAREN))
					{
						int LA285_1 = input.LA(2);

						// Syntactic predicates try the parenthesised alternatives speculatively in
						// grammar order: the subquery form first, then the expression list, and if
						// neither parses, the parenthesis is taken as the start of a single
						// expression.
						if ((EvaluatePredicate(synpred286_PLSQLALLV1_fragment)))
						{
							alt285 = 1;
						}
						else if ((EvaluatePredicate(synpred287_PLSQLALLV1_fragment)))
						{
							alt285 = 2;
						}
						else
						{
							alt285 = 3;
						}
					}
					else if ((LA285_0 == 6 || LA285_0 == 12 || LA285_0 == 16 || LA285_0 == 18 || LA285_0 == 20 || LA285_0 == 24 || LA285_0 == 33 || LA285_0 == 45
						|| LA285_0 == MINUS_SIGN
						|| LA285_0 == 59
						|| LA285_0 == PLSQL_NON_RESERVED_CONNECT_BY_ROOT
						|| (LA285_0 >= PLSQL_NON_RESERVED_PIVOT && LA285_0 <= PLSQL_NON_RESERVED_UNPIVOT)
						|| LA285_0 == 79 || LA285_0 == 81 || LA285_0 == 93 || LA285_0 == 104
						|| LA285_0 == REGULAR_ID
						|| LA285_0 == 135 || LA285_0 == 138 || LA285_0 == 144
						|| (LA285_0 >= SQL92_RESERVED_CURRENT && LA285_0 <= SQL92_RESERVED_DATE)
						|| (LA285_0 >= SQL92_RESERVED_DEFAULT && LA285_0 <= SQL92_RESERVED_DELETE)
						|| LA285_0 == SQL92_RESERVED_DISTINCT
						|| (LA285_0 >= SQL92_RESERVED_END && LA285_0 <= SQL92_RESERVED_FETCH)
						|| (LA285_0 >= SQL92_RESERVED_NOT && LA285_0 <= SQL92_RESERVED_NULL)
						|| (LA285_0 >= SQL92_RESERVED_PRIOR && LA285_0 <= SQL92_RESERVED_PROCEDURE)
						|| LA285_0 == 191 || LA285_0 == 196 || LA285_0 == 198
						|| LA285_0 == UNSIGNED_INTEGER))
					{
						// For PARTITION BY dept_id the first token is a REGULAR_ID in the set
						// above, so the single-expression alternative is chosen without running
						// any predicate.
						alt285 = 3;
					}
					else
					{
						// A token that cannot start any alternative fails silently while
						// backtracking, which lets the enclosing predicate reject this path;
						// outside backtracking it raises NoViableAltException, which the catch
						// below reports and recovers from.
						if (state.backtracking > 0)
						{
							state.failed = true;
							return _retval;
						}
						NoViableAltException nvae =
							new NoViableAltException("", 1638, 0, input);

						throw nvae;
					}
					switch (alt285)
					{
						case 1:
							// LEFT_PAREN ( subquery_factoring_clause )? subquery RIGHT_PAREN
							{
								Match(input, LEFT_PAREN, PLSQLALLV1Parser.Follow._LEFT_PAREN_in_query_partition_clause39962); if (state.failed) return _retval;
								// ( subquery_factoring_clause )?
								int alt280 = 2;
								int LA280_0 = input.LA(1);

								// The factoring clause is optional and is entered only when the
								// token after the parenthesis is WITH.
								if ((LA280_0 == SQL92_RESERVED_WITH))
								{
									alt280 = 1;
								}
								switch (alt280)
								{
								case 1:
									// subquery_factoring_clause
									{
										PushFollow(PLSQLALLV1Parser.Follow._subquery_factoring_clause_in_query_partition_clause39974);
										sfc = subquery_factoring_clause();
										PopFollow();
										if (state.failed) return _retval;
										// The factored statements are added through a reference,
										// so the helper works on the same details object that
										// later steps keep extending; like every action here it is
										// skipped while backtracking, so speculative parses
										// collect nothing.
										if (state.backtracking == 0) AddStatementToExpressionDetails(ref _retval.expLinks, sfc != null ? sfc.subqueryFactoringStatements : default);

									}
									break;

								}

								PushFollow(PLSQLALLV1Parser.Follow._subquery_in_query_partition_clause39990);
								s = subquery();
								PopFollow();
								if (state.failed) return _retval;
								// The subquery's output statements go into the same details object
								// after any factored ones; the closing parenthesis is matched
								// afterwards, so if it is missing, the statements are already
								// recorded when the error is reported.
								if (state.backtracking == 0) AddStatementToExpressionDetails(ref _retval.expLinks, s != null ? s.subQueryOutput : default);
								Match(input, RIGHT_PAREN, PLSQLALLV1Parser.Follow._RIGHT_PAREN_in_query_partition_clause39994); if (state.failed) return _retval;

							}
							break;
						case 2:
							// expression_list
							{
								PushFollow(PLSQLALLV1Parser.Follow._expression_list_in_query_partition_clause40015);
								el = expression_list();
								PopFollow();
								if (state.failed) return _retval;
								// The expression list's details are added as column links, whereas
								// the single-expression alternative takes its details over whole.
								if (state.backtracking == 0) AddExpressionAsColumnLinks(ref _retval.expLinks, el != null ? el.expLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails));

							}
							break;
						case 3:
							// expression
							{
								PushFollow(PLSQLALLV1Parser.Follow._expression_in_query_partition_clause40033);
								e = expression();
								PopFollow();
								if (state.failed) return _retval;
								// The single expression's details replace the empty object created
								// at entry rather than being merged into it, and become the base
								// into which later comma-separated expressions are merged.
								if (state.backtracking == 0) _retval.expLinks = (e != null ? e.expLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails));

							}
							break;

					}

					// ( COMMA expression )*
					while (true)
					{
						// Each pass looks at a comma and uses a syntactic predicate to check that
						// an expression really follows before committing; a comma that fails the
						// check ends the loop unconsumed and is left for the enclosing rule.
						int alt287 = 2;
						int LA287_0 = input.LA(1);

						if ((LA287_0 == COMMA))
						{
							int LA287_1 = input.LA(2);

							if ((EvaluatePredicate(synpred288_PLSQLALLV1_fragment)))
							{
								alt287 = 1;
							}

						}
						if (alt287 != 1) break;

						// COMMA expression
						Match(input, COMMA, PLSQLALLV1Parser.Follow._COMMA_in_query_partition_clause40053); if (state.failed) return _retval;
						PushFollow(PLSQLALLV1Parser.Follow._expression_in_query_partition_clause40059);
						e2 = expression();
						PopFollow();
						if (state.failed) return _retval;
						// Each further expression is merged into the running result. For PARTITION
						// BY a, b, c, the details of a are taken over and those of b and then c
						// are merged in.
						if (state.backtracking == 0) MergePlSqlExpressionDetails(ref _retval.expLinks, e2 != null ? e2.expLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails));
					}


						// Stop action for rule definition '@rulePostAmble'
						_retval.Stop = input.LT(-1);
				}
			}
			catch (RecognitionException re)
			{
				// ReportError records the problem and Recover discards tokens to resynchronise;
				// the rule then returns whatever details it had collected before the error, with
				// Stop left unset.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("query_partition_clause", 761);
			}
			// Reached on success and after a reported error; the early returns on state.failed
			// bypass this line but still run the finally block.
			return _retval;
		}
		// $ANTLR end "query_partition_clause"
		// $ANTLR start "windowing_clause"
		// windowing_clause returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks] : windowing_type ( between_key windowing_elements and_key windowing_elements | windowing_elements ) ;
		[GrammarRule("windowing_clause")]
		private PLSQLALLV1Parser.windowing_clause_return windowing_clause()
		{
			EnterRule("windowing_clause", 762);
			PLSQLALLV1Parser.windowing_clause_return _retval = new PLSQLALLV1Parser.windowing_clause_return(this);
			_retval.Start = input.LT(1);
			PLSQLALLV1Parser.windowing_elements_return we = default(PLSQLALLV1Parser.windowing_elements_return);
			PLSQLALLV1Parser.windowing_elements_return we2 = default(PLSQLALLV1Parser.windowing_elements_return);
			PLSQLALLV1Parser.windowing_elements_return we3 = default(PLSQLALLV1Parser.windowing_elements_return);
			// Stays empty when every bound is an UNBOUNDED or CURRENT ROW form, because
			// windowing_elements fills its details only for an expression bound.
			_retval.expLinks = (new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails());
			try
			{
				{
					PushFollow(PLSQLALLV1Parser.Follow._windowing_type_in_windowing_clause40098);
					// windowing_type consumes only the ROWS or RANGE word and returns nothing, so
					// the frame's unit is not recorded in the collected details.
					windowing_type();
					PopFollow();
					if (state.failed) return _retval;
					// ( between_key windowing_elements and_key windowing_elements | windowing_elements )
					int alt288 = 2;
					// BETWEEN selects the two-bound form, and any token that can start a single
					// bound selects the one-bound form. Unlike the partition clause's start set,
					// this set admits a left parenthesis directly, with no competing subquery
					// alternative, and does not include NOT.
					int LA288_0 = input.LA(1);

					if ((LA288_0 == SQL92_RESERVED_BETWEEN))
					{
						alt288 = 1;
					}
					else if ((LA288_0 == 6 || LA288_0 == 12 || LA288_0 == 16 || LA288_0 == 18 || LA288_0 == 20 || LA288_0 == 24 || LA288_0 == 33 || LA288_0 == 45
						|| LA288_0 == LEFT_PAREN
						|| LA288_0 == MINUS_SIGN
						|| LA288_0 == 59
						|| LA288_0 == PLSQL_NON_RESERVED_CONNECT_BY_ROOT
						|| (LA288_0 >= PLSQL_NON_RESERVED_PIVOT && LA288_0 <= PLSQL_NON_RESERVED_UNPIVOT)
						|| LA288_0 == 79 || LA288_0 == 81 || LA288_0 == 93 || LA288_0 == 104
						|| LA288_0 == REGULAR_ID
						|| LA288_0 == 135 || LA288_0 == 138 || LA288_0 == 144
						|| (LA288_0 >= SQL92_RESERVED_CURRENT && LA288_0 <= SQL92_RESERVED_DATE)
						|| (LA288_0 >= SQL92_RESERVED_DEFAULT && LA288_0 <= SQL92_RESERVED_DELETE)
						|| LA288_0 == SQL92_RESERVED_DISTINCT
						|| (LA288_0 >= SQL92_RESERVED_END && LA288_0 <= SQL92_RESERVED_FETCH)
						|| LA288_0 == SQL92_RESERVED_NULL
						|| (LA288_0 >= SQL92_RESERVED_PRIOR && LA288_0 <= SQL92_RESERVED_PROCEDURE)
						|| LA288_0 == 191 || LA288_0 == 196 || LA288_0 == 198
						|| LA288_0 == UNSIGNED_INTEGER))
					{
						// For ROWS 3 PRECEDING, the token after ROWS is an UNSIGNED_INTEGER, so
						// the one-bound form is chosen.
						alt288 = 2;
					}
					else
					{
						// ROWS or RANGE followed by anything that can start neither form ends
						// here.
						if (state.backtracking > 0)
						{
							state.failed = true;
							return _retval;
						}
						NoViableAltException nvae =
							new NoViableAltException("", 1640, 0, input);

						throw nvae;
					}
					switch (alt288)
					{
						case 1:
							// between_key windowing_elements and_key windowing_elements
							{
								PushFollow(PLSQLALLV1Parser.Follow._between_key_in_windowing_clause40109);
								between_key();
								PopFollow();
								if (state.failed) return _retval;
								PushFollow(PLSQLALLV1Parser.Follow._windowing_elements_in_windowing_clause40115);
								we = windowing_elements();
								PopFollow();
								if (state.failed) return _retval;
								// The lower bound's details become the result and replace the
								// empty object created at entry.
								if (state.backtracking == 0) _retval.expLinks = (we != null ? we.expLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails));
								PushFollow(PLSQLALLV1Parser.Follow._and_key_in_windowing_clause40119);
								and_key();
								PopFollow();
								if (state.failed) return _retval;
								PushFollow(PLSQLALLV1Parser.Follow._windowing_elements_in_windowing_clause40125);
								we2 = windowing_elements();
								PopFollow();
								if (state.failed) return _retval;
								// The upper bound's details are merged into the lower bound's. For
								// ROWS BETWEEN x PRECEDING AND CURRENT ROW, the details of x are
								// kept and the empty details from CURRENT ROW are merged in.
								if (state.backtracking == 0) MergePlSqlExpressionDetails(ref _retval.expLinks, we2 != null ? we2.expLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails));

							}
							break;
						case 2:
							// windowing_elements
							{
								PushFollow(PLSQLALLV1Parser.Follow._windowing_elements_in_windowing_clause40143);
								we3 = windowing_elements();
								PopFollow();
								if (state.failed) return _retval;
								// A single bound's details are taken over whole.
								if (state.backtracking == 0) _retval.expLinks = (we3 != null ? we3.expLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails));

							}
							break;

					}
				}
				// Stop action for rule definition '@rulePostAmble'
				_retval.Stop = input.LT(-1);
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("windowing_clause", 762);
			}
			return _retval;
		}
		// $ANTLR end "windowing_clause"
		// $ANTLR start "windowing_type"
		// windowing_type : ( rows_key | range_key );
		[GrammarRule("windowing_type")]
		private void windowing_type()
		{
			EnterRule("windowing_type", 763);
			try
			{
				// ( rows_key | range_key )
				int alt290 = 2;
				int LA290_0 = input.LA(1);

				// ROWS and RANGE are not separate token types. Both arrive as REGULAR_ID and are
				// told apart by a case-insensitive comparison of the token text, so rows, ROWS and
				// Rows all match, and any other word goes to the no-viable-alternative branch.
				if ((LA290_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rows") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "range"))))
				{
					int LA290_1 = input.LA(2);

					// The text test is repeated to choose between the two words; for RANGE this
					// test fails and the next one selects range_key.
					if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rows"))))
					{
						alt290 = 1;
					}
					else if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "range"))))
					{
						alt290 = 2;
					}
					else
					{
						if (state.backtracking > 0)
						{
							state.failed = true;
							return;
						}
						NoViableAltException nvae =
							new NoViableAltException("", 1641, 1, input);

						throw nvae;
					}
				}
				else
				{
					if (state.backtracking > 0)
					{
						state.failed = true;
						return;
					}
					NoViableAltException nvae =
						new NoViableAltException("", 1641, 0, input);

					throw nvae;
				}
				switch (alt290)
				{
					case 1:
						// rows_key
						{
							PushFollow(PLSQLALLV1Parser.Follow._rows_key_in_windowing_type40166);
							rows_key();
							PopFollow();
							if (state.failed) return;
						}
						break;
					case 2:
						// range_key
						{
							PushFollow(PLSQLALLV1Parser.Follow._range_key_in_windowing_type40177);
							range_key();
							PopFollow();
							if (state.failed) return;
						}
						break;

				}
			}
			catch (RecognitionException re)
			{
				// With a void return, a caller learns of a backtracking failure only through
				// state.failed.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("windowing_type", 763);
			}
		}
		// $ANTLR end "windowing_type"
		// $ANTLR start "windowing_elements"
		// windowing_elements returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks] : ( UNBOUNDED ( PRECEDING | FOLLOWING ) | CURRENT ROW | concatenation_wrapper ( PRECEDING | FOLLOWING ) );
		[GrammarRule("windowing_elements")]
		private PLSQLALLV1Parser.windowing_elements_return windowing_elements()
		{
			EnterRule("windowing_elements", 764);
			PLSQLALLV1Parser.windowing_elements_return _retval = new PLSQLALLV1Parser.windowing_elements_return(this);
			_retval.Start = input.LT(1);
			PLSQLALLV1Parser.concatenation_wrapper_return concatenation_wrapper411 = default(PLSQLALLV1Parser.concatenation_wrapper_return);
			// Only the expression-bound alternative replaces this empty object, so UNBOUNDED and
			// CURRENT ROW bounds return it unchanged.
			_retval.expLinks = (new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails());
			try
			{
				// ( UNBOUNDED ( PRECEDING | FOLLOWING ) | CURRENT ROW | concatenation_wrapper ( PRECEDING | FOLLOWING ) )
				int alt293 = 3;
				// The first token alone cannot separate the three forms, because UNBOUNDED arrives
				// as a REGULAR_ID like any identifier and CURRENT can also begin an expression, so
				// the second token is examined as well.
				switch (input.LA(1))
				{
				case REGULAR_ID:
					{
						int LA293_2 = input.LA(2);

						// Two words in a row are either UNBOUNDED with a direction or an
						// identifier with a direction. The first word's text, compared
						// case-insensitively with unbounded, decides, so UNBOUNDED PRECEDING takes
						// alternative 1 and n PRECEDING takes the expression alternative.
						if ((LA293_2 == REGULAR_ID))
						{
							int LA293_3 = input.LA(3);

							if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unbounded")))
							{
								alt293 = 1;
							}
							else
							{
								alt293 = 3;
							}
						}
						else if ((LA293_2 == 6 || (LA293_2 >= 8 && LA293_2 <= 9) || LA293_2 == 12 || LA293_2 == 16 || LA293_2 == 18 || LA293_2 == 20 || LA293_2 == 24
							|| LA293_2 == DOUBLE_ASTERISK
							|| LA293_2 == 33 || LA293_2 == 45
							|| (LA293_2 >= LEFT_BRACKET && LA293_2 <= LEFT_PAREN)
							|| LA293_2 == MINUS_SIGN
							|| LA293_2 == 59
							|| (LA293_2 >= PERCENT && LA293_2 <= PLSQL_NON_RESERVED_CONNECT_BY_ROOT)
							|| (LA293_2 >= PLSQL_NON_RESERVED_PIVOT && LA293_2 <= PLSQL_NON_RESERVED_UNPIVOT)
							|| LA293_2 == 79 || LA293_2 == 81 || LA293_2 == 93 || LA293_2 == 104 || LA293_2 == 133 || LA293_2 == 135 || LA293_2 == 138 || LA293_2 == 144
							|| (LA293_2 >= SQL92_RESERVED_CURRENT && LA293_2 <= SQL92_RESERVED_DATE)
							|| (LA293_2 >= SQL92_RESERVED_DEFAULT && LA293_2 <= SQL92_RESERVED_DELETE)
							|| LA293_2 == SQL92_RESERVED_DISTINCT
							|| (LA293_2 >= SQL92_RESERVED_END && LA293_2 <= SQL92_RESERVED_FETCH)
							|| LA293_2 == SQL92_RESERVED_NULL
							|| (LA293_2 >= SQL92_RESERVED_PRIOR && LA293_2 <= SQL92_RESERVED_PROCEDURE)
							|| LA293_2 == 191 || LA293_2 == 196 || LA293_2 == 198
							|| LA293_2 == UNSIGNED_INTEGER
							|| LA293_2 == VERTICAL_BAR))
						{
							// An identifier followed by any token in this set is taken as the
							// start of an expression bound.
							alt293 = 3;
						}
						else
						{
							// A REGULAR_ID followed by a token outside both sets cannot begin any
							// bound.
							if (state.backtracking > 0)
							{
								state.failed = true;
								return _retval;
							}
							NoViableAltException nvae =
								new NoViableAltException("", 1644, 1, input);

							throw nvae;
						}
					}
					break;
				case SQL92_RESERVED_CURRENT:
					{
						// When CURRENT is followed by a word, a syntactic predicate first tries it
						// as CURRENT ROW, and if that fails the tokens are parsed as an expression
						// instead.
						int LA293_3 = input.LA(2);

						if ((LA293_3 == REGULAR_ID))
						{
							int LA293_4 = input.LA(3);

							if ((EvaluatePredicate(synpred289_PLSQLALLV1_fragment)))
							{
								alt293 = 2;
							}
							else
							{
								alt293 = 3;
							}
						}
						else if (((LA293_3 >= 8 && LA293_3 <= 9)
							|| LA293_3 == DOUBLE_ASTERISK
							|| (LA293_3 >= LEFT_BRACKET && LA293_3 <= LEFT_PAREN)
							|| LA293_3 == MINUS_SIGN
							|| (LA293_3 >= PERCENT && LA293_3 <= PERIOD)
							|| LA293_3 == 93 || LA293_3 == 133 || LA293_3 == 144
							|| LA293_3 == VERTICAL_BAR))
						{
							// CURRENT followed by one of these tokens, such as a period or a left
							// parenthesis, can only start an expression, so no predicate is
							// needed.
							alt293 = 3;
						}
						else
						{
							if (state.backtracking > 0)
							{
								state.failed = true;
								return _retval;
							}
							NoViableAltException nvae =
								new NoViableAltException("", 1644, 2, input);

							throw nvae;
						}
					}
					break;
				case 6:
				case 12:
				case 16:
				case 18:
				case 20:
				case 24:
				case 33:
				case 45:
				case LEFT_PAREN:
				case MINUS_SIGN:
				case 59:
				case PLSQL_NON_RESERVED_CONNECT_BY_ROOT:
				case PLSQL_NON_RESERVED_PIVOT:
				case PLSQL_NON_RESERVED_UNPIVOT:
				case 79:
				case 81:
				case 93:
				case 104:
				case 135:
				case 138:
				case 144:
				case 149:
				case SQL92_RESERVED_DATE:
				case SQL92_RESERVED_DEFAULT:
				case SQL92_RESERVED_DELETE:
				case SQL92_RESERVED_DISTINCT:
				case SQL92_RESERVED_END:
				case 159:
				case 160:
				case 161:
				case SQL92_RESERVED_FETCH:
				case SQL92_RESERVED_NULL:
				case SQL92_RESERVED_PRIOR:
				case SQL92_RESERVED_PROCEDURE:
				case 191:
				case 196:
				case 198:
				case UNSIGNED_INTEGER:
					{
						// Every other token that can open an expression leads straight to the
						// expression-bound alternative.
						alt293 = 3;
					}
					break;
				default:
					{
						if (state.backtracking > 0)
						{
							state.failed = true;
							return _retval;
						}
						NoViableAltException nvae =
							new NoViableAltException("", 1644, 0, input);

						throw nvae;
					}
				}
				switch (alt293)
				{
					case 1:
						// UNBOUNDED ( PRECEDING | FOLLOWING )
						{
							PushFollow(PLSQLALLV1Parser.Follow._unbounded_key_in_windowing_elements40205);
							// Neither UNBOUNDED nor the direction word that follows it adds
							// anything to the details.
							unbounded_key();
							PopFollow();
							if (state.failed) return _retval;
							int alt291 = 2;
							int LA291_0 = input.LA(1);

							// PRECEDING and FOLLOWING are also plain REGULAR_ID tokens checked by
							// their text. A missing direction, or any other word in its place,
							// fails while backtracking and otherwise raises NoViableAltException.
							if ((LA291_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "preceding") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "following"))))
							{
								int LA291_1 = input.LA(2);

								if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "preceding"))))
								{
									alt291 = 1;
								}
								else if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "following"))))
								{
									alt291 = 2;
								}
								else
								{
									if (state.backtracking > 0)
									{
										state.failed = true;
										return _retval;
									}
									NoViableAltException nvae =
										new NoViableAltException("", 1642, 1, input);

									throw nvae;
								}
							}
							else
							{
								if (state.backtracking > 0)
								{
									state.failed = true;
									return _retval;
								}
								NoViableAltException nvae =
									new NoViableAltException("", 1642, 0, input);

								throw nvae;
							}
							switch (alt291)
							{
								case 1:
									// PRECEDING
									{
										PushFollow(PLSQLALLV1Parser.Follow._preceding_key_in_windowing_elements40208);
										preceding_key();
										PopFollow();
										if (state.failed) return _retval;

									}
									break;
								case 2:
									// FOLLOWING
									{
										PushFollow(PLSQLALLV1Parser.Follow._following_key_in_windowing_elements40210);
										following_key();
										PopFollow();
										if (state.failed) return _retval;

									}
									break;

							}


						}
						break;
					case 2:
						// CURRENT ROW
						{
							PushFollow(PLSQLALLV1Parser.Follow._current_key_in_windowing_elements40229);
							// CURRENT ROW consumes two tokens and collects nothing.
							current_key();
							PopFollow();
							if (state.failed) return _retval;
							PushFollow(PLSQLALLV1Parser.Follow._row_key_in_windowing_elements40231);
							row_key();
							PopFollow();
							if (state.failed) return _retval;

						}
						break;
					case 3:
						// concatenation_wrapper ( PRECEDING | FOLLOWING )
						{
							PushFollow(PLSQLALLV1Parser.Follow._concatenation_wrapper_in_windowing_elements40246);
							concatenation_wrapper411 = concatenation_wrapper();
							PopFollow();
							if (state.failed) return _retval;
							// The bound expression's details are stored before the direction word
							// is checked, so they are still returned if the direction is missing
							// and the error is recovered.
							if (state.backtracking == 0) _retval.expLinks = (concatenation_wrapper411 != null ? concatenation_wrapper411.expLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails));
							// ( PRECEDING | FOLLOWING )
							int alt292 = 2;
							int LA292_0 = input.LA(1);

							// This is the same case-insensitive direction check as in the
							// unbounded form. For 5 FOLLOWING, concatenation_wrapper has already
							// consumed the integer, and FOLLOWING selects alternative 2.
							if ((LA292_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "preceding") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "following"))))
							{
								int LA292_1 = input.LA(2);

								if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "preceding"))))
								{
									alt292 = 1;
								}
								else if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "following"))))
								{
									alt292 = 2;
								}
								else
								{
									if (state.backtracking > 0)
									{
										state.failed = true;
										return _retval;
									}
									NoViableAltException nvae =
										new NoViableAltException("", 1643, 1, input);

									throw nvae;
								}
							}
							else
							{
								if (state.backtracking > 0)
								{
									state.failed = true;
									return _retval;
								}
								NoViableAltException nvae =
									new NoViableAltException("", 1643, 0, input);

								throw nvae;
							}
							switch (alt292)
							{
								case 1:
									// PRECEDING
									{
										PushFollow(PLSQLALLV1Parser.Follow._preceding_key_in_windowing_elements40254);
										preceding_key();
										PopFollow();
										if (state.failed) return _retval;

									}
									break;
								case 2:
									// FOLLOWING
									{
										PushFollow(PLSQLALLV1Parser.Follow._following_key_in_windowing_elements40256);
										following_key();
										PopFollow();
										if (state.failed) return _retval;

									}
									break;

							}


						}
						break;

				}
				// Stop action for rule definition '@rulePostAmble'
				_retval.Stop = input.LT(-1);
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("windowing_elements", 764);
			}
			// Callers either take over or merge these details; for UNBOUNDED and CURRENT ROW
			// bounds they receive the empty object created at entry.
			return _retval;
		}
		// $ANTLR end "windowing_elements"
	}
}
