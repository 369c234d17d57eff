/*
 * Recognises operator tokens and window-frame bounds from the token stream, mostly by looking at
 * the next token only. Apart from keep_part, which returns the ExpressionDetails produced by exp,
 * the rules produce no value; they only consume tokens. operators_predicate is the dispatcher for
 * operators: it sends a bare CONCAT straight to Match, symbolic and logical operators to
 * operators, and a NOT or range keyword to range_operators. over_between_rows_clause handles the
 * frame syntax and calls unbounded_current_digit_clause and then preceding_following_row_clause
 * once for each bound around AND. Every rule calls EnterRule first and LeaveRule in a finally
 * block. While state.backtracking is above zero, a mismatch sets state.failed and returns instead
 * of throwing, so callers must check state.failed after each call.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;
    using Hashtable = System.Collections.Hashtable;
    
    public partial class GenericSQLParser : BaseParser
    {
        /// <summary>
        /// Consumes an optional NOT and then exactly one of BETWEEN, ESCAPE, IN or LIKE. For
        /// example, NOT LIKE takes two tokens and IN takes one. Nothing is returned, so callers see
        /// only the advanced input position and state.failed.
        /// </summary>
        [GrammarRule("range_operators")]
        private void range_operators()
        {
            // Rule index 65 pairs with the LeaveRule call in the finally block, which runs on
            // every exit, including the early returns after a failed match.
            EnterRule("range_operators", 65);
            try 
    	    {
                // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:514:4: ( ( NOT )? ( BETWEEN | ESCAPE | IN | LIKE ) )
                // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:514:6: ( NOT )? ( BETWEEN | ESCAPE | IN | LIKE )
                {
                    // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:514:6: ( NOT )?
                    int alt1 = 2;
                    try 
                    {
                        // Alternative 2 means skip NOT. Only a NOT as the very next token switches
                        // it to 1, so one token of lookahead decides whether NOT is taken.
                        int LA1_0 = input.LA(1);
                        if ( (LA1_0 == NOT) )
                        {
                            alt1 = 1;
                        }
                    } 
                    finally 
                    {
                    }
                    switch (alt1) 
                    {
                        case 1 :
                            // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:0:0: NOT
                            {
                                // Match consumes NOT. On a mismatch it either flags failure while
                                // backtracking or raises an exception, and recovery uses the
                                // follow set to resynchronise.
                                Match(input, NOT, Follow._NOT_in_range_operators10151); if (state.failed) return ;
                            }
                            break;
                    
                    }
    
                    // The four keywords are tested as a set and taken with Consume rather than
                    // Match. A mismatch is therefore reported as a MismatchedSetException, which
                    // names no single expected token.
                    if ( input.LA(1) == BETWEEN || input.LA(1) == ESCAPE || input.LA(1) == IN || input.LA(1) == LIKE ) 
                    {
                        input.Consume();
                        // A successful consume clears errorRecovery so that later errors are
                        // reported again. It also clears failed in case an earlier speculative
                        // attempt set it.
                        state.errorRecovery = false;state.failed = false;
                    }
                    else 
                    {
                        // During speculative parsing the mismatch is signalled through
                        // state.failed and the method returns without consuming, so the caller can
                        // try another path. Outside backtracking the exception is thrown and
                        // caught below.
                        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                        MismatchedSetException mse = new MismatchedSetException(null,input);
                        throw mse;
                    }
    
    
                    }
    
            }
            catch (RecognitionException re) 
    	    {
    	        // ReportError reports the problem and Recover skips tokens to resynchronise. The
    	        // exception therefore never leaves the rule, and the caller continues as if the
    	        // rule had succeeded.
    	        ReportError(re);
    	        Recover(input,re);
            }
            finally 
    	    {
            	LeaveRule("range_operators", 65);
            }
            return ;
        }
        // $ANTLR end "range_operators"
    
        [GrammarRule("operators")]
        private void operators()
        {
            // Reads one operator, sometimes widened by a second token for the compound forms, and
            // then an optional ANY that may follow any of them. For example, EQUAL ANY consumes
            // two tokens and PIPE PIPE ANY consumes three.
            EnterRule("operators", 66);
            try 
    	    {
                // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:534:4: ( ( PLUS | AND | OR | AMP | PERCENT | MINUS | MULEQUAL | EQUALMUL | MUL | EQUAL ( GREATER )? | DIV | PIPE ( PIPE )? | ( CARET | GREATER | NOTEQUAL ) ( EQUAL )? | LESS ( EQUAL | GREATER )? | IS ) ( ANY )? )
                // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:536:5: ( PLUS | AND | OR | AMP | PERCENT | MINUS | MULEQUAL | EQUALMUL | MUL | EQUAL ( GREATER )? | DIV | PIPE ( PIPE )? | ( CARET | GREATER | NOTEQUAL ) ( EQUAL )? | LESS ( EQUAL | GREATER )? | IS ) ( ANY )?
                {
                    // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:536:5: ( PLUS | AND | OR | AMP | PERCENT | MINUS | MULEQUAL | EQUALMUL | MUL | EQUAL ( GREATER )? | DIV | PIPE ( PIPE )? | ( CARET | GREATER | NOTEQUAL ) ( EQUAL )? | LESS ( EQUAL | GREATER )? | IS )
                    int alt9 = 15;
                    try 
                    {
                        // The first token alone picks one of fifteen alternatives. CARET, GREATER
                        // and NOTEQUAL share alternative 13 because each may be followed by the
                        // same optional EQUAL.
                        switch (input.LA(1)) 
                        {
                        case PLUS:
                            {
                                alt9 = 1;
                            }
                            break;
                        case AND:
                            {
                                alt9 = 2;
                            }
                            break;
                        case OR:
                            {
                                alt9 = 3;
                            }
                            break;
                        case AMP:
                            {
                                alt9 = 4;
                            }
                            break;
                        case PERCENT:
                            {
                                alt9 = 5;
                            }
                            break;
                        case MINUS:
                            {
                                alt9 = 6;
                            }
                            break;
                        case MULEQUAL:
                            {
                                alt9 = 7;
                            }
                            break;
                        case EQUALMUL:
                            {
                                alt9 = 8;
                            }
                            break;
                        case MUL:
                            {
                                alt9 = 9;
                            }
                            break;
                        case EQUAL:
                            {
                                alt9 = 10;
                            }
                            break;
                        case DIV:
                            {
                                alt9 = 11;
                            }
                            break;
                        case PIPE:
                            {
                                alt9 = 12;
                            }
                            break;
                        case CARET:
                        case GREATER:
                        case NOTEQUAL:
                            {
                                alt9 = 13;
                            }
                            break;
                        case LESS:
                            {
                                alt9 = 14;
                            }
                            break;
                        case IS:
                            {
                                alt9 = 15;
                            }
                            break;
                        	// Any other token has no alternative here, including CONCAT, NOT and
                        	// the range keywords. operators_predicate calls this rule only for the
                        	// tokens listed above.
                        	default:
                        	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                        	    // The decision number identifies this choice point in the
                        	    // NoViableAltException raised when no alternative fits.
                        	    NoViableAltException nvae = new NoViableAltException("", 345, 0, input);
                        	
                        	    throw nvae;
                        }
                    
                    } 
                    finally 
                    {
                    }
                    // Each branch takes its first token with Match and returns at once if that
                    // failed while backtracking, so nothing after a failed match runs.
                    switch (alt9) 
                    {
                        case 1 :
                            // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:536:6: PLUS
                            {
                                Match(input, PLUS, Follow._PLUS_in_operators10183); if (state.failed) return ;
                            }
                            break;
                        case 2 :
                            // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:537:6: AND
                            {
                                Match(input, AND, Follow._AND_in_operators10193); if (state.failed) return ;
                            }
                            break;
                        case 3 :
                            // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:538:6: OR
                            {
                                Match(input, OR, Follow._OR_in_operators10202); if (state.failed) return ;
                            }
                            break;
                        case 4 :
                            // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:539:6: AMP
                            {
                                Match(input, AMP, Follow._AMP_in_operators10210); if (state.failed) return ;
                            }
                            break;
                        case 5 :
                            // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:540:6: PERCENT
                            {
                                Match(input, PERCENT, Follow._PERCENT_in_operators10218); if (state.failed) return ;
                            }
                            break;
                        case 6 :
                            // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:541:6: MINUS
                            {
                                Match(input, MINUS, Follow._MINUS_in_operators10226); if (state.failed) return ;
                            }
                            break;
                        case 7 :
                            // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:542:6: MULEQUAL
                            {
                                Match(input, MULEQUAL, Follow._MULEQUAL_in_operators10235); if (state.failed) return ;
                            }
                            break;
                        case 8 :
                            // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:543:6: EQUALMUL
                            {
                                Match(input, EQUALMUL, Follow._EQUALMUL_in_operators10243); if (state.failed) return ;
                            }
                            break;
                        case 9 :
                            // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:544:6: MUL
                            {
                                Match(input, MUL, Follow._MUL_in_operators10252); if (state.failed) return ;
                            }
                            break;
                        case 10 :
                            // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:545:6: EQUAL ( GREATER )?
                            {
                                // EQUAL may pair with a following GREATER. The GREATER is taken
                                // whenever it is the next token, so EQUAL GREATER is always read
                                // here as one two-token operator.
                                Match(input, EQUAL, Follow._EQUAL_in_operators10261); if (state.failed) return ;
                                // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:545:12: ( GREATER )?
                                int alt2 = 2;
                                try 
                                {
                                    int LA2_0 = input.LA(1);
                                    if ( (LA2_0 == GREATER) )
                                    {
                                        alt2 = 1;
                                    }
                                } 
                                finally 
                                {
                                }
                                switch (alt2) 
                                {
                                    case 1 :
                                        // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:0:0: GREATER
                                        {
                                            Match(input, GREATER, Follow._GREATER_in_operators10263); if (state.failed) return ;
                                        }
                                        break;
                                
                                }
    
    
                            }
                            break;
                        case 11 :
                            // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:546:6: DIV
                            {
                                Match(input, DIV, Follow._DIV_in_operators10273); if (state.failed) return ;
                            }
                            break;
                        case 12 :
                            // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:547:6: PIPE ( PIPE )?
                            {
                                // PIPE may be doubled. A second PIPE right after the first is
                                // always absorbed, so PIPE PIPE never reaches the caller as two
                                // separate operators.
                                Match(input, PIPE, Follow._PIPE_in_operators10282); if (state.failed) return ;
                                // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:547:11: ( PIPE )?
                                int alt3 = 2;
                                try 
                                {
                                    int LA3_0 = input.LA(1);
                                    if ( (LA3_0 == PIPE) )
                                    {
                                        alt3 = 1;
                                    }
                                } 
                                finally 
                                {
                                }
                                switch (alt3) 
                                {
                                    case 1 :
                                        // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:0:0: PIPE
                                        {
                                            Match(input, PIPE, Follow._PIPE_in_operators10285); if (state.failed) return ;
                                        }
                                        break;
                                
                                }
    
    
                            }
                            break;
                        case 13 :
                            // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:548:6: ( CARET | GREATER | NOTEQUAL ) ( EQUAL )?
                            {
                                // CARET, GREATER and NOTEQUAL are consumed as a set. A trailing
                                // EQUAL is then absorbed, so GREATER EQUAL or NOTEQUAL EQUAL
                                // becomes one two-token operator.
                                if ( input.LA(1) == CARET || input.LA(1) == GREATER || input.LA(1) == NOTEQUAL ) 
                                {
                                    input.Consume();
                                    state.errorRecovery = false;state.failed = false;
                                }
                                else 
                                {
                                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                    MismatchedSetException mse = new MismatchedSetException(null,input);
                                    throw mse;
                                }
    
                                // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:548:38: ( EQUAL )?
                                int alt4 = 2;
                                try 
                                {
                            	    int LA4_0 = input.LA(1);
                            	    if ( (LA4_0 == EQUAL) )
                            	    {
                            	        alt4 = 1;
                            	    }
                                } 
                                finally 
                                {
                                }
                                switch (alt4) 
                                {
                                    case 1 :
                                        // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:0:0: EQUAL
                                        {
                                            Match(input, EQUAL, Follow._EQUAL_in_operators10310); if (state.failed) return ;
                                        }
                                        break;
                                
                                }
    
    
                            }
                            break;
                        case 14 :
                            // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:549:6: LESS ( EQUAL | GREATER )?
                            {
                                // LESS can be followed by EQUAL or GREATER, taken as a set. For
                                // input LESS GREATER ANY, alt5 becomes 1, GREATER is consumed
                                // here, and the ANY is then taken after the switch, three tokens
                                // in all.
                                Match(input, LESS, Follow._LESS_in_operators10320); if (state.failed) return ;
                                // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:549:11: ( EQUAL | GREATER )?
                                int alt5 = 2;
                                try 
                                {
                            	    int LA5_0 = input.LA(1);
                            	    if ( (LA5_0 == EQUAL || LA5_0 == GREATER) )
                            	    {
                            	        alt5 = 1;
                            	    }
                                } 
                                finally 
                                {
                                }
                                switch (alt5) 
                                {
                                    case 1 :
                                        // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:549:11: EQUAL | GREATER
                                        {
                                            // This set test repeats the lookahead that chose alt5,
                                            // so when reached it consumes the EQUAL or GREATER
                                            // already seen.
                                            if ( input.LA(1) == EQUAL || input.LA(1) == GREATER ) 
                                            {
                                                input.Consume();
                                                state.errorRecovery = false;state.failed = false;
                                            }
                                            else 
                                            {
                                                if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                                MismatchedSetException mse = new MismatchedSetException(null,input);
                                                throw mse;
                                            }
    
    
                                        }
                                        break;
                                
                                }
    
    
                            }
                            break;
                        case 15 :
                            // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:550:6: IS
                            {
                                // IS has no second-token form in this rule, so only a following
                                // ANY can extend it.
                                Match(input, IS, Follow._IS_in_operators10340); if (state.failed) return ;
                            }
                            break;
                    
                    }
    
                    // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:553:4: ( ANY )?
                    int alt10 = 2;
                    try 
                    {
                        // ANY is checked after whichever alternative ran, so it can follow any
                        // operator, including the compound ones. Without ANY, the rule ends right
                        // after the operator tokens.
                        int LA10_0 = input.LA(1);
                        if ( (LA10_0 == ANY) )
                        {
                            alt10 = 1;
                        }
                    } 
                    finally 
                    {
                    }
                    switch (alt10) 
                    {
                        case 1 :
                            // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:0:0: ANY
                            {
                                Match(input, ANY, Follow._ANY_in_operators10347); if (state.failed) return ;
                            }
                            break;
                    
                    }
    
    
                    }
    
            }
            catch (RecognitionException re) 
    	    {
    	        // Errors inside any branch end up here, so the whole operator is abandoned after
    	        // recovery rather than only the failing part.
    	        ReportError(re);
    	        Recover(input,re);
            }
            finally 
    	    {
            	// LeaveRule runs in finally so that it fires after early returns as well as after
            	// recovery.
            	LeaveRule("operators", 66);
            }
            return ;
        }
        // $ANTLR end "operators"
    
        [GrammarRule("operators_predicate")]
        private void operators_predicate()
        {
            // Chooses among a bare CONCAT, the operators rule and the range_operators rule from
            // the next token only, and produces no value. Symbolic operators and NOT-led range
            // operators are separated here, before either subrule runs.
            EnterRule("operators_predicate", 67);
            try 
    	    {
                // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:556:4: ( CONCAT | operators | range_operators )
                int alt11 = 3;
                try 
                {
                    // Each token list mirrors the first tokens the matching subrule accepts. NOT
                    // goes with the range keywords because range_operators starts with an optional
                    // NOT, and PIPE stays with operators even though CONCAT is handled on its own.
                    switch (input.LA(1)) 
                    {
                    case CONCAT:
                        {
                            alt11 = 1;
                        }
                        break;
                    case AMP:
                    case AND:
                    case CARET:
                    case DIV:
                    case EQUAL:
                    case EQUALMUL:
                    case GREATER:
                    case IS:
                    case LESS:
                    case MINUS:
                    case MUL:
                    case MULEQUAL:
                    case NOTEQUAL:
                    case OR:
                    case PERCENT:
                    case PIPE:
                    case PLUS:
                        {
                            alt11 = 2;
                        }
                        break;
                    case BETWEEN:
                    case ESCAPE:
                    case IN:
                    case LIKE:
                    case NOT:
                        {
                            alt11 = 3;
                        }
                        break;
                    	default:
                    	    // When none of the listed tokens is next, no operator can start here.
                    	    // While backtracking this only fails; otherwise it throws and is
                    	    // caught below for recovery.
                    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                    	    // The decision number identifies this choice point in the exception
                    	    // raised when no listed token is next.
                    	    NoViableAltException nvae = new NoViableAltException("", 347, 0, input);
                    	
                    	    throw nvae;
                    }
                
                } 
                finally 
                {
                }
                switch (alt11) 
                {
                    case 1 :
                        // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:560:3: CONCAT
                        {
                            Match(input, CONCAT, Follow._CONCAT_in_operators_predicate10358); if (state.failed) return ;
                        }
                        break;
                    case 2 :
                        // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:561:3: operators
                        {
                            // PushFollow records what may follow the subrule so that recovery
                            // inside it can resynchronise. PopFollow follows the call on every
                            // path that does not throw, which keeps the stack balanced.
                            PushFollow(Follow._operators_in_operators_predicate10360);
                            operators();
                            PopFollow();
                            // state.failed is checked only after PopFollow, so the follow stack is
                            // restored before the early return during backtracking.
                            if (state.failed) return ;
                    
                        }
                        break;
                    case 3 :
                        // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:562:3: range_operators
                        {
                            PushFollow(Follow._range_operators_in_operators_predicate10364);
                            range_operators();
                            PopFollow();
                            if (state.failed) return ;
                    
                        }
                        break;
                
                }
    
            }
            catch (RecognitionException re) 
    	    {
    	        // After recovery the rule returns normally, so a caller outside backtracking
    	        // cannot tell from state.failed that no operator was read.
    	        ReportError(re);
    	        Recover(input,re);
            }
            finally 
    	    {
            	LeaveRule("operators_predicate", 67);
            }
            return ;
        }
        // $ANTLR end "operators_predicate"
    
        [GrammarRule("keep_part")]
        private Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails keep_part()
        {
            // Parses an expression followed by zero or more ordering items and returns the
            // ExpressionDetails taken from exp's result.
            EnterRule("keep_part", 68);
            Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails list_column = null;
        
            GenericSQLParser.exp_return exp64 = default(GenericSQLParser.exp_return);
            // A fresh empty ExpressionDetails is created before parsing. A failure or recovery
            // before exp's result is taken therefore returns that empty object rather than null.
            list_column = new Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails();
            try 
    	    {
                // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:567:7: ( exp ( order_by_clause_row_order )* )
                // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:570:6: exp ( order_by_clause_row_order )*
                {
                    PushFollow(Follow._exp_in_keep_part10384);
                    // exp64 is a struct-style return default until exp runs, and its expLinks is
                    // read only after the failure check.
                    exp64 = exp();
                    PopFollow();
                    if (state.failed) return list_column;
                    // expLinks is taken only when not backtracking. A speculative pass leaves
                    // list_column as the empty placeholder, and exp's details are kept only on the
                    // real parse.
                    if ( (state.backtracking == 0) )
                    {
                      list_column = exp64.expLinks;
                    }
                    // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:578:9: ( order_by_clause_row_order )*
                    try 
                    {
                        // Loops while the next token can begin an ordering item. The items are
                        // parsed, but nothing from them is added to list_column.
                        while ( true )
                        {
                            int alt12 = 2;
                            try 
                            {
                                int LA12_0 = input.LA(1);
                                // Only these four token types continue the loop. Any other token,
                                // including end of input, ends the list, so zero ordering items is
                                // valid.
                                if ( (LA12_0 == 5 || LA12_0 == ASC || LA12_0 == 45 || LA12_0 == NULLS) )
                                {
                                    alt12 = 1;
                                }
                    
                            } 
                            finally 
                            {
                            }
                            if ( alt12 != 1 )
                            {
                                break;
                            }
                    		// Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:0:0: order_by_clause_row_order
                    		PushFollow(Follow._order_by_clause_row_order_in_keep_part10395);
                    		order_by_clause_row_order();
                    		PopFollow();
                    		// If an ordering item fails during backtracking, whatever list_column
                    		// already holds is returned. After a speculative exp, that is still
                    		// the empty placeholder.
                    		if (state.failed) return list_column;
                        }
    
                    } 
                    finally 
                    {
                    }
    
                }
    
            }
            catch (RecognitionException re) 
    	    {
    	        ReportError(re);
    	        // After recovery, list_column is still returned, holding exp's details if they
    	        // were taken before the error.
    	        Recover(input,re);
            }
            finally 
    	    {
            	LeaveRule("keep_part", 68);
            }
            return list_column;
        }
        // $ANTLR end "keep_part"
    
        [GrammarRule("over_between_rows_clause")]
        private void over_between_rows_clause()
        {
            // Parses a whole frame: a rows-or-range keyword, BETWEEN, a start bound, AND, and an
            // end bound. Each bound is one UNBOUNDED, NOMBRE or CURRENT token followed by one
            // FOLLOWING, PRECEDING or ROW token. For example, ROWS BETWEEN UNBOUNDED PRECEDING AND
            // CURRENT ROW consumes seven tokens.
            EnterRule("over_between_rows_clause", 69);
            try 
    	    {
                // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:590:6: ( ( rows_key | range_key ) BETWEEN unbounded_current_digit_clause preceding_following_row_clause AND unbounded_current_digit_clause preceding_following_row_clause )
                {
                    // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:592:5: ( rows_key | range_key )
                    int alt13 = 2;
                    try 
                    {
                        // ROWS and RANGE are not token types of their own. Both arrive as TOUTID,
                        // and the choice is made by comparing the token text without regard to
                        // case.
                        int LA13_0 = input.LA(1);
                        if ( (LA13_0 == TOUTID) && (input.LT(1).getText().equalsIgnoreCase("rows") || input.LT(1).getText().equalsIgnoreCase("range")) )
                        {
                            // At this point any TOUTID text other than rows must be range, because
                            // the outer test admitted only those two words.
                            if ( input.LT(1).getText().equalsIgnoreCase("rows") )
                            {
                                alt13 = 1;
                            }
                            else 
                            {
                                alt13 = 2;
                            }
                        }
                        else 
                        {
                            // A TOUTID with other text, or any other token, ends the clause here
                            // before anything is consumed.
                            if ( state.backtracking > 0 ) {state.failed = true; return ;}
                            NoViableAltException nvae = new NoViableAltException("", 349, 0, input);
                        
                            throw nvae;
                        }
                    } 
                    finally 
                    {
                    }
                    switch (alt13) 
                    {
                        case 1 :
                            // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:592:6: rows_key
                            {
                                PushFollow(Follow._rows_key_in_over_between_rows_clause10412);
                                // The rows_key and range_key rules consume the keyword token whose
                                // text was checked above.
                                rows_key();
                                PopFollow();
                                if (state.failed) return ;
                        
                            }
                            break;
                        case 2 :
                            // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:592:15: range_key
                            {
                                PushFollow(Follow._range_key_in_over_between_rows_clause10416);
                                range_key();
                                PopFollow();
                                if (state.failed) return ;
                        
                            }
                            break;
                    
                    }

                    // BETWEEN must come straight after the keyword. The two halves of each bound
                    // are then checked independently, so any keyword from the first set may pair
                    // with any from the second, for example NOMBRE FOLLOWING.
                    Match(input, BETWEEN, Follow._BETWEEN_in_over_between_rows_clause10419); if (state.failed) return ;
                    PushFollow(Follow._unbounded_current_digit_clause_in_over_between_rows_clause10421);
                    unbounded_current_digit_clause();
                    PopFollow();
                    if (state.failed) return ;
                    PushFollow(Follow._preceding_following_row_clause_in_over_between_rows_clause10423);
                    preceding_following_row_clause();
                    PopFollow();
                    if (state.failed) return ;
                    // This AND is the frame separator and is matched as a plain token, not through
                    // operators.
                    Match(input, AND, Follow._AND_in_over_between_rows_clause10425); if (state.failed) return ;
                    PushFollow(Follow._unbounded_current_digit_clause_in_over_between_rows_clause10427);
                    // The end bound repeats the same two calls as the start bound, so both bounds
                    // accept exactly the same token pairs.
                    unbounded_current_digit_clause();
                    PopFollow();
                    if (state.failed) return ;
                    PushFollow(Follow._preceding_following_row_clause_in_over_between_rows_clause10429);
                    preceding_following_row_clause();
                    PopFollow();
                    if (state.failed) return ;
    
                }
    
            }
            catch (RecognitionException re) 
    	    {
    	        ReportError(re);
    	        // Recovery here abandons the rest of the frame, and the rule then returns normally
    	        // to its caller.
    	        Recover(input,re);
            }
            finally 
    	    {
            	LeaveRule("over_between_rows_clause", 69);
            }
            return ;
        }
        // $ANTLR end "over_between_rows_clause"
    
        [GrammarRule("unbounded_current_digit_clause")]
        private void unbounded_current_digit_clause()
        {
            // Consumes exactly one of UNBOUNDED, NOMBRE or CURRENT as the first half of a frame
            // bound. Nothing is returned, so this rule does not keep the text of a NOMBRE token.
            EnterRule("unbounded_current_digit_clause", 70);
            try 
    	    {
                // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:597:6: ( UNBOUNDED | NOMBRE | CURRENT )
                // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:602:4: UNBOUNDED | NOMBRE | CURRENT
                {
                    // The three tokens are tested as one set, so a mismatch raises a
                    // MismatchedSetException rather than naming one expected token.
                    if ( input.LA(1) == CURRENT || input.LA(1) == NOMBRE || input.LA(1) == UNBOUNDED ) 
                    {
                        input.Consume();
                        state.errorRecovery = false;state.failed = false;
                    }
                    else 
                    {
                        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                        MismatchedSetException mse = new MismatchedSetException(null,input);
                        throw mse;
                    }
    
    
                }
    
            }
            catch (RecognitionException re) 
    	    {
    	        ReportError(re);
    	        // Outside backtracking, a mismatch is reported and recovery skips ahead.
    	        // over_between_rows_clause then carries on with its next call rather than
    	        // stopping.
    	        Recover(input,re);
            }
            finally 
    	    {
            	LeaveRule("unbounded_current_digit_clause", 70);
            }
            return ;
        }
        // $ANTLR end "unbounded_current_digit_clause"
    
        [GrammarRule("preceding_following_row_clause")]
        private void preceding_following_row_clause()
        {
            // Consumes exactly one of FOLLOWING, PRECEDING or ROW as the second half of a frame
            // bound. CURRENT ROW and NOMBRE PRECEDING each finish a bound in two tokens.
            EnterRule("preceding_following_row_clause", 71);
            try 
    	    {
                // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:606:6: ( FOLLOWING | PRECEDING | ROW )
                // Src/SQLParser/.antlr3/Grammars/GenericSQLParser.g:610:4: FOLLOWING | PRECEDING | ROW
                {
                    // The three tokens are tested as a set and consumed directly, so which one
                    // appeared is not recorded.
                    if ( input.LA(1) == FOLLOWING || input.LA(1) == PRECEDING || input.LA(1) == ROW ) 
                    {
                        input.Consume();
                        state.errorRecovery = false;state.failed = false;
                    }
                    else 
                    {
                        // While backtracking, the failure flag tells over_between_rows_clause to
                        // abandon the frame without consuming this token.
                        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                        MismatchedSetException mse = new MismatchedSetException(null,input);
                        throw mse;
                    }
    
    
                }
    
            }
            catch (RecognitionException re) 
    	    {
    	        ReportError(re);
    	        // As with the first half of the bound, recovery lets the enclosing frame rule
    	        // continue with AND or return.
    	        Recover(input,re);
            }
            finally 
    	    {
            	LeaveRule("preceding_following_row_clause", 71);
            }
            return ;
        }
        // $ANTLR end "preceding_following_row_clause"
    }
}
