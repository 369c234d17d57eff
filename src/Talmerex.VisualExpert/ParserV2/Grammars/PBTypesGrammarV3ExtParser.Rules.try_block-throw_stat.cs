/*
 * Recognizes try, catch and finally blocks and the throw statement for a recursive-descent parser
 * built on the Antlr.Runtime base classes. Each rule method opens with EnterRule and closes with
 * LeaveRule. In between it matches its leading keyword, then calls delim, statement or expression
 * as sub-rules, pushing a follow set before each call and popping it after so that error recovery
 * knows which tokens may come next. All methods share the parser's input stream and state: a
 * failed match while backtracking sets state.failed and the method returns at once, while outside
 * backtracking a RecognitionException is reported and recovered from inside the rule. The block
 * rules take zero or more statements by one-token lookahead, and throw_stat accepts an optional
 * trailing SEMI and delimiter.
 */
#pragma warning disable 168, 219
#pragma warning disable 162



using Talmerex.VisualExpert.Common;
using Antlr.Runtime;


namespace Talmerex.VisualExpert.ParserV2.Grammars{
public partial class PBTypesGrammarV3ExtParser : global::Talmerex.VisualExpert.ParserV2.Grammars.BaseParser {

	/// <summary>
	/// Parses TRY, a delimiter, then statements until the next token cannot start a statement,
	/// leaving the input positioned at the token that stopped the loop.
	/// </summary>
	[GrammarRule("try_block")]
	private void try_block()
	{
		// EnterRule and LeaveRule receive the same name and the same integer, LOCAL here, so the
		// two calls pair up.
		EnterRule("try_block", LOCAL);
		
		try 
    	{
    		// ParserV2\Grammars\PBTypesGrammarV3Ext.g:4897:2: ( TRY delim ( statement )* )
    		// ParserV2\Grammars\PBTypesGrammarV3Ext.g:4898:2: TRY delim ( statement )*
    		{
    			// While backtracking, a mismatch sets state.failed instead of throwing, so every
    			// sub-step is followed by a failed check and an immediate return; the finally
    			// clause still runs LeaveRule.
    			Match(input,TRY,Follow._TRY_in_try_block9646); if (state.failed) return ;
    			// The follow set pushed here is what error recovery consults if delim fails, and
    			// PopFollow must run after the call so the follow stack stays balanced for the
    			// caller.
    			PushFollow(Follow._delim_in_try_block9648);
    			delim();
    			PopFollow();
    			if (state.failed) return ;
    			// ParserV2\Grammars\PBTypesGrammarV3Ext.g:4898:12: ( statement )*
    			do 
    			{
    				// Defaults to 2, the exit alternative; only a lookahead token in the
    				// statement-start set below changes it to 1.
    				int alt122 = 2;
    				try { DebugEnterDecision(122, decisionCanBacktrack[122]);
    				int LA122_0 = input.LA(1);
    				
    				// This set lists the tokens that can begin a statement. It includes TRY
    				// through the TRIGGER..TRY range, so a nested try block is read as a statement
    				// inside this one. Any token outside the set ends the loop without an error.
    				if ((LA122_0==5||LA122_0==8||(LA122_0 >= BLOB && LA122_0 <= BYTE)||LA122_0==CALL||(LA122_0 >= CHAR && LA122_0 <= CHARACTER)||(LA122_0 >= CHOOSE && LA122_0 <= COLON)||LA122_0==COMMIT||(LA122_0 >= CONNECT && LA122_0 <= CONTINUE)||LA122_0==CREATE||(LA122_0 >= DATETIME && LA122_0 <= DESCRIBE)||(LA122_0 >= DESTROY && LA122_0 <= DISCONNECT)||LA122_0==48||LA122_0==50||(LA122_0 >= DQUOTED_STRING && LA122_0 <= DynamicIdentifier)||LA122_0==ENUM||(LA122_0 >= EVENT && LA122_0 <= EXIT)||LA122_0==EXTERNAL||(LA122_0 >= FALSE && LA122_0 <= FETCH)||LA122_0==FOR||LA122_0==FUNCTION||(LA122_0 >= GLOBALCALL && LA122_0 <= GOTO)||LA122_0==HALT||LA122_0==HashIF||LA122_0==94||LA122_0==96||(LA122_0 >= IN && LA122_0 <= INTEGER)||(LA122_0 >= LOCAL && LA122_0 <= LONGPTR)||LA122_0==124||LA122_0==139||LA122_0==141||LA122_0==OPEN||(LA122_0 >= OUT && LA122_0 <= OUTPUT)||LA122_0==149||LA122_0==156||LA122_0==158||(LA122_0 >= PRIVATE && LA122_0 <= PROTECTEDWRITE)||LA122_0==168||LA122_0==170||LA122_0==174||(LA122_0 >= RELEASE && LA122_0 <= ROLLBACK)||(LA122_0 >= SELECT && LA122_0 <= SELECTBLOB)||(LA122_0 >= STATIC && LA122_0 <= STRING)||LA122_0==SUPER||LA122_0==THROW||(LA122_0 >= TIME && LA122_0 <= TIMETYPE)||(LA122_0 >= TRIGGER && LA122_0 <= TRY)||(LA122_0 >= UINT && LA122_0 <= UNSIGNEDLONG)||(LA122_0 >= UPDATE && LA122_0 <= UPDATEBLOB)||LA122_0==WINDOW))
    				{
    					alt122 = 1;
    				}
    				} finally { DebugExitDecision(122); }
    				switch (alt122) 
    				{
    				case 1 :
    					DebugEnterAlt(1);
    					// ParserV2\Grammars\PBTypesGrammarV3Ext.g:0:0: statement
    					{
    						PushFollow(Follow._statement_in_try_block9652);
    						statement();
    						PopFollow();
    						if (state.failed) return ;
    					
    					}
    					// Re-enters the do loop to test the next token; zero statements is
    					// allowed, so an empty block parses.
    					continue;
    				}
    				// Reached only when alt122 stayed 2, and leaves the while(true) loop.
    				break;
    			} while (true);
    			
    			// Actions run only at backtracking level 0, so delimiters are skipped on the real
    			// parse and never during a speculative trial that may be rewound.
    			if (state.backtracking == 0) { skip_statement_delimeters(); }
    		
    		}
    		
    	}
        catch (RecognitionException re) 
    	{
    		// A RecognitionException from Match or a sub-rule is reported here, and Recover
    		// consumes tokens to resynchronize. The rule then returns normally and the caller
    		// keeps parsing.
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	// Runs on every exit path, including the early returns on state.failed.
        	LeaveRule("try_block", LOCAL);
        
        }
        return ;
    }
    /// <summary>
    /// Parses CATCH, a parenthesized declaration read by statement_variable_decl_sub(false), a
    /// delimiter, and then a statement list shaped like the one in try_block.
    /// </summary>
    [GrammarRule("catch_block")]
    private void catch_block()
    {
    	// Uses LONG as its integer, matched by the LeaveRule call below.
    	EnterRule("catch_block", LONG);
    	
        try 
    	{
    		// ParserV2\Grammars\PBTypesGrammarV3Ext.g:4903:2: ( CATCH LPAREN statement_variable_decl_sub[false] RPAREN delim ( statement )* )
    		// ParserV2\Grammars\PBTypesGrammarV3Ext.g:4904:2: CATCH LPAREN statement_variable_decl_sub[false] RPAREN delim ( statement )*
    		{
    			Match(input,CATCH,Follow._CATCH_in_catch_block9665); if (state.failed) return ;
    			Match(input,LPAREN,Follow._LPAREN_in_catch_block9667); if (state.failed) return ;
    			PushFollow(Follow._statement_variable_decl_sub_in_catch_block9669);
    			statement_variable_decl_sub(false);
    			PopFollow();
    			if (state.failed) return ;
    			// RPAREN is matched only after the declaration rule returns, so the declaration
    			// must end right before the closing parenthesis.
    			Match(input,RPAREN,Follow._RPAREN_in_catch_block9672); if (state.failed) return ;
    			PushFollow(Follow._delim_in_catch_block9674);
    			delim();
    			PopFollow();
    			if (state.failed) return ;
    			// ParserV2\Grammars\PBTypesGrammarV3Ext.g:4904:67: ( statement )*
    			do 
    			{
    				int alt123 = 2;
    				try { DebugEnterDecision(123, decisionCanBacktrack[123]);
    				int LA123_0 = input.LA(1);
    				
    				// Same statement-start set as the try_block loop; a change to which tokens
    				// begin a statement has to be made in all three block loops alike.
    				if ((LA123_0==5||LA123_0==8||(LA123_0 >= BLOB && LA123_0 <= BYTE)||LA123_0==CALL||(LA123_0 >= CHAR && LA123_0 <= CHARACTER)||(LA123_0 >= CHOOSE && LA123_0 <= COLON)||LA123_0==COMMIT||(LA123_0 >= CONNECT && LA123_0 <= CONTINUE)||LA123_0==CREATE||(LA123_0 >= DATETIME && LA123_0 <= DESCRIBE)||(LA123_0 >= DESTROY && LA123_0 <= DISCONNECT)||LA123_0==48||LA123_0==50||(LA123_0 >= DQUOTED_STRING && LA123_0 <= DynamicIdentifier)||LA123_0==ENUM||(LA123_0 >= EVENT && LA123_0 <= EXIT)||LA123_0==EXTERNAL||(LA123_0 >= FALSE && LA123_0 <= FETCH)||LA123_0==FOR||LA123_0==FUNCTION||(LA123_0 >= GLOBALCALL && LA123_0 <= GOTO)||LA123_0==HALT||LA123_0==HashIF||LA123_0==94||LA123_0==96||(LA123_0 >= IN && LA123_0 <= INTEGER)||(LA123_0 >= LOCAL && LA123_0 <= LONGPTR)||LA123_0==124||LA123_0==139||LA123_0==141||LA123_0==OPEN||(LA123_0 >= OUT && LA123_0 <= OUTPUT)||LA123_0==149||LA123_0==156||LA123_0==158||(LA123_0 >= PRIVATE && LA123_0 <= PROTECTEDWRITE)||LA123_0==168||LA123_0==170||LA123_0==174||(LA123_0 >= RELEASE && LA123_0 <= ROLLBACK)||(LA123_0 >= SELECT && LA123_0 <= SELECTBLOB)||(LA123_0 >= STATIC && LA123_0 <= STRING)||LA123_0==SUPER||LA123_0==THROW||(LA123_0 >= TIME && LA123_0 <= TIMETYPE)||(LA123_0 >= TRIGGER && LA123_0 <= TRY)||(LA123_0 >= UINT && LA123_0 <= UNSIGNEDLONG)||(LA123_0 >= UPDATE && LA123_0 <= UPDATEBLOB)||LA123_0==WINDOW))
    				{
    					alt123 = 1;
    				}
    				} finally { DebugExitDecision(123); }
    				switch (alt123) 
    				{
    				case 1 :
    					DebugEnterAlt(1);
    					// ParserV2\Grammars\PBTypesGrammarV3Ext.g:0:0: statement
    					{
    						PushFollow(Follow._statement_in_catch_block9679);
    						statement();
    						PopFollow();
    						if (state.failed) return ;
    					
    					}
    					continue;
    				}
    				break;
    			} while (true);
    			
    			// As in try_block, trailing delimiters are skipped only when not backtracking.
    			if (state.backtracking == 0) { skip_statement_delimeters(); }
    		
    		}
    		
    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("catch_block", LONG);
        
        }
        return ;
    }
    /// <summary>
    /// Same shape as try_block but with FINALLY as the leading keyword. It reads only its own
    /// tokens and does not check that a try or catch came before it.
    /// </summary>
    [GrammarRule("finally_block")]
    private void finally_block()
    {
    	// Uses LONGLONG as its integer, matched by the LeaveRule call below.
    	EnterRule("finally_block", LONGLONG);
    	
        try 
    	{
    		// ParserV2\Grammars\PBTypesGrammarV3Ext.g:4916:2: ( FINALLY delim ( statement )* )
    		// ParserV2\Grammars\PBTypesGrammarV3Ext.g:4917:2: FINALLY delim ( statement )*
    		{
    			Match(input,FINALLY,Follow._FINALLY_in_finally_block9692); if (state.failed) return ;
    			PushFollow(Follow._delim_in_finally_block9694);
    			delim();
    			PopFollow();
    			if (state.failed) return ;
    			// ParserV2\Grammars\PBTypesGrammarV3Ext.g:4917:15: ( statement )*
    			do 
    			{
    				int alt124 = 2;
    				try { DebugEnterDecision(124, decisionCanBacktrack[124]);
    				int LA124_0 = input.LA(1);
    				
    				// Same statement-start set as the other two block loops.
    				if ((LA124_0==5||LA124_0==8||(LA124_0 >= BLOB && LA124_0 <= BYTE)||LA124_0==CALL||(LA124_0 >= CHAR && LA124_0 <= CHARACTER)||(LA124_0 >= CHOOSE && LA124_0 <= COLON)||LA124_0==COMMIT||(LA124_0 >= CONNECT && LA124_0 <= CONTINUE)||LA124_0==CREATE||(LA124_0 >= DATETIME && LA124_0 <= DESCRIBE)||(LA124_0 >= DESTROY && LA124_0 <= DISCONNECT)||LA124_0==48||LA124_0==50||(LA124_0 >= DQUOTED_STRING && LA124_0 <= DynamicIdentifier)||LA124_0==ENUM||(LA124_0 >= EVENT && LA124_0 <= EXIT)||LA124_0==EXTERNAL||(LA124_0 >= FALSE && LA124_0 <= FETCH)||LA124_0==FOR||LA124_0==FUNCTION||(LA124_0 >= GLOBALCALL && LA124_0 <= GOTO)||LA124_0==HALT||LA124_0==HashIF||LA124_0==94||LA124_0==96||(LA124_0 >= IN && LA124_0 <= INTEGER)||(LA124_0 >= LOCAL && LA124_0 <= LONGPTR)||LA124_0==124||LA124_0==139||LA124_0==141||LA124_0==OPEN||(LA124_0 >= OUT && LA124_0 <= OUTPUT)||LA124_0==149||LA124_0==156||LA124_0==158||(LA124_0 >= PRIVATE && LA124_0 <= PROTECTEDWRITE)||LA124_0==168||LA124_0==170||LA124_0==174||(LA124_0 >= RELEASE && LA124_0 <= ROLLBACK)||(LA124_0 >= SELECT && LA124_0 <= SELECTBLOB)||(LA124_0 >= STATIC && LA124_0 <= STRING)||LA124_0==SUPER||LA124_0==THROW||(LA124_0 >= TIME && LA124_0 <= TIMETYPE)||(LA124_0 >= TRIGGER && LA124_0 <= TRY)||(LA124_0 >= UINT && LA124_0 <= UNSIGNEDLONG)||(LA124_0 >= UPDATE && LA124_0 <= UPDATEBLOB)||LA124_0==WINDOW))
    				{
    					alt124 = 1;
    				}
    				} finally { DebugExitDecision(124); }
    				switch (alt124) 
    				{
    				case 1 :
    					DebugEnterAlt(1);
    					// ParserV2\Grammars\PBTypesGrammarV3Ext.g:0:0: statement
    					{
    						PushFollow(Follow._statement_in_finally_block9699);
    						statement();
    						PopFollow();
    						if (state.failed) return ;
    					
    					}
    					continue;
    				}
    				break;
    			} while (true);
    			
    			if (state.backtracking == 0) { skip_statement_delimeters(); }
    		
    		}
    		
    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("finally_block", LONGLONG);
        
        }
        return ;
    }
    /// <summary>
    /// Matches THROW followed by one expression with no delimiter handling; throw_stat wraps it and
    /// adds the optional terminators.
    /// </summary>
    [GrammarRule("throw_stat_sub")]
    private void throw_stat_sub()
    {
    	// Uses LONGPTR as its integer, matched by the LeaveRule call below.
    	EnterRule("throw_stat_sub", LONGPTR);
    	
        try 
    	{
    		// ParserV2\Grammars\PBTypesGrammarV3Ext.g:4931:2: ( THROW expression )
    		// ParserV2\Grammars\PBTypesGrammarV3Ext.g:4932:2: THROW expression
    		{
    			Match(input,THROW,Follow._THROW_in_throw_stat_sub9713); if (state.failed) return ;
    			PushFollow(Follow._expression_in_throw_stat_sub9715);
    			expression();
    			PopFollow();
    			if (state.failed) return ;
    		
    		}
    		
    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("throw_stat_sub", LONGPTR);
        
        }
        return ;
    }
    /// <summary>
    /// Parses throw_stat_sub, then an optional SEMI, then an optional delim. For example, THROW e ;
    /// NEWLINE matches all three parts, while THROW e followed directly by a keyword matches
    /// neither option.
    /// </summary>
    [GrammarRule("throw_stat")]
    private void throw_stat()
    {
    	// Uses LOOP as its integer, matched by the LeaveRule call below.
    	EnterRule("throw_stat", LOOP);
    	
        try 
    	{
    		// ParserV2\Grammars\PBTypesGrammarV3Ext.g:4936:2: ( throw_stat_sub ( SEMI )? ( delim )? )
    		// ParserV2\Grammars\PBTypesGrammarV3Ext.g:4937:2: throw_stat_sub ( SEMI )? ( delim )?
    		{
    			PushFollow(Follow._throw_stat_sub_in_throw_stat9729);
    			throw_stat_sub();
    			PopFollow();
    			if (state.failed) return ;
    			// ParserV2\Grammars\PBTypesGrammarV3Ext.g:4937:17: ( SEMI )?
    			int alt125 = 2;
    			try { DebugEnterSubRule(125);
    			try { DebugEnterDecision(125, decisionCanBacktrack[125]);
    			int LA125_0 = input.LA(1);
    			
    			// Only SEMI itself selects the optional branch, so a missing semicolon is not an
    			// error.
    			if ((LA125_0==SEMI))
    			{
    				alt125 = 1;
    			}
    			} finally { DebugExitDecision(125); }
    			switch (alt125) 
    			{
    				case 1 :
    					DebugEnterAlt(1);
    					// ParserV2\Grammars\PBTypesGrammarV3Ext.g:0:0: SEMI
    					{
    						Match(input,SEMI,Follow._SEMI_in_throw_stat9731); if (state.failed) return ;
    					
    					}
    					break;
    			
    			}
    			} finally { DebugExitSubRule(125); }
    			
    			// ParserV2\Grammars\PBTypesGrammarV3Ext.g:4937:23: ( delim )?
    			int alt126 = 2;
    			try { DebugEnterSubRule(126);
    			try { DebugEnterDecision(126, decisionCanBacktrack[126]);
    			int LA126_0 = input.LA(1);
    			
    			// NEWLINE as the next token is enough to choose delim.
    			if ((LA126_0==NEWLINE))
    			{
    				alt126 = 1;
    			}
    			else if ((LA126_0==EOF))
    			{
    				// When the next token is EOF, a second token of lookahead decides. Delim is
    				// taken if that token is in this set, which holds the statement starts plus
    				// further keywords such as ELSE, FINALLY, ON and TYPE.
    				int LA126_2 = input.LA(2);
    				
    				if ((LA126_2==5||LA126_2==8||(LA126_2 >= BLOB && LA126_2 <= BYTE)||(LA126_2 >= CALL && LA126_2 <= CHARACTER)||(LA126_2 >= CHOOSE && LA126_2 <= COLON)||LA126_2==COMMIT||(LA126_2 >= CONNECT && LA126_2 <= CONTINUE)||LA126_2==CREATE||(LA126_2 >= DATETIME && LA126_2 <= DESCRIBE)||(LA126_2 >= DESTROY && LA126_2 <= DISCONNECT)||LA126_2==48||LA126_2==50||(LA126_2 >= DQUOTED_STRING && LA126_2 <= DynamicIdentifier)||(LA126_2 >= ELSE && LA126_2 <= ENUM)||(LA126_2 >= EVENT && LA126_2 <= EXIT)||LA126_2==EXTERNAL||(LA126_2 >= FALSE && LA126_2 <= FINALLY)||(LA126_2 >= FOR && LA126_2 <= FORWARD)||LA126_2==FUNCTION||(LA126_2 >= GLOBAL && LA126_2 <= GOTO)||(LA126_2 >= HALT && LA126_2 <= HashIF)||LA126_2==94||LA126_2==96||(LA126_2 >= IN && LA126_2 <= INTEGER)||(LA126_2 >= LOCAL && LA126_2 <= LOOP)||LA126_2==124||LA126_2==137||LA126_2==139||LA126_2==141||(LA126_2 >= ON && LA126_2 <= OPEN)||(LA126_2 >= OUT && LA126_2 <= OUTPUT)||LA126_2==149||LA126_2==156||LA126_2==158||(LA126_2 >= PRIVATE && LA126_2 <= PROTECTEDWRITE)||LA126_2==168||LA126_2==170||LA126_2==174||(LA126_2 >= RELEASE && LA126_2 <= ROLLBACK)||(LA126_2 >= SELECT && LA126_2 <= SELECTBLOB)||LA126_2==SHARED||(LA126_2 >= STATIC && LA126_2 <= SUPER)||LA126_2==THROW||(LA126_2 >= TIME && LA126_2 <= TIMETYPE)||(LA126_2 >= TRIGGER && LA126_2 <= TYPE)||(LA126_2 >= UINT && LA126_2 <= UNSIGNEDLONG)||(LA126_2 >= UPDATE && LA126_2 <= UPDATEBLOB)||LA126_2==WINDOW))
    				{
    					alt126 = 1;
    				}
    				else if ((LA126_2==EOF))
    				{
    					// With EOF at both positions, a third EOF is required. For example, EOF
    					// EOF EOF picks delim, while EOF EOF followed by any other token leaves
    					// alt126 at 2 and skips delim.
    					int LA126_3 = input.LA(3);
    					
    					if ((LA126_3==EOF))
    					{
    						alt126 = 1;
    					}
    				}
    			}
    			} finally { DebugExitDecision(126); }
    			// Alt126 stays 2, skipping delim, for any first token other than NEWLINE or EOF,
    			// and for EOF followed by a token outside the set above.
    			switch (alt126) 
    			{
    				case 1 :
    					DebugEnterAlt(1);
    					// ParserV2\Grammars\PBTypesGrammarV3Ext.g:0:0: delim
    					{
    						PushFollow(Follow._delim_in_throw_stat9734);
    						delim();
    						PopFollow();
    						if (state.failed) return ;
    					
    					}
    					break;
    			
    			}
    			} finally { DebugExitSubRule(126); }
    			
    			
    		}
    		
    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("throw_stat", LOOP);
        
        }
        return ;
    }
    
    /// <summary>
    /// Calls the base-parser helper HideNewLineTokensOnEntering; it is paired with
    /// LeaveRule_sql_declare_statement, which calls ShowNewLineTokensOnLeaving.
    /// </summary>
    private void EnterRule_sql_declare_statement()
    {
    	HideNewLineTokensOnEntering();
    }
    private void LeaveRule_sql_declare_statement()
    {
    	ShowNewLineTokensOnLeaving();
    }
}
}
