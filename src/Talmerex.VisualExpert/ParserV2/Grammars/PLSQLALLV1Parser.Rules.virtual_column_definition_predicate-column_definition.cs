/*
 * Two parser rules recognise an Oracle column definition from the token stream. The virtual-column
 * rule reads a name and an optional type with collation, then exactly one of three endings: an
 * optional GENERATED ALWAYS before AS, an identity clause, or a default-on-null clause. The
 * ordinary-column rule reads a name and a required type, then optional collation, SORT, DEFAULT
 * expression, ENCRYPT settings and inline constraints, always in that order. Both rules pick each
 * branch by peeking at upcoming tokens with LA/LT before calling the sub-rule, and keyword-like
 * words are matched case-insensitively by their text. Both share the parser's follow stack and
 * failure state with the sub-rules they call.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using Antlr.Runtime;
	using Console = System.Console;

	public partial class PLSQLALLV1Parser : BaseParser
	{
		// $ANTLR start "virtual_column_definition_predicate"
		// virtual_column_definition_predicate : column_name ( type_spec ( collate_clause )? )? ( (g= generated_key a= always_key )? as_key | identity_clause | default_on_null_clause ) ;
		[GrammarRule("virtual_column_definition_predicate")]
		private void virtual_column_definition_predicate()
		{
			// EnterRule is paired with the LeaveRule call in the finally block, so the rule is
			// also left when the rule returns early or an exception escapes.
			EnterRule("virtual_column_definition_predicate", T__222);
			try
			{
				{
					// The follow set pushed before each sub-rule and popped after it is used by
					// error recovery to resync after a mismatch inside that sub-rule.
					PushFollow(PLSQLALLV1Parser.Follow._column_name_in_virtual_column_definition_predicate8487);
					column_name();

					PopFollow();
					// state.failed is set only while backtracking, so the rule returns quietly and
					// lets the enclosing speculative parse try another path.
					if (state.failed) return;
					// ( type_spec ( collate_clause )? )?
					int alt473 = 2;
					// The type is optional, so the rule decides on up to three tokens whether one
					// follows the name. The listed identifier-like token kinds always start a
					// type.
					int LA473_0 = ((IIntStream)input).LA(1);
					if ((LA473_0 == DELIMITED_ID || (LA473_0 >= PLSQL_NON_RESERVED_PIVOT && LA473_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA473_0 == PLSQL_RESERVED_LOCK || (LA473_0 >= SQL92_RESERVED_CURRENT && LA473_0 <= SQL92_RESERVED_DATE) || LA473_0 == SQL92_RESERVED_DELETE || (LA473_0 >= SQL92_RESERVED_EXCEPTION && LA473_0 <= SQL92_RESERVED_FETCH) || LA473_0 == SQL92_RESERVED_PRIOR || LA473_0 == SQL92_RESERVED_TRUE || LA473_0 == TRIPPLE_PERIOD))
					{
						alt473 = 1;
					}
					else if ((LA473_0 == REGULAR_ID))
					{
						// The first token is a plain identifier, so the second token decides
						// whether it is a type name or the start of the column ending.
						int LA473_1 = ((IIntStream)input).LA(2);
						if ((LA473_1 == REGULAR_ID))
						{
							int LA473_2 = ((IIntStream)input).LA(3);
							// Two identifiers in a row count as a type unless the first one reads
							// "generated", because that word opens the GENERATED ALWAYS AS or
							// identity ending.
							if ((!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "generated"))))
							{
								alt473 = 1;
							}
						}
						else if ((LA473_1 == 51 || LA473_1 == SQL92_RESERVED_DEFAULT || LA473_1 == SQL92_RESERVED_WITH))
						{
							alt473 = 1;
						}
						else if ((LA473_1 == SQL92_RESERVED_AS))
						{
							int LA473_3 = ((IIntStream)input).LA(3);
							// When the second token is AS, the type is parsed only if the third
							// lookahead is end of input (-1). Otherwise the identifier is left for
							// the AS ending and no type is read.
							if ((LA473_3 == -1))
							{
								alt473 = 1;
							}
						}
						else if (((LA473_1 == DELIMITED_ID || (LA473_1 >= PLSQL_NON_RESERVED_PIVOT && LA473_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA473_1 == PLSQL_RESERVED_LOCK || (LA473_1 >= SQL92_RESERVED_CURRENT && LA473_1 <= SQL92_RESERVED_CURSOR) || LA473_1 == SQL92_RESERVED_DELETE || (LA473_1 >= SQL92_RESERVED_EXCEPTION && LA473_1 <= SQL92_RESERVED_FETCH) || LA473_1 == SQL92_RESERVED_PRIOR || LA473_1 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ref"))))
						{
							// An identifier followed by an identifier-like token is taken as a
							// type only when the first word reads "ref".
							alt473 = 1;
						}
						else if ((LA473_1 == 9 || (LA473_1 >= PERCENT && LA473_1 <= PERIOD)))
						{
							alt473 = 1;
						}
					}
					// alt473 keeps its default of 2 when no condition matched, and then type_spec
					// and collate_clause are skipped.
					switch (alt473)
					{
						case 1:
							// type_spec ( collate_clause )?
							{
								PushFollow(PLSQLALLV1Parser.Follow._type_spec_in_virtual_column_definition_predicate8490);
								type_spec();

								PopFollow();
								if (state.failed) return;
								// ( collate_clause )?
								int alt474 = 2;
								// Collation is parsed when an identifier is followed by one of the
								// listed token kinds, or when two identifiers follow and the first
								// reads "collate".
								switch (((IIntStream)input).LA(1))
								{
									case REGULAR_ID:
										{
											switch (((IIntStream)input).LA(2))
											{
												case DELIMITED_ID:
												case 45:
												case PLSQL_NON_RESERVED_PIVOT:
												case PLSQL_NON_RESERVED_UNPIVOT:
												case PLSQL_RESERVED_LOCK:
												case SQL92_RESERVED_CURRENT:
												case SQL92_RESERVED_CURSOR:
												case SQL92_RESERVED_DELETE:
												case SQL92_RESERVED_EXCEPTION:
												case 160:
												case 161:
												case SQL92_RESERVED_FETCH:
												case SQL92_RESERVED_PRIOR:
												case SQL92_RESERVED_TRUE:
													{
														alt474 = 1;
													}
													break;
												case REGULAR_ID:
													{
														int LA474_3 = ((IIntStream)input).LA(3);
														if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "collate")))
														{
															alt474 = 1;
														}
													}
													break;

											}

										}
										break;

								}

								switch (alt474)
								{
									case 1:
										// PL_SQL_ALL_V1.g3:0:0: collate_clause
										{
											PushFollow(PLSQLALLV1Parser.Follow._collate_clause_in_virtual_column_definition_predicate8492);
											collate_clause();

											PopFollow();
											if (state.failed) return;

										}
										break;

								}

							}
							break;

					}

					// ( (g= generated_key a= always_key )? as_key | identity_clause | default_on_null_clause )
					int alt480 = 3;
					// The ending is chosen from up to four tokens. For GENERATED x AS, end of
					// input as the fourth lookahead picks the AS path and an identifier picks
					// identity. GENERATED AS or GENERATED BY goes straight to identity, a leading
					// AS picks the AS path, and DEFAULT picks default-on-null.
					int LA480_0 = ((IIntStream)input).LA(1);
					if ((LA480_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "generated"))))
					{
						int LA480_1 = ((IIntStream)input).LA(2);
						if ((LA480_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "generated"))))
						{
							int LA480_4 = ((IIntStream)input).LA(3);
							if ((LA480_4 == SQL92_RESERVED_AS && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "generated"))))
							{
								int LA480_6 = ((IIntStream)input).LA(4);
								if ((LA480_6 == -1 && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "generated"))))
								{
									alt480 = 1;
								}
								else if ((LA480_6 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "generated"))))
								{
									alt480 = 2;
								}
								else
								{
									// Outside backtracking, a missing alternative raises
									// NoViableAltException, which the catch block reports and
									// recovers from.
									if (state.backtracking > 0) { state.failed = true; return; }
									NoViableAltException nvae = new NoViableAltException("", 480, 6, input);
									throw nvae;
								}
							}
							else
							{
								if (state.backtracking > 0) { state.failed = true; return; }
								NoViableAltException nvae = new NoViableAltException("", 480, 4, input);
								throw nvae;
							}
						}
						else if (((LA480_1 == SQL92_RESERVED_AS || LA480_1 == SQL92_RESERVED_BY) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "generated"))))
						{
							alt480 = 2;
						}
						else
						{
							if (state.backtracking > 0) { state.failed = true; return; }
							NoViableAltException nvae = new NoViableAltException("", 480, 1, input);
							throw nvae;
						}
					}
					else if ((LA480_0 == SQL92_RESERVED_AS))
					{
						alt480 = 1;
					}
					else if ((LA480_0 == SQL92_RESERVED_DEFAULT))
					{
						alt480 = 3;
					}
					else
					{
						if (state.backtracking > 0) { state.failed = true; return; }
						NoViableAltException nvae = new NoViableAltException("", 480, 0, input);
						// Any other first token cannot begin a virtual-column ending, so the rule
						// fails here.
						throw nvae;
					}
					switch (alt480)
					{
						case 1:
							// (g= generated_key a= always_key )? as_key
							{
								// (g= generated_key a= always_key )?
								int alt475 = 2;
								int LA475_0 = ((IIntStream)input).LA(1);
								// GENERATED ALWAYS is consumed only when the current word reads
								// "generated". A bare AS skips it and goes straight to as_key.
								if ((((REGULAR_ID == LA475_0 && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "generated")))) || ((REGULAR_ID == LA475_0 && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "generated")))) || ((REGULAR_ID == LA475_0 && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "generated"))))))
								{
									alt475 = 1;
								}
								switch (alt475)
								{
									case 1:
										// g= generated_key a= always_key
										{
											PushFollow(PLSQLALLV1Parser.Follow._generated_key_in_virtual_column_definition_predicate8500);
											generated_key();

											PopFollow();
											if (state.failed) return;
											PushFollow(PLSQLALLV1Parser.Follow._always_key_in_virtual_column_definition_predicate8502);
											always_key();

											PopFollow();
											if (state.failed) return;

										}
										break;

								}

								PushFollow(PLSQLALLV1Parser.Follow._as_key_in_virtual_column_definition_predicate8506);
								as_key();

								PopFollow();
								if (state.failed) return;

							}
							break;
						case 2:
							// identity_clause
							{
								PushFollow(PLSQLALLV1Parser.Follow._identity_clause_in_virtual_column_definition_predicate8511);
								identity_clause();

								PopFollow();
								if (state.failed) return;

							}
							break;
						case 3:
							// default_on_null_clause
							{
								PushFollow(PLSQLALLV1Parser.Follow._default_on_null_clause_in_virtual_column_definition_predicate8515);
								default_on_null_clause();

								PopFollow();
								if (state.failed) return;

							}
							break;

					}

				}

			}
			catch (RecognitionException re)
			{
				// A recognition error is reported and then recovered from inside this rule rather
				// than passed on, so the caller continues after the recovery point.
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				// do for sure before leaving
				LeaveRule("virtual_column_definition_predicate", T__222);
			}
		}
		// $ANTLR end "virtual_column_definition_predicate"
		// $ANTLR start "column_definition"
		// PL_SQL_ALL_V1.g3:3046:1: column_definition : column_name type_spec ( collate_clause )? ( sort_key )? (d= default_key expression )? ( encrypt_key ( encryption_spec_blank )? )? ( inline_constraints_options )? ;
		[GrammarRule("column_definition")]
		private void column_definition()
		{
			// Example: salary NUMBER DEFAULT 0 ENCRYPT SALT. This reads salary as the name and
			// NUMBER as the type, skips SORT because DEFAULT is its own token kind, parses 0 as
			// the default, matches "encrypt" by text, then takes encryption_spec_blank because the
			// next word reads "salt".
			EnterRule("column_definition", 223);
			try
			{
				// PL_SQL_ALL_V1.g3:3047:5: ( column_name type_spec ( collate_clause )? ( sort_key )? (d= default_key expression )? ( encrypt_key ( encryption_spec_blank )? )? ( inline_constraints_options )? )
				// PL_SQL_ALL_V1.g3:3047:7: column_name type_spec ( collate_clause )? ( sort_key )? (d= default_key expression )? ( encrypt_key ( encryption_spec_blank )? )? ( inline_constraints_options )?
				{
					PushFollow(PLSQLALLV1Parser.Follow._column_name_in_column_definition8526);
					column_name();

					PopFollow();
					if (state.failed) return;
					PushFollow(PLSQLALLV1Parser.Follow._type_spec_in_column_definition8528);
					type_spec();

					PopFollow();
					if (state.failed) return;
					// PL_SQL_ALL_V1.g3:3048:7: ( collate_clause )?
					int alt478 = 2;
					try
					{
						// Whether collation follows is left to a prebuilt prediction table. Its
						// NoViableAltException is rethrown and reaches the rule's catch block.
						alt478 = dfa481.Predict(input);
					}
					catch (NoViableAltException)
					{
						throw;
					}
					switch (alt478)
					{
						case 1:
							// PL_SQL_ALL_V1.g3:0:0: collate_clause
							{
								PushFollow(PLSQLALLV1Parser.Follow._collate_clause_in_column_definition8530);
								collate_clause();

								PopFollow();
								if (state.failed) return;

							}
							break;

					}

					// PL_SQL_ALL_V1.g3:3048:23: ( sort_key )?
					int alt479 = 2;
					int LA479_0 = ((IIntStream)input).LA(1);
					if ((LA479_0 == REGULAR_ID))
					{
						int LA479_1 = ((IIntStream)input).LA(2);
						// SORT is recognised only as an identifier whose text reads "sort",
						// ignoring case.
						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sort")))
						{
							alt479 = 1;
						}
					}
					switch (alt479)
					{
						case 1:
							// PL_SQL_ALL_V1.g3:0:0: sort_key
							{
								PushFollow(PLSQLALLV1Parser.Follow._sort_key_in_column_definition8534);
								sort_key();

								PopFollow();
								if (state.failed) return;

							}
							break;

					}

					// PL_SQL_ALL_V1.g3:3048:32: (d= default_key expression )?
					int alt480 = 2;
					int LA480_0 = ((IIntStream)input).LA(1);
					if ((LA480_0 == SQL92_RESERVED_DEFAULT))
					{
						int LA480_1 = ((IIntStream)input).LA(2);
						// The DEFAULT branch needs both the DEFAULT token and
						// IsNotDefaultDiectory() to hold. If the predicate is false, DEFAULT is
						// left unconsumed for the later optional parts.
						if ((IsNotDefaultDiectory()))
						{
							alt480 = 1;
						}
					}
					switch (alt480)
					{
						case 1:
							// PL_SQL_ALL_V1.g3:3048:33: d= default_key expression
							{
								// The predicate is checked again on entry. While backtracking, a
								// false result marks the parse failed; otherwise it throws
								// FailedPredicateException.
								if (!(IsNotDefaultDiectory()))
								{
									if (state.backtracking > 0) { state.failed = true; return; }
									throw new FailedPredicateException(input, "column_definition", "IsNotDefaultDiectory()");
								}
								PushFollow(PLSQLALLV1Parser.Follow._default_key_in_column_definition8544);
								default_key();

								PopFollow();
								if (state.failed) return;
								PushFollow(PLSQLALLV1Parser.Follow._expression_in_column_definition8546);
								// skipSolidus is set to true only while the default expression is
								// parsed, and its earlier value is restored afterwards, so the
								// rules that follow see the caller's setting.
								bool savedSkipSolidus = skipSolidus;
								skipSolidus = true;
								expression();
								skipSolidus = savedSkipSolidus;

								PopFollow();
								if (state.failed) return;

							}
							break;

					}

					// ( encrypt_key ( encryption_spec_blank )? )?
					int alt482 = 2;
					int LA482_0 = ((IIntStream)input).LA(1);
					if ((LA482_0 == REGULAR_ID))
					{
						int LA482_1 = ((IIntStream)input).LA(2);
						// ENCRYPT is matched by the identifier's text, ignoring case, because it
						// has no token kind of its own.
						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encrypt")))
						{
							alt482 = 1;
						}
					}
					switch (alt482)
					{
						case 1:
							// encrypt_key ( encryption_spec_blank )?
							{
								PushFollow(PLSQLALLV1Parser.Follow._encrypt_key_in_column_definition8553);
								encrypt_key();

								PopFollow();
								if (state.failed) return;
								// ( encryption_spec_blank )?
								int alt481 = 2;
								// Encryption options follow when the next word reads "salt" or
								// "no", or when the token is one of the listed kinds or
								// PLSQL_RESERVED_IDENTIFIED. Otherwise ENCRYPT stands alone.
								switch (((IIntStream)input).LA(1))
								{
									case REGULAR_ID:
										{
											int LA481_1 = ((IIntStream)input).LA(2);
											if ((((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "salt"))) || ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")))))
											{
												alt481 = 1;
											}
										}
										break;
									case 16:
									case 18:
									case 59:
									case 72:
									case PLSQL_RESERVED_IDENTIFIED:
										{
											alt481 = 1;
										}
										break;

								}

								switch (alt481)
								{
									case 1:
										// PL_SQL_ALL_V1.g3:0:0: encryption_spec_blank
										{
											PushFollow(PLSQLALLV1Parser.Follow._encryption_spec_blank_in_column_definition8555);
											encryption_spec_blank();

											PopFollow();
											if (state.failed) return;

										}
										break;

								}

							}
							break;

					}

					// ( inline_constraints_options )?
					int alt483 = 2;
					try
					{
						// Whether inline constraints follow is decided by a prebuilt prediction
						// table. When it predicts 2 the rule ends after the encryption part.
						alt483 = dfa486.Predict(input);
					}
					catch (NoViableAltException)
					{
						throw;
					}
					switch (alt483)
					{
						case 1:
							// PL_SQL_ALL_V1.g3:0:0: inline_constraints_options
							{
								PushFollow(PLSQLALLV1Parser.Follow._inline_constraints_options_in_column_definition8561);
								inline_constraints_options();

								PopFollow();
								if (state.failed) return;

							}
							break;

					}

				}

			}
			catch (RecognitionException re)
			{
				// Errors anywhere in the column definition are reported and recovered from here,
				// and LeaveRule still runs in the finally block.
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				// do for sure before leaving
				LeaveRule("column_definition", 223);
			}
		}
		// $ANTLR end "column_definition"

	}
}
