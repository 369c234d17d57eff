/*
 * Recognises the clauses that follow MODIFY SUBPARTITION and MODIFY PARTITION in ALTER TABLE
 * statements, along with the subpartition name forms and key value lists they use, by walking a
 * token stream one rule method at a time. Each method chooses a branch by peeking ahead with
 * input.LA. Soft keywords arrive as REGULAR_ID, so for those it also compares the token text
 * case-insensitively, then calls sub-rules in order. All methods share the parser's input stream
 * and state: every sub-call is bracketed by PushFollow/PopFollow for error recovery, and a set
 * state.failed makes each caller return at once. In backtracking mode failures only set that flag;
 * otherwise a RecognitionException is reported and recovered inside the rule that caught it, so
 * parsing carries on.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser : BaseParser
    {
        #region Constants

        /// <summary>
        /// Token type codes compared against input.LA results below; each must equal the code the
        /// lexer assigns to that token, or every branch test using it silently takes the wrong
        /// path.
        /// </summary>
        public const int QS_BRACE = 109;
        public const int QS_BRACK = 110;
        public const int SQL92_RESERVED_VALUES = 200;

        #endregion


        /// <summary>
        /// Prediction table consulted inside the LOB/VARRAY loop to choose between the LOB item
        /// form and the VARRAY item form; it must be constructed before modify_table_subpartition
        /// runs, because Predict is called on it directly.
        /// </summary>
        private DFA243 dfa243;

        /// <summary>
        /// Parses modify_key, a subpartition name, then exactly one action: allocate extent,
        /// deallocate unused, shrink, one or more LOB/VARRAY parameter changes, optional rebuild
        /// with unusable local indexes, or add/drop values with a constant list. The action is
        /// chosen once, from up to three tokens after the name.
        /// </summary>
        [GrammarRule("modify_table_subpartition")]
        private void modify_table_subpartition()
        {
            // Rule index 107 pairs with the LeaveRule call in the finally block, which runs on
            // every exit path, including the early returns taken when state.failed is set.
            EnterRule("modify_table_subpartition", 107);
            try
            {
                {
                    // Each sub-rule call is wrapped by PushFollow/PopFollow so that, if the
                    // sub-rule hits an error, recovery can use the tokens expected after it at
                    // this point to resynchronise.
                    PushFollow(Follow._modify_key_in_modify_table_subpartition4552);
                    modify_key();
                    PopFollow();

                    // In backtracking mode a sub-rule reports failure through state.failed rather
                    // than an exception; returning immediately stops this rule from consuming more
                    // tokens on a path already known to be wrong.
                    if (state.failed) return;

                    PushFollow(Follow._subpartition_extended_name_in_modify_table_subpartition4554);
                    subpartition_extended_name();

                    PopFollow();

                    if (state.failed) return;
                    int alt247 = 6;
                    try
                    {

                        // Decision 247 chooses the action. Soft keywords such as allocate or lob
                        // share the REGULAR_ID token type, so the type alone can't separate them
                        // and the text of LT(1) is compared case-insensitively.
                        int LA247_0 = input.LA(1);

                        // The first token must be either a REGULAR_ID whose text is one of the
                        // action keywords, or the DROP token; anything else fails at lookahead
                        // state 0.
                        if ((LA247_0 == REGULAR_ID) && ((((Extensions.equalsIgnoreCase(input.LT(1).getText(), "rebuild") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varray")) || Extensions.equalsIgnoreCase(input.LT(1).getText(), "allocate")) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "lob") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "deallocate")) || Extensions.equalsIgnoreCase(input.LT(1).getText(), "shrink") || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "add") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "unusable"))) || Extensions.equalsIgnoreCase(input.LT(1).getText(), "rebuild")))
                        {
                            // A second token is needed because several actions start with an
                            // identifier; e.g. ADD VALUES (1) gives REGULAR_ID 'add' then the
                            // VALUES token, which selects alternative 6 below.
                            int LA247_1 = input.LA(2);

                            // Most identifier-led actions expect a REGULAR_ID second token (e.g.
                            // SHRINK SPACE, DEALLOCATE UNUSED); only keyword-typed LOB/VARRAY
                            // names and ADD VALUES take the other branches below.
                            if ((LA247_1 == REGULAR_ID) && ((((Extensions.equalsIgnoreCase(input.LT(1).getText(), "rebuild") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varray")) || Extensions.equalsIgnoreCase(input.LT(1).getText(), "allocate")) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "lob") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "deallocate")) || Extensions.equalsIgnoreCase(input.LT(1).getText(), "shrink") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "unusable")) || Extensions.equalsIgnoreCase(input.LT(1).getText(), "rebuild")))
                            {
                                // Third token: LOB c1 ( gives LOB, c1, LEFT_PAREN and alternative
                                // 4, and LOB s.c1 puts PERIOD at position 3, also alternative 4.
                                // UNUSABLE LOCAL INDEXES or REBUILD UNUSABLE LOCAL puts a
                                // REGULAR_ID third and gives alternative 5.
                                int LA247_3 = input.LA(3);

                                if (((LA247_3 == LEFT_PAREN || LA247_3 == PERIOD) && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "varray") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "lob"))))
                                {
                                    alt247 = 4;
                                }
                                else if ((LA247_3 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "rebuild") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "unusable"))))
                                {
                                    alt247 = 5;
                                }
                                else if (Extensions.equalsIgnoreCase(input.LT(1).getText(), "allocate"))
                                {
                                    alt247 = 1;
                                }
                                else if (Extensions.equalsIgnoreCase(input.LT(1).getText(), "deallocate"))
                                {
                                    alt247 = 2;
                                }
                                else if (Extensions.equalsIgnoreCase(input.LT(1).getText(), "shrink"))
                                {
                                    alt247 = 3;
                                }
                                else
                                {
                                    // Under backtracking an unmatched prefix only marks failure so
                                    // the enclosing speculative parse can try another path;
                                    // otherwise a NoViableAltException for decision 247, state 3,
                                    // is thrown and handled by this rule's catch block.
                                    if (state.backtracking > 0) { state.failed = true; return; }
                                    NoViableAltException nvae = new NoViableAltException("", 247, 3, input);

                                    throw nvae;
                                }
                            }
                            else if ((LA247_1 == 24 || LA247_1 == 45 || LA247_1 == PLSQL_NON_RESERVED_PIVOT || LA247_1 == PLSQL_NON_RESERVED_UNPIVOT || LA247_1 == PLSQL_RESERVED_LOCK || (LA247_1 >= SQL92_RESERVED_CURRENT && LA247_1 <= SQL92_RESERVED_CURSOR) || LA247_1 == SQL92_RESERVED_DELETE || (LA247_1 >= SQL92_RESERVED_EXCEPTION && LA247_1 <= SQL92_RESERVED_FETCH) || LA247_1 == SQL92_RESERVED_PRIOR || LA247_1 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "varray") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "lob"))))
                            {
                                alt247 = 4;
                            }
                            else if ((LA247_1 == SQL92_RESERVED_VALUES) && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "add")))
                            {
                                alt247 = 6;
                            }
                            else
                            {
                                // Reached when the second token is neither a regular identifier,
                                // nor a keyword-typed LOB/VARRAY name, nor VALUES after add; e.g.
                                // ADD followed by '(' fails here with state 1.
                                if (state.backtracking > 0) { state.failed = true; return; }
                                NoViableAltException nvae = new NoViableAltException("", 247, 1, input);

                                throw nvae;
                            }
                        }
                        else if (LA247_0 == SQL92_RESERVED_DROP)
                        {
                            alt247 = 6;
                        }
                        else
                        {
                            if (state.backtracking > 0) { state.failed = true; return; }
                            NoViableAltException nvae = new NoViableAltException("", 247, 0, input);

                            throw nvae;
                        }
                    }
                    finally
                    {
                    }

                    // Exactly one alternative runs; each consumes the rest of the action and
                    // returns early if any of its parts fails.
                    switch (alt247)
                    {
                        case 1:
                            {
                                PushFollow(Follow._allocate_extent_clause_in_modify_table_subpartition4558);
                                allocate_extent_clause();

                                PopFollow();

                                if (state.failed) return;

                            }
                            break;
                        case 2:
                            {
                                PushFollow(Follow._deallocate_unused_clause_in_modify_table_subpartition4562);
                                deallocate_unused_clause();

                                PopFollow();

                                if (state.failed) return;

                            }
                            break;
                        case 3:
                            {
                                PushFollow(Follow._shrink_clause_in_modify_table_subpartition4566);
                                shrink_clause();

                                PopFollow();

                                if (state.failed) return;

                            }
                            break;
                        case 4:
                            {
                                {
                                    // cnt244 counts completed LOB/VARRAY items; the loop is
                                    // one-or-more, so at least one item must be parsed before it
                                    // may exit.
                                    int cnt244 = 0;
                                    try
                                    {
                                        while (true)
                                        {
                                            // alt244 stays 2, meaning leave the loop, unless the
                                            // next tokens look like another LOB or VARRAY item.
                                            int alt244 = 2;
                                            try
                                            {

                                                int LA244_0 = input.LA(1);

                                                // Although disable and enable pass this first text
                                                // test, alt244 is set to 1 only when the first
                                                // token's text is varray or lob and the name test
                                                // below also holds.
                                                if ((LA244_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "disable") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varray") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "lob")) || Extensions.equalsIgnoreCase(input.LT(1).getText(), "enable")))
                                                {
                                                    int LA244_1 = input.LA(2);

                                                    if ((LA244_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "disable") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varray")) || Extensions.equalsIgnoreCase(input.LT(1).getText(), "lob") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "enable")))
                                                    {
                                                        int LA244_3 = input.LA(3);

                                                        // A name followed by '(' or '.' marks the start of
                                                        // another item; e.g. LOB c2 ( continues the loop,
                                                        // while a following SEMICOLON leaves alt244 at 2.
                                                        if (((LA244_3 == LEFT_PAREN || LA244_3 == PERIOD) && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "varray") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "lob"))))
                                                        {
                                                            alt244 = 1;
                                                        }
                                                    }
                                                    else if ((LA244_1 == 24 || LA244_1 == 45 || LA244_1 == PLSQL_NON_RESERVED_PIVOT || LA244_1 == PLSQL_NON_RESERVED_UNPIVOT || LA244_1 == PLSQL_RESERVED_LOCK || (LA244_1 >= SQL92_RESERVED_CURRENT && LA244_1 <= SQL92_RESERVED_CURSOR) || LA244_1 == SQL92_RESERVED_DELETE || (LA244_1 >= SQL92_RESERVED_EXCEPTION && LA244_1 <= SQL92_RESERVED_FETCH) || LA244_1 == SQL92_RESERVED_PRIOR || LA244_1 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "varray") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "lob"))))
                                                    {
                                                        alt244 = 1;
                                                    }

                                                }


                                            }
                                            finally
                                            {
                                            }

                                            // Alternative 1 parses one more item; the default
                                            // branch is the loop's only normal exit.
                                            switch (alt244)
                                            {
                                                case 1:
                                                    {
                                                        {
                                                            // alt243 is always overwritten by Predict, which
                                                            // either returns an alternative or throws.
                                                            int alt243 = 2;
                                                            try
                                                            {
                                                                // dfa243 decides between the LOB form (alternative
                                                                // 1) and the VARRAY form (alternative 2); if it
                                                                // finds no match, its NoViableAltException is
                                                                // rethrown to this rule's catch block.
                                                                alt243 = dfa243.Predict(input);
                                                            }
                                                            catch (NoViableAltException)
                                                            {

                                                                throw;
                                                            }
                                                            finally
                                                            {
                                                            }

                                                            switch (alt243)
                                                            {
                                                                case 1:
                                                                    {
                                                                        PushFollow(Follow._lob_key_in_modify_table_subpartition4573);
                                                                        lob_key();

                                                                        PopFollow();

                                                                        // A failed LOB item returns from the whole rule,
                                                                        // abandoning any items already parsed in this loop.
                                                                        if (state.failed) return;

                                                                        PushFollow(Follow._lob_item_name_in_modify_table_subpartition4575);
                                                                        lob_item_name();

                                                                        PopFollow();

                                                                        if (state.failed) return;

                                                                    }
                                                                    break;
                                                                case 2:
                                                                    {
                                                                        PushFollow(Follow._varray_key_in_modify_table_subpartition4579);
                                                                        varray_key();

                                                                        PopFollow();

                                                                        if (state.failed) return;

                                                                        PushFollow(Follow._varray_item_name_in_modify_table_subpartition4581);
                                                                        varray_item_name();

                                                                        PopFollow();

                                                                        if (state.failed) return;

                                                                    }
                                                                    break;
                                                            }

                                                            // Both item forms take the same parenthesised
                                                            // modify_LOB_parameters, so the parentheses and
                                                            // parameters are matched after the switch; each step
                                                            // returns at once if its match failed.
                                                            Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_modify_table_subpartition4585);
                                                            if (state.failed) return;

                                                            PushFollow(Follow._modify_LOB_parameters_in_modify_table_subpartition4589);
                                                            modify_LOB_parameters();

                                                            PopFollow();

                                                            if (state.failed) return;

                                                            Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_modify_table_subpartition4593);
                                                            if (state.failed) return;

                                                        }
                                                    }
                                                    break;

                                                default:
                                                    // Exit is allowed only after at least one item.
                                                    // Alternative 4 was chosen on the same lookahead
                                                    // tests that start an iteration here, so the first
                                                    // pass normally matches and the early-exit error is
                                                    // reached only when it does not.
                                                    if (cnt244 >= 1)
                                                        goto loop244;

                                                    if (state.backtracking > 0) { state.failed = true; return; }
                                                    EarlyExitException eee244 = new EarlyExitException(244, input);
                                                    throw eee244;
                                            }
                                            // Counted only after a full item, since a failed item
                                            // returns from the method before reaching here.
                                            cnt244++;
                                        }
                                    loop244:
                                        {
                                        }
                                    }
                                    finally
                                    {
                                    }

                                }
                            }
                            break;
                        case 5:
                            {
                                {
                                    // alt245 decides whether an optional REBUILD precedes UNUSABLE
                                    // LOCAL INDEXES; 2 means skip it. Up to five tokens are read
                                    // to confirm that rebuild is followed by three more words and
                                    // then another word, end of input, ';' or '/'.
                                    int alt245 = 2;
                                    try
                                    {

                                        int LA245_0 = input.LA(1);

                                        // Each level checks that the next position holds a
                                        // REGULAR_ID while the first token's text is rebuild or
                                        // unusable; any mismatch leaves alt245 at 2.
                                        if ((LA245_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "rebuild") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "unusable"))))
                                        {
                                            int LA245_1 = input.LA(2);

                                            if ((LA245_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "rebuild") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "unusable")))
                                            {
                                                int LA245_3 = input.LA(3);

                                                if ((LA245_3 == REGULAR_ID) && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "rebuild") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "unusable")))
                                                {
                                                    int LA245_5 = input.LA(4);

                                                    if ((LA245_5 == REGULAR_ID) && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "rebuild") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "unusable")))
                                                    {
                                                        int LA245_8 = input.LA(5);

                                                        if ((LA245_8 == REGULAR_ID) && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "rebuild") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "unusable")))
                                                        {
                                                            int LA245_10 = input.LA(6);

                                                            // When a fifth word follows the four, the choice
                                                            // rests only on whether the first token's text is
                                                            // rebuild.
                                                            if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "rebuild")))
                                                            {
                                                                alt245 = 1;
                                                            }
                                                        }
                                                        else if ((LA245_8 == -1 || LA245_8 == SEMICOLON || LA245_8 == SOLIDUS) && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "rebuild")))
                                                        {
                                                            alt245 = 1;
                                                        }

                                                    }

                                                }

                                            }

                                        }
                                    }
                                    finally
                                    {
                                    }

                                    // Alternative 1 consumes the rebuild keyword; with alt245
                                    // still 2 no case matches and parsing goes straight on to
                                    // unusable_key.
                                    switch (alt245)
                                    {
                                        case 1:
                                            {
                                                PushFollow(Follow._rebuild_key_in_modify_table_subpartition4602);
                                                rebuild_key();

                                                PopFollow();

                                                if (state.failed) return;

                                            }
                                            break;

                                    }

                                    // The unusable, local and indexes keywords are then required
                                    // in this order whether or not rebuild was taken.
                                    PushFollow(Follow._unusable_key_in_modify_table_subpartition4605);
                                    unusable_key();

                                    PopFollow();

                                    if (state.failed) return;

                                    PushFollow(Follow._local_key_in_modify_table_subpartition4607);
                                    local_key();

                                    PopFollow();

                                    if (state.failed) return;

                                    PushFollow(Follow._indexes_key_in_modify_table_subpartition4609);
                                    indexes_key();

                                    PopFollow();

                                    if (state.failed) return;

                                }
                            }
                            break;
                        case 6:
                            {
                                {
                                    // alt246 picks add, matched by its text, or DROP, matched by
                                    // its reserved token type; any other first token fails
                                    // decision 246 at state 0.
                                    int alt246 = 2;
                                    try
                                    {

                                        int LA246_0 = input.LA(1);

                                        if ((LA246_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "add")))
                                        {
                                            alt246 = 1;
                                        }
                                        else if (LA246_0 == SQL92_RESERVED_DROP)
                                        {
                                            alt246 = 2;
                                        }
                                        else
                                        {
                                            if (state.backtracking > 0) { state.failed = true; return; }
                                            NoViableAltException nvae = new NoViableAltException("", 246, 0, input);

                                            throw nvae;
                                        }
                                    }
                                    finally
                                    {
                                    }

                                    switch (alt246)
                                    {
                                        case 1:
                                            {
                                                PushFollow(Follow._add_key_in_modify_table_subpartition4614);
                                                add_key();

                                                PopFollow();

                                                if (state.failed) return;

                                            }
                                            break;
                                        case 2:
                                            {
                                                PushFollow(Follow._drop_key_in_modify_table_subpartition4618);
                                                drop_key();

                                                PopFollow();

                                                if (state.failed) return;

                                            }
                                            break;

                                    }

                                    // Both verbs share the same tail: values_key, then a
                                    // constant_list inside parentheses.
                                    PushFollow(Follow._values_key_in_modify_table_subpartition4621);
                                    values_key();

                                    PopFollow();

                                    if (state.failed) return;

                                    Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_modify_table_subpartition4625);
                                    if (state.failed) return;

                                    PushFollow(Follow._constant_list_in_modify_table_subpartition4628);
                                    constant_list();

                                    PopFollow();

                                    if (state.failed) return;

                                    Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_modify_table_subpartition4631);
                                    if (state.failed) return;

                                }
                            }
                            break;

                    }

                }

            }
            catch (RecognitionException re)
            {

                // In normal mode the error is reported and Recover skips tokens toward a
                // resynchronisation point; the method then returns without an exception reaching
                // the caller, so the caller continues as if this rule had matched.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("modify_table_subpartition", 107);
            }

            return;
        }
        /// <summary>
        /// Parses a subpartition reference in one of two forms: subpartition_key followed by a
        /// name, or subpartition_key, for_key and a parenthesised key value list. The first token
        /// must have the text subpartition, and the second token picks the form.
        /// </summary>
        [GrammarRule("subpartition_extended_name")]
        private void subpartition_extended_name()
        {
            EnterRule("subpartition_extended_name", 108);
            try
            {
                {
                    int alt248 = 2;
                    try
                    {

                        int LA248_0 = input.LA(1);

                        if ((LA248_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "subpartition")))
                        {
                            // E.g. SUBPARTITION sp1 gives REGULAR_ID second and alternative 1,
                            // while SUBPARTITION FOR (c1, c2) gives the FOR token second and
                            // alternative 2.
                            int LA248_1 = input.LA(2);

                            // The name may be a REGULAR_ID or one of the same keyword token types
                            // accepted for LOB and VARRAY item names above.
                            if ((LA248_1 == 24 || LA248_1 == 45 || LA248_1 == PLSQL_NON_RESERVED_PIVOT || LA248_1 == PLSQL_NON_RESERVED_UNPIVOT || LA248_1 == PLSQL_RESERVED_LOCK || LA248_1 == REGULAR_ID || (LA248_1 >= SQL92_RESERVED_CURRENT && LA248_1 <= SQL92_RESERVED_CURSOR) || LA248_1 == SQL92_RESERVED_DELETE || (LA248_1 >= SQL92_RESERVED_EXCEPTION && LA248_1 <= SQL92_RESERVED_FETCH) || LA248_1 == SQL92_RESERVED_PRIOR || LA248_1 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "subpartition")))
                            {
                                alt248 = 1;
                            }
                            else if ((LA248_1 == SQL92_RESERVED_FOR) && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "subpartition")))
                            {
                                alt248 = 2;
                            }
                            else
                            {
                                if (state.backtracking > 0) { state.failed = true; return; }
                                NoViableAltException nvae = new NoViableAltException("", 248, 1, input);

                                throw nvae;
                            }
                        }
                        else
                        {
                            // A first token other than subpartition fails at state 0; subpartition
                            // followed by neither a name token nor FOR fails at state 1 above.
                            if (state.backtracking > 0) { state.failed = true; return; }
                            NoViableAltException nvae = new NoViableAltException("", 248, 0, input);

                            throw nvae;
                        }
                    }
                    finally
                    {
                    }

                    switch (alt248)
                    {
                        case 1:
                            {
                                PushFollow(Follow._subpartition_key_in_subpartition_extended_name4643);
                                subpartition_key();

                                PopFollow();

                                if (state.failed) return;

                                PushFollow(Follow._subpartition_name_in_subpartition_extended_name4645);
                                subpartition_name();

                                PopFollow();

                                if (state.failed) return;

                            }
                            break;
                        case 2:
                            {
                                // Both forms begin with the same subpartition_key, which is why
                                // the choice is made on the second token before anything is
                                // consumed.
                                PushFollow(Follow._subpartition_key_in_subpartition_extended_name4649);
                                subpartition_key();

                                PopFollow();

                                if (state.failed) return;

                                PushFollow(Follow._for_key_in_subpartition_extended_name4651);
                                for_key();

                                PopFollow();

                                if (state.failed) return;

                                // subpartition_key_value_list stops at the first token that is not
                                // a comma, leaving the closing ')' to be matched here.
                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_subpartition_extended_name4653);
                                if (state.failed) return;

                                PushFollow(Follow._subpartition_key_value_list_in_subpartition_extended_name4655);
                                subpartition_key_value_list();

                                PopFollow();

                                if (state.failed) return;

                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_subpartition_extended_name4657);
                                if (state.failed) return;

                            }
                            break;

                    }

                }

            }
            catch (RecognitionException re)
            {

                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("subpartition_extended_name", 108);
            }

            return;
        }
        /// <summary>
        /// Parses one or more key values separated by commas: the first is required, then each
        /// COMMA starts another.
        /// </summary>
        [GrammarRule("subpartition_key_value_list")]
        private void subpartition_key_value_list()
        {
            EnterRule("subpartition_key_value_list", 109);
            try
            {
                {
                    // The first value is parsed unconditionally, so an empty list () fails inside
                    // subpartition_key_value.
                    PushFollow(Follow._subpartition_key_value_in_subpartition_key_value_list4666);
                    subpartition_key_value();

                    PopFollow();

                    if (state.failed) return;

                    try
                    {
                        while (true)
                        {
                            int alt249 = 2;
                            try
                            {

                                int LA249_0 = input.LA(1);

                                // Any token other than COMMA ends the list. A trailing comma, as
                                // in (c1,), commits to another value, which then fails on ')'.
                                if ((LA249_0 == COMMA))
                                {
                                    alt249 = 1;
                                }


                            }
                            finally
                            {
                            }

                            switch (alt249)
                            {
                                case 1:
                                    {
                                        Match(input, COMMA, Follow._COMMA_in_subpartition_key_value_list4669);
                                        if (state.failed) return;

                                        PushFollow(Follow._subpartition_key_value_in_subpartition_key_value_list4671);
                                        subpartition_key_value();

                                        PopFollow();

                                        if (state.failed) return;

                                    }
                                    break;

                                default:
                                    // goto is the only way out of this while(true) loop apart from
                                    // an early return on failure.
                                    goto loop249;
                            }
                        }

                    loop249:
                        {
                        }
                    }
                    finally
                    {
                    }

                }

            }
            catch (RecognitionException re)
            {

                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("subpartition_key_value_list", 109);
            }

            return;
        }
        /// <summary>
        /// Each key value is read entirely by column_name, so a single entry accepts exactly what
        /// that rule accepts.
        /// </summary>
        [GrammarRule("subpartition_key_value")]
        private void subpartition_key_value()
        {
            EnterRule("subpartition_key_value", 110);
            try
            {
                {
                    PushFollow(Follow._column_name_in_subpartition_key_value4682);
                    column_name();

                    PopFollow();

                    if (state.failed) return;

                }

            }
            catch (RecognitionException re)
            {

                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("subpartition_key_value", 110);
            }

            return;
        }
        /// <summary>
        /// Parses a partition modification by delegating wholly to
        /// modify_table_partition_range_hash_list_Combined; this rule adds only its own entry/exit
        /// tracking under index 111, plus local error reporting and recovery.
        /// </summary>
        [GrammarRule("modify_table_partition")]
        private void modify_table_partition()
        {
            EnterRule("modify_table_partition", 111);
            try
            {
                {
                    PushFollow(Follow._modify_table_partition_range_hash_list_Combined_in_modify_table_partition4691);
                    modify_table_partition_range_hash_list_Combined();

                    PopFollow();

                    // Checking state.failed here passes a backtracking failure inside the delegate
                    // straight up to this rule's caller.
                    if (state.failed) return;

                }

            }
            catch (RecognitionException re)
            {

                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("modify_table_partition", 111);
            }

            return;
        }
    }
}
