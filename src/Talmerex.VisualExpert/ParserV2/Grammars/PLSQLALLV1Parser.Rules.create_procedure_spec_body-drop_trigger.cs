/*
 * Recognises three Oracle PL/SQL forms by recursive descent over an Antlr3 token stream: a CREATE
 * PROCEDURE definition or header, the option clauses that may follow that header, and DROP
 * TRIGGER. The procedure rule reads the tokens once and collects each parameter item into a list.
 * It turns the procedure name and that list into a procedure item, either just before a declared
 * body or after the whole statement. It then stamps the item with its token span, hash and
 * call-spec or external-library attributes. Every side effect is guarded by state.backtracking ==
 * 0, so speculative predicate runs only consume tokens and set state.failed.
 */
using Antlr.Runtime;
using System.Diagnostics.CodeAnalysis;
using Stack = System.Collections.Generic.Stack<object>;
using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser
{
	#region Rules
	/// <summary>
	/// Parses one procedure statement and builds its procedure item as a side effect; it returns
	/// nothing. Sub-rules are called between PushFollow and PopFollow so error recovery knows which
	/// tokens may follow. After every sub-rule, a set state.failed makes the method return at once,
	/// which only happens while backtracking.
	/// </summary>
	[GrammarRule("create_procedure_spec_body")]
	private void create_procedure_spec_body()
	{
		// Paired with LeaveRule in the outer finally, so the rule is left on every exit path,
		// including the early returns taken when state.failed is set.
		EnterRule("create_procedure_spec_body", 568);
		// Holds the procedure_name result; both CreateProcedureAndParametersItem calls read it, so
		// it must be set before either can run.
		ParserRuleReturnScope<IToken> proc_name = default(ParserRuleReturnScope<IToken> );
		VESqlServerItem declare_par_item = default(VESqlServerItem);
		VESqlServerItem declare_par_item_optional = default(VESqlServerItem);
		// Stays default unless the LANGUAGE branch runs; AddProcedureAttributes receives it either
		// way, so a default value means there is no call specification.
		ParserRuleReturnScope<IToken> call_spec_return = default(ParserRuleReturnScope<IToken> );
		// Stays default unless the EXTERNAL branch runs; it is handed to AddProcedureAttributes
		// alongside call_spec_return.
		ParserRuleReturnScope<IToken> external_library_ref_return = default(ParserRuleReturnScope<IToken> );
		// Built by CreateProcedureAndParametersItem, either before the declarations or in the
		// closing block, and then given its span, hash, attributes and link scope.
		VESqlServerItem procedureItem = default(VESqlServerItem);
		
		// An out value of the first CreateProcedureAndParametersItem call; when it comes back
		// true, the closing block keeps that first item and skips the second call. It stays false
		// on every path without a declared body, so the closing call then always runs.
		bool uselessParamenthesis = false;
		// An out value of whichever CreateProcedureAndParametersItem call ran last, and passed to
		// CloseScope at the end.
		bool topLevelParameters = false;
		// Parameter items in source order, filled only outside backtracking; it stays empty for a
		// wrapped procedure or a header without parentheses.
		System.Collections.Generic.List<VESqlServerItem> head_param_list = new System.Collections.Generic.List<VESqlServerItem>();
		IToken isTokenBegin = default(IToken);
		IToken isTokenEnd = default(IToken);

		// The link scope is opened only on a real parse, matching the CloseLinkScope call in the
		// closing block, which has the same guard.
		if (state.backtracking == 0)
		{
		
				OpenLinkScope();
				// LT(1) is read before any token is consumed, so the span starts at CREATE, or at
				// PROCEDURE when CREATE is absent.
				isTokenBegin = input.LT(1);
			
		}
		try
		{
			DebugEnterRule(GrammarFileName, "create_procedure_spec_body");
			DebugLocation(6, 1);
			try
			{
				// PLSQLALLV1.g3:7:13: ( ( create_key ( or_key replace_key )? )? ( editionable_options )? procedure_key procedure_name ( PLSQL_RESERVED_WRAPPED | ( LEFT_PAREN declare_par_item_optional= parameter ( COMMA declare_par_item= parameter )* RIGHT_PAREN )? ( sharing_clause )? ( package_object_options_clause )* ( ( is_key | as_key ) ( ( declare_key ( declare_spec )* body ) | call_spec | external_key external_library_reference ) )? ) )
				DebugEnterAlt(1);
				// PLSQLALLV1.g3:7:17: ( create_key ( or_key replace_key )? )? ( editionable_options )? procedure_key procedure_name ( PLSQL_RESERVED_WRAPPED | ( LEFT_PAREN declare_par_item_optional= parameter ( COMMA declare_par_item= parameter )* RIGHT_PAREN )? ( sharing_clause )? ( package_object_options_clause )* ( ( is_key | as_key ) ( ( declare_key ( declare_spec )* body ) | call_spec | external_key external_library_reference ) )? )
				{
				DebugLocation(7, 17);
				// PLSQLALLV1.g3:7:17: ( create_key ( or_key replace_key )? )?
				int alt2648 = 2;
				try
				{
					DebugEnterSubRule(2648);
					try
					{
						DebugEnterDecision(2648, false);
						int LA2648_0 = input.LA(1);
						
						// One token of lookahead: only CREATE opens the optional CREATE [OR
						// REPLACE] prefix.
						if ((LA2648_0 == SQL92_RESERVED_CREATE))
						{
							alt2648 = 1;
						}
					}
					finally
					{
						DebugExitDecision(2648);
					}
					switch (alt2648)
					{
					case 1:
						DebugEnterAlt(1);
						// PLSQLALLV1.g3:7:19: create_key ( or_key replace_key )?
						{
						DebugLocation(7, 19);
						PushFollow(Follow._create_key_in_create_procedure_spec_body24415);
						create_key();
						PopFollow();
						if (state.failed) return ;
						DebugLocation(7, 30);
						// PLSQLALLV1.g3:7:30: ( or_key replace_key )?
						int alt2647 = 2;
						try
						{
							DebugEnterSubRule(2647);
							try
							{
								DebugEnterDecision(2647, false);
								int LA2647_0 = input.LA(1);
								
								// OR REPLACE is taken only after CREATE and only when the next
								// token is OR; replace_key must then follow.
								if ((LA2647_0 == SQL92_RESERVED_OR))
								{
									alt2647 = 1;
								}
							}
							finally
							{
								DebugExitDecision(2647);
							}
							switch (alt2647)
							{
							case 1:
								DebugEnterAlt(1);
								// PLSQLALLV1.g3:7:32: or_key replace_key
								{
								DebugLocation(7, 32);
								PushFollow(Follow._or_key_in_create_procedure_spec_body24419);
								or_key();
								PopFollow();
								if (state.failed) return ;
								DebugLocation(7, 39);
								PushFollow(Follow._replace_key_in_create_procedure_spec_body24421);
								replace_key();
								PopFollow();
								if (state.failed) return ;
								}
								break;
							}
						}
						finally
						{
							DebugExitSubRule(2647);
						}
						}
						break;
					}
				}
				finally
				{
					DebugExitSubRule(2648);
				}
				DebugLocation(8, 17);
				// PLSQLALLV1.g3:8:17: ( editionable_options )?
				int alt2649 = 2;
				try
				{
					DebugEnterSubRule(2649);
					try
					{
						DebugEnterDecision(2649, false);
						int LA2649_0 = input.LA(1);
						
						// Any plain identifier here is given to editionable_options, decided by
						// token type alone without checking its text.
						if ((LA2649_0 == REGULAR_ID))
						{
							alt2649 = 1;
						}
					}
					finally
					{
						DebugExitDecision(2649);
					}
					switch (alt2649)
					{
					case 1:
						DebugEnterAlt(1);
						// PLSQLALLV1.g3:8:19: editionable_options
						{
						DebugLocation(8, 19);
						PushFollow(Follow._editionable_options_in_create_procedure_spec_body24428);
						editionable_options();
						PopFollow();
						if (state.failed) return ;
						}
						break;
					}
				}
				finally
				{
					DebugExitSubRule(2649);
				}
				DebugLocation(9, 17);
				PushFollow(Follow._procedure_key_in_create_procedure_spec_body24431);
				procedure_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(10, 17);
				PushFollow(Follow._procedure_name_in_create_procedure_spec_body24437);
				// The name is captured here because both item-building calls need it later.
				proc_name = procedure_name();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(18, 17);
				// PLSQLALLV1.g3:18:17: ( PLSQL_RESERVED_WRAPPED | ( LEFT_PAREN declare_par_item_optional= parameter ( COMMA declare_par_item= parameter )* RIGHT_PAREN )? ( sharing_clause )? ( package_object_options_clause )* ( ( is_key | as_key ) ( ( declare_key ( declare_spec )* body ) | call_spec | external_key external_library_reference ) )? )
				int alt2662 = 2;
				try
				{
					DebugEnterSubRule(2662);
					try
					{
						DebugEnterDecision(2662, false);
						int LA2662_0 = input.LA(1);
						
						// A WRAPPED token picks the first branch, which consumes only that token
						// and collects no parameters or body.
						if ((LA2662_0 == PLSQL_RESERVED_WRAPPED))
						{
							alt2662 = 1;
						}
						else if ((LA2662_0 == EOF || LA2662_0 == LEFT_PAREN || LA2662_0 == REGULAR_ID || LA2662_0 == SEMICOLON || LA2662_0 == SOLIDUS || LA2662_0 == SQL92_RESERVED_AS || LA2662_0 == SQL92_RESERVED_IS || LA2662_0 == SQL92_RESERVED_ORDER))
						{
							alt2662 = 2;
						}
						else 
						{
							// While backtracking, a mismatch only marks failure so the enclosing
							// predicate can try another path; on a real parse the exception goes
							// to the catch below.
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d2662s0 =
								new NoViableAltException("", 1243, 0, input);
						
							DebugRecognitionException(nvae_d2662s0);
							throw nvae_d2662s0;
						}
					}
					finally
					{
						DebugExitDecision(2662);
					}
					switch (alt2662)
					{
					case 1:
						DebugEnterAlt(1);
						// PLSQLALLV1.g3:18:19: PLSQL_RESERVED_WRAPPED
						{
						DebugLocation(18, 19);
						// After WRAPPED, control goes straight to the closing block, which builds
						// the item with an empty parameter list.
						Match(input,PLSQL_RESERVED_WRAPPED,Follow._PLSQL_RESERVED_WRAPPED_in_create_procedure_spec_body24445); if (state.failed) return ;
						}
						break;
					case 2:
						DebugEnterAlt(2);
						// PLSQLALLV1.g3:21:19: ( LEFT_PAREN declare_par_item_optional= parameter ( COMMA declare_par_item= parameter )* RIGHT_PAREN )? ( sharing_clause )? ( package_object_options_clause )* ( ( is_key | as_key ) ( ( declare_key ( declare_spec )* body ) | call_spec | external_key external_library_reference ) )?
						{
						DebugLocation(21, 19);
						// PLSQLALLV1.g3:21:19: ( LEFT_PAREN declare_par_item_optional= parameter ( COMMA declare_par_item= parameter )* RIGHT_PAREN )?
						int alt2653 = 2;
						try
						{
							DebugEnterSubRule(2653);
							try
							{
								DebugEnterDecision(2653, false);
								int LA2653_0 = input.LA(1);
								
								// The parameter list is parsed only when the next token is '(';
								// without it head_param_list stays empty.
								if ((LA2653_0 == LEFT_PAREN))
								{
									alt2653 = 1;
								}
							}
							finally
							{
								DebugExitDecision(2653);
							}
							switch (alt2653)
							{
							case 1:
								DebugEnterAlt(1);
								// PLSQLALLV1.g3:21:21: LEFT_PAREN declare_par_item_optional= parameter ( COMMA declare_par_item= parameter )* RIGHT_PAREN
								{
								DebugLocation(21, 21);
								Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_create_procedure_spec_body24467); if (state.failed) return ;
								DebugLocation(22, 23);
								PushFollow(Follow._parameter_in_create_procedure_spec_body24473);
								// The first parameter is required once '(' is seen; its item is
								// the first one added to head_param_list.
								declare_par_item_optional = parameter();
								PopFollow();
								if (state.failed) return ;
								if (state.backtracking == 0)
								{
									DebugLocation(22, 39);
									
									        	  head_param_list.Add(declare_par_item_optional);
									        	
								}
								DebugLocation(24, 23);
								// PLSQLALLV1.g3:24:23: ( COMMA declare_par_item= parameter )*
								try
								{
									DebugEnterSubRule(2652);
									// Reads ", parameter" pairs until the next token is not a
									// comma. Example: "(a IN NUMBER, b OUT VARCHAR2)" adds a here
									// and b in the loop, giving two items in source order.
									while (true)
									{
										int alt2652 = 2;
										try
										{
											DebugEnterDecision(2652, false);
											int LA2652_0 = input.LA(1);
											
											if ((LA2652_0 == COMMA))
											{
												alt2652 = 1;
											}
										
										}
										finally
										{
											DebugExitDecision(2652);
										}
										switch ( alt2652 ) 
										{
										case 1:
											DebugEnterAlt(1);
											// PLSQLALLV1.g3:24:25: COMMA declare_par_item= parameter
											{
											DebugLocation(24, 25);
											Match(input,COMMA,Follow._COMMA_in_create_procedure_spec_body24479); if (state.failed) return ;
											DebugLocation(25, 25);
											PushFollow(Follow._parameter_in_create_procedure_spec_body24486);
											declare_par_item = parameter();
											PopFollow();
											if (state.failed) return ;
											if (state.backtracking == 0)
											{
												DebugLocation(25, 41);
												
												        	  head_param_list.Add(declare_par_item);
												        	
											}
											}
											break;
					
										default:
											goto loop2652;
										}
									}
									
									loop2652:
										;
				
								}
								finally
								{
									DebugExitSubRule(2652);
								}
								DebugLocation(29, 23);
								// Once the loop stops, the next token must close the list; any
								// other token fails the match the same way any mismatched token
								// does.
								Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_create_procedure_spec_body24492); if (state.failed) return ;
								}
								break;
							}
						}
						finally
						{
							DebugExitSubRule(2653);
						}
						DebugLocation(30, 19);
						// PLSQLALLV1.g3:30:19: ( sharing_clause )?
						int alt2654 = 2;
						try
						{
							DebugEnterSubRule(2654);
							try
							{
								DebugEnterDecision(2654, false);
								int LA2654_0 = input.LA(1);
								
								// Two tokens of lookahead: an identifier counts as sharing_clause
								// only when '=' follows it, so option words such as AUTHID, which
								// are not followed by '=', fall through to the options loop.
								if ((LA2654_0 == REGULAR_ID))
								{
									int LA2654_1 = input.LA(2);
									
									if ((LA2654_1 == EQUALS_OP))
									{
										alt2654 = 1;
									}
								}
							}
							finally
							{
								DebugExitDecision(2654);
							}
							switch (alt2654)
							{
							case 1:
								DebugEnterAlt(1);
								// PLSQLALLV1.g3:30:21: sharing_clause
								{
								DebugLocation(30, 21);
								PushFollow(Follow._sharing_clause_in_create_procedure_spec_body24497);
								sharing_clause();
								PopFollow();
								if (state.failed) return ;
								}
								break;
							}
						}
						finally
						{
							DebugExitSubRule(2654);
						}
						DebugLocation(31, 19);
						// PLSQLALLV1.g3:31:19: ( package_object_options_clause )*
						try
						{
							DebugEnterSubRule(2657);
							while (true)
							{
								int alt2657 = 2;
								try
								{
									DebugEnterDecision(2657, false);
									int LA2657_0 = input.LA(1);
									
									// Another option is read only when the identifier's text
									// matches one of seven words, ignoring case, and the
									// synpred218 fragment succeeds. ORDER is accepted too, with
									// the same fragment check. Example: "AUTHID CURRENT_USER
									// DETERMINISTIC IS" runs the loop twice and stops at IS.
									if ((LA2657_0 == REGULAR_ID && (EvaluatePredicate(synpred218_PLSQLALLV1_fragment) && EvaluatePredicate(synpred218_PLSQLALLV1_fragment) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "result_cache") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel_enable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deterministic") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "authid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pipelined") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "accessible") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")))))
									{
										alt2657 = 1;
									}
									else if ((LA2657_0 == SQL92_RESERVED_ORDER && EvaluatePredicate(synpred218_PLSQLALLV1_fragment)))
									{
										alt2657 = 1;
									}
								
								}
								finally
								{
									DebugExitDecision(2657);
								}
								switch ( alt2657 ) 
								{
								case 1:
									DebugEnterAlt(1);
									// PLSQLALLV1.g3:32:21: package_object_options_clause
									{
									DebugLocation(32, 211);
									PushFollow(Follow._package_object_options_clause_in_create_procedure_spec_body24518);
									package_object_options_clause();
									PopFollow();
									if (state.failed) return ;
									}
									break;
					
								default:
									goto loop2657;
								}
							}
							
							loop2657:
								;
				
						}
						finally
						{
							DebugExitSubRule(2657);
						}
						DebugLocation(36, 19);
						// PLSQLALLV1.g3:36:19: ( ( is_key | as_key ) ( ( declare_key ( declare_spec )* body ) | call_spec | external_key external_library_reference ) )?
						int alt2661 = 2;
						try
						{
							DebugEnterSubRule(2661);
							try
							{
								DebugEnterDecision(2661, false);
								int LA2661_0 = input.LA(1);
								
								// IS or AS starts the body part only when the synpred219 fragment
								// succeeds; otherwise the whole part is skipped, leaving a
								// header-only procedure.
								if ((LA2661_0 == SQL92_RESERVED_IS && EvaluatePredicate(synpred219_PLSQLALLV1_fragment)))
								{
									alt2661 = 1;
								}
								else if ((LA2661_0 == SQL92_RESERVED_AS && EvaluatePredicate(synpred219_PLSQLALLV1_fragment)))
								{
									alt2661 = 1;
								}
							}
							finally
							{
								DebugExitDecision(2661);
							}
							switch (alt2661)
							{
							case 1:
								DebugEnterAlt(1);
								// PLSQLALLV1.g3:36:21: ( is_key | as_key ) ( ( declare_key ( declare_spec )* body ) | call_spec | external_key external_library_reference )
								{
								DebugLocation(36, 21);
								// PLSQLALLV1.g3:36:21: ( is_key | as_key )
								int alt2658 = 2;
								try
								{
									DebugEnterSubRule(2658);
									try
									{
										DebugEnterDecision(2658, false);
										int LA2658_0 = input.LA(1);
										
										// Chooses which keyword sub-rule to call; both lead to the
										// same body choice below.
										if ((LA2658_0 == SQL92_RESERVED_IS))
										{
											alt2658 = 1;
										}
										else if ((LA2658_0 == SQL92_RESERVED_AS))
										{
											alt2658 = 2;
										}
										else 
										{
											if (state.backtracking > 0) {state.failed = true; return ;}
											NoViableAltException nvae_d2658s0 =
												new NoViableAltException("", 1238, 0, input);
										
											DebugRecognitionException(nvae_d2658s0);
											throw nvae_d2658s0;
										}
									}
									finally
									{
										DebugExitDecision(2658);
									}
									switch (alt2658)
									{
									case 1:
										DebugEnterAlt(1);
										// PLSQLALLV1.g3:36:23: is_key
										{
										DebugLocation(36, 23);
										PushFollow(Follow._is_key_in_create_procedure_spec_body24547);
										is_key();
										PopFollow();
										if (state.failed) return ;
										}
										break;
									case 2:
										DebugEnterAlt(2);
										// PLSQLALLV1.g3:36:31: as_key
										{
										DebugLocation(36, 31);
										PushFollow(Follow._as_key_in_create_procedure_spec_body24551);
										as_key();
										PopFollow();
										if (state.failed) return ;
										}
										break;
									}
								}
								finally
								{
									DebugExitSubRule(2658);
								}
								DebugLocation(37, 21);
								// PLSQLALLV1.g3:37:21: ( ( declare_key ( declare_spec )* body ) | call_spec | external_key external_library_reference )
								int alt2660 = 3;
								try
								{
									DebugEnterSubRule(2660);
									try
									{
										DebugEnterDecision(2660, false);
										int LA2660_0 = input.LA(1);
										
										// Token types that can start a declaration or a body pick
										// the declared-body branch without further checks. A plain
										// identifier is judged by its text instead. Example: "IS
										// LANGUAGE JAVA ..." gives alt 2 (call_spec), "AS EXTERNAL
										// ..." gives alt 3, and "IS v NUMBER; BEGIN ..." gives alt
										// 1.
										if ((LA2660_0 == 12 || LA2660_0 == 20 || LA2660_0 == 24 || LA2660_0 == 45 || (LA2660_0 >= PLSQL_NON_RESERVED_PIVOT && LA2660_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA2660_0 == 81 || LA2660_0 == 141 || (LA2660_0 >= SQL92_RESERVED_CREATE && LA2660_0 <= SQL92_RESERVED_CURSOR) || LA2660_0 == SQL92_RESERVED_DECLARE || LA2660_0 == SQL92_RESERVED_DELETE || (LA2660_0 >= SQL92_RESERVED_EXCEPTION && LA2660_0 <= SQL92_RESERVED_FETCH) || (LA2660_0 >= SQL92_RESERVED_PRIOR && LA2660_0 <= SQL92_RESERVED_PROCEDURE) || LA2660_0 == SQL92_RESERVED_SUBTYPE || LA2660_0 == SQL92_RESERVED_TRUE))
										{
											alt2660 = 1;
										}
										else if ((LA2660_0 == REGULAR_ID))
										{
											int LA2660_2 = input.LA(2);
											
											if ((!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "language") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "external")))
											{
												alt2660 = 1;
											}
											else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "language")))
											{
												alt2660 = 2;
											}
											else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "external")))
											{
												alt2660 = 3;
											}
											else 
											{
												if (state.backtracking > 0) {state.failed = true; return ;}
												NoViableAltException nvae_d2660s2 =
													new NoViableAltException("", 1241, 2, input);
											
												DebugRecognitionException(nvae_d2660s2);
												throw nvae_d2660s2;
											}
										}
										else 
										{
											if (state.backtracking > 0) {state.failed = true; return ;}
											// Any other token after IS or AS fails the branch
											// choice, or, outside backtracking, throws to the
											// catch below.
											NoViableAltException nvae_d2660s0 =
												new NoViableAltException("", 1241, 0, input);
										
											DebugRecognitionException(nvae_d2660s0);
											throw nvae_d2660s0;
										}
									}
									finally
									{
										DebugExitDecision(2660);
									}
									switch (alt2660)
									{
									case 1:
										DebugEnterAlt(1);
										// PLSQLALLV1.g3:39:23: ( declare_key ( declare_spec )* body )
										{
										DebugLocation(39, 23);
										if (state.backtracking == 0)
										{
											DebugLocation(39, 56);
											
											                	  // In the declared-body branch the item is built with
											                	  // the flag true before declare_spec and body are
											                	  // parsed, so it already exists while they run. Its
											                	  // uselessParamenthesis output decides whether the
											                	  // closing block rebuilds it.
											                	  procedureItem = CreateProcedureAndParametersItem(proc_name, head_param_list, true, out uselessParamenthesis, out topLevelParameters);
											                
										}
										DebugLocation(40, 47);
										// PLSQLALLV1.g3:40:47: ( declare_key )?
										int alt2656 = 2;
										try
										{
											DebugEnterSubRule(2656);
											try
											{
												DebugEnterDecision(2656, false);
												int LA2656_0 = input.LA(1);
												
												// An explicit DECLARE keyword is optional before the
												// declarations.
												if ((LA2656_0 == SQL92_RESERVED_DECLARE))
												{
													alt2656 = 1;
												}
											}
											finally
											{
												DebugExitDecision(2656);
											}
											switch (alt2656)
											{
											case 1:
												DebugEnterAlt(1);
												// PLSQLALLV1.g3:40:47: declare_key
												{
												DebugLocation(40, 47);
												PushFollow(Follow._declare_key_in_create_procedure_spec_body24571);
												declare_key();
												PopFollow();
												if (state.failed) return ;
												}
												break;
											}
										}
										finally
										{
											DebugExitSubRule(2656);
										}
										DebugLocation(41, 25);
										// PLSQLALLV1.g3:41:25: ( declare_spec )*
										try
										{
											DebugEnterSubRule(2655);
											while (true)
											{
												int alt2655 = 2;
												try
												{
													DebugEnterDecision(2655, false);
													int LA2655_0 = input.LA(1);
													
													// Declarations repeat while the next token can start
													// one. This set leaves out DECLARE, which was
													// already consumed above. A required body follows
													// the loop.
													if ((LA2655_0 == 12 || LA2655_0 == 20 || LA2655_0 == 24 || LA2655_0 == 45 || (LA2655_0 >= PLSQL_NON_RESERVED_PIVOT && LA2655_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA2655_0 == 81 || LA2655_0 == REGULAR_ID || (LA2655_0 >= SQL92_RESERVED_CREATE && LA2655_0 <= SQL92_RESERVED_CURSOR) || LA2655_0 == SQL92_RESERVED_DELETE || (LA2655_0 >= SQL92_RESERVED_EXCEPTION && LA2655_0 <= SQL92_RESERVED_FETCH) || (LA2655_0 >= SQL92_RESERVED_PRIOR && LA2655_0 <= SQL92_RESERVED_PROCEDURE) || LA2655_0 == SQL92_RESERVED_SUBTYPE || LA2655_0 == SQL92_RESERVED_TRUE))
													{
														alt2655 = 1;
													}
												
												}
												finally
												{
													DebugExitDecision(2655);
												}
												switch ( alt2655 ) 
												{
												case 1:
													DebugEnterAlt(1);
													// PLSQLALLV1.g3:41:25: declare_spec
													{
													DebugLocation(41, 25);
													PushFollow(Follow._declare_spec_in_create_procedure_spec_body24574);
													declare_spec();
													PopFollow();
													if (state.failed) return ;
													}
													break;
					
												default:
													goto loop2655;
												}
											}
											
											loop2655:
												;
						
										}
										finally
										{
											DebugExitSubRule(2655);
										}
										DebugLocation(42, 25);
										PushFollow(Follow._body_in_create_procedure_spec_body24577);
										body();
										PopFollow();
										if (state.failed) return ;
										}
										break;
									case 2:
										DebugEnterAlt(2);
										// PLSQLALLV1.g3:44:21: call_spec
										{
										DebugLocation(44, 21);
										PushFollow(Follow._call_spec_in_create_procedure_spec_body24598);
										// The call_spec result is kept for AddProcedureAttributes;
										// no item is built inside this branch.
										call_spec_return = call_spec();
										PopFollow();
										if (state.failed) return ;
										}
										break;
									case 3:
										DebugEnterAlt(3);
										// PLSQLALLV1.g3:47:21: external_key external_library_reference
										{
										DebugLocation(47, 21);
										PushFollow(Follow._external_key_in_create_procedure_spec_body24617);
										external_key();
										PopFollow();
										if (state.failed) return ;
										DebugLocation(50, 21);
										PushFollow(Follow._external_library_reference_in_create_procedure_spec_body24623);
										// EXTERNAL must be followed by the library reference,
										// whose result is kept for AddProcedureAttributes.
										external_library_ref_return = external_library_reference();
										PopFollow();
										if (state.failed) return ;
										}
										break;
									}
								}
								finally
								{
									DebugExitSubRule(2660);
								}
								}
								break;
							}
						}
						finally
						{
							DebugExitSubRule(2661);
						}
						}
						break;
					}
				}
				finally
				{
					DebugExitSubRule(2662);
				}
				// Everything below changes the model, so it runs only on a real parse and never
				// during a speculative one.
				if (state.backtracking == 0)
				{
					DebugLocation(69, 17);
					
					          	// Builds the item with the flag false unless the earlier call
					          	// reported uselessParamenthesis true. In the wrapped, header-only,
					          	// call_spec and external paths this is the only call; after a
					          	// declared body that returned false, this call replaces
					          	// procedureItem.
					          	if (!uselessParamenthesis)
					          		procedureItem = CreateProcedureAndParametersItem(proc_name, head_param_list, false, out uselessParamenthesis, out topLevelParameters);
					          
					DebugLocation(72, 18);
					
					          	// LT(-1) is the last token this rule consumed, so the span and the
					          	// hash below both cover the statement from its first token to the
					          	// end of the branch that ran.
					          	isTokenEnd = input.LT(-1);
					          	SetItemIndex(procedureItem, isTokenBegin, isTokenEnd);
					          	// The hash is computed over the same token span as the index set
					          	// on the line above.
					          	CreateItemHash((VEParserItemBase)procedureItem, isTokenBegin, isTokenEnd);
					
					          	// At most one of the two results is non-default, because the
					          	// call_spec and EXTERNAL branches exclude each other; the last
					          	// argument is always null here.
					          	AddProcedureAttributes(procedureItem, call_spec_return, external_library_ref_return, null);
					            
					DebugLocation(84, 17);
					
					            	// Closes the link scope opened at rule entry and passes it the
					            	// finished item, so this step must come after the item is
					            	// complete.
					            	CloseLinkScope(procedureItem);
					
					            	// The flag comes from whichever
					            	// CreateProcedureAndParametersItem call ran last.
					            	CloseScope(topLevelParameters);
					          
				}
				}
			}
			catch (RecognitionException re)
			{
				// After reporting, Recover skips tokens to resynchronise and the rule returns
				// normally. Because the exception leaves the try early, the closing block does not
				// run for this statement.
				DebugRecognitionException(re);
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			// TraceOut and LeaveRule sit in finally so they also run after the early returns on
			// state.failed.
			TraceOut("create_procedure_spec_body", 568);
			LeaveRule("create_procedure_spec_body", 568);
		}
 return ;
	}

	// $ANTLR start "package_object_options_clause"
	// PLSQLALLV1.g3:744:1: package_object_options_clause : ( invoker_rights_clause | accesible_by_clause | parallel_enable_clause | result_cache_clause | streaming_clause | deterministic_key | pipelined_key ) ;
	[GrammarRule("package_object_options_clause")]
	private void package_object_options_clause()
	{
		// Parses exactly one header option, such as AUTHID, ACCESSIBLE BY, PARALLEL_ENABLE,
		// RESULT_CACHE, a streaming clause, DETERMINISTIC or PIPELINED. The caller's loop repeats
		// this rule for each option in a row.
		EnterRule("package_object_options_clause", 569);
		try
		{
			DebugEnterRule(GrammarFileName, "package_object_options_clause");
			DebugLocation(744, 1);
			try
			{
				// PLSQLALLV1.g3:745:3: ( ( invoker_rights_clause | accesible_by_clause | parallel_enable_clause | result_cache_clause | streaming_clause | deterministic_key | pipelined_key ) )
				DebugEnterAlt(1);
				// PLSQLALLV1.g3:745:5: ( invoker_rights_clause | accesible_by_clause | parallel_enable_clause | result_cache_clause | streaming_clause | deterministic_key | pipelined_key )
				{
				DebugLocation(745, 5);
				// PLSQLALLV1.g3:745:5: ( invoker_rights_clause | accesible_by_clause | parallel_enable_clause | result_cache_clause | streaming_clause | deterministic_key | pipelined_key )
				int alt2673 = 7;
				try
				{
					DebugEnterSubRule(2673);
					try
					{
						DebugEnterDecision(2673, false);
						int LA2673_0 = input.LA(1);
						
						// First checks that the identifier's text is one of the seven accepted
						// words, ignoring case, and then dispatches by that text. Example:
						// "Pipelined" matches case-insensitively and gives alt 7, which calls
						// pipelined_key.
						if ((LA2673_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "result_cache") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel_enable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deterministic") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "authid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pipelined") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "accessible") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster"))))
						{
							int LA2673_1 = input.LA(2);
							
							if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "authid")))
							{
								alt2673 = 1;
							}
							else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "accessible")))
							{
								alt2673 = 2;
							}
							else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel_enable")))
							{
								alt2673 = 3;
							}
							else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "result_cache")))
							{
								alt2673 = 4;
							}
							else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")))
							{
								// Both "cluster" and the reserved ORDER token lead to
								// streaming_clause.
								alt2673 = 5;
							}
							else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deterministic")))
							{
								alt2673 = 6;
							}
							else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pipelined")))
							{
								alt2673 = 7;
							}
							else 
							{
							    if (state.backtracking > 0) {state.failed = true; return ;}
							    NoViableAltException nvae_d2673s1 =
								    new NoViableAltException("", 1244, 1, input);
							
							    DebugRecognitionException(nvae_d2673s1);
							    throw nvae_d2673s1;
							}
						}
						else if ((LA2673_0 == SQL92_RESERVED_ORDER))
						{
							alt2673 = 5;
						}
						else 
						{
						    // Any token other than the accepted identifiers or ORDER fails while
						    // backtracking, or otherwise throws to the catch below.
						    if (state.backtracking > 0) {state.failed = true; return ;}
						    NoViableAltException nvae_d2673s0 =
							    new NoViableAltException("", 1244, 0, input);
						
						    DebugRecognitionException(nvae_d2673s0);
						    throw nvae_d2673s0;
						}
					}
					finally
					{
						DebugExitDecision(2673);
					}
					switch (alt2673)
					{
					// Each case calls the single matching sub-rule and then returns, so exactly
					// one option is consumed per call.
					case 1:
						DebugEnterAlt(1);
						// PLSQLALLV1.g3:746:7: invoker_rights_clause
						{
						DebugLocation(746, 7);
						PushFollow(Follow._invoker_rights_clause_in_package_object_options_clause24672);
						invoker_rights_clause();
						PopFollow();
						if (state.failed) return ;
						}
						break;
					case 2:
						DebugEnterAlt(2);
						// PLSQLALLV1.g3:747:7: accesible_by_clause
						{
						DebugLocation(747, 7);
						PushFollow(Follow._accesible_by_clause_in_package_object_options_clause24674);
						accesible_by_clause();
						PopFollow();
						if (state.failed) return ;
						}
						break;
					case 3:
						DebugEnterAlt(3);
						// PLSQLALLV1.g3:748:7: parallel_enable_clause
						{
						DebugLocation(748, 7);
						PushFollow(Follow._parallel_enable_clause_in_package_object_options_clause24676);
						parallel_enable_clause();
						PopFollow();
						if (state.failed) return ;
						}
						break;
					case 4:
						DebugEnterAlt(4);
						// PLSQLALLV1.g3:749:7: result_cache_clause
						{
						DebugLocation(749, 7);
						PushFollow(Follow._result_cache_clause_in_package_object_options_clause24678);
						result_cache_clause();
						PopFollow();
						if (state.failed) return ;
						}
						break;
					case 5:
						DebugEnterAlt(5);
						// PLSQLALLV1.g3:750:7: streaming_clause
						{
						DebugLocation(750, 7);
						PushFollow(Follow._streaming_clause_in_package_object_options_clause24682);
						streaming_clause();
						PopFollow();
						if (state.failed) return ;
						}
						break;
					case 6:
						DebugEnterAlt(6);
						// PLSQLALLV1.g3:751:7: deterministic_key
						{
						DebugLocation(751, 7);
						PushFollow(Follow._deterministic_key_in_package_object_options_clause24685);
						deterministic_key();
						PopFollow();
						if (state.failed) return ;
						}
						break;
					case 7:
						DebugEnterAlt(7);
						// PLSQLALLV1.g3:752:7: pipelined_key
						{
						DebugLocation(752, 7);
						PushFollow(Follow._pipelined_key_in_package_object_options_clause24689);
						pipelined_key();
						PopFollow();
						if (state.failed) return ;
						}
						break;
					}
				}
				finally
				{
					DebugExitSubRule(2673);
				}
				}
			}
			catch (RecognitionException re)
			{
				// Reported errors are recovered here, so a bad option does not abort the enclosing
				// procedure rule.
				DebugRecognitionException(re);
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			TraceOut("package_object_options_clause", 569);
			LeaveRule("package_object_options_clause", 569);
		}
 return ;
	}

	// $ANTLR start "drop_trigger"
	// PLSQLALLV1.g3:1712:1: drop_trigger : drop_key trigger_key trigger_name ;
	[GrammarRule("drop_trigger")]
	private void drop_trigger()
	{
		// Matches DROP TRIGGER followed by a trigger name, strictly in that order; it builds no
		// item and records no position or hash.
		EnterRule("drop_trigger", 570);
		try
		{
			DebugEnterRule(GrammarFileName, "drop_trigger");
			DebugLocation(1712, 1);
			try
			{
				// PLSQLALLV1.g3:1713:3: ( drop_key trigger_key trigger_name )
				DebugEnterAlt(1);
				// PLSQLALLV1.g3:1713:5: drop_key trigger_key trigger_name
				{
				DebugLocation(1713, 5);
				// Each sub-rule must succeed before the next one starts; a failure while
				// backtracking returns at once.
				PushFollow(Follow._drop_key_in_drop_trigger24708);
				drop_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(1713, 14);
				PushFollow(Follow._trigger_key_in_drop_trigger24710);
				trigger_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(1713, 27);
				PushFollow(Follow._trigger_name_in_drop_trigger24712);
				// The trigger name is parsed but its result is not kept, so nothing from this
				// statement reaches the model here.
				trigger_name();
				PopFollow();
				if (state.failed) return ;
				}
			}
			catch (RecognitionException re)
			{
				// A mismatch is reported and recovered here, so the caller continues with the
				// following tokens.
				DebugRecognitionException(re);
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			TraceOut("drop_trigger", 570);
			LeaveRule("drop_trigger", 570);
		}
 return ;
	}
	#endregion


}
}
