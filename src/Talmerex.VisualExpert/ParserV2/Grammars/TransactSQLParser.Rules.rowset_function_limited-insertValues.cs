/*
 * Recognises two T-SQL constructs: a limited rowset function call, which is routed either to the
 * OPENQUERY form or to the general rowset function rule, and the VALUES list of an INSERT, which
 * may hold several parenthesised rows whose entries are DEFAULT or expressions. Each rule peeks at
 * upcoming tokens without consuming them to pick a path, then calls the matching sub-rules in
 * order, pushing a follow set around each call so error recovery knows where to resynchronise. All
 * the rules share the parser's input stream and backtracking state. While speculating, a dead end
 * sets state.failed and returns quietly; outside speculation it raises a recognition error, which
 * the rule reports and recovers from itself. insertValues also folds the details of every parsed
 * expression into one details object that it returns to its caller.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    public partial class TransactSQLParser : BaseParser {
        
        /// <summary>
        /// Chooses between the OPENQUERY form and the other rowset functions by looking up to four
        /// tokens ahead, then parses just that one form. Both forms start with an unquoted
        /// identifier and an opening parenthesis, so the choice rests on the third and fourth
        /// tokens, the case-insensitive text of the first token and the trial-parse predicates.
        /// Example: OPENQUERY(srv, 'q') gives identifier, LPAREN, identifier, COMMA, and the first
        /// token's text matches openquery, so alternative 1 is taken.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("rowset_function_limited")]
        private void rowset_function_limited() {
            EnterRule("rowset_function_limited", WHERE);
            try {
                try {
                    {
                        // Defaults to the second alternative; each branch below either sets it
                        // explicitly or leaves the rule.
                        int alt2 = 2;
                        try {
                            // LA peeks at token types without consuming them. The function name
                            // arrives as an unquoted identifier and is told apart only by its text
                            // further down.
                            int LA2_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
                            if (LA2_0 == NonQuotedIdentifier) {
                                // The second token must be the opening parenthesis of the call;
                                // anything else cannot start either form.
                                int LA2_1 = ((Antlr.Runtime.IIntStream)input).LA(2);
                                if (LA2_1 == LPAREN) {
                                    // The third token is the first argument. An identifier or
                                    // quoted identifier points towards OPENQUERY's server name,
                                    // and a string literal points towards the other rowset
                                    // functions.
                                    int LA2_2 = ((Antlr.Runtime.IIntStream)input).LA(3);
                                    if (LA2_2 == NonQuotedIdentifier) {
                                        // An unquoted identifier as the first argument is still
                                        // ambiguous, so the fourth token decides: a comma after it
                                        // fits OPENQUERY(name, 'query'), while a string literal
                                        // directly after it goes to the general rowset rule.
                                        int LA2_4 = ((Antlr.Runtime.IIntStream)input).LA(4);
                                        // The OPENQUERY branch also requires the first token's
                                        // text to equal openquery, ignoring case, and the
                                        // synpred538 fragment to succeed; EvaluatePredicate runs
                                        // that fragment as a trial parse before anything is
                                        // consumed.
                                        if (LA2_4 == COMMA && (EvaluatePredicate(this.synpred538_TransactSQL_fragment) && EvaluatePredicate(this.synpred538_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "openquery"))) {
                                            alt2 = 1;
                                        } else if ((LA2_4 == ASCIIStringLiteral || LA2_4 == UnicodeStringLiteral) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "openrowset") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "openrowset")) && EvaluatePredicate(this.synpred539_TransactSQL_fragment))) {
                                            // An identifier followed by a string literal is taken
                                            // only when the first token reads openrowset and the
                                            // synpred539 trial parse succeeds; otherwise no
                                            // alternative fits.
                                            alt2 = 2;
                                        }
                                        else {
                                            // During speculation no exception is raised. Setting
                                            // state.failed and returning lets the calling
                                            // predicate treat this path as a non-match.
                                            if (state.backtracking > 0) {
                                                state.failed = true;
                                                return;
                                            }
                                            // Outside speculation the dead end becomes an error.
                                            // The state argument marks which lookahead step found
                                            // no match: 3 for the fourth token here, and 2, 1 and
                                            // 0 for the earlier tokens below.
                                            Antlr.Runtime.NoViableAltException nvae =
                                                new Antlr.Runtime.NoViableAltException("", 1064, 3, input);
                                            throw nvae;
                                        }
                                    }
                                    else if ((LA2_2 == ASCIIStringLiteral || LA2_2 == UnicodeStringLiteral) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "openrowset") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "openrowset")) && EvaluatePredicate(this.synpred539_TransactSQL_fragment))) {
                                        // A string literal straight after the parenthesis, as in
                                        // OPENROWSET('provider', ...), goes to the general rowset
                                        // rule under the same openrowset text check and synpred539
                                        // check.
                                        alt2 = 2;
                                    }
                                    else if (LA2_2 == QuotedIdentifier && (EvaluatePredicate(this.synpred538_TransactSQL_fragment) && EvaluatePredicate(this.synpred538_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "openquery"))) {
                                        // A quoted identifier as the first argument, as in
                                        // OPENQUERY([srv], 'q'), only fits the OPENQUERY form. The
                                        // fourth token is not inspected on this path, so
                                        // openquery_function is the first place a missing comma is
                                        // caught.
                                        alt2 = 1;
                                    }
                                    else {
                                        if (state.backtracking > 0) {
                                            state.failed = true;
                                            return;
                                        }
                                        Antlr.Runtime.NoViableAltException nvae =
                                            new Antlr.Runtime.NoViableAltException("", 1064, 2, input);
                                        throw nvae;
                                    }
                                }
                                else {
                                    // There is no opening parenthesis after the name, so the
                                    // identifier is not a call and neither alternative applies.
                                    if (state.backtracking > 0) {
                                        state.failed = true;
                                        return;
                                    }
                                    Antlr.Runtime.NoViableAltException nvae =
                                        new Antlr.Runtime.NoViableAltException("", 1064, 1, input);
                                    throw nvae;
                                }
                            }
                            else {
                                // The first token is not an unquoted identifier, so no rowset
                                // function can start here.
                                if (state.backtracking > 0) {
                                    state.failed = true;
                                    return;
                                }
                                Antlr.Runtime.NoViableAltException nvae =
                                    new Antlr.Runtime.NoViableAltException("", 1064, 0, input);
                                throw nvae;
                            }
                        }
                        finally {
                        }
                        // Parses the chosen form. The follow set pushed around each call tells
                        // error recovery which tokens may come after it within this rule.
                        switch (alt2) {
                            case 1:
                                {
                                    PushFollow(Follow._openquery_function_in_rowset_function_limited25802);
                                    openquery_function();
                                    PopFollow();
                                    // A sub-rule that failed during speculation must stop this
                                    // rule too, so that nothing later consumes input on a path
                                    // already known to be wrong.
                                    if (state.failed)
                                        return;
                                }
                                break;
                            case 2:
                                {
                                    PushFollow(Follow._rowsetFunctions_in_rowset_function_limited25811);
                                    // Handles the rowset functions other than OPENQUERY, including
                                    // the openrowset shapes admitted by the lookahead above.
                                    rowsetFunctions();
                                    PopFollow();
                                    if (state.failed)
                                        return;
                                }
                                break;
                        }
                    }
                }
                catch (Antlr.Runtime.RecognitionException re) {
                    // The error is logged, and Recover consumes tokens until it reaches one that
                    // may follow this rule, so parsing of the enclosing statement continues
                    // instead of aborting.
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally {
                // do for sure before leaving
                LeaveRule("rowset_function_limited", WHERE);
            }
            return;
        }
        
        /// <summary>
        /// Matches OPENQUERY ( name , text ) strictly in this order: the keyword rule, an opening
        /// parenthesis, an identifier, a comma, a string literal and a closing parenthesis. Nothing
        /// is returned; the rule only consumes the tokens or reports where they break off.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("openquery_function")]
        private void openquery_function() {
            EnterRule("openquery_function", WHILE);
            try {
                try {
                    {
                        PushFollow(Follow._openquery_key_in_openquery_function25821);
                        // openquery_key consumes the function name itself; the lookahead in
                        // rowset_function_limited has already checked its text.
                        openquery_key();
                        PopFollow();
                        if (state.failed)
                            return;
                        // Match consumes the token only if it has the expected type. On a mismatch
                        // during speculation it sets state.failed, which is why every step is
                        // followed by a check.
                        Match(input, LPAREN, Follow._LPAREN_in_openquery_function25823);
                        if (state.failed)
                            return;
                        PushFollow(Follow._identifier_in_openquery_function25825);
                        // The server name. The caller's lookahead allowed either a quoted or an
                        // unquoted identifier token here.
                        identifier();
                        PopFollow();
                        if (state.failed)
                            return;
                        // The comma is required on every path, although the caller checked for it
                        // only when the name was unquoted.
                        Match(input, COMMA, Follow._COMMA_in_openquery_function25827);
                        if (state.failed)
                            return;
                        PushFollow(Follow._stringLiteral_in_openquery_function25829);
                        // The second argument is handed to stringLiteral; its text is not
                        // inspected in this rule.
                        stringLiteral();
                        PopFollow();
                        if (state.failed)
                            return;
                        Match(input, RPAREN, Follow._RPAREN_in_openquery_function25831);
                        if (state.failed)
                            return;
                    }
                }
                catch (Antlr.Runtime.RecognitionException re) {
                    // Errors are reported and recovered inside the rule, so the caller keeps going
                    // after a malformed call.
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally {
                // do for sure before leaving
                LeaveRule("openquery_function", WHILE);
            }
            return;
        }
        
        [Antlr.Runtime.GrammarRuleAttribute("insertValues")]
        private TransactSQLParser.insertValues_return insertValues() {
            EnterRule("insertValues", WITH);
            // retval carries the start token, the stop token and the expDetails accumulator back
            // to the caller. Start is taken before anything is consumed, so it points at the first
            // LPAREN.
            TransactSQLParser.insertValues_return retval = new TransactSQLParser.insertValues_return(this);
            retval.Start = input.LT(1);
            // There is one slot for each place expression is called. Each slot holds only the
            // latest result from that place and serves only to pass its details to the merge.
            TransactSQLParser.expression_return expression1 = default(
                TransactSQLParser.expression_return);
            
            TransactSQLParser.expression_return expression2 = default(
                TransactSQLParser.expression_return);
            
            TransactSQLParser.expression_return expression3 = default(
                TransactSQLParser.expression_return);
            
            TransactSQLParser.expression_return expression4 = default(
                TransactSQLParser.expression_return);
            
            // The accumulator is created before parsing starts, so the caller never receives null,
            // even when the list holds only DEFAULT entries or parsing stops early.
            retval.expDetails = new Talmerex.VisualExpert.ParserManagerV2.VETSqlExpressionDetails();
            
            try {
                try {
                    {
                        // The list must open with a parenthesis. On a mismatch during speculation,
                        // the partly filled retval is returned with state.failed set.
                        Match(input, LPAREN, Follow._LPAREN_in_insertValues25852);
                        if (state.failed)
                            return retval;
                        int alt6 = 2;
                        
                        try {
                            int LA6_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
                            // DEFAULT is tested first and routed to its own rule; such an entry
                            // adds nothing to the details.
                            if (LA6_0 == DEFAULT) {
                                alt6 = 1;
                            }
                            else {
                                // Any token in this set selects the expression path. The set mixes
                                // named token types, ranges between named types and raw type
                                // numbers, and it includes LPAREN, so an entry may start with a
                                // nested parenthesis.
                                if (LA6_0 == ASCIIStringLiteral || LA6_0 == 15 || LA6_0 == 18 || LA6_0 == 20 || LA6_0 == 28 || LA6_0 == 34 || LA6_0 == 38 || LA6_0 == 41 || LA6_0 == 43 || LA6_0 == 46 || (LA6_0 >= CURRENT_TIMESTAMP && LA6_0 <= CURRENT_USER) || LA6_0 == 51 || LA6_0 == 68 || (LA6_0 >= EXISTS && LA6_0 <= EXPLICIT) || (LA6_0 >= FAST && LA6_0 <= FASTFIRSTROW) || LA6_0 == FORCE || (LA6_0 >= F_CONNECTIONS && LA6_0 <= F_VERSION) || LA6_0 == 125 || LA6_0 == 130 || LA6_0 == 133 || (LA6_0 >= IDENTITY && LA6_0 <= IDENTITYCOL) || LA6_0 == 146 || LA6_0 == 148 || (LA6_0 >= KEEP && LA6_0 <= KEEPFIXED) || (LA6_0 >= LCURLY && LA6_0 <= LEFT) || (LA6_0 >= LOOP && LA6_0 <= LPAREN) || (LA6_0 >= MATCHED && LA6_0 <= MINUS) || LA6_0 == 172 || LA6_0 == 174 || LA6_0 == 178 || (LA6_0 >= NULL && LA6_0 <= NonQuotedIdentifier) || LA6_0 == 194 || LA6_0 == 196 || LA6_0 == 200 || LA6_0 == QuotedIdentifier || LA6_0 == 209 || LA6_0 == 213 || LA6_0 == 215 || (LA6_0 >= REFERENCES && LA6_0 <= REPEATABLEREAD) || (LA6_0 >= RIGHT && LA6_0 <= ROBUST) || (LA6_0 >= ROLLUP && LA6_0 <= ROWLOCK) || LA6_0 == Real || (LA6_0 >= SERIALIZABLE && LA6_0 <= SESSION_USER) || LA6_0 == 244 || LA6_0 == 247 || (LA6_0 >= TABLOCK && LA6_0 <= TARGET) || (LA6_0 >= TIES && LA6_0 <= TILDE) || LA6_0 == 268 || LA6_0 == 270 || LA6_0 == 272 || LA6_0 == UnicodeStringLiteral || (LA6_0 >= VIEW && LA6_0 <= Variable) || (LA6_0 >= XLOCK && LA6_0 <= XMLDATA)) {
                                    alt6 = 2;
                                }
                                else {
                                    // A token from neither set cannot start an entry. Speculation
                                    // fails quietly here; outside speculation the error is
                                    // reported under decision 1065.
                                    if (state.backtracking > 0) {
                                        state.failed = true;
                                        return retval;
                                    }
                                    Antlr.Runtime.NoViableAltException nvae =
                                        new Antlr.Runtime.NoViableAltException("", 1065, 0, input);
                                    throw nvae;
                                }
                            }
                        }
                        finally {
                        }
                        switch (alt6) {
                            case 1:
                                {
                                    PushFollow(Follow._default_key_in_insertValues25859);
                                    default_key();
                                    PopFollow();
                                    if (state.failed)
                                        return retval;
                                }
                                break;
                            case 2:
                                {
                                    PushFollow(Follow._expression_in_insertValues25865);
                                    expression1 = expression();
                                    PopFollow();
                                    if (state.failed)
                                        return retval;
                                    // Details are merged only when not speculating, so a trial
                                    // parse that is later rewound leaves the accumulator
                                    // untouched.
                                    if (state.backtracking == 0) {
                                        // Null is passed if expression returned no result object.
                                        // The accumulator goes by ref, so whatever
                                        // MergeTSqlExpressionDetails assigns to it is what the
                                        // caller receives.
                                        MergeTSqlExpressionDetails(ref retval.expDetails, (expression1 != null) ? expression1.expDetails : null);
                                    }
                                }
                                break;
                        }
                        
                        try {
                            // Loops over the remaining entries of the first row. Each pass starts
                            // only when the next token is a comma, and any other token ends the
                            // row.
                            for (; ; ) {
                                int alt8 = 2;
                                
                                try {
                                    int LA8_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                    if (LA8_0 == COMMA) {
                                        alt8 = 1;
                                    }
                                }
                                finally {
                                }
                                // With no comma the row is finished, and control falls through to
                                // the closing parenthesis.
                                if (alt8 != 1)
                                    break;
                                
                                // Consumes the separator, then parses the next entry with the same
                                // choice between DEFAULT and an expression as for the first entry.
                                Match(input, COMMA, Follow._COMMA_in_insertValues25872);
                                if (state.failed)
                                    return retval;
                                int alt7 = 2;
                                
                                try {
                                    int LA7_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                    if (LA7_0 == DEFAULT) {
                                        alt7 = 1;
                                    }
                                    else {
                                        if (LA7_0 == ASCIIStringLiteral || LA7_0 == 15 || LA7_0 == 18 || LA7_0 == 20 || LA7_0 == 28 || LA7_0 == 34 || LA7_0 == 38 || LA7_0 == 41 || LA7_0 == 43 || LA7_0 == 46 || (LA7_0 >= CURRENT_TIMESTAMP && LA7_0 <= CURRENT_USER) || LA7_0 == 51 || LA7_0 == 68 || (LA7_0 >= EXISTS && LA7_0 <= EXPLICIT) || (LA7_0 >= FAST && LA7_0 <= FASTFIRSTROW) || LA7_0 == FORCE || (LA7_0 >= F_CONNECTIONS && LA7_0 <= F_VERSION) || LA7_0 == 125 || LA7_0 == 130 || LA7_0 == 133 || (LA7_0 >= IDENTITY && LA7_0 <= IDENTITYCOL) || LA7_0 == 146 || LA7_0 == 148 || (LA7_0 >= KEEP && LA7_0 <= KEEPFIXED) || (LA7_0 >= LCURLY && LA7_0 <= LEFT) || (LA7_0 >= LOOP && LA7_0 <= LPAREN) || (LA7_0 >= MATCHED && LA7_0 <= MINUS) || LA7_0 == 172 || LA7_0 == 174 || LA7_0 == 178 || (LA7_0 >= NULL && LA7_0 <= NonQuotedIdentifier) || LA7_0 == 194 || LA7_0 == 196 || LA7_0 == 200 || LA7_0 == QuotedIdentifier || LA7_0 == 209 || LA7_0 == 213 || LA7_0 == 215 || (LA7_0 >= REFERENCES && LA7_0 <= REPEATABLEREAD) || (LA7_0 >= RIGHT && LA7_0 <= ROBUST) || (LA7_0 >= ROLLUP && LA7_0 <= ROWLOCK) || LA7_0 == Real || (LA7_0 >= SERIALIZABLE && LA7_0 <= SESSION_USER) || LA7_0 == 244 || LA7_0 == 247 || (LA7_0 >= TABLOCK && LA7_0 <= TARGET) || (LA7_0 >= TIES && LA7_0 <= TILDE) || LA7_0 == 268 || LA7_0 == 270 || LA7_0 == 272 || LA7_0 == UnicodeStringLiteral || (LA7_0 >= VIEW && LA7_0 <= Variable) || (LA7_0 >= XLOCK && LA7_0 <= XMLDATA)) {
                                            alt7 = 2;
                                        }
                                        else {
                                            // A comma followed by a token from neither set fails
                                            // the same way as the first entry, under decision
                                            // 1066.
                                            if (state.backtracking > 0) {
                                                state.failed = true;
                                                return retval;
                                            }
                                            Antlr.Runtime.NoViableAltException nvae =
                                                new Antlr.Runtime.NoViableAltException("", 1066, 0, input);
                                            throw nvae;
                                        }
                                    }
                                }
                                finally {
                                }
                                switch (alt7) {
                                    case 1:
                                        {
                                            PushFollow(Follow._default_key_in_insertValues25875);
                                            default_key();
                                            PopFollow();
                                            if (state.failed)
                                                return retval;
                                        }
                                        break;
                                    case 2:
                                        {
                                            PushFollow(Follow._expression_in_insertValues25881);
                                            expression2 = expression();
                                            PopFollow();
                                            if (state.failed)
                                                return retval;
                                            // Later entries merge into the same accumulator, so
                                            // the details cover the whole row and not just its
                                            // first value.
                                            if (state.backtracking == 0) {
                                                MergeTSqlExpressionDetails(ref retval.expDetails, (expression2 != null) ? expression2.expDetails : null);
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                        finally {
                        }
                        // The closing parenthesis ends the first row. A token that is neither a
                        // comma nor RPAREN after an entry surfaces here as a mismatch.
                        Match(input, RPAREN, Follow._RPAREN_in_insertValues25888);
                        if (state.failed)
                            return retval;
                        try {
                            // Each further row needs a comma and then a new opening parenthesis.
                            // The loop stops at the first token that is not a comma, which ends
                            // the VALUES list; for example, (1),(2),(3) runs this loop twice.
                            for (; ; ) {
                                int alt12 = 2;
                                
                                try {
                                    int LA12_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                    if (LA12_0 == COMMA) {
                                        alt12 = 1;
                                    }
                                }
                                finally {
                                }
                                // A comma here is always taken as the start of another row, never
                                // as the end of the list.
                                if (alt12 != 1)
                                    break;
                                
                                Match(input, COMMA, Follow._COMMA_in_insertValues25906);
                                if (state.failed)
                                    return retval;
                                // The first row's LPAREN is matched before this loop, while each
                                // later row's LPAREN is matched right after its separating comma.
                                Match(input, LPAREN, Follow._LPAREN_in_insertValues25909);
                                if (state.failed)
                                    return retval;
                                int alt10 = 2;
                                
                                try {
                                    int LA10_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                    if (LA10_0 == DEFAULT) {
                                        alt10 = 1;
                                    }
                                    else {
                                        if (LA10_0 == ASCIIStringLiteral || LA10_0 == 15 || LA10_0 == 18 || LA10_0 == 20 || LA10_0 == 28 || LA10_0 == 34 || LA10_0 == 38 || LA10_0 == 41 || LA10_0 == 43 || LA10_0 == 46 || (LA10_0 >= CURRENT_TIMESTAMP && LA10_0 <= CURRENT_USER) || LA10_0 == 51 || LA10_0 == 68 || (LA10_0 >= EXISTS && LA10_0 <= EXPLICIT) || (LA10_0 >= FAST && LA10_0 <= FASTFIRSTROW) || LA10_0 == FORCE || (LA10_0 >= F_CONNECTIONS && LA10_0 <= F_VERSION) || LA10_0 == 125 || LA10_0 == 130 || LA10_0 == 133 || (LA10_0 >= IDENTITY && LA10_0 <= IDENTITYCOL) || LA10_0 == 146 || LA10_0 == 148 || (LA10_0 >= KEEP && LA10_0 <= KEEPFIXED) || (LA10_0 >= LCURLY && LA10_0 <= LEFT) || (LA10_0 >= LOOP && LA10_0 <= LPAREN) || (LA10_0 >= MATCHED && LA10_0 <= MINUS) || LA10_0 == 172 || LA10_0 == 174 || LA10_0 == 178 || (LA10_0 >= NULL && LA10_0 <= NonQuotedIdentifier) || LA10_0 == 194 || LA10_0 == 196 || LA10_0 == 200 || LA10_0 == QuotedIdentifier || LA10_0 == 209 || LA10_0 == 213 || LA10_0 == 215 || (LA10_0 >= REFERENCES && LA10_0 <= REPEATABLEREAD) || (LA10_0 >= RIGHT && LA10_0 <= ROBUST) || (LA10_0 >= ROLLUP && LA10_0 <= ROWLOCK) || LA10_0 == Real || (LA10_0 >= SERIALIZABLE && LA10_0 <= SESSION_USER) || LA10_0 == 244 || LA10_0 == 247 || (LA10_0 >= TABLOCK && LA10_0 <= TARGET) || (LA10_0 >= TIES && LA10_0 <= TILDE) || LA10_0 == 268 || LA10_0 == 270 || LA10_0 == 272 || LA10_0 == UnicodeStringLiteral || (LA10_0 >= VIEW && LA10_0 <= Variable) || (LA10_0 >= XLOCK && LA10_0 <= XMLDATA)) {
                                            alt10 = 2;
                                        }
                                        else {
                                            // A later row whose first token starts neither DEFAULT
                                            // nor an expression fails here, under decision 1068.
                                            if (state.backtracking > 0) {
                                                state.failed = true;
                                                return retval;
                                            }
                                            Antlr.Runtime.NoViableAltException nvae =
                                                new Antlr.Runtime.NoViableAltException("", 1068, 0, input);
                                            throw nvae;
                                        }
                                    }
                                }
                                finally {
                                }
                                switch (alt10) {
                                    case 1:
                                        {
                                            PushFollow(Follow._default_key_in_insertValues25916);
                                            default_key();
                                            PopFollow();
                                            if (state.failed)
                                                return retval;
                                        }
                                        break;
                                    case 2:
                                        {
                                            PushFollow(Follow._expression_in_insertValues25922);
                                            expression3 = expression();
                                            PopFollow();
                                            if (state.failed)
                                                return retval;
                                            // Details from every row flow into the single
                                            // retval.expDetails; nothing is kept per row.
                                            if (state.backtracking == 0) {
                                                MergeTSqlExpressionDetails(ref retval.expDetails, (expression3 != null) ? expression3.expDetails : null);
                                            }
                                        }
                                        break;
                                }
                                
                                try {
                                    // An inner loop over the rest of this row's entries. It
                                    // mirrors the first row's loop but uses its own decisions,
                                    // 1069 for the entry choice.
                                    for (; ; ) {
                                        int alt14 = 2;
                                        
                                        try {
                                            int LA14_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            if (LA14_0 == COMMA) {
                                                alt14 = 1;
                                            }
                                        }
                                        finally {
                                        }
                                        if (alt14 != 1)
                                            break;
                                        
                                        Match(input, COMMA, Follow._COMMA_in_insertValues25929);
                                        if (state.failed)
                                            return retval;
                                        int alt13 = 2;
                                        
                                        try {
                                            int LA13_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            if (LA13_0 == DEFAULT) {
                                                alt13 = 1;
                                            }
                                            else {
                                                if (LA13_0 == ASCIIStringLiteral || LA13_0 == 15 || LA13_0 == 18 || LA13_0 == 20 || LA13_0 == 28 || LA13_0 == 34 || LA13_0 == 38 || LA13_0 == 41 || LA13_0 == 43 || LA13_0 == 46 || (LA13_0 >= CURRENT_TIMESTAMP && LA13_0 <= CURRENT_USER) || LA13_0 == 51 || LA13_0 == 68 || (LA13_0 >= EXISTS && LA13_0 <= EXPLICIT) || (LA13_0 >= FAST && LA13_0 <= FASTFIRSTROW) || LA13_0 == FORCE || (LA13_0 >= F_CONNECTIONS && LA13_0 <= F_VERSION) || LA13_0 == 125 || LA13_0 == 130 || LA13_0 == 133 || (LA13_0 >= IDENTITY && LA13_0 <= IDENTITYCOL) || LA13_0 == 146 || LA13_0 == 148 || (LA13_0 >= KEEP && LA13_0 <= KEEPFIXED) || (LA13_0 >= LCURLY && LA13_0 <= LEFT) || (LA13_0 >= LOOP && LA13_0 <= LPAREN) || (LA13_0 >= MATCHED && LA13_0 <= MINUS) || LA13_0 == 172 || LA13_0 == 174 || LA13_0 == 178 || (LA13_0 >= NULL && LA13_0 <= NonQuotedIdentifier) || LA13_0 == 194 || LA13_0 == 196 || LA13_0 == 200 || LA13_0 == QuotedIdentifier || LA13_0 == 209 || LA13_0 == 213 || LA13_0 == 215 || (LA13_0 >= REFERENCES && LA13_0 <= REPEATABLEREAD) || (LA13_0 >= RIGHT && LA13_0 <= ROBUST) || (LA13_0 >= ROLLUP && LA13_0 <= ROWLOCK) || LA13_0 == Real || (LA13_0 >= SERIALIZABLE && LA13_0 <= SESSION_USER) || LA13_0 == 244 || LA13_0 == 247 || (LA13_0 >= TABLOCK && LA13_0 <= TARGET) || (LA13_0 >= TIES && LA13_0 <= TILDE) || LA13_0 == 268 || LA13_0 == 270 || LA13_0 == 272 || LA13_0 == UnicodeStringLiteral || (LA13_0 >= VIEW && LA13_0 <= Variable) || (LA13_0 >= XLOCK && LA13_0 <= XMLDATA)) {
                                                    alt13 = 2;
                                                }
                                                else {
                                                    if (state.backtracking > 0) {
                                                        state.failed = true;
                                                        return retval;
                                                    }
                                                    Antlr.Runtime.NoViableAltException nvae =
                                                        new Antlr.Runtime.NoViableAltException("", 1069, 0, input);
                                                    throw nvae;
                                                }
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt13) {
                                            case 1:
                                                {
                                                    PushFollow(Follow._default_key_in_insertValues25932);
                                                    default_key();
                                                    PopFollow();
                                                    if (state.failed)
                                                        return retval;
                                                }
                                                break;
                                            case 2:
                                                {
                                                    PushFollow(Follow._expression_in_insertValues25938);
                                                    expression4 = expression();
                                                    PopFollow();
                                                    if (state.failed)
                                                        return retval;
                                                    // Merged only outside speculation, exactly as for
                                                    // the earlier entries.
                                                    if (state.backtracking == 0) {
                                                        MergeTSqlExpressionDetails(ref retval.expDetails, (expression4 != null) ? expression4.expDetails : null);
                                                    }
                                                }
                                                break;
                                        }
                                    }
                                }
                                finally {
                                }
                                // Each later row must close before the outer loop looks for
                                // another comma.
                                Match(input, RPAREN, Follow._RPAREN_in_insertValues25945);
                                if (state.failed)
                                    return retval;
                            }
                        }
                        finally {
                        }
                    }
                    
                    // Stop is the last consumed token, that is, the final closing parenthesis. It
                    // is assigned only when the whole list parses without an exception.
                    retval.Stop = input.LT(-1);
                }
                catch (Antlr.Runtime.RecognitionException re) {
                    // After an error the rule still returns retval, holding whatever details were
                    // merged before the error.
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally {
                // do for sure before leaving
                LeaveRule("insertValues", WITH);
            }
            return retval;
        }
    }
}
