#pragma warning disable CS0219

using System.CodeDom.Compiler;
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class TransactSQLParser : BaseParser
    {
        /// <summary>
        /// Accepts a trigger name by calling dbObject and nothing else. The returned scope spans
        /// exactly the tokens dbObject consumed, so a caller can read the name's source range back
        /// from Start and Stop.
        /// </summary>
        [GrammarRule("trigger_name")]
        private ParserRuleReturnScope<IToken> trigger_name()
        {
            // EnterRule here and LeaveRule in the finally block always get the same name and
            // number. Every entry is therefore paired with an exit, even when an early return or a
            // caught exception cuts the rule short.
            EnterRule("trigger_name", 361);
            // Start is taken before any token is consumed, so it is the first token of the name.
            // If dbObject consumes three tokens, Start is the first of them and Stop, set after
            // the call, is the third.
            var retval = new ParserRuleReturnScope<IToken>{ Start = input.LT( 1 ) };
            try {
                try {
                    // TransactSQL.g:3605:2: ( dbObject )
                    // TransactSQL.g:3605:4: dbObject
                    PushFollow( Follow._dbObject_in_trigger_name30814 );
                    // PushFollow before the call and PopFollow after it keep the follow-set stack
                    // balanced. Error recovery inside dbObject uses that stack to decide which
                    // tokens may legally come after the name.
                    this.dbObject();
                    PopFollow();
                    // state.failed is only raised during a speculative parse. Returning at once
                    // passes the failure up to the predicate that started it, and leaves Stop
                    // unset.
                    if ( state.failed )
                        return retval;

                    // LT(-1) is the most recently consumed token, which after a successful
                    // dbObject is the final token of the name.
                    retval.Stop = (IToken)input.LT( -1 );
                } catch ( RecognitionException re ) {
                    // The exception is handled inside this rule and never reaches the caller. Stop
                    // is not assigned on this path, because the assignment above was skipped when
                    // the exception was thrown.
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    // Runs on every exit, including the early return on state.failed, so the
                    // rule-tracking calls in BaseParser stay paired.
                    LeaveRule( "trigger_name", 361 );
                }
            } finally {
            }
            return retval;
        }
        // $ANTLR end "trigger_name"

        // $ANTLR start "table_name_only"
        // sql/TransactSQL.g:3608:1: table_name_only : identifier ;
        [GrammarRule("table_name_only")]
        private void table_name_only()
        {
            // Accepts one identifier and returns no scope. Callers learn of a problem only through
            // state.failed or a reported error, never through a token span.
            EnterRule("table_name_only", 362);
            try {
                try {
                    // TransactSQL.g:3609:2: ( identifier )
                    // TransactSQL.g:3609:4: identifier
                    PushFollow( Follow._identifier_in_table_name_only30821 );
                    // The follow set pushed just before this call lets recovery inside identifier
                    // stop at a token that may follow a table name in the calling rule.
                    this.identifier();
                    PopFollow();
                    // During backtracking a failed identifier leaves the method at once; nothing
                    // else in this rule would change the parser state.
                    if ( state.failed )
                        return;
                } catch ( RecognitionException re ) {
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "table_name_only", 362 );
                }
            } finally {
            }
            return;
        }
        // $ANTLR end "table_name_only"

        // $ANTLR start "view_name"
        // TransactSQL.g:3611:1: view_name : dbObject ;
        [GrammarRule("view_name")]
        private ParserRuleReturnScope<IToken> view_name()
        {
            // Has the same body as trigger_name. Both go through dbObject, so changing what
            // dbObject accepts changes what counts as a view name too.
            EnterRule("view_name", 363);
            // The scope is built before parsing so that Start is set even on paths that end early.
            var retval = new ParserRuleReturnScope<IToken>{ Start = input.LT( 1 ) };
            try {
                try {
                    // TransactSQL.g:3612:2: ( dbObject )
                    // TransactSQL.g:3612:4: dbObject
                    PushFollow( Follow._dbObject_in_view_name30828 );
                    this.dbObject();
                    PopFollow();
                    // On a failed speculative parse the scope comes back with Start set and Stop
                    // still null. A null Stop therefore marks an incomplete span.
                    if ( state.failed )
                        return retval;

                    // Stop is only assigned after dbObject has fully succeeded.
                    retval.Stop = (IToken)input.LT( -1 );
                } catch ( RecognitionException re ) {
                    // The error is reported, and then Recover moves the input forward so the
                    // calling rule can carry on parsing.
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "view_name", 363 );
                }
            } finally {
            }
            return retval;
        }
        // $ANTLR end "view_name"

        // $ANTLR start "referenced_table_name"
        // TransactSQL.g:3615:1: referenced_table_name : dbObject ;
        [GrammarRule("referenced_table_name")]
        private ParserRuleReturnScope<IToken> referenced_table_name()
        {
            // Parses the name of the table a reference points to through dbObject. The returned
            // scope lets the caller pick out the referenced object's tokens.
            EnterRule("referenced_table_name", 364);
            var retval = new ParserRuleReturnScope<IToken>{ Start = input.LT( 1 ) };
            try {
                try {
                    // TransactSQL.g:3616:2: ( dbObject )
                    // TransactSQL.g:3616:4: dbObject
                    PushFollow( Follow._dbObject_in_referenced_table_name30835 );
                    // Any qualified or bracketed form that dbObject accepts is allowed here; this
                    // rule adds no checks of its own.
                    this.dbObject();
                    PopFollow();
                    if ( state.failed )
                        return retval;

                    // With a one-token name, Start and Stop are the same token.
                    retval.Stop = (IToken)input.LT( -1 );
                } catch ( RecognitionException re ) {
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "referenced_table_name", 364 );
                }
            } finally {
            }
            return retval;
        }
        // $ANTLR end "referenced_table_name"

        // $ANTLR start "sequence_name"
        // TransactSQL.g:3619:1: sequence_name : dbObject ;
        [GrammarRule("sequence_name")]
        private ParserRuleReturnScope<IToken> sequence_name()
        {
            // Sequence names use the same dbObject path and the same span-recording pattern as
            // view and trigger names.
            EnterRule("sequence_name", 365);
            var retval = new ParserRuleReturnScope<IToken>{ Start = input.LT( 1 ) };
            try {
                try {
                    // TransactSQL.g:3620:2: ( dbObject )
                    // TransactSQL.g:3620:4: dbObject
                    PushFollow( Follow._dbObject_in_sequence_name30842 );
                    this.dbObject();
                    PopFollow();
                    // Returning retval instead of throwing keeps a speculative caller's
                    // rewind-and-retry logic in charge.
                    if ( state.failed )
                        return retval;

                    retval.Stop = (IToken)input.LT( -1 );
                } catch ( RecognitionException re ) {
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "sequence_name", 365 );
                }
            } finally {
            }
            return retval;
        }
        // $ANTLR end "sequence_name"

        // $ANTLR start "column_name"
        // TransactSQL.g:3623:1: column_name : dbObject ;
        [GrammarRule("column_name")]
        private ParserRuleReturnScope<IToken> column_name()
        {
            // Column names here go through dbObject, unlike column_name_only, which takes only a
            // single identifier or keyword.
            EnterRule("column_name", 366);
            var retval = new ParserRuleReturnScope<IToken>{ Start = input.LT( 1 ) };
            try {
                try {
                    // TransactSQL.g:3624:2: ( dbObject )
                    // TransactSQL.g:3624:4: dbObject
                    PushFollow( Follow._dbObject_in_column_name30849 );
                    this.dbObject();
                    PopFollow();
                    // No tokens are rolled back in this rule when it fails; rewinding is done by
                    // whichever predicate started the backtracking.
                    if ( state.failed )
                        return retval;

                    // The span ends at the last token dbObject consumed. For example, if the input
                    // position moved from 10 to 13, Stop is the token at 12.
                    retval.Stop = (IToken)input.LT( -1 );
                } catch ( RecognitionException re ) {
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "column_name", 366 );
                }
            } finally {
            }
            return retval;
        }
        // $ANTLR end "column_name"

        // $ANTLR start "column_name_only"
        // sql/TransactSQL.g:3627:1: column_name_only : ( identifier | keywordAsIdentifier );
        [GrammarRule("column_name_only")]
        private ParserRuleReturnScope<IToken> column_name_only()
        {
            // Accepts a bare column name that is either an identifier token or a keyword allowed
            // as a name. It picks between the two by peeking at one token, and fails with no
            // viable alternative on anything else.
            EnterRule("column_name_only", 367);
            var retval = new ParserRuleReturnScope<IToken>{ Start = input.LT( 1 ) };
            try {
                try {
                            // dec_478 starts at 2, but every path below either overwrites it or
                            // leaves the method. The initial value never decides the branch on its
                            // own.
                            var dec_478 = 2;
                            try {
                                try {
                                    // LA(1) reads the type of the next token without consuming it.
                                    // One token is enough to separate the two alternatives.
                                    var LA478_0 = input.LA(1);
                                    // Quoted and non-quoted identifier tokens choose the
                                    // identifier alternative.
                                    if ( (LA478_0 == NonQuotedIdentifier || LA478_0 == QuotedIdentifier) ) {
                                        dec_478 = 1;
                                    } else if ( (LA478_0 == 15 || LA478_0 == 18 || LA478_0 == 20 || LA478_0 == 34 || LA478_0 == 38 || LA478_0 == 43 || LA478_0 == 46 || LA478_0 == 68 || (LA478_0 >= EXPAND && LA478_0 <= EXPLICIT) || (LA478_0 >= FAST && LA478_0 <= FASTFIRSTROW) || LA478_0 == 85 || LA478_0 == 125 || LA478_0 == 130 || LA478_0 == IO || (LA478_0 >= KEEP && LA478_0 <= KEEPFIXED) || LA478_0 == LOOP || (LA478_0 >= MATCHED && LA478_0 <= MERGE) || LA478_0 == 172 || LA478_0 == 174 || LA478_0 == 194 || LA478_0 == 196 || LA478_0 == 209 || LA478_0 == 213 || LA478_0 == 215 || (LA478_0 >= REFERENCES && LA478_0 <= REPEATABLEREAD) || LA478_0 == ROBUST || LA478_0 == ROLLUP || LA478_0 == ROWLOCK || LA478_0 == 237 || LA478_0 == 244 || (LA478_0 >= TABLOCK && LA478_0 <= TARGET) || LA478_0 == 255 || LA478_0 == 270 || LA478_0 == 272 || (LA478_0 >= VIEW && LA478_0 <= VIEWS) || (LA478_0 >= XLOCK && LA478_0 <= XMLDATA)) ) {
                                        dec_478 = 2;
                                    } else
                                    {
                                        // During backtracking, a token that fits neither list sets
                                        // state.failed and returns quietly so the enclosing
                                        // predicate can try another path. Outside backtracking the
                                        // method throws instead.
                                        if (state.backtracking > 0) {state.failed = true; return retval;}
                                        // The exception records decision 1277 at state 0 together
                                        // with the input stream. It is caught by this same rule's
                                        // handler below, not by the caller.
                                        var nvae = new NoViableAltException("", 1277, 0, input);
                                        throw nvae;
                                    }
                                } finally {
                                }
                                // Each case calls one sub-rule, with its own follow set, and stops
                                // at once if that call failed while backtracking. There is no
                                // default case because dec_478 can only be 1 or 2 here.
                                switch ( dec_478 ) {
                                    case 1:
                                        // TransactSQL.g:3628:4: identifier
                                        PushFollow(Follow._identifier_in_column_name_only30857);
                                        // Alternative 1 hands the token to identifier, which
                                        // consumes it.
                                        this.identifier();
                                        PopFollow();
                                        if ( state.failed )
                                            return retval;
                                        break;
                                    case 2:
                                        // TransactSQL.g:3629:4: keywordAsIdentifier
                                        PushFollow(Follow._keywordAsIdentifier_in_column_name_only30859);
                                        // Alternative 2 hands keyword tokens to
                                        // keywordAsIdentifier, so a keyword can appear in a column
                                        // position without being read as a keyword.
                                        this.keywordAsIdentifier();
                                        PopFollow();
                                        if ( state.failed )
                                            return retval;
                                        break;
                                }
                            } finally {
                            }

                            // Stop is set only after one of the two alternatives succeeds. The
                            // span then covers exactly the identifier or keyword that was
                            // consumed.
                            retval.Stop = (IToken)input.LT( -1 );
                } catch ( RecognitionException re ) {
                    // A NoViableAltException thrown above lands here, so an unexpected token is
                    // reported and skipped rather than ending the whole parse.
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "column_name_only", 367 );
                }
            } finally {
            }
            return retval;
        }
        // $ANTLR end "column_name_only"

        // $ANTLR start "ref_column"
        // sql/TransactSQL.g:3632:1: ref_column : dbObject ;
        [GrammarRule("ref_column")]
        private ParserRuleReturnScope<IToken> ref_column()
        {
            // A referenced column is parsed with dbObject, so it may take the same forms as any
            // other object name.
            EnterRule("ref_column", 368);
            var retval = new ParserRuleReturnScope<IToken>{ Start = input.LT( 1 ) };
            try {
                try {
                    // TransactSQL.g:3633:2: ( dbObject )
                    // TransactSQL.g:3633:4: dbObject
                    PushFollow( Follow._dbObject_in_ref_column30867 );
                    // The follow set for ref_column guides recovery if dbObject finds an
                    // unexpected token.
                    this.dbObject();
                    PopFollow();
                    if ( state.failed )
                        return retval;

                    // As in the other scope-returning rules, Stop is the last token consumed by
                    // the successful sub-rule.
                    retval.Stop = (IToken)input.LT( -1 );
                } catch ( RecognitionException re ) {
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "ref_column", 368 );
                }
            } finally {
            }
            return retval;
        }
        // $ANTLR end "ref_column"

        // $ANTLR start "type_name"
        // TransactSQL.g:3635:1: type_name : dbObject_for_type_name ;
        [GrammarRule("type_name")]
        private ParserRuleReturnScope<IToken> type_name()
        {
            // This is the only rule here that uses dbObject_for_type_name instead of dbObject.
            // Type names have their own sub-rule, and changes to dbObject do not reach them.
            EnterRule("type_name", 369);
            var retval = new ParserRuleReturnScope<IToken>{ Start = input.LT( 1 ) };
            try {
                try {
                    // TransactSQL.g:3636:2: ( dbObject_for_type_name )
                    // TransactSQL.g:3636:4: dbObject_for_type_name
                    PushFollow( Follow._dbObject_for_type_name_in_type_name30874 );
                    // Any tokens dbObject_for_type_name consumes become part of the type name's
                    // span.
                    this.dbObject_for_type_name();
                    PopFollow();
                    if ( state.failed )
                        return retval;

                    // Stop marks where the type name ends, which lets callers tell the type apart
                    // from the tokens that follow it.
                    retval.Stop = (IToken)input.LT( -1 );
                } catch ( RecognitionException re ) {
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "type_name", 369 );
                }
            } finally {
            }
            return retval;
        }
        // $ANTLR end "type_name"

        // $ANTLR start "procedure_name"
        // TransactSQL.g:3639:1: procedure_name : dbObject ;
        [GrammarRule("procedure_name")]
        private ParserRuleReturnScope<IToken> procedure_name()
        {
            // Procedure names follow the same dbObject path and return the covered tokens through
            // Start and Stop.
            EnterRule("procedure_name", 370);
            var retval = new ParserRuleReturnScope<IToken>{ Start = input.LT( 1 ) };
            try {
                try {
                    // TransactSQL.g:3640:2: ( dbObject )
                    // TransactSQL.g:3640:4: dbObject
                    PushFollow( Follow._dbObject_in_procedure_name30881 );
                    this.dbObject();
                    PopFollow();
                    // A speculative failure leaves through this return before Stop is set.
                    if ( state.failed )
                        return retval;

                    retval.Stop = (IToken)input.LT( -1 );
                } catch ( RecognitionException re ) {
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "procedure_name", 370 );
                }
            } finally {
            }
            return retval;
        }
        // $ANTLR end "procedure_name"

        // $ANTLR start "assembly_name"
        // TransactSQL.g:3643:1: assembly_name : dbObject ;
        [GrammarRule("assembly_name")]
        private ParserRuleReturnScope<IToken> assembly_name()
        {
            // Assembly names are parsed as dbObject, with the same error handling and span
            // recording as the other object names.
            EnterRule("assembly_name", 371);
            var retval = new ParserRuleReturnScope<IToken>{ Start = input.LT( 1 ) };
            try {
                try {
                    // TransactSQL.g:3644:2: ( dbObject )
                    // TransactSQL.g:3644:4: dbObject
                    PushFollow( Follow._dbObject_in_assembly_name30888 );
                    this.dbObject();
                    PopFollow();
                    if ( state.failed )
                        return retval;

                    // After success the scope runs from the first to the last token of the
                    // assembly name.
                    retval.Stop = (IToken)input.LT( -1 );
                } catch ( RecognitionException re ) {
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "assembly_name", 371 );
                }
            } finally {
            }
            return retval;
        }
        // $ANTLR end "assembly_name"

        // $ANTLR start "statistics_name"
        // TransactSQL.g:3647:1: statistics_name : dbObject ;
        [GrammarRule("statistics_name")]
        private void statistics_name()
        {
            // Statistics names are parsed through dbObject but return nothing. Callers that need
            // the name's tokens cannot get them from this rule.
            EnterRule("statistics_name", 372);
            try {
                try {
                    // TransactSQL.g:3648:2: ( dbObject )
                    // TransactSQL.g:3648:4: dbObject
                    PushFollow( Follow._dbObject_in_statistics_name30895 );
                    // dbObject consumes the name; no lookahead decision is needed because there is
                    // only one alternative.
                    this.dbObject();
                    PopFollow();
                    if ( state.failed )
                        return;
                } catch ( RecognitionException re ) {
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "statistics_name", 372 );
                }
            } finally {
            }
            return;
        }
        // $ANTLR end "statistics_name"

        // $ANTLR start "dbcc_table_name"
        // sql/TransactSQL.g:3651:1: dbcc_table_name : ( stringLiteral | dbObject );
        [GrammarRule("dbcc_table_name")]
        private void dbcc_table_name()
        {
            // Accepts a table reference that is either a string literal or an object name. The
            // literal branch is taken only when a syntactic predicate agrees, and anything else
            // must be a token from the object-name list.
            EnterRule("dbcc_table_name", 373);
            try {
                try {
                            // dec_479 defaults to 2 but is always overwritten or the method exits,
                            // so the default never decides the branch by itself.
                            var dec_479 = 2;
                            try {
                                try {
                                    var LA479_0 = input.LA(1);
                                    // A string literal token chooses alternative 1 only if the
                                    // synpred632 fragment succeeds. EvaluatePredicate runs that
                                    // fragment speculatively and rewinds the input, so the check
                                    // consumes no tokens. If it fails, the token is tested against
                                    // the second list instead.
                                    if ( (LA479_0 == ASCIIStringLiteral || LA479_0 == UnicodeStringLiteral) && (EvaluatePredicate(synpred632_TransactSQL_fragment )) ) {
                                        dec_479 = 1;
                                    } else if ( (LA479_0 == 15 || LA479_0 == 18 || LA479_0 == 20 || LA479_0 == 34 || LA479_0 == 38 || LA479_0 == 43 || LA479_0 == 46 || LA479_0 == 68 || (LA479_0 >= EXPAND && LA479_0 <= EXPLICIT) || (LA479_0 >= FAST && LA479_0 <= FASTFIRSTROW) || LA479_0 == 85 || LA479_0 == 125 || LA479_0 == 130 || (LA479_0 >= IDENTITY && LA479_0 <= IDENTITYCOL) || LA479_0 == IO || (LA479_0 >= KEEP && LA479_0 <= KEEPFIXED) || LA479_0 == LOOP || (LA479_0 >= MATCHED && LA479_0 <= MERGE) || LA479_0 == 172 || LA479_0 == 174 || LA479_0 == NonQuotedIdentifier || LA479_0 == 194 || LA479_0 == 196 || LA479_0 == QuotedIdentifier || LA479_0 == 209 || LA479_0 == 213 || LA479_0 == 215 || (LA479_0 >= REFERENCES && LA479_0 <= REPEATABLEREAD) || LA479_0 == ROBUST || (LA479_0 >= ROLLUP && LA479_0 <= ROWLOCK) || LA479_0 == 237 || LA479_0 == 244 || (LA479_0 >= TABLOCK && LA479_0 <= TARGET) || LA479_0 == 255 || LA479_0 == 270 || LA479_0 == 272 || (LA479_0 >= VIEW && LA479_0 <= VIEWS) || (LA479_0 >= XLOCK && LA479_0 <= XMLDATA)) ) {
                                        dec_479 = 2;
                                    } else
                                    {
                                        // While backtracking, an unmatched token only sets
                                        // state.failed; this rule returns void, so the plain
                                        // return is enough.
                                        if (state.backtracking > 0) {state.failed = true; return;}
                                        // Decision 1278 at state 0 is recorded in the exception,
                                        // which this rule's own catch block then reports.
                                        var nvae = new NoViableAltException("", 1278, 0, input);
                                        throw nvae;
                                    }
                                } finally {
                                }
                                // The switch runs exactly one alternative; a failure inside either
                                // one returns at once while backtracking.
                                switch ( dec_479 ) {
                                    case 1:
                                        // TransactSQL.g:3652:4: stringLiteral
                                        PushFollow(Follow._stringLiteral_in_dbcc_table_name30907);
                                        // The literal is consumed by stringLiteral; its text is
                                        // not inspected here.
                                        this.stringLiteral();
                                        PopFollow();
                                        if ( state.failed )
                                            return;
                                        break;
                                    case 2:
                                        // TransactSQL.g:3653:4: dbObject
                                        PushFollow(Follow._dbObject_in_dbcc_table_name30911);
                                        // The object-name branch hands off to dbObject, just as
                                        // the plain name rules above do.
                                        this.dbObject();
                                        PopFollow();
                                        if ( state.failed )
                                            return;
                                        break;
                                }
                            } finally {
                            }
                } catch ( RecognitionException re ) {
                    // Errors from either alternative, or from the lookahead check, are reported
                    // and recovered from here.
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "dbcc_table_name", 373 );
                }
            } finally {
            }
            return;
        }
        // $ANTLR end "dbcc_table_name"

        // $ANTLR start "two_digit_year_cutoff"
        // TransactSQL.g:3656:1: two_digit_year_cutoff : Integer ;
        [GrammarRule("two_digit_year_cutoff")]
        private void two_digit_year_cutoff()
        {
            // Matches exactly one Integer token. The number itself is not read or range-checked
            // here, so any integer literal is accepted as the cutoff.
            EnterRule("two_digit_year_cutoff", 374);
            try {
                try {
                    // TransactSQL.g:3657:2: ( Integer )
                    // TransactSQL.g:3657:4: Integer
                    Match( input, Integer, Follow._Integer_in_two_digit_year_cutoff30921 );
                    // When backtracking, Match sets state.failed on a wrong token instead of
                    // throwing. Otherwise a mismatch is either recovered inside Match or raised as
                    // an exception and caught below.
                    if ( state.failed )
                        return;
                } catch ( RecognitionException re ) {
                    // A missing integer is reported, and recovery then moves to a token that may
                    // follow the cutoff.
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "two_digit_year_cutoff", 374 );
                }
            } finally {
            }
            return;
        }
        // $ANTLR end "two_digit_year_cutoff"

        // $ANTLR start "logical_file_name"
        // TransactSQL.g:3659:1: logical_file_name : identifier ;
        [GrammarRule("logical_file_name")]
        private void logical_file_name()
        {
            // Logical file names are a single identifier, with no dotted object-name form.
            EnterRule("logical_file_name", 375);
            try {
                try {
                    // TransactSQL.g:3660:2: ( identifier )
                    // TransactSQL.g:3660:4: identifier
                    PushFollow( Follow._identifier_in_logical_file_name30936 );
                    this.identifier();
                    PopFollow();
                    // Early return on speculative failure; there is no scope to fill in.
                    if ( state.failed )
                        return;
                } catch ( RecognitionException re ) {
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "logical_file_name", 375 );
                }
            } finally {
            }
            return;
        }
        // $ANTLR end "logical_file_name"

        // $ANTLR start "size"
        // TransactSQL.g:3663:1: size : Integer ;
        [GrammarRule("size")]
        private void size()
        {
            // Accepts one Integer token as a size. Any token after the number, such as a unit
            // word, is left for the calling rule.
            EnterRule("size", 376);
            try {
                try {
                    // TransactSQL.g:3664:2: ( Integer )
                    // TransactSQL.g:3664:4: Integer
                    Match( input, Integer, Follow._Integer_in_size30946 );
                    // On a failed speculative match, nothing has been consumed and the rule just
                    // returns.
                    if ( state.failed )
                        return;
                } catch ( RecognitionException re ) {
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "size", 376 );
                }
            } finally {
            }
            return;
        }
        // $ANTLR end "size"

        // $ANTLR start "max_size"
        // TransactSQL.g:3667:1: max_size : Integer ;
        [GrammarRule("max_size")]
        private void max_size()
        {
            // Same body as size: one Integer token, with no check that it is larger than any other
            // value.
            EnterRule("max_size", 377);
            try {
                try {
                    // TransactSQL.g:3668:2: ( Integer )
                    // TransactSQL.g:3668:4: Integer
                    Match( input, Integer, Follow._Integer_in_max_size30955 );
                    // A wrong token here sets state.failed only during backtracking, as in the
                    // other Integer rules.
                    if ( state.failed )
                        return;
                } catch ( RecognitionException re ) {
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "max_size", 377 );
                }
            } finally {
            }
            return;
        }
        // $ANTLR end "max_size"

        // $ANTLR start "growth_increment"
        // TransactSQL.g:3671:1: growth_increment : Integer ;
        [GrammarRule("growth_increment")]
        private void growth_increment()
        {
            // Also just one Integer token. It is up to the calling rule to decide what comes after
            // the increment.
            EnterRule("growth_increment", 378);
            try {
                try {
                    // TransactSQL.g:3672:2: ( Integer )
                    // TransactSQL.g:3672:4: Integer
                    Match( input, Integer, Follow._Integer_in_growth_increment30964 );
                    // Returns before LeaveRule's finally block; the finally still runs, so
                    // tracking stays balanced.
                    if ( state.failed )
                        return;
                } catch ( RecognitionException re ) {
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "growth_increment", 378 );
                }
            } finally {
            }
            return;
        }
        // $ANTLR end "growth_increment"

        // $ANTLR start "filegroup_name"
        // TransactSQL.g:3674:1: filegroup_name : ( identifier | stringLiteral | PRIMARY );
        [GrammarRule("filegroup_name")]
        private void filegroup_name()
        {
            // Accepts a filegroup name as an identifier, a string literal or the PRIMARY keyword.
            // The two non-identifier choices each need a syntactic predicate to pass.
            EnterRule("filegroup_name", 379);
            try {
                try {
                            // dec_480 starts at 3, but every branch overwrites it or leaves, so
                            // the default never selects PRIMARY on its own.
                            var dec_480 = 3;
                            try {
                                try {
                                    // One token of lookahead decides; the predicates below are
                                    // only tried once the token type already matches.
                                    var LA480_0 = input.LA(1);
                                    // Identifier tokens choose alternative 1 with no predicate, so
                                    // they are settled before any speculative check runs.
                                    if ( (LA480_0 == NonQuotedIdentifier || LA480_0 == QuotedIdentifier) ) {
                                        dec_480 = 1;
                                    } else if ( (LA480_0 == ASCIIStringLiteral || LA480_0 == UnicodeStringLiteral) && (EvaluatePredicate(synpred633_TransactSQL_fragment ))) {
                                        // A string literal is taken only when synpred633 succeeds
                                        // in a speculative run that is rewound afterwards.
                                        dec_480 = 2;
                                    } else if ( (LA480_0 == PRIMARY) && (EvaluatePredicate(synpred634_TransactSQL_fragment ))) {
                                        // PRIMARY is also guarded, by synpred634. A PRIMARY token
                                        // whose predicate fails goes to the no-viable-alternative
                                        // branch and is not matched.
                                        dec_480 = 3;
                                    } else
                                    {
                                        // In backtracking mode, failure is signalled through
                                        // state.failed instead of an exception, so the enclosing
                                        // predicate just sees a failed attempt.
                                        if (state.backtracking > 0) {state.failed = true; return;}
                                        // Decision 1279 at state 0 is recorded; the exception is
                                        // caught and reported by this same rule.
                                        var nvae = new NoViableAltException("", 1279, 0, input);
                                        throw nvae;
                                    }
                                } finally {
                                }
                                // Exactly one alternative runs, and each stops at once on a
                                // speculative failure.
                                switch ( dec_480 ) {
                                    case 1:
                                        // TransactSQL.g:3675:4: identifier
                                        PushFollow(Follow._identifier_in_filegroup_name30973);
                                        // The identifier branch consumes a quoted or non-quoted
                                        // identifier token.
                                        this.identifier();
                                        PopFollow();
                                        if ( state.failed )
                                            return;
                                        break;
                                    case 2:
                                        // TransactSQL.g:3676:4: stringLiteral
                                        PushFollow(Follow._stringLiteral_in_filegroup_name30981);
                                        // The literal branch consumes the string token that the
                                        // predicate approved.
                                        this.stringLiteral();
                                        PopFollow();
                                        if ( state.failed )
                                            return;
                                        break;
                                    case 3:
                                        // TransactSQL.g:3677:4: PRIMARY
                                        Match( input, PRIMARY, Follow._PRIMARY_in_filegroup_name30989 );
                                        // PRIMARY is matched directly as a token, without a
                                        // sub-rule or follow-set push.
                                        if ( state.failed )
                                            return;
                                        break;
                                }
                            } finally {
                            }
                } catch ( RecognitionException re ) {
                    // Any error in choosing or matching an alternative is reported here and
                    // recovered from.
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "filegroup_name", 379 );
                }
            } finally {
            }
            return;
        }
        // $ANTLR end "filegroup_name"

        // $ANTLR start "user_name"
        // TransactSQL.g:3680:1: user_name : identifier ;
        [GrammarRule("user_name")]
        private ParserRuleReturnScope<IToken> user_name()
        {
            // User names are a single identifier, and the rule returns the token span so callers
            // can pick out the name.
            EnterRule("user_name", 380);
            // Start is fixed before identifier runs, so it is the user name's first token.
            var retval = new ParserRuleReturnScope<IToken>{ Start = input.LT( 1 ) };
            try {
                try {
                    // TransactSQL.g:3681:2: ( identifier )
                    // TransactSQL.g:3681:4: identifier
                    PushFollow( Follow._identifier_in_user_name30999 );
                    this.identifier();
                    PopFollow();
                    // A speculative failure leaves Stop null, which marks that no complete name
                    // was read.
                    if ( state.failed )
                        return retval;

                    // For a one-token identifier, Stop equals Start.
                    retval.Stop = (IToken)input.LT( -1 );
                } catch ( RecognitionException re ) {
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "user_name", 380 );
                }
            } finally {
            }
            return retval;
        }
        // $ANTLR end "user_name"

        // $ANTLR start "login_name"
        // TransactSQL.g:3684:1: login_name : identifier ;
        [GrammarRule("login_name")]
        private void login_name()
        {
            // Login names are a single identifier with no returned span; failures show only
            // through state.failed or an error report.
            EnterRule("login_name", 381);
            try {
                try {
                    // TransactSQL.g:3685:2: ( identifier )
                    // TransactSQL.g:3685:4: identifier
                    PushFollow( Follow._identifier_in_login_name31008 );
                    this.identifier();
                    PopFollow();
                    // Early exit on speculative failure keeps the enclosing predicate in charge of
                    // rewinding.
                    if ( state.failed )
                        return;
                } catch ( RecognitionException re ) {
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "login_name", 381 );
                }
            } finally {
            }
            return;
        }
        // $ANTLR end "login_name"

        // $ANTLR start "cert_name"
        // TransactSQL.g:3687:1: cert_name : identifier ;
        [GrammarRule("cert_name")]
        private void cert_name()
        {
            // Certificate names are parsed as one identifier and produce no result scope.
            EnterRule("cert_name", 382);
            try {
                try {
                    // TransactSQL.g:3688:2: ( identifier )
                    // TransactSQL.g:3688:4: identifier
                    PushFollow( Follow._identifier_in_cert_name31018 );
                    this.identifier();
                    PopFollow();
                    // Speculative failure returns here; the finally block still calls LeaveRule.
                    if ( state.failed )
                        return;
                } catch ( RecognitionException re ) {
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "cert_name", 382 );
                }
            } finally {
            }
            return;
        }
        // $ANTLR end "cert_name"

        // $ANTLR start "asym_key_name"
        // TransactSQL.g:3690:1: asym_key_name : identifier ;
        [GrammarRule("asym_key_name")]
        private void asym_key_name()
        {
            // The rule for asymmetric key names accepts one identifier and returns nothing.
            EnterRule("asym_key_name", 383);
            try {
                try {
                    // TransactSQL.g:3691:2: ( identifier )
                    // TransactSQL.g:3691:4: identifier
                    PushFollow( Follow._identifier_in_asym_key_name31026 );
                    this.identifier();
                    PopFollow();
                    // No tokens are rolled back here; a caller that is backtracking handles the
                    // rewind.
                    if ( state.failed )
                        return;
                } catch ( RecognitionException re ) {
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "asym_key_name", 383 );
                }
            } finally {
            }
            return;
        }
        // $ANTLR end "asym_key_name"

        // $ANTLR start "windows_principal"
        // TransactSQL.g:3693:1: windows_principal : identifier ;
        [GrammarRule("windows_principal")]
        private void windows_principal()
        {
            // The principal name is taken as one identifier token, in the same way as user and
            // login names.
            EnterRule("windows_principal", 384);
            try {
                try {
                    // TransactSQL.g:3694:2: ( identifier )
                    // TransactSQL.g:3694:4: identifier
                    PushFollow( Follow._identifier_in_windows_principal31033 );
                    this.identifier();
                    PopFollow();
                    // A failed identifier during backtracking ends the rule with no further
                    // parsing.
                    if ( state.failed )
                        return;
                } catch ( RecognitionException re ) {
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "windows_principal", 384 );
                }
            } finally {
            }
            return;
        }
        // $ANTLR end "windows_principal"

        // $ANTLR start "index_name"
        // TransactSQL.g:3696:1: index_name : identifier ;
        [GrammarRule("index_name")]
        private ParserRuleReturnScope<IToken> index_name()
        {
            // Index names are one identifier, with the span returned so callers can read the exact
            // name token.
            EnterRule("index_name", 385);
            // Start is recorded first so that it is available even if identifier fails.
            var retval = new ParserRuleReturnScope<IToken>{ Start = input.LT( 1 ) };
            try {
                try {
                    // TransactSQL.g:3697:2: ( identifier )
                    // TransactSQL.g:3697:4: identifier
                    PushFollow( Follow._identifier_in_index_name31041 );
                    this.identifier();
                    PopFollow();
                    if ( state.failed )
                        return retval;

                    // Stop is set only after identifier succeeds; on error paths it stays null.
                    retval.Stop = (IToken)input.LT( -1 );
                } catch ( RecognitionException re ) {
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "index_name", 385 );
                }
            } finally {
            }
            return retval;
        }
        // $ANTLR end "index_name"

        // $ANTLR start "partition_scheme_name"
        // TransactSQL.g:3700:1: partition_scheme_name : identifier ;
        [GrammarRule("partition_scheme_name")]
        private void partition_scheme_name()
        {
            // The partition scheme is named by a single identifier, and the rule returns no span.
            EnterRule("partition_scheme_name", 386);
            try {
                try {
                    // TransactSQL.g:3701:2: ( identifier )
                    // TransactSQL.g:3701:4: identifier
                    PushFollow( Follow._identifier_in_partition_scheme_name31049 );
                    this.identifier();
                    PopFollow();
                    // Returns at once on a failed speculative parse.
                    if ( state.failed )
                        return;
                } catch ( RecognitionException re ) {
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "partition_scheme_name", 386 );
                }
            } finally {
            }
            return;
        }
        // $ANTLR end "partition_scheme_name"

        // $ANTLR start "partition_column_name"
        // TransactSQL.g:3703:1: partition_column_name : identifier ;
        [GrammarRule("partition_column_name")]
        private void partition_column_name()
        {
            // A partition column is a single identifier here, unlike column_name, which goes
            // through dbObject.
            EnterRule("partition_column_name", 387);
            try {
                try {
                    // TransactSQL.g:3704:2: ( identifier )
                    // TransactSQL.g:3704:4: identifier
                    PushFollow( Follow._identifier_in_partition_column_name31057 );
                    this.identifier();
                    PopFollow();
                    // No result to fill in, so failure simply returns.
                    if ( state.failed )
                        return;
                } catch ( RecognitionException re ) {
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "partition_column_name", 387 );
                }
            } finally {
            }
            return;
        }
        // $ANTLR end "partition_column_name"

        // $ANTLR start "filestream_filegroup_name"
        // TransactSQL.g:3706:1: filestream_filegroup_name : identifier ;
        [GrammarRule("filestream_filegroup_name")]
        private void filestream_filegroup_name()
        {
            // A filestream filegroup accepts only an identifier, while filegroup_name also allows
            // a string literal or PRIMARY.
            EnterRule("filestream_filegroup_name", 388);
            try {
                try {
                    // TransactSQL.g:3707:2: ( identifier )
                    // TransactSQL.g:3707:4: identifier
                    PushFollow( Follow._identifier_in_filestream_filegroup_name31066 );
                    this.identifier();
                    PopFollow();
                    // A speculative failure returns before the rule's normal end; the finally
                    // block still runs.
                    if ( state.failed )
                        return;
                } catch ( RecognitionException re ) {
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "filestream_filegroup_name", 388 );
                }
            } finally {
            }
            return;
        }
        // $ANTLR end "filestream_filegroup_name"

        // $ANTLR start "constraint_name"
        // TransactSQL.g:3709:1: constraint_name : identifier ;
        [GrammarRule("constraint_name")]
        private ParserRuleReturnScope<IToken> constraint_name()
        {
            // Constraint names are one identifier, returned with their span so callers can record
            // which constraint was named.
            EnterRule("constraint_name", 389);
            // Start is taken before the identifier is consumed, so it points at the constraint
            // name's own token.
            var retval = new ParserRuleReturnScope<IToken>{ Start = input.LT( 1 ) };
            try {
                try {
                    // TransactSQL.g:3710:2: ( identifier )
                    // TransactSQL.g:3710:4: identifier
                    PushFollow( Follow._identifier_in_constraint_name31075 );
                    this.identifier();
                    PopFollow();
                    if ( state.failed )
                        return retval;

                    // Stop marks the last token of the name once identifier has succeeded.
                    retval.Stop = (IToken)input.LT( -1 );
                } catch ( RecognitionException re ) {
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "constraint_name", 389 );
                }
            } finally {
            }
            return retval;
        }
        // $ANTLR end "constraint_name"

        // $ANTLR start "column_set_name"
        // TransactSQL.g:3713:1: column_set_name : identifier ;
        [GrammarRule("column_set_name")]
        private void column_set_name()
        {
            // A column set name is accepted as a single identifier, with no returned span.
            EnterRule("column_set_name", 390);
            try {
                try {
                    // TransactSQL.g:3714:2: ( identifier )
                    // TransactSQL.g:3714:4: identifier
                    PushFollow( Follow._identifier_in_column_set_name31083 );
                    this.identifier();
                    PopFollow();
                    // On a failed speculative parse the rule ends here with nothing consumed by
                    // this rule itself.
                    if ( state.failed )
                        return;
                } catch ( RecognitionException re ) {
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "column_set_name", 390 );
                }
            } finally {
            }
            return;
        }
        // $ANTLR end "column_set_name"

        // $ANTLR start "directory_name"
        // TransactSQL.g:3716:1: directory_name : identifier ;
        [GrammarRule("directory_name")]
        private void directory_name()
        {
            // Directory names are one identifier. A quoted path would be accepted only if
            // identifier accepts that token type.
            EnterRule("directory_name", 391);
            try {
                try {
                    // TransactSQL.g:3717:2: ( identifier )
                    // TransactSQL.g:3717:4: identifier
                    PushFollow( Follow._identifier_in_directory_name31091 );
                    this.identifier();
                    PopFollow();
                    // Early return while backtracking; outside backtracking, errors reach the
                    // catch below instead.
                    if ( state.failed )
                        return;
                } catch ( RecognitionException re ) {
                    // The error is reported, and the input is moved past it so parsing can
                    // continue after the directory name.
                    ReportError( re );
                    this.Recover( input, re );
                } finally {
                    LeaveRule( "directory_name", 391 );
                }
            } finally {
            }
            return;
        }
        // $ANTLR end "directory_name"
    }
}
