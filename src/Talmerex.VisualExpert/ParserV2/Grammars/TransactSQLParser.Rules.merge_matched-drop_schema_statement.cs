/*
 * Parses the update, delete and insert actions of a T-SQL MERGE and the DROP statement family, and
 * turns what it matches into statement items, column and expression details, and dependency links.
 * Each method is one recursive-descent rule: it looks ahead with input.LA, consumes tokens with
 * Match, calls sub-rules wrapped in PushFollow/PopFollow, and signals failure either by setting
 * state.failed while backtracking or by throwing a RecognitionException that its own catch reports
 * and recovers from. Model changes run only when state.backtracking is zero, so speculative parses
 * leave the model untouched. A rule that opens a statement item at its start closes that item's
 * scope at its end with the same token or start position, so the two calls must stay paired.
 * drop_statements only dispatches, on the token after DROP, to one per-object drop rule.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.Common.Model;

public partial class TransactSQLParser : BaseParser
{
	/// <summary>
	/// $ANTLR start "merge_matched"
	/// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2206:1: merge_matched returns [TSqlStatementReturnValue subQueryOutput] : ( UPDATE SET update_column_expression_list | DELETE );
	/// </summary>
	[GrammarRule("merge_matched")]
	private TransactSQLParser.merge_matched_return merge_matched()
	{
		// Rule index 297 pairs with LeaveRule/TraceOut in the finally block further down, so entry
		// and exit stay balanced even when a RecognitionException is thrown.
		EnterRule("merge_matched", 297);
		TraceIn("merge_matched", 297);
		// retval carries the Start/Stop token range of the match plus subQueryOutput, which the
		// caller reads to get the columns and expression details gathered here.
		TransactSQLParser.merge_matched_return retval = new TransactSQLParser.merge_matched_return(this);
		// Start is taken before any token is consumed, so it is always the first token of the
		// action, UPDATE or DELETE.
		retval.Start = input.LT(1);

		// Both keyword tokens stay null until their branch matches; the closing step at the end of
		// the rule tests which one is non-null to know which branch ran.
		IToken UPDATE592 = null;
		IToken DELETE595 = null;
		TransactSQLParser.update_column_expression_list_return update_column_expression_list593 = default(TransactSQLParser.update_column_expression_list_return);

		// subQueryOutput is created before any matching, so even an early return on failure hands
		// the caller a non-null, possibly empty, output.
		retval.subQueryOutput = new TSqlStatementReturnValue();
		// Stays null while backtracking because item creation below is guarded by
		// state.backtracking == 0.
		VEParserItemBase statementItem = null;

		try { DebugEnterRule(GrammarFileName, "merge_matched");
		DebugLocation(2206, 3);
		try 
    	{
		// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2209:2: ( UPDATE SET update_column_expression_list | DELETE )
		int alt288 = 2;
		try { DebugEnterDecision(288, false);
		// One token of lookahead is enough here: UPDATE selects alternative 1, DELETE selects
		// alternative 2, anything else is not viable.
		int LA288_0 = input.LA(1);

		if ( (LA288_0 == UPDATE) )
		{
			alt288 = 1;
		}
		else if ( (LA288_0 == DELETE) )
		{
			alt288 = 2;
		}
		else
		{
			// While backtracking, failure is reported by the flag and an early return so the
			// enclosing predicate can try another path; only in a real parse is the
			// NoViableAltException thrown and then handled by the catch below.
			if (state.backtracking > 0) {state.failed = true; return retval;}
			NoViableAltException nvae = new NoViableAltException("", 1130, 0, input);

			DebugRecognitionException(nvae);
			throw nvae;
		}
		} finally { DebugExitDecision(288); }
		switch (alt288) 
		{
		case 1 :
	        DebugEnterAlt(1);
	        // F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2210:4: UPDATE SET update_column_expression_list
			{
			DebugLocation(2210, 4);
			// Match consumes the expected token and returns it; after every Match or sub-rule call
			// state.failed is checked so a failed speculative match stops at once.
			UPDATE592=(IToken)Match(input,UPDATE,Follow._UPDATE_in_merge_matched27448); if (state.failed) return retval;
			if (state.backtracking == 0) 
			{
			   // The statement item is created from the UPDATE token itself, and the same token is
			   // passed to CloseDMLItemScope at the end of the rule.
			   statementItem = CreateDMLStatementItem(UPDATE592, VEItemType.TS_DMLStatement, VEItemType.TS_SQL_Update); 
			}
			DebugLocation(2211, 4);
			// SET is required after UPDATE but is not stored; only its presence is checked.
			Match(input,SET,Follow._SET_in_merge_matched27451); if (state.failed) return retval;
			DebugLocation(2211, 8);
			// PushFollow records the tokens that may follow this sub-rule so that error recovery
			// inside it can resynchronise; every PushFollow is matched by a PopFollow right after
			// the call returns.
			PushFollow(Follow._update_column_expression_list_in_merge_matched27455);
			update_column_expression_list593 = update_column_expression_list();
			PopFollow();

			// Checked before the action so a failed speculative call never reaches
			// update_column_expression_list593, which may be incomplete.
			if (state.failed) return retval;
			if ( state.backtracking == 0 ) 
			{
			  // Every column from the SET list goes into QueryOutput and then gets expression
			  // details tagged TSql_MergeMatching; for UPDATE SET a = 1, b = x both a and b are
			  // added, in list order.
			  retval.subQueryOutput.QueryOutput.AddColumns(update_column_expression_list593.columnList);
			  AddColumnExpressionDetails(retval.subQueryOutput, update_column_expression_list593.columnList, VELinkLocationType.SQL_Update_Set);
			}

			}
			break;
		case 2 :
	        DebugEnterAlt(2);
	        // F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2212:4: DELETE
			{
			DebugLocation(2212, 4);
			DELETE595=(IToken)Match(input,DELETE,Follow._DELETE_in_merge_matched27462); if (state.failed) return retval;
			if (state.backtracking == 0) 
			{
			   // The DELETE action has no column list, so only the statement item is created for
			   // it.
			   statementItem = CreateDMLStatementItem(DELETE595, VEItemType.TS_DMLStatement, VEItemType.TS_SQL_Delete); 
			}

			}
			break;

		}
		DebugLocation(2213, 3);
		// Stop is the last consumed token (LT(-1)), so Start..Stop spans the whole action.
		retval.Stop = input.LT(-1);

		if ( state.backtracking == 0 )
		{
		    // Closes the item with whichever keyword matched: on the DELETE path UPDATE592 is
		    // still null, so the else-if branch closes with DELETE595.
		    if (UPDATE592 != null)
		    {
		      CloseDMLItemScope(statementItem, UPDATE592);
		    }
		    else if (DELETE595 != null)
		    {
		      CloseDMLItemScope(statementItem, DELETE595);
		    }
		}

	    }
		catch (RecognitionException e)
		{
			// ReportError records the problem and Recover skips tokens until one in the current
			// follow set; the method then returns retval with whatever was filled in before the
			// error.
			ReportError(e);
			Recover(input,e);
		}
		finally
	    {
			// Runs on every exit path, including early returns and recovered errors.
			LeaveRule("merge_matched", 297);
			TraceOut("merge_matched", 297);
	    }
		DebugLocation(2214, 3);
		} finally { DebugExitRule(GrammarFileName, "merge_matched"); }
		return retval;

	}
	// $ANTLR end "merge_matched"


	/// <summary>
	/// $ANTLR start "merge_not_matched"
	/// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2216:1: merge_not_matched returns [TSqlStatementReturnValue subQueryOutput] : INSERT ( LPAREN column_list RPAREN )? ( VALUES insertValues | DEFAULT VALUES ) ;
	/// </summary>
	[GrammarRule("merge_not_matched")]
	private TransactSQLParser.merge_not_matched_return merge_not_matched()
	{
		// Rule index 298; the same Enter/Leave pairing as merge_matched applies.
		EnterRule("merge_not_matched", 298);
		TraceIn("merge_not_matched", 298);
		// As in merge_matched, retval.subQueryOutput is set before any matching, so callers never
		// see it null.
		TransactSQLParser.merge_not_matched_return retval = new TransactSQLParser.merge_not_matched_return(this);
		retval.Start = input.LT(1);

		IToken INSERT596 = null;
		TransactSQLParser.column_list_return column_list597 = default(TransactSQLParser.column_list_return);
		TransactSQLParser.insertValues_return insertValues598 = default(TransactSQLParser.insertValues_return);

		retval.subQueryOutput = new TSqlStatementReturnValue();
		VEParserItemBase statementItem = null;

		try { DebugEnterRule(GrammarFileName, "merge_not_matched");
		DebugLocation(2216, 3);
		try 
    	{
		// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2218:2: ( INSERT ( LPAREN column_list RPAREN )? ( VALUES insertValues | DEFAULT VALUES ) )
		DebugEnterAlt(1);
		// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2218:4: INSERT ( LPAREN column_list RPAREN )? ( VALUES insertValues | DEFAULT VALUES )
		{
		DebugLocation(2218, 4);
		// INSERT is the only way into this rule, so INSERT596 is the token later passed to
		// CloseDMLItemScope.
		INSERT596=(IToken)Match(input,INSERT,Follow._INSERT_in_merge_not_matched27493); if (state.failed) return retval;
		if (state.backtracking == 0) 
		{
		   // Creates the insert statement item only in a real parse; during backtracking
		   // statementItem stays null and the closing call is also skipped.
		   statementItem = CreateDMLStatementItem(INSERT596, VEItemType.TS_DMLStatement, VEItemType.TS_SQL_Insert); 
		}
		DebugLocation(2220, 4);
		// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2220:4: ( LPAREN column_list RPAREN )?
		int alt289 = 2;
		try { DebugEnterSubRule(289);
		try { DebugEnterDecision(289, false);
		// The parenthesised column list is optional: it is taken only when the next token is
		// LPAREN, otherwise alt289 stays 2 and the switch does nothing.
		int LA289_0 = input.LA(1);

		if ( (LA289_0 == LPAREN) )
		{
			alt289 = 1;
		}
		} finally { DebugExitDecision(289); }
		switch (alt289) 
		{
		case 1 :
			DebugEnterAlt(1);
			// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2220:6: LPAREN column_list RPAREN
			{
			DebugLocation(2220, 6);
			Match(input,LPAREN,Follow._LPAREN_in_merge_not_matched27497); if (state.failed) return retval;
			DebugLocation(2220, 13);
			PushFollow(Follow._column_list_in_merge_not_matched27501);
			column_list597 = column_list();
			PopFollow();

			if (state.failed) return retval;
			DebugLocation(2221, 6);
			if ( state.backtracking == 0 ) 
			{
			  // The listed columns are added to QueryOutput with details tagged TSql_MergeInsert;
			  // this happens before the closing RPAREN is matched, so the columns are already
			  // recorded if that match fails.
			  retval.subQueryOutput.QueryOutput.AddColumns(column_list597.columnList);
			  AddColumnExpressionDetails(retval.subQueryOutput, column_list597.columnList, VELinkLocationType.SQL_Insert_Into);
			}
			DebugLocation(2222, 4);
			Match(input,RPAREN,Follow._RPAREN_in_merge_not_matched27504); if (state.failed) return retval;

			}
			break;

		}
		} finally { DebugExitSubRule(289); }

		DebugLocation(2224, 4);
		int alt290 = 2;
		try { DebugEnterSubRule(290);
		try { DebugEnterDecision(290, false);
		// Unlike the column list, this group is required: VALUES selects alternative 1, DEFAULT
		// selects alternative 2, any other token is not viable.
		int LA290_0 = input.LA(1);

		if ( (LA290_0 == VALUES) )
		{
			alt290 = 1;
		}
		else if ( (LA290_0 == DEFAULT) )
		{
			alt290 = 2;
		}
		else
		{
			if (state.backtracking > 0) {state.failed = true; return retval;}
			NoViableAltException nvae = new NoViableAltException("", 1132, 0, input);

			DebugRecognitionException(nvae);
			throw nvae;
		}
		} finally { DebugExitDecision(290); }
		switch (alt290) 
		{
		case 1 :
			DebugEnterAlt(1);
			// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2224:6: VALUES insertValues
			{
			DebugLocation(2224, 6);
			Match(input,VALUES,Follow._VALUES_in_merge_not_matched27520); if (state.failed) return retval;
			DebugLocation(2224, 13);
			PushFollow(Follow._insertValues_in_merge_not_matched27525);
			// insertValues supplies expDetails, which is merged into subQueryOutput below; no
			// columns are added on this path.
			insertValues598 = insertValues();
			PopFollow();

			if (state.failed) return retval;
			DebugLocation(2224, 26);
			if ( state.backtracking == 0 ) 
			{
			  // Only expression details are added here; the target columns, if any, were already
			  // recorded from the column list.
			  AddExpressionDetails(retval.subQueryOutput, insertValues598.expDetails);
			}

			}
			break;
		case 2 :
			DebugEnterAlt(2);
			// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2225:6: DEFAULT VALUES
			{
			DebugLocation(2225, 6);
			// DEFAULT VALUES is two tokens in a row; this path records nothing beyond the
			// statement item.
			Match(input,DEFAULT,Follow._DEFAULT_in_merge_not_matched27531); if (state.failed) return retval;
			DebugLocation(2225, 14);
			Match(input,VALUES,Follow._VALUES_in_merge_not_matched27533); if (state.failed) return retval;

			}
			break;

		}
		} finally { DebugExitSubRule(290); }


		}

		DebugLocation(2229, 3);
		// Stop is the last token consumed by the insert action, whichever of the two value forms
		// was used.
		retval.Stop = input.LT(-1);

		if ( state.backtracking == 0 )
		{
		    // Closes the insert item opened at INSERT596; reached only when the whole action
		    // parsed, since a RecognitionException jumps straight to the catch.
		    CloseDMLItemScope(statementItem, INSERT596);
		}

		}
		catch (RecognitionException e)
		{
			// Same reporting and resynchronising as in merge_matched; retval is returned
			// afterwards with its partial output.
			ReportError(e);
			Recover(input,e);
		}
		finally
	    {
			LeaveRule("merge_not_matched", 298);
			TraceOut("merge_not_matched", 298);
	    }
		DebugLocation(2230, 3);
		} finally { DebugExitRule(GrammarFileName, "merge_not_matched"); }
		return retval;

	}
	// $ANTLR end "merge_not_matched"


	/// <summary>
	/// $ANTLR start "drop_statements"
	/// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2232:1: drop_statements returns [TSqlStatementReturnValue subQueryOutput] : ( ( DROP TABLE )=> drop_table_statement | ( DROP DATABASE )=> drop_database_statement | ( DROP SCHEMA )=> drop_schema_statement | ( DROP VIEW )=> drop_view_statement | ( DROP PROCEDURE )=> drop_procedure_statement | ( DROP TRIGGER )=> drop_trigger_statement | ( DROP TYPE )=> drop_type_statement | ( DROP SYNONYM )=> drop_synonym_statement | ( DROP SEQUENCE )=> drop_sequence_statement | ( DROP USER )=> drop_user_statement | ( DROP ROLE )=> drop_role_statement | ( DROP FUNCTION )=> drop_function_statement | ( DROP INDEX )=> drop_index_statement | ( DROP STATISTICS )=> drop_statistics_statement );
	/// </summary>
	[GrammarRule("drop_statements")]
	private void drop_statements()
	{
		// Rule index 299; this rule returns nothing and records nothing itself, each drop rule it
		// calls creates its own items and links.
		EnterRule("drop_statements", 299);
		TraceIn("drop_statements", 299);
		try { DebugEnterRule(GrammarFileName, "drop_statements");
		DebugLocation(2232, 3);
		try 
    	{
		// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2234:2: ( ( DROP TABLE )=> drop_table_statement | ( DROP DATABASE )=> drop_database_statement | ( DROP SCHEMA )=> drop_schema_statement | ( DROP VIEW )=> drop_view_statement | ( DROP PROCEDURE )=> drop_procedure_statement | ( DROP TRIGGER )=> drop_trigger_statement | ( DROP TYPE )=> drop_type_statement | ( DROP SYNONYM )=> drop_synonym_statement | ( DROP SEQUENCE )=> drop_sequence_statement | ( DROP USER )=> drop_user_statement | ( DROP ROLE )=> drop_role_statement | ( DROP FUNCTION )=> drop_function_statement | ( DROP INDEX )=> drop_index_statement | ( DROP STATISTICS )=> drop_statistics_statement )
		int alt291 = 14;
		try { DebugEnterDecision(291, false);
		// The decision looks at two tokens: the first must be DROP, the second selects the object
		// kind.
		int LA291_0 = input.LA(1);

		if ( (LA291_0 == DROP) )
		{
			// For most object kinds the second token's type alone picks the alternative; two
			// different type values both lead to alternative 5.
			switch (input.LA(2))
			{
			case 250:
				{
				alt291 = 1;
				}
				break;
			case 53:
				{
				alt291 = 2;
				}
				break;
			case 234:
				{
				alt291 = 3;
				}
				break;
			case 278:
				{
				alt291 = 4;
				}
				break;
			case 203:
			case 204:
				{
				alt291 = 5;
				}
				break;
			case 261:
				{
				alt291 = 6;
				}
				break;
			case 181:
				{
				// This token type can start several different drop forms, so syntactic predicates
				// are tried in the order 7, 8, 9, 11, 12 and the first that succeeds wins;
				// reordering these checks would change which rule is chosen when more than one
				// could match.
				int LA291_13 = input.LA(3);

				if ( (EvaluatePredicate(synpred556_TransactSQL_fragment)) )
				{
					alt291 = 7;
				}
				else if ( (EvaluatePredicate(synpred557_TransactSQL_fragment)) )
				{
					alt291 = 8;
				}
				else if ( (EvaluatePredicate(synpred558_TransactSQL_fragment)) )
				{
					alt291 = 9;
				}
				else if ( (EvaluatePredicate(synpred560_TransactSQL_fragment)) )
				{
					alt291 = 11;
				}
				else if ( (EvaluatePredicate(synpred561_TransactSQL_fragment)) )
				{
					alt291 = 12;
				}
				else
				{
					// No predicate matched: fail quietly while backtracking, otherwise throw a
					// NoViableAltException.
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae = new NoViableAltException("", 1133, 9, input);

					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case 272:
				{
				alt291 = 10;
				}
				break;
			case 140:
				{
				alt291 = 13;
				}
				break;
			case 246:
				{
				alt291 = 14;
				}
				break;
			// DROP followed by any token not listed above is not viable.
			default:
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae = new NoViableAltException("", 1133, 1, input);

					DebugRecognitionException(nvae);
					throw nvae;
				}
			}

		}
		else
		{
			// The rule was entered on a token other than DROP.
			if (state.backtracking > 0) {state.failed = true; return;}
			NoViableAltException nvae = new NoViableAltException("", 1133, 0, input);

			DebugRecognitionException(nvae);
			throw nvae;
		}
		} finally { DebugExitDecision(291); }
		// Each alternative simply calls one drop rule under its own follow set and returns early
		// if that rule failed during backtracking.
		switch (alt291) 
		{
		case 1 :
	        DebugEnterAlt(1);
	        // F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2234:4: ( DROP TABLE )=> drop_table_statement
			{
			DebugLocation(2234, 6);
			PushFollow(Follow._drop_table_statement_in_drop_statements27566);
			// The called rule consumes DROP itself through drop_key, since the lookahead above
			// only peeked at the tokens.
			drop_table_statement();
			PopFollow();

			if (state.failed) return;

			}
			break;
		case 2 :
	        DebugEnterAlt(2);
	        // F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2235:4: ( DROP DATABASE )=> drop_database_statement
			{
			DebugLocation(2235, 6);
			PushFollow(Follow._drop_database_statement_in_drop_statements27571);
			drop_database_statement();
			PopFollow();

			if (state.failed) return;

			}
			break;
		case 3 :
	        DebugEnterAlt(3);
	        // F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2236:4: ( DROP SCHEMA )=> drop_schema_statement
			{
			DebugLocation(2236, 6);
			PushFollow(Follow._drop_schema_statement_in_drop_statements27576);
			drop_schema_statement();
			PopFollow();

			if (state.failed) return;

			}
			break;
		case 4 :
	        DebugEnterAlt(4);
	        // F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2237:4: ( DROP VIEW )=> drop_view_statement
			{
			DebugLocation(2237, 6);
			PushFollow(Follow._drop_view_statement_in_drop_statements27581);
			drop_view_statement();
			PopFollow();

			if (state.failed) return;

			}
			break;
		case 5 :
	        DebugEnterAlt(5);
	        // F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2238:4: ( DROP PROCEDURE )=> drop_procedure_statement
			{
			DebugLocation(2238, 6);
			PushFollow(Follow._drop_procedure_statement_in_drop_statements27586);
			drop_procedure_statement();
			PopFollow();

			if (state.failed) return;

			}
			break;
		case 6 :
	        DebugEnterAlt(6);
	        // F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2239:4: ( DROP TRIGGER )=> drop_trigger_statement
			{
			DebugLocation(2239, 6);
			PushFollow(Follow._drop_trigger_statement_in_drop_statements27591);
			drop_trigger_statement();
			PopFollow();

			if (state.failed) return;

			}
			break;
		case 7 :
	        DebugEnterAlt(7);
	        // F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2240:4: ( DROP TYPE )=> drop_type_statement
			{
			DebugLocation(2240, 6);
			PushFollow(Follow._drop_type_statement_in_drop_statements27596);
			drop_type_statement();
			PopFollow();

			if (state.failed) return;

			}
			break;
		case 8 :
	        DebugEnterAlt(8);
	        // F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2241:4: ( DROP SYNONYM )=> drop_synonym_statement
			{
			DebugLocation(2241, 6);
			PushFollow(Follow._drop_synonym_statement_in_drop_statements27601);
			drop_synonym_statement();
			PopFollow();

			if (state.failed) return;

			}
			break;
		case 9 :
	        DebugEnterAlt(9);
	        // F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2242:4: ( DROP SEQUENCE )=> drop_sequence_statement
			{
			DebugLocation(2242, 6);
			PushFollow(Follow._drop_sequence_statement_in_drop_statements27606);
			drop_sequence_statement();
			PopFollow();

			if (state.failed) return;

			}
			break;
		case 10 :
	        DebugEnterAlt(10);
	        // F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2243:4: ( DROP USER )=> drop_user_statement
			{
			DebugLocation(2243, 6);
			PushFollow(Follow._drop_user_statement_in_drop_statements27611);
			drop_user_statement();
			PopFollow();

			if (state.failed) return;

			}
			break;
		case 11 :
	        DebugEnterAlt(11);
	        // F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2244:4: ( DROP ROLE )=> drop_role_statement
			{
			DebugLocation(2244, 6);
			PushFollow(Follow._drop_role_statement_in_drop_statements27616);
			drop_role_statement();
			PopFollow();

			if (state.failed) return;

			}
			break;
		case 12 :
	        DebugEnterAlt(12);
	        // F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2245:4: ( DROP FUNCTION )=> drop_function_statement
			{
			DebugLocation(2245, 6);
			PushFollow(Follow._drop_function_statement_in_drop_statements27621);
			drop_function_statement();
			PopFollow();

			if (state.failed) return;

			}
			break;
		case 13 :
	        DebugEnterAlt(13);
	        // F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2246:4: ( DROP INDEX )=> drop_index_statement
			{
			DebugLocation(2246, 6);
			PushFollow(Follow._drop_index_statement_in_drop_statements27626);
			drop_index_statement();
			PopFollow();

			if (state.failed) return;

			}
			break;
		case 14 :
	        DebugEnterAlt(14);
	        // F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2247:4: ( DROP STATISTICS )=> drop_statistics_statement
			{
			DebugLocation(2247, 6);
			PushFollow(Follow._drop_statistics_statement_in_drop_statements27631);
			drop_statistics_statement();
			PopFollow();

			if (state.failed) return;

			}
			break;

		}
		}
		catch (RecognitionException e)
		{
			// A RecognitionException thrown from the decision is reported and recovered here;
			// errors inside the called drop rules are handled by their own catch blocks.
			ReportError(e);
			Recover(input,e);
		}
		finally
	    {
			LeaveRule("drop_statements", 299);
			TraceOut("drop_statements", 299);
	    }
		DebugLocation(2248, 3);
		} finally { DebugExitRule(GrammarFileName, "drop_statements"); }
		return ;

	}
	// $ANTLR end "drop_statements"


	/// <summary>
	/// $ANTLR start "drop_statistics_statement"
	/// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2259:1: drop_statistics_statement : drop_key statistics_key table_name_only DOT statistics_name ( COMMA table_name_only DOT statistics_name )* ( SEMICOLON )? ;
	/// </summary>
	[GrammarRule("drop_statistics_statement")]
	private void drop_statistics_statement()
	{
		// Rule index 300; the rule matches one or more table.statistics pairs and keeps no results
		// from its sub-rules.
		EnterRule("drop_statistics_statement", 300);
		TraceIn("drop_statistics_statement", 300);
		try { DebugEnterRule(GrammarFileName, "drop_statistics_statement");
		DebugLocation(2259, 3);
		try 
    	{
		// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2261:2: ( drop_key statistics_key table_name_only DOT statistics_name ( COMMA table_name_only DOT statistics_name )* ( SEMICOLON )? )
		DebugEnterAlt(1);
		// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2261:4: drop_key statistics_key table_name_only DOT statistics_name ( COMMA table_name_only DOT statistics_name )* ( SEMICOLON )?
		{
		DebugLocation(2261, 4);
		PushFollow(Follow._drop_key_in_drop_statistics_statement27644);
		// drop_key and statistics_key must appear in that order before the first pair.
		drop_key();
		PopFollow();

		if (state.failed) return;
		DebugLocation(2261, 13);
		PushFollow(Follow._statistics_key_in_drop_statistics_statement27646);
		statistics_key();
		PopFollow();

		if (state.failed) return;
		DebugLocation(2262, 4);
		PushFollow(Follow._table_name_only_in_drop_statistics_statement27648);
		// The first pair is required: table_name_only, a DOT, then statistics_name; their return
		// values are discarded, so no statement item or links come from this rule.
		table_name_only();
		PopFollow();

		if (state.failed) return;
		DebugLocation(2263, 4);
		Match(input,DOT,Follow._DOT_in_drop_statistics_statement27650); if (state.failed) return;
		DebugLocation(2264, 4);
		PushFollow(Follow._statistics_name_in_drop_statistics_statement27652);
		statistics_name();
		PopFollow();

		if (state.failed) return;
		DebugLocation(2265, 4);
		// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2265:4: ( COMMA table_name_only DOT statistics_name )*
		try { DebugEnterSubRule(292);
		bool more292 = true;
		// Repeats while the next token is COMMA, one more table.statistics pair per pass; for DROP
		// STATISTICS t1.s1, t2.s2 the first pair is matched before the loop, the loop runs once
		// for t2.s2 and exits on the next non-COMMA token.
		while (more292)
		{
			int alt292 = 2;
			try { DebugEnterDecision(292, false);
			int LA292_0 = input.LA(1);

			if ( (LA292_0 == COMMA) )
			{
				alt292 = 1;
			}


			} finally { DebugExitDecision(292); }
			switch ( alt292 ) 
			{
			case 1 :
				DebugEnterAlt(1);
				// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2265:6: COMMA table_name_only DOT statistics_name
				{
				DebugLocation(2265, 6);
				Match(input,COMMA,Follow._COMMA_in_drop_statistics_statement27655); if (state.failed) return;
				DebugLocation(2266, 6);
				PushFollow(Follow._table_name_only_in_drop_statistics_statement27657);
				table_name_only();
				PopFollow();

				if (state.failed) return;
				DebugLocation(2267, 6);
				Match(input,DOT,Follow._DOT_in_drop_statistics_statement27659); if (state.failed) return;
				DebugLocation(2268, 6);
				PushFollow(Follow._statistics_name_in_drop_statistics_statement27661);
				statistics_name();
				PopFollow();

				if (state.failed) return;

				}
				break;

			default:
				// Any token other than COMMA ends the list without consuming it.
				more292 = false;
				break;
			}
		}

		} finally { DebugExitSubRule(292); }

		DebugLocation(2270, 4);
		// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2270:4: ( SEMICOLON )?
		int alt293 = 2;
		try { DebugEnterSubRule(293);
		try { DebugEnterDecision(293, false);
		int LA293_0 = input.LA(1);

		// A trailing SEMICOLON is consumed only when the syntactic predicate also succeeds;
		// otherwise it is left in the stream for the caller.
		if ( (LA293_0 == SEMICOLON) )
		{
			int LA293_1 = input.LA(2);

			if ( (EvaluatePredicate(synpred563_TransactSQL_fragment)) )
			{
				alt293 = 1;
			}
		}
		} finally { DebugExitDecision(293); }
		switch (alt293) 
		{
		case 1 :
			DebugEnterAlt(1);
			// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2270:4: SEMICOLON
			{
			DebugLocation(2270, 4);
			Match(input,SEMICOLON,Follow._SEMICOLON_in_drop_statistics_statement27671); if (state.failed) return;

			}
			break;

		}
		} finally { DebugExitSubRule(293); }


		}

		}
		catch (RecognitionException e)
		{
			// Reports and resynchronises; nothing was recorded by this rule, so there is nothing
			// partial to undo.
			ReportError(e);
			Recover(input,e);
		}
		finally
	    {
			LeaveRule("drop_statistics_statement", 300);
			TraceOut("drop_statistics_statement", 300);
	    }
		DebugLocation(2273, 3);
		} finally { DebugExitRule(GrammarFileName, "drop_statistics_statement"); }
		return ;

	}
	// $ANTLR end "drop_statistics_statement"


	/// <summary>
	/// $ANTLR start "drop_table_statement"
	/// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2276:1: drop_table_statement : drop_key table_key ( IF EXISTS )? table_name ( COMMA table_name )* ( SEMICOLON )? ;
	/// </summary>
	[GrammarRule("drop_table_statement")]
	private void drop_table_statement()
	{
		// Rule index 301.
		EnterRule("drop_table_statement", 301);
		TraceIn("drop_table_statement", 301);
		// table_name599 holds the first name and table_name600 each later one; table_name600 is
		// overwritten on every loop pass, which loses nothing because its links are built straight
		// away.
		ParserRuleReturnScope<IToken> table_name599 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> table_name600 = default(ParserRuleReturnScope<IToken>);
		IToken resultPosition = default(IToken);
		VEParserItemBase statementItem = default(VEParserItemBase);

		// Runs before the try block and before any token is consumed, so the item exists before
		// the first link is added.
		if (state.backtracking == 0)
		{
		   // LT(1) here is the statement's first token (DROP); it is kept for CloseDropItemScope
		   // at the end of the rule.
		   resultPosition = input.LT(1);
		    // The drop item is created before any matching, so every link added below is collected
		    // while it is open.
		    statementItem = CreateDropStatementItem(VEItemType.TS_DMLStatement, VEItemType.TS_Table); 
		}
		try { DebugEnterRule(GrammarFileName, "drop_table_statement");
		DebugLocation(2276, 3);
		try 
    	{
		// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2278:2: ( drop_key table_key ( IF EXISTS )? table_name ( COMMA table_name )* ( SEMICOLON )? )
		DebugEnterAlt(1);
		// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2278:4: drop_key table_key ( IF EXISTS )? table_name ( COMMA table_name )* ( SEMICOLON )?
		{
		DebugLocation(2278, 4);
		PushFollow(Follow._drop_key_in_drop_table_statement27693);
		drop_key();
		PopFollow();

		if (state.failed) return;
		DebugLocation(2279, 4);
		PushFollow(Follow._table_key_in_drop_table_statement27695);
		table_key();
		PopFollow();

		if (state.failed) return;
		DebugLocation(2280, 4);
		// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2280:4: ( IF EXISTS )?
		int alt294 = 2;
		try { DebugEnterSubRule(294);
		try { DebugEnterDecision(294, false);
		// IF EXISTS is optional; once IF is seen, EXISTS is required, and IF alone makes the Match
		// for EXISTS fail.
		int LA294_0 = input.LA(1);

		if ( (LA294_0 == IF) )
		{
			alt294 = 1;
		}
		} finally { DebugExitDecision(294); }
		switch (alt294) 
		{
		case 1 :
			DebugEnterAlt(1);
			// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2280:6: IF EXISTS
			{
			DebugLocation(2280, 6);
			Match(input,IF,Follow._IF_in_drop_table_statement27698); if (state.failed) return;
			DebugLocation(2280, 9);
			Match(input,EXISTS,Follow._EXISTS_in_drop_table_statement27700); if (state.failed) return;

			}
			break;

		}
		} finally { DebugExitSubRule(294); }

		DebugLocation(2282, 4);
		PushFollow(Follow._table_name_in_drop_table_statement27706);
		// At least one table name is required after the optional IF EXISTS.
		table_name599 = table_name();
		PopFollow();

		if (state.failed) return;
		DebugLocation(2283, 4);
		if (state.backtracking == 0)
		{
		    // Links for each dropped table are built from the table_name result and added to the
		    // shared collection at once, one call per name.
		    var links = CreateDropTableLinks(table_name599);
		    AddLinksToCollection(links);
		}
		DebugLocation(2288, 4);
		// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2288:4: ( COMMA table_name )*
		try { DebugEnterSubRule(295);
		bool more295 = true;
		// Repeats while the next token is COMMA; for DROP TABLE IF EXISTS a, b; the first name a
		// gets its links before the loop, one pass handles b, and the SEMICOLON then ends the
		// loop.
		while (more295)
		{
			int alt295 = 2;
			try { DebugEnterDecision(295, false);
			int LA295_0 = input.LA(1);

			if ( (LA295_0 == COMMA) )
			{
				alt295 = 1;
			}


			} finally { DebugExitDecision(295); }
			switch ( alt295 ) 
			{
			case 1 :
				DebugEnterAlt(1);
				// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2288:6: COMMA table_name
				{
				DebugLocation(2288, 6);
				Match(input,COMMA,Follow._COMMA_in_drop_table_statement27710); if (state.failed) return;
				DebugLocation(2290, 6);
				PushFollow(Follow._table_name_in_drop_table_statement27714);
				table_name600 = table_name();
				PopFollow();

				if (state.failed) return;
				DebugLocation(2291, 6);
				if (state.backtracking == 0)
				{
				    // Same link building as for the first name, so every name in the list is
				    // treated alike.
				    var links = CreateDropTableLinks(table_name600);
				    AddLinksToCollection(links);
				}

				}
				break;

			default:
				more295 = false;
				break;
			}
		}

		} finally { DebugExitSubRule(295); }

		DebugLocation(2296, 4);
		// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2296:4: ( SEMICOLON )?
		int alt296 = 2;
		try { DebugEnterSubRule(296);
		try { DebugEnterDecision(296, false);
		int LA296_0 = input.LA(1);

		// A trailing SEMICOLON is consumed only when the syntactic predicate also succeeds;
		// otherwise it stays for the caller.
		if ( (LA296_0 == SEMICOLON) )
		{
			int LA296_1 = input.LA(2);

			if ( (EvaluatePredicate(synpred564_TransactSQL_fragment)) )
			{
				alt296 = 1;
			}
		}
		} finally { DebugExitDecision(296); }
		switch (alt296) 
		{
		case 1 :
			DebugEnterAlt(1);
			// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2296:4: SEMICOLON
			{
			DebugLocation(2296, 4);
			Match(input,SEMICOLON,Follow._SEMICOLON_in_drop_table_statement27725); if (state.failed) return;

			}
			break;

		}
		} finally { DebugExitSubRule(296); }

		DebugLocation(2299, 4);
		if (state.backtracking == 0)
		{
		   // Closes the item with the start position captured on entry; reached only when the
		   // whole statement parsed, because a RecognitionException goes straight to the catch.
		   CloseDropItemScope(resultPosition, statementItem); 
		}

		}

		}
		catch (RecognitionException e)
		{
			// After reporting and resynchronising, links already added for earlier names stay in
			// the collection.
			ReportError(e);
			Recover(input,e);
		}
		finally
	    {
			LeaveRule("drop_table_statement", 301);
			TraceOut("drop_table_statement", 301);
	    }
		DebugLocation(2300, 3);
		} finally { DebugExitRule(GrammarFileName, "drop_table_statement"); }
		return ;

	}
	// $ANTLR end "drop_table_statement"


	/// <summary>
	/// $ANTLR start "drop_database_statement"
	/// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2302:1: drop_database_statement : drop_key database_key ( IF EXISTS )? database_name ( COMMA database_name )* ( SEMICOLON )? ;
	/// </summary>
	[GrammarRule("drop_database_statement")]
	private void drop_database_statement()
	{
		// Rule index 302; the structure mirrors drop_table_statement with database names in place
		// of table names.
		EnterRule("drop_database_statement", 302);
		TraceIn("drop_database_statement", 302);
		ParserRuleReturnScope<IToken> database_name601 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> database_name602 = default(ParserRuleReturnScope<IToken>);
		IToken resultPosition = default(IToken);
		VEParserItemBase statementItem = default(VEParserItemBase);

		// The drop item and the start token are set up before any token is consumed, and only in a
		// real parse.
		if (state.backtracking == 0)
		{
		   // resultPosition is the DROP token, later passed to CloseDropItemScope.
		   resultPosition = input.LT(1);
		    statementItem = CreateDropStatementItem(VEItemType.TS_DMLStatement, VEItemType.TS_Table); 
		}
		try { DebugEnterRule(GrammarFileName, "drop_database_statement");
		DebugLocation(2302, 3);
		try 
    	{
		// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2304:2: ( drop_key database_key ( IF EXISTS )? database_name ( COMMA database_name )* ( SEMICOLON )? )
		DebugEnterAlt(1);
		// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2304:4: drop_key database_key ( IF EXISTS )? database_name ( COMMA database_name )* ( SEMICOLON )?
		{
		DebugLocation(2304, 4);
		PushFollow(Follow._drop_key_in_drop_database_statement27749);
		drop_key();
		PopFollow();

		if (state.failed) return;
		DebugLocation(2305, 4);
		PushFollow(Follow._database_key_in_drop_database_statement27751);
		database_key();
		PopFollow();

		if (state.failed) return;
		DebugLocation(2306, 4);
		// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2306:4: ( IF EXISTS )?
		int alt297 = 2;
		try { DebugEnterSubRule(297);
		try { DebugEnterDecision(297, false);
		// IF EXISTS is optional here too; IF without EXISTS fails in the following Match.
		int LA297_0 = input.LA(1);

		if ( (LA297_0 == IF) )
		{
			alt297 = 1;
		}
		} finally { DebugExitDecision(297); }
		switch (alt297) 
		{
		case 1 :
			DebugEnterAlt(1);
			// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2306:6: IF EXISTS
			{
			DebugLocation(2306, 6);
			Match(input,IF,Follow._IF_in_drop_database_statement27754); if (state.failed) return;
			DebugLocation(2306, 9);
			Match(input,EXISTS,Follow._EXISTS_in_drop_database_statement27756); if (state.failed) return;

			}
			break;

		}
		} finally { DebugExitSubRule(297); }

		DebugLocation(2308, 4);
		PushFollow(Follow._database_name_in_drop_database_statement27762);
		// At least one database name is required.
		database_name601 = database_name();
		PopFollow();

		if (state.failed) return;
		DebugLocation(2309, 4);
		if (state.backtracking == 0)
		{
		    // Each database name gets its own link set from CreateDropDBLinks, added to the
		    // collection as soon as the name is matched.
		    var links = CreateDropDBLinks(database_name601);
		    AddLinksToCollection(links);
		}
		DebugLocation(2315, 4);
		// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2315:4: ( COMMA database_name )*
		try { DebugEnterSubRule(298);
		bool more298 = true;
		// One pass per COMMA-separated extra name; for DROP DATABASE d1, d2, d3 the loop runs
		// twice after d1 and stops at the first non-COMMA token.
		while (more298)
		{
			int alt298 = 2;
			try { DebugEnterDecision(298, false);
			int LA298_0 = input.LA(1);

			if ( (LA298_0 == COMMA) )
			{
				alt298 = 1;
			}


			} finally { DebugExitDecision(298); }
			switch ( alt298 ) 
			{
			case 1 :
				DebugEnterAlt(1);
				// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2315:6: COMMA database_name
				{
				DebugLocation(2315, 6);
				Match(input,COMMA,Follow._COMMA_in_drop_database_statement27766); if (state.failed) return;
				DebugLocation(2317, 6);
				PushFollow(Follow._database_name_in_drop_database_statement27770);
				database_name602 = database_name();
				PopFollow();

				if (state.failed) return;
				DebugLocation(2318, 6);
				if (state.backtracking == 0)
				{
				    // database_name602 is overwritten on each pass, but its links are already
				    // collected here.
				    var links = CreateDropDBLinks(database_name602);
				    AddLinksToCollection(links);
				}

				}
				break;

			default:
				more298 = false;
				break;
			}
		}

		} finally { DebugExitSubRule(298); }

		DebugLocation(2323, 4);
		// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2323:4: ( SEMICOLON )?
		int alt299 = 2;
		try { DebugEnterSubRule(299);
		try { DebugEnterDecision(299, false);
		int LA299_0 = input.LA(1);

		// Optional trailing SEMICOLON, consumed only if the syntactic predicate succeeds.
		if ( (LA299_0 == SEMICOLON) )
		{
			int LA299_1 = input.LA(2);

			if ( (EvaluatePredicate(synpred565_TransactSQL_fragment)) )
			{
				alt299 = 1;
			}
		}
		} finally { DebugExitDecision(299); }
		switch (alt299) 
		{
		case 1 :
			DebugEnterAlt(1);
			// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2323:4: SEMICOLON
			{
			DebugLocation(2323, 4);
			Match(input,SEMICOLON,Follow._SEMICOLON_in_drop_database_statement27781); if (state.failed) return;

			}
			break;

		}
		} finally { DebugExitSubRule(299); }

		DebugLocation(2326, 4);
		if (state.backtracking == 0)
		{
		   // Closes the item opened on entry; skipped when a RecognitionException reaches the
		   // catch.
		   CloseDropItemScope(resultPosition, statementItem); 
		}

		}

		}
		catch (RecognitionException e)
		{
			// Links collected before the error remain in the collection after recovery.
			ReportError(e);
			Recover(input,e);
		}
		finally
	    {
			LeaveRule("drop_database_statement", 302);
			TraceOut("drop_database_statement", 302);
	    }
		DebugLocation(2327, 3);
		} finally { DebugExitRule(GrammarFileName, "drop_database_statement"); }
		return ;

	}
	// $ANTLR end "drop_database_statement"


	/// <summary>
	/// $ANTLR start "drop_schema_statement"
	/// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2330:1: drop_schema_statement : drop_key schema_key ( IF EXISTS )? schema_name ( SEMICOLON )? ;
	/// </summary>
	[GrammarRule("drop_schema_statement")]
	private void drop_schema_statement()
	{
		// Rule index 303; unlike the table and database rules, this one accepts exactly one schema
		// name.
		EnterRule("drop_schema_statement", 303);
		TraceIn("drop_schema_statement", 303);
		ParserRuleReturnScope<IToken> schema_name603 = default(ParserRuleReturnScope<IToken>);
		IToken resultPosition = default(IToken);
		VEParserItemBase statementItem = default(VEParserItemBase);

		// The drop item and start token are prepared before DROP is consumed, only in a real
		// parse.
		if (state.backtracking == 0)
		{
		   resultPosition = input.LT(1);
		    statementItem = CreateDropStatementItem(VEItemType.TS_DMLStatement, VEItemType.TS_Table); 
		}
		try { DebugEnterRule(GrammarFileName, "drop_schema_statement");
		DebugLocation(2330, 3);
		try 
    	{
		// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2332:2: ( drop_key schema_key ( IF EXISTS )? schema_name ( SEMICOLON )? )
		DebugEnterAlt(1);
		// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2332:4: drop_key schema_key ( IF EXISTS )? schema_name ( SEMICOLON )?
		{
		DebugLocation(2332, 4);
		PushFollow(Follow._drop_key_in_drop_schema_statement27805);
		drop_key();
		PopFollow();

		if (state.failed) return;
		DebugLocation(2333, 4);
		PushFollow(Follow._schema_key_in_drop_schema_statement27807);
		schema_key();
		PopFollow();

		if (state.failed) return;
		DebugLocation(2334, 4);
		// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2334:4: ( IF EXISTS )?
		int alt300 = 2;
		try { DebugEnterSubRule(300);
		try { DebugEnterDecision(300, false);
		// IF EXISTS is optional; IF alone makes the EXISTS match fail.
		int LA300_0 = input.LA(1);

		if ( (LA300_0 == IF) )
		{
			alt300 = 1;
		}
		} finally { DebugExitDecision(300); }
		switch (alt300) 
		{
		case 1 :
			DebugEnterAlt(1);
			// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2334:6: IF EXISTS
			{
			DebugLocation(2334, 6);
			Match(input,IF,Follow._IF_in_drop_schema_statement27810); if (state.failed) return;
			DebugLocation(2334, 9);
			Match(input,EXISTS,Follow._EXISTS_in_drop_schema_statement27812); if (state.failed) return;

			}
			break;

		}
		} finally { DebugExitSubRule(300); }

		DebugLocation(2340, 4);
		PushFollow(Follow._schema_name_in_drop_schema_statement27818);
		// There is no COMMA loop after this name, so in DROP SCHEMA a, b parsing stops after a and
		// the comma is left in the stream for the caller.
		schema_name603 = schema_name();
		PopFollow();

		if (state.failed) return;
		DebugLocation(2341, 4);
		if (state.backtracking == 0)
		{
		    // Links for the single schema name are built and collected right after it is matched.
		    var links = CreateDropSchemaLinks(schema_name603);
		    AddLinksToCollection(links);
		}
		DebugLocation(2346, 4);
		// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2346:4: ( SEMICOLON )?
		int alt301 = 2;
		try { DebugEnterSubRule(301);
		try { DebugEnterDecision(301, false);
		int LA301_0 = input.LA(1);

		// Optional trailing SEMICOLON, consumed only when the syntactic predicate also succeeds.
		if ( (LA301_0 == SEMICOLON) )
		{
			int LA301_1 = input.LA(2);

			if ( (EvaluatePredicate(synpred566_TransactSQL_fragment)) )
			{
				alt301 = 1;
			}
		}
		} finally { DebugExitDecision(301); }
		switch (alt301) 
		{
		case 1 :
			DebugEnterAlt(1);
			// F:\\Projects\\Talmerex.VisualExpert.Q7\\src\\Talmerex.VisualExpert.ParserV2\\Grammar\\TransactSQL\\TransactSQL.g:2346:4: SEMICOLON
			{
			DebugLocation(2346, 4);
			Match(input,SEMICOLON,Follow._SEMICOLON_in_drop_schema_statement27827); if (state.failed) return;

			}
			break;

		}
		} finally { DebugExitSubRule(301); }

		DebugLocation(2349, 4);
		if (state.backtracking == 0)
		{
		   // Closes the item with the DROP token captured on entry; reached only after a complete
		   // parse.
		   CloseDropItemScope(resultPosition, statementItem); 
		}

		}

		}
		catch (RecognitionException e)
		{
			// Reports and resynchronises; links already added for the schema name stay in the
			// collection.
			ReportError(e);
			Recover(input,e);
		}
		finally
	    {
			LeaveRule("drop_schema_statement", 303);
			TraceOut("drop_schema_statement", 303);
	    }
		DebugLocation(2350, 3);
		} finally { DebugExitRule(GrammarFileName, "drop_schema_statement"); }
		return ;

	}
	// $ANTLR end "drop_schema_statement"
}
}
