/*
 * Recognises one EXEC or EXECUTE statement and its arguments, and records the dependency links it
 * finds. execute_sp_function_statement consumes the following parts in order: the keyword, an
 * optional return-status variable, the called module name or a variable holding it, an optional
 * procedure number, the parameters, the WITH options and a final semicolon. It calls
 * execute_parameters once for each comma-separated argument and merges each returned link list
 * into its own local list. That list, and the extended-property data gathered from the arguments,
 * are passed on only in the final action block, after the whole statement has matched. Every
 * semantic action is guarded by state.backtracking == 0, so the speculative synpred parses consume
 * tokens without creating items or links.
 */
#pragma warning disable 168, 219
#pragma warning disable 162
using System.Diagnostics.CodeAnalysis;


using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

using Antlr.Runtime.Tree;

namespace	Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class TransactSQLParser : BaseParser
	{
		// $ANTLR start "execute_sp_function_statement"
		// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7792:1: execute_sp_function_statement : ( exec_key | execute_key ) ( Variable ASSIGNEQUAL )? module_name ( SEMICOLON Integer )? ( execute_parameters ( COMMA execute_parameters )* )? ( with_key execute_option ( COMMA execute_option )* )? ( SEMICOLON )? ;
		[GrammarRule("execute_sp_function_statement")]
		private void execute_sp_function_statement()
		{
            // Rule index 196 pairs EnterRule here with LeaveRule in the finally. Every exit runs
            // both, including the early returns on state.failed.
            EnterRule("execute_sp_function_statement", 196);
			TraceIn("execute_sp_function_statement", 196);
			IToken variable156 = default(IToken);
			IToken variable152 = default(IToken);
			ParserRuleReturnScope<IToken> exec_key149 = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> execute_key150 = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> module_name151 = default(ParserRuleReturnScope<IToken>);
			TransactSQLParser.execute_parameters_return execute_parameters153 = default(TransactSQLParser.execute_parameters_return);
			TransactSQLParser.execute_parameters_return execute_parameters154 = default(TransactSQLParser.execute_parameters_return);
			// Collects every link found in this statement: the return-status variable, the module
			// name or module variable, and each argument's links. It stays local until
			// AddLinksToCollection near the end.
			List<VETSqlServerLink> linksInExecute = new List<VETSqlServerLink>();
			// This is read before any token is consumed, so it is the EXEC or EXECUTE keyword
			// token. CloseExecuteItemScope receives it at the end.
			IToken executeToken = input.LT(1);
			// This is filled in two steps. PropertyName is set when the called module is
			// sp_addextendedproperty. Then each argument is given to PopulateExtendedProperties in
			// order, and ProcessExtendedProperties runs last.
			TSQLExtendedProperties extendedProperties = new TSQLExtendedProperties();

			try { DebugEnterRule(GrammarFileName, "execute_sp_function_statement");
			DebugLocation(7792, 1);
			// A RecognitionException thrown anywhere below is reported and recovered in the catch,
			// and the method then returns normally. In that case the final action block is
			// skipped.
			try
			{
				// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7795:1: ( ( exec_key | execute_key ) ( Variable ASSIGNEQUAL )? module_name ( SEMICOLON Integer )? ( execute_parameters ( COMMA execute_parameters )* )? ( with_key execute_option ( COMMA execute_option )* )? ( SEMICOLON )? )
				DebugEnterAlt(1);
				// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7797:2: ( exec_key | execute_key ) ( Variable ASSIGNEQUAL )? module_name ( SEMICOLON Integer )? ( execute_parameters ( COMMA execute_parameters )* )? ( with_key execute_option ( COMMA execute_option )* )? ( SEMICOLON )?
				{
				DebugLocation(7797, 2);
				// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7797:2: ( exec_key | execute_key )
				int alt204 = 2;
				try { DebugEnterSubRule(204);
				try { DebugEnterDecision(204, false);
				// One token of lookahead chooses the keyword: EXEC gives alternative 1, EXECUTE
				// gives 2, and any other token is an error.
				int LA204_0 = input.LA(1);

				if ((LA204_0 == EXEC))
				{
					alt204 = 1;
				}
				else if ((LA204_0 == EXECUTE))
				{
					alt204 = 2;
				}
				else
				{
					// While backtracking, a mismatch only sets state.failed and returns, so the
					// enclosing speculative parse can try something else. Outside backtracking, a
					// NoViableAltException is thrown and handled by the rule's catch.
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae = new NoViableAltException("", 204, 0, input);

					DebugRecognitionException(nvae);
					throw nvae;
				}
				} finally { DebugExitDecision(204); }
				switch (alt204)
				{
				case 1:
					DebugEnterAlt(1);
					// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7798:5: exec_key
					{
					DebugLocation(7798, 5);
					PushFollow(Follow._exec_key_in_execute_sp_function_statement3686);
					exec_key149 = exec_key();
					PopFollow();

					if (state.failed) return ;
					DebugLocation(7799, 5);
					if ( (state.backtracking == 0) ) {
					   // Opens the execute item from the keyword's return scope before the rest of
					   // the statement is parsed. The EXECUTE branch makes the same call.
					   CreateExecuteItem(exec_key149, VEItemType.TS_Execute); 
					}
					}
					break;
				case 2:
					DebugEnterAlt(2);
					// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7801:5: execute_key
					{
					DebugLocation(7801, 5);
					PushFollow(Follow._execute_key_in_execute_sp_function_statement3693);
					execute_key150 = execute_key();
					PopFollow();

					if (state.failed) return ;
					DebugLocation(7802, 5);
					if ( (state.backtracking == 0) ) {
					   CreateExecuteItem(execute_key150, VEItemType.TS_Execute); 
					}
					}
					break;

				}
				} finally { DebugExitSubRule(204); }

				DebugLocation(7805, 2);
				// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7805:2: ( Variable ASSIGNEQUAL )?
				int alt205 = 2;
				try { DebugEnterSubRule(205);
				try { DebugEnterDecision(205, false);
				int LA205_0 = input.LA(1);

				if ((LA205_0 == Variable))
				{
					// Two tokens are needed because a lone Variable here also starts the
					// module-variable form (EXEC @name). Only Variable followed by ASSIGNEQUAL, as
					// in EXEC @rc = proc, is taken as a return-status assignment.
					int LA205_1 = input.LA(2);

					if ((LA205_1 == ASSIGNEQUAL))
					{
						alt205 = 1;
					}
				}
				} finally { DebugExitDecision(205); }
				switch (alt205)
				{
				case 1:
					DebugEnterAlt(1);
					// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7806:5: Variable ASSIGNEQUAL
					{
					DebugLocation(7806, 5);
					variable156=(IToken)Match(input,Variable,Follow._Variable_in_execute_sp_function_statement3703); if (state.failed) return ;
					DebugLocation(7807, 5);
					if ( (state.backtracking==0) ) {
					  // The return-status variable gets its link before the = is matched. The
					  // decision already saw ASSIGNEQUAL as the second token, so the Match below
					  // finds it.
					  CreateVariableLink(linksInExecute, variable156); 
					}
					DebugLocation(7808, 5);
					Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_execute_sp_function_statement3706); if (state.failed) return ;
					}
					break;

				}
				} finally { DebugExitSubRule(205); }

				// Exactly one of two forms must follow: a module name, or a Variable holding the
				// module to run.
				DebugLocation(7810, 2);
				// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7810:2: ( module_name | Variable )
				int alt208 = 2;
				try { DebugEnterSubRule(208);
				try { DebugEnterDecision(208, false);
				int LA208_0 = input.LA(1);

				// The first token decides between the two forms. The accepted set lists keyword
				// tokens such as FAST, IDENTITY, MERGE, TARGET and VIEW alongside other token
				// types, so those words can still be called as module names.
				if ((LA208_0 == 15 || LA208_0 == 18 || LA208_0 == 20 || LA208_0 == 34 || LA208_0 == 38 || LA208_0 == 43 || LA208_0 == 46 || LA208_0 == 68
					|| (LA208_0 >= EXPAND && LA208_0 <= EXPLICIT) || (LA208_0 >= FAST && LA208_0 <= FASTFIRSTROW)
					|| LA208_0 == 85 || LA208_0 == 125 || LA208_0 == 130
					|| (LA208_0 >= IDENTITY && LA208_0 <= IDENTITYCOL) || LA208_0 == IO || (LA208_0 >= KEEP && LA208_0 <= KEEPFIXED) || LA208_0 == LOOP || (LA208_0 >= MATCHED && LA208_0 <= MERGE)
					|| LA208_0 == 172 || LA208_0 == 174 || LA208_0 == 181 || LA208_0 == 194 || LA208_0 == 196 || LA208_0 == 206 || LA208_0 == 209 || LA208_0 == 213 || LA208_0 == 215
					|| (LA208_0 >= REFERENCES && LA208_0 <= REPEATABLEREAD) || LA208_0 == ROBUST || (LA208_0 >= ROLLUP && LA208_0 <= ROWLOCK)
					|| LA208_0 == 237 || LA208_0 == 244
					|| (LA208_0 >= TABLOCK && LA208_0 <= TARGET)
					|| LA208_0 == 255 || LA208_0 == 270 || LA208_0 == 272
					|| (LA208_0 >= VIEW && LA208_0 <= VIEWS) || (LA208_0 >= XLOCK && LA208_0 <= XMLDATA)))
				{
					alt208 = 1;
				}
				else if ((LA208_0 == Variable))
				{
					alt208 = 2;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae = new NoViableAltException("", 208, 0, input);

					DebugRecognitionException(nvae);
					throw nvae;
				}
				} finally { DebugExitDecision(208); }
				switch (alt208)
				{
				case 1:
					DebugEnterAlt(1);
					// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7811:5: module_name
					{
					DebugLocation(7811, 5);
					PushFollow(Follow._module_name_in_execute_sp_function_statement3714);
					module_name151 = module_name();
					PopFollow();

					if (state.failed) return ;
					DebugLocation(7812, 5);
					if ( (state.backtracking == 0) )
					{
						// Adds the links for the module name to the statement's list. The Variable
						// form takes the CreateVariableLink path below instead.
						CreateModuleNameLinks(linksInExecute, module_name151);

						// The module text is upper-cased with the invariant culture, so case is
						// ignored: Sys.Sp_AddExtendedProperty becomes SYS.SP_ADDEXTENDEDPROPERTY
						// and matches the first constant.
						string executedModuleName = module_name151.Text(input).ToUpperInvariant();

						if ("SYS.SP_ADDEXTENDEDPROPERTY" == executedModuleName || "SP_ADDEXTENDEDPROPERTY" == executedModuleName)
						{
							// Only these two spellings set PropertyName, and it receives the
							// upper-cased module name. For any other module it keeps the value a
							// new TSQLExtendedProperties starts with.
							extendedProperties.PropertyName = executedModuleName;
						}
					}
					DebugLocation(7821, 5);
					// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7821:5: ( SEMICOLON Integer )?
					int alt206 = 2;
					try { DebugEnterSubRule(206);
					try { DebugEnterDecision(206, false);
					int LA206_0 = input.LA(1);

					if ((LA206_0 == SEMICOLON))
					{
						// The procedure number, as in EXEC proc;2, is taken only when SEMICOLON is
						// followed by Integer. Any other SEMICOLON is left for the
						// statement-ending check. This suffix is accepted only after a module
						// name, not after a Variable.
						int LA206_1 = input.LA(2);

						if ((LA206_1 == Integer))
						{
							alt206 = 1;
						}
					}
					} finally { DebugExitDecision(206); }
					switch (alt206)
					{
					case 1:
						DebugEnterAlt(1);
						// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7822:9: SEMICOLON Integer
						{
						DebugLocation(7822, 9);
						Match(input,SEMICOLON,Follow._SEMICOLON_in_execute_sp_function_statement3718); if (state.failed) return ;
						DebugLocation(7823, 9);
						Match(input,Integer,Follow._Integer_in_execute_sp_function_statement3720); if (state.failed) return ;
						}
						break;

					}
					} finally { DebugExitSubRule(206); }

					}
					break;
				case 2:
					DebugEnterAlt(2);
					// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7825:5: Variable
					{
					DebugLocation(7825, 5);
					// EXEC @name form: the module is held in a variable, so only a variable link
					// is recorded. There is no extended-property check and no procedure number.
					variable152=(IToken)Match(input,Variable,Follow._Variable_in_execute_sp_function_statement3729); if (state.failed) return ;
					DebugLocation(7826, 5);
					if ( (state.backtracking==0) ) {
					  CreateVariableLink(linksInExecute, variable152); 
					}
					}
					break;

				}
				} finally { DebugExitSubRule(208); }

				// The argument list is optional; WITH options or the semicolon can follow the
				// module directly.
				DebugLocation(7829, 2);
				// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7829:2: ( execute_parameters ( COMMA execute_parameters )* )?
				int alt210 = 2;
				try { DebugEnterSubRule(210);
				try { DebugEnterDecision(210, false);
				// Decides whether an argument list follows. alt210 keeps its initial value 2 (no
				// arguments) for any first token not listed, and for listed tokens whenever
				// synpred88 fails.
				switch (input.LA(1))
				{
				case Variable:
					{
					// synpred88 is a speculative parse run while backtracking, with actions
					// disabled. The list is entered only if it succeeds.
					if ((EvaluatePredicate(synpred88_TransactSQL_fragment)))
					{
						alt210 = 1;
					}
					}
					break;
				case MINUS:
					{
					if ((EvaluatePredicate(synpred88_TransactSQL_fragment)))
					{
						alt210 = 1;
					}
					}
					break;
				case ASCIIStringLiteral:
				case UnicodeStringLiteral:
					{
					if ((EvaluatePredicate(synpred88_TransactSQL_fragment)))
					{
						alt210 = 1;
					}
					}
					break;
				case Integer:
				case Real:
					{
					if ((EvaluatePredicate(synpred88_TransactSQL_fragment)))
					{
						alt210 = 1;
					}
					}
					break;
				case NULL:
					{
					if ((EvaluatePredicate(synpred88_TransactSQL_fragment)))
					{
						alt210 = 1;
					}
					}
					break;
				case HexLiteral:
					{
					if ((EvaluatePredicate(synpred88_TransactSQL_fragment)))
					{
						alt210 = 1;
					}
					}
					break;
				case Currency:
					{
					if ((EvaluatePredicate(synpred88_TransactSQL_fragment)))
					{
						alt210 = 1;
					}
					}
					break;
				case LCURLY:
					{
					if ((EvaluatePredicate(synpred88_TransactSQL_fragment)))
					{
						alt210 = 1;
					}
					}
					break;
				case F_CONNECTIONS:
				case F_CPU_BUSY:
				case F_IO_BUSY:
				case F_IDLE:
				case F_PACK_RECEIVED:
				case F_PACK_SENT:
				case F_PACKET_ERRORS:
				case F_TOTAL_ERRORS:
				case F_TOTAL_READ:
				case F_TOTAL_WRITE:
				case F_VERSION:
					{
					if ((EvaluatePredicate(synpred88_TransactSQL_fragment)))
					{
						alt210 = 1;
					}
					}
					break;
				case DEFAULT:
					{
					if ((EvaluatePredicate(synpred88_TransactSQL_fragment)))
					{
						alt210 = 1;
					}
					}
					break;
				case NonQuotedIdentifier:
					{
					int LA210_10 = input.LA(2);
					int alt210_10 = -1;

					// For an identifier, the token after it is first given to
					// CheckExecuteSpParameterClause. If that returns false, its out value becomes
					// the decision directly and synpred88 is not evaluated. Otherwise the
					// speculative check decides, as for the other token types.
					if (!CheckExecuteSpParameterClause(LA210_10, out alt210_10))
					{
						alt210 = alt210_10;
					}
					else if ((EvaluatePredicate(synpred88_TransactSQL_fragment)))
					{
						alt210 = 1;
					}
					}
					break;
				case QuotedIdentifier:
					{
					int LA210_11 = input.LA(2);
					int alt210_11 = -1;

					// QuotedIdentifier uses the same two-step decision as NonQuotedIdentifier
					// above.
					if (!CheckExecuteSpParameterClause(LA210_11, out alt210_11))
					{
						alt210 = alt210_11;
					}
					else if ((EvaluatePredicate(synpred88_TransactSQL_fragment)))
					{
						alt210 = 1;
					}
					}
					break;
				}

				} finally { DebugExitDecision(210); }
				// Alternative 1 parses the first argument, then one more per COMMA. Any other
				// value skips the list, including an out value other than 1 from
				// CheckExecuteSpParameterClause.
				switch (alt210)
				{
				case 1:
					DebugEnterAlt(1);
					// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7830:5: execute_parameters ( COMMA execute_parameters )*
					{
					DebugLocation(7830, 5);
					PushFollow(Follow._execute_parameters_in_execute_sp_function_statement3759);
					execute_parameters153 = execute_parameters();
					PopFollow();

					if (state.failed) return ;
					DebugLocation(7831, 9);
					if ( (state.backtracking == 0) ) {
					  // Each argument's own links are merged into the statement's list. Its return
					  // scope, with its Start and Stop tokens, goes to PopulateExtendedProperties
					  // in source order, so that function sees the arguments in call order.
					  AddLinksToParentCollection(linksInExecute, execute_parameters153.linksInExecute); 
					                PopulateExtendedProperties(extendedProperties, execute_parameters153);
					}
					DebugLocation(7833, 9);
					// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7833:9: ( COMMA execute_parameters )*
					try { DebugEnterSubRule(207);
					// Loops while the next token is COMMA. A comma must be followed by a complete
					// argument; otherwise the failure or exception ends the rule.
					while (true)
					{
						int alt207 = 2;
						try { DebugEnterDecision(207, false);
						int LA207_0 = input.LA(1);

						if ((LA207_0 == COMMA))
						{
							alt207 = 1;
						}


						} finally { DebugExitDecision(207); }
						if ( alt207 == 1 )
						{
							DebugEnterAlt(1);
							// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7834:13: COMMA execute_parameters
							DebugLocation(7834, 13);
							Match(input,COMMA,Follow._COMMA_in_execute_sp_function_statement3763); if (state.failed) return ;
							DebugLocation(7835, 13);
							PushFollow(Follow._execute_parameters_in_execute_sp_function_statement3767);
							execute_parameters154 = execute_parameters();
							PopFollow();

							if (state.failed) return ;
							DebugLocation(7836, 13);
							if ( (state.backtracking == 0) ) {
							     AddLinksToParentCollection(linksInExecute, execute_parameters154.linksInExecute); 
							                    PopulateExtendedProperties(extendedProperties, execute_parameters154);
							}
						}
						else
						{
							break;
						}
					}

					} finally { DebugExitSubRule(207); }


					}
					break;

				}
				} finally { DebugExitSubRule(210); }

				DebugLocation(7845, 2);
				// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7845:2: ( with_key execute_option ( COMMA execute_option )* )?
				int alt212 = 2;
				try { DebugEnterSubRule(212);
				try { DebugEnterDecision(212, false);
				int LA212_0 = input.LA(1);

				if ((LA212_0 == WITH))
				{
					// WITH is taken as execute options only when a NonQuotedIdentifier follows it.
					// The token after that must be LPAREN (then SELECT or LPAREN) or one of the
					// listed tokens, and synpred89 must succeed. Otherwise WITH is not consumed
					// and is left for whatever follows this statement.
					int LA212_1 = input.LA(2);

					if ((LA212_1 == NonQuotedIdentifier))
					{
						int LA212_2 = input.LA(3);

						if ((LA212_2 == LPAREN))
						{
							int LA212_3 = input.LA(4);

							if (((LA212_3 == SELECT || LA212_3 == LPAREN) && (EvaluatePredicate(synpred89_TransactSQL_fragment))))
							{
								alt212 = 1;
							}
						}
						else if (((LA212_2 == COMMA || LA212_2 == SEMICOLON || LA212_2 == END || LA212_2 == WITH || LA212_2 == UPDATE || LA212_2 == DELETE || LA212_2 == SELECT
							|| LA212_2 == INSERT || LA212_2 == BULK || LA212_2 == WRITETEXT || LA212_2 == READTEXT || LA212_2 == UPDATETEXT || LA212_2 == MERGE || LA212_2 == PRINT || LA212_2 == OPEN
							|| LA212_2 == NonQuotedIdentifier || LA212_2 == EXEC || LA212_2 == EXECUTE || LA212_2 == DECLARE || LA212_2 == FETCH || LA212_2 == RECEIVE || LA212_2 == ROLLBACK
							|| LA212_2 == SAVE || LA212_2 == COMMIT || LA212_2 == IF || LA212_2 == GOTO || LA212_2 == RETURN || LA212_2 == WHILE || LA212_2 == SET || LA212_2 == RAISERROR
							|| LA212_2 == USE || LA212_2 == QuotedIdentifier || LA212_2 == GO || LA212_2 == TRUNCATE || LA212_2 == DBCC || LA212_2 == IDENTITY || LA212_2 == IDENTITYCOL
							|| LA212_2 == ROWGUIDCOL || LA212_2 == CREATE || LA212_2 == DROP || LA212_2 == 6 || LA212_2 == ELSE
							|| LA212_2 == 15 || LA212_2 == 18 || LA212_2 == 20 || LA212_2 == 34 || LA212_2 == 38 || LA212_2 == 43 || LA212_2 == 46 || LA212_2 == 68
							|| (LA212_2 >= EXPAND && LA212_2 <= EXPLICIT) || (LA212_2 >= FAST && LA212_2 <= FASTFIRSTROW)
							|| LA212_2 == 85 || LA212_2 == 130 || LA212_2 == 146
							|| (LA212_2 >= KEEP && LA212_2 <= KEEPFIXED) || LA212_2 == LOOP || (LA212_2 >= MATCHED && LA212_2 <= MAXDOP)
							|| LA212_2 == 172 || LA212_2 == 174 || LA212_2 == 194 || LA212_2 == 196 || LA212_2 == 209 || LA212_2 == 213 || LA212_2 == 215
							|| (LA212_2 >= REFERENCES && LA212_2 <= REPEATABLEREAD)
							|| LA212_2 == 225 || LA212_2 == 227 || LA212_2 == 229 || LA212_2 == 237 || LA212_2 == 244
							|| (LA212_2 >= TABLOCK && LA212_2 <= TARGET)
							|| LA212_2 == 255 || LA212_2 == 270 || LA212_2 == 272
							|| (LA212_2 >= VIEW && LA212_2 <= VIEWS) || (LA212_2 >= XLOCK && LA212_2 <= XMLDATA)
							|| LA212_2 == -1) && (EvaluatePredicate(synpred89_TransactSQL_fragment))))
						{
							// The list after the option word includes COMMA for further options,
							// SEMICOLON, statement-starting keywords such as SELECT, INSERT, EXEC,
							// IF and GO, ELSE and END. It also includes -1, the Antlr end-of-input
							// token type, so an option at the very end of the input is still
							// accepted.
							alt212 = 1;
						}
					}
				}
				} finally { DebugExitDecision(212); }
				switch (alt212)
				{
				case 1:
					DebugEnterAlt(1);
					// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7846:5: with_key execute_option ( COMMA execute_option )*
					{
					DebugLocation(7846, 5);
					PushFollow(Follow._with_key_in_execute_sp_function_statement3780);
					// The WITH keyword and each option are matched for syntax only. Their results
					// are discarded, and no link or property is recorded from them.
					with_key();
					PopFollow();

					if (state.failed) return ;
					DebugLocation(7847, 5);
					PushFollow(Follow._execute_option_in_execute_sp_function_statement3782);
					execute_option();
					PopFollow();

					if (state.failed) return ;
					DebugLocation(7848, 5);
					// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7848:5: ( COMMA execute_option )*
					try { DebugEnterSubRule(211);
					while (true)
					{
						int alt211 = 2;
						try { DebugEnterDecision(211, false);
						int LA211_0 = input.LA(1);

						if ((LA211_0 == COMMA))
						{
							alt211 = 1;
						}


						} finally { DebugExitDecision(211); }
						if ( alt211 == 1 )
						{
							DebugEnterAlt(1);
							// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7849:9: COMMA execute_option
							DebugLocation(7849, 9);
							Match(input,COMMA,Follow._COMMA_in_execute_sp_function_statement3785); if (state.failed) return ;
							DebugLocation(7850, 9);
							PushFollow(Follow._execute_option_in_execute_sp_function_statement3787);
							execute_option();
							PopFollow();

							if (state.failed) return ;
						}
						else
						{
							break;
						}
					}

					} finally { DebugExitSubRule(211); }


					}
					break;

				}
				} finally { DebugExitSubRule(212); }

				DebugLocation(7853, 2);
				// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7853:2: ( SEMICOLON )?
				int alt213 = 2;
				try { DebugEnterSubRule(213);
				try { DebugEnterDecision(213, false);
				int LA213_0 = input.LA(1);

				if ((LA213_0 == SEMICOLON))
				{
					int LA213_1 = input.LA(2);

					// A trailing SEMICOLON is consumed only when synpred90 succeeds; otherwise it
					// stays in the input.
					if ((EvaluatePredicate(synpred90_TransactSQL_fragment)))
					{
						alt213 = 1;
					}
				}
				} finally { DebugExitDecision(213); }
				switch (alt213)
				{
				case 1:
					DebugEnterAlt(1);
					// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7854:5: SEMICOLON
					{
					DebugLocation(7854, 5);
					Match(input,SEMICOLON,Follow._SEMICOLON_in_execute_sp_function_statement3800); if (state.failed) return ;
					}
					break;

				}
				} finally { DebugExitSubRule(213); }

				DebugLocation(7857, 2);
				// Runs only after the full statement has matched outside backtracking, in this
				// order: extended properties are processed, the collected links are passed on,
				// then the item opened at the keyword is closed. For EXEC @rc = dbo.p @a = 5, @b
				// OUTPUT the list holds, in order: @rc, the module links for dbo.p, @a, then @b.
				if ( (state.backtracking == 0) ) {

				      ProcessExtendedProperties(extendedProperties);
				     AddLinksToCollection(linksInExecute);
				    CloseExecuteItemScope(executeToken);
				}

				}

			}
			catch (RecognitionException e)
			{

				// ReportError records the error and Recover skips tokens to resynchronise, so
				// parsing can continue. The method then returns without the final action block
				// having run.
				ReportError(e);
				Recover(input,e);
				if ((state.backtracking == 0) && (exec_key149 != null || execute_key150 != null))
				{
					CloseExecuteItemScope(executeToken);
				}
			}
			finally
			{
				// TraceOut and LeaveRule run on every exit, including early returns on
				// state.failed and recovered errors.
				TraceOut("execute_sp_function_statement", 196);
				LeaveRule("execute_sp_function_statement", 196);
			}
			DebugLocation(7874, 1);
			} finally { DebugExitRule(GrammarFileName, "execute_sp_function_statement"); }
		}
		// $ANTLR end "execute_sp_function_statement"


		// $ANTLR start "execute_parameters"
		// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7876:1: execute_parameters returns [List<VETSqlServerLink> linksInExecute] : ( Variable ASSIGNEQUAL )? ( ( MINUS )? constant | Variable ( output_key | out_key )? | default_key | identifier ) ; // It's better to know if the parameter is input or output by looking in the definition of the stored procedure than here.
		[GrammarRule("execute_parameters")]
		private TransactSQLParser.execute_parameters_return execute_parameters()
		{
            // Parses one EXEC argument and returns its links in retval.linksInExecute, with the
            // Start and Stop tokens of the text it covered. Only Variable tokens produce links: a
            // parameter name (@p = ...) or a value (@v, @v OUTPUT). Constants, DEFAULT and bare
            // identifiers are matched without a link.
            EnterRule("execute_parameters", 197);
			TraceIn("execute_parameters", 197);
			// The return object exists before parsing starts, so even an early return on
			// state.failed yields a non-null retval.
			TransactSQLParser.execute_parameters_return retval = new TransactSQLParser.execute_parameters_return(this);
			retval.Start = input.LT(1);
			DebugLocation(7876, 1);
			IToken variable157 = default(IToken);
			IToken variable158 = default(IToken);

			// A fresh list per call, which the caller merges with AddLinksToParentCollection, so
			// different arguments never share a list.
			retval.linksInExecute =  new List<VETSqlServerLink>(); 
			try { DebugEnterRule(GrammarFileName, "execute_parameters");
			DebugLocation(7876, 1);
			try
			{
				// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7879:1: ( ( Variable ASSIGNEQUAL )? ( ( MINUS )? constant | Variable ( output_key | out_key )? | default_key | identifier ) ) // It's better to know if the parameter is input or output by looking in the definition of the stored procedure than here.
				DebugEnterAlt(1);
				// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7881:2: ( Variable ASSIGNEQUAL )? ( ( MINUS )? constant | Variable ( output_key | out_key )? | default_key | identifier )
				{
				DebugLocation(7881, 2);
				// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7881:2: ( Variable ASSIGNEQUAL )?
				int alt214 = 2;
				try { DebugEnterSubRule(214);
				try { DebugEnterDecision(214, false);
				int LA214_0 = input.LA(1);

				if ((LA214_0 == Variable))
				{
					int LA214_1 = input.LA(2);

					// Named form @p = value needs Variable, then ASSIGNEQUAL, and synpred91 must
					// succeed. A Variable not followed by = is left for the value alternatives
					// below.
					if ((LA214_1 == ASSIGNEQUAL) && (EvaluatePredicate(synpred91_TransactSQL_fragment)))
					{
						alt214 = 1;
					}
				}
				} finally { DebugExitDecision(214); }
				switch (alt214)
				{
				case 1:
					DebugEnterAlt(1);
					// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7882:5: Variable ASSIGNEQUAL
					{
					DebugLocation(7882, 5);
					variable157=(IToken)Match(input,Variable,Follow._Variable_in_execute_parameters3829); if (state.failed) return retval;
					DebugLocation(7883, 5);
					if ( (state.backtracking==0) ) {
					  // The parameter name gets a link too, so @a = @b produces two links: @a here
					  // and @b in the Variable value alternative.
					  CreateVariableLink(retval.linksInExecute, variable157); 
					}
					DebugLocation(7884, 5);
					Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_execute_parameters3832); if (state.failed) return retval;
					}
					break;

				}
				} finally { DebugExitSubRule(214); }

				DebugLocation(7886, 2);
				// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7886:2: ( ( MINUS )? constant | Variable ( output_key | out_key )? | default_key | identifier )
				int alt219 = 4;
				try { DebugEnterSubRule(219);
				try { DebugEnterDecision(219, false);
				int LA219_0 = input.LA(1);
				// The first token picks the value form. MINUS, a literal, NULL, LCURLY or an F_
				// token means a constant. A Variable also needs synpred92. DEFAULT and the two
				// identifier token types follow, and anything else is an error.
				switch (LA219_0)
				{
				case MINUS:
				case ASCIIStringLiteral:
				case UnicodeStringLiteral:
				case Integer:
				case Real:
				case NULL:
				case HexLiteral:
				case Currency:
				case LCURLY:
				case F_CONNECTIONS:
				case F_CPU_BUSY:
				case F_IO_BUSY:
				case F_IDLE:
				case F_PACK_RECEIVED:
				case F_PACK_SENT:
				case F_PACKET_ERRORS:
				case F_TOTAL_ERRORS:
				case F_TOTAL_READ:
				case F_TOTAL_WRITE:
				case F_VERSION:
					{
					alt219 = 1;
					}
					break;
				default:
					{
					// If synpred92 fails for a Variable, none of the later tests match it. It ends
					// in NoViableAltException, or while backtracking, in state.failed.
					if ((LA219_0 == Variable) && (EvaluatePredicate(synpred92_TransactSQL_fragment)))
					{
						alt219 = 2;
					}
					else if ((LA219_0 == DEFAULT))
					{
						alt219 = 3;
					}
					else if ((LA219_0 == NonQuotedIdentifier || LA219_0 == QuotedIdentifier))
					{
						alt219 = 4;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 219, 0, input);

						DebugRecognitionException(nvae);
						throw nvae;
					}
					}
					break;
				} } finally { DebugExitDecision(219); }
				switch (alt219)
				{
				case 1:
					DebugEnterAlt(1);
					// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7887:5: ( MINUS )? constant
					{
					DebugLocation(7887, 5);
					// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7887:5: ( MINUS )?
					int alt215 = 2;
					try { DebugEnterSubRule(215);
					try { DebugEnterDecision(215, false);
					int LA215_0 = input.LA(1);

					if ((LA215_0 == MINUS))
					{
						alt215 = 1;
					}
					} finally { DebugExitDecision(215); }
					switch (alt215)
					{
					case 1:
						DebugEnterAlt(1);
						// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7888:9: MINUS
						{
						DebugLocation(7888, 9);
						// A leading MINUS is matched as its own token before the constant, as in
						// EXEC p -1; nothing is recorded for it.
						Match(input,MINUS,Follow._MINUS_in_execute_parameters3838); if (state.failed) return retval;
						}
						break;

					}
					} finally { DebugExitSubRule(215); }

					DebugLocation(7891, 5);
					PushFollow(Follow._constant_in_execute_parameters3841);
					// The constant's result is not kept, so a literal adds no link; its text is
					// reachable only through retval's Start and Stop.
					constant();
					PopFollow();

					if (state.failed) return retval;
					}
					break;
				case 2:
					DebugEnterAlt(2);
					// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7894:5: Variable ( output_key | out_key )?
					{
					DebugLocation(7894, 5);
					variable158=(IToken)Match(input,Variable,Follow._Variable_in_execute_parameters3852); if (state.failed) return retval;
					DebugLocation(7895, 9);
					if ( (state.backtracking == 0) )
					{
						// A variable passed as the value records a link, whether or not OUTPUT
						// follows.
						CreateVariableLink(retval.linksInExecute, variable158);
					}
					DebugLocation(7900, 5);
					// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7900:5: ( output_key | out_key )?
					int alt217 = 3;
					try { DebugEnterSubRule(217);
					try { DebugEnterDecision(217, false);
					int LA217_0 = input.LA(1);

					if ((LA217_0 == NonQuotedIdentifier))
					{
						int LA217_1 = input.LA(2);

						// OUTPUT and OUT are matched by text: a NonQuotedIdentifier whose text
						// equals output or out, ignoring case, selects output_key or out_key. So
						// @v Output and @v OUT both match. Any other identifier after the variable
						// is left in the input; the caller then sees no COMMA and ends the list.
						if ((input.LT(1).getText().equalsIgnoreCase("output")))
						{
							alt217 = 1;
						}
						else if ((input.LT(1).getText().equalsIgnoreCase("out")))
						{
							alt217 = 2;
						}
					}
					} finally { DebugExitDecision(217); }
					switch (alt217)
					{
					case 1:
						DebugEnterAlt(1);
						// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7901:9: output_key
						{
						DebugLocation(7901, 9);
						PushFollow(Follow._output_key_in_execute_parameters3855);
						output_key();
						PopFollow();

						if (state.failed) return retval;
						}
						break;
					case 2:
						DebugEnterAlt(2);
						// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7902:9: out_key
						{
						DebugLocation(7902, 9);
						PushFollow(Follow._out_key_in_execute_parameters3859);
						out_key();
						PopFollow();

						if (state.failed) return retval;
						}
						break;

					}
					} finally { DebugExitSubRule(217); }


					}
					break;
				case 3:
					DebugEnterAlt(3);
					// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7907:5: default_key
					{
					DebugLocation(7907, 5);
					PushFollow(Follow._default_key_in_execute_parameters3865);
					// DEFAULT, which requests the parameter's declared default, is matched with no
					// link.
					default_key();
					PopFollow();

					if (state.failed) return retval;
					}
					break;
				case 4:
					DebugEnterAlt(4);
					// C:\\Codage\\Sources\\Parser\\FunctionGrammarV3\\V3\\TransactSQL.g:7910:5: identifier
					{
					DebugLocation(7910, 5);
					PushFollow(Follow._identifier_in_execute_parameters3869);
					// A bare identifier value, as in EXEC p name, goes through the identifier rule
					// without a link.
					identifier();
					PopFollow();

					if (state.failed) return retval;
					}
					break;

				}
				} finally { DebugExitSubRule(219); }

				DebugLocation(7911, 2);
				// Stop is the last consumed token, LT(-1), so Start to Stop spans the whole
				// argument, including any @p = prefix and OUTPUT word.
				retval.Stop = input.LT(-1);

				}

			}
			catch (RecognitionException e)
			{

				// After recovery, retval still holds the links collected before the error. Stop
				// stays unset when the error came before it was assigned.
				ReportError(e);
				Recover(input,e);
			}
			finally
			{
				TraceOut("execute_parameters", 197);
				LeaveRule("execute_parameters", 197);
			}
			DebugLocation(7912, 1);
			} finally { DebugExitRule(GrammarFileName, "execute_parameters"); }
			// Callers check state.failed before using retval, since a failed match while
			// backtracking returns this partly filled object.
			return retval;
		}
		// $ANTLR end "execute_parameters"

	}
}
