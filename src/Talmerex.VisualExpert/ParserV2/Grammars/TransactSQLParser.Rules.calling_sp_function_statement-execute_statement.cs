/*
 * Recognises T-SQL calls to stored procedures or functions and chooses between the two forms of an
 * EXECUTE statement. execute_statement looks at the EXEC or EXECUTE keyword and the token after
 * it, then passes control either to the command-string rule or to the named-call rule.
 * calling_sp_function_statement opens an execute item at the first token and gathers dependency
 * links from the module name and from each argument into one local list. Only after the whole call
 * has matched on a real pass does it commit that list and close the item. Both rules report
 * recognition errors and recover from them on their own, and every action is skipped while
 * state.backtracking is above zero.
 */
using Antlr.Runtime;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Antlr.Runtime.Misc;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Model;
using System.Text.RegularExpressions;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	#region Source

	/** \cond INTERNAL */
#pragma warning disable 168, 219
#pragma warning disable 162
	public partial class TransactSQLParser : BaseParser
	{
		#region Rules
		[GrammarRule("calling_sp_function_statement")]
		private void calling_sp_function_statement()
		{
			EnterRule("calling_sp_function_statement", 55);
			ParserRuleReturnScope<IToken> m;
			execute_parameters_return e;
			execute_parameters_return n;

			// Holds every link for this one call until the commit at the end of the rule.
			List<VETSqlServerLink> _module_name = new List<VETSqlServerLink>();
			// The token at the start of the call is kept so that the same token opens the execute
			// item here and closes its scope at the end.
			IToken x = input.LT(1);

			CreateExecuteItem(x, VEItemType.TS_Execute);
			try
			{
				// The follow set pushed around each sub-rule tells error recovery which tokens may
				// come next, so every PushFollow is paired with a PopFollow.
				PushFollow(Follow._module_name_in_calling_sp_function_statement3553);
				m=module_name();
				PopFollow();
				// While backtracking, a failed sub-rule only sets state.failed, so each call is
				// checked and the rule returns at once without running any later action.
				if (state.failed) return ;
				// Actions run only on the real pass, so trial parses started by predicates never
				// build links.
				if ( state.backtracking == 0 )
				{
					CreateModuleNameLinks(_module_name, m);
				}
				// The ;Number suffix is taken only when a semicolon is followed directly by a
				// number, so in 'p1;' the semicolon is left for the trailing-semicolon check
				// further down.
				int alt71 = 2;
				int LA71_0 = input.LA(1);

				if ((LA71_0 == SEMICOLON))
				{
					int LA71_1 = input.LA(2);

					if ((LA71_1 == Number))
					{
						alt71 = 1;
					}
				}
				switch (alt71)
				{
				case 1:
				    // TransactSQL/TransactSQLParser.g:953:14: SEMICOLON Number
				    {
				    	Match(input,SEMICOLON,Follow._SEMICOLON_in_calling_sp_function_statement3557); if (state.failed) return ;
				    	Match(input,Number,Follow._Number_in_calling_sp_function_statement3559); if (state.failed) return ;

				    }
				    break;

				}

				// Decides whether an argument list follows. Variables, literals, NULL, DEFAULT, a
				// brace and the listed function tokens can start an argument, but synpred84 must
				// still confirm by a trial parse that an argument really parses from here.
				int alt74 = 2;
				int LA74_0 = input.LA(1);

				if ((LA74_0 == Variable || LA74_0 == MINUS || LA74_0 == ASCIIStringLiteral || LA74_0 == UnicodeStringLiteral ||
				     LA74_0 == Integer || LA74_0 == Real || LA74_0 == NULL || LA74_0 == HexLiteral || LA74_0 == Currency ||
				     LA74_0 == LCURLY || (LA74_0 >= F_CONNECTIONS && LA74_0 <= F_VERSION) || LA74_0 == DEFAULT) &&
				    (EvaluatePredicate(synpred84_TransactSQL_fragment)))
				{
					alt74 = 1;
				}
				else if ((LA74_0 == NonQuotedIdentifier) && input.LT(1).Text.ToLower() != "waitfor" && input.LA(2) != COLON && input.LT(1).Text.ToLower() != "begin")
				{
					// An unquoted identifier is tried as an argument only when it is not WAITFOR
					// or BEGIN in any letter case and is not followed by a colon. So in 'EXEC p1
					// WAITFOR DELAY ...', or before a label such as 'lbl:', the word starts the
					// next statement instead of being read as a parameter.
					int LA74_12 = input.LA(2);

					if ((EvaluatePredicate(synpred84_TransactSQL_fragment)))
					{
						alt74 = 1;
					}
				}
				else if ((LA74_0 == QuotedIdentifier))
				{
					// Quoted identifiers skip the keyword filter and go straight to the predicate.
					int LA74_13 = input.LA(2);

					if ((EvaluatePredicate(synpred84_TransactSQL_fragment)))
					{
						alt74 = 1;
					}
				}
				// Case 2 leaves the call with no arguments and consumes nothing.
				switch (alt74)
				{
				case 1:
				    // TransactSQL/TransactSQLParser.g:956:14: execute_parameters ( COMMA execute_parameters )*
				    {
				    	PushFollow(Follow._execute_parameters_in_calling_sp_function_statement3590);
				    	e=execute_parameters();
				    	PopFollow();
				    	if (state.failed) return ;
				    if ( state.backtracking == 0 )
				    	{
				    		// Links found in the first argument join this call's own list, not the
				    		// shared collection.
				    		AddLinksToParentCollection(_module_name, e.linksInExecute);
				    	}
				    // TransactSQL/TransactSQLParser.g:959:13: ( COMMA execute_parameters )*
				    while (true)
				    {
				    	// Each further argument must be introduced by a comma, and the loop stops
				    	// at the first token that is not a comma.
				    	int alt72 = 2;
				    	int LA72_0 = input.LA(1);

				    	if ((LA72_0 == COMMA))
				    	{
				    	    alt72 = 1;
				    	}

				    	switch ( alt72 )
				    	{
				    	case 1:
				    	    // TransactSQL/TransactSQLParser.g:959:14: COMMA execute_parameters
				    	    {
				    	    Match(input,COMMA,Follow._COMMA_in_calling_sp_function_statement3594); if (state.failed) return ;
				    	    PushFollow(Follow._execute_parameters_in_calling_sp_function_statement3598);
				    	    	n=execute_parameters();
				    	    	PopFollow();
				    	    	if (state.failed) return ;
				    	    if ( state.backtracking == 0 )
				    	    	{
				    	    		AddLinksToParentCollection(_module_name, n.linksInExecute);
				    	    	}

				    	    }
				    	    continue;
				    	}
				    	break;
				    }

				    }
				    break;
				case 2:
				    {
				    }
				    break;

				}

				// Looks ahead up to four tokens to decide whether a WITH holds execute options for
				// this call or starts something else. The token after WITH must be an unquoted
				// identifier. When a parenthesis follows that identifier, the fourth token must be
				// SELECT or another parenthesis; otherwise the third token must be one of the
				// listed tokens. In every case synpred85 makes the final choice by a trial parse.
				int alt76 = 2;
				int LA76_0 = input.LA(1);

				if ((LA76_0 == WITH))
				{
					int LA76_1 = input.LA(2);

					if ((LA76_1 == NonQuotedIdentifier))
					{
						int LA76_2 = input.LA(3);

						if ((LA76_2 == LPAREN))
						{
							int LA76_3 = input.LA(4);

							if ((LA76_3 == SELECT || LA76_3 == LPAREN) && (EvaluatePredicate(synpred85_TransactSQL_fragment)))
							{
								alt76 = 1;
							}
						}
						else if ((LA76_2 == COMMA || LA76_2 == SEMICOLON || LA76_2 == END || LA76_2 == WITH || LA76_2 == UPDATE ||
						          LA76_2 == DELETE || LA76_2 == SELECT || LA76_2 == INSERT || LA76_2 == BULK || LA76_2 == WRITETEXT ||
						          LA76_2 == READTEXT || LA76_2 == UPDATETEXT || LA76_2 == MERGE || LA76_2 == PRINT || LA76_2 == OPEN ||
						          LA76_2 == NonQuotedIdentifier || LA76_2 == EXEC || LA76_2 == EXECUTE || LA76_2 == DECLARE ||
						          LA76_2 == FETCH || LA76_2 == RECEIVE || LA76_2 == ROLLBACK || LA76_2 == SAVE || LA76_2 == COMMIT ||
						          LA76_2 == IF || LA76_2 == GOTO || LA76_2 == RETURN || LA76_2 == WHILE || LA76_2 == SET ||
						          LA76_2 == RAISERROR || LA76_2 == USE || LA76_2 == QuotedIdentifier || LA76_2 == GO ||
						          LA76_2 == TRUNCATE || LA76_2 == DBCC || LA76_2 == IDENTITY || LA76_2 == IDENTITYCOL ||
						          LA76_2 == ROWGUIDCOL || LA76_2 == CREATE || LA76_2 == DROP || LA76_2 == 6 || LA76_2 == ELSE) &&
						         (EvaluatePredicate(synpred85_TransactSQL_fragment)))
						{
							alt76 = 1;
						}
						else if ((LA76_2 == -1 || LA76_2 == 15 || LA76_2 == 18 || LA76_2 == 20 || LA76_2 == 34 || LA76_2 == 38 ||
						          LA76_2 == 43 || LA76_2 == 46 || LA76_2 == 68 ||
						          (LA76_2 >= EXPAND && LA76_2 <= EXPLICIT) || (LA76_2 >= FAST && LA76_2 <= FASTFIRSTROW) ||
						          LA76_2 == 85 || LA76_2 == 130 || LA76_2 == IO ||
						          (LA76_2 >= KEEP && LA76_2 <= KEEPFIXED) || LA76_2 == LOOP || (LA76_2 >= MATCHED && LA76_2 <= MAXDOP) ||
						          LA76_2 == 172 || LA76_2 == 174 || LA76_2 == OVERRIDE || LA76_2 == 196 || LA76_2 == 209 ||
						          LA76_2 == 213 || LA76_2 == 215 || (LA76_2 >= REFERENCES && LA76_2 <= REPEATABLEREAD) ||
						          LA76_2 == ROBUST || LA76_2 == ROLLUP || LA76_2 == ROWLOCK || LA76_2 == 237 || LA76_2 == 244 ||
						          (LA76_2 >= TABLOCK && LA76_2 <= TARGET) || LA76_2 == 255 || LA76_2 == 270 || LA76_2 == 272 ||
						          (LA76_2 >= VIEW && LA76_2 <= VIEWS) || (LA76_2 >= XLOCK && LA76_2 <= XMLDATA)) &&
						         (EvaluatePredicate(synpred85_TransactSQL_fragment)))
						{
							alt76 = 1;
						}
					}
				}
				switch (alt76)
				{
				case 1:
				    // TransactSQL/TransactSQLParser.g:967:14: with_key execute_option ( COMMA execute_option )*
				    {
				    	// Once this branch is chosen, with_key and one execute_option are
				    	// required, and further options must each follow a comma.
				    	PushFollow(Follow._with_key_in_calling_sp_function_statement3611);
				    	with_key();
				    	PopFollow();
				    	if (state.failed) return ;
				    	PushFollow(Follow._execute_option_in_calling_sp_function_statement3613);
				    	execute_option();
				    	PopFollow();
				    	if (state.failed) return ;
				    // TransactSQL/TransactSQLParser.g:969:13: ( COMMA execute_option )*
				    while (true)
				    {
				    	int alt75 = 2;
				    	int LA75_0 = input.LA(1);

				    	if ((LA75_0 == COMMA))
				    	{
				    	    alt75 = 1;
				    	}

				    	switch ( alt75 )
				    	{
				    	case 1:
				    	    // TransactSQL/TransactSQLParser.g:969:14: COMMA execute_option
				    	    {
				    	    Match(input,COMMA,Follow._COMMA_in_calling_sp_function_statement3616); if (state.failed) return ;
				    	    PushFollow(Follow._execute_option_in_calling_sp_function_statement3618);
				    	    	execute_option();
				    	    	PopFollow();
				    	    	if (state.failed) return ;

				    	    }
				    	    continue;
				    	}
				    	break;
				    }

				    }
				    break;

				}

				// A trailing semicolon is consumed only when synpred86 accepts it.
				int alt77 = 2;
				int LA77_0 = input.LA(1);

				if ((LA77_0 == SEMICOLON))
				{
					int LA77_1 = input.LA(2);

					if ((EvaluatePredicate(synpred86_TransactSQL_fragment)))
					{
						alt77 = 1;
					}
				}
				switch (alt77)
				{
				case 1:
				    // TransactSQL/TransactSQLParser.g:973:13: s= SEMICOLON
				    {
				    	Match(input,SEMICOLON,Follow._SEMICOLON_in_calling_sp_function_statement3631); if (state.failed) return ;

				    }
				    break;

				}

				if ( state.backtracking == 0 )
				{
				    // Commits the gathered links and closes the scope opened for x. Both steps are
				    // skipped when any earlier step returned on failure or threw.
				    AddLinksToCollection(_module_name); CloseExecuteItemScope(x);
				}
			}

			catch (RecognitionException r)
			{
				// A recognition error is reported and the input is resynchronised instead of being
				// rethrown, so the caller keeps parsing after a malformed call.
				ReportError(r);
				Recover(input,r);
			}
			finally
			{
				// LeaveRule always runs and matches EnterRule for this rule, even after an early
				// return or an error.
				LeaveRule("calling_sp_function_statement", 55);
			}
		}
		[GrammarRule("execute_statement")]
		private void execute_statement()
		{
			EnterRule("execute_statement", 56);
			try
			{
				// TransactSQL/TransactSQLParser.g:1376:6: ( execute_command_string_statement | execute_sp_function_statement )
				int alt190 = 2;
				int LA190_0 = input.LA(1);

				if ((LA190_0 == EXEC))
				{
				    int LA190_1 = input.LA(2);

				    if ((LA190_1 == LPAREN) && (EvaluatePredicate(synpred87_TransactSQL_fragment)))
				    {
				        alt190 = 1;
				    }
				    else if ((LA190_1 == 15 || LA190_1 == 18 || LA190_1 == 20 || LA190_1 == 34 || LA190_1 == 38 ||
				              LA190_1 == 43 || LA190_1 == 46 || LA190_1 == 68 ||
				              (LA190_1 >= EXPAND && LA190_1 <= EXPLICIT) || (LA190_1 >= FAST && LA190_1 <= FASTFIRSTROW) ||
				              LA190_1 == 85 || LA190_1 == GO || LA190_1 == 130 ||
				              (LA190_1 >= IDENTITY && LA190_1 <= IDENTITYCOL) || LA190_1 == IO ||
				              (LA190_1 >= KEEP && LA190_1 <= KEEPFIXED) || LA190_1 == LOOP || (LA190_1 >= MATCHED && LA190_1 <= MERGE) ||
				              LA190_1 == 172 || LA190_1 == 174 || LA190_1 == NonQuotedIdentifier || LA190_1 == OVERRIDE ||
				              LA190_1 == 196 || LA190_1 == QuotedIdentifier || LA190_1 == 209 || LA190_1 == 213 || LA190_1 == 215 ||
				              (LA190_1 >= REFERENCES && LA190_1 <= REPEATABLEREAD) || LA190_1 == ROBUST ||
				              (LA190_1 >= ROLLUP && LA190_1 <= ROWLOCK) || LA190_1 == 237 || LA190_1 == 244 ||
				              (LA190_1 >= TABLOCK && LA190_1 <= TARGET) || LA190_1 == 255 || LA190_1 == 270 || LA190_1 == 272 ||
				              (LA190_1 >= VIEW && LA190_1 <= Variable) || (LA190_1 >= XLOCK && LA190_1 <= XMLDATA)))
				    {
				        alt190 = 2;
				    }
				    else 
				    {
				        // While backtracking no exception is thrown; setting state.failed tells
				        // the predicate that called this rule that this path does not match.
				        if (state.backtracking > 0) {state.failed = true; return ;}
				        NoViableAltException nvae_d190s1 =
				            new NoViableAltException("", 194, 1, input);

				        throw nvae_d190s1;
				    }
				}
				else if ((LA190_0 == EXECUTE))
				{
				    // EXECUTE is decided with exactly the same tests as EXEC.
				    int LA190_2 = input.LA(2);

				    if ((LA190_2 == LPAREN) && (EvaluatePredicate(synpred87_TransactSQL_fragment)))
				    {
				        alt190 = 1;
				    }
				    else if ((LA190_2 == 15 || LA190_2 == 18 || LA190_2 == 20 || LA190_2 == 34 || LA190_2 == 38 ||
				              LA190_2 == 43 || LA190_2 == 46 || LA190_2 == 68 ||
				              (LA190_2 >= EXPAND && LA190_2 <= EXPLICIT) || (LA190_2 >= FAST && LA190_2 <= FASTFIRSTROW) ||
				              LA190_2 == 85 || LA190_2 == GO || LA190_2 == 130 ||
				              (LA190_2 >= IDENTITY && LA190_2 <= IDENTITYCOL) || LA190_2 == IO ||
				              (LA190_2 >= KEEP && LA190_2 <= KEEPFIXED) || LA190_2 == LOOP || (LA190_2 >= MATCHED && LA190_2 <= MERGE) ||
				              LA190_2 == 172 || LA190_2 == 174 || LA190_2 == NonQuotedIdentifier || LA190_2 == OVERRIDE ||
				              LA190_2 == 196 || LA190_2 == QuotedIdentifier || LA190_2 == 209 || LA190_2 == 213 || LA190_2 == 215 ||
				              (LA190_2 >= REFERENCES && LA190_2 <= REPEATABLEREAD) || LA190_2 == ROBUST ||
				              (LA190_2 >= ROLLUP && LA190_2 <= ROWLOCK) || LA190_2 == 237 || LA190_2 == 244 ||
				              (LA190_2 >= TABLOCK && LA190_2 <= TARGET) || LA190_2 == 255 || LA190_2 == 270 || LA190_2 == 272 ||
				              (LA190_2 >= VIEW && LA190_2 <= Variable) || (LA190_2 >= XLOCK && LA190_2 <= XMLDATA)))
				    {
				        alt190 = 2;
				    }
				    else 
				    {
				        if (state.backtracking > 0) {state.failed = true; return ;}
				        NoViableAltException nvae_d190s2 =
				            new NoViableAltException("", 194, 2, input);

				        throw nvae_d190s2;
				    }
				}
				else 
				{
				    // A statement that starts with neither EXEC nor EXECUTE cannot be an execute
				    // statement.
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    NoViableAltException nvae_d190s0 =
				        new NoViableAltException("", 194, 0, input);

				    throw nvae_d190s0;
				}
				switch (alt190)
				{
				case 1:
				    // TransactSQL/TransactSQLParser.g:1376:11: execute_command_string_statement
				    {
				    	PushFollow(Follow._execute_command_string_statement_in_execute_statement3658);
				    	execute_command_string_statement();
				    	PopFollow();
				    	if (state.failed) return ;

				    }
				    break;
				case 2:
				    // TransactSQL/TransactSQLParser.g:1377:11: execute_sp_function_statement
				    {
				    	PushFollow(Follow._execute_sp_function_statement_in_execute_statement3663);
				    	execute_sp_function_statement();
				    	PopFollow();
				    	if (state.failed) return ;

				    }
				    break;

				}
			}

			catch (RecognitionException r)
			{
				// As in the call rule, the error is reported and the input resynchronised here, so
				// callers of execute_statement never see the exception.
				ReportError(r);
				Recover(input,r);
			}
			finally
			{
				LeaveRule("execute_statement", 56);
			}
		}
		#endregion
	}
#pragma warning restore 162
#pragma warning restore 168, 219
	/** \endcond */
	#endregion
}
