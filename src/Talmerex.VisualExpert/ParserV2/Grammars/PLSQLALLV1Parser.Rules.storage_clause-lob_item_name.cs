/*
 * Recognises an Oracle storage clause in the token stream, and four single-name rules. The clause
 * is a storage keyword, an opening parenthesis, one or more sizing, extent, free-list, cache and
 * encryption options in any order, and a closing parenthesis. storage_clause picks each option by
 * looking up to three tokens ahead and comparing identifier text with the option words, then calls
 * the matching keyword and value rules. All rules share the parser's state: while backtracking, a
 * failure only sets state.failed and each caller returns at once; otherwise a recognition
 * exception is reported and recovered inside the rule that catches it.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;


using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;



namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
#pragma warning disable 168, 219
#pragma warning disable 162
	
	
	public partial class PLSQLALLV1Parser : BaseParser
	{
		/// <summary>
		/// Parses STORAGE ( option+ ) with options in any order. The same option may appear more
		/// than once, because the loop only counts matches and never records which ones were seen.
		/// Example: STORAGE ( INITIAL &lt;UNSIGNED_INTEGER&gt; MAXEXTENTS UNLIMITED ) picks
		/// alternative 1 on the first pass and 4 on the second. On the third pass the RIGHT_PAREN
		/// is not an identifier, so the default case ends the loop and the closing match consumes
		/// it.
		/// </summary>
		[GrammarRuleAttribute("storage_clause")]
		private void storage_clause()
		{
			// The outer finally always balances this call with LeaveRule, including the early
			// returns taken when state.failed is set.
			EnterRule("storage_clause", 493);
			
			try
			{
				// DebugExitRule sits in the outermost finally, so it runs after LeaveRule on every
				// exit path, thrown exceptions included.
				DebugEnterRule(GrammarFileName, "storage_clause");
				try
				{
					try
					{
						// PLSQLALLV1.g:3453:12: storage_key LEFT_PAREN ( initial_key size_clause | next_key size_clause | minextents_key numeric | maxextents_key ( unlimited_key | numeric ) | maxsize_clause | pctincrease_key numeric | freelists_key numeric | freelist_key groups_key numeric | optimal_key ( size_clause | null_key )? | buffer_pool_key ( keep_key | recycle_key | default_key ) | flash_cache_key ( keep_key | none_key | default_key ) | cell_flash_cache_key ( keep_key | none_key | default_key ) | encrypt_key )+ RIGHT_PAREN
						DebugLocation(3453, 12);
						// PushFollow records what may follow storage_key so that error recovery
						// inside it knows where to resynchronise. PopFollow must run after every
						// such call to keep the follow stack balanced.
						PushFollow(Follow._storage_key_in_storage_clause20800);
						storage_key();
						PopFollow();
						// During backtracking a failed sub-rule sets state.failed instead of
						// throwing. Returning at once stops any further tokens from being
						// consumed, so the enclosing attempt can rewind.
						if (state.failed) return ;
						DebugLocation(3456, 12);
						// The parenthesis must come straight after the storage keyword. A mismatch
						// here fails the rule before any option is tried.
						Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_storage_clause20803); if (state.failed) return ;

						// cnt1085 counts the options parsed so far. It enforces the one-or-more
						// rule when the decision finds no option at the current token.
						int cnt1085 = 0;
						bool loop1085 = true;
						try
						{
							DebugEnterSubRule(1085);
							// Each pass parses exactly one option. loop1085 is cleared only in the
							// default case, so that case is the loop's only normal way out.
							while (loop1085)
							{
								// 14 means that no option starts here. It stays 14 unless a test
								// below picks an alternative, and 14 falls through to the default
								// case.
								int alt1085 = 14;
								try
								{
									DebugEnterDecision(1085, decisionCanBacktrack[1085]);
									// Every option starts with an identifier token, so any other
									// first token, the closing parenthesis included, leaves
									// alt1085 at 14.
									int LA1085_0 = input.LA(1);

									// Only these thirteen words can start an option. The word is
									// read from the token text rather than the token type, so to
									// the lexer the option names are ordinary REGULAR_ID tokens.
									if ((LA1085_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "minextents") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "freelist") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "next") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxsize") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctincrease") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "freelists") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "optimal") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flash_cache") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cell_flash_cache") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encrypt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initial") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "buffer_pool") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxextents")))
									{
										// The second token separates words that can be followed by
										// different kinds of value. MAXEXTENTS, for example, takes
										// either a number or UNLIMITED, and MAXSIZE is handed on
										// whole to maxsize_clause.
										int LA1085_1 = input.LA(2);

										// Token types 6, 33 and UNSIGNED_INTEGER are the same set
										// the inner decisions use to choose numeric or
										// size_clause. Only words that take such a value directly
										// qualify here, so INITIAL followed by an identifier
										// matches no branch and ends the loop.
										if ((LA1085_1 == 6 || LA1085_1 == 33 || LA1085_1 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "minextents") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "next") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxsize") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctincrease") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initial") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "freelists") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxextents")))
										{
											int LA1085_2 = input.LA(3);

											// Once the second token fits, the word alone fixes the
											// alternative: INITIAL gives 1, NEXT 2, MINEXTENTS 3,
											// MAXEXTENTS 4, MAXSIZE 5, PCTINCREASE 6, FREELISTS 7.
											if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initial"))
											{
												alt1085 = 1;
											}
											else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "next"))
											{
												alt1085 = 2;
											}
											else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "minextents"))
											{
												alt1085 = 3;
											}
											else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxextents"))
											{
												alt1085 = 4;
											}
											else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxsize"))
											{
												alt1085 = 5;
											}
											else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctincrease"))
											{
												alt1085 = 6;
											}
											else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "freelists"))
											{
												alt1085 = 7;
											}
										}
										else if ((LA1085_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "freelist") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxsize") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "buffer_pool") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxextents") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flash_cache") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cell_flash_cache")))
										{
											// A second identifier is the word's argument: GROUPS,
											// UNLIMITED, KEEP, RECYCLE or NONE, or, for MAXSIZE,
											// whatever maxsize_clause accepts after its keyword.
											int LA1085_3 = input.LA(3);

											// FREELIST needs a third token: it is chosen only when
											// the token after the second word is a number-start
											// token. The text of that second word is not checked
											// here; groups_key checks it later. Otherwise no
											// alternative is picked, so the loop ends, or raises
											// EarlyExitException if this was the first option.
											if ((LA1085_3 == 6 || LA1085_3 == 33 || LA1085_3 == UNSIGNED_INTEGER) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "freelist"))
											{
												alt1085 = 8;
											}
											else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxextents"))
											{
												// MAXEXTENTS with an identifier goes to alternative
												// 4, where the inner decision then requires that
												// identifier to be UNLIMITED.
												alt1085 = 4;
											}
											else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxsize"))
											{
												alt1085 = 5;
											}
											else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "buffer_pool"))
											{
												// The cache options with an identifier argument;
												// their own inner decisions narrow it to KEEP or
												// RECYCLE, and to KEEP or NONE.
												alt1085 = 10;
											}
											else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flash_cache"))
											{
												alt1085 = 11;
											}
											else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cell_flash_cache"))
											{
												alt1085 = 12;
											}
										}
										else if ((LA1085_1 == SQL92_RESERVED_DEFAULT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "buffer_pool") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flash_cache") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cell_flash_cache")))
										{
											// DEFAULT arrives as the reserved token type
											// SQL92_RESERVED_DEFAULT, not as an identifier. That
											// is why the three cache options need this separate
											// branch to accept it as their argument.
											int LA1085_4 = input.LA(3);

											if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "buffer_pool"))
											{
												alt1085 = 10;
											}
											else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flash_cache"))
											{
												alt1085 = 11;
											}
											else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cell_flash_cache"))
											{
												alt1085 = 12;
											}
										}
										else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "optimal"))
										{
											// OPTIMAL is chosen whatever follows it, because its
											// value is optional.
											alt1085 = 9;
										}
										else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encrypt"))
										{
											// ENCRYPT takes no argument, so it is chosen without
											// looking at the next token.
											alt1085 = 13;
										}
									}
								}
								finally { DebugExitDecision(1085); }

								// Each case consumes one whole option, the keyword rule first and
								// then its value. It returns as soon as state.failed is set after
								// any call.
								switch (alt1085) 
								{
								case 1 :
									DebugEnterAlt(1);
									// PLSQLALLV1.g:3459:1035: initial_key size_clause
									{
									DebugLocation(3459, 1035);
									PushFollow(Follow._initial_key_in_storage_clause20810);
									initial_key();
									PopFollow();
									if (state.failed) return ;
									DebugLocation(3459, 1047);
									PushFollow(Follow._size_clause_in_storage_clause20812);
									size_clause();
									PopFollow();
									if (state.failed) return ;

									}
									break;
								case 2 :
									DebugEnterAlt(2);
									// PLSQLALLV1.g:3460:1045: next_key size_clause
									{
									DebugLocation(3460, 1045);
									PushFollow(Follow._next_key_in_storage_clause20818);
									next_key();
									PopFollow();
									if (state.failed) return ;
									DebugLocation(3460, 1053);
									PushFollow(Follow._size_clause_in_storage_clause20820);
									size_clause();
									PopFollow();
									if (state.failed) return ;

									}
									break;
								case 3 :
									DebugEnterAlt(3);
									// PLSQLALLV1.g:3461:1049: minextents_key numeric
									{
									DebugLocation(3461, 1049);
									PushFollow(Follow._minextents_key_in_storage_clause20826);
									minextents_key();
									PopFollow();
									if (state.failed) return ;
									DebugLocation(3461, 1064);
									PushFollow(Follow._numeric_in_storage_clause20828);
									numeric();
									PopFollow();
									if (state.failed) return ;

									}
									break;
								case 4 :
									DebugEnterAlt(4);
									// PLSQLALLV1.g:3462:1048: maxextents_key ( unlimited_key | numeric )
									{
									DebugLocation(3462, 1048);
									PushFollow(Follow._maxextents_key_in_storage_clause20834);
									maxextents_key();
									PopFollow();
									if (state.failed) return ;
									DebugLocation(3462, 1064);
									// Both outcomes are set explicitly below. A token that is
									// neither UNLIMITED nor a number-start token falls to the
									// error branch instead of ending the option silently.
									int alt1080 = 2;
									try
									{
										DebugEnterSubRule(1080);
										int LA1080_0 = input.LA(1);

										// UNLIMITED is an identifier recognised by its text, so
										// any other identifier after MAXEXTENTS is an error.
										if ((LA1080_0 == REGULAR_ID) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited"))
										{
											alt1080 = 1;
										}
										else if (LA1080_0 == 6 || LA1080_0 == 33 || LA1080_0 == UNSIGNED_INTEGER)
										{
											alt1080 = 2;
										}
										else
										{
											// While backtracking, the failure is signalled through
											// state.failed so the enclosing attempt can be undone.
											// Outside backtracking the exception goes to this
											// rule's catch block below.
											if (state.backtracking > 0) {state.failed = true; return ;}
											NoViableAltException nvae = new NoViableAltException("", 1080, 0, input);
											DebugRecognitionException(nvae);
											throw nvae;
										}

										switch (alt1080) 
										{
										case 1 :
											DebugEnterAlt(1);
											// PLSQLALLV1.g:3462:1065: unlimited_key
											{
											DebugLocation(3462, 1065);
											PushFollow(Follow._unlimited_key_in_storage_clause20837);
											unlimited_key();
											PopFollow();
											if (state.failed) return ;

											}
											break;
										case 2 :
											DebugEnterAlt(2);
											// PLSQLALLV1.g:3462:1081: numeric
											{
											DebugLocation(3462, 1081);
											PushFollow(Follow._numeric_in_storage_clause20841);
											numeric();
											PopFollow();
											if (state.failed) return ;

											}
											break;

										}
									}
									finally { DebugExitSubRule(1080); }

									}
									break;
								case 5 :
									DebugEnterAlt(5);
									// PLSQLALLV1.g:3490:1025: maxsize_clause
									{
									DebugLocation(3490, 1025);
									PushFollow(Follow._maxsize_clause_in_storage_clause20848);
									maxsize_clause();
									PopFollow();
									if (state.failed) return ;

									}
									break;
								case 6 :
									DebugEnterAlt(6);
									// PLSQLALLV1.g:3491:1035: pctincrease_key numeric
									{
									DebugLocation(3491, 1035);
									PushFollow(Follow._pctincrease_key_in_storage_clause20854);
									pctincrease_key();
									PopFollow();
									if (state.failed) return ;
									DebugLocation(3491, 1051);
									PushFollow(Follow._numeric_in_storage_clause20856);
									numeric();
									PopFollow();
									if (state.failed) return ;

									}
									break;
								case 7 :
									DebugEnterAlt(7);
									// PLSQLALLV1.g:3492:1035: freelists_key numeric
									{
									DebugLocation(3492, 1035);
									PushFollow(Follow._freelists_key_in_storage_clause20862);
									freelists_key();
									PopFollow();
									if (state.failed) return ;
									DebugLocation(3492, 1050);
									PushFollow(Follow._numeric_in_storage_clause20864);
									numeric();
									PopFollow();
									if (state.failed) return ;

									}
									break;
								case 8 :
									DebugEnterAlt(8);
									// PLSQLALLV1.g:3493:1035: freelist_key groups_key numeric
									{
									DebugLocation(3493, 1035);
									PushFollow(Follow._freelist_key_in_storage_clause20870);
									freelist_key();
									PopFollow();
									if (state.failed) return ;
									DebugLocation(3493, 1049);
									PushFollow(Follow._groups_key_in_storage_clause20872);
									groups_key();
									PopFollow();
									if (state.failed) return ;
									DebugLocation(3493, 1062);
									PushFollow(Follow._numeric_in_storage_clause20874);
									numeric();
									PopFollow();
									if (state.failed) return ;

									}
									break;
								case 9 :
									DebugEnterAlt(9);
									// PLSQLALLV1.g:3494:1035: optimal_key ( size_clause | null_key )?
									{
									DebugLocation(3494, 1035);
									PushFollow(Follow._optimal_key_in_storage_clause20880);
									optimal_key();
									PopFollow();
									if (state.failed) return ;
									DebugLocation(3494, 1047);
									// 3 means the value is absent. No case handles it, so OPTIMAL
									// on its own is accepted and the loop moves on to the next
									// option.
									int alt1081 = 3;
									try
									{
										DebugEnterSubRule(1081);
										int LA1081_0 = input.LA(1);

										// A number-start token selects size_clause, and the NULL
										// reserved token selects null_key. Anything else, such as
										// the next option word or the closing parenthesis, leaves
										// the value out.
										if ((LA1081_0 == 6 || LA1081_0 == 33 || LA1081_0 == UNSIGNED_INTEGER))
										{
											alt1081 = 1;
										}
										else if ((LA1081_0 == SQL92_RESERVED_NULL))
										{
											alt1081 = 2;
										}
										switch (alt1081) 
										{
										case 1 :
											DebugEnterAlt(1);
											// PLSQLALLV1.g:3494:1049: size_clause
											{
											DebugLocation(3494, 1049);
											PushFollow(Follow._size_clause_in_storage_clause20883);
											size_clause();
											PopFollow();
											if (state.failed) return ;

											}
											break;
										case 2 :
											DebugEnterAlt(2);
											// PLSQLALLV1.g:3494:1063: null_key
											{
											DebugLocation(3494, 1063);
											PushFollow(Follow._null_key_in_storage_clause20887);
											null_key();
											PopFollow();
											if (state.failed) return ;

											}
											break;

										}
									}
									finally { DebugExitSubRule(1081); }

									}
									break;
								case 10 :
									DebugEnterAlt(10);
									// PLSQLALLV1.g:3495:1037: buffer_pool_key ( keep_key | recycle_key | default_key )
									{
									DebugLocation(3495, 1037);
									PushFollow(Follow._buffer_pool_key_in_storage_clause20895);
									buffer_pool_key();
									PopFollow();
									if (state.failed) return ;
									DebugLocation(3497, 84);
									// Unlike OPTIMAL, the argument here is required, so any token
									// after BUFFER_POOL other than KEEP, RECYCLE or DEFAULT raises
									// an error rather than ending the option.
									int alt1082 = 3;
									try
									{
										DebugEnterSubRule(1082);
										int LA1082_0 = input.LA(1);

										// KEEP and RECYCLE are identifiers told apart by text,
										// while DEFAULT is matched by token type in the branch
										// below.
										if ((LA1082_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recycle") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keep")))
										{
											int LA1082_1 = input.LA(2);

											if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keep"))
											{
												alt1082 = 1;
											}
											else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recycle"))
											{
												alt1082 = 2;
											}
											else
											{
												if (state.backtracking > 0) {state.failed = true; return ;}
												NoViableAltException nvae = new NoViableAltException("", 1082, 1, input);
												DebugRecognitionException(nvae);
												throw nvae;
											}
										}
										else if ((LA1082_0 == SQL92_RESERVED_DEFAULT))
										{
											alt1082 = 3;
										}
										else
										{
											if (state.backtracking > 0) {state.failed = true; return ;}
											NoViableAltException nvae = new NoViableAltException("", 1082, 0, input);
											DebugRecognitionException(nvae);
											throw nvae;
										}

										switch (alt1082) 
										{
										case 1 :
											DebugEnterAlt(1);
											// PLSQLALLV1.g:3497:85: keep_key
											{
											DebugLocation(3497, 85);
											PushFollow(Follow._keep_key_in_storage_clause20898);
											keep_key();
											PopFollow();
											if (state.failed) return ;

											}
											break;
										case 2 :
											DebugEnterAlt(2);
											// PLSQLALLV1.g:3497:96: recycle_key
											{
											DebugLocation(3497, 96);
											PushFollow(Follow._recycle_key_in_storage_clause20902);
											recycle_key();
											PopFollow();
											if (state.failed) return ;

											}
											break;
										case 3 :
											DebugEnterAlt(3);
											// PLSQLALLV1.g:3497:110: default_key
											{
											DebugLocation(3497, 110);
											PushFollow(Follow._default_key_in_storage_clause20906);
											default_key();
											PopFollow();
											if (state.failed) return ;

											}
											break;

										}
									}
									finally { DebugExitSubRule(1082); }

									}
									break;
								case 11 :
									DebugEnterAlt(11);
									// PLSQLALLV1.g:3500:61: flash_cache_key ( keep_key | none_key | default_key )
									{
									DebugLocation(3500, 61);
									PushFollow(Follow._flash_cache_key_in_storage_clause20913);
									flash_cache_key();
									PopFollow();
									if (state.failed) return ;
									DebugLocation(3503, 84);
									int alt1083 = 3;
									try
									{
										DebugEnterSubRule(1083);
										int LA1083_0 = input.LA(1);

										// Same shape as the buffer-pool choice, with NONE in place
										// of RECYCLE.
										if ((LA1083_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keep") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "none")))
										{
											int LA1083_1 = input.LA(2);

											if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keep"))
											{
												alt1083 = 1;
											}
											else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "none"))
											{
												alt1083 = 2;
											}
											else
											{
												if (state.backtracking > 0) {state.failed = true; return ;}
												NoViableAltException nvae = new NoViableAltException("", 1083, 1, input);
												DebugRecognitionException(nvae);
												throw nvae;
											}
										}
										else if ((LA1083_0 == SQL92_RESERVED_DEFAULT))
										{
											alt1083 = 3;
										}
										else
										{
											if (state.backtracking > 0) {state.failed = true; return ;}
											NoViableAltException nvae = new NoViableAltException("", 1083, 0, input);
											DebugRecognitionException(nvae);
											throw nvae;
										}

										switch (alt1083) 
										{
										case 1 :
											DebugEnterAlt(1);
											// PLSQLALLV1.g:3503:85: keep_key
											{
											DebugLocation(3503, 85);
											PushFollow(Follow._keep_key_in_storage_clause20916);
											keep_key();
											PopFollow();
											if (state.failed) return ;

											}
											break;
										case 2 :
											DebugEnterAlt(2);
											// PLSQLALLV1.g:3503:95: none_key
											{
											DebugLocation(3503, 95);
											PushFollow(Follow._none_key_in_storage_clause20920);
											none_key();
											PopFollow();
											if (state.failed) return ;

											}
											break;
										case 3 :
											DebugEnterAlt(3);
											// PLSQLALLV1.g:3503:107: default_key
											{
											DebugLocation(3503, 107);
											PushFollow(Follow._default_key_in_storage_clause20924);
											default_key();
											PopFollow();
											if (state.failed) return ;

											}
											break;

										}
									}
									finally { DebugExitSubRule(1083); }

									}
									break;
								case 12 :
									DebugEnterAlt(12);
									// PLSQLALLV1.g:3506:61: cell_flash_cache_key ( keep_key | none_key | default_key )
									{
									DebugLocation(3506, 61);
									PushFollow(Follow._cell_flash_cache_key_in_storage_clause20931);
									cell_flash_cache_key();
									PopFollow();
									if (state.failed) return ;
									DebugLocation(3509, 84);
									int alt1084 = 3;
									try
									{
										DebugEnterSubRule(1084);
										int LA1084_0 = input.LA(1);

										// CELL_FLASH_CACHE takes the same three arguments as
										// FLASH_CACHE through an identical but separate decision,
										// so a change to the allowed values has to be made in both
										// blocks.
										if ((LA1084_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keep") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "none")))
										{
											int LA1084_1 = input.LA(2);

											if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keep"))
											{
												alt1084 = 1;
											}
											else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "none"))
											{
												alt1084 = 2;
											}
											else
											{
												if (state.backtracking > 0) {state.failed = true; return ;}
												NoViableAltException nvae = new NoViableAltException("", 1084, 1, input);
												DebugRecognitionException(nvae);
												throw nvae;
											}
										}
										else if ((LA1084_0 == SQL92_RESERVED_DEFAULT))
										{
											alt1084 = 3;
										}
										else
										{
											if (state.backtracking > 0) {state.failed = true; return ;}
											NoViableAltException nvae = new NoViableAltException("", 1084, 0, input);
											DebugRecognitionException(nvae);
											throw nvae;
										}

										switch (alt1084) 
										{
										case 1 :
											DebugEnterAlt(1);
											// PLSQLALLV1.g:3509:85: keep_key
											{
											DebugLocation(3509, 85);
											PushFollow(Follow._keep_key_in_storage_clause20934);
											keep_key();
											PopFollow();
											if (state.failed) return ;

											}
											break;
										case 2 :
											DebugEnterAlt(2);
											// PLSQLALLV1.g:3509:95: none_key
											{
											DebugLocation(3509, 95);
											PushFollow(Follow._none_key_in_storage_clause20938);
											none_key();
											PopFollow();
											if (state.failed) return ;

											}
											break;
										case 3 :
											DebugEnterAlt(3);
											// PLSQLALLV1.g:3509:107: default_key
											{
											DebugLocation(3509, 107);
											PushFollow(Follow._default_key_in_storage_clause20942);
											default_key();
											PopFollow();
											if (state.failed) return ;

											}
											break;

										}
									}
									finally { DebugExitSubRule(1084); }

									}
									break;
								case 13 :
									DebugEnterAlt(13);
									// PLSQLALLV1.g:3513:851: encrypt_key
									{
									DebugLocation(3513, 851);
									PushFollow(Follow._encrypt_key_in_storage_clause20951);
									encrypt_key();
									PopFollow();
									if (state.failed) return ;

									}
									break;

								// Reached when no option starts at the current token. After at
								// least one option this is the normal way out, and it is how the
								// closing parenthesis ends the list.
								default:
									if (cnt1085 >= 1)
									{
										loop1085 = false;
										break;
									}

									// With zero options the list is invalid, so STORAGE ( ) fails
									// here: silently through state.failed while backtracking,
									// otherwise by throwing EarlyExitException.
									if (state.backtracking > 0) {state.failed = true; return ;}
									EarlyExitException eee1085 = new EarlyExitException(1085, input);
									DebugRecognitionException(eee1085);
									throw eee1085;
								}
								cnt1085++;
							}
						}
						finally { DebugExitSubRule(1085); }

						DebugLocation(3514, 12);
						// The closing parenthesis must follow the last option. Any token that
						// stopped the loop without starting an option, such as a FREELIST entry
						// not followed by a number-start token, is left here, so this match fails.
						Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_storage_clause20958); if (state.failed) return ;
					}
					catch (RecognitionException re)
					{
						// ReportError records the problem, and Recover skips input using the
						// follow sets pushed by the callers. Parsing therefore continues after the
						// clause instead of abandoning the enclosing statement.
						ReportError(re);
						Recover(input, re);
					}
				}
				finally
				{
					// Runs on normal completion, on a failed-backtrack return and after recovery
					// alike, so the EnterRule/LeaveRule pair never goes unbalanced.
					LeaveRule("storage_clause", 493);
				}
			}
			finally { DebugExitRule(GrammarFileName, "storage_clause"); }
		}

		/// <summary>
		/// Accepts exactly one object_name. The rule adds no checks of its own; it differs from the
		/// other name rules only in the rule name and follow set it passes to the parser's hooks.
		/// </summary>
		[GrammarRuleAttribute("subpartition_name")]
		private void subpartition_name()
		{
			EnterRule("subpartition_name", 494);
			
			try
			{
				DebugEnterRule(GrammarFileName, "subpartition_name");
				try
				{
					try
					{
						// PLSQLALLV1.g:3518:12: object_name
						DebugLocation(3518, 12);
						PushFollow(Follow._object_name_in_subpartition_name20969);
						object_name();
						PopFollow();
						// As in storage_clause, a backtracking failure inside object_name is
						// passed up unchanged through state.failed.
						if (state.failed) return ;

					}
					catch (RecognitionException re)
					{
						// Errors in the name are reported and recovered here, so the calling rule
						// goes on as though a name had been parsed.
						ReportError(re);
						Recover(input, re);
					}
				}
				finally
				{
					LeaveRule("subpartition_name", 494);
				}
			}
			finally { DebugExitRule(GrammarFileName, "subpartition_name"); }
		}

		/// <summary>
		/// Same body as subpartition_name: a single object_name, with failures handled in the same
		/// way.
		/// </summary>
		[GrammarRuleAttribute("varray_item_name")]
		private void varray_item_name()
		{
			EnterRule("varray_item_name", 495);
			
			try
			{
				DebugEnterRule(GrammarFileName, "varray_item_name");
				try
				{
					try
					{
						// PLSQLALLV1.g:3522:12: object_name
						DebugLocation(3522, 12);
						PushFollow(Follow._object_name_in_varray_item_name20979);
						object_name();
						PopFollow();
						if (state.failed) return ;

					}
					catch (RecognitionException re)
					{
						ReportError(re);
						Recover(input, re);
					}
				}
				finally
				{
					LeaveRule("varray_item_name", 495);
				}
			}
			finally { DebugExitRule(GrammarFileName, "varray_item_name"); }
		}

		/// <summary>
		/// Same body as subpartition_name: a single object_name, with failures handled in the same
		/// way.
		/// </summary>
		[GrammarRuleAttribute("lob_segname")]
		private void lob_segname()
		{
			EnterRule("lob_segname", 496);
			
			try
			{
				DebugEnterRule(GrammarFileName, "lob_segname");
				try
				{
					try
					{
						// PLSQLALLV1.g:3525:12: object_name
						DebugLocation(3525, 12);
						PushFollow(Follow._object_name_in_lob_segname20989);
						object_name();
						PopFollow();
						if (state.failed) return ;

					}
					catch (RecognitionException re)
					{
						ReportError(re);
						Recover(input, re);
					}
				}
				finally
				{
					LeaveRule("lob_segname", 496);
				}
			}
			finally { DebugExitRule(GrammarFileName, "lob_segname"); }
		}

		/// <summary>
		/// Same body as subpartition_name: a single object_name, with failures handled in the same
		/// way.
		/// </summary>
		[GrammarRuleAttribute("lob_item_name")]
		private void lob_item_name()
		{
			EnterRule("lob_item_name", 497);
			
			try
			{
				DebugEnterRule(GrammarFileName, "lob_item_name");
				try
				{
					try
					{
						// PLSQLALLV1.g:3528:12: object_name
						DebugLocation(3528, 12);
						PushFollow(Follow._object_name_in_lob_item_name20999);
						object_name();
						PopFollow();
						if (state.failed) return ;

					}
					catch (RecognitionException re)
					{
						ReportError(re);
						Recover(input, re);
					}
				}
				finally
				{
					LeaveRule("lob_item_name", 497);
				}
			}
			finally { DebugExitRule(GrammarFileName, "lob_item_name"); }
		}

	}
}
