/*
 * Recognizes T-SQL USE statements and the transaction statements BEGIN [DISTRIBUTED] TRAN, COMMIT,
 * ROLLBACK and SAVE, as rule methods of a recursive-descent parser built on the ANTLR 3 runtime.
 * transaction_statements looks at the next one or two tokens, plus case-insensitive text checks
 * and syntactic predicates, to pick one statement rule. Each statement rule then calls keyword
 * rules, the shared transaction_name or savepoint_name rule (each just one identifier), and Match
 * for single tokens. Every rule brackets its work with EnterRule and LeaveRule, passing the same
 * F_ constant to both. After each sub-call a rule returns at once if state.failed is set, which is
 * how a failed trial parse during backtracking travels upward without exceptions. Outside
 * backtracking, a RecognitionException is reported and recovered by the catch of the rule method
 * where it surfaces, and that method then returns normally to its caller.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
    public  partial class TransactSQLParser : BaseParser {
        ////---- RULE use_statement
        [Antlr.Runtime.GrammarRuleAttribute("use_statement")]
        private void use_statement() {
            // Parses use_key, then database_name, then an optional semicolon. EnterRule runs
            // before the try and LeaveRule sits in the finally, so every early return on
            // state.failed still closes the rule with the same name and F_CURSOR_ROWS value.
            EnterRule("use_statement", F_CURSOR_ROWS);
                {
                try {
                    // TransactSQL.g:536:4: ( use_key database_name ( ( SEMICOLON )=> SEMICOLON )? )
                    // TransactSQL.g:536:3: use_key database_name ( ( SEMICOLON )=> SEMICOLON )?
                    {
                        // PushFollow records which tokens may follow use_key, for error recovery
                        // inside the called rule. PopFollow runs before the state.failed check, so
                        // the follow stack stays balanced even when the sub-rule failed. On
                        // failure the rule stops here and database_name is never attempted.
                        PushFollow(Follow._use_key_in_use_statement7959);
                        use_key();
                        PopFollow();
                        if (state.failed) return;

                        // database_name is parsed only after use_key succeeded; the same push,
                        // call, pop, check pattern keeps the follow stack balanced on failure.
                        PushFollow(Follow._database_name_in_use_statement7961);
                        database_name();
                        PopFollow();
                        if (state.failed) return;

                        // TransactSQL.g:536:25: ( ( SEMICOLON )=> SEMICOLON )?
                        int alt272 = 2;
                        // alt272 starts at 2, which no case below handles, so by default the
                        // semicolon is skipped. It becomes 1 only when the next token is SEMICOLON
                        // and synpred273 succeeds.
                        try {
                            // LA(1) only peeks at the type of the next token; nothing is consumed
                            // during the decision, so a skipped option leaves the input untouched.
                            int LA272_0 = ((Antlr.Runtime.IIntStream) input).LA(1);

                            if ((LA272_0 == SEMICOLON)) {
                                int LA272_1 = ((Antlr.Runtime.IIntStream) input).LA(2);

                                // The semicolon is taken only if the syntactic predicate agrees,
                                // not on the token type alone; if EvaluatePredicate returns false,
                                // alt272 stays 2.
                                if ((EvaluatePredicate(synpred273_TransactSQL_fragment))) {
                                    alt272 = 1;
                                }
                            }
                        } finally {
#line 753 "TransactSQL.g"
                        }
                        // Example: for USE x; the lookahead sees SEMICOLON, the predicate passes,
                        // alt272 becomes 1 and the semicolon is consumed. If another statement
                        // follows with no semicolon, alt272 stays 2, nothing more is consumed and
                        // the rule ends after database_name.
                        switch (alt272) {
                            case 1:
                                // TransactSQL.g:536:27: ( SEMICOLON )=> SEMICOLON
                            {
                                // Match consumes the SEMICOLON. During backtracking a mismatch
                                // sets state.failed instead of throwing, which the next line turns
                                // into an early return.
                                Match(input, SEMICOLON, Follow._SEMICOLON_in_use_statement7968);
                                if (state.failed) return;

                            }
                            break;

                        }

                    }

                }
                catch (RecognitionException e) {
		// ReportError records the problem and Recover skips tokens to resynchronize. The exception
		// does not propagate, so the caller continues as if this rule had finished.
		ReportError(e);
		Recover(input, e);
	}
                finally {
                    // Runs on normal completion, on every early return and after recovery, so each
                    // EnterRule call is matched by one LeaveRule call.
                    LeaveRule("use_statement", F_CURSOR_ROWS);
                }
            }

            return;
        }

        /// <summary>
        /// $ANTLR end "use_statement"
        /// </summary>



        ////---- RULE transaction_statements
        /// <summary>
        /// $ANTLR start "transaction_statements"
        /// TransactSQL.g:643:1: transaction_statements : ( ( ( N A M E B E G I N )=> begin_distributed_transaction ) | ( ( TRAN_SH | TRANSACTION_SH )=> begin_transaction ) | ( ( ROLLBACK )=> rollback_transaction ) | ( ( SAVE )=> save_transaction ) | ( ( COMMIT )=> commit_transaction ) );
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("transaction_statements")]
        private void transaction_statements() {
            // Dispatches to one of five statement rules using at most two tokens of lookahead.
            // Unlike the optional parts inside the statement rules, this choice is required: input
            // that fits none of the five sets state.failed while backtracking, or otherwise raises
            // NoViableAltException, which the catch at the end reports and recovers from.
            EnterRule("transaction_statements", F_DATEFIRST);
            try {
                {
                    // TransactSQL.g:644:2: ( ( ( N A M E B E G I N )=> begin_distributed_transaction ) | ( ( TRAN_SH | TRANSACTION_SH )=> begin_transaction ) | ( ( ROLLBACK )=> rollback_transaction ) | ( ( SAVE )=> save_transaction ) | ( ( COMMIT )=> commit_transaction ) )
                    int alt280 = 5;
                    try {
                        // The first token decides the branch. BEGIN arrives as a
                        // NonQuotedIdentifier rather than as a token type of its own, so both
                        // BEGIN forms enter the same branch and are told apart by the second token
                        // and the text of the first.
                        int LA280_0 = ((Antlr.Runtime.IIntStream) input).LA(1);

                        if ((LA280_0 == NonQuotedIdentifier)) {
                            // The second token's type is what separates the two BEGIN forms:
                            // another plain identifier versus a token in the TRAN..TRANSACTION
                            // range.
                            int LA280_1 = ((Antlr.Runtime.IIntStream) input).LA(2);

                            // Alternative 1 needs a second NonQuotedIdentifier, the first token's
                            // text equal to BEGIN ignoring case, and synpred274. Example: begin
                            // followed by another plain identifier word lands here and is handed
                            // to begin_distributed_transaction, provided the predicate succeeds.
                            if ((LA280_1 == NonQuotedIdentifier) && (EvaluatePredicate(synpred274_TransactSQL_fragment)) && (EvaluatePredicate(synpred274_TransactSQL_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "BEGIN"))) {
                                alt280 = 1;
                            } else if (((LA280_1 >= TRAN && LA280_1 <= TRANSACTION)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "BEGIN")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "BEGIN")) && (EvaluatePredicate(synpred275_TransactSQL_fragment))) {
                                // Alternative 2 is chosen when the second token's type lies in the
                                // inclusive range TRAN..TRANSACTION, the first token's text is
                                // BEGIN and synpred275 holds. So BEGIN TRAN and begin transaction
                                // both go to begin_transaction.
                                alt280 = 2;
                            } else {
                                // An identifier first token that fits neither BEGIN form. While
                                // backtracking, set state.failed and return so the enclosing trial
                                // parse can try something else; otherwise throw
                                // NoViableAltException. Both exits sit inside the try, so
                                // LeaveRule still runs.
                                if (state.backtracking > 0) {state.failed = true; return ;}
                                NoViableAltException nvae_d280s1 =
                                    new NoViableAltException("", 300, 1, input);

                                throw nvae_d280s1;
                            }
                        } else if ((LA280_0 == ROLLBACK) && (EvaluatePredicate(synpred276_TransactSQL_fragment))) {
                            // ROLLBACK, SAVE and COMMIT have their own token types, so one type
                            // check plus the matching predicate settles each. These tests are
                            // reached only when the first token is not a NonQuotedIdentifier.
                            alt280 = 3;
                        } else if ((LA280_0 == SAVE) && (EvaluatePredicate(synpred277_TransactSQL_fragment))) {
                            alt280 = 4;
                        } else if ((LA280_0 == COMMIT) && (EvaluatePredicate(synpred278_TransactSQL_fragment))) {
                            alt280 = 5;
                        } else {
                            // The first token has none of the expected types, or its predicate
                            // failed. This takes the same fail-or-throw path as the identifier
                            // case above.
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d280s0 =
                                new NoViableAltException("", 300, 0, input);

                            throw nvae_d280s0;
                        }
                    } finally {
#line 763 "TransactSQL.g"
                    }
                    // Each case calls exactly one statement rule between PushFollow and PopFollow.
                    // Only values 1 to 5 reach this switch, because every other path has already
                    // returned or thrown.
                    switch (alt280) {
                        case 1:
                            // TransactSQL.g:645:2: ( ( N A M E B E G I N )=> begin_distributed_transaction )
                        {
                            // begin_distributed_transaction starts again from the BEGIN token; the
                            // lookahead above consumed nothing.
                            PushFollow(Follow._begin_distributed_transaction_in_transaction_statements7989);
                            begin_distributed_transaction();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                        case 2:
                            // TransactSQL.g:646:4: ( ( TRAN_SH | TRANSACTION_SH )=> begin_transaction )
                        {
                            // begin_transaction is reached for BEGIN followed by TRAN or
                            // TRANSACTION.
                            PushFollow(Follow._begin_transaction_in_transaction_statements8000);
                            begin_transaction();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                        case 3:
                            // TransactSQL.g:647:4: ( ( ROLLBACK )=> rollback_transaction )
                        {
                            // rollback_transaction starts at the ROLLBACK token that was only
                            // peeked at.
                            PushFollow(Follow._rollback_transaction_in_transaction_statements8009);
                            rollback_transaction();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                        case 4:
                            // TransactSQL.g:648:3: ( ( SAVE )=> save_transaction )
                        {
                            // save_transaction starts at the SAVE token.
                            PushFollow(Follow._save_transaction_in_transaction_statements8020);
                            save_transaction();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;
                        case 5:
                            // TransactSQL.g:649:3: ( ( COMMIT )=> commit_transaction )
                        {
                            // commit_transaction starts at the COMMIT token.
                            PushFollow(Follow._commit_transaction_in_transaction_statements8029);
                            commit_transaction();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;

                    }

                }

            }
            catch (RecognitionException e) {
		// A NoViableAltException thrown by the decision above lands here. After recovery the
		// method returns normally, so the caller sees no exception.
		ReportError(e);
		Recover(input, e);
	}
            finally {
                // Closes the rule with the same F_DATEFIRST value that EnterRule received.
                LeaveRule("transaction_statements", F_DATEFIRST);
            }

            return ;
        }

        /// <summary>
        /// $ANTLR end "transaction_statements"
        /// </summary>



        ////---- RULE begin_distributed_transaction
        /// <summary>
        /// $ANTLR start "begin_distributed_transaction"
        /// TransactSQL.g:793:1: begin_distributed_transaction : begin_key distributed_key transaction_key ( ( ( transaction_name ) | Variable ) )? ( ( SEMICOLON )=> SEMICOLON )? ;
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("begin_distributed_transaction")]
        private void begin_distributed_transaction() {
            // Parses begin_key, distributed_key and transaction_key in that fixed order, then an
            // optional name or variable, then an optional semicolon. If any keyword rule fails
            // during backtracking, the rule ends before the later parts run.
            EnterRule("begin_distributed_transaction", F_DBTS);
                {
                try {
                    // TransactSQL.g:806:4: ( begin_key distributed_key transaction_key ( ( ( transaction_name ) | Variable ) )? ( ( SEMICOLON )=> SEMICOLON )? )
                    // TransactSQL.g:806:3: begin_key distributed_key transaction_key ( ( ( transaction_name ) | Variable ) )? ( ( SEMICOLON )=> SEMICOLON )?
                    {
                        // The three keyword rules have no alternatives between them, so each is
                        // called unconditionally and each failure check guards the next call.
                        PushFollow(Follow._begin_key_in_begin_distributed_transaction8040);
                        begin_key();
                        PopFollow();
                        if (state.failed) return;

                        PushFollow(Follow._distributed_key_in_begin_distributed_transaction8042);
                        distributed_key();
                        PopFollow();
                        if (state.failed) return;

                        PushFollow(Follow._transaction_key_in_begin_distributed_transaction8044);
                        transaction_key();
                        PopFollow();
                        if (state.failed) return;

                        // TransactSQL.g:806:44: ( ( ( transaction_name ) | Variable ) )?
                        int alt281 = 3;
                        // alt281 defaults to 3, which no case handles, so by default the name is
                        // left out. A Variable token picks alternative 2 with no further check. A
                        // NonQuotedIdentifier or QuotedIdentifier picks transaction_name only when
                        // synpred279 succeeds. Any other token leaves the name out and moves on to
                        // the semicolon check.
                        try {
                            switch (((Antlr.Runtime.IIntStream) input).LA(1)) {
                                case NonQuotedIdentifier:
                                	{
                                		int LA281_1 = ((Antlr.Runtime.IIntStream) input).LA(2);

                                		// For an unquoted identifier the predicate alone decides;
                                		// this rule does not call CheckTransactionClause, unlike
                                		// begin_transaction, commit_transaction and
                                		// rollback_transaction.
                                		if ((EvaluatePredicate(synpred279_TransactSQL_fragment))) {
                                			alt281 = 1;
                                		}
                                	}
                                    break;
                                case Variable:
                                	{
                                		alt281 = 2;
                                	}
                                    break;
                                case QuotedIdentifier:
                                	{
                                		int LA281_2 = ((Antlr.Runtime.IIntStream) input).LA(2);

                                		if ((EvaluatePredicate(synpred279_TransactSQL_fragment))) {
                                			alt281 = 1;
                                		}
                                	}
                                    break;

                            }

                        } finally {
#line 753 "TransactSQL.g"
                        }
                        // Case 1 parses the name through transaction_name, case 2 consumes the
                        // variable token, and value 3 consumes nothing.
                        switch (alt281) {
                            case 1:
                                // TransactSQL.g:806:46: ( transaction_name )
                            {
                                PushFollow(Follow._transaction_name_in_begin_distributed_transaction8052);
                                transaction_name();
                                PopFollow();
                                if (state.failed) return;

                            }
                            break;
                            case 2:
                                // TransactSQL.g:806:65: Variable
                            {
                                // A Variable is consumed as a single token with Match rather than
                                // through a sub-rule, so no PushFollow or PopFollow is needed
                                // around it.
                                Match(input, Variable, Follow._Variable_in_begin_distributed_transaction8056);
                                if (state.failed) return;

                            }
                            break;

                        }

                        // TransactSQL.g:806:76: ( ( SEMICOLON )=> SEMICOLON )?
                        int alt282 = 2;
                        // Same optional-semicolon decision as in use_statement, guarded here by
                        // synpred280: a semicolon is consumed only when the next token is
                        // SEMICOLON and the predicate succeeds.
                        try {
                            int LA282_0 = ((Antlr.Runtime.IIntStream) input).LA(1);

                            if ((LA282_0 == SEMICOLON)) {
                                int LA282_1 = ((Antlr.Runtime.IIntStream) input).LA(2);

                                if ((EvaluatePredicate(synpred280_TransactSQL_fragment))) {
                                    alt282 = 1;
                                }
                            }
                        } finally {
#line 753 "TransactSQL.g"
                        }
                        switch (alt282) {
                            case 1:
                                // TransactSQL.g:806:78: ( SEMICOLON )=> SEMICOLON
                            {
                                Match(input, SEMICOLON, Follow._SEMICOLON_in_begin_distributed_transaction8065);
                                if (state.failed) return;

                            }
                            break;

                        }

                    }

                }
                catch (RecognitionException e) {
		// Errors in any of the keyword rules that reach this method are reported and recovered
		// here, and the method then returns normally.
		ReportError(e);
		Recover(input, e);
	}
                finally {
                    // Pairs with the EnterRule call that used F_DBTS.
                    LeaveRule("begin_distributed_transaction", F_DBTS);
                }
            }

            return;
        }

        /// <summary>
        /// $ANTLR end "begin_distributed_transaction"
        /// </summary>



        ////---- RULE transaction_name
        /// <summary>
        /// $ANTLR start "transaction_name"
        /// TransactSQL.g:1235:1: transaction_name : identifier ;
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("transaction_name")]
        private void transaction_name() {
            // A transaction name is exactly one identifier. This rule only wraps that call with
            // entry, exit and error handling, passing F_ERROR to both EnterRule and LeaveRule.
            EnterRule("transaction_name", F_ERROR);
                {
                try {
                    // TransactSQL.g:1242:4: ( identifier )
                    // TransactSQL.g:1242:3: identifier
                    {
                        // identifier is the only step, so a failure during backtracking ends the
                        // rule at once.
                        PushFollow(Follow._identifier_in_transaction_name8076);
                        identifier();
                        PopFollow();
                        if (state.failed) return;

                    }

                }
                catch (RecognitionException e) {
		// An identifier error reaching this method is recovered here, so the calling statement
		// rule continues with its optional WITH or semicolon parts.
		ReportError(e);
		Recover(input, e);
	}
                finally {
#line 1242 "TransactSQL.g"
                    LeaveRule("transaction_name", F_ERROR);
                }
            }

            return;
        }

        /// <summary>
        /// $ANTLR end "transaction_name"
        /// </summary>



        ////---- RULE begin_transaction
        /// <summary>
        /// $ANTLR start "begin_transaction"
        /// TransactSQL.g:1261:1: begin_transaction : begin_key transaction_key ( ( ( transaction_name ) | Variable ) )? ( with_key mark_key ( stringLiteral )? )? ( ( SEMICOLON )=> SEMICOLON )? ;
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("begin_transaction")]
        private void begin_transaction() {
            // Parses begin_key and transaction_key, then an optional name or variable, an optional
            // WITH MARK clause with an optional description string, and an optional semicolon.
            // transaction_statements sends input here when the token after BEGIN is in the
            // TRAN..TRANSACTION range.
            EnterRule("begin_transaction", F_FETCH_STATUS);
                {
                try {
                    // TransactSQL.g:1274:4: ( begin_key transaction_key ( ( ( transaction_name ) | Variable ) )? ( with_key mark_key ( stringLiteral )? )? ( ( SEMICOLON )=> SEMICOLON )? )
                    // TransactSQL.g:1274:3: begin_key transaction_key ( ( ( transaction_name ) | Variable ) )? ( with_key mark_key ( stringLiteral )? )? ( ( SEMICOLON )=> SEMICOLON )?
                    {
                        // begin_key and transaction_key are both required and are parsed in this
                        // order before any optional part is examined.
                        PushFollow(Follow._begin_key_in_begin_transaction8085);
                        begin_key();
                        PopFollow();
                        if (state.failed) return;

                        PushFollow(Follow._transaction_key_in_begin_transaction8087);
                        transaction_key();
                        PopFollow();
                        if (state.failed) return;

                        // TransactSQL.g:1274:35: ( ( ( transaction_name ) | Variable ) )?
                        int alt285 = 3;
                        try {
                            // alt285 defaults to 3, meaning no name. Only NonQuotedIdentifier,
                            // Variable and QuotedIdentifier can start a name; any other next token
                            // skips straight to the WITH check.
                            switch (((Antlr.Runtime.IIntStream) input).LA(1)) {
                                case NonQuotedIdentifier:
                                	{
                                		int LA285_1 = ((Antlr.Runtime.IIntStream) input).LA(2);

                                		// cond starts at -1 only so it has a value; the out
                                		// parameter of CheckTransactionClause overwrites it.
                                		int cond = -1;
                                		// CheckTransactionClause looks at the type of the token
                                		// after the identifier. When it returns false, its out
                                		// value becomes alt285 directly and the predicate is never
                                		// evaluated; a value other than 1 or 2 matches no case
                                		// below and leaves the name out. When it returns true,
                                		// synpred281 decides.
                                		if (!CheckTransactionClause(LA285_1, out cond)) {
                                			alt285 = cond;
                                		}
                                		else if ((EvaluatePredicate(synpred281_TransactSQL_fragment))) {
                                			alt285 = 1;
                                		}
                                	}
                                    break;
                                case Variable:
                                	{
                                		// A Variable is always taken as the transaction name when
                                		// it appears here, with no predicate.
                                		alt285 = 2;
                                	}
                                    break;
                                case QuotedIdentifier:
                                	{
                                		// A quoted identifier is not passed to
                                		// CheckTransactionClause; synpred281 alone decides whether
                                		// it is a transaction name.
                                		int LA285_2 = ((Antlr.Runtime.IIntStream) input).LA(2);

                                		if ((EvaluatePredicate(synpred281_TransactSQL_fragment))) {
                                			alt285 = 1;
                                		}
                                	}
                                    break;

                            }

                        } finally {
#line 753 "TransactSQL.g"
                        }
                        // Case 1 parses the name through transaction_name, case 2 matches the
                        // variable, and any other value consumes nothing.
                        switch (alt285) {
                            case 1:
                                // TransactSQL.g:1274:36: ( transaction_name )
                            {
                                PushFollow(Follow._transaction_name_in_begin_transaction8094);
                                transaction_name();
                                PopFollow();
                                if (state.failed) return;

                            }
                            break;
                            case 2:
                                // TransactSQL.g:1274:55: Variable
                            {
                                // The variable is consumed as one token; a mismatch while
                                // backtracking sets state.failed.
                                Match(input, Variable, Follow._Variable_in_begin_transaction8098);
                                if (state.failed) return;

                            }
                            break;

                        }

                        // TransactSQL.g:1275:3: ( with_key mark_key ( stringLiteral )? )?
                        int alt288 = 2;
                        // alt288 defaults to 2, meaning no WITH MARK clause. It becomes 1 only
                        // when WITH is followed by a NonQuotedIdentifier and then by a third token
                        // from the list below, or by LPAREN plus a suitable fourth token. Up to
                        // four tokens of lookahead are used.
                        try {
                            int LA288_0 = ((Antlr.Runtime.IIntStream) input).LA(1);

                            if ((LA288_0 == WITH)) {
                                int LA288_1 = ((Antlr.Runtime.IIntStream) input).LA(2);

                                // Only the type of the second token is tested here, not its text.
                                // Whether that word is accepted rests on mark_key, which is called
                                // after with_key.
                                if ((LA288_1 == NonQuotedIdentifier)) {
                                    int LA288_3 = ((Antlr.Runtime.IIntStream) input).LA(3);

                                    // The third token must be one of a fixed list of token types,
                                    // some named and some given as raw numbers, including -1, the
                                    // end-of-input type in the ANTLR runtime. Example: BEGIN TRAN
                                    // WITH MARK 'nightly' gives WITH, a NonQuotedIdentifier, then
                                    // ASCIIStringLiteral, which is in the list, so alt288 becomes
                                    // 1.
                                    if ((LA288_3 == -1 || LA288_3 == 6 || LA288_3 == ASCIIStringLiteral || LA288_3 == AUTO || LA288_3 == BASE64 || LA288_3 == BINARY || LA288_3 == BULK || LA288_3 == COLUMNS || LA288_3 == COMMIT || LA288_3 == CONCAT || (LA288_3 >= CONVERSATION && LA288_3 <= CREATE) || LA288_3 == 46 || LA288_3 == 54 || LA288_3 == 56 || LA288_3 == 58 || LA288_3 == 65 || (LA288_3 >= ELEMENTS && LA288_3 <= END) || (LA288_3 >= EXEC && LA288_3 <= EXECUTE) || (LA288_3 >= EXPAND && LA288_3 <= EXPLICIT) || (LA288_3 >= FAST && LA288_3 <= FETCH) || LA288_3 == FORCE || (LA288_3 >= GO && LA288_3 <= GOTO) || LA288_3 == HASH || (LA288_3 >= IDENTITY && LA288_3 <= IF) || LA288_3 == 143 || LA288_3 == 146 || (LA288_3 >= KEEP && LA288_3 <= KEEPFIXED) || LA288_3 == LOOP || (LA288_3 >= MATCHED && LA288_3 <= MERGE) || LA288_3 == 172 || LA288_3 == 174 || LA288_3 == NonQuotedIdentifier || LA288_3 == 188 || LA288_3 == 194 || LA288_3 == 196 || LA288_3 == 202 || LA288_3 == QuotedIdentifier || (LA288_3 >= RAISERROR && LA288_3 <= RAW) || (LA288_3 >= READPAST && LA288_3 <= REPEATABLEREAD) || LA288_3 == RETURN || (LA288_3 >= ROBUST && LA288_3 <= ROWLOCK) || LA288_3 == SAVE || (LA288_3 >= SELECT && LA288_3 <= SERIALIZABLE) || LA288_3 == 239 || LA288_3 == 244 || (LA288_3 >= TABLOCK && LA288_3 <= TARGET) || LA288_3 == 255 || LA288_3 == 262 || (LA288_3 >= UPDATE && LA288_3 <= USER) || LA288_3 == UnicodeStringLiteral || (LA288_3 >= VIEW && LA288_3 <= VIEWS) || (LA288_3 >= WHILE && LA288_3 <= WRITETEXT) || (LA288_3 >= XLOCK && LA288_3 <= XMLDATA))) {
                                        alt288 = 1;
                                    } else if ((LA288_3 == LPAREN)) {
                                        // When the third token is LPAREN, the clause is taken only
                                        // if the fourth token is LPAREN or SELECT. With any other
                                        // fourth token the WITH is left unconsumed for whatever
                                        // follows the statement.
                                        int LA288_12 = ((Antlr.Runtime.IIntStream) input).LA(4);

                                        if ((LA288_12 == LPAREN || LA288_12 == SELECT)) {
                                            alt288 = 1;
                                        }
                                    }
                                }
                            }
                        } finally {
#line 753 "TransactSQL.g"
                        }
                        // Case 1 parses the clause; value 2 skips it with nothing consumed.
                        switch (alt288) {
                            case 1:
                                // TransactSQL.g:1275:4: with_key mark_key ( stringLiteral )?
                            {
                                // with_key and mark_key are required once the clause is chosen; a
                                // failure in either ends the rule during backtracking.
                                PushFollow(Follow._with_key_in_begin_transaction8103);
                                with_key();
                                PopFollow();
                                if (state.failed) return;

                                PushFollow(Follow._mark_key_in_begin_transaction8105);
                                mark_key();
                                PopFollow();
                                if (state.failed) return;

                                // TransactSQL.g:1275:21: ( stringLiteral )?
                                int alt287 = 2;
                                // The description is optional and is taken only when the next
                                // token is an ASCII or Unicode string literal. The token type
                                // alone decides here, so no predicate is needed.
                                try {
                                    int LA287_0 = ((Antlr.Runtime.IIntStream) input).LA(1);

                                    if ((LA287_0 == ASCIIStringLiteral || LA287_0 == UnicodeStringLiteral)) {
                                        alt287 = 1;
                                    }
                                } finally {
#line 753 "TransactSQL.g"
                                }
                                switch (alt287) {
                                    case 1:
                                        // TransactSQL.g:1275:23: stringLiteral
                                    {
                                        // stringLiteral parses the description; it is reached only
                                        // after both WITH and MARK succeeded.
                                        PushFollow(Follow._stringLiteral_in_begin_transaction8108);
                                        stringLiteral();
                                        PopFollow();
                                        if (state.failed) return;

                                    }
                                    break;

                                }

                            }
                            break;

                        }


                        // TransactSQL.g:1279:3: ( ( SEMICOLON )=> SEMICOLON )?
                        int alt289 = 2;
                        // The optional semicolon is checked after the WITH clause whether or not
                        // that clause was present; synpred282 must agree before it is consumed.
                        try {
                            int LA289_0 = ((Antlr.Runtime.IIntStream) input).LA(1);

                            if ((LA289_0 == SEMICOLON)) {
                                int LA289_1 = ((Antlr.Runtime.IIntStream) input).LA(2);

                                if ((EvaluatePredicate(synpred282_TransactSQL_fragment))) {
                                    alt289 = 1;
                                }
                            }
                        } finally {
#line 753 "TransactSQL.g"
                        }
                        switch (alt289) {
                            case 1:
                                // TransactSQL.g:1279:5: ( SEMICOLON )=> SEMICOLON
                            {
                                Match(input, SEMICOLON, Follow._SEMICOLON_in_begin_transaction8119);
                                if (state.failed) return;

                            }
                            break;

                        }

                    }

                }
                catch (RecognitionException e) {
		// Errors from any step of this method are reported and recovered here, and the method
		// returns normally.
		ReportError(e);
		Recover(input, e);
	}
                finally {
#line 1283 "TransactSQL.g"
                    // Pairs with the EnterRule call that used F_FETCH_STATUS.
                    LeaveRule("begin_transaction", F_FETCH_STATUS);
                }
            }

            return;
        }

        /// <summary>
        /// $ANTLR end "begin_transaction"
        /// </summary>



        ////---- RULE commit_transaction
        /// <summary>
        /// $ANTLR start "commit_transaction"
        /// TransactSQL.g:1301:1: commit_transaction : commit_key ( ( ( transaction_key ( ( ( transaction_name ) | Variable ) )? ) | ( work_key ) ) | (  )? ) ( with_key LPAREN delayed_durability_key ASSIGNEQUAL ( ( ( on_key ) | ( off_key ) ) ) RPAREN )? ( ( SEMICOLON )=> SEMICOLON )? ;
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("commit_transaction")]
        private void commit_transaction() {
            // Parses commit_key, then an optional TRAN/TRANSACTION or WORK clause that may carry a
            // name or variable, then an optional WITH ( ... = ON|OFF ) clause, then an optional
            // semicolon. The optional parts are checked in this fixed order, so a WITH clause is
            // only recognized after the name.
            EnterRule("commit_transaction", F_IDENTITY);
                {
                try {
                    // TransactSQL.g:1318:4: ( commit_key ( ( ( transaction_key ( ( ( transaction_name ) | Variable ) )? ) | ( work_key ) ) | (  )? ) ( with_key LPAREN delayed_durability_key ASSIGNEQUAL ( ( ( on_key ) | ( off_key ) ) ) RPAREN )? ( ( SEMICOLON )=> SEMICOLON )? )
                    // TransactSQL.g:1318:3: commit_key ( ( ( transaction_key ( ( ( transaction_name ) | Variable ) )? ) | ( work_key ) ) | (  )? ) ( with_key LPAREN delayed_durability_key ASSIGNEQUAL ( ( ( on_key ) | ( off_key ) ) ) RPAREN )? ( ( SEMICOLON )=> SEMICOLON )?
                    {
                        // commit_key is the only required part; everything after it is optional.
                        PushFollow(Follow._commit_key_in_commit_transaction8130);
                        commit_key();
                        PopFollow();
                        if (state.failed) return;

                        // TransactSQL.g:1319:3: ( ( ( transaction_key ( ( ( transaction_name ) | Variable ) )? ) | ( work_key ) ) | (  )? )
                        int alt293 = 2;
                        // alt293 picks between a TRAN/TRANSACTION or WORK clause (1) and nothing
                        // (2, the default). WORK is not a token type of its own: it is a
                        // NonQuotedIdentifier whose text equals WORK ignoring case. Example:
                        // COMMIT WORK gives alt293 = 1; COMMIT followed directly by SEMICOLON
                        // keeps 2.
                        try {
                            int LA293_0 = ((Antlr.Runtime.IIntStream) input).LA(1);

                            if (((LA293_0 >= TRAN && LA293_0 <= TRANSACTION))) {
                                alt293 = 1;
                            } else if ((LA293_0 == NonQuotedIdentifier)) {
                                int LA293_2 = ((Antlr.Runtime.IIntStream) input).LA(2);

                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "WORK"))) {
                                    alt293 = 1;
                                }
                            }
                        } finally {
#line 753 "TransactSQL.g"
                        }
                        // Only case 1 does anything; the empty alternative consumes nothing and
                        // moves on to the WITH check.
                        switch (alt293) {
                            case 1:
                                // TransactSQL.g:1320:4: ( ( transaction_key ( ( ( transaction_name ) | Variable ) )? ) | ( work_key ) )
                            {
                                // TransactSQL.g:1320:4: ( ( transaction_key ( ( ( transaction_name ) | Variable ) )? ) | ( work_key ) )
                                int alt290 = 2;
                                // Repeats the two tests made for alt293 to pick transaction_key
                                // (1) or work_key (2). Because case 1 was entered only when one of
                                // them held, this choice normally lands on 1 or 2.
                                try {
                                    int LA290_0 = ((Antlr.Runtime.IIntStream) input).LA(1);

                                    if (((LA290_0 >= TRAN && LA290_0 <= TRANSACTION))) {
                                        alt290 = 1;
                                    } else if ((LA290_0 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "WORK"))) {
                                        alt290 = 2;
                                    } else {
                                        // Fail-or-throw exit for this inner decision, inside the
                                        // try so that LeaveRule still runs.
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        NoViableAltException nvae_d290s0 =
                                            new NoViableAltException("", 307, 0, input);

                                        throw nvae_d290s0;
                                    }
                                } finally {
#line 753 "TransactSQL.g"
                                }
                                switch (alt290) {
                                    case 1:
                                        // TransactSQL.g:1321:4: ( transaction_key ( ( ( transaction_name ) | Variable ) )? )
                                    {
                                        // TransactSQL.g:1321:4: ( transaction_key ( ( ( transaction_name ) | Variable ) )? )
                                        // TransactSQL.g:1322:5: transaction_key ( ( ( transaction_name ) | Variable ) )?
                                        {
                                            // Consumes TRAN or TRANSACTION through
                                            // transaction_key.
                                            PushFollow(Follow._transaction_key_in_commit_transaction8135);
                                            transaction_key();
                                            PopFollow();
                                            if (state.failed) return;

                                        }

                                    }
                                    break;
                                    case 2:
                                        // TransactSQL.g:1326:4: ( work_key )
                                    {
                                        // TransactSQL.g:1326:4: ( work_key )
                                        // TransactSQL.g:1327:5: work_key
                                        {
                                            // Consumes the WORK identifier through work_key.
                                            PushFollow(Follow._work_key_in_commit_transaction8139);
                                            work_key();
                                            PopFollow();
                                            if (state.failed) return;

                                        }

                                    }
                                    break;

                                }

                                // TransactSQL.g:1333:4: ( ( ( transaction_name ) | Variable ) )?
                                int alt292 = 3;
                                // This optional name block sits inside case 1 of alt293, so a name
                                // or variable is looked for after TRAN/TRANSACTION or WORK, but
                                // never after a bare COMMIT. alt292 defaults to 3, meaning no
                                // name.
                                try {
                                    switch (((Antlr.Runtime.IIntStream) input).LA(1)) {
                                        case NonQuotedIdentifier:
                                        	{
                                        		int LA292_1 = ((Antlr.Runtime.IIntStream) input).LA(2);

                                        		// As in begin_transaction, a false result from
                                        		// CheckTransactionClause sets alt292 from its out
                                        		// value and skips synpred283; a true result leaves
                                        		// the decision to the predicate.
                                        		int cond = -1;
                                        		if (!CheckTransactionClause(LA292_1, out cond)) {
                                        			alt292 = cond;
                                        		}
                                        		else if ((EvaluatePredicate(synpred283_TransactSQL_fragment))) {
                                        			alt292 = 1;
                                        		}
                                        	}
                                            break;
                                        case Variable:
                                        	{
                                        		// A Variable is taken as the name with no predicate.
                                        		alt292 = 2;
                                        	}
                                            break;
                                        case QuotedIdentifier:
                                        	{
                                        		// A quoted identifier bypasses
                                        		// CheckTransactionClause and depends on synpred283
                                        		// alone.
                                        		int LA292_2 = ((Antlr.Runtime.IIntStream) input).LA(2);

                                        		if ((EvaluatePredicate(synpred283_TransactSQL_fragment))) {
                                        			alt292 = 1;
                                        		}
                                        	}
                                            break;

                                    }

                                } finally {
#line 753 "TransactSQL.g"
                                }
                                // Case 1 parses transaction_name, case 2 matches the variable, and
                                // value 3 consumes nothing.
                                switch (alt292) {
                                    case 1:
                                        // TransactSQL.g:1334:5: ( transaction_name )
                                    {
                                        PushFollow(Follow._transaction_name_in_commit_transaction8147);
                                        transaction_name();
                                        PopFollow();
                                        if (state.failed) return;

                                    }
                                    break;
                                    case 2:
                                        // TransactSQL.g:1338:5: Variable
                                    {
                                        Match(input, Variable, Follow._Variable_in_commit_transaction8151);
                                        if (state.failed) return;

                                    }
                                    break;

                                }

                            }
                            break;

                        }

                        // TransactSQL.g:1359:3: ( with_key LPAREN delayed_durability_key ASSIGNEQUAL ( ( ( on_key ) | ( off_key ) ) ) RPAREN )?
                        int alt295 = 2;
                        // alt295 defaults to 2, meaning no WITH clause. It becomes 1 only when
                        // WITH is followed by LPAREN; a WITH without a following LPAREN is left
                        // for whatever comes next.
                        try {
                            int LA295_0 = ((Antlr.Runtime.IIntStream) input).LA(1);

                            if ((LA295_0 == WITH)) {
                                int LA295_1 = ((Antlr.Runtime.IIntStream) input).LA(2);

                                if ((LA295_1 == LPAREN)) {
                                    alt295 = 1;
                                }
                            }
                        } finally {
#line 753 "TransactSQL.g"
                        }
                        switch (alt295) {
                            case 1:
                                // TransactSQL.g:1361:4: with_key LPAREN delayed_durability_key ASSIGNEQUAL ( ( ( on_key ) | ( off_key ) ) ) RPAREN
                            {
                                // Once chosen, the tokens must come in exactly this order:
                                // with_key, LPAREN, delayed_durability_key, ASSIGNEQUAL, ON or
                                // OFF, RPAREN. Each step returns early on failure during
                                // backtracking.
                                PushFollow(Follow._with_key_in_commit_transaction8158);
                                with_key();
                                PopFollow();
                                if (state.failed) return;

                                // LPAREN was already seen in the lookahead, so this Match consumes
                                // it without a new decision.
                                Match(input, LPAREN, Follow._LPAREN_in_commit_transaction8160);
                                if (state.failed) return;

                                PushFollow(Follow._delayed_durability_key_in_commit_transaction8162);
                                delayed_durability_key();
                                PopFollow();
                                if (state.failed) return;

                                // ASSIGNEQUAL must come directly after delayed_durability_key.
                                Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_commit_transaction8164);
                                if (state.failed) return;

                                // TransactSQL.g:1364:4: ( ( ( on_key ) | ( off_key ) ) )
                                // TransactSQL.g:1365:5: ( ( on_key ) | ( off_key ) )
                                {
                                    // TransactSQL.g:1365:5: ( ( on_key ) | ( off_key ) )
                                    int alt294 = 2;
                                    // The setting value is required: ON selects on_key and OFF
                                    // selects off_key. Any other token fails while backtracking or
                                    // raises NoViableAltException.
                                    try {
                                        int LA294_0 = ((Antlr.Runtime.IIntStream) input).LA(1);

                                        if ((LA294_0 == ON)) {
                                            alt294 = 1;
                                        } else if ((LA294_0 == OFF)) {
                                            alt294 = 2;
                                        } else {
                                            if (state.backtracking > 0) {state.failed = true; return ;}
                                            NoViableAltException nvae_d294s0 =
                                                new NoViableAltException("", 310, 0, input);

                                            throw nvae_d294s0;
                                        }
                                    } finally {
#line 753 "TransactSQL.g"
                                    }
                                    switch (alt294) {
                                        case 1:
                                            // TransactSQL.g:1366:6: ( on_key )
                                        {
                                            // ON is handled by on_key.
                                            PushFollow(Follow._on_key_in_commit_transaction8167);
                                            on_key();
                                            PopFollow();
                                            if (state.failed) return;

                                        }
                                        break;
                                        case 2:
                                            // TransactSQL.g:1372:6: ( off_key )
                                        {
                                            // OFF is handled by off_key.
                                            PushFollow(Follow._off_key_in_commit_transaction8171);
                                            off_key();
                                            PopFollow();
                                            if (state.failed) return;

                                        }
                                        break;

                                    }


                                }

                                // The closing parenthesis is required once the WITH clause has
                                // been entered.
                                Match(input, RPAREN, Follow._RPAREN_in_commit_transaction8174);
                                if (state.failed) return;

                            }
                            break;

                        }


                        // TransactSQL.g:1380:3: ( ( SEMICOLON )=> SEMICOLON )?
                        int alt296 = 2;
                        // The optional semicolon is checked last and consumed only when SEMICOLON
                        // is next and synpred284 agrees.
                        try {
                            int LA296_0 = ((Antlr.Runtime.IIntStream) input).LA(1);

                            if ((LA296_0 == SEMICOLON)) {
                                int LA296_1 = ((Antlr.Runtime.IIntStream) input).LA(2);

                                if ((EvaluatePredicate(synpred284_TransactSQL_fragment))) {
                                    alt296 = 1;
                                }
                            }
                        } finally {
#line 753 "TransactSQL.g"
                        }
                        switch (alt296) {
                            case 1:
                                // TransactSQL.g:1380:5: ( SEMICOLON )=> SEMICOLON
                            {
                                Match(input, SEMICOLON, Follow._SEMICOLON_in_commit_transaction8185);
                                if (state.failed) return;

                            }
                            break;

                        }

                    }

                }
                catch (RecognitionException e) {
		// Errors from any step of this method are reported and recovered here, and the method
		// returns normally.
		ReportError(e);
		Recover(input, e);
	}
                finally {
                    // Pairs with the EnterRule call that used F_IDENTITY.
                    LeaveRule("commit_transaction", F_IDENTITY);
                }
            }

            return;
        }

        /// <summary>
        /// $ANTLR end "commit_transaction"
        /// </summary>



        ////---- RULE rollback_transaction
        /// <summary>
        /// $ANTLR start "rollback_transaction"
        /// TransactSQL.g:1408:1: rollback_transaction : rollback_key ( ( transaction_key ( ( ( transaction_name ) | Variable ) )? ) | ( work_key ) | (  )? ) ( ( SEMICOLON )=> SEMICOLON )? ;
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("rollback_transaction")]
        private void rollback_transaction() {
            // Parses rollback_key, then an optional TRAN/TRANSACTION or WORK word, then an
            // optional name or variable, then an optional semicolon.
            EnterRule("rollback_transaction", F_IDLE);
                {
                try {
                    // TransactSQL.g:1426:4: ( rollback_key ( ( transaction_key ( ( ( transaction_name ) | Variable ) )? ) | ( work_key ) | (  )? ) ( ( SEMICOLON )=> SEMICOLON )? )
                    // TransactSQL.g:1426:3: rollback_key ( ( transaction_key ( ( ( transaction_name ) | Variable ) )? ) | ( work_key ) | (  )? ) ( ( SEMICOLON )=> SEMICOLON )?
                    {
                        PushFollow(Follow._rollback_key_in_rollback_transaction8196);
                        rollback_key();
                        PopFollow();
                        if (state.failed) return;

                        // TransactSQL.g:1427:3: ( ( transaction_key ( ( ( transaction_name ) | Variable ) )? ) | ( work_key ) | (  )? )
                        int alt299 = 3;
                        // alt299 defaults to 3, the empty choice. TRAN..TRANSACTION gives 1, and a
                        // NonQuotedIdentifier whose text is WORK gives 2. Example: ROLLBACK TRAN
                        // t1 gives 1, ROLLBACK WORK gives 2, and ROLLBACK; keeps 3. Unlike
                        // commit_transaction, the three choices are decided in one step with no
                        // repeated test.
                        try {
                            int LA299_0 = ((Antlr.Runtime.IIntStream) input).LA(1);

                            if (((LA299_0 >= TRAN && LA299_0 <= TRANSACTION))) {
                                alt299 = 1;
                            } else if ((LA299_0 == NonQuotedIdentifier)) {
                                int LA299_2 = ((Antlr.Runtime.IIntStream) input).LA(2);

                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "WORK"))) {
                                    alt299 = 2;
                                }
                            }
                        } finally {
#line 753 "TransactSQL.g"
                        }
                        // Case 1 consumes the transaction keyword, case 2 consumes WORK, and value
                        // 3 consumes nothing.
                        switch (alt299) {
                            case 1:
                                // TransactSQL.g:1428:4: ( transaction_key ( ( ( transaction_name ) | Variable ) )? )
                            {
                                // TransactSQL.g:1428:4: ( transaction_key ( ( ( transaction_name ) | Variable ) )? )
                                // TransactSQL.g:1429:5: transaction_key ( ( ( transaction_name ) | Variable ) )?
                                {
                                    // Only the keyword is parsed inside this case; the name that
                                    // may follow is handled after the switch.
                                    PushFollow(Follow._transaction_key_in_rollback_transaction8199);
                                    transaction_key();
                                    PopFollow();
                                    if (state.failed) return;

                                }

                            }
                            break;
                            case 2:
                                // TransactSQL.g:1433:4: ( work_key )
                            {
                                // TransactSQL.g:1433:4: ( work_key )
                                // TransactSQL.g:1434:5: work_key
                                {
                                    // WORK is consumed through work_key.
                                    PushFollow(Follow._work_key_in_rollback_transaction8203);
                                    work_key();
                                    PopFollow();
                                    if (state.failed) return;

                                }

                            }
                            break;

                        }

                        // TransactSQL.g:1440:4: ( ( ( transaction_name ) | Variable ) )?
                        int alt301 = 3;
                        // This optional name block comes after the whole alt299 switch, so it runs
                        // whichever choice was taken, including the empty one; ROLLBACK @v
                        // therefore matches the Variable straight after rollback_key. alt301
                        // defaults to 3, meaning no name.
                        try {
                            switch (((Antlr.Runtime.IIntStream) input).LA(1)) {
                                case NonQuotedIdentifier:
                                	{
                                		int LA301_1 = ((Antlr.Runtime.IIntStream) input).LA(2);

                                		int cond = -1;
                                		// A false result from CheckTransactionClause fixes alt301
                                		// from its out value without evaluating synpred285; a true
                                		// result lets the predicate decide.
                                		if (!CheckTransactionClause(LA301_1, out cond)) {
                                			alt301 = cond;
                                		}
                                		else if ((EvaluatePredicate(synpred285_TransactSQL_fragment))) {
                                			alt301 = 1;
                                		}
                                	}
                                    break;
                                case Variable:
                                	{
                                		// A Variable is always accepted here with no predicate.
                                		alt301 = 2;
                                	}
                                    break;
                                case QuotedIdentifier:
                                	{
                                		// A quoted identifier is decided by synpred285 alone.
                                		int LA301_2 = ((Antlr.Runtime.IIntStream) input).LA(2);

                                		if ((EvaluatePredicate(synpred285_TransactSQL_fragment))) {
                                			alt301 = 1;
                                		}
                                	}
                                    break;

                            }

                        } finally {
#line 753 "TransactSQL.g"
                        }
                        // Case 1 parses the name through transaction_name, case 2 matches the
                        // variable, and value 3 consumes nothing.
                        switch (alt301) {
                            case 1:
                                // TransactSQL.g:1441:5: ( transaction_name )
                            {
                                PushFollow(Follow._transaction_name_in_rollback_transaction8212);
                                transaction_name();
                                PopFollow();
                                if (state.failed) return;

                            }
                            break;
                            case 2:
                                // TransactSQL.g:1445:5: Variable
                            {
                                Match(input, Variable, Follow._Variable_in_rollback_transaction8216);
                                if (state.failed) return;

                            }
                            break;

                        }

                        // TransactSQL.g:1457:3: ( ( SEMICOLON )=> SEMICOLON )?
                        int alt302 = 2;
                        // The optional semicolon is consumed only when SEMICOLON is next and
                        // synpred286 succeeds.
                        try {
                            int LA302_0 = ((Antlr.Runtime.IIntStream) input).LA(1);

                            if ((LA302_0 == SEMICOLON)) {
                                int LA302_1 = ((Antlr.Runtime.IIntStream) input).LA(2);

                                if ((EvaluatePredicate(synpred286_TransactSQL_fragment))) {
                                    alt302 = 1;
                                }
                            }
                        } finally {
#line 753 "TransactSQL.g"
                        }
                        switch (alt302) {
                            case 1:
                                // TransactSQL.g:1457:5: ( SEMICOLON )=> SEMICOLON
                            {
                                Match(input, SEMICOLON, Follow._SEMICOLON_in_rollback_transaction8226);
                                if (state.failed) return;

                            }
                            break;

                        }

                    }

                }
                catch (RecognitionException e) {
		// Errors from any step of this method are reported and recovered here, and the method
		// returns normally.
		ReportError(e);
		Recover(input, e);
	}
                finally {
                    // Pairs with the EnterRule call that used F_IDLE.
                    LeaveRule("rollback_transaction", F_IDLE);
                }
            }

            return;
        }

        /// <summary>
        /// $ANTLR end "rollback_transaction"
        /// </summary>



        ////---- RULE save_transaction
        /// <summary>
        /// $ANTLR start "save_transaction"
        /// TransactSQL.g:1490:1: save_transaction : save_key transaction_key ( ( ( savepoint_name ) | Variable ) ) ( ( SEMICOLON )=> SEMICOLON )? ;
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("save_transaction")]
        private void save_transaction() {
            // Parses save_key and transaction_key, then a required savepoint name or variable,
            // then an optional semicolon. transaction_statements sends input here when the first
            // token is SAVE and synpred277 holds.
            EnterRule("save_transaction", F_IO_BUSY);
                {
                try {
                    // TransactSQL.g:1503:4: ( save_key transaction_key ( ( ( savepoint_name ) | Variable ) ) ( ( SEMICOLON )=> SEMICOLON )? )
                    // TransactSQL.g:1503:3: save_key transaction_key ( ( ( savepoint_name ) | Variable ) ) ( ( SEMICOLON )=> SEMICOLON )?
                    {
                        // Both keywords are required and parsed in order before the name decision.
                        PushFollow(Follow._save_key_in_save_transaction8237);
                        save_key();
                        PopFollow();
                        if (state.failed) return;

                        PushFollow(Follow._transaction_key_in_save_transaction8239);
                        transaction_key();
                        PopFollow();
                        if (state.failed) return;

                        // TransactSQL.g:1503:28: ( ( ( savepoint_name ) | Variable ) )
                        int alt303 = 2;
                        try {
                            // The name is mandatory: an identifier of either kind goes to
                            // savepoint_name, a Variable is matched directly, and anything else
                            // fails or throws. No predicate and no CheckTransactionClause call is
                            // used, so the token type alone decides. Example: SAVE TRAN sp1 picks
                            // 1, SAVE TRAN @sp picks 2.
                            int LA303_0 = ((Antlr.Runtime.IIntStream) input).LA(1);

                            if ((LA303_0 == NonQuotedIdentifier || LA303_0 == QuotedIdentifier)) {
                                alt303 = 1;
                            } else if ((LA303_0 == Variable)) {
                                alt303 = 2;
                            } else {
                                // With no valid name token, backtracking sets state.failed and
                                // returns; otherwise NoViableAltException is thrown and caught
                                // below.
                                if (state.backtracking > 0) {state.failed = true; return ;}
                                NoViableAltException nvae_d303s0 =
                                    new NoViableAltException("", 316, 0, input);

                                throw nvae_d303s0;
                            }
                        } finally {
#line 753 "TransactSQL.g"
                        }
                        switch (alt303) {
                            case 1:
                                // TransactSQL.g:1503:30: ( savepoint_name )
                            {
                                // The savepoint name is parsed through savepoint_name.
                                PushFollow(Follow._savepoint_name_in_save_transaction8242);
                                savepoint_name();
                                PopFollow();
                                if (state.failed) return;

                            }
                            break;
                            case 2:
                                // TransactSQL.g:1503:49: Variable
                            {
                                // The variable is consumed as a single token.
                                Match(input, Variable, Follow._Variable_in_save_transaction8246);
                                if (state.failed) return;

                            }
                            break;

                        }

                        // TransactSQL.g:1505:3: ( ( SEMICOLON )=> SEMICOLON )?
                        int alt304 = 2;
                        // The optional semicolon is consumed only when SEMICOLON is next and
                        // synpred287 agrees.
                        try {
                            int LA304_0 = ((Antlr.Runtime.IIntStream) input).LA(1);

                            if ((LA304_0 == SEMICOLON)) {
                                int LA304_1 = ((Antlr.Runtime.IIntStream) input).LA(2);

                                if ((EvaluatePredicate(synpred287_TransactSQL_fragment))) {
                                    alt304 = 1;
                                }
                            }
                        } finally {
#line 753 "TransactSQL.g"
                        }
                        switch (alt304) {
                            case 1:
                                // TransactSQL.g:1505:5: ( SEMICOLON )=> SEMICOLON
                            {
                                Match(input, SEMICOLON, Follow._SEMICOLON_in_save_transaction8254);
                                if (state.failed) return;

                            }
                            break;

                        }

                    }

                }
                catch (RecognitionException e) {
		// Errors, including a missing savepoint name, are reported and recovered here, and the
		// method returns normally.
		ReportError(e);
		Recover(input, e);
	}
                finally {
                    // Pairs with the EnterRule call that used F_IO_BUSY.
                    LeaveRule("save_transaction", F_IO_BUSY);
                }
            }

            return;
        }

        /// <summary>
        /// $ANTLR end "save_transaction"
        /// </summary>



        ////---- RULE savepoint_name
        /// <summary>
        /// $ANTLR start "savepoint_name"
        /// TransactSQL.g:1525:1: savepoint_name : identifier ;
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("savepoint_name")]
        private void savepoint_name() {
            // Same shape as transaction_name: a single identifier call, with F_LANGID passed to
            // both EnterRule and LeaveRule.
            EnterRule("savepoint_name", F_LANGID);
                {
                try {
                    // TransactSQL.g:1532:4: ( identifier )
                    // TransactSQL.g:1532:3: identifier
                    {
                        // identifier is the only step, so a failure during backtracking ends the
                        // rule immediately.
                        PushFollow(Follow._identifier_in_savepoint_name8265);
                        identifier();
                        PopFollow();
                        if (state.failed) return;

                    }

                }
                catch (RecognitionException e) {
		// An identifier error is recovered here, so save_transaction goes on to its optional
		// semicolon.
		ReportError(e);
		Recover(input, e);
	}
                finally {
#line 1532 "TransactSQL.g"
                    // Runs on every exit path, keeping entry and exit calls paired.
                    LeaveRule("savepoint_name", F_LANGID);
                }
            }

            // The rule returns nothing; callers learn about failure only through state.failed.
            return;
        }

        /// <summary>
        /// $ANTLR end "savepoint_name"
        /// </summary>

    }
}
