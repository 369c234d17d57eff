/*
 * Parses an event block (the EVENT keyword, an optional return type, an optional `owner::`
 * qualifier, the event name, an optional parameter list and THROWS clause, a start delimiter, the
 * statements and the closing END EVENT) and also the rules for access labels, access keyword runs
 * and scope keywords. Each rule records its first token in retval.Start, picks a branch by peeking
 * at upcoming token types with LA, and on success sets retval.Stop to the last consumed token. All
 * rules share the parser state. While backtracking is above zero, a mismatch sets state.failed and
 * returns instead of throwing, and actions such as building the event item run only when
 * backtracking is zero. event_body calls eventNameForBody and then functionOrEventStart, and it
 * finishes the item only after the closing delim, using the span from the EVENT token to that
 * delim.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class PBTypesGrammarV3ExtParser : BaseParser
{
    // $ANTLR start "event_body"
    // event_body : EVENT ( TYPE data_type_name )? ( identifier_name DOUBLECOLON )? eventNameForBody ( LPAREN ( parameters_list_sub )? RPAREN )? ( THROWS identifier_name ( COMMA identifier_name )* )? functionOrEventStart ( statement )* skip_statement_delimeters END EVENT delim ;
    [GrammarRule("event_body")]
    private ParserRuleReturnScope<IToken> event_body()
    {
    	// EnterRule is paired with the LeaveRule in the finally block, so the pair stays balanced
    	// on every exit, including the early returns taken when state.failed is set.
    	EnterRule("event_body", 59);
    	ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
    	// The EVENT token is captured before anything is consumed; it later marks the start of the
    	// span given to SetItemPosition and CreateItemHash.
    	retval.Start = input.LT(1);

    	// These sub-rule results are kept only because CreateEvent and the closing actions need
    	// them; each stays null when its optional clause is absent.
    	ParserRuleReturnScope<IToken> data_type_name1 = default(ParserRuleReturnScope<IToken>);
    	ParserRuleReturnScope<IToken> identifier_name2 = default(ParserRuleReturnScope<IToken>);
    	ParserRuleReturnScope<IToken> eventNameForBody3 = default(ParserRuleReturnScope<IToken>);
    	PBTypesGrammarV3ExtParser.parameters_list_sub_return parameters_list_sub4 = default(PBTypesGrammarV3ExtParser.parameters_list_sub_return);
    	ParserRuleReturnScope<IToken> functionOrEventStart7 = default(ParserRuleReturnScope<IToken>);
    	ParserRuleReturnScope<IToken> delim8 = default(ParserRuleReturnScope<IToken>);

    	// item is assigned only inside a backtracking == 0 block, so during speculative parsing it
    	// stays null and no closing action uses it.
    	Talmerex.VisualExpert.Common.Model.VEParserItemBase item = default(Talmerex.VisualExpert.Common.Model.VEParserItemBase);

    	try
    	{
    		// If Match fails while backtracking, it sets state.failed and this rule returns with
    		// Stop unset; otherwise a RecognitionException goes to the catch block below.
    		Match(input,EVENT,Follow._EVENT_in_event_body4917); if  (state.failed)
    			return retval;

    		// ( TYPE data_type_name )?
    		int alt71 = 2;
    		// A single token of lookahead is enough here: a TYPE token means the return-type
    		// clause follows.
    		int LA71_0 = input.LA(1);

    		if ( (LA71_0 == TYPE) )
    		{
    			alt71 = 1;
    		}
    		switch (alt71) 
    		{
    		    case 1 :
    		        {
    		        	Match(input,TYPE,Follow._TYPE_in_event_body4920); if  (state.failed)
    		        		return retval;
    		        	// PushFollow records which tokens may follow data_type_name so error
    		        	// recovery inside it knows where to resynchronize; PopFollow removes that
    		        	// entry again.
    		        	PushFollow(Follow._data_type_name_in_event_body4924);
    		        	data_type_name1 = data_type_name();
    		        	PopFollow();

    		        	if (state.failed)
    		        		return retval;
    		        }
    		        break;
    		}

    		// ( identifier_name DOUBLECOLON )?
    		int alt72 = 2;
    		int LA72_0 = input.LA(1);

    		// The qualifier needs two tokens of lookahead. The first must be able to start an
    		// identifier_name and the second must be DOUBLECOLON. When the second token is
    		// anything else, such as LPAREN, the identifier is left in place for eventNameForBody
    		// to consume as the event name.
    		if ( (LA72_0 == 5 || LA72_0 == DESCRIBE || LA72_0 == DynamicIdentifier || LA72_0 == 94 || LA72_0 == IN || LA72_0 == 100 || LA72_0 == LOCAL || LA72_0 == 124 || LA72_0 == 139 || (LA72_0 >= OUT && LA72_0 <= OUTPUT) || LA72_0 == 149 || LA72_0 == 163 || LA72_0 == RELEASE || LA72_0 == STEP) )
    		{
    			int LA72_1 = input.LA(2);

    			if ( (LA72_1 == DOUBLECOLON) )
    			{
    				alt72 = 1;
    			}
    		}
    		switch (alt72) 
    		{
    		    case 1 :
    		        {
    		        	PushFollow(Follow._identifier_name_in_event_body4931);
    		        	identifier_name2 = identifier_name();
    		        	PopFollow();

    		        	if (state.failed)
    		        		return retval;
    		        	Match(input,DOUBLECOLON,Follow._DOUBLECOLON_in_event_body4933); if  (state.failed)
    		        		return retval;
    		        }
    		        break;
    		}

    		// The event name is mandatory. A mismatch inside eventNameForBody is reported and
    		// recovered there, and only a backtracking failure comes back through state.failed.
    		PushFollow(Follow._eventNameForBody_in_event_body4940);
    		eventNameForBody3 = eventNameForBody();
    		PopFollow();

    		if (state.failed)
    			return retval;

    		// ( LPAREN ( parameters_list_sub )? RPAREN )?
    		int alt74 = 2;
    		int LA74_0 = input.LA(1);

    		// The parentheses are optional as a pair, and the list inside them is optional too, so
    		// both `name` and `name()` are accepted.
    		if ( (LA74_0 == LPAREN) )
    		{
    			alt74 = 1;
    		}
    		switch (alt74) 
    		{
    		    case 1 :
    		        {
    		        	Match(input,LPAREN,Follow._LPAREN_in_event_body4945); if  (state.failed)
    		        		return retval;

    		        	// ( parameters_list_sub )?
    		        	int alt73 = 2;
    		        	int LA73_0 = input.LA(1);

    		        	// The parameter list is entered only if the token after LPAREN can begin a
    		        	// parameter. Otherwise RPAREN must follow at once, and
    		        	// parameters_list_sub4 stays null.
    		        	if ( (LA73_0 == 5 || LA73_0 == 8 || (LA73_0 >= BLOB && LA73_0 <= BYTE) || (LA73_0 >= CHAR && LA73_0 <= CHARACTER) || (LA73_0 >= DATETIME && LA73_0 <= DECIMAL) || LA73_0 == DESCRIBE || LA73_0 == 50 || LA73_0 == DynamicIdentifier || LA73_0 == 94 || LA73_0 == IN || LA73_0 == 100 || (LA73_0 >= INT && LA73_0 <= INTEGER) || (LA73_0 >= LOCAL && LA73_0 <= LONGPTR) || LA73_0 == 124 || LA73_0 == 139 || (LA73_0 >= OUT && LA73_0 <= OUTPUT) || LA73_0 == 149 || LA73_0 == 163 || (LA73_0 >= READONLY && LA73_0 <= RELEASE) || (LA73_0 >= STEP && LA73_0 <= STRING) || LA73_0 == TIMETYPE || (LA73_0 >= UINT && LA73_0 <= UNSIGNEDLONG) || LA73_0 == WINDOW) )
    		        	{
    		        		alt73 = 1;
    		        	}
    		        	switch (alt73) 
    		        	{
    		        	    case 1 :
    		        	        {
    		        	        	PushFollow(Follow._parameters_list_sub_in_event_body4949);
    		        	        	parameters_list_sub4 = parameters_list_sub();
    		        	        	PopFollow();

    		        	        	if (state.failed)
    		        	        		return retval;
    		        	        }
    		        	        break;
    		        	}

    		        	Match(input,RPAREN,Follow._RPAREN_in_event_body4952); if  (state.failed)
    		        		return retval;
    		        }
    		        break;
    		}

    		// ( THROWS identifier_name ( COMMA identifier_name )* )?
    		int alt76 = 2;
    		int LA76_0 = input.LA(1);

    		if ( (LA76_0 == THROWS) )
    		{
    			alt76 = 1;
    		}
    		switch (alt76) 
    		{
    		    case 1 :
    		        {
    		        	Match(input,THROWS,Follow._THROWS_in_event_body4958); if  (state.failed)
    		        		return retval;
    		        	PushFollow(Follow._identifier_name_in_event_body4960);
    		        	// The exception type names are matched but their results are discarded, so
    		        	// the THROWS clause is not passed to CreateEvent.
    		        	identifier_name();
    		        	PopFollow();

    		        	if (state.failed)
    		        		return retval;

    		        	// ( COMMA identifier_name )*
    		        	while (true)
    		        	{
    		        		// Each pass consumes one COMMA and one identifier, and the loop stops
    		        		// at the first token that is not a COMMA. For example, `THROWS a, b,
    		        		// c` matches `a` before the loop and then makes two passes.
    		        		int alt75 = 2;
    		        		int LA75_0 = input.LA(1);

    		        		if ( (LA75_0 == COMMA) )
    		        		{
    		        			alt75 = 1;
    		        		}

    		        		if ( alt75 != 1 )
    		        			break;

    		        		Match(input,COMMA,Follow._COMMA_in_event_body4963); if  (state.failed)
    		        			return retval;
    		        		PushFollow(Follow._identifier_name_in_event_body4965);
    		        		identifier_name();
    		        		PopFollow();

    		        		if (state.failed)
    		        			return retval;
    		        	}
    		        }
    		        break;
    		}

    		// functionOrEventStart needs at least one SEMI or delimiter after the header. Its
    		// first token is what CreateEvent receives as the start of the body.
    		PushFollow(Follow._functionOrEventStart_in_event_body4974);
    		functionOrEventStart7 = functionOrEventStart();
    		PopFollow();

    		if (state.failed)
    			return retval;
    		// This guard keeps speculative parses from creating event items or changing statement
    		// bookkeeping.
    		if ( state.backtracking == 0 )
    		{
    		   // Only parameters_list_sub4 is null-checked, because its resultParams field is
    		   // read. The other optional results are passed as they are, including null when a
    		   // clause was absent, and the last argument is always a null token.
    		   item = CreateEvent(identifier_name2, eventNameForBody3, data_type_name1, (parameters_list_sub4 != null) ? parameters_list_sub4.resultParams : null, functionOrEventStart7.Start, default(IToken));
    		   // SetStatementContainer is called once, before the statement loop, so it runs ahead
    		   // of every statement and every SetStatementCounter call below.
    		   SetStatementContainer(item);
    		}

    		// ( statement )*
    		while (true)
    		{
    			int alt77 = 2;
    			int LA77_0 = input.LA(1);

    			// The loop continues while the lookahead token is one of the types accepted as the
    			// start of a statement; any other token ends it and control moves on to the
    			// closing keywords.
    			if ( (LA77_0 == 5 || LA77_0 == 8 || (LA77_0 >= BLOB && LA77_0 <= BYTE) || LA77_0 == CALL || (LA77_0 >= CHAR && LA77_0 <= CHARACTER) || (LA77_0 >= CHOOSE && LA77_0 <= COLON) || LA77_0 == COMMIT || (LA77_0 >= CONNECT && LA77_0 <= CONTINUE) || LA77_0 == CREATE || (LA77_0 >= DATETIME && LA77_0 <= DESCRIBE) || (LA77_0 >= DESTROY && LA77_0 <= DISCONNECT) || LA77_0 == 48 || LA77_0 == 50 || (LA77_0 >= DQUOTED_STRING && LA77_0 <= DynamicIdentifier) || LA77_0 == ENUM || (LA77_0 >= EVENT && LA77_0 <= EXIT) || LA77_0 == EXTERNAL || (LA77_0 >= FALSE && LA77_0 <= FETCH) || LA77_0 == 76 || LA77_0 == 79 || (LA77_0 >= GLOBALCALL && LA77_0 <= GOTO) || LA77_0 == 88 || LA77_0 == 92 || LA77_0 == 94 || LA77_0 == 96 || (LA77_0 >= IN && LA77_0 <= INTEGER) || (LA77_0 >= LOCAL && LA77_0 <= LONGPTR) || LA77_0 == 124 || LA77_0 == 139 || LA77_0 == 141 || LA77_0 == OPEN || (LA77_0 >= OUT && LA77_0 <= OUTPUT) || LA77_0 == 149 || LA77_0 == 156 || LA77_0 == 158 || (LA77_0 >= PRIVATE && LA77_0 <= PROTECTEDWRITE) || LA77_0 == PUBLIC || LA77_0 == 170 || LA77_0 == 174 || (LA77_0 >= RELEASE && LA77_0 <= ROLLBACK) || (LA77_0 >= SELECT && LA77_0 <= SELECTBLOB) || (LA77_0 >= STATIC && LA77_0 <= STRING) || LA77_0 == 194 || LA77_0 == 201 || (LA77_0 >= TIME && LA77_0 <= TIMETYPE) || (LA77_0 >= TRIGGER && LA77_0 <= TRY) || (LA77_0 >= UINT && LA77_0 <= UNSIGNEDLONG) || (LA77_0 >= UPDATE && LA77_0 <= UPDATEBLOB) || LA77_0 == WINDOW) )
    			{
    				alt77 = 1;
    			}

    			if ( alt77 != 1 )
    				break;

    			PushFollow(Follow._statement_in_event_body4984);
    			statement();
    			PopFollow();

    			if (state.failed)
    				return retval;
    			if ( state.backtracking == 0 )
    			{
    			   // SetStatementCounter runs once after each statement that parses without
    			   // failure and outside backtracking, so an event with no statements never calls
    			   // it.
    			   SetStatementCounter();
    			}
    		}

    		if ( state.backtracking == 0 )
    		{
    		   // skip_statement_delimeters is called here as an action, only when not
    		   // backtracking, so a speculative parse does not skip delimiters before END.
    		   skip_statement_delimeters();
    		}
    		// The block must close with END followed by EVENT and then a delimiter; a mismatch on
    		// any of them goes to the catch block and skips the closing actions.
    		Match(input,END,Follow._END_in_event_body4994); if  (state.failed)
    			return retval;
    		Match(input,EVENT,Follow._EVENT_in_event_body4996); if  (state.failed)
    			return retval;
    		PushFollow(Follow._delim_in_event_body5000);
    		delim8 = delim();
    		PopFollow();

    		if (state.failed)
    			return retval;
    		if ( state.backtracking == 0 )
    		{
    		   // The position and the hash both cover the same span, from the EVENT token to the
    		   // last token of the closing delim. These calls run only after the whole block has
    		   // matched.
    		   SetItemPosition(item, retval.Start, delim8.Stop);
    		   CreateEventOverriddenLink();
    		   CreateItemHash(item, retval.Start, delim8.Stop);
    		}

    		// LT(-1) is the last token consumed, which here is the final token of the closing
    		// delim.
    		retval.Stop = input.LT(-1);
    	}
    	catch (RecognitionException e) 
    	{
    	    // Recover consumes tokens to resynchronize, and retval is still returned, with Stop
    	    // unset and none of the closing actions run.
    	    ReportError(e);
    	    Recover(input,e);
    	}
    	finally 
    	{
    		// Running this in finally keeps the rule bookkeeping balanced even when a
    		// RecognitionException was caught above.
    		LeaveRule("event_body", 59);
    	}
        return retval;
    }
    // $ANTLR end "event_body"

    // $ANTLR start "eventNameForBody"
    // eventNameForBody : ( identifier_name | CREATE | DESTROY | OPEN | EXTERNAL | CLOSE | identifier_name_post_trigger | data_type_sub );
    [GrammarRule("eventNameForBody")]
    private ParserRuleReturnScope<IToken> eventNameForBody()
    {
    	EnterRule("eventNameForBody", 60);
    	ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
    	retval.Start = input.LT(1);

    	try 
    	{
    		// The starting value 8 is always overwritten by the switch or followed by a throw or
    		// failed return, so it never selects a branch by itself.
    		int alt78 = 8;
    		// A single token chooses among eight alternatives. Identifier-start tokens go to
    		// identifier_name, the five keyword tokens are matched directly so they can serve as
    		// event names, and type-name tokens go to data_type_sub.
    		switch (input.LA(1))
    		{
    		case 5:
    		case DESCRIBE:
    		case DynamicIdentifier:
    		case 94:
    		case IN:
    		case 100:
    		case LOCAL:
    		case 124:
    		case 139:
    		case OUT:
    		case OUTPUT:
    		case 149:
    		case 163:
    		case RELEASE:
    		case STEP:
    			{
    			alt78 = 1;
    			}
    			break;
    		case CREATE:
    			{
    			alt78 = 2;
    			}
    			break;
    		case DESTROY:
    			{
    			alt78 = 3;
    			}
    			break;
    		case OPEN:
    			{
    			alt78 = 4;
    			}
    			break;
    		case EXTERNAL:
    			{
    			alt78 = 5;
    			}
    			break;
    		case CLOSE:
    			{
    			alt78 = 6;
    			}
    			break;
    		case 156:
    			{
    			alt78 = 7;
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
    		case 117:
    		case 118:
    		case LONGPTR:
    		case 174:
    		case STRING:
    		case TIMETYPE:
    		case UINT:
    		case 212:
    		case 213:
    		case UNSIGNEDLONG:
    		case WINDOW:
    			{
    			alt78 = 8;
    			}
    			break;
    			default:
    				// While backtracking, an unexpected token only sets state.failed. Otherwise a
    				// NoViableAltException is thrown and handled by this method's own catch block.
    				if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    				NoViableAltException nvae_d78s0 =
    					new NoViableAltException("", 248, 0, input);

    				throw nvae_d78s0;
    		}

    		switch (alt78) 
    		{
    		    case 1 :
    		        {
    		        	PushFollow(Follow._identifier_name_in_eventNameForBody5018);
    		        	identifier_name();
    		        	PopFollow();

    		        	if (state.failed)
    		        		return retval;
    		        }
    		        break;
    		    case 2 :
    		        {
    		        	Match(input,CREATE,Follow._CREATE_in_eventNameForBody5024); if  (state.failed)
    		        		return retval;
    		        }
    		        break;
    		    case 3 :
    		        {
    		        	Match(input,DESTROY,Follow._DESTROY_in_eventNameForBody5028); if  (state.failed)
    		        		return retval;
    		        }
    		        break;
    		    case 4 :
    		        {
    		        	Match(input,OPEN,Follow._OPEN_in_eventNameForBody5032); if  (state.failed)
    		        		return retval;
    		        }
    		        break;
    		    case 5 :
    		        {
    		        	Match(input,EXTERNAL,Follow._EXTERNAL_in_eventNameForBody5035); if  (state.failed)
    		        		return retval;
    		        }
    		        break;
    		    case 6 :
    		        {
    		        	Match(input,CLOSE,Follow._CLOSE_in_eventNameForBody5038); if  (state.failed)
    		        		return retval;
    		        }
    		        break;
    		    case 7 :
    		        {
    		        	PushFollow(Follow._identifier_name_post_trigger_in_eventNameForBody5042);
    		        	identifier_name_post_trigger();
    		        	PopFollow();

    		        	if (state.failed)
    		        		return retval;
    		        }
    		        break;
    		    case 8 :
    		        {
    		        	PushFollow(Follow._data_type_sub_in_eventNameForBody5046);
    		        	data_type_sub();
    		        	PopFollow();

    		        	if (state.failed)
    		        		return retval;
    		        }
    		        break;
    		}
    		retval.Stop = input.LT(-1);
    	}
    	catch (RecognitionException e) 
    	{
    	    ReportError(e);
    	    Recover(input,e);
    	}
    	finally 
    	{
    		LeaveRule("eventNameForBody", 60);
    	}
        return retval;
    }
    // $ANTLR end "eventNameForBody"

    // $ANTLR start "functionOrEventStart"
    // functionOrEventStart : ( SEMI | delim )+ ;
    [GrammarRule("functionOrEventStart")]
    private ParserRuleReturnScope<IToken> functionOrEventStart()
    {
    	EnterRule("functionOrEventStart", 61);
    	ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
    	retval.Start = input.LT(1);

    	try 
    	{
    		// cnt79 counts successful passes so the loop can require one or more delimiters.
    		int cnt79 = 0;
    		while (true)
    		{
    			int alt79 = 3;
    			int LA79_0 = input.LA(1);

    			if ( (LA79_0 == SEMI) )
    			{
    				alt79 = 1;
    			}
    			else if ( (LA79_0 == TokenTypes.EndOfFile || LA79_0 == NEWLINE) )
    			{
    				alt79 = 2;
    			}

    			// For example, a header ending in `;` and a line break takes the SEMI branch, then
    			// the delim branch, and stops at the next line's first token with cnt79 at 2 or
    			// more.
    			if ( alt79 == 1 )
    			{
    				Match(input,SEMI,Follow._SEMI_in_functionOrEventStart5063); if  (state.failed)
    					return retval;
    			}
    			else if ( alt79 == 2 )
    			{
    				PushFollow(Follow._delim_in_functionOrEventStart5067);
    				delim();
    				PopFollow();

    				if (state.failed)
    					return retval;
    			}
    			else
    			{
    				// With zero passes, the loop raises an EarlyExitException, or sets
    				// state.failed while backtracking. After at least one pass, any other token
    				// simply ends the loop.
    				if (cnt79 >= 1)
    					break;

    				if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    				EarlyExitException eee = new EarlyExitException(249, input);

    				throw eee;
    			}
    			cnt79++;
    		}

    		retval.Stop = input.LT(-1);
    	}
    	catch (RecognitionException e) 
    	{
    	    ReportError(e);
    	    Recover(input,e);
    	}
    	finally 
    	{
    		LeaveRule("functionOrEventStart", 61);
    	}
        return retval;
    }
    // $ANTLR end "functionOrEventStart"

    // $ANTLR start "access_modif"
    // access_modif : ( PUBLIC COLON | PRIVATE COLON | PROTECTED COLON ) delim ;
    [GrammarRule("access_modif")]
    private ParserRuleReturnScope<IToken> access_modif()
    {
    	EnterRule("access_modif", 62);
    	ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
    	retval.Start = input.LT(1);

    	try 
    	{
    		// ( PUBLIC COLON | PRIVATE COLON | PROTECTED COLON )
    		int alt81 = 3;
    		// Each alternative matches its keyword followed by COLON, as in `public:`, and the
    		// delim after the switch then requires the label to end the line or statement.
    		switch (input.LA(1))
    		{
    		case PUBLIC:
    			{
    			alt81 = 1;
    			}
    			break;
    		case PRIVATE:
    			{
    			alt81 = 2;
    			}
    			break;
    		case PROTECTED:
    			{
    			alt81 = 3;
    			}
    			break;
    			default:
    				if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    				NoViableAltException nvae_d81s0 =
    					new NoViableAltException("", 250, 0, input);

    				throw nvae_d81s0;
    		}

    		switch (alt81) 
    		{
    		    case 1 :
    		        {
    		        	Match(input,PUBLIC,Follow._PUBLIC_in_access_modif5099); if  (state.failed)
    		        		return retval;
    		        	Match(input,COLON,Follow._COLON_in_access_modif5101); if  (state.failed)
    		        		return retval;
    		        }
    		        break;
    		    case 2 :
    		        {
    		        	Match(input,PRIVATE,Follow._PRIVATE_in_access_modif5112); if  (state.failed)
    		        		return retval;
    		        	Match(input,COLON,Follow._COLON_in_access_modif5114); if  (state.failed)
    		        		return retval;
    		        }
    		        break;
    		    case 3 :
    		        {
    		        	Match(input,PROTECTED,Follow._PROTECTED_in_access_modif5125); if  (state.failed)
    		        		return retval;
    		        	Match(input,COLON,Follow._COLON_in_access_modif5127); if  (state.failed)
    		        		return retval;
    		        }
    		        break;
    		}

    		PushFollow(Follow._delim_in_access_modif5140);
    		delim();
    		PopFollow();

    		if (state.failed)
    			return retval;

    		retval.Stop = input.LT(-1);
    	}
    	catch (RecognitionException e) 
    	{
    	    ReportError(e);
    	    Recover(input,e);
    	}
    	finally 
    	{
    		LeaveRule("access_modif", 62);
    	}
        return retval;
    }
    // $ANTLR end "access_modif"

    // $ANTLR start "access_modif_pred"
    // access_modif_pred : ( PUBLIC COLON | PRIVATE COLON | PROTECTED COLON );
    [GrammarRule("access_modif_pred")]
    private void access_modif_pred()
    {
    	// The same three labels are matched here, but without a trailing delim and without a
    	// return scope. The caller sees the outcome only through state.failed and the input
    	// position.
    	EnterRule("access_modif_pred", 63);
    	try 
    	{
    		int alt82 = 3;
    		switch (input.LA(1))
    		{
    		case PUBLIC:
    			{
    			alt82 = 1;
    			}
    			break;
    		case PRIVATE:
    			{
    			alt82 = 2;
    			}
    			break;
    		case PROTECTED:
    			{
    			alt82 = 3;
    			}
    			break;
    			default:
    				if ( state.backtracking > 0 ) {state.failed = true; return;}
    				NoViableAltException nvae_d82s0 =
    					new NoViableAltException("", 251, 0, input);

    				throw nvae_d82s0;
    		}

    		switch (alt82) 
    		{
    		    case 1 :
    		        {
    		        	Match(input,PUBLIC,Follow._PUBLIC_in_access_modif_pred5164); if  (state.failed)
    		        		return;
    		        	Match(input,COLON,Follow._COLON_in_access_modif_pred5166); if  (state.failed)
    		        		return;
    		        }
    		        break;
    		    case 2 :
    		        {
    		        	Match(input,PRIVATE,Follow._PRIVATE_in_access_modif_pred5177); if  (state.failed)
    		        		return;
    		        	Match(input,COLON,Follow._COLON_in_access_modif_pred5179); if  (state.failed)
    		        		return;
    		        }
    		        break;
    		    case 3 :
    		        {
    		        	Match(input,PROTECTED,Follow._PROTECTED_in_access_modif_pred5190); if  (state.failed)
    		        		return;
    		        	Match(input,COLON,Follow._COLON_in_access_modif_pred5192); if  (state.failed)
    		        		return;
    		        }
    		        break;
    		}
    	}
    	catch (RecognitionException e) 
    	{
    	    ReportError(e);
    	    Recover(input,e);
    	}
    	finally 
    	{
    		LeaveRule("access_modif_pred", 63);
    	}
    }
    // $ANTLR end "access_modif_pred"

    // $ANTLR start "access_modif_part"
    // access_modif_part : ( INDIRECT | PUBLIC | PRIVATE | PRIVATEREAD | PRIVATEWRITE | PROTECTED | PROTECTEDREAD | PROTECTEDWRITE )+ ;
    [GrammarRule("access_modif_part")]
    private ParserRuleReturnScope<IToken> access_modif_part()
    {
    	EnterRule("access_modif_part", 64);
    	ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
    	retval.Start = input.LT(1);

    	try 
    	{
    		// cnt83 enforces one-or-more, so a run such as `protected privatewrite` makes two
    		// passes, while a token outside the set on the first pass raises an
    		// EarlyExitException.
    		int cnt83 = 0;
    		while (true)
    		{
    			int alt83 = 2;
    			int LA83_0 = input.LA(1);

    			// The accepted set uses the ranges PRIVATE..PRIVATEWRITE and
    			// PROTECTED..PROTECTEDWRITE. These ranges include every token type numbered
    			// between those bounds, so they depend on how the token types are numbered.
    			if ( (LA83_0 == INDIRECT || (LA83_0 >= PRIVATE && LA83_0 <= PRIVATEWRITE) || (LA83_0 >= PROTECTED && LA83_0 <= PROTECTEDWRITE) || LA83_0 == PUBLIC) )
    			{
    				alt83 = 1;
    			}

    			if ( alt83 == 1 )
    			{
    				if ( input.LA(1) == INDIRECT || (input.LA(1) >= PRIVATE && input.LA(1) <= PRIVATEWRITE) || (input.LA(1) >= PROTECTED && input.LA(1) <= PROTECTEDWRITE) || input.LA(1) == PUBLIC ) 
    				{
    					// Any member of the set is consumed as a single token without a separate
    					// Match call, and clearing errorRecovery lets later mismatches be reported
    					// again.
    					input.Consume();
    					state.errorRecovery = false;state.failed = false;
    				}
    				else 
    				{
    					if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    					MismatchedSetException mse = new MismatchedSetException(null,input);
    					throw mse;
    				}
    			}
    			else
    			{
    				if (cnt83 >= 1)
    					break;

    				if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    				EarlyExitException eee = new EarlyExitException(252, input);

    				throw eee;
    			}
    			cnt83++;
    		}

    		retval.Stop = input.LT(-1);
    	}
    	catch (RecognitionException e) 
    	{
    	    ReportError(e);
    	    Recover(input,e);
    	}
    	finally 
    	{
    		LeaveRule("access_modif_part", 64);
    	}
        return retval;
    }
    // $ANTLR end "access_modif_part"

    // $ANTLR start "scope_modif"
    // scope_modif : ( GLOBAL | LOCAL );
    [GrammarRule("scope_modif")]
    private ParserRuleReturnScope<IToken> scope_modif()
    {
    	EnterRule("scope_modif", 65);
    	ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
    	retval.Start = input.LT(1);

    	try 
    	{
    		// Exactly one token is taken, either GLOBAL or LOCAL; any other token raises a
    		// MismatchedSetException, or sets state.failed while backtracking.
    		if ( input.LA(1) == GLOBAL || input.LA(1) == LOCAL ) 
    		{
    			input.Consume();
    			// Clearing errorRecovery after a successful consume ends any recovery mode, so
    			// later errors are reported again.
    			state.errorRecovery = false;state.failed = false;
    		}
    		else 
    		{
    			if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			throw mse;
    		}

    		retval.Stop = input.LT(-1);
    	}
    	catch (RecognitionException e) 
    	{
    	    ReportError(e);
    	    Recover(input,e);
    	}
    	finally 
    	{
    		LeaveRule("scope_modif", 65);
    	}
        return retval;
    }
    // $ANTLR end "scope_modif"
}
}
