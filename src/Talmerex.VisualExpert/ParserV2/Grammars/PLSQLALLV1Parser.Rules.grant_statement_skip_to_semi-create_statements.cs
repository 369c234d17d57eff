/*
 * Dispatches statement-level PL/SQL rules. Grant and truncate statements are matched by their
 * leading keyword and then consumed to the semicolon. ALTER and CREATE statements are sorted by
 * trying syntactic predicates in a fixed order, and the first rule whose predicate succeeds gets
 * the statement, with a skip rule as the last resort. All four rules share the recognizer state:
 * state.backtracking is above zero while a predicate is only speculating, and state.failed carries
 * a mismatch out of such a trial instead of an exception. RecordStart, WriteStatement and the
 * default-schema scope calls run only when backtracking is zero, so trials leave no side effects.
 * Each rule sits between EnterRule and LeaveRule and turns a RecognitionException into a report
 * plus resynchronisation, so one bad statement does not stop the parse.
 */
using Antlr.Runtime;
using Antlr.Runtime.Debug;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser : BaseParser
    {
        /// <summary>
        /// Matches the grant keyword, hands everything after it to swallow_to_semi and writes the
        /// whole span as one statement. Nothing inside the grant is parsed any further. When called
        /// from a predicate, it only reports success or failure through state.failed and writes
        /// nothing.
        /// </summary>
        [GrammarRule("grant_statement_skip_to_semi")]
        private void grant_statement_skip_to_semi()
        {
            // The name and rule number 15 must match the LeaveRule call in the finally block
            // below, because the two calls bracket this rule. Any return from inside the try,
            // including the early ones on failure, still passes through that finally.
            EnterRule("grant_statement_skip_to_semi", 15);
            try
            {

                try
                {
                    // Skipped while a predicate is speculating, so a trial parse never calls
                    // RecordStart. RecordStart runs before grant_key consumes anything, so it sees
                    // the input positioned at the grant keyword itself.
                    if (state.backtracking == 0)
                    {
                        RecordStart();
                    }
                    // This follow set describes what may come after grant_key within this rule. If
                    // a mismatch is reported deeper down, Recover uses the stack of these sets to
                    // decide which token to resynchronise on.
                    PushFollow(PLSQLALLV1Parser.Follow._grant_key_in_grant_statement_skip_to_semi739);
                    grant_key();
                    // PopFollow runs before the failure check, so the follow stack is back at its
                    // entry depth even when the rule returns early.
                    PopFollow();

                    // In the ANTLR 3 runtime, state.failed is how a mismatch is signalled in
                    // backtracking mode. Returning at once stops a trial from going on to
                    // swallow_to_semi after the keyword failed to match, and lets the enclosing
                    // predicate see the failure.
                    if (state.failed)
                    {
                        return;
                    }

                    // Everything after the keyword is left to swallow_to_semi, so this rule
                    // imposes no structure on privileges, objects or grantees.
                    PushFollow(PLSQLALLV1Parser.Follow._swallow_to_semi_in_grant_statement_skip_to_semi741);
                    swallow_to_semi();
                    PopFollow();

                    // Same early exit as above. It keeps a speculative run whose tail did not
                    // match from going on to the write step.
                    if (state.failed)
                    {
                        return;
                    }

                    // Reached only when both sub-rules succeeded. Guarded like RecordStart, so
                    // each real grant gets exactly one WriteStatement, paired with the RecordStart
                    // at the top of the rule, and trial parses get none.
                    if (state.backtracking == 0)
                    {
                        WriteStatement();
                    }

                }

                catch (RecognitionException ex)
                {
                    // Only a real parse lands here. The error is reported, then Recover skips
                    // input using the follow stack so the caller can continue. WriteStatement is
                    // not reached on this path, even though RecordStart has already run for the
                    // statement.
                    ReportError(ex);
                    Recover(input, ex);
                }
                finally
                {
                    // Runs on every exit path: normal completion, the early returns on
                    // state.failed and the recovery path. This keeps EnterRule and LeaveRule
                    // balanced for rule 15.
                    LeaveRule("grant_statement_skip_to_semi", 15);
                }

            }
            finally
            {
            }
        }

        /// <summary>
        /// Same shape as the grant rule, keyed on truncate_key instead of grant_key. The keyword is
        /// matched, the remainder is consumed without inspection, and the statement is written only
        /// in a real parse.
        /// </summary>
        [GrammarRule("truncate_statement_skip_to_semi")]
        private void truncate_statement_skip_to_semi()
        {
            // Rule number 16 pairs with the LeaveRule call in the finally below. Changing one
            // without the other unbalances the bracket.
            EnterRule("truncate_statement_skip_to_semi", 16);
            try
            {

                try
                {
                    // Guarded so that speculative trials of this rule never call RecordStart. In a
                    // real parse it runs before truncate_key consumes the keyword.
                    if (state.backtracking == 0)
                    {
                        RecordStart();
                    }
                    // Follow set for the position after the truncate keyword. It is used only when
                    // an error is reported and Recover has to resynchronise.
                    PushFollow(PLSQLALLV1Parser.Follow._truncate_key_in_truncate_statement_skip_to_semi761);
                    truncate_key();
                    PopFollow();

                    // If the keyword did not match while speculating, return at once so the
                    // caller's predicate sees failure and can try its next option.
                    if (state.failed)
                    {
                        return;
                    }

                    // Table names, storage clauses and any other options all go to
                    // swallow_to_semi; this rule does not look at them.
                    PushFollow(PLSQLALLV1Parser.Follow._swallow_to_semi_in_truncate_statement_skip_to_semi763);
                    swallow_to_semi();
                    PopFollow();

                    // A failed tail during speculation exits here, before the write step, so a
                    // partial truncate is never recorded.
                    if (state.failed)
                    {
                        return;
                    }

                    // Written only after the keyword and the tail both matched outside
                    // speculation, pairing with the RecordStart call at the top.
                    if (state.backtracking == 0)
                    {
                        WriteStatement();
                    }

                }

                catch (RecognitionException ex)
                {
                    // Reports the mismatch and resynchronises on the follow sets. No
                    // WriteStatement happens for a truncate that ends up here.
                    ReportError(ex);
                    Recover(input, ex);
                }
                finally
                {
                    // Always runs, whether the rule completes, returns early on state.failed or
                    // recovers from an exception.
                    LeaveRule("truncate_statement_skip_to_semi", 16);
                }

            }
            finally
            {
            }
        }

        /// <summary>
        /// Chooses which ALTER rule handles the statement. The first token must be
        /// SQL92_RESERVED_ALTER. After that, up to fifteen predicates are tried in turn, and the
        /// first one that succeeds fixes the alternative. If none succeeds, the statement goes to
        /// alter_statement_skip, so an ALTER of an unsupported kind is consumed instead of being
        /// raised as an error.
        /// </summary>
        [GrammarRule("alter_statements")]
        private void alter_statements()
        {
            // Rule number 17 pairs with the LeaveRule call in the finally at the end of this
            // method.
            EnterRule("alter_statements", 17);
            // alt17 holds the chosen alternative, from 1 to 16. Only a succeeding predicate moves
            // it away from 16, the skip alternative.
            int alt17 = 16;
            bool backtrack17 = false;
            NoViableAltException nvae;
            bool cond56;

            try
            {
                try
                {
                    alt17 = 16;
                    // Only the first token is examined directly. Telling one kind of ALTER from
                    // another is left entirely to the predicates.
                    int LA17_1 = input.LA(1);

                    // A statement that does not start with ALTER is rejected in the else branch
                    // below, before any predicate runs.
                    if (LA17_1 == SQL92_RESERVED_ALTER)
                    {
                        int LA17_15 = input.LA(2);

                        // Each predicate speculatively runs the fragment for one alternative with
                        // backtracking raised, then rewinds the input. Trying them in sequence
                        // therefore consumes nothing, but re-parses the statement once per failed
                        // attempt. Order matters: the first success wins, so if two fragments
                        // could accept the same tokens, the earlier alternative takes the
                        // statement.
                        var eval = EvaluatePredicate(synpred3_PLSQLALLV1_fragment);
                        if (eval)
                        {
                            // Example: if synpred3 succeeds, alt17 becomes 1, no further predicate
                            // is evaluated, and the switch calls alter_function.
                            alt17 = 1;
                        }
                        else
                        {
                            // Reached only after synpred3 failed. If this one succeeds, alt17 is 2
                            // and the switch calls alter_package.
                            eval = EvaluatePredicate(synpred4_PLSQLALLV1_fragment);
                            if (eval)
                            {
                                alt17 = 2;
                            }
                            else
                            {
                                // A third-place success gives alt17 = 3, which the switch sends to
                                // alter_procedure. Every predicate below is reached only after all
                                // the ones above it have failed.
                                eval = EvaluatePredicate(synpred5_PLSQLALLV1_fragment);
                                if (eval)
                                {
                                    alt17 = 3;
                                }
                                else
                                {
                                    eval = EvaluatePredicate(synpred6_PLSQLALLV1_fragment);
                                    if (eval)
                                    {
                                        alt17 = 4;
                                    }
                                    else
                                    {
                                        eval = EvaluatePredicate(synpred7_PLSQLALLV1_fragment);
                                        if (eval)
                                        {
                                            alt17 = 5;
                                        }
                                        else
                                        {
                                            eval = EvaluatePredicate(synpred8_PLSQLALLV1_fragment);
                                            if (eval)
                                            {
                                                alt17 = 6;
                                            }
                                            else
                                            {
                                                // Success gives alternative 7,
                                                // alter_database_link_statement. Because this is
                                                // tried before the predicate for alternative 15, a
                                                // statement that both fragments accept is handled as
                                                // a database link.
                                                eval = EvaluatePredicate(synpred9_PLSQLALLV1_fragment);
                                                if (eval)
                                                {
                                                    alt17 = 7;
                                                }
                                                else
                                                {
                                                    eval = EvaluatePredicate(synpred10_PLSQLALLV1_fragment);
                                                    if (eval)
                                                    {
                                                        alt17 = 8;
                                                    }
                                                    else
                                                    {
                                                        eval = EvaluatePredicate(synpred11_PLSQLALLV1_fragment);
                                                        if (eval)
                                                        {
                                                            alt17 = 9;
                                                        }
                                                        else
                                                        {
                                                            // Alternative 10 is alter_operator_statement.
                                                            // Alternative 11, alter_indextype_statement, is
                                                            // tried directly after it.
                                                            eval = EvaluatePredicate(synpred12_PLSQLALLV1_fragment);
                                                            if (eval)
                                                            {
                                                                alt17 = 10;
                                                            }
                                                            else
                                                            {
                                                                eval = EvaluatePredicate(synpred13_PLSQLALLV1_fragment);
                                                                if (eval)
                                                                {
                                                                    alt17 = 11;
                                                                }
                                                                else
                                                                {
                                                                    // Alternative 12, alter_table_statement, is tried
                                                                    // before alternative 13, alter_tablespace_statement,
                                                                    // so any overlap between the two fragments goes to
                                                                    // the table rule.
                                                                    eval = EvaluatePredicate(synpred14_PLSQLALLV1_fragment);
                                                                    if (eval)
                                                                    {
                                                                        alt17 = 12;
                                                                    }
                                                                    else
                                                                    {
                                                                        // Success gives alternative 13,
                                                                        // alter_tablespace_statement. The switch reaches it
                                                                        // only after the alter_table predicate above has
                                                                        // failed.
                                                                        eval = EvaluatePredicate(synpred15_PLSQLALLV1_fragment);
                                                                        if (eval)
                                                                        {
                                                                            alt17 = 13;
                                                                        }
                                                                        else
                                                                        {
                                                                            eval = EvaluatePredicate(synpred16_PLSQLALLV1_fragment);
                                                                            if (eval)
                                                                            {
                                                                                alt17 = 14;
                                                                            }
                                                                            else
                                                                            {
                                                                                // The last specific predicate. Success gives
                                                                                // alternative 15, alter_database_statement. A
                                                                                // statement that reaches this point has already been
                                                                                // rejected by the database-link predicate earlier in
                                                                                // the chain.
                                                                                eval = EvaluatePredicate(synpred17_PLSQLALLV1_fragment);
                                                                                if (eval)
                                                                                {
                                                                                    alt17 = 15;
                                                                                }
                                                                                else
                                                                                {
                                                                                    backtrack17 = true;
                                                                                    // No predicate matched, so alternative 16 sends the
                                                                                    // statement to alter_statement_skip. An unrecognised
                                                                                    // ALTER is therefore speculatively parsed fifteen
                                                                                    // times before it is skipped.
                                                                                    alt17 = 16;
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // While speculating, a non-ALTER first token is reported only through
                        // state.failed, so an enclosing predicate can move on to its next option.
                        // The return still runs the finally, so LeaveRule is called.
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        // In a real parse the mismatch becomes a NoViableAltException with an
                        // empty description. It is thrown inside the try, so the catch below
                        // reports it and recovers.
                        nvae = new NoViableAltException("", 19, 0, input);

                        throw nvae;
                    }

                    // The switch performs the real parse of the chosen alternative. Each case
                    // pushes its follow set, calls the rule, pops the set, and returns early if
                    // the rule failed. When alter_statements itself runs inside a predicate, that
                    // early return is how failure travels back up.
                    switch (alt17)
                    {
                        case 1:
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._alter_function_in_alter_statements792);
                            // Unlike most CREATE alternatives, no ALTER alternative opens a
                            // default-schema scope; each sub-rule is called directly.
                            alter_function();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                        case 2:
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._alter_package_in_alter_statements803);
                            // Reached when synpred4 was the first predicate to succeed.
                            alter_package();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                        case 3:
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._alter_procedure_in_alter_statements814);
                            alter_procedure();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                        case 4:
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._alter_sequence_in_alter_statements825);
                            alter_sequence();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                        case 5:
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._alter_trigger_in_alter_statements836);
                            alter_trigger();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                        case 6:
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._alter_type_in_alter_statements847);
                            // Alternative 6 comes from synpred8 and hands the statement to
                            // alter_type.
                            alter_type();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                        case 7:
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._alter_database_link_statement_in_alter_statements856);
                            alter_database_link_statement();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                        case 8:
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._alter_role_statement_in_alter_statements865);
                            alter_role_statement();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                        case 9:
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._alter_view_statement_in_alter_statements875);
                            alter_view_statement();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                        case 10:
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._alter_operator_statement_in_alter_statements885);
                            alter_operator_statement();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                        case 11:
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._alter_indextype_statement_in_alter_statements895);
                            alter_indextype_statement();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                        case 12:
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._alter_table_statement_in_alter_statements905);
                            // Alternative 12, chosen by synpred14. Tokens after ALTER are consumed
                            // by alter_table_statement in this real run, not by the predicate,
                            // which only looked ahead.
                            alter_table_statement();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                        case 13:
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._alter_tablespace_statement_in_alter_statements915);
                            alter_tablespace_statement();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                        case 14:
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._alter_index_statement_in_alter_statements926);
                            alter_index_statement();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                        case 15:
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._alter_database_statement_in_alter_statements936);
                            alter_database_statement();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                        case 16:
                        {
                            // Fallback for any ALTER the predicates did not recognise. The first
                            // token was already checked, so this branch handles only statements
                            // that begin with ALTER.
                            PushFollow(PLSQLALLV1Parser.Follow._alter_statement_skip_in_alter_statements952);
                            alter_statement_skip();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                    }
                }

                catch (RecognitionException ex)
                {
                    // Handles the NoViableAltException thrown above for a non-ALTER first token,
                    // and any RecognitionException that escapes a sub-rule. Recover then skips
                    // tokens until one in the follow sets, so parsing resumes after the bad
                    // statement.
                    ReportError(ex);
                    Recover(input, ex);
                }
                finally
                {
                    // Runs on every exit path, keeping EnterRule and LeaveRule balanced for rule
                    // 17.
                    LeaveRule("alter_statements", 17);
                }

            }
            finally
            {
            }
        }

        /// <summary>
        /// Chooses which CREATE rule handles the statement, based on the first token. Token type
        /// 147 runs up to twenty-two predicates and falls back to create_statement_skip. Token type
        /// 117 tries only the first three predicates and raises an error if none fits. Token type
        /// 184 goes straight to create_procedure_spec_body with no predicate. Any other first token
        /// is an error.
        /// </summary>
        [GrammarRule("create_statements")]
        private void create_statements()
        {
            // Rule number 18 pairs with the LeaveRule call in the finally at the end of this
            // method.
            EnterRule("create_statements", 18);
            // alt18 holds the chosen alternative, from 1 to 23. It starts at 23, the skip
            // alternative, and only a predicate success or the 184 shortcut changes it.
            int alt18 = 23;
            bool backtrack18 = false;
            NoViableAltException nvae;
            bool cond57;

            try
            {
                try
                {
                    alt18 = 23;
                    // Only the first token is looked at directly. Each of the three accepted token
                    // types leads to a different way of choosing the alternative.
                    int LA18_1 = input.LA(1);

                    // Full chain: each predicate speculatively tries one alternative and rewinds,
                    // and the first success picks the rule. Example: if synpred18 and synpred19
                    // fail and synpred20 succeeds, alt18 is 3 and the switch calls create_package
                    // inside a default-schema scope.
                    if ((LA18_1 == 147))
                    {
                        int LA18_15 = input.LA(2);

                        var eval = EvaluatePredicate(synpred18_PLSQLALLV1_fragment);
                        if (eval)
                        {
                            alt18 = 1;
                        }
                        else
                        {
                            eval = EvaluatePredicate(synpred19_PLSQLALLV1_fragment);
                            if (eval)
                            {
                                alt18 = 2;
                            }
                            else
                            {
                                eval = EvaluatePredicate(synpred20_PLSQLALLV1_fragment);
                                if (eval)
                                {
                                    alt18 = 3;
                                }
                                else
                                {
                                    eval = EvaluatePredicate(synpred21_PLSQLALLV1_fragment);
                                    if (eval)
                                    {
                                        alt18 = 4;
                                    }
                                    else
                                    {
                                        // Success gives alternative 5, create_trigger. This
                                        // predicate is tried only after the function, procedure,
                                        // package and table predicates have all failed.
                                        eval = EvaluatePredicate(synpred22_PLSQLALLV1_fragment);
                                        if (eval)
                                        {
                                            alt18 = 5;
                                        }
                                        else
                                        {
                                            eval = EvaluatePredicate(synpred23_PLSQLALLV1_fragment);
                                            if (eval)
                                            {
                                                alt18 = 6;
                                            }
                                            else
                                            {
                                                eval = EvaluatePredicate(synpred24_PLSQLALLV1_fragment);
                                                if (eval)
                                                {
                                                    alt18 = 7;
                                                }
                                                else
                                                {
                                                    eval = EvaluatePredicate(synpred25_PLSQLALLV1_fragment);
                                                    if (eval)
                                                    {
                                                        alt18 = 8;
                                                    }
                                                    else
                                                    {
                                                        // Alternative 9, the materialized view log, is tried
                                                        // before alternative 10, the plain materialized
                                                        // view. A statement that both fragments would accept
                                                        // is therefore handled by
                                                        // create_materialized_view_log_statement.
                                                        eval = EvaluatePredicate(synpred26_PLSQLALLV1_fragment);
                                                        if (eval)
                                                        {
                                                            alt18 = 9;
                                                        }
                                                        else
                                                        {
                                                            eval = EvaluatePredicate(synpred27_PLSQLALLV1_fragment);
                                                            if (eval)
                                                            {
                                                                alt18 = 10;
                                                            }
                                                            else
                                                            {
                                                                eval = EvaluatePredicate(synpred28_PLSQLALLV1_fragment);
                                                                if (eval)
                                                                {
                                                                    alt18 = 11;
                                                                }
                                                                else
                                                                {
                                                                    eval = EvaluatePredicate(synpred29_PLSQLALLV1_fragment);
                                                                    if (eval)
                                                                    {
                                                                        alt18 = 12;
                                                                    }
                                                                    else
                                                                    {
                                                                        // Alternative 13, create_schema_statement. This is
                                                                        // the first alternative in the chain whose case in
                                                                        // the switch does not open a default-schema scope.
                                                                        eval = EvaluatePredicate(synpred30_PLSQLALLV1_fragment);
                                                                        if (eval)
                                                                        {
                                                                            alt18 = 13;
                                                                        }
                                                                        else
                                                                        {
                                                                            // Alternative 14, create_database_statement. It is
                                                                            // tried after the database-link predicate for
                                                                            // alternative 11, so any overlap goes to the link
                                                                            // rule.
                                                                            eval = EvaluatePredicate(synpred31_PLSQLALLV1_fragment);
                                                                            if (eval)
                                                                            {
                                                                                alt18 = 14;
                                                                            }
                                                                            else
                                                                            {
                                                                                eval = EvaluatePredicate(synpred32_PLSQLALLV1_fragment);
                                                                                if (eval)
                                                                                {
                                                                                    alt18 = 15;
                                                                                }
                                                                                else
                                                                                {
                                                                                    eval = EvaluatePredicate(synpred33_PLSQLALLV1_fragment);
                                                                                    if (eval)
                                                                                    {
                                                                                        alt18 = 16;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        eval = EvaluatePredicate(synpred34_PLSQLALLV1_fragment);
                                                                                        if (eval)
                                                                                        {
                                                                                            alt18 = 17;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // Alternative 18, create_index_statement, is tried
                                                                                            // before alternative 19, create_indextype_statement.
                                                                                            // The order decides which rule takes any statement
                                                                                            // both fragments accept.
                                                                                            eval = EvaluatePredicate(synpred35_PLSQLALLV1_fragment);
                                                                                            if (eval)
                                                                                            {
                                                                                                alt18 = 18;
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                eval = EvaluatePredicate(synpred36_PLSQLALLV1_fragment);
                                                                                                if (eval)
                                                                                                {
                                                                                                    alt18 = 19;
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    eval = EvaluatePredicate(synpred37_PLSQLALLV1_fragment);
                                                                                                    if (eval)
                                                                                                    {
                                                                                                        alt18 = 20;
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        eval = EvaluatePredicate(synpred38_PLSQLALLV1_fragment);
                                                                                                        if (eval)
                                                                                                        {
                                                                                                            alt18 = 21;
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            // The last specific predicate. Success gives
                                                                                                            // alternative 22, create_java_statement.
                                                                                                            eval = EvaluatePredicate(synpred39_PLSQLALLV1_fragment);
                                                                                                            if (eval)
                                                                                                            {
                                                                                                                alt18 = 22;
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                backtrack18 = true;
                                                                                                                // No predicate accepted the statement, so
                                                                                                                // alternative 23 hands it to create_statement_skip.
                                                                                                                // This fallback exists only in the branch for token
                                                                                                                // type 147. A FUNCTION, PROCEDURE or PACKAGE is entered
                                                                                                                // on the real pass, so an error in its body is reported there.
                                                                                                                alt18 = CreatedUnitAlternative();
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if ((LA18_1 == 117))
                    {
                        // Token type 117 reuses the first three predicates of the 147 branch, so
                        // only alternatives 1 to 3 (function, procedure or package) are possible
                        // here.
                        int LA18_16 = input.LA(2);

                        var eval = EvaluatePredicate(synpred18_PLSQLALLV1_fragment);
                        if (eval)
                        {
                            alt18 = 1;
                        }
                        else
                        {
                            eval = EvaluatePredicate(synpred19_PLSQLALLV1_fragment);
                            if (eval)
                            {
                                alt18 = 2;
                            }
                            else
                            {
                                eval = EvaluatePredicate(synpred20_PLSQLALLV1_fragment);
                                if (eval)
                                {
                                    alt18 = 3;
                                }
                                else
                                {
                                    // Unlike the 147 branch, there is no skip fallback here. A
                                    // statement starting with token 117 that fits none of the
                                    // three alternatives fails quietly during speculation, or
                                    // raises NoViableAltException in a real parse, which the catch
                                    // below reports and recovers from.
                                    if (state.backtracking > 0)
                                    {
                                        state.failed = true;
                                        return;
                                    }
                                    nvae = new NoViableAltException("", 20, 2, input);

                                    throw nvae;
                                }
                            }
                        }
                    }
                    else if ((LA18_1 == 184))
                    {
                        // Token type 184 commits to alternative 2 without a predicate, so no
                        // speculative run happens. If create_procedure_spec_body cannot match, the
                        // error comes from that rule instead of falling back to
                        // create_statement_skip.
                        alt18 = 2;
                    }
                    else
                    {
                        // Any other first token fails quietly while speculating. Otherwise it
                        // throws, and the catch below reports the error and resynchronises.
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        nvae = new NoViableAltException("", 20, 0, input);

                        throw nvae;
                    }

                    // Cases 1 to 12 and case 18 wrap the sub-rule between
                    // OpenScopeForDefaultSchema and CloseScopeForDefaultSchema. Cases 13 to 17 and
                    // 19 to 23 call the sub-rule with no scope calls.
                    switch (alt18)
                    {
                        case 1:
                        {
                            // Both scope calls are guarded by backtracking == 0, so a predicate
                            // trial never opens a scope, and on the normal path the open and close
                            // stay matched.
                            if (state.backtracking == 0)
                            {
                                OpenScopeForDefaultSchema();
                            }
                            PushFollow(PLSQLALLV1Parser.Follow._create_function_spec_body_in_create_statements974);
                            create_function_spec_body();
                            PopFollow();
                            // state.failed is the speculation signal, and during speculation the
                            // open call above was skipped too. Returning here before the close
                            // therefore leaves no scope open.
                            if (state.failed)
                            {
                                return ;
                            }
                            // Close comes after the sub-rule, so everything
                            // create_function_spec_body parses happens inside the scope opened
                            // above.
                            if (state.backtracking == 0)
                            {
                                CloseScopeForDefaultSchema();
                            }

                        }
                            break;
                        case 2:
                        {
                            if (state.backtracking == 0)
                            {
                                OpenScopeForDefaultSchema();
                            }
                            // Alternative 2 is reached in three ways: through synpred19 under
                            // token 147, through synpred19 under token 117, or directly from token
                            // 184.
                            PushFollow(PLSQLALLV1Parser.Follow._create_procedure_spec_body_in_create_statements984);
                            create_procedure_spec_body();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }
                            if (state.backtracking == 0)
                            {
                                CloseScopeForDefaultSchema();
                            }

                        }
                            break;
                        case 3:
                        {
                            if (state.backtracking == 0)
                            {
                                OpenScopeForDefaultSchema();
                            }
                            PushFollow(PLSQLALLV1Parser.Follow._create_package_in_create_statements994);
                            // Package creation uses the same scope pairing as functions and
                            // procedures. It is reachable from both the 147 and 117 branches
                            // through synpred20.
                            create_package();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }
                            if (state.backtracking == 0)
                            {
                                CloseScopeForDefaultSchema();
                            }

                        }
                            break;
                        case 4:
                        {
                            if (state.backtracking == 0)
                            {
                                OpenScopeForDefaultSchema();
                            }
                            PushFollow(PLSQLALLV1Parser.Follow._create_table_statement_in_create_statements1004);
                            // Alternative 4 is reachable only from the 147 branch, through
                            // synpred21. The 117 branch stops after the third predicate.
                            create_table_statement();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }
                            if (state.backtracking == 0)
                            {
                                CloseScopeForDefaultSchema();
                            }

                        }
                            break;
                        case 5:
                        {
                            if (state.backtracking == 0)
                            {
                                OpenScopeForDefaultSchema();
                            }
                            PushFollow(PLSQLALLV1Parser.Follow._create_trigger_in_create_statements1014);
                            create_trigger();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }
                            if (state.backtracking == 0)
                            {
                                CloseScopeForDefaultSchema();
                            }

                        }
                            break;
                        case 6:
                        {
                            if (state.backtracking == 0)
                            {
                                OpenScopeForDefaultSchema();
                            }
                            PushFollow(PLSQLALLV1Parser.Follow._create_view_statement_in_create_statements1024);
                            create_view_statement();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }
                            if (state.backtracking == 0)
                            {
                                CloseScopeForDefaultSchema();
                            }

                        }
                            break;
                        case 7:
                        {
                            if (state.backtracking == 0)
                            {
                                OpenScopeForDefaultSchema();
                            }
                            PushFollow(PLSQLALLV1Parser.Follow._create_sequence_in_create_statements1034);
                            create_sequence();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }
                            if (state.backtracking == 0)
                            {
                                CloseScopeForDefaultSchema();
                            }

                        }
                            break;
                        case 8:
                        {
                            if (state.backtracking == 0)
                            {
                                OpenScopeForDefaultSchema();
                            }
                            PushFollow(PLSQLALLV1Parser.Follow._create_type_in_create_statements1044);
                            create_type();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }
                            if (state.backtracking == 0)
                            {
                                CloseScopeForDefaultSchema();
                            }

                        }
                            break;
                        case 9:
                        {
                            if (state.backtracking == 0)
                            {
                                OpenScopeForDefaultSchema();
                            }
                            PushFollow(PLSQLALLV1Parser.Follow._create_materialized_view_log_statement_in_create_statements1054);
                            create_materialized_view_log_statement();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }
                            if (state.backtracking == 0)
                            {
                                CloseScopeForDefaultSchema();
                            }

                        }
                            break;
                        case 10:
                        {
                            if (state.backtracking == 0)
                            {
                                OpenScopeForDefaultSchema();
                            }
                            PushFollow(PLSQLALLV1Parser.Follow._create_materialized_view_statement_in_create_statements1064);
                            create_materialized_view_statement();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }
                            if (state.backtracking == 0)
                            {
                                CloseScopeForDefaultSchema();
                            }

                        }
                            break;
                        case 11:
                        {
                            if (state.backtracking == 0)
                            {
                                OpenScopeForDefaultSchema();
                            }
                            PushFollow(PLSQLALLV1Parser.Follow._create_database_link_statement_in_create_statements1074);
                            // Alternative 11 is the database-link rule. It still gets a
                            // default-schema scope, unlike create_database_statement in
                            // alternative 14.
                            create_database_link_statement();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }
                            if (state.backtracking == 0)
                            {
                                CloseScopeForDefaultSchema();
                            }

                        }
                            break;
                        case 12:
                        {
                            if (state.backtracking == 0)
                            {
                                OpenScopeForDefaultSchema();
                            }
                            PushFollow(PLSQLALLV1Parser.Follow._create_synonym_statement_in_create_statements1084);
                            create_synonym_statement();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }
                            if (state.backtracking == 0)
                            {
                                CloseScopeForDefaultSchema();
                            }

                        }
                            break;
                        case 13:
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._create_schema_statement_in_create_statements1092);
                            // Alternative 13 is the first case in the switch without scope calls.
                            // Any work create_schema_statement does runs outside
                            // OpenScopeForDefaultSchema.
                            create_schema_statement();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                        case 14:
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._create_database_statement_in_create_statements1098);
                            create_database_statement();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                        case 15:
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._create_user_statement_in_create_statements1104);
                            create_user_statement();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                        case 16:
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._create_role_statement_in_create_statements1110);
                            create_role_statement();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                        case 17:
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._create_library_in_create_statements1116);
                            create_library();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                        case 18:
                        {
                            // Index creation, alternative 18, is the only case after alternative
                            // 12 that opens the default-schema scope again.
                            if (state.backtracking == 0)
                            {
                                OpenScopeForDefaultSchema();
                            }
                            PushFollow(PLSQLALLV1Parser.Follow._create_index_statement_in_create_statements1124);
                            create_index_statement();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }
                            if (state.backtracking == 0)
                            {
                                CloseScopeForDefaultSchema();
                            }

                        }
                            break;
                        case 19:
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._create_indextype_statement_in_create_statements1131);
                            create_indextype_statement();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                        case 20:
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._create_tablespace_statement_in_create_statements1137);
                            create_tablespace_statement();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                        case 21:
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._create_operator_statement_in_create_statements1143);
                            create_operator_statement();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                        case 22:
                        {
                            PushFollow(PLSQLALLV1Parser.Follow._create_java_statement_in_create_statements1149);
                            create_java_statement();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                        case 23:
                        {
                            // Fallback for statements starting with token 147 that no predicate
                            // accepted. Only that branch can reach it: the 117 branch throws
                            // instead, and the 184 branch fixes alternative 2.
                            PushFollow(PLSQLALLV1Parser.Follow._create_statement_skip_in_create_statements1157);
                            create_statement_skip();
                            PopFollow();
                            if (state.failed)
                            {
                                return ;
                            }

                        }
                            break;
                    }
                }

                catch (RecognitionException ex)
                {
                    // Catches the NoViableAltException raised for an unknown first token, or for a
                    // statement starting with token 117 that fits none of the first three
                    // alternatives, plus any RecognitionException escaping a sub-rule. After
                    // Recover, the caller continues with the following input.
                    ReportError(ex);
                    Recover(input, ex);
                }
                finally
                {
                    // Runs on every exit path, including the early returns from the switch,
                    // keeping EnterRule and LeaveRule balanced for rule 18.
                    LeaveRule("create_statements", 18);
                }

            }
            finally
            {
            }
        }
    }
}
