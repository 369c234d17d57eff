/*
 * Recognises PL/SQL type and constant names that the lexer delivers as ordinary REGULAR_ID tokens
 * rather than as their own keyword tokens, with one rule per word. Every rule takes the same path:
 * it peeks at the next token without consuming it, compares that token's full text with a fixed
 * word, and then consumes it with Match. When the check fails, a backtracking caller sees
 * state.failed set, and any other caller gets an error report followed by recovery inside the rule
 * itself. The rules share only the parser's input stream and its state object, so a caller must
 * invoke one exactly when the next token is the word to be tested.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;
using Console					= System.Console;
 public partial  class PLSQLALLV1Parser : BaseParser 
{
	/// <summary>
	/// Like every rule here this returns nothing. Its only result is a side effect: on success the
	/// input has moved past exactly one REGULAR_ID token whose text is the rule's word.
	/// </summary>
	[GrammarRule("timezone_abbr_key")]
	private void timezone_abbr_key()
	{
		// EnterRule and the LeaveRule call in the finally block take the same name and number, so
		// editing one without the other leaves the pair mismatched.
		EnterRule("timezone_abbr_key", 1493);
		// The try block holds both the predicate and Match, so a failure from either one reaches
		// this rule's own catch block instead of the caller.
		try 
    	{
    	    {
    	    	{
    	    		// input.LT(1) only peeks, so a failed test leaves the stream where it was. For
    	    		// example "TIMEZONE_ABBR" or "TimeZone_Abbr" passes, while "timezone_region"
    	    		// does not.
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("timezone_abbr"))) ) 
    	    		{
    	    		    // While backtracking, the rule signals failure through state.failed and
    	    		    // returns instead of throwing. Nothing is reported, and the speculating
    	    		    // caller can rewind and try another alternative; the finally block still
    	    		    // runs LeaveRule.
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    // This is reached only when not backtracking. The catch block below
    	    		    // handles the exception, so it never propagates to the caller. The third
    	    		    // argument is the predicate text used in the error message and follows the
    	    		    // test above.
    	    		    throw new FailedPredicateException(input, "timezone_abbr_key", "input.LT(1).getText().equalsIgnoreCase(\"timezone_abbr\")");
    	    		}
    	    		// Match also checks the token type, so a token with the right text but a type
    	    		// other than REGULAR_ID still fails here. The Follow set tells Match which
    	    		// tokens may come next, which it uses for single-token recovery. The
    	    		// state.failed test returns early when Match failed during backtracking.
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_timezone_abbr_key71497);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			// ReportError passes the exception to the runtime's error reporting. The ANTLR 3 base
			// version stays silent while the parser is already recovering from an earlier error,
			// so one bad token does not produce a cascade of messages.
			ReportError(re);
			// Recover skips tokens until one fits the current recovery set. The method then
			// returns normally, and the caller carries on as though the word had been present.
			Recover(input,re);
		}
		finally 	
    	{
    	    // This runs on every exit: success, the early returns during backtracking, and after
    	    // recovery.
    	    LeaveRule("timezone_abbr_key", 1493);
        
    	}
    }

	// $ANTLR end "timezone_abbr_key"
	// $ANTLR start "binary_double_min_subnormal_key"
	[GrammarRule("binary_double_min_subnormal_key")]
	private void binary_double_min_subnormal_key()
	{
		EnterRule("binary_double_min_subnormal_key", 1494);
		try 
    	{
    	    {
    	    	{
    	    		// The comparison covers the whole token text, not a prefix. So
    	    		// "binary_double_min_subnormal" passes only here, and binary_double_key
    	    		// rejects it even though the text starts with "binary_double".
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("binary_double_min_subnormal"))) ) 
    	    		{
    	    		    // No token has been consumed at this point, so a backtracking caller sees
    	    		    // the failure with the input position unchanged.
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "binary_double_min_subnormal_key", "input.LT(1).getText().equalsIgnoreCase(\"binary_double_min_subnormal\")");
    	    		}
    	    		// Each rule passes its own Follow set, named after the rule and the token.
    	    		// Match consults that set only when the next token is not a REGULAR_ID.
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_binary_double_min_subnormal_key71520);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			// In a parse without backtracking, a failed predicate therefore costs one error report
			// and a recovery, not an aborted parse.
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("binary_double_min_subnormal_key", 1494);
        
    	}
    }

	// $ANTLR end "binary_double_min_subnormal_key"
	// $ANTLR start "binary_float_max_subnormal_key"
	[GrammarRule("binary_float_max_subnormal_key")]
	private void binary_float_max_subnormal_key()
	{
		EnterRule("binary_float_max_subnormal_key", 1495);
		try 
    	{
    	    {
    	    	{
    	    		// "BINARY_FLOAT_MAX_SUBNORMAL" passes because case is ignored.
    	    		// "binary_double_max_subnormal" fails because it differs in the middle of the
    	    		// word, not only in letter case.
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("binary_float_max_subnormal"))) ) 
    	    		{
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "binary_float_max_subnormal_key", "input.LT(1).getText().equalsIgnoreCase(\"binary_float_max_subnormal\")");
    	    		}
    	    		// The token returned by Match is discarded. Callers learn of success only by
    	    		// the stream having advanced and state.failed being clear.
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_binary_float_max_subnormal_key71543);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    // LeaveRule also runs after Recover has skipped tokens, so the rule is always closed
    	    // even when the input no longer holds its word.
    	    LeaveRule("binary_float_max_subnormal_key", 1495);
        
    	}
    }

	// $ANTLR end "binary_float_max_subnormal_key"
	// $ANTLR start "binary_double_key"
	[GrammarRule("binary_double_key")]
	private void binary_double_key()
	{
		EnterRule("binary_double_key", 1496);
		try 
    	{
    	    {
    	    	{
    	    		// This is a whole-word test: "binary_double" passes, while
    	    		// "binary_double_nan", "binary_double_infinity" and "binary_float" all fail
    	    		// here and belong to their own rules.
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("binary_double"))) ) 
    	    		{
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "binary_double_key", "input.LT(1).getText().equalsIgnoreCase(\"binary_double\")");
    	    		}
    	    		// When this Match consumes a token while not backtracking, state.failed stays
    	    		// clear and the early return is skipped.
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_binary_double_key71566);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("binary_double_key", 1496);
        
    	}
    }

	// $ANTLR end "binary_double_key"
	// $ANTLR start "bfile_key"
	[GrammarRule("bfile_key")]
	private void bfile_key()
	{
		EnterRule("bfile_key", 1497);
		try 
    	{
    	    {
    	    	{
    	    		// Short words are compared the same way as long ones, so "BFile" passes and
    	    		// "bfiles" fails.
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("bfile"))) ) 
    	    		{
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "bfile_key", "input.LT(1).getText().equalsIgnoreCase(\"bfile\")");
    	    		}
    	    		// On success exactly one token is consumed, and the rule never looks past
    	    		// LT(1).
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_bfile_key71589);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("bfile_key", 1497);
        
    	}
    }

	// $ANTLR end "bfile_key"
	// $ANTLR start "binary_double_infinity_key"
	[GrammarRule("binary_double_infinity_key")]
	private void binary_double_infinity_key()
	{
		EnterRule("binary_double_infinity_key", 1498);
		try 
    	{
    	    {
    	    	{
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("binary_double_infinity"))) ) 
    	    		{
    	    		    // The rule does not call Recover during backtracking. Speculative parsing
    	    		    // leaves error handling to the alternative that is finally chosen.
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "binary_double_infinity_key", "input.LT(1).getText().equalsIgnoreCase(\"binary_double_infinity\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_binary_double_infinity_key71612);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("binary_double_infinity_key", 1498);
        
    	}
    }

	// $ANTLR end "binary_double_infinity_key"
	// $ANTLR start "timezone_region_key"
	[GrammarRule("timezone_region_key")]
	private void timezone_region_key()
	{
		EnterRule("timezone_region_key", 1499);
		try 
    	{
    	    {
    	    	{
    	    		// This word differs from the one in timezone_abbr_key, so for any single token
    	    		// at most one of the two predicates can hold. A caller choosing between them
    	    		// does not need an order.
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("timezone_region"))) ) 
    	    		{
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "timezone_region_key", "input.LT(1).getText().equalsIgnoreCase(\"timezone_region\")");
    	    		}
    	    		// A REGULAR_ID token that passed the predicate above is consumed here in every
    	    		// case; the type check only matters for tokens of other types.
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_timezone_region_key71635);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("timezone_region_key", 1499);
        
    	}
    }

	// $ANTLR end "timezone_region_key"
	// $ANTLR start "timestamp_ltz_unconstrained_key"
	[GrammarRule("timestamp_ltz_unconstrained_key")]
	private void timestamp_ltz_unconstrained_key()
	{
		EnterRule("timestamp_ltz_unconstrained_key", 1500);
		try 
    	{
    	    {
    	    	{
    	    		// The underscores are part of the compared text, so
    	    		// "timestamp_ltz_unconstrained" must reach the parser as one token to pass.
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("timestamp_ltz_unconstrained"))) ) 
    	    		{
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "timestamp_ltz_unconstrained_key", "input.LT(1).getText().equalsIgnoreCase(\"timestamp_ltz_unconstrained\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_timestamp_ltz_unconstrained_key71658);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("timestamp_ltz_unconstrained_key", 1500);
        
    	}
    }

	// $ANTLR end "timestamp_ltz_unconstrained_key"
	// $ANTLR start "naturaln_key"
	[GrammarRule("naturaln_key")]
	private void naturaln_key()
	{
		EnterRule("naturaln_key", 1501);
		try 
    	{
    	    {
    	    	{
    	    		// "natural" without the trailing n fails here because the whole text is
    	    		// compared, and so does "naturalnn".
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("naturaln"))) ) 
    	    		{
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "naturaln_key", "input.LT(1).getText().equalsIgnoreCase(\"naturaln\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_naturaln_key71681);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("naturaln_key", 1501);
        
    	}
    }

	// $ANTLR end "naturaln_key"
	// $ANTLR start "simple_integer_key"
	[GrammarRule("simple_integer_key")]
	private void simple_integer_key()
	{
		EnterRule("simple_integer_key", 1502);
		try 
    	{
    	    {
    	    	{
    	    		// If "simple integer" is written as two words, LT(1) holds only "simple", so
    	    		// this test fails. The rule never joins adjacent tokens.
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("simple_integer"))) ) 
    	    		{
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "simple_integer_key", "input.LT(1).getText().equalsIgnoreCase(\"simple_integer\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_simple_integer_key71704);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("simple_integer_key", 1502);
        
    	}
    }

	// $ANTLR end "simple_integer_key"
	// $ANTLR start "binary_double_max_subnormal_key"
	[GrammarRule("binary_double_max_subnormal_key")]
	private void binary_double_max_subnormal_key()
	{
		EnterRule("binary_double_max_subnormal_key", 1503);
		try 
    	{
    	    {
    	    	{
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("binary_double_max_subnormal"))) ) 
    	    		{
    	    		    // As in every rule here, the check on state.backtracking comes before the
    	    		    // throw, so speculation never creates an exception object for a failed
    	    		    // predicate.
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "binary_double_max_subnormal_key", "input.LT(1).getText().equalsIgnoreCase(\"binary_double_max_subnormal\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_binary_double_max_subnormal_key71727);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("binary_double_max_subnormal_key", 1503);
        
    	}
    }

	// $ANTLR end "binary_double_max_subnormal_key"
	// $ANTLR start "byte_key"
	[GrammarRule("byte_key")]
	private void byte_key()
	{
		EnterRule("byte_key", 1504);
		try 
    	{
    	    {
    	    	{
    	    		// The test looks only at the token's text. A token spelled "byte" with a type
    	    		// other than REGULAR_ID passes this check and then fails in Match below.
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("byte"))) ) 
    	    		{
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "byte_key", "input.LT(1).getText().equalsIgnoreCase(\"byte\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_byte_key71750);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("byte_key", 1504);
        
    	}
    }

	// $ANTLR end "byte_key"
	// $ANTLR start "binary_float_infinity_key"
	[GrammarRule("binary_float_infinity_key")]
	private void binary_float_infinity_key()
	{
		EnterRule("binary_float_infinity_key", 1505);
		try 
    	{
    	    {
    	    	{
    	    		// "binary_float_infinity" passes here and fails binary_double_infinity_key,
    	    		// which differs only in the type part of the name.
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("binary_float_infinity"))) ) 
    	    		{
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "binary_float_infinity_key", "input.LT(1).getText().equalsIgnoreCase(\"binary_float_infinity\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_binary_float_infinity_key71773);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("binary_float_infinity_key", 1505);
        
    	}
    }

	// $ANTLR end "binary_float_infinity_key"
	// $ANTLR start "binary_float_key"
	[GrammarRule("binary_float_key")]
	private void binary_float_key()
	{
		EnterRule("binary_float_key", 1506);
		try 
    	{
    	    {
    	    	{
    	    		// "binary_float" passes, while "binary_float_nan", "binary_float_infinity" and
    	    		// "binary_float_min_normal" fail here because the comparison is not a prefix
    	    		// match.
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("binary_float"))) ) 
    	    		{
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "binary_float_key", "input.LT(1).getText().equalsIgnoreCase(\"binary_float\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_binary_float_key71796);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("binary_float_key", 1506);
        
    	}
    }

	// $ANTLR end "binary_float_key"
	// $ANTLR start "range_key"
	[GrammarRule("range_key")]
	private void range_key()
	{
		EnterRule("range_key", 1507);
		try 
    	{
    	    {
    	    	{
    	    		// Because the word arrives as a REGULAR_ID, the same text can still be
    	    		// consumed by rules that accept any REGULAR_ID. Only this rule requires the
    	    		// exact word "range".
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("range"))) ) 
    	    		{
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "range_key", "input.LT(1).getText().equalsIgnoreCase(\"range\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_range_key71819);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("range_key", 1507);
        
    	}
    }

	// $ANTLR end "range_key"
	// $ANTLR start "nclob_key"
	[GrammarRule("nclob_key")]
	private void nclob_key()
	{
		EnterRule("nclob_key", 1508);
		try 
    	{
    	    {
    	    	{
    	    		// "NCLOB" passes here but fails clob_key, because the whole text is compared
    	    		// and the extra leading letter makes the strings differ.
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("nclob"))) ) 
    	    		{
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "nclob_key", "input.LT(1).getText().equalsIgnoreCase(\"nclob\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_nclob_key71842);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("nclob_key", 1508);
        
    	}
    }

	// $ANTLR end "nclob_key"
	// $ANTLR start "clob_key"
	[GrammarRule("clob_key")]
	private void clob_key()
	{
		EnterRule("clob_key", 1509);
		try 
    	{
    	    {
    	    	{
    	    		// "clob" and "Clob" pass, and "nclob" fails. So a caller trying clob_key and
    	    		// nclob_key in either order reaches the right one.
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("clob"))) ) 
    	    		{
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "clob_key", "input.LT(1).getText().equalsIgnoreCase(\"clob\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_clob_key71865);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("clob_key", 1509);
        
    	}
    }

	// $ANTLR end "clob_key"
	// $ANTLR start "dsinterval_unconstrained_key"
	[GrammarRule("dsinterval_unconstrained_key")]
	private void dsinterval_unconstrained_key()
	{
		EnterRule("dsinterval_unconstrained_key", 1510);
		try 
    	{
    	    {
    	    	{
    	    		// The text must be the complete compound word "dsinterval_unconstrained". A
    	    		// token holding just "dsinterval" fails.
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("dsinterval_unconstrained"))) ) 
    	    		{
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "dsinterval_unconstrained_key", "input.LT(1).getText().equalsIgnoreCase(\"dsinterval_unconstrained\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_dsinterval_unconstrained_key71888);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("dsinterval_unconstrained_key", 1510);
        
    	}
    }

	// $ANTLR end "dsinterval_unconstrained_key"
	// $ANTLR start "yminterval_unconstrained_key"
	[GrammarRule("yminterval_unconstrained_key")]
	private void yminterval_unconstrained_key()
	{
		EnterRule("yminterval_unconstrained_key", 1511);
		try 
    	{
    	    {
    	    	{
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("yminterval_unconstrained"))) ) 
    	    		{
    	    		    // Returning here without consuming keeps the stream aligned for the next
    	    		    // alternative a backtracking caller tries, for example yminterval or
    	    		    // dsinterval.
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "yminterval_unconstrained_key", "input.LT(1).getText().equalsIgnoreCase(\"yminterval_unconstrained\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_yminterval_unconstrained_key71911);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("yminterval_unconstrained_key", 1511);
        
    	}
    }

	// $ANTLR end "yminterval_unconstrained_key"
	// $ANTLR start "rowid_key"
	[GrammarRule("rowid_key")]
	private void rowid_key()
	{
		EnterRule("rowid_key", 1512);
		try 
    	{
    	    {
    	    	{
    	    		// "ROWID" and "RowId" both pass; "urowid" fails because its text is longer.
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("rowid"))) ) 
    	    		{
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "rowid_key", "input.LT(1).getText().equalsIgnoreCase(\"rowid\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_rowid_key71934);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("rowid_key", 1512);
        
    	}
    }

	// $ANTLR end "rowid_key"
	// $ANTLR start "binary_double_nan_key"
	[GrammarRule("binary_double_nan_key")]
	private void binary_double_nan_key()
	{
		EnterRule("binary_double_nan_key", 1513);
		try 
    	{
    	    {
    	    	{
    	    		// "binary_double_nan" passes only here. binary_float_nan_key rejects it, and
    	    		// so does binary_double_key.
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("binary_double_nan"))) ) 
    	    		{
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "binary_double_nan_key", "input.LT(1).getText().equalsIgnoreCase(\"binary_double_nan\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_binary_double_nan_key71957);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("binary_double_nan_key", 1513);
        
    	}
    }

	// $ANTLR end "binary_double_nan_key"
	// $ANTLR start "timestamp_unconstrained_key"
	[GrammarRule("timestamp_unconstrained_key")]
	private void timestamp_unconstrained_key()
	{
		EnterRule("timestamp_unconstrained_key", 1514);
		try 
    	{
    	    {
    	    	{
    	    		// "timestamp_unconstrained" fails timestamp_ltz_unconstrained_key and passes
    	    		// here, since neither word is a prefix check of the other.
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("timestamp_unconstrained"))) ) 
    	    		{
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "timestamp_unconstrained_key", "input.LT(1).getText().equalsIgnoreCase(\"timestamp_unconstrained\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_timestamp_unconstrained_key71980);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("timestamp_unconstrained_key", 1514);
        
    	}
    }

	// $ANTLR end "timestamp_unconstrained_key"
	// $ANTLR start "binary_float_min_normal_key"
	[GrammarRule("binary_float_min_normal_key")]
	private void binary_float_min_normal_key()
	{
		EnterRule("binary_float_min_normal_key", 1515);
		try 
    	{
    	    {
    	    	{
    	    		// "binary_float_min_normal" passes, while "binary_float_min_subnormal" fails
    	    		// because the compared texts differ by the "sub" letters.
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("binary_float_min_normal"))) ) 
    	    		{
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "binary_float_min_normal_key", "input.LT(1).getText().equalsIgnoreCase(\"binary_float_min_normal\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_binary_float_min_normal_key72003);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("binary_float_min_normal_key", 1515);
        
    	}
    }

	// $ANTLR end "binary_float_min_normal_key"
	// $ANTLR start "signtype_key"
	[GrammarRule("signtype_key")]
	private void signtype_key()
	{
		EnterRule("signtype_key", 1516);
		try 
    	{
    	    {
    	    	{
    	    		// "SIGNTYPE" passes; "sign" followed by a separate "type" token fails, because
    	    		// only LT(1) is examined.
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("signtype"))) ) 
    	    		{
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "signtype_key", "input.LT(1).getText().equalsIgnoreCase(\"signtype\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_signtype_key72026);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			// After this handler the method exits normally through finally. Only an exception
			// thrown by ReportError or Recover themselves would reach the caller.
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("signtype_key", 1516);
        
    	}
    }

	// $ANTLR end "signtype_key"
	// $ANTLR start "blob_key"
	[GrammarRule("blob_key")]
	private void blob_key()
	{
		EnterRule("blob_key", 1517);
		try 
    	{
    	    {
    	    	{
    	    		// "blob" passes and "bfile" fails, each going to its own rule. "blobs" fails
    	    		// because the whole text must match.
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("blob"))) ) 
    	    		{
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "blob_key", "input.LT(1).getText().equalsIgnoreCase(\"blob\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_blob_key72049);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("blob_key", 1517);
        
    	}
    }

	// $ANTLR end "blob_key"
	// $ANTLR start "nvarchar2_key"
	[GrammarRule("nvarchar2_key")]
	private void nvarchar2_key()
	{
		EnterRule("nvarchar2_key", 1518);
		try 
    	{
    	    {
    	    	{
    	    		// The digit is part of the word, so "nvarchar" without the 2 fails here, as
    	    		// does "nvarchar2" split into two tokens.
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("nvarchar2"))) ) 
    	    		{
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "nvarchar2_key", "input.LT(1).getText().equalsIgnoreCase(\"nvarchar2\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_nvarchar2_key72072);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("nvarchar2_key", 1518);
        
    	}
    }

	// $ANTLR end "nvarchar2_key"
	// $ANTLR start "binary_double_max_normal_key"
	[GrammarRule("binary_double_max_normal_key")]
	private void binary_double_max_normal_key()
	{
		EnterRule("binary_double_max_normal_key", 1519);
		try 
    	{
    	    {
    	    	{
    	    		// "binary_double_max_normal" passes, while "binary_double_max_subnormal" fails
    	    		// here and is taken by binary_double_max_subnormal_key.
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("binary_double_max_normal"))) ) 
    	    		{
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "binary_double_max_normal_key", "input.LT(1).getText().equalsIgnoreCase(\"binary_double_max_normal\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_binary_double_max_normal_key72095);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    LeaveRule("binary_double_max_normal_key", 1519);
        
    	}
    }

	// $ANTLR end "binary_double_max_normal_key"
	// $ANTLR start "binary_float_nan_key"
	[GrammarRule("binary_float_nan_key")]
	private void binary_float_nan_key()
	{
		EnterRule("binary_float_nan_key", 1520);
		try 
    	{
    	    {
    	    	{
    	    		// "BINARY_FLOAT_NAN" passes because case is ignored; "binary_double_nan" fails
    	    		// here because the type part of the text differs.
    	    		if ( !((Extensions.getText(input.LT(1)).equalsIgnoreCase("binary_float_nan"))) ) 
    	    		{
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    throw new FailedPredicateException(input, "binary_float_nan_key", "input.LT(1).getText().equalsIgnoreCase(\"binary_float_nan\")");
    	    		}
    	    		// If the predicate held but Match still fails outside backtracking, Match
    	    		// either recovers from a single token itself or throws to the catch below.
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_binary_float_nan_key72118);if (state.failed) return ;

    	    	}


    	    }

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 	
    	{
    	    // This is the last rule in the class. Its number still pairs with the one given to
    	    // EnterRule at the start of the rule.
    	    LeaveRule("binary_float_nan_key", 1520);
        
    	}
    }

	// $ANTLR end "binary_float_nan_key"

}
}
