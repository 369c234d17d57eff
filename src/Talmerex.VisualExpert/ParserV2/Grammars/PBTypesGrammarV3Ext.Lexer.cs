/*
 * Parser rules for create and destroy calls, HALT with an optional CLOSE, FOR loops and the DO
 * UNTIL/WHILE opener, built on the ANTLR 3 runtime. Each rule opens with EnterRule and closes with
 * a LeaveRule in a finally block. In between it matches tokens in order and picks between optional
 * or alternative parts by peeking ahead with input.LA. A positive state.backtracking marks a
 * speculative pass: a mismatch then sets state.failed, callers return at once instead of throwing,
 * and side effects such as link creation and method-stack pushes are skipped. Outside
 * backtracking, a mismatch raises a RecognitionException that the rule reports before
 * resynchronizing the input with Recover.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserManagerV2;


using Hashtable = System.Collections.Hashtable;

public partial class PBTypesGrammarV3ExtParser : BaseParser
{
	#region Rules

	// $ANTLR start "create_call_statement"
	[GrammarRule("create_call_statement")]
	private void create_call_statement()
	{

		// The name and index passed here match the LeaveRule call in the finally block. That call
		// runs on every exit, including the early returns after a failed match.
		EnterRule("create_call_statement", 92);



		try 
    	{
    		// create_call_sub ( SEMI )? ( delim )?
    		{
    		// PushFollow records what may follow create_call_sub so error recovery inside it can
    		// resynchronize. PopFollow runs right after the call, before the failure check, so the
    		// follow stack stays balanced either way.
    		PushFollow(Follow._create_call_sub_in_create_call_statement8403);
    		create_call_sub();
    		PopFollow();
    		// When create_call_sub failed during backtracking, stop here; the whole statement then
    		// counts as not matching, and its caller sees state.failed too.
    		if (state.failed) return ;
    		// ( SEMI )?
    		int alt99 = 2;
    		try 
    		{
    			// One token of lookahead decides the optional semicolon: it is matched only when
    			// the next token is SEMI, and otherwise alt99 stays 2 and nothing is consumed.
    			int LA99_0 = input.LA(1);

    			if ((LA99_0 == SEMI))
    			{
    				alt99 = 1;
    			}
    		}
    		finally 
    		{
    		}
    		switch (alt99) 
    		{
    		    case 1 :
    		        // SEMI
    		        {
    		        	Match(input, SEMI, Follow._SEMI_in_create_call_statement8405); if (state.failed) return ;

    		        }
    		        break;

    		}

    		// ( delim )?
    		int alt100 = 2;
    		try 
    		{
    			int LA100_0 = input.LA(1);

    			// Token type -1 is the runtime's end-of-file type. When it comes first, the second
    			// token decides: a token that can start another statement, or -1 again followed by
    			// a third -1, chooses delim. Anything else leaves alt100 at 2 and skips the
    			// delimiter. For example, -1 then IF takes delim, while -1, -1, IF does not,
    			// because LA(3) is not -1.
    			if ( (LA100_0 == -1) )
    			{
    				int LA100_1 = input.LA(2);

    				if ( (LA100_1 == 5 || LA100_1 == 8 || (LA100_1 >= BLOB && LA100_1 <= BYTE) || (LA100_1 >= CALL && LA100_1 <= CHARACTER) || (LA100_1 >= CHOOSE && LA100_1 <= COLON) || LA100_1 == COMMIT || (LA100_1 >= CONNECT && LA100_1 <= CONTINUE) || LA100_1 == CREATE || (LA100_1 >= DATETIME && LA100_1 <= DESCRIBE) || (LA100_1 >= DESTROY && LA100_1 <= DISCONNECT) || LA100_1 == DO || LA100_1 == 50 || (LA100_1 >= DQUOTED_STRING && LA100_1 <= DynamicIdentifier) || (LA100_1 >= ELSE && LA100_1 <= ENUM) || (LA100_1 >= EVENT && LA100_1 <= EXIT) || LA100_1 == EXTERNAL || (LA100_1 >= FALSE && LA100_1 <= FINALLY) || (LA100_1 >= FOR && LA100_1 <= FORWARD) || LA100_1 == FUNCTION || (LA100_1 >= GLOBAL && LA100_1 <= GOTO) || (LA100_1 >= HALT && LA100_1 <= HashIF) || LA100_1 == ID || LA100_1 == IF || (LA100_1 >= IN && LA100_1 <= INTEGER) || (LA100_1 >= LOCAL && LA100_1 <= LOOP) || LA100_1 == 124 || LA100_1 == NEXT || LA100_1 == 139 || LA100_1 == 141 || (LA100_1 >= ON && LA100_1 <= OPEN) || (LA100_1 >= OUT && LA100_1 <= OUTPUT) || LA100_1 == 149 || LA100_1 == 156 || LA100_1 == 158 || (LA100_1 >= PRIVATE && LA100_1 <= PROTECTEDWRITE) || LA100_1 == 168 || LA100_1 == 170 || LA100_1 == 174 || (LA100_1 >= RELEASE && LA100_1 <= ROLLBACK) || (LA100_1 >= SELECT && LA100_1 <= SELECTBLOB) || LA100_1 == SHARED || (LA100_1 >= STATIC && LA100_1 <= SUPER) || LA100_1 == THROW || (LA100_1 >= TIME && LA100_1 <= TIMETYPE) || (LA100_1 >= TRIGGER && LA100_1 <= TYPE) || (LA100_1 >= UINT && LA100_1 <= UNSIGNEDLONG) || (LA100_1 >= UPDATE && LA100_1 <= UPDATEBLOB) || LA100_1 == WINDOW) )
    				{
    					alt100 = 1;
    				}
    				else if ( (LA100_1 == -1) )
    				{
    					int LA100_3 = input.LA(3);

    					if ( (LA100_3 == -1) )
    					{
    						alt100 = 1;
    					}
    				}
    			}
    			else if ( (LA100_0 == NEWLINE) )
    			{
    				alt100 = 1;
    			}
    		}
    		finally 
    		{
    		}
    		switch (alt100) 
    		{
    		    case 1 :
    		        // delim
    		        {
    		        	// The delimiter is parsed by the shared delim rule under its own follow
    		        	// set, like create_call_sub above.
    		        	PushFollow(Follow._delim_in_create_call_statement8408);
    		        	delim();
    		        	PopFollow();
    		        	if (state.failed) return ;

    		        }
    		        break;

    		}


    		}

    	}
        catch (RecognitionException _ex_)
        {
            // Only non-backtracking mismatches arrive here. The error is reported, then Recover
            // skips input, and the rule returns normally, so the caller carries on with the next
            // statement.
            ReportError(_ex_);
            Recover(input,_ex_);
        }
        finally 
    	{
            LeaveRule("create_call_statement", 92);


        }
    	return ;
    }
    // $ANTLR end "create_call_statement"

    // $ANTLR start "destroy_call_sub"
    [GrammarRule("destroy_call_sub")]
    private void destroy_call_sub()
    {

    	EnterRule("destroy_call_sub", 93);


        
        try 
    	{
    		// DESTROY expression
    		{
    		// DESTROY must come first. The operand is any expression, parsed by the shared
    		// expression rule; there is no optional semicolon or delimiter at this level.
    		Match(input,DESTROY,Follow._DESTROY_in_destroy_call_sub8424); if (state.failed) return ;
    		PushFollow(Follow._expression_in_destroy_call_sub8426);
    		expression();
    		PopFollow();
    		if (state.failed) return ;

    		}

    	}
        catch (RecognitionException _ex_)
        {
            ReportError(_ex_);
            Recover(input,_ex_);
        }
        finally 
    	{
            LeaveRule("destroy_call_sub", 93);


        }
    	return ;
    }
    // $ANTLR end "destroy_call_sub"

    // $ANTLR start "halt_call_sub"
    [GrammarRule("halt_call_sub")]
    private void halt_call_sub()
    {

    	EnterRule("halt_call_sub", 94);


        
        try 
    	{
    		// ( HALT CLOSE )=> HALT CLOSE | HALT
    		int alt111 = 2;
    		try 
    		{
    			// The decision is between HALT CLOSE and a bare HALT. Any first token other than
    			// HALT has no viable alternative.
    			int LA111_0 = input.LA(1);

    			if ( (LA111_0 == HALT) )
    			{
    				int LA111_1 = input.LA(2);

    				if ( (LA111_1 == CLOSE) )
    				{
    					int LA111_3 = input.LA(3);

    					// With CLOSE as the second token, the syntactic predicate synpred28
    					// decides by trying HALT CLOSE speculatively. If it fails, the bare HALT
    					// is taken and CLOSE is left in the input for whatever follows.
    					if ( (EvaluatePredicate(synpred28_PBTypesGrammarV3Ext_fragment)) )
    					{
    						alt111 = 1;
    					}
    					else
    					{
    						alt111 = 2;
    					}
    				}
    				else if ( (LA111_1 == -1 || LA111_1 == 5 || LA111_1 == 8 || (LA111_1 >= BLOB && LA111_1 <= BYTE) || (LA111_1 >= CALL && LA111_1 <= CHARACTER) || LA111_1 == CHOOSE || (LA111_1 >= COLON && LA111_1 <= COMMIT) || (LA111_1 >= CONNECT && LA111_1 <= CONTINUE) || LA111_1 == CREATE || (LA111_1 >= DATETIME && LA111_1 <= DISCONNECT) || LA111_1 == DO || LA111_1 == 50 || (LA111_1 >= DQUOTED_STRING && LA111_1 <= DynamicIdentifier) || (LA111_1 >= ELSE && LA111_1 <= ENUM) || (LA111_1 >= EVENT && LA111_1 <= EXIT) || LA111_1 == EXTERNAL || (LA111_1 >= FALSE && LA111_1 <= FINALLY) || (LA111_1 >= FOR && LA111_1 <= FUNCTION) || (LA111_1 >= GLOBAL && LA111_1 <= GOTO) || (LA111_1 >= HALT && LA111_1 <= HashIF) || LA111_1 == ID || LA111_1 == IF || (LA111_1 >= IN && LA111_1 <= INTO) || (LA111_1 >= LOCAL && LA111_1 <= LOOP) || LA111_1 == 124 || LA111_1 == NEWLINE || LA111_1 == NEXT || LA111_1 == 139 || LA111_1 == 141 || (LA111_1 >= ON && LA111_1 <= OPEN) || (LA111_1 >= OUT && LA111_1 <= OUTPUT) || LA111_1 == 149 || LA111_1 == 156 || LA111_1 == 158 || (LA111_1 >= PRIVATE && LA111_1 <= PROTECTEDWRITE) || LA111_1 == 168 || LA111_1 == 170 || LA111_1 == 172 || LA111_1 == 174 || (LA111_1 >= RELEASE && LA111_1 <= RPAREN) || LA111_1 == RSQUARE || (LA111_1 >= SELECT && LA111_1 <= SHARED) || (LA111_1 >= STATIC && LA111_1 <= SUPER) || LA111_1 == THROW || (LA111_1 >= TIME && LA111_1 <= TYPE) || (LA111_1 >= UINT && LA111_1 <= UNSIGNEDLONG) || (LA111_1 >= UPDATE && LA111_1 <= USING) || LA111_1 == WINDOW) )
    				{
    					// Any second token from this set means HALT stands alone.
    					alt111 = 2;
    				}
    				else 
    				{
    					// During backtracking a dead end only marks failure and returns. In a real
    					// parse a NoViableAltException is thrown, and the catch block below
    					// reports it and recovers.
    					if (state.backtracking > 0) {state.failed = true; return ;}
    					NoViableAltException nvae_d111s1 =
    						new NoViableAltException("", 345, 1, input);

    					throw nvae_d111s1;
    				}
    			}
    			else 
    			{
    				// The same failure path is taken when the first token is not HALT at all.
    				if (state.backtracking > 0) {state.failed = true; return ;}
    				NoViableAltException nvae_d111s0 =
    					new NoViableAltException("", 345, 0, input);

    				throw nvae_d111s0;
    			}
    		}
    		finally 
    		{
    		}
    		switch (alt111) 
    		{
    		    case 1 :
    		        // HALT CLOSE
    		        {
    		        	Match(input,HALT,Follow._HALT_in_halt_call_sub8446); if (state.failed) return ;
    		        	Match(input,CLOSE,Follow._CLOSE_in_halt_call_sub8448); if (state.failed) return ;
    		        	// CreateLinksForHaltClose runs only in a real parse. The predicate's trial
    		        	// run over the same tokens therefore creates no links, and links are made
    		        	// once.
    		        	if ( state.backtracking == 0 ) {
    		        	   CreateLinksForHaltClose();
    		        	   }
    		        }
    		        break;
    		    case 2 :
    		        // HALT
    		        {
    		        	// The bare form consumes only HALT and has no side effect.
    		        	Match(input,HALT,Follow._HALT_in_halt_call_sub8455); if (state.failed) return ;
    		        }
    		        break;

    		}
    	}
        catch (RecognitionException _ex_)
        {
            ReportError(_ex_);
            Recover(input,_ex_);
        }
        finally 
    	{
            LeaveRule("halt_call_sub", 94);


        }
    	return ;
    }
    // $ANTLR end "halt_call_sub"

    // $ANTLR start "destroy_call_statement"
    [GrammarRule("destroy_call_statement")]
    private void destroy_call_statement()
    {

    	EnterRule("destroy_call_statement", 95);



    	try 
    	{
    		// destroy_call_sub ( SEMI )? ( delim )?
    		{
    		// This rule has the same shape as create_call_statement: the call itself, then an
    		// optional SEMI and an optional delimiter chosen by the same lookahead.
    		PushFollow(Follow._destroy_call_sub_in_destroy_call_statement8471);
    		destroy_call_sub();
    		PopFollow();
    		if (state.failed) return ;
    		// ( SEMI )?
    		int alt101 = 2;
    		try 
    		{
    			int LA101_0 = input.LA(1);

    			if ((LA101_0 == SEMI))
    			{
    				alt101 = 1;
    			}
    		}
    		finally 
    		{
    		}
    		switch (alt101) 
    		{
    		    case 1 :
    		        // SEMI
    		        {
    		        	Match(input, SEMI, Follow._SEMI_in_destroy_call_statement8473); if (state.failed) return ;

    		        }
    		        break;

    		}

    		// ( delim )?
    		int alt102 = 2;
    		try 
    		{
    			int LA102_0 = input.LA(1);

    			// The same end-of-file check applies as in create_call_statement. A -1 counts as a
    			// delimiter only before a statement-starting token or before two more -1 values.
    			if ( (LA102_0 == -1) )
    			{
    				int LA102_1 = input.LA(2);

    				if ( (LA102_1 == 5 || LA102_1 == 8 || (LA102_1 >= BLOB && LA102_1 <= BYTE) || (LA102_1 >= CALL && LA102_1 <= CHARACTER) || (LA102_1 >= CHOOSE && LA102_1 <= COLON) || LA102_1 == COMMIT || (LA102_1 >= CONNECT && LA102_1 <= CONTINUE) || LA102_1 == CREATE || (LA102_1 >= DATETIME && LA102_1 <= DESCRIBE) || (LA102_1 >= DESTROY && LA102_1 <= DISCONNECT) || LA102_1 == DO || LA102_1 == 50 || (LA102_1 >= DQUOTED_STRING && LA102_1 <= DynamicIdentifier) || (LA102_1 >= ELSE && LA102_1 <= ENUM) || (LA102_1 >= EVENT && LA102_1 <= EXIT) || LA102_1 == EXTERNAL || (LA102_1 >= FALSE && LA102_1 <= FINALLY) || (LA102_1 >= FOR && LA102_1 <= FORWARD) || LA102_1 == FUNCTION || (LA102_1 >= GLOBAL && LA102_1 <= GOTO) || (LA102_1 >= HALT && LA102_1 <= HashIF) || LA102_1 == ID || LA102_1 == IF || (LA102_1 >= IN && LA102_1 <= INTEGER) || (LA102_1 >= LOCAL && LA102_1 <= LOOP) || LA102_1 == 124 || LA102_1 == NEXT || LA102_1 == 139 || LA102_1 == 141 || (LA102_1 >= ON && LA102_1 <= OPEN) || (LA102_1 >= OUT && LA102_1 <= OUTPUT) || LA102_1 == 149 || LA102_1 == 156 || LA102_1 == 158 || (LA102_1 >= PRIVATE && LA102_1 <= PROTECTEDWRITE) || LA102_1 == 168 || LA102_1 == 170 || LA102_1 == 174 || (LA102_1 >= RELEASE && LA102_1 <= ROLLBACK) || (LA102_1 >= SELECT && LA102_1 <= SELECTBLOB) || LA102_1 == SHARED || (LA102_1 >= STATIC && LA102_1 <= SUPER) || LA102_1 == THROW || (LA102_1 >= TIME && LA102_1 <= TIMETYPE) || (LA102_1 >= TRIGGER && LA102_1 <= TYPE) || (LA102_1 >= UINT && LA102_1 <= UNSIGNEDLONG) || (LA102_1 >= UPDATE && LA102_1 <= UPDATEBLOB) || LA102_1 == WINDOW) )
    				{
    					alt102 = 1;
    				}
    				else if ( (LA102_1 == -1) )
    				{
    					int LA102_3 = input.LA(3);

    					if ( (LA102_3 == -1) )
    					{
    						alt102 = 1;
    					}
    				}
    			}
    			else if ( (LA102_0 == NEWLINE) )
    			{
    				alt102 = 1;
    			}
    		}
    		finally 
    		{
    		}
    		switch (alt102) 
    		{
    		    case 1 :
    		        // delim
    		        {
    		        	PushFollow(Follow._delim_in_destroy_call_statement8476);
    		        	delim();
    		        	PopFollow();
    		        	if (state.failed) return ;

    		        }
    		        break;

    		}


    		}

    	}
        catch (RecognitionException _ex_)
        {
            ReportError(_ex_);
            Recover(input,_ex_);
        }
        finally 
    	{
            LeaveRule("destroy_call_statement", 95);


        }
    	return ;
    }
    // $ANTLR end "destroy_call_statement"

    private void EnterRule_for_loop_statement()
    {
        // The for-loop marker is pushed on the method stack only outside backtracking, so
        // speculative passes leave the stack unchanged. The pop below has the same guard, which
        // keeps pushes and pops paired.
        if ( this.state.backtracking == 0 ) {AddToStack(VEPBMethodsStack.VEPBMethodType.ForLoopStatement);}
    }
    private void LeaveRule_for_loop_statement()
    {
        if ( this.state.backtracking == 0 ) {RemoveFromStack(VEPBMethodsStack.VEPBMethodType.ForLoopStatement);}
    }

    // $ANTLR start "for_loop_statement"
    [GrammarRule("for_loop_statement")]
    private void for_loop_statement()
    {
        // This call comes before the try, so the LeaveRule_for_loop_statement in the finally block
        // always has a matching push, whether the rule returns early, recovers from an error or
        // completes.
        EnterRule_for_loop_statement();
    	EnterRule("for_loop_statement", 96);



    	try 
    	{
    		// FOR lvalue_sub TO expression ( STEP expression )? ( SEMI )? ( delim )?
    		// ( statement )* ( NEXT | END FOR ) ( SEMI )? ( delim )?
    		{
    		// FOR, the loop variable, TO and the limit expression are mandatory and matched in
    		// this order. A failure at any of them ends the rule.
    		Match(input,FOR,Follow._FOR_in_for_loop_statement8507); if (state.failed) return ;
    		PushFollow(Follow._lvalue_sub_in_for_loop_statement8509);
    		lvalue_sub();
    		PopFollow();
    		if (state.failed) return ;
    		Match(input,TO,Follow._TO_in_for_loop_statement8511); if (state.failed) return ;
    		PushFollow(Follow._expression_in_for_loop_statement8513);
    		expression();
    		PopFollow();
    		if (state.failed) return ;
    		// ( step_statement )?
    		int alt103 = 2;
    		try 
    		{
    			int LA103_0 = input.LA(1);

    			// Seeing STEP is not enough: synpred29 must also succeed before the STEP clause is
    			// taken. Otherwise alt103 stays 2, the clause is skipped and STEP is left in the
    			// input.
    			if ( (LA103_0 == STEP) )
    			{
    				int LA103_1 = input.LA(2);

    				if ( (EvaluatePredicate(synpred29_PBTypesGrammarV3Ext_fragment)) )
    				{
    					alt103 = 1;
    				}
    			}
    		}
    		finally 
    		{
    		}
    		switch (alt103) 
    		{
    		    case 1 :
    		        // STEP expression
    		        {
    		        	Match(input,STEP,Follow._STEP_in_for_loop_statement8521); if (state.failed) return ;
    		        	PushFollow(Follow._expression_in_for_loop_statement8523);
    		        	expression();
    		        	PopFollow();
    		        	if (state.failed) return ;

    		        }
    		        break;

    		}

    		// ( SEMI )?
    		int alt104 = 2;
    		try 
    		{
    			int LA104_0 = input.LA(1);

    			if ((LA104_0 == SEMI))
    			{
    				alt104 = 1;
    			}
    		}
    		finally 
    		{
    		}
    		switch (alt104) 
    		{
    		    case 1 :
    		        // SEMI
    		        {
    		        	Match(input, SEMI, Follow._SEMI_in_for_loop_statement8527); if (state.failed) return ;

    		        }
    		        break;

    		}

    		// ( delim )?
    		int alt105 = 2;
    		try 
    		{
    			int LA105_0 = input.LA(1);

    			// Unlike the trailing delimiter checks, here -1 or NEWLINE alone chooses delim,
    			// with no check of the token after it.
    			if ( (LA105_0 == -1 || LA105_0 == NEWLINE) ) 
    			{
    				alt105 = 1;
    			}
    		}
    		finally 
    		{
    		}
    		switch (alt105) 
    		{
    		    case 1 :
    		        // delim
    		        {
    		        	PushFollow(Follow._delim_in_for_loop_statement8530);
    		        	delim();
    		        	PopFollow();
    		        	if (state.failed) return ;

    		        }
    		        break;

    		}

    		// ( statement )*
    		try 
    		{
    			while (true) 
    			{
    				int alt106 = 2;
    				try 
    				{
    					int LA106_0 = input.LA(1);

    					// The body repeats statement while the next token is in the set that can
    					// begin a statement. Any token outside the set ends the body, and the
    					// closing keyword is then expected. An empty body is allowed.
    					if ((LA106_0 == 5 || LA106_0 == 8 || (LA106_0 >= BLOB && LA106_0 <= BYTE) || LA106_0 == CALL || (LA106_0 >= CHAR && LA106_0 <= CHARACTER) || (LA106_0 >= CHOOSE && LA106_0 <= COLON) || LA106_0 == COMMIT || (LA106_0 >= CONNECT && LA106_0 <= CONTINUE) || LA106_0 == CREATE || (LA106_0 >= DATETIME && LA106_0 <= DESCRIBE) || (LA106_0 >= DESTROY && LA106_0 <= DISCONNECT) || LA106_0 == DO || LA106_0 == 50 || (LA106_0 >= DQUOTED_STRING && LA106_0 <= DynamicIdentifier) || LA106_0 == ENUM || (LA106_0 >= EVENT && LA106_0 <= EXIT) || LA106_0 == EXTERNAL || (LA106_0 >= FALSE && LA106_0 <= FETCH) || LA106_0 == FOR || LA106_0 == FUNCTION || (LA106_0 >= GLOBALCALL && LA106_0 <= GOTO) || LA106_0 == HALT || LA106_0 == HashIF || LA106_0 == ID || LA106_0 == IF || (LA106_0 >= IN && LA106_0 <= INTEGER) || (LA106_0 >= LOCAL && LA106_0 <= LONGPTR) || LA106_0 == 124 || LA106_0 == 139 || LA106_0 == 141 || LA106_0 == OPEN || (LA106_0 >= OUT && LA106_0 <= OUTPUT) || LA106_0 == 149 || LA106_0 == 156 || LA106_0 == 158 || (LA106_0 >= PRIVATE && LA106_0 <= PROTECTEDWRITE) || LA106_0 == 168 || LA106_0 == 170 || LA106_0 == 174 || (LA106_0 >= RELEASE && LA106_0 <= ROLLBACK) || (LA106_0 >= SELECT && LA106_0 <= SELECTBLOB) || (LA106_0 >= STATIC && LA106_0 <= STRING) || LA106_0 == SUPER || LA106_0 == THROW || (LA106_0 >= TIME && LA106_0 <= TIMETYPE) || (LA106_0 >= TRIGGER && LA106_0 <= TRY) || (LA106_0 >= UINT && LA106_0 <= UNSIGNEDLONG) || (LA106_0 >= UPDATE && LA106_0 <= UPDATEBLOB) || LA106_0 == WINDOW))
    					{
    						alt106 = 1;
    					}

    				}
    				finally 
    				{
    				}
    				if (alt106 != 1)
    					break;

    				// statement
    				PushFollow(Follow._statement_in_for_loop_statement8537);
    				statement();
    				PopFollow();
    				// A statement that fails during backtracking fails the whole FOR loop.
    				if (state.failed) return ;
    			}

    		}
    		finally 
    		{
    		}
    		// skip_statement_delimeters is called only in a real parse, between the body and the
    		// closing keyword check.
    		if ( state.backtracking == 0 ) {skip_statement_delimeters();}
    		// ( NEXT | END FOR )
    		int alt107 = 2;
    		try 
    		{
    			// The loop closes with NEXT or with END FOR. Any other token throws
    			// NoViableAltException in a real parse and fails silently while backtracking.
    			int LA107_0 = input.LA(1);

    			if ( (LA107_0 == NEXT) )
    			{
    				alt107 = 1;
    			}
    			else if ( (LA107_0 == END) )
    			{
    				alt107 = 2;
    			}
    			else 
    			{
    				if (state.backtracking > 0) {state.failed = true; return ;}
    				NoViableAltException nvae_d107s0 =
    					new NoViableAltException("", 352, 0, input);

    				throw nvae_d107s0;
    			}
    		}
    		finally 
    		{
    		}
    		switch (alt107) 
    		{
    		    case 1 :
    		        // NEXT
    		        {
    		        	Match(input,NEXT,Follow._NEXT_in_for_loop_statement8547); if (state.failed) return ;

    		        }
    		        break;
    		    case 2 :
    		        // END FOR
    		        {
    		        	// END is accepted here only when followed by FOR; END followed by anything
    		        	// else is a mismatch inside this rule.
    		        	Match(input,END,Follow._END_in_for_loop_statement8551); if (state.failed) return ;
    		        	Match(input,FOR,Follow._FOR_in_for_loop_statement8553); if (state.failed) return ;

    		        }
    		        break;

    		}

    		// ( SEMI )?
    		int alt108 = 2;
    		try 
    		{
    			int LA108_0 = input.LA(1);

    			if ((LA108_0 == SEMI))
    			{
    				alt108 = 1;
    			}
    		}
    		finally 
    		{
    		}
    		switch (alt108) 
    		{
    		    case 1 :
    		        // SEMI
    		        {
    		        	Match(input, SEMI, Follow._SEMI_in_for_loop_statement8556); if (state.failed) return ;

    		        }
    		        break;

    		}

    		// ( delim )?
    		int alt109 = 2;
    		try 
    		{
    			int LA109_0 = input.LA(1);

    			// The trailing delimiter uses the same two-token end-of-file check as the
    			// statement rules above.
    			if ( (LA109_0 == -1) )
    			{
    				int LA109_1 = input.LA(2);

    				if ( (LA109_1 == 5 || LA109_1 == 8 || (LA109_1 >= BLOB && LA109_1 <= BYTE) || (LA109_1 >= CALL && LA109_1 <= CHARACTER) || (LA109_1 >= CHOOSE && LA109_1 <= COLON) || LA109_1 == COMMIT || (LA109_1 >= CONNECT && LA109_1 <= CONTINUE) || LA109_1 == CREATE || (LA109_1 >= DATETIME && LA109_1 <= DESCRIBE) || (LA109_1 >= DESTROY && LA109_1 <= DISCONNECT) || LA109_1 == DO || LA109_1 == 50 || (LA109_1 >= DQUOTED_STRING && LA109_1 <= DynamicIdentifier) || (LA109_1 >= ELSE && LA109_1 <= ENUM) || (LA109_1 >= EVENT && LA109_1 <= EXIT) || LA109_1 == EXTERNAL || (LA109_1 >= FALSE && LA109_1 <= FINALLY) || (LA109_1 >= FOR && LA109_1 <= FORWARD) || LA109_1 == FUNCTION || (LA109_1 >= GLOBAL && LA109_1 <= GOTO) || (LA109_1 >= HALT && LA109_1 <= HashIF) || LA109_1 == ID || LA109_1 == IF || (LA109_1 >= IN && LA109_1 <= INTEGER) || (LA109_1 >= LOCAL && LA109_1 <= LOOP) || LA109_1 == 124 || LA109_1 == NEXT || LA109_1 == 139 || LA109_1 == 141 || (LA109_1 >= ON && LA109_1 <= OPEN) || (LA109_1 >= OUT && LA109_1 <= OUTPUT) || LA109_1 == 149 || LA109_1 == 156 || LA109_1 == 158 || (LA109_1 >= PRIVATE && LA109_1 <= PROTECTEDWRITE) || LA109_1 == 168 || LA109_1 == 170 || LA109_1 == 174 || (LA109_1 >= RELEASE && LA109_1 <= ROLLBACK) || (LA109_1 >= SELECT && LA109_1 <= SELECTBLOB) || LA109_1 == SHARED || (LA109_1 >= STATIC && LA109_1 <= SUPER) || LA109_1 == THROW || (LA109_1 >= TIME && LA109_1 <= TIMETYPE) || (LA109_1 >= TRIGGER && LA109_1 <= TYPE) || (LA109_1 >= UINT && LA109_1 <= UNSIGNEDLONG) || (LA109_1 >= UPDATE && LA109_1 <= UPDATEBLOB) || LA109_1 == WINDOW) )
    				{
    					alt109 = 1;
    				}
    				else if ( (LA109_1 == -1) )
    				{
    					int LA109_3 = input.LA(3);

    					if ( (LA109_3 == -1) )
    					{
    						alt109 = 1;
    					}
    				}
    			}
    			else if ( (LA109_0 == NEWLINE) )
    			{
    				alt109 = 1;
    			}
    		}
    		finally 
    		{
    		}
    		switch (alt109) 
    		{
    		    case 1 :
    		        // delim
    		        {
    		        	PushFollow(Follow._delim_in_for_loop_statement8559);
    		        	delim();
    		        	PopFollow();
    		        	if (state.failed) return ;

    		        }
    		        break;

    		}


    		}

    	}
        catch (RecognitionException _ex_)
        {
            ReportError(_ex_);
            Recover(input,_ex_);
        }
        finally 
    	{
            // LeaveRule runs before the stack pop, the reverse of the entry order, and both run on
            // every exit path.
            LeaveRule("for_loop_statement", 96);
        	LeaveRule_for_loop_statement();

        }
    	return ;
    }
    // $ANTLR end "for_loop_statement"

    // $ANTLR start "do_while_loop_statement_predicate"
    [GrammarRule("do_while_loop_statement_predicate")]
    private void do_while_loop_statement_predicate()
    {

    	EnterRule("do_while_loop_statement_predicate", 97);



        
        try 
    	{
    		// DO ( UNTIL | WHILE )
    		{
    		// DO must be followed by UNTIL or WHILE, and either one is consumed as a single set
    		// match. Nothing after the keyword is parsed here.
    		Match(input,DO,Follow._DO_in_do_while_loop_statement_predicate8570); if (state.failed) return ;
    		if ( input.LA(1) == UNTIL || input.LA(1) == WHILE ) 
    		{
    		    // A successful set match consumes the token and clears errorRecovery and failed,
    		    // ending any recovery mode so later errors are reported again.
    		    input.Consume();
    		    state.errorRecovery = false;
    		    state.failed = false;
    		}
    		else 
    		{
    		    // With neither keyword, a backtracking pass only fails. Otherwise a
    		    // MismatchedSetException is thrown, and the catch block reports it and recovers.
    		    if (state.backtracking > 0) {state.failed = true; return ;}
    		    MismatchedSetException mse = new MismatchedSetException(null,input);
    		    throw mse;
    		}


    		}

    	}
        catch (RecognitionException _ex_)
        {
            ReportError(_ex_);
            Recover(input,_ex_);
        }
        finally 
    	{
            LeaveRule("do_while_loop_statement_predicate", 97);


        }
    	return ;
    }
    // $ANTLR end "do_while_loop_statement_predicate"

	private void EnterRule_do_while_loop_statement()
	{
	    // The do-while marker is pushed onto the method stack only in a real parse.
	    // LeaveRule_do_while_loop_statement pops it under the same guard, so the two calls must be
	    // paired in the same way as the for-loop ones.
	    if ( this.state.backtracking == 0 ) {AddToStack(VEPBMethodsStack.VEPBMethodType.DoWhileLoopStatement);}
	}
	private void LeaveRule_do_while_loop_statement()
	{
	    if ( this.state.backtracking == 0 ) {RemoveFromStack(VEPBMethodsStack.VEPBMethodType.DoWhileLoopStatement);}
	}

	#endregion Rules
}

} // namespace 
