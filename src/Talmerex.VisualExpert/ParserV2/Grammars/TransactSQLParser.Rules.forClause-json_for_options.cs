    /*
     * Recognizes the FOR clause that can close a SQL Server query: FOR BROWSE, FOR XML in RAW,
     * AUTO, EXPLICIT or PATH mode followed by directives, and FOR JSON in AUTO or PATH mode
     * followed by up to three options. forClause matches FOR and picks a branch from the next
     * token. For XML and JSON a second decision picks the mode, directive lists go to
     * commonDirectives, and each JSON option goes to json_for_options, which starts on its own
     * leading comma. Words such as JSON, PATH and ROOT arrive as NonQuotedIdentifier and are
     * compared by text, ignoring case. Both rules share the parser state: while state.backtracking
     * is above zero a mismatch sets state.failed and returns instead of throwing, so every call is
     * followed by a state.failed check.
     */
    #pragma warning disable 168, 219
    #pragma warning disable 162

    using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using System.Text.RegularExpressions;
    using Talmerex.VisualExpert.ParserV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class TransactSQLParser : BaseParser
    {
        /// <summary>
        /// Parses FOR BROWSE, FOR XML or FOR JSON. It consumes tokens from input and builds no
        /// result of its own, so its only outputs are the consumed tokens, any reported errors and
        /// state.failed.
        /// </summary>
        [GrammarRule("forClause")]
        private void forClause()
        {
            // Rule index 255 must match the LeaveRule call in the finally block, which runs on
            // every exit, including the early returns after a failed match.
            EnterRule("forClause", 255);
            try
            {
                try
                {
                    {
                        // The follow set tells Match which tokens may come next, so recovery can
                        // resynchronize if FOR is missing.
                        Match(input, FOR, Follow._FOR_in_forClause21539);
                        // A failed match only returns here during backtracking. Outside
                        // backtracking Match reports and recovers itself, so this check unwinds a
                        // speculative parse without touching the tokens after it.
                        if (state.failed) return;

                        // Each branch below either sets alt514 or leaves the method, so this
                        // initial value never reaches the switch unchanged.
                        int alt514 = 3;
                        try
                        {
                            int LA514_0 = input.LA(1);
                            // BROWSE and XML are real token types, and each is also gated by a
                            // syntactic predicate that parses its branch ahead of time. This
                            // alternative is taken only if that trial parse of the fragment
                            // succeeds, not merely because the keyword is present.
                            if (LA514_0 == BROWSE && EvaluatePredicate(synpred484_TransactSQL_fragment))
                            {
                                alt514 = 1;
                            }
                            else if (LA514_0 == XML && EvaluatePredicate(synpred485_TransactSQL_fragment))
                            {
                                alt514 = 2;
                            }
                            else if (LA514_0 == NonQuotedIdentifier && Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "JSON"))
                            {
                                // JSON has no token type of its own here, so a plain identifier is
                                // accepted as the JSON branch when its text equals JSON in any
                                // letter case, such as "json" or "Json".
                                alt514 = 3;
                            }
                            else
                            {
                                // During a speculative parse no exception is raised: the failure
                                // flag tells the enclosing predicate that this path does not fit.
                                if (state.backtracking > 0) {state.failed = true; return;}
                                // Decision number 909 identifies this choice in the error. The
                                // throw is caught by the rule's own catch block, which reports the
                                // error and recovers, so it does not escape forClause.
                                NoViableAltException nvae = new NoViableAltException("", 909, 0, input);

                                throw nvae;
                            }

                        }
                        finally
                        {
                        }
                        // Each branch below consumes the rest of its form and never falls into
                        // another branch.
                        switch (alt514)
                        {
                            case 1 :
                                // src/Grammars/TransactSQL.g:895:4: BROWSE
                            {
                                // FOR BROWSE takes nothing after the keyword.
                                Match(input,BROWSE,Follow._BROWSE_in_forClause21554); if (state.failed) return ;

                            }
                            break;
                            case 2 :
                            {
                                // After XML the mode must follow at once; any other token ends up
                                // in the NoViableAltException below.
                                Match(input,XML,Follow._XML_in_forClause21570); if (state.failed) return ;

                                // RAW and AUTO share one alternative because both take the same
                                // directive loop afterwards. EXPLICIT and PATH each get their own.
                                int alt516 = 3;
                                try
                                {
                                    int LA516_0 = input.LA(1);
                                    if (LA516_0 == AUTO || LA516_0 == RAW)
                                    {
                                        alt516 = 1;
                                    }
                                    else if (LA516_0 == EXPLICIT)
                                    {
                                        alt516 = 2;
                                    }
                                    else if (LA516_0 == NonQuotedIdentifier && Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "path"))
                                    {
                                        // PATH is an identifier like JSON, so it is recognized by
                                        // case-insensitive text and then consumed by path_key.
                                        alt516 = 3;
                                    }
                                    else
                                    {
                                        // As in the outer decision, backtracking only sets
                                        // failure, while a normal parse throws decision 904 into
                                        // the catch block.
                                        if (state.backtracking > 0) {state.failed = true; return;}
                                        NoViableAltException nvae = new NoViableAltException("", 904, 0, input);

                                        throw nvae;
                                    }

                                }
                                finally
                                {
                                }
                                switch (alt516)
                                {
                                    case 1 :
                                    {
                                        // Splits the shared RAW/AUTO alternative: RAW may carry an
                                        // element name in parentheses and AUTO may not.
                                        int alt515 = 2;
                                        try
                                        {
                                            int LA515_0 = input.LA(1);
                                            if (LA515_0 == RAW)
                                            {
                                                alt515 = 1;
                                            }
                                            else if (LA515_0 == AUTO)
                                            {
                                                alt515 = 2;
                                            }
                                            else
                                            {
                                                if (state.backtracking > 0) {state.failed = true; return;}
                                                NoViableAltException nvae = new NoViableAltException("", 899, 0, input);

                                                throw nvae;
                                            }
                                        }
                                        finally
                                        {
                                        }
                                        switch (alt515)
                                        {
                                            case 1 :
                                                // src/Grammars/TransactSQL.g:899:16: RAW ( LPAREN stringLiteral RPAREN )?
                                            {
                                                // After RAW the optional element name is decided by
                                                // looking two tokens ahead.
                                                Match(input,RAW,Follow._RAW_in_forClause21584); if (state.failed) return ;
                                                // src/Grammars/TransactSQL.g:900:19: ( LPAREN stringLiteral RPAREN )?

                                                int alt511 = 2;
                                                try
                                                {
                                                    int LA511_0 = input.LA(1);
                                                    // The name part is taken only when LPAREN is
                                                    // directly followed by an ASCII or Unicode string
                                                    // literal. For example, RAW ('row') enters it, while
                                                    // RAW followed by ( and any other token leaves the
                                                    // parenthesis unconsumed for the caller.
                                                    if (LA511_0 == LPAREN)
                                                    {
                                                        int LA511_1 = input.LA(2);
                                                        if (LA511_1 == ASCIIStringLiteral || LA511_1 == UnicodeStringLiteral)
                                                        {
                                                            alt511 = 1;
                                                        }
                                                    }
                                                }
                                                finally
                                                {
                                                }
                                                switch (alt511)
                                                {
                                                    case 1 :
                                                        // src/Grammars/TransactSQL.g:900:22: LPAREN stringLiteral RPAREN
                                                    {
                                                        // The two-token check has already confirmed LPAREN
                                                        // and a literal, so only the closing RPAREN can
                                                        // still fail here.
                                                        Match(input,LPAREN,Follow._LPAREN_in_forClause21588); if (state.failed) return ;
                                                        PushFollow(Follow._stringLiteral_in_forClause21590);
                                                        stringLiteral();
                                                        PopFollow();
                                                        if (state.failed) return ;
                                                        Match(input,RPAREN,Follow._RPAREN_in_forClause21592); if (state.failed) return ;

                                                    }
                                                    break;

                                                }
                                            }
                                            break;
                                            case 2 :
                                                // src/Grammars/TransactSQL.g:898:13: AUTO
                                            {
                                                // AUTO is matched on its own; any name in
                                                // parentheses after it is not part of this rule.
                                                Match(input,AUTO,Follow._AUTO_in_forClause21602); if (state.failed) return ;

                                            }
                                            break;

                                        }

                                        // Zero or more directives follow the RAW or AUTO mode.
                                        // Each turn of the loop parses one comma-led directive,
                                        // until the lookahead stops matching.
                                        while (true)
                                        {
                                            int alt517 = 2;
                                            try
                                            {
                                                int LA517_0 = input.LA(1);
                                                if (LA517_0 == COMMA)
                                                {
                                                    // A comma alone is not enough: the token after it
                                                    // must be type 20, 68, 181 or XMLDATA. For ",
                                                    // XMLDATA" the loop runs once more; for a comma
                                                    // followed by anything else the comma is left for
                                                    // the enclosing rule.
                                                    switch (input.LA(2))
                                                    {
                                                        case 20:
                                                        case 68:
                                                        case 181:
                                                        case XMLDATA:
                                                        {
                                                            alt517 = 1;
                                                        }
                                                        break;

                                                    }
                                                }
                                            }
                                            finally
                                            {
                                            }
                                            // Breaking on any other lookahead leaves the comma and
                                            // what follows it unconsumed.
                                            if (alt517 != 1) break;

                                            // commonDirectives starts on the comma, since the
                                            // lookahead above only peeked at it and the token
                                            // after it.
                                            PushFollow(Follow._commonDirectives_in_forClause21627);
                                            commonDirectives();
                                            PopFollow();
                                            if (state.failed) return ;
                                        }
                                    }
                                    break;
                                    case 2 :
                                        // src/Grammars/TransactSQL.g:901:19: EXPLICIT
                                    {
                                        // EXPLICIT takes no element name and goes straight to the
                                        // same directive loop.
                                        Match(input,EXPLICIT,Follow._EXPLICIT_in_forClause21644); if (state.failed) return ;

                                        // Same lookahead as the RAW/AUTO loop: a comma followed by
                                        // token type 20, 68, 181 or XMLDATA. Each hit consumes one
                                        // directive through commonDirectives.
                                        while (true)
                                        {
                                            int alt513 = 2;
                                            try
                                            {
                                                int LA513_0 = input.LA(1);
                                                if (LA513_0 == COMMA)
                                                {
                                                    switch (input.LA(2))
                                                    {
                                                        case 20:
                                                        case 68:
                                                        case 181:
                                                        case XMLDATA:
                                                        {
                                                            alt513 = 1;
                                                        }
                                                        break;

                                                    }
                                                }
                                            }
                                            finally
                                            {
                                            }
                                            if (alt513 != 1) break;

                                            PushFollow(Follow._commonDirectives_in_forClause21665);
                                            commonDirectives();
                                            PopFollow();
                                            if (state.failed) return ;
                                        }
                                    }
                                    break;
                                    case 3 :
                                    {
                                        // path_key consumes the identifier that the lookahead
                                        // already matched as PATH by its text.
                                        PushFollow(Follow._path_key_in_forClause21682);
                                        path_key();
                                        PopFollow();
                                        if (state.failed) return ;
                                        // src/Grammars/TransactSQL.g:916:11: ( LPAREN stringLiteral RPAREN )?

                                        int alt518 = 2;
                                        try
                                        {
                                            int LA518_0 = input.LA(1);
                                            // As with RAW, the optional element name needs LPAREN
                                            // followed by a string literal. PATH('item') takes the
                                            // name, while PATH alone goes straight to the
                                            // directives.
                                            if (LA518_0 == LPAREN)
                                            {
                                                int LA518_1 = input.LA(2);
                                                if (LA518_1 == ASCIIStringLiteral || LA518_1 == UnicodeStringLiteral)
                                                {
                                                    alt518 = 1;
                                                }
                                            }
                                        }
                                        finally
                                        {
                                        }
                                        switch (alt518)
                                        {
                                            case 1 :
                                                // src/Grammars/TransactSQL.g:916:14: LPAREN stringLiteral RPAREN
                                            {
                                                Match(input,LPAREN,Follow._LPAREN_in_forClause21686); if (state.failed) return ;
                                                PushFollow(Follow._stringLiteral_in_forClause21688);
                                                stringLiteral();
                                                PopFollow();
                                                if (state.failed) return ;
                                                Match(input,RPAREN,Follow._RPAREN_in_forClause21690); if (state.failed) return ;

                                            }
                                            break;

                                        }

                                        // PATH mode accepts the same comma-led directives as the
                                        // other XML modes, with the same four-token check on the
                                        // token after the comma.
                                        while (true)
                                        {
                                            int alt519 = 2;
                                            try
                                            {
                                                int LA519_0 = input.LA(1);
                                                if (LA519_0 == COMMA)
                                                {
                                                    switch (input.LA(2))
                                                    {
                                                        case 20:
                                                        case 68:
                                                        case 181:
                                                        case XMLDATA:
                                                        {
                                                            alt519 = 1;
                                                        }
                                                        break;

                                                    }
                                                }
                                            }
                                            finally
                                            {
                                            }
                                            if (alt519 != 1) break;

                                            PushFollow(Follow._commonDirectives_in_forClause21713);
                                            commonDirectives();
                                            PopFollow();
                                            if (state.failed) return ;
                                        }
                                    }
                                    break;

                                }
                            }
                            break;
                            case 3 :
                            {
                                // json_key consumes the identifier that was matched by its text;
                                // AUTO or PATH must follow it.
                                PushFollow(Follow._json_key_in_forClause21730);
                                json_key();
                                PopFollow();
                                if (state.failed) return ;

                                int alt521 = 2;
                                try
                                {
                                    int LA521_0 = input.LA(1);
                                    // AUTO is a token type, while PATH is an identifier checked by
                                    // text. Any other word after JSON has no valid alternative.
                                    if (LA521_0 == AUTO)
                                    {
                                        alt521 = 1;
                                    }
                                    else if (LA521_0 == NonQuotedIdentifier && Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "path"))
                                    {
                                        alt521 = 2;
                                    }
                                    else
                                    {
                                        // Decision 905 is raised only outside backtracking; inside
                                        // it the rule just flags failure and returns.
                                        if (state.backtracking > 0) {state.failed = true; return;}
                                        NoViableAltException nvae = new NoViableAltException("", 905, 0, input);

                                        throw nvae;
                                    }
                                }
                                finally
                                {
                                }
                                switch (alt521)
                                {
                                    case 1 :
                                        // src/Grammars/TransactSQL.g:933:13: AUTO
                                    {
                                        Match(input,AUTO,Follow._AUTO_in_forClause21733); if (state.failed) return ;

                                    }
                                    break;
                                    case 2 :
                                    {
                                        // The same path_key rule used for FOR XML PATH consumes
                                        // the word here.
                                        PushFollow(Follow._path_key_in_forClause21737);
                                        path_key();
                                        PopFollow();
                                        if (state.failed) return ;

                                    }
                                    break;

                                }

                                // src/Grammars/TransactSQL.g:944:9: ( ( COMMA )=> json_for_options )?

                                int alt522 = 2;
                                try
                                {
                                    int LA522_0 = input.LA(1);
                                    // Up to three options follow, each behind a comma and a
                                    // syntactic predicate, and each later option is tried only if
                                    // the previous one was taken. For FOR JSON PATH, ROOT('data'),
                                    // INCLUDE_NULL_VALUES the first check takes the ROOT option,
                                    // the second takes INCLUDE_NULL_VALUES, and the third finds no
                                    // comma and stops.
                                    if (LA522_0 == COMMA && (EvaluatePredicate(synpred486_TransactSQL_fragment)))
                                    {
                                        alt522 = 1;
                                    }
                                }
                                finally
                                {
                                }
                                switch (alt522)
                                {
                                    case 1 :
                                        // src/Grammars/TransactSQL.g:944:10: ( COMMA )=> json_for_options
                                    {
                                        // json_for_options consumes the leading comma itself. The
                                        // predicate has already checked that an option follows, so
                                        // a comma that starts something else is never taken.
                                        PushFollow(Follow._json_for_options_in_forClause21744);
                                        json_for_options();
                                        PopFollow();
                                        if (state.failed) return ;

                                        // src/Grammars/TransactSQL.g:946:9: ( ( COMMA )=> json_for_options )?

                                        int alt523 = 2;
                                        try
                                        {
                                            int LA523_0 = input.LA(1);
                                            // The second option is considered only inside the
                                            // branch of the first, so the options are taken in
                                            // order and none can be skipped.
                                            if (LA523_0 == COMMA && (EvaluatePredicate(synpred487_TransactSQL_fragment)))
                                            {
                                                alt523 = 1;
                                            }
                                        }
                                        finally
                                        {
                                        }
                                        switch (alt523)
                                        {
                                            case 1 :
                                                // src/Grammars/TransactSQL.g:946:10: ( COMMA )=> json_for_options
                                            {
                                                PushFollow(Follow._json_for_options_in_forClause21751);
                                                json_for_options();
                                                PopFollow();
                                                if (state.failed) return ;

                                                // src/Grammars/TransactSQL.g:956:10: ( ( COMMA )=> json_for_options )?

                                                int alt524 = 2;
                                                try
                                                {
                                                    int LA524_0 = input.LA(1);
                                                    // The third option is the deepest level. A fourth
                                                    // comma-led option is not consumed here and is left
                                                    // for the enclosing rule.
                                                    if (LA524_0 == COMMA && (EvaluatePredicate(synpred488_TransactSQL_fragment)))
                                                    {
                                                        alt524 = 1;
                                                    }
                                                }
                                                finally
                                                {
                                                }
                                                switch (alt524)
                                                {
                                                    case 1 :
                                                        // src/Grammars/TransactSQL.g:956:11: ( COMMA )=> json_for_options
                                                    {
                                                        PushFollow(Follow._json_for_options_in_forClause21758);
                                                        json_for_options();
                                                        PopFollow();
                                                        if (state.failed) return ;

                                                    }
                                                    break;

                                                }
                                            }
                                            break;

                                        }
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
                    // ReportError records the exception through the parser's error reporting, so
                    // the analysis goes on past a bad FOR clause rather than stopping.
                    ReportError(re);
                    // Recover skips input until a token in the current follow set, so the caller
                    // resumes at a point it can parse.
                    Recover(input,re);
                }
                finally
                {
                    // Runs whether the rule succeeded, failed during backtracking or recovered
                    // from an error, so every EnterRule is balanced.
                    LeaveRule("forClause", 255);
                }
                return ;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Parses one comma-led FOR JSON option: ROOT with an optional name in parentheses,
        /// INCLUDE_NULL_VALUES or WITHOUT_ARRAY_WRAPPER. forClause calls it at most three times,
        /// always positioned on the comma.
        /// </summary>
        [GrammarRule("json_for_options")]
        private void json_for_options()
        {
            // Rule index 256 is paired with the LeaveRule call in this rule's finally block.
            EnterRule("json_for_options", 256);
            try
            {
                // src/Grammars/TransactSQL.g:959:1: ( COMMA ( root_key ( LPAREN stringLiteral RPAREN )? | include_null_values_key | without_array_wrapper_key ) )
                // src/Grammars/TransactSQL.g:960:5: COMMA ( root_key ( LPAREN stringLiteral RPAREN )? | include_null_values_key | without_array_wrapper_key )
                {
                    // The comma is matched here rather than by the caller, so the caller's
                    // predicates only peek at it.
                    Match(input, COMMA, Follow._COMMA_in_json_for_options21776); if (state.failed) return;

                    int alt526 = 4;
                    try
                    {
                        int LA526_0 = input.LA(1);
                        // All three option words are plain identifiers, so the choice depends on
                        // the identifier's text, not its token type.
                        if (LA526_0 == NonQuotedIdentifier)
                        {
                            int LA526_1 = input.LA(2);
                            // The comparison ignores case, so root, ROOT and Root all select the
                            // ROOT alternative.
                            if (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "root"))
                            {
                                alt526 = 1;
                            }
                            else if (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "INCLUDE_NULL_VALUES"))
                            {
                                alt526 = 2;
                            }
                            else if (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "WITHOUT_ARRAY_WRAPPER"))
                            {
                                alt526 = 3;
                            }
                        }
                        if (alt526 == 4)
                        {
                            if (state.backtracking > 0) {state.failed = true; return;}
                            NoViableAltException nvae = new NoViableAltException("", 526, 0, input);

                            throw nvae;
                        }
                    }
                    finally
                    {
                    }
                    // Each case consumes exactly one option word plus, for ROOT, its optional
                    // name.
                    switch (alt526)
                    {
                        case 1 :
                            // src/Grammars/TransactSQL.g:962:13: root_key ( LPAREN stringLiteral RPAREN )?
                        {
                            // root_key consumes the identifier matched by its text just above.
                            PushFollow(Follow._root_key_in_json_for_options21779);
                            root_key();
                            PopFollow();
                            if (state.failed) return ;
                            // src/Grammars/TransactSQL.g:964:16: ( LPAREN stringLiteral RPAREN )?

                            int alt525 = 2;
                            try
                            {
                                int LA525_0 = input.LA(1);
                                // As elsewhere, the name is optional and needs two tokens of
                                // lookahead: ROOT('data') takes it, while ROOT followed by a comma
                                // or any non-literal token after ( does not.
                                if (LA525_0 == LPAREN)
                                {
                                    int LA525_1 = input.LA(2);
                                    if (LA525_1 == ASCIIStringLiteral || LA525_1 == UnicodeStringLiteral)
                                    {
                                        alt525 = 1;
                                    }
                                }
                            }
                            finally
                            {
                            }
                            switch (alt525)
                            {
                                case 1 :
                                    // src/Grammars/TransactSQL.g:964:19: LPAREN stringLiteral RPAREN
                                {
                                    // LPAREN and the literal are already confirmed by lookahead,
                                    // so only RPAREN can still fail.
                                    Match(input,LPAREN,Follow._LPAREN_in_json_for_options21782); if (state.failed) return ;
                                    PushFollow(Follow._stringLiteral_in_json_for_options21784);
                                    stringLiteral();
                                    PopFollow();
                                    if (state.failed) return ;
                                    Match(input,RPAREN,Follow._RPAREN_in_json_for_options21786); if (state.failed) return ;

                                }
                                break;

                            }
                        }
                        break;
                        case 2 :
                            // src/Grammars/TransactSQL.g:970:11: include_null_values_key
                        {
                            // INCLUDE_NULL_VALUES takes no argument; the rule consumes just the
                            // word.
                            PushFollow(Follow._include_null_values_key_in_json_for_options21792);
                            include_null_values_key();
                            PopFollow();
                            if (state.failed) return ;

                        }
                        break;
                        case 3 :
                            // src/Grammars/TransactSQL.g:971:11: without_array_wrapper_key
                        {
                            // WITHOUT_ARRAY_WRAPPER also takes no argument.
                            PushFollow(Follow._without_array_wrapper_key_in_json_for_options21796);
                            without_array_wrapper_key();
                            PopFollow();
                            if (state.failed) return ;

                        }
                        break;

                    }
                }

            }
            catch (RecognitionException re)
            {
                // Errors are reported and recovered from inside this rule, so a bad option does
                // not abort the enclosing forClause.
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                // Always runs, including after the early returns on state.failed, keeping rule
                // entry and exit balanced.
                LeaveRule("json_for_options", 256);
            }
            return ;
        }
    }
}
