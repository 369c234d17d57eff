/*
 * Recognises two ALTER TABLE partition clauses from the token stream: merging two partitions, and
 * splitting a subpartition by an AT or a VALUES constant list. Each rule reads its fixed keywords
 * through sub-rule calls and picks between alternatives by peeking at upcoming token types and
 * texts. It then tries the optional dependent-tables, index-update and parallel clauses in that
 * fixed order. The split rule passes its optional INTO part to into_range_subpartition or
 * into_list_subpartition, depending on the branch it took. All methods share the parser's input
 * stream, follow-set stack and backtracking state.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.Collections;
    using System.Collections.Generic;
    using Antlr.Runtime;
    using ANTLR_USER_DEFINED_TOKEN = Antlr.Runtime.IToken;
    using IList              = System.Collections.IList;
    using ArrayList          = System.Collections.ArrayList;

    using IDictionary        = System.Collections.IDictionary;
    using Hashtable          = System.Collections.Hashtable;


    public partial class PLSQLALLV1Parser : BaseParser
    {
        /// <summary>
        /// Parses MERGE PARTITIONS followed by exactly two partition designators separated by a
        /// comma, then optional INTO partition_spec and the trailing optional clauses. Each
        /// designator is either a partition name or FOR with a parenthesised key-value list. A
        /// sub-rule failure during backtracking makes this method return at once with state.failed
        /// set. Any other recognition error is reported and recovered here, so the caller carries
        /// on.
        /// </summary>
        [GrammarRule("merge_table_partitions")]
        private void merge_table_partitions()
        {
            // The name and number given here must match the LeaveRule call in the finally block,
            // which runs on every exit path including the early returns on state.failed.
            EnterRule("merge_table_partitions", 84);
            try
            {
                {
                    // Each sub-rule call is bracketed by PushFollow and PopFollow so the
                    // sub-rule's error recovery knows which tokens may legally follow it here;
                    // PopFollow runs before the failure check, so the follow stack stays balanced
                    // when the method returns early.
                    PushFollow(Follow._merge_key_in_merge_table_partitions3817);
                    merge_key();
                    PopFollow();

                    // During backtracking a failing sub-rule sets state.failed instead of
                    // throwing; returning immediately lets the speculative attempt unwind without
                    // trying to parse the rest of the clause.
                    if (state.failed) return;

                    PushFollow(Follow._partitions_key_in_merge_table_partitions3819);
                    partitions_key();
                    PopFollow();

                    if (state.failed) return;

                    // Chooses how the first partition is designated from one token of lookahead: 1
                    // means a partition name, 2 means FOR with key values. The initial 2 is
                    // overwritten on every path that neither throws nor returns.
                    int alt1297 = 2;
                    try
                    {
                        int LA1297_0 = input.LA(1);

                        // The token types tested here are those accepted as the start of a
                        // partition name, including several keyword token types; this test and the
                        // one for the second designator must stay identical so both positions
                        // accept the same forms.
                        if ((LA1297_0 == 24 || LA1297_0 == 45 || (LA1297_0 >= PLSQL_NON_RESERVED_PIVOT && LA1297_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1297_0 == 81 || LA1297_0 == 117 || (LA1297_0 >= SQL92_RESERVED_CURRENT && LA1297_0 <= SQL92_RESERVED_CURSOR) || LA1297_0 == SQL92_RESERVED_DELETE || (LA1297_0 >= SQL92_RESERVED_EXCEPTION && LA1297_0 <= SQL92_RESERVED_FETCH) || LA1297_0 == SQL92_RESERVED_PRIOR || LA1297_0 == SQL92_RESERVED_TRUE))
                        {
                            alt1297 = 1;
                        }
                        else if ((LA1297_0 == SQL92_RESERVED_FOR))
                        {
                            alt1297 = 2;
                        }
                        else
                        {
                            // While backtracking no exception is raised: the flag alone tells the
                            // enclosing speculative parse that this alternative does not fit.
                            if (state.backtracking > 0) { state.failed = true; return; }
                            // Outside backtracking, a token that neither opens a partition name
                            // nor is FOR leads to this exception, which is caught by this method's
                            // own catch block, reported and recovered from.
                            NoViableAltException nvae =
                                new NoViableAltException("", 182, 0, input);

                            throw nvae;
                        }
                    }
                    finally
                    {
                    }

                    switch (alt1297)
                    {
                        case 1:
                            {
                                PushFollow(Follow._partition_name_in_merge_table_partitions3823);
                                partition_name();
                                PopFollow();

                                if (state.failed) return;

                            }
                            break;
                        case 2:
                            {
                                // Branch 2: FOR followed by a parenthesised key value list, as in
                                // FOR (10); both parentheses are matched here, so
                                // partition_key_value_list only sees the values between them.
                                PushFollow(Follow._for_key_in_merge_table_partitions3827);
                                for_key();
                                PopFollow();

                                if (state.failed) return;

                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_merge_table_partitions3829); if (state.failed) return;

                                PushFollow(Follow._partition_key_value_list_in_merge_table_partitions3831);
                                partition_key_value_list();
                                PopFollow();

                                if (state.failed) return;

                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_merge_table_partitions3833); if (state.failed) return;

                            }
                            break;
                    }

                    // The comma is matched exactly once, so only two partitions are accepted; a
                    // further comma and designator after the second one are not consumed by this
                    // rule and are left for the caller.
                    Match(input, COMMA, Follow._COMMA_in_merge_table_partitions3837); if (state.failed) return;

                    // The second designator repeats the same one-token decision as the first, with
                    // the same error handling when neither form fits.
                    int alt1298 = 2;
                    try
                    {
                        int LA1298_0 = input.LA(1);

                        if ((LA1298_0 == 24 || LA1298_0 == 45 || (LA1298_0 >= PLSQL_NON_RESERVED_PIVOT && LA1298_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1298_0 == 81 || LA1298_0 == 117 || (LA1298_0 >= SQL92_RESERVED_CURRENT && LA1298_0 <= SQL92_RESERVED_CURSOR) || LA1298_0 == SQL92_RESERVED_DELETE || (LA1298_0 >= SQL92_RESERVED_EXCEPTION && LA1298_0 <= SQL92_RESERVED_FETCH) || LA1298_0 == SQL92_RESERVED_PRIOR || LA1298_0 == SQL92_RESERVED_TRUE))
                        {
                            alt1298 = 1;
                        }
                        else if ((LA1298_0 == SQL92_RESERVED_FOR))
                        {
                            alt1298 = 2;
                        }
                        else
                        {
                            if (state.backtracking > 0) { state.failed = true; return; }
                            NoViableAltException nvae =
                                new NoViableAltException("", 183, 0, input);

                            throw nvae;
                        }
                    }
                    finally
                    {
                    }

                    switch (alt1298)
                    {
                        case 1:
                            {
                                PushFollow(Follow._partition_name_in_merge_table_partitions3841);
                                partition_name();
                                PopFollow();

                                if (state.failed) return;

                            }
                            break;
                        case 2:
                            {
                                PushFollow(Follow._for_key_in_merge_table_partitions3845);
                                for_key();
                                PopFollow();

                                if (state.failed) return;

                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_merge_table_partitions3847); if (state.failed) return;

                                PushFollow(Follow._partition_key_value_list_in_merge_table_partitions3849);
                                partition_key_value_list();
                                PopFollow();

                                if (state.failed) return;

                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_merge_table_partitions3851); if (state.failed) return;

                            }
                            break;
                    }

                    // INTO partition_spec is optional and is taken only when the next token is the
                    // INTO keyword token; any other token leaves alt1299 at 2 and the switch skips
                    // the clause without an error.
                    int alt1299 = 2;
                    try
                    {
                        int LA1299_0 = input.LA(1);

                        if ((LA1299_0 == SQL92_RESERVED_INTO))
                        {
                            alt1299 = 1;
                        }
                    }
                    finally
                    {
                    }

                    switch (alt1299)
                    {
                        case 1:
                            {
                                PushFollow(Follow._into_key_in_merge_table_partitions3857);
                                into_key();
                                PopFollow();

                                if (state.failed) return;

                                PushFollow(Follow._partition_spec_in_merge_table_partitions3859);
                                partition_spec();
                                PopFollow();

                                if (state.failed) return;

                            }
                            break;

                    }

                    // The dependent-tables clause starts with words that arrive as plain
                    // identifier tokens, so it is recognised from three tokens of lookahead plus
                    // the text of the first one.
                    int alt1300 = 2;
                    try
                    {
                        int LA1300_0 = input.LA(1);

                        if ((LA1300_0 == REGULAR_ID))
                        {
                            int LA1300_1 = input.LA(2);

                            if ((LA1300_1 == REGULAR_ID))
                            {
                                int LA1300_3 = input.LA(3);

                                // Example: two identifier tokens, the first reading DEPENDENT in
                                // any letter case, followed by a left parenthesis set alt1300 to
                                // 1; if the third token is anything else the clause is skipped
                                // silently and the next optional clause is tried.
                                if ((LA1300_3 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("dependent"))))
                                {
                                    alt1300 = 1;
                                }
                            }
                        }
                    }
                    finally
                    {
                    }

                    switch (alt1300)
                    {
                        case 1:
                            {
                                PushFollow(Follow._dependent_tables_clause_in_merge_table_partitions3863);
                                dependent_tables_clause();
                                PopFollow();

                                if (state.failed) return;

                            }
                            break;

                    }

                    // Each optional clause is tested once, in the order dependent tables, index
                    // update, parallel; a clause written before one that is tested earlier is not
                    // consumed by this rule. Index-update clauses start either with the UPDATE
                    // keyword token or with three identifier tokens of which the first reads
                    // invalidate.
                    int alt1301 = 2;
                    try
                    {
                        int LA1301_0 = input.LA(1);

                        if ((LA1301_0 == SQL92_RESERVED_UPDATE))
                        {
                            alt1301 = 1;
                        }
                        else if ((LA1301_0 == REGULAR_ID))
                        {
                            int LA1301_2 = input.LA(2);

                            if ((LA1301_2 == REGULAR_ID))
                            {
                                int LA1301_3 = input.LA(3);

                                if ((LA1301_3 == REGULAR_ID))
                                {
                                    int LA1301_4 = input.LA(4);

                                    // Only the first token's text is inspected here: INVALIDATE
                                    // followed by any two identifier tokens selects
                                    // update_index_clauses, whatever those words are.
                                    if ((input.LT(1).getText().equalsIgnoreCase("invalidate")))
                                    {
                                        alt1301 = 1;
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                    }

                    switch (alt1301)
                    {
                        case 1:
                            {
                                PushFollow(Follow._update_index_clauses_in_merge_table_partitions3866);
                                update_index_clauses();
                                PopFollow();

                                if (state.failed) return;

                            }
                            break;

                    }

                    // Parallel keywords are identifier tokens, so the choice relies on token text.
                    // DISABLE and ENABLE pass the first test, but no branch below sets alt1302 to
                    // 1 for them, so such input is left for the caller.
                    int alt1302 = 2;
                    try
                    {
                        int LA1302_0 = input.LA(1);

                        if ((LA1302_0 == REGULAR_ID && ((input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("parallel") || input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("enable")) || ((input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("parallel") || input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("enable")) && (input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("parallel") || input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("enable"))))))
                        {
                            // The second token decides the form. It may be another identifier; end
                            // of input (-1), a semicolon or a solidus; or one of the tokens that
                            // may follow PARALLEL, such as a left parenthesis or an unsigned
                            // integer.
                            int LA1302_1 = input.LA(2);

                            if ((LA1302_1 == REGULAR_ID && ((input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("parallel") || input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("enable")) || ((input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("parallel") || input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("enable")) && (input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("parallel") || input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("enable"))))))
                            {
                                int LA1302_3 = input.LA(3);

                                // When another identifier follows, only the first token's text
                                // matters: PARALLEL or NOPARALLEL followed by any word selects the
                                // clause.
                                if ((input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("parallel")))
                                {
                                    alt1302 = 1;
                                }
                            }
                            else if (((LA1302_1 == -1 || LA1302_1 == SEMICOLON || LA1302_1 == SOLIDUS) && ((input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("parallel")))))
                            {
                                // PARALLEL or NOPARALLEL directly before end of input, a semicolon
                                // or a solidus is a complete clause; for example PARALLEL; selects
                                // it.
                                alt1302 = 1;
                            }
                            else if ((LA1302_1 == 6 || LA1302_1 == 33 || LA1302_1 == LEFT_PAREN || LA1302_1 == UNSIGNED_INTEGER))
                            {
                                // Only PARALLEL may be followed by a degree or a parenthesis:
                                // PARALLEL 4 gives alt1302 = 1, while NOPARALLEL 4 leaves it at 2
                                // and no parallel clause is parsed.
                                if ((input.LT(1).getText().equalsIgnoreCase("parallel")))
                                {
                                    alt1302 = 1;
                                }
                            }
                        }
                    }
                    finally
                    {
                    }

                    switch (alt1302)
                    {
                        case 1:
                            {
                                PushFollow(Follow._parallel_clause_in_merge_table_partitions3869);
                                parallel_clause();
                                PopFollow();

                                if (state.failed) return;

                            }
                            break;

                    }

                }
            }
            catch (RecognitionException e)
            {
                // ReportError records the problem and Recover skips tokens until one in the
                // current follow set. The catch does not rethrow, so the caller continues parsing
                // after this rule.
                ReportError(e);
                Recover(input,e);
            }
            finally
            {
                // Runs on every exit, including early returns and recovery, so each EnterRule call
                // is always paired with this LeaveRule.
                LeaveRule("merge_table_partitions", 84);
            }
        }

        /// <summary>
        /// Parses SPLIT, a subpartition name, then exactly one of two mandatory forms. The AT form
        /// takes a constant list and optional INTO range descriptions; the VALUES form takes a
        /// constant list and optional INTO list descriptions. It then tries the same
        /// dependent-tables, index-update and parallel clauses as merge_table_partitions, with
        /// identical lookahead tests and the same reporting and recovery.
        /// </summary>
        [GrammarRule("split_table_subpartition")]
        private void split_table_subpartition()
        {
            // As in the merge rule, this name and number must match the LeaveRule call in the
            // finally block.
            EnterRule("split_table_subpartition", 85);
            try
            {
                {
                    PushFollow(Follow._split_key_in_split_table_subpartition3881);
                    split_key();
                    PopFollow();

                    if (state.failed) return;

                    PushFollow(Follow._subpartition_extended_name_in_split_table_subpartition3883);
                    subpartition_extended_name();
                    PopFollow();

                    if (state.failed) return;

                    // VALUES has its own token type, but AT is recognised as an identifier whose
                    // text reads at in any letter case. One of the two must come next; there is no
                    // default branch.
                    int alt1303 = 2;
                    try
                    {
                        int LA1303_0 = input.LA(1);

                        if ((LA1303_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("at"))))
                        {
                            alt1303 = 1;
                        }
                        else if ((LA1303_0 == SQL92_RESERVED_VALUES))
                        {
                            alt1303 = 2;
                        }
                        else
                        {
                            // While backtracking, a missing AT or VALUES only sets the failure
                            // flag so that the speculative parse can try another alternative.
                            if (state.backtracking > 0) { state.failed = true; return; }
                            // Outside backtracking, for example when INTO directly follows the
                            // subpartition name, this exception is thrown and then reported and
                            // recovered by the catch below.
                            NoViableAltException nvae =
                                new NoViableAltException("", 190, 0, input);

                            throw nvae;
                        }
                    }
                    finally
                    {
                    }

                    switch (alt1303)
                    {
                        case 1:
                            {
                                // Branch 1 parses AT with a parenthesised constant list; any INTO
                                // part that follows is parsed by into_range_subpartition, with
                                // range subpartition descriptions.
                                PushFollow(Follow._at_key_in_split_table_subpartition3888);
                                at_key();
                                PopFollow();

                                if (state.failed) return;

                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_split_table_subpartition3890); if (state.failed) return;

                                PushFollow(Follow._constant_list_in_split_table_subpartition3892);
                                constant_list();
                                PopFollow();

                                if (state.failed) return;

                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_split_table_subpartition3894); if (state.failed) return;

                                // The INTO part is optional and is taken only when the next token
                                // is the INTO keyword token; nothing further is checked before
                                // into_range_subpartition is called.
                                int alt1304 = 2;
                                try
                                {
                                    int LA1304_0 = input.LA(1);

                                    if ((LA1304_0 == SQL92_RESERVED_INTO))
                                    {
                                        alt1304 = 1;
                                    }
                                }
                                finally
                                {
                                }

                                switch (alt1304)
                                {
                                    case 1:
                                        {
                                            PushFollow(Follow._into_range_subpartition_in_split_table_subpartition3896);
                                            into_range_subpartition();
                                            PopFollow();

                                            if (state.failed) return;

                                        }
                                        break;

                                }


                            }
                            break;
                        case 2:
                            {
                                // Branch 2 parses VALUES with a parenthesised constant list, and
                                // its optional INTO part goes to into_list_subpartition. So the AT
                                // or VALUES keyword alone decides which description rule applies.
                                // For example, VALUES ('A') INTO (...) parses the pair with
                                // list_subpartition_desc.
                                PushFollow(Follow._values_key_in_split_table_subpartition3902);
                                values_key();
                                PopFollow();

                                if (state.failed) return;

                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_split_table_subpartition3904); if (state.failed) return;

                                PushFollow(Follow._constant_list_in_split_table_subpartition3906);
                                constant_list();
                                PopFollow();

                                if (state.failed) return;

                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_split_table_subpartition3908); if (state.failed) return;

                                int alt1305 = 2;
                                try
                                {
                                    int LA1305_0 = input.LA(1);

                                    if ((LA1305_0 == SQL92_RESERVED_INTO))
                                    {
                                        alt1305 = 1;
                                    }
                                }
                                finally
                                {
                                }

                                switch (alt1305)
                                {
                                    case 1:
                                        {
                                            PushFollow(Follow._into_list_subpartition_in_split_table_subpartition3910);
                                            into_list_subpartition();
                                            PopFollow();

                                            if (state.failed) return;

                                        }
                                        break;

                                }


                            }
                            break;
                    }

                    // Same dependent-tables test as in merge_table_partitions: two identifier
                    // tokens, the first reading dependent, followed by a left parenthesis.
                    int alt1306 = 2;
                    try
                    {
                        int LA1306_0 = input.LA(1);

                        if ((LA1306_0 == REGULAR_ID))
                        {
                            int LA1306_1 = input.LA(2);

                            if ((LA1306_1 == REGULAR_ID))
                            {
                                int LA1306_3 = input.LA(3);

                                if ((LA1306_3 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("dependent"))))
                                {
                                    alt1306 = 1;
                                }
                            }
                        }
                    }
                    finally
                    {
                    }

                    switch (alt1306)
                    {
                        case 1:
                            {
                                PushFollow(Follow._dependent_tables_clause_in_split_table_subpartition3915);
                                dependent_tables_clause();
                                PopFollow();

                                if (state.failed) return;

                            }
                            break;

                    }

                    // Same index-update test as in the merge rule: the UPDATE token, or three
                    // identifier tokens starting with one that reads invalidate.
                    int alt1307 = 2;
                    try
                    {
                        int LA1307_0 = input.LA(1);

                        if ((LA1307_0 == SQL92_RESERVED_UPDATE))
                        {
                            alt1307 = 1;
                        }
                        else if ((LA1307_0 == REGULAR_ID))
                        {
                            int LA1307_2 = input.LA(2);

                            if ((LA1307_2 == REGULAR_ID))
                            {
                                int LA1307_3 = input.LA(3);

                                if ((LA1307_3 == REGULAR_ID))
                                {
                                    int LA1307_4 = input.LA(4);

                                    if ((input.LT(1).getText().equalsIgnoreCase("invalidate")))
                                    {
                                        alt1307 = 1;
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                    }

                    switch (alt1307)
                    {
                        case 1:
                            {
                                PushFollow(Follow._update_index_clauses_in_split_table_subpartition3918);
                                update_index_clauses();
                                PopFollow();

                                if (state.failed) return;

                            }
                            break;

                    }

                    // Same parallel-clause test as in the merge rule. ENABLE and DISABLE never
                    // select it, and NOPARALLEL is accepted only before another identifier, end of
                    // input, a semicolon or a solidus.
                    int alt1308 = 2;
                    try
                    {
                        int LA1308_0 = input.LA(1);

                        if ((LA1308_0 == REGULAR_ID && ((input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("parallel") || input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("enable")) || ((input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("parallel") || input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("enable")) && (input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("parallel") || input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("enable"))))))
                        {
                            int LA1308_1 = input.LA(2);

                            if ((LA1308_1 == REGULAR_ID && ((input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("parallel") || input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("enable")) || ((input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("parallel") || input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("enable")) && (input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("parallel") || input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("enable"))))))
                            {
                                int LA1308_3 = input.LA(3);

                                if ((input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("parallel")))
                                {
                                    alt1308 = 1;
                                }
                            }
                            else if (((LA1308_1 == -1 || LA1308_1 == SEMICOLON || LA1308_1 == SOLIDUS) && ((input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("parallel")))))
                            {
                                alt1308 = 1;
                            }
                            else if ((LA1308_1 == 6 || LA1308_1 == 33 || LA1308_1 == LEFT_PAREN || LA1308_1 == UNSIGNED_INTEGER))
                            {
                                if ((input.LT(1).getText().equalsIgnoreCase("parallel")))
                                {
                                    alt1308 = 1;
                                }
                            }
                        }
                    }
                    finally
                    {
                    }

                    switch (alt1308)
                    {
                        case 1:
                            {
                                PushFollow(Follow._parallel_clause_in_split_table_subpartition3921);
                                parallel_clause();
                                PopFollow();

                                if (state.failed) return;

                            }
                            break;

                    }

                }
            }
            catch (RecognitionException e)
            {
                // Errors are reported and recovered here, so callers of split_table_subpartition
                // go on as if it had succeeded; only failures during backtracking reach them,
                // through state.failed.
                ReportError(e);
                Recover(input,e);
            }
            finally
            {
                LeaveRule("split_table_subpartition", 85);
            }
        }

        /// <summary>
        /// Parses INTO followed by exactly two range subpartition descriptions in parentheses;
        /// split_table_subpartition uses it in its AT branch.
        /// </summary>
        [GrammarRule("into_range_subpartition")]
        private void into_range_subpartition()
        {
            EnterRule("into_range_subpartition", 86);
            try
            {
                {
                    // into_key consumes INTO itself; split_table_subpartition only peeks at that
                    // token before calling this rule.
                    PushFollow(Follow._into_key_in_into_range_subpartition3931);
                    into_key();
                    PopFollow();

                    if (state.failed) return;

                    // The parentheses are matched here, so each range_subpartition_desc call sees
                    // a single description only.
                    Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_into_range_subpartition3933); if (state.failed) return;

                    PushFollow(Follow._range_subpartition_desc_in_into_range_subpartition3935);
                    range_subpartition_desc();
                    PopFollow();

                    if (state.failed) return;

                    // The comma is matched once and the closing parenthesis right after the second
                    // description, so exactly two descriptions are accepted. With one or three, a
                    // Match call fails and the syntax error is reported here, or flagged when
                    // backtracking.
                    Match(input, COMMA, Follow._COMMA_in_into_range_subpartition3937); if (state.failed) return;

                    PushFollow(Follow._range_subpartition_desc_in_into_range_subpartition3939);
                    range_subpartition_desc();
                    PopFollow();

                    if (state.failed) return;

                    Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_into_range_subpartition3941); if (state.failed) return;

                }
            }
            catch (RecognitionException e)
            {
                ReportError(e);
                Recover(input,e);
            }
            finally
            {
                LeaveRule("into_range_subpartition", 86);
            }
        }

        /// <summary>
        /// List counterpart of into_range_subpartition: INTO followed by exactly two list
        /// subpartition descriptions in parentheses, used by the VALUES branch of
        /// split_table_subpartition.
        /// </summary>
        [GrammarRule("into_list_subpartition")]
        private void into_list_subpartition()
        {
            EnterRule("into_list_subpartition", 87);
            try
            {
                {
                    PushFollow(Follow._into_key_in_into_list_subpartition3950);
                    into_key();
                    PopFollow();

                    if (state.failed) return;

                    Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_into_list_subpartition3952); if (state.failed) return;

                    PushFollow(Follow._list_subpartition_desc_in_into_list_subpartition3954);
                    list_subpartition_desc();
                    PopFollow();

                    if (state.failed) return;

                    // As in the range form, the single comma and the closing parenthesis after the
                    // second description allow exactly two descriptions.
                    Match(input, COMMA, Follow._COMMA_in_into_list_subpartition3956); if (state.failed) return;

                    PushFollow(Follow._list_subpartition_desc_in_into_list_subpartition3958);
                    list_subpartition_desc();
                    PopFollow();

                    if (state.failed) return;

                    Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_into_list_subpartition3960); if (state.failed) return;

                }
            }
            catch (RecognitionException e)
            {
                // Recovery happens inside this rule, so split_table_subpartition still goes on to
                // test the dependent-tables, index-update and parallel clauses after a malformed
                // INTO list.
                ReportError(e);
                Recover(input,e);
            }
            finally
            {
                LeaveRule("into_list_subpartition", 87);
            }
        }
    }
}
