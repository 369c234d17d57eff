/*
 * Parses a return statement and the tail of a function-call expression, and records dependency
 * links for the called names in a list supplied by the caller. Each rule peeks at token types with
 * input.LA to choose an alternative, then descends into sub-rules such as expression,
 * expression_list, function_call_expression_start and function_call_id. Every rule wraps its work
 * in EnterRule and LeaveRule, pushes a follow set around each sub-rule call for error recovery,
 * and returns early when state.failed is set during backtracking. The link actions
 * (InitiateDependantLink, AccumulateDependantLink, SetLastLinkTypeToFunction, AddParamLinks,
 * SetArrayType) run only when state.backtracking is zero, so speculative parses leave localList
 * untouched. The actions are called in the same order as the tokens are consumed, so each action
 * sees the links added by the actions before it.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.Collections.Generic;
	using Antlr.Runtime;
	using Talmerex.VisualExpert.ParserManagerV2;

public partial class PBTypesGrammarV3ExtParser : BaseParser
{
    // $ANTLR start "return_statement"
    [GrammarRule("return_statement")]
    private void return_statement()
    {
        // Matches RETURN, an optional expression, and then at most one terminator: a SEMI, a
        // delim, or nothing. The number passed with the rule name is its rule index, and the same
        // pair is passed to LeaveRule in the finally block. Because of that block, every exit is
        // paired with an exit call, including the early returns on state.failed.
        EnterRule("return_statement", 82);
        try
        {
            {
            	// If RETURN does not match while backtracking, Match sets state.failed and the
            	// rule returns before looking at anything else.
            	Match(input,RETURN,Follow._RETURN_in_return_statement7576); if (state.failed) return ;
            	// The default of 2 means no expression follows, and only the expression predicate
            	// switches to alternative 1. So a bare RETURN followed directly by a terminator
            	// parses with no value.
            	int alt341 = 2;
            	try
            	{
            	    // This is a syntactic predicate: it tries to parse an expression ahead of time
            	    // instead of testing a single token, and the result decides whether expression
            	    // is called for real.
            	    if ( (EvaluatePredicate(expression_Predicate)) )
            	    {
            	        alt341 = 1;
            	    }
            	}
            	finally 
            	{
            	}
            	switch (alt341) 
            	{
            	    case 1:
            	        {
            	        	// The pushed follow set lets error recovery inside expression
            	        	// resynchronize on tokens that may legally follow the value. It is
            	        	// popped before the failure check, so the follow stack stays balanced
            	        	// even on an early return.
            	        	PushFollow(Follow._expression_in_return_statement7578);
            	        	expression();
            	        	PopFollow();

            	        	if (state.failed) return ;

            	        }
            	        break;

            	}
            	// The default of 3 means no terminator is consumed. When the next token is not
            	// SEMI, not token type 135, and not -1 with a qualifying second token, the rule
            	// ends and leaves that token to the caller.
            	int alt342 = 3;
            	try
            	{
            	    int LA342_0 = input.LA(1);

            	    // Example: for the tokens RETURN x SEMI, expression consumes x, LA(1) is then
            	    // SEMI, and alternative 1 matches the semicolon.
            	    if ( (LA342_0 == SEMI) )
            	    {
            	        alt342 = 1;
            	    }
            	    else if ( (LA342_0 == 135) )
            	    {
            	        alt342 = 2;
            	    }
            	    else if ( (LA342_0 == -1) )
            	    {
            	        // When the next token type is -1, the decision looks further ahead.
            	        // Alternative 2 is chosen if the second token has any of the listed types,
            	        // or if both the second and third tokens are -1. Any other second token
            	        // leaves alternative 3.
            	        int LA342_3 = input.LA(2);

            	        if ( (LA342_3 == 5 || LA342_3 == 8 || (LA342_3 >= BLOB && LA342_3 <= BYTE) || (LA342_3 >= CALL && LA342_3 <= CHARACTER) || (LA342_3 >= CHOOSE && LA342_3 <= COLON) || LA342_3 == COMMIT || (LA342_3 >= CONNECT && LA342_3 <= CONTINUE) || LA342_3 == CREATE || (LA342_3 >= DATETIME && LA342_3 <= DESCRIBE) || (LA342_3 >= DESTROY && LA342_3 <= DISCONNECT) || LA342_3 == 48 || LA342_3 == 50 || (LA342_3 >= DQUOTED_STRING && LA342_3 <= DynamicIdentifier) || (LA342_3 >= ELSE && LA342_3 <= ENUM) || (LA342_3 >= EVENT && LA342_3 <= EXIT) || LA342_3 == EXTERNAL || (LA342_3 >= FALSE && LA342_3 <= FINALLY) || (LA342_3 >= FOR && LA342_3 <= FORWARD) || LA342_3 == FUNCTION || (LA342_3 >= GLOBAL && LA342_3 <= GOTO) || (LA342_3 >= HALT && LA342_3 <= HashIF) || LA342_3 == ID || LA342_3 == 96 || (LA342_3 >= IN && LA342_3 <= INTEGER) || (LA342_3 >= LOCAL && LA342_3 <= LOOP) || LA342_3 == MERGE || LA342_3 == 137 || LA342_3 == NULL || LA342_3 == 141 || (LA342_3 >= ON && LA342_3 <= OPEN) || (LA342_3 >= OUT && LA342_3 <= OUTPUT) || LA342_3 == 149 || LA342_3 == 156 || LA342_3 == 158 || (LA342_3 >= PRIVATE && LA342_3 <= PROTECTEDWRITE) || LA342_3 == 168 || LA342_3 == 170 || LA342_3 == REAL || (LA342_3 >= RELEASE && LA342_3 <= ROLLBACK) || (LA342_3 >= SELECT && LA342_3 <= SELECTBLOB) || LA342_3 == SHARED || (LA342_3 >= STATIC && LA342_3 <= SUPER) || LA342_3 == THROW || (LA342_3 >= TIME && LA342_3 <= TIMETYPE) || (LA342_3 >= TRIGGER && LA342_3 <= TYPE) || (LA342_3 >= UINT && LA342_3 <= UNSIGNEDLONG) || (LA342_3 >= UPDATE && LA342_3 <= UPDATEBLOB) || LA342_3 == WINDOW) )
            	        {
            	            alt342 = 2;
            	        }
            	        else if ( (LA342_3 == -1) )
            	        {
            	            int LA342_4 = input.LA(3);

            	            if ( (LA342_4 == -1) )
            	            {
            	                alt342 = 2;
            	            }
            	        }
            	    }
            	}
            	finally 
            	{
            	}
            	switch (alt342) 
            	{
            	    case 1:
            	        {
            	        	Match(input,SEMI,Follow._SEMI_in_return_statement7592); if (state.failed) return ;

            	        }
            	        break;
            	    case 2:
            	        {
            	        	// delim handles token type 135 and both of the -1 cases above, so
            	        	// those sequences are consumed by that rule and not here.
            	        	PushFollow(Follow._delim_in_return_statement7596);
            	        	delim();
            	        	PopFollow();

            	        	if (state.failed) return ;

            	        }
            	        break;

            	}

            }
        }
        catch (RecognitionException re)
        {
            // Outside backtracking, an error is reported and the input is resynchronized. The rule
            // then returns normally, and the caller continues from the recovery point.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("return_statement", 82);
        }

        return ;
    }

    // $ANTLR start "function_call_expression_sub_extended"
    [GrammarRule("function_call_expression_sub_extended")]
    private void function_call_expression_sub_extended(IToken tokenEventAlternative2, IToken tokenDynamicAlternative2, IToken tokenFunctionAlternative2, List<VEDependantLink> localList)
    {
        // Parses one of two forms. The first is a parenthesized argument list. The second is a
        // call start followed by an optional index or argument list and any number of .name(args)
        // segments. The three tokens and localList are passed through unchanged to the link
        // helpers; localList is filled in place and nothing is returned.
        EnterRule("function_call_expression_sub_extended", 83);
        // The two targetId scopes hold the start and stop tokens of a called name, and the two
        // lists hold parsed arguments. Each stays at its default until its branch runs.
        ParserRuleReturnScope<IToken> targetId1 = default(ParserRuleReturnScope<IToken>);
        List<VEDependantLink> actual1Params = default(List<VEDependantLink>);
        ParserRuleReturnScope<IToken> targetId2 = default(ParserRuleReturnScope<IToken>);
        List<VEDependantLink> actual2Params = default(List<VEDependantLink>);
        try
        {
            // Alternative 1 needs both an LPAREN and a true synpred27 predicate. Alternative 2
            // needs a first token from the listed set. If neither test passes, the error branch
            // below is taken.
            int alt329 = 2;
            try
            {
                int LA329_0 = input.LA(1);

                if ( (LA329_0 == LPAREN) && (EvaluatePredicate(synpred27_PBTypesGrammarV3Ext_fragment)) )
                {
                    alt329 = 1;
                }
                else if ( (LA329_0 == 5 || LA329_0 == 8 || (LA329_0 >= BLOB && LA329_0 <= BYTE) || (LA329_0 >= CHAR && LA329_0 <= CHARACTER) || LA329_0 == CLOSE || LA329_0 == COMMIT || (LA329_0 >= DATETIME && LA329_0 <= DECIMAL) || LA329_0 == DESCRIBE || LA329_0 == 50 || LA329_0 == EXTERNAL || LA329_0 == ID || LA329_0 == IN || LA329_0 == INPUT || (LA329_0 >= INT && LA329_0 <= INTEGER) || (LA329_0 >= LONG && LA329_0 <= LONGPTR) || LA329_0 == MERGE || LA329_0 == NULL || LA329_0 == OPEN || (LA329_0 >= OUT && LA329_0 <= OUTPUT) || LA329_0 == 156 || LA329_0 == PROCEDURE || LA329_0 == REAL || LA329_0 == RELEASE || LA329_0 == ROLLBACK || (LA329_0 >= STEP && LA329_0 <= STRING) || LA329_0 == TIMETYPE || (LA329_0 >= UINT && LA329_0 <= UNSIGNEDLONG) || LA329_0 == UPDATE || LA329_0 == WINDOW) )
                {
                    alt329 = 2;
                }
                else
                {
                    // While backtracking, a failed decision only sets state.failed, so an
                    // enclosing predicate can try another path. Otherwise the NoViableAltException
                    // goes to this method's catch block, which reports it and recovers.
                    if ( state.backtracking > 0 )  {state.failed = true; return ;}
                    NoViableAltException nvae_d329s0 =
                        new NoViableAltException("", 324, 0, input);

                    throw nvae_d329s0;
                }
            }
            finally 
            {
            }
            switch (alt329) 
            {
                case 1:
                    {
                    	// This branch only checks the parentheses and the expressions between
                    	// them. It calls no link helper, so localList is unchanged for this form.
                    	Match(input,LPAREN,Follow._LPAREN_in_function_call_expression_sub_extended7625); if (state.failed) return ;
                    	// The default of 2 skips expression_list, so empty parentheses () are
                    	// accepted.
                    	int alt321 = 2;
                    	try
                    	{
                    	    int LA321_0 = input.LA(1);

                    	    if ( (LA321_0 == 5 || LA321_0 == 8 || (LA321_0 >= BLOB && LA321_0 <= BYTE) || (LA321_0 >= CHAR && LA321_0 <= CHARACTER) || (LA321_0 >= CLOSE && LA321_0 <= COLON) || LA321_0 == COMMIT || LA321_0 == CREATE || (LA321_0 >= DATETIME && LA321_0 <= DECIMAL) || LA321_0 == DESCRIBE || LA321_0 == 44 || LA321_0 == 50 || (LA321_0 >= DQUOTED_STRING && LA321_0 <= DynamicIdentifier) || LA321_0 == ENUM || LA321_0 == EVENT || LA321_0 == EXTERNAL || LA321_0 == FALSE || LA321_0 == FUNCTION || LA321_0 == GLOBALCALL || LA321_0 == HALT || LA321_0 == ID || LA321_0 == IN || LA321_0 == INPUT || (LA321_0 >= INT && LA321_0 <= INTEGER) || LA321_0 == LCURLY || (LA321_0 >= LOCAL && LA321_0 <= LONGPTR) || LA321_0 == LPAREN || (LA321_0 >= MERGE && LA321_0 <= MINUS) || (LA321_0 >= NOT && LA321_0 <= NULL) || LA321_0 == 141 || LA321_0 == OPEN || (LA321_0 >= OUT && LA321_0 <= OUTPUT) || LA321_0 == 149 || LA321_0 == 151 || LA321_0 == 156 || LA321_0 == PROCEDURE || LA321_0 == 170 || (LA321_0 >= REAL && LA321_0 <= RELEASE) || LA321_0 == ROLLBACK || (LA321_0 >= STATIC && LA321_0 <= STRING) || LA321_0 == SUPER || (LA321_0 >= TIME && LA321_0 <= TIMETYPE) || (LA321_0 >= TRIGGER && LA321_0 <= TRUE) || (LA321_0 >= UINT && LA321_0 <= UNSIGNEDLONG) || LA321_0 == UPDATE || LA321_0 == WINDOW) )
                    	    {
                    	        alt321 = 1;
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	switch (alt321) 
                    	{
                    	    case 1:
                    	        {
                    	        	PushFollow(Follow._expression_list_in_function_call_expression_sub_extended7627);
                    	        	expression_list();
                    	        	PopFollow();

                    	        	if (state.failed) return ;

                    	        }
                    	        break;

                    	}
                    	Match(input,RPAREN,Follow._RPAREN_in_function_call_expression_sub_extended7630); if (state.failed) return ;

                    }
                    break;
                case 2:
                    {
                    	PushFollow(Follow._function_call_expression_start_in_function_call_expression_sub_extended7638);
                    	// The returned scope spans the tokens of the call start, from its Start
                    	// token to its Stop token.
                    	targetId1 = function_call_expression_start();
                    	PopFollow();

                    	if (state.failed) return ;
                    	// Link actions are skipped while backtracking, so a speculative pass
                    	// through this rule adds nothing to localList and only the real pass adds
                    	// links.
                    	if ( (state.backtracking == 0) )
                    	{
                    	   // The first link is built from the call start and the caller's three
                    	   // tokens. Every later action in this branch works on localList after
                    	   // this link has been added.
                    	   InitiateDependantLink(localList, targetId1, tokenEventAlternative2, tokenDynamicAlternative2, tokenFunctionAlternative2); 
                    	}
                    	// The default of 3 means neither [ nor ( follows the call start; only the
                    	// dotted loop below can then consume more tokens.
                    	int alt325 = 3;
                    	try
                    	{
                    	    int LA325_0 = input.LA(1);

                    	    if ( (LA325_0 == LSQUARE) )
                    	    {
                    	        alt325 = 1;
                    	    }
                    	    else if ( (LA325_0 == LPAREN) )
                    	    {
                    	        alt325 = 2;
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	switch (alt325) 
                    	{
                    	    case 1:
                    	        {
                    	        	Match(input,LSQUARE,Follow._LSQUARE_in_function_call_expression_sub_extended7652); if (state.failed) return ;
                    	        	// An empty bracket pair is allowed. SetArrayType is called,
                    	        	// with false, only when at least one expression was parsed
                    	        	// inside the brackets.
                    	        	int alt323 = 2;
                    	        	try
                    	        	{
                    	        	    int LA323_0 = input.LA(1);

                    	        	    if ( (LA323_0 == 5 || LA323_0 == 8 || (LA323_0 >= BLOB && LA323_0 <= BYTE) || (LA323_0 >= CHAR && LA323_0 <= CHARACTER) || (LA323_0 >= CLOSE && LA323_0 <= COLON) || LA323_0 == COMMIT || LA323_0 == CREATE || (LA323_0 >= DATETIME && LA323_0 <= DECIMAL) || LA323_0 == DESCRIBE || LA323_0 == 44 || LA323_0 == 50 || (LA323_0 >= DQUOTED_STRING && LA323_0 <= DynamicIdentifier) || LA323_0 == ENUM || LA323_0 == EVENT || LA323_0 == EXTERNAL || LA323_0 == FALSE || LA323_0 == FUNCTION || LA323_0 == GLOBALCALL || LA323_0 == HALT || LA323_0 == ID || LA323_0 == IN || LA323_0 == INPUT || (LA323_0 >= INT && LA323_0 <= INTEGER) || LA323_0 == LCURLY || (LA323_0 >= LOCAL && LA323_0 <= LONGPTR) || LA323_0 == LPAREN || (LA323_0 >= MERGE && LA323_0 <= MINUS) || (LA323_0 >= NOT && LA323_0 <= NULL) || LA323_0 == 141 || LA323_0 == OPEN || (LA323_0 >= OUT && LA323_0 <= OUTPUT) || LA323_0 == 149 || LA323_0 == 151 || LA323_0 == 156 || LA323_0 == PROCEDURE || LA323_0 == 170 || (LA323_0 >= REAL && LA323_0 <= RELEASE) || LA323_0 == ROLLBACK || (LA323_0 >= STATIC && LA323_0 <= STRING) || LA323_0 == SUPER || (LA323_0 >= TIME && LA323_0 <= TIMETYPE) || (LA323_0 >= TRIGGER && LA323_0 <= TRUE) || (LA323_0 >= UINT && LA323_0 <= UNSIGNEDLONG) || LA323_0 == UPDATE || LA323_0 == WINDOW) )
                    	        	    {
                    	        	        alt323 = 1;
                    	        	    }
                    	        	}
                    	        	finally 
                    	        	{
                    	        	}
                    	        	switch (alt323) 
                    	        	{
                    	        	    case 1:
                    	        	        {
                    	        	        	PushFollow(Follow._expression_list_in_function_call_expression_sub_extended7655);
                    	        	        	expression_list();
                    	        	        	PopFollow();

                    	        	        	if (state.failed) return ;
                    	        	        	if ( state.backtracking == 0 ) 
                    	        	        	{
                    	        	        	  SetArrayType(localList, false);
                    	        	        	}

                    	        	        }
                    	        	        break;

                    	        	}
                    	        	Match(input,RSQUARE,Follow._RSQUARE_in_function_call_expression_sub_extended7661); if (state.failed) return ;

                    	        }
                    	        break;
                    	    case 2:
                    	        {
                    	        	Match(input,LPAREN,Follow._LPAREN_in_function_call_expression_sub_extended7667); if (state.failed) return ;
                    	        	// SetLastLinkTypeToFunction runs as soon as the opening
                    	        	// parenthesis matches, before any arguments. So a call with
                    	        	// empty parentheses still gets this call, and any parameter
                    	        	// links are added after it.
                    	        	if ( (state.backtracking == 0) )
                    	        	{
                    	        	   SetLastLinkTypeToFunction(localList); 
                    	        	}
                    	        	int alt324 = 2;
                    	        	try
                    	        	{
                    	        	    int LA324_0 = input.LA(1);

                    	        	    if ( (LA324_0 == 5 || LA324_0 == 8 || (LA324_0 >= BLOB && LA324_0 <= BYTE) || (LA324_0 >= CHAR && LA324_0 <= CHARACTER) || (LA324_0 >= CLOSE && LA324_0 <= COLON) || LA324_0 == COMMIT || LA324_0 == CREATE || (LA324_0 >= DATETIME && LA324_0 <= DECIMAL) || LA324_0 == DESCRIBE || LA324_0 == 44 || LA324_0 == 50 || (LA324_0 >= DQUOTED_STRING && LA324_0 <= DynamicIdentifier) || LA324_0 == ENUM || LA324_0 == EVENT || LA324_0 == EXTERNAL || LA324_0 == FALSE || LA324_0 == FUNCTION || LA324_0 == GLOBALCALL || LA324_0 == HALT || LA324_0 == ID || LA324_0 == IN || LA324_0 == INPUT || (LA324_0 >= INT && LA324_0 <= INTEGER) || LA324_0 == LCURLY || (LA324_0 >= LOCAL && LA324_0 <= LONGPTR) || LA324_0 == LPAREN || (LA324_0 >= MERGE && LA324_0 <= MINUS) || (LA324_0 >= NOT && LA324_0 <= NULL) || LA324_0 == 141 || LA324_0 == OPEN || (LA324_0 >= OUT && LA324_0 <= OUTPUT) || LA324_0 == 149 || LA324_0 == 151 || LA324_0 == 156 || LA324_0 == PROCEDURE || LA324_0 == 170 || (LA324_0 >= REAL && LA324_0 <= RELEASE) || LA324_0 == ROLLBACK || (LA324_0 >= STATIC && LA324_0 <= STRING) || LA324_0 == SUPER || (LA324_0 >= TIME && LA324_0 <= TIMETYPE) || (LA324_0 >= TRIGGER && LA324_0 <= TRUE) || (LA324_0 >= UINT && LA324_0 <= UNSIGNEDLONG) || LA324_0 == UPDATE || LA324_0 == WINDOW) )
                    	        	    {
                    	        	        alt324 = 1;
                    	        	    }
                    	        	}
                    	        	finally 
                    	        	{
                    	        	}
                    	        	switch (alt324) 
                    	        	{
                    	        	    case 1:
                    	        	        {
                    	        	        	PushFollow(Follow._expression_list_in_function_call_expression_sub_extended7681);
                    	        	        	actual1Params = expression_list();
                    	        	        	PopFollow();

                    	        	        	if (state.failed) return ;
                    	        	        	if ( state.backtracking == 0 ) 
                    	        	        	{
                    	        	        	   // Parameter links are added only when
                    	        	        	   // expression_list was parsed. With empty parentheses
                    	        	        	   // actual1Params stays null and AddParamLinks is not
                    	        	        	   // called.
                    	        	        	   AddParamLinks(localList, actual1Params); 
                    	        	        	}

                    	        	        }
                    	        	        break;

                    	        	}
                    	        	Match(input,RPAREN,Follow._RPAREN_in_function_call_expression_sub_extended7695); if (state.failed) return ;

                    	        }
                    	        break;

                    	}
                    	// Consumes zero or more .name(args) segments and stops at the first token
                    	// that is not DOT. Example: for a.b(1).c(), the call start takes a and no
                    	// [ or ( follows. The loop then takes .b(1), adding a link for b plus
                    	// parameter links for 1. It then takes .c() with no parameter links, and
                    	// ends at the following token.
                    	bool done328 = false;
                    	do 
                    	{
                    	    int alt328 = 2;
                    	    try
                    	    {
                    	        int LA328_0 = input.LA(1);

                    	        if ( (LA328_0 == DOT) )
                    	        {
                    	            alt328 = 1;
                    	        }

                    	    }
                    	    finally 
                    	    {
                    	    }
                    	    switch (alt328) 
                    		{
                    			case 1:
                    			    {
                    			    	Match(input,DOT,Follow._DOT_in_function_call_expression_sub_extended7704); if (state.failed) return ;
                    			    	PushFollow(Follow._identifier_name_ex_in_function_call_expression_sub_extended7708);
                    			    	targetId2 = identifier_name_ex();
                    			    	PopFollow();

                    			    	if (state.failed) return ;
                    			    	if ( state.backtracking == 0 ) 
                    			    	{
                    			    	  // Unlike the first link, this call passes only the event
                    			    	  // and dynamic tokens from the caller. It passes null in
                    			    	  // the function-token position and in the two positions
                    			    	  // after targetId2.
                    			    	  AccumulateDependantLink(localList, targetId2, null, null, tokenEventAlternative2, tokenDynamicAlternative2, null); 
                    			    	}
                    			    	// After DOT and a name, an opening parenthesis is
                    			    	// required. A missing one is a mismatch, not the end of
                    			    	// the loop.
                    			    	Match(input,LPAREN,Follow._LPAREN_in_function_call_expression_sub_extended7718); if (state.failed) return ;
                    			    	if ( (state.backtracking == 0) )
                    			    	{
                    			    	   SetLastLinkTypeToFunction(localList); 
                    			    	}
                    			    	int alt327 = 2;
                    			    	try
                    			    	{
                    			    	    int LA327_0 = input.LA(1);

                    			    	    if ( (LA327_0 == 5 || LA327_0 == 8 || (LA327_0 >= BLOB && LA327_0 <= BYTE) || (LA327_0 >= CHAR && LA327_0 <= CHARACTER) || (LA327_0 >= CLOSE && LA327_0 <= COLON) || LA327_0 == COMMIT || LA327_0 == CREATE || (LA327_0 >= DATETIME && LA327_0 <= DECIMAL) || LA327_0 == DESCRIBE || LA327_0 == 44 || LA327_0 == 50 || (LA327_0 >= DQUOTED_STRING && LA327_0 <= DynamicIdentifier) || LA327_0 == ENUM || LA327_0 == EVENT || LA327_0 == EXTERNAL || LA327_0 == FALSE || LA327_0 == FUNCTION || LA327_0 == GLOBALCALL || LA327_0 == HALT || LA327_0 == ID || LA327_0 == IN || LA327_0 == INPUT || (LA327_0 >= INT && LA327_0 <= INTEGER) || LA327_0 == LCURLY || (LA327_0 >= LOCAL && LA327_0 <= LONGPTR) || LA327_0 == LPAREN || (LA327_0 >= MERGE && LA327_0 <= MINUS) || (LA327_0 >= NOT && LA327_0 <= NULL) || LA327_0 == 141 || LA327_0 == OPEN || (LA327_0 >= OUT && LA327_0 <= OUTPUT) || LA327_0 == 149 || LA327_0 == 151 || LA327_0 == 156 || LA327_0 == PROCEDURE || LA327_0 == 170 || (LA327_0 >= REAL && LA327_0 <= RELEASE) || LA327_0 == ROLLBACK || (LA327_0 >= STATIC && LA327_0 <= STRING) || LA327_0 == SUPER || (LA327_0 >= TIME && LA327_0 <= TIMETYPE) || (LA327_0 >= TRIGGER && LA327_0 <= TRUE) || (LA327_0 >= UINT && LA327_0 <= UNSIGNEDLONG) || LA327_0 == UPDATE || LA327_0 == WINDOW) )
                    			    	    {
                    			    	        alt327 = 1;
                    			    	    }
                    			    	}
                    			    	finally 
                    			    	{
                    			    	}
                    			    	switch (alt327) 
                    			    	{
                    			    	    case 1:
                    			    	        {
                    			    	        	PushFollow(Follow._expression_list_in_function_call_expression_sub_extended7734);
                    			    	        	actual2Params = expression_list();
                    			    	        	PopFollow();

                    			    	        	if (state.failed) return ;
                    			    	        	if ( state.backtracking == 0 ) 
                    			    	        	{
                    			    	        	   AddParamLinks(localList, actual2Params); 
                    			    	        	}

                    			    	        }
                    			    	        break;

                    			    	}
                    			    	Match(input,RPAREN,Follow._RPAREN_in_function_call_expression_sub_extended7753); if (state.failed) return ;

                    			    }
                    			    break;

                    			// Any token other than DOT ends the loop and is left unconsumed.
                    			default:
                    			    done328 = true;
                    			    break;
                    	    }
                    	} while (!done328);

                    }
                    break;

            }

        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("function_call_expression_sub_extended", 83);
        }

        return ;
    }

    // $ANTLR start "function_call_expression_start"
    [GrammarRule("function_call_expression_start")]
    private ParserRuleReturnScope<IToken> function_call_expression_start()
    {
        // Records the first token of the call target as Start. After one of four sub-rules has
        // run, it records the last consumed token as Stop. The caller passes the returned scope to
        // the link helpers as the call target.
        EnterRule("function_call_expression_start", 84);
        var retval = new ParserRuleReturnScope<IToken> { Start = input.LT(1) };
        try
        {
            int alt351 = 4;
            try
            {
                // The choice rests on the single next token. The first group goes to
                // function_call_id, the second to data_type_sub, the third to
                // sql_function_keywords, and token type 156 to identifier_name_post_trigger.
                switch ( input.LA(1) )
                {
                case 5:
                case DESCRIBE:
                case ID:
                case IN:
                case INPUT:
                case NULL:
                case OUT:
                case OUTPUT:
                case PROCEDURE:
                case RELEASE:
                case STEP:
                    {
                    alt351 = 1;
                    }
                    break;
                case 8:
                case BLOB:
                case 13:
                case BYTE:
                case CHAR:
                case CHARACTER:
                case DATETIME:
                case 36:
                case 37:
                case DECIMAL:
                case 50:
                case INT:
                case INTEGER:
                case LONG:
                case 118:
                case LONGPTR:
                case REAL:
                case STRING:
                case TIMETYPE:
                case UINT:
                case 212:
                case 213:
                case UNSIGNEDLONG:
                case WINDOW:
                    {
                    alt351 = 2;
                    }
                    break;
                case CLOSE:
                case COMMIT:
                case EXTERNAL:
                case MERGE:
                case OPEN:
                case ROLLBACK:
                case UPDATE:
                    {
                    alt351 = 3;
                    }
                    break;
                case 156:
                    {
                    alt351 = 4;
                    }
                    break;
                default:
                    // During backtracking, an unexpected token returns the scope with only Start
                    // set. Stop stays unset because it is assigned only after the switch.
                    if ( state.backtracking > 0 )  {state.failed = true; return retval;}
                    NoViableAltException nvae_d351s0 =
                        new NoViableAltException("", 325, 0, input);

                    throw nvae_d351s0;
                }

            }
            finally 
            {
            }
            switch (alt351) 
            {
                case 1:
                    {
                    	PushFollow(Follow._function_call_id_in_function_call_expression_start7776);
                    	function_call_id();
                    	PopFollow();

                    	if (state.failed) return retval;

                    }
                    break;
                case 2:
                    {
                    	PushFollow(Follow._data_type_sub_in_function_call_expression_start7780);
                    	data_type_sub();
                    	PopFollow();

                    	if (state.failed) return retval;

                    }
                    break;
                case 3:
                    {
                    	PushFollow(Follow._sql_function_keywords_in_function_call_expression_start7784);
                    	sql_function_keywords();
                    	PopFollow();

                    	if (state.failed) return retval;

                    }
                    break;
                case 4:
                    {
                    	PushFollow(Follow._identifier_name_post_trigger_in_function_call_expression_start7788);
                    	identifier_name_post_trigger();
                    	PopFollow();

                    	if (state.failed) return retval;

                    }
                    break;

            }

        		// LT(-1) is the token consumed last, so Start and Stop bracket every token the
        		// chosen sub-rule took. Example: function_call_id consumes exactly one token, so
        		// for that branch Start and Stop are the same token.
        		retval.Stop = input.LT(-1);
        }
        catch (RecognitionException re)
        {
            // After an error is reported and the input recovered, Stop is not assigned either, and
            // the scope is still returned to the caller.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("function_call_expression_start", 84);
        }

        return retval;
    }

    // $ANTLR start "function_call_id"
    [GrammarRule("function_call_id")]
    private void function_call_id()
    {
        // Accepts exactly one token whose type is ID or one of several other listed token types,
        // and consumes it.
        EnterRule("function_call_id", 85);
        try
        {
            {
            	if ( input.LA(1) == 5 || input.LA(1) == ID || input.LA(1) == DESCRIBE || input.LA(1) == IN || input.LA(1) == INPUT || input.LA(1) == NULL || (input.LA(1) >= OUT && input.LA(1) <= OUTPUT) || input.LA(1) == PROCEDURE || input.LA(1) == RELEASE || input.LA(1) == STEP )
            	{
            	    input.Consume();
            	    // A successful match clears errorRecovery, so later errors are reported again
            	    // instead of being suppressed. It also clears failed for the enclosing rule.
            	    state.errorRecovery = false;state.failed = false;
            	}
            	else 
            	{
            	    // While backtracking, a mismatch only flags failure. Otherwise the exception
            	    // is caught just below, reported, and the input resynchronized, so the caller
            	    // gets a normal return.
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    throw mse;
            	}


            }

        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("function_call_id", 85);
        }

        return ;
    }
}
}
