#pragma warning disable 168, 219
#pragma warning disable 162

#pragma warning disable 219
#pragma warning disable 162


using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
using System.Collections.Generic;
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2;



using Antlr.Runtime;


using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2;

public partial class transactSqlServerParser : BaseParser {
	// $ANTLR start "index_option"
	[GrammarRule("index_option")]
	private void index_option()
	{
		EnterRule("index_option", 68);
		try
		{
			// Grammars\\transactSqlServerParser.g:1514:13: ( PAD_INDEX EQUAL ( ON | OFF ) | FILLFACTOR EQUAL fillfactor | IGNORE_DUP_KEY EQUAL ( ON | OFF ) | STATISTICS_NORECOMPUTE EQUAL ( ON | OFF ) | ALLOW_ROW_LOCKS EQUAL ( ON | OFF ) | ALLOW_PAGE_LOCKS EQUAL ( ON | OFF ) | DATA_COMPRESSION EQUAL ( NONE | ROW | PAGE ) ( ON PARTITIONS LPAREN ( partition_number_expression | range )+ RPAREN )? )
			int alt181 = 7;
			// The option is chosen from the first token alone, since each option keyword begins
			// exactly one alternative.
			switch (input.LA(1))
			{
			case PAD_INDEX:
				{
				alt181 = 1;
				}
				break;
			case FILLFACTOR:
				{
				alt181 = 2;
				}
				break;
			case IGNORE_DUP_KEY:
				{
				alt181 = 3;
				}
				break;
			case STATISTICS_NORECOMPUTE:
				{
				alt181 = 4;
				}
				break;
			case ALLOW_ROW_LOCKS:
				{
				alt181 = 5;
				}
				break;
			case ALLOW_PAGE_LOCKS:
				{
				alt181 = 6;
				}
				break;
			case DATA_COMPRESSION:
				{
				alt181 = 7;
				}
				break;
			default:
				{
				// While backtracking, a mismatch only sets state.failed and returns so the caller
				// can try another alternative; outside backtracking it throws and the catch below
				// reports and recovers.
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae = new NoViableAltException("", 181, 0, input);
				throw nvae;
				}
			}

			switch (alt181)
			{
			case 1 :
				// Grammars\\transactSqlServerParser.g:1515:17: PAD_INDEX EQUAL ( ON | OFF )
				{
				Match(input,PAD_INDEX,Follow._PAD_INDEX_in_index_option5296); if (state.failed) return ;
				Match(input,Equals_Operator,Follow._Equals_Operator_in_index_option5298); if (state.failed) return ;
				// ON and OFF are tested as one range of token types, so this check relies on OFF
				// and ON being numbered next to each other with nothing between them. The same
				// check repeats in cases 3 to 6.
				if ((input.LA(1) >= OFF && input.LA(1) <= ON) ) {
					input.Consume();
					state.errorRecovery = false;state.failed = false;
				}
				else
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    MismatchedSetException mse = new MismatchedSetException(null,input);
				    throw mse;
				}


				}
				break;
			case 2 :
				// Grammars\\transactSqlServerParser.g:1517:4: FILLFACTOR EQUAL fillfactor
				{
				Match(input,FILLFACTOR,Follow._FILLFACTOR_in_index_option5316); if (state.failed) return ;
				Match(input,Equals_Operator,Follow._Equals_Operator_in_index_option5318); if (state.failed) return ;
				PushFollow(Follow._fillfactor_in_index_option5320);
				fillfactor();
				// Every PushFollow is paired with this decrement so the follow-set stack stays
				// balanced once the subrule returns, including when it returns early on failure.
				state._fsp--;
				if (state.failed) return ;

				}
				break;
			case 3 :
				// Grammars\\transactSqlServerParser.g:1518:4: IGNORE_DUP_KEY EQUAL ( ON | OFF )
				{
				Match(input,IGNORE_DUP_KEY,Follow._IGNORE_DUP_KEY_in_index_option5328); if (state.failed) return ;
				Match(input,Equals_Operator,Follow._Equals_Operator_in_index_option5330); if (state.failed) return ;
				if ((input.LA(1) >= OFF && input.LA(1) <= ON) ) {
					input.Consume();
					state.errorRecovery = false;state.failed = false;
				}
				else
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    MismatchedSetException mse = new MismatchedSetException(null,input);
				    throw mse;
				}


				}
				break;
			case 4 :
				// Grammars\\transactSqlServerParser.g:1519:4: STATISTICS_NORECOMPUTE EQUAL ( ON | OFF )
				{
				Match(input,STATISTICS_NORECOMPUTE,Follow._STATISTICS_NORECOMPUTE_in_index_option5348); if (state.failed) return ;
				Match(input,Equals_Operator,Follow._Equals_Operator_in_index_option5350); if (state.failed) return ;
				if ((input.LA(1) >= OFF && input.LA(1) <= ON) ) {
					input.Consume();
					state.errorRecovery = false;state.failed = false;
				}
				else
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    MismatchedSetException mse = new MismatchedSetException(null,input);
				    throw mse;
				}


				}
				break;
			case 5 :
				// Grammars\\transactSqlServerParser.g:1520:4: ALLOW_ROW_LOCKS EQUAL ( ON | OFF )
				{
				Match(input,ALLOW_ROW_LOCKS,Follow._ALLOW_ROW_LOCKS_in_index_option5368); if (state.failed) return ;
				Match(input,Equals_Operator,Follow._Equals_Operator_in_index_option5370); if (state.failed) return ;
				if ((input.LA(1) >= OFF && input.LA(1) <= ON) ) {
					input.Consume();
					state.errorRecovery = false;state.failed = false;
				}
				else
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    MismatchedSetException mse = new MismatchedSetException(null,input);
				    throw mse;
				}


				}
				break;
			case 6 :
				// Grammars\\transactSqlServerParser.g:1521:4: ALLOW_PAGE_LOCKS EQUAL ( ON | OFF )
				{
				Match(input,ALLOW_PAGE_LOCKS,Follow._ALLOW_PAGE_LOCKS_in_index_option5388); if (state.failed) return ;
				Match(input,Equals_Operator,Follow._Equals_Operator_in_index_option5390); if (state.failed) return ;
				if ((input.LA(1) >= OFF && input.LA(1) <= ON) ) {
					input.Consume();
					state.errorRecovery = false;state.failed = false;
				}
				else
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    MismatchedSetException mse = new MismatchedSetException(null,input);
				    throw mse;
				}


				}
				break;
			case 7 :
				// Grammars\\transactSqlServerParser.g:1522:4: DATA_COMPRESSION EQUAL ( NONE | ROW | PAGE ) ( ON PARTITIONS LPAREN ( partition_number_expression | range )+ RPAREN )?
				{
				Match(input,DATA_COMPRESSION,Follow._DATA_COMPRESSION_in_index_option5408); if (state.failed) return ;
				Match(input,Equals_Operator,Follow._Equals_Operator_in_index_option5410); if (state.failed) return ;
				// The compression level is tested token by token rather than as a range, so NONE,
				// PAGE and ROW need not be adjacent token types.
				if (input.LA(1) == NONE || input.LA(1) == PAGE || input.LA(1)==ROW ) {
					input.Consume();
					state.errorRecovery = false;state.failed = false;
				}
				else
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    MismatchedSetException mse = new MismatchedSetException(null,input);
				    throw mse;
				}

				// Grammars\\transactSqlServerParser.g:1524:3: ( ON PARTITIONS LPAREN ( partition_number_expression | range )+ RPAREN )?
				int alt180 = 2;
				// The partition clause is optional and is taken only when the next token is ON;
				// anything else leaves the option ending after the compression level.
				int LA180_0 = input.LA(1);
				if ( (LA180_0 == ON) )
				{
					alt180 = 1;
				}
				switch (alt180)
				{
				case 1 :
					// Grammars\\transactSqlServerParser.g:1526:5: ON PARTITIONS LPAREN ( partition_number_expression | range )+ RPAREN
					{
					Match(input,ON,Follow._ON_in_index_option5436); if (state.failed) return ;
					Match(input,PARTITIONS,Follow._PARTITIONS_in_index_option5438); if (state.failed) return ;
					Match(input,Left_Paren,Follow._Left_Paren_in_index_option5444); if (state.failed) return ;
					// Grammars\\transactSqlServerParser.g:1530:6: ( partition_number_expression | range )+
					int cnt179=0;
					do 
					{
						int alt179 = 3;
						int LA179_0 = input.LA(1);
						// One partition number is told from a range by the second token: a number
						// followed by ")" or another number is a single partition, a number
						// followed by TO starts a range. Any other second token leaves alt179 at 3
						// and ends the loop.
						if ( ((LA179_0 >= Unsigned_Float && LA179_0 <= Unsigned_Large_Integer)) )
						{
							int LA179_2 = input.LA(2);
							if ( (LA179_2 == Right_Paren || (LA179_2 >= Unsigned_Float && LA179_2 <= Unsigned_Large_Integer)) )
							{
								alt179 = 1;
							}
							else if ( (LA179_2 == TO) )
							{
								alt179 = 2;
							}


						}

						switch (alt179)
						{
						case 1 :
							// Grammars\\transactSqlServerParser.g:1535:7: partition_number_expression
							{
							PushFollow(Follow._partition_number_expression_in_index_option5448);
							partition_number_expression();
							state._fsp--;
							if (state.failed) return ;

							}
							break;
						case 2 :
							// Grammars\\transactSqlServerParser.g:1537:7: range
							{
							PushFollow(Follow._range_in_index_option5452);
							range();
							state._fsp--;
							if (state.failed) return ;

							}
							break;

						default:
							// The list needs at least one item; after one or more items the loop
							// exits quietly and the Right_Paren match below reports any stray
							// token. With zero items it fails while backtracking or throws
							// EarlyExitException.
							if (cnt179 >= 1) goto loop179;
							if (state.backtracking > 0) {state.failed = true; return ;}
							EarlyExitException eee = new EarlyExitException(179, input);
							throw eee;
						}
						cnt179++;
					} while (true);

					loop179:
						;	// Stops C# compiler whining that label 'loop179' has no statements
					Match(input,Right_Paren,Follow._Right_Paren_in_index_option5457); if (state.failed) return ;

					}
					break;

				}


				}
				break;

			}
		}
		catch (RecognitionException re)
		{
			// A recognition error is reported and resynchronised here rather than propagated, so
			// the caller continues after a malformed option.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// do for sure before leaving
			LeaveRule("index_option", 68);
		}
	}
	// $ANTLR end "index_option"

	// $ANTLR start "range"
	[GrammarRule("range")]
	private void range()
	{
		EnterRule("range", 69);
		try
		{
			// Grammars\\transactSqlServerParser.g:1555:3: ( partition_number_expression TO partition_number_expression )
			// Grammars\\transactSqlServerParser.g:1556:5: partition_number_expression TO partition_number_expression
			{
			// A range is two partition numbers joined by TO; the caller picks this rule only after
			// seeing TO as the second token.
			PushFollow(Follow._partition_number_expression_in_range5486);
			partition_number_expression();
			state._fsp--;
			if (state.failed) return ;
			Match(input,TO,Follow._TO_in_range5488); if (state.failed) return ;
			PushFollow(Follow._partition_number_expression_in_range5490);
			partition_number_expression();
			state._fsp--;
			if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// do for sure before leaving
			LeaveRule("range", 69);
		}
	}
	// $ANTLR end "range"

	// $ANTLR start "partition_number_expression"
	[GrammarRule("partition_number_expression")]
	private void partition_number_expression()
	{
		EnterRule("partition_number_expression", 70);
		try
		{
			// Grammars\\transactSqlServerParser.g:1568:11: unsigned_numeric_literal
			{
			PushFollow(Follow._unsigned_numeric_literal_in_partition_number_expression5504);
			unsigned_numeric_literal();
			state._fsp--;
			if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// do for sure before leaving
			LeaveRule("partition_number_expression", 70);
		}
	}
	// $ANTLR end "partition_number_expression"

	// $ANTLR start "partition_scheme_name"
	[GrammarRule("partition_scheme_name")]
	private void partition_scheme_name()
	{
		EnterRule("partition_scheme_name", 71);
		try
		{
			// Grammars\\transactSqlServerParser.g:1577:4: ( identifier )
			// Grammars\\transactSqlServerParser.g:1578:5: identifier
			{
			PushFollow(Follow._identifier_in_partition_scheme_name5516);
			identifier();
			state._fsp--;
			if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// do for sure before leaving
			LeaveRule("partition_scheme_name", 71);
		}
	}
	// $ANTLR end "partition_scheme_name"

	// $ANTLR start "partition_column_name"
	[GrammarRule("partition_column_name")]
	private void partition_column_name()
	{
		EnterRule("partition_column_name", 72);
		try
		{
			// Grammars\\transactSqlServerParser.g:1581:3: ( identifier )
			// Grammars\\transactSqlServerParser.g:1582:5: identifier
			{
			PushFollow(Follow._identifier_in_partition_column_name5526);
			identifier();
			state._fsp--;
			if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// do for sure before leaving
			LeaveRule("partition_column_name", 72);
		}
	}
	// $ANTLR end "partition_column_name"

	// $ANTLR start "filegroup"
	[GrammarRule("filegroup")]
	private void filegroup()
	{
		EnterRule("filegroup", 73);
		try
		{
			// Grammars\\transactSqlServerParser.g:1585:3: ( identifier )
			// Grammars\\transactSqlServerParser.g:1586:5: identifier
			{
			PushFollow(Follow._identifier_in_filegroup5535);
			identifier();
			state._fsp--;
			if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// do for sure before leaving
			LeaveRule("filegroup", 73);
		}
	}
	// $ANTLR end "filegroup"

	// $ANTLR start "schema_name"
	[GrammarRule("schema_name")]
	private void schema_name()
	{
		EnterRule("schema_name", 74);
		try
		{
			// Grammars\\transactSqlServerParser.g:1589:3: ( identifier )
			// Grammars\\transactSqlServerParser.g:1590:5: identifier
			{
			PushFollow(Follow._identifier_in_schema_name5544);
			identifier();
			state._fsp--;
			if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// do for sure before leaving
			LeaveRule("schema_name", 74);
		}
	}
	// $ANTLR end "schema_name"

	// $ANTLR start "referenced_table_name"
	[GrammarRule("referenced_table_name")]
	private ParserRuleReturnScope<IToken> referenced_table_name()
	{
		EnterRule("referenced_table_name", 75);

		// Start is captured before the subrule runs and Stop after it, so the caller receives the
		// token span of the table name. On failure Stop stays unset.
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);
		try
		{
			// Grammars\\transactSqlServerParser.g:1593:3: ( table_name )
			// Grammars\\transactSqlServerParser.g:1594:5: table_name
			{
			PushFollow(Follow._table_name_in_referenced_table_name5556);
			table_name();
			state._fsp--;
			if (state.failed) return retval;

			}

			// LT(-1) is the last token consumed, i.e. the final token of the table name.
			retval.Stop = input.LT(-1);
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// do for sure before leaving
			LeaveRule("referenced_table_name", 75);
		}
		return retval;
	}
	// $ANTLR end "referenced_table_name"

	// $ANTLR start "ref_column"
	[GrammarRule("ref_column")]
	private ParserRuleReturnScope<IToken> ref_column()
	{
		EnterRule("ref_column", 76);

		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);
		try
		{
			// Grammars\\transactSqlServerParser.g:1597:3: ( identifier )
			// Grammars\\transactSqlServerParser.g:1598:5: identifier
			{
			PushFollow(Follow._identifier_in_ref_column5567);
			identifier();
			state._fsp--;
			if (state.failed) return retval;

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
			// do for sure before leaving
			LeaveRule("ref_column", 76);
		}
		return retval;
	}
	// $ANTLR end "ref_column"

	// $ANTLR start "logical_expression"
	[GrammarRule("logical_expression")]
	private void logical_expression()
	{
		EnterRule("logical_expression", 77);
		try
		{
			// Grammars\\transactSqlServerParser.g:1619:3: ( expression )
			// Grammars\\transactSqlServerParser.g:1620:5: expression
			{
			PushFollow(Follow._expression_in_logical_expression5579);
			expression();
			state._fsp--;
			if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// do for sure before leaving
			LeaveRule("logical_expression", 77);
		}
	}
	// $ANTLR end "logical_expression"

	// $ANTLR start "constant_expression"
	[GrammarRule("constant_expression")]
	private void constant_expression()
	{
		EnterRule("constant_expression", 78);
		try
		{
			// Grammars\\transactSqlServerParser.g:1632:5: ( expression )
			// Grammars\\transactSqlServerParser.g:1633:5: expression
			{
			PushFollow(Follow._expression_in_constant_expression5606);
			expression();
			state._fsp--;
			if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// do for sure before leaving
			LeaveRule("constant_expression", 78);
		}
	}
	// $ANTLR end "constant_expression"

	// $ANTLR start "function_call"
	// Grammars\\transactSqlServerParser.g:1728:1: function_call : identifier LPAREN ( expression ( COMMA expression )* )? RPAREN ;
	[GrammarRule("function_call")]
	private void function_call()
	{
		EnterRule("function_call", 79);
		try
		{
			// Grammars\\transactSqlServerParser.g:1730:13: identifier LPAREN ( expression ( COMMA expression )* )? RPAREN
			{
			PushFollow(Follow._identifier_in_function_call5617);
			identifier();
			state._fsp--;
			if (state.failed) return ;
			Match(input,Left_Paren,Follow._Left_Paren_in_function_call5619); if (state.failed) return ;
			// Grammars\\transactSqlServerParser.g:1731:13: ( expression ( COMMA expression )* )?
			int alt250 = 2;
			int LA250_0 = input.LA(1);
			// The argument list is entered only when the next token can begin an expression; this
			// set must be kept equal to the one in relationalExpression. On any other token, such
			// as ")", the call is parsed with no arguments.
			if ( (LA250_0 == 29 || LA250_0 == 42 || LA250_0 == 44 || LA250_0 == 56 || LA250_0 == 61 || LA250_0 == FALSE || LA250_0 == 106 || LA250_0 == Left_Paren || LA250_0 == 137 || (LA250_0 >= NTILE && LA250_0 <= NULL) || LA250_0 == 155 || LA250_0 == 188 || (LA250_0 >= ROW_NUMBER && LA250_0 <= Regular_Identifier) || (LA250_0 >= Signed_Float && LA250_0 <= Signed_Large_Integer) || (LA250_0 >= TRUE && LA250_0 <= Tilde) || LA250_0 == UNKNOWN || (LA250_0 >= Unsigned_Float && LA250_0 <= Unsigned_Large_Integer)) )
			{
				alt250 = 1;
			}
			switch (alt250)
			{
			case 1 :
				// Grammars\\transactSqlServerParser.g:1736:14: expression ( COMMA expression )*
				{
				PushFollow(Follow._expression_in_function_call5623);
				expression();
				state._fsp--;
				if (state.failed) return ;
				// Grammars\\transactSqlServerParser.g:1737:17: ( COMMA expression )*
				do 
				{
					int alt249 = 2;
					int LA249_0 = input.LA(1);
					// Each further argument must be preceded by a comma; a missing comma ends the
					// list and Right_Paren is then required.
					if ( (LA249_0 == Comma) )
					{
						alt249 = 1;
					}


					switch (alt249)
					{
					case 1 :
						// Grammars\\transactSqlServerParser.g:1742:18: COMMA expression
						{
						Match(input,Comma,Follow._Comma_in_function_call5626); if (state.failed) return ;
						PushFollow(Follow._expression_in_function_call5628);
						expression();
						state._fsp--;
						if (state.failed) return ;

						}
						break;

					default:
						goto loop249;
					}
				} while (true);

				loop249:
					;	// Stops C# compiler whining that label 'loop249' has no statements

				}
				break;

			}

			Match(input,Right_Paren,Follow._Right_Paren_in_function_call5635); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// do for sure before leaving
			LeaveRule("function_call", 79);
		}
	}
	// $ANTLR end "function_call"

	// $ANTLR start "expression"
	// Grammars\\transactSqlServerParser.g:1791:1: expression : relationalExpression ;
	[GrammarRule("expression")]
	private List<List<IToken>> expression()
	{
		EnterRule("expression", 80);
		// Each call pushes its own scope, so nested expressions, such as function arguments,
		// collect operators in separate lists without mixing with the outer one.
		expression_stack.Push(new expression_scope(this));
		List<List<IToken>> retval = null;

		try
		{ expression_stack.Peek().expressionOps =  new List<List<IToken>>();
		retval = expression_stack.Peek().expressionOps;
		    // Grammars\\transactSqlServerParser.g:1798:13: ( relationalExpression )
			// Grammars\\transactSqlServerParser.g:1799:13: relationalExpression
			{
			PushFollow(Follow._relationalExpression_in_expression5670);
			relationalExpression();
			state._fsp--;
			if (state.failed) return retval;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// do for sure before leaving
			LeaveRule("expression", 80);
			// The scope is popped in finally so the stack stays balanced on every exit, including
			// early returns on failure.
			expression_stack.Pop();

		}
		return retval;
	}
	// $ANTLR end "expression"


	// $ANTLR start "relationalExpression"
	// Grammars\\transactSqlServerParser.g:1802:1: relationalExpression : additiveExpression ( ( EQUAL | GT | LT | GE | GT_GT | LE | NE | NL | CONCAT ) additiveExpression )* ;
	[GrammarRule("relationalExpression")]
	private void relationalExpression()
	{
		EnterRule("relationalExpression", 81);
		try
		{
			// Grammars\\transactSqlServerParser.g:1803:9: ( additiveExpression ( ( EQUAL | GT | LT | GE | GT_GT | LE | NE | NL | CONCAT ) additiveExpression )* )
			// Grammars\\transactSqlServerParser.g:1804:9: additiveExpression ( ( EQUAL | GT | LT | GE | GT_GT | LE | NE | NL | CONCAT ) additiveExpression )*
			{
			PushFollow(Follow._additiveExpression_in_relationalExpression5684);
			additiveExpression();
			state._fsp--;
			if (state.failed) return ;
			// Grammars\\transactSqlServerParser.g:1805:9: ( ( EQUAL | GT | LT | GE | GT_GT | LE | NE | NL | CONCAT ) additiveExpression )*
			do 
			{
				int alt252 = 2;
				int LA252_0 = input.LA(1);
				// A comparison operator is consumed only when the token after it can begin an
				// operand; otherwise the loop stops and leaves the operator for an enclosing rule.
				// Concatenation is taken without that second look.
				if ( (LA252_0 == Equals_Operator || (LA252_0 >= Greater_Or_Equals_Operator && LA252_0 <= Greater_Than_Operator) || (LA252_0 >= Less_Or_Equals_Operator && LA252_0 <= Less_Than_Operator) || (LA252_0 >= Not_Equals_Operator && LA252_0 <= Not_Less_Operator)) )
				{
					int LA252_2 = input.LA(2);
					// This operand-start set matches the one used for function arguments.
					if ( (LA252_2 == 29 || LA252_2 == 42 || LA252_2 == 44 || LA252_2 == 56 || LA252_2 == 61 || LA252_2 == FALSE || LA252_2 == 106 || LA252_2 == Left_Paren || LA252_2 == 137 || (LA252_2 >= NTILE && LA252_2 <= NULL) || LA252_2 == 155 || LA252_2 == 188 || (LA252_2 >= ROW_NUMBER && LA252_2 <= Regular_Identifier) || (LA252_2 >= Signed_Float && LA252_2 <= Signed_Large_Integer) || (LA252_2 >= TRUE && LA252_2 <= Tilde) || LA252_2 == UNKNOWN || (LA252_2 >= Unsigned_Float && LA252_2 <= Unsigned_Large_Integer)) )
					{
						alt252 = 1;
					}


				}
				else if ( (LA252_0 == Concatenation_Operator) )
				{
					alt252 = 1;
				}

				switch (alt252)
				{
				case 1 :
					// Grammars\\transactSqlServerParser.g:1807:10: ( EQUAL | GT | LT | GE | GT_GT | LE | NE | NL | CONCAT ) additiveExpression
					{
					// The operator set is checked again before consuming it, so a mismatch here is
					// reported as a MismatchedSetException.
					if ( input.LA(1) == Concatenation_Operator || input.LA(1) == Equals_Operator || (input.LA(1) >= Greater_Or_Equals_Operator && input.LA(1) <= Greater_Than_Operator) || (input.LA(1) >= Less_Or_Equals_Operator && input.LA(1) <= Less_Than_Operator) || (input.LA(1) >= Not_Equals_Operator && input.LA(1) <= Not_Less_Operator) ) {
						input.Consume();
						state.errorRecovery = false;state.failed = false;
					}
					else
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    MismatchedSetException mse = new MismatchedSetException(null,input);
					    throw mse;
					}

					PushFollow(Follow._additiveExpression_in_relationalExpression5796);
					additiveExpression();
					state._fsp--;
					if (state.failed) return ;

					}
					break;

				default:
					goto loop252;
				}
			} while (true);

			loop252:
				;	// Stops C# compiler whining that label 'loop252' has no statements

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// do for sure before leaving
			LeaveRule("relationalExpression", 81);
		}
	}
	// $ANTLR end "relationalExpression"

	// $ANTLR start "additiveExpression"
	// Grammars\\transactSqlServerParser.g:1815:1: additiveExpression : multiplicativeExpression ( ( AND | CIRCUMFLEX | MINUS_SIGN | PLUS_SIGN | VERTICAL_BAR ) multiplicativeExpression )* ;
	[GrammarRule("additiveExpression")]
	private void additiveExpression()
	{
		EnterRule("additiveExpression", 82);
		try
		{
			// Grammars\\transactSqlServerParser.g:1816:5: ( multiplicativeExpression ( ( AND | CIRCUMFLEX | MINUS_SIGN | PLUS_SIGN | VERTICAL_BAR ) multiplicativeExpression )* )
			// Grammars\\transactSqlServerParser.g:1817:5: multiplicativeExpression ( ( AND | CIRCUMFLEX | MINUS_SIGN | PLUS_SIGN | VERTICAL_BAR ) multiplicativeExpression )*
			{
			PushFollow(Follow._multiplicativeExpression_in_additiveExpression5817);
			multiplicativeExpression();
			state._fsp--;
			if (state.failed) return ;
			// Grammars\\transactSqlServerParser.g:1818:5: ( ( AND | CIRCUMFLEX | MINUS_SIGN | PLUS_SIGN | VERTICAL_BAR ) multiplicativeExpression )*
			do 
			{
				int alt253 = 2;
				int LA253_0 = input.LA(1);
				// Ampersand, circumflex, minus, plus and vertical bar share this one precedence
				// level and bind to the left, so "a - b + c" is read as "(a - b) + c".
				if ( (LA253_0 == Ampersand || LA253_0 == Circumflex || LA253_0 == Minus_Sign || LA253_0 == Plus_Sign || LA253_0 == Vertical_Bar) )
				{
					alt253 = 1;
				}


				switch (alt253)
				{
				case 1 :
					// Grammars\\transactSqlServerParser.g:1819:7: ( AND | CIRCUMFLEX | MINUS_SIGN | PLUS_SIGN | VERTICAL_BAR ) multiplicativeExpression
					{
					// Single-value ranges like Ampersand to Ampersand match exactly that one token
					// type.
					if ( (input.LA(1) >= Ampersand && input.LA(1) <= Ampersand) || (input.LA(1) >= Circumflex && input.LA(1) <= Circumflex) || input.LA(1)==Minus_Sign || input.LA(1)==Plus_Sign || input.LA(1)==Vertical_Bar ) {
						input.Consume();
						state.errorRecovery = false;state.failed = false;
					}
					else
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    MismatchedSetException mse = new MismatchedSetException(null,input);
					    throw mse;
					}

					PushFollow(Follow._multiplicativeExpression_in_additiveExpression5845);
					multiplicativeExpression();
					state._fsp--;
					if (state.failed) return ;

					}
					break;

				default:
					goto loop253;
				}
			} while (true);

			loop253:
				;	// Stops C# compiler whining that label 'loop253' has no statements

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// do for sure before leaving
			LeaveRule("additiveExpression", 82);
		}
	}
	// $ANTLR end "additiveExpression"
}

}
