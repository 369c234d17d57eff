/*
 * Defines backtracking fragments of PLSQLALLV1Parser. Each fragment tries to recognize one short
 * token sequence and reports the outcome only through state.failed, building nothing. Each
 * fragment brackets its work with EnterRule and LeaveRule under its own rule index. It pushes a
 * follow set before each call to another rule method, pops it afterward, and returns at the first
 * step that fails. Fragments that contain a choice peek with input.LA to pick an alternative
 * number, and a second switch then runs that alternative. When state.backtracking is above zero, a
 * dead end only sets state.failed; otherwise NoViableAltException or MismatchedSetException is
 * thrown.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	using System;
	using Antlr.Runtime;
	using Hashtable = System.Collections.Hashtable;
	using System.CodeDom.Compiler;

	/** <summary>Parser for Oracle PL/SQL.</summary> */
	public partial class PLSQLALLV1Parser : BaseParser
	{
    	/// <summary>
    	/// Succeeds only if default_key recognizes the next input. It produces no value or tree, so
    	/// whoever runs it learns the outcome solely from state.failed after it returns.
    	/// </summary>
    	public void synpred395_PLSQLALLV1_fragment() {   
		    {
		    	// The index given here must match the one passed to LeaveRule below. Each fragment
		    	// in this class uses a distinct index, 2364 in this one.
		    	EnterRule("", 2364);
		    	// LeaveRule sits in finally so that it runs both on the early return after a
		    	// failure and when an exception propagates. This keeps every EnterRule paired with
		    	// a LeaveRule.
		    	try {
		    		// The follow set is pushed before the call so the called rule has it available
		    		// for error recovery. The matching PopFollow keeps the follow stack at the
		    		// same depth once the call is done.
		    		PushFollow(Follow._default_key_in_synpred395_PLSQLALLV157216);
		    		default_key();
		    		// PopFollow runs before the failed check, so a callee that signals failure
		    		// only by setting state.failed still leaves the follow stack as it was before
		    		// the push.
		    		PopFollow();
		    		// Returning here ends the fragment with state.failed still true, which is the
		    		// signal the backtracking caller reads. Nothing after the failed call runs.
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2364);
		    	}
		    }
		}

    	/// <summary>
    	/// Same shape as synpred395. Only the follow set and the rule index 2365 differ, so both
    	/// fragments accept exactly what default_key accepts.
    	/// </summary>
    	public void synpred396_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2365);
		    	try {
		    		PushFollow(Follow._default_key_in_synpred396_PLSQLALLV157255);
		    		default_key();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2365);
		    	}
		    }
		}

    	/// <summary>
    	/// Another default_key check, with rule index 2366.
    	/// </summary>
    	public void synpred397_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2366);
		    	try {
		    		PushFollow(Follow._default_key_in_synpred397_PLSQLALLV157331);
		    		default_key();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2366);
		    	}
		    }
		}

    	/// <summary>
    	/// Another default_key check, with rule index 2367.
    	/// </summary>
    	public void synpred398_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2367);
		    	try {
		    		PushFollow(Follow._default_key_in_synpred398_PLSQLALLV157362);
		    		default_key();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2367);
		    	}
		    }
		}

    	/// <summary>
    	/// Tests whether as_key matches at the current position, with rule index 2368.
    	/// </summary>
    	public void synpred399_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2368);
		    	try {
		    		PushFollow(Follow._as_key_in_synpred399_PLSQLALLV157457);
		    		as_key();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2368);
		    	}
		    }
		}

    	/// <summary>
    	/// Matches SQL92_RESERVED_AS and then exactly one of four alternatives, chosen by the
    	/// single token after it. A token that appears in none of the four case lists fails the
    	/// fragment.
    	/// </summary>
    	public void synpred400_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2369);
		    	try {
		    		// If the AS token is absent, Match leaves state.failed set, and the fragment
		    		// returns before the lookahead switch is reached.
		    		Match(input,SQL92_RESERVED_AS,Follow._SQL92_RESERVED_AS_in_synpred400_PLSQLALLV157903); if (state.failed) return ;
		    		{
		    			// Starts at 4, but every listed case overwrites it and the default branch
		    			// leaves the method, so this initial value never selects an alternative by
		    			// itself.
		    			int alt2285 = 4;
		    			// LA(1) peeks at the next token type without consuming it, so this switch
		    			// only chooses an alternative; the second switch does the matching.
		    			switch ( input.LA(1) ) 
		    			{
		    			    	// Example: if the token after AS has type 182, alt2285 becomes 1
		    			    	// and valid_expressionOperators_as_keywords is called.
		    			    	case 182:
		    			    	{
		    			        alt2285 = 1;
		    			        }
		    			        break;
		    			    	case 24:
		    			    	case 45:
		    			    	case 70:
		    			    	case 71:
		    			    	case 81:
		    			    	// Besides the numbered token types, REGULAR_ID also selects
		    			    	// alternative 2, so a REGULAR_ID token after AS is handed to id().
		    			    	case REGULAR_ID:
		    			    	case 148:
		    			    	case 149:
		    			    	case 153:
		    			    	case 159:
		    			    	case 160:
		    			    	case 161:
		    			    	case 162:
		    			    	case 183:
		    			    	case 196:
		    			    	{
		    			        alt2285 = 2;
		    			        }
		    			        break;
		    			    	// These two token types select valid_keywords_in_sql, so they
		    			    	// never reach id() in alternative 2.
		    			    	case 79:
		    			    	case 158:
		    			    	{
		    			        alt2285 = 3;
		    			        }
		    			        break;
		    			    	// These three token types lead to alias_quoted_string in
		    			    	// alternative 4.
		    			    	case 16:
		    			    	case 18:
		    			    	case 59:
		    			    	{
		    			        alt2285 = 4;
		    			        }
		    			        break;
		    			
		    			    default:
		    			        // While backtracking, an unexpected token only marks failure and
		    			        // returns, letting the caller try another path. Outside
		    			        // backtracking, the exception below is thrown instead.
		    			        if (state.backtracking > 0) {state.failed = true; return ;}
		    			        NoViableAltException nvae_d2285s0 =
		    			            new NoViableAltException("", 2285, 0, input);
		    			
		    			        // The exception carries decision 2285 and state 0, which identify
		    			        // the choice that found no matching alternative.
		    			        throw nvae_d2285s0;
		    			}
		    			
		    			// Each case calls one rule and returns at once if it failed. After a
		    			// success, control falls out of both switches to LeaveRule.
		    			switch (alt2285) 
		    			{
		    			    case 1 :
		    			        {
		    			        	PushFollow(Follow._valid_expressionOperators_as_keywords_in_synpred400_PLSQLALLV157906);
		    			        	valid_expressionOperators_as_keywords();
		    			        	PopFollow();
		    			        	if (state.failed) return ;
		    			
		    			        }
		    			        break;
		    			    case 2 :
		    			        {
		    			        	PushFollow(Follow._id_in_synpred400_PLSQLALLV157909);
		    			        	id();
		    			        	PopFollow();
		    			        	if (state.failed) return ;
		    			
		    			        }
		    			        break;
		    			    case 3 :
		    			        {
		    			        	PushFollow(Follow._valid_keywords_in_sql_in_synpred400_PLSQLALLV157913);
		    			        	valid_keywords_in_sql();
		    			        	PopFollow();
		    			        	if (state.failed) return ;
		    			
		    			        }
		    			        break;
		    			    case 4 :
		    			        {
		    			        	PushFollow(Follow._alias_quoted_string_in_synpred400_PLSQLALLV157917);
		    			        	alias_quoted_string();
		    			        	PopFollow();
		    			        	if (state.failed) return ;
		    			
		    			        }
		    			        break;
		    			
		    			}

		    		}

		    	} finally {
		    	    LeaveRule("", 2369);
		    	}
		    }
		}

    	/// <summary>
    	/// Succeeds when the next token is SQL92_RESERVED_AS. Unlike synpred400, nothing has to
    	/// follow that token.
    	/// </summary>
    	public void synpred401_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2370);
		    	try {
		    		Match(input,SQL92_RESERVED_AS,Follow._SQL92_RESERVED_AS_in_synpred401_PLSQLALLV158005); if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2370);
		    	}
		    }
		}

    	/// <summary>
    	/// Same single-token check as synpred401, under rule index 2371.
    	/// </summary>
    	public void synpred402_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2371);
		    	try {
		    		Match(input,SQL92_RESERVED_AS,Follow._SQL92_RESERVED_AS_in_synpred402_PLSQLALLV158196); if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2371);
		    	}
		    }
		}

    	/// <summary>
    	/// Checks for a PERIOD followed by id_expression. The many fragments of this shape below
    	/// differ only in rule index and follow sets.
    	/// </summary>
    	public void synpred403_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2372);
		    	try {
		    		// The period must come first; if it is missing, id_expression is never tried.
		    		Match(input,PERIOD,Follow._PERIOD_in_synpred403_PLSQLALLV158635); if (state.failed) return ;
		    		PushFollow(Follow._id_expression_in_synpred403_PLSQLALLV158637);
		    		id_expression();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2372);
		    	}
		    }
		}

    	/// <summary>
    	/// Same token shape as synpred403; only the rule index 2373 and the follow sets differ.
    	/// </summary>
    	public void synpred404_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2373);
		    	try {
		    		Match(input,PERIOD,Follow._PERIOD_in_synpred404_PLSQLALLV158687); if (state.failed) return ;
		    		PushFollow(Follow._id_expression_in_synpred404_PLSQLALLV158689);
		    		id_expression();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2373);
		    	}
		    }
		}

    	public void synpred405_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2374);
		    	try {
		    		Match(input,PERIOD,Follow._PERIOD_in_synpred405_PLSQLALLV158722); if (state.failed) return ;
		    		PushFollow(Follow._id_expression_in_synpred405_PLSQLALLV158724);
		    		id_expression();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2374);
		    	}
		    }
		}

    	public void synpred406_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2375);
		    	try {
		    		Match(input,PERIOD,Follow._PERIOD_in_synpred406_PLSQLALLV158756); if (state.failed) return ;
		    		PushFollow(Follow._id_expression_in_synpred406_PLSQLALLV158758);
		    		id_expression();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2375);
		    	}
		    }
		}

    	public void synpred407_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2376);
		    	try {
		    		Match(input,PERIOD,Follow._PERIOD_in_synpred407_PLSQLALLV158850); if (state.failed) return ;
		    		PushFollow(Follow._id_expression_in_synpred407_PLSQLALLV158852);
		    		id_expression();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2376);
		    	}
		    }
		}

    	/// <summary>
    	/// Matches end_key and then requires either LEFT_PAREN or as_key. If end_key is followed by
    	/// any other token, the fragment fails.
    	/// </summary>
    	public void synpred408_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2377);
		    	try {
		    		PushFollow(Follow._end_key_in_synpred408_PLSQLALLV158881);
		    		end_key();
		    		PopFollow();
		    		if (state.failed) return ;
		    		// Decision 2286 needs only one token of lookahead: LEFT_PAREN picks 1 and
		    		// SQL92_RESERVED_AS picks 2.
		    		int alt2286 = 2;
		    		int LA2286_0 = input.LA(1);
		    		
		    		if ( (LA2286_0 == LEFT_PAREN) )
		    		{
		    		    alt2286 = 1;
		    		}
		    		else if ( (LA2286_0 == SQL92_RESERVED_AS) )
		    		{
		    		    // SQL92_RESERVED_AS selects as_key, and as_key does the consuming. The
		    		    // test above only peeks at the token.
		    		    alt2286 = 2;
		    		}
		    		else 
		    		{
		    		    // Same quiet-failure rule as in synpred400: flag and return while
		    		    // backtracking, throw otherwise.
		    		    if (state.backtracking > 0) {state.failed = true; return ;}
		    		    NoViableAltException nvae_d2286s0 =
		    		        new NoViableAltException("", 2286, 0, input);
		    		
		    		    throw nvae_d2286s0;
		    		}
		    		switch (alt2286) 
		    		{
		    		    case 1 :
		    		        {
		    		        	// Only the parenthesis itself is matched. Whatever follows it is
		    		        	// not examined by this fragment.
		    		        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred408_PLSQLALLV158884); if (state.failed) return ;
		    		
		    		        }
		    		        break;
		    		    case 2 :
		    		        {
		    		        	PushFollow(Follow._as_key_in_synpred408_PLSQLALLV158888);
		    		        	as_key();
		    		        	PopFollow();
		    		        	if (state.failed) return ;
		    		
		    		        }
		    		        break;
		    		
		    		}

		    	} finally {
		    	    LeaveRule("", 2377);
		    	}
		    }
		}

    	public void synpred409_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2378);
		    	try {
		    		Match(input,PERIOD,Follow._PERIOD_in_synpred409_PLSQLALLV158920); if (state.failed) return ;
		    		PushFollow(Follow._id_expression_in_synpred409_PLSQLALLV158922);
		    		id_expression();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2378);
		    	}
		    }
		}

    	public void synpred410_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2379);
		    	try {
		    		Match(input,PERIOD,Follow._PERIOD_in_synpred410_PLSQLALLV158981); if (state.failed) return ;
		    		PushFollow(Follow._id_expression_in_synpred410_PLSQLALLV158983);
		    		id_expression();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2379);
		    	}
		    }
		}

    	public void synpred411_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2380);
		    	try {
		    		Match(input,PERIOD,Follow._PERIOD_in_synpred411_PLSQLALLV159022); if (state.failed) return ;
		    		PushFollow(Follow._id_expression_in_synpred411_PLSQLALLV159024);
		    		id_expression();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2380);
		    	}
		    }
		}

    	public void synpred412_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2381);
		    	try {
		    		Match(input,PERIOD,Follow._PERIOD_in_synpred412_PLSQLALLV159056); if (state.failed) return ;
		    		PushFollow(Follow._id_expression_in_synpred412_PLSQLALLV159058);
		    		id_expression();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2381);
		    	}
		    }
		}

    	public void synpred413_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2382);
		    	try {
		    		Match(input,PERIOD,Follow._PERIOD_in_synpred413_PLSQLALLV159091); if (state.failed) return ;
		    		PushFollow(Follow._id_expression_in_synpred413_PLSQLALLV159093);
		    		id_expression();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2382);
		    	}
		    }
		}

    	public void synpred414_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2383);
		    	try {
		    		Match(input,PERIOD,Follow._PERIOD_in_synpred414_PLSQLALLV159125); if (state.failed) return ;
		    		PushFollow(Follow._id_expression_in_synpred414_PLSQLALLV159127);
		    		id_expression();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2383);
		    	}
		    }
		}

    	public void synpred415_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2384);
		    	try {
		    		Match(input,PERIOD,Follow._PERIOD_in_synpred415_PLSQLALLV159159); if (state.failed) return ;
		    		PushFollow(Follow._id_expression_in_synpred415_PLSQLALLV159161);
		    		id_expression();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2384);
		    	}
		    }
		}

    	/// <summary>
    	/// Accepts one token that is either BINDVAR_QUESTION_MARK or COLON. The token is tested as
    	/// a set rather than through a rule call, so no follow set is pushed.
    	/// </summary>
    	public void synpred416_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2385);
		    	try {
		    		if ( input.LA(1) == BINDVAR_QUESTION_MARK || input.LA(1) == COLON ) {
		    		    // Consume advances past the token only after the set test has passed.
		    		    // Clearing errorRecovery and failed then records a successful match.
		    		    input.Consume();
		    		    state.errorRecovery = false;
		    		    state.failed = false;
		    		}
		    		else {
		    		    // A token outside the set fails quietly while backtracking. Otherwise a
		    		    // MismatchedSetException with a null expected set is thrown.
		    		    if (state.backtracking > 0) {state.failed = true; return ;}
		    		    MismatchedSetException mse = new MismatchedSetException(null,input);
		    		    throw mse;
		    		}


		    	} finally {
		    	    LeaveRule("", 2385);
		    	}
		    }
		}

    	/// <summary>
    	/// Another PERIOD then id_expression check, with rule index 2386; it behaves like
    	/// synpred403.
    	/// </summary>
    	public void synpred417_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2386);
		    	try {
		    		Match(input,PERIOD,Follow._PERIOD_in_synpred417_PLSQLALLV159305); if (state.failed) return ;
		    		PushFollow(Follow._id_expression_in_synpred417_PLSQLALLV159307);
		    		id_expression();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2386);
		    	}
		    }
		}

    	public void synpred418_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2387);
		    	try {
		    		Match(input,PERIOD,Follow._PERIOD_in_synpred418_PLSQLALLV159472); if (state.failed) return ;
		    		PushFollow(Follow._id_expression_in_synpred418_PLSQLALLV159474);
		    		id_expression();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2387);
		    	}
		    }
		}

    	public void synpred419_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2388);
		    	try {
		    		Match(input,PERIOD,Follow._PERIOD_in_synpred419_PLSQLALLV159520); if (state.failed) return ;
		    		PushFollow(Follow._id_expression_in_synpred419_PLSQLALLV159522);
		    		id_expression();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2388);
		    	}
		    }
		}

    	public void synpred420_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2389);
		    	try {
		    		Match(input,PERIOD,Follow._PERIOD_in_synpred420_PLSQLALLV159544); if (state.failed) return ;
		    		PushFollow(Follow._id_expression_in_synpred420_PLSQLALLV159546);
		    		id_expression();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2389);
		    	}
		    }
		}

    	public void synpred421_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2390);
		    	try {
		    		Match(input,PERIOD,Follow._PERIOD_in_synpred421_PLSQLALLV159598); if (state.failed) return ;
		    		PushFollow(Follow._id_expression_in_synpred421_PLSQLALLV159600);
		    		id_expression();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2390);
		    	}
		    }
		}

    	/// <summary>
    	/// Like the PERIOD fragments above, but after the period it calls
    	/// id_expression_with_SQL_Reserved_Keywords. What it accepts after the period is therefore
    	/// whatever that rule accepts.
    	/// </summary>
    	public void synpred422_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2391);
		    	try {
		    		Match(input,PERIOD,Follow._PERIOD_in_synpred422_PLSQLALLV159629); if (state.failed) return ;
		    		PushFollow(Follow._id_expression_with_SQL_Reserved_Keywords_in_synpred422_PLSQLALLV159631);
		    		id_expression_with_SQL_Reserved_Keywords();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2391);
		    	}
		    }
		}

    	/// <summary>
    	/// Second fragment using id_expression_with_SQL_Reserved_Keywords after a period, with rule
    	/// index 2392.
    	/// </summary>
    	public void synpred423_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2392);
		    	try {
		    		Match(input,PERIOD,Follow._PERIOD_in_synpred423_PLSQLALLV159738); if (state.failed) return ;
		    		PushFollow(Follow._id_expression_with_SQL_Reserved_Keywords_in_synpred423_PLSQLALLV159740);
		    		id_expression_with_SQL_Reserved_Keywords();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2392);
		    	}
		    }
		}

    	public void synpred424_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2393);
		    	try {
		    		Match(input,PERIOD,Follow._PERIOD_in_synpred424_PLSQLALLV159770); if (state.failed) return ;
		    		PushFollow(Follow._id_expression_in_synpred424_PLSQLALLV159772);
		    		id_expression();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2393);
		    	}
		    }
		}

    	public void synpred425_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2394);
		    	try {
		    		Match(input,PERIOD,Follow._PERIOD_in_synpred425_PLSQLALLV159811); if (state.failed) return ;
		    		PushFollow(Follow._id_expression_in_synpred425_PLSQLALLV159813);
		    		id_expression();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2394);
		    	}
		    }
		}

    	/// <summary>
    	/// Tests whether at_timezone_quoted matches at the current position.
    	/// </summary>
    	public void synpred427_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2396);
		    	try {
		    		PushFollow(Follow._at_timezone_quoted_in_synpred427_PLSQLALLV160004);
		    		at_timezone_quoted();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2396);
		    	}
		    }
		}

    	public void synpred429_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2398);
		    	try {
		    		PushFollow(Follow._at_timezone_quoted_in_synpred429_PLSQLALLV160051);
		    		at_timezone_quoted();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2398);
		    	}
		    }
		}

    	/// <summary>
    	/// Requires three parts in this order: a tableview_name, a PERIOD, and a token of type 8. A
    	/// partial match of the sequence fails the fragment.
    	/// </summary>
    	public void synpred430_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2399);
		    	try {
		    		PushFollow(Follow._tableview_name_in_synpred430_PLSQLALLV160356);
		    		tableview_name();
		    		PopFollow();
		    		if (state.failed) return ;
		    		// The period is checked only after tableview_name has returned without
		    		// failure.
		    		Match(input,PERIOD,Follow._PERIOD_in_synpred430_PLSQLALLV160358); if (state.failed) return ;
		    		Match(input,8,Follow._ASTERISK_in_synpred430_PLSQLALLV160360); if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2399);
		    	}
		    }
		}

    	/// <summary>
    	/// Succeeds on an id followed by EQUALS_OP and then GREATER_THAN_OP, matched as two
    	/// consecutive tokens of those exact types.
    	/// </summary>
    	public void synpred431_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2400);
		    	try {
		    		PushFollow(Follow._id_in_synpred431_PLSQLALLV160636);
		    		id();
		    		PopFollow();
		    		if (state.failed) return ;
		    		Match(input,EQUALS_OP,Follow._EQUALS_OP_in_synpred431_PLSQLALLV160638); if (state.failed) return ;
		    		Match(input,GREATER_THAN_OP,Follow._GREATER_THAN_OP_in_synpred431_PLSQLALLV160640); if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2400);
		    	}
		    }
		}

    	/// <summary>
    	/// Tests whether type_spec_trail matches at the current position.
    	/// </summary>
    	public void synpred432_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2401);
		    	try {
		    		PushFollow(Follow._type_spec_trail_in_synpred432_PLSQLALLV160808);
		    		type_spec_trail();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2401);
		    	}
		    }
		}

    	/// <summary>
    	/// Matches with_key, an optional local_key, then time_key and zone_key, so both the
    	/// three-part and four-part forms pass.
    	/// </summary>
    	public void synpred433_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2402);
		    	try {
		    		PushFollow(Follow._with_key_in_synpred433_PLSQLALLV160847);
		    		with_key();
		    		PopFollow();
		    		if (state.failed) return ;
		    		// The default value 2 means local_key is skipped. Unlike the other decisions
		    		// here, this one has no error branch, because leaving out local_key is always
		    		// allowed.
		    		int alt2022 = 2;
		    		int LA2022_0 = input.LA(1);
		    		
		    		// local_key is tried only when the next three tokens are all REGULAR_ID.
		    		// Example: REGULAR_ID, REGULAR_ID, REGULAR_ID sets alt2022 to 1. If the third
		    		// token has any other type, local_key is skipped and time_key must match
		    		// starting at the first of those tokens.
		    		if ( (LA2022_0 == REGULAR_ID) )
		    		{
		    		    int LA2022_1 = input.LA(2);
		    		    
		    		    if ( (LA2022_1 == REGULAR_ID) )
		    		    {
		    		        int LA2022_3 = input.LA(3);
		    		        
		    		        if ( (LA2022_3 == REGULAR_ID) )
		    		        {
		    		            alt2022 = 1;
		    		        }
		    		    }
		    		}
		    		// While alt2022 is still 2, no case matches, so the switch does nothing and
		    		// control continues to time_key.
		    		switch (alt2022) 
		    		{
		    		    case 1 :
		    		        {
		    		        	PushFollow(Follow._local_key_in_synpred433_PLSQLALLV160849);
		    		        	local_key();
		    		        	PopFollow();
		    		        	if (state.failed) return ;
		    		
		    		        }
		    		        break;
		    		
		    		}

		    		// time_key and zone_key are required whether or not local_key was matched.
		    		PushFollow(Follow._time_key_in_synpred433_PLSQLALLV160852);
		    		time_key();
		    		PopFollow();
		    		if (state.failed) return ;
		    		PushFollow(Follow._zone_key_in_synpred433_PLSQLALLV160854);
		    		zone_key();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2402);
		    	}
		    }
		}

    	/// <summary>
    	/// Chooses by one token: REGULAR_ID leads to external_key followed by precision_part, and
    	/// LEFT_PAREN leads to precision_part alone. Any other token fails the fragment.
    	/// </summary>
    	public void synpred434_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2403);
		    	try {
		    		int alt2288 = 2;
		    		int LA2288_0 = input.LA(1);
		    		
		    		if ( (LA2288_0 == REGULAR_ID) )
		    		{
		    		    alt2288 = 1;
		    		}
		    		else if ( (LA2288_0 == LEFT_PAREN) )
		    		{
		    		    alt2288 = 2;
		    		}
		    		else 
		    		{
		    		    if (state.backtracking > 0) {state.failed = true; return ;}
		    		    NoViableAltException nvae_d2288s0 =
		    		        new NoViableAltException("", 2288, 0, input);
		    		
		    		    throw nvae_d2288s0;
		    		}
		    		switch (alt2288) 
		    		{
		    		    case 1 :
		    		        {
		    		        	PushFollow(Follow._external_key_in_synpred434_PLSQLALLV160919);
		    		        	external_key();
		    		        	PopFollow();
		    		        	if (state.failed) return ;
		    		        	// precision_part is required after external_key in this
		    		        	// alternative, so external_key on its own does not satisfy the
		    		        	// fragment.
		    		        	PushFollow(Follow._precision_part_in_synpred434_PLSQLALLV160921);
		    		        	precision_part();
		    		        	PopFollow();
		    		        	if (state.failed) return ;
		    		
		    		        }
		    		        break;
		    		    case 2 :
		    		        {
		    		        	// In the LEFT_PAREN alternative, precision_part is called directly
		    		        	// at that token, and precision_part alone decides whether the
		    		        	// input fits.
		    		        	PushFollow(Follow._precision_part_in_synpred434_PLSQLALLV160925);
		    		        	precision_part();
		    		        	PopFollow();
		    		        	if (state.failed) return ;

		    		        }
		    		        break;
		    		
		    		}


		    	} finally {
		    	    LeaveRule("", 2403);
		    	}
		    }
		}

    	/// <summary>
    	/// A fixed three-rule sequence with no optional part. Compare synpred436, which requires
    	/// local_key between with_key and time_key.
    	/// </summary>
    	public void synpred435_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2404);
		    	try {
		    		PushFollow(Follow._with_key_in_synpred435_PLSQLALLV160969);
		    		with_key();
		    		PopFollow();
		    		if (state.failed) return ;
		    		PushFollow(Follow._time_key_in_synpred435_PLSQLALLV160971);
		    		time_key();
		    		PopFollow();
		    		if (state.failed) return ;
		    		PushFollow(Follow._zone_key_in_synpred435_PLSQLALLV160973);
		    		zone_key();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2404);
		    	}
		    }
		}

    	/// <summary>
    	/// Requires all four rules in this order. Input without local_key fails here, whereas it is
    	/// optional in synpred433.
    	/// </summary>
    	public void synpred436_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2405);
		    	try {
		    		PushFollow(Follow._with_key_in_synpred436_PLSQLALLV161009);
		    		with_key();
		    		PopFollow();
		    		if (state.failed) return ;
		    		PushFollow(Follow._local_key_in_synpred436_PLSQLALLV161011);
		    		local_key();
		    		PopFollow();
		    		if (state.failed) return ;
		    		PushFollow(Follow._time_key_in_synpred436_PLSQLALLV161013);
		    		time_key();
		    		PopFollow();
		    		if (state.failed) return ;
		    		PushFollow(Follow._zone_key_in_synpred436_PLSQLALLV161015);
		    		zone_key();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2405);
		    	}
		    }
		}

    	/// <summary>
    	/// Passes when character_key is directly followed by set_key.
    	/// </summary>
    	public void synpred437_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2406);
		    	try {
		    		PushFollow(Follow._character_key_in_synpred437_PLSQLALLV161067);
		    		character_key();
		    		PopFollow();
		    		if (state.failed) return ;
		    		PushFollow(Follow._set_key_in_synpred437_PLSQLALLV161069);
		    		set_key();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2406);
		    	}
		    }
		}

    	/// <summary>
    	/// Tests whether an expression can be parsed at the current position. The whole expression
    	/// rule runs, however many tokens it reads, before the outcome is known.
    	/// </summary>
    	public void synpred438_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2407);
		    	try {
		    		PushFollow(Follow._expression_in_synpred438_PLSQLALLV161128);
		    		expression();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2407);
		    	}
		    }
		}

    	/// <summary>
    	/// Tests whether precision_part_trail matches at the current position.
    	/// </summary>
    	public void synpred439_PLSQLALLV1_fragment() {   
		    {
		    	EnterRule("", 2408);
		    	try {
		    		PushFollow(Follow._precision_part_trail_in_synpred439_PLSQLALLV161142);
		    		precision_part_trail();
		    		PopFollow();
		    		if (state.failed) return ;

		    	} finally {
		    	    LeaveRule("", 2408);
		    	}
		    }
		}
	}
}
