/*
 * Parses boolean and arithmetic expressions through a chain of precedence levels. Each level
 * parses the next tighter one: condition_and, then condition_not, condition_comparison, add_expr,
 * mul_expr, and finally unary_sign_expr, which can recurse into expression or expression_list.
 * Each level returns a VEDependantLink describing the expression. When a logical or comparison
 * operator is present, the operand links are replaced by GetBooleanLink(). Additive and
 * multiplicative levels combine the first and last operand links through GetLink. All methods
 * share the parser's state: while state.backtracking is above zero, result actions are skipped and
 * a mismatch sets state.failed and returns instead of throwing, so each caller must check
 * state.failed after every sub-rule.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections.Generic;

using System.Collections;
using System.Windows.Forms;
using System.Xml.XPath;
using Antlr.Runtime;

using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PBTypesGrammarV3ExtParser : BaseParser
{
	/// <summary>
	/// Matches condition_not followed by zero or more pairs of and_key and condition_not. Only the
	/// first operand's link is kept; later operands are parsed for syntax and their links are
	/// discarded.
	/// </summary>
	[GrammarRule("condition_and")]
	private VEDependantLink condition_and()
	{
		// EnterRule is paired with LeaveRule in the finally block, so the rule is left on every
		// exit path, including the early returns taken when state.failed is set.
		EnterRule("condition_and", E_TILDE);
		
		VEDependantLink isAsPattResult = null;
		
		VEDependantLink condition_not31 =null;
		

		// Becomes true once at least one and_key has been matched, and decides whether the result
		// is a boolean link.
		bool and = false;

		try
		{
			// PBTypesGrammarV3Ext.g3:261:2: (condition_not ( and_key condition_not )* )
			// PBTypesGrammarV3Ext.g3:261:15: condition_not ( and_key condition_not )*
			{
				PushFollow(Follow._condition_not_in_condition_and5534);
				condition_not31 = condition_not();
				PopFollow();
				// A failed sub-rule returns the result as it stands, which is still null here,
				// because it is assigned only after the whole rule has matched.
				if (state.failed) return isAsPattResult;
				// PBTypesGrammarV3Ext.g3:261:32: ( and_key condition_not )*
				while (true)
				{
					int alt26 = 2;
					// The loop repeats only while the next token's type is 7; any other token ends
					// the sequence and leaves it for the caller.
					int LA26_0 = input.LA(1);

					if ((LA26_0 == 7))
					{
						alt26 = 1;
					}

					if (alt26 != 1)
						break;

					// PBTypesGrammarV3Ext.g3:261:33: and_key condition_not
					{
						PushFollow(Follow._and_key_in_condition_and5541);
						and_key();
						PopFollow();
						if (state.failed) return isAsPattResult;
						// The flag is set only outside backtracking, so a speculative pass never
						// affects the result.
						if ( (state.backtracking == 0) )
						{
						 and = true; 
						}
						PushFollow(Follow._condition_not_in_condition_and5548);
						condition_not();
						PopFollow();
						if (state.failed) return isAsPattResult;
					}
				}

				if ( (state.backtracking == 0) )
				{
					  // For "a and b" the result is GetBooleanLink(); for a lone "a" the link from
					  // condition_not is passed through unchanged.
					  if (and) isAsPattResult = GetBooleanLink(); else isAsPattResult = condition_not31; 
				}
			}

		}
		catch (RecognitionException re)
		{
			// Because the result is assigned only as the last step of the try block, an exception
			// leaves it null; Recover then skips input so the caller can carry on.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("condition_and", E_TILDE);
			
		}
		return isAsPattResult;
	}


	/// <summary>
	/// Matches an optional not_key followed by condition_comparison, one level tighter than
	/// condition_and.
	/// </summary>
	[GrammarRule("condition_not")]
	private VEDependantLink condition_not()
	{
		EnterRule("condition_not", F);
		VEDependantLink isAsPattResult = null;
		
		VEDependantLink condition_comparison33 =null;

		bool not = false;

		try
		{
			// PBTypesGrammarV3Ext.g3:262:2: (not_key )? condition_comparison
			{
			// PBTypesGrammarV3Ext.g3:262:2: (not_key )?
			int alt27 = 2;
			// A single token of lookahead decides the optional part: only NOT selects it.
			int LA27_0 = input.LA(1);

			if ((LA27_0 == NOT))
			{
				alt27 = 1;
			}

			if (alt27 == 1)
			{
				// PBTypesGrammarV3Ext.g3:262:3: not_key
				PushFollow(Follow._not_key_in_condition_not5586);
				not_key();
				PopFollow();
				if (state.failed) return isAsPattResult;
				if ( (state.backtracking == 0) )
				{
				 not = true; 
				}
			}

			PushFollow(Follow._condition_comparison_in_condition_not5593);
			condition_comparison33 = condition_comparison();
			PopFollow();
			if (state.failed) return isAsPattResult;
			if ( (state.backtracking == 0) )
			{
			  // "not x" yields GetBooleanLink(); without NOT, the comparison's link passes
			  // through.
			  if (not) isAsPattResult = GetBooleanLink(); else isAsPattResult = condition_comparison33; 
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
			LeaveRule("condition_not", F);
			
		}
		return isAsPattResult;
	}


	/// <summary>
	/// Matches add_expr followed by any number of comparison operators, each with another add_expr.
	/// </summary>
	[GrammarRule("condition_comparison")]
	private VEDependantLink condition_comparison()
	{
		EnterRule("condition_comparison", FALSE);
		VEDependantLink isAsPattResult = null;
		
		VEDependantLink add_expr34 =null;
		VEDependantLink add_expr36 =null;

		// Set when any comparison operator is consumed, which turns the result into a boolean
		// link.
		bool comp = false;

		try
		{
			// PBTypesGrammarV3Ext.g3:268:2: (add_expr ( ( '=' | '>' | '<' | '<>' | '>=' | '<=' ) add_expr )* )
			// PBTypesGrammarV3Ext.g3:268:4: add_expr ( ( '=' | '>' | '<' | '<>' | '>=' | '<=' ) add_expr )*
			{
			PushFollow(Follow._add_expr_in_condition_comparison5637);
			add_expr34 = add_expr();
			PopFollow();
			if (state.failed) return isAsPattResult;
			// PBTypesGrammarV3Ext.g3:270:3: ( ( '=' | '>' | '<' | '<>' | '>=' | '<=' ) add_expr )*
			while (true)
			{
				int alt28 = 2;
				int LA28_0 = input.LA(1);

				// This test depends on GREATER..GREATERLESS and LESS..LESSEQUAL being contiguous
				// ranges of token types, which together with EQUAL cover the six operators named
				// in the grammar comment.
				if (LA28_0 == EQUAL || (LA28_0 >= GREATER && LA28_0 <= GREATERLESS) || (LA28_0 >= LESS && LA28_0 <= LESSEQUAL))
				{
					alt28 = 1;
				}

				if (alt28 != 1)
					break;

				// PBTypesGrammarV3Ext.g3:270:5: ( '=' | '>' | '<' | '<>' | '>=' | '<=' ) add_expr
				{
				// The operator set is tested again before the token is consumed. A mismatch sets
				// state.failed while backtracking and otherwise throws MismatchedSetException.
				if (input.LA(1) == EQUAL || (input.LA(1) >= GREATER && input.LA(1) <= GREATERLESS) || (input.LA(1) >= LESS && input.LA(1) <= LESSEQUAL))
				{
				    input.Consume();
				    // Consuming a matched token clears errorRecovery and failed, which ends any
				    // error-recovery mode that was in progress.
				    state.errorRecovery = false;state.failed = false;
				}
				else
				{
				    if (state.backtracking > 0) {state.failed = true; return isAsPattResult;}
				    MismatchedSetException mse = new MismatchedSetException(null,input);
				    throw mse;
				}
				if ( (state.backtracking == 0) )
				{
				 comp = true; 
				}
				PushFollow(Follow._add_expr_in_condition_comparison5677);
				// Each right-hand add_expr overwrites add_expr36; its link does not reach the
				// result, which depends only on comp.
				add_expr36 = add_expr();
				PopFollow();
				if (state.failed) return isAsPattResult;

				}
			}

			if ( (state.backtracking == 0) )
			{
			  // "a < b" and chained forms such as "a = b = c" both yield GetBooleanLink(); "a"
			  // alone returns the add_expr link.
			  if (comp) isAsPattResult = GetBooleanLink(); else isAsPattResult = add_expr34; 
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
			LeaveRule("condition_comparison", FALSE);
			
		}
		return isAsPattResult;
	}


	/// <summary>
	/// Matches mul_expr followed by zero or more '-' or '+' operators, each with another mul_expr.
	/// </summary>
	[GrammarRule("add_expr")]
	private VEDependantLink add_expr()
	{
		EnterRule("add_expr", FETCH);
		VEDependantLink isAsPattResult = null;
		
		VEDependantLink mul_expr37 =null;
		// Holds the last right operand, because every loop iteration overwrites it; it stays null
		// when no operator follows.
		VEDependantLink mul_expr39 =null;

		try
		{
			// PBTypesGrammarV3Ext.g3:281:2: (mul_expr ( ( '-' | '+' ) mul_expr )* )
			// PBTypesGrammarV3Ext.g3:281:4: mul_expr ( ( '-' | '+' ) mul_expr )*
			{
			PushFollow(Follow._mul_expr_in_add_expr5718);
			mul_expr37 = mul_expr();
			PopFollow();
			if (state.failed) return isAsPattResult;
			// PBTypesGrammarV3Ext.g3:283:3: ( ( '-' | '+' ) mul_expr )*
			while (true)
			{
				int alt29 = 2;
				int LA29_0 = input.LA(1);

				if ((LA29_0 == MINUS || LA29_0 == PLUS))
				{
					alt29 = 1;
				}

				if (alt29 != 1)
					break;

				// PBTypesGrammarV3Ext.g3:283:4: ( '-' | '+' ) mul_expr
				{
				// The lookahead check above guarantees this branch, but the set test still guards
				// the consume, as in condition_comparison.
				if (input.LA(1) == MINUS || input.LA(1) == PLUS)
				{
				    input.Consume();
				    state.errorRecovery = false;state.failed = false;
				}
				else
				{
				    if (state.backtracking > 0) {state.failed = true; return isAsPattResult;}
				    MismatchedSetException mse = new MismatchedSetException(null,input);
				    throw mse;
				}
				PushFollow(Follow._mul_expr_in_add_expr5732);
				mul_expr39 = mul_expr();
				PopFollow();
				if (state.failed) return isAsPattResult;

				}
			}

			if ( (state.backtracking == 0) )
			{
			   // For "a + b - c" the result is GetLink(a, c), since only the first and last
			   // operands are kept. For "a" alone, or when the last operand's link is null, the
			   // first operand's link is returned. The operator kind is not recorded.
			   if (mul_expr39 != null) isAsPattResult = GetLink(mul_expr37, mul_expr39); else isAsPattResult = mul_expr37; 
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
			LeaveRule("add_expr", FETCH);
			
		}
		return isAsPattResult;
	}


	/// <summary>
	/// Matches unary_sign_expr followed by zero or more '/', '*' or '^' operators, each with
	/// another unary_sign_expr, so '^' binds at the same level as '*' and '/'.
	/// </summary>
	[GrammarRule("mul_expr")]
	private VEDependantLink mul_expr()
	{
		EnterRule("mul_expr", FINALLY);
		VEDependantLink isAsPattResult = null;
		
		VEDependantLink unary_sign_expr40 =null;
		VEDependantLink unary_sign_expr42 =null;

		try
		{
			// PBTypesGrammarV3Ext.g3:291:2: (unary_sign_expr ( ( '/' | '*' | '^' ) unary_sign_expr )* )
			// PBTypesGrammarV3Ext.g3:291:4: unary_sign_expr ( ( '/' | '*' | '^' ) unary_sign_expr )*
			{
			PushFollow(Follow._unary_sign_expr_in_mul_expr5766);
			unary_sign_expr40 = unary_sign_expr();
			PopFollow();
			if (state.failed) return isAsPattResult;
			// PBTypesGrammarV3Ext.g3:293:3: ( ( '/' | '*' | '^' ) unary_sign_expr )*
			while (true)
			{
				int alt30 = 2;
				int LA30_0 = input.LA(1);

				if ((LA30_0 == DIV || LA30_0 == MUL || LA30_0 == POWER))
				{
					alt30 = 1;
				}

				if (alt30 != 1)
					break;

				// PBTypesGrammarV3Ext.g3:293:5: ( '/' | '*' | '^' ) unary_sign_expr
				{
				if (input.LA(1) == DIV || input.LA(1) == MUL || input.LA(1) == POWER)
				{
				    input.Consume();
				    state.errorRecovery = false;state.failed = false;
				}
				else
				{
				    if (state.backtracking > 0) {state.failed = true; return isAsPattResult;}
				    MismatchedSetException mse = new MismatchedSetException(null,input);
				    throw mse;
				}
				PushFollow(Follow._unary_sign_expr_in_mul_expr5786);
				// As in add_expr, only the last right operand survives the loop.
				unary_sign_expr42 = unary_sign_expr();
				PopFollow();
				if (state.failed) return isAsPattResult;

				}
			}

			if ( (state.backtracking == 0) )
			{
			   // "a * b / c" gives GetLink(a, c); a single operand is passed through unchanged.
			   if (unary_sign_expr42 != null) isAsPattResult = GetLink(unary_sign_expr40, unary_sign_expr42); else isAsPattResult = unary_sign_expr40; 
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
			LeaveRule("mul_expr", FINALLY);
			
		}
		return isAsPattResult;
	}


	/// <summary>
	/// Chooses among four alternatives: a parenthesised expression, a braced expression list,
	/// create_call_sub, or an atom. The first, second and fourth may carry a leading '-' or '+'.
	/// </summary>
	[GrammarRule("unary_sign_expr")]
	private VEDependantLink unary_sign_expr()
	{
		EnterRule("unary_sign_expr", FIRST);
		VEDependantLink isAsPattResult = null;
		
		VEDependantLink expression43 =null;
		System.Collections.Generic.IList<VEDependantLink> expression_list44 =null;
		VEDependantLink atom45 =null;

		isAsPattResult = null;

		try
		{
			// PBTypesGrammarV3Ext.g3:303:2: ( ( '-' | '+' )? LPAREN expression RPAREN | ( '-' | '+' )? LCURLY expression_list RCURLY | create_call_sub | ( '-' | '+' )? atom )
			int alt32 = 4;
			// The choice can use two tokens of lookahead. If the first token is a sign, the second
			// token decides between parenthesis, brace and atom; otherwise the first token decides
			// alone.
			switch (input.LA(1))
			{
			case MINUS:
			case PLUS:
				switch (input.LA(2))
				{
				case LPAREN:
					alt32 = 1;
					break;
				case LCURLY:
					alt32 = 2;
					break;
				// These token types are the ones accepted as the start of an atom after a sign;
				// the same list appears below for an atom with no sign.
				case 5: case 8: case 12: case 13: case 14: case 19: case 20: case 23:
				case 24: case 26: case 35: case 36: case 37: case 38: case 41: case 44:
				case 50: case 53: case 54: case 55: case 60: case 63: case 67: case 72:
				case 79: case 82: case 94: case 98: case 100: case 102: case 103: case 116:
				case 117: case 118: case 119: case 124: case 139: case 141: case 144: case 146:
				case 147: case 149: case 156: case 163: case 170: case 174: case 176: case 178:
				case 190: case 191: case 192: case 194: case 203: case 204: case 206: case 207:
				case 211: case 212: case 213: case 214: case 216: case 223:
					alt32 = 4;
					break;
				default:
					if (state.backtracking > 0) {state.failed = true; return isAsPattResult;}
					// A sign followed by any other token is a syntax error; during backtracking
					// this is reported through state.failed instead.
					throw new NoViableAltException("", 269, 1, input);
				}
				break;
			case LPAREN:
				alt32 = 1;
				break;
			case LCURLY:
				alt32 = 2;
				break;
			// Token type 32 selects create_call_sub, which is reached only without a leading sign.
			case 32:
				alt32 = 3;
				break;
			case 5: case 8: case 12: case 13: case 14: case 19: case 20: case 23:
			case 24: case 26: case 35: case 36: case 37: case 38: case 41: case 44:
			case 50: case 53: case 54: case 55: case 60: case 63: case 67: case 72:
			case 79: case 82: case 94: case 98: case 100: case 102: case 103: case 116:
			case 117: case 118: case 119: case 124: case 139: case 141: case 144: case 146:
			case 147: case 149: case 156: case 163: case 170: case 174: case 176: case 178:
			case 190: case 191: case 192: case 194: case 203: case 204: case 206: case 207:
			case 211: case 212: case 213: case 214: case 216: case 223:
				alt32 = 4;
				break;
			default:
				if (state.backtracking > 0) {state.failed = true; return isAsPattResult;}
				throw new NoViableAltException("", 269, 0, input);
			}

			switch (alt32)
			{
			// The sign, if any, is consumed but not recorded, so "-(x)" and "(x)" yield the same
			// link: the inner expression's.
			case 1:
				// PBTypesGrammarV3Ext.g3:303:4: ( '-' | '+' )? LPAREN expression RPAREN
				{
				// PBTypesGrammarV3Ext.g3:303:4: ( '-' | '+' )?
				int alt31 = 2;
				int LA31_0 = input.LA(1);

				if ((LA31_0 == MINUS || LA31_0 == PLUS))
				{
					alt31 = 1;
				}

				if (alt31 == 1)
				{
					if (input.LA(1) == MINUS || input.LA(1) == PLUS)
					{
					    input.Consume();
					    state.errorRecovery = false;state.failed = false;
					}
					else
					{
					    if (state.backtracking > 0) {state.failed = true; return isAsPattResult;}
					    MismatchedSetException mse = new MismatchedSetException(null,input);
					    throw mse;
					}
				}

				// Each Match is followed by a state.failed check, because Match reports a mismatch
				// during backtracking without throwing.
				Match(input,LPAREN,Follow._LPAREN_in_unary_sign_expr5830); if (state.failed) return isAsPattResult;
				PushFollow(Follow._expression_in_unary_sign_expr5834);
				expression43 = expression();
				PopFollow();
				if (state.failed) return isAsPattResult;
				Match(input,RPAREN,Follow._RPAREN_in_unary_sign_expr5836); if (state.failed) return isAsPattResult;
				if ( (state.backtracking == 0) )
				{
				isAsPattResult = expression43;
				}

				}
				break;
			case 2:
				// PBTypesGrammarV3Ext.g3:304:4: ( '-' | '+' )? LCURLY expression_list RCURLY
				{
				// PBTypesGrammarV3Ext.g3:304:4: ( '-' | '+' )?
				int alt33 = 2;
				int LA33_0 = input.LA(1);

				if ((LA33_0 == MINUS || LA33_0 == PLUS))
				{
					alt33 = 1;
				}

				if (alt33 == 1)
				{
					if (input.LA(1) == MINUS || input.LA(1) == PLUS)
					{
					    input.Consume();
					    state.errorRecovery = false;state.failed = false;
					}
					else
					{
					    if (state.backtracking > 0) {state.failed = true; return isAsPattResult;}
					    MismatchedSetException mse = new MismatchedSetException(null,input);
					    throw mse;
					}
				}

				Match(input,LCURLY,Follow._LCURLY_in_unary_sign_expr5861); if (state.failed) return isAsPattResult;
				PushFollow(Follow._expression_list_in_unary_sign_expr5865);
				expression_list44 = expression_list();
				PopFollow();
				if (state.failed) return isAsPattResult;
				Match(input,RCURLY,Follow._RCURLY_in_unary_sign_expr5867); if (state.failed) return isAsPattResult;
				if ( (state.backtracking == 0) )
				{
				  // Only the first element of expression_list is wrapped by SetArrayLink, so the
				  // list is expected to hold at least one entry; "{a, b}" uses only a's link.
				  isAsPattResult = SetArrayLink(expression_list44[0]);
				}

				}
				break;
			case 3:
				// PBTypesGrammarV3Ext.g3:305:4: create_call_sub
				{
				PushFollow(Follow._create_call_sub_in_unary_sign_expr5882);
				// The create_call_sub result is not captured, so this alternative returns null.
				create_call_sub();
				PopFollow();
				if (state.failed) return isAsPattResult;

				}
				break;
			case 4:
				// PBTypesGrammarV3Ext.g3:306:4: ( '-' | '+' )? atom
				{
				// PBTypesGrammarV3Ext.g3:306:4: ( '-' | '+' )?
				int alt34 = 2;
				int LA34_0 = input.LA(1);

				if ((LA34_0 == MINUS || LA34_0 == PLUS))
				{
					alt34 = 1;
				}

				if (alt34 == 1)
				{
					if (input.LA(1) == MINUS || input.LA(1) == PLUS)
					{
					    input.Consume();
					    state.errorRecovery = false;state.failed = false;
					}
					else
					{
					    if (state.backtracking > 0) {state.failed = true; return isAsPattResult;}
					    MismatchedSetException mse = new MismatchedSetException(null,input);
					    throw mse;
					}
				}

				PushFollow(Follow._atom_in_unary_sign_expr5902);
				atom45 = atom();
				PopFollow();
				if (state.failed) return isAsPattResult;
				if ( (state.backtracking == 0) )
				{
				  // The atom's link is returned as is; a leading sign does not change it.
				  isAsPattResult = atom45;
				}

				}
				break;

			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			// On a recognition error the result keeps any value already assigned, which is null
			// unless the failure came after an alternative's action.
			Recover(input,re);
		}
		finally
		{
			LeaveRule("unary_sign_expr", FIRST);
			
		}
		return isAsPattResult;
	}
}
}
