/*
 * Parses one T-SQL statement that assigns a variable after the SET keyword, and records dependency
 * links as it goes. A lookahead decision over up to four tokens picks one of four shapes: a plain
 * assignment of an expression or of a type-qualified function call, a method call on the variable,
 * a compound operator assignment, or an assignment of a variable, a name or a cursor declaration.
 * Each branch first records the target variable into one shared statement value, and that value is
 * turned into links only at the very end. Links for expressions, data types, common table
 * expressions and selects are emitted as soon as each part is parsed. Every action is guarded by
 * the backtracking depth, so trial parses made through predicates record nothing.
 */
using System.Collections.Generic;
using System.Collections;

using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class TransactSQLParser : BaseParser
{
/// <summary>
/// Returns nothing. Its only outputs are the links passed to CreateVariableLink,
/// GenerateLinksFromStatement and AddLinksToCollection. A syntax error is reported and recovered
/// from inside the method rather than thrown to the caller.
/// </summary>
[GrammarRule("set_variable_statement")]
private void set_variable_statement()
{
	// Paired with LeaveRule in the finally block, so enter and leave stay balanced even when a
	// branch returns early on state.failed or an exception is caught.
	EnterRule("set_variable_statement", IDENTITY);
	// These hold sub-rule results. a, d, e and f each hold the target variable of one alternative,
	// b the expression, c the data type, and s and t the cursor query. a is also reused for a
	// right-hand variable in the cursor-or-variable alternative.
	ParserRuleReturnScope<IToken> a = default(ParserRuleReturnScope<IToken>);
	TransactSQLParser.expression_return b = default(TransactSQLParser.expression_return);
	ParserRuleReturnScope<IToken> c = default(ParserRuleReturnScope<IToken>);
	ParserRuleReturnScope<IToken> d = default(ParserRuleReturnScope<IToken>);
	ParserRuleReturnScope<IToken> e = default(ParserRuleReturnScope<IToken>);
	ParserRuleReturnScope<IToken> f = default(ParserRuleReturnScope<IToken>);
	TransactSQLParser.common_table_expression_clause_return s = default(TransactSQLParser.common_table_expression_clause_return);
	TransactSQLParser.select_statement_return t = default(TransactSQLParser.select_statement_return);
	// Collects the target variable, and in the fourth alternative a right-hand variable too,
	// through CreateVariableLink. Its Statement becomes links only after the whole statement,
	// including the optional semicolon, has parsed.
	TSqlStatementReturnValue returnValue = new TSqlStatementReturnValue();
	try 
	{
		// The follow set pushed around each sub-rule call is what the ANTLR runtime uses to
		// resynchronise if that sub-rule fails. PopFollow must undo the push before the next token
		// is examined.
		PushFollow(Follow._set_key_in_set_variable_statement10211);
		set_key();
		PopFollow();
		// While backtracking, a failed sub-rule sets state.failed instead of throwing, so every
		// call is followed by this check. Going on would parse from the wrong position.
		if (state.failed) return ;
		// Chooses among the four shapes by peeking ahead without consuming anything. LA(1) must be
		// a variable, then LA(2) and sometimes LA(3) and LA(4) decide. The initial 4 is
		// overwritten on every path that does not leave the method.
		int alt409 = 4;
		int LA409_0 = input.LA(1);
		
		if ( (LA409_0 == Variable) )
		{
			switch ( input.LA(2) ) 
			{
			// When token type 63 follows the variable, the third token decides. For 181 or 206 a
			// fourth token is needed: ASSIGNEQUAL picks the plain assignment, and DOT or LPAREN
			// picks the method call.
			case 63:
				{
				switch ( input.LA(3) ) 
				{
				case 181:
					{
					int LA409_5 = input.LA(4);
					if ( (LA409_5 == ASSIGNEQUAL) )
					{
						alt409 = 1;
					}
					else if ( (LA409_5 == DOT || LA409_5 == LPAREN) )
					{
						alt409 = 2;
					}
					else 
					{
						// In a trial parse a dead end only marks failure and returns, so the
						// enclosing predicate can report no match. Outside one, the
						// NoViableAltException is thrown and caught by the handler at the end of
						// this method.
						if ( state.backtracking > 0 ) {state.failed = true; return ;}
						NoViableAltException nvae_d409s5 =
							new NoViableAltException("", 409, 5, input);
						
						throw nvae_d409s5;
					}
					}
					break;
				case 206:
					{
					int LA409_6 = input.LA(4);
					if ( (LA409_6 == ASSIGNEQUAL) )
					{
						alt409 = 1;
					}
					else if ( (LA409_6 == DOT || LA409_6 == LPAREN) )
					{
						alt409 = 2;
					}
					else 
					{
						if ( state.backtracking > 0 ) {state.failed = true; return ;}
						NoViableAltException nvae_d409s6 =
							new NoViableAltException("", 409, 6, input);
						
						throw nvae_d409s6;
					}
					}
					break;
				// Any of these third tokens after 63 leads straight to the method-call alternative
				// without looking further.
				case 15:
				case 18:
				case 20:
				case 28:
				case 34:
				case 38:
				case 41:
				case 43:
				case 46:
				case 68:
				case 76:
				case 77:
				case 80:
				case 81:
				case 85:
				case 125:
				case 130:
				case 135:
				case 136:
				case 146:
				case 152:
				case 153:
				case 156:
				case 157:
				case 160:
				case 164:
				case 165:
				case 166:
				case 172:
				case 174:
				case 194:
				case 196:
				case 209:
				case 213:
				case 215:
				case 217:
				case 218:
				case 219:
				case 224:
				case 225:
				case 227:
				case 228:
				case 229:
				case 237:
				case 244:
				case 251:
				case 252:
				case 253:
				case 255:
				case 268:
				case 270:
				case 272:
				case 278:
				case 279:
				case 289:
				case 290:
				case 291:
					{
					alt409 = 2;
					}
					break;
				// Any other third token after 63 is a syntax error at decision state 2, and
				// nothing has been consumed past set_key yet.
				default:
					if ( state.backtracking > 0 ) {state.failed = true; return ;}
					NoViableAltException nvae_d409s2 =
						new NoViableAltException("", 409, 2, input);
					
					throw nvae_d409s2;
				}
				}
				break;
			// When token type 13 follows the variable, the third token decides between the plain
			// assignment and the cursor assignment.
			case 13:
				{
				int LA409_3 = input.LA(3);
				
				// A third token from this set selects the plain assignment with no further
				// lookahead.
				if ( (LA409_3 == 12 || LA409_3 == 15 || LA409_3 == 18 || LA409_3 == 20 || LA409_3 == 28 || LA409_3 == 34 || LA409_3 == 38 || LA409_3 == 41 || LA409_3 == 43 || LA409_3 == 46 || (LA409_3 >= CURRENT_TIMESTAMP && LA409_3 <= CURRENT_USER) || LA409_3 == 51 || LA409_3 == 68 || (LA409_3 >= EXISTS && LA409_3 <= EXPLICIT) || (LA409_3 >= FAST && LA409_3 <= FASTFIRSTROW) || LA409_3 == FORCE || (LA409_3 >= F_CONNECTIONS && LA409_3 <= F_VERSION) || LA409_3 == 125 || LA409_3 == 130 || LA409_3 == 133 || (LA409_3 >= IDENTITY && LA409_3 <= IDENTITYCOL) || LA409_3 == 146 || LA409_3 == 148 || (LA409_3 >= KEEP && LA409_3 <= KEEPFIXED) || (LA409_3 >= LCURLY && LA409_3 <= LEFT) || (LA409_3 >= LOOP && LA409_3 <= LPAREN) || (LA409_3 >= MATCHED && LA409_3 <= MINUS) || LA409_3 == 172 || LA409_3 == 174 || LA409_3 == 178 || LA409_3 == 180 || LA409_3 == 194 || LA409_3 == 196 || LA409_3 == 200 || LA409_3 == 209 || LA409_3 == 213 || LA409_3 == 215 || (LA409_3 >= REFERENCES && LA409_3 <= REPEATABLEREAD) || (LA409_3 >= RIGHT && LA409_3 <= ROBUST) || (LA409_3 >= ROLLUP && LA409_3 <= ROWLOCK) || LA409_3 == Real || (LA409_3 >= SERIALIZABLE && LA409_3 <= SESSION_USER) || LA409_3 == 244 || LA409_3 == 247 || (LA409_3 >= TABLOCK && LA409_3 <= TARGET) || (LA409_3 >= TIES && LA409_3 <= TILDE) || LA409_3 == 268 || LA409_3 == 270 || LA409_3 == 272 || LA409_3 == 274 || (LA409_3 >= VIEW && LA409_3 <= VIEWS) || (LA409_3 >= XLOCK && LA409_3 <= XMLDATA)) )
				{
					alt409 = 1;
				}
				else if ( (LA409_3 == Variable) )
				{
					// A variable, or a quoted or unquoted name, as the third token also selects
					// the plain assignment, whatever follows it.
					int LA409_4 = input.LA(4);
					alt409 = 1;
				}
				else if ( (LA409_3 == NonQuotedIdentifier) )
				{
					int LA409_4 = input.LA(4);
					alt409 = 1;
				}
				else if ( (LA409_3 == QuotedIdentifier) )
				{
					int LA409_4 = input.LA(4);
					alt409 = 1;
				}
				else if ( (LA409_3 == CURSOR) && (EvaluatePredicate(synpred376_TransactSQL_fragment)) )
				{
					// CURSOR as the third token selects the fourth alternative only if the trial
					// parse synpred376 succeeds. EvaluatePredicate runs it with the backtracking
					// depth raised and rewinds the input afterwards, so no tokens are consumed and
					// no links are recorded. This is the only path into the fourth alternative.
					alt409 = 4;
				}
				else 
				{
					if ( state.backtracking > 0 ) {state.failed = true; return ;}
					NoViableAltException nvae_d409s3 =
						new NoViableAltException("", 409, 3, input);
					
					throw nvae_d409s3;
				}
				}
				break;
			// An arithmetic or bitwise operator right after the variable means a compound
			// assignment such as SET @x += 1, chosen without further lookahead.
			case AMPERSAND:
			case BITWISEOR:
			case BITWISEXOR:
			case DIVIDE:
			case MINUS:
			case MOD:
			case PLUS:
			case STAR:
				{
				alt409 = 3;
				}
				break;
			// Any other second token is a syntax error before anything has been recorded.
			default:
				if ( state.backtracking > 0 ) {state.failed = true; return ;}
				NoViableAltException nvae_d409s1 =
					new NoViableAltException("", 409, 1, input);
				
				throw nvae_d409s1;
			}
		}
		else 
		{
			// The statement must start with a variable after SET. Any other first token fails here
			// at decision state 0.
			if ( state.backtracking > 0 ) {state.failed = true; return ;}
			NoViableAltException nvae_d409s0 =
				new NoViableAltException("", 409, 0, input);
			
			throw nvae_d409s0;
		}
		switch (alt409) 
		{
			// Plain assignment: the variable, an optional .name, ASSIGNEQUAL, then either an
			// expression or a data type followed by a function call.
			case 1 :
				{
					PushFollow(Follow._variable_clause_in_set_variable_statement10220);
					a = variable_clause();
					PopFollow();
					if (state.failed) return ;
					// Actions run only at backtracking depth 0. A trial parse through a predicate
					// therefore never records links for a shape that is later rejected, and never
					// records the same links twice.
					if ( (state.backtracking == 0) )
					{
					  CreateVariableLink(returnValue, a);
					}
					int alt313 = 2;
					int LA313_0 = input.LA(1);
					
					// An optional .identifier after the variable is consumed but adds nothing to
					// returnValue.
					if ( (LA313_0 == DOT) )
					{
						alt313 = 1;
					}
					if ( alt313 == 1 )
					{
						Match(input,DOT,Follow._DOT_in_set_variable_statement10224); if (state.failed) return ;
						PushFollow(Follow._identifier_in_set_variable_statement10226);
						identifier();
						PopFollow();
						if (state.failed) return ;
					}
					
					Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_set_variable_statement10231); if (state.failed) return ;
					// Decides between an expression and a type-qualified function call. Most first
					// tokens can only start an expression and are accepted only if the trial parse
					// synpred374 succeeds. NonQuotedIdentifier, QuotedIdentifier, BINARY and XML
					// try the expression first and fall back to synpred375, so when both would
					// match, the expression wins.
					int alt395 = 2;
					int LA395_0 = input.LA(1);
					
					if ( ((LA395_0 == MINUS || LA395_0 == 178 || LA395_0 == PLUS || LA395_0 == TILDE) && (EvaluatePredicate(synpred374_TransactSQL_fragment))) )
					{
						alt395 = 1;
					}
					else if ( ((LA395_0 == ASCIIStringLiteral || LA395_0 == UnicodeStringLiteral) && (EvaluatePredicate(synpred374_TransactSQL_fragment))) )
					{
						alt395 = 1;
					}
					else if ( (LA395_0 == Integer) && (EvaluatePredicate(synpred374_TransactSQL_fragment)) )
					{
						alt395 = 1;
					}
					else if ( (LA395_0 == Real) && (EvaluatePredicate(synpred374_TransactSQL_fragment)) )
					{
						alt395 = 1;
					}
					else if ( (LA395_0 == NULL) && (EvaluatePredicate(synpred374_TransactSQL_fragment)) )
					{
						alt395 = 1;
					}
					else if ( (LA395_0 == HexLiteral) && (EvaluatePredicate(synpred374_TransactSQL_fragment)) )
					{
						alt395 = 1;
					}
					else if ( (LA395_0 == Currency) && (EvaluatePredicate(synpred374_TransactSQL_fragment)) )
					{
						alt395 = 1;
					}
					else if ( (LA395_0 == LCURLY) && (EvaluatePredicate(synpred374_TransactSQL_fragment)) )
					{
						alt395 = 1;
					}
					else if ( ((LA395_0 >= F_CONNECTIONS && LA395_0 <= F_VERSION)) && (EvaluatePredicate(synpred374_TransactSQL_fragment)) )
					{
						alt395 = 1;
					}
					else if ( (LA395_0 == NEXT) && (EvaluatePredicate(synpred374_TransactSQL_fragment)) )
					{
						alt395 = 1;
					}
					else if ( (LA395_0 == Variable) && (EvaluatePredicate(synpred374_TransactSQL_fragment)) )
					{
						alt395 = 1;
					}
					else if ( (LA395_0 == NonQuotedIdentifier) )
					{
						int LA395_1 = input.LA(2);
						
						if ( (EvaluatePredicate(synpred374_TransactSQL_fragment)) )
						{
							alt395 = 1;
						}
						else if ( (EvaluatePredicate(synpred375_TransactSQL_fragment)) )
						{
							alt395 = 2;
						}
						else 
						{
							// Neither trial parse succeeded for this unquoted name.
							if ( state.backtracking > 0 ) {state.failed = true; return ;}
							NoViableAltException nvae_d395s1 =
								new NoViableAltException("", 395, ASCIIStringLiteral, input);
							
							throw nvae_d395s1;
						}
					}
					else if ( (LA395_0 == QuotedIdentifier) )
					{
						int LA395_1 = input.LA(2);
						
						if ( (EvaluatePredicate(synpred374_TransactSQL_fragment)) )
						{
							alt395 = 1;
						}
						else if ( (EvaluatePredicate(synpred375_TransactSQL_fragment)) )
						{
							alt395 = 2;
						}
						else 
						{
							if ( state.backtracking > 0 ) {state.failed = true; return ;}
							NoViableAltException nvae_d395s2 =
								new NoViableAltException("", 395, ASSIGNEQUAL, input);
							
							throw nvae_d395s2;
						}
					}
					else if ( (LA395_0 == IDENTITY) && (EvaluatePredicate(synpred374_TransactSQL_fragment)) )
					{
						alt395 = 1;
					}
					else if ( (LA395_0 == IDENTITYCOL) && (EvaluatePredicate(synpred374_TransactSQL_fragment)) )
					{
						alt395 = 1;
					}
					else if ( (LA395_0 == ROWGUIDCOL) && (EvaluatePredicate(synpred374_TransactSQL_fragment)) )
					{
						alt395 = 1;
					}
					else if ( (LA395_0 == BINARY) )
					{
						int LA395_1 = input.LA(2);
						
						if ( (EvaluatePredicate(synpred374_TransactSQL_fragment)) )
						{
							alt395 = 1;
						}
						else if ( (EvaluatePredicate(synpred375_TransactSQL_fragment)) )
						{
							alt395 = 2;
						}
						else 
						{
							if ( state.backtracking > 0 ) {state.failed = true; return ;}
							NoViableAltException nvae_d395s3 =
								new NoViableAltException("", 395, BAD, input);
							
							throw nvae_d395s3;
						}
					}
					else if ( (LA395_0 == LEFT) && (EvaluatePredicate(synpred374_TransactSQL_fragment)) )
					{
						alt395 = 1;
					}
					else if ( (LA395_0 == RIGHT) && (EvaluatePredicate(synpred374_TransactSQL_fragment)) )
					{
						alt395 = 1;
					}
					else if ( (LA395_0 == UPDATE) && (EvaluatePredicate(synpred374_TransactSQL_fragment)) )
					{
						alt395 = 1;
					}
					else if ( (LA395_0 == CONTAINS) && (EvaluatePredicate(synpred374_TransactSQL_fragment)) )
					{
						alt395 = 1;
					}
					else if ( (LA395_0 == CASE) && (EvaluatePredicate(synpred374_TransactSQL_fragment)) )
					{
						alt395 = 1;
					}
					else if ( (LA395_0 == LPAREN) && (EvaluatePredicate(synpred374_TransactSQL_fragment)) )
					{
						alt395 = 1;
					}
					else if ( (((LA395_0 >= CURRENT_TIMESTAMP && LA395_0 <= CURRENT_USER) || LA395_0 == SESSION_USER || LA395_0 == SYSTEM_USER)) && (EvaluatePredicate(synpred374_TransactSQL_fragment)) )
					{
						alt395 = 1;
					}
					else if ( (LA395_0 == EXISTS) && (EvaluatePredicate(synpred374_TransactSQL_fragment)) )
					{
						alt395 = 1;
					}
					else if ( (LA395_0 == XML) )
					{
						int LA395_1 = input.LA(2);
						
						if ( (EvaluatePredicate(synpred374_TransactSQL_fragment)) )
						{
							alt395 = 1;
						}
						else if ( (EvaluatePredicate(synpred375_TransactSQL_fragment)) )
						{
							alt395 = 2;
						}
						else 
						{
							if ( state.backtracking > 0 ) {state.failed = true; return ;}
							NoViableAltException nvae_d395s4 =
								new NoViableAltException("", 395, C, input);
							
							throw nvae_d395s4;
						}
					}
					else if ( ((LA395_0 == 15 || LA395_0 == 18 || LA395_0 == 34 || LA395_0 == 38 || LA395_0 == 43 || LA395_0 == 46 || LA395_0 == 68 || (LA395_0 >= EXPAND && LA395_0 <= EXPLICIT) || (LA395_0 >= FAST && LA395_0 <= FASTFIRSTROW) || LA395_0 == 85 || LA395_0 == 125 || LA395_0 == 130 || LA395_0 == 146 || (LA395_0 >= KEEP && LA395_0 <= KEEPFIXED) || LA395_0 == LOOP || (LA395_0 >= MATCHED && LA395_0 <= MERGE) || LA395_0 == 174 || LA395_0 == 194 || LA395_0 == 196 || LA395_0 == 209 || LA395_0 == 213 || LA395_0 == 215 || (LA395_0 >= REFERENCES && LA395_0 <= REPEATABLEREAD) || LA395_0 == 225 || LA395_0 == 227 || LA395_0 == 229 || LA395_0 == 237 || LA395_0 == 244 || (LA395_0 >= TABLOCK && LA395_0 <= TARGET) || LA395_0 == 255 || LA395_0 == 270 || LA395_0 == 272 || (LA395_0 >= VIEW && LA395_0 <= VIEWS) || LA395_0 == XLOCK || LA395_0 == XMLDATA) && (EvaluatePredicate(synpred374_TransactSQL_fragment))) )
					{
						alt395 = 1;
					}
					else 
					{
						// The first token is in none of the sets above, or the expression trial
						// parse failed for it.
						if ( state.backtracking > 0 ) {state.failed = true; return ;}
						NoViableAltException nvae_d395s0 =
							new NoViableAltException("", 395, 0, input);
						
						throw nvae_d395s0;
					}
					switch (alt395) 
					{
						case 1 :
							{
								PushFollow(Follow._expression_in_set_variable_statement10240);
								// b carries expDetails, which AddExpressionDetails passes into a
								// statement value of its own below.
								b = expression();
								PopFollow();
								if (state.failed) return ;
								if ( (state.backtracking == 0) )
								{
								  // Links from the right-hand expression go into a fresh statement
								  // value and are generated at once, not through returnValue. So
								  // they do not wait for the end of the rule.
								  TSqlStatementReturnValue statementReturnValue = new TSqlStatementReturnValue();
								  AddExpressionDetails(statementReturnValue, b.expDetails);
								  GenerateLinksFromStatement(statementReturnValue.Statement);
								}
							}
							break;
						case 2 :
							{
								PushFollow(Follow._data_type_in_set_variable_statement10253);
								c = data_type();
								PopFollow();
								if (state.failed) return ;
								if ( (state.backtracking == 0) )
								{
								  // CreateDataTypeLink builds links for the parsed type, and they
								  // are added straight to the collection rather than through a
								  // statement value.
								  var  links = CreateDataTypeLink(c);
								AddLinksToCollection(links); }
								// After the type, either a single DOT or two COLON tokens must
								// come before the function. The :: separator is matched as two
								// separate COLON tokens, so a type followed by :: takes the second
								// path, and any other token is an error.
								int alt394 = 2;
								int LA394_0 = input.LA(1);
								
								if ( (LA394_0 == DOT) )
								{
									alt394 = 1;
								}
								else if ( (LA394_0 == COLON) )
								{
									alt394 = 2;
								}
								else 
								{
									if ( state.backtracking > 0 ) {state.failed = true; return ;}
									NoViableAltException nvae_d394s0 =
										new NoViableAltException("", 394, 0, input);
									
									throw nvae_d394s0;
								}
								switch (alt394) 
								{
									case 1 :
										{
											Match(input,DOT,Follow._DOT_in_set_variable_statement10259); if (state.failed) return ;
										}
										break;
									case 2 :
										{
											Match(input,COLON,Follow._COLON_in_set_variable_statement10263); if (state.failed) return ;
											Match(input,COLON,Follow._COLON_in_set_variable_statement10265); if (state.failed) return ;
										}
										break;
								}
								// The function after the separator is parsed with no action of its
								// own in this rule.
								PushFollow(Follow._function_in_set_variable_statement10268);
								function();
								PopFollow();
								if (state.failed) return ;
							}
							break;
					}
				}
				break;
			// Method-call form: only the variable is recorded, then a DOT and a function are
			// required.
			case 2 :
				{
					PushFollow(Follow._variable_clause_in_set_variable_statement10279);
					d = variable_clause();
					PopFollow();
					if (state.failed) return ;
					if ( (state.backtracking == 0) )
					{
					  CreateVariableLink(returnValue, d);
					}
					Match(input,DOT,Follow._DOT_in_set_variable_statement10282); if (state.failed) return ;
					PushFollow(Follow._function_in_set_variable_statement10284);
					function();
					PopFollow();
					if (state.failed) return ;
				}
				break;
			// Compound assignment. The operator and ASSIGNEQUAL are two tokens, so for SET @n *= 2
			// the switch below sees STAR, picks case 3, and matches STAR and then ASSIGNEQUAL.
			case 3 :
				{
					PushFollow(Follow._variable_clause_in_set_variable_statement10292);
					e = variable_clause();
					PopFollow();
					if (state.failed) return ;
					if ( (state.backtracking == 0) )
					{
					  CreateVariableLink(returnValue, e);
					}
					// The operator is checked again on the token that is current after
					// variable_clause. A token outside these eight is an error at decision 396.
					int alt396 = 8;
					switch ( input.LA(1) ) 
					{
					case PLUS:
						{
						alt396 = 1;
						}
						break;
					case MINUS:
						{
						alt396 = 2;
						}
						break;
					case STAR:
						{
						alt396 = 3;
						}
						break;
					case DIVIDE:
						{
						alt396 = 4;
						}
						break;
					case MOD:
						{
						alt396 = 5;
						}
						break;
					case AMPERSAND:
						{
						alt396 = 6;
						}
						break;
					case BITWISEXOR:
						{
						alt396 = 7;
						}
						break;
					case BITWISEOR:
						{
						alt396 = 8;
						}
						break;
					default:
						if ( state.backtracking > 0 ) {state.failed = true; return ;}
						NoViableAltException nvae_d396s0 =
							new NoViableAltException("", 396, 0, input);
						
						throw nvae_d396s0;
					}
					switch (alt396) 
					{
						case 1 :
							{
								Match(input,PLUS,Follow._PLUS_in_set_variable_statement10296); if (state.failed) return ;
								Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_set_variable_statement10298); if (state.failed) return ;
							}
							break;
						case 2 :
							{
								Match(input,MINUS,Follow._MINUS_in_set_variable_statement10302); if (state.failed) return ;
								Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_set_variable_statement10304); if (state.failed) return ;
							}
							break;
						case 3 :
							{
								Match(input,STAR,Follow._STAR_in_set_variable_statement10308); if (state.failed) return ;
								Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_set_variable_statement10310); if (state.failed) return ;
							}
							break;
						case 4 :
							{
								Match(input,DIVIDE,Follow._DIVIDE_in_set_variable_statement10314); if (state.failed) return ;
								Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_set_variable_statement10316); if (state.failed) return ;
							}
							break;
						case 5 :
							{
								Match(input,MOD,Follow._MOD_in_set_variable_statement10320); if (state.failed) return ;
								Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_set_variable_statement10322); if (state.failed) return ;
							}
							break;
						case 6 :
							{
								Match(input,AMPERSAND,Follow._AMPERSAND_in_set_variable_statement10326); if (state.failed) return ;
								Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_set_variable_statement10328); if (state.failed) return ;
							}
							break;
						case 7 :
							{
								Match(input,BITWISEXOR,Follow._BITWISEXOR_in_set_variable_statement10332); if (state.failed) return ;
								Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_set_variable_statement10334); if (state.failed) return ;
							}
							break;
						case 8 :
							{
								Match(input,BITWISEOR,Follow._BITWISEOR_in_set_variable_statement10338); if (state.failed) return ;
								Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_set_variable_statement10340); if (state.failed) return ;
							}
							break;
					}
					// The right-hand expression is parsed but its result is not kept, so in this
					// form only the target variable reaches returnValue.
					PushFollow(Follow._expression_in_set_variable_statement10343);
					expression();
					PopFollow();
					if (state.failed) return ;
				}
				break;
			// Variable or cursor assignment: after ASSIGNEQUAL comes a variable, a name or a
			// cursor declaration.
			case 4 :
				{
					PushFollow(Follow._variable_clause_in_set_variable_statement10358);
					f = variable_clause();
					PopFollow();
					if (state.failed) return ;
					if ( (state.backtracking == 0) )
					{
					  CreateVariableLink(returnValue, f);
					}
					Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_set_variable_statement10361); if (state.failed) return ;
					int alt408 = 2;
					int LA408_0 = input.LA(1);
					
					// A variable or token 181 or 206 goes to the first branch, and CURSOR to the
					// cursor declaration. The first branch then requires a variable or a quoted or
					// unquoted name at decision 397.
					if ( (LA408_0 == Variable || LA408_0 == 181 || LA408_0 == 206) )
					{
						alt408 = 1;
					}
					else if ( (LA408_0 == CURSOR) )
					{
						alt408 = 2;
					}
					else 
					{
						if ( state.backtracking > 0 ) {state.failed = true; return ;}
						NoViableAltException nvae_d408s0 =
							new NoViableAltException("", 408, 0, input);
						
						throw nvae_d408s0;
					}
					switch (alt408) 
					{
						case 1 :
							{
								int alt397 = 2;
								int LA397_0 = input.LA(1);
								
								if ( (LA397_0 == Variable) )
								{
									alt397 = 1;
								}
								else if ( (LA397_0 == NonQuotedIdentifier || LA397_0 == QuotedIdentifier) )
								{
									alt397 = 2;
								}
								else 
								{
									if ( state.backtracking > 0 ) {state.failed = true; return ;}
									NoViableAltException nvae_d397s0 =
										new NoViableAltException("", 397, 0, input);
									
									throw nvae_d397s0;
								}
								switch (alt397) 
								{
									case 1 :
										{
											PushFollow(Follow._variable_clause_in_set_variable_statement10370);
											a = variable_clause();
											PopFollow();
											if (state.failed) return ;
											if ( (state.backtracking == 0) )
											{
											  // A right-hand variable is recorded in the same
											  // returnValue as the target, so both come out in the
											  // links generated at the end of the rule.
											  CreateVariableLink(returnValue, a);
											}
										}
										break;
									case 2 :
										{
											// A plain name on the right is consumed without
											// recording anything.
											PushFollow(Follow._identifier_in_set_variable_statement10375);
											identifier();
											PopFollow();
											if (state.failed) return ;
										}
										break;
								}
							}
							break;
						case 2 :
							{
								// Cursor declaration. The option words are NonQuotedIdentifier
								// tokens recognised by their text, compared without regard to
								// case. Each group below is optional, taken at most once and in a
								// fixed order: LOCAL or GLOBAL; FORWARD_ONLY or SCROLL; STATIC,
								// KEYSET, DYNAMIC or FAST_FORWARD; READ_ONLY, SCROLL_LOCKS or
								// OPTIMISTIC; then TYPE_WARNING.
								PushFollow(Follow._cursor_key_in_set_variable_statement10383);
								cursor_key();
								PopFollow();
								if (state.failed) return ;
								int alt318 = 3;
								int LA318_0 = input.LA(1);
								
								// The outer test accepts any option word that may come at this
								// point or later, but only LOCAL or GLOBAL change alt318. A later
								// word leaves alt318 at 3, which no case handles, so nothing is
								// consumed. For CURSOR STATIC FOR, STATIC passes this test, skips
								// this group and the next, and is taken by static_key in the third
								// group.
								if ( (LA318_0 == NonQuotedIdentifier && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SCROLL")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "KEYSET")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DYNAMIC")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "global")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "TYPE_WARNING")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FAST_FORWARD")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "STATIC")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SCROLL_LOCKS")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "read_only")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "LOCAL")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FORWARD_ONLY")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "OPTIMISTIC")))) )
								{
									int LA318_1 = input.LA(2);
									
									if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "LOCAL")) )
									{
										alt318 = 1;
									}
									else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "global")) )
									{
										alt318 = 2;
									}
								}
								switch (alt318) 
								{
									case 1 :
										{
											PushFollow(Follow._local_key_in_set_variable_statement10386);
											local_key();
											PopFollow();
											if (state.failed) return ;
										}
										break;
									case 2 :
										{
											PushFollow(Follow._global_key_in_set_variable_statement10390);
											global_key();
											PopFollow();
											if (state.failed) return ;
										}
										break;
								}
								
								int alt319 = 3;
								int LA319_0 = input.LA(1);
								
								// Same pattern as the first group, but LOCAL and GLOBAL are no
								// longer accepted. A scope word here ends the options, and the FOR
								// match below then fails.
								if ( (LA319_0 == NonQuotedIdentifier && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SCROLL")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "KEYSET")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DYNAMIC")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "TYPE_WARNING")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FAST_FORWARD")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "STATIC")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SCROLL_LOCKS")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "read_only")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FORWARD_ONLY")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "OPTIMISTIC")))) )
								{
									int LA319_1 = input.LA(2);
									
									if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FORWARD_ONLY")) )
									{
										alt319 = 1;
									}
									else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SCROLL")) )
									{
										alt319 = 2;
									}
								}
								switch (alt319) 
								{
									case 1 :
										{
											PushFollow(Follow._forward_only_key_in_set_variable_statement10398);
											forward_only_key();
											PopFollow();
											if (state.failed) return ;
										}
										break;
									case 2 :
										{
											PushFollow(Follow._scroll_key_in_set_variable_statement10402);
											scroll_key();
											PopFollow();
											if (state.failed) return ;
										}
										break;
								}
								
								int alt320 = 5;
								int LA320_0 = input.LA(1);
								
								// Third group: STATIC, KEYSET, DYNAMIC or FAST_FORWARD select
								// cases 1 to 4. The other accepted words leave alt320 at 5, which
								// no case handles, so they stay in the input for the later groups.
								if ( (LA320_0 == NonQuotedIdentifier && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "KEYSET")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DYNAMIC")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "TYPE_WARNING")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FAST_FORWARD")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "STATIC")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SCROLL_LOCKS")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "read_only")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "OPTIMISTIC")))) )
								{
									int LA320_1 = input.LA(2);
									
									if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "STATIC")) )
									{
										alt320 = 1;
									}
									else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "KEYSET")) )
									{
										alt320 = 2;
									}
									else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DYNAMIC")) )
									{
										alt320 = 3;
									}
									else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FAST_FORWARD")) )
									{
										alt320 = 4;
									}
								}
								switch (alt320) 
								{
									case 1 :
										{
											PushFollow(Follow._static_key_in_set_variable_statement10410);
											static_key();
											PopFollow();
											if (state.failed) return ;
										}
										break;
									case 2 :
										{
											PushFollow(Follow._keyset_key_in_set_variable_statement10414);
											keyset_key();
											PopFollow();
											if (state.failed) return ;
										}
										break;
									case 3 :
										{
											PushFollow(Follow._dynamic_key_in_set_variable_statement10418);
											dynamic_key();
											PopFollow();
											if (state.failed) return ;
										}
										break;
									case 4 :
										{
											PushFollow(Follow._fast_forward_key_in_set_variable_statement10422);
											fast_forward_key();
											PopFollow();
											if (state.failed) return ;
										}
										break;
								}
								
								int alt321 = 4;
								int LA321_0 = input.LA(1);
								
								// Fourth group: read_only, SCROLL_LOCKS or OPTIMISTIC.
								// TYPE_WARNING passes the outer test but leaves alt321 at 4, so it
								// is left for the last group.
								if ( (LA321_0 == NonQuotedIdentifier && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "TYPE_WARNING")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SCROLL_LOCKS")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "read_only")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "OPTIMISTIC")))) )
								{
									int LA321_1 = input.LA(2);
									
									if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "read_only")) )
									{
										alt321 = 1;
									}
									else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SCROLL_LOCKS")) )
									{
										alt321 = 2;
									}
									else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "OPTIMISTIC")) )
									{
										alt321 = 3;
									}
								}
								switch (alt321) 
								{
									case 1 :
										{
											PushFollow(Follow._read_only_key_in_set_variable_statement10430);
											read_only_key();
											PopFollow();
											if (state.failed) return ;
										}
										break;
									case 2 :
										{
											PushFollow(Follow._scroll_locks_key_in_set_variable_statement10434);
											scroll_locks_key();
											PopFollow();
											if (state.failed) return ;
										}
										break;
									case 3 :
										{
											PushFollow(Follow._optimistic_key_in_set_variable_statement10438);
											optimistic_key();
											PopFollow();
											if (state.failed) return ;
										}
										break;
								}
								
								int alt322 = 2;
								int LA322_0 = input.LA(1);
								
								// TYPE_WARNING is the last option and is matched only when it is
								// the current word.
								if ( (LA322_0 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "TYPE_WARNING"))) )
								{
									alt322 = 1;
								}
								if ( alt322 == 1 )
								{
									PushFollow(Follow._type_warning_key_in_set_variable_statement10446);
									type_warning_key();
									PopFollow();
									if (state.failed) return ;
								}
								// FOR must follow the options, and this is where an option out of
								// order is rejected. In CURSOR STATIC LOCAL FOR, every later group
								// skips LOCAL, which then fails to match FOR.
								Match(input,FOR,Follow._FOR_in_set_variable_statement10452); if (state.failed) return ;
								int alt403 = 2;
								int LA403_0 = input.LA(1);
								
								// SEMICOLON or WITH starts a common table expression clause, and
								// LPAREN or SELECT starts a plain select. Both branches emit their
								// links at once instead of through returnValue.
								if ( (LA403_0 == SEMICOLON || LA403_0 == WITH) )
								{
									alt403 = 1;
								}
								else if ( (LA403_0 == LPAREN || LA403_0 == SELECT) )
								{
									alt403 = 2;
								}
								else 
								{
									if ( state.backtracking > 0 ) {state.failed = true; return ;}
									NoViableAltException nvae_d403s0 =
										new NoViableAltException("", 403, 0, input);
									
									throw nvae_d403s0;
								}
								switch (alt403) 
								{
									case 1 :
										{
											PushFollow(Follow._common_table_expression_clause_in_set_variable_statement10457);
											s = common_table_expression_clause();
											PopFollow();
											if (state.failed) return ;
											if ( (state.backtracking == 0) )
											{
											  // The clause's expression list goes into a fresh
											  // statement value whose links are generated
											  // immediately.
											  TSqlStatementReturnValue statementReturnValue = new TSqlStatementReturnValue();
											  AddExpressionDetails(statementReturnValue, s.expList);
											  GenerateLinksFromStatement(statementReturnValue.Statement);
											}
										}
										break;
									case 2 :
										{
											PushFollow(Follow._select_statement_in_set_variable_statement10468);
											t = select_statement();
											PopFollow();
											if (state.failed) return ;
											if ( (state.backtracking == 0) )
											{
											  // A select that yields no subQueryOutput produces no
											  // links here, and GenerateLinksFromStatement is not
											  // called for it.
											  if (t.subQueryOutput != null)
											  {
											    GenerateLinksFromStatement(t.subQueryOutput.Statement);
											  }
											}
										}
										break;
								}
								int alt325 = 2;
								int LA325_0 = input.LA(1);
								
								// An optional trailing FOR READ ONLY or FOR UPDATE with an
								// optional column list. After this FOR, any token other than READ
								// or UPDATE is an error at decision 406.
								if ( (LA325_0 == FOR) )
								{
									alt325 = 1;
								}
								if ( alt325 == 1 )
								{
									Match(input,FOR,Follow._FOR_in_set_variable_statement10487); if (state.failed) return ;
									int alt406 = 2;
									int LA406_0 = input.LA(1);
									
									if ( (LA406_0 == READ) )
									{
										alt406 = 1;
									}
									else if ( (LA406_0 == UPDATE) )
									{
										alt406 = 2;
									}
									else 
									{
										if ( state.backtracking > 0 ) {state.failed = true; return ;}
										NoViableAltException nvae_d406s0 =
											new NoViableAltException("", 406, 0, input);
										
										throw nvae_d406s0;
									}
									switch (alt406) 
									{
										case 1 :
											{
												PushFollow(Follow._read_key_in_set_variable_statement10490);
												read_key();
												PopFollow();
												if (state.failed) return ;
												// READ must be followed by ONLY, and both are
												// consumed by keyword sub-rules.
												PushFollow(Follow._only_key_in_set_variable_statement10492);
												only_key();
												PopFollow();
												if (state.failed) return ;
											}
											break;
										case 2 :
											{
												PushFollow(Follow._update_key_in_set_variable_statement10496);
												update_key();
												PopFollow();
												if (state.failed) return ;
												int alt326 = 2;
												int LA326_0 = input.LA(1);
												
												// Only OF after UPDATE starts a column list. Without
												// it the clause ends right after UPDATE.
												if ( (LA326_0 == OF) )
												{
													alt326 = 1;
												}
												if ( alt326 == 1 )
												{
													PushFollow(Follow._of_key_in_set_variable_statement10498);
													of_key();
													PopFollow();
													if (state.failed) return ;
													PushFollow(Follow._column_name_in_set_variable_statement10500);
													column_name();
													PopFollow();
													if (state.failed) return ;
													// Consumes column names as long as each is preceded
													// by a comma, and the first token that is not a
													// comma ends the list. The column names add nothing
													// to returnValue.
													while ( true )
													{
														int alt328 = 2;
														int LA328_0 = input.LA(1);
														
														if ( (LA328_0 == COMMA) )
														{
															alt328 = 1;
														}
														if ( alt328 == 1 )
														{
															Match(input,COMMA,Follow._COMMA_in_set_variable_statement10503); if (state.failed) return ;
															PushFollow(Follow._column_name_in_set_variable_statement10505);
															column_name();
															PopFollow();
															if (state.failed) return ;
														}
														else 
														{
															break;
														}
													}
												}
											}
											break;
									}
								}
							}
							break;
					}
				}
				break;
		}
		// The trailing semicolon is consumed only when the trial parse synpred377 succeeds.
		// Otherwise it stays in the input for whatever is parsed next.
		int alt329 = 2;
		int LA329_0 = input.LA(1);
		
		if ( (LA329_0 == SEMICOLON) )
		{
			int LA329_1 = input.LA(2);
			
			if ( (EvaluatePredicate(synpred377_TransactSQL_fragment)) )
			{
				alt329 = 1;
			}
		}
		if ( alt329 == 1 )
		{
			Match(input,SEMICOLON,Follow._SEMICOLON_in_set_variable_statement10524); if (state.failed) return ;
		}
		
		// Only now are the variables collected in returnValue turned into links. A statement that
		// fails or returns early anywhere above emits none of them, although links already
		// generated inside the branches remain.
		if ( (state.backtracking == 0) )
		{
		  GenerateLinksFromStatement(returnValue.Statement);
		}
	}
	catch (RecognitionException re)
	{
		// ReportError records the problem, and Recover skips input to resynchronise using the
		// follow sets pushed above. The method then returns normally, so the caller never sees the
		// exception.
		ReportError(re);
		Recover(input,re);
	}
	finally 
	{
		LeaveRule("set_variable_statement", IDENTITY);
	}
	return;
}
}
}
