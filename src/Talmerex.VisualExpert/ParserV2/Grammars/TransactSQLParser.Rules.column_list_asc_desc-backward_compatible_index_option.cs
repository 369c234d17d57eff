/*
 * Recognizes three Transact-SQL fragments: a comma-separated column list whose entries may carry
 * ASC or DESC, a plain comma-separated column list, and a single legacy index option. The two list
 * rules call column_name for each entry. Only when not backtracking do they turn that result into
 * a TSqlColumnReturnValue appended to the rule's columnList, so speculative parses leave no
 * records. Every rule brackets its work with EnterRule and LeaveRule, pushes a follow set before
 * each subrule and pops it afterwards, and returns at once when the shared state.failed flag is
 * set. Recognition errors are reported and recovered from inside each rule, so callers get a
 * partly filled result rather than an exception.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using Talmerex.VisualExpert.Common;
    using Antlr.Runtime;
    
    
    /// <summary>
    /// Represents a Transact-SQL parser.
    /// </summary>
    public partial class TransactSQLParser : BaseParser {
        /// <summary>
        /// Parses a column_name with an optional ASC or DESC, then any number of comma, column_name
        /// and optional ASC or DESC. Only the column names are recorded; the sort direction is
        /// consumed and not stored. Example: "a DESC, b" yields a columnList with entries for a and
        /// b, Start at a and Stop at b.
        /// </summary>
        [GrammarRuleAttribute("column_list_asc_desc")]
        private column_list_asc_desc_return column_list_asc_desc() {
            // LeaveRule in the inner finally balances this call on every path, including the early
            // returns taken when state.failed is set.
            EnterRule("column_list_asc_desc", PERCENT);
            column_list_asc_desc_return retval = new column_list_asc_desc_return(this);
            // Start is the first lookahead token, taken before anything is consumed.
            retval.Start = input.LT(1);
            ParserRuleReturnScope<IToken> column_name27 = default(ParserRuleReturnScope<IToken>);
            ParserRuleReturnScope<IToken> column_name29 = default(ParserRuleReturnScope<IToken>);
            // The list is created up front, so callers get an empty, non-null list even when the
            // first column fails.
            retval.columnList = new List<TSqlColumnReturnValue>();
            try {
                try {
                    
                    // The follow set pushed before each subrule is used to resynchronise after
                    // errors, and the _fsp decrement pops it once the subrule returns.
                    this.PushFollow(Follow._column_name_in_column_list_asc_desc17654);
                    column_name27=this.column_name();
                    state._fsp--;
                    // While backtracking, a failed subrule sets state.failed instead of throwing,
                    // so the rule unwinds at once with whatever it has collected.
                    if (state.failed) return retval;
                    // Column links are created only when backtracking is zero. Speculative passes
                    // over the same tokens therefore add nothing, and the later real parse does
                    // not produce duplicate entries.
                    if (state.backtracking == 0) {
                        TSqlColumnReturnValue columnLink = this.CreateColumnLink(column_name27);
                        retval.columnList.Add(columnLink);
                    }
                    // The value 3 means neither keyword was found: any token other than ASC or
                    // DESC leaves the direction out and matches no case in the switch.
                    int alt27 = 3;
                    try {
                        int LA27_0 = input.LA(1);
                        if ((LA27_0==ASC)) {
                            alt27 = 1;
                        } else if ((LA27_0==DESC)) {
                            alt27 = 2;
                        }
                    } finally {
                    }
                    // Each case consumes exactly one keyword token through its key rule.
                    switch (alt27) {
                        case 1: 
                            
                            this.PushFollow(Follow._asc_key_in_column_list_asc_desc17658);
                            this.asc_key();
                            state._fsp--;
                            if (state.failed) return retval;
                            
                            break;
                        case 2: 
                            
                            this.PushFollow(Follow._desc_key_in_column_list_asc_desc17662);
                            this.desc_key();
                            state._fsp--;
                            if (state.failed) return retval;
                            
                            break;
                    }
                    try {
                        // The loop uses single-token lookahead, so any COMMA commits to another
                        // column name. column_list differs because it also checks the token after
                        // the comma.
                        do {
                            int alt29 = 2;
                            try {
                                int LA29_0 = input.LA(1);
                                if ((LA29_0==COMMA)) {
                                    alt29 = 1;
                                }
                            } finally {
                            }
                            // Breaking here leaves the non-comma token unconsumed for the caller.
                            if (alt29 != 1) break;
                            
                            this.Match(input,COMMA,Follow._COMMA_in_column_list_asc_desc17668); if (state.failed) return retval;
                            
                            this.PushFollow(Follow._column_name_in_column_list_asc_desc17672);
                            column_name29=this.column_name();
                            state._fsp--;
                            if (state.failed) return retval;
                            if (state.backtracking == 0) {
                                TSqlColumnReturnValue columnLink = this.CreateColumnLink(column_name29);
                                retval.columnList.Add(columnLink);
                            }
                            // The same optional direction check as for the first column is
                            // repeated for every later entry.
                            int alt30 = 3;
                            try {
                                int LA30_0 = input.LA(1);
                                if ((LA30_0==ASC)) {
                                    alt30 = 1;
                                } else if ((LA30_0==DESC)) {
                                    alt30 = 2;
                                }
                            } finally {
                            }
                            switch (alt30) {
                                case 1: 
                                    
                                    this.PushFollow(Follow._asc_key_in_column_list_asc_desc17676);
                                    this.asc_key();
                                    state._fsp--;
                                    if (state.failed) return retval;
                                    
                                    break;
                                case 2: 
                                    
                                    this.PushFollow(Follow._desc_key_in_column_list_asc_desc17680);
                                    this.desc_key();
                                    state._fsp--;
                                    if (state.failed) return retval;
                                    
                                    break;
                            }
                        } while (true);
                    } finally {
                    }
                    
                    // Stop is the last consumed token, LT(-1). After an early return or a
                    // recognition error it is never assigned.
                    retval.Stop = input.LT(-1);
                    
                    
                } catch (RecognitionException re) {
                    
                    
                    // The error is reported, Recover skips input, and the partly filled retval is
                    // returned instead of the exception being rethrown.
                    ReportError(re);
                    this.Recover(input, re);
                    
                }
                finally {
                    // This runs whether the rule finished, failed or was recovered, keeping the
                    // EnterRule and LeaveRule calls paired.
                    LeaveRule("column_list_asc_desc", PERCENT);
                }
            } finally {
            }
            return retval;
        }
        // $ANTLR end "column_list_asc_desc"
        
        // $ANTLR start "column_list"
        [GrammarRuleAttribute("column_list")]
        private column_list_return column_list() {
            // Parses one or more comma-separated column names without direction keywords. Each
            // entry is built in place: Column comes from CreateTSQLColumn, and
            // TSqlColumnExpressionDetail comes from a new VETSqlExpressionDetails that
            // CreateColumnLinks fills.
            EnterRule("column_list", PLAN);
            column_list_return retval = new column_list_return(this);
            retval.Start = input.LT(1);
            ParserRuleReturnScope<IToken> column_name31 = default(ParserRuleReturnScope<IToken>);
            ParserRuleReturnScope<IToken> column_name32 = default(ParserRuleReturnScope<IToken>);
            // The list is created first, so it is never null even if parsing stops at the first
            // column.
            retval.columnList = new List<TSqlColumnReturnValue>();
            try {
                try {
                    
                    this.PushFollow(Follow._column_name_in_column_list17704);
                    column_name31=this.column_name();
                    state._fsp--;
                    if (state.failed) return retval;
                    // The backtracking guard works as in column_list_asc_desc, so speculative
                    // parsing produces no column entries.
                    if (state.backtracking == 0) {
                        TSqlColumnReturnValue uri = new TSqlColumnReturnValue();
                        uri.Column = this.CreateTSQLColumn(column_name31);
                        Talmerex.VisualExpert.ParserManagerV2.VETSqlExpressionDetails expression = new Talmerex.VisualExpert.ParserManagerV2.VETSqlExpressionDetails();
                        this.CreateColumnLinks(expression, column_name31);
                        uri.TSqlColumnExpressionDetail = expression;
                        retval.columnList.Add(uri);
                    }
                    try {
                        do {
                            // The lookahead here is two tokens. A COMMA continues the list only
                            // when the token after it is one of the listed token types, which
                            // include NonQuotedIdentifier and a set of keywords. Otherwise the
                            // loop ends and the comma is left unconsumed for the enclosing rule.
                            // Example: in "a, b", if b is lexed as NonQuotedIdentifier, the comma
                            // and b are both taken.
                            int alt32 = 2;
                            try {
                                int LA32_0 = input.LA(1);
                                if ((LA32_0==COMMA)) {
                                    int LA32_2 = input.LA(2);
                                    if ((LA32_2==15||LA32_2==18||LA32_2==20||LA32_2==34||LA32_2==38||LA32_2==43||LA32_2==46||LA32_2==68||(LA32_2>=EXPAND && LA32_2<=EXPLICIT)||(LA32_2>=FAST && LA32_2<=FASTFIRSTROW)||LA32_2==85||LA32_2==125||LA32_2==130||(LA32_2>=IDENTITY && LA32_2<=IDENTITYCOL)||LA32_2==IO||(LA32_2>=KEEP && LA32_2<=KEEPFIXED)||LA32_2==LOOP||(LA32_2>=MATCHED && LA32_2<=MERGE)||LA32_2==172||LA32_2==174||LA32_2==NonQuotedIdentifier||LA32_2==194||LA32_2==196||LA32_2==206||LA32_2==209||LA32_2==213||LA32_2==215||(LA32_2>=REFERENCES && LA32_2<=REPEATABLEREAD)||LA32_2==ROBUST||(LA32_2>=ROLLUP && LA32_2<=ROWLOCK)||LA32_2==237||LA32_2==244||(LA32_2>=TABLOCK && LA32_2<=TARGET)||LA32_2==255||LA32_2==270||LA32_2==272||(LA32_2>=VIEW && LA32_2<=VIEWS)||(LA32_2>=XLOCK && LA32_2<=XMLDATA))) {
                                        alt32 = 1;
                                    }
                                }
                            } finally {
                            }
                            if (alt32 != 1) break;
                            
                            // The comma is consumed only after the two-token check has passed.
                            this.Match(input,COMMA,Follow._COMMA_in_column_list17710); if (state.failed) return retval;
                            
                            this.PushFollow(Follow._column_name_in_column_list17714);
                            column_name32=this.column_name();
                            state._fsp--;
                            if (state.failed) return retval;
                            // Every later entry is built the same way as the first, one
                            // TSqlColumnReturnValue per column name.
                            if (state.backtracking == 0) {
                                TSqlColumnReturnValue uri = new TSqlColumnReturnValue();
                                uri.Column = this.CreateTSQLColumn(column_name32);
                                Talmerex.VisualExpert.ParserManagerV2.VETSqlExpressionDetails expression = new Talmerex.VisualExpert.ParserManagerV2.VETSqlExpressionDetails();
                                this.CreateColumnLinks(expression, column_name32);
                                uri.TSqlColumnExpressionDetail = expression;
                                retval.columnList.Add(uri);
                            }
                        } while (true);
                    } finally {
                    }
                    
                    // Stop is set only when the loop exits normally.
                    retval.Stop = input.LT(-1);
                    
                    
                } catch (RecognitionException re) {
                    
                    
                    // The error is reported and recovered here, and the caller receives whatever
                    // columns were collected before the error.
                    ReportError(re);
                    this.Recover(input, re);
                    
                }
                finally {
                    LeaveRule("column_list", PLAN);
                }
            } finally {
            }
            return retval;
        }
        // $ANTLR end "column_list"
        
        // $ANTLR start "backward_compatible_index_option"
        [GrammarRuleAttribute("backward_compatible_index_option")]
        private void backward_compatible_index_option() {
            // Recognizes exactly one legacy index option and records nothing, so the only outcome
            // is whether the tokens matched. Five of the options arrive as NonQuotedIdentifier
            // tokens and are told apart by their text, compared without regard to case. FILLFACTOR
            // has its own token type.
            EnterRule("backward_compatible_index_option", PLUS);
            try {
                try {
                    int alt6 = 6;
                    try {
                        int LA6_0 = input.LA(1);
                        // The identifier text must equal one of the five option names before any
                        // alternative is chosen. Example: "Pad_Index" matches pad_index ignoring
                        // case and selects alternative 1.
                        if ((LA6_0==NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_dup_key")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "drop_existing")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pad_index")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "statistics_norecompute")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sort_in_tempdb"))) {
                            int LA6_4 = input.LA(2);
                            if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pad_index"))) {
                                alt6 = 1;
                            } else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sort_in_tempdb"))) {
                                alt6 = 3;
                            } else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_dup_key"))) {
                                alt6 = 4;
                            } else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "statistics_norecompute"))) {
                                alt6 = 5;
                            } else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "drop_existing"))) {
                                alt6 = 6;
                            } else {
                                // When speculating, having no match sets state.failed and returns,
                                // so the caller can try another path. Otherwise a
                                // NoViableAltException is thrown and caught by the handler below.
                                if (state.backtracking > 0) {state.failed = true; return;}
                                NoViableAltException nvae_d6s1 =
                                    new NoViableAltException("", 738, 1, input);
                                
                                throw nvae_d6s1;
                            }
                        } else if ((LA6_0==FILLFACTOR)) {
                            // FILLFACTOR is the only option matched by token type, and the only
                            // one that takes a value.
                            alt6 = 2;
                        } else {
                            // This branch handles tokens that are neither an option identifier nor
                            // FILLFACTOR, with the same fail-or-throw handling as above.
                            if (state.backtracking > 0) {state.failed = true; return;}
                            NoViableAltException nvae_d6s0 =
                                new NoViableAltException("", 738, 0, input);
                            
                            throw nvae_d6s0;
                        }
                    } finally {
                    }
                    // Each case calls its matching key rule, and only case 2 consumes more than
                    // one token.
                    switch (alt6) {
                        case 1: 
                            
                            this.PushFollow(Follow._pad_index_key_in_backward_compatible_index_option17729);
                            this.pad_index_key();
                            state._fsp--;
                            if (state.failed) return ;
                            
                            break;
                        case 2: 
                            
                            // Example: "FILLFACTOR = 80" runs fillfactor_key, then matches
                            // ASSIGNEQUAL, then runs fillfactor, and the three must appear in that
                            // order.
                            this.PushFollow(Follow._fillfactor_key_in_backward_compatible_index_option17734);
                            this.fillfactor_key();
                            state._fsp--;
                            if (state.failed) return ;
                            
                            this.Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_backward_compatible_index_option17736); if (state.failed) return ;
                            
                            this.PushFollow(Follow._fillfactor_in_backward_compatible_index_option17738);
                            this.fillfactor();
                            state._fsp--;
                            if (state.failed) return ;
                            
                            break;
                        case 3: 
                            
                            this.PushFollow(Follow._sort_in_tempdb_key_in_backward_compatible_index_option17743);
                            this.sort_in_tempdb_key();
                            state._fsp--;
                            if (state.failed) return ;
                            
                            break;
                        case 4: 
                            
                            this.PushFollow(Follow._ignore_dup_key_key_in_backward_compatible_index_option17748);
                            this.ignore_dup_key_key();
                            state._fsp--;
                            if (state.failed) return ;
                            
                            break;
                        case 5: 
                            
                            this.PushFollow(Follow._statistics_norecompute_key_in_backward_compatible_index_option17753);
                            this.statistics_norecompute_key();
                            state._fsp--;
                            if (state.failed) return ;
                            
                            break;
                        case 6: 
                            
                            this.PushFollow(Follow._drop_existing_key_in_backward_compatible_index_option17758);
                            this.drop_existing_key();
                            state._fsp--;
                            if (state.failed) return ;
                            
                            break;
                    }
                    
                    
                }
                catch (RecognitionException re) {
                    
                    
                    // Errors are reported and recovered here rather than passed up, so the
                    // caller's parse continues after a bad option.
                    ReportError(re);
                    this.Recover(input, re);
                    
                }
                finally {
                    // LeaveRule balances EnterRule on every path, including the early returns
                    // taken when state.failed is set.
                    LeaveRule("backward_compatible_index_option", PLUS);
                }
            } finally {
            }
            return ;
        }
        // $ANTLR end "backward_compatible_index_option"
        
    }
    
}
