/*
 * Recognises single SQL Server keywords, one grammar rule per method, and each rule consumes
 * exactly one token from the shared token stream input. Most rules accept a plain
 * NonQuotedIdentifier only after a semantic predicate has checked its text, so words such as
 * RESTORE or FULLSCAN need no token type of their own. returns_key, drop_key, truncate_key and
 * statistics_key instead match a dedicated token type and have no predicate. Every rule brackets
 * its work with EnterRule and LeaveRule and signals a quiet failure through the parser's shared
 * state while backtracking; otherwise it reports and recovers from errors itself, so the caller
 * keeps parsing. Only truncate_key hands back a result: the span of the token it matched.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using Antlr.Runtime;
    using Antlr.Runtime.Tree;
    using DecisionDFATable = Antlr.Runtime.DFA;
    using IList = System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;
    public partial class TransactSQLParser : global::Talmerex.VisualExpert.ParserV2.Grammars.BaseParser
    {
        // read_write_filegroups_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("read_write_filegroups_key")]
        private void read_write_filegroups_key()
        {
            // Announces rule 894 to the recognizer. The same name and number are passed to
            // LeaveRule in the outer finally, so every entry, including an early return or an
            // escaping exception, is paired with exactly one exit.
            this.EnterRule("read_write_filegroups_key", 894);
            // The outer try exists only so that its finally runs LeaveRule on every path, whatever
            // happens in the inner try.
            try
            {
                // The inner try catches RecognitionException, which includes the
                // FailedPredicateException thrown below. A wrong keyword outside backtracking is
                // therefore reported and skipped here rather than unwinding into the caller.
                try
                {
                    // LT(1) peeks at the next token without consuming it. Its whole text must
                    // equal READ_WRITE_FILEGROUPS, ignoring case: read_write_filegroups and
                    // Read_Write_FileGroups pass, while READ_WRITE or READ_WRITE_FILEGROUPSX fail.
                    // The predicate runs before Match because Match checks only the token type and
                    // would otherwise accept any unquoted identifier.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "READ_WRITE_FILEGROUPS")))
                    {
                        // While a speculative alternative is being tried, backtracking is above
                        // zero and a mismatch must not produce a diagnostic. The caller only needs
                        // to learn that the attempt failed, so it can rewind and try something
                        // else.
                        if ((state.backtracking) > 0)
                        {
                            // Setting the shared failed flag is how the speculating caller learns
                            // of the failure, since no exception is raised on this path.
                            state.failed = true;
                            // Returns having consumed nothing, so the stream is still where the
                            // caller can rewind it. LeaveRule still runs through the outer
                            // finally.
                            return;
                        }
                        // Outside backtracking the mismatch is a real syntax error. The third
                        // argument is the predicate's text as written in the grammar and is kept
                        // for the error message; the handler a few lines down catches the
                        // exception.
                        throw new FailedPredicateException(input, "read_write_filegroups_key", "input.LT(1).getText().equalsIgnoreCase(\"READ_WRITE_FILEGROUPS\")");
                    }
                    {
                        // Consumes the token only if its type is NonQuotedIdentifier, so a token
                        // of another type whose text reads READ_WRITE_FILEGROUPS passes the
                        // predicate but fails here. The follow set tells the runtime which tokens
                        // may legally come next, which it uses when a mismatch occurs.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_read_write_filegroups_key40038);
                        // During backtracking Match signals a mismatch through state.failed
                        // instead of throwing, so the flag is checked at once and the rule stops.
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    // Records the error through the recognizer's reporting path; parsing carries
                    // on afterwards.
                    this.ReportError(err);
                    // Resynchronises by discarding tokens until it reaches one that can follow the
                    // rules currently in progress. Because the error is handled here, the caller
                    // sees a normal return rather than an exception.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Runs on every exit path, including the early returns inside the inner try.
                this.LeaveRule("read_write_filegroups_key", 894);
            }
        }

        // $ANTLR end "read_write_filegroups_key"
        // $ANTLR start "private_key"
        // private_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("private_key")]
        private void private_key()
        {
            // Rule number 895 follows the 894 of the rule above. The numbers in this block run
            // consecutively up to 924, and each method passes its own number to both EnterRule and
            // LeaveRule.
            this.EnterRule("private_key", 895);
            try
            {
                try
                {
                    // For input PRIVATE KEY the next token's text is PRIVATE, so the check passes;
                    // Private also passes because case is ignored, and PRIVATES fails. Only LT(1)
                    // is examined, so the word after PRIVATE plays no part here.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "PRIVATE")))
                    {
                        if ((state.backtracking) > 0)
                        {
                            // No token has been consumed, so a backtracking caller can rewind to
                            // the same position and try its next alternative.
                            state.failed = true;
                            return;
                        }
                        // FailedPredicateException derives from RecognitionException, so it lands
                        // in the catch below and is reported and recovered from within this
                        // method.
                        throw new FailedPredicateException(input, "private_key", "input.LT(1).getText().equalsIgnoreCase(\"PRIVATE\")");
                    }
                    {
                        // Once the predicate has held, this Match can fail only on a token of
                        // another type whose text still spells PRIVATE.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_private_key40048);
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // Skips ahead to a token that can follow the enclosing rules, so one bad
                    // keyword does not cascade into errors for the rest of the statement.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                this.LeaveRule("private_key", 895);
            }
        }

        // $ANTLR end "private_key"
        // $ANTLR start "restore_key"
        // restore_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("restore_key")]
        private void restore_key()
        {
            // Entry hook for rule 896; its LeaveRule sits in the outer finally at the end of the
            // method.
            this.EnterRule("restore_key", 896);
            try
            {
                try
                {
                    // RESTORE is matched as an ordinary identifier: restore, RESTORE and ReStOrE
                    // pass, and RESTORED fails. Because the check is on text, any unquoted
                    // identifier spelled restore satisfies this rule wherever the grammar calls
                    // it.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RESTORE")))
                    {
                        // backtracking counts nested speculative attempts. Any value above zero,
                        // for example 1 inside a single speculative attempt, takes the
                        // silent-failure path.
                        if ((state.backtracking) > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "restore_key", "input.LT(1).getText().equalsIgnoreCase(\"RESTORE\")");
                    }
                    {
                        // Consumes the RESTORE token and advances the stream by one, so LT(1) then
                        // refers to whatever followed it.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_restore_key40059);
                        // Returning at once keeps the failure visible to the caller, which must
                        // test state.failed after calling this rule while backtracking.
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // Recover works on the same stream the rule read from and consumes tokens from
                    // it. After an error, the stream position may therefore lie beyond the
                    // offending token.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Balances the EnterRule call for rule 896.
                this.LeaveRule("restore_key", 896);
            }
        }

        // $ANTLR end "restore_key"
        // $ANTLR start "recovery_key"
        // recovery_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("recovery_key")]
        private void recovery_key()
        {
            this.EnterRule("recovery_key", 897);
            try
            {
                try
                {
                    // Accepts RECOVERY in any case. NORECOVERY is different text and fails here,
                    // because the comparison covers the full token text and is not a prefix or
                    // suffix match.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RECOVERY")))
                    {
                        if ((state.backtracking) > 0)
                        {
                            state.failed = true;
                            // This early return skips the catch entirely, and only the outer
                            // finally runs, so LeaveRule is still called for rule 897.
                            return;
                        }
                        // Never reached while backtracking, because the branch above always
                        // returns first.
                        throw new FailedPredicateException(input, "recovery_key", "input.LT(1).getText().equalsIgnoreCase(\"RECOVERY\")");
                    }
                    {
                        // A NonQuotedIdentifier spelled recovery is consumed here, and the rule
                        // then completes normally.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_recovery_key40069);
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // After recovery the rule returns as though it had succeeded. A caller can
                    // tell this apart from a clean match only through the reported error.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                this.LeaveRule("recovery_key", 897);
            }
        }

        // $ANTLR end "recovery_key"
        // $ANTLR start "move_key"
        // move_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("move_key")]
        private void move_key()
        {
            // Rule 898 follows the same predicate-then-match pattern as the rules before it.
            this.EnterRule("move_key", 898);
            try
            {
                try
                {
                    // MOVE must be the entire token text: move passes, while MOVES or REMOVE fail.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MOVE")))
                    {
                        if ((state.backtracking) > 0)
                        {
                            // Marks the attempt as failed without throwing, because failures are
                            // expected during speculation.
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "move_key", "input.LT(1).getText().equalsIgnoreCase(\"MOVE\")");
                    }
                    {
                        // The follow-set argument differs for each call site; it is a precomputed
                        // set consulted only if this match goes wrong.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_move_key40079);
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    // Reached only through an exception. During backtracking, both the predicate
                    // branch and Match return before any exception is raised, so no report is made
                    // while speculating.
                    this.ReportError(err);
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Closing hook for rule 898.
                this.LeaveRule("move_key", 898);
            }
        }

        // $ANTLR end "move_key"
        // $ANTLR start "keep_replication_key"
        // keep_replication_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("keep_replication_key")]
        private void keep_replication_key()
        {
            // Rule 899 checks for the KEEP_REPLICATION restore option.
            this.EnterRule("keep_replication_key", 899);
            try
            {
                try
                {
                    // The whole underscore-joined word must arrive as one token: KEEP_REPLICATION
                    // and Keep_Replication pass, while KEEP or KEEP_REPLICATIONS fail.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "KEEP_REPLICATION")))
                    {
                        if ((state.backtracking) > 0)
                        {
                            // state is shared by all rules of this parser, so the flag set here is
                            // what the speculating caller reads after this method returns.
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "keep_replication_key", "input.LT(1).getText().equalsIgnoreCase(\"KEEP_REPLICATION\")");
                    }
                    {
                        // Consumes exactly one token. Apart from Recover on error, nothing else in
                        // this rule moves the stream.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_keep_replication_key40089);
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // Resumes at a resynchronisation point, so the rest of the input can still be
                    // parsed after a malformed option.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 899.
                this.LeaveRule("keep_replication_key", 899);
            }
        }

        // $ANTLR end "keep_replication_key"
        // $ANTLR start "keep_cdc_key"
        // keep_cdc_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("keep_cdc_key")]
        private void keep_cdc_key()
        {
            // Entry hook for rule 900.
            this.EnterRule("keep_cdc_key", 900);
            try
            {
                try
                {
                    // KEEP_CDC and keep_cdc pass. KEEPCDC fails, because the underscore is part of
                    // the compared text.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "KEEP_CDC")))
                    {
                        // Checked before throwing, so a speculative parse of an alternative that
                        // does not start with KEEP_CDC fails quietly.
                        if ((state.backtracking) > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        // The message names the rule and the expected text, so a report can show
                        // which keyword was wanted at this position.
                        throw new FailedPredicateException(input, "keep_cdc_key", "input.LT(1).getText().equalsIgnoreCase(\"KEEP_CDC\")");
                    }
                    {
                        // Match re-checks the token type, which the text check above does not look
                        // at.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_keep_cdc_key40099);
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // Keeps parsing alive after a bad token by skipping to a point where parsing
                    // can resume.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 900, paired with the EnterRule at the top of the method.
                this.LeaveRule("keep_cdc_key", 900);
            }
        }

        // $ANTLR end "keep_cdc_key"
        // $ANTLR start "stopat_key"
        // stopat_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("stopat_key")]
        private void stopat_key()
        {
            // Rule 901 is the first of three STOP-option rules with related texts.
            this.EnterRule("stopat_key", 901);
            try
            {
                try
                {
                    // The exact-text comparison keeps the STOP options apart. STOPAT passes here,
                    // while STOPATMARK and STOPBEFOREMARK are longer texts and fail, so each has
                    // its own rule.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "STOPAT")))
                    {
                        if ((state.backtracking) > 0)
                        {
                            // Quiet failure keeps speculative attempts cheap: no exception object
                            // is built and no message is produced.
                            state.failed = true;
                            return;
                        }
                        // Thrown only when the parser is committed to this rule, so the mismatch
                        // is a genuine error in the input.
                        throw new FailedPredicateException(input, "stopat_key", "input.LT(1).getText().equalsIgnoreCase(\"STOPAT\")");
                    }
                    {
                        // Consumes the STOPAT identifier once both its text and its type have been
                        // confirmed.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_stopat_key40109);
                        // Propagates a speculative mismatch from Match to the caller without
                        // touching the stream further.
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 901.
                this.LeaveRule("stopat_key", 901);
            }
        }

        // $ANTLR end "stopat_key"
        // $ANTLR start "stopatmark_key"
        // stopatmark_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("stopatmark_key")]
        private void stopatmark_key()
        {
            // Entry hook for rule 902.
            this.EnterRule("stopatmark_key", 902);
            try
            {
                try
                {
                    // STOPATMARK passes in any case. STOPAT fails here even though it is a prefix,
                    // because whole strings are compared.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "STOPATMARK")))
                    {
                        if ((state.backtracking) > 0)
                        {
                            state.failed = true;
                            // Returns with the stream unchanged, so the caller can try another
                            // alternative from the same position.
                            return;
                        }
                        throw new FailedPredicateException(input, "stopatmark_key", "input.LT(1).getText().equalsIgnoreCase(\"STOPATMARK\")");
                    }
                    {
                        // Consumes the STOPATMARK identifier.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_stopatmark_key40119);
                        // Nothing follows in this rule, so the check simply ends it early while
                        // the failure flag is set.
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // Resynchronises after a mismatched STOPATMARK so that the caller can carry
                    // on.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 902.
                this.LeaveRule("stopatmark_key", 902);
            }
        }

        // $ANTLR end "stopatmark_key"
        // $ANTLR start "stopbeforemark_key"
        // stopbeforemark_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("stopbeforemark_key")]
        private void stopbeforemark_key()
        {
            // Entry hook for rule 903.
            this.EnterRule("stopbeforemark_key", 903);
            try
            {
                try
                {
                    // STOPBEFOREMARK must match in full, so stopbeforemark passes and STOPBEFORE
                    // fails.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "STOPBEFOREMARK")))
                    {
                        // A positive backtracking depth means this call is speculative and must
                        // not raise an error.
                        if ((state.backtracking) > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        // The predicate string mirrors the test above and is used only for error
                        // messages, never evaluated.
                        throw new FailedPredicateException(input, "stopbeforemark_key", "input.LT(1).getText().equalsIgnoreCase(\"STOPBEFOREMARK\")");
                    }
                    {
                        // Consumes the keyword once its type is confirmed as NonQuotedIdentifier.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_stopbeforemark_key40129);
                        // Leaves at once if Match reported a speculative mismatch.
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // Recovery here lets the parser continue past a malformed STOPBEFOREMARK
                    // clause.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 903.
                this.LeaveRule("stopbeforemark_key", 903);
            }
        }

        // $ANTLR end "stopbeforemark_key"
        // $ANTLR start "replace_key"
        // replace_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("replace_key")]
        private void replace_key()
        {
            // Entry hook for rule 904.
            this.EnterRule("replace_key", 904);
            try
            {
                try
                {
                    // REPLACE is also the name of a built-in string function. This rule accepts
                    // any unquoted identifier spelled replace, whatever role the caller gives it.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "REPLACE")))
                    {
                        if ((state.backtracking) > 0)
                        {
                            // Silent failure lets a caller probe for REPLACE speculatively and
                            // fall back to another alternative.
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "replace_key", "input.LT(1).getText().equalsIgnoreCase(\"REPLACE\")");
                    }
                    {
                        // The follow set passed here belongs to this call site only.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_replace_key40137);
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // Skips tokens until parsing can resume, then returns normally to the caller.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 904.
                this.LeaveRule("replace_key", 904);
            }
        }

        // $ANTLR end "replace_key"
        // $ANTLR start "database_snapshot_key"
        // database_snapshot_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("database_snapshot_key")]
        private void database_snapshot_key()
        {
            // Entry hook for rule 905.
            this.EnterRule("database_snapshot_key", 905);
            try
            {
                try
                {
                    // DATABASE_SNAPSHOT must be a single identifier token. DATABASE and SNAPSHOT
                    // written as two words give a first token whose text is only DATABASE, so the
                    // check fails.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DATABASE_SNAPSHOT")))
                    {
                        if ((state.backtracking) > 0)
                        {
                            // Flags failure for a speculating caller and consumes nothing.
                            state.failed = true;
                            return;
                        }
                        // Raised only outside backtracking and caught by the handler below.
                        throw new FailedPredicateException(input, "database_snapshot_key", "input.LT(1).getText().equalsIgnoreCase(\"DATABASE_SNAPSHOT\")");
                    }
                    {
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_database_snapshot_key40145);
                        // Ends the rule at once if Match failed while speculating.
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // Recovers from the mismatch, so one bad option does not abort the whole
                    // parse.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 905.
                this.LeaveRule("database_snapshot_key", 905);
            }
        }

        // $ANTLR end "database_snapshot_key"
        // $ANTLR start "filelistonly_key"
        // filelistonly_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("filelistonly_key")]
        private void filelistonly_key()
        {
            // Entry hook for rule 906.
            this.EnterRule("filelistonly_key", 906);
            try
            {
                try
                {
                    // FILELISTONLY passes in any case, while FILELIST alone fails.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FILELISTONLY")))
                    {
                        if ((state.backtracking) > 0)
                        {
                            state.failed = true;
                            // Returns without consuming, so the stream position is intact for the
                            // backtracking caller.
                            return;
                        }
                        throw new FailedPredicateException(input, "filelistonly_key", "input.LT(1).getText().equalsIgnoreCase(\"FILELISTONLY\")");
                    }
                    {
                        // Consumes FILELISTONLY as a NonQuotedIdentifier.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_filelistonly_key40154);
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    // Handles both the FailedPredicateException from above and any mismatch error
                    // raised by Match.
                    this.ReportError(err);
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 906.
                this.LeaveRule("filelistonly_key", 906);
            }
        }

        // $ANTLR end "filelistonly_key"
        // $ANTLR start "headeronly_key"
        // headeronly_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("headeronly_key")]
        private void headeronly_key()
        {
            // Entry hook for rule 907.
            this.EnterRule("headeronly_key", 907);
            try
            {
                try
                {
                    // HEADERONLY and headeronly pass, while HEADER does not.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "HEADERONLY")))
                    {
                        if ((state.backtracking) > 0)
                        {
                            state.failed = true;
                            // Leaves quietly during speculation; LeaveRule still runs in the outer
                            // finally.
                            return;
                        }
                        throw new FailedPredicateException(input, "headeronly_key", "input.LT(1).getText().equalsIgnoreCase(\"HEADERONLY\")");
                    }
                    {
                        // The follow set given here is specific to this Match call.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_headeronly_key40162);
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // Resynchronises and returns as if the keyword had been matched.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 907.
                this.LeaveRule("headeronly_key", 907);
            }
        }

        // $ANTLR end "headeronly_key"
        // $ANTLR start "labelonly_key"
        // labelonly_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("labelonly_key")]
        private void labelonly_key()
        {
            // Entry hook for rule 908.
            this.EnterRule("labelonly_key", 908);
            try
            {
                try
                {
                    // LABELONLY in any case passes; LABEL or LABELONLYX fail.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "LABELONLY")))
                    {
                        if ((state.backtracking) > 0)
                        {
                            state.failed = true;
                            // Ends the speculative attempt without touching the stream.
                            return;
                        }
                        throw new FailedPredicateException(input, "labelonly_key", "input.LT(1).getText().equalsIgnoreCase(\"LABELONLY\")");
                    }
                    {
                        // Consumes the LABELONLY identifier.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_labelonly_key40170);
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // Recovers so that parsing continues after a bad LABELONLY token.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 908.
                this.LeaveRule("labelonly_key", 908);
            }
        }

        // $ANTLR end "labelonly_key"
        // $ANTLR start "rewindonly_key"
        // rewindonly_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("rewindonly_key")]
        private void rewindonly_key()
        {
            // Entry hook for rule 909.
            this.EnterRule("rewindonly_key", 909);
            try
            {
                try
                {
                    // REWINDONLY must be the whole token text; REWIND alone fails.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "REWINDONLY")))
                    {
                        if ((state.backtracking) > 0)
                        {
                            // The shared failure flag is the only signal given while backtracking.
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "rewindonly_key", "input.LT(1).getText().equalsIgnoreCase(\"REWINDONLY\")");
                    }
                    {
                        // Consumes the REWINDONLY identifier.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_rewindonly_key40178);
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // After recovery the caller cannot tell, except through the reported error,
                    // that REWINDONLY was missing.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 909.
                this.LeaveRule("rewindonly_key", 909);
            }
        }

        // $ANTLR end "rewindonly_key"
        // $ANTLR start "verifyonly_key"
        // verifyonly_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("verifyonly_key")]
        private void verifyonly_key()
        {
            // Entry hook for rule 910.
            this.EnterRule("verifyonly_key", 910);
            try
            {
                try
                {
                    // VERIFYONLY passes in any case, while VERIFY alone fails.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "VERIFYONLY")))
                    {
                        if ((state.backtracking) > 0)
                        {
                            // Quiet failure lets the caller rewind and try another alternative.
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "verifyonly_key", "input.LT(1).getText().equalsIgnoreCase(\"VERIFYONLY\")");
                    }
                    {
                        // Consumes VERIFYONLY once the predicate has confirmed its text.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_verifyonly_key40186);
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // Resynchronises the stream after a mismatch.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 910.
                this.LeaveRule("verifyonly_key", 910);
            }
        }

        // $ANTLR end "verifyonly_key"
        // $ANTLR start "loadhistory_key"
        // loadhistory_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("loadhistory_key")]
        private void loadhistory_key()
        {
            // Entry hook for rule 911.
            this.EnterRule("loadhistory_key", 911);
            try
            {
                try
                {
                    // LOADHISTORY and LoadHistory pass; LOAD or HISTORY alone fail.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "LOADHISTORY")))
                    {
                        if ((state.backtracking) > 0)
                        {
                            state.failed = true;
                            // Returns before any token is consumed.
                            return;
                        }
                        throw new FailedPredicateException(input, "loadhistory_key", "input.LT(1).getText().equalsIgnoreCase(\"LOADHISTORY\")");
                    }
                    {
                        // Consumes the LOADHISTORY identifier.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_loadhistory_key40194);
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // Recovery keeps the parse going after a malformed LOADHISTORY.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 911.
                this.LeaveRule("loadhistory_key", 911);
            }
        }

        // $ANTLR end "loadhistory_key"
        // $ANTLR start "force_key"
        // force_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("force_key")]
        private void force_key()
        {
            // Entry hook for rule 912.
            this.EnterRule("force_key", 912);
            try
            {
                try
                {
                    // FORCE passes in any case; FORCED fails because the texts differ in length.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FORCE")))
                    {
                        if ((state.backtracking) > 0)
                        {
                            // During speculation the rule reports failure only through the flag.
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "force_key", "input.LT(1).getText().equalsIgnoreCase(\"FORCE\")");
                    }
                    {
                        // Consumes FORCE as an ordinary unquoted identifier.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_force_key40202);
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // Resumes parsing after an unexpected token where FORCE was required.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 912.
                this.LeaveRule("force_key", 912);
            }
        }

        // $ANTLR end "force_key"
        // $ANTLR start "value_key"
        // value_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("value_key")]
        private void value_key()
        {
            // Entry hook for rule 913.
            this.EnterRule("value_key", 913);
            try
            {
                try
                {
                    // VALUE passes, but VALUES fails, because the text must match exactly.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "VALUE")))
                    {
                        if ((state.backtracking) > 0)
                        {
                            // Signals a speculative mismatch without raising an error.
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "value_key", "input.LT(1).getText().equalsIgnoreCase(\"VALUE\")");
                    }
                    {
                        // Consumes the VALUE identifier.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_value_key40210);
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // Skips ahead after a mismatch so that the rest of the statement can still be
                    // read.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 913.
                this.LeaveRule("value_key", 913);
            }
        }

        // $ANTLR end "value_key"
        // $ANTLR start "input_key"
        // input_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("input_key")]
        private void input_key()
        {
            // Entry hook for rule 914.
            this.EnterRule("input_key", 914);
            try
            {
                try
                {
                    // INPUT passes in any case, while INPUTS fails.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "INPUT")))
                    {
                        if ((state.backtracking) > 0)
                        {
                            // Marks the attempt failed for a backtracking caller.
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "input_key", "input.LT(1).getText().equalsIgnoreCase(\"INPUT\")");
                    }
                    {
                        // Consumes the INPUT identifier.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_input_key40218);
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // Recovers from the mismatch and returns normally.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 914.
                this.LeaveRule("input_key", 914);
            }
        }

        // $ANTLR end "input_key"
        // $ANTLR start "called_key"
        // called_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("called_key")]
        private void called_key()
        {
            // Entry hook for rule 915, the last identifier-based rule before the token-type rules
            // that follow.
            this.EnterRule("called_key", 915);
            try
            {
                try
                {
                    // CALLED passes in any case, while CALL fails because the texts differ.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CALLED")))
                    {
                        if ((state.backtracking) > 0)
                        {
                            state.failed = true;
                            // Returns with nothing consumed.
                            return;
                        }
                        throw new FailedPredicateException(input, "called_key", "input.LT(1).getText().equalsIgnoreCase(\"CALLED\")");
                    }
                    {
                        // Consumes the CALLED identifier.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_called_key40226);
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // Resynchronises after a mismatched CALLED.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 915.
                this.LeaveRule("called_key", 915);
            }
        }

        // $ANTLR end "called_key"
        // $ANTLR start "returns_key"
        // returns_key : RETURNS ;
        [GrammarRule("returns_key")]
        private void returns_key()
        {
            // Rule 916 differs from the rules above: it has no text predicate, because RETURNS
            // arrives as a token type of its own.
            this.EnterRule("returns_key", 916);
            try
            {
                try
                {
                    // Match alone decides: a RETURNS token is consumed and anything else is a
                    // mismatch, whatever its text. This method has no backtracking branch; while
                    // speculating, Match itself sets state.failed instead of throwing.
                    this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.RETURNS, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._RETURNS_in_returns_key40233);
                    // The only speculative failure path in this rule, which carries it straight
                    // back to the caller.
                    if (state.failed) return;
                }
                catch (RecognitionException err)
                {
                    // Catches the mismatch that Match raises outside backtracking, the only source
                    // of error in this rule.
                    this.ReportError(err);
                    // Recovers after a missing RETURNS so that the caller can continue.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 916.
                this.LeaveRule("returns_key", 916);
            }
        }

        // $ANTLR end "returns_key"
        // $ANTLR start "drop_key"
        // drop_key : DROP ;
        [GrammarRule("drop_key")]
        private void drop_key()
        {
            // Rule 917 matches the dedicated DROP token type, with no predicate.
            this.EnterRule("drop_key", 917);
            try
            {
                try
                {
                    // A NonQuotedIdentifier token is never accepted here, whatever its text,
                    // because only the DROP token type matches.
                    this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.DROP, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._DROP_in_drop_key40241);
                    // Stops at once if Match failed during backtracking.
                    if (state.failed) return;
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // Recovers from a missing DROP.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 917.
                this.LeaveRule("drop_key", 917);
            }
        }

        // $ANTLR end "drop_key"
        // $ANTLR start "truncate_key"
        // truncate_key : TRUNCATE ;
        [GrammarRule("truncate_key")]
        private ParserRuleReturnScope<IToken> truncate_key()
        {
            // Unlike its neighbours, this rule returns a ParserRuleReturnScope, so the caller can
            // see which token span it covered.
            this.EnterRule("truncate_key", 918);
            // Created before the try blocks, so a scope exists on every return path, including
            // failure.
            var retval = new ParserRuleReturnScope<IToken>();
            // Start is captured before anything is consumed. On success it is the TRUNCATE token;
            // on failure it is whatever token stood at that position.
            retval.Start = input.LT(1);
            try
            {
                try
                {
                    // Consumes the dedicated TRUNCATE token; no text check is involved.
                    this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.TRUNCATE, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._TRUNCATE_in_truncate_key40248);
                    // On a speculative failure the scope is returned with Start set and Stop left
                    // unassigned.
                    if (state.failed) return retval;
                    // LT(-1) is the most recently consumed token. After a successful match that is
                    // TRUNCATE itself, so Start and Stop are the same token in this one-token
                    // rule.
                    retval.Stop = input.LT(-1);
                }
                catch (RecognitionException err)
                {
                    // When an error is caught here, Stop is never assigned, so callers receive a
                    // scope with only Start set.
                    this.ReportError(err);
                    // Recovers, then falls through to the return below.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 918; it runs before the return statement that follows.
                this.LeaveRule("truncate_key", 918);
            }
            // Reached both after success and after error recovery. By this point LeaveRule has
            // already run.
            return retval;
        }

        // $ANTLR end "truncate_key"
        // $ANTLR start "committed_key"
        // committed_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("committed_key")]
        private void committed_key()
        {
            // Entry hook for rule 919; the predicate-based pattern resumes here.
            this.EnterRule("committed_key", 919);
            try
            {
                try
                {
                    // COMMITTED passes in any case. UNCOMMITTED does not, since the comparison
                    // covers the whole text and that word has its own rule. This rule consumes
                    // only this one word, so any READ before it must be matched by the caller.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "COMMITTED")))
                    {
                        if ((state.backtracking) > 0)
                        {
                            // Flags a speculative failure for the caller.
                            state.failed = true;
                            // Leaves with the stream untouched.
                            return;
                        }
                        // Raised only when not backtracking and caught just below.
                        throw new FailedPredicateException(input, "committed_key", "input.LT(1).getText().equalsIgnoreCase(\"COMMITTED\")");
                    }
                    {
                        // Consumes the COMMITTED identifier.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_committed_key40257);
                        // Ends the rule if Match failed while speculating.
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // Resynchronises after a mismatched COMMITTED.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 919.
                this.LeaveRule("committed_key", 919);
            }
        }

        // $ANTLR end "committed_key"
        // $ANTLR start "uncommitted_key"
        // uncommitted_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("uncommitted_key")]
        private void uncommitted_key()
        {
            // Entry hook for rule 920.
            this.EnterRule("uncommitted_key", 920);
            try
            {
                try
                {
                    // UNCOMMITTED passes, while COMMITTED fails here, the mirror image of
                    // committed_key, so the two rules never both accept the same token.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "UNCOMMITTED")))
                    {
                        if ((state.backtracking) > 0)
                        {
                            // Reports the speculative failure through the shared flag.
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "uncommitted_key", "input.LT(1).getText().equalsIgnoreCase(\"UNCOMMITTED\")");
                    }
                    {
                        // Consumes the UNCOMMITTED identifier.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_uncommitted_key40265);
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // Recovers after a mismatched UNCOMMITTED.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 920.
                this.LeaveRule("uncommitted_key", 920);
            }
        }

        // $ANTLR end "uncommitted_key"
        // $ANTLR start "statistics_key"
        // statistics_key : STATISTICS ;
        [GrammarRule("statistics_key")]
        private void statistics_key()
        {
            // Rule 921 matches a dedicated STATISTICS token, like returns_key and drop_key, so it
            // has no predicate and no backtracking branch of its own.
            this.EnterRule("statistics_key", 921);
            try
            {
                try
                {
                    // Accepts only the STATISTICS token type; an identifier with that spelling but
                    // a different type is a mismatch.
                    this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.STATISTICS, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._STATISTICS_in_statistics_key40273);
                    // Propagates a speculative mismatch from Match.
                    if (state.failed) return;
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // Recovers after a missing STATISTICS token.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 921.
                this.LeaveRule("statistics_key", 921);
            }
        }

        // $ANTLR end "statistics_key"
        // $ANTLR start "fullscan_key"
        // fullscan_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("fullscan_key")]
        private void fullscan_key()
        {
            // Entry hook for rule 922.
            this.EnterRule("fullscan_key", 922);
            try
            {
                try
                {
                    // FULLSCAN passes in any case, while FULL alone or FULL SCAN written as two
                    // words fail.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FULLSCAN")))
                    {
                        if ((state.backtracking) > 0)
                        {
                            // Speculative mismatch: the flag is set and nothing is consumed.
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "fullscan_key", "input.LT(1).getText().equalsIgnoreCase(\"FULLSCAN\")");
                    }
                    {
                        // Consumes the FULLSCAN identifier.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_fullscan_key40283);
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // Recovers after an unexpected token where FULLSCAN was required.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 922.
                this.LeaveRule("fullscan_key", 922);
            }
        }

        // $ANTLR end "fullscan_key"
        // $ANTLR start "sample_key"
        // sample_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("sample_key")]
        private void sample_key()
        {
            // Entry hook for rule 923.
            this.EnterRule("sample_key", 923);
            try
            {
                try
                {
                    // SAMPLE passes, but RESAMPLE fails here, because the comparison is not a
                    // suffix match.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SAMPLE")))
                    {
                        if ((state.backtracking) > 0)
                        {
                            // Quietly fails the speculative attempt.
                            state.failed = true;
                            return;
                        }
                        throw new FailedPredicateException(input, "sample_key", "input.LT(1).getText().equalsIgnoreCase(\"SAMPLE\")");
                    }
                    {
                        // Consumes the SAMPLE identifier.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_sample_key40293);
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // Resynchronises after a mismatched SAMPLE.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Exit hook for rule 923.
                this.LeaveRule("sample_key", 923);
            }
        }

        // $ANTLR end "sample_key"
        // $ANTLR start "resample_key"
        // resample_key : {...}? NonQuotedIdentifier ;
        [GrammarRule("resample_key")]
        private void resample_key()
        {
            // Entry hook for rule 924.
            this.EnterRule("resample_key", 924);
            try
            {
                try
                {
                    // RESAMPLE passes, while SAMPLE fails. A caller choosing between the two can
                    // rely on each rule accepting only its own word.
                    if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RESAMPLE")))
                    {
                        if ((state.backtracking) > 0)
                        {
                            state.failed = true;
                            // Returns without consuming, so the stream is intact for the caller to
                            // rewind.
                            return;
                        }
                        throw new FailedPredicateException(input, "resample_key", "input.LT(1).getText().equalsIgnoreCase(\"RESAMPLE\")");
                    }
                    {
                        // Consumes the RESAMPLE identifier.
                        this.Match(input, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.NonQuotedIdentifier, global::Talmerex.VisualExpert.ParserV2.Grammars.TransactSQLParser.Follow._NonQuotedIdentifier_in_resample_key40303);
                        if (state.failed) return;
                    }
                }
                catch (RecognitionException err)
                {
                    this.ReportError(err);
                    // Recovers after a mismatched RESAMPLE and returns normally.
                    this.Recover(input, err);
                }
                finally
                {
                }
            }
            finally
            {
                // Closes rule 924, the last rule in this block.
                this.LeaveRule("resample_key", 924);
            }
        }
    }
}
