/*
 * Parses T-SQL CASE expressions, STRING_AGG calls with an optional WITHIN GROUP ordering, and
 * ATOMIC WITH option lists by recursive descent over the token stream in input, choosing each
 * branch with one to three tokens of lookahead. Each rule that returns details starts from a fresh
 * result and folds its subrules' results into it through MergeTSqlExpressionDetails, so
 * caseFunction gathers, in source order, the details of its operand and of every WHEN, THEN and
 * ELSE part. Merges run only when state.backtracking is 0, so a speculative parse leaves no
 * details behind. A recognition error is reported and recovered inside the rule that raised it,
 * and that rule still returns its partly filled result. atomic_with only checks syntax and returns
 * nothing.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using Talmerex.VisualExpert.ParserManagerV2;


public partial class TransactSQLParser : global::Talmerex.VisualExpert.ParserV2.Grammars.BaseParser
{
    #region Rules

    // $ANTLR start "caseFunction"
    // TransactSQLParser.g:22:1: caseFunction[] returns [ VETSqlExpressionDetails expDetails ] : CASE ( expression( cf_when_expression_clause )+ | ( cf_when_searchCondition_clause )+ ) ( cf_else_expression_clause )? END ;
    [GrammarRule( "caseFunction" )]
    private caseFunction_return caseFunction()
    {
        // EnterRule and TraceIn are paired with TraceOut and LeaveRule in the inner finally block,
        // so the rule's entry and exit are recorded even when a RecognitionException is thrown.
        EnterRule( "caseFunction", 419 );
        TraceIn( "caseFunction", 419 );
        // Start records the first token of the rule, which is the CASE keyword. Stop is filled
        // only after END has been matched.
        var retval = new caseFunction_return( this ) { Start = input.LT( 1 ) };

        // These locals hold only the most recent result of each subrule, and the loops below
        // overwrite them on every WHEN/THEN pair. The details of earlier pairs survive only
        // because each one is merged into retval.expDetails as soon as it is parsed.
        TransactSQLParser.expression_return expression1 = default( TransactSQLParser.expression_return ); 
        TransactSQLParser.cf_when_expression_clause_return cf_when_expression_clause2 = default( TransactSQLParser.cf_when_expression_clause_return ); 
        TransactSQLParser.cf_then_expression_clause_return cf_then_expression_clause3 = default( TransactSQLParser.cf_then_expression_clause_return ); 
        TransactSQLParser.cf_when_searchCondition_clause_return cf_when_searchCondition_clause4 = default( TransactSQLParser.cf_when_searchCondition_clause_return ); 
        TransactSQLParser.cf_then_expression_clause_return cf_then_expression_clause5 = default( TransactSQLParser.cf_then_expression_clause_return ); 
        TransactSQLParser.cf_else_expression_clause_return cf_else_expression_clause6 = default( TransactSQLParser.cf_else_expression_clause_return );
        // The result object is created before any token is matched, so every return path,
        // including an early return on state.failed or a return after error recovery, hands the
        // caller a non-null expDetails.
        retval.expDetails = new VETSqlExpressionDetails();
        try 
        {
            DebugEnterRule( GrammarFileName, "caseFunction" );
            DebugLocation( 22, 2 );
            try
            {
                // TransactSQLParser.g:24:2: ( CASE ( expression( cf_when_expression_clause )+ | ( cf_when_searchCondition_clause )+ ) ( cf_else_expression_clause )? END )
                DebugEnterAlt( 1 );
                // TransactSQLParser.g:25:2: CASE ( expression( cf_when_expression_clause )+ | ( cf_when_searchCondition_clause )+ ) ( cf_else_expression_clause )? END
                {
                    DebugLocation( 25, 2 );
                    // When backtracking, a mismatch sets state.failed instead of throwing, so each
                    // call is followed by a failed check that unwinds the rule at once.
                    Match( input, CASE, Follow._CASE_in_caseFunction33727 ); if (state.failed) return retval;
                    DebugLocation( 25, 7 );
                    // TransactSQLParser.g:26:3: ( expression( cf_when_expression_clause )+ | ( cf_when_searchCondition_clause )+ )
                    int alt60 = 2;
                    try
                    {
                        DebugEnterSubRule( 60 );
                        try
                        {
                            DebugEnterDecision( 60, decisionCanBacktrack[60] );
                            // A single token of lookahead picks the form. WHEN is not among the
                            // tokens that can start an expression, so the two alternatives never
                            // overlap.
                            int LA60_0 = input.LA(1);

                            // Alternative 1 is the simple form, CASE input_expression WHEN value
                            // THEN result. It is chosen when the token after CASE is one that can
                            // begin an expression; the ranges compare token type constants, so
                            // this test depends on the order in which the token types are
                            // numbered. For example, in CASE x WHEN 1 THEN 'a' END, if x is lexed
                            // as NonQuotedIdentifier it falls inside the listed ranges, so alt60
                            // becomes 1.
                            if ( (LA60_0 == 12 || LA60_0 == 15 || LA60_0 == 18 || LA60_0 == 20 || LA60_0 == CASE || LA60_0 == 34 || LA60_0 == 38 || LA60_0 == 41 || LA60_0 == 43 || LA60_0 == 46 ||
                                  (LA60_0 >= CURRENT_TIMESTAMP && LA60_0 <= CURRENT_USER) || LA60_0 == 51 || LA60_0 == 68 ||
                                  (LA60_0 >= EXISTS && LA60_0 <= EXPLICIT) || (LA60_0 >= FAST && LA60_0 <= FASTFIRSTROW) || LA60_0 == FORCE ||
                                  (LA60_0 >= F_CONNECTIONS && LA60_0 <= F_VERSION) || LA60_0 == 125 || LA60_0 == 130 || LA60_0 == 133 ||
                                  (LA60_0 >= IDENTITY && LA60_0 <= IDENTITYCOL) || LA60_0 == 146 || LA60_0 == 148 ||
                                  (LA60_0 >= KEEP && LA60_0 <= KEEPFIXED) || (LA60_0 >= LCURLY && LA60_0 <= LEFT) || (LA60_0 >= LOOP && LA60_0 <= LPAREN) ||
                                  (LA60_0 >= MATCHED && LA60_0 <= MINUS) || LA60_0 == 172 || LA60_0 == 174 || LA60_0 == 178 ||
                                  (LA60_0 >= NULL && LA60_0 <= NonQuotedIdentifier) ||
                                  LA60_0 == 194 || LA60_0 == 196 || LA60_0 == 200 || LA60_0 == 206 || LA60_0 == 209 || LA60_0 == 213 || LA60_0 == 215 ||
                                  (LA60_0 >= REFERENCES && LA60_0 <= REPEATABLEREAD) || (LA60_0 >= RIGHT && LA60_0 <= ROBUST) ||
                                  (LA60_0 >= ROLLUP && LA60_0 <= ROWLOCK) || LA60_0 == Real || (LA60_0 >= SERIALIZABLE && LA60_0 <= SESSION_USER) ||
                                  LA60_0 == 244 || LA60_0 == 247 || (LA60_0 >= TABLOCK && LA60_0 <= TARGET) || (LA60_0 >= TIES && LA60_0 <= TILDE) ||
                                  LA60_0 == 268 || LA60_0 == 270 || LA60_0 == 272 || LA60_0 == 274 ||
                                  (LA60_0 >= VIEW && LA60_0 <= Variable) || (LA60_0 >= XLOCK && LA60_0 <= XMLDATA)) )
                            {
                                alt60 = 1;
                            }
                            else if ( (LA60_0 == WHEN) )
                            {
                                // The searched form, for example CASE WHEN x > 1 THEN 'a' END,
                                // begins straight away with WHEN, so alt60 becomes 2.
                                alt60 = 2;
                            }
                            else
                            {
                                // Under backtracking no exception is built; setting state.failed
                                // and returning lets the enclosing speculative parse reject this
                                // path cheaply.
                                if (state.backtracking > 0) {state.failed = true; return retval;}
                                // Outside backtracking, a token that can neither start an
                                // expression nor be WHEN (for example CASE END) ends the rule
                                // here. The rule's own RecognitionException handler catches the
                                // exception, reports it and resynchronises.
                                NoViableAltException nvae = new NoViableAltException( "", 1350, 0, input );
                                DebugRecognitionException( nvae );
                                throw nvae;
                            }
                        }
                        finally
                        {
                            DebugExitDecision( 60 );
                        }
                    }
                    finally
                    {
                        DebugExitSubRule( 60 );
                    }
                    switch ( alt60 ) 
                    {
                        case 1:
                            DebugEnterAlt( 1 );
                            // TransactSQLParser.g:27:5: expression( cf_when_expression_clause )+
                            {
                                DebugLocation( 27, 5 );
                                // PushFollow and PopFollow must stay paired around every subrule
                                // call, because the runtime uses the follow stack to decide which
                                // tokens it may skip during error recovery.
                                PushFollow( Follow._expression_in_caseFunction33743 );
                                expression1 = expression();
                                PopFollow();
                                if (state.failed) return retval;
                                // Actions run only when state.backtracking is 0, so a speculative
                                // pass through this rule never adds details.
                                if ( state.backtracking == 0 )
                                {
                                   // The operand of the simple form is merged first, before any
                                   // WHEN value, so its details come first in the accumulated
                                   // result.
                                   MergeTSqlExpressionDetails(ref retval.expDetails, expression1.expDetails); 
                                }
                                DebugLocation( 30, 5 );
                                // TransactSQLParser.g:30:5: ( cf_when_expression_clause )+
                                int cnt58 = 0;
                                try
                                {
                                    DebugEnterSubRule( 58 );
                                    // This loop requires at least one WHEN/THEN pair. cnt58 counts
                                    // the completed pairs, and the loop ends at the first token
                                    // that is not WHEN.
                                    while ( true )
                                    {
                                        int alt58 = 2;
                                        try
                                        {
                                            DebugEnterDecision( 58, decisionCanBacktrack[58] );
                                            int LA58_0 = input.LA(1);

                                            // Only WHEN continues the loop. ELSE, END or any other
                                            // token leaves alt58 at 2.
                                            if ( (LA58_0 == WHEN) )
                                            {
                                                alt58 = 1;
                                            }


                                        }
                                        finally 
                                        {
                                            DebugExitDecision( 58 );
                                        }

                                        // After one or more pairs, a token other than WHEN ends
                                        // the loop normally. With zero pairs the switch below
                                        // falls to its default branch instead.
                                        if ( alt58 != 1 && cnt58 >= 1 ) break;

                                        switch ( alt58 ) 
                                        {
                                            case 1:
                                                DebugEnterAlt( 1 );
                                                // TransactSQLParser.g:31:5: cf_when_expression_clause cf_then_expression_clause
                                                {
                                                    DebugLocation( 31, 5 );
                                                    // Each iteration parses WHEN value and then THEN
                                                    // result as a unit, so a WHEN without a following
                                                    // THEN fails inside cf_then_expression_clause.
                                                    PushFollow( Follow._cf_when_expression_clause_in_caseFunction33750 );
                                                    cf_when_expression_clause2 = cf_when_expression_clause();
                                                    PopFollow();
                                                    if (state.failed) return retval;
                                                    if ( state.backtracking == 0 )
                                                    {
                                                       // The comparison value is merged before its result
                                                       // expression, which keeps the details in source
                                                       // order: operand, WHEN 1, THEN 1, WHEN 2, THEN 2,
                                                       // and so on.
                                                       MergeTSqlExpressionDetails(ref retval.expDetails, cf_when_expression_clause2.expDetails); 
                                                    }
                                                    DebugLocation( 33, 5 );
                                                    PushFollow( Follow._cf_then_expression_clause_in_caseFunction33763 );
                                                    cf_then_expression_clause3 = cf_then_expression_clause();
                                                    PopFollow();
                                                    if (state.failed) return retval;
                                                    if ( state.backtracking == 0 )
                                                    {
                                                       // The THEN result expression is merged straight
                                                       // after the WHEN value it belongs to.
                                                       MergeTSqlExpressionDetails(ref retval.expDetails, cf_then_expression_clause3.expDetails); 
                                                    }

                                                }
                                                break;

                                            default:
                                                // This is reached only when the very first token
                                                // after the operand is not WHEN, as in CASE x END.
                                                // Because cnt58 is 0, the rule needs at least one
                                                // pair, so the parse fails here.
                                                if (state.backtracking > 0) {state.failed = true; return retval;}
                                                EarlyExitException eee58 = new EarlyExitException( 1348, input );
                                                DebugRecognitionException( eee58 );
                                                throw eee58;
                                        }
                                        // The counter only separates the first iteration from
                                        // later ones; there is no upper limit on the number of
                                        // pairs.
                                        cnt58++;
                                    }

                                }
                                finally 
                                {
                                    DebugExitSubRule( 58 );
                                }


                            }
                            break;
                        case 2:
                            DebugEnterAlt( 2 );
                            // TransactSQLParser.g:41:5: ( cf_when_searchCondition_clause )+
                            {
                                DebugLocation( 41, 5 );
                                // TransactSQLParser.g:41:5: ( cf_when_searchCondition_clause )+
                                int cnt59 = 0;
                                try
                                {
                                    DebugEnterSubRule( 59 );
                                    // The searched form follows the same one-or-more pattern, but
                                    // each WHEN carries a boolean searchCondition instead of a
                                    // value to compare against the operand.
                                    while ( true )
                                    {
                                        int alt59 = 2;
                                        try
                                        {
                                            DebugEnterDecision( 59, decisionCanBacktrack[59] );
                                            int LA59_0 = input.LA(1);

                                            // As in the simple form, only WHEN starts another
                                            // pair.
                                            if ( (LA59_0 == WHEN) )
                                            {
                                                alt59 = 1;
                                            }


                                        }
                                        finally 
                                        {
                                            DebugExitDecision( 59 );
                                        }

                                        // A loop that has already parsed at least one pair stops
                                        // at ELSE, END or any other token; with no pair at all it
                                        // reaches the default branch.
                                        if ( alt59 != 1 && cnt59 >= 1 ) break;

                                        switch ( alt59 ) 
                                        {
                                            case 1:
                                                DebugEnterAlt( 1 );
                                                // TransactSQLParser.g:42:8: cf_when_searchCondition_clause cf_then_expression_clause
                                                {
                                                    DebugLocation( 42, 8 );
                                                    PushFollow( Follow._cf_when_searchCondition_clause_in_caseFunction33781 );
                                                    // The search condition's details are merged first,
                                                    // then those of its THEN result, so the result stays
                                                    // in source order.
                                                    cf_when_searchCondition_clause4 = cf_when_searchCondition_clause();
                                                    PopFollow();
                                                    if (state.failed) return retval;
                                                    if ( state.backtracking == 0 )
                                                    {
                                                       MergeTSqlExpressionDetails(ref retval.expDetails, cf_when_searchCondition_clause4.expDetails); 
                                                    }
                                                    DebugLocation( 44, 8 );
                                                    PushFollow( Follow._cf_then_expression_clause_in_caseFunction33788 );
                                                    // The THEN clause is shared by both forms, so a
                                                    // change to cf_then_expression_clause affects simple
                                                    // and searched CASE alike.
                                                    cf_then_expression_clause5 = cf_then_expression_clause();
                                                    PopFollow();
                                                    if (state.failed) return retval;
                                                    if ( state.backtracking == 0 )
                                                    {
                                                       MergeTSqlExpressionDetails(ref retval.expDetails, cf_then_expression_clause5.expDetails); 
                                                    }

                                                }
                                                break;

                                            default:
                                                // This cannot happen on the first pass of the
                                                // searched form, because the choice of alternative 2
                                                // already saw WHEN. The branch is kept for symmetry
                                                // with the simple form's loop.
                                                if (state.backtracking > 0) {state.failed = true; return retval;}
                                                EarlyExitException eee59 = new EarlyExitException( 1349, input );
                                                DebugRecognitionException( eee59 );
                                                throw eee59;
                                        }
                                        cnt59++;
                                    }

                                }
                                finally 
                                {
                                    DebugExitSubRule( 59 );
                                }


                            }
                            break;

                    }
                    // After the WHEN/THEN pairs, an optional ELSE may follow; its absence is not
                    // an error.
                    DebugLocation( 48, 2 );
                    // TransactSQLParser.g:48:2: ( cf_else_expression_clause )?
                    int alt61 = 2;
                    try
                    {
                        DebugEnterSubRule( 61 );
                        try
                        {
                            DebugEnterDecision( 61, decisionCanBacktrack[61] );
                            int LA61_0 = input.LA(1);

                            // Only an ELSE token selects the optional part. Any other token leaves
                            // alt61 at 2, and the rule goes straight on to match END.
                            if ( (LA61_0 == ELSE) )
                            {
                                alt61 = 1;
                            }
                        }
                        finally
                        {
                            DebugExitDecision( 61 );
                        }
                    }
                    finally
                    {
                        DebugExitSubRule( 61 );
                    }
                    switch ( alt61 ) 
                    {
                        case 1:
                            DebugEnterAlt( 1 );
                            // TransactSQLParser.g:48:3: cf_else_expression_clause
                            {
                                DebugLocation( 48, 3 );
                                PushFollow( Follow._cf_else_expression_clause_in_caseFunction33816 );
                                cf_else_expression_clause6 = cf_else_expression_clause();
                                PopFollow();
                                if (state.failed) return retval;
                                if ( state.backtracking == 0 )
                                {
                                   // The ELSE expression is merged last, after all WHEN/THEN
                                   // pairs, so it stays at the end of the accumulated details.
                                   MergeTSqlExpressionDetails(ref retval.expDetails, cf_else_expression_clause6.expDetails); 
                                }

                            }
                            break;

                    }
                    DebugLocation( 49, 2 );
                    // END must close the expression. If it is missing, Match either recovers
                    // through the runtime's mismatch handling or throws into the handler below.
                    Match( input, END, Follow._END_in_caseFunction33821 ); if (state.failed) return retval;

                }

                // LT(-1) is the last token consumed, here END. This assignment is skipped when a
                // RecognitionException is thrown, so after recovery Stop is not assigned.
                retval.Stop = input.LT( -1 );

            }
            catch(RecognitionException re) 
            {
                // Errors are reported and recovered here rather than passed to the caller. The
                // caller receives retval with whatever details were merged before the failure.
                ReportError(re);
                Recover(input,re);
            }
            finally 
            {
                // These exit calls run on every path out of the rule: normal completion, an early
                // return on state.failed, or a handled exception.
                TraceOut("caseFunction", 419);
                LeaveRule("caseFunction", 419);
            }
            DebugLocation(49, 2);
        } 
        finally
        {
            DebugExitRule(GrammarFileName, "caseFunction");
        }
        // The result goes back to the rule that referenced caseFunction, which merges its
        // expDetails into its own result.
        return retval;
    }
    // $ANTLR end "caseFunction"

    // $ANTLR start "cf_when_expression_clause"
    // TransactSQLParser.g:51:1: cf_when_expression_clause[] returns [VETSqlExpressionDetails expDetails] : WHEN expression ;
    [GrammarRule("cf_when_expression_clause")]
    private cf_when_expression_clause_return cf_when_expression_clause()
    {
        // The rule matches WHEN followed by one expression, the comparison value of a simple CASE.
        // It wraps that expression's details in a new result object of its own.
        EnterRule("cf_when_expression_clause", 420);
        TraceIn("cf_when_expression_clause", 420);
        var retval = new cf_when_expression_clause_return(this) { Start = input.LT(1) };

        TransactSQLParser.expression_return expression7 = default(TransactSQLParser.expression_return);
        // The rule starts from an empty result, so if WHEN is missing the caller still receives an
        // object; the caller returns on state.failed before merging anything.
        retval.expDetails = new VETSqlExpressionDetails();
        try 
        {
            DebugEnterRule(GrammarFileName, "cf_when_expression_clause");
            DebugLocation(51, 2);
            try
            {
                // TransactSQLParser.g:53:3: ( WHEN expression )
                DebugEnterAlt(1);
                // TransactSQLParser.g:54:3: WHEN expression
                {
                    DebugLocation(54, 3);
                    // WHEN is matched here because caseFunction's loop only looked at it without
                    // consuming it.
                    Match(input,WHEN,Follow._WHEN_in_cf_when_expression_clause33843); if (state.failed) return retval;
                    DebugLocation(55, 3);
                    PushFollow(Follow._expression_in_cf_when_expression_clause33847);
                    expression7 = expression();
                    PopFollow();
                    if (state.failed) return retval;
                    if ( state.backtracking == 0 )
                    {
                       // The expression's details are merged into an empty object, so the returned
                       // details hold exactly what the expression produced.
                       MergeTSqlExpressionDetails(ref retval.expDetails, expression7.expDetails); 
                    }

                }

                // Stop is the last token of the value expression.
                retval.Stop = input.LT( -1 );

            }
            catch(RecognitionException re) 
            {
                ReportError(re);
                Recover(input,re);
            }
            finally 
            {
                TraceOut("cf_when_expression_clause", 420);
                LeaveRule("cf_when_expression_clause", 420);
            }
            DebugLocation(56, 3);
        } 
        finally
        {
            DebugExitRule(GrammarFileName, "cf_when_expression_clause");
        }
        return retval;
    }
    // $ANTLR end "cf_when_expression_clause"

    // $ANTLR start "cf_then_expression_clause"
    // TransactSQLParser.g:57:1: cf_then_expression_clause[] returns [VETSqlExpressionDetails expDetails] : THEN expression ;
    [GrammarRule("cf_then_expression_clause")]
    private cf_then_expression_clause_return cf_then_expression_clause()
    {
        // The rule matches THEN followed by one expression. Both CASE forms use it for the result
        // of a branch.
        EnterRule("cf_then_expression_clause", 421);
        TraceIn("cf_then_expression_clause", 421);
        var retval = new cf_then_expression_clause_return(this) { Start = input.LT(1) };

        TransactSQLParser.expression_return expression8 = default(TransactSQLParser.expression_return);
        retval.expDetails = new VETSqlExpressionDetails();
        try 
        {
            DebugEnterRule(GrammarFileName, "cf_then_expression_clause");
            DebugLocation(57, 2);
            try
            {
                // TransactSQLParser.g:59:3: ( THEN expression )
                DebugEnterAlt(1);
                // TransactSQLParser.g:60:3: THEN expression
                {
                    DebugLocation(60, 3);
                    // A missing THEN after a WHEN part fails here. Under backtracking that failure
                    // unwinds through caseFunction via state.failed.
                    Match(input,THEN,Follow._THEN_in_cf_then_expression_clause33866); if (state.failed) return retval;
                    DebugLocation(61, 3);
                    PushFollow(Follow._expression_in_cf_then_expression_clause33870);
                    expression8 = expression();
                    PopFollow();
                    if (state.failed) return retval;
                    if ( state.backtracking == 0 )
                    {
                       // As with the WHEN value, the result expression's details are copied into
                       // this rule's fresh result through the merge.
                       MergeTSqlExpressionDetails(ref retval.expDetails, expression8.expDetails); 
                    }

                }

                retval.Stop = input.LT( -1 );

            }
            catch(RecognitionException re) 
            {
                // Recovery here lets caseFunction continue with its next WHEN check after a
                // malformed THEN branch, with this rule's details left empty.
                ReportError(re);
                Recover(input,re);
            }
            finally 
            {
                TraceOut("cf_then_expression_clause", 421);
                LeaveRule("cf_then_expression_clause", 421);
            }
            DebugLocation(62, 3);
        } 
        finally
        {
            DebugExitRule(GrammarFileName, "cf_then_expression_clause");
        }
        return retval;
    }
    // $ANTLR end "cf_then_expression_clause"

    // $ANTLR start "cf_when_searchCondition_clause"
    // TransactSQLParser.g:63:1: cf_when_searchCondition_clause[] returns [VETSqlExpressionDetails expDetails] : WHEN searchCondition ;
    [GrammarRule("cf_when_searchCondition_clause")]
    private cf_when_searchCondition_clause_return cf_when_searchCondition_clause()
    {
        // The rule matches WHEN followed by a boolean search condition rather than an expression;
        // only the searched CASE form uses it.
        EnterRule("cf_when_searchCondition_clause", 422);
        TraceIn("cf_when_searchCondition_clause", 422);
        var retval = new cf_when_searchCondition_clause_return(this) { Start = input.LT( 1 ) };

        TransactSQLParser.searchCondition_return searchCondition9 = default( TransactSQLParser.searchCondition_return );

        retval.expDetails = new VETSqlExpressionDetails();
        try 
        {
            DebugEnterRule( GrammarFileName, "cf_when_searchCondition_clause" );
            DebugLocation( 63, 2 );
            try
            {
                // TransactSQLParser.g:65:3: ( WHEN searchCondition )
                DebugEnterAlt( 1 );
                // TransactSQLParser.g:66:3: WHEN searchCondition
                {
                    DebugLocation( 66, 3 );
                    // The WHEN token is consumed here after caseFunction's loop has only looked at
                    // it.
                    Match( input, WHEN, Follow._WHEN_in_cf_when_searchCondition_clause33888 ); if (state.failed) return retval;
                    DebugLocation( 66, 8 );
                    PushFollow( Follow._searchCondition_in_cf_when_searchCondition_clause33892 );
                    searchCondition9 = searchCondition();
                    PopFollow();
                    if (state.failed) return retval;
                    if ( state.backtracking == 0 )
                    {
                       // searchCondition returns its own expDetails, which are folded in the same
                       // way as an expression's.
                       MergeTSqlExpressionDetails(ref retval.expDetails, searchCondition9.expDetails); 
                    }

                }

                retval.Stop = input.LT( -1 );

            }
            catch(RecognitionException re) 
            {
                ReportError(re);
                Recover(input,re);
            }
            finally 
            {
                TraceOut("cf_when_searchCondition_clause", 422);
                LeaveRule("cf_when_searchCondition_clause", 422);
            }
            DebugLocation(67, 3);
        } 
        finally
        {
            DebugExitRule(GrammarFileName, "cf_when_searchCondition_clause");
        }
        return retval;
    }
    // $ANTLR end "cf_when_searchCondition_clause"

    // $ANTLR start "cf_else_expression_clause"
    // TransactSQLParser.g:69:1: cf_else_expression_clause[] returns [VETSqlExpressionDetails expDetails] : ELSE expression ;
    [GrammarRule("cf_else_expression_clause")]
    private cf_else_expression_clause_return cf_else_expression_clause()
    {
        // The rule matches the optional ELSE branch of either CASE form and returns the details of
        // its single expression.
        EnterRule("cf_else_expression_clause", 423);
        TraceIn("cf_else_expression_clause", 423);
        var retval = new cf_else_expression_clause_return(this) { Start = input.LT( 1 ) };

        TransactSQLParser.expression_return expression10 = default( TransactSQLParser.expression_return ); 

        retval.expDetails = new VETSqlExpressionDetails();
        try 
        {
            DebugEnterRule( GrammarFileName, "cf_else_expression_clause" );
            DebugLocation( 69, 2 );
            try
            {
                // TransactSQLParser.g:71:3: ( ELSE expression )
                DebugEnterAlt( 1 );
                // TransactSQLParser.g:72:3: ELSE expression
                {
                    DebugLocation( 72, 3 );
                    // caseFunction calls this rule only when the next token is ELSE, so this match
                    // fails only if the rule is called from elsewhere.
                    Match( input, ELSE, Follow._ELSE_in_cf_else_expression_clause33910 ); if (state.failed) return retval;
                    DebugLocation( 72, 8 );
                    PushFollow( Follow._expression_in_cf_else_expression_clause33914 );
                    expression10 = expression();
                    PopFollow();
                    if (state.failed) return retval;
                    if ( state.backtracking == 0 )
                    {
                       // The ELSE expression's details are merged into the fresh result and then
                       // merged once more by caseFunction.
                       MergeTSqlExpressionDetails(ref retval.expDetails, expression10.expDetails); 
                    }

                }

                retval.Stop = input.LT( -1 );

            }
            catch(RecognitionException re) 
            {
                ReportError(re);
                Recover(input,re);
            }
            finally 
            {
                TraceOut("cf_else_expression_clause", 423);
                LeaveRule("cf_else_expression_clause", 423);
            }
            DebugLocation(73, 3);
        } 
        finally
        {
            DebugExitRule(GrammarFileName, "cf_else_expression_clause");
        }
        return retval;
    }
    // $ANTLR end "cf_else_expression_clause"

    // $ANTLR start "string_agg_function"
    // TransactSQLParser.g:76:1: string_agg_function[] returns [VETSqlExpressionDetails expDetails] : string_agg_key LPAREN expression COMMA stringLiteral RPAREN ( order_clause )? ;
    [GrammarRule("string_agg_function")]
    private string_agg_function_return string_agg_function()
    {
        // The rule matches STRING_AGG(expression, separator) with an optional WITHIN GROUP (...)
        // after the closing parenthesis. Only the aggregated expression and the ordering give
        // details; the keyword and separator are checked for syntax only.
        EnterRule("string_agg_function", 424);
        TraceIn("string_agg_function", 424);
        var retval = new string_agg_function_return(this) { Start = input.LT( 1 ) };

        TransactSQLParser.expression_return expression11 = default( TransactSQLParser.expression_return ); 
        TransactSQLParser.order_clause_return order_clause12 = default( TransactSQLParser.order_clause_return );

        // The result starts empty, so a call whose first argument has no details gives back an
        // empty but non-null object.
        retval.expDetails = new VETSqlExpressionDetails();
        try 
        {
            DebugEnterRule( GrammarFileName, "string_agg_function" );
            DebugLocation( 76, 2 );
            try
            {
                // TransactSQLParser.g:78:3: ( string_agg_key LPAREN expression COMMA stringLiteral RPAREN ( order_clause )? )
                DebugEnterAlt( 1 );
                // TransactSQLParser.g:79:3: string_agg_key LPAREN expression COMMA stringLiteral RPAREN ( order_clause )?
                {
                    DebugLocation( 79, 3 );
                    // The function name is recognised by the string_agg_key subrule rather than by
                    // matching one token type, and its return value is ignored.
                    PushFollow( Follow._string_agg_key_in_string_agg_function33932 );
                    string_agg_key();
                    PopFollow();
                    if (state.failed) return retval;
                    DebugLocation( 79, 17 );
                    // The opening parenthesis must come straight after the function name.
                    Match( input, LPAREN, Follow._LPAREN_in_string_agg_function33934 ); if (state.failed) return retval;
                    DebugLocation( 79, 24 );
                    PushFollow( Follow._expression_in_string_agg_function33941 );
                    expression11 = expression();
                    PopFollow();
                    if (state.failed) return retval;
                    if ( state.backtracking == 0 )
                    {
                       // Only the first argument's details are collected, because that is the
                       // value expression being aggregated.
                       MergeTSqlExpressionDetails(ref retval.expDetails, expression11.expDetails); 
                    }
                    DebugLocation( 80, 3 );
                    // Exactly two arguments are accepted, separated by one COMMA; a third argument
                    // fails at the RPAREN match below.
                    Match( input, COMMA, Follow._COMMA_in_string_agg_function33945 ); if (state.failed) return retval;
                    DebugLocation( 81, 3 );
                    PushFollow( Follow._stringLiteral_in_string_agg_function33947 );
                    // The separator must be parsed by stringLiteral, and its result is discarded,
                    // so the separator adds nothing to the details.
                    stringLiteral();
                    PopFollow();
                    if (state.failed) return retval;
                    DebugLocation( 82, 3 );
                    // After the argument list is closed, the parser checks for an ordering clause.
                    Match( input, RPAREN, Follow._RPAREN_in_string_agg_function33949 ); if (state.failed) return retval;
                    DebugLocation( 87, 3 );
                    // TransactSQLParser.g:87:3: ( order_clause )?
                    int alt62 = 2;
                    try
                    {
                        DebugEnterSubRule( 62 );
                        try
                        {
                            DebugEnterDecision( 62, decisionCanBacktrack[62] );
                            // Three tokens of lookahead are needed because WITHIN is not its own
                            // token type. It arrives as a plain NonQuotedIdentifier and is
                            // recognised only by its text.
                            int LA62_0 = input.LA(1);

                            // The first token must be an identifier. Otherwise the clause is
                            // absent and alt62 stays 2.
                            if ( (LA62_0 == NonQuotedIdentifier) )
                            {
                                int LA62_1 = input.LA(2);

                                // An identifier followed by GROUP is still only a candidate; LA(3)
                                // decides the rest.
                                if ( (LA62_1 == GROUP) )
                                {
                                    int LA62_2 = input.LA(3);

                                    // The clause is taken only when the third token is LPAREN and
                                    // the identifier's text equals within, ignoring case. For
                                    // STRING_AGG(name, ',') WITHIN GROUP (ORDER BY name), LT(1) is
                                    // WITHIN, LA(2) is GROUP and LA(3) is LPAREN, so alt62 becomes
                                    // 1. For STRING_AGG(name, ',') AS x, the first test already
                                    // fails and there is no ordering.
                                    if ( (LA62_2 == LPAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "within")) )
                                    {
                                        alt62 = 1;
                                    }
                                }
                            }
                        }
                        finally
                        {
                            DebugExitDecision( 62 );
                        }
                    }
                    finally
                    {
                        DebugExitSubRule( 62 );
                    }
                    switch ( alt62 ) 
                    {
                        case 1:
                            DebugEnterAlt( 1 );
                            // TransactSQLParser.g:88:2: order_clause
                            {
                                DebugLocation( 88, 2 );
                                PushFollow( Follow._order_clause_in_string_agg_function33956 );
                                order_clause12 = order_clause();
                                PopFollow();
                                if (state.failed) return retval;
                                if ( state.backtracking == 0 )
                                {
                                   // order_clause returns a list, so a list-taking overload of
                                   // MergeTSqlExpressionDetails folds each ordering expression's
                                   // details into this result.
                                   MergeTSqlExpressionDetails(ref retval.expDetails, order_clause12.expList); 
                                }

                            }
                            break;

                    }


                }

                // When WITHIN GROUP is present, Stop is its closing parenthesis; otherwise it is
                // the function's own closing parenthesis.
                retval.Stop = input.LT( -1 );

            }
            catch(RecognitionException re) 
            {
                ReportError(re);
                Recover(input,re);
            }
            finally 
            {
                TraceOut("string_agg_function", 424);
                LeaveRule("string_agg_function", 424);
            }
            DebugLocation(91, 3);
        } 
        finally
        {
            DebugExitRule(GrammarFileName, "string_agg_function");
        }
        return retval;
    }
    // $ANTLR end "string_agg_function"

    // $ANTLR start "order_clause"
    // TransactSQLParser.g:92:1: order_clause[] returns [List<VETSqlExpressionDetails> expList] : within_key GROUP LPAREN orderByClause RPAREN ;
    [GrammarRule("order_clause")]
    private order_clause_return order_clause()
    {
        // The rule matches WITHIN GROUP ( ORDER BY ... ) and returns a list of details, one entry
        // per ordering item as orderByClause builds them.
        EnterRule("order_clause", 425);
        TraceIn("order_clause", 425);
        var retval = new order_clause_return(this) { Start = input.LT( 1 ) };

        TransactSQLParser.orderByClause_return orderByClause13 = default( TransactSQLParser.orderByClause_return );

        // The empty list is the result when the rule fails, or when it runs under backtracking and
        // the assignment below is skipped.
        retval.expList = new List<VETSqlExpressionDetails>();
        try 
        {
            DebugEnterRule( GrammarFileName, "order_clause" );
            DebugLocation( 92, 2 );
            try
            {
                // TransactSQLParser.g:94:3: ( within_key GROUP LPAREN orderByClause RPAREN )
                DebugEnterAlt( 1 );
                // TransactSQLParser.g:95:3: within_key GROUP LPAREN orderByClause RPAREN
                {
                    DebugLocation( 95, 3 );
                    // within_key consumes the identifier that string_agg_function has already
                    // checked by text, so the two checks must accept the same spelling.
                    PushFollow( Follow._within_key_in_order_clause33976 );
                    within_key();
                    PopFollow();
                    if (state.failed) return retval;
                    DebugLocation( 95, 13 );
                    // GROUP and LPAREN are matched as fixed tokens; both were already confirmed by
                    // the caller's lookahead.
                    Match( input, GROUP, Follow._GROUP_in_order_clause33978 ); if (state.failed) return retval;
                    DebugLocation( 95, 19 );
                    Match( input, LPAREN, Follow._LPAREN_in_order_clause33980 ); if (state.failed) return retval;
                    DebugLocation( 95, 26 );
                    PushFollow( Follow._orderByClause_in_order_clause33986 );
                    orderByClause13 = orderByClause();
                    PopFollow();
                    if (state.failed) return retval;
                    if ( state.backtracking == 0 )
                    {
                       // The list reference from orderByClause replaces the empty list rather than
                       // being merged into it, so the returned list is the same List object that
                       // orderByClause returned.
                       retval.expList = orderByClause13.expList; 
                    }
                    DebugLocation( 95, 107 );
                    // The closing parenthesis ends the ordering clause and the whole STRING_AGG
                    // construct.
                    Match( input, RPAREN, Follow._RPAREN_in_order_clause33989 ); if (state.failed) return retval;

                }

                retval.Stop = input.LT( -1 );

            }
            catch(RecognitionException re) 
            {
                ReportError(re);
                Recover(input,re);
            }
            finally 
            {
                TraceOut("order_clause", 425);
                LeaveRule("order_clause", 425);
            }
            DebugLocation(96, 3);
        } 
        finally
        {
            DebugExitRule(GrammarFileName, "order_clause");
        }
        return retval;
    }
    // $ANTLR end "order_clause"

    // $ANTLR start "atomic_with"
    // TransactSQLParser.g:109:1: atomic_with : atomic_key with_key LPAREN set_option ( COMMA set_option )* RPAREN ;
    [GrammarRule("atomic_with")]
    private void atomic_with()
    {
    
        // The rule checks syntax only: ATOMIC WITH ( option, option, ... ). It neither returns nor
        // records details, so it has no result object and plain returns replace return retval.
        EnterRule("atomic_with", 426);
        TraceIn("atomic_with", 426);
        try 
        {
            DebugEnterRule(GrammarFileName, "atomic_with");
            DebugLocation(109, 1);
            try
            {
                // TransactSQLParser.g:110:3: ( atomic_key with_key LPAREN set_option ( COMMA set_option )* RPAREN )
                DebugEnterAlt(1);
                // TransactSQLParser.g:111:3: atomic_key with_key LPAREN set_option ( COMMA set_option )* RPAREN
                {
                    DebugLocation(111, 3);
                    // Both keywords are recognised by subrules, atomic_key and with_key, and must
                    // appear in that order.
                    PushFollow(Follow._atomic_key_in_atomic_with33998);
                    atomic_key();
                    PopFollow();
                    if (state.failed) return ;
                    DebugLocation(111, 14);
                    PushFollow(Follow._with_key_in_atomic_with34000);
                    with_key();
                    PopFollow();
                    if (state.failed) return ;
                    DebugLocation(111, 24);
                    // The option list must be parenthesised and must contain at least one
                    // set_option before any comma.
                    Match(input,LPAREN,Follow._LPAREN_in_atomic_with34002); if (state.failed) return ;
                    DebugLocation(112, 5);
                    // The first option is parsed on its own, outside the loop, which is what makes
                    // the list one-or-more.
                    PushFollow(Follow._set_option_in_atomic_with34005);
                    set_option();
                    PopFollow();
                    if (state.failed) return ;
                    DebugLocation(113, 5);
                    // TransactSQLParser.g:113:5: ( COMMA set_option )*
                    try
                    {
                        DebugEnterSubRule(63);
                        // This is a zero-or-more loop with no counter, unlike the WHEN loops in
                        // caseFunction, because the required first option has already been parsed.
                        // With two options separated by one comma, the loop runs once and ends at
                        // RPAREN.
                        while (true)
                        {
                            int alt63 = 2;
                            try
                            {
                                DebugEnterDecision(63, decisionCanBacktrack[63]);
                                int LA63_0 = input.LA(1);

                                // Only a COMMA continues the list. Any other token, RPAREN
                                // included, leaves alt63 at 2.
                                if ( (LA63_0 == COMMA) )
                                {
                                    alt63 = 1;
                                }


                            }
                            finally
                            {
                                DebugExitDecision(63);
                            }

                            // Leaving the loop needs no minimum count, so no EarlyExitException
                            // can arise here.
                            if ( alt63 != 1 ) break;

                            switch (alt63)
                            {
                                case 1:
                                    DebugEnterAlt(1);
                                    // TransactSQLParser.g:114:7: COMMA set_option
                                    {
                                        DebugLocation(114, 7);
                                        // Once a comma is consumed, a set_option is required. A
                                        // trailing comma, as in ( option, ), therefore fails
                                        // inside set_option at the RPAREN.
                                        Match(input,COMMA,Follow._COMMA_in_atomic_with34008); if (state.failed) return ;
                                        DebugLocation(115, 7);
                                        PushFollow(Follow._set_option_in_atomic_with34010);
                                        set_option();
                                        PopFollow();
                                        if (state.failed) return ;

                                    }
                                    break;
                            }
                        }

                    }
                    finally
                    {
                        DebugExitSubRule(63);
                    }

                    DebugLocation(116, 5);
                    // RPAREN closes the list. Any other token here, for example a missing comma
                    // between two options, fails the match.
                    Match(input,RPAREN,Follow._RPAREN_in_atomic_with34014); if (state.failed) return ;

                }

            }
            catch(RecognitionException re) 
            {
                // A malformed option list is reported and recovered here, so the enclosing rule
                // continues parsing after it.
                ReportError(re);
                Recover(input,re);
            }
            finally 
            {
                TraceOut("atomic_with", 426);
                LeaveRule("atomic_with", 426);
            }
            DebugLocation(119, 2);
        } 
        finally
        {
            DebugExitRule(GrammarFileName, "atomic_with");
        }
        // Every path ends here with nothing returned. The caller learns of a backtracking failure
        // only through state.failed.
        return ;
    }
    // $ANTLR end "atomic_with"
    #endregion Rules
}
}
