/*
 * Recognises the join part of a FROM clause, dotted table references and parenthesised argument
 * lists, and returns or records the expressions that link SQL to database objects. join_Part reads
 * from_JOIN, then from_CLAUSE_Part, then an optional pivot, unpivot or USING tail and an optional
 * ON condition; it returns the from-clause expressions followed by the ON expression. tableSPEC
 * reads up to four tableID segments joined by DOT, and after any segment may call funCall, which
 * hands each argument to AddParameterExpression against the caller's tableSource. Every rule runs
 * its side effects only when state.backtracking is zero, and exits quietly through state.failed
 * during speculation.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using IToken = Antlr.Runtime.IToken;
using Stack = System.Collections.Generic.Stack<object>;

using IDictionary       = System.Collections.IDictionary;
using Hashtable         = System.Collections.Hashtable;


using Talmerex.VisualExpert.ParserManagerV2;


#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 162

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	public partial class GenericSQLParser : BaseParser 
	{
		#region Joins Rules

		// $ANTLR start "join_Part"
		[GrammarRule("join_Part")]
		private List<Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails> join_Part()
		{
		    // EnterRule is paired with LeaveRule in the finally block, so every exit path leaves
		    // the rule with the same name and index 43, including the early returns on
		    // state.failed.
		    EnterRule("join_Part", 43);
		    List<Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails> expressionsFromJoin = default(List<Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails>);
		    List<Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails> from_CLAUSE_Part45 = default(List<Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails>);
		    exp_return exp48 = default(exp_return);

			// Every early return hands back this list. It stays empty until the final block, so a
			// failed parse gives an empty list, never null.
			expressionsFromJoin = new List<Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails>();
			
			// Set only after an ON expression has been parsed outside speculation. Without it, the
			// final block would read exp48 while it still holds its default.
			bool isOn = false;

		    try 
		    	{
		    		{
		    			// Each sub-rule is wrapped in PushFollow/PopFollow so error recovery knows
		    			// which tokens may follow. A failure during backtracking aborts the rule
		    			// at once.
		    			PushFollow(Follow._from_JOIN_in_join_Part4148);
		    			from_JOIN();

		    			PopFollow();
		    			if (state.failed) return expressionsFromJoin;

		    			PushFollow(Follow._from_CLAUSE_Part_in_join_Part4152);
		    			// The table-part expressions are held here and added to the result only at
		    			// the end, after the optional tails have parsed.
		    			from_CLAUSE_Part45 = from_CLAUSE_Part();

		    			PopFollow();
		    			if (state.failed) return expressionsFromJoin;

		    			{
		    				// alt31 starts at 4, a value no case handles, so the default is to
		    				// skip the tail. Token types 148 and 201 choose pivot_clause and
		    				// unpivot_clause. USING is taken only when synpred31 succeeds;
		    				// otherwise the USING token is left for the caller.
		    				int alt31 = 4;
		    				try 
		    				{
		    					switch (input.LA(1)) 
		    					{
		    						case 148:
		    							{
		    							alt31 = 1;
		    							}
		    							break;
		    						case 201:
		    							{
		    							alt31 = 2;
		    							}
		    							break;
		    						case USING:
		    							{
		    							int LA31_3 = input.LA(2);

		    							// EvaluatePredicate runs the fragment speculatively with
		    							// backtracking raised and rewinds the input afterwards.
		    							// This case is chosen only when that trial parse succeeds.
		    							if ( (EvaluatePredicate(synpred31_GenericSQL_fragment)) )
		    							{
		    								alt31 = 3;
		    							}
		    							}
		    							break;
		    					}
		    				}
		    				finally 
		    				{
		    				}

		    				switch (alt31) 
		    				{
		    					case 1:
		    						{
		    							PushFollow(Follow._pivot_clause_in_join_Part4155);
		    							pivot_clause();

		    							PopFollow();
		    							if (state.failed) return expressionsFromJoin;

		    						}
		    						break;
		    					case 2:
		    						{
		    							PushFollow(Follow._unpivot_clause_in_join_Part4159);
		    							unpivot_clause();

		    							PopFollow();
		    							if (state.failed) return expressionsFromJoin;

		    						}
		    						break;
		    					case 3:
		    						{
		    							// The expression after USING is parsed but its result is
		    							// dropped. A USING join therefore adds nothing beyond the
		    							// from-clause expressions.
		    							Match(input,USING,Follow._USING_in_join_Part4169); if (state.failed) return expressionsFromJoin;
		    							PushFollow(Follow._exp_in_join_Part4171);
		    							exp();

		    							PopFollow();
		    							if (state.failed) return expressionsFromJoin;

		    						}
		    						break;
		    				}
		    			}

		    			// The ON condition is optional: alt32 becomes 1 only when the very next
		    			// token is ON.
		    			int alt32 = 2;
		    			try 
		    			{
		    				int LA32_0 = input.LA(1);

		    				if ( (LA32_0 == ON) )
		    				{
		    					alt32 = 1;
		    				}
		    			}
		    			finally 
		    			{
		    			}

		    			switch (alt32) 
		    			{
		    				case 1:
		    					{
		    						Match(input,ON,Follow._ON_in_join_Part4176); if (state.failed) return expressionsFromJoin;
		    						PushFollow(Follow._exp_in_join_Part4180);
		    						exp48 = exp();

		    						PopFollow();
		    						if (state.failed) return expressionsFromJoin;

		    						// Guarded by backtracking so that speculative passes through
		    						// this rule never mark an ON expression for use.
		    						if ( state.backtracking == 0 )
		    						{
		    							isOn = true;
		    						}

		    					}
		    					break;

		    			}


		    		}

		    		// Results are assembled only outside speculation. For input with a table part
		    		// and an ON condition, the list holds the from-clause expressions in order,
		    		// followed by one ON expression whose IsColumnExpression is set.
		    		if ( state.backtracking == 0 )
		    		{
		    			expressionsFromJoin.AddRange(from_CLAUSE_Part45);
		    			if (isOn)
		    			{
		    				// This flag is set on the same object that is appended next, so the
		    				// caller sees the ON expression already marked as a column expression.
		    				exp48.expLinks.IsColumnExpression = true;
		    				expressionsFromJoin.Add(exp48.expLinks);
		    			}
		    		}

		    		}

		        catch (RecognitionException r)
		        {
		            // When a recognition error escapes the body, the final block is skipped. After
		            // ReportError and Recover, the method returns the list still empty.
		            ReportError(r);
		            Recover(input, r);
		        }
		    finally 
		    	{
		            LeaveRule("join_Part", 43);

		        }
		    return expressionsFromJoin;
		} // $ANTLR end "join_Part"

		#endregion



		// $ANTLR start "index_SPEC"
		[GrammarRule("index_SPEC")]
		private void index_SPEC()
		{
		    EnterRule("index_SPEC", 44);

		    try 
		    	{
		    		{
		    			// The spec must open with LPAREN and start with tout1. Outside speculation
		    			// SkipUntilRPARENOrEOF runs next, and RPAREN must then be the current
		    			// token or Match fails into the catch.
		    			Match(input,LPAREN,Follow._LPAREN_in_index_SPEC4201); if (state.failed) return;
		    			PushFollow(Follow._tout1_in_index_SPEC4206);
		    			tout1();

		    			PopFollow();
		    			if (state.failed) return;
		    			if ( state.backtracking == 0 )
		    			{
		    			  SkipUntilRPARENOrEOF();
		    			}
		    			Match(input,RPAREN,Follow._RPAREN_in_index_SPEC4213); if (state.failed) return;

		    		}


		        }

		        catch (RecognitionException re)
		        {
		            ReportError(re);
		            Recover(input, re);
		        }
		    finally 
		    	{
		            LeaveRule("index_SPEC", 44);

		        }
		} // $ANTLR end "index_SPEC"


		// $ANTLR start "tableID"
		[GrammarRule("tableID")]
		private void tableID()
		{
		    EnterRule("tableID", 45);

		    try 
		    	{
		    		// The first token picks one of three forms: LSQUARE starts a bracketed name,
		    		// QUESTION alone is the whole identifier, and the seven listed types go to
		    		// tableIDOnly, which switches on the same set.
		    		int alt43 = 3;
		    		try 
		    		{
		    			switch (input.LA(1)) 
		    			{
		    			case LSQUARE:
		    				{
		    				alt43 = 1;
		    				}
		    				break;
		    			case QUESTION:
		    				{
		    				alt43 = 2;
		    				}
		    				break;
		    			case CASE:
		    			case CHAINE:
		    			case CHECK:
		    			case TOUTID:
		    			case DynamicIdentifier:
		    			case TABLE:
		    			case VALUES:
		    				{
		    				alt43 = 3;
		    				}
		    				break;
		    			default:
		    			    // During speculation a token outside the three forms just sets
		    			    // state.failed, so predicates fail cheaply. Otherwise
		    			    // NoViableAltException is thrown and handled by this method's own
		    			    // catch.
		    			    if (state.backtracking > 0) {state.failed = true; return ;}
		    			    NoViableAltException nvae_d43s0 =
		    			        new NoViableAltException("", 153, 0, input);

		    			    throw nvae_d43s0;
		    			}

		    		}
		    		finally 
		    		{
		    		}

		    		switch (alt43) 
		    		{
		    		    case 1:
		    		        {
		    		        	Match(input,LSQUARE,Follow._LSQUARE_in_tableID4228); if (state.failed) return;
		    		        	// cnt42 counts the tokens consumed between the brackets; the loop
		    		        	// needs at least one.
		    		        	int cnt42 = 0;
		    		        	try 
		    		        	{
		    		        		for ( ; ; )
		    		        		{
		    		        			int alt42 = 2;
		    		        			try 
		    		        			{
		    		        				int LA42_0 = input.LA(1);

		    		        				// A token continues the bracket body only if its type
		    		        				// lies in 4..RPAREN or in S..Z. The first token
		    		        				// outside both ranges ends the loop.
		    		        				if ( ((LA42_0 >= 4 && LA42_0 <= RPAREN) || (LA42_0 >= S && LA42_0 <= Z)) )
		    		        				{
		    		        					alt42 = 1;
		    		        				}


		    		        			}
		    		        			finally 
		    		        			{
		    		        			}

		    		        			bool done42 = false;
		    		        			switch (alt42) 
		    		        			{
		    		        				case 1:
		    		        					{
		    		        						if ( (input.LA(1) >= 4 && input.LA(1) <= RPAREN) || (input.LA(1) >= S && input.LA(1) <= Z) ) 
		    		        						{
		    		        						    // Consuming a set member clears errorRecovery and
		    		        						    // failed, just as a successful Match does.
		    		        						    input.Consume();
		    		        						    state.errorRecovery = false;
		    		        						    state.failed = false;
		    		        						}
		    		        						else 
		    		        						{
		    		        						    if (state.backtracking > 0) {state.failed = true; return ;}
		    		        						    MismatchedSetException mse = new MismatchedSetException(null,input);
		    		        						    throw mse;
		    		        						}


		    		        					}
		    		        					break;

		    		        				default:
		    		        				    // Once a token has been consumed, a non-matching
		    		        				    // token simply ends the loop; for example, two
		    		        				    // in-range tokens leave cnt42 at 2. With zero tokens
		    		        				    // the rule fails during speculation and raises
		    		        				    // EarlyExitException otherwise.
		    		        				    if ( cnt42 >= 1 ) { done42 = true; break; }
		    		        				    if (state.backtracking > 0) {state.failed = true; return ;}
		    		        				    EarlyExitException eee42 =
		    		        				        new EarlyExitException(152, input);
		    		        				    throw eee42;
		    		        			}
		    		        			if (done42) break;
		    		        			cnt42++;
		    		        		}

		    		        	}
		    		        	finally 
		    		        	{
		    		        	}

		    		        	if ( state.backtracking == 0 )
		    		        	{
		    		        	  // This runs only outside speculation, and RSQUARE must be the
		    		        	  // current token afterwards or Match fails.
		    		        	  SkipUntilRSQUAREOrEOF();
		    		        	}
		    		        	Match(input,RSQUARE,Follow._RSQUARE_in_tableID4239); if (state.failed) return;

		    		        }
		    		        break;
		    		    case 2:
		    		        {
		    		        	Match(input,QUESTION,Follow._QUESTION_in_tableID4243); if (state.failed) return;

		    		        }
		    		        break;
		    		    case 3:
		    		        {
		    		        	// Every token that led to alternative 3 is one that tableIDOnly
		    		        	// also switches on, so it never falls into its own default from
		    		        	// this path.
		    		        	PushFollow(Follow._tableIDOnly_in_tableID4247);
		    		        	tableIDOnly();

		    		        	PopFollow();
		    		        	if (state.failed) return;

		    		        }
		    		        break;

		    		}
		        }

		        catch (RecognitionException re)
		        {
		            ReportError(re);
		            Recover(input, re);
		        }
		    finally 
		    	{
		            LeaveRule("tableID", 45);

		        }
		} // $ANTLR end "tableID"


		// $ANTLR start "tableIDOnly"
		[GrammarRule("tableIDOnly")]
		private void tableIDOnly()
		{
		    EnterRule("tableIDOnly", 46);


		    try 
		    	{
		    		{
		    			// There is one alternative per first token. TABLE alone is ambiguous, so
		    			// synpred32 decides between the TABLE( ... ) form and a bare TABLE.
		    			int alt45 = 8;
		    			try 
		    			{
		    				switch (input.LA(1)) 
		    				{
		    				case TOUTID:
		    					{
		    					alt45 = 1;
		    					}
		    					break;
		    				case DynamicIdentifier:
		    					{
		    					alt45 = 2;
		    					}
		    					break;
		    				case CHAINE:
		    					{
		    					alt45 = 3;
		    					}
		    					break;
		    				case CASE:
		    					{
		    					alt45 = 4;
		    					}
		    					break;
		    				case TABLE:
		    					{
		    					int LA45_5 = input.LA(2);

		    					// When the speculative TABLE( ... ) parse succeeds, case 5 is
		    					// used. Otherwise TABLE is accepted on its own as case 6, so this
		    					// switch never raises an error on a TABLE token.
		    					if ( (EvaluatePredicate(synpred32_GenericSQL_fragment)) )
		    					{
		    						alt45 = 5;
		    					}
		    					else 
		    					{
		    						alt45 = 6;
		    					}
		    					}
		    					break;
		    				case VALUES:
		    					{
		    					alt45 = 7;
		    					}
		    					break;
		    				case CHECK:
		    					{
		    					alt45 = 8;
		    					}
		    					break;
		    				default:
		    				    if (state.backtracking > 0) {state.failed = true; return ;}
		    				    NoViableAltException nvae_d45s0 =
		    				        new NoViableAltException("", 155, 0, input);

		    				    throw nvae_d45s0;
		    				}

		    			}
		    			finally 
		    			{
		    			}

		    			switch (alt45) 
		    			{
		    			    case 1:
		    			        {
		    			        	Match(input,TOUTID,Follow._TOUTID_in_tableIDOnly4257); if (state.failed) return;

		    			        }
		    			        break;
		    			    case 2:
		    			        {
		    			        	Match(input,DynamicIdentifier,Follow._DynamicIdentifier_in_tableIDOnly4263); if (state.failed) return;

		    			        }
		    			        break;
		    			    case 3:
		    			        {
		    			        	Match(input,CHAINE,Follow._CHAINE_in_tableIDOnly4267); if (state.failed) return;

		    			        }
		    			        break;
		    			    case 4:
		    			        {
		    			        	Match(input,CASE,Follow._CASE_in_tableIDOnly4271); if (state.failed) return;

		    			        }
		    			        break;
		    			    case 5:
		    			        {
		    			        	Match(input,TABLE,Follow._TABLE_in_tableIDOnly4283); if (state.failed) return;
		    			        	Match(input,LPAREN,Follow._LPAREN_in_tableIDOnly4286); if (state.failed) return;
		    			        	// The expression inside TABLE( ) is optional. The long test
		    			        	// lists the token types that may begin exp; any other token,
		    			        	// such as RPAREN directly, skips exp, so TABLE() is accepted.
		    			        	int alt44 = 2;
		    			        	try 
		    			        	{
		    			        		int LA44_0 = input.LA(1);

		    			        		if ( (LA44_0 == 5 || LA44_0 == 9 || LA44_0 == 12 || (LA44_0 >= CASE && LA44_0 <= CHECK) || LA44_0 == 27 || LA44_0 == 32 || (LA44_0 >= CONNECT_BY_ROOT && LA44_0 <= CONVERT) || (LA44_0 >= CURRENT && LA44_0 <= CURSOR) || (LA44_0 >= DATE && LA44_0 <= DECODE) || LA44_0 == DESC || (LA44_0 >= DISTINCT && LA44_0 <= DISTINCTROW) || LA44_0 == DynamicIdentifier || (LA44_0 >= EXEC && LA44_0 <= EXTRACT) || LA44_0 == 70 || LA44_0 == 74 || LA44_0 == 87 || LA44_0 == 103 || (LA44_0 >= LCURLY && LA44_0 <= LEFT) || (LA44_0 >= LPAREN && LA44_0 <= LSQUARE) || LA44_0 == 116 || LA44_0 == 118 || LA44_0 == 121 || (LA44_0 >= NO && LA44_0 <= NOCYCLE) || (LA44_0 >= NOMBRE && LA44_0 <= NOT) || (LA44_0 >= NULL && LA44_0 <= NULLS) || LA44_0 == 149 || LA44_0 == 151 || LA44_0 == QUESTION || LA44_0 == 156 || (LA44_0 >= RIGHT && LA44_0 <= ROW) || (LA44_0 >= TIME && LA44_0 <= TRY_CAST) || LA44_0 == 178 || LA44_0 == 204 || LA44_0 == 207 || LA44_0 == 214 || (LA44_0 >= XMLAGG && LA44_0 <= XMLTRANSFORM) || LA44_0 == YES) ) 
		    			        		{
		    			        			alt44 = 1;
		    			        		}
		    			        	}
		    			        	finally 
		    			        	{
		    			        	}

		    			        	switch (alt44) 
		    			        	{
		    			        		case 1:
		    			        			{
		    			        				PushFollow(Follow._exp_in_tableIDOnly4289);
		    			        				// The expression's result is discarded, so nothing
		    			        				// inside TABLE( ... ) is recorded as a dependency
		    			        				// here.
		    			        				exp();

		    			        				PopFollow();
		    			        				if (state.failed) return;

		    			        			}
		    			        			break;

		    			        	}

		    			        	Match(input,RPAREN,Follow._RPAREN_in_tableIDOnly4293); if (state.failed) return;
		    			        }
		    			        break;
		    			    case 6:
		    			        {
		    			        	Match(input,TABLE,Follow._TABLE_in_tableIDOnly4298); if (state.failed) return;

		    			        }
		    			        break;
		    			    case 7:
		    			        {
		    			        	Match(input,VALUES,Follow._VALUES_in_tableIDOnly4302); if (state.failed) return;

		    			        }
		    			        break;
		    			    case 8:
		    			        {
		    			        	Match(input,CHECK,Follow._CHECK_in_tableIDOnly4306); if (state.failed) return;

		    			        }
		    			        break;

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
		            LeaveRule("tableIDOnly", 46);

		        }
		} // $ANTLR end "tableIDOnly"


		// $ANTLR start "tableSPEC"
		[GrammarRule("tableSPEC")]
		private Antlr.Runtime.ParserRuleReturnScope<IToken> tableSPEC(ExpressionDetails tableSource)
		{
		    EnterRule("tableSPEC", 47);
		    // Start is captured before any token is consumed. Stop is set only when the body
		    // completes, so after a caught error retval has a Start but no Stop.
		    Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
		    retval.Start = input.LT(1);


		    try 
		    	{
		    		{
		    			PushFollow(Follow._tableID_in_tableSPEC4336);
		    			tableID();

		    			PopFollow();
		    			if (state.failed) return retval;
		    			int alt46 = 2;
		    			try 
		    			{
		    				// TableSpecFunctionCallPredicate decides whether an argument list
		    				// follows this segment. When it does, funCall records the arguments
		    				// against tableSource; the same check repeats after every later
		    				// segment.
		    				if ( (EvaluatePredicate(TableSpecFunctionCallPredicate)) )
		    				{
		    					alt46 = 1;
		    				}
		    			}
		    			catch (NoViableAltException)
		    			{
		    			}

		    			switch (alt46) 
		    			{
		    				case 1:
		    					{
		    						PushFollow(Follow._funCall_in_tableSPEC4344);
		    						funCall(tableSource);

		    						PopFollow();
		    						if (state.failed) return retval;

		    					}
		    					break;

		    			}

		    			// After the first segment, an optional DOT opens further segments. The
		    			// nesting allows at most four segments, as in a.b.c.d; a fifth DOT is not
		    			// consumed here and is left to the caller.
		    			int alt52 = 2;
		    			try 
		    			{
		    				int LA52_0 = input.LA(1);

		    				if ( (LA52_0 == DOT) )
		    				{
		    					alt52 = 1;
		    				}
		    			}
		    			finally 
		    			{
		    			}

		    			switch (alt52) 
		    			{
		    				case 1:
		    					{
		    						Match(input,DOT,Follow._DOT_in_tableSPEC4356); if (state.failed) return retval;
		    						int alt51 = 2;
		    						try 
		    						{
		    							int LA51_0 = input.LA(1);

		    							// After one DOT the next token must begin a tableID, which
		    							// is the same first-token set as tableID, or must be a
		    							// second DOT. Anything else is an error, so a trailing dot
		    							// such as "a." is rejected.
		    							if ( (LA51_0 == CASE || (LA51_0 >= CHAINE && LA51_0 <= CHECK) || LA51_0 == DynamicIdentifier || LA51_0 == LSQUARE || LA51_0 == QUESTION || LA51_0 == TABLE || LA51_0 == TOUTID || LA51_0 == VALUES) )
		    							{
		    								alt51 = 1;
		    							}
		    							else if ( (LA51_0 == DOT) ) 
		    							{
		    								alt51 = 2;
		    							}
		    							else 
		    							{
		    								if ( state.backtracking > 0 ) {state.failed = true; return retval;}
		    								NoViableAltException nvae_d51s0 =
		    								    new NoViableAltException("", 163, 0, input);

		    								throw nvae_d51s0;
		    							}
		    						}
		    						finally 
		    						{
		    						}

		    						switch (alt51) 
		    						{
		    							case 1:
		    								{
		    									PushFollow(Follow._tableID_in_tableSPEC4368);
		    									tableID();

		    									PopFollow();
		    									if (state.failed) return retval;
		    									int alt48 = 2;
		    									try 
		    									{
		    										if ( (EvaluatePredicate(TableSpecFunctionCallPredicate)) )
		    										{
		    											alt48 = 1;
		    										}
		    									}
		    									finally 
		    									{
		    									}

		    									switch (alt48) 
		    									{
		    										case 1:
		    											{
		    												PushFollow(Follow._funCall_in_tableSPEC4376);
		    												funCall(tableSource);

		    												PopFollow();
		    												if (state.failed) return retval;

		    											}
		    											break;

		    									}

		    									int alt50 = 2;
		    									try 
		    									{
		    										int LA50_0 = input.LA(1);

		    										if ( (LA50_0 == DOT) )
		    										{
		    											alt50 = 1;
		    										}
		    									}
		    									finally 
		    									{
		    									}

		    									switch (alt50) 
		    									{
		    										case 1:
		    											{
		    												Match(input,DOT,Follow._DOT_in_tableSPEC4394); if (state.failed) return retval;
		    												PushFollow(Follow._tableID_in_tableSPEC4396);
		    												tableID();

		    												PopFollow();
		    												if (state.failed) return retval;
		    												int alt49 = 2;
		    												try 
		    												{
		    													if ( (EvaluatePredicate(TableSpecFunctionCallPredicate)) )
		    													{
		    														alt49 = 1;
		    													}
		    												}
		    												finally 
		    												{
		    												}

		    												switch (alt49) 
		    												{
		    													case 1:
		    														{
		    															PushFollow(Follow._funCall_in_tableSPEC4404);
		    															funCall(tableSource);

		    															PopFollow();
		    															if (state.failed) return retval;

		    														}
		    														break;

		    												}

		    												int alt47 = 2;
		    												try 
		    												{
		    													int LA47_0 = input.LA(1);

		    													if ( (LA47_0 == DOT) )
		    													{
		    														alt47 = 1;
		    													}
		    												}
		    												finally 
		    												{
		    												}

		    												switch (alt47) 
		    												{
		    													case 1:
		    														{
		    															Match(input,DOT,Follow._DOT_in_tableSPEC4416); if (state.failed) return retval;
		    															PushFollow(Follow._tableID_in_tableSPEC4418);
		    															tableID();

		    															PopFollow();
		    															if (state.failed) return retval;
		    															int alt53 = 2;
		    															try 
		    															{
		    																if ( (EvaluatePredicate(TableSpecFunctionCallPredicate)) )
		    																{
		    																	alt53 = 1;
		    																}
		    															}
		    															finally 
		    															{
		    															}

		    															switch (alt53) 
		    															{
		    																case 1:
		    																	{
		    																		PushFollow(Follow._funCall_in_tableSPEC4426);
		    																		funCall(tableSource);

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


		    								}
		    								break;
		    							case 2:
		    								{
		    									// Double-dot form: for "a..b", tableID reads a, the
		    									// first DOT is matched above, LA(1) is DOT so alt51
		    									// is 2, this DOT is matched and tableID reads b. No
		    									// further segments follow this form.
		    									Match(input,DOT,Follow._DOT_in_tableSPEC4447); if (state.failed) return retval;
		    									PushFollow(Follow._tableID_in_tableSPEC4449);
		    									tableID();

		    									PopFollow();
		    									if (state.failed) return retval;
		    									int alt54 = 2;
		    									try 
		    									{
		    										if ( (EvaluatePredicate(TableSpecFunctionCallPredicate)) )
		    										{
		    											alt54 = 1;
		    										}
		    									}
		    									finally 
		    									{
		    									}

		    									switch (alt54) 
		    									{
		    										case 1:
		    											{
		    												PushFollow(Follow._funCall_in_tableSPEC4457);
		    												funCall(tableSource);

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


		    		}

		    		// LT(-1) is the last token consumed, so Start..Stop spans the whole dotted
		    		// reference.
		    		retval.Stop = input.LT(-1);
		        }

		        catch (RecognitionException re)
		        {
		            ReportError(re);
		            Recover(input, re);
		        }
		    finally 
		    	{
		            LeaveRule("tableSPEC", 47);

		        }
		    return retval;
		} // $ANTLR end "tableSPEC"


		// $ANTLR start "funCall"
		[GrammarRule("funCall")]
		private void funCall(ExpressionDetails tableSource)
		{
		    EnterRule("funCall", 48);
		    exp_return exp50 = default(exp_return);

		    exp_return exp51 = default(exp_return);


		    try 
		    	{
		    		// Both alternatives need LPAREN first. The second token then chooses: RPAREN
		    		// gives the empty list "()", a token that can begin exp gives an argument
		    		// list, and anything else fails or throws NoViableAltException.
		    		int alt59 = 2;
		    		try 
		    		{
		    			int LA59_0 = input.LA(1);

		    			if ( (LA59_0 == LPAREN) )
		    			{
		    				int LA59_1 = input.LA(2);

		    				if ( (LA59_1 == RPAREN) )
		    				{
		    					alt59 = 2;
		    				}
		    				else if ( (LA59_1 == 5 || LA59_1 == 9 || LA59_1 == 12 || (LA59_1 >= CASE && LA59_1 <= CHECK) || LA59_1 == 27 || LA59_1 == 32 || (LA59_1 >= CONNECT_BY_ROOT && LA59_1 <= CONVERT) || (LA59_1 >= CURRENT && LA59_1 <= CURSOR) || (LA59_1 >= DATE && LA59_1 <= DECODE) || LA59_1 == DESC || (LA59_1 >= DISTINCT && LA59_1 <= DISTINCTROW) || LA59_1 == DynamicIdentifier || (LA59_1 >= EXEC && LA59_1 <= EXTRACT) || LA59_1 == 70 || LA59_1 == 74 || LA59_1 == 87 || LA59_1 == 103 || (LA59_1 >= LCURLY && LA59_1 <= LEFT) || (LA59_1 >= LPAREN && LA59_1 <= LSQUARE) || LA59_1 == 116 || LA59_1 == 118 || LA59_1 == 121 || (LA59_1 >= NO && LA59_1 <= NOCYCLE) || (LA59_1 >= NOMBRE && LA59_1 <= NOT) || (LA59_1 >= NULL && LA59_1 <= NULLS) || LA59_1 == 149 || LA59_1 == 151 || LA59_1 == QUESTION || LA59_1 == 156 || (LA59_1 >= RIGHT && LA59_1 <= ROW) || (LA59_1 >= TIME && LA59_1 <= TRY_CAST) || LA59_1 == 178 || LA59_1 == 204 || LA59_1 == 207 || LA59_1 == 214 || (LA59_1 >= XMLAGG && LA59_1 <= XMLTRANSFORM) || LA59_1 == YES) )
		    				{
		    					alt59 = 1;
		    				}
		    				else 
		    				{
		    				    if ( state.backtracking > 0 ) {state.failed = true; return ;}
		    				    NoViableAltException nvae_d59s1 =
		    				        new NoViableAltException("", 167, 1, input);

		    				    throw nvae_d59s1;
		    				}
		    			}
		    			else 
		    			{
		    			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
		    			    NoViableAltException nvae_d59s0 =
		    			        new NoViableAltException("", 167, 0, input);

		    			    throw nvae_d59s0;
		    			}
		    		}
		    		finally 
		    		{
		    		}

		    		switch (alt59) 
		    		{
		    		    case 1:
		    		        {
		    		        	Match(input,LPAREN,Follow._LPAREN_in_funCall4487); if (state.failed) return;
		    		        	PushFollow(Follow._exp_in_funCall4494);
		    		        	exp50 = exp();

		    		        	PopFollow();
		    		        	if (state.failed) return;
		    		        	if ( state.backtracking == 0 )
		    		        	{
		    		        		// The first argument is passed with true and every later one
		    		        		// with false. If exp returned null, a default
		    		        		// ExpressionDetails is passed in its place.
		    		        		AddParameterExpression(tableSource, exp50 != null ? exp50.expLinks : default(ExpressionDetails), true);
		    		        	}
		    		        	try 
		    		        	{
		    		        		for ( ; ; )
		    		        		{
		    		        			int alt57 = 2;
		    		        			try 
		    		        			{
		    		        				int LA57_0 = input.LA(1);

		    		        				// The loop continues only when COMMA is followed by a
		    		        				// token that can begin an expression. For "(x, y,)" it
		    		        				// reads x and y, stops at ", )", then the optional
		    		        				// comma below is consumed before RPAREN.
		    		        				if ( (LA57_0 == COMMA) )
		    		        				{
		    		        					int LA57_1 = input.LA(2);

		    		        					if ( (LA57_1 == 5 || LA57_1 == 9 || LA57_1 == 12 || (LA57_1 >= CASE && LA57_1 <= CHECK) || LA57_1 == 27 || LA57_1 == 32 || (LA57_1 >= CONNECT_BY_ROOT && LA57_1 <= CONVERT) || (LA57_1 >= CURRENT && LA57_1 <= CURSOR) || (LA57_1 >= DATE && LA57_1 <= DECODE) || LA57_1 == DESC || (LA57_1 >= DISTINCT && LA57_1 <= DISTINCTROW) || LA57_1 == DynamicIdentifier || (LA57_1 >= EXEC && LA57_1 <= EXTRACT) || LA57_1 == 70 || LA57_1 == 74 || LA57_1 == 87 || LA57_1 == 103 || (LA57_1 >= LCURLY && LA57_1 <= LEFT) || (LA57_1 >= LPAREN && LA57_1 <= LSQUARE) || LA57_1 == 116 || LA57_1 == 118 || LA57_1 == 121 || (LA57_1 >= NO && LA57_1 <= NOCYCLE) || (LA57_1 >= NOMBRE && LA57_1 <= NOT) || (LA57_1 >= NULL && LA57_1 <= NULLS) || LA57_1 == 149 || LA57_1 == 151 || LA57_1 == QUESTION || LA57_1 == 156 || (LA57_1 >= RIGHT && LA57_1 <= ROW) || (LA57_1 >= TIME && LA57_1 <= TRY_CAST) || LA57_1 == 178 || LA57_1 == 204 || LA57_1 == 207 || LA57_1 == 214 || (LA57_1 >= XMLAGG && LA57_1 <= XMLTRANSFORM) || LA57_1 == YES) )
		    		        					{
		    		        						alt57 = 1;
		    		        					}


		    		        				}
		    		        			}
		    		        			finally 
		    		        			{
		    		        			}

		    		        			bool done57 = false;
		    		        			switch (alt57) 
		    		        			{
		    		        				case 1:
		    		        					{
		    		        						// Each further argument is matched and then handed
		    		        						// to AddParameterExpression in source order, after
		    		        						// the first argument's call above.
		    		        						Match(input,COMMA,Follow._COMMA_in_funCall4503); if (state.failed) return;
		    		        						PushFollow(Follow._exp_in_funCall4507);
		    		        						exp51 = exp();

		    		        						PopFollow();
		    		        						if (state.failed) return;
		    		        						if ( state.backtracking == 0 )
		    		        						{
		    		        							AddParameterExpression(tableSource, exp51 != null ? exp51.expLinks : default(ExpressionDetails), false);
		    		        						}

		    		        					}
		    		        					break;

		    		        				default:
		    		        				    done57 = true;
		    		        				    break;
		    		        			}
		    		        			if (done57) break;
		    		        		}

		    		        	}
		    		        	finally 
		    		        	{
		    		        	}

		    		        	int alt58 = 2;
		    		        	try 
		    		        	{
		    		        		int LA58_0 = input.LA(1);

		    		        		// A single trailing comma is allowed before the closing
		    		        		// parenthesis. It adds no argument.
		    		        		if ( (LA58_0 == COMMA) )
		    		        		{
		    		        			alt58 = 1;
		    		        		}
		    		        	}
		    		        	finally 
		    		        	{
		    		        	}

		    		        	switch (alt58) 
		    		        	{
		    		        		case 1:
		    		        			{
		    		        				Match(input,COMMA,Follow._COMMA_in_funCall4519); if (state.failed) return;

		    		        			}
		    		        			break;

		    		        	}

		    		        	Match(input,RPAREN,Follow._RPAREN_in_funCall4522); if (state.failed) return;


		    		        }
		    		        break;
		    		    case 2:
		    		        {
		    		        	// An empty argument list passes nothing to AddParameterExpression.
		    		        	Match(input,LPAREN,Follow._LPAREN_in_funCall4525); if (state.failed) return;
		    		        	Match(input,RPAREN,Follow._RPAREN_in_funCall4527); if (state.failed) return;

		    		        }
		    		        break;

		    		}
		        }

		        catch (RecognitionException re)
		        {
		            // Arguments handed to AddParameterExpression before an error stay recorded,
		            // because ReportError and Recover do not undo them.
		            ReportError(re);
		            Recover(input, re);
		        }
		    finally 
		    	{
		            LeaveRule("funCall", 48);

		        }
		} // $ANTLR end "funCall"
	}
}
