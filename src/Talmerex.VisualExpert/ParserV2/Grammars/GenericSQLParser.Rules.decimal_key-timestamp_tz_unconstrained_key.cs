/*
 * Each rule here accepts one SQL type or date-part word in two steps. It first tests the text of
 * the next token against a fixed spelling, ignoring case and without consuming the token. It then
 * matches the token type, which is TOUTID for most words but DATE or TIMESTAMP for two of them.
 * All rules share the parser's input stream and backtracking state: during a speculative pass a
 * mismatch only sets state.failed and returns, while in a real pass it throws and the rule's own
 * catch reports the error and resynchronizes. year_key and day_key also return a scope recording
 * the tokens they covered; the other rules return nothing.
 */
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;


using System.Collections;
using System.Text.RegularExpressions;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	public partial class GenericSQLParser : BaseParser
	{

		// $ANTLR start "decimal_key"
		// _2_.g:12638:1: decimal_key : {...}? TOUTID ;
		[GrammarRule("decimal_key")]
		private void decimal_key()
		{
			// Rule index 170 is passed again to TraceOut and LeaveRule in the finally block. Each
			// rule in this class uses its own index, running from 170 to 199, so the enter and
			// leave calls of one rule must keep the same name and number.
			EnterRule("decimal_key", 170);
			// Tracing is entered after EnterRule and left before LeaveRule, so enter and leave
			// events nest in the same order for every rule.
			TraceIn("decimal_key", 170);
			try 
			{
			// _2_.g:12639:13: ( {...}? TOUTID )
			// _2_.g:12639:16: {...}? TOUTID
			{
			// LT(1) only peeks at the next token, so a failed test leaves the stream where it was.
			// The comparison covers the whole token text: "Decimal" and "DECIMAL" pass, but
			// "decimals" does not.
			if (!(((input.LT(1).getText().equalsIgnoreCase("decimal")))))
			{
				// While backtracking, the parser is only testing whether an alternative fits.
				// Setting state.failed and returning without an exception lets the enclosing
				// speculative parse rewind and try another alternative.
				if (state.backtracking > 0) {state.failed = true; return ;}
				// Outside backtracking the failure is real and is thrown so the catch below
				// reports it. The third argument is the predicate text carried in the exception
				// for the error message.
				throw new FailedPredicateException(input, "decimal_key", "input.LT(1).getText().equalsIgnoreCase(\"decimal\")");
			}
			// The text test alone is not enough, because Match also requires the token type
			// TOUTID, so a token spelled decimal but of another type still fails here. On success
			// the token is consumed. The Follow set is what error recovery uses, and state.failed
			// is checked because Match signals a mismatch that way while backtracking.
			Match(input,TOUTID,Follow._TOUTID_in_decimal_key17059); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			// The error is reported and recovered here rather than rethrown, so the caller keeps
			// parsing after a bad type word instead of aborting the whole statement.
			ReportError(re);
			// Recover consumes tokens until the stream reaches one the parser can continue from,
			// so the caller resumes past the bad input.
			Recover(input,re);
			}
			finally 
			{
				// This runs on every exit, including the early returns taken while backtracking,
				// so rule bookkeeping and trace depth stay balanced.
				TraceOut("decimal_key", 170);
				LeaveRule("decimal_key", 170);

			}
			return ;
		}
		// $ANTLR end "decimal_key"


		// $ANTLR start "double_key"
		// _2_.g:12642:1: double_key : {...}? TOUTID ;
		[GrammarRule("double_key")]
		private void double_key()
		{
			// Same shape as decimal_key with rule index 171; only the spelling and the Follow set
			// differ.
			EnterRule("double_key", 171);
			TraceIn("double_key", 171);
			try 
			{
			// _2_.g:12643:13: ( {...}? TOUTID )
			// _2_.g:12643:16: {...}? TOUTID
			{
			// Only the whole word passes, so a single token written double_precision fails here.
			// Each rule in this file examines exactly one token.
			if (!(((input.LT(1).getText().equalsIgnoreCase("double")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "double_key", "input.LT(1).getText().equalsIgnoreCase(\"double\")");
			}
			// The TOUTID token is consumed only after the spelling check has passed, so a wrong
			// word is never swallowed.
			Match(input,TOUTID,Follow._TOUTID_in_double_key17068); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			// After reporting, control returns normally to the caller, which cannot tell from the
			// void result that this rule failed.
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("double_key", 171);
				LeaveRule("double_key", 171);

			}
			return ;
		}
		// $ANTLR end "double_key"


		// $ANTLR start "precision_key"
		// _2_.g:12646:1: precision_key : {...}? TOUTID ;
		[GrammarRule("precision_key")]
		private void precision_key()
		{
			// Rule index 172, paired with the TraceOut and LeaveRule calls below.
			EnterRule("precision_key", 172);
			TraceIn("precision_key", 172);
			try 
			{
			// _2_.g:12647:13: ( {...}? TOUTID )
			// _2_.g:12647:16: {...}? TOUTID
			{
			// There is no trimming or normalizing beyond letter case: the text is compared exactly
			// as the lexer produced it.
			if (!(((input.LT(1).getText().equalsIgnoreCase("precision")))))
			{
				// A speculative failure leaves "precision" or whatever word was seen unconsumed,
				// because LT(1) only peeked.
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "precision_key", "input.LT(1).getText().equalsIgnoreCase(\"precision\")");
			}
			Match(input,TOUTID,Follow._TOUTID_in_precision_key17077); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("precision_key", 172);
				LeaveRule("precision_key", 172);

			}
			return ;
		}
		// $ANTLR end "precision_key"


		// $ANTLR start "float_key"
		// _2_.g:12650:1: float_key : {...}? TOUTID ;
		[GrammarRule("float_key")]
		private void float_key()
		{
			// Rule index 173.
			EnterRule("float_key", 173);
			TraceIn("float_key", 173);
			try 
			{
			// _2_.g:12651:13: ( {...}? TOUTID )
			// _2_.g:12651:16: {...}? TOUTID
			{
			// "FLOAT" passes, but "float4" does not, since the whole text must equal the word.
			if (!(((input.LT(1).getText().equalsIgnoreCase("float")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "float_key", "input.LT(1).getText().equalsIgnoreCase(\"float\")");
			}
			Match(input,TOUTID,Follow._TOUTID_in_float_key17086); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("float_key", 173);
				LeaveRule("float_key", 173);

			}
			return ;
		}
		// $ANTLR end "float_key"


		// $ANTLR start "real_key"
		// _2_.g:12654:1: real_key : {...}? TOUTID ;
		[GrammarRule("real_key")]
		private void real_key()
		{
			// Rule index 174.
			EnterRule("real_key", 174);
			TraceIn("real_key", 174);
			try 
			{
			// _2_.g:12655:13: ( {...}? TOUTID )
			// _2_.g:12655:16: {...}? TOUTID
			{
			// Accepts "real" in any case, for example "Real" or "REAL".
			if (!(((input.LT(1).getText().equalsIgnoreCase("real")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "real_key", "input.LT(1).getText().equalsIgnoreCase(\"real\")");
			}
			Match(input,TOUTID,Follow._TOUTID_in_real_key17095); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("real_key", 174);
				LeaveRule("real_key", 174);

			}
			return ;
		}
		// $ANTLR end "real_key"


		// $ANTLR start "nchar_key"
		// _2_.g:12658:1: nchar_key : {...}? TOUTID ;
		[GrammarRule("nchar_key")]
		private void nchar_key()
		{
			// Rule index 175.
			EnterRule("nchar_key", 175);
			TraceIn("nchar_key", 175);
			try 
			{
			// _2_.g:12659:13: ( {...}? TOUTID )
			// _2_.g:12659:16: {...}? TOUTID
			{
			// The test is for equality, not a prefix or suffix, so the token "nchar" never
			// satisfies char_key and "char" never satisfies this rule.
			if (!(((input.LT(1).getText().equalsIgnoreCase("nchar")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "nchar_key", "input.LT(1).getText().equalsIgnoreCase(\"nchar\")");
			}
			Match(input,TOUTID,Follow._TOUTID_in_nchar_key17104); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("nchar_key", 175);
				LeaveRule("nchar_key", 175);

			}
			return ;
		}
		// $ANTLR end "nchar_key"


		// $ANTLR start "long_key"
		// _2_.g:12662:1: long_key : {...}? TOUTID ;
		[GrammarRule("long_key")]
		private void long_key()
		{
			// Rule index 176.
			EnterRule("long_key", 176);
			TraceIn("long_key", 176);
			try 
			{
			// _2_.g:12663:13: ( {...}? TOUTID )
			// _2_.g:12663:16: {...}? TOUTID
			{
			// Accepts "long" in any case. Any following word, such as raw, is left for the caller
			// to match with its own rule.
			if (!(((input.LT(1).getText().equalsIgnoreCase("long")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "long_key", "input.LT(1).getText().equalsIgnoreCase(\"long\")");
			}
			Match(input,TOUTID,Follow._TOUTID_in_long_key17113); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("long_key", 176);
				LeaveRule("long_key", 176);

			}
			return ;
		}
		// $ANTLR end "long_key"


		// $ANTLR start "raw_key"
		// _2_.g:12666:1: raw_key : {...}? TOUTID ;
		[GrammarRule("raw_key")]
		private void raw_key()
		{
			// Rule index 177.
			EnterRule("raw_key", 177);
			TraceIn("raw_key", 177);
			try 
			{
			// _2_.g:12667:13: ( {...}? TOUTID )
			// _2_.g:12667:16: {...}? TOUTID
			{
			// Accepts "raw" in any case, one token only.
			if (!(((input.LT(1).getText().equalsIgnoreCase("raw")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "raw_key", "input.LT(1).getText().equalsIgnoreCase(\"raw\")");
			}
			Match(input,TOUTID,Follow._TOUTID_in_raw_key17122); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("raw_key", 177);
				LeaveRule("raw_key", 177);

			}
			return ;
		}
		// $ANTLR end "raw_key"


		// $ANTLR start "char_key"
		// _2_.g:12670:1: char_key : {...}? TOUTID ;
		[GrammarRule("char_key")]
		private void char_key()
		{
			// Rule index 178.
			EnterRule("char_key", 178);
			TraceIn("char_key", 178);
			try 
			{
			// _2_.g:12671:13: ( {...}? TOUTID )
			// _2_.g:12671:16: {...}? TOUTID
			{
			// Whole-text test: "CHAR" passes, but "character" and "nchar" fail here and belong to
			// their own rules.
			if (!(((input.LT(1).getText().equalsIgnoreCase("char")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "char_key", "input.LT(1).getText().equalsIgnoreCase(\"char\")");
			}
			Match(input,TOUTID,Follow._TOUTID_in_char_key17131); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("char_key", 178);
				LeaveRule("char_key", 178);

			}
			return ;
		}
		// $ANTLR end "char_key"


		// $ANTLR start "character_key"
		// _2_.g:12674:1: character_key : {...}? TOUTID ;
		[GrammarRule("character_key")]
		private void character_key()
		{
			// Rule index 179.
			EnterRule("character_key", 179);
			TraceIn("character_key", 179);
			try 
			{
			// _2_.g:12675:13: ( {...}? TOUTID )
			// _2_.g:12675:16: {...}? TOUTID
			{
			// This rule is separate from char_key. For example, "character" fails char_key and
			// "char" fails this rule, because each rule needs full-text equality.
			if (!(((input.LT(1).getText().equalsIgnoreCase("character")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "character_key", "input.LT(1).getText().equalsIgnoreCase(\"character\")");
			}
			Match(input,TOUTID,Follow._TOUTID_in_character_key17140); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("character_key", 179);
				LeaveRule("character_key", 179);

			}
			return ;
		}
		// $ANTLR end "character_key"


		// $ANTLR start "varchar2_key"
		// _2_.g:12678:1: varchar2_key : {...}? TOUTID ;
		[GrammarRule("varchar2_key")]
		private void varchar2_key()
		{
			// Rule index 180.
			EnterRule("varchar2_key", 180);
			TraceIn("varchar2_key", 180);
			try 
			{
			// _2_.g:12679:13: ( {...}? TOUTID )
			// _2_.g:12679:16: {...}? TOUTID
			{
			// For the token VARCHAR2 this test passes while varchar_key's test fails, since
			// "varchar2" is not equal to "varchar"; the two rules never both accept one token.
			if (!(((input.LT(1).getText().equalsIgnoreCase("varchar2")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "varchar2_key", "input.LT(1).getText().equalsIgnoreCase(\"varchar2\")");
			}
			Match(input,TOUTID,Follow._TOUTID_in_varchar2_key17149); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("varchar2_key", 180);
				LeaveRule("varchar2_key", 180);

			}
			return ;
		}
		// $ANTLR end "varchar2_key"


		// $ANTLR start "varchar_key"
		// _2_.g:12682:1: varchar_key : {...}? TOUTID ;
		[GrammarRule("varchar_key")]
		private void varchar_key()
		{
			// Rule index 181.
			EnterRule("varchar_key", 181);
			TraceIn("varchar_key", 181);
			try 
			{
			// _2_.g:12683:13: ( {...}? TOUTID )
			// _2_.g:12683:16: {...}? TOUTID
			{
			// Only the exact word varchar passes; the trailing digit of varchar2 makes that token
			// fail here.
			if (!(((input.LT(1).getText().equalsIgnoreCase("varchar")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "varchar_key", "input.LT(1).getText().equalsIgnoreCase(\"varchar\")");
			}
			Match(input,TOUTID,Follow._TOUTID_in_varchar_key17158); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("varchar_key", 181);
				LeaveRule("varchar_key", 181);

			}
			return ;
		}
		// $ANTLR end "varchar_key"


		// $ANTLR start "string_key"
		// _2_.g:12686:1: string_key : {...}? TOUTID ;
		[GrammarRule("string_key")]
		private void string_key()
		{
			// Rule index 182.
			EnterRule("string_key", 182);
			TraceIn("string_key", 182);
			try 
			{
			// _2_.g:12687:13: ( {...}? TOUTID )
			// _2_.g:12687:16: {...}? TOUTID
			{
			// Accepts "string" in any case as a type word.
			if (!(((input.LT(1).getText().equalsIgnoreCase("string")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "string_key", "input.LT(1).getText().equalsIgnoreCase(\"string\")");
			}
			Match(input,TOUTID,Follow._TOUTID_in_string_key17167); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("string_key", 182);
				LeaveRule("string_key", 182);

			}
			return ;
		}
		// $ANTLR end "string_key"


		// $ANTLR start "boolean_key"
		// _2_.g:12690:1: boolean_key : {...}? TOUTID ;
		[GrammarRule("boolean_key")]
		private void boolean_key()
		{
			// Rule index 183.
			EnterRule("boolean_key", 183);
			TraceIn("boolean_key", 183);
			try 
			{
			// _2_.g:12691:13: ( {...}? TOUTID )
			// _2_.g:12691:16: {...}? TOUTID
			{
			// Accepts "boolean" in any case as a type word.
			if (!(((input.LT(1).getText().equalsIgnoreCase("boolean")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "boolean_key", "input.LT(1).getText().equalsIgnoreCase(\"boolean\")");
			}
			Match(input,TOUTID,Follow._TOUTID_in_boolean_key17176); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("boolean_key", 183);
				LeaveRule("boolean_key", 183);

			}
			return ;
		}
		// $ANTLR end "boolean_key"


		// $ANTLR start "date_key"
		// _2_.g:12694:1: date_key : {...}? DATE ;
		[GrammarRule("date_key")]
		private void date_key()
		{
			// Rule index 184.
			EnterRule("date_key", 184);
			TraceIn("date_key", 184);
			try 
			{
			// _2_.g:12695:13: ( {...}? DATE )
			// _2_.g:12695:16: {...}? DATE
			{
			// The spelling test still runs first, even though the token type is checked by Match
			// below.
			if (!(((input.LT(1).getText().equalsIgnoreCase("date")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "date_key", "input.LT(1).getText().equalsIgnoreCase(\"date\")");
			}
			// Unlike the TOUTID rules, this word arrives from the lexer as its own DATE token
			// type, so Match checks DATE and a TOUTID spelled date would fail here.
			Match(input,DATE,Follow._DATE_in_date_key17185); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("date_key", 184);
				LeaveRule("date_key", 184);

			}
			return ;
		}
		// $ANTLR end "date_key"


		// $ANTLR start "rowid_key"
		// _2_.g:12698:1: rowid_key : {...}? TOUTID ;
		[GrammarRule("rowid_key")]
		private void rowid_key()
		{
			// Rule index 185.
			EnterRule("rowid_key", 185);
			TraceIn("rowid_key", 185);
			try 
			{
			// _2_.g:12699:13: ( {...}? TOUTID )
			// _2_.g:12699:16: {...}? TOUTID
			{
			// "rowid" passes, but "urowid" does not, since the leading letter makes the text
			// differ.
			if (!(((input.LT(1).getText().equalsIgnoreCase("rowid")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "rowid_key", "input.LT(1).getText().equalsIgnoreCase(\"rowid\")");
			}
			Match(input,TOUTID,Follow._TOUTID_in_rowid_key17194); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("rowid_key", 185);
				LeaveRule("rowid_key", 185);

			}
			return ;
		}
		// $ANTLR end "rowid_key"


		// $ANTLR start "urowid_key"
		// _2_.g:12702:1: urowid_key : {...}? TOUTID ;
		[GrammarRule("urowid_key")]
		private void urowid_key()
		{
			// Rule index 186.
			EnterRule("urowid_key", 186);
			TraceIn("urowid_key", 186);
			try 
			{
			// _2_.g:12703:13: ( {...}? TOUTID )
			// _2_.g:12703:16: {...}? TOUTID
			{
			// A distinct rule from rowid_key: this one rejects "rowid" and rowid_key rejects
			// "urowid".
			if (!(((input.LT(1).getText().equalsIgnoreCase("urowid")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "urowid_key", "input.LT(1).getText().equalsIgnoreCase(\"urowid\")");
			}
			Match(input,TOUTID,Follow._TOUTID_in_urowid_key17203); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("urowid_key", 186);
				LeaveRule("urowid_key", 186);

			}
			return ;
		}
		// $ANTLR end "urowid_key"


		// $ANTLR start "year_key"
		// _2_.g:12707:1: year_key : {...}? TOUTID ;
		[GrammarRule("year_key")]
		private ParserRuleReturnScope<IToken> year_key()
		{
			// Rule index 187. Unlike most rules here, this one returns a scope, so the caller can
			// read which token it covered.
			EnterRule("year_key", 187);
			TraceIn("year_key", 187);
			// A new scope is created on each call, so callers never share one between invocations.
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			// Start is captured before any test, so it is set even when the rule fails or
			// recovers.
			retval.Start = input.LT(1);

			try 
			{
			// _2_.g:12708:13: ( {...}? TOUTID )
			// _2_.g:12708:16: {...}? TOUTID
			{
			// Accepts "year" in any case.
			if (!(((input.LT(1).getText().equalsIgnoreCase("year")))))
			{
				// While backtracking, the scope is returned with Start set and Stop still
				// unassigned.
				if (state.backtracking > 0) {state.failed = true; return retval;}
				throw new FailedPredicateException(input, "year_key", "input.LT(1).getText().equalsIgnoreCase(\"year\")");
			}
			// On a mismatch during backtracking, the same partly filled scope is returned.
			Match(input,TOUTID,Follow._TOUTID_in_year_key17212); if (state.failed) return retval;

			}

			// LT(-1) is the token just consumed by Match, the year word itself, so for a
			// successful match Start and Stop are the same token. This line is skipped when an
			// exception jumps to the catch, so after a reported error Stop is left as constructed.
			retval.Stop = input.LT(-1);

			}

			catch (RecognitionException re) 
			{
			// The error is reported and the stream resynchronized, and the method then still
			// returns retval instead of throwing.
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				// This runs before the return below, whether the match succeeded, failed while
				// backtracking, or was recovered.
				TraceOut("year_key", 187);
				LeaveRule("year_key", 187);

			}
			// This is reached both after success and after recovery. A set Stop is what marks the
			// successful path.
			return retval;
		}
		// $ANTLR end "year_key"


		// $ANTLR start "month_key"
		// _2_.g:12712:1: month_key : {...}? TOUTID ;
		[GrammarRule("month_key")]
		private void month_key()
		{
			// Rule index 188.
			EnterRule("month_key", 188);
			TraceIn("month_key", 188);
			try 
			{
			// _2_.g:12713:13: ( {...}? TOUTID )
			// _2_.g:12713:16: {...}? TOUTID
			{
			// Accepts "month" in any case. Unlike year_key and day_key, this rule records no token
			// span.
			if (!(((input.LT(1).getText().equalsIgnoreCase("month")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "month_key", "input.LT(1).getText().equalsIgnoreCase(\"month\")");
			}
			Match(input,TOUTID,Follow._TOUTID_in_month_key17221); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("month_key", 188);
				LeaveRule("month_key", 188);

			}
			return ;
		}
		// $ANTLR end "month_key"


		// $ANTLR start "day_key"
		// _2_.g:12716:1: day_key : {...}? TOUTID ;
		[GrammarRule("day_key")]
		private ParserRuleReturnScope<IToken> day_key()
		{
			// Rule index 189. Same return-scope pattern as year_key.
			EnterRule("day_key", 189);
			TraceIn("day_key", 189);
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			// Start is recorded before the predicate, so it is available even if the rule fails.
			retval.Start = input.LT(1);

			try 
			{
			// _2_.g:12717:13: ( {...}? TOUTID )
			// _2_.g:12717:16: {...}? TOUTID
			{
			// Accepts "day" in any case.
			if (!(((input.LT(1).getText().equalsIgnoreCase("day")))))
			{
				// During backtracking the scope is returned with Stop unset.
				if (state.backtracking > 0) {state.failed = true; return retval;}
				throw new FailedPredicateException(input, "day_key", "input.LT(1).getText().equalsIgnoreCase(\"day\")");
			}
			Match(input,TOUTID,Follow._TOUTID_in_day_key17230); if (state.failed) return retval;

			}

			// LT(-1) is the day token just matched; Stop is set only on this success path.
			retval.Stop = input.LT(-1);

			}

			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("day_key", 189);
				LeaveRule("day_key", 189);

			}
			// The scope is returned on the recovered-error path as well, with only Start filled
			// in.
			return retval;
		}
		// $ANTLR end "day_key"


		// $ANTLR start "hour_key"
		// _2_.g:12721:1: hour_key : {...}? TOUTID ;
		[GrammarRule("hour_key")]
		private void hour_key()
		{
			// Rule index 190.
			EnterRule("hour_key", 190);
			TraceIn("hour_key", 190);
			try 
			{
			// _2_.g:12722:13: ( {...}? TOUTID )
			// _2_.g:12722:16: {...}? TOUTID
			{
			// Accepts "hour" in any case. The spelling "timezone_hour" is not accepted here; it
			// has its own rule.
			if (!(((input.LT(1).getText().equalsIgnoreCase("hour")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "hour_key", "input.LT(1).getText().equalsIgnoreCase(\"hour\")");
			}
			Match(input,TOUTID,Follow._TOUTID_in_hour_key17239); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("hour_key", 190);
				LeaveRule("hour_key", 190);

			}
			return ;
		}
		// $ANTLR end "hour_key"


		// $ANTLR start "minute_key"
		// _2_.g:12725:1: minute_key : {...}? TOUTID ;
		[GrammarRule("minute_key")]
		private void minute_key()
		{
			// Rule index 191.
			EnterRule("minute_key", 191);
			TraceIn("minute_key", 191);
			try 
			{
			// _2_.g:12726:13: ( {...}? TOUTID )
			// _2_.g:12726:16: {...}? TOUTID
			{
			// Accepts "minute" in any case.
			if (!(((input.LT(1).getText().equalsIgnoreCase("minute")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "minute_key", "input.LT(1).getText().equalsIgnoreCase(\"minute\")");
			}
			Match(input,TOUTID,Follow._TOUTID_in_minute_key17248); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("minute_key", 191);
				LeaveRule("minute_key", 191);

			}
			return ;
		}
		// $ANTLR end "minute_key"


		// $ANTLR start "second_key"
		// _2_.g:12729:1: second_key : {...}? TOUTID ;
		[GrammarRule("second_key")]
		private void second_key()
		{
			// Rule index 192.
			EnterRule("second_key", 192);
			TraceIn("second_key", 192);
			try 
			{
			// _2_.g:12730:13: ( {...}? TOUTID )
			// _2_.g:12730:16: {...}? TOUTID
			{
			// Accepts "second" in any case.
			if (!(((input.LT(1).getText().equalsIgnoreCase("second")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "second_key", "input.LT(1).getText().equalsIgnoreCase(\"second\")");
			}
			Match(input,TOUTID,Follow._TOUTID_in_second_key17257); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("second_key", 192);
				LeaveRule("second_key", 192);

			}
			return ;
		}
		// $ANTLR end "second_key"


		// $ANTLR start "timezone_hour_key"
		// _2_.g:12733:1: timezone_hour_key : {...}? TOUTID ;
		[GrammarRule("timezone_hour_key")]
		private void timezone_hour_key()
		{
			// Rule index 193.
			EnterRule("timezone_hour_key", 193);
			TraceIn("timezone_hour_key", 193);
			try 
			{
			// _2_.g:12734:13: ( {...}? TOUTID )
			// _2_.g:12734:16: {...}? TOUTID
			{
			// The underscore is part of the required text: one token "timezone_hour" passes, but
			// "timezone" followed by "hour" fails, because only one token is examined.
			if (!(((input.LT(1).getText().equalsIgnoreCase("timezone_hour")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "timezone_hour_key", "input.LT(1).getText().equalsIgnoreCase(\"timezone_hour\")");
			}
			Match(input,TOUTID,Follow._TOUTID_in_timezone_hour_key17266); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("timezone_hour_key", 193);
				LeaveRule("timezone_hour_key", 193);

			}
			return ;
		}
		// $ANTLR end "timezone_hour_key"


		// $ANTLR start "timezone_minute_key"
		// _2_.g:12737:1: timezone_minute_key : {...}? TOUTID ;
		[GrammarRule("timezone_minute_key")]
		private void timezone_minute_key()
		{
			// Rule index 194.
			EnterRule("timezone_minute_key", 194);
			TraceIn("timezone_minute_key", 194);
			try 
			{
			// _2_.g:12738:13: ( {...}? TOUTID )
			// _2_.g:12738:16: {...}? TOUTID
			{
			// The whole word including the underscore must match; "timezone_min" would fail.
			if (!(((input.LT(1).getText().equalsIgnoreCase("timezone_minute")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "timezone_minute_key", "input.LT(1).getText().equalsIgnoreCase(\"timezone_minute\")");
			}
			Match(input,TOUTID,Follow._TOUTID_in_timezone_minute_key17275); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("timezone_minute_key", 194);
				LeaveRule("timezone_minute_key", 194);

			}
			return ;
		}
		// $ANTLR end "timezone_minute_key"


		// $ANTLR start "timezone_region_key"
		// _2_.g:12741:1: timezone_region_key : {...}? TOUTID ;
		[GrammarRule("timezone_region_key")]
		private void timezone_region_key()
		{
			// Rule index 195.
			EnterRule("timezone_region_key", 195);
			TraceIn("timezone_region_key", 195);
			try 
			{
			// _2_.g:12742:13: ( {...}? TOUTID )
			// _2_.g:12742:16: {...}? TOUTID
			{
			// Accepts the single token "timezone_region" in any case.
			if (!(((input.LT(1).getText().equalsIgnoreCase("timezone_region")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "timezone_region_key", "input.LT(1).getText().equalsIgnoreCase(\"timezone_region\")");
			}
			Match(input,TOUTID,Follow._TOUTID_in_timezone_region_key17284); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("timezone_region_key", 195);
				LeaveRule("timezone_region_key", 195);

			}
			return ;
		}
		// $ANTLR end "timezone_region_key"


		// $ANTLR start "timezone_abbr_key"
		// _2_.g:12745:1: timezone_abbr_key : {...}? TOUTID ;
		[GrammarRule("timezone_abbr_key")]
		private void timezone_abbr_key()
		{
			// Rule index 196.
			EnterRule("timezone_abbr_key", 196);
			TraceIn("timezone_abbr_key", 196);
			try 
			{
			// _2_.g:12746:13: ( {...}? TOUTID )
			// _2_.g:12746:16: {...}? TOUTID
			{
			// Accepts the single token "timezone_abbr" in any case.
			if (!(((input.LT(1).getText().equalsIgnoreCase("timezone_abbr")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "timezone_abbr_key", "input.LT(1).getText().equalsIgnoreCase(\"timezone_abbr\")");
			}
			Match(input,TOUTID,Follow._TOUTID_in_timezone_abbr_key17293); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("timezone_abbr_key", 196);
				LeaveRule("timezone_abbr_key", 196);

			}
			return ;
		}
		// $ANTLR end "timezone_abbr_key"


		// $ANTLR start "timestamp_key"
		// _2_.g:12749:1: timestamp_key : {...}? TIMESTAMP ;
		[GrammarRule("timestamp_key")]
		private void timestamp_key()
		{
			// Rule index 197.
			EnterRule("timestamp_key", 197);
			TraceIn("timestamp_key", 197);
			try 
			{
			// _2_.g:12750:13: ( {...}? TIMESTAMP )
			// _2_.g:12750:16: {...}? TIMESTAMP
			{
			// The spelling is tested here even though Match also constrains the token type.
			if (!(((input.LT(1).getText().equalsIgnoreCase("timestamp")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "timestamp_key", "input.LT(1).getText().equalsIgnoreCase(\"timestamp\")");
			}
			// Like date_key, this matches a dedicated TIMESTAMP token type rather than TOUTID.
			Match(input,TIMESTAMP,Follow._TIMESTAMP_in_timestamp_key17302); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("timestamp_key", 197);
				LeaveRule("timestamp_key", 197);

			}
			return ;
		}
		// $ANTLR end "timestamp_key"


		// $ANTLR start "timestamp_unconstrained_key"
		// _2_.g:12753:1: timestamp_unconstrained_key : {...}? TOUTID ;
		[GrammarRule("timestamp_unconstrained_key")]
		private void timestamp_unconstrained_key()
		{
			// Rule index 198.
			EnterRule("timestamp_unconstrained_key", 198);
			TraceIn("timestamp_unconstrained_key", 198);
			try 
			{
			// _2_.g:12754:13: ( {...}? TOUTID )
			// _2_.g:12754:16: {...}? TOUTID
			{
			// timestamp_key would reject this token in two ways: the text differs, and the type
			// here is TOUTID rather than TIMESTAMP.
			if (!(((input.LT(1).getText().equalsIgnoreCase("timestamp_unconstrained")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "timestamp_unconstrained_key", "input.LT(1).getText().equalsIgnoreCase(\"timestamp_unconstrained\")");
			}
			// This match requires TOUTID, so a TIMESTAMP token never satisfies this rule even if
			// its text were to pass.
			Match(input,TOUTID,Follow._TOUTID_in_timestamp_unconstrained_key17311); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				TraceOut("timestamp_unconstrained_key", 198);
				LeaveRule("timestamp_unconstrained_key", 198);

			}
			return ;
		}
		// $ANTLR end "timestamp_unconstrained_key"


		// $ANTLR start "timestamp_tz_unconstrained_key"
		// _2_.g:12757:1: timestamp_tz_unconstrained_key : {...}? TOUTID ;
		[GrammarRule("timestamp_tz_unconstrained_key")]
		private void timestamp_tz_unconstrained_key()
		{
			// Rule index 199, the last in this run of rules.
			EnterRule("timestamp_tz_unconstrained_key", 199);
			TraceIn("timestamp_tz_unconstrained_key", 199);
			try 
			{
			// _2_.g:12758:13: ( {...}? TOUTID )
			// _2_.g:12758:16: {...}? TOUTID
			{
			// This rule is distinct from timestamp_unconstrained_key: the "_tz" part makes each
			// rule's text fail the other's test.
			if (!(((input.LT(1).getText().equalsIgnoreCase("timestamp_tz_unconstrained")))))
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				throw new FailedPredicateException(input, "timestamp_tz_unconstrained_key", "input.LT(1).getText().equalsIgnoreCase(\"timestamp_tz_unconstrained\")");
			}
			// Consumes the one TOUTID token whose text passed the test above.
			Match(input,TOUTID,Follow._TOUTID_in_timestamp_tz_unconstrained_key17320); if (state.failed) return ;

			}

			}
			catch (RecognitionException re) 
			{
			// As in every rule here, the error is reported and the stream resynchronized rather
			// than rethrown.
			ReportError(re);
			Recover(input,re);
			}
			finally 
			{
				// Closes the tracing and rule bookkeeping opened at entry with the same name and
				// index 199.
				TraceOut("timestamp_tz_unconstrained_key", 199);
				LeaveRule("timestamp_tz_unconstrained_key", 199);

			}
			return ;
		}
		// $ANTLR end "timestamp_tz_unconstrained_key"

	}
}
