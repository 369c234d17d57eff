/*
 * Recognizes, by recursive descent over an ANTLR token stream, the comma-separated lists and
 * single clauses that name redo log groups, log file descriptors, reusable file names and data or
 * temporary file operations. Each rule picks an alternative by peeking one or two tokens ahead,
 * and for identifier keywords also by the token's text, then calls the sub-rules in grammar order.
 * The methods share the parser's input stream and its state object. A failed step under
 * backtracking only sets state.failed and returns, while outside backtracking a
 * RecognitionException is reported and recovered from inside the rule itself. Every rule brackets
 * its work with EnterRule and LeaveRule using a fixed rule number, and every sub-rule call with
 * PushFollow and PopFollow.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using System.Collections.Generic;

			      namespace  Talmerex.VisualExpert.ParserV2.Grammars  {
	using System.Collections.Generic;

	public partial class PLSQLALLV1Parser : BaseParser
	{
		// $ANTLR start "logfile_descriptor_list"
		// PLSQLALLV1Parser.g:1318:5: logfile_descriptor_list : logfile_descriptor ( COMMA logfile_descriptor )* ;
		[GrammarRule("logfile_descriptor_list")]
		private void logfile_descriptor_list()
		{
			// Rule number 40 must match the one passed to LeaveRule in the finally block, so the
			// enter and leave calls stay paired.
			EnterRule("logfile_descriptor_list", 40);
			try
			{
				// PLSQLALLV1Parser.g:1318:32: ( logfile_descriptor ( COMMA logfile_descriptor )* )
				// PLSQLALLV1Parser.g:1319:9: logfile_descriptor ( COMMA logfile_descriptor )*
				{
				// The pushed follow set tells error recovery which tokens may come after the first
				// descriptor; PopFollow must run after every call so the follow stack returns to
				// the depth it had before.
				PushFollow( Follow._logfile_descriptor_in_logfile_descriptor_list2045 );
				logfile_descriptor();
				PopFollow();
				// Under backtracking a failed sub-rule sets state.failed instead of throwing, so
				// each step returns at once and the caller sees the flag.
				if (state.failed) 
					return;
				// PLSQLALLV1Parser.g:1319:28: ( COMMA logfile_descriptor )*
				try
				{
					// One descriptor is read per iteration: a comma at LA(1) starts another item
					// and any other token ends the list. For 'a.log', GROUP 2 ; the loop runs once
					// for the comma, then breaks on the semicolon.
					while (true)
					{
						// 2 is the exit choice; it stays unless the lookahead is a comma.
						int alt250 = 2;
						try
						{
							try
							{
								int LA250_1 = input.LA(1);
								if ( (LA250_1 == COMMA) )
								{
									alt250 = 1;
								}
							}
							finally
							{
							}

							int p250 = alt250;

							int alt250_1 = p250;

							if ( alt250_1 == 1 )
							{
							// PLSQLALLV1Parser.g:1319:29: COMMA logfile_descriptor
							{
							// The decision only looked for a comma, so a trailing comma with no
							// descriptor after it makes the following logfile_descriptor call
							// fail.
							Match(input,COMMA,Follow._COMMA_in_logfile_descriptor_list2048); if (state.failed) 
								return;
							PushFollow( Follow._logfile_descriptor_in_logfile_descriptor_list2050 );
							logfile_descriptor();
							PopFollow();
							if (state.failed) 
								return;

							}
							}
							else
							{
								break;
							}
						}
						finally
						{
						}
					}

				}
				finally
				{
				}

				}

			}
			catch (RecognitionException re)
			{
				// Outside backtracking a mismatch lands here: the error is reported and Recover
				// consumes tokens until one the enclosing rules can resume at, after which the
				// method returns normally and the caller carries on.
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				// Runs on every exit path, including the early returns after state.failed and the
				// path through the catch block.
				LeaveRule("logfile_descriptor_list", 40);
			}

			return ;
		}
		// $ANTLR end "logfile_descriptor_list"


		// $ANTLR start "reuse_filename_list"
		// PLSQLALLV1Parser.g:1333:4: reuse_filename_list : quoted_string ( reuse_key )? ( COMMA quoted_string ( reuse_key )? )* ;
		[GrammarRule("reuse_filename_list")]
		private void reuse_filename_list()
		{
			// Reads a first file name with an optional reuse marker, then repeats comma, file name
			// and optional marker. The loop follows the same pattern as logfile_descriptor_list,
			// with an optional keyword after each element.
			EnterRule("reuse_filename_list", 41);
			try
			{
				// PLSQLALLV1Parser.g:1333:24: ( quoted_string ( reuse_key )? ( COMMA quoted_string ( reuse_key )? )* )
				// PLSQLALLV1Parser.g:1334:8: quoted_string ( reuse_key )? ( COMMA quoted_string ( reuse_key )? )*
				{
				PushFollow( Follow._quoted_string_in_reuse_filename_list2062 );
				quoted_string();
				PopFollow();
				if (state.failed) 
					return;
				// PLSQLALLV1Parser.g:1334:22: ( reuse_key )?
				int alt251 = 2;
				// The optional reuse_key is taken whenever the next token is any REGULAR_ID. The
				// token text is not checked here, so whichever identifier follows the name is
				// handed to reuse_key to match.
				try
				{
					try
					{
						int LA251_1 = input.LA(1);
						if ( (LA251_1 == REGULAR_ID) )
						{
							alt251 = 1;
						}
					}
					finally
					{
					}

					int p251 = alt251;

					int alt251_1 = p251;

					if ( alt251_1 == 1 )
					{
					// PLSQLALLV1Parser.g:0:0: reuse_key
					{
					PushFollow( Follow._reuse_key_in_reuse_filename_list2064 );
					reuse_key();
					PopFollow();
					if (state.failed) 
						return;

					}
					}
				}
				finally
				{
				}

				// PLSQLALLV1Parser.g:1334:35: ( COMMA quoted_string ( reuse_key )? )*
				try
				{
					// Example: 'a.dbf' REUSE, 'b.dbf' ; parses the first name and marker before
					// the loop. It then makes one iteration for the comma, the second name and its
					// marker, and exits on the semicolon.
					while (true)
					{
						int alt253 = 2;
						try
						{
							try
							{
								int LA253_1 = input.LA(1);
								if ( (LA253_1 == COMMA) )
								{
									alt253 = 1;
								}
							}
							finally
							{
							}

							int p253 = alt253;

							int alt253_1 = p253;

							if ( alt253_1 == 1 )
							{
							// PLSQLALLV1Parser.g:1334:36: COMMA quoted_string ( reuse_key )?
							{
							Match(input,COMMA,Follow._COMMA_in_reuse_filename_list2069); if (state.failed) 
								return;
							PushFollow( Follow._quoted_string_in_reuse_filename_list2071 );
							quoted_string();
							PopFollow();
							if (state.failed) 
								return;
							// PLSQLALLV1Parser.g:1334:56: ( reuse_key )?
							int alt252 = 2;
							// The same identifier-only test as for the first file name, repeated
							// for each later name.
							try
							{
								try
								{
									int LA252_1 = input.LA(1);
									if ( (LA252_1 == REGULAR_ID) )
									{
										alt252 = 1;
									}
								}
								finally
								{
								}

								int p252 = alt252;

								int alt252_1 = p252;

								if ( alt252_1 == 1 )
								{
								// PLSQLALLV1Parser.g:0:0: reuse_key
								{
								PushFollow( Follow._reuse_key_in_reuse_filename_list2073 );
								reuse_key();
								PopFollow();
								if (state.failed) 
									return;

								}
								}
							}
							finally
							{
							}

							}
							}
							else
							{
								break;
							}
						}
						finally
						{
						}
					}

				}
				finally
				{
				}

				}

			}
			catch (RecognitionException re)
			{
				// Recovery leaves the list partly consumed, and the method still returns to its
				// caller without signalling failure.
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("reuse_filename_list", 41);
			}

			return ;
		}
		// $ANTLR end "reuse_filename_list"


		// $ANTLR start "redo_logfile_spec_list"
		// PLSQLALLV1Parser.g:1345:5: redo_logfile_spec_list : redo_log_file_group_spec_option ( COMMA redo_log_file_group_spec_option )* ;
		[GrammarRule("redo_logfile_spec_list")]
		private void redo_logfile_spec_list()
		{
			EnterRule("redo_logfile_spec_list", 42);
			try
			{
				// PLSQLALLV1Parser.g:1345:25: ( redo_log_file_group_spec_option ( COMMA redo_log_file_group_spec_option )* )
				// PLSQLALLV1Parser.g:1346:9: redo_log_file_group_spec_option ( COMMA redo_log_file_group_spec_option )*
				{
				// Each element may be a GROUP n option or a bare file specification. At least one
				// is required, since this first call is not guarded by any lookahead test.
				PushFollow( Follow._redo_log_file_group_spec_option_in_redo_logfile_spec_list2086 );
				redo_log_file_group_spec_option();
				PopFollow();
				if (state.failed) 
					return;
				// PLSQLALLV1Parser.g:1346:41: ( COMMA redo_log_file_group_spec_option )*
				try
				{
					// The same comma-driven loop as in logfile_descriptor_list: GROUP 1 'a.log',
					// GROUP 2 'b.log' ; makes one iteration and stops at the semicolon.
					while (true)
					{
						int alt254 = 2;
						try
						{
							try
							{
								int LA254_1 = input.LA(1);
								if ( (LA254_1 == COMMA) )
								{
									alt254 = 1;
								}
							}
							finally
							{
							}

							int p254 = alt254;

							int alt254_1 = p254;

							if ( alt254_1 == 1 )
							{
							// PLSQLALLV1Parser.g:1346:42: COMMA redo_log_file_group_spec_option
							{
							Match(input,COMMA,Follow._COMMA_in_redo_logfile_spec_list2089); if (state.failed) 
								return;
							PushFollow( Follow._redo_log_file_group_spec_option_in_redo_logfile_spec_list2091 );
							redo_log_file_group_spec_option();
							PopFollow();
							if (state.failed) 
								return;

							}
							}
							else
							{
								break;
							}
						}
						finally
						{
						}
					}

				}
				finally
				{
				}

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("redo_logfile_spec_list", 42);
			}

			return ;
		}
		// $ANTLR end "redo_logfile_spec_list"


		// $ANTLR start "redo_log_file_group_spec_option"
		// redo_log_file_group_spec_option : ( group_key numeric ( redo_log_file_spec_non_blank )? | redo_log_file_spec_non_blank );
		[GrammarRule("redo_log_file_group_spec_option")]
		private void redo_log_file_group_spec_option()
		{
			EnterRule("redo_log_file_group_spec_option", 43);
			try
			{
				// ( group_key numeric ( redo_log_file_spec_non_blank )? | redo_log_file_spec_non_blank )
				int alt255 = 2;
				// One token of lookahead picks the alternative. GROUP selects the numbered form; a
				// token from 16, 18, 51, 59, 117 or SIZE selects a bare specification. Anything
				// else raises NoViableAltException, or under backtracking only sets state.failed.
				try
				{
					try
					{
						int LA255_1 = input.LA(1);
						if ( (LA255_1 == SQL92_RESERVED_GROUP) )
						{
							alt255 = 1;
						}
						else if ( (LA255_1 == 16 || LA255_1 == 18 || LA255_1 == 51 || LA255_1 == 59 || LA255_1 == 117 || LA255_1 == SQL92_RESERVED_SIZE) )
						{
							alt255 = 2;
						}
						else 
						{
							// During backtracking the parser is only testing whether this rule
							// could match, so it flags failure and returns instead of building and
							// throwing an exception.
							if ( state.backtracking > 0 ) {state.failed = true; return ;}
							NoViableAltException nvae = new NoViableAltException("", PLSQL_RESERVED_LOCK, 0, input);
							throw nvae;
						}
					}
					finally
					{
					}

					int p255 = alt255;

					switch (p255)
					{
						case 1:
						// group_key numeric ( redo_log_file_spec_non_blank )?
						{
						// Example: GROUP 3 reads the keyword, then the number through numeric. It
						// then parses the optional file specification only if the next token is in
						// the start set; any other token ends the option after the number and is
						// left to the caller's list loop.
						PushFollow( Follow._group_key_in_redo_log_file_group_spec_option2104 );
						group_key();
						PopFollow();
						if (state.failed) 
							return;
						PushFollow( Follow._numeric_in_redo_log_file_group_spec_option2106 );
						numeric();
						PopFollow();
						if (state.failed) 
							return;
						// ( redo_log_file_spec_non_blank )?
						int alt255b = 2;
						// The optional specification is tested against the same start set as the
						// decision above, so the two sets must be changed together.
						try
						{
							try
							{
								int LA255b_1 = input.LA(1);
								if ( (LA255b_1 == 16 || LA255b_1 == 18 || LA255b_1 == 51 || LA255b_1 == 59 || LA255b_1 == 117 || LA255b_1 == SQL92_RESERVED_SIZE) )
								{
									alt255b = 1;
								}
							}
							finally
							{
							}

							if ( alt255b == 1 )
							{
							PushFollow( Follow._redo_log_file_spec_non_blank_in_redo_log_file_group_spec_option2108 );
							redo_log_file_spec_non_blank();
							PopFollow();
							if (state.failed) 
								return;
							}
						}
						finally
						{
						}

						}
							break;
						case 2:
						// redo_log_file_spec_non_blank
						{
						// A bare specification has no group number; redo_log_file_spec_non_blank
						// does all of its parsing.
						PushFollow( Follow._redo_log_file_spec_non_blank_in_redo_log_file_group_spec_option2114 );
						redo_log_file_spec_non_blank();
						PopFollow();
						if (state.failed) 
							return;

						}
							break;

					}
				}
				finally
				{
				}

			}
			catch (RecognitionException re)
			{
				// Recovery here abandons the option partway, and the caller's list loop continues
				// from whatever token Recover stops at.
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("redo_log_file_group_spec_option", 43);
			}

			return ;
		}
		// $ANTLR end "redo_log_file_group_spec_option"


		// $ANTLR start "redo_log_file_spec_non_blank"
		// PLSQLALLV1Parser.g:1450:4: redo_log_file_spec_non_blank : ( ( quoted_string | LEFT_PAREN quoted_string_list RIGHT_PAREN ) ( size_key size_clause )? ( {...}? blocksize_key size_clause )? ( reuse_key )? | size_key size_clause ( {...}? blocksize_key size_clause )? ( reuse_key )? | {...}? blocksize_key size_clause ( reuse_key )? | reuse_key );
		[GrammarRule("redo_log_file_spec_non_blank")]
		private void redo_log_file_spec_non_blank()
		{
			EnterRule("redo_log_file_spec_non_blank", 44);
			try
			{
				int alt260 = 4;
				try
				{
					// The decision reads the first token and, for an identifier, the second. A
					// token from 16, 18, 51 or 59 starts the file-name form, SIZE starts the
					// size-first form, and an identifier is split by what follows it.
					int LA260_1 = input.LA(1);
					switch (LA260_1)
					{
						case 16:
						case 18:
						case 51:
						case 59:
							{
							alt260 = 1;
							}
							break;
						case SQL92_RESERVED_SIZE:
							{
							alt260 = 2;
							}
							break;
						case REGULAR_ID:
							{
							int LA260_3 = input.LA(2);
							// An identifier whose text is blocksize, case-insensitively, followed
							// by token 6, 33 or an unsigned integer, is taken as a block size
							// clause. Example: BLOCKSIZE 512 gives LA(2) = UNSIGNED_INTEGER and a
							// matching text, so alternative 3.
							if ( (LA260_3 == 6 || LA260_3 == 33 || LA260_3 == UNSIGNED_INTEGER) && (input.LT(1).getText().equalsIgnoreCase("blocksize")) )
							{
								alt260 = 3;
							}
							else if ( (LA260_3 == -1 || LA260_3 == COMMA || LA260_3 == SEMICOLON || LA260_3 == SOLIDUS) )
							{
								// An identifier followed by end of input (-1), a comma, a
								// semicolon or a solidus is read as a lone reuse keyword, so REUSE
								// ; selects alternative 4. An identifier followed by anything
								// else, such as blocksize followed by another identifier, has no
								// viable alternative.
								alt260 = 4;
							}
							else
							{
								if ( state.backtracking > 0 ) {state.failed = true; return ;}
								NoViableAltException nvae = new NoViableAltException("", PLSQL_RESERVED_START, 3, input);
								throw nvae;
							}
							}
							break;
						default:
							{
							if ( state.backtracking > 0 ) {state.failed = true; return ;}
							NoViableAltException nvae = new NoViableAltException("", PLSQL_RESERVED_START, 0, input);
							throw nvae;
							}
					}
				}
				finally
				{
				}
				switch (alt260)
				{
					case 1:
						// ( quoted_string | LEFT_PAREN quoted_string_list RIGHT_PAREN ) ( size_key size_clause )? ( {...}? blocksize_key size_clause )? ( reuse_key )?
						{
						// ( quoted_string | LEFT_PAREN quoted_string_list RIGHT_PAREN )
						int alt256 = 2;
						try
						{
							try
							{
								// Inside the file-name form, 16, 18 or a national character
								// literal means a single quoted file name, and a left parenthesis
								// means a parenthesized list of names.
								int LA256_1 = input.LA(1);
								if ( (LA256_1 == 16 || LA256_1 == 18 || LA256_1 == NATIONAL_CHAR_STRING_LIT) )
								{
									alt256 = 1;
								}
								else if ( (LA256_1 == LEFT_PAREN) )
								{
									alt256 = 2;
								}
								else 
								{
									if ( state.backtracking > 0 ) {state.failed = true; return ;}
									NoViableAltException nvae = new NoViableAltException("", PLSQL_RESERVED_MINUS, 0, input);
									throw nvae;
								}
							}
							finally
							{
							}

							int p256 = alt256;

							int alt256_1 = p256;

							switch (alt256_1)
							{
								case 1:
								// quoted_string
								{
								PushFollow( Follow._quoted_string_in_redo_log_file_spec_non_blank2127 );
								quoted_string();
								PopFollow();
								if (state.failed) 
									return;

								}
									break;
								case 2:
								// PLSQLALLV1Parser.g:1451:10: LEFT_PAREN quoted_string_list RIGHT_PAREN
								{
								// Example: ('a.log', 'b.log') matches the opening parenthesis, the
								// list and the closing parenthesis in turn; a missing closing
								// parenthesis makes Match fail.
								Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_redo_log_file_spec_non_blank2131); if (state.failed) 
									return;
								PushFollow( Follow._quoted_string_list_in_redo_log_file_spec_non_blank2133 );
								quoted_string_list();
								PopFollow();
								if (state.failed) 
									return;
								Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_redo_log_file_spec_non_blank2135); if (state.failed) 
									return;

								}
									break;

							}
						}
						finally
						{
						}

						// PLSQLALLV1Parser.g:1453:8: ( size_key size_clause )?
						int alt257 = 2;
						try
						{
							try
							{
								// SIZE is tested before BLOCKSIZE and reuse, so the parts must
								// appear in the order size, then block size, then reuse.
								int LA257_1 = input.LA(1);
								if ( (LA257_1 == SQL92_RESERVED_SIZE) )
								{
									alt257 = 1;
								}
							}
							finally
							{
							}

							int p257 = alt257;

							int alt257_1 = p257;

							if ( alt257_1 == 1 )
							{
							// PLSQLALLV1Parser.g:1453:10: size_key size_clause
							{
							PushFollow( Follow._size_key_in_redo_log_file_spec_non_blank2139 );
							size_key();
							PopFollow();
							if (state.failed) 
								return;
							PushFollow( Follow._size_clause_in_redo_log_file_spec_non_blank2141 );
							size_clause();
							PopFollow();
							if (state.failed) 
								return;

							}
							}
						}
						finally
						{
						}

						// PLSQLALLV1Parser.g:1456:9: ( {...}? blocksize_key size_clause )?
						int alt258 = 2;
						try
						{
							try
							{
								// The optional block size needs three things: an identifier at
								// LA(1), token 6, 33 or an unsigned integer at LA(2), and the
								// identifier's text equal to blocksize. Otherwise the identifier
								// is left for the reuse test below.
								int LA258_1 = input.LA(1);
								if ( (LA258_1 == REGULAR_ID) )
								{
									int LA258_2 = input.LA(2);
									switch (LA258_2)
									{
										case 6:
										case 33:
										case UNSIGNED_INTEGER:
											{
											if ( (input.LT(1).getText().equalsIgnoreCase("blocksize")) )
											{
												alt258 = 1;
											}
											}
											break;
									}
								}
							}
							finally
							{
							}

							int p258 = alt258;

							int alt258_1 = p258;

							if ( alt258_1 == 1 )
							{
							// PLSQLALLV1Parser.g:1456:11: {...}? blocksize_key size_clause
							{
							PushFollow( Follow._blocksize_key_in_redo_log_file_spec_non_blank2146 );
							blocksize_key();
							PopFollow();
							if (state.failed) 
								return;
							PushFollow( Follow._size_clause_in_redo_log_file_spec_non_blank2148 );
							size_clause();
							PopFollow();
							if (state.failed) 
								return;

							}
							}
						}
						finally
						{
						}

						// PLSQLALLV1Parser.g:1460:9: ( reuse_key )?
						int alt259 = 2;
						try
						{
							try
							{
								int LA259_1 = input.LA(1);
								// Any identifier still at LA(1) is handed to reuse_key without its
								// text being checked.
								if ( (LA259_1 == REGULAR_ID) )
								{
									alt259 = 1;
								}
							}
							finally
							{
							}

							int p259 = alt259;

							int alt259_1 = p259;

							if ( alt259_1 == 1 )
							{
							// PLSQLALLV1Parser.g:0:0: reuse_key
							{
							PushFollow( Follow._reuse_key_in_redo_log_file_spec_non_blank2152 );
							reuse_key();
							PopFollow();
							if (state.failed) 
								return;

							}
							}
						}
						finally
						{
						}

						}
						break;
					case 2:
						// PLSQLALLV1Parser.g:1482:7: size_key size_clause ( {...}? blocksize_key size_clause )? ( reuse_key )?
						{
						// In the size-first form, SIZE and its value are required. The same
						// optional block size and reuse parts as in alternative 1 follow, tested
						// in the same order.
						PushFollow( Follow._size_key_in_redo_log_file_spec_non_blank2158 );
						size_key();
						PopFollow();
						if (state.failed) 
							return;
						PushFollow( Follow._size_clause_in_redo_log_file_spec_non_blank2160 );
						size_clause();
						PopFollow();
						if (state.failed) 
							return;
						// PLSQLALLV1Parser.g:1483:11: ( {...}? blocksize_key size_clause )?
						int alt261 = 2;
						try
						{
							try
							{
								int LA261_1 = input.LA(1);
								if ( (LA261_1 == REGULAR_ID) )
								{
									int LA261_2 = input.LA(2);
									switch (LA261_2)
									{
										case 6:
										case 33:
										case UNSIGNED_INTEGER:
											{
											if ( (input.LT(1).getText().equalsIgnoreCase("blocksize")) )
											{
												alt261 = 1;
											}
											}
											break;
									}
								}
							}
							finally
							{
							}

							int p261 = alt261;

							int alt261_1 = p261;

							if ( alt261_1 == 1 )
							{
							// PLSQLALLV1Parser.g:1483:13: {...}? blocksize_key size_clause
							{
							PushFollow( Follow._blocksize_key_in_redo_log_file_spec_non_blank2164 );
							blocksize_key();
							PopFollow();
							if (state.failed) 
								return;
							PushFollow( Follow._size_clause_in_redo_log_file_spec_non_blank2166 );
							size_clause();
							PopFollow();
							if (state.failed) 
								return;

							}
							}
						}
						finally
						{
						}

						// PLSQLALLV1Parser.g:1488:7: ( reuse_key )?
						int alt262 = 2;
						try
						{
							try
							{
								int LA262_1 = input.LA(1);
								if ( (LA262_1 == REGULAR_ID) )
								{
									alt262 = 1;
								}
							}
							finally
							{
							}

							int p262 = alt262;

							int alt262_1 = p262;

							if ( alt262_1 == 1 )
							{
							// PLSQLALLV1Parser.g:0:0: reuse_key
							{
							PushFollow( Follow._reuse_key_in_redo_log_file_spec_non_blank2170 );
							reuse_key();
							PopFollow();
							if (state.failed) 
								return;

							}
							}
						}
						finally
						{
						}

						}
						break;
					case 3:
						// PLSQLALLV1Parser.g:1500:7: {...}? blocksize_key size_clause ( reuse_key )?
						{
						// Reached only after the decision has already checked the blocksize text
						// and the size token after it, so the block size is required here and only
						// reuse may follow.
						PushFollow( Follow._blocksize_key_in_redo_log_file_spec_non_blank2176 );
						blocksize_key();
						PopFollow();
						if (state.failed) 
							return;
						PushFollow( Follow._size_clause_in_redo_log_file_spec_non_blank2178 );
						size_clause();
						PopFollow();
						if (state.failed) 
							return;
						// PLSQLALLV1Parser.g:1501:13: ( reuse_key )?
						int alt263 = 2;
						try
						{
							try
							{
								int LA263_1 = input.LA(1);
								if ( (LA263_1 == REGULAR_ID) )
								{
									alt263 = 1;
								}
							}
							finally
							{
							}

							int p263 = alt263;

							int alt263_1 = p263;

							if ( alt263_1 == 1 )
							{
							// PLSQLALLV1Parser.g:0:0: reuse_key
							{
							PushFollow( Follow._reuse_key_in_redo_log_file_spec_non_blank2181 );
							reuse_key();
							PopFollow();
							if (state.failed) 
								return;

							}
							}
						}
						finally
						{
						}

						}
						break;
					case 4:
						// reuse_key
						{
						// The decision guaranteed an end, comma, semicolon or solidus after this
						// identifier, so the specification ends with the reuse keyword.
						PushFollow( Follow._reuse_key_in_redo_log_file_spec_non_blank2186 );
						reuse_key();
						PopFollow();
						if (state.failed) 
							return;

						}
						break;

				}
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("redo_log_file_spec_non_blank", 44);
			}

			return ;
		}
		// $ANTLR end "redo_log_file_spec_non_blank"


		// $ANTLR start "logfile_descriptor"
		// PLSQLALLV1Parser.g:1518:1: logfile_descriptor : ( group_key numeric | LEFT_PAREN quoted_string_list RIGHT_PAREN | quoted_string );
		[GrammarRule("logfile_descriptor")]
		private void logfile_descriptor()
		{
			EnterRule("logfile_descriptor", 45);
			try
			{
				// PLSQLALLV1Parser.g:1518:19: ( group_key numeric | LEFT_PAREN quoted_string_list RIGHT_PAREN | quoted_string )
				int alt264 = 3;
				try
				{
					// One token picks the form. GROUP gives a numbered group, a left parenthesis
					// gives a list of file names, and token 16, 18 or 59 gives a single quoted
					// name. Any other token is a NoViableAltException, or only sets state.failed
					// under backtracking.
					switch (input.LA(1))
					{
						case SQL92_RESERVED_GROUP:
							{
							alt264 = 1;
							}
							break;
						case LEFT_PAREN:
							{
							alt264 = 2;
							}
							break;
						case 16:
						case 18:
						case 59:
							{
							alt264 = 3;
							}
							break;
						default:
							{
							if ( state.backtracking > 0 ) {state.failed = true; return ;}
							NoViableAltException nvae = new NoViableAltException("", PLSQL_RESERVED_TABAUTH, 0, input);
							throw nvae;
							}
					}
				}
				finally
				{
				}
				switch (alt264)
				{
					case 1:
						// PLSQLALLV1Parser.g:1519:7: group_key numeric
						{
						// Example: GROUP 2 reads the keyword and then the group number through
						// numeric.
						PushFollow( Follow._group_key_in_logfile_descriptor2195 );
						group_key();
						PopFollow();
						if (state.failed) 
							return;
						PushFollow( Follow._numeric_in_logfile_descriptor2197 );
						numeric();
						PopFollow();
						if (state.failed) 
							return;

						}
						break;
					case 2:
						// PLSQLALLV1Parser.g:1520:7: LEFT_PAREN quoted_string_list RIGHT_PAREN
						{
						// The parenthesized list lets one descriptor carry several quoted names
						// between the parentheses.
						Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_logfile_descriptor2201); if (state.failed) 
							return;
						PushFollow( Follow._quoted_string_list_in_logfile_descriptor2203 );
						quoted_string_list();
						PopFollow();
						if (state.failed) 
							return;
						Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_logfile_descriptor2205); if (state.failed) 
							return;

						}
						break;
					case 3:
						// quoted_string
						{
						PushFollow( Follow._quoted_string_in_logfile_descriptor2209 );
						quoted_string();
						PopFollow();
						if (state.failed) 
							return;

						}
						break;

				}
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("logfile_descriptor", 45);
			}

			return ;
		}
		// $ANTLR end "logfile_descriptor"


		// $ANTLR start "database_file_clauses"
		// PLSQLALLV1Parser.g:4337:5: database_file_clauses : ( {...}? rename_key file_key quoted_string_list to_key quoted_string | create_datafile_clause | {...}? alter_tempfile_datafile_clause );
		[GrammarRule("database_file_clauses")]
		private void database_file_clauses()
		{
			EnterRule("database_file_clauses", 46);
			try
			{
				// PLSQLALLV1Parser.g:4337:28: ( {...}? rename_key file_key quoted_string_list to_key quoted_string | create_datafile_clause | {...}? alter_tempfile_datafile_clause )
				int alt265 = 3;
				try
				{
					// The keywords here arrive as plain REGULAR_ID tokens, so the decision tests
					// the text of LT(1). An identifier reading datafile, rename or tempfile,
					// case-insensitively, goes on to the two-token test below; CREATE picks
					// create_datafile_clause.
					int LA265_1 = input.LA(1);
					if ( (LA265_1 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("datafile") || input.LT(1).getText().equalsIgnoreCase("rename") || input.LT(1).getText().equalsIgnoreCase("tempfile")) )
					{
						int LA265_2 = input.LA(2);
						// rename followed by another identifier, the word file_key then reads,
						// picks the rename alternative, so RENAME FILE gives alternative 1.
						if ( (LA265_2 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("rename")) )
						{
							alt265 = 1;
						}
						else if ( (LA265_2 == 6 || LA265_2 == 16 || LA265_2 == 18 || LA265_2 == 33 || LA265_2 == 59 || LA265_2 == UNSIGNED_INTEGER) && (input.LT(1).getText().equalsIgnoreCase("datafile") || input.LT(1).getText().equalsIgnoreCase("tempfile")) )
						{
							// datafile or tempfile followed by token 6, 16, 18, 33, 59 or an
							// unsigned integer picks alter_tempfile_datafile_clause. For example,
							// DATAFILE 4 has LA(2) = UNSIGNED_INTEGER.
							alt265 = 3;
						}
						else
						{
							// An accepted keyword followed by any other token, or rename followed
							// by a non-identifier, ends here with no viable alternative.
							if ( state.backtracking > 0 ) {state.failed = true; return ;}
							NoViableAltException nvae = new NoViableAltException("", PLSQL_RESERVED_VIEWS, 1, input);
							throw nvae;
						}
					}
					else if ( (LA265_1 == SQL92_RESERVED_CREATE) )
					{
						alt265 = 2;
					}
					else 
					{
						if ( state.backtracking > 0 ) {state.failed = true; return ;}
						NoViableAltException nvae = new NoViableAltException("", PLSQL_RESERVED_VIEWS, 0, input);
						throw nvae;
					}
				}
				finally
				{
				}
				switch (alt265)
				{
					case 1:
						// PLSQLALLV1Parser.g:4339:9: {...}? rename_key file_key quoted_string_list to_key quoted_string
						{
						// Example: RENAME FILE 'old.dbf' TO 'new.dbf' reads the two keywords, the
						// list of source names, TO and exactly one target name, in that order.
						PushFollow( Follow._rename_key_in_database_file_clauses2218 );
						rename_key();
						PopFollow();
						if (state.failed) 
							return;
						PushFollow( Follow._file_key_in_database_file_clauses2220 );
						file_key();
						PopFollow();
						if (state.failed) 
							return;
						PushFollow( Follow._quoted_string_list_in_database_file_clauses2222 );
						quoted_string_list();
						PopFollow();
						if (state.failed) 
							return;
						PushFollow( Follow._to_key_in_database_file_clauses2224 );
						to_key();
						PopFollow();
						if (state.failed) 
							return;
						PushFollow( Follow._quoted_string_in_database_file_clauses2226 );
						quoted_string();
						PopFollow();
						if (state.failed) 
							return;

						}
						break;
					case 2:
						// PLSQLALLV1Parser.g:4357:7: create_datafile_clause
						{
						// The decision saw only CREATE, and everything from that token on is left
						// to create_datafile_clause.
						PushFollow( Follow._create_datafile_clause_in_database_file_clauses2231 );
						create_datafile_clause();
						PopFollow();
						if (state.failed) 
							return;

						}
						break;
					case 3:
						// {...}? alter_tempfile_datafile_clause
						{
						// Entered with the datafile or tempfile identifier still unconsumed at
						// LA(1), so alter_tempfile_datafile_clause receives that keyword as its
						// first token.
						PushFollow( Follow._alter_tempfile_datafile_clause_in_database_file_clauses2236 );
						alter_tempfile_datafile_clause();
						PopFollow();
						if (state.failed) 
							return;

						}
						break;

				}
			}
			catch (RecognitionException re)
			{
				// A failure in any alternative is reported and recovered here, so a malformed file
				// clause does not throw out of this rule.
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("database_file_clauses", 46);
			}

			return ;
		}
		// $ANTLR end "database_file_clauses"

	}
}
#pragma warning restore 168, 219
#pragma warning restore 162
