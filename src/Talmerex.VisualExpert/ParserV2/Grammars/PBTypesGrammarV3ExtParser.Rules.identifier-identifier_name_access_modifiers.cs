/*
 * Recognizes identifier forms in a token stream: a lone name, SUPER::name, name.member and
 * name::name, together with the keyword sets allowed as names, a choice between a data type and a
 * name, call and member atoms, the POST keyword and access-modifier keywords. Each rule picks its
 * alternative by peeking at upcoming token types with input.LA, then matches tokens or calls
 * another rule between PushFollow and PopFollow, so error recovery knows what may follow. While
 * backtracking (state.backtracking > 0), a mismatch sets state.failed and returns instead of
 * throwing, and callers check state.failed after every step and return at once. Outside
 * backtracking, mismatches throw a RecognitionException that the rule catches, reports and
 * recovers from, while LeaveRule in finally pairs with EnterRule on every exit.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PBTypesGrammarV3ExtParser
	{
		/// <summary>
		/// Chooses among four forms, using up to two tokens of lookahead: a lone name (1),
		/// SUPER::name_ex (2), name.member (3) and name::name_ex (4).
		/// </summary>
		[GrammarRule("identifier")]
		void identifier()
		{
			EnterRule("identifier", 135);
			try
			{
				// The initial value is never used, because every path through the decision below
				// either assigns alt4 or leaves the rule.
				int alt4=4;
				try
				{
					int LA4_0 = input.LA(1);
					// The first token must be SUPER or belong to the same name set that
					// identifier_name matches; the set is written out in both places, so changing
					// one without the other makes this decision and that match disagree.
					if ( (LA4_0==5||LA4_0==DESCRIBE||LA4_0==DynamicIdentifier||LA4_0==ID||LA4_0==IN||LA4_0==INPUT||LA4_0==LOCAL||LA4_0==MERGE||LA4_0==NULL||(LA4_0>=OUT && LA4_0<=OUTPUT)||LA4_0==PBEXPORT||LA4_0==PROCEDURE||LA4_0==RELEASE||LA4_0==STEP) )
					{
						// A name token alone cannot tell alternatives 1, 3 and 4 apart, so the
						// second token decides. For "a.b", LA(2) is DOT and alt4 becomes 3; for
						// "a::b" it is DOUBLECOLON and alt4 becomes 4; for "a," it is COMMA and
						// the name stands alone.
						switch (input.LA(2))
						{
						// -1 is the end-of-input token type, so a name that ends the stream is
						// still accepted as a lone name.
						case -1:
						case 5:
						case COMMA:
						case DESCRIBE:
						case 44:
						case DQUOTED_STRING:
						case DynamicIdentifier:
						case ID:
						case IN:
						case INPUT:
						case 114:
						case LOCAL:
						case LPAREN:
						case 122:
						case MERGE:
						case NEWLINE:
						case NULL:
						case NUMBER:
						case OUT:
						case OUTPUT:
						case PBEXPORT:
						case PROCEDURE:
						case RELEASE:
						case RPAREN:
						case 180:
						case 185:
						case STEP:
						case 202:
						case TIME:
						case TYPE:
						case UPDATE:
							{
							alt4 = 1;
							}
							break;
						case DOT:
							{
							alt4 = 3;
							}
							break;
						case DOUBLECOLON:
							{
							alt4 = 4;
							}
							break;
						default:
							{
								// Any unlisted second token leaves no viable alternative; under
								// backtracking the rule only flags failure, otherwise the
								// exception is caught by this rule's own handler below.
								if (state.backtracking > 0) {state.failed = true; return ;}
								NoViableAltException nvae = new NoViableAltException("", 503, 1, input);
								throw nvae;
							}
						}
					}
					else if ( (LA4_0 == SUPER) )
					{
						// SUPER is the only first token that leads to alternative 2, so no second
						// token is examined for it.
						alt4 = 2;
					}

					else
					{
						// A first token that is neither a name nor SUPER fails here; the last two
						// constructor arguments identify this decision and its state (0) for error
						// reporting.
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae = new NoViableAltException("", 503, 0, input);
						throw nvae;
					}
				}
				finally
				{
				}

				// Each case consumes the tokens that the decision above predicted, checking
				// state.failed after every step so that a failed backtracking attempt stops
				// immediately.
				switch (alt4)
				{
					case 1:
						PushFollow(Follow._identifier_name_in_identifier12044);
						identifier_name();
						PopFollow();
						if (state.failed) return;
						break;
					case 2:
						Match(input, SUPER, Follow._SUPER_in_identifier12054); if (state.failed) return;
						// After SUPER the double colon is required; Match fails if any other token
						// follows.
						Match(input, DOUBLECOLON, Follow._DOUBLECOLON_in_identifier12056); if (state.failed) return;
						PushFollow(Follow._identifier_name_ex_in_identifier12058);
						identifier_name_ex();
						PopFollow();
						if (state.failed) return;
						break;
					// In name.member, the member may be CREATE or DESTROY, which are not in the
					// name set, or another name.
					case 3:
						PushFollow(Follow._identifier_name_in_identifier12073);
						identifier_name();
						PopFollow();
						if (state.failed) return;
						Match(input,DOT,Follow._DOT_in_identifier12075); if (state.failed) return;
						int alt3=3;
						try
						{
							// One token is enough here because the three member choices start with
							// different tokens.
							switch (input.LA(1))
							{
							case CREATE:
								{
								alt3 = 1;
								}
								break;
							case DESTROY:
								{
								alt3 = 2;
								}
								break;
							case 5:
							case DESCRIBE:
							case DynamicIdentifier:
							case ID:
							case IN:
							case INPUT:
							case LOCAL:
							case MERGE:
							case NULL:
							case OUT:
							case OUTPUT:
							case PBEXPORT:
							case PROCEDURE:
							case RELEASE:
							case STEP:
								{
								alt3 = 3;
								}
								break;
							default:
								{
									// After the dot, a token that is neither CREATE, DESTROY nor a
									// name gives no viable alternative.
									if (state.backtracking > 0) {state.failed = true; return ;}
									NoViableAltException nvae = new NoViableAltException("", 502, 0, input);
									throw nvae;
								}
							}
						}
						finally
						{
						}
						switch (alt3)
						{
							case 1:
								Match(input, CREATE, Follow._CREATE_in_identifier12078); if (state.failed) return;
								break;
							case 2:
								Match(input, DESTROY, Follow._DESTROY_in_identifier12082); if (state.failed) return;
								break;
							case 3:
								PushFollow(Follow._identifier_name_in_identifier12086);
								identifier_name();
								PopFollow();
								if (state.failed) return;
								break;

						}
						break;
					// After the double colon, identifier_name_ex accepts a wider set than
					// identifier_name, including data-type names and many statement keywords.
					case 4:
						PushFollow(Follow._identifier_name_in_identifier12100);
						identifier_name();
						PopFollow();
						if (state.failed) return;
						Match(input, DOUBLECOLON, Follow._DOUBLECOLON_in_identifier12102); if (state.failed) return;
						PushFollow(Follow._identifier_name_ex_in_identifier12104);
						identifier_name_ex();
						PopFollow();
						if (state.failed) return;
						break;

				}
			}
			catch (RecognitionException re)
			{
				// The error is reported and Recover skips input so parsing can continue; the rule
				// then returns normally, so callers see no exception.
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				// Runs on every exit, including the early returns on state.failed, so rule entry
				// and exit stay balanced.
				LeaveRule("identifier", 135);
			}
			
		}

		/// <summary>
		/// Matches one token from the name set by consuming it directly, and records its span in
		/// the returned scope.
		/// </summary>
		[GrammarRule("identifier_name")]
		ParserRuleReturnScope<IToken> identifier_name()
		{
			EnterRule("identifier_name", 136);
			var retval = new ParserRuleReturnScope<IToken>();
			// Start is read before anything is consumed, so it is the token about to be matched.
			retval.Start = (IToken)input.LT(1);
			
			try
			{
				{
					if ( input.LA(1)==5||input.LA(1)==DESCRIBE||input.LA(1)==DynamicIdentifier||input.LA(1)==ID||input.LA(1)==IN||input.LA(1)==INPUT||input.LA(1)==LOCAL||input.LA(1)==MERGE||input.LA(1)==NULL||(input.LA(1) >= OUT && input.LA(1) <= OUTPUT)||input.LA(1)==PBEXPORT||input.LA(1)==PROCEDURE||input.LA(1)==RELEASE || input.LA(1)==STEP ) 
					{
					input.Consume();
					// A successful match clears errorRecovery and failed, ending any recovery mode
					// in the same way a normal match does.
					state.errorRecovery=false;state.failed=false;
					}
					else
					{
						// Under backtracking the scope is returned with Stop still unset.
						if (state.backtracking > 0) {state.failed = true; return retval;}
						MismatchedSetException mse = new MismatchedSetException(null,input);
						throw mse;
					}
				
					// LT(-1) is the token just consumed, so for this one-token rule Start and Stop
					// are the same token.
					retval.Stop = (IToken)input.LT(-1);
				}
				
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("identifier_name", 136);
			}
			
			return retval;
			
		}

		/// <summary>
		/// One token decides between a built-in data-type keyword, handled by data_type_sub, and a
		/// plain name; the two sets share no token, so a second token is never needed.
		/// </summary>
		[GrammarRule("identifier_dataType_name")]
		void identifier_dataType_name()
		{
			EnterRule("identifier_dataType_name", 137);
			try
			{
				int alt5=2;
				try
				{
					int LA5_0 = input.LA(1);
					// A range test such as BLOB to BYTE accepts every token type numbered between
					// its ends, so token numbering decides what belongs to the set.
					if ( (LA5_0 == 8 || (LA5_0 >= BLOB && LA5_0 <= BYTE) || (LA5_0 >= CHAR && LA5_0 <= CHARACTER) || (LA5_0 >= DATETIME && LA5_0 <= DECIMAL) || LA5_0 == DOUBLE || (LA5_0 >= INT && LA5_0 <= INTEGER) || (LA5_0 >= LONG && LA5_0 <= LONGPTR) || LA5_0 == REAL || LA5_0 == STRING || LA5_0 == TIMETYPE || (LA5_0 >= UINT && LA5_0 <= UNSIGNEDLONG) || LA5_0 == WINDOW) )
					{
						alt5 = 1;
					}
					else if ( (LA5_0==5||LA5_0==DESCRIBE||LA5_0==DynamicIdentifier||LA5_0==ID||LA5_0==IN||LA5_0==INPUT||LA5_0==LOCAL||LA5_0==MERGE||LA5_0==NULL||(LA5_0>=OUT && LA5_0<=OUTPUT)||LA5_0==PBEXPORT||LA5_0==PROCEDURE||LA5_0==RELEASE||LA5_0==STEP) )
					{
						alt5 = 2;
					}

					else
					{
						// A token that is neither a type keyword nor a name gives no viable
						// alternative.
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae = new NoViableAltException("", 504, 0, input);
						throw nvae;
					}
				}
				finally
				{
				}

				switch (alt5)
				{
					case 1:
						PushFollow(Follow._data_type_sub_in_identifier_dataType_name12215);
						data_type_sub();
						PopFollow();
						if (state.failed) return;
						break;
					case 2:
						PushFollow(Follow._identifier_name_in_identifier_dataType_name12219);
						identifier_name();
						PopFollow();
						if (state.failed) return;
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
				LeaveRule("identifier_dataType_name", 137);
			}
			
		}

		/// <summary>
		/// Accepts a data-type or plain name through data_type_name, or one of twenty-two statement
		/// keywords, each matched as its own alternative, and returns the span of what was matched.
		/// </summary>
		[GrammarRule("identifier_name_ex")]
		ParserRuleReturnScope<IToken> identifier_name_ex()
		{
			EnterRule("identifier_name_ex", 138);
			var retval = new ParserRuleReturnScope<IToken>();
			retval.Start = (IToken)input.LT(1);
			
			try
			{
				// Overwritten on every path that reaches the match below, like alt4 in identifier.
				int alt6=23;
				try
				{
					// Only the first token is inspected; each keyword maps to exactly one
					// alternative, and every name and type token maps to alternative 1.
					switch (input.LA(1))
					{
					case 5:
					case 8:
					case BLOB:
					case BOOLEAN:
					case BYTE:
					case CHAR:
					case CHARACTER:
					case DATETIME:
					case 36:
					case 37:
					case DECIMAL:
					case DESCRIBE:
					case DOUBLE:
					case DynamicIdentifier:
					case ID:
					case IN:
					case INPUT:
					case INT:
					case INTEGER:
					case LOCAL:
					case LONG:
					case 118:
					case LONGPTR:
					case MERGE:
					case NULL:
					case OUT:
					case OUTPUT:
					case PBEXPORT:
					case PROCEDURE:
					case REAL:
					case RELEASE:
					case STEP:
					case STRING:
					case TIMETYPE:
					case UINT:
					case 212:
					case 213:
					case UNSIGNEDLONG:
					case WINDOW:
						{
						alt6 = 1;
						}
						break;
					case SELECT:
						{
						alt6 = 2;
						}
						break;
					case TYPE:
						{
						alt6 = 3;
						}
						break;
					case UPDATE:
						{
						alt6 = 4;
						}
						break;
					case DELETE:
						{
						alt6 = 5;
						}
						break;
					case OPEN:
						{
						alt6 = 6;
						}
						break;
					case CLOSE:
						{
						alt6 = 7;
						}
						break;
					case GOTO:
						{
						alt6 = 8;
						}
						break;
					case INSERT:
						{
						alt6 = 9;
						}
						break;
					case READONLY:
						{
						alt6 = 10;
						}
						break;
					case CREATE:
						{
						alt6 = 11;
						}
						break;
					case DESTROY:
						{
						alt6 = 12;
						}
						break;
					case EXECUTE:
						{
						alt6 = 13;
						}
						break;
					case FORWARD:
						{
						alt6 = 14;
						}
						break;
					case CURSOR:
						{
						alt6 = 15;
						}
						break;
					case END:
						{
						alt6 = 16;
						}
						break;
					case FROM:
						{
						alt6 = 17;
						}
						break;
					case TO:
						{
						alt6 = 18;
						}
						break;
					case CASE:
						{
						alt6 = 19;
						}
						break;
					case CONNECT:
						{
						alt6 = 20;
						}
						break;
					case REF:
						{
						alt6 = 21;
						}
						break;
					case PREPARE:
						{
						alt6 = 22;
						}
						break;
					case EXTERNAL:
						{
						alt6 = 23;
						}
						break;
					default:
						{
							// Any token outside these lists fails; under backtracking the scope is
							// returned without Stop.
							if (state.backtracking > 0) {state.failed = true; return retval;}
							NoViableAltException nvae = new NoViableAltException("", 505, 0, input);
							throw nvae;
						}
					}
				}
				finally
				{
				}

				switch (alt6)
				{
					// Only alternative 1 calls another rule; every other case is a single Match of
					// the keyword already seen.
					case 1:
						PushFollow(Follow._data_type_name_in_identifier_name_ex12237);
						data_type_name();
						PopFollow();
						if (state.failed) return retval;
						break;
					case 2:
						Match(input, SELECT, Follow._SELECT_in_identifier_name_ex12247); if (state.failed) return retval;
						break;
					case 3:
						Match(input, TYPE, Follow._TYPE_in_identifier_name_ex12251); if (state.failed) return retval;
						break;
					case 4:
						Match(input, UPDATE, Follow._UPDATE_in_identifier_name_ex12255); if (state.failed) return retval;
						break;
					case 5:
						Match(input, DELETE, Follow._DELETE_in_identifier_name_ex12259); if (state.failed) return retval;
						break;
					case 6:
						Match(input, OPEN, Follow._OPEN_in_identifier_name_ex12263); if (state.failed) return retval;
						break;
					case 7:
						Match(input, CLOSE, Follow._CLOSE_in_identifier_name_ex12267); if (state.failed) return retval;
						break;
					case 8:
						Match(input, GOTO, Follow._GOTO_in_identifier_name_ex12271); if (state.failed) return retval;
						break;
					case 9:
						Match(input, INSERT, Follow._INSERT_in_identifier_name_ex12275); if (state.failed) return retval;
						break;
					case 10:
						Match(input, READONLY, Follow._READONLY_in_identifier_name_ex12279); if (state.failed) return retval;
						break;
					case 11:
						Match(input, CREATE, Follow._CREATE_in_identifier_name_ex12283); if (state.failed) return retval;
						break;
					case 12:
						Match(input, DESTROY, Follow._DESTROY_in_identifier_name_ex12287); if (state.failed) return retval;
						break;
					case 13:
						Match(input, EXECUTE, Follow._EXECUTE_in_identifier_name_ex12291); if (state.failed) return retval;
						break;
					case 14:
						Match(input, FORWARD, Follow._FORWARD_in_identifier_name_ex12295); if (state.failed) return retval;
						break;
					case 15:
						Match(input, CURSOR, Follow._CURSOR_in_identifier_name_ex12299); if (state.failed) return retval;
						break;
					case 16:
						Match(input, END, Follow._END_in_identifier_name_ex12312); if (state.failed) return retval;
						break;
					case 17:
						Match(input, FROM, Follow._FROM_in_identifier_name_ex12316); if (state.failed) return retval;
						break;
					case 18:
						Match(input, TO, Follow._TO_in_identifier_name_ex12320); if (state.failed) return retval;
						break;
					case 19:
						Match(input, CASE, Follow._CASE_in_identifier_name_ex12329); if (state.failed) return retval;
						break;
					case 20:
						Match(input, CONNECT, Follow._CONNECT_in_identifier_name_ex12333); if (state.failed) return retval;
						break;
					case 21:
						Match(input, REF, Follow._REF_in_identifier_name_ex12341); if (state.failed) return retval;
						break;
					case 22:
						Match(input, PREPARE, Follow._PREPARE_in_identifier_name_ex12345); if (state.failed) return retval;
						break;
					case 23:
						Match(input, EXTERNAL, Follow._EXTERNAL_in_identifier_name_ex12348); if (state.failed) return retval;
						break;

				}
				// Set after whichever alternative ran, so Stop is the last token that alternative
				// consumed.
				retval.Stop = (IToken)input.LT(-1);
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("identifier_name_ex", 138);
			}
			
			return retval;
			
		}

		/// <summary>
		/// Parses identifier, an opening parenthesis, an optional argument list and a closing
		/// parenthesis. For "f()", the token after LPAREN is RPAREN, which is not in the start set,
		/// so the list is skipped and RPAREN is matched.
		/// </summary>
		[GrammarRule("atom_sub_call1")]
		void atom_sub_call1()
		{
			EnterRule("atom_sub_call1", 139);
			try
			{
				{
				PushFollow(Follow._identifier_in_atom_sub_call112379);
				identifier();
				PopFollow();
				if (state.failed) return;
				Match(input, LPAREN, Follow._LPAREN_in_atom_sub_call112381); if (state.failed) return;
				// 2 means no argument list; unlike the other decisions here, no token makes this
				// one fail, because the closing parenthesis is checked afterwards.
				int alt9=2;
				try
				{
					int LA9_0 = input.LA(1);
					// Only tokens in this set start expression_list; the set must cover every
					// token that rule can begin with, or a valid argument list would be skipped
					// and RPAREN would be reported as missing.
					if ( (LA9_0 == 5 || LA9_0 == 8 || (LA9_0 >= BLOB && LA9_0 <= BYTE) || (LA9_0 >= CHAR && LA9_0 <= CHARACTER) || (LA9_0 >= CLOSE && LA9_0 <= COLON) || LA9_0 == 26 || LA9_0 == CREATE || (LA9_0 >= DATETIME && LA9_0 <= DECIMAL) || LA9_0 == DESCRIBE || LA9_0 == 44 || LA9_0 == DOUBLE || (LA9_0 >= DQUOTED_STRING && LA9_0 <= DynamicIdentifier) || LA9_0 == 60 || LA9_0 == 63 || LA9_0 == EXTERNAL || LA9_0 == 72 || LA9_0 == 79 || LA9_0 == 82 || LA9_0 == 88 || LA9_0 == ID || LA9_0 == IN || LA9_0 == INPUT || (LA9_0 >= INT && LA9_0 <= INTEGER) || LA9_0 == LCURLY || (LA9_0 >= LOCAL && LA9_0 <= LONGPTR) || LA9_0 == LPAREN || (LA9_0 >= MERGE && LA9_0 <= MINUS) || (LA9_0 >= NOT && LA9_0 <= NULL) || LA9_0 == NUMBER || LA9_0 == OPEN || (LA9_0 >= OUT && LA9_0 <= OUTPUT) || LA9_0 == PBEXPORT || LA9_0 == 151 || LA9_0 == POST || LA9_0 == PROCEDURE || LA9_0 == 170 || (LA9_0 >= REAL && LA9_0 <= RELEASE) || LA9_0 == ROLLBACK || (LA9_0 >= STATIC && LA9_0 <= STRING) || LA9_0 == SUPER || (LA9_0 >= TIME && LA9_0 <= TIMETYPE) || (LA9_0 >= TRIGGER && LA9_0 <= TRUE) || (LA9_0 >= UINT && LA9_0 <= UNSIGNEDLONG) || LA9_0 == UPDATE || LA9_0 == WINDOW) )
					{
						alt9 = 1;
					}
				}
				finally
				{
				}
				switch (alt9)
				{
					case 1:
						PushFollow(Follow._expression_list_in_atom_sub_call112383);
						expression_list();
						PopFollow();
						if (state.failed) return;
						break;

				}

				// Matched whether or not an argument list was parsed.
				Match(input, RPAREN, Follow._RPAREN_in_atom_sub_call112386); if (state.failed) return;
				}
				
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("atom_sub_call1", 139);
			}
			
		}

		/// <summary>
		/// Only wraps identifier, so a member atom accepts exactly the forms identifier accepts and
		/// nothing after them.
		/// </summary>
		[GrammarRule("atom_sub_member1")]
		void atom_sub_member1()
		{
			EnterRule("atom_sub_member1", 140);
			try
			{
				{
				PushFollow(Follow._identifier_in_atom_sub_member112409);
				identifier();
				PopFollow();
				if (state.failed) return;
				}
				
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("atom_sub_member1", 140);
			}
			
		}

		/// <summary>
		/// Matches only the POST token and returns its span, with Start and Stop both being that
		/// token.
		/// </summary>
		[GrammarRule("identifier_name_post_trigger")]
		ParserRuleReturnScope<IToken> identifier_name_post_trigger()
		{
			EnterRule("identifier_name_post_trigger", 141);
			var retval = new ParserRuleReturnScope<IToken>();
			retval.Start = (IToken)input.LT(1);
			
			try
			{
				{
				Match(input, POST, Follow._POST_in_identifier_name_post_trigger12424); if (state.failed) return retval;
				retval.Stop = (IToken)input.LT(-1);
				}
				
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("identifier_name_post_trigger", 141);
			}
			
			return retval;
			
		}

		/// <summary>
		/// Accepts one access-modifier token, consuming it directly as identifier_name does, and
		/// returns its span.
		/// </summary>
		[GrammarRule("identifier_name_access_modifiers")]
		ParserRuleReturnScope<IToken> identifier_name_access_modifiers()
		{
			EnterRule("identifier_name_access_modifiers", 142);
			var retval = new ParserRuleReturnScope<IToken>();
			retval.Start = (IToken)input.LT(1);
			
			try
			{
				{
					// GLOBAL, PUBLIC and SHARED are single tokens, while the PRIVATE and PROTECTED
					// tests are inclusive numeric ranges, so every token type numbered between
					// each pair of ends is accepted.
					if ( input.LA(1) == GLOBAL || (input.LA(1) >= PRIVATE && input.LA(1) <= PRIVATEWRITE) || (input.LA(1) >= PROTECTED && input.LA(1) <= PROTECTEDWRITE) || input.LA(1) == PUBLIC || input.LA(1) == SHARED )  
					{
					input.Consume();
					state.errorRecovery=false;state.failed=false;
					}
					else
					{
						// Under backtracking a non-modifier token only flags failure; otherwise
						// the thrown exception is handled by this rule's own catch.
						if (state.backtracking > 0) {state.failed = true; return retval;}
						MismatchedSetException mse = new MismatchedSetException(null,input);
						throw mse;
					}
				
					retval.Stop = (IToken)input.LT(-1);
				}
				
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("identifier_name_access_modifiers", 142);
			}
			
			return retval;
			
		}
	}
}
