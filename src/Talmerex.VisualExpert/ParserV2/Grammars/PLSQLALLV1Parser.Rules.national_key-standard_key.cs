/*
 * Recognises single keywords that reach the parser as plain REGULAR_ID tokens by their text alone.
 * Each rule peeks at the next token, compares its text with one fixed word ignoring case, and only
 * then consumes it, so the same token type can stand for many different words. The date and using
 * rules instead match their own token types and have no text test. The interval, time, zone,
 * timestamp and date rules also return a scope recording the first and last token they consumed.
 * All rules share the parser's input stream and backtracking state. A mismatch while backtracking
 * only sets state.failed, while in a normal parse it raises an exception that the rule itself
 * reports and recovers from.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Talmerex.VisualExpert.ParserV2.Grammars;

public partial class PLSQLALLV1Parser : BaseParser
{
	// $ANTLR start "national_key"
	[GrammarRule("national_key")]
	private void national_key()
	{
		// Entry runs in a fixed order: the partial hook, then EnterRule, then TraceIn. Exit in the
		// finally block runs the reverse order. C# removes calls to a partial method that has no
		// implementing declaration, so this line may do nothing.
		EnterRule_national_key();
		// 1790 identifies this rule to the base parser. The same number must reach TraceIn,
		// TraceOut and LeaveRule, so that each entry pairs with its exit.
		EnterRule("national_key", 1790);
		TraceIn("national_key", 1790);
		try
		{
			DebugEnterAlt(1);
			{
			// This semantic predicate looks at the next token without consuming it. Because case
			// is ignored, NATIONAL, National and national all pass. Nation and nationals fail,
			// since the whole text must equal the word.
			if (!((input.LT(1).getText().equalsIgnoreCase("national")))) 
			{
			    // While backtracking (state.backtracking above zero) a speculative attempt must
			    // not report errors, so it only flags failure and returns. The caller reads
			    // state.failed and tries another alternative. The finally block still runs on this
			    // early return.
			    if (state.backtracking > 0) {state.failed = true; return;}
			    // In a normal parse the failed predicate becomes an exception. It is caught below
			    // and carries the rule name and the predicate text for the error message.
			    throw new FailedPredicateException(input, "national_key", "input.LT(1).getText().equalsIgnoreCase(\"national\")");
			}
			DebugLocation(13250, 5);
			// The predicate checked only the text. Match now requires the type to be REGULAR_ID
			// and consumes the token. A token spelled national but carrying another type passes
			// the predicate and fails here. The state.failed test covers a mismatch during
			// backtracking.
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_national_key78218); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			// The error is recorded first. Recover then moves the input stream on so the caller
			// can keep parsing instead of stopping at the bad token.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// This block runs on every exit path, including the returns inside try, so trace and
			// leave calls always balance the entry calls.
			TraceOut("national_key", 1790);
			LeaveRule("national_key", 1790);
			LeaveRule_national_key();
		}
		DebugLocation(13251, 1);
	}
	// $ANTLR end "national_key"
	partial void EnterRule_national_key();
	/// <summary>
	/// These partial hooks have no body here. Another part of the class may implement them to
	/// observe entry to and exit from the rule.
	/// </summary>
	partial void LeaveRule_national_key();

	// $ANTLR start "nchar_key"
	[GrammarRule("nchar_key")]
	private void nchar_key()
	{
		EnterRule_nchar_key();
		EnterRule("nchar_key", 1791);
		TraceIn("nchar_key", 1791);
		try
		{
			DebugEnterAlt(1);
			{
			// The same whole-word, case-insensitive test applies here, so NCHAR and nchar pass but
			// nchar_cs fails.
			if (!((input.LT(1).getText().equalsIgnoreCase("nchar")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "nchar_key", "input.LT(1).getText().equalsIgnoreCase(\"nchar\")");
			}
			DebugLocation(13256, 5);
			// On success the stream advances by exactly one token, so the next rule the caller
			// runs sees the token after nchar.
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_nchar_key78240); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("nchar_key", 1791);
			LeaveRule("nchar_key", 1791);
			// The rule's own hook runs last on exit, after LeaveRule, as the mirror of running
			// first on entry.
			LeaveRule_nchar_key();
		}
		DebugLocation(13257, 1);
	}
	// $ANTLR end "nchar_key"
	partial void EnterRule_nchar_key();
	partial void LeaveRule_nchar_key();

	// $ANTLR start "float_key"
	[GrammarRule("float_key")]
	private void float_key()
	{
		EnterRule_float_key();
		EnterRule("float_key", 1792);
		TraceIn("float_key", 1792);
		try
		{
			DebugEnterAlt(1);
			{
			// The rule returns nothing. Callers learn only whether matching succeeded, through
			// state.failed or an exception, and never which token was matched.
			if (!((input.LT(1).getText().equalsIgnoreCase("float")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    // The string here only describes the failure. If the condition above changes and
			    // this text does not, error messages will describe the wrong check.
			    throw new FailedPredicateException(input, "float_key", "input.LT(1).getText().equalsIgnoreCase(\"float\")");
			}
			DebugLocation(13262, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_float_key78263); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("float_key", 1792);
			LeaveRule("float_key", 1792);
			LeaveRule_float_key();
		}
		DebugLocation(13263, 1);
	}
	// $ANTLR end "float_key"
	partial void EnterRule_float_key();
	partial void LeaveRule_float_key();

	// $ANTLR start "real_key"
	[GrammarRule("real_key")]
	private void real_key()
	{
		EnterRule_real_key();
		EnterRule("real_key", 1793);
		TraceIn("real_key", 1793);
		try
		{
			DebugEnterAlt(1);
			{
			// For example, with input REAL(5) the next token is REAL. The test passes, Match
			// consumes REAL, and the opening parenthesis is left for the caller.
			if (!((input.LT(1).getText().equalsIgnoreCase("real")))) 
			{
			    // Returning before Match means a failed predicate consumes no token. The stream
			    // stays at the token the attempt started on.
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "real_key", "input.LT(1).getText().equalsIgnoreCase(\"real\")");
			}
			DebugLocation(13268, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_real_key78285); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			// After recovery the method returns normally, so a caller that is not backtracking
			// continues even though this keyword was missing.
			Recover(input,re);
		}
		finally
		{
			TraceOut("real_key", 1793);
			LeaveRule("real_key", 1793);
			LeaveRule_real_key();
		}
		DebugLocation(13269, 1);
	}
	// $ANTLR end "real_key"
	partial void EnterRule_real_key();
	partial void LeaveRule_real_key();

	// $ANTLR start "double_key"
	[GrammarRule("double_key")]
	private void double_key()
	{
		EnterRule_double_key();
		EnterRule("double_key", 1794);
		TraceIn("double_key", 1794);
		try
		{
			DebugEnterAlt(1);
			{
			// Only the single word double is checked. A following precision word is handled by its
			// own rule, so a successful match here consumes one token.
			if (!((input.LT(1).getText().equalsIgnoreCase("double")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "double_key", "input.LT(1).getText().equalsIgnoreCase(\"double\")");
			}
			DebugLocation(13274, 5);
			// The token is consumed only after the predicate passed, so a Match failure here means
			// the text was double but the token type was not REGULAR_ID.
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_double_key78308); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("double_key", 1794);
			LeaveRule("double_key", 1794);
			LeaveRule_double_key();
		}
		DebugLocation(13275, 1);
	}
	// $ANTLR end "double_key"
	partial void EnterRule_double_key();
	partial void LeaveRule_double_key();

	// $ANTLR start "precision_key"
	[GrammarRule("precision_key")]
	private void precision_key()
	{
		EnterRule_precision_key();
		EnterRule("precision_key", 1795);
		TraceIn("precision_key", 1795);
		try
		{
			DebugEnterAlt(1);
			{
			// A whole-word comparison: precision passes in any case, while a misspelt or
			// abbreviated form fails the predicate.
			if (!((input.LT(1).getText().equalsIgnoreCase("precision")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "precision_key", "input.LT(1).getText().equalsIgnoreCase(\"precision\")");
			}
			DebugLocation(13280, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_precision_key78330); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("precision_key", 1795);
			LeaveRule("precision_key", 1795);
			LeaveRule_precision_key();
		}
		DebugLocation(13281, 1);
	}
	// $ANTLR end "precision_key"
	partial void EnterRule_precision_key();
	partial void LeaveRule_precision_key();

	// $ANTLR start "interval_key"
	[GrammarRule("interval_key")]
	private ParserRuleReturnScope<IToken> interval_key()
	{
		EnterRule_interval_key();
		EnterRule("interval_key", 1796);
		TraceIn("interval_key", 1796);
		// Unlike the void rules, this rule builds a return scope. Its Start is taken from the next
		// token before anything is consumed, so even a failed attempt records where it began.
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = (IToken)input.LT(1);
		try
		{
			DebugEnterAlt(1);
			{
			if (!((input.LT(1).getText().equalsIgnoreCase("interval")))) 
			{
			    // On failure retval goes back with Start set and Stop never assigned. Callers must
			    // check state.failed before using the span.
			    if (state.backtracking > 0) {state.failed = true; return retval;}
			    throw new FailedPredicateException(input, "interval_key", "input.LT(1).getText().equalsIgnoreCase(\"interval\")");
			}
			DebugLocation(13286, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_interval_key78353); if (state.failed) return retval;
			DebugLocation(13286, 32);
			// LT(-1) is the token Match just consumed, so for this one-token rule Stop is the same
			// token as Start. For INTERVAL '5' DAY, both point at INTERVAL.
			retval.Stop = (IToken)input.LT(-1);


			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("interval_key", 1796);
			LeaveRule("interval_key", 1796);
			LeaveRule_interval_key();
		}
		DebugLocation(13287, 1);
		// The return comes after the finally block. If an exception was reported and recovered
		// from, the caller still receives retval, with Stop left unassigned.
		return retval;
	}
	// $ANTLR end "interval_key"
	partial void EnterRule_interval_key();
	partial void LeaveRule_interval_key();

	// $ANTLR start "time_key"
	[GrammarRule("time_key")]
	private ParserRuleReturnScope<IToken> time_key()
	{
		EnterRule_time_key();
		EnterRule("time_key", 1797);
		TraceIn("time_key", 1797);
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = (IToken)input.LT(1);
		try
		{
			DebugEnterAlt(1);
			{
			// The same text predicate is used for time, so TIME passes. Timestamp does not pass
			// here, because the comparison is on the whole word rather than a prefix.
			if (!((input.LT(1).getText().equalsIgnoreCase("time")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return retval;}
			    throw new FailedPredicateException(input, "time_key", "input.LT(1).getText().equalsIgnoreCase(\"time\")");
			}
			DebugLocation(13292, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_time_key78375); if (state.failed) return retval;
			DebugLocation(13292, 32);
			// Stop is assigned only on the success path. Every early return above leaves it
			// unassigned.
			retval.Stop = (IToken)input.LT(-1);


			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("time_key", 1797);
			LeaveRule("time_key", 1797);
			LeaveRule_time_key();
		}
		DebugLocation(13293, 1);
		// The caller gets a scope whose Start and Stop bracket the single token time, which it can
		// use to recover the source span.
		return retval;
	}
	// $ANTLR end "time_key"
	partial void EnterRule_time_key();
	partial void LeaveRule_time_key();

	// $ANTLR start "zone_key"
	[GrammarRule("zone_key")]
	private ParserRuleReturnScope<IToken> zone_key()
	{
		EnterRule_zone_key();
		EnterRule("zone_key", 1798);
		TraceIn("zone_key", 1798);
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = (IToken)input.LT(1);
		try
		{
			DebugEnterAlt(1);
			{
			// The same whole-word test is applied to zone. Only that word, in any letter case,
			// lets the rule go on to consume the token.
			if (!((input.LT(1).getText().equalsIgnoreCase("zone")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return retval;}
			    throw new FailedPredicateException(input, "zone_key", "input.LT(1).getText().equalsIgnoreCase(\"zone\")");
			}
			DebugLocation(13298, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_zone_key78393); if (state.failed) return retval;
			DebugLocation(13298, 32);
			// For this one-token rule, Start and Stop refer to the same zone token.
			retval.Stop = (IToken)input.LT(-1);


			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("zone_key", 1798);
			LeaveRule("zone_key", 1798);
			LeaveRule_zone_key();
		}
		DebugLocation(13299, 1);
		return retval;
	}
	// $ANTLR end "zone_key"
	partial void EnterRule_zone_key();
	partial void LeaveRule_zone_key();

	// $ANTLR start "timestamp_key"
	[GrammarRule("timestamp_key")]
	private ParserRuleReturnScope<IToken> timestamp_key()
	{
		EnterRule_timestamp_key();
		EnterRule("timestamp_key", 1799);
		TraceIn("timestamp_key", 1799);
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = (IToken)input.LT(1);
		try
		{
			DebugEnterAlt(1);
			{
			// Timestamp is its own word. Time followed by stamp as two tokens would not match this
			// rule, because one token's text is compared with the whole word.
			if (!((input.LT(1).getText().equalsIgnoreCase("timestamp")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return retval;}
			    throw new FailedPredicateException(input, "timestamp_key", "input.LT(1).getText().equalsIgnoreCase(\"timestamp\")");
			}
			DebugLocation(13304, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_timestamp_key78415); if (state.failed) return retval;
			DebugLocation(13304, 32);
			// The last consumed token becomes Stop, so the span returned covers just timestamp.
			retval.Stop = (IToken)input.LT(-1);


			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("timestamp_key", 1799);
			LeaveRule("timestamp_key", 1799);
			LeaveRule_timestamp_key();
		}
		DebugLocation(13305, 1);
		return retval;
	}
	// $ANTLR end "timestamp_key"
	partial void EnterRule_timestamp_key();
	partial void LeaveRule_timestamp_key();

	// $ANTLR start "date_key"
	[GrammarRule("date_key")]
	private ParserRuleReturnScope<IToken> date_key()
	{
		EnterRule_date_key();
		EnterRule("date_key", 1800);
		TraceIn("date_key", 1800);
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = (IToken)input.LT(1);
		try
		{
			DebugEnterAlt(1);
			{
			DebugLocation(13310, 5);
			// There is no predicate here because date arrives as its own token type,
			// SQL92_RESERVED_DATE, so Match alone decides. A REGULAR_ID token spelled date would
			// fail this rule.
			Match(input,SQL92_RESERVED_DATE,Follow._SQL92_RESERVED_DATE_in_date_key78435); if (state.failed) return retval;
			DebugLocation(13310, 28);
			// Start was taken before Match, and Stop is the token Match consumed. On success both
			// refer to the date token.
			retval.Stop = (IToken)input.LT(-1);


			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("date_key", 1800);
			LeaveRule("date_key", 1800);
			LeaveRule_date_key();
		}
		DebugLocation(13311, 1);
		return retval;
	}
	// $ANTLR end "date_key"
	partial void EnterRule_date_key();
	partial void LeaveRule_date_key();

	// $ANTLR start "numeric_key"
	[GrammarRule("numeric_key")]
	private void numeric_key()
	{
		EnterRule_numeric_key();
		EnterRule("numeric_key", 1801);
		TraceIn("numeric_key", 1801);
		try
		{
			DebugEnterAlt(1);
			{
			// Numeric in any case passes. The predicate only inspects the text, and the token type
			// check happens in Match below.
			if (!((input.LT(1).getText().equalsIgnoreCase("numeric")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "numeric_key", "input.LT(1).getText().equalsIgnoreCase(\"numeric\")");
			}
			DebugLocation(13316, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_numeric_key78458); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("numeric_key", 1801);
			LeaveRule("numeric_key", 1801);
			LeaveRule_numeric_key();
		}
		DebugLocation(13317, 1);
	}
	// $ANTLR end "numeric_key"
	partial void EnterRule_numeric_key();
	partial void LeaveRule_numeric_key();

	// $ANTLR start "decimal_key"
	[GrammarRule("decimal_key")]
	private void decimal_key()
	{
		EnterRule_decimal_key();
		EnterRule("decimal_key", 1802);
		TraceIn("decimal_key", 1802);
		try
		{
			DebugEnterAlt(1);
			{
			// Decimal and dec are separate rules with whole-word comparison, so decimal never
			// satisfies dec_key and dec never satisfies decimal_key.
			if (!((input.LT(1).getText().equalsIgnoreCase("decimal")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "decimal_key", "input.LT(1).getText().equalsIgnoreCase(\"decimal\")");
			}
			DebugLocation(13322, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_decimal_key78481); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("decimal_key", 1802);
			LeaveRule("decimal_key", 1802);
			LeaveRule_decimal_key();
		}
		DebugLocation(13323, 1);
	}
	// $ANTLR end "decimal_key"
	partial void EnterRule_decimal_key();
	partial void LeaveRule_decimal_key();

	// $ANTLR start "dec_key"
	[GrammarRule("dec_key")]
	private void dec_key()
	{
		EnterRule_dec_key();
		EnterRule("dec_key", 1803);
		TraceIn("dec_key", 1803);
		try
		{
			DebugEnterAlt(1);
			{
			// Only the exact word dec passes, in any letter case. The test is not a prefix test,
			// so decimal fails here.
			if (!((input.LT(1).getText().equalsIgnoreCase("dec")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "dec_key", "input.LT(1).getText().equalsIgnoreCase(\"dec\")");
			}
			DebugLocation(13328, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_dec_key78503); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("dec_key", 1803);
			LeaveRule("dec_key", 1803);
			LeaveRule_dec_key();
		}
		DebugLocation(13329, 1);
	}
	// $ANTLR end "dec_key"
	partial void EnterRule_dec_key();
	partial void LeaveRule_dec_key();

	// $ANTLR start "integer_key"
	[GrammarRule("integer_key")]
	private void integer_key()
	{
		EnterRule_integer_key();
		EnterRule("integer_key", 1804);
		TraceIn("integer_key", 1804);
		try
		{
			DebugEnterAlt(1);
			{
			// Integer is compared as a whole word. INTEGER passes, while int or integers fail this
			// predicate.
			if (!((input.LT(1).getText().equalsIgnoreCase("integer")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "integer_key", "input.LT(1).getText().equalsIgnoreCase(\"integer\")");
			}
			DebugLocation(13334, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_integer_key78526); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("integer_key", 1804);
			LeaveRule("integer_key", 1804);
			LeaveRule_integer_key();
		}
		DebugLocation(13335, 1);
	}
	// $ANTLR end "integer_key"
	partial void EnterRule_integer_key();
	partial void LeaveRule_integer_key();

	// $ANTLR start "int_key"
	[GrammarRule("int_key")]
	private void int_key()
	{
		EnterRule_int_key();
		EnterRule("int_key", 1805);
		TraceIn("int_key", 1805);
		try
		{
			DebugEnterAlt(1);
			{
			// The short form int has its own rule. A token spelled integer fails this predicate,
			// so the two rules never accept the same token.
			if (!((input.LT(1).getText().equalsIgnoreCase("int")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "int_key", "input.LT(1).getText().equalsIgnoreCase(\"int\")");
			}
			DebugLocation(13340, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_int_key78548); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("int_key", 1805);
			LeaveRule("int_key", 1805);
			LeaveRule_int_key();
		}
		DebugLocation(13341, 1);
	}
	// $ANTLR end "int_key"
	partial void EnterRule_int_key();
	partial void LeaveRule_int_key();

	// $ANTLR start "smallint_key"
	[GrammarRule("smallint_key")]
	private void smallint_key()
	{
		EnterRule_smallint_key();
		EnterRule("smallint_key", 1806);
		TraceIn("smallint_key", 1806);
		try
		{
			DebugEnterAlt(1);
			{
			// Smallint must appear as one token. Small followed by int as separate tokens would
			// not satisfy this rule.
			if (!((input.LT(1).getText().equalsIgnoreCase("smallint")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "smallint_key", "input.LT(1).getText().equalsIgnoreCase(\"smallint\")");
			}
			DebugLocation(13346, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_smallint_key78571); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("smallint_key", 1806);
			LeaveRule("smallint_key", 1806);
			LeaveRule_smallint_key();
		}
		DebugLocation(13347, 1);
	}
	// $ANTLR end "smallint_key"
	partial void EnterRule_smallint_key();
	partial void LeaveRule_smallint_key();

	// $ANTLR start "cross_key"
	[GrammarRule("cross_key")]
	private void cross_key()
	{
		EnterRule_cross_key();
		EnterRule("cross_key", 1807);
		TraceIn("cross_key", 1807);
		try
		{
			DebugEnterAlt(1);
			{
			// The cross predicate peeks at the next token, and a failure here consumes nothing,
			// leaving the stream unchanged for whatever alternative the caller tries next.
			if (!((input.LT(1).getText().equalsIgnoreCase("cross")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "cross_key", "input.LT(1).getText().equalsIgnoreCase(\"cross\")");
			}
			DebugLocation(13352, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_cross_key78594); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("cross_key", 1807);
			LeaveRule("cross_key", 1807);
			LeaveRule_cross_key();
		}
		DebugLocation(13353, 1);
	}
	// $ANTLR end "cross_key"
	partial void EnterRule_cross_key();
	partial void LeaveRule_cross_key();

	// $ANTLR start "join_key"
	[GrammarRule("join_key")]
	private void join_key()
	{
		EnterRule_join_key();
		EnterRule("join_key", 1808);
		TraceIn("join_key", 1808);
		try
		{
			DebugEnterAlt(1);
			{
			// Join is tested by text like the other join words, so the lexer can give it the
			// general REGULAR_ID type and this rule still tells it apart.
			if (!((input.LT(1).getText().equalsIgnoreCase("join")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "join_key", "input.LT(1).getText().equalsIgnoreCase(\"join\")");
			}
			DebugLocation(13358, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_join_key78617); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("join_key", 1808);
			LeaveRule("join_key", 1808);
			LeaveRule_join_key();
		}
		DebugLocation(13359, 1);
	}
	// $ANTLR end "join_key"
	partial void EnterRule_join_key();
	partial void LeaveRule_join_key();

	// $ANTLR start "left_key"
	[GrammarRule("left_key")]
	private void left_key()
	{
		EnterRule_left_key();
		EnterRule("left_key", 1809);
		TraceIn("left_key", 1809);
		try
		{
			DebugEnterAlt(1);
			{
			// Left and right use identical logic with different words. Changing one without the
			// other would make them accept different forms.
			if (!((input.LT(1).getText().equalsIgnoreCase("left")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "left_key", "input.LT(1).getText().equalsIgnoreCase(\"left\")");
			}
			DebugLocation(13364, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_left_key78640); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("left_key", 1809);
			LeaveRule("left_key", 1809);
			LeaveRule_left_key();
		}
		DebugLocation(13365, 1);
	}
	// $ANTLR end "left_key"
	partial void EnterRule_left_key();
	partial void LeaveRule_left_key();

	// $ANTLR start "right_key"
	[GrammarRule("right_key")]
	private void right_key()
	{
		EnterRule_right_key();
		EnterRule("right_key", 1810);
		TraceIn("right_key", 1810);
		try
		{
			DebugEnterAlt(1);
			{
			// The comparison ignores case, so RIGHT, Right and right all pass before Match checks
			// the token type.
			if (!((input.LT(1).getText().equalsIgnoreCase("right")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "right_key", "input.LT(1).getText().equalsIgnoreCase(\"right\")");
			}
			DebugLocation(13370, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_right_key78663); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("right_key", 1810);
			LeaveRule("right_key", 1810);
			LeaveRule_right_key();
		}
		DebugLocation(13371, 1);
	}
	// $ANTLR end "right_key"
	partial void EnterRule_right_key();
	partial void LeaveRule_right_key();

	// $ANTLR start "inner_key"
	[GrammarRule("inner_key")]
	private void inner_key()
	{
		EnterRule_inner_key();
		EnterRule("inner_key", 1811);
		TraceIn("inner_key", 1811);
		try
		{
			DebugEnterAlt(1);
			{
			// In a sequence such as INNER JOIN, this rule consumes only INNER. The join word must
			// be matched afterwards by its own rule.
			if (!((input.LT(1).getText().equalsIgnoreCase("inner")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "inner_key", "input.LT(1).getText().equalsIgnoreCase(\"inner\")");
			}
			DebugLocation(13376, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_inner_key78686); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("inner_key", 1811);
			LeaveRule("inner_key", 1811);
			LeaveRule_inner_key();
		}
		DebugLocation(13377, 1);
	}
	// $ANTLR end "inner_key"
	partial void EnterRule_inner_key();
	partial void LeaveRule_inner_key();

	// $ANTLR start "natural_key"
	[GrammarRule("natural_key")]
	private void natural_key()
	{
		EnterRule_natural_key();
		EnterRule("natural_key", 1812);
		TraceIn("natural_key", 1812);
		try
		{
			DebugEnterAlt(1);
			{
			// Natural is matched as a single word, and any following join words are left in the
			// stream for later rules.
			if (!((input.LT(1).getText().equalsIgnoreCase("natural")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "natural_key", "input.LT(1).getText().equalsIgnoreCase(\"natural\")");
			}
			DebugLocation(13382, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_natural_key78709); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("natural_key", 1812);
			LeaveRule("natural_key", 1812);
			LeaveRule_natural_key();
		}
		DebugLocation(13383, 1);
	}
	// $ANTLR end "natural_key"
	partial void EnterRule_natural_key();
	partial void LeaveRule_natural_key();

	// $ANTLR start "outer_key"
	[GrammarRule("outer_key")]
	private void outer_key()
	{
		EnterRule_outer_key();
		EnterRule("outer_key", 1813);
		TraceIn("outer_key", 1813);
		try
		{
			DebugEnterAlt(1);
			{
			// Outer consumes one token only. For LEFT OUTER JOIN, the left word and the join word
			// are matched by their own rules.
			if (!((input.LT(1).getText().equalsIgnoreCase("outer")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "outer_key", "input.LT(1).getText().equalsIgnoreCase(\"outer\")");
			}
			DebugLocation(13388, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_outer_key78732); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("outer_key", 1813);
			LeaveRule("outer_key", 1813);
			LeaveRule_outer_key();
		}
		DebugLocation(13389, 1);
	}
	// $ANTLR end "outer_key"
	partial void EnterRule_outer_key();
	partial void LeaveRule_outer_key();

	// $ANTLR start "using_key"
	[GrammarRule("using_key")]
	private void using_key()
	{
		EnterRule_using_key();
		EnterRule("using_key", 1814);
		TraceIn("using_key", 1814);
		try
		{
			DebugEnterAlt(1);
			{
			DebugLocation(13393, 3);
			// This rule matches the PLSQL_NON_RESERVED_USING token type directly, with no text
			// predicate. The only way it fails is a Match failure, which sets state.failed while
			// backtracking.
			Match(input,PLSQL_NON_RESERVED_USING,Follow._PLSQL_NON_RESERVED_USING_in_using_key78752); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("using_key", 1814);
			LeaveRule("using_key", 1814);
			LeaveRule_using_key();
		}
		DebugLocation(13394, 1);
	}
	// $ANTLR end "using_key"
	partial void EnterRule_using_key();
	partial void LeaveRule_using_key();

	// $ANTLR start "indicator_key"
	[GrammarRule("indicator_key")]
	private void indicator_key()
	{
		EnterRule_indicator_key();
		EnterRule("indicator_key", 1815);
		TraceIn("indicator_key", 1815);
		try
		{
			DebugEnterAlt(1);
			{
			// The word indicator passes in any case. Other REGULAR_ID tokens fail the predicate
			// before anything is consumed.
			if (!((input.LT(1).getText().equalsIgnoreCase("indicator")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "indicator_key", "input.LT(1).getText().equalsIgnoreCase(\"indicator\")");
			}
			DebugLocation(13399, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_indicator_key78774); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("indicator_key", 1815);
			LeaveRule("indicator_key", 1815);
			LeaveRule_indicator_key();
		}
		DebugLocation(13400, 1);
	}
	// $ANTLR end "indicator_key"
	partial void EnterRule_indicator_key();
	partial void LeaveRule_indicator_key();

	// $ANTLR start "sysoper_key"
	[GrammarRule("sysoper_key")]
	private void sysoper_key()
	{
		EnterRule_sysoper_key();
		EnterRule("sysoper_key", 1816);
		TraceIn("sysoper_key", 1816);
		try
		{
			DebugEnterAlt(1);
			{
			// Sysoper and sysdba are distinct whole words. The text sys alone fails both
			// predicates.
			if (!((input.LT(1).getText().equalsIgnoreCase("sysoper")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "sysoper_key", "input.LT(1).getText().equalsIgnoreCase(\"sysoper\")");
			}
			DebugLocation(13405, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_sysoper_key78790); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("sysoper_key", 1816);
			LeaveRule("sysoper_key", 1816);
			LeaveRule_sysoper_key();
		}
		DebugLocation(13406, 1);
	}
	// $ANTLR end "sysoper_key"
	partial void EnterRule_sysoper_key();
	partial void LeaveRule_sysoper_key();

	// $ANTLR start "sysdba_key"
	[GrammarRule("sysdba_key")]
	private void sysdba_key()
	{
		EnterRule_sysdba_key();
		EnterRule("sysdba_key", 1817);
		TraceIn("sysdba_key", 1817);
		try
		{
			DebugEnterAlt(1);
			{
			// Only sysdba passes, in any letter case. Its neighbour rule sysoper_key checks a
			// different word, so one token never satisfies both.
			if (!((input.LT(1).getText().equalsIgnoreCase("sysdba")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "sysdba_key", "input.LT(1).getText().equalsIgnoreCase(\"sysdba\")");
			}
			DebugLocation(13411, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_sysdba_key78803); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("sysdba_key", 1817);
			LeaveRule("sysdba_key", 1817);
			LeaveRule_sysdba_key();
		}
		DebugLocation(13412, 1);
	}
	// $ANTLR end "sysdba_key"
	partial void EnterRule_sysdba_key();
	partial void LeaveRule_sysdba_key();

	// $ANTLR start "calling_key"
	[GrammarRule("calling_key")]
	private void calling_key()
	{
		EnterRule_calling_key();
		EnterRule("calling_key", 1818);
		TraceIn("calling_key", 1818);
		try
		{
			DebugEnterAlt(1);
			{
			// Calling is tested as a single word. Any words that follow it are left in the stream
			// for the caller's next rules.
			if (!((input.LT(1).getText().equalsIgnoreCase("calling")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "calling_key", "input.LT(1).getText().equalsIgnoreCase(\"calling\")");
			}
			DebugLocation(13417, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_calling_key78820); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("calling_key", 1818);
			LeaveRule("calling_key", 1818);
			LeaveRule_calling_key();
		}
		DebugLocation(13418, 1);
	}
	// $ANTLR end "calling_key"
	partial void EnterRule_calling_key();
	partial void LeaveRule_calling_key();

	// $ANTLR start "standard_key"
	[GrammarRule("standard_key")]
	private void standard_key()
	{
		EnterRule_standard_key();
		EnterRule("standard_key", 1819);
		TraceIn("standard_key", 1819);
		try
		{
			DebugEnterAlt(1);
			{
			// Standard is the last keyword in this group. It uses the same peek, compare and then
			// consume pattern as the other text-tested rules.
			if (!((input.LT(1).getText().equalsIgnoreCase("standard")))) 
			{
			    if (state.backtracking > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "standard_key", "input.LT(1).getText().equalsIgnoreCase(\"standard\")");
			}
			DebugLocation(13423, 5);
			Match(input,REGULAR_ID,Follow._REGULAR_ID_in_standard_key78833); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("standard_key", 1819);
			LeaveRule("standard_key", 1819);
			LeaveRule_standard_key();
		}
		DebugLocation(13424, 1);
	}
	// $ANTLR end "standard_key"
	partial void EnterRule_standard_key();
	/// <summary>
	/// This is the last hook pair in the class, balancing EnterRule_standard_key in the same way as
	/// every other rule's pair.
	/// </summary>
	partial void LeaveRule_standard_key();
}
