#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections.Generic;
#if ANTLR_DEBUG
using Antlr.Runtime.Debug;
#endif
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using StringBuilder = System.Text.StringBuilder;
using System.CodeDom.Compiler;
using System.Text.RegularExpressions;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using ITokenStream = Antlr.Runtime.ITokenStream;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserManagerV2;

using Talmerex.VisualExpert.ParserV2.Grammars;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class PLSQLALLV1Parser : BaseParser
{
	[GrammarRule("write_clause")]
	private void write_clause()
	{
		EnterRule("write_clause", 721);
		try
		{
			try
			{
				// PLSQL/plsqlall.v1.g:10298:3: ( write_key ( wait_key | nowait_key | immediate_key | batch_key )* )
				// PLSQL/plsqlall.v1.g:10298:5: write_key ( wait_key | nowait_key | immediate_key | batch_key )*
				{
				PushFollow(Follow._write_key_in_write_clause36249);
				write_key();
				PopFollow();
				if (state.failed) return ;
				// PLSQL/plsqlall.v1.g:10299:3: ( wait_key | nowait_key | immediate_key | batch_key )*
				try
				{
					bool loop720Done = false;
					do 
					{
						int alt720 = 5;
						try
						{
							int LA720_0 = input.LA(1);

							if ((LA720_0 == REGULAR_ID) && (((input.LT(1).getText().equalsIgnoreCase("batch")
								|| input.LT(1).getText().equalsIgnoreCase("wait")) || input.LT(1).getText().equalsIgnoreCase("immediate"))))
							{
								int LA720_2 = input.LA(2);

								if ((input.LT(1).getText().equalsIgnoreCase("wait")))
								{
									alt720 = 1;
								}
								else if ((input.LT(1).getText().equalsIgnoreCase("immediate")))
								{
									alt720 = 3;
								}
								else if ((input.LT(1).getText().equalsIgnoreCase("batch")))
								{
									alt720 = 4;
								}
							}
							else if ((LA720_0 == PLSQL_RESERVED_NOWAIT))
							{
								alt720 = 2;
							}
						}
						finally { }
						switch (alt720) 
						{
						case 1 :
							// PLSQL/plsqlall.v1.g:10299:5: wait_key
							{
							PushFollow(Follow._wait_key_in_write_clause36252);
							wait_key();
							PopFollow();
							if (state.failed) return ;
							}
							break;
						case 2 :
							// PLSQL/plsqlall.v1.g:10300:5: nowait_key
							{
							PushFollow(Follow._nowait_key_in_write_clause36254);
							nowait_key();
							PopFollow();
							if (state.failed) return ;
							}
							break;
						case 3 :
							// PLSQL/plsqlall.v1.g:10301:5: immediate_key
							{
							PushFollow(Follow._immediate_key_in_write_clause36256);
							immediate_key();
							PopFollow();
							if (state.failed) return ;
							}
							break;
						case 4 :
							// PLSQL/plsqlall.v1.g:10302:5: batch_key
							{
							PushFollow(Follow._batch_key_in_write_clause36258);
							batch_key();
							PopFollow();
							if (state.failed) return ;
							}
							break;

						default:
							loop720Done = true;
							break;
						}
					} while (!loop720Done);

				}
				finally { }
				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
		}
		finally
		{
			LeaveRule("write_clause", 721);
		}
	}

	[GrammarRule("rollback_statement")]
	private void rollback_statement()
	{
		EnterRule("rollback_statement", 722);
		try
		{
			try
			{
				// PLSQL/plsqlall.v1.g:10307:3: ( rollback_key ( ( REGULAR_ID )=> work_key )? ( to_key ( ( REGULAR_ID ( regular_id | tableview_name_part ) )=> savepoint_key | {...}? => ) savepoint_name | force_key quoted_string )? )
				// PLSQL/plsqlall.v1.g:10307:5: rollback_key ( ( REGULAR_ID )=> work_key )? ( to_key ( ( REGULAR_ID ( regular_id | tableview_name_part ) )=> savepoint_key | {...}? => ) savepoint_name | force_key quoted_string )?
				{
				PushFollow(Follow._rollback_key_in_rollback_statement36281);
				rollback_key();
				PopFollow();
				if (state.failed) return ;
				int alt723 = 2;
				try
				{
					int LA723_0 = input.LA(1);

					if ((LA723_0 == REGULAR_ID))
					{
						int LA723_1 = input.LA(2);

						if ((LA723_1 == SEMICOLON || LA723_1 == TokenTypes.EndOfFile || LA723_1 == SQL92_RESERVED_TO || LA723_1 == SOLIDUS || LA723_1 == Preprocessor_END || LA723_1 == REGULAR_ID))
						{
							alt723 = 1;
						}
					}
				}
				finally { }
				switch (alt723) 
				{
				case 1 :
					// PLSQL/plsqlall.v1.g:10307:7: ( REGULAR_ID )=> work_key
					{
					PushFollow(Follow._work_key_in_rollback_statement36283);
					work_key();
					PopFollow();
					if (state.failed) return ;
					}
					break;

				}
				int alt726 = 3;
				try
				{
					int LA726_0 = input.LA(1);

					if ((LA726_0 == SQL92_RESERVED_TO))
					{
						alt726 = 1;
					}
					else if ((LA726_0 == REGULAR_ID) && (((input.LT(1).getText().equalsIgnoreCase("force")))))
					{
						alt726 = 2;
					}
				}
				finally { }
				switch (alt726) 
				{
				case 1 :
					// PLSQL/plsqlall.v1.g:10308:5: to_key ( ( REGULAR_ID ( regular_id | tableview_name_part ) )=> savepoint_key | {...}? => ) savepoint_name
					{
					PushFollow(Follow._to_key_in_rollback_statement36296);
					to_key();
					PopFollow();
					if (state.failed) return ;
					// PLSQL/plsqlall.v1.g:10308:12: ( ( REGULAR_ID ( regular_id | tableview_name_part ) )=> savepoint_key | {...}? => )
					int alt725 = 2;
					try
					{
						int LA725_0 = input.LA(1);

						if ((LA725_0 == REGULAR_ID))
						{
							int LA725_1 = input.LA(2);

							if ((LA725_1 == 24 || LA725_1 == 45 || (LA725_1 >= PLSQL_NON_RESERVED_PIVOT && LA725_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA725_1 == 81 || LA725_1 == REGULAR_ID || (LA725_1 >= SQL92_RESERVED_CURRENT && LA725_1 <= SQL92_RESERVED_CURSOR) || LA725_1 == SQL92_RESERVED_DELETE || (LA725_1 >= SQL92_RESERVED_EXCEPTION && LA725_1 <= SQL92_RESERVED_FETCH) || LA725_1 == SQL92_RESERVED_PRIOR || LA725_1 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("savepoint"))))
							{
								alt725 = 1;
							}
						}
					}
					finally { }
					switch (alt725) 
					{
					case 1 :
						// PLSQL/plsqlall.v1.g:10308:13: ( REGULAR_ID ( regular_id | tableview_name_part ) )=> savepoint_key
						{
						PushFollow(Follow._savepoint_key_in_rollback_statement36298);
						savepoint_key();
						PopFollow();
						if (state.failed) return ;
						}
						break;

					}

					PushFollow(Follow._savepoint_name_in_rollback_statement36301);
					savepoint_name();
					PopFollow();
					if (state.failed) return ;
					}
					break;
				case 2 :
					// PLSQL/plsqlall.v1.g:10309:5: force_key quoted_string
					{
					PushFollow(Follow._force_key_in_rollback_statement36312);
					force_key();
					PopFollow();
					if (state.failed) return ;
					PushFollow(Follow._quoted_string_in_rollback_statement36314);
					quoted_string();
					PopFollow();
					if (state.failed) return ;
					}
					break;

				}

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
		}
		finally
		{
			LeaveRule("rollback_statement", 722);
		}
	}

	[GrammarRule("savepoint_statement")]
	private void savepoint_statement()
	{
		EnterRule("savepoint_statement", 723);
		try
		{
			try
			{
				// PLSQL/plsqlall.v1.g:10312:3: ( savepoint_key savepoint_name )
				// PLSQL/plsqlall.v1.g:10312:5: savepoint_key savepoint_name
				{
				PushFollow(Follow._savepoint_key_in_savepoint_statement36341);
				savepoint_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._savepoint_name_in_savepoint_statement36343);
				savepoint_name();
				PopFollow();
				if (state.failed) return ;
				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
		}
		finally
		{
			LeaveRule("savepoint_statement", 723);
		}
	}

	[GrammarRule("explain_statement")]
	private PLSQLALLV1Parser.explain_statement_return explain_statement()
	{
		EnterRule("explain_statement", 724);
		PLSQLALLV1Parser.explain_statement_return retval = new PLSQLALLV1Parser.explain_statement_return(this);
		retval.Start = input.LT(1);

		PLSQLALLV1Parser.tableview_name_return tableview_name178 = default(PLSQLALLV1Parser.tableview_name_return);
		PLSQLALLV1Parser.select_statement_return select_statement179 = default(PLSQLALLV1Parser.select_statement_return);
		PLSQLALLV1Parser.update_statement_return update_statement180 = default(PLSQLALLV1Parser.update_statement_return);
		PLSQLALLV1Parser.delete_statement_return delete_statement181 = default(PLSQLALLV1Parser.delete_statement_return);
		PLSQLALLV1Parser.insert_statement_return insert_statement182 = default(PLSQLALLV1Parser.insert_statement_return);
		PLSQLALLV1Parser.merge_statement_return merge_statement183 = default(PLSQLALLV1Parser.merge_statement_return);


		retval.explainStatement = new PlSqlStatementLinksReturnValue();

		VESqlServerItem statementItem = null;

		try
		{
			// PLSQL/plsqlall.v1.g:10314:3: ( explain_key plan_key ( {...}? => set_key statement_id_key '=' quoted_string )? ( into_key tableview_name )? for_key ( select_statement | {...}? => update_statement | {...}? => delete_statement | {...}? => insert_statement | {...}? => merge_statement ) )
			// PLSQL/plsqlall.v1.g:10314:5: explain_key plan_key ( {...}? => set_key statement_id_key '=' quoted_string )? ( into_key tableview_name )? for_key ( select_statement | {...}? => update_statement | {...}? => delete_statement | {...}? => insert_statement | {...}? => merge_statement )
			{
			PushFollow(Follow._explain_key_in_explain_statement36383);
			explain_key();
			PopFollow();
			if (state.failed) return retval;
			PushFollow(Follow._plan_key_in_explain_statement36385);
			plan_key();
			PopFollow();
			if (state.failed) return retval;
			int alt727 = 2;
			try
			{
				int LA727_0 = input.LA(1);

				if ((LA727_0 == REGULAR_ID) && (((input.LT(1).getText().equalsIgnoreCase("set")))))
				{
					alt727 = 1;
				}
			}
			finally { }
			switch (alt727) 
			{
			case 1 :
				// PLSQL/plsqlall.v1.g:10314:30: {...}? => set_key statement_id_key '=' quoted_string
				{
				PushFollow(Follow._set_key_in_explain_statement36397);
				set_key();
				PopFollow();
				if (state.failed) return retval;
				PushFollow(Follow._statement_id_key_in_explain_statement36399);
				statement_id_key();
				PopFollow();
				if (state.failed) return retval;
				Match(input, EQUALS_OP, Follow._EQUALS_OP_in_explain_statement36401); if (state.failed) return retval;
				PushFollow(Follow._quoted_string_in_explain_statement36403);
				quoted_string();
				PopFollow();
				if (state.failed) return retval;
				}
				break;

			}

			// PLSQL/plsqlall.v1.g:10315:3: ( into_key tableview_name )?
			int alt728 = 2;
			try
			{
				int LA728_0 = input.LA(1);

				if ((LA728_0 == SQL92_RESERVED_INTO))
				{
					alt728 = 1;
				}
			}
			finally { }
			switch (alt728) 
			{
			case 1 :
				// PLSQL/plsqlall.v1.g:10316:5: into_key tableview_name
				{
				PushFollow(Follow._into_key_in_explain_statement36417);
				into_key();
				PopFollow();
				if (state.failed) return retval;
				PushFollow(Follow._tableview_name_in_explain_statement36423);
				tableview_name178 = tableview_name();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0)
				{
					AddTableLinksToStatement(ref retval.explainStatement, tableview_name178);
				}
				}
				break;

			}

			PushFollow(Follow._for_key_in_explain_statement36438);
			for_key();
			PopFollow();
			if (state.failed) return retval;
			// PLSQL/plsqlall.v1.g:10319:5: ( select_statement | {...}? => update_statement | {...}? => delete_statement | {...}? => insert_statement | {...}? => merge_statement )
			int alt729 = 5;
			try
			{
				switch (input.LA(1))
				{
				case LEFT_PAREN:
				case 124:
				case 189:
				case 204:
					{
					alt729 = 1;
					}
					break;
				case 199:
				case 214:
					{
					alt729 = 2;
					}
					break;
				case SQL92_RESERVED_DELETE:
					{
					alt729 = 3;
					}
					break;
				case 170:
					{
					alt729 = 4;
					}
					break;
				case REGULAR_ID:
					{
					alt729 = 5;
					}
					break;
				default:
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae =
							new NoViableAltException("", 1564, 0, input);

						throw nvae;
					}
				}

			}
			finally { }
			switch (alt729) 
			{
			case 1 :
				// PLSQL/plsqlall.v1.g:10320:5: select_statement
				{
				if (state.backtracking == 0)
				{
					OpenSqlLinkScope();
				}
				PushFollow(Follow._select_statement_in_explain_statement36468);
				select_statement179 = select_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0)
				{
					AddSelectStatementToExplainStatement(ref retval.explainStatement, (select_statement179 != null ? select_statement179.selStatement : null));
					CloseSqlLinkScope();
				}
				}
				break;
			case 2 :
				// PLSQL/plsqlall.v1.g:10323:5: {...}? => update_statement
				{
				if (state.backtracking == 0)
				{
					OpenSqlLinkScope();
					statementItem = CreateSQLStatementItemAndOpenScope(VEItemType.PL_SQL_Update);
				}
				PushFollow(Follow._update_statement_in_explain_statement36500);
				update_statement180 = update_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0)
				{
					ProcessSQLStatement(update_statement180, null, statementItem);
					AddUpdateStatementToExplainStatement(ref retval.explainStatement, (update_statement180 != null ? update_statement180.updateStatement : null));
					CloseSqlLinkScope();
				}
				}
				break;
			case 3 :
				// PLSQL/plsqlall.v1.g:10327:5: {...}? => delete_statement
				{
				if (state.backtracking == 0)
				{
					OpenSqlLinkScope();
					statementItem = CreateSQLStatementItemAndOpenScope(VEItemType.PL_SQL_Delete);
				}
				PushFollow(Follow._delete_statement_in_explain_statement36532);
				delete_statement181 = delete_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0)
				{
					ProcessSQLStatement(delete_statement181, null, statementItem);
					AddDeleteStatementToExplainStatement(ref retval.explainStatement, (delete_statement181 != null ? delete_statement181.deleteStatement : null));
					CloseSqlLinkScope();
				}
				}
				break;
			case 4 :
				// PLSQL/plsqlall.v1.g:10331:5: {...}? => insert_statement
				{
				if (state.backtracking == 0)
				{
					OpenSqlLinkScope();
					statementItem = CreateSQLStatementItemAndOpenScope(VEItemType.PL_SQL_Insert);
				}
				PushFollow(Follow._insert_statement_in_explain_statement36563);
				insert_statement182 = insert_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0)
				{
					ProcessSQLStatement(insert_statement182, null, statementItem);
					AddInsertStatementToExplainStatement(ref retval.explainStatement, (insert_statement182 != null ? insert_statement182.insertStatement : null));
					CloseSqlLinkScope();
				}
				}
				break;
			case 5 :
				// PLSQL/plsqlall.v1.g:10335:5: {...}? => merge_statement
				{
				if (state.backtracking == 0)
				{
					OpenSqlLinkScope();
					statementItem = CreateSQLStatementItemAndOpenScope(VEItemType.PL_Merge);
				}
				PushFollow(Follow._merge_statement_in_explain_statement36595);
				merge_statement183 = merge_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0)
				{
					ProcessSQLStatement(merge_statement183, null, statementItem);
					AddMergeStatementToExplainStatement(ref retval.explainStatement, (merge_statement183 != null ? merge_statement183.mergeStatement : null));
					CloseSqlLinkScope();
				}
				}
				break;

			}

			retval.Stop = input.LT(-1);

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("explain_statement", 724);
		}
		return retval;
	}

	[GrammarRule("merge_statement")]
	private PLSQLALLV1Parser.merge_statement_return merge_statement()
	{
		EnterRule("merge_statement", 725);
		PLSQLALLV1Parser.merge_statement_return retval = new PLSQLALLV1Parser.merge_statement_return(this);
		retval.Start = input.LT(1);

		PLSQLALLV1Parser.tableview_name_return tableview_name184 = default(PLSQLALLV1Parser.tableview_name_return);
		ParserRuleReturnScope<IToken> table_alias185 = default(ParserRuleReturnScope<IToken>);
		PLSQLALLV1Parser.selected_tableview_return selected_tableview186 = default(PLSQLALLV1Parser.selected_tableview_return);
		PLSQLALLV1Parser.condition_return condition187 = default(PLSQLALLV1Parser.condition_return);
		PLSQLALLV1Parser.merge_update_clause_return merge_update_clause188 = default(PLSQLALLV1Parser.merge_update_clause_return);
		PLSQLALLV1Parser.merge_insert_clause_return merge_insert_clause189 = default(PLSQLALLV1Parser.merge_insert_clause_return);
		PLSQLALLV1Parser.merge_insert_clause_return merge_insert_clause190 = default(PLSQLALLV1Parser.merge_insert_clause_return);
		PLSQLALLV1Parser.merge_update_clause_return merge_update_clause191 = default(PLSQLALLV1Parser.merge_update_clause_return);


		retval.mergeStatement = new PlSqlStatementLinksReturnValue();

		PlSqlExpressionDetails targetTableSource = new PlSqlExpressionDetails();

		try
		{
			// PLSQL/plsqlall.v1.g:10338:3: ( merge_key into_key tableview_name ( table_alias )? using_key selected_tableview on_key LEFT_PAREN condition RIGHT_PAREN ( merge_update_clause ( merge_insert_clause )? | merge_insert_clause ( merge_update_clause )? ) ( error_logging_clause )? )
			// PLSQL/plsqlall.v1.g:10338:5: merge_key into_key tableview_name ( table_alias )? using_key selected_tableview on_key LEFT_PAREN condition RIGHT_PAREN ( merge_update_clause ( merge_insert_clause )? | merge_insert_clause ( merge_update_clause )? ) ( error_logging_clause )?
			{
			PushFollow(Follow._merge_key_in_merge_statement36636);
			merge_key();
			PopFollow();
			if (state.failed) return retval;
			PushFollow(Follow._into_key_in_merge_statement36638);
			into_key();
			PopFollow();
			if (state.failed) return retval;
			PushFollow(Follow._tableview_name_in_merge_statement36651);
			tableview_name184 = tableview_name();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0)
			{
				targetTableSource = AddTableLinksToMergeStatement(ref retval.mergeStatement, tableview_name184);
			}
			int alt730 = 2;
			try
			{
				int LA730_0 = input.LA(1);

				if ((LA730_0 == 16 || LA730_0 == 18 || LA730_0 == 24 || LA730_0 == 45 || LA730_0 == 59 || (LA730_0 >= PLSQL_NON_RESERVED_PIVOT && LA730_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA730_0 == 79 || LA730_0 == 81 || LA730_0 == REGULAR_ID || LA730_0 == 139 || (LA730_0 >= SQL92_RESERVED_CURRENT && LA730_0 <= SQL92_RESERVED_CURSOR) || LA730_0 == SQL92_RESERVED_DELETE || (LA730_0 >= SQL92_RESERVED_END && LA730_0 <= SQL92_RESERVED_FETCH) || LA730_0 == SQL92_RESERVED_PRIOR || LA730_0 == SQL92_RESERVED_TRUE))
				{
					alt730 = 1;
				}
			}
			finally { }
			switch (alt730) 
			{
			case 1 :
				// PLSQL/plsqlall.v1.g:10348:5: table_alias
				{
				PushFollow(Follow._table_alias_in_merge_statement36666);
				table_alias185 = table_alias();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0)
				{
					SetTableAlias(targetTableSource, table_alias185);
				}
				}
				break;

			}

			PushFollow(Follow._using_key_in_merge_statement36680);
			using_key();
			PopFollow();
			if (state.failed) return retval;
			PushFollow(Follow._selected_tableview_in_merge_statement36686);
			selected_tableview186 = selected_tableview();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0)
			{
				AddTableLinksToStatement(ref retval.mergeStatement, (selected_tableview186 != null ? selected_tableview186.selectedTableViewExpLinks : null));
			}
			PushFollow(Follow._on_key_in_merge_statement36699);
			on_key();
			PopFollow();
			if (state.failed) return retval;
			Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_merge_statement36711); if (state.failed) return retval;
			PushFollow(Follow._condition_in_merge_statement36728);
			condition187 = condition();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0)
			{
				AddColumnsToMergeStatement(ref retval.mergeStatement, (condition187 != null ? condition187.expLinks : null));
			}
			Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_merge_statement36741); if (state.failed) return retval;
			// PLSQL/plsqlall.v1.g:10351:5: ( merge_update_clause ( merge_insert_clause )? | merge_insert_clause ( merge_update_clause )? )
			int alt732 = 3;
			try
			{
				int LA732_0 = input.LA(1);

				if ((LA732_0 == SQL92_RESERVED_WHEN))
				{
					int LA732_1 = input.LA(2);

					if ((LA732_1 == REGULAR_ID) && (EvaluatePredicate(synpred276_PLSQLALLV1_fragment)))
					{
						alt732 = 1;
					}
					else if ((LA732_1 == SQL92_RESERVED_NOT) && (EvaluatePredicate(synpred277_PLSQLALLV1_fragment)))
					{
						alt732 = 2;
					}
				}
			}
			finally { }
			switch (alt732) 
			{
			case 1 :
				// PLSQL/plsqlall.v1.g:12512:2: merge_update_clause ( merge_insert_clause )?
				{
				PushFollow(Follow._merge_update_clause_in_merge_statement36777);
				merge_update_clause188 = merge_update_clause(targetTableSource);
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0)
				{
					CreateAndProcessMergeStatementItem(targetTableSource, (merge_update_clause188 != null ? merge_update_clause188.Start : null), (merge_update_clause188 != null ? merge_update_clause188.Stop : null), VEItemType.PL_SQL_Update, (merge_update_clause188 != null ? merge_update_clause188.expLinks : null));
				}
				// PLSQL/plsqlall.v1.g:12514:2: ( merge_insert_clause )?
				int alt731 = 2;
				try
				{
					int LA731_0 = input.LA(1);

					if ((LA731_0 == SQL92_RESERVED_WHEN))
					{
						alt731 = 1;
					}
				}
				finally { }
				switch (alt731) 
				{
				case 1 :
					// PLSQL/plsqlall.v1.g:12516:3: merge_insert_clause
					{
					PushFollow(Follow._merge_insert_clause_in_merge_statement36809);
					merge_insert_clause189 = merge_insert_clause();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0)
					{
						CreateAndProcessMergeStatementItem(targetTableSource, (merge_insert_clause189 != null ? merge_insert_clause189.Start : null), (merge_insert_clause189 != null ? merge_insert_clause189.Stop : null), VEItemType.PL_SQL_Insert, (merge_insert_clause189 != null ? merge_insert_clause189.expLinks : null));
					}
					}
					break;

				}

				}
				break;
			case 2 :
				// PLSQL/plsqlall.v1.g:12525:2: merge_insert_clause ( merge_update_clause )?
				{
				PushFollow(Follow._merge_insert_clause_in_merge_statement36851);
				merge_insert_clause190 = merge_insert_clause();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0)
				{
					CreateAndProcessMergeStatementItem(targetTableSource, (merge_insert_clause190 != null ? merge_insert_clause190.Start : null), (merge_insert_clause190 != null ? merge_insert_clause190.Stop : null), VEItemType.PL_SQL_Insert, (merge_insert_clause190 != null ? merge_insert_clause190.expLinks : null));
				}
				// PLSQL/plsqlall.v1.g:12527:2: ( merge_update_clause )?
				int alt733 = 2;
				try
				{
					int LA733_0 = input.LA(1);

					if ((LA733_0 == SQL92_RESERVED_WHEN))
					{
						alt733 = 1;
					}
				}
				finally { }
				switch (alt733) 
				{
				case 1 :
					// PLSQL/plsqlall.v1.g:12529:3: merge_update_clause
					{
					PushFollow(Follow._merge_update_clause_in_merge_statement36879);
					merge_update_clause191 = merge_update_clause(targetTableSource);
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0)
					{
						CreateAndProcessMergeStatementItem(targetTableSource, (merge_update_clause191 != null ? merge_update_clause191.Start : null), (merge_update_clause191 != null ? merge_update_clause191.Stop : null), VEItemType.PL_SQL_Update, (merge_update_clause191 != null ? merge_update_clause191.expLinks : null));
					}
					}
					break;

				}

				}
				break;

			}

			// PLSQL/plsqlall.v1.g:12538:5: ( error_logging_clause )?
			int alt734 = 2;
			try
			{
				int LA734_0 = input.LA(1);

				if ((LA734_0 == REGULAR_ID) && (((input.LT(1).getText().equalsIgnoreCase("log")))))
				{
					alt734 = 1;
				}
			}
			finally { }
			switch (alt734) 
			{
			case 1 :
				// PLSQL/plsqlall.v1.g:12539:7: error_logging_clause
				{
				PushFollow(Follow._error_logging_clause_in_merge_statement36906);
				error_logging_clause();
				PopFollow();
				if (state.failed) return retval;
				}
				break;

			}

			retval.Stop = input.LT(-1);

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("merge_statement", 725);
		}
		return retval;
	}

	[GrammarRule("merge_update_clause")]
	private PLSQLALLV1Parser.merge_update_clause_return merge_update_clause(PlSqlExpressionDetails localTableSources)
	{
		EnterRule("merge_update_clause", 726);
		PLSQLALLV1Parser.merge_update_clause_return retval = new PLSQLALLV1Parser.merge_update_clause_return(this);
		retval.Start = input.LT(1);

		PLSQLALLV1Parser.merge_element_return merge_element192 = default(PLSQLALLV1Parser.merge_element_return);
		PLSQLALLV1Parser.merge_element_return merge_element193 = default(PLSQLALLV1Parser.merge_element_return);
		PLSQLALLV1Parser.where_clause_return where_clause194 = default(PLSQLALLV1Parser.where_clause_return);
		PLSQLALLV1Parser.merge_update_delete_part_return merge_update_delete_part195 = default(PLSQLALLV1Parser.merge_update_delete_part_return);


		retval.expLinks = new PlSqlExpressionDetails();

		try
		{
			// PLSQL/plsqlall.v1.g:10355:3: ( when_key matched_key then_key update_only_key set_key merge_element ( COMMA merge_element )* ( where_clause )? ( merge_update_delete_part )? )
			// PLSQL/plsqlall.v1.g:10355:5: when_key matched_key then_key update_only_key set_key merge_element ( COMMA merge_element )* ( where_clause )? ( merge_update_delete_part )?
			{
			PushFollow(Follow._when_key_in_merge_update_clause36939);
			when_key();
			PopFollow();
			if (state.failed) return retval;
			PushFollow(Follow._matched_key_in_merge_update_clause36941);
			matched_key();
			PopFollow();
			if (state.failed) return retval;
			PushFollow(Follow._then_key_in_merge_update_clause36943);
			then_key();
			PopFollow();
			if (state.failed) return retval;
			PushFollow(Follow._update_only_key_in_merge_update_clause36945);
			update_only_key();
			PopFollow();
			if (state.failed) return retval;
			PushFollow(Follow._set_key_in_merge_update_clause36947);
			set_key();
			PopFollow();
			if (state.failed) return retval;
			PushFollow(Follow._merge_element_in_merge_update_clause36963);
			merge_element192 = merge_element();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0)
			{
				retval.expLinks = (merge_element192 != null ? merge_element192.columnExpLinks : null);
			}
			// PLSQL/plsqlall.v1.g:10357:3: ( COMMA merge_element )*
			try
			{
				bool loop735Done = false;
				do 
				{
					int alt735 = 2;
					try
					{
						int LA735_0 = input.LA(1);

						if ((LA735_0 == COMMA))
						{
							alt735 = 1;
						}
					}
					finally { }
					switch (alt735) 
					{
					case 1 :
						// PLSQL/plsqlall.v1.g:10358:5: COMMA merge_element
						{
						Match(input, COMMA, Follow._COMMA_in_merge_update_clause36977); if (state.failed) return retval;
						PushFollow(Follow._merge_element_in_merge_update_clause36983);
						merge_element193 = merge_element();
						PopFollow();
						if (state.failed) return retval;
						if (state.backtracking == 0)
						{
							AddExpressionToMergeUpdateClause(ref retval.expLinks, (merge_element193 != null ? merge_element193.columnExpLinks : null));
						}
						}
						break;

					default:
						loop735Done = true;
						break;
					}
				} while (!loop735Done);

			}
			finally { }
			// PLSQL/plsqlall.v1.g:10362:3: ( where_clause )?
			int alt736 = 2;
			try
			{
				int LA736_0 = input.LA(1);

				if ((LA736_0 == SQL92_RESERVED_WHERE))
				{
					alt736 = 1;
				}
			}
			finally { }
			switch (alt736) 
			{
			case 1 :
				// PLSQL/plsqlall.v1.g:10363:5: where_clause
				{
				PushFollow(Follow._where_clause_in_merge_update_clause37002);
				where_clause194 = where_clause();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0)
				{
					AddWhereClauseToMergeUpdateClause(ref retval.expLinks, (where_clause194 != null ? where_clause194.expLinks : null));
				}
				}
				break;

			}

			// PLSQL/plsqlall.v1.g:10369:3: ( merge_update_delete_part )?
			int alt737 = 2;
			try
			{
				int LA737_0 = input.LA(1);

				if ((LA737_0 == SQL92_RESERVED_DELETE))
				{
					alt737 = 1;
				}
			}
			finally { }
			switch (alt737) 
			{
			case 1 :
				// PLSQL/plsqlall.v1.g:10370:5: merge_update_delete_part
				{
				PushFollow(Follow._merge_update_delete_part_in_merge_update_clause37023);
				merge_update_delete_part195 = merge_update_delete_part();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0)
				{
					CreateAndProcessMergeStatementItem(localTableSources, (merge_update_delete_part195 != null ? merge_update_delete_part195.Start : null), (merge_update_delete_part195 != null ? merge_update_delete_part195.Stop : null), VEItemType.PL_SQL_Delete, (merge_update_delete_part195 != null ? merge_update_delete_part195.expLinks : null));
				}
				}
				break;

			}

			retval.Stop = input.LT(-1);

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("merge_update_clause", 726);
		}
		return retval;
	}

}
} // namespace Talmerex.VisualExpert.ParserV2.Grammars
