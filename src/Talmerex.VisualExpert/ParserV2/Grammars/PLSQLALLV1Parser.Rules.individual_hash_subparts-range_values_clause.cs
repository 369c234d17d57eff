/*
 * Parses partition value lists and hash subpartition clauses by recursive descent over the shared
 * token stream. Each method enters its rule, matches tokens or calls sub-rules in a fixed order,
 * and leaves the rule in a finally block. Optional parts and alternatives are chosen by peeking
 * one token ahead, and some keywords that arrive as REGULAR_ID are told apart by a
 * case-insensitive text comparison. Every sub-rule call is wrapped in PushFollow/PopFollow for
 * error recovery. Each step checks state.failed, so a failed attempt during backtracking unwinds
 * without consuming more input.
 */
using System.Text.RegularExpressions;
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
		/// <summary>
		/// Parses one hash subpartition: subpartition_key, then an optional name, then an optional
		/// storage clause, with each optional part decided by the next token alone. Example: in
		/// SUBPARTITION sp1 TABLESPACE ts, sp1 is a REGULAR_ID not in the excluded list, so it
		/// becomes the name, and TABLESPACE then selects the storage clause. In SUBPARTITION
		/// TABLESPACE ts the name is skipped.
		/// </summary>
		[GrammarRuleAttribute("individual_hash_subparts")]
		private void individual_hash_subparts()
		{
			// EnterRule here and LeaveRule in the outer finally always pair, including on the
			// early returns taken when state.failed is set.
			EnterRule("individual_hash_subparts", 270);
			try
			{
				try
				{
					// PLSQLALLV1Parser.g3:1011:5: ( subpartition_key ( subpartition_name )? ( partitioning_storage_clause_blank )? )
					// PLSQLALLV1Parser.g3:1012:8: subpartition_key ( subpartition_name )? ( partitioning_storage_clause_blank )?
					{
						PushFollow(Follow._subpartition_key_in_individual_hash_subparts10802);
						subpartition_key();
						PopFollow();
						// When backtracking, a failed sub-rule sets state.failed instead of
						// throwing; returning at once stops the rest of the rule from consuming
						// tokens for an attempt that is already lost.
						if ( state.failed ) return ;

						// PLSQLALLV1Parser.g3:1012:25: ( subpartition_name )?
						int alt170 = 2;

						try
						{
							int LA170_0 = input.LA(1);
							// These token types can begin a subpartition name directly, so the
							// name is taken whenever one of them comes next.
							if (LA170_0 == SQL92_RESERVED_DELETE || (LA170_0 >= SQL92_RESERVED_EXCEPTION && LA170_0 <= SQL92_RESERVED_FETCH) || LA170_0 == SQL92_RESERVED_PRIOR || (LA170_0 >= PLSQL_NON_RESERVED_PIVOT && LA170_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA170_0 == PLSQL_RESERVED_LOCK || (LA170_0 >= SQL92_RESERVED_CURRENT && LA170_0 <= SQL92_RESERVED_CURSOR) || LA170_0 == SQL92_RESERVED_TRUE || LA170_0 == 45 || LA170_0 == 24)
							{
								alt170 = 1;
							}
							else if (LA170_0 == REGULAR_ID)
							{
								// A plain identifier is taken as the name unless its text,
								// compared case-insensitively, is one of these words. Those words
								// can begin the clauses that may follow, so reading them as a name
								// would swallow the clause.
								if (!input.LT(1).getText().equalsIgnoreCase("disable") && !input.LT(1).getText().equalsIgnoreCase("inmemory") && !input.LT(1).getText().equalsIgnoreCase("invalidate") && !input.LT(1).getText().equalsIgnoreCase("row") && !input.LT(1).getText().equalsIgnoreCase("no") && !input.LT(1).getText().equalsIgnoreCase("noparallel") && !input.LT(1).getText().equalsIgnoreCase("parallel") && !input.LT(1).getText().equalsIgnoreCase("varray") && !input.LT(1).getText().equalsIgnoreCase("segment") && !input.LT(1).getText().equalsIgnoreCase("lob") && !input.LT(1).getText().equalsIgnoreCase("tablespace") && !input.LT(1).getText().equalsIgnoreCase("column") && !input.LT(1).getText().equalsIgnoreCase("overflow") && !input.LT(1).getText().equalsIgnoreCase("enable"))
								{
								    alt170 = 1;
								}
							}
						}
						finally 
						{
						}

						// alt170 stays 2 for any other token, and the name is simply absent; no
						// error is raised here.
						switch (alt170)
						{
							case 1:
								// PLSQLALLV1Parser.g3:0:0: subpartition_name
								{
									PushFollow(Follow._subpartition_name_in_individual_hash_subparts10804);
									subpartition_name();
									PopFollow();
									if ( state.failed ) return ;

								}
								break;

						}

						// PLSQLALLV1Parser.g3:1012:44: ( partitioning_storage_clause_blank )?
						int alt171 = 2;

						try
						{
							int LA171_0 = input.LA(1);
							// Only COMPRESS, NOCOMPRESS or one of the listed identifier words
							// starts the storage clause. Words such as enable, disable, parallel,
							// noparallel and invalidate are kept out of the name above but do not
							// start this clause either, so for them the rule ends with both
							// optional parts skipped and leaves the token to the caller.
							if (LA171_0 == PLSQL_RESERVED_COMPRESS || LA171_0 == PLSQL_RESERVED_NOCOMPRESS)
							{
							    alt171 = 1;
							}
							else if (LA171_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("inmemory") || input.LT(1).getText().equalsIgnoreCase("segment") || input.LT(1).getText().equalsIgnoreCase("lob") || input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("column") || input.LT(1).getText().equalsIgnoreCase("row") || input.LT(1).getText().equalsIgnoreCase("overflow") || input.LT(1).getText().equalsIgnoreCase("no")))
							{
							    alt171 = 1;
							}
						}
						finally 
						{
						}

						switch (alt171)
						{
							case 1:
								// PLSQLALLV1Parser.g3:0:0: partitioning_storage_clause_blank
								{
									PushFollow(Follow._partitioning_storage_clause_blank_in_individual_hash_subparts10808);
									partitioning_storage_clause_blank();
									PopFollow();
									if ( state.failed ) return ;

								}
								break;

						}

					}

				}
				catch (RecognitionException re)
				{
					// Outside backtracking, a mismatch is reported and Recover skips input so
					// parsing can continue; the exception does not reach the caller.
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 
			{
				// do for sure before leaving
				LeaveRule("individual_hash_subparts", 270);
			}
		}

		/// <summary>
		/// Parses VALUES ( c , c ... ) with at least one constant_with_true_false, so an empty list
		/// fails at the first constant. Example: VALUES (1, 2) matches 1; the loop sees COMMA and
		/// matches 2, then sees RIGHT_PAREN, leaves the loop and matches it.
		/// </summary>
		[GrammarRuleAttribute("list_values_clause")]
		private void list_values_clause()
		{
			EnterRule("list_values_clause", 271);
			try
			{
				try
				{
					// PLSQLALLV1Parser.g3:1016:5: ( values_key LEFT_PAREN c+= constant_with_true_false ( COMMA c+= constant_with_true_false )* RIGHT_PAREN )
					// PLSQLALLV1Parser.g3:1017:8: values_key LEFT_PAREN c+= constant_with_true_false ( COMMA c+= constant_with_true_false )* RIGHT_PAREN
					{
						PushFollow(Follow._values_key_in_list_values_clause10820);
						values_key();
						PopFollow();
						if ( state.failed ) return ;

						Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_list_values_clause10823); if ( state.failed ) return ;
						PushFollow(Follow._constant_with_true_false_in_list_values_clause10834);
						constant_with_true_false();
						PopFollow();
						if ( state.failed ) return ;

						// PLSQLALLV1Parser.g3:1017:59: ( COMMA c+= constant_with_true_false )*
						do 
						{
							int alt172 = 2;

							try
							{
								int LA172_0 = input.LA(1);
								// The loop continues only while a COMMA is next. A trailing comma,
								// as in (1,), is consumed and then fails on the missing constant.
								if (LA172_0 == COMMA)
								{
								    alt172 = 1;
								}
							}
							finally 
							{
							}

							switch ( alt172 ) 
							{
								case 1:
									// PLSQLALLV1Parser.g3:1017:60: COMMA c+= constant_with_true_false
									{
										Match(input,COMMA,Follow._COMMA_in_list_values_clause10837); if ( state.failed ) return ;
										PushFollow(Follow._constant_with_true_false_in_list_values_clause10839);
										constant_with_true_false();
										PopFollow();
										if ( state.failed ) return ;

									}
									break;

								default:
									goto loop172;
							}
						} while (true);

						loop172:
							;	// Stops C# compiler whining that label 'loop172' has no statements

						// Any token other than COMMA ends the loop, so a missing RIGHT_PAREN is
						// detected here as a mismatch.
						Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_list_values_clause10847); if ( state.failed ) return ;
					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 
			{
				// do for sure before leaving
				LeaveRule("list_values_clause", 271);
			}
		}

		/// <summary>
		/// Parses VALUES LESS THAN ( bound , bound ... ), where each bound is either MAXVALUE or an
		/// expression, so one list may mix both. Example: VALUES LESS THAN (100, MAXVALUE) takes
		/// 100 as an expression, loops on COMMA, takes MAXVALUE through maxvalue_key, then matches
		/// RIGHT_PAREN.
		/// </summary>
		[GrammarRuleAttribute("range_values_clause")]
		private void range_values_clause()
		{
			EnterRule("range_values_clause", 272);
			try
			{
				try
				{
					// PLSQLALLV1Parser.g3:1020:5: ( values_key less_key than_key LEFT_PAREN (v+= maxvalue_key | v+= expression ) ( COMMA (v+= maxvalue_key | v+= expression ) )* RIGHT_PAREN )
					// PLSQLALLV1Parser.g3:1021:8: values_key less_key than_key LEFT_PAREN (v+= maxvalue_key | v+= expression ) ( COMMA (v+= maxvalue_key | v+= expression ) )* RIGHT_PAREN
					{
						PushFollow(Follow._values_key_in_range_values_clause10857);
						values_key();
						PopFollow();
						if ( state.failed ) return ;

						PushFollow(Follow._less_key_in_range_values_clause10859);
						less_key();
						PopFollow();
						if ( state.failed ) return ;

						PushFollow(Follow._than_key_in_range_values_clause10861);
						than_key();
						PopFollow();
						if ( state.failed ) return ;

						Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_range_values_clause10865); if ( state.failed ) return ;
						// PLSQLALLV1Parser.g3:1024:29: (v+= maxvalue_key | v+= expression )
						int alt173 = 2;

						try
						{
							int LA173_0 = input.LA(1);
							// These token types select the expression alternative without any look
							// at the token text.
							if (LA173_0 == 6 || LA173_0 == 12 || LA173_0 == 16 || LA173_0 == 18 || LA173_0 == 20 || LA173_0 == 24 || LA173_0 == 33 || LA173_0 == 45 || LA173_0 == LEFT_PAREN || LA173_0 == 55 || LA173_0 == 59 || LA173_0 == 67 || (LA173_0 >= PLSQL_NON_RESERVED_PIVOT && LA173_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA173_0 == 79 || LA173_0 == PLSQL_RESERVED_LOCK || LA173_0 == 93 || LA173_0 == 104 || LA173_0 == 135 || LA173_0 == 138 || LA173_0 == 144 || (LA173_0 >= SQL92_RESERVED_CURRENT && LA173_0 <= SQL92_RESERVED_DATE) || (LA173_0 >= SQL92_RESERVED_DEFAULT && LA173_0 <= SQL92_RESERVED_DELETE) || LA173_0 == SQL92_RESERVED_DISTINCT || (LA173_0 >= SQL92_RESERVED_END && LA173_0 <= SQL92_RESERVED_FETCH) || (LA173_0 >= SQL92_RESERVED_NOT && LA173_0 <= SQL92_RESERVED_NULL) || (LA173_0 >= SQL92_RESERVED_PRIOR && LA173_0 <= SQL92_RESERVED_PROCEDURE) || LA173_0 == 191 || LA173_0 == SQL92_RESERVED_TRUE || LA173_0 == 198 || LA173_0 == UNSIGNED_INTEGER)
							{
							    alt173 = 1;
							}
							else if (LA173_0 == REGULAR_ID)
							{
								// An identifier is an expression unless its text is maxvalue in
								// any letter case, which selects maxvalue_key. MAXVALUE is
								// therefore recognised by its text, and no other identifier
								// reaches maxvalue_key.
								if (!input.LT(1).getText().equalsIgnoreCase("maxvalue"))
								{
								    alt173 = 1;
								}
								else
								{
								    alt173 = 2;
								}
							}
							else 
							{
							    // No alternative fits. During backtracking the rule only marks
							    // failure and returns, so the enclosing attempt can try something
							    // else. Otherwise the NoViableAltException is thrown and caught by
							    // the handler at the end of this rule.
							    if (state.backtracking > 0) {state.failed = true; return;}
							    NoViableAltException nvae = new NoViableAltException("", 623, 0, input);
							    throw nvae;
							}
						}
						finally 
						{
						}

						// Case numbering here differs from the order in the grammar text above:
						// case 1 is expression and case 2 is maxvalue_key.
						switch (alt173)
						{
							case 1:
								// PLSQLALLV1Parser.g3:1024:32: v+= expression
								{
									PushFollow(Follow._expression_in_range_values_clause10870);
									expression();
									PopFollow();
									if ( state.failed ) return ;

								}
								break;
							case 2:
								// PLSQLALLV1Parser.g3:1024:47: v+= maxvalue_key
								{
									PushFollow(Follow._maxvalue_key_in_range_values_clause10876);
									maxvalue_key();
									PopFollow();
									if ( state.failed ) return ;

								}
								break;

						}

						// PLSQLALLV1Parser.g3:1026:4: ( COMMA (v+= maxvalue_key | v+= expression ) )*
						do 
						{
							int alt176 = 2;

							try
							{
								int LA176_0 = input.LA(1);
								if (LA176_0 == COMMA)
								{
								    alt176 = 1;
								}
							}
							finally 
							{
							}

							switch ( alt176 ) 
							{
								case 1:
									// PLSQLALLV1Parser.g3:1026:5: COMMA (v+= maxvalue_key | v+= expression )
									{
										Match(input,COMMA,Follow._COMMA_in_range_values_clause10882); if ( state.failed ) return ;
										// PLSQLALLV1Parser.g3:1026:11: (v+= maxvalue_key | v+= expression )
										int alt175 = 2;

										try
										{
											int LA175_0 = input.LA(1);
											// The first bound's decision is repeated for every
											// bound after a comma, so each position allows
											// MAXVALUE or an expression independently.
											if (LA175_0 == 6 || LA175_0 == 12 || LA175_0 == 16 || LA175_0 == 18 || LA175_0 == 20 || LA175_0 == 24 || LA175_0 == 33 || LA175_0 == 45 || LA175_0 == LEFT_PAREN || LA175_0 == 55 || LA175_0 == 59 || LA175_0 == 67 || (LA175_0 >= PLSQL_NON_RESERVED_PIVOT && LA175_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA175_0 == 79 || LA175_0 == PLSQL_RESERVED_LOCK || LA175_0 == 93 || LA175_0 == 104 || LA175_0 == 135 || LA175_0 == 138 || LA175_0 == 144 || (LA175_0 >= SQL92_RESERVED_CURRENT && LA175_0 <= SQL92_RESERVED_DATE) || (LA175_0 >= SQL92_RESERVED_DEFAULT && LA175_0 <= SQL92_RESERVED_DELETE) || LA175_0 == SQL92_RESERVED_DISTINCT || (LA175_0 >= SQL92_RESERVED_END && LA175_0 <= SQL92_RESERVED_FETCH) || (LA175_0 >= SQL92_RESERVED_NOT && LA175_0 <= SQL92_RESERVED_NULL) || (LA175_0 >= SQL92_RESERVED_PRIOR && LA175_0 <= SQL92_RESERVED_PROCEDURE) || LA175_0 == 191 || LA175_0 == SQL92_RESERVED_TRUE || LA175_0 == 198 || LA175_0 == UNSIGNED_INTEGER)
											{
											    alt175 = 1;
											}
											else if (LA175_0 == REGULAR_ID)
											{
												if (!input.LT(1).getText().equalsIgnoreCase("maxvalue"))
												{
												    alt175 = 1;
												}
												else
												{
												    alt175 = 2;
												}
											}
											else 
											{
											    // The same backtracking rule applies as for the
											    // first bound, but this exception carries decision
											    // 624 rather than 623.
											    if (state.backtracking > 0) {state.failed = true; return;}
											    NoViableAltException nvae = new NoViableAltException("", 624, 0, input);
											    throw nvae;
											}
										}
										finally 
										{
										}

										switch (alt175)
										{
											case 1:
												// PLSQLALLV1Parser.g3:1026:14: v+= expression
												{
													PushFollow(Follow._expression_in_range_values_clause10885);
													expression();
													PopFollow();
													if ( state.failed ) return ;

												}
												break;
											case 2:
												// PLSQLALLV1Parser.g3:1026:27: v+= maxvalue_key
												{
													PushFollow(Follow._maxvalue_key_in_range_values_clause10891);
													maxvalue_key();
													PopFollow();
													if ( state.failed ) return ;

												}
												break;

										}

									}
									break;

								default:
									goto loop176;
							}
						} while (true);

						loop176:
							;	// Stops C# compiler whining that label 'loop176' has no statements

						// Reached after the last bound. If no RIGHT_PAREN follows, the mismatch is
						// handled by the catch below.
						Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_range_values_clause10900); if ( state.failed ) return ;
					}

				}
				catch (RecognitionException re)
				{
					// As in the other rules, recovery happens here, so the caller sees a normal
					// return even after an error inside the bound list.
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 
			{
				// do for sure before leaving
				LeaveRule("range_values_clause", 272);
			}
		}

	}
}
