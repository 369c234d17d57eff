/*
 * Parses the VALUES clause, DELETE and UPDATE statements and UPDATE's SET assignments, using one
 * or two tokens of lookahead to pick branches and calling subrules for the table reference, WHERE,
 * RETURNING and expression parts. Each rule creates its return object on entry. Only when not
 * backtracking does it copy the link details from its subrules into that object, so speculative
 * parses record nothing. update_statement adds the SET clause's links as column source links;
 * update_set_clause collects them from one or more column_based_update_set_clause calls, which tag
 * assigned columns STATEMENT_LEFT and assigned expressions STATEMENT_CORPUS. Every rule uses the
 * same protocol: EnterRule and LeaveRule bracket the rule, PushFollow and PopFollow bracket each
 * subrule call, and a set state.failed makes it return at once with whatever it has built.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
		/// <summary>
		/// Parses the values key followed by either an expression list or a single expression, and
		/// returns that subrule's links in valueClauseExpLinks.
		/// </summary>
		[GrammarRule("values_clause")]
		private values_clause_return values_clause()
		{
			EnterRule("values_clause", 743);
			values_clause_return result = new values_clause_return(this)
			{
				Start = input.LT(1)
			};
			expression_list_return expressionListReturn = null;
			expression_return expressionReturn = null;
			// Starts as an empty details object, so a caller still gets links if the rule fails
			// before a branch runs; a successful branch replaces this object outright rather than
			// merging into it.
			result.valueClauseExpLinks = new PlSqlExpressionDetails();
			try
			{
				try
				{
					PushFollow(Follow._values_key_in_values_clause38329);
					values_key();
					PopFollow();
					// In this runtime state.failed is set only while backtracking; outside
					// backtracking, errors arrive as RecognitionException and are handled in the
					// catch below.
					if (state.failed)
					{
						return result;
					}
					// Alternative 2, a single expression, is the default; only a leading
					// LEFT_PAREN that also satisfies the syntactic predicate switches to
					// alternative 1.
					int alt = 2;
					int nextToken = input.LA(1);
					if (nextToken == LEFT_PAREN)
					{
						// The predicate runs a fragment speculatively against the upcoming tokens;
						// if it does not match, alt stays 2 and the parenthesised input is parsed
						// by expression instead of expression_list.
						if (EvaluatePredicate(synpred278_PLSQLALLV1_fragment))
						{
							alt = 1;
						}
					}
					else
					{
						// These are the token types accepted as the start of an expression when no
						// parenthesis comes first; any other token ends the rule with no viable
						// alternative.
						bool isExpressionStart;
						switch (nextToken)
						{
						case 6:
						case 12:
						case 16:
						case 18:
						case 20:
						case 24:
						case 33:
						case 45:
						case 55:
						case 59:
						case 67:
						case PLSQL_NON_RESERVED_PIVOT:
						case PLSQL_NON_RESERVED_UNPIVOT:
						case 79:
						case 81:
						case 93:
						case 104:
						case REGULAR_ID:
						case 135:
						case 138:
						case 144:
						case SQL92_RESERVED_CURRENT:
						case SQL92_RESERVED_CURSOR:
						case SQL92_RESERVED_DATE:
						case SQL92_RESERVED_DEFAULT:
						case SQL92_RESERVED_DELETE:
						case SQL92_RESERVED_DISTINCT:
						case SQL92_RESERVED_END:
						case 159:
						case 160:
						case 161:
						case SQL92_RESERVED_FETCH:
						case SQL92_RESERVED_NOT:
						case SQL92_RESERVED_NULL:
						case SQL92_RESERVED_PRIOR:
						case SQL92_RESERVED_PROCEDURE:
						case SQL92_RESERVED_SUBTYPE:
						case SQL92_RESERVED_TRUE:
						case 198:
						case UNSIGNED_INTEGER:
							isExpressionStart = true;
							break;
						default:
							isExpressionStart = false;
							break;
						}
						if (!isExpressionStart)
						{
							// While backtracking, the rule signals failure through state.failed
							// instead of throwing, so the enclosing speculative attempt can simply
							// try another path.
							if (state.backtracking > 0)
							{
								state.failed = true;
								return result;
							}
							// The exception is caught below, reported and recovered from, so the
							// caller still receives a result holding the empty links created at
							// entry.
							NoViableAltException ex = new NoViableAltException("", 1600, 0, input);
							throw ex;
						}
					}
					switch (alt)
					{
					case 1:
						PushFollow(Follow._expression_list_in_values_clause38354);
						expressionListReturn = expression_list();
						PopFollow();
						if (state.failed)
						{
							return result;
						}
						// Links are copied only during the real parse; during backtracking the
						// subrule's return is discarded.
						if (state.backtracking == 0)
						{
							// If the child return were null, the ?. operator would set the field
							// to null rather than keep the empty object.
							result.valueClauseExpLinks = expressionListReturn?.expLinks;
						}
						break;
					case 2:
						PushFollow(Follow._expression_in_values_clause38376);
						expressionReturn = expression();
						PopFollow();
						if (state.failed)
						{
							return result;
						}
						if (state.backtracking == 0)
						{
							result.valueClauseExpLinks = expressionReturn?.expLinks;
						}
						break;
					}
					// Stop records the last consumed token; early returns and recovered errors
					// leave it unset.
					result.Stop = input.LT(-1);
				}
				catch (RecognitionException re)
				{
					// Reporting and then resynchronising lets parsing continue past a malformed
					// clause instead of abandoning the whole input.
					ReportError(re);
					Recover(input, re);
				}
			}
			finally
			{
				// Runs on every exit, including early returns and recovered errors, and pairs with
				// EnterRule at entry.
				LeaveRule("values_clause", 743);
			}
			return result;
		}

		/// <summary>
		/// Parses delete key, optional FROM, table reference, optional WHERE, optional returning
		/// clause and optional error logging clause, adding table, WHERE and returning links to
		/// deleteStatement in that order.
		/// </summary>
		[GrammarRule("delete_statement")]
		private delete_statement_return delete_statement()
		{
			EnterRule("delete_statement", 744);
			delete_statement_return result = new delete_statement_return(this)
			{
				Start = input.LT(1)
			};
			general_table_ref_return generalTableRefReturn = null;
			where_clause_return whereClauseReturn = null;
			static_returning_clause_return staticReturningClauseReturn = null;
			// The Add helpers below receive this field by ref, so they may update it in place or
			// replace it.
			result.deleteStatement = new PlSqlStatementLinksReturnValue();
			try
			{
				try
				{
					PushFollow(Follow._delete_key_in_delete_statement38415);
					delete_key();
					PopFollow();
					if (state.failed)
					{
						return result;
					}
					int nextToken = input.LA(1);
					// FROM is optional; when it is absent, the table reference follows the delete
					// key directly.
					if (nextToken == SQL92_RESERVED_FROM)
					{
						PushFollow(Follow._from_key_in_delete_statement38417);
						from_key();
						PopFollow();
						if (state.failed)
						{
							return result;
						}
					}
					PushFollow(Follow._general_table_ref_in_delete_statement38425);
					generalTableRefReturn = general_table_ref();
					PopFollow();
					if (state.failed)
					{
						return result;
					}
					if (state.backtracking == 0)
					{
						// Table links are added before any WHERE or returning links, in the same
						// order as the source text.
						AddTableSourceLinks(ref result.deleteStatement, generalTableRefReturn?.generalTableRef);
					}
					nextToken = input.LA(1);
					// WHERE is optional; without it no WHERE links are added, and deleteStatement
					// holds only table links and possibly returning links.
					if (nextToken == SQL92_RESERVED_WHERE)
					{
						PushFollow(Follow._where_clause_in_delete_statement38442);
						whereClauseReturn = where_clause();
						PopFollow();
						if (state.failed)
						{
							return result;
						}
						if (state.backtracking == 0)
						{
							AddWhereClauseLinks(ref result.deleteStatement, whereClauseReturn?.expLinks);
						}
					}
					int alt = 2;
					nextToken = input.LA(1);
					// A reserved RETURNING token or a plain identifier whose text is "return" in
					// any case selects the returning clause; "RETURNING ..." and "Return ..." both
					// set alt to 1.
					if (nextToken == PLSQL_RESERVED_RETURNING)
					{
						alt = 1;
					}
					else if (nextToken == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "return"))
					{
						alt = 1;
					}
					if (alt == 1)
					{
						PushFollow(Follow._static_returning_clause_in_delete_statement38462);
						staticReturningClauseReturn = static_returning_clause();
						PopFollow();
						if (state.failed)
						{
							return result;
						}
						if (state.backtracking == 0)
						{
							AddStaticRetunringClauseToStatement(ref result.deleteStatement, staticReturningClauseReturn?.staticReturningClause);
						}
					}
					nextToken = input.LA(1);
					// An identifier spelled "log" in any case starts the error logging clause,
					// which is parsed for syntax only; nothing from it is added to
					// deleteStatement.
					if (nextToken == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "log"))
					{
						PushFollow(Follow._error_logging_clause_in_delete_statement38477);
						error_logging_clause();
						PopFollow();
						if (state.failed)
						{
							return result;
						}
					}
					result.Stop = input.LT(-1);
				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input, re);
				}
			}
			finally
			{
				LeaveRule("delete_statement", 744);
			}
			return result;
		}

		/// <summary>
		/// Parses update key, table reference, a required SET clause, then optional WHERE,
		/// returning and error logging clauses; unlike DELETE, there is no optional keyword before
		/// the table.
		/// </summary>
		[GrammarRule("update_statement")]
		private update_statement_return update_statement()
		{
			EnterRule("update_statement", 745);
			update_statement_return result = new update_statement_return(this)
			{
				Start = input.LT(1)
			};
			general_table_ref_return generalTableRefReturn = null;
			update_set_clause_return updateSetClauseReturn = null;
			where_clause_return whereClauseReturn = null;
			static_returning_clause_return staticReturningClauseReturn = null;
			result.updateStatement = new PlSqlStatementLinksReturnValue();
			try
			{
				try
				{
					PushFollow(Follow._update_key_in_update_statement38507);
					update_key();
					PopFollow();
					if (state.failed)
					{
						return result;
					}
					PushFollow(Follow._general_table_ref_in_update_statement38520);
					generalTableRefReturn = general_table_ref();
					PopFollow();
					if (state.failed)
					{
						return result;
					}
					if (state.backtracking == 0)
					{
						// Table links go in before the SET clause's links, which are added next.
						AddTableSourceLinks(ref result.updateStatement, generalTableRefReturn?.generalTableRef);
					}
					PushFollow(Follow._update_set_clause_in_update_statement38537);
					updateSetClauseReturn = update_set_clause();
					PopFollow();
					if (state.failed)
					{
						return result;
					}
					if (state.backtracking == 0)
					{
						// The SET clause's combined links, covering both assigned targets and the
						// expressions assigned from, are added to the statement as column source
						// links.
						AddColumnSourceLinks(ref result.updateStatement, updateSetClauseReturn?.expLinks);
					}
					int nextToken = input.LA(1);
					if (nextToken == SQL92_RESERVED_WHERE)
					{
						PushFollow(Follow._where_clause_in_update_statement38554);
						whereClauseReturn = where_clause();
						PopFollow();
						if (state.failed)
						{
							return result;
						}
						if (state.backtracking == 0)
						{
							AddWhereClauseLinks(ref result.updateStatement, whereClauseReturn?.expLinks);
						}
					}
					// This is the same RETURNING-or-"return" decision used in delete_statement;
					// the two copies should stay in step.
					int alt = 2;
					nextToken = input.LA(1);
					if (nextToken == PLSQL_RESERVED_RETURNING)
					{
						alt = 1;
					}
					else if (nextToken == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "return"))
					{
						alt = 1;
					}
					if (alt == 1)
					{
						PushFollow(Follow._static_returning_clause_in_update_statement38574);
						staticReturningClauseReturn = static_returning_clause();
						PopFollow();
						if (state.failed)
						{
							return result;
						}
						if (state.backtracking == 0)
						{
							AddStaticRetunringClauseToStatement(ref result.updateStatement, staticReturningClauseReturn?.staticReturningClause);
						}
					}
					nextToken = input.LA(1);
					// As in delete_statement, the error logging clause is matched but adds no
					// links.
					if (nextToken == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "log"))
					{
						PushFollow(Follow._error_logging_clause_in_update_statement38589);
						error_logging_clause();
						PopFollow();
						if (state.failed)
						{
							return result;
						}
					}
					result.Stop = input.LT(-1);
				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input, re);
				}
			}
			finally
			{
				LeaveRule("update_statement", 745);
			}
			return result;
		}

		/// <summary>
		/// Parses the set key followed by either a comma-separated list of column assignments or
		/// the value_key ( id ) = expression form, and merges all their links into expLinks.
		/// </summary>
		[GrammarRule("update_set_clause")]
		private update_set_clause_return update_set_clause()
		{
			EnterRule("update_set_clause", 746);
			update_set_clause_return result = new update_set_clause_return(this)
			{
				Start = input.LT(1)
			};
			column_based_update_set_clause_return firstColumnClauseReturn = null;
			column_based_update_set_clause_return nextColumnClauseReturn = null;
			ParserRuleReturnScope<IToken> idReturn = null;
			expression_return expressionReturn = null;
			result.expLinks = new PlSqlExpressionDetails();
			try
			{
				try
				{
					PushFollow(Follow._set_key_in_update_set_clause38619);
					set_key();
					PopFollow();
					if (state.failed)
					{
						return result;
					}
					// The first token decides for LEFT_PAREN and the keyword-like tokens; a
					// REGULAR_ID needs a second token of lookahead, because both forms can begin
					// with an identifier.
					int alt = 2;
					int nextToken = input.LA(1);
					// These first-token cases mirror the tokens that
					// column_based_update_set_clause accepts, with REGULAR_ID handled separately
					// below; if the two lists drift apart, input routed here will fail there.
					switch (nextToken)
					{
					case 24:
					case 45:
					case LEFT_PAREN:
					case PLSQL_NON_RESERVED_PIVOT:
					case PLSQL_NON_RESERVED_UNPIVOT:
					case 79:
					case 81:
					case 144:
					case SQL92_RESERVED_CURRENT:
					case SQL92_RESERVED_CURSOR:
					case SQL92_RESERVED_DELETE:
					case SQL92_RESERVED_END:
					case 159:
					case 160:
					case 161:
					case SQL92_RESERVED_FETCH:
					case SQL92_RESERVED_PRIOR:
					case SQL92_RESERVED_PROCEDURE:
					case SQL92_RESERVED_SUBTYPE:
					case SQL92_RESERVED_TRUE:
						alt = 1;
						break;
					case REGULAR_ID:
						{
							int secondToken = input.LA(2);
							// An EQUALS_OP or PERIOD after the identifier means a column
							// assignment, as in "sal = 0" or "e.sal = 0"; a LEFT_PAREN selects the
							// value_key form; any other second token ends with no viable
							// alternative.
							if (secondToken == EQUALS_OP || secondToken == PERIOD)
							{
								alt = 1;
							}
							else if (secondToken == LEFT_PAREN)
							{
								alt = 2;
							}
							else
							{
								if (state.backtracking > 0)
								{
									state.failed = true;
									return result;
								}
								// The state argument, 2 here and 0 below, separates an identifier
								// with an unexpected follower from an unexpected first token in
								// the reported error.
								NoViableAltException ex = new NoViableAltException("", 1609, 2, input);
								throw ex;
							}
							break;
						}
					default:
						{
							if (state.backtracking > 0)
							{
								state.failed = true;
								return result;
							}
							NoViableAltException ex2 = new NoViableAltException("", 1609, 0, input);
							throw ex2;
						}
					}
					switch (alt)
					{
					case 1:
						PushFollow(Follow._column_based_update_set_clause_in_update_set_clause38634);
						firstColumnClauseReturn = column_based_update_set_clause();
						PopFollow();
						if (state.failed)
						{
							return result;
						}
						if (state.backtracking == 0)
						{
							AddColumnBaseUpdateSetClauseToExpression(ref result.expLinks, firstColumnClauseReturn?.columnExpLinks);
						}
						// Each comma introduces another assignment; for example, "a = 1, b = 2"
						// calls the helper twice, adding a's links and then b's links to the same
						// expLinks.
						while (input.LA(1) == COMMA)
						{
							Match(input, COMMA, Follow._COMMA_in_update_set_clause38645);
							if (state.failed)
							{
								return result;
							}
							PushFollow(Follow._column_based_update_set_clause_in_update_set_clause38651);
							nextColumnClauseReturn = column_based_update_set_clause();
							PopFollow();
							if (state.failed)
							{
								return result;
							}
							if (state.backtracking == 0)
							{
								AddColumnBaseUpdateSetClauseToExpression(ref result.expLinks, nextColumnClauseReturn?.columnExpLinks);
							}
						}
						break;
					case 2:
						PushFollow(Follow._value_key_in_update_set_clause38666);
						value_key();
						PopFollow();
						if (state.failed)
						{
							return result;
						}
						Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_update_set_clause38668);
						if (state.failed)
						{
							return result;
						}
						PushFollow(Follow._id_in_update_set_clause38674);
						idReturn = id();
						PopFollow();
						if (state.failed)
						{
							return result;
						}
						if (state.backtracking == 0)
						{
							// The identifier inside the parentheses is recorded as a table link,
							// not a column link.
							AddTableLinksToExpression(ref result.expLinks, idReturn);
						}
						Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_update_set_clause38688);
						if (state.failed)
						{
							return result;
						}
						Match(input, EQUALS_OP, Follow._EQUALS_OP_in_update_set_clause38699);
						if (state.failed)
						{
							return result;
						}
						PushFollow(Follow._expression_in_update_set_clause38705);
						expressionReturn = expression();
						PopFollow();
						if (state.failed)
						{
							return result;
						}
						if (state.backtracking == 0)
						{
							// The right-hand expression's links are merged without setting a
							// location type, unlike in the column assignments.
							MergePlSqlExpressionDetails(ref result.expLinks, expressionReturn?.expLinks);
						}
						break;
					}
					result.Stop = input.LT(-1);
				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input, re);
				}
			}
			finally
			{
				LeaveRule("update_set_clause", 746);
			}
			return result;
		}

		/// <summary>
		/// Parses one assignment: either a single column = expression, or a parenthesised column
		/// list = expression.
		/// </summary>
		[GrammarRule("column_based_update_set_clause")]
		private column_based_update_set_clause_return column_based_update_set_clause()
		{
			EnterRule("column_based_update_set_clause", 747);
			column_based_update_set_clause_return result = new column_based_update_set_clause_return(this)
			{
				Start = input.LT(1)
			};
			ParserRuleReturnScope<IToken> columnNameReturn = null;
			expression_return expressionReturn = null;
			ParserRuleReturnScope<IToken> firstColumnNameReturn = null;
			ParserRuleReturnScope<IToken> nextColumnNameReturn = null;
			expression_return listExpressionReturn = null;
			result.columnExpLinks = new PlSqlExpressionDetails();
			try
			{
				try
				{
					int alt = 2;
					int nextToken = input.LA(1);
					// REGULAR_ID and the listed keyword-like tokens are accepted as a column name;
					// LEFT_PAREN starts the column-list form.
					switch (nextToken)
					{
					case 24:
					case 45:
					case PLSQL_NON_RESERVED_PIVOT:
					case PLSQL_NON_RESERVED_UNPIVOT:
					case 79:
					case 81:
					case REGULAR_ID:
					case 144:
					case SQL92_RESERVED_CURRENT:
					case SQL92_RESERVED_CURSOR:
					case SQL92_RESERVED_DELETE:
					case SQL92_RESERVED_END:
					case 159:
					case 160:
					case 161:
					case SQL92_RESERVED_FETCH:
					case SQL92_RESERVED_PRIOR:
					case SQL92_RESERVED_PROCEDURE:
					case SQL92_RESERVED_SUBTYPE:
					case SQL92_RESERVED_TRUE:
						alt = 1;
						break;
					case LEFT_PAREN:
						alt = 2;
						break;
					default:
						{
							if (state.backtracking > 0)
							{
								state.failed = true;
								return result;
							}
							NoViableAltException ex = new NoViableAltException("", 1611, 0, input);
							throw ex;
						}
					}
					switch (alt)
					{
					case 1:
						PushFollow(Follow._column_name_in_column_based_update_set_clause38751);
						columnNameReturn = column_name();
						PopFollow();
						if (state.failed)
						{
							return result;
						}
						if (state.backtracking == 0)
						{
							// The column is added, checked with IsColumnSQLReservedWord and tagged
							// STATEMENT_LEFT while columnExpLinks still holds only column links,
							// before the expression's links are merged in.
							AddColumnLinksToExpression(ref result.columnExpLinks, columnNameReturn);
							IsColumnSQLReservedWord(ref result.columnExpLinks);
							SetLinkLocationType(result.columnExpLinks, VELinkLocationType.SQL_Update_Set);
						}
						Match(input, EQUALS_OP, Follow._EQUALS_OP_in_column_based_update_set_clause38761);
						if (state.failed)
						{
							return result;
						}
						PushFollow(Follow._expression_in_column_based_update_set_clause38767);
						expressionReturn = expression();
						PopFollow();
						if (state.failed)
						{
							return result;
						}
						if (state.backtracking == 0)
						{
							// The expression's links are tagged STATEMENT_CORPUS on their own
							// object before the merge, so the assigned-from side stays distinct
							// from the STATEMENT_LEFT column.
							SetLinkLocationType(expressionReturn?.expLinks, VELinkLocationType.SQL_Update_Set_Value);
							MergePlSqlExpressionDetails(ref result.columnExpLinks, expressionReturn?.expLinks);
						}
						break;
					case 2:
						Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_column_based_update_set_clause38779);
						if (state.failed)
						{
							return result;
						}
						PushFollow(Follow._column_name_in_column_based_update_set_clause38785);
						firstColumnNameReturn = column_name();
						PopFollow();
						if (state.failed)
						{
							return result;
						}
						if (state.backtracking == 0)
						{
							AddColumnLinksToExpression(ref result.columnExpLinks, firstColumnNameReturn);
							IsColumnSQLReservedWord(ref result.columnExpLinks);
							SetLinkLocationType(result.columnExpLinks, VELinkLocationType.SQL_Update_Set);
						}
						// Each further column is appended and the whole columnExpLinks is tagged
						// STATEMENT_LEFT again; "(a, b, c) = expr" adds a, then b, then c, before
						// any expression link is present.
						while (input.LA(1) == COMMA)
						{
							Match(input, COMMA, Follow._COMMA_in_column_based_update_set_clause38797);
							if (state.failed)
							{
								return result;
							}
							PushFollow(Follow._column_name_in_column_based_update_set_clause38803);
							nextColumnNameReturn = column_name();
							PopFollow();
							if (state.failed)
							{
								return result;
							}
							if (state.backtracking == 0)
							{
								PlSqlExpressionDetails nextColumnLinks = new PlSqlExpressionDetails();
								AddColumnLinksToExpression(ref nextColumnLinks, nextColumnNameReturn);
								IsColumnSQLReservedWord(ref nextColumnLinks);
								MergePlSqlExpressionDetails(ref result.columnExpLinks, nextColumnLinks);
								SetLinkLocationType(result.columnExpLinks, VELinkLocationType.SQL_Update_Set);
							}
						}
						Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_column_based_update_set_clause38815);
						if (state.failed)
						{
							return result;
						}
						Match(input, EQUALS_OP, Follow._EQUALS_OP_in_column_based_update_set_clause38823);
						if (state.failed)
						{
							return result;
						}
						PushFollow(Follow._expression_in_column_based_update_set_clause38835);
						// One expression is parsed for the whole column list, whatever its length.
						listExpressionReturn = expression();
						PopFollow();
						if (state.failed)
						{
							return result;
						}
						if (state.backtracking == 0)
						{
							// The tag-then-merge order matches the single-column form, so the
							// merged expression links keep STATEMENT_CORPUS.
							SetLinkLocationType(listExpressionReturn?.expLinks, VELinkLocationType.SQL_Update_Set_Value);
							MergePlSqlExpressionDetails(ref result.columnExpLinks, listExpressionReturn?.expLinks);
						}
						break;
					}
					result.Stop = input.LT(-1);
				}
				catch (RecognitionException re)
				{
					// After recovery, the column links already added stay in the returned result.
					ReportError(re);
					Recover(input, re);
				}
			}
			finally
			{
				// Runs on every exit path, including early returns on state.failed, and pairs with
				// EnterRule at entry.
				LeaveRule("column_based_update_set_clause", 747);
			}
			return result;
		}
	}
}
