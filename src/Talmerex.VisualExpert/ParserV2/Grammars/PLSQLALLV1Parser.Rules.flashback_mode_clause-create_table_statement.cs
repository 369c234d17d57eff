/*
 * Recognises parts of Oracle tablespace DDL and whole CREATE TABLE statements by recursive descent
 * over a token stream. Each rule picks among its alternatives by peeking at token types, and for
 * non-reserved words that arrive as REGULAR_ID, at the token's text. Every rule uses the same
 * frame: it enters, calls each sub-rule between PushFollow and PopFollow so error recovery knows
 * what may follow, returns at once when state.failed is set during speculation, and otherwise
 * reports and recovers from RecognitionException. The tablespace rules only consume tokens. When
 * not backtracking, create_table_statement also opens a link scope, records its start token, opens
 * a scope ID named after the table, builds one item for the table and its columns, and then
 * indexes, hashes and closes those scopes in a fixed order.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{


using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;
using Talmerex.VisualExpert.Common;

using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;

using IList 		= System.Collections.IList;
using IDictionary	= System.Collections.IDictionary;

	public partial class PLSQLALLV1Parser : BaseParser 
	{
		// $ANTLR start "flashback_mode_clause"
		[GrammarRule("flashback_mode_clause")]
		private void flashback_mode_clause()
		{
			// Parses FLASHBACK followed by ON or OFF. The rule index passed here is passed again
			// to LeaveRule in the finally block, so the two stay paired on every exit.
			EnterRule("flashback_mode_clause", 207);
			try { DebugEnterRule(GrammarFileName, "flashback_mode_clause");
			try
			{
				// PLSQLALLV1.g:2521:2: ( flashback_key ( on_key | off_key ) )
				DebugEnterAlt(1);
				// PLSQLALLV1.g:2521:4: flashback_key ( on_key | off_key )
				{
				DebugLocation(2521, 4);
				// PushFollow records what may follow flashback_key so that recovery inside it can
				// resynchronise. PopFollow must run before the next step, which is why every
				// sub-rule call is bracketed this way.
				PushFollow(Follow._flashback_key_in_flashback_mode_clause7584);
				flashback_key();
				PopFollow();
				// Returning here still runs the enclosing finally blocks, so LeaveRule and the
				// Leave_ hook fire on this exit as well.
				if (state.failed) return;
				DebugLocation(2522, 3);
				// The default case below either marks failure or throws, so reaching the switch
				// means one of its two cases was chosen.
				int alt433=2;
				try { DebugEnterSubRule(433);
				try { DebugEnterDecision(433, false);
					switch (input.LA(1))
					{
					case SQL92_RESERVED_ON:
					{
						alt433 = 1;
					}
					break;
					// Any REGULAR_ID at this position is routed to off_key without its text being
					// checked, so off_key decides whether the word is acceptable.
					case REGULAR_ID:
					{
						alt433 = 2;
					}
					break;
				default:
					{
						// During speculative parsing a mismatch only marks failure and returns, so
						// the enclosing predicate can try another path. Outside speculation a
						// NoViableAltException is thrown and caught by the handler at the end of
						// the rule.
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae_d433s0 =
							new NoViableAltException("", 433, 0, input);

						DebugRecognitionException(nvae_d433s0);
						throw nvae_d433s0;
					}
					}

				} finally { DebugExitDecision(433); }
				switch (alt433)
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g:2522:4: on_key
					{
					DebugLocation(2522, 4);
					PushFollow(Follow._on_key_in_flashback_mode_clause7587);
					on_key();
					PopFollow();
					if (state.failed) return;

					}
					break;
				case 2:
					DebugEnterAlt(2);
					// PLSQLALLV1.g:2523:6: off_key
					{
					DebugLocation(2523, 6);
					PushFollow(Follow._off_key_in_flashback_mode_clause7591);
					off_key();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}
				} finally { DebugExitSubRule(433); }


				}

			}
			catch (RecognitionException re)
			{
				// The error is reported and the parser resynchronises, after which the method
				// returns normally, so callers never see the exception.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				TraceOut("flashback_mode_clause", 207);
				LeaveRule("flashback_mode_clause", 207);
				// The Leave_ hook sits in finally, so it runs after success, after a failed
				// speculative return and after a recovered error.
				Leave_flashback_mode_clause();
			}
			DebugLocation(2525, 3);
			} finally { DebugExitRule(GrammarFileName, "flashback_mode_clause"); }
			return;

		}
		// $ANTLR end "flashback_mode_clause"

		// $ANTLR start "temporary_tablespace_clause"
		[GrammarRule("temporary_tablespace_clause")]
		private void temporary_tablespace_clause()
		{
			// Parses TEMPORARY TABLESPACE and a name, followed by up to three optional clauses in
			// fixed order: TEMPFILE with files, then TABLESPACE GROUP, then extent management.
			EnterRule("temporary_tablespace_clause", 208);
			try { DebugEnterRule(GrammarFileName, "temporary_tablespace_clause");
			try
			{
				// PLSQLALLV1.g:2527:2: ( temporary_key tablespace_key tablespace_name ( tempfile_key file_specification_list )? ( tablespace_group_clause )? ( extent_management_clause )? )
				DebugEnterAlt(1);
				// PLSQLALLV1.g:2527:4: temporary_key tablespace_key tablespace_name ( tempfile_key file_specification_list )? ( tablespace_group_clause )? ( extent_management_clause )?
				{
				// The three leading parts are mandatory. A mismatch in any of them ends the rule
				// before any optional clause is examined.
				DebugLocation(2527, 4);
				PushFollow(Follow._temporary_key_in_temporary_tablespace_clause7602);
				temporary_key();
				PopFollow();
				if (state.failed) return;
				DebugLocation(2528, 3);
				PushFollow(Follow._tablespace_key_in_temporary_tablespace_clause7604);
				tablespace_key();
				PopFollow();
				if (state.failed) return;
				DebugLocation(2529, 3);
				PushFollow(Follow._tablespace_name_in_temporary_tablespace_clause7606);
				tablespace_name();
				PopFollow();
				if (state.failed) return;
				DebugLocation(2530, 3);
				// alt434 stays 2 unless the checks below set it to 1. The switch has no case 2, so
				// leaving it at 2 skips the TEMPFILE clause.
				int alt434=2;
				try { DebugEnterSubRule(434);
				try { DebugEnterDecision(434, false);
					int LA434_0 = input.LA(1);

					// All three optional clauses start with a REGULAR_ID spelling tablespace,
					// extent or tempfile. The nested checks look up to three tokens ahead, but
					// they choose the TEMPFILE clause only when the first word's text is tempfile.
					if ((LA434_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extent") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tempfile")))
					{
						int LA434_1 = input.LA(2);

						// If the second token is a parenthesis, a string literal type or SIZE, the
						// first word's text alone settles the choice.
						if ((LA434_1 == 16 || LA434_1 == 18 || LA434_1 == LEFT_PAREN || LA434_1 == NATIONAL_CHAR_STRING_LIT || LA434_1 == SQL92_RESERVED_SIZE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tempfile")))
						{
							alt434 = 1;
						}
						else if ((LA434_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extent") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tempfile")))
						{
							// When the second token is another REGULAR_ID, the third token is
							// inspected. End of input (-1), a comma, a number, a semicolon, a
							// slash or ON in that position still confirms the clause, provided the
							// first word is tempfile.
							int LA434_3 = input.LA(3);

							if ((LA434_3 == -1 || LA434_3 == 6 || LA434_3 == COMMA || LA434_3 == EXACT_NUM_LIT || LA434_3 == SEMICOLON || LA434_3 == SOLIDUS || LA434_3 == SQL92_RESERVED_ON || LA434_3 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tempfile")))
							{
								alt434 = 1;
							}
							else if ((LA434_3 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extent") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tempfile")))
							{
								// With three REGULAR_ID tokens in a row, the text of the first
								// token alone decides.
								int LA434_4 = input.LA(4);

								if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tempfile")))
								{
									alt434 = 1;
								}
							}
						}
					}
				} finally { DebugExitDecision(434); }
				switch (alt434)
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g:2530:5: tempfile_key file_specification_list
					{
					DebugLocation(2530, 5);
					PushFollow(Follow._tempfile_key_in_temporary_tablespace_clause7609);
					tempfile_key();
					PopFollow();
					if (state.failed) return;
					DebugLocation(2530, 18);
					PushFollow(Follow._file_specification_list_in_temporary_tablespace_clause7611);
					file_specification_list();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}
				} finally { DebugExitSubRule(434); }

				DebugLocation(2531, 3);
				int alt435=2;
				try { DebugEnterSubRule(435);
				try { DebugEnterDecision(435, false);
					int LA435_0 = input.LA(1);

					// The group clause needs the first word to be tablespace and the next token to
					// be GROUP. A tablespace word followed by anything else leaves alt435 at 2,
					// and the clause is skipped.
					if ((LA435_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extent")))
					{
						int LA435_1 = input.LA(2);

						if ((LA435_1 == SQL92_RESERVED_GROUP) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")))
						{
							alt435 = 1;
						}
					}
				} finally { DebugExitDecision(435); }
				switch (alt435)
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g:2531:5: tablespace_group_clause
					{
					DebugLocation(2531, 5);
					PushFollow(Follow._tablespace_group_clause_in_temporary_tablespace_clause7615);
					tablespace_group_clause();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}
				} finally { DebugExitSubRule(435); }

				DebugLocation(2544, 3);
				int alt436=2;
				try { DebugEnterSubRule(436);
				try { DebugEnterDecision(436, false);
					int LA436_0 = input.LA(1);

					// Only the text extent starts extent_management_clause. Any other token ends
					// this rule, and the remaining input is left to the caller.
					if ((LA436_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extent")))
					{
						alt436 = 1;
					}
				} finally { DebugExitDecision(436); }
				switch (alt436)
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g:2544:5: extent_management_clause
					{
					DebugLocation(2544, 5);
					PushFollow(Follow._extent_management_clause_in_temporary_tablespace_clause7618);
					extent_management_clause();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}
				} finally { DebugExitSubRule(436); }


				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				TraceOut("temporary_tablespace_clause", 208);
				LeaveRule("temporary_tablespace_clause", 208);
				Leave_temporary_tablespace_clause();
			}
			DebugLocation(2546, 3);
			} finally { DebugExitRule(GrammarFileName, "temporary_tablespace_clause"); }
			return;

		}
		// $ANTLR end "temporary_tablespace_clause"

		// $ANTLR start "tablespace_group_clause"
		[GrammarRule("tablespace_group_clause")]
		private void tablespace_group_clause()
		{
			// Parses TABLESPACE GROUP followed by either a group name or a quoted string.
			EnterRule("tablespace_group_clause", 209);
			try { DebugEnterRule(GrammarFileName, "tablespace_group_clause");
			try
			{
				// PLSQLALLV1.g:2547:2: ( tablespace_key group_key ( tablespace_group_name | quoted_string ) )
				DebugEnterAlt(1);
				// PLSQLALLV1.g:2547:4: tablespace_key group_key ( tablespace_group_name | quoted_string )
				{
				DebugLocation(2547, 4);
				PushFollow(Follow._tablespace_key_in_tablespace_group_clause7628);
				tablespace_key();
				PopFollow();
				if (state.failed) return;
				DebugLocation(2548, 3);
				PushFollow(Follow._group_key_in_tablespace_group_clause7630);
				group_key();
				PopFollow();
				if (state.failed) return;
				DebugLocation(2549, 3);
				int alt437=2;
				try { DebugEnterSubRule(437);
				try { DebugEnterDecision(437, false);
					// This decision looks at a single token and fails immediately when that token
					// fits neither branch.
					switch (input.LA(1))
					{
					// Besides REGULAR_ID and DELIMITED_ID, the listed reserved token types are
					// also accepted as the start of a group name.
					case REGULAR_ID:
					case DELIMITED_ID:
					case INTRODUCER:
					case PLSQL_NON_RESERVED_PIVOT:
					case PLSQL_NON_RESERVED_UNPIVOT:
					case PLSQL_RESERVED_LOCK:
					case SQL92_RESERVED_CURRENT:
					case SQL92_RESERVED_CURSOR:
					case SQL92_RESERVED_DELETE:
					case SQL92_RESERVED_EXCEPTION:
					case SQL92_RESERVED_EXISTS:
					case SQL92_RESERVED_FALSE:
					case SQL92_RESERVED_FETCH:
					case SQL92_RESERVED_PRIOR:
					case SQL92_RESERVED_TRUE:
					{
						alt437 = 1;
					}
					break;
					// NATIONAL_CHAR_STRING_LIT and token types 16 and 18 select the quoted_string
					// branch.
					case NATIONAL_CHAR_STRING_LIT:
					case 16:
					case 18:
					{
						alt437 = 2;
					}
					break;
				default:
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae_d437s0 =
							new NoViableAltException("", 437, 0, input);

						DebugRecognitionException(nvae_d437s0);
						throw nvae_d437s0;
					}
					}

				} finally { DebugExitDecision(437); }
				switch (alt437)
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g:2549:5: tablespace_group_name
					{
					DebugLocation(2549, 5);
					PushFollow(Follow._tablespace_group_name_in_tablespace_group_clause7633);
					tablespace_group_name();
					PopFollow();
					if (state.failed) return;

					}
					break;
				case 2:
					DebugEnterAlt(2);
					// PLSQLALLV1.g:2550:5: quoted_string
					{
					DebugLocation(2550, 5);
					PushFollow(Follow._quoted_string_in_tablespace_group_clause7637);
					quoted_string();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}
				} finally { DebugExitSubRule(437); }


				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				TraceOut("tablespace_group_clause", 209);
				LeaveRule("tablespace_group_clause", 209);
				Leave_tablespace_group_clause();
			}
			DebugLocation(2552, 3);
			} finally { DebugExitRule(GrammarFileName, "tablespace_group_clause"); }
			return;

		}
		// $ANTLR end "tablespace_group_clause"

		// $ANTLR start "undo_tablespace_clause"
		[GrammarRule("undo_tablespace_clause")]
		private void undo_tablespace_clause()
		{
			// Parses UNDO TABLESPACE and a name, followed by optional DATAFILE files, extent
			// management and RETENTION, tried in that order.
			EnterRule("undo_tablespace_clause", 210);
			try { DebugEnterRule(GrammarFileName, "undo_tablespace_clause");
			try
			{
				// PLSQLALLV1.g:2554:2: ( undo_key tablespace_key tablespace_name ( datafile_key file_specification_list )? ( extent_management_clause )? ( tablespace_retention_clause )? )
				DebugEnterAlt(1);
				// PLSQLALLV1.g:2554:4: undo_key tablespace_key tablespace_name ( datafile_key file_specification_list )? ( extent_management_clause )? ( tablespace_retention_clause )?
				{
				// The keyword pair and the name are mandatory, as in temporary_tablespace_clause.
				DebugLocation(2554, 4);
				PushFollow(Follow._undo_key_in_undo_tablespace_clause7648);
				undo_key();
				PopFollow();
				if (state.failed) return;
				DebugLocation(2555, 3);
				PushFollow(Follow._tablespace_key_in_undo_tablespace_clause7650);
				tablespace_key();
				PopFollow();
				if (state.failed) return;
				DebugLocation(2556, 3);
				PushFollow(Follow._tablespace_name_in_undo_tablespace_clause7652);
				tablespace_name();
				PopFollow();
				if (state.failed) return;
				DebugLocation(2557, 3);
				int alt438=2;
				try { DebugEnterSubRule(438);
				try { DebugEnterDecision(438, false);
					int LA438_0 = input.LA(1);

					// As in the temporary rule, the first word may start any of the three optional
					// clauses. The DATAFILE clause is taken only when that word's text is
					// datafile.
					if ((LA438_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "retention") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extent")))
					{
						int LA438_1 = input.LA(2);

						if ((LA438_1 == 16 || LA438_1 == 18 || LA438_1 == LEFT_PAREN || LA438_1 == NATIONAL_CHAR_STRING_LIT || LA438_1 == SQL92_RESERVED_SIZE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile")))
						{
							alt438 = 1;
						}
						else if ((LA438_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "retention") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extent")))
						{
							int LA438_3 = input.LA(3);

							// With a REGULAR_ID as the second token, the text datafile decides on
							// its own.
							if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile")))
							{
								alt438 = 1;
							}
						}
					}
				} finally { DebugExitDecision(438); }
				switch (alt438)
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g:2557:5: datafile_key file_specification_list
					{
					DebugLocation(2557, 5);
					PushFollow(Follow._datafile_key_in_undo_tablespace_clause7655);
					datafile_key();
					PopFollow();
					if (state.failed) return;
					DebugLocation(2557, 18);
					PushFollow(Follow._file_specification_list_in_undo_tablespace_clause7657);
					file_specification_list();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}
				} finally { DebugExitSubRule(438); }

				DebugLocation(2562, 3);
				int alt439=2;
				try { DebugEnterSubRule(439);
				try { DebugEnterDecision(439, false);
					int LA439_0 = input.LA(1);

					// extent_management_clause is chosen only when LT(1) is extent and the next
					// two tokens are also REGULAR_ID. For example, extent followed by a number
					// token leaves alt439 at 2, and the clause is skipped.
					if ((LA439_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "retention") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extent")))
					{
						int LA439_1 = input.LA(2);

						if ((LA439_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "retention") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extent")))
						{
							int LA439_2 = input.LA(3);

							if ((LA439_2 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extent")))
							{
								alt439 = 1;
							}
						}
					}
				} finally { DebugExitDecision(439); }
				switch (alt439)
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g:2562:5: extent_management_clause
					{
					DebugLocation(2562, 5);
					PushFollow(Follow._extent_management_clause_in_undo_tablespace_clause7661);
					extent_management_clause();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}
				} finally { DebugExitSubRule(439); }

				DebugLocation(2570, 3);
				int alt440=2;
				try { DebugEnterSubRule(440);
				try { DebugEnterDecision(440, false);
					int LA440_0 = input.LA(1);

					// RETENTION is the last optional part. Any other first word leaves it unparsed
					// and ends the rule.
					if ((LA440_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "retention")))
					{
						alt440 = 1;
					}
				} finally { DebugExitDecision(440); }
				switch (alt440)
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g:2570:5: tablespace_retention_clause
					{
					DebugLocation(2570, 5);
					PushFollow(Follow._tablespace_retention_clause_in_undo_tablespace_clause7664);
					tablespace_retention_clause();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}
				} finally { DebugExitSubRule(440); }


				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				TraceOut("undo_tablespace_clause", 210);
				LeaveRule("undo_tablespace_clause", 210);
				Leave_undo_tablespace_clause();
			}
			DebugLocation(2572, 3);
			} finally { DebugExitRule(GrammarFileName, "undo_tablespace_clause"); }
			return;

		}
		// $ANTLR end "undo_tablespace_clause"

		// $ANTLR start "tablespace_retention_clause"
		[GrammarRule("tablespace_retention_clause")]
		private void tablespace_retention_clause()
		{
			// Parses RETENTION followed by exactly one of GUARANTEE or NOGUARANTEE.
			EnterRule("tablespace_retention_clause", 211);
			try { DebugEnterRule(GrammarFileName, "tablespace_retention_clause");
			try
			{
				// PLSQLALLV1.g:2574:2: ( retention_key ( guarantee_key | noguarantee_key ) )
				DebugEnterAlt(1);
				// PLSQLALLV1.g:2574:4: retention_key ( guarantee_key | noguarantee_key )
				{
				DebugLocation(2574, 4);
				PushFollow(Follow._retention_key_in_tablespace_retention_clause7675);
				retention_key();
				PopFollow();
				if (state.failed) return;
				DebugLocation(2575, 3);
				int alt441=2;
				try { DebugEnterSubRule(441);
				try { DebugEnterDecision(441, false);
					int LA441_0 = input.LA(1);

					// Both alternatives begin with a REGULAR_ID, so the token text separates them.
					// A REGULAR_ID with other text, or any other token type, raises a
					// no-viable-alternative error, or marks failure while backtracking.
					if ((LA441_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noguarantee") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "guarantee")))
					{
						int LA441_1 = input.LA(2);
						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "guarantee")))
						{
							alt441 = 1;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noguarantee")))
						{
							alt441 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return;}
							NoViableAltException nvae_d441s1 =
								new NoViableAltException("", 441, 1, input);

							DebugRecognitionException(nvae_d441s1);
							throw nvae_d441s1;
						}
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae_d441s0 =
							new NoViableAltException("", 441, 0, input);

						DebugRecognitionException(nvae_d441s0);
						throw nvae_d441s0;
					}
				} finally { DebugExitDecision(441); }
				switch (alt441)
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g:2575:4: guarantee_key
					{
					DebugLocation(2575, 4);
					PushFollow(Follow._guarantee_key_in_tablespace_retention_clause7678);
					guarantee_key();
					PopFollow();
					if (state.failed) return;

					}
					break;
				case 2:
					DebugEnterAlt(2);
					// PLSQLALLV1.g:2576:5: noguarantee_key
					{
					DebugLocation(2576, 5);
					PushFollow(Follow._noguarantee_key_in_tablespace_retention_clause7682);
					noguarantee_key();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}
				} finally { DebugExitSubRule(441); }


				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				TraceOut("tablespace_retention_clause", 211);
				LeaveRule("tablespace_retention_clause", 211);
				Leave_tablespace_retention_clause();
			}
			DebugLocation(2578, 3);
			} finally { DebugExitRule(GrammarFileName, "tablespace_retention_clause"); }
			return;

		}
		// $ANTLR end "tablespace_retention_clause"

		// $ANTLR start "tablespace_group_name"
		[GrammarRule("tablespace_group_name")]
		private void tablespace_group_name()
		{
			// A tablespace group name is parsed exactly as object_name, with no further checks.
			EnterRule("tablespace_group_name", 212);
			try { DebugEnterRule(GrammarFileName, "tablespace_group_name");
			try
			{
				// PLSQLALLV1.g:2580:2: ( object_name )
				DebugEnterAlt(1);
				// PLSQLALLV1.g:2580:4: object_name
				{
				DebugLocation(2580, 4);
				PushFollow(Follow._object_name_in_tablespace_group_name7692);
				object_name();
				PopFollow();
				if (state.failed) return;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				TraceOut("tablespace_group_name", 212);
				LeaveRule("tablespace_group_name", 212);
				Leave_tablespace_group_name();
			}
			DebugLocation(2582, 3);
			} finally { DebugExitRule(GrammarFileName, "tablespace_group_name"); }
			return;

		}
		// $ANTLR end "tablespace_group_name"

		// $ANTLR start "create_table_statement"
		[GrammarRule("create_table_statement")]
		private void create_table_statement()
		{
		  // Enter_create_table_statement runs before EnterRule, and Leave_create_table_statement
		  // runs in the final finally block, so the pair brackets every exit from this rule.
		  Enter_create_table_statement();
		  EnterRule("create_table_statement", 213);
		  TraceIn("create_table_statement", 213);
		  IToken stop=null;
		  // g and t hold the GLOBAL and TEMPORARY keyword returns. They stay at their default
		  // unless the first optional alternative is taken, and are passed unchanged to
		  // CreateTableAndColumnsItem.
		  ParserRuleReturnScope<IToken> g = default(ParserRuleReturnScope<IToken>);
		  ParserRuleReturnScope<IToken> t = default(ParserRuleReturnScope<IToken>);
		  tableview_name_return c = default(tableview_name_return);

		  // Only one of xt, ot and rt is assigned, matching the table form that was parsed, and
		  // output ends up referring to that one.
		  QueryOutput xt = default(QueryOutput);
		  QueryOutput ot = default(QueryOutput);
		  QueryOutput rt = default(QueryOutput);
		   // isNotAlter and hasFinished are filled by CreateTableAndColumnsItem through out
		   // parameters. isNotAlter then controls how CloseScope closes the scope.
		   bool isNotAlter = false;
			bool hasFinished = false;
		   bool isXMLTypeTable = false;
		   bool isObjectTable = false;
		   QueryOutput output = null;
		   List<VESqlServerItem> listeItem = new List<VESqlServerItem>();
		   VESqlServerItem item = null;

			IToken startIndex = null;
			// Scope and item bookkeeping happens only outside speculative parsing, so predicates
			// that replay this rule neither open scopes nor create items. startIndex stays null
			// while backtracking.
			if (state.backtracking == 0)
			{
				// This link scope is matched by CloseLinkScope(item) after the table body.
				// ResetScopeID clears any scope ID before this statement opens its own.
				OpenLinkScope();
				startIndex = input.LT(1);
				ResetScopeID();
			}

		  try { DebugEnterRule(GrammarFileName, "create_table_statement");
		  DebugLocation(2583, 1);
		  try
		  {
		    // PLSQLALLV1.g:2585:2: ( create_key ( ( GLOBAL TEMPORARY )=>g= global_key t= temporary_key |sharded_v12_key |duplicated_v12_key )? table_key c= tableview_name ( sharing_clause )? (xt= xmlType_table |ot= object_table |rt= relational_table ) )
		    DebugEnterAlt(1);
		    // PLSQLALLV1.g:2585:4: create_key ( ( GLOBAL TEMPORARY )=>g= global_key t= temporary_key |sharded_v12_key |duplicated_v12_key )? table_key c= tableview_name ( sharing_clause )? (xt= xmlType_table |ot= object_table |rt= relational_table )
		    {
		    DebugLocation(2585, 4);
		    PushFollow(Follow._create_key_in_create_table_statement7718);
		    create_key();
		    PopFollow();
		    if (state.failed) return ;
		    DebugLocation(2586, 3);
		    // alt442 starts at 4, a value with no case below. When none of the checks match, no
		    // prefix is consumed and parsing goes straight to TABLE.
		    int alt442 = 4;
		    try { DebugEnterSubRule(442);
		    try { DebugEnterDecision(442, false);
		        int LA442_0 = input.LA(1);

		        if ( ( LA442_0 == REGULAR_ID ) )
		        {
		        	int LA442_1 = input.LA(2);

		        	// Two REGULAR_ID tokens in a row choose GLOBAL TEMPORARY without looking at
		        	// their text, leaving global_key and temporary_key to check the words. Only
		        	// when the second token is not a REGULAR_ID does the first word's text select
		        	// SHARDED or DUPLICATED.
		        	if ( ( LA442_1 == REGULAR_ID ) )
		        	{
		        	    alt442 = 1;
		        	}
		        	else if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sharded") ) )
		        	{
		        	    alt442 = 2;
		        	}
		        	else if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "duplicated") ) )
		        	{
		        	    alt442 = 3;
		        	}
		        }
		    } finally { DebugExitDecision(442); }
		    switch ( alt442 )
		    {
		        case 1:
		            DebugEnterAlt(1);
		            // PLSQLALLV1.g:2588:5: ( GLOBAL TEMPORARY )=>g= global_key t= temporary_key
		            {
		            DebugLocation(2587, 5);
		            PushFollow(Follow._global_key_in_create_table_statement7726);
		            // The returned scopes are kept so they can be handed to
		            // CreateTableAndColumnsItem once the table body is known.
		            g = global_key();
		            PopFollow();
		            if (state.failed) return ;
		            DebugLocation(2591, 5);
		            PushFollow(Follow._temporary_key_in_create_table_statement7732);
		            t = temporary_key();
		            PopFollow();
		            if (state.failed) return ;

		            }
		            break;
		        case 2:
		            DebugEnterAlt(2);
		            // PLSQLALLV1.g:2593:5: sharded_v12_key
		            {
		            DebugLocation(2593, 5);
		            PushFollow(Follow._sharded_v12_key_in_create_table_statement7735);
		            sharded_v12_key();
		            PopFollow();
		            if (state.failed) return ;

		            }
		            break;
		        case 3:
		            DebugEnterAlt(3);
		            // PLSQLALLV1.g:2594:7: duplicated_v12_key
		            {
		            DebugLocation(2594, 7);
		            PushFollow(Follow._duplicated_v12_key_in_create_table_statement7739);
		            duplicated_v12_key();
		            PopFollow();
		            if (state.failed) return ;

		            }
		            break;

		    }
		    } finally { DebugExitSubRule(442); }

		    if (state.backtracking == 0)
		    {
		    }
		    DebugLocation(2597, 3);
		    PushFollow(Follow._table_key_in_create_table_statement7745);
		    table_key();
		    PopFollow();
		    if (state.failed) return ;
		    // TABLE must follow the optional prefix. The name's return c is then used both to name
		    // the scope ID and as input to CreateTableAndColumnsItem.
		    DebugLocation(2599, 3);
		    PushFollow(Follow._tableview_name_in_create_table_statement7752);
		    c = tableview_name();
		    PopFollow();
		    if (state.failed) return ;
		    if (state.backtracking == 0)
		    {
		       // The scope ID is the text spanning the name's first to last token, so a qualified
		       // name such as HR.EMPLOYEES keeps its dot. It is null when there is no name return.
		       OpenScopeID((c != null ? input.ToString(c.Start, c.Stop) : null));
		    }
		    DebugLocation(2601, 3);
		    int alt443 = 2;
		    try { DebugEnterSubRule(443);
		    try { DebugEnterDecision(443, false);
		        int LA443_0 = input.LA(1);

		        if ( ( LA443_0 == REGULAR_ID ) )
		        {
		        	int LA443_1 = input.LA(2);

		        	// A SHARING clause is recognised by a word followed by =. A word followed by
		        	// anything else is left for the table-body decision.
		        	if ( ( LA443_1 == EQUALS_OP ) )
		        	{
		        	    alt443 = 1;
		        	}
		        }
		    } finally { DebugExitDecision(443); }
		    switch ( alt443 )
		    {
		        case 1:
		            DebugEnterAlt(1);
		            // PLSQLALLV1.g:2601:5: sharing_clause
		            {
		            DebugLocation(2601, 5);
		            PushFollow(Follow._sharing_clause_in_create_table_statement7757);
		            sharing_clause();
		            PopFollow();
		            if (state.failed) return ;

		            }
		            break;

		    }
		    } finally { DebugExitSubRule(443); }

		    DebugLocation(2602, 3);
		    int alt444 = 3;
		    try { DebugEnterSubRule(444);
		    try { DebugEnterDecision(444, false);
		        // This decision picks the table body. OF leads to either an XMLType table or an
		        // object table. End of input, a parenthesis, a word, a semicolon, a slash, AS,
		        // CREATE, DEFAULT, GRANT or ON means a relational table.
		        int LA444_0 = input.LA(1);

		        if ( ( LA444_0 == SQL92_RESERVED_OF ) )
		        {
		        	int LA444_1 = input.LA(2);

		        	if ( ( LA444_1 == REGULAR_ID ) )
		        	{
		        	    int LA444_3 = input.LA(3);

		        	    // When OF is followed by a plain word, the two forms start alike.
		        	    // Syntactic predicates therefore try the XMLType form first and the object
		        	    // form second, and the first to match wins.
		        	    if ( ( EvaluatePredicate(synpred87_PLSQLALLV1_fragment) ) )
		        	    {
		        	        alt444 = 1;
		        	    }
		        	    else if ( ( EvaluatePredicate(synpred88_PLSQLALLV1_fragment) ) )
		        	    {
		        	        alt444 = 2;
		        	    }
		        	    else
		        	    {
		        	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
		        	        NoViableAltException nvae = new NoViableAltException( "", 444, 3, input );

		        	        DebugRecognitionException( nvae );
		        	        throw nvae;
		        	    }
		        	}
		        	else if ( ( LA444_1 == INTRODUCER || LA444_1 == DELIMITED_ID || LA444_1 == SQL92_RESERVED_EXISTS || LA444_1 == SQL92_RESERVED_DELETE || LA444_1 == SQL92_RESERVED_CURSOR || LA444_1 == SQL92_RESERVED_PRIOR || LA444_1 == PLSQL_RESERVED_LOCK || LA444_1 == SQL92_RESERVED_CURRENT || LA444_1 == SQL92_RESERVED_TRUE || LA444_1 == SQL92_RESERVED_FALSE || LA444_1 == SQL92_RESERVED_EXCEPTION || LA444_1 == PLSQL_NON_RESERVED_PIVOT || LA444_1 == PLSQL_NON_RESERVED_UNPIVOT || LA444_1 == SQL92_RESERVED_FETCH ) && ( EvaluatePredicate(synpred88_PLSQLALLV1_fragment) ) )
		        	{
		        	    // Other name-like tokens after OF can only start an object table, and this
		        	    // is still confirmed by the object-table predicate.
		        	    alt444 = 2;
		        	}
		        	else
		        	{
		        	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		        	    NoViableAltException nvae = new NoViableAltException( "", 444, 1, input );

		        	    DebugRecognitionException( nvae );
		        	    throw nvae;
		        	}
		        }
		        else if ( ( LA444_0 == -1 || LA444_0 == LEFT_PAREN || LA444_0 == REGULAR_ID || LA444_0 == SEMICOLON || LA444_0 == SOLIDUS || LA444_0 == SQL92_RESERVED_AS || LA444_0 == SQL92_RESERVED_CREATE || LA444_0 == SQL92_RESERVED_DEFAULT || LA444_0 == SQL92_RESERVED_GRANT || LA444_0 == SQL92_RESERVED_ON ) )
		        {
		            // Because a relational body may begin with an ordinary word, a leading
		            // REGULAR_ID never reaches the OF branches.
		            alt444 = 3;
		        }
		        else
		        {
		            // Any other first token is an error here, before any table body is attempted.
		            if ( state.backtracking > 0 ) { state.failed = true; return ; }
		            NoViableAltException nvae = new NoViableAltException( "", 444, 0, input );

		            DebugRecognitionException( nvae );
		            throw nvae;
		        }
		    } finally { DebugExitDecision(444); }
		    switch ( alt444 )
		    {
		        case 1:
		            DebugEnterAlt(1);
		            // PLSQLALLV1.g:2602:5: xt= xmlType_table
		            {
		            DebugLocation(2602, 7);
		            PushFollow(Follow._xmlType_table_in_create_table_statement7776);
		            xt = xmlType_table();
		            PopFollow();
		            if (state.failed) return ;
		            // Outputs and flags are recorded only outside backtracking, in line with the
		            // rest of the bookkeeping.
		            if ( state.backtracking == 0 )
		            {
		             isXMLTypeTable = true; output = xt;
		            }

		            }
		            break;
		        case 2:
		            DebugEnterAlt(2);
		            // PLSQLALLV1.g:2609:5: ot= object_table
		            {
		            DebugLocation(2609, 7);
		            PushFollow(Follow._object_table_in_create_table_statement7794);
		            ot = object_table();
		            PopFollow();
		            if (state.failed) return ;
		            if ( state.backtracking == 0 )
		            {
		             isObjectTable = true; output = ot;
		            }

		            }
		            break;
		        case 3:
		            DebugEnterAlt(3);
		            // PLSQLALLV1.g:2616:5: rt= relational_table
		            {
		            DebugLocation(2616, 7);
		            PushFollow(Follow._relational_table_in_create_table_statement7805);
		            rt = relational_table();
		            PopFollow();
		            if (state.failed) return ;
		            if ( state.backtracking == 0 )
		            {
		             output = rt;
		            }

		            }
		            break;

		    }
		    } finally { DebugExitSubRule(444); }

		    // The item is built first because SetItemIndex, CreateItemHash and CloseLinkScope all
		    // take it. hasFinished is still false on reaching this point, so
		    // CreateTableAndColumnsItem is always called once per statement parsed without
		    // backtracking.
		    if (state.backtracking == 0)
		    {
		    	if (!hasFinished)  item = CreateTableAndColumnsItem((ParserRuleReturnScope<IToken>)c, output,g,t, isXMLTypeTable,isObjectTable,out hasFinished,out isNotAlter);
		    	// LT(-1) is the last token consumed, so the item spans from the first token of
		    	// CREATE to the end of the table body. Position and hash use the same start and
		    	// stop pair.
		    	stop = input.LT(-1);

		    		SetItemIndex(item, startIndex, stop);
		    		CreateItemHash(item, startIndex, stop);
		    		// ResetScopeID undoes the scope ID opened for the table name, and
		    		// CloseLinkScope closes the link scope opened at the start. CloseScope
		    		// receives the isNotAlter flag produced by the item builder.
		    		ResetScopeID();
		    		CloseLinkScope(item);
		    		CloseScope(isNotAlter);
		    }

		    }

		  }
		  catch ( RecognitionException re ) 
		  {
		    // A recognition error anywhere in the statement skips the item-building block above,
		    // so that statement yields no item, index or hash.
		    ReportError(re);
		    Recover(input,re);
		  }
		  finally 
		  {
		  	// do for sure before leaving
		    TraceOut("create_table_statement", 213);
		    // These run on every exit, including the early returns taken when state.failed is set.
		    LeaveRule("create_table_statement", 213);
		    Leave_create_table_statement();
		  }
		  DebugLocation(2625, 1);
		  } finally { DebugExitRule(GrammarFileName, "create_table_statement"); }
		  return ;
		}
		// $ANTLR end "create_table_statement"
	}
}
