/*
 * Parses a table's compression clause inside a recursive-descent PL/SQL parser built on the ANTLR
 * 3 runtime. key_table_compression first looks up to three tokens ahead to pick one of four
 * shapes: a leading COMPRESS token, two identifiers followed by COMPRESS where the first word's
 * text decides between row and column, or token type 84. It then consumes the clause in written
 * order by calling one-keyword sub-rules such as compress_key, for_key and low_key, with further
 * lookahead at each optional or alternative point. Every sub-rule call is wrapped in
 * PushFollow/PopFollow and followed by a check of state.failed, so a failure during backtracking
 * unwinds at once. A RecognitionException raised outside backtracking is reported and recovered
 * from inside the method, so callers do not receive it.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.CodeDom.Compiler;
    using Antlr.Runtime;

    public partial class PLSQLALLV1Parser : BaseParser
    {
        /// <summary>
        /// Returns nothing. Success means the input has advanced past the clause and state.failed
        /// is still false. Failure either sets state.failed and returns, when backtracking, or is
        /// reported and recovered from by the catch block at the end.
        /// </summary>
        [GrammarRule("key_table_compression")]
        private void key_table_compression()
        {
            // EnterRule and LeaveRule take the same name and number so the rule tracking they do
            // stays paired.
            EnterRule("key_table_compression", 490);
            // Everything that can throw a RecognitionException sits inside this try, so the catch
            // below handles both prediction failures and failures thrown by sub-rules.
            try
            {
                // alt1067 records which of the four top-level shapes to parse. It starts at 4, but
                // every path through the switch below either assigns it or leaves the method, so
                // that starting value never chooses the branch by itself.
                int alt1067 = 4;
                // Prediction only reads token types through LA and consumes nothing; the tokens
                // are consumed later by the sub-rules in the second switch.
                switch (((IIntStream)this.input).LA(1))
                {
                    // A clause that opens with the COMPRESS token is the plain form, which may be
                    // followed by a level value, basic, or a for-option.
                    case PLSQLALLV1Parser.PLSQL_RESERVED_COMPRESS:
                        {
                            alt1067 = 1;
                            break;
                        }

                    // An identifier first means the row store or column store form. It is accepted
                    // only if the second token is also an identifier and the third is COMPRESS, as
                    // in row store compress; any other identifier start is a syntax error here,
                    // not a silent non-match.
                    case PLSQLALLV1Parser.REGULAR_ID:
                        {
                            int LA1067_2 = ((IIntStream)this.input).LA(2);
                            if (LA1067_2 == PLSQLALLV1Parser.REGULAR_ID)
                            {
                                // The third token must be COMPRESS before the first word's text is
                                // looked at, so row or column followed by anything else never
                                // reaches the text test.
                                int LA1067_154 = ((IIntStream)this.input).LA(3);
                                if (LA1067_154 == PLSQLALLV1Parser.PLSQL_RESERVED_COMPRESS)
                                {
                                    int LA1067_219 = ((IIntStream)this.input).LA(4);
                                    // Row and column arrive as the same identifier token type, so
                                    // the choice is made on the first token's text. For example,
                                    // column store compress gives LT(1) the text column and
                                    // selects alternative 3.
                                    if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "row")))
                                    {
                                        alt1067 = 2;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "column")))
                                    {
                                        alt1067 = 3;
                                    }
                                    else
                                    {
                                        // During backtracking a mismatch only sets state.failed
                                        // and returns, so the enclosing speculative attempt can
                                        // try another path cheaply; only a real parse throws.
                                        if (this.state.backtracking > 0)
                                        {
                                            this.state.failed = true;
                                            return;
                                        }

                                        // The exception carries the decision and state numbers of
                                        // the failed prediction, and it is caught by this method's
                                        // own catch block.
                                        NoViableAltException nvae =
                                            new NoViableAltException("", 1067, 5, this.input);

                                        throw nvae;
                                    }

                                }
                                else
                                {
                                    // Two identifiers not followed by COMPRESS cannot start any
                                    // form of the clause and end here.
                                    if (this.state.backtracking > 0)
                                    {
                                        this.state.failed = true;
                                        return;
                                    }

                                    NoViableAltException nvae =
                                        new NoViableAltException("", 1067, 4, this.input);

                                    throw nvae;
                                }

                            }
                            else
                            {
                                // A single identifier followed by a token that is not an
                                // identifier cannot start the row or column store form.
                                if (this.state.backtracking > 0)
                                {
                                    this.state.failed = true;
                                    return;
                                }

                                NoViableAltException nvae =
                                    new NoViableAltException("", 1067, 2, this.input);

                                throw nvae;
                            }

                            break;
                        }

                    // Token type 84 selects alternative 4, which consumes that one token through
                    // nocompress_key.
                    case 84:
                        {
                            alt1067 = 4;
                            break;
                        }

                    // Any other first token, including the end of the input, cannot start the
                    // clause.
                    default:
                        {
                            if (this.state.backtracking > 0)
                            {
                                this.state.failed = true;
                                return;
                            }

                            NoViableAltException nvae =
                                new NoViableAltException("", 1067, 0, this.input);

                            throw nvae;
                        }

                }

                // With the shape fixed, this switch consumes the tokens. Each branch starts with
                // the words its prediction checked and then decides each option from fresh
                // lookahead.
                switch (alt1067)
                {
                    case 1:
                        {
                            // The follow set pushed before each sub-rule lets error recovery
                            // inside that sub-rule resynchronise on what may legally come next in
                            // this rule; PopFollow must come right after the call so the stack
                            // stays balanced.
                            this.PushFollow(PLSQLALLV1Parser.Follow._compress_key_in_key_table_compression20438);
                            this.compress_key();
                            this.PopFollow();

                            // This check after every sub-rule is what makes a backtracking failure
                            // deep in a callee stop this rule before it consumes further tokens.
                            if (this.state.failed) return;
                            // alt1060 picks the optional suffix after plain COMPRESS. Its starting
                            // value 4 matches no case, so with any other next token the rule ends
                            // after COMPRESS alone.
                            int alt1060 = 4;
                            switch (((IIntStream)this.input).LA(1))
                            {
                                // Token types 6, 33 and 213 all lead to the numeric sub-rule,
                                // which parses a value written straight after compress.
                                case 6:
                                case 33:
                                case 213:
                                    {
                                        alt1060 = 1;
                                        break;
                                    }

                                // An identifier counts as the suffix only when its text is basic.
                                // Any other identifier is left for the caller, so compress
                                // followed by an unrelated word still parses as plain compress.
                                case PLSQLALLV1Parser.REGULAR_ID:
                                    {
                                        int LA1060_2 = ((IIntStream)this.input).LA(2);
                                        if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "basic")))
                                        {
                                            alt1060 = 2;
                                        }

                                        break;
                                    }

                                // FOR starts the for-option, which, unlike the other suffixes,
                                // requires a keyword after it.
                                case PLSQLALLV1Parser.SQL92_RESERVED_FOR:
                                    {
                                        alt1060 = 3;
                                        break;
                                    }

                            }

                            switch (alt1060)
                            {
                                case 1:
                                    {
                                        this.PushFollow(PLSQLALLV1Parser.Follow._numeric_in_key_table_compression20447);
                                        this.numeric();
                                        this.PopFollow();

                                        if (this.state.failed) return;
                                    }
                                    break;
                                case 2:
                                    {
                                        this.PushFollow(PLSQLALLV1Parser.Follow._basic_key_in_key_table_compression20454);
                                        this.basic_key();
                                        this.PopFollow();

                                        if (this.state.failed) return;
                                    }
                                    break;
                                case 3:
                                    {
                                        // for_key consumes the FOR that was predicted; the option
                                        // word after it is chosen below.
                                        this.PushFollow(PLSQLALLV1Parser.Follow._for_key_in_key_table_compression20461);
                                        this.for_key();
                                        this.PopFollow();

                                        if (this.state.failed) return;
                                        // After FOR one of oltp, query or archive is required.
                                        // Every path below either sets alt1059 or leaves the
                                        // method, so any other next token fails with a
                                        // no-viable-alternative error instead of giving an empty
                                        // option.
                                        int alt1059 = 2;
                                        try
                                        {
                                            int LA1059_2 = ((IIntStream)this.input).LA(1);
                                            // The outer condition already limits the text to the
                                            // three accepted words, so the inner tests only split
                                            // oltp from the two words that may take a low or high
                                            // level.
                                            if (LA1059_2 == PLSQLALLV1Parser.REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "oltp") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "query") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "archive")))
                                            {
                                                int LA1059_lookahead_1__426 = ((IIntStream)this.input).LA(2);
                                                if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "oltp")))
                                                {
                                                    alt1059 = 1;
                                                }
                                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "query") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "archive")))
                                                {
                                                    alt1059 = 2;
                                                }
                                                else
                                                {
                                                    if (this.state.backtracking > 0)
                                                    {
                                                        this.state.failed = true;
                                                        return;
                                                    }

                                                    NoViableAltException nvae =
                                                        new NoViableAltException("", 1059, 1, this.input);

                                                    throw nvae;
                                                }

                                            }
                                            else
                                            {
                                                if (this.state.backtracking > 0)
                                                {
                                                    this.state.failed = true;
                                                    return;
                                                }

                                                NoViableAltException nvae =
                                                    new NoViableAltException("", 1059, 0, this.input);

                                                throw nvae;
                                            }

                                            switch (alt1059)
                                            {
                                                // compress for oltp ends the clause; no level word
                                                // is looked for after oltp.
                                                case 1:
                                                    {
                                                        this.PushFollow(PLSQLALLV1Parser.Follow._oltp_key_in_key_table_compression20473);
                                                        this.oltp_key();
                                                        this.PopFollow();

                                                        if (this.state.failed) return;
                                                    }
                                                    break;
                                                case 2:
                                                    {
                                                        // query and archive are told apart again from the
                                                        // next token's text, so each is consumed by its own
                                                        // sub-rule.
                                                        int alt1057 = 2;
                                                        try
                                                        {
                                                            int LA1057_2 = ((IIntStream)this.input).LA(1);
                                                            if (LA1057_2 == PLSQLALLV1Parser.REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "query") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "archive")))
                                                            {
                                                                int LA1057_lookahead_1__427 = ((IIntStream)this.input).LA(2);
                                                                if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "query")))
                                                                {
                                                                    alt1057 = 1;
                                                                }
                                                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "archive")))
                                                                {
                                                                    alt1057 = 2;
                                                                }
                                                                else
                                                                {
                                                                    if (this.state.backtracking > 0)
                                                                    {
                                                                        this.state.failed = true;
                                                                        return;
                                                                    }

                                                                    NoViableAltException nvae =
                                                                        new NoViableAltException("", 1057, 1, this.input);

                                                                    throw nvae;
                                                                }

                                                            }
                                                            else
                                                            {
                                                                if (this.state.backtracking > 0)
                                                                {
                                                                    this.state.failed = true;
                                                                    return;
                                                                }

                                                                NoViableAltException nvae =
                                                                    new NoViableAltException("", 1057, 0, this.input);

                                                                throw nvae;
                                                            }

                                                            // The word just tested is consumed here, either by
                                                            // query_key or by archive_key.
                                                            switch (alt1057)
                                                            {
                                                                case 1:
                                                                    {
                                                                        this.PushFollow(PLSQLALLV1Parser.Follow._query_key_in_key_table_compression20482);
                                                                        this.query_key();
                                                                        this.PopFollow();

                                                                        if (this.state.failed) return;
                                                                    }
                                                                    break;
                                                                case 2:
                                                                    {
                                                                        this.PushFollow(PLSQLALLV1Parser.Follow._archive_key_in_key_table_compression20486);
                                                                        this.archive_key();
                                                                        this.PopFollow();

                                                                        if (this.state.failed) return;
                                                                    }
                                                                    break;
                                                            }

                                                            // The level after query or archive is optional:
                                                            // alt1058 stays 3 unless the next identifier reads
                                                            // low or high. So compress for query parses on its
                                                            // own, while compress for archive high consumes high
                                                            // through high_key.
                                                            int alt1058 = 3;
                                                            try
                                                            {
                                                                int LA1058_3 = ((IIntStream)this.input).LA(1);
                                                                // Only identifiers are tested. A non-identifier next
                                                                // token, or an identifier with other text, leaves
                                                                // the level out and ends the clause.
                                                                if (LA1058_3 == PLSQLALLV1Parser.REGULAR_ID)
                                                                {
                                                                    int LA1058_lookahead_1__430 = ((IIntStream)this.input).LA(2);
                                                                    if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "low")))
                                                                    {
                                                                        alt1058 = 1;
                                                                    }
                                                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "high")))
                                                                    {
                                                                        alt1058 = 2;
                                                                    }
                                                                }

                                                                switch (alt1058)
                                                                {
                                                                    case 1:
                                                                        {
                                                                            this.PushFollow(PLSQLALLV1Parser.Follow._low_key_in_key_table_compression20490);
                                                                            this.low_key();
                                                                            this.PopFollow();

                                                                            if (this.state.failed) return;
                                                                        }
                                                                        break;
                                                                    case 2:
                                                                        {
                                                                            this.PushFollow(PLSQLALLV1Parser.Follow._high_key_in_key_table_compression20494);
                                                                            this.high_key();
                                                                            this.PopFollow();

                                                                            if (this.state.failed) return;
                                                                        }
                                                                        break;
                                                                }
                                                            }
                                                            finally { }
                                                        }
                                                        finally { }
                                                    }
                                                    break;
                                            }
                                        }
                                        finally { }
                                    }
                                    break;
                            }
                        }
                        break;
                    // Row store form: row, store and compress are consumed in that order, matching
                    // the three tokens the prediction examined.
                    case 2:
                        {
                            this.PushFollow(PLSQLALLV1Parser.Follow._row_key_in_key_table_compression20512);
                            this.row_key();
                            this.PopFollow();

                            if (this.state.failed) return;
                            this.PushFollow(PLSQLALLV1Parser.Follow._store_key_in_key_table_compression20514);
                            this.store_key();
                            this.PopFollow();

                            if (this.state.failed) return;
                            this.PushFollow(PLSQLALLV1Parser.Follow._compress_key_in_key_table_compression20516);
                            this.compress_key();
                            this.PopFollow();

                            if (this.state.failed) return;
                            // The word after row store compress is optional: alt1061 becomes 1 for
                            // basic and 2 for advanced, and otherwise stays 3, in which case
                            // nothing more is consumed.
                            int alt1061 = 3;
                            try
                            {
                                int LA1061_2 = ((IIntStream)this.input).LA(1);
                                // As elsewhere, the text is compared only when the next token is
                                // an identifier, so a following keyword token or the end of input
                                // simply ends the clause.
                                if (LA1061_2 == PLSQLALLV1Parser.REGULAR_ID)
                                {
                                    int LA1061_lookahead_1__420 = ((IIntStream)this.input).LA(2);
                                    if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "basic")))
                                    {
                                        alt1061 = 1;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "advanced")))
                                    {
                                        alt1061 = 2;
                                    }
                                }

                                switch (alt1061)
                                {
                                    case 1:
                                        {
                                            this.PushFollow(PLSQLALLV1Parser.Follow._basic_key_in_key_table_compression20519);
                                            this.basic_key();
                                            this.PopFollow();

                                            if (this.state.failed) return;
                                        }
                                        break;
                                    case 2:
                                        {
                                            this.PushFollow(PLSQLALLV1Parser.Follow._advanced_key_in_key_table_compression20521);
                                            this.advanced_key();
                                            this.PopFollow();

                                            if (this.state.failed) return;
                                        }
                                        break;
                                }
                            }
                            finally { }
                        }
                        break;
                    // Column store form: column store compress, then an optional for-option, then
                    // an optional row-level-locking phrase, in that order.
                    case 3:
                        {
                            this.PushFollow(PLSQLALLV1Parser.Follow._column_key_in_key_table_compression20528);
                            this.column_key();
                            this.PopFollow();

                            if (this.state.failed) return;
                            this.PushFollow(PLSQLALLV1Parser.Follow._store_key_in_key_table_compression20530);
                            this.store_key();
                            this.PopFollow();

                            if (this.state.failed) return;
                            this.PushFollow(PLSQLALLV1Parser.Follow._compress_key_in_key_table_compression20532);
                            this.compress_key();
                            this.PopFollow();

                            if (this.state.failed) return;
                            // Here the for-option is optional and entered only on the FOR token;
                            // otherwise alt1064 stays 2 and parsing goes straight on to the
                            // locking phrase test.
                            int alt1064 = 2;
                            try
                            {
                                int LA1064_2 = ((IIntStream)this.input).LA(1);
                                if (LA1064_2 == PLSQLALLV1Parser.SQL92_RESERVED_FOR)
                                {
                                    alt1064 = 1;
                                }
                            }
                            finally { }

                            switch (alt1064)
                            {
                                case 1:
                                    {
                                        this.PushFollow(PLSQLALLV1Parser.Follow._for_key_in_key_table_compression20535);
                                        this.for_key();
                                        this.PopFollow();

                                        if (this.state.failed) return;
                                        // After FOR only query or archive are accepted in this
                                        // form. oltp, which the plain form allows, ends in a
                                        // no-viable-alternative error here.
                                        int alt1062 = 2;
                                        try
                                        {
                                            int LA1062_2 = ((IIntStream)this.input).LA(1);
                                            if (LA1062_2 == PLSQLALLV1Parser.REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "query") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "archive")))
                                            {
                                                int LA1062_lookahead_1__421 = ((IIntStream)this.input).LA(2);
                                                if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "query")))
                                                {
                                                    alt1062 = 1;
                                                }
                                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "archive")))
                                                {
                                                    alt1062 = 2;
                                                }
                                                else
                                                {
                                                    if (this.state.backtracking > 0)
                                                    {
                                                        this.state.failed = true;
                                                        return;
                                                    }

                                                    NoViableAltException nvae =
                                                        new NoViableAltException("", 1062, 1, this.input);

                                                    throw nvae;
                                                }

                                            }
                                            else
                                            {
                                                if (this.state.backtracking > 0)
                                                {
                                                    this.state.failed = true;
                                                    return;
                                                }

                                                NoViableAltException nvae =
                                                    new NoViableAltException("", 1062, 0, this.input);

                                                throw nvae;
                                            }

                                            // query_key or archive_key consumes the tested word
                                            // before the optional level is looked for.
                                            switch (alt1062)
                                            {
                                                case 1:
                                                    {
                                                        this.PushFollow(PLSQLALLV1Parser.Follow._query_key_in_key_table_compression20538);
                                                        this.query_key();
                                                        this.PopFollow();

                                                        if (this.state.failed) return;
                                                    }
                                                    break;
                                                case 2:
                                                    {
                                                        this.PushFollow(PLSQLALLV1Parser.Follow._archive_key_in_key_table_compression20542);
                                                        this.archive_key();
                                                        this.PopFollow();

                                                        if (this.state.failed) return;
                                                    }
                                                    break;
                                            }

                                            // As in the plain form, low or high may follow and is
                                            // skipped when the next identifier reads neither.
                                            int alt1063 = 3;
                                            try
                                            {
                                                int LA1063_2 = ((IIntStream)this.input).LA(1);
                                                if (LA1063_2 == PLSQLALLV1Parser.REGULAR_ID)
                                                {
                                                    int LA1063_lookahead_1__422 = ((IIntStream)this.input).LA(2);
                                                    if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "low")))
                                                    {
                                                        alt1063 = 1;
                                                    }
                                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "high")))
                                                    {
                                                        alt1063 = 2;
                                                    }
                                                }

                                                switch (alt1063)
                                                {
                                                    case 1:
                                                        {
                                                            this.PushFollow(PLSQLALLV1Parser.Follow._low_key_in_key_table_compression20546);
                                                            this.low_key();
                                                            this.PopFollow();

                                                            if (this.state.failed) return;
                                                        }
                                                        break;
                                                    case 2:
                                                        {
                                                            this.PushFollow(PLSQLALLV1Parser.Follow._high_key_in_key_table_compression20550);
                                                            this.high_key();
                                                            this.PopFollow();

                                                            if (this.state.failed) return;
                                                        }
                                                        break;
                                                }
                                            }
                                            finally { }
                                        }
                                        finally { }
                                    }
                                    break;
                            }

                            // alt1066 decides whether a locking phrase follows. It needs three
                            // identifiers in a row whose first reads row or no, and it only reads
                            // the later tokens' types; the sub-rules below match their words.
                            int alt1066 = 2;
                            try
                            {
                                int LA1066_2 = ((IIntStream)this.input).LA(1);
                                if (LA1066_2 == PLSQLALLV1Parser.REGULAR_ID)
                                {
                                    int LA1066_3 = ((IIntStream)this.input).LA(2);
                                    if (LA1066_3 == PLSQLALLV1Parser.REGULAR_ID)
                                    {
                                        int LA1066_4 = ((IIntStream)this.input).LA(3);
                                        if (LA1066_4 == PLSQLALLV1Parser.REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "row") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "no")))
                                        {
                                            int LA1066_lookahead_1__423 = ((IIntStream)this.input).LA(4);
                                            // Worked example: after column store compress for
                                            // query high, the words row level locking give three
                                            // identifiers with first text row when they arrive as
                                            // identifier tokens, so alt1066 becomes 1. With only
                                            // row level before a non-identifier token, the
                                            // third-token test fails and the phrase is left
                                            // unconsumed.
                                            alt1066 = 1;
                                        }
                                    }
                                }
                            }
                            finally { }

                            switch (alt1066)
                            {
                                case 1:
                                    {
                                        // The leading no is taken only when four identifiers
                                        // follow and the first reads no, as in no row level
                                        // locking. A shorter run of identifiers leaves alt1065 at
                                        // 2, so the phrase is parsed from row.
                                        int alt1065 = 2;
                                        try
                                        {
                                            int LA1065_2 = ((IIntStream)this.input).LA(1);
                                            if (LA1065_2 == PLSQLALLV1Parser.REGULAR_ID)
                                            {
                                                int LA1065_3 = ((IIntStream)this.input).LA(2);
                                                if (LA1065_3 == PLSQLALLV1Parser.REGULAR_ID)
                                                {
                                                    int LA1065_4 = ((IIntStream)this.input).LA(3);
                                                    if (LA1065_4 == PLSQLALLV1Parser.REGULAR_ID)
                                                    {
                                                        int LA1065_5 = ((IIntStream)this.input).LA(4);
                                                        if (LA1065_5 == PLSQLALLV1Parser.REGULAR_ID)
                                                        {
                                                            int LA1065_lookahead_1__424 = ((IIntStream)this.input).LA(5);
                                                            if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "no")))
                                                            {
                                                                alt1065 = 1;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        finally { }

                                        // When alt1065 is 1, no_key consumes the leading no before
                                        // the fixed three-word sequence.
                                        switch (alt1065)
                                        {
                                            case 1:
                                                {
                                                    this.PushFollow(PLSQLALLV1Parser.Follow._no_key_in_key_table_compression20557);
                                                    this.no_key();
                                                    this.PopFollow();

                                                    if (this.state.failed) return;
                                                }
                                                break;
                                        }

                                        // row, level and locking are then consumed in order,
                                        // whether or not a leading no was taken.
                                        this.PushFollow(PLSQLALLV1Parser.Follow._row_key_in_key_table_compression20560);
                                        this.row_key();
                                        this.PopFollow();

                                        if (this.state.failed) return;
                                        this.PushFollow(PLSQLALLV1Parser.Follow._level_key_in_key_table_compression20562);
                                        this.level_key();
                                        this.PopFollow();

                                        if (this.state.failed) return;
                                        this.PushFollow(PLSQLALLV1Parser.Follow._locking_key_in_key_table_compression20564);
                                        this.locking_key();
                                        this.PopFollow();

                                        if (this.state.failed) return;
                                    }
                                    break;
                            }
                        }
                        break;
                    // The nocompress form consumes a single token and takes no options.
                    case 4:
                        {
                            this.PushFollow(PLSQLALLV1Parser.Follow._nocompress_key_in_key_table_compression20571);
                            this.nocompress_key();
                            this.PopFollow();

                            if (this.state.failed) return;
                        }
                        break;
                }
            }

            catch (RecognitionException re)
            {
                // Reaches here for the NoViableAltException cases above and for recognition errors
                // thrown by sub-rules. The error is reported and Recover skips input using the
                // follow sets so the surrounding parse can go on; the method then returns
                // normally.
                this.ReportError(re);
                this.Recover(this.input, re);
            }

            finally
            {
                // Runs on normal completion, on the early returns after state.failed is set, and
                // after recovery, so every EnterRule is matched by a LeaveRule.
                LeaveRule("key_table_compression", 490);
            }
        }
    }
}
