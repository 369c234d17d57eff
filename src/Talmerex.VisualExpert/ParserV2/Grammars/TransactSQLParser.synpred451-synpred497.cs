/*
 * Speculative recognizers that each test whether the tokens at the current input position fit one
 * short shape: a null_key or not_key null_key sequence, a constraint_key or PRIMARY/UNIQUE head, a
 * foreign_key key_key and references_key clause, with_key LPAREN bucket_count_key, ORDER BY,
 * fetch_key with first_key or next_key, ROLLUP, CUBE or grouping_key, json_for_options, COMMA-led
 * options, or alias2 forms. A fragment either matches a fixed run of tokens and sub-rules, or
 * first picks an alternative by peeking at LA(1), and for soft keywords at the text of LT(1). All
 * fragments share the recognizer's state: while state.backtracking is above zero a mismatch sets
 * state.failed instead of throwing, and each fragment returns as soon as it sees that flag.
 * EnterRule and LeaveRule bracket every fragment, and PushFollow and PopFollow bracket every
 * sub-rule call, so the rule trace and the follow-set stack stay balanced on every exit.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.CodeDom.Compiler;
    
    using Antlr.Runtime;
    using IToken = Antlr.Runtime.IToken;

    public partial class TransactSQLParser : BaseParser
    {
        // $ANTLR start synpred451_TransactSQL
        public void synpred451_TransactSQL_fragment()
        {
            // EnterRule here and LeaveRule in the finally block use the same name and number, so
            // the pair stays matched whether the fragment runs to the end, returns early on
            // state.failed, or lets an exception escape.
            EnterRule("synpred451_TransactSQL_fragment", 1451);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( null_key )
                // ToLang_/Grammars/TransactSQL.g:0:0: null_key
                PushFollow(Follow._null_key_in_synpred451_TransactSQL14052);
                // PopFollow runs straight after the call and before state.failed is checked, so
                // the early return below never leaves an extra entry on the follow-set stack.
                null_key();
                PopFollow();

                // A sub-rule that fails during backtracking leaves state.failed set; the fragment
                // returns nothing, so this flag is the only result the caller sees, and the
                // finally block still calls LeaveRule.
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred451_TransactSQL_fragment", 1451);
            }
        }
        // $ANTLR end synpred451_TransactSQL

        // $ANTLR start synpred452_TransactSQL
        public void synpred452_TransactSQL_fragment()
        {
            // The test passes only if not_key and then null_key both match, in that order,
            // starting at the current token.
            EnterRule("synpred452_TransactSQL_fragment", 1452);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( not_key null_key )
                // ToLang_/Grammars/TransactSQL.g:0:0: not_key null_key
                {
                    PushFollow(Follow._not_key_in_synpred452_TransactSQL14070);
                    not_key();
                    PopFollow();

                    // If not_key fails, null_key is never tried; the fragment stops here with
                    // state.failed still set.
                    if (state.failed) return;

                    PushFollow(Follow._null_key_in_synpred452_TransactSQL14072);
                    null_key();
                    PopFollow();

                    // Reaching the end with state.failed clear means the whole two-rule sequence
                    // matched; tokens after it are not looked at.
                    if (state.failed) return;
                }
            }
            finally
            {
                LeaveRule("synpred452_TransactSQL_fragment", 1452);
            }
        }
        // $ANTLR end synpred452_TransactSQL

        // $ANTLR start synpred453_TransactSQL
        public void synpred453_TransactSQL_fragment()
        {
            // A single call to identity_key is the whole test; whatever it consumes or the failed
            // flag it leaves decides the outcome.
            EnterRule("synpred453_TransactSQL_fragment", 1453);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( identity_key )
                // ToLang_/Grammars/TransactSQL.g:0:0: identity_key
                PushFollow(Follow._identity_key_in_synpred453_TransactSQL14091);
                identity_key();
                PopFollow();

                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred453_TransactSQL_fragment", 1453);
            }
        }
        // $ANTLR end synpred453_TransactSQL

        // $ANTLR start synpred454_TransactSQL
        public void synpred454_TransactSQL_fragment()
        {
            EnterRule("synpred454_TransactSQL_fragment", 1454);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( index_key )
                // ToLang_/Grammars/TransactSQL.g:0:0: index_key
                PushFollow(Follow._index_key_in_synpred454_TransactSQL14130);
                // Only index_key is tried, so the test says nothing about the tokens that follow
                // whatever it consumes.
                index_key();
                PopFollow();

                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred454_TransactSQL_fragment", 1454);
            }
        }
        // $ANTLR end synpred454_TransactSQL

        // $ANTLR start synpred455_TransactSQL
        public void synpred455_TransactSQL_fragment()
        {
            // Tests an optional constraint_key constraint_name prefix followed by a required
            // choice between primary_key and unique_key.
            EnterRule("synpred455_TransactSQL_fragment", 1455);
            try
            {
                // alt1428 starts at 2, which no case below handles, so the prefix is skipped
                // unless the next token is CONSTRAINT.
                int alt1428 = 2;
                try
                {
                    // One token of lookahead is enough to decide the optional prefix; LA(1) only
                    // peeks and consumes nothing.
                    int LA1428_7 = ((IIntStream)input).LA(1);
                    if ((LA1428_7 == CONSTRAINT))
                    {
                        alt1428 = 1;
                    }
                }
                finally
                {
                }

                switch (alt1428)
                {
                    case 1:
                        // ToLang_/Grammars/TransactSQL.g:0:0: ( constraint_key constraint_name )
                        // ToLang_/Grammars/TransactSQL.g:0:0: constraint_key constraint_name
                        PushFollow(Follow._constraint_key_in_synpred455_TransactSQL14784);
                        // For input CONSTRAINT pk1 PRIMARY, LA(1) was CONSTRAINT, so alt1428 is 1
                        // and constraint_key then constraint_name run before the PRIMARY/UNIQUE
                        // choice sees PRIMARY.
                        constraint_key();
                        PopFollow();

                        if (state.failed) return;

                        PushFollow(Follow._constraint_name_in_synpred455_TransactSQL14786);
                        // Once constraint_key has consumed its tokens there is no fallback to
                        // skipping the prefix: if constraint_name fails, the whole fragment fails.
                        constraint_name();
                        PopFollow();

                        if (state.failed) return;

                        break;
                }

                // Unlike the prefix, this choice has no skip path; the next token must be PRIMARY
                // or UNIQUE.
                int alt1429 = 2;
                try
                {
                    int LA1429_14 = ((IIntStream)input).LA(1);
                    if ((LA1429_14 == PRIMARY))
                    {
                        alt1429 = 1;
                    }
                    else if ((LA1429_14 == UNIQUE))
                    {
                        alt1429 = 2;
                    }
                    else
                    {
                        // In backtracking mode a token other than PRIMARY or UNIQUE is reported
                        // only through state.failed, so the caller can try another alternative
                        // without an exception.
                        if ((state.backtracking > 0))
                        {
                            state.failed = true;
                            return;
                        }

                        // Outside backtracking no alternative fits, so a NoViableAltException
                        // carrying an empty description and the input stream is thrown to the
                        // caller.
                        var nvae = new NoViableAltException(string.Empty, 1428, 0, (Antlr.Runtime.IIntStream)input);
                        throw nvae;
                    }
                }
                finally
                {
                }

                // The branch chosen from a single token is now committed; the matching rule must
                // accept what follows or the fragment fails.
                switch (alt1429)
                {
                    case 1:
                        // ToLang_/Grammars/TransactSQL.g:0:0: primary_key
                        PushFollow(Follow._primary_key_in_synpred455_TransactSQL14791);
                        primary_key();
                        PopFollow();

                        if (state.failed) return;

                        break;
                    case 2:
                        // ToLang_/Grammars/TransactSQL.g:0:0: unique_key
                        PushFollow(Follow._unique_key_in_synpred455_TransactSQL14795);
                        // For input UNIQUE with no CONSTRAINT before it, alt1428 stayed 2, alt1429
                        // became 2, and only unique_key runs; input starting with CHECK fails at
                        // the choice above.
                        unique_key();
                        PopFollow();

                        if (state.failed) return;

                        break;
                }
            }
            finally
            {
                LeaveRule("synpred455_TransactSQL_fragment", 1455);
            }
        }
        // $ANTLR end synpred455_TransactSQL

        // $ANTLR start synpred456_TransactSQL
        public void synpred456_TransactSQL_fragment()
        {
            EnterRule("synpred456_TransactSQL_fragment", 1456);
            try
            {
                // The foreign_key key_key prefix is optional and taken only when the next token is
                // FOREIGN; any other token leaves alt1431 at 2 and skips it.
                int alt1431 = 2;
                try
                {
                    int LA1431_6 = ((IIntStream)input).LA(1);
                    if ((LA1431_6 == FOREIGN))
                    {
                        alt1431 = 1;
                    }
                }
                finally
                {
                }

                switch (alt1431)
                {
                    case 1:
                        // ToLang_/Grammars/TransactSQL.g:0:0: ( foreign_key key_key )
                        // ToLang_/Grammars/TransactSQL.g:0:0: foreign_key key_key
                        PushFollow(Follow._foreign_key_in_synpred456_TransactSQL14982);
                        foreign_key();
                        PopFollow();

                        if (state.failed) return;

                        PushFollow(Follow._key_key_in_synpred456_TransactSQL14984);
                        // key_key must directly follow foreign_key; a FOREIGN token followed by
                        // something key_key rejects fails the fragment even if a references clause
                        // comes later.
                        key_key();
                        PopFollow();

                        if (state.failed) return;

                        break;
                }

                // references_key is required whether or not the prefix was taken, so input without
                // FOREIGN can still pass if these two rules match.
                PushFollow(Follow._references_key_in_synpred456_TransactSQL14988);
                references_key();
                PopFollow();

                if (state.failed) return;

                PushFollow(Follow._referenced_table_name_in_synpred456_TransactSQL14990);
                // referenced_table_name is the last part tested; tokens after it, if any, are left
                // for the real parse.
                referenced_table_name();
                PopFollow();

                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred456_TransactSQL_fragment", 1456);
            }
        }
        // $ANTLR end synpred456_TransactSQL

        // $ANTLR start synpred457_TransactSQL
        public void synpred457_TransactSQL_fragment()
        {
            EnterRule("synpred457_TransactSQL_fragment", 1457);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( check_key )
                // ToLang_/Grammars/TransactSQL.g:0:0: check_key
                PushFollow(Follow._check_key_in_synpred457_TransactSQL15149);
                // Only check_key is tried here; success means the next tokens fit check_key and
                // nothing more is checked.
                check_key();
                PopFollow();

                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred457_TransactSQL_fragment", 1457);
            }
        }
        // $ANTLR end synpred457_TransactSQL

        // $ANTLR start synpred458_TransactSQL
        public void synpred458_TransactSQL_fragment()
        {
            EnterRule("synpred458_TransactSQL_fragment", 1458);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( with_key LPAREN bucket_count_key )
                // ToLang_/Grammars/TransactSQL.g:0:0: with_key LPAREN bucket_count_key
                {
                    // with_key must match first; LPAREN and bucket_count_key are tried only after
                    // it succeeds.
                    PushFollow(Follow._with_key_in_synpred458_TransactSQL15333);
                    with_key();
                    PopFollow();

                    if (state.failed) return;

                    // LPAREN is matched by token type rather than through a sub-rule, so no follow
                    // set is pushed for it; Match itself takes the follow set used for recovery.
                    Match(input, LPAREN, Follow._LPAREN_in_synpred458_TransactSQL15335);
                    if (state.failed) return;

                    PushFollow(Follow._bucket_count_key_in_synpred458_TransactSQL15337);
                    // bucket_count_key right after the opening parenthesis is what the test hinges
                    // on; a with_key LPAREN pair followed by another option fails here.
                    bucket_count_key();
                    PopFollow();

                    if (state.failed) return;
                }
            }
            finally
            {
                LeaveRule("synpred458_TransactSQL_fragment", 1458);
            }
        }
        // $ANTLR end synpred458_TransactSQL

        // $ANTLR start synpred459_TransactSQL
        public void synpred459_TransactSQL_fragment()
        {
            EnterRule("synpred459_TransactSQL_fragment", 1459);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( check_key )
                // ToLang_/Grammars/TransactSQL.g:0:0: check_key
                PushFollow(Follow._check_key_in_synpred459_TransactSQL15626);
                // Same single check_key test as synpred457, but with its own follow set, so it
                // serves a different decision point.
                check_key();
                PopFollow();

                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred459_TransactSQL_fragment", 1459);
            }
        }
        // $ANTLR end synpred459_TransactSQL

        // $ANTLR start synpred460_TransactSQL
        public void synpred460_TransactSQL_fragment()
        {
            EnterRule("synpred460_TransactSQL_fragment", 1460);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( default_key )
                // ToLang_/Grammars/TransactSQL.g:0:0: default_key
                PushFollow(Follow._default_key_in_synpred460_TransactSQL15655);
                // Success requires only that default_key accepts the coming tokens.
                default_key();
                PopFollow();

                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred460_TransactSQL_fragment", 1460);
            }
        }
        // $ANTLR end synpred460_TransactSQL

        // $ANTLR start synpred461_TransactSQL
        public void synpred461_TransactSQL_fragment()
        {
            EnterRule("synpred461_TransactSQL_fragment", 1461);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( with_key LPAREN bucket_count_key )
                // ToLang_/Grammars/TransactSQL.g:0:0: with_key LPAREN bucket_count_key
                {
                    // Same with_key LPAREN bucket_count_key sequence as synpred458, used for
                    // another decision with its own follow sets.
                    PushFollow(Follow._with_key_in_synpred461_TransactSQL15737);
                    with_key();
                    PopFollow();

                    if (state.failed) return;

                    Match(input, LPAREN, Follow._LPAREN_in_synpred461_TransactSQL15739);
                    if (state.failed) return;

                    PushFollow(Follow._bucket_count_key_in_synpred461_TransactSQL15741);
                    bucket_count_key();
                    PopFollow();

                    if (state.failed) return;
                }
            }
            finally
            {
                LeaveRule("synpred461_TransactSQL_fragment", 1461);
            }
        }
        // $ANTLR end synpred461_TransactSQL

        // $ANTLR start synpred462_TransactSQL
        public void synpred462_TransactSQL_fragment()
        {
            // Passes only if the next token has type SEMICOLON; Match consumes it, and in
            // backtracking mode any other token sets state.failed instead of throwing.
            EnterRule("synpred462_TransactSQL_fragment", 1462);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: SEMICOLON
                Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred462_TransactSQL16581);
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred462_TransactSQL_fragment", 1462);
            }
        }
        // $ANTLR end synpred462_TransactSQL

        // $ANTLR start synpred463_TransactSQL
        public void synpred463_TransactSQL_fragment()
        {
            EnterRule("synpred463_TransactSQL_fragment", 1463);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( LPAREN LPAREN constant )
                // ToLang_/Grammars/TransactSQL.g:0:0: LPAREN LPAREN constant
                {
                    // Two LPAREN tokens must come back to back; for input ((5 both Match calls
                    // succeed and constant is tried on the token after them, while (a( fails at
                    // the second Match.
                    Match(input, LPAREN, Follow._LPAREN_in_synpred463_TransactSQL16713);
                    if (state.failed) return;

                    Match(input, LPAREN, Follow._LPAREN_in_synpred463_TransactSQL16715);
                    if (state.failed) return;

                    PushFollow(Follow._constant_in_synpred463_TransactSQL16717);
                    // constant runs only after both parentheses matched, and its result alone
                    // decides the test; no closing parenthesis is checked.
                    constant();
                    PopFollow();

                    if (state.failed) return;
                }
            }
            finally
            {
                LeaveRule("synpred463_TransactSQL_fragment", 1463);
            }
        }
        // $ANTLR end synpred463_TransactSQL

        // $ANTLR start synpred464_TransactSQL
        public void synpred464_TransactSQL_fragment()
        {
            EnterRule("synpred464_TransactSQL_fragment", 1464);
            try
            {
                // The starting value 3 is always overwritten by a case or abandoned through the
                // default branch, so it never picks an alternative by itself.
                int alt1430 = 3;
                try
                {
                    // The switch reads one token of lookahead and maps its type straight to one of
                    // three rules.
                    switch (((IIntStream)input).LA(1))
                    {
                        case PRIMARY:
                            {
                                alt1430 = 1;
                                break;
                            }

                        case UNIQUE:
                            {
                                alt1430 = 2;
                                break;
                            }

                        // Token type 29 selects the check_key alternative.
                        case 29:
                            {
                                alt1430 = 3;
                                break;
                            }

                        default:
                            {
                                // Any other token fails the test through state.failed while
                                // backtracking, so callers can fall through to a different
                                // alternative.
                                if ((state.backtracking > 0))
                                {
                                    state.failed = true;
                                    return;
                                }

                                // Outside backtracking an unmatched token raises
                                // NoViableAltException tagged with decision 1430.
                                var nvae = new NoViableAltException(string.Empty, 1430, 0, (Antlr.Runtime.IIntStream)input);
                                throw nvae;
                            }
                    }
                }
                finally
                {
                }

                switch (alt1430)
                {
                    case 1:
                        // ToLang_/Grammars/TransactSQL.g:0:0: primary_key
                        PushFollow(Follow._primary_key_in_synpred464_TransactSQL16797);
                        primary_key();
                        PopFollow();

                        if (state.failed) return;

                        break;
                    case 2:
                        // ToLang_/Grammars/TransactSQL.g:0:0: unique_key
                        PushFollow(Follow._unique_key_in_synpred464_TransactSQL16801);
                        unique_key();
                        PopFollow();

                        if (state.failed) return;

                        break;
                    case 3:
                        // ToLang_/Grammars/TransactSQL.g:0:0: check_key
                        PushFollow(Follow._check_key_in_synpred464_TransactSQL16805);
                        // check_key is the third choice; the fragment passes if it accepts what
                        // follows the token it was picked on.
                        check_key();
                        PopFollow();

                        if (state.failed) return;

                        break;
                }
            }
            finally
            {
                LeaveRule("synpred464_TransactSQL_fragment", 1464);
            }
        }
        // $ANTLR end synpred464_TransactSQL

        // $ANTLR start synpred465_TransactSQL
        public void synpred465_TransactSQL_fragment()
        {
            EnterRule("synpred465_TransactSQL_fragment", 1465);
            try
            {
                // The same required PRIMARY/UNIQUE choice as the second half of synpred455, but
                // with no optional constraint_key prefix before it.
                int alt1431 = 2;
                try
                {
                    try
                    {
                        int LA1431_6 = ((IIntStream)input).LA(1);
                        if ((LA1431_6 == PRIMARY))
                        {
                            alt1431 = 1;
                        }
                        else if ((LA1431_6 == UNIQUE))
                        {
                            alt1431 = 2;
                        }
                        else
                        {
                            // Neither PRIMARY nor UNIQUE: in backtracking mode the fragment fails
                            // quietly; otherwise the exception below is thrown.
                            if ((state.backtracking > 0))
                            {
                                state.failed = true;
                                return;
                            }

                            var nvae = new NoViableAltException(string.Empty, 1431, 0, (Antlr.Runtime.IIntStream)input);
                            throw nvae;
                        }
                    }
                    finally
                    {
                    }

                    switch (alt1431)
                    {
                        case 1:
                            // ToLang_/Grammars/TransactSQL.g:0:0: primary_key
                            PushFollow(Follow._primary_key_in_synpred465_TransactSQL16995);
                            // For input PRIMARY, alt1431 is 1 and only primary_key runs; input
                            // UNIQUE runs only unique_key.
                            primary_key();
                            PopFollow();

                            if (state.failed) return;

                            break;
                        case 2:
                            // ToLang_/Grammars/TransactSQL.g:0:0: unique_key
                            PushFollow(Follow._unique_key_in_synpred465_TransactSQL16999);
                            unique_key();
                            PopFollow();

                            if (state.failed) return;

                            break;
                    }
                }
                finally
                {
                }
            }
            finally
            {
                LeaveRule("synpred465_TransactSQL_fragment", 1465);
            }
        }
        // $ANTLR end synpred465_TransactSQL

        // $ANTLR start synpred466_TransactSQL
        public void synpred466_TransactSQL_fragment()
        {
            EnterRule("synpred466_TransactSQL_fragment", 1466);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( check_key )
                // ToLang_/Grammars/TransactSQL.g:0:0: check_key
                PushFollow(Follow._check_key_in_synpred466_TransactSQL17092);
                // Another single check_key test with its own follow set; success depends on
                // check_key alone.
                check_key();
                PopFollow();

                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred466_TransactSQL_fragment", 1466);
            }
        }
        // $ANTLR end synpred466_TransactSQL

        // $ANTLR start synpred467_TransactSQL
        public void synpred467_TransactSQL_fragment()
        {
            EnterRule("synpred467_TransactSQL_fragment", 1467);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( filegroup_name )
                // ToLang_/Grammars/TransactSQL.g:0:0: filegroup_name
                PushFollow(Follow._filegroup_name_in_synpred467_TransactSQL17575);
                // Passes if filegroup_name accepts the coming tokens; nothing after them is
                // examined.
                filegroup_name();
                PopFollow();

                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred467_TransactSQL_fragment", 1467);
            }
        }
        // $ANTLR end synpred467_TransactSQL

        // $ANTLR start synpred468_TransactSQL
        public void synpred468_TransactSQL_fragment()
        {
            // Tests only for a SEMICOLON token at the current position; a mismatch while
            // backtracking sets state.failed.
            EnterRule("synpred468_TransactSQL_fragment", 1468);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: SEMICOLON
                Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred468_TransactSQL17630);
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred468_TransactSQL_fragment", 1468);
            }
        }
        // $ANTLR end synpred468_TransactSQL

        // $ANTLR start synpred469_TransactSQL
        public void synpred469_TransactSQL_fragment()
        {
            // Same single-token SEMICOLON test, tied to a different follow set.
            EnterRule("synpred469_TransactSQL_fragment", 1469);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: SEMICOLON
                Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred469_TransactSQL18563);
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred469_TransactSQL_fragment", 1469);
            }
        }
        // $ANTLR end synpred469_TransactSQL

        // $ANTLR start synpred470_TransactSQL
        public void synpred470_TransactSQL_fragment()
        {
            EnterRule("synpred470_TransactSQL_fragment", 1470);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( with_key attach_database_option )
                // ToLang_/Grammars/TransactSQL.g:0:0: with_key attach_database_option
                {
                    // with_key must be followed directly by attach_database_option; a with_key
                    // followed by anything that rule rejects fails the test.
                    PushFollow(Follow._with_key_in_synpred470_TransactSQL18816);
                    with_key();
                    PopFollow();

                    if (state.failed) return;

                    PushFollow(Follow._attach_database_option_in_synpred470_TransactSQL18818);
                    attach_database_option();
                    PopFollow();

                    if (state.failed) return;
                }
            }
            finally
            {
                LeaveRule("synpred470_TransactSQL_fragment", 1470);
            }
        }
        // $ANTLR end synpred470_TransactSQL

        // $ANTLR start synpred471_TransactSQL
        public void synpred471_TransactSQL_fragment()
        {
            EnterRule("synpred471_TransactSQL_fragment", 1471);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( COMMA size_key )
                // ToLang_/Grammars/TransactSQL.g:0:0: COMMA size_key
                {
                    // A COMMA token must come first and then size_key; for input , followed by a
                    // token size_key rejects, the comma matches but the fragment still fails.
                    Match(input, COMMA, Follow._COMMA_in_synpred471_TransactSQL19342);
                    if (state.failed) return;

                    PushFollow(Follow._size_key_in_synpred471_TransactSQL19344);
                    size_key();
                    PopFollow();

                    if (state.failed) return;
                }
            }
            finally
            {
                LeaveRule("synpred471_TransactSQL_fragment", 1471);
            }
        }
        // $ANTLR end synpred471_TransactSQL

        // $ANTLR start synpred472_TransactSQL
        public void synpred472_TransactSQL_fragment()
        {
            EnterRule("synpred472_TransactSQL_fragment", 1472);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( COMMA maxsize_key )
                // ToLang_/Grammars/TransactSQL.g:0:0: COMMA maxsize_key
                {
                    // Same COMMA-led shape as synpred471; only the second rule, maxsize_key, tells
                    // the two tests apart.
                    Match(input, COMMA, Follow._COMMA_in_synpred472_TransactSQL19386);
                    if (state.failed) return;

                    PushFollow(Follow._maxsize_key_in_synpred472_TransactSQL19388);
                    maxsize_key();
                    PopFollow();

                    if (state.failed) return;
                }
            }
            finally
            {
                LeaveRule("synpred472_TransactSQL_fragment", 1472);
            }
        }
        // $ANTLR end synpred472_TransactSQL

        // $ANTLR start synpred473_TransactSQL
        public void synpred473_TransactSQL_fragment()
        {
            EnterRule("synpred473_TransactSQL_fragment", 1473);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( contains_key filestream_key )
                // ToLang_/Grammars/TransactSQL.g:0:0: contains_key filestream_key
                {
                    // contains_key and then filestream_key must both succeed in order for the test
                    // to pass.
                    PushFollow(Follow._contains_key_in_synpred473_TransactSQL19489);
                    contains_key();
                    PopFollow();

                    if (state.failed) return;

                    PushFollow(Follow._filestream_key_in_synpred473_TransactSQL19491);
                    filestream_key();
                    PopFollow();

                    if (state.failed) return;
                }
            }
            finally
            {
                LeaveRule("synpred473_TransactSQL_fragment", 1473);
            }
        }
        // $ANTLR end synpred473_TransactSQL

        // $ANTLR start synpred474_TransactSQL
        public void synpred474_TransactSQL_fragment()
        {
            // Another single SEMICOLON test with its own follow set.
            EnterRule("synpred474_TransactSQL_fragment", 1474);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: SEMICOLON
                Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred474_TransactSQL19638);
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred474_TransactSQL_fragment", 1474);
            }
        }
        // $ANTLR end synpred474_TransactSQL

        // $ANTLR start synpred475_TransactSQL
        public void synpred475_TransactSQL_fragment()
        {
            EnterRule("synpred475_TransactSQL_fragment", 1475);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( ORDER BY )
                // ToLang_/Grammars/TransactSQL.g:0:0: ORDER BY
                {
                    // ORDER and BY are matched as token types, one after the other; ORDER followed
                    // by any other token fails at the second Match.
                    Match(input, ORDER, Follow._ORDER_in_synpred475_TransactSQL20226);
                    if (state.failed) return;

                    Match(input, BY, Follow._BY_in_synpred475_TransactSQL20228);
                    if (state.failed) return;
                }
            }
            finally
            {
                LeaveRule("synpred475_TransactSQL_fragment", 1475);
            }
        }
        // $ANTLR end synpred475_TransactSQL

        // $ANTLR start synpred476_TransactSQL
        public void synpred476_TransactSQL_fragment()
        {
            EnterRule("synpred476_TransactSQL_fragment", 1476);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( fetch_key ( first_key | next_key ) )
                // ToLang_/Grammars/TransactSQL.g:0:0: fetch_key ( first_key | next_key )
                {
                    // fetch_key must succeed before the first_key/next_key choice is made.
                    PushFollow(Follow._fetch_key_in_synpred476_TransactSQL20592);
                    fetch_key();
                    PopFollow();

                    if (state.failed) return;

                    // alt1432 starts at 2 but every path through the check below assigns it,
                    // returns or throws.
                    int alt1432 = 2;
                    try
                    {
                        int LA1432_19 = ((IIntStream)input).LA(1);
                        // first has no token type of its own: the token must be a
                        // NonQuotedIdentifier whose text Extensions.equalsIgnoreCase accepts
                        // against "first"; the type test runs first, so the text is read only for
                        // identifiers.
                        if ((LA1432_19 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "first")))
                        {
                            alt1432 = 1;
                        }
                        else if ((LA1432_19 == NEXT))
                        {
                            // NEXT is a keyword token type, so a plain type comparison is enough
                            // for this branch.
                            alt1432 = 2;
                        }
                        else
                        {
                            // After fetch_key, a token that is neither the identifier first nor
                            // NEXT fails the fragment while backtracking.
                            if ((state.backtracking > 0))
                            {
                                state.failed = true;
                                return;
                            }

                            var nvae = new NoViableAltException(string.Empty, 1432, 0, (Antlr.Runtime.IIntStream)input);
                            throw nvae;
                        }
                    }
                    finally
                    {
                    }

                    switch (alt1432)
                    {
                        case 1:
                            // ToLang_/Grammars/TransactSQL.g:0:0: first_key
                            PushFollow(Follow._first_key_in_synpred476_TransactSQL20596);
                            // For input FETCH first, with first lexed as NonQuotedIdentifier,
                            // alt1432 is 1 and first_key runs; FETCH NEXT runs next_key; FETCH
                            // followed by a number fails the choice.
                            first_key();
                            PopFollow();

                            if (state.failed) return;

                            break;
                        case 2:
                            // ToLang_/Grammars/TransactSQL.g:0:0: next_key
                            PushFollow(Follow._next_key_in_synpred476_TransactSQL20600);
                            next_key();
                            PopFollow();

                            if (state.failed) return;

                            break;
                    }
                }
            }
            finally
            {
                LeaveRule("synpred476_TransactSQL_fragment", 1476);
            }
        }
        // $ANTLR end synpred476_TransactSQL

        // $ANTLR start synpred477_TransactSQL
        public void synpred477_TransactSQL_fragment()
        {
            EnterRule("synpred477_TransactSQL_fragment", 1477);
            try
            {
                // Three-way choice decided from one token: ROLLUP, CUBE, or an identifier whose
                // text passes the "grouping" comparison.
                int alt1433 = 3;
                try
                {
                    int LA1433_5 = ((IIntStream)input).LA(1);
                    if ((LA1433_5 == ROLLUP))
                    {
                        alt1433 = 1;
                    }
                    else if ((LA1433_5 == CUBE))
                    {
                        alt1433 = 2;
                    }
                    else if ((LA1433_5 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "grouping")))
                    {
                        // grouping is tested like first in synpred476: a NonQuotedIdentifier whose
                        // text Extensions.equalsIgnoreCase accepts against "grouping" picks
                        // grouping_key.
                        alt1433 = 3;
                    }
                    else
                    {
                        // Any other token fails the test while backtracking; outside backtracking
                        // decision 1433 raises NoViableAltException.
                        if ((state.backtracking > 0))
                        {
                            state.failed = true;
                            return;
                        }

                        var nvae = new NoViableAltException(string.Empty, 1433, 0, (Antlr.Runtime.IIntStream)input);
                        throw nvae;
                    }
                }
                finally
                {
                }

                switch (alt1433)
                {
                    case 1:
                        // ToLang_/Grammars/TransactSQL.g:0:0: ROLLUP
                        Match(input, ROLLUP, Follow._ROLLUP_in_synpred477_TransactSQL20692);
                        if (state.failed) return;

                        break;
                    case 2:
                        // ToLang_/Grammars/TransactSQL.g:0:0: CUBE
                        Match(input, CUBE, Follow._CUBE_in_synpred477_TransactSQL20694);
                        if (state.failed) return;

                        break;
                    case 3:
                        // ToLang_/Grammars/TransactSQL.g:0:0: grouping_key
                        PushFollow(Follow._grouping_key_in_synpred477_TransactSQL20696);
                        // Only here is a follow set pushed, because grouping_key is a sub-rule
                        // rather than a single token.
                        grouping_key();
                        PopFollow();

                        if (state.failed) return;

                        break;
                }
            }
            finally
            {
                LeaveRule("synpred477_TransactSQL_fragment", 1477);
            }
        }
        // $ANTLR end synpred477_TransactSQL

        // $ANTLR start synpred478_TransactSQL
        public void synpred478_TransactSQL_fragment()
        {
            // Tests for a lone ROLLUP token, separate from synpred477's three-way choice; any
            // other next token fails.
            EnterRule("synpred478_TransactSQL_fragment", 1478);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ROLLUP
                Match(input, ROLLUP, Follow._ROLLUP_in_synpred478_TransactSQL20829);
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred478_TransactSQL_fragment", 1478);
            }
        }
        // $ANTLR end synpred478_TransactSQL

        // $ANTLR start synpred479_TransactSQL
        public void synpred479_TransactSQL_fragment()
        {
            // Tests for a lone CUBE token; it succeeds only when the very next token has type
            // CUBE.
            EnterRule("synpred479_TransactSQL_fragment", 1479);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: CUBE
                Match(input, CUBE, Follow._CUBE_in_synpred479_TransactSQL20842);
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred479_TransactSQL_fragment", 1479);
            }
        }
        // $ANTLR end synpred479_TransactSQL

        // $ANTLR start synpred480_TransactSQL
        public void synpred480_TransactSQL_fragment()
        {
            // Passes only if the next token is LPAREN; nothing inside the parenthesis is checked.
            EnterRule("synpred480_TransactSQL_fragment", 1480);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: LPAREN
                Match(input, LPAREN, Follow._LPAREN_in_synpred480_TransactSQL20952);
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred480_TransactSQL_fragment", 1480);
            }
        }
        // $ANTLR end synpred480_TransactSQL

        // $ANTLR start synpred481_TransactSQL
        public void synpred481_TransactSQL_fragment()
        {
            // Same single LPAREN test as synpred480, used at another decision point with its own
            // follow set.
            EnterRule("synpred481_TransactSQL_fragment", 1481);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: LPAREN
                Match(input, LPAREN, Follow._LPAREN_in_synpred481_TransactSQL21053);
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred481_TransactSQL_fragment", 1481);
            }
        }
        // $ANTLR end synpred481_TransactSQL

        // $ANTLR start synpred482_TransactSQL
        public void synpred482_TransactSQL_fragment()
        {
            // Single ROLLUP token test, tied to a different follow set than synpred478.
            EnterRule("synpred482_TransactSQL_fragment", 1482);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ROLLUP
                Match(input, ROLLUP, Follow._ROLLUP_in_synpred482_TransactSQL21103);
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred482_TransactSQL_fragment", 1482);
            }
        }
        // $ANTLR end synpred482_TransactSQL

        // $ANTLR start synpred483_TransactSQL
        public void synpred483_TransactSQL_fragment()
        {
            // Single CUBE token test, tied to a different follow set than synpred479.
            EnterRule("synpred483_TransactSQL_fragment", 1483);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: CUBE
                Match(input, CUBE, Follow._CUBE_in_synpred483_TransactSQL21116);
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred483_TransactSQL_fragment", 1483);
            }
        }
        // $ANTLR end synpred483_TransactSQL

        // $ANTLR start synpred484_TransactSQL
        public void synpred484_TransactSQL_fragment()
        {
            // Passes only on a BROWSE token at the current position.
            EnterRule("synpred484_TransactSQL_fragment", 1484);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: BROWSE
                Match(input, BROWSE, Follow._BROWSE_in_synpred484_TransactSQL21551);
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred484_TransactSQL_fragment", 1484);
            }
        }
        // $ANTLR end synpred484_TransactSQL

        // $ANTLR start synpred485_TransactSQL
        public void synpred485_TransactSQL_fragment()
        {
            // Passes only on an XML token at the current position.
            EnterRule("synpred485_TransactSQL_fragment", 1485);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: XML
                Match(input, XML, Follow._XML_in_synpred485_TransactSQL21566);
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred485_TransactSQL_fragment", 1485);
            }
        }
        // $ANTLR end synpred485_TransactSQL

        // $ANTLR start synpred486_TransactSQL
        public void synpred486_TransactSQL_fragment()
        {
            // Success depends wholly on json_for_options matching from the current token.
            EnterRule("synpred486_TransactSQL_fragment", 1486);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: json_for_options
                PushFollow(Follow._json_for_options_in_synpred486_TransactSQL21741);
                json_for_options();
                PopFollow();

                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred486_TransactSQL_fragment", 1486);
            }
        }
        // $ANTLR end synpred486_TransactSQL

        // $ANTLR start synpred487_TransactSQL
        public void synpred487_TransactSQL_fragment()
        {
            // Same json_for_options test as synpred486, separated only by its follow set.
            EnterRule("synpred487_TransactSQL_fragment", 1487);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: json_for_options
                PushFollow(Follow._json_for_options_in_synpred487_TransactSQL21748);
                json_for_options();
                PopFollow();

                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred487_TransactSQL_fragment", 1487);
            }
        }
        // $ANTLR end synpred487_TransactSQL

        // $ANTLR start synpred488_TransactSQL
        public void synpred488_TransactSQL_fragment()
        {
            // A third json_for_options test with its own follow set.
            EnterRule("synpred488_TransactSQL_fragment", 1488);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: json_for_options
                PushFollow(Follow._json_for_options_in_synpred488_TransactSQL21755);
                json_for_options();
                PopFollow();

                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred488_TransactSQL_fragment", 1488);
            }
        }
        // $ANTLR end synpred488_TransactSQL

        // $ANTLR start synpred489_TransactSQL
        public void synpred489_TransactSQL_fragment()
        {
            EnterRule("synpred489_TransactSQL_fragment", 1489);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( COMMA type_key )
                // ToLang_/Grammars/TransactSQL.g:0:0: COMMA type_key
                {
                    // Needs a COMMA and then type_key; a comma followed by any other option fails,
                    // which lets the caller tell this option apart from others after a comma.
                    Match(input, COMMA, Follow._COMMA_in_synpred489_TransactSQL21820);
                    if (state.failed) return;

                    PushFollow(Follow._type_key_in_synpred489_TransactSQL21822);
                    type_key();
                    PopFollow();

                    if (state.failed) return;
                }
            }
            finally
            {
                LeaveRule("synpred489_TransactSQL_fragment", 1489);
            }
        }
        // $ANTLR end synpred489_TransactSQL

        // $ANTLR start synpred490_TransactSQL
        public void synpred490_TransactSQL_fragment()
        {
            EnterRule("synpred490_TransactSQL_fragment", 1490);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( COMMA root_key )
                // ToLang_/Grammars/TransactSQL.g:0:0: COMMA root_key
                {
                    // Needs a COMMA and then root_key, in that order.
                    Match(input, COMMA, Follow._COMMA_in_synpred490_TransactSQL21836);
                    if (state.failed) return;

                    PushFollow(Follow._root_key_in_synpred490_TransactSQL21838);
                    root_key();
                    PopFollow();

                    if (state.failed) return;
                }
            }
            finally
            {
                LeaveRule("synpred490_TransactSQL_fragment", 1490);
            }
        }
        // $ANTLR end synpred490_TransactSQL

        // $ANTLR start synpred491_TransactSQL
        public void synpred491_TransactSQL_fragment()
        {
            EnterRule("synpred491_TransactSQL_fragment", 1491);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( COMMA type_key )
                // ToLang_/Grammars/TransactSQL.g:0:0: COMMA type_key
                {
                    // Same COMMA type_key test as synpred489, tied to another follow set.
                    Match(input, COMMA, Follow._COMMA_in_synpred491_TransactSQL21865);
                    if (state.failed) return;

                    PushFollow(Follow._type_key_in_synpred491_TransactSQL21867);
                    type_key();
                    PopFollow();

                    if (state.failed) return;
                }
            }
            finally
            {
                LeaveRule("synpred491_TransactSQL_fragment", 1491);
            }
        }
        // $ANTLR end synpred491_TransactSQL

        // $ANTLR start synpred492_TransactSQL
        public void synpred492_TransactSQL_fragment()
        {
            EnterRule("synpred492_TransactSQL_fragment", 1492);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( COMMA root_key )
                // ToLang_/Grammars/TransactSQL.g:0:0: COMMA root_key
                {
                    // Same COMMA root_key test as synpred490, tied to another follow set.
                    Match(input, COMMA, Follow._COMMA_in_synpred492_TransactSQL21880);
                    if (state.failed) return;

                    PushFollow(Follow._root_key_in_synpred492_TransactSQL21882);
                    root_key();
                    PopFollow();

                    if (state.failed) return;
                }
            }
            finally
            {
                LeaveRule("synpred492_TransactSQL_fragment", 1492);
            }
        }
        // $ANTLR end synpred492_TransactSQL

        // $ANTLR start synpred493_TransactSQL
        public void synpred493_TransactSQL_fragment()
        {
            EnterRule("synpred493_TransactSQL_fragment", 1493);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( COMMA root_key )
                // ToLang_/Grammars/TransactSQL.g:0:0: COMMA root_key
                {
                    // A third COMMA root_key test with its own follow set.
                    Match(input, COMMA, Follow._COMMA_in_synpred493_TransactSQL21909);
                    if (state.failed) return;

                    PushFollow(Follow._root_key_in_synpred493_TransactSQL21911);
                    root_key();
                    PopFollow();

                    if (state.failed) return;
                }
            }
            finally
            {
                LeaveRule("synpred493_TransactSQL_fragment", 1493);
            }
        }
        // $ANTLR end synpred493_TransactSQL

        // $ANTLR start synpred494_TransactSQL
        public void synpred494_TransactSQL_fragment()
        {
            // Passes only on a DOLLAR token at the current position.
            EnterRule("synpred494_TransactSQL_fragment", 1494);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: DOLLAR
                Match(input, DOLLAR, Follow._DOLLAR_in_synpred494_TransactSQL22186);
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred494_TransactSQL_fragment", 1494);
            }
        }
        // $ANTLR end synpred494_TransactSQL

        // $ANTLR start synpred495_TransactSQL
        public void synpred495_TransactSQL_fragment()
        {
            EnterRule("synpred495_TransactSQL_fragment", 1495);
            try
            {
                // alt1434 defaults to 2, which no case handles, so AS is optional and consumed
                // only when it is the next token.
                int alt1434 = 2;
                try
                {
                    int LA1434_22 = ((IIntStream)input).LA(1);
                    if ((LA1434_22 == AS))
                    {
                        alt1434 = 1;
                    }
                }
                finally
                {
                }

                switch (alt1434)
                {
                    case 1:
                        // ToLang_/Grammars/TransactSQL.g:0:0: AS
                        Match(input, AS, Follow._AS_in_synpred495_TransactSQL22197);
                        if (state.failed) return;

                        break;
                }

                // alias2 is required either way: for AS t it runs on t after AS is consumed, and
                // for a bare t it runs on t directly.
                PushFollow(Follow._alias2_in_synpred495_TransactSQL22201);
                alias2();
                PopFollow();

                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred495_TransactSQL_fragment", 1495);
            }
        }
        // $ANTLR end synpred495_TransactSQL

        // $ANTLR start synpred496_TransactSQL
        public void synpred496_TransactSQL_fragment()
        {
            EnterRule("synpred496_TransactSQL_fragment", 1496);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( alias2 ASSIGNEQUAL )
                // ToLang_/Grammars/TransactSQL.g:0:0: alias2 ASSIGNEQUAL
                {
                    // alias2 must match from the current token before the equals sign is looked
                    // for.
                    PushFollow(Follow._alias2_in_synpred496_TransactSQL22246);
                    alias2();
                    PopFollow();

                    if (state.failed) return;

                    // ASSIGNEQUAL must come right after whatever alias2 consumed; an alias2 match
                    // followed by any other token fails the test.
                    Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_synpred496_TransactSQL22248);
                    if (state.failed) return;
                }
            }
            finally
            {
                LeaveRule("synpred496_TransactSQL_fragment", 1496);
            }
        }
        // $ANTLR end synpred496_TransactSQL

        // $ANTLR start synpred497_TransactSQL
        public void synpred497_TransactSQL_fragment()
        {
            EnterRule("synpred497_TransactSQL_fragment", 1497);
            try
            {
                // ToLang_/Grammars/TransactSQL.g:0:0: ( alias2 ASSIGNEQUAL dbObject COMMA )
                // ToLang_/Grammars/TransactSQL.g:0:0: alias2 ASSIGNEQUAL dbObject COMMA
                {
                    // Starts with the same alias2 ASSIGNEQUAL pair as synpred496 but goes on to
                    // require more tokens.
                    PushFollow(Follow._alias2_in_synpred497_TransactSQL22266);
                    alias2();
                    PopFollow();

                    if (state.failed) return;

                    Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_synpred497_TransactSQL22268);
                    if (state.failed) return;

                    // dbObject must accept the tokens after the equals sign before the closing
                    // COMMA is checked.
                    PushFollow(Follow._dbObject_in_synpred497_TransactSQL22270);
                    dbObject();
                    PopFollow();

                    if (state.failed) return;

                    // The trailing COMMA makes this test stricter than synpred496: input that fits
                    // alias2, ASSIGNEQUAL and dbObject but then ends or continues with another
                    // token fails here.
                    Match(input, COMMA, Follow._COMMA_in_synpred497_TransactSQL22272);
                    if (state.failed) return;
                }
            }
            finally
            {
                LeaveRule("synpred497_TransactSQL_fragment", 1497);
            }
        }
        // $ANTLR end synpred497_TransactSQL
    }
}
