/*
 * Recognises five pieces of PL/SQL syntax as parser rules that share one parser state: the value
 * part of an UNPIVOT IN element, a bare condition or expression, a CURSOR(subquery) expression and
 * a parenthesised, comma-separated expression list. Each rule looks at one token through
 * input.LA(1) to pick a branch. It calls sub-rules between PushFollow and PopFollow so that error
 * recovery knows which tokens may follow, and it checks state.failed after every step so that a
 * failed speculative parse unwinds at once. The value-returning rules carry an expLinks object
 * describing what the parsed expression refers to, and they fill it only when state.backtracking
 * is zero. A RecognitionException is reported and recovered from inside the rule that raised it.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser : BaseParser
    {
        #region Rule unpivot_in_elements

        /// <summary>
        /// Parses one element of an UNPIVOT IN list, for example (c1, c2) AS ('A', 'B'). The
        /// element is a single column name or a parenthesised list of column names, optionally
        /// followed by AS and a constant or a parenthesised list of constants. It returns nothing
        /// and gathers no links. On a syntax error it reports, recovers and returns normally, and
        /// under backtracking it signals failure through state.failed instead of throwing.
        /// </summary>
        [GrammarRule("unpivot_in_elements")]
        private void unpivot_in_elements()
        {
            EnterRule("unpivot_in_elements", 821);
            
            try { 
                {
                    // alt686 picks the shape of the column part: 1 for a single column name, 2 for
                    // a parenthesised list. The initial 2 never goes unchecked, because the else
                    // branch below either returns or throws.
                    int alt686 = 2;
                    try { DebugEnterDecision(686, false);
                    int LA686_0 = input.LA(1);
                    
                    // Only these token types, or LEFT_PAREN below, may start an element; any other
                    // token is a syntax error at this point.
                    if ( (LA686_0 == 24 || LA686_0 == 45 || (LA686_0 >= PLSQL_NON_RESERVED_PIVOT && LA686_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA686_0 == 79 || LA686_0 == 81 || LA686_0 == 117 || LA686_0 == 144 || (LA686_0 >= SQL92_RESERVED_CURRENT && LA686_0 <= SQL92_RESERVED_CURSOR) || LA686_0 == SQL92_RESERVED_DELETE || (LA686_0 >= SQL92_RESERVED_END && LA686_0 <= SQL92_RESERVED_FETCH) || (LA686_0 >= SQL92_RESERVED_PRIOR && LA686_0 <= SQL92_RESERVED_PROCEDURE) || LA686_0 == SQL92_RESERVED_SUBTYPE || LA686_0 == SQL92_RESERVED_TRUE) )
                    {
                        alt686 = 1;
                    }
                    else if ( (LA686_0 == LEFT_PAREN) )
                    {
                        alt686 = 2;
                    }
                    else
                    {
                        // While backtracking, a dead end is signalled by setting state.failed and
                        // returning, so the calling predicate just fails with no exception and no
                        // message. Only a real parse throws NoViableAltException, which the catch
                        // at the end of the rule reports and recovers from.
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d686s0 =
                            new NoViableAltException("", 1785, 0, input);

                        DebugRecognitionException(nvae_d686s0);
                        throw nvae_d686s0;
                    }
                    } finally { DebugExitDecision(686); }
                    switch (alt686) 
                    {
                        case 1 :
                            DebugEnterAlt(1);
                            {
                                DebugLocation(1739, 9);
                                // The follow set pushed here tells recovery inside column_name
                                // which tokens may come next. Every PushFollow is paired with a
                                // PopFollow, which runs before the state.failed check so that the
                                // stack stays balanced on the failed path too.
                                PushFollow(Follow._column_name_in_unpivot_in_elements45834);
                                column_name();
                                PopFollow();
                                if (state.failed) return ;

                            }
                            break;
                        case 2 :
                            DebugEnterAlt(2);
                            {
                                DebugLocation(1740, 11);
                                // The list branch requires one column name right after the opening
                                // parenthesis; further names each need a leading COMMA.
                                Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_unpivot_in_elements45849); if (state.failed) return ;

                                DebugLocation(1740, 20);
                                PushFollow(Follow._column_name_in_unpivot_in_elements45851);
                                column_name();
                                PopFollow();
                                if (state.failed) return ;
                                DebugLocation(1740, 31);
                                try { DebugEnterSubRule(687);
                                bool more687 = true;
                                while (more687)
                                {
                                    // Each pass looks at one token: a COMMA means another column
                                    // name follows, and anything else ends the loop. For (c1, c2),
                                    // the token after c1 is COMMA, so c2 is parsed; the token
                                    // after c2 is RIGHT_PAREN, so the loop stops.
                                    int alt687 = 2;
                                    try { DebugEnterDecision(687, false);
                                    int LA687_0 = input.LA(1);
                                    
                                    if ( (LA687_0 == COMMA) )
                                    {
                                        alt687 = 1;
                                    }
                                    
                                    } finally { DebugExitDecision(687); }
                                    switch (alt687) 
                                    {
                                        case 1 :
                                            DebugEnterAlt(1);
                                            {
                                                DebugLocation(1740, 32);
                                                Match(input,COMMA,Follow._COMMA_in_unpivot_in_elements45854); if (state.failed) return ;
                                                DebugLocation(1740, 38);
                                                PushFollow(Follow._column_name_in_unpivot_in_elements45856);
                                                column_name();
                                                PopFollow();
                                                if (state.failed) return ;

                                            }
                                            break;

                                        default:
                                            more687 = false;
                                            break;
                                    }
                                }
                                
                                } finally { DebugExitSubRule(687); }

                                DebugLocation(1740, 54);
                                // If a token other than the closing parenthesis stands here, a
                                // real parse throws a mismatch, which is caught by the handler at
                                // the end of the rule.
                                Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_unpivot_in_elements45860); if (state.failed) return ;
                            }
                            break;

                    }

                    DebugLocation(1741, 7);
                    // The AS part is optional. alt690 starts at 2 (skip) and becomes 1 only when
                    // the next token is AS, so an element without AS ends the rule here.
                    int alt690 = 2;
                    try { DebugEnterSubRule(690);
                    try { DebugEnterDecision(690, false);
                    int LA690_0 = input.LA(1);
                    
                    if ( (LA690_0 == SQL92_RESERVED_AS) )
                    {
                        alt690 = 1;
                    }
                    } finally { DebugExitDecision(690); }
                    switch (alt690) 
                    {
                        case 1 :
                            DebugEnterAlt(1);
                            {
                                DebugLocation(1741, 69);
                                PushFollow(Follow._as_key_in_unpivot_in_elements45886);
                                as_key();
                                PopFollow();
                                if (state.failed) return ;

                                DebugLocation(1742, 8);
                                int alt689 = 2;
                                try { DebugEnterSubRule(689);
                                try { DebugEnterDecision(689, false);
                                int LA689_0 = input.LA(1);
                                
                                // After AS, a token that can start a constant selects the
                                // single-constant branch on one token of lookahead.
                                if ( (LA689_0 == 6 || LA689_0 == 16 || LA689_0 == 18 || LA689_0 == 33 || LA689_0 == 59 || LA689_0 == 117 || LA689_0 == SQL92_RESERVED_DATE || LA689_0 == SQL92_RESERVED_DEFAULT || LA689_0 == 161 || LA689_0 == SQL92_RESERVED_NULL || LA689_0 == SQL92_RESERVED_TRUE || LA689_0 == UNSIGNED_INTEGER) )
                                {
                                    alt689 = 1;
                                }
                                else if ( (LA689_0 == LEFT_PAREN && EvaluatePredicate(synpred321_PLSQLALLV1_fragment)) )
                                {
                                    // A LEFT_PAREN alone is not enough for the list branch.
                                    // EvaluatePredicate first tries the synpred321 fragment
                                    // speculatively, and the branch is chosen only if that trial
                                    // parse succeeds; otherwise the else below reports no viable
                                    // alternative.
                                    alt689 = 2;
                                }
                                else
                                {
                                    // The same backtracking rule as for the column part applies:
                                    // fail quietly under speculation, throw otherwise.
                                    if (state.backtracking > 0) {state.failed = true; return ;}
                                    NoViableAltException nvae_d689s0 =
                                        new NoViableAltException("", 1787, 0, input);

                                    DebugRecognitionException(nvae_d689s0);
                                    throw nvae_d689s0;
                                }
                                } finally { DebugExitDecision(689); }
                                switch (alt689) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        {
                                            DebugLocation(1742, 10);
                                            PushFollow(Follow._constant_with_true_false_in_unpivot_in_elements45902);
                                            constant_with_true_false();
                                            PopFollow();
                                            if (state.failed) return ;

                                        }
                                        break;
                                    case 2 :
                                        DebugEnterAlt(2);
                                        {
                                            DebugLocation(1743, 12);
                                            // The constant list mirrors the column list. One
                                            // constant is required and further ones each follow a
                                            // COMMA, so ('A') and ('A', 'B') are both accepted.
                                            Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_unpivot_in_elements45934); if (state.failed) return ;

                                            DebugLocation(1743, 21);
                                            PushFollow(Follow._constant_with_true_false_in_unpivot_in_elements45936);
                                            constant_with_true_false();
                                            PopFollow();
                                            if (state.failed) return ;
                                            DebugLocation(1743, 45);
                                            try { DebugEnterSubRule(688);
                                            bool more688 = true;
                                            while (more688)
                                            {
                                                // The loop exits on the first token that is not
                                                // COMMA, leaving RIGHT_PAREN to be matched after it.
                                                int alt688 = 2;
                                                try { DebugEnterDecision(688, false);
                                                int LA688_0 = input.LA(1);
                                                
                                                if ( (LA688_0 == COMMA) )
                                                {
                                                    alt688 = 1;
                                                }
                                                
                                                } finally { DebugExitDecision(688); }
                                                switch (alt688) 
                                                {
                                                    case 1 :
                                                        DebugEnterAlt(1);
                                                        {
                                                            DebugLocation(1743, 46);
                                                            Match(input,COMMA,Follow._COMMA_in_unpivot_in_elements45939); if (state.failed) return ;
                                                            DebugLocation(1743, 52);
                                                            PushFollow(Follow._constant_with_true_false_in_unpivot_in_elements45941);
                                                            constant_with_true_false();
                                                            PopFollow();
                                                            if (state.failed) return ;

                                                        }
                                                        break;

                                                    default:
                                                        more688 = false;
                                                        break;
                                                }
                                            }
                                            
                                            } finally { DebugExitSubRule(688); }

                                            DebugLocation(1743, 80);
                                            Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_unpivot_in_elements45945); if (state.failed) return ;
                                        }
                                        break;

                                }
                                } finally { DebugExitSubRule(689); }

                            }
                            break;

                    }
                    } finally { DebugExitSubRule(690); }


                }

            }
            catch (RecognitionException re) 
            {
                // ReportError records the error and Recover skips input so that parsing can go on
                // after this element. The method then returns as if it had succeeded, so callers
                // cannot tell from the return that recovery took place.
                ReportError(re);
                Recover(input,re);
            }
            finally 
            {
                TraceOut("unpivot_in_elements", 821);
                // LeaveRule runs in finally, so the bookkeeping begun by EnterRule is always
                // closed, whether the rule returned early, failed or threw.
                LeaveRule("unpivot_in_elements", 821);
            }

        }
        #endregion

        #region Rule condition

        /// <summary>
        /// Parses a condition as a plain expression and passes the expression's links up unchanged;
        /// no separate condition syntax is checked here.
        /// </summary>
        [GrammarRule("condition")]
        private PLSQLALLV1Parser.condition_return condition()
        {
            EnterRule("condition", 822);
            TraceIn("condition", 822);
            // Start is taken before anything is consumed; together with Stop it marks the token
            // span the condition covers.
            PLSQLALLV1Parser.condition_return retval = new PLSQLALLV1Parser.condition_return(this);
            retval.Start = input.LT(1);

            PLSQLALLV1Parser.expression_return expression423 = default(PLSQLALLV1Parser.expression_return);
            
            try { 
                DebugEnterAlt(1);
                {
                    DebugLocation(1749, 10);
                    // A fresh, empty details object is set first, so the result is not null when
                    // the parse fails early or runs under backtracking. It is replaced below only
                    // on a real, successful parse.
                    retval.expLinks = new global::Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
                    PushFollow(Follow._expression_in_condition46023);
                    expression423 = expression();
                    PopFollow();
                    // A failed speculative parse returns at once, with the empty links and with
                    // Stop unset.
                    if (state.failed) return retval;
                    // Links are taken over only outside backtracking. If expression returned null,
                    // expLinks becomes null, so callers can receive either null or the empty
                    // object.
                    if (state.backtracking == 0) retval.expLinks = expression423!=null?expression423.expLinks:null;
                    // LT(-1) is the last token consumed, which is the last token of the
                    // expression, completing the span from Start to Stop.
                    retval.Stop = input.LT(-1);
                }
            
            }
            catch (RecognitionException re) 
            {
                // After a reported and recovered error, the partial retval is still returned,
                // holding whatever expLinks had been assigned before the failure and no Stop
                // token.
                ReportError(re);
                Recover(input,re);
            }
            finally 
            {
                TraceOut("condition", 822);
                LeaveRule("condition", 822);
            }
            return retval;

        }
        #endregion

        #region Rule condition_wrapper

        /// <summary>
        /// Follows the same steps as condition: it parses one expression and hands on its links,
        /// returned in a condition_wrapper_return. Only the rule name, rule number and follow set
        /// differ.
        /// </summary>
        [GrammarRule("condition_wrapper")]
        private PLSQLALLV1Parser.condition_wrapper_return condition_wrapper()
        {
            EnterRule("condition_wrapper", 823);
            TraceIn("condition_wrapper", 823);
            PLSQLALLV1Parser.condition_wrapper_return retval = new PLSQLALLV1Parser.condition_wrapper_return(this);
            retval.Start = input.LT(1);

            PLSQLALLV1Parser.expression_return expression424 = default(PLSQLALLV1Parser.expression_return);
            
            try { 
                DebugEnterAlt(1);
                {
                    DebugLocation(1752, 10);
                    // This is set before the call for the same reason as in condition: an early
                    // failure or a backtracking pass returns an empty details object rather than
                    // null.
                    retval.expLinks = new global::Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
                    PushFollow(Follow._expression_in_condition_wrapper46057);
                    expression424 = expression();
                    PopFollow();
                    if (state.failed) return retval;
                    // The expression's links are copied only on a real parse; a null expression
                    // result gives null links.
                    if (state.backtracking == 0) retval.expLinks = expression424!=null?expression424.expLinks:null;
                    retval.Stop = input.LT(-1);
                }
            
            }
            catch (RecognitionException re) 
            {
                ReportError(re);
                Recover(input,re);
            }
            finally 
            {
                TraceOut("condition_wrapper", 823);
                LeaveRule("condition_wrapper", 823);
            }
            return retval;

        }
        #endregion

        #region Rule expression_wrapper

        /// <summary>
        /// Wraps a single expression the same way and returns its links in an
        /// expression_wrapper_return; errors and backtracking behave as in condition.
        /// </summary>
        [GrammarRule("expression_wrapper")]
        private PLSQLALLV1Parser.expression_wrapper_return expression_wrapper()
        {
            EnterRule("expression_wrapper", 824);
            TraceIn("expression_wrapper", 824);
            PLSQLALLV1Parser.expression_wrapper_return retval = new PLSQLALLV1Parser.expression_wrapper_return(this);
            retval.Start = input.LT(1);

            PLSQLALLV1Parser.expression_return expression425 = default(PLSQLALLV1Parser.expression_return);
            
            try { 
                DebugEnterAlt(1);
                {
                    DebugLocation(1754, 19);
                    retval.expLinks = new global::Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
                    PushFollow(Follow._expression_in_expression_wrapper46091);
                    expression425 = expression();
                    PopFollow();
                    if (state.failed) return retval;
                    // Under backtracking this copy is skipped, and the empty object created at the
                    // start of the rule is what gets returned.
                    if (state.backtracking == 0) retval.expLinks = expression425!=null?expression425.expLinks:null;
                    retval.Stop = input.LT(-1);
                }
            
            }
            catch (RecognitionException re) 
            {
                ReportError(re);
                Recover(input,re);
            }
            finally 
            {
                TraceOut("expression_wrapper", 824);
                LeaveRule("expression_wrapper", 824);
            }
            return retval;

        }
        #endregion

        #region Rule cursor_expression

        /// <summary>
        /// Parses CURSOR ( subquery ) and turns the subquery's output into expression links. The
        /// cursor keyword, the opening parenthesis and the subquery must each succeed before the
        /// links are built, and the closing parenthesis is matched only after that.
        /// </summary>
        [GrammarRule("cursor_expression")]
        private PLSQLALLV1Parser.cursor_expression_return cursor_expression()
        {
            EnterRule("cursor_expression", 825);
            TraceIn("cursor_expression", 825);
            PLSQLALLV1Parser.cursor_expression_return retval = new PLSQLALLV1Parser.cursor_expression_return(this);
            retval.Start = input.LT(1);

            PLSQLALLV1Parser.subquery_return subquery426 = default(PLSQLALLV1Parser.subquery_return);
            
            try { 
                DebugEnterAlt(1);
                {
                    DebugLocation(1757, 10);
                    // Starting with an empty details object means that a failure at the keyword,
                    // at the opening parenthesis or inside the subquery leaves callers an empty
                    // result, not null.
                    retval.expLinks = new global::Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
                    PushFollow(Follow._cursor_key_in_cursor_expression46121);
                    cursor_key();
                    PopFollow();
                    if (state.failed) return retval;
                    DebugLocation(1758, 10);
                    Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_cursor_expression46130); if (state.failed) return retval;
                    DebugLocation(1759, 10);
                    PushFollow(Follow._subquery_in_cursor_expression46136);
                    // The subquery's subQueryOutput is the only input used to build the links; a
                    // null subquery result is passed on as null to
                    // CreateCursorExpressionLinksFromSqlStatement.
                    subquery426 = subquery();
                    PopFollow();
                    if (state.failed) return retval;
                    // Building the links is skipped while backtracking, so speculative attempts to
                    // recognise a cursor expression do not touch link collection.
                    if (state.backtracking == 0)
                    {
                        retval.expLinks = CreateCursorExpressionLinksFromSqlStatement((subquery426!=null?subquery426.subQueryOutput:null));
                        // The links are first built from the subquery and then passed to
                        // SetExpressionTypeLinkToOracleObject. That call works on the object just
                        // assigned, so the two calls must stay in this order.
                        SetExpressionTypeLinkToOracleObject(retval.expLinks);
                    }
                    DebugLocation(1762, 10);
                    // Because the links are built before this match, input such as CURSOR(SELECT
                    // ... without the closing parenthesis still yields the subquery's links along
                    // with the reported error.
                    Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_cursor_expression46146); if (state.failed) return retval;
                    retval.Stop = input.LT(-1);
                }

            }
            catch (RecognitionException re) 
            {
                ReportError(re);
                Recover(input,re);
            }
            finally 
            {
                TraceOut("cursor_expression", 825);
                LeaveRule("cursor_expression", 825);
            }
            return retval;

        }
        #endregion

        #region Rule expression_list

        /// <summary>
        /// Parses a parenthesised list of expressions and merges the links of every element into
        /// one details object. The list may be empty: for (), the token after LEFT_PAREN is not in
        /// the start set, so no expression is parsed and the loop sees no COMMA. The result is then
        /// the empty details object created at the start.
        /// </summary>
        [GrammarRule("expression_list")]
        private PLSQLALLV1Parser.expression_list_return expression_list()
        {
            EnterRule("expression_list", 826);
            TraceIn("expression_list", 826);
            PLSQLALLV1Parser.expression_list_return retval = new PLSQLALLV1Parser.expression_list_return(this);
            retval.Start = input.LT(1);

            PLSQLALLV1Parser.expression_return expression427 = default(PLSQLALLV1Parser.expression_return);
            
            PLSQLALLV1Parser.expression_return expression428 = default(PLSQLALLV1Parser.expression_return);
            
            try { 
                DebugEnterAlt(1);
                {
                    DebugLocation(1765, 10);
                    // The accumulator starts empty, and each parsed expression is merged into it
                    // by reference in source order.
                    retval.expLinks = new global::Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
                    DebugLocation(1765, 10);
                    Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_expression_list46174); if (state.failed) return retval;
                    DebugLocation(1766, 10);
                    int alt691 = 2;
                    try { DebugEnterSubRule(691);
                    try { DebugEnterDecision(691, false);
                    int LA691_0 = input.LA(1);
                    
                    // This set holds the token types that may begin an expression. If the next
                    // token is outside it, the optional first expression is skipped and parsing
                    // goes straight to the comma loop.
                    if ( (LA691_0 == 6 || LA691_0 == 12 || LA691_0 == 16 || LA691_0 == 18 || LA691_0 == 20 || LA691_0 == 24 || LA691_0 == 33 || LA691_0 == 45 || LA691_0 == LEFT_PAREN || LA691_0 == 55 || LA691_0 == 59 || LA691_0 == 67 || (LA691_0 >= PLSQL_NON_RESERVED_PIVOT && LA691_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA691_0 == 79 || LA691_0 == 81 || LA691_0 == 93 || LA691_0 == 104 || LA691_0 == 117 || LA691_0 == 135 || LA691_0 == 138 || LA691_0 == 144 || (LA691_0 >= SQL92_RESERVED_CURRENT && LA691_0 <= SQL92_RESERVED_DATE) || (LA691_0 >= SQL92_RESERVED_DEFAULT && LA691_0 <= SQL92_RESERVED_DELETE) || LA691_0 == SQL92_RESERVED_DISTINCT || (LA691_0 >= SQL92_RESERVED_END && LA691_0 <= SQL92_RESERVED_FETCH) || (LA691_0 >= SQL92_RESERVED_NOT && LA691_0 <= SQL92_RESERVED_NULL) || (LA691_0 >= SQL92_RESERVED_PRIOR && LA691_0 <= SQL92_RESERVED_PROCEDURE) || LA691_0 == SQL92_RESERVED_SUBTYPE || LA691_0 == SQL92_RESERVED_TRUE || LA691_0 == 198 || LA691_0 == UNSIGNED_INTEGER) )
                    {
                        alt691 = 1;
                    }
                    } finally { DebugExitDecision(691); }
                    switch (alt691) 
                    {
                        case 1 :
                            DebugEnterAlt(1);
                            {
                                DebugLocation(1766, 11);
                                PushFollow(Follow._expression_in_expression_list46188);
                                expression427 = expression();
                                PopFollow();
                                if (state.failed) return retval;
                                // Merging happens only outside backtracking, as link copying does
                                // in the other rules, so a speculative trial over the list leaves
                                // the accumulator untouched.
                                if (state.backtracking == 0)
                                {
                                    MergePlSqlExpressionDetails(ref retval.expLinks, expression427!=null?expression427.expLinks:null);
                                }

                            }
                            break;

                    }
                    } finally { DebugExitSubRule(691); }

                    DebugLocation(1767, 10);
                    try { DebugEnterSubRule(692);
                    bool more692 = true;
                    // Every further element needs a leading COMMA. For (a, b, c), a is parsed by
                    // the optional step above; the loop then runs twice, merging b and c, and
                    // stops on the first token that is not COMMA.
                    while (more692)
                    {
                        int alt692 = 2;
                        try { DebugEnterDecision(692, false);
                        int LA692_0 = input.LA(1);
                        
                        if ( (LA692_0 == COMMA) )
                        {
                            alt692 = 1;
                        }
                        
                        } finally { DebugExitDecision(692); }
                        switch (alt692) 
                        {
                            case 1 :
                                DebugEnterAlt(1);
                                {
                                    DebugLocation(1767, 11);
                                    Match(input,COMMA,Follow._COMMA_in_expression_list46203); if (state.failed) return retval;
                                    DebugLocation(1768, 11);
                                    PushFollow(Follow._expression_in_expression_list46209);
                                    expression428 = expression();
                                    PopFollow();
                                    if (state.failed) return retval;
                                    // expression428 is reused for every element after the first,
                                    // and each result is merged before the next pass overwrites
                                    // it.
                                    if (state.backtracking == 0)
                                    {
                                        MergePlSqlExpressionDetails(ref retval.expLinks, expression428!=null?expression428.expLinks:null);
                                    }

                                }
                                break;

                            default:
                                more692 = false;
                                break;
                        }
                    }
                    
                    } finally { DebugExitSubRule(692); }

                    DebugLocation(1772, 10);
                    // The closing parenthesis is required. If another token stands here, a real
                    // parse throws, and the catch below reports the error, recovers and returns
                    // the links merged so far.
                    Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_expression_list46221); if (state.failed) return retval;

                    // Stop is set only when the whole list, including the closing parenthesis, has
                    // been consumed.
                    retval.Stop = input.LT(-1);
                }

            }
            catch (RecognitionException re) 
            {
                ReportError(re);
                Recover(input,re);
            }
            finally 
            {
                TraceOut("expression_list", 826);
                LeaveRule("expression_list", 826);
            }
            return retval;

        }
        #endregion

    }

}
