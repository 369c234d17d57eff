/*
 * Recursive-descent parser rules for small PL/SQL grammar pieces: interval unit words, numeric and
 * quoted literals, identifiers with an optional character-set introducer, reserved words accepted
 * as identifiers, the || operator, the (+) outer-join marker and the INMEMORY / NO INMEMORY
 * clause. Each rule opens with EnterRule and closes with LeaveRule in a finally block. It picks an
 * alternative from the lookahead token types and, for REGULAR_ID tokens, from their
 * case-insensitive text. It then consumes tokens or calls sub-rules wrapped in
 * PushFollow/PopFollow. While backtracking, a rule sets state.failed and returns instead of
 * throwing, and every caller checks state.failed after each step; otherwise a RecognitionException
 * is reported and recovered inside the rule, which then returns normally.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System;
using System.CodeDom.Compiler;
using Antlr.Runtime;

public partial class PLSQLALLV1Parser : BaseParser {
    /// <summary>
    /// Parses one interval unit word (year, month, day, hour, minute or second) and hands it to the
    /// matching *_key sub-rule. The result records the first and last token it spanned.
    /// </summary>
    [Antlr.Runtime.GrammarRuleAttribute("intervals")]
    private ParserRuleReturnScope<IToken> intervals()
    {   
        // The matching LeaveRule sits in the outer finally, so every exit reaches it: normal
        // completion, early return on state.failed, or a recovered error.
        EnterRule("intervals", 986);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        // Start is taken before anything is consumed, so it is the first token of whatever this
        // rule ends up matching.
        retval.Start = input.LT(1);

        try
        {
            try
            {
                int alt6765 = 6;
                try 
                {
                    int LA6765_0 = input.LA(1);

                    // The unit words are not distinct token types; they arrive as REGULAR_ID, so
                    // any other token type fails immediately with a no-viable-alternative error
                    // for decision 2178, state 0.
                    if ( (LA6765_0 == REGULAR_ID) )
                    {
                        int LA6765_1 = input.LA(2);

                        // The choice rests on the text of the current token compared without case,
                        // so "Hour", "HOUR" and "hour" all select alternative 4. A REGULAR_ID
                        // spelling any other word falls through to the state 1 error.
                        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "year")) )
                        {
                            alt6765 = 1;
                        }
                        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "month")) )
                        {
                            alt6765 = 2;
                        }
                        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "day")) )
                        {
                            alt6765 = 3;
                        }
                        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hour")) )
                        {
                            alt6765 = 4;
                        }
                        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "minute")) )
                        {
                            alt6765 = 5;
                        }
                        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "second")) )
                        {
                            alt6765 = 6;
                        }

                        else {
                            // Backtracking convention used throughout: inside a speculative parse
                            // nothing is thrown; state.failed is set and the caller, which checks
                            // the flag, abandons this path.
                            if (state.backtracking > 0) {state.failed = true; return retval;}
                            NoViableAltException nvae =
                                new NoViableAltException("", 2178, 1, input);

                            // Outside backtracking the exception is caught by the handler at the
                            // end of the method, reported and recovered, so callers never see it
                            // propagate.
                            throw nvae;
                        }
                    }

                    else {
                        if (state.backtracking > 0) {state.failed = true; return retval;}
                        NoViableAltException nvae =
                            new NoViableAltException("", 2178, 0, input);

                        throw nvae;
                    }
                }
                finally 
                {
                }
                // Dispatch to the sub-rule chosen above. PushFollow records the follow set used by
                // error recovery inside the callee, and PopFollow removes it again so the stack
                // stays balanced.
                switch (alt6765) 
            	{
            	    case 1 :
            	        {
            	        	PushFollow(Follow._year_key_in_intervals63465);
            	        	year_key();
            	        	PopFollow();
            	        	// Propagates a speculative failure from the sub-rule upward without
            	        	// touching retval.Stop.
            	        	if (state.failed) return retval;
            	        
            	        
            	        }
            	        break;
            	    case 2 :
            	        {
            	        	PushFollow(Follow._month_key_in_intervals63469);
            	        	month_key();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        
            	        
            	        }
            	        break;
            	    case 3 :
            	        {
            	        	PushFollow(Follow._day_key_in_intervals63473);
            	        	day_key();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        
            	        
            	        }
            	        break;
            	    case 4 :
            	        {
            	        	PushFollow(Follow._hour_key_in_intervals63477);
            	        	hour_key();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        
            	        
            	        }
            	        break;
            	    case 5 :
            	        {
            	        	PushFollow(Follow._minute_key_in_intervals63481);
            	        	minute_key();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        
            	        
            	        }
            	        break;
            	    case 6 :
            	        {
            	        	PushFollow(Follow._second_key_in_intervals63485);
            	        	second_key();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        
            	        
            	        }
            	        break;
            	
            	}
            
                // LT(-1) is the last consumed token, so for input "DAY" Start and Stop are the
                // same token. This line is skipped when an exception or an early return occurs
                // first, leaving Stop unassigned.
                retval.Stop = input.LT(-1);


            }
            catch (RecognitionException re) 
            {
                // After reporting, Recover skips input to resynchronise, and the method then
                // returns retval as if it had succeeded.
                ReportError(re);
                Recover(input,re);
    	    }
        }
        finally 
    	{
            LeaveRule("intervals", 986);

        }
        return retval;
    }


	// $ANTLR start "numeric"
    [Antlr.Runtime.GrammarRuleAttribute("numeric")]
	private ParserRuleReturnScope<IToken> numeric()
	{
		// Accepts exactly one token whose type is 6, EXACT_NUM_LIT or UNSIGNED_INTEGER, using a
		// single-token set match with no sub-rules.
		EnterRule("numeric", 987);
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);


		try
		{
		    try
		    {
		        {
		        	// One token of lookahead is enough here: the set test decides the whole rule.
		        	if ( input.LA(1) == 6 || input.LA(1) == EXACT_NUM_LIT || input.LA(1) == UNSIGNED_INTEGER ) 
		        	{
		        	    // After consuming, errorRecovery is cleared so later errors get reported
		        	    // again. failed is cleared so a successful match leaves a clean state for
		        	    // the caller's check.
		        	    input.Consume();
		        	    state.errorRecovery = false;
		        	    state.failed = false;
		        	}
		        	else 
		        	{
		        	    if (state.backtracking > 0) {state.failed = true; return retval;}
		        	    // The exception carries a null expected set; it is caught below, reported
		        	    // and recovered.
		        	    MismatchedSetException mse = new MismatchedSetException(null,input);
		        	    throw mse;
		        	}
		        
		        
		        }

		        // Start and Stop both point at the single consumed literal token.
		        retval.Stop = input.LT(-1);




		    }
		    catch (RecognitionException re) {
			    ReportError(re);
			    Recover(input,re);
		    }
		}
		finally {
			LeaveRule("numeric", 987);

		}
		return retval;
	}
	// $ANTLR end "numeric"


	// $ANTLR start "quoted_string"
    [Antlr.Runtime.GrammarRuleAttribute("quoted_string")]
	private ParserRuleReturnScope<IToken> quoted_string()
	{
		// Same set-match shape as numeric, for the three quoted-string token types CHAR_STRING,
		// CHAR_STRING_PERL and NATIONAL_CHAR_STRING_LIT. Any other token is a mismatch.
		EnterRule("quoted_string", 988);
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);


		try
		{
		    try
		    {
		        {
		        	// Exactly one token is examined and, on success, consumed.
		        	if ( input.LA(1) == CHAR_STRING || input.LA(1) == CHAR_STRING_PERL || input.LA(1) == NATIONAL_CHAR_STRING_LIT ) 
		        	{
		        	    input.Consume();
		        	    state.errorRecovery = false;
		        	    state.failed = false;
		        	}
		        	else 
		        	{
		        	    // During backtracking the mismatch is signalled through state.failed, with
		        	    // nothing consumed.
		        	    if (state.backtracking > 0) {state.failed = true; return retval;}
		        	    MismatchedSetException mse = new MismatchedSetException(null,input);
		        	    throw mse;
		        	}
		        
		        
		        }

		        retval.Stop = input.LT(-1);




		    }
		    catch (RecognitionException re) {
			    ReportError(re);
			    Recover(input,re);
		    }
		}
		finally {
			LeaveRule("quoted_string", 988);

		}
		return retval;
	}
	// $ANTLR end "quoted_string"

    // $ANTLR start "quoted_string_extended"
    [GrammarRule("quoted_string_extended")]
    private void quoted_string_extended()
    {
        // Like quoted_string but also accepts any identifier form via id_expression. It returns
        // nothing, so callers get no Start/Stop range from it.
        EnterRule("quoted_string_extended", 989);

        try
        {
            int alt6768 = 4;
            try
            {
                // The decision uses only the token type at LA(1); an unlisted type is a
                // no-viable-alternative error for decision 2179.
                switch (input.LA(1))
                {
                case CHAR_STRING:
                    {
                    alt6768 = 1;
                    }
                    break;
                case CHAR_STRING_PERL:
                    {
                    alt6768 = 2;
                    }
                    break;
                case NATIONAL_CHAR_STRING_LIT:
                    {
                    alt6768 = 3;
                    }
                    break;
                // These fourteen types are the same set id_expression switches on for its first
                // token, so choosing alternative 4 guarantees id_expression finds an alternative
                // for that token.
                case DELIMITED_ID:
                case 70:
                case 71:
                case 81:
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
                    alt6768 = 4;
                    }
                    break;
                    default:
                        {
                        // Being void, this rule's backtracking exit is a bare return with
                        // state.failed set.
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d6768s0 = new NoViableAltException("", 2179, 0, input);

                        throw nvae_d6768s0;
                    }
                }
            }
            finally
            {
            }

            switch (alt6768)
            {
                case 1 :
                    {
                    // The three literal alternatives match their token directly. The state.failed
                    // check after each Match stops the rule if the match failed during
                    // backtracking.
                    Match(input, CHAR_STRING, Follow._CHAR_STRING_in_quoted_string_extended63584); if (state.failed) return ;

                    }
                    break;
                case 2 :
                    {
                    Match(input, CHAR_STRING_PERL, Follow._CHAR_STRING_PERL_in_quoted_string_extended63595); if (state.failed) return ;

                    }
                    break;
                case 3 :
                    {
                    Match(input, NATIONAL_CHAR_STRING_LIT, Follow._NATIONAL_CHAR_STRING_LIT_in_quoted_string_extended63606); if (state.failed) return ;

                    }
                    break;
                case 4 :
                    {
                    // Identifier alternative: full delegation to id_expression, including its
                    // REGULAR_ID "offset" handling.
                    PushFollow(Follow._id_expression_in_quoted_string_extended63617);
                    id_expression();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;

            }
        }
        catch (RecognitionException re)
        {
            // A recognition error is reported and recovered here; the caller resumes after this
            // rule.
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            LeaveRule("quoted_string_extended", 989);

        }
        return ;
    }
    // $ANTLR end "quoted_string_extended"


	// $ANTLR start "id"
    [Antlr.Runtime.GrammarRuleAttribute("id")]
	private ParserRuleReturnScope<IToken> id()
	{
		// Parses an identifier with an optional character-set prefix: INTRODUCER followed by
		// char_set_name, then always an id_expression.
		EnterRule("id", 990);
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);


		try
		{
		    try
		    {
		        // Alternative 2 means "no prefix" and is kept unless the next token is INTRODUCER,
		        // so an identifier without a prefix never raises an error at this decision.
		        int alt6769 = 2;
		        try 
		        {
		            int LA6769_0 = input.LA(1);

		            if ( (LA6769_0 == INTRODUCER) )
		            {
		                alt6769 = 1;
		            }
		        }
		        finally 
		        {
		        }
		        switch (alt6769) 
		    	{
		    	    case 1 :
		    	        {
		    	        	// Prefix form: the INTRODUCER token must be followed by char_set_name
		    	        	// before the identifier itself is parsed.
		    	        	Match(input,INTRODUCER,Follow._INTRODUCER_in_id63635); if (state.failed) return retval;
		    	        	PushFollow(Follow._char_set_name_in_id63637);
		    	        	char_set_name();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        
		    	        
		    	        }
		    	        break;
		    	
		    	}

		    	// Runs for both alternatives, so the identifier is mandatory. Start covers the
		    	// introducer when present, and Stop is the identifier's last token.
		    	PushFollow(Follow._id_expression_in_id63649);
		    	id_expression();
		    	PopFollow();
		    	if (state.failed) return retval;
		    
		    
		        retval.Stop = input.LT(-1);


		    }
		    catch (RecognitionException re) {
			    ReportError(re);
			    Recover(input,re);
		    }
		}
		finally {
			LeaveRule("id", 990);

		}
		return retval;
	}
	// $ANTLR end "id"


	// $ANTLR start "id_expression"
    [Antlr.Runtime.GrammarRuleAttribute("id_expression")]
	private ParserRuleReturnScope<IToken> id_expression()
	{
		// Parses a single identifier token. Plain REGULAR_ID and DELIMITED_ID tokens are matched
		// directly. The other accepted token types are routed to their own keyword rules so those
		// words can be used as names.
		EnterRule("id_expression", 991);
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);


		try
		{
		    try
		    {
		        int alt6770 = 15;
		        try 
		        {
		            switch ( input.LA(1) ) 
		            {
		            // A REGULAR_ID is split by its text: anything other than "offset" (any case)
		            // is matched as a plain identifier, while "offset" goes to offset_key.
		            case REGULAR_ID:
		            	{
		                int LA6770_1 = input.LA(2);

		                // Example: "salary" selects alternative 1 and is matched as REGULAR_ID;
		                // "Offset" selects alternative 14 and is parsed by offset_key.
		                if ( (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"offset")) )
		                {
		                    alt6770 = 1;
		                }
		                else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"offset")) )
		                {
		                    alt6770 = 14;
		                }

		                else {
		                    if (state.backtracking > 0) {state.failed = true; return retval;}
		                    NoViableAltException nvae =
		                        new NoViableAltException("", 2181, 1, input);

		                    throw nvae;
		                }
		                }
		                break;
		            // Delimited identifiers need no text check and are matched as they are.
		            case DELIMITED_ID:
		            	{
		                alt6770 = 2;
		                }
		                break;
		            // Each remaining numeric token type maps to one keyword sub-rule: 160
		            // exists_key, 153 delete_key, 149 cursor_key, 183 prior_key, 81 lock_key, 148
		            // current_key, 196 true_key, 161 false_key, 159 exception_key, 70 pivot_key,
		            // 71 unpivot_key, 162 fetch_key.
		            case 160:
		            	{
		                alt6770 = 3;
		                }
		                break;
		            case 153:
		            	{
		                alt6770 = 4;
		                }
		                break;
		            case 149:
		            	{
		                alt6770 = 5;
		                }
		                break;
		            case 183:
		            	{
		                alt6770 = 6;
		                }
		                break;
		            case 81:
		            	{
		                alt6770 = 7;
		                }
		                break;
		            case 148:
		            	{
		                alt6770 = 8;
		                }
		                break;
		            case 196:
		            	{
		                alt6770 = 9;
		                }
		                break;
		            case 161:
		            	{
		                alt6770 = 10;
		                }
		                break;
		            case 159:
		            	{
		                alt6770 = 11;
		                }
		                break;
		            case 70:
		            	{
		                alt6770 = 12;
		                }
		                break;
		            case 71:
		            	{
		                alt6770 = 13;
		                }
		                break;
		            case 162:
		            	{
		                alt6770 = 15;
		                }
		                break;
		            	default:
		            	    // Any other token type cannot start an identifier: a
		            	    // no-viable-alternative error for decision 2181, state 0, or
		            	    // state.failed while backtracking.
		            	    if (state.backtracking > 0) {state.failed = true; return retval;}
		            	    NoViableAltException nvae_d6770s0 =
		            	        new NoViableAltException("", 2181, 0, input);

		            	    throw nvae_d6770s0;
		            }

		        }
		        finally 
		        {
		        }
		        // Each case consumes exactly the one token chosen above, either directly through
		        // Match or through the keyword sub-rule.
		        switch (alt6770) 
		    	{
		    	    case 1 :
		    	        {
		    	        	// A REGULAR_ID reaching this case has already been checked not to
		    	        	// spell "offset".
		    	        	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_id_expression63668); if (state.failed) return retval;
		    	        
		    	        
		    	        }
		    	        break;
		    	    case 2 :
		    	        {
		    	        	Match(input,DELIMITED_ID,Follow._DELIMITED_ID_in_id_expression63678); if (state.failed) return retval;
		    	        
		    	        
		    	        }
		    	        break;
		    	    case 3 :
		    	        {
		    	        	PushFollow(Follow._exists_key_in_id_expression63687);
		    	        	exists_key();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        
		    	        
		    	        }
		    	        break;
		    	    case 4 :
		    	        {
		    	        	PushFollow(Follow._delete_key_in_id_expression63695);
		    	        	delete_key();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        
		    	        
		    	        }
		    	        break;
		    	    case 5 :
		    	        {
		    	        	PushFollow(Follow._cursor_key_in_id_expression63703);
		    	        	cursor_key();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        
		    	        
		    	        }
		    	        break;
		    	    case 6 :
		    	        {
		    	        	PushFollow(Follow._prior_key_in_id_expression63711);
		    	        	prior_key();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        
		    	        
		    	        }
		    	        break;
		    	    case 7 :
		    	        {
		    	        	PushFollow(Follow._lock_key_in_id_expression63721);
		    	        	lock_key();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        
		    	        
		    	        }
		    	        break;
		    	    case 8 :
		    	        {
		    	        	PushFollow(Follow._current_key_in_id_expression63731);
		    	        	current_key();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        
		    	        
		    	        }
		    	        break;
		    	    case 9 :
		    	        {
		    	        	PushFollow(Follow._true_key_in_id_expression63739);
		    	        	true_key();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        
		    	        
		    	        }
		    	        break;
		    	    case 10 :
		    	        {
		    	        	PushFollow(Follow._false_key_in_id_expression63750);
		    	        	false_key();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        
		    	        
		    	        }
		    	        break;
		    	    case 11 :
		    	        {
		    	        	PushFollow(Follow._exception_key_in_id_expression63760);
		    	        	exception_key();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        
		    	        
		    	        }
		    	        break;
		    	    case 12 :
		    	        {
		    	        	PushFollow(Follow._pivot_key_in_id_expression63768);
		    	        	pivot_key();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        
		    	        
		    	        }
		    	        break;
		    	    case 13 :
		    	        {
		    	        	PushFollow(Follow._unpivot_key_in_id_expression63777);
		    	        	unpivot_key();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        
		    	        
		    	        }
		    	        break;
		    	    case 14 :
		    	        {
		    	        	PushFollow(Follow._offset_key_in_id_expression63787);
		    	        	offset_key();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        
		    	        
		    	        }
		    	        break;
		    	    case 15 :
		    	        {
		    	        	PushFollow(Follow._fetch_key_in_id_expression63797);
		    	        	fetch_key();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        
		    	        
		    	        }
		    	        break;
		    	
		    	}
		    
		        // Start and Stop span the single identifier token.
		        retval.Stop = input.LT(-1);


		    }
		    catch (RecognitionException re) {
			    ReportError(re);
			    Recover(input,re);
		    }
		}
		finally {
			LeaveRule("id_expression", 991);

		}
		return retval;
	}
	// $ANTLR end "id_expression"


	// $ANTLR start "valid_keywords_in_sql"
    [Antlr.Runtime.GrammarRuleAttribute("valid_keywords_in_sql")]
	private ParserRuleReturnScope<IToken> valid_keywords_in_sql()
	{
		// Accepts one of two reserved words that may appear where SQL text allows them:
		// SQL92_RESERVED_END goes to end_key and PLSQL_RESERVED_IF goes to if_key.
		EnterRule("valid_keywords_in_sql", 992);
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);


		try
		{
		    try
		    {
		        int alt6771 = 2;
		        try 
		        {
		            int LA6771_0 = input.LA(1);

		            // The choice is made on token type alone; any other type is a
		            // no-viable-alternative error for decision 2182.
		            if ( (LA6771_0 == SQL92_RESERVED_END) )
		            {
		                alt6771 = 1;
		            }
		            else if ( (LA6771_0 == PLSQL_RESERVED_IF) )
		            {
		                alt6771 = 2;
		            }

		            else {
		                if (state.backtracking > 0) {state.failed = true; return retval;}
		                NoViableAltException nvae =
		                    new NoViableAltException("", 2182, 0, input);

		                throw nvae;
		            }
		        }
		        finally 
		        {
		        }
		        // The sub-rule called here consumes the keyword token.
		        switch (alt6771) 
		    	{
		    	    case 1 :
		    	        {
		    	        	PushFollow(Follow._end_key_in_valid_keywords_in_sql63818);
		    	        	end_key();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        
		    	        
		    	        }
		    	        break;
		    	    case 2 :
		    	        {
		    	        	PushFollow(Follow._if_key_in_valid_keywords_in_sql63822);
		    	        	if_key();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        
		    	        
		    	        }
		    	        break;
		    	
		    	}
		    
		        retval.Stop = input.LT(-1);


		    }
		    catch (RecognitionException re) {
			    ReportError(re);
			    Recover(input,re);
		    }
		}
		finally {
			LeaveRule("valid_keywords_in_sql", 992);

		}
		return retval;
	}
	// $ANTLR end "valid_keywords_in_sql"


	// $ANTLR start "concatenation_op"
    [Antlr.Runtime.GrammarRuleAttribute("concatenation_op")]
	private void concatenation_op()
	{
		// Recognises the concatenation operator as two VERTICAL_BAR tokens in a row, so || is not
		// a single token here.
		EnterRule("concatenation_op", 993);

		try 
    	{
    	    {
    	    	// Both bars must be matched in order. The state.failed check after the first stops
    	    	// the rule before the second Match during backtracking.
    	    	Match(input,VERTICAL_BAR,Follow._VERTICAL_BAR_in_concatenation_op63836); if (state.failed) return ;
    	    	Match(input,VERTICAL_BAR,Follow._VERTICAL_BAR_in_concatenation_op63838); if (state.failed) return ;
    	    
    	    
    	    }

        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally 
    	{
            LeaveRule("concatenation_op", 993);

        }
    }
    // $ANTLR end "concatenation_op"


    // $ANTLR start "outer_join_sign"
    [GrammarRule("outer_join_sign")]
    private void outer_join_sign()
    {
        // Recognises the outer-join marker (+) as three separate tokens: LEFT_PAREN, PLUS_SIGN,
        // RIGHT_PAREN.
        EnterRule("outer_join_sign", 994);

        try
        {
            {
            {
            // The three Match calls run in sequence, each guarded by a state.failed check, so a
            // failed speculative match stops the rule at the first token that does not fit.
            Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_outer_join_sign63855); if (state.failed) return ;

            }


            {
            Match(input, PLUS_SIGN, Follow._PLUS_SIGN_in_outer_join_sign63857); if (state.failed) return ;

            }


            {
            Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_outer_join_sign63859); if (state.failed) return ;

            }


            }

        }
        catch (RecognitionException re)
        {
            // A mismatch on any of the three tokens ends up here, is reported, and the input is
            // resynchronised.
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            LeaveRule("outer_join_sign", 994);

        }
        return ;
    }
    // $ANTLR end "outer_join_sign"


	// $ANTLR start "inmemory_clause"
    [Antlr.Runtime.GrammarRuleAttribute("inmemory_clause")]
	private void inmemory_clause()
	{
		// Parses either INMEMORY with optional in-memory parameters, or the two words NO INMEMORY.
		// Both keywords arrive as REGULAR_ID tokens, so the alternative is chosen from token text
		// with up to two tokens of lookahead.
		EnterRule("inmemory_clause", 995);

		try 
    	{
    	    int alt6777 = 2;
    	    try 
    	    {
    	        int LA6777_0 = input.LA(1);

    	        // The first token must be a REGULAR_ID spelled "inmemory" or "no" (any case);
    	        // anything else is a no-viable-alternative error for decision 2184, state 0.
    	        if ( (LA6777_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"inmemory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"no")) )
    	        {
    	            int LA6777_1 = input.LA(2);

    	            // When the second token is also a REGULAR_ID, the first word alone decides:
    	            // "inmemory" selects alternative 1 (its parameters may start with a word) and
    	            // "no" selects alternative 2.
    	            if ( (LA6777_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"inmemory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"no")) )
    	            {
    	                int LA6777_3 = input.LA(3);

    	                // Example: "NO INMEMORY" reaches here with "no" and takes alternative 2;
    	                // "INMEMORY PRIORITY" takes alternative 1.
    	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"inmemory")) )
    	                {
    	                    alt6777 = 1;
    	                }
    	                else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"no")) )
    	                {
    	                    alt6777 = 2;
    	                }

    	                else {
    	                    if (state.backtracking > 0) {state.failed = true; return ;}
    	                    NoViableAltException nvae =
    	                        new NoViableAltException("", 2184, 2, input);

    	                    throw nvae;
    	                }
    	            }
    	            else if ( (LA6777_1 == -1 || LA6777_1 == COMMA || LA6777_1 == PLSQL_RESERVED_COMPRESS || LA6777_1 == PLSQL_RESERVED_NOCOMPRESS || LA6777_1 == RIGHT_PAREN || LA6777_1 == SEMICOLON || LA6777_1 == SOLIDUS || LA6777_1 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"inmemory")) )
    	            {
    	                // A second token from the listed set (end of input -1, comma, COMPRESS,
    	                // NOCOMPRESS, right parenthesis, semicolon, solidus, UPDATE) is accepted
    	                // only after "inmemory", so "INMEMORY;" selects alternative 1.
    	                alt6777 = 1;
    	            }

    	            else {
    	                // Reached for "NO" followed by a listed token such as ";", or for either
    	                // word followed by a token outside both sets: the error for decision 2184,
    	                // state 1.
    	                if (state.backtracking > 0) {state.failed = true; return ;}
    	                NoViableAltException nvae =
    	                    new NoViableAltException("", 2184, 1, input);

    	                throw nvae;
    	            }
    	        }

    	        else {
    	            if (state.backtracking > 0) {state.failed = true; return ;}
    	            NoViableAltException nvae =
    	                new NoViableAltException("", 2184, 0, input);

    	            throw nvae;
    	        }
    	    }
    	    finally 
    	    {
    	    }
    	    // Alternative 1 consumes INMEMORY and then decides about parameters; alternative 2
    	    // consumes NO then INMEMORY and nothing more.
    	    switch (alt6777) 
    		{
    		    case 1 :
    		        {
    		        	PushFollow(Follow._inmemory_key_in_inmemory_clause63876);
    		        	inmemory_key();
    		        	PopFollow();
    		        	if (state.failed) return ;
    		        	// Parameters are optional: alternative 2 (skip) stays selected unless one
    		        	// of the cases below picks them, so an unlisted next token simply ends the
    		        	// clause without an error.
    		        	int alt6774 = 2;
    		        	try 
    		        	{
    		        	    switch ( input.LA(1) ) 
    		        	    {
    		        	        // For these tokens the parameters are taken only if the
    		        	        // synpred457_PLSQLALLV1_fragment predicate, evaluated through
    		        	        // EvaluatePredicate, holds; otherwise INMEMORY stands alone.
    		        	        case -1:
    		        	        case COMMA:
    		        	        case SQL92_RESERVED_UPDATE:
    		        	        case PLSQL_RESERVED_COMPRESS:
    		        	        case PLSQL_RESERVED_NOCOMPRESS:
    		        	        case RIGHT_PAREN:
    		        	        case SEMICOLON:
    		        	        case SOLIDUS:
    		        	        	{
    		        	            int LA6774_1 = input.LA(2);

    		        	            if ( (EvaluatePredicate(synpred457_PLSQLALLV1_fragment)) )
    		        	            {
    		        	                alt6774 = 1;
    		        	            }
    		        	            }
    		        	            break;
    		        	        case REGULAR_ID:
    		        	        	{
    		        	            int LA6774_2 = input.LA(2);

    		        	            // A following word must be one of these listed spellings,
    		        	            // compared without case, and the same predicate must also
    		        	            // hold. Example: "INMEMORY PRIORITY ..." qualifies on text,
    		        	            // then depends on the predicate.
    		        	            if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"duplicate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"inmemory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"priority") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"invalidate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"row") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"memcompress") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"no") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"distribute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"segment") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"column") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"dependent") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"overflow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable")) && (EvaluatePredicate(synpred457_PLSQLALLV1_fragment)) )
    		        	            {
    		        	                alt6774 = 1;
    		        	            }
    		        	            }
    		        	            break;

    		        	    }

    		        	}
    		        	finally 
    		        	{
    		        	}
    		        	// When alternative 1 is chosen, inmemory_parameters consumes the rest of
    		        	// the clause; its failure during backtracking ends this rule through the
    		        	// state.failed check.
    		        	switch (alt6774) 
    		    		{
    		    		    case 1 :
    		    		        {
    		    		        	PushFollow(Follow._inmemory_parameters_in_inmemory_clause63884);
    		    		        	inmemory_parameters();
    		    		        	PopFollow();
    		    		        	if (state.failed) return ;
    		    		        
    		    		        
    		    		        }
    		    		        break;
    		    		
    		    		}

    		        
    		        
    		        }
    		        break;
    		    case 2 :
    		        {
    		        	// NO INMEMORY is fixed: the no_key then inmemory_key sub-rules run in that
    		        	// order, each checked for state.failed, and no parameters are parsed.
    		        	PushFollow(Follow._no_key_in_inmemory_clause63890);
    		        	no_key();
    		        	PopFollow();
    		        	if (state.failed) return ;
    		        	PushFollow(Follow._inmemory_key_in_inmemory_clause63892);
    		        	inmemory_key();
    		        	PopFollow();
    		        	if (state.failed) return ;
    		        
    		        
    		        }
    		        break;
    		
    		}
    		
    	}
        catch (RecognitionException re)
        {
            // Errors from either alternative, including the decision errors above when not
            // backtracking, are reported and recovered here, and the method returns normally.
            ReportError(re);
            Recover(input, re);
        }
        finally 
    	{
            // Runs on every exit path, matching the EnterRule call at the start of the rule.
            LeaveRule("inmemory_clause", 995);

        }
    }
    // $ANTLR end "inmemory_clause"
}
}
