/*
 * Each rule below matches one T-SQL construct by calling sub-rules in a fixed order. Before each
 * call it pushes a follow set, and it returns at once when state.failed is set, so a failed
 * speculative parse unwinds without consuming more input. Choices between alternatives are settled
 * from lookahead before anything is consumed. The lookahead used is the token type, keyword text
 * compared without regard to case, a prediction object, or a syntactic predicate. restore_clause
 * dispatches to one of eight RESTORE forms, three of which are defined here, and each of those
 * three ends with optional trailing checks. A recognition error is reported and recovered from
 * inside the rule that raised it, so the caller keeps parsing, and EnterRule and LeaveRule bracket
 * every rule.
 */
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System.Text.RegularExpressions;
// $ANTLR 3.4 BNF/TransactSQL.g 2024-09-09 07:58:39


public partial class TransactSQLParser : BaseParser
{
	/// <summary>
	/// Matches one low-priority wait option, then any number of further options, each preceded by
	/// COMMA. The list ends at the first token after an option that is not COMMA, and that token is
	/// left in the input.
	/// </summary>
	[GrammarRule("wait_at_low_priority_option_list")]
	private void wait_at_low_priority_option_list()
	{
		// Paired with LeaveRule in the finally block, so the exit is recorded even when an early
		// return or an exception leaves the method.
		EnterRule("wait_at_low_priority_option_list", 30);
		try
		{
			// BNF/TransactSQL.g:5027:5: ( wait_at_low_priority_option ( COMMA wait_at_low_priority_option )* )
			// BNF/TransactSQL.g:5027:7: wait_at_low_priority_option ( COMMA wait_at_low_priority_option )*
			{
				// The pushed follow set tells error recovery inside the sub-rule which tokens may
				// come after it, and it is popped as soon as the call returns.
				PushFollow(Follow._wait_at_low_priority_option_in_wait_at_low_priority_option_list1957);
				wait_at_low_priority_option();
				PopFollow();
				// A set failed flag means a speculative parse did not match, and returning
				// immediately lets the backtracking caller rewind and try another path instead of
				// matching further.
				if (state.failed) return ;

				// BNF/TransactSQL.g:5028:9: ( COMMA wait_at_low_priority_option )*
				do
				{
					// A value of 2 means leave the loop, and only a COMMA as the next token
					// selects another pass. For example, an option followed by COMMA causes one
					// more pass, while an option followed by anything else ends the list.
					int alt57 = 2;
					try { DebugEnterDecision(57);
					// LA only peeks at the token type, so nothing is consumed while the decision
					// is made.
					int LA57_0 = input.LA(1);

					if ((LA57_0==COMMA))
					{
						alt57=1;
					}


					} finally { DebugExitDecision(57); }
					switch ( alt57 ) 
					{
					case 1 :
						// BNF/TransactSQL.g:5028:11: COMMA wait_at_low_priority_option
						{
							// Once the COMMA is matched another option is required, so a trailing
							// comma raises an error instead of ending the list quietly.
							Match(input,COMMA,Follow._COMMA_in_wait_at_low_priority_option_list1961); if (state.failed) return ;

							PushFollow(Follow._wait_at_low_priority_option_in_wait_at_low_priority_option_list1963);
							wait_at_low_priority_option();
							PopFollow();
							if (state.failed) return ;

						}
						break;

					default:
						// Jumping to the label is the only exit from the otherwise endless
						// do-while.
						goto loop57;
					}
				} while (true);
				loop57:
					;


			}

		}
		catch (RecognitionException re)
		{
			// ReportError records the problem and Recover skips input toward a token that may
			// follow the rule, so the method returns normally and its caller continues.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("wait_at_low_priority_option_list", 30);
			
		}
		return ;
	}
	/// <summary>
	/// Matches abort_after_wait_key, ASSIGNEQUAL, one of the values NONE, SELF or BLOCKERS, and
	/// then the closing RPAREN. The RPAREN is consumed here, so inside a list each option carries
	/// its own closing parenthesis before any COMMA.
	/// </summary>
	[GrammarRule("wait_at_low_priority_option")]
	private void wait_at_low_priority_option()
	{
		EnterRule("wait_at_low_priority_option", 31);
		try
		{
			// BNF/TransactSQL.g:5030:5: ( abort_after_wait_key ASSIGNEQUAL ( none_key | self_key | blockers_key ) RPAREN )
			// BNF/TransactSQL.g:5030:7: abort_after_wait_key ASSIGNEQUAL ( none_key | self_key | blockers_key ) RPAREN
			{
				PushFollow(Follow._abort_after_wait_key_in_wait_at_low_priority_option1985);
				abort_after_wait_key();
				PopFollow();
				if (state.failed) return ;

				Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_wait_at_low_priority_option1987); if (state.failed) return ;

				// BNF/TransactSQL.g:5032:9: ( none_key | self_key | blockers_key )
				int alt58 = 3;
				try { DebugEnterSubRule(58);
				try { DebugEnterDecision(58, decisionCanBacktrack[58]);
				// The three values are not separate token types. They arrive as
				// NonQuotedIdentifier, so the decision tests the token type and then the token
				// text.
				int LA58_0 = input.LA(1);

				// Example: for Self the token type is NonQuotedIdentifier and the text matches one
				// of the three words without regard to case, so the inner tests go on to select
				// alternative 2.
				if ((LA58_0==NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "BLOCKERS") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "none")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self")))
				{
					int LA58_1 = input.LA(2);

					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "none")))
					{
						alt58=1;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self")))
					{
						alt58=2;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "BLOCKERS")))
					{
						alt58=3;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae = new NoViableAltException("", 89, 1, input);

						DebugRecognitionException(nvae);
						throw nvae;
					}
				}
				else
				{
					// Any other token, such as a string literal or an identifier spelled
					// differently, cannot start a value. During backtracking the rule only sets
					// the failed flag, so the enclosing predicate fails quietly. Otherwise it
					// throws, and the catch block below reports the error and recovers.
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae = new NoViableAltException("", 89, 0, input);

					DebugRecognitionException(nvae);
					throw nvae;
				}
				} finally { DebugExitDecision(58); }
				// At this point alt58 is always 1, 2 or 3, because every other path has already
				// returned or thrown.
				switch (alt58) 
				{
				case 1 :
					// BNF/TransactSQL.g:5032:11: none_key
					{
						PushFollow(Follow._none_key_in_wait_at_low_priority_option1990);
						none_key();
						PopFollow();
						if (state.failed) return ;

					}
					break;
				case 2 :
					// BNF/TransactSQL.g:5033:11: self_key
					{
						PushFollow(Follow._self_key_in_wait_at_low_priority_option1994);
						self_key();
						PopFollow();
						if (state.failed) return ;

					}
					break;
				case 3 :
					// BNF/TransactSQL.g:5034:11: blockers_key
					{
						PushFollow(Follow._blockers_key_in_wait_at_low_priority_option1998);
						blockers_key();
						PopFollow();
						if (state.failed) return ;

					}
					break;

				}
				} finally { DebugExitSubRule(58); }


				// The closing parenthesis belongs to this option rather than to the list that
				// calls it.
				Match(input,RPAREN,Follow._RPAREN_in_wait_at_low_priority_option2001); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("wait_at_low_priority_option", 31);
			
		}
		return ;
	}

	/// <summary>
	/// Picks one of eight RESTORE forms from lookahead without consuming anything, then runs only
	/// the chosen sub-rule.
	/// </summary>
	[GrammarRule("restore_clause")]
	private void restore_clause()
	{
		EnterRule("restore_clause", 32);
		try
		{
			// BNF/TransactSQL.g:954:5: ( restore_database_clause | restore_filelistonly | restore_headeronly | restore_labelonly | restore_rewindonly | restore_verifyonly | restore_master_key | restore_service_master_key )
			int alt3 = 8;
			try { DebugEnterDecision(3, decisionCanBacktrack[3]);
			// The forms defined below all begin with restore_key, so the first token cannot tell
			// them apart. The prediction object reads further ahead and yields the alternative
			// number that the switch dispatches on.
			alt3 = dfa90.Predict(input);
			} finally { DebugExitDecision(3); }
			switch (alt3) 
			{
			case 1 :
				// BNF/TransactSQL.g:954:7: restore_database_clause
				{
					// Each case pushes the follow set of its own call site, so recovery inside the
					// chosen sub-rule resynchronises on tokens that may follow a restore clause.
					PushFollow(Follow._restore_database_clause_in_restore_clause2028);
					restore_database_clause();
					PopFollow();
					if (state.failed) return ;

				}
				break;
			case 2 :
				// BNF/TransactSQL.g:955:5: restore_filelistonly
				{
					PushFollow(Follow._restore_filelistonly_in_restore_clause2040);
					restore_filelistonly();
					PopFollow();
					if (state.failed) return ;

				}
				break;
			case 3 :
				// BNF/TransactSQL.g:956:5: restore_headeronly
				{
					PushFollow(Follow._restore_headeronly_in_restore_clause2051);
					restore_headeronly();
					PopFollow();
					if (state.failed) return ;

				}
				break;
			case 4 :
				// BNF/TransactSQL.g:957:5: restore_labelonly
				{
					PushFollow(Follow._restore_labelonly_in_restore_clause2062);
					restore_labelonly();
					PopFollow();
					if (state.failed) return ;

				}
				break;
			case 5 :
				// BNF/TransactSQL.g:958:5: restore_rewindonly
				{
					PushFollow(Follow._restore_rewindonly_in_restore_clause2073);
					restore_rewindonly();
					PopFollow();
					if (state.failed) return ;

				}
				break;
			case 6 :
				// BNF/TransactSQL.g:959:5: restore_verifyonly
				{
					PushFollow(Follow._restore_verifyonly_in_restore_clause2084);
					restore_verifyonly();
					PopFollow();
					if (state.failed) return ;

				}
				break;
			case 7 :
				// BNF/TransactSQL.g:960:5: restore_master_key
				{
					PushFollow(Follow._restore_master_key_in_restore_clause2095);
					restore_master_key();
					PopFollow();
					if (state.failed) return ;

				}
				break;
			case 8 :
				// BNF/TransactSQL.g:961:5: restore_service_master_key
				{
					PushFollow(Follow._restore_service_master_key_in_restore_clause2106);
					restore_service_master_key();
					PopFollow();
					if (state.failed) return ;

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
			LeaveRule("restore_clause", 32);
			
		}
		return ;
	}

	/// <summary>
	/// Matches the master-key restore form in a strict order: the keywords, FROM FILE = string, a
	/// decryption password and an encryption password, each password given as a string literal,
	/// then optional FORCE and an optional semicolon. A missing or reordered clause fails the rule.
	/// </summary>
	[GrammarRule("restore_master_key")]
	private void restore_master_key()
	{
		EnterRule("restore_master_key", 33);
		try
		{
			// BNF/TransactSQL.g:967:5: ( restore_key master_key key_key from_key file_key ASSIGNEQUAL stringLiteral decryption_key by_key password_key ASSIGNEQUAL stringLiteral encryption_key by_key password_key ASSIGNEQUAL stringLiteral ( force_key )? ( SEMICOLON )? )
			// BNF/TransactSQL.g:967:7: restore_key master_key key_key from_key file_key ASSIGNEQUAL stringLiteral decryption_key by_key password_key ASSIGNEQUAL stringLiteral encryption_key by_key password_key ASSIGNEQUAL stringLiteral ( force_key )? ( SEMICOLON )?
			{
				PushFollow(Follow._restore_key_in_restore_master_key2117);
				restore_key();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._master_key_in_restore_master_key2119);
				master_key();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._key_key_in_restore_master_key2121);
				key_key();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._from_key_in_restore_master_key2123);
				from_key();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._file_key_in_restore_master_key2125);
				file_key();
				PopFollow();
				if (state.failed) return ;

				// ASSIGNEQUAL is a token type of its own, so it is matched directly. The keywords,
				// by contrast, are each matched through a sub-rule.
				Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_restore_master_key2127); if (state.failed) return ;

				PushFollow(Follow._stringLiteral_in_restore_master_key2129);
				stringLiteral();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._decryption_key_in_restore_master_key2132);
				decryption_key();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._by_key_in_restore_master_key2134);
				by_key();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._password_key_in_restore_master_key2136);
				password_key();
				PopFollow();
				if (state.failed) return ;

				Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_restore_master_key2138); if (state.failed) return ;

				// This literal is the decryption password. The encryption clause must come after
				// it, so a statement that lists the two password clauses the other way round does
				// not parse.
				PushFollow(Follow._stringLiteral_in_restore_master_key2140);
				stringLiteral();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._encryption_key_in_restore_master_key2143);
				encryption_key();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._by_key_in_restore_master_key2145);
				by_key();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._password_key_in_restore_master_key2147);
				password_key();
				PopFollow();
				if (state.failed) return ;

				Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_restore_master_key2149); if (state.failed) return ;

				PushFollow(Follow._stringLiteral_in_restore_master_key2151);
				stringLiteral();
				PopFollow();
				if (state.failed) return ;

				// BNF/TransactSQL.g:970:5: ( force_key )?
				int alt6 = 2;
				try { DebugEnterSubRule(6);
				try { DebugEnterDecision(6, decisionCanBacktrack[6]);
				// FORCE is taken only when the next token is a NonQuotedIdentifier whose text is
				// FORCE in any letter case. Any other token leaves alt6 at 2, and the option is
				// skipped without an error.
				int LA6_0 = input.LA(1);

				if ((LA6_0==NonQuotedIdentifier))
				{
					int LA6_1 = input.LA(2);

					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FORCE")))
					{
						alt6 = 1;
					}
				}
				} finally { DebugExitDecision(6); }
				switch (alt6) 
				{
				case 1 :
					// BNF/TransactSQL.g:970:7: force_key
					{
						PushFollow(Follow._force_key_in_restore_master_key2155);
						force_key();
						PopFollow();
						if (state.failed) return ;

					}
					break;

				}
				} finally { DebugExitSubRule(6); }


				// BNF/TransactSQL.g:971:5: ( SEMICOLON )?
				int alt7 = 2;
				try { DebugEnterSubRule(7);
				try { DebugEnterDecision(7, decisionCanBacktrack[7]);
				int LA7_0 = input.LA(1);

				// A semicolon is consumed only when the syntactic predicate succeeds. The
				// predicate tries its fragment speculatively and rewinds, so when it fails the
				// semicolon stays in the input for the calling rule.
				if ((LA7_0==SEMICOLON))
				{
					int LA7_1 = input.LA(2);

					if ((EvaluatePredicate(synpred68_TransactSQL_fragment)))
					{
						alt7 = 1;
					}
				}
				} finally { DebugExitDecision(7); }
				switch (alt7) 
				{
				case 1 :
					// BNF/TransactSQL.g:971:7: SEMICOLON
					{
						Match(input,SEMICOLON,Follow._SEMICOLON_in_restore_master_key2164); if (state.failed) return ;

					}
					break;

				}
				} finally { DebugExitSubRule(7); }


			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("restore_master_key", 33);
			
		}
		return ;
	}

	/// <summary>
	/// Has the same shape as restore_master_key, with service_key after restore_key, but takes only
	/// the decryption password. An encryption password clause written after it is not matched here;
	/// the optional checks then pass over it, and it is left in the input.
	/// </summary>
	[GrammarRule("restore_service_master_key")]
	private void restore_service_master_key()
	{
		EnterRule("restore_service_master_key", 34);
		try
		{
			// BNF/TransactSQL.g:977:5: ( restore_key service_key master_key key_key from_key file_key ASSIGNEQUAL stringLiteral decryption_key by_key password_key ASSIGNEQUAL stringLiteral ( force_key )? ( SEMICOLON )? )
			// BNF/TransactSQL.g:977:7: restore_key service_key master_key key_key from_key file_key ASSIGNEQUAL stringLiteral decryption_key by_key password_key ASSIGNEQUAL stringLiteral ( force_key )? ( SEMICOLON )?
			{
				PushFollow(Follow._restore_key_in_restore_service_master_key2175);
				restore_key();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._service_key_in_restore_service_master_key2177);
				service_key();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._master_key_in_restore_service_master_key2179);
				master_key();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._key_key_in_restore_service_master_key2181);
				key_key();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._from_key_in_restore_service_master_key2183);
				from_key();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._file_key_in_restore_service_master_key2185);
				file_key();
				PopFollow();
				if (state.failed) return ;

				Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_restore_service_master_key2187); if (state.failed) return ;

				PushFollow(Follow._stringLiteral_in_restore_service_master_key2189);
				stringLiteral();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._decryption_key_in_restore_service_master_key2192);
				decryption_key();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._by_key_in_restore_service_master_key2194);
				by_key();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._password_key_in_restore_service_master_key2196);
				password_key();
				PopFollow();
				if (state.failed) return ;

				Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_restore_service_master_key2198); if (state.failed) return ;

				PushFollow(Follow._stringLiteral_in_restore_service_master_key2200);
				stringLiteral();
				PopFollow();
				if (state.failed) return ;

				// BNF/TransactSQL.g:979:5: ( force_key )?
				int alt9 = 2;
				try { DebugEnterSubRule(9);
				try { DebugEnterDecision(9, decisionCanBacktrack[9]);
				// As in restore_master_key, FORCE is detected by its text, so both force and Force
				// set alt9 to 1.
				int LA9_0 = input.LA(1);

				if ((LA9_0==NonQuotedIdentifier))
				{
					int LA9_1 = input.LA(2);

					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FORCE")))
					{
						alt9 = 1;
					}
				}
				} finally { DebugExitDecision(9); }
				switch (alt9) 
				{
				case 1 :
					// BNF/TransactSQL.g:979:7: force_key
					{
						PushFollow(Follow._force_key_in_restore_service_master_key2203);
						force_key();
						PopFollow();
						if (state.failed) return ;

					}
					break;

				}
				} finally { DebugExitSubRule(9); }


				// BNF/TransactSQL.g:980:5: ( SEMICOLON )?
				int alt10 = 2;
				try { DebugEnterSubRule(10);
				try { DebugEnterDecision(10, decisionCanBacktrack[10]);
				int LA10_0 = input.LA(1);

				// This optional semicolon follows the same rule as above, using this rule's own
				// predicate fragment: it is taken only when that predicate matches, and otherwise
				// it is left for the caller.
				if ((LA10_0==SEMICOLON))
				{
					int LA10_1 = input.LA(2);

					if ((EvaluatePredicate(synpred69_TransactSQL_fragment)))
					{
						alt10 = 1;
					}
				}
				} finally { DebugExitDecision(10); }
				switch (alt10) 
				{
				case 1 :
					// BNF/TransactSQL.g:980:7: SEMICOLON
					{
						Match(input,SEMICOLON,Follow._SEMICOLON_in_restore_service_master_key2212); if (state.failed) return ;

					}
					break;

				}
				} finally { DebugExitSubRule(10); }


			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("restore_service_master_key", 34);
			
		}
		return ;
	}

	/// <summary>
	/// Matches RESTORE FILELISTONLY FROM followed by one or more backup devices, then an optional
	/// WITH block of options, and finally an optional semicolon.
	/// </summary>
	[GrammarRule("restore_filelistonly")]
	private void restore_filelistonly()
	{
		EnterRule("restore_filelistonly", 35);
		try
		{
			// BNF/TransactSQL.g:986:5: ( restore_key filelistonly_key from_key backup_device ( COMMA backup_device )* ( with_key general_with_options ( ( COMMA )? general_with_options )* )? ( SEMICOLON )? )
			// BNF/TransactSQL.g:986:7: restore_key filelistonly_key from_key backup_device ( COMMA backup_device )* ( with_key general_with_options ( ( COMMA )? general_with_options )* )? ( SEMICOLON )?
			{
				PushFollow(Follow._restore_key_in_restore_filelistonly2224);
				restore_key();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._filelistonly_key_in_restore_filelistonly2226);
				filelistonly_key();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._from_key_in_restore_filelistonly2228);
				from_key();
				PopFollow();
				if (state.failed) return ;

				// At least one backup device is required before the repeated COMMA-device part.
				PushFollow(Follow._backup_device_in_restore_filelistonly2231);
				backup_device();
				PopFollow();
				if (state.failed) return ;

				// BNF/TransactSQL.g:987:5: ( COMMA backup_device )*
				do
				{
					// Every COMMA after a device starts another device. Here the comma is
					// mandatory, unlike the comma between WITH options further down.
					int alt11 = 2;
					try { DebugEnterDecision(11);
					int LA11_0 = input.LA(1);

					if ((LA11_0==COMMA))
					{
						alt11=1;
					}


					} finally { DebugExitDecision(11); }
					switch ( alt11 ) 
					{
					case 1 :
						// BNF/TransactSQL.g:987:7: COMMA backup_device
						{
							Match(input,COMMA,Follow._COMMA_in_restore_filelistonly2234); if (state.failed) return ;

							PushFollow(Follow._backup_device_in_restore_filelistonly2236);
							backup_device();
							PopFollow();
							if (state.failed) return ;

						}
						break;

					default:
						goto loop11;
					}
				} while (true);
				loop11:
					;


				// BNF/TransactSQL.g:988:5: ( with_key general_with_options ( ( COMMA )? general_with_options )* )?
				int alt14 = 2;
				try { DebugEnterSubRule(14);
				try { DebugEnterDecision(14, decisionCanBacktrack[14]);
				// WITH is not taken on sight. The decision looks at up to five tokens to tell a
				// WITH block belonging to this statement apart from a WITH that is left unconsumed
				// for whatever follows.
				int LA14_0 = input.LA(1);

				if ((LA14_0==WITH))
				{
					int LA14_1 = input.LA(2);

					if ((LA14_1==NonQuotedIdentifier))
					{
						int LA14_6 = input.LA(3);

						// Example: for WITH FILE = 1 the second token is a NonQuotedIdentifier and
						// the third is ASSIGNEQUAL, which lies in the range from
						// ASCIIStringLiteral to ASSIGNEQUAL, so alt14 becomes 1.
						if ((LA14_6==-1 || LA14_6==6 || (LA14_6 >= ASCIIStringLiteral && LA14_6 <= ASSIGNEQUAL) || LA14_6==15 || LA14_6==18 || LA14_6==20 || LA14_6==24 || (LA14_6 >= COLUMNS && LA14_6 <= COMMIT) || LA14_6==CONCAT || (LA14_6 >= CONVERSATION && LA14_6 <= CREATE) || LA14_6==46 || LA14_6==54 || LA14_6==56 || LA14_6==58 || LA14_6==65 || (LA14_6 >= ELEMENTS && LA14_6 <= END) || (LA14_6 >= EXEC && LA14_6 <= EXECUTE) || (LA14_6 >= EXPAND && LA14_6 <= EXPLICIT) || (LA14_6 >= FAST && LA14_6 <= FETCH) || LA14_6==FORCE || (LA14_6 >= GO && LA14_6 <= GOTO) || LA14_6==HASH || (LA14_6 >= IDENTITY && LA14_6 <= IF) || LA14_6==143 || LA14_6==146 || (LA14_6 >= KEEP && LA14_6 <= KEEPFIXED) || LA14_6==LOOP || (LA14_6 >= MATCHED && LA14_6 <= MERGE) || LA14_6==172 || LA14_6==174 || LA14_6==NonQuotedIdentifier || LA14_6==188 || LA14_6==194 || LA14_6==196 || LA14_6==202 || LA14_6==206 || (LA14_6 >= RAISERROR && LA14_6 <= RAW) || (LA14_6 >= READPAST && LA14_6 <= REPEATABLEREAD) || LA14_6==RETURN || (LA14_6 >= ROBUST && LA14_6 <= ROWLOCK) || LA14_6==SAVE || (LA14_6 >= SELECT && LA14_6 <= SERIALIZABLE) || LA14_6==239 || LA14_6==244 || (LA14_6 >= TABLOCK && LA14_6 <= TARGET) || LA14_6==255 || LA14_6==262 || (LA14_6 >= UPDATE && LA14_6 <= USER) || LA14_6==UnicodeStringLiteral || (LA14_6 >= VIEW && LA14_6 <= VIEWS) || (LA14_6 >= WHILE && LA14_6 <= WRITETEXT) || (LA14_6 >= XLOCK && LA14_6 <= XMLDATA)))
						{
							alt14 = 1;
						}
						else if ((LA14_6==LPAREN))
						{
							// When the option name is followed by LPAREN, the block is also taken
							// if the fourth token is LPAREN or SELECT, or if it is a
							// NonQuotedIdentifier followed by ASSIGNEQUAL. For example, WITH x ( y
							// = is taken, while WITH x ( followed by a string literal falls
							// through and leaves WITH in the input.
							int LA14_9 = input.LA(4);

							if ((LA14_9==LPAREN || LA14_9==SELECT))
							{
								alt14 = 1;
							}
							else if (((LA14_9==NonQuotedIdentifier)))
							{
								int LA14_13 = input.LA(5);

								if ((LA14_13==ASSIGNEQUAL))
								{
									alt14 = 1;
								}
							}
						}
					}
				}
				} finally { DebugExitDecision(14); }
				// If alt14 is still 2, the whole WITH block is skipped and the next step is the
				// semicolon check.
				switch (alt14) 
				{
				case 1 :
					// BNF/TransactSQL.g:988:7: with_key general_with_options ( ( COMMA )? general_with_options )*
					{
						PushFollow(Follow._with_key_in_restore_filelistonly2242);
						with_key();
						PopFollow();
						if (state.failed) return ;

						PushFollow(Follow._general_with_options_in_restore_filelistonly2244);
						general_with_options();
						PopFollow();
						if (state.failed) return ;

						// BNF/TransactSQL.g:989:5: ( ( COMMA )? general_with_options )*
						do
						{
							// Another option is read when the next token is COMMA, or a
							// NonQuotedIdentifier whose text matches one of the listed option
							// names without regard to case. An identifier outside the list ends
							// the loop, so a word that follows the options is not mistaken for
							// one.
							int alt13 = 2;
							try { DebugEnterDecision(13);
							int LA13_0 = input.LA(1);

							if ((LA13_0==NonQuotedIdentifier))
							{
								int LA13_3 = input.LA(2);

								// Example: in WITH FILE = 1 NOUNLOAD the second option has no
								// comma before it, but NOUNLOAD is in this list, so alt13 becomes
								// 1 and the optional comma below is simply skipped.
								if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CONTINUE_AFTER_ERROR") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "KEEP_REPLICATION") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable_broker") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "KEEP_CDC") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "INIT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "name") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "STOPAT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "COMPRESSION") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MOVE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DESCRIPTION") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted_user") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "error_broker_conversations") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "REPLACE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "REWIND") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "STOPATMARK") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "UNLOAD") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "NOSKIP") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "NORECOVERY") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "STATS") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "STOPBEFOREMARK") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RETAINDAYS") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "new_broker") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "BLOCKSIZE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MAXTRANSFERSIZE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "COPY_ONLY") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FORMAT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encryption") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CREDENTIAL") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FILE_SNAPSHOT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SKIP") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "BUFFERCOUNT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "NOREWIND") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "NOUNLOAD") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CHECKSUM") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RESTART") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "NO_TRUNCATE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "EXPIREDATE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "NOFORMAT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "STOP_ON_ERROR") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "STANDBY") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "NO_CHECKSUM") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FILE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "password") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MEDIANAME") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "NOINIT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MEDIADESCRIPTION") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filestream") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "NO_COMPRESSION") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partial") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RECOVERY")))
								{
									alt13 = 1;
								}

							}
							else if ((LA13_0==COMMA))
							{
								// A COMMA always continues the loop. After the comma is matched an
								// option must follow, so a trailing comma raises an error.
								alt13 = 1;
							}


							} finally { DebugExitDecision(13); }
							switch ( alt13 ) 
							{
							case 1 :
								// BNF/TransactSQL.g:990:7: ( COMMA )? general_with_options
								{
									// BNF/TransactSQL.g:990:7: ( COMMA )?
									int alt12 = 2;
									try { DebugEnterSubRule(12);
									try { DebugEnterDecision(12, decisionCanBacktrack[12]);
									int LA12_0 = input.LA(1);

									// The comma between options is optional. Without it,
									// general_with_options starts directly at the identifier that
									// the loop decision has already checked.
									if ((LA12_0==COMMA))
									{
										alt12 = 1;
									}
									} finally { DebugExitDecision(12); }
									switch (alt12) 
									{
									case 1 :
										// BNF/TransactSQL.g:990:7: COMMA
										{
											Match(input,COMMA,Follow._COMMA_in_restore_filelistonly2247); if (state.failed) return ;

										}
										break;

									}
									} finally { DebugExitSubRule(12); }


									PushFollow(Follow._general_with_options_in_restore_filelistonly2250);
									general_with_options();
									PopFollow();
									if (state.failed) return ;

								}
								break;

							default:
								// Any other token ends the option list and stays in the input.
								goto loop13;
							}
						} while (true);
						loop13:
							;


					}
					break;

				}
				} finally { DebugExitSubRule(14); }


				// BNF/TransactSQL.g:991:5: ( SEMICOLON )?
				int alt15 = 2;
				try { DebugEnterSubRule(15);
				try { DebugEnterDecision(15, decisionCanBacktrack[15]);
				int LA15_0 = input.LA(1);

				// This is the same predicate-guarded optional semicolon as in the key-restore
				// rules, using this rule's own fragment.
				if ((LA15_0==SEMICOLON))
				{
					int LA15_1 = input.LA(2);

					if ((EvaluatePredicate(synpred70_TransactSQL_fragment)))
					{
						alt15 = 1;
					}
				}
				} finally { DebugExitDecision(15); }
				switch (alt15) 
				{
				case 1 :
					// BNF/TransactSQL.g:991:7: SEMICOLON
					{
						Match(input,SEMICOLON,Follow._SEMICOLON_in_restore_filelistonly2261); if (state.failed) return ;

					}
					break;

				}
				} finally { DebugExitSubRule(15); }


			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// Runs on every exit, including the early returns taken when state.failed is set, so
			// EnterRule and LeaveRule always stay paired.
			LeaveRule("restore_filelistonly", 35);
			
		}
		return ;
	}
}
}
