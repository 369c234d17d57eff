/*
 * Recognises two SQL Server statement shapes by recursive descent over a token stream: SET
 * STATISTICS followed by one option and ON or OFF, and the general SET statement with its
 * identity-insert, context-info, session-option and transaction-isolation forms. Each rule peeks
 * ahead with LA and LT to pick an alternative, then matches tokens or calls sub-rules bracketed by
 * PushFollow and PopFollow, which keep the follow-set stack that error recovery resynchronises on.
 * Words such as TIME, PROFILE, IDENTITY_INSERT, CONTEXT_INFO and SNAPSHOT arrive as plain
 * identifiers and are told apart by case-insensitive text comparison. Both rules share the
 * recogniser state: while backtracking, a mismatch sets state.failed and returns instead of
 * throwing, so every step checks state.failed; otherwise a RecognitionException is reported and
 * recovered from inside the rule.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;
	
	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;

	public partial class TransactSQLParser : BaseParser
	{
		// $ANTLR start "set_statistics_statement"
		// Grammars/TransactSQL.g:10220:1: set_statistics_statement : SET STATISTICS ( IO | profile_key | time_key | xml_key ) ( ON | OFF ) ;
		[GrammarRule("set_statistics_statement")]
		private void set_statistics_statement()
		{
			// Paired with LeaveRule in the finally block, so the enter and leave notifications
			// stay balanced on every exit path, including the early returns taken when
			// state.failed is set.
			EnterRule("set_statistics_statement", HexLiteral);

			// Any RecognitionException thrown below is caught at the bottom of this method, so a
			// malformed SET STATISTICS is reported and skipped rather than propagated to the
			// caller.
			try
			{
				// Grammars/TransactSQL.g:10221:2: ( SET STATISTICS ( IO | profile_key | time_key | xml_key ) ( ON | OFF ) )
				// Grammars/TransactSQL.g:10221:5: SET STATISTICS ( IO | profile_key | time_key | xml_key ) ( ON | OFF )
				{
					// Match consumes the token only when its type equals SET; on a mismatch while
					// backtracking it sets state.failed instead of throwing, which is why the
					// check right after it returns at once.
					Match(input, SET, Follow._SET_in_set_statistics_statement10032);
					if (state.failed)
					   return;

					// STATISTICS must directly follow SET; input such as SET NOCOUNT ON fails here
					// and is left to another rule or to error recovery.
					Match(input, STATISTICS, Follow._STATISTICS_in_set_statistics_statement10034);
					if (state.failed)
					   return;

					// Grammars/TransactSQL.g:10223:3: ( IO | profile_key | time_key | xml_key )
					int alt383 = 4;

					try
					{
						// Peeks at the option token without consuming it; the choice below is made
						// from this type and, for identifiers, from the token's text.
						int LA383_0 = input.LA(1);

						// IO and XML have their own token types, while PROFILE and TIME come from
						// the lexer as NonQuotedIdentifier, so those two can only be recognised by
						// comparing text case-insensitively. Example: SET STATISTICS Time ON gives
						// a NonQuotedIdentifier whose text equals "time" ignoring case, so alt383
						// becomes 3.
						if ((LA383_0 == IO))
						{
							alt383 = 1;
						}
						else if ((LA383_0 == NonQuotedIdentifier) && (((Extensions.getText(input.LT(1))).equalsIgnoreCase("time")) || ((Extensions.getText(input.LT(1))).equalsIgnoreCase("PROFILE"))))
						{
							int LA383_2 = input.LA(2);

							// PROFILE is tested before TIME; the outer condition already
							// guarantees that one of the two texts matches, so one of these
							// branches is taken.
							if (((Extensions.getText(input.LT(1))).equalsIgnoreCase("PROFILE")))
							{
								alt383 = 2;
							}
							else if (((Extensions.getText(input.LT(1))).equalsIgnoreCase("time")))
							{
								alt383 = 3;
							}
							else 
							{
								if (state.backtracking > 0) {state.failed = true; return;}
								NoViableAltException nvae_d383s2 =
									new NoViableAltException("", 383, 2, input);

								throw nvae_d383s2;	 
							}
						}
						else if ((LA383_0 == XML))
						{
							alt383 = 4;
						}
						else 
						{
						    // Any other option, for example an identifier spelled FOO or a number,
						    // ends here: while speculating the rule just marks failure, otherwise
						    // it throws a NoViableAltException that the catch below reports.
						    if (state.backtracking > 0) {state.failed = true; return;}
						    NoViableAltException nvae_d383s0 =
						        new NoViableAltException("", 383, 0, input);

						    throw nvae_d383s0;	 
						}

					}
					finally 	{
					}
					// Runs the chosen option: IO is consumed directly, the other three go through
					// their own keyword rules so those rules can do their own checking of the
					// identifier text.
					switch (alt383) 
					{
					    case 1 :
					        // Grammars/TransactSQL.g:10223:5: IO
					        {
					        	Match(input, IO, Follow._IO_in_set_statistics_statement10037);
					        	if (state.failed)
					        	   return;
					        }
					        break;
					    case 2 :
					        // Grammars/TransactSQL.g:10224:5: profile_key
					        {
					        	// PushFollow records which tokens may legally come next, so that
					        	// if profile_key fails, Recover can skip ahead to a sensible
					        	// resume point; PopFollow must follow every PushFollow to keep the
					        	// stack balanced.
					        	PushFollow(Follow._profile_key_in_set_statistics_statement10041);
					        	profile_key();
					        	PopFollow();
					        	if (state.failed)
					        	   return;
					        }
					        break;
					    case 3 :
					        // Grammars/TransactSQL.g:10224:16: time_key
					        {
					        	PushFollow(Follow._time_key_in_set_statistics_statement10045);
					        	time_key();
					        	PopFollow();
					        	if (state.failed)
					        	   return;
					        }
					        break;
					    case 4 :
					        // Grammars/TransactSQL.g:10225:5: xml_key
					        {
					        	PushFollow(Follow._xml_key_in_set_statistics_statement10049);
					        	xml_key();
					        	PopFollow();
					        	if (state.failed)
					        	   return;
					        }
					        break;

					}

					// This range test accepts OFF or ON only while no other token type is numbered
					// between those two, so the token numbering must keep them adjacent. Example:
					// SET STATISTICS IO ON puts ON at LA(1) and it is consumed here.
					if (((input.LA(1) >= OFF && input.LA(1) <= ON)))
					{
					    // The set match is done inline, so the token is consumed directly and
					    // errorRecovery is cleared, which lets a later error be reported again
					    // instead of being suppressed as part of the previous one.
					    input.Consume();
					    state.errorRecovery = false;
					    state.failed = false;
					}
					else 
					{
					    // Neither ON nor OFF follows, as in SET STATISTICS XML alone at the end of
					    // input; a MismatchedSetException is raised unless the parse is only
					    // speculating.
					    if (state.backtracking > 0) {state.failed = true; return;}
					    MismatchedSetException mse = new MismatchedSetException(null,input);
					    throw mse;
					}


					}

			}
			catch (RecognitionException ex)
			{
						// ReportError records the problem, and Recover then consumes tokens until
						// one in the current follow set appears, so parsing can continue with the
						// next statement; the method then returns normally.
						ReportError(ex);
						Recover(input,ex);
			}
			finally 	{
				// In finally so the leave notification is sent whether the rule succeeded,
				// returned early on failure or recovered from an exception.
				LeaveRule("set_statistics_statement", HexLiteral);

			}
			return;
		}
		// $ANTLR end "set_statistics_statement"

		// $ANTLR start "set_statement"
		// Grammars/TransactSQL.g:10230:1: set_statement : set_key ( identity_insert_key dbObject ( on_key | off_key ) | context_info_key ( HexLiteral | Variable ) | ( identifier ( COMMA identifier )* ( MINUS )? ( on_key | off_key | Integer | Number | stringLiteral | Variable | identifier ) | transaction_key isolation_key level_key ( read_key ( uncommitted_key | committed_key ) | snapshot_key | serializable_key ) ) ) ( SEMICOLON )? ;
		[GrammarRule("set_statement")]
		private void set_statement()
		{
			// Entry notification matched by LeaveRule in the finally block at the end of the
			// method.
			EnterRule("set_statement", I);

			try
			{
				// Grammars/TransactSQL.g:10231:2: ( set_key ( identity_insert_key dbObject ( on_key | off_key ) | context_info_key ( HexLiteral | Variable ) | ( identifier ( COMMA identifier )* ( MINUS )? ( on_key | off_key | Integer | Number | stringLiteral | Variable | identifier ) | transaction_key isolation_key level_key ( read_key ( uncommitted_key | committed_key ) | snapshot_key | serializable_key ) ) ) ( SEMICOLON )? )
				// Grammars/TransactSQL.g:10231:4: set_key ( identity_insert_key dbObject ( on_key | off_key ) | context_info_key ( HexLiteral | Variable ) | ( identifier ( COMMA identifier )* ( MINUS )? ( on_key | off_key | Integer | Number | stringLiteral | Variable | identifier ) | transaction_key isolation_key level_key ( read_key ( uncommitted_key | committed_key ) | snapshot_key | serializable_key ) ) ) ( SEMICOLON )?
				{
					// set_key consumes the SET keyword; every form handled below starts only after
					// it.
					PushFollow(Follow._set_key_in_set_statement10067);
					set_key();
					PopFollow();
					if (state.failed)
					   return;

					// Grammars/TransactSQL.g:10232:3: ( identity_insert_key dbObject ( on_key | off_key ) | context_info_key ( HexLiteral | Variable ) | ( identifier ( COMMA identifier )* ( MINUS )? ( on_key | off_key | Integer | Number | stringLiteral | Variable | identifier ) | transaction_key isolation_key level_key ( read_key ( uncommitted_key | committed_key ) | snapshot_key | serializable_key ) ) )
					int alt391 = 3;
					// Choosing among the three forms needs up to three tokens of lookahead,
					// because IDENTITY_INSERT and CONTEXT_INFO are ordinary identifiers whose
					// meaning depends on their text and on what follows them.
					int LA391_0 = input.LA(1);

					// Both special forms begin with a NonQuotedIdentifier, so only this branch has
					// to tell them apart from a plain session option such as NOCOUNT.
					if ((LA391_0 == NonQuotedIdentifier))
					{
					    int LA391_2 = input.LA(2);

					    // Second token is another identifier, which is either the start of a table
					    // name after IDENTITY_INSERT or the value of a session option such as SET
					    // DATEFORMAT dmy; the third token decides.
					    if ((LA391_2 == NonQuotedIdentifier || LA391_2 == QuotedIdentifier))
					    {
					        int LA391_4 = input.LA(3);

					        // A third token of DOT, ON or OFF fits a table name followed by the
					        // switch; alternative 1 is taken only if the first token's text is
					        // IDENTITY_INSERT and the synpred371 fragment also accepts the input.
					        // Example: SET IDENTITY_INSERT dbo.Orders ON has LA(2)=dbo and
					        // LA(3)=DOT, so alt391 becomes 1.
					        if ((LA391_4 == DOT) && ((Extensions.getText(input.LT(1))).equalsIgnoreCase("IDENTITY_INSERT")) && ((Extensions.getText(input.LT(1))).equalsIgnoreCase("IDENTITY_INSERT")) && EvaluatePredicate(synpred371_TransactSQL_fragment))
					        {
					            alt391 = 1;
					        }
					        else if ((LA391_4 == ON) && ((Extensions.getText(input.LT(1))).equalsIgnoreCase("IDENTITY_INSERT")) && ((Extensions.getText(input.LT(1))).equalsIgnoreCase("IDENTITY_INSERT")) && EvaluatePredicate(synpred371_TransactSQL_fragment))
					        {
					            alt391 = 1;
					        }
					        else if ((LA391_4 == OFF) && ((Extensions.getText(input.LT(1))).equalsIgnoreCase("IDENTITY_INSERT")) && ((Extensions.getText(input.LT(1))).equalsIgnoreCase("IDENTITY_INSERT")) && EvaluatePredicate(synpred371_TransactSQL_fragment))
					        {
					            alt391 = 1;
					        }
					        else if ((LA391_4 == -1 || LA391_4 == 6 || LA391_4 == AUTO || LA391_4 == BASE64 || LA391_4 == BINARY || LA391_4 == BULK || LA391_4 == COLUMNS || LA391_4 == COMMIT || LA391_4 == CONCAT || (LA391_4 >= CONVERSATION && LA391_4 <= CREATE) || LA391_4 == 46 || LA391_4 == 54 || LA391_4 == 56 || LA391_4 == 58 || LA391_4 == 65 || (LA391_4 >= ELEMENTS && LA391_4 <= END) || (LA391_4 >= EXEC && LA391_4 <= EXECUTE) || (LA391_4 >= EXPAND && LA391_4 <= EXPLICIT) || (LA391_4 >= FAST && LA391_4 <= FETCH) || LA391_4 == FORCE || (LA391_4 >= GO && LA391_4 <= GOTO) || LA391_4 == HASH || (LA391_4 >= IDENTITY && LA391_4 <= IF) || LA391_4 == 143 || LA391_4 == IO || (LA391_4 >= KEEP && LA391_4 <= KEEPFIXED) || (LA391_4 >= LOOP && LA391_4 <= LPAREN) || (LA391_4 >= MATCHED && LA391_4 <= MERGE) || LA391_4 == 172 || LA391_4 == 174 || LA391_4 == NonQuotedIdentifier || LA391_4 == 188 || LA391_4 == 194 || LA391_4 == 196 || LA391_4 == 202 || LA391_4 == QuotedIdentifier || (LA391_4 >= RAISERROR && LA391_4 <= RAW) || (LA391_4 >= READPAST && LA391_4 <= REPEATABLEREAD) || LA391_4 == RETURN || (LA391_4 >= ROBUST && LA391_4 <= ROWLOCK) || LA391_4 == SAVE || (LA391_4 >= SELECT && LA391_4 <= SERIALIZABLE) || LA391_4 == SET || LA391_4 == 244 || (LA391_4 >= TABLOCK && LA391_4 <= TARGET) || LA391_4 == 255 || LA391_4 == 262 || (LA391_4 >= UPDATE && LA391_4 <= USER) || (LA391_4 >= VIEW && LA391_4 <= VIEWS) || (LA391_4 >= WHILE && LA391_4 <= WRITETEXT) || (LA391_4 >= XLOCK && LA391_4 <= XMLDATA)))
					        {
					            // The third token lies in the set of tokens that may follow a
					            // finished SET statement, so the second identifier is read as the
					            // option's value and the general form is used.
					            alt391 = 3;
					        }
					        else 
					        {
					            // No rule can use this token sequence; outside backtracking this
					            // raises NoViableAltException with decision 391, state 3.
					            if (state.backtracking > 0) {state.failed = true; return;}
					            NoViableAltException nvae_d391s3 =
					                new NoViableAltException("", 391, 3, input);

					            throw nvae_d391s3;	 
					        }
					    }
					    else if ((LA391_2 == IDENTITY) && ((Extensions.getText(input.LT(1))).equalsIgnoreCase("IDENTITY_INSERT")) && ((Extensions.getText(input.LT(1))).equalsIgnoreCase("IDENTITY_INSERT")) && EvaluatePredicate(synpred371_TransactSQL_fragment))
					    {
					        // IDENTITY, IDENTITYCOL and ROWGUIDCOL have token types of their own,
					        // yet may still appear as the table name after IDENTITY_INSERT, so
					        // each is accepted here under the same text and synpred371 check.
					        alt391 = 1;
					    }
					    else if ((LA391_2 == IDENTITYCOL) && ((Extensions.getText(input.LT(1))).equalsIgnoreCase("IDENTITY_INSERT")) && ((Extensions.getText(input.LT(1))).equalsIgnoreCase("IDENTITY_INSERT")) && EvaluatePredicate(synpred371_TransactSQL_fragment))
					    {
					        alt391 = 1;
					    }
					    else if ((LA391_2 == ROWGUIDCOL) && ((Extensions.getText(input.LT(1))).equalsIgnoreCase("IDENTITY_INSERT")) && ((Extensions.getText(input.LT(1))).equalsIgnoreCase("IDENTITY_INSERT")) && EvaluatePredicate(synpred371_TransactSQL_fragment))
					    {
					        alt391 = 1;
					    }
					    else if ((LA391_2 == AUTO || LA391_2 == BASE64 || LA391_2 == BINARY || LA391_2 == COLUMNS || LA391_2 == CONCAT || LA391_2 == CONVERSATION || LA391_2 == 46 || LA391_2 == ELEMENTS || (LA391_2 >= EXPAND && LA391_2 <= EXPLICIT) || (LA391_2 >= FAST && LA391_2 <= FASTFIRSTROW) || LA391_2 == FORCE || LA391_2 == GO || LA391_2 == HASH || LA391_2 == IO || (LA391_2 >= KEEP && LA391_2 <= KEEPFIXED) || LA391_2 == LOOP || (LA391_2 >= MATCHED && LA391_2 <= MERGE) || LA391_2 == 172 || LA391_2 == 174 || LA391_2 == 194 || LA391_2 == 196 || LA391_2 == RAW || LA391_2 == READPAST || LA391_2 == 215 || (LA391_2 >= REFERENCES && LA391_2 <= REPEATABLEREAD) || LA391_2 == ROBUST || LA391_2 == 227 || LA391_2 == ROWLOCK || LA391_2 == SERIALIZABLE || LA391_2 == 244 || (LA391_2 >= TABLOCK && LA391_2 <= TARGET) || LA391_2 == 255 || LA391_2 == 270 || LA391_2 == USER || (LA391_2 >= VIEW && LA391_2 <= VIEWS) || (LA391_2 >= XLOCK && LA391_2 <= XMLDATA)) && ((Extensions.getText(input.LT(1))).equalsIgnoreCase("IDENTITY_INSERT")) && ((Extensions.getText(input.LT(1))).equalsIgnoreCase("IDENTITY_INSERT")) && EvaluatePredicate(synpred371_TransactSQL_fragment))
					    {
					        // Other keyword tokens that may also serve as the table name, again
					        // only when the first word is IDENTITY_INSERT and the synpred371
					        // fragment accepts.
					        alt391 = 1;
					    }
					    else if ((LA391_2 == Variable))
					    {
					        // A variable second token fits both SET CONTEXT_INFO @v and a session
					        // option set from a variable, so the first word's text and synpred372
					        // decide.
					        int LA391_5 = input.LA(3);

					        // Example: SET CONTEXT_INFO @ci has text CONTEXT_INFO and takes
					        // alternative 2, while SET LANGUAGE @lang fails the text test and
					        // falls to alternative 3.
					        if (((Extensions.getText(input.LT(1))).equalsIgnoreCase("CONTEXT_INFO")) && ((Extensions.getText(input.LT(1))).equalsIgnoreCase("CONTEXT_INFO")) && EvaluatePredicate(synpred372_TransactSQL_fragment))
					        {
					            alt391 = 2;
					        }
					        else 
					        {
					            alt391 = 3;}
					    }
					    else if ((LA391_2 == 12 || LA391_2 == COMMA || LA391_2 == Integer || LA391_2 == MINUS || LA391_2 == Number || (LA391_2 >= OFF && LA391_2 <= ON) || LA391_2 == UnicodeStringLiteral))
					    {
					        // A comma, a minus sign, a number, a string, ON or OFF after the first
					        // identifier can only belong to a session option. Example: SET NOCOUNT
					        // ON has LA(2)=ON and SET DEADLOCK_PRIORITY -5 has LA(2)=MINUS; both
					        // choose alternative 3.
					        alt391 = 3;
					    }
					    else if ((LA391_2 == HexLiteral) && ((Extensions.getText(input.LT(1))).equalsIgnoreCase("CONTEXT_INFO")) && ((Extensions.getText(input.LT(1))).equalsIgnoreCase("CONTEXT_INFO")) && EvaluatePredicate(synpred372_TransactSQL_fragment))
					    {
					        // A hex literal after CONTEXT_INFO, as in SET CONTEXT_INFO 0x01,
					        // selects alternative 2; a hex literal after any other word has no
					        // branch and reaches the error below.
					        alt391 = 2;
					    }
					    else 
					    {
					        if (state.backtracking > 0) {state.failed = true; return;}
					        NoViableAltException nvae_d391s1 =
					            new NoViableAltException("", 391, 1, input);

					        throw nvae_d391s1;	 
					    }
					}
					else if ((LA391_0 == QuotedIdentifier || (LA391_0 >= TRAN && LA391_0 <= TRANSACTION)))
					{
					    // A quoted first name can never be IDENTITY_INSERT or CONTEXT_INFO, since
					    // those are matched only as NonQuotedIdentifier, and TRAN or TRANSACTION
					    // starts an isolation-level statement, so both go straight to alternative
					    // 3.
					    alt391 = 3;
					}
					else 
					{
					    // Anything else after SET, such as a number or a variable, has no form
					    // here; outside backtracking this throws and is reported by the catch at
					    // the end of the method.
					    if (state.backtracking > 0) {state.failed = true; return;}
					    NoViableAltException nvae_d391s0 =
					        new NoViableAltException("", 391, 0, input);

					    throw nvae_d391s0;	 
					}
					// Runs the chosen form; alternative 3 makes a further choice between the
					// session-option list and SET TRANSACTION ISOLATION LEVEL.
					switch (alt391) 
					{
					    case 1 :
					        // Grammars/TransactSQL.g:10233:4: identity_insert_key dbObject ( on_key | off_key )
					        {
					        	// identity_insert_key consumes the word whose text was already
					        	// checked during the decision above.
					        	PushFollow(Follow._identity_insert_key_in_set_statement10076);
					        	identity_insert_key();
					        	PopFollow();
					        	if (state.failed)
					        	   return;

					        	// dbObject reads the possibly qualified table name, as in
					        	// dbo.Orders.
					        	PushFollow(Follow._dbObject_in_set_statement10078);
					        	dbObject();
					        	PopFollow();
					        	if (state.failed)
					        	   return;

					        	// Grammars/TransactSQL.g:10233:33: ( on_key | off_key )
					        	int alt384 = 2;

					        	try
					        	{
					        		// After the table name only ON or OFF is allowed; anything
					        		// else throws decision 384 while not speculating.
					        		int LA384_0 = input.LA(1);

					        		if ((LA384_0 == ON))
					        		{
					        		    alt384 = 1;
					        		}
					        		else if ((LA384_0 == OFF))
					        		{
					        		    alt384 = 2;
					        		}
					        		else 
					        		{
					        		    if (state.backtracking > 0) {state.failed = true; return;}
					        		    NoViableAltException nvae_d384s0 =
					        		        new NoViableAltException("", 384, 0, input);

					        		    throw nvae_d384s0;	 
					        		}

					        	}
					        	finally 	{
					        	}
					        	// on_key and off_key each consume the keyword already identified
					        	// by the lookahead above.
					        	switch (alt384) 
					        	{
					        	    case 1 :
					        	        // Grammars/TransactSQL.g:10234:5: on_key
					        	        {
					        	        	PushFollow(Follow._on_key_in_set_statement10081);
					        	        	on_key();
					        	        	PopFollow();
					        	        	if (state.failed)
					        	        	   return;
					        	        }
					        	        break;
					        	    case 2 :
					        	        // Grammars/TransactSQL.g:10235:5: off_key
					        	        {
					        	        	PushFollow(Follow._off_key_in_set_statement10085);
					        	        	off_key();
					        	        	PopFollow();
					        	        	if (state.failed)
					        	        	   return;
					        	        }
					        	        break;

					        	}
					        }
					        break;
					    case 2 :
					        // Grammars/TransactSQL.g:10238:4: context_info_key ( HexLiteral | Variable )
					        {
					        	// context_info_key consumes the CONTEXT_INFO word, which is then
					        	// followed by exactly one value.
					        	PushFollow(Follow._context_info_key_in_set_statement10096);
					        	context_info_key();
					        	PopFollow();
					        	if (state.failed)
					        	   return;

					        	// The value must be a hex literal or a variable; like the ON or
					        	// OFF check in set_statistics_statement, the set is matched
					        	// inline, consuming directly and clearing errorRecovery.
					        	if ((input.LA(1) == HexLiteral || input.LA(1) == Variable))
					        	{
					        	    input.Consume();
					        	    state.errorRecovery = false;
					        	    state.failed = false;
					        	}
					        	else 
					        	{
					        	    if (state.backtracking > 0) {state.failed = true; return;}
					        	    MismatchedSetException mse = new MismatchedSetException(null,input);
					        	    throw mse;
					        	}


					        }
					        break;
					    case 3 :
					        // Grammars/TransactSQL.g:10241:4: ( identifier ( COMMA identifier )* ( MINUS )? ( on_key | off_key | Integer | Number | stringLiteral | Variable | identifier ) | transaction_key isolation_key level_key ( read_key ( uncommitted_key | committed_key ) | snapshot_key | serializable_key ) )
					        {
					        	// Grammars/TransactSQL.g:10241:4: ( identifier ( COMMA identifier )* ( MINUS )? ( on_key | off_key | Integer | Number | stringLiteral | Variable | identifier ) | transaction_key isolation_key level_key ( read_key ( uncommitted_key | committed_key ) | snapshot_key | serializable_key ) )
					        	int alt390 = 2;
					        	// Alternative 3 covers two shapes; the first token alone decides,
					        	// since the outer decision has already ruled out the
					        	// identity-insert and context-info forms.
					        	int LA390_0 = input.LA(1);

					        	// Any identifier, quoted or not, begins a list of option names
					        	// followed by one value.
					        	if ((LA390_0 == NonQuotedIdentifier || LA390_0 == QuotedIdentifier))
					        	{
					        	    alt390 = 1;
					        	}
					        	else if ((LA390_0 == TRAN || LA390_0 == TRANSACTION))
					        	{
					        	    // TRAN and TRANSACTION both start SET TRANSACTION ISOLATION
					        	    // LEVEL.
					        	    alt390 = 2;
					        	}
					        	else 
					        	{
					        	    if (state.backtracking > 0) {state.failed = true; return;}
					        	    NoViableAltException nvae_d390s0 =
					        	        new NoViableAltException("", 390, 0, input);

					        	    throw nvae_d390s0;	 
					        	}
					        	switch (alt390) 
					        	{
					        	    case 1 :
					        	        // Grammars/TransactSQL.g:10242:5: identifier ( COMMA identifier )* ( MINUS )? ( on_key | off_key | Integer | Number | stringLiteral | Variable | identifier )
					        	        {
					        	        	// First option name; more may follow, separated by
					        	        	// commas, and all of them share the single value read
					        	        	// afterwards.
					        	        	PushFollow(Follow._identifier_in_set_statement10110);
					        	        	identifier();
					        	        	PopFollow();
					        	        	if (state.failed)
					        	        	   return;

					        	        	// Grammars/TransactSQL.g:10243:5: ( COMMA identifier )*
					        	        	try
					        	        	{
					        	        		// Loops once per comma. Example: SET ANSI_NULLS,
					        	        		// QUOTED_IDENTIFIER ON runs the loop body once and
					        	        		// stops when LA(1) is ON.
					        	        		while (true)
					        	        		{
					        	        			int alt385 = 2;
					        	        			try
					        	        			{
					        	        				// Only a comma continues the list; alt385 stays 2
					        	        				// for any other token, so the switch falls through
					        	        				// to the break and the loop ends without consuming
					        	        				// anything.
					        	        				int LA385_0 = input.LA(1);

					        	        				if ((LA385_0 == COMMA))
					        	        				{
					        	        				    alt385 = 1;
					        	        				}

					        	        			}
					        	        			finally 	{
					        	        			}
					        	        			switch ( alt385 ) 
					        	        			{
					        	        				case 1 :
					        	        				    // Grammars/TransactSQL.g:10244:6: COMMA identifier
					        	        				    {
					        	        				    	Match(input, COMMA, Follow._COMMA_in_set_statement10113);
					        	        				    	if (state.failed)
					        	        				    	   return;

					        	        				    	PushFollow(Follow._identifier_in_set_statement10115);
					        	        				    	identifier();
					        	        				    	PopFollow();
					        	        				    	if (state.failed)
					        	        				    	   return;

					        	        				    }
					        	        				    // continue re-enters the loop to look for another
					        	        				    // comma; only the break below leaves it.
					        	        				    continue;
					        	        			}
					        	        			// Reached only when no comma was found, since case 1
					        	        			// always continues.
					        	        			break;
					        	        		}

					        	        	}
					        	        	finally 	{
					        	        	}

					        	        	// Grammars/TransactSQL.g:10245:5: ( MINUS )?
					        	        	int alt386 = 2;

					        	        	try
					        	        	{
					        	        		// An optional minus sign before the value, as in SET
					        	        		// DEADLOCK_PRIORITY -5; the grammar allows it before
					        	        		// any of the value forms that follow.
					        	        		int LA386_0 = input.LA(1);

					        	        		if ((LA386_0 == MINUS))
					        	        		{
					        	        		    alt386 = 1;
					        	        		}
					        	        	}
					        	        	finally 	{
					        	        	}
					        	        	switch (alt386) 
					        	        	{
					        	        	    case 1 :
					        	        	        // Grammars/TransactSQL.g:10246:6: MINUS
					        	        	        {
					        	        	        	Match(input, MINUS, Follow._MINUS_in_set_statement10119);
					        	        	        	if (state.failed)
					        	        	        	   return;
					        	        	        }
					        	        	        break;

					        	        	}

					        	        	// Grammars/TransactSQL.g:10249:5: ( on_key | off_key | Integer | Number | stringLiteral | Variable | identifier )
					        	        	int alt387 = 7;

					        	        	try
					        	        	{
					        	        		// The value form is chosen from the single next
					        	        		// token; it must be present, because the default
					        	        		// case throws outside backtracking.
					        	        		switch (input.LA(1)) 
					        	        		{
					        	        		case ON:
					        	        			{
					        	        		    alt387 = 1;
					        	        		    }
					        	        			break;
					        	        		case OFF:
					        	        			{
					        	        		    alt387 = 2;
					        	        		    }
					        	        			break;
					        	        		case Integer:
					        	        			{
					        	        		    alt387 = 3;
					        	        		    }
					        	        			break;
					        	        		case Number:
					        	        			{
					        	        		    alt387 = 4;
					        	        		    }
					        	        			break;
					        	        		// Token type 12 and UnicodeStringLiteral both start
					        	        		// a stringLiteral, so both select alternative 5.
					        	        		case 12:
					        	        		case UnicodeStringLiteral:
					        	        			{
					        	        		    alt387 = 5;
					        	        		    }
					        	        			break;
					        	        		case Variable:
					        	        			{
					        	        		    alt387 = 6;
					        	        		    }
					        	        			break;
					        	        		// A word value, as in SET DATEFORMAT dmy, is parsed
					        	        		// by the identifier rule.
					        	        		case NonQuotedIdentifier:
					        	        		case QuotedIdentifier:
					        	        			{
					        	        		    alt387 = 7;
					        	        		    }
					        	        			break;
					        	        	default: 
					        	        	    {
					        	        	        // For example, SET NOCOUNT followed directly by a
					        	        	        // semicolon gives no value and ends here with
					        	        	        // decision 387.
					        	        	        if (state.backtracking > 0) {state.failed = true; return;}
					        	        	        NoViableAltException nvae_d387s0 =
					        	        	            new NoViableAltException("", 387, 0, input);

					        	        	        throw nvae_d387s0;	 
					        	        	    }
					        	        		}

					        	        	}
					        	        	finally 	{
					        	        	}
					        	        	// Consumes the value in its chosen form: ON and OFF
					        	        	// through their keyword rules, numbers and variables
					        	        	// by direct Match, strings and words through their own
					        	        	// rules.
					        	        	switch (alt387) 
					        	        	{
					        	        	    case 1 :
					        	        	        // Grammars/TransactSQL.g:10252:6: on_key
					        	        	        {
					        	        	        	PushFollow(Follow._on_key_in_set_statement10123);
					        	        	        	on_key();
					        	        	        	PopFollow();
					        	        	        	if (state.failed)
					        	        	        	   return;
					        	        	        }
					        	        	        break;
					        	        	    case 2 :
					        	        	        // Grammars/TransactSQL.g:10254:6: off_key
					        	        	        {
					        	        	        	PushFollow(Follow._off_key_in_set_statement10127);
					        	        	        	off_key();
					        	        	        	PopFollow();
					        	        	        	if (state.failed)
					        	        	        	   return;
					        	        	        }
					        	        	        break;
					        	        	    case 3 :
					        	        	        // Grammars/TransactSQL.g:10255:8: Integer
					        	        	        {
					        	        	        	Match(input, Integer, Follow._Integer_in_set_statement10131);
					        	        	        	if (state.failed)
					        	        	        	   return;
					        	        	        }
					        	        	        break;
					        	        	    case 4 :
					        	        	        // Grammars/TransactSQL.g:10256:8: Number
					        	        	        {
					        	        	        	Match(input, Number, Follow._Number_in_set_statement10135);
					        	        	        	if (state.failed)
					        	        	        	   return;
					        	        	        }
					        	        	        break;
					        	        	    case 5 :
					        	        	        // Grammars/TransactSQL.g:10257:8: stringLiteral
					        	        	        {
					        	        	        	PushFollow(Follow._stringLiteral_in_set_statement10139);
					        	        	        	stringLiteral();
					        	        	        	PopFollow();
					        	        	        	if (state.failed)
					        	        	        	   return;
					        	        	        }
					        	        	        break;
					        	        	    case 6 :
					        	        	        // Grammars/TransactSQL.g:10258:8: Variable
					        	        	        {
					        	        	        	Match(input, Variable, Follow._Variable_in_set_statement10143);
					        	        	        	if (state.failed)
					        	        	        	   return;
					        	        	        }
					        	        	        break;
					        	        	    case 7 :
					        	        	        // Grammars/TransactSQL.g:10259:8: identifier
					        	        	        {
					        	        	        	PushFollow(Follow._identifier_in_set_statement10147);
					        	        	        	identifier();
					        	        	        	PopFollow();
					        	        	        	if (state.failed)
					        	        	        	   return;
					        	        	        }
					        	        	        break;

					        	        	}


					        	        }
					        	        break;
					        	    case 2 :
					        	        // Grammars/TransactSQL.g:10260:7: transaction_key isolation_key level_key ( read_key ( uncommitted_key | committed_key ) | snapshot_key | serializable_key )
					        	        {
					        	        	// Fixed sequence TRANSACTION ISOLATION LEVEL; each
					        	        	// keyword rule must succeed in order, and a failure
					        	        	// while speculating returns at once.
					        	        	PushFollow(Follow._transaction_key_in_set_statement10154);
					        	        	transaction_key();
					        	        	PopFollow();
					        	        	if (state.failed)
					        	        	   return;

					        	        	PushFollow(Follow._isolation_key_in_set_statement10156);
					        	        	isolation_key();
					        	        	PopFollow();
					        	        	if (state.failed)
					        	        	   return;

					        	        	PushFollow(Follow._level_key_in_set_statement10158);
					        	        	level_key();
					        	        	PopFollow();
					        	        	if (state.failed)
					        	        	   return;

					        	        	// Grammars/TransactSQL.g:10261:5: ( read_key ( uncommitted_key | committed_key ) | snapshot_key | serializable_key )
					        	        	int alt389 = 3;

					        	        	try
					        	        	{
					        	        		// READ and SERIALIZABLE are token types, while
					        	        		// SNAPSHOT arrives as an identifier and is
					        	        		// recognised by case-insensitive text. Example: SET
					        	        		// TRANSACTION ISOLATION LEVEL SNAPSHOT selects
					        	        		// alternative 2.
					        	        		int LA389_0 = input.LA(1);

					        	        		if ((LA389_0 == READ))
					        	        		{
					        	        		    alt389 = 1;
					        	        		}
					        	        		else if ((LA389_0 == NonQuotedIdentifier) && ((Extensions.getText(input.LT(1))).equalsIgnoreCase("snapshot")))
					        	        		{
					        	        		    alt389 = 2;
					        	        		}
					        	        		else if ((LA389_0 == SERIALIZABLE))
					        	        		{
					        	        		    alt389 = 3;
					        	        		}
					        	        		else 
					        	        		{
					        	        		    if (state.backtracking > 0) {state.failed = true; return;}
					        	        		    NoViableAltException nvae_d389s0 =
					        	        		        new NoViableAltException("", 389, 0, input);

					        	        		    throw nvae_d389s0;	 
					        	        		}
					        	        	}
					        	        	finally 	{
					        	        	}
					        	        	switch (alt389) 
					        	        	{
					        	        	    case 1 :
					        	        	        // Grammars/TransactSQL.g:10262:6: read_key ( uncommitted_key | committed_key )
					        	        	        {
					        	        	        	PushFollow(Follow._read_key_in_set_statement10161);
					        	        	        	read_key();
					        	        	        	PopFollow();
					        	        	        	if (state.failed)
					        	        	        	   return;

					        	        	        	// Grammars/TransactSQL.g:10263:6: ( uncommitted_key | committed_key )
					        	        	        	int alt388 = 2;

					        	        	        	try
					        	        	        	{
					        	        	        		int LA388_0 = input.LA(1);

					        	        	        		// After READ, the next word is told apart by text
					        	        	        		// alone: UNCOMMITTED gives alternative 1 and
					        	        	        		// COMMITTED alternative 2; any other identifier or
					        	        	        		// token throws decision 388 outside backtracking.
					        	        	        		if ((LA388_0 == NonQuotedIdentifier) && ((Extensions.getText(input.LT(1))).equalsIgnoreCase("UNCOMMITTED")))
					        	        	        		{
					        	        	        		    alt388 = 1;
					        	        	        		}
					        	        	        		else if ((LA388_0 == NonQuotedIdentifier) && ((Extensions.getText(input.LT(1))).equalsIgnoreCase("COMMITTED")))
					        	        	        		{
					        	        	        		    alt388 = 2;
					        	        	        		}
					        	        	        		else 
					        	        	        		{
					        	        	        		    if (state.backtracking > 0) {state.failed = true; return;}
					        	        	        		    NoViableAltException nvae_d388s0 =
					        	        	        		        new NoViableAltException("", 388, 0, input);

					        	        	        		    throw nvae_d388s0;	 
					        	        	        		}
					        	        	        	}
					        	        	        	finally 	{
					        	        	        	}
					        	        	        	switch (alt388) 
					        	        	        	{
					        	        	        	    case 1 :
					        	        	        	        // Grammars/TransactSQL.g:10264:8: uncommitted_key
					        	        	        	        {
					        	        	        	        	PushFollow(Follow._uncommitted_key_in_set_statement10164);
					        	        	        	        	uncommitted_key();
					        	        	        	        	PopFollow();
					        	        	        	        	if (state.failed)
					        	        	        	        	   return;
					        	        	        	        }
					        	        	        	        break;
					        	        	        	    case 2 :
					        	        	        	        // Grammars/TransactSQL.g:10265:8: committed_key
					        	        	        	        {
					        	        	        	        	PushFollow(Follow._committed_key_in_set_statement10168);
					        	        	        	        	committed_key();
					        	        	        	        	PopFollow();
					        	        	        	        	if (state.failed)
					        	        	        	        	   return;
					        	        	        	        }
					        	        	        	        break;

					        	        	        	}


					        	        	        }
					        	        	        break;
					        	        	    case 2 :
					        	        	        // Grammars/TransactSQL.g:10267:6: snapshot_key
					        	        	        {
					        	        	        	PushFollow(Follow._snapshot_key_in_set_statement10173);
					        	        	        	snapshot_key();
					        	        	        	PopFollow();
					        	        	        	if (state.failed)
					        	        	        	   return;
					        	        	        }
					        	        	        break;
					        	        	    case 3 :
					        	        	        // Grammars/TransactSQL.g:10268:7: serializable_key
					        	        	        {
					        	        	        	PushFollow(Follow._serializable_key_in_set_statement10177);
					        	        	        	serializable_key();
					        	        	        	PopFollow();
					        	        	        	if (state.failed)
					        	        	        	   return;
					        	        	        }
					        	        	        break;

					        	        	}


					        	        }
					        	        break;

					        	}


					        }
					        break;

					}

					// Grammars/TransactSQL.g:10271:3: ( SEMICOLON )?
					int alt392 = 2;
					// A trailing semicolon is optional and is taken only when the synpred373
					// fragment accepts it; otherwise alt392 stays 2 and the semicolon is left in
					// the stream for whatever rule reads next.
					int LA392_0 = input.LA(1);

					if ((LA392_0 == SEMICOLON))
					{
						int LA392_1 = input.LA(2);

						if (EvaluatePredicate(synpred373_TransactSQL_fragment))
						{
						    alt392 = 1;
						}
					}
					// When alternative 1 was chosen the semicolon becomes part of this statement.
					switch (alt392) 
					{
					    case 1 :
					        // Grammars/TransactSQL.g:10271:5: SEMICOLON
					        {
					        	Match(input, SEMICOLON, Follow._SEMICOLON_in_set_statement10191);
					        	if (state.failed)
					        	   return;

					        }
					        break;

					}


					}

			}
			catch (RecognitionException ex)
			{
						// Any RecognitionException from the choices above is reported here, and
						// Recover skips tokens up to one in the follow set, so the caller receives
						// control back after the bad statement.
						ReportError(ex);
						Recover(input,ex);
			}
			finally 	{
				// In finally so the leave notification matches EnterRule on every path, including
				// the early returns taken when state.failed is set during backtracking.
				LeaveRule("set_statement", I);

			}
			return;
		}
		// $ANTLR end "set_statement"
	}
}
