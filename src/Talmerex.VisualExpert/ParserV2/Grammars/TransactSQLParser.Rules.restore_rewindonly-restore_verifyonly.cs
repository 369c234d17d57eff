/*
 * Two recursive-descent recognisers match the RESTORE REWINDONLY and RESTORE VERIFYONLY statement
 * shapes by calling sub-rule methods in a fixed order: the restore keyword, the mode keyword,
 * FROM, one or more comma-separated backup devices, an optional WITH clause of options and an
 * optional semicolon. Both methods share the parser's token stream, the follow-set stack used for
 * error recovery and the state.failed flag, which is checked after every sub-rule call so that a
 * failed speculative match unwinds at once. Optional parts are chosen by peeking ahead without
 * consuming anything, so tokens that do not fit stay in the stream for the calling rule.
 */
#pragma warning disable 168, 169, 219, 162

using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class TransactSQLParser : BaseParser
{

	/// <summary>
	/// Recognises RESTORE REWINDONLY FROM device [, device ...] [WITH options] [;] and returns
	/// nothing. Failure is signalled through state.failed, or by a RecognitionException that is
	/// reported and recovered here instead of being passed to the caller.
	/// </summary>
	[GrammarRule("restore_rewindonly")]
	private void restore_rewindonly()
	{
		// The number 38 identifies this rule to EnterRule and must equal the value passed to
		// LeaveRule in the finally block below.
		EnterRule("restore_rewindonly", 38);
		// The Debug* calls consume no tokens. All matching is done by the sub-rule calls and
		// Match.
		try { DebugEnterRule(GrammarFileName, "restore_rewindonly");
		
		// Every token-consuming step sits inside this try. A RecognitionException from any
		// sub-rule therefore reaches the catch below, and LeaveRule runs on every exit, including
		// the early returns after state.failed.
		try
		{
			DebugEnterAlt(1);
			// Grammars\\TransactSQL.g:1494:3: restore_key rewindonly_key from_key backup_device ( COMMA backup_device )* ( ({...}? with_key general_with_options ( ({...}? NonQuotedIdentifier | COMMA )=> ( COMMA )? general_with_options )* )=> with_key general_with_options ( ({...}? NonQuotedIdentifier | COMMA )=> ( COMMA )? general_with_options )* )?
			{
				DebugLocation(1494, 3);
				// PushFollow records which tokens may follow restore_key here, so recovery inside
				// that sub-rule can resynchronise on them. Each PushFollow needs its PopFollow
				// right after the call to keep the stack balanced.
				PushFollow(Follow._restore_key_in_restore_rewindonly2369);
				restore_key();
				PopFollow();
				// While backtracking, a mismatch sets state.failed instead of throwing. Each step
				// checks the flag and returns at once, because continuing would match later parts
				// against the wrong tokens.
				if (state.failed) return ;
				DebugLocation(1494, 14);
				PushFollow(Follow._rewindonly_key_in_restore_rewindonly2371);
				rewindonly_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(1494, 25);
				PushFollow(Follow._from_key_in_restore_rewindonly2373);
				from_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(1494, 34);
				// At least one backup device is required. The loop below adds any further ones.
				PushFollow(Follow._backup_device_in_restore_rewindonly2376);
				backup_device();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(1494, 51);
				// Grammars\\TransactSQL.g:1494:51: ( COMMA backup_device )*
				try { DebugEnterSubRule(7);
				while (true)
				{
					// alt7 starts at 2, meaning leave the loop; only a COMMA as the next token
					// switches it to 1. For FROM A, B WITH ..., the loop runs once for ", B" and
					// stops at WITH without consuming it.
					int alt7 = 2;
					try { DebugEnterDecision(7, false);
					int LA7_0 = input.LA(1);

					if ((LA7_0 == COMMA))
					{
						alt7 = 1;
					}


					} finally { DebugExitDecision(7); }
					switch ( alt7 )
					{
					case 1:
						DebugEnterAlt(1);
						// Grammars\\TransactSQL.g:1494:52: COMMA backup_device
						{
							DebugLocation(1494, 52);
							// Match consumes the COMMA only if it is the current token. On a
							// mismatch it either sets state.failed while backtracking or raises
							// the error handled in the catch below.
							Match(input,COMMA,Follow._COMMA_in_restore_rewindonly2379); if (state.failed) return ;
							DebugLocation(1494, 62);
							PushFollow(Follow._backup_device_in_restore_rewindonly2381);
							backup_device();
							PopFollow();
							if (state.failed) return ;

						}
						break;

					default:
						// goto leaves both the switch and the while in one jump, which a break
						// inside the switch could not do.
						goto loop7;
					}
				}

				loop7:
					;
				} finally { DebugExitSubRule(7); }

				DebugLocation(1495, 3);
				// Grammars\\TransactSQL.g:1495:3: ( ({...}? with_key general_with_options ( ({...}? NonQuotedIdentifier | COMMA )=> ( COMMA )? general_with_options )* )=> with_key general_with_options ( ({...}? NonQuotedIdentifier | COMMA )=> ( COMMA )? general_with_options )* )?
				int alt10 = 2;
				try { DebugEnterSubRule(10);
				try { DebugEnterDecision(10, false);
				// The WITH clause is taken only when up to five tokens of lookahead fit one of
				// three shapes, and none of them is consumed during the test. The shapes are:
				// WITH, an identifier, then a token from the fixed set below; WITH, identifier,
				// LPAREN, then LPAREN or SELECT; or WITH, identifier, LPAREN, identifier,
				// ASSIGNEQUAL. Anything else leaves alt10 at 2, so the clause is skipped and WITH
				// stays in the stream for the caller.
				int LA10_0 = input.LA(1);

				if ((LA10_0 == WITH))
				{
					int LA10_1 = input.LA(2);

					if ((LA10_1 == NonQuotedIdentifier))
					{
						int LA10_2 = input.LA(3);

						// The third token must be one of these token types for the clause to
						// start. For WITH STATS = 10, with STATS read as NonQuotedIdentifier, the
						// third token is ASSIGNEQUAL, which lies in the ASCIIStringLiteral to
						// ASSIGNEQUAL range, so alt10 becomes 1.
						if ((LA10_2 == -1 || LA10_2 == 6 || (LA10_2 >= ASCIIStringLiteral && LA10_2 <= ASSIGNEQUAL) || LA10_2 == 15 || LA10_2 == 18 || LA10_2 == 20 || LA10_2 == 24
							|| (LA10_2 >= COLUMNS && LA10_2 <= COMMIT) || LA10_2 == CONCAT || (LA10_2 >= CONVERSATION && LA10_2 <= CREATE) || LA10_2 == 46 || LA10_2 == 54 || LA10_2 == 56 || LA10_2 == 58 || LA10_2 == 65
							|| (LA10_2 >= ELEMENTS && LA10_2 <= END) || (LA10_2 >= EXEC && LA10_2 <= EXECUTE) || (LA10_2 >= EXPAND && LA10_2 <= EXPLICIT) || (LA10_2 >= FAST && LA10_2 <= FETCH) || LA10_2 == FORCE
							|| (LA10_2 >= GO && LA10_2 <= GOTO) || LA10_2 == HASH || (LA10_2 >= IDENTITY && LA10_2 <= IF) || LA10_2 == 143 || LA10_2 == 146
							|| (LA10_2 >= KEEP && LA10_2 <= KEEPFIXED) || LA10_2 == LOOP || (LA10_2 >= MATCHED && LA10_2 <= MERGE) || LA10_2 == 172 || LA10_2 == 174 || LA10_2 == NonQuotedIdentifier
							|| LA10_2 == 188 || LA10_2 == 194 || LA10_2 == 196 || LA10_2 == 202 || LA10_2 == 206
							|| (LA10_2 >= RAISERROR && LA10_2 <= RAW) || (LA10_2 >= READPAST && LA10_2 <= REPEATABLEREAD) || LA10_2 == RETURN || (LA10_2 >= ROBUST && LA10_2 <= ROWLOCK) || LA10_2 == SAVE
							|| (LA10_2 >= SELECT && LA10_2 <= SERIALIZABLE) || LA10_2 == 239 || LA10_2 == 244 || (LA10_2 >= TABLOCK && LA10_2 <= TARGET) || LA10_2 == 255 || LA10_2 == 262
							|| (LA10_2 >= UPDATE && LA10_2 <= USER) || LA10_2 == UnicodeStringLiteral || (LA10_2 >= VIEW && LA10_2 <= VIEWS) || (LA10_2 >= WHILE && LA10_2 <= WRITETEXT) || (LA10_2 >= XLOCK && LA10_2 <= XMLDATA)))
						{
							alt10 = 1;
						}
						else if ((LA10_2 == LPAREN))
						{
							// After WITH name (, the fourth and fifth tokens decide the match. A
							// nested LPAREN or SELECT starts the clause, as does an identifier
							// followed by ASSIGNEQUAL; any other pair leaves the clause unmatched.
							int LA10_3 = input.LA(4);

							if ((LA10_3 == LPAREN || LA10_3 == SELECT))
							{
								alt10 = 1;
							}
							else if ((LA10_3 == NonQuotedIdentifier))
							{
								int LA10_4 = input.LA(5);

								if ((LA10_4 == ASSIGNEQUAL))
								{
									alt10 = 1;
								}
							}
						}
					}
				}
				} finally { DebugExitDecision(10); }
				switch (alt10)
				{
				case 1:
					DebugEnterAlt(1);
					// Grammars\\TransactSQL.g:1496:4: ({...}? with_key general_with_options ( ({...}? NonQuotedIdentifier | COMMA )=> ( COMMA )? general_with_options )* )=> with_key general_with_options ( ({...}? NonQuotedIdentifier | COMMA )=> ( COMMA )? general_with_options )*
					{
						DebugLocation(1497, 4);
						PushFollow(Follow._with_key_in_restore_rewindonly2387);
						// Once the decision above picked this branch, WITH and the first option
						// are mandatory. A failure here is an error, not a silent skip.
						with_key();
						PopFollow();
						if (state.failed) return ;
						DebugLocation(1497, 13);
						PushFollow(Follow._general_with_options_in_restore_rewindonly2389);
						general_with_options();
						PopFollow();
						if (state.failed) return ;
						DebugLocation(1498, 4);
						// Grammars\\TransactSQL.g:1498:5: ( ({...}? NonQuotedIdentifier | COMMA )=> ( COMMA )? general_with_options )*
						try { DebugEnterSubRule(9);
						while (true)
						{
							// Each pass decides whether one more option follows. alt9 defaults to
							// 2, which ends the list.
							int alt9 = 2;
							try { DebugEnterDecision(9, false);
							int LA9_0 = input.LA(1);

							if ((LA9_0 == NonQuotedIdentifier))
							{
								int LA9_2 = input.LA(2);

								// An identifier continues the list when its text, compared without
								// case, equals none of the listed names, or equals RECOVERY; a
								// COMMA always continues it. After WITH STATS = 10, a COMMA keeps
								// the loop going. An identifier CHECKSUM with no comma before it
								// matches a listed name, so the loop ends and CHECKSUM is left in
								// the stream.
								if (((!input.LT(1).getText().equalsIgnoreCase("CONTINUE_AFTER_ERROR") && !input.LT(1).getText().equalsIgnoreCase("KEEP_REPLICATION") && !input.LT(1).getText().equalsIgnoreCase("enable_broker") && !input.LT(1).getText().equalsIgnoreCase("KEEP_CDC") && !input.LT(1).getText().equalsIgnoreCase("INIT") && !input.LT(1).getText().equalsIgnoreCase("name") && !input.LT(1).getText().equalsIgnoreCase("STOPAT") && !input.LT(1).getText().equalsIgnoreCase("COMPRESSION") && !input.LT(1).getText().equalsIgnoreCase("MOVE") && !input.LT(1).getText().equalsIgnoreCase("DESCRIPTION") && !input.LT(1).getText().equalsIgnoreCase("restricted_user") && !input.LT(1).getText().equalsIgnoreCase("error_broker_conversations") && !input.LT(1).getText().equalsIgnoreCase("REPLACE") && !input.LT(1).getText().equalsIgnoreCase("REWIND") && !input.LT(1).getText().equalsIgnoreCase("STOPATMARK") && !input.LT(1).getText().equalsIgnoreCase("UNLOAD") && !input.LT(1).getText().equalsIgnoreCase("NOSKIP") && !input.LT(1).getText().equalsIgnoreCase("NORECOVERY") && !input.LT(1).getText().equalsIgnoreCase("STATS") && !input.LT(1).getText().equalsIgnoreCase("STOPBEFOREMARK") && !input.LT(1).getText().equalsIgnoreCase("RETAINDAYS") && !input.LT(1).getText().equalsIgnoreCase("new_broker") && !input.LT(1).getText().equalsIgnoreCase("BLOCKSIZE") && !input.LT(1).getText().equalsIgnoreCase("MAXTRANSFERSIZE") && !input.LT(1).getText().equalsIgnoreCase("COPY_ONLY") && !input.LT(1).getText().equalsIgnoreCase("FORMAT") && !input.LT(1).getText().equalsIgnoreCase("encryption") && !input.LT(1).getText().equalsIgnoreCase("CREDENTIAL") && !input.LT(1).getText().equalsIgnoreCase("FILE_SNAPSHOT") && !input.LT(1).getText().equalsIgnoreCase("SKIP") && !input.LT(1).getText().equalsIgnoreCase("BUFFERCOUNT") && !input.LT(1).getText().equalsIgnoreCase("NOREWIND") && !input.LT(1).getText().equalsIgnoreCase("NOUNLOAD") && !input.LT(1).getText().equalsIgnoreCase("CHECKSUM") && !input.LT(1).getText().equalsIgnoreCase("RESTART") && !input.LT(1).getText().equalsIgnoreCase("NO_TRUNCATE") && !input.LT(1).getText().equalsIgnoreCase("EXPIREDATE") && !input.LT(1).getText().equalsIgnoreCase("NOFORMAT") && !input.LT(1).getText().equalsIgnoreCase("STOP_ON_ERROR") && !input.LT(1).getText().equalsIgnoreCase("STANDBY") && !input.LT(1).getText().equalsIgnoreCase("NO_CHECKSUM") && !input.LT(1).getText().equalsIgnoreCase("FILE") && !input.LT(1).getText().equalsIgnoreCase("password") && !input.LT(1).getText().equalsIgnoreCase("MEDIANAME") && !input.LT(1).getText().equalsIgnoreCase("NOINIT") && !input.LT(1).getText().equalsIgnoreCase("MEDIADESCRIPTION") && !input.LT(1).getText().equalsIgnoreCase("filestream") && !input.LT(1).getText().equalsIgnoreCase("NO_COMPRESSION") && !input.LT(1).getText().equalsIgnoreCase("partial")) || input.LT(1).getText().equalsIgnoreCase("RECOVERY")))
								{
									alt9 = 1;
								}


							}
							else if ((LA9_0 == COMMA))
							{
								alt9 = 1;
							}


							} finally { DebugExitDecision(9); }
							switch ( alt9 )
							{
							case 1:
								DebugEnterAlt(1);
								// Grammars\\TransactSQL.g:1499:5: ({...}? NonQuotedIdentifier | COMMA )=> ( COMMA )? general_with_options
								{
									DebugLocation(1500, 5);
									// Grammars\\TransactSQL.g:1500:5: ( COMMA )?
									int alt8 = 2;
									try { DebugEnterSubRule(8);
									try { DebugEnterDecision(8, false);
									// The separating comma is optional once the loop has decided
									// to continue, so both WITH A, B and WITH A B reach
									// general_with_options for B.
									int LA8_0 = input.LA(1);

									if ((LA8_0 == COMMA))
									{
										alt8 = 1;
									}
									} finally { DebugExitDecision(8); }
									switch (alt8)
									{
									case 1:
										DebugEnterAlt(1);
										// Grammars\\TransactSQL.g:0:0: COMMA
										{
											DebugLocation(1500, 5);
											Match(input,COMMA,Follow._COMMA_in_restore_rewindonly2392); if (state.failed) return ;

										}
										break;

									}
									} finally { DebugExitSubRule(8); }

									DebugLocation(1502, 5);
									PushFollow(Follow._general_with_options_in_restore_rewindonly2395);
									// general_with_options consumes one option per pass, then
									// control goes back to the decision above for the next one.
									general_with_options();
									PopFollow();
									if (state.failed) return ;

								}
								break;

							default:
								goto loop9;
							}
						}

						loop9:
							;
						} finally { DebugExitSubRule(9); }


					}
					break;

				}
				} finally { DebugExitSubRule(10); }

				DebugLocation(1506, 3);
				// Grammars\\TransactSQL.g:1506:3: ( ({...}? SEMICOLON )=> SEMICOLON )?
				int alt11 = 2;
				try { DebugEnterSubRule(11);
				try { DebugEnterDecision(11, false);
				// The trailing semicolon is consumed only when it is next and the predicate
				// fragment, tried by EvaluatePredicate, succeeds. Otherwise the semicolon remains
				// in the stream and the rule still ends normally.
				int LA11_0 = input.LA(1);

				if ((LA11_0 == SEMICOLON))
				{
					int LA11_1 = input.LA(2);

					if ((EvaluatePredicate(synpred73_TransactSQL_fragment)))
					{
						alt11 = 1;
					}
				}
				} finally { DebugExitDecision(11); }
				switch (alt11)
				{
				case 1:
					DebugEnterAlt(1);
					// Grammars\\TransactSQL.g:1507:4: ({...}? SEMICOLON )=> SEMICOLON
					{
						DebugLocation(1507, 21);
						// The SEMICOLON is matched here only after the predicate above has
						// accepted it.
						Match(input,SEMICOLON,Follow._SEMICOLON_in_restore_rewindonly2406); if (state.failed) return ;

					}
					break;

				}
				} finally { DebugExitSubRule(11); }


			}

		}
		catch (RecognitionException e)
		{

				// ReportError records the exception first. Recover then skips tokens until one in
				// the follow sets pushed above, so parsing can go on after the broken statement
				// instead of stopping.
				ReportError(e);
				Recover(input, e);

		}
		finally
		{
		// Runs on every exit, including the early returns when state.failed is set, and pairs with
		// the EnterRule call at the top.
		LeaveRule("restore_rewindonly", 38);

		}
		DebugLocation(1512, 1);
		} finally { DebugExitRule(GrammarFileName, "restore_rewindonly"); }
		return;

	}

	/// <summary>
	/// Recognises RESTORE VERIFYONLY with the same sequence, lookahead and recovery as
	/// restore_rewindonly. Only the mode keyword, the rule number 39, the follow sets and the
	/// semicolon predicate fragment differ, so changes to device or option handling have to be made
	/// in both methods to keep the two statements parsing alike.
	/// </summary>
	[GrammarRule("restore_verifyonly")]
	private void restore_verifyonly()
	{
		// 39 must equal the value passed to LeaveRule in the finally block.
		EnterRule("restore_verifyonly", 39);
		try { DebugEnterRule(GrammarFileName, "restore_verifyonly");
		
		try
		{
			DebugEnterAlt(1);
			// Grammars\\TransactSQL.g:1516:3: restore_key verifyonly_key from_key backup_device ( COMMA backup_device )* ( ({...}? with_key general_with_options ( ({...}? NonQuotedIdentifier | COMMA )=> ( COMMA )? general_with_options )* )=> with_key general_with_options ( ({...}? NonQuotedIdentifier | COMMA )=> ( COMMA )? general_with_options )* )?
			{
				DebugLocation(1516, 3);
				PushFollow(Follow._restore_key_in_restore_verifyonly2417);
				restore_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(1516, 14);
				PushFollow(Follow._verifyonly_key_in_restore_verifyonly2419);
				// verifyonly_key is the only keyword step that differs from restore_rewindonly.
				// Each following step still relies on the one before it returning with
				// state.failed clear.
				verifyonly_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(1516, 27);
				PushFollow(Follow._from_key_in_restore_verifyonly2421);
				from_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(1516, 36);
				PushFollow(Follow._backup_device_in_restore_verifyonly2424);
				backup_device();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(1516, 53);
				// Grammars\\TransactSQL.g:1516:53: ( COMMA backup_device )*
				try { DebugEnterSubRule(12);
				while (true)
				{
					// As in the rewindonly device list, a COMMA as the next token means another
					// device follows. Any other token ends the list without error.
					int alt12 = 2;
					try { DebugEnterDecision(12, false);
					int LA12_0 = input.LA(1);

					if ((LA12_0 == COMMA))
					{
						alt12 = 1;
					}


					} finally { DebugExitDecision(12); }
					switch ( alt12 )
					{
					case 1:
						DebugEnterAlt(1);
						// Grammars\\TransactSQL.g:1516:54: COMMA backup_device
						{
							DebugLocation(1516, 54);
							// The comma and the device after it form a pair, so a comma with no
							// device after it is a failure, not the end of the list.
							Match(input,COMMA,Follow._COMMA_in_restore_verifyonly2427); if (state.failed) return ;
							DebugLocation(1516, 64);
							PushFollow(Follow._backup_device_in_restore_verifyonly2429);
							backup_device();
							PopFollow();
							if (state.failed) return ;

						}
						break;

					default:
						goto loop12;
					}
				}

				loop12:
					;
				} finally { DebugExitSubRule(12); }

				DebugLocation(1517, 3);
				// Grammars\\TransactSQL.g:1517:3: ( ({...}? with_key general_with_options ( ({...}? NonQuotedIdentifier | COMMA )=> ( COMMA )? general_with_options )* )=> with_key general_with_options ( ({...}? NonQuotedIdentifier | COMMA )=> ( COMMA )? general_with_options )* )?
				int alt15 = 2;
				try { DebugEnterSubRule(15);
				try { DebugEnterDecision(15, false);
				// Same five-token test as in restore_rewindonly. WITH must be followed by an
				// identifier and then either a token from the fixed set, LPAREN and then LPAREN or
				// SELECT, or LPAREN, identifier and ASSIGNEQUAL. Otherwise the clause is skipped
				// and WITH is not consumed.
				int LA15_0 = input.LA(1);

				if ((LA15_0 == WITH))
				{
					int LA15_1 = input.LA(2);

					if ((LA15_1 == NonQuotedIdentifier))
					{
						int LA15_2 = input.LA(3);

						if ((LA15_2 == -1 || LA15_2 == 6 || (LA15_2 >= ASCIIStringLiteral && LA15_2 <= ASSIGNEQUAL) || LA15_2 == 15 || LA15_2 == 18 || LA15_2 == 20 || LA15_2 == 24
							|| (LA15_2 >= COLUMNS && LA15_2 <= COMMIT) || LA15_2 == CONCAT || (LA15_2 >= CONVERSATION && LA15_2 <= CREATE) || LA15_2 == 46 || LA15_2 == 54 || LA15_2 == 56 || LA15_2 == 58 || LA15_2 == 65
							|| (LA15_2 >= ELEMENTS && LA15_2 <= END) || (LA15_2 >= EXEC && LA15_2 <= EXECUTE) || (LA15_2 >= EXPAND && LA15_2 <= EXPLICIT) || (LA15_2 >= FAST && LA15_2 <= FETCH) || LA15_2 == FORCE
							|| (LA15_2 >= GO && LA15_2 <= GOTO) || LA15_2 == HASH || (LA15_2 >= IDENTITY && LA15_2 <= IF) || LA15_2 == 143 || LA15_2 == 146
							|| (LA15_2 >= KEEP && LA15_2 <= KEEPFIXED) || LA15_2 == LOOP || (LA15_2 >= MATCHED && LA15_2 <= MERGE) || LA15_2 == 172 || LA15_2 == 174 || LA15_2 == NonQuotedIdentifier
							|| LA15_2 == 188 || LA15_2 == 194 || LA15_2 == 196 || LA15_2 == 202 || LA15_2 == 206
							|| (LA15_2 >= RAISERROR && LA15_2 <= RAW) || (LA15_2 >= READPAST && LA15_2 <= REPEATABLEREAD) || LA15_2 == RETURN || (LA15_2 >= ROBUST && LA15_2 <= ROWLOCK) || LA15_2 == SAVE
							|| (LA15_2 >= SELECT && LA15_2 <= SERIALIZABLE) || LA15_2 == 239 || LA15_2 == 244 || (LA15_2 >= TABLOCK && LA15_2 <= TARGET) || LA15_2 == 255 || LA15_2 == 262
							|| (LA15_2 >= UPDATE && LA15_2 <= USER) || LA15_2 == UnicodeStringLiteral || (LA15_2 >= VIEW && LA15_2 <= VIEWS) || (LA15_2 >= WHILE && LA15_2 <= WRITETEXT) || (LA15_2 >= XLOCK && LA15_2 <= XMLDATA)))
						{
							alt15 = 1;
						}
						else if ((LA15_2 == LPAREN))
						{
							int LA15_3 = input.LA(4);

							if ((LA15_3 == LPAREN || LA15_3 == SELECT))
							{
								alt15 = 1;
							}
							else if ((LA15_3 == NonQuotedIdentifier))
							{
								int LA15_4 = input.LA(5);

								if ((LA15_4 == ASSIGNEQUAL))
								{
									alt15 = 1;
								}
							}
						}
					}
				}
				} finally { DebugExitDecision(15); }
				switch (alt15)
				{
				case 1:
					DebugEnterAlt(1);
					// Grammars\\TransactSQL.g:1518:4: ({...}? with_key general_with_options ( ({...}? NonQuotedIdentifier | COMMA )=> ( COMMA )? general_with_options )* )=> with_key general_with_options ( ({...}? NonQuotedIdentifier | COMMA )=> ( COMMA )? general_with_options )*
					{
						DebugLocation(1519, 4);
						// With alt15 set to 1, with_key and the first general_with_options are
						// matched unconditionally.
						PushFollow(Follow._with_key_in_restore_verifyonly2435);
						with_key();
						PopFollow();
						if (state.failed) return ;
						DebugLocation(1519, 13);
						PushFollow(Follow._general_with_options_in_restore_verifyonly2437);
						general_with_options();
						PopFollow();
						if (state.failed) return ;
						DebugLocation(1520, 4);
						// Grammars\\TransactSQL.g:1520:5: ( ({...}? NonQuotedIdentifier | COMMA )=> ( COMMA )? general_with_options )*
						try { DebugEnterSubRule(14);
						while (true)
						{
							int alt14 = 2;
							try { DebugEnterDecision(14, false);
							int LA14_0 = input.LA(1);

							if ((LA14_0 == NonQuotedIdentifier))
							{
								int LA14_2 = input.LA(2);

								// Same continuation test: go on at a COMMA, or at an identifier
								// whose text is none of the listed names or is RECOVERY. For WITH
								// FILE = 1, NOUNLOAD the comma keeps the loop going. NOUNLOAD
								// without the comma would end it, because it is a listed name.
								if (((!input.LT(1).getText().equalsIgnoreCase("CONTINUE_AFTER_ERROR") && !input.LT(1).getText().equalsIgnoreCase("KEEP_REPLICATION") && !input.LT(1).getText().equalsIgnoreCase("enable_broker") && !input.LT(1).getText().equalsIgnoreCase("KEEP_CDC") && !input.LT(1).getText().equalsIgnoreCase("INIT") && !input.LT(1).getText().equalsIgnoreCase("name") && !input.LT(1).getText().equalsIgnoreCase("STOPAT") && !input.LT(1).getText().equalsIgnoreCase("COMPRESSION") && !input.LT(1).getText().equalsIgnoreCase("MOVE") && !input.LT(1).getText().equalsIgnoreCase("DESCRIPTION") && !input.LT(1).getText().equalsIgnoreCase("restricted_user") && !input.LT(1).getText().equalsIgnoreCase("error_broker_conversations") && !input.LT(1).getText().equalsIgnoreCase("REPLACE") && !input.LT(1).getText().equalsIgnoreCase("REWIND") && !input.LT(1).getText().equalsIgnoreCase("STOPATMARK") && !input.LT(1).getText().equalsIgnoreCase("UNLOAD") && !input.LT(1).getText().equalsIgnoreCase("NOSKIP") && !input.LT(1).getText().equalsIgnoreCase("NORECOVERY") && !input.LT(1).getText().equalsIgnoreCase("STATS") && !input.LT(1).getText().equalsIgnoreCase("STOPBEFOREMARK") && !input.LT(1).getText().equalsIgnoreCase("RETAINDAYS") && !input.LT(1).getText().equalsIgnoreCase("new_broker") && !input.LT(1).getText().equalsIgnoreCase("BLOCKSIZE") && !input.LT(1).getText().equalsIgnoreCase("MAXTRANSFERSIZE") && !input.LT(1).getText().equalsIgnoreCase("COPY_ONLY") && !input.LT(1).getText().equalsIgnoreCase("FORMAT") && !input.LT(1).getText().equalsIgnoreCase("encryption") && !input.LT(1).getText().equalsIgnoreCase("CREDENTIAL") && !input.LT(1).getText().equalsIgnoreCase("FILE_SNAPSHOT") && !input.LT(1).getText().equalsIgnoreCase("SKIP") && !input.LT(1).getText().equalsIgnoreCase("BUFFERCOUNT") && !input.LT(1).getText().equalsIgnoreCase("NOREWIND") && !input.LT(1).getText().equalsIgnoreCase("NOUNLOAD") && !input.LT(1).getText().equalsIgnoreCase("CHECKSUM") && !input.LT(1).getText().equalsIgnoreCase("RESTART") && !input.LT(1).getText().equalsIgnoreCase("NO_TRUNCATE") && !input.LT(1).getText().equalsIgnoreCase("EXPIREDATE") && !input.LT(1).getText().equalsIgnoreCase("NOFORMAT") && !input.LT(1).getText().equalsIgnoreCase("STOP_ON_ERROR") && !input.LT(1).getText().equalsIgnoreCase("STANDBY") && !input.LT(1).getText().equalsIgnoreCase("NO_CHECKSUM") && !input.LT(1).getText().equalsIgnoreCase("FILE") && !input.LT(1).getText().equalsIgnoreCase("password") && !input.LT(1).getText().equalsIgnoreCase("MEDIANAME") && !input.LT(1).getText().equalsIgnoreCase("NOINIT") && !input.LT(1).getText().equalsIgnoreCase("MEDIADESCRIPTION") && !input.LT(1).getText().equalsIgnoreCase("filestream") && !input.LT(1).getText().equalsIgnoreCase("NO_COMPRESSION") && !input.LT(1).getText().equalsIgnoreCase("partial")) || input.LT(1).getText().equalsIgnoreCase("RECOVERY")))
								{
									alt14 = 1;
								}


							}
							else if ((LA14_0 == COMMA))
							{
								alt14 = 1;
							}


							} finally { DebugExitDecision(14); }
							switch ( alt14 )
							{
							case 1:
								DebugEnterAlt(1);
								// Grammars\\TransactSQL.g:1521:5: ({...}? NonQuotedIdentifier | COMMA )=> ( COMMA )? general_with_options
								{
									DebugLocation(1522, 5);
									// Grammars\\TransactSQL.g:1522:5: ( COMMA )?
									int alt13 = 2;
									try { DebugEnterSubRule(13);
									try { DebugEnterDecision(13, false);
									// Consuming the optional comma here lets the next
									// general_with_options start at the option name itself.
									int LA13_0 = input.LA(1);

									if ((LA13_0 == COMMA))
									{
										alt13 = 1;
									}
									} finally { DebugExitDecision(13); }
									switch (alt13)
									{
									case 1:
										DebugEnterAlt(1);
										// Grammars\\TransactSQL.g:0:0: COMMA
										{
											DebugLocation(1522, 5);
											Match(input,COMMA,Follow._COMMA_in_restore_verifyonly2440); if (state.failed) return ;

										}
										break;

									}
									} finally { DebugExitSubRule(13); }

									DebugLocation(1524, 5);
									PushFollow(Follow._general_with_options_in_restore_verifyonly2443);
									general_with_options();
									PopFollow();
									if (state.failed) return ;

								}
								break;

							default:
								// Ends the option list. Tokens after the last option stay
								// unconsumed for the semicolon check and the caller.
								goto loop14;
							}
						}

						loop14:
							;
						} finally { DebugExitSubRule(14); }


					}
					break;

				}
				} finally { DebugExitSubRule(15); }

				DebugLocation(1528, 3);
				// Grammars\\TransactSQL.g:1528:3: ( ({...}? SEMICOLON )=> SEMICOLON )?
				int alt16 = 2;
				try { DebugEnterSubRule(16);
				try { DebugEnterDecision(16, false);
				int LA16_0 = input.LA(1);

				if ((LA16_0 == SEMICOLON))
				{
					int LA16_1 = input.LA(2);

					// synpred74 plays the part here that synpred73 plays in restore_rewindonly. If
					// it fails, the semicolon stays in the stream and the rule still returns
					// normally.
					if ((EvaluatePredicate(synpred74_TransactSQL_fragment)))
					{
						alt16 = 1;
					}
				}
				} finally { DebugExitDecision(16); }
				switch (alt16)
				{
				case 1:
					DebugEnterAlt(1);
					// Grammars\\TransactSQL.g:1529:4: ({...}? SEMICOLON )=> SEMICOLON
					{
						DebugLocation(1529, 21);
						Match(input,SEMICOLON,Follow._SEMICOLON_in_restore_verifyonly2454); if (state.failed) return ;

					}
					break;

				}
				} finally { DebugExitSubRule(16); }


			}

		}
		catch (RecognitionException e)
		{

				// Same recovery as restore_rewindonly. The error is reported, tokens are skipped
				// up to one in the follow sets, and control returns to the caller without an
				// exception.
				ReportError(e);
				Recover(input, e);

		}
		finally
		{
		// Pairs with EnterRule and runs even when the rule returns early on state.failed.
		LeaveRule("restore_verifyonly", 39);

		}
		DebugLocation(1534, 1);
		} finally { DebugExitRule(GrammarFileName, "restore_verifyonly"); }
		return;

	}
}
}
