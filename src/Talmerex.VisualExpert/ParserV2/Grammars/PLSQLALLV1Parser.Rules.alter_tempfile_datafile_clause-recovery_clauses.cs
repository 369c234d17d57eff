/*
 * Parses three PL/SQL clause shapes: a change to a data or temp file, the creation of a data file,
 * and a choice of database recovery clause. Each method first marks entry with EnterRule. It then
 * picks an alternative by peeking at tokens through input.LA and input.LT, and calls the sub-rule
 * methods between PushFollow and PopFollow, checking state.failed after each call. Keywords that
 * are not reserved arrive as REGULAR_ID, so they are told apart by a case-insensitive text
 * comparison. While backtracking, a mismatch sets state.failed and returns; otherwise a
 * NoViableAltException is caught at the method's end, reported and recovered from, and LeaveRule
 * always runs in finally.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;

namespace Talmerex.VisualExpert.ParserV2.Grammars;

public partial class PLSQLALLV1Parser : BaseParser
{
	// $ANTLR start "alter_tempfile_datafile_clause"
	// alter_tempfile_datafile_clause : ( datafile_key | tempfile_key ) ( numeric | quoted_string_list ) ( resize_key size_clause | autoextend_clause | drop_key ( including_key datafiles_key )? | online_key | offline_key ( for_key drop_key )? | end_key backup_key ) ;
	[GrammarRule("alter_tempfile_datafile_clause")]
	private void alter_tempfile_datafile_clause()
	{
		// Rule index 47 is passed here and again to LeaveRule in the finally block, so every exit
		// path is balanced, including the early returns on state.failed.
		EnterRule("alter_tempfile_datafile_clause", 47);
		try
		{
			{
				// alt92 chooses datafile_key (1) or tempfile_key (2). Both words come as
				// REGULAR_ID, so the choice rests on the text of LT(1); for example "TEMPFILE"
				// equals "tempfile" ignoring case and gives 2.
				int alt92 = 2;
				try
				{
					int LA92_0 = input.LA(1);

					// Only a REGULAR_ID reading datafile or tempfile passes; any other token falls
					// to the error branch with decision state 0.
					if ((LA92_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tempfile"))))
					{
						int LA92_1 = input.LA(2);

						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile")))
						{
							alt92 = 1;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tempfile")))
						{
							alt92 = 2;
						}
						else
						{
							// While backtracking, failure is signalled through state.failed and a
							// plain return, so a caller trying alternatives can rewind without an
							// exception. Otherwise the exception records decision 92 and state 1
							// for the error report.
							if (state.backtracking > 0) { state.failed = true; return; }
							NoViableAltException nvae = new NoViableAltException("", 92, 1, input);

							throw nvae;
						}
					}
					else
					{
						if (state.backtracking > 0) { state.failed = true; return; }
						NoViableAltException nvae = new NoViableAltException("", 92, 0, input);

						throw nvae;
					}
				}
				finally
				{
				}
				switch (alt92)
				{
				case 1:
					{
						// PushFollow records which tokens may follow this sub-rule, so recovery
						// inside the callee knows where to resync. PopFollow must run after each
						// call to keep that stack balanced.
						PushFollow(Follow._datafile_key_in_alter_tempfile_datafile_clause2247);
						datafile_key();
						PopFollow();
						// A sub-rule that failed while backtracking ends this rule at once, so no
						// further tokens are consumed on a path that is being abandoned.
						if (state.failed) return ;

					}
					break;
				case 2:
					{
						PushFollow(Follow._tempfile_key_in_alter_tempfile_datafile_clause2251);
						tempfile_key();
						PopFollow();
						if (state.failed) return ;

					}
					break;

				}
				// alt93 picks the file designator. EXACT_NUM_LIT, UNSIGNED_INTEGER or token type 6
				// gives numeric (1), and the three string-literal token types give
				// quoted_string_list (2). Anything else raises decision 93.
				int alt93 = 2;
				try
				{
					int LA93_0 = input.LA(1);

					if ((LA93_0 == EXACT_NUM_LIT || LA93_0 == UNSIGNED_INTEGER || LA93_0 == 6))
					{
						alt93 = 1;
					}
					else if ((LA93_0 == CHAR_STRING || LA93_0 == CHAR_STRING_PERL || LA93_0 == NATIONAL_CHAR_STRING_LIT))
					{
						alt93 = 2;
					}
					else
					{
						if (state.backtracking > 0) { state.failed = true; return; }
						NoViableAltException nvae = new NoViableAltException("", 93, 0, input);

						throw nvae;
					}
				}
				finally
				{
				}
				switch (alt93)
				{
				case 1:
					{
						PushFollow(Follow._numeric_in_alter_tempfile_datafile_clause2255);
						numeric();
						PopFollow();
						if (state.failed) return ;

					}
					break;
				case 2:
					{
						PushFollow(Follow._quoted_string_list_in_alter_tempfile_datafile_clause2259);
						quoted_string_list();
						PopFollow();
						if (state.failed) return ;

					}
					break;

				}
				// alt96 selects one of six actions using one or two tokens of lookahead. Reserved
				// DROP and END decide alone (3 and 6). For a REGULAR_ID, resize also needs a
				// numeric second token, and autoextend needs a REGULAR_ID or ON second token.
				// Online and offline decide on their text only (4 and 5).
				int alt96 = 6;
				try
				{
					int LA96_0 = input.LA(1);

					if ((LA96_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "resize")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "autoextend")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "online")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "offline"))))
					{
						int LA96_1 = input.LA(2);

						// For example, RESIZE followed by an UNSIGNED_INTEGER gives 1, and
						// size_clause then consumes the number.
						if ((LA96_1 == 6 || LA96_1 == EXACT_NUM_LIT || LA96_1 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "resize")))
						{
							alt96 = 1;
						}
						else if ((LA96_1 == REGULAR_ID || LA96_1 == SQL92_RESERVED_ON) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "autoextend")))
						{
							alt96 = 2;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "online")))
						{
							alt96 = 4;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "offline")))
						{
							alt96 = 5;
						}
						else
						{
							// Reached when LT(1) reads resize or autoextend but the second token
							// does not fit, such as RESIZE followed by a string literal.
							if (state.backtracking > 0) { state.failed = true; return; }
							NoViableAltException nvae = new NoViableAltException("", 96, 1, input);

							throw nvae;
						}
					}
					else if ((LA96_0 == SQL92_RESERVED_DROP))
					{
						alt96 = 3;
					}
					else if ((LA96_0 == SQL92_RESERVED_END))
					{
						alt96 = 6;
					}
					else
					{
						if (state.backtracking > 0) { state.failed = true; return; }
						NoViableAltException nvae = new NoViableAltException("", 96, 0, input);

						throw nvae;
					}
				}
				finally
				{
				}
				switch (alt96)
				{
				case 1:
					{
						PushFollow(Follow._resize_key_in_alter_tempfile_datafile_clause2264);
						resize_key();
						PopFollow();
						if (state.failed) return ;
						PushFollow(Follow._size_clause_in_alter_tempfile_datafile_clause2266);
						size_clause();
						PopFollow();
						if (state.failed) return ;

					}
					break;
				case 2:
					{
						PushFollow(Follow._autoextend_clause_in_alter_tempfile_datafile_clause2270);
						autoextend_clause();
						PopFollow();
						if (state.failed) return ;

					}
					break;
				case 3:
					{
						// DROP may stand alone. The optional INCLUDING DATAFILES suffix is tested
						// next.
						PushFollow(Follow._drop_key_in_alter_tempfile_datafile_clause2274);
						drop_key();
						PopFollow();
						if (state.failed) return ;
						// alt94 stays 2 unless LT(1) is a REGULAR_ID reading including. No case
						// matches 2, so the switch does nothing and the clause ends after DROP,
						// with no error branch.
						int alt94 = 2;
						try
						{
							int LA94_0 = input.LA(1);

							if ((LA94_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including"))))
							{
								alt94 = 1;
							}
						}
						finally
						{
						}
						switch (alt94)
						{
						case 1:
							{
								PushFollow(Follow._including_key_in_alter_tempfile_datafile_clause2277);
								including_key();
								PopFollow();
								if (state.failed) return ;
								PushFollow(Follow._datafiles_key_in_alter_tempfile_datafile_clause2279);
								datafiles_key();
								PopFollow();
								if (state.failed) return ;

							}
							break;

						}

					}
					break;
				case 4:
					{
						PushFollow(Follow._online_key_in_alter_tempfile_datafile_clause2285);
						online_key();
						PopFollow();
						if (state.failed) return ;

					}
					break;
				case 5:
					{
						PushFollow(Follow._offline_key_in_alter_tempfile_datafile_clause2289);
						offline_key();
						PopFollow();
						if (state.failed) return ;
						// FOR DROP after OFFLINE is optional: any token other than reserved FOR
						// leaves alt95 at 2, and the clause ends.
						int alt95 = 2;
						try
						{
							int LA95_0 = input.LA(1);

							if ((LA95_0 == SQL92_RESERVED_FOR))
							{
								alt95 = 1;
							}
						}
						finally
						{
						}
						switch (alt95)
						{
						case 1:
							{
								PushFollow(Follow._for_key_in_alter_tempfile_datafile_clause2292);
								for_key();
								PopFollow();
								if (state.failed) return ;
								PushFollow(Follow._drop_key_in_alter_tempfile_datafile_clause2294);
								drop_key();
								PopFollow();
								if (state.failed) return ;

							}
							break;

						}

					}
					break;
				case 6:
					{
						// END must be followed by BACKUP; a missing BACKUP is reported by
						// backup_key, not by this rule.
						PushFollow(Follow._end_key_in_alter_tempfile_datafile_clause2300);
						end_key();
						PopFollow();
						if (state.failed) return ;
						PushFollow(Follow._backup_key_in_alter_tempfile_datafile_clause2302);
						backup_key();
						PopFollow();
						if (state.failed) return ;

					}
					break;

				}


			}

		}
		catch (RecognitionException e)
		{
			// Catches decision errors thrown above and errors from the sub-rules. Recover skips
			// tokens so parsing can go on, and the method then returns normally, so callers never
			// see the exception.
			ReportError(e);
			Recover(input, e);
		}
		finally
		{
			LeaveRule("alter_tempfile_datafile_clause", 47);
		}
		return ;
	}
	// $ANTLR end "alter_tempfile_datafile_clause"

	// $ANTLR start "create_datafile_clause"
	// create_datafile_clause : create_key datafile_key ( numeric | quoted_string_list ) ( as_key ( file_specification_list | new_key ) )? ;
	[GrammarRule("create_datafile_clause")]
	private void create_datafile_clause()
	{
		// Rule index 48 is paired with LeaveRule in finally.
		EnterRule("create_datafile_clause", 48);
		try
		{
			{
				// CREATE and DATAFILE are required in this order, so they are matched without a
				// decision.
				PushFollow(Follow._create_key_in_create_datafile_clause2313);
				create_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._datafile_key_in_create_datafile_clause2315);
				datafile_key();
				PopFollow();
				if (state.failed) return ;
				// alt97 makes the same numeric versus string-literal choice as decision 93 and
				// falls back to the same error branch.
				int alt97 = 2;
				try
				{
					int LA97_0 = input.LA(1);

					if ((LA97_0 == EXACT_NUM_LIT || LA97_0 == UNSIGNED_INTEGER || LA97_0 == 6))
					{
						alt97 = 1;
					}
					else if ((LA97_0 == CHAR_STRING || LA97_0 == CHAR_STRING_PERL || LA97_0 == NATIONAL_CHAR_STRING_LIT))
					{
						alt97 = 2;
					}
					else
					{
						if (state.backtracking > 0) { state.failed = true; return; }
						NoViableAltException nvae = new NoViableAltException("", 97, 0, input);

						throw nvae;
					}
				}
				finally
				{
				}
				switch (alt97)
				{
				case 1:
					{
						PushFollow(Follow._numeric_in_create_datafile_clause2318);
						numeric();
						PopFollow();
						if (state.failed) return ;

					}
					break;
				case 2:
					{
						PushFollow(Follow._quoted_string_list_in_create_datafile_clause2322);
						quoted_string_list();
						PopFollow();
						if (state.failed) return ;

					}
					break;

				}
				// The AS part is optional: only reserved AS enters it, and any other token ends
				// the clause after the file designator.
				int alt99 = 2;
				try
				{
					int LA99_0 = input.LA(1);

					if ((LA99_0 == SQL92_RESERVED_AS))
					{
						alt99 = 1;
					}
				}
				finally
				{
				}
				switch (alt99)
				{
				case 1:
					{
						PushFollow(Follow._as_key_in_create_datafile_clause2327);
						as_key();
						PopFollow();
						if (state.failed) return ;
						// After AS, string literals, LEFT_PAREN or reserved SIZE start a
						// file_specification_list directly. A REGULAR_ID is split by its text:
						// reuse, blocksize or autoextend also lead to file_specification_list,
						// while new selects new_key. For example, AS NEW gives 2, and AS NOWAIT
						// raises decision 98 state 2.
						int alt98 = 2;
						try
						{
							int LA98_0 = input.LA(1);

							if ((LA98_0 == CHAR_STRING || LA98_0 == CHAR_STRING_PERL || LA98_0 == LEFT_PAREN || LA98_0 == NATIONAL_CHAR_STRING_LIT || LA98_0 == SQL92_RESERVED_SIZE))
							{
								alt98 = 1;
							}
							else if ((LA98_0 == REGULAR_ID))
							{
								int LA98_2 = input.LA(2);

								if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reuse")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "blocksize")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "autoextend"))))
								{
									alt98 = 1;
								}
								else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "new")))
								{
									alt98 = 2;
								}
								else
								{
									if (state.backtracking > 0) { state.failed = true; return; }
									NoViableAltException nvae = new NoViableAltException("", 98, 2, input);

									throw nvae;
								}
							}
							else
							{
								if (state.backtracking > 0) { state.failed = true; return; }
								NoViableAltException nvae = new NoViableAltException("", 98, 0, input);

								throw nvae;
							}
						}
						finally
						{
						}
						switch (alt98)
						{
						case 1:
							{
								PushFollow(Follow._file_specification_list_in_create_datafile_clause2330);
								file_specification_list();
								PopFollow();
								if (state.failed) return ;

							}
							break;
						case 2:
							{
								PushFollow(Follow._new_key_in_create_datafile_clause2334);
								new_key();
								PopFollow();
								if (state.failed) return ;

							}
							break;

						}


					}
					break;

				}


			}

		}
		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input, e);
		}
		finally
		{
			LeaveRule("create_datafile_clause", 48);
		}
		return ;
	}
	// $ANTLR end "create_datafile_clause"

	// $ANTLR start "recovery_clauses"
	// recovery_clauses : ( general_recovery | managed_standby_recovery | ( begin_key | end_key ) backup_key );
	[GrammarRule("recovery_clauses")]
	private void recovery_clauses()
	{
		// Rule index 49 is paired with LeaveRule in finally.
		EnterRule("recovery_clauses", 49);
		try
		{
			// alt101 chooses general_recovery (1), managed_standby_recovery (2), or BEGIN/END
			// BACKUP (3). Both recovery forms start with the word recover, so this choice may look
			// up to five tokens ahead.
			int alt101 = 3;
			try
			{
				int LA101_0 = input.LA(1);

				// Every nested test below checks again that LT(1) reads recover and then branches
				// on the token type at the next position.
				if ((LA101_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recover"))))
				{
					int LA101_1 = input.LA(2);

					if ((LA101_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recover"))))
					{
						int LA101_3 = input.LA(3);

						// When the second token is another REGULAR_ID, the third decides. End of
						// input (-1), literals, quoted identifiers and the listed reserved ranges
						// choose general_recovery, while a further REGULAR_ID defers the choice to
						// the fourth token.
						if ((LA101_3 == -1 || LA101_3 == 6 || LA101_3 == CHAR_STRING || LA101_3 == CHAR_STRING_PERL || LA101_3 == DELIMITED_ID || LA101_3 == EXACT_NUM_LIT || LA101_3 == INTRODUCER || LA101_3 == NATIONAL_CHAR_STRING_LIT || (LA101_3 >= PLSQL_NON_RESERVED_PIVOT && LA101_3 <= PLSQL_NON_RESERVED_USING) || LA101_3 == 81 || LA101_3 == 125 || LA101_3 == 133 || (LA101_3 >= SQL92_RESERVED_CURRENT && LA101_3 <= SQL92_RESERVED_CURSOR) || (LA101_3 >= SQL92_RESERVED_DEFAULT && LA101_3 <= SQL92_RESERVED_DELETE) || (LA101_3 >= SQL92_RESERVED_EXCEPTION && LA101_3 <= SQL92_RESERVED_FETCH) || LA101_3 == SQL92_RESERVED_FROM || LA101_3 == 183 || LA101_3 == 196 || LA101_3 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recover")))
						{
							alt101 = 1;
						}
						else if ((LA101_3 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recover"))))
						{
							int LA101_6 = input.LA(4);

							if ((LA101_6 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recover"))))
							{
								int LA101_7 = input.LA(5);

								// Four words in a row: the second decides. MANAGED starts a
								// managed standby recovery, any other word a general recovery.
								if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recover")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(2)), "managed")))
								{
									alt101 = 1;
								}
								else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recover")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(2)), "managed")))
								{
									alt101 = 2;
								}
								else
								{
									if (state.backtracking > 0) { state.failed = true; return; }
									NoViableAltException nvae = new NoViableAltException("", 101, 7, input);

									throw nvae;
								}
							}
							else if ((LA101_6 == -1 || LA101_6 == 6 || LA101_6 == CHAR_STRING || LA101_6 == CHAR_STRING_PERL || LA101_6 == COMMA || LA101_6 == DELIMITED_ID || LA101_6 == EXACT_NUM_LIT || LA101_6 == INTRODUCER || LA101_6 == LEFT_PAREN || LA101_6 == NATIONAL_CHAR_STRING_LIT || LA101_6 == PERIOD || (LA101_6 >= PLSQL_NON_RESERVED_PIVOT && LA101_6 <= PLSQL_NON_RESERVED_USING) || LA101_6 == 81 || LA101_6 == 125 || LA101_6 == 133 || (LA101_6 >= SQL92_RESERVED_CURRENT && LA101_6 <= SQL92_RESERVED_DATE) || (LA101_6 >= SQL92_RESERVED_DEFAULT && LA101_6 <= SQL92_RESERVED_DELETE) || (LA101_6 >= SQL92_RESERVED_EXCEPTION && LA101_6 <= SQL92_RESERVED_FETCH) || LA101_6 == 176 || LA101_6 == 183 || LA101_6 == 196 || LA101_6 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recover")))
							{
								alt101 = 1;
							}
							else
							{
								if (state.backtracking > 0) { state.failed = true; return; }
								NoViableAltException nvae = new NoViableAltException("", 101, 6, input);

								throw nvae;
							}
						}
						else
						{
							if (state.backtracking > 0) { state.failed = true; return; }
							NoViableAltException nvae = new NoViableAltException("", 101, 3, input);

							throw nvae;
						}
					}
					else if (((LA101_1 == PLSQL_NON_RESERVED_USING || LA101_1 == SQL92_RESERVED_FROM) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recover"))))
					{
						alt101 = 1;
					}
					else if ((LA101_1 == SQL92_RESERVED_TO && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recover"))))
					{
						alt101 = 2;
					}
					else
					{
						if (state.backtracking > 0) { state.failed = true; return; }
						NoViableAltException nvae = new NoViableAltException("", 101, 1, input);

						throw nvae;
					}
				}
				else if ((LA101_0 == SQL92_RESERVED_BEGIN || LA101_0 == SQL92_RESERVED_END))
				{
					// Reserved BEGIN or END goes to case 3 after one token, without looking at
					// what follows.
					alt101 = 3;
				}
				else
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					NoViableAltException nvae = new NoViableAltException("", 101, 0, input);

					throw nvae;
				}
			}
			finally
			{
			}
			switch (alt101)
			{
			case 1:
				{
					PushFollow(Follow._general_recovery_in_recovery_clauses2347);
					general_recovery();
					PopFollow();
					if (state.failed) return ;

				}
				break;
			case 2:
				{
					PushFollow(Follow._managed_standby_recovery_in_recovery_clauses2351);
					managed_standby_recovery();
					PopFollow();
					if (state.failed) return ;

				}
				break;
			case 3:
				{
					// alt100 repeats the BEGIN/END test only to choose which key rule consumes
					// that token. In both cases BACKUP is then required by the call after the
					// switch.
					int alt100 = 2;
					try
					{
						int LA100_0 = input.LA(1);

						if ((LA100_0 == SQL92_RESERVED_BEGIN))
						{
							alt100 = 1;
						}
						else if ((LA100_0 == SQL92_RESERVED_END))
						{
							alt100 = 2;
						}
						else
						{
							if (state.backtracking > 0) { state.failed = true; return; }
							NoViableAltException nvae = new NoViableAltException("", 100, 0, input);

							throw nvae;
						}
					}
					finally
					{
					}
					switch (alt100)
					{
					case 1:
						{
							PushFollow(Follow._begin_key_in_recovery_clauses2356);
							begin_key();
							PopFollow();
							if (state.failed) return ;

						}
						break;
					case 2:
						{
							PushFollow(Follow._end_key_in_recovery_clauses2360);
							end_key();
							PopFollow();
							if (state.failed) return ;

						}
						break;

					}

					PushFollow(Follow._backup_key_in_recovery_clauses2363);
					backup_key();
					PopFollow();
					if (state.failed) return ;

				}
				break;

			}
		}
		catch (RecognitionException e)
		{
			// As in the other rules, the error is reported and skipped over, and the method
			// returns normally.
			ReportError(e);
			Recover(input, e);
		}
		finally
		{
			LeaveRule("recovery_clauses", 49);
		}
		return ;
	}
	// $ANTLR end "recovery_clauses"
}
