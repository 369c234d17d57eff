/*
 * Recognises single SQL Server lexical units (literals, identifiers, constants and the unary,
 * arithmetic, bitwise, compound and logical operator forms) from the token stream. Every rule
 * follows the same pattern: it looks ahead one or two tokens, picks an alternative, and then
 * consumes tokens or calls sub-rules. Sub-rule calls are wrapped in PushFollow/PopFollow so error
 * recovery knows which tokens may come next. In speculative mode (state.backtracking > 0) a
 * failure only sets state.failed and returns, so the calling predicate can try something else.
 * Otherwise the rule throws a RecognitionException, which its own catch reports and recovers from,
 * and then it returns normally.
 */
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public 	partial class TransactSQLParser : BaseParser 
{
	#region Rules
	// $ANTLR start "stringLiteral"
	[GrammarRule("stringLiteral")]
	private void stringLiteral()
	{		EnterRule("stringLiteral", 432);
		// TraceIn/EnterRule here pair with TraceOut/LeaveRule in the finally block, so each entry
		// is matched by an exit even when the rule returns early on a speculative failure.
		TraceIn("stringLiteral", 432);

		try
		{
			{
			// One token of lookahead is enough, because either string token kind completes the
			// rule, so that token is consumed directly rather than through Match.
			if ( input.LA(1) == ASCIIStringLiteral || input.LA(1) == UnicodeStringLiteral ) 
			{
				input.Consume();
				// Clearing errorRecovery after a good token lets later errors be reported again.
				// Clearing failed marks this speculative attempt as successful.
				state.errorRecovery = false;state.failed = false;
			}
			else 
			{
				// While backtracking, nothing is thrown or reported, and the caller sees only
				// state.failed. Outside backtracking, the exception below reaches the catch block.
				if ( state.backtracking > 0 ) {state.failed = true; return ;}
				MismatchedSetException mse = new MismatchedSetException(null,input);
				throw mse;}



			}


		}
		catch (RecognitionException re) 
		{
			// The error is reported and input is resynchronised inside this rule, so the caller
			// carries on as if the rule had matched.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			TraceOut("stringLiteral", 432);
			LeaveRule("stringLiteral", 432);
		}

		return ;
	}
	// $ANTLR end "stringLiteral"

	// $ANTLR start "identifier"
	[GrammarRule("identifier")]
	private void identifier()
	{		EnterRule("identifier", 433);
		TraceIn("identifier", 433);

		try
		{
			{
			// Only the two identifier token kinds are accepted, so a keyword token in this
			// position is a mismatch rather than an identifier.
			if ( input.LA(1) == NonQuotedIdentifier || input.LA(1) == QuotedIdentifier ) 
			{
				input.Consume();
				state.errorRecovery = false;state.failed = false;
			}
			else 
			{
				if ( state.backtracking > 0 ) {state.failed = true; return ;}
				MismatchedSetException mse = new MismatchedSetException(null,input);
				throw mse;}



			}


		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			TraceOut("identifier", 433);
			LeaveRule("identifier", 433);
		}

		return ;
	}
	// $ANTLR end "identifier"

	// $ANTLR start "constant"
	[GrammarRule("constant")]
	private void constant()
	{		EnterRule("constant", 434);
		TraceIn("constant", 434);

		try
		{
			// The initial value is overwritten by every successful branch of the switch. Input
			// that matches no case throws before it is read.
			int alt1362 = 8;
			try { DebugEnterDecision(1362, false);
			switch (input.LA(1)) 
			{
			case UnicodeStringLiteral:
			case ASCIIStringLiteral:
				{
				alt1362 = 1;
				}
				break;
			case Integer:
				{
				alt1362 = 2;
				}
				break;
			case Real:
				{
				alt1362 = 3;
				}
				break;
			case NULL:
				{
				alt1362 = 4;
				}
				break;
			case HexLiteral:
				{
				alt1362 = 5;
				}
				break;
			case Currency:
				{
				alt1362 = 6;
				}
				break;
			// An opening LCURLY is what routes the input to odbcdatetime.
			case LCURLY:
				{
				alt1362 = 7;
				}
				break;
			default:
				// This range test relies on the system-variable token types being numbered
				// contiguously from F_CONNECTIONS to F_VERSION. A token type outside that span
				// ends in NoViableAltException.
				if ( input.LA(1) >= F_CONNECTIONS && input.LA(1) <= F_VERSION )
				{
				alt1362 = 8;
				}
				else
				{
				if ( state.backtracking > 0 ) {state.failed = true; return ;}
				NoViableAltException nvae = new NoViableAltException("", 1362, 0, input);

				DebugRecognitionException(nvae);
				throw nvae;
				}
				break;
			} } finally { DebugExitDecision(1362); }
			switch (alt1362) 
			{
				case 1 :
					DebugEnterAlt(1);
					{
					// The follow set is pushed before the sub-rule runs and popped before the
					// failed check, so the follow stack stays balanced even when the sub-rule
					// fails speculatively.
					PushFollow(Follow._stringLiteral_in_constant35121);
					stringLiteral();
					PopFollow();
					// state.failed can only be set here while backtracking. Returning at once
					// stops the speculative path from going any further.
					if (state.failed) return ;


					}
					break;
				case 2 :
					DebugEnterAlt(2);
					{
					// Match consumes the token when its type is as expected. On a mismatch during
					// backtracking it sets state.failed, and the return that follows handles that.
					Match(input,Integer,Follow._Integer_in_constant35130); if (state.failed) return ;

					}
					break;
				case 3 :
					DebugEnterAlt(3);
					{
					Match(input,Real,Follow._Real_in_constant35139); if (state.failed) return ;

					}
					break;
				case 4 :
					DebugEnterAlt(4);
					{
					Match(input,NULL,Follow._NULL_in_constant35148); if (state.failed) return ;

					}
					break;
				case 5 :
					DebugEnterAlt(5);
					{
					Match(input,HexLiteral,Follow._HexLiteral_in_constant35157); if (state.failed) return ;

					}
					break;
				case 6 :
					DebugEnterAlt(6);
					{
					Match(input,Currency,Follow._Currency_in_constant35166); if (state.failed) return ;

					}
					break;
				case 7 :
					DebugEnterAlt(7);
					{
					PushFollow(Follow._odbcdatetime_in_constant35175);
					odbcdatetime();
					PopFollow();
					if (state.failed) return ;


					}
					break;
				case 8 :
					DebugEnterAlt(8);
					{
					PushFollow(Follow._systemVariable_in_constant35184);
					systemVariable();
					PopFollow();
					if (state.failed) return ;


					}
					break;

			}
		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			TraceOut("constant", 434);
			LeaveRule("constant", 434);
		}

		return ;
	}
	// $ANTLR end "constant"

	// $ANTLR start "unaryOperator"
	[GrammarRule("unaryOperator")]
	private void unaryOperator()
	{		EnterRule("unaryOperator", 435);
		TraceIn("unaryOperator", 435);

		try
		{
			{
			// All four unary tokens are treated alike and consumed as one token. Any other token
			// is a mismatched-set error.
			if ( input.LA(1) == MINUS || input.LA(1) == NOT || input.LA(1) == PLUS || input.LA(1) == TILDE ) 
			{
				input.Consume();
				state.errorRecovery = false;state.failed = false;
			}
			else 
			{
				if ( state.backtracking > 0 ) {state.failed = true; return ;}
				MismatchedSetException mse = new MismatchedSetException(null,input);
				throw mse;}



			}


		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			TraceOut("unaryOperator", 435);
			LeaveRule("unaryOperator", 435);
		}

		return ;
	}
	// $ANTLR end "unaryOperator"

	// $ANTLR start "operators"
	[GrammarRule("operators")]
	private void operators()
	{		EnterRule("operators", 436);
		TraceIn("operators", 436);

		try
		{
			int alt1365 = 2;
			try { DebugEnterDecision(1365, false);
			int LA1365_0 = input.LA(1);

			// Choosing the logical branch needs two things: a token from the logical set, and a
			// successful speculative run of synpred671. If the predicate fails, control falls to
			// the second test, and since tokens such as NOT or IS are not in that set the result
			// is NoViableAltException.
			if ( (LA1365_0 == NOT || LA1365_0 == IS || LA1365_0 == 5 || LA1365_0 == 8 || LA1365_0 == 9 || LA1365_0 == BETWEEN || LA1365_0 == EXISTS || LA1365_0 == IN || LA1365_0 == LIKE || LA1365_0 == OR || LA1365_0 == SOME || LA1365_0 == ESCAPE || LA1365_0 == CONTAINS || LA1365_0 == FREETEXT) && (EvaluatePredicate(synpred671_TransactSQL_fragment)) ) 
			{
				alt1365 = 1;
			}
			else if ( (LA1365_0 == 7 || LA1365_0 == ASSIGNEQUAL || (LA1365_0 >= BITWISEOR && LA1365_0 <= BITWISEXOR) || LA1365_0 == DIVIDE || LA1365_0 == 127 || LA1365_0 == 158 || LA1365_0 == MINUS || LA1365_0 == MOD || LA1365_0 == PLUS || LA1365_0 == STAR || LA1365_0 == TILDE || LA1365_0 == T__294) ) 
			{
				alt1365 = 2;
			}
			else
			{
				if ( state.backtracking > 0 ) {state.failed = true; return ;}
				NoViableAltException nvae_d1365s0 =
					new NoViableAltException("", 1365, 0, input);

				DebugRecognitionException(nvae_d1365s0);
				throw nvae_d1365s0;
			}
			} finally { DebugExitDecision(1365); }
			switch (alt1365) 
			{
				case 1 :
					DebugEnterAlt(1);
					{
					PushFollow(Follow._logicalOperator_in_operators35235);
					logicalOperator();
					PopFollow();
					if (state.failed) return ;


					}
					break;
				case 2 :
					DebugEnterAlt(2);
					{
					int alt1363 = 3;
					try { DebugEnterSubRule(1363);
					try { DebugEnterDecision(1363, false);
					try
					{
						// The DFA can look past the first token, for example to tell a single
						// operator token from one followed by ASSIGNEQUAL. When it throws, the
						// exception is passed to the debug hook and rethrown to this rule's catch
						// block.
						alt1363 = dfa1363.Predict(input);
					}
					catch (NoViableAltException nvae) 
					{
						DebugRecognitionException(nvae);
						throw;
					}
					} finally { DebugExitDecision(1363); }
					switch (alt1363) 
					{
					case 1 :
						DebugEnterAlt(1);
						{
						PushFollow(Follow._binaryOperator_in_operators35249);
						binaryOperator();
						PopFollow();
						if (state.failed) return ;


						}
						break;
					case 2 :
						DebugEnterAlt(2);
						{
						PushFollow(Follow._comparisonOperator_in_operators35259);
						comparisonOperator();
						PopFollow();
						if (state.failed) return ;


						}
						break;
					case 3 :
						DebugEnterAlt(3);
						{
						PushFollow(Follow._compound_operator_in_operators35269);
						compound_operator();
						PopFollow();
						if (state.failed) return ;


						}
						break;

					}
					} finally { DebugExitSubRule(1363); }

					// The trailing logicalOperator is optional. Unless the condition below holds,
					// alt1364 stays 2, no case matches, and nothing is consumed.
					int alt1364 = 2;
					try { DebugEnterSubRule(1364);
					try { DebugEnterDecision(1364, false);
					int LA1364_0 = input.LA(1);

					// This uses the same logical-token set as the first decision but its own
					// predicate, synpred675. Both checks must pass before a following logical
					// operator is taken as part of this operator.
					if ( (LA1364_0 == NOT || LA1364_0 == IS || LA1364_0 == 5 || LA1364_0 == 8 || LA1364_0 == 9 || LA1364_0 == BETWEEN || LA1364_0 == EXISTS || LA1364_0 == IN || LA1364_0 == LIKE || LA1364_0 == OR || LA1364_0 == SOME || LA1364_0 == ESCAPE || LA1364_0 == CONTAINS || LA1364_0 == FREETEXT) && (EvaluatePredicate(synpred675_TransactSQL_fragment)) )
					{
						alt1364 = 1;
					}
					} finally { DebugExitDecision(1364); }
					switch (alt1364) 
					{
					case 1 :
						DebugEnterAlt(1);
						{
						PushFollow(Follow._logicalOperator_in_operators35277);
						logicalOperator();
						PopFollow();
						if (state.failed) return ;


						}
						break;

					}
					} finally { DebugExitSubRule(1364); }


					}
					break;

			}
		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			TraceOut("operators", 436);
			LeaveRule("operators", 436);
		}

		return ;
	}
	// $ANTLR end "operators"

	// $ANTLR start "compound_operator"
	[GrammarRule("compound_operator")]
	private void compound_operator()
	{		EnterRule("compound_operator", 437);
		TraceIn("compound_operator", 437);

		try
		{
			int alt1366 = 2;
			try { DebugEnterDecision(1366, false);
			// Looking only at the first token separates the two shapes. An operator token followed
			// by ASSIGNEQUAL goes to alternative 1, and an ASSIGNEQUAL followed by STAR goes to
			// alternative 2.
			switch (input.LA(1)) 
			{
			case STAR:
			case 7:
			case BITWISEOR:
			case BITWISEXOR:
			case MINUS:
			case MOD:
			case PLUS:
			case DIVIDE:
				{
				alt1366 = 1;
				}
				break;
			case ASSIGNEQUAL:
				{
				alt1366 = 2;
				}
				break;
			default:
				if ( state.backtracking > 0 ) {state.failed = true; return ;}
				NoViableAltException nvae = new NoViableAltException("", 1366, 0, input);

				DebugRecognitionException(nvae);
				throw nvae;
			} } finally { DebugExitDecision(1366); }
			switch (alt1366) 
			{
				case 1 :
					DebugEnterAlt(1);
					{
					{
					// The decision switch has already checked this set, so this test matches and
					// consumes the operator token. For example, PLUS ASSIGNEQUAL consumes PLUS
					// here and ASSIGNEQUAL on the Match below.
					if ( input.LA(1) == STAR || input.LA(1) == 7 || input.LA(1) == BITWISEOR || input.LA(1) == BITWISEXOR || input.LA(1) == MINUS || input.LA(1) == MOD || input.LA(1) == PLUS || input.LA(1) == DIVIDE ) 
					{
						input.Consume();
						state.errorRecovery = false;state.failed = false;
					}
					else 
					{
						if ( state.backtracking > 0 ) {state.failed = true; return ;}
						MismatchedSetException mse = new MismatchedSetException(null,input);
						throw mse;}



					}

					// The operator token must be followed at once by ASSIGNEQUAL. Any other token
					// is a mismatch, even though the first token has already been consumed.
					Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_compound_operator35329); if (state.failed) return ;

					}
					break;
				case 2 :
					DebugEnterAlt(2);
					{
					// The order is the reverse of alternative 1: ASSIGNEQUAL comes first and STAR
					// must follow it.
					Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_compound_operator35334); if (state.failed) return ;
					Match(input,STAR,Follow._STAR_in_compound_operator35336); if (state.failed) return ;

					}
					break;

			}
		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			TraceOut("compound_operator", 437);
			LeaveRule("compound_operator", 437);
		}

		return ;
	}
	// $ANTLR end "compound_operator"

	// $ANTLR start "binaryOperator"
	[GrammarRule("binaryOperator")]
	private void binaryOperator()
	{		EnterRule("binaryOperator", 438);
		TraceIn("binaryOperator", 438);

		try
		{
			int alt1367 = 2;
			try { DebugEnterDecision(1367, false);
			switch (input.LA(1)) 
			{
			case STAR:
			case DIVIDE:
			case MINUS:
			case MOD:
			case PLUS:
				{
				alt1367 = 1;
				}
				break;
			case BITWISEOR:
				{
				// BITWISEOR is ambiguous, so the second token decides. BITWISEOR followed by
				// BITWISEOR is the two-token arithmetic form, for example the pair consumed by
				// arithmeticOperator case 6.
				int LA1367_2 = input.LA(2);
				if ( (LA1367_2 == BITWISEOR) )
				{
					alt1367 = 1;
				}
				else if ( (LA1367_2 == TokenTypes.EndOfFile || LA1367_2 == 5 || (LA1367_2 >= 8 && LA1367_2 <= 9) || LA1367_2 == ASCIIStringLiteral || LA1367_2 == 15 || (LA1367_2 >= BASE64 && LA1367_2 <= BINARY) || LA1367_2 == 28 || LA1367_2 == 34 || LA1367_2 == 38 || LA1367_2 == CONTAINS || LA1367_2 == 43 || LA1367_2 == 46 || (LA1367_2 >= CURRENT_TIMESTAMP && LA1367_2 <= CURRENT_USER) || LA1367_2 == Currency || LA1367_2 == 68 || LA1367_2 == ESCAPE || (LA1367_2 >= EXISTS && LA1367_2 <= EXPLICIT) || (LA1367_2 >= FAST && LA1367_2 <= FASTFIRSTROW) || LA1367_2 == 85 || LA1367_2 == FREETEXT || (LA1367_2 >= F_CONNECTIONS && LA1367_2 <= F_VERSION) || LA1367_2 == 125 || LA1367_2 == 130 || LA1367_2 == HexLiteral || (LA1367_2 >= IDENTITY && LA1367_2 <= IDENTITYCOL) || LA1367_2 == IN || (LA1367_2 >= IO && LA1367_2 <= Integer) || (LA1367_2 >= KEEP && LA1367_2 <= KEEPFIXED) || (LA1367_2 >= LCURLY && LA1367_2 <= LEFT) || (LA1367_2 >= LIKE && LA1367_2 <= LPAREN) || (LA1367_2 >= MATCHED && LA1367_2 <= MINUS) || LA1367_2 == 172 || LA1367_2 == 174 || LA1367_2 == NOT || (LA1367_2 >= NULL && LA1367_2 <= NonQuotedIdentifier) || LA1367_2 == OR || LA1367_2 == 194 || LA1367_2 == 196 || LA1367_2 == PLUS || LA1367_2 == QuotedIdentifier || LA1367_2 == 209 || LA1367_2 == 213 || LA1367_2 == 215 || (LA1367_2 >= REFERENCES && LA1367_2 <= REPEATABLEREAD) || (LA1367_2 >= RIGHT && LA1367_2 <= ROBUST) || (LA1367_2 >= ROLLUP && LA1367_2 <= ROWLOCK) || LA1367_2 == Real || (LA1367_2 >= SERIALIZABLE && LA1367_2 <= SESSION_USER) || (LA1367_2 >= SOME && LA1367_2 <= SOURCE) || LA1367_2 == SYSTEM_USER || (LA1367_2 >= TABLOCK && LA1367_2 <= TARGET) || (LA1367_2 >= TIES && LA1367_2 <= TILDE) || LA1367_2 == 268 || LA1367_2 == 270 || LA1367_2 == 272 || LA1367_2 == UnicodeStringLiteral || (LA1367_2 >= VIEW && LA1367_2 <= Variable) || (LA1367_2 >= XLOCK && LA1367_2 <= XMLDATA)) )
				{
					// A second token from the listed set is one that can follow a single operator,
					// such as a literal, identifier, Variable, LPAREN or end of input. In that
					// case the single BITWISEOR is taken as a bitwise operator. Any other second
					// token raises NoViableAltException with decision state 2.
					alt1367 = 2;
				}
				else
				{
					if ( state.backtracking > 0 ) {state.failed = true; return ;}
					NoViableAltException nvae = new NoViableAltException("", 1367, 2, input);

					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case 7:
			case BITWISEXOR:
			case TILDE:
				{
				// These tokens occur only in the bitwise set, so no second lookahead is needed.
				alt1367 = 2;
				}
				break;
			default:
				if ( state.backtracking > 0 ) {state.failed = true; return ;}
				NoViableAltException nvae_d1367s0 =
					new NoViableAltException("", 1367, 0, input);

				DebugRecognitionException(nvae_d1367s0);
				throw nvae_d1367s0;
			} } finally { DebugExitDecision(1367); }
			switch (alt1367) 
			{
				case 1 :
					DebugEnterAlt(1);
					{
					PushFollow(Follow._arithmeticOperator_in_binaryOperator35353);
					arithmeticOperator();
					PopFollow();
					if (state.failed) return ;


					}
					break;
				case 2 :
					DebugEnterAlt(2);
					{
					PushFollow(Follow._bitwiseOperator_in_binaryOperator35357);
					bitwiseOperator();
					PopFollow();
					if (state.failed) return ;


					}
					break;

			}
		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			TraceOut("binaryOperator", 438);
			LeaveRule("binaryOperator", 438);
		}

		return ;
	}
	// $ANTLR end "binaryOperator"

	// $ANTLR start "arithmeticOperator"
	[GrammarRule("arithmeticOperator")]
	private void arithmeticOperator()
	{		EnterRule("arithmeticOperator", 439);
		TraceIn("arithmeticOperator", 439);

		try
		{
			int alt1368 = 6;
			try { DebugEnterDecision(1368, false);
			// Each case maps one first token to one alternative. BITWISEOR only chooses case 6,
			// which then requires a second BITWISEOR.
			switch (input.LA(1)) 
			{
			case PLUS:
				{
				alt1368 = 1;
				}
				break;
			case MINUS:
				{
				alt1368 = 2;
				}
				break;
			case STAR:
				{
				alt1368 = 3;
				}
				break;
			case DIVIDE:
				{
				alt1368 = 4;
				}
				break;
			case MOD:
				{
				alt1368 = 5;
				}
				break;
			case BITWISEOR:
				{
				alt1368 = 6;
				}
				break;
			default:
				if ( state.backtracking > 0 ) {state.failed = true; return ;}
				NoViableAltException nvae = new NoViableAltException("", 1368, 0, input);

				DebugRecognitionException(nvae);
				throw nvae;
			} } finally { DebugExitDecision(1368); }
			switch (alt1368) 
			{
				case 1 :
					DebugEnterAlt(1);
					{
					Match(input,PLUS,Follow._PLUS_in_arithmeticOperator35378); if (state.failed) return ;

					}
					break;
				case 2 :
					DebugEnterAlt(2);
					{
					Match(input,MINUS,Follow._MINUS_in_arithmeticOperator35382); if (state.failed) return ;

					}
					break;
				case 3 :
					DebugEnterAlt(3);
					{
					Match(input,STAR,Follow._STAR_in_arithmeticOperator35386); if (state.failed) return ;

					}
					break;
				case 4 :
					DebugEnterAlt(4);
					{
					Match(input,DIVIDE,Follow._DIVIDE_in_arithmeticOperator35390); if (state.failed) return ;

					}
					break;
				case 5 :
					DebugEnterAlt(5);
					{
					Match(input,MOD,Follow._MOD_in_arithmeticOperator35394); if (state.failed) return ;

					}
					break;
				case 6 :
					DebugEnterAlt(6);
					{
					// Both tokens must be BITWISEOR, one after the other. When the second is
					// missing, the second Match fails even though the first token has already been
					// consumed.
					Match(input,BITWISEOR,Follow._BITWISEOR_in_arithmeticOperator35398); if (state.failed) return ;
					Match(input,BITWISEOR,Follow._BITWISEOR_in_arithmeticOperator35400); if (state.failed) return ;

					}
					break;

			}
		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			TraceOut("arithmeticOperator", 439);
			LeaveRule("arithmeticOperator", 439);
		}

		return ;
	}
	// $ANTLR end "arithmeticOperator"

	// $ANTLR start "bitwiseOperator"
	[GrammarRule("bitwiseOperator")]
	private void bitwiseOperator()
	{		EnterRule("bitwiseOperator", 440);
		TraceIn("bitwiseOperator", 440);

		try
		{
			{
			// The range test relies on the token types from BITWISEOR to BITWISEXOR being
			// contiguous. A lone BITWISEOR is consumed here as one token, which is the case
			// binaryOperator picks when the next token is not another BITWISEOR.
			if ( input.LA(1) == 7 || (input.LA(1) >= BITWISEOR && input.LA(1) <= BITWISEXOR) || input.LA(1) == TILDE ) 
			{
				input.Consume();
				state.errorRecovery = false;state.failed = false;
			}
			else 
			{
				if ( state.backtracking > 0 ) {state.failed = true; return ;}
				MismatchedSetException mse = new MismatchedSetException(null,input);
				throw mse;}



			}


		}
		catch (RecognitionException re) 
		{
			// As in the other rules, the error is reported and recovery resynchronises the input,
			// and then the rule returns to binaryOperator without any failure flag set.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			TraceOut("bitwiseOperator", 440);
			LeaveRule("bitwiseOperator", 440);
		}

		return ;
	}
	// $ANTLR end "bitwiseOperator"
	#endregion Rules
}
}
