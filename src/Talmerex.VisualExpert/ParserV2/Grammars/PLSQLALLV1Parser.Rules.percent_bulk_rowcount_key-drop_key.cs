// $ANTLR 3.4 PLSQLALLV1.g3 2026-10-26 11:26:11

	#pragma warning disable 168, 219
	#pragma warning disable 164
	#pragma warning disable 162

using System;
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
	using Stack = System.Collections.Generic.Stack<object>;

	public partial class PLSQLALLV1Parser : BaseParser {
		public const int PLSQL_NON_RESERVED_ELSIF = 68;
		public const int PLSQL_RESERVED_IF = 79;
		public const int SQL92_RESERVED_ALTER = 136;
		public const int SQL92_RESERVED_DROP = 156;

		// $ANTLR start "percent_bulk_rowcount_key"
		[GrammarRule("percent_bulk_rowcount_key")]
		private void percent_bulk_rowcount_key()
		{
		// Recognises a two-token sequence without a dedicated token type for the keyword: a
		// PERCENT token followed by a REGULAR_ID whose text equals "bulk_rowcount" under
		// Extensions.equalsIgnoreCase. The text test runs before anything is consumed, so a failed
		// test leaves the stream where it was. For input tokens PERCENT then REGULAR_ID
		// "bulk_rowcount", LT(1) is the PERCENT and LT(2) is the identifier, so the test passes
		// and both Match calls consume one token each.
		EnterRule_percent_bulk_rowcount_key();
		// EnterRule and LeaveRule take the same name and number. LeaveRule sits in the finally
		// block, so every exit pairs with this entry, including the early returns taken while
		// backtracking.
		EnterRule("percent_bulk_rowcount_key", 1405);
		TraceIn("percent_bulk_rowcount_key", 1405);
		try
		{
			DebugEnterAlt(1);
			{
			// The test looks two tokens ahead because the first token is the PERCENT and the word
			// to check is the one after it. Only the text of LT(2) is tested, not its type. The
			// Match calls below check the types of both tokens.
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(2)), "bulk_rowcount")))
			{
			    // A positive backtracking depth means the caller is only trying this rule to
			    // choose among alternatives. Setting state.failed and returning lets that caller
			    // try something else without an exception. Nothing has been consumed at this
			    // point, so there is nothing to rewind.
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    // When the parser is not backtracking, a failed text test becomes a
			    // FailedPredicateException. The catch below, which handles RecognitionException,
			    // takes it. The last argument only carries the predicate as text for the error
			    // message.
			    throw new FailedPredicateException(input, "percent_bulk_rowcount_key", "input.LT(2).getText().equalsIgnoreCase(\"bulk_rowcount\")");
			}

			// During backtracking, Match records a type mismatch in state.failed and does not
			// throw. Each call is therefore followed by a check that returns at once, before the
			// next token is tried.
			Match(input,PERCENT,Follow._PERCENT_in_percent_bulk_rowcount_key69509); if (state.failed) return ;
			// This is the identifier whose text was tested at LT(2). Once PERCENT has been
			// consumed it is the next token, so the earlier text test and this type check apply to
			// the same token.
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_percent_bulk_rowcount_key69511); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			// The rule returns void, so ReportError and Recover are the only handling of a failure
			// outside backtracking. Recover moves the input past tokens to resynchronise, and the
			// method then returns normally to its caller.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// TraceOut, LeaveRule and the per-rule leave hook run here so they happen on the
			// normal path, on the early backtracking returns and after recovery alike.
			TraceOut("percent_bulk_rowcount_key", 1405);
			LeaveRule("percent_bulk_rowcount_key", 1405);
			LeaveRule_percent_bulk_rowcount_key();
		}

		}
		// $ANTLR end "percent_bulk_rowcount_key"


		// $ANTLR start "out_key"
		[GrammarRule("out_key")]
		private void out_key()
		{
		// Matches one REGULAR_ID whose text equals "out" under Extensions.equalsIgnoreCase. The
		// word has no token type of its own here, so the identifier's text, not its type, decides
		// whether the rule applies. The text test and the type check are the same two steps as in
		// percent_bulk_rowcount_key, only with one token instead of two.
		EnterRule_out_key();
		EnterRule("out_key", 1406);
		TraceIn("out_key", 1406);
		try
		{
			DebugEnterAlt(1);
			{
			// The comparison is against the whole token text, so an identifier such as "output"
			// fails here even though it begins with "out".
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "out")))
			{
			    // While speculating, the rule signals failure through state.failed and returns
			    // without consuming, so an enclosing alternative can still read the same
			    // identifier as an ordinary name.
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    throw new FailedPredicateException(input, "out_key", "input.LT(1).getText().equalsIgnoreCase(\"out\")");
			}

			// A token whose text is "out" but whose type is not REGULAR_ID passes the text test
			// and then fails here, through Match's own mismatch handling.
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_out_key69539); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			// After Recover the input position may have moved, so a caller cannot assume the
			// identifier was consumed.
			Recover(input,re);
		}
		finally
		{
			TraceOut("out_key", 1406);
			LeaveRule("out_key", 1406);
			LeaveRule_out_key();
		}

		}
		// $ANTLR end "out_key"

		// $ANTLR start "inout_key"
		// PLSQLALLV1.g3:7932:1: inout_key : {...}? REGULAR_ID ;
		[GrammarRule("inout_key")]
		private void inout_key()
		{
		// Accepts a single REGULAR_ID spelled "inout" by the same text test followed by a type
		// match. A parameter mode written as the two words "in out" arrives as two tokens, so this
		// rule rejects it because LT(1) holds only "in".
		EnterRule_inout_key();
		EnterRule("inout_key", 1407);
		TraceIn("inout_key", 1407);
		try
		{
			// PLSQLALLV1.g3:7933:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:7933:9: {...}? REGULAR_ID
			{
			DebugLocation(7933, 9);
			// Only LT(1) is examined, so the rule decides from the current token alone and
			// consumes at most that one token.
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "inout")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    throw new FailedPredicateException(input, "inout_key", "input.LT(1).getText().equalsIgnoreCase(\"inout\")");
			}

			// The DebugLocation and DebugEnterAlt calls report positions to debugging hooks. They
			// do not read or change the input.
			DebugLocation(7932, 162);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_inout_key69561); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("inout_key", 1407);
			LeaveRule("inout_key", 1407);
			LeaveRule_inout_key();
		}
		// This statement runs only when the try block finishes or the catch handles an error. The
		// early returns inside the try skip it, because they leave the method once the finally
		// block has run.
		DebugLocation(7934, 5);

		}
		// $ANTLR end "inout_key"


		// $ANTLR start "extend_key"
		// PLSQLALLV1.g3:7935:1: extend_key : {...}? REGULAR_ID ;
		[GrammarRule("extend_key")]
		private void extend_key()
		{
		// Matches an identifier spelled "extend". Every rule in this part that uses a predicate
		// follows one order: text test on LT(1), then the backtracking check or exception, then a
		// Match of REGULAR_ID. Changing that order would let a token be consumed before the text
		// was checked.
		EnterRule_extend_key();
		EnterRule("extend_key", 1408);
		TraceIn("extend_key", 1408);
		try
		{
			// PLSQLALLV1.g3:7936:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:7936:9: {...}? REGULAR_ID
			{
			DebugLocation(7936, 9);
			// If the text test were removed, any identifier would be accepted here, and a caller
			// choosing between this keyword and a plain name could no longer tell the two apart.
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extend")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    throw new FailedPredicateException(input, "extend_key", "input.LT(1).getText().equalsIgnoreCase(\"extend\")");
			}

			DebugLocation(7935, 163);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_extend_key69584); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("extend_key", 1408);
			LeaveRule("extend_key", 1408);
			LeaveRule_extend_key();
		}
		DebugLocation(7937, 5);

		}
		// $ANTLR end "extend_key"


		// $ANTLR start "raise_key"
		// PLSQLALLV1.g3:7938:1: raise_key : {...}? REGULAR_ID ;
		[GrammarRule("raise_key")]
		private void raise_key()
		{
		// Matches an identifier spelled "raise". As in the rules around it, success consumes
		// exactly one token and failure while backtracking consumes none.
		EnterRule_raise_key();
		EnterRule("raise_key", 1409);
		TraceIn("raise_key", 1409);
		try
		{
			// PLSQLALLV1.g3:7939:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:7939:9: {...}? REGULAR_ID
			{
			DebugLocation(7939, 9);
			// The literal must keep the spelling the lexer produces for the identifier. Only the
			// letter case may differ, which equalsIgnoreCase is used to allow.
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raise")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    throw new FailedPredicateException(input, "raise_key", "input.LT(1).getText().equalsIgnoreCase(\"raise\")");
			}

			DebugLocation(7938, 162);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_raise_key69606); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("raise_key", 1409);
			LeaveRule("raise_key", 1409);
			LeaveRule_raise_key();
		}
		DebugLocation(7940, 5);

		}
		// $ANTLR end "raise_key"


		// $ANTLR start "while_key"
		// PLSQLALLV1.g3:7941:1: while_key : {...}? REGULAR_ID ;
		[GrammarRule("while_key")]
		private void while_key()
		{
		// Matches an identifier spelled "while". At this level the word is treated as a contextual
		// keyword and is not given a reserved token type.
		EnterRule_while_key();
		EnterRule("while_key", 1410);
		TraceIn("while_key", 1410);
		try
		{
			// PLSQLALLV1.g3:7942:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:7942:9: {...}? REGULAR_ID
			{
			DebugLocation(7942, 9);
			// An identifier whose text is "while" can reach this point and still be read as a name
			// by another rule. Which reading wins depends on which rule the caller enters or tries
			// first.
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "while")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    throw new FailedPredicateException(input, "while_key", "input.LT(1).getText().equalsIgnoreCase(\"while\")");
			}

			DebugLocation(7941, 162);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_while_key69628); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("while_key", 1410);
			LeaveRule("while_key", 1410);
			LeaveRule_while_key();
		}
		DebugLocation(7943, 5);

		}
		// $ANTLR end "while_key"


		// $ANTLR start "loop_key"
		// PLSQLALLV1.g3:7944:1: loop_key : {...}? REGULAR_ID ;
		[GrammarRule("loop_key")]
		private void loop_key()
		{
		// Matches an identifier spelled "loop", with the same text test and single-token match as
		// the rules above.
		EnterRule_loop_key();
		EnterRule("loop_key", 1411);
		TraceIn("loop_key", 1411);
		try
		{
			// PLSQLALLV1.g3:7945:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:7945:9: {...}? REGULAR_ID
			{
			DebugLocation(7945, 9);
			// Because the test is on LT(1) before any Match, a caller can use this rule as a pure
			// lookahead check while backtracking: the input position is unchanged whether it
			// succeeds at the predicate stage or fails there.
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "loop")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    throw new FailedPredicateException(input, "loop_key", "input.LT(1).getText().equalsIgnoreCase(\"loop\")");
			}

			DebugLocation(7944, 160);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_loop_key69650); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("loop_key", 1411);
			LeaveRule("loop_key", 1411);
			LeaveRule_loop_key();
		}
		DebugLocation(7946, 5);

		}
		// $ANTLR end "loop_key"


		// $ANTLR start "commit_key"
		// PLSQLALLV1.g3:7947:1: commit_key : {...}? REGULAR_ID ;
		[GrammarRule("commit_key")]
		private void commit_key()
		{
		// Matches an identifier spelled "commit". The rule has no return value, so a caller learns
		// of success only through state.failed while backtracking, or through the absence of a
		// reported error otherwise.
		EnterRule_commit_key();
		EnterRule("commit_key", 1412);
		TraceIn("commit_key", 1412);
		try
		{
			// PLSQLALLV1.g3:7948:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:7948:9: {...}? REGULAR_ID
			{
			DebugLocation(7948, 9);
			// The exception message below quotes this predicate as text. If the literal here is
			// changed, the message should be changed to match.
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "commit")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    throw new FailedPredicateException(input, "commit_key", "input.LT(1).getText().equalsIgnoreCase(\"commit\")");
			}

			DebugLocation(7947, 164);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_commit_key69673); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("commit_key", 1412);
			LeaveRule("commit_key", 1412);
			LeaveRule_commit_key();
		}
		DebugLocation(7949, 5);

		}
		// $ANTLR end "commit_key"


		// $ANTLR start "work_key"
		// PLSQLALLV1.g3:7950:1: work_key : {...}? REGULAR_ID ;
		[GrammarRule("work_key")]
		private void work_key()
		{
		// Matches an identifier spelled "work" and consumes only that token. Any combination with
		// a preceding word is left to the calling rule.
		EnterRule_work_key();
		EnterRule("work_key", 1413);
		TraceIn("work_key", 1413);
		try
		{
			// PLSQLALLV1.g3:7951:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:7951:9: {...}? REGULAR_ID
			{
			DebugLocation(7951, 9);
			// A different word fails this test even if it is otherwise a valid identifier. Outside
			// backtracking that failure is reported and recovered from inside this method.
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "work")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    throw new FailedPredicateException(input, "work_key", "input.LT(1).getText().equalsIgnoreCase(\"work\")");
			}

			DebugLocation(7950, 162);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_work_key69690); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("work_key", 1413);
			LeaveRule("work_key", 1413);
			LeaveRule_work_key();
		}
		DebugLocation(7952, 5);

		}
		// $ANTLR end "work_key"


		// $ANTLR start "if_key"
		// PLSQLALLV1.g3:7953:1: if_key : PLSQL_RESERVED_IF ;
		[GrammarRule("if_key")]
		private void if_key()
		{
		// Unlike the predicate-based rules, this one matches a dedicated token type,
		// PLSQL_RESERVED_IF, with no text test. The token's type alone decides, so its spelling is
		// not checked here.
		EnterRule_if_key();
		EnterRule("if_key", 1414);
		TraceIn("if_key", 1414);
		try
		{
			// PLSQLALLV1.g3:7954:5: ( PLSQL_RESERVED_IF )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:7954:9: PLSQL_RESERVED_IF
			{
			DebugLocation(7954, 9);
			// Outside backtracking, a wrong token type is handled by Match's mismatch logic. Any
			// RecognitionException it raises is reported and recovered from in the catch below.
			Match(input,PLSQL_RESERVED_IF,Follow._PLSQL_RESERVED_IF_in_if_key69710); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("if_key", 1414);
			LeaveRule("if_key", 1414);
			LeaveRule_if_key();
		}
		DebugLocation(7955, 5);

		}
		// $ANTLR end "if_key"


		// $ANTLR start "elsif_key"
		// PLSQLALLV1.g3:7956:1: elsif_key : PLSQL_NON_RESERVED_ELSIF ;
		[GrammarRule("elsif_key")]
		private void elsif_key()
		{
		// Matches the PLSQL_NON_RESERVED_ELSIF token type directly. The lexer, not a text
		// predicate, decides which input reaches this rule as that type.
		EnterRule_elsif_key();
		EnterRule("elsif_key", 1415);
		TraceIn("elsif_key", 1415);
		try
		{
			// PLSQLALLV1.g3:7957:5: ( PLSQL_NON_RESERVED_ELSIF )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:7957:9: PLSQL_NON_RESERVED_ELSIF
			{
			DebugLocation(7957, 9);
			// The constant passed here is the one declared at the top of the class. If its value
			// drifts from the lexer's value for the same token, this Match fails on every input.
			Match(input,PLSQL_NON_RESERVED_ELSIF,Follow._PLSQL_NON_RESERVED_ELSIF_in_elsif_key69730); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("elsif_key", 1415);
			LeaveRule("elsif_key", 1415);
			LeaveRule_elsif_key();
		}
		DebugLocation(7958, 5);

		}
		// $ANTLR end "elsif_key"


		// $ANTLR start "authid_key"
		// PLSQLALLV1.g3:7959:1: authid_key : {...}? REGULAR_ID ;
		[GrammarRule("authid_key")]
		private void authid_key()
		{
		// Matches an identifier spelled "authid", with the same predicate-then-match shape as the
		// other REGULAR_ID keyword rules.
		EnterRule_authid_key();
		EnterRule("authid_key", 1416);
		TraceIn("authid_key", 1416);
		try
		{
			// PLSQLALLV1.g3:7960:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:7960:9: {...}? REGULAR_ID
			{
			DebugLocation(7960, 9);
			// The predicate reads the token without consuming it. The identifier is consumed only
			// by the Match below, and only once the text test has passed.
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "authid")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    throw new FailedPredicateException(input, "authid_key", "input.LT(1).getText().equalsIgnoreCase(\"authid\")");
			}

			DebugLocation(7959, 163);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_authid_key69753); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("authid_key", 1416);
			LeaveRule("authid_key", 1416);
			LeaveRule_authid_key();
		}
		DebugLocation(7961, 5);

		}
		// $ANTLR end "authid_key"


		// $ANTLR start "definer_key"
		// PLSQLALLV1.g3:7962:1: definer_key : {...}? REGULAR_ID ;
		[GrammarRule("definer_key")]
		private ParserRuleReturnScope<IToken> definer_key()
		{
		// Like the other identifier keywords, but it returns a ParserRuleReturnScope so a caller
		// can see the token span that was matched. Start is captured before anything is consumed.
		// Stop is set only after a successful match, so on early returns and after errors Stop
		// keeps whatever value the new scope was given.
		EnterRule_definer_key();
		EnterRule("definer_key", 1417);
		TraceIn("definer_key", 1417);
		var retval = new ParserRuleReturnScope<IToken>();
		// LT(1) before the predicate is the token the rule is about to test, and it is also the
		// token it will consume. For this single-token rule, a successful match therefore gives
		// Start and Stop the same token.
		retval.Start = input.LT(1);

		try
		{
			// PLSQLALLV1.g3:7963:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:7963:9: {...}? REGULAR_ID
			{
			DebugLocation(7963, 9);
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "definer")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        // While backtracking, the partly filled scope is returned, with Start set and
			        // Stop not yet assigned. Callers in that mode act on state.failed rather than
			        // on the scope's fields.
			        return retval;
			    }
			    throw new FailedPredicateException(input, "definer_key", "input.LT(1).getText().equalsIgnoreCase(\"definer\")");
			}

			DebugLocation(7962, 165);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_definer_key69775); if (state.failed) return retval;
			}

			// LT(-1) is the most recently consumed token. This assignment sits after the Match
			// block and inside the try, so a thrown exception skips it.
			retval.Stop = input.LT(-1);

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("definer_key", 1417);
			LeaveRule("definer_key", 1417);
			LeaveRule_definer_key();
		}
		DebugLocation(7964, 5);
		 // Returned after the finally block, both on success and after ReportError and Recover
		 // have handled an error.
		 return retval;
		}
		// $ANTLR end "definer_key"


		// $ANTLR start "external_key"
		// PLSQLALLV1.g3:7965:1: external_key : {...}? REGULAR_ID ;
		[GrammarRule("external_key")]
		private void external_key()
		{
		// Matches an identifier spelled "external" and returns nothing. It follows the same
		// sequence of entry hooks, text test, match and exit hooks as its neighbours.
		EnterRule_external_key();
		EnterRule("external_key", 1418);
		TraceIn("external_key", 1418);
		try
		{
			// PLSQLALLV1.g3:7966:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:7966:9: {...}? REGULAR_ID
			{
			DebugLocation(7966, 9);
			// Only full-text equality counts. An identifier that merely contains "external" inside
			// a longer word fails the test.
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "external")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    throw new FailedPredicateException(input, "external_key", "input.LT(1).getText().equalsIgnoreCase(\"external\")");
			}

			DebugLocation(7965, 165);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_external_key69797); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("external_key", 1418);
			LeaveRule("external_key", 1418);
			LeaveRule_external_key();
		}
		DebugLocation(7967, 5);

		}
		// $ANTLR end "external_key"


		// $ANTLR start "language_key"
		// PLSQLALLV1.g3:7968:1: language_key : {...}? REGULAR_ID ;
		[GrammarRule("language_key")]
		private void language_key()
		{
		// Matches an identifier spelled "language", with the same single-token
		// predicate-then-match pattern.
		EnterRule_language_key();
		EnterRule("language_key", 1419);
		TraceIn("language_key", 1419);
		try
		{
			// PLSQLALLV1.g3:7969:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:7969:9: {...}? REGULAR_ID
			{
			DebugLocation(7969, 9);
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "language")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    throw new FailedPredicateException(input, "language_key", "input.LT(1).getText().equalsIgnoreCase(\"language\")");
			}

			DebugLocation(7968, 165);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_language_key69819); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("language_key", 1419);
			LeaveRule("language_key", 1419);
			LeaveRule_language_key();
		}
		DebugLocation(7970, 5);

		}
		// $ANTLR end "language_key"


		// $ANTLR start "java_key"
		// PLSQLALLV1.g3:7971:1: java_key : {...}? REGULAR_ID ;
		[GrammarRule("java_key")]
		private ParserRuleReturnScope<IToken> java_key()
		{
		// Returns a ParserRuleReturnScope in the same way as definer_key: Start is the identifier
		// about to be tested, and Stop is set to the last consumed token only when the match
		// succeeds.
		EnterRule_java_key();
		EnterRule("java_key", 1420);
		TraceIn("java_key", 1420);
		var retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try
		{
			// PLSQLALLV1.g3:7972:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:7972:9: {...}? REGULAR_ID
			{
			DebugLocation(7972, 9);
			// If this test fails, no token is consumed, and Start still points at the token that
			// was rejected.
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "java")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return retval;
			    }
			    throw new FailedPredicateException(input, "java_key", "input.LT(1).getText().equalsIgnoreCase(\"java\")");
			}

			DebugLocation(7971, 165);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_java_key69841); if (state.failed) return retval;
			}

			// For a successful single-token match, this makes Stop the same token as Start.
			retval.Stop = input.LT(-1);

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("java_key", 1420);
			LeaveRule("java_key", 1420);
			LeaveRule_java_key();
		}
		DebugLocation(7973, 5);
		 return retval;
		}
		// $ANTLR end "java_key"


		// $ANTLR start "class_key"
		// PLSQLALLV1.g3:7974:1: class_key : {...}? REGULAR_ID ;
		[GrammarRule("class_key")]
		private void class_key()
		{
		// Matches an identifier spelled "class" and consumes that one token when the text and type
		// both agree.
		EnterRule_class_key();
		EnterRule("class_key", 1421);
		TraceIn("class_key", 1421);
		try
		{
			// PLSQLALLV1.g3:7975:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:7975:9: {...}? REGULAR_ID
			{
			DebugLocation(7975, 9);
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "class")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    throw new FailedPredicateException(input, "class_key", "input.LT(1).getText().equalsIgnoreCase(\"class\")");
			}

			DebugLocation(7974, 164);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_class_key69857); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("class_key", 1421);
			LeaveRule("class_key", 1421);
			LeaveRule_class_key();
		}
		DebugLocation(7976, 5);

		}
		// $ANTLR end "class_key"


		// $ANTLR start "name_key"
		// PLSQLALLV1.g3:7977:1: name_key : {...}? REGULAR_ID ;
		[GrammarRule("name_key")]
		private void name_key()
		{
		// Matches an identifier spelled "name". Because that word is also an ordinary identifier,
		// callers rely on the predicate to accept only this exact spelling.
		EnterRule_name_key();
		EnterRule("name_key", 1422);
		TraceIn("name_key", 1422);
		try
		{
			// PLSQLALLV1.g3:7978:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:7978:9: {...}? REGULAR_ID
			{
			DebugLocation(7978, 9);
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "name")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    throw new FailedPredicateException(input, "name_key", "input.LT(1).getText().equalsIgnoreCase(\"name\")");
			}

			DebugLocation(7977, 163);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_name_key69877); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("name_key", 1422);
			LeaveRule("name_key", 1422);
			LeaveRule_name_key();
		}
		DebugLocation(7979, 5);

		}
		// $ANTLR end "name_key"


		// $ANTLR start "deterministic_key"
		// PLSQLALLV1.g3:7980:1: deterministic_key : {...}? REGULAR_ID ;
		[GrammarRule("deterministic_key")]
		private void deterministic_key()
		{
		// Matches an identifier spelled "deterministic", using the same single-token text test and
		// type match.
		EnterRule_deterministic_key();
		EnterRule("deterministic_key", 1423);
		TraceIn("deterministic_key", 1423);
		try
		{
			// PLSQLALLV1.g3:7981:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:7981:9: {...}? REGULAR_ID
			{
			DebugLocation(7981, 9);
			// The literal is compared with the entire text of the token, so the full word must
			// form one identifier token.
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deterministic")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    throw new FailedPredicateException(input, "deterministic_key", "input.LT(1).getText().equalsIgnoreCase(\"deterministic\")");
			}

			DebugLocation(7980, 177);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_deterministic_key69900); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("deterministic_key", 1423);
			LeaveRule("deterministic_key", 1423);
			LeaveRule_deterministic_key();
		}
		DebugLocation(7982, 5);

		}
		// $ANTLR end "deterministic_key"


		// $ANTLR start "parallel_enable_key"
		// PLSQLALLV1.g3:7983:1: parallel_enable_key : {...}? REGULAR_ID ;
		[GrammarRule("parallel_enable_key")]
		private void parallel_enable_key()
		{
		// Matches an identifier spelled "parallel_enable". The underscore is part of the literal,
		// so the rule succeeds only when the lexer has produced the whole word as one REGULAR_ID
		// token.
		EnterRule_parallel_enable_key();
		EnterRule("parallel_enable_key", 1424);
		TraceIn("parallel_enable_key", 1424);
		try
		{
			// PLSQLALLV1.g3:7984:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:7984:9: {...}? REGULAR_ID
			{
			DebugLocation(7984, 9);
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel_enable")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    throw new FailedPredicateException(input, "parallel_enable_key", "input.LT(1).getText().equalsIgnoreCase(\"parallel_enable\")");
			}

			DebugLocation(7983, 181);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_parallel_enable_key69923); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("parallel_enable_key", 1424);
			LeaveRule("parallel_enable_key", 1424);
			LeaveRule_parallel_enable_key();
		}
		DebugLocation(7985, 5);

		}
		// $ANTLR end "parallel_enable_key"


		// $ANTLR start "result_cache_key"
		// PLSQLALLV1.g3:7986:1: result_cache_key : {...}? REGULAR_ID ;
		[GrammarRule("result_cache_key")]
		private void result_cache_key()
		{
		// Matches an identifier spelled "result_cache". As with parallel_enable_key, input split
		// into more than one token fails the text test.
		EnterRule_result_cache_key();
		EnterRule("result_cache_key", 1425);
		TraceIn("result_cache_key", 1425);
		try
		{
			// PLSQLALLV1.g3:7987:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:7987:9: {...}? REGULAR_ID
			{
			DebugLocation(7987, 9);
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "result_cache")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    throw new FailedPredicateException(input, "result_cache_key", "input.LT(1).getText().equalsIgnoreCase(\"result_cache\")");
			}

			DebugLocation(7986, 172);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_result_cache_key69946); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("result_cache_key", 1425);
			LeaveRule("result_cache_key", 1425);
			LeaveRule_result_cache_key();
		}
		DebugLocation(7988, 5);

		}
		// $ANTLR end "result_cache_key"


		// $ANTLR start "pipelined_key"
		// PLSQLALLV1.g3:7989:1: pipelined_key : {...}? REGULAR_ID ;
		[GrammarRule("pipelined_key")]
		private void pipelined_key()
		{
		// Matches an identifier spelled "pipelined", using the text test on LT(1) followed by a
		// REGULAR_ID match.
		EnterRule_pipelined_key();
		EnterRule("pipelined_key", 1426);
		TraceIn("pipelined_key", 1426);
		try
		{
			// PLSQLALLV1.g3:7990:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:7990:9: {...}? REGULAR_ID
			{
			DebugLocation(7990, 9);
			// The comparison is an equality test, not a prefix test, so a token reading "pipe"
			// does not satisfy this rule and must go to pipe_key instead.
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pipelined")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    throw new FailedPredicateException(input, "pipelined_key", "input.LT(1).getText().equalsIgnoreCase(\"pipelined\")");
			}

			DebugLocation(7989, 169);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_pipelined_key69969); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("pipelined_key", 1426);
			LeaveRule("pipelined_key", 1426);
			LeaveRule_pipelined_key();
		}
		DebugLocation(7991, 5);

		}
		// $ANTLR end "pipelined_key"


		// $ANTLR start "pipe_key"
		// PLSQLALLV1.g3:7992:1: pipe_key : {...}? REGULAR_ID ;
		[GrammarRule("pipe_key")]
		private void pipe_key()
		{
		// Matches an identifier spelled "pipe". The equality test keeps it from accepting
		// "pipelined", so the two rules never both accept the same token.
		EnterRule_pipe_key();
		EnterRule("pipe_key", 1427);
		TraceIn("pipe_key", 1427);
		try
		{
			// PLSQLALLV1.g3:7993:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:7993:9: {...}? REGULAR_ID
			{
			DebugLocation(7993, 9);
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pipe")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    throw new FailedPredicateException(input, "pipe_key", "input.LT(1).getText().equalsIgnoreCase(\"pipe\")");
			}

			DebugLocation(7992, 163);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_pipe_key69992); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("pipe_key", 1427);
			LeaveRule("pipe_key", 1427);
			LeaveRule_pipe_key();
		}
		DebugLocation(7994, 5);

		}
		// $ANTLR end "pipe_key"


		// $ANTLR start "aggregate_key"
		// PLSQLALLV1.g3:7995:1: aggregate_key : {...}? REGULAR_ID ;
		[GrammarRule("aggregate_key")]
		private void aggregate_key()
		{
		// Matches an identifier spelled "aggregate" and consumes exactly that one token on
		// success.
		EnterRule_aggregate_key();
		EnterRule("aggregate_key", 1428);
		TraceIn("aggregate_key", 1428);
		try
		{
			// PLSQLALLV1.g3:7996:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:7996:9: {...}? REGULAR_ID
			{
			DebugLocation(7996, 9);
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "aggregate")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    throw new FailedPredicateException(input, "aggregate_key", "input.LT(1).getText().equalsIgnoreCase(\"aggregate\")");
			}

			DebugLocation(7995, 172);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_aggregate_key70014); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("aggregate_key", 1428);
			LeaveRule("aggregate_key", 1428);
			LeaveRule_aggregate_key();
		}
		DebugLocation(7997, 5);

		}
		// $ANTLR end "aggregate_key"


		// $ANTLR start "alter_key"
		// PLSQLALLV1.g3:7998:1: alter_key : SQL92_RESERVED_ALTER ;
		[GrammarRule("alter_key")]
		private void alter_key()
		{
		// Matches the SQL92_RESERVED_ALTER token type directly, with no text predicate, because
		// that word reaches the parser with its own token type.
		EnterRule_alter_key();
		EnterRule("alter_key", 1429);
		TraceIn("alter_key", 1429);
		try
		{
			// PLSQLALLV1.g3:7999:5: ( SQL92_RESERVED_ALTER )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:7999:9: SQL92_RESERVED_ALTER
			{
			DebugLocation(7999, 9);
			// A mismatch while backtracking sets state.failed. Otherwise the error is handled
			// through the catch, where it is reported and recovered from before the method
			// returns.
			Match(input,SQL92_RESERVED_ALTER,Follow._SQL92_RESERVED_ALTER_in_alter_key70034); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("alter_key", 1429);
			LeaveRule("alter_key", 1429);
			LeaveRule_alter_key();
		}
		DebugLocation(8000, 5);

		}
		// $ANTLR end "alter_key"


		// $ANTLR start "compile_key"
		// PLSQLALLV1.g3:8001:1: compile_key : {...}? REGULAR_ID ;
		[GrammarRule("compile_key")]
		private void compile_key()
		{
		// Matches an identifier spelled "compile", with the same predicate-then-match pattern as
		// the other contextual keywords.
		EnterRule_compile_key();
		EnterRule("compile_key", 1430);
		TraceIn("compile_key", 1430);
		try
		{
			// PLSQLALLV1.g3:8002:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:8002:9: {...}? REGULAR_ID
			{
			DebugLocation(8002, 9);
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compile")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    throw new FailedPredicateException(input, "compile_key", "input.LT(1).getText().equalsIgnoreCase(\"compile\")");
			}

			DebugLocation(8001, 166);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_compile_key70056); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("compile_key", 1430);
			LeaveRule("compile_key", 1430);
			LeaveRule_compile_key();
		}
		DebugLocation(8003, 5);

		}
		// $ANTLR end "compile_key"


		// $ANTLR start "debug_key"
		// PLSQLALLV1.g3:8004:1: debug_key : {...}? REGULAR_ID ;
		[GrammarRule("debug_key")]
		private void debug_key()
		{
		// Matches an identifier spelled "debug". The whole token text must equal the literal for
		// the rule to consume it.
		EnterRule_debug_key();
		EnterRule("debug_key", 1431);
		TraceIn("debug_key", 1431);
		try
		{
			// PLSQLALLV1.g3:8005:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:8005:9: {...}? REGULAR_ID
			{
			DebugLocation(8005, 9);
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "debug")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    throw new FailedPredicateException(input, "debug_key", "input.LT(1).getText().equalsIgnoreCase(\"debug\")");
			}

			DebugLocation(8004, 163);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_debug_key70079); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("debug_key", 1431);
			LeaveRule("debug_key", 1431);
			LeaveRule_debug_key();
		}
		DebugLocation(8006, 5);

		}
		// $ANTLR end "debug_key"


		// $ANTLR start "reuse_key"
		// PLSQLALLV1.g3:8007:1: reuse_key : {...}? REGULAR_ID ;
		[GrammarRule("reuse_key")]
		private void reuse_key()
		{
		// Matches an identifier spelled "reuse", consuming that token only after both the text
		// test and the type check succeed.
		EnterRule_reuse_key();
		EnterRule("reuse_key", 1432);
		TraceIn("reuse_key", 1432);
		try
		{
			// PLSQLALLV1.g3:8008:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:8008:9: {...}? REGULAR_ID
			{
			DebugLocation(8008, 9);
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reuse")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    throw new FailedPredicateException(input, "reuse_key", "input.LT(1).getText().equalsIgnoreCase(\"reuse\")");
			}

			DebugLocation(8007, 163);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_reuse_key70101); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("reuse_key", 1432);
			LeaveRule("reuse_key", 1432);
			LeaveRule_reuse_key();
		}
		DebugLocation(8009, 5);

		}
		// $ANTLR end "reuse_key"


		// $ANTLR start "settings_key"
		// PLSQLALLV1.g3:8010:1: settings_key : {...}? REGULAR_ID ;
		[GrammarRule("settings_key")]
		private void settings_key()
		{
		// Matches an identifier spelled "settings". A different spelling, such as one without the
		// final "s", fails the equality test.
		EnterRule_settings_key();
		EnterRule("settings_key", 1433);
		TraceIn("settings_key", 1433);
		try
		{
			// PLSQLALLV1.g3:8011:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:8011:9: {...}? REGULAR_ID
			{
			DebugLocation(8011, 9);
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "settings")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    throw new FailedPredicateException(input, "settings_key", "input.LT(1).getText().equalsIgnoreCase(\"settings\")");
			}

			DebugLocation(8010, 167);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_settings_key70123); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("settings_key", 1433);
			LeaveRule("settings_key", 1433);
			LeaveRule_settings_key();
		}
		DebugLocation(8012, 5);

		}
		// $ANTLR end "settings_key"


		// $ANTLR start "specification_key"
		// PLSQLALLV1.g3:8013:1: specification_key : {...}? REGULAR_ID ;
		[GrammarRule("specification_key")]
		private void specification_key()
		{
		// Matches an identifier spelled "specification" and consumes one token on success.
		EnterRule_specification_key();
		EnterRule("specification_key", 1434);
		TraceIn("specification_key", 1434);
		try
		{
			// PLSQLALLV1.g3:8014:5: ({...}? REGULAR_ID )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:8014:9: {...}? REGULAR_ID
			{
			DebugLocation(8014, 9);
			// The predicate runs before Match, so a speculative failure leaves the input exactly
			// where the caller left it.
			if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "specification")))
			{
			    if (state.backtracking > 0)
			    {
			        state.failed = true;
			        return ;
			    }
			    throw new FailedPredicateException(input, "specification_key", "input.LT(1).getText().equalsIgnoreCase(\"specification\")");
			}

			DebugLocation(8013, 174);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_specification_key70145); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("specification_key", 1434);
			LeaveRule("specification_key", 1434);
			LeaveRule_specification_key();
		}
		DebugLocation(8015, 5);

		}
		// $ANTLR end "specification_key"


		// $ANTLR start "drop_key"
		// PLSQLALLV1.g3:8016:1: drop_key : SQL92_RESERVED_DROP ;
		[GrammarRule("drop_key")]
		private void drop_key()
		{
		// Matches the SQL92_RESERVED_DROP token type directly. Like if_key, elsif_key and
		// alter_key, it has no predicate, so only the token type decides.
		EnterRule_drop_key();
		EnterRule("drop_key", 1435);
		TraceIn("drop_key", 1435);
		try
		{
			// PLSQLALLV1.g3:8017:5: ( SQL92_RESERVED_DROP )
			DebugEnterAlt(1);
			// PLSQLALLV1.g3:8017:9: SQL92_RESERVED_DROP
			{
			DebugLocation(8017, 9);
			// The constant used here is the one declared at the top of the class. It must equal
			// the lexer's type value for the same token.
			Match(input,SQL92_RESERVED_DROP,Follow._SQL92_RESERVED_DROP_in_drop_key70165); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("drop_key", 1435);
			LeaveRule("drop_key", 1435);
			LeaveRule_drop_key();
		}
		// This runs only when the try block finishes without an early return, either after a
		// successful match or after recovery in the catch.
		DebugLocation(8018, 5);

		}
		// $ANTLR end "drop_key"

	}
}
