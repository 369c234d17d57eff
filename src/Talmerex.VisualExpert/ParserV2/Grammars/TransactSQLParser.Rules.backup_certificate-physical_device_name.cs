/*
 * Recognises the backup statements for a certificate, the database master key and the service
 * master key, plus the FILE or FILEGROUP clause, the FILEGROUP clause of a read-only filegroup,
 * and logical and physical device names. Each rule calls the smaller keyword rules in a fixed
 * order, consuming tokens from the shared input stream. Before each call it pushes the follow set
 * for that position, and it pops the set afterwards. A failure sets state.failed while
 * backtracking and throws otherwise. The first `if (state.failed) return` then ends every caller
 * in the chain, so the remaining tokens stay unconsumed for the backtracking caller to rewind.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    public partial class TransactSQLParser : BaseParser {
        /// <summary>
        /// Parses BACKUP CERTIFICATE name TO FILE = literal, then an optional WITH PRIVATE KEY (
        /// FILE = literal, ENCRYPTION BY PASSWORD = literal [, DECRYPTION BY PASSWORD = literal] )
        /// block, then an optional semicolon. The mandatory part and the private-key block each run
        /// straight through with no choice. Only two token checks and one predicate decide what is
        /// optional.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("backup_certificate")]
        private void backup_certificate() {
            // EnterRule here is paired with LeaveRule in the finally block, so the pair stays
            // balanced on success, on an early return after state.failed, and after an error has
            // been recovered.
            EnterRule("backup_certificate", 44);
            try {
                // Each PushFollow/PopFollow pair brackets one sub-rule, so that the follow stack
                // names the tokens allowed after that sub-rule while it runs. Recover uses this
                // set to resynchronise if something inside fails.
                base.PushFollow(TransactSQLParser.Follow._backup_key_in_backup_certificate2770);
                backup_key();
                base.PopFollow();
                // While backtracking, a failed sub-rule sets state.failed instead of throwing, so
                // each step must stop here. Going on would consume tokens after a failed match and
                // corrupt the trial parse.
                if (state.failed) return;
                base.PushFollow(TransactSQLParser.Follow._certificate_key_in_backup_certificate2772);
                certificate_key();
                base.PopFollow();
                if (state.failed) return;
                base.PushFollow(TransactSQLParser.Follow._cert_name_in_backup_certificate2774);
                cert_name();
                base.PopFollow();
                if (state.failed) return;
                base.PushFollow(TransactSQLParser.Follow._to_key_in_backup_certificate2776);
                to_key();
                base.PopFollow();
                if (state.failed) return;
                base.PushFollow(TransactSQLParser.Follow._file_key_in_backup_certificate2778);
                file_key();
                base.PopFollow();
                if (state.failed) return;
                // The certificate file path is always a stringLiteral. Unlike file_or_filegroup,
                // this rule accepts no Variable here.
                this.Match(input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_backup_certificate2780);
                if (state.failed) return;
                base.PushFollow(TransactSQLParser.Follow._stringLiteral_in_backup_certificate2782);
                stringLiteral();
                base.PopFollow();
                if (state.failed) return;

                // The private-key block is entered only when the next three tokens are WITH, any
                // NonQuotedIdentifier, then KEY. The check tests only the type of the second
                // token, so the word itself is left to private_key(). For WITH PRIVATE KEY ( the
                // block is parsed. For WITH FORMAT the third token is not KEY, so the block is
                // skipped and WITH is left for the caller.
                int privateKeyAlt = 2;
                if (input.LA(1) == WITH && input.LA(2) == NonQuotedIdentifier && input.LA(3) == KEY) {
                    privateKeyAlt = 1;
                }
                if (privateKeyAlt == 1) {
                    base.PushFollow(TransactSQLParser.Follow._with_key_in_backup_certificate2786);
                    with_key();
                    base.PopFollow();
                    if (state.failed) return;
                    base.PushFollow(TransactSQLParser.Follow._private_key_in_backup_certificate2788);
                    private_key();
                    base.PopFollow();
                    if (state.failed) return;
                    base.PushFollow(TransactSQLParser.Follow._key_key_in_backup_certificate2790);
                    key_key();
                    base.PopFollow();
                    if (state.failed) return;
                    // Once the block is chosen, the parenthesis, the FILE entry and the ENCRYPTION
                    // BY PASSWORD entry are all required, in this order. A missing one raises an
                    // error or, while backtracking, sets state.failed.
                    this.Match(input, LPAREN, TransactSQLParser.Follow._LPAREN_in_backup_certificate2792);
                    if (state.failed) return;
                    base.PushFollow(TransactSQLParser.Follow._file_key_in_backup_certificate2794);
                    file_key();
                    base.PopFollow();
                    if (state.failed) return;
                    this.Match(input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_backup_certificate2796);
                    if (state.failed) return;
                    base.PushFollow(TransactSQLParser.Follow._stringLiteral_in_backup_certificate2798);
                    stringLiteral();
                    base.PopFollow();
                    if (state.failed) return;
                    // This comma is mandatory because ENCRYPTION BY PASSWORD must always follow
                    // the private-key file entry.
                    this.Match(input, COMMA, TransactSQLParser.Follow._COMMA_in_backup_certificate2800);
                    if (state.failed) return;
                    base.PushFollow(TransactSQLParser.Follow._encryption_key_in_backup_certificate2802);
                    encryption_key();
                    base.PopFollow();
                    if (state.failed) return;
                    base.PushFollow(TransactSQLParser.Follow._by_key_in_backup_certificate2804);
                    by_key();
                    base.PopFollow();
                    if (state.failed) return;
                    base.PushFollow(TransactSQLParser.Follow._password_key_in_backup_certificate2806);
                    password_key();
                    base.PopFollow();
                    if (state.failed) return;
                    this.Match(input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_backup_certificate2808);
                    if (state.failed) return;
                    base.PushFollow(TransactSQLParser.Follow._stringLiteral_in_backup_certificate2810);
                    stringLiteral();
                    base.PopFollow();
                    if (state.failed) return;

                    // The DECRYPTION BY PASSWORD entry is optional and is chosen by a single comma
                    // of lookahead. For ..., ENCRYPTION BY PASSWORD = 'a', DECRYPTION BY PASSWORD
                    // = 'b') the comma selects it. For ..., ENCRYPTION BY PASSWORD = 'a') the next
                    // token is RPAREN, so it is skipped.
                    int decryptionAlt = 2;
                    if (input.LA(1) == COMMA) {
                        decryptionAlt = 1;
                    }
                    if (decryptionAlt == 1) {
                        this.Match(input, COMMA, TransactSQLParser.Follow._COMMA_in_backup_certificate2813);
                        if (state.failed) return;
                        base.PushFollow(TransactSQLParser.Follow._decryption_key_in_backup_certificate2815);
                        decryption_key();
                        base.PopFollow();
                        if (state.failed) return;
                        base.PushFollow(TransactSQLParser.Follow._by_key_in_backup_certificate2817);
                        by_key();
                        base.PopFollow();
                        if (state.failed) return;
                        base.PushFollow(TransactSQLParser.Follow._password_key_in_backup_certificate2819);
                        password_key();
                        base.PopFollow();
                        if (state.failed) return;
                        this.Match(input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_backup_certificate2821);
                        if (state.failed) return;
                        base.PushFollow(TransactSQLParser.Follow._stringLiteral_in_backup_certificate2823);
                        stringLiteral();
                        base.PopFollow();
                        if (state.failed) return;
                    }
                    // RPAREN closes the block whether or not the decryption entry was present. Any
                    // token other than a comma or RPAREN after the encryption password therefore
                    // fails here.
                    this.Match(input, RPAREN, TransactSQLParser.Follow._RPAREN_in_backup_certificate2827);
                    if (state.failed) return;
                }

                // A trailing semicolon is consumed only if it is next and the syntactic predicate
                // passes. Otherwise it is left in the stream for the enclosing rule.
                int semicolonAlt = 2;
                if (input.LA(1) == SEMICOLON) {
                    // EvaluatePredicate runs synpred81_TransactSQL_fragment as a trial. The
                    // semicolon is taken only if that trial reports success.
                    if (EvaluatePredicate(new System.Action(synpred81_TransactSQL_fragment))) {
                        semicolonAlt = 1;
                    }
                }
                if (semicolonAlt == 1) {
                    this.Match(input, SEMICOLON, TransactSQLParser.Follow._SEMICOLON_in_backup_certificate2837);
                    if (state.failed) return;
                }
            } catch (Antlr.Runtime.RecognitionException re) {
                // ReportError records the error, and Recover then skips tokens using the follow
                // sets on the stack. The rule returns normally afterwards, so callers keep parsing
                // and do not see the exception.
                ReportError(re);
                this.Recover(input, re);
            } finally {
                LeaveRule("backup_certificate", 44);
            }
        }
        /// <summary>
        /// Parses BACKUP MASTER KEY TO FILE = literal ENCRYPTION BY PASSWORD = literal, then an
        /// optional semicolon. There is no lookahead choice before the end, so every keyword, both
        /// literals and the encryption clause are required. A missing piece ends the rule through
        /// the error path.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("backup_master_key")]
        private void backup_master_key() {
            EnterRule("backup_master_key", 45);
            try {
                base.PushFollow(TransactSQLParser.Follow._backup_key_in_backup_master_key2848);
                backup_key();
                base.PopFollow();
                if (state.failed) return;
                base.PushFollow(TransactSQLParser.Follow._master_key_in_backup_master_key2850);
                master_key();
                base.PopFollow();
                if (state.failed) return;
                base.PushFollow(TransactSQLParser.Follow._key_key_in_backup_master_key2852);
                key_key();
                base.PopFollow();
                if (state.failed) return;
                base.PushFollow(TransactSQLParser.Follow._to_key_in_backup_master_key2854);
                to_key();
                base.PopFollow();
                if (state.failed) return;
                base.PushFollow(TransactSQLParser.Follow._file_key_in_backup_master_key2856);
                file_key();
                base.PopFollow();
                if (state.failed) return;
                this.Match(input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_backup_master_key2858);
                if (state.failed) return;
                base.PushFollow(TransactSQLParser.Follow._stringLiteral_in_backup_master_key2860);
                stringLiteral();
                base.PopFollow();
                if (state.failed) return;
                // The encryption clause follows the file literal directly, with no separator token
                // matched between them.
                base.PushFollow(TransactSQLParser.Follow._encryption_key_in_backup_master_key2863);
                encryption_key();
                base.PopFollow();
                if (state.failed) return;
                base.PushFollow(TransactSQLParser.Follow._by_key_in_backup_master_key2865);
                by_key();
                base.PopFollow();
                if (state.failed) return;
                base.PushFollow(TransactSQLParser.Follow._password_key_in_backup_master_key2867);
                password_key();
                base.PopFollow();
                if (state.failed) return;
                this.Match(input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_backup_master_key2869);
                if (state.failed) return;
                base.PushFollow(TransactSQLParser.Follow._stringLiteral_in_backup_master_key2871);
                stringLiteral();
                base.PopFollow();
                if (state.failed) return;

                // The trailing semicolon is handled as in backup_certificate, but it uses its own
                // predicate fragment, synpred82_TransactSQL_fragment.
                int semicolonAlt = 2;
                if (input.LA(1) == SEMICOLON) {
                    if (EvaluatePredicate(new System.Action(synpred82_TransactSQL_fragment))) {
                        semicolonAlt = 1;
                    }
                }
                if (semicolonAlt == 1) {
                    this.Match(input, SEMICOLON, TransactSQLParser.Follow._SEMICOLON_in_backup_master_key2878);
                    if (state.failed) return;
                }
            } catch (Antlr.Runtime.RecognitionException re) {
                // Errors are reported and recovered here, the same as in the other rules, so a
                // malformed master key backup does not throw to the caller.
                ReportError(re);
                this.Recover(input, re);
            } finally {
                LeaveRule("backup_master_key", 45);
            }
        }
        /// <summary>
        /// Parses BACKUP SERVICE MASTER KEY TO FILE = literal ENCRYPTION BY PASSWORD = literal,
        /// then an optional semicolon. The sequence is the same as in backup_master_key, with
        /// service_key() called before master_key(). Both literals are required, and only the
        /// semicolon is optional.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("backup_service_master_key")]
        private void backup_service_master_key() {
            EnterRule("backup_service_master_key", 46);
            try {
                base.PushFollow(TransactSQLParser.Follow._backup_key_in_backup_service_master_key2889);
                backup_key();
                base.PopFollow();
                if (state.failed) return;
                base.PushFollow(TransactSQLParser.Follow._service_key_in_backup_service_master_key2891);
                service_key();
                base.PopFollow();
                if (state.failed) return;
                base.PushFollow(TransactSQLParser.Follow._master_key_in_backup_service_master_key2893);
                master_key();
                base.PopFollow();
                if (state.failed) return;
                base.PushFollow(TransactSQLParser.Follow._key_key_in_backup_service_master_key2895);
                key_key();
                base.PopFollow();
                if (state.failed) return;
                base.PushFollow(TransactSQLParser.Follow._to_key_in_backup_service_master_key2897);
                to_key();
                base.PopFollow();
                if (state.failed) return;
                base.PushFollow(TransactSQLParser.Follow._file_key_in_backup_service_master_key2899);
                file_key();
                base.PopFollow();
                if (state.failed) return;
                this.Match(input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_backup_service_master_key2901);
                if (state.failed) return;
                base.PushFollow(TransactSQLParser.Follow._stringLiteral_in_backup_service_master_key2903);
                stringLiteral();
                base.PopFollow();
                if (state.failed) return;
                base.PushFollow(TransactSQLParser.Follow._encryption_key_in_backup_service_master_key2906);
                encryption_key();
                base.PopFollow();
                if (state.failed) return;
                base.PushFollow(TransactSQLParser.Follow._by_key_in_backup_service_master_key2908);
                by_key();
                base.PopFollow();
                if (state.failed) return;
                base.PushFollow(TransactSQLParser.Follow._password_key_in_backup_service_master_key2910);
                password_key();
                base.PopFollow();
                if (state.failed) return;
                this.Match(input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_backup_service_master_key2912);
                if (state.failed) return;
                base.PushFollow(TransactSQLParser.Follow._stringLiteral_in_backup_service_master_key2914);
                stringLiteral();
                base.PopFollow();
                if (state.failed) return;

                // The optional semicolon is gated by synpred83_TransactSQL_fragment, in the same
                // way as the other backup rules.
                int semicolonAlt = 2;
                if (input.LA(1) == SEMICOLON) {
                    if (EvaluatePredicate(new System.Action(synpred83_TransactSQL_fragment))) {
                        semicolonAlt = 1;
                    }
                }
                if (semicolonAlt == 1) {
                    this.Match(input, SEMICOLON, TransactSQLParser.Follow._SEMICOLON_in_backup_service_master_key2921);
                    if (state.failed) return;
                }
            } catch (Antlr.Runtime.RecognitionException re) {
                ReportError(re);
                this.Recover(input, re);
            } finally {
                LeaveRule("backup_service_master_key", 46);
            }
        }
        /// <summary>
        /// Parses FILE = value or FILEGROUP = value, where the value is a string literal or a
        /// Variable. Both keywords arrive as NonQuotedIdentifier tokens, so the branch is chosen by
        /// comparing the text of the first token. The token types of the next two tokens are also
        /// checked before anything is consumed.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("file_or_filegroup")]
        private void file_or_filegroup() {
            EnterRule("file_or_filegroup", 47);
            try {
                // The branch is decided using up to three tokens of lookahead before anything is
                // consumed. On any mismatch the rule fails without consuming input.
                int alt = 2;
                int la1 = input.LA(1);
                // The first token must be a NonQuotedIdentifier whose text matches FILE or
                // filegroup under Extensions.equalsIgnoreCase. Any other token, such as a quoted
                // name, goes to the failure branch with state 0.
                if (la1 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filegroup") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FILE"))) {
                    int la2 = input.LA(2);
                    // The second token must be ASSIGNEQUAL. For FILEGROUP @fg without an equals
                    // sign, the rule fails with state 1. The text test is repeated at each level
                    // of the nesting.
                    if (la2 == ASSIGNEQUAL && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filegroup") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FILE"))) {
                        int la3 = input.LA(3);
                        // The third token is checked for type only. For FILE = 'data1' it is a
                        // string literal. For FILEGROUP = 5 it is neither a literal nor a
                        // Variable, so the rule fails with state 2.
                        if ((la3 == ASCIIStringLiteral || la3 == UnicodeStringLiteral) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filegroup") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FILE"))) {
                            // FILE is tested before filegroup, and each choice then maps directly
                            // to the alternative that begins with that keyword. For FILE = 'data1'
                            // alt becomes 1, and for filegroup = 'fg1' alt becomes 2.
                            if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FILE")) {
                                alt = 1;
                            } else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filegroup")) {
                                alt = 2;
                            } else {
                                // During backtracking no exception is thrown. Setting state.failed
                                // and returning lets the caller's predicate see a clean failure.
                                if (state.backtracking > 0) {
                                    state.failed = true;
                                    return;
                                }
                                // Outside backtracking, this exception is caught by this method's
                                // own catch block. ReportError and Recover handle it there, and
                                // LeaveRule still runs.
                                throw new Antlr.Runtime.NoViableAltException("", 157, 3, input);
                            }
                        } else if (la3 == Variable && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filegroup") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FILE"))) {
                            // This branch matches the literal case, but the value is a Variable.
                            // For FILEGROUP = @fg it gives alt 2, and for FILE = @f it gives alt
                            // 1.
                            if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FILE")) {
                                alt = 1;
                            } else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filegroup")) {
                                alt = 2;
                            } else {
                                if (state.backtracking > 0) {
                                    state.failed = true;
                                    return;
                                }
                                throw new Antlr.Runtime.NoViableAltException("", 157, 4, input);
                            }
                        } else {
                            if (state.backtracking > 0) {
                                state.failed = true;
                                return;
                            }
                            throw new Antlr.Runtime.NoViableAltException("", 157, 2, input);
                        }
                    } else {
                        if (state.backtracking > 0) {
                            state.failed = true;
                            return;
                        }
                        throw new Antlr.Runtime.NoViableAltException("", 157, 1, input);
                    }
                } else {
                    if (state.backtracking > 0) {
                        state.failed = true;
                        return;
                    }
                    throw new Antlr.Runtime.NoViableAltException("", 157, 0, input);
                }

                // The keyword is now consumed through file_key() or filegroup_key(). The value is
                // then checked again with one token of lookahead, so each branch re-checks the
                // token type it already saw as the third token.
                switch (alt) {
                case 1:
                    base.PushFollow(TransactSQLParser.Follow._file_key_in_file_or_filegroup2934);
                    file_key();
                    base.PopFollow();
                    if (state.failed) return;
                    this.Match(input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_file_or_filegroup2936);
                    if (state.failed) return;
                    // A string literal goes to stringLiteral(). A Variable is matched directly as
                    // a single token, because no sub-rule is needed for it.
                    int fileValueAlt = 2;
                    int fileValueToken = input.LA(1);
                    if (fileValueToken == ASCIIStringLiteral || fileValueToken == UnicodeStringLiteral) {
                        fileValueAlt = 1;
                    } else if (fileValueToken == Variable) {
                        fileValueAlt = 2;
                    } else {
                        if (state.backtracking > 0) {
                            state.failed = true;
                            return;
                        }
                        throw new Antlr.Runtime.NoViableAltException("", 155, 0, input);
                    }
                    switch (fileValueAlt) {
                    case 1:
                        base.PushFollow(TransactSQLParser.Follow._stringLiteral_in_file_or_filegroup2940);
                        stringLiteral();
                        base.PopFollow();
                        if (state.failed) return;
                        break;
                    case 2:
                        // The Variable is matched here with its own follow set, so a failure at
                        // this point is reported against this position.
                        this.Match(input, Variable, TransactSQLParser.Follow._Variable_in_file_or_filegroup2944);
                        if (state.failed) return;
                        break;
                    }
                    break;
                case 2:
                    // The FILEGROUP branch is the same as the FILE branch apart from its keyword
                    // rule and its decision number in the exception.
                    base.PushFollow(TransactSQLParser.Follow._filegroup_key_in_file_or_filegroup2949);
                    filegroup_key();
                    base.PopFollow();
                    if (state.failed) return;
                    this.Match(input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_file_or_filegroup2951);
                    if (state.failed) return;
                    int filegroupValueAlt = 2;
                    int filegroupValueToken = input.LA(1);
                    if (filegroupValueToken == ASCIIStringLiteral || filegroupValueToken == UnicodeStringLiteral) {
                        filegroupValueAlt = 1;
                    } else if (filegroupValueToken == Variable) {
                        filegroupValueAlt = 2;
                    } else {
                        if (state.backtracking > 0) {
                            state.failed = true;
                            return;
                        }
                        throw new Antlr.Runtime.NoViableAltException("", 156, 0, input);
                    }
                    switch (filegroupValueAlt) {
                    case 1:
                        base.PushFollow(TransactSQLParser.Follow._stringLiteral_in_file_or_filegroup2955);
                        stringLiteral();
                        base.PopFollow();
                        if (state.failed) return;
                        break;
                    case 2:
                        this.Match(input, Variable, TransactSQLParser.Follow._Variable_in_file_or_filegroup2959);
                        if (state.failed) return;
                        break;
                    }
                    break;
                }
            } catch (Antlr.Runtime.RecognitionException re) {
                ReportError(re);
                this.Recover(input, re);
            } finally {
                LeaveRule("file_or_filegroup", 47);
            }
        }
        /// <summary>
        /// Parses FILEGROUP = value for a read-only filegroup. The value is a string literal or a
        /// Variable, chosen by one token of lookahead. Unlike file_or_filegroup, it does not decide
        /// between keywords, so filegroup_key() is called at once with no lookahead.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("read_only_filegroup")]
        private void read_only_filegroup() {
            EnterRule("read_only_filegroup", 48);
            try {
                base.PushFollow(TransactSQLParser.Follow._filegroup_key_in_read_only_filegroup2971);
                filegroup_key();
                base.PopFollow();
                if (state.failed) return;
                this.Match(input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_read_only_filegroup2973);
                if (state.failed) return;
                // After the equals sign, an ASCII or Unicode literal selects stringLiteral() and a
                // Variable selects the direct match. Anything else, such as a number or an
                // identifier, fails.
                int alt = 2;
                int la1 = input.LA(1);
                if (la1 == ASCIIStringLiteral || la1 == UnicodeStringLiteral) {
                    alt = 1;
                } else if (la1 == Variable) {
                    alt = 2;
                } else {
                    if (state.backtracking > 0) {
                        state.failed = true;
                        return;
                    }
                    // Thrown only outside backtracking, and then handled by the catch below like
                    // the other rules.
                    throw new Antlr.Runtime.NoViableAltException("", 158, 0, input);
                }
                switch (alt) {
                case 1:
                    base.PushFollow(TransactSQLParser.Follow._stringLiteral_in_read_only_filegroup2977);
                    stringLiteral();
                    base.PopFollow();
                    if (state.failed) return;
                    break;
                case 2:
                    this.Match(input, Variable, TransactSQLParser.Follow._Variable_in_read_only_filegroup2981);
                    if (state.failed) return;
                    break;
                }
            } catch (Antlr.Runtime.RecognitionException re) {
                ReportError(re);
                this.Recover(input, re);
            } finally {
                LeaveRule("read_only_filegroup", 48);
            }
        }
        /// <summary>
        /// Parses a logical device name as an identifier. The only difference between the two
        /// device-name rules is the kind of token allowed.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("logical_device_name")]
        private void logical_device_name() {
            EnterRule("logical_device_name", 49);
            try {
                base.PushFollow(TransactSQLParser.Follow._identifier_in_logical_device_name2994);
                identifier();
                base.PopFollow();
                if (state.failed) return;
            } catch (Antlr.Runtime.RecognitionException re) {
                ReportError(re);
                this.Recover(input, re);
            } finally {
                LeaveRule("logical_device_name", 49);
            }
        }
        /// <summary>
        /// Parses a physical device name, which can only be a string literal. An identifier here
        /// fails inside stringLiteral() and goes through the usual error path.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("physical_device_name")]
        private void physical_device_name() {
            EnterRule("physical_device_name", 50);
            try {
                base.PushFollow(TransactSQLParser.Follow._stringLiteral_in_physical_device_name3003);
                stringLiteral();
                base.PopFollow();
                if (state.failed) return;
            } catch (Antlr.Runtime.RecognitionException re) {
                ReportError(re);
                this.Recover(input, re);
            } finally {
                LeaveRule("physical_device_name", 50);
            }
        }
    }
}
