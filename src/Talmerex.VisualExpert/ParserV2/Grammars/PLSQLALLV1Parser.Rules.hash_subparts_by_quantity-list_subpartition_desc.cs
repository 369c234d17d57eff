/*
 * Recognises the PL/SQL partitioning sub-clauses as hand-run recursive-descent rules of an ANTLR 3
 * parser: hash subpartition counts with an optional STORE IN tablespace list, SUBPARTITION BY
 * RANGE/LIST/HASH, subpartition templates, and range or list partition and subpartition
 * descriptions. Control flows from subpartition_by_options, which uses a prebuilt DFA to pick the
 * range, list or hash rule; each of those may end in subpartition_template, which takes either a
 * parenthesised subpartition_options list or a bare count. range_partition_desc reaches
 * hash_subparts_by_quantity when its trailing word is "subpartitions". All rules share the token
 * stream, the follow-set stack and state.failed and state.backtracking, so every subrule call is
 * bracketed by PushFollow/PopFollow and followed by a failed check. Several keywords are
 * recognised by comparing identifier token text without regard to case rather than by token type.
 */
using System;
using System.CodeDom.Compiler;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
    public partial class PLSQLALLV1Parser : BaseParser {

        // $ANTLR start "hash_subparts_by_quantity"
        // PLSQL_V3.g:20052:1: hash_subparts_by_quantity : subpartitions_key numeric ( store_key IN_KEY LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN )? ;
        [GrammarRule("hash_subparts_by_quantity")]
        private void hash_subparts_by_quantity() {
            // Parses SUBPARTITIONS, a numeric count and an optional STORE IN (tablespace, ...)
            // list. The name and number given to EnterRule here are given again to LeaveRule in
            // the finally block, so entry and exit stay paired on every path out of the method,
            // including early returns after a failed step and caught recognition errors.
            EnterRule("hash_subparts_by_quantity", 260);
            try {
                // PLSQL_V3.g:20053:3: ( subpartitions_key numeric ( store_key IN_KEY LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN )? )
                // PLSQL_V3.g:20054:3: subpartitions_key numeric ( store_key IN_KEY LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN )?
                {
                    // Each subrule call is bracketed by PushFollow and PopFollow so that, while
                    // subpartitions_key runs, error recovery can consult the stacked follow sets
                    // to decide which tokens to skip; popping straight after the call keeps the
                    // stack depth equal to the current rule nesting.
                    PushFollow(Follow._subpartitions_key_in_hash_subparts_by_quantity10454);
                    subpartitions_key();
                    PopFollow();

                    // During backtracking a mismatch sets state.failed instead of throwing;
                    // returning at once stops this rule from consuming more tokens so the failure
                    // reaches the caller, which makes the same check. When not backtracking the
                    // flag stays clear and the check does nothing.
                    if (state.failed) return;
                    PushFollow(Follow._numeric_in_hash_subparts_by_quantity10456);
                    // The count is mandatory: without it the rule cannot reach the optional STORE
                    // IN group.
                    numeric();
                    PopFollow();

                    if (state.failed) return;
                    // PLSQL_V3.g:20055:3: ( store_key IN_KEY LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN )?
                    int alt187 = 2;
                    // The optional STORE IN group is chosen from the first token alone: it must be
                    // a REGULAR_ID whose text equals "store" ignoring case, because the keyword is
                    // not a token type of its own here. For example "SUBPARTITIONS 4 STORE IN
                    // (ts1)" sets alt187 to 1, while "SUBPARTITIONS 4" followed by a comma or
                    // semicolon leaves it at 2.
                    int LA187_0 = input.LA(1);
                    if (LA187_0 == REGULAR_ID && input.LT(1).getText().equalsIgnoreCase("store")) {
                        alt187 = 1;
                    }

                    // There is no case 2, so any other lookahead skips the group without consuming
                    // a token and the rule ends after the count.
                    switch (alt187) {
                        case 1:
                            // PLSQL_V3.g:20056:5: store_key IN_KEY LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN
                        {
                            PushFollow(Follow._store_key_in_hash_subparts_by_quantity10463);
                            store_key();
                            PopFollow();

                            if (state.failed) return;
                            PushFollow(Follow._in_key_in_hash_subparts_by_quantity10465);
                            in_key();
                            PopFollow();

                            if (state.failed) return;
                            // Match consumes the token only if its type is LEFT_PAREN; on a
                            // mismatch it either flags state.failed while backtracking or goes
                            // through the recogniser's error handling, which is why each Match is
                            // followed by the failed check.
                            Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_hash_subparts_by_quantity10467);
                            if (state.failed) return;
                            PushFollow(Follow._tablespace_name_in_hash_subparts_by_quantity10469);
                            // The first tablespace name sits outside the loop, so the list needs
                            // at least one entry: an empty "STORE IN ()" cannot match here.
                            tablespace_name();
                            PopFollow();

                            if (state.failed) return;
                            // PLSQL_V3.g:20056:45: ( COMMA tablespace_name )*
                            bool more186 = true;
                            // Implements (COMMA tablespace_name)* with one token of lookahead per
                            // pass: a COMMA consumes the comma and another name, anything else
                            // ends the loop via the default case. Tracing "(ts1, ts2, ts3)": ts1
                            // is read before the loop, two passes read ", ts2" and ", ts3", and
                            // the third pass sees RIGHT_PAREN and sets more186 to false.
                            while (more186) {
                                int alt186 = 2;
                                int LA186_0 = input.LA(1);
                                if (LA186_0 == COMMA) {
                                    alt186 = 1;
                                }

                                switch (alt186) {
                                    case 1:
                                        // PLSQL_V3.g:20056:46: COMMA tablespace_name
                                    {
                                        // Once a COMMA is seen the loop is committed to calling
                                        // tablespace_name, so a comma must always be followed by
                                        // another name.
                                        Match(input, COMMA, Follow._COMMA_in_hash_subparts_by_quantity10472);
                                        if (state.failed) return;
                                        PushFollow(Follow._tablespace_name_in_hash_subparts_by_quantity10474);
                                        tablespace_name();
                                        PopFollow();

                                        if (state.failed) return;
                                    }

                                        break;
                                    default:
                                        more186 = false;
                                        break;
                                }
                            }

                            // The closing parenthesis must come right after the last name; only
                            // the loop exit brings the parser here.
                            Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_hash_subparts_by_quantity10478);
                            if (state.failed) return;
                        }

                            break;
                    }
                }

            } catch (RecognitionException re) {
                // Any RecognitionException raised by a step above lands here; ReportError passes
                // it to the parser's error reporting and Recover resynchronises the token stream.
                // The method then returns normally without setting state.failed, so the caller
                // continues with its next element.
                ReportError(re);
                Recover(input, re);
            } finally {
                // Runs after normal completion, an early return on state.failed, or a caught
                // exception, keeping the rule-tracking calls balanced.
                LeaveRule("hash_subparts_by_quantity", 260);
            }
        }

        // $ANTLR start "subpartition_by_hash"
        // PLSQL_V3.g:20059:1: subpartition_by_hash : hash_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN ( subpartitions_key numeric ( store_key IN_KEY LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN )? | subpartition_template )? ;
        [GrammarRule("subpartition_by_hash")]
        private void subpartition_by_hash() {
            // Parses the HASH form of SUBPARTITION BY: the hash keyword, a parenthesised list of
            // one or more columns, then optionally either the SUBPARTITIONS count form with its
            // own optional STORE IN list or a subpartition template. It is reached from
            // subpartition_by_options when its DFA predicts the hash alternative.
            EnterRule("subpartition_by_hash", 261);
            try {
                // PLSQL_V3.g:20060:3: ( hash_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN ( subpartitions_key numeric ( store_key IN_KEY LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN )? | subpartition_template )? )
                // PLSQL_V3.g:20061:3: hash_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN ( subpartitions_key numeric ( store_key IN_KEY LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN )? | subpartition_template )?
                {
                    PushFollow(Follow._hash_key_in_subpartition_by_hash10493);
                    hash_key();
                    PopFollow();

                    if (state.failed) return;
                    Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_subpartition_by_hash10496);
                    if (state.failed) return;
                    // As with the tablespace list, the first column is read before the loop, so
                    // "()" with no column cannot match.
                    PushFollow(Follow._column_name_in_subpartition_by_hash10498);
                    column_name();
                    PopFollow();

                    if (state.failed) return;
                    // PLSQL_V3.g:20061:34: ( COMMA column_name )*
                    bool more188 = true;
                    // Repeats COMMA column_name while the next token is a COMMA. For "(c1, c2)" c1
                    // is read above, one pass reads ", c2", and the next pass sees RIGHT_PAREN and
                    // stops.
                    while (more188) {
                        int alt188 = 2;
                        int LA188_0 = input.LA(1);
                        if (LA188_0 == COMMA) {
                            alt188 = 1;
                        }

                        switch (alt188) {
                            case 1:
                                // PLSQL_V3.g:20061:35: COMMA column_name
                            {
                                Match(input, COMMA, Follow._COMMA_in_subpartition_by_hash10501);
                                if (state.failed) return;
                                PushFollow(Follow._column_name_in_subpartition_by_hash10503);
                                column_name();
                                PopFollow();

                                if (state.failed) return;
                            }

                                break;
                            default:
                                more188 = false;
                                break;
                        }
                    }

                    // The column list must be closed before the optional trailing group is
                    // considered.
                    Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_subpartition_by_hash10507);
                    if (state.failed) return;
                    // PLSQL_V3.g:20062:3: ( subpartitions_key numeric ( store_key IN_KEY LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN )? | subpartition_template )?
                    int alt191 = 3;
                    // The choice between the count form (1), a subpartition template (2) or
                    // neither (3) is made by the prebuilt dfa608 rather than by inline token
                    // tests; its result replaces the initial value 3. There is no case 3 below, so
                    // when neither is predicted nothing more is consumed and the rule ends after
                    // the column list.
                    alt191 = dfa608.Predict(input);

                    switch (alt191) {
                        case 1:
                            // PLSQL_V3.g:20063:5: subpartitions_key numeric ( store_key IN_KEY LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN )?
                        {
                            PushFollow(Follow._subpartitions_key_in_subpartition_by_hash10519);
                            // Case 1 repeats the SUBPARTITIONS count shape of
                            // hash_subparts_by_quantity inline rather than calling that rule.
                            subpartitions_key();
                            PopFollow();

                            if (state.failed) return;
                            PushFollow(Follow._numeric_in_subpartition_by_hash10521);
                            numeric();
                            PopFollow();

                            if (state.failed) return;
                            // PLSQL_V3.g:20064:5: ( store_key IN_KEY LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN )?
                            int alt190 = 2;
                            int LA190_0 = input.LA(1);
                            // Two tokens decide the STORE IN group here: the first must be a
                            // REGULAR_ID spelled "partitions" or "store", and the group is entered
                            // only when the second token has type SQL92_RESERVED_IN and the first
                            // is "store". So "STORE IN (ts1)" gives alt190 = 1, whereas
                            // "PARTITIONS ..." or "STORE" followed by anything but IN leaves
                            // alt190 at 2 and those tokens are left for the caller.
                            if (LA190_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("partitions") || input.LT(1).getText().equalsIgnoreCase("store"))) {
                                int LA190_5 = input.LA(2);
                                // This check is stricter than the one-token test in
                                // hash_subparts_by_quantity, which accepts "store" without looking
                                // at the token after it.
                                if (LA190_5 == SQL92_RESERVED_IN && input.LT(1).getText().equalsIgnoreCase("store")) {
                                    alt190 = 1;
                                }
                            }

                            switch (alt190) {
                                case 1:
                                    // PLSQL_V3.g:20065:7: store_key IN_KEY LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN
                                {
                                    PushFollow(Follow._store_key_in_subpartition_by_hash10532);
                                    store_key();
                                    PopFollow();

                                    if (state.failed) return;
                                    PushFollow(Follow._in_key_in_subpartition_by_hash10534);
                                    // in_key runs as a subrule even though the lookahead above
                                    // already saw an IN-type token, so any errors it raises come
                                    // from within in_key.
                                    in_key();
                                    PopFollow();

                                    if (state.failed) return;
                                    Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_subpartition_by_hash10540);
                                    if (state.failed) return;
                                    PushFollow(Follow._tablespace_name_in_subpartition_by_hash10546);
                                    // Again the first tablespace name is required before the comma
                                    // loop, so the list cannot be empty.
                                    tablespace_name();
                                    PopFollow();

                                    if (state.failed) return;
                                    // PLSQL_V3.g:20066:33: ( COMMA tablespace_name )*
                                    bool more189 = true;
                                    // Same (COMMA tablespace_name)* pattern: one comma-name pair
                                    // per pass, stopping at the first token that is not a COMMA.
                                    while (more189) {
                                        int alt189 = 2;
                                        int LA189_0 = input.LA(1);
                                        if (LA189_0 == COMMA) {
                                            alt189 = 1;
                                        }

                                        switch (alt189) {
                                            case 1:
                                                // PLSQL_V3.g:20066:34: COMMA tablespace_name
                                            {
                                                Match(input, COMMA, Follow._COMMA_in_subpartition_by_hash10549);
                                                if (state.failed) return;
                                                PushFollow(Follow._tablespace_name_in_subpartition_by_hash10551);
                                                tablespace_name();
                                                PopFollow();

                                                if (state.failed) return;
                                            }

                                                break;
                                            default:
                                                more189 = false;
                                                break;
                                        }
                                    }

                                    // The RIGHT_PAREN closes the STORE IN list; after it the case
                                    // 1 branch ends and the rule returns.
                                    Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_subpartition_by_hash10559);
                                    if (state.failed) return;
                                }

                                    break;
                            }
                        }

                            break;
                        case 2:
                            // PLSQL_V3.g:20068:5: subpartition_template
                        {
                            PushFollow(Follow._subpartition_template_in_subpartition_by_hash10575);
                            // Case 2 hands the rest of the clause to subpartition_template, which
                            // requires its own two keywords followed by a parenthesised list or a
                            // count.
                            subpartition_template();
                            PopFollow();

                            if (state.failed) return;
                        }

                            break;
                    }
                }

            } catch (RecognitionException re) {
                ReportError(re);
                // Recover resynchronises the stream, and the rule returns without flagging failure
                // to subpartition_by_options.
                Recover(input, re);
            } finally {
                LeaveRule("subpartition_by_hash", 261);
            }
        }

        // $ANTLR start "subpartition_by_list"
        // PLSQL_V3.g:20071:1: subpartition_by_list : list_key LEFT_PAREN column_name RIGHT_PAREN ( subpartition_template )? ;
        [GrammarRule("subpartition_by_list")]
        private void subpartition_by_list() {
            // Parses the LIST form of SUBPARTITION BY: the list keyword, exactly one column in
            // parentheses and an optional template. Unlike the range and hash forms there is no
            // comma loop, so "(c1, c2)" stops at the RIGHT_PAREN match when it meets the comma.
            EnterRule("subpartition_by_list", 262);
            try {
                // PLSQL_V3.g:20072:3: ( list_key LEFT_PAREN column_name RIGHT_PAREN ( subpartition_template )? )
                // PLSQL_V3.g:20073:3: list_key LEFT_PAREN column_name RIGHT_PAREN ( subpartition_template )?
                {
                    PushFollow(Follow._list_key_in_subpartition_by_list10589);
                    list_key();
                    PopFollow();

                    if (state.failed) return;
                    Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_subpartition_by_list10592);
                    if (state.failed) return;
                    PushFollow(Follow._column_name_in_subpartition_by_list10596);
                    column_name();
                    PopFollow();

                    if (state.failed) return;
                    // Because only one column_name is read, the token after it must be
                    // RIGHT_PAREN.
                    Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_subpartition_by_list10600);
                    if (state.failed) return;
                    // PLSQL_V3.g:20074:3: ( subpartition_template )?
                    int alt194 = 2;
                    int LA194_0 = input.LA(1);
                    // Two tokens decide whether a template follows: the first must be a REGULAR_ID
                    // spelled "subpartition" or "partitions", and the template is taken only when
                    // the second token is also a REGULAR_ID and the first is "subpartition".
                    // "SUBPARTITION" followed by an identifier-type word gives alt194 = 1;
                    // "PARTITIONS ..." or "SUBPARTITION" followed by a parenthesis or other token
                    // type leaves alt194 at 2 and the tokens stay unconsumed.
                    if (LA194_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("subpartition") || input.LT(1).getText().equalsIgnoreCase("partitions"))) {
                        int LA194_1 = input.LA(2);
                        if (LA194_1 == REGULAR_ID && input.LT(1).getText().equalsIgnoreCase("subpartition")) {
                            alt194 = 1;
                        }
                    }

                    // Only case 1 exists, so when the lookahead test fails the rule ends after the
                    // closing parenthesis.
                    switch (alt194) {
                        case 1:
                            // PLSQL_V3.g:20075:7: subpartition_template
                        {
                            PushFollow(Follow._subpartition_template_in_subpartition_by_list10603);
                            subpartition_template();
                            PopFollow();

                            if (state.failed) return;
                        }

                            break;
                    }
                }

            } catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            } finally {
                LeaveRule("subpartition_by_list", 262);
            }
        }

        // $ANTLR start "range_partition_desc"
        // PLSQL_V3.g:20433:1: range_partition_desc : partition_key ( partition_name )? range_values_clause table_partition_description_blank ( LEFT_PAREN subpartition_options RIGHT_PAREN | hash_subparts_by_quantity )? ;
        [GrammarRule("range_partition_desc")]
        private void range_partition_desc() {
            // Parses one range partition: the partition keyword, an optional name, a mandatory
            // range values clause, the table partition description, and then optionally a
            // parenthesised subpartition_options list or the SUBPARTITIONS count form handled by
            // hash_subparts_by_quantity.
            EnterRule("range_partition_desc", 263);
            try {
                // PLSQL_V3.g:20434:3: ( partition_key ( partition_name )? range_values_clause table_partition_description_blank ( LEFT_PAREN subpartition_options RIGHT_PAREN | hash_subparts_by_quantity )? )
                // PLSQL_V3.g:20435:3: partition_key ( partition_name )? range_values_clause table_partition_description_blank ( LEFT_PAREN subpartition_options RIGHT_PAREN | hash_subparts_by_quantity )?
                {
                    PushFollow(Follow._partition_key_in_range_partition_desc10614);
                    partition_key();
                    PopFollow();

                    if (state.failed) return;
                    // PLSQL_V3.g:20436:5: ( partition_name )?
                    int alt197 = 2;
                    // The optional name is attempted only when the next token's type is in this
                    // set, which includes REGULAR_ID, several reserved-word types and some types
                    // listed by value; any other type skips the name and passes the token straight
                    // to range_values_clause. The choice looks at one token only.
                    int LA197_0 = input.LA(1);
                    switch (LA197_0) {
                        case 24:
                        case 45:
                        case PLSQL_NON_RESERVED_PIVOT:
                        case PLSQL_NON_RESERVED_UNPIVOT:
                        case 81:
                        case REGULAR_ID:
                        case SQL92_RESERVED_CURRENT:
                        case SQL92_RESERVED_CURSOR:
                        case SQL92_RESERVED_DELETE:
                        case SQL92_RESERVED_EXCEPTION:
                        case 160:
                        case 161:
                        case SQL92_RESERVED_FETCH:
                        case SQL92_RESERVED_PRIOR:
                        case SQL92_RESERVED_TRUE: {
                            alt197 = 1;
                        }
                            break;
                    }

                    switch (alt197) {
                        case 1:
                            // PLSQL_V3.g:20436:5: partition_name
                        {
                            PushFollow(Follow._partition_name_in_range_partition_desc10616);
                            partition_name();
                            PopFollow();

                            if (state.failed) return;
                        }

                            break;
                    }

                    // range_values_clause is required whether or not a name was read.
                    PushFollow(Follow._range_values_clause_in_range_partition_desc10620);
                    range_values_clause();
                    PopFollow();

                    if (state.failed) return;
                    // table_partition_description_blank is always called; whatever is optional in
                    // that description is decided inside that rule.
                    PushFollow(Follow._table_partition_description_blank_in_range_partition_desc10624);
                    table_partition_description_blank();
                    PopFollow();

                    if (state.failed) return;
                    // PLSQL_V3.g:20439:5: ( LEFT_PAREN subpartition_options RIGHT_PAREN | hash_subparts_by_quantity )?
                    int alt198 = 3;
                    // The trailing group is chosen from one token: LEFT_PAREN selects the
                    // parenthesised subpartition_options list (alt 1); a REGULAR_ID spelled
                    // "subpartitions", ignoring case, selects hash_subparts_by_quantity (alt 2),
                    // which then matches that same word through subpartitions_key. Any other token
                    // leaves alt198 at 3. For example "SUBPARTITIONS 8 STORE IN (ts1)" after the
                    // description takes alt 2, while a following comma takes neither branch.
                    int LA198_0 = input.LA(1);
                    if (LA198_0 == LEFT_PAREN) {
                        alt198 = 1;
                    } else if (LA198_0 == REGULAR_ID && input.LT(1).getText().equalsIgnoreCase("subpartitions")) {
                        alt198 = 2;
                    }

                    switch (alt198) {
                        case 1:
                            // PLSQL_V3.g:20439:7: LEFT_PAREN subpartition_options RIGHT_PAREN
                        {
                            // The LEFT_PAREN seen by the lookahead is consumed here, so
                            // subpartition_options begins at the token after it and must be
                            // followed by RIGHT_PAREN.
                            Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_range_partition_desc10631);
                            if (state.failed) return;
                            PushFollow(Follow._subpartition_options_in_range_partition_desc10636);
                            subpartition_options();
                            PopFollow();

                            if (state.failed) return;
                            Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_range_partition_desc10640);
                            if (state.failed) return;
                        }

                            break;
                        case 2:
                            // PLSQL_V3.g:20440:7: hash_subparts_by_quantity
                        {
                            PushFollow(Follow._hash_subparts_by_quantity_in_range_partition_desc10646);
                            // hash_subparts_by_quantity handles its own errors in its own catch
                            // block and reports failure only through state.failed, which is
                            // checked next.
                            hash_subparts_by_quantity();
                            PopFollow();

                            if (state.failed) return;
                        }

                            break;
                    }
                }

            } catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            } finally {
                LeaveRule("range_partition_desc", 263);
            }
        }

        // $ANTLR start "subpartition_by_options"
        // PLSQL_V3.g:20444:1: subpartition_by_options : subpartition_key by_key ( subpartition_by_range | subpartition_by_list | subpartition_by_hash ) ;
        [GrammarRule("subpartition_by_options")]
        private void subpartition_by_options() {
            // Parses SUBPARTITION BY followed by exactly one of the range, list or hash forms. The
            // group is mandatory and each value the DFA returns, 1 to 3, has its own case, so
            // every successful prediction calls one of the three rules.
            EnterRule("subpartition_by_options", 264);
            try {
                // PLSQL_V3.g:20445:3: ( subpartition_key by_key ( subpartition_by_range | subpartition_by_list | subpartition_by_hash ) )
                // PLSQL_V3.g:20446:3: subpartition_key by_key ( subpartition_by_range | subpartition_by_list | subpartition_by_hash )
                {
                    PushFollow(Follow._subpartition_key_in_subpartition_by_options10659);
                    subpartition_key();
                    PopFollow();

                    if (state.failed) return;
                    PushFollow(Follow._by_key_in_subpartition_by_options10661);
                    // by_key must follow subpartition_key directly; a failure while backtracking
                    // ends the rule here before any prediction is made.
                    by_key();
                    PopFollow();

                    if (state.failed) return;
                    // PLSQL_V3.g:20447:5: ( subpartition_by_range | subpartition_by_list | subpartition_by_hash )
                    int alt199 = 3;
                    // dfa612 predicts which alternative applies from the upcoming tokens: 1 for
                    // range, 2 for list, 3 for hash. Those rules begin with range_key, list_key
                    // and hash_key respectively, so the prediction decides which keyword rule will
                    // be asked to match the next token.
                    alt199 = dfa612.Predict(input);

                    switch (alt199) {
                        case 1:
                            // PLSQL_V3.g:20448:9: subpartition_by_range
                        {
                            PushFollow(Follow._subpartition_by_range_in_subpartition_by_options10666);
                            subpartition_by_range();
                            PopFollow();

                            if (state.failed) return;
                        }

                            break;
                        case 2:
                            // PLSQL_V3.g:20449:9: subpartition_by_list
                        {
                            PushFollow(Follow._subpartition_by_list_in_subpartition_by_options10670);
                            subpartition_by_list();
                            PopFollow();

                            if (state.failed) return;
                        }

                            break;
                        case 3:
                            // PLSQL_V3.g:20450:9: subpartition_by_hash
                        {
                            PushFollow(Follow._subpartition_by_hash_in_subpartition_by_options10674);
                            subpartition_by_hash();
                            PopFollow();

                            if (state.failed) return;
                        }

                            break;
                    }
                }

            } catch (RecognitionException re) {
                ReportError(re);
                // After recovery the rule returns normally, so a bad SUBPARTITION BY clause does
                // not by itself stop the caller.
                Recover(input, re);
            } finally {
                LeaveRule("subpartition_by_options", 264);
            }
        }

        // $ANTLR start "subpartition_by_range"
        // PLSQL_V3.g:20453:1: subpartition_by_range : range_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN ( subpartition_template )? ;
        [GrammarRule("subpartition_by_range")]
        private void subpartition_by_range() {
            // Parses the RANGE form of SUBPARTITION BY: the range keyword, a parenthesised list of
            // one or more columns, and an optional template chosen by the same two-token test used
            // in subpartition_by_list.
            EnterRule("subpartition_by_range", 265);
            try {
                // PLSQL_V3.g:20454:3: ( range_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN ( subpartition_template )? )
                // PLSQL_V3.g:20455:3: range_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN ( subpartition_template )?
                {
                    PushFollow(Follow._range_key_in_subpartition_by_range10686);
                    range_key();
                    PopFollow();

                    if (state.failed) return;
                    Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_subpartition_by_range10690);
                    if (state.failed) return;
                    PushFollow(Follow._column_name_in_subpartition_by_range10692);
                    // The first column is required before the comma loop, so the column list
                    // cannot be empty.
                    column_name();
                    PopFollow();

                    if (state.failed) return;
                    // PLSQL_V3.g:20455:37: ( COMMA column_name )*
                    bool more200 = true;
                    // Reads one ", column" pair per pass while the next token is a COMMA. For "(a,
                    // b, c)" the loop runs twice and stops on RIGHT_PAREN.
                    while (more200) {
                        int alt200 = 2;
                        int LA200_0 = input.LA(1);
                        if (LA200_0 == COMMA) {
                            alt200 = 1;
                        }

                        switch (alt200) {
                            case 1:
                                // PLSQL_V3.g:20455:38: COMMA column_name
                            {
                                Match(input, COMMA, Follow._COMMA_in_subpartition_by_range10695);
                                if (state.failed) return;
                                PushFollow(Follow._column_name_in_subpartition_by_range10697);
                                column_name();
                                PopFollow();

                                if (state.failed) return;
                            }

                                break;
                            default:
                                more200 = false;
                                break;
                        }
                    }

                    Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_subpartition_by_range10701);
                    if (state.failed) return;
                    // PLSQL_V3.g:20456:3: ( subpartition_template )?
                    int alt201 = 2;
                    int LA201_0 = input.LA(1);
                    // As in subpartition_by_list, only "subpartition" followed by another
                    // REGULAR_ID starts a template; "partitions" or "subpartition" followed by any
                    // other token type skips it and leaves both tokens unconsumed.
                    if (LA201_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("subpartition") || input.LT(1).getText().equalsIgnoreCase("partitions"))) {
                        int LA201_1 = input.LA(2);
                        if (LA201_1 == REGULAR_ID && input.LT(1).getText().equalsIgnoreCase("subpartition")) {
                            alt201 = 1;
                        }
                    }

                    switch (alt201) {
                        case 1:
                            // PLSQL_V3.g:20457:5: subpartition_template
                        {
                            PushFollow(Follow._subpartition_template_in_subpartition_by_range10704);
                            subpartition_template();
                            PopFollow();

                            if (state.failed) return;
                        }

                            break;
                    }
                }

            } catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            } finally {
                LeaveRule("subpartition_by_range", 265);
            }
        }

        // $ANTLR start "subpartition_template"
        // PLSQL_V3.g:20460:1: subpartition_template : subpartition_key template_key ( LEFT_PAREN subpartition_options RIGHT_PAREN | hash_subpartition_quantity ) ;
        [GrammarRule("subpartition_template")]
        private void subpartition_template() {
            // Parses SUBPARTITION TEMPLATE followed by a required choice: a parenthesised
            // subpartition_options list or a bare count via hash_subpartition_quantity. It is
            // called from the optional template branch of each of the range, list and hash
            // subpartition rules.
            EnterRule("subpartition_template", 266);
            try {
                // PLSQL_V3.g:20461:3: ( subpartition_key template_key ( LEFT_PAREN subpartition_options RIGHT_PAREN | hash_subpartition_quantity ) )
                // PLSQL_V3.g:20462:3: subpartition_key template_key ( LEFT_PAREN subpartition_options RIGHT_PAREN | hash_subpartition_quantity )
                {
                    PushFollow(Follow._subpartition_key_in_subpartition_template10715);
                    subpartition_key();
                    PopFollow();

                    if (state.failed) return;
                    PushFollow(Follow._template_key_in_subpartition_template10717);
                    template_key();
                    PopFollow();

                    if (state.failed) return;
                    // PLSQL_V3.g:20463:3: ( LEFT_PAREN subpartition_options RIGHT_PAREN | hash_subpartition_quantity )
                    int alt202 = 2;
                    // One token decides: LEFT_PAREN gives alternative 1; UNSIGNED_INTEGER or one
                    // of the two token types listed by value gives alternative 2, so these are the
                    // only tokens the count branch can start with here. Since the group is
                    // mandatory, every other token goes to the default branch.
                    switch (input.LA(1)) {
                        case LEFT_PAREN: {
                            alt202 = 1;
                        }
                            break;
                        case 6:
                        case 33:
                        case UNSIGNED_INTEGER: {
                            alt202 = 2;
                        }
                            break;
                        default:
                            // When no alternative fits while backtracking, the rule only sets
                            // state.failed and returns so a speculative parse can be abandoned
                            // without an exception. Otherwise it throws NoViableAltException,
                            // which the catch block below reports and recovers from; the finally
                            // block still calls LeaveRule.
                            if (state.backtracking > 0) { state.failed = true; return; }
                            NoViableAltException nvae = new NoViableAltException("", 615, 0, input);

                            throw nvae;
                    }

                    // When control gets here alt202 is 1 or 2, because the default branch above
                    // always leaves the method.
                    switch (alt202) {
                        case 1:
                            // PLSQL_V3.g:20464:5: LEFT_PAREN subpartition_options RIGHT_PAREN
                        {
                            Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_subpartition_template10724);
                            if (state.failed) return;
                            PushFollow(Follow._subpartition_options_in_subpartition_template10729);
                            subpartition_options();
                            PopFollow();

                            if (state.failed) return;
                            // RIGHT_PAREN must close the options list; a missing parenthesis is
                            // handled by Match in the same way as every other mismatch.
                            Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_subpartition_template10733);
                            if (state.failed) return;
                        }

                            break;
                        case 2:
                            // PLSQL_V3.g:20465:5: hash_subpartition_quantity
                        {
                            PushFollow(Follow._hash_subpartition_quantity_in_subpartition_template10739);
                            // The count branch delegates to a rule that wraps numeric, so the
                            // count is parsed and tracked under its own rule entry.
                            hash_subpartition_quantity();
                            PopFollow();

                            if (state.failed) return;
                        }

                            break;
                    }
                }

            } catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            } finally {
                LeaveRule("subpartition_template", 266);
            }
        }

        // $ANTLR start "hash_subpartition_quantity"
        // PLSQL_V3.g:20468:1: hash_subpartition_quantity : numeric ;
        [GrammarRule("hash_subpartition_quantity")]
        private void hash_subpartition_quantity() {
            // Parses a subpartition count as a single numeric. Because it has its own catch block,
            // a malformed number is reported and recovered from within this rule, and
            // subpartition_template continues after it.
            EnterRule("hash_subpartition_quantity", 267);
            try {
                // PLSQL_V3.g:20469:3: ( numeric )
                // PLSQL_V3.g:20470:3: numeric
                {
                    PushFollow(Follow._numeric_in_hash_subpartition_quantity10752);
                    numeric();
                    PopFollow();

                    if (state.failed) return;
                }

            } catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            } finally {
                LeaveRule("hash_subpartition_quantity", 267);
            }
        }

        // $ANTLR start "range_subpartition_desc"
        // PLSQL_V3.g:20473:1: range_subpartition_desc : subpartition_key ( subpartition_name )? range_values_clause ( partitioning_storage_clause_blank )? ;
        [GrammarRule("range_subpartition_desc")]
        private void range_subpartition_desc() {
            // Parses one range subpartition: the subpartition keyword, an optional name, a
            // mandatory range values clause and an optional storage clause.
            EnterRule("range_subpartition_desc", 268);
            try {
                // PLSQL_V3.g:20474:3: ( subpartition_key ( subpartition_name )? range_values_clause ( partitioning_storage_clause_blank )? )
                // PLSQL_V3.g:20475:3: subpartition_key ( subpartition_name )? range_values_clause ( partitioning_storage_clause_blank )?
                {
                    PushFollow(Follow._subpartition_key_in_range_subpartition_desc10762);
                    subpartition_key();
                    PopFollow();

                    if (state.failed) return;
                    // PLSQL_V3.g:20476:5: ( subpartition_name )?
                    int alt203 = 2;
                    // The same token-type set as for partition names decides whether
                    // subpartition_name is tried; any other type goes straight to
                    // range_values_clause.
                    int LA203_0 = input.LA(1);
                    switch (LA203_0) {
                        case 24:
                        case 45:
                        case PLSQL_NON_RESERVED_PIVOT:
                        case PLSQL_NON_RESERVED_UNPIVOT:
                        case 81:
                        case REGULAR_ID:
                        case SQL92_RESERVED_CURRENT:
                        case SQL92_RESERVED_CURSOR:
                        case SQL92_RESERVED_DELETE:
                        case SQL92_RESERVED_EXCEPTION:
                        case 160:
                        case 161:
                        case SQL92_RESERVED_FETCH:
                        case SQL92_RESERVED_PRIOR:
                        case SQL92_RESERVED_TRUE: {
                            alt203 = 1;
                        }
                            break;
                    }

                    switch (alt203) {
                        case 1:
                            // PLSQL_V3.g:20476:5: subpartition_name
                        {
                            PushFollow(Follow._subpartition_name_in_range_subpartition_desc10764);
                            subpartition_name();
                            PopFollow();

                            if (state.failed) return;
                        }

                            break;
                    }

                    PushFollow(Follow._range_values_clause_in_range_subpartition_desc10768);
                    // The range values clause is required regardless of whether a name was read.
                    range_values_clause();
                    PopFollow();

                    if (state.failed) return;
                    // PLSQL_V3.g:20478:5: ( partitioning_storage_clause_blank )?
                    int alt204 = 2;
                    int LA204_0 = input.LA(1);
                    if (LA204_0 == REGULAR_ID) {
                        int LA204_1 = input.LA(2);
                        // The storage clause is tried for a REGULAR_ID when its text, ignoring
                        // case, is one of varray, inmemory, segment, lob, tablespace, column, row,
                        // overflow or no; the double negation amounts to "is one of these words".
                        // Only the first token's text is used for this choice. For example
                        // "TABLESPACE ts1" or "NO ..." take the clause, while an identifier such
                        // as "foo" or a comma skips it.
                        if (!(!input.LT(1).getText().equalsIgnoreCase("varray") && !input.LT(1).getText().equalsIgnoreCase("inmemory") && !input.LT(1).getText().equalsIgnoreCase("segment") && !input.LT(1).getText().equalsIgnoreCase("lob") && !input.LT(1).getText().equalsIgnoreCase("tablespace") && !input.LT(1).getText().equalsIgnoreCase("column") && !input.LT(1).getText().equalsIgnoreCase("row") && !input.LT(1).getText().equalsIgnoreCase("overflow")) || (input.LT(1).getText().equalsIgnoreCase("no"))) {
                            alt204 = 1;
                        }
                    } else if (LA204_0 == PLSQL_RESERVED_COMPRESS || LA204_0 == PLSQL_RESERVED_NOCOMPRESS) {
                        alt204 = 1;
                    }

                    // With alt204 still 2 the clause is skipped and the rule ends right after the
                    // range values clause.
                    switch (alt204) {
                        case 1:
                            // PLSQL_V3.g:20478:5: partitioning_storage_clause_blank
                        {
                            PushFollow(Follow._partitioning_storage_clause_blank_in_range_subpartition_desc10771);
                            partitioning_storage_clause_blank();
                            PopFollow();

                            if (state.failed) return;
                        }

                            break;
                    }
                }

            } catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            } finally {
                LeaveRule("range_subpartition_desc", 268);
            }
        }

        // $ANTLR start "list_subpartition_desc"
        // PLSQL_V3.g:20481:1: list_subpartition_desc : subpartition_key ( subpartition_name )? list_values_clause ( partitioning_storage_clause_blank )? ;
        [GrammarRule("list_subpartition_desc")]
        private void list_subpartition_desc() {
            // Parses one list subpartition with the same shape as range_subpartition_desc, except
            // that the values come from list_values_clause; the optional name and storage clause
            // use the same lookahead tests as that rule.
            EnterRule("list_subpartition_desc", 269);
            try {
                // PLSQL_V3.g:20482:3: ( subpartition_key ( subpartition_name )? list_values_clause ( partitioning_storage_clause_blank )? )
                // PLSQL_V3.g:20483:3: subpartition_key ( subpartition_name )? list_values_clause ( partitioning_storage_clause_blank )?
                {
                    PushFollow(Follow._subpartition_key_in_list_subpartition_desc10782);
                    subpartition_key();
                    PopFollow();

                    if (state.failed) return;
                    // PLSQL_V3.g:20484:5: ( subpartition_name )?
                    int alt205 = 2;
                    // The optional subpartition_name is tried only for the same set of token types
                    // as in the range form; anything else is passed on to list_values_clause.
                    int LA205_0 = input.LA(1);
                    switch (LA205_0) {
                        case 24:
                        case 45:
                        case PLSQL_NON_RESERVED_PIVOT:
                        case PLSQL_NON_RESERVED_UNPIVOT:
                        case 81:
                        case REGULAR_ID:
                        case SQL92_RESERVED_CURRENT:
                        case SQL92_RESERVED_CURSOR:
                        case SQL92_RESERVED_DELETE:
                        case SQL92_RESERVED_EXCEPTION:
                        case 160:
                        case 161:
                        case SQL92_RESERVED_FETCH:
                        case SQL92_RESERVED_PRIOR:
                        case SQL92_RESERVED_TRUE: {
                            alt205 = 1;
                        }
                            break;
                    }

                    switch (alt205) {
                        case 1:
                            // PLSQL_V3.g:20484:5: subpartition_name
                        {
                            PushFollow(Follow._subpartition_name_in_list_subpartition_desc10784);
                            subpartition_name();
                            PopFollow();

                            if (state.failed) return;
                        }

                            break;
                    }

                    PushFollow(Follow._list_values_clause_in_list_subpartition_desc10788);
                    // list_values_clause is required; a failure while backtracking returns before
                    // the storage clause is considered.
                    list_values_clause();
                    PopFollow();

                    if (state.failed) return;
                    // PLSQL_V3.g:20486:5: ( partitioning_storage_clause_blank )?
                    int alt206 = 2;
                    int LA206_0 = input.LA(1);
                    if (LA206_0 == REGULAR_ID) {
                        int LA206_1 = input.LA(2);
                        // Same word test as in range_subpartition_desc: a REGULAR_ID spelled
                        // varray, inmemory, segment, lob, tablespace, column, row, overflow or no
                        // begins partitioning_storage_clause_blank, and a COMPRESS or NOCOMPRESS
                        // token does the same through the type check below.
                        if (!(!input.LT(1).getText().equalsIgnoreCase("varray") && !input.LT(1).getText().equalsIgnoreCase("inmemory") && !input.LT(1).getText().equalsIgnoreCase("segment") && !input.LT(1).getText().equalsIgnoreCase("lob") && !input.LT(1).getText().equalsIgnoreCase("tablespace") && !input.LT(1).getText().equalsIgnoreCase("column") && !input.LT(1).getText().equalsIgnoreCase("row") && !input.LT(1).getText().equalsIgnoreCase("overflow")) || (input.LT(1).getText().equalsIgnoreCase("no"))) {
                            alt206 = 1;
                        }
                    } else if (LA206_0 == PLSQL_RESERVED_COMPRESS || LA206_0 == PLSQL_RESERVED_NOCOMPRESS) {
                        alt206 = 1;
                    }

                    switch (alt206) {
                        case 1:
                            // PLSQL_V3.g:20486:5: partitioning_storage_clause_blank
                        {
                            PushFollow(Follow._partitioning_storage_clause_blank_in_list_subpartition_desc10791);
                            partitioning_storage_clause_blank();
                            PopFollow();

                            if (state.failed) return;
                        }

                            break;
                    }
                }

            } catch (RecognitionException re) {
                ReportError(re);
                // Any recognition error in this description is reported and recovered from here,
                // and the method returns normally to its caller.
                Recover(input, re);
            } finally {
                LeaveRule("list_subpartition_desc", 269);
            }
        }
    }
}
