/*
 * Recognises three pieces of SQL Server syntax by recursive descent over the shared token stream
 * input. The first is the target of an impersonation clause: LOGIN or USER set to a string or
 * variable, optionally WITH NO REVERT or WITH COOKIE INTO a variable, or the bare word CALLER. The
 * second is a SETUSER statement with an optional user name, WITH NORESET and trailing semicolon;
 * the third is a permission name with an optional parenthesised column list. Each rule peeks with
 * input.LA/LT to choose a branch, then matches tokens or calls sub-rules, bracketing every call
 * with PushFollow and state._fsp-- so the follow-set stack used for error recovery stays balanced.
 * While state.backtracking is above zero, mismatches set state.failed and return instead of
 * throwing, and every step checks state.failed so a failed speculative parse unwinds at once.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class TransactSQLParser : BaseParser
    {
        /// <summary>
        /// Parses (LOGIN | USER) = (string | variable) [WITH (NO REVERT | COOKIE INTO variable)],
        /// or the single word CALLER. LOGIN, CALLER, NO and COOKIE arrive as NonQuotedIdentifier
        /// tokens, so they are told apart by comparing token text without regard to case, while
        /// USER has its own token type and needs no text check.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("context_specification")]
        private void context_specification()
        {
            // EnterRule is paired with LeaveRule in the finally block, so every exit path leaves
            // the rule exactly once, including the early returns taken when state.failed is set.
            EnterRule("context_specification", EXEC);
            try
            {
                {
                    // alt148 picks the LOGIN/USER form (1) or CALLER (2); the preset 2 never
                    // survives unchecked, because every path below either assigns it or throws.
                    int alt148 = 2;
                    int LA148_0 = input.LA(1);

                    // CALLER and LOGIN share one token type, so the second token decides between
                    // them: only LOGIN may be followed by '=', and CALLER must be followed by a
                    // token that may come after the clause.
                    if ((LA148_0 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "caller") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "login")))
                    {
                        int LA148_2 = input.LA(2);

                        // Example: LOGIN = 'dbo' gives LA(1) NonQuotedIdentifier with text login
                        // and LA(2) ASSIGNEQUAL, so alt148 becomes 1. The text is tested again
                        // because the outer test let either word through.
                        if ((LA148_2 == ASSIGNEQUAL) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "login")))
                        {
                            alt148 = 1;
                        }
                        else if (((LA148_2 == -1 || LA148_2 == 6 || LA148_2==AUTO || LA148_2==BASE64 || LA148_2==BINARY || LA148_2==BULK || LA148_2==COLUMNS || LA148_2==COMMIT || LA148_2==CONCAT || (LA148_2 >= CONVERSATION && LA148_2 <= CREATE) || LA148_2 == 46 || LA148_2 == 54 || LA148_2 == 56 || LA148_2 == 58 || LA148_2 == 65 || (LA148_2 >= ELEMENTS && LA148_2 <= END) || (LA148_2 >= EXEC && LA148_2 <= EXECUTE) || (LA148_2 >= EXPAND && LA148_2 <= EXPLICIT) || (LA148_2 >= FAST && LA148_2 <= FETCH) || LA148_2==FORCE || (LA148_2 >= GO && LA148_2 <= GOTO) || LA148_2==HASH || (LA148_2 >= IDENTITY && LA148_2 <= IF) || LA148_2 == 143 || LA148_2 == 146 || (LA148_2 >= KEEP && LA148_2 <= KEEPFIXED) || (LA148_2 >= LOOP && LA148_2 <= LPAREN) || (LA148_2 >= MATCHED && LA148_2 <= MERGE) || LA148_2 == 172 || LA148_2 == 174 || LA148_2==NonQuotedIdentifier || LA148_2 == 188 || LA148_2 == 194 || LA148_2 == 196 || LA148_2 == 202 || LA148_2==QuotedIdentifier || (LA148_2 >= RAISERROR && LA148_2 <= RAW) || (LA148_2 >= READPAST && LA148_2 <= REPEATABLEREAD) || LA148_2==RETURN || (LA148_2 >= ROBUST && LA148_2 <= ROWLOCK) || LA148_2==SAVE || (LA148_2 >= SELECT && LA148_2 <= SERIALIZABLE) || LA148_2 == 239 || LA148_2 == 244 || (LA148_2 >= TABLOCK && LA148_2 <= TARGET) || LA148_2 == 255 || LA148_2 == 262 || (LA148_2 >= UPDATE && LA148_2 <= USER) || (LA148_2 >= VIEW && LA148_2 <= VIEWS) || (LA148_2 >= WHILE && LA148_2 <= WRITETEXT) || (LA148_2 >= XLOCK && LA148_2 <= XMLDATA)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "caller"))))
                        {
                            alt148 = 2;
                        }
                        else
                        {
                            // Under backtracking a mismatch only sets state.failed and returns, so
                            // the enclosing predicate can reject this path without an exception;
                            // otherwise the NoViableAltException is thrown and caught by this
                            // rule's own handler.
                            if (state.backtracking > 0) { state.failed = true; return; }
                            NoViableAltException nvae =
                                new NoViableAltException("", 276, 1, input);

                            throw nvae;
                        }
                    }
                    else if ((LA148_0 == USER))
                    {
                        // USER has its own token type, so it commits to the first alternative
                        // without looking at the next token; a missing '=' is caught later by
                        // Match.
                        alt148 = 1;
                    }
                    else
                    {
                        // Any other first token cannot start this rule, so the parse reports an
                        // error here instead of guessing a branch.
                        if (state.backtracking > 0) { state.failed = true; return; }
                        NoViableAltException nvae =
                            new NoViableAltException("", 276, 0, input);

                        throw nvae;
                    }
                    switch (alt148)
                    {
                        case 1:
                            {
                                // alt147 repeats the LOGIN/USER test already made on the first
                                // token, this time to pick which keyword sub-rule consumes that
                                // token.
                                int alt147 = 2;
                                int LA147_0 = input.LA(1);

                                if ((LA147_0 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "login")))
                                {
                                    alt147 = 1;
                                }
                                else if ((LA147_0 == USER))
                                {
                                    alt147 = 2;
                                }
                                else
                                {
                                    if (state.backtracking > 0) { state.failed = true; return; }
                                    NoViableAltException nvae =
                                        new NoViableAltException("", 272, 0, input);

                                    throw nvae;
                                }
                                switch (alt147)
                                {
                                    case 1:
                                        {
                                            // PushFollow records what may follow login_key for
                                            // recovery; state._fsp-- pops that entry on return,
                                            // keeping the stack depth matched on every successful
                                            // call.
                                            PushFollow(Follow._login_key_in_context_specification4798);
                                            login_key();
                                            state._fsp--;
                                            if (state.failed) return;
                                        }
                                        break;
                                    case 2:
                                        {
                                            PushFollow(Follow._user_key_in_context_specification4802);
                                            user_key();
                                            state._fsp--;
                                            if (state.failed) return;
                                        }
                                        break;
                                }
                                // The '=' is required in this branch; under backtracking a missing
                                // '=' leaves state.failed set and the next line returns.
                                Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_context_specification4805);
                                if (state.failed) return;
                                // The value must be a quoted string of either kind, parsed by
                                // stringLiteral, or a single Variable token; a bare identifier, as
                                // in LOGIN = dbo, reaches the NoViableAltException instead.
                                int alt149 = 2;
                                int LA149_0 = input.LA(1);

                                if ((LA149_0 == ASCIIStringLiteral || LA149_0 == UnicodeStringLiteral))
                                {
                                    alt149 = 1;
                                }
                                else if ((LA149_0 == Variable))
                                {
                                    alt149 = 2;
                                }
                                else
                                {
                                    if (state.backtracking > 0) { state.failed = true; return; }
                                    NoViableAltException nvae =
                                        new NoViableAltException("", 273, 0, input);

                                    throw nvae;
                                }
                                switch (alt149)
                                {
                                    case 1:
                                        {
                                            PushFollow(Follow._stringLiteral_in_context_specification4808);
                                            stringLiteral();
                                            state._fsp--;
                                            if (state.failed) return;
                                        }
                                        break;
                                    case 2:
                                        {
                                            Match(input, Variable, Follow._Variable_in_context_specification4812);
                                            if (state.failed) return;
                                        }
                                        break;
                                }
                                // The WITH option is taken only when WITH is followed by an
                                // identifier and then INTO or another identifier, the shapes of
                                // COOKIE INTO and NO REVERT. Otherwise alt150 stays 2, nothing is
                                // consumed, and WITH is left for whatever follows this clause.
                                int alt150 = 2;
                                try
                                {
                                    {
                                        int LA150_0 = input.LA(1);
                                        if (LA150_0 == WITH)
                                        {
                                            int LA150_1 = input.LA(2);
                                            if (LA150_1 == NonQuotedIdentifier)
                                            {
                                                int LA150_2 = input.LA(3);
                                                if (LA150_2 == INTO || LA150_2 == NonQuotedIdentifier)
                                                {
                                                    alt150 = 1;
                                                }
                                            }
                                        }
                                    }
                                }
                                finally { }

                                switch (alt150)
                                {
                                    case 1:
                                        {
                                            PushFollow(Follow._with_key_in_context_specification4816);
                                            with_key();
                                            state._fsp--;
                                            if (state.failed) return;
                                            // After WITH, the word that follows picks NO REVERT
                                            // (NO followed by an identifier) or COOKIE INTO
                                            // variable (COOKIE followed by INTO).
                                            int alt274 = 2;
                                            int LA274_0 = input.LA(1);

                                            if ((LA274_0 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "COOKIE")))
                                            {
                                                int LA274_2 = input.LA(2);

                                                // The text checks read LT(1), the word just after
                                                // WITH, while the type check reads LA(2); for WITH
                                                // NO REVERT that is text no followed by a
                                                // NonQuotedIdentifier, giving alt274 = 1.
                                                if ((LA274_2 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")))
                                                {
                                                    alt274 = 1;
                                                }
                                                else if ((LA274_2 == INTO) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "COOKIE")))
                                                {
                                                    alt274 = 2;
                                                }
                                                else
                                                {
                                                    // A first word other than NO or COOKIE, or one
                                                    // followed by the wrong token type, ends in one of
                                                    // the two NoViableAltException throws in this
                                                    // decision.
                                                    if (state.backtracking > 0) { state.failed = true; return; }
                                                    NoViableAltException nvae =
                                                        new NoViableAltException("", 274, 1, input);

                                                    throw nvae;
                                                }
                                            }
                                            else
                                            {
                                                if (state.backtracking > 0) { state.failed = true; return; }
                                                NoViableAltException nvae =
                                                    new NoViableAltException("", 274, 0, input);

                                                throw nvae;
                                            }
                                            switch (alt274)
                                            {
                                                case 1:
                                                    {
                                                        // NO and REVERT are consumed by separate keyword
                                                        // sub-rules, each with its own follow-set push and
                                                        // pop.
                                                        PushFollow(Follow._no_key_in_context_specification4819);
                                                        no_key();
                                                        state._fsp--;
                                                        if (state.failed) return;
                                                        PushFollow(Follow._revert_key_in_context_specification4821);
                                                        revert_key();
                                                        state._fsp--;
                                                        if (state.failed) return;
                                                    }
                                                    break;
                                                case 2:
                                                    {
                                                        // Example: WITH COOKIE INTO @c consumes COOKIE
                                                        // through cookie_key, then INTO, then requires
                                                        // exactly one Variable token, so a string literal in
                                                        // place of @c fails the last Match.
                                                        PushFollow(Follow._cookie_key_in_context_specification4825);
                                                        cookie_key();
                                                        state._fsp--;
                                                        if (state.failed) return;
                                                        Match(input, INTO, Follow._INTO_in_context_specification4827);
                                                        if (state.failed) return;
                                                        Match(input, Variable, Follow._Variable_in_context_specification4829);
                                                        if (state.failed) return;
                                                    }
                                                    break;
                                            }
                                        }
                                        break;

                                }

                            }
                            break;
                        case 2:
                            {
                                // CALLER takes no value and no WITH options; the token after it
                                // was only inspected by the decision above and is left in the
                                // stream.
                                PushFollow(Follow._caller_key_in_context_specification4836);
                                caller_key();
                                state._fsp--;
                                if (state.failed) return;
                            }
                            break;

                    }
                }

            }
            catch (RecognitionException re)
            {
                // ReportError records the problem and Recover discards tokens until one that may
                // follow, using the pushed follow sets. The method then returns normally, so the
                // enclosing statement keeps parsing.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("context_specification", EXEC);
            }

        }

        /// <summary>
        /// Parses SETUSER [user_name [WITH NORESET]] [;]. The user name and the semicolon are each
        /// optional, and each is taken only when a syntactic predicate confirms it parses, because
        /// the token type alone does not settle the choice.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("setuser_clause")]
        private void setuser_clause()
        {
            EnterRule("setuser_clause", EXECUTE);
            try
            {
                {
                    PushFollow(Follow._setuser_key_in_setuser_clause4845);
                    setuser_key();
                    state._fsp--;
                    if (state.failed) return;
                    // alt154 stays 2, skipping the name, unless the next token is an identifier,
                    // quoted or not, and synpred117_TransactSQL_fragment succeeds.
                    // EvaluatePredicate runs that fragment speculatively and rewinds the input, so
                    // the check itself consumes nothing.
                    int alt154 = 2;
                    try
                    {
                        {
                            int LA154_0 = input.LA(1);
                            if (LA154_0 == NonQuotedIdentifier)
                            {
                                int LA154_1 = input.LA(2);
                                if (EvaluatePredicate(synpred117_TransactSQL_fragment))
                                {
                                    alt154 = 1;
                                }
                            }
                            else if (LA154_0 == QuotedIdentifier)
                            {
                                int LA154_1 = input.LA(2);
                                if (EvaluatePredicate(synpred117_TransactSQL_fragment))
                                {
                                    alt154 = 1;
                                }
                            }
                        }
                    }
                    finally { }

                    switch (alt154)
                    {
                        case 1:
                            {
                                PushFollow(Follow._user_name_in_setuser_clause4854);
                                user_name();
                                state._fsp--;
                                if (state.failed) return;
                                // WITH NORESET needs WITH, then an identifier, then a token that
                                // may follow the clause. Example: SETUSER guest WITH NORESET at
                                // end of input gives LA(3) = -1, so alt151 becomes 1.
                                int alt151 = 2;
                                try
                                {
                                    {
                                        int LA151_0 = input.LA(1);
                                        if (LA151_0 == WITH)
                                        {
                                            int LA151_1 = input.LA(2);
                                            if (LA151_1 == NonQuotedIdentifier)
                                            {
                                                int LA151_2 = input.LA(3);
                                                // Unlike the CALLER check in context_specification,
                                                // this list leaves out LPAREN, which is handled by
                                                // the next branch with one more token of lookahead.
                                                if ( LA151_2 == -1 || LA151_2 == 6 || LA151_2==AUTO || LA151_2==BASE64 || LA151_2==BINARY || LA151_2==BULK || LA151_2==COLUMNS || LA151_2==COMMIT || LA151_2==CONCAT || (LA151_2 >= CONVERSATION && LA151_2 <= CREATE) || LA151_2 == 46 || LA151_2 == 54 || LA151_2 == 56 || LA151_2 == 58 || LA151_2 == 65 || (LA151_2 >= ELEMENTS && LA151_2 <= END) || (LA151_2 >= EXEC && LA151_2 <= EXECUTE) || (LA151_2 >= EXPAND && LA151_2 <= EXPLICIT) || (LA151_2 >= FAST && LA151_2 <= FETCH) || LA151_2==FORCE || (LA151_2 >= GO && LA151_2 <= GOTO) || LA151_2==HASH || (LA151_2 >= IDENTITY && LA151_2 <= IF) || LA151_2 == 143 || LA151_2 == 146 || (LA151_2 >= KEEP && LA151_2 <= KEEPFIXED) || LA151_2==LOOP || (LA151_2 >= MATCHED && LA151_2 <= MERGE) || LA151_2 == 172 || LA151_2 == 174 || LA151_2==NonQuotedIdentifier || LA151_2 == 188 || LA151_2 == 194 || LA151_2 == 196 || LA151_2 == 202 || LA151_2==QuotedIdentifier || (LA151_2 >= RAISERROR && LA151_2 <= RAW) || (LA151_2 >= READPAST && LA151_2 <= REPEATABLEREAD) || LA151_2==RETURN || (LA151_2 >= ROBUST && LA151_2 <= ROWLOCK) || LA151_2==SAVE || (LA151_2 >= SELECT && LA151_2 <= SERIALIZABLE) || LA151_2 == 239 || LA151_2 == 244 || (LA151_2 >= TABLOCK && LA151_2 <= TARGET) || LA151_2 == 255 || LA151_2 == 262 || (LA151_2 >= UPDATE && LA151_2 <= USER) || (LA151_2 >= VIEW && LA151_2 <= VIEWS) || (LA151_2 >= WHILE && LA151_2 <= WRITETEXT) || (LA151_2 >= XLOCK && LA151_2 <= XMLDATA))
                                                {
                                                    alt151 = 1;
                                                }
                                                else if ((LA151_2 == LPAREN))
                                                {
                                                    // LPAREN alone is not enough here: the token after
                                                    // it must be LPAREN or SELECT, otherwise alt151
                                                    // stays 2 and WITH is left unconsumed for the code
                                                    // that follows.
                                                    int LA151_4 = input.LA(4);

                                                    if ((LA151_4 == LPAREN || LA151_4 == SELECT))
                                                    {
                                                        alt151 = 1;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                finally { }

                                switch (alt151)
                                {
                                    case 1:
                                        {
                                            // The lookahead above tests token types only and never
                                            // reads the text of the word after WITH, so whether
                                            // that word is acceptable is left to noreset_key.
                                            PushFollow(Follow._with_key_in_setuser_clause4857);
                                            with_key();
                                            state._fsp--;
                                            if (state.failed) return;
                                            PushFollow(Follow._noreset_key_in_setuser_clause4859);
                                            noreset_key();
                                            state._fsp--;
                                            if (state.failed) return;
                                        }
                                        break;

                                }

                            }
                            break;

                    }
                    // The trailing semicolon is consumed only when synpred118_TransactSQL_fragment
                    // confirms it; otherwise it stays in the stream for the caller to handle.
                    int alt155 = 2;
                    try
                    {
                        {
                            int LA155_0 = input.LA(1);
                            if (LA155_0 == SEMICOLON)
                            {
                                int LA155_1 = input.LA(2);
                                if (EvaluatePredicate(synpred118_TransactSQL_fragment))
                                {
                                    alt155 = 1;
                                }
                            }
                        }
                    }
                    finally { }
                    switch (alt155)
                    {
                        case 1:
                            {
                                // Once the predicate has passed, this Match cannot meet a
                                // different token type, since LA(1) was already SEMICOLON.
                                Match(input, SEMICOLON, Follow._SEMICOLON_in_setuser_clause4870);
                                if (state.failed) return;
                            }
                            break;

                    }

                }

            }
            catch (RecognitionException re)
            {
                // As in context_specification, errors are reported and recovered here, so a bad
                // SETUSER does not abort the enclosing parse.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("setuser_clause", EXECUTE);
            }

        }


        /// <summary>
        /// Parses a permission name followed by an optional column list. Example: SELECT (a, b)
        /// consumes SELECT through permission_type, then '(', column a, the loop takes ', b', and
        /// RPAREN closes the list. The list must name at least one column, because column_name is
        /// called once before the comma loop.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("permission_clause")]
        private void permission_clause()
        {
            EnterRule("permission_clause", EXISTS);
            try
            {
                {
                    PushFollow(Follow._permission_type_in_permission_clause4881);
                    permission_type();
                    state._fsp--;
                    if (state.failed) return;
                    // alt157 becomes 1 as soon as the next token is LPAREN, with no further
                    // lookahead; without it the rule ends after the permission name, as for a bare
                    // SELECT.
                    int alt157 = 2;
                    try
                    {
                        {
                            int LA157_0 = input.LA(1);
                            if (LA157_0 == LPAREN)
                            {
                                alt157 = 1;
                            }
                        }
                    }
                    finally { }
                    switch (alt157)
                    {
                        case 1:
                            {
                                Match(input, LPAREN, Follow._LPAREN_in_permission_clause4884);
                                if (state.failed) return;
                                PushFollow(Follow._column_name_in_permission_clause4886);
                                column_name();
                                state._fsp--;
                                if (state.failed) return;
                                try
                                {
                                    // Each pass consumes one COMMA and one column_name; for (a, b,
                                    // c) the loop runs twice and exits when the next token is not
                                    // a COMMA.
                                    bool loop156 = true;
                                    while (loop156)
                                    {
                                        int alt156 = 2;
                                        try
                                        {
                                            {
                                                int LA156_0 = input.LA(1);
                                                if (LA156_0 == COMMA)
                                                {
                                                    alt156 = 1;
                                                }
                                            }
                                        }
                                        finally { }

                                        switch (alt156)
                                        {
                                            case 1:
                                                {
                                                    Match(input, COMMA, Follow._COMMA_in_permission_clause4889);
                                                    if (state.failed) return;
                                                    PushFollow(Follow._column_name_in_permission_clause4891);
                                                    column_name();
                                                    state._fsp--;
                                                    if (state.failed) return;

                                                }
                                                break;

                                            default:
                                                // Leaving the loop consumes nothing, so the token
                                                // that ended it is the one the RPAREN match below
                                                // must accept.
                                                loop156 = false;
                                                break;
                                        }
                                    }

                                }
                                finally { }
                                // The closing parenthesis is required; outside backtracking a
                                // missing one raises a mismatch that the handler below reports and
                                // recovers from.
                                Match(input, RPAREN, Follow._RPAREN_in_permission_clause4895);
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
                LeaveRule("permission_clause", EXISTS);
            }

        }
        /// <summary>
        /// Consists of a single call to permissions_string inside the usual EnterRule/LeaveRule
        /// bracket; under backtracking a failure inside it leaves state.failed set, and this rule
        /// returns with it still set to permission_clause.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("permission_type")]
        private void permission_type()
        {
            EnterRule("permission_type", EXPAND);

            try
            {
                {
                    PushFollow(Follow._permissions_string_in_permission_type4907);
                    permissions_string();
                    state._fsp--;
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
                LeaveRule("permission_type", EXPAND);
            }
        }
    }
}
