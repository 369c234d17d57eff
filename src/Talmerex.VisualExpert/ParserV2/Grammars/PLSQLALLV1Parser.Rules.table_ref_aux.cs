/*
 * Parses one table reference in a PL/SQL query and builds the table-link value that the dependency
 * reports later read. The rule first picks one of seven forms from the next token and from
 * speculative predicate checks. The forms are a table expression with alias and pivot, a bracketed
 * subquery with set operations and ORDER BY, ONLY(...), XMLTABLE, JSON_TABLE, a function call, or
 * a plain table expression. Each form feeds its table sources into a local tableRefSource, and
 * then any number of flashback clauses and an optional alias follow. Table-link helpers run only
 * when not backtracking, so speculative parses leave no records. A final CreateTableResources call
 * combines the source with the alias matched last, and parse errors are reported and recovered
 * inside the rule, which still returns its result object.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using System.Collections;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Grammars;


#pragma warning disable 168, 219
#pragma warning disable 162


namespace	Talmerex.VisualExpert.ParserV2.Grammars
{

#pragma warning disable 219
public partial class PLSQLALLV1Parser : BaseParser
{
        /// <summary>
        /// Returns a table_ref_aux_return whose tableRefAux holds the table links for the
        /// reference, with Start and Stop spanning the tokens consumed. Under backtracking it only
        /// checks that the input fits, leaving tableRefAux as the empty value set at the start. On
        /// a failed match it returns early with state.failed set rather than throwing.
        /// </summary>
        [GrammarRule("table_ref_aux")]
    private PLSQLALLV1Parser.table_ref_aux_return table_ref_aux()
    {
        // Paired with LeaveRule in the finally block, which runs on every exit, including the
        // early returns taken when state.failed is set.
        EnterRule("table_ref_aux", 778);
        PLSQLALLV1Parser.table_ref_aux_return retval = new PLSQLALLV1Parser.table_ref_aux_return(this);
        // Start is the first token of the reference; LT(1) looks at it without consuming it.
        retval.Start = input.LT(1);
        // There is one result holder per sub-rule call, and each stays at its default null unless
        // its alternative runs, which is why every use below checks for null before reading its
        // field.
        PLSQLALLV1Parser.dml_table_expression_clause_return dml_table_expression_clause468 = default(PLSQLALLV1Parser.dml_table_expression_clause_return);

        ParserRuleReturnScope<IToken> table_alias469 = default(ParserRuleReturnScope<IToken>);

        PLSQLALLV1Parser.table_ref_return table_ref470 = default(PLSQLALLV1Parser.table_ref_return);

        PLSQLALLV1Parser.subquery_operation_part_return subquery_operation_part471 = default(PLSQLALLV1Parser.subquery_operation_part_return);

        PLSQLALLV1Parser.order_by_clause_return order_by_clause472 = default(PLSQLALLV1Parser.order_by_clause_return);

        PLSQLALLV1Parser.dml_table_expression_clause_return dml_table_expression_clause474 = default(PLSQLALLV1Parser.dml_table_expression_clause_return);

        PLSQLALLV1Parser.xml_table_return xml_table476 = default(PLSQLALLV1Parser.xml_table_return);

        PLSQLALLV1Parser.dml_table_expression_clause_return dml_table_expression_clause482 = default(PLSQLALLV1Parser.dml_table_expression_clause_return);

        
		// Set before parsing so that callers get a non-null table-link value even when the rule
		// fails, backtracks or recovers from an error.
		retval.tableRefAux = new TableLinksExpressionReturnValue();
    	var subQueryOperationLinks = new List<QueryOutput>();
    	// Collects the table sources of whichever alternative is chosen; the alias step and the
    	// final CreateTableResources call read it after the switch.
    	var tableRefSource = new TableLinksExpressionReturnValue();
    	// Passed by ref to every CreateTableResources call, so a later call sees what an earlier
    	// one left in it.
    	Boolean equalDSTNames = false;
        try 
    	{
            // Alternative 7, a plain table expression, is the fallback when no predicate below
            // picks another form.
            int alt1695 = 7;
            // The choice looks at the next token type first and then runs syntactic predicates,
            // which parse ahead speculatively and rewind the input, to tell apart forms that start
            // alike.
            switch (input.LA(1))
            {
            	case 192 :
            	case 193 :
            	case 79 :
            	case 158 :
            	case 184 :
            	case 191 :
            	case 144 :
            	    {
            	    	int LA1695_1 = input.LA(2);
            	    	
            	    	// synpred297 is tried first in every branch, so the table expression with
            	    	// alias and pivot wins whenever its fragment parses.
            	    	if ( (EvaluatePredicate(synpred297_PLSQLALLV1_fragment)) )
            	    	{
            	    	    alt1695 = 1;
            	    	}
            	    	else
            	    	{
            	    	    alt1695 = 7;
            	    	}
            	    }
            	    break;
            	case REGULAR_ID :
            	    {
            	    	int LA1695_3 = input.LA(2);
            	    	
            	    	if ( (EvaluatePredicate(synpred297_PLSQLALLV1_fragment)) )
            	    	{
            	    	    alt1695 = 1;
            	    	}
            	    	else if ( (EvaluatePredicate(synpred301_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred301_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "only")) )
            	    	{
            	    	    alt1695 = 3;
            	    	}
            	    	else if ( (EvaluatePredicate(synpred302_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred302_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xmltable")) )
            	    	{
            	    	    alt1695 = 4;
            	    	}
            	    	else if ( (EvaluatePredicate(synpred303_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred303_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "json_table")) )
            	    	{
            	    	    alt1695 = 5;
            	    	}
            	    	else if ( (EvaluatePredicate(synpred304_PLSQLALLV1_fragment)) )
            	    	{
            	    	    alt1695 = 6;
            	    	}
            	    	else
            	    	{
            	    	    alt1695 = 7;
            	    	}
            	    }
            	    break;
            	case LEFT_PAREN :
            	    {
            	    	// A bracket may open the first form or a bracketed subquery; synpred299
            	    	// picks the subquery only after synpred297 has failed.
            	    	int LA1695_4 = input.LA(2);
            	    	
            	    	if ( (EvaluatePredicate(synpred297_PLSQLALLV1_fragment)) )
            	    	{
            	    	    alt1695 = 1;
            	    	}
            	    	else if ( (EvaluatePredicate(synpred299_PLSQLALLV1_fragment)) )
            	    	{
            	    	    alt1695 = 2;
            	    	}
            	    	else
            	    	{
            	    	    alt1695 = 7;
            	    	}
            	    }
            	    break;
            	// These token types can start a table expression or a function call but none of
            	// the keyword forms, so only synpred297 and synpred304 are consulted.
            	case 45 :
            	case 24 :
            	case 160 :
            	case 153 :
            	case 149 :
            	case 183 :
            	case 81 :
            	case 148 :
            	case 196 :
            	case 161 :
            	case 159 :
            	case PLSQL_NON_RESERVED_PIVOT :
            	case PLSQL_NON_RESERVED_UNPIVOT :
            	case 162 :
            	    {
            	    	int LA1695_5 = input.LA(2);
            	    	
            	    	if ( (EvaluatePredicate(synpred297_PLSQLALLV1_fragment)) )
            	    	{
            	    	    alt1695 = 1;
            	    	}
            	    	else if ( (EvaluatePredicate(synpred304_PLSQLALLV1_fragment)) )
            	    	{
            	    	    alt1695 = 6;
            	    	}
            	    	else
            	    	{
            	    	    alt1695 = 7;
            	    	}
            	    }
            	    break;
            	default:
            	    {
            	    	// Any other token cannot start a table reference. Under backtracking the
            	    	// rule just marks failure; otherwise the NoViableAltException is caught by
            	    	// this method's own catch block.
            	    	if (state.backtracking > 0) {state.failed = true; return retval;}
            	    	NoViableAltException nvae_d1695s0 =
            	    	    new NoViableAltException("", 1695, 0, input);
            	    	
            	    	throw nvae_d1695s0;
            	    }
            }
            switch (alt1695) 
            {
            	case 1 :
            	    {
            	    	// PushFollow records the tokens that may follow this call, which Recover
            	    	// uses to resynchronise after an error inside it.
            	    	PushFollow(Follow._dml_table_expression_clause_in_table_ref_aux41909);
            	    	dml_table_expression_clause468 = dml_table_expression_clause();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	// Table links are built only outside backtracking, so speculative parses
            	    	// never record tables.
            	    	if ( state.backtracking == 0 )
            	    	{
            	    	   // Adds the clause's table sources to tableRefSource; a null clause
            	    	   // result is passed on as null.
            	    	   AddDMLTableExpressionClauseToStatment(tableRefSource, (dml_table_expression_clause468 != null ? ((PLSQLALLV1Parser.dml_table_expression_clause_return)dml_table_expression_clause468).dmlTableExpressionClause : null)); 
            	    	}
            	    	int alt291 = 2;
            	    	// The DFA decides from lookahead whether an alias follows directly after
            	    	// the table expression.
            	    	alt291 = dfa1686.Predict(input);
            	    	
            	    	switch (alt291) 
            	    	{
            	    	    case 1 :
            	    	        {
            	    	        	// Even when the DFA predicts an alias, isTableAliasWithKey
            	    	        	// must accept the next token, otherwise parsing fails under
            	    	        	// backtracking or throws FailedPredicateException.
            	    	        	if (!(( isTableAliasWithKey() )))
            	    	        	{
            	    	        	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    	        	    throw new FailedPredicateException(input, "table_ref_aux", "isTableAliasWithKey()");
            	    	        	}
            	    	        	PushFollow(Follow._table_alias_in_table_ref_aux41936);
            	    	        	table_alias469 = table_alias();
            	    	        	PopFollow();
            	    	        	if (state.failed) return retval;
            	    	        	if ( state.backtracking == 0 )
            	    	        	{
            	    	        	   // This result is replaced by the final CreateTableResources
            	    	        	   // call after the alias step, which uses the same
            	    	        	   // table_alias469 unless another alias is matched there.
            	    	        	   retval.tableRefAux = CreateTableResources(tableRefSource, table_alias469, ref equalDSTNames); 
            	    	        	}
            	    	        
            	    	        }
            	    	        break;
            	    	
            	    	}
            	    	
            	    	// Pivot and unpivot are optional; synpred298 confirms that the keyword
            	    	// really opens such a clause before anything is consumed.
            	    	int alt293 = 2;
            	    	int LA293_0 = input.LA(1);
            	    	
            	    	if ( (LA293_0 == PLSQL_NON_RESERVED_PIVOT) )
            	    	{
            	    	    int LA293_1 = input.LA(2);
            	    	    
            	    	    if ( (EvaluatePredicate(synpred298_PLSQLALLV1_fragment)) )
            	    	    {
            	    	        alt293 = 1;
            	    	    }
            	    	}
            	    	else if ( (LA293_0 == PLSQL_NON_RESERVED_UNPIVOT) )
            	    	{
            	    	    int LA293_2 = input.LA(2);
            	    	    
            	    	    if ( (EvaluatePredicate(synpred298_PLSQLALLV1_fragment)) )
            	    	    {
            	    	        alt293 = 1;
            	    	    }
            	    	}
            	    	switch (alt293) 
            	    	{
            	    	    case 1 :
            	    	        {
            	    	        	int alt292 = 2;
            	    	        	int LA292_0 = input.LA(1);
            	    	        	
            	    	        	if ( (LA292_0 == PLSQL_NON_RESERVED_PIVOT) )
            	    	        	{
            	    	        	    alt292 = 1;
            	    	        	}
            	    	        	else if ( (LA292_0 == PLSQL_NON_RESERVED_UNPIVOT) )
            	    	        	{
            	    	        	    alt292 = 2;
            	    	        	}
            	    	        	else 
            	    	        	{
            	    	        	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	    	        	    NoViableAltException nvae_d292s0 =
            	    	        	        new NoViableAltException("", 1687, 0, input);
            	    	        	
            	    	        	    throw nvae_d292s0;
            	    	        	}
            	    	        	switch (alt292) 
            	    	        	{
            	    	        	    case 1 :
            	    	        	        {
            	    	        	        	PushFollow(Follow._pivot_clause_in_table_ref_aux41971);
            	    	        	        	// Pivot and unpivot clauses are parsed for syntax
            	    	        	        	// only; nothing from them is added to the table
            	    	        	        	// links.
            	    	        	        	pivot_clause();
            	    	        	        	PopFollow();
            	    	        	        	if (state.failed) return retval;
            	    	        	        
            	    	        	        }
            	    	        	        break;
            	    	        	    case 2 :
            	    	        	        {
            	    	        	        	PushFollow(Follow._unpivot_clause_in_table_ref_aux41973);
            	    	        	        	unpivot_clause();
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
            	case 2 :
            	    {
            	    	// Bracketed subquery form: the opening bracket, a nested table reference,
            	    	// any set operations, an optional ORDER BY, then the closing bracket.
            	    	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_table_ref_aux41993); if (state.failed) return retval;
            	    	PushFollow(Follow._table_ref_in_table_ref_aux41999);
            	    	table_ref470 = table_ref();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	if ( state.backtracking == 0 )
            	    	{
            	    	   // Merges the nested reference's tableRefSources into this reference's
            	    	   // source, so tables inside the brackets are reported against it.
            	    	   MergeTableRefPart(tableRefSource, (table_ref470 != null ? ((PLSQLALLV1Parser.table_ref_return)table_ref470).tableRefSources : null)); 
            	    	}
            	    	bool loop294 = true;
            	    	do 
            	    	{
            	    	    int alt294 = 2;
            	    	    int LA294_0 = input.LA(1);
            	    	    
            	    	    // A set operation starts with UNION or with token type 82 or 171. The
            	    	    // loop runs once per operation and stops at the first other token.
            	    	    if ( (LA294_0 == SQL92_RESERVED_UNION || LA294_0 == 82 || LA294_0 == 171) )
            	    	    {
            	    	        alt294 = 1;
            	    	    }
            	    	    
            	    	
            	    	
            	    	    switch (alt294) 
            	    		{
            	    			case 1 :
            	    			    {
            	    			    	PushFollow(Follow._subquery_operation_part_in_table_ref_aux42016);
            	    			    	subquery_operation_part471 = subquery_operation_part();
            	    			    	PopFollow();
            	    			    	if (state.failed) return retval;
            	    			    	if ( state.backtracking == 0 )
            	    			    	{
            	    			    	   // Each operation's output is merged as it is parsed, so
            	    			    	   // two set operations give two merges in source order,
            	    			    	   // after the nested reference's sources.
            	    			    	   MergeSubQueryOperationPart(tableRefSource, (subquery_operation_part471 != null ? ((PLSQLALLV1Parser.subquery_operation_part_return)subquery_operation_part471).subQueryOperationOutput : null)); 
            	    			    	}
            	    			    
            	    			    }
            	    			    break;
            	    	
            	    			default:
            	    			    loop294 = false;
            	    			    break;
            	                }
            	            } while (loop294);
            	            
            	            int alt295 = 2;
            	            int LA295_0 = input.LA(1);
            	            
            	            if ( (LA295_0 == SQL92_RESERVED_ORDER) )
            	            {
            	                alt295 = 1;
            	            }
            	            switch (alt295) 
            	            {
            	                case 1 :
            	                    {
            	                    	PushFollow(Follow._order_by_clause_in_table_ref_aux42035);
            	                    	order_by_clause472 = order_by_clause();
            	                    	PopFollow();
            	                    	if (state.failed) return retval;
            	                    	if ( state.backtracking == 0 )
            	                    	{
            	                    	   // Order-by links go through AddJoinUsingPart, which
            	                    	   // takes tableRefSource by ref and so may replace the
            	                    	   // object itself, not only add to it.
            	                    	   AddJoinUsingPart(ref tableRefSource, (order_by_clause472 != null ? ((PLSQLALLV1Parser.order_by_clause_return)order_by_clause472).orderByLinks : null)); 
            	                    	}
            	                    
            	                    }
            	                    break;
            	            
            	            }

            	            // The closing bracket must follow; if it does not, Match fails under
            	            // backtracking or raises an error that the catch block reports.
            	            Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_table_ref_aux42049); if (state.failed) return retval;
            	            int alt297 = 2;
            	            int LA297_0 = input.LA(1);
            	            
            	            if ( (LA297_0 == PLSQL_NON_RESERVED_PIVOT) )
            	            {
            	                int LA297_1 = input.LA(2);
            	                
            	                // synpred300 plays the same role as synpred298 above, but for a
            	                // pivot after the closing bracket.
            	                if ( (EvaluatePredicate(synpred300_PLSQLALLV1_fragment)) )
            	                {
            	                    alt297 = 1;
            	                }
            	            }
            	            else if ( (LA297_0 == PLSQL_NON_RESERVED_UNPIVOT) )
            	            {
            	                int LA297_2 = input.LA(2);
            	                
            	                if ( (EvaluatePredicate(synpred300_PLSQLALLV1_fragment)) )
            	                {
            	                    alt297 = 1;
            	                }
            	            }
            	            switch (alt297) 
            	            {
            	                case 1 :
            	                    {
            	                    	int alt296 = 2;
            	                    	int LA296_0 = input.LA(1);
            	                    	
            	                    	if ( (LA296_0 == PLSQL_NON_RESERVED_PIVOT) )
            	                    	{
            	                    	    alt296 = 1;
            	                    	}
            	                    	else if ( (LA296_0 == PLSQL_NON_RESERVED_UNPIVOT) )
            	                    	{
            	                    	    alt296 = 2;
            	                    	}
            	                    	else 
            	                    	{
            	                    	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	                    	    NoViableAltException nvae_d296s0 =
            	                    	        new NoViableAltException("", 1691, 0, input);
            	                    	
            	                    	    throw nvae_d296s0;
            	                    	}
            	                    	switch (alt296) 
            	                    	{
            	                    	    case 1 :
            	                    	        {
            	                    	        	PushFollow(Follow._pivot_clause_in_table_ref_aux42063);
            	                    	        	pivot_clause();
            	                    	        	PopFollow();
            	                    	        	if (state.failed) return retval;
            	                    	        
            	                    	        }
            	                    	        break;
            	                    	    case 2 :
            	                    	        {
            	                    	        	PushFollow(Follow._unpivot_clause_in_table_ref_aux42065);
            	                    	        	unpivot_clause();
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
            	case 3 :
            	    {
            	    	// ONLY form: the keyword, then a table expression in brackets.
            	    	PushFollow(Follow._only_key_in_table_ref_aux42096);
            	    	only_key();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_table_ref_aux42098); if (state.failed) return retval;
            	    	PushFollow(Follow._dml_table_expression_clause_in_table_ref_aux42104);
            	    	dml_table_expression_clause474 = dml_table_expression_clause();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_table_ref_aux42106); if (state.failed) return retval;
            	    	if ( state.backtracking == 0 )
            	    	{
            	    	   // Unlike the first form, the table expression is turned into a table
            	    	   // resource directly, and no alias or pivot is parsed inside this
            	    	   // alternative.
            	    	   CreateTableResourceFromDMLTableExpression(tableRefSource, (dml_table_expression_clause474 != null ? ((PLSQLALLV1Parser.dml_table_expression_clause_return)dml_table_expression_clause474).dmlTableExpressionClause : null)); 
            	    	}
            	    
            	    }
            	    break;
            	case 4 :
            	    {
            	    	PushFollow(Follow._xml_table_in_table_ref_aux42126);
            	    	xml_table476 = xml_table();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	if ( state.backtracking == 0 )
            	    	{
            	    	   // The XMLTABLE rule's tableCollectionExpression is recorded through the
            	    	   // same helper as an ONLY table.
            	    	   CreateTableResourceFromDMLTableExpression(tableRefSource, (xml_table476 != null ? ((PLSQLALLV1Parser.xml_table_return)xml_table476).tableCollectionExpression : null)); 
            	    	}
            	    
            	    }
            	    break;
            	case 5 :
            	    {
            	    	PushFollow(Follow._json_table_skip_in_table_ref_aux42144);
            	    	// JSON_TABLE is consumed without recording anything, so tableRefSource
            	    	// stays the empty value created at the start.
            	    	json_table_skip();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    
            	    }
            	    break;
            	case 6 :
            	    {
            	    	PushFollow(Follow._function_call_in_table_ref_aux42165);
            	    	// A table function call is also consumed without adding sources to
            	    	// tableRefSource.
            	    	function_call();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    
            	    }
            	    break;
            	case 7 :
            	    {
            	    	// Fallback form, reached when no predicate chose another alternative. If
            	    	// the input does not fit here either, the error comes from inside
            	    	// dml_table_expression_clause.
            	    	PushFollow(Follow._dml_table_expression_clause_in_table_ref_aux42180);
            	    	dml_table_expression_clause482 = dml_table_expression_clause();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	if ( state.backtracking == 0 )
            	    	{
            	    	   // Here tableRefSource is replaced by the clause's own value rather than
            	    	   // merged into, and it becomes null when the call returns null.
            	    	   tableRefSource = (dml_table_expression_clause482 != null ? ((PLSQLALLV1Parser.dml_table_expression_clause_return)dml_table_expression_clause482).dmlTableExpressionClause : null); 
            	    	}
            	    	int alt299 = 2;
            	    	int LA299_0 = input.LA(1);
            	    	
            	    	if ( (LA299_0 == PLSQL_NON_RESERVED_PIVOT) )
            	    	{
            	    	    int LA299_1 = input.LA(2);
            	    	    
            	    	    // synpred305 guards the optional pivot or unpivot of this form.
            	    	    if ( (EvaluatePredicate(synpred305_PLSQLALLV1_fragment)) )
            	    	    {
            	    	        alt299 = 1;
            	    	    }
            	    	}
            	    	else if ( (LA299_0 == PLSQL_NON_RESERVED_UNPIVOT) )
            	    	{
            	    	    int LA299_2 = input.LA(2);
            	    	    
            	    	    if ( (EvaluatePredicate(synpred305_PLSQLALLV1_fragment)) )
            	    	    {
            	    	        alt299 = 1;
            	    	    }
            	    	}
            	    	switch (alt299) 
            	    	{
            	    	    case 1 :
            	    	        {
            	    	        	int alt298 = 2;
            	    	        	int LA298_0 = input.LA(1);
            	    	        	
            	    	        	if ( (LA298_0 == PLSQL_NON_RESERVED_PIVOT) )
            	    	        	{
            	    	        	    alt298 = 1;
            	    	        	}
            	    	        	else if ( (LA298_0 == PLSQL_NON_RESERVED_UNPIVOT) )
            	    	        	{
            	    	        	    alt298 = 2;
            	    	        	}
            	    	        	else 
            	    	        	{
            	    	        	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	    	        	    NoViableAltException nvae_d298s0 =
            	    	        	        new NoViableAltException("", 1693, 0, input);
            	    	        	
            	    	        	    throw nvae_d298s0;
            	    	        	}
            	    	        	switch (alt298) 
            	    	        	{
            	    	        	    case 1 :
            	    	        	        {
            	    	        	        	PushFollow(Follow._pivot_clause_in_table_ref_aux42201);
            	    	        	        	pivot_clause();
            	    	        	        	PopFollow();
            	    	        	        	if (state.failed) return retval;
            	    	        	        
            	    	        	        }
            	    	        	        break;
            	    	        	    case 2 :
            	    	        	        {
            	    	        	        	PushFollow(Follow._unpivot_clause_in_table_ref_aux42203);
            	    	        	        	unpivot_clause();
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

            // Flashback clauses may repeat in any order. Each pass checks two tokens of lookahead,
            // and the loop ends at the first pass that matches neither clause.
            bool loop300 = true;
            do 
            {
                int alt300 = 3;
                int LA300_0 = input.LA(1);
                
                if ( (LA300_0 == SQL92_RESERVED_AS) )
                {
                    int LA300_2 = input.LA(2);
                    
                    // AS counts as a flashback clause only when OF follows and synpred306 parses.
                    // AS OF gives alternative 1, whereas AS t leaves AS in place for the alias
                    // step.
                    if ( (LA300_2 == SQL92_RESERVED_OF) && (EvaluatePredicate(synpred306_PLSQLALLV1_fragment)) )
                    {
                        alt300 = 1;
                    }
                    
                
                }
                else if ( (LA300_0 == REGULAR_ID) )
                {
                    int LA300_3 = input.LA(2);
                    
                    // VERSIONS is a REGULAR_ID, so its text is checked ignoring case, and it must
                    // be followed by BETWEEN.
                    if ( (LA300_3 == SQL92_RESERVED_BETWEEN && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "versions"))) )
                    {
                        alt300 = 2;
                    }
                    
                
                }
                
            
            
                switch (alt300) 
            	{
            		case 1 :
            		    {
            		    	PushFollow(Follow._flashback_query_as_clause_in_table_ref_aux42231);
            		    	// Flashback clauses are parsed for syntax only and add nothing to the
            		    	// table links.
            		    	flashback_query_as_clause();
            		    	PopFollow();
            		    	if (state.failed) return retval;
            		    
            		    }
            		    break;
            		case 2 :
            		    {
            		    	PushFollow(Follow._flashback_query_versions_clause_in_table_ref_aux42235);
            		    	flashback_query_versions_clause();
            		    	PopFollow();
            		    	if (state.failed) return retval;
            		    
            		    }
            		    break;
            	
            		default:
            		    loop300 = false;
            		    break;
                }
            } while (loop300);
            
            // Decides whether an alias follows the reference; token types not listed leave alt301
            // at 2, and no alias is parsed.
            int alt301 = 2;
            switch (input.LA(1))
            {
                case SQL92_RESERVED_AS :
                case REGULAR_ID :
                case PLSQL_NON_RESERVED_PIVOT :
                case PLSQL_NON_RESERVED_UNPIVOT :
                case 162 :
                    {
                    	int LA301_1 = input.LA(2);
                    	
                    	// For these tokens isTableAlias decides up front whether they are taken as
                    	// an alias.
                    	if ( (isTableAlias()) )
                    	{
                    	    alt301 = 1;
                    	}
                    }
                    break;
                case 16 :
                case 18 :
                case 24 :
                case 45 :
                case 59 :
                case 79 :
                case 81 :
                case 148 :
                case 149 :
                case 153 :
                case 158 :
                case 159 :
                case 160 :
                case 161 :
                case 183 :
                case 196 :
                    {
                    	// These token types select the alias without consulting isTableAlias here,
                    	// but the check at the start of the alias branch still runs and can fail.
                    	alt301 = 1;
                    }
                    break;
            }
            switch (alt301) 
            {
                case 1 :
                    {
                    	// Re-checked on every path into the alias. A refusal fails silently under
                    	// backtracking and otherwise throws FailedPredicateException, which the
                    	// catch below handles.
                    	if (!(( isTableAlias() )))
                    	{
                    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                    	    throw new FailedPredicateException(input, "table_ref_aux", "isTableAlias()");
                    	}
                    	PushFollow(Follow._table_alias_in_table_ref_aux42254);
                    	// Reuses table_alias469, so an alias here replaces one matched in the
                    	// first alternative.
                    	table_alias469 = table_alias();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 )
                    	{
                    	   retval.tableRefAux = CreateTableResources(tableRefSource, table_alias469, ref equalDSTNames); 
                    	}
                    
                    }
                    break;
            
            }

            // Stop is the last token consumed, so Start to Stop spans the whole reference,
            // including flashback clauses and alias.
            retval.Stop = input.LT(-1);

            
            if ( (state.backtracking ==  0) )
            {
            	// Runs after every alternative, so tableRefAux ends up built from tableRefSource
            	// and the last alias matched, or from a null alias when there was none. Any value
            	// set by the earlier calls is replaced.
            	retval.tableRefAux = CreateTableResources(tableRefSource, table_alias469, ref equalDSTNames);
            }
            
        }
        catch (RecognitionException e) 
    	{
            // Any RecognitionException, including the NoViableAltException and
            // FailedPredicateException thrown above, is reported, and Recover then skips tokens to
            // resynchronise. The method returns retval with whatever tableRefAux held when the
            // error occurred.
            ReportError(e);
            Recover(input,e);
    	} 
        finally 
    	{
            LeaveRule("table_ref_aux", 778);
        }
        // Also reached after recovery, so after a parse error callers get a result object rather
        // than an exception.
        return retval;
    }

    }
}
