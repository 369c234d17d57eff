/*
 * Parses the opening of a SQL SELECT and the small expressions that can follow it, collecting
 * expression links and SQL statement objects for later analysis. sel_Start is the entry point. It
 * counts and skips leading parentheses, then calls select_KEYWORD, which may read a TOP clause
 * through number_id_and_bind_variable and simple_expression. It then calls sel, consumes closing
 * parentheses and hands any set operation to ext_SEL. Every rule shares the parser's input stream
 * and state: actions that build results run only when state.backtracking is zero, and a set
 * state.failed makes each caller return at once. Recognition errors are reported and recovered
 * inside the rule that hit them, so a rule still returns whatever it had built so far.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.Common.Model;


using Antlr.Runtime;

public partial class GenericSQLParser : BaseParser {

	/// <summary>
	/// Returns only the start and stop tokens around a quoted_identifier and builds no model
	/// object. A caller can read the column text from that token span.
	/// </summary>
	[GrammarRule("column_name")]
	private ParserRuleReturnScope<IToken> column_name()
	{
		EnterRule("column_name", C);
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try
		{
			try
			{
				// GenericSQL.g:281:3: ( quoted_identifier )
				// GenericSQL.g:281:5: quoted_identifier
				{
					PushFollow(Follow._quoted_identifier_in_column_name1176);
					quoted_identifier();
					PopFollow();

					if (state.failed) return retval;
					// Stop is the last consumed token, LT(-1), so Start..Stop covers the whole
					// identifier. It is not set when matching fails.
					retval.Stop = input.LT(-1);

				}
			}
			catch (RecognitionException exception)
			{
				// After reporting, Recover skips input to a token in the follow set pushed by the
				// caller, and parsing continues. On this path Stop stays unset.
				ReportError(exception);
				Recover(input, exception);

			}
		}
		finally
		{
			LeaveRule("column_name", C);

		}
		return retval;
	}

	/// <summary>
	/// Accepts either an sqlID or a CHAINE token. The choice is made from one token of lookahead
	/// and nothing is returned.
	/// </summary>
	[GrammarRule("quoted_identifier")]
	private void quoted_identifier()
	{
		EnterRule("quoted_identifier", CARET);

		try
		{
			try
			{
				// GenericSQL.g:285:3: ( sqlID | CHAINE )
				int alt1 = 2;
				try
				{
					int LA1_0 = input.LA(1);

					// This set of token types starts an sqlID, which includes several keywords
					// usable as names. Only CHAINE selects the second alternative, and any other
					// token fails.
					if ( LA1_0 == 9 || LA1_0 == AT || LA1_0 == CASE || LA1_0 == CHECK || LA1_0 == 32 || LA1_0 == 35 || (LA1_0 >= DATE && LA1_0 <= DECODE) || LA1_0 == DESC || LA1_0 == 52 || LA1_0 == 63 || LA1_0 == 65 || LA1_0 == 103 || LA1_0 == 108 || LA1_0 == 121 || LA1_0 == 124 || LA1_0 == 132 || LA1_0 == 156 || LA1_0 == RIGHT || LA1_0 == START || (LA1_0 >= TIME && LA1_0 <= TRIM) || LA1_0 == 204 || LA1_0 == 207 || LA1_0 == YES )
					{
						alt1 = 1;
					}

					else if ( LA1_0 == CHAINE )
					{
						alt1 = 2;
					}

					else
					{
						// While backtracking, a mismatch only marks the attempt as failed so the
						// speculative caller can try another path. Outside backtracking it throws
						// and is reported below.
						if (state.backtracking > 0)
						{
							state.failed = true;
							return;
						}
						NoViableAltException nvae = new NoViableAltException("", CURRENT, 0, input);
						throw nvae;
					}
				}
				finally
				{
				}

				switch (alt1)
				{
					case 1:
						// GenericSQL.g:285:5: sqlID
						{
							// GenericSQL.g:285:5: sqlID
							{
								PushFollow(Follow._sqlID_in_quoted_identifier1189);
								sqlID();
								PopFollow();

								if (state.failed) return;
							}

						}
						break;
					case 2:
						// GenericSQL.g:286:5: CHAINE
						{
							// GenericSQL.g:286:5: CHAINE
							{
								Match(input, CHAINE, Follow._CHAINE_in_quoted_identifier1195); if (state.failed) return;

							}

						}
						break;

				}
			}
			catch (RecognitionException exception)
			{
				ReportError(exception);
				Recover(input, exception);

			}
		}
		finally
		{
			LeaveRule("quoted_identifier", CARET);

		}
	}

	/// <summary>
	/// Recognizes the same prefix as sel_Start: any number of '(' followed by a select keyword. It
	/// runs no actions and records nothing, so it only tests whether the input has that shape.
	/// </summary>
	[GrammarRule("sel_Start_Predicate")]
	private void sel_Start_Predicate()
	{
		EnterRule("sel_Start_Predicate", CASE);

		try
		{
			try
			{
				// GenericSQL.g:313:3: ( LPAREN )* select_KEYWORD
				// GenericSQL.g:313:5: ( LPAREN )*
				{
					// GenericSQL.g:313:5: ( LPAREN )*
					try
					{
						// Greedy loop that consumes every consecutive LPAREN, including none at
						// all, before the select keyword must appear.
						for (;;)
						{
							int alt2 = 2;
							try
							{
								int LA2_0 = input.LA(1);

								if ( LA2_0 == LPAREN )
								{
									alt2 = 1;
								}

							}
							finally
							{
							}
							if ( alt2 != 1 )
								break;

							// GenericSQL.g:313:6: LPAREN
							Match(input, LPAREN, Follow._LPAREN_in_sel_Start_Predicate1219); if (state.failed) return;
						}
					}
					finally
					{
					}

					PushFollow(Follow._select_KEYWORD_in_sel_Start_Predicate1222);
					select_KEYWORD();
					PopFollow();

					if (state.failed) return;
				}

			}
			catch (RecognitionException exception)
			{
				ReportError(exception);
				Recover(input, exception);

			}
		}
		finally
		{
			LeaveRule("sel_Start_Predicate", CASE);

		}
	}

	/// <summary>
	/// Builds the list of statements for one SELECT and any set-operation branches after it. For
	/// input like "((SELECT ...) UNION SELECT ...)" it counts the opening parentheses, parses the
	/// first SELECT into one statement, consumes allowed ')' tokens, then adds the statements
	/// ext_SEL returns. The list is never null, and it is empty if parsing fails before the first
	/// statement is added.
	/// </summary>
	[GrammarRule("sel_Start")]
	private List<VESqlStatement> sel_Start(VEParserItemBase container)
	{
		EnterRule("sel_Start", CAST);
		List<VESqlStatement> sqlStatements = null;

		ExpressionDetails expressionDetails = null;
		VESqlStatement statement = null;
		List<VESqlStatement> ext_SEL92 = null;

				// Initialisation
		sqlStatements = new List<VESqlStatement>();
		// Net count of '(' consumed before the SELECT minus ')' consumed after it. The RPAREN loop
		// below reads it.
		int lparenCount = 0;


		IToken t = null;
		VEParserItemBase statementItem = null;

		try
		{
			try
			{
				// GenericSQL.g:319:3: ( LPAREN )* select_KEYWORD sel ( {...}? RPAREN )* ( ext_SEL[statementItem] )?
				// GenericSQL.g:319:5: ( LPAREN )*
				{
					// GenericSQL.g:319:5: ( LPAREN )*
					try
					{
						for (;;)
						{
							int alt3 = 2;
							try
							{
								int LA3_0 = input.LA(1);

								if ( LA3_0 == LPAREN )
								{
									alt3 = 1;
								}

							}
							finally
							{
							}
							if ( alt3 != 1 )
								break;

							// GenericSQL.g:319:6: LPAREN
							Match(input, LPAREN, Follow._LPAREN_in_sel_Start1246); if (state.failed) return sqlStatements;
							// Counting happens only outside backtracking, so speculative passes
							// never change lparenCount.
							if ( state.backtracking == 0 )
							{
								 lparenCount++; 
							}
						}
					}
					finally
					{
					}

					if ( state.backtracking == 0 )
					{
						// Marks where the statement begins in container. This runs after the
						// leading parentheses and before the select keyword is consumed.
						SetSelectStatementStartIndex(container);
					}

					PushFollow(Follow._select_KEYWORD_in_sel_Start1260);
					expressionDetails = select_KEYWORD();
					PopFollow();

					if (state.failed) return sqlStatements;
					PushFollow(Follow._sel_in_sel_Start1264);
					statement = sel();
					PopFollow();

					if (state.failed) return sqlStatements;
					if ( state.backtracking == 0 )
					{
						// Expression details from the select keyword, such as a TOP value, are
						// attached to the statement built by sel before it is added as the first
						// list entry.
						AddSelectKeywordExpressionDetailsToStatement(statement, expressionDetails, container); sqlStatements.Add(statement); 
					}
					// GenericSQL.g:320:3: ( {...}? RPAREN )*
					try
					{
						for (;;)
						{
							int alt4 = 2;
							try
							{
								int LA4_0 = input.LA(1);

								if ( LA4_0 == RPAREN )
								{
									int LA4_2 = input.LA(2);

									// An RPAREN is taken only when IsLessOrZero(lparenCount) holds
									// and the synpred9 fragment parses at that point. Otherwise
									// the loop stops and the ')' is left for the caller.
									if ( ((IsLessOrZero(lparenCount)) && (IsLessOrZero(lparenCount))) && (EvaluatePredicate(synpred9_GenericSQL_fragment)) )
									{
										alt4 = 1;
									}

								}

							}
							finally
							{
							}
							if ( alt4 != 1 )
								break;

							// GenericSQL.g:320:5: {...}? RPAREN
							if ( !(IsLessOrZero(lparenCount)) )
							{
								if (state.backtracking > 0)
								{
									state.failed = true;
									return sqlStatements;
								}
								throw new FailedPredicateException(input, "sel_Start", "IsLessOrZero(lparenCount)");
							}

							// Each consumed ')' lowers lparenCount by one outside backtracking, so
							// the predicate is evaluated again with the new value on the next
							// iteration.
							Match(input, RPAREN, Follow._RPAREN_in_sel_Start1282); if (state.failed) return sqlStatements;
							if ( state.backtracking == 0 )
							{
								 lparenCount--; 
							}
						}
					}
					finally
					{
					}

					// GenericSQL.g:321:3: ( ext_SEL[statementItem] )?
					int alt5 = 2;
					try
					{
						int LA5_0 = input.LA(1);

						// One of these four token types, UNION among them, means a set operation
						// follows, and ext_SEL is entered.
						if ( LA5_0 == 62 || LA5_0 == 93 || LA5_0 == 117 || LA5_0 == UNION )
						{
							alt5 = 1;
						}
					}
					finally
					{
					}
					switch ( alt5 )
					{
						case 1:
							// GenericSQL.g:321:5: ext_SEL[statementItem]
							{
								if ( state.backtracking == 0 )
								{
									// The new SQLStatementList item is created from LT(1), the
									// first token of the set operation, and LT(-1), the last token
									// already consumed. It serves as the container for the
									// branches ext_SEL parses.
									t = input.LT(1);
									statementItem = CreateStatementItem(t, input.LT(-1), VEItemType.SQL_SQL);
								}

								PushFollow(Follow._ext_SEL_in_sel_Start1309);
								ext_SEL92 = ext_SEL(statementItem);
								PopFollow();

								if (state.failed) return sqlStatements;
								if ( state.backtracking == 0 )
								{
									// The branch statements are appended after the first SELECT's
									// statement, then statementItem is removed as the last
									// container. This ends its scope once ext_SEL has returned.
									sqlStatements.AddRange(ext_SEL92); RemoveLastContainer(statementItem);
								}

							}
							break;

					}
				}

			}
			catch (RecognitionException exception)
			{
				ReportError(exception);
				Recover(input, exception);

			}
		}
		finally
		{
			LeaveRule("sel_Start", CAST);

		}

		return sqlStatements;
	}

	/// <summary>
	/// Matches one token in the range SELECT..SELECTBLOB, then an optional TOP clause. It returns a
	/// fresh ExpressionDetails holding the TOP expression's links, which stays empty when there is
	/// no TOP or when matching fails.
	/// </summary>
	[GrammarRule("select_KEYWORD")]
	private ExpressionDetails select_KEYWORD()
	{
		EnterRule("select_KEYWORD", CHAINE);
		ExpressionDetails links = null;

		var number_id_and_bind_variable93 = default(number_id_and_bind_variable_return);


						 links = new ExpressionDetails(); 

		try
		{
			try
			{
				// GenericSQL.g:343:3: ( SELECT | SELECTBLOB ) ({...}? TOP number_id_and_bind_variable | )
				if ( input.LA(1) >= SELECT && input.LA(1) <= SELECTBLOB ) 
				{
					// Matching a set of token types by hand: consume the token and clear
					// errorRecovery so that later errors are reported again.
					input.Consume();
					state.errorRecovery = false;
					state.failed = false;
				}
				else 
				{
					if (state.backtracking > 0)
					{
						state.failed = true;
						return links;
					}
					MismatchedSetException mse = new MismatchedSetException(null, input);
					throw mse;
				}

				// GenericSQL.g:343:32: ( {...}? TOP number_id_and_bind_variable | )
				int alt6 = 2;
				try
				{
					// dfa44 decides between the TOP alternative and the empty alternative. A
					// NoViableAltException from it is rethrown and handled by the catch below.
					alt6 = dfa44.Predict(input);
				}
				catch (NoViableAltException)
				{
					throw;
				}
				finally
				{
				}
				switch (alt6)
				{
					case 1:
						// GenericSQL.g:343:34: {...}? TOP number_id_and_bind_variable
						{
							Match(input, TOP, Follow._TOP_in_select_KEYWORD1361); if (state.failed) return links;
							PushFollow(Follow._number_id_and_bind_variable_in_select_KEYWORD1367);
							number_id_and_bind_variable93 = number_id_and_bind_variable();
							PopFollow();

							if (state.failed) return links;
							if ( state.backtracking == 0 )
							{
								// For "SELECT TOP 10", number_id_and_bind_variable parses "10" as
								// a NOMBRE, and its links are merged into links.
								AddExpressionDetailAsStatment(links, (number_id_and_bind_variable93 != null ? number_id_and_bind_variable93.expLinks : default(ExpressionDetails)));
							}

						}
						break;

				}
			}
			catch (RecognitionException exception)
			{
				ReportError(exception);
				Recover(input, exception);

			}
		}
		finally
		{
			LeaveRule("select_KEYWORD", CHAINE);

		}
		return links;
	}

	/// <summary>
	/// Parses the operand of TOP: either the ALL alternative or a simple_expression, then an
	/// optional "START AT simple_expression". The links of both expressions are merged into
	/// retval.expLinks, and ALL adds none.
	/// </summary>
	[GrammarRule("number_id_and_bind_variable")]
	private number_id_and_bind_variable_return number_id_and_bind_variable()
	{
		EnterRule("number_id_and_bind_variable", CHECK);
		var retval = new number_id_and_bind_variable_return(this);
		retval.Start = input.LT(1);

		var simple_expression94 = default(simple_expression_return);

		var simple_expression95 = default(simple_expression_return);


					retval.expLinks = new ExpressionDetails(); 

		try
		{
			try
			{
				// GenericSQL.g:369:3: ( ALL | simple_expression ) ({...}? START AT simple_expression )?
				// GenericSQL.g:369:5: ( ALL | simple_expression )
				int alt7 = 2;
				try
				{
					int LA7_0 = input.LA(1);

					// This token type is the one the ALL alternative matches. The broad set in the
					// next test is every token that can begin a simple_expression.
					if ( LA7_0 == 5 )
					{
						alt7 = 1;
					}
					else if ( LA7_0 == 9 || LA7_0 == AT || LA7_0 == CASE || (LA7_0 >= CHAINE && LA7_0 <= CHECK) || LA7_0 == COLON || LA7_0 == 32 || LA7_0 == 35 || (LA7_0 >= DATE && LA7_0 <= DECODE) || LA7_0 == DESC || LA7_0 == 52 || LA7_0 == 63 || LA7_0 == 65 || LA7_0 == 103 || LA7_0 == 108 || LA7_0 == LPAREN || LA7_0 == MUL || LA7_0 == 121 || LA7_0 == 124 || LA7_0 == NOMBRE || LA7_0 == 132 || LA7_0 == 156 || (LA7_0 >= RIGHT && LA7_0 <= ROW) || LA7_0 == START || (LA7_0 >= TIME && LA7_0 <= TRIM) || LA7_0 == 204 || LA7_0 == 207 || LA7_0 == YES )
					{
						alt7 = 2;
					}

					else
					{
						if (state.backtracking > 0)
						{
							state.failed = true;
							return retval;
						}
						NoViableAltException nvae = new NoViableAltException("", DESC, 0, input);
						throw nvae;
					}
				}
				finally
				{
				}

				switch (alt7)
				{
					case 1:
						// GenericSQL.g:369:7: ALL
						{
							Match(input, 5, Follow._ALL_in_number_id_and_bind_variable1393); if (state.failed) return retval;

						}
						break;
					case 2:
						// GenericSQL.g:371:5: simple_expression
						{
							PushFollow(Follow._simple_expression_in_number_id_and_bind_variable1402);
							simple_expression94 = simple_expression();
							PopFollow();

							if (state.failed) return retval;
							if ( state.backtracking == 0 )
							{
								AddExpressionDetailAsStatment(retval.expLinks, (simple_expression94 != null ? simple_expression94.expLinks : default(ExpressionDetails)));
							}

						}
						break;

				}
				// GenericSQL.g:372:3: ({...}? START AT simple_expression )?
				int alt8 = 2;
				try
				{
					int LA8_0 = input.LA(1);

					// START is not always followed by AT in this position, so the synpred11
					// fragment is tried speculatively. Only a successful trial lets the START AT
					// branch run.
					if ( LA8_0 == START && (EvaluatePredicate(synpred11_GenericSQL_fragment)) )
					{
						alt8 = 1;
					}
				}
				finally
				{
				}
				switch (alt8)
				{
					case 1:
						// GenericSQL.g:372:5: {...}? START AT simple_expression
						{
							Match(input, START, Follow._START_in_number_id_and_bind_variable1419); if (state.failed) return retval;
							Match(input, AT, Follow._AT_in_number_id_and_bind_variable1421); if (state.failed) return retval;
							PushFollow(Follow._simple_expression_in_number_id_and_bind_variable1427);
							simple_expression95 = simple_expression();
							PopFollow();

							if (state.failed) return retval;
							if ( state.backtracking == 0 )
							{
								AddExpressionDetailAsStatment(retval.expLinks, (simple_expression95 != null ? simple_expression95.expLinks : default(ExpressionDetails)));
							}

						}
						break;

				}
				// Stop is recorded only on a successful parse. Failures return earlier or go
				// through the catch with Stop unset.
				retval.Stop = input.LT(-1);
			}
			catch (RecognitionException exception)
			{
				ReportError(exception);
				Recover(input, exception);

			}
		}
		finally
		{
			LeaveRule("number_id_and_bind_variable", CHECK);

		}
		return retval;
	}

	/// <summary>
	/// Parses one operand, which can be a number, an identifier-like token (idSPEC), a bind
	/// variable written as ':' plus a name, or a parenthesized simple_expression_list. Only the
	/// parenthesized form adds entries to expLinks, so bare numbers, names and bind variables
	/// return an empty ExpressionDetails.
	/// </summary>
	[GrammarRule("simple_expression")]
	private simple_expression_return simple_expression()
	{
		EnterRule("simple_expression", COLLATE);
		var retval = new simple_expression_return(this);
		retval.Start = input.LT(1);

		var simple_expression_list96 = default(simple_expression_list_return);


						retval.expLinks = new ExpressionDetails(); 

		try
		{
			try
			{
				// GenericSQL.g:474:3: ( NOMBRE | idSPEC | COLON ( NOMBRE | idSPEC | ORDER | GROUP | OPTION | row_limiting_clause_keywords ) | LPAREN simple_expression_list RPAREN )
				int alt10 = 4;
				try
				{
					// One token of lookahead picks the alternative. MUL is in the idSPEC group, so
					// '*' on its own is read as an identifier here.
					switch (input.LA(1))
					{
					case NOMBRE:
						{
							alt10 = 1;
							}
						break;
					case 9:
					case AT:
					case CASE:
					case CHAINE:
					case CHECK:
					case 32:
					case 35:
					case DATE:
					case DECODE:
					case DESC:
					case 52:
					case 63:
					case 65:
					case 103:
					case 108:
					case MUL:
					case 121:
					case 124:
					case 132:
					case 156:
					case RIGHT:
					case ROW:
					case START:
					case TIME:
					case 189:
					case TOP:
					case 191:
					case TRIM:
					case 204:
					case 207:
					case YES:
						{
							alt10 = 2;
							}
						break;
					case COLON:
						{
							alt10 = 3;
							}
						break;
					case LPAREN:
						{
							alt10 = 4;
							}
						break;
					default:
						if (state.backtracking > 0)
						{
							state.failed = true;
							return retval;
						}
						NoViableAltException nvae = new NoViableAltException("", DISTINCTROW, 0, input);
						throw nvae;
					}
				}
				finally
				{
				}

				switch (alt10)
				{
					case 1:
						// GenericSQL.g:475:5: NOMBRE
						{
							Match(input, NOMBRE, Follow._NOMBRE_in_simple_expression1450); if (state.failed) return retval;

						}
						break;
					case 2:
						// GenericSQL.g:476:5: idSPEC
						{
							PushFollow(Follow._idSPEC_in_simple_expression1454);
							idSPEC();
							PopFollow();

							if (state.failed) return retval;
						}
						break;
					case 3:
						// GenericSQL.g:477:5: COLON ( NOMBRE | idSPEC | ORDER | GROUP | OPTION | row_limiting_clause_keywords )
						{
							// After ':' the bind-variable name may be a number, an identifier, or
							// the keywords ORDER, GROUP or OPTION. For example ":ORDER" is
							// accepted as a bind variable.
							Match(input, COLON, Follow._COLON_in_simple_expression1458); if (state.failed) return retval;
							// GenericSQL.g:478:5: ( NOMBRE | idSPEC | ORDER | GROUP | OPTION | row_limiting_clause_keywords )
							int alt9 = 6;
							try
							{
								switch (input.LA(1))
								{
								case NOMBRE:
									{
										alt9 = 1;
										}
									break;
								case 9:
								case AT:
								case CASE:
								case CHAINE:
								case CHECK:
								case 32:
								case 35:
								case DATE:
								case DECODE:
								case DESC:
								case 52:
								case 63:
								case 65:
								case 103:
								case 108:
								case MUL:
								case 121:
								case 124:
								case 132:
								case 156:
								case RIGHT:
								case ROW:
								case START:
								case TIME:
								case 189:
								case TOP:
								case 191:
								case TRIM:
								case 204:
								case 207:
								case YES:
									{
										alt9 = 2;
										}
									break;
								case ORDER:
									{
										alt9 = 3;
										}
									break;
								case GROUP:
									{
										alt9 = 4;
										}
									break;
								case OPTION:
									{
										alt9 = 5;
										}
									break;
								// These token types begin row_limiting_clause_keywords, which can
								// also serve as a bind-variable name after ':'.
								case 71:
								case 72:
								case 105:
								case 136:
								case 138:
								case 214:
									{
										alt9 = 6;
										}
									break;
								default:
									if (state.backtracking > 0)
									{
										state.failed = true;
										return retval;
									}
									NoViableAltException nvae = new NoViableAltException("", DISTINCT, 0, input);
									throw nvae;
								}
							}
							finally
							{
							}

							switch (alt9)
							{
								case 1:
									// GenericSQL.g:479:9: NOMBRE
									{
										Match(input, NOMBRE, Follow._NOMBRE_in_simple_expression1461); if (state.failed) return retval;

									}
									break;
								case 2:
									// GenericSQL.g:480:9: idSPEC
									{
										PushFollow(Follow._idSPEC_in_simple_expression1465);
										idSPEC();
										PopFollow();

										if (state.failed) return retval;
									}
									break;
								case 3:
									// GenericSQL.g:481:9: ORDER
									{
										Match(input, ORDER, Follow._ORDER_in_simple_expression1469); if (state.failed) return retval;

									}
									break;
								case 4:
									// GenericSQL.g:482:9: GROUP
									{
										Match(input, GROUP, Follow._GROUP_in_simple_expression1473); if (state.failed) return retval;

									}
									break;
								case 5:
									// GenericSQL.g:483:9: OPTION
									{
										Match(input, OPTION, Follow._OPTION_in_simple_expression1476); if (state.failed) return retval;

									}
									break;
								case 6:
									// GenericSQL.g:485:9: row_limiting_clause_keywords
									{
										PushFollow(Follow._row_limiting_clause_keywords_in_simple_expression1480);
										row_limiting_clause_keywords();
										PopFollow();

										if (state.failed) return retval;
									}
									break;

							}
						}
						break;
					case 4:
						// GenericSQL.g:488:5: LPAREN simple_expression_list RPAREN
						{
							Match(input, LPAREN, Follow._LPAREN_in_simple_expression1486); if (state.failed) return retval;
							PushFollow(Follow._simple_expression_list_in_simple_expression1494);
							simple_expression_list96 = simple_expression_list();
							PopFollow();

							if (state.failed) return retval;
							if ( state.backtracking == 0 )
							{
								// The links of the inner list are merged before the closing RPAREN
								// is matched. If that match fails, the merged links stay in retval
								// but Stop is not set.
								AddExpressionDetailAsStatment(retval.expLinks, (simple_expression_list96 != null ? simple_expression_list96.expLinks : default(ExpressionDetails)));
							}
							Match(input, RPAREN, Follow._RPAREN_in_simple_expression1500); if (state.failed) return retval;
						}
						break;

				}
				retval.Stop = input.LT(-1);
			}
			catch (RecognitionException exception)
			{
				ReportError(exception);
				Recover(input, exception);

			}
		}
		finally
		{
			LeaveRule("simple_expression", COLLATE);

		}
		return retval;
	}

	/// <summary>
	/// Parses one simple_expression followed by any number of operator-plus-simple_expression
	/// pairs, merging each operand's links into retval.expLinks. For "a + :b * 2" it reads a, then
	/// PLUS with :b, then MUL with 2, giving three merges. Here only parenthesized operands carry
	/// links.
	/// </summary>
	[GrammarRule("simple_expression_list")]
	private simple_expression_list_return simple_expression_list()
	{
		EnterRule("simple_expression_list", COLLECT);
		var retval = new simple_expression_list_return(this);
		retval.Start = input.LT(1);

		var simple_expression97 = default(simple_expression_return);

		var simple_expression98 = default(simple_expression_return);


						retval.expLinks = new ExpressionDetails(); 

		try
		{
			try
			{
				// GenericSQL.g:494:3: simple_expression ( ({...}? MINUS | {...}? MUL | PLUS ) simple_expression )*
				PushFollow(Follow._simple_expression_in_simple_expression_list1522);
				simple_expression97 = simple_expression();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
					AddExpressionDetailAsStatment(retval.expLinks, (simple_expression97 != null ? simple_expression97.expLinks : default(ExpressionDetails)));
				}
				// GenericSQL.g:495:3: ( ({...}? MINUS | {...}? MUL | PLUS ) simple_expression )*
				try
				{
					for (;;)
					{
						int alt12 = 2;
						try
						{
							int LA12_0 = input.LA(1);

							// The loop continues only when an operator is next and the synpred12
							// fragment parses. This lets a trailing '-', '*' or '+' that belongs
							// to an outer construct stop the list.
							if ( (LA12_0 == MINUS || LA12_0 == MUL || LA12_0 == PLUS) && (EvaluatePredicate(synpred12_GenericSQL_fragment)) )
							{
								alt12 = 1;
							}

						}
						finally
						{
						}
						if ( alt12 != 1 )
							break;

						// GenericSQL.g:495:5: ( {...}? MINUS | {...}? MUL | PLUS ) simple_expression
						if ( input.LA(1) == MINUS || input.LA(1) == MUL || input.LA(1) == PLUS )
						{
							// The operator is consumed as a set token and not kept, so expLinks
							// records operands only.
							input.Consume();
							state.errorRecovery = false;
							state.failed = false;
						}
						else
						{
							if (state.backtracking > 0)
							{
								state.failed = true;
								return retval;
							}
							MismatchedSetException mse = new MismatchedSetException(null, input);
							throw mse;
						}

						PushFollow(Follow._simple_expression_in_simple_expression_list1564);
						simple_expression98 = simple_expression();
						PopFollow();

						if (state.failed) return retval;
						if ( state.backtracking == 0 )
						{
							// Each later operand is merged into the same ExpressionDetails, in
							// left-to-right order.
							AddExpressionDetailAsStatment(retval.expLinks, (simple_expression98 != null ? simple_expression98.expLinks : default(ExpressionDetails)));
						}
					}
				}
				finally
				{
				}

				// Stop marks the last operand's final token, so Start..Stop spans the whole
				// expression list.
				retval.Stop = input.LT(-1);
			}
			catch (RecognitionException exception)
			{
				ReportError(exception);
				Recover(input, exception);

			}
		}
		finally
		{
			LeaveRule("simple_expression_list", COLLECT);

		}
		return retval;
	}

}
}
