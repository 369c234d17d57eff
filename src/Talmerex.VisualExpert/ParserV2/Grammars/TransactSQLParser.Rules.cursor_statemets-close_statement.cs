/*
 * Parses SQL Server cursor statements and records a link for every cursor name or cursor variable
 * they mention. cursor_statemets reads the first one or two tokens and runs trial parses where the
 * tokens alone cannot decide. It then hands control to one sub-rule each for open, close,
 * deallocate, declare and fetch. open_statement and close_statement share one shape: a keyword
 * rule, then either an optional global prefix plus a cursor name or a single variable token, then
 * an optional semicolon. All rules share the parser's state. While state.backtracking is above
 * zero they signal failure through state.failed instead of throwing, and they skip the link
 * actions, so links come only from the real parse.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections.Generic;

using Antlr.Runtime;using Stack = System.Collections.Generic.Stack<object>;

using ParserRuleReturnScope = Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>;

public partial class TransactSQLParser : BaseParser
{
    #region Rules

    // $ANTLR start "cursor_statemets"
    [GrammarRule("cursor_statemets")]
    void cursor_statemets()
    {
        // EnterRule here is paired with LeaveRule in the finally block, so the pair stays balanced
        // even when the body returns early on failure or throws.
        EnterRule("cursor_statemets", F_LANGUAGE);
        try
        {
        	// alt318 selects the branch of the final switch: 1 open, 2 close, 3 deallocate, 4
        	// declare, 5 fetch. Every path that neither returns nor throws overwrites the initial
        	// 5.
        	int alt318 = 5;
        	int LA318_0 = input.LA(1);

        	// OPEN has its own token type, yet it is taken only when the synpred288 trial parse
        	// also succeeds. EvaluatePredicate runs that fragment with backtracking raised, so the
        	// guarded link actions do not fire during the check.
        	if ( (LA318_0 == OPEN) && (EvaluatePredicate(synpred288_TransactSQL_fragment)) )
        	{
        	    alt318 = 1;
        	}
        	else if ( (LA318_0 == NonQuotedIdentifier) )
        	{
        	    // CLOSE and DEALLOCATE arrive as plain identifiers. The second token must
        	    // therefore be able to start a cursor name or be a cursor variable before the
        	    // first token's text is inspected.
        	    switch ( input.LA(2) )
        	    {
        	    case NonQuotedIdentifier:
        	    	{
        	    	int LA318_10 = input.LA(3);

        	    	// The close trial parse runs before the text test, and CLOSE is tried before
        	    	// DEALLOCATE. The text comparison ignores case. Example: CLOSE c1 is an
        	    	// identifier followed by an identifier, lands in this case and sets alt318 to
        	    	// 2.
        	    	if ( (EvaluatePredicate(synpred289_TransactSQL_fragment) && EvaluatePredicate(synpred289_TransactSQL_fragment) && input.LT(1).getText().equalsIgnoreCase("CLOSE")) )
        	    	{
        	    	    alt318 = 2;
        	    	}
        	    	else if ( (input.LT(1).getText().equalsIgnoreCase("DEALLOCATE")) && (input.LT(1).getText().equalsIgnoreCase("DEALLOCATE")) && (EvaluatePredicate(synpred290_TransactSQL_fragment)) )
        	    	{
        	    	    // This is reached only when the close test failed. Here the DEALLOCATE
        	    	    // text test runs first, so the synpred290 trial parse is skipped for a
        	    	    // word that is neither keyword.
        	    	    alt318 = 3;
        	    	}
        	    	else 
        	    	{
        	    	    // Inside a trial parse a mismatch sets state.failed and returns, so the
        	    	    // enclosing predicate sees false. In a real parse NoViableAltException is
        	    	    // thrown, and the catch below reports it and recovers.
        	    	    if (state.backtracking > 0) {state.failed = true; return ;}
        	    	    NoViableAltException nvae_d318s10 =
        	    	        new NoViableAltException("", 318, 5, input);

        	    	    throw nvae_d318s10;
        	    	}
        	    	}
        	        break;
        	    // Numbered token types are handled exactly like the named ones; each case differs
        	    // only in the state number given to its error.
        	    case 206:
        	    	{
        	    	int LA318_11 = input.LA(3);

        	    	if ( (EvaluatePredicate(synpred289_TransactSQL_fragment) && EvaluatePredicate(synpred289_TransactSQL_fragment) && input.LT(1).getText().equalsIgnoreCase("CLOSE")) )
        	    	{
        	    	    alt318 = 2;
        	    	}
        	    	else if ( (input.LT(1).getText().equalsIgnoreCase("DEALLOCATE")) && (input.LT(1).getText().equalsIgnoreCase("DEALLOCATE")) && (EvaluatePredicate(synpred290_TransactSQL_fragment)) )
        	    	{
        	    	    alt318 = 3;
        	    	}
        	    	else 
        	    	{
        	    	    if (state.backtracking > 0) {state.failed = true; return ;}
        	    	    NoViableAltException nvae_d318s11 =
        	    	        new NoViableAltException("", 318, 6, input);

        	    	    throw nvae_d318s11;
        	    	}
        	    	}
        	        break;
        	    case IDENTITY:
        	    	{
        	    	int LA318_12 = input.LA(3);

        	    	if ( (EvaluatePredicate(synpred289_TransactSQL_fragment) && EvaluatePredicate(synpred289_TransactSQL_fragment) && input.LT(1).getText().equalsIgnoreCase("CLOSE")) )
        	    	{
        	    	    alt318 = 2;
        	    	}
        	    	else if ( (input.LT(1).getText().equalsIgnoreCase("DEALLOCATE")) && (input.LT(1).getText().equalsIgnoreCase("DEALLOCATE")) && (EvaluatePredicate(synpred290_TransactSQL_fragment)) )
        	    	{
        	    	    alt318 = 3;
        	    	}
        	    	else 
        	    	{
        	    	    if (state.backtracking > 0) {state.failed = true; return ;}
        	    	    NoViableAltException nvae_d318s12 =
        	    	        new NoViableAltException("", 318, 7, input);

        	    	    throw nvae_d318s12;
        	    	}
        	    	}
        	        break;
        	    case IDENTITYCOL:
        	    	{
        	    	int LA318_13 = input.LA(3);

        	    	if ( (EvaluatePredicate(synpred289_TransactSQL_fragment) && EvaluatePredicate(synpred289_TransactSQL_fragment) && input.LT(1).getText().equalsIgnoreCase("CLOSE")) )
        	    	{
        	    	    alt318 = 2;
        	    	}
        	    	else if ( (input.LT(1).getText().equalsIgnoreCase("DEALLOCATE")) && (input.LT(1).getText().equalsIgnoreCase("DEALLOCATE")) && (EvaluatePredicate(synpred290_TransactSQL_fragment)) )
        	    	{
        	    	    alt318 = 3;
        	    	}
        	    	else 
        	    	{
        	    	    if (state.backtracking > 0) {state.failed = true; return ;}
        	    	    NoViableAltException nvae_d318s13 =
        	    	        new NoViableAltException("", 318, 8, input);

        	    	    throw nvae_d318s13;
        	    	}
        	    	}
        	        break;
        	    case 228:
        	    	{
        	    	int LA318_14 = input.LA(3);

        	    	if ( (EvaluatePredicate(synpred289_TransactSQL_fragment) && EvaluatePredicate(synpred289_TransactSQL_fragment) && input.LT(1).getText().equalsIgnoreCase("CLOSE")) )
        	    	{
        	    	    alt318 = 2;
        	    	}
        	    	else if ( (input.LT(1).getText().equalsIgnoreCase("DEALLOCATE")) && (input.LT(1).getText().equalsIgnoreCase("DEALLOCATE")) && (EvaluatePredicate(synpred290_TransactSQL_fragment)) )
        	    	{
        	    	    alt318 = 3;
        	    	}
        	    	else 
        	    	{
        	    	    if (state.backtracking > 0) {state.failed = true; return ;}
        	    	    NoViableAltException nvae_d318s14 =
        	    	        new NoViableAltException("", 318, 9, input);

        	    	    throw nvae_d318s14;
        	    	}
        	    	}
        	        break;
        	    // Each of these token types may start a cursor name, so all of them share one
        	    // block and get the same close-then-deallocate test as the cases above.
        	    case EXPAND:
        	    case EXPLICIT:
        	    case FAST:
        	    case FASTFIRSTROW:
        	    case KEEP:
        	    case KEEPFIXED:
        	    case LOOP:
        	    case MATCHED:
        	    case MERGE:
        	    case REFERENCES:
        	    case REPEATABLEREAD:
        	    case ROBUST:
        	    case ROWLOCK:
        	    case TABLOCK:
        	    case TARGET:
        	    case VIEW:
        	    case VIEWS:
        	    case XLOCK:
        	    case XMLDATA:
        	    case 15:
        	    case 18:
        	    case 20:
        	    case 34:
        	    case 38:
        	    case 43:
        	    case 46:
        	    case 68:
        	    case 85:
        	    case 125:
        	    case 130:
        	    case 146:
        	    case 165:
        	    case 172:
        	    case 174:
        	    case 194:
        	    case 196:
        	    case 209:
        	    case 213:
        	    case 215:
        	    case 218:
        	    case 227:
        	    case 237:
        	    case 244:
        	    case 252:
        	    case 255:
        	    case 270:
        	    case 272:
        	    case 290:
        	    	{
        	    	int LA318_15 = input.LA(3);

        	    	if ( (EvaluatePredicate(synpred289_TransactSQL_fragment) && EvaluatePredicate(synpred289_TransactSQL_fragment) && input.LT(1).getText().equalsIgnoreCase("CLOSE")) )
        	    	{
        	    	    alt318 = 2;
        	    	}
        	    	else if ( (input.LT(1).getText().equalsIgnoreCase("DEALLOCATE")) && (input.LT(1).getText().equalsIgnoreCase("DEALLOCATE")) && (EvaluatePredicate(synpred290_TransactSQL_fragment)) )
        	    	{
        	    	    alt318 = 3;
        	    	}
        	    	else 
        	    	{
        	    	    if (state.backtracking > 0) {state.failed = true; return ;}
        	    	    NoViableAltException nvae_d318s15 =
        	    	        new NoViableAltException("", 318, AS, input);

        	    	    throw nvae_d318s15;
        	    	}
        	    	}
        	        break;
        	    // A Variable second token covers a cursor held in a variable, as in CLOSE @cur,
        	    // and it goes through the same keyword test.
        	    case Variable:
        	    	{
        	    	int LA318_16 = input.LA(3);

        	    	if ( (EvaluatePredicate(synpred289_TransactSQL_fragment) && EvaluatePredicate(synpred289_TransactSQL_fragment) && input.LT(1).getText().equalsIgnoreCase("CLOSE")) )
        	    	{
        	    	    alt318 = 2;
        	    	}
        	    	else if ( (input.LT(1).getText().equalsIgnoreCase("DEALLOCATE")) && (input.LT(1).getText().equalsIgnoreCase("DEALLOCATE")) && (EvaluatePredicate(synpred290_TransactSQL_fragment)) )
        	    	{
        	    	    alt318 = 3;
        	    	}
        	    	else 
        	    	{
        	    	    if (state.backtracking > 0) {state.failed = true; return ;}
        	    	    NoViableAltException nvae_d318s16 =
        	    	        new NoViableAltException("", 318, ASC, input);

        	    	    throw nvae_d318s16;
        	    	}
        	    	}
        	        break;
        	    default:
        	    	{
        	        // Any other second token, such as a semicolon or end of input right after the
        	        // first word, cannot start a cursor reference, so the decision fails before
        	        // any keyword text is checked.
        	        if (state.backtracking > 0) {state.failed = true; return ;}
        	        NoViableAltException nvae_d318s2 =
        	            new NoViableAltException("", 318, 2, input);

        	        throw nvae_d318s2;
        	    	}
        	    }

        	}
        	else if ( (LA318_0 == DECLARE) && (EvaluatePredicate(synpred291_TransactSQL_fragment)) )
        	{
        	    // DECLARE and FETCH are tested only after the identifier branch, and each also
        	    // needs its own trial parse to succeed. A DECLARE that does not form a cursor
        	    // declaration falls through to the error below.
        	    alt318 = 4;
        	}
        	else if ( (LA318_0 == FETCH) && (EvaluatePredicate(synpred292_TransactSQL_fragment)) )
        	{
        	    alt318 = 5;
        	}
        	else 
        	{
        	    // The decision ends here for a first token other than OPEN, an identifier, DECLARE
        	    // or FETCH, and for one of those whose trial parse failed.
        	    if (state.backtracking > 0) {state.failed = true; return ;}
        	    NoViableAltException nvae_d318s0 =
        	        new NoViableAltException("", 318, 0, input);

        	    throw nvae_d318s0;
        	}
            // Once the alternative is fixed, the chosen sub-rule consumes the tokens. PushFollow
            // and PopFollow bracket each call so that error recovery inside it knows which tokens
            // may follow.
            switch (alt318) 
            {
                case 1 :
                    {
                    	PushFollow(Follow._open_statement_in_cursor_statemets8282);
                    	open_statement();
                    	PopFollow();
                    	// A sub-rule that fails during a trial parse leaves state.failed set.
                    	// Returning at once passes that failure up to the predicate that started
                    	// the trial.
                    	if (state.failed) return ;
                    
                    }
                    break;
                case 2 :
                    {
                    	PushFollow(Follow._close_statement_in_cursor_statemets8289);
                    	close_statement();
                    	PopFollow();
                    	if (state.failed) return ;
                    
                    }
                    break;
                case 3 :
                    {
                    	PushFollow(Follow._deallocate_statement_in_cursor_statemets8296);
                    	deallocate_statement();
                    	PopFollow();
                    	if (state.failed) return ;
                    
                    }
                    break;
                case 4 :
                    {
                    	PushFollow(Follow._declare_cursor_statement_in_cursor_statemets8313);
                    	declare_cursor_statement();
                    	PopFollow();
                    	if (state.failed) return ;
                    
                    }
                    break;
                case 5 :
                    {
                    	PushFollow(Follow._fetch_statement_in_cursor_statemets8320);
                    	fetch_statement();
                    	PopFollow();
                    	if (state.failed) return ;
                    
                    }
                    break;
            
            }
        
        }
        catch (RecognitionException re) 
    	{
    		// ReportError and Recover resynchronise the token stream and the rule then returns
    		// normally, so a malformed cursor statement does not stop the parse of the rest of the
    		// script.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("cursor_statemets", F_LANGUAGE);
        }
    }

    // $ANTLR start "open_statement"
    [GrammarRule("open_statement")]
    void open_statement()
    {
    	// Parses an open keyword, a cursor reference and an optional semicolon, and records one
    	// link for the referenced cursor.
    	EnterRule("open_statement", F_LOCK_TIMEOUT);
    	// These hold the matched variable token or the cursor_name result until the link calls
    	// below receive them.
    	IToken Variable71 = default(IToken);
    	ParserRuleReturnScope<IToken> cursor_name70 = default(ParserRuleReturnScope<IToken>);

    	try
    	{
    		// open_key consumes the opening keyword. If it fails inside a trial parse, the rule
    		// returns before any cursor reference is examined.
    		PushFollow(Follow._open_key_in_open_statement8330);
    		open_key();
    		PopFollow();
    		if (state.failed) return ;
    		// alt320 chooses between a named cursor (1) and a cursor variable (2).
    		int alt320 = 2;
    		int LA320_0 = input.LA(1);

    		// A name-like first token selects the named path and a Variable token selects the
    		// variable path; any other token is an error. The name set includes
    		// NonQuotedIdentifier and keyword token types such as MERGE and VIEW, so a cursor may
    		// carry a name that is elsewhere a keyword.
    		if ( (LA320_0 == EXPAND || LA320_0 == EXPLICIT || LA320_0 == FAST || LA320_0 == FASTFIRSTROW || LA320_0 == KEEP || LA320_0 == KEEPFIXED || LA320_0 == LOOP || (LA320_0 >= MATCHED && LA320_0 <= MERGE) || LA320_0 == NonQuotedIdentifier || (LA320_0 >= REFERENCES && LA320_0 <= REPEATABLEREAD) || LA320_0 == ROBUST || (LA320_0 >= ROLLUP && LA320_0 <= ROWLOCK) || (LA320_0 >= TABLOCK && LA320_0 <= TARGET) || (LA320_0 >= VIEW && LA320_0 <= VIEWS) || (LA320_0 >= XLOCK && LA320_0 <= XMLDATA) || LA320_0 == 15 || LA320_0 == 18 || LA320_0 == 20 || LA320_0 == 34 || LA320_0 == 38 || LA320_0 == 43 || LA320_0 == 46 || LA320_0 == 68 || LA320_0 == 85 || LA320_0 == 125 || LA320_0 == 130 || LA320_0 == 146 || (LA320_0 >= IDENTITY && LA320_0 <= IDENTITYCOL) || LA320_0 == 172 || LA320_0 == 174 || LA320_0 == 194 || LA320_0 == 196 || LA320_0 == 206 || LA320_0 == 209 || LA320_0 == 213 || LA320_0 == 215 || LA320_0 == 237 || LA320_0 == 244 || LA320_0 == 251 || (LA320_0 >= 252 && LA320_0 <= 253) || LA320_0 == 255 || LA320_0 == 270 || LA320_0 == 272 || LA320_0 == 291) )
    		{
    			alt320 = 1;
    		}
    		else if ( (LA320_0 == Variable) )
    		{
    			alt320 = 2;
    		}
    		else 
    		{
    			if (state.backtracking > 0) {state.failed = true; return ;}
    			NoViableAltException nvae_d320s0 =
    				new NoViableAltException("", 320, 0, input);

    			throw nvae_d320s0;
    		}
    		switch (alt320) 
    		{
    		    case 1 :
    		        {
    		        	// alt319 defaults to 2, meaning no global prefix, and becomes 1 only after
    		        	// the two-token test below.
    		        	int alt319 = 2;
    		        	int LA319_0 = input.LA(1);

    		        	// GLOBAL is an ordinary identifier here. It counts as a prefix only when
    		        	// its text is global in any letter case and another name-like token
    		        	// follows. Otherwise the word itself is parsed as the cursor name.
    		        	if ( (LA319_0 == NonQuotedIdentifier) )
    		        	{
    		        		int LA319_1 = input.LA(2);

    		        		// Example: OPEN GLOBAL c1 has c1 at position 2, so global_key matches
    		        		// and c1 becomes the name. In OPEN global; position 2 holds a
    		        		// semicolon, so global is the name. The set at position 2 is narrower
    		        		// than the one at position 1; for example, 251 and 291 appear only at
    		        		// position 1.
    		        		if ( (LA319_1 == EXPAND || LA319_1 == EXPLICIT || LA319_1 == FAST || LA319_1 == FASTFIRSTROW || LA319_1 == KEEP || LA319_1 == KEEPFIXED || LA319_1 == LOOP || (LA319_1 >= MATCHED && LA319_1 <= MERGE) || LA319_1 == NonQuotedIdentifier || (LA319_1 >= REFERENCES && LA319_1 <= REPEATABLEREAD) || LA319_1 == ROBUST || (LA319_1 >= ROLLUP && LA319_1 <= ROWLOCK) || (LA319_1 >= TABLOCK && LA319_1 <= TARGET) || (LA319_1 >= VIEW && LA319_1 <= VIEWS) || (LA319_1 >= XLOCK && LA319_1 <= XMLDATA) || LA319_1 == 15 || LA319_1 == 18 || LA319_1 == 20 || LA319_1 == 34 || LA319_1 == 38 || LA319_1 == 43 || LA319_1 == 46 || LA319_1 == 68 || LA319_1 == 85 || LA319_1 == 125 || LA319_1 == 130 || LA319_1 == 146 || (LA319_1 >= IDENTITY && LA319_1 <= IDENTITYCOL) || LA319_1 == 172 || LA319_1 == 174 || LA319_1 == 194 || LA319_1 == 196 || LA319_1 == 206 || LA319_1 == 209 || LA319_1 == 213 || LA319_1 == 215 || LA319_1 == 237 || LA319_1 == 244 || LA319_1 == 255 || LA319_1 == 270 || LA319_1 == 272) && input.LT(1).getText().equalsIgnoreCase("global") )
    		        		{
    		        			alt319 = 1;
    		        		}
    		        	}
    		        	switch (alt319) 
    		        	{
    		        	    case 1 :
    		        	        {
    		        	        	PushFollow(Follow._global_key_in_open_statement8335);
    		        	        	global_key();
    		        	        	PopFollow();
    		        	        	if (state.failed) return ;
    		        	        
    		        	        }
    		        	        break;

    		        	}

    		        	// cursor_name is parsed whether or not a prefix was consumed, and its
    		        	// result scope is what the link call receives.
    		        	PushFollow(Follow._cursor_name_in_open_statement8341);
    		        	cursor_name70 = cursor_name();
    		        	PopFollow();
    		        	if (state.failed) return ;
    		        	// Links are recorded only outside trial parses. Otherwise every predicate
    		        	// that speculatively parsed this statement would add the same cursor
    		        	// again.
    		        	if ( (state.backtracking == 0) ) 
    		        	{
    		        	   CreateAndAddCursorLink(cursor_name70); 
    		        	}
    		        
    		        }
    		        break;
    		    case 2 :
    		        {
    		        	// Match consumes the Variable token and returns it. If it fails inside a
    		        	// trial parse it sets state.failed, and the rule returns before recording
    		        	// anything.
    		        	Variable71=(IToken)Match(input,Variable,Follow._Variable_in_open_statement8349); if (state.failed) return ;
    		        	if ( (state.backtracking == 0) ) 
    		        	{
    		        	   // A cursor held in a variable goes through the variable-link call with
    		        	   // the raw token, not through the named-cursor call.
    		        	   CreateAndAddCursorVariableLink(Variable71); 
    		        	}
    		        
    		        }
    		        break;

    		}

    		int alt321 = 2;
    		int LA321_0 = input.LA(1);

    		// The semicolon is optional. It is consumed only when the next token is SEMICOLON and
    		// the synpred293 trial parse also succeeds; otherwise it is left for the rule that
    		// follows.
    		if ( (LA321_0 == SEMICOLON) )
    		{
    			int LA321_1 = input.LA(2);

    			if ( (EvaluatePredicate(synpred293_TransactSQL_fragment)) )
    			{
    				alt321 = 1;
    			}
    		}
    		switch (alt321) 
    		{
    		    case 1 :
    		        {
    		        	Match(input,SEMICOLON,Follow._SEMICOLON_in_open_statement8358); if (state.failed) return ;
    		        
    		        }
    		        break;

    		}

    	}
    	catch (RecognitionException re)
    	{
    		// Errors are reported and recovered here, as in the dispatching rule, so the caller
    		// continues after a bad open statement.
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally
    	{
    		LeaveRule("open_statement", F_LOCK_TIMEOUT);
    	}

    }

    // $ANTLR start "close_statement"
    [GrammarRule("close_statement")]
    void close_statement()
    {
    	// Parses a close keyword, a cursor reference and an optional semicolon. It follows
    	// open_statement step for step, with close_key in place of open_key and with its own
    	// follow sets and semicolon predicate.
    	EnterRule("close_statement", F_MAX_CONNECTIONS);
    	IToken Variable73 = default(IToken);
    	ParserRuleReturnScope<IToken> cursor_name72 = default(ParserRuleReturnScope<IToken>);

    	try
    	{
    		// close_key consumes the keyword token that cursor_statemets already matched by its
    		// text.
    		PushFollow(Follow._close_key_in_close_statement8369);
    		close_key();
    		PopFollow();
    		if (state.failed) return ;
    		int alt323 = 2;
    		int LA323_0 = input.LA(1);

    		// This is the same decision as in open_statement: a name-like token leads to an
    		// optional global prefix and cursor_name, a Variable token leads to a variable link,
    		// and any other token is an error.
    		if ( (LA323_0 == EXPAND || LA323_0 == EXPLICIT || LA323_0 == FAST || LA323_0 == FASTFIRSTROW || LA323_0 == KEEP || LA323_0 == KEEPFIXED || LA323_0 == LOOP || (LA323_0 >= MATCHED && LA323_0 <= MERGE) || LA323_0 == NonQuotedIdentifier || (LA323_0 >= REFERENCES && LA323_0 <= REPEATABLEREAD) || LA323_0 == ROBUST || (LA323_0 >= ROLLUP && LA323_0 <= ROWLOCK) || (LA323_0 >= TABLOCK && LA323_0 <= TARGET) || (LA323_0 >= VIEW && LA323_0 <= VIEWS) || (LA323_0 >= XLOCK && LA323_0 <= XMLDATA) || LA323_0 == 15 || LA323_0 == 18 || LA323_0 == 20 || LA323_0 == 34 || LA323_0 == 38 || LA323_0 == 43 || LA323_0 == 46 || LA323_0 == 68 || LA323_0 == 85 || LA323_0 == 125 || LA323_0 == 130 || LA323_0 == 146 || (LA323_0 >= IDENTITY && LA323_0 <= IDENTITYCOL) || LA323_0 == 172 || LA323_0 == 174 || LA323_0 == 194 || LA323_0 == 196 || LA323_0 == 206 || LA323_0 == 209 || LA323_0 == 213 || LA323_0 == 215 || LA323_0 == 237 || LA323_0 == 244 || LA323_0 == 251 || (LA323_0 >= 252 && LA323_0 <= 253) || LA323_0 == 255 || LA323_0 == 270 || LA323_0 == 272 || LA323_0 == 291) )
    		{
    			alt323 = 1;
    		}
    		else if ( (LA323_0 == Variable) )
    		{
    			alt323 = 2;
    		}
    		else 
    		{
    			if (state.backtracking > 0) {state.failed = true; return ;}
    			NoViableAltException nvae_d323s0 =
    				new NoViableAltException("", 323, 0, input);

    			throw nvae_d323s0;
    		}
    		switch (alt323) 
    		{
    		    case 1 :
    		        {
    		        	// alt322 stays 2, meaning no prefix, unless the two-token test below
    		        	// passes.
    		        	int alt322 = 2;
    		        	int LA322_0 = input.LA(1);

    		        	if ( (LA322_0 == NonQuotedIdentifier) )
    		        	{
    		        		int LA322_1 = input.LA(2);

    		        		// Example: CLOSE GLOBAL c1 consumes GLOBAL as the prefix and links c1.
    		        		// When global is followed by end of input, it is taken as the cursor
    		        		// name.
    		        		if ( (LA322_1 == EXPAND || LA322_1 == EXPLICIT || LA322_1 == FAST || LA322_1 == FASTFIRSTROW || LA322_1 == KEEP || LA322_1 == KEEPFIXED || LA322_1 == LOOP || (LA322_1 >= MATCHED && LA322_1 <= MERGE) || LA322_1 == NonQuotedIdentifier || (LA322_1 >= REFERENCES && LA322_1 <= REPEATABLEREAD) || LA322_1 == ROBUST || (LA322_1 >= ROLLUP && LA322_1 <= ROWLOCK) || (LA322_1 >= TABLOCK && LA322_1 <= TARGET) || (LA322_1 >= VIEW && LA322_1 <= VIEWS) || (LA322_1 >= XLOCK && LA322_1 <= XMLDATA) || LA322_1 == 15 || LA322_1 == 18 || LA322_1 == 20 || LA322_1 == 34 || LA322_1 == 38 || LA322_1 == 43 || LA322_1 == 46 || LA322_1 == 68 || LA322_1 == 85 || LA322_1 == 125 || LA322_1 == 130 || LA322_1 == 146 || (LA322_1 >= IDENTITY && LA322_1 <= IDENTITYCOL) || LA322_1 == 172 || LA322_1 == 174 || LA322_1 == 194 || LA322_1 == 196 || LA322_1 == 206 || LA322_1 == 209 || LA322_1 == 213 || LA322_1 == 215 || LA322_1 == 237 || LA322_1 == 244 || LA322_1 == 255 || LA322_1 == 270 || LA322_1 == 272) && input.LT(1).getText().equalsIgnoreCase("global") )
    		        		{
    		        			alt322 = 1;
    		        		}
    		        	}
    		        	switch (alt322) 
    		        	{
    		        	    case 1 :
    		        	        {
    		        	        	PushFollow(Follow._global_key_in_close_statement8374);
    		        	        	global_key();
    		        	        	PopFollow();
    		        	        	if (state.failed) return ;
    		        	        
    		        	        }
    		        	        break;

    		        	}

    		        	PushFollow(Follow._cursor_name_in_close_statement8380);
    		        	cursor_name72 = cursor_name();
    		        	PopFollow();
    		        	if (state.failed) return ;
    		        	// Recording is skipped during the synpred289 trial parse that
    		        	// cursor_statemets runs, so a CLOSE statement records its link only in the
    		        	// real parse.
    		        	if ( (state.backtracking == 0) ) 
    		        	{
    		        	   CreateAndAddCursorLink(cursor_name72); 
    		        	}
    		        
    		        }
    		        break;
    		    case 2 :
    		        {
    		        	// On a failed match inside a trial parse, the rule returns here with
    		        	// state.failed set.
    		        	Variable73=(IToken)Match(input,Variable,Follow._Variable_in_close_statement8388); if (state.failed) return ;
    		        	if ( (state.backtracking == 0) ) 
    		        	{
    		        	   CreateAndAddCursorVariableLink(Variable73); 
    		        	}
    		        
    		        }
    		        break;

    		}

    		int alt324 = 2;
    		int LA324_0 = input.LA(1);

    		if ( (LA324_0 == SEMICOLON) )
    		{
    			int LA324_1 = input.LA(2);

    			// The trailing semicolon gets the same optional, predicate-guarded treatment as in
    			// open_statement, here through synpred294.
    			if ( (EvaluatePredicate(synpred294_TransactSQL_fragment)) )
    			{
    				alt324 = 1;
    			}
    		}
    		switch (alt324) 
    		{
    		    case 1 :
    		        {
    		        	Match(input,SEMICOLON,Follow._SEMICOLON_in_close_statement8397); if (state.failed) return ;
    		        
    		        }
    		        break;

    		}

    	}
    	catch (RecognitionException re)
    	{
    		// Recovery lets parsing resume after a malformed close statement instead of passing
    		// the exception to the caller.
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally
    	{
    		// LeaveRule runs on every exit path, including the early returns taken when
    		// state.failed is set.
    		LeaveRule("close_statement", F_MAX_CONNECTIONS);
    	}

    }

    #endregion Rules
}
}
