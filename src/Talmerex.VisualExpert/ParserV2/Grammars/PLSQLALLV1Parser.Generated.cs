// $ANTLR 3.4 PLSQLALLV1.g 2026-10-26 11:18:53

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
#pragma warning disable 168, 219, 162
using Antlr.Runtime;

public partial class PLSQLALLV1Parser : BaseParser
{
	// $ANTLR start "role_def"
	// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3645:1: role_def : role_name ;
	[GrammarRule("role_def")]
	private void role_def()
	{
		// EnterRule is paired with the LeaveRule call in the finally block, so every entry is
		// matched by exactly one leave, even when the rule returns early after a failed sub-rule
		// or exits through a caught exception. The rule name and number passed to both calls must
		// stay identical.
		EnterRule("role_def", 347);

		// Holds the return scope of role_name so its matched token range can be handed to
		// CreateLinksForRoleName once the sub-rule has succeeded; it stays at its default value if
		// role_name is never reached.
		Antlr.Runtime.ParserRuleReturnScope<IToken> role_name191 =default (Antlr.Runtime.ParserRuleReturnScope<IToken>);
		try
		{
			// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3646:2: ( role_name )
			// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3646:4: role_name
			{
			// PushFollow records which tokens may legally follow role_name at this point, and
			// Recover reads that stack to decide how far to skip after an error; the matching
			// PopFollow must run after every call to keep the stack balanced.
			PushFollow(Follow._role_name_in_role_def14962);
			role_name191 = role_name();
			PopFollow();
			// While backtracking, sub-rules signal a mismatch by setting state.failed instead of
			// throwing, so each call is followed by this check to abandon the rule at once and let
			// the speculating caller rewind the input.
			if (state.failed) return;

			// The link action runs only outside speculation. A syntactic predicate may parse these
			// same tokens tentatively, then rewind and parse them again for real, possibly under
			// another alternative, so running the action at a backtracking level above zero would
			// act on input that is later discarded.
			if ( (state.backtracking==0) )
			{
			    CreateLinksForRoleName(role_name191);
			}

			}

		}
		catch (Antlr.Runtime.RecognitionException e)
		{
			// Errors are reported and recovered inside the rule, so a malformed role name never
			// sends an exception to the caller; after Recover skips tokens the method returns
			// normally and the enclosing statement continues parsing.
			ReportError(e);
			Recover(input, e);
		}
		finally
		{
			LeaveRule("role_def", 347);

		}
		return;
	}
	// $ANTLR end "role_def"


	// $ANTLR start "all_system_privileges"
	// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3648:1: all_system_privileges : ( administer_privilege | alter_privilege | analyze_privilege | audit_privilege | comment_privilege | create_privilege | debug_privilege | delete_privilege | drop_privilege | execute_privilege | exempt_privilege | flashback_privilege | force_privilege | grant_privilege | insert_privilege | manage_privilege | select_privilege | under_privilege | update_privilege | other_privileges );
	[GrammarRule("all_system_privileges")]
	private void all_system_privileges()
	{
		// Picks exactly one of twenty privilege alternatives from the next token and a syntactic
		// predicate, then calls the matching privilege rule; the decision step only looks ahead
		// and consumes nothing.
		EnterRule("all_system_privileges", 348);

		try
		{
			// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3649:2: ( administer_privilege | alter_privilege | analyze_privilege | audit_privilege | comment_privilege | create_privilege | debug_privilege | delete_privilege | drop_privilege | execute_privilege | exempt_privilege | flashback_privilege | force_privilege | grant_privilege | insert_privilege | manage_privilege | select_privilege | under_privilege | update_privilege | other_privileges )
			int alt111 = COLON;
			try
			{
			// LA(1) is the token type of the next unconsumed token, read without consuming it;
			// every test below uses this type plus, for identifiers, the text of LT(1), the same
			// token.
			int LA111_0 = input.LA(1);

			// Non-reserved privilege words such as administer, analyze, audit or manage are lexed
			// as plain REGULAR_ID tokens, so inside this branch the choice rests on the token
			// text, compared without regard to case, together with a predicate that speculatively
			// parses the matching privilege. The branches are tried in order and the first whose
			// conditions all hold wins.
			if ((LA111_0 == REGULAR_ID))
			{
				int LA111_1 = input.LA(2);

				// Example: in GRANT ADMINISTER DATABASE TRIGGER TO r, the text "ADMINISTER"
				// matches case-insensitively and synpred107 succeeds, so alternative 1 is chosen.
				// If the predicate fails, the matching word alone is not enough and the next
				// branch is tested.
				if ((EvaluatePredicate(synpred107_PLSQLALLV1_fragment) && EvaluatePredicate(synpred107_PLSQLALLV1_fragment)) && ( Extensions.equalsIgnoreCase(input.LT(1).getText(), "administer") ))
				{
					alt111 = 1;
				}
				else if ((EvaluatePredicate(synpred109_PLSQLALLV1_fragment) && EvaluatePredicate(synpred109_PLSQLALLV1_fragment)) && ( Extensions.equalsIgnoreCase(input.LT(1).getText(), "analyze") ))
				{
					alt111 = 3;
				}
				else if ((EvaluatePredicate(synpred110_PLSQLALLV1_fragment) && EvaluatePredicate(synpred110_PLSQLALLV1_fragment)) && ( Extensions.equalsIgnoreCase(input.LT(1).getText(), "audit") ))
				{
					alt111 = 4;
				}
				else if ((EvaluatePredicate(synpred111_PLSQLALLV1_fragment) && EvaluatePredicate(synpred111_PLSQLALLV1_fragment)) && ( Extensions.equalsIgnoreCase(input.LT(1).getText(), "comment") ))
				{
					alt111 = 5;
				}
				else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "debug")) && ( Extensions.equalsIgnoreCase(input.LT(1).getText(), "debug") && (EvaluatePredicate(synpred113_PLSQLALLV1_fragment)) ))
				{
					// In the debug, execute, flashback and force branches the text test comes
					// first, so && short-circuiting means the predicate's speculative parse only
					// runs once the word already matches.
					alt111 = 7;
				}
				else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "execute")) && ( Extensions.equalsIgnoreCase(input.LT(1).getText(), "execute") && (EvaluatePredicate(synpred116_PLSQLALLV1_fragment)) ))
				{
					alt111 = B;
				}
				else if ((EvaluatePredicate(synpred117_PLSQLALLV1_fragment) && EvaluatePredicate(synpred117_PLSQLALLV1_fragment)) && ( Extensions.equalsIgnoreCase(input.LT(1).getText(), "exempt") ))
				{
					alt111 = BAD;
				}
				else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "flashback")) && ( Extensions.equalsIgnoreCase(input.LT(1).getText(), "flashback") && (EvaluatePredicate(synpred118_PLSQLALLV1_fragment)) ))
				{
					alt111 = BINDVAR_QUESTION_MARK;
				}
				else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "force")) && ( Extensions.equalsIgnoreCase(input.LT(1).getText(), "force") && (EvaluatePredicate(synpred119_PLSQLALLV1_fragment)) ))
				{
					alt111 = BIT_STRING_LIT;
				}
				else if ((EvaluatePredicate(synpred122_PLSQLALLV1_fragment) && EvaluatePredicate(synpred122_PLSQLALLV1_fragment)) && ( Extensions.equalsIgnoreCase(input.LT(1).getText(), "manage") ))
				{
					alt111 = CHAR_STRING;
				}
				else if ((EvaluatePredicate(synpred124_PLSQLALLV1_fragment) && EvaluatePredicate(synpred124_PLSQLALLV1_fragment)) && ( Extensions.equalsIgnoreCase(input.LT(1).getText(), "under") ))
				{
					alt111 = CHAR_STRING_PERL;
				}
				else if ((EvaluatePredicate(synpred126_PLSQLALLV1_fragment) && EvaluatePredicate(synpred126_PLSQLALLV1_fragment)) && ( Extensions.equalsIgnoreCase(input.LT(1).getText(), "query") ||  Extensions.equalsIgnoreCase(input.LT(1).getText(), "global") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "change") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "sysdba") ||  Extensions.equalsIgnoreCase(input.LT(1).getText(), "resumable") ||  Extensions.equalsIgnoreCase(input.LT(1).getText(), "backup") ||  Extensions.equalsIgnoreCase(input.LT(1).getText(), "become") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "sysoper") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "restricted") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "merge") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "advisor") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "unlimited") ))
				{
					// The last identifier branch accepts any word from a fixed list such as query,
					// global, sysdba, resumable or unlimited, under synpred126. The same predicate
					// also guards the LOCK and ON token branches further down, and all three set
					// the same alternative.
					alt111 = COLON;
				}
				else
				{
					// If no branch fits during speculation, the rule marks failure and returns
					// instead of throwing, which lets the enclosing predicate rewind cheaply.
					// Outside speculation the NoViableAltException is thrown and caught by this
					// method's own handler, which reports it and recovers. The numbers 822 and 1
					// identify the decision and the state at which nothing matched.
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae_d111s1 =
						new NoViableAltException("", 822, 1, input);

					throw nvae_d111s1;
				}
			}
			else if ((LA111_0 == SQL92_RESERVED_ALTER) && (EvaluatePredicate(synpred108_PLSQLALLV1_fragment)))
			{
				// Reserved words such as ALTER, CREATE, DELETE, DROP, GRANT, INSERT, SELECT and
				// UPDATE arrive with their own token types, so only the type and the predicate are
				// tested. Example: GRANT ALTER ANY TABLE has LA(1) equal to SQL92_RESERVED_ALTER,
				// synpred108 succeeds, and alternative 2 later calls alter_privilege.
				alt111 = 2;
			}
			else if ((LA111_0 == SQL92_RESERVED_CREATE) && (EvaluatePredicate(synpred112_PLSQLALLV1_fragment)))
			{
				alt111 = 6;
			}
			else if ((LA111_0 == SQL92_RESERVED_DELETE) && (EvaluatePredicate(synpred114_PLSQLALLV1_fragment)))
			{
				alt111 = 8;
			}
			else if ((LA111_0 == SQL92_RESERVED_DROP) && (EvaluatePredicate(synpred115_PLSQLALLV1_fragment)))
			{
				alt111 = 9;
			}
			else if ((LA111_0 == SQL92_RESERVED_GRANT) && (EvaluatePredicate(synpred120_PLSQLALLV1_fragment)))
			{
				alt111 = C;
			}
			else if ((LA111_0 == SQL92_RESERVED_INSERT) && (EvaluatePredicate(synpred121_PLSQLALLV1_fragment)))
			{
				alt111 = CARRET_OPERATOR_PART;
			}
			else if ((LA111_0 == SQL92_RESERVED_SELECT) && (EvaluatePredicate(synpred123_PLSQLALLV1_fragment)))
			{
				alt111 = CHAR_STRING_F;
			}
			else if ((LA111_0 == SQL92_RESERVED_UPDATE) && (EvaluatePredicate(synpred125_PLSQLALLV1_fragment)))
			{
				alt111 = CHAR_STRING_PERL_F;
			}
			else if ((LA111_0 == PLSQL_RESERVED_LOCK) && (EvaluatePredicate(synpred126_PLSQLALLV1_fragment)))
			{
				// LOCK and ON are reserved tokens rather than identifiers, so they need their own
				// type tests, but they share synpred126 with the word list above.
				alt111 = COLON;
			}
			else if ((LA111_0 == SQL92_RESERVED_ON) && (EvaluatePredicate(synpred126_PLSQLALLV1_fragment)))
			{
				alt111 = COLON;
			}
			else
			{
				// Any other first token, such as a literal, punctuation or a reserved word not
				// listed, ends up here and is handled as in the identifier branch: a silent
				// failure while speculating, otherwise an exception caught below.
				if (state.backtracking > 0) {state.failed = true; return;}
				NoViableAltException nvae_d111s0 =
					new NoViableAltException("", 822, 0, input);

				throw nvae_d111s0;
			}
			} finally {}

			// The decision only chose a number; the switch now calls the chosen sub-rule once with
			// its own follow set. Because the decision consumed nothing, the sub-rule begins at
			// the privilege keyword itself.
			switch (alt111)
			{
			case 1:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3650:4: administer_privilege
				{
				PushFollow(Follow._administer_privilege_in_all_system_privileges14989);
				administer_privilege();
				PopFollow();
				// A failure flagged by the chosen sub-rule during backtracking ends this rule
				// immediately, so no later code runs on a half-matched privilege.
				if (state.failed) return;

				}
				break;
			case 2:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3651:4: alter_privilege
				{
				PushFollow(Follow._alter_privilege_in_all_system_privileges14998);
				alter_privilege();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 3:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3652:4: analyze_privilege
				{
				PushFollow(Follow._analyze_privilege_in_all_system_privileges15007);
				analyze_privilege();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 4:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3653:4: audit_privilege
				{
				PushFollow(Follow._audit_privilege_in_all_system_privileges15016);
				audit_privilege();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 5:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3654:4: comment_privilege
				{
				PushFollow(Follow._comment_privilege_in_all_system_privileges15025);
				comment_privilege();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 6:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3655:4: create_privilege
				{
				PushFollow(Follow._create_privilege_in_all_system_privileges15034);
				create_privilege();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 7:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3656:4: debug_privilege
				{
				PushFollow(Follow._debug_privilege_in_all_system_privileges15043);
				debug_privilege();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 8:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3657:4: delete_privilege
				{
				PushFollow(Follow._delete_privilege_in_all_system_privileges15052);
				delete_privilege();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 9:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3658:4: drop_privilege
				{
				PushFollow(Follow._drop_privilege_in_all_system_privileges15061);
				drop_privilege();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 10:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3659:4: execute_privilege
				{
				PushFollow(Follow._execute_privilege_in_all_system_privileges15070);
				execute_privilege();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 11:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3660:4: exempt_privilege
				{
				PushFollow(Follow._exempt_privilege_in_all_system_privileges15079);
				exempt_privilege();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 12:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3661:4: flashback_privilege
				{
				PushFollow(Follow._flashback_privilege_in_all_system_privileges15088);
				flashback_privilege();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 13:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3662:4: force_privilege
				{
				PushFollow(Follow._force_privilege_in_all_system_privileges15097);
				force_privilege();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 14:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3663:4: grant_privilege
				{
				PushFollow(Follow._grant_privilege_in_all_system_privileges15106);
				grant_privilege();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 15:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3664:4: insert_privilege
				{
				PushFollow(Follow._insert_privilege_in_all_system_privileges15115);
				insert_privilege();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 16:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3665:4: manage_privilege
				{
				PushFollow(Follow._manage_privilege_in_all_system_privileges15124);
				manage_privilege();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 17:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3666:4: select_privilege
				{
				PushFollow(Follow._select_privilege_in_all_system_privileges15133);
				select_privilege();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 18:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3667:4: under_privilege
				{
				PushFollow(Follow._under_privilege_in_all_system_privileges15142);
				under_privilege();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 19:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3668:4: update_privilege
				{
				PushFollow(Follow._update_privilege_in_all_system_privileges15151);
				update_privilege();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 20:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3669:4: other_privileges
				{
				PushFollow(Follow._other_privileges_in_all_system_privileges15160);
				other_privileges();
				PopFollow();
				if (state.failed) return;

				}
				break;

			}
		}
		catch (Antlr.Runtime.RecognitionException e)
		{
			// As in role_def, a recognition error in the decision or in any sub-rule stops here:
			// it is reported, tokens are skipped using the follow stack, and the caller sees a
			// normal return.
			ReportError(e);
			Recover(input, e);
		}
		finally
		{
			LeaveRule("all_system_privileges", 348);

		}
		return;
	}
	// $ANTLR end "all_system_privileges"


	// $ANTLR start "administer_privilege"
	// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3832:1: administer_privilege : administer_key administer_privilege_options ;
	[GrammarRule("administer_privilege")]
	private void administer_privilege()
	{
		// Recognises ADMINISTER followed by one of its option forms, strictly in that order and
		// with no choice at this level.
		EnterRule("administer_privilege", 349);

		try
		{
			// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3833:2: ( administer_key administer_privilege_options )
			// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3833:4: administer_key administer_privilege_options
			{
			// administer_key consumes the ADMINISTER word that all_system_privileges only peeked
			// at through its predicate.
			PushFollow(Follow._administer_key_in_administer_privilege15170);
			administer_key();
			PopFollow();
			if (state.failed) return;

			// If administer_key failed while speculating, the state.failed check above has already
			// returned, so the options are never tried without the keyword.
			PushFollow(Follow._administer_privilege_options_in_administer_privilege15173);
			administer_privilege_options();
			PopFollow();
			if (state.failed) return;

			}

		}
		catch (Antlr.Runtime.RecognitionException e)
		{
			ReportError(e);
			Recover(input, e);
		}
		finally
		{
			LeaveRule("administer_privilege", 349);

		}
		return;
	}
	// $ANTLR end "administer_privilege"


	// $ANTLR start "administer_privilege_options"
	// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3835:1: administer_privilege_options :( any_key sql_key tuning_key set_key | database_key trigger_key | sql_key administer_sql_privilege_options );
	[GrammarRule("administer_privilege_options")]
	private void administer_privilege_options()
	{
		EnterRule("administer_privilege_options", 350);

		try
		{
			// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3836:2: ( any_key sql_key tuning_key set_key | database_key trigger_key | sql_key administer_sql_privilege_options )
			int alt112 = 3;
			try
			{
			// The three forms are ANY SQL TUNING SET, DATABASE TRIGGER, and SQL followed by more
			// options; one token of lookahead separates them.
			int LA112_0 = input.LA(1);

			// ANY is a reserved token type, so the type alone selects the four-keyword form ANY
			// SQL TUNING SET.
			if ((LA112_0 == SQL92_RESERVED_ANY))
			{
				alt112 = 1;
			}
			else if ((LA112_0 == REGULAR_ID) && ( Extensions.equalsIgnoreCase(input.LT(1).getText(), "sql") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "database") ))
			{
				int LA112_2 = input.LA(2);

				// The outer condition admits only the words sql or database, compared without
				// case, and these inner tests split the two. Example: ADMINISTER SQL MANAGEMENT
				// OBJECT takes alternative 3 here and alternative 1 in
				// administer_sql_privilege_options.
				if (( Extensions.equalsIgnoreCase(input.LT(1).getText(), "database") ))
				{
					alt112 = 2;
				}
				else if (( Extensions.equalsIgnoreCase(input.LT(1).getText(), "sql") ))
				{
					alt112 = 3;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae_d112s2 =
						new NoViableAltException("", 823, 2, input);

					throw nvae_d112s2;
				}
			}
			else
			{
				// Anything else after ADMINISTER, for example a plain table name, fails here,
				// silently while speculating and as a reported error otherwise.
				if (state.backtracking > 0) {state.failed = true; return;}
				NoViableAltException nvae_d112s0 =
					new NoViableAltException("", 823, 0, input);

				throw nvae_d112s0;
			}
			} finally {}

			switch (alt112)
			{
			case 1:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3837:4: any_key sql_key tuning_key set_key
				{
				// The keywords must match in this exact sequence. Outside speculation, a mismatch
				// in any of them throws a RecognitionException that lands in this rule's handler,
				// so the keywords after it are never attempted.
				PushFollow(Follow._any_key_in_administer_privilege_options15191);
				any_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(Follow._sql_key_in_administer_privilege_options15193);
				sql_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(Follow._tuning_key_in_administer_privilege_options15195);
				tuning_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(Follow._set_key_in_administer_privilege_options15197);
				set_key();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 2:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3838:4: database_key trigger_key
				{
				// DATABASE must be followed by TRIGGER; this form has no optional parts.
				PushFollow(Follow._database_key_in_administer_privilege_options15200);
				database_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(Follow._trigger_key_in_administer_privilege_options15202);
				trigger_key();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 3:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3839:4: sql_key administer_sql_privilege_options
				{
				// SQL alone does not complete the privilege; the nested rule decides between
				// MANAGEMENT OBJECT and TUNING SET.
				PushFollow(Follow._sql_key_in_administer_privilege_options15205);
				sql_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(Follow._administer_sql_privilege_options_in_administer_privilege_options15207);
				administer_sql_privilege_options();
				PopFollow();
				if (state.failed) return;

				}
				break;

			}
		}
		catch (Antlr.Runtime.RecognitionException e)
		{
			ReportError(e);
			Recover(input, e);
		}
		finally
		{
			LeaveRule("administer_privilege_options", 350);

		}
		return;
	}
	// $ANTLR end "administer_privilege_options"


	// $ANTLR start "administer_sql_privilege_options"
	// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3841:1: administer_sql_privilege_options :( management_key object_key | tuning_key set_key );
	[GrammarRule("administer_sql_privilege_options")]
	private void administer_sql_privilege_options()
	{
		// Completes ADMINISTER SQL by choosing between MANAGEMENT OBJECT and TUNING SET using the
		// text of the next identifier.
		EnterRule("administer_sql_privilege_options", 351);

		try
		{
			// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3842:2: ( management_key object_key | tuning_key set_key )
			int alt113 = 2;
			try
			{
			int LA113_0 = input.LA(1);

			// Only the words management or tuning are admitted, compared without case. Example:
			// for "Tuning Set", the token text "Tuning" matches, alternative 2 is chosen, and
			// tuning_key then set_key consume both words.
			if ((LA113_0 == REGULAR_ID) && ( Extensions.equalsIgnoreCase(input.LT(1).getText(), "management") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "tuning") ))
			{
				int LA113_1 = input.LA(2);

				if (( Extensions.equalsIgnoreCase(input.LT(1).getText(), "management") ))
				{
					alt113 = 1;
				}
				else if (( Extensions.equalsIgnoreCase(input.LT(1).getText(), "tuning") ))
				{
					alt113 = 2;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae_d113s1 =
						new NoViableAltException("", 824, 1, input);

					throw nvae_d113s1;
				}
			}
			else
			{
				// Any other token after ADMINISTER SQL, for example PLAN, fails here, silently
				// under backtracking and through the handler below otherwise.
				if (state.backtracking > 0) {state.failed = true; return;}
				NoViableAltException nvae_d113s0 =
					new NoViableAltException("", 824, 0, input);

				throw nvae_d113s0;
			}
			} finally {}

			switch (alt113)
			{
			case 1:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3843:4: management_key object_key
				{
				// management_key and object_key are called back to back, so MANAGEMENT without a
				// following OBJECT fails inside object_key.
				PushFollow(Follow._management_key_in_administer_sql_privilege_options15224);
				management_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(Follow._object_key_in_administer_sql_privilege_options15226);
				object_key();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 2:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3845:4: tuning_key set_key
				{
				PushFollow(Follow._tuning_key_in_administer_sql_privilege_options15230);
				tuning_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(Follow._set_key_in_administer_sql_privilege_options15232);
				set_key();
				PopFollow();
				if (state.failed) return;

				}
				break;

			}
		}
		catch (Antlr.Runtime.RecognitionException e)
		{
			// Errors are reported and recovered locally, so a bad ADMINISTER SQL tail does not
			// abort the whole statement.
			ReportError(e);
			Recover(input, e);
		}
		finally
		{
			LeaveRule("administer_sql_privilege_options", 351);

		}
		return;
	}
	// $ANTLR end "administer_sql_privilege_options"


	// $ANTLR start "alter_privilege"
	// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3848:1: alter_privilege : alter_key alter_privilege_options ;
	[GrammarRule("alter_privilege")]
	private void alter_privilege()
	{
		// Recognises ALTER followed by the thing being altered. The ALTER keyword itself was only
		// peeked at by all_system_privileges and is consumed here.
		EnterRule("alter_privilege", 352);

		try
		{
			// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3849:2: ( alter_key alter_privilege_options )
			// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3849:4: alter_key alter_privilege_options
			{
			PushFollow(Follow._alter_key_in_alter_privilege15241);
			alter_key();
			PopFollow();
			if (state.failed) return;

			// alter_privilege_options runs only if alter_key matched, because a backtracking
			// failure returns above.
			PushFollow(Follow._alter_privilege_options_in_alter_privilege15243);
			alter_privilege_options();
			PopFollow();
			if (state.failed) return;

			}

		}
		catch (Antlr.Runtime.RecognitionException e)
		{
			ReportError(e);
			Recover(input, e);
		}
		finally
		{
			LeaveRule("alter_privilege", 352);

		}
		return;
	}
	// $ANTLR end "alter_privilege"


	// $ANTLR start "alter_privilege_options"
	// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3851:1: alter_privilege_options :( any_key alter_any_privilege_options | database_key ( link_key )? | profile_key | public_key database_key link_key | resource_key cost_key | rollback_key segment_key | session_key | system_key | tablespace_key | user_key );
	[GrammarRule("alter_privilege_options")]
	private void alter_privilege_options()
	{
		EnterRule("alter_privilege_options", 353);

		try
		{
			// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3852:2: ( any_key alter_any_privilege_options | database_key ( link_key )? | profile_key | public_key database_key link_key | resource_key cost_key | rollback_key segment_key | session_key | system_key | tablespace_key | user_key )
			int alt115 = B;
			try
			{
			// Decides on the token type first. The reserved tokens ANY, PUBLIC and RESOURCE each
			// select a branch by type alone, while identifiers are separated by their text.
			switch (input.LA(1))
			{
			case SQL92_RESERVED_ANY:
			{
				alt115 = 1;
			}
			break;
			case REGULAR_ID:
			{
				int LA115_2 = input.LA(2);

				// Identifier words are tested in order: database, profile, rollback, session,
				// system, tablespace and user, each compared without case; any other identifier
				// fails. Example: ALTER Session matches "session" and takes alternative 7.
				if (( Extensions.equalsIgnoreCase(input.LT(1).getText(), "database")))
				{
					alt115 = 2;
				}
				else if (( Extensions.equalsIgnoreCase(input.LT(1).getText(), "profile")))
				{
					alt115 = 3;
				}
				else if (( Extensions.equalsIgnoreCase(input.LT(1).getText(), "rollback")))
				{
					alt115 = 6;
				}
				else if (( Extensions.equalsIgnoreCase(input.LT(1).getText(), "session")))
				{
					alt115 = 7;
				}
				else if (( Extensions.equalsIgnoreCase(input.LT(1).getText(), "system")))
				{
					alt115 = 8;
				}
				else if (( Extensions.equalsIgnoreCase(input.LT(1).getText(), "tablespace")))
				{
					alt115 = 9;
				}
				else if (( Extensions.equalsIgnoreCase(input.LT(1).getText(), "user")))
				{
					alt115 = B;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae_d115s2 =
						new NoViableAltException("", 826, 2, input);

					throw nvae_d115s2;
				}
			}
			break;
			case SQL92_RESERVED_PUBLIC:
			{
				// PUBLIC leads only to the full PUBLIC DATABASE LINK form; unlike the plain
				// DATABASE branch, LINK is required here.
				alt115 = 4;
			}
			break;
			case PLSQL_RESERVED_RESOURCE:
			{
				// RESOURCE has its own reserved token type and must be followed by COST.
				alt115 = 5;
			}
			break;
			default:
			{
				// A token that is neither a listed reserved word nor an identifier ends the rule,
				// silently under backtracking or with a reported error otherwise.
				if (state.backtracking > 0) {state.failed = true; return;}
				NoViableAltException nvae_d115s0 =
					new NoViableAltException("", 826, 0, input);

				throw nvae_d115s0;
			}
			}

			} finally {}

			switch (alt115)
			{
			case 1:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3853:4: any_key alter_any_privilege_options
				{
				// ANY is consumed here, and alter_any_privilege_options then decides which object
				// type follows, as in ALTER ANY TABLE.
				PushFollow(Follow._any_key_in_alter_privilege_options15260);
				any_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(Follow._alter_any_privilege_options_in_alter_privilege_options15262);
				alter_any_privilege_options();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 2:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3854:4: database_key ( link_key )?
				{
				PushFollow(Follow._database_key_in_alter_privilege_options15266);
				database_key();
				PopFollow();
				if (state.failed) return;

				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3854:17: ( link_key )?
				int alt114 = 2;
				try
				{
				try
				{
				// The optional LINK is taken only when the next token is an identifier spelled
				// link, compared without case. Otherwise alt114 keeps its default of 2, no case in
				// the switch below matches, and nothing more is consumed. Example: ALTER DATABASE
				// ends after database_key, while ALTER DATABASE LINK also consumes LINK.
				int LA114_0 = input.LA(1);

				if ((LA114_0 == REGULAR_ID) && ( Extensions.equalsIgnoreCase(input.LT(1).getText(), "link") ))
				{
					alt114 = 1;
				}
				} finally {}
				switch (alt114)
				{
				case 1:
					// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3854:17: link_key
					{
					PushFollow(Follow._link_key_in_alter_privilege_options15268);
					link_key();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}
				} finally {}

				}
				break;
			case 3:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3855:4: profile_key
				{
				PushFollow(Follow._profile_key_in_alter_privilege_options15272);
				profile_key();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 4:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3856:4: public_key database_key link_key
				{
				PushFollow(Follow._public_key_in_alter_privilege_options15275);
				public_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(Follow._database_key_in_alter_privilege_options15277);
				database_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(Follow._link_key_in_alter_privilege_options15279);
				link_key();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 5:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3857:4: resource_key cost_key
				{
				PushFollow(Follow._resource_key_in_alter_privilege_options15282);
				resource_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(Follow._cost_key_in_alter_privilege_options15284);
				cost_key();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 6:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3858:4: rollback_key segment_key
				{
				// ROLLBACK must be followed by SEGMENT; both are matched as a fixed pair.
				PushFollow(Follow._rollback_key_in_alter_privilege_options15287);
				rollback_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(Follow._segment_key_in_alter_privilege_options15289);
				segment_key();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 7:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3859:4: session_key
				{
				// SESSION, SYSTEM, TABLESPACE and USER are single-word forms, so each branch makes
				// one keyword call and ends.
				PushFollow(Follow._session_key_in_alter_privilege_options15292);
				session_key();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 8:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3860:4: system_key
				{
				PushFollow(Follow._system_key_in_alter_privilege_options15295);
				system_key();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 9:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3861:4: tablespace_key
				{
				PushFollow(Follow._tablespace_key_in_alter_privilege_options15298);
				tablespace_key();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 10:
				// C:/Projects/NewProjectAI/TalmerexExpert/src/ParserV3/Grammars\PLSQLALLV1.g:3862:4: user_key
				{
				PushFollow(Follow._user_key_in_alter_privilege_options15301);
				user_key();
				PopFollow();
				if (state.failed) return;

				}
				break;

			}
		}
		catch (Antlr.Runtime.RecognitionException e)
		{
			// As in the other rules, any recognition error in the decision or in a keyword call is
			// reported and recovered here, and the caller continues after a normal return.
			ReportError(e);
			Recover(input, e);
		}
		finally
		{
			LeaveRule("alter_privilege_options", 353);

		}
		return;
	}
	// $ANTLR end "alter_privilege_options"
}
} // namespace Talmerex.VisualExpert.ParserV2.Grammars
#pragma warning restore 168, 219, 162
