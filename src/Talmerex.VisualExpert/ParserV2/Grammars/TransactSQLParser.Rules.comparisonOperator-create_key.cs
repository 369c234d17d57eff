/*
 * Recognises single grammar rules of a SQL Server script: comparison signs, logical keywords with
 * an optional leading NOT, set operators between queries, brace-wrapped ODBC date-time literals
 * and the CREATE keyword. Every rule works the same way. It peeks at upcoming tokens with LA to
 * choose a numbered alternative, then consumes that alternative's tokens with Match. All rules
 * share the parser's input stream and state. When state.backtracking is above zero, a mismatch
 * sets state.failed and returns quietly so a speculative caller can try another path. Otherwise
 * the mismatch throws a RecognitionException, which the rule reports and recovers from.
 */
using Antlr.Runtime;
using System.CodeDom.Compiler;

namespace  Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class TransactSQLParser : BaseParser
	{
		/// <summary>
		/// Picks one of nine spellings built from ASSIGNEQUAL, LESSTHAN, GREATERTHAN and T__294,
		/// using at most two tokens of lookahead. It consumes exactly one or two tokens and returns
		/// nothing; callers see only how far the input advanced and the failure flag. For example,
		/// LESSTHAN then ASSIGNEQUAL chooses alternative 4 and consumes both tokens. LESSTHAN then
		/// ALL chooses alternative 6 and consumes only the LESSTHAN, leaving ALL for the caller.
		/// </summary>
		[GrammarRule("comparisonOperator")]
		private void comparisonOperator()
		{
			// EnterRule and the LeaveRule in the outer finally must use the same name and index.
			// The finally makes LeaveRule run on every exit, including the early returns taken
			// when state.failed is set.
			EnterRule("comparisonOperator", 441);
			try
			{
				//Grammars/TransactSQL.g:1073:5: ( ( ASSIGNEQUAL | LESSTHAN GREATERTHAN | T__294 ASSIGNEQUAL | LESSTHAN ASSIGNEQUAL | T__294 GREATERTHAN | LESSTHAN | GREATERTHAN ASSIGNEQUAL | T__294 LESSTHAN | GREATERTHAN ) )
				int alt579 = 9;
				try
				{
					try
					{
						// The first token fixes the family of alternatives. ASSIGNEQUAL alone is
						// complete, while LESSTHAN, T__294 and GREATERTHAN each need the second
						// token to decide. Any other first token leads to the default branch.
						switch (((IIntStream)input).LA(1))
						{
						case ASSIGNEQUAL:
							{
							alt579 = 1;
							}
							break;
						case LESSTHAN:
							{
							// A second token is read only here and in the T__294 and GREATERTHAN
							// branches. The single-token alternatives are accepted only after
							// checking what follows them.
							int LA579_2 = ((IIntStream)input).LA(2);

							if ((LA579_2 == GREATERTHAN))
							{
								alt579 = 2;
							}
							else if ((LA579_2 == ASSIGNEQUAL))
							{
								alt579 = 4;
							}
							else if ((LA579_2 == EOF || LA579_2 == ALL || (LA579_2 >= AND && LA579_2 <= ANY) || LA579_2 == ASCIIStringLiteral || LA579_2 == AUTO || (LA579_2 >= BASE64 && LA579_2 <= BINARY) || LA579_2 == 28 || LA579_2 == 34 || LA579_2 == 38 || LA579_2 == CONTAINS || LA579_2 == 43 || LA579_2 == 46 || (LA579_2 >= CURRENT_TIMESTAMP && LA579_2 <= CURRENT_USER) || LA579_2 == 51 || LA579_2 == 68 || LA579_2 == ESCAPE || (LA579_2 >= EXISTS && LA579_2 <= EXPLICIT) || (LA579_2 >= FAST && LA579_2 <= FASTFIRSTROW) || LA579_2 == 85 || LA579_2 == FREETEXT || (LA579_2 >= F_CONNECTIONS && LA579_2 <= F_VERSION) || LA579_2 == 125 || LA579_2 == 130 || LA579_2 == 133 || (LA579_2 >= IDENTITY && LA579_2 <= IDENTITYCOL) || LA579_2 == IN || (LA579_2 >= IO && LA579_2 <= Integer) || (LA579_2 >= KEEP && LA579_2 <= KEEPFIXED) || (LA579_2 >= LCURLY && LA579_2 <= LEFT) || (LA579_2 >= LIKE && LA579_2 <= LPAREN) || (LA579_2 >= MATCHED && LA579_2 <= MINUS) || LA579_2 == 172 || LA579_2 == 174 || LA579_2 == 178 || (LA579_2 >= NULL && LA579_2 <= NonQuotedIdentifier) || LA579_2 == OR || LA579_2 == 194 || LA579_2 == 196 || LA579_2 == 200 || LA579_2 == 206 || LA579_2 == 209 || LA579_2 == 213 || LA579_2 == 215 || (LA579_2 >= REFERENCES && LA579_2 <= REPEATABLEREAD) || (LA579_2 >= RIGHT && LA579_2 <= ROBUST) || (LA579_2 >= ROLLUP && LA579_2 <= ROWLOCK) || LA579_2 == Real || (LA579_2 >= SERIALIZABLE && LA579_2 <= SESSION_USER) || (LA579_2 >= SOME && LA579_2 <= SOURCE) || LA579_2 == SYSTEM_USER || (LA579_2 >= TABLOCK && LA579_2 <= TARGET) || (LA579_2 >= TIES && LA579_2 <= TILDE) || LA579_2 == 268 || LA579_2 == 270 || LA579_2 == 272 || LA579_2 == 274 || (LA579_2 >= VIEW && LA579_2 <= Variable) || (LA579_2 >= XLOCK && LA579_2 <= XMLDATA)))
							{
								// A lone LESSTHAN is accepted only when the next token is in this
								// fixed set, such as EOF, ALL, OR or IN. Any token outside the set
								// makes the decision fail right here instead of leaving it to a
								// later rule.
								alt579 = 6;
							}
							else
							{
								// During backtracking a failed decision sets the flag and returns
								// without building an exception, so speculative attempts stay
								// cheap. The enclosing finally still calls LeaveRule.
								if (state.backtracking > 0) {state.failed = true; return;}
								// The arguments of NoViableAltException record which decision and
								// which lookahead state had no fitting alternative. The catch
								// below uses the exception for reporting and recovery.
								NoViableAltException nvae_d579s2 =
									new NoViableAltException("", 1369, 2, input);

								throw nvae_d579s2;
							}
							}
							break;
						// T__294 is never accepted on its own. It must be followed by ASSIGNEQUAL,
						// GREATERTHAN or LESSTHAN, giving alternatives 3, 5 and 8. Any other
						// second token goes to the default error branch.
						case T__294:
							{
							switch (((IIntStream)input).LA(2))
							{
							case ASSIGNEQUAL:
								{
								alt579 = 3;
								}
								break;
							case GREATERTHAN:
								{
								alt579 = 5;
								}
								break;
							case LESSTHAN:
								{
								alt579 = 8;
								}
								break;
							default:
								{
								if (state.backtracking > 0) {state.failed = true; return;}
								NoViableAltException nvae_d579s3 =
									new NoViableAltException("", 1369, 3, input);

								throw nvae_d579s3;
								}
							}
							}
							break;
						case GREATERTHAN:
							{
							// This mirrors the LESSTHAN case. GREATERTHAN then ASSIGNEQUAL gives
							// alternative 7, and a bare GREATERTHAN is allowed only before a token
							// from the same follow set.
							int LA579_4 = ((IIntStream)input).LA(2);

							if ((LA579_4 == ASSIGNEQUAL))
							{
								alt579 = 7;
							}
							else if ((LA579_4 == EOF || LA579_4 == ALL || (LA579_4 >= AND && LA579_4 <= ANY) || LA579_4 == ASCIIStringLiteral || LA579_4 == AUTO || (LA579_4 >= BASE64 && LA579_4 <= BINARY) || LA579_4 == 28 || LA579_4 == 34 || LA579_4 == 38 || LA579_4 == CONTAINS || LA579_4 == 43 || LA579_4 == 46 || (LA579_4 >= CURRENT_TIMESTAMP && LA579_4 <= CURRENT_USER) || LA579_4 == 51 || LA579_4 == 68 || LA579_4 == ESCAPE || (LA579_4 >= EXISTS && LA579_4 <= EXPLICIT) || (LA579_4 >= FAST && LA579_4 <= FASTFIRSTROW) || LA579_4 == 85 || LA579_4 == FREETEXT || (LA579_4 >= F_CONNECTIONS && LA579_4 <= F_VERSION) || LA579_4 == 125 || LA579_4 == 130 || LA579_4 == 133 || (LA579_4 >= IDENTITY && LA579_4 <= IDENTITYCOL) || LA579_4 == IN || (LA579_4 >= IO && LA579_4 <= Integer) || (LA579_4 >= KEEP && LA579_4 <= KEEPFIXED) || (LA579_4 >= LCURLY && LA579_4 <= LEFT) || (LA579_4 >= LIKE && LA579_4 <= LPAREN) || (LA579_4 >= MATCHED && LA579_4 <= MINUS) || LA579_4 == 172 || LA579_4 == 174 || LA579_4 == 178 || (LA579_4 >= NULL && LA579_4 <= NonQuotedIdentifier) || LA579_4 == OR || LA579_4 == 194 || LA579_4 == 196 || LA579_4 == 200 || LA579_4 == 206 || LA579_4 == 209 || LA579_4 == 213 || LA579_4 == 215 || (LA579_4 >= REFERENCES && LA579_4 <= REPEATABLEREAD) || (LA579_4 >= RIGHT && LA579_4 <= ROBUST) || (LA579_4 >= ROLLUP && LA579_4 <= ROWLOCK) || LA579_4 == Real || (LA579_4 >= SERIALIZABLE && LA579_4 <= SESSION_USER) || (LA579_4 >= SOME && LA579_4 <= SOURCE) || LA579_4 == SYSTEM_USER || (LA579_4 >= TABLOCK && LA579_4 <= TARGET) || (LA579_4 >= TIES && LA579_4 <= TILDE) || LA579_4 == 268 || LA579_4 == 270 || LA579_4 == 272 || LA579_4 == 274 || (LA579_4 >= VIEW && LA579_4 <= Variable) || (LA579_4 >= XLOCK && LA579_4 <= XMLDATA)))
							{
								alt579 = 9;
							}
							else
							{
								if (state.backtracking > 0) {state.failed = true; return;}
								NoViableAltException nvae_d579s4 =
									new NoViableAltException("", 1369, 4, input);

								throw nvae_d579s4;
							}
							}
							break;
					default:
							{
							// The first token starts none of the nine alternatives. For example, a
							// NOT here fails or throws before anything is consumed.
							if (state.backtracking > 0) {state.failed = true; return;}
							NoViableAltException nvae_d579s0 =
								new NoViableAltException("", 1369, 0, input);

							throw nvae_d579s0;
						}
						}

					}
					finally { 
					}
					// Matching happens only after the choice is final, so each case consumes
					// exactly the tokens the lookahead already checked. Checking state.failed
					// after every Match stops the rule as soon as a speculative match misses.
					switch (alt579) 
					{
					case 1 :
						//Grammars/TransactSQL.g:1074:6: ASSIGNEQUAL
						{
						Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_comparisonOperator35452); if (state.failed) return ;

						}
						break;
					case 2 :
						//Grammars/TransactSQL.g:1075:6: LESSTHAN GREATERTHAN
						{
						Match(input,LESSTHAN,Follow._LESSTHAN_in_comparisonOperator35463); if (state.failed) return ;
						Match(input,GREATERTHAN,Follow._GREATERTHAN_in_comparisonOperator35465); if (state.failed) return ;

						}
						break;
					case 3 :
						//Grammars/TransactSQL.g:1076:6: T__294 ASSIGNEQUAL
						{
						Match(input,T__294,Follow._294_in_comparisonOperator35475); if (state.failed) return ;
						Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_comparisonOperator35477); if (state.failed) return ;

						}
						break;
					case 4 :
						//Grammars/TransactSQL.g:1077:6: LESSTHAN ASSIGNEQUAL
						{
						Match(input,LESSTHAN,Follow._LESSTHAN_in_comparisonOperator35487); if (state.failed) return ;
						Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_comparisonOperator35489); if (state.failed) return ;

						}
						break;
					case 5 :
						//Grammars/TransactSQL.g:1078:6: T__294 GREATERTHAN
						{
						Match(input,T__294,Follow._294_in_comparisonOperator35499); if (state.failed) return ;
						Match(input,GREATERTHAN,Follow._GREATERTHAN_in_comparisonOperator35501); if (state.failed) return ;

						}
						break;
					case 6 :
						//Grammars/TransactSQL.g:1079:6: LESSTHAN
						{
						Match(input,LESSTHAN,Follow._LESSTHAN_in_comparisonOperator35511); if (state.failed) return ;

						}
						break;
					case 7 :
						//Grammars/TransactSQL.g:1080:6: GREATERTHAN ASSIGNEQUAL
						{
						Match(input,GREATERTHAN,Follow._GREATERTHAN_in_comparisonOperator35522); if (state.failed) return ;
						Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_comparisonOperator35524); if (state.failed) return ;

						}
						break;
					case 8 :
						//Grammars/TransactSQL.g:1081:6: T__294 LESSTHAN
						{
						Match(input,T__294,Follow._294_in_comparisonOperator35534); if (state.failed) return ;
						Match(input,LESSTHAN,Follow._LESSTHAN_in_comparisonOperator35536); if (state.failed) return ;

						}
						break;
					case 9 :
						//Grammars/TransactSQL.g:1082:6: GREATERTHAN
						{
						Match(input,GREATERTHAN,Follow._GREATERTHAN_in_comparisonOperator35546); if (state.failed) return ;

						}
						break;

					}
				}
				catch (RecognitionException re)
				{
					// ReportError records the mismatch, and Recover skips input so parsing can go
					// on. The rule then returns normally, so callers cannot tell from the return
					// value that an error occurred.
					ReportError(re);
					Recover(input, re);
				}
			}
			finally
			{
				LeaveRule("comparisonOperator", 441);
				
			}
			return ;
		}
		// $ANTLR end "comparisonOperator"


		[GrammarRule("logicalOperator")]
		private void logicalOperator()
		{
			// Reads an optional NOT, then one of fifteen keyword alternatives. The NOT is decided
			// separately, so it may come before any of them. For example, NOT then LIKE takes the
			// NOT branch and then alternative 9.
			EnterRule("logicalOperator", 442);
			try
			{
				//Grammars/TransactSQL.g:1084:5: ( ( NOT )? ( IS NOT | IS ESCAPE | ALL | AND | ANY | BETWEEN | EXISTS | IN | LIKE | OR | SOME | IS | ESCAPE | CONTAINS | FREETEXT ) )
				//Grammars/TransactSQL.g:1085:2: ( NOT )?
				int alt582 = 2;
				try
				{
					// One token of lookahead is enough for the optional NOT. If the token is NOT,
					// it is consumed here. Otherwise alt582 stays 2 and nothing is consumed.
					int LA582_1 = ((IIntStream)input).LA(1);

					if ((LA582_1 == NOT))
					{
						alt582 = 1;
					}
				}
				finally { 
				}
				switch (alt582) 
				{
					case 1:
						//Grammars/TransactSQL.g:1085:2: NOT
						{
						Match(input,NOT,Follow._NOT_in_logicalOperator35577); if (state.failed) return ;

						}
						break;

				}

				//Grammars/TransactSQL.g:1086:2: ( IS NOT | IS ESCAPE | ALL | AND | ANY | BETWEEN | EXISTS | IN | LIKE | OR | SOME | IS | ESCAPE | CONTAINS | FREETEXT )
				int alt581 = 15;
				try
				{
					try
					{
						// This switch runs after any leading NOT has been consumed, so LA(1) is
						// now the keyword itself. Only IS needs more lookahead; every other
						// keyword maps straight to its own alternative.
						switch (((IIntStream)input).LA(1))
						{
						case IS:
							{
							int LA581_1 = ((IIntStream)input).LA(2);

							// IS followed by NOT could be the two-token IS NOT, or IS alone with
							// the NOT belonging to what follows. Two tokens cannot settle this, so
							// a syntactic predicate decides.
							if ((LA581_1 == NOT))
							{
								int LA581_3 = ((IIntStream)input).LA(3);

								// EvaluatePredicate runs the fragment speculatively. If it
								// succeeds, IS NOT is taken as alternative 1. If it fails, only IS
								// is consumed as alternative 12, leaving NOT in the input.
								if ((EvaluatePredicate(synpred676_TransactSQL_fragment)))
								{
									alt581 = 1;
								}
								else
								{
									alt581 = 12;
								}
							}
							else if ((LA581_1 == ESCAPE && EvaluatePredicate(synpred677_TransactSQL_fragment)))
							{
								// IS ESCAPE is chosen only when both checks hold: ESCAPE is the
								// next token and the speculative fragment succeeds.
								alt581 = 2;
							}
							else if ((LA581_1 == EOF || LA581_1 == ASCIIStringLiteral || LA581_1 == AUTO || LA581_1 == BASE64 || LA581_1 == BINARY || LA581_1 == CASE || LA581_1 == COLUMNS || LA581_1 == CONCAT || LA581_1 == CONTAINS || LA581_1 == CONVERSATION || LA581_1 == CUBE || (LA581_1 >= CURRENT_TIMESTAMP && LA581_1 <= CURRENT_USER) || LA581_1 == 51 || LA581_1 == 68 || (LA581_1 >= EXISTS && LA581_1 <= EXPLICIT) || (LA581_1 >= FAST && LA581_1 <= FASTFIRSTROW) || LA581_1 == FORCE || (LA581_1 >= F_CONNECTIONS && LA581_1 <= F_VERSION) || LA581_1 == 125 || LA581_1 == 130 || LA581_1 == 133 || (LA581_1 >= IDENTITY && LA581_1 <= IDENTITYCOL) || LA581_1 == 146 || LA581_1 == 148 || (LA581_1 >= KEEP && LA581_1 <= KEEPFIXED) || (LA581_1 >= LCURLY && LA581_1 <= LEFT) || (LA581_1 >= LOOP && LA581_1 <= LPAREN) || (LA581_1 >= MATCHED && LA581_1 <= MINUS) || LA581_1 == 172 || LA581_1 == 174 || (LA581_1 >= NULL && LA581_1 <= NonQuotedIdentifier) || LA581_1 == 194 || LA581_1 == 196 || LA581_1 == 200 || LA581_1 == 206 || LA581_1 == 209 || LA581_1 == 213 || LA581_1 == 215 || (LA581_1 >= REFERENCES && LA581_1 <= REPEATABLEREAD) || (LA581_1 >= RIGHT && LA581_1 <= ROBUST) || (LA581_1 >= ROLLUP && LA581_1 <= ROWLOCK) || LA581_1 == Real || (LA581_1 >= SERIALIZABLE && LA581_1 <= SESSION_USER) || LA581_1 == 244 || LA581_1 == 247 || (LA581_1 >= TABLOCK && LA581_1 <= TARGET) || (LA581_1 >= TIES && LA581_1 <= TILDE) || LA581_1 == 268 || LA581_1 == 270 || LA581_1 == 272 || LA581_1 == 274 || (LA581_1 >= VIEW && LA581_1 <= Variable) || (LA581_1 >= XLOCK && LA581_1 <= XMLDATA)))
							{
								// A bare IS is accepted only before a token from this fixed set.
								// Any other second token falls through to the error branch.
								alt581 = 12;
							}
							else
							{
								if (state.backtracking > 0) {state.failed = true; return;}
								NoViableAltException nvae_d581s1 =
									new NoViableAltException("", 1371, 1, input);

								throw nvae_d581s1;
							}
							}
							break;
						case ALL:
							{
							alt581 = 3;
							}
							break;
						case AND:
							{
							alt581 = 4;
							}
							break;
						case ANY:
							{
							alt581 = 5;
							}
							break;
						case BETWEEN:
							{
							alt581 = 6;
							}
							break;
						case EXISTS:
							{
							alt581 = 7;
							}
							break;
						case IN:
							{
							alt581 = 8;
							}
							break;
						case LIKE:
							{
							alt581 = 9;
							}
							break;
						case OR:
							{
							alt581 = 10;
							}
							break;
						case SOME:
							{
							alt581 = 11;
							}
							break;
						case ESCAPE:
							{
							alt581 = 13;
							}
							break;
						case CONTAINS:
							{
							alt581 = 14;
							}
							break;
						case FREETEXT:
							{
							alt581 = 15;
							}
							break;
					default:
							{
							// The token after the optional NOT matches none of the fifteen
							// keywords. This is also where NOT followed by an unrelated token ends
							// up.
							if (state.backtracking > 0) {state.failed = true; return;}
							NoViableAltException nvae_d581s0 =
								new NoViableAltException("", 1371, 0, input);

							throw nvae_d581s0;
						}
						}

					}
					finally { 
					}
					// Alternatives 1 and 2 consume two tokens and all the others consume one, so
					// the rule consumes at most three tokens in total when the leading NOT is
					// counted.
					switch (alt581) 
					{
					case 1 :
						//IS NOT
						{
						Match(input,IS,Follow._IS_in_logicalOperator35588); if (state.failed) return ;
						Match(input,NOT,Follow._NOT_in_logicalOperator35590); if (state.failed) return ;

						}
						break;
					case 2 :
						//IS ESCAPE
						{
						Match(input,IS,Follow._IS_in_logicalOperator35599); if (state.failed) return ;
						Match(input,ESCAPE,Follow._ESCAPE_in_logicalOperator35601); if (state.failed) return ;

						}
						break;
					case 3 :
						//ALL
						{
						Match(input,ALL,Follow._ALL_in_logicalOperator35605); if (state.failed) return ;

						}
						break;
					case 4 :
						//AND
						{
						Match(input,AND,Follow._AND_in_logicalOperator35609); if (state.failed) return ;

						}
						break;
					case 5 :
						//ANY
						{
						Match(input,ANY,Follow._ANY_in_logicalOperator35613); if (state.failed) return ;

						}
						break;
					case 6 :
						//BETWEEN
						{
						Match(input,BETWEEN,Follow._BETWEEN_in_logicalOperator35617); if (state.failed) return ;

						}
						break;
					case 7 :
						//EXISTS
						{
						Match(input,EXISTS,Follow._EXISTS_in_logicalOperator35621); if (state.failed) return ;

						}
						break;
					case 8 :
						//IN
						{
						Match(input,IN,Follow._IN_in_logicalOperator35625); if (state.failed) return ;

						}
						break;
					case 9 :
						//LIKE
						{
						Match(input,LIKE,Follow._LIKE_in_logicalOperator35629); if (state.failed) return ;

						}
						break;
					case 10 :
						//OR
						{
						Match(input,OR,Follow._OR_in_logicalOperator35633); if (state.failed) return ;

						}
						break;
					case 11 :
						//SOME
						{
						Match(input,SOME,Follow._SOME_in_logicalOperator35637); if (state.failed) return ;

						}
						break;
					case 12 :
						//IS
						{
						Match(input,IS,Follow._IS_in_logicalOperator35641); if (state.failed) return ;

						}
						break;
					case 13 :
						//ESCAPE
						{
						Match(input,ESCAPE,Follow._ESCAPE_in_logicalOperator35645); if (state.failed) return ;

						}
						break;
					case 14 :
						//CONTAINS
						{
						Match(input,CONTAINS,Follow._CONTAINS_in_logicalOperator35649); if (state.failed) return ;

						}
						break;
					case 15 :
						//FREETEXT
						{
						Match(input,FREETEXT,Follow._FREETEXT_in_logicalOperator35653); if (state.failed) return ;

						}
						break;

					}
				}
				finally { 
				}
			}
			catch (RecognitionException re)
			{
				// This catch surrounds the optional NOT as well, so a mismatch anywhere in the
				// rule is reported and recovered in the same way.
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("logicalOperator", 442);
				
			}
			return ;
		}
		// $ANTLR end "logicalOperator"


		[GrammarRule("unionOperator")]
		private void unionOperator()
		{
			// Matches UNION with an optional ALL, or EXCEPT, or INTERSECT. A single token of
			// lookahead picks the alternative.
			EnterRule("unionOperator", 443);
			try
			{
				//Grammars/TransactSQL.g:1101:5: ( ( UNION ( ALL )? | EXCEPT | INTERSECT ) )
					//Grammars/TransactSQL.g:1102:2: ( UNION ( ALL )? | EXCEPT | INTERSECT )
					{
					//Grammars/TransactSQL.g:1102:2: ( UNION ( ALL )? | EXCEPT | INTERSECT )
					int alt584 = 3;
					try
					{
						try
						{
							// Anything other than these three keywords fails or throws before any
							// input is consumed.
							switch (((IIntStream)input).LA(1))
							{
							case UNION:
								{
								alt584 = 1;
								}
								break;
							case EXCEPT:
								{
								alt584 = 2;
								}
								break;
							case INTERSECT:
								{
								alt584 = 3;
								}
								break;
					default:
								{
								if (state.backtracking > 0) {state.failed = true; return;}
								NoViableAltException nvae_d584s0 =
									new NoViableAltException("", 1373, 0, input);

								throw nvae_d584s0;
							}
							}

						}
						finally { 
						}
						switch (alt584) 
						{
						case 1 :
							//Grammars/TransactSQL.g:1103:6: UNION ( ALL )?
							{
							Match(input,UNION,Follow._UNION_in_unionOperator35674); if (state.failed) return ;
							//Grammars/TransactSQL.g:1103:20: ( ALL )?
							int alt583 = 2;
							try
							{
								// ALL is taken whenever it directly follows UNION. For example,
								// UNION ALL consumes both tokens, while UNION followed by another
								// token leaves alt583 at 2 and consumes only UNION.
								int LA583_1 = ((IIntStream)input).LA(1);

								if ((LA583_1 == ALL))
								{
									alt583 = 1;
								}
							}
							finally { 
							}
							switch (alt583) 
							{
								case 1:
									//Grammars/TransactSQL.g:1103:20: ALL
									{
									Match(input,ALL,Follow._ALL_in_unionOperator35677); if (state.failed) return ;

									}
									break;

							}


							}
							break;
						case 2 :
							//Grammars/TransactSQL.g:1104:6: EXCEPT
							{
							Match(input,EXCEPT,Follow._EXCEPT_in_unionOperator35683); if (state.failed) return ;

							}
							break;
						case 3 :
							//Grammars/TransactSQL.g:1105:6: INTERSECT
							{
							Match(input,INTERSECT,Follow._INTERSECT_in_unionOperator35687); if (state.failed) return ;

							}
							break;

						}
					}
					finally { 
					}

					}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("unionOperator", 443);
				
			}
			return ;
		}
		// $ANTLR end "unionOperator"


		[GrammarRule("odbcdatetime")]
		private void odbcdatetime()
		{
			// Matches an opening brace, an ODBCDateTime token and a closing brace, with at most
			// one Whitespace token allowed on each side of the literal. Whitespace reaches the
			// parser as tokens here, so the rule must step over it explicitly.
			EnterRule("odbcdatetime", 444);
			try
			{
				//Grammars/TransactSQL.g:1107:5: ( LCURLY ( Whitespace )? ODBCDateTime ( Whitespace )? RCURLY )
					//Grammars/TransactSQL.g:1108:2: LCURLY ( Whitespace )? ODBCDateTime ( Whitespace )? RCURLY
					{
					Match(input,LCURLY,Follow._LCURLY_in_odbcdatetime35704); if (state.failed) return ;
					//Grammars/TransactSQL.g:1108:9: ( Whitespace )?
					int alt585 = 2;
					try
					{
						// Only one Whitespace token is allowed. A second one would then be
						// compared against ODBCDateTime and fail.
						int LA585_1 = ((IIntStream)input).LA(1);

						if ((LA585_1 == Whitespace))
						{
							alt585 = 1;
						}
					}
					finally { 
					}
					switch (alt585) 
					{
						case 1:
							//Grammars/TransactSQL.g:1108:9: Whitespace
							{
							Match(input,Whitespace,Follow._Whitespace_in_odbcdatetime35707); if (state.failed) return ;

							}
							break;

					}

					// ODBCDateTime is required. For example, LCURLY followed directly by RCURLY
					// fails at this point, with only the brace consumed.
					Match(input,ODBCDateTime,Follow._ODBCDateTime_in_odbcdatetime35711); if (state.failed) return ;
					//Grammars/TransactSQL.g:1108:32: ( Whitespace )?
					int alt586 = 2;
					try
					{
						// This is the same optional check as before the literal. For example,
						// LCURLY Whitespace ODBCDateTime RCURLY sets alt585 to 1 and leaves alt586
						// at 2.
						int LA586_1 = ((IIntStream)input).LA(1);

						if ((LA586_1 == Whitespace))
						{
							alt586 = 1;
						}
					}
					finally { 
					}
					switch (alt586) 
					{
						case 1:
							//Grammars/TransactSQL.g:1108:32: Whitespace
							{
							Match(input,Whitespace,Follow._Whitespace_in_odbcdatetime35714); if (state.failed) return ;

							}
							break;

					}

					// The closing brace is required, so a literal that is not closed is reported
					// and recovered like any other mismatch.
					Match(input,RCURLY,Follow._RCURLY_in_odbcdatetime35718); if (state.failed) return ;

					}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("odbcdatetime", 444);
				
			}
			return ;
		}
		// $ANTLR end "odbcdatetime"


		[GrammarRule("create_key")]
		private void create_key()
		{
			// Wraps the single CREATE token as a rule of its own, with the same enter, leave,
			// failure and recovery handling as the other rules.
			EnterRule("create_key", 445);
			try
			{
				//Grammars/TransactSQL.g:1114:5: ( CREATE )
					//Grammars/TransactSQL.g:1115:2: CREATE
					{
					// This is the only token the rule consumes. Any other token fails under
					// backtracking, or otherwise is reported and recovered.
					Match(input,CREATE,Follow._CREATE_in_create_key35731); if (state.failed) return ;

					}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("create_key", 445);
				
			}
			return ;
		}
		// $ANTLR end "create_key"

	}
}
