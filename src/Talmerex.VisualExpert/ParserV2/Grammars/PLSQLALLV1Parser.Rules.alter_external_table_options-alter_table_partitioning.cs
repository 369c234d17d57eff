/*
 * Recognizes two ALTER TABLE sub-clauses of Oracle PL/SQL: the options that change an external
 * table, and the operations on table partitions and subpartitions. Each rule peeks at the next
 * token to pick one alternative. It checks the token type and, for non-reserved words, the text
 * compared without regard to case. The partitioning rule also uses predicate checks. It then calls
 * the matching sub-rule with its follow set pushed. Both rules share the parser's input stream and
 * state. While backtracking, a mismatch sets state.failed and returns; otherwise it throws and is
 * reported and recovered from at rule level.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
#pragma warning disable 168, 219
#pragma warning disable 162
    
    using Antlr.Runtime;

    public partial class PLSQLALLV1Parser : BaseParser
    {
        // $ANTLR start "alter_external_table_options"
        [GrammarRule("alter_external_table_options")]
        private void alter_external_table_options()
        {
            // Registers entry into this rule. The LeaveRule in the finally block undoes it on
            // every exit, including the early returns taken when state.failed is set.
            EnterRule("alter_external_table_options", PLSQL_RESERVED_INDEX);

            try
            {
                {
                    // The starting value 7 is never used as it stands: every path below either
                    // assigns alt165 or leaves the method before the switch.
                    int alt165 = 7;
                    // LA(1) peeks at the type of the next token without consuming it. Nothing is
                    // consumed until a sub-rule is called in the switch.
                    int LA165_0 = input.LA(1);

                    // These seven words arrive as plain REGULAR_ID tokens, so they are recognized
                    // only by comparing the token text with equalsIgnoreCase. For example
                    // "Parallel", "PARALLEL" and "parallel" all match. A REGULAR_ID with any other
                    // text falls to the final else and fails in state 0.
                    if (LA165_0 == REGULAR_ID && (
                        input.LT(1).getText().equalsIgnoreCase("noparallel") ||
                        input.LT(1).getText().equalsIgnoreCase("parallel") ||
                        input.LT(1).getText().equalsIgnoreCase("modify") ||
                        input.LT(1).getText().equalsIgnoreCase("project") ||
                        input.LT(1).getText().equalsIgnoreCase("add") ||
                        input.LT(1).getText().equalsIgnoreCase("reject") ||
                        input.LT(1).getText().equalsIgnoreCase("set")))
                    {
                        // The text is tested again here to pick the alternative. These tests
                        // exclude each other, so their order does not change the result.
                        if (input.LT(1).getText().equalsIgnoreCase("add"))
                        {
                            alt165 = 1;
                        }
                        else if (input.LT(1).getText().equalsIgnoreCase("modify"))
                        {
                            alt165 = 2;
                        }
                        else if (input.LT(1).getText().equalsIgnoreCase("set"))
                        {
                            // "set" leads to case 3, the same drop_column_clause alternative that
                            // a DROP token reaches below, so drop_column_clause is called for
                            // input starting with either word.
                            alt165 = 3;
                        }
                        else if (input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("parallel"))
                        {
                            // Both spellings select the same alternative, so parallel_clause
                            // receives the keyword itself and tells the two apart.
                            alt165 = 4;
                        }
                        else if (input.LT(1).getText().equalsIgnoreCase("reject"))
                        {
                            // For example "REJECT LIMIT UNLIMITED" lands here and is read as
                            // reject_key, limit_key and then a numeric or UNLIMITED value.
                            alt165 = 6;
                        }
                        else if (input.LT(1).getText().equalsIgnoreCase("project"))
                        {
                            alt165 = 7;
                        }
                        else
                        {
                            // While a speculative match is running, a mismatch is signalled
                            // through state.failed instead of an exception, so the trial can be
                            // abandoned quietly. The caller checks state.failed after the call
                            // returns.
                            if (state.backtracking > 0) { state.failed = true; return; }
                            // The exception records decision 165 and state 1. This means the first
                            // token was a REGULAR_ID but no keyword text matched; state 0 below
                            // marks a first token of any other type.
                            NoViableAltException nvae = new NoViableAltException("", 165, 1, input);

                            throw nvae;
                        }
                    }
                    else if (LA165_0 == SQL92_RESERVED_DROP)
                    {
                        // A reserved DROP token is checked by type alone, with no text comparison.
                        alt165 = 3;
                    }
                    else if (LA165_0 == SQL92_RESERVED_DEFAULT)
                    {
                        // A reserved DEFAULT token is the only way into the
                        // external_data_properties alternative.
                        alt165 = 5;
                    }
                    else
                    {
                        // Any first token other than a REGULAR_ID, DROP or DEFAULT ends here.
                        // Outside backtracking, the thrown exception is caught at the bottom of
                        // this method.
                        if (state.backtracking > 0) { state.failed = true; return; }
                        NoViableAltException nvae = new NoViableAltException("", 165, 0, input);

                        throw nvae;
                    }

                    // Each case calls one sub-rule, or for cases 6 and 7 a fixed keyword sequence;
                    // the sub-rules are what consume the tokens.
                    switch (alt165)
                    {
                    case 1:
                        {
                            // PushFollow records which tokens may follow the sub-rule, so error
                            // recovery inside it knows where to resynchronize. PopFollow removes
                            // that entry once the call returns.
                            PushFollow(Follow._add_column_clause_in_alter_external_table_options3551);
                            add_column_clause();
                            PopFollow();
                            // A sub-rule that failed during backtracking leaves state.failed set.
                            // Returning at once passes that failure up without consuming more
                            // input.
                            if (state.failed) return;

                        }
                        break;
                    case 2:
                        {
                            PushFollow(Follow._modify_column_clauses_in_alter_external_table_options3555);
                            modify_column_clauses();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                    case 3:
                        {
                            PushFollow(Follow._drop_column_clause_in_alter_external_table_options3559);
                            drop_column_clause();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                    case 4:
                        {
                            PushFollow(Follow._parallel_clause_in_alter_external_table_options3563);
                            parallel_clause();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                    case 5:
                        {
                            PushFollow(Follow._external_data_properties_in_alter_external_table_options3567);
                            external_data_properties();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                    case 6:
                        {
                            PushFollow(Follow._reject_key_in_alter_external_table_options3571);
                            reject_key();
                            PopFollow();
                            if (state.failed) return;

                            // limit_key is required right after reject_key. If it fails, the
                            // alternative stops before the value is examined.
                            PushFollow(Follow._limit_key_in_alter_external_table_options3573);
                            limit_key();
                            PopFollow();
                            if (state.failed) return;

                            // After REJECT LIMIT, one more token of lookahead chooses the value:
                            // alt163 is 1 for a number and 2 for UNLIMITED.
                            int alt163 = 2;
                            int LA163_0 = input.LA(1);

                            // The number path is taken for token types 6, 33 or UNSIGNED_INTEGER,
                            // and numeric() is then called to read them. For example "REJECT LIMIT
                            // 100" takes this path when 100 arrives as an UNSIGNED_INTEGER token.
                            if (LA163_0 == 6 || LA163_0 == 33 || LA163_0 == UNSIGNED_INTEGER)
                            {
                                alt163 = 1;
                            }
                            else if (LA163_0 == REGULAR_ID && input.LT(1).getText().equalsIgnoreCase("unlimited"))
                            {
                                // UNLIMITED is not a reserved token here, so it is matched by
                                // REGULAR_ID type plus text compared without regard to case.
                                alt163 = 2;
                            }
                            else
                            {
                                // Any other value after REJECT LIMIT, such as a plain identifier,
                                // fails decision 163 in state 0.
                                if (state.backtracking > 0) { state.failed = true; return; }
                                NoViableAltException nvae = new NoViableAltException("", 163, 0, input);

                                throw nvae;
                            }

                            switch (alt163)
                            {
                            case 1:
                                {
                                    PushFollow(Follow._numeric_in_alter_external_table_options3576);
                                    numeric();
                                    PopFollow();
                                    if (state.failed) return;

                                }
                                break;
                            case 2:
                                {
                                    PushFollow(Follow._unlimited_key_in_alter_external_table_options3580);
                                    unlimited_key();
                                    PopFollow();
                                    if (state.failed) return;

                                }
                                break;
                            }


                        }
                        break;
                    case 7:
                        {
                            // PROJECT COLUMN must be followed by exactly one of ALL or REFERENCED,
                            // as decided by decision 164 below.
                            PushFollow(Follow._project_key_in_alter_external_table_options3585);
                            project_key();
                            PopFollow();
                            if (state.failed) return;

                            PushFollow(Follow._column_key_in_alter_external_table_options3587);
                            column_key();
                            PopFollow();
                            if (state.failed) return;

                            int alt164 = 2;
                            int LA164_0 = input.LA(1);

                            // ALL is a reserved token and is matched by type. REFERENCED, checked
                            // next, is a REGULAR_ID matched by its text.
                            if (LA164_0 == SQL92_RESERVED_ALL)
                            {
                                alt164 = 1;
                            }
                            else if (LA164_0 == REGULAR_ID && input.LT(1).getText().equalsIgnoreCase("referenced"))
                            {
                                alt164 = 2;
                            }
                            else
                            {
                                // Any other word after PROJECT COLUMN fails decision 164.
                                if (state.backtracking > 0) { state.failed = true; return; }
                                NoViableAltException nvae = new NoViableAltException("", 164, 0, input);

                                throw nvae;
                            }

                            switch (alt164)
                            {
                            case 1:
                                {
                                    PushFollow(Follow._all_key_in_alter_external_table_options3590);
                                    all_key();
                                    PopFollow();
                                    if (state.failed) return;

                                }
                                break;
                            case 2:
                                {
                                    PushFollow(Follow._referenced_key_in_alter_external_table_options3594);
                                    referenced_key();
                                    PopFollow();
                                    if (state.failed) return;

                                }
                                break;
                            }


                        }
                        break;

                    }

                }
            }
            catch (RecognitionException re)
            {
                // The throws in this method itself happen only outside backtracking. The error is
                // reported, and Recover skips tokens until one that can follow a rule on the
                // follow stack. The method then returns normally, so the caller goes on parsing.
                ReportError(re);
                Recover(input, re);

            }
            finally
            {
                // Runs on every exit path, including the early returns on state.failed and after
                // recovery, keeping rule entry and exit balanced.
                LeaveRule("alter_external_table_options", PLSQL_RESERVED_INDEX);

            }

            // Nothing is returned. Success or failure shows only through state.failed and any
            // reported error.
            return;
        }

        // $ANTLR end "alter_external_table_options"


        // $ANTLR start "alter_table_partitioning"
        [GrammarRule("alter_table_partitioning")]
        private void alter_table_partitioning()
        {
            // Partition operations use the same pairing of entry and exit as the rule above, with
            // LeaveRule in the finally block.
            EnterRule("alter_table_partitioning", PLSQL_RESERVED_LOCK);

            try
            {
                {
                    // As above, 19 is only a starting value: every path assigns alt166 or leaves
                    // before the switch.
                    int alt166 = 19;
                    int LA166_0 = input.LA(1);

                    // Most partition operations start with a non-reserved word, and MODIFY, SET,
                    // MOVE, COALESCE, SPLIT and MERGE each start more than one alternative. A
                    // keyword match alone cannot decide, so a predicate settles each case, and the
                    // first test that holds wins.
                    if (LA166_0 == REGULAR_ID)
                    {
                        // Here the keyword text is tested before the predicate, so with
                        // short-circuit && the predicate is evaluated only when the word is
                        // MODIFY. MODIFY tries alternatives 1, 4 and 5 in that order, so table
                        // default attributes win over partition and subpartition modification when
                        // more than one predicate holds.
                        if (input.LT(1).getText().equalsIgnoreCase("modify") && input.LT(1).getText().equalsIgnoreCase("modify") && EvaluatePredicate(synpred48_PLSQLALLV1_fragment))
                        {
                            alt166 = 1;
                        }
                        else if (input.LT(1).getText().equalsIgnoreCase("set") && input.LT(1).getText().equalsIgnoreCase("set") && EvaluatePredicate(synpred49_PLSQLALLV1_fragment))
                        {
                            // SET tries interval partitioning before the subpartition template.
                            alt166 = 2;
                        }
                        else if (input.LT(1).getText().equalsIgnoreCase("set") && input.LT(1).getText().equalsIgnoreCase("set") && EvaluatePredicate(synpred50_PLSQLALLV1_fragment))
                        {
                            alt166 = 3;
                        }
                        else if (input.LT(1).getText().equalsIgnoreCase("modify") && input.LT(1).getText().equalsIgnoreCase("modify") && EvaluatePredicate(synpred51_PLSQLALLV1_fragment))
                        {
                            alt166 = 4;
                        }
                        else if (input.LT(1).getText().equalsIgnoreCase("modify") && input.LT(1).getText().equalsIgnoreCase("modify") && EvaluatePredicate(synpred52_PLSQLALLV1_fragment))
                        {
                            alt166 = 5;
                        }
                        else if (input.LT(1).getText().equalsIgnoreCase("move") && input.LT(1).getText().equalsIgnoreCase("move") && EvaluatePredicate(synpred53_PLSQLALLV1_fragment))
                        {
                            // MOVE tries a whole partition before a subpartition.
                            alt166 = 6;
                        }
                        else if (input.LT(1).getText().equalsIgnoreCase("move") && input.LT(1).getText().equalsIgnoreCase("move") && EvaluatePredicate(synpred54_PLSQLALLV1_fragment))
                        {
                            alt166 = 7;
                        }
                        else if (EvaluatePredicate(synpred55_PLSQLALLV1_fragment) && EvaluatePredicate(synpred55_PLSQLALLV1_fragment) && input.LT(1).getText().equalsIgnoreCase("add"))
                        {
                            // From here on, the predicate is written before the keyword test. With
                            // short-circuit && it is evaluated for every REGULAR_ID that reaches
                            // this branch, whatever its text, and the ADD text check runs only
                            // after the predicate holds.
                            alt166 = 8;
                        }
                        else if (EvaluatePredicate(synpred56_PLSQLALLV1_fragment) && EvaluatePredicate(synpred56_PLSQLALLV1_fragment) && input.LT(1).getText().equalsIgnoreCase("coalesce"))
                        {
                            // COALESCE of a partition is tried before COALESCE of a subpartition.
                            // Each predicate runs before the text test, as for ADD.
                            alt166 = 9;
                        }
                        else if (EvaluatePredicate(synpred57_PLSQLALLV1_fragment) && EvaluatePredicate(synpred57_PLSQLALLV1_fragment) && input.LT(1).getText().equalsIgnoreCase("coalesce"))
                        {
                            alt166 = 10;
                        }
                        else if (input.LT(1).getText().equalsIgnoreCase("rename") && input.LT(1).getText().equalsIgnoreCase("rename") && EvaluatePredicate(synpred60_PLSQLALLV1_fragment))
                        {
                            // RENAME has a single alternative but is still guarded by its
                            // predicate. A RENAME whose predicate fails falls through to the tests
                            // below and then to the error.
                            alt166 = 13;
                        }
                        else if (EvaluatePredicate(synpred61_PLSQLALLV1_fragment) && EvaluatePredicate(synpred61_PLSQLALLV1_fragment) && input.LT(1).getText().equalsIgnoreCase("truncate"))
                        {
                            // TRUNCATE follows the same predicate-first order as ADD.
                            alt166 = 14;
                        }
                        else if (input.LT(1).getText().equalsIgnoreCase("split") && input.LT(1).getText().equalsIgnoreCase("split") && EvaluatePredicate(synpred62_PLSQLALLV1_fragment))
                        {
                            // SPLIT of a partition is tested keyword-first and is preferred over
                            // the subpartition form, whose predicate runs before its own keyword
                            // test.
                            alt166 = 15;
                        }
                        else if (EvaluatePredicate(synpred63_PLSQLALLV1_fragment) && EvaluatePredicate(synpred63_PLSQLALLV1_fragment) && input.LT(1).getText().equalsIgnoreCase("split"))
                        {
                            alt166 = 16;
                        }
                        else if (EvaluatePredicate(synpred64_PLSQLALLV1_fragment) && EvaluatePredicate(synpred64_PLSQLALLV1_fragment) && input.LT(1).getText().equalsIgnoreCase("merge"))
                        {
                            // MERGE of partitions is tried before MERGE of subpartitions, both
                            // predicate-first.
                            alt166 = 17;
                        }
                        else if (EvaluatePredicate(synpred65_PLSQLALLV1_fragment) && EvaluatePredicate(synpred65_PLSQLALLV1_fragment) && input.LT(1).getText().equalsIgnoreCase("merge"))
                        {
                            alt166 = 18;
                        }
                        else if (input.LT(1).getText().equalsIgnoreCase("exchange"))
                        {
                            // EXCHANGE is chosen on the keyword alone, with no predicate, so any
                            // error in the rest of the clause is raised from within
                            // exchange_partition_subpart.
                            alt166 = 19;
                        }
                        else
                        {
                            // A REGULAR_ID with no matching keyword, or whose matching predicates
                            // all failed, ends here as decision 166 state 1.
                            if (state.backtracking > 0) { state.failed = true; return; }
                            NoViableAltException nvae = new NoViableAltException("", 166, 1, input);

                            throw nvae;
                        }
                    }
                    else if (LA166_0 == SQL92_RESERVED_DROP)
                    {
                        // DROP is a reserved token, so partition and subpartition drops are told
                        // apart only by predicates 58 and 59, with the partition form tried first.
                        if (EvaluatePredicate(synpred58_PLSQLALLV1_fragment))
                        {
                            alt166 = 11;
                        }
                        else if (EvaluatePredicate(synpred59_PLSQLALLV1_fragment))
                        {
                            alt166 = 12;
                        }
                        else
                        {
                            // A DROP whose two predicates both fail is reported as state 2,
                            // distinct from the REGULAR_ID case.
                            if (state.backtracking > 0) { state.failed = true; return; }
                            NoViableAltException nvae = new NoViableAltException("", 166, 2, input);

                            throw nvae;
                        }
                    }
                    else
                    {
                        // Any first token other than REGULAR_ID or DROP cannot begin a partition
                        // operation and fails in state 0.
                        if (state.backtracking > 0) { state.failed = true; return; }
                        NoViableAltException nvae = new NoViableAltException("", 166, 0, input);

                        throw nvae;
                    }

                    // Each case calls the single sub-rule for the chosen alternative, bracketed by
                    // its follow set, and returns early if it failed during backtracking.
                    switch (alt166)
                    {
                    case 1:
                        {
                            PushFollow(Follow._modify_table_default_attrs_in_alter_table_partitioning3615);
                            modify_table_default_attrs();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                    case 2:
                        {
                            PushFollow(Follow._alter_interval_partitioning_in_alter_table_partitioning3618);
                            alter_interval_partitioning();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                    case 3:
                        {
                            PushFollow(Follow._set_subpartition_template_in_alter_table_partitioning3621);
                            set_subpartition_template();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                    case 4:
                        {
                            PushFollow(Follow._modify_table_partition_in_alter_table_partitioning3624);
                            modify_table_partition();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                    case 5:
                        {
                            PushFollow(Follow._modify_table_subpartition_in_alter_table_partitioning3627);
                            modify_table_subpartition();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                    case 6:
                        {
                            PushFollow(Follow._move_table_partition_in_alter_table_partitioning3630);
                            move_table_partition();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                    case 7:
                        {
                            PushFollow(Follow._move_table_subpartition_in_alter_table_partitioning3633);
                            move_table_subpartition();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                    case 8:
                        {
                            PushFollow(Follow._add_table_partition_in_alter_table_partitioning3636);
                            add_table_partition();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                    case 9:
                        {
                            PushFollow(Follow._coalesce_table_partition_in_alter_table_partitioning3639);
                            coalesce_table_partition();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                    case 10:
                        {
                            PushFollow(Follow._coalesce_table_subpartition_in_alter_table_partitioning3642);
                            coalesce_table_subpartition();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                    case 11:
                        {
                            // Cases 11 and 12 are the only ones reached from a DROP token.
                            PushFollow(Follow._drop_table_partition_in_alter_table_partitioning3645);
                            drop_table_partition();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                    case 12:
                        {
                            PushFollow(Follow._drop_table_subpartition_in_alter_table_partitioning3648);
                            drop_table_subpartition();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                    case 13:
                        {
                            PushFollow(Follow._rename_partition_subpart_in_alter_table_partitioning3651);
                            rename_partition_subpart();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                    case 14:
                        {
                            PushFollow(Follow._truncate_partition_subpart_in_alter_table_partitioning3654);
                            truncate_partition_subpart();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                    case 15:
                        {
                            PushFollow(Follow._split_table_partition_in_alter_table_partitioning3657);
                            split_table_partition();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                    case 16:
                        {
                            PushFollow(Follow._split_table_subpartition_in_alter_table_partitioning3660);
                            split_table_subpartition();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                    case 17:
                        {
                            PushFollow(Follow._merge_table_partitions_in_alter_table_partitioning3663);
                            merge_table_partitions();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                    case 18:
                        {
                            PushFollow(Follow._merge_table_subpartitions_in_alter_table_partitioning3666);
                            merge_table_subpartitions();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                    case 19:
                        {
                            PushFollow(Follow._exchange_partition_subpart_in_alter_table_partitioning3669);
                            exchange_partition_subpart();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;

                    }

                }
            }
            catch (RecognitionException re)
            {
                // As in the rule above, only exceptions raised outside backtracking reach here.
                // They are reported and recovered from, so parsing of the enclosing statement
                // continues.
                ReportError(re);
                Recover(input, re);

            }
            finally
            {
                // Balances the EnterRule call on every exit path.
                LeaveRule("alter_table_partitioning", PLSQL_RESERVED_LOCK);

            }

            // The outcome shows only through state.failed and any reported error.
            return;
        }

        // $ANTLR end "alter_table_partitioning"

    }
}
