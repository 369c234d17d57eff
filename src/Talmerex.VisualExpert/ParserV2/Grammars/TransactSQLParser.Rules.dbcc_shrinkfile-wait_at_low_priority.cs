/*
 * Recognises the DBCC SHRINKFILE, SHRINKDATABASE, CHECKIDENT and DBREINDEX statements and the
 * comma-separated options that may follow WITH. Each one is a recursive-descent rule method, and
 * all of them share the parser's token stream (input) and its recognizer state (state). Every rule
 * runs between EnterRule and LeaveRule, looks ahead with input.LA to choose among alternatives,
 * and consumes tokens with Match or input.Consume. Before calling a sub-rule it pushes the follow
 * set for that call site and pops it afterwards, which tells error recovery where to
 * resynchronise. While backtracking (state.backtracking > 0) a mismatch only sets state.failed and
 * each caller returns at once; otherwise the mismatch surfaces as a RecognitionException that a
 * rule's catch reports and recovers from, so the rest of the script is still parsed.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class TransactSQLParser
    {
        /// <summary>
        /// Recognises DBCC SHRINKFILE ( file [, option] ). For "DBCC SHRINKFILE (2, 100)", the
        /// three fixed tokens are matched and file_name_or_id takes its Integer branch for 2. The
        /// comma selects alt58 = 1, shrink_option consumes 100 as the size, and the closing
        /// parenthesis is matched last.
        /// </summary>
        [GrammarRule("dbcc_shrinkfile")]
        private void dbcc_shrinkfile()
        {
            // EnterRule is paired with LeaveRule in the finally below, so the pair stays balanced
            // on every exit path: normal completion, each early return after state.failed, and an
            // exception caught by the catch.
            EnterRule("dbcc_shrinkfile", 21);
            try
            {
                try
                {
                    // The three leading tokens are fixed. If any Match fails while backtracking,
                    // state.failed is set and the rule returns without reading further, and the
                    // caller abandons the trial parse.
                    Match(input, DBCC, Follow._DBCC_in_dbcc_shrinkfile1637);
                    if (state.failed)
                        return;
                    Match(input, SHRINKFILE, Follow._SHRINKFILE_in_dbcc_shrinkfile1639);
                    if (state.failed)
                        return;
                    Match(input, LPAREN, Follow._LPAREN_in_dbcc_shrinkfile1641);
                    if (state.failed)
                        return;
                    // PushFollow records the follow set for this call site, and PopFollow must run
                    // after the call so the follow stack stays aligned with the call depth.
                    // Recovery inside file_name_or_id relies on this set to know which tokens may
                    // legally come next.
                    PushFollow(Follow._file_name_or_id_in_dbcc_shrinkfile1643);
                    file_name_or_id();
                    PopFollow();
                    if (state.failed)
                        return;
                    // The option part is entered only when the very next token is a comma. Any
                    // other token leaves alt58 at 2, skips the switch and goes straight to the
                    // closing parenthesis, so "DBCC SHRINKFILE (f)" is accepted.
                    int alt58 = 2;
                    try
                    {
                        int LA58_0 = input.LA(1);
                        if ((LA58_0 == COMMA))
                        {
                            alt58 = 1;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt58)
                    {
                        case 1:
                            {
                            // The comma is consumed here rather than in shrink_option, so
                            // shrink_option always starts at the token after it.
                            Match(input, COMMA, Follow._COMMA_in_dbcc_shrinkfile1647);
                            if (state.failed)
                                return;
                            PushFollow(Follow._shrink_option_in_dbcc_shrinkfile1649);
                            shrink_option();
                            PopFollow();
                            if (state.failed)
                                return;
                            }
                            break;
                    }
                    // Every path reaches this closing parenthesis. If it is missing and the parser
                    // is not backtracking, the error is handled by the catch below.
                    Match(input, RPAREN, Follow._RPAREN_in_dbcc_shrinkfile1654);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException e)
                {
                    // ReportError and Recover handle the error inside this rule, so the caller
                    // sees a normal return. Recover skips tokens until it finds one in the
                    // combined follow sets pushed by the callers, which keeps the rest of the
                    // script parseable.
                    ReportError(e);
                    Recover(input, e);
                }
                finally
                {
                    LeaveRule("dbcc_shrinkfile", 21);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Parses a file reference as a string literal, a database-object name, or a bare integer
        /// file id. The choice uses one token of lookahead, plus a syntactic predicate for the
        /// string case.
        /// </summary>
        [GrammarRule("file_name_or_id")]
        private void file_name_or_id()
        {
            EnterRule("file_name_or_id", 22);
            try
            {
                try
                {
                    int alt59 = 3;
                    try
                    {
                        int LA59_0 = input.LA(1);
                        // A string literal is chosen only if the syntactic predicate
                        // synpred59_TransactSQL_fragment succeeds on a trial parse from this
                        // point. If it does not, the tests below are tried on the same token.
                        if (((LA59_0 == ASCIIStringLiteral || LA59_0 == UnicodeStringLiteral) && EvaluatePredicate(synpred59_TransactSQL_fragment)))
                        {
                            alt59 = 1;
                        }
                        else if ((LA59_0 == 15 || LA59_0 == 18 || LA59_0 == 20 || LA59_0 == 34 || LA59_0 == 38 || LA59_0 == 43 || LA59_0 == 46 || LA59_0 == 68 || (LA59_0 >= EXPAND && LA59_0 <= EXPLICIT) || (LA59_0 >= FAST && LA59_0 <= FASTFIRSTROW) || LA59_0 == 85 || LA59_0 == 125 || LA59_0 == 130 || (LA59_0 >= IDENTITY && LA59_0 <= IDENTITYCOL) || LA59_0 == IO || (LA59_0 >= KEEP && LA59_0 <= KEEPFIXED) || LA59_0 == LOOP || (LA59_0 >= MATCHED && LA59_0 <= MERGE) || LA59_0 == 172 || LA59_0 == 174 || LA59_0 == NonQuotedIdentifier || LA59_0 == 194 || LA59_0 == 196 || LA59_0 == QuotedIdentifier || LA59_0 == 209 || LA59_0 == 213 || LA59_0 == 215 || (LA59_0 >= REFERENCES && LA59_0 <= REPEATABLEREAD) || LA59_0 == ROBUST || (LA59_0 >= ROLLUP && LA59_0 <= ROWLOCK) || LA59_0 == 237 || LA59_0 == 244 || (LA59_0 >= TABLOCK && LA59_0 <= TARGET) || LA59_0 == 255 || LA59_0 == 270 || LA59_0 == 272 || (LA59_0 >= VIEW && LA59_0 <= VIEWS) || (LA59_0 >= XLOCK && LA59_0 <= XMLDATA)))
                        {
                            // The long token-type test above accepts NonQuotedIdentifier and
                            // QuotedIdentifier together with a range of keyword tokens, and all of
                            // them lead to dbObject. A keyword in that set, such as MERGE or VIEW,
                            // is therefore read here as a name rather than rejected.
                            alt59 = 2;
                        }
                        else if ((LA59_0 == Integer))
                        {
                            // An Integer selects a numeric file id, which is matched directly as a
                            // single token without a sub-rule.
                            alt59 = 3;
                        }
                        else
                        {
                            // No alternative fits. While backtracking this only marks failure, so
                            // the enclosing trial parse is abandoned. Otherwise a
                            // NoViableAltException is thrown, and this rule's own catch reports it
                            // and recovers.
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d59s0 = new NoViableAltException("", 72, 0, input);
                            throw nvae_d59s0;
                        }
                    }
                    finally
                    {
                    }
                    // Dispatches on the alternative chosen above. Each branch returns at once when
                    // state.failed is set, so nothing more is consumed after a failed trial.
                    switch (alt59)
                    {
                        case 1:
                            {
                            PushFollow(Follow._stringLiteral_in_file_name_or_id1667);
                            stringLiteral();
                            PopFollow();
                            if (state.failed)
                                return ;
                            }
                            break;
                        case 2:
                            {
                            PushFollow(Follow._dbObject_in_file_name_or_id1671);
                            dbObject();
                            PopFollow();
                            if (state.failed)
                                return ;
                            }
                            break;
                        case 3:
                            Match(input, Integer, Follow._Integer_in_file_name_or_id1675);
                            if (state.failed)
                                return ;
                            break;
                    }
                }
                catch (RecognitionException e)
                {
                    ReportError(e);
                    Recover(input, e);
                }
                finally
                {
                    LeaveRule("file_name_or_id", 22);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Parses what may follow the comma in DBCC SHRINKFILE. It accepts either the word
        /// EMPTYFILE, or an optional numeric size (itself optionally preceded by a comma) followed
        /// by an optional comma plus NOTRUNCATE or TRUNCATEONLY. For "(f, 10, TRUNCATEONLY)",
        /// shrink_option starts at 10 and picks alt60 = 2. It then picks alt61 = 1 and alt62 = 2,
        /// consumes 10, sees the comma for alt63 and consumes TRUNCATEONLY.
        /// </summary>
        [GrammarRule("shrink_option")]
        private void shrink_option()
        {
            EnterRule("shrink_option", 23);
            try
            {
                try
                {
                    int alt60 = 2;
                    try
                    {
                        int LA60_0 = input.LA(1);
                        // EMPTYFILE has no token type of its own here. It arrives as a
                        // NonQuotedIdentifier and is recognised by passing the token text to
                        // equalsIgnoreCase. Any other identifier falls to the else branch, because
                        // NonQuotedIdentifier is not in the second set.
                        if (((LA60_0 == NonQuotedIdentifier) && Extensions.equalsIgnoreCase( Extensions.getText( input.LT(1)), "emptyfile")))
                        {
                            alt60 = 1;
                        }
                        else if (((LA60_0 == COMMA || LA60_0 == Integer || LA60_0 == Number || LA60_0 == RPAREN)))
                        {
                            // The second alternative can match no tokens at all, since RPAREN also
                            // selects it. "DBCC SHRINKFILE (f, )" therefore passes: alt61 and
                            // alt63 both stay 2, shrink_option returns, and dbcc_shrinkfile
                            // matches the parenthesis.
                            alt60 = 2;
                        }
                        else
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d60s0 = new NoViableAltException("", 76, 0, input);
                            throw nvae_d60s0;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt60)
                    {
                        case 1:
                            {
                            PushFollow(Follow._emptyfile_key_in_shrink_option1690);
                            emptyfile_key();
                            PopFollow();
                            if (state.failed)
                                return ;
                            }
                            break;
                        case 2:
                            // Two tokens of lookahead decide whether a size is present: a leading
                            // comma counts only when an Integer or Number follows it. In "(f, ,
                            // TRUNCATEONLY)" the second comma is followed by TRUNCATEONLY, so
                            // alt61 stays 2 and that comma is left for the truncate part below.
                            int alt61 = 2;
                            try
                            {
                                int LA61_0 = input.LA(1);
                                if ((LA61_0 == COMMA))
                                {
                                    int LA61_1 = input.LA(2);
                                    if (((LA61_1 == Integer || LA61_1 == Number)))
                                    {
                                        alt61 = 1;
                                    }
                                }
                                else if (((LA61_0 == Integer || LA61_0 == Number)))
                                {
                                    alt61 = 1;
                                }
                            }
                            finally
                            {
                            }
                            switch (alt61)
                            {
                                case 1:
                                    int alt62 = 2;
                                    try
                                    {
                                        int LA62_0 = input.LA(1);
                                        // The optional comma before the size. As traced above, it
                                        // is present only in a doubled-comma form such as "(f, ,
                                        // 10)", where alt61 was chosen through LA(2).
                                        if ((LA62_0 == COMMA))
                                        {
                                            alt62 = 1;
                                        }
                                    }
                                    finally
                                    {
                                    }
                                    switch (alt62)
                                    {
                                        case 1:
                                            {
                                            Match(input, COMMA, Follow._COMMA_in_shrink_option1702);
                                            if (state.failed)
                                                return ;
                                            }
                                            break;
                                    }
                                    // The size is matched by hand as a two-member token set: the
                                    // next token is consumed if it is an Integer or a Number.
                                    // Clearing errorRecovery and failed marks a successful match,
                                    // so later errors are reported again instead of being
                                    // suppressed.
                                    if ((input.LA(1) == Integer || input.LA(1) == Number)) {input.Consume(); state.errorRecovery = false;state.failed = false;}
                                    else
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        MismatchedSetException mse = new MismatchedSetException(null,input);
                                        throw mse;}
                                    break;
                            }
                            // The truncate part needs only one token of lookahead. After its comma
                            // the next token must be NOTRUNCATE or TRUNCATEONLY, so "(f, 10, 20)"
                            // consumes 10 and then raises a MismatchedSetException at 20.
                            int alt63 = 2;
                            try
                            {
                                int LA63_0 = input.LA(1);
                                if ((LA63_0 == COMMA))
                                {
                                    alt63 = 1;
                                }
                            }
                            finally
                            {
                            }
                            switch (alt63)
                            {
                                case 1:
                                    {
                                    Match(input, COMMA, Follow._COMMA_in_shrink_option1717);
                                    if (state.failed)
                                        return ;
                                    // The same hand-written set match as for the size, this time
                                    // over the two truncate keywords, with the same reset of the
                                    // recovery flags on success.
                                    if ((input.LA(1) == NOTRUNCATE || input.LA(1) == TRUNCATEONLY)) {input.Consume(); state.errorRecovery = false;state.failed = false;}
                                    else
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        MismatchedSetException mse = new MismatchedSetException(null,input);
                                        throw mse;}
                                    }
                                    break;
                            }
                            break;
                    }
                }
                catch (RecognitionException e)
                {
                    ReportError(e);
                    Recover(input, e);
                }
                finally
                {
                    LeaveRule("shrink_option", 23);
                }
            }
            finally
            {
            }
        }

        [GrammarRule("dbcc_checkident")]
        private void dbcc_checkident()
        {
            EnterRule("dbcc_checkident", 24);
            try
            {
                try
                {
                    Match(input, DBCC, Follow._DBCC_in_dbcc_checkident1742);
                    if (state.failed)
                        return;
                    Match(input, CHECKIDENT, Follow._CHECKIDENT_in_dbcc_checkident1744);
                    if (state.failed)
                        return;
                    Match(input, LPAREN, Follow._LPAREN_in_dbcc_checkident1746);
                    if (state.failed)
                        return;
                    // dbcc_table_name is shared with dbcc_dbreindex, so both statements accept the
                    // same forms of table reference.
                    PushFollow(Follow._dbcc_table_name_in_dbcc_checkident1748);
                    dbcc_table_name();
                    PopFollow();
                    if (state.failed)
                        return;
                    int alt64 = 2;
                    try
                    {
                        int LA64_0 = input.LA(1);
                        if ((LA64_0 == COMMA))
                        {
                            alt64 = 1;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt64)
                    {
                        case 1:
                            Match(input, COMMA, Follow._COMMA_in_dbcc_checkident1751);
                            if (state.failed)
                                return ;
                            // Once a comma follows the table name, either NORESEED or RESEED is
                            // required. Any other token ends in a NoViableAltException, or in
                            // failure while backtracking, so "(t, 5)" is rejected here.
                            int alt65 = 2;
                            try
                            {
                                int LA65_0 = input.LA(1);
                                if ((LA65_0 == NORESEED))
                                {
                                    alt65 = 1;
                                }
                                else if ((LA65_0 == RESEED))
                                {
                                    alt65 = 2;
                                }
                                else
                                {
                                    if (state.backtracking > 0) {state.failed = true; return ;}
                                    NoViableAltException nvae_d65s0 = new NoViableAltException("", 77, 0, input);
                                    throw nvae_d65s0;
                                }
                            }
                            finally
                            {
                            }
                            switch (alt65)
                            {
                                case 1:
                                    Match(input, NORESEED, Follow._NORESEED_in_dbcc_checkident1754);
                                    if (state.failed)
                                        return ;
                                    break;
                                case 2:
                                    Match(input, RESEED, Follow._RESEED_in_dbcc_checkident1758);
                                    if (state.failed)
                                        return ;
                                    // A new value can follow only RESEED, because this nested
                                    // optional part exists only in the RESEED branch. "(t,
                                    // NORESEED, 5)" therefore fails at the closing-parenthesis
                                    // match.
                                    int alt66 = 2;
                                    try
                                    {
                                        int LA66_0 = input.LA(1);
                                        if ((LA66_0 == COMMA))
                                        {
                                            alt66 = 1;
                                        }
                                    }
                                    finally
                                    {
                                    }
                                    switch (alt66)
                                    {
                                        case 1:
                                            Match(input, COMMA, Follow._COMMA_in_dbcc_checkident1761);
                                            if (state.failed)
                                                return ;
                                            // The value is a single token, either an Integer or a
                                            // Variable. It is consumed directly, and the recovery
                                            // flags are cleared just as for the other set matches
                                            // in this file.
                                            if ((input.LA(1) == Integer || input.LA(1) == Variable)) {input.Consume(); state.errorRecovery = false;state.failed = false;}
                                            else
                                            {
                                                if (state.backtracking > 0) {state.failed = true; return ;}
                                                MismatchedSetException mse = new MismatchedSetException(null,input);
                                                throw mse;}
                                            break;
                                    }
                                    break;
                            }
                            break;
                    }
                    // All branches of the optional part converge here, so the closing parenthesis
                    // is required after the table name, the reseed choice or the value.
                    Match(input, RPAREN, Follow._RPAREN_in_dbcc_checkident1776);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException e)
                {
                    ReportError(e);
                    Recover(input, e);
                }
                finally
                {
                    LeaveRule("dbcc_checkident", 24);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Recognises DBCC DBREINDEX ( table [, index [, Integer]] ), where the index is an
        /// index_name or a string literal. For "DBCC DBREINDEX (t, ix, 80)", ix is a
        /// NonQuotedIdentifier and so selects index_name. The following comma selects alt69 = 1,
        /// and 80 is matched as the Integer.
        /// </summary>
        [GrammarRule("dbcc_dbreindex")]
        private void dbcc_dbreindex()
        {
            EnterRule("dbcc_dbreindex", 25);
            try
            {
                try
                {
                    Match(input, DBCC, Follow._DBCC_in_dbcc_dbreindex1785);
                    if (state.failed)
                        return;
                    Match(input, DBREINDEX, Follow._DBREINDEX_in_dbcc_dbreindex1787);
                    if (state.failed)
                        return;
                    Match(input, LPAREN, Follow._LPAREN_in_dbcc_dbreindex1789);
                    if (state.failed)
                        return;
                    PushFollow(Follow._dbcc_table_name_in_dbcc_dbreindex1791);
                    dbcc_table_name();
                    PopFollow();
                    if (state.failed)
                        return;
                    int alt71 = 2;
                    try
                    {
                        int LA71_0 = input.LA(1);
                        if ((LA71_0 == COMMA))
                        {
                            alt71 = 1;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt71)
                    {
                        case 1:
                            Match(input, COMMA, Follow._COMMA_in_dbcc_dbreindex1794);
                            if (state.failed)
                                return ;
                            int alt68 = 2;
                            try
                            {
                                int LA68_0 = input.LA(1);
                                // index_name is chosen only on NonQuotedIdentifier or
                                // QuotedIdentifier, a much narrower set than the one dbObject
                                // accepts in file_name_or_id. A keyword token is therefore not
                                // accepted as an index name here.
                                if ((LA68_0 == NonQuotedIdentifier || LA68_0 == QuotedIdentifier))
                                {
                                    alt68 = 1;
                                }
                                else if ((LA68_0 == ASCIIStringLiteral || LA68_0 == UnicodeStringLiteral))
                                {
                                    alt68 = 2;
                                }
                                else
                                {
                                    if (state.backtracking > 0) {state.failed = true; return ;}
                                    // Raised when the token after the comma is neither an
                                    // identifier nor a string literal; while backtracking the rule
                                    // only fails instead.
                                    NoViableAltException nvae_d68s0 = new NoViableAltException("", 79, 0, input);
                                    throw nvae_d68s0;
                                }
                            }
                            finally
                            {
                            }
                            switch (alt68)
                            {
                                case 1:
                                    PushFollow(Follow._index_name_in_dbcc_dbreindex1798);
                                    index_name();
                                    PopFollow();
                                    if (state.failed)
                                        return ;
                                    break;
                                case 2:
                                    PushFollow(Follow._stringLiteral_in_dbcc_dbreindex1802);
                                    stringLiteral();
                                    PopFollow();
                                    if (state.failed)
                                        return ;
                                    break;
                            }
                            // The trailing Integer can appear only after an index part. "(t, 80)"
                            // fails at the index choice above, because an Integer is neither an
                            // identifier nor a string, and never reaches this point.
                            int alt69 = 2;
                            try
                            {
                                int LA69_0 = input.LA(1);
                                if ((LA69_0 == COMMA))
                                {
                                    alt69 = 1;
                                }
                            }
                            finally
                            {
                            }
                            switch (alt69)
                            {
                                case 1:
                                    Match(input, COMMA, Follow._COMMA_in_dbcc_dbreindex1806);
                                    if (state.failed)
                                        return ;
                                    Match(input, Integer, Follow._Integer_in_dbcc_dbreindex1808);
                                    if (state.failed)
                                        return ;
                                    break;
                            }
                            break;
                    }
                    Match(input, RPAREN, Follow._RPAREN_in_dbcc_dbreindex1815);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException e)
                {
                    ReportError(e);
                    Recover(input, e);
                }
                finally
                {
                    LeaveRule("dbcc_dbreindex", 25);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Recognises DBCC SHRINKDATABASE ( database [, Integer | Number] [, NOTRUNCATE |
        /// TRUNCATEONLY] ). Unlike SHRINKFILE, the database part is required, and the numeric and
        /// truncate parts are parsed inline rather than through a separate option rule.
        /// </summary>
        [GrammarRule("dbcc_shrinkdatabase")]
        private void dbcc_shrinkdatabase()
        {
            EnterRule("dbcc_shrinkdatabase", 26);
            try
            {
                try
                {
                    Match(input, DBCC, Follow._DBCC_in_dbcc_shrinkdatabase1824);
                    if (state.failed)
                        return;
                    Match(input, SHRINKDATABASE, Follow._SHRINKDATABASE_in_dbcc_shrinkdatabase1826);
                    if (state.failed)
                        return;
                    Match(input, LPAREN, Follow._LPAREN_in_dbcc_shrinkdatabase1828);
                    if (state.failed)
                        return;
                    int alt70 = 2;
                    try
                    {
                        int LA70_0 = input.LA(1);
                        // This is the same token-type set that file_name_or_id uses to choose
                        // dbObject, but here it leads to database_name. A Variable token is
                        // accepted in place of a name.
                        if ((LA70_0 == 15 || LA70_0 == 18 || LA70_0 == 20 || LA70_0 == 34 || LA70_0 == 38 || LA70_0 == 43 || LA70_0 == 46 || LA70_0 == 68 || (LA70_0 >= EXPAND && LA70_0 <= EXPLICIT) || (LA70_0 >= FAST && LA70_0 <= FASTFIRSTROW) || LA70_0 == 85 || LA70_0 == 125 || LA70_0 == 130 || (LA70_0 >= IDENTITY && LA70_0 <= IDENTITYCOL) || LA70_0 == IO || (LA70_0 >= KEEP && LA70_0 <= KEEPFIXED) || LA70_0 == LOOP || (LA70_0 >= MATCHED && LA70_0 <= MERGE) || LA70_0 == 172 || LA70_0 == 174 || LA70_0 == NonQuotedIdentifier || LA70_0 == 194 || LA70_0 == 196 || LA70_0 == QuotedIdentifier || LA70_0 == 209 || LA70_0 == 213 || LA70_0 == 215 || (LA70_0 >= REFERENCES && LA70_0 <= REPEATABLEREAD) || LA70_0 == ROBUST || (LA70_0 >= ROLLUP && LA70_0 <= ROWLOCK) || LA70_0 == 237 || LA70_0 == 244 || (LA70_0 >= TABLOCK && LA70_0 <= TARGET) || LA70_0 == 255 || LA70_0 == 270 || LA70_0 == 272 || (LA70_0 >= VIEW && LA70_0 <= VIEWS) || (LA70_0 >= XLOCK && LA70_0 <= XMLDATA)))
                        {
                            alt70 = 1;
                        }
                        else if ((LA70_0 == Variable))
                        {
                            alt70 = 2;
                        }
                        else
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d70s0 = new NoViableAltException("", 82, 0, input);
                            throw nvae_d70s0;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt70)
                    {
                        case 1:
                            {
                            PushFollow(Follow._database_name_in_dbcc_shrinkdatabase1831);
                            database_name();
                            PopFollow();
                            if (state.failed)
                                return ;
                            }
                            break;
                        case 2:
                            {
                            Match(input, Variable, Follow._Variable_in_dbcc_shrinkdatabase1835);
                            if (state.failed)
                                return ;
                            }
                            break;
                    }
                    // Checking LA(2) stops ", TRUNCATEONLY" from being taken as the numeric part.
                    // For "(db, TRUNCATEONLY)", alt72 stays 2, so the comma is left for alt73,
                    // which consumes it along with the keyword. For "(db, 10, NOTRUNCATE)", both
                    // optional parts run in order.
                    int alt72 = 2;
                    try
                    {
                        int LA72_0 = input.LA(1);
                        if ((LA72_0 == COMMA))
                        {
                            int LA72_1 = input.LA(2);
                            if (((LA72_1 == Integer || LA72_1 == Number)))
                            {
                                alt72 = 1;
                            }
                        }
                    }
                    finally
                    {
                    }
                    switch (alt72)
                    {
                        case 1:
                            {
                            Match(input, COMMA, Follow._COMMA_in_dbcc_shrinkdatabase1840);
                            if (state.failed)
                                return ;
                            // The numeric part is consumed as a single Integer or Number token,
                            // with the recovery flags cleared on success.
                            if ((input.LA(1) == Integer || input.LA(1) == Number)) {input.Consume(); state.errorRecovery = false;state.failed = false;}
                            else
                            {
                                if (state.backtracking > 0) {state.failed = true; return ;}
                                MismatchedSetException mse = new MismatchedSetException(null,input);
                                throw mse;}
                            }
                            break;
                    }
                    // Unlike shrink_option, there is no doubled-comma form here. In "(db, ,
                    // TRUNCATEONLY)", alt72 is skipped because LA(2) is a comma, and alt73 then
                    // meets a comma where it needs a truncate keyword, so a MismatchedSetException
                    // is raised.
                    int alt73 = 2;
                    try
                    {
                        int LA73_0 = input.LA(1);
                        if ((LA73_0 == COMMA))
                        {
                            alt73 = 1;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt73)
                    {
                        case 1:
                            {
                            Match(input, COMMA, Follow._COMMA_in_dbcc_shrinkdatabase1853);
                            if (state.failed)
                                return ;
                            // A comma here must be followed by NOTRUNCATE or TRUNCATEONLY. Any
                            // other token is a set mismatch that this rule's catch reports and
                            // recovers from.
                            if ((input.LA(1) == NOTRUNCATE || input.LA(1) == TRUNCATEONLY)) {input.Consume(); state.errorRecovery = false;state.failed = false;}
                            else
                            {
                                if (state.backtracking > 0) {state.failed = true; return ;}
                                MismatchedSetException mse = new MismatchedSetException(null,input);
                                throw mse;}
                            }
                            break;
                    }
                    Match(input, RPAREN, Follow._RPAREN_in_dbcc_shrinkdatabase1865);
                    if (state.failed)
                        return;
                }
                catch (RecognitionException e)
                {
                    ReportError(e);
                    Recover(input, e);
                }
                finally
                {
                    LeaveRule("dbcc_shrinkdatabase", 26);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Parses one or more dbcc_with_option entries separated by commas. The first entry is
        /// parsed unconditionally, so an empty list fails inside dbcc_with_option rather than being
        /// accepted.
        /// </summary>
        [GrammarRule("dbcc_with_options")]
        private void dbcc_with_options()
        {
            EnterRule("dbcc_with_options", 27);
            try
            {
                try
                {
                    PushFollow(Follow._dbcc_with_option_in_dbcc_with_options1878);
                    dbcc_with_option();
                    PopFollow();
                    if (state.failed)
                        return;
                    try
                    {
                        // The loop continues only while the next token is a comma, and the first
                        // other token ends the list and is left for the caller. A trailing comma,
                        // as in "NO_INFOMSGS," makes the next dbcc_with_option call fail.
                        while (true)
                        {
                            int alt74 = 2;
                            try
                            {
                                int LA74_0 = input.LA(1);
                                if ((LA74_0 == COMMA))
                                {
                                    alt74 = 1;
                                }
                            }
                            finally
                            {
                            }
                            if (alt74 != 1)
                                break;
                            // The separator is consumed before each further option, so options
                            // always begin right after a comma.
                            Match(input, COMMA, Follow._COMMA_in_dbcc_with_options1882);
                            if (state.failed)
                                return ;
                            PushFollow(Follow._dbcc_with_option_in_dbcc_with_options1884);
                            dbcc_with_option();
                            PopFollow();
                            if (state.failed)
                                return ;
                        }
                    }
                    finally
                    {
                    }
                }
                catch (RecognitionException e)
                {
                    ReportError(e);
                    Recover(input, e);
                }
                finally
                {
                    LeaveRule("dbcc_with_options", 27);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Chooses between WAIT_AT_LOW_PRIORITY and NO_INFOMSGS. Both arrive as NonQuotedIdentifier
        /// tokens and are told apart by passing their text to equalsIgnoreCase. Any other token,
        /// including other identifiers, raises a NoViableAltException, or only fails while
        /// backtracking.
        /// </summary>
        [GrammarRule("dbcc_with_option")]
        private void dbcc_with_option()
        {
            EnterRule("dbcc_with_option", 28);
            try
            {
                try
                {
                    int alt75 = 2;
                    try
                    {
                        int LA75_0 = input.LA(1);
                        if (((LA75_0 == NonQuotedIdentifier) && ( Extensions.equalsIgnoreCase( Extensions.getText( input.LT(1)), "NO_INFOMSGS") ||  Extensions.equalsIgnoreCase( Extensions.getText( input.LT(1)), "WAIT_AT_LOW_PRIORITY"))))
                        {
                            int LA75_1 = input.LA(2);
                            // The branch is picked by checking the text of the same token, LT(1),
                            // again. The outer test has already ensured it is one of the two
                            // words, so one of these two tests holds.
                            if (( Extensions.equalsIgnoreCase( Extensions.getText( input.LT(1)), "WAIT_AT_LOW_PRIORITY") ))
                            {
                                alt75 = 1;
                            }
                            else if (( Extensions.equalsIgnoreCase( Extensions.getText( input.LT(1)), "NO_INFOMSGS") ))
                            {
                                alt75 = 2;
                            }
                            else
                            {
                                if (state.backtracking > 0) {state.failed = true; return ;}
                                NoViableAltException nvae_d75s1 = new NoViableAltException("", 86, 1, input);
                                throw nvae_d75s1;
                            }
                        }
                        else
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d75s0 = new NoViableAltException("", 86, 0, input);
                            throw nvae_d75s0;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt75)
                    {
                        case 1:
                            {
                            PushFollow(Follow._wait_at_low_priority_in_dbcc_with_option1904);
                            wait_at_low_priority();
                            PopFollow();
                            if (state.failed)
                                return ;
                            }
                            break;
                        case 2:
                            {
                            PushFollow(Follow._no_infomsgs_key_in_dbcc_with_option1912);
                            no_infomsgs_key();
                            PopFollow();
                            if (state.failed)
                                return ;
                            }
                            break;
                    }
                }
                catch (RecognitionException e)
                {
                    ReportError(e);
                    Recover(input, e);
                }
                finally
                {
                    LeaveRule("dbcc_with_option", 28);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Parses WAIT_AT_LOW_PRIORITY, introduced by wait_at_low_priority_key, followed by an
        /// optional option list in parentheses. The list itself is parsed by
        /// wait_at_low_priority_option_list, and a closing parenthesis must follow it.
        /// </summary>
        [GrammarRule("wait_at_low_priority")]
        private void wait_at_low_priority()
        {
            EnterRule("wait_at_low_priority", 29);
            try
            {
                try
                {
                    PushFollow(Follow._wait_at_low_priority_key_in_wait_at_low_priority1929);
                    wait_at_low_priority_key();
                    PopFollow();
                    if (state.failed)
                        return;
                    int alt76 = 2;
                    try
                    {
                        // The list is entered only when an LPAREN is followed by a
                        // NonQuotedIdentifier. With any other second token the parenthesis is not
                        // consumed here and is left for the caller, so the option ends after the
                        // key alone.
                        int LA76_0 = input.LA(1);
                        if ((LA76_0 == LPAREN))
                        {
                            int LA76_1 = input.LA(2);
                            if (((LA76_1 == NonQuotedIdentifier)))
                            {
                                alt76 = 1;
                            }
                        }
                    }
                    finally
                    {
                    }
                    switch (alt76)
                    {
                        case 1:
                            {
                            Match(input, LPAREN, Follow._LPAREN_in_wait_at_low_priority1933);
                            if (state.failed)
                                return ;
                            PushFollow(Follow._wait_at_low_priority_option_list_in_wait_at_low_priority1935);
                            wait_at_low_priority_option_list();
                            PopFollow();
                            if (state.failed)
                                return ;
                            // Once the opening parenthesis has been consumed, the closing one is
                            // required; a missing RPAREN is reported and recovered from in this
                            // rule's catch.
                            Match(input, RPAREN, Follow._RPAREN_in_wait_at_low_priority1937);
                            if (state.failed)
                                return ;
                            }
                            break;
                    }
                }
                catch (RecognitionException e)
                {
                    ReportError(e);
                    Recover(input, e);
                }
                finally
                {
                    LeaveRule("wait_at_low_priority", 29);
                }
            }
            finally
            {
            }
        }
    }
}
