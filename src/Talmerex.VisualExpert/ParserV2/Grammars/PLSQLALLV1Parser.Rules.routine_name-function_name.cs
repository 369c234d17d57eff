/*
 * Parses dotted names from the token stream with one recursive-descent method per name kind. Each
 * method starts with id() or id_expression(), then loops over period-separated id_expression()
 * parts while the lookahead shows a PERIOD and a syntactic predicate confirms the part belongs to
 * the name. Some methods then take an optional link part, introduced by token type 9 and followed
 * by dblink(). Every method brackets its work with EnterRule/LeaveRule in a finally block, records
 * the first and last consumed tokens in its result, and reports and recovers from a
 * RecognitionException instead of rethrowing it. While backtracking, failure travels through
 * state.failed, so each subrule call is followed by a check that unwinds at once.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.CodeDom.Compiler;
	using Antlr.Runtime;
	
#pragma warning disable
using Antlr.Runtime;
using System.Collections.Generic;
using Hashtable = System.Collections.Hashtable;
using IDictionary = System.Collections.IDictionary;

	/** Generic PLSQL Parser capable of parsing packages, procedures, triggers, functions and anonymous blocks. */
	public partial class PLSQLALLV1Parser : BaseParser
	{
		// $ANTLR start routine_name
		// PLSQLALLV1.g:1664:1: routine_name : id ( period_id )* ( dblink )? ;
		[GrammarRule("routine_name")]
		private ParserRuleReturnScope<IToken> routine_name()
		{
			// The rule name and index passed here must match the LeaveRule call in the finally
			// block below, which runs on every exit, including the early returns taken when
			// state.failed is set.
			EnterRule("routine_name", 924);
			var retval = new ParserRuleReturnScope<IToken>();
			// Start is captured before anything is consumed, so it is the first token of the name.
			// Stop is assigned only after the whole alternative succeeds, so an early return or a
			// caught error leaves it unset.
			retval.Start = input.LT(1);

			ParserRuleReturnScope<IToken> id182 = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> period_id183 = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> dblink184 = default(ParserRuleReturnScope<IToken>);


			try 
			{
			    DebugEnterRule(GrammarFileName, "routine_name");
			    DebugLocation(1664, 2);
			    try
			    {
			    	// PLSQLALLV1.g:1665:3: ( id ( period_id )* ( dblink )? )
			    	DebugEnterAlt(1);
			    	// PLSQLALLV1.g:1665:5: id ( period_id )* ( dblink )?
			    	{
			    		DebugLocation(1665, 5);
			    		// Each subrule call is wrapped in PushFollow/PopFollow so that error
			    		// recovery knows which tokens may legally follow. If the push and pop stop
			    		// being balanced, later recovery skips to the wrong tokens.
			    		PushFollow(PLSQLALLV1Parser.Follow._id_in_routine_name58631);
			    		id182 = id();
			    		PopFollow();
			    		// While backtracking, a failed match sets state.failed instead of
			    		// throwing. Returning immediately propagates the failure to the enclosing
			    		// predicate or decision, which rewinds the input.
			    		if (state.failed) return retval;

			    		DebugLocation(1666, 3);
			    		// PLSQLALLV1.g:1666:3: ( period_id )*
			    		try { DebugEnterSubRule(167);
			    		while (true)
			    		{
			    			// A value of 2 means leave the loop. It becomes 1 only when all
			    			// lookahead checks and the predicate agree that another ". part"
			    			// belongs to this name.
			    			int alt167 = 2;
			    			try { DebugEnterDecision(167, decisionCanBacktrack[167]);
			    			int LA167_0 = input.LA(1);

			    			// Two tokens of lookahead gate the predicate: the next token must be
			    			// PERIOD, and the one after it must be one of the token types tested
			    			// in this chain. Only then is synpred403 run as a speculative parse
			    			// that rewinds afterwards. For tokens a . b, where b's type is listed
			    			// and the predicate holds, one iteration consumes ". b". On the next
			    			// pass LA(1) is not PERIOD, so the loop ends. Any unlisted type after
			    			// the period also ends the loop and leaves the period for the caller.
			    			if ((LA167_0 == PERIOD))
			    			{
			    				int LA167_50 = input.LA(2);

			    				if ((LA167_50 == 117))
			    				{
			    					int LA167_117 = input.LA(3);

			    					// The token-type test only decides whether the predicate is
			    					// tried. The predicate's result alone sets alt167, so a listed
			    					// type can still end the loop.
			    					if ((EvaluatePredicate(synpred403_PLSQLALLV1_fragment)))
			    					{
			    						alt167 = 1;
			    					}


			    				}
			    				else if ((LA167_50 == 24))
			    				{
			    					int LA167_57 = input.LA(3);

			    					if ((EvaluatePredicate(synpred403_PLSQLALLV1_fragment)))
			    					{
			    						alt167 = 1;
			    					}


			    				}
			    				else if ((LA167_50 == 160))
			    				{
			    					int LA167_64 = input.LA(3);

			    					if ((EvaluatePredicate(synpred403_PLSQLALLV1_fragment)))
			    					{
			    						alt167 = 1;
			    					}


			    				}
			    				else if ((LA167_50 == SQL92_RESERVED_DELETE))
			    				{
			    					int LA167_67 = input.LA(3);

			    					if ((EvaluatePredicate(synpred403_PLSQLALLV1_fragment)))
			    					{
			    						alt167 = 1;
			    					}


			    				}
			    				else if ((LA167_50 == SQL92_RESERVED_CURSOR))
			    				{
			    					int LA167_72 = input.LA(3);

			    					if ((EvaluatePredicate(synpred403_PLSQLALLV1_fragment)))
			    					{
			    						alt167 = 1;
			    					}


			    				}
			    				else if ((LA167_50 == SQL92_RESERVED_PRIOR))
			    				{
			    					int LA167_79 = input.LA(3);

			    					if ((EvaluatePredicate(synpred403_PLSQLALLV1_fragment)))
			    					{
			    						alt167 = 1;
			    					}


			    				}
			    				else if ((LA167_50 == 81))
			    				{
			    					int LA167_80 = input.LA(3);

			    					if ((EvaluatePredicate(synpred403_PLSQLALLV1_fragment)))
			    					{
			    						alt167 = 1;
			    					}


			    				}
			    				else if ((LA167_50 == SQL92_RESERVED_CURRENT))
			    				{
			    					int LA167_81 = input.LA(3);

			    					if ((EvaluatePredicate(synpred403_PLSQLALLV1_fragment)))
			    					{
			    						alt167 = 1;
			    					}


			    				}
			    				else if ((LA167_50 == SQL92_RESERVED_TRUE))
			    				{
			    					int LA167_82 = input.LA(3);

			    					if ((EvaluatePredicate(synpred403_PLSQLALLV1_fragment)))
			    					{
			    						alt167 = 1;
			    					}


			    				}
			    				else if ((LA167_50 == 161))
			    				{
			    					int LA167_83 = input.LA(3);

			    					if ((EvaluatePredicate(synpred403_PLSQLALLV1_fragment)))
			    					{
			    						alt167 = 1;
			    					}


			    				}
			    				else if ((LA167_50 == SQL92_RESERVED_EXCEPTION))
			    				{
			    					int LA167_84 = input.LA(3);

			    					if ((EvaluatePredicate(synpred403_PLSQLALLV1_fragment)))
			    					{
			    						alt167 = 1;
			    					}


			    				}
			    				else if ((LA167_50 == PLSQL_NON_RESERVED_PIVOT))
			    				{
			    					int LA167_154 = input.LA(3);

			    					if ((EvaluatePredicate(synpred403_PLSQLALLV1_fragment)))
			    					{
			    						alt167 = 1;
			    					}


			    				}
			    				else if ((LA167_50 == PLSQL_NON_RESERVED_UNPIVOT))
			    				{
			    					int LA167_174 = input.LA(3);

			    					if ((EvaluatePredicate(synpred403_PLSQLALLV1_fragment)))
			    					{
			    						alt167 = 1;
			    					}


			    				}
			    				else if ((LA167_50 == SQL92_RESERVED_FETCH))
			    				{
			    					int LA167_177 = input.LA(3);

			    					if ((EvaluatePredicate(synpred403_PLSQLALLV1_fragment)))
			    					{
			    						alt167 = 1;
			    					}


			    				}


			    			}


			    			} finally { DebugExitDecision(167); }
			    			// Case 1 consumes one period and segment, then the while loop re-runs
			    			// the whole decision. Any other value jumps past the loop, so the name
			    			// ends at the last segment accepted.
			    			switch ( alt167 )
			    			{
			    			case 1:
			    				DebugEnterAlt(1);
			    				// PLSQLALLV1.g:1666:5: period_id
			    				{
			    					DebugLocation(1666, 5);
			    					// This Match cannot see anything but PERIOD, because alt167 is
			    					// set to 1 only after LA(1) was checked to be PERIOD.
			    					Match(input,PERIOD,PLSQLALLV1Parser.Follow._PERIOD_in_routine_name58641); if (state.failed) return retval;

			    					DebugLocation(1666, 14);
			    					PushFollow(PLSQLALLV1Parser.Follow._id_expression_in_routine_name58643);
			    					// Segments after a period go through id_expression(), not
			    					// id(). The tokens allowed after a dot are therefore those
			    					// id_expression() accepts, and these need not equal the set
			    					// id() accepts for the first segment.
			    					period_id183 = id_expression();
			    					PopFollow();
			    					if (state.failed) return retval;

			    				}
			    				break;

			    			default:
			    			    goto loop167;
			    			}
			    		}

			    		loop167:
			    			;

			    		} finally { DebugExitSubRule(167); }

			    		DebugLocation(1667, 3);
			    		// PLSQLALLV1.g:1667:3: ( dblink )?
			    		int alt168 = 2;
			    		try { DebugEnterSubRule(168);
			    		try { DebugEnterDecision(168, decisionCanBacktrack[168]);
			    		int LA168_0 = input.LA(1);

			    		// The link part is chosen whenever the next token has type 9, with no
			    		// predicate. Once chosen, both the token-9 match and dblink() must
			    		// succeed, or the rule fails or reports an error.
			    		if ((LA168_0 == 9))
			    		{
			    			alt168 = 1;
			    		}
			    		} finally { DebugExitDecision(168); }
			    		switch (alt168) 
			    		{
			    		    case 1:
			    		        DebugEnterAlt(1);
			    		        // PLSQLALLV1.g:1667:5: dblink
			    		        {
			    		        	DebugLocation(1667, 5);
			    		        	// Token 9 is consumed here, so dblink() starts at the token
			    		        	// after it.
			    		        	Match(input,9,PLSQLALLV1Parser.Follow._AT_SIGN_in_routine_name58654); if (state.failed) return retval;

			    		        	DebugLocation(1668, 5);
			    		        	PushFollow(PLSQLALLV1Parser.Follow._dblink_in_routine_name58657);
			    		        	dblink184 = dblink();
			    		        	PopFollow();
			    		        	if (state.failed) return retval;

			    		        }
			    		        break;

			    		}
			    		} finally { DebugExitSubRule(168); }

			    	}

			    	// LT(-1) is the last token consumed. For a . b it is b, and when a link part
			    	// is present it is dblink()'s last token.
			    	retval.Stop = input.LT(-1);

			    }
			    catch (RecognitionException re)
			    {
			        // Outside backtracking, errors land here. ReportError records the problem and
			        // Recover skips input using the follow sets pushed above. The method still
			        // returns retval normally, but with Stop unset, so the exception never reaches
			        // the caller.
			        ReportError(re);
			        Recover(input, re);
			    }
			finally 
			{
			    DebugExitRule(GrammarFileName, "routine_name");
			    LeaveRule("routine_name", 924);
			}
			DebugLocation(1669, 1);
			} finally 
			{
			}
			return retval;

		}
		// $ANTLR end "routine_name"


		// $ANTLR start package_name
		// PLSQLALLV1.g:1675:1: package_name : id ( period_id )* ;
		[GrammarRule("package_name")]
		private ParserRuleReturnScope<IToken> package_name()
		{
			// Parses a dotted name like routine_name, but with no link part and a simpler loop
			// decision that needs only LA(1) == PERIOD and synpred404.
			EnterRule("package_name", 925);
			var retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);

			ParserRuleReturnScope<IToken> id185 = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> period_id186 = default(ParserRuleReturnScope<IToken>);


			try 
			{
			    DebugEnterRule(GrammarFileName, "package_name");
			    DebugLocation(1675, 2);
			    try
			    {
			    	// PLSQLALLV1.g:1676:2: ( id ( period_id )* )
			    	DebugEnterAlt(1);
			    	// PLSQLALLV1.g:1676:3: id ( period_id )*
			    	{
			    		DebugLocation(1676, 3);
			    		PushFollow(PLSQLALLV1Parser.Follow._id_in_package_name58683);
			    		id185 = id();
			    		PopFollow();
			    		// If id() failed during backtracking, the loop is never entered and the
			    		// failure passes straight up.
			    		if (state.failed) return retval;

			    		DebugLocation(1677, 2);
			    		// PLSQLALLV1.g:1677:2: ( period_id )*
			    		try { DebugEnterSubRule(169);
			    		while (true)
			    		{
			    			int alt169 = 2;
			    			try { DebugEnterDecision(169, decisionCanBacktrack[169]);
			    			int LA169_0 = input.LA(1);

			    			// Unlike routine_name, the token after the period is not checked
			    			// first, so every period runs the synpred404 speculative parse. A
			    			// failing predicate ends the loop with the period still in the input.
			    			if ((LA169_0 == PERIOD))
			    			{
			    				if ((EvaluatePredicate(synpred404_PLSQLALLV1_fragment)))
			    				{
			    					alt169 = 1;
			    				}


			    			}


			    			} finally { DebugExitDecision(169); }
			    			switch ( alt169 )
			    			{
			    			case 1:
			    				DebugEnterAlt(1);
			    				// PLSQLALLV1.g:1677:4: period_id
			    				{
			    					DebugLocation(1677, 4);
			    					// This Match always sees PERIOD, because the decision above
			    					// selected alternative 1 only after testing LA(1) == PERIOD.
			    					Match(input,PERIOD,PLSQLALLV1Parser.Follow._PERIOD_in_package_name58693); if (state.failed) return retval;

			    					DebugLocation(1677, 13);
			    					PushFollow(PLSQLALLV1Parser.Follow._id_expression_in_package_name58695);
			    					// The variable is overwritten on each pass. After a . b . c it
			    					// holds only the scope for c, and the full name span is Start
			    					// through Stop.
			    					period_id186 = id_expression();
			    					PopFollow();
			    					if (state.failed) return retval;

			    				}
			    				break;

			    			default:
			    			    goto loop169;
			    			}
			    		}

			    		loop169:
			    			;

			    		} finally { DebugExitSubRule(169); }

			    	}

			    	// Stop is reached only when the initial id() and every loop segment succeeded.
			    	retval.Stop = input.LT(-1);

			    }
			    catch (RecognitionException re)
			    {
			        // After a syntax error the input is resynchronized and Stop stays unset.
			        // Callers see no exception, only a result without an end token.
			        ReportError(re);
			        Recover(input, re);
			    }
			finally 
			{
			    DebugExitRule(GrammarFileName, "package_name");
			    LeaveRule("package_name", 925);
			}
			DebugLocation(1678, 1);
			} finally 
			{
			}
			return retval;

		}
		// $ANTLR end "package_name"


		// $ANTLR start library_name
		// PLSQLALLV1.g:1684:1: library_name : id ( period_id )* ;
		[GrammarRule("library_name")]
		private void library_name()
		{
			// Has the same dotted shape as package_name but returns nothing. Callers get no Start
			// or Stop tokens, and every failure path is a bare return that only leaves
			// state.failed set.
			EnterRule("library_name", 926);

			try 
			{
			    DebugEnterRule(GrammarFileName, "library_name");
			    DebugLocation(1684, 1);
			    try
			    {
			    	// PLSQLALLV1.g:1685:2: ( id ( period_id )* )
			    	DebugEnterAlt(1);
			    	// PLSQLALLV1.g:1685:3: id ( period_id )*
			    	{
			    		DebugLocation(1685, 3);
			    		PushFollow(PLSQLALLV1Parser.Follow._id_in_library_name58718);
			    		// The id() result is discarded. Only the tokens it consumes and any
			    		// failure it signals matter here.
			    		id();
			    		PopFollow();
			    		if (state.failed) return;

			    		DebugLocation(1686, 2);
			    		// PLSQLALLV1.g:1686:2: ( period_id )*
			    		try { DebugEnterSubRule(170);
			    		while (true)
			    		{
			    			int alt170 = 2;
			    			try { DebugEnterDecision(170, decisionCanBacktrack[170]);
			    			int LA170_0 = input.LA(1);

			    			if ((LA170_0 == PERIOD))
			    			{
			    				// Each period triggers the synpred405 speculative parse. If it
			    				// fails, the period is left unconsumed and the loop stops.
			    				if ((EvaluatePredicate(synpred405_PLSQLALLV1_fragment)))
			    				{
			    					alt170 = 1;
			    				}


			    			}


			    			} finally { DebugExitDecision(170); }
			    			switch ( alt170 )
			    			{
			    			case 1:
			    				DebugEnterAlt(1);
			    				// PLSQLALLV1.g:1686:4: period_id
			    				{
			    					DebugLocation(1686, 4);
			    					// PERIOD is already guaranteed by the decision above, so this
			    					// match only advances past it.
			    					Match(input,PERIOD,PLSQLALLV1Parser.Follow._PERIOD_in_library_name58728); if (state.failed) return;

			    					DebugLocation(1686, 13);
			    					PushFollow(PLSQLALLV1Parser.Follow._id_expression_in_library_name58730);
			    					// The segment's result is discarded, as with the first id().
			    					id_expression();
			    					PopFollow();
			    					if (state.failed) return;

			    				}
			    				break;

			    			default:
			    			    goto loop170;
			    			}
			    		}

			    		loop170:
			    			;

			    		} finally { DebugExitSubRule(170); }

			    	}

			    }
			    catch (RecognitionException re)
			    {
			        // Errors are reported and recovered from here. Because nothing is returned,
			        // the caller cannot tell from the result whether the name parsed cleanly.
			        ReportError(re);
			        Recover(input, re);
			    }
			finally 
			{
			    DebugExitRule(GrammarFileName, "library_name");
			    LeaveRule("library_name", 926);
			}
			DebugLocation(1687, 1);
		} finally 
			{
			}
		}
		// $ANTLR end "library_name"


		// $ANTLR start implementation_type_name
		// PLSQLALLV1.g:1693:1: implementation_type_name : id ( period_id )* ;
		[GrammarRule("implementation_type_name")]
		private ParserRuleReturnScope<IToken> implementation_type_name()
		{
			// Parses a dotted name with the same shape as package_name, but its loop is gated by
			// synpred406.
			EnterRule("implementation_type_name", 927);
			var retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);

			ParserRuleReturnScope<IToken> id187 = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> period_id188 = default(ParserRuleReturnScope<IToken>);


			try 
			{
			    DebugEnterRule(GrammarFileName, "implementation_type_name");
			    DebugLocation(1693, 2);
			    try
			    {
			    	// PLSQLALLV1.g:1694:2: ( id ( period_id )* )
			    	DebugEnterAlt(1);
			    	// PLSQLALLV1.g:1694:3: id ( period_id )*
			    	{
			    		DebugLocation(1694, 3);
			    		PushFollow(PLSQLALLV1Parser.Follow._id_in_implementation_type_name58752);
			    		id187 = id();
			    		PopFollow();
			    		// During backtracking, an id() failure returns before Stop is set, and the
			    		// decision that started the attempt rewinds the input.
			    		if (state.failed) return retval;

			    		DebugLocation(1695, 2);
			    		// PLSQLALLV1.g:1695:2: ( period_id )*
			    		try { DebugEnterSubRule(171);
			    		while (true)
			    		{
			    			int alt171 = 2;
			    			try { DebugEnterDecision(171, decisionCanBacktrack[171]);
			    			int LA171_0 = input.LA(1);

			    			if ((LA171_0 == PERIOD))
			    			{
			    				// The loop runs only when the next token is PERIOD and synpred406
			    				// succeeds. Otherwise the period stays for the caller.
			    				if ((EvaluatePredicate(synpred406_PLSQLALLV1_fragment)))
			    				{
			    					alt171 = 1;
			    				}


			    			}


			    			} finally { DebugExitDecision(171); }
			    			switch ( alt171 )
			    			{
			    			case 1:
			    				DebugEnterAlt(1);
			    				// PLSQLALLV1.g:1695:4: period_id
			    				{
			    					DebugLocation(1695, 4);
			    					Match(input,PERIOD,PLSQLALLV1Parser.Follow._PERIOD_in_implementation_type_name58762); if (state.failed) return retval;

			    					DebugLocation(1695, 13);
			    					PushFollow(PLSQLALLV1Parser.Follow._id_expression_in_implementation_type_name58764);
			    					// Each pass consumes one period and one id_expression()
			    					// segment, so a . b . c takes two passes.
			    					period_id188 = id_expression();
			    					PopFollow();
			    					if (state.failed) return retval;

			    				}
			    				break;

			    			default:
			    			    goto loop171;
			    			}
			    		}

			    		loop171:
			    			;

			    		} finally { DebugExitSubRule(171); }

			    	}

			    	// Stop marks the last segment consumed.
			    	retval.Stop = input.LT(-1);

			    }
			    catch (RecognitionException re)
			    {
			        // ReportError and Recover handle the error, leaving Stop unset in the returned
			        // scope.
			        ReportError(re);
			        Recover(input, re);
			    }
			finally 
			{
			    DebugExitRule(GrammarFileName, "implementation_type_name");
			    LeaveRule("implementation_type_name", 927);
			}
			DebugLocation(1696, 1);
			} finally 
			{
			}
			return retval;

		}
		// $ANTLR end "implementation_type_name"


		// $ANTLR start parameter_name
		// PLSQLALLV1.g:1702:1: parameter_name : id ;
		[GrammarRule("parameter_name")]
		private ParserRuleReturnScope<IToken> parameter_name()
		{
			// Parses exactly one id() with no loop. For input p . q it consumes only p and leaves
			// the period to the calling rule.
			EnterRule("parameter_name", 928);
			var retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);

			ParserRuleReturnScope<IToken> id189 = default(ParserRuleReturnScope<IToken>);


			try 
			{
			    DebugEnterRule(GrammarFileName, "parameter_name");
			    DebugLocation(1702, 2);
			    try
			    {
			    	// PLSQLALLV1.g:1703:2: ( id )
			    	DebugEnterAlt(1);
			    	// PLSQLALLV1.g:1703:3: id
			    	{
			    		DebugLocation(1703, 3);
			    		PushFollow(PLSQLALLV1Parser.Follow._id_in_parameter_name58786);
			    		id189 = id();
			    		PopFollow();
			    		// Failure during backtracking returns with only Start filled in.
			    		if (state.failed) return retval;

			    	}

			    	// Because the rule matches a single id(), Stop ends up equal to the last token
			    	// id() consumed.
			    	retval.Stop = input.LT(-1);

			    }
			    catch (RecognitionException re)
			    {
			        // A mismatch here is reported and recovered from rather than propagated.
			        ReportError(re);
			        Recover(input, re);
			    }
			finally 
			{
			    DebugExitRule(GrammarFileName, "parameter_name");
			    LeaveRule("parameter_name", 928);
			}
			DebugLocation(1704, 1);
			} finally 
			{
			}
			return retval;

		}
		// $ANTLR end "parameter_name"


		// $ANTLR start reference_model_name
		// PLSQLALLV1.g:1711:1: reference_model_name : id ;
		[GrammarRule("reference_model_name")]
		private ParserRuleReturnScope<IToken> reference_model_name()
		{
			// Matches one id(), like parameter_name. Only the rule name, rule index and follow set
			// differ, so both rules accept the same tokens.
			EnterRule("reference_model_name", 929);
			var retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);

			ParserRuleReturnScope<IToken> id190 = default(ParserRuleReturnScope<IToken>);


			try 
			{
			    DebugEnterRule(GrammarFileName, "reference_model_name");
			    DebugLocation(1711, 2);
			    try
			    {
			    	// PLSQLALLV1.g:1712:2: ( id )
			    	DebugEnterAlt(1);
			    	// PLSQLALLV1.g:1712:3: id
			    	{
			    		DebugLocation(1712, 3);
			    		PushFollow(PLSQLALLV1Parser.Follow._id_in_reference_model_name58806);
			    		id190 = id();
			    		PopFollow();
			    		// During backtracking, a failed id() returns at once and leaves Stop
			    		// unset.
			    		if (state.failed) return retval;

			    	}

			    	// Stop is the last token consumed by id().
			    	retval.Stop = input.LT(-1);

			    }
			    catch (RecognitionException re)
			    {
			        ReportError(re);
			        Recover(input, re);
			    }
			finally 
			{
			    DebugExitRule(GrammarFileName, "reference_model_name");
			    LeaveRule("reference_model_name", 929);
			}
			DebugLocation(1713, 1);
			} finally 
			{
			}
			return retval;

		}
		// $ANTLR end "reference_model_name"


		// $ANTLR start main_model_name
		// PLSQLALLV1.g:1720:1: main_model_name : id ;
		[GrammarRule("main_model_name")]
		private ParserRuleReturnScope<IToken> main_model_name()
		{
			// Also a single id(), with the same accepted tokens as reference_model_name, so the
			// choice between the two is made by the calling rule.
			EnterRule("main_model_name", 930);
			var retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);

			ParserRuleReturnScope<IToken> id191 = default(ParserRuleReturnScope<IToken>);


			try 
			{
			    DebugEnterRule(GrammarFileName, "main_model_name");
			    DebugLocation(1720, 2);
			    try
			    {
			    	// PLSQLALLV1.g:1721:2: ( id )
			    	DebugEnterAlt(1);
			    	// PLSQLALLV1.g:1721:3: id
			    	{
			    		DebugLocation(1721, 3);
			    		PushFollow(PLSQLALLV1Parser.Follow._id_in_main_model_name58826);
			    		id191 = id();
			    		PopFollow();
			    		// During backtracking, a failed id() returns at once and leaves Stop
			    		// unset.
			    		if (state.failed) return retval;

			    	}

			    	// Stop is the last token consumed by id().
			    	retval.Stop = input.LT(-1);

			    }
			    catch (RecognitionException re)
			    {
			        ReportError(re);
			        Recover(input, re);
			    }
			finally 
			{
			    DebugExitRule(GrammarFileName, "main_model_name");
			    LeaveRule("main_model_name", 930);
			}
			DebugLocation(1722, 1);
			} finally 
			{
			}
			return retval;

		}
		// $ANTLR end "main_model_name"


		// $ANTLR start aggregate_function_name
		// PLSQLALLV1.g:1729:1: aggregate_function_name : id ( period_id )* ;
		[GrammarRule("aggregate_function_name")]
		private ParserRuleReturnScope<IToken> aggregate_function_name()
		{
			// Parses a dotted name like package_name, with its loop gated by synpred407 and no
			// link part.
			EnterRule("aggregate_function_name", 931);
			var retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);

			ParserRuleReturnScope<IToken> id192 = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> period_id193 = default(ParserRuleReturnScope<IToken>);


			try 
			{
			    DebugEnterRule(GrammarFileName, "aggregate_function_name");
			    DebugLocation(1729, 2);
			    try
			    {
			    	// PLSQLALLV1.g:1730:2: ( id ( period_id )* )
			    	DebugEnterAlt(1);
			    	// PLSQLALLV1.g:1730:3: id ( period_id )*
			    	{
			    		DebugLocation(1730, 3);
			    		PushFollow(PLSQLALLV1Parser.Follow._id_in_aggregate_function_name58846);
			    		id192 = id();
			    		PopFollow();
			    		// A failure of the first segment skips the loop entirely.
			    		if (state.failed) return retval;

			    		DebugLocation(1731, 2);
			    		// PLSQLALLV1.g:1731:2: ( period_id )*
			    		try { DebugEnterSubRule(172);
			    		while (true)
			    		{
			    			int alt172 = 2;
			    			try { DebugEnterDecision(172, decisionCanBacktrack[172]);
			    			int LA172_0 = input.LA(1);

			    			if ((LA172_0 == PERIOD))
			    			{
			    				// A period whose predicate fails ends the name and stays in the
			    				// input.
			    				if ((EvaluatePredicate(synpred407_PLSQLALLV1_fragment)))
			    				{
			    					alt172 = 1;
			    				}


			    			}


			    			} finally { DebugExitDecision(172); }
			    			switch ( alt172 )
			    			{
			    			case 1:
			    				DebugEnterAlt(1);
			    				// PLSQLALLV1.g:1731:4: period_id
			    				{
			    					DebugLocation(1731, 4);
			    					Match(input,PERIOD,PLSQLALLV1Parser.Follow._PERIOD_in_aggregate_function_name58856); if (state.failed) return retval;

			    					DebugLocation(1731, 13);
			    					PushFollow(PLSQLALLV1Parser.Follow._id_expression_in_aggregate_function_name58858);
			    					// Segments after the first use id_expression(), and the last
			    					// one determines Stop.
			    					period_id193 = id_expression();
			    					PopFollow();
			    					if (state.failed) return retval;

			    				}
			    				break;

			    			default:
			    			    goto loop172;
			    			}
			    		}

			    		loop172:
			    			;

			    		} finally { DebugExitSubRule(172); }

			    	}

			    	// Stop covers the whole dotted name up to its last segment.
			    	retval.Stop = input.LT(-1);

			    }
			    catch (RecognitionException re)
			    {
			        // ReportError and Recover handle the error, leaving Stop unset.
			        ReportError(re);
			        Recover(input, re);
			    }
			finally 
			{
			    DebugExitRule(GrammarFileName, "aggregate_function_name");
			    LeaveRule("aggregate_function_name", 931);
			}
			DebugLocation(1732, 1);
			} finally 
			{
			}
			return retval;

		}
		// $ANTLR end "aggregate_function_name"


		// $ANTLR start query_name
		// PLSQLALLV1.g:1738:1: query_name : (et= end_key |i= id );
		[GrammarRule("query_name")]
		private ParserRuleReturnScope<IToken> query_name()
		{
			// Chooses between two alternatives on the first token: end_key() when the token is
			// SQL92_RESERVED_END and synpred408 holds, otherwise id() for the listed token types.
			EnterRule("query_name", 932);
			var retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);

			// et and i hold the result of whichever alternative ran. The other one stays default.
			ParserRuleReturnScope<IToken> et = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> i = default(ParserRuleReturnScope<IToken>);

			try 
			{
			    DebugEnterRule(GrammarFileName, "query_name");
			    DebugLocation(1738, 2);
			    try
			    {
			    	// PLSQLALLV1.g:1739:3: (et= end_key |i= id )
			    	int alt173 = 2;
			    	try { DebugEnterDecision(173, decisionCanBacktrack[173]);
			    	int LA173_0 = input.LA(1);

			    	// END is taken as end_key() only if the predicate also succeeds. If the
			    	// predicate fails, the token must satisfy the id test below, or the decision
			    	// has no viable alternative.
			    	if ((LA173_0 == SQL92_RESERVED_END) && (EvaluatePredicate(synpred408_PLSQLALLV1_fragment)))
			    	{
			    		alt173 = 1;
			    	}
			    	else if ((LA173_0 == 24 || LA173_0 == 45 || (LA173_0 >= PLSQL_NON_RESERVED_PIVOT && LA173_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA173_0 == 81 || LA173_0 == 117 || (LA173_0 >= SQL92_RESERVED_CURRENT && LA173_0 <= SQL92_RESERVED_CURSOR) || LA173_0 == SQL92_RESERVED_DELETE || (LA173_0 >= SQL92_RESERVED_EXCEPTION && LA173_0 <= SQL92_RESERVED_FETCH) || LA173_0 == SQL92_RESERVED_PRIOR || LA173_0 == SQL92_RESERVED_TRUE))
			    	{
			    		alt173 = 2;
			    	}
			    	else 
			    	{
			    	    // While backtracking, the absence of a viable alternative is signalled
			    	    // through state.failed, so the speculative parse can be abandoned without
			    	    // an exception.
			    	    if (state.backtracking > 0) {state.failed = true; return retval;}
			    	    // Outside backtracking, the exception thrown below is caught by the catch
			    	    // block of this same method. It is reported and recovered from there and
			    	    // never reaches the caller.
			    	    NoViableAltException nvae = new NoViableAltException("", 2058, 0, input);
			    	    DebugRecognitionException(nvae);
			    	    throw nvae;
			    	}
			    	} finally { DebugExitDecision(173); }
			    	// Exactly one case runs, because the decision either set alt173 to 1 or 2 or
			    	// left the method.
			    	switch (alt173) 
			    	{
			    	    case 1:
			    	        DebugEnterAlt(1);
			    	        // PLSQLALLV1.g:1739:4: et= end_key
			    	        {
			    	        	DebugLocation(1739, 7);
			    	        	PushFollow(PLSQLALLV1Parser.Follow._end_key_in_query_name58893);
			    	        	// On this path the END token is consumed through end_key(), so
			    	        	// Stop is that rule's last token.
			    	        	et = new ParserRuleReturnScope<IToken> { Start = input.LT(1) }; end_key(); et.Stop = input.LT(-1);
			    	        	PopFollow();
			    	        	if (state.failed) return retval;

			    	        }
			    	        break;
			    	    case 2:
			    	        DebugEnterAlt(2);
			    	        // PLSQLALLV1.g:1740:4: i= id
			    	        {
			    	        	DebugLocation(1740, 5);
			    	        	PushFollow(PLSQLALLV1Parser.Follow._id_in_query_name58896);
			    	        	// On this path the name is a single id(), with no dotted parts.
			    	        	i = id();
			    	        	PopFollow();
			    	        	if (state.failed) return retval;

			    	        }
			    	        break;

			    	}

			    	// Stop is set only if the chosen alternative completed.
			    	retval.Stop = input.LT(-1);

			    }
			    catch (RecognitionException re)
			    {
			        // This catch also receives the NoViableAltException raised in the decision
			        // above.
			        ReportError(re);
			        Recover(input, re);
			    }
			finally 
			{
			    DebugExitRule(GrammarFileName, "query_name");
			    LeaveRule("query_name", 932);
			}
			DebugLocation(1741, 1);
			} finally 
			{
			}
			return retval;

		}
		// $ANTLR end "query_name"


		// $ANTLR start constraint_name
		// PLSQLALLV1.g:1747:1: constraint_name : id ( period_id )* ( dblink )? ;
		[GrammarRule("constraint_name")]
		private ParserRuleReturnScope<IToken> constraint_name()
		{
			// Has the same shape as routine_name, a first id(), period-separated segments and an
			// optional link part, but its loop decision checks only PERIOD and synpred409.
			EnterRule("constraint_name", 933);
			var retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);

			ParserRuleReturnScope<IToken> id194 = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> period_id195 = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> dblink196 = default(ParserRuleReturnScope<IToken>);


			try 
			{
			    DebugEnterRule(GrammarFileName, "constraint_name");
			    DebugLocation(1747, 2);
			    try
			    {
			    	// PLSQLALLV1.g:1748:2: ( id ( period_id )* ( dblink )? )
			    	DebugEnterAlt(1);
			    	// PLSQLALLV1.g:1748:3: id ( period_id )* ( dblink )?
			    	{
			    		DebugLocation(1748, 3);
			    		PushFollow(PLSQLALLV1Parser.Follow._id_in_constraint_name58916);
			    		id194 = id();
			    		PopFollow();
			    		// If the first segment fails while backtracking, the rule returns before
			    		// trying segments or a link.
			    		if (state.failed) return retval;

			    		DebugLocation(1749, 2);
			    		// PLSQLALLV1.g:1749:2: ( period_id )*
			    		try { DebugEnterSubRule(174);
			    		while (true)
			    		{
			    			int alt174 = 2;
			    			try { DebugEnterDecision(174, decisionCanBacktrack[174]);
			    			int LA174_0 = input.LA(1);

			    			if ((LA174_0 == PERIOD))
			    			{
			    				// A failing predicate stops the loop with the period unconsumed.
			    				if ((EvaluatePredicate(synpred409_PLSQLALLV1_fragment)))
			    				{
			    					alt174 = 1;
			    				}


			    			}


			    			} finally { DebugExitDecision(174); }
			    			switch ( alt174 )
			    			{
			    			case 1:
			    				DebugEnterAlt(1);
			    				// PLSQLALLV1.g:1749:4: period_id
			    				{
			    					DebugLocation(1749, 4);
			    					Match(input,PERIOD,PLSQLALLV1Parser.Follow._PERIOD_in_constraint_name58926); if (state.failed) return retval;

			    					DebugLocation(1749, 13);
			    					PushFollow(PLSQLALLV1Parser.Follow._id_expression_in_constraint_name58928);
			    					// Segments use id_expression(). After a . b the variable holds
			    					// the scope for b only.
			    					period_id195 = id_expression();
			    					PopFollow();
			    					if (state.failed) return retval;

			    				}
			    				break;

			    			default:
			    			    goto loop174;
			    			}
			    		}

			    		loop174:
			    			;

			    		} finally { DebugExitSubRule(174); }

			    		DebugLocation(1750, 2);
			    		// PLSQLALLV1.g:1750:2: ( dblink )?
			    		int alt175 = 2;
			    		try { DebugEnterSubRule(175);
			    		try { DebugEnterDecision(175, decisionCanBacktrack[175]);
			    		int LA175_0 = input.LA(1);

			    		// The link part is chosen whenever token type 9 follows, even after zero
			    		// dotted segments. For example, a followed by token 9 and a link still
			    		// parses as one constraint name.
			    		if ((LA175_0 == 9))
			    		{
			    			alt175 = 1;
			    		}
			    		} finally { DebugExitDecision(175); }
			    		switch (alt175) 
			    		{
			    		    case 1:
			    		        DebugEnterAlt(1);
			    		        // PLSQLALLV1.g:1750:3: dblink
			    		        {
			    		        	DebugLocation(1750, 3);
			    		        	// Once the link part is chosen, a mismatch here or in dblink()
			    		        	// fails the whole rule rather than leaving the link for the
			    		        	// caller.
			    		        	Match(input,9,PLSQLALLV1Parser.Follow._AT_SIGN_in_constraint_name58933); if (state.failed) return retval;

			    		        	DebugLocation(1750, 12);
			    		        	PushFollow(PLSQLALLV1Parser.Follow._dblink_in_constraint_name58935);
			    		        	dblink196 = dblink();
			    		        	PopFollow();
			    		        	if (state.failed) return retval;

			    		        }
			    		        break;

			    		}
			    		} finally { DebugExitSubRule(175); }

			    	}

			    	// Stop is the last token of the link part if one was parsed, otherwise the
			    	// last segment.
			    	retval.Stop = input.LT(-1);

			    }
			    catch (RecognitionException re)
			    {
			        // ReportError and Recover handle the error, leaving Stop unset.
			        ReportError(re);
			        Recover(input, re);
			    }
			finally 
			{
			    DebugExitRule(GrammarFileName, "constraint_name");
			    LeaveRule("constraint_name", 933);
			}
			DebugLocation(1751, 1);
			} finally 
			{
			}
			return retval;

		}
		// $ANTLR end "constraint_name"


		// $ANTLR start label_name
		// PLSQLALLV1.g:1757:1: label_name : id_expression ;
		[GrammarRule("label_name")]
		private ParserRuleReturnScope<IToken> label_name()
		{
			// Parses a single id_expression() rather than id(), so it accepts the id_expression
			// token set and never consumes a period.
			EnterRule("label_name", 934);
			var retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);

			ParserRuleReturnScope<IToken> id_expression197 = default(ParserRuleReturnScope<IToken>);


			try 
			{
			    DebugEnterRule(GrammarFileName, "label_name");
			    DebugLocation(1757, 1);
			    try
			    {
			    	// PLSQLALLV1.g:1758:2: ( id_expression )
			    	DebugEnterAlt(1);
			    	// PLSQLALLV1.g:1758:3: id_expression
			    	{
			    		DebugLocation(1758, 3);
			    		PushFollow(PLSQLALLV1Parser.Follow._id_expression_in_label_name58957);
			    		id_expression197 = id_expression();
			    		PopFollow();
			    		// During backtracking, a failed id_expression() returns at once and leaves
			    		// Stop unset.
			    		if (state.failed) return retval;

			    	}

			    	// Stop is the last token consumed by id_expression().
			    	retval.Stop = input.LT(-1);

			    }
			    catch (RecognitionException re)
			    {
			        ReportError(re);
			        Recover(input, re);
			    }
			finally 
			{
			    DebugExitRule(GrammarFileName, "label_name");
			    LeaveRule("label_name", 934);
			}
			DebugLocation(1759, 1);
			} finally 
			{
			}
			return retval;

		}
		// $ANTLR end "label_name"


		// $ANTLR start type_name
		// PLSQLALLV1.g:1766:1: type_name : id_expression ( period_id )* ( dblink )? ;
		[GrammarRule("type_name")]
		private ParserRuleReturnScope<IToken> type_name()
		{
			// Starts with id_expression() rather than id(), so the first segment accepts the same
			// tokens as the later ones. Dotted segments gated by synpred410 follow, then an
			// optional link part.
			EnterRule("type_name", 935);
			var retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);

			ParserRuleReturnScope<IToken> id_expression198 = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> period_id199 = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> dblink200 = default(ParserRuleReturnScope<IToken>);


			try 
			{
			    DebugEnterRule(GrammarFileName, "type_name");
			    DebugLocation(1766, 2);
			    try
			    {
			    	// PLSQLALLV1.g:1767:2: ( id_expression ( period_id )* ( dblink )? )
			    	DebugEnterAlt(1);
			    	// PLSQLALLV1.g:1767:3: id_expression ( period_id )* ( dblink )?
			    	{
			    		DebugLocation(1767, 3);
			    		PushFollow(PLSQLALLV1Parser.Follow._id_expression_in_type_name58977);
			    		id_expression198 = id_expression();
			    		PopFollow();
			    		// If the first segment fails while backtracking, the rule returns before
			    		// any loop or link decision.
			    		if (state.failed) return retval;

			    		DebugLocation(1768, 2);
			    		// PLSQLALLV1.g:1768:2: ( period_id )*
			    		try { DebugEnterSubRule(176);
			    		while (true)
			    		{
			    			int alt176 = 2;
			    			try { DebugEnterDecision(176, decisionCanBacktrack[176]);
			    			int LA176_0 = input.LA(1);

			    			if ((LA176_0 == PERIOD))
			    			{
			    				// Each period runs synpred410. A failure ends the name and leaves
			    				// the period in the input.
			    				if ((EvaluatePredicate(synpred410_PLSQLALLV1_fragment)))
			    				{
			    					alt176 = 1;
			    				}


			    			}


			    			} finally { DebugExitDecision(176); }
			    			switch ( alt176 )
			    			{
			    			case 1:
			    				DebugEnterAlt(1);
			    				// PLSQLALLV1.g:1768:4: period_id
			    				{
			    					DebugLocation(1768, 4);
			    					Match(input,PERIOD,PLSQLALLV1Parser.Follow._PERIOD_in_type_name58987); if (state.failed) return retval;

			    					DebugLocation(1768, 13);
			    					PushFollow(PLSQLALLV1Parser.Follow._id_expression_in_type_name58989);
			    					// Each pass consumes one period and one segment.
			    					period_id199 = id_expression();
			    					PopFollow();
			    					if (state.failed) return retval;

			    				}
			    				break;

			    			default:
			    			    goto loop176;
			    			}
			    		}

			    		loop176:
			    			;

			    		} finally { DebugExitSubRule(176); }

			    		DebugLocation(1769, 2);
			    		// PLSQLALLV1.g:1769:2: ( dblink )?
			    		int alt177 = 2;
			    		try { DebugEnterSubRule(177);
			    		try { DebugEnterDecision(177, decisionCanBacktrack[177]);
			    		int LA177_0 = input.LA(1);

			    		// Token type 9 alone selects the link part. After that, failing to match
			    		// it is an error, not a silent stop.
			    		if ((LA177_0 == 9))
			    		{
			    			alt177 = 1;
			    		}
			    		} finally { DebugExitDecision(177); }
			    		switch (alt177) 
			    		{
			    		    case 1:
			    		        DebugEnterAlt(1);
			    		        // PLSQLALLV1.g:1769:3: dblink
			    		        {
			    		        	DebugLocation(1769, 3);
			    		        	Match(input,9,PLSQLALLV1Parser.Follow._AT_SIGN_in_type_name58994); if (state.failed) return retval;

			    		        	DebugLocation(1769, 12);
			    		        	PushFollow(PLSQLALLV1Parser.Follow._dblink_in_type_name58996);
			    		        	dblink200 = dblink();
			    		        	PopFollow();
			    		        	if (state.failed) return retval;

			    		        }
			    		        break;

			    		}
			    		} finally { DebugExitSubRule(177); }

			    	}

			    	// Stop covers the link part when one was present, otherwise the last segment.
			    	retval.Stop = input.LT(-1);

			    }
			    catch (RecognitionException re)
			    {
			        ReportError(re);
			        Recover(input, re);
			    }
			finally 
			{
			    DebugExitRule(GrammarFileName, "type_name");
			    LeaveRule("type_name", 935);
			}
			DebugLocation(1770, 1);
			} finally 
			{
			}
			return retval;

		}
		// $ANTLR end "type_name"


		// $ANTLR start sequence_name
		// PLSQLALLV1.g:1776:1: sequence_name : id_expression ( period_id )* ;
		[GrammarRule("sequence_name")]
		private ParserRuleReturnScope<IToken> sequence_name()
		{
			// Like type_name, starts with id_expression(), but it has no link part. Its loop is
			// gated by synpred411.
			EnterRule("sequence_name", 936);
			var retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);

			ParserRuleReturnScope<IToken> id_expression201 = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> period_id202 = default(ParserRuleReturnScope<IToken>);


			try 
			{
			    DebugEnterRule(GrammarFileName, "sequence_name");
			    DebugLocation(1776, 2);
			    try
			    {
			    	// PLSQLALLV1.g:1777:2: ( id_expression ( period_id )* )
			    	DebugEnterAlt(1);
			    	// PLSQLALLV1.g:1777:3: id_expression ( period_id )*
			    	{
			    		DebugLocation(1777, 3);
			    		PushFollow(PLSQLALLV1Parser.Follow._id_expression_in_sequence_name59018);
			    		id_expression201 = id_expression();
			    		PopFollow();
			    		// During backtracking, a first-segment failure returns immediately and
			    		// leaves Stop unset.
			    		if (state.failed) return retval;

			    		DebugLocation(1778, 2);
			    		// PLSQLALLV1.g:1778:2: ( period_id )*
			    		try { DebugEnterSubRule(178);
			    		while (true)
			    		{
			    			int alt178 = 2;
			    			try { DebugEnterDecision(178, decisionCanBacktrack[178]);
			    			int LA178_0 = input.LA(1);

			    			if ((LA178_0 == PERIOD))
			    			{
			    				// A failing predicate ends the name with the period left
			    				// unconsumed.
			    				if ((EvaluatePredicate(synpred411_PLSQLALLV1_fragment)))
			    				{
			    					alt178 = 1;
			    				}


			    			}


			    			} finally { DebugExitDecision(178); }
			    			switch ( alt178 )
			    			{
			    			case 1:
			    				DebugEnterAlt(1);
			    				// PLSQLALLV1.g:1778:4: period_id
			    				{
			    					DebugLocation(1778, 4);
			    					Match(input,PERIOD,PLSQLALLV1Parser.Follow._PERIOD_in_sequence_name59028); if (state.failed) return retval;

			    					DebugLocation(1778, 13);
			    					PushFollow(PLSQLALLV1Parser.Follow._id_expression_in_sequence_name59030);
			    					// Each pass consumes one period and one segment. For s .
			    					// nextval-style input, both parts are consumed only if
			    					// synpred411 accepts the second.
			    					period_id202 = id_expression();
			    					PopFollow();
			    					if (state.failed) return retval;

			    				}
			    				break;

			    			default:
			    			    goto loop178;
			    			}
			    		}

			    		loop178:
			    			;

			    		} finally { DebugExitSubRule(178); }

			    	}

			    	// Stop is the last segment consumed.
			    	retval.Stop = input.LT(-1);

			    }
			    catch (RecognitionException re)
			    {
			        // ReportError and Recover handle the error, leaving Stop unset.
			        ReportError(re);
			        Recover(input, re);
			    }
			finally 
			{
			    DebugExitRule(GrammarFileName, "sequence_name");
			    LeaveRule("sequence_name", 936);
			}
			DebugLocation(1779, 1);
			} finally 
			{
			}
			return retval;

		}
		// $ANTLR end "sequence_name"


		// $ANTLR start exception_name
		// PLSQLALLV1.g:1785:1: exception_name : id ( period_id )* ;
		[GrammarRule("exception_name")]
		private ParserRuleReturnScope<IToken> exception_name()
		{
			// Parses a dotted name from id() and id_expression() segments, with its loop gated by
			// synpred412 and no link part.
			EnterRule("exception_name", 937);
			var retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);

			ParserRuleReturnScope<IToken> id203 = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> period_id204 = default(ParserRuleReturnScope<IToken>);


			try 
			{
			    DebugEnterRule(GrammarFileName, "exception_name");
			    DebugLocation(1785, 2);
			    try
			    {
			    	// PLSQLALLV1.g:1786:2: ( id ( period_id )* )
			    	DebugEnterAlt(1);
			    	// PLSQLALLV1.g:1786:3: id ( period_id )*
			    	{
			    		DebugLocation(1786, 3);
			    		PushFollow(PLSQLALLV1Parser.Follow._id_in_exception_name59052);
			    		id203 = id();
			    		PopFollow();
			    		// During backtracking, a failed id() returns at once and leaves Stop
			    		// unset.
			    		if (state.failed) return retval;

			    		DebugLocation(1787, 2);
			    		// PLSQLALLV1.g:1787:2: ( period_id )*
			    		try { DebugEnterSubRule(179);
			    		while (true)
			    		{
			    			int alt179 = 2;
			    			try { DebugEnterDecision(179, decisionCanBacktrack[179]);
			    			int LA179_0 = input.LA(1);

			    			if ((LA179_0 == PERIOD))
			    			{
			    				// The loop runs only while the next token is PERIOD and synpred412
			    				// accepts the following segment.
			    				if ((EvaluatePredicate(synpred412_PLSQLALLV1_fragment)))
			    				{
			    					alt179 = 1;
			    				}


			    			}


			    			} finally { DebugExitDecision(179); }
			    			switch ( alt179 )
			    			{
			    			case 1:
			    				DebugEnterAlt(1);
			    				// PLSQLALLV1.g:1787:4: period_id
			    				{
			    					DebugLocation(1787, 4);
			    					Match(input,PERIOD,PLSQLALLV1Parser.Follow._PERIOD_in_exception_name59062); if (state.failed) return retval;

			    					DebugLocation(1787, 13);
			    					PushFollow(PLSQLALLV1Parser.Follow._id_expression_in_exception_name59064);
			    					// Each pass consumes one period and one segment.
			    					period_id204 = id_expression();
			    					PopFollow();
			    					if (state.failed) return retval;

			    				}
			    				break;

			    			default:
			    			    goto loop179;
			    			}
			    		}

			    		loop179:
			    			;

			    		} finally { DebugExitSubRule(179); }

			    	}

			    	// Stop is the last segment consumed.
			    	retval.Stop = input.LT(-1);

			    }
			    catch (RecognitionException re)
			    {
			        // ReportError and Recover handle the error, leaving Stop unset.
			        ReportError(re);
			        Recover(input, re);
			    }
			finally 
			{
			    DebugExitRule(GrammarFileName, "exception_name");
			    LeaveRule("exception_name", 937);
			}
			DebugLocation(1788, 1);
			} finally 
			{
			}
			return retval;

		}
		// $ANTLR end "exception_name"


		// $ANTLR start function_name
		// PLSQLALLV1.g:1794:1: function_name : id ( period_id )* ;
		[GrammarRule("function_name")]
		private ParserRuleReturnScope<IToken> function_name()
		{
			// Parses a dotted name from id() and id_expression() segments, with its loop gated by
			// synpred413 and no link part, so a link after a function name is left for the caller.
			EnterRule("function_name", 938);
			var retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);

			ParserRuleReturnScope<IToken> id205 = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> period_id206 = default(ParserRuleReturnScope<IToken>);


			try 
			{
			    DebugEnterRule(GrammarFileName, "function_name");
			    DebugLocation(1794, 2);
			    try
			    {
			    	// PLSQLALLV1.g:1796:2: ( id ( period_id )* )
			    	DebugEnterAlt(1);
			    	// PLSQLALLV1.g:1797:2: id ( period_id )*
			    	{
			    		DebugLocation(1797, 2);
			    		PushFollow(PLSQLALLV1Parser.Follow._id_in_function_name59087);
			    		id205 = id();
			    		PopFollow();
			    		// If id() fails during backtracking, the loop is never entered and the
			    		// failure passes straight up.
			    		if (state.failed) return retval;

			    		DebugLocation(1797, 16);
			    		// PLSQLALLV1.g:1797:16: ( period_id )*
			    		try { DebugEnterSubRule(180);
			    		while (true)
			    		{
			    			int alt180 = 2;
			    			try { DebugEnterDecision(180, decisionCanBacktrack[180]);
			    			int LA180_0 = input.LA(1);

			    			if ((LA180_0 == PERIOD))
			    			{
			    				// Every period triggers synpred413. If it fails, the name ends
			    				// before that period.
			    				if ((EvaluatePredicate(synpred413_PLSQLALLV1_fragment)))
			    				{
			    					alt180 = 1;
			    				}


			    			}


			    			} finally { DebugExitDecision(180); }
			    			switch ( alt180 )
			    			{
			    			case 1:
			    				DebugEnterAlt(1);
			    				// PLSQLALLV1.g:1797:18: period_id
			    				{
			    					DebugLocation(1797, 18);
			    					Match(input,PERIOD,PLSQLALLV1Parser.Follow._PERIOD_in_function_name59097); if (state.failed) return retval;

			    					DebugLocation(1797, 28);
			    					PushFollow(PLSQLALLV1Parser.Follow._id_expression_in_function_name59099);
			    					// Each pass consumes one period and one segment. The last one
			    					// determines Stop.
			    					period_id206 = id_expression();
			    					PopFollow();
			    					if (state.failed) return retval;

			    				}
			    				break;

			    			default:
			    			    goto loop180;
			    			}
			    		}

			    		loop180:
			    			;

			    		} finally { DebugExitSubRule(180); }

			    	}

			    	// Stop is the final segment when all parts were accepted.
			    	retval.Stop = input.LT(-1);

			    }
			    catch (RecognitionException re)
			    {
			        // Errors are reported and recovered from here, so the caller always gets a
			        // result, with Stop unset after a failure.
			        ReportError(re);
			        Recover(input, re);
			    }
			finally 
			{
			    DebugExitRule(GrammarFileName, "function_name");
			    LeaveRule("function_name", 938);
			}
			DebugLocation(1799, 1);
			} finally 
			{
			}
			// Reached after the success path, after recovery from an error, and after the finally
			// block has already run LeaveRule.
			return retval;

		}
		// $ANTLR end "function_name"
	}
}
