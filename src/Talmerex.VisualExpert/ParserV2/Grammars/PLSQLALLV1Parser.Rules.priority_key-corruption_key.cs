/*
 * Recognises a run of context-sensitive words that the lexer delivers as ordinary identifiers,
 * with one rule method for each word. Every method takes the same path. It announces entry with a
 * rule name and number, tests the text of the next unconsumed token against one fixed word while
 * ignoring case, and only then consumes that token as a REGULAR_ID. A failure takes one of two
 * routes, chosen by the shared recogniser state. While the parser is backtracking, the method sets
 * state.failed and returns quietly. Otherwise it throws, and the same method catches, reports and
 * resynchronises. EnterRule and LeaveRule bracket every call, so each rule must pass the same name
 * and number to both.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


public partial class PLSQLALLV1Parser : BaseParser
{
    /// <summary>
    /// Accepts the next token only if it is a REGULAR_ID whose whole text equals priority in any
    /// letter case. For example, PRIORITY or Priority pass, but priorities fails. The method
    /// returns nothing, so a caller learns of success only through state.failed or through the
    /// absence of a reported error.
    /// </summary>
    [GrammarRule("priority_key")]
	private void priority_key()
	{
		// Rule number 1046 pairs with the LeaveRule call in the finally block. The rules here are
		// numbered consecutively from 1046 to 1075, so a copied rule needs its own number in both
		// places.
		EnterRule("priority_key", 1046);
		try 
    	{
		    // PLSQLALL-V1.g:1026:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1026:16: {...}? REGULAR_ID
		    {
		    	// LT(1) is the lookahead token, and reading it does not consume it. This test must
		    	// run before Match, because after Match the lookahead would already be the
		    	// following token and the check would judge the wrong word.
		    	if (!((input.LT(1).getText().equalsIgnoreCase("priority"))))
		    	{
		    	    // Under backtracking the parser is only trying an alternative. Failure is
		    	    // therefore signalled through state.failed and an early return instead of an
		    	    // exception, and the caller rewinds and tries another path without any error
		    	    // being reported.
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    // The last argument is only the predicate's text for the error message and is
		    	    // never evaluated. If the condition above is edited, this string must be
		    	    // changed to match.
		    	    throw new FailedPredicateException(input, "priority_key", "input.LT(1).getText().equalsIgnoreCase(\"priority\")");
		    	}
		    	// The predicate checks only the text and Match checks the token type, so a token
		    	// spelled priority but lexed as another type still fails here. The state.failed
		    	// check covers a Match failure while backtracking, where the method returns
		    	// instead of throwing.
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_priority_key65712); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			// Outside backtracking, a failed predicate or a mismatch arrives here. The error is
			// reported, Recover skips input to resynchronise, and the method returns normally so
			// the calling rule keeps parsing.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// This runs on every exit, including the early returns taken while backtracking, which
			// keeps entry and exit paired.
			LeaveRule("priority_key", 1046);

		}
		return ;
	}


    /// <summary>
    /// Same shape as priority_key, but for critical with rule number 1047. CRITICAL is consumed,
    /// while criticality fails because the whole text is compared, not a prefix.
    /// </summary>
    [GrammarRule("critical_key")]
	private void critical_key()
	{
		EnterRule("critical_key", 1047);
		try 
    	{
		    // PLSQLALL-V1.g:1027:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1027:16: {...}? REGULAR_ID
		    {
		    	// No type test happens at this step: any token whose text spells critical passes,
		    	// and the REGULAR_ID requirement is left to Match.
		    	if (!((input.LT(1).getText().equalsIgnoreCase("critical"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "critical_key", "input.LT(1).getText().equalsIgnoreCase(\"critical\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_critical_key65720); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			// The exception is caught inside the rule, so it does not unwind the calling rule, and
			// recovery happens at this level.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("critical_key", 1047);

		}
		return ;
	}


    /// <summary>
    /// Recognises distribute, numbered 1048 in both EnterRule and LeaveRule.
    /// </summary>
    [GrammarRule("distribute_key")]
	private void distribute_key()
	{
		EnterRule("distribute_key", 1048);
		try 
    	{
		    // PLSQLALL-V1.g:1028:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1028:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("distribute"))))
		    	{
		    	    // The throw is reached only when backtracking is zero, so the error is real
		    	    // rather than speculative, and the catch block below will report it.
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "distribute_key", "input.LT(1).getText().equalsIgnoreCase(\"distribute\")");
		    	}
		    	// The follow set belongs to this match point. It gives the runtime the tokens that
		    	// may come next when it tries to recover from a missing or extra token.
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_distribute_key65728); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("distribute_key", 1048);

		}
		return ;
	}


    /// <summary>
    /// Recognises duplicate, rule 1049. Like the other rules it builds no value and, on success,
    /// only advances the token stream by one token.
    /// </summary>
    [GrammarRule("duplicate_key")]
	private void duplicate_key()
	{
		EnterRule("duplicate_key", 1049);
		try 
    	{
		    // PLSQLALL-V1.g:1029:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1029:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("duplicate"))))
		    	{
		    	    // Returning before the throw keeps speculative failures out of the catch block
		    	    // below, which would otherwise report an error for input that another
		    	    // alternative may still accept.
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "duplicate_key", "input.LT(1).getText().equalsIgnoreCase(\"duplicate\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_duplicate_key65736); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("duplicate_key", 1049);

		}
		return ;
	}


    /// <summary>
    /// Recognises global_name, rule 1050. The whole token text must equal this word, so the rule
    /// succeeds only when the underscore-joined word arrives as a single REGULAR_ID token.
    /// </summary>
    [GrammarRule("global_name_key")]
	private void global_name_key()
	{
		EnterRule("global_name_key", 1050);
		try 
    	{
		    // PLSQLALL-V1.g:1030:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1030:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("global_name"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "global_name_key", "input.LT(1).getText().equalsIgnoreCase(\"global_name\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_global_name_key65748); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("global_name_key", 1050);

		}
		return ;
	}


    /// <summary>
    /// Recognises tracking, rule 1051.
    /// </summary>
    [GrammarRule("tracking_key")]
	private void tracking_key()
	{
		EnterRule("tracking_key", 1051);
		try 
    	{
		    // PLSQLALL-V1.g:1031:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1031:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("tracking"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "tracking_key", "input.LT(1).getText().equalsIgnoreCase(\"tracking\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_tracking_key65758); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("tracking_key", 1051);

		}
		return ;
	}


    /// <summary>
    /// Recognises failed, rule 1052. The word tested is input text and is unrelated to the parser's
    /// own state.failed flag used a few lines below.
    /// </summary>
    [GrammarRule("failed_key")]
	private void failed_key()
	{
		EnterRule("failed_key", 1052);
		try 
    	{
		    // PLSQLALL-V1.g:1032:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1032:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("failed"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "failed_key", "input.LT(1).getText().equalsIgnoreCase(\"failed\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_failed_key65768); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("failed_key", 1052);

		}
		return ;
	}


    /// <summary>
    /// Recognises stop, rule 1053. Lowercase stop, STOP and Stop all pass because case is ignored.
    /// </summary>
    [GrammarRule("stop_key")]
	private void stop_key()
	{
		EnterRule("stop_key", 1053);
		try 
    	{
		    // PLSQLALL-V1.g:1033:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1033:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("stop"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "stop_key", "input.LT(1).getText().equalsIgnoreCase(\"stop\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_stop_key65778); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("stop_key", 1053);

		}
		return ;
	}


    /// <summary>
    /// Recognises abort, rule 1054.
    /// </summary>
    [GrammarRule("abort_key")]
	private void abort_key()
	{
		EnterRule("abort_key", 1054);
		try 
    	{
		    // PLSQLALL-V1.g:1034:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1034:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("abort"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    // The rule name given here matches the one passed to EnterRule, so error
		    	    // messages name abort_key.
		    	    throw new FailedPredicateException(input, "abort_key", "input.LT(1).getText().equalsIgnoreCase(\"abort\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_abort_key65788); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("abort_key", 1054);

		}
		return ;
	}


    /// <summary>
    /// Recognises unarchived, rule 1055. Only case is ignored, so any other difference in the token
    /// text makes the comparison fail.
    /// </summary>
    [GrammarRule("unarchived_key")]
	private void unarchived_key()
	{
		EnterRule("unarchived_key", 1055);
		try 
    	{
		    // PLSQLALL-V1.g:1035:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1035:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("unarchived"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "unarchived_key", "input.LT(1).getText().equalsIgnoreCase(\"unarchived\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_unarchived_key65800); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("unarchived_key", 1055);

		}
		return ;
	}


    /// <summary>
    /// Recognises trace, rule 1056.
    /// </summary>
    [GrammarRule("trace_key")]
	private void trace_key()
	{
		EnterRule("trace_key", 1056);
		try 
    	{
		    // PLSQLALL-V1.g:1036:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1036:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("trace"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "trace_key", "input.LT(1).getText().equalsIgnoreCase(\"trace\")");
		    	}
		    	// Success consumes exactly one token. On a non-speculative failure, how much input
		    	// moves depends on what Recover skips.
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_trace_key65810); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("trace_key", 1056);

		}
		return ;
	}


    /// <summary>
    /// Recognises apply, rule 1057.
    /// </summary>
    [GrammarRule("apply_key")]
	private void apply_key()
	{
		EnterRule("apply_key", 1057);
		try 
    	{
		    // PLSQLALL-V1.g:1037:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1037:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("apply"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "apply_key", "input.LT(1).getText().equalsIgnoreCase(\"apply\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_apply_key65820); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			// Recover is the step that moves the input past the offending token before the rule
			// returns to its caller.
			Recover(input,re);
		}
		finally
		{
			LeaveRule("apply_key", 1057);

		}
		return ;
	}


    /// <summary>
    /// Recognises activate, rule 1058.
    /// </summary>
    [GrammarRule("activate_key")]
	private void activate_key()
	{
		EnterRule("activate_key", 1058);
		try 
    	{
		    // PLSQLALL-V1.g:1038:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1038:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("activate"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "activate_key", "input.LT(1).getText().equalsIgnoreCase(\"activate\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_activate_key65830); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("activate_key", 1058);

		}
		return ;
	}


    /// <summary>
    /// Recognises performance, rule 1059.
    /// </summary>
    [GrammarRule("performance_key")]
	private void performance_key()
	{
		EnterRule("performance_key", 1059);
		try 
    	{
		    // PLSQLALL-V1.g:1039:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1039:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("performance"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "performance_key", "input.LT(1).getText().equalsIgnoreCase(\"performance\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_performance_key65840); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("performance_key", 1059);

		}
		return ;
	}


    /// <summary>
    /// Recognises availability, rule 1060.
    /// </summary>
    [GrammarRule("availability_key")]
	private void availability_key()
	{
		EnterRule("availability_key", 1060);
		try 
    	{
		    // PLSQLALL-V1.g:1040:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1040:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("availability"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "availability_key", "input.LT(1).getText().equalsIgnoreCase(\"availability\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_availability_key65850); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("availability_key", 1060);

		}
		return ;
	}


    /// <summary>
    /// Recognises protection, rule 1061.
    /// </summary>
    [GrammarRule("protection_key")]
	private void protection_key()
	{
		EnterRule("protection_key", 1061);
		try 
    	{
		    // PLSQLALL-V1.g:1041:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1041:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("protection"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "protection_key", "input.LT(1).getText().equalsIgnoreCase(\"protection\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_protection_key65860); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			// After ReportError, Recover resynchronises the input, and the method then falls
			// through to finally and returns as if it had matched. Outside backtracking, the
			// caller therefore gets no separate failure signal.
			Recover(input,re);
		}
		finally
		{
			LeaveRule("protection_key", 1061);

		}
		return ;
	}


    /// <summary>
    /// Recognises maximize, rule 1062.
    /// </summary>
    [GrammarRule("maximize_key")]
	private void maximize_key()
	{
		EnterRule("maximize_key", 1062);
		try 
    	{
		    // PLSQLALL-V1.g:1042:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1042:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("maximize"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "maximize_key", "input.LT(1).getText().equalsIgnoreCase(\"maximize\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_maximize_key65870); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("maximize_key", 1062);

		}
		return ;
	}


    /// <summary>
    /// Recognises physical, rule 1063.
    /// </summary>
    [GrammarRule("physical_key")]
	private void physical_key()
	{
		EnterRule("physical_key", 1063);
		try 
    	{
		    // PLSQLALL-V1.g:1043:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1043:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("physical"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "physical_key", "input.LT(1).getText().equalsIgnoreCase(\"physical\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_physical_key65880); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("physical_key", 1063);

		}
		return ;
	}


    /// <summary>
    /// Recognises register, rule 1064.
    /// </summary>
    [GrammarRule("register_key")]
	private void register_key()
	{
		EnterRule("register_key", 1064);
		try 
    	{
		    // PLSQLALL-V1.g:1044:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1044:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("register"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "register_key", "input.LT(1).getText().equalsIgnoreCase(\"register\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_register_key65890); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("register_key", 1064);

		}
		return ;
	}


    /// <summary>
    /// Recognises switchover, rule 1065. The comparison covers one token, so switch followed by
    /// over as two tokens does not satisfy it.
    /// </summary>
    [GrammarRule("switchover_key")]
	private void switchover_key()
	{
		EnterRule("switchover_key", 1065);
		try 
    	{
		    // PLSQLALL-V1.g:1045:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1045:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("switchover"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "switchover_key", "input.LT(1).getText().equalsIgnoreCase(\"switchover\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_switchover_key65900); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("switchover_key", 1065);

		}
		return ;
	}


    /// <summary>
    /// Recognises prepare, rule 1066.
    /// </summary>
    [GrammarRule("prepare_key")]
	private void prepare_key()
	{
		EnterRule("prepare_key", 1066);
		try 
    	{
		    // PLSQLALL-V1.g:1046:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1046:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("prepare"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "prepare_key", "input.LT(1).getText().equalsIgnoreCase(\"prepare\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_prepare_key65910); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// EnterRule and LeaveRule carry the same literal pair. If only one of them is edited,
			// whatever these hooks record will show mismatched names or numbers.
			LeaveRule("prepare_key", 1066);

		}
		return ;
	}


    /// <summary>
    /// Recognises mount, rule 1067.
    /// </summary>
    [GrammarRule("mount_key")]
	private void mount_key()
	{
		EnterRule("mount_key", 1067);
		try 
    	{
		    // PLSQLALL-V1.g:1047:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1047:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("mount"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "mount_key", "input.LT(1).getText().equalsIgnoreCase(\"mount\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_mount_key65921); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("mount_key", 1067);

		}
		return ;
	}


    /// <summary>
    /// Recognises standby, rule 1068.
    /// </summary>
    [GrammarRule("standby_key")]
	private void standby_key()
	{
		EnterRule("standby_key", 1068);
		try 
    	{
		    // PLSQLALL-V1.g:1048:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1048:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("standby"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "standby_key", "input.LT(1).getText().equalsIgnoreCase(\"standby\")");
		    	}
		    	// If the text matches but the token type does not, then outside backtracking the
		    	// runtime may attempt single-token recovery with the follow set. Any exception it
		    	// throws lands in the catch below.
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_standby_key65931); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("standby_key", 1068);

		}
		return ;
	}


    /// <summary>
    /// Recognises clone, rule 1069.
    /// </summary>
    [GrammarRule("clone_key")]
	private void clone_key()
	{
		EnterRule("clone_key", 1069);
		try 
    	{
		    // PLSQLALL-V1.g:1049:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1049:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("clone"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "clone_key", "input.LT(1).getText().equalsIgnoreCase(\"clone\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_clone_key65941); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("clone_key", 1069);

		}
		return ;
	}


    /// <summary>
    /// Recognises resetlogs, rule 1070.
    /// </summary>
    [GrammarRule("resetlogs_key")]
	private void resetlogs_key()
	{
		EnterRule("resetlogs_key", 1070);
		try 
    	{
		    // PLSQLALL-V1.g:1050:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1050:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("resetlogs"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "resetlogs_key", "input.LT(1).getText().equalsIgnoreCase(\"resetlogs\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_resetlogs_key65951); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("resetlogs_key", 1070);

		}
		return ;
	}


    /// <summary>
    /// Recognises noresetlogs, rule 1071. Because the whole text is compared, resetlogs_key rejects
    /// noresetlogs and this rule rejects resetlogs, so the two never accept the same token.
    /// </summary>
    [GrammarRule("noresetlogs_key")]
	private void noresetlogs_key()
	{
		EnterRule("noresetlogs_key", 1071);
		try 
    	{
		    // PLSQLALL-V1.g:1051:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1051:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("noresetlogs"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    // The exception takes the input stream and records its current position, so
		    	    // the report points at the token that failed the test.
		    	    throw new FailedPredicateException(input, "noresetlogs_key", "input.LT(1).getText().equalsIgnoreCase(\"noresetlogs\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_noresetlogs_key65961); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("noresetlogs_key", 1071);

		}
		return ;
	}


    /// <summary>
    /// Recognises downgrade, rule 1072.
    /// </summary>
    [GrammarRule("downgrade_key")]
	private void downgrade_key()
	{
		EnterRule("downgrade_key", 1072);
		try 
    	{
		    // PLSQLALL-V1.g:1052:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1052:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("downgrade"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "downgrade_key", "input.LT(1).getText().equalsIgnoreCase(\"downgrade\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_downgrade_key65971); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("downgrade_key", 1072);

		}
		return ;
	}


    /// <summary>
    /// Recognises recover, rule 1073. The word is unrelated to the Recover call in this method's
    /// catch block, which is the runtime's error resynchronisation.
    /// </summary>
    [GrammarRule("recover_key")]
	private void recover_key()
	{
		EnterRule("recover_key", 1073);
		try 
    	{
		    // PLSQLALL-V1.g:1053:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1053:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("recover"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "recover_key", "input.LT(1).getText().equalsIgnoreCase(\"recover\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_recover_key65981); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("recover_key", 1073);

		}
		return ;
	}


    /// <summary>
    /// Recognises test, rule 1074.
    /// </summary>
    [GrammarRule("test_key")]
	private void test_key()
	{
		EnterRule("test_key", 1074);
		try 
    	{
		    // PLSQLALL-V1.g:1054:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1054:16: {...}? REGULAR_ID
		    {
		    	// Every character of the text is compared, so TEST passes but tests or test1
		    	// fails.
		    	if (!((input.LT(1).getText().equalsIgnoreCase("test"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "test_key", "input.LT(1).getText().equalsIgnoreCase(\"test\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_test_key65991); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("test_key", 1074);

		}
		return ;
	}


    /// <summary>
    /// Recognises corruption, rule 1075, the last number in this run.
    /// </summary>
    [GrammarRule("corruption_key")]
	private void corruption_key()
	{
		EnterRule("corruption_key", 1075);
		try 
    	{
		    // PLSQLALL-V1.g:1055:13: ( {...}? REGULAR_ID )
		    // PLSQLALL-V1.g:1055:16: {...}? REGULAR_ID
		    {
		    	if (!((input.LT(1).getText().equalsIgnoreCase("corruption"))))
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "corruption_key", "input.LT(1).getText().equalsIgnoreCase(\"corruption\")");
		    	}
		    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_corruption_key66001); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("corruption_key", 1075);

		}
		return ;
	}



}
}
