/*
 * Recognizes individual T-SQL keywords as private rule methods of TransactSQLParser. Each method
 * either consumes one token or reports why it could not. Words without a token type of their own
 * are accepted when the next token is a NonQuotedIdentifier whose text passes an equalsIgnoreCase
 * test against a fixed word. Words that do have a token type, such as USE, PLAN or CURSOR, are
 * accepted by matching that type alone. Every rule wraps its body in nested try blocks so that
 * EnterRule/LeaveRule and the Debug hooks pair up on every exit. Failures go through the shared
 * recognizer state: while backtracking, a rule sets state.failed and returns, and otherwise it
 * throws into its own catch, which reports the error and recovers.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars 
{

using System.CodeDom.Compiler;

using System;

using Antlr.Runtime;

	public partial class TransactSQLParser : BaseParser
	{

		/// <summary>
		/// Token type numbers that Match compares against in the rules needing a dedicated keyword
		/// token. They must agree with the numbers carried by the tokens in the input stream, or
		/// Match rejects every such token.
		/// </summary>
		public const int CURSOR = 50;
		public const int FETCH = 82;
		public const int INSERT = 143;
		public const int NEXT = 172;
		public const int PLAN = 199;
		public const int TRIGGER = 261;
		public const int USE = 271;
		// $ANTLR start "xmlschema_key"
		// TSql71.g:2878:1: xmlschema_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("xmlschema_key")]
	private void xmlschema_key()
	{
		// Starts rule bookkeeping under this name and number. LeaveRule in the outer finally
		// receives the identical pair, so a change to one side must be made to the other as well.
		EnterRule("xmlschema_key", 646);
		// The outer try exists so that its finally runs DebugExitRule and LeaveRule on every exit
		// path. That includes the early returns taken while backtracking and the return after a
		// failed Match.
		try { DebugEnterRule(GrammarFileName, "xmlschema_key");
		DebugLocation(2878, 1);
		// The inner try confines error handling to the rule body. A RecognitionException thrown by
		// the predicate or by Match is handled by the catch below and never reaches the caller.
		try
		{
			// TSql71.g:2879:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2879:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2879, 5);
			// The next token, LT(1), is only peeked at, not consumed. Its text is tested with
			// equalsIgnoreCase against xmlschema, so XmlSchema and XMLSCHEMA also pass. Only the
			// text is examined here; the token type is checked separately by Match.
			if (!(( input.LT(1).getText().equalsIgnoreCase("xmlschema") )))
			{
			    // A backtracking count above zero means the parser is only trying out an
			    // alternative. The rule therefore sets state.failed and returns instead of
			    // throwing, and the deciding caller reads that flag to drop this path. Both
			    // finally blocks still run on this return.
			    if (state.backtracking > 0) {state.failed = true; return;}
			    // Outside backtracking, the failure becomes a FailedPredicateException that
			    // carries the rule name and the predicate source text. It is thrown inside the
			    // inner try, so the catch in this same method handles it.
			    throw new FailedPredicateException(input, "xmlschema_key", "input.LT(1).getText().equalsIgnoreCase(\"xmlschema\")");
			}
			DebugLocation(2879, 118);
			// Consumes the token only if its type is NonQuotedIdentifier; the Follow set passed
			// along is used for recovery. A token whose text is xmlschema but whose type is
			// different passes the predicate yet fails here. The state.failed check handles Match
			// failing quietly during backtracking.
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_xmlschema_key37594); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			// ReportError records the problem. Recover then skips input so parsing can resume, and
			// the method returns normally afterwards, so the caller sees the same return as on
			// success.
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2880, 1); } } finally { DebugExitRule(GrammarFileName, "xmlschema_key"); LeaveRule("xmlschema_key", 646); }
		// Nothing is returned. Success means exactly one keyword token was consumed, and a failure
		// shows only through state.failed or through what ReportError recorded.
		return ;
	}
	// $ANTLR end "xmlschema_key"



	// $ANTLR start "xsinil_key"
	// TSql71.g:2881:1: xsinil_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("xsinil_key")]
	private void xsinil_key()
	{
		// Follows the same bracketing as xmlschema_key but with number 647. The rules here take
		// consecutive numbers from 646 up to 678, each used once for both EnterRule and LeaveRule.
		EnterRule("xsinil_key", 647);
		try { DebugEnterRule(GrammarFileName, "xsinil_key");
		DebugLocation(2881, 1);
		try
		{
			// TSql71.g:2882:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2882:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2882, 5);
			// Accepts xsinil in any letter case, for example XSINIL or XsiNil. Any other text in
			// the next token fails this test, even if the token is a NonQuotedIdentifier.
			if (!(( input.LT(1).getText().equalsIgnoreCase("xsinil") )))
			{
			    // During speculative parsing no exception object is built. Setting state.failed
			    // lets the calling decision move on to another alternative without unwinding
			    // through a catch.
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "xsinil_key", "input.LT(1).getText().equalsIgnoreCase(\"xsinil\")");
			}
			DebugLocation(2882, 112);
			// This point is reached only after the predicate held. A failure here therefore means
			// the text was right but the token type was not NonQuotedIdentifier.
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_xsinil_key37604); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			// After recovery the rule simply returns, and whatever the caller parses next starts
			// from the position Recover left in the input.
			Recover(input,re);
		}
		finally { DebugLocation(2883, 1); } } finally { DebugExitRule(GrammarFileName, "xsinil_key"); LeaveRule("xsinil_key", 647); }
		return ;
	}
	// $ANTLR end "xsinil_key"



	// $ANTLR start "absent_key"
	// TSql71.g:2884:1: absent_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("absent_key")]
	private void absent_key()
	{
		EnterRule("absent_key", 648);
		try { DebugEnterRule(GrammarFileName, "absent_key");
		DebugLocation(2884, 1);
		try
		{
			// TSql71.g:2885:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2885:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2885, 5);
			// For example, ABSENT passes because case is ignored, while ABSENTS fails because the
			// whole text must equal the word.
			if (!(( input.LT(1).getText().equalsIgnoreCase("absent") )))
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "absent_key", "input.LT(1).getText().equalsIgnoreCase(\"absent\")");
			}
			DebugLocation(2885, 112);
			// The predicate and Match inspect the same lookahead token. Nothing is consumed unless
			// both the text and the NonQuotedIdentifier type agree.
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_absent_key37614); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			// Errors thrown by the predicate and errors thrown by Match reach this catch alike and
			// are handled the same way.
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2886, 1); } } finally { DebugExitRule(GrammarFileName, "absent_key"); LeaveRule("absent_key", 648); }
		return ;
	}
	// $ANTLR end "absent_key"



	// $ANTLR start "path_key"
	// TSql71.g:2887:1: path_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("path_key")]
	private void path_key()
	{
		EnterRule("path_key", 649);
		try { DebugEnterRule(GrammarFileName, "path_key");
		DebugLocation(2887, 1);
		try
		{
			// TSql71.g:2888:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2888:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2888, 5);
			// Compares the complete token text with path, so paths or pathx fail. Only LT(1) is
			// read, so nothing beyond the next token influences the result.
			if (!(( input.LT(1).getText().equalsIgnoreCase("path") )))
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "path_key", "input.LT(1).getText().equalsIgnoreCase(\"path\")");
			}
			DebugLocation(2888, 113);
			// On success the input advances by exactly one token, which is the identifier that was
			// just tested.
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_path_key37624); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2889, 1); } } finally { DebugExitRule(GrammarFileName, "path_key"); LeaveRule("path_key", 649); }
		return ;
	}
	// $ANTLR end "path_key"



	// $ANTLR start "ignore_nonclustered_columnstore_index_key"
	// TSql71.g:2890:1: ignore_nonclustered_columnstore_index_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("ignore_nonclustered_columnstore_index_key")]
	private void ignore_nonclustered_columnstore_index_key()
	{
		EnterRule("ignore_nonclustered_columnstore_index_key", 650);
		try { DebugEnterRule(GrammarFileName, "ignore_nonclustered_columnstore_index_key");
		DebugLocation(2890, 1);
		try
		{
			// TSql71.g:2891:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2891:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2891, 5);
			// The whole underscore-joined word must reach the parser as one NonQuotedIdentifier
			// token. If it arrived as several tokens, LT(1) would hold only the first piece and
			// the test would fail.
			if (!(( input.LT(1).getText().equalsIgnoreCase("ignore_nonclustered_columnstore_index") )))
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    // The message repeats the predicate source text, so error output shows exactly
			    // which word test failed.
			    throw new FailedPredicateException(input, "ignore_nonclustered_columnstore_index_key", "input.LT(1).getText().equalsIgnoreCase(\"ignore_nonclustered_columnstore_index\")");
			}
			DebugLocation(2891, 143);
			// As in the other identifier-based rules, a token with the right text but another type
			// is rejected here and not by the predicate.
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_ignore_nonclustered_columnstore_index_key37636); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2892, 1); } } finally { DebugExitRule(GrammarFileName, "ignore_nonclustered_columnstore_index_key"); LeaveRule("ignore_nonclustered_columnstore_index_key", 650); }
		return ;
	}
	// $ANTLR end "ignore_nonclustered_columnstore_index_key"



	// $ANTLR start "maxrecursion_key"
	// TSql71.g:2893:1: maxrecursion_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("maxrecursion_key")]
	private void maxrecursion_key()
	{
		EnterRule("maxrecursion_key", 651);
		try { DebugEnterRule(GrammarFileName, "maxrecursion_key");
		DebugLocation(2893, 1);
		try
		{
			// TSql71.g:2894:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2894:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2894, 5);
			// Accepts maxrecursion case-insensitively. MAXRECURSION passes, while max_recursion
			// fails because of the underscore.
			if (!(( input.LT(1).getText().equalsIgnoreCase("maxrecursion") )))
			{
			    // The predicate failure path is identical to the other word rules: a flag while
			    // backtracking, an exception otherwise.
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "maxrecursion_key", "input.LT(1).getText().equalsIgnoreCase(\"maxrecursion\")");
			}
			DebugLocation(2894, 125);
			// Consumes the identifier; a type mismatch on this token is reported under this rule's
			// name.
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_maxrecursion_key37646); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2895, 1); } } finally { DebugExitRule(GrammarFileName, "maxrecursion_key"); LeaveRule("maxrecursion_key", 651); }
		return ;
	}
	// $ANTLR end "maxrecursion_key"



	// $ANTLR start "optimize_key"
	// TSql71.g:2896:1: optimize_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("optimize_key")]
	private void optimize_key()
	{
		EnterRule("optimize_key", 652);
		try { DebugEnterRule(GrammarFileName, "optimize_key");
		DebugLocation(2896, 1);
		try
		{
			// TSql71.g:2897:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2897:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2897, 5);
			// Tests for optimize. The word is checked as identifier text and not as a token type,
			// so an identifier spelled optimize is accepted whenever the rule is invoked.
			if (!(( input.LT(1).getText().equalsIgnoreCase("optimize") )))
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "optimize_key", "input.LT(1).getText().equalsIgnoreCase(\"optimize\")");
			}
			DebugLocation(2897, 114);
			// Because the predicate ran first, the only way this Match can fail is a token type
			// other than NonQuotedIdentifier.
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_optimize_key37656); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2898, 1); } } finally { DebugExitRule(GrammarFileName, "optimize_key"); LeaveRule("optimize_key", 652); }
		return ;
	}
	// $ANTLR end "optimize_key"



	// $ANTLR start "unknown_key"
	// TSql71.g:2899:1: unknown_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("unknown_key")]
	private void unknown_key()
	{
		EnterRule("unknown_key", 653);
		try { DebugEnterRule(GrammarFileName, "unknown_key");
		DebugLocation(2899, 1);
		try
		{
			// TSql71.g:2900:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2900:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2900, 5);
			// Tests for unknown ignoring case, so Unknown and UNKNOWN both qualify.
			if (!(( input.LT(1).getText().equalsIgnoreCase("unknown") )))
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "unknown_key", "input.LT(1).getText().equalsIgnoreCase(\"unknown\")");
			}
			DebugLocation(2900, 112);
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_unknown_key37666); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			// Recovery here is local to this rule; the calling rule continues as if the keyword
			// had been present.
			Recover(input,re);
		}
		finally { DebugLocation(2901, 1); } } finally { DebugExitRule(GrammarFileName, "unknown_key"); LeaveRule("unknown_key", 653); }
		return ;
	}
	// $ANTLR end "unknown_key"



	// $ANTLR start "parameterization_key"
	// TSql71.g:2902:1: parameterization_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("parameterization_key")]
	private void parameterization_key()
	{
		EnterRule("parameterization_key", 654);
		try { DebugEnterRule(GrammarFileName, "parameterization_key");
		DebugLocation(2902, 1);
		try
		{
			// TSql71.g:2903:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2903:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2903, 5);
			// The comparison covers the entire token, so PARAMETERIZATION passes and parameterized
			// fails.
			if (!(( input.LT(1).getText().equalsIgnoreCase("parameterization") )))
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "parameterization_key", "input.LT(1).getText().equalsIgnoreCase(\"parameterization\")");
			}
			DebugLocation(2903, 123);
			// Consumes the NonQuotedIdentifier once both checks agree.
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_parameterization_key37676); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2904, 1); } } finally { DebugExitRule(GrammarFileName, "parameterization_key"); LeaveRule("parameterization_key", 654); }
		return ;
	}
	// $ANTLR end "parameterization_key"



	// $ANTLR start "simple_key"
	// TSql71.g:2905:1: simple_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("simple_key")]
	private void simple_key()
	{
		EnterRule("simple_key", 655);
		try { DebugEnterRule(GrammarFileName, "simple_key");
		DebugLocation(2905, 1);
		try
		{
			// TSql71.g:2906:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2906:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2906, 5);
			// Tests for simple in any case.
			if (!(( input.LT(1).getText().equalsIgnoreCase("simple") )))
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "simple_key", "input.LT(1).getText().equalsIgnoreCase(\"simple\")");
			}
			DebugLocation(2906, 113);
			// The state.failed test after Match stops the rule from going on after a quiet failure
			// during backtracking. Here it only reaches the return, but it keeps every exit going
			// through the finally blocks.
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_simple_key37686); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2907, 1); } } finally { DebugExitRule(GrammarFileName, "simple_key"); LeaveRule("simple_key", 655); }
		return ;
	}
	// $ANTLR end "simple_key"



	// $ANTLR start "forced_key"
	// TSql71.g:2908:1: forced_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("forced_key")]
	private void forced_key()
	{
		EnterRule("forced_key", 656);
		try { DebugEnterRule(GrammarFileName, "forced_key");
		DebugLocation(2908, 1);
		try
		{
			// TSql71.g:2909:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2909:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2909, 5);
			// Tests for forced in any case. Forced and FORCED both pass; force fails because the
			// whole text must match.
			if (!(( input.LT(1).getText().equalsIgnoreCase("forced") )))
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "forced_key", "input.LT(1).getText().equalsIgnoreCase(\"forced\")");
			}
			DebugLocation(2909, 114);
			// Consumes the identifier token on success.
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_forced_key37696); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2910, 1); } } finally { DebugExitRule(GrammarFileName, "forced_key"); LeaveRule("forced_key", 656); }
		return ;
	}
	// $ANTLR end "forced_key"



	// $ANTLR start "use_key"
	// TSql71.g:2911:1: use_key : USE ;
	[GrammarRule("use_key")]
	private void use_key()
	{
		EnterRule("use_key", 657);
		try { DebugEnterRule(GrammarFileName, "use_key");
		DebugLocation(2911, 1);
		try
		{
			// TSql71.g:2912:2: ( USE )
			DebugEnterAlt(1);
			// TSql71.g:2912:4: USE
			{
			DebugLocation(2912, 4);
			// No predicate here: USE has a token type of its own, so Match compares only the type
			// and never reads the text. This rule has no FailedPredicateException path, and its
			// only failure is a type mismatch.
			Match(input,USE,Follow._USE_in_use_key37703); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			// A mismatched token here raises a RecognitionException from Match, which is reported
			// and recovered like a failed predicate in the word rules.
			Recover(input,re);
		}
		finally { DebugLocation(2913, 1); } } finally { DebugExitRule(GrammarFileName, "use_key"); LeaveRule("use_key", 657); }
		return ;
	}
	// $ANTLR end "use_key"



	// $ANTLR start "plan_key"
	// TSql71.g:2914:1: plan_key : PLAN ;
	[GrammarRule("plan_key")]
	private void plan_key()
	{
		EnterRule("plan_key", 658);
		try { DebugEnterRule(GrammarFileName, "plan_key");
		DebugLocation(2914, 1);
		try
		{
			// TSql71.g:2915:2: ( PLAN )
			DebugEnterAlt(1);
			// TSql71.g:2915:4: PLAN
			{
			DebugLocation(2915, 4);
			// Accepts only the PLAN token type. A token of any other type is rejected whatever its
			// text, unlike the predicate rules, which go by text.
			Match(input,PLAN,Follow._PLAN_in_plan_key37710); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2916, 1); } } finally { DebugExitRule(GrammarFileName, "plan_key"); LeaveRule("plan_key", 658); }
		return ;
	}
	// $ANTLR end "plan_key"



	// $ANTLR start "hint_key"
	// TSql71.g:2917:1: hint_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("hint_key")]
	private void hint_key()
	{
		EnterRule("hint_key", 659);
		try { DebugEnterRule(GrammarFileName, "hint_key");
		DebugLocation(2917, 1);
		try
		{
			// TSql71.g:2918:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2918:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2918, 5);
			// Tests for hint ignoring case, so HINT passes and hints fails.
			if (!(( input.LT(1).getText().equalsIgnoreCase("hint") )))
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "hint_key", "input.LT(1).getText().equalsIgnoreCase(\"hint\")");
			}
			DebugLocation(2918, 113);
			// Consumes the identifier once the text test has passed.
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_hint_key37720); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2919, 1); } } finally { DebugExitRule(GrammarFileName, "hint_key"); LeaveRule("hint_key", 659); }
		return ;
	}
	// $ANTLR end "hint_key"



	// $ANTLR start "forceseek_key"
	// TSql71.g:2920:1: forceseek_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("forceseek_key")]
	private void forceseek_key()
	{
		EnterRule("forceseek_key", 660);
		try { DebugEnterRule(GrammarFileName, "forceseek_key");
		DebugLocation(2920, 1);
		try
		{
			// TSql71.g:2921:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2921:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2921, 5);
			// Tests for forceseek. It sits beside forcescan_key, and the two words differ only in
			// their last four letters, which the comparison distinguishes fully.
			if (!(( input.LT(1).getText().equalsIgnoreCase("forceseek") )))
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "forceseek_key", "input.LT(1).getText().equalsIgnoreCase(\"forceseek\")");
			}
			DebugLocation(2921, 118);
			// Consumes the identifier token on success.
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_forceseek_key37730); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2922, 1); } } finally { DebugExitRule(GrammarFileName, "forceseek_key"); LeaveRule("forceseek_key", 660); }
		return ;
	}
	// $ANTLR end "forceseek_key"



	// $ANTLR start "forcescan_key"
	// TSql71.g:2923:1: forcescan_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("forcescan_key")]
	private void forcescan_key()
	{
		EnterRule("forcescan_key", 661);
		try { DebugEnterRule(GrammarFileName, "forcescan_key");
		DebugLocation(2923, 1);
		try
		{
			// TSql71.g:2924:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2924:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2924, 5);
			// Tests for forcescan in any case.
			if (!(( input.LT(1).getText().equalsIgnoreCase("forcescan") )))
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "forcescan_key", "input.LT(1).getText().equalsIgnoreCase(\"forcescan\")");
			}
			DebugLocation(2924, 119);
			// Consumes the identifier; a non-identifier token with this text is rejected here.
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_forcescan_key37740); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2925, 1); } } finally { DebugExitRule(GrammarFileName, "forcescan_key"); LeaveRule("forcescan_key", 661); }
		return ;
	}
	// $ANTLR end "forcescan_key"



	// $ANTLR start "nowait_key"
	// TSql71.g:2926:1: nowait_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("nowait_key")]
	private void nowait_key()
	{
		EnterRule("nowait_key", 662);
		try { DebugEnterRule(GrammarFileName, "nowait_key");
		DebugLocation(2926, 1);
		try
		{
			// TSql71.g:2927:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2927:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2927, 5);
			// Tests for nowait. NOWAIT passes, and no_wait fails because the underscore is part of
			// the compared text.
			if (!(( input.LT(1).getText().equalsIgnoreCase("nowait") )))
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "nowait_key", "input.LT(1).getText().equalsIgnoreCase(\"nowait\")");
			}
			DebugLocation(2927, 116);
			// Consumes the identifier token on success.
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_nowait_key37750); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2928, 1); } } finally { DebugExitRule(GrammarFileName, "nowait_key"); LeaveRule("nowait_key", 662); }
		return ;
	}
	// $ANTLR end "nowait_key"



	// $ANTLR start "noexpand_key"
	// TSql71.g:2929:1: noexpand_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("noexpand_key")]
	private void noexpand_key()
	{
		EnterRule("noexpand_key", 663);
		try { DebugEnterRule(GrammarFileName, "noexpand_key");
		DebugLocation(2929, 1);
		try
		{
			// TSql71.g:2930:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2930:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2930, 5);
			// Tests for noexpand ignoring case.
			if (!(( input.LT(1).getText().equalsIgnoreCase("noexpand") )))
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "noexpand_key", "input.LT(1).getText().equalsIgnoreCase(\"noexpand\")");
			}
			DebugLocation(2930, 117);
			// Consumes the identifier token on success.
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_noexpand_key37760); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2931, 1); } } finally { DebugExitRule(GrammarFileName, "noexpand_key"); LeaveRule("noexpand_key", 663); }
		return ;
	}
	// $ANTLR end "noexpand_key"



	// $ANTLR start "readcommittedlock_key"
	// TSql71.g:2932:1: readcommittedlock_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("readcommittedlock_key")]
	private void readcommittedlock_key()
	{
		EnterRule("readcommittedlock_key", 664);
		try { DebugEnterRule(GrammarFileName, "readcommittedlock_key");
		DebugLocation(2932, 1);
		try
		{
			// TSql71.g:2933:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2933:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2933, 5);
			// Tests for readcommittedlock. The full run-together word must be a single token for
			// LT(1) to carry all of it.
			if (!(( input.LT(1).getText().equalsIgnoreCase("readcommittedlock") )))
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "readcommittedlock_key", "input.LT(1).getText().equalsIgnoreCase(\"readcommittedlock\")");
			}
			DebugLocation(2933, 122);
			// Consumes the identifier token on success.
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_readcommittedlock_key37770); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2934, 1); } } finally { DebugExitRule(GrammarFileName, "readcommittedlock_key"); LeaveRule("readcommittedlock_key", 664); }
		return ;
	}
	// $ANTLR end "readcommittedlock_key"



	// $ANTLR start "spatial_window_max_cells_key"
	// TSql71.g:2935:1: spatial_window_max_cells_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("spatial_window_max_cells_key")]
	private void spatial_window_max_cells_key()
	{
		EnterRule("spatial_window_max_cells_key", 665);
		try { DebugEnterRule(GrammarFileName, "spatial_window_max_cells_key");
		DebugLocation(2935, 1);
		try
		{
			// TSql71.g:2936:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2936:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2936, 5);
			// Tests for spatial_window_max_cells, and as with the other underscore words the whole
			// text must arrive in one token.
			if (!(( input.LT(1).getText().equalsIgnoreCase("spatial_window_max_cells") )))
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "spatial_window_max_cells_key", "input.LT(1).getText().equalsIgnoreCase(\"spatial_window_max_cells\")");
			}
			DebugLocation(2936, 126);
			// Consumes the identifier token on success.
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_spatial_window_max_cells_key37780); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2937, 1); } } finally { DebugExitRule(GrammarFileName, "spatial_window_max_cells_key"); LeaveRule("spatial_window_max_cells_key", 665); }
		return ;
	}
	// $ANTLR end "spatial_window_max_cells_key"



	// $ANTLR start "trigger_key"
	// TSql71.g:2938:1: trigger_key : TRIGGER ;
	[GrammarRule("trigger_key")]
	private void trigger_key()
	{
		EnterRule("trigger_key", 666);
		try { DebugEnterRule(GrammarFileName, "trigger_key");
		DebugLocation(2938, 1);
		try
		{
			// TSql71.g:2939:2: ( TRIGGER )
			DebugEnterAlt(1);
			// TSql71.g:2939:4: TRIGGER
			{
			DebugLocation(2939, 4);
			// Matches the TRIGGER token type directly, so the text of the token plays no part.
			Match(input,TRIGGER,Follow._TRIGGER_in_trigger_key37788); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2940, 1); } } finally { DebugExitRule(GrammarFileName, "trigger_key"); LeaveRule("trigger_key", 666); }
		return ;
	}
	// $ANTLR end "trigger_key"



	// $ANTLR start "after_key"
	// TSql71.g:2941:1: after_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("after_key")]
	private void after_key()
	{
		EnterRule("after_key", 667);
		try { DebugEnterRule(GrammarFileName, "after_key");
		DebugLocation(2941, 1);
		try
		{
			// TSql71.g:2942:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2942:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2942, 5);
			// Tests for after ignoring case, so After and AFTER both pass.
			if (!(( input.LT(1).getText().equalsIgnoreCase("after") )))
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "after_key", "input.LT(1).getText().equalsIgnoreCase(\"after\")");
			}
			DebugLocation(2942, 113);
			// Consumes the identifier token on success.
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_after_key37798); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2943, 1); } } finally { DebugExitRule(GrammarFileName, "after_key"); LeaveRule("after_key", 667); }
		return ;
	}
	// $ANTLR end "after_key"



	// $ANTLR start "instead_key"
	// TSql71.g:2944:1: instead_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("instead_key")]
	private void instead_key()
	{
		EnterRule("instead_key", 668);
		try { DebugEnterRule(GrammarFileName, "instead_key");
		DebugLocation(2944, 1);
		try
		{
			// TSql71.g:2945:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2945:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2945, 5);
			// Tests for instead in any case.
			if (!(( input.LT(1).getText().equalsIgnoreCase("instead") )))
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "instead_key", "input.LT(1).getText().equalsIgnoreCase(\"instead\")");
			}
			DebugLocation(2945, 115);
			// Consumes the identifier token on success.
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_instead_key37808); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2946, 1); } } finally { DebugExitRule(GrammarFileName, "instead_key"); LeaveRule("instead_key", 668); }
		return ;
	}
	// $ANTLR end "instead_key"



	// $ANTLR start "insert_key"
	// TSql71.g:2947:1: insert_key : INSERT ;
	[GrammarRule("insert_key")]
	private void insert_key()
	{
		EnterRule("insert_key", 669);
		try { DebugEnterRule(GrammarFileName, "insert_key");
		DebugLocation(2947, 1);
		try
		{
			// TSql71.g:2948:2: ( INSERT )
			DebugEnterAlt(1);
			// TSql71.g:2948:4: INSERT
			{
			DebugLocation(2948, 4);
			// Matches the INSERT token type; there is no predicate and no backtracking-specific
			// branch beyond the state.failed check.
			Match(input,INSERT,Follow._INSERT_in_insert_key37815); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2949, 1); } } finally { DebugExitRule(GrammarFileName, "insert_key"); LeaveRule("insert_key", 669); }
		return ;
	}
	// $ANTLR end "insert_key"



	// $ANTLR start "append_key"
	// TSql71.g:2950:1: append_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("append_key")]
	private void append_key()
	{
		EnterRule("append_key", 670);
		try { DebugEnterRule(GrammarFileName, "append_key");
		DebugLocation(2950, 1);
		try
		{
			// TSql71.g:2951:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2951:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2951, 5);
			// Tests for append ignoring case; appends fails because the whole text must match.
			if (!(( input.LT(1).getText().equalsIgnoreCase("append") )))
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "append_key", "input.LT(1).getText().equalsIgnoreCase(\"append\")");
			}
			DebugLocation(2951, 114);
			// Consumes the identifier token on success.
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_append_key37825); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2952, 1); } } finally { DebugExitRule(GrammarFileName, "append_key"); LeaveRule("append_key", 670); }
		return ;
	}
	// $ANTLR end "append_key"



	// $ANTLR start "logon_key"
	// TSql71.g:2953:1: logon_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("logon_key")]
	private void logon_key()
	{
		EnterRule("logon_key", 671);
		try { DebugEnterRule(GrammarFileName, "logon_key");
		DebugLocation(2953, 1);
		try
		{
			// TSql71.g:2954:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2954:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2954, 5);
			// Tests for logon in any case; LOGON passes and login fails.
			if (!(( input.LT(1).getText().equalsIgnoreCase("logon") )))
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "logon_key", "input.LT(1).getText().equalsIgnoreCase(\"logon\")");
			}
			DebugLocation(2954, 113);
			// Consumes the identifier token on success.
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_logon_key37837); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2955, 1); } } finally { DebugExitRule(GrammarFileName, "logon_key"); LeaveRule("logon_key", 671); }
		return ;
	}
	// $ANTLR end "logon_key"



	// $ANTLR start "cursor_key"
	// TSql71.g:2956:1: cursor_key : CURSOR ;
	[GrammarRule("cursor_key")]
	private void cursor_key()
	{
		EnterRule("cursor_key", 672);
		try { DebugEnterRule(GrammarFileName, "cursor_key");
		DebugLocation(2956, 1);
		try
		{
			// TSql71.g:2957:2: ( CURSOR )
			DebugEnterAlt(1);
			// TSql71.g:2957:4: CURSOR
			{
			DebugLocation(2957, 4);
			// Matches the CURSOR token type by number, with the token text ignored.
			Match(input,CURSOR,Follow._CURSOR_in_cursor_key37845); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2958, 1); } } finally { DebugExitRule(GrammarFileName, "cursor_key"); LeaveRule("cursor_key", 672); }
		return ;
	}
	// $ANTLR end "cursor_key"



	// $ANTLR start "all_key"
	// TSql71.g:2959:1: all_key : ALL ;
	[GrammarRule("all_key")]
	private void all_key()
	{
		EnterRule("all_key", 673);
		try { DebugEnterRule(GrammarFileName, "all_key");
		DebugLocation(2959, 1);
		try
		{
			// TSql71.g:2960:2: ( ALL )
			DebugEnterAlt(1);
			// TSql71.g:2960:4: ALL
			{
			DebugLocation(2960, 4);
			// Matches the ALL token type. As with the other typed keywords, a failure can come
			// only from Match.
			Match(input,ALL,Follow._ALL_in_all_key37852); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2961, 1); } } finally { DebugExitRule(GrammarFileName, "all_key"); LeaveRule("all_key", 673); }
		return ;
	}
	// $ANTLR end "all_key"



	// $ANTLR start "server_key"
	// TSql71.g:2962:1: server_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("server_key")]
	private void server_key()
	{
		EnterRule("server_key", 674);
		try { DebugEnterRule(GrammarFileName, "server_key");
		DebugLocation(2962, 1);
		try
		{
			// TSql71.g:2963:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2963:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2963, 5);
			// Tests for server ignoring case, so SERVER passes and servers fails.
			if (!(( input.LT(1).getText().equalsIgnoreCase("server") )))
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "server_key", "input.LT(1).getText().equalsIgnoreCase(\"server\")");
			}
			DebugLocation(2963, 116);
			// Consumes the identifier token on success.
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_server_key37862); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2964, 1); } } finally { DebugExitRule(GrammarFileName, "server_key"); LeaveRule("server_key", 674); }
		return ;
	}
	// $ANTLR end "server_key"



	// $ANTLR start "offset_key"
	// TSql71.g:2965:1: offset_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("offset_key")]
	private void offset_key()
	{
		EnterRule("offset_key", 675);
		try { DebugEnterRule(GrammarFileName, "offset_key");
		DebugLocation(2965, 1);
		try
		{
			// TSql71.g:2966:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2966:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2966, 5);
			// Tests for offset in any case.
			if (!(( input.LT(1).getText().equalsIgnoreCase("offset") )))
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "offset_key", "input.LT(1).getText().equalsIgnoreCase(\"offset\")");
			}
			DebugLocation(2966, 116);
			// Consumes the identifier token on success.
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_offset_key37874); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2967, 1); } } finally { DebugExitRule(GrammarFileName, "offset_key"); LeaveRule("offset_key", 675); }
		return ;
	}
	// $ANTLR end "offset_key"



	// $ANTLR start "fetch_key"
	// TSql71.g:2968:1: fetch_key : FETCH ;
	[GrammarRule("fetch_key")]
	private void fetch_key()
	{
		EnterRule("fetch_key", 676);
		try { DebugEnterRule(GrammarFileName, "fetch_key");
		DebugLocation(2968, 1);
		try
		{
			// TSql71.g:2969:2: ( FETCH )
			DebugEnterAlt(1);
			// TSql71.g:2969:4: FETCH
			{
			DebugLocation(2969, 4);
			// Matches the FETCH token type directly.
			Match(input,FETCH,Follow._FETCH_in_fetch_key37881); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2970, 1); } } finally { DebugExitRule(GrammarFileName, "fetch_key"); LeaveRule("fetch_key", 676); }
		return ;
	}
	// $ANTLR end "fetch_key"



	// $ANTLR start "first_key"
	// TSql71.g:2971:1: first_key : {...}? NonQuotedIdentifier ;
	[GrammarRule("first_key")]
	private void first_key()
	{
		EnterRule("first_key", 677);
		try { DebugEnterRule(GrammarFileName, "first_key");
		DebugLocation(2971, 1);
		try
		{
			// TSql71.g:2972:3: ({...}? NonQuotedIdentifier )
			DebugEnterAlt(1);
			// TSql71.g:2972:5: {...}? NonQuotedIdentifier
			{
			DebugLocation(2972, 5);
			// Tests for first ignoring case, so FIRST passes and firstly fails.
			if (!(( input.LT(1).getText().equalsIgnoreCase("first") )))
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "first_key", "input.LT(1).getText().equalsIgnoreCase(\"first\")");
			}
			DebugLocation(2972, 115);
			// Consumes the identifier token on success.
			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_first_key37891); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2973, 1); } } finally { DebugExitRule(GrammarFileName, "first_key"); LeaveRule("first_key", 677); }
		return ;
	}
	// $ANTLR end "first_key"



	// $ANTLR start "next_key"
	// TSql71.g:2974:1: next_key : NEXT ;
	[GrammarRule("next_key")]
	private void next_key()
	{
		// Rule number 678 is the highest in this sequence, and LeaveRule below repeats it.
		EnterRule("next_key", 678);
		try { DebugEnterRule(GrammarFileName, "next_key");
		DebugLocation(2974, 1);
		try
		{
			// TSql71.g:2975:2: ( NEXT )
			DebugEnterAlt(1);
			// TSql71.g:2975:4: NEXT
			{
			DebugLocation(2975, 4);
			// Matches the NEXT token type directly, so this rule, like the other typed rules, has
			// no text test.
			Match(input,NEXT,Follow._NEXT_in_next_key37897); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally { DebugLocation(2976, 1); } } finally { DebugExitRule(GrammarFileName, "next_key"); LeaveRule("next_key", 678); }
		// As in every rule here, control reaches this return after success or after recovery,
		// while the backtracking failures have already returned earlier.
		return ;
	}
	// $ANTLR end "next_key"

	}
}
