/*
 * Recognises single PL/SQL keywords, each rule consuming exactly one token or failing. Reserved
 * words such as lock, exists, having and union are matched by their own token type. Words left as
 * ordinary identifiers, such as raw, number, rollback and savepoint, are matched as REGULAR_ID
 * only after a case-insensitive check of the token text. Each rule brackets its work with
 * EnterRule and LeaveRule under one rule number and shares the parser state. While backtracking, a
 * rule sets state.failed and returns instead of throwing; otherwise it reports the error and
 * recovers so parsing can continue.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;

    /// <summary>
    /// PL/SQL keyword rules for PLSQLALLV1Parser.
    /// </summary>
    public partial class PLSQLALLV1Parser : BaseParser
    {
        /// <summary>
        /// Accepts an identifier token whose whole text equals raw in any letter case. RAW and Raw
        /// pass, while rawtohex fails this check and is left to rawtohex_key.
        /// </summary>
        [GrammarRule("raw_key")] private void raw_key()
        {
            // EnterRule and the LeaveRule in the finally block carry the same rule number, 1724;
            // changing one means changing the other, and every rule below follows the same
            // pairing.
            EnterRule("raw_key", 1724);
            try {
                try {
                    // LT(1) only peeks at the next token and consumes nothing, so a failed check
                    // leaves the stream where it was and another alternative can be tried from the
                    // same point.
                    if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raw")) {
                        // While backtracking (backtracking greater than zero), failure is
                        // signalled through state.failed rather than an exception. This lets the
                        // enclosing speculative attempt rewind and try its next alternative
                        // without any error being reported.
                        if (state.backtracking > 0) {
                            state.failed = true;

                            // Returning here still runs the finally block, so LeaveRule stays
                            // paired with EnterRule on this early path as well.
                            return;
                        }

                        // Outside backtracking the failed check becomes a
                        // FailedPredicateException. The third argument is only the predicate's
                        // text for the message and is not evaluated; the catch below turns the
                        // exception into a report and a recovery.
                        throw new FailedPredicateException((IIntStream)input, "raw_key", "input.LT(1).getText().equalsIgnoreCase(\"raw\")");
                    }
                    // Passing the text check is not enough, because the token must also be of type
                    // REGULAR_ID. A token of another type that happens to be spelled raw still
                    // fails here. The follow set passed in is what recovery uses to resynchronise.
                    Match((IIntStream)input, REGULAR_ID, Follow._REGULAR_ID_in_raw_key76786);
                    // Match sets state.failed instead of throwing when it mismatches during
                    // backtracking, and returning at once keeps that failure visible to the
                    // caller.
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    // Both shown failure paths return quietly while backtracking, so this catch
                    // handles errors outside speculation. After Recover skips input to
                    // resynchronise, the rule returns normally and the caller carries on as if the
                    // keyword had been present.
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("raw_key", 1724);
            }
        }
        /// <summary>
        /// Accepts an identifier spelled power in any case; POWER passes, while POWERS fails
        /// because the whole text is compared.
        /// </summary>
        [GrammarRule("power_key")] private void power_key()
        {
            EnterRule("power_key", 1725);
            try {
                try {
                    if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "power")) {
                        if (state.backtracking > 0) {
                            state.failed = true;

                            return;
                        }

                        throw new FailedPredicateException((IIntStream)input, "power_key", "input.LT(1).getText().equalsIgnoreCase(\"power\")");
                    }
                    Match((IIntStream)input, REGULAR_ID, Follow._REGULAR_ID_in_power_key76808);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("power_key", 1725);
            }
        }
        /// <summary>
        /// Lock has its own reserved token type, so no text predicate is needed; the rule is a
        /// single Match of PLSQL_RESERVED_LOCK.
        /// </summary>
        [GrammarRule("lock_key")] private void lock_key()
        {
            EnterRule("lock_key", 1726);
            try {
                try {
                    // On a mismatch outside backtracking, the ANTLR runtime may first try to
                    // repair the input by dropping one extra token or assuming a missing one. It
                    // throws into the catch only when that repair does not apply.
                    Match((IIntStream)input, PLSQL_RESERVED_LOCK, Follow._PLSQL_RESERVED_LOCK_in_lock_key76828);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("lock_key", 1726);
            }
        }
        /// <summary>
        /// Matches the SQL92_RESERVED_EXISTS token. Like the other reserved-word rules, it never
        /// inspects the token text, so letter case is settled before the token reaches the parser.
        /// </summary>
        [GrammarRule("exists_key")] private void exists_key()
        {
            EnterRule("exists_key", 1727);
            try {
                try {
                    Match((IIntStream)input, SQL92_RESERVED_EXISTS, Follow._SQL92_RESERVED_EXISTS_in_exists_key76848);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("exists_key", 1727);
            }
        }
        /// <summary>
        /// Matches the SQL92_RESERVED_HAVING token by type alone, with the same backtracking and
        /// recovery behaviour as lock_key.
        /// </summary>
        [GrammarRule("having_key")] private void having_key()
        {
            EnterRule("having_key", 1728);
            try {
                try {
                    Match((IIntStream)input, SQL92_RESERVED_HAVING, Follow._SQL92_RESERVED_HAVING_in_having_key76868);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("having_key", 1728);
            }
        }
        /// <summary>
        /// Matches the SQL92_RESERVED_ANY token by type alone.
        /// </summary>
        [GrammarRule("any_key")] private void any_key()
        {
            EnterRule("any_key", 1729);
            try {
                try {
                    Match((IIntStream)input, SQL92_RESERVED_ANY, Follow._SQL92_RESERVED_ANY_in_any_key76888);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("any_key", 1729);
            }
        }
        /// <summary>
        /// Unlike the other rules here, with_key returns a scope recording the token span it
        /// matched, so a caller can tell which token was taken as the keyword.
        /// </summary>
        [GrammarRule("with_key")] private ParserRuleReturnScope<IToken> with_key()
        {
            EnterRule("with_key", 1730);
            ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
            // Start is captured before matching, so it is set even when the match then fails.
            retval.Start = input.LT(1);
            try {
                try {
                    Match((IIntStream)input, SQL92_RESERVED_WITH, Follow._SQL92_RESERVED_WITH_in_with_key76908);
                    // On a backtracking failure the scope comes back with Start set and Stop
                    // unset, so callers must check state.failed before relying on Stop.
                    if (state.failed)
                        return retval;
                    // LT(-1) is the last consumed token. For the input WITH t AS, Start and Stop
                    // therefore both refer to the single WITH token.
                    retval.Stop = input.LT(-1);
                }
                catch (RecognitionException re) {
                    // When an error is caught, Stop is never assigned, and the scope returned
                    // after the finally block holds only Start.
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("with_key", 1730);
            }
            // This return is reached both after a successful match and after a caught error; the
            // early failure return above bypasses it.
            return retval;
        }
        /// <summary>
        /// Accepts an identifier spelled transaction in any case.
        /// </summary>
        [GrammarRule("transaction_key")] private void transaction_key()
        {
            EnterRule("transaction_key", 1731);
            try {
                try {
                    // equalsIgnoreCase compares the whole text, so TRANSACTION and Transaction
                    // pass but transactions does not.
                    if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "transaction")) {
                        if (state.backtracking > 0) {
                            state.failed = true;

                            return;
                        }

                        throw new FailedPredicateException((IIntStream)input, "transaction_key", "input.LT(1).getText().equalsIgnoreCase(\"transaction\")");
                    }
                    Match((IIntStream)input, REGULAR_ID, Follow._REGULAR_ID_in_transaction_key76931);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("transaction_key", 1731);
            }
        }
        /// <summary>
        /// Because the comparison is exact, this rule never overlaps raw_key: the input RAWTOHEX
        /// fails raw_key's check and passes this one.
        /// </summary>
        [GrammarRule("rawtohex_key")] private void rawtohex_key()
        {
            EnterRule("rawtohex_key", 1732);
            try {
                try {
                    if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rawtohex")) {
                        if (state.backtracking > 0) {
                            state.failed = true;

                            return;
                        }

                        throw new FailedPredicateException((IIntStream)input, "rawtohex_key", "input.LT(1).getText().equalsIgnoreCase(\"rawtohex\")");
                    }
                    Match((IIntStream)input, REGULAR_ID, Follow._REGULAR_ID_in_rawtohex_key76953);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("rawtohex_key", 1732);
            }
        }
        /// <summary>
        /// Accepts number written as a plain REGULAR_ID token. The text check is the only thing
        /// that separates it from any other identifier.
        /// </summary>
        [GrammarRule("number_key")] private void number_key()
        {
            EnterRule("number_key", 1733);
            try {
                try {
                    if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "number")) {
                        if (state.backtracking > 0) {
                            state.failed = true;

                            return;
                        }

                        throw new FailedPredicateException((IIntStream)input, "number_key", "input.LT(1).getText().equalsIgnoreCase(\"number\")");
                    }
                    Match((IIntStream)input, REGULAR_ID, Follow._REGULAR_ID_in_number_key76976);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("number_key", 1733);
            }
        }
        /// <summary>
        /// Accepts an identifier spelled nocopy in any case; NO COPY written as two words fails,
        /// since only one token is examined.
        /// </summary>
        [GrammarRule("nocopy_key")] private void nocopy_key()
        {
            EnterRule("nocopy_key", 1734);
            try {
                try {
                    if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nocopy")) {
                        if (state.backtracking > 0) {
                            state.failed = true;

                            return;
                        }

                        throw new FailedPredicateException((IIntStream)input, "nocopy_key", "input.LT(1).getText().equalsIgnoreCase(\"nocopy\")");
                    }
                    Match((IIntStream)input, REGULAR_ID, Follow._REGULAR_ID_in_nocopy_key76999);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("nocopy_key", 1734);
            }
        }
        /// <summary>
        /// Matches the SQL92_RESERVED_TO token by type alone.
        /// </summary>
        [GrammarRule("to_key")] private void to_key()
        {
            EnterRule("to_key", 1735);
            try {
                try {
                    Match((IIntStream)input, SQL92_RESERVED_TO, Follow._SQL92_RESERVED_TO_in_to_key77019);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("to_key", 1735);
            }
        }
        /// <summary>
        /// Accepts an identifier spelled abs in any case; ABSENT fails because the whole text must
        /// match.
        /// </summary>
        [GrammarRule("abs_key")] private void abs_key()
        {
            EnterRule("abs_key", 1736);
            try {
                try {
                    if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "abs")) {
                        if (state.backtracking > 0) {
                            state.failed = true;

                            return;
                        }

                        throw new FailedPredicateException((IIntStream)input, "abs_key", "input.LT(1).getText().equalsIgnoreCase(\"abs\")");
                    }
                    Match((IIntStream)input, REGULAR_ID, Follow._REGULAR_ID_in_abs_key77041);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("abs_key", 1736);
            }
        }
        /// <summary>
        /// Accepts an identifier spelled rollback in any case, as a plain REGULAR_ID rather than a
        /// reserved token.
        /// </summary>
        [GrammarRule("rollback_key")] private void rollback_key()
        {
            EnterRule("rollback_key", 1737);
            try {
                try {
                    if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rollback")) {
                        if (state.backtracking > 0) {
                            state.failed = true;

                            return;
                        }

                        throw new FailedPredicateException((IIntStream)input, "rollback_key", "input.LT(1).getText().equalsIgnoreCase(\"rollback\")");
                    }
                    Match((IIntStream)input, REGULAR_ID, Follow._REGULAR_ID_in_rollback_key77064);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("rollback_key", 1737);
            }
        }
        /// <summary>
        /// Matches the PLSQL_RESERVED_SHARE token by type alone.
        /// </summary>
        [GrammarRule("share_key")] private void share_key()
        {
            EnterRule("share_key", 1738);
            try {
                try {
                    Match((IIntStream)input, PLSQL_RESERVED_SHARE, Follow._PLSQL_RESERVED_SHARE_in_share_key77084);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("share_key", 1738);
            }
        }
        /// <summary>
        /// Accepts an identifier spelled greatest in any case.
        /// </summary>
        [GrammarRule("greatest_key")] private void greatest_key()
        {
            EnterRule("greatest_key", 1739);
            try {
                try {
                    if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "greatest")) {
                        if (state.backtracking > 0) {
                            state.failed = true;

                            return;
                        }

                        throw new FailedPredicateException((IIntStream)input, "greatest_key", "input.LT(1).getText().equalsIgnoreCase(\"greatest\")");
                    }
                    Match((IIntStream)input, REGULAR_ID, Follow._REGULAR_ID_in_greatest_key77106);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("greatest_key", 1739);
            }
        }
        /// <summary>
        /// Accepts an identifier spelled vsize in any case.
        /// </summary>
        [GrammarRule("vsize_key")] private void vsize_key()
        {
            EnterRule("vsize_key", 1740);
            try {
                try {
                    if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "vsize")) {
                        if (state.backtracking > 0) {
                            state.failed = true;

                            return;
                        }

                        throw new FailedPredicateException((IIntStream)input, "vsize_key", "input.LT(1).getText().equalsIgnoreCase(\"vsize\")");
                    }
                    Match((IIntStream)input, REGULAR_ID, Follow._REGULAR_ID_in_vsize_key77128);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("vsize_key", 1740);
            }
        }
        /// <summary>
        /// Matches the PLSQL_RESERVED_EXCLUSIVE token by type alone.
        /// </summary>
        [GrammarRule("exclusive_key")] private void exclusive_key()
        {
            EnterRule("exclusive_key", 1741);
            try {
                try {
                    Match((IIntStream)input, PLSQL_RESERVED_EXCLUSIVE, Follow._PLSQL_RESERVED_EXCLUSIVE_in_exclusive_key77148);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("exclusive_key", 1741);
            }
        }
        /// <summary>
        /// Accepts an identifier spelled varchar2 in any case. The digit is part of the compared
        /// text, so VARCHAR2 passes while VARCHAR fails.
        /// </summary>
        [GrammarRule("varchar2_key")] private void varchar2_key()
        {
            EnterRule("varchar2_key", 1742);
            try {
                try {
                    if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varchar2")) {
                        if (state.backtracking > 0) {
                            state.failed = true;

                            return;
                        }

                        throw new FailedPredicateException((IIntStream)input, "varchar2_key", "input.LT(1).getText().equalsIgnoreCase(\"varchar2\")");
                    }
                    Match((IIntStream)input, REGULAR_ID, Follow._REGULAR_ID_in_varchar2_key77171);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("varchar2_key", 1742);
            }
        }
        /// <summary>
        /// Accepts an identifier spelled rowidtochar in any case.
        /// </summary>
        [GrammarRule("rowidtochar_key")] private void rowidtochar_key()
        {
            EnterRule("rowidtochar_key", 1743);
            try {
                try {
                    if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rowidtochar")) {
                        if (state.backtracking > 0) {
                            state.failed = true;

                            return;
                        }

                        throw new FailedPredicateException((IIntStream)input, "rowidtochar_key", "input.LT(1).getText().equalsIgnoreCase(\"rowidtochar\")");
                    }
                    Match((IIntStream)input, REGULAR_ID, Follow._REGULAR_ID_in_rowidtochar_key77193);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("rowidtochar_key", 1743);
            }
        }
        /// <summary>
        /// Accepts an identifier spelled open in any case, so OPEN, Open and open all pass the text
        /// check.
        /// </summary>
        [GrammarRule("open_key")] private void open_key()
        {
            EnterRule("open_key", 1744);
            try {
                try {
                    if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "open")) {
                        if (state.backtracking > 0) {
                            state.failed = true;

                            return;
                        }

                        throw new FailedPredicateException((IIntStream)input, "open_key", "input.LT(1).getText().equalsIgnoreCase(\"open\")");
                    }
                    Match((IIntStream)input, REGULAR_ID, Follow._REGULAR_ID_in_open_key77216);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("open_key", 1744);
            }
        }
        /// <summary>
        /// Accepts an identifier spelled comment in any case.
        /// </summary>
        [GrammarRule("comment_key")] private void comment_key()
        {
            EnterRule("comment_key", 1745);
            try {
                try {
                    if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "comment")) {
                        if (state.backtracking > 0) {
                            state.failed = true;

                            return;
                        }

                        throw new FailedPredicateException((IIntStream)input, "comment_key", "input.LT(1).getText().equalsIgnoreCase(\"comment\")");
                    }
                    Match((IIntStream)input, REGULAR_ID, Follow._REGULAR_ID_in_comment_key77239);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("comment_key", 1745);
            }
        }
        /// <summary>
        /// Matches the PLSQL_RESERVED_NOWAIT token by type alone.
        /// </summary>
        [GrammarRule("nowait_key")] private void nowait_key()
        {
            EnterRule("nowait_key", 1746);
            try {
                try {
                    Match((IIntStream)input, PLSQL_RESERVED_NOWAIT, Follow._PLSQL_RESERVED_NOWAIT_in_nowait_key77259);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("nowait_key", 1746);
            }
        }
        /// <summary>
        /// Accepts an identifier spelled boolean in any case.
        /// </summary>
        [GrammarRule("boolean_key")] private void boolean_key()
        {
            EnterRule("boolean_key", 1747);
            try {
                try {
                    if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "boolean")) {
                        if (state.backtracking > 0) {
                            state.failed = true;

                            return;
                        }

                        throw new FailedPredicateException((IIntStream)input, "boolean_key", "input.LT(1).getText().equalsIgnoreCase(\"boolean\")");
                    }
                    Match((IIntStream)input, REGULAR_ID, Follow._REGULAR_ID_in_boolean_key77282);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("boolean_key", 1747);
            }
        }
        /// <summary>
        /// Accepts an identifier spelled savepoint in any case.
        /// </summary>
        [GrammarRule("savepoint_key")] private void savepoint_key()
        {
            EnterRule("savepoint_key", 1748);
            try {
                try {
                    if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "savepoint")) {
                        if (state.backtracking > 0) {
                            state.failed = true;

                            return;
                        }

                        throw new FailedPredicateException((IIntStream)input, "savepoint_key", "input.LT(1).getText().equalsIgnoreCase(\"savepoint\")");
                    }
                    Match((IIntStream)input, REGULAR_ID, Follow._REGULAR_ID_in_savepoint_key77305);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("savepoint_key", 1748);
            }
        }
        /// <summary>
        /// Accepts an identifier spelled reverse in any case.
        /// </summary>
        [GrammarRule("reverse_key")] private void reverse_key()
        {
            EnterRule("reverse_key", 1749);
            try {
                try {
                    if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reverse")) {
                        if (state.backtracking > 0) {
                            state.failed = true;

                            return;
                        }

                        throw new FailedPredicateException((IIntStream)input, "reverse_key", "input.LT(1).getText().equalsIgnoreCase(\"reverse\")");
                    }
                    Match((IIntStream)input, REGULAR_ID, Follow._REGULAR_ID_in_reverse_key77327);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("reverse_key", 1749);
            }
        }
        /// <summary>
        /// Matches the PLSQL_RESERVED_START token by type alone.
        /// </summary>
        [GrammarRule("start_key")] private void start_key()
        {
            EnterRule("start_key", 1750);
            try {
                try {
                    Match((IIntStream)input, PLSQL_RESERVED_START, Follow._PLSQL_RESERVED_START_in_start_key77347);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("start_key", 1750);
            }
        }
        /// <summary>
        /// Matches the SQL92_RESERVED_DESC token by type alone.
        /// </summary>
        [GrammarRule("desc_key")] private void desc_key()
        {
            EnterRule("desc_key", 1751);
            try {
                try {
                    Match((IIntStream)input, SQL92_RESERVED_DESC, Follow._SQL92_RESERVED_DESC_in_desc_key77367);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("desc_key", 1751);
            }
        }
        /// <summary>
        /// Accepts an identifier spelled concat in any case.
        /// </summary>
        [GrammarRule("concat_key")] private void concat_key()
        {
            EnterRule("concat_key", 1752);
            try {
                try {
                    if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "concat")) {
                        if (state.backtracking > 0) {
                            state.failed = true;

                            return;
                        }

                        throw new FailedPredicateException((IIntStream)input, "concat_key", "input.LT(1).getText().equalsIgnoreCase(\"concat\")");
                    }
                    Match((IIntStream)input, REGULAR_ID, Follow._REGULAR_ID_in_concat_key77389);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("concat_key", 1752);
            }
        }
        /// <summary>
        /// Accepts an identifier spelled positive in any case.
        /// </summary>
        [GrammarRule("positive_key")] private void positive_key()
        {
            EnterRule("positive_key", 1753);
            try {
                try {
                    if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "positive")) {
                        if (state.backtracking > 0) {
                            state.failed = true;

                            return;
                        }

                        throw new FailedPredicateException((IIntStream)input, "positive_key", "input.LT(1).getText().equalsIgnoreCase(\"positive\")");
                    }
                    Match((IIntStream)input, REGULAR_ID, Follow._REGULAR_ID_in_positive_key77412);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("positive_key", 1753);
            }
        }
        /// <summary>
        /// Matches the SQL92_RESERVED_UNION token by type alone.
        /// </summary>
        [GrammarRule("union_key")] private void union_key()
        {
            EnterRule("union_key", 1754);
            try {
                try {
                    Match((IIntStream)input, SQL92_RESERVED_UNION, Follow._SQL92_RESERVED_UNION_in_union_key77432);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("union_key", 1754);
            }
        }
        /// <summary>
        /// Matches the SQL92_RESERVED_CONNECT token by type alone.
        /// </summary>
        [GrammarRule("connect_key")] private void connect_key()
        {
            EnterRule("connect_key", 1755);
            try {
                try {
                    Match((IIntStream)input, SQL92_RESERVED_CONNECT, Follow._SQL92_RESERVED_CONNECT_in_connect_key77452);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("connect_key", 1755);
            }
        }
        /// <summary>
        /// Matches the SQL92_RESERVED_ASC token by type alone.
        /// </summary>
        [GrammarRule("asc_key")] private void asc_key()
        {
            EnterRule("asc_key", 1756);
            try {
                try {
                    Match((IIntStream)input, SQL92_RESERVED_ASC, Follow._SQL92_RESERVED_ASC_in_asc_key77472);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("asc_key", 1756);
            }
        }
        /// <summary>
        /// Accepts only the SQL92_RESERVED_UPDATE token type, whereas update_key below also accepts
        /// UPDATEBLOB.
        /// </summary>
        [GrammarRule("update_only_key")] private void update_only_key()
        {
            EnterRule("update_only_key", 1757);
            try {
                try {
                    Match((IIntStream)input, SQL92_RESERVED_UPDATE, Follow._SQL92_RESERVED_UPDATE_in_update_only_key77492);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                LeaveRule("update_only_key", 1757);
            }
        }
        /// <summary>
        /// Matches one token from a two-member set, SQL92_RESERVED_UPDATE or UPDATEBLOB, so either
        /// token type is accepted where this rule is called.
        /// </summary>
        [GrammarRule("update_key")] private void update_key()
        {
            EnterRule("update_key", 1758);
            try {
                try {
                    // LA(1) reads the next token's type without consuming it; both types are
                    // tested before anything is taken from the stream.
                    if (((IIntStream)input).LA(1) == SQL92_RESERVED_UPDATE || ((IIntStream)input).LA(1) == UPDATEBLOB) {
                        ((IIntStream)input).Consume();
                        // These two resets do by hand what Match does after a success. Leaving
                        // error-recovery mode lets later errors be reported again, and clearing
                        // failed marks this attempt as successful.
                        state.errorRecovery = false;
                        state.failed = false;
                    }
                    else {
                        // While backtracking, a token of neither type leads to a silent failure
                        // through state.failed, as in the predicate rules above.
                        if (state.backtracking > 0) {
                            state.failed = true;

                            return;
                        }

                        // The exception is built with a null expected set, so it names no expected
                        // types. Like the other errors, it is caught just below, reported and
                        // recovered from.
                        MismatchedSetException mse = new MismatchedSetException((BitSet)null, (IIntStream)input);
                        throw mse;
                    }
                }
                catch (RecognitionException re) {
                    ReportError(re);
                    Recover((IIntStream)input, re);
                }
            }
            finally {
                // LeaveRule runs on every exit, including the early backtracking return above, and
                // uses the same number, 1758, as EnterRule.
                LeaveRule("update_key", 1758);
            }
        }
    }
}
