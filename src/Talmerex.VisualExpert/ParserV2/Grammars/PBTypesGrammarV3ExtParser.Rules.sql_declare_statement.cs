/*
 * Parses a DECLARE statement in PowerBuilder embedded SQL and records what it references: the
 * declared name becomes a procedure item, and cursor or procedure bodies produce links to stored
 * procedures, SQL text or executed atoms. The method reads the declared name and an optional
 * DYNAMIC, then branches on CURSOR or PROCEDURE. The CURSOR branch then chooses between a select
 * statement, a stored-procedure call and an atom. Every side effect is guarded by
 * state.backtracking == 0, so speculative predicate runs consume tokens without creating items or
 * links. Recognition or runtime errors are reported, and input is skipped past the next semicolon
 * so parsing can resume at the following statement.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;

using System.Web;

using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PBTypesGrammarV3ExtParser : BaseParser
	{
		// $ANTLR start "sql_declare_statement"
		[GrammarRule("sql_declare_statement")]
		private void sql_declare_statement()
		{
			// Custom entry hook that runs before the standard ANTLR rule tracing;
			// LeaveRule_sql_declare_statement in the finally block is its matching exit.
			EnterRule_sql_declare_statement();
			// The same rule name and LPAREN value are passed to LeaveRule at the end, so the enter
			// and leave calls stay paired on every exit path.
			EnterRule("sql_declare_statement", LPAREN);
			// Holds the EXECUTE keyword token when one is matched on any branch; it stays null
			// when EXECUTE is absent, and that null is then passed on to GenerateAndAddLink and
			// SetExecuteStatementDescriptionAndPosition.
			IToken t1 = null;
			// declareName is the declared cursor or procedure name, s is a select statement, sql
			// and p2 are stored-procedure identifiers in the cursor form, and p1 and p2 are
			// identifiers in the procedure form.
			ParserRuleReturnScope<IToken> declareName = null;
			ParserRuleReturnScope<IToken> s = null;
			ParserRuleReturnScope<IToken> sql = null;
			// In the procedure form p1 is the first identifier after FOR and p2 is an optional
			// second one after = or EXECUTE; the link later uses p2 ?? p1, so the second
			// identifier wins when present.
			ParserRuleReturnScope<IToken> p1 = null;
			ParserRuleReturnScope<IToken> p2 = null;
			// p is a parameter list written inside parentheses and par2 is a list written without
			// them; at most one of them is filled by each alternative, and the link code picks
			// par2 ?? p.
			PBTypesGrammarV3ExtParser.parameters_return p = default(PBTypesGrammarV3ExtParser.parameters_return);
			PBTypesGrammarV3ExtParser.parameters_return par2 = default(PBTypesGrammarV3ExtParser.parameters_return);

			// Result of atom() on the cursor path that executes an expression; it is handed to
			// GenerateAndAddLink together with the token where the atom began.
			VEDependantLink link = null;
			// Set only when an EXECUTE token is matched; it later becomes the statement container
			// in the atom path, replacing the procedure item set at the start.
			ExecuteStatementData executeLink = null;
			// First token of the atom, captured before atom() consumes it so the generated link
			// can be placed at the atom's start position.
			IToken tStart = null;

			// Errors thrown anywhere below are caught at the end of the method, which resyncs on
			// SEMI; in backtracking mode failures instead set state.failed and return early, which
			// still runs the finally block.
			try
			{
				{
					// Match sets state.failed instead of throwing while backtracking, so every
					// match and subrule call is followed by a failed check that abandons the rule
					// at once.
					Match(input, DECLARE, Follow._DECLARE_in_sql_declare_statement9763); if (state.failed) return ;

					// PushFollow records the tokens expected after this subrule so the runtime's
					// error recovery knows where to resync; PopFollow must be called after every
					// such call to keep the follow stack balanced.
					PushFollow(Follow._identifier_name_in_sql_declare_statement9767);
					declareName = identifier_name();
					PopFollow();
					if (state.failed) return ;

					// The procedure item is created only on a real parse, because predicate
					// evaluation re-enters rules speculatively and would otherwise create
					// duplicate items.
					if ( (state.backtracking == 0) )
					{
						// The declared name becomes the container for links created later in this
						// statement; setting it before any branch runs makes stored-procedure and
						// SQL links attach to it.
						VEPowerBuilderObjectItem procedureItem = CreatePBSqlProcedureItem(declareName);
						SetStatementContainer((VEParserItemBase)procedureItem);
					}

					// Optional DYNAMIC keyword: alt446 defaults to 2, meaning skip, and switches
					// to 1 only when the next token is DYNAMIC. The keyword is consumed and has no
					// other effect.
					int alt446 = 2;
					try
					{
						try
						{
							{
								// The same pattern recurs throughout: LA(1) peeks at the next
								// token type without consuming it, an alt variable picks the
								// branch, and the switch runs it. An alt left at its default
								// selects no case.
								int LA446_1 = input.LA(1);

								if ((LA446_1 == DYNAMIC))
								{
									alt446 = 1;
								}
							}
						}
						finally
						{
						}
						int LA446_1_ = alt446;
						int switchValue446 = LA446_1_;
						switch (switchValue446)
						{
							case 1:
							{
								Match(input, DYNAMIC, Follow._DYNAMIC_in_sql_declare_statement9771); if (state.failed) return ;

							}
							break;

						}
					}
					finally
					{
					}

					// Required choice between CURSOR FOR and PROCEDURE FOR; any other token makes
					// this alternative fail.
					int alt453 = 2;
					try
					{
						try
						{
							{
								int LA453_1 = input.LA(1);

								if ((LA453_1 == CURSOR))
								{
									alt453 = 1;
								}
								else if ((LA453_1 == PROCEDURE))
								{
									alt453 = 2;
								}
								else
								{
									// While backtracking, the rule fails quietly so the caller's
									// predicate can try something else; on a real parse
									// NoViableAltException is raised and handled by the catch at
									// the end of the method.
									if (state.backtracking > 0) {state.failed = true; return ;}
									NoViableAltException nvae =
										new NoViableAltException("", 444, 0, input);

									throw nvae;
								}
							}
						}
						finally
						{
						}
						int LA453_1_ = alt453;
						int switchValue453 = LA453_1_;
						switch (switchValue453)
						{
							case 1:
							{
								// CURSOR must be followed by FOR; either mismatch ends the rule
								// through the failed check or an exception.
								Match(input, CURSOR, Follow._CURSOR_in_sql_declare_statement9779); if (state.failed) return ;

								Match(input, FOR, Follow._FOR_in_sql_declare_statement9781); if (state.failed) return ;

								// After CURSOR FOR, alt436 chooses between a select statement (1)
								// and an optional EXECUTE followed by a procedure or atom (2).
								int alt436 = 2;
								try
								{
									try
									{
										int LA436_1 = input.LA(1);

										// The select form needs one of three start tokens and a
										// successful speculative parse by synpred32. The predicate
										// is evaluated only when the token test passes, so a
										// nonmatching token never triggers a backtracking run.
										if (((LA436_1 == WITH || LA436_1 == 121 || LA436_1 == 183) && (EvaluatePredicate(synpred32_PBTypesGrammarV3Ext_fragment))))
										{
											alt436 = 1;
										}
										else if ((LA436_1 == 5 || LA436_1 == 8 || (LA436_1 >= BLOB && LA436_1 <= BYTE) || (LA436_1 >= CHAR && LA436_1 <= CHARACTER) || (LA436_1 >= CLOSE && LA436_1 <= COLON) || LA436_1 == COMMIT || (LA436_1 >= DATETIME && LA436_1 <= DECIMAL) || LA436_1 == 41 || LA436_1 == 44 || LA436_1 == 50 || (LA436_1 >= DQUOTED_STRING && LA436_1 <= DynamicIdentifier) || LA436_1 == ENUM || (LA436_1 >= EVENT && LA436_1 <= EXECUTE) || LA436_1 == 67 || LA436_1 == 72 || LA436_1 == 79 || LA436_1 == 82 || LA436_1 == 94 || LA436_1 == 98 || LA436_1 == 100 || (LA436_1 >= INT && LA436_1 <= INTEGER) || (LA436_1 >= LOCAL && LA436_1 <= LONGPTR) || LA436_1 == 124 || LA436_1 == 139 || LA436_1 == 141 || LA436_1 == 144 || (LA436_1 >= OUT && LA436_1 <= OUTPUT) || LA436_1 == 149 || LA436_1 == 156 || LA436_1 == 163 || LA436_1 == 170 || LA436_1 == 174 || LA436_1 == 176 || LA436_1 == 178 || (LA436_1 >= STATIC && LA436_1 <= STRING) || LA436_1 == SUPER || (LA436_1 >= TIME && LA436_1 <= TIMETYPE) || (LA436_1 >= TRIGGER && LA436_1 <= TRUE) || (LA436_1 >= UINT && LA436_1 <= UNSIGNEDLONG) || LA436_1 == UPDATE || LA436_1 == WINDOW))
										{
											// Any token in this larger start set, including
											// EXECUTE and COLON, goes to the
											// execute/procedure/atom alternative; a token outside
											// both sets raises the no-viable-alternative case
											// below.
											alt436 = 2;
										}
										else
										{
											// Same quiet-fail or throw rule as above, used for
											// tokens that can start neither cursor body.
											if (state.backtracking > 0) {state.failed = true; return ;}
											NoViableAltException nvae =
												new NoViableAltException("", 433, 0, input);

											throw nvae;
										}
									}
									finally
									{
									}
									int LA436_1_ = alt436;
									int switchValue436 = LA436_1_;
									switch (switchValue436)
									{
										case 1:
										{
											// s carries the parsed select; its start and stop
											// tokens are what the link helpers read.
											PushFollow(Follow._selectStatement_in_sql_declare_statement9803);
											s = selectStatement();
											PopFollow();
											if (state.failed) return ;

											// Links come from the select only on a real parse:
											// first parameter links for variables referenced in
											// the SQL, then a link for the SQL text itself.
											if ( (state.backtracking == 0) )
											{
												CreateParameterLinksFromSQLStatement(s);
												CreateSqlStringLink(s, 0);
												// No SEMI is matched in this alternative; this call
												// moves the input to the statement terminator when
												// the select rule has not already done so.
												SkipToSemiIfNotSkippedToSemi();
											}

										}
										break;
										case 2:
										{
											// Optional EXECUTE before the procedure or atom; when
											// present it also creates the execute statement record
											// kept in executeLink.
											int alt437 = 2;
											try
											{
												try
												{
													int LA437_1 = input.LA(1);

													if ((LA437_1 == EXECUTE))
													{
														alt437 = 1;
													}
												}
												finally
												{
												}
												int LA437_1_ = alt437;
												int switchValue437 = LA437_1_;
												switch (switchValue437)
												{
													case 1:
													{
														// The matched token is kept in t1 because the
														// execute statement's description and position are
														// later derived from it.
														t1=(IToken)Match(input,EXECUTE,Follow._EXECUTE_in_sql_declare_statement9822); if (state.failed) return ;

														if ( (state.backtracking == 0) )
														{
															executeLink = CreateExecuteStatement(t1);
														}

													}
													break;

												}
											}
											finally
											{
											}

											// alt432 decides between a stored-procedure call (1)
											// and a single executed atom (2). Tokens in the first
											// case list are ambiguous, so the synpred33 predicate
											// tries the stored-procedure form; if that fails the
											// atom form is taken. Tokens in the second list can
											// only start an atom.
											int alt432 = 2;
											try
											{
												try
												{
													switch (input.LA(1))
													{
														case 5:
														case 24:
														case 41:
														case 53:
														case 55:
														case 94:
														case 98:
														case 100:
														case 116:
														case 124:
														case 139:
														case 146:
														case 147:
														case 149:
														case 163:
														case 170:
														case 176:
														case 191:
														{
															int LA432_2 = input.LA(2);

															// The predicate runs a speculative parse with
															// state.backtracking raised, so no links are created
															// during the test; on failure the else branch always
															// picks the atom form.
															if ((EvaluatePredicate(synpred33_PBTypesGrammarV3Ext_fragment)))
															{
																alt432 = 1;
															}
															else if ((true))
															{
																alt432 = 2;
															}
														}
														break;
														case 8:
														case 12:
														case 13:
														case 14:
														case 19:
														case 20:
														case 23:
														case 26:
														case 35:
														case 36:
														case 37:
														case 38:
														case 44:
														case 50:
														case 54:
														case 60:
														case 63:
														case 67:
														case 72:
														case 79:
														case 82:
														case 102:
														case 103:
														case 117:
														case 118:
														case 119:
														case 141:
														case 144:
														case 156:
														case 174:
														case 178:
														case 190:
														case 192:
														case 194:
														case 203:
														case 204:
														case 206:
														case 207:
														case 211:
														case 212:
														case 213:
														case 214:
														case 216:
														case 223:
														{
															alt432 = 2;
														}
														break;
														default:
														{
															// A token in neither list cannot begin either form,
															// so the usual quiet fail or NoViableAltException
															// follows.
															if (state.backtracking > 0) {state.failed = true; return ;}
															NoViableAltException nvae =
																new NoViableAltException("", 432, 0, input);

															throw nvae;
														}
													}
												}
												finally
												{
												}
												int LA432_1_ = alt432;
												int switchValue432 = LA432_1_;
												switch (switchValue432)
												{
													case 1:
													{
														// Stored-procedure call form: [:] procId [= [:]
														// procId] [ (params) | params ] [,] [USING
														// expression] ; where the colon marks a host
														// variable and is matched and then discarded.
														int alt438 = 2;
														try
														{
															try
															{
																int LA438_1 = input.LA(1);

																if ((LA438_1 == COLON))
																{
																	alt438 = 1;
																}
															}
															finally
															{
															}
															int LA438_1_ = alt438;
															int switchValue438 = LA438_1_;
															switch (switchValue438)
															{
																case 1:
																{
																	Match(input, COLON, Follow._COLON_in_sql_declare_statement9882); if (state.failed) return ;

																}
																break;

															}
														}
														finally
														{
														}

														// sql receives the first identifier; with "a = b"
														// sql is a and p2 is b, and with just "a" p2 stays
														// null, and both values are passed to
														// CreateStoredProcedureLinkEx.
														PushFollow(Follow._storedProcedureId_in_sql_declare_statement9887);
														sql = storedProcedureId();
														PopFollow();
														if (state.failed) return ;

														// Optional "= identifier" part, entered only when
														// the next token is EQUAL.
														int alt439 = 2;
														try
														{
															try
															{
																int LA439_1 = input.LA(1);

																if ((LA439_1 == EQUAL))
																{
																	alt439 = 1;
																}
															}
															finally
															{
															}
															int LA439_1_ = alt439;
															int switchValue439 = LA439_1_;
															switch (switchValue439)
															{
																case 1:
																{
																	Match(input, EQUAL, Follow._EQUAL_in_sql_declare_statement9913); if (state.failed) return ;

																	int alt440 = 2;
																	try
																	{
																		try
																		{
																			int LA440_1 = input.LA(1);

																			if ((LA440_1 == COLON))
																			{
																				alt440 = 1;
																			}
																		}
																		finally
																		{
																		}
																		int LA440_1_ = alt440;
																		int switchValue440 = LA440_1_;
																		switch (switchValue440)
																		{
																			case 1:
																			{
																				Match(input, COLON, Follow._COLON_in_sql_declare_statement9916); if (state.failed) return ;

																			}
																			break;

																		}
																	}
																	finally
																	{
																	}

																	// The second identifier goes into p2, the same
																	// variable the procedure branch uses for its own
																	// second identifier.
																	PushFollow(Follow._storedProcedureId_in_sql_declare_statement9922);
																	p2 = storedProcedureId();
																	PopFollow();
																	if (state.failed) return ;

																}
																break;

															}
														}
														finally
														{
														}

														// alt443 has three outcomes: 1 for a parenthesized
														// parameter list, 2 for a bare list, 3 (the default)
														// for no parameters at all. A leading LPAREN is
														// ambiguous because a bare list can itself start
														// with a parenthesis, so synpred34 decides.
														int alt443 = 3;
														try
														{
															try
															{
																int LA443_1 = input.LA(1);

																if ((LA443_1 == LPAREN))
																{
																	int LA443_2 = input.LA(2);

																	// If the speculative parse of the parenthesized form
																	// fails, the LPAREN is treated as the start of a
																	// bare parameter list.
																	if ((EvaluatePredicate(synpred34_PBTypesGrammarV3Ext_fragment)))
																	{
																		alt443 = 1;
																	}
																	else if ((true))
																	{
																		alt443 = 2;
																	}
																}
																else if ((LA443_1 == 5 || LA443_1 == 8 || (LA443_1 >= BLOB && LA443_1 <= BYTE) || (LA443_1 >= CHAR && LA443_1 <= CHARACTER) || (LA443_1 >= CLOSE && LA443_1 <= COLON) || LA443_1 == 26 || LA443_1 == 32 || (LA443_1 >= DATETIME && LA443_1 <= DECIMAL) || LA443_1 == 41 || LA443_1 == 44 || LA443_1 == 50 || (LA443_1 >= DQUOTED_STRING && LA443_1 <= DynamicIdentifier) || LA443_1 == 60 || LA443_1 == 63 || LA443_1 == 67 || LA443_1 == 72 || LA443_1 == 79 || LA443_1 == 82 || LA443_1 == 88 || LA443_1 == 94 || LA443_1 == 98 || LA443_1 == 100 || (LA443_1 >= INT && LA443_1 <= INTEGER) || LA443_1 == LCURLY || (LA443_1 >= LOCAL && LA443_1 <= LONGPTR) || (LA443_1 >= MERGE && LA443_1 <= MINUS) || (LA443_1 >= NOT && LA443_1 <= NULL) || LA443_1 == 141 || LA443_1 == 144 || (LA443_1 >= OUT && LA443_1 <= OUTPUT) || LA443_1 == 149 || LA443_1 == 151 || LA443_1 == 156 || LA443_1 == 163 || LA443_1 == 170 || LA443_1 == 174 || LA443_1 == 176 || LA443_1 == 178 || (LA443_1 >= STATIC && LA443_1 <= STRING) || LA443_1 == SUPER || (LA443_1 >= TIME && LA443_1 <= TIMETYPE) || (LA443_1 >= TRIGGER && LA443_1 <= TRUE) || (LA443_1 >= UINT && LA443_1 <= UNSIGNEDLONG) || LA443_1 == UPDATE || LA443_1 == WINDOW))
																{
																	// A token in this start set without a leading LPAREN
																	// can only begin a bare list; any other token leaves
																	// alt443 at 3 and the parameter list is skipped
																	// without error.
																	alt443 = 2;
																}
															}
															finally
															{
															}
															int LA443_1_ = alt443;
															int switchValue443 = LA443_1_;
															switch (switchValue443)
															{
																case 1:
																{
																	// Parenthesized form: the parameter list inside is
																	// optional, so "()" is accepted and leaves p null.
																	Match(input, LPAREN, Follow._LPAREN_in_sql_declare_statement9944); if (state.failed) return ;

																	int alt442 = 2;
																	try
																	{
																		try
																		{
																			int LA442_1 = input.LA(1);

																			// Parameters are parsed only when the token after
																			// LPAREN can start a parameter, which includes a
																			// nested LPAREN; otherwise the RPAREN match follows
																			// at once.
																			if ((LA442_1 == 5 || LA442_1 == 8 || (LA442_1 >= BLOB && LA442_1 <= BYTE) || (LA442_1 >= CHAR && LA442_1 <= CHARACTER) || (LA442_1 >= CLOSE && LA442_1 <= COLON) || LA442_1 == 26 || LA442_1 == 32 || (LA442_1 >= DATETIME && LA442_1 <= DECIMAL) || LA442_1 == 41 || LA442_1 == 44 || LA442_1 == 50 || (LA442_1 >= DQUOTED_STRING && LA442_1 <= DynamicIdentifier) || LA442_1 == 60 || LA442_1 == 63 || LA442_1 == 67 || LA442_1 == 72 || LA442_1 == 79 || LA442_1 == 82 || LA442_1 == 88 || LA442_1 == 94 || LA442_1 == 98 || LA442_1 == 100 || (LA442_1 >= INT && LA442_1 <= INTEGER) || LA442_1 == LCURLY || (LA442_1 >= LOCAL && LA442_1 <= LONGPTR) || LA442_1 == LPAREN || (LA442_1 >= MERGE && LA442_1 <= MINUS) || (LA442_1 >= NOT && LA442_1 <= NULL) || LA442_1 == 141 || LA442_1 == 144 || (LA442_1 >= OUT && LA442_1 <= OUTPUT) || LA442_1 == 149 || LA442_1 == 151 || LA442_1 == 156 || LA442_1 == 163 || LA442_1 == 170 || LA442_1 == 174 || LA442_1 == 176 || LA442_1 == 178 || (LA442_1 >= STATIC && LA442_1 <= STRING) || LA442_1 == SUPER || (LA442_1 >= TIME && LA442_1 <= TIMETYPE) || (LA442_1 >= TRIGGER && LA442_1 <= TRUE) || (LA442_1 >= UINT && LA442_1 <= UNSIGNEDLONG) || LA442_1 == UPDATE || LA442_1 == WINDOW))
																			{
																				alt442 = 1;
																			}
																		}
																		finally
																		{
																		}
																		int LA442_1_ = alt442;
																		int switchValue442 = LA442_1_;
																		switch (switchValue442)
																		{
																			case 1:
																			{
																				PushFollow(Follow._parameters_in_sql_declare_statement9948);
																				p = parameters();
																				PopFollow();
																				if (state.failed) return ;

																			}
																			break;

																		}
																	}
																	finally
																	{
																	}

																	// A missing closing parenthesis fails the rule here,
																	// even when parameters were parsed.
																	Match(input, RPAREN, Follow._RPAREN_in_sql_declare_statement9951); if (state.failed) return ;

																}
																break;
																case 2:
																{
																	// Bare form stores its result in par2 so the link
																	// code can tell it apart from the parenthesized list
																	// in p.
																	PushFollow(Follow._parameters_in_sql_declare_statement9970);
																	par2 = parameters();
																	PopFollow();
																	if (state.failed) return ;

																}
																break;

															}
														}
														finally
														{
														}

														// Link creation waits until the parameters are known
														// and happens only on a real parse.
														if ( (state.backtracking == 0) )
														{
															// At most one of par2 and p is set by the switch
															// above, so this picks whichever list was parsed,
															// preferring the bare one.
															PBTypesGrammarV3ExtParser.parameters_return parRet = ((par2 != null) ? par2 : p);
															// paramList stays null when no parameters were
															// written; for "(x, y)" it is the list from p.
															List<ProcedureParameterReturnValue> paramList = (((parRet) == null) ? null : parRet.paramList);
															// Both identifiers are passed: with "a = b" the call
															// receives b as p2 and a as sql, and without "=" it
															// receives null and a.
															CreateStoredProcedureLinkEx(p2, sql, paramList);
														}

														// An optional comma is accepted before USING and is
														// consumed without effect.
														int alt445 = 2;
														try
														{
															try
															{
																int LA445_1 = input.LA(1);

																if ((LA445_1 == COMMA))
																{
																	alt445 = 1;
																}
															}
															finally
															{
															}
															int LA445_1_ = alt445;
															int switchValue445 = LA445_1_;
															switch (switchValue445)
															{
																case 1:
																{
																	Match(input, COMMA, Follow._COMMA_in_sql_declare_statement10014); if (state.failed) return ;

																}
																break;

															}
														}
														finally
														{
														}

														// Optional USING clause; its expression is parsed to
														// consume the tokens, and its result is not kept.
														int alt441 = 2;
														try
														{
															try
															{
																int LA441_1 = input.LA(1);

																if ((LA441_1 == USING))
																{
																	alt441 = 1;
																}
															}
															finally
															{
															}
															int LA441_1_ = alt441;
															int switchValue441 = LA441_1_;
															switch (switchValue441)
															{
																case 1:
																{
																	Match(input, USING, Follow._USING_in_sql_declare_statement10020); if (state.failed) return ;

																	PushFollow(Follow._expression_in_sql_declare_statement10022);
																	expression();
																	PopFollow();
																	if (state.failed) return ;

																}
																break;

															}
														}
														finally
														{
														}

														// The stored-procedure form must end with SEMI; a
														// missing one raises a recognition error that the
														// catch handles by skipping to the next SEMI.
														Match(input, SEMI, Follow._SEMI_in_sql_declare_statement10027); if (state.failed) return ;

														if ( (state.backtracking == 0) )
														{
															// Called even after SEMI has been matched; by its
															// name it only moves the input when the statement
															// end has not yet been reached.
															SkipToSemiIfNotSkippedToSemi();
														}

													}
													break;
													case 2:
													{
														// Atom form: [:] atom ; where the atom is an
														// expression being executed. A leading colon is
														// consumed here only when it is not itself part of
														// the atom.
														int alt434 = 2;
														try
														{
															try
															{
																int LA434_1 = input.LA(1);

																if ((LA434_1 == COLON))
																{
																	int LA434_2 = input.LA(2);

																	// The colon is matched here only if the token after
																	// it can begin an atom and synpred35 confirms it;
																	// otherwise alt434 keeps 2 and the colon is left for
																	// atom() to parse.
																	if (((LA434_2 == GLOBALCALL || LA434_2 == COLON || LA434_2 == SUPER || LA434_2 == 8 || (LA434_2 >= BLOB && LA434_2 <= BYTE) || (LA434_2 >= CHAR && LA434_2 <= CHARACTER) || (LA434_2 >= DATETIME && LA434_2 <= DECIMAL) || LA434_2 == DOUBLE || (LA434_2 >= INT && LA434_2 <= INTEGER) || (LA434_2 >= LONG && LA434_2 <= LONGPTR) || LA434_2 == 174 || LA434_2 == 192 || LA434_2 == 204 || (LA434_2 >= UINT && LA434_2 <= UNSIGNEDLONG) || LA434_2 == WINDOW || LA434_2 == 5 || LA434_2 == 41 || LA434_2 == 55 || LA434_2 == 94 || LA434_2 == 98 || LA434_2 == 100 || LA434_2 == 116 || LA434_2 == 124 || LA434_2 == 139 || (LA434_2 >= OUT && LA434_2 <= OUTPUT) || LA434_2 == 149 || LA434_2 == 163 || LA434_2 == 176 || LA434_2 == STEP || LA434_2 == POST || LA434_2 == TRIGGER || LA434_2 == EVENT || LA434_2 == DYNAMIC || LA434_2 == STATIC || LA434_2 == FUNCTION || LA434_2 == 23 || LA434_2 == 26 || LA434_2 == 67 || LA434_2 == 144 || LA434_2 == 178 || LA434_2 == UPDATE || LA434_2 == NUMBER || LA434_2 == FALSE || LA434_2 == TRUE || LA434_2 == ENUM || LA434_2 == DQUOTED_STRING || LA434_2 == QUOTED_STRING || LA434_2 == DIGIT || LA434_2 == TIME) && (EvaluatePredicate(synpred35_PBTypesGrammarV3Ext_fragment))))
																	{
																		alt434 = 1;
																	}
																}
															}
															finally
															{
															}
															int LA434_1_ = alt434;
															int switchValue434 = LA434_1_;
															switch (switchValue434)
															{
																case 1:
																{
																	Match(input, COLON, Follow._COLON_in_sql_declare_statement10065); if (state.failed) return ;

																}
																break;

															}
														}
														finally
														{
														}

														if ( (state.backtracking == 0) )
														{
															// LT(1) returns the next token without consuming it,
															// so tStart is the first token of the atom, taken
															// after any separate colon has been skipped.
															tStart = input.LT(1);
														}

														PushFollow(Follow._atom_in_sql_declare_statement10088);
														// atom() returns a dependent link describing what
														// the atom refers to, which is handed on to
														// GenerateAndAddLink below.
														link = atom();
														PopFollow();
														if (state.failed) return ;

														if ( (state.backtracking == 0) )
														{
															// Builds the dependency from the atom's link using
															// the EXECUTE token (null when absent) and the
															// atom's start token; this is done before SEMI is
															// matched, so the link exists even if the semicolon
															// is missing.
															GenerateAndAddLink(link, t1, tStart);
														}

														// A missing semicolon raises a recognition error,
														// and the catch then skips input up to and past the
														// next SEMI.
														Match(input, SEMI, Follow._SEMI_in_sql_declare_statement10091); if (state.failed) return ;

														if ( (state.backtracking == 0) )
														{
															// Completes the execute record using the EXECUTE
															// token; when no EXECUTE was matched, both t1 and
															// executeLink are null here.
															SetExecuteStatementDescriptionAndPosition(t1, executeLink);
															// Changes the statement container from the procedure
															// item set at the start to the execute record, after
															// all links of this statement have been added.
															SetStatementContainer(executeLink);
															SkipToSemiIfNotSkippedToSemi();
														}

													}
													break;

												}
											}
											finally
											{
											}

										}
										break;

									}
								}
								finally
								{
								}

							}
							break;
							case 2:
							{
								// PROCEDURE FOR form: [EXECUTE] [ [:] procId [ (= | EXECUTE) [:]
								// procId ] [parameters] ] [,] [USING expression] ; and every part
								// after FOR is optional.
								Match(input, PROCEDURE, Follow._PROCEDURE_in_sql_declare_statement10134); if (state.failed) return ;

								Match(input, FOR, Follow._FOR_in_sql_declare_statement10136); if (state.failed) return ;

								// Optional leading EXECUTE; like the cursor form, it creates an
								// execute record and keeps the token in t1.
								int alt448 = 2;
								try
								{
									try
									{
										int LA448_1 = input.LA(1);

										if ((LA448_1 == EXECUTE))
										{
											alt448 = 1;
										}
									}
									finally
									{
									}
									int LA448_1_ = alt448;
									int switchValue448 = LA448_1_;
									switch (switchValue448)
									{
										case 1:
										{
											t1=(IToken)Match(input,EXECUTE,Follow._EXECUTE_in_sql_declare_statement10146); if (state.failed) return ;

											if ( (state.backtracking == 0) )
											{
												executeLink = CreateExecuteStatement(t1);
											}

										}
										break;

									}
								}
								finally
								{
								}

								// The whole procedure-call part is optional: it is entered only if
								// the next token is in this start set, and otherwise parsing
								// continues with the optional comma and USING.
								int alt449 = 2;
								try
								{
									try
									{
										int LA449_1 = input.LA(1);

										if ((LA449_1 == 5 || LA449_1 == 24 || LA449_1 == 41 || LA449_1 == 53 || LA449_1 == 55 || LA449_1 == 94 || LA449_1 == 98 || LA449_1 == 100 || LA449_1 == 116 || LA449_1 == 124 || LA449_1 == 139 || (LA449_1 >= OUT && LA449_1 <= OUTPUT) || LA449_1 == 149 || LA449_1 == 163 || LA449_1 == 170 || LA449_1 == 176 || LA449_1 == STEP))
										{
											alt449 = 1;
										}
									}
									finally
									{
									}
									int LA449_1_ = alt449;
									int switchValue449 = LA449_1_;
									switch (switchValue449)
									{
										case 1:
										{
											// Optional host-variable colon before the first
											// identifier, consumed and discarded.
											int alt450 = 2;
											try
											{
												try
												{
													int LA450_1 = input.LA(1);

													if ((LA450_1 == COLON))
													{
														alt450 = 1;
													}
												}
												finally
												{
												}
												int LA450_1_ = alt450;
												int switchValue450 = LA450_1_;
												switch (switchValue450)
												{
													case 1:
													{
														Match(input, COLON, Follow._COLON_in_sql_declare_statement10182); if (state.failed) return ;

													}
													break;

												}
											}
											finally
											{
											}

											PushFollow(Follow._storedProcedureId_in_sql_declare_statement10187);
											// First procedure identifier; it is used for the link
											// only when no second identifier follows.
											p1 = storedProcedureId();
											PopFollow();
											if (state.failed) return ;

											// Optional second identifier, introduced by either
											// EQUAL or EXECUTE.
											int alt451 = 2;
											try
											{
												try
												{
													int LA451_1 = input.LA(1);

													if ((LA451_1 == EQUAL || LA451_1 == EXECUTE))
													{
														alt451 = 1;
													}
												}
												finally
												{
												}
												int LA451_1_ = alt451;
												int switchValue451 = LA451_1_;
												switch (switchValue451)
												{
													case 1:
													{
														// Exactly one of EQUAL or EXECUTE is matched here;
														// the error paths are only reachable if the
														// lookahead changed between the two checks.
														int alt452 = 2;
														try
														{
															try
															{
																int LA452_1 = input.LA(1);

																if ((LA452_1 == EQUAL))
																{
																	alt452 = 1;
																}
																else if ((LA452_1 == EXECUTE))
																{
																	alt452 = 2;
																}
																else
																{
																	if (state.backtracking > 0) {state.failed = true; return ;}
																	NoViableAltException nvae =
																		new NoViableAltException("", 436, 0, input);

																	throw nvae;
																}
															}
															finally
															{
															}
															int LA452_1_ = alt452;
															int switchValue452 = LA452_1_;
															switch (switchValue452)
															{
																case 1:
																{
																	Match(input, EQUAL, Follow._EQUAL_in_sql_declare_statement10213); if (state.failed) return ;

																}
																break;
																case 2:
																{
																	// EXECUTE here overwrites t1 and executeLink, so a
																	// second EXECUTE in the same statement replaces the
																	// record created by a leading one.
																	t1=(IToken)Match(input,EXECUTE,Follow._EXECUTE_in_sql_declare_statement10221); if (state.failed) return ;

																	if ( (state.backtracking == 0) )
																	{
																		executeLink = CreateExecuteStatement(t1);
																	}

																}
																break;

															}
														}
														finally
														{
														}

														// Optional colon before the second identifier,
														// discarded like the others.
														int alt454 = 2;
														try
														{
															try
															{
																int LA454_1 = input.LA(1);

																if ((LA454_1 == COLON))
																{
																	alt454 = 1;
																}
															}
															finally
															{
															}
															int LA454_1_ = alt454;
															int switchValue454 = LA454_1_;
															switch (switchValue454)
															{
																case 1:
																{
																	Match(input, COLON, Follow._COLON_in_sql_declare_statement10234); if (state.failed) return ;

																}
																break;

															}
														}
														finally
														{
														}

														PushFollow(Follow._storedProcedureId_in_sql_declare_statement10240);
														// The second identifier is stored in p2; with "a =
														// b", p1 is a and p2 is b.
														p2 = storedProcedureId();
														PopFollow();
														if (state.failed) return ;

													}
													break;

												}
											}
											finally
											{
											}

											// Same three-way parameter choice as in the cursor
											// form: 1 is parenthesized, 2 is bare, 3 (the default)
											// is none. synpred36 settles the ambiguous leading
											// LPAREN.
											int alt456 = 3;
											try
											{
												try
												{
													int LA456_1 = input.LA(1);

													if ((LA456_1 == LPAREN))
													{
														int LA456_2 = input.LA(2);

														// If the speculative parse of the parenthesized form
														// fails, the parenthesis is instead treated as part
														// of a bare parameter list.
														if ((EvaluatePredicate(synpred36_PBTypesGrammarV3Ext_fragment)))
														{
															alt456 = 1;
														}
														else if ((true))
														{
															alt456 = 2;
														}
													}
													else if ((LA456_1 == 5 || LA456_1 == 8 || (LA456_1 >= BLOB && LA456_1 <= BYTE) || (LA456_1 >= CHAR && LA456_1 <= CHARACTER) || (LA456_1 >= CLOSE && LA456_1 <= COLON) || LA456_1 == 26 || LA456_1 == 32 || (LA456_1 >= DATETIME && LA456_1 <= DECIMAL) || LA456_1 == 41 || LA456_1 == 44 || LA456_1 == 50 || (LA456_1 >= DQUOTED_STRING && LA456_1 <= DynamicIdentifier) || LA456_1 == 60 || LA456_1 == 63 || LA456_1 == 67 || LA456_1 == 72 || LA456_1 == 79 || LA456_1 == 82 || LA456_1 == 88 || LA456_1 == 94 || LA456_1 == 98 || LA456_1 == 100 || (LA456_1 >= INT && LA456_1 <= INTEGER) || LA456_1 == LCURLY || (LA456_1 >= LOCAL && LA456_1 <= LONGPTR) || (LA456_1 >= MERGE && LA456_1 <= MINUS) || (LA456_1 >= NOT && LA456_1 <= NULL) || LA456_1 == 141 || LA456_1 == 144 || (LA456_1 >= OUT && LA456_1 <= OUTPUT) || LA456_1 == 149 || LA456_1 == 151 || LA456_1 == 156 || LA456_1 == 163 || LA456_1 == 170 || LA456_1 == 174 || LA456_1 == 176 || LA456_1 == 178 || (LA456_1 >= STATIC && LA456_1 <= STRING) || LA456_1 == SUPER || (LA456_1 >= TIME && LA456_1 <= TIMETYPE) || (LA456_1 >= TRIGGER && LA456_1 <= TRUE) || (LA456_1 >= UINT && LA456_1 <= UNSIGNEDLONG) || LA456_1 == UPDATE || LA456_1 == WINDOW))
													{
														alt456 = 2;
													}
												}
												finally
												{
												}
												int LA456_1_ = alt456;
												int switchValue456 = LA456_1_;
												switch (switchValue456)
												{
													case 1:
													{
														Match(input, LPAREN, Follow._LPAREN_in_sql_declare_statement10261); if (state.failed) return ;

														int alt455 = 2;
														try
														{
															try
															{
																int LA455_1 = input.LA(1);

																// An empty "()" leaves p null because no parameter
																// start token follows the LPAREN.
																if ((LA455_1 == 5 || LA455_1 == 8 || (LA455_1 >= BLOB && LA455_1 <= BYTE) || (LA455_1 >= CHAR && LA455_1 <= CHARACTER) || (LA455_1 >= CLOSE && LA455_1 <= COLON) || LA455_1 == 26 || LA455_1 == 32 || (LA455_1 >= DATETIME && LA455_1 <= DECIMAL) || LA455_1 == 41 || LA455_1 == 44 || LA455_1 == 50 || (LA455_1 >= DQUOTED_STRING && LA455_1 <= DynamicIdentifier) || LA455_1 == 60 || LA455_1 == 63 || LA455_1 == 67 || LA455_1 == 72 || LA455_1 == 79 || LA455_1 == 82 || LA455_1 == 88 || LA455_1 == 94 || LA455_1 == 98 || LA455_1 == 100 || (LA455_1 >= INT && LA455_1 <= INTEGER) || LA455_1 == LCURLY || (LA455_1 >= LOCAL && LA455_1 <= LONGPTR) || LA455_1 == LPAREN || (LA455_1 >= MERGE && LA455_1 <= MINUS) || (LA455_1 >= NOT && LA455_1 <= NULL) || LA455_1 == 141 || LA455_1 == 144 || (LA455_1 >= OUT && LA455_1 <= OUTPUT) || LA455_1 == 149 || LA455_1 == 151 || LA455_1 == 156 || LA455_1 == 163 || LA455_1 == 170 || LA455_1 == 174 || LA455_1 == 176 || LA455_1 == 178 || (LA455_1 >= STATIC && LA455_1 <= STRING) || LA455_1 == SUPER || (LA455_1 >= TIME && LA455_1 <= TIMETYPE) || (LA455_1 >= TRIGGER && LA455_1 <= TRUE) || (LA455_1 >= UINT && LA455_1 <= UNSIGNEDLONG) || LA455_1 == UPDATE || LA455_1 == WINDOW))
																{
																	alt455 = 1;
																}
															}
															finally
															{
															}
															int LA455_1_ = alt455;
															int switchValue455 = LA455_1_;
															switch (switchValue455)
															{
																case 1:
																{
																	PushFollow(Follow._parameters_in_sql_declare_statement10265);
																	p = parameters();
																	PopFollow();
																	if (state.failed) return ;

																}
																break;

															}
														}
														finally
														{
														}

														Match(input, RPAREN, Follow._RPAREN_in_sql_declare_statement10268); if (state.failed) return ;

													}
													break;
													case 2:
													{
														// Bare parameter list, kept in par2 as in the cursor
														// form.
														PushFollow(Follow._parameters_in_sql_declare_statement10286);
														par2 = parameters();
														PopFollow();
														if (state.failed) return ;

													}
													break;

												}
											}
											finally
											{
											}

											// The link is created only on a real parse and only
											// when the procedure-call part was present.
											if ( (state.backtracking == 0) )
											{
												// Picks the parsed list, preferring the bare one;
												// with no parameters both are null and paramList
												// ends up null.
												PBTypesGrammarV3ExtParser.parameters_return parRet = ((par2 != null) ? par2 : p);
												List<ProcedureParameterReturnValue> paramList = (((parRet) == null) ? null : parRet.paramList);
												// The second identifier wins when present: "a = b"
												// links to b, and a lone "a" links to a.
												CreateStoredProcedureLink(p2 ?? p1, paramList);
											}

										}
										break;

									}
								}
								finally
								{
								}

								// Optional comma before USING, consumed and ignored.
								int alt457 = 2;
								try
								{
									try
									{
										int LA457_1 = input.LA(1);

										if ((LA457_1 == COMMA))
										{
											alt457 = 1;
										}
									}
									finally
									{
									}
									int LA457_1_ = alt457;
									int switchValue457 = LA457_1_;
									switch (switchValue457)
									{
										case 1:
										{
											Match(input, COMMA, Follow._COMMA_in_sql_declare_statement10325); if (state.failed) return ;

										}
										break;

									}
								}
								finally
								{
								}

								// Optional USING clause; its expression is parsed only to consume
								// tokens, and nothing is recorded from it.
								int alt458 = 2;
								try
								{
									try
									{
										int LA458_1 = input.LA(1);

										if ((LA458_1 == USING))
										{
											alt458 = 1;
										}
									}
									finally
									{
									}
									int LA458_1_ = alt458;
									int switchValue458 = LA458_1_;
									switch (switchValue458)
									{
										case 1:
										{
											Match(input, USING, Follow._USING_in_sql_declare_statement10331); if (state.failed) return ;

											PushFollow(Follow._expression_in_sql_declare_statement10333);
											expression();
											PopFollow();
											if (state.failed) return ;

										}
										break;

									}
								}
								finally
								{
								}

								// Both procedure forms end with SEMI; a missing one raises a
								// recognition error and the catch recovers.
								Match(input, SEMI, Follow._SEMI_in_sql_declare_statement10338); if (state.failed) return ;

								if ( (state.backtracking == 0) )
								{
									// Runs after SEMI has been matched and, by its name, moves
									// forward only if the statement end has not been reached yet.
									SkipToSemiIfNotSkippedToSemi();
								}

							}
							break;

						}
					}
					finally
					{
					}

				}

			}
			catch (RecognitionException e)
			{

			        // Recovery skips everything up to the next SEMI and then consumes it, so the
			        // next statement starts cleanly. If no SEMI remains, ConsumeUntil stops at end
			        // of input and nothing more is consumed.
			        ReportError(e);
			        // ConsumeUntil stops before the SEMI; the following line consumes it only if
			        // it is really there.
			        ConsumeUntil(input, SEMI);
			        if(input.LA(1) == SEMI) input.Consume();
			}
			catch (Exception e)
			{
			    // Any non-ANTLR exception raised while building items or links is wrapped so that
			    // it passes through the same error reporting, and the input is resynced the same
			    // way.
			    ReportError(new RecognitionException("InnerException",e));
			    ConsumeUntil(input, SEMI);
			    if(input.LA(1) == SEMI) input.Consume();
			}

			finally
			{
				// The finally block runs on every exit, including early returns after state.failed
				// and both catch paths, so rule tracing and the custom leave hook always pair with
				// the calls at the start.
				LeaveRule("sql_declare_statement", LPAREN);
				// Custom exit hook matching EnterRule_sql_declare_statement, run after the
				// standard LeaveRule.
				LeaveRule_sql_declare_statement();
			}
		}
		// $ANTLR end "sql_declare_statement"
	}
}
