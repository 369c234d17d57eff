/*
 * Recognises the identity column clause of a table definition and, separately, a DEFAULT ... ON
 * NULL clause, consuming tokens from the shared input stream and checking the text of plain
 * identifiers where keywords arrive as REGULAR_ID. identity_clause reads the GENERATED ... AS
 * IDENTITY head and, when lookahead shows options follow, hands over to
 * identity_options_parentheses. That method accepts the options either bare or inside one pair of
 * parentheses, calling identity_options once per option until lookahead says the list has ended.
 * Every rule brackets its work with EnterRule and LeaveRule, and each sub-call with PushFollow and
 * PopFollow, so Recover can resynchronise after an error. Each rule catches its own
 * RecognitionException, reports it and recovers, so the caller sees a normal return; while
 * backtracking, failures set state.failed instead, and every caller checks it after each sub-call
 * and returns at once.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{

using System.CodeDom.Compiler;
using Antlr.Runtime;

using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Talmerex.VisualExpert.ParserV2;

public partial class PLSQLALLV1Parser : BaseParser  
{
	#region Rules


    // $ANTLR start "identity_clause"
    // Grammars\Oracle\3.17\PLSQLALLV1.g:5173:1: identity_clause : generated_key ( always_key | by_key default_key ( on_key null_key )? )? as_key identity_key ( ( '(' | plsql_reserved_word | SQL92_RESERVED_ORDER ) => identity_options_parentheses | ( (~( SQL92_RESERVED_NOT | SQL92_RESERVED_NULL | SQL92_RESERVED_CHECK | UNSIGNED_INTEGER | SQL92_RESERVED_BY | RIGHT_PAREN | COMMA | SQL92_RESERVED_ORDER ) ) ) )? ;
    [GrammarRule("identity_clause")]
    private void identity_clause()
    {
        // The matching LeaveRule sits in the finally block, so every exit path closes the rule
        // entered here: a normal end, an early return on state.failed, or a reported and recovered
        // error.
        EnterRule("identity_clause", X);

        // An error thrown here, or passed up unhandled from the decision code, is caught at the
        // bottom of this method, so the caller gets a normal return rather than an exception.
        try 
    	{
            // Grammars\Oracle\3.17\PLSQLALLV1.g:5176:2: ( generated_key ( always_key | by_key default_key ( on_key null_key )? )? as_key identity_key ( ( '(' | plsql_reserved_word | SQL92_RESERVED_ORDER ) => identity_options_parentheses | ( (~( SQL92_RESERVED_NOT | SQL92_RESERVED_NULL | SQL92_RESERVED_CHECK | UNSIGNED_INTEGER | SQL92_RESERVED_BY | RIGHT_PAREN | COMMA | SQL92_RESERVED_ORDER ) ) ) )? )
            // Grammars\Oracle\3.17\PLSQLALLV1.g:5176:4: generated_key ( always_key | by_key default_key ( on_key null_key )? )? as_key identity_key ( ( '(' | plsql_reserved_word | SQL92_RESERVED_ORDER ) => identity_options_parentheses | ( (~( SQL92_RESERVED_NOT | SQL92_RESERVED_NULL | SQL92_RESERVED_CHECK | UNSIGNED_INTEGER | SQL92_RESERVED_BY | RIGHT_PAREN | COMMA | SQL92_RESERVED_ORDER ) ) ) )?
            {
            	// The follow entry pushed before each sub-rule tells Recover which tokens may come
            	// next in this rule if an error occurs deeper down. Once state.failed is set, the
            	// rule returns without consuming more, and each caller up the chain does the same.
            	PushFollow(Follow._generated_key_in_identity_clause8242);
            	generated_key();
            	PopFollow();
            	if (state.failed) return ;
            	// Grammars\Oracle\3.17\PLSQLALLV1.g:5177:3: ( always_key | by_key default_key ( on_key null_key )? )?
            	int alt54 = 3;
            	try 
            	{
            		// The optional ALWAYS / BY DEFAULT choice keeps alt54 at 3, meaning neither,
            		// unless a branch matches. ALWAYS is a plain identifier, so its text is
            		// compared through Extensions.equalsIgnoreCase, while BY has its own token
            		// type. For example, in GENERATED AS IDENTITY, LA(1) is AS and alt54 stays 3.
            		int LA54_1 = input.LA(1);

            		if ( (LA54_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "always")) )
            		{
            			alt54 = 1;
            		}
            		else if ( (LA54_1 == SQL92_RESERVED_BY) )
            		{
            			alt54 = 2;
            		}
            	}
            	finally 	{
            	}
            	// There is no case for alt54 = 3, so when neither prefix is present control falls
            	// straight through to AS IDENTITY.
            	switch (alt54) 
            	{
            	    case 1 :
            	        // Grammars\Oracle\3.17\PLSQLALLV1.g:5177:5: always_key
            	        {
            	        	PushFollow(Follow._always_key_in_identity_clause8245);
            	        	always_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        // Grammars\Oracle\3.17\PLSQLALLV1.g:5178:4: by_key default_key ( on_key null_key )?
            	        {
            	        	// BY must be followed by DEFAULT. A missing DEFAULT makes default_key
            	        	// fail or report, and ON NULL may only be tried after both words are
            	        	// in.
            	        	PushFollow(Follow._by_key_in_identity_clause8249);
            	        	by_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	PushFollow(Follow._default_key_in_identity_clause8251);
            	        	default_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	// Grammars\Oracle\3.17\PLSQLALLV1.g:5178:16: ( on_key null_key )?
            	        	int alt53 = 2;
            	        	try 
            	        	{
            	        		// alt53 stays 2 (skip) unless the next token is ON. Once ON is
            	        		// seen, NULL is required, so GENERATED BY DEFAULT ON ... without
            	        		// NULL fails inside null_key.
            	        		int LA53_1 = input.LA(1);

            	        		if ( (LA53_1 == SQL92_RESERVED_ON) )
            	        		{
            	        			alt53 = 1;
            	        		}
            	        	}
            	        	finally 	{
            	        	}
            	        	switch (alt53) 
            	        	{
            	        	    case 1 :
            	        	        // Grammars\Oracle\3.17\PLSQLALLV1.g:5178:17: on_key null_key
            	        	        {
            	        	        	PushFollow(Follow._on_key_in_identity_clause8254);
            	        	        	on_key();
            	        	        	PopFollow();
            	        	        	if (state.failed) return ;
            	        	        	PushFollow(Follow._null_key_in_identity_clause8256);
            	        	        	null_key();
            	        	        	PopFollow();
            	        	        	if (state.failed) return ;

            	        	        }
            	        	        break;

            	        	}


            	        }
            	        break;

            	}

            	// AS IDENTITY is required on every path, whichever of the three prefix forms was
            	// taken.
            	PushFollow(Follow._as_key_in_identity_clause8262);
            	as_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._identity_key_in_identity_clause8264);
            	identity_key();
            	PopFollow();
            	if (state.failed) return ;
            	// Grammars\Oracle\3.17\PLSQLALLV1.g:5181:3: ( ( '(' | plsql_reserved_word | SQL92_RESERVED_ORDER ) => identity_options_parentheses | ( (~( SQL92_RESERVED_NOT | SQL92_RESERVED_NULL | SQL92_RESERVED_CHECK | UNSIGNED_INTEGER | SQL92_RESERVED_BY | RIGHT_PAREN | COMMA | SQL92_RESERVED_ORDER ) ) ) )?
            	int alt55 = 2;
            	try 
            	{
            		// Decides whether identity options follow IDENTITY. A left parenthesis, the
            		// START token or the ORDER token begins them at once. For example, GENERATED
            		// BY DEFAULT ON NULL AS IDENTITY (START WITH 1) sets alt55 = 1 here, and the
            		// parenthesised form is parsed.
            		int LA55_1 = input.LA(1);

            		if ( (LA55_1 == LEFT_PAREN || LA55_1 == PLSQL_RESERVED_START || LA55_1 == SQL92_RESERVED_ORDER) )
            		{
            			alt55 = 1;
            		}
            		else if ( (LA55_1 == REGULAR_ID) )
            		{
            			// A leading identifier is ambiguous, because it may be an option word or
            			// something that follows the clause, so the second token is examined
            			// before deciding.
            			int LA55_3 = input.LA(2);

            			if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "increment") && (LA55_3 == SQL92_RESERVED_BY)) )
            			{
            				// INCREMENT is only taken as an option when BY follows it. This is
            				// checked before the broader test below.
            				alt55 = 1;
            			}
            			else if ( (LA55_3 == EOF || LA55_3 == 6 || LA55_3 == COMMA || LA55_3 == EXACT_NUM_LIT || LA55_3 == PLSQL_RESERVED_START || LA55_3 == RIGHT_PAREN || LA55_3 == SQL92_RESERVED_CHECK || (LA55_3 >= SQL92_RESERVED_NOT && LA55_3 <= SQL92_RESERVED_NULL) || LA55_3 == SQL92_RESERVED_ORDER || LA55_3 == 198 || LA55_3 == UNSIGNED_INTEGER) )
            			{
            				// An identifier followed by a number, or by a token from this list of
            				// possible followers, is treated as an option, as in MAXVALUE 100 or
            				// NOCACHE followed by a comma. The word's text is not checked here. An
            				// unknown word reaching identity_options raises NoViableAltException
            				// there (unless backtracking), and that rule reports it.
            				alt55 = 1;
            			}
            			else if ( (LA55_3 == REGULAR_ID) )
            			{
            				// With two identifiers in a row, only a first word from this fixed
            				// list of options that take no argument starts the option list, as in
            				// NOCACHE NOCYCLE. Any other pair leaves alt55 at 2.
            				int LA55_12 = input.LA(3);

            				if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "nokeep")) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nominvalue")) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "noorder")) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nocache")) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nomaxvalue")) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "cycle")) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "noscale")) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nocycle")) ) )
            				{
            					alt55 = 1;
            				}
            			}
            		}
            	}
            	finally 	{
            	}
            	// alt55 = 2 has no case, so nothing after IDENTITY is consumed. A following NOT
            	// NULL, CHECK, comma or closing parenthesis is left for the caller.
            	switch (alt55) 
            	{
            	    case 1 :
            	        // Grammars\Oracle\3.17\PLSQLALLV1.g:5181:5: ( '(' | plsql_reserved_word | SQL92_RESERVED_ORDER ) => identity_options_parentheses
            	        {
            	        	// identity_options_parentheses decides for itself between the bare and
            	        	// parenthesised forms, using the same first token examined above.
            	        	PushFollow(Follow._identity_options_parentheses_in_identity_clause8266);
            	        	identity_options_parentheses();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}


            }

        }
        catch (RecognitionException re)
    	{
            // ReportError records the problem, then Recover skips input using the follow entries
            // pushed above, so parsing of the enclosing table definition can continue.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("identity_clause", X);
        }
    }
    // $ANTLR end "identity_clause"

    // $ANTLR start "identity_options_parentheses"
    // Grammars\Oracle\3.17\PLSQLALLV1.g:5184:1: identity_options_parentheses : ( ( identity_options )+ | '(' ( identity_options )+ ')' );
    [GrammarRule("identity_options_parentheses")]
    private void identity_options_parentheses()
    {
        // Options are accepted either bare, as in START WITH 1 NOCACHE, or wrapped in a single
        // pair of parentheses. In either form at least one option is required.
        EnterRule("identity_options_parentheses", Y);

        try 
    	{
            // Grammars\Oracle\3.17\PLSQLALLV1.g:5187:2: ( ( identity_options )+ | '(' ( identity_options )+ ')' )
            int alt58 = 2;
            try 
            {
            	// The first token picks the form: an option-starting token means bare, and a left
            	// parenthesis means wrapped. Any other token fails here, silently via state.failed
            	// while backtracking, otherwise by throwing NoViableAltException to the catch
            	// below.
            	int LA58_1 = input.LA(1);

            	if ( (LA58_1 == SQL92_RESERVED_ORDER || LA58_1 == REGULAR_ID || LA58_1 == PLSQL_RESERVED_START) )
            	{
            		alt58 = 1;
            	}
            	else if ( (LA58_1 == LEFT_PAREN) )
            	{
            		alt58 = 2;
            	}
            	else 
            	{
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    NoViableAltException nvae = new NoViableAltException("", 472, 0, input);

            	    throw nvae;
            	}
            }
            finally 	{
            }
            switch (alt58) 
            {
                case 1 :
                    // Grammars\Oracle\3.17\PLSQLALLV1.g:5187:5: ( identity_options )+
                    {
                    	// Grammars\Oracle\3.17\PLSQLALLV1.g:5187:5: ( identity_options )+
                    	int cnt56 = 0;
                    	try 
                    	{
                    		// Each pass predicts afresh whether another option follows. With no
                    		// closing parenthesis to mark the end, up to three tokens are examined
                    		// to decide whether the next identifier is an option or belongs to
                    		// what comes after the clause.
                    		while (true)
                    		{
                    			int alt56 = 2;
                    			try 
                    			{
                    				int LA56_1 = input.LA(1);

                    				if ( (LA56_1 == REGULAR_ID) )
                    				{
                    					int LA56_2 = input.LA(2);

                    					// When two identifiers follow each other, the first must
                    					// be one of the argument-free option words, matching the
                    					// test in identity_clause. Otherwise the loop ends.
                    					if ( (LA56_2 == REGULAR_ID) )
                    					{
                    						int LA56_3 = input.LA(3);

                    						if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "nokeep")) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nominvalue")) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "noorder")) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nocache")) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nomaxvalue")) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "cycle")) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "noscale")) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nocycle")) ) )
                    						{
                    							alt56 = 1;
                    						}

                    					}
                    					else if ( (LA56_2 == SQL92_RESERVED_BY) && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "increment")) )
                    					{
                    						// INCREMENT counts as an option only with BY after it.
                    						alt56 = 1;
                    					}
                    					else if ( (LA56_2 == EOF || LA56_2 == 6 || LA56_2 == COMMA || LA56_2 == EXACT_NUM_LIT || LA56_2 == PLSQL_RESERVED_START || LA56_2 == RIGHT_PAREN || LA56_2 == SQL92_RESERVED_CHECK || (LA56_2 >= SQL92_RESERVED_NOT && LA56_2 <= SQL92_RESERVED_NULL) || LA56_2 == SQL92_RESERVED_ORDER || LA56_2 == 198 || LA56_2 == UNSIGNED_INTEGER) )
                    					{
                    						// An identifier followed by a number or a possible
                    						// follower token is passed on as an option without
                    						// checking its text. identity_options then accepts it
                    						// or reports it.
                    						alt56 = 1;
                    					}

                    				}
                    				else if ( (LA56_1 == SQL92_RESERVED_ORDER || LA56_1 == PLSQL_RESERVED_START) )
                    				{
                    					// START and ORDER have their own token types and always
                    					// begin another option.
                    					alt56 = 1;
                    				}

                    			}
                    			finally 	{
                    			}
                    			switch (alt56) 
                    			{
                    				case 1 :
                    				    // Grammars\Oracle\3.17\PLSQLALLV1.g:5187:7: identity_options
                    				    {
                    				    	PushFollow(Follow._identity_options_in_identity_options_parentheses8284);
                    				    	identity_options();
                    				    	PopFollow();
                    				    	if (state.failed) return ;

                    				    }
                    				    break;

                    				default:
                    				    // cnt56 counts options parsed so far. Once at least one is
                    				    // in, a token that cannot start an option ends the loop.
                    				    // For example, START WITH 1 NOT NULL parses START WITH 1,
                    				    // then sees NOT with cnt56 = 1 and exits, leaving NOT NULL
                    				    // to the caller.
                    				    if (cnt56 >= 1)
                    				        goto loop56;

                    				    // No option at all on the first pass is an early exit.
                    				    // While backtracking it only sets state.failed; otherwise
                    				    // the exception goes to the catch below.
                    				    if (state.backtracking > 0) {state.failed = true; return ;}
                    				        EarlyExitException eee56 = new EarlyExitException(470, input);
                    				        throw eee56;
                    			}
                    			// Incremented only after a successful option, since the default
                    			// case leaves the loop by goto or throw before reaching here.
                    			cnt56++;
                    		}
                    		loop56:
                    			;

                    	}
                    	finally 	{
                    	}


                    }
                    break;
                case 2 :
                    // Grammars\Oracle\3.17\PLSQLALLV1.g:5188:9: '(' ( identity_options )+ ')'
                    {
                    	// After the opening parenthesis the closing one marks the end, so this
                    	// form needs less lookahead than the bare one.
                    	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_identity_options_parentheses8293); if (state.failed) return ;
                    	// Grammars\Oracle\3.17\PLSQLALLV1.g:5188:13: ( identity_options )+
                    	int cnt57 = 0;
                    	try 
                    	{
                    		while (true)
                    		{
                    			int alt57 = 2;
                    			try 
                    			{
                    				int LA57_1 = input.LA(1);

                    				// Inside parentheses any ORDER, START or identifier is handed
                    				// to identity_options without checking the second token. An
                    				// unknown word is therefore reported by identity_options
                    				// rather than ending the list.
                    				if ( (LA57_1 == SQL92_RESERVED_ORDER || LA57_1 == REGULAR_ID || LA57_1 == PLSQL_RESERVED_START) )
                    				{
                    					alt57 = 1;
                    				}

                    			}
                    			finally 	{
                    			}
                    			switch (alt57) 
                    			{
                    				case 1 :
                    				    // Grammars\Oracle\3.17\PLSQLALLV1.g:5188:15: identity_options
                    				    {
                    				    	PushFollow(Follow._identity_options_in_identity_options_parentheses8295);
                    				    	identity_options();
                    				    	PopFollow();
                    				    	if (state.failed) return ;

                    				    }
                    				    break;

                    				default:
                    				    // The at-least-one rule also holds here, so an empty ()
                    				    // raises the early-exit error.
                    				    if (cnt57 >= 1)
                    				        goto loop57;

                    				    if (state.backtracking > 0) {state.failed = true; return ;}
                    				        EarlyExitException eee57 = new EarlyExitException(471, input);
                    				        throw eee57;
                    			}
                    			cnt57++;
                    		}
                    		loop57:
                    			;

                    	}
                    	finally 	{
                    	}

                    	// The closing parenthesis is required after the last option. Match reports
                    	// a mismatch, or sets state.failed while backtracking.
                    	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_identity_options_parentheses8298); if (state.failed) return ;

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
            LeaveRule("identity_options_parentheses", Y);
        }
    }
    // $ANTLR end "identity_options_parentheses"

    // $ANTLR start "identity_options"
    // Grammars\Oracle\3.17\PLSQLALLV1.g:5191:1: identity_options : ( start_key with_key ( numeric | limit_key value_key ) | increment_key by_key numeric | maxvalue_key numeric | nomaxvalue_key | minvalue_key numeric | nominvalue_key | cycle_key | nocycle_key | cache_key numeric | nocache_key | order_key | noorder_key | noscale_key | nokeep_key );
    [GrammarRule("identity_options")]
    private void identity_options()
    {
        // Parses exactly one option per call. Repetition and the end of the list are handled by
        // identity_options_parentheses.
        EnterRule("identity_options", Z);

        try 
    	{
            // Grammars\Oracle\3.17\PLSQLALLV1.g:5194:2: ( start_key with_key ( numeric | limit_key value_key ) | increment_key by_key numeric | maxvalue_key numeric | nomaxvalue_key | minvalue_key numeric | nominvalue_key | cycle_key | nocycle_key | cache_key numeric | nocache_key | order_key | noorder_key | noscale_key | nokeep_key )
            int alt59 = 14;
            try 
            {
            	// The choice among the fourteen forms depends on the first token's type. For
            	// identifiers it also depends on the token's text and, where an argument may
            	// follow, on the second token.
            	switch ( input.LA(1) ) 
            	{
            	// START has its own token type, so it always means START WITH.
            	case PLSQL_RESERVED_START:
            		{
            	    alt59 = 1;
            	    }
            	    break;
            	case REGULAR_ID:
            		{
            	    // Most option words arrive as REGULAR_ID, so the second token is read to tell
            	    // word-plus-argument forms from single words.
            	    int LA59_3 = input.LA(2);

            	    // INCREMENT BY is tested first. INCREMENT followed by anything else goes to
            	    // the later text checks and is rejected there, because increment is not in
            	    // that list.
            	    if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "increment") && (LA59_3 == SQL92_RESERVED_BY)) )
            	    {
            	        alt59 = 2;
            	    }
            	    else if ( (LA59_3 == 6 || LA59_3 == EXACT_NUM_LIT || LA59_3 == UNSIGNED_INTEGER) )
            	    {
            	        // An identifier followed by a number can only be MAXVALUE, MINVALUE or
            	        // CACHE. For example, CACHE 20 gives alt59 = 9, but CYCLE 5 reaches the
            	        // else below and raises NoViableAltException.
            	        int LA59_11 = input.LA(3);

            	        if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "maxvalue")) )
            	        {
            	            alt59 = 3;
            	        }
            	        else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "minvalue")) )
            	        {
            	            alt59 = 5;
            	        }
            	        else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "cache")) )
            	        {
            	            alt59 = 9;
            	        }
            	        else 
            	        {
            	            if (state.backtracking > 0) {state.failed = true; return ;}
            	            NoViableAltException nvae = new NoViableAltException("", 474, 5, input);

            	            throw nvae;
            	        }
            	    }
            	    else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nomaxvalue")) )
            	    {
            	        // With no number after it, the word alone picks the form. These are the
            	        // single-word options; ORDER is absent because it arrives as its own
            	        // token.
            	        alt59 = 4;
            	    }
            	    else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nominvalue")) )
            	    {
            	        alt59 = 6;
            	    }
            	    else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "cycle")) )
            	    {
            	        alt59 = 7;
            	    }
            	    else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nocycle")) )
            	    {
            	        alt59 = 8;
            	    }
            	    else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nocache")) )
            	    {
            	        alt59 = 10;
            	    }
            	    else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "noorder")) )
            	    {
            	        alt59 = 12;
            	    }
            	    else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "noscale")) )
            	    {
            	        alt59 = 13;
            	    }
            	    else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nokeep")) )
            	    {
            	        alt59 = 14;
            	    }
            	    else 
            	    {
            	        // An identifier matching none of the option words fails. The exception is
            	        // caught by this rule's own catch, so the list loop in the caller carries
            	        // on after recovery.
            	        if (state.backtracking > 0) {state.failed = true; return ;}
            	        NoViableAltException nvae = new NoViableAltException("", 474, 2, input);

            	        throw nvae;
            	    }
            	    }
            	    break;
            	// ORDER has a reserved-word token, so it is recognised by type rather than by
            	// text.
            	case SQL92_RESERVED_ORDER:
            		{
            	    alt59 = 11;
            	    }
            	    break;
            	default:
            	    {
            	        // Any other first token cannot start an option. This rule is normally only
            	        // reached after a caller has already checked the first token.
            	        if (state.backtracking > 0) {state.failed = true; return ;}
            	        NoViableAltException nvae = new NoViableAltException("", 474, 0, input);

            	        throw nvae;
            	    }
            	}

            }
            finally 	{
            }
            switch (alt59) 
            {
                case 1 :
                    // Grammars\Oracle\3.17\PLSQLALLV1.g:5194:4: start_key with_key ( numeric | limit_key value_key )
                    {
                    	PushFollow(Follow._start_key_in_identity_options8315);
                    	start_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	PushFollow(Follow._with_key_in_identity_options8317);
                    	with_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	// Grammars\Oracle\3.17\PLSQLALLV1.g:5194:27: ( numeric | limit_key value_key )
                    	int alt60 = 2;
                    	try 
                    	{
                    		// After START WITH comes either a number or LIMIT VALUE. For example,
                    		// START WITH LIMIT VALUE has LA(1) = REGULAR_ID with text limit,
                    		// giving alt60 = 2.
                    		switch ( input.LA(1) ) 
                    		{
                    		case 6:
                    		case EXACT_NUM_LIT:
                    		case UNSIGNED_INTEGER:
                    			{
                    		    alt60 = 1;
                    		    }
                    		    break;
                    		case REGULAR_ID:
                    			{
                    		    // LIMIT is an identifier, so only its text tells it apart. Any
                    		    // other word after START WITH fails here.
                    		    if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "limit")) )
                    		    {
                    		        alt60 = 2;
                    		    }
                    		    else 
                    		    {
                    		        if (state.backtracking > 0) {state.failed = true; return ;}
                    		        NoViableAltException nvae = new NoViableAltException("", 473, 0, input);

                    		        throw nvae;
                    		    }
                    		    }
                    		    break;
                    		default:
                    		    {
                    		        if (state.backtracking > 0) {state.failed = true; return ;}
                    		        NoViableAltException nvae = new NoViableAltException("", 473, 0, input);

                    		        throw nvae;
                    		    }
                    		}

                    	}
                    	finally 	{
                    	}
                    	switch (alt60) 
                    	{
                    	    case 1 :
                    	        // Grammars\Oracle\3.17\PLSQLALLV1.g:5194:28: numeric
                    	        {
                    	        	// Reached only when LA(1) was one of the number token types
                    	        	// listed above.
                    	        	PushFollow(Follow._numeric_in_identity_options8320);
                    	        	numeric();
                    	        	PopFollow();
                    	        	if (state.failed) return ;

                    	        }
                    	        break;
                    	    case 2 :
                    	        // Grammars\Oracle\3.17\PLSQLALLV1.g:5194:38: limit_key value_key
                    	        {
                    	        	// VALUE must follow LIMIT; value_key fails or reports if it
                    	        	// does not.
                    	        	PushFollow(Follow._limit_key_in_identity_options8324);
                    	        	limit_key();
                    	        	PopFollow();
                    	        	if (state.failed) return ;
                    	        	PushFollow(Follow._value_key_in_identity_options8326);
                    	        	value_key();
                    	        	PopFollow();
                    	        	if (state.failed) return ;

                    	        }
                    	        break;

                    	}


                    }
                    break;
                case 2 :
                    // Grammars\Oracle\3.17\PLSQLALLV1.g:5195:9: increment_key by_key numeric
                    {
                    	// By this point INCREMENT and BY have both been seen in lookahead, so only
                    	// the numeric argument can still fail.
                    	PushFollow(Follow._increment_key_in_identity_options8335);
                    	increment_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	PushFollow(Follow._by_key_in_identity_options8337);
                    	by_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	PushFollow(Follow._numeric_in_identity_options8339);
                    	numeric();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 3 :
                    // Grammars\Oracle\3.17\PLSQLALLV1.g:5197:9: maxvalue_key numeric
                    {
                    	// MAXVALUE was chosen because a number token follows. The same holds for
                    	// the MINVALUE and CACHE branches below.
                    	PushFollow(Follow._maxvalue_key_in_identity_options8347);
                    	maxvalue_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	PushFollow(Follow._numeric_in_identity_options8349);
                    	numeric();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 4 :
                    // Grammars\Oracle\3.17\PLSQLALLV1.g:5201:9: nomaxvalue_key
                    {
                    	PushFollow(Follow._nomaxvalue_key_in_identity_options8357);
                    	nomaxvalue_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 5 :
                    // Grammars\Oracle\3.17\PLSQLALLV1.g:5203:9: minvalue_key numeric
                    {
                    	PushFollow(Follow._minvalue_key_in_identity_options8365);
                    	minvalue_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	PushFollow(Follow._numeric_in_identity_options8367);
                    	numeric();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 6 :
                    // Grammars\Oracle\3.17\PLSQLALLV1.g:5205:9: nominvalue_key
                    {
                    	PushFollow(Follow._nominvalue_key_in_identity_options8375);
                    	nominvalue_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 7 :
                    // Grammars\Oracle\3.17\PLSQLALLV1.g:5207:9: cycle_key
                    {
                    	PushFollow(Follow._cycle_key_in_identity_options8383);
                    	cycle_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 8 :
                    // Grammars\Oracle\3.17\PLSQLALLV1.g:5209:9: nocycle_key
                    {
                    	PushFollow(Follow._nocycle_key_in_identity_options8391);
                    	nocycle_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 9 :
                    // Grammars\Oracle\3.17\PLSQLALLV1.g:5213:9: cache_key numeric
                    {
                    	// CACHE takes its size as a numeric, for example CACHE 20.
                    	PushFollow(Follow._cache_key_in_identity_options8399);
                    	cache_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	PushFollow(Follow._numeric_in_identity_options8401);
                    	numeric();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 10 :
                    // Grammars\Oracle\3.17\PLSQLALLV1.g:5217:9: nocache_key
                    {
                    	PushFollow(Follow._nocache_key_in_identity_options8409);
                    	nocache_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 11 :
                    // Grammars\Oracle\3.17\PLSQLALLV1.g:5219:9: order_key
                    {
                    	PushFollow(Follow._order_key_in_identity_options8417);
                    	order_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 12 :
                    // Grammars\Oracle\3.17\PLSQLALLV1.g:5221:9: noorder_key
                    {
                    	PushFollow(Follow._noorder_key_in_identity_options8425);
                    	noorder_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 13 :
                    // Grammars\Oracle\3.17\PLSQLALLV1.g:5223:9: noscale_key
                    {
                    	PushFollow(Follow._noscale_key_in_identity_options8433);
                    	noscale_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 14 :
                    // Grammars\Oracle\3.17\PLSQLALLV1.g:5227:9: nokeep_key
                    {
                    	PushFollow(Follow._nokeep_key_in_identity_options8441);
                    	nokeep_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;

            }
        }
        catch (RecognitionException re)
    	{
            // Errors in a single option are reported and recovered here, so the option loop in
            // identity_options_parentheses continues rather than aborting the whole clause.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("identity_options", Z);
        }
    }
    // $ANTLR end "identity_options"

    // $ANTLR start "default_on_null_clause"
    // Grammars\Oracle\3.17\PLSQLALLV1.g:5231:1: default_on_null_clause : default_key ( on_key null_key )? ( ( function_call )=> function_call | expression ) ;
    [GrammarRule("default_on_null_clause")]
    private void default_on_null_clause()
    {
        // Parses DEFAULT, an optional ON NULL, and then a default value given as a function call
        // or a general expression.
        EnterRule("default_on_null_clause", ZV);

        try 
    	{
            // Grammars\Oracle\3.17\PLSQLALLV1.g:5234:2: ( default_key ( on_key null_key )? ( ( function_call )=> function_call | expression ) )
            // Grammars\Oracle\3.17\PLSQLALLV1.g:5234:4: default_key ( on_key null_key )? ( ( function_call )=> function_call | expression )
            {
            	PushFollow(Follow._default_key_in_default_on_null_clause8458);
            	default_key();
            	PopFollow();
            	if (state.failed) return ;
            	// Grammars\Oracle\3.17\PLSQLALLV1.g:5234:16: ( on_key null_key )?
            	int alt61 = 2;
            	try 
            	{
            		// alt61 stays 2 unless ON follows DEFAULT; once ON is present, NULL must come
            		// next.
            		int LA61_1 = input.LA(1);

            		if ( (LA61_1 == SQL92_RESERVED_ON) )
            		{
            			alt61 = 1;
            		}
            	}
            	finally 	{
            	}
            	switch (alt61) 
            	{
            	    case 1 :
            	        // Grammars\Oracle\3.17\PLSQLALLV1.g:5234:17: on_key null_key
            	        {
            	        	PushFollow(Follow._on_key_in_default_on_null_clause8461);
            	        	on_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	PushFollow(Follow._null_key_in_default_on_null_clause8463);
            	        	null_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}

            	// Grammars\Oracle\3.17\PLSQLALLV1.g:5235:3: ( ( function_call )=> function_call | expression )
            	int alt62 = 2;
            	try 
            	{
            		// dfa476 picks between the two value forms. The grammar comment gives
            		// function_call priority through its syntactic predicate, with expression as
            		// the fallback.
            		alt62 = dfa476.Predict(input);
            	}
            	catch ( NoViableAltException nvae ) 
            	{
            	    // NoViableAltException is a RecognitionException, so rethrowing it sends it to
            	    // this rule's catch, where it is reported and recovered from like any other
            	    // error.
            	    throw;
            	}
            	switch (alt62) 
            	{
            	    case 1 :
            	        // Grammars\Oracle\3.17\PLSQLALLV1.g:5235:5: ( function_call )=> function_call
            	        {
            	        	PushFollow(Follow._function_call_in_default_on_null_clause8473);
            	        	function_call();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        // Grammars\Oracle\3.17\PLSQLALLV1.g:5237:5: expression
            	        {
            	        	// Taken for any value the prediction does not classify as a function
            	        	// call.
            	        	PushFollow(Follow._expression_in_default_on_null_clause8477);
            	        	expression();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}


            }

        }
        catch (RecognitionException re)
    	{
            // As in the other rules, the error is reported and the input resynchronised using the
            // follow entries pushed above.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            // Closes the rule in every case, including early returns on state.failed.
            LeaveRule("default_on_null_clause", ZV);
        }
    }
    // $ANTLR end "default_on_null_clause"   
    #endregion
}
}
