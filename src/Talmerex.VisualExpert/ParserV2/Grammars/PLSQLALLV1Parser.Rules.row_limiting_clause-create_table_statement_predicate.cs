namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.Diagnostics.CodeAnalysis;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using Antlr.Runtime;
	using Talmerex.VisualExpert.ParserManagerV2;
	using Talmerex.VisualExpert.ParserV2.Model;
	

	public partial class PLSQLALLV1Parser : BaseParser
	{

		#region Rules

		/// <summary>
		/// Parses either OFFSET expr ROW|ROWS or FETCH FIRST|NEXT [expr [PERCENT]] ROW|ROWS
		/// ONLY|WITH TIES, and returns the links of the count expressions merged into
		/// rowLimitingClauseLinks. On a recognition error outside backtracking, the error is
		/// reported and recovered from and Stop stays unset. During backtracking, a mismatch sets
		/// state.failed and the method returns early.
		/// </summary>
		[GrammarRule("row_limiting_clause")]
		private row_limiting_clause_return row_limiting_clause()
		{
			EnterRule("row_limiting_clause", 750);
			var retval = new row_limiting_clause_return(this) {Start = input.LT(1)};

			    // Created before any token is read, so callers always get a non-null links object,
			    // even when no count expression is merged or the rule exits early.
			    retval.rowLimitingClauseLinks = new PlSqlExpressionDetails();

	
			// Holds the OFFSET count. The next variable holds the optional FETCH count, which is
			// filled only when expressionPredicate says an expression follows.
			PLSQLALLV1Parser.expression_return  expressionPLSQLALLV1 = default(PLSQLALLV1Parser.expression_return);
			PLSQLALLV1Parser.expression_return  expression_K_O_predicatePLSQLALLV1 = default(PLSQLALLV1Parser.expression_return);

			try 
			{
			// Pu/PLSQLALLV1.g:2504:37: ( ( offset_key expression ( row_key | rows_key ) | fetch_key ( first_key | next_key ) ( expression ( percent_key )? )? ( row_key | rows_key ) ( only_key | with_key ties_key ) ) )
			// Pu/PLSQLALLV1.g:2505:7: ( offset_key expression ( row_key | rows_key ) | fetch_key ( first_key | next_key ) ( expression ( percent_key )? )? ( row_key | rows_key ) ( only_key | with_key ties_key ) )
			{
				// Pu/PLSQLALLV1.g:2505:7: ( offset_key expression ( row_key | rows_key ) | fetch_key ( first_key | next_key ) ( expression ( percent_key )? )? ( row_key | rows_key ) ( only_key | with_key ties_key ) )
				int alt1473 = 2;
				try 
				{
				    // The first token alone picks the branch: OFFSET is found by its REGULAR_ID
				    // text, and FETCH by its own reserved token type.
				    int LA1473_0 = input.LA(1);

				    if ((LA1473_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "offset" )))
				    {
				        alt1473 = 1;
				    }
				    else if ((LA1473_0 == SQL92_RESERVED_FETCH))
				    {
				        alt1473 = 2;
				    }
				    else 
				    {
				        // While backtracking, a mismatch is signalled through state.failed instead
				        // of an exception, so the enclosing predicate can give up this path
				        // cheaply.
				        if (state.backtracking > 0) {state.failed = true; return retval;}
				        NoViableAltException nvae_d1473s0 =
				            new NoViableAltException("", 1555, 0, input);

				        // Outside backtracking the exception reaches the catch at the end of this
				        // method, which reports the error and resynchronizes.
				        throw nvae_d1473s0;
				    }
				}
				finally 
				{
				}
				switch (alt1473) 
				{
				    case 1 :
				        // Pu/PLSQLALLV1.g:2505:9: offset_key expression ( row_key | rows_key )
				        {
				        	// The follow set pushed here is for error recovery inside offset_key.
				        	// state._fsp-- pops it again, and the push and pop must stay paired
				        	// for the stack to stay balanced.
				        	PushFollow(Follow._offset_key_in_row_limiting_clause39597);
				        	offset_key();
				        	state._fsp--;
				        	if (state.failed) return retval;
				        	PushFollow(Follow._expression_in_row_limiting_clause);
				        	expressionPLSQLALLV1 = expression();
				        	state._fsp--;
				        	if (state.failed) return retval; 
				        	// Merging only on the real parse keeps references from an abandoned
				        	// trial parse out of the result.
				        	if ( state.backtracking == 0 )
				        	{
				        	 	 	// If the expression rule returned no object, default (null)
				        	 	 	// links are passed to the merge.
				        	 	 	MergeRowLimitingCluaseLinks(ref retval.rowLimitingClauseLinks,(expressionPLSQLALLV1 != null ? ((PLSQLALLV1Parser.expression_return)expressionPLSQLALLV1).expLinks : default(PlSqlExpressionDetails)));
				        	}
				        	// Pu/PLSQLALLV1.g:2506:9: ( row_key | rows_key )
				        	int alt1469 = 2;
				        	try 
				        	{
				        	    int LA1469_0 = input.LA(1);

				        	    // After the OFFSET count, only ROW or ROWS may follow. Any other
				        	    // word ends the branch with a no-viable-alternative error.
				        	    if ((LA1469_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "row" )))
				        	    {
				        	        alt1469 = 1;
				        	    }
				        	    else if ((LA1469_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "rows" )))
				        	    {
				        	        alt1469 = 2;
				        	    }
				        	    else 
				        	    {
				        	        if (state.backtracking > 0) {state.failed = true; return retval;}
				        	        NoViableAltException nvae_d1469s0 =
				        	            new NoViableAltException("", 1549, 0, input);

				        	        throw nvae_d1469s0;
				        	    }
				        	}
				        	finally 
				        	{
				        	}
				        	switch (alt1469) 
				        	{
				        	    case 1 :
				        	        // Pu/PLSQLALLV1.g:2506:11: row_key
				        	        {
				        	        	PushFollow(Follow._row_key_in_row_limiting_clause);
				        	        	row_key();
				        	        	state._fsp--;
				        	        	if (state.failed) return retval;

				        	        }
				        	        break;
				        	    case 2 :
				        	        // Pu/PLSQLALLV1.g:2507:11: rows_key
				        	        {
				        	        	PushFollow(Follow._rows_key_in_row_limiting_clause);
				        	        	rows_key();
				        	        	state._fsp--;
				        	        	if (state.failed) return retval;

				        	        }
				        	        break;

				        	}


				        }
				        break;
				    case 2 :
				        // Pu/PLSQLALLV1.g:2507:22: fetch_key ( first_key | next_key ) ( expression ( percent_key )? )? ( row_key | rows_key ) ( only_key | with_key ties_key )
				        {
				        	PushFollow(Follow._fetch_key_in_row_limiting_clause);
				        	fetch_key();
				        	state._fsp--;
				        	if (state.failed) return retval;
				        	// Pu/PLSQLALLV1.g:2508:9: ( first_key | next_key )
				        	int alt1470 = 2;
				        	try 
				        	{
				        	    int LA1470_0 = input.LA(1);

				        	    // The outer test accepts either word, and the inner tests then
				        	    // pick the branch by text. Example: for FETCH NEXT 5 ROWS ONLY,
				        	    // the first token after FETCH is next, so alt1470 becomes 2 and
				        	    // next_key is called.
				        	    if ((LA1470_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "next" ) || Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "first" ))))
				        	    {
				        	        int LA1470_2 = input.LA(2);

				        	        if ( (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "first" )) )
				        	        {
				        	            alt1470 = 1;
				        	        }
				        	        else if ( (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "next" )) )
				        	        {
				        	            alt1470 = 2;
				        	        }
				        	        else 
				        	        {
				        	            if (state.backtracking > 0) {state.failed = true; return retval;}
				        	            NoViableAltException nvae_d1470s2 =
				        	                new NoViableAltException("", 1550, 1, input);

				        	            throw nvae_d1470s2;
				        	        }
				        	    }
				        	    else 
				        	    {
				        	        if (state.backtracking > 0) {state.failed = true; return retval;}
				        	        NoViableAltException nvae_d1470s0 =
				        	            new NoViableAltException("", 1550, 0, input);

				        	        throw nvae_d1470s0;
				        	    }
				        	}
				        	finally 
				        	{
				        	}
				        	switch (alt1470) 
				        	{
				        	    case 1 :
				        	        // Pu/PLSQLALLV1.g:2508:11: first_key
				        	        {
				        	        	PushFollow(Follow._first_key_in_row_limiting_clause);
				        	        	first_key();
				        	        	state._fsp--;
				        	        	if (state.failed) return retval;

				        	        }
				        	        break;
				        	    case 2 :
				        	        // Pu/PLSQLALLV1.g:2509:11: next_key
				        	        {
				        	        	PushFollow(Follow._next_key_in_row_limiting_clause);
				        	        	next_key();
				        	        	state._fsp--;
				        	        	if (state.failed) return retval;

				        	        }
				        	        break;

				        	}

				        	// Pu/PLSQLALLV1.g:2509:29: ( expression ( percent_key )? )?
				        	int alt1471 = 2;
				        	try 
				        	{
				        	    // The count is optional. When ROW or ROWS comes next, the count
				        	    // was left out (as in FETCH FIRST ROW ONLY) and alt1471 is 2.
				        	    // Otherwise expressionPredicate is tried as a trial parse. If that
				        	    // fails too, alt1471 keeps its value 2 and nothing is consumed, so
				        	    // the required ROW|ROWS check below reports the error.
				        	    int LA1471_0 = input.LA(1);

				        	    if ((LA1471_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "row" )))
				        	    {
				        	        alt1471 = 2;
				        	    }
				        	    else if ((LA1471_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "rows" )))
				        	    {
				        	        alt1471 = 2;
				        	    }
				        	    else if ( (EvaluatePredicate(expressionPredicate)) )
				        	    {
				        	        alt1471 = 1;
				        	    }
				        	}
				        	finally 
				        	{
				        	}
				        	switch (alt1471) 
				        	{
				        	    case 1 :
				        	        // Pu/PLSQLALLV1.g:2509:32: expression ( percent_key )?
				        	        {
				        	        	PushFollow(Follow._expression_in_row_limiting_clause);
				        	        	expression_K_O_predicatePLSQLALLV1 = expression();
				        	        	state._fsp--;
				        	        	if (state.failed) return retval; 
				        	        	// As in the OFFSET branch, the FETCH count's links are
				        	        	// merged only on the real parse. This keeps a trial parse
				        	        	// of the whole clause from adding references.
				        	        	if ( state.backtracking == 0 )
				        	        	{
				        	        	 	MergeRowLimitingCluaseLinks(ref retval.rowLimitingClauseLinks,(expression_K_O_predicatePLSQLALLV1 != null ? expression_K_O_predicatePLSQLALLV1.expLinks : default(PlSqlExpressionDetails)));
				        	        	}
				        	        	// ( percent_key )?
				        	        	int alt1475 = 2;
				        	        	try 
				        	        	{
				        	        	    int LA1475_0 = input.LA(1);

				        	        	    // PERCENT is optional and is taken only when its text
				        	        	    // follows the count. Example: in FETCH FIRST 10
				        	        	    // PERCENT ROWS ONLY, the count is 10 and alt1475
				        	        	    // becomes 1.
				        	        	    if ((LA1475_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "percent" )))
				        	        	    {
				        	        	        alt1475 = 1;
				        	        	    }
				        	        	}
				        	        	finally 
				        	        	{
				        	        	}
				        	        	switch (alt1475) 
				        	        	{
				        	        	    case 1 :
				        	        	        {
				        	        	        	percent_key();

				        	        	        }
				        	        	        break;

				        	        	}

				        	        }
				        	        break;

				        	}

				        	// Pu/PLSQLALLV1.g:2516:9: ( row_key | rows_key )
				        	int alt1472 = 2;
				        	try 
				        	{
				        	    int LA1472_0 = input.LA(1);

				        	    // ROW or ROWS is required whether or not a count was given. This
				        	    // is the check that reports a missing count keyword.
				        	    if ((LA1472_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "row" )))
				        	    {
				        	        alt1472 = 1;
				        	    }
				        	    else if ((LA1472_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "rows" )))
				        	    {
				        	        alt1472 = 2;
				        	    }
				        	    else 
				        	    {
				        	        if (state.backtracking > 0) {state.failed = true; return retval;}
				        	        NoViableAltException nvae_d1472s0 =
				        	            new NoViableAltException("", 1553, 0, input);

				        	        throw nvae_d1472s0;
				        	    }
				        	}
				        	finally 
				        	{
				        	}
				        	switch (alt1472) 
				        	{
				        	    case 1 :
				        	        // Pu/PLSQLALLV1.g:2516:11: row_key
				        	        {
				        	        	PushFollow(Follow._row_key_in_row_limiting_clause);
				        	        	row_key();
				        	        	state._fsp--;
				        	        	if (state.failed) return retval;

				        	        }
				        	        break;
				        	    case 2 :
				        	        // Pu/PLSQLALLV1.g:2517:11: rows_key
				        	        {
				        	        	PushFollow(Follow._rows_key_in_row_limiting_clause);
				        	        	rows_key();
				        	        	state._fsp--;
				        	        	if (state.failed) return retval;

				        	        }
				        	        break;

				        	}

				        	// Pu/PLSQLALLV1.g:2518:9: ( only_key | with_key ties_key )
				        	int alt1474 = 2;
				        	try 
				        	{
				        	    int LA1474_0 = input.LA(1);

				        	    // ONLY is matched by text, and WITH by its reserved token type.
				        	    // The WITH branch then requires TIES through ties_key.
				        	    if ((LA1474_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "only" )))
				        	    {
				        	        alt1474 = 1;
				        	    }
				        	    else if ((LA1474_0 == SQL92_RESERVED_WITH))
				        	    {
				        	        alt1474 = 2;
				        	    }
				        	    else 
				        	    {
				        	        if (state.backtracking > 0) {state.failed = true; return retval;}
				        	        NoViableAltException nvae_d1474s0 =
				        	            new NoViableAltException("", 1554, 0, input);

				        	        throw nvae_d1474s0;
				        	    }
				        	}
				        	finally 
				        	{
				        	}
				        	switch (alt1474) 
				        	{
				        	    case 1 :
				        	        // Pu/PLSQLALLV1.g:2518:11: only_key
				        	        {
				        	        	PushFollow(Follow._only_key_in_row_limiting_clause);
				        	        	only_key();
				        	        	state._fsp--;
				        	        	if (state.failed) return retval;

				        	        }
				        	        break;
				        	    case 2 :
				        	        // Pu/PLSQLALLV1.g:2519:11: with_key ties_key
				        	        {
				        	        	PushFollow(Follow._with_key_in_row_limiting_clause);
				        	        	with_key();
				        	        	state._fsp--;
				        	        	if (state.failed) return retval;
				        	        	PushFollow(Follow._ties_key_in_row_limiting_clause);
				        	        	ties_key();
				        	        	state._fsp--;
				        	        	if (state.failed) return retval;

				        	        }
				        	        break;

				        	}


				        }
				        break;

				}


                // Set only on the success path, to the last consumed token, so Start..Stop spans
                // the whole clause.
                retval.Stop = input.LT(-1);

			}
			}
			catch (RecognitionException e)
			{
					// Reports the error, then lets the runtime skip tokens to resynchronize. The
					// partially filled retval is still returned.
					ReportError(e);
					Recover(input, e);
			}
			finally 
			{
				// Runs on every exit, including early returns after state.failed, so each
				// EnterRule is matched by a LeaveRule.
				LeaveRule("row_limiting_clause", 750);
			}
			return retval;

		}

		/// <summary>
		/// Runs constraint_clauses only to test whether constraint clauses can be parsed at the
		/// current position. It has no catch, so outside backtracking a RecognitionException
		/// reaches the caller. Inside backtracking, state.failed carries the result.
		/// </summary>
		public void constraint_clauses_predicate()
		{
			EnterRule("constraint_clauses_predicate", 1909);
			try 
			{
			// Pu/PLSQLALLV1.g:5203:31: ( constraint_clauses[new List<VESqlServerItem>()] )
			// Pu/PLSQLALLV1.g:5204:7: constraint_clauses[new List<VESqlServerItem>()]
			{
				PushFollow(Follow._constraint_clauses_in_predicate);
				// A new list is made on each call and not kept, so anything constraint_clauses
				// adds to it is dropped.
				constraint_clauses(new List<VESqlServerItem>());
				state._fsp--;
				if (state.failed) return ;

			}

			}
			finally 
			{
				LeaveRule("constraint_clauses_predicate", 1909);
			}
			return ;
		}

		/// <summary>
		/// Matches a PERIOD token followed by an expression, with no actions and no local error
		/// handling. Under backtracking, state.failed afterwards tells whether the sequence
		/// matched.
		/// </summary>
		public void select_list_elements_Period_predicate()
		{
			EnterRule("select_list_elements_Period_predicate_fragment", 2175);
			try 
			{
			// Pu/PLSQLALLV1.g:0:0: ( PERIOD expression )
			// Pu/PLSQLALLV1.g:1685:7: PERIOD expression
			{
				Match(input,PERIOD,Follow._PERIOD_in_synpred158_PLSQLALLV116840); if (state.failed) return ;
				expression();
				if (state.failed) return ;

			}

			}
			finally 
			{
				LeaveRule("select_list_elements_Period_predicate_fragment", 2175);
			}
			return ;
		}

		/// <summary>
		/// Runs tail_expression_clause for its match result only. Like the other fragments here, it
		/// leaves failures to state.failed or to the caller's handler.
		/// </summary>
		public void tail_expression_clause_predicate()
		{
			EnterRule("tail_expression_clause_predicate_fragment", 2175);
			try 
			{
			{
				tail_expression_clause();
				if (state.failed) return ;

			}

			}
			finally 
			{
				LeaveRule("tail_expression_clause_predicate_fragment", 2175);
			}
			return ;
		}

		/// <summary>
		/// The trial fragment that row_limiting_clause passes to EvaluatePredicate to decide
		/// whether a FETCH count expression follows FIRST or NEXT. It has no EnterRule or LeaveRule
		/// pair and no catch.
		/// </summary>
		public void expressionPredicate()
		{
			try 
			{
			// Pu/PLSQLALLV1.g:2504:59: ( expression )
			// Pu/PLSQLALLV1.g:2504:60: expression
			{
				expression();
				if (state.failed) return ;

			}

			}
			finally 
			{
			}
		}

		/// <summary>
		/// Returns whether physical_properties would match at the current position, by passing the
		/// fragment below to EvaluatePredicate.
		/// </summary>
		public bool EvalPhysicalProperties()
		{
			return EvaluatePredicate(synpred_Physical_Properties);
		}
		/// <summary>
		/// Returns whether table_properties_extended_blank would match here, using the same
		/// speculative evaluation as EvalPhysicalProperties.
		/// </summary>
		public bool EvalTable_properties_extended_blank()
		{
			return EvaluatePredicate(synpred_table_properties_extended_blank);
		}
		/// <summary>
		/// The fragment evaluated by EvalPhysicalProperties. It pushes and pops a follow set around
		/// the sub-rule and returns as soon as state.failed is set.
		/// </summary>
		public void synpred_Physical_Properties()
		{
			// Pu/PLSQLALLV1.g:2413:11: ( physical_properties )
			// Pu/PLSQLALLV1.g:2413:12: physical_properties
			{
				PushFollow(Follow._synpred_Physical_Properties_predicate_bit);
				physical_properties();
				state._fsp--;
				if (state.failed) return ;

			}
		}

		/// <summary>
		/// The fragment evaluated by EvalTable_properties_extended_blank. It is built the same way
		/// as the physical-properties fragment.
		/// </summary>
		public void synpred_table_properties_extended_blank()
		{
			// Pu/PLSQLALLV1.g:2440:9: ( table_properties_extended_blank )
			// Pu/PLSQLALLV1.g:2440:9: table_properties_extended_blank
			{
				PushFollow(Follow._synpred_table_properties_extended_blank_predicate_bit);
				table_properties_extended_blank();
				state._fsp--;
				if (state.failed) return ;

			}
		}

		/// <summary>
		/// Trial fragment that matches a single object_name and is bracketed by EnterRule and
		/// LeaveRule. A caller reads state.failed to learn whether it matched.
		/// </summary>
		public void synpred320_PLSQLALLV1_fragment_object_name_dummy_predicate()
		{
			EnterRule("synpred320_PLSQLALLV1_fragment_object_name_dummy_predicate", 2243);
			try 
			{
			// Pu/PLSQLALLV1.g:4680:34: ( object_name )
			// Pu/PLSQLALLV1.g:4681:7: object_name
			{
				PushFollow(Follow._object_name_in_synpred320_PLSQLALLV149707);
				object_name();
				state._fsp--;
				if (state.failed) return ;

			}

			}
			finally 
			{
				LeaveRule("synpred320_PLSQLALLV1_fragment_object_name_dummy_predicate", 2243);
			}
			return ;
		}

		#endregion

		#region Synpreds

		/// <summary>
		/// Peeks at the next token type without consuming it and maps it to a fixed code from 1 to
		/// 8 in the order of the cases below. For example, EQUALS_OP gives 1 and GREATER_THAN_OP
		/// gives 5. Any type not listed gives -1.
		/// </summary>
		private int GetRelationalOperator()
		{
		    switch (input.LA(1))
		    {
		        case EQUALS_OP:
		            return 1;
		        case 53:
		            return 2;
		        case 52:
		            return 3;
		        case 40:
		            return 4;
		        case GREATER_THAN_OP:
		            return 5;
		        case 62:
		            return 6;
		        case 35:
		            return 7;
		        case 15:
		            return 8;
		    }

		    return -1;
		}

		/// <summary>
		/// Returns 1 when the next token is the USING keyword, otherwise -1. It never consumes
		/// input.
		/// </summary>
		private int GetUsingOperator()
		{
		    if (input.LA(1) == PLSQL_NON_RESERVED_USING)
		        return 1;
		    else
		        return -1;
		}

		/// <summary>
		/// Returns 1 when the next token is NOT, or is the identifier submultiset, multiset or
		/// member compared without regard to case. Otherwise it returns -1. A leading NOT gives 1
		/// whatever token comes after it.
		/// </summary>
		private int GetMultisetOperator()
		{
		    int returnValue = -1;
		    int la1 = input.LA(1);

		    if (la1 == SQL92_RESERVED_NOT)
		    {
		       returnValue = 1;
		    }

		    else if (la1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "submultiset") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "multiset") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member")))
		    {
		       returnValue = 1;
		    }

		    return returnValue;
		}

		/// <summary>
		/// Classifies a membership, range or pattern operator from one or two tokens of lookahead.
		/// It returns 1 for NOT followed by IN, BETWEEN, LIKE, like2, like4 or likec, and 2 for the
		/// same words without NOT. Examples: NOT LIKE gives 1, BETWEEN gives 2, and NOT EXISTS
		/// gives -1. No input is consumed.
		/// </summary>
		private int GetCompoundExpressionOperator()
		{
		    int la1 = input.LA(1);
		    int returnValue = -1;
		    if (la1 == SQL92_RESERVED_NOT)
		    {
		        // The word after NOT decides the result. If there is no second token, the method
		        // returns -1 without classifying anything.
		        IToken la2 = input.LT(2);
		        if (la2 == null)
		            return -1;

		        if (la2.Type == SQL92_RESERVED_IN)
		        {
		            returnValue = 1;
		        } 
		        else if (la2.Type == SQL92_RESERVED_BETWEEN)
		        {
		            returnValue = 1;            
		        } 
		        else if (la2.Type == SQL92_RESERVED_LIKE)
		        {
		            returnValue = 1;           
		        } 
		        else if (la2.Type == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(la2), "like4") || Extensions.equalsIgnoreCase(Extensions.getText(la2), "like2") || Extensions.equalsIgnoreCase(Extensions.getText(la2), "likec")))
		        {
		            returnValue = 1;
		        }
		    } 
		    else 
		    {
		        IToken la = input.LT(1);
		        if (la == null)
		            return -1;

		        if (la.Type == SQL92_RESERVED_IN)
		        {
		            returnValue = 2;
		        } 
		        else if (la.Type == SQL92_RESERVED_BETWEEN)
		        {
		            returnValue = 2;
		        } 
		        else if (la.Type == SQL92_RESERVED_LIKE)
		        {
		            returnValue = 2;
		        } 
		        else if (la.Type == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(la), "like4") || Extensions.equalsIgnoreCase(Extensions.getText(la), "like2") || Extensions.equalsIgnoreCase(Extensions.getText(la), "likec")))
		        {
		            returnValue = 2;
		        }
		    }

		    return returnValue;
		}

		/// <summary>
		/// Takes a token type that the caller has already peeked and returns true when it is one of
		/// the listed types: three numeric types, several reserved words such as PRIOR, EXISTS,
		/// TRUE, FALSE, CURRENT, CURSOR and DELETE, and plain identifiers.
		/// </summary>
		public bool IsValidAtTimeZoneQuoted(int LA1832_0)
		{
		    switch(LA1832_0)
		    {
		        case 24:
		        case 45:
		        case 81:
		        case SQL92_RESERVED_PRIOR:
		        case SQL92_RESERVED_EXISTS:
		        case SQL92_RESERVED_FALSE:
		        case SQL92_RESERVED_CURRENT:
		        case SQL92_RESERVED_TRUE:
		        case SQL92_RESERVED_CURSOR:
		        case SQL92_RESERVED_DELETE:
		        case REGULAR_ID:
		            return true;
		    }
		    return false;
		}
		/// <summary>
		/// Parses one table partition description, then repeats while input remains. The loop stops
		/// at end of input or as soon as a pass starts at the same token index as the previous
		/// pass, meaning that pass consumed nothing. Example: if the call made at token 40 reads no
		/// tokens, the next pass also sees index 40 and the loop returns instead of spinning
		/// forever.
		/// </summary>
		private void table_partition_description_blank_loop()
		{
		    table_partition_description_blank();
		    int lastTokenIndex = -1;
		    while (true)
		    {
		        IToken t = input.LT(1);
		        if (t == null || t.Type == EOF)
		            return;

		        if (lastTokenIndex == t.TokenIndex)
		            return;
		        lastTokenIndex = t.TokenIndex;

		       table_partition_description_blank();
		    }
		}
		/// <summary>
		/// Matches exactly one COMMA. Unlike the trial fragments, it reports and recovers from a
		/// mismatch itself, so the caller carries on after the error.
		/// </summary>
		[GrammarRule("commaRule")]
		private void commaRule()
		{
			EnterRule("commaRule", 810);

			try 
			{
			    // Pu/PLSQLALLV1.g:2702:42: ( COMMA )
			    // Pu/PLSQLALLV1.g:2702:44: COMMA
			    Match(input, COMMA, Follow._COMMA_in_commaRule42069); if (state.failed) return ;

			}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input, re);
			}
			finally 
			{
				LeaveRule("commaRule", 810);

			}
			return ;
		}

		/// <summary>
		/// Trial fragment for a named argument: it runs argumentfull only for its match result and
		/// has no catch. Because argumentfull skips its actions while backtracking, this trial
		/// leaves no recorded links.
		/// </summary>
		public void argumentfullPredicate()
		{
			try 
			{
			// Pu/PLSQLALLV1.g:3030:30: ( argumentfull )
			// Pu/PLSQLALLV1.g:3031:7: argumentfull
			{
				PushFollow(_argumentfull_in_synpred342_PLSQLALLV149351);
				argumentfull();
				state._fsp--;
				if (state.failed) return ;

			}

			}
			finally 
			{
			}
		}

		/// <summary>
		/// Parses a named argument such as p_id =&gt; v_id. The arrow is matched as two tokens,
		/// EQUALS_OP then GREATER_THAN_OP, and the value is parsed by expression_wrapper. The
		/// value's links and the name token are then combined into expLinks.
		/// </summary>
		[GrammarRule("argumentfull")]
		private argumentfull_return argumentfull()
		{
			EnterRule("argumentfull", 1012);
			var retval = new argumentfull_return(this) {Start = input.LT(1)};

			ParserRuleReturnScope<IToken> id_823 = default(ParserRuleReturnScope<IToken>);
			PLSQLALLV1Parser.expression_wrapper_return expression_wrapper_826 = default(PLSQLALLV1Parser.expression_wrapper_return);

			// Receives the name token only on the real parse. During backtracking it stays null
			// and is never used, because the action that reads it is also skipped.
			ParserRuleReturnScope<IToken> id_823_1;
			id_823_1 = null;


			try 
			{
				{
				// Allocated first, so expLinks is non-null even when a later step fails and the
				// method returns early.
				retval.expLinks = new PlSqlExpressionDetails();
				}
			// Pu/PLSQLALLV1.g:3162:16: ( id EQUALS_OP GREATER_THAN_OP expression_wrapper )
			// Pu/PLSQLALLV1.g:3163:7: id EQUALS_OP GREATER_THAN_OP expression_wrapper
			{
				PushFollow(_id_in_argumentfull64388);
				id_823 = id();
				state._fsp--;
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
				    	id_823_1 = id_823;
				}
				// Both tokens of the arrow must be present in sequence. A missing '>' fails here,
				// before expression_wrapper is tried.
				Match(input,EQUALS_OP,_EQUALS_OP_in_argumentfull64392); if (state.failed) return retval;
				Match(input,GREATER_THAN_OP,_GREATER_THAN_OP_in_argumentfull64394); if (state.failed) return retval;
				PushFollow(_expression_wrapper_in_argumentfull64406);
				expression_wrapper_826 = expression_wrapper();
				state._fsp--;
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
				 
				            		// Runs only after the whole name => value sequence has
				            		// matched, so a partial argument never produces expression
				            		// details.
				            		CreateExpressionDetailsForArgument(ref retval.expLinks, (expression_wrapper_826 != null ? expression_wrapper_826.expLinks : default(PlSqlExpressionDetails)), id_823_1);
				        	
				}

				}

				// Marks the last token of the value expression, so Start..Stop spans the argument
				// from its name to its value.
				retval.Stop = input.LT(-1);

			}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input, re);
			}
			finally 
			{
				LeaveRule("argumentfull", 1012);

			}
			return retval;

		}


		/// <summary>
		/// Checks that the input opens like a function definition: optional CREATE with optional OR
		/// REPLACE, optional editionable_options, then the FUNCTION keyword through function_key.
		/// Nothing is built or returned; success is reaching function_key without a failure.
		/// </summary>
		[GrammarRule("create_function_spec_body_predicate")]
		private void create_function_spec_body_predicate()
		{
			EnterRule("create_function_spec_body_predicate", 1020);

			try 
			{
			    // Pu/PLSQLALLV1.g:1518:9: ( ( create_key ( or_key replace_key )? )? ( editionable_options )? function_key )
			    // Pu/PLSQLALLV1.g:1519:7: ( create_key ( or_key replace_key )? )? ( editionable_options )? function_key
			    {
			    	// Pu/PLSQLALLV1.g:1519:9: ( create_key ( or_key replace_key )? )?
			    	int alt632 = 2;
			    	int LA632_0 = input.LA(1);

			    	// CREATE is optional here, so input that starts directly with the options or
			    	// with FUNCTION also gets through this step.
			    	if ( (LA632_0 == SQL92_RESERVED_CREATE) )
			    	{
			    	    alt632 = 1;
			    	}
			    	switch (alt632) 
			    	{
			    	    case 1:
			    	        // Pu/PLSQLALLV1.g:1519:10: create_key ( or_key replace_key )?
			    	        {
			    	        	PushFollow(Follow._create_key_in_create_function_spec_body22814);
			    	        	create_key();
			    	        	state._fsp--;
			    	        	if (state.failed) return ;
			    	        	// Pu/PLSQLALLV1.g:1519:21: ( or_key replace_key )?
			    	        	int alt631 = 2;
			    	        	int LA631_0 = input.LA(1);

			    	        	// OR is taken only right after CREATE, and it must be followed by
			    	        	// replace_key.
			    	        	if ( (LA631_0 == SQL92_RESERVED_OR) )
			    	        	{
			    	        	    alt631 = 1;
			    	        	}
			    	        	switch (alt631) 
			    	        	{
			    	        	    case 1:
			    	        	        // Pu/PLSQLALLV1.g:1519:22: or_key replace_key
			    	        	        {
			    	        	        	PushFollow(Follow._or_key_in_create_function_spec_body22818);
			    	        	        	or_key();
			    	        	        	state._fsp--;
			    	        	        	if (state.failed) return ;
			    	        	        	PushFollow(Follow._replace_key_in_create_function_spec_body22820);
			    	        	        	replace_key();
			    	        	        	state._fsp--;
			    	        	        	if (state.failed) return ;

			    	        	        }
			    	        	        break;

			    	        	}


			    	        }
			    	        break;

			    	}

			    	// Pu/PLSQLALLV1.g:1520:9: ( editionable_options )?
			    	int alt633 = 2;
			    	try 
			    	{
			    	    int LA633_0 = input.LA(1);

			    	    // editionable_options is tried only when the next two tokens are both
			    	    // REGULAR_ID. With a single identifier before function_key, the options
			    	    // step is skipped and that identifier is left for function_key.
			    	    if ((LA633_0 == REGULAR_ID))
			    	    {
			    	        int LA633_1 = input.LA(2);

			    	        if ( (LA633_1 == REGULAR_ID) )
			    	        {
			    	            alt633 = 1;
			    	        }
			    	    }
			    	}
			    	finally 
			    	{
			    	}
			    	switch (alt633) 
			    	{
			    	    case 1:
			    	        // Pu/PLSQLALLV1.g:1520:11: editionable_options
			    	        {
			    	        	PushFollow(Follow._editionable_options_in_create_function_spec_body22827);
			    	        	editionable_options();
			    	        	state._fsp--;
			    	        	if (state.failed) return ;

			    	        }
			    	        break;

			    	}

			    	PushFollow(Follow._function_key_in_create_function_spec_body22830);
			    	function_key();
			    	state._fsp--;
			    	if (state.failed) return ;

			    }

			}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input, re);
			}
			finally 
			{
				LeaveRule("create_function_spec_body_predicate", 1020);

			}
			return ;
		}


		/// <summary>
		/// Checks the opening of a procedure definition in the same way as the function check,
		/// ending with procedure_key. The difference is that the options step needs only one token
		/// of lookahead.
		/// </summary>
		[GrammarRule("create_procedure_spec_body_predicate")]
		private void create_procedure_spec_body_predicate()
		{
			EnterRule("create_procedure_spec_body_predicate", 1021);

			try 
			{
			    // Pu/PLSQLALLV1.g:1564:9: ( ( create_key ( or_key replace_key )? )? ( editionable_options )? procedure_key )
			    // Pu/PLSQLALLV1.g:1565:7: ( create_key ( or_key replace_key )? )? ( editionable_options )? procedure_key
			    {
			    	// Pu/PLSQLALLV1.g:1565:9: ( create_key ( or_key replace_key )? )?
			    	int alt634 = 2;
			    	int LA634_0 = input.LA(1);

			    	if ( (LA634_0 == SQL92_RESERVED_CREATE) )
			    	{
			    	    alt634 = 1;
			    	}
			    	switch (alt634) 
			    	{
			    	    case 1:
			    	        // Pu/PLSQLALLV1.g:1565:10: create_key ( or_key replace_key )?
			    	        {
			    	        	PushFollow(Follow._create_key_in_create_procedure_spec_body24415);
			    	        	create_key();
			    	        	state._fsp--;
			    	        	if (state.failed) return ;
			    	        	// Pu/PLSQLALLV1.g:1565:21: ( or_key replace_key )?
			    	        	int alt635 = 2;
			    	        	int LA635_0 = input.LA(1);

			    	        	if ( (LA635_0 == SQL92_RESERVED_OR) )
			    	        	{
			    	        	    alt635 = 1;
			    	        	}
			    	        	switch (alt635) 
			    	        	{
			    	        	    case 1:
			    	        	        // Pu/PLSQLALLV1.g:1565:22: or_key replace_key
			    	        	        {
			    	        	        	PushFollow(Follow._or_key_in_create_procedure_spec_body24419);
			    	        	        	or_key();
			    	        	        	state._fsp--;
			    	        	        	if (state.failed) return ;
			    	        	        	PushFollow(Follow._replace_key_in_create_procedure_spec_body24421);
			    	        	        	replace_key();
			    	        	        	state._fsp--;
			    	        	        	if (state.failed) return ;

			    	        	        }
			    	        	        break;

			    	        	}


			    	        }
			    	        break;

			    	}

			    	// Pu/PLSQLALLV1.g:1566:9: ( editionable_options )?
			    	int alt636 = 2;
			    	try 
			    	{
			    	    int LA636_0 = input.LA(1);

			    	    // Any REGULAR_ID next leads into editionable_options, even when only one
			    	    // identifier comes before procedure_key.
			    	    if ((LA636_0 == REGULAR_ID))
			    	    {
			    	        alt636 = 1;
			    	    }
			    	}
			    	finally 
			    	{
			    	}
			    	switch (alt636) 
			    	{
			    	    case 1:
			    	        // Pu/PLSQLALLV1.g:1566:11: editionable_options
			    	        {
			    	        	PushFollow(Follow._editionable_options_in_create_procedure_spec_body24428);
			    	        	editionable_options();
			    	        	state._fsp--;
			    	        	if (state.failed) return ;

			    	        }
			    	        break;

			    	}

			    	PushFollow(Follow._procedure_key_in_create_procedure_spec_body24431);
			    	procedure_key();
			    	state._fsp--;
			    	if (state.failed) return ;

			    }

			}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input, re);
			}
			finally 
			{
				LeaveRule("create_procedure_spec_body_predicate", 1021);

			}
			return ;
		}


		/// <summary>
		/// Checks the opening of a package definition: optional CREATE [OR REPLACE], optional
		/// editionable_options, then package_key. The option lookahead is the same as in the
		/// function check.
		/// </summary>
		[GrammarRule("create_package_predicate")]
		private void create_package_predicate()
		{
			EnterRule("create_package_predicate", 1022);

			try 
			{
			    // Pu/PLSQLALLV1.g:1464:9: ( ( create_key ( or_key replace_key )? )? ( editionable_options )? package_key )
			    // Pu/PLSQLALLV1.g:1465:7: ( create_key ( or_key replace_key )? )? ( editionable_options )? package_key
			    {
			    	// Pu/PLSQLALLV1.g:1465:9: ( create_key ( or_key replace_key )? )?
			    	int alt621 = 2;
			    	int LA621_0 = input.LA(1);

			    	if ( (LA621_0 == SQL92_RESERVED_CREATE) )
			    	{
			    	    alt621 = 1;
			    	}
			    	switch (alt621) 
			    	{
			    	    case 1:
			    	        // Pu/PLSQLALLV1.g:1465:10: create_key ( or_key replace_key )?
			    	        {
			    	        	PushFollow(Follow._create_key_in_create_package23640);
			    	        	create_key();
			    	        	state._fsp--;
			    	        	if (state.failed) return ;
			    	        	// Pu/PLSQLALLV1.g:1465:21: ( or_key replace_key )?
			    	        	int alt620 = 2;
			    	        	int LA620_0 = input.LA(1);

			    	        	if ( (LA620_0 == SQL92_RESERVED_OR) )
			    	        	{
			    	        	    alt620 = 1;
			    	        	}
			    	        	switch (alt620) 
			    	        	{
			    	        	    case 1:
			    	        	        // Pu/PLSQLALLV1.g:1465:22: or_key replace_key
			    	        	        {
			    	        	        	PushFollow(Follow._or_key_in_create_package23644);
			    	        	        	or_key();
			    	        	        	state._fsp--;
			    	        	        	if (state.failed) return ;
			    	        	        	PushFollow(Follow._replace_key_in_create_package23646);
			    	        	        	replace_key();
			    	        	        	state._fsp--;
			    	        	        	if (state.failed) return ;

			    	        	        }
			    	        	        break;

			    	        	}


			    	        }
			    	        break;

			    	}

			    	// Pu/PLSQLALLV1.g:1466:9: ( editionable_options )?
			    	int alt622 = 2;
			    	try 
			    	{
			    	    int LA622_0 = input.LA(1);

			    	    // As in the function check, two identifiers in a row are needed before
			    	    // editionable_options is attempted.
			    	    if ((LA622_0 == REGULAR_ID))
			    	    {
			    	        int LA622_1 = input.LA(2);

			    	        if ( (LA622_1 == REGULAR_ID) )
			    	        {
			    	            alt622 = 1;
			    	        }
			    	    }
			    	}
			    	finally 
			    	{
			    	}
			    	switch (alt622) 
			    	{
			    	    case 1:
			    	        // Pu/PLSQLALLV1.g:1466:11: editionable_options
			    	        {
			    	        	PushFollow(Follow._editionable_options_in_create_package23657);
			    	        	editionable_options();
			    	        	state._fsp--;
			    	        	if (state.failed) return ;

			    	        }
			    	        break;

			    	}

			    	PushFollow(Follow._package_key_in_create_package23665);
			    	package_key();
			    	state._fsp--;
			    	if (state.failed) return ;

			    }

			}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input, re);
			}
			finally 
			{
				LeaveRule("create_package_predicate", 1022);

			}
			return ;
		}


		/// <summary>
		/// Checks the opening of a CREATE TABLE statement. Unlike the other CREATE checks, CREATE
		/// is required here. It is followed by an optional GLOBAL TEMPORARY, SHARDED or DUPLICATED
		/// modifier, then table_key.
		/// </summary>
		[GrammarRule("create_table_statement_predicate")]
		private void create_table_statement_predicate()
		{
			EnterRule("create_table_statement_predicate", 1023);

			try 
			{
			    // Pu/PLSQLALLV1.g:1066:9: ( create_key ( ( global_key temporary_key )=>global_key temporary_key | sharded_v12_key | duplicated_v12_key )? table_key )
			    // Pu/PLSQLALLV1.g:1067:7: create_key ( ( global_key temporary_key )=>global_key temporary_key | sharded_v12_key | duplicated_v12_key )? table_key
			    {
			    	PushFollow(Follow._create_key_in_create_table_statement7718);
			    	create_key();
			    	state._fsp--;
			    	if (state.failed) return ;
			    	// Pu/PLSQLALLV1.g:1068:9: ( ( global_key temporary_key )=>global_key temporary_key | sharded_v12_key | duplicated_v12_key )?
			    	int alt527 = 4;
			    	try 
			    	{
			    	    int LA527_0 = input.LA(1);

			    	    if ((LA527_0 == REGULAR_ID))
			    	    {
			    	        int LA527_1 = input.LA(2);

			    	        // Two identifiers in a row select the GLOBAL TEMPORARY branch without
			    	        // checking their text. global_key and temporary_key then check the
			    	        // actual words.
			    	        if ( (LA527_1 == REGULAR_ID) )
			    	        {
			    	            alt527 = 1;
			    	        }
			    	        else if ( (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "sharded" )) )
			    	        {
			    	            alt527 = 2;
			    	        }
			    	        else if ( (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), "duplicated" )) )
			    	        {
			    	            alt527 = 3;
			    	        }
			    	    }
			    	}
			    	finally 
			    	{
			    	}
			    	switch (alt527) 
			    	{
			    	    case 1:
			    	        // Pu/PLSQLALLV1.g:1068:10: ( global_key temporary_key )=>global_key temporary_key
			    	        {
			    	        	PushFollow(Follow._global_key_in_create_table_statement7726);
			    	        	global_key();
			    	        	state._fsp--;
			    	        	if (state.failed) return ;
			    	        	PushFollow(Follow._temporary_key_in_create_table_statement7732);
			    	        	temporary_key();
			    	        	state._fsp--;
			    	        	if (state.failed) return ;

			    	        }
			    	        break;
			    	    case 2:
			    	        // Pu/PLSQLALLV1.g:1069:11: sharded_v12_key
			    	        {
			    	        	PushFollow(Follow._sharded_v12_key_in_create_table_statement7735);
			    	        	sharded_v12_key();
			    	        	state._fsp--;
			    	        	if (state.failed) return ;

			    	        }
			    	        break;
			    	    case 3:
			    	        // Pu/PLSQLALLV1.g:1070:11: duplicated_v12_key
			    	        {
			    	        	PushFollow(Follow._duplicated_v12_key_in_create_table_statement7739);
			    	        	duplicated_v12_key();
			    	        	state._fsp--;
			    	        	if (state.failed) return ;

			    	        }
			    	        break;

			    	}

			    	// The TABLE keyword is required on every path, so a modifier that is not
			    	// followed by TABLE fails the check.
			    	PushFollow(Follow._table_key_in_create_table_statement7745);
			    	table_key();
			    	state._fsp--;
			    	if (state.failed) return ;

			    }

			}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input, re);
			}
			finally 
			{
				LeaveRule("create_table_statement_predicate", 1023);

			}
			return ;
		}

		#endregion
	}
}
