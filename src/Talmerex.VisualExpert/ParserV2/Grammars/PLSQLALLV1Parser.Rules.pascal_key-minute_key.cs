/*
 * Recognizes context-sensitive PL/SQL keywords. Each rule method accepts exactly one REGULAR_ID
 * token, and only when a semantic predicate finds that the token's text equals one fixed word,
 * compared without regard to case. Every method follows the same sequence on the parser's shared
 * input stream and recognizer state: announce entry with EnterRule, test the lookahead text,
 * consume the token with Match, and announce exit with LeaveRule from a finally block. While
 * backtracking, failures set state.failed and return quietly; otherwise a failed predicate or
 * mismatch is thrown, caught in the same method, reported and recovered from. Eight rules also
 * return a ParserRuleReturnScope holding the first and last token they covered.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	using System;
	using System.Collections.Generic;
	using Antlr.Runtime;
	using Stack = System.Collections.Generic.Stack<object>;

	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	/** <summary>PLSQLALL parser v1</summary> */
	public partial class PLSQLALLV1Parser : BaseParser
	{

       #region Rules

    // $ANTLR start "pascal_key"
    // plsql_all_v1.g:1966:1: pascal_key :{...}? regular_id -> regular_id ;
    [GrammarRule("pascal_key")]
    private void pascal_key()
    {
        // EnterRule and LeaveRule are called with the same name and number, and LeaveRule sits in
        // finally, so the pair stays balanced on every exit path, including the early returns
        // taken while backtracking.
        EnterRule("pascal_key", 1820);
        try
        {
            				// plsql_all_v1.g:1967:1: ({...}? regular_id -> regular_id )
            				// plsql_all_v1.g:1967:3: {...}? regular_id
            				{
            				// Looks at the next token without consuming it. The comparison ignores
            				// case, so "pascal", "PASCAL" and "Pascal" all pass, while "pascals"
            				// fails because the whole text must equal the word. The token type is
            				// not checked here; Match below does that.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("pascal"))) ) 
            				{
            				    // While backtracking (state.backtracking above zero), a failed
            				    // predicate must neither throw nor report. It sets state.failed
            				    // and returns so the enclosing speculative attempt is abandoned
            				    // and another alternative can be tried.
            				    if ( state.backtracking > 0 ) { state.failed = true; return ; }
            				    // FailedPredicateException is a RecognitionException, so it is
            				    // caught by this method's own catch block below and does not
            				    // propagate to the caller.
            				    throw new FailedPredicateException(input, "pascal_key", "input.LT(1).getText().equalsIgnoreCase(\"pascal\")");
            				}
            				// Consumes the token only if its type is REGULAR_ID; the follow set
            				// passed in is what recovery consults on a mismatch. The state.failed
            				// check is needed because, in backtracking mode, a mismatch only
            				// raises that flag instead of throwing.
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_pascal_key78846); if (state.failed) return ;


            				}
        }

        catch (RecognitionException re)
        {
            // Reached outside backtracking when the predicate or Match fails. The error is
            // reported first, then Recover resynchronizes the token stream so parsing can continue
            // past the offending input.
            ReportError(re);
            {
            Recover(input, re);

            }
        }
        finally
        {
            // Runs after the catch block as well, so a rule that reported an error still leaves
            // cleanly.
            LeaveRule("pascal_key", 1820); 
        }
        // Nothing is returned. A backtracking caller learns of failure only through state.failed;
        // otherwise the failure surfaces as a reported error.
        return ;
    }
    // $ANTLR end "pascal_key"

    // $ANTLR start "tdo_key"
    // plsql_all_v1.g:1975:1: tdo_key :{...}? regular_id -> regular_id ;
    [GrammarRule("tdo_key")]
    private void tdo_key()
    {
        // Same shape as pascal_key, with its own rule number; keep the number given here identical
        // to the one passed to LeaveRule.
        EnterRule("tdo_key", 1821);
        try
        {
            				// plsql_all_v1.g:1976:1: ({...}? regular_id -> regular_id )
            				// plsql_all_v1.g:1976:3: {...}? regular_id
            				{
            				// Example: lookahead text "TDO" passes this test, but "tdo_x" does
            				// not, since equality is required, not a prefix match.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("tdo"))) ) 
            				{
            				    // Nothing has been consumed yet at this point, so returning leaves
            				    // the stream positioned on the tested token for whatever
            				    // alternative the caller tries next.
            				    if ( state.backtracking > 0 ) { state.failed = true; return ; }
            				    throw new FailedPredicateException(input, "tdo_key", "input.LT(1).getText().equalsIgnoreCase(\"tdo\")");
            				}
            				// Exactly one token is consumed on success; the rule has no repetition
            				// or optional parts.
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_tdo_key78862); if (state.failed) return ;


            				}
        }

        catch (RecognitionException re)
        {
            // Reporting happens before Recover advances the stream, so the message is produced
            // while the failing token is still the current position.
            ReportError(re);
            {
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("tdo_key", 1821); 
        }
        return ;
    }
    // $ANTLR end "tdo_key"

    // $ANTLR start "struct_key"
    // plsql_all_v1.g:1984:1: struct_key :{...}? regular_id -> regular_id ;
    [GrammarRule("struct_key")]
    private void struct_key()
    {
        EnterRule("struct_key", 1822);
        try
        {
            				// plsql_all_v1.g:1985:1: ({...}? regular_id -> regular_id )
            				// plsql_all_v1.g:1985:3: {...}? regular_id
            				{
            				// The word test runs before Match, so a token whose text is "struct"
            				// but whose type is not REGULAR_ID passes here and then fails at
            				// Match.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("struct"))) ) 
            				{
            				    // The early return skips the catch block entirely, so nothing is
            				    // reported for a speculative failure, but the finally block still
            				    // calls LeaveRule.
            				    if ( state.backtracking > 0 ) { state.failed = true; return ; }
            				    throw new FailedPredicateException(input, "struct_key", "input.LT(1).getText().equalsIgnoreCase(\"struct\")");
            				}
            				// If Match fails outside backtracking it throws, landing in the catch
            				// block below rather than returning.
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_struct_key78877); if (state.failed) return ;


            				}
        }

        catch (RecognitionException re)
        {
            ReportError(re);
            {
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("struct_key", 1822); 
        }
        return ;
    }
    // $ANTLR end "struct_key"

    // $ANTLR start "duration_key"
    // plsql_all_v1.g:1993:1: duration_key :{...}? regular_id -> regular_id ;
    [GrammarRule("duration_key")]
    private void duration_key()
    {
        EnterRule("duration_key", 1823);
        try
        {
            				// plsql_all_v1.g:1994:1: ({...}? regular_id -> regular_id )
            				// plsql_all_v1.g:1994:3: {...}? regular_id
            				{
            				// Case-insensitive equality against "duration"; a token such as
            				// "durations" or "dur" is rejected here before any token is consumed.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("duration"))) ) 
            				{
            				    if ( state.backtracking > 0 ) { state.failed = true; return ; }
            				    // The exception carries the rule name and the predicate text
            				    // itself, so a reported error names which keyword test failed.
            				    throw new FailedPredicateException(input, "duration_key", "input.LT(1).getText().equalsIgnoreCase(\"duration\")");
            				}
            				// A successful Match advances the stream by one token, leaving the
            				// following token as the next lookahead for the caller.
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_duration_key78892); if (state.failed) return ;


            				}
        }

        catch (RecognitionException re)
        {
            ReportError(re);
            {
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("duration_key", 1823); 
        }
        return ;
    }
    // $ANTLR end "duration_key"

    // $ANTLR start "maxlen_key"
    // plsql_all_v1.g:2002:1: maxlen_key :{...}? regular_id -> regular_id ;
    [GrammarRule("maxlen_key")]
    private void maxlen_key()
    {
        EnterRule("maxlen_key", 1824);
        try
        {
            				// plsql_all_v1.g:2003:1: ({...}? regular_id -> regular_id )
            				// plsql_all_v1.g:2003:3: {...}? regular_id
            				{
            				// Only the single word "maxlen" is accepted, in any letter case;
            				// "MaxLen" passes, while "max_len" fails.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("maxlen"))) ) 
            				{
            				    // Backtracking depth is a counter, so any positive value, whether
            				    // nested one level or several, takes this quiet-failure path.
            				    if ( state.backtracking > 0 ) { state.failed = true; return ; }
            				    throw new FailedPredicateException(input, "maxlen_key", "input.LT(1).getText().equalsIgnoreCase(\"maxlen\")");
            				}
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_maxlen_key78907); if (state.failed) return ;


            				}
        }

        catch (RecognitionException re)
        {
            ReportError(re);
            {
            // Recover is given the same exception that was reported, so it works from the point
            // where recognition failed.
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("maxlen_key", 1824); 
        }
        return ;
    }
    // $ANTLR end "maxlen_key"

    // $ANTLR start "charsetid_key"
    // plsql_all_v1.g:2011:1: charsetid_key :{...}? regular_id -> regular_id ;
    [GrammarRule("charsetid_key")]
    private void charsetid_key()
    {
        EnterRule("charsetid_key", 1825);
        try
        {
            				// plsql_all_v1.g:2012:1: ({...}? regular_id -> regular_id )
            				// plsql_all_v1.g:2012:3: {...}? regular_id
            				{
            				// Tests the exact word "charsetid". The similar "charsetform" rule
            				// below is a separate predicate, so neither word matches the other
            				// rule.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("charsetid"))) ) 
            				{
            				    if ( state.backtracking > 0 ) { state.failed = true; return ; }
            				    throw new FailedPredicateException(input, "charsetid_key", "input.LT(1).getText().equalsIgnoreCase(\"charsetid\")");
            				}
            				// The state.failed check directly after Match keeps execution from
            				// falling through as if the token had been accepted during
            				// backtracking.
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_charsetid_key78922); if (state.failed) return ;


            				}
        }

        catch (RecognitionException re)
        {
            ReportError(re);
            {
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("charsetid_key", 1825); 
        }
        return ;
    }
    // $ANTLR end "charsetid_key"

    // $ANTLR start "charsetform_key"
    // plsql_all_v1.g:2020:1: charsetform_key :{...}? regular_id -> regular_id ;
    [GrammarRule("charsetform_key")]
    private void charsetform_key()
    {
        EnterRule("charsetform_key", 1826);
        try
        {
            				// plsql_all_v1.g:2021:1: ({...}? regular_id -> regular_id )
            				// plsql_all_v1.g:2021:3: {...}? regular_id
            				{
            				// Accepts "charsetform" in any case; text shared with charsetid_key
            				// only as a prefix is not enough, because the whole text is compared.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("charsetform"))) ) 
            				{
            				    if ( state.backtracking > 0 ) { state.failed = true; return ; }
            				    throw new FailedPredicateException(input, "charsetform_key", "input.LT(1).getText().equalsIgnoreCase(\"charsetform\")");
            				}
            				// On success nothing is recorded apart from the advanced stream
            				// position, since this rule returns void.
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_charsetform_key78937); if (state.failed) return ;


            				}
        }

        catch (RecognitionException re)
        {
            ReportError(re);
            {
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("charsetform_key", 1826); 
        }
        return ;
    }
    // $ANTLR end "charsetform_key"

    // $ANTLR start "user_key"
    // plsql_all_v1.g:2029:1: user_key :{...}? regular_id -> regular_id ;
    [GrammarRule("user_key")]
    private void user_key()
    {
        EnterRule("user_key", 1827);
        try
        {
            				// plsql_all_v1.g:2030:1: ({...}? regular_id -> regular_id )
            				// plsql_all_v1.g:2030:3: {...}? regular_id
            				{
            				// Matches the word "user" only; "current_user" has its own rule
            				// further down and does not satisfy this predicate.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("user"))) ) 
            				{
            				    // In backtracking mode this is the only effect of failure: the
            				    // flag is set and no exception object is created.
            				    if ( state.backtracking > 0 ) { state.failed = true; return ; }
            				    throw new FailedPredicateException(input, "user_key", "input.LT(1).getText().equalsIgnoreCase(\"user\")");
            				}
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_user_key78958); if (state.failed) return ;


            				}
        }

        catch (RecognitionException re)
        {
            // After recovery the method returns normally, so a caller outside backtracking
            // continues as though the rule had run.
            ReportError(re);
            {
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("user_key", 1827); 
        }
        return ;
    }
    // $ANTLR end "user_key"

    // $ANTLR start "current_user_key"
    // plsql_all_v1.g:2039:1: current_user_key : {...}? regular_id -> regular_id ;
    [GrammarRule("current_user_key")]
    private ParserRuleReturnScope<IToken> current_user_key()
    {
        EnterRule("current_user_key", 1828);
        // A new return scope is created per call. Its Start is captured before the predicate runs,
        // so even a failed attempt records where it began.
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        // Start is the lookahead token, the same one the predicate below tests.
        retval.Start = input.LT(1);
        try
        {
            				// plsql_all_v1.g:2040:1: ( {...}? regular_id -> regular_id )
            				// plsql_all_v1.g:2040:4: {...}? regular_id
            				{
            				// The whole token text must be "current_user", in any case; the
            				// underscore is part of the compared word.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("current_user"))) ) 
            				{
            				    // On a backtracking failure, retval comes back with Start set and
            				    // Stop never assigned, so callers should check state.failed before
            				    // using the span.
            				    if ( state.backtracking > 0 ) { state.failed = true; return retval; }
            				    throw new FailedPredicateException(input, "current_user_key", "input.LT(1).getText().equalsIgnoreCase(\"current_user\")");
            				}
            				// A failed Match during backtracking also returns retval early, again
            				// without Stop.
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_current_user_key78980); if (state.failed) return retval;


            				// LT(-1) is the token Match just consumed. For this one-token rule,
            				// Start and Stop therefore name the same token, for example both
            				// pointing at a "CURRENT_USER" token.
            				retval.Stop = input.LT(-1);


            	}
        }

        catch (RecognitionException re)
        {
            // The exception path also skips the Stop assignment, so a recovered call returns a
            // scope with only Start filled in.
            ReportError(re);
            {
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("current_user_key", 1828); 
        }
        // Reached after a normal match, and also after ReportError and Recover; only the first
        // case guarantees Stop was set.
        return retval;
    }
    // $ANTLR end "current_user_key"

    // $ANTLR start "value_key"
    // plsql_all_v1.g:2049:1: value_key :{...}? regular_id -> regular_id ;
    [GrammarRule("value_key")]
    private void value_key()
    {
        EnterRule("value_key", 1829);
        try
        {
            				// plsql_all_v1.g:2050:1: ({...}? regular_id -> regular_id )
            				// plsql_all_v1.g:2050:3: {...}? regular_id
            				{
            				// Accepts "value" in any letter case; "values" fails the predicate
            				// because the comparison is full-text equality.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("value"))) ) 
            				{
            				    if ( state.backtracking > 0 ) { state.failed = true; return ; }
            				    throw new FailedPredicateException(input, "value_key", "input.LT(1).getText().equalsIgnoreCase(\"value\")");
            				}
            				// Unlike the rules that return a scope, a successful match here leaves
            				// no record of which token was consumed.
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_value_key79003); if (state.failed) return ;


            				}
        }

        catch (RecognitionException re)
        {
            ReportError(re);
            {
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("value_key", 1829); 
        }
        return ;
    }
    // $ANTLR end "value_key"

    // $ANTLR start "convert_key"
    // plsql_all_v1.g:2058:1: convert_key :{...}? regular_id -> regular_id ;
    [GrammarRule("convert_key")]
    private void convert_key()
    {
        EnterRule("convert_key", 1830);
        try
        {
            				// plsql_all_v1.g:2059:1: ({...}? regular_id -> regular_id )
            				// plsql_all_v1.g:2059:3: {...}? regular_id
            				{
            				// Only the exact word "convert" passes; the check runs on the
            				// lookahead before consumption, so a rejection leaves the stream
            				// untouched.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("convert"))) ) 
            				{
            				    if ( state.backtracking > 0 ) { state.failed = true; return ; }
            				    throw new FailedPredicateException(input, "convert_key", "input.LT(1).getText().equalsIgnoreCase(\"convert\")");
            				}
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_convert_key79026); if (state.failed) return ;


            				}
        }

        catch (RecognitionException re)
        {
            ReportError(re);
            {
            // Recovery here is local to convert_key, so the calling rule does not see the
            // exception.
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("convert_key", 1830); 
        }
        return ;
    }
    // $ANTLR end "convert_key"

    // $ANTLR start "translate_key"
    // plsql_all_v1.g:2068:1: translate_key : {...}? regular_id -> regular_id ;
    [GrammarRule("translate_key")]
    private ParserRuleReturnScope<IToken> translate_key()
    {
        EnterRule("translate_key", 1831);
        // Each call builds its own scope, so results of earlier translate_key calls are not
        // overwritten.
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);
        try
        {
            				// plsql_all_v1.g:2069:1: ( {...}? regular_id -> regular_id )
            				// plsql_all_v1.g:2069:3: {...}? regular_id
            				{
            				// Compares the lookahead text with "translate" regardless of case;
            				// "TRANSLATE" and "Translate" are both accepted.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("translate"))) ) 
            				{
            				    // The scope returned here is incomplete: Start points at the
            				    // rejected token and Stop stays unassigned.
            				    if ( state.backtracking > 0 ) { state.failed = true; return retval; }
            				    throw new FailedPredicateException(input, "translate_key", "input.LT(1).getText().equalsIgnoreCase(\"translate\")");
            				}
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_translate_key79048); if (state.failed) return retval;


            				// Set only after both the predicate and Match succeed, so a populated
            				// Stop indicates a completed match.
            				retval.Stop = input.LT(-1);


            	}
        }

        catch (RecognitionException re)
        {
            ReportError(re);
            {
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("translate_key", 1831); 
        }
        return retval;
    }
    // $ANTLR end "translate_key"

    // $ANTLR start "trim_key"
    // plsql_all_v1.g:2079:1: trim_key : {...}? regular_id -> regular_id ;
    [GrammarRule("trim_key")]
    private ParserRuleReturnScope<IToken> trim_key()
    {
        EnterRule("trim_key", 1832);
        // Start is assigned before the try block, so it is in place even when the predicate
        // throws.
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);
        try
        {
            				// plsql_all_v1.g:2080:1: ( {...}? regular_id -> regular_id )
            				// plsql_all_v1.g:2080:3: {...}? regular_id
            				{
            				// Accepts "trim" in any case; "trimmed" is rejected since the full
            				// text must equal the word.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("trim"))) ) 
            				{
            				    if ( state.backtracking > 0 ) { state.failed = true; return retval; }
            				    throw new FailedPredicateException(input, "trim_key", "input.LT(1).getText().equalsIgnoreCase(\"trim\")");
            				}
            				// Match verifies the token type as REGULAR_ID; text alone is not
            				// sufficient.
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_trim_key79070); if (state.failed) return retval;


            				// Start and Stop coincide here, because exactly one token lies between
            				// them.
            				retval.Stop = input.LT(-1);


            	}
        }

        catch (RecognitionException re)
        {
            ReportError(re);
            {
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("trim_key", 1832); 
        }
        // The same scope object is returned on every path; its Stop field tells a completed match
        // from an abandoned one.
        return retval;
    }
    // $ANTLR end "trim_key"

    // $ANTLR start "leading_key"
    // plsql_all_v1.g:2089:1: leading_key :{...}? regular_id -> regular_id ;
    [GrammarRule("leading_key")]
    private void leading_key()
    {
        EnterRule("leading_key", 1833);
        try
        {
            				// plsql_all_v1.g:2090:1: ({...}? regular_id -> regular_id )
            				// plsql_all_v1.g:2090:3: {...}? regular_id
            				{
            				// Accepts "leading" in any case. The trailing and both rules below
            				// test their own words, so the three never overlap.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("leading"))) ) 
            				{
            				    if ( state.backtracking > 0 ) { state.failed = true; return ; }
            				    throw new FailedPredicateException(input, "leading_key", "input.LT(1).getText().equalsIgnoreCase(\"leading\")");
            				}
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_leading_key79092); if (state.failed) return ;


            				}
        }

        catch (RecognitionException re)
        {
            // Outside backtracking, a failed predicate is reported here even though no token was
            // consumed.
            ReportError(re);
            {
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("leading_key", 1833); 
        }
        return ;
    }
    // $ANTLR end "leading_key"

    // $ANTLR start "trailing_key"
    // plsql_all_v1.g:2098:1: trailing_key :{...}? regular_id -> regular_id ;
    [GrammarRule("trailing_key")]
    private void trailing_key()
    {
        EnterRule("trailing_key", 1834);
        try
        {
            				// plsql_all_v1.g:2099:1: ({...}? regular_id -> regular_id )
            				// plsql_all_v1.g:2099:3: {...}? regular_id
            				{
            				// Full-text, case-insensitive comparison with "trailing"; "TRAILING"
            				// passes, "trail" fails.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("trailing"))) ) 
            				{
            				    if ( state.backtracking > 0 ) { state.failed = true; return ; }
            				    throw new FailedPredicateException(input, "trailing_key", "input.LT(1).getText().equalsIgnoreCase(\"trailing\")");
            				}
            				// The follow set named here is specific to this call site in
            				// trailing_key and is what recovery consults on a mismatch.
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_trailing_key79114); if (state.failed) return ;


            				}
        }

        catch (RecognitionException re)
        {
            ReportError(re);
            {
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("trailing_key", 1834); 
        }
        return ;
    }
    // $ANTLR end "trailing_key"

    // $ANTLR start "both_key"
    // plsql_all_v1.g:2107:1: both_key :{...}? regular_id -> regular_id ;
    [GrammarRule("both_key")]
    private void both_key()
    {
        EnterRule("both_key", 1835);
        try
        {
            				// plsql_all_v1.g:2108:1: ({...}? regular_id -> regular_id )
            				// plsql_all_v1.g:2108:3: {...}? regular_id
            				{
            				// Accepts "both" in any case; this is the shortest word in the group,
            				// and "bot" or "booth" still fails because full equality is required.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("both"))) ) 
            				{
            				    if ( state.backtracking > 0 ) { state.failed = true; return ; }
            				    throw new FailedPredicateException(input, "both_key", "input.LT(1).getText().equalsIgnoreCase(\"both\")");
            				}
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_both_key79136); if (state.failed) return ;


            				}
        }

        catch (RecognitionException re)
        {
            // Reporting precedes recovery, and both stay inside this method, so the caller
            // receives no exception.
            ReportError(re);
            {
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("both_key", 1835); 
        }
        return ;
    }
    // $ANTLR end "both_key"

    // $ANTLR start "position_key"
    // plsql_all_v1.g:2117:1: position_key :{...}? regular_id -> regular_id ;
    [GrammarRule("position_key")]
    private void position_key()
    {
        EnterRule("position_key", 1836);
        try
        {
            				// plsql_all_v1.g:2118:1: ({...}? regular_id -> regular_id )
            				// plsql_all_v1.g:2118:3: {...}? regular_id
            				{
            				// The lookahead must read "position", ignoring case; the token is
            				// consumed only after this test passes.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("position"))) ) 
            				{
            				    if ( state.backtracking > 0 ) { state.failed = true; return ; }
            				    throw new FailedPredicateException(input, "position_key", "input.LT(1).getText().equalsIgnoreCase(\"position\")");
            				}
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_position_key79158); if (state.failed) return ;


            				}
        }

        catch (RecognitionException re)
        {
            ReportError(re);
            {
            // After recovery, control reaches finally and LeaveRule as on a normal exit.
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("position_key", 1836); 
        }
        return ;
    }
    // $ANTLR end "position_key"

    // $ANTLR start "extract_key"
    // plsql_all_v1.g:2127:1: extract_key : {...}? regular_id -> regular_id ;
    [GrammarRule("extract_key")]
    private ParserRuleReturnScope<IToken> extract_key()
    {
        EnterRule("extract_key", 1837);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        // The token captured here is the one checked against "extract" on the next step.
        retval.Start = input.LT(1);
        try
        {
            				// plsql_all_v1.g:2128:1: ( {...}? regular_id -> regular_id )
            				// plsql_all_v1.g:2128:3: {...}? regular_id
            				{
            				// Case-insensitive equality with "extract"; "Extract" passes,
            				// "extracts" fails.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("extract"))) ) 
            				{
            				    if ( state.backtracking > 0 ) { state.failed = true; return retval; }
            				    throw new FailedPredicateException(input, "extract_key", "input.LT(1).getText().equalsIgnoreCase(\"extract\")");
            				}
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_extract_key79180); if (state.failed) return retval;


            				// LT(-1) looks one token back, to the token Match just consumed.
            				retval.Stop = input.LT(-1);


            	}
        }

        catch (RecognitionException re)
        {
            ReportError(re);
            {
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("extract_key", 1837); 
        }
        // Callers receive the span even after an error, so Stop is the field to check before
        // trusting it.
        return retval;
    }
    // $ANTLR end "extract_key"

    // $ANTLR start "second_key"
    // plsql_all_v1.g:2137:1: second_key :{...}? regular_id -> regular_id ;
    [GrammarRule("second_key")]
    private void second_key()
    {
        EnterRule("second_key", 1838);
        try
        {
            				// plsql_all_v1.g:2138:1: ({...}? regular_id -> regular_id )
            				// plsql_all_v1.g:2138:3: {...}? regular_id
            				{
            				// Only "second", in any case, satisfies the predicate; other time-unit
            				// words have their own rules in this file.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("second"))) ) 
            				{
            				    if ( state.backtracking > 0 ) { state.failed = true; return ; }
            				    throw new FailedPredicateException(input, "second_key", "input.LT(1).getText().equalsIgnoreCase(\"second\")");
            				}
            				// A mismatch during backtracking sets state.failed, and this return
            				// skips any further work in the rule.
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_second_key79202); if (state.failed) return ;


            				}
        }

        catch (RecognitionException re)
        {
            ReportError(re);
            {
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("second_key", 1838); 
        }
        return ;
    }
    // $ANTLR end "second_key"

    // $ANTLR start "timezone_hour_key"
    // plsql_all_v1.g:2146:1: timezone_hour_key :{...}? regular_id -> regular_id ;
    [GrammarRule("timezone_hour_key")]
    private void timezone_hour_key()
    {
        EnterRule("timezone_hour_key", 1839);
        try
        {
            				// plsql_all_v1.g:2147:1: ({...}? regular_id -> regular_id )
            				// plsql_all_v1.g:2147:3: {...}? regular_id
            				{
            				// The underscore is part of the compared text, so "timezone_hour"
            				// passes while "timezone hour" written as two tokens cannot.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("timezone_hour"))) ) 
            				{
            				    if ( state.backtracking > 0 ) { state.failed = true; return ; }
            				    throw new FailedPredicateException(input, "timezone_hour_key", "input.LT(1).getText().equalsIgnoreCase(\"timezone_hour\")");
            				}
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_timezone_hour_key79224); if (state.failed) return ;


            				}
        }

        catch (RecognitionException re)
        {
            ReportError(re);
            {
            // Recover is passed the input stream explicitly and continues parsing from wherever it
            // resynchronizes.
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("timezone_hour_key", 1839); 
        }
        return ;
    }
    // $ANTLR end "timezone_hour_key"

    // $ANTLR start "timezone_minute_key"
    // plsql_all_v1.g:2155:1: timezone_minute_key :{...}? regular_id -> regular_id ;
    [GrammarRule("timezone_minute_key")]
    private void timezone_minute_key()
    {
        EnterRule("timezone_minute_key", 1840);
        try
        {
            				// plsql_all_v1.g:2156:1: ({...}? regular_id -> regular_id )
            				// plsql_all_v1.g:2156:3: {...}? regular_id
            				{
            				// Compares against "timezone_minute" in full; a "timezone_hour" token
            				// fails here even though both words share the same prefix.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("timezone_minute"))) ) 
            				{
            				    if ( state.backtracking > 0 ) { state.failed = true; return ; }
            				    throw new FailedPredicateException(input, "timezone_minute_key", "input.LT(1).getText().equalsIgnoreCase(\"timezone_minute\")");
            				}
            				// The state.failed test covers the backtracking case only; outside
            				// backtracking, a mismatch throws before reaching it.
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_timezone_minute_key79246); if (state.failed) return ;


            				}
        }

        catch (RecognitionException re)
        {
            ReportError(re);
            {
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("timezone_minute_key", 1840); 
        }
        return ;
    }
    // $ANTLR end "timezone_minute_key"

    // $ANTLR start "local_key"
    // plsql_all_v1.g:2165:1: local_key : {...}? regular_id -> regular_id ;
    [GrammarRule("local_key")]
    private ParserRuleReturnScope<IToken> local_key()
    {
        EnterRule("local_key", 1841);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        // Start is taken before any check, so it is set even when this call ends in failure.
        retval.Start = input.LT(1);
        try
        {
            				// plsql_all_v1.g:2166:1: ( {...}? regular_id -> regular_id )
            				// plsql_all_v1.g:2166:3: {...}? regular_id
            				{
            				// Accepts "local" in any case; "locale" fails the equality test.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("local"))) ) 
            				{
            				    if ( state.backtracking > 0 ) { state.failed = true; return retval; }
            				    throw new FailedPredicateException(input, "local_key", "input.LT(1).getText().equalsIgnoreCase(\"local\")");
            				}
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_local_key79268); if (state.failed) return retval;


            				// Stop is assigned only on this successful path.
            				retval.Stop = input.LT(-1);


            	}
        }

        catch (RecognitionException re)
        {
            ReportError(re);
            {
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("local_key", 1841); 
        }
        return retval;
    }
    // $ANTLR end "local_key"

    // $ANTLR start "global_key"
    // plsql_all_v1.g:2175:1: global_key : {...}? regular_id -> regular_id ;
    [GrammarRule("global_key")]
    private ParserRuleReturnScope<IToken> global_key()
    {
        EnterRule("global_key", 1842);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        // Start is captured from the same lookahead token the predicate tests next.
        retval.Start = input.LT(1);
        try
        {
            				// plsql_all_v1.g:2176:1: ( {...}? regular_id -> regular_id )
            				// plsql_all_v1.g:2176:3: {...}? regular_id
            				{
            				// Tests for "global" regardless of case; any other text, including
            				// "globals", is rejected before consumption.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("global"))) ) 
            				{
            				    // Returns the partial scope, with Stop unset, so the backtracking
            				    // caller can discard the attempt.
            				    if ( state.backtracking > 0 ) { state.failed = true; return retval; }
            				    throw new FailedPredicateException(input, "global_key", "input.LT(1).getText().equalsIgnoreCase(\"global\")");
            				}
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_global_key79291); if (state.failed) return retval;


            				// For a single matched token, Stop equals Start, for example both
            				// referring to a "GLOBAL" token.
            				retval.Stop = input.LT(-1);


            	}
        }

        catch (RecognitionException re)
        {
            ReportError(re);
            {
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("global_key", 1842); 
        }
        return retval;
    }
    // $ANTLR end "global_key"

    // $ANTLR start "year_key"
    // plsql_all_v1.g:2186:1: year_key : {...}? regular_id -> regular_id ;
    [GrammarRule("year_key")]
    private ParserRuleReturnScope<IToken> year_key()
    {
        EnterRule("year_key", 1843);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);
        try
        {
            				// plsql_all_v1.g:2187:1: ( {...}? regular_id -> regular_id )
            				// plsql_all_v1.g:2187:3: {...}? regular_id
            				{
            				// Accepts "year" in any case; "years" fails because full equality is
            				// required.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("year"))) ) 
            				{
            				    if ( state.backtracking > 0 ) { state.failed = true; return retval; }
            				    throw new FailedPredicateException(input, "year_key", "input.LT(1).getText().equalsIgnoreCase(\"year\")");
            				}
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_year_key79314); if (state.failed) return retval;


            				// Stop marks the last consumed token, which in this rule is the same
            				// token as Start.
            				retval.Stop = input.LT(-1);


            	}
        }

        catch (RecognitionException re)
        {
            ReportError(re);
            {
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("year_key", 1843); 
        }
        // The caller always receives a scope object; whether it represents a match depends on
        // state.failed and on Stop being set.
        return retval;
    }
    // $ANTLR end "year_key"

    // $ANTLR start "month_key"
    // plsql_all_v1.g:2197:1: month_key :{...}? regular_id -> regular_id ;
    [GrammarRule("month_key")]
    private void month_key()
    {
        EnterRule("month_key", 1844);
        try
        {
            				// plsql_all_v1.g:2198:1: ({...}? regular_id -> regular_id )
            				// plsql_all_v1.g:2198:3: {...}? regular_id
            				{
            				// Matches "month" only, in any letter case. This rule returns nothing,
            				// unlike the year and day rules around it.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("month"))) ) 
            				{
            				    if ( state.backtracking > 0 ) { state.failed = true; return ; }
            				    throw new FailedPredicateException(input, "month_key", "input.LT(1).getText().equalsIgnoreCase(\"month\")");
            				}
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_month_key79336); if (state.failed) return ;


            				}
        }

        catch (RecognitionException re)
        {
            ReportError(re);
            {
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("month_key", 1844); 
        }
        return ;
    }
    // $ANTLR end "month_key"

    // $ANTLR start "day_key"
    // plsql_all_v1.g:2207:1: day_key : {...}? regular_id -> regular_id ;
    [GrammarRule("day_key")]
    private ParserRuleReturnScope<IToken> day_key()
    {
        EnterRule("day_key", 1845);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);
        try
        {
            				// plsql_all_v1.g:2208:1: ( {...}? regular_id -> regular_id )
            				// plsql_all_v1.g:2208:3: {...}? regular_id
            				{
            				// Accepts "day" in any case; "days" or "daily" fails.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("day"))) ) 
            				{
            				    if ( state.backtracking > 0 ) { state.failed = true; return retval; }
            				    throw new FailedPredicateException(input, "day_key", "input.LT(1).getText().equalsIgnoreCase(\"day\")");
            				}
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_day_key79359); if (state.failed) return retval;


            				// Assigned after Match, so Stop refers to the "day" token that was
            				// just consumed.
            				retval.Stop = input.LT(-1);


            	}
        }

        catch (RecognitionException re)
        {
            ReportError(re);
            {
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("day_key", 1845); 
        }
        return retval;
    }
    // $ANTLR end "day_key"

    // $ANTLR start "hour_key"
    // plsql_all_v1.g:2217:1: hour_key :{...}? regular_id -> regular_id ;
    [GrammarRule("hour_key")]
    private void hour_key()
    {
        EnterRule("hour_key", 1846);
        try
        {
            				// plsql_all_v1.g:2218:1: ({...}? regular_id -> regular_id )
            				// plsql_all_v1.g:2218:3: {...}? regular_id
            				{
            				// The predicate requires the text "hour" exactly, ignoring case;
            				// "timezone_hour" goes through its own rule above instead.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("hour"))) ) 
            				{
            				    if ( state.backtracking > 0 ) { state.failed = true; return ; }
            				    throw new FailedPredicateException(input, "hour_key", "input.LT(1).getText().equalsIgnoreCase(\"hour\")");
            				}
            				// On success the rule consumes one token and records nothing else.
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_hour_key79376); if (state.failed) return ;


            				}
        }

        catch (RecognitionException re)
        {
            ReportError(re);
            {
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("hour_key", 1846); 
        }
        return ;
    }
    // $ANTLR end "hour_key"

    // $ANTLR start "minute_key"
    // plsql_all_v1.g:2226:1: minute_key :{...}? regular_id -> regular_id ;
    [GrammarRule("minute_key")]
    private void minute_key()
    {
        EnterRule("minute_key", 1847);
        try
        {
            				// plsql_all_v1.g:2227:1: ({...}? regular_id -> regular_id )
            				// plsql_all_v1.g:2227:3: {...}? regular_id
            				{
            				// Accepts "minute" in any case; "minutes" is rejected by the full-text
            				// comparison.
            				if ( !((input.LT(1).getText().equalsIgnoreCase("minute"))) ) 
            				{
            				    if ( state.backtracking > 0 ) { state.failed = true; return ; }
            				    throw new FailedPredicateException(input, "minute_key", "input.LT(1).getText().equalsIgnoreCase(\"minute\")");
            				}
            				// A backtracking mismatch returns here with state.failed set; a
            				// mismatch outside backtracking throws into the catch block below.
            				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_minute_key79398); if (state.failed) return ;


            				}
        }

        catch (RecognitionException re)
        {
            ReportError(re);
            {
            // After recovery, control passes through finally, and LeaveRule closes the call with
            // the same name and number used on entry.
            Recover(input, re);

            }
        }
        finally
        {
            LeaveRule("minute_key", 1847); 
        }
        return ;
    }
    // $ANTLR end "minute_key"



    #endregion


	}

}
