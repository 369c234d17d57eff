// $ANTLR 3.4 PLSQLALLV1.g 2026-05-30 19:00:11

	using Talmerex.VisualExpert.Common;
	using Talmerex.VisualExpert.Common.Model;


#pragma warning disable 168, 219
#pragma warning disable 162
#pragma warning disable 219

	
	#pragma warning disable 168, 219
	#pragma warning disable 162

using System.Collections.Generic;
using Antlr.Runtime;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime.Tree;using List = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary 	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


public partial class PLSQLALLV1Parser : BaseParser
{

	// $ANTLR start "trigger_key"
	// PLSQLALLV1.g:27309:1: trigger_key : { input.LT(1).getText().equalsIgnoreCase(\"trigger\") }? REGULAR_ID ;
	[GrammarRule("trigger_key")]
	private void trigger_key()
	{
		// Checks that the next token is a REGULAR_ID spelled trigger and consumes it. For input
		// TRIGGER one token is consumed and nothing is returned. For TRIGGERS the predicate below
		// fails and no token is consumed. The three entry calls here pair with the three exit
		// calls in the finally block. That block runs on every way out, including the early
		// returns taken while backtracking.
		EnterRule_trigger_key();
		// The same rule name and number, 1436, go to TraceOut and LeaveRule below, so entry and
		// exit records pair up.
		EnterRule("trigger_key", 1436);
		TraceIn("trigger_key", 1436);
		try 
    	{
    	// PLSQLALLV1.g:27310:3: ({ input.LT(1).getText().equalsIgnoreCase(\"trigger\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27310:5: { input.LT(1).getText().equalsIgnoreCase(\"trigger\") }? REGULAR_ID
    	{
    		// LT(1) only peeks at the next token, so a failed test leaves the stream where it was.
    		// The text is tested before Match tests the type. A token whose text is trigger but
    		// whose type is not REGULAR_ID passes here and is then rejected by Match.
    		if (!((input.LT(1).getText().equalsIgnoreCase("trigger")))) 
    		{
    		    // During a speculative parse (backtracking depth above zero), the rule marks
    		    // failure in state.failed and returns without reporting. The caller can then drop
    		    // this alternative, and no exception object is built on this path.
    		    if (state.backtracking > 0) {state.failed = true; return ;}
    		    // This throw happens inside the try, so the catch below takes it instead of the
    		    // caller. The rule then reports, recovers and returns normally, as if it had
    		    // matched.
    		    throw new FailedPredicateException(input, "trigger_key", "input.LT(1).getText().equalsIgnoreCase(\"trigger\")");
    		}

    		// Match gets the follow set for its own single-token recovery. When Match fails during
    		// backtracking, it sets state.failed instead of throwing, which is why the flag is
    		// tested right after the call. Outside backtracking, a mismatch ends in the catch
    		// below.
    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_trigger_key70188); if (state.failed) return ;

    	}

    	}

    	catch (RecognitionException re) 
    	{
    	    // ReportError records the error, and Recover then skips input so parsing can resume.
    	    // The caller sees an ordinary return and cannot tell from it that the keyword was
    	    // missing.
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    // Runs after success, after a backtracking return and after a recovered error alike,
    	    // so entry and exit calls always balance.
    	    TraceOut("trigger_key", 1436);
        	LeaveRule("trigger_key", 1436);
        	LeaveRule_trigger_key();
    	}
    	return ;
    }
    // $ANTLR end "trigger_key"


	// $ANTLR start "force_key"
	// PLSQLALLV1.g:27314:1: force_key returns [IToken node] : { input.LT(1).getText().equalsIgnoreCase(\"force\") }? REGULAR_ID ;
	[GrammarRule("force_key")]
	private Antlr.Runtime.ParserRuleReturnScope<IToken> force_key()
	{
		// Does the same test as trigger_key for the word force, but also returns a scope that
		// records the token covered. On success, Start and Stop both point at the one consumed
		// token.
		EnterRule_force_key();
		EnterRule("force_key", 1437);
		TraceIn("force_key", 1437);
		Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
		// Start is captured before any test, so it is already set when the predicate or Match
		// fails and the rule returns early.
		retval.Start = input.LT(1);

		try 
    	{
    	// PLSQLALLV1.g:27315:3: ({ input.LT(1).getText().equalsIgnoreCase(\"force\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27315:5: { input.LT(1).getText().equalsIgnoreCase(\"force\") }? REGULAR_ID
    	{
    		// FORCE or Force as a REGULAR_ID passes. NOFORCE fails, because the whole text must
    		// equal the word, not just contain it.
    		if (!((input.LT(1).getText().equalsIgnoreCase("force")))) 
    		{
    		    // The scope returned here has Start set and Stop unset. A caller learns of the
    		    // failure from state.failed, not from the scope.
    		    if (state.backtracking > 0) {state.failed = true; return retval;}
    		    throw new FailedPredicateException(input, "force_key", "input.LT(1).getText().equalsIgnoreCase(\"force\")");
    		}

    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_force_key70211); if (state.failed) return retval;

    		}

    		// LT(-1) is the last consumed token, which after the Match above is the force token
    		// itself, so Start equals Stop. An exception jumps past this line to the catch, so
    		// Stop stays unset after a reported error.
    		retval.Stop = input.LT(-1);

    	}

    	catch (RecognitionException re) 
    	{
    	    // After recovery the scope is still returned with the Start captured on entry and no
    	    // Stop.
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("force_key", 1437);
        	LeaveRule("force_key", 1437);
        	LeaveRule_force_key();
    	}
    	return retval;
    }
    // $ANTLR end "force_key"


	// $ANTLR start "validate_key"
	// PLSQLALLV1.g:27319:1: validate_key : { input.LT(1).getText().equalsIgnoreCase(\"validate\") }? REGULAR_ID ;
	[GrammarRule("validate_key")]
	private void validate_key()
	{
		// Accepts one REGULAR_ID spelled validate in any letter case. Unlike force_key it returns
		// nothing, so the caller gets no record of which token was consumed.
		EnterRule_validate_key();
		EnterRule("validate_key", 1438);
		TraceIn("validate_key", 1438);
		try 
    	{
    	// PLSQLALLV1.g:27320:3: ({ input.LT(1).getText().equalsIgnoreCase(\"validate\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27320:5: { input.LT(1).getText().equalsIgnoreCase(\"validate\") }? REGULAR_ID
    	{
    		// VALIDATE passes. A shorter or longer word such as VALID or VALIDATED fails before
    		// any token is consumed.
    		if (!((input.LT(1).getText().equalsIgnoreCase("validate")))) 
    		{
    		    // Even on this early return the finally block runs, so the exit calls for rule
    		    // 1438 are still made.
    		    if (state.backtracking > 0) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "validate_key", "input.LT(1).getText().equalsIgnoreCase(\"validate\")");
    		}

    		// A successful match advances the stream by exactly one token.
    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_validate_key70233); if (state.failed) return ;

    	}

    	}

    	catch (RecognitionException re) 
    	{
    	    // Reached either from the failed-predicate throw above or from a mismatched token
    	    // outside backtracking.
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("validate_key", 1438);
        	LeaveRule("validate_key", 1438);
        	LeaveRule_validate_key();
    	}
    	return ;
    }
    // $ANTLR end "validate_key"


	// $ANTLR start "ref_key"
	// PLSQLALLV1.g:27324:1: ref_key returns [IToken node] : { input.LT(1).getText().equalsIgnoreCase(\"ref\") }? REGULAR_ID ;
	[GrammarRule("ref_key")]
	private Antlr.Runtime.ParserRuleReturnScope<IToken> ref_key()
	{
		// Matches the word ref given as an identifier token and returns a scope whose Start and
		// Stop mark that token.
		EnterRule_ref_key();
		EnterRule("ref_key", 1439);
		TraceIn("ref_key", 1439);
		Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
    	{
    	// PLSQLALLV1.g:27325:3: ({ input.LT(1).getText().equalsIgnoreCase(\"ref\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27325:5: { input.LT(1).getText().equalsIgnoreCase(\"ref\") }? REGULAR_ID
    	{
    		// REF, ref and Ref all pass. REFS and DEREF fail, since the comparison covers the
    		// whole token text.
    		if (!((input.LT(1).getText().equalsIgnoreCase("ref")))) 
    		{
    		    // The scope goes back with only Start set. state.failed is what tells the
    		    // backtracking caller to try another alternative.
    		    if (state.backtracking > 0) {state.failed = true; return retval;}
    		    throw new FailedPredicateException(input, "ref_key", "input.LT(1).getText().equalsIgnoreCase(\"ref\")");
    		}

    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_ref_key70256); if (state.failed) return retval;

    		}

    		// Set only when Match succeeded, and then it is the same token as Start.
    		retval.Stop = input.LT(-1);

    	}

    	catch (RecognitionException re) 
    	{
    	    // After a reported error, Stop is still unset, so a caller that reads the token span
    	    // must allow for that.
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("ref_key", 1439);
        	LeaveRule("ref_key", 1439);
        	LeaveRule_ref_key();
    	}
    	return retval;
    }
    // $ANTLR end "ref_key"


	// $ANTLR start "array_key"
	// PLSQLALLV1.g:27329:1: array_key : { input.LT(1).getText().equalsIgnoreCase(\"array\") }? REGULAR_ID ;
	[GrammarRule("array_key")]
	private void array_key()
	{
		// Consumes one identifier spelled array and returns nothing.
		EnterRule_array_key();
		EnterRule("array_key", 1440);
		TraceIn("array_key", 1440);
		try 
    	{
    	// PLSQLALLV1.g:27330:3: ({ input.LT(1).getText().equalsIgnoreCase(\"array\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27330:5: { input.LT(1).getText().equalsIgnoreCase(\"array\") }? REGULAR_ID
    	{
    		// The text must equal array as a whole, so VARRAY does not satisfy this rule;
    		// varray_key below tests that word separately.
    		if (!((input.LT(1).getText().equalsIgnoreCase("array")))) 
    		{
    		    // Backtracking failure is silent: no report, no recovery and no token consumed.
    		    if (state.backtracking > 0) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "array_key", "input.LT(1).getText().equalsIgnoreCase(\"array\")");
    		}

    		// Checks the token type only after the text test has passed.
    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_array_key70279); if (state.failed) return ;

    	}

    	}

    	catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("array_key", 1440);
        	LeaveRule("array_key", 1440);
        	LeaveRule_array_key();
    	}
    	return ;
    }
    // $ANTLR end "array_key"


	// $ANTLR start "varray_key"
	// PLSQLALLV1.g:27333:1: varray_key : { input.LT(1).getText().equalsIgnoreCase(\"varray\") }? REGULAR_ID ;
	[GrammarRule("varray_key")]
	private void varray_key()
	{
		// Consumes one identifier spelled varray and returns nothing.
		EnterRule_varray_key();
		EnterRule("varray_key", 1441);
		TraceIn("varray_key", 1441);
		try 
    	{
    	// PLSQLALLV1.g:27334:3: ({ input.LT(1).getText().equalsIgnoreCase(\"varray\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27334:5: { input.LT(1).getText().equalsIgnoreCase(\"varray\") }? REGULAR_ID
    	{
    		// VARRAY and VArray pass. ARRAY fails here, because it is three letters short of the
    		// whole text.
    		if (!((input.LT(1).getText().equalsIgnoreCase("varray")))) 
    		{
    		    // A failed guess returns at once, and the stream stays at the same token for the
    		    // caller's next alternative.
    		    if (state.backtracking > 0) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "varray_key", "input.LT(1).getText().equalsIgnoreCase(\"varray\")");
    		}

    		// On a type mismatch outside backtracking, control goes to the catch below. The
    		// finally block runs either way.
    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_varray_key70302); if (state.failed) return ;

    	}

    	}

    	catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("varray_key", 1441);
        	LeaveRule("varray_key", 1441);
        	LeaveRule_varray_key();
    	}
    	return ;
    }
    // $ANTLR end "varray_key"

	// $ANTLR start "pls_integer_key"
	// PLSQLALLV1.g:27337:1: pls_integer_key : { input.LT(1).getText().equalsIgnoreCase(\"pls_integer\") }? REGULAR_ID ;
	[GrammarRule("pls_integer_key")]
	private void pls_integer_key()
	{
		// Consumes one identifier spelled pls_integer, underscore included.
		EnterRule_pls_integer_key();
		EnterRule("pls_integer_key", 1442);
		TraceIn("pls_integer_key", 1442);
		try 
    	{
    	// PLSQLALLV1.g:27338:3: ({ input.LT(1).getText().equalsIgnoreCase(\"pls_integer\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27338:5: { input.LT(1).getText().equalsIgnoreCase(\"pls_integer\") }? REGULAR_ID
    	{
    		// PLS_INTEGER passes as a single token. If the input arrives as separate tokens, the
    		// first one is only PLS, so the test fails at it.
    		if (!((input.LT(1).getText().equalsIgnoreCase("pls_integer")))) 
    		{
    		    // Speculative failure: state.failed is set and nothing is consumed.
    		    if (state.backtracking > 0) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "pls_integer_key", "input.LT(1).getText().equalsIgnoreCase(\"pls_integer\")");
    		}

    		// After a successful match, the next token is whatever follows the type name.
    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_pls_integer_key70325); if (state.failed) return ;

    	}

    	}

    	catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("pls_integer_key", 1442);
        	LeaveRule("pls_integer_key", 1442);
        	LeaveRule_pls_integer_key();
    	}
    	return ;
    }
    // $ANTLR end "pls_integer_key"


	// $ANTLR start "serially_reusable_key"
	// PLSQLALLV1.g:27344:1: serially_reusable_key returns [IToken node] : { input.LT(1).getText().equalsIgnoreCase(\"serially_reusable\") }? REGULAR_ID ;
	[GrammarRule("serially_reusable_key")]
	private Antlr.Runtime.ParserRuleReturnScope<IToken> serially_reusable_key()
	{
		// Matches the single identifier serially_reusable and returns a scope covering it, with
		// Start and Stop equal on success.
		EnterRule_serially_reusable_key();
		EnterRule("serially_reusable_key", 1443);
		TraceIn("serially_reusable_key", 1443);
		Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
    	{
    	// PLSQLALLV1.g:27345:3: ({ input.LT(1).getText().equalsIgnoreCase(\"serially_reusable\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27345:5: { input.LT(1).getText().equalsIgnoreCase(\"serially_reusable\") }? REGULAR_ID
    	{
    		// Serially_Reusable passes. SERIALLY alone fails, since the whole token text must
    		// match.
    		if (!((input.LT(1).getText().equalsIgnoreCase("serially_reusable")))) 
    		{
    		    // Returns the scope with Start set and Stop unset. Callers check state.failed.
    		    if (state.backtracking > 0) {state.failed = true; return retval;}
    		    throw new FailedPredicateException(input, "serially_reusable_key", "input.LT(1).getText().equalsIgnoreCase(\"serially_reusable\")");
    		}

    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_serially_reusable_key70348); if (state.failed) return retval;

    		}

    		// Records the consumed token as the end of the span. This line is skipped if Match
    		// raised an error.
    		retval.Stop = input.LT(-1);

    	}

    	catch (RecognitionException re) 
    	{
    	    // The scope returned after this recovery keeps Stop unset.
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("serially_reusable_key", 1443);
        	LeaveRule("serially_reusable_key", 1443);
        	LeaveRule_serially_reusable_key();
    	}
    	return retval;
    }
    // $ANTLR end "serially_reusable_key"


	// $ANTLR start "autonomous_transaction_key"
	// PLSQLALLV1.g:27349:1: autonomous_transaction_key returns [IToken node] : { input.LT(1).getText().equalsIgnoreCase(\"autonomous_transaction\") }? REGULAR_ID ;
	[GrammarRule("autonomous_transaction_key")]
	private Antlr.Runtime.ParserRuleReturnScope<IToken> autonomous_transaction_key()
	{
		// Matches the single identifier autonomous_transaction and returns a one-token scope.
		EnterRule_autonomous_transaction_key();
		EnterRule("autonomous_transaction_key", 1444);
		TraceIn("autonomous_transaction_key", 1444);
		Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
    	{
    	// PLSQLALLV1.g:27350:3: ({ input.LT(1).getText().equalsIgnoreCase(\"autonomous_transaction\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27350:5: { input.LT(1).getText().equalsIgnoreCase(\"autonomous_transaction\") }? REGULAR_ID
    	{
    		// AUTONOMOUS_TRANSACTION passes in any letter case. The underscore is part of the
    		// compared text.
    		if (!((input.LT(1).getText().equalsIgnoreCase("autonomous_transaction")))) 
    		{
    		    // Silent failure while backtracking, with the stream left unchanged.
    		    if (state.backtracking > 0) {state.failed = true; return retval;}
    		    throw new FailedPredicateException(input, "autonomous_transaction_key", "input.LT(1).getText().equalsIgnoreCase(\"autonomous_transaction\")");
    		}

    		// The flag check after Match stops the rule before Stop is set when the match failed
    		// speculatively.
    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_autonomous_transaction_key70371); if (state.failed) return retval;

    		}

    		// Equal to Start after a successful one-token match.
    		retval.Stop = input.LT(-1);

    	}

    	catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("autonomous_transaction_key", 1444);
        	LeaveRule("autonomous_transaction_key", 1444);
        	LeaveRule_autonomous_transaction_key();
    	}
    	return retval;
    }
    // $ANTLR end "autonomous_transaction_key"


	// $ANTLR start "inline_key"
	// PLSQLALLV1.g:27354:1: inline_key returns [IToken node] : { input.LT(1).getText().equalsIgnoreCase(\"inline\") }? REGULAR_ID ;
	[GrammarRule("inline_key")]
	private Antlr.Runtime.ParserRuleReturnScope<IToken> inline_key()
	{
		// Matches the single identifier inline and returns a scope marking it.
		EnterRule_inline_key();
		EnterRule("inline_key", 1445);
		TraceIn("inline_key", 1445);
		Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
    	{
    	// PLSQLALLV1.g:27355:3: ({ input.LT(1).getText().equalsIgnoreCase(\"inline\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27355:5: { input.LT(1).getText().equalsIgnoreCase(\"inline\") }? REGULAR_ID
    	{
    		// INLINE passes. INLINED or NOINLINE fail because the full text is compared.
    		if (!((input.LT(1).getText().equalsIgnoreCase("inline")))) 
    		{
    		    // Returned with Start only, and state.failed tells the caller the guess failed.
    		    if (state.backtracking > 0) {state.failed = true; return retval;}
    		    throw new FailedPredicateException(input, "inline_key", "input.LT(1).getText().equalsIgnoreCase(\"inline\")");
    		}

    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_inline_key70394); if (state.failed) return retval;

    		}

    		// Marks the inline token as the last token of the span.
    		retval.Stop = input.LT(-1);

    	}

    	catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("inline_key", 1445);
        	LeaveRule("inline_key", 1445);
        	LeaveRule_inline_key();
    	}
    	return retval;
    }
    // $ANTLR end "inline_key"


	// $ANTLR start "restrict_references_key"
	// PLSQLALLV1.g:27359:1: restrict_references_key returns [IToken node] : { input.LT(1).getText().equalsIgnoreCase(\"restrict_references\") }? REGULAR_ID ;
	[GrammarRule("restrict_references_key")]
	private Antlr.Runtime.ParserRuleReturnScope<IToken> restrict_references_key()
	{
		// Matches the single identifier restrict_references and returns a one-token scope.
		EnterRule_restrict_references_key();
		EnterRule("restrict_references_key", 1446);
		TraceIn("restrict_references_key", 1446);
		Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
    	{
    	// PLSQLALLV1.g:27360:3: ({ input.LT(1).getText().equalsIgnoreCase(\"restrict_references\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27360:5: { input.LT(1).getText().equalsIgnoreCase(\"restrict_references\") }? REGULAR_ID
    	{
    		// The underscore is part of the word, so RESTRICT_REFERENCES passes and RESTRICT alone
    		// fails.
    		if (!((input.LT(1).getText().equalsIgnoreCase("restrict_references")))) 
    		{
    		    // A speculative failure leaves the scope without Stop and reports nothing.
    		    if (state.backtracking > 0) {state.failed = true; return retval;}
    		    throw new FailedPredicateException(input, "restrict_references_key", "input.LT(1).getText().equalsIgnoreCase(\"restrict_references\")");
    		}

    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_restrict_references_key70417); if (state.failed) return retval;

    		}

    		// Skipped whenever an exception from Match or the predicate has already jumped to the
    		// catch.
    		retval.Stop = input.LT(-1);

    	}

    	catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("restrict_references_key", 1446);
        	LeaveRule("restrict_references_key", 1446);
        	LeaveRule_restrict_references_key();
    	}
    	return retval;
    }
    // $ANTLR end "restrict_references_key"


	// $ANTLR start "interface_key"
	// PLSQLALLV1.g:27364:1: interface_key returns [IToken node] : { input.LT(1).getText().equalsIgnoreCase(\"interface\") }? REGULAR_ID ;
	[GrammarRule("interface_key")]
	private Antlr.Runtime.ParserRuleReturnScope<IToken> interface_key()
	{
		// Matches the single identifier interface and returns a scope marking it.
		EnterRule_interface_key();
		EnterRule("interface_key", 1447);
		TraceIn("interface_key", 1447);
		Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
    	{
    	// PLSQLALLV1.g:27365:3: ({ input.LT(1).getText().equalsIgnoreCase(\"interface\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27365:5: { input.LT(1).getText().equalsIgnoreCase(\"interface\") }? REGULAR_ID
    	{
    		// INTERFACE passes. INTERFACES fails because the whole text must be equal.
    		if (!((input.LT(1).getText().equalsIgnoreCase("interface")))) 
    		{
    		    // Backtracking failure: state.failed is set and the finally block still runs.
    		    if (state.backtracking > 0) {state.failed = true; return retval;}
    		    throw new FailedPredicateException(input, "interface_key", "input.LT(1).getText().equalsIgnoreCase(\"interface\")");
    		}

    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_interface_key70440); if (state.failed) return retval;

    		}

    		// After success, Start and Stop are the same interface token.
    		retval.Stop = input.LT(-1);

    	}

    	catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("interface_key", 1447);
        	LeaveRule("interface_key", 1447);
        	LeaveRule_interface_key();
    	}
    	return retval;
    }
    // $ANTLR end "interface_key"


	// $ANTLR start "builtin_key"
	// PLSQLALLV1.g:27369:1: builtin_key returns [IToken node] : { input.LT(1).getText().equalsIgnoreCase(\"builtin\") }? REGULAR_ID ;
	[GrammarRule("builtin_key")]
	private Antlr.Runtime.ParserRuleReturnScope<IToken> builtin_key()
	{
		// Matches the single identifier builtin and returns a one-token scope.
		EnterRule_builtin_key();
		EnterRule("builtin_key", 1448);
		TraceIn("builtin_key", 1448);
		Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
    	{
    	// PLSQLALLV1.g:27370:3: ({ input.LT(1).getText().equalsIgnoreCase(\"builtin\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27370:5: { input.LT(1).getText().equalsIgnoreCase(\"builtin\") }? REGULAR_ID
    	{
    		// BUILTIN passes. BUILT_IN is a different text and fails.
    		if (!((input.LT(1).getText().equalsIgnoreCase("builtin")))) 
    		{
    		    // Silent failure while guessing, with no token consumed.
    		    if (state.backtracking > 0) {state.failed = true; return retval;}
    		    throw new FailedPredicateException(input, "builtin_key", "input.LT(1).getText().equalsIgnoreCase(\"builtin\")");
    		}

    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_builtin_key70463); if (state.failed) return retval;

    		}

    		// Set only on the success path.
    		retval.Stop = input.LT(-1);

    	}

    	catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("builtin_key", 1448);
        	LeaveRule("builtin_key", 1448);
        	LeaveRule_builtin_key();
    	}
    	return retval;
    }
    // $ANTLR end "builtin_key"


	// $ANTLR start "fipsflag_key"
	// PLSQLALLV1.g:27374:1: fipsflag_key returns [IToken node] : { input.LT(1).getText().equalsIgnoreCase(\"fipsflag\") }? REGULAR_ID ;
	[GrammarRule("fipsflag_key")]
	private Antlr.Runtime.ParserRuleReturnScope<IToken> fipsflag_key()
	{
		// Matches the single identifier fipsflag and returns a scope covering it.
		EnterRule_fipsflag_key();
		EnterRule("fipsflag_key", 1449);
		TraceIn("fipsflag_key", 1449);
		Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
    	{
    	// PLSQLALLV1.g:27375:3: ({ input.LT(1).getText().equalsIgnoreCase(\"fipsflag\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27375:5: { input.LT(1).getText().equalsIgnoreCase(\"fipsflag\") }? REGULAR_ID
    	{
    		// FIPSFLAG passes in any letter case. FIPS alone fails.
    		if (!((input.LT(1).getText().equalsIgnoreCase("fipsflag")))) 
    		{
    		    // A speculative failure leaves Stop unset.
    		    if (state.backtracking > 0) {state.failed = true; return retval;}
    		    throw new FailedPredicateException(input, "fipsflag_key", "input.LT(1).getText().equalsIgnoreCase(\"fipsflag\")");
    		}

    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_fipsflag_key70486); if (state.failed) return retval;

    		}

    		// Marks the consumed token as the end of the span.
    		retval.Stop = input.LT(-1);

    	}

    	catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("fipsflag_key", 1449);
        	LeaveRule("fipsflag_key", 1449);
        	LeaveRule_fipsflag_key();
    	}
    	return retval;
    }
    // $ANTLR end "fipsflag_key"


	// $ANTLR start "exceptions_key"
	// PLSQLALLV1.g:27379:1: exceptions_key : { input.LT(1).getText().equalsIgnoreCase(\"exceptions\") }? REGULAR_ID ;
	[GrammarRule("exceptions_key")]
	private void exceptions_key()
	{
		// Consumes one identifier spelled exceptions and returns nothing.
		EnterRule_exceptions_key();
		EnterRule("exceptions_key", 1450);
		TraceIn("exceptions_key", 1450);
		try 
    	{
    	// PLSQLALLV1.g:27380:3: ({ input.LT(1).getText().equalsIgnoreCase(\"exceptions\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27380:5: { input.LT(1).getText().equalsIgnoreCase(\"exceptions\") }? REGULAR_ID
    	{
    		// EXCEPTIONS passes. The singular EXCEPTION fails, since every letter of the text is
    		// compared.
    		if (!((input.LT(1).getText().equalsIgnoreCase("exceptions")))) 
    		{
    		    // A failed guess returns quietly through the finally block.
    		    if (state.backtracking > 0) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "exceptions_key", "input.LT(1).getText().equalsIgnoreCase(\"exceptions\")");
    		}

    		// The stream advances by one token only when both the text and the type are right.
    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_exceptions_key70517); if (state.failed) return ;

    	}

    	}

    	catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("exceptions_key", 1450);
        	LeaveRule("exceptions_key", 1450);
        	LeaveRule_exceptions_key();
    	}
    	return ;
    }
    // $ANTLR end "exceptions_key"


	// $ANTLR start "save_key"
	// PLSQLALLV1.g:27383:1: save_key : { input.LT(1).getText().equalsIgnoreCase(\"save\") }? REGULAR_ID ;
	[GrammarRule("save_key")]
	private void save_key()
	{
		// Consumes one identifier spelled save and returns nothing.
		EnterRule_save_key();
		EnterRule("save_key", 1451);
		TraceIn("save_key", 1451);
		try 
    	{
    	// PLSQLALLV1.g:27384:3: ({ input.LT(1).getText().equalsIgnoreCase(\"save\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27384:5: { input.LT(1).getText().equalsIgnoreCase(\"save\") }? REGULAR_ID
    	{
    		// SAVE passes. SAVEPOINT fails, since a longer word does not equal save.
    		if (!((input.LT(1).getText().equalsIgnoreCase("save")))) 
    		{
    		    // During backtracking, failure is signalled only through state.failed.
    		    if (state.backtracking > 0) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "save_key", "input.LT(1).getText().equalsIgnoreCase(\"save\")");
    		}

    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_save_key70541); if (state.failed) return ;

    	}

    	}

    	catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("save_key", 1451);
        	LeaveRule("save_key", 1451);
        	LeaveRule_save_key();
    	}
    	return ;
    }
    // $ANTLR end "save_key"


	// $ANTLR start "forall_key"
	// PLSQLALLV1.g:27387:1: forall_key : { input.LT(1).getText().equalsIgnoreCase(\"forall\") }? REGULAR_ID ;
	[GrammarRule("forall_key")]
	private void forall_key()
	{
		// Consumes one identifier spelled forall and returns nothing.
		EnterRule_forall_key();
		EnterRule("forall_key", 1452);
		TraceIn("forall_key", 1452);
		try 
    	{
    	// PLSQLALLV1.g:27388:3: ({ input.LT(1).getText().equalsIgnoreCase(\"forall\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27388:5: { input.LT(1).getText().equalsIgnoreCase(\"forall\") }? REGULAR_ID
    	{
    		// FORALL passes. FOR fails here, because it does not equal the full text forall.
    		if (!((input.LT(1).getText().equalsIgnoreCase("forall")))) 
    		{
    		    // A failed speculation returns without consuming or reporting.
    		    if (state.backtracking > 0) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "forall_key", "input.LT(1).getText().equalsIgnoreCase(\"forall\")");
    		}

    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_forall_key70564); if (state.failed) return ;

    	}

    	}

    	catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("forall_key", 1452);
        	LeaveRule("forall_key", 1452);
        	LeaveRule_forall_key();
    	}
    	return ;
    }
    // $ANTLR end "forall_key"


	// $ANTLR start "continue_key"
	// PLSQLALLV1.g:27391:1: continue_key : { input.LT(1).getText().equalsIgnoreCase(\"continue\") }? REGULAR_ID ;
	[GrammarRule("continue_key")]
	private void continue_key()
	{
		// Consumes one identifier spelled continue and returns nothing.
		EnterRule_continue_key();
		EnterRule("continue_key", 1453);
		TraceIn("continue_key", 1453);
		try 
    	{
    	// PLSQLALLV1.g:27392:3: ({ input.LT(1).getText().equalsIgnoreCase(\"continue\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27392:5: { input.LT(1).getText().equalsIgnoreCase(\"continue\") }? REGULAR_ID
    	{
    		// CONTINUE passes in any letter case. Any other text fails before a token is consumed.
    		if (!((input.LT(1).getText().equalsIgnoreCase("continue")))) 
    		{
    		    // Silent failure while backtracking.
    		    if (state.backtracking > 0) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "continue_key", "input.LT(1).getText().equalsIgnoreCase(\"continue\")");
    		}

    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_continue_key70587); if (state.failed) return ;

    	}

    	}

    	catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("continue_key", 1453);
        	LeaveRule("continue_key", 1453);
        	LeaveRule_continue_key();
    	}
    	return ;
    }
    // $ANTLR end "continue_key"


	// $ANTLR start "indices_key"
	// PLSQLALLV1.g:27396:1: indices_key : { input.LT(1).getText().equalsIgnoreCase(\"indices\") }? REGULAR_ID ;
	[GrammarRule("indices_key")]
	private void indices_key()
	{
		// Consumes one identifier spelled indices and returns nothing.
		EnterRule_indices_key();
		EnterRule("indices_key", 1454);
		TraceIn("indices_key", 1454);
		try 
    	{
    	// PLSQLALLV1.g:27397:3: ({ input.LT(1).getText().equalsIgnoreCase(\"indices\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27397:5: { input.LT(1).getText().equalsIgnoreCase(\"indices\") }? REGULAR_ID
    	{
    		// INDICES passes. INDEX fails, since the comparison is over the whole text.
    		if (!((input.LT(1).getText().equalsIgnoreCase("indices")))) 
    		{
    		    // On a speculative failure the stream stays put for the next alternative.
    		    if (state.backtracking > 0) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "indices_key", "input.LT(1).getText().equalsIgnoreCase(\"indices\")");
    		}

    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_indices_key70610); if (state.failed) return ;

    	}

    	}

    	catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("indices_key", 1454);
        	LeaveRule("indices_key", 1454);
        	LeaveRule_indices_key();
    	}
    	return ;
    }
    // $ANTLR end "indices_key"


	// $ANTLR start "values_key"
	// PLSQLALLV1.g:27400:1: values_key returns [IToken node] : SQL92_RESERVED_VALUES ;
	[GrammarRule("values_key")]
	private Antlr.Runtime.ParserRuleReturnScope<IToken> values_key()
	{
		// Matches by token type alone: no text predicate is used, so any token the lexer typed as
		// SQL92_RESERVED_VALUES is accepted whatever its spelling. The rule returns a one-token
		// scope.
		EnterRule_values_key();
		EnterRule("values_key", 1455);
		TraceIn("values_key", 1455);
		Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
    	{
    	// PLSQLALLV1.g:27401:3: ( SQL92_RESERVED_VALUES )
    	// PLSQLALLV1.g:27401:5: SQL92_RESERVED_VALUES
    	{
    		// With no predicate, a non-VALUES token fails here. During backtracking the failure
    		// sets state.failed. Otherwise the mismatch goes to the catch.
    		Match(input,SQL92_RESERVED_VALUES,Follow._SQL92_RESERVED_VALUES_in_values_key70630); if (state.failed) return retval;

    		}

    		// After a successful match, LT(-1) is the VALUES token, equal to Start.
    		retval.Stop = input.LT(-1);

    	}

    	catch (RecognitionException re) 
    	{
    	    // Reached only from Match, since this rule throws no predicate exception of its own.
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("values_key", 1455);
        	LeaveRule("values_key", 1455);
        	LeaveRule_values_key();
    	}
    	return retval;
    }
    // $ANTLR end "values_key"


	// $ANTLR start "case_key"
	// PLSQLALLV1.g:27404:3: fragment case_key : SQL92_RESERVED_CASE ;
	[GrammarRule("case_key")]
	private void case_key()
	{
		// Marked as a fragment in the grammar line above. Like values_key, it matches by token
		// type SQL92_RESERVED_CASE without testing text and returns nothing.
		EnterRule_case_key();
		EnterRule("case_key", 1456);
		TraceIn("case_key", 1456);
		try 
    	{
    	// PLSQLALLV1.g:27405:3: ( SQL92_RESERVED_CASE )
    	// PLSQLALLV1.g:27405:5: SQL92_RESERVED_CASE
    	{
    		// The only test in the rule. A wrong token type either sets state.failed while
    		// backtracking or leads to the catch.
    		Match(input,SQL92_RESERVED_CASE,Follow._SQL92_RESERVED_CASE_in_case_key70650); if (state.failed) return ;

    	}

    	}

    	catch (RecognitionException re) 
    	{
    	    // Reports and recovers, then returns normally to the caller.
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("case_key", 1456);
        	LeaveRule("case_key", 1456);
        	LeaveRule_case_key();
    	}
    	return ;
    }
    // $ANTLR end "case_key"


	// $ANTLR start "bulk_key"
	// PLSQLALLV1.g:27407:1: bulk_key : { input.LT(1).getText().equalsIgnoreCase(\"bulk\") }? REGULAR_ID ;
	[GrammarRule("bulk_key")]
	private void bulk_key()
	{
		// Consumes one identifier spelled bulk and returns nothing.
		EnterRule_bulk_key();
		EnterRule("bulk_key", 1457);
		TraceIn("bulk_key", 1457);
		try 
    	{
    	// PLSQLALLV1.g:27408:3: ({ input.LT(1).getText().equalsIgnoreCase(\"bulk\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27408:5: { input.LT(1).getText().equalsIgnoreCase(\"bulk\") }? REGULAR_ID
    	{
    		// BULK passes. A different word such as BULKY fails before anything is consumed.
    		if (!((input.LT(1).getText().equalsIgnoreCase("bulk")))) 
    		{
    		    // Silent failure during backtracking.
    		    if (state.backtracking > 0) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "bulk_key", "input.LT(1).getText().equalsIgnoreCase(\"bulk\")");
    		}

    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_bulk_key70673); if (state.failed) return ;

    	}

    	}

    	catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("bulk_key", 1457);
        	LeaveRule("bulk_key", 1457);
        	LeaveRule_bulk_key();
    	}
    	return ;
    }
    // $ANTLR end "bulk_key"


	// $ANTLR start "collect_key"
	// PLSQLALLV1.g:27412:1: collect_key returns [IToken node] : { input.LT(1).getText().equalsIgnoreCase(\"collect\") }? REGULAR_ID ;
	[GrammarRule("collect_key")]
	private Antlr.Runtime.ParserRuleReturnScope<IToken> collect_key()
	{
		// Matches the single identifier collect and returns a scope marking it.
		EnterRule_collect_key();
		EnterRule("collect_key", 1458);
		TraceIn("collect_key", 1458);
		Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
    	{
    	// PLSQLALLV1.g:27413:3: ({ input.LT(1).getText().equalsIgnoreCase(\"collect\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27413:5: { input.LT(1).getText().equalsIgnoreCase(\"collect\") }? REGULAR_ID
    	{
    		// COLLECT passes in any letter case. COLLECTION fails because the full text must be
    		// equal.
    		if (!((input.LT(1).getText().equalsIgnoreCase("collect")))) 
    		{
    		    // Returned with Start set and Stop unset, and state.failed signals the failure.
    		    if (state.backtracking > 0) {state.failed = true; return retval;}
    		    throw new FailedPredicateException(input, "collect_key", "input.LT(1).getText().equalsIgnoreCase(\"collect\")");
    		}

    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_collect_key70696); if (state.failed) return retval;

    		}

    		// After a successful match, Stop is the collect token, the same one as Start.
    		retval.Stop = input.LT(-1);

    	}

    	catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("collect_key", 1458);
        	LeaveRule("collect_key", 1458);
        	LeaveRule_collect_key();
    	}
    	return retval;
    }
    // $ANTLR end "collect_key"


	// $ANTLR start "committed_key"
	// PLSQLALLV1.g:27417:1: committed_key : { input.LT(1).getText().equalsIgnoreCase(\"committed\") }? REGULAR_ID ;
	[GrammarRule("committed_key")]
	private void committed_key()
	{
		// Consumes one identifier spelled committed and returns nothing.
		EnterRule_committed_key();
		EnterRule("committed_key", 1459);
		TraceIn("committed_key", 1459);
		try 
    	{
    	// PLSQLALLV1.g:27418:3: ({ input.LT(1).getText().equalsIgnoreCase(\"committed\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27418:5: { input.LT(1).getText().equalsIgnoreCase(\"committed\") }? REGULAR_ID
    	{
    		// COMMITTED passes. COMMIT fails, since it is not the whole word.
    		if (!((input.LT(1).getText().equalsIgnoreCase("committed")))) 
    		{
    		    // A failed guess is flagged and returns without consuming.
    		    if (state.backtracking > 0) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "committed_key", "input.LT(1).getText().equalsIgnoreCase(\"committed\")");
    		}

    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_committed_key70718); if (state.failed) return ;

    	}

    	}

    	catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("committed_key", 1459);
        	LeaveRule("committed_key", 1459);
        	LeaveRule_committed_key();
    	}
    	return ;
    }
    // $ANTLR end "committed_key"


	// $ANTLR start "use_key"
	// PLSQLALLV1.g:27421:1: use_key : { input.LT(1).getText().equalsIgnoreCase(\"use\") }? REGULAR_ID ;
	[GrammarRule("use_key")]
	private void use_key()
	{
		// Consumes one identifier spelled use and returns nothing.
		EnterRule_use_key();
		EnterRule("use_key", 1460);
		TraceIn("use_key", 1460);
		try 
    	{
    	// PLSQLALLV1.g:27422:3: ({ input.LT(1).getText().equalsIgnoreCase(\"use\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27422:5: { input.LT(1).getText().equalsIgnoreCase(\"use\") }? REGULAR_ID
    	{
    		// USE passes. USER and USING fail, because only an exact whole-text match in any
    		// letter case is accepted.
    		if (!((input.LT(1).getText().equalsIgnoreCase("use")))) 
    		{
    		    // Silent failure while backtracking.
    		    if (state.backtracking > 0) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "use_key", "input.LT(1).getText().equalsIgnoreCase(\"use\")");
    		}

    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_use_key70741); if (state.failed) return ;

    	}

    	}

    	catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("use_key", 1460);
        	LeaveRule("use_key", 1460);
        	LeaveRule_use_key();
    	}
    	return ;
    }
    // $ANTLR end "use_key"


	// $ANTLR start "level_key"
	// PLSQLALLV1.g:27426:1: level_key : { input.LT(1).getText().equalsIgnoreCase(\"level\") }? REGULAR_ID ;
	[GrammarRule("level_key")]
	private void level_key()
	{
		// Consumes one identifier spelled level and returns nothing.
		EnterRule_level_key();
		EnterRule("level_key", 1461);
		TraceIn("level_key", 1461);
		try 
    	{
    	// PLSQLALLV1.g:27427:3: ({ input.LT(1).getText().equalsIgnoreCase(\"level\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27427:5: { input.LT(1).getText().equalsIgnoreCase(\"level\") }? REGULAR_ID
    	{
    		// LEVEL passes. LEVELS fails because of the extra letter.
    		if (!((input.LT(1).getText().equalsIgnoreCase("level")))) 
    		{
    		    // A speculative failure leaves the stream unchanged.
    		    if (state.backtracking > 0) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "level_key", "input.LT(1).getText().equalsIgnoreCase(\"level\")");
    		}

    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_level_key70763); if (state.failed) return ;

    	}

    	}

    	catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("level_key", 1461);
        	LeaveRule("level_key", 1461);
        	LeaveRule_level_key();
    	}
    	return ;
    }
    // $ANTLR end "level_key"


	// $ANTLR start "isolation_key"
	// PLSQLALLV1.g:27431:1: isolation_key : { input.LT(1).getText().equalsIgnoreCase(\"isolation\") }? REGULAR_ID ;
	[GrammarRule("isolation_key")]
	private void isolation_key()
	{
		// Consumes one identifier spelled isolation and returns nothing.
		EnterRule_isolation_key();
		EnterRule("isolation_key", 1462);
		TraceIn("isolation_key", 1462);
		try 
    	{
    	// PLSQLALLV1.g:27432:3: ({ input.LT(1).getText().equalsIgnoreCase(\"isolation\") }? REGULAR_ID )
    	// PLSQLALLV1.g:27432:5: { input.LT(1).getText().equalsIgnoreCase(\"isolation\") }? REGULAR_ID
    	{
    		// ISOLATION passes in any letter case. Any other identifier fails the test without
    		// being consumed.
    		if (!((input.LT(1).getText().equalsIgnoreCase("isolation")))) 
    		{
    		    // Backtracking failure is flagged, and the finally block still makes the exit
    		    // calls for rule 1462.
    		    if (state.backtracking > 0) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "isolation_key", "input.LT(1).getText().equalsIgnoreCase(\"isolation\")");
    		}

    		// Advances by exactly one token on success. Outside backtracking, a type mismatch goes
    		// to the catch.
    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_isolation_key70786); if (state.failed) return ;

    	}

    	}

    	catch (RecognitionException re) 
    	{
    	    // Reports and recovers, so the caller continues as if isolation had been read.
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	    TraceOut("isolation_key", 1462);
        	LeaveRule("isolation_key", 1462);
        	LeaveRule_isolation_key();
    	}
    	return ;
    }

}

}
