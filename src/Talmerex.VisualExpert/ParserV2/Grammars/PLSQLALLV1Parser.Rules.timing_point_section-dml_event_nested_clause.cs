/*
 * Recognizes the event and timing parts of PL/SQL trigger text, as members of the partial
 * PLSQLALLV1Parser class: timing-point sections (BEFORE or AFTER, STATEMENT or EACH ROW, wrapped
 * around a trigger block), non-DML events, and DML event clauses with optional column lists and an
 * optional nested-table clause. Each rule first picks an alternative from lookahead token types
 * and, for keywords that arrive as plain identifiers, from their case-insensitive text. It then
 * calls sub-rules in order and checks state.failed after every call, so a failed speculative
 * attempt unwinds without exceptions. dml_event_clause calls dml_event_element and
 * dml_event_nested_clause, and these three rules add table, view and column links to the current
 * scope only when not backtracking.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Antlr.Runtime;
using System.CodeDom.Compiler;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using IDictionary = System.Collections.IDictionary;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.Utils;
namespace  Talmerex.VisualExpert.ParserV2.Grammars {

#pragma warning disable 168, 219
#pragma warning disable 162
#pragma warning disable 628
#pragma warning disable 612

public partial class PLSQLALLV1Parser : BaseParser
{
	#region timing_point_section

	// $ANTLR start "timing_point_section"
	[GrammarRule("timing_point_section")]
	private void timing_point_section()
	{
		// EnterRule here and LeaveRule in the finally block use the same name and number, so the
		// pair stays balanced on every exit path, including early returns and recovered errors.
		EnterRule("timing_point_section", 582);
		// Both keyword results start as default and are assigned only by the first keyword call of
		// the chosen alternative.
		ParserRuleReturnScope<IToken> before_key26 = default(ParserRuleReturnScope<IToken>);

		ParserRuleReturnScope<IToken> after_key27 = default(ParserRuleReturnScope<IToken>);

		try
		{
			// The decision needs up to three tokens, because BEFORE and AFTER arrive as REGULAR_ID
			// tokens whose text, not their type, tells them apart.
			int alt324 = 4;
			try
			{
				// Every alternative starts with an identifier-typed keyword, so any other first
				// token type cannot begin a timing-point section.
				int LA324_0 = input.LA(1);
				
				if ((LA324_0 == REGULAR_ID))
				{
					int LA324_1 = input.LA(2);
					
					if ((LA324_1 == REGULAR_ID))
					{
						int LA324_3 = input.LA(3);
						
						// A third token of IS means the header was two words (BEFORE/AFTER
						// STATEMENT IS), giving alternative 1 or 3. For example, "AFTER STATEMENT
						// IS" has types REGULAR_ID, REGULAR_ID, IS, and its first token's text
						// "after" selects 3.
						if ((LA324_3 == SQL92_RESERVED_IS))
						{
							int LA324_5 = input.LA(4);
							
							// The text comparison ignores case, so "Before" and "BEFORE" select
							// the same alternative; any other word at this position is rejected.
							if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "before"))) {
								alt324 = 1;
							}
							else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "after"))) {
								alt324 = 3;
							}
							else {
								// While backtracking, setting state.failed and returning lets the
								// enclosing speculative attempt rewind quietly. Outside
								// backtracking, the exception raised here is reported and
								// recovered in the catch below.
								if (state.backtracking > 0) {state.failed = true; return;}
								NoViableAltException nvae324_3 =
									new NoViableAltException("", 1272, 3, input);
				
								throw nvae324_3;
							}
						}
						else if ((LA324_3 == REGULAR_ID))
						{
							// A third identifier means the three-word header BEFORE/AFTER EACH ROW
							// IS. "BEFORE EACH ROW IS" gives REGULAR_ID three times, and the text
							// "before" selects alternative 2.
							int LA324_4 = input.LA(4);
							
							if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "before"))) {
								alt324 = 2;
							}
							else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "after"))) {
								alt324 = 4;
							}
							else {
								if (state.backtracking > 0) {state.failed = true; return;}
								NoViableAltException nvae324_4 =
									new NoViableAltException("", 1272, 4, input);
				
								throw nvae324_4;
							}
						}
						else
						{
							// The third token was neither IS nor an identifier, so no section
							// header fits.
							if (state.backtracking > 0) {state.failed = true; return;}
							NoViableAltException nvae324_2 =
								new NoViableAltException("", 1272, 2, input);
			
							throw nvae324_2;
						}
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae324_1 =
							new NoViableAltException("", 1272, 1, input);
		
						throw nvae324_1;
					}
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae324_0 =
						new NoViableAltException("", 1272, 0, input);
	
					throw nvae324_0;
				}
			}
			finally {
			}
			// Each alternative repeats its timing words after trigger_block and ends with a
			// semicolon, so the section must close with the same words it opened with, for example
			// "BEFORE STATEMENT IS ... BEFORE STATEMENT;".
			switch (alt324) 
			{
				case 1 :
					// PLSQLALLV1.g:9788:9: before_key statement_key is_key trigger_block before_key statement_key SEMICOLON
					{
					// PushFollow records which tokens may follow this sub-rule, which error
					// recovery uses to resynchronize; PopFollow removes the entry once the call
					// returns.
					PushFollow(Follow._before_key_in_timing_point_section25549);
					before_key26=before_key();

					PopFollow();

					// A sub-rule that failed while backtracking returns with state.failed set, and
					// this check passes that failure straight to the caller without consuming more
					// input.
					if (state.failed) return;

					PushFollow(Follow._statement_key_in_timing_point_section25551);
					statement_key();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._is_key_in_timing_point_section25553);
					is_key();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._trigger_block_in_timing_point_section25555);
					trigger_block();

					PopFollow();

					if (state.failed) return;

					// The closing keywords are parsed again as sub-rules, but their results are
					// not kept.
					PushFollow(Follow._before_key_in_timing_point_section25557);
					before_key();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._statement_key_in_timing_point_section25559);
					statement_key();

					PopFollow();

					if (state.failed) return;

					// Match consumes the semicolon or, on a mismatch, fails while backtracking or
					// raises a recognition error.
					Match(input,SEMICOLON,Follow._SEMICOLON_in_timing_point_section25561); if (state.failed) return;

					}
					break;
				case 2 :
					// PLSQLALLV1.g:9789:9: before_key each_key row_key is_key trigger_block before_key each_key row_key SEMICOLON
					{
					// This alternative differs from the first only by EACH ROW in place of
					// STATEMENT, before IS and again before the semicolon.
					PushFollow(Follow._before_key_in_timing_point_section25574);
					before_key26=before_key();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._each_key_in_timing_point_section25576);
					each_key();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._row_key_in_timing_point_section25578);
					row_key();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._is_key_in_timing_point_section25580);
					is_key();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._trigger_block_in_timing_point_section25582);
					trigger_block();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._before_key_in_timing_point_section25584);
					before_key();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._each_key_in_timing_point_section25586);
					each_key();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._row_key_in_timing_point_section25588);
					row_key();

					PopFollow();

					if (state.failed) return;

					Match(input,SEMICOLON,Follow._SEMICOLON_in_timing_point_section25590); if (state.failed) return;

					}
					break;
				case 3 :
					// PLSQLALLV1.g:9790:9: after_key statement_key is_key trigger_block after_key statement_key SEMICOLON
					{
					// The AFTER alternatives mirror the BEFORE ones; the prediction above chose
					// this one from the first token's text "after".
					PushFollow(Follow._after_key_in_timing_point_section25603);
					after_key27=after_key();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._statement_key_in_timing_point_section25605);
					statement_key();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._is_key_in_timing_point_section25607);
					is_key();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._trigger_block_in_timing_point_section25609);
					trigger_block();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._after_key_in_timing_point_section25611);
					after_key();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._statement_key_in_timing_point_section25613);
					statement_key();

					PopFollow();

					if (state.failed) return;

					Match(input,SEMICOLON,Follow._SEMICOLON_in_timing_point_section25615); if (state.failed) return;

					}
					break;
				case 4 :
					// PLSQLALLV1.g:9791:9: after_key each_key row_key is_key trigger_block after_key each_key row_key SEMICOLON
					{
					// EACH ROW form of the AFTER section: "AFTER EACH ROW IS <block> AFTER EACH
					// ROW;".
					PushFollow(Follow._after_key_in_timing_point_section25628);
					after_key27=after_key();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._each_key_in_timing_point_section25630);
					each_key();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._row_key_in_timing_point_section25632);
					row_key();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._is_key_in_timing_point_section25634);
					is_key();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._trigger_block_in_timing_point_section25636);
					trigger_block();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._after_key_in_timing_point_section25638);
					after_key();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._each_key_in_timing_point_section25640);
					each_key();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._row_key_in_timing_point_section25642);
					row_key();

					PopFollow();

					if (state.failed) return;

					Match(input,SEMICOLON,Follow._SEMICOLON_in_timing_point_section25644); if (state.failed) return;

					}
					break;

			}
		}
		catch (RecognitionException e) {
			// A recognition error raised anywhere in the rule is reported and the input is
			// resynchronized, and then the method returns normally, so callers never see the
			// exception.
			ReportError(e);
			Recover(input,e);
		}
		finally {
			// do for sure before leaving
			LeaveRule("timing_point_section", 582);
		}
		return ;
	}

	// $ANTLR end "timing_point_section"

	#endregion

	#region non_dml_event

	// $ANTLR start "non_dml_event"
	// PLSQLALLV1.g:9793:9: non_dml_event : ( alter_key | analyze_key | associate_key statistics_key | audit_key | comment_key | create_key | disassociate_key statistics_key | drop_key | grant_key | noaudit_key | rename_key | revoke_key | truncate_key | ddl_key | startup_key | shutdown_key | db_role_change_key | logon_key | logoff_key | servererror_key | suspend_key | database_key | schema_key | follows_key );
	[GrammarRule("non_dml_event")]
	private void non_dml_event()
	{
		// Most of these event keywords arrive as identifier tokens, so the rule separates them by
		// text; only a few reserved words are picked by token type alone.
		EnterRule("non_dml_event", 583);
		 
		try
		{
			// Alternatives are numbered 1 to 24 in the order of the switch below; each number
			// names one keyword sub-rule or a two-keyword pair.
			int alt325 = 24;
			try
			{
				// A reserved-word first token (ALTER, CREATE, DROP, GRANT, REVOKE) decides the
				// alternative by itself; identifiers go through the text checks in the second
				// branch.
				int LA325_0 = input.LA(1);
				
				if ((LA325_0 == SQL92_RESERVED_ALTER))
				{
					alt325 = 1;
				}
				else if ((LA325_0 == REGULAR_ID) && (!( !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "suspend") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "db_role_change") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "shutdown") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disassociate") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logoff") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "database") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ddl") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rename") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logon") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noaudit") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "startup") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "comment") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "servererror") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "schema") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "analyze") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "associate") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "follows")) || ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "truncate") )))
				{
					// This branch is reached only when the identifier's text, ignoring case, is
					// one of the listed event words or "truncate". The second token is read
					// because ASSOCIATE and DISASSOCIATE each take a following STATISTICS keyword.
					int LA325_2 = input.LA(2);
					
					// Only associate and disassociate followed by another identifier take the
					// two-keyword alternatives 3 and 7. An ASSOCIATE followed by anything else
					// matches no later text test and falls to the no-viable-alternative branch.
					if (((LA325_2 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disassociate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "associate"))))
					{
						int LA325_10 = input.LA(3);
						
						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "associate"))) {
							alt325 = 3;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disassociate"))) {
							alt325 = 7;
						}
						else {
							if (state.backtracking > 0) {state.failed = true; return;}
							NoViableAltException nvae325_10 =
								new NoViableAltException("", 1273, 7, input);
			
							throw nvae325_10;
						}
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "analyze"))) {
						// The remaining single-word events are chosen by comparing the first
						// token's text in turn, ignoring case; for example "Logon" selects
						// alternative 18.
						alt325 = 2;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit"))) {
						alt325 = 4;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "comment"))) {
						alt325 = 5;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noaudit"))) {
						alt325 = 10;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rename"))) {
						alt325 = 11;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "truncate"))) {
						alt325 = 13;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ddl"))) {
						alt325 = 14;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "startup"))) {
						alt325 = 15;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "shutdown"))) {
						alt325 = 16;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "db_role_change"))) {
						alt325 = 17;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logon"))) {
						alt325 = 18;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logoff"))) {
						alt325 = 19;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "servererror"))) {
						alt325 = 20;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "suspend"))) {
						alt325 = 21;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "database"))) {
						alt325 = 22;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "schema"))) {
						alt325 = 23;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "follows"))) {
						alt325 = 24;
					}
					else {
						// Reached for an identifier that passed the outer text filter but matched
						// none of these words, such as "associate" without a following identifier.
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae325_2 =
							new NoViableAltException("", 1273, 2, input);
		
						throw nvae325_2;
					}
				}
				else if ((LA325_0 == SQL92_RESERVED_CREATE))
				{
					// CREATE, DROP, GRANT and REVOKE are matched by their reserved token types,
					// without any text comparison.
					alt325 = 6;
				}
				else if ((LA325_0 == SQL92_RESERVED_DROP))
				{
					alt325 = 8;
				}
				else if ((LA325_0 == SQL92_RESERVED_GRANT))
				{
					alt325 = 9;
				}
				else if ((LA325_0 == SQL92_RESERVED_REVOKE))
				{
					alt325 = 12;
				}
				else 
				{
					// Any first token that is neither one of the reserved types above nor an
					// accepted identifier ends here.
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae325_0 =
						new NoViableAltException("", 1273, 0, input);
	
					throw nvae325_0;
				}
			}
			finally {
			}
			// Each case calls a single keyword sub-rule, except 3 and 7, which also require
			// statistics_key after the first keyword.
			switch (alt325) 
			{
				case 1 :
					// PLSQLALLV1.g:9794:9: alter_key
					{
					PushFollow(Follow._alter_key_in_non_dml_event25664);
					alter_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 2 :
					// PLSQLALLV1.g:9795:9: analyze_key
					{
					PushFollow(Follow._analyze_key_in_non_dml_event25675);
					analyze_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 3 :
					// PLSQLALLV1.g:9796:9: associate_key statistics_key
					{
					// ASSOCIATE STATISTICS: both keywords must follow in order, and a failure in
					// either one stops the rule.
					PushFollow(Follow._associate_key_in_non_dml_event25686);
					associate_key();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._statistics_key_in_non_dml_event25688);
					statistics_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 4 :
					// PLSQLALLV1.g:9797:9: audit_key
					{
					PushFollow(Follow._audit_key_in_non_dml_event25699);
					audit_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 5 :
					// PLSQLALLV1.g:9798:9: comment_key
					{
					PushFollow(Follow._comment_key_in_non_dml_event25710);
					comment_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 6 :
					// PLSQLALLV1.g:9799:9: create_key
					{
					PushFollow(Follow._create_key_in_non_dml_event25721);
					create_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 7 :
					// PLSQLALLV1.g:9800:9: disassociate_key statistics_key
					{
					// DISASSOCIATE STATISTICS is parsed the same way as case 3.
					PushFollow(Follow._disassociate_key_in_non_dml_event25732);
					disassociate_key();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._statistics_key_in_non_dml_event25734);
					statistics_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 8 :
					// PLSQLALLV1.g:9801:9: drop_key
					{
					PushFollow(Follow._drop_key_in_non_dml_event25745);
					drop_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 9 :
					// PLSQLALLV1.g:9802:9: grant_key
					{
					PushFollow(Follow._grant_key_in_non_dml_event25756);
					grant_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 10 :
					// PLSQLALLV1.g:9803:9: noaudit_key
					{
					PushFollow(Follow._noaudit_key_in_non_dml_event25767);
					noaudit_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 11 :
					// PLSQLALLV1.g:9804:9: rename_key
					{
					PushFollow(Follow._rename_key_in_non_dml_event25778);
					rename_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 12 :
					// PLSQLALLV1.g:9805:9: revoke_key
					{
					PushFollow(Follow._revoke_key_in_non_dml_event25789);
					revoke_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 13 :
					// PLSQLALLV1.g:9806:9: truncate_key
					{
					// TRUNCATE reaches this case by the explicit "truncate" term in the filter
					// above, followed by its own text test.
					PushFollow(Follow._truncate_key_in_non_dml_event25800);
					truncate_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 14 :
					// PLSQLALLV1.g:9807:9: ddl_key
					{
					PushFollow(Follow._ddl_key_in_non_dml_event25811);
					ddl_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 15 :
					// PLSQLALLV1.g:9808:9: startup_key
					{
					PushFollow(Follow._startup_key_in_non_dml_event25822);
					startup_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 16 :
					// PLSQLALLV1.g:9809:9: shutdown_key
					{
					PushFollow(Follow._shutdown_key_in_non_dml_event25833);
					shutdown_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 17 :
					// PLSQLALLV1.g:9810:9: db_role_change_key
					{
					PushFollow(Follow._db_role_change_key_in_non_dml_event25844);
					db_role_change_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 18 :
					// PLSQLALLV1.g:9811:9: logon_key
					{
					PushFollow(Follow._logon_key_in_non_dml_event25855);
					logon_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 19 :
					// PLSQLALLV1.g:9812:9: logoff_key
					{
					PushFollow(Follow._logoff_key_in_non_dml_event25866);
					logoff_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 20 :
					// PLSQLALLV1.g:9813:9: servererror_key
					{
					PushFollow(Follow._servererror_key_in_non_dml_event25877);
					servererror_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 21 :
					// PLSQLALLV1.g:9814:9: suspend_key
					{
					PushFollow(Follow._suspend_key_in_non_dml_event25888);
					suspend_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 22 :
					// PLSQLALLV1.g:9815:9: database_key
					{
					PushFollow(Follow._database_key_in_non_dml_event25899);
					database_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 23 :
					// PLSQLALLV1.g:9816:9: schema_key
					{
					PushFollow(Follow._schema_key_in_non_dml_event25910);
					schema_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 24 :
					// PLSQLALLV1.g:9817:9: follows_key
					{
					PushFollow(Follow._follows_key_in_non_dml_event25921);
					follows_key();

					PopFollow();

					if (state.failed) return;

					}
					break;

			}
		}
		catch (RecognitionException e) {
			// As in the other rules, a recognition error is reported and recovered here instead of
			// being passed to the caller.
			ReportError(e);
			Recover(input,e);
		}
		finally {
			// do for sure before leaving
			LeaveRule("non_dml_event", 583);
		}
		return ;
	}

	// $ANTLR end "non_dml_event"

	#endregion

	#region dml_event_clause

	// $ANTLR start "dml_event_clause"
	// PLSQLALLV1.g:9832:1: dml_event_clause[VESqlServerItem triggerItem] returns [List<VEPlSqlServerLink> tableViewLinks] : dml_event_element ( or_key dml_event_element )* on_key ( dml_event_nested_clause )? tableview_name ;
	[GrammarRule("dml_event_clause")]
	private ParserRuleReturnScope<IToken> dml_event_clause(VESqlServerItem triggerItem)
	{
		// Besides recognizing the clause, this rule records links for the triggering table or view
		// and then creates a pseudo-record item for triggerItem from those links.
		EnterRule("dml_event_clause", 584);
		// The returned scope carries the first and last tokens of the clause, and callers can use
		// them to recover its span.
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);
		PLSQLALLV1Parser.tableview_name_return tableview_name28 = default(PLSQLALLV1Parser.tableview_name_return);

		// The generic List<T> here is the standard collection; the List alias at the top of the
		// file names only the non-generic IList. This list stays empty unless the table name is
		// parsed outside backtracking.
		List<VEPlSqlServerLink> tableViewLinks = new List<VEPlSqlServerLink>();
		
		try
		{
			// PLSQLALLV1.g:9833:9: dml_event_element ( or_key dml_event_element )* on_key ( dml_event_nested_clause )? tableview_name
			{
			// At least one DML event is required before any OR-separated repetitions.
			PushFollow(Follow._dml_event_element_in_dml_event_clause25951);
			dml_event_element();

			PopFollow();

			if (state.failed) return retval;

			// PLSQLALLV1.g:9834:32: ( or_key dml_event_element )*
			while (true)
			{
				// The loop repeats while the next token is OR. "INSERT OR UPDATE OF sal ON emp"
				// runs the body once, for UPDATE OF sal, and then stops at ON.
				int alt326 = 2;
				try
				{
					int LA326_0 = input.LA(1);
					
					if ((LA326_0 == SQL92_RESERVED_OR))
					{
						alt326 = 1;
					}
					
				}
				finally {
				}
				// Any token other than OR ends the repetition; the ON keyword is then required
				// next.
				if (alt326 != 1) break;

				// PLSQLALLV1.g:9835:33: or_key dml_event_element
				PushFollow(Follow._or_key_in_dml_event_clause25954);
				or_key();

				PopFollow();

				if (state.failed) return retval;

				PushFollow(Follow._dml_event_element_in_dml_event_clause25956);
				dml_event_element();

				PopFollow();

				if (state.failed) return retval;
			}

			// A missing ON raises a recognition error outside backtracking; that error is reported
			// and recovered, and the pseudo-record step at the end is skipped.
			PushFollow(Follow._on_key_in_dml_event_clause25968);
			on_key();

			PopFollow();

			if (state.failed) return retval;

			// PLSQLALLV1.g:9837:24: ( dml_event_nested_clause )?
			int alt327 = 2;
			try
			{
				// The nested clause is entered only when the first token is an identifier with the
				// text "nested" and the second is the reserved TABLE token; otherwise the parser
				// goes straight to the table name.
				int LA327_0 = input.LA(1);
				
				if ((LA327_0 == REGULAR_ID))
				{
					int LA327_1 = input.LA(2);
					
					if ((LA327_1 == SQL92_RESERVED_TABLE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested")))
					{
						alt327 = 1;
					}
				}
			}
			finally {
			}
			switch (alt327) 
			{
				case 1 :
					// PLSQLALLV1.g:9838:33: dml_event_nested_clause
					{
					PushFollow(Follow._dml_event_nested_clause_in_dml_event_clause25979);
					// This sub-rule consumes NESTED TABLE <name> OF and adds its own links for the
					// nested table name, ahead of the main table links below.
					dml_event_nested_clause();

					PopFollow();

					if (state.failed) return retval;

					}
					break;

			}

			// The table or view named after ON (and after any nested clause) is the object the
			// trigger is defined on.
			PushFollow(Follow._tableview_name_in_dml_event_clause25986);
			tableview_name28 = tableview_name();

			PopFollow();

			if (state.failed) return retval;

			// Outside backtracking, the table or view links are kept for the pseudo-record step
			// and added to the current scope, and a second link set for the trigger's target
			// object is added as well.
			if (state.backtracking == 0) {tableViewLinks = CreateTableOrViewLinks(tableview_name28); AddLinksToCurrentScope(tableViewLinks);AddLinksToCurrentScope(CreateTriggerTargetObjectLinks(tableview_name28));}

			}

			// LT(-1) is the last token consumed, so Stop marks the end of the whole clause. When
			// the rule leaves early through a failure return or a caught error, Stop stays unset.
			retval.Stop = input.LT(-1);

			// This runs only after every part of the clause has parsed and outside backtracking,
			// so speculative passes never create pseudo-record items.
			if ( (state.backtracking==0) ) {CreateSQLPseudoRecordItemForTrigger(triggerItem,tableViewLinks);}
		}
		catch (RecognitionException re) {
			// Errors are reported and recovered locally, and the partly filled return scope is
			// still returned.
			ReportError(re);
			Recover(input,re);
		}
		finally {
			// do for sure before leaving
			LeaveRule("dml_event_clause", 584);
		}
		return retval;
	}

	// $ANTLR end "dml_event_clause"

	#endregion

	#region dml_event_element

	// $ANTLR start "dml_event_element"
	// PLSQLALLV1.g:9851:1: dml_event_element : ( delete_key | insert_key | update_only_key ) ( of_key column_name ( COMMA column_name )* )? ;
	[GrammarRule("dml_event_element")]
	private void dml_event_element()
	{
		// Both column results start as default; each one is assigned only when a column name is
		// parsed in the optional OF list.
		EnterRule("dml_event_element", 585);
		ParserRuleReturnScope<IToken> column_name29 = default(ParserRuleReturnScope<IToken>);

		ParserRuleReturnScope<IToken> column_name30 = default(ParserRuleReturnScope<IToken>);

		try
		{
			// PLSQLALLV1.g:9852:9: ( delete_key | insert_key | update_only_key ) ( of_key column_name ( COMMA column_name )* )?
			{
			// PLSQLALLV1.g:9852:9: ( delete_key | insert_key | update_only_key )
			int alt328 = 3;
			try
			{
				// The first token's type alone picks one of the three DML keywords; each literal
				// value is tied to one alternative below.
				switch ( input.LA(1) ) 
				{
				case 153:
					{
					alt328 = 1;
					}
					break;
				case 170:
					{
					alt328 = 2;
					}
					break;
				case 199:
					{
					alt328 = 3;
					}
					break;
				// Any other token type cannot begin a DML event: this fails quietly while
				// backtracking and raises a recognition error otherwise.
				default:
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae328_0 =
						new NoViableAltException("", 1276, 0, input);
	
					throw nvae328_0;
				}
			
			}
			finally {
			}
			switch (alt328) 
			{
				case 1 :
					// PLSQLALLV1.g:9852:10: delete_key
					{
					PushFollow(Follow._delete_key_in_dml_event_element26009);
					delete_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 2 :
					// PLSQLALLV1.g:9852:23: insert_key
					{
					PushFollow(Follow._insert_key_in_dml_event_element26011);
					insert_key();

					PopFollow();

					if (state.failed) return;

					}
					break;
				case 3 :
					// PLSQLALLV1.g:9852:36: update_only_key
					{
					PushFollow(Follow._update_only_key_in_dml_event_element26013);
					update_only_key();

					PopFollow();

					if (state.failed) return;

					}
					break;

			}

			// PLSQLALLV1.g:9853:9: ( of_key column_name ( COMMA column_name )* )?
			int alt330 = 2;
			try
			{
				// A following OF starts the optional column list; without it, the element is just
				// the keyword, as in "DELETE ON emp".
				int LA330_0 = input.LA(1);
				
				if ((LA330_0 == SQL92_RESERVED_OF))
				{
					alt330 = 1;
				}
			}
			finally {
			}
			switch (alt330) 
			{
				case 1 :
					// PLSQLALLV1.g:9854:13: of_key column_name ( COMMA column_name )*
					{
					// Once OF is seen, at least one column name is required.
					PushFollow(Follow._of_key_in_dml_event_element26024);
					of_key();

					PopFollow();

					if (state.failed) return;

					PushFollow(Follow._column_name_in_dml_event_element26038);
					column_name29 = column_name();

					PopFollow();

					if (state.failed) return;

					// Each column name adds its links to the current scope at once, outside
					// backtracking, instead of collecting them first.
					if ( (state.backtracking==0) ) {AddLinksToCurrentScope(CreateColumnLinks(column_name29));}

					// PLSQLALLV1.g:9855:50: ( COMMA column_name )*
					while (true)
					{
						int alt329 = 2;
						try
						{
							// The loop continues only while the next token is a comma. "UPDATE OF
							// sal, comm" adds links for sal, then for comm, and stops at the
							// following OR or ON.
							int LA329_0 = input.LA(1);
							
							if ((LA329_0 == COMMA))
							{
								alt329 = 1;
							}
							
						}
						finally {
						}
						if (alt329 != 1) break;

						// PLSQLALLV1.g:9856:50: COMMA column_name
						Match(input,COMMA,Follow._COMMA_in_dml_event_element26050); if (state.failed) return;

						// A comma must be followed by a column name; a trailing comma before ON
						// raises a recognition error.
						PushFollow(Follow._column_name_in_dml_event_element26056);
						column_name30 = column_name();

						PopFollow();

						if (state.failed) return;

						// Later columns use a separate result variable but are recorded the same
						// way as the first.
						if ( (state.backtracking==0) ) {AddLinksToCurrentScope(CreateColumnLinks(column_name30));}
					}

					}
					break;

			}

			}

		}
		catch (RecognitionException gte) {
			// Errors in the keyword or column list are reported and recovered here, so
			// dml_event_clause goes on with its own next step.
			ReportError(gte);
			Recover(input,gte);
		}
		finally {
			// do for sure before leaving
			LeaveRule("dml_event_element", 585);
		}
		return ;
	}

	// $ANTLR end "dml_event_element"

	#endregion

	#region dml_event_nested_clause

	// $ANTLR start "dml_event_nested_clause"
	// PLSQLALLV1.g:9893:9: dml_event_nested_clause : nested_key table_key tableview_name of_key ;
	[GrammarRule("dml_event_nested_clause")]
	private void dml_event_nested_clause()
	{
		// The caller enters this rule only after seeing an identifier with the text "nested"
		// followed by the TABLE token, so the first two sub-rules match the tokens that the caller
		// checked.
		EnterRule("dml_event_nested_clause", 586);
		PLSQLALLV1Parser.tableview_name_return tableview_name31 = default(PLSQLALLV1Parser.tableview_name_return);

		try
		{
			// PLSQLALLV1.g:9894:9: nested_key table_key tableview_name of_key
			{
			// NESTED and TABLE are parsed as keyword sub-rules; any failure stops the rule before
			// the name is read.
			PushFollow(Follow._nested_key_in_dml_event_nested_clause26081);
			nested_key();

			PopFollow();

			if (state.failed) return;

			PushFollow(Follow._table_key_in_dml_event_nested_clause26083);
			table_key();

			PopFollow();

			if (state.failed) return;

			PushFollow(Follow._tableview_name_in_dml_event_nested_clause26089);
			tableview_name31 = tableview_name();

			PopFollow();

			if (state.failed) return;

			// The nested table's name gets table or view links in the current scope, outside
			// backtracking, but unlike the main table it gets no trigger target link or
			// pseudo-record.
			if ( (state.backtracking==0) ) {AddLinksToCurrentScope(CreateTableOrViewLinks(tableview_name31));}

			// OF must close the clause; the table or view name that follows it is parsed by the
			// caller.
			PushFollow(Follow._of_key_in_dml_event_nested_clause26093);
			of_key();

			PopFollow();

			if (state.failed) return;

			}

		}
		catch (RecognitionException e) {
			// A malformed nested clause is reported and recovered here, and the caller continues
			// with the table name.
			ReportError(e);
			Recover(input,e);
		}
		finally {
			// do for sure before leaving
			LeaveRule("dml_event_nested_clause", 586);
		}
		return ;
	}

	// $ANTLR end "dml_event_nested_clause"

	#endregion


}
}
