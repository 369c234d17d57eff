/*
 * Parses the query part of SQL statements: set-operation chains, parenthesised subqueries, single
 * SELECT query blocks and the CYCLE clause. While parsing, it gathers the tables, columns and
 * expressions each one touches into link objects. subquery opens a link scope and a SELECT
 * statement item, then takes its first operand from subquery_basic_elements. It folds in each
 * UNION, INTERSECT or MINUS branch parsed by subquery_operation_part, then attaches the result to
 * the statement and closes the scope. subquery_basic_elements either recurses into subquery for a
 * parenthesised query or wraps query_block in a link scope of its own, then adds any trailing
 * ORDER BY and row-limiting links. Every link-building action runs only when state.backtracking is
 * zero, so speculative parses made for syntactic predicates leave no side effects behind.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
  using Antlr.Runtime;
  using Hashtable = System.Collections.Hashtable;
  using IList     = System.Collections.IList;
  using ArrayList = System.Collections.ArrayList;

  using IDictionary   = System.Collections.IDictionary;
  using Talmerex.VisualExpert.ParserManagerV2;
  using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;

using Talmerex.VisualExpert.ParserV2.Model;
using Antlr.Runtime.Debug;
  
public partial class PLSQLALLV1Parser : BaseParser
{
	// $ANTLR start cycle_clause
	[GrammarRule("cycle_clause")]
	private PLSQLALLV1Parser.cycle_clause_return cycle_clause()
	{
		// Parses CYCLE col [, col ...] SET col TO expr DEFAULT expr. Every column, including the
		// SET column, and the links of both expressions accumulate in retval.expLinks, while the
		// keyword rules add nothing. LeaveRule sits in the finally block, so it runs on every
		// exit, including the early returns taken when state.failed is set.
		EnterRule("cycle_clause", 768);
		PLSQLALLV1Parser.cycle_clause_return retval = new PLSQLALLV1Parser.cycle_clause_return(this);
		retval.Start = input.LT(1);
		ParserRuleReturnScope<IToken> COLUMN_NAME162 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> COLUMN_NAME164 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> COLUMN_NAME166 = default(ParserRuleReturnScope<IToken>);
		PLSQLALLV1Parser.expression_return expression168 = default(PLSQLALLV1Parser.expression_return);
		PLSQLALLV1Parser.expression_return expression170 = default(PLSQLALLV1Parser.expression_return);
		// Created before any parsing, so even a rule that stops early returns a non-null link
		// container.
		retval.expLinks =  new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
	
		try 
    	{
			// ( cycle_key column_name ( ( COMMA )=> COMMA column_name )* set_key column_name to_key expression default_key expression )
			// cycle_key column_name ( ( COMMA )=> COMMA column_name )* set_key column_name to_key expression default_key expression
			{
			// PushFollow and PopFollow bracket each subrule call so that error recovery knows
			// which tokens may follow it. state.failed is only set during a speculative parse,
			// where the rule gives up quietly instead of throwing.
			PushFollow(Follow._cycle_key_in_cycle_clause40755);
			cycle_key();
			PopFollow();
			if (state.failed) return retval;
			PushFollow(Follow._column_name_in_cycle_clause40761);
			COLUMN_NAME162 = column_name();
			PopFollow();
			if (state.failed) return retval;
			// Link actions are skipped while backtracking, so a trial parse started by a syntactic
			// predicate never records links twice.
			if ( state.backtracking == 0 )
			{
				 AddColumnLinksToExpression(ref retval.expLinks, COLUMN_NAME162); 
			}
			// ( ( COMMA )=> COMMA column_name )*
			for (bool hasCycle158 = true; hasCycle158;)
			{
				// One token of lookahead decides the loop: a comma continues the column list and
				// anything else ends it. For "CYCLE a, b SET m", a is added above, b is added on
				// the first pass, and SET ends the loop.
				int alt158 = 2;
				int LA158_1 = input.LA(1);
				if ((LA158_1 == COMMA))
				{
					alt158 = 1;
				}


				switch ( alt158 )
				{
				case 1:
					// ( COMMA )=> COMMA column_name
					{
					Match(input, COMMA, Follow._COMMA_in_cycle_clause40773); if (state.failed) return retval;
					PushFollow(Follow._column_name_in_cycle_clause40779);
					COLUMN_NAME164 = column_name();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
						 AddColumnLinksToExpression(ref retval.expLinks, COLUMN_NAME164); 
					}

					}
					break;

				default:
					hasCycle158 = false;
					break;
				}
			}

			// The SET column is recorded as a column link exactly like the cycle columns.
			PushFollow(Follow._set_key_in_cycle_clause40791);
			set_key();
			PopFollow();
			if (state.failed) return retval;
			PushFollow(Follow._column_name_in_cycle_clause40797);
			COLUMN_NAME166 = column_name();
			PopFollow();
			if (state.failed) return retval;
			if ( state.backtracking == 0 )
			{
				 AddColumnLinksToExpression(ref retval.expLinks, COLUMN_NAME166); 
			}
			PushFollow(Follow._to_key_in_cycle_clause40807);
			to_key();
			PopFollow();
			if (state.failed) return retval;
			PushFollow(Follow._expression_in_cycle_clause40813);
			expression168 = expression();
			PopFollow();
			if (state.failed) return retval;
			if ( state.backtracking == 0 )
			{
				 // If the expression rule returned no result object, the type's default is merged
				 // instead of dereferencing null.
				 MergePlSqlExpressionDetails(ref retval.expLinks, (expression168!=null?expression168.expLinks:default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails))); 
			}
			PushFollow(Follow._default_key_in_cycle_clause40824);
			default_key();
			PopFollow();
			if (state.failed) return retval;
			PushFollow(Follow._expression_in_cycle_clause40830);
			expression170 = expression();
			PopFollow();
			if (state.failed) return retval;
			if ( state.backtracking == 0 )
			{
				 // Both the TO and DEFAULT expressions feed the same link container, so callers
				 // cannot tell them apart.
				 MergePlSqlExpressionDetails(ref retval.expLinks, (expression170!=null?expression170.expLinks:default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails))); 
			}

			}

			// Stop is set only on a successful parse; LT(-1) is the last token consumed by this
			// rule.
			retval.Stop = input.LT(-1);
 	    }
		catch (RecognitionException re) 
    	{
			// The error is reported and the input resynchronised, and the partly filled retval is
			// still returned with Stop unset.
			ReportError(re);
    	    Recover(input,re);
		}
		finally 
    	{
			LeaveRule("cycle_clause", 768);
		}
		return retval;

	}
	// $ANTLR end cycle_clause


	// $ANTLR start subquery
	// subquery returns [PLSQLALLV1Parser.PlSqlStatementLinksReturnValue subQueryOutput] : subquery_basic_elements ( ( subquery_operation_part )=> subquery_operation_part )* ;
	[GrammarRule("subquery")]
	private PLSQLALLV1Parser.subquery_return subquery()
	{
		// Parses one query plus any number of set-operator branches. It opens a link scope and
		// creates a SELECT statement item first, then uses the first operand's output as the base
		// into which each branch is merged. Finally it processes the whole token span as one
		// statement and closes the scope.
		EnterRule("subquery", 769);
		PLSQLALLV1Parser.subquery_return retval = new PLSQLALLV1Parser.subquery_return(this);
		retval.Start = input.LT(1);
		PLSQLALLV1Parser.subquery_basic_elements_return subquery_basic_elements171 = default(PLSQLALLV1Parser.subquery_basic_elements_return);
		PLSQLALLV1Parser.subquery_operation_part_return subquery_operation_part173 = default(PLSQLALLV1Parser.subquery_operation_part_return);
		// Only a placeholder, since it is replaced by the first operand's output once that parses.
		retval.subQueryOutput =  new PLSQLALLV1Parser.PlSqlStatementLinksReturnValue();
		Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem statement = default(Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem);
		if ( state.backtracking == 0 )
		{
		   // The scope is opened before the statement item is created, and it is closed at the end
		   // only after processing. Both steps are skipped while backtracking, so they stay
		   // balanced in trial parses.
		   OpenSqlLinkScope();
		}
		if ( state.backtracking == 0 )
		{
		   statement = CreateSQLStatementItemAndOpenScope(VEItemType.PL_SQL_Select); 
		}

	
		try 
    	{
			// ( subquery_basic_elements ( ( subquery_operation_part )=> subquery_operation_part )* )
			// subquery_basic_elements ( ( subquery_operation_part )=> subquery_operation_part )*
			{
			PushFollow(Follow._subquery_basic_elements_in_subquery40884);
			subquery_basic_elements171 = subquery_basic_elements();
			PopFollow();
			if (state.failed) return retval;
			if ( state.backtracking == 0 )
			{
				 // The first operand's links become the output itself, not a copy merged into the
				 // placeholder.
				 retval.subQueryOutput = (subquery_basic_elements171!=null?subquery_basic_elements171.queryOutput:default(PLSQLALLV1Parser.PlSqlStatementLinksReturnValue)); 
			}
			// ( ( subquery_operation_part )=> subquery_operation_part )*
			for (bool hasCycle159 = true; hasCycle159;)
			{
				int alt159 = 2;
				// The loop continues while the next token is UNION or either of the two other
				// token kinds that subquery_operation_part accepts as its leading keyword. For
				// "SELECT a FROM t UNION SELECT b FROM u", the loop runs once and then stops at
				// the token after u.
				int LA159_1 = input.LA(1);
				if ((LA159_1 == 82 || LA159_1 == 171 || LA159_1 == SQL92_RESERVED_UNION))
				{
					alt159 = 1;
				}


				switch ( alt159 )
				{
				case 1:
					// ( subquery_operation_part )=> subquery_operation_part
					{
					PushFollow(Follow._subquery_operation_part_in_subquery40909);
					subquery_operation_part173 = subquery_operation_part();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
						 // Each branch's links are merged into the running output, in source
						 // order.
						 MergeSubQueryOperationPartToSubquery(ref retval.subQueryOutput, (subquery_operation_part173!=null?subquery_operation_part173.subQueryOperationOutput:default(PLSQLALLV1Parser.PlSqlStatementLinksReturnValue))); 
					}

					}
					break;

				default:
					hasCycle159 = false;
					break;
				}
			}


			}

			// Stop must be set before the action below, because ProcessSQLStatement is given the
			// Start to Stop token range of the whole set-operation chain.
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
				 // The output is tied to the statement item before processing, and the scope is
				 // closed last so that it still covers the statement while that statement is
				 // processed.
				 SetContainer(retval.subQueryOutput, statement); ProcessSQLStatement(retval.Start, retval.Stop, null, statement, true);
										  CloseSqlLinkScope(); 
			}
 	    }
		catch (RecognitionException re) 
    	{
			ReportError(re);
    	    Recover(input,re);
		}
		finally 
    	{
			LeaveRule("subquery", 769);
		}
		return retval;

	}
	// $ANTLR end subquery


	// $ANTLR start subquery_operation_part
	// subquery_operation_part returns [PLSQLALLV1Parser.PlSqlStatementLinksReturnValue subQueryOperationOutput] : ( union_key ( all_key )? | intersect_key | minus_key ) subquery_basic_elements ;
	[GrammarRule("subquery_operation_part")]
	private PLSQLALLV1Parser.subquery_operation_part_return subquery_operation_part()
	{
		// Parses one set-operator branch: the operator keyword, an optional ALL after UNION only,
		// and one operand. The branch gets a SELECT statement item of its own, created after the
		// keyword and before the operand, so that the operand's links belong to it. No link scope
		// is opened here; subquery_basic_elements opens one when the operand is a plain query
		// block.
		EnterRule("subquery_operation_part", 770);
		PLSQLALLV1Parser.subquery_operation_part_return retval = new PLSQLALLV1Parser.subquery_operation_part_return(this);
		retval.Start = input.LT(1);
		PLSQLALLV1Parser.subquery_basic_elements_return subquery_basic_elements176 = default(PLSQLALLV1Parser.subquery_basic_elements_return);
		Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem statement = default(Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem);
		try 
    	{
			// ( ( union_key ( all_key )? | intersect_key | minus_key ) subquery_basic_elements )
			// ( union_key ( all_key )? | intersect_key | minus_key ) subquery_basic_elements
			{
			// ( union_key ( all_key )? | intersect_key | minus_key )
			int alt161 = 3;
			// A single token picks the operator. Any other token throws NoViableAltException on a
			// normal parse, or sets state.failed and returns during backtracking.
			int LA161_1 = input.LA(1);
			if ((LA161_1 == SQL92_RESERVED_UNION))
			{
				alt161 = 1;
			}
			else if ((LA161_1 == 171))
			{
				alt161 = 2;
			}
			else if ((LA161_1 == 82))
			{
				alt161 = 3;
			}
			else
			{
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae =
					new NoViableAltException("", 1665, 0, input);

				throw nvae;
			}

			switch ( alt161 )
			{
			case 1:
				// union_key ( all_key )?
				{
				PushFollow(Follow._union_key_in_subquery_operation_part40953);
				union_key();
				PopFollow();
				if (state.failed) return retval;
				// ( all_key )?
				int alt160 = 2;
				int LA160_1 = input.LA(1);
				if ((LA160_1 == SQL92_RESERVED_ALL))
				{
					alt160 = 1;
				}

				switch ( alt160 )
				{
				case 1:
					// all_key
					{
					PushFollow(Follow._all_key_in_subquery_operation_part40955);
					all_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;

				}


				}
				break;
			case 2:
				// intersect_key
				{
				PushFollow(Follow._intersect_key_in_subquery_operation_part40958);
				intersect_key();
				PopFollow();
				if (state.failed) return retval;

				}
				break;
			case 3:
				// minus_key
				{
				PushFollow(Follow._minus_key_in_subquery_operation_part40960);
				minus_key();
				PopFollow();
				if (state.failed) return retval;

				}
				break;

			}

			if ( state.backtracking == 0 )
			{
			   // The statement item is created after the operator keywords are consumed, so its
			   // scope covers only the operand.
			   statement = CreateSQLStatementItemAndOpenScope(VEItemType.PL_SQL_Select); 
			}
			PushFollow(Follow._subquery_basic_elements_in_subquery_operation_part40986);
			subquery_basic_elements176 = subquery_basic_elements();
			PopFollow();
			if (state.failed) return retval;
			if ( state.backtracking == 0 )
			{
			    // The branch output comes straight from the operand and is bound to this branch's
			    // own statement item. subquery then merges it into the chain's output.
			    retval.subQueryOperationOutput = (subquery_basic_elements176!=null?subquery_basic_elements176.queryOutput:default(PLSQLALLV1Parser.PlSqlStatementLinksReturnValue)); 
				SetContainer(retval.subQueryOperationOutput, statement); ProcessSQLStatement(subquery_basic_elements176, null, statement); 
			}

			}

			retval.Stop = input.LT(-1);
 	    }
		catch (RecognitionException re) 
    	{
			ReportError(re);
    	    Recover(input,re);
		}
		finally 
    	{
			LeaveRule("subquery_operation_part", 770);
		}
		return retval;

	}
	// $ANTLR end subquery_operation_part


	// $ANTLR start subquery_basic_elements
	// subquery_basic_elements returns [PLSQLALLV1Parser.PlSqlStatementLinksReturnValue queryOutput] : ( LEFT_PAREN subquery RIGHT_PAREN | query_block );
	[GrammarRule("subquery_basic_elements")]
	private PLSQLALLV1Parser.subquery_basic_elements_return subquery_basic_elements()
	{
		// Parses one operand of a set-operation chain, which is either a parenthesised subquery or
		// a bare query block. It then takes an optional ORDER BY and an optional row-limiting
		// clause, both of which add their links to the same queryOutput.
		EnterRule("subquery_basic_elements", 771);
		PLSQLALLV1Parser.subquery_basic_elements_return retval = new PLSQLALLV1Parser.subquery_basic_elements_return(this);
		retval.Start = input.LT(1);
		PLSQLALLV1Parser.subquery_return subquery177 = default(PLSQLALLV1Parser.subquery_return);
		PLSQLALLV1Parser.query_block_return query_block178 = default(PLSQLALLV1Parser.query_block_return);
		PLSQLALLV1Parser.order_by_clause_return order_by_clause179 = default(PLSQLALLV1Parser.order_by_clause_return);
		PLSQLALLV1Parser.row_limiting_clause_return row_limiting_clause180 = default(PLSQLALLV1Parser.row_limiting_clause_return);

		try 
    	{
			// ( ( LEFT_PAREN subquery RIGHT_PAREN | query_block ) ( ( order_by_clause )=> order_by_clause )? ( ( row_limiting_clause )=> row_limiting_clause )? )
			// ( LEFT_PAREN subquery RIGHT_PAREN | query_block ) ( ( order_by_clause )=> order_by_clause )? ( ( row_limiting_clause )=> row_limiting_clause )?
			{
			// ( LEFT_PAREN subquery RIGHT_PAREN | query_block )
			int alt162 = 2;
			// LEFT_PAREN leads to the recursive parenthesised form, and SELECTBLOB or SELECT leads
			// to query_block. Any other token is a syntax error.
			int LA162_1 = input.LA(1);
			if ((LA162_1 == LEFT_PAREN))
			{
				alt162 = 1;
			}
			else if ((LA162_1 == SELECTBLOB || LA162_1 == SQL92_RESERVED_SELECT))
			{
				alt162 = 2;
			}
			else
			{
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae =
					new NoViableAltException("", 1666, 0, input);

				throw nvae;
			}

			switch ( alt162 )
			{
			case 1:
				// LEFT_PAREN subquery RIGHT_PAREN
				{
				Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_subquery_basic_elements41027); if (state.failed) return retval;
				PushFollow(Follow._subquery_in_subquery_basic_elements41040);
				// The inner subquery opens and closes its own scope and statement item, and its
				// output is taken over unchanged.
				subquery177 = subquery();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
				    retval.queryOutput = (subquery177!=null?subquery177.subQueryOutput:default(PLSQLALLV1Parser.PlSqlStatementLinksReturnValue)); 
				}
				// The closing parenthesis is matched after the output is recorded, so a missing
				// parenthesis still leaves the inner links in retval.
				Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_subquery_basic_elements41052); if (state.failed) return retval;

				}
				break;
			case 2:
				// query_block
				{
				if ( state.backtracking == 0 )
				{
				   // A bare query block gets its own link scope here, which is closed only after
				   // its output has been captured.
				   OpenSqlLinkScope();
				}
				PushFollow(Follow._query_block_in_subquery_basic_elements41072);
				query_block178 = query_block();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
				    retval.queryOutput = (query_block178!=null?query_block178.queryBlock:default(PLSQLALLV1Parser.PlSqlStatementLinksReturnValue)); 
				}
				if ( state.backtracking == 0 )
				{
				   CloseSqlLinkScope(); 
				}

				}
				break;

			}

			// ( ( order_by_clause )=> order_by_clause )?
			int alt163 = 2;
			int LA163_1 = input.LA(1);
			// Seeing ORDER is not enough on its own: the syntactic predicate trial-parses a full
			// order_by_clause first. If the trial fails, ORDER is left for the enclosing rule to
			// consume.
			if ((LA163_1 == SQL92_RESERVED_ORDER))
			{
				int LA163_2 = input.LA(2);
				if ((EvaluatePredicate(synpred292_PLSQLALLV1_fragment)))
				{
					alt163 = 1;
				}
			}

			switch (alt163)
			{
				case 1:
					// ( order_by_clause )=> order_by_clause
					{
					PushFollow(Follow._order_by_clause_in_subquery_basic_elements41122);
					order_by_clause179 = order_by_clause();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
						 // ORDER BY links are attached to whichever output the operand produced,
						 // parenthesised or not.
						 AddOrderByLinksToColumnLinks(ref retval.queryOutput, (order_by_clause179!=null?order_by_clause179.orderByLinks:default)); 
					}

					}
					break;

			}

			// ( ( row_limiting_clause )=> row_limiting_clause )?
			int alt164 = 2;
			int LA164_1 = input.LA(1);
			// A row-limiting clause starts either with an identifier whose text is "offset"
			// (compared case-insensitively, as in "OFFSET 10 ROWS") or with FETCH. In both cases
			// the predicate must confirm a complete clause before it is parsed here.
			if ((LA164_1 == REGULAR_ID))
			{
				int LA164_2 = input.LA(2);
				if ((EvaluatePredicate(synpred293_PLSQLALLV1_fragment) && (EvaluatePredicate(synpred293_PLSQLALLV1_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "offset"))))
				{
					alt164 = 1;
				}
			}
			else if ((LA164_1 == SQL92_RESERVED_FETCH))
			{
				int LA164_4 = input.LA(2);
				if ((EvaluatePredicate(synpred293_PLSQLALLV1_fragment)))
				{
					alt164 = 1;
				}
			}

			switch (alt164)
			{
				case 1:
					// ( row_limiting_clause )=> row_limiting_clause
					{
					PushFollow(Follow._row_limiting_clause_in_subquery_basic_elements41146);
					row_limiting_clause180 = row_limiting_clause();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
						 AddRowLimitingClauseLinksToColumnLinks(ref retval.queryOutput, (row_limiting_clause180!=null?row_limiting_clause180.rowLimitingClauseLinks:default)); 
					}

					}
					break;

			}


			}

			retval.Stop = input.LT(-1);
 	    }
		catch (RecognitionException re) 
    	{
			ReportError(re);
    	    Recover(input,re);
		}
		finally 
    	{
			LeaveRule("subquery_basic_elements", 771);
		}
		return retval;

	}
	// $ANTLR end subquery_basic_elements


	// $ANTLR start query_block
	// query_block returns [PLSQLALLV1Parser.PlSqlStatementLinksReturnValue queryBlock] : select_key ( all_key | unique_key | distinct_key )? ( ASTERISK | selected_element ( COMMA selected_element )* ) ( into_clause )? from_clause ( where_clause )? ( ( hierarchical_query_clause )=> hierarchical_query_clause ( ( group_by_clause )=> group_by_clause )? | ( group_by_clause )=> group_by_clause ( ( hierarchical_query_clause )=> hierarchical_query_clause )? )? ( ( model_clause )=> model_clause )? ;
	[GrammarRule("query_block")]
	private PLSQLALLV1Parser.query_block_return query_block()
	{
		// Parses one SELECT block in a fixed order: the SELECT keyword, an optional DISTINCT,
		// UNIQUE or ALL, then either a star or a select list. After those come an optional INTO, a
		// mandatory FROM, an optional WHERE, CONNECT BY and GROUP BY in either order, and an
		// optional MODEL clause. Each clause's links are folded into retval.queryBlock as soon as
		// the clause parses.
		EnterRule("query_block", 772);
		PLSQLALLV1Parser.query_block_return retval = new PLSQLALLV1Parser.query_block_return(this);
		retval.Start = input.LT(1);
		IToken ASTERISK182 = default(IToken);
		PLSQLALLV1Parser.selected_element_return selected_element181 = default(PLSQLALLV1Parser.selected_element_return);
		PLSQLALLV1Parser.selected_element_return selected_element183 = default(PLSQLALLV1Parser.selected_element_return);
		PLSQLALLV1Parser.into_clause_return into_clause184 = default(PLSQLALLV1Parser.into_clause_return);
		PLSQLALLV1Parser.from_clause_return from_clause185 = default(PLSQLALLV1Parser.from_clause_return);
		PLSQLALLV1Parser.where_clause_return where_clause186 = default(PLSQLALLV1Parser.where_clause_return);
		PLSQLALLV1Parser.hierarchical_query_clause_return hierarchical_query_clause187 = default(PLSQLALLV1Parser.hierarchical_query_clause_return);
		PLSQLALLV1Parser.group_by_clause_return group_by_clause188 = default(PLSQLALLV1Parser.group_by_clause_return);
		PLSQLALLV1Parser.group_by_clause_return group_by_clause189 = default(PLSQLALLV1Parser.group_by_clause_return);
		PLSQLALLV1Parser.hierarchical_query_clause_return hierarchical_query_clause190 = default(PLSQLALLV1Parser.hierarchical_query_clause_return);
		PLSQLALLV1Parser.model_clause_return model_clause191 = default(PLSQLALLV1Parser.model_clause_return);
		// Created up front, so a block that fails part way still returns the links gathered so
		// far.
		retval.queryBlock = new PLSQLALLV1Parser.PlSqlStatementLinksReturnValue();
	
		try 
    	{
			// ( select_key ( all_key | unique_key | distinct_key )? ( ASTERISK | selected_element ( COMMA selected_element )* ) ( into_clause )? from_clause ( where_clause )? ( ( hierarchical_query_clause )=> hierarchical_query_clause ( ( group_by_clause )=> group_by_clause )? | ( group_by_clause )=> group_by_clause ( ( hierarchical_query_clause )=> hierarchical_query_clause )? )? ( ( model_clause )=> model_clause )? )
			// select_key ( all_key | unique_key | distinct_key )? ( ASTERISK | selected_element ( COMMA selected_element )* ) ( into_clause )? from_clause ( where_clause )? ( ( hierarchical_query_clause )=> hierarchical_query_clause ( ( group_by_clause )=> group_by_clause )? | ( group_by_clause )=> group_by_clause ( ( hierarchical_query_clause )=> hierarchical_query_clause )? )? ( ( model_clause )=> model_clause )?
			{
			PushFollow(Follow._select_key_in_query_block41179);
			select_key();
			PopFollow();
			if (state.failed) return retval;
			// ( all_key | unique_key | distinct_key )?
			int alt165 = 4;
			// DISTINCT, ALL and the third modifier token can also start a select-list element
			// (they appear in the start set checked below). The shared syntactic predicate
			// therefore has to confirm the modifier reading before a keyword is consumed as one.
			int LA165_1 = input.LA(1);
			if ((LA165_1 == SQL92_RESERVED_DISTINCT))
			{
				int LA165_2 = input.LA(2);
				if ((EvaluatePredicate(synpred294_PLSQLALLV1_fragment)))
				{
					alt165 = 1;
				}
			}
			else if ((LA165_1 == 198))
			{
				int LA165_3 = input.LA(2);
				if ((EvaluatePredicate(synpred294_PLSQLALLV1_fragment)))
				{
					alt165 = 2;
				}
			}
			else if ((LA165_1 == SQL92_RESERVED_ALL))
			{
				int LA165_4 = input.LA(2);
				if ((EvaluatePredicate(synpred294_PLSQLALLV1_fragment)))
				{
					alt165 = 3;
				}
			}

			switch ( alt165 )
			{
			case 1:
				// distinct_key
				{
				PushFollow(Follow._distinct_key_in_query_block41200);
				distinct_key();
				PopFollow();
				if (state.failed) return retval;

				}
				break;
			case 2:
				// unique_key
				{
				PushFollow(Follow._unique_key_in_query_block41202);
				unique_key();
				PopFollow();
				if (state.failed) return retval;

				}
				break;
			case 3:
				// all_key
				{
				PushFollow(Follow._all_key_in_query_block41204);
				all_key();
				PopFollow();
				if (state.failed) return retval;

				}
				break;

			}

			// ( ASTERISK | selected_element ( COMMA selected_element )* )
			int alt167 = 2;
			// A single token decides between the star form and a select list. The long condition
			// lists every token kind that can begin a selected element, and any other token is a
			// syntax error.
			int LA167_1 = input.LA(1);
			if ((LA167_1 == 8))
			{
				alt167 = 1;
			}
			else if ((LA167_1 == 6 || LA167_1 == 12 || LA167_1 == 16 || LA167_1 == 18 || LA167_1 == 20 || LA167_1 == 24 || LA167_1 == 33 || LA167_1 == 45 || LA167_1 == LEFT_PAREN || LA167_1 == 55 || LA167_1 == 59 || LA167_1 == 67 || (LA167_1 >= PLSQL_NON_RESERVED_PIVOT && LA167_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA167_1 == 79 || LA167_1 == 81 || LA167_1 == 93 || LA167_1 == 104 || LA167_1 == REGULAR_ID || LA167_1 == SQL92_RESERVED_ALL || LA167_1 == 138 || LA167_1 == 144 || (LA167_1 >= SQL92_RESERVED_CURRENT && LA167_1 <= SQL92_RESERVED_DATE) || (LA167_1 >= SQL92_RESERVED_DEFAULT && LA167_1 <= SQL92_RESERVED_DELETE) || LA167_1 == SQL92_RESERVED_DISTINCT || (LA167_1 >= SQL92_RESERVED_END && LA167_1 <= SQL92_RESERVED_FETCH) || (LA167_1 >= SQL92_RESERVED_NOT && LA167_1 <= SQL92_RESERVED_NULL) || (LA167_1 >= SQL92_RESERVED_PRIOR && LA167_1 <= SQL92_RESERVED_PROCEDURE) || LA167_1 == 191 || LA167_1 == 196 || LA167_1 == 198 || LA167_1 == UNSIGNED_INTEGER))
			{
				alt167 = 2;
			}
			else
			{
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae =
					new NoViableAltException("", 1672, 0, input);

				throw nvae;
			}

			switch (alt167)
			{
				case 1:
					// ASTERISK
					{
					ASTERISK182 = (IToken)Match(input, 8, Follow._ASTERISK_in_query_block41233); if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
						 // The star form records star source links from the asterisk token instead
						 // of per-column sources.
						 AddStarColumnSourceLinks(retval.queryBlock, ASTERISK182); 
					}

					}
					break;
				case 2:
					// selected_element ( COMMA selected_element )*
					{
					PushFollow(Follow._selected_element_in_query_block41251);
					selected_element181 = selected_element();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
						 // The sources of each selected element are added in select-list order,
						 // first this element and then each one after a comma.
						 AddColumnSourceLinks(retval.queryBlock, (selected_element181!=null?selected_element181.selectedElement:default)); 
					}
					// ( COMMA selected_element )*
					for (bool hasCycle166 = true; hasCycle166;)
					{
						int alt166 = 2;
						int LA166_1 = input.LA(1);
						if ((LA166_1 == COMMA))
						{
							alt166 = 1;
						}


						switch ( alt166 )
						{
						case 1:
							// COMMA selected_element
							{
							Match(input, COMMA, Follow._COMMA_in_query_block41265); if (state.failed) return retval;
							PushFollow(Follow._selected_element_in_query_block41271);
							selected_element183 = selected_element();
							PopFollow();
							if (state.failed) return retval;
							if ( state.backtracking == 0 )
							{
								 AddColumnSourceLinks(retval.queryBlock, (selected_element183!=null?selected_element183.selectedElement:default)); 
							}

							}
							break;

						default:
							hasCycle166 = false;
							break;
						}
					}


					}
					break;

			}

			// ( into_clause )?
			int alt168 = 2;
			// INTO clause parsing is entered on INTO, or on an identifier whose text is "bulk"
			// compared case-insensitively, which is the start of a bulk-collect form.
			int LA168_1 = input.LA(1);
			if ((LA168_1 == SQL92_RESERVED_INTO))
			{
				alt168 = 1;
			}
			else if ((LA168_1 == REGULAR_ID))
			{
				if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bulk")))
				{
					alt168 = 1;
				}
			}

			switch ( alt168 )
			{
			case 1:
				// into_clause
				{
				PushFollow(Follow._into_clause_in_query_block41308);
				into_clause184 = into_clause();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
					 // The INTO links are handed to CreateLinksForIntoClause, not merged into
					 // queryBlock.
					 CreateLinksForIntoClause((into_clause184!=null?into_clause184.expLinks:default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails))); 
				}

				}
				break;

			}

			// FROM is mandatory here, with no lookahead test, and its table sources feed
			// queryBlock.
			PushFollow(Follow._from_clause_in_query_block41326);
			from_clause185 = from_clause();
			PopFollow();
			if (state.failed) return retval;
			if ( state.backtracking == 0 )
			{
				 AddTableSourceLinks(ref retval.queryBlock, (from_clause185!=null?from_clause185.tableSources:default)); 
			}
			// ( where_clause )?
			int alt169 = 2;
			int LA169_1 = input.LA(1);
			if ((LA169_1 == SQL92_RESERVED_WHERE))
			{
				alt169 = 1;
			}

			switch ( alt169 )
			{
			case 1:
				// where_clause
				{
				PushFollow(Follow._where_clause_in_query_block41343);
				where_clause186 = where_clause();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
					 // WHERE links are added only when a WHERE token is present, so a block
					 // without a filter adds none.
					 AddWhereClauseLinks(ref retval.queryBlock, (where_clause186!=null?where_clause186.expLinks:default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails))); 
				}

				}
				break;

			}

			// ( ( hierarchical_query_clause )=> hierarchical_query_clause ( ( group_by_clause )=> group_by_clause )? | ( group_by_clause )=> group_by_clause ( ( hierarchical_query_clause )=> hierarchical_query_clause )? )?
			int alt172 = 3;
			// CONNECT or START begins the hierarchical-first ordering. Any token numbered from
			// GROUP to HAVING begins the group-by-first ordering, and anything else skips both.
			int LA172_1 = input.LA(1);
			if ((LA172_1 == SQL92_RESERVED_CONNECT || LA172_1 == PLSQL_RESERVED_START))
			{
				alt172 = 1;
			}
			else if ((LA172_1 >= SQL92_RESERVED_GROUP && LA172_1 <= SQL92_RESERVED_HAVING))
			{
				alt172 = 2;
			}

			switch ( alt172 )
			{
			case 1:
				// ( hierarchical_query_clause )=> hierarchical_query_clause ( ( group_by_clause )=> group_by_clause )?
				{
				PushFollow(Follow._hierarchical_query_clause_in_query_block41364);
				hierarchical_query_clause187 = hierarchical_query_clause();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
					 // After a hierarchical clause, a GROUP or HAVING token allows one group-by
					 // clause to follow.
					 AddHierarchicalQueryClauseLinks(ref retval.queryBlock, (hierarchical_query_clause187!=null?hierarchical_query_clause187.expLinks:default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails))); 
				}
				// ( ( group_by_clause )=> group_by_clause )?
				int alt170 = 2;
				int LA170_1 = input.LA(1);
				if ((LA170_1 == SQL92_RESERVED_GROUP || LA170_1 == SQL92_RESERVED_HAVING))
				{
					alt170 = 1;
				}

				switch (alt170)
				{
					case 1:
						// ( group_by_clause )=> group_by_clause
						{
						PushFollow(Follow._group_by_clause_in_query_block41376);
						group_by_clause188 = group_by_clause();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 )
						{
							 AddGroupByClauseLinks(ref retval.queryBlock, (group_by_clause188!=null?group_by_clause188.groupByClause:default)); 
						}

						}
						break;

				}


				}
				break;
			case 2:
				// ( group_by_clause )=> group_by_clause ( ( hierarchical_query_clause )=> hierarchical_query_clause )?
				{
				PushFollow(Follow._group_by_clause_in_query_block41397);
				group_by_clause189 = group_by_clause();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
					 // The group-by-first ordering records the same link kinds as the other
					 // ordering, so the clause order in the source does not change the result.
					 AddGroupByClauseLinks(ref retval.queryBlock, (group_by_clause189!=null?group_by_clause189.groupByClause:default)); 
				}
				// ( ( hierarchical_query_clause )=> hierarchical_query_clause )?
				int alt171 = 2;
				int LA171_1 = input.LA(1);
				if ((LA171_1 == SQL92_RESERVED_CONNECT || LA171_1 == PLSQL_RESERVED_START))
				{
					alt171 = 1;
				}

				switch (alt171)
				{
					case 1:
						// ( hierarchical_query_clause )=> hierarchical_query_clause
						{
						PushFollow(Follow._hierarchical_query_clause_in_query_block41412);
						hierarchical_query_clause190 = hierarchical_query_clause();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 )
						{
							 AddHierarchicalQueryClauseLinks(ref retval.queryBlock, (hierarchical_query_clause190!=null?hierarchical_query_clause190.expLinks:default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails))); 
						}

						}
						break;

				}


				}
				break;

			}

			// ( ( model_clause )=> model_clause )?
			int alt173 = 2;
			// MODEL is looked at only after the optional hierarchical and group-by clauses.
			int LA173_1 = input.LA(1);
			if ((LA173_1 == PLSQL_NON_RESERVED_MODEL))
			{
				alt173 = 1;
			}

			switch ( alt173 )
			{
			case 1:
				// ( model_clause )=> model_clause
				{
				PushFollow(Follow._model_clause_in_query_block41436);
				model_clause191 = model_clause();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
					 AddModelClauseLinks(ref retval.queryBlock, (model_clause191!=null?model_clause191.expLinks:default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails))); 
				}

				}
				break;

			}


			}

			// Stop is the last token consumed; it is not set when an error is caught below.
			retval.Stop = input.LT(-1);
 	    }
		catch (RecognitionException re) 
    	{
			// After reporting, recovery skips tokens until one can follow, and the rule returns
			// whatever links it has collected.
			ReportError(re);
    	    Recover(input,re);
		}
		finally 
    	{
			LeaveRule("query_block", 772);
		}
		return retval;

	}
	// $ANTLR end query_block
}
}
