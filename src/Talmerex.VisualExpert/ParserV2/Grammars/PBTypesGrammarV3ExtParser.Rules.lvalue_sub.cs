/*
 * Parses one assignable or callable statement head and records what it references, as a list of
 * dependant links or as declared variables. The first one or two lookahead tokens pick one of five
 * forms: a GLOBALCALL chain, a chain led by SUPER, a data type or a name, a single name assigned a
 * value, a keyword-prefixed function call, or a variable declaration with optional further
 * comma-separated names. While parsing, the rule fills a local link list through helper calls such
 * as InitiateDependantLink, AccumulateDependantLink, AddParamLinks and CreateDynamicReferenceLink.
 * It can also create variables through CreateVariable and CreateAttributes. Every semantic action
 * runs only when state.backtracking is zero, so a speculative parse consumes tokens without
 * touching the model. Errors either set state.failed (while backtracking) or throw, and the catch
 * block reports and recovers.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Stack = System.Collections.Generic.Stack<object>;

using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

namespace  Talmerex.VisualExpert.ParserV2.Grammars {

public partial class PBTypesGrammarV3ExtParser : BaseParser
{
	/// <summary>
	/// Entry rule for lvalue_sub. It returns nothing; its effects are the helper calls it makes on
	/// the shared parser state and on the link list it builds. Each sub-rule call is bracketed by
	/// PushFollow and PopFollow so error recovery knows which tokens may follow, and each match is
	/// followed by a state.failed check so a failed speculative match unwinds at once.
	/// </summary>
	[GrammarRule("lvalue_sub")]
	private void lvalue_sub()
	{
		// Paired with LeaveRule in the finally block, so the enter and leave calls stay balanced
		// on normal return, early return and caught exceptions alike.
		EnterRule("lvalue_sub", GLOBAL);
		// Holders for modifier keywords met before a member name. Each matching loop overwrites
		// them, so every holder keeps the latest token of its kind. Nothing clears them between
		// segments, so a later AccumulateDependantLink call still sees tokens matched for an
		// earlier segment.
		IToken prefixToken = null;
		IToken postToken = null;
		IToken triggerToken = null;
		IToken eventToken = null;
		IToken dynamicToken = null;
		IToken functionToken = null;
		// The call* tokens are used only by the keyword-prefixed call form, which hands them to
		// function_call_expression_sub_extended instead of to AccumulateDependantLink.
		IToken callEventToken = null;
		IToken callDynamicToken = null;
		IToken callFunctionToken = null;
		// Reused for each member name in a chain; it always holds the most recently parsed name
		// when AccumulateDependantLink reads it.
		ParserRuleReturnScope<IToken> memberName = null;
		List<VEDependantLink> parameterList = null;
		ParserRuleReturnScope<IToken> assignmentOp = null;
		List<VEDependantLink> assignedValue = null;
		ParserRuleReturnScope<IToken> leadDataType = null;
		ParserRuleReturnScope<IToken> leadIdentifier = null;
		ParserRuleReturnScope<IToken> targetDataType = null;
		ParserRuleReturnScope<IToken> targetIdentifier = null;
		ParserRuleReturnScope<IToken> targetAssignmentOp = null;
		List<VEDependantLink> targetAssignedValue = null;
		ParserRuleReturnScope<IToken> declarationDatatype = null;
		ParserRuleReturnScope<IToken> declarationName = null;
		ParserRuleReturnScope<IToken> arrayDecl = null;
		ParserRuleReturnScope<IToken> arrayInitialValue = null;
		ParserRuleReturnScope<IToken> plainInitialValue = null;
		ParserRuleReturnScope<IToken> nextDeclarationName = null;
		ParserRuleReturnScope<IToken> nextArrayDecl = null;
		ParserRuleReturnScope<IToken> nextArrayInitialValue = null;
		ParserRuleReturnScope<IToken> nextInitialValue = null;
		// Assigned by each CreateVariable call in the declaration form; after a comma list it
		// refers only to the last variable created.
		VEPowerBuilderObjectItem variableObject = null;
		// Fresh for every call of this rule and never returned. Each helper that receives it adds
		// to or edits this one list, so their call order determines the order of links in it.
		List<VEDependantLink> __linkList__ = new List<VEDependantLink>();

		try
		{
			// The default of 5 is never used as is: every branch below either assigns an
			// alternative or leaves by failing or throwing.
			int alt315 = 5;
			// LA only peeks and consumes nothing; the decision below reads one token, or two for
			// data types and plain names, before any input is taken.
			int LA315_0 = input.LA(1);

			// A leading GLOBALCALL token selects the first form, which starts the chain from that
			// token alone.
			if ( (LA315_0 == GLOBALCALL) )
			{
				alt315 = 1;
			}
			else if ( (LA315_0 == SUPER) )
			{
				alt315 = 2;
			}
			else if ( (LA315_0 == 8 || (LA315_0 >= BLOB && LA315_0 <= BYTE) || (LA315_0 >= CHAR && LA315_0 <= CHARACTER) || (LA315_0 >= DATETIME && LA315_0 <= DECIMAL) || LA315_0 == DOUBLE || (LA315_0 >= INT && LA315_0 <= INTEGER) || (LA315_0 >= LONG && LA315_0 <= LONGPTR) || LA315_0 == 174 || LA315_0 == 192 || LA315_0 == 204 || (LA315_0 >= UINT && LA315_0 <= UNSIGNEDLONG) || LA315_0 == WINDOW) )
			{
				// Second-token lookahead. The same three groups are repeated for name-led input in
				// the next branch.
				switch ( input.LA(2) )
				{
				// A second token in this group selects the chain form (alternative 2), which then
				// expects separators, calls, indexes or ++/-- after the lead.
				case 49:
				case 51:
				case 121:
				case 122:
				case 127:
				case 153:
					alt315 = 2;
					break;
				// A second token in this group selects alternative 3, whose parse goes straight
				// from the lead to assignment_ops.
				case 47:
				case 61:
				case 126:
				case 132:
				case 152:
					alt315 = 3;
					break;
				// A second token in this group selects the declaration form. For example, a
				// data-type token followed by a token from this group parses as a variable
				// declaration rather than a reference.
				case 5: case 8: case 12: case 13: case 14: case 19: case 20: case 21: case 35: case 36: case 37: case 38: case 41: case 50: case 55: case 94: case 98: case 100: case 102: case 103: case 110: case 116: case 117: case 118: case 119: case 124: case 139: case 146: case 147: case 149: case 163: case 174: case 176: case 191: case 192: case 204: case 211: case 212: case 213: case 214: case 223:
					alt315 = 5;
					break;
				// No group matched the second token, so no form fits.
				default:
					// While backtracking, failure is signalled through state.failed and an early
					// return instead of an exception, so the caller's speculative attempt can be
					// undone cheaply.
					if ( state.backtracking > 0 ) {state.failed = true; return ;}
					NoViableAltException nvae_d315s3 =
						new NoViableAltException("", 315, 3, input);
					throw nvae_d315s3;
				}
			}
			else if ( (LA315_0 == 5 || LA315_0 == 41 || LA315_0 == 55 || LA315_0 == 94 || LA315_0 == 98 || LA315_0 == 100 || LA315_0 == 116 || LA315_0 == 124 || LA315_0 == 139 || (LA315_0 >= OUT && LA315_0 <= OUTPUT) || LA315_0 == 149 || LA315_0 == 163 || LA315_0 == 176 || LA315_0 == STEP) )
			{
				switch ( input.LA(2) )
				{
				case 49:
				case 51:
				case 121:
				case 122:
				case 127:
				case 153:
					alt315 = 2;
					break;
				case 47:
				case 61:
				case 126:
				case 132:
				case 152:
					alt315 = 3;
					break;
				case 5: case 8: case 12: case 13: case 14: case 19: case 20: case 21: case 35: case 36: case 37: case 38: case 41: case 50: case 55: case 94: case 98: case 100: case 102: case 103: case 110: case 116: case 117: case 118: case 119: case 124: case 139: case 146: case 147: case 149: case 163: case 174: case 176: case 191: case 192: case 204: case 211: case 212: case 213: case 214: case 223:
					alt315 = 5;
					break;
				default:
					if ( state.backtracking > 0 ) {state.failed = true; return ;}
					NoViableAltException nvae_d315s4 =
						new NoViableAltException("", 315, 4, input);
					throw nvae_d315s4;
				}
			}
			else if ( (LA315_0 == POST && IsValidPostOrTrigger()) )
			{
				alt315 = 4;
			}
			else if ( (LA315_0 == DYNAMIC || LA315_0 == EVENT || LA315_0 == FUNCTION || LA315_0 == STATIC || LA315_0 == TRIGGER) )
			{
				alt315 = 4;
			}
			else
			{
				if ( state.backtracking > 0 ) {state.failed = true; return ;}
				NoViableAltException nvae_d315s0 =
					new NoViableAltException("", 315, 0, input);
				throw nvae_d315s0;
			}

			switch (alt315)
			{
				// GLOBALCALL form: the prefix token, then optional modifiers, then a member name
				// or an event call, then any number of postfix segments, then an optional
				// assignment.
				case 1 :
					{
					// The matched GLOBALCALL token is kept as prefixToken so it can start the link
					// list.
					prefixToken=(IToken)Match(input,GLOBALCALL,Follow._GLOBALCALL_in_lvalue_sub6594); if (state.failed) return ;
					if ( state.backtracking == 0 )
					{
						// The chain is started from the prefix token alone; the data-type and
						// identifier arguments are passed as defaults because this form has
						// neither.
						InitiateDependantLink(__linkList__, default(ParserRuleReturnScope<IToken>), default(ParserRuleReturnScope<IToken>), prefixToken);
					}
					// Zero or more modifier keywords. The loop stops at the first token that is
					// not one, with no minimum count.
					bool done285 = false;
					do
					{
						// 7 is the loop's exit value. POST is a modifier only when the predicate
						// holds; otherwise the loop stops and POST is left for the member-name
						// decision, which accepts it.
						int alt285 = 7;
						switch ( input.LA(1) )
						{
						case POST:
							if ( (IsValidPostOrTrigger()) )
							{
								alt285 = 1;
							}
							break;
						case TRIGGER:
							alt285 = 2;
							break;
						case EVENT:
							alt285 = 3;
							break;
						case DYNAMIC:
							alt285 = 4;
							break;
						case STATIC:
							alt285 = 5;
							break;
						case FUNCTION:
							alt285 = 6;
							break;
						}
						switch (alt285)
						{
							// The predicate is tested again before matching, and a false result is
							// a failed-predicate error.
							case 1 :
								if ( !(IsValidPostOrTrigger()) )
								{
									if ( state.backtracking > 0 ) {state.failed = true; return ;}
									throw new FailedPredicateException(input, "lvalue_sub", "IsValidPostOrTrigger()");
								}
								postToken=(IToken)Match(input,POST,Follow._POST_in_lvalue_sub6607); if (state.failed) return ;
								break;
							case 2 :
								triggerToken=(IToken)Match(input,TRIGGER,Follow._TRIGGER_in_lvalue_sub6616); if (state.failed) return ;
								break;
							case 3 :
								eventToken=(IToken)Match(input,EVENT,Follow._EVENT_in_lvalue_sub6626); if (state.failed) return ;
								break;
							case 4 :
								dynamicToken=(IToken)Match(input,DYNAMIC,Follow._DYNAMIC_in_lvalue_sub6632); if (state.failed) return ;
								break;
							case 5 :
								// STATIC is consumed but not stored, so it has no effect on any
								// link.
								Match(input,STATIC,Follow._STATIC_in_lvalue_sub6634); if (state.failed) return ;
								break;
							case 6 :
								functionToken=(IToken)Match(input,FUNCTION,Follow._FUNCTION_in_lvalue_sub6640); if (state.failed) return ;
								break;
							// Any token that is not a modifier ends the loop without consuming it.
							default:
								done285 = true;
								break;
						}
					} while (!done285);

					// After the modifiers there must be either a member name or, when
					// IsEventLastToken holds, an opening parenthesis for an event call.
					int alt288 = 2;
					int LA288_0 = input.LA(1);

					if ( (LA288_0 == 5 || LA288_0 == 8 || (LA288_0 >= BLOB && LA288_0 <= BYTE) || LA288_0 == CASE || (LA288_0 >= CHAR && LA288_0 <= CHARACTER) || LA288_0 == 23 || LA288_0 == 28 || (LA288_0 >= CREATE && LA288_0 <= CURSOR) || (LA288_0 >= DATETIME && LA288_0 <= DECIMAL) || (LA288_0 >= DELETE && LA288_0 <= DESCRIBE) || LA288_0 == 43 || LA288_0 == 50 || LA288_0 == 55 || LA288_0 == 59 || LA288_0 == 64 || LA288_0 == 67 || (LA288_0 >= FORWARD && LA288_0 <= FROM) || LA288_0 == 83 || LA288_0 == 94 || LA288_0 == 98 || (LA288_0 >= INPUT && LA288_0 <= INTEGER) || (LA288_0 >= LOCAL && LA288_0 <= LONGPTR) || LA288_0 == 124 || LA288_0 == 139 || LA288_0 == 144 || (LA288_0 >= OUT && LA288_0 <= OUTPUT) || LA288_0 == 149 || LA288_0 == POST || LA288_0 == 158 || LA288_0 == 163 || (LA288_0 >= READONLY && LA288_0 <= RELEASE) || LA288_0 == SELECT || (LA288_0 >= STEP && LA288_0 <= STRING) || (LA288_0 >= TIMETYPE && LA288_0 <= TO) || LA288_0 == TYPE || (LA288_0 >= UINT && LA288_0 <= UNSIGNEDLONG) || LA288_0 == UPDATE || LA288_0 == WINDOW) )
					{
						alt288 = 1;
					}
					else if ( (LA288_0 == LPAREN && IsEventLastToken()) )
					{
						alt288 = 2;
					}
					else
					{
						if ( state.backtracking > 0 ) {state.failed = true; return ;}
						NoViableAltException nvae_d288s0 =
							new NoViableAltException("", 288, 0, input);
						throw nvae_d288s0;
					}
					switch (alt288)
					{
						case 1 :
							{
							// The decision uses the same name set as above minus POST, so POST is
							// routed to identifier_name_post_trigger and everything else to
							// identifier_name_ex.
							int alt286 = 2;
							int LA286_0 = input.LA(1);

							if ( (LA286_0 == 5 || LA286_0 == 8 || (LA286_0 >= BLOB && LA286_0 <= BYTE) || LA286_0 == CASE || (LA286_0 >= CHAR && LA286_0 <= CHARACTER) || LA286_0 == 23 || LA286_0 == 28 || (LA286_0 >= CREATE && LA286_0 <= CURSOR) || (LA286_0 >= DATETIME && LA286_0 <= DECIMAL) || (LA286_0 >= DELETE && LA286_0 <= DESCRIBE) || LA286_0 == 43 || LA286_0 == 50 || LA286_0 == 55 || LA286_0 == 59 || LA286_0 == 64 || LA286_0 == 67 || (LA286_0 >= FORWARD && LA286_0 <= FROM) || LA286_0 == 83 || LA286_0 == 94 || LA286_0 == 98 || (LA286_0 >= INPUT && LA286_0 <= INTEGER) || (LA286_0 >= LOCAL && LA286_0 <= LONGPTR) || LA286_0 == 124 || LA286_0 == 139 || LA286_0 == 144 || (LA286_0 >= OUT && LA286_0 <= OUTPUT) || LA286_0 == 149 || LA286_0 == 158 || LA286_0 == 163 || (LA286_0 >= READONLY && LA286_0 <= RELEASE) || LA286_0 == SELECT || (LA286_0 >= STEP && LA286_0 <= STRING) || (LA286_0 >= TIMETYPE && LA286_0 <= TO) || LA286_0 == TYPE || (LA286_0 >= UINT && LA286_0 <= UNSIGNEDLONG) || LA286_0 == UPDATE || LA286_0 == WINDOW) )
							{
								alt286 = 1;
							}
							else if ( (LA286_0 == POST) )
							{
								alt286 = 2;
							}
							else
							{
								if ( state.backtracking > 0 ) {state.failed = true; return ;}
								NoViableAltException nvae_d286s0 =
									new NoViableAltException("", 286, 0, input);
								throw nvae_d286s0;
							}
							switch (alt286)
							{
								case 1 :
									PushFollow(Follow._identifier_name_ex_in_lvalue_sub6654);
									memberName = identifier_name_ex();
									PopFollow();
									if (state.failed) return ;
									break;
								case 2 :
									PushFollow(Follow._identifier_name_post_trigger_in_lvalue_sub6660);
									memberName = identifier_name_post_trigger();
									PopFollow();
									if (state.failed) return ;
									break;
							}
							// The member name is added only after it has been parsed, together
							// with whichever modifier tokens are currently held.
							if ( state.backtracking == 0 )
							{
								AccumulateDependantLink(__linkList__, memberName, postToken, triggerToken, eventToken, dynamicToken, functionToken);
							}
							}
							break;
						case 2 :
							{
							// The predicate is tested again before committing to the parenthesised
							// event call.
							if ( !(IsEventLastToken()) )
							{
								if ( state.backtracking > 0 ) {state.failed = true; return ;}
								throw new FailedPredicateException(input, "lvalue_sub", "IsEventLastToken()");
							}
							PushFollow(Follow._lparen_key_in_lvalue_sub6674);
							lparen_key();
							PopFollow();
							if (state.failed) return ;
							if ( state.backtracking == 0 )
							{
								// The dummy link for the event token is created and the type
								// change applied before any parameters are parsed, so the links
								// added by AddParamLinks come after them in the list.
								CreateDummyLinkOnEventToken(__linkList__, eventToken);
								SetLastLinkTypeToFunction(__linkList__);
							}
							// Only a token that can start expression_list opens a parameter list.
							// Anything else leaves alt287 at 2, so empty parentheses are accepted
							// and no parameter links are added.
							int alt287 = 2;
							int LA287_0 = input.LA(1);

							if ( (LA287_0 == 5 || LA287_0 == 8 || (LA287_0 >= BLOB && LA287_0 <= BYTE) || (LA287_0 >= CHAR && LA287_0 <= CHARACTER) || (LA287_0 >= CLOSE && LA287_0 <= COLON) || LA287_0 == 26 || LA287_0 == 32 || (LA287_0 >= DATETIME && LA287_0 <= DECIMAL) || LA287_0 == 41 || LA287_0 == 44 || LA287_0 == 50 || (LA287_0 >= DQUOTED_STRING && LA287_0 <= DynamicIdentifier) || LA287_0 == 60 || LA287_0 == EVENT || LA287_0 == 67 || LA287_0 == 72 || LA287_0 == FUNCTION || LA287_0 == 82 || LA287_0 == 88 || LA287_0 == 94 || LA287_0 == 98 || LA287_0 == 100 || (LA287_0 >= INT && LA287_0 <= INTEGER) || LA287_0 == LCURLY || (LA287_0 >= LOCAL && LA287_0 <= LONGPTR) || LA287_0 == LPAREN || (LA287_0 >= MERGE && LA287_0 <= MINUS) || (LA287_0 >= NOT && LA287_0 <= NULL) || LA287_0 == 141 || LA287_0 == 144 || (LA287_0 >= OUT && LA287_0 <= OUTPUT) || LA287_0 == 149 || LA287_0 == 151 || LA287_0 == POST || LA287_0 == 163 || LA287_0 == 170 || (LA287_0 >= REAL && LA287_0 <= RELEASE) || LA287_0 == ROLLBACK || (LA287_0 >= STATIC && LA287_0 <= STRING) || LA287_0 == SUPER || (LA287_0 >= TIME && LA287_0 <= TIMETYPE) || (LA287_0 >= TRIGGER && LA287_0 <= TRUE) || (LA287_0 >= UINT && LA287_0 <= UNSIGNEDLONG) || LA287_0 == UPDATE || LA287_0 == WINDOW) )
							{
								alt287 = 1;
							}
							switch (alt287)
							{
								case 1 :
									PushFollow(Follow._expression_list_in_lvalue_sub6690);
									parameterList = expression_list();
									PopFollow();
									if (state.failed) return ;
									if ( state.backtracking == 0 )
									{
										AddParamLinks(__linkList__, parameterList);
									}
									break;
							}
							// The closing parenthesis is required whether or not parameters were
							// present.
							PushFollow(Follow._rparen_key_in_lvalue_sub6710);
							rparen_key();
							PopFollow();
							if (state.failed) return ;
							}
							break;
					}

					// Zero or more postfix segments follow the head of this form; the loop ends at
					// the first token that starts none of them.
					bool done296 = false;
					do
					{
						int alt296 = 5;
						switch ( input.LA(1) )
						{
						// A separator segment: DOT or DOUBLECOLON, then modifiers and a member
						// name.
						case DOT:
						case DOUBLECOLON:
							alt296 = 1;
							break;
						// A call segment: parentheses with optional arguments applied to what came
						// before.
						case LPAREN:
							alt296 = 2;
							break;
						// An index segment: square brackets with optional indexes.
						case LSQUARE:
							alt296 = 3;
							break;
						// A ++ or -- segment, consumed without any link action.
						case MINUSMINUS:
						case PLUSPLUS:
							alt296 = 4;
							break;
						}
						switch (alt296)
						{
							case 1 :
								{
								// The check repeats the decision. On success the token is consumed
								// directly instead of through Match.
								if ( input.LA(1) == DOT || input.LA(1) == DOUBLECOLON )
								{
									input.Consume();
									// A successful set match clears the recovery flag and failure
									// flag, as Match would.
									state.errorRecovery = false;state.failed = false;
								}
								else
								{
									if ( state.backtracking > 0 ) {state.failed = true; return ;}
									MismatchedSetException mse296a =
										new MismatchedSetException(null, input);
									throw mse296a;
								}
								// The modifier loop after a separator behaves like the leading
								// one, except that an EVENT token here also triggers
								// ProcessEventToken.
								bool done289 = false;
								do
								{
									int alt289 = 7;
									switch ( input.LA(1) )
									{
									case POST:
										if ( (IsValidPostOrTrigger()) )
										{
											alt289 = 1;
										}
										break;
									case TRIGGER:
										alt289 = 2;
										break;
									case EVENT:
										alt289 = 3;
										break;
									case DYNAMIC:
										alt289 = 4;
										break;
									case STATIC:
										alt289 = 5;
										break;
									case FUNCTION:
										alt289 = 6;
										break;
									}
									switch (alt289)
									{
										case 1 :
											if ( !(IsValidPostOrTrigger()) )
											{
												if ( state.backtracking > 0 ) {state.failed = true; return ;}
												throw new FailedPredicateException(input, "lvalue_sub", "IsValidPostOrTrigger()");
											}
											postToken=(IToken)Match(input,POST,Follow._POST_in_lvalue_sub6746); if (state.failed) return ;
											break;
										case 2 :
											triggerToken=(IToken)Match(input,TRIGGER,Follow._TRIGGER_in_lvalue_sub6756); if (state.failed) return ;
											break;
										case 3 :
											eventToken=(IToken)Match(input,EVENT,Follow._EVENT_in_lvalue_sub6767); if (state.failed) return ;
											if ( state.backtracking == 0 )
											{
												// ProcessEventToken runs only for EVENT after a
												// separator; the leading modifier loop of this form
												// does not call it.
												ProcessEventToken(eventToken);
											}
											break;
										case 4 :
											dynamicToken=(IToken)Match(input,DYNAMIC,Follow._DYNAMIC_in_lvalue_sub6772); if (state.failed) return ;
											break;
										case 5 :
											Match(input,STATIC,Follow._STATIC_in_lvalue_sub6775); if (state.failed) return ;
											break;
										case 6 :
											functionToken=(IToken)Match(input,FUNCTION,Follow._FUNCTION_in_lvalue_sub6780); if (state.failed) return ;
											break;
										default:
											done289 = true;
											break;
									}
								} while (!done289);

								int alt292 = 2;
								int LA292_0 = input.LA(1);

								// After a separator the accepted names widen to include PRIVATE
								// through PROTECTEDWRITE, PUBLIC and a few more numbered types;
								// the next decision sends those to
								// identifier_name_access_modifiers.
								if ( (LA292_0 == 5 || LA292_0 == 8 || (LA292_0 >= BLOB && LA292_0 <= BYTE) || LA292_0 == CASE || (LA292_0 >= CHAR && LA292_0 <= CHARACTER) || LA292_0 == 23 || LA292_0 == 28 || (LA292_0 >= CREATE && LA292_0 <= CURSOR) || (LA292_0 >= DATETIME && LA292_0 <= DECIMAL) || (LA292_0 >= DELETE && LA292_0 <= DESCRIBE) || LA292_0 == 43 || LA292_0 == 50 || LA292_0 == 55 || LA292_0 == 59 || LA292_0 == 64 || LA292_0 == 67 || (LA292_0 >= FORWARD && LA292_0 <= FROM) || LA292_0 == 81 || LA292_0 == 83 || LA292_0 == 94 || LA292_0 == 98 || (LA292_0 >= INPUT && LA292_0 <= INTEGER) || (LA292_0 >= LOCAL && LA292_0 <= LONGPTR) || LA292_0 == 124 || LA292_0 == 139 || LA292_0 == 144 || (LA292_0 >= OUT && LA292_0 <= OUTPUT) || LA292_0 == 149 || LA292_0 == POST || LA292_0 == 158 || (LA292_0 >= PRIVATE && LA292_0 <= PROTECTEDWRITE) || LA292_0 == PUBLIC || (LA292_0 >= READONLY && LA292_0 <= RELEASE) || LA292_0 == 183 || LA292_0 == 186 || (LA292_0 >= STEP && LA292_0 <= STRING) || (LA292_0 >= TIMETYPE && LA292_0 <= TO) || LA292_0 == TYPE || (LA292_0 >= UINT && LA292_0 <= UNSIGNEDLONG) || LA292_0 == UPDATE || LA292_0 == WINDOW) )
								{
									alt292 = 1;
								}
								else if ( (LA292_0 == LPAREN && IsEventLastToken()) )
								{
									alt292 = 2;
								}
								else
								{
									if ( state.backtracking > 0 ) {state.failed = true; return ;}
									NoViableAltException nvae_d292s0 =
										new NoViableAltException("", 292, 0, input);
									throw nvae_d292s0;
								}
								switch (alt292)
								{
									case 1 :
										{
										// Three-way choice of name parser: general names, POST, or
										// the access-modifier group. Anything else is an error.
										int alt290 = 3;
										switch ( input.LA(1) )
										{
										case 5: case 8: case 12: case 13: case 14: case 17: case 19: case 20: case 23: case 28: case 32: case 33: case 35: case 36: case 37: case 38: case 40: case 41: case 43: case 50: case 55: case 59: case 64: case 67: case 77: case 78: case 83: case 94: case 98: case 100: case 101: case 102: case 103: case 116: case 117: case 118: case 119: case 124: case 139: case 144: case 146: case 147: case 149: case 158: case 163: case 173: case 174: case 175: case 176: case 183: case 191: case 192: case 204: case 205: case 209: case 211: case 212: case 213: case 214: case 216: case 223:
											alt290 = 1;
											break;
										case POST:
											alt290 = 2;
											break;
										// Tokens in this group are parsed by
										// identifier_name_access_modifiers, so keyword-like names
										// after a separator are still recorded as members.
										case 81: case 160: case 161: case 162: case 164: case 165: case 166: case 168: case 186:
											alt290 = 3;
											break;
										default:
											if ( state.backtracking > 0 ) {state.failed = true; return ;}
											NoViableAltException nvae_d290s0 =
												new NoViableAltException("", 290, 0, input);
											throw nvae_d290s0;
										}
										switch (alt290)
										{
											case 1 :
												PushFollow(Follow._identifier_name_ex_in_lvalue_sub6797);
												memberName = identifier_name_ex();
												PopFollow();
												if (state.failed) return ;
												break;
											case 2 :
												PushFollow(Follow._identifier_name_post_trigger_in_lvalue_sub6803);
												memberName = identifier_name_post_trigger();
												PopFollow();
												if (state.failed) return ;
												break;
											case 3 :
												PushFollow(Follow._identifier_name_access_modifiers_in_lvalue_sub6809);
												memberName = identifier_name_access_modifiers();
												PopFollow();
												if (state.failed) return ;
												break;
										}
										// Each named segment adds its own link, so a chain with
										// three separators produces three AccumulateDependantLink
										// calls in source order.
										if ( state.backtracking == 0 )
										{
											AccumulateDependantLink(__linkList__, memberName, postToken, triggerToken, eventToken, dynamicToken, functionToken);
										}
										}
										break;
									case 2 :
										{
										// This is the same event-call path as in the head: the
										// predicate is checked, the dummy link is made, the last
										// link is retyped, and then optional parameters and a
										// required closing parenthesis follow.
										if ( !(IsEventLastToken()) )
										{
											if ( state.backtracking > 0 ) {state.failed = true; return ;}
											throw new FailedPredicateException(input, "lvalue_sub", "IsEventLastToken()");
										}
										PushFollow(Follow._lparen_key_in_lvalue_sub6824);
										lparen_key();
										PopFollow();
										if (state.failed) return ;
										if ( state.backtracking == 0 )
										{
											CreateDummyLinkOnEventToken(__linkList__, eventToken);
											SetLastLinkTypeToFunction(__linkList__);
										}
										int alt291 = 2;
										int LA291_0 = input.LA(1);

										if ( (LA291_0 == 5 || LA291_0 == 8 || (LA291_0 >= BLOB && LA291_0 <= BYTE) || (LA291_0 >= CHAR && LA291_0 <= CHARACTER) || (LA291_0 >= CLOSE && LA291_0 <= COLON) || LA291_0 == 26 || LA291_0 == 32 || (LA291_0 >= DATETIME && LA291_0 <= DECIMAL) || LA291_0 == 41 || LA291_0 == 44 || LA291_0 == 50 || (LA291_0 >= DQUOTED_STRING && LA291_0 <= DynamicIdentifier) || LA291_0 == 60 || LA291_0 == EVENT || LA291_0 == 67 || LA291_0 == 72 || LA291_0 == FUNCTION || LA291_0 == 82 || LA291_0 == 88 || LA291_0 == 94 || LA291_0 == 98 || LA291_0 == 100 || (LA291_0 >= INT && LA291_0 <= INTEGER) || LA291_0 == LCURLY || (LA291_0 >= LOCAL && LA291_0 <= LONGPTR) || LA291_0 == LPAREN || (LA291_0 >= MERGE && LA291_0 <= MINUS) || (LA291_0 >= NOT && LA291_0 <= NULL) || LA291_0 == 141 || LA291_0 == 144 || (LA291_0 >= OUT && LA291_0 <= OUTPUT) || LA291_0 == 149 || LA291_0 == 151 || LA291_0 == POST || LA291_0 == 163 || LA291_0 == 170 || (LA291_0 >= REAL && LA291_0 <= RELEASE) || LA291_0 == ROLLBACK || (LA291_0 >= STATIC && LA291_0 <= STRING) || LA291_0 == SUPER || (LA291_0 >= TIME && LA291_0 <= TIMETYPE) || (LA291_0 >= TRIGGER && LA291_0 <= TRUE) || (LA291_0 >= UINT && LA291_0 <= UNSIGNEDLONG) || LA291_0 == UPDATE || LA291_0 == WINDOW) )
										{
											alt291 = 1;
										}
										switch (alt291)
										{
											case 1 :
												PushFollow(Follow._expression_list_in_lvalue_sub6844);
												parameterList = expression_list();
												PopFollow();
												if (state.failed) return ;
												if ( state.backtracking == 0 )
												{
													AddParamLinks(__linkList__, parameterList);
												}
												break;
										}
										PushFollow(Follow._rparen_key_in_lvalue_sub6870);
										rparen_key();
										PopFollow();
										if (state.failed) return ;
										}
										break;
								}
								}
								break;
							case 2 :
								{
								// A call directly on the chain: unlike the event path there is no
								// dummy link, so SetLastLinkTypeToFunction acts on whatever link
								// is last in the list at this point, normally the member just
								// accumulated.
								PushFollow(Follow._lparen_key_in_lvalue_sub6885);
								lparen_key();
								PopFollow();
								if (state.failed) return ;
								if ( state.backtracking == 0 )
								{
									SetLastLinkTypeToFunction(__linkList__);
								}
								// Arguments are optional. When present, their links are appended
								// after the retyped link.
								int alt293 = 2;
								int LA293_0 = input.LA(1);

								if ( (LA293_0 == 5 || LA293_0 == 8 || (LA293_0 >= BLOB && LA293_0 <= BYTE) || (LA293_0 >= CHAR && LA293_0 <= CHARACTER) || (LA293_0 >= CLOSE && LA293_0 <= COLON) || LA293_0 == 26 || LA293_0 == 32 || (LA293_0 >= DATETIME && LA293_0 <= DECIMAL) || LA293_0 == 41 || LA293_0 == 44 || LA293_0 == 50 || (LA293_0 >= DQUOTED_STRING && LA293_0 <= DynamicIdentifier) || LA293_0 == 60 || LA293_0 == EVENT || LA293_0 == 67 || LA293_0 == 72 || LA293_0 == FUNCTION || LA293_0 == 82 || LA293_0 == 88 || LA293_0 == 94 || LA293_0 == 98 || LA293_0 == 100 || (LA293_0 >= INT && LA293_0 <= INTEGER) || LA293_0 == LCURLY || (LA293_0 >= LOCAL && LA293_0 <= LONGPTR) || LA293_0 == LPAREN || (LA293_0 >= MERGE && LA293_0 <= MINUS) || (LA293_0 >= NOT && LA293_0 <= NULL) || LA293_0 == 141 || LA293_0 == 144 || (LA293_0 >= OUT && LA293_0 <= OUTPUT) || LA293_0 == 149 || LA293_0 == 151 || LA293_0 == POST || LA293_0 == 163 || LA293_0 == 170 || (LA293_0 >= REAL && LA293_0 <= RELEASE) || LA293_0 == ROLLBACK || (LA293_0 >= STATIC && LA293_0 <= STRING) || LA293_0 == SUPER || (LA293_0 >= TIME && LA293_0 <= TIMETYPE) || (LA293_0 >= TRIGGER && LA293_0 <= TRUE) || (LA293_0 >= UINT && LA293_0 <= UNSIGNEDLONG) || LA293_0 == UPDATE || LA293_0 == WINDOW) )
								{
									alt293 = 1;
								}
								switch (alt293)
								{
									case 1 :
										PushFollow(Follow._expression_list_in_lvalue_sub6903);
										parameterList = expression_list();
										PopFollow();
										if (state.failed) return ;
										if ( state.backtracking == 0 )
										{
											AddParamLinks(__linkList__, parameterList);
										}
										break;
								}
								PushFollow(Follow._rparen_key_in_lvalue_sub6925);
								rparen_key();
								PopFollow();
								if (state.failed) return ;
								}
								break;
							case 3 :
								{
								// The index list is parsed for syntax only; its returned links are
								// discarded rather than added to the list.
								Match(input,LSQUARE,Follow._LSQUARE_in_lvalue_sub6933); if (state.failed) return ;
								int alt294 = 2;
								int LA294_0 = input.LA(1);

								if ( (LA294_0 == 5 || LA294_0 == 8 || (LA294_0 >= BLOB && LA294_0 <= BYTE) || (LA294_0 >= CHAR && LA294_0 <= CHARACTER) || (LA294_0 >= CLOSE && LA294_0 <= COLON) || LA294_0 == 26 || LA294_0 == 32 || (LA294_0 >= DATETIME && LA294_0 <= DECIMAL) || LA294_0 == 41 || LA294_0 == 44 || LA294_0 == 50 || (LA294_0 >= DQUOTED_STRING && LA294_0 <= DynamicIdentifier) || LA294_0 == 60 || LA294_0 == EVENT || LA294_0 == 67 || LA294_0 == 72 || LA294_0 == FUNCTION || LA294_0 == 82 || LA294_0 == 88 || LA294_0 == 94 || LA294_0 == 98 || LA294_0 == 100 || (LA294_0 >= INT && LA294_0 <= INTEGER) || LA294_0 == LCURLY || (LA294_0 >= LOCAL && LA294_0 <= LONGPTR) || LA294_0 == LPAREN || (LA294_0 >= MERGE && LA294_0 <= MINUS) || (LA294_0 >= NOT && LA294_0 <= NULL) || LA294_0 == 141 || LA294_0 == 144 || (LA294_0 >= OUT && LA294_0 <= OUTPUT) || LA294_0 == 149 || LA294_0 == 151 || LA294_0 == POST || LA294_0 == 163 || LA294_0 == 170 || (LA294_0 >= REAL && LA294_0 <= RELEASE) || LA294_0 == ROLLBACK || (LA294_0 >= STATIC && LA294_0 <= STRING) || LA294_0 == SUPER || (LA294_0 >= TIME && LA294_0 <= TIMETYPE) || (LA294_0 >= TRIGGER && LA294_0 <= TRUE) || (LA294_0 >= UINT && LA294_0 <= UNSIGNEDLONG) || LA294_0 == UPDATE || LA294_0 == WINDOW) )
								{
									alt294 = 1;
								}
								// SetArrayType is called only when at least one index expression
								// is present. Empty brackets consume the tokens and leave the link
								// unchanged.
								switch (alt294)
								{
									case 1 :
										PushFollow(Follow._expression_list_in_lvalue_sub6936);
										expression_list();
										PopFollow();
										if (state.failed) return ;
										if ( state.backtracking == 0 )
										{
											SetArrayType(__linkList__, false);
										}
										break;
								}
								Match(input,RSQUARE,Follow._RSQUARE_in_lvalue_sub6943); if (state.failed) return ;
								}
								break;
							case 4 :
								{
								// ++ and -- are consumed with no link action, so they do not
								// change what the chain refers to.
								if ( input.LA(1) == MINUSMINUS || input.LA(1) == PLUSPLUS )
								{
									input.Consume();
									state.errorRecovery = false;state.failed = false;
								}
								else
								{
									if ( state.backtracking > 0 ) {state.failed = true; return ;}
									MismatchedSetException mse296b =
										new MismatchedSetException(null, input);
									throw mse296b;
								}
								}
								break;
							// The first token that starts no segment ends the chain. In this form
							// zero segments is allowed.
							default:
								done296 = true;
								break;
						}
					} while (!done296);

					// An optional trailing assignment, detected by the tokens that start
					// assignment_ops.
					int alt295 = 2;
					int LA295_0 = input.LA(1);

					if ( (LA295_0 == 47 || LA295_0 == 61 || LA295_0 == 126 || LA295_0 == 132 || LA295_0 == PLUSEQUAL) )
					{
						alt295 = 1;
					}
					switch (alt295)
					{
						case 1 :
							PushFollow(Follow._assignment_ops_in_lvalue_sub6969);
							assignmentOp = assignment_ops();
							PopFollow();
							if (state.failed) return ;
							PushFollow(Follow._expression_list_in_lvalue_sub6973);
							assignedValue = expression_list();
							PopFollow();
							if (state.failed) return ;
							// The operator and the assigned expressions are recorded together in
							// one CreateDynamicReferenceLink call, after every segment of the
							// chain is in the list.
							if ( state.backtracking == 0 )
							{
								CreateDynamicReferenceLink(__linkList__, assignmentOp, assignedValue);
							}
							break;
					}
					}
					break;
				// Chain form with a lead of SUPER, a data type or a name, followed by one or more
				// segments and an optional assignment. For example, SUPER then DOT and a name:
				// SUPER goes into prefixToken, InitiateDependantLink receives the prefix only, the
				// loop consumes DOT, and the name is accumulated.
				case 2 :
					{
					int alt297 = 3;
					// The lead is picked from its first token. The top-level decision already
					// checked the second token for data types and names, but not for SUPER.
					switch ( input.LA(1) )
					{
					case SUPER:
						alt297 = 1;
						break;
					case 8: case 12: case 13: case 14: case 19: case 20: case 35: case 36: case 37: case 38: case 50: case 102: case 103: case 117: case 118: case 119: case 174: case 192: case 204: case 211: case 212: case 213: case 214: case 223:
						alt297 = 2;
						break;
					case 5: case 41: case 55: case 94: case 98: case 100: case 116: case 124: case 139: case 146: case 147: case 149: case 163: case 176: case 191:
						alt297 = 3;
						break;
					default:
						if ( state.backtracking > 0 ) {state.failed = true; return ;}
						NoViableAltException nvae_d297s0 =
							new NoViableAltException("", 297, 0, input);
						throw nvae_d297s0;
					}
					switch (alt297)
					{
						case 1 :
							// SUPER reuses prefixToken; in this form that variable is set only
							// here.
							prefixToken=(IToken)Match(input,SUPER,Follow._SUPER_in_lvalue_sub6991); if (state.failed) return ;
							break;
						case 2 :
							PushFollow(Follow._data_type_sub_in_lvalue_sub6997);
							leadDataType = data_type_sub();
							PopFollow();
							if (state.failed) return ;
							break;
						case 3 :
							PushFollow(Follow._identifier_name_in_lvalue_sub7003);
							leadIdentifier = identifier_name();
							PopFollow();
							if (state.failed) return ;
							break;
					}
					// Exactly one of leadDataType, leadIdentifier and prefixToken is set here,
					// depending on which lead was matched, and the other two stay null.
					if ( state.backtracking == 0 )
					{
						InitiateDependantLink(__linkList__, leadDataType, leadIdentifier, prefixToken);
					}

					// cnt304 counts completed segments so the loop can insist on at least one.
					int cnt304 = 0;
					bool done304 = false;
					do
					{
						int alt304 = 5;
						switch ( input.LA(1) )
						{
						case DOT:
						case DOUBLECOLON:
							alt304 = 1;
							break;
						case LPAREN:
							alt304 = 2;
							break;
						case LSQUARE:
							alt304 = 3;
							break;
						case MINUSMINUS:
						case PLUSPLUS:
							alt304 = 4;
							break;
						}
						switch (alt304)
						{
							case 1 :
								{
								if ( input.LA(1) == DOT || input.LA(1) == DOUBLECOLON )
								{
									input.Consume();
									state.errorRecovery = false;state.failed = false;
								}
								else
								{
									if ( state.backtracking > 0 ) {state.failed = true; return ;}
									MismatchedSetException mse304a =
										new MismatchedSetException(null, input);
									throw mse304a;
								}
								// Same modifier handling as in the GLOBALCALL chain, including
								// ProcessEventToken for EVENT.
								bool done298 = false;
								do
								{
									int alt298 = 7;
									switch ( input.LA(1) )
									{
									case POST:
										if ( (IsValidPostOrTrigger()) )
										{
											alt298 = 1;
										}
										break;
									case TRIGGER:
										alt298 = 2;
										break;
									case EVENT:
										alt298 = 3;
										break;
									case DYNAMIC:
										alt298 = 4;
										break;
									case STATIC:
										alt298 = 5;
										break;
									case FUNCTION:
										alt298 = 6;
										break;
									}
									switch (alt298)
									{
										case 1 :
											if ( !(IsValidPostOrTrigger()) )
											{
												if ( state.backtracking > 0 ) {state.failed = true; return ;}
												throw new FailedPredicateException(input, "lvalue_sub", "IsValidPostOrTrigger()");
											}
											postToken=(IToken)Match(input,POST,Follow._POST_in_lvalue_sub7030); if (state.failed) return ;
											break;
										case 2 :
											triggerToken=(IToken)Match(input,TRIGGER,Follow._TRIGGER_in_lvalue_sub7039); if (state.failed) return ;
											break;
										case 3 :
											eventToken=(IToken)Match(input,EVENT,Follow._EVENT_in_lvalue_sub7049); if (state.failed) return ;
											if ( state.backtracking == 0 )
											{
												ProcessEventToken(eventToken);
											}
											break;
										case 4 :
											dynamicToken=(IToken)Match(input,DYNAMIC,Follow._DYNAMIC_in_lvalue_sub7054); if (state.failed) return ;
											break;
										case 5 :
											Match(input,STATIC,Follow._STATIC_in_lvalue_sub7057); if (state.failed) return ;
											break;
										case 6 :
											functionToken=(IToken)Match(input,FUNCTION,Follow._FUNCTION_in_lvalue_sub7062); if (state.failed) return ;
											break;
										default:
											done298 = true;
											break;
									}
								} while (!done298);

								int alt301 = 2;
								int LA301_0 = input.LA(1);

								// The name set after a separator matches the GLOBALCALL chain's
								// set, so both chain forms accept the same member names.
								if ( (LA301_0 == 5 || LA301_0 == 8 || (LA301_0 >= BLOB && LA301_0 <= BYTE) || LA301_0 == CASE || (LA301_0 >= CHAR && LA301_0 <= CHARACTER) || LA301_0 == 23 || LA301_0 == 28 || (LA301_0 >= CREATE && LA301_0 <= CURSOR) || (LA301_0 >= DATETIME && LA301_0 <= DECIMAL) || (LA301_0 >= DELETE && LA301_0 <= DESCRIBE) || LA301_0 == 43 || LA301_0 == 50 || LA301_0 == 55 || LA301_0 == 59 || LA301_0 == 64 || LA301_0 == 67 || (LA301_0 >= FORWARD && LA301_0 <= FROM) || LA301_0 == 81 || LA301_0 == 83 || LA301_0 == 94 || LA301_0 == 98 || (LA301_0 >= INPUT && LA301_0 <= INTEGER) || (LA301_0 >= LOCAL && LA301_0 <= LONGPTR) || LA301_0 == 124 || LA301_0 == 139 || LA301_0 == 144 || (LA301_0 >= OUT && LA301_0 <= OUTPUT) || LA301_0 == 149 || LA301_0 == POST || LA301_0 == 158 || (LA301_0 >= PRIVATE && LA301_0 <= PROTECTEDWRITE) || LA301_0 == PUBLIC || (LA301_0 >= READONLY && LA301_0 <= RELEASE) || LA301_0 == 183 || LA301_0 == 186 || (LA301_0 >= STEP && LA301_0 <= STRING) || (LA301_0 >= TIMETYPE && LA301_0 <= TO) || LA301_0 == TYPE || (LA301_0 >= UINT && LA301_0 <= UNSIGNEDLONG) || LA301_0 == UPDATE || LA301_0 == WINDOW) )
								{
									alt301 = 1;
								}
								else if ( (LA301_0 == LPAREN && IsEventLastToken()) )
								{
									alt301 = 2;
								}
								else
								{
									if ( state.backtracking > 0 ) {state.failed = true; return ;}
									NoViableAltException nvae_d301s0 =
										new NoViableAltException("", 301, 0, input);
									throw nvae_d301s0;
								}
								switch (alt301)
								{
									case 1 :
										{
										int alt299 = 3;
										switch ( input.LA(1) )
										{
										case 5: case 8: case 12: case 13: case 14: case 17: case 19: case 20: case 23: case 28: case 32: case 33: case 35: case 36: case 37: case 38: case 40: case 41: case 43: case 50: case 55: case 59: case 64: case 67: case 77: case 78: case 83: case 94: case 98: case 100: case 101: case 102: case 103: case 116: case 117: case 118: case 119: case 124: case 139: case 144: case 146: case 147: case 149: case 158: case 163: case 173: case 174: case 175: case 176: case 183: case 191: case 192: case 204: case 205: case 209: case 211: case 212: case 213: case 214: case 216: case 223:
											alt299 = 1;
											break;
										case POST:
											alt299 = 2;
											break;
										case 81: case 160: case 161: case 162: case 164: case 165: case 166: case 168: case 186:
											alt299 = 3;
											break;
										default:
											if ( state.backtracking > 0 ) {state.failed = true; return ;}
											NoViableAltException nvae_d299s0 =
												new NoViableAltException("", 299, 0, input);
											throw nvae_d299s0;
										}
										switch (alt299)
										{
											case 1 :
												PushFollow(Follow._identifier_name_ex_in_lvalue_sub7077);
												memberName = identifier_name_ex();
												PopFollow();
												if (state.failed) return ;
												break;
											case 2 :
												PushFollow(Follow._identifier_name_post_trigger_in_lvalue_sub7083);
												memberName = identifier_name_post_trigger();
												PopFollow();
												if (state.failed) return ;
												break;
											case 3 :
												PushFollow(Follow._identifier_name_access_modifiers_in_lvalue_sub7089);
												memberName = identifier_name_access_modifiers();
												PopFollow();
												if (state.failed) return ;
												break;
										}
										if ( state.backtracking == 0 )
										{
											AccumulateDependantLink(__linkList__, memberName, postToken, triggerToken, eventToken, dynamicToken, functionToken);
										}
										}
										break;
									case 2 :
										{
										if ( !(IsEventLastToken()) )
										{
											if ( state.backtracking > 0 ) {state.failed = true; return ;}
											throw new FailedPredicateException(input, "lvalue_sub", "IsEventLastToken()");
										}
										PushFollow(Follow._lparen_key_in_lvalue_sub7103);
										lparen_key();
										PopFollow();
										if (state.failed) return ;
										if ( state.backtracking == 0 )
										{
											CreateDummyLinkOnEventToken(__linkList__, eventToken);
											SetLastLinkTypeToFunction(__linkList__);
										}
										int alt300 = 2;
										int LA300_0 = input.LA(1);

										if ( (LA300_0 == 5 || LA300_0 == 8 || (LA300_0 >= BLOB && LA300_0 <= BYTE) || (LA300_0 >= CHAR && LA300_0 <= CHARACTER) || (LA300_0 >= CLOSE && LA300_0 <= COLON) || LA300_0 == 26 || LA300_0 == 32 || (LA300_0 >= DATETIME && LA300_0 <= DECIMAL) || LA300_0 == 41 || LA300_0 == 44 || LA300_0 == 50 || (LA300_0 >= DQUOTED_STRING && LA300_0 <= DynamicIdentifier) || LA300_0 == 60 || LA300_0 == EVENT || LA300_0 == 67 || LA300_0 == 72 || LA300_0 == FUNCTION || LA300_0 == 82 || LA300_0 == 88 || LA300_0 == 94 || LA300_0 == 98 || LA300_0 == 100 || (LA300_0 >= INT && LA300_0 <= INTEGER) || LA300_0 == LCURLY || (LA300_0 >= LOCAL && LA300_0 <= LONGPTR) || LA300_0 == LPAREN || (LA300_0 >= MERGE && LA300_0 <= MINUS) || (LA300_0 >= NOT && LA300_0 <= NULL) || LA300_0 == 141 || LA300_0 == 144 || (LA300_0 >= OUT && LA300_0 <= OUTPUT) || LA300_0 == 149 || LA300_0 == 151 || LA300_0 == POST || LA300_0 == 163 || LA300_0 == 170 || (LA300_0 >= REAL && LA300_0 <= RELEASE) || LA300_0 == ROLLBACK || (LA300_0 >= STATIC && LA300_0 <= STRING) || LA300_0 == SUPER || (LA300_0 >= TIME && LA300_0 <= TIMETYPE) || (LA300_0 >= TRIGGER && LA300_0 <= TRUE) || (LA300_0 >= UINT && LA300_0 <= UNSIGNEDLONG) || LA300_0 == UPDATE || LA300_0 == WINDOW) )
										{
											alt300 = 1;
										}
										switch (alt300)
										{
											case 1 :
												PushFollow(Follow._expression_list_in_lvalue_sub7121);
												parameterList = expression_list();
												PopFollow();
												if (state.failed) return ;
												if ( state.backtracking == 0 )
												{
													AddParamLinks(__linkList__, parameterList);
												}
												break;
										}
										PushFollow(Follow._rparen_key_in_lvalue_sub7144);
										rparen_key();
										PopFollow();
										if (state.failed) return ;
										}
										break;
								}
								}
								break;
							case 2 :
								{
								// Call on the chain without an event: the last link is retyped,
								// then optional arguments are added after it.
								PushFollow(Follow._lparen_key_in_lvalue_sub7157);
								lparen_key();
								PopFollow();
								if (state.failed) return ;
								if ( state.backtracking == 0 )
								{
									SetLastLinkTypeToFunction(__linkList__);
								}
								int alt302 = 2;
								int LA302_0 = input.LA(1);

								if ( (LA302_0 == 5 || LA302_0 == 8 || (LA302_0 >= BLOB && LA302_0 <= BYTE) || (LA302_0 >= CHAR && LA302_0 <= CHARACTER) || (LA302_0 >= CLOSE && LA302_0 <= COLON) || LA302_0 == 26 || LA302_0 == 32 || (LA302_0 >= DATETIME && LA302_0 <= DECIMAL) || LA302_0 == 41 || LA302_0 == 44 || LA302_0 == 50 || (LA302_0 >= DQUOTED_STRING && LA302_0 <= DynamicIdentifier) || LA302_0 == 60 || LA302_0 == EVENT || LA302_0 == 67 || LA302_0 == 72 || LA302_0 == FUNCTION || LA302_0 == 82 || LA302_0 == 88 || LA302_0 == 94 || LA302_0 == 98 || LA302_0 == 100 || (LA302_0 >= INT && LA302_0 <= INTEGER) || LA302_0 == LCURLY || (LA302_0 >= LOCAL && LA302_0 <= LONGPTR) || LA302_0 == LPAREN || (LA302_0 >= MERGE && LA302_0 <= MINUS) || (LA302_0 >= NOT && LA302_0 <= NULL) || LA302_0 == 141 || LA302_0 == 144 || (LA302_0 >= OUT && LA302_0 <= OUTPUT) || LA302_0 == 149 || LA302_0 == 151 || LA302_0 == POST || LA302_0 == 163 || LA302_0 == 170 || (LA302_0 >= REAL && LA302_0 <= RELEASE) || LA302_0 == ROLLBACK || (LA302_0 >= STATIC && LA302_0 <= STRING) || LA302_0 == SUPER || (LA302_0 >= TIME && LA302_0 <= TIMETYPE) || (LA302_0 >= TRIGGER && LA302_0 <= TRUE) || (LA302_0 >= UINT && LA302_0 <= UNSIGNEDLONG) || LA302_0 == UPDATE || LA302_0 == WINDOW) )
								{
									alt302 = 1;
								}
								switch (alt302)
								{
									case 1 :
										PushFollow(Follow._expression_list_in_lvalue_sub7171);
										parameterList = expression_list();
										PopFollow();
										if (state.failed) return ;
										if ( state.backtracking == 0 )
										{
											AddParamLinks(__linkList__, parameterList);
										}
										break;
								}
								PushFollow(Follow._rparen_key_in_lvalue_sub7189);
								rparen_key();
								PopFollow();
								if (state.failed) return ;
								}
								break;
							case 3 :
								{
								// Index segment: the indexes are syntax only, and SetArrayType
								// runs only when the brackets are not empty.
								Match(input,LSQUARE,Follow._LSQUARE_in_lvalue_sub7196); if (state.failed) return ;
								int alt303 = 2;
								int LA303_0 = input.LA(1);

								if ( (LA303_0 == 5 || LA303_0 == 8 || (LA303_0 >= BLOB && LA303_0 <= BYTE) || (LA303_0 >= CHAR && LA303_0 <= CHARACTER) || (LA303_0 >= CLOSE && LA303_0 <= COLON) || LA303_0 == 26 || LA303_0 == 32 || (LA303_0 >= DATETIME && LA303_0 <= DECIMAL) || LA303_0 == 41 || LA303_0 == 44 || LA303_0 == 50 || (LA303_0 >= DQUOTED_STRING && LA303_0 <= DynamicIdentifier) || LA303_0 == 60 || LA303_0 == EVENT || LA303_0 == 67 || LA303_0 == 72 || LA303_0 == FUNCTION || LA303_0 == 82 || LA303_0 == 88 || LA303_0 == 94 || LA303_0 == 98 || LA303_0 == 100 || (LA303_0 >= INT && LA303_0 <= INTEGER) || LA303_0 == LCURLY || (LA303_0 >= LOCAL && LA303_0 <= LONGPTR) || LA303_0 == LPAREN || (LA303_0 >= MERGE && LA303_0 <= MINUS) || (LA303_0 >= NOT && LA303_0 <= NULL) || LA303_0 == 141 || LA303_0 == 144 || (LA303_0 >= OUT && LA303_0 <= OUTPUT) || LA303_0 == 149 || LA303_0 == 151 || LA303_0 == POST || LA303_0 == 163 || LA303_0 == 170 || (LA303_0 >= REAL && LA303_0 <= RELEASE) || LA303_0 == ROLLBACK || (LA303_0 >= STATIC && LA303_0 <= STRING) || LA303_0 == SUPER || (LA303_0 >= TIME && LA303_0 <= TIMETYPE) || (LA303_0 >= TRIGGER && LA303_0 <= TRUE) || (LA303_0 >= UINT && LA303_0 <= UNSIGNEDLONG) || LA303_0 == UPDATE || LA303_0 == WINDOW) )
								{
									alt303 = 1;
								}
								switch (alt303)
								{
									case 1 :
										PushFollow(Follow._expression_list_in_lvalue_sub7199);
										expression_list();
										PopFollow();
										if (state.failed) return ;
										if ( state.backtracking == 0 )
										{
											SetArrayType(__linkList__, false);
										}
										break;
								}
								Match(input,RSQUARE,Follow._RSQUARE_in_lvalue_sub7206); if (state.failed) return ;
								}
								break;
							case 4 :
								{
								// ++ or -- is consumed with no link effect, as in the GLOBALCALL
								// chain.
								if ( input.LA(1) == MINUSMINUS || input.LA(1) == PLUSPLUS )
								{
									input.Consume();
									state.errorRecovery = false;state.failed = false;
								}
								else
								{
									if ( state.backtracking > 0 ) {state.failed = true; return ;}
									MismatchedSetException mse304b =
										new MismatchedSetException(null, input);
									throw mse304b;
								}
								}
								break;
							default:
								// A non-segment token ends the loop once at least one segment has
								// been read. Before that, it is an EarlyExitException (or a plain
								// failure while backtracking).
								if ( cnt304 >= 1 )
								{
									done304 = true;
									break;
								}
								if ( state.backtracking > 0 ) {state.failed = true; return ;}
								EarlyExitException eee304 =
									new EarlyExitException(304, input);
								throw eee304;
						}
						// The count rises only after a segment has been fully matched; the exit
						// path breaks out of the loop before reaching this step.
						cnt304++;
					} while (!done304);

					int alt305 = 2;
					int LA305_0 = input.LA(1);

					// The optional assignment is detected and handled exactly as at the end of the
					// GLOBALCALL form.
					if ( (LA305_0 == 47 || LA305_0 == 61 || LA305_0 == 126 || LA305_0 == 132 || LA305_0 == PLUSEQUAL) )
					{
						alt305 = 1;
					}
					switch (alt305)
					{
						case 1 :
							PushFollow(Follow._assignment_ops_in_lvalue_sub7229);
							assignmentOp = assignment_ops();
							PopFollow();
							if (state.failed) return ;
							PushFollow(Follow._expression_list_in_lvalue_sub7233);
							assignedValue = expression_list();
							PopFollow();
							if (state.failed) return ;
							if ( state.backtracking == 0 )
							{
								CreateDynamicReferenceLink(__linkList__, assignmentOp, assignedValue);
							}
							break;
					}
					}
					break;
				// A single data type or name followed directly by an assignment, with no segments
				// in between.
				case 3 :
					{
					int alt306 = 2;
					int LA306_0 = input.LA(1);

					// The lead sets match the data-type and name groups of the top-level decision,
					// whose second-token check already chose this form.
					if ( (LA306_0 == 8 || (LA306_0 >= BLOB && LA306_0 <= BYTE) || (LA306_0 >= CHAR && LA306_0 <= CHARACTER) || (LA306_0 >= DATETIME && LA306_0 <= DECIMAL) || LA306_0 == DOUBLE || (LA306_0 >= INT && LA306_0 <= INTEGER) || (LA306_0 >= LONG && LA306_0 <= LONGPTR) || LA306_0 == 174 || LA306_0 == 192 || LA306_0 == 204 || (LA306_0 >= UINT && LA306_0 <= UNSIGNEDLONG) || LA306_0 == WINDOW) )
					{
						alt306 = 1;
					}
					else if ( (LA306_0 == 5 || LA306_0 == 41 || LA306_0 == 55 || LA306_0 == 94 || LA306_0 == 98 || LA306_0 == 100 || LA306_0 == 116 || LA306_0 == 124 || LA306_0 == 139 || (LA306_0 >= OUT && LA306_0 <= OUTPUT) || LA306_0 == 149 || LA306_0 == 163 || LA306_0 == 176 || LA306_0 == STEP) )
					{
						alt306 = 2;
					}
					else
					{
						if ( state.backtracking > 0 ) {state.failed = true; return ;}
						NoViableAltException nvae_d306s0 =
							new NoViableAltException("", 306, 0, input);
						throw nvae_d306s0;
					}
					switch (alt306)
					{
						case 1 :
							PushFollow(Follow._data_type_sub_in_lvalue_sub7251);
							targetDataType = data_type_sub();
							PopFollow();
							if (state.failed) return ;
							break;
						case 2 :
							PushFollow(Follow._identifier_name_in_lvalue_sub7257);
							targetIdentifier = identifier_name();
							PopFollow();
							if (state.failed) return ;
							break;
					}
					if ( state.backtracking == 0 )
					{
						// The two-argument overload gets whichever lead was parsed; the branches
						// are exclusive, so the ?? expression picks the only non-null scope.
						InitiateDependantLink(__linkList__, targetDataType ?? targetIdentifier);
					}
					// Here the assignment is required rather than optional, because the top-level
					// decision chose this form from the token after the lead.
					PushFollow(Follow._assignment_ops_in_lvalue_sub7269);
					targetAssignmentOp = assignment_ops();
					PopFollow();
					if (state.failed) return ;
					PushFollow(Follow._expression_list_in_lvalue_sub7273);
					targetAssignedValue = expression_list();
					PopFollow();
					if (state.failed) return ;
					if ( state.backtracking == 0 )
					{
						CreateDynamicReferenceLink(__linkList__, targetAssignmentOp, targetAssignedValue);
					}
					}
					break;
				// Keyword-prefixed call: one or more modifier keywords, then the call itself,
				// parsed by function_call_expression_sub_extended.
				case 4 :
					{
					int cnt307 = 0;
					bool done307 = false;
					do
					{
						// This loop has the same shape as the other modifier loops, but it stores
						// only EVENT, DYNAMIC and FUNCTION, in the call* variables. POST, TRIGGER
						// and STATIC are matched and dropped.
						int alt307 = 7;
						switch ( input.LA(1) )
						{
						case POST:
							if ( (IsValidPostOrTrigger()) )
							{
								alt307 = 1;
							}
							break;
						case TRIGGER:
							alt307 = 2;
							break;
						case EVENT:
							alt307 = 3;
							break;
						case DYNAMIC:
							alt307 = 4;
							break;
						case STATIC:
							alt307 = 5;
							break;
						case FUNCTION:
							alt307 = 6;
							break;
						}
						switch (alt307)
						{
							case 1 :
								if ( !(IsValidPostOrTrigger()) )
								{
									if ( state.backtracking > 0 ) {state.failed = true; return ;}
									throw new FailedPredicateException(input, "lvalue_sub", "IsValidPostOrTrigger()");
								}
								Match(input,POST,Follow._POST_in_lvalue_sub7292); if (state.failed) return ;
								break;
							case 2 :
								Match(input,TRIGGER,Follow._TRIGGER_in_lvalue_sub7299); if (state.failed) return ;
								break;
							case 3 :
								callEventToken=(IToken)Match(input,EVENT,Follow._EVENT_in_lvalue_sub7308); if (state.failed) return ;
								break;
							case 4 :
								callDynamicToken=(IToken)Match(input,DYNAMIC,Follow._DYNAMIC_in_lvalue_sub7314); if (state.failed) return ;
								break;
							case 5 :
								Match(input,STATIC,Follow._STATIC_in_lvalue_sub7316); if (state.failed) return ;
								break;
							case 6 :
								callFunctionToken=(IToken)Match(input,FUNCTION,Follow._FUNCTION_in_lvalue_sub7322); if (state.failed) return ;
								break;
							default:
								// At least one modifier must be matched; running out of modifiers
								// before the first one is an early-exit error.
								if ( cnt307 >= 1 )
								{
									done307 = true;
									break;
								}
								if ( state.backtracking > 0 ) {state.failed = true; return ;}
								EarlyExitException eee307 =
									new EarlyExitException(307, input);
								throw eee307;
						}
						cnt307++;
					} while (!done307);

					PushFollow(Follow._function_call_expression_sub_extended_in_lvalue_sub7332);
					// The call rule receives the captured keyword tokens and the same link list,
					// so its links are appended to the list this rule started. Each call* token is
					// null when its keyword was absent.
					function_call_expression_sub_extended(callEventToken, callDynamicToken, callFunctionToken, __linkList__);
					PopFollow();
					if (state.failed) return ;
					}
					break;
				// Declaration form: a data type and a name, an optional array part or initial
				// value, then any further names after commas that share the same data type.
				case 5 :
					{
					// The data type is parsed once and kept in declarationDatatype, which every
					// declared name in this statement reuses.
					PushFollow(Follow._variableDeclartionDatatype_in_lvalue_sub7360);
					declarationDatatype = variableDeclartionDatatype();
					PopFollow();
					if (state.failed) return ;
					PushFollow(Follow._variableDeclarationName_in_lvalue_sub7375);
					declarationName = variableDeclarationName();
					PopFollow();
					if (state.failed) return ;

					int alt310 = 2;
					int LA310_0 = input.LA(1);

					// LSQUARE after the name starts an array declaration. Any token in the large
					// follow set, including end of file, means a plain declaration; anything else
					// is an error.
					if ( (LA310_0 == LSQUARE) )
					{
						alt310 = 1;
					}
					else if ( (LA310_0 == TokenTypes.EndOfFile || LA310_0 == 5 || LA310_0 == 8 || (LA310_0 >= BLOB && LA310_0 <= BYTE) || (LA310_0 >= CALL && LA310_0 <= CHARACTER) || (LA310_0 >= CHOOSE && LA310_0 <= COMMIT) || (LA310_0 >= CONNECT && LA310_0 <= CONTINUE) || LA310_0 == CREATE || (LA310_0 >= DATETIME && LA310_0 <= DESCRIBE) || (LA310_0 >= DESTROY && LA310_0 <= DISCONNECT) || LA310_0 == 48 || LA310_0 == 50 || (LA310_0 >= DQUOTED_STRING && LA310_0 <= DynamicIdentifier) || (LA310_0 >= ELSE && LA310_0 <= EQUAL) || (LA310_0 >= EVENT && LA310_0 <= EXIT) || LA310_0 == EXTERNAL || (LA310_0 >= FALSE && LA310_0 <= FINALLY) || (LA310_0 >= FOR && LA310_0 <= FORWARD) || LA310_0 == FUNCTION || (LA310_0 >= GLOBAL && LA310_0 <= GOTO) || (LA310_0 >= HALT && LA310_0 <= HashIF) || LA310_0 == 94 || LA310_0 == 96 || (LA310_0 >= IN && LA310_0 <= INTEGER) || (LA310_0 >= LOCAL && LA310_0 <= LOOP) || LA310_0 == 124 || LA310_0 == 135 || LA310_0 == 137 || LA310_0 == 139 || LA310_0 == 141 || (LA310_0 >= ON && LA310_0 <= OPEN) || (LA310_0 >= OUT && LA310_0 <= OUTPUT) || LA310_0 == 149 || LA310_0 == POST || LA310_0 == 158 || (LA310_0 >= PRIVATE && LA310_0 <= PROTECTEDWRITE) || LA310_0 == 168 || LA310_0 == 170 || LA310_0 == 174 || (LA310_0 >= RELEASE && LA310_0 <= ROLLBACK) || (LA310_0 >= SELECT && LA310_0 <= SHARED) || (LA310_0 >= STATIC && LA310_0 <= SUPER) || LA310_0 == THROW || (LA310_0 >= TIME && LA310_0 <= TYPE) || (LA310_0 >= UINT && LA310_0 <= UNSIGNEDLONG) || (LA310_0 >= UPDATE && LA310_0 <= UPDATEBLOB) || LA310_0 == WINDOW) )
					{
						alt310 = 2;
					}
					else
					{
						if ( state.backtracking > 0 ) {state.failed = true; return ;}
						NoViableAltException nvae_d310s0 =
							new NoViableAltException("", 310, 0, input);
						throw nvae_d310s0;
					}
					switch (alt310)
					{
						case 1 :
							{
							PushFollow(Follow._array_decl_sub_in_lvalue_sub7393);
							arrayDecl = array_decl_sub();
							PopFollow();
							if (state.failed) return ;
							int alt308 = 2;
							// An initial value for an array is parsed only when EQUAL comes next,
							// so an array declaration may stand without one.
							if ( (input.LA(1) == EQUAL) )
							{
								alt308 = 1;
							}
							switch (alt308)
							{
								case 1 :
									PushFollow(Follow._arrayInitailValue_in_lvalue_sub7399);
									arrayInitialValue = arrayInitailValue();
									PopFollow();
									if (state.failed) return ;
									break;
							}
							}
							break;
						case 2 :
							{
							int alt309 = 2;
							// A plain declaration takes an initial value only when EQUAL comes
							// next; otherwise plainInitialValue stays null.
							if ( (input.LA(1) == EQUAL) )
							{
								alt309 = 1;
							}
							switch (alt309)
							{
								case 1 :
									PushFollow(Follow._initialValue_in_lvalue_sub7416);
									plainInitialValue = initialValue();
									PopFollow();
									if (state.failed) return ;
									break;
							}
							}
							break;
					}

					// The variable is created only after its whole declarator, including any array
					// part and initial value, has parsed, so a partly parsed declarator never
					// reaches the model.
					if ( state.backtracking == 0 )
					{
						variableObject = CreateVariable(declarationName, declarationDatatype, StatementContainer, null);
						// At most one of the two initial-value scopes is set, since array and
						// plain branches exclude each other; with neither present, a null is
						// passed on.
						ParserRuleReturnScope<IToken> declaredValue = arrayInitialValue ?? plainInitialValue;
						// Both scopes go by ref, so CreateAttributes may replace them; the copies
						// here are locals, and changing them does not affect later names.
						CreateAttributes(variableObject, declarationDatatype, ref arrayDecl, ref declaredValue);
						SetVariableDisplayIcon(variableObject,false);
					}

					// Each COMMA adds one more declared name of the same type; the loop ends at
					// the first token that is not a comma.
					bool done314 = false;
					do
					{
						int alt314 = 2;
						if ( (input.LA(1) == COMMA) )
						{
							alt314 = 1;
						}
						switch (alt314)
						{
							case 1 :
								{
								// The comma is matched before the next name, so a trailing comma
								// with no name after it is an error in variableDeclarationName.
								Match(input,COMMA,Follow._COMMA_in_lvalue_sub7455); if (state.failed) return ;
								nextArrayDecl = null; nextArrayInitialValue = null; nextInitialValue = null;
								PushFollow(Follow._variableDeclarationName_in_lvalue_sub7468);
								nextDeclarationName = variableDeclarationName();
								PopFollow();
								if (state.failed) return ;

								int alt313 = 2;
								int LA313_0 = input.LA(1);

								// The same array-or-plain choice as for the first name, with the
								// same follow set.
								if ( (LA313_0 == LSQUARE) )
								{
									alt313 = 1;
								}
								else if ( (LA313_0 == TokenTypes.EndOfFile || LA313_0 == 5 || LA313_0 == 8 || (LA313_0 >= BLOB && LA313_0 <= BYTE) || (LA313_0 >= CALL && LA313_0 <= CHARACTER) || (LA313_0 >= CHOOSE && LA313_0 <= COMMIT) || (LA313_0 >= CONNECT && LA313_0 <= CONTINUE) || LA313_0 == CREATE || (LA313_0 >= DATETIME && LA313_0 <= DESCRIBE) || (LA313_0 >= DESTROY && LA313_0 <= DISCONNECT) || LA313_0 == 48 || LA313_0 == 50 || (LA313_0 >= DQUOTED_STRING && LA313_0 <= DynamicIdentifier) || (LA313_0 >= ELSE && LA313_0 <= EQUAL) || (LA313_0 >= EVENT && LA313_0 <= EXIT) || LA313_0 == EXTERNAL || (LA313_0 >= FALSE && LA313_0 <= FINALLY) || (LA313_0 >= FOR && LA313_0 <= FORWARD) || LA313_0 == FUNCTION || (LA313_0 >= GLOBAL && LA313_0 <= GOTO) || (LA313_0 >= HALT && LA313_0 <= HashIF) || LA313_0 == 94 || LA313_0 == 96 || (LA313_0 >= IN && LA313_0 <= INTEGER) || (LA313_0 >= LOCAL && LA313_0 <= LOOP) || LA313_0 == 124 || LA313_0 == 135 || LA313_0 == 137 || LA313_0 == 139 || LA313_0 == 141 || (LA313_0 >= ON && LA313_0 <= OPEN) || (LA313_0 >= OUT && LA313_0 <= OUTPUT) || LA313_0 == 149 || LA313_0 == POST || LA313_0 == 158 || (LA313_0 >= PRIVATE && LA313_0 <= PROTECTEDWRITE) || LA313_0 == 168 || LA313_0 == 170 || LA313_0 == 174 || (LA313_0 >= RELEASE && LA313_0 <= ROLLBACK) || (LA313_0 >= SELECT && LA313_0 <= SHARED) || (LA313_0 >= STATIC && LA313_0 <= SUPER) || LA313_0 == THROW || (LA313_0 >= TIME && LA313_0 <= TYPE) || (LA313_0 >= UINT && LA313_0 <= UNSIGNEDLONG) || (LA313_0 >= UPDATE && LA313_0 <= UPDATEBLOB) || LA313_0 == WINDOW) )
								{
									alt313 = 2;
								}
								else
								{
									if ( state.backtracking > 0 ) {state.failed = true; return ;}
									NoViableAltException nvae_d313s0 =
										new NoViableAltException("", 313, 0, input);
									throw nvae_d313s0;
								}
								switch (alt313)
								{
									case 1 :
										{
										PushFollow(Follow._array_decl_sub_in_lvalue_sub7486);
										nextArrayDecl = array_decl_sub();
										PopFollow();
										if (state.failed) return ;
										int alt311 = 2;
										if ( (input.LA(1) == EQUAL) )
										{
											alt311 = 1;
										}
										switch (alt311)
										{
											case 1 :
												PushFollow(Follow._arrayInitailValue_in_lvalue_sub7492);
												nextArrayInitialValue = arrayInitailValue();
												PopFollow();
												if (state.failed) return ;
												break;
										}
										}
										break;
									case 2 :
										{
										int alt312 = 2;
										if ( (input.LA(1) == EQUAL) )
										{
											alt312 = 1;
										}
										switch (alt312)
										{
											case 1 :
												PushFollow(Follow._initialValue_in_lvalue_sub7509);
												nextInitialValue = initialValue();
												PopFollow();
												if (state.failed) return ;
												break;
										}
										}
										break;
								}

								if ( state.backtracking == 0 )
								{
									// Each extra name gets its own variable built from the shared
									// declarationDatatype; variableObject is overwritten, so only
									// the last variable is left in it afterwards.
									variableObject = CreateVariable(nextDeclarationName, declarationDatatype, StatementContainer, null);
									// The next* scopes are declared once outside the loop and
									// reset after each comma, so a later name sees only its own
									// array declaration and initial value.
									ParserRuleReturnScope<IToken> nextDeclaredValue = nextArrayInitialValue ?? nextInitialValue;
									// Only this name's own array declaration and initial value are
									// passed on, never the first name's.
									CreateAttributes(variableObject, declarationDatatype, ref nextArrayDecl, ref nextDeclaredValue);
									SetVariableDisplayIcon(variableObject,false);
								}
								}
								break;
							default:
								done314 = true;
								break;
						}
					} while (!done314);
					}
					break;
			}
		}
		catch (RecognitionException e)
		{
			// In non-backtracking mode, failures arrive here as exceptions. They are reported and
			// the input is resynchronised, and the exception does not propagate to the caller;
			// anything the helpers had already added stays in place.
			ReportError(e);
			Recover(input, e);
		}
		finally
		{
			// Runs on every exit, including the early returns made when state.failed is set.
			LeaveRule("lvalue_sub", GLOBAL);
		}
		return ;
	}
}

}
