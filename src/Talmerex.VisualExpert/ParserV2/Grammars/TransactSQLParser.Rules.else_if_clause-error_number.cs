/*
 * Recognises the bodies that follow ELSE, GOTO with its label, RETURN with or without an operand,
 * and THROW with or without arguments, using one private method per grammar rule of a partial
 * parser class. Each method brackets its work with EnterRule and LeaveRule. It picks an
 * alternative from one or two tokens of lookahead, sometimes confirmed by a speculative predicate
 * parse, and then descends into sub-rules with their follow sets pushed. All methods share the
 * token stream `input` and the recognizer `state`: while `state.backtracking` is above zero, a
 * failure sets `state.failed` and returns instead of throwing, and link-recording actions are
 * skipped. Outside backtracking, each rule catches its own RecognitionException, reports it and
 * resynchronises, so the caller carries on.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System;
    using Antlr.Runtime;

    /// <summary>
    /// Generated parser for Transact-SQL grammar.
    /// </summary>
    public partial class TransactSQLParser : BaseParser
    {
        #region Grammar Rules

        // $ANTLR start "else_if_clause"
        [Antlr.Runtime.GrammarRuleAttribute("else_if_clause")]
        private void else_if_clause()
        {
            // EnterRule pairs with the LeaveRule call in the finally block at the end, which uses
            // the same name and number. Every exit therefore closes the rule: a normal finish, an
            // early return on state.failed, or a caught recognition error.
            EnterRule("else_if_clause", 118);
            try 
            {
                {
                // ELSE must come first. During backtracking a mismatch only sets state.failed, so
                // the early return abandons this speculative attempt before any branch is
                // examined.
                Match(input,ELSE,Follow._ELSE_in_else_if_clause9275); if (state.failed) return;
                // alt360 holds the chosen alternative, 1 to 7. Each value maps to one sub-rule in
                // the dispatch switch below: 1 sql_statement, 2 statements, 3 drop_statements, 4
                // alter_statement, 5 to 7 the three CREATE forms. The starting value is
                // overwritten, or an exception is raised, before it is read.
                int alt360 = 7;
                try 
                {
                    // The decision looks at the first token after ELSE. Some tokens settle the
                    // branch alone. Others need EvaluatePredicate, which speculatively parses the
                    // named fragment and rewinds the input, so choosing costs lookahead but
                    // consumes nothing.
                    switch (input.LA(1))
                    {
                    // For SEMICOLON, and likewise WITH, UPDATE and MERGE below, both sql_statement
                    // and statements can begin here. The predicate picks sql_statement when its
                    // fragment parses and otherwise falls back to statements, never raising an
                    // error.
                    case SEMICOLON:
                        {
                        int LA360_15 = input.LA(2);
                        if ( (EvaluatePredicate(synpred335_TransactSQL_fragment)) )
                        {
                            alt360 = 1;
                        }
                        else 
                        {
                            alt360 = 2;
                        }
                        }
                        break;
                    case WITH:
                        {
                        int LA360_16 = input.LA(2);
                        if ( (EvaluatePredicate(synpred335_TransactSQL_fragment)) )
                        {
                            alt360 = 1;
                        }
                        else 
                        {
                            alt360 = 2;
                        }
                        }
                        break;
                    case UPDATE:
                        {
                        int LA360_17 = input.LA(2);
                        if ( (EvaluatePredicate(synpred335_TransactSQL_fragment)) )
                        {
                            alt360 = 1;
                        }
                        else 
                        {
                            alt360 = 2;
                        }
                        }
                        break;
                    // For DELETE, and likewise SELECT, LPAREN, INSERT, BULK, WRITETEXT, READTEXT
                    // and UPDATETEXT, only sql_statement is a candidate. If the predicate fails
                    // there is no fallback and the branch is rejected.
                    case DELETE:
                        {
                        if ( (EvaluatePredicate(synpred335_TransactSQL_fragment)) )
                        {
                            alt360 = 1;
                        }
                        else 
                        {
                            // During backtracking the rejection is signalled through state.failed
                            // rather than an exception, so an enclosing predicate evaluation just
                            // sees a non-match. Outside backtracking the NoViableAltException is
                            // caught by this rule's own handler.
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d360s18 =
                                new NoViableAltException("", 361, 0, input);
                            throw nvae_d360s18;
                        }
                        }
                        break;
                    case SELECT:
                        {
                        if ( (EvaluatePredicate(synpred335_TransactSQL_fragment)) )
                        {
                            alt360 = 1;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d360s19 =
                                new NoViableAltException("", 361, 0, input);
                            throw nvae_d360s19;
                        }
                        }
                        break;
                    case LPAREN:
                        {
                        if ( (EvaluatePredicate(synpred335_TransactSQL_fragment)) )
                        {
                            alt360 = 1;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d360s20 =
                                new NoViableAltException("", 361, 0, input);
                            throw nvae_d360s20;
                        }
                        }
                        break;
                    case INSERT:
                        {
                        if ( (EvaluatePredicate(synpred335_TransactSQL_fragment)) )
                        {
                            alt360 = 1;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d360s21 =
                                new NoViableAltException("", 361, 0, input);
                            throw nvae_d360s21;
                        }
                        }
                        break;
                    case BULK:
                        {
                        if ( (EvaluatePredicate(synpred335_TransactSQL_fragment)) )
                        {
                            alt360 = 1;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d360s22 =
                                new NoViableAltException("", 361, 0, input);
                            throw nvae_d360s22;
                        }
                        }
                        break;
                    case WRITETEXT:
                        {
                        if ( (EvaluatePredicate(synpred335_TransactSQL_fragment)) )
                        {
                            alt360 = 1;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d360s23 =
                                new NoViableAltException("", 361, 0, input);
                            throw nvae_d360s23;
                        }
                        }
                        break;
                    case READTEXT:
                        {
                        if ( (EvaluatePredicate(synpred335_TransactSQL_fragment)) )
                        {
                            alt360 = 1;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d360s24 =
                                new NoViableAltException("", 361, 0, input);
                            throw nvae_d360s24;
                        }
                        }
                        break;
                    case UPDATETEXT:
                        {
                        if ( (EvaluatePredicate(synpred335_TransactSQL_fragment)) )
                        {
                            alt360 = 1;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d360s25 =
                                new NoViableAltException("", 361, 0, input);
                            throw nvae_d360s25;
                        }
                        }
                        break;
                    case MERGE:
                        {
                        int LA360_26 = input.LA(2);
                        if ( (EvaluatePredicate(synpred335_TransactSQL_fragment)) )
                        {
                            alt360 = 1;
                        }
                        else 
                        {
                            alt360 = 2;
                        }
                        }
                        break;
                    // Tokens in this group lead straight to the statements rule with no predicate.
                    // The range from IDENTITY to IF includes IF, so ELSE IF is parsed here as ELSE
                    // followed by a nested IF statement handled by statements. GOTO, RETURN,
                    // WHILE, EXEC and identifiers also route here.
                    case 15:
                    case 18:
                    case 20:
                    case 34:
                    case 36:
                    case 38:
                    case 43:
                    case 46:
                    case 54:
                    case 56:
                    case 68:
                    case 70:
                    case EXEC:
                    case EXECUTE:
                    case EXPAND:
                    case EXPLICIT:
                    case FAST:
                    case FASTFIRSTROW:
                    case FETCH:
                    case FORCE:
                    case GO:
                    case GOTO:
                    case HASH:
                    // Range patterns such as this one depend on the numeric order of the
                    // token-type constants. Renumbering the tokens changes which types a range
                    // covers, even though the case text stays the same.
                    case >= IDENTITY and <= IF:
                    case IO:
                    case KEEP:
                    case KEEPFIXED:
                    case LOOP:
                    case MATCHED:
                    case MAXDOP:
                    case 172:
                    case 174:
                    case NonQuotedIdentifier:
                    case 188:
                    case 194:
                    case 196:
                    case 202:
                    case QuotedIdentifier:
                    case RAISERROR:
                    case RAW:
                    case READPAST:
                    case >= READUNCOMMITTED and <= REPEATABLEREAD:
                    case RETURN:
                    case >= ROBUST and <= ROWLOCK:
                    case 233:
                    case 237:
                    case 239:
                    case 244:
                    case >= TABLOCK and <= TARGET:
                    case 255:
                    case 262:
                    case >= UPDLOCK and <= USER:
                    case VIEW:
                    case VIEWS:
                    case WHILE:
                    case >= XLOCK and <= XMLDATA:
                        {
                        alt360 = 2;
                        }
                        break;
                    // DROP, and ALTER below, each have a single candidate. It is accepted only
                    // when its fragment parses speculatively; otherwise the token is rejected in
                    // the same way as DELETE.
                    case DROP:
                        {
                        if ( (EvaluatePredicate(synpred336_TransactSQL_fragment)) )
                        {
                            alt360 = 3;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d360s45 =
                                new NoViableAltException("", 361, 0, input);
                            throw nvae_d360s45;
                        }
                        }
                        break;
                    case ALTER:
                        {
                        if ( (EvaluatePredicate(synpred337_TransactSQL_fragment)) )
                        {
                            alt360 = 4;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d360s46 =
                                new NoViableAltException("", 361, 0, input);
                            throw nvae_d360s46;
                        }
                        }
                        break;
                    // For CREATE the three predicates are tried in a fixed order and the first
                    // that parses wins, so input accepted by both the table and index fragments
                    // becomes alternative 5. For example, if the table fragment fails on "CREATE
                    // INDEX ix ON t (c)" and the index fragment succeeds, alt360 becomes 6 and
                    // create_index_statement runs.
                    case CREATE:
                        {
                        int LA360_47 = input.LA(2);
                        if ( (EvaluatePredicate(synpred338_TransactSQL_fragment)) )
                        {
                            alt360 = 5;
                        }
                        else if ( (EvaluatePredicate(synpred339_TransactSQL_fragment)) )
                        {
                            alt360 = 6;
                        }
                        else if ( (EvaluatePredicate(synpred340_TransactSQL_fragment)) )
                        {
                            alt360 = 7;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d360s47 =
                                new NoViableAltException("", 361, 41, input);
                            throw nvae_d360s47;
                        }
                        }
                        break;
                    // A token not listed above cannot begin the branch body. The exception thrown
                    // here is caught at the bottom of this method, so the caller never sees it
                    // propagate.
                    default:
                        {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d360s0 =
                            new NoViableAltException("", 361, 0, input);
                        throw nvae_d360s0;
                        }
                    }

                }
                finally 
                {
                }

                // Each case pushes the follow set for this call site before descending, so
                // recovery inside the sub-rule knows which tokens may follow it here, and pops it
                // on return. A failure during backtracking is passed up simply by returning.
                switch (alt360) 
                {
                    case 1 :
                        {
                        PushFollow(Follow._sql_statement_in_else_if_clause9284);
                        sql_statement();
                        PopFollow();
                        if (state.failed) return ;

                        }
                        break;
                    case 2 :
                        {
                        PushFollow(Follow._statements_in_else_if_clause9290);
                        statements();
                        PopFollow();
                        if (state.failed) return ;

                        }
                        break;
                    case 3 :
                        {
                        PushFollow(Follow._drop_statements_in_else_if_clause9301);
                        drop_statements();
                        PopFollow();
                        if (state.failed) return ;

                        }
                        break;
                    case 4 :
                        {
                        PushFollow(Follow._alter_statement_in_else_if_clause9313);
                        alter_statement();
                        PopFollow();
                        if (state.failed) return ;

                        }
                        break;
                    case 5 :
                        {
                        PushFollow(Follow._create_table_statement_in_else_if_clause9326);
                        create_table_statement();
                        PopFollow();
                        if (state.failed) return ;

                        }
                        break;
                    case 6 :
                        {
                        PushFollow(Follow._create_index_statement_in_else_if_clause9353);
                        create_index_statement();
                        PopFollow();
                        if (state.failed) return ;

                        }
                        break;
                    case 7 :
                        {
                        PushFollow(Follow._create_type_statement_in_else_if_clause9367);
                        create_type_statement();
                        PopFollow();
                        if (state.failed) return ;

                        }
                        break;

                }


                }

            }
            catch (RecognitionException re)
            {

                		// Reports the error, then lets Recover consume tokens until one in the
                		// current follow sets appears, so parsing of the surrounding script
                		// continues after the faulty branch.
                		ReportError(re);
                		Recover(input,re);
                	
            }
            finally
            {
                // Runs on every path out of the try, including the early returns taken when
                // state.failed is set.
                LeaveRule("else_if_clause", 118);
            }

        }
        // $ANTLR end "else_if_clause"


        // $ANTLR start "else_clause"
        [Antlr.Runtime.GrammarRuleAttribute("else_clause")]
        private void else_clause()
        {
            // Uses the same token lists and decision shape as else_if_clause but its own predicate
            // fragments and rule number. A token added to one rule's case lists is not picked up
            // by the other.
            EnterRule("else_clause", 119);
            try 
            {
                {
                // Only ELSE is matched here. Whether a nested IF follows is decided by the switch
                // below, where IF routes to alternative 2 exactly as in else_if_clause.
                Match(input,ELSE,Follow._ELSE_in_else_clause9377); if (state.failed) return ;
                int alt361 = 7;
                try 
                {
                    // alt361 chooses among the same seven sub-rules by the first token after ELSE.
                    // Ambiguous starters are settled by speculative fragments that rewind the
                    // input after each attempt.
                    switch (input.LA(1))
                    {
                    // SEMICOLON, WITH, UPDATE and MERGE try sql_statement first via the predicate
                    // and fall back to statements without error when it fails.
                    case SEMICOLON:
                        {
                        int LA361_15 = input.LA(2);
                        if ( (EvaluatePredicate(synpred341_TransactSQL_fragment)) )
                        {
                            alt361 = 1;
                        }
                        else 
                        {
                            alt361 = 2;
                        }
                        }
                        break;
                    case WITH:
                        {
                        int LA361_16 = input.LA(2);
                        if ( (EvaluatePredicate(synpred341_TransactSQL_fragment)) )
                        {
                            alt361 = 1;
                        }
                        else 
                        {
                            alt361 = 2;
                        }
                        }
                        break;
                    case UPDATE:
                        {
                        int LA361_17 = input.LA(2);
                        if ( (EvaluatePredicate(synpred341_TransactSQL_fragment)) )
                        {
                            alt361 = 1;
                        }
                        else 
                        {
                            alt361 = 2;
                        }
                        }
                        break;
                    // DELETE and the other data-statement starters up to UPDATETEXT accept only
                    // sql_statement. A failed predicate gives a backtracking failure or a
                    // NoViableAltException, with no fallback.
                    case DELETE:
                        {
                        if ( (EvaluatePredicate(synpred341_TransactSQL_fragment)) )
                        {
                            alt361 = 1;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d361s18 =
                                new NoViableAltException("", 362, 0, input);
                            throw nvae_d361s18;
                        }
                        }
                        break;
                    case SELECT:
                        {
                        if ( (EvaluatePredicate(synpred341_TransactSQL_fragment)) )
                        {
                            alt361 = 1;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d361s19 =
                                new NoViableAltException("", 362, 0, input);
                            throw nvae_d361s19;
                        }
                        }
                        break;
                    case LPAREN:
                        {
                        if ( (EvaluatePredicate(synpred341_TransactSQL_fragment)) )
                        {
                            alt361 = 1;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d361s20 =
                                new NoViableAltException("", 362, 0, input);
                            throw nvae_d361s20;
                        }
                        }
                        break;
                    case INSERT:
                        {
                        if ( (EvaluatePredicate(synpred341_TransactSQL_fragment)) )
                        {
                            alt361 = 1;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d361s21 =
                                new NoViableAltException("", 362, 0, input);
                            throw nvae_d361s21;
                        }
                        }
                        break;
                    case BULK:
                        {
                        if ( (EvaluatePredicate(synpred341_TransactSQL_fragment)) )
                        {
                            alt361 = 1;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d361s22 =
                                new NoViableAltException("", 362, 0, input);
                            throw nvae_d361s22;
                        }
                        }
                        break;
                    case WRITETEXT:
                        {
                        if ( (EvaluatePredicate(synpred341_TransactSQL_fragment)) )
                        {
                            alt361 = 1;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d361s23 =
                                new NoViableAltException("", 362, 0, input);
                            throw nvae_d361s23;
                        }
                        }
                        break;
                    case READTEXT:
                        {
                        if ( (EvaluatePredicate(synpred341_TransactSQL_fragment)) )
                        {
                            alt361 = 1;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d361s24 =
                                new NoViableAltException("", 362, 0, input);
                            throw nvae_d361s24;
                        }
                        }
                        break;
                    case UPDATETEXT:
                        {
                        if ( (EvaluatePredicate(synpred341_TransactSQL_fragment)) )
                        {
                            alt361 = 1;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d361s25 =
                                new NoViableAltException("", 362, 0, input);
                            throw nvae_d361s25;
                        }
                        }
                        break;
                    case MERGE:
                        {
                        int LA361_26 = input.LA(2);
                        if ( (EvaluatePredicate(synpred341_TransactSQL_fragment)) )
                        {
                            alt361 = 1;
                        }
                        else 
                        {
                            alt361 = 2;
                        }
                        }
                        break;
                    // Tokens in this group, IF among them through the IDENTITY-to-IF range, go
                    // straight to statements with no speculative check.
                    case 15:
                    case 18:
                    case 20:
                    case 34:
                    case 36:
                    case 38:
                    case 43:
                    case 46:
                    case 54:
                    case 56:
                    case 68:
                    case 70:
                    case EXEC:
                    case EXECUTE:
                    case EXPAND:
                    case EXPLICIT:
                    case FAST:
                    case FASTFIRSTROW:
                    case FETCH:
                    case FORCE:
                    case GO:
                    case GOTO:
                    case HASH:
                    case >= IDENTITY and <= IF:
                    case IO:
                    case KEEP:
                    case KEEPFIXED:
                    case LOOP:
                    case MATCHED:
                    case MAXDOP:
                    case 172:
                    case 174:
                    case NonQuotedIdentifier:
                    case 188:
                    case 194:
                    case 196:
                    case 202:
                    case QuotedIdentifier:
                    case RAISERROR:
                    case RAW:
                    case READPAST:
                    case >= READUNCOMMITTED and <= REPEATABLEREAD:
                    case RETURN:
                    case >= ROBUST and <= ROWLOCK:
                    case 233:
                    case 237:
                    case 239:
                    case 244:
                    case >= TABLOCK and <= TARGET:
                    case 255:
                    case 262:
                    case >= UPDLOCK and <= USER:
                    case VIEW:
                    case VIEWS:
                    case WHILE:
                    case >= XLOCK and <= XMLDATA:
                        {
                        alt361 = 2;
                        }
                        break;
                    // DROP, and ALTER after it, each need their own fragment to parse. Otherwise
                    // the ELSE body is rejected at this token.
                    case DROP:
                        {
                        if ( (EvaluatePredicate(synpred342_TransactSQL_fragment)) )
                        {
                            alt361 = 3;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d361s45 =
                                new NoViableAltException("", 362, 0, input);
                            throw nvae_d361s45;
                        }
                        }
                        break;
                    case ALTER:
                        {
                        if ( (EvaluatePredicate(synpred343_TransactSQL_fragment)) )
                        {
                            alt361 = 4;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d361s46 =
                                new NoViableAltException("", 362, 0, input);
                            throw nvae_d361s46;
                        }
                        }
                        break;
                    // The CREATE predicates are tried table, then index, then type, and the first
                    // success fixes alternatives 5, 6 or 7. Reordering these tests changes which
                    // rule receives input that more than one fragment accepts.
                    case CREATE:
                        {
                        int LA361_47 = input.LA(2);
                        if ( (EvaluatePredicate(synpred344_TransactSQL_fragment)) )
                        {
                            alt361 = 5;
                        }
                        else if ( (EvaluatePredicate(synpred345_TransactSQL_fragment)) )
                        {
                            alt361 = 6;
                        }
                        else if ( (EvaluatePredicate(synpred346_TransactSQL_fragment)) )
                        {
                            alt361 = 7;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d361s47 =
                                new NoViableAltException("", 362, 41, input);
                            throw nvae_d361s47;
                        }
                        }
                        break;
                    // Unlisted tokens cannot start an ELSE body. The thrown exception is handled
                    // by this rule's own catch block below.
                    default:
                        {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d361s0 =
                            new NoViableAltException("", 362, 0, input);
                        throw nvae_d361s0;
                        }
                    }

                }
                finally 
                {
                }

                // Calls the chosen sub-rule inside a pushed follow set and returns at once if it
                // failed during backtracking, so nothing further is attempted in that speculative
                // pass.
                switch (alt361) 
                {
                    case 1 :
                        {
                        PushFollow(Follow._sql_statement_in_else_clause9386);
                        sql_statement();
                        PopFollow();
                        if (state.failed) return ;

                        }
                        break;
                    case 2 :
                        {
                        PushFollow(Follow._statements_in_else_clause9392);
                        statements();
                        PopFollow();
                        if (state.failed) return ;

                        }
                        break;
                    case 3 :
                        {
                        PushFollow(Follow._drop_statements_in_else_clause9403);
                        drop_statements();
                        PopFollow();
                        if (state.failed) return ;

                        }
                        break;
                    case 4 :
                        {
                        PushFollow(Follow._alter_statement_in_else_clause9415);
                        alter_statement();
                        PopFollow();
                        if (state.failed) return ;

                        }
                        break;
                    case 5 :
                        {
                        PushFollow(Follow._create_table_statement_in_else_clause9428);
                        create_table_statement();
                        PopFollow();
                        if (state.failed) return ;

                        }
                        break;
                    case 6 :
                        {
                        PushFollow(Follow._create_index_statement_in_else_clause9455);
                        create_index_statement();
                        PopFollow();
                        if (state.failed) return ;

                        }
                        break;
                    case 7 :
                        {
                        PushFollow(Follow._create_type_statement_in_else_clause9469);
                        create_type_statement();
                        PopFollow();
                        if (state.failed) return ;

                        }
                        break;

                }


                }

            }
            catch (RecognitionException re)
            {

                		// The error is reported and tokens are skipped to a resynchronisation
                		// point, so this rule returns normally to its caller instead of passing
                		// the exception on.
                		ReportError(re);
                		Recover(input,re);
                	
            }
            finally
            {
                // Balances the EnterRule call on every exit path.
                LeaveRule("else_clause", 119);
            }

        }
        // $ANTLR end "else_clause"


        // $ANTLR start "goto_statement"
        [Antlr.Runtime.GrammarRuleAttribute("goto_statement")]
        private void goto_statement()
        {
            // Opens the rule for GOTO. The keyword, label and optional semicolon are read in that
            // order.
            EnterRule("goto_statement", 120);
            try 
            {
                {
                // goto_key consumes the keyword. A failure during backtracking returns before the
                // label is examined.
                PushFollow(Follow._goto_key_in_goto_statement9480);
                goto_key();
                PopFollow();
                if (state.failed) return ;
                // The label is required, and label_name decides whether it is a plain identifier
                // or a keyword used as a name.
                PushFollow(Follow._label_name_in_goto_statement9482);
                label_name();
                PopFollow();
                if (state.failed) return ;
                // alt362 is 1 when a trailing semicolon belongs to this statement and 2 when it
                // does not. Starting at 2 makes the semicolon optional.
                int alt362 = 2;
                try 
                {
                    int LA362_1 = input.LA(1);
                    // A semicolon is taken only when the predicate fragment also succeeds from
                    // this position. Otherwise it stays in the stream for the enclosing rule. For
                    // "GOTO done;" with a passing predicate, the semicolon is consumed here.
                    if ( (LA362_1 == SEMICOLON) )
                    {
                        int LA362_2 = input.LA(2);
                        if ( (EvaluatePredicate(synpred347_TransactSQL_fragment)) )
                        {
                            alt362 = 1;
                        }
                    }
                }
                finally 
                {
                }

                // There is no case for 2, so when the predicate declines, nothing after the label
                // is consumed.
                switch (alt362) 
                {
                    case 1 :
                        {
                        Match(input,SEMICOLON,Follow._SEMICOLON_in_goto_statement9489); if (state.failed) return ;

                        }
                        break;

                }


                }

            }
            catch (RecognitionException re)
            {

                		// Reports and resynchronises, so a malformed GOTO does not stop the parse
                		// of the statements around it.
                		ReportError(re);
                		Recover(input,re);
                	
            }
            finally
            {
                LeaveRule("goto_statement", 120);
            }

        }
        // $ANTLR end "goto_statement"


        // $ANTLR start "label_name"
        [Antlr.Runtime.GrammarRuleAttribute("label_name")]
        private void label_name()
        {
            // Opens the rule that reads a label name after GOTO.
            EnterRule("label_name", 121);
            try 
            {
                {
                // alt363 is 1 for a real identifier token and 2 for a keyword that may serve as a
                // name. Any other token raises an error.
                int alt363 = 2;
                try 
                {
                    switch (input.LA(1))
                    {
                    // Both plain and quoted identifiers are handled by the identifier rule.
                    case NonQuotedIdentifier:
                    case QuotedIdentifier:
                        {
                        alt363 = 1;
                        }
                        break;
                    // Keywords in this list can name a label and are parsed by
                    // keywordAsIdentifier, so "GOTO FAST" takes alternative 2. A token in neither
                    // list reaches the default case and is rejected.
                    case 15:
                    case 18:
                    case 20:
                    case 34:
                    case 38:
                    case 43:
                    case 46:
                    case 68:
                    case EXPAND:
                    case EXPLICIT:
                    case FAST:
                    case FASTFIRSTROW:
                    case FORCE:
                    case GO:
                    case HASH:
                    case IO:
                    case KEEP:
                    case KEEPFIXED:
                    case LOOP:
                    case MATCHED:
                    case MAXDOP:
                    case MERGE:
                    case 172:
                    case 174:
                    case 194:
                    case 196:
                    case RAW:
                    case READPAST:
                    case READUNCOMMITTED:
                    case >= REFERENCES and <= REPEATABLEREAD:
                    case ROBUST:
                    case 227:
                    case ROWLOCK:
                    case 237:
                    case 244:
                    case >= TABLOCK and <= TARGET:
                    case 255:
                    case UPDLOCK:
                    case USER:
                    case VIEW:
                    case VIEWS:
                    case >= XLOCK and <= XMLDATA:
                        {
                        alt363 = 2;
                        }
                        break;
                    // Outside backtracking this exception is caught below, reported, and followed
                    // by recovery, so goto_statement continues after the bad label.
                    default:
                        {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d363s0 =
                            new NoViableAltException("", 364, 0, input);
                        throw nvae_d363s0;
                        }
                    }

                }
                finally 
                {
                }

                // Dispatches to the chosen rule with its follow set pushed, returning early if
                // that rule failed during backtracking.
                switch (alt363) 
                {
                    case 1 :
                        {
                        PushFollow(Follow._identifier_in_label_name9503);
                        identifier();
                        PopFollow();
                        if (state.failed) return ;

                        }
                        break;
                    case 2 :
                        {
                        PushFollow(Follow._keywordAsIdentifier_in_label_name9507);
                        keywordAsIdentifier();
                        PopFollow();
                        if (state.failed) return ;

                        }
                        break;

                }


                }

            }
            catch (RecognitionException re)
            {

                		// Reports and recovers within this rule, leaving the caller's parse
                		// position after the skipped tokens.
                		ReportError(re);
                		Recover(input,re);
                	
            }
            finally
            {
                LeaveRule("label_name", 121);
            }

        }
        // $ANTLR end "label_name"


        // $ANTLR start "return_statement"
        [Antlr.Runtime.GrammarRuleAttribute("return_statement")]
        private void return_statement()
        {
            // Opens the rule for RETURN. The operand is optional and may be an expression or a
            // parenthesised query.
            EnterRule("return_statement", 122);
            // The result objects of the sub-rules are kept so the actions below can read their
            // details. Each stays at its default on paths where its rule is not called.
            TransactSQLParser.expression_return expression1 = default(TransactSQLParser.expression_return);

            TransactSQLParser.common_table_expression_clause_return common_table_expression_clause2 = default(TransactSQLParser.common_table_expression_clause_return);

            TransactSQLParser.select_statement_return select_statement3 = default(TransactSQLParser.select_statement_return);

            try 
            {
                {
                // return_key consumes the keyword. An early return on failure skips the whole
                // operand decision.
                PushFollow(Follow._return_key_in_return_statement9516);
                return_key();
                PopFollow();
                if (state.failed) return ;
                // alt364 is 1 for an expression operand and 2 for a parenthesised CTE query. Any
                // other value, including the -1 set below, means RETURN has no operand.
                int alt364 = 3;
                try 
                {
                    // Words that begin the next statement are recognised by text, lower-cased so
                    // keyword case does not matter. For "RETURN END" the text "END" becomes "end",
                    // alt364 is -1, and END is left for the enclosing block.
                    if ( (input.LT(1).Text.ToLowerInvariant() == "begin") )
                    {
                        alt364 = -1;
                    }
                    else if ( (input.LT(1).Text.ToLowerInvariant() == "close") )
                    {
                        alt364 = -1;
                    }
                    else if ( (input.LT(1).Text.ToLowerInvariant() == "end") )
                    {
                        alt364 = -1;
                    }
                    else if ( (input.LT(1).Text.ToLowerInvariant() == "deallocate") )
                    {
                        alt364 = -1;
                    }
                    else if ( (input.LT(1).Text.ToLowerInvariant() == "pivot") )
                    {
                        alt364 = -1;
                    }
                    else if ( (input.LT(1).Text.ToLowerInvariant() == "exec") )
                    {
                        alt364 = -1;
                    }
                    else if ( (input.LA(2) == COLON || input.LA(2) == TRANSACTION || input.LA(2) == TRY) )
                    {
                        alt364 = -1;
                    }
                    else 
                    {
                        // Only when none of the checks above apply does the DFA predict from
                        // further lookahead. It may throw NoViableAltException when no alternative
                        // fits.
                        alt364 = dfa365.Predict(input);
                    }
                }
                catch (NoViableAltException)
                {
                    // Rethrows the prediction failure unchanged so the outer RecognitionException
                    // handler reports it and recovers.
                    throw;
                }
                finally 
                {
                }

                // No case handles 3 or -1, so for those values the switch consumes nothing and
                // parsing moves straight on to the optional semicolon.
                switch (alt364) 
                {
                    case 1 :
                        {
                        PushFollow(Follow._expression_in_return_statement9526);
                        expression1 = expression();
                        PopFollow();
                        if (state.failed) return ;
                        // Link actions run only when not backtracking, so speculative parses of
                        // this rule record no dependency links.
                        if ( (state.backtracking == 0) )
                        {
                        	// When the expression contains statements, they are copied into a new
                        	// return-value container and links are derived from its Statement.
                        	// Only when it has no statements are its bare links added directly. An
                        	// expression with neither records nothing.
                        	TSqlStatementReturnValue returnValue = new TSqlStatementReturnValue();

                        	if (expression1.expDetails.Statements.Count > 0)
                        	{
                        		AddExpressionDetails(returnValue, expression1.expDetails);
                        		this.GenerateLinksFromStatement(returnValue.Statement);
                        	}
                        	else if (expression1.expDetails.Links.Count > 0)
                        	{
                        		AddLinksToCollection(expression1.expDetails.Links);
                        	}
                        }

                        }
                        break;
                    case 2 :
                        {
                        // The parenthesised form is LPAREN, a common table expression clause, a
                        // SELECT, then RPAREN, strictly in that order.
                        Match(input,LPAREN,Follow._LPAREN_in_return_statement9539); if (state.failed) return ;
                        PushFollow(Follow._common_table_expression_clause_in_return_statement9543);
                        common_table_expression_clause2 = common_table_expression_clause();
                        PopFollow();
                        if (state.failed) return ;
                        // The CTE's links are recorded as soon as it parses, before the SELECT is
                        // read. If the SELECT or the closing parenthesis then fails, those links
                        // have already been added.
                        if ( (state.backtracking == 0) )
                        {
                        	TSqlStatementReturnValue returnValue = new TSqlStatementReturnValue();
                        	AddExpressionDetails(returnValue, common_table_expression_clause2.expList);
                        	this.GenerateLinksFromStatement(returnValue.Statement);
                        }
                        PushFollow(Follow._select_statement_in_return_statement9550);
                        select_statement3 = select_statement();
                        PopFollow();
                        if (state.failed) return ;
                        if ( (state.backtracking == 0) )
                        {
                               // The SELECT's links come from its own subquery output and are
                               // recorded separately from those produced for the CTE.
                               this.GenerateLinksFromStatement(select_statement3.subQueryOutput.Statement);
                        }
                        // RPAREN is matched only after both actions have run. A missing
                        // parenthesis raises an error here, which the handler below reports.
                        Match(input,RPAREN,Follow._RPAREN_in_return_statement9556); if (state.failed) return ;

                        }
                        break;

                }

                // The same optional-semicolon pattern as in goto_statement, with its own predicate
                // fragment deciding whether the semicolon belongs to RETURN.
                int alt365 = 2;
                try 
                {
                    int LA365_1 = input.LA(1);
                    if ( (LA365_1 == SEMICOLON) )
                    {
                        int LA365_2 = input.LA(2);
                        if ( (EvaluatePredicate(synpred350_TransactSQL_fragment)) )
                        {
                            alt365 = 1;
                        }
                    }
                }
                finally 
                {
                }

                switch (alt365) 
                {
                    case 1 :
                        {
                        Match(input,SEMICOLON,Follow._SEMICOLON_in_return_statement9567); if (state.failed) return ;

                        }
                        break;

                }


                }

            }
            catch (RecognitionException re)
            {

                		// Reports and recovers, so a malformed RETURN operand does not end parsing
                		// of the batch.
                		ReportError(re);
                		Recover(input,re);
                	
            }
            finally
            {
                LeaveRule("return_statement", 122);
            }

        }
        // $ANTLR end "return_statement"


        // $ANTLR start "throw_statement"
        [Antlr.Runtime.GrammarRuleAttribute("throw_statement")]
        private void throw_statement()
        {
            // Opens the rule for THROW, which may stand alone or carry three arguments.
            EnterRule("throw_statement", 123);
            try 
            {
                {
                PushFollow(Follow._throw_key_in_throw_statement9578);
                throw_key();
                PopFollow();
                if (state.failed) return ;
                // alt366 becomes 1 only when the next token is Integer, Number or Variable. Any
                // other token leaves it at 2, so THROW stands alone and that token is left for the
                // caller.
                int alt366 = 2;
                try 
                {
                    int LA366_1 = input.LA(1);
                    if ( (LA366_1 == Integer || LA366_1 == Number || LA366_1 == Variable) )
                    {
                        alt366 = 1;
                    }
                }
                finally 
                {
                }

                switch (alt366) 
                {
                    case 1 :
                        {
                        // The three arguments form a unit: once the error number is read, both
                        // commas, the message and the state are required. For example, "THROW
                        // 50000, 'x'" fails at the second COMMA match.
                        PushFollow(Follow._error_number_in_throw_statement9581);
                        error_number();
                        PopFollow();
                        if (state.failed) return ;
                        Match(input,COMMA,Follow._COMMA_in_throw_statement9583); if (state.failed) return ;
                        PushFollow(Follow._message_in_throw_statement9585);
                        message();
                        PopFollow();
                        if (state.failed) return ;
                        Match(input,COMMA,Follow._COMMA_in_throw_statement9587); if (state.failed) return ;
                        PushFollow(Follow._state_throw_in_throw_statement9589);
                        state_throw();
                        PopFollow();
                        if (state.failed) return ;

                        }
                        break;

                }

                // The optional trailing semicolon is decided by its own predicate fragment, the
                // same way as for GOTO and RETURN.
                int alt367 = 2;
                try 
                {
                    int LA367_1 = input.LA(1);
                    if ( (LA367_1 == SEMICOLON) )
                    {
                        int LA367_2 = input.LA(2);
                        if ( (EvaluatePredicate(synpred351_TransactSQL_fragment)) )
                        {
                            alt367 = 1;
                        }
                    }
                }
                finally 
                {
                }

                switch (alt367) 
                {
                    case 1 :
                        {
                        Match(input,SEMICOLON,Follow._SEMICOLON_in_throw_statement9598); if (state.failed) return ;

                        }
                        break;

                }


                }

            }
            catch (RecognitionException re)
            {

                		// Reports and recovers so the statements after a malformed THROW are still
                		// parsed.
                		ReportError(re);
                		Recover(input,re);
                	
            }
            finally
            {
                LeaveRule("throw_statement", 123);
            }

        }
        // $ANTLR end "throw_statement"


        // $ANTLR start "error_number"
        [Antlr.Runtime.GrammarRuleAttribute("error_number")]
        private void error_number()
        {
            // Opens the rule for THROW's first argument. Only the Variable form records anything.
            EnterRule("error_number", 124);
            // Holds the matched Variable token. It is assigned only in alternative 2, the only
            // place it is read.
            Antlr.Runtime.IToken variableToken = null;

            try 
            {
                // alt370 maps Number to 1, Variable to 2 and Integer to 3 from a single token,
                // with no predicate. The default is reached only when the current token is none of
                // the three.
                int alt370 = 3;
                try 
                {
                    switch (input.LA(1))
                    {
                    case Number:
                        {
                        alt370 = 1;
                        }
                        break;
                    case Variable:
                        {
                        alt370 = 2;
                        }
                        break;
                    case Integer:
                        {
                        alt370 = 3;
                        }
                        break;
                    default:
                        {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d370s0 =
                            new NoViableAltException("", 369, 0, input);
                        throw nvae_d370s0;
                        }
                    }

                }
                finally 
                {
                }

                switch (alt370) 
                {
                    case 1 :
                        {
                        // Number and Integer literals are consumed without recording any link.
                        Match(input,Number,Follow._Number_in_error_number9609); if (state.failed) return ;

                        }
                        break;
                    case 2 :
                        {
                        // Match returns the consumed token, which is kept so the variable link can
                        // be built from it.
                        variableToken=(Antlr.Runtime.IToken)Match(input,Variable,Follow._Variable_in_error_number9615); if (state.failed) return ;
                        if ( (state.backtracking == 0) )
                        {
                        	// The variable link is added only outside backtracking, so it is
                        	// recorded once, during the real parse.
                        	CreateAndAddVariableLink(variableToken);
                        }

                        }
                        break;
                    case 3 :
                        {
                        Match(input,Integer,Follow._Integer_in_error_number9620); if (state.failed) return ;

                        }
                        break;

                }

            }
            catch (RecognitionException re)
            {

                		// Reports the error and resynchronises, so throw_statement goes on to
                		// match the comma after an invalid error number.
                		ReportError(re);
                		Recover(input,re);
                	
            }
            finally
            {
                LeaveRule("error_number", 124);
            }

        }
        // $ANTLR end "error_number"

        #endregion Grammar Rules
    }
}
