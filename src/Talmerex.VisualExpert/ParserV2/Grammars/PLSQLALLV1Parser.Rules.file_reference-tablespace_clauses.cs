/*
 * Recognises Oracle storage clauses, with each method consuming tokens from the parser's input for
 * one grammar rule. autoextend_clause reads OFF, or ON with an optional NEXT size and an optional
 * MAXSIZE part. Sizes go to size_clause, which reads a number and at most one one-letter unit, and
 * maxsize_clause accepts either UNLIMITED or a size_clause. file_reference reads a single string
 * or a parenthesised comma list. tablespace_clauses chooses between EXTENT MANAGEMENT LOCAL, a
 * DATAFILE list and the combined default, temporary and undo tablespace rule. All methods share
 * input and state: after every nested call they return at once if state.failed is set, and each
 * reports and recovers from its own RecognitionException so its caller goes on parsing.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    /// <summary>
    /// Parser partiel : opérations de stockage Oracle (tablespace, autoextend).
    /// </summary>
    public partial class PLSQLALLV1Parser : BaseParser
    {
        // $ANTLR start "file_reference"
        // SQL.g:4477:1: file_reference : ( quoted_string | LEFT_PAREN quoted_string ( COMMA quoted_string )* RIGHT_PAREN );
        [GrammarRule("file_reference")]
        private void file_reference()
        {
            // Chooses between a bare string and a parenthesised list from the first token alone.
            // EnterRule and the LeaveRule in the finally block bracket the rule with index 507, so
            // LeaveRule runs even on the early failure returns.
            EnterRule("file_reference", 507);
            try
            {
                {
                    try
                    {
                        // alt1110 holds the chosen alternative: 1 for a single quoted_string, 2
                        // for the parenthesised list.
                        int alt1110 = 2;
                        int LA1110_0 = input.LA(1);

                        // Token types 16 and 18 and NATIONAL_CHAR_STRING_LIT are the tokens this
                        // rule accepts as the start of a lone quoted_string; any other token
                        // except LEFT_PAREN has no viable alternative.
                        if ((LA1110_0 == 16 || LA1110_0 == 18 || LA1110_0 == NATIONAL_CHAR_STRING_LIT))
                        {
                            alt1110 = 1;
                        }
                        else if ((LA1110_0 == LEFT_PAREN))
                        {
                            alt1110 = 2;
                        }
                        else
                        {
                            // While backtracking, a dead end is signalled through state.failed
                            // instead of an exception, so the predicate being tried can drop this
                            // path. Outside backtracking, the NoViableAltException below is caught
                            // by this rule's own handler.
                            if (state.backtracking > 0)
                            {
                                state.failed = true;
                                return;
                            }
                            NoViableAltException nvae = new NoViableAltException("", 1110, 0, input);

                            throw nvae;
                        }
                        switch (alt1110)
                        {
                            case 1:
                                // SQL.g:4478:9: quoted_string
                                {
                                    // PushFollow records the follow set for the nested call so
                                    // that Recover can resynchronise on the right tokens if
                                    // quoted_string fails. PopFollow restores the stack
                                    // afterwards, so the two must stay paired on every path that
                                    // continues.
                                    PushFollow(Follow._quoted_string_in_file_reference21595);
                                    quoted_string();
                                    PopFollow();
                                    // A failed nested call while backtracking leaves state.failed
                                    // set, and returning here stops the rule before it consumes
                                    // any more tokens.
                                    if (state.failed) return;
                                }
                                break;
                            case 2:
                                // SQL.g:4479:9: LEFT_PAREN quoted_string ( COMMA quoted_string )* RIGHT_PAREN
                                {
                                    // For ('a.dbf', 'b.dbf'), the parenthesis is matched here and
                                    // the first string is read next; the loop below then takes the
                                    // comma and the second string. An empty list () fails, because
                                    // a quoted_string is required before any comma.
                                    Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_file_reference21600); if (state.failed) return;
                                    PushFollow(Follow._quoted_string_in_file_reference21602);
                                    quoted_string();
                                    PopFollow();
                                    if (state.failed) return;
                                    // SQL.g:4480:17: ( COMMA quoted_string )*
                                    do
                                    {
                                        // The loop continues only while the next token is a comma.
                                        // For any other token alt1108 stays 2, which ends the list
                                        // and leads on to the closing-parenthesis match.
                                        int alt1108 = 2;
                                        {
                                            int LA1108_0 = input.LA(1);

                                            if ((LA1108_0 == COMMA))
                                            {
                                                alt1108 = 1;
                                            }
                                        }
                                        if (alt1108 != 1) break;

                                        // SQL.g:4480:18: COMMA quoted_string
                                        {
                                            // A comma commits the rule to another string, so a
                                            // trailing comma, as in ('a.dbf',), makes
                                            // quoted_string fail on the closing parenthesis
                                            // instead of ending the list.
                                            Match(input, COMMA, Follow._COMMA_in_file_reference21605); if (state.failed) return;
                                            PushFollow(Follow._quoted_string_in_file_reference21607);
                                            quoted_string();
                                            PopFollow();
                                            if (state.failed) return;
                                        }
                                    } while (true);

                                    // Any token other than RIGHT_PAREN after the last string is a
                                    // mismatch, and it is reported through the handler below.
                                    Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_file_reference21611); if (state.failed) return;
                                }
                                break;

                        }
                    }
                    catch (RecognitionException re)
                    {
                        // Errors are reported and then recovered inside the rule, so the caller
                        // sees a normal return and keeps parsing. Recover skips tokens using the
                        // follow sets pushed by the callers.
                        ReportError(re);
                        Recover(input, re);
                    }
                    finally
                    {
                        // LeaveRule must mirror the EnterRule call with the same name and index;
                        // the finally block ensures this on normal returns, failure returns and
                        // recovered errors alike.
                        LeaveRule("file_reference", 507);
                    }

                    return;
                }
            }
            finally
            {
            }
        }

        // $ANTLR end "file_reference"

        // $ANTLR start "autoextend_clause"
        // SQL.g:4484:1: autoextend_clause : autoextend_key ( off_key | on_key ( ( REGULAR_ID (~ ( RIGHT_PAREN | LEFT_PAREN | REGULAR_ID | UNSIGNED_INTEGER | DOLLAR_QUOTE_TAG | APOSTROPHE | QUOTED_STRING | NCHAR_LITERAL | COMMA ) =>)? ) => next_key size_clause )? ( ( REGULAR_ID (~ ( RIGHT_PAREN | LEFT_PAREN | REGULAR_ID | UNSIGNED_INTEGER | DOLLAR_QUOTE_TAG | APOSTROPHE | QUOTED_STRING | NCHAR_LITERAL | COMMA ) =>)? ) => maxsize_clause )? ) ;
        [GrammarRule("autoextend_clause")]
        private void autoextend_clause()
        {
            // Reads AUTOEXTEND followed by OFF, or by ON with an optional NEXT part and then an
            // optional MAXSIZE part, in that order only. With ON MAXSIZE 5 G NEXT 1 M, the MAXSIZE
            // part is read and NEXT is left for the caller. Rule index 508 pairs EnterRule with
            // LeaveRule.
            EnterRule("autoextend_clause", 508);
            try
            {
                {
                    try
                    {
                        // SQL.g:4485:14: autoextend_key ( off_key | on_key ( ... => next_key size_clause )? ( ... => maxsize_clause )? )
                        {
                            // autoextend_key consumes the leading word; if it fails while
                            // backtracking, nothing after it is tried.
                            PushFollow(Follow._autoextend_key_in_autoextend_clause21620);
                            autoextend_key();
                            PopFollow();
                            if (state.failed) return;
                            // SQL.g:4485:29: ( off_key | on_key ( ... => next_key size_clause )? ( ... => maxsize_clause )? )
                            int alt1111 = 2;
                            {
                                // The token after AUTOEXTEND decides the branch. Any REGULAR_ID
                                // goes to off_key, which must then accept it, while the reserved
                                // ON token goes to on_key; any other token has no viable
                                // alternative.
                                int LA1111_0 = input.LA(1);

                                if ((LA1111_0 == REGULAR_ID))
                                {
                                    alt1111 = 1;
                                }
                                else if ((LA1111_0 == SQL92_RESERVED_ON))
                                {
                                    alt1111 = 2;
                                }
                                else
                                {
                                    // As in the other rules, a dead end while backtracking becomes
                                    // state.failed; otherwise the exception is thrown and handled
                                    // at the end of this rule.
                                    if (state.backtracking > 0)
                                    {
                                        state.failed = true;
                                        return;
                                    }
                                    NoViableAltException nvae =
                                            new NoViableAltException("", 1111, 0, input);

                                    throw nvae;
                                }
                            }
                            switch (alt1111)
                            {
                                case 1:
                                    // SQL.g:4485:31: off_key
                                    {
                                        PushFollow(Follow._off_key_in_autoextend_clause21623);
                                        // The OFF form takes nothing further, so the clause ends
                                        // after off_key.
                                        off_key();
                                        PopFollow();
                                        if (state.failed) return;
                                    }
                                    break;
                                case 2:
                                    // SQL.g:4485:39: on_key ( ... => next_key size_clause )? ( ... => maxsize_clause )?
                                    {
                                        // on_key consumes ON. Both later parts are optional, so
                                        // AUTOEXTEND ON alone is a complete clause.
                                        PushFollow(Follow._on_key_in_autoextend_clause21627);
                                        on_key();
                                        PopFollow();
                                        if (state.failed) return;
                                        // SQL.g:4485:46: ( ( REGULAR_ID (~ ( RIGHT_PAREN | LEFT_PAREN | REGULAR_ID | UNSIGNED_INTEGER | DOLLAR_QUOTE_TAG | APOSTROPHE | QUOTED_STRING | NCHAR_LITERAL | COMMA ) =>)? ) => next_key size_clause )?
                                        int alt1112 = 2;
                                        try
                                        {
                                            try
                                            {
                                                // The NEXT part is taken only when the next token is
                                                // a REGULAR_ID whose text is next and the token
                                                // after it has type 6, 33 or UNSIGNED_INTEGER, the
                                                // same types that maxsize_clause routes to
                                                // size_clause. The wider keyword list in the outer
                                                // condition does not widen the choice, because the
                                                // inner test demands next.
                                                int LA1112_0 = input.LA(1);

                                                if ((LA1112_0 == REGULAR_ID))
                                                {
                                                    int LA1112_1 = input.LA(2);

                                                    if ((LA1112_1 == 6 || LA1112_1 == 33 || LA1112_1 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "next") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxsize") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "blocksize") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxloghistory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxlogmembers") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxlogfiles") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxdatafiles") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxinstances")))
                                                    {
                                                        int LA1112_4 = input.LA(3);

                                                        // For ON NEXT 10 M, LA(1) has text NEXT and LA(2) is
                                                        // UNSIGNED_INTEGER, so alt1112 becomes 1. ON MAXSIZE
                                                        // 5 G fails the inner text test, and ON NEXT with no
                                                        // number after it fails the type test; in both cases
                                                        // alt1112 stays 2 and the NEXT part is skipped.
                                                        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "next")))
                                                        {
                                                            alt1112 = 1;
                                                        }
                                                    }
                                                }
                                            }
                                            finally
                                            {
                                            }


                                            // The LA and LT reads above only look ahead and
                                            // consume nothing, so next_key below still finds NEXT
                                            // as the current token.
                                            switch (alt1112)
                                            {
                                                case 1:
                                                    // SQL.g:4485:47: ( REGULAR_ID (~ ( RIGHT_PAREN | LEFT_PAREN | REGULAR_ID | UNSIGNED_INTEGER | DOLLAR_QUOTE_TAG | APOSTROPHE | QUOTED_STRING | NCHAR_LITERAL | COMMA ) =>)? ) => next_key size_clause
                                                    {
                                                        PushFollow(Follow._next_key_in_autoextend_clause21630);
                                                        next_key();
                                                        PopFollow();
                                                        if (state.failed) return;
                                                        // size_clause reads the number and its optional
                                                        // unit, for example 10 and then M.
                                                        PushFollow(Follow._size_clause_in_autoextend_clause21632);
                                                        size_clause();
                                                        PopFollow();
                                                        if (state.failed) return;
                                                    }
                                                    break;

                                            }
                                        }
                                        finally
                                        {
                                        }
                                        // SQL.g:4485:100: ( ( REGULAR_ID (~ ( RIGHT_PAREN | LEFT_PAREN | REGULAR_ID | UNSIGNED_INTEGER | DOLLAR_QUOTE_TAG | APOSTROPHE | QUOTED_STRING | NCHAR_LITERAL | COMMA ) =>)? ) => maxsize_clause )?
                                        int alt1113 = 2;
                                        try
                                        {
                                            try
                                            {
                                                // MAXSIZE is taken when the current token is a
                                                // REGULAR_ID with text maxsize, and the next token
                                                // is either another REGULAR_ID, as in MAXSIZE
                                                // UNLIMITED, or has type 6, 33 or UNSIGNED_INTEGER,
                                                // as in MAXSIZE 500 M.
                                                int LA1113_0 = input.LA(1);

                                                if ((LA1113_0 == REGULAR_ID))
                                                {
                                                    int LA1113_1 = input.LA(2);

                                                    // The text of a second REGULAR_ID is not checked
                                                    // here. maxsize_clause decides whether it is
                                                    // UNLIMITED, and any other word there raises its
                                                    // NoViableAltException.
                                                    if ((LA1113_1 == REGULAR_ID))
                                                    {
                                                        int LA1113_2 = input.LA(3);

                                                        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxsize")))
                                                        {
                                                            alt1113 = 1;
                                                        }
                                                    }
                                                    else if ((LA1113_1 == 6 || LA1113_1 == 33 || LA1113_1 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxsize") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "blocksize") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxloghistory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxlogmembers") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxlogfiles") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxdatafiles") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxinstances")))
                                                    {
                                                        int LA1113_3 = input.LA(3);

                                                        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxsize")))
                                                        {
                                                            alt1113 = 1;
                                                        }
                                                    }
                                                }
                                            }
                                            finally
                                            {
                                            }


                                            // When neither test holds, alt1113 stays 2 and the
                                            // rule ends after the ON part, leaving the current
                                            // token to the caller.
                                            switch (alt1113)
                                            {
                                                case 1:
                                                    // SQL.g:4485:102: ( REGULAR_ID (~ ( RIGHT_PAREN | LEFT_PAREN | REGULAR_ID | UNSIGNED_INTEGER | DOLLAR_QUOTE_TAG | APOSTROPHE | QUOTED_STRING | NCHAR_LITERAL | COMMA ) =>)? ) => maxsize_clause
                                                    {
                                                        // maxsize_clause reads the MAXSIZE word itself,
                                                        // because the lookahead above has consumed nothing.
                                                        PushFollow(Follow._maxsize_clause_in_autoextend_clause21637);
                                                        maxsize_clause();
                                                        PopFollow();
                                                        if (state.failed) return;
                                                    }
                                                    break;

                                            }
                                        }
                                        finally
                                        {
                                        }
                                    }
                                    break;

                            }
                        }
                    }
                    catch (RecognitionException re)
                    {
                        // The NoViableAltException from the OFF/ON choice arrives here. It is
                        // reported and recovered, so the caller continues after the skipped
                        // tokens.
                        ReportError(re);
                        Recover(input, re);
                    }
                    finally
                    {
                        LeaveRule("autoextend_clause", 508);
                    }

                    return;
                }
            }
            finally
            {
            }
        }

        // $ANTLR end "autoextend_clause"

        // $ANTLR start "maxsize_clause"
        // SQL.g:4489:1: maxsize_clause : maxsize_key ( unlimited_key | size_clause ) ;
        [GrammarRule("maxsize_clause")]
        private void maxsize_clause()
        {
            // Reads MAXSIZE followed by either UNLIMITED or a size. Rule index 509 pairs EnterRule
            // with LeaveRule in the finally block.
            EnterRule("maxsize_clause", 509);
            try
            {
                {
                    try
                    {
                        // SQL.g:4490:5: ( maxsize_key ( unlimited_key | size_clause ) )
                        // SQL.g:4490:14: maxsize_key ( unlimited_key | size_clause )
                        {
                            // maxsize_key consumes the MAXSIZE word before the value is examined.
                            PushFollow(Follow._maxsize_key_in_maxsize_clause21649);
                            maxsize_key();
                            PopFollow();
                            if (state.failed) return;
                            // SQL.g:4490:26: ( unlimited_key | size_clause )
                            int alt1114 = 2;
                            try
                            {
                                // UNLIMITED is recognised by the text of a REGULAR_ID token, and a
                                // token of type 6, 33 or UNSIGNED_INTEGER chooses size_clause.
                                // MAXSIZE UNLIMITED gives alt1114 the value 1, MAXSIZE 2 G gives
                                // 2, and MAXSIZE FOO has no viable alternative.
                                int LA1114_0 = input.LA(1);

                                if ((LA1114_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))
                                {
                                    alt1114 = 1;
                                }
                                else if ((LA1114_0 == 6 || LA1114_0 == 33 || LA1114_0 == UNSIGNED_INTEGER))
                                {
                                    alt1114 = 2;
                                }
                                else
                                {
                                    // During backtracking the missing value only sets
                                    // state.failed, so a caller's predicate can reject the path
                                    // without an exception.
                                    if (state.backtracking > 0)
                                    {
                                        state.failed = true;
                                        return;
                                    }
                                    NoViableAltException nvae =
                                            new NoViableAltException("", 1114, 0, input);

                                    throw nvae;
                                }
                            }
                            finally
                            {
                            }


                            switch (alt1114)
                            {
                                case 1:
                                    // SQL.g:4490:27: unlimited_key
                                    {
                                        // unlimited_key consumes the UNLIMITED word, and no size
                                        // is read after it.
                                        PushFollow(Follow._unlimited_key_in_maxsize_clause21652);
                                        unlimited_key();
                                        PopFollow();
                                        if (state.failed) return;
                                    }
                                    break;
                                case 2:
                                    // SQL.g:4490:43: size_clause
                                    {
                                        // size_clause reads the number and its optional one-letter
                                        // unit.
                                        PushFollow(Follow._size_clause_in_maxsize_clause21656);
                                        size_clause();
                                        PopFollow();
                                        if (state.failed) return;
                                    }
                                    break;

                            }
                        }
                    }
                    catch (RecognitionException re)
                    {
                        // A missing or unknown value after MAXSIZE is reported here, and recovery
                        // skips ahead using the follow sets, so autoextend_clause gets a normal
                        // return.
                        ReportError(re);
                        Recover(input, re);
                    }
                    finally
                    {
                        LeaveRule("maxsize_clause", 509);
                    }

                    return;
                }
            }
            finally
            {
            }
        }

        // $ANTLR end "maxsize_clause"

        // $ANTLR start "size_clause"
        // SQL.g:4493:1: size_clause : numeric ( ( REGULAR_ID (~ ( DOT | LEFT_PAREN | RIGHT_PAREN | REGULAR_ID | UNSIGNED_INTEGER | REAL_NUMBER | DECMIMAL_NUMBER | APOSTROPHE | QUOTED_STRING | NCHAR_LITERAL | HASH | AMPERSAND_SUBSTITUTION_OPERATOR ) =>)? ) => k_key | m_key | g_key | t_key | p_key | e_key )? ;
        [GrammarRule("size_clause")]
        private void size_clause()
        {
            // Reads a number followed by at most one unit suffix. The suffix is chosen by its
            // token text, not by a token type. Rule index 510 pairs EnterRule with LeaveRule.
            EnterRule("size_clause", 510);
            try
            {
                {
                    try
                    {
                        // SQL.g:4494:5: ( numeric ( ( REGULAR_ID (~ ( DOT | LEFT_PAREN | RIGHT_PAREN | REGULAR_ID | UNSIGNED_INTEGER | REAL_NUMBER | DECMIMAL_NUMBER | APOSTROPHE | QUOTED_STRING | NCHAR_LITERAL | HASH | AMPERSAND_SUBSTITUTION_OPERATOR ) =>)? ) => k_key | m_key | g_key | t_key | p_key | e_key )? )
                        // SQL.g:4494:14: numeric ( ( REGULAR_ID (~ ( DOT | LEFT_PAREN | RIGHT_PAREN | REGULAR_ID | UNSIGNED_INTEGER | REAL_NUMBER | DECMIMAL_NUMBER | APOSTROPHE | QUOTED_STRING | NCHAR_LITERAL | HASH | AMPERSAND_SUBSTITUTION_OPERATOR ) =>)? ) => k_key | m_key | g_key | t_key | p_key | e_key )?
                        {
                            // numeric consumes the value itself. A suffix is examined only after
                            // it, so every size begins with a number.
                            PushFollow(Follow._numeric_in_size_clause21667);
                            numeric();
                            PopFollow();
                            if (state.failed) return;
                            // SQL.g:4495:9: ( ( REGULAR_ID (~ ( DOT | LEFT_PAREN | RIGHT_PAREN | REGULAR_ID | UNSIGNED_INTEGER | REAL_NUMBER | DECMIMAL_NUMBER | APOSTROPHE | QUOTED_STRING | NCHAR_LITERAL | HASH | AMPERSAND_SUBSTITUTION_OPERATOR ) =>)? ) => k_key | m_key | g_key | t_key | p_key | e_key )?
                            int alt1115 = 7;
                            // alt1115 starts at 7, which means no suffix. It changes only when the
                            // next token is a REGULAR_ID whose text, compared with
                            // equalsIgnoreCase, is one of k, m, g, t, p or e, mapped in that order
                            // to 1 through 6.
                            try
                            {
                                int LA1115_0 = input.LA(1);

                                if ((LA1115_0 == REGULAR_ID))
                                {
                                    int LA1115_1 = input.LA(2);

                                    // For 100 M, LA(1) is a REGULAR_ID with text M, so alt1115
                                    // becomes 2 and m_key consumes it. For 100 MB the text matches
                                    // none of the six letters, so no suffix is taken and MB is
                                    // left for the caller.
                                    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "k")))
                                    {
                                        alt1115 = 1;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "m")))
                                    {
                                        alt1115 = 2;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "g")))
                                    {
                                        alt1115 = 3;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "t")))
                                    {
                                        alt1115 = 4;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "p")))
                                    {
                                        alt1115 = 5;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "e")))
                                    {
                                        alt1115 = 6;
                                    }
                                }
                            }
                            finally
                            {
                            }


                            // Any value other than 1 to 6 falls through the switch, and the number
                            // alone is the whole size.
                            switch (alt1115)
                            {
                                case 1:
                                    // SQL.g:4495:10: k_key
                                    {
                                        // Each case calls the keyword rule for its letter, so the
                                        // suffix word is consumed by that rule and not matched
                                        // here directly.
                                        PushFollow(Follow._k_key_in_size_clause21670);
                                        k_key();
                                        PopFollow();
                                        if (state.failed) return;
                                    }
                                    break;
                                case 2:
                                    // SQL.g:4495:18: m_key
                                    {
                                        PushFollow(Follow._m_key_in_size_clause21674);
                                        m_key();
                                        PopFollow();
                                        if (state.failed) return;
                                    }
                                    break;
                                case 3:
                                    // SQL.g:4495:26: g_key
                                    {
                                        PushFollow(Follow._g_key_in_size_clause21678);
                                        g_key();
                                        PopFollow();
                                        if (state.failed) return;
                                    }
                                    break;
                                case 4:
                                    // SQL.g:4495:34: t_key
                                    {
                                        PushFollow(Follow._t_key_in_size_clause21682);
                                        t_key();
                                        PopFollow();
                                        if (state.failed) return;
                                    }
                                    break;
                                case 5:
                                    // SQL.g:4495:42: p_key
                                    {
                                        PushFollow(Follow._p_key_in_size_clause21686);
                                        p_key();
                                        PopFollow();
                                        if (state.failed) return;
                                    }
                                    break;
                                case 6:
                                    // SQL.g:4495:50: e_key
                                    {
                                        PushFollow(Follow._e_key_in_size_clause21690);
                                        e_key();
                                        PopFollow();
                                        if (state.failed) return;
                                    }
                                    break;

                            }
                        }
                    }
                    catch (RecognitionException re)
                    {
                        // Exceptions raised within this rule are reported and recovered, so the
                        // enclosing NEXT or MAXSIZE handling carries on.
                        ReportError(re);
                        Recover(input, re);
                    }
                    finally
                    {
                        LeaveRule("size_clause", 510);
                    }

                    return;
                }
            }
            finally
            {
            }
        }

        // $ANTLR end "size_clause"

        // $ANTLR start "tablespace_clauses"
        // SQL.g:4498:1: tablespace_clauses : ( ( extent_key management_key local_key ) | ( ( sysaux_key )? datafile_key file_specification ( COMMA file_specification )* ) | default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined );
        [GrammarRule("tablespace_clauses")]
        private void tablespace_clauses()
        {
            // Chooses one of three forms from the first token: EXTENT MANAGEMENT LOCAL, an
            // optional SYSAUX with a DATAFILE list, or the combined default, temporary and undo
            // tablespace rule. Rule index 511 pairs EnterRule with LeaveRule.
            EnterRule("tablespace_clauses", 511);
            try
            {
                {
                    try
                    {
                        int alt1118 = 3;
                        {
                            // A REGULAR_ID counts only when its text is smallfile, bigfile,
                            // sysaux, datafile, extent or undo. The reserved DEFAULT token goes
                            // straight to the combined rule, and any other first token has no
                            // viable alternative.
                            int LA1118_0 = input.LA(1);

                            if ((LA1118_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bigfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sysaux") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extent") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "undo")))
                            {
                                int LA1118_1 = input.LA(2);

                                // EXTENT selects 1; SYSAUX or DATAFILE select 2; SMALLFILE,
                                // BIGFILE or UNDO select 3, which leaves that word for the
                                // combined rule to read.
                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extent")))
                                {
                                    alt1118 = 1;
                                }
                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sysaux") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile")))
                                {
                                    alt1118 = 2;
                                }
                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bigfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "undo")))
                                {
                                    alt1118 = 3;
                                }
                                else
                                {
                                    if (state.backtracking > 0)
                                    {
                                        state.failed = true;
                                        return;
                                    }
                                    NoViableAltException nvae =
                                            new NoViableAltException("", 1118, 1, input);

                                    throw nvae;
                                }
                            }
                            else if ((LA1118_0 == SQL92_RESERVED_DEFAULT))
                            {
                                alt1118 = 3;
                            }
                            else
                            {
                                // Outside backtracking, the exception thrown below is caught by
                                // this rule's handler, so an unknown first token is reported and
                                // skipped instead of ending the parse.
                                if (state.backtracking > 0)
                                {
                                    state.failed = true;
                                    return;
                                }
                                NoViableAltException nvae =
                                        new NoViableAltException("", 1118, 0, input);

                                throw nvae;
                            }
                        }
                        // The alternative numbers chosen above map one-to-one onto the three
                        // grammar forms; changing the decision logic requires keeping these cases
                        // in step.
                        switch (alt1118)
                        {
                            case 1:
                                // SQL.g:4499:9: ( extent_key management_key local_key )
                                {
                                    // SQL.g:4499:9: ( extent_key management_key local_key )
                                    // SQL.g:4499:11: extent_key management_key local_key
                                    {
                                        // The three words must appear in this order, with each
                                        // keyword rule consuming one word; a failure in any of
                                        // them while backtracking stops the rule.
                                        PushFollow(Follow._extent_key_in_tablespace_clauses21716);
                                        extent_key();
                                        PopFollow();
                                        if (state.failed) return;
                                        PushFollow(Follow._management_key_in_tablespace_clauses21718);
                                        management_key();
                                        PopFollow();
                                        if (state.failed) return;
                                        PushFollow(Follow._local_key_in_tablespace_clauses21720);
                                        local_key();
                                        PopFollow();
                                        if (state.failed) return;
                                    }

                                }
                                break;
                            case 2:
                                // SQL.g:4500:9: ( ( sysaux_key )? datafile_key file_specification ( COMMA file_specification )* )
                                {
                                    // SQL.g:4500:9: ( ( sysaux_key )? datafile_key file_specification ( COMMA file_specification )* )
                                    // SQL.g:4500:11: ( sysaux_key )? datafile_key file_specification ( COMMA file_specification )*
                                    {
                                        // SQL.g:4500:11: ( sysaux_key )?
                                        int alt1116 = 2;
                                        try
                                        {
                                            try
                                            {
                                                // SYSAUX is consumed only when the current token's
                                                // text is sysaux, the second token is a REGULAR_ID,
                                                // and the third is a REGULAR_ID or has type 16, 18,
                                                // LEFT_PAREN, NATIONAL_CHAR_STRING_LIT or
                                                // SQL92_RESERVED_SIZE. When DATAFILE comes first,
                                                // the same reads are made but alt1116 stays 2.
                                                int LA1116_0 = input.LA(1);

                                                if ((LA1116_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sysaux") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile")))
                                                {
                                                    int LA1116_1 = input.LA(2);

                                                    if ((LA1116_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sysaux") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile")))
                                                    {
                                                        int LA1116_3 = input.LA(3);

                                                        // For SYSAUX DATAFILE (, the second token is
                                                        // DATAFILE and the third is LEFT_PAREN, so
                                                        // sysaux_key runs. For DATAFILE followed by a file
                                                        // name that is not a REGULAR_ID, the second test
                                                        // fails and this optional part is skipped.
                                                        if ((LA1116_3 == 16 || LA1116_3 == 18 || LA1116_3 == LEFT_PAREN || LA1116_3 == NATIONAL_CHAR_STRING_LIT || LA1116_3 == SQL92_RESERVED_SIZE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sysaux")))
                                                        {
                                                            alt1116 = 1;
                                                        }
                                                        else if ((LA1116_3 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sysaux") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile")))
                                                        {
                                                            int LA1116_5 = input.LA(4);

                                                            if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sysaux")))
                                                            {
                                                                alt1116 = 1;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            finally
                                            {
                                            }


                                            // Only alternative 1 does anything; with alt1116 at 2,
                                            // control goes straight on to datafile_key.
                                            switch (alt1116)
                                            {
                                                case 1:
                                                    // SQL.g:0:0: sysaux_key
                                                    {
                                                        PushFollow(Follow._sysaux_key_in_tablespace_clauses21724);
                                                        sysaux_key();
                                                        PopFollow();
                                                        if (state.failed) return;
                                                    }
                                                    break;

                                            }
                                        }
                                        finally
                                        {
                                        }
                                        // DATAFILE is required in this branch whether or not
                                        // SYSAUX came before it. file_specification then reads the
                                        // first file.
                                        PushFollow(Follow._datafile_key_in_tablespace_clauses21727);
                                        datafile_key();
                                        PopFollow();
                                        if (state.failed) return;
                                        PushFollow(Follow._file_specification_in_tablespace_clauses21729);
                                        file_specification();
                                        PopFollow();
                                        if (state.failed) return;
                                        // SQL.g:4502:13: ( COMMA file_specification )*
                                        do
                                        {
                                            int alt1117 = 2;
                                            try
                                            {
                                                int LA1117_0 = input.LA(1);

                                                // The loop runs while the next token is a comma, and
                                                // each comma commits to another file_specification.
                                                // A list of two files separated by a comma reads
                                                // both, and a comma with no file after it fails
                                                // inside file_specification.
                                                if ((LA1117_0 == COMMA))
                                                {
                                                    alt1117 = 1;
                                                }
                                            }
                                            finally
                                            {
                                            }
                                            if (alt1117 != 1) break;

                                            // SQL.g:4503:17: COMMA file_specification
                                            {
                                                // The comma is matched before the next
                                                // file_specification, so when the loop ends the
                                                // current token is whatever followed the last file.
                                                Match(input, COMMA, Follow._COMMA_in_tablespace_clauses21732); if (state.failed) return;
                                                PushFollow(Follow._file_specification_in_tablespace_clauses21734);
                                                file_specification();
                                                PopFollow();
                                                if (state.failed) return;
                                            }
                                        } while (true);

                                    }

                                }
                                break;
                            case 3:
                                // SQL.g:4506:9: default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined
                                {
                                    // The combined rule receives the first token unconsumed,
                                    // whether it is SMALLFILE, BIGFILE, UNDO or DEFAULT, and
                                    // parses the rest of the clause.
                                    PushFollow(Follow._default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined_in_tablespace_clauses21740);
                                    default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined();
                                    PopFollow();
                                    if (state.failed) return;
                                }
                                break;

                        }
                    }
                    catch (RecognitionException re)
                    {
                        // An unknown first token, or any other exception raised in this rule, is
                        // reported and recovered here, so the caller continues after the skipped
                        // tokens.
                        ReportError(re);
                        Recover(input, re);
                    }
                    finally
                    {
                        LeaveRule("tablespace_clauses", 511);
                    }

                    return;
                }
            }
            finally
            {
            }
        }

        // $ANTLR end "tablespace_clauses"
    }
}
