/*
 * Recognizes two recovery clause forms over an ANTLR token stream: a RECOVER clause followed
 * either by MANAGED STANDBY DATABASE with options, FINISH or CANCEL, or by TO LOGICAL STANDBY with
 * a database name or KEEP IDENTITY; and a general recovery clause that follows a shared header.
 * Each rule picks its branch by peeking at token types with input.LA(k) and, because these
 * keywords arrive as REGULAR_ID tokens, by case-insensitive comparison of the text of input.LT(1).
 * Every subrule call is wrapped in PushFollow and PopFollow and then followed by a check of
 * state.failed, so a failure during backtracking unwinds without throwing. Real mismatches raise
 * RecognitionException, which each rule reports and recovers from itself, while LeaveRule in a
 * finally block closes the EnterRule call on every exit path. managed_standby_recovery delegates
 * each repeated option to managed_standby_recovery_options, and general_recovery runs on its own.
 */
using System;

using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;
namespace Talmerex.VisualExpert.ParserV2.Grammars {

public partial class  PLSQLALLV1Parser : BaseParser
{
    /// <summary>
    /// Token type codes compared against input.LA results in the decisions below; LEFT_BRACKET,
    /// LEFT_PAREN and LESS_THAN_OP are also passed as the second argument of EnterRule and
    /// LeaveRule in the three rules here.
    /// </summary>
    public const int LEFT_BRACKET = 50;
    public const int LEFT_PAREN = 51;
    public const int LESS_THAN_OP = 52;
    public const int PERIOD = 66;
    public const int PLSQL_NON_RESERVED_USING = 72;
    public const int Preprocessor_IF = 102;
    public const int Preprocessor_Inquiry_Derective = 104;
    public const int Preprocessor_THEN = 105;
    public const int Q = 107;
    public const int QS_ANGLE = 108;
    public const int QS_OTHER = 111;
    public const int SEMICOLON = 125;
    public const int SOLIDUS = 133;
    public const int SQL92_RESERVED_DEFAULT = 152;
    public const int SQL92_RESERVED_FROM = 164;
    public const int SQL92_RESERVED_TO = 195;
    public const int UNSIGNED_INTEGER = 213;

    /// <summary>
    /// Matches recover_key and then one of two branches chosen from a single token of lookahead:
    /// MANAGED STANDBY DATABASE followed by an optional tail, or TO LOGICAL STANDBY followed by a
    /// database name or KEEP IDENTITY. Returns nothing; success or failure is signalled only
    /// through state.failed and through exceptions that the catch block handles.
    /// </summary>
    [GrammarRule("managed_standby_recovery")]
    private void managed_standby_recovery()
    {
        // Opens tracing for the rule; the same name and number are passed to LeaveRule in the
        // finally block, so each exit path, including the early returns on state.failed, closes
        // this call.
        EnterRule("managed_standby_recovery", LEFT_BRACKET);
        try
        {
            {
            	// The follow set pushed here describes what may come after recover_key in this
            	// rule; it has to be popped right after the call so that the stack stays balanced
            	// for error recovery in outer rules.
            	PushFollow(Follow._recover_key_in_managed_standby_recovery2373);
            	recover_key();
            	PopFollow();
            	// When a subrule fails during backtracking it sets state.failed instead of
            	// throwing, so the rule stops at once and leaves the flag set for its caller.
            	if (state.failed) return ;
            	// Holds the chosen branch: 1 for the MANAGED form and 2 for the TO form; every
            	// path below either overwrites this value or leaves the rule.
            	int alt30 = 2;
            	try 
            	{
            	    int LA30_0 = input.LA(1);
            	    
            	    // MANAGED is not a token type of its own, so the test needs both an identifier
            	    // token and a case-insensitive text match; for example, "Managed" or "MANAGED"
            	    // selects branch 1.
            	    if ((LA30_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "managed")))
            	    {
            	        alt30 = 1;
            	    }
            	    else if ( (LA30_0 == SQL92_RESERVED_TO) )
            	    {
            	        alt30 = 2;
            	    }
            	    else 
            	    {
            	        // During backtracking a missing branch only marks the attempt as failed,
            	        // so the caller can try another path without the cost of an exception.
            	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        // Outside backtracking the error is raised with decision 105 and state 0
            	        // and lands in this rule's catch block, which reports it and
            	        // resynchronizes.
            	        NoViableAltException nvae_d30s0 =
            	            new NoViableAltException("", 105, 0, input);
            	    
            	        throw nvae_d30s0;
            	    }
            	}
            	finally 
            	{
            	}
            	
            	switch (alt30) 
            	{
            	    case 1 :
            	        {
            	        	// Branch 1 requires the three keywords in a fixed order, each matched
            	        	// through its own keyword rule and checked for failure before the next
            	        	// one runs.
            	        	PushFollow(Follow._managed_key_in_managed_standby_recovery2377);
            	        	managed_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	PushFollow(Follow._standby_key_in_managed_standby_recovery2379);
            	        	standby_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	PushFollow(Follow._database_key_in_managed_standby_recovery2381);
            	        	database_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	// The value 4 matches no case in the switch below, so if the next
            	        	// token fits none of the tests the optional tail after DATABASE is
            	        	// skipped and the rule ends.
            	        	int alt28 = 4;
            	        	try 
            	        	{
            	        	    try 
            	        	    {
            	        	        int LA28_0 = input.LA(1);
            	        	        
            	        	        // USING can only begin a managed standby option, so it selects
            	        	        // the repeated options list at once.
            	        	        if ( (LA28_0 == PLSQL_NON_RESERVED_USING) )
            	        	        {
            	        	            alt28 = 1;
            	        	        }
            	        	        else if ( (LA28_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "finish") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disconnect") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nodelay") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cancel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "until"))) )
            	        	        {
            	        	            // For an identifier, the keyword text decides the branch:
            	        	            // NOPARALLEL, PARALLEL, DISCONNECT, NODELAY and UNTIL
            	        	            // begin an option, while FINISH and CANCEL are terminal
            	        	            // keywords of their own.
            	        	            int LA28_2 = input.LA(2);
            	        	            
            	        	            if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disconnect") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nodelay") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "until")) )
            	        	            {
            	        	                alt28 = 1;
            	        	            }
            	        	            else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "finish")) )
            	        	            {
            	        	                alt28 = 2;
            	        	            }
            	        	            else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cancel")) )
            	        	            {
            	        	                alt28 = 3;
            	        	            }
            	        	        }
            	        	    }
            	        	    finally 
            	        	    {
            	        	    }
            	        	    
            	        	    // Only one of the three alternatives runs; after the loop, FINISH
            	        	    // or CANCEL, control falls through to the end of the rule.
            	        	    switch (alt28) 
            	        	    {
            	        	        case 1 :
            	        	            {
            	        	            	// Counts matched options so that the loop can tell
            	        	            	// whether the required minimum of one has been met.
            	        	            	int cnt27 = 0;
            	        	            	try 
            	        	            	{
            	        	            	    while (true)
            	        	            	    {
            	        	            	        // Reset to 2, the exit value, on each pass; it
            	        	            	        // becomes 1 only when the next token can start
            	        	            	        // another option.
            	        	            	        int alt27 = 2;
            	        	            	        try 
            	        	            	        {
            	        	            	            int LA27_0 = input.LA(1);
            	        	            	            
            	        	            	            // This start set is the same as the one that chose
            	        	            	            // branch 1 above, so the first pass always matches
            	        	            	            // an option; FINISH and CANCEL are not in it, so
            	        	            	            // they end the loop.
            	        	            	            if ( (LA27_0 == PLSQL_NON_RESERVED_USING) )
            	        	            	            {
            	        	            	                alt27 = 1;
            	        	            	            }
            	        	            	            else if ( (LA27_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disconnect") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nodelay") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "until"))) )
            	        	            	            {
            	        	            	                alt27 = 1;
            	        	            	            }
            	        	            	        }
            	        	            	        finally 
            	        	            	        {
            	        	            	        }
            	        	            	        
            	        	            	        switch (alt27) 
            	        	            	        {
            	        	            	            case 1 :
            	        	            	                {
            	        	            	                	// Each pass consumes one whole option, such as USING
            	        	            	                	// CURRENT LOGFILE or DISCONNECT FROM SESSION, before
            	        	            	                	// lookahead is checked again.
            	        	            	                	PushFollow(Follow._managed_standby_recovery_options_in_managed_standby_recovery2388);
            	        	            	                	managed_standby_recovery_options();
            	        	            	                	PopFollow();
            	        	            	                	if (state.failed) return ;
            	        	            	                
            	        	            	                }
            	        	            	                break;
            	        	            	        
            	        	            	            // After at least one option, a token that cannot
            	        	            	            // start another ends the loop normally through the
            	        	            	            // label below.
            	        	            	            default:
            	        	            	                if (cnt27 >= 1) 
            	        	            	                    goto loop27;
            	        	            	        
            	        	            	                // With zero matches the one-or-more rule is broken:
            	        	            	                // backtracking only marks failure, while normal
            	        	            	                // parsing throws EarlyExitException for decision
            	        	            	                // 102.
            	        	            	                if (state.backtracking > 0) {state.failed = true; return ;}
            	        	            	                EarlyExitException eee27 =
            	        	            	                    new EarlyExitException(102, input);
            	        	            	                throw eee27;
            	        	            	        }
            	        	            	        // Counted only after a successful option; a failed
            	        	            	        // option has already returned from the rule.
            	        	            	        cnt27++;
            	        	            	    }
            	        	            	    loop27:
            	        	            	    	;

            	        	            	}
            	        	            	finally 
            	        	            	{
            	        	            	}
            	        	            
            	        	            }
            	        	            break;
            	        	        // FINISH is matched alone, and nothing after it is consumed by
            	        	        // this rule.
            	        	        case 2 :
            	        	            {
            	        	            	PushFollow(Follow._finish_key_in_managed_standby_recovery2395);
            	        	            	finish_key();
            	        	            	PopFollow();
            	        	            	if (state.failed) return ;
            	        	            
            	        	            }
            	        	            break;
            	        	        // CANCEL, like FINISH, ends the managed branch with no further
            	        	        // options.
            	        	        case 3 :
            	        	            {
            	        	            	PushFollow(Follow._cancel_key_in_managed_standby_recovery2401);
            	        	            	cancel_key();
            	        	            	PopFollow();
            	        	            	if (state.failed) return ;
            	        	            
            	        	            }
            	        	            break;
            	        	    
            	        	    }
            	        	}
            	        	finally 
            	        	{
            	        	}
            	        
            	        }
            	        break;
            	    case 2 :
            	        {
            	        	// Branch 2 needs TO, LOGICAL and STANDBY in that order before the
            	        	// choice between a database name and KEEP IDENTITY is made.
            	        	PushFollow(Follow._to_key_in_managed_standby_recovery2409);
            	        	to_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	PushFollow(Follow._logical_key_in_managed_standby_recovery2411);
            	        	logical_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	PushFollow(Follow._standby_key_in_managed_standby_recovery2413);
            	        	standby_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	// Holds 1 for database_name or 2 for KEEP IDENTITY; a token that fits
            	        	// neither leads to an exception or to backtracking failure, not to a
            	        	// skip.
            	        	int alt29 = 2;
            	        	try 
            	        	{
            	        	    int LA29_0 = input.LA(1);
            	        	    
            	        	    // These token types can only start a database name here, so one
            	        	    // token of lookahead settles the choice without reading further.
            	        	    if ( (LA29_0 == 24 || LA29_0 == 45 || (LA29_0 >= PLSQL_NON_RESERVED_PIVOT && LA29_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA29_0 == PLSQL_RESERVED_LOCK || (LA29_0 >= SQL92_RESERVED_CURRENT && LA29_0 <= SQL92_RESERVED_CURSOR) || LA29_0 == SQL92_RESERVED_DELETE || (LA29_0 >= SQL92_RESERVED_EXCEPTION && LA29_0 <= SQL92_RESERVED_FETCH) || LA29_0 == SQL92_RESERVED_PRIOR || LA29_0 == SQL92_RESERVED_TRUE) )
            	        	    {
            	        	        alt29 = 1;
            	        	    }
            	        	    else if ( (LA29_0 == REGULAR_ID) )
            	        	    {
            	        	        // An identifier could be either a name or the word KEEP, so
            	        	        // the second token decides.
            	        	        int LA29_2 = input.LA(2);
            	        	        
            	        	        // An identifier followed by end of input, a period, a
            	        	        // semicolon or a solidus is a name; for example, "TO LOGICAL
            	        	        // STANDBY keep;" reads keep as a database name, because LA(2)
            	        	        // is SEMICOLON.
            	        	        if ( (LA29_2 == -1 || LA29_2 == PERIOD || LA29_2 == SEMICOLON || LA29_2 == SOLIDUS) )
            	        	        {
            	        	            alt29 = 1;
            	        	        }
            	        	        else if ( (LA29_2 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keep")) )
            	        	        {
            	        	            alt29 = 2;
            	        	        }
            	        	        else 
            	        	        {
            	        	            // An identifier followed by any other token, or by an
            	        	            // identifier when the first text is not KEEP, fits neither
            	        	            // branch; the exception carries decision 104 and state 2.
            	        	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        	            NoViableAltException nvae_d29s2 =
            	        	                new NoViableAltException("", 104, 2, input);
            	        	        
            	        	            throw nvae_d29s2;
            	        	        }
            	        	    }
            	        	    else 
            	        	    {
            	        	        // A first token that is neither in the name-start set nor an
            	        	        // identifier fails at state 0 of the same decision.
            	        	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        	        NoViableAltException nvae_d29s0 =
            	        	            new NoViableAltException("", 104, 0, input);
            	        	    
            	        	        throw nvae_d29s0;
            	        	    }
            	        	}
            	        	finally 
            	        	{
            	        	}
            	        	
            	        	switch (alt29) 
            	        	{
            	        	    case 1 :
            	        	        {
            	        	        	// The database name is parsed by its own rule, which may
            	        	        	// consume a dotted form, since a period after the first
            	        	        	// identifier selected this branch.
            	        	        	PushFollow(Follow._database_name_in_managed_standby_recovery2416);
            	        	        	database_name();
            	        	        	PopFollow();
            	        	        	if (state.failed) return ;
            	        	        
            	        	        }
            	        	        break;
            	        	    case 2 :
            	        	        {
            	        	        	// KEEP and IDENTITY are matched in sequence, each through
            	        	        	// its keyword rule.
            	        	        	PushFollow(Follow._keep_key_in_managed_standby_recovery2420);
            	        	        	keep_key();
            	        	        	PopFollow();
            	        	        	if (state.failed) return ;
            	        	        	PushFollow(Follow._identity_key_in_managed_standby_recovery2422);
            	        	        	identity_key();
            	        	        	PopFollow();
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
            // Errors raised in this rule are reported and then recovered from here, so the rule
            // returns normally to its caller instead of passing the exception upward.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
        	// Runs after normal completion, after an early return on state.failed and after
        	// recovery, keeping EnterRule and LeaveRule paired.
        	LeaveRule("managed_standby_recovery", LEFT_BRACKET);
        }
        return ;
    }


    /// <summary>
    /// Matches exactly one managed standby option and is called once per pass of the loop in
    /// managed_standby_recovery. The option is chosen from up to three tokens of lookahead, because
    /// UNTIL begins two different options.
    /// </summary>
    [GrammarRule("managed_standby_recovery_options")]
    private void managed_standby_recovery_options()
    {
        EnterRule("managed_standby_recovery_options", LEFT_PAREN);
        try
        {
            // Every path below either assigns a branch from 1 to 6 or leaves the rule, so this
            // starting value never selects a case by itself.
            int alt31 = 6;
            try 
            {
                int LA31_0 = input.LA(1);
                
                // USING begins only the USING CURRENT LOGFILE option.
                if ( (LA31_0 == PLSQL_NON_RESERVED_USING) )
                {
                    alt31 = 1;
                }
                else if ( (LA31_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disconnect") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nodelay") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "until"))) )
                {
                    // The second token matters only for UNTIL; the other keywords are settled by
                    // their text alone in the branches below.
                    int LA31_2 = input.LA(2);
                    
                    // UNTIL followed by an identifier needs a third token, since UNTIL CHANGE and
                    // UNTIL CONSISTENT both have an identifier in second place.
                    if ( (LA31_2 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "until")) )
                    {
                        int LA31_3 = input.LA(3);
                        
                        // A third token of type 6, 33 or UNSIGNED_INTEGER points to a number after
                        // the second word; for example, "UNTIL CHANGE 1000" has UNSIGNED_INTEGER
                        // at LA(3) and selects branch 4.
                        if ( (LA31_3 == 6 || LA31_3 == 33 || LA31_3 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "until")) )
                        {
                            alt31 = 4;
                        }
                        else if ( (LA31_3 == -1 || LA31_3 == PLSQL_NON_RESERVED_USING || LA31_3 == REGULAR_ID || LA31_3 == SEMICOLON || LA31_3 == SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "until")) )
                        {
                            alt31 = 5;
                        }
                        else 
                        {
                            // Any other third token after UNTIL and an identifier fails at state 3
                            // of decision 107.
                            if ( state.backtracking > 0 ) {state.failed = true; return ;}
                            NoViableAltException nvae_d31s3 =
                                new NoViableAltException("", 107, 3, input);
                        
                            throw nvae_d31s3;
                        }
                    }
                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disconnect")) )
                    {
                        alt31 = 2;
                    }
                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nodelay")) )
                    {
                        alt31 = 3;
                    }
                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel")) )
                    {
                        alt31 = 6;
                    }
                    else 
                    {
                        // Reached, for example, when UNTIL is followed by a token that is not an
                        // identifier, since it then fits none of the text tests above.
                        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                        NoViableAltException nvae_d31s2 =
                            new NoViableAltException("", 107, 2, input);
                    
                        throw nvae_d31s2;
                    }
                }
                else 
                {
                    // A first token that is neither USING nor one of the listed identifiers cannot
                    // start an option here.
                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                    NoViableAltException nvae_d31s0 =
                        new NoViableAltException("", 107, 0, input);
                
                    throw nvae_d31s0;
                }
            }
            finally 
            {
            }
            
            switch (alt31) 
            {
                case 1 :
                    {
                    	// Branch 1 needs USING, CURRENT and LOGFILE in that order.
                    	PushFollow(Follow._using_key_in_managed_standby_recovery_options2434);
                    	using_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	PushFollow(Follow._current_key_in_managed_standby_recovery_options2436);
                    	current_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	PushFollow(Follow._logfile_key_in_managed_standby_recovery_options2438);
                    	logfile_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    
                    }
                    break;
                case 2 :
                    {
                    	PushFollow(Follow._disconnect_key_in_managed_standby_recovery_options2442);
                    	disconnect_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	// FROM SESSION is optional: it is parsed only when the token after
                    	// DISCONNECT has the type SQL92_RESERVED_FROM, and otherwise the value 2
                    	// matches no case and nothing more is consumed.
                    	int alt32 = 2;
                    	try 
                    	{
                    	    int LA32_0 = input.LA(1);
                    	    
                    	    if ( (LA32_0 == SQL92_RESERVED_FROM) )
                    	    {
                    	        alt32 = 1;
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	
                    	switch (alt32) 
                    	{
                    	    case 1 :
                    	        {
                    	        	PushFollow(Follow._from_key_in_managed_standby_recovery_options2445);
                    	        	from_key();
                    	        	PopFollow();
                    	        	if (state.failed) return ;
                    	        	PushFollow(Follow._session_key_in_managed_standby_recovery_options2447);
                    	        	session_key();
                    	        	PopFollow();
                    	        	if (state.failed) return ;
                    	        
                    	        }
                    	        break;
                    	
                    	}

                    
                    }
                    break;
                case 3 :
                    {
                    	// NODELAY is a single-keyword option.
                    	PushFollow(Follow._nodelay_key_in_managed_standby_recovery_options2453);
                    	nodelay_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    
                    }
                    break;
                case 4 :
                    {
                    	// UNTIL CHANGE takes a number parsed by the numeric rule, which lookahead
                    	// at LA(3) has already shown to begin there.
                    	PushFollow(Follow._until_key_in_managed_standby_recovery_options2457);
                    	until_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	PushFollow(Follow._change_key_in_managed_standby_recovery_options2459);
                    	change_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	PushFollow(Follow._numeric_in_managed_standby_recovery_options2461);
                    	numeric();
                    	PopFollow();
                    	if (state.failed) return ;
                    
                    }
                    break;
                case 5 :
                    {
                    	// UNTIL CONSISTENT takes no argument.
                    	PushFollow(Follow._until_key_in_managed_standby_recovery_options2465);
                    	until_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	PushFollow(Follow._consistent_key_in_managed_standby_recovery_options2467);
                    	consistent_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    
                    }
                    break;
                case 6 :
                    {
                    	// NOPARALLEL and PARALLEL are both left to parallel_clause, which parses
                    	// the form and any argument.
                    	PushFollow(Follow._parallel_clause_in_managed_standby_recovery_options2471);
                    	parallel_clause();
                    	PopFollow();
                    	if (state.failed) return ;
                    
                    }
                    break;
            
            }
        }
        catch (RecognitionException re) 
    	{
            // As in managed_standby_recovery, the error is reported and recovered from here and
            // the rule returns normally.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
        	LeaveRule("managed_standby_recovery_options", LEFT_PAREN);
        }
        return ;
    }


    /// <summary>
    /// Matches general_recovery_header and then one of three forms: a database, tablespace,
    /// datafile, standby or logfile recovery with trailing options, CONTINUE with an optional
    /// DEFAULT, or CANCEL.
    /// </summary>
    [GrammarRule("general_recovery")]
    private void general_recovery()
    {
        EnterRule("general_recovery", LESS_THAN_OP);
        try
        {
            {
            	// The header comes first in every form, so it is parsed before any choice is made.
            	PushFollow(Follow._general_recovery_header_in_general_recovery2481);
            	general_recovery_header();
            	PopFollow();
            	if (state.failed) return ;
            	// Holds 1 for the recovery form with options, 2 for CONTINUE and 3 for CANCEL.
            	int alt38 = 3;
            	try 
            	{
            	    int LA38_0 = input.LA(1);
            	    
            	    // The listed words are the only identifier texts that can begin one of the
            	    // three forms; other identifiers fall through to the error branch below.
            	    if ((LA38_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "database") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "continue") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cancel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "until"))))
            	    {
            	        int LA38_1 = input.LA(2);
            	        
            	        // STANDBY, LOGFILE, TABLESPACE, DATAFILE, DATABASE and UNTIL all lead into
            	        // the same first form; which part of it they begin is settled later by the
            	        // next decision.
            	        if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "database") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "until"))) )
            	        {
            	            alt38 = 1;
            	        }
            	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "continue")) )
            	        {
            	            alt38 = 2;
            	        }
            	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cancel")) )
            	        {
            	            alt38 = 3;
            	        }
            	        else 
            	        {
            	            // An identifier that passed the first test but matches none of the
            	            // three groups fails at state 1 of decision 111.
            	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	            NoViableAltException nvae_d38s1 =
            	                new NoViableAltException("", 111, 1, input);
            	        
            	            throw nvae_d38s1;
            	        }
            	    }
            	    else if ( (LA38_0 == PLSQL_NON_RESERVED_USING) )
            	    {
            	        alt38 = 1;
            	    }
            	    else 
            	    {
            	        // Any other first token ends the rule with an exception for decision 111,
            	        // state 0, unless backtracking is active.
            	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        NoViableAltException nvae_d38s0 =
            	            new NoViableAltException("", 111, 0, input);
            	    
            	        throw nvae_d38s0;
            	    }
            	}
            	finally 
            	{
            	}
            	
            	switch (alt38) 
            	{
            	    case 1 :
            	        {
            	        	// Chooses 1 for full_database_recovery, 2 for
            	        	// partial_database_recovery or 3 for LOGFILE with a quoted string; the
            	        	// first token's text together with the type of the second token makes
            	        	// the choice.
            	        	int alt36 = 3;
            	        	try 
            	        	{
            	        	    try 
            	        	    {
            	        	        int LA36_0 = input.LA(1);
            	        	        
            	        	        // Only these identifier texts can start one of the three
            	        	        // sub-forms, so other identifiers fail below at state 0.
            	        	        if ( (LA36_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "database") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "until"))) )
            	        	        {
            	        	            int LA36_1 = input.LA(2);
            	        	            
            	        	            // When the second token is also an identifier, only
            	        	            // STANDBY, TABLESPACE, DATABASE and UNTIL are valid first
            	        	            // words.
            	        	            if ( (LA36_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "database") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "until"))) )
            	        	            {
            	        	                int LA36_3 = input.LA(3);
            	        	                
            	        	                // STANDBY, DATABASE and UNTIL followed by an
            	        	                // identifier are whole-database recovery; TABLESPACE
            	        	                // followed by an identifier names a tablespace and
            	        	                // goes to partial recovery.
            	        	                if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "database") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "until"))) )
            	        	                {
            	        	                    alt36 = 1;
            	        	                }
            	        	                else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) )
            	        	                {
            	        	                    alt36 = 2;
            	        	                }
            	        	                else 
            	        	                {
            	        	                    // An identifier pair whose first word is none of the
            	        	                    // four above fails at state 3 of decision 108.
            	        	                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        	                    NoViableAltException nvae_d36s3 =
            	        	                        new NoViableAltException("", 108, 3, input);
            	        	                
            	        	                    throw nvae_d36s3;
            	        	                }
            	        	            }
            	        	            else if ( (LA36_1 == PLSQL_NON_RESERVED_USING) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "database"))) )
            	        	            {
            	        	                alt36 = 1;
            	        	            }
            	        	            else if ( (LA36_1 == -1 || LA36_1 == SEMICOLON || LA36_1 == SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "database")) )
            	        	            {
            	        	                alt36 = 1;
            	        	            }
            	        	            else if ( (LA36_1 == 24 || LA36_1 == 45 || (LA36_1 >= PLSQL_NON_RESERVED_PIVOT && LA36_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA36_1 == PLSQL_RESERVED_LOCK || (LA36_1 >= SQL92_RESERVED_CURRENT && LA36_1 <= SQL92_RESERVED_CURSOR) || LA36_1 == SQL92_RESERVED_DELETE || (LA36_1 >= SQL92_RESERVED_EXCEPTION && LA36_1 <= SQL92_RESERVED_FETCH) || LA36_1 == SQL92_RESERVED_PRIOR || LA36_1 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) )
            	        	            {
            	        	                alt36 = 2;
            	        	            }
            	        	            else if ( (LA36_1 == 6 || LA36_1 == 33 || LA36_1 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile")) )
            	        	            {
            	        	                alt36 = 2;
            	        	            }
            	        	            else if ( (LA36_1 == 16 || LA36_1 == 18 || LA36_1 == NATIONAL_CHAR_STRING_LIT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile"))) )
            	        	            {
            	        	                int LA36_8 = input.LA(3);
            	        	                
            	        	                // DATAFILE with this second token still counts as
            	        	                // partial recovery; LOGFILE takes branch 3, where
            	        	                // quoted_string parses the second token.
            	        	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile")) )
            	        	                {
            	        	                    alt36 = 2;
            	        	                }
            	        	                else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile")) )
            	        	                {
            	        	                    alt36 = 3;
            	        	                }
            	        	                else 
            	        	                {
            	        	                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        	                    NoViableAltException nvae_d36s8 =
            	        	                        new NoViableAltException("", 108, 8, input);
            	        	                
            	        	                    throw nvae_d36s8;
            	        	                }
            	        	            }
            	        	            else 
            	        	            {
            	        	                // Reached when a valid first word meets a second token
            	        	                // that fits none of the tests, for example LOGFILE
            	        	                // followed by a number.
            	        	                if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        	                NoViableAltException nvae_d36s1 =
            	        	                    new NoViableAltException("", 108, 1, input);
            	        	            
            	        	                throw nvae_d36s1;
            	        	            }
            	        	        }
            	        	        else if ( (LA36_0 == PLSQL_NON_RESERVED_USING) )
            	        	        {
            	        	            alt36 = 1;
            	        	        }
            	        	        else 
            	        	        {
            	        	            // A first token that is neither a listed identifier nor
            	        	            // USING fails at state 0 of decision 108.
            	        	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        	            NoViableAltException nvae_d36s0 =
            	        	                new NoViableAltException("", 108, 0, input);
            	        	        
            	        	            throw nvae_d36s0;
            	        	        }
            	        	    }
            	        	    finally 
            	        	    {
            	        	    }
            	        	    
            	        	    // Exactly one sub-form is parsed, and then the options loop below
            	        	    // runs whatever branch was taken.
            	        	    switch (alt36) 
            	        	    {
            	        	        case 1 :
            	        	            {
            	        	            	PushFollow(Follow._full_database_recovery_in_general_recovery2490);
            	        	            	full_database_recovery();
            	        	            	PopFollow();
            	        	            	if (state.failed) return ;
            	        	            
            	        	            }
            	        	            break;
            	        	        case 2 :
            	        	            {
            	        	            	PushFollow(Follow._partial_database_recovery_in_general_recovery2496);
            	        	            	partial_database_recovery();
            	        	            	PopFollow();
            	        	            	if (state.failed) return ;
            	        	            
            	        	            }
            	        	            break;
            	        	        case 3 :
            	        	            {
            	        	            	// LOGFILE is followed by a single quoted_string.
            	        	            	PushFollow(Follow._logfile_key_in_general_recovery2502);
            	        	            	logfile_key();
            	        	            	PopFollow();
            	        	            	if (state.failed) return ;
            	        	            	PushFollow(Follow._quoted_string_in_general_recovery2504);
            	        	            	quoted_string();
            	        	            	PopFollow();
            	        	            	if (state.failed) return ;
            	        	            
            	        	            }
            	        	            break;
            	        	    
            	        	    }
            	        	}
            	        	finally 
            	        	{
            	        	}

            	        	// Zero or more trailing options follow, in any order and with repeats
            	        	// allowed; unlike the managed options loop, no count is kept because
            	        	// none is required.
            	        	try 
            	        	{
            	        	    while (true)
            	        	    {
            	        	        // Set back to 4 on each pass; that value reaches the default
            	        	        // case and ends the loop.
            	        	        int alt37 = 4;
            	        	        try 
            	        	        {
            	        	            int LA37_0 = input.LA(1);
            	        	            
            	        	            // Only TEST, ALLOW, NOPARALLEL and PARALLEL can continue
            	        	            // the loop; any other token leaves it for the caller to
            	        	            // handle.
            	        	            if ((LA37_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "test"))))
            	        	            {
            	        	                int LA37_1 = input.LA(2);
            	        	                
            	        	                // ALLOW is accepted only before a token of type 6, 33
            	        	                // or UNSIGNED_INTEGER; with any other second token
            	        	                // none of the tests match, alt37 stays 4, and the loop
            	        	                // ends with ALLOW not consumed.
            	        	                if ( (LA37_1 == 6 || LA37_1 == 33 || LA37_1 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow")) )
            	        	                {
            	        	                    alt37 = 2;
            	        	                }
            	        	                else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "test")) )
            	        	                {
            	        	                    alt37 = 1;
            	        	                }
            	        	                else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel")) )
            	        	                {
            	        	                    alt37 = 3;
            	        	                }
            	        	            }
            	        	        
            	        	        }
            	        	        finally 
            	        	        {
            	        	        }
            	        	        
            	        	        switch (alt37) 
            	        	    	{
            	        	    	    case 1 :
            	        	    	        {
            	        	    	        	PushFollow(Follow._test_key_in_general_recovery2515);
            	        	    	        	test_key();
            	        	    	        	PopFollow();
            	        	    	        	if (state.failed) return ;
            	        	    	        
            	        	    	        }
            	        	    	        break;
            	        	    	    case 2 :
            	        	    	        {
            	        	    	        	// ALLOW takes a number and then CORRUPTION, in that
            	        	    	        	// order; for example, "ALLOW 2 CORRUPTION" runs
            	        	    	        	// allow_key, numeric and corruption_key.
            	        	    	        	PushFollow(Follow._allow_key_in_general_recovery2521);
            	        	    	        	allow_key();
            	        	    	        	PopFollow();
            	        	    	        	if (state.failed) return ;
            	        	    	        	PushFollow(Follow._numeric_in_general_recovery2523);
            	        	    	        	numeric();
            	        	    	        	PopFollow();
            	        	    	        	if (state.failed) return ;
            	        	    	        	PushFollow(Follow._corruption_key_in_general_recovery2525);
            	        	    	        	corruption_key();
            	        	    	        	PopFollow();
            	        	    	        	if (state.failed) return ;
            	        	    	        
            	        	    	        }
            	        	    	        break;
            	        	    	    case 3 :
            	        	    	        {
            	        	    	        	PushFollow(Follow._parallel_clause_in_general_recovery2531);
            	        	    	        	parallel_clause();
            	        	    	        	PopFollow();
            	        	    	        	if (state.failed) return ;
            	        	    	        
            	        	    	        }
            	        	    	        break;
            	        	    	
            	        	    	    // When no option starts at the next token, the loop ends
            	        	    	    // and the first form is complete.
            	        	    	    default:
            	        	    	        goto loop37;
            	        	        }
            	        	    }
            	        	    loop37:
            	        	    	;

            	        	}
            	        	finally 
            	        	{
            	        	}

            	        
            	        }
            	        break;
            	    case 2 :
            	        {
            	        	// CONTINUE is matched first, and then one token decides whether
            	        	// DEFAULT follows.
            	        	PushFollow(Follow._continue_key_in_general_recovery2541);
            	        	continue_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	// DEFAULT is parsed only when the next token has the type
            	        	// SQL92_RESERVED_DEFAULT; otherwise the value 2 matches no case and
            	        	// CONTINUE stands alone.
            	        	int alt35 = 2;
            	        	try 
            	        	{
            	        	    int LA35_0 = input.LA(1);
            	        	    
            	        	    if ( (LA35_0 == SQL92_RESERVED_DEFAULT) )
            	        	    {
            	        	        alt35 = 1;
            	        	    }
            	        	}
            	        	finally 
            	        	{
            	        	}
            	        	
            	        	switch (alt35) 
            	        	{
            	        	    case 1 :
            	        	        {
            	        	        	PushFollow(Follow._default_key_in_general_recovery2543);
            	        	        	default_key();
            	        	        	PopFollow();
            	        	        	if (state.failed) return ;
            	        	        
            	        	        }
            	        	        break;
            	        	
            	        	}

            	        
            	        }
            	        break;
            	    case 3 :
            	        {
            	        	// CANCEL is matched alone and ends the rule.
            	        	PushFollow(Follow._cancel_key_in_general_recovery2549);
            	        	cancel_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        
            	        }
            	        break;
            	
            	}

            
            }

        }
        catch (RecognitionException re) 
    	{
            // Recognition errors from any branch or options loop are reported and recovered from
            // here, so general_recovery returns normally to its caller.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
        	// Runs on every exit, including the early returns taken when state.failed is set
        	// during backtracking.
        	LeaveRule("general_recovery", LESS_THAN_OP);
        }
        // The rule produces no value; callers learn the outcome only from state.failed and from
        // the error reporting done above.
        return ;
    }

}
}
