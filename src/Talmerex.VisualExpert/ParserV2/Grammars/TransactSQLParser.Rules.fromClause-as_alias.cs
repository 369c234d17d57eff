/*
 * Recognizes a T-SQL FROM clause and the table sources inside it, and collects every table
 * referenced into a List<TSqlTableReturnValue> that is passed upward. tableSource builds its list
 * from a required first subTableSource and from each joinedTable in the loop that follows.
 * fromClause then joins the lists of its comma-separated tableSource calls in source order. Tables
 * are added only when state.backtracking is zero, so speculative runs of the predicate fragments
 * never change a list. Braced blocks of dbObject names, pivot and unpivot clauses, and trailing ",
 * dbObject" suffixes are chosen by fixed token sets, case-insensitive text checks and predicate
 * fragments. dml_table_source and as_alias only consume tokens and return nothing.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.Collections.Generic;
    using Antlr.Runtime;
    public partial class TransactSQLParser : BaseParser
    {
        // $ANTLR start "fromClause"
        // fromClause returns [ List<TSqlTableReturnValue> tableList ] : FROM tableSource ( COMMA tableSource )* ;
        [GrammarRule("fromClause")]
        private TransactSQLParser.fromClause_return fromClause()
        {
            // EnterRule is paired with LeaveRule in the finally block. Because a return inside try
            // still runs finally, the pair stays balanced on every exit, including the early
            // returns taken when state.failed is set.
            EnterRule("fromClause", 262);
            TransactSQLParser.fromClause_return retval = new TransactSQLParser.fromClause_return(this);
            // Start is the current lookahead token, taken before anything is consumed, so the span
            // begins at the FROM keyword.
            retval.Start = (IToken)input.LT(1);
            TransactSQLParser.tableSource_return tableSource82 = default(TransactSQLParser.tableSource_return);
            TransactSQLParser.tableSource_return tableSource83 = default(TransactSQLParser.tableSource_return);
            // The list is created before any matching. A caller therefore always gets a non-null
            // list, which is empty if FROM or the first source fails. tableSource creates its list
            // the same way, so the ForEach calls below never see null.
            retval.tableList = new List<TSqlTableReturnValue>();
            
            try 
            {
                // FROM tableSource ( COMMA tableSource )*
                {
                    // During speculative parsing a mismatch only sets state.failed and does not
                    // throw. For that reason every Match and every subrule call is followed by a
                    // check that returns the partial result at once.
                    this.Match(input, FROM, Follow._FROM_in_fromClause22862); if (state.failed) return retval;
                    // PushFollow stores the follow set that error recovery inside tableSource
                    // uses. PopFollow runs before the state.failed check, so the follow stack is
                    // popped even when the call failed.
                    this.PushFollow(Follow._tableSource_in_fromClause22866);
                    tableSource82 = tableSource();
                    this.PopFollow();
                    if (state.failed) return retval;
                    // Tables are copied only on a real parse. A run started by EvaluatePredicate
                    // raises state.backtracking, so nothing is added then.
                    if ( state.backtracking == 0 ) 
                    {
                      // Copies the first source's tables in their order. Each later source adds
                      // its tables after these, so "FROM a, b" yields a's tables and then b's.
                      tableSource82.tableList.ForEach(o => retval.tableList.Add(o)); 
                    }
                    // ( COMMA tableSource )*
                    try 
                    {
                        // Each pass consumes one ", tableSource" pair. The loop exits through a
                        // break when the lookahead does not start another pair.
                        while (true)
                        {
                            // 2 means leave the loop. It becomes 1 only when the two-token
                            // lookahead below matches.
                            int alt55 = 2;
                            try 
                            {
                                // A COMMA alone does not continue the list. The token after it
                                // must also be one this set accepts as the start of another table
                                // source. Otherwise the comma is left unconsumed for an enclosing
                                // rule.
                                switch (input.LA(1))
                                {
                                case COMMA:
                                    {
                                        // The set includes NonQuotedIdentifier, Variable, LPAREN,
                                        // LCURLY, LEFT, RIGHT and many keywords allowed as names.
                                        // For "FROM a, b", LA(1) is COMMA and LA(2) is
                                        // NonQuotedIdentifier, so alt55 becomes 1 and the loop
                                        // takes ", b".
                                        switch (input.LA(2))
                                        {
                                        case 15:
                                        case 18:
                                        case 20:
                                        case 28:
                                        case COLON:
                                        case COLUMNS:
                                        case CONCAT:
                                        case CONTAINS:
                                        case 42:
                                        case CONVERSATION:
                                        case 46:
                                        case 68:
                                        case EXPAND:
                                        case EXPLICIT:
                                        case FAST:
                                        case FASTFIRSTROW:
                                        case 85:
                                        case 88:
                                        case 125:
                                        case 130:
                                        case IDENTITY:
                                        case IDENTITYCOL:
                                        case IO:
                                        case KEEP:
                                        case KEEPFIXED:
                                        case LCURLY:
                                        case LEFT:
                                        case LOOP:
                                        case LPAREN:
                                        case MATCHED:
                                        case 165:
                                        case MERGE:
                                        case 172:
                                        case 174:
                                        case NonQuotedIdentifier:
                                        case 194:
                                        case 196:
                                        case 206:
                                        case 209:
                                        case 213:
                                        case 215:
                                        case REFERENCES:
                                        case 218:
                                        case REPEATABLEREAD:
                                        case RIGHT:
                                        case ROBUST:
                                        case ROLLUP:
                                        case 228:
                                        case ROWLOCK:
                                        case 237:
                                        case 244:
                                        case TABLOCK:
                                        case 252:
                                        case TARGET:
                                        case 255:
                                        case UPDATE:
                                        case 270:
                                        case 272:
                                        case VIEW:
                                        case VIEWS:
                                        case Variable:
                                        case XLOCK:
                                        case 290:
                                        case XMLDATA:
                                            {
                                                alt55 = 1;
                                            
                                            }
                                            break;
                                        }
                                    } break;
                                }
                            }
                            finally 
                            {
                            }
                            
                            // Any other lookahead, such as WHERE or a comma followed by a token
                            // outside the set, ends the list without consuming anything.
                            if (alt55 != 1)
                            {
                                break;
                            }

                            // COMMA tableSource
                            {
                                // The comma was already confirmed by lookahead. The check still
                                // follows because a failed Match during backtracking returns
                                // instead of throwing.
                                this.Match(input, COMMA, Follow._COMMA_in_fromClause22877); if (state.failed) return retval;
                                this.PushFollow(Follow._tableSource_in_fromClause22881);
                                tableSource83 = tableSource();
                                this.PopFollow();
                                if (state.failed) return retval;
                                if ( state.backtracking == 0 ) 
                                {
                                  // Appends this source's tables after all earlier ones, so the
                                  // combined list keeps the order of the FROM clause.
                                  tableSource83.tableList.ForEach(o => retval.tableList.Add(o)); 
                                }
                            
                            }
                        }
                    
                    }
                    finally 
                    {
                    }
                    
                    // Stop is the last token consumed (LT(-1)). It is set only on a normal finish,
                    // so after a recovered error it is not assigned.
                    retval.Stop = (IToken)input.LT(-1);
                
                }
                
            }
            
            catch (RecognitionException re) 
            {
                // ReportError records the error. Recover then skips tokens toward the follow set,
                // so parsing of the enclosing statement can go on.
                ReportError(re);
                Recover(input,re);
            }
            
            finally 
            {
                LeaveRule("fromClause", 262);
            }
            
            // The result is returned even after recovery and holds every table collected before
            // the error.
            return retval;
        
        }
        // $ANTLR end "fromClause"
    
        // $ANTLR start "dml_table_source"
        // dml_table_source : dml_statement ;
        [GrammarRule("dml_table_source")]
        private void dml_table_source()
        {
            // Lets a complete DML statement stand where a table source is expected. The rule
            // returns nothing, so no tables from that statement are collected here.
            EnterRule("dml_table_source", 263);
            try 
            {
                // dml_statement
                {
                    // The follow set is pushed around dml_statement so recovery inside it can
                    // resynchronize on tokens that follow this rule. It is popped before the
                    // failure check.
                    this.PushFollow(Follow._dml_statement_in_dml_table_source22899);
                    this.dml_statement();
                    this.PopFollow();
                    // On a speculative failure the rule returns at once, and finally still calls
                    // LeaveRule.
                    if (state.failed) return ;
                
                }
                
            }
            
            catch (RecognitionException re) 
            {
                // Errors are reported and recovered from here, so a bad DML statement does not
                // abort the caller.
                ReportError(re);
                Recover(input,re);
            }
            
            finally 
            {
                LeaveRule("dml_table_source", 263);
            }
            
            return ;
        
        }
        // $ANTLR end "dml_table_source"
    
        // $ANTLR start "tableSource"
        // tableSource returns [ List<TSqlTableReturnValue> tableList ] : ( ( LCURLY )=> LCURLY ( dbObject )? )? subTableSource ( ( ( LCURLY )=> LCURLY dbObject dbObject ( dbObject )? )? joinedTable ( ( RCURLY )=> RCURLY )? )* ( ( RCURLY )=> RCURLY ( COMMA dbObject )? )? ;
        [GrammarRule("tableSource")]
        private TransactSQLParser.tableSource_return tableSource()
        {
            // Parses an optional leading brace block, one subTableSource, any number of joins or
            // pivots, and an optional closing brace with an optional ", dbObject". It returns the
            // tables found in the first source and in each join.
            EnterRule("tableSource", 264);
            TransactSQLParser.tableSource_return retval = new TransactSQLParser.tableSource_return(this);
            retval.Start = (IToken)input.LT(1);
            TransactSQLParser.subTableSource_return subTableSource84 = default(TransactSQLParser.subTableSource_return);
            TransactSQLParser.joinedTable_return joinedTable85 = default(TransactSQLParser.joinedTable_return);
            // The list exists before try, so callers can read it after an early return or a
            // recovered error.
            retval.tableList = new List<TSqlTableReturnValue>();
            
            try 
            {
                {
                    // ( ( LCURLY )=> LCURLY ( dbObject )? )?
                    int alt56 = 2;
                    try 
                    {
                        // The leading brace block is taken only when LA(1) is LCURLY and
                        // synpred510 matches in a speculative run. EvaluatePredicate rewinds the
                        // input afterwards, so the check consumes nothing.
                        int LA56_0 = input.LA(1);
                        if ( (LA56_0 == LCURLY) )
                        {
                            int LA56_1 = input.LA(2);
                            if ( (EvaluatePredicate(synpred510_TransactSQL_fragment)) )
                            {
                                alt56 = 1;
                            }
                        }
                    }
                    finally 
                    {
                    }
                    switch (alt56) 
                    {
                        case 1 :
                            // ( LCURLY )=> LCURLY ( dbObject )?
                            {
                                // Consumes the opening brace of the leading block.
                                this.Match(input, LCURLY, Follow._LCURLY_in_tableSource22922); if (state.failed) return retval;
                                // ( dbObject )?
                                int alt57 = 2;
                                try 
                                {
                                    // The optional dbObject is parsed whenever LA(2) is anything
                                    // other than LCURLY. If LCURLY is there, parsing goes straight
                                    // to subTableSource.
                                    int LA57_1 = input.LA(2);
                                    if ( (LA57_1 != LCURLY) )
                                    {
                                        alt57 = 1;
                                    }
                                }
                                finally 
                                {
                                }
                                switch (alt57) 
                                {
                                    case 1 :
                                        // dbObject
                                        {
                                            this.PushFollow(Follow._dbObject_in_tableSource22924);
                                            // The dbObject result is discarded, so names inside
                                            // this brace block never enter tableList.
                                            this.dbObject();
                                            this.PopFollow();
                                            if (state.failed) return retval;
                                        
                                        }
                                        break;

                                }

                            
                            }
                            break;

                    }

                    this.PushFollow(Follow._subTableSource_in_tableSource22933);
                    // The first table source is required. Without it the rule fails or reports an
                    // error, and the list stays empty.
                    subTableSource84 = this.subTableSource();
                    this.PopFollow();
                    if (state.failed) return retval;
                    if ( state.backtracking == 0 ) 
                    {
                      // Passes the list and the subTableSource's tableOutput to
                      // AddTablesFromSubTableSource. This is the only place the first source feeds
                      // tableList.
                      AddTablesFromSubTableSource(retval.tableList, subTableSource84.tableOutput); 
                    }
                    // ( ( ( LCURLY )=> LCURLY dbObject dbObject ( dbObject )? )? joinedTable ( ( RCURLY )=> RCURLY )? )*
                    try 
                    {
                        // Each pass handles one optional brace block, one joinedTable and one
                        // optional closing brace. The loop ends when the lookahead does not start
                        // a join, pivot or WITH clause.
                        while (true)
                        {
                            // Defaults to leaving the loop. Only the lookahead cases below set it
                            // to 1.
                            int alt60 = 2;
                            try 
                            {
                                switch (input.LA(1))
                                {
                                // WITH continues the loop only when LPAREN follows it. The
                                // parenthesized WITH clause is then handed to joinedTable.
                                case WITH:
                                    {
                                        switch (input.LA(2))
                                        {
                                        case LPAREN:
                                            {
                                                alt60 = 1;
                                            
                                            }
                                            break;
                                        }
                                    
                                    } break;
                                // An identifier followed by LPAREN counts as a join only when its
                                // own text is pivot or unpivot. The third token decides which of
                                // those two words is allowed.
                                case NonQuotedIdentifier:
                                    {
                                        switch (input.LA(2))
                                        {
                                        case LPAREN:
                                            {
                                                switch (input.LA(3))
                                                {
                                                case NonQuotedIdentifier:
                                                    {
                                                        // For "PIVOT (SUM(x) ...)", LT(1) text is PIVOT,
                                                        // LA(2) is LPAREN and LA(3) is an identifier.
                                                        // cond127 is true, so the loop continues. For "t
                                                        // (a)" the text check fails and the loop ends.
                                                        bool cond127 = input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot");
                                                    
                                                        if (cond127)
                                                        {
                                                            alt60 = 1;
                                                        
                                                        }
                                                    
                                                    }
                                                    break;
                                                case LCURLY:
                                                    {
                                                        // When LCURLY follows the parenthesis, only pivot
                                                        // qualifies. unpivot followed by "(" and "{" ends
                                                        // the loop.
                                                        bool cond128 = input.LT(1).getText().equalsIgnoreCase("pivot");
                                                    
                                                        if (cond128)
                                                        {
                                                            alt60 = 1;
                                                        
                                                        }
                                                    
                                                    }
                                                    break;
                                                case 15:
                                                case 18:
                                                case 20:
                                                case COLUMNS:
                                                case CONCAT:
                                                case CONVERSATION:
                                                case 46:
                                                case 68:
                                                case EXPAND:
                                                case EXPLICIT:
                                                case FAST:
                                                case FASTFIRSTROW:
                                                case 85:
                                                case 125:
                                                case 130:
                                                case IDENTITY:
                                                case IDENTITYCOL:
                                                case IO:
                                                case KEEP:
                                                case KEEPFIXED:
                                                case LOOP:
                                                case MATCHED:
                                                case 165:
                                                case MERGE:
                                                case 172:
                                                case 174:
                                                case 194:
                                                case 196:
                                                case 206:
                                                case 209:
                                                case 213:
                                                case 215:
                                                case REFERENCES:
                                                case 218:
                                                case REPEATABLEREAD:
                                                case ROBUST:
                                                case ROLLUP:
                                                case 228:
                                                case ROWLOCK:
                                                case 237:
                                                case 244:
                                                case TABLOCK:
                                                case 252:
                                                case TARGET:
                                                case 255:
                                                case 270:
                                                case 272:
                                                case VIEW:
                                                case VIEWS:
                                                case XLOCK:
                                                case 290:
                                                case XMLDATA:
                                                    {
                                                        // For these keyword-like third tokens, either pivot
                                                        // or unpivot qualifies, with case ignored.
                                                        bool cond126 = input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot");
                                                    
                                                        if (cond126)
                                                        {
                                                            alt60 = 1;
                                                        
                                                        }
                                                    
                                                    }
                                                    break;
                                                case 28:
                                                case CONTAINS:
                                                case LEFT:
                                                case RIGHT:
                                                case UPDATE:
                                                    {
                                                        // For these five third tokens only pivot qualifies,
                                                        // so an unpivot there ends the loop.
                                                        bool cond129 = input.LT(1).getText().equalsIgnoreCase("pivot");
                                                    
                                                        if (cond129)
                                                        {
                                                            alt60 = 1;
                                                        
                                                        }
                                                    
                                                    }
                                                    break;
                                                }
                                            
                                            } break;
                                        
                                        }
                                    
                                    } break;
                                case 45:
                                case 90:
                                case 141:
                                case 150:
                                case LCURLY:
                                case LEFT:
                                case 192:
                                case RIGHT:
                                    {
                                        // These token types, including LEFT, RIGHT and LCURLY,
                                        // continue the loop from LA(1) alone, without a text
                                        // check.
                                        alt60 = 1;
                                    
                                    }
                                    break;
                                }
                            }
                            finally 
                            {
                            }
                            
                            // Any other token ends the loop. A following RCURLY or COMMA is left
                            // for the optional suffix below or for the caller.
                            if (alt60 != 1)
                            {
                                break;
                            }

                            // ( ( LCURLY )=> LCURLY dbObject dbObject ( dbObject )? )? joinedTable ( ( RCURLY )=> RCURLY )?
                            {
                                // ( ( LCURLY )=> LCURLY dbObject dbObject ( dbObject )? )?
                                int alt58 = 2;
                                try 
                                {
                                    // The brace block before a join is taken only when LA(1) is
                                    // LCURLY and synpred511 matches. Otherwise the LCURLY is left
                                    // for joinedTable, because LCURLY is also one of the tokens
                                    // that start a loop pass.
                                    int LA58_0 = input.LA(1);
                                    if ( (LA58_0 == LCURLY) && (EvaluatePredicate(synpred511_TransactSQL_fragment)) )
                                    {
                                        alt58 = 1;
                                    }
                                }
                                finally 
                                {
                                }
                                switch (alt58) 
                                {
                                    case 1 :
                                        // ( LCURLY )=> LCURLY dbObject dbObject ( dbObject )?
                                        {
                                            // This block needs the brace and two dbObject names.
                                            // Neither name is added to tableList.
                                            this.Match(input, LCURLY, Follow._LCURLY_in_tableSource22947); if (state.failed) return retval;
                                            this.PushFollow(Follow._dbObject_in_tableSource22949);
                                            this.dbObject();
                                            this.PopFollow();
                                            if (state.failed) return retval;
                                            this.PushFollow(Follow._dbObject_in_tableSource22951);
                                            this.dbObject();
                                            this.PopFollow();
                                            if (state.failed) return retval;
                                            // ( dbObject )?
                                            int alt65 = 2;
                                            try 
                                            {
                                                // A third name is parsed when an identifier is
                                                // followed by one of the listed tokens, which
                                                // include another identifier, WITH, LEFT and RIGHT.
                                                // Otherwise the identifier is left to start
                                                // joinedTable.
                                                int LA65_0 = input.LA(1);
                                                if ( (LA65_0 == NonQuotedIdentifier) )
                                                {
                                                    switch (input.LA(2))
                                                    {
                                                    case 45:
                                                    case 63:
                                                    case 90:
                                                    case 141:
                                                    case 150:
                                                    case LEFT:
                                                    case NonQuotedIdentifier:
                                                    case 192:
                                                    case RIGHT:
                                                    case WITH:
                                                        {
                                                            alt65 = 1;
                                                        }
                                                        break;
                                                    }
                                                }
                                                else 
                                                {
                                                    // When LA(1) is not a plain identifier, a
                                                    // keyword-like token from this set is taken as the
                                                    // third name without looking further ahead.
                                                    switch (LA65_0)
                                                    {
                                                    case 15:
                                                    case 18:
                                                    case 20:
                                                    case COLUMNS:
                                                    case CONCAT:
                                                    case CONVERSATION:
                                                    case 46:
                                                    case 68:
                                                    case EXPAND:
                                                    case EXPLICIT:
                                                    case FAST:
                                                    case FASTFIRSTROW:
                                                    case 85:
                                                    case 125:
                                                    case 130:
                                                    case IDENTITY:
                                                    case IDENTITYCOL:
                                                    case IO:
                                                    case KEEP:
                                                    case KEEPFIXED:
                                                    case LOOP:
                                                    case MATCHED:
                                                    case 165:
                                                    case MERGE:
                                                    case 172:
                                                    case 174:
                                                    case 194:
                                                    case 196:
                                                    case 206:
                                                    case 209:
                                                    case 213:
                                                    case 215:
                                                    case REFERENCES:
                                                    case 218:
                                                    case REPEATABLEREAD:
                                                    case ROBUST:
                                                    case ROLLUP:
                                                    case 228:
                                                    case ROWLOCK:
                                                    case 237:
                                                    case 244:
                                                    case TABLOCK:
                                                    case 252:
                                                    case TARGET:
                                                    case 255:
                                                    case 270:
                                                    case 272:
                                                    case VIEW:
                                                    case VIEWS:
                                                    case XLOCK:
                                                    case 290:
                                                    case XMLDATA:
                                                        {
                                                            alt65 = 1;
                                                        }
                                                        break;
                                                    }
                                                }
                                            }
                                            finally 
                                            {
                                            }
                                            switch (alt65) 
                                            {
                                                case 1 :
                                                    // dbObject
                                                    {
                                                        this.PushFollow(Follow._dbObject_in_tableSource22953);
                                                        this.dbObject();
                                                        this.PopFollow();
                                                        if (state.failed) return retval;
                                                    
                                                    }
                                                    break;

                                            }
                                        
                                        }
                                        break;

                                }

                                this.PushFollow(Follow._joinedTable_in_tableSource22960);
                                // joinedTable is required in every pass. If it fails
                                // speculatively, the rule returns with only the tables collected
                                // so far.
                                joinedTable85 = this.joinedTable();
                                this.PopFollow();
                                if (state.failed) return retval;
                                if ( state.backtracking == 0 ) 
                                {
                                  // Passes the join's tableList to AddTablesFromJoinedTable, so
                                  // each join's tables come after those of the first source and of
                                  // earlier joins.
                                  AddTablesFromJoinedTable(retval.tableList, joinedTable85.tableList); 
                                }
                                // ( ( RCURLY )=> RCURLY )?
                                int alt59 = 2;
                                try 
                                {
                                    // A closing brace after a join is consumed only when LA(1) is
                                    // RCURLY and synpred512 matches. Otherwise it stays for the
                                    // final suffix or the caller.
                                    int LA59_0 = input.LA(1);
                                    if ( (LA59_0 == RCURLY) )
                                    {
                                        int LA59_1 = input.LA(2);
                                        if ( (EvaluatePredicate(synpred512_TransactSQL_fragment)) )
                                        {
                                            alt59 = 1;
                                        }
                                    
                                    }
                                
                                }
                                finally 
                                {
                                }
                                switch (alt59) 
                                {
                                    case 1 :
                                        // ( RCURLY )=> RCURLY
                                        {
                                            // Consumes the closing brace that belongs to this
                                            // pass.
                                            this.Match(input, RCURLY, Follow._RCURLY_in_tableSource22973); if (state.failed) return retval;
                                        
                                        }
                                        break;
                                
                                }

                            
                            }
                        }
                    
                    }
                    finally 
                    {
                    }
                    
                    // ( ( RCURLY )=> RCURLY ( COMMA dbObject )? )?
                    int alt63 = 2;
                    try 
                    {
                        // After the loop, a trailing RCURLY is taken only if synpred513 matches.
                        // This is separate from the per-join brace, so a brace that predicate
                        // rejects stays in the input for the caller.
                        int LA63_0 = input.LA(1);
                        if ( (LA63_0 == RCURLY) && (EvaluatePredicate(synpred513_TransactSQL_fragment)) )
                        {
                            alt63 = 1;
                        }
                    }
                    finally 
                    {
                    }
                    switch (alt63) 
                    {
                        case 1 :
                            // ( RCURLY )=> RCURLY ( COMMA dbObject )?
                            {
                                this.Match(input, RCURLY, Follow._RCURLY_in_tableSource22986); if (state.failed) return retval;

                                // ( COMMA dbObject )?
                                int alt62 = 2;
                                try 
                                {
                                    // ", dbObject" after the closing brace requires COMMA followed
                                    // by an identifier or keyword-like name, and synpred514 must
                                    // also match. When it does not match, the comma stays for
                                    // fromClause to read as the start of another table source.
                                    int LA62_0 = input.LA(1);
                                    if ( (LA62_0 == COMMA) )
                                    {
                                        switch (input.LA(2))
                                        {
                                        case NonQuotedIdentifier:
                                        case 15:
                                        case 18:
                                        case 20:
                                        case COLUMNS:
                                        case CONCAT:
                                        case CONVERSATION:
                                        case 46:
                                        case 68:
                                        case EXPAND:
                                        case EXPLICIT:
                                        case FAST:
                                        case FASTFIRSTROW:
                                        case 85:
                                        case 125:
                                        case 130:
                                        case IDENTITY:
                                        case IDENTITYCOL:
                                        case IO:
                                        case KEEP:
                                        case KEEPFIXED:
                                        case LOOP:
                                        case MATCHED:
                                        case 165:
                                        case MERGE:
                                        case 172:
                                        case 174:
                                        case 194:
                                        case 196:
                                        case 206:
                                        case 209:
                                        case 213:
                                        case 215:
                                        case REFERENCES:
                                        case 218:
                                        case REPEATABLEREAD:
                                        case ROBUST:
                                        case ROLLUP:
                                        case 228:
                                        case ROWLOCK:
                                        case 237:
                                        case 244:
                                        case TABLOCK:
                                        case 252:
                                        case TARGET:
                                        case 255:
                                        case 270:
                                        case 272:
                                        case VIEW:
                                        case VIEWS:
                                        case XLOCK:
                                        case 290:
                                        case XMLDATA:
                                            {
                                                int LA62_3 = input.LA(3);
                                                if ( (EvaluatePredicate(synpred514_TransactSQL_fragment)) )
                                                {
                                                    alt62 = 1;
                                                }
                                            
                                            }
                                            break;
                                        }
                                    
                                    }
                                
                                }
                                finally 
                                {
                                }
                                
                                switch (alt62) 
                                {
                                    case 1 :
                                        // COMMA dbObject
                                        {
                                            // Consumes the comma and one dbObject. The name is not
                                            // added to tableList.
                                            this.Match(input, COMMA, Follow._COMMA_in_tableSource22995); if (state.failed) return retval;
                                            this.PushFollow(Follow._dbObject_in_tableSource22997);
                                            this.dbObject();
                                            this.PopFollow();
                                            if (state.failed) return retval;
                                        
                                        }
                                        break;

                                }
                            
                            }
                            break;

                    }

                
                }
                
                // Stop marks the last consumed token. It is set only when the rule finishes
                // without error.
                retval.Stop = (IToken)input.LT(-1);
            
            }
            
            catch (RecognitionException re) 
            {
                // After Recover, the rule still returns the tables collected before the error, so
                // the caller's merge gets a partial list rather than nothing.
                ReportError(re);
                Recover(input,re);
            }
            
            finally 
            {
                LeaveRule("tableSource", 264);
            }
            
            return retval;
        
        }
        // $ANTLR end "tableSource"
    
        // $ANTLR start "as_alias"
        // as_alias : ( AS )? alias2 ;
        [GrammarRule("as_alias")]
        private void as_alias()
        {
            // Parses an optional AS keyword followed by a required alias2, so both "t" and "AS t"
            // are accepted. The alias text is not returned.
            EnterRule("as_alias", 265);
            try 
            {
                // ( AS )? alias2
                {
                    // ( AS )?
                    int alt64 = 2;
                    try 
                    {
                        // Only an AS token at LA(1) selects the keyword branch. Any other token
                        // goes straight to alias2.
                        int LA64_0 = input.LA(1);
                        if ( (LA64_0 == AS) )
                        {
                            alt64 = 1;
                        }
                    }
                    finally 
                    {
                    }
                    switch (alt64) 
                    {
                        case 1 :
                            // AS
                            {
                                // Consumes AS. A mismatch during backtracking returns before
                                // alias2 is tried.
                                this.Match(input, AS, Follow._AS_in_as_alias23009); if (state.failed) return ;
                            
                            }
                            break;

                    }

                    this.PushFollow(Follow._alias2_in_as_alias23012);
                    // alias2 is required even after AS, so "AS" followed by a non-alias token
                    // makes the rule fail or report an error.
                    this.alias2();
                    this.PopFollow();
                    if (state.failed) return ;
                
                }
                
            }
            
            catch (RecognitionException re) 
            {
                // Errors in the alias are reported and recovered from, so the enclosing rule can
                // continue with the following tokens.
                ReportError(re);
                Recover(input,re);
            }
            
            finally 
            {
                LeaveRule("as_alias", 265);
            }
            
            return ;
        
        }
        // $ANTLR end "as_alias"
    
    }
}
