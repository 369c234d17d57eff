/*
 * Recognises the tablespace and time zone clauses of a database-creation statement by reading
 * tokens from `input`, and fails or raises an error when the tokens do not fit. Each rule method
 * has the same shape: `EnterRule`, a lookahead decision that stores an alternative number in a
 * local `altNNNN` variable, a `switch` on that number that calls sub-rules, and `LeaveRule` in a
 * `finally`. Keywords such as BIGFILE, UNDO, TEMPORARY or EXTENT arrive as `REGULAR_ID` tokens, so
 * decisions compare token text case-insensitively rather than token types. Every sub-rule call is
 * wrapped in `PushFollow`/`PopFollow` and followed by a `state.failed` check, so a failure during
 * backtracking unwinds through every caller without consuming more input. `RecognitionException`s
 * are reported and recovered from locally, so callers always get a normal return.
 */
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;



namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
		#region Rules

		/// <summary>
		/// Parses an optional BIGFILE or SMALLFILE prefix and then one of two clause forms. The
		/// first form is DEFAULT followed by either TEMPORARY TABLESPACE with an optional TEMPFILE
		/// list, or TABLESPACE with a DATAFILE spec, and then an optional extent management clause.
		/// The second form is UNDO TABLESPACE with an optional DATAFILE list. For example, "BIGFILE
		/// DEFAULT TEMPORARY TABLESPACE t TEMPFILE f1, f2" takes the prefix, the DEFAULT branch,
		/// the temporary branch, and loops once over the comma.
		/// </summary>
		[GrammarRule("default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined")]
		private void default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined()
		{
			// Paired with the `LeaveRule` call in the outer `finally`, which uses the same name
			// and number, so the pair stays balanced on every exit path, including the early
			// returns on `state.failed`.
			EnterRule("default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined", 512);
			try
			{
				// The value 3 matches no case in the switch below, so if the decision leaves it
				// unchanged, the size prefix is simply skipped.
				int alt1121 = 3;
				try
				{
					int LA1121_0 = input.LA(1);
					// An UNDO word passes this test but sets no alternative, so "UNDO TABLESPACE
					// ..." keeps the value 3 and goes straight to the DEFAULT/UNDO decision with
					// no prefix consumed.
					if (LA1121_0 == REGULAR_ID
						 &&
						((input.LT(1).getText().equalsIgnoreCase("smallfile") || input.LT
						(1).getText().equalsIgnoreCase("bigfile")) || input.LT(1).getText
						().equalsIgnoreCase("undo")))
					{
						int LA1121_2 = input.LA(2);
						if (input.LT(1).getText().equalsIgnoreCase("bigfile"))
						{
							alt1121 = 1;
						}
						else
						{
							if (input.LT(1).getText().equalsIgnoreCase("smallfile"))
							{
								alt1121 = 2;
							}
						}
					}
				}
				finally
				{
				}
				switch (alt1121)
				{
					case 1:
					{
						// PLSQLALLV1Parser.g:278:6: bigfile_key
						PushFollow(Follow._bigfile_key_in_default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined21751);
						bigfile_key();
						PopFollow();
						// When a sub-rule fails while backtracking, it sets `state.failed` instead
						// of throwing, and returning here passes that failure up without trying to
						// match anything further.
						if (state.failed)
						{
							return;
						}
						break;
					}

					case 2:
					{
						// PLSQLALLV1Parser.g:278:20: smallfile_key
						PushFollow(Follow._smallfile_key_in_default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined21755);
						smallfile_key();
						PopFollow();
						if (state.failed)
						{
							return;
						}
						break;
					}
				}
				// Picks the main branch from a single token. The DEFAULT token type gives branch
				// 1, and an identifier spelled UNDO gives branch 2. Anything else, such as a
				// prefix followed by a third word, raises `NoViableAltException`, which is
				// reported and recovered from at the end of the method.
				int alt1126 = 2;
				try
				{
					int LA1126_0 = input.LA(1);
					if (LA1126_0 == SQL92_RESERVED_DEFAULT)
					{
						alt1126 = 1;
					}
					else
					{
						if (LA1126_0 == REGULAR_ID && input.LT(1).getText().equalsIgnoreCase("undo"))
						{
							alt1126 = 2;
						}
						else
						{
							// While backtracking, no exception is thrown. The rule only marks
							// itself failed so that the speculating caller can try another
							// alternative cheaply.
							if (state.backtracking > 0)
							{
								state.failed = true;
								return;
							}
							NoViableAltException nvae = new NoViableAltException(string.Empty, 1126, 0, input);
							throw nvae;
						}
					}
				}
				finally
				{
				}
				switch (alt1126)
				{
					case 1:
					{
						// PLSQLALLV1Parser.g:280:6: default_key
						PushFollow(Follow._default_key_in_default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined21761);
						default_key();
						PopFollow();
						if (state.failed)
						{
							return;
						}
						// Chooses between "TEMPORARY TABLESPACE name ..." (1) and "TABLESPACE name
						// DATAFILE ..." (2). The choice looks up to five tokens ahead, but every
						// accepted path ends up testing the text of the first token. The deeper
						// tokens only decide whether the input is well-formed enough to commit to
						// that branch, or whether to report no viable alternative.
						int alt1122 = 2;
						try
						{
							int LA1122_0 = input.LA(1);
							if (LA1122_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("temporary"
								) || input.LT(1).getText().equalsIgnoreCase("tablespace")))
							{
								int LA1122_1 = input.LA(2);
								// At this point two identifiers lead the input. The third token
								// tells "TEMPORARY TABLESPACE name" apart from "TABLESPACE name"
								// followed by a keyword or qualifier.
								if (LA1122_1 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("temporary"
									) || input.LT(1).getText().equalsIgnoreCase("tablespace")))
								{
									int LA1122_4 = input.LA(3);
									// A third token from these keyword token types can only be a
									// tablespace name spelled as a keyword after "TEMPORARY
									// TABLESPACE", so branch 1 is taken only when the first word
									// is TEMPORARY.
									if ((LA1122_4 == 24 || LA1122_4 == 45 || (LA1122_4 >= PLSQL_NON_RESERVED_PIVOT &&
										 LA1122_4 <= PLSQL_NON_RESERVED_UNPIVOT) || (LA1122_4 >= SQL92_RESERVED_CURRENT
										 && LA1122_4 <= SQL92_RESERVED_CURSOR) || LA1122_4 == PLSQL_RESERVED_LOCK
										 || LA1122_4 == SQL92_RESERVED_DELETE || (LA1122_4 >= SQL92_RESERVED_EXCEPTION
										 && LA1122_4 <= SQL92_RESERVED_FETCH) || LA1122_4 == SQL92_RESERVED_PRIOR
										 || LA1122_4 == SQL92_RESERVED_TRUE) && input.LT(1).getText().equalsIgnoreCase("temporary"))
									{
										alt1122 = 1;
									}
									else
									{
										if (LA1122_4 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase(
											"temporary") || input.LT(1).getText().equalsIgnoreCase("tablespace")))
										{
											int LA1122_7 = input.LA(4);
											// In "DEFAULT TEMPORARY TABLESPACE t", the fourth
											// token is end of input, a statement terminator, a
											// period, or a following DEFAULT clause. This means no
											// TEMPFILE list follows, and branch 1 is chosen.
											if ((LA1122_7 == -1 || LA1122_7 == PERIOD || LA1122_7 == SEMICOLON
												 || LA1122_7 == SOLIDUS || LA1122_7 == SQL92_RESERVED_DEFAULT) && (input.LT(1).getText().equalsIgnoreCase
												("temporary")))
											{
												alt1122 = 1;
											}
											else
											{
												if (LA1122_7 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase
													("temporary") || input.LT(1).getText().equalsIgnoreCase("tablespace")))
												{
													// Four leading identifiers, for example "TEMPORARY
													// TABLESPACE t TEMPFILE", are settled purely by the
													// first word. TEMPORARY gives 1, TABLESPACE gives 2,
													// and any other word is an error.
													int LA1122_10 = input.LA(5);
													if (input.LT(1).getText().equalsIgnoreCase("temporary"))
													{
														alt1122 = 1;
													}
													else
													{
														if (input.LT(1).getText().equalsIgnoreCase("tablespace"))
														{
															alt1122 = 2;
														}
														else
														{
															if (state.backtracking > 0)
															{
																state.failed = true;
																return;
															}
															NoViableAltException nvae = new NoViableAltException(string.Empty, 1122, 6, input);
															throw nvae;
														}
													}
												}
												else
												{
													// After "TABLESPACE name DATAFILE", the fourth token
													// must be one of these fixed token types or SIZE for
													// branch 2. Otherwise the input is rejected here
													// rather than inside the sub-rules.
													if ((LA1122_7 == 16 || LA1122_7 == 18 || LA1122_7 == 51 ||
														 LA1122_7 == 59 || LA1122_7 == SQL92_RESERVED_SIZE) && (input.LT(1).getText().equalsIgnoreCase
														("tablespace")))
													{
														alt1122 = 2;
													}
													else
													{
														if (state.backtracking > 0)
														{
															state.failed = true;
															return;
														}
														NoViableAltException nvae = new NoViableAltException(string.Empty, 1122, 5, input);
														throw nvae;
													}
												}
											}
										}
										else
										{
											// "TABLESPACE name." with a period as the third token
											// means a qualified tablespace name, so it is read as
											// branch 2.
											if (LA1122_4 == PERIOD && input.LT(1).getText().equalsIgnoreCase("tablespace"))
											{
												alt1122 = 2;
											}
											else
											{
												if (state.backtracking > 0)
												{
													state.failed = true;
													return;
												}
												NoViableAltException nvae = new NoViableAltException(string.Empty, 1122, 2, input);
												throw nvae;
											}
										}
									}
								}
								else
								{
									// The second token is a keyword rather than an identifier.
									// After TABLESPACE, this is a tablespace name spelled as a
									// keyword, which is accepted as branch 2. After TEMPORARY, the
									// same keyword is rejected.
									if ((LA1122_1 == 24 || LA1122_1 == 45 || (LA1122_1 >= PLSQL_NON_RESERVED_PIVOT &&
										 LA1122_1 <= PLSQL_NON_RESERVED_UNPIVOT) || (LA1122_1 >= SQL92_RESERVED_CURRENT
										 && LA1122_1 <= SQL92_RESERVED_CURSOR) || LA1122_1 == PLSQL_RESERVED_LOCK
										 || LA1122_1 == SQL92_RESERVED_DELETE || (LA1122_1 >= SQL92_RESERVED_EXCEPTION
										 && LA1122_1 <= SQL92_RESERVED_FETCH) || LA1122_1 == SQL92_RESERVED_PRIOR
										 || LA1122_1 == SQL92_RESERVED_TRUE) && input.LT(1).getText().equalsIgnoreCase("tablespace"))
									{
										alt1122 = 2;
									}
									else
									{
										if (state.backtracking > 0)
										{
											state.failed = true;
											return;
										}
										NoViableAltException nvae = new NoViableAltException(string.Empty, 1122, 1, input);
										throw nvae;
									}
								}
							}
							else
							{
								if (state.backtracking > 0)
								{
									state.failed = true;
									return;
								}
								NoViableAltException nvae = new NoViableAltException(string.Empty, 1122, 0, input);
								throw nvae;
							}
						}
						finally
						{
						}
						switch (alt1122)
						{
							case 1:
							{
								// PLSQLALLV1Parser.g:282:9: temporary_key tablespace_key tablespace_name ( tempfile_key file_specification ( COMMA file_specification )* )?
								PushFollow(Follow._temporary_key_in_default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined21767);
								temporary_key();
								PopFollow();
								if (state.failed)
								{
									return;
								}
								PushFollow(Follow._tablespace_key_in_default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined21769);
								tablespace_key();
								PopFollow();
								if (state.failed)
								{
									return;
								}
								PushFollow(Follow._tablespace_name_in_default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined21771);
								tablespace_name();
								PopFollow();
								if (state.failed)
								{
									return;
								}
								int alt1124 = 2;
								try
								{
									// The decision table object `dfa1121` predicts whether the
									// optional TEMPFILE list is present. When it predicts 2, the
									// rule goes straight on to the optional extent management
									// clause.
									alt1124 = dfa1121.Predict(input);
								}
								catch (NoViableAltException nvae)
								{
									throw;
								}
								finally
								{
								}
								switch (alt1124)
								{
									case 1:
									{
										// PLSQLALLV1Parser.g:282:47: tempfile_key file_specification ( COMMA file_specification )*
										PushFollow(Follow._tempfile_key_in_default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined21775);
										tempfile_key();
										PopFollow();
										if (state.failed)
										{
											return;
										}
										PushFollow(Follow._file_specification_in_default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined21777);
										file_specification();
										PopFollow();
										if (state.failed)
										{
											return;
										}
										// PLSQLALLV1Parser.g:282:79: ( COMMA file_specification )*
										try
										{
											// Reads "COMMA file_specification" pairs for as long
											// as the next token is a comma. A trailing comma with
											// no file specification after it fails inside
											// `file_specification`, not here.
											while (true)
											{
												int alt1123 = 2;
												try
												{
													int LA1123_0 = input.LA(1);
													if (LA1123_0 == COMMA)
													{
														alt1123 = 1;
													}
												}
												finally
												{
												}
												if (alt1123 != 1)
												{
													break;
												}
												// PLSQLALLV1Parser.g:282:80: COMMA file_specification
												this.Match(input, COMMA, Follow._COMMA_in_default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined21780
													);
												if (state.failed)
												{
													return;
												}
												PushFollow(Follow._file_specification_in_default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined21782
													);
												file_specification();
												PopFollow();
												if (state.failed)
												{
													return;
												}
											}
										}
										finally
										{
										}
										break;
									}
								}
								break;
							}

							case 2:
							{
								// PLSQLALLV1Parser.g:283:11: tablespace_key tablespace_name datafile_key datafile_tempfile_redo_log_file_spec
								PushFollow(Follow._tablespace_key_in_default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined21792
									);
								// Unlike the temporary branch, this one requires DATAFILE and
								// takes a single spec through
								// `datafile_tempfile_redo_log_file_spec` with no comma loop.
								tablespace_key();
								PopFollow();
								if (state.failed)
								{
									return;
								}
								PushFollow(Follow._tablespace_name_in_default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined21794
									);
								tablespace_name();
								PopFollow();
								if (state.failed)
								{
									return;
								}
								PushFollow(Follow._datafile_key_in_default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined21797
									);
								datafile_key();
								PopFollow();
								if (state.failed)
								{
									return;
								}
								PushFollow(Follow._datafile_tempfile_redo_log_file_spec_in_default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined21799
									);
								datafile_tempfile_redo_log_file_spec();
								PopFollow();
								if (state.failed)
								{
									return;
								}
								break;
							}
						}
						// PLSQLALLV1Parser.g:286:9: ( extent_management_clause )?
						int alt1125 = 2;
						try
						{
							// The extent clause is entered only when the next three tokens are
							// identifiers and the first one is spelled EXTENT, as in "EXTENT
							// MANAGEMENT LOCAL". Otherwise it is skipped and the DEFAULT branch
							// ends.
							int LA1125_0 = input.LA(1);
							if (LA1125_0 == REGULAR_ID)
							{
								int LA1125_1 = input.LA(2);
								if (LA1125_1 == REGULAR_ID)
								{
									int LA1125_2 = input.LA(3);
									if (LA1125_2 == REGULAR_ID)
									{
										int LA1125_3 = input.LA(4);
										if (input.LT(1).getText().equalsIgnoreCase("extent"))
										{
											alt1125 = 1;
										}
									}
								}
							}
						}
						finally
						{
						}
						switch (alt1125)
						{
							case 1:
							{
								// PLSQLALLV1Parser.g:286:11: extent_management_clause
								PushFollow(Follow._extent_management_clause_in_default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined21807
									);
								extent_management_clause();
								PopFollow();
								if (state.failed)
								{
									return;
								}
								break;
							}
						}
						break;
					}

					// The UNDO branch never offers the extent management clause. Only the DEFAULT
					// branch does.
					case 2:
					{
						// PLSQLALLV1Parser.g:288:6: undo_key tablespace_key tablespace_name ( datafile_key file_specification ( COMMA file_specification )* )?
						PushFollow(Follow._undo_key_in_default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined21813);
						undo_key();
						PopFollow();
						if (state.failed)
						{
							return;
						}
						PushFollow(Follow._tablespace_key_in_default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined21815);
						tablespace_key();
						PopFollow();
						if (state.failed)
						{
							return;
						}
						PushFollow(Follow._tablespace_name_in_default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined21817);
						tablespace_name();
						PopFollow();
						if (state.failed)
						{
							return;
						}
						int alt1128 = 2;
						try
						{
							// The decision table object `dfa1125` predicts whether a "DATAFILE
							// spec, spec, ..." list follows the undo tablespace name. When it does
							// not, the rule ends after the name.
							alt1128 = dfa1125.Predict(input);
						}
						catch (NoViableAltException nvae)
						{
							throw;
						}
						finally
						{
						}
						switch (alt1128)
						{
							case 1:
							{
								// PLSQLALLV1Parser.g:288:46: datafile_key file_specification ( COMMA file_specification )*
								PushFollow(Follow._datafile_key_in_default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined21820
									);
								datafile_key();
								PopFollow();
								if (state.failed)
								{
									return;
								}
								PushFollow(Follow._file_specification_in_default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined21822
									);
								file_specification();
								PopFollow();
								if (state.failed)
								{
									return;
								}
								// PLSQLALLV1Parser.g:288:78: ( COMMA file_specification )*
								try
								{
									// Uses the same comma loop as the TEMPFILE list, here for
									// DATAFILE specs. It stops at the first token that is not a
									// comma.
									while (true)
									{
										int alt1127 = 2;
										try
										{
											int LA1127_0 = input.LA(1);
											if (LA1127_0 == COMMA)
											{
												alt1127 = 1;
											}
										}
										finally
										{
										}
										if (alt1127 != 1)
										{
											break;
										}
										// PLSQLALLV1Parser.g:288:79: COMMA file_specification
										this.Match(input, COMMA, Follow._COMMA_in_default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined21825
											);
										if (state.failed)
										{
											return;
										}
										PushFollow(Follow._file_specification_in_default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined21827
											);
										file_specification();
										PopFollow();
										if (state.failed)
										{
											return;
										}
									}
								}
								finally
								{
								}
								break;
							}
						}
						break;
					}
				}
			}
			catch (RecognitionException re)
			{
				// After reporting, `Recover` lets parsing continue past the bad input. The method
				// then returns normally, so callers cannot tell a recovered error from success by
				// the return alone.
				ReportError(re);
				this.Recover(input, re);
			}
			finally
			{
				LeaveRule("default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined"
					, 512);
			}
		}

		// $ANTLR end "default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined"
		// $ANTLR start "extent_management_clause"
		// PLSQLALLV1Parser.g:300:1: extent_management_clause : extent_key management_key local_key ( autoallocate_key | uniform_key ( size_key size_clause )? ) ;
		[GrammarRule("extent_management_clause")]
		private void extent_management_clause()
		{
			// Parses "EXTENT MANAGEMENT LOCAL" followed by either AUTOALLOCATE, or UNIFORM with an
			// optional "SIZE size_clause". The three leading words are required in order, and a
			// missing one surfaces as a `RecognitionException` that is reported and recovered from
			// below.
			EnterRule("extent_management_clause", 513);
			try
			{
				// PLSQLALLV1Parser.g:301:3: ( extent_key management_key local_key ( autoallocate_key | uniform_key ( size_key size_clause )? ) )
				// PLSQLALLV1Parser.g:302:5: extent_key management_key local_key ( autoallocate_key | uniform_key ( size_key size_clause )? )
				{
					PushFollow(Follow._extent_key_in_extent_management_clause21844);
					extent_key();
					PopFollow();
					if (state.failed)
					{
						return;
					}
					PushFollow(Follow._management_key_in_extent_management_clause21846);
					management_key();
					PopFollow();
					if (state.failed)
					{
						return;
					}
					PushFollow(Follow._local_key_in_extent_management_clause21848);
					local_key();
					PopFollow();
					if (state.failed)
					{
						return;
					}
					// The value 3 selects neither case, so "EXTENT MANAGEMENT LOCAL" with no
					// AUTOALLOCATE or UNIFORM after it is accepted, and the rule ends.
					int alt1129 = 3;
					try
					{
						int LA1129_0 = input.LA(1);
						if (LA1129_0 == REGULAR_ID)
						{
							int LA1129_1 = input.LA(2);
							// The choice depends only on the text of the next identifier. Any
							// other word leaves the value at 3 and is left for the calling rule to
							// deal with.
							if (input.LT(1).getText().equalsIgnoreCase("autoallocate"))
							{
								alt1129 = 1;
							}
							else
							{
								if (input.LT(1).getText().equalsIgnoreCase("uniform"))
								{
									alt1129 = 2;
								}
							}
						}
					}
					finally
					{
					}
					switch (alt1129)
					{
						case 1:
						{
							// PLSQLALLV1Parser.g:302:14: autoallocate_key
							PushFollow(Follow._autoallocate_key_in_extent_management_clause21851);
							autoallocate_key();
							PopFollow();
							if (state.failed)
							{
								return;
							}
							break;
						}

						case 2:
						{
							// PLSQLALLV1Parser.g:302:33: uniform_key ( size_key size_clause )?
							PushFollow(Follow._uniform_key_in_extent_management_clause21855);
							uniform_key();
							PopFollow();
							if (state.failed)
							{
								return;
							}
							// PLSQLALLV1Parser.g:302:44: ( size_key size_clause )?
							int alt1130 = 2;
							try
							{
								int LA1130_0 = input.LA(1);
								// SIZE is its own token type, not an identifier, so a single type
								// check is enough. "UNIFORM SIZE 1M" takes the size branch, while
								// a bare "UNIFORM" skips it.
								if (LA1130_0 == SQL92_RESERVED_SIZE)
								{
									alt1130 = 1;
								}
							}
							finally
							{
							}
							switch (alt1130)
							{
								case 1:
								{
									// PLSQLALLV1Parser.g:302:46: size_key size_clause
									PushFollow(Follow._size_key_in_extent_management_clause21858);
									size_key();
									PopFollow();
									if (state.failed)
									{
										return;
									}
									PushFollow(Follow._size_clause_in_extent_management_clause21860);
									size_clause();
									PopFollow();
									if (state.failed)
									{
										return;
									}
									break;
								}
							}
							break;
						}
					}
				}
			}
			catch (RecognitionException re)
			{
				// Errors in any of the three required words or in `size_clause` end up here. The
				// rule reports them, recovers, and still reaches `LeaveRule`.
				ReportError(re);
				this.Recover(input, re);
			}
			finally
			{
				LeaveRule("extent_management_clause", 513);
			}
		}

		// $ANTLR end "extent_management_clause"
		// $ANTLR start "set_time_zone_clause_AND_set_default_tablespace_combined"
		// PLSQLALLV1Parser.g:305:1: set_time_zone_clause_AND_set_default_tablespace_combined : set_key ( ( default_key ( bigfile_key | smallfile_key ) tablespace_key ) | ( time_zone_key EQUALS_OP quoted_string ) ) ;
		[GrammarRule("set_time_zone_clause_AND_set_default_tablespace_combined")]
		private void set_time_zone_clause_AND_set_default_tablespace_combined()
		{
			// Parses SET followed by either "DEFAULT BIGFILE|SMALLFILE TABLESPACE" or "TIME_ZONE =
			// 'string'". The branch is chosen from the single token after SET. For example, "SET
			// DEFAULT SMALLFILE TABLESPACE" takes branch 1 and then the smallfile choice.
			EnterRule("set_time_zone_clause_AND_set_default_tablespace_combined", 514);
			try
			{
				// PLSQLALLV1Parser.g:307:3: ( set_key ( ( default_key ( bigfile_key | smallfile_key ) tablespace_key ) | ( time_zone_key EQUALS_OP quoted_string ) ) )
				// PLSQLALLV1Parser.g:308:5: set_key ( ( default_key ( bigfile_key | smallfile_key ) tablespace_key ) | ( time_zone_key EQUALS_OP quoted_string ) )
				{
					PushFollow(Follow._set_key_in_set_time_zone_clause_AND_set_default_tablespace_combined21878
						);
					set_key();
					PopFollow();
					if (state.failed)
					{
						return;
					}
					int alt1132 = 2;
					try
					{
						int LA1132_0 = input.LA(1);
						// DEFAULT is matched by token type, while TIME_ZONE is matched as one
						// identifier whose text must equal time_zone. Any other token after SET is
						// a no-viable-alternative error, or a silent failure while backtracking.
						if (LA1132_0 == SQL92_RESERVED_DEFAULT)
						{
							alt1132 = 1;
						}
						else
						{
							if (LA1132_0 == REGULAR_ID && input.LT(1).getText().equalsIgnoreCase("time_zone"
								))
							{
								alt1132 = 2;
							}
							else
							{
								if (state.backtracking > 0)
								{
									state.failed = true;
									return;
								}
								NoViableAltException nvae = new NoViableAltException(string.Empty, 1130, 0, input);
								throw nvae;
							}
						}
					}
					finally
					{
					}
					switch (alt1132)
					{
						case 1:
						{
							// PLSQLALLV1Parser.g:309:9: ( default_key ( bigfile_key | smallfile_key ) tablespace_key )
							{
								// PLSQLALLV1Parser.g:309:9: ( default_key ( bigfile_key | smallfile_key ) tablespace_key )
								// PLSQLALLV1Parser.g:309:10: default_key ( bigfile_key | smallfile_key ) tablespace_key
								{
									PushFollow(Follow._default_key_in_set_time_zone_clause_AND_set_default_tablespace_combined21883
										);
									default_key();
									PopFollow();
									if (state.failed)
									{
										return;
									}
									// Here the size word is mandatory. Unlike the optional prefix
									// in the combined tablespace rule, a missing BIGFILE or
									// SMALLFILE throws `NoViableAltException` instead of being
									// skipped.
									int alt1131 = 2;
									try
									{
										int LA1131_0 = input.LA(1);
										// Both words must come as identifiers. The second token is
										// read into a local, but the choice depends only on the
										// first token's text.
										if (LA1131_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("smallfile"
											) || input.LT(1).getText().equalsIgnoreCase("bigfile")))
										{
											int LA1131_1 = input.LA(2);
											if (input.LT(1).getText().equalsIgnoreCase("bigfile"))
											{
												alt1131 = 1;
											}
											else
											{
												if (input.LT(1).getText().equalsIgnoreCase("smallfile"))
												{
													alt1131 = 2;
												}
												else
												{
													if (state.backtracking > 0)
													{
														state.failed = true;
														return;
													}
													NoViableAltException nvae = new NoViableAltException(string.Empty, 1129, 1, input);
													throw nvae;
												}
											}
										}
										else
										{
											if (state.backtracking > 0)
											{
												state.failed = true;
												return;
											}
											NoViableAltException nvae = new NoViableAltException(string.Empty, 1129, 0, input);
											throw nvae;
										}
									}
									finally
									{
									}
									switch (alt1131)
									{
										case 1:
										{
											// PLSQLALLV1Parser.g:309:22: bigfile_key
											PushFollow(Follow._bigfile_key_in_set_time_zone_clause_AND_set_default_tablespace_combined21886
												);
											bigfile_key();
											PopFollow();
											if (state.failed)
											{
												return;
											}
											break;
										}

										case 2:
										{
											// PLSQLALLV1Parser.g:309:36: smallfile_key
											PushFollow(Follow._smallfile_key_in_set_time_zone_clause_AND_set_default_tablespace_combined21890
												);
											smallfile_key();
											PopFollow();
											if (state.failed)
											{
												return;
											}
											break;
										}
									}
									// TABLESPACE must close the clause. The rule does not parse a
									// tablespace name after it.
									PushFollow(Follow._tablespace_key_in_set_time_zone_clause_AND_set_default_tablespace_combined21893
										);
									tablespace_key();
									PopFollow();
									if (state.failed)
									{
										return;
									}
								}
							}
							break;
						}

						case 2:
						{
							// PLSQLALLV1Parser.g:310:7: ( time_zone_key EQUALS_OP quoted_string )
							{
								// PLSQLALLV1Parser.g:310:7: ( time_zone_key EQUALS_OP quoted_string )
								// PLSQLALLV1Parser.g:310:8: time_zone_key EQUALS_OP quoted_string
								{
									PushFollow(Follow._time_zone_key_in_set_time_zone_clause_AND_set_default_tablespace_combined21897
										);
									time_zone_key();
									PopFollow();
									if (state.failed)
									{
										return;
									}
									// The equals sign is matched as the `EQUALS_OP` token itself.
									// If it is missing, `Match` either marks the rule failed while
									// backtracking or raises an exception that the catch below
									// reports.
									this.Match(input, EQUALS_OP, Follow._EQUALS_OP_in_set_time_zone_clause_AND_set_default_tablespace_combined21899
										);
									if (state.failed)
									{
										return;
									}
									PushFollow(Follow._quoted_string_in_set_time_zone_clause_AND_set_default_tablespace_combined21901
										);
									// The time zone value must be a quoted string. Its text is not
									// checked in this rule.
									quoted_string();
									PopFollow();
									if (state.failed)
									{
										return;
									}
								}
							}
							break;
						}
					}
				}
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				this.Recover(input, re);
			}
			finally
			{
				LeaveRule("set_time_zone_clause_AND_set_default_tablespace_combined", 514);
			}
		}

		// $ANTLR end "set_time_zone_clause_AND_set_default_tablespace_combined"
		// $ANTLR start "set_time_zone_clause"
		// PLSQLALLV1Parser.g:313:1: set_time_zone_clause : set_key time_zone_key EQUALS_OP quoted_string ;
		[GrammarRule("set_time_zone_clause")]
		private void set_time_zone_clause()
		{
			// Parses exactly "SET TIME_ZONE = 'string'" as a fixed sequence, with no decisions. It
			// matches the second branch of the combined SET rule above, without the DEFAULT
			// tablespace option.
			EnterRule("set_time_zone_clause", 515);
			try
			{
				// PLSQLALLV1Parser.g:314:3: ( set_key time_zone_key EQUALS_OP quoted_string )
				// PLSQLALLV1Parser.g:315:5: set_key time_zone_key EQUALS_OP quoted_string
				{
					PushFollow(Follow._set_key_in_set_time_zone_clause21912);
					set_key();
					PopFollow();
					if (state.failed)
					{
						return;
					}
					PushFollow(Follow._time_zone_key_in_set_time_zone_clause21914);
					time_zone_key();
					PopFollow();
					if (state.failed)
					{
						return;
					}
					this.Match(input, EQUALS_OP, Follow._EQUALS_OP_in_set_time_zone_clause21916);
					if (state.failed)
					{
						return;
					}
					PushFollow(Follow._quoted_string_in_set_time_zone_clause21918);
					quoted_string();
					PopFollow();
					if (state.failed)
					{
						return;
					}
				}
			}
			catch (RecognitionException re)
			{
				// Any missing or misplaced token in the sequence is reported once here. The rule
				// then recovers and returns normally, with `LeaveRule` still run in the `finally`.
				ReportError(re);
				this.Recover(input, re);
			}
			finally
			{
				LeaveRule("set_time_zone_clause", 515);
			}
		}

		// $ANTLR end "set_time_zone_clause"
		#endregion Rules
	}
}
