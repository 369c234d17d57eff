/*
 * Recognizes a set of words that are lexed as ordinary REGULAR_ID tokens but must be told apart by
 * their text, with one parser rule per word. Every rule follows the same sequence: announce entry,
 * test the text of the next token against a fixed lowercase word ignoring case, match and consume
 * a REGULAR_ID, and announce exit from a finally block. The shared state object connects these
 * rules to their callers. While state.backtracking is above zero, a mismatch only sets
 * state.failed, and the caller reads that flag to try another alternative. Outside backtracking, a
 * mismatch raises a RecognitionException that the rule reports and recovers from itself, and some
 * rules also return a scope holding the first and last token they covered.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser
    {
        /// <summary>
        /// Accepts the next token only when it is a REGULAR_ID whose text equals least in any
        /// letter case. LEAST, Least and least all match, while leastx does not, because the whole
        /// text is compared rather than a prefix.
        /// </summary>
        [GrammarRule("least_key")]
        private void least_key()
        {
            // Paired with the LeaveRule call in the finally block, which uses the same name and
            // number; the two calls must change together if the rule is renamed or renumbered.
            EnterRule(nameof(least_key), 1943);
            try
            {
                // The text test runs before Match because Match checks only the token type;
                // without this guard any identifier, such as total, would be consumed as if it
                // were this word.
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "least"))
                {
                    // During speculative parsing nothing is thrown and nothing is consumed, so
                    // setting state.failed lets the enclosing decision drop this alternative
                    // cheaply; the finally block still calls LeaveRule on this early return.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    // Outside backtracking the mismatch becomes an error whose message carries the
                    // predicate written as source text; the handler below in this same method
                    // catches it.
                    throw new FailedPredicateException(input, nameof(least_key), "input.LT(1).getText().equalsIgnoreCase(\"least\")");
                }
                // Consumes the token only if its type is REGULAR_ID, so a token with the right
                // text but a different type passes the predicate yet fails here.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_least_key80803);
                // While backtracking, Match signals failure through state.failed instead of
                // throwing, so this check stops the rule before anything else runs.
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                // Reached only when not backtracking: the error is reported and Recover
                // resynchronizes the token stream. The caller therefore gets no exception and
                // cannot tell a recovered failure from success by the call alone.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // Runs on every exit path: success, both early returns and after recovery. This
                // keeps the entry and exit calls balanced.
                LeaveRule(nameof(least_key), 1943);
            }
        }

        /// <summary>
        /// Works the same way as least_key for the word rpad. RPAD or Rpad match, while lpad is
        /// rejected by the text test even though it is also a REGULAR_ID.
        /// </summary>
        [GrammarRule("rpad_key")]
        private void rpad_key()
        {
            EnterRule(nameof(rpad_key), 1944);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rpad"))
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(rpad_key), "input.LT(1).getText().equalsIgnoreCase(\"rpad\")");
                }
                // The follow set passed here belongs to this one match site and is handed to Match
                // for recovery from a mismatched token.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_rpad_key80816);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(rpad_key), 1944);
            }
        }

        /// <summary>
        /// Accepts lpad in any case and mirrors rpad_key; a caller that allows either word has to
        /// try each rule, since neither accepts the other's spelling.
        /// </summary>
        [GrammarRule("lpad_key")]
        private void lpad_key()
        {
            EnterRule(nameof(lpad_key), 1945);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lpad"))
                {
                    // Returning here leaves the input position unchanged, so a backtracking caller
                    // can try its next alternative from the same token.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(lpad_key), "input.LT(1).getText().equalsIgnoreCase(\"lpad\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_lpad_key80829);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(lpad_key), 1945);
            }
        }

        /// <summary>
        /// Unlike the void rules, this one returns a scope recording where the match began and
        /// ended, so the caller can locate the matched word.
        /// </summary>
        [GrammarRule("json_value_key")]
        private ParserRuleReturnScope<IToken> json_value_key()
        {
            EnterRule(nameof(json_value_key), 1946);
            var retval = new ParserRuleReturnScope<IToken>();
            // Start is captured before the try, so even a failed or recovered call returns a scope
            // whose Start points at the token that was inspected.
            retval.Start = input.LT(1);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "json_value"))
                {
                    // Returns the scope with Start set but Stop never assigned; state.failed, not
                    // the scope, tells the backtracking caller that nothing matched.
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    throw new FailedPredicateException(input, nameof(json_value_key), "input.LT(1).getText().equalsIgnoreCase(\"json_value\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_json_value_key80843);
                if (state.failed) return retval;
                // LT(-1) is the token Match just consumed, so for input JSON_VALUE both Start and
                // Stop refer to that same single token.
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                // When control arrives here, Stop was never assigned, because the exception left
                // the try block before reaching the Stop line.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(json_value_key), 1946);
            }
            // Returned after the finally block, so LeaveRule has already run by the time the
            // caller receives the scope.
            return retval;
        }

        /// <summary>
        /// Accepts the word error as an identifier; ERROR, Error and error are equivalent under the
        /// text test, while errors is not.
        /// </summary>
        [GrammarRule("error_key")]
        private void error_key()
        {
            EnterRule(nameof(error_key), 1947);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "error"))
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    // The third argument is only descriptive text for the error message and is not
                    // evaluated, so changing the check above without changing this string leaves a
                    // misleading message.
                    throw new FailedPredicateException(input, nameof(error_key), "input.LT(1).getText().equalsIgnoreCase(\"error\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_error_key80857);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(error_key), 1947);
            }
        }

        /// <summary>
        /// Accepts extra in any letter case as a REGULAR_ID, with the same failure handling and
        /// entry and exit bookkeeping as its neighbours.
        /// </summary>
        [GrammarRule("extra_key")]
        private void extra_key()
        {
            EnterRule(nameof(extra_key), 1948);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extra"))
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(extra_key), "input.LT(1).getText().equalsIgnoreCase(\"extra\")");
                }
                // By this point the spelling is already verified and Match checks the type, so
                // together the two checks require both the right type and the right word.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_extra_key80873);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(extra_key), 1948);
            }
        }

        /// <summary>
        /// Accepts mismatch; because the comparison covers the whole text, this rule accepts
        /// neither mismatches nor the shorter word match.
        /// </summary>
        [GrammarRule("mismatch_key")]
        private void mismatch_key()
        {
            EnterRule(nameof(mismatch_key), 1949);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mismatch"))
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(mismatch_key), "input.LT(1).getText().equalsIgnoreCase(\"mismatch\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_mismatch_key80889);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(mismatch_key), 1949);
            }
        }

        /// <summary>
        /// Returns a scope like json_value_key, but compares the full token text with json. A token
        /// spelled json_value therefore fails here, and a caller choosing between the two must try
        /// the longer word separately.
        /// </summary>
        [GrammarRule("json_key")]
        private ParserRuleReturnScope<IToken> json_key()
        {
            EnterRule(nameof(json_key), 1950);
            var retval = new ParserRuleReturnScope<IToken>();
            retval.Start = input.LT(1);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "json"))
                {
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    throw new FailedPredicateException(input, nameof(json_key), "input.LT(1).getText().equalsIgnoreCase(\"json\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_json_key80902);
                if (state.failed) return retval;
                // Set only on success; for input Json, both Start and Stop end up on that same
                // token.
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // Recover may move past further tokens, but the returned Start still refers to the
                // token seen on entry, not to where recovery stopped.
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(json_key), 1950);
            }
            return retval;
        }

        /// <summary>
        /// Accepts clustering, compared without regard to letter case.
        /// </summary>
        [GrammarRule("clustering_key")]
        private void clustering_key()
        {
            EnterRule(nameof(clustering_key), 1951);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clustering"))
                {
                    // A failed predicate while backtracking is never reported as an error;
                    // reporting happens only on a pass where backtracking is zero.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(clustering_key), "input.LT(1).getText().equalsIgnoreCase(\"clustering\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_clustering_key80913);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(clustering_key), 1951);
            }
        }

        /// <summary>
        /// Accepts zonemap as a single identifier; a token spelled zone_map has different text and
        /// fails the check.
        /// </summary>
        [GrammarRule("zonemap_key")]
        private void zonemap_key()
        {
            EnterRule(nameof(zonemap_key), 1952);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "zonemap"))
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(zonemap_key), "input.LT(1).getText().equalsIgnoreCase(\"zonemap\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_zonemap_key80923);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(zonemap_key), 1952);
            }
        }

        /// <summary>
        /// Accepts linear in any letter case.
        /// </summary>
        [GrammarRule("linear_key")]
        private void linear_key()
        {
            EnterRule(nameof(linear_key), 1953);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "linear"))
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    // Throwing hands control to the catch block below, which reports and recovers;
                    // LeaveRule still follows from the finally block.
                    throw new FailedPredicateException(input, nameof(linear_key), "input.LT(1).getText().equalsIgnoreCase(\"linear\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_linear_key80933);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(linear_key), 1953);
            }
        }

        /// <summary>
        /// Checks systimestamp by spelling on an identifier-typed token, so SYSTIMESTAMP matches
        /// only when its token type is REGULAR_ID.
        /// </summary>
        [GrammarRule("systimestamp_key")]
        private void systimestamp_key()
        {
            EnterRule(nameof(systimestamp_key), 1954);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "systimestamp"))
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(systimestamp_key), "input.LT(1).getText().equalsIgnoreCase(\"systimestamp\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_systimestamp_key80946);
                // If the type was wrong, Match has either flagged failure here or thrown to the
                // handler, and this line ends the rule without further work.
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(systimestamp_key), 1954);
            }
        }

        /// <summary>
        /// Accepts sql_macro, underscore included, as one REGULAR_ID token; a token whose text is
        /// only sql fails the check.
        /// </summary>
        [GrammarRule("sql_macro_key")]
        private void sql_macro_key()
        {
            EnterRule(nameof(sql_macro_key), 1955);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sql_macro"))
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(sql_macro_key), "input.LT(1).getText().equalsIgnoreCase(\"sql_macro\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_sql_macro_key80959);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(sql_macro_key), 1955);
            }
        }

        /// <summary>
        /// Accepts absent in any letter case.
        /// </summary>
        [GrammarRule("absent_key")]
        private void absent_key()
        {
            EnterRule(nameof(absent_key), 1956);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "absent"))
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    // The predicate string quoted in the message repeats the word tested above, so
                    // the two must be kept in step by hand.
                    throw new FailedPredicateException(input, nameof(absent_key), "input.LT(1).getText().equalsIgnoreCase(\"absent\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_absent_key80969);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(absent_key), 1956);
            }
        }

        /// <summary>
        /// Checks one token only: a REGULAR_ID spelled to_date in any case. Anything that follows
        /// it is left for the caller to parse.
        /// </summary>
        [GrammarRule("to_date")]
        private void to_date()
        {
            EnterRule(nameof(to_date), 1957);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "to_date"))
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(to_date), "input.LT(1).getText().equalsIgnoreCase(\"to_date\")");
                }
                // Consumes exactly one token on success, so after this rule the next lookahead is
                // whatever followed to_date.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_to_date80979);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(to_date), 1957);
            }
        }

        /// <summary>
        /// Accepts conversion in any letter case.
        /// </summary>
        [GrammarRule("conversion_key")]
        private void conversion_key()
        {
            EnterRule(nameof(conversion_key), 1958);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "conversion"))
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(conversion_key), "input.LT(1).getText().equalsIgnoreCase(\"conversion\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_conversion_key80990);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(conversion_key), 1958);
            }
        }

        /// <summary>
        /// Accepts pretty in any letter case.
        /// </summary>
        [GrammarRule("pretty_key")]
        private void pretty_key()
        {
            EnterRule(nameof(pretty_key), 1959);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pretty"))
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(pretty_key), "input.LT(1).getText().equalsIgnoreCase(\"pretty\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_pretty_key81001);
                // Stops at once if the match failed during backtracking, leaving state.failed set
                // for the caller to read.
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(pretty_key), 1959);
            }
        }

        /// <summary>
        /// Returns a scope spanning exactly one token on success; json_query is compared as a
        /// whole, so json alone does not match.
        /// </summary>
        [GrammarRule("json_query_key")]
        private ParserRuleReturnScope<IToken> json_query_key()
        {
            EnterRule(nameof(json_query_key), 1960);
            var retval = new ParserRuleReturnScope<IToken>();
            retval.Start = input.LT(1);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "json_query"))
                {
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    throw new FailedPredicateException(input, nameof(json_query_key), "input.LT(1).getText().equalsIgnoreCase(\"json_query\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_json_query_key81014);
                if (state.failed) return retval;
                // Filled only after a successful Match, so a non-null Stop here means the single
                // json_query token was consumed.
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(json_query_key), 1960);
            }
            return retval;
        }

        /// <summary>
        /// Accepts json_mergepatch and returns a start and stop scope in the same way as the other
        /// json rules.
        /// </summary>
        [GrammarRule("json_mergepatch_key")]
        private ParserRuleReturnScope<IToken> json_mergepatch_key()
        {
            EnterRule(nameof(json_mergepatch_key), 1961);
            var retval = new ParserRuleReturnScope<IToken>();
            retval.Start = input.LT(1);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "json_mergepatch"))
                {
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    throw new FailedPredicateException(input, nameof(json_mergepatch_key), "input.LT(1).getText().equalsIgnoreCase(\"json_mergepatch\")");
                }
                // On success Match advances the stream by one token, which is why Stop is read
                // with LT(-1) immediately afterwards.
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_json_mergepatch_key81028);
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
                LeaveRule(nameof(json_mergepatch_key), 1961);
            }
            return retval;
        }

        /// <summary>
        /// Accepts json_arrayagg and returns a one-token scope on success.
        /// </summary>
        [GrammarRule("json_arrayagg_key")]
        private ParserRuleReturnScope<IToken> json_arrayagg_key()
        {
            EnterRule(nameof(json_arrayagg_key), 1962);
            var retval = new ParserRuleReturnScope<IToken>();
            retval.Start = input.LT(1);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "json_arrayagg"))
                {
                    // The early return still delivers the scope object, so callers must not treat
                    // a non-null result as proof that the word matched.
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    throw new FailedPredicateException(input, nameof(json_arrayagg_key), "input.LT(1).getText().equalsIgnoreCase(\"json_arrayagg\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_json_arrayagg_key81041);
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
                LeaveRule(nameof(json_arrayagg_key), 1962);
            }
            return retval;
        }

        /// <summary>
        /// Accepts lateral in any letter case.
        /// </summary>
        [GrammarRule("lateral_key")]
        private void lateral_key()
        {
            EnterRule(nameof(lateral_key), 1963);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lateral"))
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(lateral_key), "input.LT(1).getText().equalsIgnoreCase(\"lateral\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_lateral_key81054);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(lateral_key), 1963);
            }
        }

        /// <summary>
        /// Because whole texts are compared, json_array and json_arrayagg never match the same
        /// token, so the two rules cannot both succeed on one input.
        /// </summary>
        [GrammarRule("json_array_key")]
        private ParserRuleReturnScope<IToken> json_array_key()
        {
            EnterRule(nameof(json_array_key), 1964);
            var retval = new ParserRuleReturnScope<IToken>();
            retval.Start = input.LT(1);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "json_array"))
                {
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    throw new FailedPredicateException(input, nameof(json_array_key), "input.LT(1).getText().equalsIgnoreCase(\"json_array\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_json_array_key81067);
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
                LeaveRule(nameof(json_array_key), 1964);
            }
            return retval;
        }

        /// <summary>
        /// Accepts strict in any letter case.
        /// </summary>
        [GrammarRule("strict_key")]
        private void strict_key()
        {
            EnterRule(nameof(strict_key), 1965);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "strict"))
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(strict_key), "input.LT(1).getText().equalsIgnoreCase(\"strict\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_strict_key81080);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(strict_key), 1965);
            }
        }

        /// <summary>
        /// Accepts to_timestamp as a single REGULAR_ID in any letter case.
        /// </summary>
        [GrammarRule("to_timestamp_key")]
        private void to_timestamp_key()
        {
            EnterRule(nameof(to_timestamp_key), 1966);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "to_timestamp"))
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(to_timestamp_key), "input.LT(1).getText().equalsIgnoreCase(\"to_timestamp\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_to_timestamp_key81093);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(to_timestamp_key), 1966);
            }
        }

        /// <summary>
        /// Accepts shard; noshard is a different text handled by noshard_key, and the whole-text
        /// comparison keeps the two apart.
        /// </summary>
        [GrammarRule("shard_key")]
        private void shard_key()
        {
            EnterRule(nameof(shard_key), 1967);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "shard"))
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(shard_key), "input.LT(1).getText().equalsIgnoreCase(\"shard\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_shard_key81106);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(shard_key), 1967);
            }
        }

        /// <summary>
        /// Accepts noshard in any letter case, rejecting the shorter shard.
        /// </summary>
        [GrammarRule("noshard_key")]
        private void noshard_key()
        {
            EnterRule(nameof(noshard_key), 1968);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noshard"))
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(noshard_key), "input.LT(1).getText().equalsIgnoreCase(\"noshard\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_noshard_key81119);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule(nameof(noshard_key), 1968);
            }
        }

        /// <summary>
        /// Accepts nopartition in any letter case, as one token with no separator.
        /// </summary>
        [GrammarRule("nopartition_key")]
        private void nopartition_key()
        {
            EnterRule(nameof(nopartition_key), 1969);
            try
            {
                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nopartition"))
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new FailedPredicateException(input, nameof(nopartition_key), "input.LT(1).getText().equalsIgnoreCase(\"nopartition\")");
                }
                Match(input, REGULAR_ID, Follow._REGULAR_ID_in_nopartition_key81132);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // Balances the EnterRule call above, as in every rule here.
                LeaveRule(nameof(nopartition_key), 1969);
            }
        }
    }
}
