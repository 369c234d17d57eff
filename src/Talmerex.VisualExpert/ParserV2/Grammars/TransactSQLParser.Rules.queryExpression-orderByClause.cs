/*
 * Recognizes T-SQL SELECT queries with recursive-descent rules. queryExpression reads one or more
 * subqueries joined by union operators. subQueryExpression picks either a plain querySpecification
 * or a parenthesised queryExpression, and querySpecification walks the SELECT, FROM, WHERE, GROUP
 * BY, HAVING and ORDER BY clauses in that fixed order. Each rule brackets its work with EnterRule
 * and LeaveRule, records the first and last tokens it covered, and returns a result object that
 * its caller reads. All semantic work (creating items, collecting columns, tables and expression
 * details, adding links) runs only when state.backtracking is zero, so speculative parses leave no
 * trace, and a failure during backtracking sets state.failed so that every caller returns at once.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using System.Collections.Generic;
    using Antlr.Runtime;
    using Hashtable = System.Collections.Hashtable;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserManagerV2;

	public partial class TransactSQLParser : BaseParser {

		#region Rules
        
        // $ANTLR start queryExpression
		// queryExpression returns [TSqlStatementReturnValue subQueryOutput] : subQueryExpression (unionOperator subQueryExpression )* ;
		[GrammarRule("queryExpression")]
		private queryExpression_return queryExpression () {
			// EnterRule and LeaveRule take the same name and index, and the finally block makes
			// sure LeaveRule runs even after an early failure return or a caught exception.
			EnterRule("queryExpression", 231);
			queryExpression_return retval = new queryExpression_return(this);
			// Start is the first lookahead token before anything is consumed; Stop is set from
			// LT(-1), the last consumed token, only when the whole rule succeeds.
			retval.Start = input.LT(1);

			subQueryExpression_return subQueryExpression1 = default(subQueryExpression_return);

			subQueryExpression_return subQueryExpression2 = default(subQueryExpression_return);
#pragma warning restore 219

			// Outputs of the second and later union members are gathered here and merged into the
			// first member's output only after the loop, so the merge sees every member at once.
			List<TSqlStatementReturnValue> othersSubQueryOutput = new List<TSqlStatementReturnValue>();

			try
			{
				// subQueryExpression (unionOperator subQueryExpression )*
				{
				PushFollow(Follow._subQueryExpression_in_queryExpression19977);
				subQueryExpression1 = subQueryExpression();
				PopFollow();
				// During backtracking a failed subrule sets state.failed instead of throwing, so
				// this rule returns at once with a partial retval that its caller also abandons by
				// checking the same flag.
				if (state.failed) return retval;

				if (state.backtracking == 0)
				{
					// The first member's output becomes this query's output; for (SELECT a FROM t)
					// UNION SELECT b it is the output of the parenthesised member.
					retval.subQueryOutput = ((subQueryExpression1 != null) ? subQueryExpression1.subQueryOutput : default(TSqlStatementReturnValue));
				}
				// ( unionOperator subQueryExpression )*
				while (true)
				{
					// alt11 becomes 1 only when the next token is one of the three types tested
					// below, any other token ends the loop, and so a query with no union operator
					// at all is accepted.
					int alt11 = 2;
					int LA11_0 = input.LA(1);
					if (LA11_0 == 72 || LA11_0 == 144 || LA11_0 == UNION)
					{
						alt11 = 1;
					}

					if (alt11 != 1)
					{
						break;
					}

					// unionOperator subQueryExpression
					PushFollow(Follow._unionOperator_in_queryExpression19993);
					// unionOperator returns nothing that is used here, so which set operator joins
					// the members does not change the collected output.
					unionOperator();
					PopFollow();
					if (state.failed) return retval;

					PushFollow(Follow._subQueryExpression_in_queryExpression19997);
					subQueryExpression2 = subQueryExpression();
					PopFollow();
					if (state.failed) return retval;

					if (state.backtracking == 0)
					{
						// A null child result still adds an entry, so the list keeps one slot for
						// each union member parsed.
						othersSubQueryOutput.Add(((subQueryExpression2 != null) ? subQueryExpression2.subQueryOutput : default(TSqlStatementReturnValue)));
					}
				}

				if (state.backtracking == 0)
				{
					// Runs once after all members; for SELECT a UNION SELECT b UNION SELECT c,
					// retval.subQueryOutput holds the output of the a query and the list holds the
					// outputs of the b and c queries.
					MergeTSqlStatementReturnValue(retval.subQueryOutput, othersSubQueryOutput);
				}


				retval.Stop = input.LT(-1);

				}

			}
			catch (RecognitionException re)
			{
				// On a syntax error the rule reports it, lets Recover resynchronise the input, and
				// returns whatever retval holds so far, with Stop left unset.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("queryExpression", 231);
			}
			return retval;
		}

		// $ANTLR start subQueryExpression
		// subQueryExpression returns [TSqlStatementReturnValue subQueryOutput] : ( querySpecification | LPAREN queryExpression RPAREN );
		[GrammarRule("subQueryExpression")]
		private subQueryExpression_return subQueryExpression () {
			EnterRule("subQueryExpression", 232);
			subQueryExpression_return retval = new subQueryExpression_return(this);
			retval.Start = input.LT(1);

			querySpecification_return querySpecification3 = default(querySpecification_return);

			queryExpression_return queryExpression4 = default(queryExpression_return);
#pragma warning restore 219
			try
			{
				// ( querySpecification | LPAREN queryExpression RPAREN )
				int alt12 = 2;
				// The choice rests on one lookahead token: SELECT leads to a query specification,
				// LPAREN to a nested query expression, and anything else is an error.
				int LA12_0 = input.LA(1);
				if (LA12_0 == SELECT)
				{
					alt12 = 1;
				}
				else if (LA12_0 == LPAREN)
				{
					alt12 = 2;
				}
				else
				{
					// While backtracking no exception is raised, and the failed flag lets an
					// enclosing speculative parse give up on this path; otherwise the
					// NoViableAltException is caught by this rule's own handler below.
					if (state.backtracking > 0) { state.failed = true; return retval; }
					NoViableAltException nvae = new NoViableAltException("", 854, 0, input);
					throw nvae;
				}
				switch (alt12) 
				{
				case 1:
					// querySpecification
					{
					PushFollow(Follow._querySpecification_in_subQueryExpression20049);
					querySpecification3 = querySpecification();
					PopFollow();
					if (state.failed) return retval;

					if (state.backtracking == 0)
					{
						retval.subQueryOutput = ((querySpecification3 != null) ? querySpecification3.subQueryOutput : default(TSqlStatementReturnValue));
					}

					}
					break;
				case 2:
					// LPAREN queryExpression RPAREN
					{
					// The parentheses are matched around the recursive call, so a query such as
					// ((SELECT a)) recurses through queryExpression once for each pair.
					Match(input,LPAREN,Follow._LPAREN_in_subQueryExpression20067); if (state.failed) return retval;
					PushFollow(Follow._queryExpression_in_subQueryExpression20071);
					queryExpression4 = queryExpression();
					PopFollow();
					if (state.failed) return retval;

					Match(input,RPAREN,Follow._RPAREN_in_subQueryExpression20073);if (state.failed) return retval;
					if (state.backtracking == 0)
					{
						// The nested query's merged output is passed up unchanged, so parentheses
						// add no level to the collected output.
						retval.subQueryOutput = ((queryExpression4 != null) ? queryExpression4.subQueryOutput : default(TSqlStatementReturnValue));
					}
					}
					break;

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
				LeaveRule("subQueryExpression", 232);
			}
			return retval;
		}

		// $ANTLR start querySpecification
		// querySpecification returns [TSqlStatementReturnValue subQueryOutput] : selectClause ( fromClause )? ( whereClause )? ( groupByClause )? ( havingClause )? ( ( ORDER BY )=> orderByClause )? ;
		[GrammarRule("querySpecification")]
		private querySpecification_return querySpecification () {
			EnterRule("querySpecification", 233);
			querySpecification_return retval = new querySpecification_return(this);
			retval.Start = input.LT(1);

			selectClause_return selectClause5 = default(selectClause_return);

			fromClause_return fromClause6 = default(fromClause_return);

			whereClause_return whereClause7 = default(whereClause_return);

			groupByClause_return groupByClause8 = default(groupByClause_return);

			havingClause_return havingClause9 = default(havingClause_return);

			orderByClause_return orderByClause10 = default(orderByClause_return);
#pragma warning restore 219

			// The output object is created before any parsing, so even an early failure return
			// yields a non-null subQueryOutput.
			retval.subQueryOutput = new TSqlStatementReturnValue();

			VEParserItemBase querySpecificationItem = null;
			IToken querySpecificationToken = null;
			// The statement item is created from the SELECT token before any clause is parsed, and
			// its scope is closed only after the last optional clause, so everything collected in
			// between falls inside it.
			if ( (state.backtracking==0) ) {
				querySpecificationToken = input.LT(1);
				querySpecificationItem = CreateDMLStatementItem(querySpecificationToken, VEItemType.SQL_Select, VEItemType.TS_SQL_Select);
			}
			try
			{
				// selectClause ( fromClause )? ( whereClause )? ( groupByClause )? ( havingClause )? ( ( ORDER BY )=> orderByClause )?
				{
				PushFollow(Follow._selectClause_in_querySpecification20119);
				selectClause5 = selectClause();
				PopFollow();
				if (state.failed) return retval;

				if (state.backtracking == 0)
				{
				// Select-list columns are added to the query output's column list and their
				// expression details are recorded with SelectClause as the link location.
				retval.subQueryOutput.QueryOutput.AddColumns(selectClause5.columnList); AddColumnExpressionDetails(retval.subQueryOutput, selectClause5.columnList, VELinkLocationType.SQL_Select_Column);
				}
				// ( fromClause )?
				int alt13 = 2;
				// Each optional clause is entered only when its keyword is the next token, and the
				// clauses are tried in this fixed order, so for example a WHERE that follows GROUP
				// BY is not taken by this rule.
				if (input.LA(1) == FROM)
				{
					alt13 = 1;
				}
				switch (alt13) 
				{
				case 1:
					// fromClause
					{
					PushFollow(Follow._fromClause_in_querySpecification20135);
					fromClause6 = fromClause();
					PopFollow();
					if (state.failed) return retval;

					if (state.backtracking == 0)
					{
					// Tables from FROM are added to the query output's table list and their
					// expression details are recorded with FromClause as the location.
					retval.subQueryOutput.QueryOutput.AddTables(fromClause6.tableList); AddTableExpressionDetails(retval.subQueryOutput, fromClause6.tableList, VELinkLocationType.SQL_From);
					}

					}
					break;

				}

				// ( whereClause )?
				int alt14 = 2;
				if (input.LA(1) == WHERE)
				{
					alt14 = 1;
				}
				switch (alt14) 
				{
				case 1:
					// whereClause
					{
					PushFollow(Follow._whereClause_in_querySpecification20158);
					whereClause7 = whereClause();
					PopFollow();
					if (state.failed) return retval;

					if (state.backtracking == 0)
					{
					 // WHERE adds expression details only; it contributes no columns or tables to
					 // the query output.
					 AddColumnExpressionDetails(retval.subQueryOutput, whereClause7.expDetails, VELinkLocationType.SQL_Where);
					}

					}
					break;

				}

				// ( groupByClause )?
				int alt15 = 2;
				if (input.LA(1) == GROUP)
				{
					alt15 = 1;
				}
				switch (alt15) 
				{
				case 1:
					// groupByClause
					{
					PushFollow(Follow._groupByClause_in_querySpecification20181);
					groupByClause8 = groupByClause();
					PopFollow();
					if (state.failed) return retval;

					if (state.backtracking == 0)
					{
					// GROUP BY, HAVING and ORDER BY each pass their results to their own helper,
					// each tagged with the matching clause location.
					AddGroupByExpressionDetails(retval.subQueryOutput, groupByClause8.expList, VELinkLocationType.SQL_GroupBy);
					}

					}
					break;

				}

				// ( havingClause )?
				int alt16 = 2;
				if (input.LA(1) == HAVING)
				{
					alt16 = 1;
				}
				switch (alt16) 
				{
				case 1:
					// havingClause
					{
					PushFollow(Follow._havingClause_in_querySpecification20210);
					havingClause9 = havingClause();
					PopFollow();
					if (state.failed) return retval;

					if (state.backtracking == 0)
					{
					AddHavingExpressionDetails(retval.subQueryOutput,havingClause9.expDetails, VELinkLocationType.SQL_Having);
					}

					}
					break;

				}

				// ( ( ORDER BY )=> orderByClause )?
				int alt17 = 2;
				if (input.LA(1) == ORDER)
				{
					int LA17_1 = input.LA(2);
					// ORDER is not enough on its own: the ORDER BY clause is taken only when the
					// syntactic predicate, checked speculatively on the upcoming tokens, succeeds.
					if (EvaluatePredicate(synpred475_TransactSQL_fragment))
					{
						alt17 = 1;
					}
				}
				switch (alt17) 
				{
				case 1:
					// ( ORDER BY )=> orderByClause
					{
					PushFollow(Follow._orderByClause_in_querySpecification20233);
					orderByClause10 = orderByClause();
					PopFollow();
					if (state.failed) return retval;

					if (state.backtracking == 0)
					{
					AddOrderByExpressionDetails(retval.subQueryOutput, orderByClause10.expList, VELinkLocationType.SQL_OrderBy);
					}

					}
					break;

				}


				retval.Stop = input.LT(-1);

				if ( (state.backtracking==0) ) {
				// Closes the statement item opened at the SELECT token, passing the select-clause
				// result; this is reached only after a parse that neither failed nor backtracked.
				CloseDMLItemScope(querySpecificationItem, selectClause5);
				}
				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("querySpecification", 233);
			}
			return retval;
		}

		// $ANTLR start selectClause
		// selectClause returns [List<VEExpressionDetails> columnList] : SELECT ( ALL | DISTINCT )? ( top_key subExpression ( PERCENT )? ( WITH TIES )? )? selectList ( INTO table_name )? ;
		[GrammarRule("selectClause")]
		private selectClause_return selectClause () {
			EnterRule("selectClause", 234);
			selectClause_return retval = new selectClause_return(this);
			retval.Start = input.LT(1);

			selectList_return selectList11 = default(selectList_return);

			ParserRuleReturnScope<IToken> table_name12 = default(ParserRuleReturnScope<IToken>);
#pragma warning restore 219
			try
			{
				// SELECT ( ALL | DISTINCT )? ( top_key subExpression ( PERCENT )? ( WITH TIES )? )? selectList ( INTO table_name )?
				{
				// SELECT must be the first token; subQueryExpression only calls this path after
				// seeing it.
				Match(input,SELECT,Follow._SELECT_in_selectClause20278); if (state.failed) return retval;
				// ( ALL | DISTINCT )?
				int alt18 = 2;
				int LA18_0 = input.LA(1);
				// An optional modifier token from the set tested here is consumed and has no
				// effect on the result.
				if (LA18_0 == 5 || LA18_0 == DISTINCT)
				{
					alt18 = 1;
				}
				switch (alt18) 
				{
				case 1:
					{
					if (input.LA(1) == 5 || input.LA(1) == DISTINCT) 
					{
					    // Consuming a matched set token clears errorRecovery and failed, just as a
					    // successful Match does.
					    input.Consume();
					    state.errorRecovery = false;state.failed = false;
					}
					else 
					{
					    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
					    MismatchedSetException mse = new MismatchedSetException(null,input);
					    throw mse;
					}


					}
					break;

				}

				// ( top_key subExpression ( PERCENT )? ( WITH TIES )? )?
				int alt21 = 2;
				// The TOP expression, PERCENT and WITH TIES are parsed for syntax only; the
				// subExpression result is discarded, so nothing inside TOP is collected.
				if (input.LA(1) == TOP)
				{
					alt21 = 1;
				}
				switch (alt21) 
				{
				case 1:
					// top_key subExpression ( PERCENT )? ( WITH TIES )?
					{
					PushFollow(Follow._top_key_in_selectClause20301);
					top_key();
					PopFollow();
					if (state.failed) return retval;

					PushFollow(Follow._subExpression_in_selectClause20316);
					subExpression();
					PopFollow();
					if (state.failed) return retval;

					// ( PERCENT )?
					int alt19 = 2;
					if (input.LA(1) == PERCENT)
					{
						alt19 = 1;
					}
					switch (alt19) 
					{
					case 1:
						// PERCENT
						{
						Match(input,PERCENT,Follow._PERCENT_in_selectClause20331); if (state.failed) return retval;
						}
						break;

					}

					// ( WITH TIES )?
					int alt20 = 2;
					if (input.LA(1) == WITH)
					{
						alt20 = 1;
					}
					switch (alt20) 
					{
					case 1:
						// WITH TIES
						{
						Match(input,WITH,Follow._WITH_in_selectClause20336); if (state.failed) return retval;
						Match(input,TIES,Follow._TIES_in_selectClause20338); if (state.failed) return retval;
						}
						break;

					}


					}
					break;

				}

				PushFollow(Follow._selectList_in_selectClause20353);
				// The select list is required, and its column list becomes this rule's whole
				// result.
				selectList11 = selectList();
				PopFollow();
				if (state.failed) return retval;

				if (state.backtracking == 0)
				{
				retval.columnList = selectList11.columnList;
				}
				// ( INTO table_name )?
				int alt22 = 2;
				if (input.LA(1) == INTO)
				{
					alt22 = 1;
				}
				switch (alt22) 
				{
				case 1:
					// INTO table_name
					{
					Match(input,INTO,Follow._INTO_in_selectClause20368); if (state.failed) return retval;
					PushFollow(Follow._table_name_in_selectClause20379);
					table_name12 = table_name();
					PopFollow();
					if (state.failed) return retval;

					if (state.backtracking == 0)
					{
					// The INTO target is not added to the query output; it is turned into table
					// links tagged IntoClause and added straight to the link collection.
					List<VETSqlServerLink> intoLinks = CreateTableLinks(table_name12);
					SetLinksLocationType(intoLinks, VELinkLocationType.SQL_Select_Into);
					AddLinksToCollection(intoLinks);
					}

					}
					break;

				}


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
				LeaveRule("selectClause", 234);
			}
			return retval;
		}
		// $ANTLR start whereClause
		// whereClause returns [VEExpressionDetails expDetails] : WHERE searchCondition ;
		[GrammarRule("whereClause")]
		private whereClause_return whereClause () {
			EnterRule("whereClause", 235);
			whereClause_return retval = new whereClause_return(this);
			retval.Start = input.LT(1);

			searchCondition_return searchCondition13 = default(searchCondition_return);
#pragma warning restore 219
			try
			{
				// WHERE searchCondition
				{
				// Matches WHERE and hands back the search condition's expression details
				// unchanged.
				Match(input,WHERE,Follow._WHERE_in_whereClause20414); if (state.failed) return retval;
				PushFollow(Follow._searchCondition_in_whereClause20419);
				searchCondition13 = searchCondition();
				PopFollow();
				if (state.failed) return retval;

				if (state.backtracking == 0)
				{
				retval.expDetails = searchCondition13.expDetails;
				}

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
				LeaveRule("whereClause", 235);
			}
			return retval;
		}



		// $ANTLR start orderByClause
		// orderByClause returns [List<VETSqlExpressionDetails> expList] : ORDER BY expression ( ASC | DESC )? ( COMMA expression ( ASC | DESC )? )* ( offset_fetch )? ;
		[GrammarRule("orderByClause")]
		private orderByClause_return orderByClause () {
			EnterRule("orderByClause", 236);
			orderByClause_return retval = new orderByClause_return(this);
			retval.Start = input.LT(1);

			expression_return expression14 = default(expression_return);

			expression_return expression15 = default(expression_return);

			offset_fetch_return offset_fetch16 = default(offset_fetch_return);
#pragma warning restore 219


			// The list is created before parsing, and each sort key is appended only after it
			// parses, so a clause that fails partway returns the keys collected up to that point.
			retval.expList = new List<VETSqlExpressionDetails>();

			try
			{
				// ORDER BY expression ( ASC | DESC )? ( COMMA expression ( ASC | DESC )? )* ( offset_fetch )?
				{
				Match(input,ORDER,Follow._ORDER_in_orderByClause20452); if (state.failed) return retval;
				// ORDER and BY must be consecutive tokens.
				Match(input,BY,Follow._BY_in_orderByClause20454); if (state.failed) return retval;
				PushFollow(Follow._expression_in_orderByClause20458);
				expression14 = expression();
				PopFollow();
				if (state.failed) return retval;

				// ( ASC | DESC )?
				int alt30 = 2;
				int LA30_0 = input.LA(1);
				if (LA30_0 == ASC || LA30_0 == DESC)
				{
					alt30 = 1;
				}
				switch (alt30) 
				{
				case 1:
					{
					if (input.LA(1) == ASC || input.LA(1) == DESC) 
					{
					    input.Consume();
					    state.errorRecovery = false;state.failed = false;
					}
					else 
					{
					    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
					    MismatchedSetException mse = new MismatchedSetException(null,input);
					    throw mse;
					}


					}
					break;

				}


				if (state.backtracking == 0)
				{
				 // Only the expression details are recorded; whether ASC or DESC followed the key
				 // is not kept.
				 retval.expList.Add(expression14.expDetails); 
				}
				// ( COMMA expression ( ASC | DESC )? )*
				while (true)
				{
					int alt32 = 2;
					// A comma continues the list only when the token after it is in the set tested
					// below; a comma followed by any other token ends the ORDER BY list and stays
					// unconsumed in the input.
					if (input.LA(1) == COMMA)
					{
						int LA32_1 = input.LA(2);
						if (LA32_1 == 12 || LA32_1 == 15 || LA32_1 == 18 || LA32_1 == 20 || LA32_1 == 28 || LA32_1 == 34 || LA32_1 == 38 || LA32_1 == 41 || LA32_1 == 43 || LA32_1 == 46 ||
							(LA32_1 >= CURRENT_TIMESTAMP && LA32_1 <= CURRENT_USER) || LA32_1 == 51 || LA32_1 == 68 ||
							(LA32_1 >= EXISTS && LA32_1 <= EXPLICIT) || (LA32_1 >= FAST && LA32_1 <= FASTFIRSTROW) || LA32_1 == FORCE || (LA32_1 >= F_CONNECTIONS && LA32_1 <= F_VERSION) ||
							LA32_1 == 125 || LA32_1 == 130 || LA32_1 == 133 || (LA32_1 >= IDENTITY && LA32_1 <= IDENTITYCOL) ||
							LA32_1 == 146 || LA32_1 == 148 || (LA32_1 >= KEEP && LA32_1 <= KEEPFIXED) || (LA32_1 >= LCURLY && LA32_1 <= LEFT) || (LA32_1 >= LOOP && LA32_1 <= LPAREN) || (LA32_1 >= MATCHED && LA32_1 <= MINUS) ||
							LA32_1 == 172 || LA32_1 == 174 || LA32_1 == 178 || (LA32_1 >= NULL && LA32_1 <= NonQuotedIdentifier) ||
							LA32_1 == 194 || LA32_1 == 196 || LA32_1 == 200 || LA32_1 == 206 || LA32_1 == 209 || LA32_1 == 213 || LA32_1 == 215 ||
							(LA32_1 >= REFERENCES && LA32_1 <= REPEATABLEREAD) || (LA32_1 >= RIGHT && LA32_1 <= ROBUST) || (LA32_1 >= ROLLUP && LA32_1 <= ROWLOCK) || LA32_1 == Real || (LA32_1 >= SERIALIZABLE && LA32_1 <= SESSION_USER) ||
							LA32_1 == 244 || LA32_1 == 247 || (LA32_1 >= TABLOCK && LA32_1 <= TARGET) || (LA32_1 >= TIES && LA32_1 <= TILDE) ||
							LA32_1 == 268 || LA32_1 == 270 || LA32_1 == 272 || LA32_1 == 274 || (LA32_1 >= VIEW && LA32_1 <= Variable) || (LA32_1 >= XLOCK && LA32_1 <= XMLDATA))
						{
							alt32 = 1;
						}
					}

					if (alt32 != 1)
					{
						break;
					}

					// COMMA expression ( ASC | DESC )?
					Match(input,COMMA,Follow._COMMA_in_orderByClause20482); if (state.failed) return retval;
					PushFollow(Follow._expression_in_orderByClause20486);
					expression15 = expression();
					PopFollow();
					if (state.failed) return retval;

					// ( ASC | DESC )?
					int alt31 = 2;
					int LA31_0 = input.LA(1);
					if (LA31_0 == ASC || LA31_0 == DESC)
					{
						alt31 = 1;
					}
					switch (alt31) 
					{
					case 1:
						{
						if (input.LA(1) == ASC || input.LA(1) == DESC) 
						{
						    input.Consume();
						    state.errorRecovery = false;state.failed = false;
						}
						else 
						{
						    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
						    MismatchedSetException mse = new MismatchedSetException(null,input);
						    throw mse;
						}


						}
						break;

					}


					// Each further sort key is appended in source order, so for ORDER BY a, b DESC
					// the list holds a, then b.
					if (state.backtracking == 0)
					{
					retval.expList.Add(expression15.expDetails); 
					}
				}

				// ( offset_fetch )?
				int alt33 = 2;
				// OFFSET is not a keyword token here: it arrives as a NonQuotedIdentifier and is
				// recognised by a case-insensitive text comparison, so offset, OFFSET and Offset
				// all start the offset_fetch part.
				if (input.LA(1) == NonQuotedIdentifier)
				{
					int LA33_1 = input.LA(2);
					if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "offset"))
					{
						alt33 = 1;
					}
				}
				switch (alt33) 
				{
				case 1:
					// offset_fetch
					{
					PushFollow(Follow._offset_fetch_in_orderByClause20519);
					offset_fetch16 = offset_fetch();
					PopFollow();
					if (state.failed) return retval;

					if (state.backtracking == 0)
					{
					 // Expression details from the OFFSET and FETCH part are appended to the same
					 // list as the sort keys, so callers receive one flat list.
					 retval.expList.AddRange(offset_fetch16.expList); 
					}

					}
					break;

				}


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
				LeaveRule("orderByClause", 236);
			}
			return retval;
		}
		#endregion Rules
	}
}
