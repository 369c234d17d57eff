/*
 * Parses the ELSE branch of a CASE and returns the expression links it finds. After the ELSE
 * keyword it picks one of two paths. It looks at the next token and at the isStatement flag on the
 * innermost entry of case_statement_stack. On the statement path it loops over statements, each
 * ending in a semicolon or Preprocessor_END, and over label declarations, each of which opens a
 * label scope; at least one item is required. On the expression path it parses a single
 * expression_wrapper and copies its expLinks into the result. During backtracking every failure
 * sets state.failed and returns early instead of throwing; outside backtracking, recognition
 * errors are thrown, then reported and recovered from inside the method.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.Collections.Generic;
	using Antlr.Runtime;
	using Stack = System.Collections.Generic.Stack<object>;
	using Talmerex.VisualExpert.Common;
	using Talmerex.VisualExpert.ParserManagerV2;
	using Talmerex.VisualExpert.ParserV2.Grammars;

	using System;
	public partial class PLSQLALLV1Parser : BaseParser
	{
		/// <summary>
		/// Returns a case_else_part_return with Start, Stop and expLinks set. expLinks is filled
		/// only on the expression path and only when not backtracking. Otherwise it stays the empty
		/// PlSqlExpressionDetails created at the top of the method.
		/// </summary>
		[GrammarRule("case_else_part")]
		private case_else_part_return case_else_part()
		{
			// Enters rule index 866; the finally block always leaves the same rule, including
			// after the early returns below.
			EnterRule("case_else_part", 866);
			// Start is the first token after the current position, which here is the ELSE keyword;
			// Stop is set after a successful parse.
			var retval = new case_else_part_return(this) {Start = this.input.LT(1)};

			// Holds the most recent label_declaration result; each label in the loop overwrites
			// it, and only its labelName is read.
			label_declaration_return b = default(label_declaration_return);

			// Holds the expression_wrapper result from the expression path; it stays default on
			// the statement path.
			expression_wrapper_return c = default( expression_wrapper_return );


			// Starts with an empty details object, so the statement path and early failures still
			// return a non-null expLinks.
			retval.expLinks = new PlSqlExpressionDetails();
			try
			{
				try
				{
					{
						// Pushes the follow set so that error recovery inside else_key knows which
						// tokens may come after it.
						PushFollow(Follow._else_key_in_case_else_part51001);
						else_key();
						PopFollow();
						// state.failed is set only while backtracking, so this quietly abandons a
						// speculative parse instead of throwing.
						if (state.failed) return retval;
						// alt302 selects the branch: 1 parses statements and labels, 2 parses a
						// single expression. It starts at 2, and every case below sets it.
						int alt302 = 2;
						switch (input.LA(1))
						{
							// A left parenthesis can start either a statement or an expression, so
							// the innermost CASE's isStatement flag decides. For example, ELSE (x)
							// gives alt302 = 1 in a CASE statement and 2 in a CASE expression.
							case LEFT_PAREN:
								{
									int LA302_6 = input.LA(2);

									if ((case_statement_stack.Peek().isStatement))
									{
										alt302 = 1;
									}
									else
									{
										alt302 = 2;
									}
								}
								break;
							// These tokens, including LESS_THAN_OP for a label, pick the statement
							// path without reading the flag. The predicate check under case 1
							// later rejects them when the CASE is an expression.
							case SELECTBLOB:
							case SQL92_RESERVED_ALTER:
							case SQL92_RESERVED_BEGIN:
							case SQL92_RESERVED_CREATE:
							case SQL92_RESERVED_DECLARE:
							case SQL92_RESERVED_FOR:
							case SQL92_RESERVED_GOTO:
							case SQL92_RESERVED_GRANT:
							case SQL92_RESERVED_INSERT:
							case SQL92_RESERVED_SELECT:
							case SQL92_RESERVED_UPDATE:
							case SQL92_RESERVED_WITH:
							case UPDATEBLOB:
							case LESS_THAN_OP:
							case Preprocessor_ERROR:
								{
									alt302 = 1;
								}
								break;
							// An identifier can start either a statement or an expression, so the
							// isStatement flag decides, as for the left parenthesis.
							case REGULAR_ID:
								{
									int LA302_9 = input.LA(2);

									if ((case_statement_stack.Peek().isStatement))
									{
										alt302 = 1;
									}
									else
									{
										alt302 = 2;
									}
								}
								break;
							// Each of the cases from here down to SQL92_RESERVED_NULL follows the
							// same pattern: the token can begin either form, and only the
							// innermost CASE's isStatement flag chooses the path.
							case SQL92_RESERVED_SUBTYPE:
								{
									int LA302_10 = input.LA(2);

									if ((case_statement_stack.Peek().isStatement))
									{
										alt302 = 1;
									}
									else
									{
										alt302 = 2;
									}
								}
								break;
							case INTRODUCER:
								{
									int LA302_11 = input.LA(2);

									if ((case_statement_stack.Peek().isStatement))
									{
										alt302 = 1;
									}
									else
									{
										alt302 = 2;
									}
								}
								break;
							case DELIMITED_ID:
								{
									int LA302_12 = input.LA(2);

									if ((case_statement_stack.Peek().isStatement))
									{
										alt302 = 1;
									}
									else
									{
										alt302 = 2;
									}
								}
								break;
							case SQL92_RESERVED_EXISTS:
								{
									int LA302_13 = input.LA(2);

									if ((case_statement_stack.Peek().isStatement))
									{
										alt302 = 1;
									}
									else
									{
										alt302 = 2;
									}
								}
								break;
							case SQL92_RESERVED_DELETE:
								{
									int LA302_14 = input.LA(2);

									if ((case_statement_stack.Peek().isStatement))
									{
										alt302 = 1;
									}
									else
									{
										alt302 = 2;
									}
								}
								break;
							case SQL92_RESERVED_CURSOR:
								{
									int LA302_15 = input.LA(2);

									if ((case_statement_stack.Peek().isStatement))
									{
										alt302 = 1;
									}
									else
									{
										alt302 = 2;
									}
								}
								break;
							case SQL92_RESERVED_PRIOR:
								{
									int LA302_16 = input.LA(2);

									if ((case_statement_stack.Peek().isStatement))
									{
										alt302 = 1;
									}
									else
									{
										alt302 = 2;
									}
								}
								break;
							case PLSQL_RESERVED_LOCK:
								{
									int LA302_17 = input.LA(2);

									if ((case_statement_stack.Peek().isStatement))
									{
										alt302 = 1;
									}
									else
									{
										alt302 = 2;
									}
								}
								break;
							case SQL92_RESERVED_CURRENT:
								{
									int LA302_18 = input.LA(2);

									if ((case_statement_stack.Peek().isStatement))
									{
										alt302 = 1;
									}
									else
									{
										alt302 = 2;
									}
								}
								break;
							case SQL92_RESERVED_TRUE:
								{
									int LA302_19 = input.LA(2);

									if ((case_statement_stack.Peek().isStatement))
									{
										alt302 = 1;
									}
									else
									{
										alt302 = 2;
									}
								}
								break;
							case SQL92_RESERVED_FALSE:
								{
									int LA302_20 = input.LA(2);

									if ((case_statement_stack.Peek().isStatement))
									{
										alt302 = 1;
									}
									else
									{
										alt302 = 2;
									}
								}
								break;
							case SQL92_RESERVED_EXCEPTION:
								{
									int LA302_21 = input.LA(2);

									if ((case_statement_stack.Peek().isStatement))
									{
										alt302 = 1;
									}
									else
									{
										alt302 = 2;
									}
								}
								break;
							case PLSQL_NON_RESERVED_PIVOT:
								{
									int LA302_22 = input.LA(2);

									if ((case_statement_stack.Peek().isStatement))
									{
										alt302 = 1;
									}
									else
									{
										alt302 = 2;
									}
								}
								break;
							case PLSQL_NON_RESERVED_UNPIVOT:
								{
									int LA302_23 = input.LA(2);

									if ((case_statement_stack.Peek().isStatement))
									{
										alt302 = 1;
									}
									else
									{
										alt302 = 2;
									}
								}
								break;
							case SQL92_RESERVED_FETCH:
								{
									int LA302_24 = input.LA(2);

									if ((case_statement_stack.Peek().isStatement))
									{
										alt302 = 1;
									}
									else
									{
										alt302 = 2;
									}
								}
								break;
							case COLON:
								{
									int LA302_25 = input.LA(2);

									if ((case_statement_stack.Peek().isStatement))
									{
										alt302 = 1;
									}
									else
									{
										alt302 = 2;
									}
								}
								break;
							case BINDVAR_QUESTION_MARK:
								{
									int LA302_26 = input.LA(2);

									if ((case_statement_stack.Peek().isStatement))
									{
										alt302 = 1;
									}
									else
									{
										alt302 = 2;
									}
								}
								break;
							case SQL92_RESERVED_PROCEDURE:
								{
									int LA302_27 = input.LA(2);

									if ((case_statement_stack.Peek().isStatement))
									{
										alt302 = 1;
									}
									else
									{
										alt302 = 2;
									}
								}
								break;
							case PLSQL_RESERVED_IF:
								{
									int LA302_28 = input.LA(2);

									if ((case_statement_stack.Peek().isStatement))
									{
										alt302 = 1;
									}
									else
									{
										alt302 = 2;
									}
								}
								break;
							case SQL92_RESERVED_CASE:
								{
									int LA302_29 = input.LA(2);

									if ((case_statement_stack.Peek().isStatement))
									{
										alt302 = 1;
									}
									else
									{
										alt302 = 2;
									}
								}
								break;
							// END counts as a possible start here as well; the flag decides the
							// path, and the statement loop below then tells a statement from the
							// end of the CASE.
							case SQL92_RESERVED_END:
								{
									int LA302_30 = input.LA(2);

									if ((case_statement_stack.Peek().isStatement))
									{
										alt302 = 1;
									}
									else
									{
										alt302 = 2;
									}
								}
								break;
							case SQL92_RESERVED_NULL:
								{
									int LA302_34 = input.LA(2);

									if ((case_statement_stack.Peek().isStatement))
									{
										alt302 = 1;
									}
									else
									{
										alt302 = 2;
									}
								}
								break;
							// These numeric token types can only begin an expression, so they
							// always select the expression path regardless of the flag.
							case 6:
							case 16:
							case 18:
							case 33:
							case 55:
							case 59:
							case 67:
							case 93:
							case 104:
							case 135:
							case 138:
							case 150:
							case 152:
							case 155:
							case 175:
							case 198:
							case 213:
								{
									alt302 = 2;
								}
								break;
							// No alternative can begin with any other token. While backtracking
							// the rule just fails; otherwise it throws NoViableAltException, which
							// the catch below reports.
							default:
								{
									if (state.backtracking > 0)
									{
										state.failed = true;
										return retval;
									}
									NoViableAltException nvae_d302s0 =
										new NoViableAltException("", 1892, 0, input);

									throw nvae_d302s0;
								}
						}
						// Runs the chosen alternative. Case 1 may loop over many items, and case 2
						// parses exactly one expression.
						switch (alt302)
						{
							case 1:
								{
									// Validating predicate for the statement path. It is needed
									// because the tokens grouped at the top of the switch choose
									// alternative 1 even inside a CASE expression. For example,
									// ELSE SELECT in an expression CASE fails here with
									// FailedPredicateException.
									if (!((case_statement_stack.Peek().isStatement)))
									{
										if (state.backtracking > 0) {state.failed = true; return retval;}
										throw new FailedPredicateException(input, "case_else_part", "$case_statement::isStatement");
									}
									// cnt301 counts the items parsed so far, which makes the loop
									// one-or-more, and exit301 signals the break out of the while.
									int cnt301 = 0;
									bool exit301 = false;
									while (true)
									{
										// alt301 starts at 3, which matches no case and falls to
										// default. A token that is not listed, or whose predicate
										// fails, therefore ends the loop.
										int alt301 = 3;
										switch (input.LA(1))
										{
											// END may close the CASE or begin a statement, so the
											// syntactic predicate speculatively parses a
											// statement. It chooses alternative 1 only if that
											// parse succeeds; otherwise the loop stops.
											case SQL92_RESERVED_END:
												{
													int LA301_2 = input.LA(2);

													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											// Every token from here down to Preprocessor_ERROR
											// uses the same syntactic predicate. A statement is
											// attempted only when the speculative parse shows one
											// is there; a failed check leaves alt301 at 3.
											case LEFT_PAREN:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case SQL92_RESERVED_CREATE:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case SQL92_RESERVED_ALTER:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case SQL92_RESERVED_GRANT:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case REGULAR_ID:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case SQL92_RESERVED_BEGIN:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case SQL92_RESERVED_DECLARE:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case SQL92_RESERVED_SUBTYPE:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case INTRODUCER:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case DELIMITED_ID:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case SQL92_RESERVED_EXISTS:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case SQL92_RESERVED_DELETE:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case SQL92_RESERVED_CURSOR:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case SQL92_RESERVED_PRIOR:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case PLSQL_RESERVED_LOCK:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case SQL92_RESERVED_CURRENT:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case SQL92_RESERVED_TRUE:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case SQL92_RESERVED_FALSE:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case SQL92_RESERVED_EXCEPTION:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case PLSQL_NON_RESERVED_PIVOT:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case PLSQL_NON_RESERVED_UNPIVOT:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case SQL92_RESERVED_FETCH:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case COLON:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case BINDVAR_QUESTION_MARK:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case SQL92_RESERVED_PROCEDURE:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case PLSQL_RESERVED_IF:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case SQL92_RESERVED_CASE:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case SQL92_RESERVED_GOTO:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case SQL92_RESERVED_FOR:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case SQL92_RESERVED_NULL:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case SQL92_RESERVED_WITH:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case SELECTBLOB:
											case SQL92_RESERVED_SELECT:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case SQL92_RESERVED_UPDATE:
											case UPDATEBLOB:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case SQL92_RESERVED_INSERT:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											case Preprocessor_ERROR:
												{
													if ((EvaluatePredicate(synpred364_PLSQLALLV1_fragment)))
													{
														alt301 = 1;
													}

												}
												break;
											// A LESS_THAN_OP token is always treated as the start
											// of a label declaration, with no predicate.
											case LESS_THAN_OP:
												{
													alt301 = 2;
												}
												break;

										}
										switch (alt301)
										{
											case 1:
												{
													// Parses one statement, then requires its terminator
													// right after it.
													PushFollow(Follow._statement_in_case_else_part51026);
													statement();
													PopFollow();
													if (state.failed) return retval;
													// The terminator may be SEMICOLON or
													// Preprocessor_END. Consuming it clears
													// errorRecovery and failed, so a successful match
													// ends any recovery mode.
													if (input.LA(1) == Preprocessor_END || input.LA(1) == SEMICOLON)
													{
														input.Consume();
														state.errorRecovery = false;state.failed = false;
													}
													else
													{
														// Any other token after a statement is a mismatch:
														// the rule fails while backtracking, or throws
														// MismatchedSetException otherwise.
														if (state.backtracking > 0) {state.failed = true; return retval;}
														MismatchedSetException mse = new MismatchedSetException(null, input);
														throw mse;
													}


												}
												break;
											case 2:
												{
													// Parses a label declaration; no terminator is
													// expected after it, so labels and statements can
													// follow one another freely.
													PushFollow(Follow._label_declaration_in_case_else_part51040);
													b = label_declaration();
													PopFollow();
													if (state.failed) return retval;
													// The label scope is opened only outside
													// backtracking, so speculative parses never change
													// scope state.
													if (state.backtracking == 0)
													{
													// Passes the parsed label name, or null if the label
													// result is null.
													OpenLabelScope(b != null ? ((PLSQLALLV1Parser.label_declaration_return)b).labelName : null);
													}

												}
												break;

											// The loop ends after at least one item. If no item
											// was parsed, the rule fails while backtracking or
											// throws EarlyExitException. For example, in a CASE
											// statement whose ELSE is followed directly by END,
											// the predicate fails on END while cnt301 is 0, so an
											// error is raised.
											default:
												if (cnt301 >= 1)
												{
													exit301 = true;
													break;
												}

												if (state.backtracking > 0)
												{
													state.failed = true;
													return retval;
												}
												EarlyExitException eee301 = new EarlyExitException(1891, input);
												throw eee301;
										}
										// Leaves the while loop once the default branch has
										// accepted at least one parsed item.
										if (exit301)
											break;
										// Counted only after an item was parsed, so the check in
										// default sees how many items came before.
										cnt301++;
									}


								}
								break;
							case 2:
								{
									// Expression path: a single expression_wrapper with no
									// terminator, since the CASE expression continues after it.
									PushFollow(Follow._expression_wrapper_in_case_else_part51055);
									c = expression_wrapper();
									PopFollow();
									if (state.failed) return retval;
									// Expression links are copied only outside backtracking, so
									// speculative parses leave expLinks at its initial empty
									// value.
									if (state.backtracking == 0)
									{
									// If the expression result is null, expLinks becomes the
									// default value for PlSqlExpressionDetails instead of the
									// empty object created at the start.
									retval.expLinks = (c != null ? ((PLSQLALLV1Parser.expression_wrapper_return)c).expLinks : default( PlSqlExpressionDetails ));
									}

								}
								break;

						}


					}

					// Stop is the last token consumed, either the final terminator or the end of
					// the expression. It is not set when an exception jumps to the catch.
					retval.Stop = this.input.LT(-1);

				}
				catch (RecognitionException e)
				{

					// Reports the error and then recovers by skipping input using the follow sets
					// pushed above. Parsing then goes on with retval holding whatever was set
					// before the error.
					ReportError(e);
					Recover(input, e);
				}
			}
			finally
			{
				// Always runs, so rule exit is recorded even after early returns and handled
				// errors.
				LeaveRule("case_else_part", 866);

			}
			// The caller gets retval on every non-throwing path, including backtracking failures,
			// so it must check state.failed before relying on the result.
			return retval;
		}
	}
}
