// ReSharper disable All
#pragma warning disable CS0162 // Unreachable code detected.
#pragma warning disable IDE0049
#pragma warning disable MA0169 // Replace 'where' clause with 'when' statement
#pragma warning disable MA0051 // Method is too long
#pragma warning disable S3776 // Cognitive Complexity of methods should not be too high

namespace  Talmerex.VisualExpert.ParserV2.Grammars
{
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using System.Collections.Generic;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;


public partial class GenericSQLParser : BaseParser
{

    #region Rules


    /// <summary>
    /// Parses a first operand with expInternal, then repeatedly consumes an operator form followed
    /// by another expInternal. The links of every later operand are added to the first operand's
    /// details, and the result type link is derived from those later operands. While backtracking,
    /// no actions run, and failure is reported through state.failed instead of an exception.
    /// </summary>
    [GrammarRule("exp")]
    private GenericSQLParser.exp_return exp()
    {
    	EnterRule("exp", EXEC);
    	TraceIn("exp", EXEC);
    	var retval = new GenericSQLParser.exp_return(this);
		// The start token is captured before anything is consumed, so the returned scope covers
		// the whole expression.
		retval.Start = input.LT(1);


    	GenericSQLParser.expInternal_return expInternal1 = default(GenericSQLParser.expInternal_return);
    	GenericSQLParser.expInternal_return expInternal2 = default(GenericSQLParser.expInternal_return);
    	// The empty details assigned here are what callers receive if the rule returns early or
    	// recovers from an error before the final assignment.
    	ExpressionDetails expLinksCurr = retval.expLinks = new ExpressionDetails();

    	// Stays null when there is no operator tail, so SetExpressionTypeLink then gets null. Each
    	// tail operand may update it through the ref argument.
    	VESqlServerLink expLinksReturn = null;

    	try
    	{
    	try
    	{

    		{
    			DebugLocation(1014, 8);
    			PushFollow(Follow._expInternal_in_exp6362);
    			expInternal1 = expInternal();
    			PopFollow();
    			// state.failed is only set in backtracking mode. Returning here lets an enclosing
    			// syntactic predicate see the failure without an exception.
    			if (state.failed) return retval;
    			// Actions are skipped during speculative parses so that trial parses leave no link
    			// data behind.
    			if ( (state.backtracking == 0) ) {
    			// The first operand's details object becomes the accumulator, so later
    			// AddExpressionLinks calls are made on that same instance.
    			expLinksCurr = expInternal1.expLinks;
    			}

    		}

    		try { DebugEnterSubRule(51);
    		// Each pass consumes exactly one operator form plus one operand. The loop ends as soon
    		// as the lookahead decision below leaves alt51 at 2.
    		while (true)
    		{
    			// 2 means stop. Only a recognized operator token whose trial parse succeeds sets
    			// it to 1.
    			int alt51 = 2;
    			try
    			{
    				int LA51_0 = input.LA(1);
    				switch (LA51_0)
    				{
    				case CONCAT:
    					{
    					int LA51_2 = input.LA(2);
    					// The token alone is not enough: synpred56 speculatively parses the
    					// operator and the following operand. If that fails, the loop ends and the
    					// token stays unconsumed for the caller.
    					if ((EvaluatePredicate(synpred56_GenericSQL_fragment)))
    					{
    						alt51 = 1;
    					}
    					}
    					break;
    				case PLUS:
    					{
    					int LA51_3 = input.LA(2);
    					if ((EvaluatePredicate(synpred56_GenericSQL_fragment)))
    					{
    						alt51 = 1;
    					}
    					}
    					break;
    				case T__7:
    					{
    					int LA51_4 = input.LA(2);
    					if ((EvaluatePredicate(synpred56_GenericSQL_fragment)))
    					{
    						alt51 = 1;
    					}
    					}
    					break;
    				case T__140:
    					{
    					int LA51_5 = input.LA(2);
    					if ((EvaluatePredicate(synpred56_GenericSQL_fragment)))
    					{
    						alt51 = 1;
    					}
    					}
    					break;
    				case T__6:
    					{
    					int LA51_6 = input.LA(2);
    					if ((EvaluatePredicate(synpred56_GenericSQL_fragment)))
    					{
    						alt51 = 1;
    					}
    					}
    					break;
    				case PERCENT:
    					{
    					int LA51_7 = input.LA(2);
    					if ((EvaluatePredicate(synpred56_GenericSQL_fragment)))
    					{
    						alt51 = 1;
    					}
    					}
    					break;
    				case T__116:
    					{
    					int LA51_8 = input.LA(2);
    					if ((EvaluatePredicate(synpred56_GenericSQL_fragment)))
    					{
    						alt51 = 1;
    					}
    					}
    					break;
    				case MULEQUAL:
    					{
    					int LA51_9 = input.LA(2);
    					if ((EvaluatePredicate(synpred56_GenericSQL_fragment)))
    					{
    						alt51 = 1;
    					}
    					}
    					break;
    				case EQUALMUL:
    					{
    					int LA51_10 = input.LA(2);
    					if ((EvaluatePredicate(synpred56_GenericSQL_fragment)))
    					{
    						alt51 = 1;
    					}
    					}
    					break;
    				case MUL:
    					{
    					int LA51_11 = input.LA(2);
    					if ((EvaluatePredicate(synpred56_GenericSQL_fragment)))
    					{
    						alt51 = 1;
    					}
    					}
    					break;
    				case EQUAL:
    					{
    					int LA51_12 = input.LA(2);
    					if ((EvaluatePredicate(synpred56_GenericSQL_fragment)))
    					{
    						alt51 = 1;
    					}
    					}
    					break;
    				case T__49:
    					{
    					int LA51_13 = input.LA(2);
    					if ((EvaluatePredicate(synpred56_GenericSQL_fragment)))
    					{
    						alt51 = 1;
    					}
    					}
    					break;
    				case PIPE:
    					{
    					int LA51_14 = input.LA(2);
    					if ((EvaluatePredicate(synpred56_GenericSQL_fragment)))
    					{
    						alt51 = 1;
    					}
    					}
    					break;
    				// These three token types share one decision because the same predicate
    				// governs them.
    				case T__20:
    				case T__78:
    				case T__129:
    					{
    					int LA51_15 = input.LA(2);
    					if ((EvaluatePredicate(synpred56_GenericSQL_fragment)))
    					{
    						alt51 = 1;
    					}
    					}
    					break;
    				case T__109:
    					{
    					int LA51_17 = input.LA(2);
    					if ((EvaluatePredicate(synpred56_GenericSQL_fragment)))
    					{
    						alt51 = 1;
    					}
    					}
    					break;
    				case T__95:
    					{
    					int LA51_18 = input.LA(2);
    					if ((EvaluatePredicate(synpred56_GenericSQL_fragment)))
    					{
    						alt51 = 1;
    					}
    					}
    					break;
    				// NOT is accepted as a loop start here. The alt50 choice below then routes it
    				// to the range-operator branch.
    				case NOT:
    					{
    					int LA51_16 = input.LA(2);
    					if ((EvaluatePredicate(synpred56_GenericSQL_fragment)))
    					{
    						alt51 = 1;
    					}
    					}
    					break;
    				case T__15:
    				case T__60:
    				case T__90:
    				case LIKE:
    					{
    					int LA51_19 = input.LA(2);
    					if ((EvaluatePredicate(synpred56_GenericSQL_fragment)))
    					{
    						alt51 = 1;
    					}
    					}
    					break;
    				}
    			}
    			finally
    			{
    			}
    			// Any token not listed above, or a failed predicate, ends the tail loop normally
    			// rather than raising an error.
    			if (alt51 != 1)
    			{
    				break;
    			}

    				DebugEnterAlt(1);

    				{
    				DebugLocation(200, 13);
    				// Selects the operator form: 1 is CONCAT with optional extras, 2 is a general
    				// operator possibly followed by a range operator, 3 is a range operator alone.
    				int alt50 = 3;
    				try
    				{
    					int LA50_0 = input.LA(1);
    					// CONCAT is tried first and additionally needs synpred57 to succeed.
    					if ((LA50_0 == CONCAT) && (EvaluatePredicate(synpred57_GenericSQL_fragment)))
    					{
    						alt50 = 1;
    					}
    					else
    					{
    						// Range tests such as T__6 to T__7 compare token type numbers, so they
    						// rely on the numbering of the generated token constants.
    						if (((LA50_0 >= T__6 && LA50_0 <= T__7) || LA50_0 == T__20 || LA50_0 == T__49 || (LA50_0 >= EQUAL && LA50_0 <= EQUALMUL) || LA50_0 == T__78 || LA50_0 == T__95 || LA50_0 == T__109 || LA50_0 == T__116 || (LA50_0 >= MUL && LA50_0 <= MULEQUAL) || LA50_0 == T__129 || LA50_0 == T__140 || (LA50_0 >= PERCENT && LA50_0 <= PIPE) || LA50_0 == PLUS))
    						{
    							alt50 = 2;
    						}
    						else if ((LA50_0 == T__15 || LA50_0 == T__60 || LA50_0 == T__90 || LA50_0 == LIKE || LA50_0 == NOT))
    						{
    							alt50 = 3;
    						}
    						else
    						{
    							// In backtracking mode the mismatch is signalled through
    							// state.failed, so the predicate caller can try another path
    							// cheaply.
    							if (state.backtracking > 0) {state.failed = true; return retval;}
    							// Outside backtracking the exception is caught by the
    							// RecognitionException handler of this rule, which reports it and
    							// recovers.
    							var nvae = new NoViableAltException("", 245, 0, input);
    							DebugRecognitionException(nvae);
    							throw nvae;
    						}
    					}
    				}
    				finally
    				{
    				}

    				switch (alt50)
    				{
    				case 1:
    					DebugEnterAlt(1);

    					{
    					DebugLocation(184, 110);
    					Match(input,CONCAT,Follow._CONCAT_in_exp6396); if (state.failed) return retval;
    					DebugLocation(184, 116);
    					// The T__8 token after CONCAT is optional and is taken only when it is the
    					// very next token.
    					int alt46 = 2;
    					try { DebugEnterSubRule(46);
    					try
    					{
    						int LA46_0 = input.LA(1);
    						if ((LA46_0 == T__8))
    						{
    							alt46 = 1;
    						}
    					}
    					finally
    					{
    					}
    					switch (alt46)
    					{
    					case 1:
    						DebugEnterAlt(1);
    						{
    						DebugLocation(184, 116);
    						Match(input,T__8,Follow._ANY_in_exp6398); if (state.failed) return retval;

    						}
    						break;

    					}
    					} finally { DebugExitSubRule(46); }

    					DebugLocation(185, 28);
    					// A range operator may follow CONCAT. NOT counts only when the second
    					// token is one of the four range tokens, so NOT followed by anything else
    					// is left for expInternal.
    					int alt48 = 2;
    					try { DebugEnterSubRule(48);
    					try
    					{
    						int LA48_0 = input.LA(1);
    						if ((LA48_0 == NOT))
    						{
    							int LA48_1 = input.LA(2);
    							if ((LA48_1 == T__15 || LA48_1 == T__60 || LA48_1 == T__90 || LA48_1 == LIKE))
    							{
    								alt48 = 1;
    							}
    						}
    						else if ((LA48_0 == T__15 || LA48_0 == T__60 || LA48_0 == T__90 || LA48_0 == LIKE))
    						{
    							alt48 = 1;
    						}
    					}
    					finally
    					{
    					}
    					switch (alt48)
    					{
    					case 1:
    						DebugEnterAlt(1);
    						{
    						DebugLocation(185, 31);
    						PushFollow(Follow._range_operators_in_exp6402);
    						range_operators();
    						PopFollow();
    						if (state.failed) return retval;

    						}
    						break;

    					}
    					} finally { DebugExitSubRule(48); }

    					}
    					break;
    				case 2:
    					DebugEnterAlt(2);
    					{
    					DebugLocation(185, 16);
    					PushFollow(Follow._operators_in_exp6406);
    					operators();
    					PopFollow();
    					if (state.failed) return retval;
    					DebugLocation(186, 28);
    					// Same optional range-operator check as after CONCAT. For example, NOT
    					// then LIKE selects it, while NOT then an identifier does not.
    					int alt49 = 2;
    					try { DebugEnterSubRule(49);
    					try
    					{
    						int LA49_0 = input.LA(1);
    						if ((LA49_0 == NOT))
    						{
    							int LA49_1 = input.LA(2);
    							if ((LA49_1 == T__15 || LA49_1 == T__60 || LA49_1 == T__90 || LA49_1 == LIKE))
    							{
    								alt49 = 1;
    							}
    						}
    						else if ((LA49_0 == T__15 || LA49_0 == T__60 || LA49_0 == T__90 || LA49_0 == LIKE))
    						{
    							alt49 = 1;
    						}
    					}
    					finally
    					{
    					}
    					switch (alt49)
    					{
    					case 1:
    						DebugEnterAlt(1);
    						{
    						DebugLocation(186, 31);
    						PushFollow(Follow._range_operators_in_exp6408);
    						range_operators();
    						PopFollow();
    						if (state.failed) return retval;

    						}
    						break;

    					}
    					} finally { DebugExitSubRule(49); }


    					}
    					break;
    				case 3:
    					DebugEnterAlt(3);
    					{
    					DebugLocation(187, 11);
    					// A range operator on its own, such as LIKE or NOT LIKE, joins the two
    					// operands directly.
    					PushFollow(Follow._range_operators_in_exp6413);
    					range_operators();
    					PopFollow();
    					if (state.failed) return retval;

    					}
    					break;

    				}
    				DebugLocation(189, 9);
    				PushFollow(Follow._expInternal_in_exp6421);
    				// Every operator form, whichever branch was taken, must be followed by another
    				// operand.
    				expInternal2 = expInternal();
    				PopFollow();
    				if (state.failed) return retval;
    				if ( (state.backtracking == 0) ) {
    				// Links are merged first, then the operand is passed on for deriving the
    				// return type link. Both happen once per tail operand, in source order.
    				expLinksCurr.AddExpressionLinks(expInternal2.expLinks); GetExpressionTypeReturnLinkFromExpTail(ref expLinksReturn, expInternal2.expLinks);
    				}

    				}
    		}

    		} finally { DebugExitSubRule(51); }

    		// LT(-1) is the last token consumed, so Stop marks the end of the final operand.
    		retval.Stop = input.LT(-1);

    		DebugLocation(196, 7);
    		if ( (state.backtracking == 0) ) {
    		// The result type link is applied to the accumulated details before they are published
    		// on retval.
    		SetExpressionTypeLink(expLinksCurr, expLinksReturn); retval.expLinks = expLinksCurr;
    		}

    	}
    	catch (RecognitionException e)
    	{
    			// After reporting, Recover resynchronizes the input. retval then keeps the empty
    			// details from entry, since the final assignment above was skipped.
    			ReportError(e);
    		Recover(input,e);
    	}
    	finally
    	{
        }
        DebugLocation(198, 3);
        }
        finally
    	{
    		// Placed in the outer finally so tracing and rule exit run on every early return and
    		// after error recovery.
    		TraceOut("exp", EXEC);
    		LeaveRule("exp", EXEC);
    	}

    	return retval;

    }

#endregion

}
}
