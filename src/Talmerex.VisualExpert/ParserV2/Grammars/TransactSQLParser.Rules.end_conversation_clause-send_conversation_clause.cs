/*
 * Recognises two conversation statements within the T-SQL parser. One ends a conversation named by
 * a variable, with an optional WITH part that carries either an error code and description or a
 * cleanup word. The other sends on a conversation, with an optional handle, handle list, message
 * type and body. Both rules read tokens left to right from the shared input stream and parser
 * state, call smaller keyword rules such as end_key, with_key and send_key, and check state.failed
 * after every step. Optional parts are chosen by peeking up to four tokens ahead and, where plain
 * lookahead cannot decide, by running a syntactic predicate. During backtracking a mismatch only
 * sets state.failed and returns; otherwise it throws, and each rule's catch reports the error and
 * recovers.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    #pragma warning disable 168, 219
    #pragma warning disable 162
    
    
    using System.Collections.Generic;
    using Antlr.Runtime;
    using IList = System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;
    
    using IDictionary = System.Collections.IDictionary;
    using Hashtable = System.Collections.Hashtable;
    
    
	public partial class TransactSQLParser : BaseParser {
		
		/// <summary>
		/// end_conversation_clause
		///     : end_key CONVERSATION^ Variable 
		///       (WITH! 
		///            (ERROR^ ASSIGNEQUAL! (Integer | Variable) description_key ASSIGNEQUAL! (stringLiteral | Variable) | 
		///             CLEANUP
		///            )
		///       )?
		///       (SEMICOLON!)?
		///     ;
		/// </summary>
		// $ANTLR start "end_conversation_clause"
		// TransactSQL.g:16471:1: end_conversation_clause : end_key CONVERSATION Variable ( WITH ( ERROR ASSIGNEQUAL (Integer|Variable) description_key ASSIGNEQUAL ( stringLiteral | Variable ) | CLEANUP ) )? ( SEMICOLON )? ;
		[GrammarRule("end_conversation_clause")]
		private void end_conversation_clause()
		{
		    // Opens the rule's bookkeeping; the LeaveRule call in the finally block passes the
		    // same name and number, so the two always pair up.
		    EnterRule("end_conversation_clause", 5);
		    try
		    {
		        // TransactSQL.g:16472:3: ( end_key CONVERSATION^ Variable ( WITH ( ERROR ASSIGNEQUAL (Integer|Variable) description_key ASSIGNEQUAL ( stringLiteral | Variable ) | CLEANUP ) )? ( SEMICOLON )? )
		        // TransactSQL.g:16472:5: end_key CONVERSATION^ Variable ( WITH ( ERROR ASSIGNEQUAL (Integer|Variable) description_key ASSIGNEQUAL ( stringLiteral | Variable ) | CLEANUP ) )? ( SEMICOLON )?
		        {
		        	// The end keyword comes first and is parsed by its own rule, bracketed by
		        	// PushFollow/PopFollow so error recovery inside end_key knows which tokens may
		        	// legally follow it here.
		        	PushFollow(Follow._end_key_in_end_conversation_clause753);
		        	end_key();
		        	PopFollow();

		        	// Every step checks state.failed and returns at once, so a speculative parse
		        	// that fails partway leaves the remaining steps untouched and the predicate
		        	// that started it can rewind.
		        	if (state.failed) return;
		        	// The conversation handle must be exactly one Variable token; a literal or
		        	// identifier in that position fails the match.
		        	Match(input,CONVERSATION,Follow._CONVERSATION_in_end_conversation_clause755); if (state.failed) return;
		        	Match(input,Variable,Follow._Variable_in_end_conversation_clause757); if (state.failed) return;
		        	// TransactSQL.g:16473:3: ( WITH ( ERROR ASSIGNEQUAL (Integer|Variable) description_key ASSIGNEQUAL ( stringLiteral | Variable ) | CLEANUP ) )?
		        	int alt62 = 2;
		        	// The WITH part is considered only when WITH is followed by a plain
		        	// identifier, because ERROR and CLEANUP reach the parser as
		        	// NonQuotedIdentifier tokens rather than dedicated keywords; the third token
		        	// then narrows the case.
		        	int LA62_0 = input.LA(1);

		        	if ( (LA62_0 == WITH) )
		        	{
		        		int LA62_1 = input.LA(2);

		        		if ( (LA62_1 == NonQuotedIdentifier) )
		        		{
		        			// A third token that appears in neither case group leaves alt62 at 2,
		        			// so WITH is not consumed here and stays in the stream for whatever
		        			// rule follows this one.
		        			switch ( input.LA(3) )
		        			{
		        			// A left parenthesis as the third token is only a candidate when the
		        			// fourth token is SELECT or another parenthesis, and even then
		        			// synpred34 must confirm the WITH branch.
		        			case LPAREN:
		        				{
		        				int LA62_3 = input.LA(4);

		        				if ( ((LA62_3 == SELECT || LA62_3 == LPAREN)) && (EvaluatePredicate(synpred34_TransactSQL_fragment)) )
		        				{
		        					alt62 = 1;
		        				}
		        				}
		        				break;
		        			// For every other listed follower, the decision rests on synpred34
		        			// alone, which tries the WITH branch speculatively and rewinds the
		        			// input before alt62 is set.
		        			case -1:
		        			case 6:
		        			case ASSIGNEQUAL:
		        			case AUTO:
		        			case BASE64:
		        			case BINARY:
		        			case BULK:
		        			case COLUMNS:
		        			case COMMIT:
		        			case CONCAT:
		        			case CONVERSATION:
		        			case CREATE:
		        			case 46:
		        			case DBCC:
		        			case DECLARE:
		        			case DELETE:
		        			case DROP:
		        			case ELEMENTS:
		        			case ELSE:
		        			case END:
		        			case EXEC:
		        			case EXECUTE:
		        			case EXPAND:
		        			case EXPLICIT:
		        			case FAST:
		        			case FASTFIRSTROW:
		        			case FETCH:
		        			case FORCE:
		        			case GO:
		        			case GOTO:
		        			case HASH:
		        			case IDENTITY:
		        			case IDENTITYCOL:
		        			case IF:
		        			case INSERT:
		        			case 146:
		        			case KEEP:
		        			case KEEPFIXED:
		        			case LOOP:
		        			case MATCHED:
		        			case MAXDOP:
		        			case MERGE:
		        			case 172:
		        			case 174:
		        			case NonQuotedIdentifier:
		        			case OPEN:
		        			case 194:
		        			case 196:
		        			case PRINT:
		        			case QuotedIdentifier:
		        			case RAISERROR:
		        			case RAW:
		        			case READPAST:
		        			case READTEXT:
		        			case 215:
		        			case RECEIVE:
		        			case REFERENCES:
		        			case 218:
		        			case REPEATABLEREAD:
		        			case RETURN:
		        			case ROBUST:
		        			case ROLLBACK:
		        			case 227:
		        			case ROWGUIDCOL:
		        			case ROWLOCK:
		        			case SAVE:
		        			case SELECT:
		        			case SEMICOLON:
		        			case SERIALIZABLE:
		        			case SET:
		        			case 244:
		        			case TABLOCK:
		        			case 252:
		        			case TARGET:
		        			case 255:
		        			case TRUNCATE:
		        			case UPDATE:
		        			case UPDATETEXT:
		        			case 270:
		        			case USE:
		        			case USER:
		        			case VIEW:
		        			case VIEWS:
		        			case WHILE:
		        			case WITH:
		        			case WRITETEXT:
		        			case XLOCK:
		        			case 290:
		        			case XMLDATA:
		        				{
		        				if ( (EvaluatePredicate(synpred34_TransactSQL_fragment)) )
		        				{
		        					alt62 = 1;
		        				}
		        				}
		        				break;
		        			}
		        		}
		        	}

		        	// Alternative 1 parses the WITH part; alternative 2 skips straight to the
		        	// optional semicolon.
		        	switch (alt62)
		        	{
		        	    case 1:
		        	    	// TransactSQL.g:16475:5: WITH ! ( ERROR ^ ASSIGNEQUAL ! ( Integer | Variable ) description_key ASSIGNEQUAL ! ( stringLiteral | Variable ) | CLEANUP )
		        	    	{
		        	    		// with_key consumes WITH before the ERROR/CLEANUP choice is made,
		        	    		// so an unexpected word after WITH is reported at a position past
		        	    		// the WITH token.
		        	    		PushFollow(Follow._with_key_in_end_conversation_clause772);
		        	    		with_key();
		        	    		PopFollow();

		        	    		if (state.failed) return;
		        	    		// TransactSQL.g:16476:5: ( ERROR ^ ASSIGNEQUAL ! ( Integer | Variable ) description_key ASSIGNEQUAL ! ( stringLiteral | Variable ) | CLEANUP )
		        	    		int alt60 = 2;
		        	    		int LA60_0 = input.LA(1);

		        	    		// The first token's text is compared case-insensitively, so error,
		        	    		// Error and ERROR all qualify; any other identifier here falls
		        	    		// through to the no-viable-alternative error further down.
		        	    		if ( (LA60_0 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CLEANUP") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ERROR"))) )
		        	    		{
		        	    			int LA60_1 = input.LA(2);

		        	    			// ERROR must be followed directly by an equals sign, while
		        	    			// CLEANUP must be followed by one of the listed tokens.
		        	    			// Example: WITH ERROR; fails both checks, because the second
		        	    			// token is not ASSIGNEQUAL and the text is not CLEANUP, so it
		        	    			// ends in the exception below.
		        	    			if ( (LA60_1 == ASSIGNEQUAL) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ERROR")) )
		        	    			{
		        	    				alt60 = 1;
		        	    			}
		        	    			else if ( (LA60_1 == -1 || LA60_1 == 6 || LA60_1 == AUTO || LA60_1 == BASE64 || LA60_1 == BINARY || LA60_1 == BULK ||
		        	    			           LA60_1 == COLUMNS || LA60_1 == COMMIT || LA60_1 == CONCAT || (LA60_1 >= CONVERSATION && LA60_1 <= CREATE) ||
		        	    			           LA60_1 == 46 || LA60_1 == DBCC || LA60_1 == DECLARE || LA60_1 == DELETE || LA60_1 == DROP ||
		        	    			           (LA60_1 >= ELEMENTS && LA60_1 <= END) || (LA60_1 >= EXEC && LA60_1 <= EXECUTE) ||
		        	    			           (LA60_1 >= EXPAND && LA60_1 <= EXPLICIT) || (LA60_1 >= FAST && LA60_1 <= FETCH) || LA60_1 == FORCE ||
		        	    			           (LA60_1 >= GO && LA60_1 <= GOTO) || LA60_1 == HASH || (LA60_1 >= IDENTITY && LA60_1 <= IF) ||
		        	    			           LA60_1 == INSERT || LA60_1 == 146 || (LA60_1 >= KEEP && LA60_1 <= KEEPFIXED) ||
		        	    			           (LA60_1 >= LOOP && LA60_1 <= LPAREN) || (LA60_1 >= MATCHED && LA60_1 <= MERGE) ||
		        	    			           LA60_1 == 172 || LA60_1 == 174 || LA60_1 == NonQuotedIdentifier || LA60_1 == OPEN ||
		        	    			           LA60_1 == 194 || LA60_1 == 196 || LA60_1 == PRINT || LA60_1 == QuotedIdentifier ||
		        	    			           (LA60_1 >= RAISERROR && LA60_1 <= RAW) || (LA60_1 >= READPAST && LA60_1 <= REPEATABLEREAD) ||
		        	    			           LA60_1 == RETURN || (LA60_1 >= ROBUST && LA60_1 <= ROWLOCK) || LA60_1 == SAVE ||
		        	    			           (LA60_1 >= SELECT && LA60_1 <= SERIALIZABLE) || LA60_1 == SET || LA60_1 == 244 ||
		        	    			           (LA60_1 >= TABLOCK && LA60_1 <= TARGET) || LA60_1 == 255 || LA60_1 == TRUNCATE ||
		        	    			           (LA60_1 >= UPDATE && LA60_1 <= USER) || (LA60_1 >= VIEW && LA60_1 <= VIEWS) ||
		        	    			           (LA60_1 >= WHILE && LA60_1 <= WRITETEXT) || (LA60_1 >= XLOCK && LA60_1 <= XMLDATA)) &&
		        	    			          (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CLEANUP")) )
		        	    			{
		        	    				alt60 = 2;
		        	    			}
		        	    			else
		        	    			{
		        	    				// While backtracking, failure is signalled through
		        	    				// state.failed rather than an exception, so the predicate
		        	    				// that began the speculation can undo it cleanly.
		        	    				if (state.backtracking > 0) {state.failed = true; return;}
		        	    				NoViableAltException nvae_d60s1 =
		        	    					new NoViableAltException("", 18, 1, input);

		        	    				throw nvae_d60s1;
		        	    			}
		        	    		}
		        	    		else
		        	    		{
		        	    			// Reached when the token after WITH is not an identifier
		        	    			// reading ERROR or CLEANUP; outside backtracking this always
		        	    			// throws.
		        	    			if (state.backtracking > 0) {state.failed = true; return;}
		        	    			NoViableAltException nvae_d60s0 =
		        	    				new NoViableAltException("", 18, 0, input);

		        	    			throw nvae_d60s0;
		        	    		}

		        	    		switch (alt60)
		        	    		{
		        	    		    case 1:
		        	    		    	// TransactSQL.g:16476:7: ERROR ^ ASSIGNEQUAL ! ( Integer | Variable ) description_key ASSIGNEQUAL ! ( stringLiteral | Variable )
		        	    		    	{
		        	    		    		// Traced example: in WITH ERROR = 50001 DESCRIPTION =
		        	    		    		// 'Bad', error_key takes ERROR and the equals sign is
		        	    		    		// matched. 50001 is then consumed as the code,
		        	    		    		// followed by description_key, a second equals sign,
		        	    		    		// and 'Bad' through stringLiteral.
		        	    		    		PushFollow(Follow._error_key_in_end_conversation_clause775);
		        	    		    		error_key();
		        	    		    		PopFollow();

		        	    		    		if (state.failed) return;
		        	    		    		Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_end_conversation_clause777); if (state.failed) return;
		        	    		    		// The error code is a one-token set match, either an
		        	    		    		// Integer or a Variable, consumed directly instead of
		        	    		    		// through Match.
		        	    		    		if ((input.LA(1) == Integer || input.LA(1) == Variable))
		        	    		    		{
		        	    		    			input.Consume();
		        	    		    			// Clearing errorRecovery and failed marks the set
		        	    		    			// match as a success, just as Match does after
		        	    		    			// consuming a token.
		        	    		    			state.errorRecovery = false;
		        	    		    			state.failed = false;
		        	    		    		}
		        	    		    		else
		        	    		    		{
		        	    		    			// Any other token, such as a string literal where
		        	    		    			// the code belongs, raises MismatchedSetException;
		        	    		    			// while backtracking it only sets failed.
		        	    		    			if (state.backtracking > 0) {state.failed = true; return;}
		        	    		    			MismatchedSetException mse = new MismatchedSetException(null,input);
		        	    		    			throw mse;
		        	    		    		}



		        	    		    		PushFollow(Follow._description_key_in_end_conversation_clause787);
		        	    		    		description_key();
		        	    		    		PopFollow();

		        	    		    		if (state.failed) return;
		        	    		    		Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_end_conversation_clause789); if (state.failed) return;
		        	    		    		// TransactSQL.g:16477:13: ( stringLiteral | Variable )
		        	    		    		int alt59 = 2;
		        	    		    		// The description value is chosen by token type alone:
		        	    		    		// ASCII or Unicode string literals go through the
		        	    		    		// stringLiteral rule, and a Variable is matched
		        	    		    		// directly.
		        	    		    		int LA59_0 = input.LA(1);

		        	    		    		if ( (LA59_0 == ASCIIStringLiteral || LA59_0 == UnicodeStringLiteral) )
		        	    		    		{
		        	    		    			alt59 = 1;
		        	    		    		}
		        	    		    		else if ( (LA59_0 == Variable) )
		        	    		    		{
		        	    		    			alt59 = 2;
		        	    		    		}
		        	    		    		else
		        	    		    		{
		        	    		    			// No other token type is accepted as a description,
		        	    		    			// so for example a bare identifier after DESCRIPTION
		        	    		    			// = ends here.
		        	    		    			if (state.backtracking > 0) {state.failed = true; return;}
		        	    		    			NoViableAltException nvae_d59s0 =
		        	    		    				new NoViableAltException("", 17, 0, input);

		        	    		    			throw nvae_d59s0;
		        	    		    		}
		        	    		    		switch (alt59)
		        	    		    		{
		        	    		    		    case 1:
		        	    		    		    	// TransactSQL.g:16477:14: stringLiteral
		        	    		    		    	{
		        	    		    		    		PushFollow(Follow._stringLiteral_in_end_conversation_clause792);
		        	    		    		    		stringLiteral();
		        	    		    		    		PopFollow();

		        	    		    		    		if (state.failed) return;

		        	    		    		    	}
		        	    		    		        break;
		        	    		    		    case 2:
		        	    		    		    	// TransactSQL.g:16477:30: Variable
		        	    		    		    	{
		        	    		    		    		// The Variable form is matched as a raw token
		        	    		    		    		// because it needs no further structure.
		        	    		    		    		Match(input,Variable,Follow._Variable_in_end_conversation_clause796); if (state.failed) return;

		        	    		    		    	}
		        	    		    		        break;

		        	    		    		}

		        	    		    	}
		        	    		        break;
		        	    		    case 2:
		        	    		    	// TransactSQL.g:16478:13: CLEANUP
		        	    		    	{
		        	    		    		// CLEANUP takes no value; cleanup_key consumes the
		        	    		    		// identifier whose text the check above has already
		        	    		    		// confirmed.
		        	    		    		PushFollow(Follow._cleanup_key_in_end_conversation_clause802);
		        	    		    		cleanup_key();
		        	    		    		PopFollow();

		        	    		    		if (state.failed) return;

		        	    		    	}
		        	    		        break;

		        	    		}


		        	    	}
		        	        break;

		        	}
		        	// TransactSQL.g:16481:3: ( SEMICOLON ! )?
		        	int alt63 = 2;
		        	// The trailing semicolon is consumed here only if synpred35 confirms it;
		        	// otherwise it stays in the stream for the caller.
		        	int LA63_0 = input.LA(1);

		        	if ( (LA63_0 == SEMICOLON) )
		        	{
		        		int LA63_1 = input.LA(2);

		        		if ( (EvaluatePredicate(synpred35_TransactSQL_fragment)) )
		        		{
		        			alt63 = 1;
		        		}
		        	}
		        	switch (alt63)
		        	{
		        	    case 1:
		        	        // TransactSQL.g:16481:4: 
		        	        {
		        	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_end_conversation_clause814); if (state.failed) return;

		        	        }
		        	        break;

		        	}


		        }

		    }
		    catch (RecognitionException re)
		    {
		    	// Outside backtracking, a failed match throws RecognitionException. It is reported
		    	// and the input resynchronised here, and the rule then returns normally, so one
		    	// malformed statement does not stop the whole parse.
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally
		    {
		        // Runs on every exit path, including the early returns on state.failed.
		        LeaveRule("end_conversation_clause", 5);
		    }
		    return ;
		}
		// $ANTLR end "end_conversation_clause"

		[GrammarRule("send_conversation_clause")]
		private void send_conversation_clause()
		{
		    // Paired with the LeaveRule call in the finally block, as in the end-conversation
		    // rule.
		    EnterRule("send_conversation_clause", 6);
		    try
		    {
		        // TransactSQL.g:16625:3: ( send_key ^ on_key ! CONVERSATION ! ( Variable -> ^( PARAMETER Variable ) )? ( LPAREN Variable ( COMMA Variable )* RPAREN -> ^( EMBEDDED ( Variable )+ ) )? ( message_key type_key ! ( stringLiteral | identifier -> ^( TYPE_INDENT identifier ) ) )? ( LPAREN ( stringLiteral | Variable ) RPAREN -> ^( BODY ( stringLiteral | Variable ) ) )? ( SEMICOLON )? )
		        // TransactSQL.g:16625:5: send_key ^ on_key ! CONVERSATION ! ( Variable -> ^( PARAMETER Variable ) )? ( LPAREN Variable ( COMMA Variable )* RPAREN -> ^( EMBEDDED ( Variable )+ ) )? ( message_key type_key ! ( stringLiteral | identifier -> ^( TYPE_INDENT identifier ) ) )? ( LPAREN ( stringLiteral | Variable ) RPAREN -> ^( BODY ( stringLiteral | Variable ) ) )? ( SEMICOLON )?
		        {
		        	// SEND, ON and CONVERSATION are mandatory and must come in this order; SEND
		        	// and ON go through keyword rules, while CONVERSATION is a plain token match.
		        	PushFollow(Follow._send_key_in_send_conversation_clause833);
		        	send_key();
		        	PopFollow();

		        	if (state.failed) return;
		        	PushFollow(Follow._on_key_in_send_conversation_clause835);
		        	on_key();
		        	PopFollow();

		        	if (state.failed) return;
		        	Match(input,CONVERSATION,Follow._CONVERSATION_in_send_conversation_clause837); if (state.failed) return;
		        	// TransactSQL.g:16628:3: ( Variable -> ^( PARAMETER Variable ) )?
		        	int alt65 = 2;
		        	// A single handle variable is optional and is taken only when synpred37
		        	// confirms it, so a Variable at this point is never consumed without the
		        	// predicate's agreement.
		        	int LA65_0 = input.LA(1);

		        	if ( (LA65_0 == Variable) && (EvaluatePredicate(synpred37_TransactSQL_fragment)) )
		        	{
		        		alt65 = 1;
		        	}

		        	switch (alt65)
		        	{
		        	    case 1:
		        	        // TransactSQL.g:16629:4: Variable
		        	        {
		        	        	// Only this one Variable is consumed; a following parenthesised
		        	        	// list is decided separately below.
		        	        	Match(input,Variable,Follow._Variable_in_send_conversation_clause844); if (state.failed) return;

		        	        }
		        	        break;

		        	}

		        	// TransactSQL.g:16630:3: ( LPAREN Variable ( COMMA Variable )* RPAREN -> ^( EMBEDDED ( Variable )+ ) )?
		        	int alt67 = 2;
		        	// The parenthesised handle list and the message body can both begin with a
		        	// left parenthesis and a Variable, so lookahead reaches three or four tokens
		        	// and leaves the final choice to synpred38. A parenthesis followed by a string
		        	// literal is never treated as the list.
		        	int LA67_0 = input.LA(1);

		        	if ( (LA67_0 == LPAREN) )
		        	{
		        		int LA67_1 = input.LA(2);

		        		if ( (LA67_1 == Variable) )
		        		{
		        			int LA67_2 = input.LA(3);

		        			// (@h1, @h2) reaches the COMMA case here. (@h) reaches the RPAREN case
		        			// and is decided by the predicate alone; if the predicate says no, the
		        			// same tokens may instead be read as the body further down.
		        			if ( (LA67_2 == COMMA) && (EvaluatePredicate(synpred38_TransactSQL_fragment)) )
		        			{
		        				alt67 = 1;
		        			}
		        			else if ( (LA67_2 == RPAREN) )
		        			{
		        				int LA67_3 = input.LA(4);

		        				if ( (EvaluatePredicate(synpred38_TransactSQL_fragment)) )
		        				{
		        					alt67 = 1;
		        				}
		        			}
		        		}
		        	}

		        	switch (alt67)
		        	{
		        	    case 1:
		        	        // TransactSQL.g:16631:4: LPAREN Variable ( COMMA Variable )* RPAREN
		        	        {
		        	        	// The list always holds at least one Variable, so an empty () is
		        	        	// never parsed as a handle list.
		        	        	Match(input,LPAREN,Follow._LPAREN_in_send_conversation_clause855); if (state.failed) return;
		        	        	Match(input,Variable,Follow._Variable_in_send_conversation_clause857); if (state.failed) return;
		        	        	// TransactSQL.g:16631:19: ( COMMA Variable )*
		        	        	while (true)
		        	        	{
		        	        		// Each COMMA must be followed by a Variable, and the loop
		        	        		// stops at the first token that is not a COMMA, which must
		        	        		// then be RPAREN. For (@a, @b, @c) the loop runs twice.
		        	        		int alt66 = 2;
		        	        		int LA66_0 = input.LA(1);

		        	        		if ( (LA66_0 == COMMA) )
		        	        		{
		        	        			alt66 = 1;
		        	        		}

		        	        		if ( alt66 != 1 ) break;

		        	        		// TransactSQL.g:16631:20: COMMA Variable
		        	        		Match(input,COMMA,Follow._COMMA_in_send_conversation_clause860); if (state.failed) return;
		        	        		Match(input,Variable,Follow._Variable_in_send_conversation_clause862); if (state.failed) return;
		        	        	}

		        	        	Match(input,RPAREN,Follow._RPAREN_in_send_conversation_clause866); if (state.failed) return;

		        	        }
		        	        break;

		        	}

		        	// TransactSQL.g:16635:3: ( message_key type_key ! ( stringLiteral | identifier -> ^( TYPE_INDENT identifier ) ) )?
		        	int alt69 = 2;
		        	// MESSAGE TYPE is recognised from three tokens: two plain identifiers followed
		        	// by a string literal or an identifier, plus a case-insensitive check that the
		        	// first identifier reads MESSAGE. The second word's text is not checked here
		        	// and is left to type_key.
		        	int LA69_0 = input.LA(1);

		        	if ( (LA69_0 == NonQuotedIdentifier) )
		        	{
		        		int LA69_1 = input.LA(2);

		        		if ( (LA69_1 == NonQuotedIdentifier) )
		        		{
		        			// Example: MESSAGE TYPE [Req] has a QuotedIdentifier as its third
		        			// token and is taken. MESSAGE TYPE followed by a parenthesis leaves
		        			// alt69 at 2, so the whole clause is skipped without any error.
		        			switch ( input.LA(3) )
		        			{
		        			case ASCIIStringLiteral:
		        			case UnicodeStringLiteral:
		        				{
		        				int LA69_4 = input.LA(4);

		        				if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MESSAGE")) )
		        				{
		        					alt69 = 1;
		        				}
		        				}
		        				break;
		        			case NonQuotedIdentifier:
		        				{
		        				int LA69_5 = input.LA(4);

		        				if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MESSAGE")) )
		        				{
		        					alt69 = 1;
		        				}
		        				}
		        				break;
		        			case QuotedIdentifier:
		        				{
		        				int LA69_6 = input.LA(4);

		        				if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MESSAGE")) )
		        				{
		        					alt69 = 1;
		        				}
		        				}
		        				break;
		        			}

		        		}
		        	}

		        	switch (alt69)
		        	{
		        	    case 1:
		        	        // TransactSQL.g:16635:4: message_key type_key ! ( stringLiteral | identifier -> ^( TYPE_INDENT identifier ) )
		        	        {
		        	        	// MESSAGE and TYPE are each consumed through their own keyword
		        	        	// rules, in that order.
		        	        	PushFollow(Follow._message_key_in_send_conversation_clause871);
		        	        	message_key();
		        	        	PopFollow();

		        	        	if (state.failed) return;
		        	        	PushFollow(Follow._type_key_in_send_conversation_clause873);
		        	        	type_key();
		        	        	PopFollow();

		        	        	if (state.failed) return;
		        	        	// TransactSQL.g:16637:6: ( stringLiteral | identifier -> ^( TYPE_INDENT identifier ) )
		        	        	int alt68 = 2;
		        	        	// The type name is either a string literal or an identifier of
		        	        	// either quoting style. Once this clause has been entered, any
		        	        	// other token is a no-viable-alternative error rather than a skip.
		        	        	int LA68_0 = input.LA(1);

		        	        	if ( (LA68_0 == ASCIIStringLiteral || LA68_0 == UnicodeStringLiteral) )
		        	        	{
		        	        		alt68 = 1;
		        	        	}
		        	        	else if ( (LA68_0 == NonQuotedIdentifier || LA68_0 == QuotedIdentifier) )
		        	        	{
		        	        		alt68 = 2;
		        	        	}
		        	        	else 
		        	        	{
		        	        		if (state.backtracking > 0) {state.failed = true; return;}
		        	        		NoViableAltException nvae_d68s0 =
		        	        			new NoViableAltException("", 24, 0, input);

		        	        		throw nvae_d68s0;
		        	        	}

		        	        	switch (alt68)
		        	        	{
		        	        	    case 1:
		        	        	        // TransactSQL.g:16638:8: stringLiteral
		        	        	        {
		        	        	        	PushFollow(Follow._stringLiteral_in_send_conversation_clause876);
		        	        	        	stringLiteral();
		        	        	        	PopFollow();

		        	        	        	if (state.failed) return;

		        	        	        }
		        	        	        break;
		        	        	    case 2:
		        	        	        // TransactSQL.g:16639:10: identifier
		        	        	        {
		        	        	        	// Identifiers go through the identifier rule, which
		        	        	        	// accepts both the non-quoted and quoted forms that
		        	        	        	// the check above allows.
		        	        	        	PushFollow(Follow._identifier_in_send_conversation_clause880);
		        	        	        	identifier();
		        	        	        	PopFollow();

		        	        	        	if (state.failed) return;

		        	        	        }
		        	        	        break;

		        	        	}


		        	        }
		        	        break;

		        	}

		        	// TransactSQL.g:16646:3: ( LPAREN ( stringLiteral | Variable ) RPAREN -> ^( BODY ( stringLiteral | Variable ) ) )?
		        	int alt71 = 2;
		        	// The body is attempted only when the left parenthesis is followed by a string
		        	// literal or a Variable; any other token after it leaves the parenthesis
		        	// unconsumed for the caller.
		        	int LA71_0 = input.LA(1);

		        	if ( (LA71_0 == LPAREN) )
		        	{
		        		switch ( input.LA(2) )
		        		{
		        		case ASCIIStringLiteral:
		        		case UnicodeStringLiteral:
		        		case Variable:
		        			{
		        			alt71 = 1;
		        			}
		        			break;
		        		}

		        	}

		        	switch (alt71)
		        	{
		        	    case 1:
		        	        // TransactSQL.g:16647:4: LPAREN ( stringLiteral | Variable ) RPAREN
		        	        {
		        	        	// The left parenthesis is matched first, and the value inside is
		        	        	// then chosen by token type, in the same way as the
		        	        	// end-conversation description.
		        	        	Match(input,LPAREN,Follow._LPAREN_in_send_conversation_clause887); if (state.failed) return;
		        	        	// TransactSQL.g:16648:6: ( stringLiteral | Variable )
		        	        	int alt70 = 2;
		        	        	int LA70_0 = input.LA(1);

		        	        	if ( (LA70_0 == ASCIIStringLiteral || LA70_0 == UnicodeStringLiteral) )
		        	        	{
		        	        		alt70 = 1;
		        	        	}
		        	        	else if ( (LA70_0 == Variable) )
		        	        	{
		        	        		alt70 = 2;
		        	        	}
		        	        	else 
		        	        	{
		        	        		if (state.backtracking > 0) {state.failed = true; return;}
		        	        		NoViableAltException nvae_d70s0 =
		        	        			new NoViableAltException("", 26, 0, input);

		        	        		throw nvae_d70s0;
		        	        	}

		        	        	// String literals go through stringLiteral, while a Variable is
		        	        	// matched as a single token.
		        	        	switch (alt70)
		        	        	{
		        	        	    case 1:
		        	        	        // TransactSQL.g:16648:7: stringLiteral
		        	        	        {
		        	        	        	PushFollow(Follow._stringLiteral_in_send_conversation_clause890);
		        	        	        	stringLiteral();
		        	        	        	PopFollow();

		        	        	        	if (state.failed) return;

		        	        	        }
		        	        	        break;
		        	        	    case 2:
		        	        	        // TransactSQL.g:16648:21: Variable
		        	        	        {
		        	        	        	Match(input,Variable,Follow._Variable_in_send_conversation_clause894); if (state.failed) return;

		        	        	        }
		        	        	        break;

		        	        	}

		        	        	// The body holds exactly one value, so a second value or a comma
		        	        	// before the closing parenthesis fails this match.
		        	        	Match(input,RPAREN,Follow._RPAREN_in_send_conversation_clause897); if (state.failed) return;

		        	        }
		        	        break;

		        	}

		        	// TransactSQL.g:16652:3: ( SEMICOLON ! )?
		        	int alt72 = 2;
		        	// As in the end-conversation rule, a trailing semicolon is consumed only when
		        	// synpred39 confirms it.
		        	int LA72_0 = input.LA(1);

		        	if ( (LA72_0 == SEMICOLON) )
		        	{
		        		int LA72_1 = input.LA(2);

		        		if ( (EvaluatePredicate(synpred39_TransactSQL_fragment)) )
		        		{
		        			alt72 = 1;
		        		}
		        	}

		        	switch (alt72)
		        	{
		        	    case 1:
		        	        // TransactSQL.g:16653:4: 
		        	        {
		        	        	// The semicolon is matched as a plain token and adds nothing
		        	        	// beyond ending the statement.
		        	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_send_conversation_clause906); if (state.failed) return;

		        	        }
		        	        break;

		        	}


		        }

		    }
		    catch (RecognitionException re)
		    {
		    	// Reports the error and resynchronises the input, so parsing continues after a
		    	// malformed send statement.
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally
		    {
		        // Always runs, keeping the rule bookkeeping balanced even after early returns.
		        LeaveRule("send_conversation_clause", 6);
		    }
		    return ;
		}
		// $ANTLR end "send_conversation_clause"

    }
}
