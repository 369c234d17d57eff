/*
 * Recognizes a series of T-SQL words that arrive as plain NonQuotedIdentifier tokens instead of as
 * token types of their own. There is one rule method per word. Every rule runs the same sequence:
 * EnterRule with its name and index, a semantic predicate on the text of the next token, Match to
 * consume that token, and LeaveRule in a finally block. The shared parser state decides how a
 * mismatch is handled. While state.backtracking is above zero, a rule only sets state.failed and
 * returns, so a speculative caller can rewind. Otherwise it throws, and the rule's own catch
 * reports the error and resynchronizes the input.
 */
using Antlr.Runtime;
using System.Collections.Generic;
using System.Collections;
using Antlr.Runtime.Tree;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System;
    using Antlr.Runtime;

    using IList 		= System.Collections.IList;

    public partial class TransactSQLParser : BaseParser
    {
        /// <summary>
        /// Accepts the word STATS_STREAM. The word reaches the parser as an ordinary
        /// NonQuotedIdentifier, so the rule has to check the token's text before it consumes the
        /// token; checking the token type alone could not tell this word apart from any other
        /// identifier.
        /// </summary>
        [GrammarRule("stats_stream_key")]
        private void stats_stream_key()
        {
            // The name and index given here are the same pair passed to LeaveRule below. The
            // indexes in this file run from 925 to 953, one per rule.
            EnterRule("stats_stream_key", 925);
            try
            {
                // $ANTLR start "stats_stream_key"
                try
                {
                    {
                        // LT(1) only looks at the next token and does not consume it. A failed
                        // check therefore leaves the input position unchanged for whatever
                        // alternative is tried next.
                        if (!((input.LT(1).getText().equalsIgnoreCase("STATS_STREAM")))){
                            // During a speculative parse no error is raised. Failure is signalled
                            // through state.failed, and the backtracking caller checks that flag
                            // to rewind and try another alternative.
                            if (state.backtracking > 0) {state.failed = true; return;}
                            // Outside backtracking, the mismatch becomes a
                            // FailedPredicateException that carries the rule name and the
                            // predicate source text. It is a RecognitionException, so the catch
                            // below handles it inside this rule and it does not reach the caller.
                            throw new FailedPredicateException(input, "stats_stream_key", "input.LT(1).getText().equalsIgnoreCase(\"STATS_STREAM\")");
                        }

                        // Consumes the identifier. The follow set passed here tells error recovery
                        // which tokens may legally come next. The state.failed check matters only
                        // while backtracking, when Match reports a wrong token type through that
                        // flag instead of through an exception.
                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_stats_stream_key40313); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    // Records the error and lets parsing continue, so a wrong word here does not
                    // abort the whole parse.
                    ReportError(re);
                    // Resynchronizes the input so the enclosing rule can carry on. This happens
                    // after the error has already been reported.
                    Recover(input,re);
                }
                finally
                {
                    ;
                    // Sits in finally so it runs on every exit: a successful match, the early
                    // returns taken while backtracking, and the path through the catch. Without
                    // it, the EnterRule call above would be left unbalanced.
                    LeaveRule("stats_stream_key", 925);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts ROWCOUNT under index 926. Trace of a success: EnterRule runs, the predicate
        /// holds, Match consumes one NonQuotedIdentifier without setting state.failed, and
        /// LeaveRule runs in finally.
        /// </summary>
        [GrammarRule("rowcount_key")]
        private void rowcount_key()
        {
            EnterRule("rowcount_key", 926);
            try
            {
                // $ANTLR start "rowcount_key"
                try
                {
                    {
                        // When this check fails, nothing has been consumed yet. After the early
                        // return while backtracking, the input still sits on the same token.
                        if (!((input.LT(1).getText().equalsIgnoreCase("ROWCOUNT")))){
                            if (state.backtracking > 0) {state.failed = true; return;}
                            throw new FailedPredicateException(input, "rowcount_key", "input.LT(1).getText().equalsIgnoreCase(\"ROWCOUNT\")");
                        }

                        // Success consumes exactly one token. The method returns nothing, so the
                        // caller learns the outcome only from the advanced input and from
                        // state.failed.
                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_rowcount_key40323); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("rowcount_key", 926);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts PAGECOUNT under index 927, with the same predicate-then-match order as the rules
        /// around it.
        /// </summary>
        [GrammarRule("pagecount_key")]
        private void pagecount_key()
        {
            EnterRule("pagecount_key", 927);
            try
            {
                // $ANTLR start "pagecount_key"
                try
                {
                    {
                        if (!((input.LT(1).getText().equalsIgnoreCase("PAGECOUNT")))){
                            if (state.backtracking > 0) {state.failed = true; return;}
                            throw new FailedPredicateException(input, "pagecount_key", "input.LT(1).getText().equalsIgnoreCase(\"PAGECOUNT\")");
                        }

                        // The predicate tests only the text and Match tests only the type. A token
                        // passes this rule only when both agree: the text satisfies the check and
                        // the type is NonQuotedIdentifier.
                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_pagecount_key40333); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("pagecount_key", 927);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts XMLNAMESPACES under index 928.
        /// </summary>
        [GrammarRule("xmlnamespaces_key")]
        private void xmlnamespaces_key()
        {
            EnterRule("xmlnamespaces_key", 928);
            try
            {
                // $ANTLR start "xmlnamespaces_key"
                try
                {
                    {
                        if (!((input.LT(1).getText().equalsIgnoreCase("XMLNAMESPACES")))){
                            // Trace at backtracking depth 1 with the predicate false: state.failed
                            // becomes true, the method returns at once, the finally still calls
                            // LeaveRule with 928, and the caller then sees the flag.
                            if (state.backtracking > 0) {state.failed = true; return;}
                            throw new FailedPredicateException(input, "xmlnamespaces_key", "input.LT(1).getText().equalsIgnoreCase(\"XMLNAMESPACES\")");
                        }

                        // If Match sets state.failed, this return ends the rule with the input
                        // unconsumed by this rule.
                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_xmlnamespaces_key40343); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("xmlnamespaces_key", 928);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts RECONFIGURE under index 929.
        /// </summary>
        [GrammarRule("reconfigure_key")]
        private void reconfigure_key()
        {
            EnterRule("reconfigure_key", 929);
            try
            {
                // $ANTLR start "reconfigure_key"
                try
                {
                    {
                        if (!((input.LT(1).getText().equalsIgnoreCase("RECONFIGURE")))){
                            if (state.backtracking > 0) {state.failed = true; return;}
                            // Reached only when state.backtracking is zero. The exception is
                            // raised before Match, so no token has been consumed when the catch
                            // runs.
                            throw new FailedPredicateException(input, "reconfigure_key", "input.LT(1).getText().equalsIgnoreCase(\"RECONFIGURE\")");
                        }

                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_reconfigure_key40354); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    // On this path the rule has matched nothing. The caller regains control after
                    // ReportError and Recover, and no exception propagates out.
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("reconfigure_key", 929);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts ENABLE under index 930. It and disable_key differ only in the text tested and in
        /// the index, so a caller that expects either word chooses which rule to call.
        /// </summary>
        [GrammarRule("enable_key")]
        private void enable_key()
        {
            EnterRule("enable_key", 930);
            try
            {
                // $ANTLR start "enable_key"
                try
                {
                    {
                        if (!((input.LT(1).getText().equalsIgnoreCase("ENABLE")))){
                            if (state.backtracking > 0) {state.failed = true; return;}
                            // The exception carries the predicate source as a string as well as
                            // the rule name. Changing the tested word in the condition without
                            // changing this string would make the two disagree.
                            throw new FailedPredicateException(input, "enable_key", "input.LT(1).getText().equalsIgnoreCase(\"ENABLE\")");
                        }

                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_enable_key40365); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("enable_key", 930);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts DISABLE under index 931.
        /// </summary>
        [GrammarRule("disable_key")]
        private void disable_key()
        {
            EnterRule("disable_key", 931);
            try
            {
                // $ANTLR start "disable_key"
                try
                {
                    {
                        if (!((input.LT(1).getText().equalsIgnoreCase("DISABLE")))){
                            if (state.backtracking > 0) {state.failed = true; return;}
                            throw new FailedPredicateException(input, "disable_key", "input.LT(1).getText().equalsIgnoreCase(\"DISABLE\")");
                        }

                        // When Match sets state.failed, this return skips nothing else in the
                        // rule, but LeaveRule in finally still runs before the caller sees the
                        // flag.
                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_disable_key40375); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("disable_key", 931);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts CHANGE_TRACKING under index 932. The predicate compares the text of one token
        /// against the whole word, underscore included, so the word is expected as a single
        /// identifier.
        /// </summary>
        [GrammarRule("change_tracking_key")]
        private void change_tracking_key()
        {
            EnterRule("change_tracking_key", 932);
            try
            {
                // $ANTLR start "change_tracking_key"
                try
                {
                    {
                        if (!((input.LT(1).getText().equalsIgnoreCase("CHANGE_TRACKING")))){
                            if (state.backtracking > 0) {state.failed = true; return;}
                            throw new FailedPredicateException(input, "change_tracking_key", "input.LT(1).getText().equalsIgnoreCase(\"CHANGE_TRACKING\")");
                        }

                        // On success the input moves past that single identifier.
                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_change_tracking_key40385); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("change_tracking_key", 932);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts TRACK_COLUMNS_UPDATED under index 933, again as the text of a single
        /// NonQuotedIdentifier.
        /// </summary>
        [GrammarRule("track_columns_updated_key")]
        private void track_columns_updated_key()
        {
            EnterRule("track_columns_updated_key", 933);
            try
            {
                // $ANTLR start "track_columns_updated_key"
                try
                {
                    {
                        if (!((input.LT(1).getText().equalsIgnoreCase("TRACK_COLUMNS_UPDATED")))){
                            if (state.backtracking > 0) {state.failed = true; return;}
                            throw new FailedPredicateException(input, "track_columns_updated_key", "input.LT(1).getText().equalsIgnoreCase(\"TRACK_COLUMNS_UPDATED\")");
                        }

                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_track_columns_updated_key40395); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    // Recover may consume tokens. On this path the input can end up beyond the
                    // position where the rule started, even though the rule matched nothing.
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("track_columns_updated_key", 933);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts SWITCH under index 934. Because the word is checked by text rather than by token
        /// type, it stays an ordinary NonQuotedIdentifier wherever the grammar does not call this
        /// rule.
        /// </summary>
        [GrammarRule("switch_key")]
        private void switch_key()
        {
            EnterRule("switch_key", 934);
            try
            {
                // $ANTLR start "switch_key"
                try
                {
                    {
                        if (!((input.LT(1).getText().equalsIgnoreCase("SWITCH")))){
                            // Trace at depth 2 of a nested speculative attempt: the test is
                            // state.backtracking > 0, so any depth, not only depth 1, takes this
                            // quiet-failure path.
                            if (state.backtracking > 0) {state.failed = true; return;}
                            throw new FailedPredicateException(input, "switch_key", "input.LT(1).getText().equalsIgnoreCase(\"SWITCH\")");
                        }

                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_switch_key40405); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("switch_key", 934);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts WAIT_AT_LOW_PRIORITY under index 935.
        /// </summary>
        [GrammarRule("wait_at_low_priority_key")]
        private void wait_at_low_priority_key()
        {
            EnterRule("wait_at_low_priority_key", 935);
            try
            {
                // $ANTLR start "wait_at_low_priority_key"
                try
                {
                    {
                        if (!((input.LT(1).getText().equalsIgnoreCase("WAIT_AT_LOW_PRIORITY")))){
                            if (state.backtracking > 0) {state.failed = true; return;}
                            throw new FailedPredicateException(input, "wait_at_low_priority_key", "input.LT(1).getText().equalsIgnoreCase(\"WAIT_AT_LOW_PRIORITY\")");
                        }

                        // The follow set named for this match site is specific to this rule. Each
                        // rule in the file passes its own set, so recovery after a mismatch here
                        // looks for the tokens that may follow this word.
                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_wait_at_low_priority_key40415); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("wait_at_low_priority_key", 935);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts MAX_DURATION under index 936.
        /// </summary>
        [GrammarRule("max_duration_key")]
        private void max_duration_key()
        {
            EnterRule("max_duration_key", 936);
            try
            {
                // $ANTLR start "max_duration_key"
                try
                {
                    {
                        if (!((input.LT(1).getText().equalsIgnoreCase("MAX_DURATION")))){
                            if (state.backtracking > 0) {state.failed = true; return;}
                            throw new FailedPredicateException(input, "max_duration_key", "input.LT(1).getText().equalsIgnoreCase(\"MAX_DURATION\")");
                        }

                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_max_duration_key40425); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("max_duration_key", 936);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts ABORT_AFTER_WAIT under index 937.
        /// </summary>
        [GrammarRule("abort_after_wait_key")]
        private void abort_after_wait_key()
        {
            EnterRule("abort_after_wait_key", 937);
            try
            {
                // $ANTLR start "abort_after_wait_key"
                try
                {
                    {
                        if (!((input.LT(1).getText().equalsIgnoreCase("ABORT_AFTER_WAIT")))){
                            if (state.backtracking > 0) {state.failed = true; return;}
                            throw new FailedPredicateException(input, "abort_after_wait_key", "input.LT(1).getText().equalsIgnoreCase(\"ABORT_AFTER_WAIT\")");
                        }

                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_abort_after_wait_key40435); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    // The catch handles any RecognitionException raised inside the try, whether
                    // from the predicate throw above or from Match.
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("abort_after_wait_key", 937);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts BLOCKERS under index 938.
        /// </summary>
        [GrammarRule("blockers_key")]
        private void blockers_key()
        {
            EnterRule("blockers_key", 938);
            try
            {
                // $ANTLR start "blockers_key"
                try
                {
                    {
                        // The check runs before any token is consumed. A caller that tries several
                        // of these rules in turn during backtracking therefore starts each attempt
                        // from the same token.
                        if (!((input.LT(1).getText().equalsIgnoreCase("BLOCKERS")))){
                            if (state.backtracking > 0) {state.failed = true; return;}
                            throw new FailedPredicateException(input, "blockers_key", "input.LT(1).getText().equalsIgnoreCase(\"BLOCKERS\")");
                        }

                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_blockers_key40445); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("blockers_key", 938);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts HISTORY_RETENTION_PERIOD under index 939.
        /// </summary>
        [GrammarRule("history_retention_period_key")]
        private void history_retention_period_key()
        {
            EnterRule("history_retention_period_key", 939);
            try
            {
                // $ANTLR start "history_retention_period_key"
                try
                {
                    {
                        if (!((input.LT(1).getText().equalsIgnoreCase("HISTORY_RETENTION_PERIOD")))){
                            if (state.backtracking > 0) {state.failed = true; return;}
                            throw new FailedPredicateException(input, "history_retention_period_key", "input.LT(1).getText().equalsIgnoreCase(\"HISTORY_RETENTION_PERIOD\")");
                        }

                        // On success exactly one token, the whole multi-part word, is consumed.
                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_history_retention_period_key40456); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("history_retention_period_key", 939);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts INFINITE under index 940.
        /// </summary>
        [GrammarRule("infinite_key")]
        private void infinite_key()
        {
            EnterRule("infinite_key", 940);
            try
            {
                // $ANTLR start "infinite_key"
                try
                {
                    {
                        if (!((input.LT(1).getText().equalsIgnoreCase("INFINITE")))){
                            if (state.backtracking > 0) {state.failed = true; return;}
                            throw new FailedPredicateException(input, "infinite_key", "input.LT(1).getText().equalsIgnoreCase(\"INFINITE\")");
                        }

                        // State.failed is checked right after Match. While backtracking, a type
                        // mismatch must end the rule here, before LeaveRule, and not be treated as
                        // success.
                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_infinite_key40466); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("infinite_key", 940);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts DAY under index 941. The days_key rule below tests DAYS instead, so the singular
        /// and plural forms have separate rules.
        /// </summary>
        [GrammarRule("day_key")]
        private void day_key()
        {
            EnterRule("day_key", 941);
            try
            {
                // $ANTLR start "day_key"
                try
                {
                    {
                        // Only the text of the next token is tested. The days_key rule applies the
                        // same test with a different literal.
                        if (!((input.LT(1).getText().equalsIgnoreCase("DAY")))){
                            if (state.backtracking > 0) {state.failed = true; return;}
                            throw new FailedPredicateException(input, "day_key", "input.LT(1).getText().equalsIgnoreCase(\"DAY\")");
                        }

                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_day_key40476); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("day_key", 941);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts DAYS under index 942.
        /// </summary>
        [GrammarRule("days_key")]
        private void days_key()
        {
            EnterRule("days_key", 942);
            try
            {
                // $ANTLR start "days_key"
                try
                {
                    {
                        if (!((input.LT(1).getText().equalsIgnoreCase("DAYS")))){
                            if (state.backtracking > 0) {state.failed = true; return;}
                            throw new FailedPredicateException(input, "days_key", "input.LT(1).getText().equalsIgnoreCase(\"DAYS\")");
                        }

                        // Consumes the single NonQuotedIdentifier whose text passed the check
                        // above.
                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_days_key40486); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("days_key", 942);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts WEEK under index 943, the singular partner of weeks_key.
        /// </summary>
        [GrammarRule("week_key")]
        private void week_key()
        {
            EnterRule("week_key", 943);
            try
            {
                // $ANTLR start "week_key"
                try
                {
                    {
                        if (!((input.LT(1).getText().equalsIgnoreCase("WEEK")))){
                            if (state.backtracking > 0) {state.failed = true; return;}
                            // Raised only outside backtracking. It is caught four lines below in
                            // this method's own catch block and does not reach the caller.
                            throw new FailedPredicateException(input, "week_key", "input.LT(1).getText().equalsIgnoreCase(\"WEEK\")");
                        }

                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_week_key40496); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("week_key", 943);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts WEEKS under index 944.
        /// </summary>
        [GrammarRule("weeks_key")]
        private void weeks_key()
        {
            EnterRule("weeks_key", 944);
            try
            {
                // $ANTLR start "weeks_key"
                try
                {
                    {
                        if (!((input.LT(1).getText().equalsIgnoreCase("WEEKS")))){
                            if (state.backtracking > 0) {state.failed = true; return;}
                            throw new FailedPredicateException(input, "weeks_key", "input.LT(1).getText().equalsIgnoreCase(\"WEEKS\")");
                        }

                        // Trace of a wrong token type while backtracking: Match sets state.failed,
                        // this return is taken, and LeaveRule still runs in finally.
                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_weeks_key40506); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("weeks_key", 944);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts MONTH under index 945, the singular partner of months_key.
        /// </summary>
        [GrammarRule("month_key")]
        private void month_key()
        {
            EnterRule("month_key", 945);
            try
            {
                // $ANTLR start "month_key"
                try
                {
                    {
                        if (!((input.LT(1).getText().equalsIgnoreCase("MONTH")))){
                            if (state.backtracking > 0) {state.failed = true; return;}
                            throw new FailedPredicateException(input, "month_key", "input.LT(1).getText().equalsIgnoreCase(\"MONTH\")");
                        }

                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_month_key40516); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    // ReportError runs only outside backtracking, because the backtracking path
                    // above returns before any exception is thrown.
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("month_key", 945);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts MONTHS under index 946.
        /// </summary>
        [GrammarRule("months_key")]
        private void months_key()
        {
            EnterRule("months_key", 946);
            try
            {
                // $ANTLR start "months_key"
                try
                {
                    {
                        if (!((input.LT(1).getText().equalsIgnoreCase("MONTHS")))){
                            // The backtracking check comes first. Inside a speculative attempt the
                            // exception on the next line is never constructed.
                            if (state.backtracking > 0) {state.failed = true; return;}
                            throw new FailedPredicateException(input, "months_key", "input.LT(1).getText().equalsIgnoreCase(\"MONTHS\")");
                        }

                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_months_key40526); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("months_key", 946);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts YEAR under index 947, the singular partner of years_key.
        /// </summary>
        [GrammarRule("year_key")]
        private void year_key()
        {
            EnterRule("year_key", 947);
            try
            {
                // $ANTLR start "year_key"
                try
                {
                    {
                        if (!((input.LT(1).getText().equalsIgnoreCase("YEAR")))){
                            if (state.backtracking > 0) {state.failed = true; return;}
                            throw new FailedPredicateException(input, "year_key", "input.LT(1).getText().equalsIgnoreCase(\"YEAR\")");
                        }

                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_year_key40536); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    // After recovery, control falls through to finally and the rule returns
                    // normally. The caller cannot tell this path from success by the return value
                    // alone.
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("year_key", 947);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts YEARS under index 948.
        /// </summary>
        [GrammarRule("years_key")]
        private void years_key()
        {
            EnterRule("years_key", 948);
            try
            {
                // $ANTLR start "years_key"
                try
                {
                    {
                        if (!((input.LT(1).getText().equalsIgnoreCase("YEARS")))){
                            if (state.backtracking > 0) {state.failed = true; return;}
                            throw new FailedPredicateException(input, "years_key", "input.LT(1).getText().equalsIgnoreCase(\"YEARS\")");
                        }

                        // On success the input advances by one token, and the next rule called by
                        // the caller sees the token after YEARS.
                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_years_key40546); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("years_key", 948);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts REBUILD under index 949.
        /// </summary>
        [GrammarRule("rebuild_key")]
        private void rebuild_key()
        {
            EnterRule("rebuild_key", 949);
            try
            {
                // $ANTLR start "rebuild_key"
                try
                {
                    {
                        if (!((input.LT(1).getText().equalsIgnoreCase("REBUILD")))){
                            // Trace at depth 0 with the predicate false: the check here is
                            // skipped, the exception is thrown, the catch reports it and recovers,
                            // and LeaveRule runs with 949.
                            if (state.backtracking > 0) {state.failed = true; return;}
                            throw new FailedPredicateException(input, "rebuild_key", "input.LT(1).getText().equalsIgnoreCase(\"REBUILD\")");
                        }

                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_rebuild_key40556); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("rebuild_key", 949);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts COLUMNSTORE under index 950. The columnstore_archive_key rule below tests the
        /// longer literal COLUMNSTORE_ARCHIVE under its own index.
        /// </summary>
        [GrammarRule("columnstore_key")]
        private void columnstore_key()
        {
            EnterRule("columnstore_key", 950);
            try
            {
                // $ANTLR start "columnstore_key"
                try
                {
                    {
                        // Tests the text COLUMNSTORE alone, while the next rule tests
                        // COLUMNSTORE_ARCHIVE. The two are separate literals in separate
                        // predicates.
                        if (!((input.LT(1).getText().equalsIgnoreCase("COLUMNSTORE")))){
                            if (state.backtracking > 0) {state.failed = true; return;}
                            throw new FailedPredicateException(input, "columnstore_key", "input.LT(1).getText().equalsIgnoreCase(\"COLUMNSTORE\")");
                        }

                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_columnstore_key40566); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("columnstore_key", 950);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts COLUMNSTORE_ARCHIVE under index 951, as one identifier token.
        /// </summary>
        [GrammarRule("columnstore_archive_key")]
        private void columnstore_archive_key()
        {
            EnterRule("columnstore_archive_key", 951);
            try
            {
                // $ANTLR start "columnstore_archive_key"
                try
                {
                    {
                        if (!((input.LT(1).getText().equalsIgnoreCase("COLUMNSTORE_ARCHIVE")))){
                            if (state.backtracking > 0) {state.failed = true; return;}
                            throw new FailedPredicateException(input, "columnstore_archive_key", "input.LT(1).getText().equalsIgnoreCase(\"COLUMNSTORE_ARCHIVE\")");
                        }

                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_columnstore_archive_key40576); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    // Recovery uses the follow information built up during parsing. Tokens
                    // consumed here are skipped, not matched, by this rule.
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("columnstore_archive_key", 951);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts LOCK_ESCALATION under index 952.
        /// </summary>
        [GrammarRule("lock_escalation_key")]
        private void lock_escalation_key()
        {
            EnterRule("lock_escalation_key", 952);
            try
            {
                // $ANTLR start "lock_escalation_key"
                try
                {
                    {
                        if (!((input.LT(1).getText().equalsIgnoreCase("LOCK_ESCALATION")))){
                            if (state.backtracking > 0) {state.failed = true; return;}
                            throw new FailedPredicateException(input, "lock_escalation_key", "input.LT(1).getText().equalsIgnoreCase(\"LOCK_ESCALATION\")");
                        }

                        // Match is reached only after the predicate holds. At this point a failure
                        // can come only from the token type not being NonQuotedIdentifier.
                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_lock_escalation_key40587); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    LeaveRule("lock_escalation_key", 952);
                }
            }
            finally { }
        }

        /// <summary>
        /// Accepts FILETABLE_NAMESPACE under index 953, the last index used in this file.
        /// </summary>
        [GrammarRule("filetable_namespace_key")]
        private void filetable_namespace_key()
        {
            EnterRule("filetable_namespace_key", 953);
            try
            {
                // $ANTLR start "filetable_namespace_key"
                try
                {
                    {
                        if (!((input.LT(1).getText().equalsIgnoreCase("FILETABLE_NAMESPACE")))){
                            if (state.backtracking > 0) {state.failed = true; return;}
                            // As in every rule here, the rule name and predicate text in the
                            // exception repeat the rule's own name and condition.
                            throw new FailedPredicateException(input, "filetable_namespace_key", "input.LT(1).getText().equalsIgnoreCase(\"FILETABLE_NAMESPACE\")");
                        }

                        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_filetable_namespace_key40597); if (state.failed) return ;

                    }

                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    ;
                    // Closes the rule with the same name and index 953 that EnterRule opened it
                    // with. This runs on success, after recovery, and after the early returns.
                    LeaveRule("filetable_namespace_key", 953);
                }
            }
            finally { }
        }

    }
}
