/*
 * Recognizes single PL/SQL keywords, one private rule method per word, and each rule consumes at
 * most one token from the shared input stream. Words that have a reserved token type are matched
 * by type alone. The other words first compare the lookahead token's text with the word, then
 * require that token to be a REGULAR_ID. Every rule reads the same parser state:
 * state.backtracking decides whether a mismatch only sets state.failed for a speculative caller,
 * or is thrown, reported and recovered from. Four rules (chr, set, count, cast) return a scope
 * holding the token they covered; the rest return nothing.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;
using  ITree 	= Antlr.Runtime.Tree.ITree;


public partial class PLSQLALLV1Parser : BaseParser
{
    // $ANTLR start "rtrim_key"
    // PLSQL_ALL_V1.g:5777:1: rtrim_key : {...}? REGULAR_ID ;
    [GrammarRule("rtrim_key")]
    private void rtrim_key()
    {
        // EnterRule runs before the try, so the matching LeaveRule in the finally block runs on
        // every exit, including the early returns taken while backtracking; both calls must carry
        // the same name and number.
        EnterRule("rtrim_key", 1759);

        try
        {
            // PLSQL_ALL_V1.g:5778:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5778:5: {...}? REGULAR_ID
            {
                // The text test peeks at LT(1) without consuming it and comes before any type
                // check, so a token whose text is "rtrim" in any letter case passes here whatever
                // its type. Match below then demands REGULAR_ID. Example: `RTrim(` passes and its
                // first token is consumed; `ltrim(` fails here and Match is never reached.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("rtrim"))))
                {
                    // In a speculative parse (backtracking above zero), failure is signalled only
                    // through state.failed, so the caller can rewind and try another alternative;
                    // nothing is reported and no token has been consumed.
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    // Outside backtracking, the failed text test becomes a
                    // FailedPredicateException carrying the rule name and predicate text, which
                    // the catch block below reports.
                    throw new FailedPredicateException(input, "rtrim_key", "input.LT(1).getText().equalsIgnoreCase(\"rtrim\")");
                }
                // Match consumes the token only if its type is REGULAR_ID and receives the follow
                // set for Antlr's mismatch recovery. While backtracking, a mismatch sets
                // state.failed instead of throwing, and the check returns at once.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_rtrim_key77543); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            // Both the predicate exception and a mismatch thrown by Match end up here. The error
            // is reported, then Recover gets the same stream and exception to resynchronize, so
            // the exception never leaves the rule.
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            // Runs after success, after a backtracking return and after recovery alike, keeping
            // every EnterRule paired with a LeaveRule.
            LeaveRule("rtrim_key", 1759);

        }
        // A void rule yields no result, so after a reported and recovered error the caller carries
        // on as if the keyword had been seen; only the backtracking path leaves state.failed set.
        return ;
    }

    // $ANTLR start "close_key"
    // PLSQL_ALL_V1.g:5780:1: close_key : {...}? REGULAR_ID ;
    [GrammarRule("close_key")]
    private void close_key()
    {
        // Bracketed the same way as rtrim_key: the try/finally guarantees LeaveRule for this name
        // and number on all paths.
        EnterRule("close_key", 1760);

        try
        {
            // PLSQL_ALL_V1.g:5781:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5781:5: {...}? REGULAR_ID
            {
                // The whole token text must equal "close" apart from letter case. Example: "CLOSE"
                // and "Close" pass, while "closed" or "clos" fail, because a prefix is not enough.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("close"))))
                {
                    // Only a speculative caller gets this quiet failure; the token stays
                    // unconsumed so the caller can rewind cleanly.
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    throw new FailedPredicateException(input, "close_key", "input.LT(1).getText().equalsIgnoreCase(\"close\")");
                }
                // Reached only when the text matched, so a failure here means the token was
                // spelled "close" but had a type other than REGULAR_ID.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_close_key77566); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            // Error reporting and recovery happen inside the rule, so callers of close_key never
            // see a RecognitionException.
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("close_key", 1760);

        }
        return ;
    }

    // $ANTLR start "ltrim_key"
    // PLSQL_ALL_V1.g:5783:1: ltrim_key : {...}? REGULAR_ID ;
    [GrammarRule("ltrim_key")]
    private void ltrim_key()
    {
        // The rule name and number given here must match the LeaveRule call in the finally block.
        EnterRule("ltrim_key", 1761);

        try
        {
            // PLSQL_ALL_V1.g:5784:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5784:5: {...}? REGULAR_ID
            {
                // Compares the full text case-insensitively: "LTRIM" passes, while "ltrim2" or
                // "trim" do not.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("ltrim"))))
                {
                    // While backtracking, the rule returns before Match, so a rejected word never
                    // advances the stream.
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    throw new FailedPredicateException(input, "ltrim_key", "input.LT(1).getText().equalsIgnoreCase(\"ltrim\")");
                }
                // A match advances the stream by exactly one token; a speculative type mismatch
                // returns here with state.failed already set.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_ltrim_key77590); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            // The predicate failure and a type mismatch share this handler, which reports and then
            // resynchronizes the stream.
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("ltrim_key", 1761);

        }
        return ;
    }

    // $ANTLR start "mode_key"
    // PLSQL_ALL_V1.g:5786:1: mode_key : PLSQL_RESERVED_MODE ;
    [GrammarRule("mode_key")]
    private void mode_key()
    {
        // Keyword rules backed by their own token type follow the same enter/leave bracketing as
        // the text-tested ones.
        EnterRule("mode_key", 1762);

        try
        {
            // PLSQL_ALL_V1.g:5787:3: ( PLSQL_RESERVED_MODE )
            // PLSQL_ALL_V1.g:5787:5: PLSQL_RESERVED_MODE
            {
                // PLSQL_RESERVED_MODE is a distinct token type, so no text test is needed: Match
                // alone decides, and a token of any other type is rejected whatever its text.
                Match(input, PLSQL_RESERVED_MODE, Follow._PLSQL_RESERVED_MODE_in_mode_key77610); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            // With no predicate in this rule, the only exception that reaches here is a mismatch
            // thrown by Match outside backtracking.
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("mode_key", 1762);

        }
        return ;
    }

    // $ANTLR start "chr_key"
    // PLSQL_ALL_V1.g:5789:1: chr_key : {...}? REGULAR_ID ;
    [GrammarRule("chr_key")]
    private ParserRuleReturnScope<IToken> chr_key()
    {
        // Unlike the void keyword rules, this rule returns a scope that records the token span it
        // covered.
        EnterRule("chr_key", 1763);
        var retval = new ParserRuleReturnScope<IToken>();
        // Start is taken before anything is checked or consumed, so it is filled in even when the
        // rule fails or recovers.
        retval.Start = input.LT(1);

        try
        {
            // PLSQL_ALL_V1.g:5790:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5790:5: {...}? REGULAR_ID
            {
                // Example: for `CHR(10)` the first token's text "CHR" passes; for `char(10)` the
                // text "char" fails, because the whole word must match.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("chr"))))
                {
                    // The scope is still returned on a speculative failure, with Start set and
                    // Stop never assigned.
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    throw new FailedPredicateException(input, "chr_key", "input.LT(1).getText().equalsIgnoreCase(\"chr\")");
                }
                // A speculative type mismatch returns retval before Stop is assigned, the same
                // partial result as a failed text test.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_chr_key77632); if (state.failed) return retval;
                // LT(-1) is the token Match just consumed, so for this one-token rule Start and
                // Stop point at the same token, e.g. both at `chr` in `chr(65)`.
                retval.Stop = input.LT(-1);

            }

        }
        catch (RecognitionException reportError)
        {
            // After a reported and recovered error, the caller still receives retval, with Start
            // set and Stop unset.
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("chr_key", 1763);

        }
        // The same retval object is returned from every path, so callers must check Stop or
        // state.failed to learn whether the word was really matched.
        return retval;
    }

    // $ANTLR start "intersect_key"
    // PLSQL_ALL_V1.g:5801:1: intersect_key : SQL92_RESERVED_INTERSECT ;
    [GrammarRule("intersect_key")]
    private void intersect_key()
    {
        // Entered with its own name and number, paired with LeaveRule below.
        EnterRule("intersect_key", 1764);

        try
        {
            // PLSQL_ALL_V1.g:5802:3: ( SQL92_RESERVED_INTERSECT )
            // PLSQL_ALL_V1.g:5802:5: SQL92_RESERVED_INTERSECT
            {
                // Matched purely by the SQL92_RESERVED_INTERSECT token type; the follow set is
                // used only if the token does not match.
                Match(input, SQL92_RESERVED_INTERSECT, Follow._SQL92_RESERVED_INTERSECT_in_intersect_key77652); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            // Only a mismatch from Match can be reported here, because this rule has no text
            // predicate.
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("intersect_key", 1764);

        }
        return ;
    }

    // $ANTLR start "mlslabel_key"
    // PLSQL_ALL_V1.g:5816:1: mlslabel_key : {...}? REGULAR_ID ;
    [GrammarRule("mlslabel_key")]
    private void mlslabel_key()
    {
        EnterRule("mlslabel_key", 1765);

        try
        {
            // PLSQL_ALL_V1.g:5817:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5817:5: {...}? REGULAR_ID
            {
                // "MLSLABEL" or "MlsLabel" passes; any other text, including a shorter prefix,
                // sends the rule to the failure branch.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("mlslabel"))))
                {
                    // Failing quietly here lets a speculative caller test for this keyword without
                    // side effects on the stream.
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    throw new FailedPredicateException(input, "mlslabel_key", "input.LT(1).getText().equalsIgnoreCase(\"mlslabel\")");
                }
                // Consumes the identifier only after both the text and the REGULAR_ID type agree.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_mlslabel_key77675); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            // Non-speculative failures are reported and recovered here, never rethrown.
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("mlslabel_key", 1765);

        }
        return ;
    }

    // $ANTLR start "length_key"
    // PLSQL_ALL_V1.g:5819:1: length_key : {...}? REGULAR_ID ;
    [GrammarRule("length_key")]
    private void length_key()
    {
        EnterRule("length_key", 1766);

        try
        {
            // PLSQL_ALL_V1.g:5820:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5820:5: {...}? REGULAR_ID
            {
                // Example: "LENGTH" passes; "lengthb" fails, because equality is checked on the
                // whole text, not on its start.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("length"))))
                {
                    // Quiet failure under backtracking; the error branch below is taken only by a
                    // non-speculative parse.
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    throw new FailedPredicateException(input, "length_key", "input.LT(1).getText().equalsIgnoreCase(\"length\")");
                }
                // The follow set passed to Match is specific to this rule and is what mismatch
                // recovery consults.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_length_key77699); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("length_key", 1766);

        }
        return ;
    }

    // $ANTLR start "fetch_key"
    // PLSQL_ALL_V1.g:5822:1: fetch_key : SQL92_RESERVED_FETCH ;
    [GrammarRule("fetch_key")]
    private void fetch_key()
    {
        EnterRule("fetch_key", 1767);

        try
        {
            // PLSQL_ALL_V1.g:5823:3: ( SQL92_RESERVED_FETCH )
            // PLSQL_ALL_V1.g:5823:5: SQL92_RESERVED_FETCH
            {
                // SQL92_RESERVED_FETCH has its own token type, so the word is accepted only as
                // that type and never as a REGULAR_ID.
                Match(input, SQL92_RESERVED_FETCH, Follow._SQL92_RESERVED_FETCH_in_fetch_key77719); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            // A mismatch outside backtracking is reported and recovered in place, so the enclosing
            // rule continues afterwards.
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("fetch_key", 1767);

        }
        return ;
    }

    // $ANTLR start "group_key"
    // PLSQL_ALL_V1.g:5825:1: group_key : SQL92_RESERVED_GROUP ;
    [GrammarRule("group_key")]
    private void group_key()
    {
        EnterRule("group_key", 1768);

        try
        {
            // PLSQL_ALL_V1.g:5826:3: ( SQL92_RESERVED_GROUP )
            // PLSQL_ALL_V1.g:5826:5: SQL92_RESERVED_GROUP
            {
                // Accepts only the SQL92_RESERVED_GROUP token type. In backtracking mode a
                // mismatch returns with state.failed set.
                Match(input, SQL92_RESERVED_GROUP, Follow._SQL92_RESERVED_GROUP_in_group_key77739); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            // As with the other reserved-type rules, only Match can raise the exception handled
            // here.
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("group_key", 1768);

        }
        return ;
    }

    // $ANTLR start "binary_integer_key"
    // PLSQL_ALL_V1.g:5828:1: binary_integer_key : {...}? REGULAR_ID ;
    [GrammarRule("binary_integer_key")]
    private void binary_integer_key()
    {
        EnterRule("binary_integer_key", 1769);

        try
        {
            // PLSQL_ALL_V1.g:5829:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5829:5: {...}? REGULAR_ID
            {
                // The word contains an underscore, so it passes only when the lexer produced one
                // REGULAR_ID whose whole text is "binary_integer". Example: "BINARY_INTEGER"
                // passes, while "binary" followed by a separate token does not.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("binary_integer"))))
                {
                    // A speculative failure leaves the lookahead untouched for the next
                    // alternative.
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    throw new FailedPredicateException(input, "binary_integer_key", "input.LT(1).getText().equalsIgnoreCase(\"binary_integer\")");
                }
                // Consumes the single identifier token once its text and type both match.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_binary_integer_key77764); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("binary_integer_key", 1769);

        }
        return ;
    }

    // $ANTLR start "long_key"
    // PLSQL_ALL_V1.g:5831:1: long_key : {...}? REGULAR_ID ;
    [GrammarRule("long_key")]
    private void long_key()
    {
        EnterRule("long_key", 1770);

        try
        {
            // PLSQL_ALL_V1.g:5832:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5832:5: {...}? REGULAR_ID
            {
                // "LONG" or "Long" passes only when it is the entire token text.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("long"))))
                {
                    // Quiet failure while backtracking; otherwise the throw below is reported by
                    // this rule's own handler.
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    throw new FailedPredicateException(input, "long_key", "input.LT(1).getText().equalsIgnoreCase(\"long\")");
                }
                // A successful match leaves the stream positioned just after the keyword.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_long_key77787); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("long_key", 1770);

        }
        return ;
    }

    // $ANTLR start "read_key"
    // PLSQL_ALL_V1.g:5834:1: read_key : {...}? REGULAR_ID ;
    [GrammarRule("read_key")]
    private void read_key()
    {
        EnterRule("read_key", 1771);

        try
        {
            // PLSQL_ALL_V1.g:5835:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5835:5: {...}? REGULAR_ID
            {
                // The text is compared before the type, so Match below reports a type mismatch
                // only for tokens already spelled "read".
                if (!(((input.LT(1)).getText().equalsIgnoreCase("read"))))
                {
                    // Returns without consuming anything, so the caller can rewind and try another
                    // alternative.
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    throw new FailedPredicateException(input, "read_key", "input.LT(1).getText().equalsIgnoreCase(\"read\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_read_key77810); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("read_key", 1771);

        }
        return ;
    }

    // $ANTLR start "only_key"
    // PLSQL_ALL_V1.g:5837:1: only_key : {...}? REGULAR_ID ;
    [GrammarRule("only_key")]
    private void only_key()
    {
        EnterRule("only_key", 1772);

        try
        {
            // PLSQL_ALL_V1.g:5838:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5838:5: {...}? REGULAR_ID
            {
                // Example: "ONLY" passes and is consumed; "only_x" fails, because the whole text
                // must equal the word.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("only"))))
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    throw new FailedPredicateException(input, "only_key", "input.LT(1).getText().equalsIgnoreCase(\"only\")");
                }
                // The return after Match stops the rule once a speculative mismatch has been
                // flagged.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_only_key77832); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            // Reported errors are recovered here, and this void rule gives the caller no signal
            // that it happened.
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("only_key", 1772);

        }
        return ;
    }

    // $ANTLR start "set_key"
    // PLSQL_ALL_V1.g:5840:1: set_key : {...}? REGULAR_ID ;
    [GrammarRule("set_key")]
    private ParserRuleReturnScope<IToken> set_key()
    {
        // Returns a scope like chr_key, so callers can tell which token held the word.
        EnterRule("set_key", 1773);
        var retval = new ParserRuleReturnScope<IToken>();
        // Start is recorded first, before the text test that may fail.
        retval.Start = input.LT(1);

        try
        {
            // PLSQL_ALL_V1.g:5841:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5841:5: {...}? REGULAR_ID
            {
                // Example: "SET" passes; "settings" fails, since the whole text must equal "set"
                // apart from letter case.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("set"))))
                {
                    // On a speculative text failure the scope comes back with Start set and Stop
                    // unset, and state.failed tells the caller to rewind.
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    throw new FailedPredicateException(input, "set_key", "input.LT(1).getText().equalsIgnoreCase(\"set\")");
                }
                // A speculative type mismatch also returns retval without Stop.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_set_key77854); if (state.failed) return retval;
                // Stop is assigned only after a successful match, and it equals Start because
                // exactly one token was consumed.
                retval.Stop = input.LT(-1);

            }

        }
        catch (RecognitionException reportError)
        {
            // After reporting and recovery, retval still lacks Stop, and that is the only trace of
            // the error left in the returned scope.
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("set_key", 1773);

        }
        return retval;
    }

    // $ANTLR start "reset_key"
    // PLSQL_ALL_V1.g:5853:1: reset_key : {...}? REGULAR_ID ;
    [GrammarRule("reset_key")]
    private void reset_key()
    {
        EnterRule("reset_key", 1774);

        try
        {
            // PLSQL_ALL_V1.g:5854:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5854:5: {...}? REGULAR_ID
            {
                // "RESET" passes. The comparison is exact apart from letter case, so "reset_all"
                // fails.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("reset"))))
                {
                    // A backtracking failure never reaches Match, so no token is consumed.
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    throw new FailedPredicateException(input, "reset_key", "input.LT(1).getText().equalsIgnoreCase(\"reset\")");
                }
                // Type check after the text check: a token spelled "reset" but not a REGULAR_ID is
                // rejected here.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_reset_key77879); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("reset_key", 1774);

        }
        return ;
    }

    // $ANTLR start "nullif_key"
    // PLSQL_ALL_V1.g:5856:1: nullif_key : {...}? REGULAR_ID ;
    [GrammarRule("nullif_key")]
    private void nullif_key()
    {
        EnterRule("nullif_key", 1775);

        try
        {
            // PLSQL_ALL_V1.g:5857:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5857:5: {...}? REGULAR_ID
            {
                // The text test runs on the lookahead without consuming it. Example: "NullIf"
                // passes, while "nullify" fails.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("nullif"))))
                {
                    // Speculative callers see only state.failed; nothing is reported.
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    throw new FailedPredicateException(input, "nullif_key", "input.LT(1).getText().equalsIgnoreCase(\"nullif\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_nullif_key77901); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            // The predicate and mismatch errors are both reported and then recovered in this
            // handler.
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("nullif_key", 1775);

        }
        return ;
    }

    // $ANTLR start "coalesce_key"
    // PLSQL_ALL_V1.g:5869:1: coalesce_key : {...}? REGULAR_ID ;
    [GrammarRule("coalesce_key")]
    private void coalesce_key()
    {
        EnterRule("coalesce_key", 1776);

        try
        {
            // PLSQL_ALL_V1.g:5870:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5870:5: {...}? REGULAR_ID
            {
                // Example: "COALESCE" passes; a misspelling such as "coalese" fails the whole-text
                // comparison.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("coalesce"))))
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    throw new FailedPredicateException(input, "coalesce_key", "input.LT(1).getText().equalsIgnoreCase(\"coalesce\")");
                }
                // Consumes exactly one REGULAR_ID when the text has already matched.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_coalesce_key77923); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("coalesce_key", 1776);

        }
        return ;
    }

    // $ANTLR start "count_key"
    // PLSQL_ALL_V1.g:5885:1: count_key : {...}? REGULAR_ID ;
    [GrammarRule("count_key")]
    private ParserRuleReturnScope<IToken> count_key()
    {
        // Returns a token scope; Start and Stop stay equal whenever the match succeeds.
        EnterRule("count_key", 1777);
        var retval = new ParserRuleReturnScope<IToken>();
        // Captured before the predicate, so even a failed attempt reports which token it looked
        // at.
        retval.Start = input.LT(1);

        try
        {
            // PLSQL_ALL_V1.g:5886:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5886:5: {...}? REGULAR_ID
            {
                // Example: for `COUNT(*)` the text "COUNT" passes; for `counter` the rule fails.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("count"))))
                {
                    // Returns the scope with Stop unset while backtracking, so a speculative
                    // caller must rely on state.failed rather than on the scope.
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    throw new FailedPredicateException(input, "count_key", "input.LT(1).getText().equalsIgnoreCase(\"count\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_count_key77945); if (state.failed) return retval;
                // LT(-1) looks back one token, to the identifier Match consumed.
                retval.Stop = input.LT(-1);

            }

        }
        catch (RecognitionException reportError)
        {
            // The caller receives retval after recovery, not an exception.
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("count_key", 1777);

        }
        // Every exit path returns the same retval, whether or not the word was found.
        return retval;
    }

    // $ANTLR start "max_key"
    // PLSQL_ALL_V1.g:5898:1: max_key : {...}? REGULAR_ID ;
    [GrammarRule("max_key")]
    private void max_key()
    {
        EnterRule("max_key", 1778);

        try
        {
            // PLSQL_ALL_V1.g:5899:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5899:5: {...}? REGULAR_ID
            {
                // "MAX" passes; "maxvalue" fails, because the whole text is compared.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("max"))))
                {
                    // A speculative failure returns before Match, so the input position is
                    // unchanged.
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    throw new FailedPredicateException(input, "max_key", "input.LT(1).getText().equalsIgnoreCase(\"max\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_max_key77967); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("max_key", 1778);

        }
        return ;
    }

    // $ANTLR start "min_key"
    // PLSQL_ALL_V1.g:5901:1: min_key : {...}? REGULAR_ID ;
    [GrammarRule("min_key")]
    private void min_key()
    {
        EnterRule("min_key", 1779);

        try
        {
            // PLSQL_ALL_V1.g:5902:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5902:5: {...}? REGULAR_ID
            {
                // "Min" passes; "minus" fails, because the text must equal "min" in full.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("min"))))
                {
                    // Quiet failure under backtracking; the exception path below applies only to a
                    // non-speculative parse.
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    throw new FailedPredicateException(input, "min_key", "input.LT(1).getText().equalsIgnoreCase(\"min\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_min_key77988); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("min_key", 1779);

        }
        return ;
    }

    // $ANTLR start "escape_key"
    // PLSQL_ALL_V1.g:5904:1: escape_key : {...}? REGULAR_ID ;
    [GrammarRule("escape_key")]
    private void escape_key()
    {
        EnterRule("escape_key", 1780);

        try
        {
            // PLSQL_ALL_V1.g:5905:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5905:5: {...}? REGULAR_ID
            {
                // Example: "ESCAPE" passes; the text test does not look at the type, which Match
                // checks next.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("escape"))))
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    throw new FailedPredicateException(input, "escape_key", "input.LT(1).getText().equalsIgnoreCase(\"escape\")");
                }
                // A speculative mismatch returns here with state.failed already set.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_escape_key78010); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("escape_key", 1780);

        }
        return ;
    }

    // $ANTLR start "some_key"
    // PLSQL_ALL_V1.g:5907:1: some_key : {...}? REGULAR_ID ;
    [GrammarRule("some_key")]
    private void some_key()
    {
        EnterRule("some_key", 1781);

        try
        {
            // PLSQL_ALL_V1.g:5908:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5908:5: {...}? REGULAR_ID
            {
                // "SOME" passes only as the entire token text.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("some"))))
                {
                    // A speculative failure leaves the stream where it was.
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    throw new FailedPredicateException(input, "some_key", "input.LT(1).getText().equalsIgnoreCase(\"some\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_some_key78032); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("some_key", 1781);

        }
        return ;
    }

    // $ANTLR start "cast_key"
    // PLSQL_ALL_V1.g:5910:1: cast_key : {...}? REGULAR_ID ;
    [GrammarRule("cast_key")]
    private ParserRuleReturnScope<IToken> cast_key()
    {
        // Like chr_key, returns the span of the one token consumed.
        EnterRule("cast_key", 1782);
        var retval = new ParserRuleReturnScope<IToken>();
        // Start is set first, so it is available on every return path.
        retval.Start = input.LT(1);

        try
        {
            // PLSQL_ALL_V1.g:5911:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5911:5: {...}? REGULAR_ID
            {
                // Example: for `CAST(x AS NUMBER)` the text "CAST" passes; for `casting` it fails.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("cast"))))
                {
                    // The scope is returned with Stop unset on a speculative text failure.
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    throw new FailedPredicateException(input, "cast_key", "input.LT(1).getText().equalsIgnoreCase(\"cast\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_cast_key78054); if (state.failed) return retval;
                // Set only after Match succeeds, marking the same token as Start.
                retval.Stop = input.LT(-1);

            }

        }
        catch (RecognitionException reportError)
        {
            // After recovery the scope is returned with Start set and Stop unset.
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("cast_key", 1782);

        }
        return retval;
    }

    // $ANTLR start "full_key"
    // PLSQL_ALL_V1.g:5943:1: full_key : {...}? REGULAR_ID ;
    [GrammarRule("full_key")]
    private void full_key()
    {
        EnterRule("full_key", 1783);

        try
        {
            // PLSQL_ALL_V1.g:5944:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5944:5: {...}? REGULAR_ID
            {
                // "FULL" passes; "fullname" fails, because equality is checked on the whole text.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("full"))))
                {
                    // Only state.failed signals this failure to a backtracking caller.
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    throw new FailedPredicateException(input, "full_key", "input.LT(1).getText().equalsIgnoreCase(\"full\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_full_key78072); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("full_key", 1783);

        }
        return ;
    }

    // $ANTLR start "character_key"
    // PLSQL_ALL_V1.g:5946:1: character_key : {...}? REGULAR_ID ;
    [GrammarRule("character_key")]
    private void character_key()
    {
        EnterRule("character_key", 1784);

        try
        {
            // PLSQL_ALL_V1.g:5947:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5947:5: {...}? REGULAR_ID
            {
                // "CHARACTER" passes, while "char" does not; char_key below accepts only the
                // shorter word, so the two never overlap.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("character"))))
                {
                    // Returns quietly under backtracking without consuming a token.
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    throw new FailedPredicateException(input, "character_key", "input.LT(1).getText().equalsIgnoreCase(\"character\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_character_key78095); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("character_key", 1784);

        }
        return ;
    }

    // $ANTLR start "except_key"
    // PLSQL_ALL_V1.g:5949:1: except_key : {...}? REGULAR_ID ;
    [GrammarRule("except_key")]
    private void except_key()
    {
        EnterRule("except_key", 1785);

        try
        {
            // PLSQL_ALL_V1.g:5950:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5950:5: {...}? REGULAR_ID
            {
                // Example: "EXCEPT" passes; "exception" fails, since a prefix is not enough.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("except"))))
                {
                    // The quiet return leaves the lookahead available for the caller's next
                    // alternative.
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    throw new FailedPredicateException(input, "except_key", "input.LT(1).getText().equalsIgnoreCase(\"except\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_except_key78117); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("except_key", 1785);

        }
        return ;
    }

    // $ANTLR start "large_key"
    // PLSQL_ALL_V1.g:5952:1: large_key : {...}? REGULAR_ID ;
    [GrammarRule("large_key")]
    private void large_key()
    {
        EnterRule("large_key", 1786);

        try
        {
            // PLSQL_ALL_V1.g:5953:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5953:5: {...}? REGULAR_ID
            {
                // "LARGE" passes as the entire token text, in any letter case.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("large"))))
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    throw new FailedPredicateException(input, "large_key", "input.LT(1).getText().equalsIgnoreCase(\"large\")");
                }
                // Consumes the identifier once its text and REGULAR_ID type both match.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_large_key78133); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("large_key", 1786);

        }
        return ;
    }

    // $ANTLR start "char_key"
    // PLSQL_ALL_V1.g:5955:1: char_key : {...}? REGULAR_ID ;
    [GrammarRule("char_key")]
    private void char_key()
    {
        EnterRule("char_key", 1787);

        try
        {
            // PLSQL_ALL_V1.g:5956:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5956:5: {...}? REGULAR_ID
            {
                // Exactly "char", ignoring letter case. Example: "CHAR" passes; "chars" and
                // "character" fail.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("char"))))
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    throw new FailedPredicateException(input, "char_key", "input.LT(1).getText().equalsIgnoreCase(\"char\")");
                }
                // A speculative type mismatch returns here; outside backtracking, Match throws to
                // the handler below.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_char_key78150); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("char_key", 1787);

        }
        return ;
    }

    // $ANTLR start "varying_key"
    // PLSQL_ALL_V1.g:5958:1: varying_key : {...}? REGULAR_ID ;
    [GrammarRule("varying_key")]
    private void varying_key()
    {
        EnterRule("varying_key", 1788);

        try
        {
            // PLSQL_ALL_V1.g:5959:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5959:5: {...}? REGULAR_ID
            {
                // "VARYING" passes only when it is the whole token text.
                if (!(((input.LT(1)).getText().equalsIgnoreCase("varying"))))
                {
                    // Speculative failure sets state.failed and returns without consuming input.
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    throw new FailedPredicateException(input, "varying_key", "input.LT(1).getText().equalsIgnoreCase(\"varying\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_varying_key78173); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            LeaveRule("varying_key", 1788);

        }
        return ;
    }

    // $ANTLR start "varchar_key"
    // PLSQL_ALL_V1.g:5961:1: varchar_key : {...}? REGULAR_ID ;
    [GrammarRule("varchar_key")]
    private void varchar_key()
    {
        EnterRule("varchar_key", 1789);

        try
        {
            // PLSQL_ALL_V1.g:5962:3: ({...}? REGULAR_ID )
            // PLSQL_ALL_V1.g:5962:5: {...}? REGULAR_ID
            {
                // Example: "VARCHAR" passes; "varchar2" fails, because the whole text must equal
                // "varchar".
                if (!(((input.LT(1)).getText().equalsIgnoreCase("varchar"))))
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    throw new FailedPredicateException(input, "varchar_key", "input.LT(1).getText().equalsIgnoreCase(\"varchar\")");
                }
                // The last step: one REGULAR_ID is consumed, or a speculative mismatch returns
                // with state.failed set.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_varchar_key78196); if (state.failed) return ;

            }

        

        }
        catch (RecognitionException reportError)
        {
            // Errors are reported and recovered here, so the caller continues parsing after this
            // keyword.
            ReportError(reportError);
            Recover(input, reportError);
        }
        finally
        {
            // Closes the pairing opened by EnterRule with the same name and number.
            LeaveRule("varchar_key", 1789);

        }
        return ;
    }
}
} // namespace  Talmerex.VisualExpert.ParserV2.Grammars 
