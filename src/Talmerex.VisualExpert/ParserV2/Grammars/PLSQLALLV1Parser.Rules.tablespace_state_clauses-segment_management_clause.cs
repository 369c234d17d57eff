/*
 * Recognises Oracle tablespace syntax by recursive descent over a token stream, with one private
 * method per grammar rule; each method consumes tokens by calling other rule methods and Match.
 * Most keywords arrive as REGULAR_ID tokens, so alternatives are chosen by peeking at token types
 * with input.LA and comparing the text of input.LT(1) without regard to case. All rules share the
 * parser's state. While state.backtracking is above zero, a failed decision sets state.failed and
 * returns, and every caller checks state.failed after each sub-rule call so the failure unwinds.
 * Outside backtracking a rule throws, catches its own RecognitionException, reports it and
 * resynchronises, so its caller carries on as if the rule had completed.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


public partial  class PLSQLALLV1Parser : BaseParser 
{
	// $ANTLR start "tablespace_state_clauses"
	// PLSQLALLV1.g:20823:1: tablespace_state_clauses : ( online_key | offline_key ( normal_key | temporary_key | immediate_key )? | read_key ( only_key | write_key ) | permanent_key | temporary_key );
	[GrammarRule("tablespace_state_clauses")]
	private void tablespace_state_clauses()
	{
		// EnterRule and LeaveRule bracket the rule under the same name and index, 199. LeaveRule
		// sits in the finally block below, so it runs on every exit, including the early returns
		// taken when state.failed is set.
		EnterRule("tablespace_state_clauses", 199);
		TraceIn("tablespace_state_clauses", 199);

		// This outer try pairs DebugEnterRule with the DebugExitRule at the end of the method, so
		// debug listeners see the rule exit even after an early return or after error recovery.
		try { DebugEnterRule(GrammarFileName, "tablespace_state_clauses");
		DebugLocation(20823, 1);
		// Decision 422 picks one of five alternatives from the first token, and for READ also from
		// the second. alt422 starts at 5, but every path below either overwrites it or throws.
		try
		{
			// PLSQLALLV1.g:20824:3: ( online_key | offline_key ( normal_key | temporary_key | immediate_key )? | read_key ( only_key | write_key ) | permanent_key | temporary_key )
			int alt422 = 5;
			try { DebugEnterDecision(422, false);
			int LA422_0 = input.LA(1);

			// All five alternatives begin with a REGULAR_ID whose text is one of the five state
			// words. Any other first token, including a non-identifier such as a semicolon, fails
			// at decision state 0.
			if (((LA422_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "permanent") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "temporary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "online") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "offline") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "read")))))
			{
				int LA422_1 = input.LA(2);

				// READ is chosen when the word after it is also a REGULAR_ID, as in READ ONLY or
				// READ WRITE. READ followed by any other token type matches none of the later
				// tests and falls through to the error at state 1.
				if (((LA422_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "read"))))
				{
					alt422 = 3;
				}
				else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "online")))
				{
					// The remaining words are told apart by the text of the first token alone. For
					// example, ONLINE selects alternative 1 and OFFLINE selects alternative 2.
					alt422 = 1;
				}
				else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "offline")))
				{
					alt422 = 2;
				}
				else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "permanent")))
				{
					alt422 = 4;
				}
				else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "temporary")))
				{
					// A leading TEMPORARY lands here. TEMPORARY directly after OFFLINE is instead
					// consumed by the optional group inside alternative 2, so it never reaches
					// this alternative.
					alt422 = 5;
				}
				else 
				{
					// While backtracking, no exception is built. The rule flags the failure and
					// returns, so a speculating caller can try another path without an error being
					// reported.
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d422s1 =
						new NoViableAltException("", 422, 1, input);

					DebugRecognitionException(nvae_d422s1);
					// The throw happens inside this rule's own try, so the catch at the end of the
					// method reports it and recovers instead of passing it to the caller.
					throw nvae_d422s1;
				}
			}
			else 
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae_d422s0 =
					new NoViableAltException("", 422, 0, input);

				DebugRecognitionException(nvae_d422s0);
				throw nvae_d422s0;
			}
			} finally { DebugExitDecision(422); }
			switch (alt422) 
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:20825:5: online_key
				{
				DebugLocation(20825, 5);
				// PushFollow records the follow set for this call site, so recovery inside
				// online_key can resynchronise on tokens that may legally come next; PopFollow
				// removes it when the call returns.
				PushFollow(Follow._online_key_in_tablespace_state_clauses7343);
				online_key();
				PopFollow();
				// A sub-rule that failed while backtracking leaves state.failed set. Returning at
				// once stops this rule from consuming more tokens on a path already known to fail.
				if (state.failed) return ;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PLSQLALLV1.g:20826:5: offline_key ( normal_key | temporary_key | immediate_key )?
				{
				DebugLocation(20826, 5);
				PushFollow(Follow._offline_key_in_tablespace_state_clauses7348);
				offline_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(20826, 17);
				// PLSQLALLV1.g:20826:17: ( normal_key | temporary_key | immediate_key )?
				int alt420 = 4;
				// alt420 starts at 4, a value no case handles. If the next token is not NORMAL,
				// TEMPORARY or IMMEDIATE, the switch does nothing and OFFLINE stands alone.
				try { DebugEnterSubRule(420);
				try { DebugEnterDecision(420, false);
				int LA420_0 = input.LA(1);

				// For example, in OFFLINE IMMEDIATE the next token is a REGULAR_ID with text
				// immediate, so alt420 becomes 3 and immediate_key consumes it. OFFLINE followed
				// by a semicolon fails this guard and leaves alt420 at 4.
				if (((LA420_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "normal") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "temporary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "immediate")))))
				{
					int LA420_1 = input.LA(2);

					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "normal")))
					{
						alt420 = 1;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "temporary")))
					{
						alt420 = 2;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "immediate")))
					{
						alt420 = 3;
					}
				}
				} finally { DebugExitDecision(420); }
				switch (alt420) 
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g:20827:7: normal_key
					{
					DebugLocation(20827, 7);
					PushFollow(Follow._normal_key_in_tablespace_state_clauses7351);
					normal_key();
					PopFollow();
					// As in every alternative, a failure inside the keyword sub-rule during
					// backtracking returns before the outer break, leaving state.failed for the
					// caller to see.
					if (state.failed) return ;

					}
					break;
				case 2:
					DebugEnterAlt(2);
					// PLSQLALLV1.g:20828:7: temporary_key
					{
					DebugLocation(20828, 7);
					PushFollow(Follow._temporary_key_in_tablespace_state_clauses7355);
					temporary_key();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 3:
					DebugEnterAlt(3);
					// PLSQLALLV1.g:20829:7: immediate_key
					{
					DebugLocation(20829, 7);
					PushFollow(Follow._immediate_key_in_tablespace_state_clauses7359);
					immediate_key();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}
				} finally { DebugExitSubRule(420); }


				}
				break;
			case 3:
				DebugEnterAlt(3);
				// PLSQLALLV1.g:20831:5: read_key ( only_key | write_key )
				{
				DebugLocation(20831, 5);
				PushFollow(Follow._read_key_in_tablespace_state_clauses7365);
				read_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(20831, 14);
				// PLSQLALLV1.g:20831:14: ( only_key | write_key )
				int alt421 = 2;
				// Unlike the optional group after OFFLINE, this group is mandatory. READ must be
				// followed by ONLY or WRITE, and any other word raises NoViableAltException at
				// decision state 1.
				try { DebugEnterSubRule(421);
				try { DebugEnterDecision(421, false);
				int LA421_0 = input.LA(1);

				if ((LA421_0 == REGULAR_ID))
				{
					int LA421_1 = input.LA(2);

					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "only")))
					{
						alt421 = 1;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "write")))
					{
						alt421 = 2;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d421s1 =
							new NoViableAltException("", 421, 1, input);

						DebugRecognitionException(nvae_d421s1);
						throw nvae_d421s1;
					}
				}
				else 
				{
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d421s0 =
						new NoViableAltException("", 421, 0, input);

					DebugRecognitionException(nvae_d421s0);
					throw nvae_d421s0;
				}
				} finally { DebugExitDecision(421); }
				// alt421 is always 1 or 2 at this point, because both error branches above either
				// return or throw before the switch.
				switch (alt421) 
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g:20832:7: only_key
					{
					DebugLocation(20832, 7);
					PushFollow(Follow._only_key_in_tablespace_state_clauses7368);
					only_key();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 2:
					DebugEnterAlt(2);
					// PLSQLALLV1.g:20833:7: write_key
					{
					DebugLocation(20833, 7);
					PushFollow(Follow._write_key_in_tablespace_state_clauses7372);
					write_key();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}
				} finally { DebugExitSubRule(421); }


				}
				break;
			case 4:
				DebugEnterAlt(4);
				// PLSQLALLV1.g:20835:5: permanent_key
				{
				DebugLocation(20835, 5);
				PushFollow(Follow._permanent_key_in_tablespace_state_clauses7377);
				permanent_key();
				PopFollow();
				// PERMANENT takes no further words here; whatever follows is left for the caller.
				if (state.failed) return ;

				}
				break;
			case 5:
				DebugEnterAlt(5);
				// PLSQLALLV1.g:20836:5: temporary_key
				{
				DebugLocation(20836, 5);
				PushFollow(Follow._temporary_key_in_tablespace_state_clauses7381);
				temporary_key();
				PopFollow();
				if (state.failed) return ;

				}
				break;

			}
		}
		catch (RecognitionException re)
		{
			// ReportError records the problem. Recover then discards tokens until it finds one
			// that can follow this rule, using the follow sets pushed by the callers, and the
			// method returns normally.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// This finally block runs on every exit path: a normal return, an early return after
			// state.failed, and the path through recovery.
			TraceOut("tablespace_state_clauses", 199);
			LeaveRule("tablespace_state_clauses", 199);
		}
		// This is reached only after normal completion or recovery; an early return skips it, but
		// the enclosing finally still calls DebugExitRule.
		DebugLocation(20837, 13);
		} finally { DebugExitRule(GrammarFileName, "tablespace_state_clauses"); }
	}

	// $ANTLR start "create_tablespace_statement"
	// PLSQLALLV1.g:20847:1: create_tablespace_statement : create_key ( bigfile_key | smallfile_key )? ( permanent_tablespace_clause | temporary_tablespace_clause | undo_tablespace_clause ) ;
	[GrammarRule("create_tablespace_statement")]
	private void create_tablespace_statement()
	{
		// Rule index 200. The entry, tracing and catch-and-recover structure matches the other
		// rules here.
		EnterRule("create_tablespace_statement", 200);
		TraceIn("create_tablespace_statement", 200);

		try { DebugEnterRule(GrammarFileName, "create_tablespace_statement");
		DebugLocation(20847, 1);
		try
		{
			// PLSQLALLV1.g:20848:3: ( create_key ( bigfile_key | smallfile_key )? ( permanent_tablespace_clause | temporary_tablespace_clause | undo_tablespace_clause ) )
			DebugEnterAlt(1);
			// PLSQLALLV1.g:20848:5: create_key ( bigfile_key | smallfile_key )? ( permanent_tablespace_clause | temporary_tablespace_clause | undo_tablespace_clause )
			{
			DebugLocation(20848, 5);
			// CREATE is consumed first. The kind of tablespace is not examined until decision 424
			// below.
			PushFollow(Follow._create_key_in_create_tablespace_statement7400);
			create_key();
			PopFollow();
			if (state.failed) return ;
			DebugLocation(20848, 16);
			// PLSQLALLV1.g:20848:16: ( bigfile_key | smallfile_key )?
			int alt423 = 3;
			// alt423 starts at 3, which no case handles, so the file-size prefix is skipped unless
			// the next word is BIGFILE or SMALLFILE.
			try { DebugEnterSubRule(423);
			try { DebugEnterDecision(423, false);
			int LA423_0 = input.LA(1);

			// The guard also admits TEMPORARY, TABLESPACE and UNDO, which may start the clause
			// after the optional prefix; for those words the inner tests set nothing and alt423
			// stays 3. For example, CREATE TABLESPACE ts skips the prefix, while CREATE BIGFILE
			// TABLESPACE ts consumes BIGFILE first.
			if (((LA423_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "temporary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bigfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "undo")))))
			{
				int LA423_1 = input.LA(2);

				if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bigfile")))
				{
					alt423 = 1;
				}
				else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallfile")))
				{
					alt423 = 2;
				}
			}
			} finally { DebugExitDecision(423); }
			switch (alt423) 
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:20848:18: bigfile_key
				{
				DebugLocation(20848, 18);
				PushFollow(Follow._bigfile_key_in_create_tablespace_statement7404);
				bigfile_key();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PLSQLALLV1.g:20848:32: smallfile_key
				{
				DebugLocation(20848, 32);
				PushFollow(Follow._smallfile_key_in_create_tablespace_statement7408);
				smallfile_key();
				PopFollow();
				if (state.failed) return ;

				}
				break;

			}
			} finally { DebugExitSubRule(423); }

			DebugLocation(20849, 5);
			// PLSQLALLV1.g:20849:5: ( permanent_tablespace_clause | temporary_tablespace_clause | undo_tablespace_clause )
			int alt424 = 3;
			try { DebugEnterSubRule(424);
			try { DebugEnterDecision(424, false);
			try
			{
				// The choice among the permanent, temporary and undo clauses is delegated to the
				// DFA object dfa424, whose Predict inspects the upcoming tokens and throws
				// NoViableAltException when no alternative fits.
				alt424 = dfa424.Predict(input);
			}
			catch (NoViableAltException nvae)
			{
				DebugRecognitionException(nvae);
				// The exception is rethrown after the debug event, so this rule's own catch
				// performs the report and recovery.
				throw;
			}
			} finally { DebugExitDecision(424); }
			switch (alt424) 
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:20850:7: permanent_tablespace_clause
				{
				DebugLocation(20850, 7);
				PushFollow(Follow._permanent_tablespace_clause_in_create_tablespace_statement7415);
				// Each of the three clause rules consumes the rest of the statement, so nothing is
				// matched after the switch.
				permanent_tablespace_clause();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PLSQLALLV1.g:20851:7: temporary_tablespace_clause
				{
				DebugLocation(20851, 7);
				PushFollow(Follow._temporary_tablespace_clause_in_create_tablespace_statement7419);
				temporary_tablespace_clause();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 3:
				DebugEnterAlt(3);
				// PLSQLALLV1.g:20852:7: undo_tablespace_clause
				{
				DebugLocation(20852, 7);
				PushFollow(Follow._undo_tablespace_clause_in_create_tablespace_statement7423);
				undo_tablespace_clause();
				PopFollow();
				if (state.failed) return ;

				}
				break;

			}
			} finally { DebugExitSubRule(424); }


			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("create_tablespace_statement", 200);
			LeaveRule("create_tablespace_statement", 200);
		}
		DebugLocation(20853, 13);
		} finally { DebugExitRule(GrammarFileName, "create_tablespace_statement"); }
	}

	// $ANTLR start "permanent_tablespace_clause"
	// PLSQLALLV1.g:20861:1: permanent_tablespace_clause : tablespace_key tablespace_name ( datafile_key file_specification_list )? permanent_table_space_options ;
	[GrammarRule("permanent_tablespace_clause")]
	private void permanent_tablespace_clause()
	{
		EnterRule("permanent_tablespace_clause", 201);
		TraceIn("permanent_tablespace_clause", 201);

		try { DebugEnterRule(GrammarFileName, "permanent_tablespace_clause");
		DebugLocation(20861, 1);
		try
		{
			// PLSQLALLV1.g:20862:3: ( tablespace_key tablespace_name ( datafile_key file_specification_list )? permanent_table_space_options )
			DebugEnterAlt(1);
			// PLSQLALLV1.g:20862:5: tablespace_key tablespace_name ( datafile_key file_specification_list )? permanent_table_space_options
			{
			DebugLocation(20862, 5);
			PushFollow(Follow._tablespace_key_in_permanent_tablespace_clause7436);
			// TABLESPACE and the tablespace name are mandatory. A failure in either during
			// backtracking returns before the optional data-file part is tried.
			tablespace_key();
			PopFollow();
			if (state.failed) return ;
			DebugLocation(20862, 20);
			PushFollow(Follow._tablespace_name_in_permanent_tablespace_clause7438);
			tablespace_name();
			PopFollow();
			if (state.failed) return ;
			DebugLocation(20862, 36);
			// PLSQLALLV1.g:20862:36: ( datafile_key file_specification_list )?
			int alt425 = 2;
			try { DebugEnterSubRule(425);
			try { DebugEnterDecision(425, false);
			int LA425_0 = input.LA(1);

			if ((LA425_0 == REGULAR_ID))
			{
				int LA425_1 = input.LA(2);

				// DATAFILE is treated as a keyword when its text matches and the following token
				// is either one of the listed token types or another REGULAR_ID. Otherwise the
				// data-file list is skipped and the word is left for
				// permanent_table_space_options.
				if (((LA425_1 == 16 || LA425_1 == 18 || LA425_1 == 51 || LA425_1 == 59 || LA425_1 == SQL92_RESERVED_SIZE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile"))))
				{
					alt425 = 1;
				}
				else if ((LA425_1 == REGULAR_ID))
				{
					int LA425_6 = input.LA(3);

					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile")))
					{
						alt425 = 1;
					}
				}
			}
			} finally { DebugExitDecision(425); }
			// alt425 starts at 2, which no case handles, so without DATAFILE the switch does
			// nothing.
			switch (alt425) 
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:20862:37: datafile_key file_specification_list
				{
				DebugLocation(20862, 37);
				PushFollow(Follow._datafile_key_in_permanent_tablespace_clause7442);
				datafile_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(20862, 39);
				PushFollow(Follow._file_specification_list_in_permanent_tablespace_clause7444);
				// This consumes one or more comma-separated file specifications and returns when
				// the next token is not a comma.
				file_specification_list();
				PopFollow();
				if (state.failed) return ;

				}
				break;

			}
			} finally { DebugExitSubRule(425); }

			DebugLocation(20862, 70);
			PushFollow(Follow._permanent_table_space_options_in_permanent_tablespace_clause7448);
			// This is called whether or not DATAFILE was present. Because the options rule accepts
			// zero options, a bare TABLESPACE ts followed by a semicolon still parses.
			permanent_table_space_options();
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
			TraceOut("permanent_tablespace_clause", 201);
			LeaveRule("permanent_tablespace_clause", 201);
		}
		DebugLocation(20863, 13);
		} finally { DebugExitRule(GrammarFileName, "permanent_tablespace_clause"); }
	}

	// $ANTLR start "file_specification_list"
	// PLSQLALLV1.g:20866:1: file_specification_list : file_specification ( COMMA file_specification )* ;
	[GrammarRule("file_specification_list")]
	private void file_specification_list()
	{
		// Rule index 202: a list that cannot be empty, since the first specification is required
		// before any comma is considered.
		EnterRule("file_specification_list", 202);
		TraceIn("file_specification_list", 202);

		try { DebugEnterRule(GrammarFileName, "file_specification_list");
		DebugLocation(20866, 1);
		try
		{
			// PLSQLALLV1.g:20867:3: ( file_specification ( COMMA file_specification )* )
			DebugEnterAlt(1);
			// PLSQLALLV1.g:20867:5: file_specification ( COMMA file_specification )*
			{
			DebugLocation(20867, 5);
			PushFollow(Follow._file_specification_in_file_specification_list7458);
			file_specification();
			PopFollow();
			if (state.failed) return ;
			DebugLocation(20867, 24);
			// PLSQLALLV1.g:20867:24: ( COMMA file_specification )*
			try { DebugEnterSubRule(426);
			bool more426 = true;
			while (more426)
			{
				int alt426 = 2;
				try { DebugEnterDecision(426, false);
				int LA426_0 = input.LA(1);

				// A comma is the only signal to continue. For example, in a, b followed by a
				// semicolon, the loop consumes , b once and then stops at the semicolon, leaving
				// it for the caller.
				if ((LA426_0 == COMMA))
				{
					alt426 = 1;
				}


				} finally { DebugExitDecision(426); }
				switch ( alt426 ) 
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g:20867:26: COMMA file_specification
					{
					DebugLocation(20867, 26);
					// Match consumes the comma or raises a mismatch. While backtracking it sets
					// state.failed instead of throwing, hence the check that follows it.
					Match(input,COMMA,Follow._COMMA_in_file_specification_list7461); if (state.failed) return ;
					DebugLocation(20867, 32);
					PushFollow(Follow._file_specification_in_file_specification_list7463);
					// Once a comma has been consumed, the loop commits to this call. After a
					// trailing comma, whatever token comes next must therefore start a
					// specification.
					file_specification();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				default:
					// Leaving the loop consumes nothing, so the token that ended the list is still
					// the next one for the caller.
					more426 = false;
					break;
				}
			}

			} finally { DebugExitSubRule(426); }


			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("file_specification_list", 202);
			LeaveRule("file_specification_list", 202);
		}
		DebugLocation(20868, 13);
		} finally { DebugExitRule(GrammarFileName, "file_specification_list"); }
	}

	// $ANTLR start "permanent_table_space_options"
	// PLSQLALLV1.g:20872:1: permanent_table_space_options : ( permanent_table_space_option )* ;
	[GrammarRule("permanent_table_space_options")]
	private void permanent_table_space_options()
	{
		// Rule index 203: zero or more tablespace options, each parsed by
		// permanent_table_space_option.
		EnterRule("permanent_table_space_options", 203);
		TraceIn("permanent_table_space_options", 203);

		try { DebugEnterRule(GrammarFileName, "permanent_table_space_options");
		DebugLocation(20872, 1);
		try
		{
			// PLSQLALLV1.g:20873:3: ( ( permanent_table_space_option )* )
			DebugEnterAlt(1);
			// PLSQLALLV1.g:20873:5: ( permanent_table_space_option )*
			{
			DebugLocation(20873, 5);
			// PLSQLALLV1.g:20873:5: ( permanent_table_space_option )*
			try { DebugEnterSubRule(427);
			bool more427 = true;
			while (more427)
			{
				int alt427 = 2;
				try { DebugEnterDecision(427, false);
				int LA427_0 = input.LA(1);

				// Any REGULAR_ID or DEFAULT token enters another option, and the loop ends on any
				// other token type, such as a semicolon. An identifier that is not a known option
				// word is reported inside permanent_table_space_option rather than ending the
				// list.
				if ((LA427_0 == REGULAR_ID || LA427_0 == SQL92_RESERVED_DEFAULT))
				{
					alt427 = 1;
				}


				} finally { DebugExitDecision(427); }
				switch ( alt427 ) 
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g:0:0: permanent_table_space_option
					{
					DebugLocation(20873, 5);
					PushFollow(Follow._permanent_table_space_option_in_permanent_table_space_options7474);
					permanent_table_space_option();
					PopFollow();
					// During backtracking, a failed option abandons the whole list instead of just
					// ending the loop.
					if (state.failed) return ;

					}
					break;

				default:
					more427 = false;
					break;
				}
			}

			} finally { DebugExitSubRule(427); }


			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("permanent_table_space_options", 203);
			LeaveRule("permanent_table_space_options", 203);
		}
		DebugLocation(20874, 13);
		} finally { DebugExitRule(GrammarFileName, "permanent_table_space_options"); }
	}

	// $ANTLR start "permanent_table_space_option"
	// PLSQLALLV1.g:20877:1: permanent_table_space_option : ( minimum_key extent_key size_clause | blocksize_key numeric ( k_key )? | logging_clause | force_key logging_key | encryption_key ( tablespace_encryption_spec_blank )? | default_key ( key_table_compression )? storage_clause | online_key | offline_key | extent_management_clause | segment_management_clause | flashback_mode_clause );
	[GrammarRule("permanent_table_space_option")]
	private void permanent_table_space_option()
	{
		EnterRule("permanent_table_space_option", 204);
		TraceIn("permanent_table_space_option", 204);

		try { DebugEnterRule(GrammarFileName, "permanent_table_space_option");
		DebugLocation(20877, 1);
		try
		{
			// PLSQLALLV1.g:20878:3: ( minimum_key extent_key size_clause | blocksize_key numeric ( k_key )? | logging_clause | force_key logging_key | encryption_key ( tablespace_encryption_spec_blank )? | default_key ( key_table_compression )? storage_clause | online_key | offline_key | extent_management_clause | segment_management_clause | flashback_mode_clause )
			int alt431 = 11;
			// Decision 431 peeks several tokens ahead, because several options begin with two
			// identifiers and differ only later. alt431 starts at 11, but every path either
			// assigns it or throws.
			try { DebugEnterDecision(431, false);
			int LA431_0 = input.LA(1);

			if ((LA431_0 == REGULAR_ID))
			{
				int LA431_1 = input.LA(2);

				// This branch handles options whose first two tokens are both identifiers: MINIMUM
				// EXTENT, FORCE LOGGING, the extent and segment management clauses, and FLASHBACK
				// followed by a word.
				if ((LA431_1 == REGULAR_ID))
				{
					int LA431_2 = input.LA(3);

					// MINIMUM EXTENT is chosen when the third token is UNSIGNED_INTEGER or one of
					// the two other listed token types. For example, in MINIMUM EXTENT 64 the
					// number is an UNSIGNED_INTEGER, so alt431 becomes 1.
					if (((LA431_2 == 6 || LA431_2 == 33 || LA431_2 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "minimum"))))
					{
						alt431 = 1;
					}
					else if ((LA431_2 == REGULAR_ID))
					{
						// With three identifiers in a row, the fourth token decides. In SEGMENT
						// SPACE MANAGEMENT AUTO the fourth token is an identifier and the first
						// word is segment, giving alternative 10; a first word of extent gives
						// alternative 9.
						int LA431_5 = input.LA(4);

						if ((LA431_5 == REGULAR_ID))
						{
							int LA431_10 = input.LA(5);

							if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extent")))
							{
								alt431 = 9;
							}
							else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "segment")))
							{
								alt431 = 10;
							}
							else 
							{
								if (state.backtracking > 0) {state.failed = true; return ;}
								NoViableAltException nvae_d431s13 =
									new NoViableAltException("", 431, 13, input);

								DebugRecognitionException(nvae_d431s13);
								throw nvae_d431s13;
							}
						}
						else if ((LA431_5 == TokenTypes.EndOfFile || LA431_5 == SEMICOLON || LA431_5 == SOLIDUS || LA431_5 == SQL92_RESERVED_DEFAULT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extent")))
						{
							// When three identifiers are followed by end of input, a semicolon,
							// SOLIDUS or DEFAULT, just the EXTENT form is accepted. For example,
							// EXTENT MANAGEMENT LOCAL followed by a semicolon gives alternative 9.
							alt431 = 9;
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d431s11 =
								new NoViableAltException("", 431, 11, input);

							DebugRecognitionException(nvae_d431s11);
							throw nvae_d431s11;
						}
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")))
					{
						// FORCE is reached when the third token is not an identifier and not
						// MINIMUM's number case, as in FORCE LOGGING followed by a semicolon.
						alt431 = 4;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")))
					{
						// FLASHBACK followed by an identifier word and then a non-identifier
						// selects the flashback clause through this path.
						alt431 = 11;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d431s3 =
							new NoViableAltException("", 431, 3, input);

						DebugRecognitionException(nvae_d431s3);
						throw nvae_d431s3;
					}
				}
				else if (((LA431_1 == 6 || LA431_1 == 33 || LA431_1 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "blocksize"))))
				{
					// BLOCKSIZE is taken when the second token is UNSIGNED_INTEGER or one of the
					// two other listed token types, as in BLOCKSIZE 8192.
					alt431 = 2;
				}
				else if (((LA431_1 == SQL92_RESERVED_ON) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback"))))
				{
					// FLASHBACK ON is recognised through the reserved ON token. That token is not
					// a REGULAR_ID, so this form cannot enter the two-identifier branch above.
					alt431 = 11;
				}
				else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")))
				{
					// All three logging words map to the same alternative, logging_clause, which
					// receives the word itself as its first token.
					alt431 = 3;
				}
				else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encryption")))
				{
					// ENCRYPTION is accepted whatever token follows; whether its USING part is
					// present is decided inside alternative 5.
					alt431 = 5;
				}
				else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "online")))
				{
					alt431 = 7;
				}
				else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "offline")))
				{
					alt431 = 8;
				}
				else 
				{
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d431s1 =
						new NoViableAltException("", 431, 1, input);

					DebugRecognitionException(nvae_d431s1);
					throw nvae_d431s1;
				}
			}
			else if ((LA431_0 == SQL92_RESERVED_DEFAULT))
			{
				// DEFAULT has its own reserved token type, so it selects alternative 6 with no
				// text test.
				alt431 = 6;
			}
			else 
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae_d431s0 =
					new NoViableAltException("", 431, 0, input);

				DebugRecognitionException(nvae_d431s0);
				throw nvae_d431s0;
			}
			} finally { DebugExitDecision(431); }
			switch (alt431) 
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:20879:5: minimum_key extent_key size_clause
				{
				DebugLocation(20879, 5);
				PushFollow(Follow._minimum_key_in_permanent_table_space_option7484);
				minimum_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(20879, 18);
				PushFollow(Follow._extent_key_in_permanent_table_space_option7486);
				extent_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(20879, 29);
				PushFollow(Follow._size_clause_in_permanent_table_space_option7488);
				// size_clause consumes the number that the lookahead above required as the third
				// token.
				size_clause();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PLSQLALLV1.g:20880:5: blocksize_key numeric ( k_key )?
				{
				DebugLocation(20880, 5);
				PushFollow(Follow._blocksize_key_in_permanent_table_space_option7492);
				blocksize_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(20880, 19);
				PushFollow(Follow._numeric_in_permanent_table_space_option7494);
				numeric();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(20880, 27);
				// PLSQLALLV1.g:20880:27: ( k_key )?
				int alt428 = 2;
				try { DebugEnterSubRule(428);
				try { DebugEnterDecision(428, false);
				int LA428_0 = input.LA(1);

				if ((LA428_0 == REGULAR_ID))
				{
					int LA428_1 = input.LA(2);

					// K is recognised by its text and only directly after the number, as in
					// BLOCKSIZE 8 K. Any other identifier in that position is left for the next
					// option.
					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "k")))
					{
						alt428 = 1;
					}
				}
				} finally { DebugExitDecision(428); }
				switch (alt428) 
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g:0:0: k_key
					{
					DebugLocation(20880, 27);
					PushFollow(Follow._k_key_in_permanent_table_space_option7496);
					k_key();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}
				} finally { DebugExitSubRule(428); }


				}
				break;
			case 3:
				DebugEnterAlt(3);
				// PLSQLALLV1.g:20881:5: logging_clause
				{
				DebugLocation(20881, 5);
				PushFollow(Follow._logging_clause_in_permanent_table_space_option7501);
				logging_clause();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 4:
				DebugEnterAlt(4);
				// PLSQLALLV1.g:20882:5: force_key logging_key
				{
				DebugLocation(20882, 5);
				PushFollow(Follow._force_key_in_permanent_table_space_option7505);
				force_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(20882, 16);
				PushFollow(Follow._logging_key_in_permanent_table_space_option7507);
				logging_key();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 5:
				DebugEnterAlt(5);
				// PLSQLALLV1.g:20883:5: encryption_key ( tablespace_encryption_spec_blank )?
				{
				DebugLocation(20883, 5);
				PushFollow(Follow._encryption_key_in_permanent_table_space_option7511);
				encryption_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(20883, 20);
				// PLSQLALLV1.g:20883:20: ( tablespace_encryption_spec_blank )?
				int alt429 = 2;
				try { DebugEnterSubRule(429);
				try { DebugEnterDecision(429, false);
				int LA429_0 = input.LA(1);

				// The encryption specification is parsed only when the next token is the USING
				// token. ENCRYPTION alone leaves alt429 at 2, which no case handles.
				if ((LA429_0 == PLSQL_NON_RESERVED_USING))
				{
					alt429 = 1;
				}
				} finally { DebugExitDecision(429); }
				switch (alt429) 
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g:0:0: tablespace_encryption_spec_blank
					{
					DebugLocation(20883, 20);
					PushFollow(Follow._tablespace_encryption_spec_blank_in_permanent_table_space_option7513);
					tablespace_encryption_spec_blank();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}
				} finally { DebugExitSubRule(429); }


				}
				break;
			case 6:
				DebugEnterAlt(6);
				// PLSQLALLV1.g:20884:5: default_key ( key_table_compression )? storage_clause
				{
				DebugLocation(20884, 5);
				PushFollow(Follow._default_key_in_permanent_table_space_option7518);
				default_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(20884, 17);
				// PLSQLALLV1.g:20884:17: ( key_table_compression )?
				int alt430 = 2;
				try { DebugEnterSubRule(430);
				try { DebugEnterDecision(430, false);
				int LA430_0 = input.LA(1);

				// Compression is entered on the COMPRESS or NOCOMPRESS tokens, or on two
				// identifiers in a row. A lone identifier followed by any other token type is left
				// for storage_clause.
				if ((LA430_0 == PLSQL_RESERVED_COMPRESS || LA430_0 == PLSQL_RESERVED_NOCOMPRESS))
				{
					alt430 = 1;
				}
				else if ((LA430_0 == REGULAR_ID))
				{
					int LA430_2 = input.LA(2);

					if ((LA430_2 == REGULAR_ID))
					{
						alt430 = 1;
					}
				}
				} finally { DebugExitDecision(430); }
				switch (alt430) 
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g:0:0: key_table_compression
					{
					DebugLocation(20884, 17);
					PushFollow(Follow._key_table_compression_in_permanent_table_space_option7520);
					key_table_compression();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}
				} finally { DebugExitSubRule(430); }

				DebugLocation(20884, 42);
				PushFollow(Follow._storage_clause_in_permanent_table_space_option7523);
				// storage_clause is mandatory after DEFAULT, with or without the compression part.
				storage_clause();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 7:
				DebugEnterAlt(7);
				// PLSQLALLV1.g:20885:5: online_key
				{
				DebugLocation(20885, 5);
				PushFollow(Follow._online_key_in_permanent_table_space_option7527);
				online_key();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 8:
				DebugEnterAlt(8);
				// PLSQLALLV1.g:20886:5: offline_key
				{
				DebugLocation(20886, 5);
				PushFollow(Follow._offline_key_in_permanent_table_space_option7531);
				offline_key();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 9:
				DebugEnterAlt(9);
				// PLSQLALLV1.g:20887:5: extent_management_clause
				{
				DebugLocation(20887, 5);
				PushFollow(Follow._extent_management_clause_in_permanent_table_space_option7535);
				extent_management_clause();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 10:
				DebugEnterAlt(10);
				// PLSQLALLV1.g:20888:5: segment_management_clause
				{
				DebugLocation(20888, 5);
				PushFollow(Follow._segment_management_clause_in_permanent_table_space_option7539);
				segment_management_clause();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 11:
				DebugEnterAlt(11);
				// PLSQLALLV1.g:20889:5: flashback_mode_clause
				{
				DebugLocation(20889, 5);
				PushFollow(Follow._flashback_mode_clause_in_permanent_table_space_option7543);
				flashback_mode_clause();
				PopFollow();
				if (state.failed) return ;

				}
				break;

			}
		}
		catch (RecognitionException re)
		{
			// Errors from decision 431 and from any option sub-rule that throws are handled here.
			// After recovery, the options loop in the caller checks the next token again.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("permanent_table_space_option", 204);
			LeaveRule("permanent_table_space_option", 204);
		}
		DebugLocation(20890, 13);
		} finally { DebugExitRule(GrammarFileName, "permanent_table_space_option"); }
	}

	// $ANTLR start "tablespace_encryption_spec_blank"
	// PLSQLALLV1.g:20983:1: tablespace_encryption_spec_blank : using_key quoted_string ;
	[GrammarRule("tablespace_encryption_spec_blank")]
	private void tablespace_encryption_spec_blank()
	{
		// Rule index 205. The caller enters this rule after it has already seen the USING token,
		// so using_key is expected to match, and the quoted string must follow directly.
		EnterRule("tablespace_encryption_spec_blank", 205);
		TraceIn("tablespace_encryption_spec_blank", 205);

		try { DebugEnterRule(GrammarFileName, "tablespace_encryption_spec_blank");
		DebugLocation(20983, 1);
		try
		{
			// PLSQLALLV1.g:20984:3: ( using_key quoted_string )
			DebugEnterAlt(1);
			// PLSQLALLV1.g:20984:5: using_key quoted_string
			{
			DebugLocation(20984, 5);
			PushFollow(Follow._using_key_in_tablespace_encryption_spec_blank7552);
			using_key();
			PopFollow();
			if (state.failed) return ;
			DebugLocation(20984, 15);
			PushFollow(Follow._quoted_string_in_tablespace_encryption_spec_blank7554);
			quoted_string();
			PopFollow();
			if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			// A missing or wrongly typed string after USING is reported and recovered from at this
			// level, and the ENCRYPTION option still returns normally.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("tablespace_encryption_spec_blank", 205);
			LeaveRule("tablespace_encryption_spec_blank", 205);
		}
		DebugLocation(20985, 13);
		} finally { DebugExitRule(GrammarFileName, "tablespace_encryption_spec_blank"); }
	}

	// $ANTLR start "segment_management_clause"
	// PLSQLALLV1.g:20993:1: segment_management_clause : segment_key space_key management_key ( auto_key | manual_key ) ;
	[GrammarRule("segment_management_clause")]
	private void segment_management_clause()
	{
		// Rule index 206: three fixed keywords, SEGMENT, SPACE and MANAGEMENT, followed by a
		// mandatory AUTO or MANUAL.
		EnterRule("segment_management_clause", 206);
		TraceIn("segment_management_clause", 206);

		try { DebugEnterRule(GrammarFileName, "segment_management_clause");
		DebugLocation(20993, 1);
		try
		{
			// PLSQLALLV1.g:20994:3: ( segment_key space_key management_key ( auto_key | manual_key ) )
			DebugEnterAlt(1);
			// PLSQLALLV1.g:20994:5: segment_key space_key management_key ( auto_key | manual_key )
			{
			DebugLocation(20994, 5);
			PushFollow(Follow._segment_key_in_segment_management_clause7563);
			segment_key();
			PopFollow();
			if (state.failed) return ;
			DebugLocation(20994, 17);
			PushFollow(Follow._space_key_in_segment_management_clause7565);
			space_key();
			PopFollow();
			if (state.failed) return ;
			DebugLocation(20994, 27);
			PushFollow(Follow._management_key_in_segment_management_clause7567);
			management_key();
			PopFollow();
			if (state.failed) return ;
			DebugLocation(20995, 5);
			// PLSQLALLV1.g:20995:5: ( auto_key | manual_key )
			int alt432 = 2;
			try { DebugEnterSubRule(432);
			try { DebugEnterDecision(432, false);
			int LA432_0 = input.LA(1);

			// This guard already requires the text auto or manual, so any other token, identifier
			// or not, raises NoViableAltException at decision state 0. For example, SEGMENT SPACE
			// MANAGEMENT followed by a semicolon fails here.
			if (((LA432_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manual") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "auto")))))
			{
				int LA432_1 = input.LA(2);

				if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "auto")))
				{
					alt432 = 1;
				}
				else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manual")))
				{
					alt432 = 2;
				}
				else 
				{
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d432s1 =
						new NoViableAltException("", 432, 1, input);

					DebugRecognitionException(nvae_d432s1);
					throw nvae_d432s1;
				}
			}
			else 
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae_d432s0 =
					new NoViableAltException("", 432, 0, input);

				DebugRecognitionException(nvae_d432s0);
				throw nvae_d432s0;
			}
			} finally { DebugExitDecision(432); }
			// alt432 is always 1 or 2 here, because every other path above returns or throws.
			switch (alt432) 
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:20995:7: auto_key
				{
				DebugLocation(20995, 7);
				PushFollow(Follow._auto_key_in_segment_management_clause7570);
				auto_key();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PLSQLALLV1.g:20995:17: manual_key
				{
				DebugLocation(20995, 17);
				PushFollow(Follow._manual_key_in_segment_management_clause7574);
				manual_key();
				PopFollow();
				if (state.failed) return ;

				}
				break;

			}
			} finally { DebugExitSubRule(432); }


			}

		}
		catch (RecognitionException re)
		{
			// An error in the AUTO or MANUAL choice is reported after the three keywords have
			// already been consumed. Recovery then skips tokens until it reaches one in the
			// callers' follow sets.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// Tracing and rule exit happen on every path, matching the EnterRule and TraceIn calls
			// at the top of the method.
			TraceOut("segment_management_clause", 206);
			LeaveRule("segment_management_clause", 206);
		}
		DebugLocation(20996, 13);
		} finally { DebugExitRule(GrammarFileName, "segment_management_clause"); }
	}
}
} // namespace
