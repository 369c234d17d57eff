/*
 * Recognizes single keyword tokens for the PL/SQL parser. Each rule consumes exactly one token
 * from the shared input stream. It does so either by matching a fixed reserved-word token type,
 * or, for soft keywords, by first testing the lookahead token's text and then matching a
 * REGULAR_ID. All rules share the parser's state object: while state.backtracking is above zero, a
 * mismatch only sets state.failed and returns, so the speculating caller can rewind and try
 * something else. Otherwise the error is passed to ReportError, and Recover resynchronizes the
 * stream. Rules whose callers need the consumed span return a scope whose Start and Stop both
 * point at the keyword token.
 */
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using Antlr.Runtime;
	using IList		= System.Collections.IList;
	using ArrayList		= System.Collections.ArrayList;
	
	using IDictionary	= System.Collections.IDictionary;
	using Hashtable		= System.Collections.Hashtable;

	public partial class PLSQLALLV1Parser : BaseParser
	{
		/// <summary>
		/// Token type of an ordinary identifier. The soft-keyword rules below match it only after a
		/// text predicate has accepted the lookahead, so words such as column or format need no
		/// token type of their own.
		/// </summary>
		/// <summary>
		/// Extra token type that select_key accepts in place of SQL92_RESERVED_SELECT;
		/// select_only_key does not accept it.
		/// </summary>
		public const int SELECTBLOB = 124;
		/// <summary>
		/// Reserved-word token types. Each is the expected type passed to Match by its keyword rule
		/// below, and SELECT is used by two rules. Match compares it with the type of the next
		/// token, so these values must agree with the types the token source assigns, or the rules
		/// can never succeed.
		/// </summary>
		public const int SQL92_RESERVED_ALL = 135;
		public const int SQL92_RESERVED_AND = 137;
		public const int SQL92_RESERVED_BETWEEN = 142;
		public const int SQL92_RESERVED_ELSE = 157;
		public const int SQL92_RESERVED_FALSE = 161;
		public const int SQL92_RESERVED_LIKE = 174;
		public const int SQL92_RESERVED_SELECT = 189;
		public const int SQL92_RESERVED_TABLE = 192;
		public const int SQL92_RESERVED_THE = 193;
		public const int SQL92_RESERVED_THEN = 194;
        public const int SQL92_RESERVED_VIEW = 201;
        public const int SQL92_RESERVED_WHEN = 202;
        public const int SQL92_RESERVED_WHERE = 203;

		// $ANTLR start "is_key"
		[GrammarRule("is_key")]
		private void is_key()
		{
			// The rule name and index given here are passed again to LeaveRule in the finally
			// block below, so the two calls must be kept in step when a rule is renamed or
			// renumbered.
			EnterRule("is_key", 1848);
			// The outer try exists so that DebugExitRule runs on every exit path, including the
			// early returns taken when state.failed is set.
			try { DebugEnterRule(GrammarFileName, "is_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3602:3: ( SQL92_RESERVED_IS )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3603:3: SQL92_RESERVED_IS
				{
				DebugLocation(3603, 3);
				// Match consumes the IS token when the next token has that type. While
				// backtracking, a mismatch sets state.failed instead of throwing, so the check
				// returns at once; both finally blocks still run.
				Match(input,SQL92_RESERVED_IS,Follow._SQL92_RESERVED_IS_in_is_key79419); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				// Reached only outside backtracking. ReportError emits the diagnostic, then
				// Recover discards tokens until the stream is back in step, so the enclosing rule
				// continues after the bad input instead of the whole parse stopping.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				// This runs after a match, after an early failed return, and after recovery alike,
				// so entry and exit tracking stays balanced whatever happened above.
				DebugLocation(3607, 5);
				LeaveRule("is_key", 1848);
			}
			} finally { DebugExitRule(GrammarFileName, "is_key"); }
		return ;
		}
		// $ANTLR end "is_key"

		// $ANTLR start "else_key"
		[GrammarRule("else_key")]
		private void else_key()
		{
			EnterRule("else_key", 1849);
			try { DebugEnterRule(GrammarFileName, "else_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3613:3: ( SQL92_RESERVED_ELSE )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3614:3: SQL92_RESERVED_ELSE
				{
				DebugLocation(3614, 3);
				// Same single-token scheme as is_key. On success the stream has advanced by
				// exactly one token, ELSE, and state.failed is left false.
				Match(input,SQL92_RESERVED_ELSE,Follow._SQL92_RESERVED_ELSE_in_else_key79439); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				// Recovery may consume input, so after an error the stream position is not simply
				// one token past where the rule started.
				Recover(input,re);
			}
			finally
			{
				DebugLocation(3618, 5);
				LeaveRule("else_key", 1849);
			}
			} finally { DebugExitRule(GrammarFileName, "else_key"); }
		return ;
		}
		// $ANTLR end "else_key"

		// $ANTLR start "table_key"
		[GrammarRule("table_key")]
		private ParserRuleReturnScope<IToken> table_key()
		{
			EnterRule("table_key", 1850);
			// The scope is created before any matching, so the caller always gets a non-null
			// object back, even from a failed or recovered attempt.
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			// Start is captured before Match consumes anything. For input TABLE t, Start is the
			// TABLE token, and after the match Stop is that same token.
			retval.Start = input.LT(1);
			try { DebugEnterRule(GrammarFileName, "table_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3624:3: ( SQL92_RESERVED_TABLE )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3625:3: SQL92_RESERVED_TABLE
				{
				DebugLocation(3625, 3);
				// On a backtracking failure the method returns here with Stop still unset, so
				// callers must check state.failed before relying on the span.
				Match(input,SQL92_RESERVED_TABLE,Follow._SQL92_RESERVED_TABLE_in_table_key79459); if (state.failed) return retval;
				// LT(-1) is the token just consumed, the TABLE token itself, so the returned span
				// covers exactly one token.
				retval.Stop = input.LT(-1);

				}

			}
			catch (RecognitionException re)
			{
				// If an exception reaches this point, the assignment to Stop was skipped, so the
				// scope comes back with Start set and Stop unset after recovery.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(3629, 5);
				LeaveRule("table_key", 1850);
			}
			} finally { DebugExitRule(GrammarFileName, "table_key"); }
			return retval;
		}
		// $ANTLR end "table_key"

		// $ANTLR start "column_key"
		[GrammarRule("column_key")]
		private ParserRuleReturnScope<IToken> column_key()
		{
			EnterRule("column_key", 1851);
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			// Start is the token the predicate is about to inspect, so it is recorded even when
			// the predicate rejects it.
			retval.Start = input.LT(1);
			try { DebugEnterRule(GrammarFileName, "column_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3631:3: ( {...}? regular_id )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3632:3: {...}? regular_id
				{
				DebugLocation(3632, 3);
				// Semantic predicate. The next token's text is compared with column before its
				// type is checked, so a token of another type spelled column passes this test and
				// is then rejected by Match below.
				if (!( input.LT(1).getText().equalsIgnoreCase("column") ))
				{
				    // During speculation a failed predicate only marks state.failed and returns
				    // the scope with Stop unset. The caller can then try another alternative
				    // without any error being reported.
				    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
				    // Outside speculation, FailedPredicateException is a RecognitionException. The
				    // catch below therefore reports it and recovers, just as it does for a token
				    // mismatch.
				    throw new FailedPredicateException(input, "column_key", "input.LT(1).getText().equalsIgnoreCase(\"column\")");
				}
				DebugLocation(3632, 66);
				// The predicate only looks ahead. This Match is what advances past the word, and
				// it also requires the token to be a REGULAR_ID rather than some other type with
				// the same text.
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_column_key79474); if (state.failed) return retval;
				retval.Stop = input.LT(-1);

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(3634, 5);
				LeaveRule("column_key", 1851);
			}
			} finally { DebugExitRule(GrammarFileName, "column_key"); }
			return retval;
		}
		// $ANTLR end "column_key"

		// $ANTLR start "operator_key"
		[GrammarRule("operator_key")]
		private ParserRuleReturnScope<IToken> operator_key()
		{
			EnterRule("operator_key", 1852);
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);
			try { DebugEnterRule(GrammarFileName, "operator_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3638:3: ( {...}? regular_id )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3639:3: {...}? regular_id
				{
				DebugLocation(3639, 3);
				// Same predicate-then-match scheme as column_key, for the word operator. An
				// identifier with any other text, such as op, fails here before Match is reached.
				if (!( input.LT(1).getText().equalsIgnoreCase("operator") ))
				{
				    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
				    // The message string repeats the predicate text, so it should be updated
				    // whenever the test above changes.
				    throw new FailedPredicateException(input, "operator_key", "input.LT(1).getText().equalsIgnoreCase(\"operator\")");
				}
				DebugLocation(3639, 68);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_operator_key79483); if (state.failed) return retval;
				// Stop is set only after both the predicate and Match have succeeded, so a scope
				// with Stop set shows the word was found.
				retval.Stop = input.LT(-1);

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(3640, 5);
				LeaveRule("operator_key", 1852);
			}
			} finally { DebugExitRule(GrammarFileName, "operator_key"); }
			return retval;
		}
		// $ANTLR end "operator_key"

		// $ANTLR start "indextype_key"
		[GrammarRule("indextype_key")]
		private ParserRuleReturnScope<IToken> indextype_key()
		{
			EnterRule("indextype_key", 1853);
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);
			try { DebugEnterRule(GrammarFileName, "indextype_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3644:3: ( {...}? regular_id )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3645:3: {...}? regular_id
				{
				DebugLocation(3645, 3);
				// Soft keyword indextype: the text test decides acceptance and the REGULAR_ID
				// match consumes it, so lexing it as an identifier is what lets it still be used
				// as a name elsewhere.
				if (!( input.LT(1).getText().equalsIgnoreCase("indextype") ))
				{
				    // Returning with state.failed set leaves the stream untouched, because nothing
				    // has been consumed before the predicate.
				    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
				    throw new FailedPredicateException(input, "indextype_key", "input.LT(1).getText().equalsIgnoreCase(\"indextype\")");
				}
				DebugLocation(3645, 70);
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_indextype_key79492); if (state.failed) return retval;
				// On success Start and Stop are the same identifier token.
				retval.Stop = input.LT(-1);

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(3646, 5);
				LeaveRule("indextype_key", 1853);
			}
			} finally { DebugExitRule(GrammarFileName, "indextype_key"); }
			return retval;
		}
		// $ANTLR end "indextype_key"

		// $ANTLR start "materialized_key"
		[GrammarRule("materialized_key")]
		private void materialized_key()
		{
			EnterRule("materialized_key", 1854);
			try { DebugEnterRule(GrammarFileName, "materialized_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3650:3: ( {...}? regular_id )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3651:3: {...}? regular_id
				{
				DebugLocation(3651, 3);
				// Void form of the soft-keyword rule. Callers get no span back, only the advanced
				// stream position and the value of state.failed.
				if (!( input.LT(1).getText().equalsIgnoreCase("materialized") ))
				{
				    // Nothing has been consumed yet, so a backtracking caller can rewind without
				    // any adjustment.
				    if ( state.backtracking > 0 ) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "materialized_key", "input.LT(1).getText().equalsIgnoreCase(\"materialized\")");
				}
				DebugLocation(3651, 72);
				// If the text matched but the token is not a REGULAR_ID, this fails. While
				// backtracking it sets state.failed; otherwise the error ends up in the catch
				// below.
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_materialized_key79501); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(3652, 5);
				LeaveRule("materialized_key", 1854);
			}
			} finally { DebugExitRule(GrammarFileName, "materialized_key"); }
		return ;
		}
		// $ANTLR end "materialized_key"

		// $ANTLR start "view_key"
		[GrammarRule("view_key")]
		private ParserRuleReturnScope<IToken> view_key()
		{
			EnterRule("view_key", 1855);
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);
			try { DebugEnterRule(GrammarFileName, "view_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3656:3: ( SQL92_RESERVED_VIEW )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3657:3: SQL92_RESERVED_VIEW
				{
				DebugLocation(3657, 3);
				// VIEW has its own token type, unlike the soft keywords around it, so a plain type
				// match is enough and no text predicate is needed.
				Match(input,SQL92_RESERVED_VIEW,Follow._SQL92_RESERVED_VIEW_in_view_key79508); if (state.failed) return retval;
				// The stop token is recorded so callers can, for example, take the span of a view
				// keyword for later processing.
				retval.Stop = input.LT(-1);

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(3658, 5);
				LeaveRule("view_key", 1855);
			}
			} finally { DebugExitRule(GrammarFileName, "view_key"); }
			return retval;
		}
		// $ANTLR end "view_key"

		// $ANTLR start "mining_key"
		[GrammarRule("mining_key")]
		private void mining_key()
		{
			EnterRule("mining_key", 1856);
			try { DebugEnterRule(GrammarFileName, "mining_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3660:3: ( {...}? regular_id )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3661:3: {...}? regular_id
				{
				DebugLocation(3661, 3);
				// Predicate for the soft keyword mining; as with materialized_key, the rule
				// returns nothing and callers learn the outcome only from state.failed and the
				// stream position.
				if (!( input.LT(1).getText().equalsIgnoreCase("mining") ))
				{
				    if ( state.backtracking > 0 ) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "mining_key", "input.LT(1).getText().equalsIgnoreCase(\"mining\")");
				}
				DebugLocation(3661, 64);
				// Consumes the identifier once the predicate has passed; a mismatch here is
				// handled exactly like one in the reserved-word rules.
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_mining_key79518); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(3662, 5);
				LeaveRule("mining_key", 1856);
			}
			} finally { DebugExitRule(GrammarFileName, "mining_key"); }
		return ;
		}
		// $ANTLR end "mining_key"

		// $ANTLR start "the_key"
		[GrammarRule("the_key")]
		private void the_key()
		{
			EnterRule("the_key", 1857);
			try { DebugEnterRule(GrammarFileName, "the_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3678:3: ( SQL92_RESERVED_THE )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3679:5: SQL92_RESERVED_THE
				{
				DebugLocation(3679, 5);
				// Plain type match for THE. A mismatch while backtracking leaves the stream
				// unchanged, with state.failed set for the caller.
				Match(input,SQL92_RESERVED_THE,Follow._SQL92_RESERVED_THE_in_the_key79534); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(3683, 5);
				// LeaveRule closes the EnterRule made at the top, whichever way the body ended.
				LeaveRule("the_key", 1857);
			}
			} finally { DebugExitRule(GrammarFileName, "the_key"); }
		return ;
		}
		// $ANTLR end "the_key"

		// $ANTLR start "then_key"
		[GrammarRule("then_key")]
		private void then_key()
		{
			EnterRule("then_key", 1858);
			try { DebugEnterRule(GrammarFileName, "then_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3689:3: ( SQL92_RESERVED_THEN )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3690:5: SQL92_RESERVED_THEN
				{
				DebugLocation(3690, 5);
				// Type match for THEN; the follow set passed here is what Match uses if it has to
				// recover from a missing or extra token.
				Match(input,SQL92_RESERVED_THEN,Follow._SQL92_RESERVED_THEN_in_then_key79554); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				// Errors in these one-token rules are reported inside the rule, so the caller sees
				// a return, not an exception.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(3694, 5);
				LeaveRule("then_key", 1858);
			}
			} finally { DebugExitRule(GrammarFileName, "then_key"); }
		return ;
		}
		// $ANTLR end "then_key"

		// $ANTLR start "end_key"
		[GrammarRule("end_key")]
		private void end_key()
		{
			EnterRule("end_key", 1859);
			try { DebugEnterRule(GrammarFileName, "end_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3703:3: ( SQL92_RESERVED_END )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3704:5: SQL92_RESERVED_END
				{
				DebugLocation(3704, 5);
				// Type match for END. Outside backtracking, a missing END is reported and
				// recovered here, and the caller continues as if the keyword were present.
				Match(input,SQL92_RESERVED_END,Follow._SQL92_RESERVED_END_in_end_key79574); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(3708, 5);
				LeaveRule("end_key", 1859);
			}
			} finally { DebugExitRule(GrammarFileName, "end_key"); }
		return ;
		}
		// $ANTLR end "end_key"

		// $ANTLR start "all_key"
		[GrammarRule("all_key")]
		private void all_key()
		{
			EnterRule("all_key", 1860);
			try { DebugEnterRule(GrammarFileName, "all_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3712:3: ( SQL92_RESERVED_ALL )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3713:3: SQL92_RESERVED_ALL
				{
				DebugLocation(3713, 3);
				// Type match for ALL; as a void rule it gives the caller no token span.
				Match(input,SQL92_RESERVED_ALL,Follow._SQL92_RESERVED_ALL_in_all_key79594); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(3717, 5);
				LeaveRule("all_key", 1860);
			}
			} finally { DebugExitRule(GrammarFileName, "all_key"); }
		return ;
		}
		// $ANTLR end "all_key"

		// $ANTLR start "on_key"
		[GrammarRule("on_key")]
		private void on_key()
		{
			EnterRule("on_key", 1861);
			try { DebugEnterRule(GrammarFileName, "on_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3723:3: ( SQL92_RESERVED_ON )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3724:3: SQL92_RESERVED_ON
				{
				DebugLocation(3724, 3);
				// Type match for ON; success advances the stream by exactly one token.
				Match(input,SQL92_RESERVED_ON,Follow._SQL92_RESERVED_ON_in_on_key79614); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(3728, 5);
				LeaveRule("on_key", 1861);
			}
			} finally { DebugExitRule(GrammarFileName, "on_key"); }
		return ;
		}
		// $ANTLR end "on_key"

		// $ANTLR start "overlaps_key"
		[GrammarRule("overlaps_key")]
		private void overlaps_key()
		{
			EnterRule("overlaps_key", 1862);
			try { DebugEnterRule(GrammarFileName, "overlaps_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3856:3: ( SQL92_RESERVED_OVERLAPS )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3857:3: SQL92_RESERVED_OVERLAPS
				{
				DebugLocation(3857, 3);
				// Type match for OVERLAPS, the same single-token scheme as the surrounding rules.
				Match(input,SQL92_RESERVED_OVERLAPS,Follow._SQL92_RESERVED_OVERLAPS_in_overlaps_key79627); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(3861, 5);
				LeaveRule("overlaps_key", 1862);
			}
			} finally { DebugExitRule(GrammarFileName, "overlaps_key"); }
		return ;
		}
		// $ANTLR end "overlaps_key"

		// $ANTLR start "or_key"
		[GrammarRule("or_key")]
		private void or_key()
		{
			EnterRule("or_key", 1863);
			try { DebugEnterRule(GrammarFileName, "or_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3871:3: ( SQL92_RESERVED_OR )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3872:3: SQL92_RESERVED_OR
				{
				DebugLocation(3872, 3);
				// Type match for OR. A caller that loops on OR while backtracking must check
				// state.failed after each call, because a mismatch only sets that flag.
				Match(input,SQL92_RESERVED_OR,Follow._SQL92_RESERVED_OR_in_or_key79642); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(3876, 5);
				LeaveRule("or_key", 1863);
			}
			} finally { DebugExitRule(GrammarFileName, "or_key"); }
		return ;
		}
		// $ANTLR end "or_key"

		// $ANTLR start "and_key"
		[GrammarRule("and_key")]
		private void and_key()
		{
			EnterRule("and_key", 1864);
			try { DebugEnterRule(GrammarFileName, "and_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3879:3: ( SQL92_RESERVED_AND )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3880:3: SQL92_RESERVED_AND
				{
				DebugLocation(3880, 3);
				// Type match for AND; the same state.failed contract applies to callers that chain
				// conditions.
				Match(input,SQL92_RESERVED_AND,Follow._SQL92_RESERVED_AND_in_and_key79662); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(3884, 5);
				LeaveRule("and_key", 1864);
			}
			} finally { DebugExitRule(GrammarFileName, "and_key"); }
		return ;
		}
		// $ANTLR end "and_key"

		// $ANTLR start "not_key"
		[GrammarRule("not_key")]
		private ParserRuleReturnScope<IToken> not_key()
		{
			EnterRule("not_key", 1865);
			// Scope returned so callers can take the NOT token span; for input NOT NULL, Start and
			// Stop both end up on the NOT token.
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);
			try { DebugEnterRule(GrammarFileName, "not_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3885:3: ( SQL92_RESERVED_NOT )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3886:3: SQL92_RESERVED_NOT
				{
				DebugLocation(3886, 3);
				// The early return leaves Stop unset, which marks a failed speculative match for
				// callers that inspect the span.
				Match(input,SQL92_RESERVED_NOT,Follow._SQL92_RESERVED_NOT_in_not_key79682); if (state.failed) return retval;
				// LT(-1) now refers to the NOT token just consumed by Match.
				retval.Stop = input.LT(-1);

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(3887, 5);
				LeaveRule("not_key", 1865);
			}
			} finally { DebugExitRule(GrammarFileName, "not_key"); }
			return retval;
		}
		// $ANTLR end "not_key"

		// $ANTLR start "true_key"
		[GrammarRule("true_key")]
		private ParserRuleReturnScope<IToken> true_key()
		{
			EnterRule("true_key", 1866);
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);
			try { DebugEnterRule(GrammarFileName, "true_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3890:3: ( SQL92_RESERVED_TRUE )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3891:3: SQL92_RESERVED_TRUE
				{
				DebugLocation(3891, 3);
				// Type match for TRUE. On success the returned scope spans only that token.
				Match(input,SQL92_RESERVED_TRUE,Follow._SQL92_RESERVED_TRUE_in_true_key79702); if (state.failed) return retval;
				// Stop is assigned only on the success path; if an exception is thrown it stays
				// unset.
				retval.Stop = input.LT(-1);

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(3892, 5);
				LeaveRule("true_key", 1866);
			}
			} finally { DebugExitRule(GrammarFileName, "true_key"); }
			return retval;
		}
		// $ANTLR end "true_key"

		// $ANTLR start "false_key"
		[GrammarRule("false_key")]
		private ParserRuleReturnScope<IToken> false_key()
		{
			EnterRule("false_key", 1867);
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);
			try { DebugEnterRule(GrammarFileName, "false_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3894:3: ( SQL92_RESERVED_FALSE )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3895:3: SQL92_RESERVED_FALSE
				{
				DebugLocation(3895, 3);
				// Type match for FALSE, returning a one-token span like true_key.
				Match(input,SQL92_RESERVED_FALSE,Follow._SQL92_RESERVED_FALSE_in_false_key79722); if (state.failed) return retval;
				retval.Stop = input.LT(-1);

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(3896, 5);
				LeaveRule("false_key", 1867);
			}
			} finally { DebugExitRule(GrammarFileName, "false_key"); }
			return retval;
		}
		// $ANTLR end "false_key"

		// $ANTLR start "default_key"
		[GrammarRule("default_key")]
		private ParserRuleReturnScope<IToken> default_key()
		{
			EnterRule("default_key", 1868);
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);
			try { DebugEnterRule(GrammarFileName, "default_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3898:3: ( SQL92_RESERVED_DEFAULT )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3899:3: SQL92_RESERVED_DEFAULT
				{
				DebugLocation(3899, 3);
				// Type match for DEFAULT. The span lets callers locate the keyword, for example to
				// take the text that follows it.
				Match(input,SQL92_RESERVED_DEFAULT,Follow._SQL92_RESERVED_DEFAULT_in_default_key79742); if (state.failed) return retval;
				// Start and Stop are identical here, because exactly one token was consumed.
				retval.Stop = input.LT(-1);

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(3900, 5);
				LeaveRule("default_key", 1868);
			}
			} finally { DebugExitRule(GrammarFileName, "default_key"); }
			return retval;
		}
		// $ANTLR end "default_key"

		// $ANTLR start "distinct_key"
		[GrammarRule("distinct_key")]
		private void distinct_key()
		{
			EnterRule("distinct_key", 1869);
			try { DebugEnterRule(GrammarFileName, "distinct_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3908:3: ( SQL92_RESERVED_DISTINCT )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3909:3: SQL92_RESERVED_DISTINCT
				{
				DebugLocation(3909, 3);
				// Type match for DISTINCT; a void rule, so only the stream position and
				// state.failed tell the caller anything.
				Match(input,SQL92_RESERVED_DISTINCT,Follow._SQL92_RESERVED_DISTINCT_in_distinct_key79762); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(3913, 5);
				LeaveRule("distinct_key", 1869);
			}
			} finally { DebugExitRule(GrammarFileName, "distinct_key"); }
		return ;
		}
		// $ANTLR end "distinct_key"

		// $ANTLR start "into_key"
		[GrammarRule("into_key")]
		private void into_key()
		{
			EnterRule("into_key", 1870);
			try { DebugEnterRule(GrammarFileName, "into_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3921:3: ( SQL92_RESERVED_INTO )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3922:3: SQL92_RESERVED_INTO
				{
				DebugLocation(3922, 3);
				// Type match for INTO, using the same failure and recovery handling as the other
				// reserved-word rules.
				Match(input,SQL92_RESERVED_INTO,Follow._SQL92_RESERVED_INTO_in_into_key79782); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(3926, 5);
				LeaveRule("into_key", 1870);
			}
			} finally { DebugExitRule(GrammarFileName, "into_key"); }
		return ;
		}
		// $ANTLR end "into_key"

		// $ANTLR start "by_key"
		[GrammarRule("by_key")]
		private void by_key()
		{
			EnterRule("by_key", 1871);
			try { DebugEnterRule(GrammarFileName, "by_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3928:3: ( SQL92_RESERVED_BY )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3929:3: SQL92_RESERVED_BY
				{
				DebugLocation(3929, 3);
				// Type match for BY. Outside backtracking, a missing BY is reported here and
				// recovery lets the caller go on.
				Match(input,SQL92_RESERVED_BY,Follow._SQL92_RESERVED_BY_in_by_key79802); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(3933, 5);
				LeaveRule("by_key", 1871);
			}
			} finally { DebugExitRule(GrammarFileName, "by_key"); }
		return ;
		}
		// $ANTLR end "by_key"

		// $ANTLR start "as_key"
		[GrammarRule("as_key")]
		private void as_key()
		{
			EnterRule("as_key", 1872);
			try { DebugEnterRule(GrammarFileName, "as_key");
			try
			{
				// Grammars/PLSQLALLV1.g:3935:3: ( SQL92_RESERVED_AS )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:3936:3: SQL92_RESERVED_AS
				{
				DebugLocation(3936, 3);
				// Type match for AS. A failure during backtracking consumes nothing, so an
				// optional AS can be probed without side effects on the stream.
				Match(input,SQL92_RESERVED_AS,Follow._SQL92_RESERVED_AS_in_as_key79822); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(3940, 5);
				LeaveRule("as_key", 1872);
			}
			} finally { DebugExitRule(GrammarFileName, "as_key"); }
		return ;
		}
		// $ANTLR end "as_key"

		// $ANTLR start "in_key"
		[GrammarRule("in_key")]
		private void in_key()
		{
			EnterRule("in_key", 1873);
			try { DebugEnterRule(GrammarFileName, "in_key");
			try
			{
				// Grammars/PLSQLALLV1.g:4035:3: ( SQL92_RESERVED_IN )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:4036:3: SQL92_RESERVED_IN
				{
				DebugLocation(4036, 3);
				// Type match for IN; success consumes exactly one token.
				Match(input,SQL92_RESERVED_IN,Follow._SQL92_RESERVED_IN_in_in_key79842); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(4040, 5);
				LeaveRule("in_key", 1873);
			}
			} finally { DebugExitRule(GrammarFileName, "in_key"); }
		return ;
		}
		// $ANTLR end "in_key"

		// $ANTLR start "of_key"
		[GrammarRule("of_key")]
		private void of_key()
		{
			EnterRule("of_key", 1874);
			try { DebugEnterRule(GrammarFileName, "of_key");
			try
			{
				// Grammars/PLSQLALLV1.g:4042:3: ( SQL92_RESERVED_OF )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:4043:3: SQL92_RESERVED_OF
				{
				DebugLocation(4043, 3);
				// Type match for OF, the same single-token scheme again.
				Match(input,SQL92_RESERVED_OF,Follow._SQL92_RESERVED_OF_in_of_key79862); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(4047, 5);
				LeaveRule("of_key", 1874);
			}
			} finally { DebugExitRule(GrammarFileName, "of_key"); }
		return ;
		}
		// $ANTLR end "of_key"

		// $ANTLR start "null_key"
		[GrammarRule("null_key")]
		private ParserRuleReturnScope<IToken> null_key()
		{
			EnterRule("null_key", 1875);
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);
			try { DebugEnterRule(GrammarFileName, "null_key");
			try
			{
				// Grammars/PLSQLALLV1.g:4049:3: ( SQL92_RESERVED_NULL )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:4050:3: SQL92_RESERVED_NULL
				{
				DebugLocation(4050, 3);
				// Type match for NULL. The returned scope gives callers the token span; a
				// backtracking failure returns with Stop unset.
				Match(input,SQL92_RESERVED_NULL,Follow._SQL92_RESERVED_NULL_in_null_key79882); if (state.failed) return retval;
				// After a successful match, Stop is the NULL token, the same token as Start.
				retval.Stop = input.LT(-1);

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(4051, 5);
				LeaveRule("null_key", 1875);
			}
			} finally { DebugExitRule(GrammarFileName, "null_key"); }
			return retval;
		}
		// $ANTLR end "null_key"

		// $ANTLR start "for_key"
		[GrammarRule("for_key")]
		private void for_key()
		{
			EnterRule("for_key", 1876);
			try { DebugEnterRule(GrammarFileName, "for_key");
			try
			{
				// Grammars/PLSQLALLV1.g:4057:3: ( SQL92_RESERVED_FOR )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:4058:3: SQL92_RESERVED_FOR
				{
				DebugLocation(4058, 3);
				// Type match for FOR; the follow set drives recovery if Match has to repair the
				// input inline.
				Match(input,SQL92_RESERVED_FOR,Follow._SQL92_RESERVED_FOR_in_for_key79902); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(4062, 5);
				LeaveRule("for_key", 1876);
			}
			} finally { DebugExitRule(GrammarFileName, "for_key"); }
		return ;
		}
		// $ANTLR end "for_key"

		// $ANTLR start "format_key"
		[GrammarRule("format_key")]
		private void format_key()
		{
			EnterRule("format_key", 1877);
			try { DebugEnterRule(GrammarFileName, "format_key");
			try
			{
				// Grammars/PLSQLALLV1.g:4066:3: ( {...}? regular_id )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:4067:3: {...}? regular_id
				{
				DebugLocation(4067, 3);
				// Predicate for the soft keyword format, tested before the token type, as in
				// column_key.
				if (!( input.LT(1).getText().equalsIgnoreCase("format") ))
				{
				    // A backtracking failure returns with nothing consumed and state.failed set.
				    if ( state.backtracking > 0 ) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "format_key", "input.LT(1).getText().equalsIgnoreCase(\"format\")");
				}
				DebugLocation(4067, 66);
				// Consumes the format identifier; the rule returns no span.
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_format_key79919); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(4068, 5);
				LeaveRule("format_key", 1877);
			}
			} finally { DebugExitRule(GrammarFileName, "format_key"); }
		return ;
		}
		// $ANTLR end "format_key"

		// $ANTLR start "select_key"
		[GrammarRule("select_key")]
		private void select_key()
		{
			EnterRule("select_key", 1878);
			try { DebugEnterRule(GrammarFileName, "select_key");
			try
			{
				// Grammars/PLSQLALLV1.g:4076:3: ( SELECTBLOB | SQL92_RESERVED_SELECT )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:
				{
				DebugLocation(4076, 3);
				// Set match: the rule accepts a next token of type SELECTBLOB or
				// SQL92_RESERVED_SELECT. LA(1) reads only the type, so nothing is consumed by this
				// test.
				if (input.LA(1) == SELECTBLOB || input.LA(1) == SQL92_RESERVED_SELECT) 
				{
				    // The token is consumed directly instead of through Match, so the state
				    // bookkeeping Match would normally do is repeated by hand on the next line.
				    input.Consume();
				    // Clearing errorRecovery lets later errors be reported again after an earlier
				    // one. Clearing failed marks this step as successful even inside a speculative
				    // parse.
				    state.errorRecovery = false;state.failed = false;
				}
				else 
				{
				    // During speculation, a token of any other type only sets state.failed. The
				    // stream is untouched, because Consume was never reached.
				    if ( state.backtracking > 0 ) {state.failed = true; return ;}
				    // The exception is built with a null expected set, so its report cannot list
				    // the two accepted types. It is thrown into the catch below.
				    MismatchedSetException mse = new MismatchedSetException(null,input);
				    DebugRecognitionException(mse);
				    throw mse;
				}


				}

			}
			catch (RecognitionException re)
			{
				// Reporting and recovery for the set mismatch work just as they do for the
				// single-type rules.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(4080, 18);
				LeaveRule("select_key", 1878);
			}
			} finally { DebugExitRule(GrammarFileName, "select_key"); }
		return ;
		}
		// $ANTLR end "select_key"

		// $ANTLR start "select_only_key"
		[GrammarRule("select_only_key")]
		private void select_only_key()
		{
			EnterRule("select_only_key", 1879);
			try { DebugEnterRule(GrammarFileName, "select_only_key");
			try
			{
				// Grammars/PLSQLALLV1.g:4093:3: ( SQL92_RESERVED_SELECT )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:4094:5: SQL92_RESERVED_SELECT
				{
				DebugLocation(4094, 5);
				// Accepts only SQL92_RESERVED_SELECT. A SELECTBLOB token that select_key would
				// take fails here: while backtracking with state.failed set, otherwise through the
				// catch below.
				Match(input,SQL92_RESERVED_SELECT,Follow._SQL92_RESERVED_SELECT_in_select_only_key79968); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(4098, 5);
				LeaveRule("select_only_key", 1879);
			}
			} finally { DebugExitRule(GrammarFileName, "select_only_key"); }
		return ;
		}
		// $ANTLR end "select_only_key"

		// $ANTLR start "when_key"
		[GrammarRule("when_key")]
		private void when_key()
		{
			EnterRule("when_key", 1880);
			try { DebugEnterRule(GrammarFileName, "when_key");
			try
			{
				// Grammars/PLSQLALLV1.g:4113:3: ( SQL92_RESERVED_WHEN )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:4114:5: SQL92_RESERVED_WHEN
				{
				DebugLocation(4114, 5);
				// Type match for WHEN; it follows the same failure contract as the other void
				// rules.
				Match(input,SQL92_RESERVED_WHEN,Follow._SQL92_RESERVED_WHEN_in_when_key79988); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(4118, 5);
				LeaveRule("when_key", 1880);
			}
			} finally { DebugExitRule(GrammarFileName, "when_key"); }
		return ;
		}
		// $ANTLR end "when_key"

		// $ANTLR start "delete_key"
		[GrammarRule("delete_key")]
		private ParserRuleReturnScope<IToken> delete_key()
		{
			EnterRule("delete_key", 1881);
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			// Start is the token under examination, recorded before Match, so even a failed
			// attempt reports where it looked.
			retval.Start = input.LT(1);
			try { DebugEnterRule(GrammarFileName, "delete_key");
			try
			{
				// Grammars/PLSQLALLV1.g:4136:3: ( SQL92_RESERVED_DELETE )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:4137:3: SQL92_RESERVED_DELETE
				{
				DebugLocation(4137, 3);
				// Type match for DELETE. The early return on state.failed leaves Stop unset in the
				// returned scope.
				Match(input,SQL92_RESERVED_DELETE,Follow._SQL92_RESERVED_DELETE_in_delete_key80008); if (state.failed) return retval;
				// On success the scope spans exactly the DELETE token.
				retval.Stop = input.LT(-1);

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(4141, 5);
				LeaveRule("delete_key", 1881);
			}
			} finally { DebugExitRule(GrammarFileName, "delete_key"); }
			return retval;
		}
		// $ANTLR end "delete_key"

		// $ANTLR start "between_key"
		[GrammarRule("between_key")]
		private void between_key()
		{
			EnterRule("between_key", 1882);
			try { DebugEnterRule(GrammarFileName, "between_key");
			try
			{
				// Grammars/PLSQLALLV1.g:4153:3: ( SQL92_RESERVED_BETWEEN )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:4154:5: SQL92_RESERVED_BETWEEN
				{
				DebugLocation(4154, 5);
				// Type match for BETWEEN. Outside backtracking, an error is reported and recovered
				// here rather than passed up.
				Match(input,SQL92_RESERVED_BETWEEN,Follow._SQL92_RESERVED_BETWEEN_in_between_key80028); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(4158, 5);
				LeaveRule("between_key", 1882);
			}
			} finally { DebugExitRule(GrammarFileName, "between_key"); }
		return ;
		}
		// $ANTLR end "between_key"

		// $ANTLR start "like_key"
		[GrammarRule("like_key")]
		private void like_key()
		{
			EnterRule("like_key", 1883);
			try { DebugEnterRule(GrammarFileName, "like_key");
			try
			{
				// Grammars/PLSQLALLV1.g:4175:3: ( SQL92_RESERVED_LIKE )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:4176:5: SQL92_RESERVED_LIKE
				{
				DebugLocation(4176, 5);
				// Type match for LIKE; success advances the stream by one token.
				Match(input,SQL92_RESERVED_LIKE,Follow._SQL92_RESERVED_LIKE_in_like_key80048); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(4180, 5);
				LeaveRule("like_key", 1883);
			}
			} finally { DebugExitRule(GrammarFileName, "like_key"); }
		return ;
		}
		// $ANTLR end "like_key"

		// $ANTLR start "from_key"
		[GrammarRule("from_key")]
		private void from_key()
		{
			EnterRule("from_key", 1884);
			try { DebugEnterRule(GrammarFileName, "from_key");
			try
			{
				// Grammars/PLSQLALLV1.g:4184:3: ( SQL92_RESERVED_FROM )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:4185:3: SQL92_RESERVED_FROM
				{
				DebugLocation(4185, 3);
				// Type match for FROM; a speculative failure leaves the stream where it was for
				// the caller's next alternative.
				Match(input,SQL92_RESERVED_FROM,Follow._SQL92_RESERVED_FROM_in_from_key80068); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(4189, 5);
				LeaveRule("from_key", 1884);
			}
			} finally { DebugExitRule(GrammarFileName, "from_key"); }
		return ;
		}
		// $ANTLR end "from_key"

		// $ANTLR start "where_key"
		[GrammarRule("where_key")]
		private void where_key()
		{
			EnterRule("where_key", 1885);
			try { DebugEnterRule(GrammarFileName, "where_key");
			try
			{
				// Grammars/PLSQLALLV1.g:4197:3: ( SQL92_RESERVED_WHERE )
				DebugEnterAlt(1);
				// Grammars/PLSQLALLV1.g:4198:3: SQL92_RESERVED_WHERE
				{
				DebugLocation(4198, 3);
				// Type match for WHERE, the last of the single-token keyword rules, handled
				// exactly like the others.
				Match(input,SQL92_RESERVED_WHERE,Follow._SQL92_RESERVED_WHERE_in_where_key80088); if (state.failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				// As in every rule here, the catch reports and recovers, so the caller regains
				// control through a normal return.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(4202, 5);
				LeaveRule("where_key", 1885);
			}
			} finally { DebugExitRule(GrammarFileName, "where_key"); }
		return ;
		}
		// $ANTLR end "where_key"
	}
}
