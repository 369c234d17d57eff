/*
 * Parses a PL/SQL script as a run of optionally labelled statements. sql_script reads labels and
 * statements separated by semicolons, slashes or periods until end of input, and hands each
 * statement to unit_statement, which picks one rule from the first one or two tokens and, for
 * plain identifiers, from the word's text. truncate_table_statement opens an item scope and a link
 * scope, attaches TRUNCATE-located links for the named table, and closes both at its end. The skip
 * rules match a create or alter keyword and consume the rest of the statement between RecordStart
 * and WriteStatement, while the swallow rules consume tokens up to a stop token and leave that
 * token unconsumed. Semantic actions run only when state.backtracking is zero, and under
 * backtracking a mismatch sets state.failed and returns instead of throwing.
 */
#pragma warning disable 168, 219
#pragma warning restore 168, 219
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
public partial class PLSQLALLV1Parser {

	// $ANTLR start "swallow_to_semi_excluded"
	[GrammarRule("swallow_to_semi_excluded")]
	private void swallow_to_semi_excluded()
	{
		EnterRule("swallow_to_semi_excluded", 5);
		try
		{
			// Grammars\\PLSQLALLV1.g:506:2: ( ( ~ ( SEMICOLON ) )+ )
			// Grammars\\PLSQLALLV1.g:506:4: ( ~ ( SEMICOLON ) )+
			{
			// Grammars\\PLSQLALLV1.g:506:4: ( ~ ( SEMICOLON ) )+
			int cnt1 = 0;
			// Matches one or more tokens that are not SEMICOLON. cnt1 counts the matches so the
			// default branch can tell an empty match, which is an error, from a normal stop.
			while (true)
			{
				int alt1 = 2;
				try
				{
				int LA1_0 = input.LA(1);
				// The two ranges hold every accepted token type. The types between SELECTBLOB and
				// SEPARATOR, which include SEMICOLON, fall outside them, as does the end-of-input
				// type, so the loop stops before a semicolon and leaves it for the caller.
				if (((LA1_0 >= 4 && LA1_0 <= SELECTBLOB) || (LA1_0 >= SEPARATOR && LA1_0 <= T__222)))
				{
					alt1 = 1;
				}

				} finally { /* Set breakpoint here for debugging */ }
				switch (alt1) 
				{
				case 1:
					// Grammars\\PLSQLALLV1.g:
					{
					// The lookahead test is repeated here. On success the token is consumed and
					// both recovery flags are cleared, so an earlier recovered error does not
					// silence later reports.
					if ((input.LA(1) >= 4 && input.LA(1) <= SELECTBLOB) || (input.LA(1) >= SEPARATOR && input.LA(1) <= T__222))
					{
						input.Consume();
						state.errorRecovery = false;
						state.failed = false;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						MismatchedSetException mse = new MismatchedSetException(null,input);
						throw mse;
					}

					}
					break;

				default:
					// A stop token after at least one match ends the loop normally. If the very
					// first token is already a semicolon, as in ALTER followed directly by ";", an
					// EarlyExitException is raised.
					if (cnt1 >= 1)
						goto loop1;

					// Under backtracking, failure is signalled through state.failed and an early
					// return rather than an exception, so the speculating caller can try another
					// alternative.
					if (state.backtracking > 0) {state.failed = true; return;}
					EarlyExitException eee1 = new EarlyExitException( 6, input );
					throw eee1;
				}
				cnt1++;
			}
			loop1:
				;
			}

		}
		catch (RecognitionException re)
		{
				// The error is reported and the parser resynchronises on the follow set pushed by
				// the caller. Callers therefore see a normal return and parsing continues.
				ReportError(re);
				Recover(input,re);
		}
		finally
		{
		    // LeaveRule sits in finally so it always pairs with EnterRule, even when an exception
		    // escapes or a backtracking failure returns early.
		    LeaveRule("swallow_to_semi_excluded", 5);
			// do for sure before leaving
		}
	}
	// $ANTLR end "swallow_to_semi_excluded"

	// $ANTLR start "swallow_to_as_excluded"
	[GrammarRule("swallow_to_as_excluded")]
	private void swallow_to_as_excluded()
	{
		EnterRule("swallow_to_as_excluded", 6);
		try
		{
			// Grammars\\PLSQLALLV1.g:512:4: ( ~ ( SQL92_RESERVED_AS ) | SQL92_RESERVED_AS not followed by ( SQL92_RESERVED_SELECT | SQL92_RESERVED_WITH ) )*
			{
			// Matches zero or more tokens and stops at the first AS that is followed by SELECT or
			// WITH, leaving that AS unconsumed. For the tokens x AS y AS SELECT, it consumes x, AS
			// and y, then stops at the second AS.
			while (true)
			{
				int alt2 = 2;
				try
				{
				int LA2_0 = input.LA(1);
				// These ranges are every accepted type except SQL92_RESERVED_AS. AS itself is
				// accepted only when the second lookahead token is neither SELECT nor WITH.
				if (((LA2_0 >= 4 && LA2_0 <= SQL92_RESERVED_ANY) || (LA2_0 >= SQL92_RESERVED_ASC && LA2_0 <= T__222)))
				{
					alt2 = 1;
				}
				else if ((LA2_0 == SQL92_RESERVED_AS) && (input.LA(2) != SQL92_RESERVED_SELECT && input.LA(2) != SQL92_RESERVED_WITH))
				{
					alt2 = 1;
				}

				} finally { /* Set breakpoint here for debugging */ }
				switch (alt2) 
				{
				case 1:
					// Grammars\\PLSQLALLV1.g:513:3: ~ ( SQL92_RESERVED_AS ) | SQL92_RESERVED_AS
					{
					if ((input.LA(1) >= 4 && input.LA(1) <= SQL92_RESERVED_ANY) || (input.LA(1) >= SQL92_RESERVED_ASC && input.LA(1) <= T__222))
					{
						input.Consume();
						state.errorRecovery = false;
						state.failed = false;
					}
					else if (input.LA(1) == SQL92_RESERVED_AS && (input.LA(2) != SQL92_RESERVED_SELECT && input.LA(2) != SQL92_RESERVED_WITH))
					{
						input.Consume();
						state.errorRecovery = false;
						state.failed = false;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						MismatchedSetException mse = new MismatchedSetException(null,input);
						throw mse;
					}

					}
					break;

				// There is no early-exit check, so an immediate stop such as AS SELECT at the
				// start is a valid empty match.
				default:
					goto loop2;
				}
			}
			loop2:
				;
			}

		}
		catch (RecognitionException re)
		{
				ReportError(re);
				Recover(input,re);
		}
		finally
		{
		    LeaveRule("swallow_to_as_excluded", 6);
			// do for sure before leaving
		}
	}
	// $ANTLR end "swallow_to_as_excluded"

	// $ANTLR start "sql_script"
	// Grammars\\PLSQLALLV1.g:521:1: sql_script : ( label_declaration )* unit_statement ( ( SEMICOLON | SOLIDUS | PERIOD | {...}? ) ( label_declaration )* ( unit_statement )? )* EOF ;
	[GrammarRule("sql_script")]
	private void sql_script()
	{
		// label_declaration1 is reused for every label this rule reads, and only its labelName is
		// passed on.
		PLSQLALLV1Parser.label_declaration_return label_declaration1 = default(PLSQLALLV1Parser.label_declaration_return);

		EnterRule("sql_script", 7);
		try
		{
			{
			// Grammars\\PLSQLALLV1.g:522:5: ( label_declaration )*
			while (true)
			{
				// Leading labels: each LESS_THAN_OP starts one label_declaration, and each label
				// opens a label scope before the first statement is parsed.
				int alt40 = 2;
				int LA40_0 = input.LA(1);

				if ((LA40_0 == LESS_THAN_OP))
				{
					alt40 = 1;
				}

				switch ( alt40 )
				{
				case 1:
					// Grammars\\PLSQLALLV1.g:522:9: label_declaration
					{
					PushFollow(Follow._label_declaration_in_sql_script300);
					label_declaration1 = label_declaration();
					PopFollow();
					if (state.failed) return;
					if ( (state.backtracking==0) )
					{

					    				// OpenLabelScope runs only outside backtracking. A null
					    				// rule result passes a null name.
					    				OpenLabelScope((label_declaration1 != null ? label_declaration1.labelName : null));
					    			
					}

					}
					break;

				default:
					goto loop40;
				}
			}

			loop40:
				;

			// At least one statement is required, so empty input or input made only of labels
			// reaches unit_statement and is reported there as having no viable alternative.
			PushFollow(Follow._unit_statement_in_sql_script310);
			unit_statement();
			PopFollow();
			if (state.failed) return;
			// Grammars\\PLSQLALLV1.g:527:5: ( ( SEMICOLON | SOLIDUS | PERIOD | {...}? ) ( label_declaration )* ( unit_statement )? )*
			while (true)
			{
				// Each round starts with a separator (semicolon, slash or period). It can also
				// start without a separator on any token other than end of input for which
				// IsValidUnitStatement holds, so consecutive statements need not be separated.
				int alt41 = 2;
				int LA41_0 = input.LA(1);

				if ((LA41_0 == SEMICOLON || LA41_0 == SOLIDUS || LA41_0 == PERIOD) || (LA41_0 != TokenTypes.EndOfFile && IsValidUnitStatement()))
				{
					alt41 = 1;
				}

				switch (alt41)
				{
				case 1:
					{
					// A separator is consumed here. When the round was entered through
					// IsValidUnitStatement, nothing is consumed, and the statement itself is
					// parsed further down.
					if (input.LA(1) == SEMICOLON || input.LA(1) == SOLIDUS || input.LA(1) == PERIOD)
					{
						input.Consume();
						state.errorRecovery = false;
						state.failed = false;
					}
					else if (!(input.LA(1) != TokenTypes.EndOfFile && IsValidUnitStatement()))
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						MismatchedSetException mse = new MismatchedSetException(null,input);
						throw mse;
					}

					// Grammars\\PLSQLALLV1.g:529:5: ( label_declaration )*
					while (true)
					{
						// Labels after a separator open their own label scopes before the optional
						// statement that follows.
						int alt42 = 2;
						int LA42_0 = input.LA(1);

						if ((LA42_0 == LESS_THAN_OP))
						{
							alt42 = 1;
						}

						switch ( alt42 )
						{
						case 1:
							// Grammars\\PLSQLALLV1.g:529:9: label_declaration
							{
							PushFollow(Follow._label_declaration_in_sql_script330);
							label_declaration1 = label_declaration();
							PopFollow();
							if (state.failed) return;
							if ( (state.backtracking==0) )
							{

							    				OpenLabelScope((label_declaration1 != null ? label_declaration1.labelName : null));
							    			
							}

							}
							break;

						default:
							goto loop42;
						}
					}

					loop42:
						;

					// Grammars\\PLSQLALLV1.g:533:5: ( unit_statement )?
					int alt43 = 2;
					int LA43_0 = input.LA(1);

					// The set includes every first token that unit_statement dispatches on. Any
					// other token leaves the statement out, so repeated separators such as ";;" or
					// a trailing "/" before end of input parse as empty rounds.
					if ((LA43_0 == 9 || LA43_0 == 28 || LA43_0 == 51 || LA43_0 == 81 || LA43_0 == 89 || LA43_0 == REGULAR_ID || LA43_0 == SELECTBLOB || LA43_0 == 136 || LA43_0 == 141 || (LA43_0 >= SQL92_RESERVED_CONNECT && LA43_0 <= SQL92_RESERVED_CREATE) || LA43_0 == SQL92_RESERVED_DECLARE || (LA43_0 >= SQL92_RESERVED_DELETE && LA43_0 <= SQL92_RESERVED_DESC) || LA43_0 == SQL92_RESERVED_DROP || LA43_0 == 166 || LA43_0 == 170 || LA43_0 == 184 || (LA43_0 >= SQL92_RESERVED_REVOKE && LA43_0 <= SQL92_RESERVED_SELECT) || LA43_0 == 199 || LA43_0 == SQL92_RESERVED_WITH || LA43_0 == UPDATEBLOB))
					{
						alt43 = 1;
					}

					switch (alt43)
					{
					case 1:
						// Grammars\\PLSQLALLV1.g:533:5: unit_statement
						{
						PushFollow(Follow._unit_statement_in_sql_script342);
						unit_statement();
						PopFollow();
						if (state.failed) return;

						}
						break;

					}

					}
					break;

				default:
					goto loop41;
				}
			}

			loop41:
				;

			// End of input must follow the last round. Any other leftover token raises a mismatch,
			// which is reported and recovered below.
			Match(input,TokenTypes.EndOfFile,Follow._EOF_in_sql_script352); if (state.failed) return;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("sql_script", 7);
			// do for sure before leaving
		}
		return;

	}
	// $ANTLR end "sql_script"

	// $ANTLR start "unit_statement"
	// Grammars\\PLSQLALLV1.g:547:1: unit_statement : ({...}? create_statements | alter_statements | drop_statements | set_statements | grant_statement | revoke_statement | unit_statement_block | data_manipulation_language_statements | transaction_control_statements_no_commit | {...}?comment_statement | truncate_table_statement |second_main= sql_plus_command );
	[GrammarRule("unit_statement")]
	private void unit_statement()
	{
		EnterRule("unit_statement", 8);
		try
		{
			// alt44 picks one of twelve alternatives from the first token. Only REGULAR_ID also
			// needs the second token and the word's text.
			int alt44 = 12;
			switch (input.LA(1))
			{
			case SQL92_RESERVED_CREATE:
			case 184:
				alt44 = 1;
				break;
			case REGULAR_ID:
				{
				// These checks run in order and the first that holds wins, with words compared
				// case-insensitively. "set" followed by another identifier, with synpred1
				// confirming, goes to set_statements. "comment" followed by ON goes to
				// comment_statement, and "truncate" followed by TABLE goes to
				// truncate_table_statement.
				int LA44_1 = input.LA(2);

				if ((LA44_1 == REGULAR_ID) && (EvaluatePredicate(synpred1_PLSQLALLV1_fragment) && EvaluatePredicate(synpred1_PLSQLALLV1_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set")))
				{
					alt44 = 4;
				}
				else if ((LA44_1 == SQL92_RESERVED_ON) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "comment")))
				{
					alt44 = 10;
				}
				else if ((LA44_1 == SQL92_RESERVED_TABLE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "truncate")))
				{
					alt44 = 11;
				}
				else if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "commit") && !Is_SQL_PLUS_COMMAND() && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "call") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rollback") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "explain") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "savepoint") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "merge"))
				{
					// Any other word goes to create_statements unless it is commit, call,
					// rollback, explain, savepoint or merge, or is accepted by
					// Is_SQL_PLUS_COMMAND. For example, truncate not followed by TABLE lands here
					// unless Is_SQL_PLUS_COMMAND accepts it.
					alt44 = 1;
				}
				else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "commit") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "call") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "explain") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "merge"))
				{
					// commit, call, explain and merge are parsed by
					// data_manipulation_language_statements. The check ignores case, so COMMIT and
					// Commit both select alternative 8.
					alt44 = 8;
				}
				else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rollback") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "savepoint"))
				{
					// rollback and savepoint are handed to
					// transaction_control_statements_no_commit.
					alt44 = 9;
				}
				else if (Is_SQL_PLUS_COMMAND())
				{
					// sql_plus_command is reached only by a word that no earlier test took and
					// that Is_SQL_PLUS_COMMAND accepts.
					alt44 = 12;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae = new NoViableAltException("", 12, 2, input);
					throw nvae;
				}
				}
				break;
			case 136:
				alt44 = 2;
				break;
			case SQL92_RESERVED_DROP:
				alt44 = 3;
				break;
			case 166:
				alt44 = 5;
				break;
			case SQL92_RESERVED_REVOKE:
				alt44 = 6;
				break;
			case 141:
			case SQL92_RESERVED_DECLARE:
				alt44 = 7;
				break;
			case 51:
			case 81:
			case SELECTBLOB:
			case SQL92_RESERVED_DELETE:
			case 170:
			case SQL92_RESERVED_SELECT:
			case 199:
			case SQL92_RESERVED_WITH:
			case UPDATEBLOB:
				alt44 = 8;
				break;
			case 9:
			case 28:
			case 89:
			case SQL92_RESERVED_CONNECT:
			case SQL92_RESERVED_DESC:
				alt44 = 12;
				break;
			default:
				{
				// A first token outside every case, end of input included, fails here. Under
				// backtracking this only marks the failure.
				if (state.backtracking > 0) {state.failed = true; return;}
				NoViableAltException nvae = new NoViableAltException("", 12, 0, input);
				throw nvae;
				}
			}

			// Each alternative pushes its follow set before the call, so recovery inside the
			// sub-rule knows where to resynchronise. It returns at once if the sub-rule failed
			// under backtracking.
			switch (alt44)
			{
			case 1:
				// Grammars\\PLSQLALLV1.g:548:5: {...}? create_statements
				{
				PushFollow(Follow._create_statements_in_unit_statement379);
				create_statements();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 2:
				// Grammars\\PLSQLALLV1.g:549:5: alter_statements
				{
				PushFollow(Follow._alter_statements_in_unit_statement389);
				alter_statements();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 3:
				// Grammars\\PLSQLALLV1.g:550:5: drop_statements
				{
				PushFollow(Follow._drop_statements_in_unit_statement399);
				drop_statements();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 4:
				// Grammars\\PLSQLALLV1.g:559:5: {...}? set_statements
				{
				PushFollow(Follow._set_statements_in_unit_statement435);
				set_statements();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 5:
				// Grammars\\PLSQLALLV1.g:560:8: grant_statement
				{
				PushFollow(Follow._grant_statement_in_unit_statement447);
				grant_statement();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 6:
				// Grammars\\PLSQLALLV1.g:561:8: revoke_statement
				{
				PushFollow(Follow._revoke_statement_in_unit_statement458);
				revoke_statement();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 7:
				// Grammars\\PLSQLALLV1.g:571:8: {...}? unit_statement_block
				{
				PushFollow(Follow._unit_statement_block_in_unit_statement472);
				unit_statement_block();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 8:
				// Grammars\\PLSQLALLV1.g:579:8: data_manipulation_language_statements
				{
				PushFollow(Follow._data_manipulation_language_statements_in_unit_statement489);
				data_manipulation_language_statements();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 9:
				// Grammars\\PLSQLALLV1.g:589:8: {...}? transaction_control_statements_no_commit
				{
				PushFollow(Follow._transaction_control_statements_no_commit_in_unit_statement501);
				transaction_control_statements_no_commit();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 10:
				// Grammars\\PLSQLALLV1.g:604:8: {...}? comment_statement
				{
				PushFollow(Follow._comment_statement_in_unit_statement517);
				comment_statement();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 11:
				// Grammars\\PLSQLALLV1.g:611:8: truncate_table_statement
				{
				PushFollow(Follow._truncate_table_statement_in_unit_statement528);
				truncate_table_statement();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 12:
				// Grammars\\PLSQLALLV1.g:621:8: second_main= sql_plus_command
				{
				PushFollow(Follow._sql_plus_command_in_unit_statement544);
				sql_plus_command();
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
			LeaveRule("unit_statement", 8);
			// do for sure before leaving
		}
		return;

	}
	// $ANTLR end "unit_statement"

	// $ANTLR start "truncate_table_statement"
	// Grammars\\PLSQLALLV1.g:627:1: truncate_table_statement : truncate_key table_key tableview_name ( ( preserve_key | purge_key ) materialized_key view_key log_key )? ( ( drop_key ( all_key )? | reuse_key ) storage_key )? ;
	[GrammarRule("truncate_table_statement")]
	private void truncate_table_statement()
	{
		PLSQLALLV1Parser.tableview_name_return tableview_name2 = default(PLSQLALLV1Parser.tableview_name_return);


								// createItem stays null under backtracking, which tells the
								// closing action whether any scopes were opened.
								VESqlServerItem createItem = null;
							
		EnterRule("truncate_table_statement", 9);
		if ( (state.backtracking == 0) )
		{

							// The item, typed VE_TOOLS_SQL_TABLE_DROP_S, and its scope are opened
							// before any token is matched, followed by a link scope. The table
							// links added below are therefore collected under this item.
							createItem = CreateSQLStatementItemAndOpenScope(VEItemType.PL_Table);
							OpenLinkScope();
						
		}
		try
		{
			// Grammars\\PLSQLALLV1.g:634:4: truncate_key table_key tableview_name ( ( preserve_key | purge_key ) materialized_key view_key log_key )? ( ( drop_key ( all_key )? | reuse_key ) storage_key )?
			{
			PushFollow(Follow._truncate_key_in_truncate_table_statement568);
			truncate_key();
			PopFollow();
			if (state.failed) return;
			PushFollow(Follow._table_key_in_truncate_table_statement570);
			table_key();
			PopFollow();
			if (state.failed) return;
			PushFollow(Follow._tableview_name_in_truncate_table_statement574);
			tableview_name2 = tableview_name();
			PopFollow();
			if (state.failed) return;
			if ( (state.backtracking==0) )
			{

									// Links for the named table or view are built from the
									// tableview_name result, marked TRUNCATE and added to the
									// current scope right after the name is read.
									List<VEPlSqlServerLink> links = CreateTableOrViewLinks(tableview_name2);
									SetLinkLocationType(links, VELinkLocationType.SQL_Deleted_Table);
									AddLinksToCurrentScope(links);
								
			}
			// Grammars\\PLSQLALLV1.g:642:3: ( ( preserve_key | purge_key ) materialized_key view_key log_key )?
			int alt47 = 2;
			// The optional PRESERVE or PURGE MATERIALIZED VIEW LOG clause needs three tokens of
			// lookahead: an identifier whose text is preserve or purge, another identifier, then
			// VIEW. An example is truncate table t purge materialized view log.
			int LA47_0 = input.LA(1);

			if ((LA47_0 == REGULAR_ID))
			{
				int LA47_1 = input.LA(2);

				if ((LA47_1 == REGULAR_ID))
				{
					int LA47_3 = input.LA(3);

					if ((LA47_3 == SQL92_RESERVED_VIEW) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "preserve") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "purge")))
					{
						alt47 = 1;
					}
				}
			}
			switch (alt47)
			{
			case 1:
				// Grammars\\PLSQLALLV1.g:642:4: ( ( preserve_key | purge_key ) materialized_key view_key log_key )
				{
				// Grammars\\PLSQLALLV1.g:642:6: ( preserve_key | purge_key )
				int alt45 = 2;
				int LA45_0 = input.LA(1);

				if ((LA45_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "preserve") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "purge")))
				{
					int LA45_1 = input.LA(2);

					// The text decides between the two keywords because both share the REGULAR_ID
					// token type.
					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "preserve")))
					{
						alt45 = 1;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "purge")))
					{
						alt45 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae = new NoViableAltException("", 13, 1, input);

						throw nvae;
					}
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae = new NoViableAltException("", 13, 0, input);

					throw nvae;
				}
				switch (alt45)
				{
				case 1:
					// Grammars\\PLSQLALLV1.g:642:8: preserve_key
					{
					PushFollow(Follow._preserve_key_in_truncate_table_statement583);
					preserve_key();
					PopFollow();
					if (state.failed) return;

					}
					break;
				case 2:
					// Grammars\\PLSQLALLV1.g:642:23: purge_key
					{
					PushFollow(Follow._purge_key_in_truncate_table_statement587);
					purge_key();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}

				PushFollow(Follow._materialized_key_in_truncate_table_statement590);
				materialized_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._view_key_in_truncate_table_statement592);
				view_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._log_key_in_truncate_table_statement594);
				log_key();
				PopFollow();
				if (state.failed) return;

				}
				break;

			}

			// Grammars\\PLSQLALLV1.g:642:64: ( (drop_key ( all_key )? | reuse_key ) storage_key )?
			int alt49 = 2;
			int LA49_0 = input.LA(1);

			// The storage clause is entered on DROP or on any identifier. DROP selects DROP [ALL]
			// STORAGE, and an identifier is matched by reuse_key and then storage_key.
			if ((LA49_0 == REGULAR_ID || LA49_0 == SQL92_RESERVED_DROP))
			{
				alt49 = 1;
			}
			switch (alt49)
			{
			case 1:
				// Grammars\\PLSQLALLV1.g:642:64: (drop_key ( all_key )? | reuse_key ) storage_key
				{
				// Grammars\\PLSQLALLV1.g:642:65: (drop_key ( all_key )? | reuse_key )
				int alt46 = 2;
				int LA46_0 = input.LA(1);

				if ((LA46_0 == SQL92_RESERVED_DROP))
				{
					alt46 = 1;
				}
				else if ((LA46_0 == REGULAR_ID))
				{
					alt46 = 2;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae = new NoViableAltException("", 16, 0, input);

					throw nvae;
				}
				switch (alt46)
				{
				case 1:
					// Grammars\\PLSQLALLV1.g:642:66: drop_key ( all_key )?
					{
					PushFollow(Follow._drop_key_in_truncate_table_statement605);
					drop_key();
					PopFollow();
					if (state.failed) return;
					// Grammars\\PLSQLALLV1.g:642:75: ( all_key )?
					int alt48 = 2;
					int LA48_0 = input.LA(1);

					// ALL is optional after DROP, which gives either DROP STORAGE or DROP ALL
					// STORAGE.
					if ((LA48_0 == SQL92_RESERVED_ALL))
					{
						alt48 = 1;
					}
					switch (alt48)
					{
					case 1:
						// Grammars\\PLSQLALLV1.g:642:77: all_key
						{
						PushFollow(Follow._all_key_in_truncate_table_statement607);
						all_key();
						PopFollow();
						if (state.failed) return;

						}
						break;

					}


					}
					break;
				case 2:
					// Grammars\\PLSQLALLV1.g:642:89: reuse_key
					{
					PushFollow(Follow._reuse_key_in_truncate_table_statement612);
					reuse_key();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}

				PushFollow(Follow._storage_key_in_truncate_table_statement615);
				storage_key();
				PopFollow();
				if (state.failed) return;

				}
				break;

			}

			if ( (state.backtracking==0) )
			{

							    	// This runs only when the item was created. The end index is
							    	// set after the last clause, then the link scope is closed and
							    	// finally the item scope, the reverse of the order they were
							    	// opened.
							    	if(createItem != null)
							    	{
							    	    UpdateItemEndIndex(createItem);
							    	    CloseLinkScope(createItem);
							        	CloseScope(createItem);
							    	}
							    
			}

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("truncate_table_statement", 9);
			// do for sure before leaving
		}
		return;

	}
	// $ANTLR end "truncate_table_statement"

	// $ANTLR start "set_statements"
	// Grammars\\PLSQLALLV1.g:653:1: set_statements : ( set_transaction_AND_constraint_command | set_role_statement );
	[GrammarRule("set_statements")]
	private void set_statements()
	{
		EnterRule("set_statements", 10);
		try
		{
			// Grammars\\PLSQLALLV1.g:666:2: ( set_transaction_AND_constraint_command | set_role_statement )
			int alt49 = 2;
			// dfa18 predicts from lookahead whether this is a transaction or constraint setting or
			// a role setting. unit_statement has already checked that the first word is set.
			alt49 = dfa18.Predict(input);
			switch (alt49)
			{
			case 1:
				// Grammars\\PLSQLALLV1.g:666:6: set_transaction_AND_constraint_command
				{
				PushFollow(Follow._set_transaction_AND_constraint_command_in_set_statements644);
				set_transaction_AND_constraint_command();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 2:
				// Grammars\\PLSQLALLV1.g:667:6: set_role_statement
				{
				PushFollow(Follow._set_role_statement_in_set_statements648);
				set_role_statement();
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
			LeaveRule("set_statements", 10);
			// do for sure before leaving
		}
		return;

	}
	// $ANTLR end "set_statements"

	// $ANTLR start "alter_statement_skip"
	// Grammars\\PLSQLALLV1.g:704:1: alter_statement_skip : alter_key swallow_to_semi_excluded ;
	[GrammarRule("alter_statement_skip")]
	private void alter_statement_skip()
	{
		EnterRule("alter_statement_skip", 11);
		try
		{
			// Grammars\\PLSQLALLV1.g:705:4: alter_key swallow_to_semi_excluded
			{
			// RecordStart and WriteStatement bracket the skipped statement and run only outside
			// backtracking, so a speculative attempt records nothing.
			if ( (state.backtracking==0) )
			{
			 RecordStart(); 
			}
			PushFollow(Follow._alter_key_in_alter_statement_skip664);
			alter_key();
			PopFollow();
			if (state.failed) return;
			// One or more non-semicolon tokens are consumed, and the semicolon is left for
			// sql_script to take as a separator. ALTER followed directly by a semicolon raises an
			// early-exit error.
			PushFollow(Follow._swallow_to_semi_excluded_in_alter_statement_skip666);
			swallow_to_semi_excluded();
			PopFollow();
			if (state.failed) return;
			{
			if ( (state.backtracking==0) )
			{
			 WriteStatement(); 
			}
			}

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("alter_statement_skip", 11);
			// do for sure before leaving
		}
		return;

	}
	// $ANTLR end "alter_statement_skip"

	// $ANTLR start "create_statement_skip"
	// Grammars\\PLSQLALLV1.g:716:1: create_statement_skip : create_key ;
	[GrammarRule("create_statement_skip")]
	private void create_statement_skip()
	{

		EnterRule("create_statement_skip", 12);
		try
		{
			// Grammars\\PLSQLALLV1.g:717:4: create_key
			{
			if ( (state.backtracking==0) )
			{
			 RecordStart(); 
			}
			PushFollow(Follow._create_key_in_create_statement_skip681);
			create_key();
			PopFollow();
			if (state.failed) return;
			// The rest of the statement is consumed by ConsumeUntilSemi inside the action, so
			// under backtracking this rule matches only the create keyword.
			if ( (state.backtracking==0) )
			{

				    	// si on rencontre create en début de phrase on considère que tout ce qui suit est du code et on l'ignore.
				    	ConsumeUntilSemi();
				    	WriteStatement();
				    
			}

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("create_statement_skip", 12);
			// do for sure before leaving
		}
		return;

	}
	// $ANTLR end "create_statement_skip"

	// $ANTLR start "create_statement_skip_to_semi"
	// Grammars\\PLSQLALLV1.g:731:1: create_statement_skip_to_semi : create_key swallow_to_semi ;
	[GrammarRule("create_statement_skip_to_semi")]
	private void create_statement_skip_to_semi()
	{
		EnterRule("create_statement_skip_to_semi", 13);
		try
		{
			// Grammars\\PLSQLALLV1.g:732:4: create_key swallow_to_semi
			{
			if ( (state.backtracking==0) )
			{
			 RecordStart(); 
			}
			PushFollow(Follow._create_key_in_create_statement_skip_to_semi696);
			create_key();
			PopFollow();
			if (state.failed) return;
			// Here the remainder is matched by swallow_to_semi within the rule itself, so unlike
			// create_statement_skip it is consumed during backtracking too.
			PushFollow(Follow._swallow_to_semi_in_create_statement_skip_to_semi698);
			swallow_to_semi();
			PopFollow();
			if (state.failed) return;
			{
			if ( (state.backtracking==0) )
			{
			 WriteStatement(); 
			}
			}

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("create_statement_skip_to_semi", 13);
			// do for sure before leaving
		}
		return;

	}
	// $ANTLR end "create_statement_skip_to_semi"

	// $ANTLR start "alter_statement_skip_to_semi"
	// Grammars\\PLSQLALLV1.g:747:1: alter_statement_skip_to_semi : alter_key swallow_to_semi ;
	[GrammarRule("alter_statement_skip_to_semi")]
	private void alter_statement_skip_to_semi()
	{
		EnterRule("alter_statement_skip_to_semi", 14);
		try
		{
			// Grammars\\PLSQLALLV1.g:748:4: alter_key swallow_to_semi
			{
			if ( (state.backtracking==0) )
			{
			 RecordStart(); 
			}
			PushFollow(Follow._alter_key_in_alter_statement_skip_to_semi718);
			alter_key();
			PopFollow();
			if (state.failed) return;
			// Same shape as alter_statement_skip, except the statement body is matched by
			// swallow_to_semi instead of swallow_to_semi_excluded.
			PushFollow(Follow._swallow_to_semi_in_alter_statement_skip_to_semi720);
			swallow_to_semi();
			PopFollow();
			if (state.failed) return;
			{
			if ( (state.backtracking==0) )
			{
			 WriteStatement(); 
			}
			}

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("alter_statement_skip_to_semi", 14);
			// do for sure before leaving
		}
		return;

	}
	// $ANTLR end "alter_statement_skip_to_semi"
}
}
