/*
 * Recognises PL/SQL statements that drop a synonym, table, tablespace, user, view or function, or
 * that alter a function, by recursive descent. Each rule method calls its keyword and name
 * sub-rules in grammar order and returns nothing, so its only effects are consuming tokens from
 * the shared input stream and setting the shared state. Optional and repeated parts are chosen by
 * peeking ahead with input.LA and input.LT. Most keywords arrive as REGULAR_ID tokens and are told
 * apart by case-insensitive text comparison. A rule returns at once when state.failed is set;
 * otherwise a RecognitionException is reported and recovered from inside the rule that raised it,
 * so callers see a normal return.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Talmerex.VisualExpert.ParserV2;

using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;


public partial class  PLSQLALLV1Parser : BaseParser 
{
	// $ANTLR start "drop_synonym_statement"
	// GenPLSQLALLV1.g3:19526:1: drop_synonym_statement : drop_key ( public_key )? synonym_key object_name ( force_key )? ;
	[GrammarRule("drop_synonym_statement")]
	private void drop_synonym_statement()
	{
		// Paired with LeaveRule in the finally block, so enter and leave stay matched on every
		// exit, including the early returns on state.failed and the caught exceptions; the index
		// 544 must be the same in both calls.
		EnterRule("drop_synonym_statement", 544);
		try
		{
			// GenPLSQLALLV1.g3:19526:24: ( drop_key ( public_key )? synonym_key object_name ( force_key )? )
			// GenPLSQLALLV1.g3:19526:26: drop_key ( public_key )? synonym_key object_name ( force_key )?
			{
			// The follow set pushed here tells error recovery which tokens may come after
			// drop_key; PopFollow must run after every sub-rule call so the follow stack stays
			// balanced for the next one.
			PushFollow(Follow._drop_key_in_drop_synonym_statement22555);
			drop_key();
			PopFollow();
			// state.failed is set instead of throwing, as when backtracking; returning leaves the
			// rest of the statement unmatched, and the finally block still calls LeaveRule.
			if (state.failed) return ;
			// GenPLSQLALLV1.g3:19526:35: ( public_key )?
			int alt150 = 2;
			try { DebugEnterSubRule(150);
			DebugEnterDecision(150, decisionCanBacktrack[150]);

			try
			{
				int LA150_0 = input.LA(1);

				// PUBLIC has its own reserved token type, so one token of lookahead decides; any
				// other token leaves alt150 at 2 and the option is skipped, as in DROP SYNONYM s.
				if ((LA150_0 == SQL92_RESERVED_PUBLIC))
				{
					alt150 = 1;
				}
			}
			finally { DebugExitDecision(150); }
			switch (alt150)
			{
			case 1:
				DebugEnterAlt(1);
				// GenPLSQLALLV1.g3:0:0: public_key
				{
				PushFollow(Follow._public_key_in_drop_synonym_statement22557);
				public_key();
				PopFollow();
				if (state.failed) return ;
				}
				break;

			}
			} finally { DebugExitSubRule(150); }

			PushFollow(Follow._synonym_key_in_drop_synonym_statement22560);
			synonym_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._object_name_in_drop_synonym_statement22562);
			object_name();
			PopFollow();
			if (state.failed) return ;
			// GenPLSQLALLV1.g3:19526:68: ( force_key )?
			int alt151 = 2;
			try { DebugEnterSubRule(151);
			DebugEnterDecision(151, decisionCanBacktrack[151]);

			try
			{
				int LA151_0 = input.LA(1);

				// FORCE has no token type of its own: it arrives as REGULAR_ID and is recognised
				// by a case-insensitive text comparison, so force, FORCE and Force all select the
				// option.
				if ((LA151_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")))
				{
					alt151 = 1;
				}
			}
			finally { DebugExitDecision(151); }
			switch (alt151)
			{
			case 1:
				DebugEnterAlt(1);
				// GenPLSQLALLV1.g3:0:0: force_key
				{
				PushFollow(Follow._force_key_in_drop_synonym_statement22564);
				force_key();
				PopFollow();
				if (state.failed) return ;
				}
				break;

			}
			} finally { DebugExitSubRule(151); }

			}

		}
		catch (RecognitionException re)
		{
			// Reports the error, then Recover consumes tokens to resynchronise; the method then
			// returns normally, so one bad statement does not stop the caller from going on.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("drop_synonym_statement", 544);
		}
	}
	// $ANTLR end "drop_synonym_statement"

	// $ANTLR start "drop_table_statement"
	// GenPLSQLALLV1.g3:19555:1: drop_table_statement : drop_key table_key tableview_name ( COMMA tableview_name )* ( CASCADE constraints_key )? ( PURGE )? ;
	[GrammarRule("drop_table_statement")]
	private void drop_table_statement()
	{
		EnterRule("drop_table_statement", 545);
		try
		{
			// GenPLSQLALLV1.g3:19555:24: ( drop_key table_key tableview_name ( COMMA tableview_name )* ( CASCADE constraints_key )? ( PURGE )? )
			// GenPLSQLALLV1.g3:19555:26: drop_key table_key tableview_name ( COMMA tableview_name )* ( CASCADE constraints_key )? ( PURGE )?
			{
			PushFollow(Follow._drop_key_in_drop_table_statement22575);
			drop_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._table_key_in_drop_table_statement22577);
			table_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._tableview_name_in_drop_table_statement22579);
			tableview_name();
			PopFollow();
			if (state.failed) return ;
			// GenPLSQLALLV1.g3:19555:62: ( COMMA tableview_name )*
			try { DebugEnterSubRule(152);
			// Runs once per COMMA, so DROP TABLE a, b, c matches tableview_name three times in
			// all; the loop ends at the first token that is not a comma.
			while (true)
			{
				// Reset on every pass, so a token other than a comma leaves it at 2 and the break
				// below ends the loop.
				int alt152 = 2;
				try
				{
					DebugEnterDecision(152, decisionCanBacktrack[152]);
					int LA152_0 = input.LA(1);

					if ((LA152_0 == COMMA))
					{
						alt152 = 1;
					}


				}
				finally { DebugExitDecision(152); }
				if (alt152 != 1) break;
				switch ( alt152 )
				{
				case 1:
					DebugEnterAlt(1);
					// GenPLSQLALLV1.g3:19555:64: COMMA tableview_name
					{
					// COMMA is a real token type, so it is matched directly with Match rather than
					// through a keyword sub-rule.
					Match(input,COMMA,Follow._COMMA_in_drop_table_statement22582); if (state.failed) return ;
					PushFollow(Follow._tableview_name_in_drop_table_statement22584);
					tableview_name();
					PopFollow();
					if (state.failed) return ;
					}
					break;
				}
			}

			} finally { DebugExitSubRule(152); }

			// GenPLSQLALLV1.g3:19555:87: ( CASCADE constraints_key )?
			int alt153 = 2;
			try { DebugEnterSubRule(153);
			DebugEnterDecision(153, decisionCanBacktrack[153]);

			try
			{
				int LA153_0 = input.LA(1);

				// The first word must be cascade or purge; the second token is only looked at in
				// that case, and the test below keeps the cascade clause alone.
				if ((LA153_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "purge")))
				{
					int LA153_1 = input.LA(2);

					// The text test is still on LT(1); for the second token only its type is
					// checked. In CASCADE CONSTRAINTS PURGE, LT(1) is cascade and LA(2) is
					// REGULAR_ID, so alt153 becomes 1; for a lone PURGE alt153 stays 2 and
					// decision 154 takes the word.
					if ((LA153_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade")))
					{
						alt153 = 1;
					}
				}
			}
			finally { DebugExitDecision(153); }
			switch (alt153)
			{
			case 1:
				DebugEnterAlt(1);
				// GenPLSQLALLV1.g3:19555:89: CASCADE constraints_key
				{
				PushFollow(Follow._cascade_key_in_drop_table_statement22589);
				cascade_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._constraints_key_in_drop_table_statement22591);
				constraints_key();
				PopFollow();
				if (state.failed) return ;
				}
				break;

			}
			} finally { DebugExitSubRule(153); }

			// GenPLSQLALLV1.g3:19555:115: ( PURGE )?
			int alt154 = 2;
			try { DebugEnterSubRule(154);
			DebugEnterDecision(154, decisionCanBacktrack[154]);

			try
			{
				int LA154_0 = input.LA(1);

				// Tried after the cascade clause, so PURGE must come last: DROP TABLE t PURGE and
				// DROP TABLE t CASCADE CONSTRAINTS PURGE both reach purge_key.
				if ((LA154_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "purge")))
				{
					alt154 = 1;
				}
			}
			finally { DebugExitDecision(154); }
			switch (alt154)
			{
			case 1:
				DebugEnterAlt(1);
				// GenPLSQLALLV1.g3:0:0: PURGE
				{
				PushFollow(Follow._purge_key_in_drop_table_statement22595);
				purge_key();
				PopFollow();
				if (state.failed) return ;
				}
				break;

			}
			} finally { DebugExitSubRule(154); }

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("drop_table_statement", 545);
		}
	}
	// $ANTLR end "drop_table_statement"

	// $ANTLR start "drop_tablespace_statement"
	// GenPLSQLALLV1.g3:19584:1: drop_tablespace_statement : drop_key tablespace_key tablespace_name ( including_key contents_key ( ( AND | keep_key ) datafiles_key )? ( CASCADE constraints_key )? )? ;
	[GrammarRule("drop_tablespace_statement")]
	private void drop_tablespace_statement()
	{
		EnterRule("drop_tablespace_statement", 546);
		try
		{
			// drop_key tablespace_key tablespace_name ( including_key contents_key ( ( AND | keep_key ) datafiles_key )? ( CASCADE constraints_key )? )?
			{
			PushFollow(Follow._drop_key_in_drop_tablespace_statement22607);
			drop_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._tablespace_key_in_drop_tablespace_statement22609);
			tablespace_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._tablespace_name_in_drop_tablespace_statement22611);
			tablespace_name();
			PopFollow();
			if (state.failed) return ;
			// GenPLSQLALLV1.g3:19584:68: ( including_key contents_key ( ( AND | keep_key ) datafiles_key )? ( CASCADE constraints_key )? )?
			int alt156 = 2;
			try { DebugEnterSubRule(156);
			DebugEnterDecision(156, decisionCanBacktrack[156]);

			try
			{
				int LA156_0 = input.LA(1);

				// All the trailing options hang on INCLUDING; without it neither the datafiles
				// part nor the cascade part is tried, and the rule ends after the tablespace name.
				if ((LA156_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including")))
				{
					alt156 = 1;
				}
			}
			finally { DebugExitDecision(156); }
			switch (alt156)
			{
			case 1:
				DebugEnterAlt(1);
				// including_key contents_key ( ( AND | keep_key ) datafiles_key )? ( CASCADE constraints_key )?
				{
				PushFollow(Follow._including_key_in_drop_tablespace_statement22615);
				including_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._contents_key_in_drop_tablespace_statement22617);
				contents_key();
				PopFollow();
				if (state.failed) return ;
				// ( ( AND | keep_key ) datafiles_key )?
				int alt158 = 2;
				try { DebugEnterSubRule(158);
				DebugEnterDecision(158, decisionCanBacktrack[158]);

				try
				{
					int LA158_0 = input.LA(1);

					// AND has its own reserved token type, so it selects the datafiles part at
					// once, as in INCLUDING CONTENTS AND DATAFILES.
					if ((LA158_0 == SQL92_RESERVED_AND))
					{
						alt158 = 1;
					}
					else if ((LA158_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keep")))
					{
						// A cascade or keep word needs more lookahead: the part is taken only when
						// the next token is also a REGULAR_ID and the current word is keep. So
						// INCLUDING CONTENTS KEEP DATAFILES selects it, while CASCADE CONSTRAINTS
						// leaves alt158 at 2 and goes on to decision 159.
						int LA158_2 = input.LA(2);

						if ((LA158_2 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keep")))
						{
							int LA158_4 = input.LA(3);

							if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keep")))
							{
								alt158 = 1;
							}
						}
					}
				}
				finally { DebugExitDecision(158); }
				switch (alt158)
				{
				case 1:
					DebugEnterAlt(1);
					// ( AND | keep_key ) datafiles_key
					{
					// ( AND | keep_key )
					int alt157 = 2;
					try { DebugEnterSubRule(157);
					DebugEnterDecision(157, decisionCanBacktrack[157]);

					try
					{
						int LA157_0 = input.LA(1);

						if ((LA157_0 == SQL92_RESERVED_AND))
						{
							alt157 = 1;
						}
						else if ((LA157_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keep")))
						{
							alt157 = 2;
						}
						else
						{
							// When neither AND nor keep is next, a backtracking attempt only marks
							// failure and returns; a normal parse throws NoViableAltException,
							// which this method's own catch block reports and recovers from.
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d157s0 =
								new NoViableAltException("", 1160, 0, input);

							DebugRecognitionException(nvae_d157s0);
							throw nvae_d157s0;
						}
					}
					finally { DebugExitDecision(157); }
					switch (alt157)
					{
					case 1:
						DebugEnterAlt(1);
						// AND
						{
						PushFollow(Follow._and_key_in_drop_tablespace_statement22621);
						and_key();
						PopFollow();
						if (state.failed) return ;
						}
						break;
					case 2:
						DebugEnterAlt(2);
						// keep_key
						{
						PushFollow(Follow._keep_key_in_drop_tablespace_statement22625);
						keep_key();
						PopFollow();
						if (state.failed) return ;
						}
						break;

					}
					} finally { DebugExitSubRule(157); }

					PushFollow(Follow._datafiles_key_in_drop_tablespace_statement22628);
					datafiles_key();
					PopFollow();
					if (state.failed) return ;
					}
					break;

				}
				} finally { DebugExitSubRule(158); }

				// ( CASCADE constraints_key )?
				int alt159 = 2;
				try { DebugEnterSubRule(159);
				DebugEnterDecision(159, decisionCanBacktrack[159]);

				try
				{
					int LA159_0 = input.LA(1);

					// Checked after the datafiles part, so INCLUDING CONTENTS AND DATAFILES
					// CASCADE CONSTRAINTS matches both parts in that order.
					if ((LA159_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade")))
					{
						alt159 = 1;
					}
				}
				finally { DebugExitDecision(159); }
				switch (alt159)
				{
				case 1:
					DebugEnterAlt(1);
					// CASCADE constraints_key
					{
					PushFollow(Follow._cascade_key_in_drop_tablespace_statement22633);
					cascade_key();
					PopFollow();
					if (state.failed) return ;
					PushFollow(Follow._constraints_key_in_drop_tablespace_statement22635);
					constraints_key();
					PopFollow();
					if (state.failed) return ;
					}
					break;

				}
				} finally { DebugExitSubRule(159); }

				}
				break;

			}
			} finally { DebugExitSubRule(156); }

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("drop_tablespace_statement", 546);
		}
	}
	// $ANTLR end "drop_tablespace_statement"

	// $ANTLR start "drop_user_statement"
	// GenPLSQLALLV1.g3:19650:1: drop_user_statement : drop_key user_key user_name ( CASCADE )? ;
	[GrammarRule("drop_user_statement")]
	private void drop_user_statement()
	{
		EnterRule("drop_user_statement", 547);
		try
		{
			// GenPLSQLALLV1.g3:19650:22: ( drop_key user_key user_name ( CASCADE )? )
			// GenPLSQLALLV1.g3:19650:24: drop_key user_key user_name ( CASCADE )?
			{
			PushFollow(Follow._drop_key_in_drop_user_statement22650);
			drop_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._user_key_in_drop_user_statement22652);
			user_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._user_name_in_drop_user_statement22654);
			user_name();
			PopFollow();
			if (state.failed) return ;
			// GenPLSQLALLV1.g3:19650:52: ( CASCADE )?
			int alt160 = 2;
			try { DebugEnterSubRule(160);
			DebugEnterDecision(160, decisionCanBacktrack[160]);

			try
			{
				int LA160_0 = input.LA(1);

				// Only the text cascade selects the option, and only one token is looked at; DROP
				// USER u CASCADE takes it, while DROP USER u ends after the name.
				if ((LA160_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade")))
				{
					alt160 = 1;
				}
			}
			finally { DebugExitDecision(160); }
			switch (alt160)
			{
			case 1:
				DebugEnterAlt(1);
				// GenPLSQLALLV1.g3:0:0: CASCADE
				{
				PushFollow(Follow._cascade_key_in_drop_user_statement22656);
				cascade_key();
				PopFollow();
				if (state.failed) return ;
				}
				break;

			}
			} finally { DebugExitSubRule(160); }

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("drop_user_statement", 547);
		}
	}
	// $ANTLR end "drop_user_statement"

	// $ANTLR start "drop_view_statement"
	// GenPLSQLALLV1.g3:19678:1: drop_view_statement : drop_key view_key tableview_name ( CASCADE constraints_key )? ;
	[GrammarRule("drop_view_statement")]
	private void drop_view_statement()
	{
		EnterRule("drop_view_statement", 548);
		try
		{
			// GenPLSQLALLV1.g3:19678:21: ( drop_key view_key tableview_name ( CASCADE constraints_key )? )
			// GenPLSQLALLV1.g3:19678:23: drop_key view_key tableview_name ( CASCADE constraints_key )?
			{
			PushFollow(Follow._drop_key_in_drop_view_statement22667);
			drop_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._view_key_in_drop_view_statement22669);
			view_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._tableview_name_in_drop_view_statement22671);
			tableview_name();
			PopFollow();
			if (state.failed) return ;
			// GenPLSQLALLV1.g3:19678:58: ( CASCADE constraints_key )?
			int alt161 = 2;
			try { DebugEnterSubRule(161);
			DebugEnterDecision(161, decisionCanBacktrack[161]);

			try
			{
				int LA161_0 = input.LA(1);

				// Unlike drop_table_statement, only LT(1) is looked at, so a cascade word commits
				// to the clause, and constraints_key must then match the token after it.
				if ((LA161_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cascade")))
				{
					alt161 = 1;
				}
			}
			finally { DebugExitDecision(161); }
			switch (alt161)
			{
			case 1:
				DebugEnterAlt(1);
				// GenPLSQLALLV1.g3:0:0: CASCADE constraints_key
				{
				PushFollow(Follow._cascade_key_in_drop_view_statement22674);
				cascade_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._constraints_key_in_drop_view_statement22676);
				constraints_key();
				PopFollow();
				if (state.failed) return ;
				}
				break;

			}
			} finally { DebugExitSubRule(161); }

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("drop_view_statement", 548);
		}
	}
	// $ANTLR end "drop_view_statement"

	// $ANTLR start "drop_function"
	// GenPLSQLALLV1.g3:20367:1: drop_function : drop_key function_key function_name ;
	[GrammarRule("drop_function")]
	private void drop_function()
	{
		EnterRule("drop_function", 549);
		try
		{
			// GenPLSQLALLV1.g3:20367:14: ( drop_key function_key function_name )
			// GenPLSQLALLV1.g3:20367:16: drop_key function_key function_name
			{
			// All three parts are required and nothing follows them; a failure in any one either
			// returns on state.failed or reaches the catch block below.
			PushFollow(Follow._drop_key_in_drop_function22705);
			drop_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._function_key_in_drop_function22707);
			function_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._function_name_in_drop_function22709);
			function_name();
			PopFollow();
			if (state.failed) return ;
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("drop_function", 549);
		}
	}
	// $ANTLR end "drop_function"

	// $ANTLR start "alter_function"
	// GenPLSQLALLV1.g3:20383:1: alter_function : alter_key function_key function_name ( editionable_options | compile_key ( debug_key )? ( compiler_parameters_clause )* ( reuse_key settings_key ( timestamp_key quoted_string )? )? ) ;
	[GrammarRule("alter_function")]
	private void alter_function()
	{
		EnterRule("alter_function", 550);
		try
		{
			// GenPLSQLALLV1.g3:20383:15: ( alter_key function_key function_name ( editionable_options | compile_key ( debug_key )? ( compiler_parameters_clause )* ( reuse_key settings_key ( timestamp_key quoted_string )? )? ) )
			// GenPLSQLALLV1.g3:20383:17: alter_key function_key function_name ( editionable_options | compile_key ( debug_key )? ( compiler_parameters_clause )* ( reuse_key settings_key ( timestamp_key quoted_string )? )? )
			{
			PushFollow(Follow._alter_key_in_alter_function22738);
			alter_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._function_key_in_alter_function22740);
			function_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._function_name_in_alter_function22742);
			function_name();
			PopFollow();
			if (state.failed) return ;
			// GenPLSQLALLV1.g3:20384:17: ( editionable_options | compile_key ( debug_key )? ( compiler_parameters_clause )* ( reuse_key settings_key ( timestamp_key quoted_string )? )? )
			int alt170 = 2;
			try { DebugEnterSubRule(170);
			DebugEnterDecision(170, decisionCanBacktrack[170]);

			try
			{
				int LA170_0 = input.LA(1);

				// Both alternatives start with a REGULAR_ID, so any other token type is an error;
				// ALTER FUNCTION f followed by a semicolon throws NoViableAltException from state
				// 0.
				if ((LA170_0 == REGULAR_ID))
				{
					int LA170_1 = input.LA(2);

					// The choice rests on the word's text: editionable, noneditionable or
					// editioning picks alt 1, compile picks alt 2, and any other word throws from
					// state 1.
					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editionable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noneditionable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editioning")))
					{
						alt170 = 1;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compile")))
					{
						alt170 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d170s1 =
							new NoViableAltException("", 1170, 1, input);

						DebugRecognitionException(nvae_d170s1);
						throw nvae_d170s1;
					}
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d170s0 =
						new NoViableAltException("", 1170, 0, input);

					DebugRecognitionException(nvae_d170s0);
					throw nvae_d170s0;
				}
			}
			finally { DebugExitDecision(170); }
			switch (alt170)
			{
			case 1:
				DebugEnterAlt(1);
				// GenPLSQLALLV1.g3:20385:19: editionable_options
				{
				PushFollow(Follow._editionable_options_in_alter_function22754);
				editionable_options();
				PopFollow();
				if (state.failed) return ;
				}
				break;
			case 2:
				DebugEnterAlt(2);
				// GenPLSQLALLV1.g3:20387:19: compile_key ( debug_key )? ( compiler_parameters_clause )* ( reuse_key settings_key ( timestamp_key quoted_string )? )?
				{
				PushFollow(Follow._compile_key_in_alter_function22757);
				compile_key();
				PopFollow();
				if (state.failed) return ;
				// GenPLSQLALLV1.g3:20387:31: ( debug_key )?
				int alt165 = 2;
				try { DebugEnterSubRule(165);
				DebugEnterDecision(165, decisionCanBacktrack[165]);

				try
				{
					int LA165_0 = input.LA(1);

					// The debug word is not matched by its text here; the choice rests on the
					// token types that follow. A REGULAR_ID followed by end of input (-1), a
					// semicolon, a solidus, or a token that starts a compiler parameter in
					// decision 166 selects debug_key, as in COMPILE DEBUG;.
					if ((LA165_0 == REGULAR_ID))
					{
						int LA165_1 = input.LA(2);

						if ((LA165_1 == -1 || LA165_1 == DELIMITED_ID || LA165_1 == INTRODUCER || (LA165_1 >= PLSQL_NON_RESERVED_PIVOT && LA165_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA165_1 == PLSQL_RESERVED_LOCK || LA165_1 == SEMICOLON || LA165_1 == SOLIDUS || (LA165_1 >= SQL92_RESERVED_CURRENT && LA165_1 <= SQL92_RESERVED_CURSOR) || LA165_1 == SQL92_RESERVED_DELETE || (LA165_1 >= SQL92_RESERVED_EXCEPTION && LA165_1 <= SQL92_RESERVED_FETCH) || LA165_1 == SQL92_RESERVED_PRIOR || LA165_1 == SQL92_RESERVED_TRUE))
						{
							alt165 = 1;
						}
						else if ((LA165_1 == REGULAR_ID))
						{
							// Two REGULAR_IDs in a row need more tokens, since COMPILE REUSE
							// SETTINGS; must not take REUSE as debug. With EQUALS_OP third, as in
							// COMPILE DEBUG PLSQL_OPTIMIZE_LEVEL = 2, alt165 becomes 1; a third
							// REGULAR_ID followed by end of input, REGULAR_ID, semicolon or
							// solidus, as in COMPILE DEBUG REUSE SETTINGS;, also gives 1. COMPILE
							// REUSE SETTINGS; has a semicolon third, so alt165 stays 2.
							int LA165_3 = input.LA(3);

							if ((LA165_3 == EQUALS_OP))
							{
								alt165 = 1;
							}
							else if ((LA165_3 == REGULAR_ID))
							{
								int LA165_4 = input.LA(4);

								if ((LA165_4 == -1 || LA165_4 == REGULAR_ID || LA165_4 == SEMICOLON || LA165_4 == SOLIDUS))
								{
									alt165 = 1;
								}
							}
						}
					}
				}
				finally { DebugExitDecision(165); }
				switch (alt165)
				{
				case 1:
					DebugEnterAlt(1);
					// GenPLSQLALLV1.g3:0:0: debug_key
					{
					PushFollow(Follow._debug_key_in_alter_function22759);
					debug_key();
					PopFollow();
					if (state.failed) return ;
					}
					break;

				}
				} finally { DebugExitSubRule(165); }

				// GenPLSQLALLV1.g3:20387:42: ( compiler_parameters_clause )*
				try { DebugEnterSubRule(166);
				// Each pass matches one compiler_parameters_clause. A REGULAR_ID counts only when
				// EQUALS_OP follows it, so PLSQL_WARNINGS = 'x' is taken, while REUSE SETTINGS
				// ends the loop and goes on to decision 169.
				while (true)
				{
					int alt166 = 2;
					try
					{
						DebugEnterDecision(166, decisionCanBacktrack[166]);
						int LA166_0 = input.LA(1);

						if ((LA166_0 == REGULAR_ID))
						{
							int LA166_1 = input.LA(2);

							if ((LA166_1 == EQUALS_OP))
							{
								alt166 = 1;
							}
						}
						else if ((LA166_0 == DELIMITED_ID || LA166_0 == INTRODUCER || (LA166_0 >= PLSQL_NON_RESERVED_PIVOT && LA166_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA166_0 == PLSQL_RESERVED_LOCK || (LA166_0 >= SQL92_RESERVED_CURRENT && LA166_0 <= SQL92_RESERVED_CURSOR) || LA166_0 == SQL92_RESERVED_DELETE || (LA166_0 >= SQL92_RESERVED_EXCEPTION && LA166_0 <= SQL92_RESERVED_FETCH) || LA166_0 == SQL92_RESERVED_PRIOR || LA166_0 == SQL92_RESERVED_TRUE))
						{
							alt166 = 1;
						}

					}
					finally { DebugExitDecision(166); }
					if (alt166 != 1) break;
					switch ( alt166 )
					{
					case 1:
						DebugEnterAlt(1);
						// GenPLSQLALLV1.g3:0:0: compiler_parameters_clause
						{
						PushFollow(Follow._compiler_parameters_clause_in_alter_function22762);
						compiler_parameters_clause();
						PopFollow();
						if (state.failed) return ;
						}
						break;
					}
				}

				} finally { DebugExitSubRule(166); }

				// GenPLSQLALLV1.g3:20387:70: ( reuse_key settings_key ( timestamp_key quoted_string )? )?
				int alt169 = 2;
				try { DebugEnterSubRule(169);
				DebugEnterDecision(169, decisionCanBacktrack[169]);

				try
				{
					int LA169_0 = input.LA(1);

					// Any REGULAR_ID left after the parameters selects this part without checking
					// its text; matching the actual words is left to reuse_key and settings_key.
					if ((LA169_0 == REGULAR_ID))
					{
						alt169 = 1;
					}
				}
				finally { DebugExitDecision(169); }
				switch (alt169)
				{
				case 1:
					DebugEnterAlt(1);
					// GenPLSQLALLV1.g3:20387:72: reuse_key settings_key ( timestamp_key quoted_string )?
					{
					PushFollow(Follow._reuse_key_in_alter_function22766);
					reuse_key();
					PopFollow();
					if (state.failed) return ;
					PushFollow(Follow._settings_key_in_alter_function22768);
					settings_key();
					PopFollow();
					if (state.failed) return ;
					// GenPLSQLALLV1.g3:20387:95: ( timestamp_key quoted_string )?
					int alt168 = 2;
					try { DebugEnterSubRule(168);
					DebugEnterDecision(168, decisionCanBacktrack[168]);

					try
					{
						int LA168_0 = input.LA(1);

						// In the same way, any REGULAR_ID after the settings word starts the
						// timestamp part, which must then be followed by quoted_string, as in
						// REUSE SETTINGS TIMESTAMP 'ts'.
						if ((LA168_0 == REGULAR_ID))
						{
							alt168 = 1;
						}
					}
					finally { DebugExitDecision(168); }
					switch (alt168)
					{
					case 1:
						DebugEnterAlt(1);
						// GenPLSQLALLV1.g3:20387:97: timestamp_key quoted_string
						{
						PushFollow(Follow._timestamp_key_in_alter_function22771);
						timestamp_key();
						PopFollow();
						if (state.failed) return ;
						PushFollow(Follow._quoted_string_in_alter_function22773);
						quoted_string();
						PopFollow();
						if (state.failed) return ;
						}
						break;

					}
					} finally { DebugExitSubRule(168); }

					}
					break;

				}
				} finally { DebugExitSubRule(169); }

				}
				break;

			}
			} finally { DebugExitSubRule(170); }

			}

		}
		catch (RecognitionException re)
		{
			// The NoViableAltException thrown by decision 170 lands here, so ALTER FUNCTION f
			// followed by an unknown word is reported and recovered from within this rule, and the
			// caller sees a normal return.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("alter_function", 550);
		}
	}
	// $ANTLR end "alter_function"
}
}// namespace
