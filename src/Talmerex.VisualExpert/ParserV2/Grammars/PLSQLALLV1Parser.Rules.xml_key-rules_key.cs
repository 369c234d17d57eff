/*
 * Recognises single PL/SQL words that act as keywords only in certain clauses, with one parser
 * rule per word and each rule consuming at most one token. Most rules accept a REGULAR_ID token,
 * but only after a semantic predicate has compared its text with a fixed word, so the same word
 * can still parse as an ordinary name wherever these rules are not called. The pivot, prior, model
 * and unpivot rules instead match dedicated token types that the lexer has already assigned. Every
 * rule brackets its work with EnterRule/TraceIn and TraceOut/LeaveRule. While state.backtracking
 * is above zero, a rule signals failure through state.failed and returns without consuming
 * anything, so the caller can rewind. Outside speculation, a failed predicate or a wrong token is
 * reported and recovered from inside the rule itself, and the caller sees a normal return.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	
#pragma warning disable 219

	public partial class PLSQLALLV1Parser : BaseParser
	{

		//$ANTLR start "xml_key"
		// PLSQLALL.g:2583:1: xml_key : { input.LT(1).getText().equalsIgnoreCase(\"xml\") }? REGULAR_ID ;
		[GrammarRule("xml_key")]
		private void xml_key()
		{
			// The rule name and index passed here must equal the pair given to LeaveRule in the
			// finally block below. That block runs on every exit, including the early returns
			// taken while backtracking, so entry and exit stay balanced.
			EnterRule("xml_key", 1609);
			TraceIn("xml_key", 1609);

				// The outer try exists so that TraceOut and LeaveRule run however the rule ends.
				// Recognition errors are handled by the inner try below, not by this one.
				try {
				DebugEnterRule(GrammarFileName, "xml_key");
				// Records the rule's position in the grammar source for any attached debug
				// listener. It does not touch the token stream.
				DebugLocation(2583, 9);
				try 
				{
				// PLSQLALL.g:2584:12: ( { input.LT(1).getText().equalsIgnoreCase(\"xml\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2584:12: { input.LT(1).getText().equalsIgnoreCase(\"xml\") }? REGULAR_ID
				{
				DebugLocation(2584, 13);
				// The predicate reads the lookahead token's text before anything is consumed, and
				// it ignores the token's type. The type is checked afterwards by Match, and both
				// checks must pass. For example, a REGULAR_ID with text xml passes both, while a
				// REGULAR_ID with text table stops here.
				if (!( input.LT(1).getText().equalsIgnoreCase("xml") )) 
				{
				    // While speculating, a failed predicate is not an error. Setting state.failed
				    // and returning leaves the stream untouched, so the enclosing decision can
				    // rewind and try another alternative, and nothing is reported.
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    // Outside speculation this exception goes to the catch below rather than to
				    // the caller. Its message holds the predicate's own source text, so a report
				    // names the word that was expected.
				    throw new FailedPredicateException(input, "xml_key", "input.LT(1).getText().equalsIgnoreCase(\"xml\")");
				}
				DebugLocation(2584, 24);
				// Match consumes the token only if its type is REGULAR_ID. The Follow set tells
				// the runtime which tokens may legally come next when it attempts single-token
				// repair. The state.failed test handles a mismatch during backtracking, where
				// Match sets the flag instead of throwing.
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_xml_key74163); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					// Reporting then recovering means the caller gets a normal return even after a
					// bad token. Recover skips input until it reaches a token that can follow the
					// current rule, so more than one token may be consumed here.
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				// Reached only when the rule ends without an early return, that is, after a
				// successful match or after recovery.
				DebugLocation(2586, 9);

			}
			finally { TraceOut("xml_key", 1609); LeaveRule("xml_key", 1609); }

			// No value is returned. A caller learns the outcome only from state.failed and from
			// how far the input has advanced.
			return ;
		}
		// $ANTLR end "xml_key"


		// $ANTLR start "pivot_key"
		// PLSQLALL.g:2589:1: pivot_key : PLSQL_NON_RESERVED_PIVOT ;
		[GrammarRule("pivot_key")]
		private void pivot_key()
		{
			// No predicate is needed here because the lexer already gives this word its own token
			// type. Acceptance depends on the type alone, and the token's text is never examined.
			EnterRule("pivot_key", 1610);
			TraceIn("pivot_key", 1610);

				try {
				DebugEnterRule(GrammarFileName, "pivot_key");
				DebugLocation(2589, 9);
				try 
				{
				// PLSQLALL.g:2590:12: ( PLSQL_NON_RESERVED_PIVOT )
				DebugEnterAlt(1);
				// PLSQLALL.g:2590:12: PLSQL_NON_RESERVED_PIVOT
				{
				DebugLocation(2590, 12);
				// Only the token type is compared, so whether this succeeds depends entirely on
				// how the lexer classified the word.
				Match(input,PLSQL_NON_RESERVED_PIVOT,Follow._PLSQL_NON_RESERVED_PIVOT_in_pivot_key74184); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					// After recovery the rule returns normally even though no pivot token was
					// consumed. The return alone does not show that the keyword was absent.
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2592, 9);

			}
			finally { TraceOut("pivot_key", 1610); LeaveRule("pivot_key", 1610); }

			return ;
		}
		// $ANTLR end "pivot_key"


		// $ANTLR start "prior_key"
		// PLSQLALL.g:2594:1: prior_key : SQL92_RESERVED_PRIOR ;
		[GrammarRule("prior_key")]
		private void prior_key()
		{
			// Matches a reserved-word token type rather than a tested identifier, so, like
			// pivot_key, it can never raise FailedPredicateException.
			EnterRule("prior_key", 1611);
			TraceIn("prior_key", 1611);

				try {
				DebugEnterRule(GrammarFileName, "prior_key");
				DebugLocation(2594, 9);
				try 
				{
				// PLSQLALL.g:2595:11: ( SQL92_RESERVED_PRIOR )
				DebugEnterAlt(1);
				// PLSQLALL.g:2595:11: SQL92_RESERVED_PRIOR
				{
				DebugLocation(2595, 11);
				// On a mismatch outside backtracking, Match first tries to repair the input and
				// otherwise throws. For instance, if a stray token sits in front and the token
				// after it is SQL92_RESERVED_PRIOR, the stray token is dropped and PRIOR is
				// matched. Any exception lands in the catch below.
				Match(input,SQL92_RESERVED_PRIOR,Follow._SQL92_RESERVED_PRIOR_in_prior_key74204); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				// Not reached on a backtracking failure, because the state.failed return above
				// leaves the method first.
				DebugLocation(2597, 9);

			}
			finally { TraceOut("prior_key", 1611); LeaveRule("prior_key", 1611); }

			return ;
		}
		// $ANTLR end "prior_key"


		// $ANTLR start "sequential_key"
		// PLSQLALL.g:2599:1: sequential_key : { input.LT(1).getText().equalsIgnoreCase(\"sequential\") }? REGULAR_ID ;
		[GrammarRule("sequential_key")]
		private void sequential_key()
		{
			// The string sequential_key appears in EnterRule, TraceIn, DebugEnterRule, the
			// exception, TraceOut and LeaveRule. All six must stay identical for traces and
			// reports to line up.
			EnterRule("sequential_key", 1612);
			TraceIn("sequential_key", 1612);

				try {
				DebugEnterRule(GrammarFileName, "sequential_key");
				DebugLocation(2599, 9);
				try 
				{
				// PLSQLALL.g:2600:12: ( { input.LT(1).getText().equalsIgnoreCase(\"sequential\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2600:12: { input.LT(1).getText().equalsIgnoreCase(\"sequential\") }? REGULAR_ID
				{
				DebugLocation(2600, 13);
				// For the word sequential, the predicate passes and Match then requires that same
				// token to be a REGULAR_ID. For single, the predicate fails here, and outside
				// speculation a FailedPredicateException is raised naming this rule.
				if (!( input.LT(1).getText().equalsIgnoreCase("sequential") )) 
				{
				    // Nothing has been consumed yet, so this early return leaves the input exactly
				    // where a rewinding caller expects it to be.
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "sequential_key", "input.LT(1).getText().equalsIgnoreCase(\"sequential\")");
				}
				DebugLocation(2600, 30);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_sequential_key74227); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					// The report carries the rule name and the predicate text from the exception
					// above, which identifies the missing word.
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2602, 9);

			}
			finally { TraceOut("sequential_key", 1612); LeaveRule("sequential_key", 1612); }

			return ;
		}
		// $ANTLR end "sequential_key"


		// $ANTLR start "single_key"
		// PLSQLALL.g:2604:1: single_key : { input.LT(1).getText().equalsIgnoreCase(\"single\") }? REGULAR_ID ;
		[GrammarRule("single_key")]
		private void single_key()
		{
			// Follows the same pattern as the other word rules: a text test on one token, then a
			// type test on that same token.
			EnterRule("single_key", 1613);
			TraceIn("single_key", 1613);

				try {
				DebugEnterRule(GrammarFileName, "single_key");
				DebugLocation(2604, 9);
				try 
				{
				// PLSQLALL.g:2605:12: ( { input.LT(1).getText().equalsIgnoreCase(\"single\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2605:12: { input.LT(1).getText().equalsIgnoreCase(\"single\") }? REGULAR_ID
				{
				DebugLocation(2605, 13);
				// The test is on text, not on token type. The word therefore counts as a keyword
				// only where a caller invokes single_key, and elsewhere the same REGULAR_ID parses
				// as a plain name.
				if (!( input.LT(1).getText().equalsIgnoreCase("single") )) 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "single_key", "input.LT(1).getText().equalsIgnoreCase(\"single\")");
				}
				DebugLocation(2605, 28);
				// A token whose text passed the predicate is still rejected here if its type is
				// not REGULAR_ID. In that case the error is a mismatched token, not a failed
				// predicate.
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_single_key74250); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2607, 9);

			}
			finally { TraceOut("single_key", 1613); LeaveRule("single_key", 1613); }

			return ;
		}
		// $ANTLR end "single_key"


		// $ANTLR start "skip_key"
		// PLSQLALL.g:2609:1: skip_key : { input.LT(1).getText().equalsIgnoreCase(\"skip\") }? REGULAR_ID ;
		[GrammarRule("skip_key")]
		private void skip_key()
		{
			// The rule index passed with the name here is the one LeaveRule later receives. A new
			// rule copied from this one needs its own pair in both places.
			EnterRule("skip_key", 1614);
			TraceIn("skip_key", 1614);

				try {
				DebugEnterRule(GrammarFileName, "skip_key");
				DebugLocation(2609, 9);
				try 
				{
				// PLSQLALL.g:2610:12: ( { input.LT(1).getText().equalsIgnoreCase(\"skip\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2610:12: { input.LT(1).getText().equalsIgnoreCase(\"skip\") }? REGULAR_ID
				{
				DebugLocation(2610, 13);
				// The predicate and Match examine the same lookahead token, and nothing between
				// them consumes input, so the order of the checks decides which error is raised. A
				// REGULAR_ID with text other than skip fails the predicate. A token whose text
				// passes but whose type is not REGULAR_ID fails in Match.
				if (!( input.LT(1).getText().equalsIgnoreCase("skip") )) 
				{
				    // state.failed stays set after this return. A caller must check it before
				    // continuing, as every Match in this class is followed by such a check.
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "skip_key", "input.LT(1).getText().equalsIgnoreCase(\"skip\")");
				}
				DebugLocation(2610, 26);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_skip_key74273); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					// Recovery runs only when the error was raised outside speculation, because
					// during backtracking the rule has already returned above.
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2612, 9);

			}
			finally { TraceOut("skip_key", 1614); LeaveRule("skip_key", 1614); }

			return ;
		}
		// $ANTLR end "skip_key"


		// $ANTLR start "model_key"
		// PLSQLALL.g:2614:1: model_key : PLSQL_NON_RESERVED_MODEL ;
		[GrammarRule("model_key")]
		private ParserRuleReturnScope<IToken> model_key()
		{
			// The only rule here that returns a value: a scope holding the first and last tokens
			// the rule covered. The other rules return nothing.
			EnterRule("model_key", 1615);
			TraceIn("model_key", 1615);
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			// Start is captured before matching, so it points at the token the rule was asked to
			// parse even when matching later fails.
			retval.Start = (IToken)input.LT(1);

				try {
				DebugEnterRule(GrammarFileName, "model_key");
				DebugLocation(2614, 9);
				try 
				{
				// PLSQLALL.g:2615:11: ( PLSQL_NON_RESERVED_MODEL )
				DebugEnterAlt(1);
				// PLSQLALL.g:2615:11: PLSQL_NON_RESERVED_MODEL
				{
				DebugLocation(2615, 11);
				// On a backtracking failure the scope is returned at once with Start set and Stop
				// left unassigned, because the Stop assignment below is skipped.
				Match(input,PLSQL_NON_RESERVED_MODEL,Follow._PLSQL_NON_RESERVED_MODEL_in_model_key74302); if (state.failed) return retval;
				}

				// LT(-1) is the token most recently consumed. After this one-token match, Start
				// and Stop are the same token; for input MODEL DIMENSION, both point at MODEL.
				retval.Stop = (IToken)input.LT(-1);

				}
				catch (RecognitionException re) 
				{
					// An exception also skips the Stop assignment, so after reporting and recovery
					// the returned scope still has no Stop token.
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2617, 9);

			}
			finally { TraceOut("model_key", 1615); LeaveRule("model_key", 1615); }
			// The return comes after the outer try/finally, so TraceOut and LeaveRule have already
			// run when the scope reaches the caller.
			return retval;

		}
		// $ANTLR end "model_key"


		// $ANTLR start "model_id_key"
		// PLSQLALL.g:2619:1: model_id_key : { input.LT(1).getText().equalsIgnoreCase(\"model\") }? REGULAR_ID ;
		[GrammarRule("model_id_key")]
		private void model_id_key()
		{
			// Accepts the same word as model_key, but as a REGULAR_ID tested by its text rather
			// than as a dedicated token type. Which of the two applies depends on the rule a
			// caller chooses.
			EnterRule("model_id_key", 1616);
			TraceIn("model_id_key", 1616);

				try {
				DebugEnterRule(GrammarFileName, "model_id_key");
				DebugLocation(2619, 9);
				try 
				{
				// PLSQLALL.g:2620:12: ( { input.LT(1).getText().equalsIgnoreCase(\"model\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2620:12: { input.LT(1).getText().equalsIgnoreCase(\"model\") }? REGULAR_ID
				{
				DebugLocation(2620, 13);
				// A REGULAR_ID with text model passes. A PLSQL_NON_RESERVED_MODEL token would
				// never reach the consuming step, because Match below accepts only REGULAR_ID.
				if (!( input.LT(1).getText().equalsIgnoreCase("model") )) 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "model_id_key", "input.LT(1).getText().equalsIgnoreCase(\"model\")");
				}
				DebugLocation(2620, 27);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_model_id_key74325); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2622, 9);

			}
			finally { TraceOut("model_id_key", 1616); LeaveRule("model_id_key", 1616); }

			return ;
		}
		// $ANTLR end "model_id_key"


		// $ANTLR start "updated_key"
		// PLSQLALL.g:2624:1: updated_key : { input.LT(1).getText().equalsIgnoreCase(\"updated\") }? REGULAR_ID ;
		[GrammarRule("updated_key")]
		private void updated_key()
		{
			// Like the other word rules, the whole rule decides on exactly one token and consumes
			// at most that one.
			EnterRule("updated_key", 1617);
			TraceIn("updated_key", 1617);

				try {
				DebugEnterRule(GrammarFileName, "updated_key");
				DebugLocation(2624, 9);
				try 
				{
				// PLSQLALL.g:2625:12: ( { input.LT(1).getText().equalsIgnoreCase(\"updated\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2625:12: { input.LT(1).getText().equalsIgnoreCase(\"updated\") }? REGULAR_ID
				{
				DebugLocation(2625, 13);
				// Only LT(1) is examined. What follows the word plays no part in whether this rule
				// succeeds; checking that is left to the calling rule.
				if (!( input.LT(1).getText().equalsIgnoreCase("updated") )) 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "updated_key", "input.LT(1).getText().equalsIgnoreCase(\"updated\")");
				}
				DebugLocation(2625, 29);
				// On success the stream advances by exactly one token, to whatever follows the
				// word.
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_updated_key74348); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2627, 9);

			}
			finally { TraceOut("updated_key", 1617); LeaveRule("updated_key", 1617); }

			return ;
		}
		// $ANTLR end "updated_key"


		// $ANTLR start "increment_key"
		// PLSQLALL.g:2629:1: increment_key : { input.LT(1).getText().equalsIgnoreCase(\"increment\") }? REGULAR_ID ;
		[GrammarRule("increment_key")]
		private void increment_key()
		{
			// Paired in use with decrement_key further down: each accepts only its own word, so a
			// caller can tell the two apart by which rule succeeds.
			EnterRule("increment_key", 1618);
			TraceIn("increment_key", 1618);

				try {
				DebugEnterRule(GrammarFileName, "increment_key");
				DebugLocation(2629, 9);
				try 
				{
				// PLSQLALL.g:2630:12: ( { input.LT(1).getText().equalsIgnoreCase(\"increment\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2630:12: { input.LT(1).getText().equalsIgnoreCase(\"increment\") }? REGULAR_ID
				{
				DebugLocation(2630, 13);
				// For input increment, the predicate passes and one REGULAR_ID is consumed. For
				// input decrement, the predicate fails, and only decrement_key would accept that
				// token.
				if (!( input.LT(1).getText().equalsIgnoreCase("increment") )) 
				{
				    // Failure here during speculation produces no report, so a rejected
				    // alternative leaves no trace in the error output.
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "increment_key", "input.LT(1).getText().equalsIgnoreCase(\"increment\")");
				}
				DebugLocation(2630, 30);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_increment_key74371); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2632, 9);

			}
			finally { TraceOut("increment_key", 1618); LeaveRule("increment_key", 1618); }

			return ;
		}
		// $ANTLR end "increment_key"


		// $ANTLR start "exclude_key"
		// PLSQLALL.g:2634:1: exclude_key : { input.LT(1).getText().equalsIgnoreCase(\"exclude\") }? REGULAR_ID ;
		[GrammarRule("exclude_key")]
		private void exclude_key()
		{
			// Same shape as the other word rules. Only the literal in the predicate and the Follow
			// set differ.
			EnterRule("exclude_key", 1619);
			TraceIn("exclude_key", 1619);

				try {
				DebugEnterRule(GrammarFileName, "exclude_key");
				DebugLocation(2634, 9);
				try 
				{
				// PLSQLALL.g:2635:12: ( { input.LT(1).getText().equalsIgnoreCase(\"exclude\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2635:12: { input.LT(1).getText().equalsIgnoreCase(\"exclude\") }? REGULAR_ID
				{
				DebugLocation(2635, 13);
				// The literal appears twice in this rule, in the condition and in the exception
				// text. Both must be changed together, or reports will name the wrong word.
				if (!( input.LT(1).getText().equalsIgnoreCase("exclude") )) 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "exclude_key", "input.LT(1).getText().equalsIgnoreCase(\"exclude\")");
				}
				DebugLocation(2635, 29);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_exclude_key74394); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					// Errors from both the predicate and Match end up in this one handler, so each
					// failure follows the same report-and-recover path.
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2637, 9);

			}
			finally { TraceOut("exclude_key", 1619); LeaveRule("exclude_key", 1619); }

			return ;
		}
		// $ANTLR end "exclude_key"


		// $ANTLR start "reference_key"
		// PLSQLALL.g:2639:1: reference_key : { input.LT(1).getText().equalsIgnoreCase(\"reference\") }? REGULAR_ID ;
		[GrammarRule("reference_key")]
		private void reference_key()
		{
			// Takes no arguments and depends only on the shared input and state, so it can be
			// called from any rule where the word may occur.
			EnterRule("reference_key", 1620);
			TraceIn("reference_key", 1620);

				try {
				DebugEnterRule(GrammarFileName, "reference_key");
				DebugLocation(2639, 9);
				try 
				{
				// PLSQLALL.g:2640:12: ( { input.LT(1).getText().equalsIgnoreCase(\"reference\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2640:12: { input.LT(1).getText().equalsIgnoreCase(\"reference\") }? REGULAR_ID
				{
				DebugLocation(2640, 13);
				// The predicate runs whether or not the parser is backtracking, so the text is
				// read again on every speculative attempt that reaches this rule.
				if (!( input.LT(1).getText().equalsIgnoreCase("reference") )) 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "reference_key", "input.LT(1).getText().equalsIgnoreCase(\"reference\")");
				}
				DebugLocation(2640, 31);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_reference_key74417); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					// When not speculating, control reaches here for a wrong word. After Recover
					// the rule still finishes normally.
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2642, 9);

			}
			finally { TraceOut("reference_key", 1620); LeaveRule("reference_key", 1620); }

			return ;
		}
		// $ANTLR end "reference_key"


		// $ANTLR start "sets_key"
		// PLSQLALL.g:2644:1: sets_key : { input.LT(1).getText().equalsIgnoreCase(\"sets\") }? REGULAR_ID ;
		[GrammarRule("sets_key")]
		private void sets_key()
		{
			// Accepts one REGULAR_ID token whose text matches the word sets.
			EnterRule("sets_key", 1621);
			TraceIn("sets_key", 1621);

				try {
				DebugEnterRule(GrammarFileName, "sets_key");
				DebugLocation(2644, 9);
				try 
				{
				// PLSQLALL.g:2645:12: ( { input.LT(1).getText().equalsIgnoreCase(\"sets\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2645:12: { input.LT(1).getText().equalsIgnoreCase(\"sets\") }? REGULAR_ID
				{
				DebugLocation(2645, 13);
				// A REGULAR_ID such as set fails this comparison, because the predicate compares
				// the token's full text with the literal.
				if (!( input.LT(1).getText().equalsIgnoreCase("sets") )) 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "sets_key", "input.LT(1).getText().equalsIgnoreCase(\"sets\")");
				}
				DebugLocation(2645, 28);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_sets_key74440); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					// Reporting happens before recovery, so the reported position is that of the
					// offending token, not of wherever Recover stops.
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2647, 9);

			}
			finally { TraceOut("sets_key", 1621); LeaveRule("sets_key", 1621); }

			return ;
		}
		// $ANTLR end "sets_key"


		// $ANTLR start "until_key"
		// PLSQLALL.g:2649:1: until_key : { input.LT(1).getText().equalsIgnoreCase(\"until\") }? REGULAR_ID ;
		[GrammarRule("until_key")]
		private void until_key()
		{
			// Accepts one REGULAR_ID token whose text matches the word until.
			EnterRule("until_key", 1622);
			TraceIn("until_key", 1622);

				try {
				DebugEnterRule(GrammarFileName, "until_key");
				DebugLocation(2649, 9);
				try 
				{
				// PLSQLALL.g:2650:12: ( { input.LT(1).getText().equalsIgnoreCase(\"until\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2650:12: { input.LT(1).getText().equalsIgnoreCase(\"until\") }? REGULAR_ID
				{
				DebugLocation(2650, 13);
				// If the predicate fails while not speculating, nothing has been consumed when the
				// exception is raised. Any tokens skipped afterwards are skipped by Recover.
				if (!( input.LT(1).getText().equalsIgnoreCase("until") )) 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "until_key", "input.LT(1).getText().equalsIgnoreCase(\"until\")");
				}
				DebugLocation(2650, 28);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_until_key74463); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2652, 9);

			}
			finally { TraceOut("until_key", 1622); LeaveRule("until_key", 1622); }

			return ;
		}
		// $ANTLR end "until_key"


		// $ANTLR start "seed_key"
		// PLSQLALL.g:2654:1: seed_key : { input.LT(1).getText().equalsIgnoreCase(\"seed\") }? REGULAR_ID ;
		[GrammarRule("seed_key")]
		private void seed_key()
		{
			// Accepts one REGULAR_ID token whose text matches the word seed.
			EnterRule("seed_key", 1623);
			TraceIn("seed_key", 1623);

				try {
				DebugEnterRule(GrammarFileName, "seed_key");
				DebugLocation(2654, 9);
				try 
				{
				// PLSQLALL.g:2655:12: ( { input.LT(1).getText().equalsIgnoreCase(\"seed\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2655:12: { input.LT(1).getText().equalsIgnoreCase(\"seed\") }? REGULAR_ID
				{
				DebugLocation(2655, 13);
				// The check happens before consumption, so a failure leaves LT(1) unchanged for
				// the catch handler and for the follow-set recovery.
				if (!( input.LT(1).getText().equalsIgnoreCase("seed") )) 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "seed_key", "input.LT(1).getText().equalsIgnoreCase(\"seed\")");
				}
				DebugLocation(2655, 28);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_seed_key74486); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2657, 9);

			}
			finally { TraceOut("seed_key", 1623); LeaveRule("seed_key", 1623); }

			return ;
		}
		// $ANTLR end "seed_key"


		// $ANTLR start "maxvalue_key"
		// PLSQLALL.g:2659:1: maxvalue_key : { input.LT(1).getText().equalsIgnoreCase(\"maxvalue\") }? REGULAR_ID ;
		[GrammarRule("maxvalue_key")]
		private void maxvalue_key()
		{
			// Accepts one REGULAR_ID token whose text matches the word maxvalue.
			EnterRule("maxvalue_key", 1624);
			TraceIn("maxvalue_key", 1624);

				try {
				DebugEnterRule(GrammarFileName, "maxvalue_key");
				DebugLocation(2659, 9);
				try 
				{
				// PLSQLALL.g:2660:12: ( { input.LT(1).getText().equalsIgnoreCase(\"maxvalue\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2660:12: { input.LT(1).getText().equalsIgnoreCase(\"maxvalue\") }? REGULAR_ID
				{
				DebugLocation(2660, 13);
				// A REGULAR_ID with text maxvalue passes. A REGULAR_ID with text minvalue fails
				// here and, outside backtracking, is reported as a failed predicate for
				// maxvalue_key.
				if (!( input.LT(1).getText().equalsIgnoreCase("maxvalue") )) 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "maxvalue_key", "input.LT(1).getText().equalsIgnoreCase(\"maxvalue\")");
				}
				DebugLocation(2660, 30);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_maxvalue_key74509); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2662, 9);

			}
			finally { TraceOut("maxvalue_key", 1624); LeaveRule("maxvalue_key", 1624); }

			return ;
		}
		// $ANTLR end "maxvalue_key"


		// $ANTLR start "siblings_key"
		// PLSQLALL.g:2664:1: siblings_key : { input.LT(1).getText().equalsIgnoreCase(\"siblings\") }? REGULAR_ID ;
		[GrammarRule("siblings_key")]
		private void siblings_key()
		{
			// Accepts one REGULAR_ID token whose text matches the word siblings.
			EnterRule("siblings_key", 1625);
			TraceIn("siblings_key", 1625);

				try {
				DebugEnterRule(GrammarFileName, "siblings_key");
				DebugLocation(2664, 9);
				try 
				{
				// PLSQLALL.g:2665:12: ( { input.LT(1).getText().equalsIgnoreCase(\"siblings\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2665:12: { input.LT(1).getText().equalsIgnoreCase(\"siblings\") }? REGULAR_ID
				{
				DebugLocation(2665, 13);
				// Because the word is tested by text instead of being a token type of its own, it
				// remains available as an ordinary identifier wherever this rule is not called.
				if (!( input.LT(1).getText().equalsIgnoreCase("siblings") )) 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "siblings_key", "input.LT(1).getText().equalsIgnoreCase(\"siblings\")");
				}
				DebugLocation(2665, 31);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_siblings_key74532); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2667, 9);

			}
			finally { TraceOut("siblings_key", 1625); LeaveRule("siblings_key", 1625); }

			return ;
		}
		// $ANTLR end "siblings_key"


		// $ANTLR start "cube_key"
		// PLSQLALL.g:2669:1: cube_key : { input.LT(1).getText().equalsIgnoreCase(\"cube\") }? REGULAR_ID ;
		[GrammarRule("cube_key")]
		private void cube_key()
		{
			// Accepts one REGULAR_ID token whose text matches the word cube.
			EnterRule("cube_key", 1626);
			TraceIn("cube_key", 1626);

				try {
				DebugEnterRule(GrammarFileName, "cube_key");
				DebugLocation(2669, 9);
				try 
				{
				// PLSQLALL.g:2670:12: ( { input.LT(1).getText().equalsIgnoreCase(\"cube\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2670:12: { input.LT(1).getText().equalsIgnoreCase(\"cube\") }? REGULAR_ID
				{
				DebugLocation(2670, 13);
				// The exception below is built from this same condition text, so the two must be
				// edited together.
				if (!( input.LT(1).getText().equalsIgnoreCase("cube") )) 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "cube_key", "input.LT(1).getText().equalsIgnoreCase(\"cube\")");
				}
				DebugLocation(2670, 28);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_cube_key74555); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2672, 9);

			}
			finally { TraceOut("cube_key", 1626); LeaveRule("cube_key", 1626); }

			return ;
		}
		// $ANTLR end "cube_key"


		// $ANTLR start "nulls_key"
		// PLSQLALL.g:2674:1: nulls_key : { input.LT(1).getText().equalsIgnoreCase(\"nulls\") }? REGULAR_ID ;
		[GrammarRule("nulls_key")]
		private void nulls_key()
		{
			// Accepts one REGULAR_ID token whose text matches the word nulls.
			EnterRule("nulls_key", 1627);
			TraceIn("nulls_key", 1627);

				try {
				DebugEnterRule(GrammarFileName, "nulls_key");
				DebugLocation(2674, 9);
				try 
				{
				// PLSQLALL.g:2675:12: ( { input.LT(1).getText().equalsIgnoreCase(\"nulls\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2675:12: { input.LT(1).getText().equalsIgnoreCase(\"nulls\") }? REGULAR_ID
				{
				DebugLocation(2675, 13);
				// A REGULAR_ID with text null fails here, because it is not equal to the literal
				// nulls.
				if (!( input.LT(1).getText().equalsIgnoreCase("nulls") )) 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "nulls_key", "input.LT(1).getText().equalsIgnoreCase(\"nulls\")");
				}
				DebugLocation(2675, 29);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_nulls_key74578); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2677, 9);

			}
			finally { TraceOut("nulls_key", 1627); LeaveRule("nulls_key", 1627); }

			return ;
		}
		// $ANTLR end "nulls_key"


		// $ANTLR start "dimension_key"
		// PLSQLALL.g:2679:1: dimension_key : { input.LT(1).getText().equalsIgnoreCase(\"dimension\") }? REGULAR_ID ;
		[GrammarRule("dimension_key")]
		private void dimension_key()
		{
			// Accepts one REGULAR_ID token whose text matches the word dimension.
			EnterRule("dimension_key", 1628);
			TraceIn("dimension_key", 1628);

				try {
				DebugEnterRule(GrammarFileName, "dimension_key");
				DebugLocation(2679, 9);
				try 
				{
				// PLSQLALL.g:2680:12: ( { input.LT(1).getText().equalsIgnoreCase(\"dimension\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2680:12: { input.LT(1).getText().equalsIgnoreCase(\"dimension\") }? REGULAR_ID
				{
				DebugLocation(2680, 13);
				// The test sees only the token's text, so a quoted or otherwise lexed form reaches
				// Match only if the lexer still produced a REGULAR_ID whose text passes this
				// comparison.
				if (!( input.LT(1).getText().equalsIgnoreCase("dimension") )) 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "dimension_key", "input.LT(1).getText().equalsIgnoreCase(\"dimension\")");
				}
				DebugLocation(2680, 32);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_dimension_key74601); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2682, 9);

			}
			finally { TraceOut("dimension_key", 1628); LeaveRule("dimension_key", 1628); }

			return ;
		}
		// $ANTLR end "dimension_key"


		// $ANTLR start "scn_key"
		// PLSQLALL.g:2684:1: scn_key : { input.LT(1).getText().equalsIgnoreCase(\"scn\") }? REGULAR_ID ;
		[GrammarRule("scn_key")]
		private void scn_key()
		{
			// Accepts one REGULAR_ID token whose text matches the word scn.
			EnterRule("scn_key", 1629);
			TraceIn("scn_key", 1629);

				try {
				DebugEnterRule(GrammarFileName, "scn_key");
				DebugLocation(2684, 9);
				try 
				{
				// PLSQLALL.g:2685:12: ( { input.LT(1).getText().equalsIgnoreCase(\"scn\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2685:12: { input.LT(1).getText().equalsIgnoreCase(\"scn\") }? REGULAR_ID
				{
				DebugLocation(2685, 13);
				// With a three-letter literal, any longer identifier that merely starts with scn
				// still fails, because the whole text is compared.
				if (!( input.LT(1).getText().equalsIgnoreCase("scn") )) 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "scn_key", "input.LT(1).getText().equalsIgnoreCase(\"scn\")");
				}
				DebugLocation(2685, 26);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_scn_key74624); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2687, 9);

			}
			finally { TraceOut("scn_key", 1629); LeaveRule("scn_key", 1629); }

			return ;
		}
		// $ANTLR end "scn_key"


		// $ANTLR start "snapshot_key"
		// PLSQLALL.g:2689:1: snapshot_key : { input.LT(1).getText().equalsIgnoreCase(\"snapshot\") }? REGULAR_ID ;
		[GrammarRule("snapshot_key")]
		private void snapshot_key()
		{
			// Accepts one REGULAR_ID token whose text matches the word snapshot.
			EnterRule("snapshot_key", 1630);
			TraceIn("snapshot_key", 1630);

				try {
				DebugEnterRule(GrammarFileName, "snapshot_key");
				DebugLocation(2689, 9);
				try 
				{
				// PLSQLALL.g:2690:12: ( { input.LT(1).getText().equalsIgnoreCase(\"snapshot\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2690:12: { input.LT(1).getText().equalsIgnoreCase(\"snapshot\") }? REGULAR_ID
				{
				DebugLocation(2690, 13);
				// The predicate reads LT(1) without consuming it. Repeated speculative calls at
				// the same position therefore see the same token each time.
				if (!( input.LT(1).getText().equalsIgnoreCase("snapshot") )) 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "snapshot_key", "input.LT(1).getText().equalsIgnoreCase(\"snapshot\")");
				}
				DebugLocation(2690, 31);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_snapshot_key74647); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2692, 9);

			}
			finally { TraceOut("snapshot_key", 1630); LeaveRule("snapshot_key", 1630); }

			return ;
		}
		// $ANTLR end "snapshot_key"


		// $ANTLR start "decrement_key"
		// PLSQLALL.g:2694:1: decrement_key : { input.LT(1).getText().equalsIgnoreCase(\"decrement\") }? REGULAR_ID ;
		[GrammarRule("decrement_key")]
		private void decrement_key()
		{
			// The counterpart of increment_key, differing only in the word it accepts and in its
			// Follow set.
			EnterRule("decrement_key", 1631);
			TraceIn("decrement_key", 1631);

				try {
				DebugEnterRule(GrammarFileName, "decrement_key");
				DebugLocation(2694, 9);
				try 
				{
				// PLSQLALL.g:2695:12: ( { input.LT(1).getText().equalsIgnoreCase(\"decrement\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2695:12: { input.LT(1).getText().equalsIgnoreCase(\"decrement\") }? REGULAR_ID
				{
				DebugLocation(2695, 13);
				// For input decrement the predicate passes. For input increment it fails, and
				// during backtracking only state.failed records that.
				if (!( input.LT(1).getText().equalsIgnoreCase("decrement") )) 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "decrement_key", "input.LT(1).getText().equalsIgnoreCase(\"decrement\")");
				}
				DebugLocation(2695, 32);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_decrement_key74670); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2697, 9);

			}
			finally { TraceOut("decrement_key", 1631); LeaveRule("decrement_key", 1631); }

			return ;
		}
		// $ANTLR end "decrement_key"


		// $ANTLR start "unpivot_key"
		// PLSQLALL.g:2699:1: unpivot_key : PLSQL_NON_RESERVED_UNPIVOT ;
		[GrammarRule("unpivot_key")]
		private void unpivot_key()
		{
			// Like pivot_key, this relies on a dedicated token type, so the rule has no predicate
			// and no text comparison.
			EnterRule("unpivot_key", 1632);
			TraceIn("unpivot_key", 1632);

				try {
				DebugEnterRule(GrammarFileName, "unpivot_key");
				DebugLocation(2699, 9);
				try 
				{
				// PLSQLALL.g:2700:12: ( PLSQL_NON_RESERVED_UNPIVOT )
				DebugEnterAlt(1);
				// PLSQLALL.g:2700:12: PLSQL_NON_RESERVED_UNPIVOT
				{
				DebugLocation(2700, 12);
				// Only PLSQL_NON_RESERVED_UNPIVOT is accepted. A token the lexer labelled pivot is
				// rejected even though its text overlaps.
				Match(input,PLSQL_NON_RESERVED_UNPIVOT,Follow._PLSQL_NON_RESERVED_UNPIVOT_in_unpivot_key74690); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2702, 9);

			}
			finally { TraceOut("unpivot_key", 1632); LeaveRule("unpivot_key", 1632); }

			return ;
		}
		// $ANTLR end "unpivot_key"


		// $ANTLR start "keep_key"
		// PLSQLALL.g:2704:1: keep_key : { input.LT(1).getText().equalsIgnoreCase(\"keep\") }? REGULAR_ID ;
		[GrammarRule("keep_key")]
		private void keep_key()
		{
			// Accepts one REGULAR_ID token whose text matches the word keep.
			EnterRule("keep_key", 1633);
			TraceIn("keep_key", 1633);

				try {
				DebugEnterRule(GrammarFileName, "keep_key");
				DebugLocation(2704, 9);
				try 
				{
				// PLSQLALL.g:2705:12: ( { input.LT(1).getText().equalsIgnoreCase(\"keep\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2705:12: { input.LT(1).getText().equalsIgnoreCase(\"keep\") }? REGULAR_ID
				{
				DebugLocation(2705, 13);
				// Both guards, the text test here and the type test in Match, must pass before the
				// single token is consumed.
				if (!( input.LT(1).getText().equalsIgnoreCase("keep") )) 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "keep_key", "input.LT(1).getText().equalsIgnoreCase(\"keep\")");
				}
				DebugLocation(2705, 27);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_keep_key74713); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2707, 9);

			}
			finally { TraceOut("keep_key", 1633); LeaveRule("keep_key", 1633); }

			return ;
		}
		// $ANTLR end "keep_key"


		// $ANTLR start "measures_key"
		// PLSQLALL.g:2709:1: measures_key : { input.LT(1).getText().equalsIgnoreCase(\"measures\") }? REGULAR_ID ;
		[GrammarRule("measures_key")]
		private void measures_key()
		{
			// Accepts one REGULAR_ID token whose text matches the word measures.
			EnterRule("measures_key", 1634);
			TraceIn("measures_key", 1634);

				try {
				DebugEnterRule(GrammarFileName, "measures_key");
				DebugLocation(2709, 9);
				try 
				{
				// PLSQLALL.g:2710:12: ( { input.LT(1).getText().equalsIgnoreCase(\"measures\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2710:12: { input.LT(1).getText().equalsIgnoreCase(\"measures\") }? REGULAR_ID
				{
				DebugLocation(2710, 13);
				// A REGULAR_ID with text measure fails, because the comparison is against the full
				// literal measures.
				if (!( input.LT(1).getText().equalsIgnoreCase("measures") )) 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "measures_key", "input.LT(1).getText().equalsIgnoreCase(\"measures\")");
				}
				DebugLocation(2710, 30);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_measures_key74736); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2712, 9);

			}
			finally { TraceOut("measures_key", 1634); LeaveRule("measures_key", 1634); }

			return ;
		}
		// $ANTLR end "measures_key"


		// $ANTLR start "rows_key"
		// PLSQLALL.g:2714:1: rows_key : { input.LT(1).getText().equalsIgnoreCase(\"rows\") }? REGULAR_ID ;
		[GrammarRule("rows_key")]
		private void rows_key()
		{
			// Accepts one REGULAR_ID token whose text matches the word rows.
			EnterRule("rows_key", 1635);
			TraceIn("rows_key", 1635);

				try {
				DebugEnterRule(GrammarFileName, "rows_key");
				DebugLocation(2714, 9);
				try 
				{
				// PLSQLALL.g:2715:12: ( { input.LT(1).getText().equalsIgnoreCase(\"rows\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2715:12: { input.LT(1).getText().equalsIgnoreCase(\"rows\") }? REGULAR_ID
				{
				DebugLocation(2715, 13);
				// A REGULAR_ID with text row fails this test. Outside speculation that yields a
				// FailedPredicateException, which the catch below reports.
				if (!( input.LT(1).getText().equalsIgnoreCase("rows") )) 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "rows_key", "input.LT(1).getText().equalsIgnoreCase(\"rows\")");
				}
				DebugLocation(2715, 28);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_rows_key74759); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2717, 9);

			}
			finally { TraceOut("rows_key", 1635); LeaveRule("rows_key", 1635); }

			return ;
		}
		// $ANTLR end "rows_key"


		// $ANTLR start "sample_key"
		// PLSQLALL.g:2719:1: sample_key : { input.LT(1).getText().equalsIgnoreCase(\"sample\") }? REGULAR_ID ;
		[GrammarRule("sample_key")]
		private void sample_key()
		{
			// Accepts one REGULAR_ID token whose text matches the word sample.
			EnterRule("sample_key", 1636);
			TraceIn("sample_key", 1636);

				try {
				DebugEnterRule(GrammarFileName, "sample_key");
				DebugLocation(2719, 9);
				try 
				{
				// PLSQLALL.g:2720:12: ( { input.LT(1).getText().equalsIgnoreCase(\"sample\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2720:12: { input.LT(1).getText().equalsIgnoreCase(\"sample\") }? REGULAR_ID
				{
				DebugLocation(2720, 13);
				// Deciding on text keeps sample a keyword only where a caller expects it. The same
				// token elsewhere remains an ordinary name.
				if (!( input.LT(1).getText().equalsIgnoreCase("sample") )) 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "sample_key", "input.LT(1).getText().equalsIgnoreCase(\"sample\")");
				}
				DebugLocation(2720, 29);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_sample_key74782); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2722, 9);

			}
			finally { TraceOut("sample_key", 1636); LeaveRule("sample_key", 1636); }

			return ;
		}
		// $ANTLR end "sample_key"


		// $ANTLR start "upsert_key"
		// PLSQLALL.g:2724:1: upsert_key : { input.LT(1).getText().equalsIgnoreCase(\"upsert\") }? REGULAR_ID ;
		[GrammarRule("upsert_key")]
		private void upsert_key()
		{
			// Accepts one REGULAR_ID token whose text matches the word upsert.
			EnterRule("upsert_key", 1637);
			TraceIn("upsert_key", 1637);

				try {
				DebugEnterRule(GrammarFileName, "upsert_key");
				DebugLocation(2724, 9);
				try 
				{
				// PLSQLALL.g:2725:12: ( { input.LT(1).getText().equalsIgnoreCase(\"upsert\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2725:12: { input.LT(1).getText().equalsIgnoreCase(\"upsert\") }? REGULAR_ID
				{
				DebugLocation(2725, 13);
				// The predicate is evaluated before Match, so a wrong word never reaches the
				// consuming step.
				if (!( input.LT(1).getText().equalsIgnoreCase("upsert") )) 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "upsert_key", "input.LT(1).getText().equalsIgnoreCase(\"upsert\")");
				}
				DebugLocation(2725, 30);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_upsert_key74805); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2727, 9);

			}
			finally { TraceOut("upsert_key", 1637); LeaveRule("upsert_key", 1637); }

			return ;
		}
		// $ANTLR end "upsert_key"


		// $ANTLR start "versions_key"
		// PLSQLALL.g:2729:1: versions_key : { input.LT(1).getText().equalsIgnoreCase(\"versions\") }? REGULAR_ID ;
		[GrammarRule("versions_key")]
		private void versions_key()
		{
			// Accepts one REGULAR_ID token whose text matches the word versions.
			EnterRule("versions_key", 1638);
			TraceIn("versions_key", 1638);

				try {
				DebugEnterRule(GrammarFileName, "versions_key");
				DebugLocation(2729, 9);
				try 
				{
				// PLSQLALL.g:2730:12: ( { input.LT(1).getText().equalsIgnoreCase(\"versions\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2730:12: { input.LT(1).getText().equalsIgnoreCase(\"versions\") }? REGULAR_ID
				{
				DebugLocation(2730, 13);
				// A REGULAR_ID with text version fails here, because the literal is versions.
				if (!( input.LT(1).getText().equalsIgnoreCase("versions") )) 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "versions_key", "input.LT(1).getText().equalsIgnoreCase(\"versions\")");
				}
				DebugLocation(2730, 31);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_versions_key74828); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2732, 9);

			}
			finally { TraceOut("versions_key", 1638); LeaveRule("versions_key", 1638); }

			return ;
		}
		// $ANTLR end "versions_key"


		// $ANTLR start "rules_key"
		// PLSQLALL.g:2734:1: rules_key : { input.LT(1).getText().equalsIgnoreCase(\"rules\") }? REGULAR_ID ;
		[GrammarRule("rules_key")]
		private void rules_key()
		{
			// Accepts one REGULAR_ID token whose text matches the word rules.
			EnterRule("rules_key", 1639);
			TraceIn("rules_key", 1639);

				try {
				DebugEnterRule(GrammarFileName, "rules_key");
				DebugLocation(2734, 9);
				try 
				{
				// PLSQLALL.g:2735:12: ( { input.LT(1).getText().equalsIgnoreCase(\"rules\") }? REGULAR_ID )
				DebugEnterAlt(1);
				// PLSQLALL.g:2735:12: { input.LT(1).getText().equalsIgnoreCase(\"rules\") }? REGULAR_ID
				{
				DebugLocation(2735, 13);
				// A REGULAR_ID with text rule fails, because the whole text must match rules.
				if (!( input.LT(1).getText().equalsIgnoreCase("rules") )) 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "rules_key", "input.LT(1).getText().equalsIgnoreCase(\"rules\")");
				}
				DebugLocation(2735, 29);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_rules_key74851); if (state.failed) return ;

				}

				}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input, re);
				}
				finally
				{
				}
				DebugLocation(2737, 9);

			}
			finally { TraceOut("rules_key", 1639); LeaveRule("rules_key", 1639); }

			// As with the other void rules, success shows only as an advanced stream and an unset
			// state.failed.
			return ;
		}
		// $ANTLR end "rules_key"
 	}
}
