/*
 * Recognizes two Transact-SQL fragments of ALTER TABLE as private rule methods of the partial
 * TransactSQLParser, built on the ANTLR 3 runtime. One rule reads a column WITH option, either a
 * parenthesized ONLINE = ON|OFF setting or a bare CHECK or NOCHECK. The other rule lets a DFA pick
 * one of four column or constraint definitions. Both rules check state.failed after every sub-rule
 * call. While backtracking they signal failure through that flag; otherwise they throw, then
 * report and recover in their own catch.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Antlr.Runtime;
using IToken = Antlr.Runtime.IToken;

using System.CodeDom.Compiler;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	/// <summary>
	/// Represents a TransactSQL parser.
	/// </summary>
	public partial class TransactSQLParser : BaseParser
	{
		#region Rules

		// $ANTLR start "alter_column_withoption"
		// .\\ParserV2\\Grammars\\RDBMS\\TransactSQL\\Partial\\alter_table.g:249:1: alter_column_withoption : ( with_key LPAREN online_key ASSIGNEQUAL ( on_key | off_key ) | with_key ( check_key | nocheck_key ) );
		[GrammarRule("alter_column_withoption")]
		private void alter_column_withoption()
		{
		// Rule index 326 here must match the LeaveRule call in the finally block, which runs on
		// every exit, including the early returns.
		EnterRule("alter_column_withoption", 326);
		try 
		{
			// .\\ParserV2\\Grammars\\RDBMS\\TransactSQL\\Partial\\alter_table.g:250:3: ( with_key LPAREN online_key ASSIGNEQUAL ( on_key | off_key ) | with_key ( check_key | nocheck_key ) )
			int alt1240 = 2;
			// The alternative is chosen from two tokens of lookahead. Both alternatives start with
			// WITH, so the second token decides.
			int LA1240_0 = input.LA(1);
			if ((LA1240_0 == WITH))
			{
				int LA1240_1 = input.LA(2);
				// LPAREN is accepted only if the synpred608 fragment also matches when run
				// speculatively. An LPAREN that fails it is neither CHECK nor NOCHECK, so it falls
				// through to the error branch.
				if ((LA1240_1 == LPAREN) && (EvaluatePredicate(synpred608_TransactSQL_fragment)))
				{
					alt1240 = 1;
				}
				else if ((LA1240_1 == CHECK || LA1240_1 == NOCHECK))
				{
					alt1240 = 2;
				}
				else 
				{
					// While backtracking, failure is reported only through state.failed, so the
					// enclosing predicate can try another path. At level zero, a
					// NoViableAltException goes to the catch at the end of the rule.
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae_d1240s1 =
						new NoViableAltException("", 1240, 1, input);

					throw nvae_d1240s1;
				}
			}
			else 
			{
				if (state.backtracking > 0) {state.failed = true; return;}
				NoViableAltException nvae_d1240s0 =
					new NoViableAltException("", 1240, 0, input);

				throw nvae_d1240s0;
			}
			// For WITH (ONLINE = ON), LA(1) is WITH and LA(2) is LPAREN, so alternative 1 matches
			// WITH, LPAREN, online_key and ASSIGNEQUAL, then on_key. For WITH NOCHECK, LA(2) is
			// NOCHECK, so alternative 2 calls nocheck_key.
			switch (alt1240) 
			{
				case 1:
					// .\\ParserV2\\Grammars\\RDBMS\\TransactSQL\\Partial\\alter_table.g:251:3: with_key LPAREN online_key ASSIGNEQUAL ( on_key | off_key )
					{
					PushFollow(Follow._with_key_in_alter_column_withoption29717);
					with_key();
					PopFollow();
					if (state.failed) return;
					Match(input, LPAREN, Follow._LPAREN_in_alter_column_withoption29719); if (state.failed) return;
					PushFollow(Follow._online_key_in_alter_column_withoption29721);
					online_key();
					PopFollow();
					if (state.failed) return;
					Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_alter_column_withoption29723); if (state.failed) return;
					// .\\ParserV2\\Grammars\\RDBMS\\TransactSQL\\Partial\\alter_table.g:251:42: ( on_key | off_key )
					int alt1238 = 2;
					// One token chooses between ON and OFF. Any other token after the equals sign
					// is rejected.
					int LA1238_0 = input.LA(1);
					if ((LA1238_0 == ON))
					{
						alt1238 = 1;
					}
					else if ((LA1238_0 == OFF))
					{
						alt1238 = 2;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae_d1238s0 =
							new NoViableAltException("", 1238, 0, input);

						throw nvae_d1238s0;
					}
					switch (alt1238) 
					{
					case 1:
						// .\\ParserV2\\Grammars\\RDBMS\\TransactSQL\\Partial\\alter_table.g:251:45: on_key
						{
						PushFollow(Follow._on_key_in_alter_column_withoption29726);
						on_key();
						PopFollow();
						if (state.failed) return;

						}
						break;
					case 2:
						// .\\ParserV2\\Grammars\\RDBMS\\TransactSQL\\Partial\\alter_table.g:251:54: off_key
						{
						PushFollow(Follow._off_key_in_alter_column_withoption29730);
						off_key();
						PopFollow();
						if (state.failed) return;

						}
						break;

					}


					}
					break;
				case 2:
					// .\\ParserV2\\Grammars\\RDBMS\\TransactSQL\\Partial\\alter_table.g:252:5: with_key ( check_key | nocheck_key )
					{
					PushFollow(Follow._with_key_in_alter_column_withoption29736);
					with_key();
					PopFollow();
					if (state.failed) return;
					// .\\ParserV2\\Grammars\\RDBMS\\TransactSQL\\Partial\\alter_table.g:252:14: ( check_key | nocheck_key )
					int alt1239 = 2;
					// The token after WITH has already been checked to be CHECK or NOCHECK, so
					// here the error branch can only be reached if with_key consumed something
					// unexpected.
					int LA1239_0 = input.LA(1);
					if ((LA1239_0 == CHECK))
					{
						alt1239 = 1;
					}
					else if ((LA1239_0 == NOCHECK))
					{
						alt1239 = 2;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae_d1239s0 =
							new NoViableAltException("", 1239, 0, input);

						throw nvae_d1239s0;
					}
					switch (alt1239) 
					{
					case 1:
						// .\\ParserV2\\Grammars\\RDBMS\\TransactSQL\\Partial\\alter_table.g:252:17: check_key
						{
						PushFollow(Follow._check_key_in_alter_column_withoption29739);
						check_key();
						PopFollow();
						if (state.failed) return;

						}
						break;
					case 2:
						// .\\ParserV2\\Grammars\\RDBMS\\TransactSQL\\Partial\\alter_table.g:252:29: nocheck_key
						{
						PushFollow(Follow._nocheck_key_in_alter_column_withoption29743);
						nocheck_key();
						PopFollow();
						if (state.failed) return;

						}
						break;

					}


					}
					break;

			}
		}
		catch (RecognitionException re)
		{
			// Recover skips tokens using the follow-set stack kept by PushFollow/PopFollow, and
			// the rule then returns normally to its caller.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("alter_column_withoption", 326);
		}
		return ;

		}
		// $ANTLR end "alter_column_withoption"

		// $ANTLR start "alter_table_column_options"
		// .\\ParserV2\\Grammars\\RDBMS\\TransactSQL\\Partial\\alter_table.g:304:1: alter_table_column_options : ( column_definition | computed_column_definition | column_set_definition | table_constraint );
		[GrammarRule("alter_table_column_options")]
		private void alter_table_column_options()
		{
		EnterRule("alter_table_column_options", 327);
		try 
		{
			// .\\ParserV2\\Grammars\\RDBMS\\TransactSQL\\Partial\\alter_table.g:305:3: ( column_definition | computed_column_definition | column_set_definition | table_constraint )
			int alt1241 = 4;
			try
			{
				// The DFA examines as many lookahead tokens as it needs to choose among the four
				// alternatives, and consumes none of them.
				alt1241 = dfa1241.Predict(input);
			}
			catch (NoViableAltException)
			{
				// Rethrowing sends the exception to the outer catch, since NoViableAltException is
				// a RecognitionException, where it is reported and recovered like any other
				// mismatch.
				throw;
			}
			// Alternatives 1 to 4 are column_definition, computed_column_definition,
			// column_set_definition and table_constraint, in the order the DFA numbers them.
			switch (alt1241) 
			{
				case 1:
					// .\\ParserV2\\Grammars\\RDBMS\\TransactSQL\\Partial\\alter_table.g:306:3: column_definition
					{
					PushFollow(Follow._column_definition_in_alter_table_column_options29764);
					column_definition();
					PopFollow();
					// A failure inside column_definition while backtracking returns at once;
					// LeaveRule still runs in the finally block.
					if (state.failed) return;

					}
					break;
				case 2:
					// .\\ParserV2\\Grammars\\RDBMS\\TransactSQL\\Partial\\alter_table.g:307:5: computed_column_definition
					{
					PushFollow(Follow._computed_column_definition_in_alter_table_column_options29776);
					computed_column_definition();
					PopFollow();
					if (state.failed) return;

					}
					break;
				case 3:
					// .\\ParserV2\\Grammars\\RDBMS\\TransactSQL\\Partial\\alter_table.g:309:5: column_set_definition
					{
					PushFollow(Follow._column_set_definition_in_alter_table_column_options29793);
					column_set_definition();
					PopFollow();
					if (state.failed) return;

					}
					break;
				case 4:
					// .\\ParserV2\\Grammars\\RDBMS\\TransactSQL\\Partial\\alter_table.g:311:5: table_constraint
					{
					PushFollow(Follow._table_constraint_in_alter_table_column_options29827);
					table_constraint();
					PopFollow();
					if (state.failed) return;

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
			LeaveRule("alter_table_column_options", 327);
		}
		return ;

		}
		// $ANTLR end "alter_table_column_options"
		#endregion
	}
}
