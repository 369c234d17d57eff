// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 219
// Unreachable code detected.
#pragma warning disable 162
// Parameter $1 is never used
#pragma warning disable 168

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.Collections.Generic;
    using Antlr.Runtime;
    using IList = System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;
    using Stack = System.Collections.Stack;

    public partial class PLSQLALLV1Parser : BaseParser
    {
        // $ANTLR start "drop_constraint_clause"
        // drop_constraint_clause : drop_key ( ( primary_key key_key | unique_key column_list ) ( cascade_key )? ( ( keep_key | drop_key ) index_key )? | constraint_key constraint_name ( cascade_key )? ) ;
        [GrammarRule("drop_constraint_clause")]
        private void drop_constraint_clause()
        {
            // Every exit after this call, including the early returns on state.failed, passes
            // through the finally block. So this EnterRule is always paired with the LeaveRule
            // call that uses the same rule name and the same constant.
            EnterRule("drop_constraint_clause", SQL92_RESERVED_CONNECT);
            try
            {
                {
                    // PushFollow before each sub-rule call and PopFollow after it maintain the
                    // stack of follow sets that ANTLR error recovery consults. The two calls must
                    // stay balanced around every sub-rule call in this method.
                    PushFollow(Follow._drop_key_in_drop_constraint_clause5672);
                    drop_key();
                    PopFollow();
                    // While the parser is trial-parsing inside a syntactic predicate
                    // (state.backtracking > 0), sub-rules signal a mismatch by setting
                    // state.failed instead of throwing. Every call is followed by this test so the
                    // rule unwinds at once without consuming more input.
                    if (state.failed) return;
                    // alt321 selects between two forms. Alternative 1 is the key-based drop:
                    // PRIMARY KEY or UNIQUE with a column list, then an optional CASCADE and an
                    // optional KEEP or DROP INDEX. Alternative 2 is the named drop: CONSTRAINT
                    // name with an optional CASCADE. Every path below either assigns alt321 or
                    // leaves the rule.
                    int alt321 = 2;
                    {
                        // LA returns only token types, while LT(1) returns the current token
                        // itself. Keyword tests therefore combine a type check on LA with a text
                        // check on LT(1).
                        int LA321_0 = input.LA(1);
                        // PRIMARY and CONSTRAINT both arrive as REGULAR_ID tokens, so their type
                        // alone cannot separate the two forms. The second token is therefore
                        // inspected before a branch is chosen.
                        if ((LA321_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary"))))
                        {
                            int LA321_1 = input.LA(2);
                            // Here the first and second tokens are both REGULAR_ID, e.g. DROP
                            // PRIMARY KEY or DROP CONSTRAINT fk_emp. In that case the first
                            // token's text alone decides: primary gives 1 and constraint gives 2.
                            if ((LA321_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary"))))
                            {
                                int LA321_3 = input.LA(3);
                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary")))
                                {
                                    alt321 = 1;
                                }
                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint")))
                                {
                                    alt321 = 2;
                                }
                                else
                                {
                                    // Inside a trial parse a dead end is reported only through
                                    // state.failed, so the enclosing predicate simply fails.
                                    // Outside one, the exception below is thrown and caught by
                                    // this method's own handler.
                                    if (state.backtracking > 0) { state.failed = true; return; }
                                    NoViableAltException nvae_d321s3 =
                                        new NoViableAltException("", 321, 3, input);

                                    throw nvae_d321s3;
                                }
                            }
                            else if (((LA321_1 == 24 || LA321_1 == 45 || (LA321_1 >= PLSQL_NON_RESERVED_PIVOT && LA321_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA321_1 == PLSQL_RESERVED_LOCK || (LA321_1 >= SQL92_RESERVED_CURRENT && LA321_1 <= SQL92_RESERVED_CURSOR) || LA321_1 == SQL92_RESERVED_DELETE || (LA321_1 >= SQL92_RESERVED_EXCEPTION && LA321_1 <= SQL92_RESERVED_FETCH) || LA321_1 == SQL92_RESERVED_PRIOR || LA321_1 == SQL92_RESERVED_TRUE) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint")))
                            {
                                // A second token of one of the listed non-REGULAR_ID types, e.g.
                                // SQL92_RESERVED_DELETE, can only continue the CONSTRAINT form in
                                // this rule. So the named drop is chosen, provided the first token
                                // reads constraint. A PRIMARY followed by such a token fails the
                                // test and reaches the exception below.
                                alt321 = 2;
                            }
                            else
                            {
                                // This point is reached when the token after PRIMARY or CONSTRAINT
                                // is neither REGULAR_ID nor one of the listed types, or is a
                                // listed type after PRIMARY.
                                if (state.backtracking > 0) { state.failed = true; return; }
                                NoViableAltException nvae_d321s1 =
                                    new NoViableAltException("", 321, 1, input);

                                throw nvae_d321s1;
                            }
                        }
                        else if ((LA321_0 == SQL92_RESERVED_UNIQUE))
                        {
                            // SQL92_RESERVED_UNIQUE is a token type of its own, so one token of
                            // lookahead is enough to choose the key-based form.
                            alt321 = 1;
                        }
                        else
                        {
                            // Any other first token after DROP, e.g. a column name, matches
                            // neither form and ends the rule with a no-viable-alternative error.
                            if (state.backtracking > 0) { state.failed = true; return; }
                            NoViableAltException nvae_d321s0 =
                                new NoViableAltException("", 321, 0, input);

                            throw nvae_d321s0;
                        }
                    }
                    // Branch 1 consumes the key target and then two optional suffixes; branch 2
                    // consumes the named target and an optional CASCADE.
                    switch (alt321)
                    {
                        case 1:
                            {
                                // alt316 repeats the PRIMARY/UNIQUE split inside branch 1. alt321
                                // was set to 1 only for a REGULAR_ID reading primary or for
                                // SQL92_RESERVED_UNIQUE, which are exactly the two tests made
                                // here.
                                int alt316 = 2;
                                {
                                    int LA316_0 = input.LA(1);
                                    if ((LA316_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary")))
                                    {
                                        alt316 = 1;
                                    }
                                    else if ((LA316_0 == SQL92_RESERVED_UNIQUE))
                                    {
                                        alt316 = 2;
                                    }
                                    else
                                    {
                                        if (state.backtracking > 0) { state.failed = true; return; }
                                        NoViableAltException nvae_d316s0 =
                                            new NoViableAltException("", 316, 0, input);

                                        throw nvae_d316s0;
                                    }
                                }
                                // PRIMARY KEY consumes two keyword tokens. UNIQUE must be followed
                                // by a column list, e.g. DROP UNIQUE (dept_id, code).
                                switch (alt316)
                                {
                                    case 1:
                                        {
                                            PushFollow(Follow._primary_key_in_drop_constraint_clause5678);
                                            primary_key();
                                            PopFollow();
                                            if (state.failed) return;
                                            PushFollow(Follow._key_key_in_drop_constraint_clause5680);
                                            key_key();
                                            PopFollow();
                                            if (state.failed) return;
                                        }
                                        break;
                                    case 2:
                                        {
                                            PushFollow(Follow._unique_key_in_drop_constraint_clause5684);
                                            unique_key();
                                            PopFollow();
                                            if (state.failed) return;
                                            PushFollow(Follow._column_list_in_drop_constraint_clause5686);
                                            column_list();
                                            PopFollow();
                                            if (state.failed) return;
                                        }
                                        break;
                                }

                                // alt317 decides whether the optional CASCADE is present. It is
                                // taken only when the current token reads cascade and the next
                                // token is either any REGULAR_ID or one of end of input (-1),
                                // SEMICOLON, SOLIDUS or SQL92_RESERVED_DROP. Otherwise alt317
                                // stays 2 and nothing is consumed, leaving the token to the
                                // caller.
                                int alt317 = 2;
                                {
                                    int LA317_0 = input.LA(1);
                                    if ((LA317_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keep") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))))
                                    {
                                        // Example: in DROP PRIMARY KEY CASCADE KEEP INDEX the
                                        // current token reads cascade and the second is
                                        // REGULAR_ID, so CASCADE is consumed. In DROP PRIMARY KEY
                                        // CASCADE; the second token is SEMICOLON, and the test
                                        // below accepts it.
                                        int LA317_1 = input.LA(2);
                                        if ((LA317_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))))
                                        {
                                            int LA317_13 = input.LA(3);
                                            if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade")))
                                            {
                                                alt317 = 1;
                                            }
                                        }
                                        else if (((LA317_1 == -1 || LA317_1 == SEMICOLON || LA317_1 == SOLIDUS || LA317_1 == SQL92_RESERVED_DROP) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade")))
                                        {
                                            // SQL92_RESERVED_DROP is accepted after CASCADE
                                            // because the DROP INDEX suffix may follow in this
                                            // branch, as in DROP UNIQUE (a) CASCADE DROP INDEX.
                                            alt317 = 1;
                                        }
                                    }
                                }
                                // Only case 1 does any work; when alt317 is 2 the switch falls
                                // through with no token consumed.
                                switch (alt317)
                                {
                                    case 1:
                                        {
                                            PushFollow(Follow._cascade_key_in_drop_constraint_clause5690);
                                            cascade_key();
                                            PopFollow();
                                            if (state.failed) return;
                                        }
                                        break;
                                }

                                // alt319 decides whether a KEEP INDEX or DROP INDEX suffix
                                // follows. KEEP is recognised by text and needs
                                // PLSQL_RESERVED_INDEX as the next token. SQL92_RESERVED_DROP is
                                // accepted on its own token type, so a DROP at this point is
                                // always read as the start of DROP INDEX.
                                int alt319 = 2;
                                {
                                    int LA319_0 = input.LA(1);
                                    if ((LA319_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keep") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))))
                                    {
                                        int LA319_1 = input.LA(2);
                                        if ((LA319_1 == PLSQL_RESERVED_INDEX && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keep")))
                                        {
                                            alt319 = 1;
                                        }
                                    }
                                    else if ((LA319_0 == SQL92_RESERVED_DROP))
                                    {
                                        alt319 = 1;
                                    }
                                }
                                // Example: after DROP PRIMARY KEY CASCADE, the input DROP INDEX
                                // gives alt319 = 1 here and alt318 = 2 below, so drop_key and
                                // index_key consume both words.
                                switch (alt319)
                                {
                                    case 1:
                                        {
                                            // alt318 picks the verb: KEEP by its text or DROP by
                                            // its token type. The enclosing test has already
                                            // established that one of the two is present.
                                            int alt318 = 2;
                                            {
                                                int LA318_0 = input.LA(1);
                                                if ((LA318_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keep")))
                                                {
                                                    alt318 = 1;
                                                }
                                                else if ((LA318_0 == SQL92_RESERVED_DROP))
                                                {
                                                    alt318 = 2;
                                                }
                                                else
                                                {
                                                    if (state.backtracking > 0) { state.failed = true; return; }
                                                    NoViableAltException nvae_d318s0 =
                                                        new NoViableAltException("", 318, 0, input);

                                                    throw nvae_d318s0;
                                                }
                                            }
                                            // Whichever verb is matched, index_key must follow it.
                                            switch (alt318)
                                            {
                                                case 1:
                                                    {
                                                        PushFollow(Follow._keep_key_in_drop_constraint_clause5695);
                                                        keep_key();
                                                        PopFollow();
                                                        if (state.failed) return;
                                                    }
                                                    break;
                                                case 2:
                                                    {
                                                        PushFollow(Follow._drop_key_in_drop_constraint_clause5699);
                                                        drop_key();
                                                        PopFollow();
                                                        if (state.failed) return;
                                                    }
                                                    break;
                                            }

                                            // index_key is shared by both verbs, so an input such
                                            // as KEEP followed by anything other than INDEX never
                                            // reaches this call; alt319 has already skipped the
                                            // suffix.
                                            PushFollow(Follow._index_key_in_drop_constraint_clause5702);
                                            index_key();
                                            PopFollow();
                                            if (state.failed) return;
                                        }
                                        break;
                                }
                            }
                            break;
                        case 2:
                            {
                                // Named form, e.g. DROP CONSTRAINT emp_fk CASCADE: constraint_key
                                // consumes the keyword and constraint_name consumes the name.
                                PushFollow(Follow._constraint_key_in_drop_constraint_clause5708);
                                constraint_key();
                                PopFollow();
                                if (state.failed) return;
                                PushFollow(Follow._constraint_name_in_drop_constraint_clause5710);
                                constraint_name();
                                PopFollow();
                                if (state.failed) return;

                                // alt320 applies the same CASCADE test as branch 1, but its set of
                                // end-of-clause tokens lacks SQL92_RESERVED_DROP because no INDEX
                                // suffix can follow here. In DROP CONSTRAINT c CASCADE followed by
                                // DROP, CASCADE is therefore not consumed by this rule and is left
                                // for the caller.
                                int alt320 = 2;
                                {
                                    int LA320_0 = input.LA(1);
                                    if ((LA320_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))))
                                    {
                                        int LA320_1 = input.LA(2);
                                        if ((LA320_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))))
                                        {
                                            int LA320_13 = input.LA(3);
                                            if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade")))
                                            {
                                                alt320 = 1;
                                            }
                                        }
                                        else if (((LA320_1 == -1 || LA320_1 == SEMICOLON || LA320_1 == SOLIDUS) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade")))
                                        {
                                            alt320 = 1;
                                        }
                                    }
                                }
                                switch (alt320)
                                {
                                    case 1:
                                        {
                                            PushFollow(Follow._cascade_key_in_drop_constraint_clause5712);
                                            cascade_key();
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
                // Errors raised in this rule are reported and recovered from here, so the caller
                // sees a normal return. During a trial parse the paths above return with
                // state.failed set before any exception is created.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // Runs on every exit, including the early returns and the recovery path.
                LeaveRule("drop_constraint_clause", SQL92_RESERVED_CONNECT);

            }
            return;
        }
        // $ANTLR end "drop_constraint_clause"


        // $ANTLR start "modify_constraint_options"
        // modify_constraint_options : ( constraint_key constraint_name | primary_key key_key | unique_key column_list ) constraint_state ( cascade_key )? ;
        [GrammarRule("modify_constraint_options")]
        private void modify_constraint_options()
        {
            // Recognises the target and new state of a constraint modification, e.g. CONSTRAINT
            // emp_pk DISABLE, PRIMARY KEY ENABLE CASCADE or UNIQUE (a, b) DISABLE. The target form
            // is chosen first, constraint_state is then required, and CASCADE is optional.
            EnterRule("modify_constraint_options", SQL92_RESERVED_CREATE);
            try
            {
                {
                    // alt322 numbers the three target forms in grammar order: 1 is CONSTRAINT
                    // name, 2 is PRIMARY KEY, 3 is UNIQUE with a column list.
                    int alt322 = 3;
                    {
                        int LA322_0 = input.LA(1);
                        if ((LA322_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary"))))
                        {
                            int LA322_1 = input.LA(2);
                            // The listed non-REGULAR_ID second-token types are tested before the
                            // REGULAR_ID case. They can only continue the CONSTRAINT form, so with
                            // a first token reading constraint they give alternative 1 directly.
                            if (((LA322_1 == 24 || LA322_1 == 45 || (LA322_1 >= PLSQL_NON_RESERVED_PIVOT && LA322_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA322_1 == PLSQL_RESERVED_LOCK || (LA322_1 >= SQL92_RESERVED_CURRENT && LA322_1 <= SQL92_RESERVED_CURSOR) || LA322_1 == SQL92_RESERVED_DELETE || (LA322_1 >= SQL92_RESERVED_EXCEPTION && LA322_1 <= SQL92_RESERVED_FETCH) || LA322_1 == SQL92_RESERVED_PRIOR || LA322_1 == SQL92_RESERVED_TRUE) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint")))
                            {
                                alt322 = 1;
                            }
                            else if ((LA322_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary"))))
                            {
                                // When both tokens are REGULAR_ID, e.g. PRIMARY KEY or CONSTRAINT
                                // pk_emp, the first token's text decides between alternatives 1
                                // and 2.
                                int LA322_4 = input.LA(3);
                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint")))
                                {
                                    alt322 = 1;
                                }
                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary")))
                                {
                                    alt322 = 2;
                                }
                                else
                                {
                                    if (state.backtracking > 0) { state.failed = true; return; }
                                    NoViableAltException nvae_d322s4 =
                                        new NoViableAltException("", 322, 4, input);

                                    throw nvae_d322s4;
                                }
                            }
                            else
                            {
                                // This point is reached for PRIMARY followed by one of the listed
                                // types, or for a second token of any other type.
                                if (state.backtracking > 0) { state.failed = true; return; }
                                NoViableAltException nvae_d322s1 =
                                    new NoViableAltException("", 322, 1, input);

                                throw nvae_d322s1;
                            }
                        }
                        else if ((LA322_0 == SQL92_RESERVED_UNIQUE))
                        {
                            // UNIQUE has its own token type, so it selects alternative 3 from one
                            // token of lookahead.
                            alt322 = 3;
                        }
                        else
                        {
                            // Any first token other than a REGULAR_ID reading constraint or
                            // primary, or SQL92_RESERVED_UNIQUE, cannot start this clause.
                            if (state.backtracking > 0) { state.failed = true; return; }
                            NoViableAltException nvae_d322s0 =
                                new NoViableAltException("", 322, 0, input);

                            throw nvae_d322s0;
                        }
                    }
                    // Each case consumes the two parts of its target, i.e. keyword plus name, two
                    // keywords, or keyword plus column list, before the shared state part below.
                    switch (alt322)
                    {
                        case 1:
                            {
                                PushFollow(Follow._constraint_key_in_modify_constraint_options5726);
                                constraint_key();
                                PopFollow();
                                if (state.failed) return;
                                PushFollow(Follow._constraint_name_in_modify_constraint_options5728);
                                constraint_name();
                                PopFollow();
                                if (state.failed) return;
                            }
                            break;
                        case 2:
                            {
                                PushFollow(Follow._primary_key_in_modify_constraint_options5732);
                                primary_key();
                                PopFollow();
                                if (state.failed) return;
                                PushFollow(Follow._key_key_in_modify_constraint_options5734);
                                key_key();
                                PopFollow();
                                if (state.failed) return;
                            }
                            break;
                        case 3:
                            {
                                PushFollow(Follow._unique_key_in_modify_constraint_options5738);
                                unique_key();
                                PopFollow();
                                if (state.failed) return;
                                PushFollow(Follow._column_list_in_modify_constraint_options5740);
                                column_list();
                                PopFollow();
                                if (state.failed) return;
                            }
                            break;
                    }

                    // constraint_state is mandatory after every target form; what it accepts is
                    // defined by that rule.
                    PushFollow(Follow._constraint_state_in_modify_constraint_options5745);
                    constraint_state();
                    PopFollow();
                    if (state.failed) return;
                    // alt323 uses the same optional-CASCADE test as the named branch of
                    // drop_constraint_clause. The current token must read cascade and the next
                    // must be a REGULAR_ID, end of input, SEMICOLON or SOLIDUS. Example: in
                    // PRIMARY KEY DISABLE CASCADE; the token after CASCADE is SEMICOLON, so
                    // CASCADE is consumed.
                    int alt323 = 2;
                    {
                        int LA323_0 = input.LA(1);
                        if ((LA323_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))))
                        {
                            int LA323_1 = input.LA(2);
                            if ((LA323_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))))
                            {
                                int LA323_13 = input.LA(3);
                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade")))
                                {
                                    alt323 = 1;
                                }
                            }
                            else if (((LA323_1 == -1 || LA323_1 == SEMICOLON || LA323_1 == SOLIDUS) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade")))
                            {
                                alt323 = 1;
                            }
                        }
                    }
                    switch (alt323)
                    {
                        case 1:
                            {
                                PushFollow(Follow._cascade_key_in_modify_constraint_options5747);
                                cascade_key();
                                PopFollow();
                                if (state.failed) return;
                            }
                            break;
                    }

                }

            }
            catch (RecognitionException re)
            {
                // Errors are reported and recovered from here, so callers always get a normal
                // return from this rule.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // Runs on every exit and pairs with the EnterRule call above, using the same
                // constant.
                LeaveRule("modify_constraint_options", SQL92_RESERVED_CREATE);

            }
            return;
        }
        // $ANTLR end "modify_constraint_options"


        // $ANTLR start "column_clauses"
        // column_clauses : ( rename_column_clause | ( modify_collection_retrieval )+ | ( modify_LOB_storage_clause )+ | ( alter_varray_col_properties )+ );
        [GrammarRule("column_clauses")]
        private void column_clauses()
        {
            // Chooses one of four column clause forms. The last three are one-or-more loops, so a
            // run of consecutive clauses of the same kind is consumed by a single call.
            EnterRule("column_clauses", SQL92_RESERVED_CURRENT);
            try
            {
                // alt327 requires a REGULAR_ID as the first token. The tests below run in grammar
                // order and the first one that holds wins, so reordering them changes which form
                // is chosen.
                int alt327 = 4;
                {
                    // The second token is read into LA327_1, but the choice below rests on the
                    // current token's text and on the trial parses.
                    int LA327_0 = input.LA(1);
                    if ((LA327_0 == REGULAR_ID))
                    {
                        int LA327_1 = input.LA(2);
                        // EvaluatePredicate trial-parses the synpred73 fragment with backtracking
                        // enabled, rewinds the input and reports whether the trial succeeded.
                        // Rename is chosen when that trial succeeds and the current token reads
                        // rename.
                        if ((EvaluatePredicate(synpred73_PLSQLALLV1_fragment) && EvaluatePredicate(synpred73_PLSQLALLV1_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rename")))
                        {
                            alt327 = 1;
                        }
                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify") && EvaluatePredicate(synpred74_PLSQLALLV1_fragment)))
                        {
                            // All three remaining forms start with a token reading modify, so the
                            // choice rests on trial parses. Alternative 2 needs the synpred74
                            // fragment to succeed; because && short-circuits, that trial runs only
                            // after the text check passes.
                            alt327 = 2;
                        }
                        else if ((EvaluatePredicate(synpred75_PLSQLALLV1_fragment) && EvaluatePredicate(synpred75_PLSQLALLV1_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")))
                        {
                            // Alternative 3 is tried only after alternative 2 has been ruled out,
                            // and needs the synpred75 fragment to succeed.
                            alt327 = 3;
                        }
                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")))
                        {
                            // Any remaining token reading modify falls to the VARRAY form with no
                            // trial parse; that form's own rule then checks the rest of the input.
                            alt327 = 4;
                        }
                        else
                        {
                            // This point is reached by a REGULAR_ID that reads neither rename nor
                            // modify, or by a rename whose trial parse failed.
                            if (state.backtracking > 0) { state.failed = true; return; }
                            NoViableAltException nvae_d327s1 =
                                new NoViableAltException("", 327, 1, input);

                            throw nvae_d327s1;
                        }
                    }
                    else
                    {
                        // A first token of any other type cannot start a column clause.
                        if (state.backtracking > 0) { state.failed = true; return; }
                        NoViableAltException nvae_d327s0 =
                            new NoViableAltException("", 327, 0, input);

                        throw nvae_d327s0;
                    }
                }
                // Case 1 consumes a single clause; cases 2 to 4 loop until the lookahead no longer
                // starts another clause of the same kind.
                switch (alt327)
                {
                    case 1:
                        {
                            PushFollow(Follow._rename_column_clause_in_column_clauses5781);
                            rename_column_clause();
                            PopFollow();
                            if (state.failed) return;
                        }
                        break;
                    case 2:
                        {
                            // cnt324 counts completed iterations. Once at least one clause has
                            // been read, the loop exits on the first lookahead that does not
                            // match. A mismatch before any clause raises EarlyExitException, or
                            // sets state.failed during a trial parse, which enforces the
                            // one-or-more rule.
                            int cnt324 = 0;
                            while (true)
                            {
                                int alt324 = 2;
                                {
                                    int LA324_0 = input.LA(1);
                                    // Another modify_collection_retrieval starts only when the
                                    // token reads modify, the second token is a REGULAR_ID and the
                                    // third is SQL92_RESERVED_TABLE. Any other sequence ends the
                                    // run and leaves its tokens to the caller.
                                    if ((LA324_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))))
                                    {
                                        int LA324_1 = input.LA(2);
                                        if ((LA324_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))))
                                        {
                                            int LA324_3 = input.LA(3);
                                            if ((LA324_3 == SQL92_RESERVED_TABLE && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify"))))
                                            {
                                                alt324 = 1;
                                            }
                                        }
                                    }
                                }
                                if (alt324 == 1)
                                {
                                    PushFollow(Follow._modify_collection_retrieval_in_column_clauses5785);
                                    modify_collection_retrieval();
                                    PopFollow();
                                    if (state.failed) return;
                                }
                                else
                                {
                                    // Reaching here with cnt324 >= 1 is the normal end of the run;
                                    // only a run of zero clauses is an error.
                                    if (cnt324 >= 1)
                                        break;

                                    if (state.backtracking > 0) { state.failed = true; return; }
                                    EarlyExitException eee =
                                        new EarlyExitException(324, input);
                                    throw eee;
                                }
                                // The count is advanced only after a clause has been fully
                                // matched; a failed match has already returned above.
                                cnt324++;
                            }
                        }
                        break;

                    case 3:
                        {
                            int cnt325 = 0;
                            while (true)
                            {
                                int alt325 = 2;
                                {
                                    int LA325_0 = input.LA(1);
                                    // The LOB-storage loop continues only when the token reads
                                    // modify, the second token is a REGULAR_ID and the third is
                                    // LEFT_PAREN. A following clause whose third token is
                                    // SQL92_RESERVED_TABLE therefore does not extend this run.
                                    if ((LA325_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))))
                                    {
                                        int LA325_1 = input.LA(2);
                                        if ((LA325_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))))
                                        {
                                            int LA325_3 = input.LA(3);
                                            if ((LA325_3 == LEFT_PAREN && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify"))))
                                            {
                                                alt325 = 1;
                                            }
                                        }
                                    }
                                }
                                if (alt325 == 1)
                                {
                                    PushFollow(Follow._modify_LOB_storage_clause_in_column_clauses5790);
                                    modify_LOB_storage_clause();
                                    PopFollow();
                                    if (state.failed) return;
                                }
                                else
                                {
                                    // The same one-or-more rule as the loop above applies, counted
                                    // by cnt325.
                                    if (cnt325 >= 1)
                                        break;

                                    if (state.backtracking > 0) { state.failed = true; return; }
                                    EarlyExitException eee =
                                        new EarlyExitException(325, input);
                                    throw eee;
                                }
                                cnt325++;
                            }
                        }
                        break;

                    case 4:
                        {
                            int cnt326 = 0;
                            while (true)
                            {
                                // Whether the VARRAY loop continues is decided by dfa326.Predict
                                // over the upcoming tokens. A result of 1 starts another
                                // alter_varray_col_properties; any other value ends the run, or
                                // raises EarlyExitException if no clause has been read yet.
                                int alt326 = 2;
                                try
                                {
                                    alt326 = dfa326.Predict(input);
                                }
                                catch (NoViableAltException nvae)
                                {
                                    throw;
                                }
                                if (alt326 == 1)
                                {
                                    PushFollow(Follow._alter_varray_col_properties_in_column_clauses5795);
                                    alter_varray_col_properties();
                                    PopFollow();
                                    if (state.failed) return;
                                }
                                else
                                {
                                    // The same one-or-more rule applies, counted by cnt326.
                                    if (cnt326 >= 1)
                                        break;

                                    if (state.backtracking > 0) { state.failed = true; return; }
                                    EarlyExitException eee =
                                        new EarlyExitException(326, input);
                                    throw eee;
                                }
                                cnt326++;
                            }
                        }
                        break;

                }
            }
            catch (RecognitionException re)
            {
                // Errors from any of the four forms are reported and recovered from here, so the
                // caller sees a normal return.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // Runs on every exit and pairs with the EnterRule call above, using the same
                // constant.
                LeaveRule("column_clauses", SQL92_RESERVED_CURRENT);

            }
            return;
        }
        // $ANTLR end "column_clauses"


        // $ANTLR start "alter_varray_col_properties"
        // alter_varray_col_properties : modify_key varray_key varray_item_name LEFT_PAREN modify_LOB_parameters RIGHT_PAREN ;
        [GrammarRule("alter_varray_col_properties")]
        private void alter_varray_col_properties()
        {
            // Matches, strictly in sequence with no optional parts, the modify keyword, the varray
            // keyword, an item name, LEFT_PAREN, modify_LOB_parameters and RIGHT_PAREN. The first
            // step that fails ends the rule, either by throwing or by setting state.failed.
            EnterRule("alter_varray_col_properties", SQL92_RESERVED_CURSOR);
            try
            {
                {
                    PushFollow(Follow._modify_key_in_alter_varray_col_properties5805);
                    modify_key();
                    PopFollow();
                    if (state.failed) return;
                    PushFollow(Follow._varray_key_in_alter_varray_col_properties5807);
                    varray_key();
                    PopFollow();
                    if (state.failed) return;
                    PushFollow(Follow._varray_item_name_in_alter_varray_col_properties5809);
                    varray_item_name();
                    PopFollow();
                    if (state.failed) return;
                    // Match consumes the current token only if it has the given type. Otherwise it
                    // reports a mismatch, or sets state.failed while backtracking, and the test
                    // that follows turns this into an immediate return.
                    Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_alter_varray_col_properties5812); if (state.failed) return;
                    PushFollow(Follow._modify_LOB_parameters_in_alter_varray_col_properties5815);
                    modify_LOB_parameters();
                    PopFollow();
                    if (state.failed) return;
                    // The closing RIGHT_PAREN must come directly after modify_LOB_parameters; any
                    // token left over by that rule makes this Match fail.
                    Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_alter_varray_col_properties5818); if (state.failed) return;
                }

            }
            catch (RecognitionException re)
            {
                // Errors are reported and recovered from here, so the caller's loop in
                // column_clauses sees a normal return.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("alter_varray_col_properties", SQL92_RESERVED_CURSOR);

            }
            return;
        }
        // $ANTLR end "alter_varray_col_properties"


        // $ANTLR start "modify_collection_retrieval"
        // modify_collection_retrieval : modify_key nested_key table_key collection_name return_key as_key ( locator_key | value_key ) ;
        [GrammarRule("modify_collection_retrieval")]
        private void modify_collection_retrieval()
        {
            // Matches a fixed sequence of keyword and name sub-rules: modify, nested, table, the
            // collection name, return and as. It then ends with a choice between locator and
            // value.
            EnterRule("modify_collection_retrieval", SQL92_RESERVED_DATE);
            try
            {
                {
                    // The six sub-rules below run in this order with no optional parts, and each
                    // stops the rule as soon as it fails.
                    PushFollow(Follow._modify_key_in_modify_collection_retrieval5831);
                    modify_key();
                    PopFollow();
                    if (state.failed) return;
                    PushFollow(Follow._nested_key_in_modify_collection_retrieval5833);
                    nested_key();
                    PopFollow();
                    if (state.failed) return;
                    PushFollow(Follow._table_key_in_modify_collection_retrieval5835);
                    table_key();
                    PopFollow();
                    if (state.failed) return;
                    PushFollow(Follow._collection_name_in_modify_collection_retrieval5837);
                    collection_name();
                    PopFollow();
                    if (state.failed) return;
                    PushFollow(Follow._return_key_in_modify_collection_retrieval5839);
                    return_key();
                    PopFollow();
                    if (state.failed) return;
                    PushFollow(Follow._as_key_in_modify_collection_retrieval5841);
                    as_key();
                    PopFollow();
                    if (state.failed) return;
                    // alt328 requires the token after AS to be a REGULAR_ID and then chooses by
                    // its text: locator gives 1, value gives 2. Any other word, or a token of
                    // another type, ends the rule with a no-viable-alternative error.
                    int alt328 = 2;
                    {
                        int LA328_0 = input.LA(1);
                        if ((LA328_0 == REGULAR_ID))
                        {
                            int LA328_1 = input.LA(2);
                            if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "locator")))
                            {
                                alt328 = 1;
                            }
                            else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "value")))
                            {
                                alt328 = 2;
                            }
                            else
                            {
                                if (state.backtracking > 0) { state.failed = true; return; }
                                NoViableAltException nvae_d328s1 =
                                    new NoViableAltException("", 328, 1, input);

                                throw nvae_d328s1;
                            }
                        }
                        else
                        {
                            if (state.backtracking > 0) { state.failed = true; return; }
                            NoViableAltException nvae_d328s0 =
                                new NoViableAltException("", 328, 0, input);

                            throw nvae_d328s0;
                        }
                    }
                    // Exactly one of locator_key or value_key consumes the final word of the
                    // clause.
                    switch (alt328)
                    {
                        case 1:
                            {
                                PushFollow(Follow._locator_key_in_modify_collection_retrieval5844);
                                locator_key();
                                PopFollow();
                                if (state.failed) return;
                            }
                            break;
                        case 2:
                            {
                                PushFollow(Follow._value_key_in_modify_collection_retrieval5848);
                                value_key();
                                PopFollow();
                                if (state.failed) return;
                            }
                            break;
                    }

                }

            }
            catch (RecognitionException re)
            {
                // Errors are reported and recovered from here, so the caller's loop in
                // column_clauses sees a normal return.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // Runs on every exit and pairs with the EnterRule call above, using the same
                // constant.
                LeaveRule("modify_collection_retrieval", SQL92_RESERVED_DATE);

            }
            return;
        }
        // $ANTLR end "modify_collection_retrieval"

    }
}
