/*
 * Parses one atom of an expression and returns the VEDependantLink that describes it, building
 * member-access chains in the local vEDependantLinks list as it goes. The rule looks at the next
 * token to pick one of ten alternatives. These are a GLOBALCALL chain, a chain that starts at a
 * name, SUPER, a data type or a colon-qualified name, a modifier run handed to
 * function_call_expression_sub_extended, a chain that starts with an SQL function keyword, or a
 * numeric, boolean, enum, string, date or time literal. Chain alternatives feed names to
 * InitiateDependantLink and AccumulateDependantLink, adjust the latest link for calls and
 * indexing, and return the list's last entry. Literal alternatives get their link from a
 * Get...Link helper. Actions run only when state.backtracking is 0, and syntax errors are reported
 * and recovered from inside the rule.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using ANTLR = Antlr.Runtime;

	namespace Talmerex.VisualExpert.ParserV2.Grammars{

	using System.Collections.Generic;
	using System.Linq;
	using Talmerex.VisualExpert.ParserManagerV2;
	
	using ANTLR = Antlr.Runtime;

	public partial class PBTypesGrammarV3ExtParser : BaseParser {
		#region Rule atom
		// $ANTLR start "atom"
		[GrammarRule("atom")]
		private VEDependantLink atom()
		{
			// EnterRule sits before the try and is paired with the LeaveRule in the finally block.
			// Every exit below still leaves the rule, including the early returns taken when
			// state.failed is set.
			EnterRule("atom", ON);
			// The rule's result. It stays null unless an action assigns it, so it is null whenever
			// the rule runs in backtracking mode or returns early after a failed match.
			VEDependantLink link = null;

			// Holds the GLOBALCALL token in alternative 1 or the SUPER token in alternative 2, and
			// is passed as the second argument of InitiateDependantLink. It stays null for every
			// other start.
			IToken b = null;
			// p, tr, e, d and c keep the latest POST, TRIGGER, EVENT, DYNAMIC and FUNCTION token
			// read by a modifier loop in alternatives 1 and 2. A repeated modifier overwrites the
			// earlier token. None of them is reset between chain segments, so a modifier read
			// before one name is still passed along with the names that follow it.
			IToken p = null;
			IToken tr = null;
			IToken e = null;
			IToken d = null;
			IToken c = null;
			// e2, d2 and c2 belong only to alternative 3, where they collect the EVENT, DYNAMIC
			// and FUNCTION modifiers handed to function_call_expression_sub_extended. POST,
			// TRIGGER and STATIC are matched there without being kept.
			IToken e2 = null;
			IToken d2 = null;
			IToken c2 = null;
			// m holds the name returned by the identifier rule of the current chain segment in
			// alternatives 1 and 2. It is reassigned for each segment before
			// AccumulateDependantLink reads it.
			ParserRuleReturnScope<IToken> m = null;
			// Argument lists of every call in alternatives 1 and 2 land in this one variable. Each
			// list is handed to AddParamLinks right after it is parsed, so reusing the variable
			// does not carry one call's arguments into another.
			List<VEDependantLink> expression_list1 = null;
			ParserRuleReturnScope<IToken> o = null;
			ParserRuleReturnScope<IToken> p2 = null;
			// Alternative 4 has its own result variables: the keyword that starts its chain, the
			// arguments of a call right after the keyword, the name after each dot, and the
			// arguments of calls on those names.
			ParserRuleReturnScope<IToken> sql_function_keywords_without_merge_keyword1 = null;
			List<VEDependantLink> expression_list2 = null;
			ParserRuleReturnScope<IToken> m2 = null;
			List<VEDependantLink> expression_list3 = null;
			// Results of the literal sub-rules in alternatives 5, 7 and 8, passed on to the
			// matching Get...Link helper. Boolean, date and time literals are parsed without
			// keeping a result.
			ParserRuleReturnScope<IToken> numeric_atom1 = null;
			ParserRuleReturnScope<IToken> enum_key1 = null;
			ParserRuleReturnScope<IToken> string_literal1 = null;
			// The chain built by the chain alternatives. It is local, so each call of atom starts
			// with an empty list, and the rule returns only the list's last entry, not the list
			// itself.
			List<VEDependantLink> vEDependantLinks = new List<VEDependantLink>();

			// When not backtracking, any RecognitionException thrown below is caught at the end of
			// this try, then reported and recovered from. Callers see a normal return rather than
			// the exception.
			try
			{
			// alt51 numbers the ten top-level alternatives. The switch below sets it for every
			// accepted token, and its default case exits before the value is used.
			int alt51 = 10;
			// A single token of lookahead decides the alternative. POST is the exception: there a
			// semantic predicate also decides.
			switch (input.LA(1))
			{
			// GLOBALCALL always opens alternative 1, a chain whose first link is started from that
			// token alone.
			case GLOBALCALL:
				alt51 = 1;
				break;
			// These token types select alternative 2. Its own decision then chooses between a
			// colon-qualified name, SUPER, a data type, a plain name and POST used as a name.
			case 5: case 8: case 12: case 13: case 14: case 19: case 20: case 24:
			case 35: case 36: case 37: case 38: case 41: case 50: case 55: case 94:
			case 98: case 100: case 102: case 103: case 116: case 117: case 118: case 119:
			case 124: case 139: case 146: case 147: case 149: case 163: case 174: case 176:
			case 191: case 192: case 194: case 204: case 211: case 212: case 213: case 214:
			case 223:
				alt51 = 2;
				break;
			// POST can either begin a modifier run (alternative 3) or serve as a name (alternative
			// 2), so the token alone cannot decide.
			case POST:
				{
				int LA51_11 = input.LA(2);

				// When IsValidPostOrTrigger is false, POST goes to alternative 2, where it is
				// parsed by identifier_name_post_trigger. When it is true, POST opens the modifier
				// run of alternative 3.
				if ((!(IsValidPostOrTrigger())))
				{
					alt51 = 2;
				}
				else if ((IsValidPostOrTrigger()))
				{
					alt51 = 3;
				}
				else 
				{
					if (state.backtracking > 0) {state.failed = true; return link;}
					NoViableAltException nvae_d51s11 =
						new NoViableAltException("", 538, 3, input);

					throw nvae_d51s11;
				}
				}
				break;
			// A leading modifier selects alternative 3, which needs at least one modifier before
			// its function-call part.
			case DYNAMIC:
			case EVENT:
			case FUNCTION:
			case STATIC:
			case TRIGGER:
				alt51 = 3;
				break;
			// These token types select alternative 4, the chain that begins with a keyword from
			// sql_function_keywords_without_merge_keyword.
			case 23: case 26: case 67: case 144: case 178: case 216:
				alt51 = 4;
				break;
			// The remaining single-token cases each pick one literal alternative, matching the
			// sub-rule called in the second switch: 5 numeric_atom, 6 boolean_atom, 7 enum_key, 8
			// string_literal, 9 date and 10 time_key.
			case 141:
				alt51 = 5;
				break;
			case 72: case 207:
				alt51 = 6;
				break;
			case 60:
				alt51 = 7;
				break;
			case 53: case 170:
				alt51 = 8;
				break;
			case 44:
				alt51 = 9;
				break;
			case 203:
				alt51 = 10;
				break;
			// A token outside every set above cannot start an atom.
			default:
				{
				// While backtracking, the failure is signalled through state.failed and the rule
				// returns quietly, so the enclosing speculative parse can try another path. Only a
				// real parse throws NoViableAltException, which the catch below reports.
				if (state.backtracking > 0) {state.failed = true; return link;}
				NoViableAltException nvae_d51s0 =
					new NoViableAltException("", 538, 0, input);

				throw nvae_d51s0;
				}
			}

			// Runs the alternative chosen above. Every sub-rule call is followed by a state.failed
			// check, so a failure while backtracking unwinds at once.
			switch (alt51) 
			{
			case 1 :
				{
				// While backtracking, Match records a mismatch in state.failed instead of
				// throwing, so the check after every Match is what stops the rule on a failed
				// speculative match.
				b=(IToken) Match(input,GLOBALCALL,Follow._GLOBALCALL_in_atom12497); if (state.failed) return link;
				if ( (state.backtracking==0) )
				{
					// The chain is started with no name, only the GLOBALCALL token. Names read
					// afterwards are passed to AccumulateDependantLink with the same list.
					InitiateDependantLink(vEDependantLinks, null, b);
				}
				// Zero or more modifiers may follow GLOBALCALL. Each pass matches one, and the
				// loop ends at the first token that is not an accepted modifier.
				bool loop7 = true;
				do 
				{
					int alt7 = 7;
					switch (input.LA(1))
					{
					// POST counts as a modifier only if IsValidPostOrTrigger holds. Otherwise alt7
					// keeps its default of 7 and the loop ends, leaving POST for the name decision
					// below, which accepts it as a name.
					case POST:
						{
						int LA7_2 = input.LA(2);

						if ((IsValidPostOrTrigger()))
						{
							alt7 = 1;
						}
						}
						break;
					case TRIGGER:
						alt7 = 2;
						break;
					case EVENT:
						alt7 = 3;
						break;
					case DYNAMIC:
						alt7 = 4;
						break;
					case STATIC:
						alt7 = 5;
						break;
					case FUNCTION:
						alt7 = 6;
						break;
					}

					switch ( alt7 ) 
					{
					// The predicate is checked again where the token is matched. A false result is
					// reported as a FailedPredicateException rather than as a token mismatch.
					case 1 :
						if (!(IsValidPostOrTrigger()))
						{
							if (state.backtracking > 0) {state.failed = true; return link;}
							throw new FailedPredicateException(input, "atom", "IsValidPostOrTrigger()");
						}
						// The POST token is kept in p and reaches the next AccumulateDependantLink
						// call.
						p=(IToken) Match(input,POST,Follow._POST_in_atom12517); if (state.failed) return link;
						break;
					case 2 :
						tr=(IToken) Match(input,TRIGGER,Follow._TRIGGER_in_atom12526); if (state.failed) return link;
						break;
					case 3 :
						e=(IToken) Match(input,EVENT,Follow._EVENT_in_atom12536); if (state.failed) return link;
						break;
					case 4 :
						d=(IToken) Match(input,DYNAMIC,Follow._DYNAMIC_in_atom12541); if (state.failed) return link;
						break;
					case 5 :
						// STATIC is consumed but not stored, so it reaches no link.
						Match(input,STATIC,Follow._STATIC_in_atom12543); if (state.failed) return link;
						break;
					case 6 :
						c=(IToken) Match(input,FUNCTION,Follow._FUNCTION_in_atom12549); if (state.failed) return link;
						break;
					// Any other token ends the modifier run, including POST when the predicate is
					// false. No minimum count applies here, so GLOBALCALL may be followed directly
					// by a name.
					default:
						loop7 = false;
						break;
					}
				} while (loop7);

				// After the modifiers, either a name or an opening parenthesis for which
				// IsEventLastToken holds must follow. Anything else fails with a
				// NoViableAltException, or quietly while backtracking.
				int alt8 = 2;
				int LA8_0 = input.LA(1);

				// This set lists the tokens that may serve as the first name. It includes POST, so
				// a POST that was not taken as a modifier is parsed as a name here.
				if ((LA8_0 == 5 || LA8_0 == 8 || (LA8_0 >= BLOB && LA8_0 <= BYTE) || LA8_0 == CASE || (LA8_0 >= CHAR && LA8_0 <= CHARACTER) || LA8_0 == 23 || LA8_0 == 28 || (LA8_0 >= CREATE && LA8_0 <= CURSOR) || (LA8_0 >= DATETIME && LA8_0 <= DECIMAL) || (LA8_0 >= DELETE && LA8_0 <= DESCRIBE) || LA8_0 == 43 || LA8_0 == 50 || LA8_0 == 55 || LA8_0 == 59 || LA8_0 == 64 || LA8_0 == 67 || (LA8_0 >= FORWARD && LA8_0 <= FROM) || LA8_0 == 83 || LA8_0 == 94 || LA8_0 == 98 || (LA8_0 >= INPUT && LA8_0 <= INTEGER) || (LA8_0 >= LOCAL && LA8_0 <= LONGPTR) || LA8_0 == 124 || LA8_0 == 139 || LA8_0 == 144 || (LA8_0 >= OUT && LA8_0 <= OUTPUT) || LA8_0 == 149 || LA8_0 == POST || LA8_0 == 158 || LA8_0 == 163 || (LA8_0 >= READONLY && LA8_0 <= RELEASE) || LA8_0 == SELECT || (LA8_0 >= STEP && LA8_0 <= STRING) || (LA8_0 >= TIMETYPE && LA8_0 <= TO) || LA8_0 == TYPE || (LA8_0 >= UINT && LA8_0 <= UNSIGNEDLONG) || LA8_0 == UPDATE || LA8_0 == WINDOW))
				{
					alt8 = 1;
				}
				else if ((LA8_0 == LPAREN && IsEventLastToken()))
				{
					// A parenthesis is accepted only while IsEventLastToken holds. Without it,
					// LPAREN falls through to the error branch.
					alt8 = 2;
				}
				else 
				{
					if (state.backtracking > 0) {state.failed = true; return link;}
					NoViableAltException nvae_d8s0 =
						new NoViableAltException("", 510, 0, input);

					throw nvae_d8s0;
				}

				switch (alt8) 
				{
				case 1 :
					{
					// alt9 tells an ordinary name from POST used as a name. The ordinary set
					// leaves POST out, so a single token decides and no predicate is needed.
					int alt9 = 2;
					int LA9_0 = input.LA(1);

					if ((LA9_0 == 5 || LA9_0 == 8 || (LA9_0 >= BLOB && LA9_0 <= BYTE) || LA9_0 == CASE || (LA9_0 >= CHAR && LA9_0 <= CHARACTER) || LA9_0 == 23 || LA9_0 == 28 || (LA9_0 >= CREATE && LA9_0 <= CURSOR) || (LA9_0 >= DATETIME && LA9_0 <= DECIMAL) || (LA9_0 >= DELETE && LA9_0 <= DESCRIBE) || LA9_0 == 43 || LA9_0 == 50 || LA9_0 == 55 || LA9_0 == 59 || LA9_0 == 64 || LA9_0 == 67 || (LA9_0 >= FORWARD && LA9_0 <= FROM) || LA9_0 == 83 || LA9_0 == 94 || LA9_0 == 98 || (LA9_0 >= INPUT && LA9_0 <= INTEGER) || (LA9_0 >= LOCAL && LA9_0 <= LONGPTR) || LA9_0 == 124 || LA9_0 == 139 || LA9_0 == 144 || (LA9_0 >= OUT && LA9_0 <= OUTPUT) || LA9_0 == 149 || LA9_0 == 158 || LA9_0 == 163 || (LA9_0 >= READONLY && LA9_0 <= RELEASE) || LA9_0 == SELECT || (LA9_0 >= STEP && LA9_0 <= STRING) || (LA9_0 >= TIMETYPE && LA9_0 <= TO) || LA9_0 == TYPE || (LA9_0 >= UINT && LA9_0 <= UNSIGNEDLONG) || LA9_0 == UPDATE || LA9_0 == WINDOW))
					{
						alt9 = 1;
					}
					else if ((LA9_0 == POST))
					{
						alt9 = 2;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return link;}
						NoViableAltException nvae_d9s0 =
							new NoViableAltException("", 508, 0, input);

						throw nvae_d9s0;
					}

					switch (alt9) 
					{
					case 1 :
						// PushFollow records where parsing can resume if identifier_name_ex fails.
						// PopFollow must run after the call to keep that stack balanced, and the
						// same pairing surrounds every sub-rule call in this method.
						PushFollow(Follow._identifier_name_ex_in_atom12563);
						m = identifier_name_ex();
						PopFollow();
						if (state.failed) return link;
						break;
					case 2 :
						PushFollow(Follow._identifier_name_post_trigger_in_atom12569);
						m = identifier_name_post_trigger();
						PopFollow();
						if (state.failed) return link;
						break;
					}

					if ( (state.backtracking==0) )
					{
						// The name is passed on with the captured modifier tokens. For "GLOBALCALL
						// TRIGGER EVENT name", tr and e are set, while p, d and c are passed as
						// null.
						AccumulateDependantLink(vEDependantLinks, m, p, tr, e, d, c );
					}
					}
					break;
				case 2 :
					{
					// Repeats the IsEventLastToken test from the decision above, so the
					// parenthesis form is only entered while the predicate holds.
					if (!(IsEventLastToken()))
					{
						if (state.backtracking > 0) {state.failed = true; return link;}
						throw new FailedPredicateException(input, "atom", "IsEventLastToken()");
					}
					PushFollow(Follow._lparen_key_in_atom12583);
					lparen_key();
					PopFollow();
					if (state.failed) return link;
					if ( (state.backtracking==0) )
					{
						// No name precedes the parenthesis in this form.
						// CreateDummyLinkOnEventToken is given the list and the stored EVENT token
						// e, and SetLastLinkTypeToFunction then acts on the latest link, before
						// any argument is parsed.
						CreateDummyLinkOnEventToken(vEDependantLinks, e);
						SetLastLinkTypeToFunction(vEDependantLinks);
					}
					// The argument list is optional. alt10 becomes 1 only when the next token can
					// begin an expression, so an empty "()" goes straight to rparen_key.
					int alt10 = 2;
					int LA10_0 = input.LA(1);

					if ((LA10_0 == 5 || LA10_0 == 8 || (LA10_0 >= BLOB && LA10_0 <= BYTE) || (LA10_0 >= CHAR && LA10_0 <= CHARACTER) || (LA10_0 >= CLOSE && LA10_0 <= COLON) || LA10_0 == 26 || LA10_0 == 32 || (LA10_0 >= DATETIME && LA10_0 <= DECIMAL) || LA10_0 == 41 || LA10_0 == 44 || LA10_0 == 50 || (LA10_0 >= DQUOTED_STRING && LA10_0 <= DynamicIdentifier) || LA10_0 == 60 || LA10_0 == EVENT || LA10_0 == 67 || LA10_0 == 72 || LA10_0 == FUNCTION || LA10_0 == GLOBALCALL || LA10_0 == 88 || LA10_0 == 94 || LA10_0 == 98 || LA10_0 == 100 || (LA10_0 >= INT && LA10_0 <= INTEGER) || LA10_0 == LCURLY || (LA10_0 >= LOCAL && LA10_0 <= LONGPTR) || LA10_0 == LPAREN || (LA10_0 >= MERGE && LA10_0 <= MINUS) || (LA10_0 >= NOT && LA10_0 <= NULL) || LA10_0 == 141 || LA10_0 == 144 || (LA10_0 >= OUT && LA10_0 <= OUTPUT) || LA10_0 == 149 || LA10_0 == 151 || LA10_0 == POST || LA10_0 == 163 || LA10_0 == 170 || (LA10_0 >= REAL && LA10_0 <= RELEASE) || LA10_0 == ROLLBACK || (LA10_0 >= STATIC && LA10_0 <= STRING) || LA10_0 == SUPER || (LA10_0 >= TIME && LA10_0 <= TIMETYPE) || (LA10_0 >= TRIGGER && LA10_0 <= TRUE) || (LA10_0 >= UINT && LA10_0 <= UNSIGNEDLONG) || LA10_0 == UPDATE || LA10_0 == WINDOW))
					{
						alt10 = 1;
					}
					switch (alt10) 
					{
					case 1 :
						PushFollow(Follow._expression_list_in_atom12599);
						expression_list1 = expression_list();
						PopFollow();
						if (state.failed) return link;
						if ( (state.backtracking==0) )
						{
							// AddParamLinks runs after SetLastLinkTypeToFunction, so the arguments
							// reach the chain only once the latest link has been marked as a call.
							AddParamLinks(vEDependantLinks, expression_list1 );
						}
						break;
					}

					// The closing parenthesis is required whether or not arguments were present.
					PushFollow(Follow._rparen_key_in_atom12619);
					rparen_key();
					PopFollow();
					if (state.failed) return link;
					}
					break;
				}

				// Postfix loop. Each pass handles one member access, call, index or ++/-- on the
				// chain so far, and the loop stops at the first token that is none of these. For
				// "GLOBALCALL f(1).g[2]++", after f the passes are a call, a dot segment for g, an
				// index and an increment, in that order.
				bool loop17 = true;
				do 
				{
					int alt17 = 5;
					switch (input.LA(1))
					{
					case DOT:
					case DOUBLECOLON:
						alt17 = 1;
						break;
					case LPAREN:
						alt17 = 2;
						break;
					case LSQUARE:
						alt17 = 3;
						break;
					case MINUSMINUS:
					case PLUSPLUS:
						alt17 = 4;
						break;
					}

					switch ( alt17 ) 
					{
					case 1 :
						{
						// DOT and DOUBLECOLON are matched as a set by consuming the token
						// directly. Clearing errorRecovery and failed mirrors what a successful
						// Match does.
						if (input.LA(1) == DOT || input.LA(1) == DOUBLECOLON) 
						{
							input.Consume();
							state.errorRecovery = false;state.failed = false;
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return link;}
							MismatchedSetException mse = new MismatchedSetException(null,input);
							throw mse;
						}

						// After a separator, the same modifiers may appear again before the next
						// name.
						bool loop13 = true;
						do 
						{
							int alt13 = 7;
							switch (input.LA(1))
							{
							case POST:
								{
								int LA13_2 = input.LA(2);

								if ((IsValidPostOrTrigger()))
								{
									alt13 = 1;
								}
								}
								break;
							case TRIGGER:
								alt13 = 2;
								break;
							case EVENT:
								alt13 = 3;
								break;
							case DYNAMIC:
								alt13 = 4;
								break;
							case STATIC:
								alt13 = 5;
								break;
							case FUNCTION:
								alt13 = 6;
								break;
							}

							switch ( alt13 ) 
							{
							case 1 :
								if (!(IsValidPostOrTrigger()))
								{
									if (state.backtracking > 0) {state.failed = true; return link;}
									throw new FailedPredicateException(input, "atom", "IsValidPostOrTrigger()");
								}
								p=(IToken) Match(input,POST,Follow._POST_in_atom12654); if (state.failed) return link;
								break;
							case 2 :
								tr=(IToken) Match(input,TRIGGER,Follow._TRIGGER_in_atom12663); if (state.failed) return link;
								break;
							case 3 :
								e=(IToken) Match(input,EVENT,Follow._EVENT_in_atom12673); if (state.failed) return link;
								if ( (state.backtracking==0) )
								{
									// In the first segment, EVENT is only stored. After a
									// separator, it is also passed to ProcessEventToken as soon as
									// it is matched, before the following name is parsed.
									ProcessEventToken(e);
								}
								break;
							case 4 :
								d=(IToken) Match(input,DYNAMIC,Follow._DYNAMIC_in_atom12678); if (state.failed) return link;
								break;
							case 5 :
								Match(input,STATIC,Follow._STATIC_in_atom12680); if (state.failed) return link;
								break;
							case 6 :
								c=(IToken) Match(input,FUNCTION,Follow._FUNCTION_in_atom12686); if (state.failed) return link;
								break;
							default:
								loop13 = false;
								break;
							}
						} while (loop13);

						// The same choice as for the first name: a name, or an event parenthesis
						// guarded by IsEventLastToken.
						int alt16 = 2;
						int LA16_0 = input.LA(1);

						// This set extends the one used for the first name with PRIVATE through
						// PROTECTEDWRITE, PUBLIC and a few more token types. Those tokens can
						// therefore be member names after a separator.
						if ((LA16_0 == 5 || LA16_0 == 8 || (LA16_0 >= BLOB && LA16_0 <= BYTE) || LA16_0 == CASE || (LA16_0 >= CHAR && LA16_0 <= CHARACTER) || LA16_0 == 23 || LA16_0 == 28 || (LA16_0 >= CREATE && LA16_0 <= CURSOR) || (LA16_0 >= DATETIME && LA16_0 <= DECIMAL) || (LA16_0 >= DELETE && LA16_0 <= DESCRIBE) || LA16_0 == 43 || LA16_0 == 50 || LA16_0 == 55 || LA16_0 == 59 || LA16_0 == 64 || LA16_0 == 67 || (LA16_0 >= FORWARD && LA16_0 <= FROM) || LA16_0 == 81 || LA16_0 == 83 || LA16_0 == 94 || LA16_0 == 98 || (LA16_0 >= INPUT && LA16_0 <= INTEGER) || (LA16_0 >= LOCAL && LA16_0 <= LONGPTR) || LA16_0 == 124 || LA16_0 == 139 || LA16_0 == 144 || (LA16_0 >= OUT && LA16_0 <= OUTPUT) || LA16_0 == 149 || LA16_0 == POST || LA16_0 == 158 || (LA16_0 >= PRIVATE && LA16_0 <= PROTECTEDWRITE) || LA16_0 == PUBLIC || (LA16_0 >= READONLY && LA16_0 <= RELEASE) || LA16_0 == 183 || LA16_0 == 186 || (LA16_0 >= STEP && LA16_0 <= STRING) || (LA16_0 >= TIMETYPE && LA16_0 <= TO) || LA16_0 == TYPE || (LA16_0 >= UINT && LA16_0 <= UNSIGNEDLONG) || LA16_0 == UPDATE || LA16_0 == WINDOW))
						{
							alt16 = 1;
						}
						else if ((LA16_0 == LPAREN && IsEventLastToken()))
						{
							alt16 = 2;
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return link;}
							NoViableAltException nvae_d16s0 =
								new NoViableAltException("", 514, 0, input);

							throw nvae_d16s0;
						}

						switch (alt16) 
						{
						case 1 :
							{
							// alt14 sends each name token to one of three identifier rules. The
							// three sets do not overlap, so the next token alone decides.
							int alt14 = 3;
							switch (input.LA(1))
							{
							case 5: case 8: case 12: case 13: case 14: case 17: case 19: case 20:
							case 23: case 28: case 32: case 33: case 35: case 36: case 37: case 38:
							case 40: case 41: case 43: case 50: case 55: case 59: case 64: case 67:
							case 77: case 78: case 83: case 94: case 98: case 100: case 101: case 102:
							case 103: case 116: case 117: case 118: case 119: case 124: case 139: case 144:
							case 146: case 147: case 149: case 158: case 163: case 173: case 174: case 175:
							case 176: case 183: case 191: case 192: case 204: case 205: case 209: case 211:
							case 212: case 213: case 214: case 216: case 223:
								alt14 = 1;
								break;
							case POST:
								alt14 = 2;
								break;
							case 81: case 160: case 161: case 162: case 164: case 165: case 166: case 168:
							case 186:
								alt14 = 3;
								break;
							default:
								{
								if (state.backtracking > 0) {state.failed = true; return link;}
								NoViableAltException nvae_d14s0 =
									new NoViableAltException("", 512, 0, input);

								throw nvae_d14s0;
								}
							}

							switch (alt14) 
							{
							case 1 :
								PushFollow(Follow._identifier_name_ex_in_atom12702);
								m = identifier_name_ex();
								PopFollow();
								if (state.failed) return link;
								break;
							case 2 :
								PushFollow(Follow._identifier_name_post_trigger_in_atom12708);
								m = identifier_name_post_trigger();
								PopFollow();
								if (state.failed) return link;
								break;
							// identifier_name_access_modifiers is reachable only here, after a
							// separator, never for the first name of a chain.
							case 3 :
								PushFollow(Follow._identifier_name_access_modifiers_in_atom12714);
								m = identifier_name_access_modifiers();
								PopFollow();
								if (state.failed) return link;
								break;
							}

							if ( (state.backtracking==0) )
							{
								// Each dotted segment passes its name to AccumulateDependantLink
								// together with the modifier variables as they stand at this
								// point.
								AccumulateDependantLink(vEDependantLinks, m, p, tr, e, d, c );
							}
							}
							break;
						case 2 :
							{
							if (!(IsEventLastToken()))
							{
								if (state.backtracking > 0) {state.failed = true; return link;}
								throw new FailedPredicateException(input, "atom", "IsEventLastToken()");
							}
							PushFollow(Follow._lparen_key_in_atom12728);
							lparen_key();
							PopFollow();
							if (state.failed) return link;
							if ( (state.backtracking==0) )
							{
								// The same parenthesis-after-event handling as at the start of the
								// chain, now in the middle of it.
								CreateDummyLinkOnEventToken(vEDependantLinks, e);
								SetLastLinkTypeToFunction(vEDependantLinks);
							}
							int alt15 = 2;
							int LA15_0 = input.LA(1);

							if ((LA15_0 == 5 || LA15_0 == 8 || (LA15_0 >= BLOB && LA15_0 <= BYTE) || (LA15_0 >= CHAR && LA15_0 <= CHARACTER) || (LA15_0 >= CLOSE && LA15_0 <= COLON) || LA15_0 == 26 || LA15_0 == 32 || (LA15_0 >= DATETIME && LA15_0 <= DECIMAL) || LA15_0 == 41 || LA15_0 == 44 || LA15_0 == 50 || (LA15_0 >= DQUOTED_STRING && LA15_0 <= DynamicIdentifier) || LA15_0 == 60 || LA15_0 == EVENT || LA15_0 == 67 || LA15_0 == 72 || LA15_0 == FUNCTION || LA15_0 == GLOBALCALL || LA15_0 == 88 || LA15_0 == 94 || LA15_0 == 98 || LA15_0 == 100 || (LA15_0 >= INT && LA15_0 <= INTEGER) || LA15_0 == LCURLY || (LA15_0 >= LOCAL && LA15_0 <= LONGPTR) || LA15_0 == LPAREN || (LA15_0 >= MERGE && LA15_0 <= MINUS) || (LA15_0 >= NOT && LA15_0 <= NULL) || LA15_0 == 141 || LA15_0 == 144 || (LA15_0 >= OUT && LA15_0 <= OUTPUT) || LA15_0 == 149 || LA15_0 == 151 || LA15_0 == POST || LA15_0 == 163 || LA15_0 == 170 || (LA15_0 >= REAL && LA15_0 <= RELEASE) || LA15_0 == ROLLBACK || (LA15_0 >= STATIC && LA15_0 <= STRING) || LA15_0 == SUPER || (LA15_0 >= TIME && LA15_0 <= TIMETYPE) || (LA15_0 >= TRIGGER && LA15_0 <= TRUE) || (LA15_0 >= UINT && LA15_0 <= UNSIGNEDLONG) || LA15_0 == UPDATE || LA15_0 == WINDOW))
							{
								alt15 = 1;
							}
							switch (alt15) 
							{
							case 1 :
								PushFollow(Follow._expression_list_in_atom12744);
								expression_list1 = expression_list();
								PopFollow();
								if (state.failed) return link;
								if ( (state.backtracking==0) )
								{
									AddParamLinks(vEDependantLinks, expression_list1 );
								}
								break;
							}

							PushFollow(Follow._rparen_key_in_atom12764);
							rparen_key();
							PopFollow();
							if (state.failed) return link;
							}
							break;
						}
						}
						break;
					case 2 :
						{
						// A call directly on the chain so far. No new name is added; the latest
						// link is marked as a function and any arguments are attached.
						PushFollow(Follow._lparen_key_in_atom12778);
						lparen_key();
						PopFollow();
						if (state.failed) return link;
						if ( (state.backtracking==0) )
						{
							// The mark is made before the arguments are parsed, so it is in place
							// even for an empty argument list.
							SetLastLinkTypeToFunction(vEDependantLinks);
						}
						int alt18 = 2;
						int LA18_0 = input.LA(1);

						if ((LA18_0 == 5 || LA18_0 == 8 || (LA18_0 >= BLOB && LA18_0 <= BYTE) || (LA18_0 >= CHAR && LA18_0 <= CHARACTER) || (LA18_0 >= CLOSE && LA18_0 <= COLON) || LA18_0 == 26 || LA18_0 == 32 || (LA18_0 >= DATETIME && LA18_0 <= DECIMAL) || LA18_0 == 41 || LA18_0 == 44 || LA18_0 == 50 || (LA18_0 >= DQUOTED_STRING && LA18_0 <= DynamicIdentifier) || LA18_0 == 60 || LA18_0 == EVENT || LA18_0 == 67 || LA18_0 == 72 || LA18_0 == FUNCTION || LA18_0 == GLOBALCALL || LA18_0 == 88 || LA18_0 == 94 || LA18_0 == 98 || LA18_0 == 100 || (LA18_0 >= INT && LA18_0 <= INTEGER) || LA18_0 == LCURLY || (LA18_0 >= LOCAL && LA18_0 <= LONGPTR) || LA18_0 == LPAREN || (LA18_0 >= MERGE && LA18_0 <= MINUS) || (LA18_0 >= NOT && LA18_0 <= NULL) || LA18_0 == 141 || LA18_0 == 144 || (LA18_0 >= OUT && LA18_0 <= OUTPUT) || LA18_0 == 149 || LA18_0 == 151 || LA18_0 == POST || LA18_0 == 163 || LA18_0 == 170 || (LA18_0 >= REAL && LA18_0 <= RELEASE) || LA18_0 == ROLLBACK || (LA18_0 >= STATIC && LA18_0 <= STRING) || LA18_0 == SUPER || (LA18_0 >= TIME && LA18_0 <= TIMETYPE) || (LA18_0 >= TRIGGER && LA18_0 <= TRUE) || (LA18_0 >= UINT && LA18_0 <= UNSIGNEDLONG) || LA18_0 == UPDATE || LA18_0 == WINDOW))
						{
							alt18 = 1;
						}
						switch (alt18) 
						{
						case 1 :
							PushFollow(Follow._expression_list_in_atom12794);
							expression_list1 = expression_list();
							PopFollow();
							if (state.failed) return link;
							if ( (state.backtracking==0) )
							{
								AddParamLinks(vEDependantLinks, expression_list1 );
							}
							break;
						}

						PushFollow(Follow._rparen_key_in_atom12814);
						rparen_key();
						PopFollow();
						if (state.failed) return link;
						}
						break;
					case 3 :
						{
						// An index. The expression list inside the brackets is optional.
						Match(input,LSQUARE,Follow._LSQUARE_in_atom12822); if (state.failed) return link;
						int alt28 = 2;
						int LA28_0 = input.LA(1);

						if ((LA28_0 == 5 || LA28_0 == 8 || (LA28_0 >= BLOB && LA28_0 <= BYTE) || (LA28_0 >= CHAR && LA28_0 <= CHARACTER) || (LA28_0 >= CLOSE && LA28_0 <= COLON) || LA28_0 == 26 || LA28_0 == 32 || (LA28_0 >= DATETIME && LA28_0 <= DECIMAL) || LA28_0 == 41 || LA28_0 == 44 || LA28_0 == 50 || (LA28_0 >= DQUOTED_STRING && LA28_0 <= DynamicIdentifier) || LA28_0 == 60 || LA28_0 == EVENT || LA28_0 == 67 || LA28_0 == 72 || LA28_0 == FUNCTION || LA28_0 == GLOBALCALL || LA28_0 == 88 || LA28_0 == 94 || LA28_0 == 98 || LA28_0 == 100 || (LA28_0 >= INT && LA28_0 <= INTEGER) || LA28_0 == LCURLY || (LA28_0 >= LOCAL && LA28_0 <= LONGPTR) || LA28_0 == LPAREN || (LA28_0 >= MERGE && LA28_0 <= MINUS) || (LA28_0 >= NOT && LA28_0 <= NULL) || LA28_0 == 141 || LA28_0 == 144 || (LA28_0 >= OUT && LA28_0 <= OUTPUT) || LA28_0 == 149 || LA28_0 == 151 || LA28_0 == POST || LA28_0 == 163 || LA28_0 == 170 || (LA28_0 >= REAL && LA28_0 <= RELEASE) || LA28_0 == ROLLBACK || (LA28_0 >= STATIC && LA28_0 <= STRING) || LA28_0 == SUPER || (LA28_0 >= TIME && LA28_0 <= TIMETYPE) || (LA28_0 >= TRIGGER && LA28_0 <= TRUE) || (LA28_0 >= UINT && LA28_0 <= UNSIGNEDLONG) || LA28_0 == UPDATE || LA28_0 == WINDOW))
						{
							alt28 = 1;
						}
						switch (alt28) 
						{
						case 1 :
							PushFollow(Follow._expression_list_in_atom12825);
							// Unlike calls, the index list is discarded. Only its presence is
							// recorded, through SetArrayType.
							expression_list();
							PopFollow();
							if (state.failed) return link;
							if ( (state.backtracking==0) )
							{
								// Runs only when the brackets hold an expression list. For "x[]"
								// the list is absent and SetArrayType is not called.
								SetArrayType(vEDependantLinks, false );
							}
							break;
						}

						Match(input,RSQUARE,Follow._RSQUARE_in_atom12831); if (state.failed) return link;
						}
						break;
					case 4 :
						// ++ and -- are consumed with no action, so they leave the chain
						// unchanged.
						if (input.LA(1) == MINUSMINUS || input.LA(1) == PLUSPLUS) 
						{
							input.Consume();
							state.errorRecovery = false;state.failed = false;
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return link;}
							MismatchedSetException mse = new MismatchedSetException(null,input);
							throw mse;
						}
						break;
					default:
						loop17 = false;
						break;
					}
				} while (loop17);

				// The result is the last link in the list after all postfix steps. Enumerable.Last
				// needs the list to be non-empty at this point.
				if ( (state.backtracking==0) )
				{
					link = vEDependantLinks.Last();
				}
				}
				break;
			case 2 :
				{
				// Alternative 2 first chooses among five kinds of first element, tested in the
				// order below.
				int alt19 = 5;
				int LA19_0 = input.LA(1);

				// A COLON start is taken only if the syntactic predicate
				// synpred50_PBTypesGrammarV3Ext_fragment succeeds. EvaluatePredicate runs that
				// fragment speculatively and rewinds the input, so nothing is consumed by the
				// test.
				if ((LA19_0 == COLON && EvaluatePredicate(synpred50_PBTypesGrammarV3Ext_fragment)))
				{
					alt19 = 1;
				}
				else if ((LA19_0 == SUPER))
				{
					alt19 = 2;
				}
				else if ((LA19_0 == 8 || (LA19_0 >= BLOB && LA19_0 <= BYTE) || (LA19_0 >= CHAR && LA19_0 <= CHARACTER) || (LA19_0 >= DATETIME && LA19_0 <= DECIMAL) || LA19_0 == DOUBLE || (LA19_0 >= INT && LA19_0 <= INTEGER) || (LA19_0 >= LONG && LA19_0 <= LONGPTR) || LA19_0 == 174 || LA19_0 == 192 || LA19_0 == 204 || (LA19_0 >= UINT && LA19_0 <= UNSIGNEDLONG) || LA19_0 == WINDOW))
				{
					alt19 = 3;
				}
				else if ((LA19_0 == 5 || LA19_0 == 41 || LA19_0 == 55 || LA19_0 == 94 || LA19_0 == 98 || LA19_0 == 100 || LA19_0 == 116 || LA19_0 == 124 || LA19_0 == 139 || (LA19_0 >= OUT && LA19_0 <= OUTPUT) || LA19_0 == 149 || LA19_0 == 163 || LA19_0 == 176 || LA19_0 == STEP))
				{
					alt19 = 4;
				}
				else if ((LA19_0 == POST))
				{
					alt19 = 5;
				}
				else 
				{
					if (state.backtracking > 0) {state.failed = true; return link;}
					NoViableAltException nvae_d19s0 =
						new NoViableAltException("", 518, 0, input);

					throw nvae_d19s0;
				}

				switch (alt19) 
				{
				case 1 :
					// The colon is dropped, and only the name after it is kept in o.
					Match(input,COLON,Follow._COLON_in_atom12874); if (state.failed) return link;
					PushFollow(Follow._identifier_name_in_atom12878);
					o = identifier_name();
					PopFollow();
					if (state.failed) return link;
					break;
				case 2 :
					// SUPER is stored in b, so InitiateDependantLink receives that token with
					// neither name nor data type.
					b=(IToken) Match(input,SUPER,Follow._SUPER_in_atom12884); if (state.failed) return link;
					break;
				case 3 :
					PushFollow(Follow._data_type_sub_in_atom12890);
					// A data type start is kept in p2, which wins over o when the chain is
					// started.
					p2 = data_type_sub();
					PopFollow();
					if (state.failed) return link;
					break;
				case 4 :
					PushFollow(Follow._identifier_name_in_atom12896);
					o = identifier_name();
					PopFollow();
					if (state.failed) return link;
					break;
				case 5 :
					PushFollow(Follow._identifier_name_post_trigger_in_atom12904);
					// Reached for POST when IsValidPostOrTrigger was false at the top-level
					// decision.
					o = identifier_name_post_trigger();
					PopFollow();
					if (state.failed) return link;
					break;
				}

				if ( (state.backtracking==0) )
				{
					// p2 ?? o takes the data type when one was parsed, otherwise the name. b is
					// non-null only after SUPER. For ":name", o is the name and b is null; for
					// "SUPER", both p2 and o are null.
					InitiateDependantLink(vEDependantLinks, p2 ?? o, b);
				}

				// The same postfix loop as after GLOBALCALL: separators followed by modifiers and
				// a name, calls, indexes and ++/--, repeated until none applies.
				bool loop26 = true;
				do 
				{
					int alt26 = 5;
					switch (input.LA(1))
					{
					case DOT:
					case DOUBLECOLON:
						alt26 = 1;
						break;
					case LPAREN:
						alt26 = 2;
						break;
					case LSQUARE:
						alt26 = 3;
						break;
					case MINUSMINUS:
					case PLUSPLUS:
						alt26 = 4;
						break;
					}

					switch ( alt26 ) 
					{
					case 1 :
						{
						if (input.LA(1) == DOT || input.LA(1) == DOUBLECOLON) 
						{
							input.Consume();
							state.errorRecovery = false;state.failed = false;
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return link;}
							MismatchedSetException mse = new MismatchedSetException(null,input);
							throw mse;
						}

						bool loop23 = true;
						do 
						{
							int alt23 = 7;
							switch (input.LA(1))
							{
							case POST:
								{
								int LA23_2 = input.LA(2);

								if ((IsValidPostOrTrigger()))
								{
									alt23 = 1;
								}
								}
								break;
							case TRIGGER:
								alt23 = 2;
								break;
							case EVENT:
								alt23 = 3;
								break;
							case DYNAMIC:
								alt23 = 4;
								break;
							case STATIC:
								alt23 = 5;
								break;
							case FUNCTION:
								alt23 = 6;
								break;
							}

							switch ( alt23 ) 
							{
							case 1 :
								if (!(IsValidPostOrTrigger()))
								{
									if (state.backtracking > 0) {state.failed = true; return link;}
									throw new FailedPredicateException(input, "atom", "IsValidPostOrTrigger()");
								}
								p=(IToken) Match(input,POST,Follow._POST_in_atom12938); if (state.failed) return link;
								break;
							case 2 :
								tr=(IToken) Match(input,TRIGGER,Follow._TRIGGER_in_atom12947); if (state.failed) return link;
								break;
							case 3 :
								e=(IToken) Match(input,EVENT,Follow._EVENT_in_atom12957); if (state.failed) return link;
								if ( (state.backtracking==0) )
								{
									// An EVENT modifier after a separator goes to
									// ProcessEventToken here as well.
									ProcessEventToken(e);
								}
								break;
							case 4 :
								d=(IToken) Match(input,DYNAMIC,Follow._DYNAMIC_in_atom12962); if (state.failed) return link;
								break;
							case 5 :
								Match(input,STATIC,Follow._STATIC_in_atom12964); if (state.failed) return link;
								break;
							case 6 :
								c=(IToken) Match(input,FUNCTION,Follow._FUNCTION_in_atom12970); if (state.failed) return link;
								break;
							default:
								loop23 = false;
								break;
							}
						} while (loop23);

						int alt25 = 2;
						int LA25_0 = input.LA(1);

						if ((LA25_0 == 5 || LA25_0 == 8 || (LA25_0 >= BLOB && LA25_0 <= BYTE) || LA25_0 == CASE || (LA25_0 >= CHAR && LA25_0 <= CHARACTER) || LA25_0 == 23 || LA25_0 == 28 || (LA25_0 >= CREATE && LA25_0 <= CURSOR) || (LA25_0 >= DATETIME && LA25_0 <= DECIMAL) || (LA25_0 >= DELETE && LA25_0 <= DESCRIBE) || LA25_0 == 43 || LA25_0 == 50 || LA25_0 == 55 || LA25_0 == 59 || LA25_0 == 64 || LA25_0 == 67 || (LA25_0 >= FORWARD && LA25_0 <= FROM) || LA25_0 == 81 || LA25_0 == 83 || LA25_0 == 94 || LA25_0 == 98 || (LA25_0 >= INPUT && LA25_0 <= INTEGER) || (LA25_0 >= LOCAL && LA25_0 <= LONGPTR) || LA25_0 == 124 || LA25_0 == 139 || LA25_0 == 144 || (LA25_0 >= OUT && LA25_0 <= OUTPUT) || LA25_0 == 149 || LA25_0 == POST || LA25_0 == 158 || (LA25_0 >= PRIVATE && LA25_0 <= PROTECTEDWRITE) || LA25_0 == PUBLIC || (LA25_0 >= READONLY && LA25_0 <= RELEASE) || LA25_0 == 183 || LA25_0 == 186 || (LA25_0 >= STEP && LA25_0 <= STRING) || (LA25_0 >= TIMETYPE && LA25_0 <= TO) || LA25_0 == TYPE || (LA25_0 >= UINT && LA25_0 <= UNSIGNEDLONG) || LA25_0 == UPDATE || LA25_0 == WINDOW))
						{
							alt25 = 1;
						}
						else if ((LA25_0 == LPAREN && IsEventLastToken()))
						{
							alt25 = 2;
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return link;}
							NoViableAltException nvae_d25s0 =
								new NoViableAltException("", 522, 0, input);

							throw nvae_d25s0;
						}

						switch (alt25) 
						{
						case 1 :
							{
							int alt24 = 3;
							switch (input.LA(1))
							{
							case 5: case 8: case 12: case 13: case 14: case 17: case 19: case 20:
							case 23: case 28: case 32: case 33: case 35: case 36: case 37: case 38:
							case 40: case 41: case 43: case 50: case 55: case 59: case 64: case 67:
							case 77: case 78: case 83: case 94: case 98: case 100: case 101: case 102:
							case 103: case 116: case 117: case 118: case 119: case 124: case 139: case 144:
							case 146: case 147: case 149: case 158: case 163: case 173: case 174: case 175:
							case 176: case 183: case 191: case 192: case 204: case 205: case 209: case 211:
							case 212: case 213: case 214: case 216: case 223:
								alt24 = 1;
								break;
							case POST:
								alt24 = 2;
								break;
							case 81: case 160: case 161: case 162: case 164: case 165: case 166: case 168:
							case 186:
								alt24 = 3;
								break;
							default:
								{
								if (state.backtracking > 0) {state.failed = true; return link;}
								NoViableAltException nvae_d24s0 =
									new NoViableAltException("", 520, 0, input);

								throw nvae_d24s0;
								}
							}

							switch (alt24) 
							{
							case 1 :
								PushFollow(Follow._identifier_name_ex_in_atom12987);
								m = identifier_name_ex();
								PopFollow();
								if (state.failed) return link;
								break;
							case 2 :
								PushFollow(Follow._identifier_name_post_trigger_in_atom12993);
								m = identifier_name_post_trigger();
								PopFollow();
								if (state.failed) return link;
								break;
							case 3 :
								PushFollow(Follow._identifier_name_access_modifiers_in_atom12999);
								m = identifier_name_access_modifiers();
								PopFollow();
								if (state.failed) return link;
								break;
							}

							if ( (state.backtracking==0) )
							{
								// The segment's name is accumulated with the modifier tokens
								// captured so far, which include any captured in earlier segments.
								AccumulateDependantLink(vEDependantLinks, m, p, tr, e, d, c );
							}
							}
							break;
						case 2 :
							{
							if (!(IsEventLastToken()))
							{
								if (state.backtracking > 0) {state.failed = true; return link;}
								throw new FailedPredicateException(input, "atom", "IsEventLastToken()");
							}
							PushFollow(Follow._lparen_key_in_atom13015);
							lparen_key();
							PopFollow();
							if (state.failed) return link;
							if ( (state.backtracking==0) )
							{
								CreateDummyLinkOnEventToken(vEDependantLinks, e);
								SetLastLinkTypeToFunction(vEDependantLinks);
							}
							int alt22 = 2;
							int LA22_0 = input.LA(1);

							if ((LA22_0 == 5 || LA22_0 == 8 || (LA22_0 >= BLOB && LA22_0 <= BYTE) || (LA22_0 >= CHAR && LA22_0 <= CHARACTER) || (LA22_0 >= CLOSE && LA22_0 <= COLON) || LA22_0 == 26 || LA22_0 == 32 || (LA22_0 >= DATETIME && LA22_0 <= DECIMAL) || LA22_0 == 41 || LA22_0 == 44 || LA22_0 == 50 || (LA22_0 >= DQUOTED_STRING && LA22_0 <= DynamicIdentifier) || LA22_0 == 60 || LA22_0 == EVENT || LA22_0 == 67 || LA22_0 == 72 || LA22_0 == FUNCTION || LA22_0 == GLOBALCALL || LA22_0 == 88 || LA22_0 == 94 || LA22_0 == 98 || LA22_0 == 100 || (LA22_0 >= INT && LA22_0 <= INTEGER) || LA22_0 == LCURLY || (LA22_0 >= LOCAL && LA22_0 <= LONGPTR) || LA22_0 == LPAREN || (LA22_0 >= MERGE && LA22_0 <= MINUS) || (LA22_0 >= NOT && LA22_0 <= NULL) || LA22_0 == 141 || LA22_0 == 144 || (LA22_0 >= OUT && LA22_0 <= OUTPUT) || LA22_0 == 149 || LA22_0 == 151 || LA22_0 == POST || LA22_0 == 163 || LA22_0 == 170 || (LA22_0 >= REAL && LA22_0 <= RELEASE) || LA22_0 == ROLLBACK || (LA22_0 >= STATIC && LA22_0 <= STRING) || LA22_0 == SUPER || (LA22_0 >= TIME && LA22_0 <= TIMETYPE) || (LA22_0 >= TRIGGER && LA22_0 <= TRUE) || (LA22_0 >= UINT && LA22_0 <= UNSIGNEDLONG) || LA22_0 == UPDATE || LA22_0 == WINDOW))
							{
								alt22 = 1;
							}
							switch (alt22) 
							{
							case 1 :
								PushFollow(Follow._expression_list_in_atom13035);
								expression_list1 = expression_list();
								PopFollow();
								if (state.failed) return link;
								if ( (state.backtracking==0) )
								{
									AddParamLinks(vEDependantLinks, expression_list1 );
								}
								break;
							}

							PushFollow(Follow._rparen_key_in_atom13061);
							rparen_key();
							PopFollow();
							if (state.failed) return link;
							}
							break;
						}
						}
						break;
					case 2 :
						{
						PushFollow(Follow._lparen_key_in_atom13076);
						lparen_key();
						PopFollow();
						if (state.failed) return link;
						if ( (state.backtracking==0) )
						{
							// The latest link is marked as a function before its arguments are
							// parsed, as in alternative 1.
							SetLastLinkTypeToFunction(vEDependantLinks);
						}
						int alt27 = 2;
						int LA27_0 = input.LA(1);

						if ((LA27_0 == 5 || LA27_0 == 8 || (LA27_0 >= BLOB && LA27_0 <= BYTE) || (LA27_0 >= CHAR && LA27_0 <= CHARACTER) || (LA27_0 >= CLOSE && LA27_0 <= COLON) || LA27_0 == 26 || LA27_0 == 32 || (LA27_0 >= DATETIME && LA27_0 <= DECIMAL) || LA27_0 == 41 || LA27_0 == 44 || LA27_0 == 50 || (LA27_0 >= DQUOTED_STRING && LA27_0 <= DynamicIdentifier) || LA27_0 == 60 || LA27_0 == EVENT || LA27_0 == 67 || LA27_0 == 72 || LA27_0 == FUNCTION || LA27_0 == GLOBALCALL || LA27_0 == 88 || LA27_0 == 94 || LA27_0 == 98 || LA27_0 == 100 || (LA27_0 >= INT && LA27_0 <= INTEGER) || LA27_0 == LCURLY || (LA27_0 >= LOCAL && LA27_0 <= LONGPTR) || LA27_0 == LPAREN || (LA27_0 >= MERGE && LA27_0 <= MINUS) || (LA27_0 >= NOT && LA27_0 <= NULL) || LA27_0 == 141 || LA27_0 == 144 || (LA27_0 >= OUT && LA27_0 <= OUTPUT) || LA27_0 == 149 || LA27_0 == 151 || LA27_0 == POST || LA27_0 == 163 || LA27_0 == 170 || (LA27_0 >= REAL && LA27_0 <= RELEASE) || LA27_0 == ROLLBACK || (LA27_0 >= STATIC && LA27_0 <= STRING) || LA27_0 == SUPER || (LA27_0 >= TIME && LA27_0 <= TIMETYPE) || (LA27_0 >= TRIGGER && LA27_0 <= TRUE) || (LA27_0 >= UINT && LA27_0 <= UNSIGNEDLONG) || LA27_0 == UPDATE || LA27_0 == WINDOW))
						{
							alt27 = 1;
						}
						switch (alt27) 
						{
						case 1 :
							PushFollow(Follow._expression_list_in_atom13090);
							expression_list1 = expression_list();
							PopFollow();
							if (state.failed) return link;
							if ( (state.backtracking==0) )
							{
								AddParamLinks(vEDependantLinks, expression_list1 );
							}
							break;
						}

						PushFollow(Follow._rparen_key_in_atom13108);
						rparen_key();
						PopFollow();
						if (state.failed) return link;
						}
						break;
					case 3 :
						{
						Match(input,LSQUARE,Follow._LSQUARE_in_atom13115); if (state.failed) return link;
						int alt29 = 2;
						int LA29_0 = input.LA(1);

						if ((LA29_0 == 5 || LA29_0 == 8 || (LA29_0 >= BLOB && LA29_0 <= BYTE) || (LA29_0 >= CHAR && LA29_0 <= CHARACTER) || (LA29_0 >= CLOSE && LA29_0 <= COLON) || LA29_0 == 26 || LA29_0 == 32 || (LA29_0 >= DATETIME && LA29_0 <= DECIMAL) || LA29_0 == 41 || LA29_0 == 44 || LA29_0 == 50 || (LA29_0 >= DQUOTED_STRING && LA29_0 <= DynamicIdentifier) || LA29_0 == 60 || LA29_0 == EVENT || LA29_0 == 67 || LA29_0 == 72 || LA29_0 == FUNCTION || LA29_0 == GLOBALCALL || LA29_0 == 88 || LA29_0 == 94 || LA29_0 == 98 || LA29_0 == 100 || (LA29_0 >= INT && LA29_0 <= INTEGER) || LA29_0 == LCURLY || (LA29_0 >= LOCAL && LA29_0 <= LONGPTR) || LA29_0 == LPAREN || (LA29_0 >= MERGE && LA29_0 <= MINUS) || (LA29_0 >= NOT && LA29_0 <= NULL) || LA29_0 == 141 || LA29_0 == 144 || (LA29_0 >= OUT && LA29_0 <= OUTPUT) || LA29_0 == 149 || LA29_0 == 151 || LA29_0 == POST || LA29_0 == 163 || LA29_0 == 170 || (LA29_0 >= REAL && LA29_0 <= RELEASE) || LA29_0 == ROLLBACK || (LA29_0 >= STATIC && LA29_0 <= STRING) || LA29_0 == SUPER || (LA29_0 >= TIME && LA29_0 <= TIMETYPE) || (LA29_0 >= TRIGGER && LA29_0 <= TRUE) || (LA29_0 >= UINT && LA29_0 <= UNSIGNEDLONG) || LA29_0 == UPDATE || LA29_0 == WINDOW))
						{
							alt29 = 1;
						}
						switch (alt29) 
						{
						case 1 :
							PushFollow(Follow._expression_list_in_atom13118);
							expression_list();
							PopFollow();
							if (state.failed) return link;
							if ( (state.backtracking==0) )
							{
								// The index contents are parsed but not kept. SetArrayType is the
								// only effect, and it needs a non-empty list.
								SetArrayType(vEDependantLinks, false );
							}
							break;
						}

						Match(input,RSQUARE,Follow._RSQUARE_in_atom13124); if (state.failed) return link;
						}
						break;
					case 4 :
						if (input.LA(1) == MINUSMINUS || input.LA(1) == PLUSPLUS) 
						{
							input.Consume();
							state.errorRecovery = false;state.failed = false;
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return link;}
							MismatchedSetException mse = new MismatchedSetException(null,input);
							throw mse;
						}
						break;
					default:
						loop26 = false;
						break;
					}
				} while (loop26);

				if ( (state.backtracking==0) )
				{
					// As in alternative 1, the last link in the list is the result.
					link = vEDependantLinks.Last();
				}
				}
				break;
			case 3 :
				{
				// cnt30 counts matched modifiers so the loop can require at least one. The default
				// branch exits only when cnt30 >= 1; otherwise it raises EarlyExitException.
				int cnt30 = 0;
				bool loop30 = true;
				do 
				{
					int alt30 = 7;
					switch (input.LA(1))
					{
					case POST:
						{
						int LA30_2 = input.LA(2);

						if ((IsValidPostOrTrigger()))
						{
							alt30 = 1;
						}
						}
						break;
					case TRIGGER:
						alt30 = 2;
						break;
					case EVENT:
						alt30 = 3;
						break;
					case DYNAMIC:
						alt30 = 4;
						break;
					case STATIC:
						alt30 = 5;
						break;
					case FUNCTION:
						alt30 = 6;
						break;
					}

					switch ( alt30 ) 
					{
					case 1 :
						if (!(IsValidPostOrTrigger()))
						{
							if (state.backtracking > 0) {state.failed = true; return link;}
							throw new FailedPredicateException(input, "atom", "IsValidPostOrTrigger()");
						}
						// In this alternative, POST and TRIGGER are matched without being stored.
						// Only EVENT, DYNAMIC and FUNCTION reach the call below.
						Match(input,POST,Follow._POST_in_atom13163); if (state.failed) return link;
						break;
					case 2 :
						Match(input,TRIGGER,Follow._TRIGGER_in_atom13171); if (state.failed) return link;
						break;
					case 3 :
						// Each variable keeps the last token of its kind. For "DYNAMIC FUNCTION
						// DYNAMIC", d2 holds the second DYNAMIC, c2 the FUNCTION, e2 stays null,
						// and cnt30 ends at 3.
						e2=(IToken) Match(input,EVENT,Follow._EVENT_in_atom13180); if (state.failed) return link;
						break;
					case 4 :
						d2=(IToken) Match(input,DYNAMIC,Follow._DYNAMIC_in_atom13184); if (state.failed) return link;
						break;
					case 5 :
						Match(input,STATIC,Follow._STATIC_in_atom13186); if (state.failed) return link;
						break;
					case 6 :
						c2=(IToken) Match(input,FUNCTION,Follow._FUNCTION_in_atom13192); if (state.failed) return link;
						break;
					default:
						// A non-modifier on the first pass leaves cnt30 at 0 and fails with
						// EarlyExitException. After "EVENT" alone, cnt30 is 1 and the loop simply
						// stops.
						if (cnt30 >= 1)
						{
							loop30 = false;
							break;
						}
						if (state.backtracking > 0) {state.failed = true; return link;}
						EarlyExitException eee30 = new EarlyExitException( 526, input );
						throw eee30;
					}
					cnt30++;
				} while (loop30);

				PushFollow(Follow._function_call_expression_sub_extended_in_atom13202);
				// function_call_expression_sub_extended parses the rest of the atom. It receives
				// the modifier tokens and this rule's list, so the links it leaves there decide
				// what this rule returns.
				function_call_expression_sub_extended(e2, d2, c2, vEDependantLinks);
				PopFollow();
				if (state.failed) return link;
				if ( (state.backtracking==0) )
				{
					// The result is whatever entry the sub-rule left last in the list.
					link = vEDependantLinks.Last();
				}
				}
				break;
			case 4 :
				{
				PushFollow(Follow._sql_function_keywords_without_merge_keyword_in_atom13215);
				// Alternative 4 starts its chain from the keyword's scope, passed to
				// InitiateDependantLink with no second token.
				sql_function_keywords_without_merge_keyword1 = sql_function_keywords_without_merge_keyword();
				PopFollow();
				if (state.failed) return link;
				if ( (state.backtracking==0) )
				{
					InitiateDependantLink(vEDependantLinks, sql_function_keywords_without_merge_keyword1, null);
				}

				// alt36 defaults to 3, meaning neither brackets nor a call follow the keyword, so
				// the keyword may stand alone.
				int alt36 = 3;
				int LA36_0 = input.LA(1);

				if ((LA36_0 == LSQUARE))
				{
					alt36 = 1;
				}
				else if ((LA36_0 == LPAREN))
				{
					alt36 = 2;
				}

				switch ( alt36 ) 
				{
				case 1 :
					{
					// An optional index right after the keyword. It is handled like the indexes in
					// the postfix loops, but it can appear only once here.
					Match(input,LSQUARE,Follow._LSQUARE_in_atom13229); if (state.failed) return link;
					int alt32 = 2;
					int LA32_0 = input.LA(1);

					if ((LA32_0 == 5 || LA32_0 == 8 || (LA32_0 >= BLOB && LA32_0 <= BYTE) || (LA32_0 >= CHAR && LA32_0 <= CHARACTER) || (LA32_0 >= CLOSE && LA32_0 <= COLON) || LA32_0 == 26 || LA32_0 == 32 || (LA32_0 >= DATETIME && LA32_0 <= DECIMAL) || LA32_0 == 41 || LA32_0 == 44 || LA32_0 == 50 || (LA32_0 >= DQUOTED_STRING && LA32_0 <= DynamicIdentifier) || LA32_0 == 60 || LA32_0 == EVENT || LA32_0 == 67 || LA32_0 == 72 || LA32_0 == FUNCTION || LA32_0 == GLOBALCALL || LA32_0 == 88 || LA32_0 == 94 || LA32_0 == 98 || LA32_0 == 100 || (LA32_0 >= INT && LA32_0 <= INTEGER) || LA32_0 == LCURLY || (LA32_0 >= LOCAL && LA32_0 <= LONGPTR) || LA32_0 == LPAREN || (LA32_0 >= MERGE && LA32_0 <= MINUS) || (LA32_0 >= NOT && LA32_0 <= NULL) || LA32_0 == 141 || LA32_0 == 144 || (LA32_0 >= OUT && LA32_0 <= OUTPUT) || LA32_0 == 149 || LA32_0 == 151 || LA32_0 == POST || LA32_0 == 163 || LA32_0 == 170 || (LA32_0 >= REAL && LA32_0 <= RELEASE) || LA32_0 == ROLLBACK || (LA32_0 >= STATIC && LA32_0 <= STRING) || LA32_0 == SUPER || (LA32_0 >= TIME && LA32_0 <= TIMETYPE) || (LA32_0 >= TRIGGER && LA32_0 <= TRUE) || (LA32_0 >= UINT && LA32_0 <= UNSIGNEDLONG) || LA32_0 == UPDATE || LA32_0 == WINDOW))
					{
						alt32 = 1;
					}
					switch (alt32) 
					{
					case 1 :
						PushFollow(Follow._expression_list_in_atom13232);
						expression_list();
						PopFollow();
						if (state.failed) return link;
						if ( (state.backtracking==0) )
						{
							// As elsewhere, SetArrayType is called only when the brackets hold an
							// expression list.
							SetArrayType(vEDependantLinks, false );
						}
						break;
					}

					Match(input,RSQUARE,Follow._RSQUARE_in_atom13238); if (state.failed) return link;
					}
					break;
				case 2 :
					{
					PushFollow(Follow._lparen_key_in_atom13245);
					lparen_key();
					PopFollow();
					if (state.failed) return link;
					if ( (state.backtracking==0) )
					{
						// SetLastLinkTypeToFunction runs right after the keyword has been passed
						// to InitiateDependantLink, so it acts on whatever that call left last.
						SetLastLinkTypeToFunction(vEDependantLinks);
					}
					int alt33 = 2;
					int LA33_0 = input.LA(1);

					if ((LA33_0 == 5 || LA33_0 == 8 || (LA33_0 >= BLOB && LA33_0 <= BYTE) || (LA33_0 >= CHAR && LA33_0 <= CHARACTER) || (LA33_0 >= CLOSE && LA33_0 <= COLON) || LA33_0 == 26 || LA33_0 == 32 || (LA33_0 >= DATETIME && LA33_0 <= DECIMAL) || LA33_0 == 41 || LA33_0 == 44 || LA33_0 == 50 || (LA33_0 >= DQUOTED_STRING && LA33_0 <= DynamicIdentifier) || LA33_0 == 60 || LA33_0 == EVENT || LA33_0 == 67 || LA33_0 == 72 || LA33_0 == FUNCTION || LA33_0 == GLOBALCALL || LA33_0 == 88 || LA33_0 == 94 || LA33_0 == 98 || LA33_0 == 100 || (LA33_0 >= INT && LA33_0 <= INTEGER) || LA33_0 == LCURLY || (LA33_0 >= LOCAL && LA33_0 <= LONGPTR) || LA33_0 == LPAREN || (LA33_0 >= MERGE && LA33_0 <= MINUS) || (LA33_0 >= NOT && LA33_0 <= NULL) || LA33_0 == 141 || LA33_0 == 144 || (LA33_0 >= OUT && LA33_0 <= OUTPUT) || LA33_0 == 149 || LA33_0 == 151 || LA33_0 == POST || LA33_0 == 163 || LA33_0 == 170 || (LA33_0 >= REAL && LA33_0 <= RELEASE) || LA33_0 == ROLLBACK || (LA33_0 >= STATIC && LA33_0 <= STRING) || LA33_0 == SUPER || (LA33_0 >= TIME && LA33_0 <= TIMETYPE) || (LA33_0 >= TRIGGER && LA33_0 <= TRUE) || (LA33_0 >= UINT && LA33_0 <= UNSIGNEDLONG) || LA33_0 == UPDATE || LA33_0 == WINDOW))
					{
						alt33 = 1;
					}
					switch (alt33) 
					{
					case 1 :
						PushFollow(Follow._expression_list_in_atom13261);
						expression_list2 = expression_list();
						PopFollow();
						if (state.failed) return link;
						if ( (state.backtracking==0) )
						{
							// Arguments of the keyword call are kept in expression_list2 and
							// passed to AddParamLinks.
							AddParamLinks(vEDependantLinks, expression_list2 );
						}
						break;
					}

					PushFollow(Follow._rparen_key_in_atom13277);
					rparen_key();
					PopFollow();
					if (state.failed) return link;
					}
					break;
				}

				// At most one ++ or -- is accepted after the keyword part. Unlike the postfix
				// loops of alternatives 1 and 2, nothing repeats here.
				int alt37 = 2;
				int LA37_0 = input.LA(1);

				if ((LA37_0 == MINUSMINUS || LA37_0 == PLUSPLUS))
				{
					alt37 = 1;
				}
				switch (alt37) 
				{
				case 1 :
					if (input.LA(1) == MINUSMINUS || input.LA(1) == PLUSPLUS) 
					{
						input.Consume();
						state.errorRecovery = false;state.failed = false;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return link;}
						MismatchedSetException mse = new MismatchedSetException(null,input);
						throw mse;
					}
					break;
				}

				// The dotted tail is optional and starts only at DOT. DOUBLECOLON is not accepted
				// in this alternative.
				int alt43 = 2;
				int LA43_0 = input.LA(1);

				if ((LA43_0 == DOT))
				{
					alt43 = 1;
				}
				switch (alt43) 
				{
				case 1 :
					{
					// cnt41 counts dotted segments. The tail is entered only when the next token
					// is DOT, so the first pass always matches a segment and later passes end the
					// loop at the first non-DOT token.
					int cnt41 = 0;
					bool loop41 = true;
					do 
					{
						int alt41 = 2;
						int LA41_0 = input.LA(1);

						if ((LA41_0 == DOT))
						{
							alt41 = 1;
						}

						switch ( alt41 ) 
						{
						case 1 :
							{
							// Each segment is a DOT, a name, an optional index and then an
							// optional call, in that fixed order. "k.a[1](2)" is consumed whole,
							// while "k.a(2)[1]" ends the tail after the call and leaves "[1]" to
							// the caller.
							Match(input,DOT,Follow._DOT_in_atom13312); if (state.failed) return link;
							PushFollow(Follow._identifier_name_ex_in_atom13316);
							m2 = identifier_name_ex();
							PopFollow();
							if (state.failed) return link;
							if ( (state.backtracking==0) )
							{
								// Names in this tail never carry modifiers, so all five modifier
								// arguments are null.
								AccumulateDependantLink(vEDependantLinks, m2, null, null, null, null, null );
							}
							int alt38 = 2;
							int LA38_0 = input.LA(1);

							if ((LA38_0 == LSQUARE))
							{
								alt38 = 1;
							}
							switch (alt38) 
							{
							case 1 :
								{
								// An index on the segment's name. As in the other index forms, the
								// list inside is optional and its result is not kept.
								Match(input,LSQUARE,Follow._LSQUARE_in_atom13349); if (state.failed) return link;
								int alt34 = 2;
								int LA34_0 = input.LA(1);

								if ((LA34_0 == 5 || LA34_0 == 8 || (LA34_0 >= BLOB && LA34_0 <= BYTE) || (LA34_0 >= CHAR && LA34_0 <= CHARACTER) || (LA34_0 >= CLOSE && LA34_0 <= COLON) || LA34_0 == 26 || LA34_0 == 32 || (LA34_0 >= DATETIME && LA34_0 <= DECIMAL) || LA34_0 == 41 || LA34_0 == 44 || LA34_0 == 50 || (LA34_0 >= DQUOTED_STRING && LA34_0 <= DynamicIdentifier) || LA34_0 == 60 || LA34_0 == EVENT || LA34_0 == 67 || LA34_0 == 72 || LA34_0 == FUNCTION || LA34_0 == GLOBALCALL || LA34_0 == 88 || LA34_0 == 94 || LA34_0 == 98 || LA34_0 == 100 || (LA34_0 >= INT && LA34_0 <= INTEGER) || LA34_0 == LCURLY || (LA34_0 >= LOCAL && LA34_0 <= LONGPTR) || LA34_0 == LPAREN || (LA34_0 >= MERGE && LA34_0 <= MINUS) || (LA34_0 >= NOT && LA34_0 <= NULL) || LA34_0 == 141 || LA34_0 == 144 || (LA34_0 >= OUT && LA34_0 <= OUTPUT) || LA34_0 == 149 || LA34_0 == 151 || LA34_0 == POST || LA34_0 == 163 || LA34_0 == 170 || (LA34_0 >= REAL && LA34_0 <= RELEASE) || LA34_0 == ROLLBACK || (LA34_0 >= STATIC && LA34_0 <= STRING) || LA34_0 == SUPER || (LA34_0 >= TIME && LA34_0 <= TIMETYPE) || (LA34_0 >= TRIGGER && LA34_0 <= TRUE) || (LA34_0 >= UINT && LA34_0 <= UNSIGNEDLONG) || LA34_0 == UPDATE || LA34_0 == WINDOW))
								{
									alt34 = 1;
								}
								switch (alt34) 
								{
								case 1 :
									PushFollow(Follow._expression_list_in_atom13352);
									expression_list();
									PopFollow();
									if (state.failed) return link;
									if ( (state.backtracking==0) )
									{
										SetArrayType(vEDependantLinks, false );
									}
									break;
								}

								Match(input,RSQUARE,Follow._RSQUARE_in_atom13358); if (state.failed) return link;
								}
								break;
							}

							int alt40 = 2;
							int LA40_0 = input.LA(1);

							if ((LA40_0 == LPAREN))
							{
								alt40 = 1;
							}
							switch (alt40) 
							{
							case 1 :
								{
								PushFollow(Follow._lparen_key_in_atom13370);
								lparen_key();
								PopFollow();
								if (state.failed) return link;
								if ( (state.backtracking==0) )
								{
									// SetLastLinkTypeToFunction runs right after
									// AccumulateDependantLink for this segment's name, and before
									// the segment's arguments are parsed.
									SetLastLinkTypeToFunction(vEDependantLinks);
								}
								int alt39 = 2;
								int LA39_0 = input.LA(1);

								if ((LA39_0 == 5 || LA39_0 == 8 || (LA39_0 >= BLOB && LA39_0 <= BYTE) || (LA39_0 >= CHAR && LA39_0 <= CHARACTER) || (LA39_0 >= CLOSE && LA39_0 <= COLON) || LA39_0 == 26 || LA39_0 == 32 || (LA39_0 >= DATETIME && LA39_0 <= DECIMAL) || LA39_0 == 41 || LA39_0 == 44 || LA39_0 == 50 || (LA39_0 >= DQUOTED_STRING && LA39_0 <= DynamicIdentifier) || LA39_0 == 60 || LA39_0 == EVENT || LA39_0 == 67 || LA39_0 == 72 || LA39_0 == FUNCTION || LA39_0 == GLOBALCALL || LA39_0 == 88 || LA39_0 == 94 || LA39_0 == 98 || LA39_0 == 100 || (LA39_0 >= INT && LA39_0 <= INTEGER) || LA39_0 == LCURLY || (LA39_0 >= LOCAL && LA39_0 <= LONGPTR) || LA39_0 == LPAREN || (LA39_0 >= MERGE && LA39_0 <= MINUS) || (LA39_0 >= NOT && LA39_0 <= NULL) || LA39_0 == 141 || LA39_0 == 144 || (LA39_0 >= OUT && LA39_0 <= OUTPUT) || LA39_0 == 149 || LA39_0 == 151 || LA39_0 == POST || LA39_0 == 163 || LA39_0 == 170 || (LA39_0 >= REAL && LA39_0 <= RELEASE) || LA39_0 == ROLLBACK || (LA39_0 >= STATIC && LA39_0 <= STRING) || LA39_0 == SUPER || (LA39_0 >= TIME && LA39_0 <= TIMETYPE) || (LA39_0 >= TRIGGER && LA39_0 <= TRUE) || (LA39_0 >= UINT && LA39_0 <= UNSIGNEDLONG) || LA39_0 == UPDATE || LA39_0 == WINDOW))
								{
									alt39 = 1;
								}
								switch (alt39) 
								{
								case 1 :
									PushFollow(Follow._expression_list_in_atom13392);
									expression_list3 = expression_list();
									PopFollow();
									if (state.failed) return link;
									if ( (state.backtracking==0) )
									{
										// Arguments of a call on a dotted name are kept in
										// expression_list3 and passed to AddParamLinks.
										AddParamLinks(vEDependantLinks, expression_list3 );
									}
									break;
								}

								PushFollow(Follow._rparen_key_in_atom13414);
								rparen_key();
								PopFollow();
								if (state.failed) return link;
								}
								break;
							}
							}
							break;
						default:
							// Ends the tail at the first token that is not DOT, once at least one
							// segment has been read.
							if (cnt41 >= 1)
							{
								loop41 = false;
								break;
							}
							if (state.backtracking > 0) {state.failed = true; return link;}
							EarlyExitException eee41 = new EarlyExitException( 535, input );
							throw eee41;
						}
						cnt41++;
					} while (loop41);

					// One optional ++ or -- may close the dotted tail, consumed with no action.
					int alt42 = 2;
					int LA42_0 = input.LA(1);

					if ((LA42_0 == MINUSMINUS || LA42_0 == PLUSPLUS))
					{
						alt42 = 1;
					}
					switch (alt42) 
					{
					case 1 :
						if (input.LA(1) == MINUSMINUS || input.LA(1) == PLUSPLUS) 
						{
							input.Consume();
							state.errorRecovery = false;state.failed = false;
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return link;}
							MismatchedSetException mse = new MismatchedSetException(null,input);
							throw mse;
						}
						break;
					}
					}
					break;
				}

				if ( (state.backtracking==0) )
				{
					// The last link in the list is the result, whether or not a dotted tail was
					// present.
					link = vEDependantLinks.Last();
				}
				}
				break;
			case 5 :
				// The literal alternatives take their link from a helper and leave
				// vEDependantLinks empty.
				PushFollow(Follow._numeric_atom_in_atom13469);
				numeric_atom1 = numeric_atom();
				PopFollow();
				if (state.failed) return link;
				if ( (state.backtracking==0) )
				{
					// The numeric, enum and string literals pass their parsed scope to their
					// helper. The boolean, date and time helpers are called without arguments.
					link = GetNumericLink(numeric_atom1 );
				}
				break;
			case 6 :
				PushFollow(Follow._boolean_atom_in_atom13478);
				boolean_atom();
				PopFollow();
				if (state.failed) return link;
				if ( (state.backtracking==0) )
				{
					// boolean_atom's result is not kept, and GetBooleanLink is called with no
					// arguments.
					link = GetBooleanLink();
				}
				break;
			case 7 :
				PushFollow(Follow._enum_key_in_atom13489);
				enum_key1 = enum_key();
				PopFollow();
				if (state.failed) return link;
				if ( (state.backtracking==0) )
				{
					// The enum_key scope is passed to GetEnumLink.
					link = GetEnumLink(enum_key1 );
				}
				break;
			case 8 :
				PushFollow(Follow._string_literal_in_atom13502);
				string_literal1 = string_literal();
				PopFollow();
				if (state.failed) return link;
				if ( (state.backtracking==0) )
				{
					// The string_literal scope is passed to GetStringLink.
					link = GetStringLink(string_literal1 );
				}
				break;
			case 9 :
				PushFollow(Follow._date_in_atom13511);
				date();
				PopFollow();
				if (state.failed) return link;
				if ( (state.backtracking==0) )
				{
					// date is parsed for its tokens only, and GetDateLink takes no arguments.
					link = GetDateLink();
				}
				break;
			case 10 :
				PushFollow(Follow._time_key_in_atom13520);
				time_key();
				PopFollow();
				if (state.failed) return link;
				if ( (state.backtracking==0) )
				{
					// time_key is parsed for its tokens only, and GetTimeLink takes no arguments.
					link = GetTimeLink();
				}
				break;
			}
		}
		catch (RecognitionException recognitionException)
		{
			// ANTLR's ReportError reports the error only when errorRecovery is not already set, so
			// a cascade of errors from one fault is reported once.
			ReportError(recognitionException);
			// Recover skips input tokens until one that can follow this rule. link keeps the value
			// it had when the exception was thrown, which is null unless an alternative had
			// already assigned it.
			Recover(input, recognitionException);
		}
		finally { LeaveRule("atom", ON); }
		// Returns null after a failure while backtracking, in backtracking mode generally, or
		// after a recovered error that came before any assignment. Otherwise it returns the link
		// chosen by the alternative that ran.
		return link;
	}
	#endregion Rule atom
	}
}
