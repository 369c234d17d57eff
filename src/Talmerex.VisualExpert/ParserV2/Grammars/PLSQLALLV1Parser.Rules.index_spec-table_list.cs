/*
 * Recognizes part of PL/SQL index DDL: an index name with a parenthesized update list of partition
 * or subpartition entries, partition descriptions with their option clauses, and a dependent
 * tables clause with its table list. Each method peeks at upcoming token types and keyword text,
 * then consumes tokens itself or calls sibling rule methods, wrapping every call in PushFollow and
 * PopFollow so error recovery knows what may follow. All methods share the token stream and the
 * recognizer state. While backtracking, a mismatch only sets state.failed and returns, so the
 * caller can rewind. Otherwise a RecognitionException is reported, recovery skips input, and the
 * rule returns normally. Most keywords arrive as REGULAR_ID tokens and are told apart by
 * case-insensitive text comparison.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser : BaseParser
    {
        /// <summary>
        /// Matches an index name, an opening parenthesis, either a partition or a subpartition
        /// update list, and a closing parenthesis. The choice rests only on the first word inside
        /// the parentheses.
        /// </summary>
        [GrammarRule("index_spec")]
        private void index_spec()
        {
            // EnterRule is paired with LeaveRule in the finally block, so the pair also completes
            // on every early return after a failed step.
            EnterRule("index_spec", 125);
            try 
            {
                // 501:5: ( index_name '(' ( ( PARTITION )=> update_index_partition | ( SUBPARTITION )=> update_index_subpartition ) ')' )
                // 501:7: index_name '(' ( ( PARTITION )=> update_index_partition | ( SUBPARTITION )=> update_index_subpartition ) ')'
                {
            // The follow set pushed before each sub-rule call tells Recover which tokens may come
            // next if that call fails. The matching PopFollow runs as soon as the call returns.
            PushFollow(Follow._index_name_in_index_spec5000);
            index_name();
            PopFollow();
            // In backtracking mode a sub-rule reports a mismatch through state.failed instead of
            // throwing, so each step checks the flag and returns at once, leaving the caller free
            // to rewind.
            if (state.failed) return;
            Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_index_spec5002); if (state.failed) return;
            // 502:9: ( ( PARTITION )=> update_index_partition | ( SUBPARTITION )=> update_index_subpartition )
            int alt95 = 2;
            try
            {
                // Only one token decides here. A REGULAR_ID spelled partition in any case picks
                // alternative 1, and subpartition picks 2. For example, input "SubPartition"
                // yields alt95 = 2.
                int LA95_0 = input.LA(1);
                if (LA95_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"partition") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"subpartition")))
                {
                    int LA95_2 = input.LA(2);
                    if (Extensions.equalsIgnoreCase(input.LT(1).getText(),"partition")) 
                    {
                        alt95 = 1;
                    }
                    else if (Extensions.equalsIgnoreCase(input.LT(1).getText(),"subpartition")) 
                    {
                        alt95 = 2;
                    }
                    else 
                    {
                        if ( state.backtracking > 0 ) { state.failed = true; return; }
                        NoViableAltException nvae_d95s2 =
                            new NoViableAltException("", 270, 1, input);
                        throw nvae_d95s2;
                    }
                }
                else 
                {
                    // Any other token after the opening parenthesis is a syntax error. While
                    // backtracking it only marks failure. Otherwise the NoViableAltException
                    // reaches the catch block below for reporting and recovery.
                    if ( state.backtracking > 0 ) { state.failed = true; return; }
                    NoViableAltException nvae_d95s0 =
                        new NoViableAltException("", 270, 0, input);
                    throw nvae_d95s0;
                }
            }
            finally { }
            // alt95 is always 1 or 2 at this point, because every other input has already returned
            // or thrown above.
            switch (alt95) 
            {
                case 1 :
                    // 502:17: ( PARTITION )=> update_index_partition
                    {
                    PushFollow(Follow._update_index_partition_in_index_spec5006);
                    update_index_partition();
                    PopFollow();
                    if (state.failed) return;

                    }
                    break;
                case 2 :
                    // 503:11: ( SUBPARTITION )=> update_index_subpartition
                    {
                    PushFollow(Follow._update_index_subpartition_in_index_spec5011);
                    update_index_subpartition();
                    PopFollow();
                    if (state.failed) return;

                    }
                    break;
            }

            // The closing parenthesis is required after either branch. It is also the token the
            // update loops stop on without consuming it.
            Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_index_spec5014); if (state.failed) return;
            // rule end

                }

            }
            catch (RecognitionException re) 
            {
                // After the error is reported, Recover discards tokens until one fits the current
                // follow sets, and the rule then returns to its caller as if it had matched.
                ReportError(re);
                Recover(input, re);
            }
            finally 
            {
                LeaveRule("index_spec", 125);
            }
        }

        /// <summary>
        /// Matches one or more comma-separated partition descriptions, each optionally followed by
        /// a subpartition clause.
        /// </summary>
        [GrammarRule("update_index_partition")]
        private void update_index_partition()
        {
            EnterRule("update_index_partition", 126);
            try 
            {
                // 504:5: ( index_partition_description ( index_subpartition_clause )? ( COMMA index_partition_description ( index_subpartition_clause )? )* )
                // 504:7: index_partition_description ( index_subpartition_clause )? ( COMMA index_partition_description ( index_subpartition_clause )? )*
                {
            PushFollow(Follow._index_partition_description_in_update_index_partition5023);
            index_partition_description();
            PopFollow();
            if (state.failed) return;
            // 505:9: ( index_subpartition_clause )?
            int alt96 = 2;
            try
            {
                // The optional subpartition clause starts on the word store or on an opening
                // parenthesis. Because && binds tighter than ||, a LEFT_PAREN qualifies whatever
                // its text. A comma or closing parenthesis skips the clause.
                int LA96_0 = input.LA(1);
                if (LA96_0 == REGULAR_ID && Extensions.equalsIgnoreCase(input.LT(1).getText(),"store") || LA96_0 == LEFT_PAREN)
                {
                    alt96 = 1;
                }
            }
            finally { }
            switch (alt96) 
            {
                case 1 :
                    // 505:9: index_subpartition_clause
                    {
                    PushFollow(Follow._index_subpartition_clause_in_update_index_partition5025);
                    index_subpartition_clause();
                    PopFollow();
                    if (state.failed) return;

                    }
                    break;

            }

            // 506:9: ( COMMA index_partition_description ( index_subpartition_clause )? )*
            try
            {
                // The loop continues only on a COMMA and ends on any other token without consuming
                // it. For example, "p1, p2 )" reads p1 before the loop, p2 in one pass, and leaves
                // ")" for index_spec.
                for (;;)
                {
                    int alt98 = 2;
                    try
                    {
                        int LA98_0 = input.LA(1);
                        if (LA98_0 == COMMA)
                        {
                            alt98 = 1;
                        }
                    }
                    finally { }
                    // alt98 stays 2 unless the next token is a comma, so reaching the end of input
                    // also ends the loop instead of raising an error.
                    if (alt98 != 1)
                        break;

                    // 506:10: COMMA index_partition_description ( index_subpartition_clause )?
                    Match(input, COMMA, Follow._COMMA_in_update_index_partition5029); if (state.failed) return;
                    PushFollow(Follow._index_partition_description_in_update_index_partition5031);
                    index_partition_description();
                    PopFollow();
                    if (state.failed) return;
                    // 506:45: ( index_subpartition_clause )?
                    int alt97 = 2;
                    try
                    {
                        int LA97_0 = input.LA(1);
                        // This is the same store-or-parenthesis test used before the loop, applied
                        // to each later description.
                        if (LA97_0 == REGULAR_ID && Extensions.equalsIgnoreCase(input.LT(1).getText(),"store") || LA97_0 == LEFT_PAREN)
                        {
                            alt97 = 1;
                        }
                    }
                    finally { }
                    switch (alt97) 
                    {
                        case 1 :
                            // 506:45: index_subpartition_clause
                            {
                            PushFollow(Follow._index_subpartition_clause_in_update_index_partition5033);
                            index_subpartition_clause();
                            PopFollow();
                            if (state.failed) return;

                            }
                            break;

                    }
                }

            }
            finally { }
                }

            }
            catch (RecognitionException re) 
            {
                ReportError(re);
                Recover(input, re);
            }
            finally 
            {
                LeaveRule("update_index_partition", 126);
            }
        }

        /// <summary>
        /// Matches partition_key, then an optional partition name. Only when a name is present can
        /// either a run of segment or compression options, or a PARAMETERS string, follow it, and
        /// then an optional UNUSABLE flag.
        /// </summary>
        [GrammarRule("index_partition_description")]
        private void index_partition_description()
        {
            EnterRule("index_partition_description", 127);
            try 
            {
                {
            PushFollow(Follow._partition_key_in_index_partition_description5045);
            partition_key();
            PopFollow();
            if (state.failed) return;
            // alt99 keeps 2 when no name is recognized, which skips the name, every option, and
            // the unusable check.
            int alt99 = 2;
            try
            {
                // Token types 24 and 45, and the listed reserved and non-reserved word types, are
                // accepted as a name without looking further ahead.
                int LA99_0 = input.LA(1);
                if (LA99_0 == 24 || LA99_0 == 45 || (LA99_0 >= PLSQL_NON_RESERVED_PIVOT && LA99_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA99_0 == PLSQL_RESERVED_LOCK || (LA99_0 >= SQL92_RESERVED_CURRENT && LA99_0 <= SQL92_RESERVED_CURSOR) || LA99_0 == SQL92_RESERVED_DELETE || (LA99_0 >= SQL92_RESERVED_EXCEPTION && LA99_0 <= SQL92_RESERVED_FETCH) || LA99_0 == SQL92_RESERVED_PRIOR || LA99_0 == SQL92_RESERVED_TRUE)
                {
                    alt99 = 1;
                }
                else if (LA99_0 == REGULAR_ID)
                {
                    // A REGULAR_ID counts as a name only when the token after it may follow a
                    // name: a comma, an opening or closing parenthesis, COMPRESS, NOCOMPRESS,
                    // another REGULAR_ID, or token type 66. For example, in "partition p1
                    // tablespace ts", LA(2) is a REGULAR_ID, so p1 becomes the name.
                    int LA99_1 = input.LA(2);
                    if (LA99_1 == COMMA || LA99_1 == LEFT_PAREN || LA99_1 == 66 || LA99_1 == PLSQL_RESERVED_COMPRESS || LA99_1 == PLSQL_RESERVED_NOCOMPRESS || LA99_1 == REGULAR_ID || LA99_1 == RIGHT_PAREN)
                    {
                        alt99 = 1;
                    }
                }
            }
            finally { }
            switch (alt99) 
            {
                case 1 :
                    {
                    PushFollow(Follow._partition_name_in_index_partition_description5051);
                    partition_name();
                    PopFollow();
                    if (state.failed) return;

                    // alt100 picks what follows the name: 1 for a run of segment or compression
                    // options, 2 for PARAMETERS with a parenthesized string, and 3 for neither.
                    int alt100 = 3;
                    try
                    {
                        int LA100_0 = input.LA(1);
                        // The outer test also admits unusable, store and parameters. Parameters
                        // becomes alternative 2 only when an opening parenthesis follows it.
                        // Unusable, store, and parameters without a parenthesis leave alt100 at 3,
                        // so nothing is consumed and unusable is left for the check further down.
                        if (LA100_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"storage") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"tablespace") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"pctfree") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"pctused") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"initrans") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"maxtrans") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"unusable") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"compute") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"usage") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"opaque") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"filesystem_like_logging") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"monitoring") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"logging") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"nologging") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"clustering") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"id") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"store") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parameters")))
                        {
                            int LA100_1 = input.LA(2);
                            if (LA100_1 == LEFT_PAREN && Extensions.equalsIgnoreCase(input.LT(1).getText(),"parameters"))
                            {
                                alt100 = 2;
                            }
                            else if (Extensions.equalsIgnoreCase(input.LT(1).getText(),"storage") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"tablespace") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"pctfree") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"pctused") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"initrans") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"maxtrans") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"compute") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"usage") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"opaque") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"filesystem_like_logging") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"monitoring") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"logging") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"nologging") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"clustering") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"id"))
                            {
                                alt100 = 1;
                            }
                        }
                        else if (LA100_0 == PLSQL_RESERVED_COMPRESS || LA100_0 == PLSQL_RESERVED_NOCOMPRESS)
                        {
                            alt100 = 1;
                        }
                    }
                    finally { }
                    switch (alt100) 
                    {
                        case 1 :
                            {
                            // cnt102 counts the options matched, so this one-or-more loop can tell
                            // a normal end after at least one option from an empty run.
                            int cnt102 = 0;
                            try
                            {
                                for (;;)
                                {
                                    int alt102 = 3;
                                    try
                                    {
                                        int LA102_0 = input.LA(1);
                                        // On each pass, an option word other than unusable or
                                        // store goes to segment_attributes_clause, and a COMPRESS
                                        // or NOCOMPRESS token goes to key_compression. Any other
                                        // token, such as unusable, a comma or a closing
                                        // parenthesis, ends the run.
                                        if (LA102_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"storage") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"tablespace") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"pctfree") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"pctused") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"initrans") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"maxtrans") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"unusable") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"compute") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"usage") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"opaque") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"filesystem_like_logging") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"monitoring") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"logging") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"nologging") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"clustering") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"id") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"store")))
                                        {
                                            int LA102_3 = input.LA(2);
                                            if (Extensions.equalsIgnoreCase(input.LT(1).getText(),"storage") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"tablespace") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"pctfree") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"pctused") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"initrans") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"maxtrans") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"compute") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"usage") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"opaque") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"filesystem_like_logging") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"monitoring") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"logging") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"nologging") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"clustering") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"id"))
                                            {
                                                alt102 = 1;
                                            }
                                        }
                                        else if (LA102_0 == PLSQL_RESERVED_COMPRESS || LA102_0 == PLSQL_RESERVED_NOCOMPRESS)
                                        {
                                            alt102 = 2;
                                        }
                                    }
                                    finally { }
                                    if (alt102 != 1 && alt102 != 2)
                                    {
                                        // With at least one option already read, the loop ends
                                        // quietly. With none, it fails silently while
                                        // backtracking, or else throws EarlyExitException to the
                                        // catch below.
                                        if (cnt102 >= 1)
                                            break;
                                        if ( state.backtracking > 0 ) { state.failed = true; return; }
                                        EarlyExitException eee102 =
                                            new EarlyExitException(274, input);
                                        throw eee102;
                                    }
                                    switch (alt102) 
                                    {
                                        case 1 :
                                            {
                                            PushFollow(Follow._segment_attributes_clause_in_index_partition_description5059);
                                            segment_attributes_clause();
                                            PopFollow();
                                            if (state.failed) return;

                                            }
                                            break;
                                        case 2 :
                                            {
                                            PushFollow(Follow._key_compression_in_index_partition_description5063);
                                            key_compression();
                                            PopFollow();
                                            if (state.failed) return;

                                            }
                                            break;
                                    }
                                    cnt102++;
                                }

                            }
                            finally { }

                            }
                            break;
                        case 2 :
                            {
                            // This branch accepts exactly one quoted string inside parentheses
                            // after the parameters keyword. No segment or compression options are
                            // read after it.
                            PushFollow(Follow._parameters_key_in_index_partition_description5071);
                            parameters_key();
                            PopFollow();
                            if (state.failed) return;
                            Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_index_partition_description5073); if (state.failed) return;
                            PushFollow(Follow._quoted_string_in_index_partition_description5075);
                            quoted_string();
                            PopFollow();
                            if (state.failed) return;
                            Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_index_partition_description5077); if (state.failed) return;

                            }
                            break;

                    }

                    // alt104 keeps 2 unless the unusable test below succeeds, so by default the
                    // flag is left out.
                    int alt104 = 2;
                    try
                    {
                        // UNUSABLE is consumed only when the token after it is a closing
                        // parenthesis, a comma, or token type 51 or 117. Store never selects this
                        // branch, so it stays for update_index_partition, whose subpartition
                        // clause test looks for store.
                        int LA104_0 = input.LA(1);
                        if (LA104_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"store") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"unusable")))
                        {
                            int LA104_2 = input.LA(2);
                            if (Extensions.equalsIgnoreCase(input.LT(1).getText(),"unusable") && ((LA104_2 == RIGHT_PAREN || LA104_2 == COMMA || LA104_2 == 51 || LA104_2 == 117)))
                            {
                                alt104 = 1;
                            }
                        }
                    }
                    finally { }
                    switch (alt104) 
                    {
                        case 1 :
                            {
                            PushFollow(Follow._unusable_key_in_index_partition_description5085);
                            unusable_key();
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
                // Errors anywhere in the description are handled here, so a bad option ends this
                // rule and the caller continues with whatever token Recover stopped on.
                ReportError(re);
                Recover(input, re);
            }
            finally 
            {
                LeaveRule("index_partition_description", 127);
            }
        }

        /// <summary>
        /// Matches one or more comma-separated subpartition entries, each with an optional name and
        /// an optional TABLESPACE clause.
        /// </summary>
        [GrammarRule("update_index_subpartition")]
        private void update_index_subpartition()
        {
            EnterRule("update_index_subpartition", 128);
            try 
            {
                // 540:5: ( subpartition_key ( subpartition_name )? ( tablespace_key tablespace_name )? ( ( COMMA )=> COMMA subpartition_key ( subpartition_name )? ( tablespace_key tablespace_name )? )* )
                // 540:7: subpartition_key ( subpartition_name )? ( tablespace_key tablespace_name )? ( ( COMMA )=> COMMA subpartition_key ( subpartition_name )? ( tablespace_key tablespace_name )? )*
                {
            PushFollow(Follow._subpartition_key_in_update_index_subpartition5100);
            subpartition_key();
            PopFollow();
            if (state.failed) return;
            // 541:9: ( subpartition_name )?
            int alt105 = 2;
            try
            {
                // As with partition names, token types 24 and 45 and the listed word types are
                // taken as the name outright.
                int LA105_0 = input.LA(1);
                if (LA105_0 == 24 || LA105_0 == 45 || (LA105_0 >= PLSQL_NON_RESERVED_PIVOT && LA105_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA105_0 == PLSQL_RESERVED_LOCK || (LA105_0 >= SQL92_RESERVED_CURRENT && LA105_0 <= SQL92_RESERVED_CURSOR) || LA105_0 == SQL92_RESERVED_DELETE || (LA105_0 >= SQL92_RESERVED_EXCEPTION && LA105_0 <= SQL92_RESERVED_FETCH) || LA105_0 == SQL92_RESERVED_PRIOR || LA105_0 == SQL92_RESERVED_TRUE)
                {
                    alt105 = 1;
                }
                else if (LA105_0 == REGULAR_ID)
                {
                    // A REGULAR_ID is the name when a comma, a closing parenthesis or token type
                    // 66 follows it. When another REGULAR_ID follows, a third word-like token is
                    // also required. So "subpartition sp1 tablespace ts" reads sp1 as the name,
                    // while in "subpartition tablespace ts )" the third token is ")", so no name
                    // is taken.
                    int LA105_1 = input.LA(2);
                    if (LA105_1 == COMMA || LA105_1 == 66 || LA105_1 == RIGHT_PAREN)
                    {
                        alt105 = 1;
                    }
                    else if (LA105_1 == REGULAR_ID)
                    {
                        int LA105_3 = input.LA(3);
                        if (LA105_3 == 24 || LA105_3 == 45 || (LA105_3 >= PLSQL_NON_RESERVED_PIVOT && LA105_3 <= PLSQL_NON_RESERVED_UNPIVOT) || LA105_3 == PLSQL_RESERVED_LOCK || LA105_3 == REGULAR_ID || (LA105_3 >= SQL92_RESERVED_CURRENT && LA105_3 <= SQL92_RESERVED_CURSOR) || LA105_3 == SQL92_RESERVED_DELETE || (LA105_3 >= SQL92_RESERVED_EXCEPTION && LA105_3 <= SQL92_RESERVED_FETCH) || LA105_3 == SQL92_RESERVED_PRIOR || LA105_3 == SQL92_RESERVED_TRUE)
                        {
                            alt105 = 1;
                        }
                    }
                }
            }
            finally { }
            // With alt105 at 2, no name is consumed and the next token goes straight to the
            // tablespace test.
            switch (alt105) 
            {
                case 1 :
                    // 541:9: subpartition_name
                    {
                    PushFollow(Follow._subpartition_name_in_update_index_subpartition5102);
                    subpartition_name();
                    PopFollow();
                    if (state.failed) return;

                    }
                    break;

            }

            // 542:9: ( tablespace_key tablespace_name )?
            int alt106 = 2;
            try
            {
                int LA106_0 = input.LA(1);
                // The TABLESPACE clause starts only on a REGULAR_ID spelled tablespace in any
                // case. The rule consumes tablespace_key and then tablespace_name in that order.
                if (LA106_0 == REGULAR_ID && Extensions.equalsIgnoreCase(input.LT(1).getText(),"tablespace"))
                {
                    alt106 = 1;
                }
            }
            finally { }
            switch (alt106) 
            {
                case 1 :
                    // 542:10: tablespace_key tablespace_name
                    {
                    PushFollow(Follow._tablespace_key_in_update_index_subpartition5106);
                    tablespace_key();
                    PopFollow();
                    if (state.failed) return;
                    PushFollow(Follow._tablespace_name_in_update_index_subpartition5108);
                    tablespace_name();
                    PopFollow();
                    if (state.failed) return;

                    }
                    break;

            }

            // 543:9: ( ( COMMA )=> COMMA subpartition_key ( subpartition_name )? ( tablespace_key tablespace_name )? )*
            try
            {
                for (;;)
                {
                    int alt109 = 2;
                    try
                    {
                        int LA109_0 = input.LA(1);
                        // A comma continues the list only if the predicate fragment accepts the
                        // input ahead. EvaluatePredicate runs that fragment in backtracking mode
                        // and rewinds, so the test itself consumes nothing. A comma it rejects
                        // ends the loop unconsumed.
                        if (LA109_0 == COMMA && EvaluatePredicate(synpred71_PLSQLALLV1_fragment))
                        {
                            alt109 = 1;
                        }
                    }
                    finally { }
                    if (alt109 != 1)
                        break;

                    // 543:11: ( COMMA )=> COMMA subpartition_key ( subpartition_name )? ( tablespace_key tablespace_name )?
                    Match(input, COMMA, Follow._COMMA_in_update_index_subpartition5120); if (state.failed) return;
                    PushFollow(Follow._subpartition_key_in_update_index_subpartition5122);
                    subpartition_key();
                    PopFollow();
                    if (state.failed) return;
                    // 544:13: ( subpartition_name )?
                    int alt107 = 2;
                    try
                    {
                        // Later entries repeat the name detection of the first entry, including
                        // the three-token look when two REGULAR_IDs come in a row.
                        int LA107_0 = input.LA(1);
                        if (LA107_0 == 24 || LA107_0 == 45 || (LA107_0 >= PLSQL_NON_RESERVED_PIVOT && LA107_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA107_0 == PLSQL_RESERVED_LOCK || (LA107_0 >= SQL92_RESERVED_CURRENT && LA107_0 <= SQL92_RESERVED_CURSOR) || LA107_0 == SQL92_RESERVED_DELETE || (LA107_0 >= SQL92_RESERVED_EXCEPTION && LA107_0 <= SQL92_RESERVED_FETCH) || LA107_0 == SQL92_RESERVED_PRIOR || LA107_0 == SQL92_RESERVED_TRUE)
                        {
                            alt107 = 1;
                        }
                        else if (LA107_0 == REGULAR_ID)
                        {
                            int LA107_1 = input.LA(2);
                            if (LA107_1 == COMMA || LA107_1 == 66 || LA107_1 == RIGHT_PAREN)
                            {
                                alt107 = 1;
                            }
                            else if (LA107_1 == REGULAR_ID)
                            {
                                int LA107_5 = input.LA(3);
                                if (LA107_5 == 24 || LA107_5 == 45 || (LA107_5 >= PLSQL_NON_RESERVED_PIVOT && LA107_5 <= PLSQL_NON_RESERVED_UNPIVOT) || LA107_5 == PLSQL_RESERVED_LOCK || LA107_5 == REGULAR_ID || (LA107_5 >= SQL92_RESERVED_CURRENT && LA107_5 <= SQL92_RESERVED_CURSOR) || LA107_5 == SQL92_RESERVED_DELETE || (LA107_5 >= SQL92_RESERVED_EXCEPTION && LA107_5 <= SQL92_RESERVED_FETCH) || LA107_5 == SQL92_RESERVED_PRIOR || LA107_5 == SQL92_RESERVED_TRUE)
                                {
                                    alt107 = 1;
                                }
                            }
                        }
                    }
                    finally { }
                    switch (alt107) 
                    {
                        case 1 :
                            // 544:13: subpartition_name
                            {
                            PushFollow(Follow._subpartition_name_in_update_index_subpartition5124);
                            subpartition_name();
                            PopFollow();
                            if (state.failed) return;

                            }
                            break;

                    }

                    // 545:13: ( tablespace_key tablespace_name )?
                    int alt108 = 2;
                    try
                    {
                        int LA108_0 = input.LA(1);
                        // The tablespace test is per entry, so for example "subpartition a
                        // tablespace t1, subpartition b" gives the first entry a tablespace and
                        // the second none.
                        if (LA108_0 == REGULAR_ID && Extensions.equalsIgnoreCase(input.LT(1).getText(),"tablespace"))
                        {
                            alt108 = 1;
                        }
                    }
                    finally { }
                    switch (alt108) 
                    {
                        case 1 :
                            // 545:14: tablespace_key tablespace_name
                            {
                            PushFollow(Follow._tablespace_key_in_update_index_subpartition5128);
                            tablespace_key();
                            PopFollow();
                            if (state.failed) return;
                            PushFollow(Follow._tablespace_name_in_update_index_subpartition5130);
                            tablespace_name();
                            PopFollow();
                            if (state.failed) return;

                            }
                            break;

                    }
                }

            }
            finally { }
                }

            }
            catch (RecognitionException re) 
            {
                ReportError(re);
                Recover(input, re);
            }
            finally 
            {
                LeaveRule("update_index_subpartition", 128);
            }
        }

        /// <summary>
        /// Matches dependent_key, tables_key, then a parenthesized table list. Every part is
        /// required in this order, and the first failure sends control to the catch, skipping the
        /// rest.
        /// </summary>
        [GrammarRule("dependent_tables_clause")]
        private void dependent_tables_clause()
        {
            EnterRule("dependent_tables_clause", 129);
            try 
            {
                // 593:19: ( dependent_key tables_key LEFT_PAREN table_list RIGHT_PAREN )
                // 593:21: dependent_key tables_key LEFT_PAREN table_list RIGHT_PAREN
                {
            PushFollow(Follow._dependent_key_in_dependent_tables_clause5143);
            dependent_key();
            PopFollow();
            if (state.failed) return;
            PushFollow(Follow._tables_key_in_dependent_tables_clause5145);
            tables_key();
            PopFollow();
            if (state.failed) return;
            // The parentheses enclose table_list, which stops at the first token that is not a
            // comma, so the closing parenthesis matched after it ends the clause.
            Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_dependent_tables_clause5147); if (state.failed) return;
            PushFollow(Follow._table_list_in_dependent_tables_clause5150);
            table_list();
            PopFollow();
            if (state.failed) return;
            Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_dependent_tables_clause5152); if (state.failed) return;
            // rule end

                }

            }
            catch (RecognitionException re) 
            {
                ReportError(re);
                Recover(input, re);
            }
            finally 
            {
                LeaveRule("dependent_tables_clause", 129);
            }
        }

        /// <summary>
        /// Matches one table_spec, then any number of comma and table_spec pairs. It never consumes
        /// the token that ends the list.
        /// </summary>
        [GrammarRule("table_list")]
        private void table_list()
        {
            EnterRule("table_list", 130);
            try 
            {
                // 598:5: ( table_spec ( COMMA table_spec )* )
                // 598:9: table_spec ( COMMA table_spec )*
                {
            PushFollow(Follow._table_spec_in_table_list5161);
            table_spec();
            PopFollow();
            if (state.failed) return;
            // 599:13: ( COMMA table_spec )*
            try
            {
                // For example, "t1, t2, t3 )" calls table_spec three times and exits on ")"
                // without consuming it. After a trailing comma, as in "t1, )", the comma is
                // consumed and table_spec is then called on ")".
                for (;;)
                {
                    int alt113 = 2;
                    try
                    {
                        int LA113_0 = input.LA(1);
                        if (LA113_0 == COMMA)
                        {
                            alt113 = 1;
                        }
                    }
                    finally { }
                    // alt113 is 2 for every token except a comma, so the loop also stops cleanly
                    // at the end of input.
                    if (alt113 != 1)
                        break;

                    // 599:14: COMMA table_spec
                    Match(input, COMMA, Follow._COMMA_in_table_list5164); if (state.failed) return;
                    PushFollow(Follow._table_spec_in_table_list5166);
                    table_spec();
                    PopFollow();
                    if (state.failed) return;
                }

            }
            finally { }
                }

            }
            catch (RecognitionException re) 
            {
                // Errors in any table entry end the whole list here. Recovery then resumes from
                // the token where Recover stops, using the follow sets pushed by
                // dependent_tables_clause.
                ReportError(re);
                Recover(input, re);
            }
            finally 
            {
                LeaveRule("table_list", 130);
            }
        }
    }
}
