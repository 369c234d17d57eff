/*
 * Single-token keyword rules: each one peeks at the next token with input.LT(1), tests its text
 * (or, for unique_key, its reserved type), and lets Match consume it. The rules share the parser's
 * input stream and state object with the rest of the partial class, so a call can both advance the
 * stream and leave state.failed set. state.backtracking decides how a rule fails: speculative
 * calls set state.failed and return, while ordinary calls throw into the rule's own catch, which
 * reports and resynchronizes. Callers that backtrack must test state.failed after every call.
 * Rules that return a scope record the matched token as Start and Stop.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;
    using Hashtable = System.Collections.Hashtable;
    using ArrayList = System.Collections.ArrayList;
    using Antlr.Runtime.Tree;


    public partial class PLSQLALLV1Parser : BaseParser
    {
        #region antlr-generated rules

        // $ANTLR start "iterate_key"
        [GrammarRule("iterate_key")]
        private void iterate_key()
        {
            // EnterRule and LeaveRule receive the same name and number. LeaveRule runs from the
            // finally block below, so the pair stays balanced on every exit, including the early
            // returns and the caught errors.
            EnterRule("iterate_key", 1640);
            try
            {
                try
                {
                    // input.LT(1) only peeks, so this test consumes nothing. The whole token text
                    // is compared ignoring case: ITERATE or Iterate passes, while ITERATES fails
                    // because its text is longer.
                    if (!(input.LT(1).getText().equalsIgnoreCase("iterate")))
                    {
                        // When state.backtracking is above zero, the parser is only trying out an
                        // alternative. Failing quietly, with no report and no exception, lets the
                        // caller rewind and try the next one.
                        if (state.backtracking > 0)
                        {
                            // Returning from inside the try still runs the finally block, so
                            // LeaveRule is reached on this path too.
                            state.failed = true;
                            return;
                        }
                        // Outside backtracking, the failure becomes an exception that carries the
                        // rule name and the predicate text for the message. This rule's own catch
                        // takes it, so it never reaches the caller.
                        throw new FailedPredicateException(input, "iterate_key", "input.LT(1).getText().equalsIgnoreCase(\"iterate\")");
                    }

                    // The predicate looked only at the text, so Match still checks the type: a
                    // token spelled iterate but of any type other than REGULAR_ID passes the
                    // predicate and is rejected here. The follow set tells error recovery where
                    // parsing may resume.
                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_iterate_key74874);
                    // Nothing follows the match in this rule, so this return changes no outcome.
                    // It leaves state.failed as Match set it, for the caller to read.
                    if (state.failed) return;

                }

                        catch (RecognitionException re)
                {
                    // By the runtime's default, ReportError stays silent while the parser is
                    // already recovering from an earlier error, so one bad token yields one
                    // message rather than a cascade.
                    ReportError(re);
                    // By default, Recover skips tokens until one that can follow the active rules
                    // appears. The rule then returns normally, and the caller goes on as if the
                    // keyword had been matched.
                    Recover(input, re);
                }
                        finally
                {
                    // Runs last on every path, after the catch block when an error occurred.
                    LeaveRule("iterate_key", 1640);

                }
            } finally { }
            return;
        }

        // $ANTLR start "minvalue_key"
        [GrammarRule("minvalue_key")]
        private void minvalue_key()
        {
            // The number given here must equal the one passed to LeaveRule at the end of this
            // rule; each rule in this group uses its own.
            EnterRule("minvalue_key", 1641);
            try
            {
                try
                {
                    // Traced: for a token MINVALUE, the case-insensitive comparison gives true,
                    // the negation gives false, and control goes straight to Match. For minval the
                    // negation is true, and the failure branch runs.
                    if (!(input.LT(1).getText().equalsIgnoreCase("minvalue")))
                    {
                        // This check must come before the throw. An exception during speculation
                        // would reach the catch and report an error for an alternative that may
                        // never be chosen.
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        // No token has been consumed when this is thrown, so error recovery starts
                        // at the offending token itself.
                        throw new FailedPredicateException(input, "minvalue_key", "input.LT(1).getText().equalsIgnoreCase(\"minvalue\")");
                    }

                    // A successful Match consumes the token and clears both state.failed and the
                    // error-recovery flag. That lets the next genuine error be reported again.
                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_minvalue_key74897);
                    // state.failed can be set here only while backtracking. Outside it, a type
                    // mismatch is repaired or thrown inside Match.
                    if (state.failed) return;

                }

                        catch (RecognitionException re)
                {
                    // Both the FailedPredicateException above and a mismatch thrown by Match land
                    // here, since each derives from RecognitionException.
                    ReportError(re);
                    // By default, Recover first consumes one token if the last error happened at
                    // this same input position. This guarantees progress when the same token fails
                    // twice in a row.
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("minvalue_key", 1641);

                }
            } finally { }
            return;
        }

        // $ANTLR start "rollup_key"
        [GrammarRule("rollup_key")]
        private void rollup_key()
        {
            // Every rule here opens with this call outside the try, so the finally block never
            // runs LeaveRule without a matching EnterRule.
            EnterRule("rollup_key", 1642);
            try
            {
                try
                {
                    // The test peeks rather than consumes because, if it fails, the same token
                    // must still be available to whichever alternative the caller tries next.
                    if (!(input.LT(1).getText().equalsIgnoreCase("rollup")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        // The predicate string passed here is only a description for the error
                        // message; it is not evaluated again.
                        throw new FailedPredicateException(input, "rollup_key", "input.LT(1).getText().equalsIgnoreCase(\"rollup\")");
                    }

                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_rollup_key74920);
                    if (state.failed) return;

                }

                        catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    // Placed in the inner finally, so it runs before control leaves the rule by
                    // any route.
                    LeaveRule("rollup_key", 1642);

                }
            } finally { }
            return;
        }

        // $ANTLR start "nav_key"
        [GrammarRule("nav_key")]
        private void nav_key()
        {
            EnterRule("nav_key", 1643);
            try
            {
                try
                {
                    // nav and nan differ in one letter. The full-text comparison keeps nav_key
                    // from accepting NAN and nan_key from accepting NAV.
                    if (!(input.LT(1).getText().equalsIgnoreCase("nav")))
                    {
                        if (state.backtracking > 0)
                        {
                            // Because this rule returns nothing, setting state.failed is the only
                            // signal a speculative caller gets.
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "nav_key", "input.LT(1).getText().equalsIgnoreCase(\"nav\")");
                    }

                    // Outside backtracking, Match may repair a wrong token type by dropping one
                    // extra token or assuming a missing one before it throws. Either way, an error
                    // is reported.
                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_nav_key74943);
                    if (state.failed) return;

                }

                        catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("nav_key", 1643);

                }
            } finally { }
            return;
        }

        // $ANTLR start "automatic_key"
        [GrammarRule("automatic_key")]
        private void automatic_key()
        {
            // Apart from the rule name, its number, the keyword text and the follow set, this rule
            // has the same shape as the others in the group.
            EnterRule("automatic_key", 1644);
            try
            {
                try
                {
                    // A token whose text is AUTOMATIC in any letter case passes; an identifier
                    // such as automatic_x fails, since the full text must equal the word.
                    if (!(input.LT(1).getText().equalsIgnoreCase("automatic")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "automatic_key", "input.LT(1).getText().equalsIgnoreCase(\"automatic\")");
                    }

                    // Consumes exactly one token on success; the stream position advances by one.
                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_automatic_key74966);
                    if (state.failed) return;

                }

                        catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("automatic_key", 1644);

                }
            } finally { }
            return;
        }

        // $ANTLR start "last_key"
        [GrammarRule("last_key")]
        private void last_key()
        {
            // The number here pairs this entry with the LeaveRule call in the finally block.
            EnterRule("last_key", 1645);
            try
            {
                try
                {
                    // last is tested as a whole word, so a token such as last_value fails this
                    // rule even though it begins with the same letters.
                    if (!(input.LT(1).getText().equalsIgnoreCase("last")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "last_key", "input.LT(1).getText().equalsIgnoreCase(\"last\")");
                    }

                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_last_key74989);
                    if (state.failed) return;

                }

                        catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    // Runs whether the rule matched, failed quietly while backtracking, or
                    // recovered from an error.
                    LeaveRule("last_key", 1645);

                }
            } finally { }
            return;
        }

        // $ANTLR start "main_key"
        [GrammarRule("main_key")]
        private void main_key()
        {
            EnterRule("main_key", 1646);
            try
            {
                try
                {
                    // Text test only; a token spelled Main still has to be a REGULAR_ID to be
                    // consumed.
                    if (!(input.LT(1).getText().equalsIgnoreCase("main")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        // This throw is reached only when no backtracking is in progress, so the
                        // report it leads to belongs to the real parse.
                        throw new FailedPredicateException(input, "main_key", "input.LT(1).getText().equalsIgnoreCase(\"main\")");
                    }

                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_main_key75012);
                    // After a quiet failure in Match, this returns with the input position
                    // unchanged, so the caller can rewind cleanly.
                    if (state.failed) return;

                }

                        catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("main_key", 1646);

                }
            } finally { }
            return;
        }

        // $ANTLR start "grouping_key"
        [GrammarRule("grouping_key")]
        private void grouping_key()
        {
            EnterRule("grouping_key", 1647);
            try
            {
                try
                {
                    // Traced: for GROUPING the test passes and Match runs. For GROUP the negation
                    // is true, and with backtracking at zero the exception path follows.
                    if (!(input.LT(1).getText().equalsIgnoreCase("grouping")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "grouping_key", "input.LT(1).getText().equalsIgnoreCase(\"grouping\")");
                    }

                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_grouping_key75035);
                    // The return leaves state.failed for the caller; it is the last step before
                    // the finally block in any case.
                    if (state.failed) return;

                }

                        catch (RecognitionException re)
                {
                    ReportError(re);
                    // Skipped by default when the parser is already in recovery from an earlier
                    // error, so only the first of several failures is shown.
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("grouping_key", 1647);

                }
            } finally { }
            return;
        }

        // $ANTLR start "include_key"
        [GrammarRule("include_key")]
        private void include_key()
        {
            EnterRule("include_key", 1648);
            try
            {
                try
                {
                    // The comparison uses the full token text, so INCLUDE passes and INCLUDES
                    // fails.
                    if (!(input.LT(1).getText().equalsIgnoreCase("include")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "include_key", "input.LT(1).getText().equalsIgnoreCase(\"include\")");
                    }

                    // The follow set passed here is specific to this rule's position and is used
                    // only when recovery is needed.
                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_include_key75058);
                    if (state.failed) return;

                }

                        catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("include_key", 1648);

                }
            } finally { }
            return;
        }

        // $ANTLR start "ignore_key"
        [GrammarRule("ignore_key")]
        private void ignore_key()
        {
            EnterRule("ignore_key", 1649);
            try
            {
                try
                {
                    // IGNORE in any case passes. The rule accepts the word alone, and any
                    // following words are matched by the caller.
                    if (!(input.LT(1).getText().equalsIgnoreCase("ignore")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "ignore_key", "input.LT(1).getText().equalsIgnoreCase(\"ignore\")");
                    }

                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_ignore_key75081);
                    // While backtracking, a type mismatch in Match sets state.failed and consumes
                    // nothing.
                    if (state.failed) return;

                }

                        catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("ignore_key", 1649);

                }
            } finally { }
            return;
        }

        // $ANTLR start "respect_key"
        [GrammarRule("respect_key")]
        private void respect_key()
        {
            EnterRule("respect_key", 1650);
            try
            {
                try
                {
                    // RESPECT in any letter case passes; nothing else does.
                    if (!(input.LT(1).getText().equalsIgnoreCase("respect")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "respect_key", "input.LT(1).getText().equalsIgnoreCase(\"respect\")");
                    }

                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_respect_key75104);
                    // On success, state.failed is already false here, because Match clears it.
                    if (state.failed) return;

                }

                        catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("respect_key", 1650);

                }
            } finally { }
            return;
        }

        // $ANTLR start "unique_key"
        [GrammarRule("unique_key")]
        private ParserRuleReturnScope<IToken> unique_key()
        {
            // This rule differs from the rest of the group: it has no text predicate, and the
            // token type alone decides.
            EnterRule("unique_key", 1651);
            // The scope is created before matching, so every return hands back an object, never
            // null.
            ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
            // Start is the lookahead token before anything is consumed; for this one-token rule it
            // becomes the same token as Stop.
            retval.Start = input.LT(1);

            try
            {
                try
                {
                    // Matches the reserved token type directly. While backtracking a mismatch only
                    // sets state.failed, and no FailedPredicateException can arise here.
                    Match(input, SQL92_RESERVED_UNIQUE, Follow._SQL92_RESERVED_UNIQUE_in_unique_key75124);
                    // Returning here leaves Start set but Stop unset, so a caller must check
                    // state.failed before using the span.
                    if (state.failed) return retval;
                    // LT(-1) is the last consumed token, the one Match just took.
                    retval.Stop = input.LT(-1);
                }

                        catch (RecognitionException re)
                {
                    // An error leaves Stop unset as well, since the assignment above was skipped
                    // by the exception.
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("unique_key", 1651);

                }
            } finally { }
            return retval;
        }

        // $ANTLR start "submultiset_key"
        [GrammarRule("submultiset_key")]
        private void submultiset_key()
        {
            EnterRule("submultiset_key", 1652);
            try
            {
                try
                {
                    // SUBMULTISET passes in any case; the comparison is over the whole text, so a
                    // longer word fails.
                    if (!(input.LT(1).getText().equalsIgnoreCase("submultiset")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "submultiset_key", "input.LT(1).getText().equalsIgnoreCase(\"submultiset\")");
                    }

                    // Consumes the one matching token; nothing else in the rule touches the
                    // stream.
                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_submultiset_key75147);
                    if (state.failed) return;

                }

                        catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("submultiset_key", 1652);

                }
            } finally { }
            return;
        }

        // $ANTLR start "at_key"
        [GrammarRule("at_key")]
        private void at_key()
        {
            EnterRule("at_key", 1653);
            try
            {
                try
                {
                    // A two-letter word: AT or At passes, while a longer identifier starting with
                    // at, such as attr, fails.
                    if (!(input.LT(1).getText().equalsIgnoreCase("at")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "at_key", "input.LT(1).getText().equalsIgnoreCase(\"at\")");
                    }

                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_at_key75170);
                    if (state.failed) return;

                }

                        catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("at_key", 1653);

                }
            } finally { }
            return;
        }

        // $ANTLR start "a_key"
        [GrammarRule("a_key")]
        private void a_key()
        {
            EnterRule("a_key", 1654);
            try
            {
                try
                {
                    // A one-letter word: A or a passes, but an identifier such as a1 fails,
                    // because the whole text must equal the word.
                    if (!(input.LT(1).getText().equalsIgnoreCase("a")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "a_key", "input.LT(1).getText().equalsIgnoreCase(\"a\")");
                    }

                    // A single-letter text passes the predicate only if the token is a REGULAR_ID;
                    // any other type is rejected here.
                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_a_key75194);
                    if (state.failed) return;

                }

                        catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("a_key", 1654);

                }
            } finally { }
            return;
        }

        // $ANTLR start "empty_key"
        [GrammarRule("empty_key")]
        private void empty_key()
        {
            EnterRule("empty_key", 1655);
            try
            {
                try
                {
                    // EMPTY in any case passes the test; the text is compared, not the meaning.
                    if (!(input.LT(1).getText().equalsIgnoreCase("empty")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "empty_key", "input.LT(1).getText().equalsIgnoreCase(\"empty\")");
                    }

                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_empty_key75217);
                    if (state.failed) return;

                }

                        catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("empty_key", 1655);

                }
            } finally { }
            return;
        }

        // $ANTLR start "likec_key"
        [GrammarRule("likec_key")]
        private void likec_key()
        {
            EnterRule("likec_key", 1656);
            try
            {
                try
                {
                    // likec, like2 and like4 differ only in their last character. The full-text
                    // comparison keeps each rule from accepting the others' words.
                    if (!(input.LT(1).getText().equalsIgnoreCase("likec")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "likec_key", "input.LT(1).getText().equalsIgnoreCase(\"likec\")");
                    }

                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_likec_key75240);
                    if (state.failed) return;

                }

                        catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("likec_key", 1656);

                }
            } finally { }
            return;
        }

        // $ANTLR start "nan_key"
        [GrammarRule("nan_key")]
        private void nan_key()
        {
            EnterRule("nan_key", 1657);
            try
            {
                try
                {
                    // NAN passes, and NAV does not; see nav_key for the reverse case.
                    if (!(input.LT(1).getText().equalsIgnoreCase("nan")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "nan_key", "input.LT(1).getText().equalsIgnoreCase(\"nan\")");
                    }

                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_nan_key75263);
                    if (state.failed) return;

                }

                        catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("nan_key", 1657);

                }
            } finally { }
            return;
        }

        // $ANTLR start "infinite_key"
        [GrammarRule("infinite_key")]
        private void infinite_key()
        {
            EnterRule("infinite_key", 1658);
            try
            {
                try
                {
                    // INFINITE passes in any case, and INFINITY fails, because the full text is
                    // compared.
                    if (!(input.LT(1).getText().equalsIgnoreCase("infinite")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "infinite_key", "input.LT(1).getText().equalsIgnoreCase(\"infinite\")");
                    }

                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_infinite_key75286);
                    if (state.failed) return;

                }

                        catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("infinite_key", 1658);

                }
            } finally { }
            return;
        }

        // $ANTLR start "like2_key"
        [GrammarRule("like2_key")]
        private void like2_key()
        {
            EnterRule("like2_key", 1659);
            try
            {
                try
                {
                    // LIKE2 passes, while LIKE4 and LIKEC fail this test and are left for their
                    // own rules.
                    if (!(input.LT(1).getText().equalsIgnoreCase("like2")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "like2_key", "input.LT(1).getText().equalsIgnoreCase(\"like2\")");
                    }

                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_like2_key75309);
                    if (state.failed) return;

                }

                        catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("like2_key", 1659);

                }
            } finally { }
            return;
        }

        // $ANTLR start "like4_key"
        [GrammarRule("like4_key")]
        private void like4_key()
        {
            EnterRule("like4_key", 1660);
            try
            {
                try
                {
                    // LIKE4 passes; the digit must match exactly, since case folding does not
                    // affect it.
                    if (!(input.LT(1).getText().equalsIgnoreCase("like4")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "like4_key", "input.LT(1).getText().equalsIgnoreCase(\"like4\")");
                    }

                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_like4_key75332);
                    if (state.failed) return;

                }

                        catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("like4_key", 1660);

                }
            } finally { }
            return;
        }

        // $ANTLR start "present_key"
        [GrammarRule("present_key")]
        private void present_key()
        {
            EnterRule("present_key", 1661);
            try
            {
                try
                {
                    // PRESENT in any case passes; the test only peeks, so a failure leaves the
                    // token in place.
                    if (!(input.LT(1).getText().equalsIgnoreCase("present")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "present_key", "input.LT(1).getText().equalsIgnoreCase(\"present\")");
                    }

                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_present_key75355);
                    if (state.failed) return;

                }

                        catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("present_key", 1661);

                }
            } finally { }
            return;
        }

        // $ANTLR start "dbtimezone_key"
        [GrammarRule("dbtimezone_key")]
        private ParserRuleReturnScope<IToken> dbtimezone_key()
        {
            EnterRule("dbtimezone_key", 1662);
            // As in unique_key, the scope is allocated first, so the predicate failure below can
            // return it with Start already filled in.
            ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
            // Captured before the predicate, so Start names the token under test even if the rule
            // fails.
            retval.Start = input.LT(1);

            try
            {
                try
                {
                    if (!(input.LT(1).getText().equalsIgnoreCase("dbtimezone")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            // Stop remains unset on this quiet failure, and state.failed is the
                            // caller's signal to ignore the span.
                            return retval;
                        }
                        throw new FailedPredicateException(input, "dbtimezone_key", "input.LT(1).getText().equalsIgnoreCase(\"dbtimezone\")");
                    }

                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_dbtimezone_key75378);
                    if (state.failed) return retval;
                    // After success, Start and Stop are the same single token.
                    retval.Stop = input.LT(-1);
                }

                        catch (RecognitionException re)
                {
                    // A reported error returns the scope with Start only; the caller cannot see
                    // from the scope alone that recovery took place.
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("dbtimezone_key", 1662);

                }
            } finally { }
            return retval;
        }

        // $ANTLR start "sessiontimezone_key"
        [GrammarRule("sessiontimezone_key")]
        private ParserRuleReturnScope<IToken> sessiontimezone_key()
        {
            EnterRule("sessiontimezone_key", 1663);
            ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
            retval.Start = input.LT(1);

            try
            {
                try
                {
                    // SESSIONTIMEZONE passes as a single token; the text must equal the whole
                    // word, so a shorter form fails.
                    if (!(input.LT(1).getText().equalsIgnoreCase("sessiontimezone")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            // The scope is returned with Start only, mirroring dbtimezone_key's
                            // failure path.
                            return retval;
                        }
                        throw new FailedPredicateException(input, "sessiontimezone_key", "input.LT(1).getText().equalsIgnoreCase(\"sessiontimezone\")");
                    }

                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_sessiontimezone_key75401);
                    if (state.failed) return retval;
                    // Set only on success, so a non-null Stop means the word was consumed.
                    retval.Stop = input.LT(-1);
                }

                        catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("sessiontimezone_key", 1663);

                }
            } finally { }
            return retval;
        }

        // $ANTLR start "nchar_cs_key"
        [GrammarRule("nchar_cs_key")]
        private void nchar_cs_key()
        {
            EnterRule("nchar_cs_key", 1664);
            try
            {
                try
                {
                    // The underscore is part of the compared text: NCHAR_CS passes, while two
                    // tokens NCHAR and CS would fail, because only one token is tested.
                    if (!(input.LT(1).getText().equalsIgnoreCase("nchar_cs")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "nchar_cs_key", "input.LT(1).getText().equalsIgnoreCase(\"nchar_cs\")");
                    }

                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_nchar_cs_key75424);
                    if (state.failed) return;

                }

                        catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("nchar_cs_key", 1664);

                }
            } finally { }
            return;
        }

        // $ANTLR start "decompose_key"
        [GrammarRule("decompose_key")]
        private ParserRuleReturnScope<IToken> decompose_key()
        {
            // One of the rules that return a scope, so callers can read the span of the matched
            // token.
            EnterRule("decompose_key", 1665);
            ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
            retval.Start = input.LT(1);

            try
            {
                try
                {
                    if (!(input.LT(1).getText().equalsIgnoreCase("decompose")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return retval;
                        }
                        throw new FailedPredicateException(input, "decompose_key", "input.LT(1).getText().equalsIgnoreCase(\"decompose\")");
                    }

                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_decompose_key75447);
                    if (state.failed) return retval;
                    // Stop equals Start here because exactly one token was consumed.
                    retval.Stop = input.LT(-1);
                }

                        catch (RecognitionException re)
                {
                    // After recovery the scope still holds Start, and Stop is left unset.
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("decompose_key", 1665);

                }
            } finally { }
            return retval;
        }

        // $ANTLR start "following_key"
        [GrammarRule("following_key")]
        private void following_key()
        {
            EnterRule("following_key", 1666);
            try
            {
                try
                {
                    // FOLLOWING in any case passes; FOLLOW fails, because it is a shorter text.
                    if (!(input.LT(1).getText().equalsIgnoreCase("following")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "following_key", "input.LT(1).getText().equalsIgnoreCase(\"following\")");
                    }

                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_following_key75470);
                    if (state.failed) return;

                }

                        catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("following_key", 1666);

                }
            } finally { }
            return;
        }

        // $ANTLR start "first_value_key"
        [GrammarRule("first_value_key")]
        private ParserRuleReturnScope<IToken> first_value_key()
        {
            EnterRule("first_value_key", 1667);
            ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
            retval.Start = input.LT(1);

            try
            {
                try
                {
                    // The underscore belongs to the word: FIRST_VALUE passes as one token, and
                    // FIRST alone fails.
                    if (!(input.LT(1).getText().equalsIgnoreCase("first_value")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            // On this path the caller receives Start only and must rely on
                            // state.failed.
                            return retval;
                        }
                        throw new FailedPredicateException(input, "first_value_key", "input.LT(1).getText().equalsIgnoreCase(\"first_value\")");
                    }

                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_first_value_key75493);
                    if (state.failed) return retval;
                    retval.Stop = input.LT(-1);
                }

                        catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    LeaveRule("first_value_key", 1667);

                }
            } finally { }
            return retval;
        }

        // $ANTLR start "preceding_key"
        [GrammarRule("preceding_key")]
        private void preceding_key()
        {
            EnterRule("preceding_key", 1668);
            try
            {
                try
                {
                    // PRECEDING in any case passes; the same full-text rule as following_key
                    // applies.
                    if (!(input.LT(1).getText().equalsIgnoreCase("preceding")))
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "preceding_key", "input.LT(1).getText().equalsIgnoreCase(\"preceding\")");
                    }

                    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_preceding_key75516);
                    if (state.failed) return;

                }

                        catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                        finally
                {
                    // Closes the rule with the same name and number given to EnterRule.
                    LeaveRule("preceding_key", 1668);

                }
            } finally { }
            // A void rule reports nothing through its return; success, quiet failure and recovery
            // all end here or at an earlier return.
            return;
        }
        #endregion
    }
}
