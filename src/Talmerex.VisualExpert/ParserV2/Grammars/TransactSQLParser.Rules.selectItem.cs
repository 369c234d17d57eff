// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 219
// Unreachable code detected.
#pragma warning disable 162

using System.Collections;
using System.Collections.Generic;
using System;

using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Stack 		= System.Collections.Stack;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	using Talmerex.VisualExpert.Common;
	using System.Collections.Generic;
	using Talmerex.VisualExpert.ParserV2.Utils;
  

	public partial class TransactSQLParser : BaseParser 
	{
		#region selectItem
		/// <summary>
		/// Parses one SELECT-list item and returns it in retval.columnOutput. It picks one of three
		/// top-level forms: a star, a $-prefixed identifier, or a large family resolved by a second
		/// decision. That family covers alias assignment, table star, column and expression, each
		/// of the last two with an optional alias. When state.backtracking is above zero the method
		/// only recognizes input and skips every columnOutput action. On no viable alternative it
		/// sets state.failed and returns in that mode, and throws otherwise.
		/// </summary>
		[GrammarRule("selectItem")]
		private TransactSQLParser.selectItem_return selectItem()
		{
		    // EnterRule is paired with LeaveRule in the finally block, so the pair stays balanced
		    // on every exit, including the many early "return retval" paths taken when
		    // state.failed is set.
		    EnterRule("selectItem", TRIGGER);
			TransactSQLParser.selectItem_return retval = new TransactSQLParser.selectItem_return(this);
			// Start records the first token of the item before anything is consumed. Stop is only
			// set at the end of a successful parse, so a failed or recovered item carries a Start
			// but no new Stop.
			retval.Start = input.LT(1);

			// Each local keeps one sub-rule result: b is the star token, c is a trailing alias,
			// and d is the alias on the left of "=". e and h are column results and f is an
			// expression result. g is the table-star result. Only the locals of the branch
			// actually taken are ever assigned.
			IToken b = null;
			ParserRuleReturnScope<IToken> c = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> d = default(ParserRuleReturnScope<IToken>);
			TransactSQLParser.column_return e = default(TransactSQLParser.column_return);
			TransactSQLParser.expression_return f = default(TransactSQLParser.expression_return);
			ParserRuleReturnScope<IToken> g = default(ParserRuleReturnScope<IToken>);
			TransactSQLParser.column_return h = default(TransactSQLParser.column_return);

			
			    // Initialize step result
			    retval.columnOutput = new TSqlColumnReturnValue();

			// columnOutput is created before the try, so every return, including failed and
			// recovered ones, hands back a non-null columnOutput object.
			try 
			{
				// This is the top decision, driven by the first lookahead token. STAR always gives
				// alternative 1. DOLLAR gives alternative 2 only when its predicate holds. A wide
				// token set gives alternative 3. Anything else is no viable alternative, and the
				// default of 3 is always overwritten or abandoned.
				int alt494 = 3;
				int LA494_0 = input.LA(1);

				if ((LA494_0 == STAR))
				{
				    // A bare STAR needs no predicate, because no other alternative starting at
				    // this decision is tested for it.
				    alt494 = 1;
				}
				else if ((LA494_0 == DOLLAR) && EvaluatePredicate(synpred494_TransactSQL_fragment))
				{
				    // This is reached only when the first token is DOLLAR and the synpred494
				    // fragment matches in a speculative run. When the predicate fails, the DOLLAR
				    // token is tested against the token set for alternative 3 instead.
				    alt494 = 2;
				}
				else if (LA494_0 == ASCIIStringLiteral || LA494_0 == AUTO || LA494_0 == BASE64 || LA494_0 == BINARY || LA494_0 == 28 || LA494_0 == 34 || LA494_0 == 38 || LA494_0 == 41 || LA494_0 == 43 || LA494_0 == 46
				    || (LA494_0 >= CURRENT_TIMESTAMP && LA494_0 <= CURRENT_USER) || LA494_0 == 51 || LA494_0 == 68
				    || (LA494_0 >= EXISTS && LA494_0 <= EXPLICIT) || (LA494_0 >= FAST && LA494_0 <= FASTFIRSTROW) || LA494_0 == FORCE || (LA494_0 >= F_CONNECTIONS && LA494_0 <= F_VERSION)
				    || LA494_0 == 125 || LA494_0 == 130 || LA494_0 == 133 || (LA494_0 >= IDENTITY && LA494_0 <= IDENTITYCOL) || LA494_0 == 146 || LA494_0 == 148
				    || (LA494_0 >= KEEP && LA494_0 <= KEEPFIXED) || (LA494_0 >= LCURLY && LA494_0 <= LEFT) || (LA494_0 >= LOOP && LA494_0 <= LPAREN) || (LA494_0 >= MATCHED && LA494_0 <= MINUS)
				    || LA494_0 == 172 || LA494_0 == 174 || LA494_0 == 178 || (LA494_0 >= NULL && LA494_0 <= NonQuotedIdentifier)
				    || LA494_0 == 194 || LA494_0 == 196 || LA494_0 == 200 || LA494_0 == 206 || LA494_0 == 209 || LA494_0 == 213 || LA494_0 == 215
				    || (LA494_0 >= REFERENCES && LA494_0 <= REPEATABLEREAD) || (LA494_0 >= RIGHT && LA494_0 <= ROBUST) || (LA494_0 >= ROLLUP && LA494_0 <= ROWLOCK) || LA494_0 == Real || (LA494_0 >= SERIALIZABLE && LA494_0 <= SESSION_USER)
				    || LA494_0 == 244 || LA494_0 == 247 || (LA494_0 >= TABLOCK && LA494_0 <= TARGET) || (LA494_0 >= TIES && LA494_0 <= TILDE)
				    || LA494_0 == 268 || LA494_0 == 270 || LA494_0 == 272 || LA494_0 == 274 || (LA494_0 >= VIEW && LA494_0 <= Variable) || (LA494_0 >= XLOCK && LA494_0 <= XMLDATA))
				{
				    // Alternative 3 covers every token that can begin a column, an expression, an
				    // alias assignment or a table star. Decision 938 below chooses which of these
				    // applies.
				    alt494 = 3;
				}
				else 
				{
				    // While backtracking, a mismatch must not throw. Setting state.failed and
				    // returning lets the enclosing speculative attempt fail quietly so its caller
				    // can try another path.
				    if (state.backtracking > 0) {state.failed = true; return retval;}
				    NoViableAltException nvae_d494s0 =
				        new NoViableAltException("", 939, 0, input);

				    // Outside backtracking the error carries decision 939, state 0. It is caught
				    // by the RecognitionException handler at the end of this method, not passed to
				    // the caller.
				    throw nvae_d494s0;
				}
				switch (alt494) 
				{
				case 1:
					{
					b = (IToken)Match(input, STAR, Follow._STAR_in_selectItem22166); if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
					   
					    			            // The output column is built from the star token
					    			            // itself, and the star link is attached to the same
					    			            // columnOutput. No alias is allowed after a bare
					    			            // star in this branch.
					    			            retval.columnOutput.Column = CreateTSQLColumn(b);
					    						CreateStarColumnLink(b, retval.columnOutput);

					}

					}
					break;
				case 2:
					{
					Match(input, DOLLAR, Follow._DOLLAR_in_selectItem22190); if (state.failed) return retval;
					PushFollow(Follow._identifier_in_selectItem22192);
					// The identifier's result is not stored. columnOutput.Column is assigned only
					// inside the alias branch below, so a $ item with no alias keeps the Column
					// from the columnOutput created at the start.
					identifier();
					PopFollow();
					if (state.failed) return retval;
					// This decides whether an alias follows. The default of 2 means no alias, and
					// leaves the next tokens for the caller to handle.
					int alt475 = 2;
					int LA475_0 = input.LA(1);

					if (LA475_0 == AS && EvaluatePredicate(synpred495_TransactSQL_fragment))
					{
					    alt475 = 1;
					}
					else if (LA475_0 == NonQuotedIdentifier)
					{
					    // For a NonQuotedIdentifier the second token is examined as well. This
					    // separates an alias from an identifier that begins the next clause.
					    int LA475_1 = input.LA(2);
					    int checkedAlt475 = -1;
					    // If CheckSelectItemAliasClause returns false, its out value sets alt475
					    // directly and the predicate is skipped. If it returns true, the
					    // speculative predicate makes the final call.
					    if (!CheckSelectItemAliasClause(LA475_1, out checkedAlt475))
					    {
					        alt475 = checkedAlt475;
					    }
					    else if (EvaluatePredicate(synpred495_TransactSQL_fragment))
					    {
					        alt475 = 1;
					    }
					}
					else if ((LA475_0 == ASCIIStringLiteral || LA475_0 == UnicodeStringLiteral) && EvaluatePredicate(synpred495_TransactSQL_fragment))
					{
					    // A string literal may serve as an alias, but only when the predicate
					    // confirms it.
					    alt475 = 1;
					}
					else if (LA475_0 == MERGE || LA475_0 == GO || LA475_0 == QuotedIdentifier
					    || LA475_0 == AUTO || LA475_0 == BASE64 || LA475_0 == BINARY || LA475_0 == 34 || LA475_0 == 38 || LA475_0 == 43 || LA475_0 == 46 || LA475_0 == 68
					    || (LA475_0 >= EXPAND && LA475_0 <= EXPLICIT) || (LA475_0 >= FAST && LA475_0 <= FASTFIRSTROW) || LA475_0 == 85 || LA475_0 == 130 || LA475_0 == 146
					    || (LA475_0 >= KEEP && LA475_0 <= KEEPFIXED) || LA475_0 == LOOP || (LA475_0 >= MATCHED && LA475_0 <= MAXDOP)
					    || LA475_0 == 172 || LA475_0 == 174 || LA475_0 == 194 || LA475_0 == 196 || LA475_0 == 209 || LA475_0 == 213 || LA475_0 == 215
					    || (LA475_0 >= REFERENCES && LA475_0 <= REPEATABLEREAD) || LA475_0 == 225 || LA475_0 == 227 || LA475_0 == 229 || LA475_0 == 237 || LA475_0 == 244
					    || (LA475_0 >= TABLOCK && LA475_0 <= TARGET) || LA475_0 == 255 || LA475_0 == 270 || LA475_0 == 272 || (LA475_0 >= VIEW && LA475_0 <= VIEWS) || (LA475_0 >= XLOCK && LA475_0 <= XMLDATA))
					{
					    // These keyword tokens can also act as alias names. Their lookahead alone
					    // is not enough, so they become an alias only if the predicate succeeds,
					    // and otherwise alt475 stays 2.
					    if (EvaluatePredicate(synpred495_TransactSQL_fragment))
					    {
					        alt475 = 1;
					    }
					}

					switch (alt475) 
					{
					case 1:
						{
						// AS is optional, so both "x AS y" and "x y" reach alias2. Nothing is
						// recorded for the AS token itself.
						int alt474 = 2;
						int LA474_0 = input.LA(1);

						if ((LA474_0 == AS))
						{
						    alt474 = 1;
						}
						switch (alt474) 
						{
						case 1:
							{
							Match(input, AS, Follow._AS_in_selectItem22205); if (state.failed) return retval;

							}
							break;

						}

						PushFollow(Follow._alias2_in_selectItem22211);
						// c is the alias rule's result. It is used both to name the column and to
						// tag the column links.
						c = alias2();
						PopFollow();
						if (state.failed) return retval;
						// Actions on columnOutput run only when not backtracking. Speculative runs
						// must not change the output.
						if ( state.backtracking == 0 )
						{
						   
						       	 	// The column takes the alias name. SetColumnLinkAlias then
						       	 	// receives the same columnOutput object, so both steps act on
						       	 	// one result.
						       	 	retval.columnOutput.Column = CreateTSQLColumn(c);
						       	 	SetColumnLinkAlias(retval.columnOutput, c);

						}

						}
						break;

					}


					}
					break;
				case 3:
					{
					// alt938 starts at 6 and noViableState938 at -1, which means decided. Every
					// case below sets either an alternative or a nonnegative error state, so
					// exactly one of the two carries the outcome.
					int alt938 = 6;
					int noViableState938 = -1;
					switch (input.LA(1))
					{
					// Predicates are tried in a fixed priority order: alias assignment (1), table
					// star (2), column with alias predicate 503 (3), expression with 505 (4),
					// column with 507 (5), and expression with 509 (6). The first fragment that
					// matches wins.
					case 181:
					case 206:
					case AUTO:
					case BASE64:
					case BINARY:
					case 34:
					case 38:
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
					case 146:
					case 152:
					case 153:
					case 160:
					case 164:
					case 165:
					case 166:
					case 174:
					case 194:
					case 196:
					case 209:
					case 213:
					case 215:
					case 217:
					case 218:
					case 219:
					case 225:
					case 227:
					case 229:
					case 237:
					case 244:
					case 251:
					case 252:
					case 253:
					case 255:
					case 270:
					case 272:
					case 278:
					case 279:
					case 289:
					case 290:
					case 291:
						{
						// If no predicate matches, the error state records the starting token for
						// the report: 1 for token 181, 19 for token 206, and 17 for the rest of
						// this group.
						int LA938_0 = input.LA(1);
						if (EvaluatePredicate(synpred496_TransactSQL_fragment)) alt938 = 1;
						else if (EvaluatePredicate(synpred501_TransactSQL_fragment)) alt938 = 2;
						else if (EvaluatePredicate(synpred502_TransactSQL_fragment)) alt938 = 3;
						else if (EvaluatePredicate(synpred504_TransactSQL_fragment)) alt938 = 4;
						else if (EvaluatePredicate(synpred506_TransactSQL_fragment)) alt938 = 5;
						else if (EvaluatePredicate(synpred508_TransactSQL_fragment)) alt938 = 6;
						else if (LA938_0 == 181) noViableState938 = 1;
						else if (LA938_0 == 206) noViableState938 = 19;
						else noViableState938 = 17;
						}
						break;
					// String literals cannot start a table star or a plain column here. Only alias
					// assignment and the two expression alternatives are tried.
					case ASCIIStringLiteral:
					case 274:
						if (EvaluatePredicate(synpred496_TransactSQL_fragment)) alt938 = 1;
						else if (EvaluatePredicate(synpred504_TransactSQL_fragment)) alt938 = 4;
						else if (EvaluatePredicate(synpred508_TransactSQL_fragment)) alt938 = 6;
						else noViableState938 = 2;
						break;
					case 172:
						// Alternative 5 for token 172 also needs the second token's lowercased
						// text to differ from "value". For example, a second token "VALUE" lowers
						// to "value", so alternative 5 is skipped and synpred508 is tried next.
						if (EvaluatePredicate(synpred496_TransactSQL_fragment)) alt938 = 1;
						else if (EvaluatePredicate(synpred501_TransactSQL_fragment)) alt938 = 2;
						else if (EvaluatePredicate(synpred502_TransactSQL_fragment)) alt938 = 3;
						else if (EvaluatePredicate(synpred504_TransactSQL_fragment)) alt938 = 4;
						else if (EvaluatePredicate(synpred506_TransactSQL_fragment) && input.LT(2).Text.ToLower() != "value") alt938 = 5;
						else if (EvaluatePredicate(synpred508_TransactSQL_fragment)) alt938 = 6;
						else noViableState938 = 3;
						break;
					case 135:
					case 136:
					case 228:
						{
						// These tokens cannot start an alias assignment, so testing starts at the
						// table-star predicate. The error states are 4, 5 and 6 by token.
						int LA938_0 = input.LA(1);
						if (EvaluatePredicate(synpred501_TransactSQL_fragment)) alt938 = 2;
						else if (EvaluatePredicate(synpred502_TransactSQL_fragment)) alt938 = 3;
						else if (EvaluatePredicate(synpred504_TransactSQL_fragment)) alt938 = 4;
						else if (EvaluatePredicate(synpred506_TransactSQL_fragment)) alt938 = 5;
						else if (EvaluatePredicate(synpred508_TransactSQL_fragment)) alt938 = 6;
						else if (LA938_0 == 135) noViableState938 = 4;
						else if (LA938_0 == 136) noViableState938 = 5;
						else noViableState938 = 6;
						}
						break;
					case 200:
						// Alternative 5 also needs the third token's text to differ from "(". With
						// "(" third, a successful synpred508 sends the item down the expression
						// path instead.
						if (EvaluatePredicate(synpred502_TransactSQL_fragment)) alt938 = 3;
						else if (EvaluatePredicate(synpred504_TransactSQL_fragment)) alt938 = 4;
						else if (EvaluatePredicate(synpred506_TransactSQL_fragment) && input.LT(3).Text != "(") alt938 = 5;
						else if (EvaluatePredicate(synpred508_TransactSQL_fragment)) alt938 = 6;
						else noViableState938 = 7;
						break;
					case 161:
						{
						// The fourth lookahead token is read before any predicate runs.
						int LA938_8 = input.LA(4);
						// Alternative 5 is refused when that fourth token is one of the listed
						// operator-like tokens, such as ASSIGNEQUAL, BETWEEN, the BITWISE range or
						// the LESSTHAN to LIKE range. The item then falls to expression
						// alternative 6 when synpred508 matches.
						if (EvaluatePredicate(synpred502_TransactSQL_fragment)) alt938 = 3;
						else if (EvaluatePredicate(synpred504_TransactSQL_fragment)) alt938 = 4;
						else if (EvaluatePredicate(synpred506_TransactSQL_fragment)
						    && !(LA938_8 == 5 || (LA938_8 >= 7 && LA938_8 <= 9) || LA938_8 == ASSIGNEQUAL || LA938_8 == BETWEEN || (LA938_8 >= BITWISEOR && LA938_8 <= BITWISEXOR)
						        || LA938_8 == 41 || LA938_8 == 61 || LA938_8 == 71 || LA938_8 == 75 || LA938_8 == 87 || LA938_8 == 127 || LA938_8 == 138 || LA938_8 == 147
						        || (LA938_8 >= LESSTHAN && LA938_8 <= LIKE) || LA938_8 == 167 || LA938_8 == 169 || LA938_8 == 178 || LA938_8 == 190 || LA938_8 == 200
						        || LA938_8 == 243 || LA938_8 == 245 || LA938_8 == 256 || LA938_8 == T__294)) alt938 = 5;
						else if (EvaluatePredicate(synpred508_TransactSQL_fragment)) alt938 = 6;
						else noViableState938 = 8;
						}
						break;
					case 167:
					case 178:
					case 256:
						// For these tokens only the expression alternatives 4 and 6 are possible.
						// Each such case below gets its own error state, from 9 up to 26, so a
						// failure report shows which token group started it.
						if (EvaluatePredicate(synpred504_TransactSQL_fragment)) alt938 = 4;
						else if (EvaluatePredicate(synpred508_TransactSQL_fragment)) alt938 = 6;
						else noViableState938 = 9;
						break;
					case 148:
						if (EvaluatePredicate(synpred504_TransactSQL_fragment)) alt938 = 4;
						else if (EvaluatePredicate(synpred508_TransactSQL_fragment)) alt938 = 6;
						else noViableState938 = 10;
						break;
					case 231:
						if (EvaluatePredicate(synpred504_TransactSQL_fragment)) alt938 = 4;
						else if (EvaluatePredicate(synpred508_TransactSQL_fragment)) alt938 = 6;
						else noViableState938 = 11;
						break;
					case 180:
						if (EvaluatePredicate(synpred504_TransactSQL_fragment)) alt938 = 4;
						else if (EvaluatePredicate(synpred508_TransactSQL_fragment)) alt938 = 6;
						else noViableState938 = 12;
						break;
					case 133:
						if (EvaluatePredicate(synpred504_TransactSQL_fragment)) alt938 = 4;
						else if (EvaluatePredicate(synpred508_TransactSQL_fragment)) alt938 = 6;
						else noViableState938 = 13;
						break;
					case 51:
						if (EvaluatePredicate(synpred504_TransactSQL_fragment)) alt938 = 4;
						else if (EvaluatePredicate(synpred508_TransactSQL_fragment)) alt938 = 6;
						else noViableState938 = 14;
						break;
					case 156:
						if (EvaluatePredicate(synpred504_TransactSQL_fragment)) alt938 = 4;
						else if (EvaluatePredicate(synpred508_TransactSQL_fragment)) alt938 = 6;
						else noViableState938 = 15;
						break;
					case 91:
					case 92:
					case 93:
					case 94:
					case 95:
					case 96:
					case 97:
					case 98:
					case 99:
					case 100:
					case 101:
					case 102:
					case 103:
					case 104:
					case 105:
					case 106:
					case 107:
					case 108:
					case 109:
					case 110:
					case 111:
					case 112:
					case 113:
					case 114:
					case 115:
					case 116:
					case 117:
					case 118:
					case 119:
					case 120:
					case 121:
					case 122:
					case 123:
						// The whole 91 to 123 token range shares one rule: expression with a
						// trailing alias predicate (4), else plain expression (6), else error
						// state 16.
						if (EvaluatePredicate(synpred504_TransactSQL_fragment)) alt938 = 4;
						else if (EvaluatePredicate(synpred508_TransactSQL_fragment)) alt938 = 6;
						else noViableState938 = 16;
						break;
					case 280:
						if (EvaluatePredicate(synpred504_TransactSQL_fragment)) alt938 = 4;
						else if (EvaluatePredicate(synpred508_TransactSQL_fragment)) alt938 = 6;
						else noViableState938 = 18;
						break;
					case 157:
						if (EvaluatePredicate(synpred504_TransactSQL_fragment)) alt938 = 4;
						else if (EvaluatePredicate(synpred508_TransactSQL_fragment)) alt938 = 6;
						else noViableState938 = 20;
						break;
					case 224:
						if (EvaluatePredicate(synpred504_TransactSQL_fragment)) alt938 = 4;
						else if (EvaluatePredicate(synpred508_TransactSQL_fragment)) alt938 = 6;
						else noViableState938 = 21;
						break;
					case 268:
						if (EvaluatePredicate(synpred504_TransactSQL_fragment)) alt938 = 4;
						else if (EvaluatePredicate(synpred508_TransactSQL_fragment)) alt938 = 6;
						else noViableState938 = 22;
						break;
					case 41:
						if (EvaluatePredicate(synpred504_TransactSQL_fragment)) alt938 = 4;
						else if (EvaluatePredicate(synpred508_TransactSQL_fragment)) alt938 = 6;
						else noViableState938 = 23;
						break;
					case 28:
						if (EvaluatePredicate(synpred504_TransactSQL_fragment)) alt938 = 4;
						else if (EvaluatePredicate(synpred508_TransactSQL_fragment)) alt938 = 6;
						else noViableState938 = 24;
						break;
					case 48:
					case 49:
					case 238:
					case 247:
						if (EvaluatePredicate(synpred504_TransactSQL_fragment)) alt938 = 4;
						else if (EvaluatePredicate(synpred508_TransactSQL_fragment)) alt938 = 6;
						else noViableState938 = 25;
						break;
					case 75:
						if (EvaluatePredicate(synpred504_TransactSQL_fragment)) alt938 = 4;
						else if (EvaluatePredicate(synpred508_TransactSQL_fragment)) alt938 = 6;
						else noViableState938 = 26;
						break;
					default:
						// Tokens outside every case get error state 0. The top decision's token
						// set admitted them, but none of these alternatives can begin with them.
						noViableState938 = 0;
						break;
					}

					// Any nonnegative error state means no alternative was chosen. Its value goes
					// into the exception as the state for decision 938.
					if (noViableState938 >= 0)
					{
					    // This is the same rule as for decision 939: fail quietly while
					    // backtracking and throw otherwise.
					    if (state.backtracking > 0) {state.failed = true; return retval;}
					    NoViableAltException nvae_d938 =
					        new NoViableAltException("", 938, noViableState938, input);

					    throw nvae_d938;
					}

					switch (alt938)
					{
					case 1:
						{
						// Decision 929 splits the alias assignment into four forms. alias = column
						// and alias = expression each appear twice, chosen by predicates 497 to
						// 500 in that order. The default of 4 is overwritten by a predicate or
						// replaced by an error state.
						int alt929 = 4;
						int noViableState929 = -1;
						switch (input.LA(1))
						{
						case 181:
						case 206:
						case ASCIIStringLiteral:
						case 274:
						case AUTO:
						case BASE64:
						case BINARY:
						case 34:
						case 38:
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
						case 146:
						case 152:
						case 153:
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
						case 225:
						case 227:
						case 229:
						case 237:
						case 244:
						case 251:
						case 252:
						case 253:
						case 255:
						case 270:
						case 272:
						case 278:
						case 279:
						case 289:
						case 290:
						case 291:
							{
							int LA929_0 = input.LA(1);
							// The first matching predicate wins. If none match, error state 1 is
							// used for tokens 181 and 206, 2 for string literals and 274, and 3
							// otherwise.
							if (EvaluatePredicate(synpred497_TransactSQL_fragment)) alt929 = 1;
							else if (EvaluatePredicate(synpred498_TransactSQL_fragment)) alt929 = 2;
							else if (EvaluatePredicate(synpred499_TransactSQL_fragment)) alt929 = 3;
							else if (EvaluatePredicate(synpred500_TransactSQL_fragment)) alt929 = 4;
							else if (LA929_0 == 181 || LA929_0 == 206) noViableState929 = 1;
							else if (LA929_0 == ASCIIStringLiteral || LA929_0 == 274) noViableState929 = 2;
							else noViableState929 = 3;
							}
							break;
						default:
							// A token outside the list yields error state 0, which reaches the
							// no-viable check just below.
							noViableState929 = 0;
							break;
						}

						if (noViableState929 >= 0)
						{
						    if (state.backtracking > 0) {state.failed = true; return retval;}
						    NoViableAltException nvae_d929 =
						        new NoViableAltException("", 929, noViableState929, input);

						    throw nvae_d929;
						}

						switch (alt929)
						{
						case 1:
							{
							// This is the form "alias = column". The alias comes first and names
							// the output column, while the column on the right supplies the
							// lineage.
							PushFollow(Follow._alias2_in_selectItem22279);
							d = alias2();
							PopFollow();
							if (state.failed) return retval;
							Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_selectItem22281); if (state.failed) return retval;
							PushFollow(Follow._column_in_selectItem22285);
							e = column();
							PopFollow();
							if (state.failed) return retval;
							if ( state.backtracking == 0 )
							{
							   
							    	                   	retval.columnOutput.Column = CreateTSQLColumn(d);
							    	                   	// The links come from e.columnLinks, which is the
							    	                   	// column's result, together with the alias d.
							    	                   	SetColumnExpressionDetailsWithAlias(retval.columnOutput, e.columnLinks, d);

							}

							}
							break;
						case 2:
							{
							// This is the form "alias = expression". It has the same shape as the
							// previous branch, but the right side is a full expression.
							PushFollow(Follow._alias2_in_selectItem22323);
							d = alias2();
							PopFollow();
							if (state.failed) return retval;
							Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_selectItem22325); if (state.failed) return retval;
							PushFollow(Follow._expression_in_selectItem22329);
							f = expression();
							PopFollow();
							if (state.failed) return retval;
							if ( state.backtracking == 0 )
							{
							   
							    	          	       	retval.columnOutput.Column = CreateTSQLColumn(d);
							    	                   	// The details come from f.expDetails rather than
							    	                   	// from column links.
							    	                   	SetColumnExpressionDetailsWithAlias(retval.columnOutput, f.expDetails, d);

							}

							}
							break;
						case 3:
							{
							// This branch has the same body as alternative 1 of this decision. It
							// is reached only when synpred497 failed and synpred499 matched.
							PushFollow(Follow._alias2_in_selectItem22374);
							d = alias2();
							PopFollow();
							if (state.failed) return retval;
							Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_selectItem22376); if (state.failed) return retval;
							PushFollow(Follow._column_in_selectItem22380);
							e = column();
							PopFollow();
							if (state.failed) return retval;
							if ( state.backtracking == 0 )
							{
							   
							    	                   	retval.columnOutput.Column = CreateTSQLColumn(d);
							    	                   	SetColumnExpressionDetailsWithAlias(retval.columnOutput, e.columnLinks, d);

							}

							}
							break;
						case 4:
							{
							// This branch has the same body as alternative 2. It is reached only
							// when synpred498 failed and synpred500 matched.
							PushFollow(Follow._alias2_in_selectItem22417);
							d = alias2();
							PopFollow();
							if (state.failed) return retval;
							Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_selectItem22419); if (state.failed) return retval;
							PushFollow(Follow._expression_in_selectItem22423);
							f = expression();
							PopFollow();
							if (state.failed) return retval;
							if ( state.backtracking == 0 )
							{
							   
							    	          	       	retval.columnOutput.Column = CreateTSQLColumn(d);
							    	                   	SetColumnExpressionDetailsWithAlias(retval.columnOutput, f.expDetails, d);

							}

							}
							break;
						}

						}
						break;
					case 2:
						{
						PushFollow(Follow._tableColumns_in_selectItem22470);
						// The table star result g is passed whole to both calls that follow.
						g = tableColumns();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 )
						{
						   
						    	        // CreateTSQLStarColumn is used here, unlike the bare star
						    	        // branch, which builds its column from the star token with
						    	        // CreateTSQLColumn.
						    	        retval.columnOutput.Column = CreateTSQLStarColumn(g);
						    			CreateStarColumnLink(g, retval.columnOutput);

						}

						}
						break;
					case 3:
						{
						PushFollow(Follow._column_in_selectItem22520);
						h = column();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 )
						{
						   
						    	       	// h is passed through its ParserRuleReturnScope<IToken>
						    	       	// base type, the same type that alias results use when
						    	       	// building a column.
						    	       	retval.columnOutput.Column = CreateTSQLColumn((ParserRuleReturnScope<IToken>)h);
						    	       	// The column's links are recorded before any alias is
						    	       	// parsed. A later alias is applied on top of this same
						    	       	// columnOutput.
						    	       	SetColumnExpressionDetails(retval.columnOutput, h.columnLinks);

						}
						// This is the same alias decision as after the $ item, but gated by
						// synpred503. The NonQuotedIdentifier, string literal and keyword cases
						// follow the same rules.
						int alt477 = 2;
						int LA477_0 = input.LA(1);

						if (LA477_0 == AS && EvaluatePredicate(synpred503_TransactSQL_fragment))
						{
						    alt477 = 1;
						}
						else if (LA477_0 == NonQuotedIdentifier)
						{
						    int LA477_1 = input.LA(2);
						    int checkedAlt477 = -1;
						    // A false return from CheckSelectItemAliasClause settles the decision
						    // from the second token alone. A true return leaves it to the
						    // predicate.
						    if (!CheckSelectItemAliasClause(LA477_1, out checkedAlt477))
						    {
						        alt477 = checkedAlt477;
						    }
						    else if (EvaluatePredicate(synpred503_TransactSQL_fragment))
						    {
						        alt477 = 1;
						    }
						}
						else if ((LA477_0 == ASCIIStringLiteral || LA477_0 == UnicodeStringLiteral) && EvaluatePredicate(synpred503_TransactSQL_fragment))
						{
						    alt477 = 1;
						}
						else if (LA477_0 == MERGE || LA477_0 == GO || LA477_0 == QuotedIdentifier
						    || LA477_0 == AUTO || LA477_0 == BASE64 || LA477_0 == BINARY || LA477_0 == 34 || LA477_0 == 38 || LA477_0 == 43 || LA477_0 == 46 || LA477_0 == 68
						    || (LA477_0 >= EXPAND && LA477_0 <= EXPLICIT) || (LA477_0 >= FAST && LA477_0 <= FASTFIRSTROW) || LA477_0 == 85 || LA477_0 == 130 || LA477_0 == 146
						    || (LA477_0 >= KEEP && LA477_0 <= KEEPFIXED) || LA477_0 == LOOP || (LA477_0 >= MATCHED && LA477_0 <= MAXDOP)
						    || LA477_0 == 172 || LA477_0 == 174 || LA477_0 == 194 || LA477_0 == 196 || LA477_0 == 209 || LA477_0 == 213 || LA477_0 == 215
						    || (LA477_0 >= REFERENCES && LA477_0 <= REPEATABLEREAD) || LA477_0 == 225 || LA477_0 == 227 || LA477_0 == 229 || LA477_0 == 237 || LA477_0 == 244
						    || (LA477_0 >= TABLOCK && LA477_0 <= TARGET) || LA477_0 == 255 || LA477_0 == 270 || LA477_0 == 272 || (LA477_0 >= VIEW && LA477_0 <= VIEWS) || (LA477_0 >= XLOCK && LA477_0 <= XMLDATA))
						{
						    if (EvaluatePredicate(synpred503_TransactSQL_fragment))
						    {
						        alt477 = 1;
						    }
						}

						// When alt477 stays 2, the item ends with the column's own name and its
						// links.
						switch (alt477) 
						{
						case 1:
							{
							int alt476 = 2;
							int LA476_0 = input.LA(1);

							if ((LA476_0 == AS))
							{
							    alt476 = 1;
							}
							switch (alt476) 
							{
							case 1:
								{
								Match(input, AS, Follow._AS_in_selectItem22549); if (state.failed) return retval;

								}
								break;

							}

							PushFollow(Follow._alias2_in_selectItem22555);
							// c is the alias result. The Column set just above is replaced by one
							// built from it.
							c = alias2();
							PopFollow();
							if (state.failed) return retval;
							if ( state.backtracking == 0 )
							{
							   
							    	                // The Column is rebuilt from the alias, and
							    	                // SetColumnLinkAlias tags the links already recorded
							    	                // for this item.
							    	                retval.columnOutput.Column = CreateTSQLColumn(c);
							    	                SetColumnLinkAlias(retval.columnOutput, c);

							}

							}
							break;

						}

						}
						break;
					case 4:
						{
						PushFollow(Follow._expression_in_selectItem22606);
						// f holds the expression result. Its expDetails carry the lineage for this
						// item.
						f = expression();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 )
						{
						   
						    			     // Only details are set for an expression. Column
						    			     // keeps its initial value unless an alias follows and
						    			     // names it.
						    			     SetColumnExpressionDetails(retval.columnOutput, f.expDetails);

						}
						// This alias decision follows the same rules as the one after the $ item,
						// gated by synpred505.
						int alt479 = 2;
						int LA479_0 = input.LA(1);

						if (LA479_0 == AS && EvaluatePredicate(synpred505_TransactSQL_fragment))
						{
						    alt479 = 1;
						}
						else if (LA479_0 == NonQuotedIdentifier)
						{
						    int LA479_1 = input.LA(2);
						    int checkedAlt479 = -1;
						    // A false result from CheckSelectItemAliasClause fixes alt479 from its
						    // out value without running the predicate.
						    if (!CheckSelectItemAliasClause(LA479_1, out checkedAlt479))
						    {
						        alt479 = checkedAlt479;
						    }
						    else if (EvaluatePredicate(synpred505_TransactSQL_fragment))
						    {
						        alt479 = 1;
						    }
						}
						else if ((LA479_0 == ASCIIStringLiteral || LA479_0 == UnicodeStringLiteral) && EvaluatePredicate(synpred505_TransactSQL_fragment))
						{
						    alt479 = 1;
						}
						else if (LA479_0 == MERGE || LA479_0 == GO || LA479_0 == QuotedIdentifier
						    || LA479_0 == AUTO || LA479_0 == BASE64 || LA479_0 == BINARY || LA479_0 == 34 || LA479_0 == 38 || LA479_0 == 43 || LA479_0 == 46 || LA479_0 == 68
						    || (LA479_0 >= EXPAND && LA479_0 <= EXPLICIT) || (LA479_0 >= FAST && LA479_0 <= FASTFIRSTROW) || LA479_0 == 85 || LA479_0 == 130 || LA479_0 == 146
						    || (LA479_0 >= KEEP && LA479_0 <= KEEPFIXED) || LA479_0 == LOOP || (LA479_0 >= MATCHED && LA479_0 <= MAXDOP)
						    || LA479_0 == 172 || LA479_0 == 174 || LA479_0 == 194 || LA479_0 == 196 || LA479_0 == 209 || LA479_0 == 213 || LA479_0 == 215
						    || (LA479_0 >= REFERENCES && LA479_0 <= REPEATABLEREAD) || LA479_0 == 225 || LA479_0 == 227 || LA479_0 == 229 || LA479_0 == 237 || LA479_0 == 244
						    || (LA479_0 >= TABLOCK && LA479_0 <= TARGET) || LA479_0 == 255 || LA479_0 == 270 || LA479_0 == 272 || (LA479_0 >= VIEW && LA479_0 <= VIEWS) || (LA479_0 >= XLOCK && LA479_0 <= XMLDATA))
						{
						    if (EvaluatePredicate(synpred505_TransactSQL_fragment))
						    {
						        alt479 = 1;
						    }
						}

						switch (alt479) 
						{
						case 1:
							{
							int alt478 = 2;
							int LA478_0 = input.LA(1);

							if ((LA478_0 == AS))
							{
							    alt478 = 1;
							}
							switch (alt478) 
							{
							case 1:
								{
								Match(input, AS, Follow._AS_in_selectItem22636); if (state.failed) return retval;

								}
								break;

							}

							PushFollow(Follow._alias2_in_selectItem22642);
							c = alias2();
							PopFollow();
							if (state.failed) return retval;
							if ( state.backtracking == 0 )
							{
							   
							            	// An alias is the only way an expression item gets a
							            	// named Column in this branch.
							            	retval.columnOutput.Column = CreateTSQLColumn(c);
							    	        SetColumnLinkAlias(retval.columnOutput, c);

							}

							}
							break;

						}

						}
						break;
					case 5:
						{
						// Alternative 5 has the same body as alternative 3. It differs only in how
						// decision 938 chose it and in using synpred507 for its alias.
						PushFollow(Follow._column_in_selectItem22702);
						h = column();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 )
						{
						   
						    	       	retval.columnOutput.Column = CreateTSQLColumn((ParserRuleReturnScope<IToken>)h);
						    	       	SetColumnExpressionDetails(retval.columnOutput, h.columnLinks);

						}
						// This alias decision is gated by synpred507. It otherwise follows the
						// same rules as the alias decision in alternative 3.
						int alt481 = 2;
						int LA481_0 = input.LA(1);

						if (LA481_0 == AS && EvaluatePredicate(synpred507_TransactSQL_fragment))
						{
						    alt481 = 1;
						}
						else if (LA481_0 == NonQuotedIdentifier)
						{
						    int LA481_1 = input.LA(2);
						    int checkedAlt481 = -1;
						    if (!CheckSelectItemAliasClause(LA481_1, out checkedAlt481))
						    {
						        alt481 = checkedAlt481;
						    }
						    else if (EvaluatePredicate(synpred507_TransactSQL_fragment))
						    {
						        alt481 = 1;
						    }
						}
						else if ((LA481_0 == ASCIIStringLiteral || LA481_0 == UnicodeStringLiteral) && EvaluatePredicate(synpred507_TransactSQL_fragment))
						{
						    alt481 = 1;
						}
						else if (LA481_0 == MERGE || LA481_0 == GO || LA481_0 == QuotedIdentifier
						    || LA481_0 == AUTO || LA481_0 == BASE64 || LA481_0 == BINARY || LA481_0 == 34 || LA481_0 == 38 || LA481_0 == 43 || LA481_0 == 46 || LA481_0 == 68
						    || (LA481_0 >= EXPAND && LA481_0 <= EXPLICIT) || (LA481_0 >= FAST && LA481_0 <= FASTFIRSTROW) || LA481_0 == 85 || LA481_0 == 130 || LA481_0 == 146
						    || (LA481_0 >= KEEP && LA481_0 <= KEEPFIXED) || LA481_0 == LOOP || (LA481_0 >= MATCHED && LA481_0 <= MAXDOP)
						    || LA481_0 == 172 || LA481_0 == 174 || LA481_0 == 194 || LA481_0 == 196 || LA481_0 == 209 || LA481_0 == 213 || LA481_0 == 215
						    || (LA481_0 >= REFERENCES && LA481_0 <= REPEATABLEREAD) || LA481_0 == 225 || LA481_0 == 227 || LA481_0 == 229 || LA481_0 == 237 || LA481_0 == 244
						    || (LA481_0 >= TABLOCK && LA481_0 <= TARGET) || LA481_0 == 255 || LA481_0 == 270 || LA481_0 == 272 || (LA481_0 >= VIEW && LA481_0 <= VIEWS) || (LA481_0 >= XLOCK && LA481_0 <= XMLDATA))
						{
						    if (EvaluatePredicate(synpred507_TransactSQL_fragment))
						    {
						        alt481 = 1;
						    }
						}

						switch (alt481) 
						{
						case 1:
							{
							int alt480 = 2;
							int LA480_0 = input.LA(1);

							if ((LA480_0 == AS))
							{
							    alt480 = 1;
							}
							switch (alt480) 
							{
							case 1:
								{
								Match(input, AS, Follow._AS_in_selectItem22731); if (state.failed) return retval;

								}
								break;

							}

							PushFollow(Follow._alias2_in_selectItem22737);
							c = alias2();
							PopFollow();
							if (state.failed) return retval;
							if ( state.backtracking == 0 )
							{
							   
							    	                // The alias replaces the Column built from h, and
							    	                // the existing links are tagged with it.
							    	                retval.columnOutput.Column = CreateTSQLColumn(c);
							    	                SetColumnLinkAlias(retval.columnOutput, c);

							}

							}
							break;

						}

						}
						break;
					case 6:
						{
						// Alternative 6 has the same body as alternative 4. It is the last option
						// in each predicate chain of decision 938, and its alias is gated by
						// synpred509.
						PushFollow(Follow._expression_in_selectItem22771);
						f = expression();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 )
						{
						   
						    			     SetColumnExpressionDetails(retval.columnOutput, f.expDetails);

						}
						// When alt483 stays 2, the expression item has no alias and its Column
						// keeps its initial value.
						int alt483 = 2;
						int LA483_0 = input.LA(1);

						if (LA483_0 == AS && EvaluatePredicate(synpred509_TransactSQL_fragment))
						{
						    alt483 = 1;
						}
						else if (LA483_0 == NonQuotedIdentifier)
						{
						    int LA483_1 = input.LA(2);
						    int checkedAlt483 = -1;
						    // The second-token check works as in the other alias decisions: false
						    // decides directly, and true defers to synpred509.
						    if (!CheckSelectItemAliasClause(LA483_1, out checkedAlt483))
						    {
						        alt483 = checkedAlt483;
						    }
						    else if (EvaluatePredicate(synpred509_TransactSQL_fragment))
						    {
						        alt483 = 1;
						    }
						}
						else if ((LA483_0 == ASCIIStringLiteral || LA483_0 == UnicodeStringLiteral) && EvaluatePredicate(synpred509_TransactSQL_fragment))
						{
						    alt483 = 1;
						}
						else if (LA483_0 == MERGE || LA483_0 == GO || LA483_0 == QuotedIdentifier
						    || LA483_0 == AUTO || LA483_0 == BASE64 || LA483_0 == BINARY || LA483_0 == 34 || LA483_0 == 38 || LA483_0 == 43 || LA483_0 == 46 || LA483_0 == 68
						    || (LA483_0 >= EXPAND && LA483_0 <= EXPLICIT) || (LA483_0 >= FAST && LA483_0 <= FASTFIRSTROW) || LA483_0 == 85 || LA483_0 == 130 || LA483_0 == 146
						    || (LA483_0 >= KEEP && LA483_0 <= KEEPFIXED) || LA483_0 == LOOP || (LA483_0 >= MATCHED && LA483_0 <= MAXDOP)
						    || LA483_0 == 172 || LA483_0 == 174 || LA483_0 == 194 || LA483_0 == 196 || LA483_0 == 209 || LA483_0 == 213 || LA483_0 == 215
						    || (LA483_0 >= REFERENCES && LA483_0 <= REPEATABLEREAD) || LA483_0 == 225 || LA483_0 == 227 || LA483_0 == 229 || LA483_0 == 237 || LA483_0 == 244
						    || (LA483_0 >= TABLOCK && LA483_0 <= TARGET) || LA483_0 == 255 || LA483_0 == 270 || LA483_0 == 272 || (LA483_0 >= VIEW && LA483_0 <= VIEWS) || (LA483_0 >= XLOCK && LA483_0 <= XMLDATA))
						{
						    if (EvaluatePredicate(synpred509_TransactSQL_fragment))
						    {
						        alt483 = 1;
						    }
						}

						switch (alt483) 
						{
						case 1:
							{
							int alt482 = 2;
							int LA482_0 = input.LA(1);

							if ((LA482_0 == AS))
							{
							    alt482 = 1;
							}
							switch (alt482) 
							{
							case 1:
								{
								Match(input, AS, Follow._AS_in_selectItem22798); if (state.failed) return retval;

								}
								break;

							}

							PushFollow(Follow._alias2_in_selectItem22804);
							c = alias2();
							PopFollow();
							if (state.failed) return retval;
							if ( state.backtracking == 0 )
							{
							   
							            	// The column is named from the alias.
							            	// SetColumnLinkAlias then tags the expression details
							            	// recorded earlier.
							            	retval.columnOutput.Column = CreateTSQLColumn(c);
							    	        SetColumnLinkAlias(retval.columnOutput, c);

							}

							}
							break;

						}

						}
						break;
					}

					}
					break;

				}
				// Stop is the last token consumed by the item. It is reached only when no early
				// failure return occurred.
				retval.Stop = input.LT(-1);
			}
			catch (RecognitionException re) {
				// Errors are reported and not passed on, so the caller always receives retval,
				// including any partial columnOutput built before the failure.
				ReportError(re);
				// Recover moves the input past the bad tokens so parsing can continue with what
				// follows.
				Recover(input,re);
			}
			finally 
			{
				// This runs on every exit path, including early failure returns and handled
				// errors, which keeps it balanced with the EnterRule call at the start.
				LeaveRule("selectItem", TRIGGER);
			}
			// The same retval is returned whether parsing succeeded, failed while backtracking, or
			// recovered from an error. Callers in speculative mode check state.failed rather than
			// the value returned.
			return retval;
		}
		#endregion selectItem
	}
}
