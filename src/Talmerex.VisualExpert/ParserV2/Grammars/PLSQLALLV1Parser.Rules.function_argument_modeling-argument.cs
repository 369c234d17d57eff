/*
 * Parses the arguments of a PL/SQL call with recursive-descent rules that share one token stream
 * and one backtracking state. function_argument_modeling reads a parenthesized column name, up to
 * two numeric-or-null values, using_key, and then either a star, a qualified star or a comma list
 * of function_argument_modeling_element entries. An optional keep_clause follows. The rules that
 * return expLinks build a PlSqlExpressionDetails by passing sub-rule results to helper methods,
 * and they only do so while state.backtracking is 0. Every rule pairs EnterRule with LeaveRule,
 * reports and recovers from its own recognition errors, and still returns whatever it had
 * collected.
 */
#pragma warning disable IDE1006
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    public partial class PLSQLALLV1Parser : BaseParser
    {
    #region Rules

        // $ANTLR start "function_argument_modeling"
        // function_argument_modeling returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks] : LEFT_PAREN column_name ( COMMA ( numeric | null_key ) ( COMMA ( numeric | null_key ) )? )? using_key ( tableview_name PERIOD ASTERISK | ASTERISK | function_argument_modeling_element ( COMMA function_argument_modeling_element )* ) RIGHT_PAREN ( keep_clause )? ;
        [Antlr.Runtime.GrammarRuleAttribute("function_argument_modeling")]
        private PLSQLALLV1Parser.function_argument_modeling_return function_argument_modeling() {
            // The name and number given to EnterRule must match the LeaveRule call in the finally
            // block. Together they bracket the rule on every exit path, including early returns
            // and exceptions.
            EnterRule("function_argument_modeling", 963);
            var retval = new PLSQLALLV1Parser.function_argument_modeling_return( this );
            // Records the first token of the rule before anything is consumed, so the returned
            // scope covers the rule's span of text.
            retval.Start = input.LT(1);

    		// Holds the results of sub-rules so that the semantic actions below can pass them on.
    		// Each starts null and stays null on any path that does not parse its part.
    		Antlr.Runtime.IToken ASTERISK184 = null;
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> column_name182 = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            tableview_name_return tableview_name185 = default(tableview_name_return);
            function_argument_modeling_element_return function_argument_modeling_element186 = default(function_argument_modeling_element_return);
            function_argument_modeling_element_return function_argument_modeling_element187 = default(function_argument_modeling_element_return);
            keep_clause_return keep_clause188 = default(keep_clause_return);

            // The details object is created before the try block. Every return path therefore
            // hands back an instance: the early state.failed returns, the recovery path, and
            // speculative runs in which no action ever fills it.
            retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
            try 
            {
                // LEFT_PAREN column_name ( COMMA ( numeric | null_key ) ( COMMA ( numeric | null_key ) )? )? using_key ( tableview_name PERIOD ASTERISK | ASTERISK | function_argument_modeling_element ( COMMA function_argument_modeling_element )* ) RIGHT_PAREN ( keep_clause )?
                {
                	// Match returns early with state.failed set when a mismatch happens during
                	// backtracking. Outside backtracking a mismatch throws a RecognitionException,
                	// which the catch at the end of the rule reports and recovers from.
                	Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_function_argument_modeling60264); if (state.failed) return retval;
                	// PushFollow and PopFollow keep a stack of the tokens that may follow the
                	// sub-rule. Error recovery uses that stack to decide where to resynchronize,
                	// so every push must be matched by a pop.
                	PushFollow(Follow._column_name_in_function_argument_modeling60282);
                	column_name182 = column_name();
                	PopFollow();
                	if (state.failed) return retval;
                	// Actions run only when state.backtracking is 0. When this rule is entered
                	// while a predicate is being tested, nothing is recorded for a path that may
                	// later be rejected.
                	if ( (state.backtracking==0) )
                	{
                		   // Hands the column_name scope to CreateExpressionDetailsForModelName
                		   // together with the accumulating details by ref. The ternary passes the
                		   // scope unchanged and yields null when column_name returned null.
                		   CreateExpressionDetailsForModelName(ref retval.expLinks, (column_name182 != null ? ((Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>)column_name182) : default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>)));
                	}
                	// ( COMMA ( numeric | null_key ) ( COMMA ( numeric | null_key ) )? )?
                    int alt420 = 2;
                    int LA420_0 = input.LA(1);

                    // The optional group of extra values is entered only when the token after the
                    // column name is COMMA. Any other token skips straight to the required
                    // using_key.
                    if ( (LA420_0 == COMMA) )
                    {
                        alt420 = 1;
                    }
                    switch (alt420) 
                    {
                        case 1 :
                            // COMMA ( numeric | null_key ) ( COMMA ( numeric | null_key ) )?
                            {
                            	Match(input, COMMA, Follow._COMMA_in_function_argument_modeling60300); if (state.failed) return retval;
                            	// ( numeric | null_key )
                                int alt2099 = 2;
                                int LA2099_0 = input.LA(1);

                                // Token types 6, 33 and UNSIGNED_INTEGER select numeric, and
                                // SQL92_RESERVED_NULL selects null_key. After a COMMA, any other
                                // token is a syntax error.
                                if ( (LA2099_0 == 6 || LA2099_0 == 33 || LA2099_0 == UNSIGNED_INTEGER) )
                                {
                                    alt2099 = 1;
                                }
                                else if ( (LA2099_0 == SQL92_RESERVED_NULL) )
                                {
                                    alt2099 = 2;
                                }
                                else 
                                {
                                    // During backtracking the rule marks itself failed and
                                    // returns, so the enclosing predicate can try another path.
                                    // Otherwise it throws NoViableAltException, which is a
                                    // RecognitionException and is caught by this rule's own catch.
                                    if (state.backtracking > 0) {state.failed = true; return retval;}
                                    var nvae2099 = new Antlr.Runtime.NoViableAltException("", 2099, 0, input);

                                    throw nvae2099;
                                }
                                switch (alt2099) 
                                {
                                    case 1 :
                                        {
                                        	PushFollow(Follow._numeric_in_function_argument_modeling60303);
                                        	// The numeric and null_key results are not kept. These
                                        	// values are checked for syntax only and add nothing
                                        	// to expLinks.
                                        	numeric();
                                        	PopFollow();
                                        	if (state.failed) return retval;
                                        }
                                        break;
                                    case 2 :
                                        {
                                        	PushFollow(Follow._null_key_in_function_argument_modeling60305);
                                        	null_key();
                                        	PopFollow();
                                        	if (state.failed) return retval;
                                        }
                                        break;
                                }
                            	// ( COMMA ( numeric | null_key ) )?
                                int alt419 = 2;
                                int LA419_0 = input.LA(1);

                                // A second COMMA allows one more value, so at most two values can
                                // follow the column name. Example: column_name COMMA numeric COMMA
                                // null_key then using_key. A third COMMA would reach using_key and
                                // fail there.
                                if ( (LA419_0 == COMMA) )
                                {
                                    alt419 = 1;
                                }
                                switch (alt419) 
                                {
                                    case 1 :
                                        // COMMA ( numeric | null_key )
                                        {
                                        	Match(input, COMMA, Follow._COMMA_in_function_argument_modeling60309); if (state.failed) return retval;
                                        	// ( numeric | null_key )
                                            int alt2100 = 2;
                                            int LA2100_0 = input.LA(1);

                                            if ( (LA2100_0 == 6 || LA2100_0 == 33 || LA2100_0 == UNSIGNED_INTEGER) )
                                            {
                                                alt2100 = 1;
                                            }
                                            else if ( (LA2100_0 == SQL92_RESERVED_NULL) )
                                            {
                                                alt2100 = 2;
                                            }
                                            else 
                                            {
                                                if (state.backtracking > 0) {state.failed = true; return retval;}
                                                var nvae2100 = new Antlr.Runtime.NoViableAltException("", 2100, 0, input);

                                                throw nvae2100;
                                            }
                                            switch (alt2100) 
                                            {
                                                case 1 :
                                                    {
                                                    	PushFollow(Follow._numeric_in_function_argument_modeling60312);
                                                    	numeric();
                                                    	PopFollow();
                                                    	if (state.failed) return retval;
                                                    }
                                                    break;
                                                case 2 :
                                                    {
                                                    	PushFollow(Follow._null_key_in_function_argument_modeling60314);
                                                    	null_key();
                                                    	PopFollow();
                                                    	if (state.failed) return retval;
                                                    }
                                                    break;
                                            }

                                        }
                                        break;

                                }

                            }
                            break;

                    }

                	// using_key is required whether or not the optional values were present.
                	PushFollow(Follow._using_key_in_function_argument_modeling60335);
                	using_key();
                	PopFollow();
                	if (state.failed) return retval;
                	// ( tableview_name PERIOD ASTERISK | ASTERISK | function_argument_modeling_element ( COMMA function_argument_modeling_element )* )
                    int alt421 = 3;
                    // The three forms after using_key overlap in their first token.
                    // Identifier-like tokens can start both a tableview_name and an expression, so
                    // a single token of lookahead cannot settle the choice.
                    switch ( input.LA(1) ) 
                    {
                    case 45:
                        {
                        int LA421_1 = input.LA(2);

                        // For an ambiguous first token, the synpred430 fragment is run
                        // speculatively with state.backtracking raised. Alternative 1 is chosen
                        // only if that trial parse succeeds, and alternative 3 otherwise. Example:
                        // for REGULAR_ID PERIOD ASTERISK the trial succeeds and the qualified star
                        // is taken. For REGULAR_ID PERIOD REGULAR_ID the trial fails at the last
                        // token, so the element list is parsed instead.
                        if ( (EvaluatePredicate(synpred430_PLSQLALLV1_fragment)) ) 
                        {
                            alt421 = 1;
                        }
                        else 
                        {
                            alt421 = 3;
                        }
                        }
                        break;
                    case REGULAR_ID:
                        {
                        int LA421_2 = input.LA(2);

                        if ( (EvaluatePredicate(synpred430_PLSQLALLV1_fragment)) ) 
                        {
                            alt421 = 1;
                        }
                        else 
                        {
                            alt421 = 3;
                        }
                        }
                        break;
                    case 24:
                        {
                        int LA421_3 = input.LA(2);

                        if ( (EvaluatePredicate(synpred430_PLSQLALLV1_fragment)) ) 
                        {
                            alt421 = 1;
                        }
                        else 
                        {
                            alt421 = 3;
                        }
                        }
                        break;
                    case 79:
                    case SQL92_RESERVED_END:
                    case 184:
                    case 191:
                        {
                        int LA421_4 = input.LA(2);

                        if ( (EvaluatePredicate(synpred430_PLSQLALLV1_fragment)) ) 
                        {
                            alt421 = 1;
                        }
                        else 
                        {
                            alt421 = 3;
                        }
                        }
                        break;
                    case 160:
                        {
                        int LA421_5 = input.LA(2);

                        if ( (EvaluatePredicate(synpred430_PLSQLALLV1_fragment)) ) 
                        {
                            alt421 = 1;
                        }
                        else 
                        {
                            alt421 = 3;
                        }
                        }
                        break;
                    case SQL92_RESERVED_DELETE:
                        {
                        int LA421_6 = input.LA(2);

                        if ( (EvaluatePredicate(synpred430_PLSQLALLV1_fragment)) ) 
                        {
                            alt421 = 1;
                        }
                        else 
                        {
                            alt421 = 3;
                        }
                        }
                        break;
                    case SQL92_RESERVED_CURSOR:
                        {
                        int LA421_7 = input.LA(2);

                        if ( (EvaluatePredicate(synpred430_PLSQLALLV1_fragment)) ) 
                        {
                            alt421 = 1;
                        }
                        else 
                        {
                            alt421 = 3;
                        }
                        }
                        break;
                    case SQL92_RESERVED_PRIOR:
                        {
                        int LA421_8 = input.LA(2);

                        if ( (EvaluatePredicate(synpred430_PLSQLALLV1_fragment)) ) 
                        {
                            alt421 = 1;
                        }
                        else 
                        {
                            alt421 = 3;
                        }
                        }
                        break;
                    case 81:
                        {
                        int LA421_9 = input.LA(2);

                        if ( (EvaluatePredicate(synpred430_PLSQLALLV1_fragment)) ) 
                        {
                            alt421 = 1;
                        }
                        else 
                        {
                            alt421 = 3;
                        }
                        }
                        break;
                    case SQL92_RESERVED_CURRENT:
                        {
                        int LA421_10 = input.LA(2);

                        if ( (EvaluatePredicate(synpred430_PLSQLALLV1_fragment)) ) 
                        {
                            alt421 = 1;
                        }
                        else 
                        {
                            alt421 = 3;
                        }
                        }
                        break;
                    case SQL92_RESERVED_TRUE:
                        {
                        int LA421_11 = input.LA(2);

                        if ( (EvaluatePredicate(synpred430_PLSQLALLV1_fragment)) ) 
                        {
                            alt421 = 1;
                        }
                        else 
                        {
                            alt421 = 3;
                        }
                        }
                        break;
                    case 161:
                        {
                        int LA421_12 = input.LA(2);

                        if ( (EvaluatePredicate(synpred430_PLSQLALLV1_fragment)) ) 
                        {
                            alt421 = 1;
                        }
                        else 
                        {
                            alt421 = 3;
                        }
                        }
                        break;
                    case 159:
                        {
                        int LA421_13 = input.LA(2);

                        if ( (EvaluatePredicate(synpred430_PLSQLALLV1_fragment)) ) 
                        {
                            alt421 = 1;
                        }
                        else 
                        {
                            alt421 = 3;
                        }
                        }
                        break;
                    case PLSQL_NON_RESERVED_PIVOT:
                        {
                        int LA421_14 = input.LA(2);

                        if ( (EvaluatePredicate(synpred430_PLSQLALLV1_fragment)) ) 
                        {
                            alt421 = 1;
                        }
                        else 
                        {
                            alt421 = 3;
                        }
                        }
                        break;
                    case PLSQL_NON_RESERVED_UNPIVOT:
                        {
                        int LA421_15 = input.LA(2);

                        if ( (EvaluatePredicate(synpred430_PLSQLALLV1_fragment)) ) 
                        {
                            alt421 = 1;
                        }
                        else 
                        {
                            alt421 = 3;
                        }
                        }
                        break;
                    case 144:
                        {
                        int LA421_16 = input.LA(2);

                        if ( (EvaluatePredicate(synpred430_PLSQLALLV1_fragment)) ) 
                        {
                            alt421 = 1;
                        }
                        else 
                        {
                            alt421 = 3;
                        }
                        }
                        break;
                    case SQL92_RESERVED_FETCH:
                        {
                        int LA421_17 = input.LA(2);

                        if ( (EvaluatePredicate(synpred430_PLSQLALLV1_fragment)) ) 
                        {
                            alt421 = 1;
                        }
                        else 
                        {
                            alt421 = 3;
                        }
                        }
                        break;
                    // A bare ASTERISK cannot start either of the other forms, so it is chosen
                    // without running a predicate.
                    case ASTERISK:
                        {
                        alt421 = 2;
                        }
                        break;
                    // These token types can only begin an expression, so they go directly to the
                    // element list without a predicate.
                    case 6:
                    case 12:
                    case 16:
                    case 18:
                    case 20:
                    case 33:
                    case LEFT_PAREN:
                    case 55:
                    case 59:
                    case 67:
                    case 93:
                    case 104:
                    case 135:
                    case 138:
                    case 150:
                    case 152:
                    case 155:
                    case 175:
                    case SQL92_RESERVED_NULL:
                    case 198:
                    case UNSIGNED_INTEGER:
                        {
                        alt421 = 3;
                        }
                        break;
                    // Any other token cannot start any of the three forms. The failure is
                    // signalled in the same way as the earlier no-viable cases.
                    default:
                        if (state.backtracking > 0) {state.failed = true; return retval;}
                        var nvae2104 = new Antlr.Runtime.NoViableAltException("", 2104, 0, input);

                        throw nvae2104;
                    }

                    switch ( alt421 ) 
                    {
                        case 1 :
                            // tableview_name PERIOD ASTERISK
                            {
                            	PushFollow(Follow._tableview_name_in_function_argument_modeling60368);
                            	tableview_name185 = tableview_name();
                            	PopFollow();
                            	if (state.failed) return retval;
                            	Match(input, PERIOD, Follow._PERIOD_in_function_argument_modeling60370); if (state.failed) return retval;
                            	// Match returns the consumed token, and that token is kept so the
                            	// star's own position can be passed to the helper along with the
                            	// table name.
                            	ASTERISK184 = (Antlr.Runtime.IToken)Match(input,ASTERISK,Follow._ASTERISK_in_function_argument_modeling60376); if (state.failed) return retval;
                            	if ( (state.backtracking==0) )
                            	{
                            		   // The qualified star is passed as both the tableview_name
                            		   // scope and the ASTERISK token. The bare star at the second
                            		   // alternative uses an overload that takes only the token.
                            		   CreateExpressionDetailsForStarColumn(ref retval.expLinks, (tableview_name185 != null ? ((Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>)tableview_name185) : default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>)), ASTERISK184);
                            	}

                            }
                            break;
                        case 2 :
                            // ASTERISK
                            {
                            	ASTERISK184 = (Antlr.Runtime.IToken)Match(input,ASTERISK,Follow._ASTERISK_in_function_argument_modeling60402); if (state.failed) return retval;
                            	if ( (state.backtracking==0) )
                            	{
                            		   CreateExpressionDetailsForStarColumn(ref retval.expLinks, ASTERISK184);
                            	}

                            }
                            break;
                        case 3 :
                            // function_argument_modeling_element ( COMMA function_argument_modeling_element )*
                            {
                            	PushFollow(Follow._function_argument_modeling_element_in_function_argument_modeling60445);
                            	function_argument_modeling_element186 = function_argument_modeling_element();
                            	PopFollow();
                            	if (state.failed) return retval;
                            	if ( (state.backtracking==0) )
                            	{
                            		   // Each element's details are merged into the rule's single
                            		   // result, in source order. An element that returned null
                            		   // passes null to MergePlSqlExpressionDetails.
                            		   MergePlSqlExpressionDetails(ref retval.expLinks, (function_argument_modeling_element186 != null ? function_argument_modeling_element186.expLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails)));
                            	}
                            	// ( COMMA function_argument_modeling_element )*
                                while (true)
                                {
                                    int alt422 = 2;
                                    int LA422_0 = input.LA(1);

                                    if ( (LA422_0 == COMMA) )
                                    {
                                        alt422 = 1;
                                    }

                                    if (alt422 != 1)
                                        break;

                                    // COMMA function_argument_modeling_element
                                    Match(input, COMMA, Follow._COMMA_in_function_argument_modeling60465); if (state.failed) return retval;
                                    PushFollow(Follow._function_argument_modeling_element_in_function_argument_modeling60471);
                                    function_argument_modeling_element187 = function_argument_modeling_element();
                                    PopFollow();
                                    if (state.failed) return retval;
                                    if ( (state.backtracking==0) )
                                    {
                                    	   MergePlSqlExpressionDetails(ref retval.expLinks, (function_argument_modeling_element187 != null ? function_argument_modeling_element187.expLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails)));
                                    }
                                }

                            }
                            break;

                    }

                	// The closing parenthesis is required on every path, and it comes before the
                	// optional keep_clause.
                	Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_function_argument_modeling60503); if (state.failed) return retval;
                	// ( keep_clause )?
                    int alt424 = 2;
                    try
                    {
                    	// dfa2105 predicts from lookahead whether a keep_clause follows. The
                    	// rethrow sends a failed prediction to the outer catch, which reports it
                    	// and recovers like any other recognition error.
                    	alt424 = dfa2105.Predict(input);
                    }
                    catch ( Antlr.Runtime.NoViableAltException )
                    {
                    	throw;
                    }
                    switch (alt424) 
                    {
                        case 1 :
                            // keep_clause
                            {
                            	PushFollow(Follow._keep_clause_in_function_argument_modeling60519);
                            	keep_clause188 = keep_clause();
                            	PopFollow();
                            	if (state.failed) return retval;
                            	if ( (state.backtracking==0) )
                            	{
                            		   // The keep_clause result is read from its keepClauseLinks
                            		   // member instead of expLinks. It is merged after all
                            		   // argument details, so it lands last.
                            		   MergePlSqlExpressionDetails(ref retval.expLinks, (keep_clause188 != null ? keep_clause188.keepClauseLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails)));
                            	}

                            }
                            break;

                    }


                }

                // Stop is set to the last consumed token only on the success path. When the catch
                // below handles an error, Stop stays unset while Start is already filled.
                retval.Stop = input.LT(-1);
            }
        	catch (Antlr.Runtime.RecognitionException re) 
        	{
        		// ReportError records the error, and Recover skips tokens using the follow stack.
        		// The rule then returns retval holding the details merged before the error.
        		ReportError(re);
        		Recover(input,re);
        	}
            finally 
            {
                LeaveRule("function_argument_modeling", 963);
            }
            return retval;
        }// $ANTLR end "function_argument_modeling"

        // $ANTLR start "function_argument_modeling_element"
        // function_argument_modeling_element returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks] : expression ( column_alias )? ;
        [Antlr.Runtime.GrammarRuleAttribute("function_argument_modeling_element")]
        private PLSQLALLV1Parser.function_argument_modeling_element_return function_argument_modeling_element() {
            EnterRule("function_argument_modeling_element", 964);
            var retval = new PLSQLALLV1Parser.function_argument_modeling_element_return( this );
            retval.Start = input.LT(1);

            expression_return expression189 = default(expression_return);
            column_alias_return column_alias190 = default(column_alias_return);

             // A fresh object is the fallback. It is what gets returned when the expression fails,
             // or during backtracking, when the assignment below does not run.
             retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
            try 
            {
                // expression ( column_alias )?
                {
                	PushFollow(Follow._expression_in_function_argument_modeling_element60558);
                	expression189 = expression();
                	PopFollow();
                	if (state.failed) return retval;
                	if ( (state.backtracking==0) )
                	{
                		   // The expression's details replace the fresh object rather than being
                		   // merged into it. The element's result is therefore whatever the
                		   // expression produced, or null if expression returned null.
                		   retval.expLinks = (expression189 != null ? expression189.expLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails));
                	}
                	// ( column_alias )?
                    int alt425 = 2;
                    int LA425_0 = input.LA(1);

                    // The alias is optional and is parsed only when the next token can begin a
                    // column_alias. This is mostly identifier-like or non-reserved keyword tokens.
                    // Otherwise the element ends after the expression, for example at COMMA or
                    // RIGHT_PAREN.
                    if ( (LA425_0 == 16 || LA425_0 == 18 || LA425_0 == 24 || LA425_0 == 45 || LA425_0 == 59 || (LA425_0 >= PLSQL_NON_RESERVED_PIVOT && LA425_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA425_0 == 79 || LA425_0 == 81 || LA425_0 == REGULAR_ID || LA425_0 == 139 || (LA425_0 >= SQL92_RESERVED_CURRENT && LA425_0 <= SQL92_RESERVED_CURSOR) || LA425_0 == SQL92_RESERVED_DELETE || (LA425_0 >= SQL92_RESERVED_END && LA425_0 <= SQL92_RESERVED_FETCH) || LA425_0 == SQL92_RESERVED_PRIOR || LA425_0 == SQL92_RESERVED_TRUE) )
                    {
                        alt425 = 1;
                    }
                    switch (alt425) 
                    {
                        case 1 :
                            // column_alias
                            {
                            	PushFollow(Follow._column_alias_in_function_argument_modeling_element60574);
                            	column_alias190 = column_alias();
                            	PopFollow();
                            	if (state.failed) return retval;
                            	if ( (state.backtracking==0) )
                            	{
                            		   // SetColumnLinkAlias gets the column member of the alias
                            		   // scope, or null when the scope is null. The details object
                            		   // is passed by value here, not by ref as in the other
                            		   // helpers.
                            		   SetColumnLinkAlias(retval.expLinks, (column_alias190 != null ? column_alias190.column : null));
                            	}

                            }
                            break;

                    }


                }

                retval.Stop = input.LT(-1);
            }
        	catch (Antlr.Runtime.RecognitionException re) 
        	{
        		ReportError(re);
        		Recover(input,re);
        	}
            finally 
            {
                // LeaveRule runs in finally, so it still balances EnterRule after an early return
                // or a recovered error.
                LeaveRule("function_argument_modeling_element", 964);
            }
            return retval;
        }// $ANTLR end "function_argument_modeling_element"

        // $ANTLR start "respect_or_ignore_nulls"
        // respect_or_ignore_nulls : ( respect_key | ignore_key ) nulls_key ;
        [Antlr.Runtime.GrammarRuleAttribute("respect_or_ignore_nulls")]
        private void respect_or_ignore_nulls() 
        {
            EnterRule("respect_or_ignore_nulls", 965);
            try 
            {
                // ( respect_key | ignore_key ) nulls_key
                {
                	// ( respect_key | ignore_key )
                    int alt426 = 2;
                    int LA426_0 = input.LA(1);

                    // "respect" and "ignore" are not separate token types here. They arrive as
                    // REGULAR_ID and are recognized by their text, compared case-insensitively
                    // through equalsIgnoreCase. Example: IGNORE NULLS gives REGULAR_ID with text
                    // "IGNORE", which matches "ignore", so ignore_key is chosen.
                    if ( (LA426_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "respect") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore"))) )
                    {
                        int LA426_1 = input.LA(2);

                        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "respect")) )
                        {
                            alt426 = 1;
                        }
                        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore")) )
                        {
                            alt426 = 2;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            var nvae2107_1 = new Antlr.Runtime.NoViableAltException("", 2107, 1, input);

                            throw nvae2107_1;
                        }
                    }
                    else 
                    {
                        // A REGULAR_ID with any other text, or a token of another type, cannot
                        // start this rule. The error follows the usual pattern: fail silently
                        // while backtracking, otherwise throw to the catch below.
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        var nvae2107 = new Antlr.Runtime.NoViableAltException("", 2107, 0, input);

                        throw nvae2107;
                    }

                    switch (alt426) 
                    {
                        case 1 :
                            // respect_key
                            {
                            	PushFollow(Follow._respect_key_in_respect_or_ignore_nulls60599);
                            	respect_key();
                            	PopFollow();
                            	if (state.failed) return ;

                            }
                            break;
                        case 2 :
                            // ignore_key
                            {
                            	PushFollow(Follow._ignore_key_in_respect_or_ignore_nulls60603);
                            	ignore_key();
                            	PopFollow();
                            	if (state.failed) return ;

                            }
                            break;

                    }


                    // nulls_key is required after either word, so a lone RESPECT or IGNORE ends in
                    // a recognition error.
                    PushFollow(Follow._nulls_key_in_respect_or_ignore_nulls60606);
                    nulls_key();
                    PopFollow();
                    if (state.failed) return ;

                }

            }
        	catch (Antlr.Runtime.RecognitionException re) 
        	{
        		// Recovery here leaves nothing partial behind, since the rule returns void.
        		ReportError(re);
        		Recover(input,re);
        	}
            finally 
            {
                LeaveRule("respect_or_ignore_nulls", 965);
            }
            return ;
        }// $ANTLR end "respect_or_ignore_nulls"

        // $ANTLR start "argument"
        // argument returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks] : ( id EQUALS_OP GREATER_THAN_OP )? expression_wrapper ;
        [Antlr.Runtime.GrammarRuleAttribute("argument")]
        private PLSQLALLV1Parser.argument_return argument() {
            EnterRule("argument", 966);
            var retval = new PLSQLALLV1Parser.argument_return( this );
            retval.Start = input.LT(1);

            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> id191 = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            expression_wrapper_return expression_wrapper192 = default(expression_wrapper_return);

             // key holds the parameter name of a named argument. It stays null for a positional
             // argument, and the helper below receives that null.
             retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails(); Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> key = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            try 
            {
                // ( id EQUALS_OP GREATER_THAN_OP )? expression_wrapper
                {
                	// ( id EQUALS_OP GREATER_THAN_OP )?
                    int alt427 = 2;
                    try 
                    {
                    	// dfa2108 decides whether the named-argument prefix is present. An id on
                    	// its own can also start the expression, so the choice depends on the
                    	// tokens after it, namely EQUALS_OP followed by GREATER_THAN_OP.
                    	alt427 = dfa2108.Predict(input);
                    }
                    catch ( Antlr.Runtime.NoViableAltException )
                    {
                    	throw;
                    }
                    switch (alt427) 
                    {
                        case 1 :
                            // id EQUALS_OP GREATER_THAN_OP
                            {
                            	PushFollow(Follow._id_in_argument60647);
                            	id191 = id();
                            	PopFollow();
                            	if (state.failed) return retval;
                            	if ( (state.backtracking==0) )
                            	{
                            		   // The name is captured only outside backtracking. During a
                            		   // speculative parse key stays null, but the action that
                            		   // would use it is skipped there too.
                            		   key = id191;
                            	}
                            	// The arrow is matched as two consecutive tokens, EQUALS_OP then
                            	// GREATER_THAN_OP. If the second is missing after an id was
                            	// predicted, a recognition error results.
                            	Match(input, EQUALS_OP, Follow._EQUALS_OP_in_argument60651); if (state.failed) return retval;
                            	Match(input, GREATER_THAN_OP, Follow._GREATER_THAN_OP_in_argument60653); if (state.failed) return retval;

                            }
                            break;

                    }

                    // expression_wrapper is required with or without a name, so an empty argument
                    // position fails here.
                    PushFollow(Follow._expression_wrapper_in_argument60668);
                    expression_wrapper192 = expression_wrapper();
                    PopFollow();
                    if (state.failed) return retval;
                    if ( (state.backtracking==0) )
                    {
                    	   // The argument's expression details and the optional name are combined
                    	   // by CreateExpressionDetailsForArgument, which writes into the rule's
                    	   // result by ref. Example: for p => x, key holds the id scope for p. For
                    	   // a plain x, key is null.
                    	   CreateExpressionDetailsForArgument(ref retval.expLinks, (expression_wrapper192 != null ? expression_wrapper192.expLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails)), key);
                    }

                }

                retval.Stop = input.LT(-1);
            }
        	catch (Antlr.Runtime.RecognitionException re) 
        	{
        		// On error, the returned details may still be the empty object created at the
        		// start, because the helper call is reached only after the wrapper parses.
        		ReportError(re);
        		Recover(input,re);
        	}
            finally 
            {
                LeaveRule("argument", 966);
            }
            return retval;
        }// $ANTLR end "argument"
    #endregion Rules

    }
}
