/*
 * Recognises two forms of Oracle GRANT: system privileges or roles granted to grantees, and object
 * privileges on a named object granted to grantees, each with optional WITH ... OPTION clauses.
 * Each rule method calls the lower rules in grammar order. It pushes a follow set before every
 * call for error recovery and returns at once whenever the shared state.failed flag is set.
 * Alternatives are chosen by peeking at one or two upcoming tokens, by a keyword table for system
 * privileges, or by dfa818 for the kind of object. Links are recorded only for the object in a
 * table/object ON clause and for user-name grantees, and only when not backtracking.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;

namespace  Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
		/// <summary>
		/// Words that mark a system privilege rather than a role name when a privilege starts with
		/// a plain identifier. Entries are compared without regard to case, so their order only
		/// affects how soon a match is found.
		/// </summary>
		private static readonly string[] SystemPrivilegeStartKeywords =
		{
			"debug", "exempt", "force", "global", "change", "sysdba", "backup", "manage",
			"sysoper", "restricted", "audit", "merge", "advisor", "unlimited", "administer",
			"query", "comment", "execute", "flashback", "resumable", "under", "become", "analyze"
		};

		/// <summary>
		/// Compares the token's text case-insensitively against each entry in turn and returns true
		/// on the first match. For example, a token reading EXECUTE matches "execute", while one
		/// reading DBA matches nothing and returns false.
		/// </summary>
		private static bool IsSystemPrivilegeStart(IToken token)
		{
			string text = Extensions.getText(token);
			foreach (string keyword in SystemPrivilegeStartKeywords)
			{
				if (Extensions.equalsIgnoreCase(text, keyword))
				{
					return true;
				}
			}
			return false;
		}

		// $ANTLR start "grant_system_privileges"
		// grant_system_privileges : privileges ( COMMA privileges )* to_key grantee_clause ( with_key admin_key option_key )? ;
		[GrammarRule("grant_system_privileges")]
		private void grant_system_privileges()
		{
			// EnterRule is paired with LeaveRule in the finally block, so rule bookkeeping stays
			// balanced whether the method returns early on state.failed, completes normally, or
			// recovers from an exception.
			EnterRule("grant_system_privileges", 335);
			try
			{
				PushFollow(Follow._privileges_in_grant_system_privileges14670);
				privileges();
				PopFollow();
				// Every sub-rule call is followed by a state.failed check, because while
				// backtracking a failure sets that flag instead of throwing. Returning at once
				// leaves the failure for the caller to see.
				if (state.failed) return;
				// ( COMMA privileges )*
				while (true)
				{
					int alt800 = 2;
					int LA800_0 = input.LA(1);

					// One token of lookahead drives the list: each COMMA commits to another
					// privilege. Input such as "a, TO" therefore consumes the comma and then fails
					// inside privileges rather than stopping before it.
					if ((LA800_0 == COMMA))
					{
						alt800 = 1;
					}

					if (alt800 != 1)
						break;

					Match(input,COMMA,Follow._COMMA_in_grant_system_privileges14673); if (state.failed) return;
					PushFollow(Follow._privileges_in_grant_system_privileges14675);
					privileges();
					PopFollow();
					if (state.failed) return;
				}

				// After the privilege list, TO and at least one grantee are required.
				PushFollow(Follow._to_key_in_grant_system_privileges14679);
				to_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._grantee_clause_in_grant_system_privileges14681);
				grantee_clause();
				PopFollow();
				if (state.failed) return;
				// ( with_key admin_key option_key )?
				int alt801 = 2;
				int LA801_0 = input.LA(1);

				// Any WITH at this point commits to the WITH ADMIN OPTION branch, so the next two
				// tokens must then satisfy admin_key and option_key.
				if ((LA801_0 == SQL92_RESERVED_WITH))
				{
					alt801 = 1;
				}
				switch (alt801)
				{
				case 1:
					{
					PushFollow(Follow._with_key_in_grant_system_privileges14684);
					with_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._admin_key_in_grant_system_privileges14686);
					admin_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._option_key_in_grant_system_privileges14688);
					option_key();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}

			}
			catch (RecognitionException e)
			{
				// The error is reported and the input resynchronised using the follow sets pushed
				// above. The method then returns normally and its caller carries on parsing.
				ReportError(e);
				Recover(input,e);
			}
			finally
			{
				LeaveRule("grant_system_privileges", 335);
			}

		}

		// $ANTLR end "grant_system_privileges"


		// $ANTLR start "grant_object_privileges"
		// grant_object_privileges : object_privileges_list on_object_clause to_key grantee_clause ( with_key hierarchy_key option_key )? ( with_key grant_key option_key )? ;
		[GrammarRule("grant_object_privileges")]
		private void grant_object_privileges()
		{
			EnterRule("grant_object_privileges", 336);
			try
			{
				// The object form requires, in order, the privilege list, an ON clause naming the
				// object, TO and the grantees. Commas between privileges are handled inside
				// object_privileges_list.
				PushFollow(Follow._object_privileges_list_in_grant_object_privileges14699);
				object_privileges_list();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._on_object_clause_in_grant_object_privileges14701);
				on_object_clause();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._to_key_in_grant_object_privileges14703);
				to_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._grantee_clause_in_grant_object_privileges14705);
				grantee_clause();
				PopFollow();
				if (state.failed) return;
				// ( with_key hierarchy_key option_key )?
				int alt802 = 2;
				int LA802_0 = input.LA(1);

				// Two optional WITH clauses can follow, so one token is not enough to choose. The
				// first is taken only when WITH is followed by a REGULAR_ID, as in WITH HIERARCHY
				// OPTION; otherwise WITH is left unconsumed for the second clause.
				if ((LA802_0 == SQL92_RESERVED_WITH))
				{
					int LA802_1 = input.LA(2);

					if ((LA802_1 == REGULAR_ID))
					{
						alt802 = 1;
					}
				}
				switch (alt802)
				{
				case 1:
					{
					PushFollow(Follow._with_key_in_grant_object_privileges14708);
					with_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._hierarchy_key_in_grant_object_privileges14710);
					hierarchy_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._option_key_in_grant_object_privileges14712);
					option_key();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}

				// ( with_key grant_key option_key )?
				int alt803 = 2;
				int LA803_0 = input.LA(1);

				// Any remaining WITH commits to WITH GRANT OPTION. With both clauses present, as
				// in WITH HIERARCHY OPTION WITH GRANT OPTION, the first WITH is taken above and
				// the second here, and only in that order.
				if ((LA803_0 == SQL92_RESERVED_WITH))
				{
					alt803 = 1;
				}
				switch (alt803)
				{
				case 1:
					{
					PushFollow(Follow._with_key_in_grant_object_privileges14718);
					with_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._grant_key_in_grant_object_privileges14720);
					grant_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._option_key_in_grant_object_privileges14722);
					option_key();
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
				LeaveRule("grant_object_privileges", 336);
			}

		}

		// $ANTLR end "grant_object_privileges"


		// $ANTLR start "privileges"
		// privileges : ( all_key privileges_key | role_def ( any_key privileges_key )? | all_system_privileges );
		[GrammarRule("privileges")]
		private void privileges()
		{
			EnterRule("privileges", 337);
			try
			{
				// The first token picks one of three alternatives: ALL for ALL PRIVILEGES, a role
				// optionally followed by ANY PRIVILEGES, or a system privilege phrase.
				int alt806 = 3;
				switch (input.LA(1))
				{
				case SQL92_RESERVED_ALL:
					{
					alt806 = 1;
					}
					break;
				case REGULAR_ID:
					{
					// A plain identifier could be a role name or a system privilege, so its text
					// is checked against SystemPrivilegeStartKeywords. EXECUTE ANY PROCEDURE goes
					// to all_system_privileges, while an identifier outside the list is parsed as
					// a role.
					if (IsSystemPrivilegeStart(input.LT(1)))
					{
						alt806 = 3;
					}
					else
					{
						alt806 = 2;
					}
					}
					break;
				case PLSQL_RESERVED_RESOURCE:
				// CONNECT and RESOURCE have token types of their own and are always treated as
				// roles here.
				case SQL92_RESERVED_CONNECT:
					{
					alt806 = 2;
					}
					break;
				// These token types, listed by number, together with UPDATE, always start a system
				// privilege.
				case 81:
				case 136:
				case 147:
				case 153:
				case 156:
				case 166:
				case 170:
				case 178:
				case 189:
				case SQL92_RESERVED_UPDATE:
					{
					alt806 = 3;
					}
					break;
				default:
					{
						// While backtracking, an unmatched first token only sets state.failed so
						// the enclosing speculation can try another path. Otherwise a
						// NoViableAltException is thrown and handled by the catch below.
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae_d806s0 =
							new NoViableAltException("", 810, 0, input);

						throw nvae_d806s0;
					}
				}

				switch (alt806)
				{
				case 1:
					{
					PushFollow(Follow._all_key_in_privileges14733);
					all_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._privileges_key_in_privileges14735);
					privileges_key();
					PopFollow();
					if (state.failed) return;

					}
					break;
				case 2:
					{
					PushFollow(Follow._role_def_in_privileges14739);
					role_def();
					PopFollow();
					if (state.failed) return;
					// ( any_key privileges_key )?
					int alt804 = 2;
					int LA804_0 = input.LA(1);

					// A role followed by ANY continues as ANY PRIVILEGES; any other token ends the
					// privilege after the role.
					if ((LA804_0 == SQL92_RESERVED_ANY))
					{
						alt804 = 1;
					}
					switch (alt804)
					{
					case 1:
						{
						PushFollow(Follow._any_key_in_privileges14742);
						any_key();
						PopFollow();
						if (state.failed) return;
						PushFollow(Follow._privileges_key_in_privileges14744);
						privileges_key();
						PopFollow();
						if (state.failed) return;

						}
						break;

					}

					}
					break;
				case 3:
					{
					PushFollow(Follow._all_system_privileges_in_privileges14750);
					all_system_privileges();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}

			}
			catch (RecognitionException e)
			{
				ReportError(e);
				Recover(input,e);
			}
			finally
			{
				LeaveRule("privileges", 337);
			}

		}

		// $ANTLR end "privileges"


		// $ANTLR start "object_privileges_list"
		// object_privileges_list : object_privileges ( COMMA object_privileges )* ;
		[GrammarRule("object_privileges_list")]
		private void object_privileges_list()
		{
			EnterRule("object_privileges_list", 338);
			try
			{
				// At least one object privilege is required. Each following COMMA commits to
				// another, and any other token ends the list without being consumed.
				PushFollow(Follow._object_privileges_in_object_privileges_list14760);
				object_privileges();
				PopFollow();
				if (state.failed) return;
				// ( COMMA object_privileges )*
				while (true)
				{
					int alt807 = 2;
					int LA807_0 = input.LA(1);

					if ((LA807_0 == COMMA))
					{
						alt807 = 1;
					}

					if (alt807 != 1)
						break;

					Match(input,COMMA,Follow._COMMA_in_object_privileges_list14763); if (state.failed) return;
					PushFollow(Follow._object_privileges_in_object_privileges_list14765);
					object_privileges();
					PopFollow();
					if (state.failed) return;
				}

			}
			catch (RecognitionException e)
			{
				ReportError(e);
				Recover(input,e);
			}
			finally
			{
				LeaveRule("object_privileges_list", 338);
			}

		}

		// $ANTLR end "object_privileges_list"


		// $ANTLR start "object_privileges"
		// object_privileges : ( all_key ( privileges_key )? | all_object_privileges ) ( column_list )? ;
		[GrammarRule("object_privileges")]
		private void object_privileges()
		{
			EnterRule("object_privileges", 339);
			try
			{
				// ( all_key ( privileges_key )? | all_object_privileges )
				int alt809 = 2;
				int LA809_0 = input.LA(1);

				// ALL starts the ALL [PRIVILEGES] form. A REGULAR_ID, UPDATE or one of the token
				// types listed by number starts a named object privilege. Anything else has no
				// viable alternative.
				if ((LA809_0 == SQL92_RESERVED_ALL))
				{
					alt809 = 1;
				}
				else if ((LA809_0 == 80 || LA809_0 == REGULAR_ID || LA809_0 == 136 || LA809_0 == 153 || LA809_0 == 170 || LA809_0 == 178 || LA809_0 == 189 || LA809_0 == SQL92_RESERVED_UPDATE))
				{
					alt809 = 2;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae_d809s0 =
						new NoViableAltException("", 813, 0, input);

					throw nvae_d809s0;
				}
				switch (alt809)
				{
				case 1:
					{
					PushFollow(Follow._all_key_in_object_privileges14777);
					all_key();
					PopFollow();
					if (state.failed) return;
					// ( privileges_key )?
					int alt808 = 2;
					int LA808_0 = input.LA(1);

					// PRIVILEGES has no token type of its own, so it is recognised as a REGULAR_ID
					// whose text equals "privileges" ignoring case. Plain ALL is therefore
					// accepted as well as ALL PRIVILEGES.
					if ((LA808_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "privileges")))
					{
						alt808 = 1;
					}
					switch (alt808)
					{
					case 1:
						{
						PushFollow(Follow._privileges_key_in_object_privileges14779);
						privileges_key();
						PopFollow();
						if (state.failed) return;

						}
						break;

					}

					}
					break;
				case 2:
					{
					PushFollow(Follow._all_object_privileges_in_object_privileges14784);
					all_object_privileges();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}

				// ( column_list )?
				int alt810 = 2;
				int LA810_0 = input.LA(1);

				// A LEFT_PAREN after the privilege makes it column-specific, as in UPDATE (a, b).
				// The column list attaches to this one privilege, not to the whole list.
				if ((LA810_0 == LEFT_PAREN))
				{
					alt810 = 1;
				}
				switch (alt810)
				{
				case 1:
					{
					PushFollow(Follow._column_list_in_object_privileges14789);
					column_list();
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
				LeaveRule("object_privileges", 339);
			}

		}

		// $ANTLR end "object_privileges"


		// $ANTLR start "column_list"
		// column_list : LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN ;
		[GrammarRule("column_list")]
		private void column_list()
		{
			EnterRule("column_list", 340);
			try
			{
				// The parentheses must hold at least one column: "()" fails at column_name, and a
				// missing RIGHT_PAREN fails the final Match after the last name.
				Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_column_list14799); if (state.failed) return;
				PushFollow(Follow._column_name_in_column_list14801);
				column_name();
				PopFollow();
				if (state.failed) return;
				// ( COMMA column_name )*
				while (true)
				{
					int alt811 = 2;
					int LA811_0 = input.LA(1);

					if ((LA811_0 == COMMA))
					{
						alt811 = 1;
					}

					if (alt811 != 1)
						break;

					Match(input,COMMA,Follow._COMMA_in_column_list14804); if (state.failed) return;
					PushFollow(Follow._column_name_in_column_list14806);
					column_name();
					PopFollow();
					if (state.failed) return;
				}

				Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_column_list14810); if (state.failed) return;

			}
			catch (RecognitionException e)
			{
				ReportError(e);
				Recover(input,e);
			}
			finally
			{
				LeaveRule("column_list", 340);
			}

		}

		// $ANTLR end "column_list"


		// $ANTLR start "on_object_clause"
		// on_object_clause : on_key ( ( table_key )? object_name | directory_key directory_name | edition_key edition_name | mining_key model_key mining_model_name | java_key ( source_key | resource_key ) object_name );
		[GrammarRule("on_object_clause")]
		private void on_object_clause()
		{
			EnterRule("on_object_clause", 341);
			// Assigned only in the table/object branch; it keeps its default value in every other
			// branch.
			ParserRuleReturnScope<IToken> object_name213 = default(ParserRuleReturnScope<IToken>);
			try
			{
				PushFollow(Follow._on_key_in_on_object_clause14820);
				on_key();
				PopFollow();
				if (state.failed) return;
				int alt813 = 5;
				// The kind of object after ON is chosen by dfa818 rather than by a single token
				// check. Its prediction number maps directly to the five cases below.
				alt813 = dfa818.Predict(input);
				switch (alt813)
				{
				case 1:
					{
					// ( table_key )?
					int alt812 = 2;
					int LA812_0 = input.LA(1);

					// TABLE is optional, so ON t and ON TABLE t reach the same object_name call.
					if ((LA812_0 == SQL92_RESERVED_TABLE))
					{
						alt812 = 1;
					}
					switch (alt812)
					{
					case 1:
						{
						PushFollow(Follow._table_key_in_on_object_clause14824);
						table_key();
						PopFollow();
						if (state.failed) return;

						}
						break;

					}

					PushFollow(Follow._object_name_in_on_object_clause14831);
					object_name213 = object_name();
					PopFollow();
					if (state.failed) return;
					// Links are recorded only outside backtracking. This keeps a speculative pass
					// through this rule from adding links that the real pass would record again.
					if (state.backtracking == 0) 
					{
					 CreateLinksForObjectName(object_name213); 
					}

					}
					break;
				case 2:
					{
					// Directory, edition and mining model names are parsed through their own
					// rules, and this method calls no link-creation method for them.
					PushFollow(Follow._directory_key_in_on_object_clause14837);
					directory_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._directory_name_in_on_object_clause14839);
					directory_name();
					PopFollow();
					if (state.failed) return;

					}
					break;
				case 3:
					{
					PushFollow(Follow._edition_key_in_on_object_clause14843);
					edition_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._edition_name_in_on_object_clause14845);
					edition_name();
					PopFollow();
					if (state.failed) return;

					}
					break;
				case 4:
					{
					PushFollow(Follow._mining_key_in_on_object_clause14849);
					mining_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._model_key_in_on_object_clause14851);
					model_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._mining_model_name_in_on_object_clause14853);
					mining_model_name();
					PopFollow();
					if (state.failed) return;

					}
					break;
				case 5:
					{
					PushFollow(Follow._java_key_in_on_object_clause14857);
					java_key();
					PopFollow();
					if (state.failed) return;
					// ( source_key | resource_key )
					int alt814 = 2;
					int LA814_0 = input.LA(1);

					// SOURCE arrives as a REGULAR_ID and is matched by its text ignoring case,
					// while RESOURCE has a reserved token type. Any other token after JAVA has no
					// viable alternative.
					if ((LA814_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "source")))
					{
						alt814 = 1;
					}
					else if ((LA814_0 == PLSQL_RESERVED_RESOURCE))
					{
						alt814 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae_d814s0 =
							new NoViableAltException("", 817, 0, input);

						throw nvae_d814s0;
					}
					switch (alt814)
					{
					case 1:
						{
						PushFollow(Follow._source_key_in_on_object_clause14860);
						source_key();
						PopFollow();
						if (state.failed) return;

						}
						break;
					case 2:
						{
						PushFollow(Follow._resource_key_in_on_object_clause14864);
						resource_key();
						PopFollow();
						if (state.failed) return;

						}
						break;

					}

					PushFollow(Follow._object_name_in_on_object_clause14867);
					object_name();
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
				LeaveRule("on_object_clause", 341);
			}

		}

		// $ANTLR end "on_object_clause"


		// $ANTLR start "grantee_clause"
		// grantee_clause : grantee ( COMMA grantee )* ;
		[GrammarRule("grantee_clause")]
		private void grantee_clause()
		{
			EnterRule("grantee_clause", 342);
			try
			{
				// At least one grantee is required, and further grantees follow after commas under
				// the same one-token rule as the privilege lists. For example, TO u1, u2 passes
				// through grantee twice and records a link for each user name.
				PushFollow(Follow._grantee_in_grantee_clause14878);
				grantee();
				PopFollow();
				if (state.failed) return;
				// ( COMMA grantee )*
				while (true)
				{
					int alt815 = 2;
					int LA815_0 = input.LA(1);

					if ((LA815_0 == COMMA))
					{
						alt815 = 1;
					}

					if (alt815 != 1)
						break;

					Match(input,COMMA,Follow._COMMA_in_grantee_clause14881); if (state.failed) return;
					PushFollow(Follow._grantee_in_grantee_clause14883);
					grantee();
					PopFollow();
					if (state.failed) return;
				}

			}
			catch (RecognitionException e)
			{
				ReportError(e);
				Recover(input,e);
			}
			finally
			{
				LeaveRule("grantee_clause", 342);
			}

		}

		// $ANTLR end "grantee_clause"


		// $ANTLR start "grantee"
		// grantee : ( user_name ( identified_key by_key password_value )? | connect_key | resource_key | public_key | DELIMITED_ID );
		[GrammarRule("grantee")]
		private void grantee()
		{
			EnterRule("grantee", 343);
			ParserRuleReturnScope<IToken> user_name214 = default(ParserRuleReturnScope<IToken>);
			try
			{
				int alt816 = 5;
				// Each grantee form has a distinct first token, so one token of lookahead decides.
				// A REGULAR_ID is a user name, CONNECT and RESOURCE are matched as bare tokens,
				// the token type listed by number goes to public_key, and DELIMITED_ID is matched
				// as a single token.
				switch (input.LA(1))
				{
				case REGULAR_ID:
					{
					alt816 = 1;
					}
					break;
				case SQL92_RESERVED_CONNECT:
					{
					alt816 = 2;
					}
					break;
				case PLSQL_RESERVED_RESOURCE:
					{
					alt816 = 3;
					}
					break;
				case 185:
					{
					alt816 = 4;
					}
					break;
				case DELIMITED_ID:
					{
					alt816 = 5;
					}
					break;
				default:
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae_d816s0 =
							new NoViableAltException("", 821, 0, input);

						throw nvae_d816s0;
					}
				}

				switch (alt816)
				{
				case 1:
					{
					PushFollow(Follow._user_name_in_grantee14898);
					user_name214 = user_name();
					PopFollow();
					if (state.failed) return;
					// The user link is recorded as soon as the name is parsed, before the optional
					// IDENTIFIED BY clause is examined.
					if (state.backtracking == 0) 
					{
					 CreateLinksForUserName(user_name214); 
					}
					// ( identified_key by_key password_value )?
					int alt817 = 2;
					int LA817_0 = input.LA(1);

					// IDENTIFIED after a user name commits to IDENTIFIED BY password; without it,
					// the grantee ends at the name.
					if ((LA817_0 == PLSQL_RESERVED_IDENTIFIED))
					{
						alt817 = 1;
					}
					switch (alt817)
					{
					case 1:
						{
						PushFollow(Follow._identified_key_in_grantee14905);
						identified_key();
						PopFollow();
						if (state.failed) return;
						PushFollow(Follow._by_key_in_grantee14907);
						by_key();
						PopFollow();
						if (state.failed) return;
						PushFollow(Follow._password_value_in_grantee14909);
						password_value();
						PopFollow();
						if (state.failed) return;

						}
						break;

					}

					}
					break;
				case 2:
					{
					Match(input,SQL92_RESERVED_CONNECT,Follow._SQL92_RESERVED_CONNECT_in_grantee14915); if (state.failed) return;

					}
					break;
				case 3:
					{
					Match(input,PLSQL_RESERVED_RESOURCE,Follow._PLSQL_RESERVED_RESOURCE_in_grantee14919); if (state.failed) return;

					}
					break;
				case 4:
					{
					PushFollow(Follow._public_key_in_grantee14924);
					public_key();
					PopFollow();
					if (state.failed) return;

					}
					break;
				case 5:
					{
					Match(input,DELIMITED_ID,Follow._DELIMITED_ID_in_grantee14928); if (state.failed) return;

					}
					break;

				}

			}
			catch (RecognitionException e)
			{
				ReportError(e);
				Recover(input,e);
			}
			finally
			{
				LeaveRule("grantee", 343);
			}

		}

		// $ANTLR end "grantee"


		// $ANTLR start "directory_name"
		// directory_name : object_name ;
		[GrammarRule("directory_name")]
		private void directory_name()
		{
			EnterRule("directory_name", 344);
			try
			{
				// Parses the directory name through object_name and discards the returned scope.
				PushFollow(Follow._object_name_in_directory_name14937);
				object_name();
				PopFollow();
				if (state.failed) return;

			}
			catch (RecognitionException e)
			{
				ReportError(e);
				Recover(input,e);
			}
			finally
			{
				LeaveRule("directory_name", 344);
			}

		}

		// $ANTLR end "directory_name"


		// $ANTLR start "edition_name"
		// edition_name : object_name ;
		[GrammarRule("edition_name")]
		private void edition_name()
		{
			EnterRule("edition_name", 345);
			try
			{
				// Parses the edition name through object_name; the return value is not kept.
				PushFollow(Follow._object_name_in_edition_name14943);
				object_name();
				PopFollow();
				if (state.failed) return;

			}
			catch (RecognitionException e)
			{
				ReportError(e);
				Recover(input,e);
			}
			finally
			{
				LeaveRule("edition_name", 345);
			}

		}

		// $ANTLR end "edition_name"


		// $ANTLR start "mining_model_name"
		// mining_model_name : object_name ;
		[GrammarRule("mining_model_name")]
		private void mining_model_name()
		{
			EnterRule("mining_model_name", 346);
			try
			{
				// Parses the mining model name through object_name, so it accepts the same name
				// forms as any other object name.
				PushFollow(Follow._object_name_in_mining_model_name14949);
				object_name();
				PopFollow();
				if (state.failed) return;

			}
			catch (RecognitionException e)
			{
				ReportError(e);
				Recover(input,e);
			}
			finally
			{
				LeaveRule("mining_model_name", 346);
			}

		}

		// $ANTLR end "mining_model_name"
	}
}
