/*
 * Recognises an UNPIVOT clause and the pieces it is built from. unpivot_clause reads the keyword,
 * an optional include or exclude NULLS option and either one pivot element name or a bracketed
 * list of them, then hands off to pivot_for_clause and unpivot_in_clause before the closing
 * parenthesis and an optional alias. unpivot_in_clause reads IN and a bracketed, comma-separated
 * list of unpivot_in_elements; each element is a name or a name tuple, optionally followed by AS
 * and either one exp or an exp_list. column_alias builds an SQLColumn from an alias written with
 * or without AS, and pivot_element_name accepts one to four dotted identifier parts. Every rule
 * shares the parser's input stream and state: it peeks at upcoming tokens to pick a branch, wraps
 * each sub-rule call in PushFollow and a matching state._fsp decrement, and while backtracking
 * sets state.failed and returns instead of throwing.
 */
using Antlr.Runtime;


namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	using Talmerex.VisualExpert.ParserManagerV2;


public partial class GenericSQLParser : BaseParser 
{
#region Rules
            /// <summary>
            /// Parses one UNPIVOT clause and returns nothing. A caller learns of a failure only
            /// through state.failed while backtracking, or through a reported error otherwise. For
            /// example, for UNPIVOT exclude NULLS ((a, b) …) u, the rule takes the option branch
            /// for exclude NULLS, the tuple branch for (a, b) and the alias branch for u.
            /// </summary>
            [GrammarRule("unpivot_clause")]
    private void unpivot_clause()
    {
    // EnterRule is paired with the LeaveRule in the finally block below. Every exit reaches that
    // LeaveRule, including the early returns on state.failed and a recovered RecognitionException.
    EnterRule("unpivot_clause", O);
    try 
    {
    	Antlr.Runtime.ParserRuleReturnScope<IToken> alias675 =null;
        // Grammar/out_GenericSQL.g:2116:6: ( UNPIVOT ( ( include_key | exclude_key ) NULLS )? LPAREN ( pivot_element_name | LPAREN pivot_element_name ( COMMA pivot_element_name )* RPAREN ) pivot_for_clause unpivot_in_clause RPAREN ( ( as_alias[null] )=> ( AS )? alias )? )
        
      			// Grammar/out_GenericSQL.g:2119:6: UNPIVOT ( ( include_key | exclude_key ) NULLS )? LPAREN ( pivot_element_name | LPAREN pivot_element_name ( COMMA pivot_element_name )* RPAREN ) pivot_for_clause unpivot_in_clause RPAREN ( ( as_alias[null] )=> ( AS )? alias )?
      {
      	// The leading keyword is required. On a mismatch, Match recovers or throws, or while
      	// backtracking sets state.failed, and the return right after it stops the rule before any
      	// more input is read.
      	Match(input,UNPIVOT,Follow._UNPIVOT_in_unpivot_clause15226); if (state.failed) return ;
      	// Grammar/out_GenericSQL.g:2120:8: ( ( include_key | exclude_key ) NULLS )?
      	int alt488 = 2;
      	try 
      	{
      	    switch ( input.LA( 1 ) ) 
      	    {
      	    	case TOUTID:
      	    	    {
      	    	   // include and exclude are not separate token types here. They are recognised as
      	    	   // TOUTID tokens whose text matches, ignoring case, so INCLUDE, Include and
      	    	   // include all select the option. Only the first token is examined: an
      	    	   // identifier spelled include or exclude directly after UNPIVOT always commits
      	    	   // to this branch, and NULLS is required afterwards.
      	    	   if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "exclude")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "include")) ) 
      	    	   {
      	    	   	     
      	    	   	alt488 = 1;
      	    	   	    
      	    	   }
      	    	    }
      	    	    break;
      	    }
      	
      	} finally {}
      	
      	    // alt488 stays 2 unless the keyword test passed. In that case nothing is consumed and
      	    // parsing continues at the opening parenthesis.
      	    switch (alt488) 
      		{
      			case 1 :
      			    // Grammar/out_GenericSQL.g:2121:7: ( include_key | exclude_key ) NULLS
      			    {
      			    	// Grammar/out_GenericSQL.g:2121:7: ( include_key | exclude_key )
      			    	int alt487 = 2;
      			    	try 
      			    	{
      			    	    int LA487_0 = input.LA(1);
      			    	    if ( (LA487_0 == TOUTID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "exclude")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "include")) )
      			    	    {
      			    	    	int LA487_1 = input.LA(2);

      			    	    	// The token's text decides which keyword rule runs: include goes
      			    	    	// to include_key and exclude goes to exclude_key.
      			    	    	if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "include")) )
      			    	    	{
      			    	    		alt487 = 1;
      			    	    	}
      			    	    	
      			    	    	else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "exclude")) )
      			    	    	{
      			    	    		alt487 = 2;
      			    	    	}
      			    	    	else 
      			    	    	{
      			    	    	    // While backtracking, a dead end is signalled by state.failed
      			    	    	    // and an early return, so the enclosing speculative parse can
      			    	    	    // try something else. Only in a real parse is
      			    	    	    // NoViableAltException thrown, and the rule's own catch then
      			    	    	    // reports it and recovers.
      			    	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
      			    	    	    NoViableAltException nvae_d487s1 =
      			    	    	        new NoViableAltException("", 484, 1, input);
      			    	    	
      			    	    	    throw nvae_d487s1;
      			    	    	}
      			    	    }
      			    	    else 
      			    	    {
      			    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
      			    	        NoViableAltException nvae_d487s0 =
      			    	            new NoViableAltException("", 484, 0, input);
      			    	    
      			    	        throw nvae_d487s0;
      			    	    }
      			    	
      			    	} finally {}
      			    	
      			    	switch (alt487) 
      			    		{
      			    			case 1 :
      			    			    // Grammar/out_GenericSQL.g:2121:8: include_key
      			    			    {
      			    			    	// PushFollow records what may follow this call so that
      			    			    	// error recovery inside include_key can resynchronise. The
      			    			    	// state._fsp decrement pops that entry and comes before
      			    			    	// the failed check, so the follow stack stays balanced
      			    			    	// even when the call fails during backtracking.
      			    			    	PushFollow(Follow._include_key_in_unpivot_clause15239);
      			    			    	include_key();
      			    			    	state._fsp--;
      			    			    	if (state.failed) return ;
      			    			    
      			    			    }
      			    			    break;
      			    			case 2 :
      			    			    // Grammar/out_GenericSQL.g:2121:22: exclude_key
      			    			    {
      			    			    	PushFollow(Follow._exclude_key_in_unpivot_clause15241);
      			    			    	exclude_key();
      			    			    	state._fsp--;
      			    			    	if (state.failed) return ;
      			    			    
      			    			    }
      			    			    break;
      			    	
      			    		}

      			    	// Once include or exclude has been read, NULLS is mandatory. If it is
      			    	// missing, the result is a mismatch, not a fallback to the plain form.
      			    	Match(input,NULLS,Follow._NULLS_in_unpivot_clause15244); if (state.failed) return ;
      			    
      			    }
      			    break;
      	
      		}

      	
      	// Opens the body of the clause. The matching RPAREN is matched only after
      	// unpivot_in_clause has returned.
      	Match(input,LPAREN,Follow._LPAREN_in_unpivot_clause15256); if (state.failed) return ;
      	// Grammar/out_GenericSQL.g:2127:8: ( pivot_element_name | LPAREN pivot_element_name ( COMMA pivot_element_name )* RPAREN )
      	int alt490 = 2;
      	try 
      	{
      	    // A single token decides the element form. Any token in this list starts a single
      	    // pivot_element_name, and a second LPAREN starts a bracketed tuple of names. A token
      	    // left out of this list can't start the single-name form here, whatever
      	    // pivot_element_name itself accepts.
      	    switch ( input.LA( 1 ) ) 
      	    {
      	    case CHAINE:
      	    case TOUTID:
      	    case DynamicIdentifier:
      	    case KEY:
      	    case CONCAT:
      	    case CASE:
      	    case TOP:
      	    case READ:
      	    case EXTRACT:
      	    case DECODE:
      	    case TRIM:
      	    case VALUE:
      	    case NAME:
      	    case NO:
      	    case YES:
      	    case DATE:
      	    case TIME:
      	    case TIMESTAMP:
      	    case USER:
      	    case START:
      	    case NULLS:
      	    case DESC:
      	    case EXEC:
      	    case AT:
      	    case CONTENT:
      	    case 9:
      	    case CHECK:
      	    case LEFT:
      	    case RIGHT:
      	    case 113:
      	    	{
      	        alt490 = 1;
      	        }
      	        break;
      	    case LPAREN:
      	    	{
      	        alt490 = 2;
      	        }
      	        break;
      	    // Any other token, such as an immediate RPAREN that would leave the body empty, has no
      	    // viable alternative.
      	    default:
      	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
      	        NoViableAltException nvae_d490s0 =
      	            new NoViableAltException("", 487, 0, input);
      	
      	        throw nvae_d490s0;
      	    }
      	
      	} finally {}
      	
      	switch (alt490) 
      		{
      			case 1 :
      			    // Grammar/out_GenericSQL.g:2128:10: pivot_element_name
      			    {
      			    	PushFollow(Follow._pivot_element_name_in_unpivot_clause15275);
      			    	pivot_element_name();
      			    	state._fsp--;
      			    	if (state.failed) return ;
      			    
      			    }
      			    break;
      			case 2 :
      			    // Grammar/out_GenericSQL.g:2129:10: LPAREN pivot_element_name ( COMMA pivot_element_name )* RPAREN
      			    {
      			    	// The tuple form needs at least one name. The loop then takes a COMMA and
      			    	// another name for as long as the next token is a comma, so (a, b, c) runs
      			    	// the loop twice and stops at the RPAREN.
      			    	Match(input,LPAREN,Follow._LPAREN_in_unpivot_clause15294); if (state.failed) return ;
      			    	PushFollow(Follow._pivot_element_name_in_unpivot_clause15296);
      			    	pivot_element_name();
      			    	state._fsp--;
      			    	if (state.failed) return ;
      			    	// Grammar/out_GenericSQL.g:2130:12: ( COMMA pivot_element_name )*
      			    	try 
      			    	{
      			    	    while ( true )
      			    	    {
      			    	        int alt489 = 2;
      			    	        try 
      			    	        {
      			    	            int LA489_0 = input.LA(1);

      			    	            if ( (LA489_0 == COMMA) )
      			    	            {
      			    	                alt489 = 1;
      			    	            }

      			    	        
      			    	        } finally {}
      			    	        
      			    	    	// Any token other than COMMA ends the list. Whether that token is
      			    	    	// the required RPAREN is checked only by the Match after the loop,
      			    	    	// so two names with no comma between them are reported there.
      			    	    	if ( alt489 != 1 )
      			    	    	{
      			    	    	    break;
      			    	    	}

      			    	    	// Grammar/out_GenericSQL.g:2130:14: COMMA pivot_element_name
      			    	    	Match(input,COMMA,Follow._COMMA_in_unpivot_clause15299); if (state.failed) return ;
      			    	    	PushFollow(Follow._pivot_element_name_in_unpivot_clause15301);
      			    	    	pivot_element_name();
      			    	    	state._fsp--;
      			    	    	if (state.failed) return ;
      			    	    }
      			    	
      			    	}
      			    	finally {
      			    	}

      			    	Match(input,RPAREN,Follow._RPAREN_in_unpivot_clause15305); if (state.failed) return ;
      			    
      			    }
      			    break;
      	
      		}

      	// Grammar/out_GenericSQL.g:2133:6: ( pivot_for_clause )
      	// Grammar/out_GenericSQL.g:2133:8: pivot_for_clause
      	{
      		// The FOR part and the IN list must come in this order. Each is a separate rule, and a
      		// failure in either stops this rule before the closing parenthesis.
      		PushFollow(Follow._pivot_for_clause_in_unpivot_clause15333);
      		pivot_for_clause();
      		state._fsp--;
      		if (state.failed) return ;
      	
      	}

      	// Grammar/out_GenericSQL.g:2136:6: ( unpivot_in_clause )
      	// Grammar/out_GenericSQL.g:2136:8: unpivot_in_clause
      	{
      		PushFollow(Follow._unpivot_in_clause_in_unpivot_clause15347);
      		unpivot_in_clause();
      		state._fsp--;
      		if (state.failed) return ;
      	
      	}

      	// Closes the parenthesis opened after UNPIVOT and its optional option. Anything that
      	// follows can only be the alias.
      	Match(input,RPAREN,Follow._RPAREN_in_unpivot_clause15357); if (state.failed) return ;
      	// Grammar/out_GenericSQL.g:2138:8: ( ( as_alias[null] )=> ( AS )? alias )?
      	int alt493 = 2;
      	try 
      	{
      	    try 
      	    {
      	    	// The alias is attempted only when a speculative run of as_alias from the current
      	    	// position succeeds and IsNotStartClause() also returns true. Otherwise alt493
      	    	// stays 2 and the rule ends without consuming more input. Because &&
      	    	// short-circuits, IsNotStartClause is called only after the predicate has
      	    	// succeeded.
      	    	if ( (EvaluatePredicate(as_alias_predicate)) && (IsNotStartClause()) )
      	    	{
      	    		alt493 = 1;
      	    	}
      	    }
      	    catch (NoViableAltException) 
      	    {
      	    	throw;
      	    }
      	
      	} finally {}
      	
      	switch (alt493) 
      		{
      			case 1 :
      			    // Grammar/out_GenericSQL.g:2138:10: ( as_alias[null] )=> ( AS )? alias
      			    {
      			    	// Grammar/out_GenericSQL.g:2139:8: ( AS )?
      			    	int alt491 = 2;
      			    	try 
      			    	{
      			    	    int LA491_0 = input.LA(1);

      			    	    // AS is optional. With AS, the alias follows it; without AS, the next
      			    	    // token itself goes to alias. So ") AS u" and ") u" both end in the
      			    	    // same alias call.
      			    	    if ( (LA491_0 == AS) )
      			    	    {
      			    	        alt491 = 1;
      			    	    }
      			    	}
      			    	finally 
      			    	{
      			    	}

      			    	switch (alt491) 
      			    		{
      			    		    case 1 :
      			    		        // Grammar/out_GenericSQL.g:2139:10: AS
      			    		        {
      			    		        	Match(input,AS,Follow._AS_in_unpivot_clause15385); if (state.failed) return ;
      			    		        
      			    		        }
      			    		        break;
      			    	
      			    		}

      			    	PushFollow(Follow._alias_in_unpivot_clause15390);
      			    	alias675 = alias();
      			    	state._fsp--;
      			    	if (state.failed) return ;
      			    
      			    }
      			    break;
      	
      		}

      
      }

    }
    catch (RecognitionException re) 
    {
        // Recognition errors outside backtracking are handled here and not passed on. The error is
        // reported, Recover skips input to resynchronise, and the rule then returns normally so
        // the caller carries on.
        ReportError(re);
        Recover(input,re);
    }
    finally 
    {
        	// Runs on every exit path with the same arguments EnterRule received.
        	LeaveRule("unpivot_clause", O);
    }
    return ;
    }
            /// <summary>
            /// Reads IN ( e1, e2, … ). Both IN and LPAREN are mandatory, at least one
            /// unpivot_in_elements is required, and each further element is taken only after a
            /// COMMA. An empty list, IN (), fails at the first element. For IN (q1, (q2, q3) AS v),
            /// unpivot_in_elements is called twice.
            /// </summary>
            [GrammarRule("unpivot_in_clause")]
    private void unpivot_in_clause()
    {
    EnterRule("unpivot_in_clause", OF);
    try 
    {
        // Grammar/out_GenericSQL.g:2144:10: ( IN LPAREN unpivot_in_elements ( COMMA unpivot_in_elements )* RPAREN )
        
      			// Grammar/out_GenericSQL.g:2147:6: IN LPAREN unpivot_in_elements ( COMMA unpivot_in_elements )* RPAREN
      {
      	Match(input,IN,Follow._IN_in_unpivot_in_clause15412); if (state.failed) return ;
      	Match(input,LPAREN,Follow._LPAREN_in_unpivot_in_clause15422); if (state.failed) return ;
      	PushFollow(Follow._unpivot_in_elements_in_unpivot_in_clause15436);
      	unpivot_in_elements();
      	state._fsp--;
      	if (state.failed) return ;
      	// Grammar/out_GenericSQL.g:2149:6: ( COMMA unpivot_in_elements )*
      	try 
      	{
      	    while ( true )
      	    {
      	        int alt494 = 2;
      	        try 
      	        {
      	            int LA494_0 = input.LA(1);

      	            // Any token other than COMMA ends the element loop, and the closing RPAREN is
      	            // then checked once, after the loop.
      	            if ( (LA494_0 == COMMA) )
      	            {
      	                alt494 = 1;
      	            }

      	        
      	        } finally {}
      	        
      	    	if ( alt494 != 1 )
      	    	{
      	    	    break;
      	    	}

      	    	// Grammar/out_GenericSQL.g:2149:8: COMMA unpivot_in_elements
      	    	Match(input,COMMA,Follow._COMMA_in_unpivot_in_clause15439); if (state.failed) return ;
      	    	PushFollow(Follow._unpivot_in_elements_in_unpivot_in_clause15441);
      	    	unpivot_in_elements();
      	    	state._fsp--;
      	    	if (state.failed) return ;
      	    }
      	
      	}
      	finally {
      	}

      	// A missing closing parenthesis is reported here as a mismatch, after all elements have
      	// been consumed.
      	Match(input,RPAREN,Follow._RPAREN_in_unpivot_in_clause15453); if (state.failed) return ;
      
      }

    }
    catch (RecognitionException re) 
    {
        ReportError(re);
        Recover(input,re);
    }
    finally 
    {
        	LeaveRule("unpivot_in_clause", OF);
    }
    return ;
    }
            /// <summary>
            /// Reads one entry of the IN list: a single name or a bracketed name tuple, optionally
            /// followed by AS and a value. The entry has no separator of its own; commas and the
            /// closing parenthesis belong to unpivot_in_clause.
            /// </summary>
            [GrammarRule("unpivot_in_elements")]
    private void unpivot_in_elements()
    {
    EnterRule("unpivot_in_elements", OFFSET);
    GenericSQLParser.exp_list_return exp_list711 = default(GenericSQLParser.exp_list_return);

    try 
    {
        // Grammar/out_GenericSQL.g:2154:6: ( ( pivot_element_name | LPAREN pivot_element_name ( COMMA pivot_element_name )* RPAREN ) ( AS ( exp | exp_list[null] ) )? )
        
      			// Grammar/out_GenericSQL.g:2156:6: ( pivot_element_name | LPAREN pivot_element_name ( COMMA pivot_element_name )* RPAREN ) ( AS ( exp | exp_list[null] ) )?
      {
      	// Grammar/out_GenericSQL.g:2156:6: ( pivot_element_name | LPAREN pivot_element_name ( COMMA pivot_element_name )* RPAREN )
      	int alt496 = 2;
      	try 
      	{
      	    // Uses the same start-token list as the element decision in unpivot_clause, so a name
      	    // is accepted in the UNPIVOT head exactly when it is accepted here.
      	    switch ( input.LA( 1 ) ) 
      	    {
      	    case CHAINE:
      	    case TOUTID:
      	    case DynamicIdentifier:
      	    case KEY:
      	    case CONCAT:
      	    case CASE:
      	    case TOP:
      	    case READ:
      	    case EXTRACT:
      	    case DECODE:
      	    case TRIM:
      	    case VALUE:
      	    case NAME:
      	    case NO:
      	    case YES:
      	    case DATE:
      	    case TIME:
      	    case TIMESTAMP:
      	    case USER:
      	    case START:
      	    case NULLS:
      	    case DESC:
      	    case EXEC:
      	    case AT:
      	    case CONTENT:
      	    case 9:
      	    case CHECK:
      	    case LEFT:
      	    case RIGHT:
      	    case 113:
      	    	{
      	        alt496 = 1;
      	        }
      	        break;
      	    case LPAREN:
      	    	{
      	        alt496 = 2;
      	        }
      	        break;
      	    // A token outside the list and not LPAREN, for example a COMMA left after a trailing
      	    // separator, has no viable alternative.
      	    default:
      	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
      	        NoViableAltException nvae_d496s0 =
      	            new NoViableAltException("", 492, 0, input);
      	
      	        throw nvae_d496s0;
      	    }
      	
      	} finally {}
      	
      	switch (alt496) 
      		{
      			case 1 :
      			    // Grammar/out_GenericSQL.g:2157:8: pivot_element_name
      			    {
      			    	PushFollow(Follow._pivot_element_name_in_unpivot_in_elements15477);
      			    	pivot_element_name();
      			    	state._fsp--;
      			    	if (state.failed) return ;
      			    
      			    }
      			    break;
      			case 2 :
      			    // Grammar/out_GenericSQL.g:2158:8: LPAREN pivot_element_name ( COMMA pivot_element_name )* RPAREN
      			    {
      			    	Match(input,LPAREN,Follow._LPAREN_in_unpivot_in_elements15492); if (state.failed) return ;
      			    	PushFollow(Follow._pivot_element_name_in_unpivot_in_elements15494);
      			    	pivot_element_name();
      			    	state._fsp--;
      			    	if (state.failed) return ;
      			    	// Grammar/out_GenericSQL.g:2159:10: ( COMMA pivot_element_name )*
      			    	try 
      			    	{
      			    	    // Same comma loop as the tuple in unpivot_clause: (q2, q3) runs the
      			    	    // loop once, and then the RPAREN is matched.
      			    	    while ( true )
      			    	    {
      			    	        int alt495 = 2;
      			    	        try 
      			    	        {
      			    	            int LA495_0 = input.LA(1);

      			    	            if ( (LA495_0 == COMMA) )
      			    	            {
      			    	                alt495 = 1;
      			    	            }

      			    	        
      			    	        } finally {}
      			    	        
      			    	    	if ( alt495 != 1 )
      			    	    	{
      			    	    	    break;
      			    	    	}

      			    	    	// Grammar/out_GenericSQL.g:2159:12: COMMA pivot_element_name
      			    	    	Match(input,COMMA,Follow._COMMA_in_unpivot_in_elements15497); if (state.failed) return ;
      			    	    	PushFollow(Follow._pivot_element_name_in_unpivot_in_elements15499);
      			    	    	pivot_element_name();
      			    	    	state._fsp--;
      			    	    	if (state.failed) return ;
      			    	    }
      			    	
      			    	}
      			    	finally {
      			    	}

      			    	Match(input,RPAREN,Follow._RPAREN_in_unpivot_in_elements15503); if (state.failed) return ;
      			    
      			    }
      			    break;
      	
      		}

      	// Grammar/out_GenericSQL.g:2162:6: ( AS ( exp | exp_list[null] ) )?
      	int alt498 = 2;
      	try 
      	{
      	    int LA498_0 = input.LA(1);

      	    // Only AS introduces a value. Any other token ends the element and is left for
      	    // unpivot_in_clause, which expects a COMMA or RPAREN.
      	    if ( (LA498_0 == AS) )
      	    {
      	        alt498 = 1;
      	    }
      	}
      	finally 
      	{
      	}

      	switch (alt498) 
      		{
      		    case 1 :
      		        // Grammar/out_GenericSQL.g:2162:8: AS ( exp | exp_list[null] )
      		        {
      		        	Match(input,AS,Follow._AS_in_unpivot_in_elements15529); if (state.failed) return ;
      		        	// Grammar/out_GenericSQL.g:2163:8: ( exp | exp_list[null] )
      		        	int alt497 = 2;
      		        	try 
      		        	{
      		        	    // exp and exp_list can begin with the same tokens, so a single token
      		        	    // of lookahead can't choose between them. The DFA prediction scans
      		        	    // ahead as far as needed without consuming input. If it fails, the
      		        	    // NoViableAltException is rethrown and caught by the rule's
      		        	    // RecognitionException handler.
      		        	    alt497 = dfa493.Predict(input);
      		        	}
      		        	catch (NoViableAltException) 
      		        	{
      		        	    throw;
      		        	}
      		        	
      		        	// The predicted branch parses either one expression or an expression list
      		        	// after AS. Both branches stop on state.failed before anything else is
      		        	// read.
      		        	switch (alt497) 
      		        		{
      		        			case 1 :
      		        			    // Grammar/out_GenericSQL.g:2164:10: exp
      		        			    {
      		        			    	PushFollow(Follow._exp_in_unpivot_in_elements15545);
      		        			    	exp();
      		        			    	state._fsp--;
      		        			    	if (state.failed) return ;
      		        			    
      		        			    }
      		        			    break;
      		        			case 2 :
      		        			    // Grammar/out_GenericSQL.g:2165:10: exp_list[null]
      		        			    {
      		        			    	PushFollow(Follow._exp_list_in_unpivot_in_elements15579);
      		        			    	exp_list711 = exp_list();
      		        			    	state._fsp--;
      		        			    	if (state.failed) return ;
      		        			    
      		        			    }
      		        			    break;
      		        	
      		        		}

      		        
      		        }
      		        break;
      		
      		}

      
      }

    }
    catch (RecognitionException re) 
    {
        // Same error handling as the other rules: report, resynchronise, then return normally to
        // unpivot_in_clause.
        ReportError(re);
        Recover(input,re);
    }
    finally 
    {
        	LeaveRule("unpivot_in_elements", OFFSET);
    }
    return ;
    }
    // $ANTLR start "column_alias"
    // Grammar/out_GenericSQL.g:1299:1: column_alias returns [SQLColumn column] : ( ( AS idKey_with_validIdKeyWords )=> AS idKey_with_validIdKeyWords | ( AS )=> AS | idKey_with_validIdKeyWords );
    [GrammarRule("column_alias")]
    private GenericSQLParser.column_alias_return column_alias()
    {
    	// Returns a scope holding the first and last tokens read and an SQLColumn. It takes one of
    	// three branches: AS followed by a name, AS on its own, or a name with no AS.
    	EnterRule("column_alias", ON);
    	GenericSQLParser.column_alias_return retval = new GenericSQLParser.column_alias_return(this);
    	retval.Start = input.LT(1);

    	GenericSQLParser.idKey_with_validIdKeyWords_return idKey_with_validIdKeyWords678 = default(GenericSQLParser.idKey_with_validIdKeyWords_return);

    	GenericSQLParser.idKey_with_validIdKeyWords_return idKey_with_validIdKeyWords679 = default(GenericSQLParser.idKey_with_validIdKeyWords_return);
    

    	   // retval.column starts as a fresh, empty SQLColumn. Callers get this empty column for
    	   // the bare AS form, during backtracking and after a recovered error, unless
    	   // CreateSQLColumn replaces it.
    	   retval.column = new SQLColumn();

        try 
    	{
            // Grammar/out_GenericSQL.g:1302:3: ( ( AS idKey_with_validIdKeyWords )=> AS idKey_with_validIdKeyWords | ( AS )=> AS | idKey_with_validIdKeyWords )
            int alt503 = 3;
            try 
            {
                switch ( input.LA(1) ) 
                {
                case AS:
                	{
                    // After AS, the second token picks the branch. A name token whose
                    // synpred102_GenericSQL_fragment check succeeds gives AS plus a name. COMMA,
                    // RPAREN or token type 74 gives a bare AS. Anything else, including a name
                    // token whose predicate fails, has no viable alternative. So "AS total," gives
                    // branch 1 and "AS ," gives branch 2.
                    int LA503_1 = input.LA(2);
                    bool LA503_1_isName = false;

                    switch ( LA503_1 )
                    {
                    case CHAINE:
                    case TOUTID:
                    case DynamicIdentifier:
                    case KEY:
                    case CONCAT:
                    case CASE:
                    case TOP:
                    case READ:
                    case EXTRACT:
                    case DECODE:
                    case TRIM:
                    case VALUE:
                    case NAME:
                    case NO:
                    case YES:
                    case DATE:
                    case TIME:
                    case TIMESTAMP:
                    case USER:
                    case START:
                    case NULLS:
                    case DESC:
                    case EXEC:
                    case AT:
                    case CONTENT:
                    case 9:
                    case CHECK:
                    case LEFT:
                    case RIGHT:
                    case ROW:
                    case MUL:
                    case 22:
                    case CONVERT:
                    case CURRENT:
                    case 64:
                    case 79:
                    case 92:
                    case OFFSET:
                    case 139:
                    case TABLE:
                    case 194:
                    case UNIQUE:
                        LA503_1_isName = true;
                        break;
                    }

                    // The speculative check runs only when the token is in the name list, because
                    // && short-circuits, so a bare AS never pays for the predicate.
                    if ( LA503_1_isName && (EvaluatePredicate(synpred102_GenericSQL_fragment)) )
                    {
                        alt503 = 1;
                    }
                    else if ( (LA503_1 == COMMA || LA503_1 == 74 || LA503_1 == RPAREN) )
                    {
                        alt503 = 2;
                    }
                    else 
                    {
                        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                        NoViableAltException nvae_d503s1 =
                            new NoViableAltException("", 495, 1, input);

                        throw nvae_d503s1;
                    }
                    }
                    break;
                case CHAINE:
                case TOUTID:
                case DynamicIdentifier:
                case KEY:
                case CONCAT:
                case CASE:
                case TOP:
                case READ:
                case EXTRACT:
                case DECODE:
                case TRIM:
                case VALUE:
                case NAME:
                case NO:
                case YES:
                case DATE:
                case TIME:
                case TIMESTAMP:
                case USER:
                case START:
                case NULLS:
                case DESC:
                case EXEC:
                case AT:
                case CONTENT:
                case 9:
                case CHECK:
                case LEFT:
                case RIGHT:
                case ROW:
                case MUL:
                case 22:
                case CONVERT:
                case CURRENT:
                case 64:
                case 79:
                case 92:
                case OFFSET:
                case 139:
                case TABLE:
                case 194:
                case UNIQUE:
                	{
                    // Without AS, a name token is taken directly as the alias, so "total" on its
                    // own gives branch 3. This start list is wider than the one used for pivot
                    // element names: it also includes ROW, MUL, CONVERT, CURRENT, OFFSET, TABLE,
                    // UNIQUE and several numbered types.
                    alt503 = 3;
                    }
                    break;
                default:
                    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                    NoViableAltException nvae_d503s0 =
                        new NoViableAltException("", 495, 0, input);

                    throw nvae_d503s0;
                }

            }
            finally 
            {
            }

            switch (alt503) 
            	{
            	    case 1 :
            	        // Grammar/out_GenericSQL.g:1303:17: ( AS idKey_with_validIdKeyWords )=> AS idKey_with_validIdKeyWords
            	        {
            	        	Match(input,AS,Follow._AS_in_column_alias15663); if (state.failed) return retval;
            	        	PushFollow(Follow._idKey_with_validIdKeyWords_in_column_alias15680);
            	        	idKey_with_validIdKeyWords678 = idKey_with_validIdKeyWords();
            	        	state._fsp--;
            	        	if (state.failed) return retval;
            	        	// The column is built only outside backtracking, so speculative passes
            	        	// create no model objects and leave retval.column empty.
            	        	if ( state.backtracking == 0 )
            	        	{
            	        	      retval.column = CreateSQLColumn(idKey_with_validIdKeyWords678);
            	        	}
            	        
            	        }
            	        break;
            	    case 2 :
            	        // Grammar/out_GenericSQL.g:1307:17: ( AS )=> AS
            	        {
            	        	// Consumes only AS. The column stays empty, and the following COMMA,
            	        	// RPAREN or token type 74 is left for the caller.
            	        	Match(input,AS,Follow._AS_in_column_alias15712); if (state.failed) return retval;
            	        
            	        }
            	        break;
            	    case 3 :
            	        // Grammar/out_GenericSQL.g:1309:17: idKey_with_validIdKeyWords
            	        {
            	        	PushFollow(Follow._idKey_with_validIdKeyWords_in_column_alias15730);
            	        	idKey_with_validIdKeyWords679 = idKey_with_validIdKeyWords();
            	        	state._fsp--;
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 )
            	        	{
            	        	      retval.column = CreateSQLColumn(idKey_with_validIdKeyWords679);
            	        	}
            	        
            	        }
            	        break;
            	
            	}


            // Stop is the last token consumed. On an error or a speculative failure, this
            // assignment is skipped and Stop is not set.
            retval.Stop = input.LT(-1);

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            	LeaveRule("column_alias", ON);
        }
        // retval is returned on every path, including after recovery, so callers must not treat a
        // returned value as proof of success.
        return retval;
    }

    // $ANTLR end "column_alias"

    // $ANTLR start "pivot_element_name"
    // Grammar/out_GenericSQL.g:1352:1: pivot_element_name : pivot_element_Identifier ( DOT pivot_element_Identifier ( DOT pivot_element_Identifier ( DOT pivot_element_Identifier )? )? )? ;
    [GrammarRule("pivot_element_name")]
    private Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> pivot_element_name()
    {
    	// Accepts one to four identifier parts joined by DOT, such as a, a.b, a.b.c or a.b.c.d.
    	// Each further part is tried only when the next token is DOT. For a.b.c.d.e, the rule
    	// stops after d and leaves .e to the caller. Only the Start and Stop tokens are recorded;
    	// no model object is built.
    	EnterRule("pivot_element_name", ONLY);

        Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>();
        retval.Start = input.LT(1);

        try 
    	{
            // Grammar/out_GenericSQL.g:1353:3: ( pivot_element_Identifier ( DOT pivot_element_Identifier ( DOT pivot_element_Identifier ( DOT pivot_element_Identifier )? )? )? )
            // Grammar/out_GenericSQL.g:1354:5: pivot_element_Identifier ( DOT pivot_element_Identifier ( DOT pivot_element_Identifier ( DOT pivot_element_Identifier )? )? )?
            {
            	PushFollow(Follow._pivot_element_Identifier_in_pivot_element_name15788);
            	pivot_element_Identifier();
            	state._fsp--;
            	if (state.failed) return retval;
            	// Grammar/out_GenericSQL.g:1356:6: ( DOT pivot_element_Identifier ( DOT pivot_element_Identifier ( DOT pivot_element_Identifier )? )? )?
            	int alt501 = 2;
            	try 
            	{
            	    int LA501_0 = input.LA(1);

            	    // Each deeper level is entered only after the one above it has matched. A DOT
            	    // commits to another part, so in "a." followed by a non-identifier the error
            	    // comes from pivot_element_Identifier.
            	    if ( (LA501_0 == DOT) )
            	    {
            	        alt501 = 1;
            	    }
            	}
            	finally 
            	{
            	}

            	switch (alt501) 
            		{
            		    case 1 :
            		        // Grammar/out_GenericSQL.g:1357:8: DOT pivot_element_Identifier ( DOT pivot_element_Identifier ( DOT pivot_element_Identifier )? )?
            		        {
            		        	Match(input,DOT,Follow._DOT_in_pivot_element_name15791); if (state.failed) return retval;
            		        	PushFollow(Follow._pivot_element_Identifier_in_pivot_element_name15793);
            		        	pivot_element_Identifier();
            		        	state._fsp--;
            		        	if (state.failed) return retval;
            		        	// Grammar/out_GenericSQL.g:1359:8: ( DOT pivot_element_Identifier ( DOT pivot_element_Identifier )? )?
            		        	int alt500 = 2;
            		        	try 
            		        	{
            		        	    int LA500_0 = input.LA(1);

            		        	    if ( (LA500_0 == DOT) )
            		        	    {
            		        	        alt500 = 1;
            		        	    }
            		        	}
            		        	finally 
            		        	{
            		        	}

            		        	switch (alt500) 
            		        		{
            		        		    case 1 :
            		        		        // Grammar/out_GenericSQL.g:1360:10: DOT pivot_element_Identifier ( DOT pivot_element_Identifier )?
            		        		        {
            		        		        	Match(input,DOT,Follow._DOT_in_pivot_element_name15796); if (state.failed) return retval;
            		        		        	PushFollow(Follow._pivot_element_Identifier_in_pivot_element_name15799);
            		        		        	pivot_element_Identifier();
            		        		        	state._fsp--;
            		        		        	if (state.failed) return retval;
            		        		        	// Grammar/out_GenericSQL.g:1362:10: ( DOT pivot_element_Identifier )?
            		        		        	int alt499 = 2;
            		        		        	try 
            		        		        	{
            		        		        	    int LA499_0 = input.LA(1);

            		        		        	    if ( (LA499_0 == DOT) )
            		        		        	    {
            		        		        	        alt499 = 1;
            		        		        	    }
            		        		        	}
            		        		        	finally 
            		        		        	{
            		        		        	}

            		        		        	switch (alt499) 
            		        		        		{
            		        		        		    case 1 :
            		        		        		        // Grammar/out_GenericSQL.g:1363:12: DOT pivot_element_Identifier
            		        		        		        {
            		        		        		        	// The fourth part is the deepest level. No further
            		        		        		        	// DOT is looked for after it.
            		        		        		        	Match(input,DOT,Follow._DOT_in_pivot_element_name15802); if (state.failed) return retval;
            		        		        		        	PushFollow(Follow._pivot_element_Identifier_in_pivot_element_name15804);
            		        		        		        	pivot_element_Identifier();
            		        		        		        	state._fsp--;
            		        		        		        	if (state.failed) return retval;
            		        		        		        
            		        		        		        }
            		        		        		        break;
            		        		        		
            		        		        		}

            		        		        
            		        		        }
            		        		        break;
            		        		
            		        		}

            		        
            		        }
            		        break;
            		
            		}

            }

            // On success, Stop marks the last identifier part consumed, so Start to Stop covers
            // the whole dotted name.
            retval.Stop = input.LT(-1);

        }
        catch (RecognitionException re) 
    	{
            // A failure in any part is reported and recovered from here, and the partial scope is
            // still returned to the caller.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            	LeaveRule("pivot_element_name", ONLY);
        }
        return retval;
    }

    #endregion

}
}
