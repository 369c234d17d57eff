/*
 * Recursive-descent rules of the PL/SQL parser for the logging clauses of a database creation
 * statement and for the file specifications inside them. database_logging_clauses picks one of six
 * alternatives from the first token, telling keywords that arrive as REGULAR_ID tokens apart by
 * their text. Its LOGFILE branch may go on to logfile_group_clause, which reads a comma-separated
 * list of optionally grouped items, each passed through file_specification to
 * datafile_tempfile_redo_log_file_spec. Every rule wraps its work in EnterRule and LeaveRule,
 * brackets each sub-rule call with PushFollow and PopFollow, and checks state.failed right after
 * the call. A failure while backtracking therefore unwinds the whole chain without an exception.
 * Outside backtracking, a token that fits no alternative raises NoViableAltException, which the
 * rule's own catch reports and recovers from.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
		// $ANTLR start "database_logging_clauses"
		// PLSQLAll.g3:12853:1: database_logging_clauses : ( logfile_key ( logfile_group_clause )? | maxlogfiles_key numeric | maxlogmembers_key numeric | maxloghistory_key numeric | ( archivelog_key | noarchivelog_key ) | force_key logging_key );
		[GrammarRule("database_logging_clauses")]
		private void database_logging_clauses()
		{
		// The same rule name and index 503 are passed to LeaveRule in the finally block, so the
		// two calls always pair up.
		EnterRule("database_logging_clauses", 503);
		try
			{
			// PLSQLAll.g3:12856:3: ( logfile_key ( logfile_group_clause )? | maxlogfiles_key numeric | maxlogmembers_key numeric | maxloghistory_key numeric | ( archivelog_key | noarchivelog_key ) | force_key logging_key )
			int alt6 = 6;
			try
			{
			// Only the first token's type and text pick the branch, because each of the six
			// alternatives starts with a different keyword.
			int LA6_0 = input.LA(1);
			// Passes only when the first token is an identifier whose text is force, logfile,
			// maxloghistory, noarchivelog, maxlogmembers, maxlogfiles or archivelog. The negated
			// chain of inequalities is true exactly when at least one of the first six words
			// matches.
			if ((LA6_0 == REGULAR_ID) && ((!(((((!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile")) && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxloghistory")) && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noarchivelog")) && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxlogmembers")) && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxlogfiles")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "archivelog"))))
			{
				int LA6_1 = input.LA(2);
				// Keywords are tested in order and the first match wins; for example MAXLOGFILES
				// 16 sets alt6 to 2, and the switch then reads the keyword and the number.
				if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile"))
				{
					alt6 = 1;
				}
				else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxlogfiles"))
				{
					alt6 = 2;
				}
				else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxlogmembers"))
				{
					alt6 = 3;
				}
				else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxloghistory"))
				{
					alt6 = 4;
				}
				else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noarchivelog") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "archivelog")))
				{
					// Both archive words map to alternative 5, which makes its own two-way choice
					// further down.
					alt6 = 5;
				}
				else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force"))
				{
					alt6 = 6;
				}
				else 
				{
					// While backtracking, a dead end is signalled through state.failed and an
					// early return, so the caller can try another path without an exception; only
					// a committed parse throws.
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae = new NoViableAltException("", 1094, 1, input);
					throw nvae;
				}
			}
			else 
			{
				// Reached when the first token is not an identifier or names none of the seven
				// keywords; the same backtracking rule applies.
				if (state.backtracking > 0) {state.failed = true; return;}
				NoViableAltException nvae = new NoViableAltException("", 1094, 0, input);
				throw nvae;
			}
			}
			finally{ }

			switch (alt6)
			{
				case 1:
					// PLSQLAll.g3:12857:5: logfile_key ( logfile_group_clause )?
					{
					// PushFollow records where error recovery may resynchronise while logfile_key
					// runs, and PopFollow removes that entry again. The state.failed check after
					// each call stops the rule as soon as a backtracking failure occurs.
					PushFollow(Follow._logfile_key_in_database_logging_clauses21437);
					logfile_key();
					PopFollow();
					if (state.failed) return;
					// PLSQLAll.g3:12857:19: ( logfile_group_clause )?
					int alt2 = 2;
					try
					{
					int LA2_0 = input.LA(1);
					// The optional group clause is entered when the next token is of type 16, 18,
					// 51, 59 or 167, or is SQL92_RESERVED_SIZE. An identifier is judged separately
					// below, and any other token leaves LOGFILE standing alone.
					if ((((((LA2_0 == 16) || (LA2_0 == 18)) || LA2_0 == 51) || LA2_0 == 59) || LA2_0 == 167) || LA2_0 == SQL92_RESERVED_SIZE)
					{
						alt2 = 1;
					}
					else if (LA2_0 == REGULAR_ID)
					{
						int LA2_5 = input.LA(2);
						// An identifier opens the group clause only when its text is reuse,
						// blocksize or autoextend, the words a file specification can begin with.
						// Otherwise alt2 stays 2 and nothing more is read.
						if ((!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reuse") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "blocksize")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "autoextend")))
						{
							alt2 = 1;
						}
					}
					}
					finally{ }

					// alt2 starts at 2, meaning skip; only the tests above set it to 1.
					switch (alt2)
					{
						case 1:
							// PLSQLAll.g3:0:0: logfile_group_clause
							{
							PushFollow(Follow._logfile_group_clause_in_database_logging_clauses21439);
							logfile_group_clause();
							PopFollow();
							if (state.failed) return;
							}
							break;

					}
					}
					break;
				case 2:
					// PLSQLAll.g3:12858:4: maxlogfiles_key numeric
					{
					PushFollow(Follow._maxlogfiles_key_in_database_logging_clauses21444);
					maxlogfiles_key();
					PopFollow();
					if (state.failed) return;
					// The count after the keyword is parsed by numeric, and this rule enforces no
					// range on its value.
					PushFollow(Follow._numeric_in_database_logging_clauses21446);
					numeric();
					PopFollow();
					if (state.failed) return;
					}
					break;
				case 3:
					// PLSQLAll.g3:12859:4: maxlogmembers_key numeric
					{
					PushFollow(Follow._maxlogmembers_key_in_database_logging_clauses21450);
					maxlogmembers_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._numeric_in_database_logging_clauses21452);
					numeric();
					PopFollow();
					if (state.failed) return;
					}
					break;
				case 4:
					// PLSQLAll.g3:12860:4: maxloghistory_key numeric
					{
					// Cases 2 to 4 share one shape, a keyword followed by numeric, and differ only
					// in the keyword rule and the follow sets used.
					PushFollow(Follow._maxloghistory_key_in_database_logging_clauses21456);
					maxloghistory_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._numeric_in_database_logging_clauses21458);
					numeric();
					PopFollow();
					if (state.failed) return;
					}
					break;
				case 5:
					// PLSQLAll.g3:12861:4: ( archivelog_key | noarchivelog_key )
					{
					// PLSQLAll.g3:12861:4: ( archivelog_key | noarchivelog_key )
					int alt3 = 2;
					try
					{
					int LA3_0 = input.LA(1);
					// Re-reads the first token's text to choose archivelog (1) or noarchivelog
					// (2); the outer choice already required one of these two words.
					if (((LA3_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noarchivelog") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "archivelog"))))
					{
						int LA3_1 = input.LA(2);
						if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "archivelog"))
						{
							alt3 = 1;
						}
						else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noarchivelog"))
						{
							alt3 = 2;
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return;}
							NoViableAltException nvae = new NoViableAltException("", 1093, 1, input);
							throw nvae;
						}
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae = new NoViableAltException("", 1093, 0, input);
						throw nvae;
					}
					}
					finally{ }

					switch (alt3)
					{
						case 1:
							// PLSQLAll.g3:12861:5: archivelog_key
							{
							PushFollow(Follow._archivelog_key_in_database_logging_clauses21463);
							archivelog_key();
							PopFollow();
							if (state.failed) return;
							}
							break;
						case 2:
							// PLSQLAll.g3:12861:22: noarchivelog_key
							{
							PushFollow(Follow._noarchivelog_key_in_database_logging_clauses21467);
							noarchivelog_key();
							PopFollow();
							if (state.failed) return;
							}
							break;

					}
					}
					break;
				case 6:
					// PLSQLAll.g3:12862:5: force_key logging_key
					{
					// The sixth alternative needs two keywords in sequence, force and then
					// logging, although the choice above looked only at the first.
					PushFollow(Follow._force_key_in_database_logging_clauses21472);
					force_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._logging_key_in_database_logging_clauses21474);
					logging_key();
					PopFollow();
					if (state.failed) return;
					}
					break;

			}
		}
		catch (RecognitionException re)
		{
			// ReportError records the problem and Recover skips input to a resynchronisation
			// point, so the rule returns normally and parsing of the enclosing statement
			// continues.
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			// Runs on every exit, including the early returns after state.failed, so each
			// EnterRule is matched by exactly one LeaveRule.
			LeaveRule("database_logging_clauses", 503);

		}
		}

		// $ANTLR start "logfile_group_clause"
		// PLSQLAll.g3:12865:1: logfile_group_clause : ( group_key numeric )? file_specification ( COMMA ( group_key numeric )? file_specification )* ;
		[GrammarRule("logfile_group_clause")]
		private void logfile_group_clause()
		{
		EnterRule("logfile_group_clause", 504);
		try
			{
			// PLSQLAll.g3:12866:3: ( ( group_key numeric )? file_specification ( COMMA ( group_key numeric )? file_specification )* )
			// PLSQLAll.g3:12867:5: ( group_key numeric )? file_specification ( COMMA ( group_key numeric )? file_specification )*
			{
			// PLSQLAll.g3:12867:5: ( group_key numeric )?
			int alt4 = 2;
			try
			{
			int LA4_0 = input.LA(1);
			// A GROUP token opens an optional group number before the first file; without it the
			// list starts directly with a file specification.
			if (LA4_0 == SQL92_RESERVED_GROUP)
			{
				alt4 = 1;
			}
			}
			finally{ }

			switch (alt4)
			{
				case 1:
					// PLSQLAll.g3:12868:6: group_key numeric
					{
					PushFollow(Follow._group_key_in_logfile_group_clause21484);
					group_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._numeric_in_logfile_group_clause21486);
					numeric();
					PopFollow();
					if (state.failed) return;
					}
					break;

			}
			// The first file specification is not optional, so the list always holds at least one
			// item.
			PushFollow(Follow._file_specification_in_logfile_group_clause21490);
			file_specification();
			PopFollow();
			if (state.failed) return;
			// PLSQLAll.g3:12870:5: ( COMMA ( group_key numeric )? file_specification )*
			try
			{
			bool loop9 = true;
			// Each pass reads one more item, so a list of three items runs the loop body twice.
			while (loop9)
			{
				// alt9 is reset to 2 on every pass, so a choice from the previous item cannot
				// repeat the body.
				int alt9 = 2;
				try
				{
				int LA9_0 = input.LA(1);
				// Only a comma continues the list. Any other token, end of input included, ends
				// the loop without error and is left for the caller.
				if ((LA9_0 == COMMA))
				{
					alt9 = 1;
				}
				}
				finally{ }

				switch (alt9)
				{
				case 1:
					// PLSQLAll.g3:12871:6: COMMA ( group_key numeric )? file_specification
					{
					// Match consumes the comma; if it fails while backtracking, the rule returns
					// at once.
					Match(input,COMMA,Follow._COMMA_in_logfile_group_clause21493); if (state.failed) return;
					// PLSQLAll.g3:12871:12: ( group_key numeric )?
					int alt7 = 2;
					try
					{
					int LA7_0 = input.LA(1);
					// Each item after a comma may carry its own group number, regardless of
					// earlier items.
					if (LA7_0 == SQL92_RESERVED_GROUP)
					{
						alt7 = 1;
					}
					}
					finally{ }

					switch (alt7)
					{
						case 1:
							// PLSQLAll.g3:12872:7: group_key numeric
							{
							PushFollow(Follow._group_key_in_logfile_group_clause21496);
							group_key();
							PopFollow();
							if (state.failed) return;
							PushFollow(Follow._numeric_in_logfile_group_clause21498);
							numeric();
							PopFollow();
							if (state.failed) return;
							}
							break;

					}
					PushFollow(Follow._file_specification_in_logfile_group_clause21502);
					file_specification();
					PopFollow();
					if (state.failed) return;
					}
					break;

				default:
					// Clearing loop9 ends the while loop after this switch, because break here
					// leaves only the switch.
					loop9 = false;
					break;
				}
			}

			}
			finally{ }

			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("logfile_group_clause", 504);

		}
		}

		// $ANTLR start "file_specification"
		// PLSQLAll.g3:12877:1: file_specification : datafile_tempfile_redo_log_file_spec ;
		[GrammarRule("file_specification")]
		private void file_specification()
		{
		// The whole rule is one call to datafile_tempfile_redo_log_file_spec with its own follow
		// set, so the file syntax is defined entirely by that rule.
		EnterRule("file_specification", 505);
		try
			{
			// PLSQLAll.g3:12878:3: ( datafile_tempfile_redo_log_file_spec )
			// PLSQLAll.g3:12879:5: datafile_tempfile_redo_log_file_spec
			{
			PushFollow(Follow._datafile_tempfile_redo_log_file_spec_in_file_specification21513);
			datafile_tempfile_redo_log_file_spec();
			PopFollow();
			if (state.failed) return;
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("file_specification", 505);

		}
		}

		// $ANTLR start "datafile_tempfile_redo_log_file_spec"
		// PLSQLAll.g3:12881:1: datafile_tempfile_redo_log_file_spec : ( file_reference ( size_key size_clause )? ( blocksize_key size_clause )? ( reuse_key )? ( autoextend_clause )? | size_key size_clause ( blocksize_key size_clause )? ( reuse_key )? ( autoextend_clause )? | blocksize_key size_clause ( reuse_key )? ( autoextend_clause )? | reuse_key ( autoextend_clause )? | autoextend_clause );
		[GrammarRule("datafile_tempfile_redo_log_file_spec")]
		private void datafile_tempfile_redo_log_file_spec()
		{
		EnterRule("datafile_tempfile_redo_log_file_spec", 506);
		try
			{
			// PLSQLAll.g3:12885:3: ( file_reference ( size_key size_clause )? ( blocksize_key size_clause )? ( reuse_key )? ( autoextend_clause )? | size_key size_clause ( blocksize_key size_clause )? ( reuse_key )? ( autoextend_clause )? | blocksize_key size_clause ( reuse_key )? ( autoextend_clause )? | reuse_key ( autoextend_clause )? | autoextend_clause )
			int alt18 = 5;
			try
			{
			// Alternatives 1 to 5 begin with a file reference, size, blocksize, reuse and
			// autoextend. Non-identifier tokens pick alternative 1 or 2 directly, while
			// identifiers need a second token.
			switch (input.LA(1))
			{
			// Token types 59, 16, 18 and 51 select alternative 1, the file reference form, and
			// token type 190 selects alternative 2.
			case 59:
			case 16:
			case 18:
			case 51:
				{
				alt18 = 1;
				}
				break;
			case 190:
				{
				alt18 = 2;
				}
				break;
			case REGULAR_ID:
				{
				// An identifier here may be blocksize, reuse or autoextend, so the following token
				// decides.
				int LA18_3 = input.LA(2);
				// blocksize is chosen when the next token is of type 6 or 33 or is an
				// UNSIGNED_INTEGER; for example BLOCKSIZE 8192 gives alt18 = 3.
				if ((((LA18_3 == 6) || (LA18_3 == 33)) || LA18_3 == UNSIGNED_INTEGER) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "blocksize"))
				{
					alt18 = 3;
				}
				else if (LA18_3 == REGULAR_ID)
				{
					// With an identifier in second place, the first word's text chooses: reuse
					// takes alternative 4, autoextend takes 5, and any other word is an error.
					int LA18_8 = input.LA(3);
					if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reuse"))
					{
						alt18 = 4;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "autoextend"))
					{
						alt18 = 5;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae = new NoViableAltException("", 1108, 5, input);
						throw nvae;
					}
				}
				else if ((((((LA18_3 == COMMA) || (LA18_3 == SEMICOLON)) || (LA18_3 == SOLIDUS)) || (LA18_3 == -1)) || LA18_3 == SQL92_RESERVED_DEFAULT) || LA18_3 == SQL92_RESERVED_FOR)
				{
					// An identifier followed by a comma, a semicolon, a solidus, end of input
					// (-1), DEFAULT or FOR is taken as alternative 4, reuse with nothing after it.
					alt18 = 4;
				}
				else if ((LA18_3 == SQL92_RESERVED_ON && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "autoextend")))
				{
					// AUTOEXTEND ON reaches alternative 5 through this branch, because ON is the
					// reserved token SQL92_RESERVED_ON rather than an identifier.
					alt18 = 5;
				}
				else 
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae = new NoViableAltException("", 1108, 3, input);
					throw nvae;
				}
				}
				break;
			default:
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae = new NoViableAltException("", 1108, 0, input);
					throw nvae;
				}
			}
			}
			finally{ }

			switch (alt18)
			{
				case 1:
					// PLSQLAll.g3:12886:5: file_reference ( size_key size_clause )? ( blocksize_key size_clause )? ( reuse_key )? ( autoextend_clause )?
					{
					// Reads the file reference, then the optional parts in a fixed order: size,
					// blocksize, reuse, autoextend. Each is tried once, so a part out of that
					// order ends the rule; in REUSE SIZE, for example, SIZE is left for the
					// caller.
					PushFollow(Follow._file_reference_in_datafile_tempfile_redo_log_file_spec21522);
					file_reference();
					PopFollow();
					if (state.failed) return;
					// PLSQLAll.g3:12887:6: ( size_key size_clause )?
					int alt10 = 2;
					try
					{
					int LA10_0 = input.LA(1);
					// The size part is entered only on a SQL92_RESERVED_SIZE token.
					if ((LA10_0 == SQL92_RESERVED_SIZE))
					{
						alt10 = 1;
					}
					}
					finally{ }

					switch (alt10)
					{
						case 1:
							// PLSQLAll.g3:12888:7: size_key size_clause
							{
							PushFollow(Follow._size_key_in_datafile_tempfile_redo_log_file_spec21525);
							size_key();
							PopFollow();
							if (state.failed) return;
							PushFollow(Follow._size_clause_in_datafile_tempfile_redo_log_file_spec21527);
							size_clause();
							PopFollow();
							if (state.failed) return;
							}
							break;

					}
					// PLSQLAll.g3:12890:6: ( blocksize_key size_clause )?
					int alt11 = 2;
					try
					{
					int LA11_0 = input.LA(1);
					if ((LA11_0 == REGULAR_ID))
					{
						int LA11_1 = input.LA(2);
						// The outer test admits several keywords followed by a token of type 6 or
						// 33 or an UNSIGNED_INTEGER, but only blocksize sets alt11. A MAXLOGFILES
						// 5 after a file is therefore left to the caller.
						if ((((LA11_1 == 6) || (LA11_1 == 33)) || LA11_1 == UNSIGNED_INTEGER) && ((((((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "blocksize")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxloghistory")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxlogmembers")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxlogfiles")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxdatafiles")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxinstances")))
						{
							int LA11_2 = input.LA(3);
							if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "blocksize"))
							{
								alt11 = 1;
							}
						}
					}
					}
					finally{ }

					switch (alt11)
					{
						case 1:
							// PLSQLAll.g3:12891:6: blocksize_key size_clause
							{
							PushFollow(Follow._blocksize_key_in_datafile_tempfile_redo_log_file_spec21532);
							blocksize_key();
							PopFollow();
							if (state.failed) return;
							PushFollow(Follow._size_clause_in_datafile_tempfile_redo_log_file_spec21534);
							size_clause();
							PopFollow();
							if (state.failed) return;
							}
							break;

					}
					// PLSQLAll.g3:12893:5: ( reuse_key )?
					int alt12 = 2;
					try
					{
					int LA12_0 = input.LA(1);
					// reuse is a single identifier with no argument, so one token decides it.
					if (((LA12_0 == REGULAR_ID) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reuse")))
					{
						alt12 = 1;
					}
					}
					finally{ }

					switch (alt12)
					{
						case 1:
							// PLSQLAll.g3:0:0: reuse_key
							{
							PushFollow(Follow._reuse_key_in_datafile_tempfile_redo_log_file_spec21538);
							reuse_key();
							PopFollow();
							if (state.failed) return;
							}
							break;

					}
					// PLSQLAll.g3:12894:5: ( autoextend_clause )?
					int alt13 = 2;
					try
					{
					int LA13_0 = input.LA(1);
					if ((LA13_0 == REGULAR_ID))
					{
						int LA13_1 = input.LA(2);
						// autoextend is taken when its text matches and the next token is an
						// identifier or ON. FLASHBACK ON passes the outer test yet leaves alt13 at
						// 2, so that phrase stays for the caller.
						if (LA13_1 == REGULAR_ID)
						{
							int LA13_2 = input.LA(3);
							if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "autoextend"))
							{
								alt13 = 1;
							}
						}
						else if ((LA13_1 == SQL92_RESERVED_ON && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "autoextend"))))
						{
							int LA13_3 = input.LA(3);
							if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "autoextend"))
							{
								alt13 = 1;
							}
						}
					}
					}
					finally{ }

					switch (alt13)
					{
						case 1:
							// PLSQLAll.g3:0:0: autoextend_clause
							{
							PushFollow(Follow._autoextend_clause_in_datafile_tempfile_redo_log_file_spec21541);
							autoextend_clause();
							PopFollow();
							if (state.failed) return;
							}
							break;

					}
					}
					break;
				case 2:
					// PLSQLAll.g3:12896:5: size_key size_clause ( blocksize_key size_clause )? ( reuse_key )? ( autoextend_clause )?
					{
					// This alternative has no file reference. It starts at the size part and then
					// offers the optional blocksize, reuse and autoextend parts in the same order
					// as case 1.
					PushFollow(Follow._size_key_in_datafile_tempfile_redo_log_file_spec21546);
					size_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._size_clause_in_datafile_tempfile_redo_log_file_spec21548);
					size_clause();
					PopFollow();
					if (state.failed) return;
					// PLSQLAll.g3:12897:6: ( blocksize_key size_clause )?
					int alt14 = 2;
					try
					{
					int LA14_0 = input.LA(1);
					if ((LA14_0 == REGULAR_ID))
					{
						int LA14_1 = input.LA(2);
						// The same test as in case 1: only a blocksize word followed by a
						// number-like token starts this part.
						if ((((LA14_1 == 6) || (LA14_1 == 33)) || LA14_1 == UNSIGNED_INTEGER) && ((((((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "blocksize")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxloghistory")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxlogmembers")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxlogfiles")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxdatafiles")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxinstances")))
						{
							int LA14_2 = input.LA(3);
							if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "blocksize"))
							{
								alt14 = 1;
							}
						}
					}
					}
					finally{ }

					switch (alt14)
					{
						case 1:
							// PLSQLAll.g3:12898:6: blocksize_key size_clause
							{
							PushFollow(Follow._blocksize_key_in_datafile_tempfile_redo_log_file_spec21551);
							blocksize_key();
							PopFollow();
							if (state.failed) return;
							PushFollow(Follow._size_clause_in_datafile_tempfile_redo_log_file_spec21553);
							size_clause();
							PopFollow();
							if (state.failed) return;
							}
							break;

					}
					// PLSQLAll.g3:12900:5: ( reuse_key )?
					int alt15 = 2;
					try
					{
					int LA15_0 = input.LA(1);
					if (((LA15_0 == REGULAR_ID) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reuse")))
					{
						alt15 = 1;
					}
					}
					finally{ }

					switch (alt15)
					{
						case 1:
							// PLSQLAll.g3:0:0: reuse_key
							{
							PushFollow(Follow._reuse_key_in_datafile_tempfile_redo_log_file_spec21557);
							reuse_key();
							PopFollow();
							if (state.failed) return;
							}
							break;

					}
					// PLSQLAll.g3:12901:5: ( autoextend_clause )?
					int alt16 = 2;
					try
					{
					int LA16_0 = input.LA(1);
					if ((LA16_0 == REGULAR_ID))
					{
						int LA16_1 = input.LA(2);
						if (LA16_1 == REGULAR_ID)
						{
							int LA16_2 = input.LA(3);
							if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "autoextend"))
							{
								alt16 = 1;
							}
						}
						else if ((LA16_1 == SQL92_RESERVED_ON && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "autoextend"))))
						{
							int LA16_3 = input.LA(3);
							if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "autoextend"))
							{
								alt16 = 1;
							}
						}
					}
					}
					finally{ }

					switch (alt16)
					{
						case 1:
							// PLSQLAll.g3:0:0: autoextend_clause
							{
							PushFollow(Follow._autoextend_clause_in_datafile_tempfile_redo_log_file_spec21560);
							autoextend_clause();
							PopFollow();
							if (state.failed) return;
							}
							break;

					}
					}
					break;
				case 3:
					// PLSQLAll.g3:12903:4: blocksize_key size_clause ( reuse_key )? ( autoextend_clause )?
					{
					// Starting at blocksize means size can no longer appear; reuse and autoextend
					// remain optional and keep their order.
					PushFollow(Follow._blocksize_key_in_datafile_tempfile_redo_log_file_spec21565);
					blocksize_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._size_clause_in_datafile_tempfile_redo_log_file_spec21567);
					size_clause();
					PopFollow();
					if (state.failed) return;
					// PLSQLAll.g3:12904:5: ( reuse_key )?
					int alt17 = 2;
					try
					{
					int LA17_0 = input.LA(1);
					if (((LA17_0 == REGULAR_ID) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reuse")))
					{
						alt17 = 1;
					}
					}
					finally{ }

					switch (alt17)
					{
						case 1:
							// PLSQLAll.g3:0:0: reuse_key
							{
							PushFollow(Follow._reuse_key_in_datafile_tempfile_redo_log_file_spec21569);
							reuse_key();
							PopFollow();
							if (state.failed) return;
							}
							break;

					}
					// PLSQLAll.g3:12905:5: ( autoextend_clause )?
					int alt19 = 2;
					try
					{
					int LA19_0 = input.LA(1);
					if ((LA19_0 == REGULAR_ID))
					{
						int LA19_1 = input.LA(2);
						if (LA19_1 == REGULAR_ID)
						{
							int LA19_2 = input.LA(3);
							if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "autoextend"))
							{
								alt19 = 1;
							}
						}
						else if ((LA19_1 == SQL92_RESERVED_ON && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "autoextend"))))
						{
							int LA19_3 = input.LA(3);
							if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "autoextend"))
							{
								alt19 = 1;
							}
						}
					}
					}
					finally{ }

					switch (alt19)
					{
						case 1:
							// PLSQLAll.g3:0:0: autoextend_clause
							{
							PushFollow(Follow._autoextend_clause_in_datafile_tempfile_redo_log_file_spec21572);
							autoextend_clause();
							PopFollow();
							if (state.failed) return;
							}
							break;

					}
					}
					break;
				case 4:
					// PLSQLAll.g3:12907:5: reuse_key ( autoextend_clause )?
					{
					// Starting at reuse leaves only autoextend to follow, as in REUSE AUTOEXTEND
					// ON.
					PushFollow(Follow._reuse_key_in_datafile_tempfile_redo_log_file_spec21577);
					reuse_key();
					PopFollow();
					if (state.failed) return;
					// PLSQLAll.g3:12908:5: ( autoextend_clause )?
					int alt20 = 2;
					try
					{
					int LA20_0 = input.LA(1);
					if ((LA20_0 == REGULAR_ID))
					{
						int LA20_1 = input.LA(2);
						// The same two-token test for autoextend as in the earlier cases:
						// identifier text autoextend, then an identifier or ON.
						if (LA20_1 == REGULAR_ID)
						{
							int LA20_2 = input.LA(3);
							if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "autoextend"))
							{
								alt20 = 1;
							}
						}
						else if ((LA20_1 == SQL92_RESERVED_ON && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "autoextend"))))
						{
							int LA20_3 = input.LA(3);
							if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "autoextend"))
							{
								alt20 = 1;
							}
						}
					}
					}
					finally{ }

					switch (alt20)
					{
						case 1:
							// PLSQLAll.g3:0:0: autoextend_clause
							{
							PushFollow(Follow._autoextend_clause_in_datafile_tempfile_redo_log_file_spec21579);
							autoextend_clause();
							PopFollow();
							if (state.failed) return;
							}
							break;

					}
					}
					break;
				case 5:
					// PLSQLAll.g3:12910:5: autoextend_clause
					{
					// autoextend on its own; this alternative was chosen only when the word
					// autoextend was followed by an identifier or ON.
					PushFollow(Follow._autoextend_clause_in_datafile_tempfile_redo_log_file_spec21584);
					autoextend_clause();
					PopFollow();
					if (state.failed) return;
					}
					break;

			}
		}
		catch (RecognitionException re)
		{
			// Errors from any branch, the optional parts included, land here. After recovery the
			// rule returns with nothing built, since it produces no value.
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("datafile_tempfile_redo_log_file_spec", 506);

		}
		}
	}
}
