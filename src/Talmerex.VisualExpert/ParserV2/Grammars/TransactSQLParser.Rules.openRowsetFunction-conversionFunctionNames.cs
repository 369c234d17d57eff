/*
 * Recognises the argument forms of an OPENROWSET call, one BULK load option, comma-separated
 * column and type declarations, and the six conversion function names. Each rule opens with
 * EnterRule and closes with LeaveRule under its rule number. Before every sub-rule call it pushes
 * a follow set so error recovery knows which tokens may come next, and after every step it checks
 * state.failed. While backtracking (state.backtracking > 0) a dead end sets state.failed and
 * returns quietly; otherwise a NoViableAltException is thrown, then reported and recovered from in
 * the rule's own catch block. Keywords such as bulk, formatfile or cast arrive as
 * NonQuotedIdentifier tokens and are told apart by comparing the next token's text without regard
 * to case.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class TransactSQLParser : BaseParser
{
    /// <summary>
    /// Matches openrowset_key and "(", then one of two forms, then ")". The first form is a
    /// provider string, a comma, a connection given as one string or as three strings separated by
    /// semicolons, a comma, and then a dbObject or a string. The second form is bulk, a file
    /// string, a comma, and then either formatfile = string with optional extra options, or one of
    /// single_blob, single_clob or single_nclob.
    /// </summary>
    [GrammarRule("openRowsetFunction")]
    private void openRowsetFunction()
    {
        // Looks only at LT(1), the next token, so any decision that also needs the second token
        // checks LA(2) separately.
        bool NextTextIs(string word) => Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), word);

        // Says whether a token type may begin a dbObject, which lets keyword tokens serve as
        // object names. The answer comes from the literal cases and the inclusive ranges below
        // taken together, so both must change together if the token numbering changes.
        static bool StartsDbObject(int tokenType)
        {
            switch (tokenType)
            {
                case 15: case 18: case 20: case 34: case 38: case 43: case 46: case 68:
                case 85: case 125: case 130: case IO: case LOOP:
                case 172: case 174: case NonQuotedIdentifier: case 194: case 196:
                case 206: case 209: case 213: case 215: case ROBUST:
                case 237: case 244: case 255: case 270: case 272:
                    return true;
            }
            // Each range is inclusive and assumes the constants between its two named ends are
            // numbered consecutively; a token whose type lies between FAST and FASTFIRSTROW, for
            // example, counts.
            return (tokenType >= EXPAND && tokenType <= EXPLICIT)
                || (tokenType >= FAST && tokenType <= FASTFIRSTROW)
                || (tokenType >= IDENTITY && tokenType <= IDENTITYCOL)
                || (tokenType >= KEEP && tokenType <= KEEPFIXED)
                || (tokenType >= MATCHED && tokenType <= MERGE)
                || (tokenType >= REFERENCES && tokenType <= REPEATABLEREAD)
                || (tokenType >= ROLLUP && tokenType <= ROWLOCK)
                || (tokenType >= TABLOCK && tokenType <= TARGET)
                || (tokenType >= VIEW && tokenType <= VIEWS)
                || (tokenType >= XLOCK && tokenType <= XMLDATA);
        }

        // LeaveRule sits in the finally block, so every exit closes the rule, including the early
        // returns that follow a failed step.
        EnterRule("openRowsetFunction", 405);
        try
        {
            PushFollow(Follow._openrowset_key_in_openRowsetFunction33083);
            openrowset_key();
            PopFollow();
            // state.failed is set when a step fails during backtracking; returning at once stops
            // the rule from consuming tokens for a path that has already failed.
            if (state.failed) return;
            Match(input, LPAREN, Follow._LPAREN_in_openRowsetFunction33085);
            if (state.failed) return;

            int sourceAlt;
            // The form is chosen from one token. A string literal selects the provider form, and
            // an identifier whose text is bulk selects the bulk form. Any other identifier, as in
            // OPENROWSET(abc, ...), is rejected.
            int next = input.LA(1);
            if (next == ASCIIStringLiteral || next == UnicodeStringLiteral)
            {
                sourceAlt = 1;
            }
            else if (next == NonQuotedIdentifier && NextTextIs("bulk"))
            {
                sourceAlt = 2;
            }
            else
            {
                // While backtracking, marking failure instead of throwing lets the caller's trial
                // parse give up this path and try another.
                if (state.backtracking > 0) { state.failed = true; return; }
                throw new NoViableAltException("", 1329, 0, input);
            }

            if (sourceAlt == 1)
            {
                PushFollow(Follow._stringLiteral_in_openRowsetFunction33091);
                stringLiteral();
                PopFollow();
                if (state.failed) return;
                Match(input, COMMA, Follow._COMMA_in_openRowsetFunction33093);
                if (state.failed) return;

                // After the provider string and its comma, a second string must follow. The token
                // after that string then decides which connection form is parsed.
                next = input.LA(1);
                if (next != ASCIIStringLiteral && next != UnicodeStringLiteral)
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new NoViableAltException("", 1325, 0, input);
                }

                // LA(2) peeks past the string. A semicolon selects the three-part form
                // 'a';'b';'c', a comma selects the single-string form 'a', and anything else fails
                // at decision position 1.
                int afterLiteral = input.LA(2);
                if (afterLiteral == SEMICOLON)
                {
                    PushFollow(Follow._stringLiteral_in_openRowsetFunction33097);
                    stringLiteral();
                    PopFollow();
                    if (state.failed) return;
                    Match(input, SEMICOLON, Follow._SEMICOLON_in_openRowsetFunction33099);
                    if (state.failed) return;
                    PushFollow(Follow._stringLiteral_in_openRowsetFunction33101);
                    stringLiteral();
                    PopFollow();
                    if (state.failed) return;
                    Match(input, SEMICOLON, Follow._SEMICOLON_in_openRowsetFunction33103);
                    if (state.failed) return;
                    PushFollow(Follow._stringLiteral_in_openRowsetFunction33105);
                    stringLiteral();
                    PopFollow();
                    if (state.failed) return;
                }
                else if (afterLiteral == COMMA)
                {
                    PushFollow(Follow._stringLiteral_in_openRowsetFunction33109);
                    stringLiteral();
                    PopFollow();
                    if (state.failed) return;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new NoViableAltException("", 1325, 1, input);
                }

                // Both connection forms end at this comma, which separates the connection from the
                // object or string that follows.
                Match(input, COMMA, Follow._COMMA_in_openRowsetFunction33114);
                if (state.failed) return;

                // A token accepted by StartsDbObject is parsed as a dbObject. Otherwise the token
                // must be a string literal, or the rule fails.
                next = input.LA(1);
                if (StartsDbObject(next))
                {
                    PushFollow(Follow._dbObject_in_openRowsetFunction33121);
                    dbObject();
                    PopFollow();
                    if (state.failed) return;
                }
                else if (next == ASCIIStringLiteral || next == UnicodeStringLiteral)
                {
                    PushFollow(Follow._stringLiteral_in_openRowsetFunction33128);
                    stringLiteral();
                    PopFollow();
                    if (state.failed) return;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new NoViableAltException("", 1326, 0, input);
                }
            }
            else
            {
                // bulk_key consumes the identifier already tested for the text bulk. Its file
                // string and trailing comma are required before any bulk alternative.
                PushFollow(Follow._bulk_key_in_openRowsetFunction33141);
                bulk_key();
                PopFollow();
                if (state.failed) return;
                PushFollow(Follow._stringLiteral_in_openRowsetFunction33143);
                stringLiteral();
                PopFollow();
                if (state.failed) return;
                Match(input, COMMA, Follow._COMMA_in_openRowsetFunction33145);
                if (state.failed) return;

                int bulkAlt;
                // The outer check lets through only the four words below. The inner chain tests
                // formatfile first and takes it only when LA(2) is "=". So formatfile 'x', written
                // without "=", reaches the else branch and fails at decision position 1.
                if (input.LA(1) == NonQuotedIdentifier
                    && (NextTextIs("single_clob") || NextTextIs("single_blob") || NextTextIs("single_nclob") || NextTextIs("formatfile")))
                {
                    if (input.LA(2) == ASSIGNEQUAL && NextTextIs("formatfile"))
                    {
                        bulkAlt = 1;
                    }
                    else if (NextTextIs("single_blob"))
                    {
                        bulkAlt = 2;
                    }
                    else if (NextTextIs("single_clob"))
                    {
                        bulkAlt = 3;
                    }
                    else if (NextTextIs("single_nclob"))
                    {
                        bulkAlt = 4;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return; }
                        throw new NoViableAltException("", 1328, 1, input);
                    }
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new NoViableAltException("", 1328, 0, input);
                }

                // bulkAlt is always 1 to 4 here, because every other path has already returned or
                // thrown.
                switch (bulkAlt)
                {
                    case 1:
                        PushFollow(Follow._formatfile_key_in_openRowsetFunction33157);
                        formatfile_key();
                        PopFollow();
                        if (state.failed) return;
                        Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_openRowsetFunction33159);
                        if (state.failed) return;
                        PushFollow(Follow._stringLiteral_in_openRowsetFunction33161);
                        stringLiteral();
                        PopFollow();
                        if (state.failed) return;
                        // bulk_options itself matches the leading comma, so a comma is only
                        // checked here, not consumed. Since bulk_options is called once per comma,
                        // any number of options can follow the format file string.
                        while (input.LA(1) == COMMA)
                        {
                            PushFollow(Follow._bulk_options_in_openRowsetFunction33163);
                            bulk_options();
                            PopFollow();
                            if (state.failed) return;
                        }
                        break;
                    case 2:
                        PushFollow(Follow._single_blob_key_in_openRowsetFunction33175);
                        single_blob_key();
                        PopFollow();
                        if (state.failed) return;
                        break;
                    case 3:
                        PushFollow(Follow._single_clob_key_in_openRowsetFunction33179);
                        single_clob_key();
                        PopFollow();
                        if (state.failed) return;
                        break;
                    case 4:
                        PushFollow(Follow._single_nclob_key_in_openRowsetFunction33183);
                        single_nclob_key();
                        PopFollow();
                        if (state.failed) return;
                        break;
                }
            }

            // The closing parenthesis is required by both the provider form and the bulk form.
            Match(input, RPAREN, Follow._RPAREN_in_openRowsetFunction33195);
            if (state.failed) return;
        }
        catch (RecognitionException re)
        {
            // Recover skips tokens until it can resynchronise using the follow sets pushed so far,
            // and the rule then returns normally so its caller goes on parsing.
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            LeaveRule("openRowsetFunction", 405);
        }
    }

    /// <summary>
    /// Matches a comma followed by exactly one option. codepage or errorfile takes "=" and a
    /// string; firstrow, lastrow, maxerrors or rows_per_batch takes "=" and an integer; order takes
    /// a parenthesised column list with ASC or DESC and an optional unique.
    /// </summary>
    [GrammarRule("bulk_options")]
    private void bulk_options()
    {
        bool NextTextIs(string word) => Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), word);

        EnterRule("bulk_options", 406);
        try
        {
            Match(input, COMMA, Follow._COMMA_in_bulk_options33207);
            if (state.failed) return;

            int optionAlt;
            int next = input.LA(1);
            // The six named options arrive as identifiers and are recognised by their text, while
            // order is a token type of its own and is checked by type.
            if (next == NonQuotedIdentifier
                && (NextTextIs("codepage") || NextTextIs("firstrow") || NextTextIs("lastrow")
                    || NextTextIs("errorfile") || NextTextIs("maxerrors") || NextTextIs("rows_per_batch")))
            {
                // Every named option needs "=" as its second token. Without it, as in firstrow 2,
                // the rule fails at decision position 1 before looking at the value.
                if (input.LA(2) != ASSIGNEQUAL)
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new NoViableAltException("", 1331, 1, input);
                }

                // The value's token type and the option word decide together. A value of the wrong
                // kind, such as firstrow = '2' or codepage = 10, matches no branch and fails at
                // decision position 3.
                int value = input.LA(3);
                bool isString = value == ASCIIStringLiteral || value == UnicodeStringLiteral;
                if (value == Integer && NextTextIs("firstrow"))
                {
                    optionAlt = 3;
                }
                else if (value == Integer && NextTextIs("lastrow"))
                {
                    optionAlt = 4;
                }
                else if (value == Integer && NextTextIs("maxerrors"))
                {
                    optionAlt = 5;
                }
                else if (value == Integer && NextTextIs("rows_per_batch"))
                {
                    optionAlt = 6;
                }
                else if (isString && NextTextIs("codepage"))
                {
                    optionAlt = 1;
                }
                else if (isString && NextTextIs("errorfile"))
                {
                    optionAlt = 2;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new NoViableAltException("", 1331, 3, input);
                }
            }
            else if (next == ORDER)
            {
                optionAlt = 7;
            }
            else
            {
                if (state.backtracking > 0) { state.failed = true; return; }
                throw new NoViableAltException("", 1331, 0, input);
            }

            // Each case repeats the checks already made during the decision, so Match succeeds
            // here on the tokens that chose the case.
            switch (optionAlt)
            {
                case 1:
                    PushFollow(Follow._codepage_key_in_bulk_options33215);
                    codepage_key();
                    PopFollow();
                    if (state.failed) return;
                    Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_bulk_options33217);
                    if (state.failed) return;
                    PushFollow(Follow._stringLiteral_in_bulk_options33219);
                    stringLiteral();
                    PopFollow();
                    if (state.failed) return;
                    break;
                case 2:
                    PushFollow(Follow._errorfile_key_in_bulk_options33227);
                    errorfile_key();
                    PopFollow();
                    if (state.failed) return;
                    Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_bulk_options33229);
                    if (state.failed) return;
                    PushFollow(Follow._stringLiteral_in_bulk_options33231);
                    stringLiteral();
                    PopFollow();
                    if (state.failed) return;
                    break;
                case 3:
                    PushFollow(Follow._firstrow_key_in_bulk_options33238);
                    firstrow_key();
                    PopFollow();
                    if (state.failed) return;
                    Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_bulk_options33240);
                    if (state.failed) return;
                    Match(input, Integer, Follow._Integer_in_bulk_options33242);
                    if (state.failed) return;
                    break;
                case 4:
                    PushFollow(Follow._lastrow_key_in_bulk_options33249);
                    lastrow_key();
                    PopFollow();
                    if (state.failed) return;
                    Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_bulk_options33251);
                    if (state.failed) return;
                    Match(input, Integer, Follow._Integer_in_bulk_options33253);
                    if (state.failed) return;
                    break;
                case 5:
                    PushFollow(Follow._maxerrors_key_in_bulk_options33261);
                    maxerrors_key();
                    PopFollow();
                    if (state.failed) return;
                    Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_bulk_options33263);
                    if (state.failed) return;
                    Match(input, Integer, Follow._Integer_in_bulk_options33265);
                    if (state.failed) return;
                    break;
                case 6:
                    PushFollow(Follow._rows_per_batch_key_in_bulk_options33273);
                    rows_per_batch_key();
                    PopFollow();
                    if (state.failed) return;
                    Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_bulk_options33275);
                    if (state.failed) return;
                    Match(input, Integer, Follow._Integer_in_bulk_options33277);
                    if (state.failed) return;
                    break;
                case 7:
                    PushFollow(Follow._order_key_in_bulk_options33284);
                    order_key();
                    PopFollow();
                    if (state.failed) return;
                    Match(input, LPAREN, Follow._LPAREN_in_bulk_options33286);
                    if (state.failed) return;
                    PushFollow(Follow._column_list_asc_desc_in_bulk_options33288);
                    column_list_asc_desc();
                    PopFollow();
                    if (state.failed) return;
                    Match(input, RPAREN, Follow._RPAREN_in_bulk_options33290);
                    if (state.failed) return;
                    // unique is taken only when it directly follows the closing parenthesis of the
                    // column list.
                    if (input.LA(1) == UNIQUE)
                    {
                        PushFollow(Follow._unique_key_in_bulk_options33292);
                        unique_key();
                        PopFollow();
                        if (state.failed) return;
                    }
                    break;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            LeaveRule("bulk_options", 406);
        }
    }

    /// <summary>
    /// Matches one or more column name and type pairs separated by commas. Each pair may carry a
    /// trailing string literal, taken only when a trial parse of a syntactic predicate succeeds.
    /// Nothing is returned, and each pair is handed to column_name_only and type_spec in turn.
    /// </summary>
    [GrammarRule("schemaDeclaration")]
    private void schemaDeclaration()
    {
        EnterRule("schemaDeclaration", 407);
        try
        {
            PushFollow(Follow._column_name_only_in_schemaDeclaration33308);
            column_name_only();
            PopFollow();
            if (state.failed) return;
            PushFollow(Follow._type_spec_in_schemaDeclaration33310);
            type_spec();
            PopFollow();
            if (state.failed) return;

            // A string literal after the type is consumed only if EvaluatePredicate accepts the
            // synpred667 fragment. Otherwise the literal is left for whichever rule comes next.
            int next = input.LA(1);
            if ((next == ASCIIStringLiteral || next == UnicodeStringLiteral)
                && EvaluatePredicate(synpred667_TransactSQL_fragment))
            {
                PushFollow(Follow._stringLiteral_in_schemaDeclaration33318);
                stringLiteral();
                PopFollow();
                if (state.failed) return;
            }

            // The loop runs only while dfa1334 predicts 1, and each pass begins by matching a
            // comma. Any other prediction ends the list and leaves the next token to the caller.
            while (dfa1334.Predict(input) == 1)
            {
                Match(input, COMMA, Follow._COMMA_in_schemaDeclaration33333);
                if (state.failed) return;
                PushFollow(Follow._column_name_only_in_schemaDeclaration33335);
                column_name_only();
                PopFollow();
                if (state.failed) return;
                PushFollow(Follow._type_spec_in_schemaDeclaration33337);
                type_spec();
                PopFollow();
                if (state.failed) return;

                // This repeats the optional trailing-literal check for every later column, this
                // time guarded by the synpred669 fragment.
                next = input.LA(1);
                if ((next == ASCIIStringLiteral || next == UnicodeStringLiteral)
                    && EvaluatePredicate(synpred669_TransactSQL_fragment))
                {
                    PushFollow(Follow._stringLiteral_in_schemaDeclaration33345);
                    stringLiteral();
                    PopFollow();
                    if (state.failed) return;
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
            LeaveRule("schemaDeclaration", 407);
        }
    }

    /// <summary>
    /// Recognises cast, convert, parse, try_cast, try_convert or try_parse as an identifier. It
    /// returns a scope whose Start and Stop tokens bracket the matched name, so callers can recover
    /// the name's text.
    /// </summary>
    [GrammarRule("conversionFunctionNames")]
    private ParserRuleReturnScope<IToken> conversionFunctionNames()
    {
        bool NextTextIs(string word) => Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), word);

        EnterRule("conversionFunctionNames", 408);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        // Start is captured before anything is consumed, so it holds the first token even when the
        // rule fails. Stop is assigned only on success.
        retval.Start = input.LT(1);
        try
        {
            int nameAlt;
            // The token type is checked once, and each word is then compared whole and without
            // case against LT(1). For example, TRY_CAST selects alternative 4, and because the
            // comparison is whole-word, cast never matches it.
            bool isIdentifier = input.LA(1) == NonQuotedIdentifier;
            if (isIdentifier && NextTextIs("cast"))
            {
                nameAlt = 1;
            }
            else if (isIdentifier && NextTextIs("convert"))
            {
                nameAlt = 2;
            }
            else if (isIdentifier && NextTextIs("parse"))
            {
                nameAlt = 3;
            }
            else if (isIdentifier && NextTextIs("try_cast"))
            {
                nameAlt = 4;
            }
            else if (isIdentifier && NextTextIs("try_convert"))
            {
                nameAlt = 5;
            }
            else if (isIdentifier && NextTextIs("try_parse"))
            {
                nameAlt = 6;
            }
            else
            {
                // On a backtracking failure the scope comes back with only Start set.
                if (state.backtracking > 0) { state.failed = true; return retval; }
                throw new NoViableAltException("", 1335, 0, input);
            }

            switch (nameAlt)
            {
                case 1:
                    PushFollow(Follow._cast_key_in_conversionFunctionNames33358);
                    cast_key();
                    PopFollow();
                    if (state.failed) return retval;
                    break;
                case 2:
                    PushFollow(Follow._convert_key_in_conversionFunctionNames33363);
                    convert_key();
                    PopFollow();
                    if (state.failed) return retval;
                    break;
                case 3:
                    PushFollow(Follow._parse_key_in_conversionFunctionNames33367);
                    parse_key();
                    PopFollow();
                    if (state.failed) return retval;
                    break;
                case 4:
                    PushFollow(Follow._try_cast_key_in_conversionFunctionNames33371);
                    try_cast_key();
                    PopFollow();
                    if (state.failed) return retval;
                    break;
                case 5:
                    PushFollow(Follow._try_convert_key_in_conversionFunctionNames33375);
                    try_convert_key();
                    PopFollow();
                    if (state.failed) return retval;
                    break;
                case 6:
                    PushFollow(Follow._try_parse_key_in_conversionFunctionNames33379);
                    try_parse_key();
                    PopFollow();
                    if (state.failed) return retval;
                    break;
            }

            // LT(-1) is the last token consumed, so Stop ends at the final token matched by the
            // keyword rule.
            retval.Stop = input.LT(-1);
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            LeaveRule("conversionFunctionNames", 408);
        }
        // The scope is returned both after success and after a reported and recovered error.
        return retval;
    }
}
}
