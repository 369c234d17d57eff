/*
 * Recognises the CREATE, ALTER and DROP DATABASE LINK statements, DROP DATABASE and DROP CLUSTER
 * as recursive-descent rules. Each rule picks its path by peeking at tokens with input.LA and
 * input.LT, and calls sub-rules between PushFollow and PopFollow. While backtracking, a failed
 * sub-rule sets state.failed instead of throwing, and the rule returns at once. Only the create
 * statement and its option clauses call into the model. The create rule opens a link scope and
 * builds the link item once the name is read. Each option clause then passes its user link to
 * SetAncestorForDBLink, and the create rule finally stamps index and hash over the statement's
 * first and last tokens and closes the scopes. Every model call here is guarded by
 * state.backtracking == 0, so speculative passes skip them.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2.Model;


namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;
	using Talmerex.VisualExpert.Common.Model;

	public partial class PLSQLALLV1Parser : BaseParser 
	{
		#region Rules
		// $ANTLR start "create_database_link_statement"
		// D:\\Perforce\\ExpertV2_Develop\\vetg_definition\\Grammar\\PLSQLALL.g:4411:1: create_database_link_statement returns [VESqlServerItem ancestorLink] : create_key ( shared_key )? ( public_key )? database_key link_key dblink ( create_database_link_options )* ( using_connect_clause )? ;
		[GrammarRule("create_database_link_statement")]
		private void create_database_link_statement()
		{
			// Parses CREATE [SHARED] [PUBLIC] DATABASE LINK name, then any number of CONNECT TO or
			// AUTHENTICATED BY clauses, then an optional USING string. It builds one link item for
			// the whole statement and returns nothing; the item is only handed to the scope and
			// hash helpers at the end.
			EnterRule("create_database_link_statement", 516);
			// These stay at their default, null, when the optional keyword is absent, and are
			// passed to CreateDatabaseLinkItem as they are, so a missing SHARED or PUBLIC reaches
			// it as null.
			Antlr.Runtime.ParserRuleReturnScope<IToken> shared_key355 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
			Antlr.Runtime.ParserRuleReturnScope<IToken> public_key356 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
			Antlr.Runtime.ParserRuleReturnScope<IToken> dblink358 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);


			// doNotCloseScope is set only through the out parameter of CreateDatabaseLinkItem and
			// is passed unchanged to CloseScope at the end; begin and end bound the token range
			// used for the item's index and hash.
			VESqlServerItem ancestorLink = default(VESqlServerItem);
			IToken begin = default(IToken);
			IToken end = default(IToken);
			bool doNotCloseScope=false;
			// The link scope is opened and the first token recorded before create_key consumes
			// anything, so begin is the CREATE token itself; both steps are skipped while
			// backtracking, like the matching close at the end.
			if ((state.backtracking == 0)) { OpenLinkScope(); begin = input.LT(1); }
			try 
			{
				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4417:2: ( create_key ( shared_key )? ( public_key )? database_key link_key dblink ( create_database_link_options )* ( using_connect_clause )? )
				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4418:2: create_key ( shared_key )? ( public_key )? database_key link_key dblink ( create_database_link_options )* ( using_connect_clause )?
				{
				// PushFollow and PopFollow bracket each sub-rule so that error recovery knows
				// which tokens may follow it; the state.failed test only fires while backtracking,
				// since outside it errors are thrown instead.
				PushFollow(Follow._create_key_in_create_database_link_statement21942);
				create_key();
				PopFollow();
				if (state.failed) return ;
				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4419:3: ( shared_key )?
				int alt121 = 2;
				int LA121_1 = input.LA(1);

				if ((LA121_1 == REGULAR_ID))
				{
					int LA121_2 = input.LA(2);

					// SHARED immediately followed by the reserved PUBLIC is accepted on two
					// tokens.
					if ((LA121_2 == SQL92_RESERVED_PUBLIC)
					    && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"shared")))
					{
						alt121 = 1;
					}
					else if ((LA121_2 == REGULAR_ID))
					{
						// Otherwise three words must follow (SHARED, DATABASE, LINK) and the
						// fourth token is either one that can begin a link name, or a further word
						// whose successor can continue the name or end it (end of input, period,
						// USING, another word, semicolon, slash, CONNECT or the other listed token
						// type).
						int LA121_5 = input.LA(3);

						if ((LA121_5 == REGULAR_ID))
						{
							int LA121_10 = input.LA(4);

							if (((LA121_10 == DELIMITED_ID || LA121_10 == 45 || (LA121_10 >= PLSQL_NON_RESERVED_PIVOT && LA121_10 <= PLSQL_NON_RESERVED_UNPIVOT) || LA121_10 == PLSQL_RESERVED_LOCK || (LA121_10 >= SQL92_RESERVED_CURRENT && LA121_10 <= SQL92_RESERVED_CURSOR) || LA121_10 == SQL92_RESERVED_DELETE || (LA121_10 >= SQL92_RESERVED_EXCEPTION && LA121_10 <= SQL92_RESERVED_FETCH) || LA121_10 == SQL92_RESERVED_PRIOR || LA121_10 == SQL92_RESERVED_TRUE))
							    && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"shared")))
							{
								alt121 = 1;
							}
							else if ((LA121_10 == REGULAR_ID))
							{
								int LA121_15 = input.LA(5);

								// Example: CREATE SHARED DATABASE LINK remote CONNECT TO ... gives
								// four words at LA(1..4) and CONNECT at LA(5), so alt121 becomes
								// 1. For CREATE DATABASE LINK remote ..., LT(1) reads database,
								// the text test fails and alt121 stays 2.
								if (((LA121_15 == EOF || LA121_15 == 9 || LA121_15 == PERIOD || LA121_15 == PLSQL_NON_RESERVED_USING || LA121_15 == REGULAR_ID || LA121_15 == SEMICOLON || LA121_15 == SOLIDUS || LA121_15 == SQL92_RESERVED_CONNECT))
								    && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"shared")))
								{
									alt121 = 1;
								}
							}
						}
					}
				}

				// alt121 starts at 2, so any input that fails a check simply skips SHARED and goes
				// on to PUBLIC.
				switch (alt121) 
				{
				case 1:
					// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4419:3: shared_key
					{
					PushFollow(Follow._shared_key_in_create_database_link_statement21949);
					shared_key355 = shared_key();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}

				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4422:2: ( public_key )?
				int alt122 = 2;
				// PUBLIC is a reserved token, so one token of lookahead decides.
				int LA122_1 = input.LA(1);

				if ((LA122_1 == SQL92_RESERVED_PUBLIC))
				{
					alt122 = 1;
				}

				switch (alt122) 
				{
				case 1:
					// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4422:2: public_key
					{
					PushFollow(Follow._public_key_in_create_database_link_statement21958);
					public_key356 = public_key();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}

				// DATABASE, LINK and the name are mandatory; only dblink's return scope is kept,
				// because it is the first argument of CreateDatabaseLinkItem.
				PushFollow(Follow._database_key_in_create_database_link_statement21963);
				database_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._link_key_in_create_database_link_statement21965);
				link_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._dblink_in_create_database_link_statement21972);
				dblink358 = dblink();
				PopFollow();
				if (state.failed) return ;
				// The item is created right after the name and before any option clause is parsed,
				// so it already exists when each clause calls SetAncestorForDBLink.
				if ((state.backtracking == 0))
				{
					ancestorLink =  CreateDatabaseLinkItem(dblink358,  shared_key355, public_key356, out doNotCloseScope);
				}
				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4428:2: ( create_database_link_options )*
				while (true)
				{
					// Each pass resets alt123 to 2 and continues only if the next token is the
					// reserved CONNECT or a word reading authenticated, ignoring case; the first
					// other token ends the loop, so a statement with no option clauses is
					// accepted.
					int alt123 = 2;
					int LA123_1 = input.LA(1);

					if ((LA123_1 == SQL92_RESERVED_CONNECT))
					{
						alt123 = 1;
					}
					else if ((LA123_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"authenticated"))))
					{
						alt123 = 1;
					}

					if (alt123 != 1)
						break;

					// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4428:2: create_database_link_options
					PushFollow(Follow._create_database_link_options_in_create_database_link_statement21976);
					create_database_link_options();
					PopFollow();
					if (state.failed) return ;
				}

				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4429:3: ( using_connect_clause )?
				int alt124 = 2;
				// USING is matched at most once and only after all option clauses, so a CONNECT TO
				// written after the USING string is not consumed by this rule.
				int LA124_1 = input.LA(1);

				if ((LA124_1 == PLSQL_NON_RESERVED_USING))
				{
					alt124 = 1;
				}

				switch (alt124) 
				{
				case 1:
					// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4429:3: using_connect_clause
					{
					PushFollow(Follow._using_connect_clause_in_create_database_link_statement21979);
					using_connect_clause();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}

				// On the real pass only, end is the last token consumed. Index and hash therefore
				// span CREATE through the connect string or the last option; for CREATE DATABASE
				// LINK remote USING 'x', begin is CREATE and end is the 'x' string token.
				if ((state.backtracking == 0))
				{
					end = input.LT(-1);
					SetItemIndex(ancestorLink, begin, end);
					CreateItemHash(ancestorLink, begin, end);
					// The link scope is closed with the finished item before CloseScope runs with
					// the flag returned by CreateDatabaseLinkItem.
					CloseLinkScope(ancestorLink);
					CloseScope(doNotCloseScope);
					
				}

				}

			}
			catch (RecognitionException ex)
			{
				// A recognition error is reported and Recover skips tokens until one in the pushed
				// follow sets, so parsing can resume at a later statement; LeaveRule in finally
				// runs on every exit, the early returns included.
				ReportError(ex);
				Recover(input, ex);
			}
			finally
			{
				LeaveRule("create_database_link_statement", 516);
			}

			return ;
		}
		// $ANTLR end "create_database_link_statement"


		// $ANTLR start "create_database_link_options"
		// D:\\Perforce\\ExpertV2_Develop\\vetg_definition\\Grammar\\PLSQLALL.g:4432:1: create_database_link_options : ( ( connect_key to_key ( current_user_key | user_name_dblink identified_key by_key ( values_key )? ( password_value | quoted_string ) ( dblink_authentication )? ) ) | dblink_authentication ) ;
		[GrammarRule("create_database_link_options")]
		private void create_database_link_options()
		{
			// Parses one option clause and hands the link built for it to SetAncestorForDBLink.
			// The clause is CONNECT TO CURRENT_USER, CONNECT TO user IDENTIFIED BY [VALUES]
			// password with an optional AUTHENTICATED BY part, or a standalone AUTHENTICATED BY
			// part. It is called in a loop by create_database_link_statement and exactly once by
			// alter_database_link_statement.
			EnterRule("create_database_link_options", 517);
			Antlr.Runtime.ParserRuleReturnScope<IToken> current_user_key359 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
			Antlr.Runtime.ParserRuleReturnScope<IToken> user_name_dblink360 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
			PLSQLALLV1Parser.dblink_authentication_return dblink_authentication363 = default(PLSQLALLV1Parser.dblink_authentication_return);


			// Set by whichever branch runs and passed to SetAncestorForDBLink once, after the
			// whole clause has matched.
			VEPlSqlServerLink plsqlServerLink = default(VEPlSqlServerLink);
			try 
			{
				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4435:2: ( ( ( connect_key to_key ( current_user_key | user_name_dblink identified_key by_key ( values_key )? ( password_value | quoted_string ) ( dblink_authentication )? ) ) | dblink_authentication ) )
				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4436:2: ( ( connect_key to_key ( current_user_key | user_name_dblink identified_key by_key ( values_key )? ( password_value | quoted_string ) ( dblink_authentication )? ) ) | dblink_authentication )
				{
				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4436:2: ( ( connect_key to_key ( current_user_key | user_name_dblink identified_key by_key ( values_key )? ( password_value | quoted_string ) ( dblink_authentication )? ) ) | dblink_authentication )
				int alt132 = 2;
				// The clause form is chosen from one token: the reserved CONNECT, or a word whose
				// text is authenticated. Anything else sets state.failed while backtracking, or
				// otherwise throws NoViableAltException, which the catch below reports.
				int LA132_1 = input.LA(1);

				if ((LA132_1 == SQL92_RESERVED_CONNECT))
				{
					alt132 = 1;
				}
				else if ((LA132_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"authenticated"))))
				{
					alt132 = 2;
				}
				else 
				{
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d132s1 =
						new NoViableAltException("", 1139, 0, input);

					throw nvae_d132s1;
				}

				switch (alt132) 
				{
				case 1:
					// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4436:3: ( connect_key to_key ( current_user_key | user_name_dblink identified_key by_key ( values_key )? ( password_value | quoted_string ) ( dblink_authentication )? ) )
					{
					// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4437:3: connect_key to_key ( current_user_key | user_name_dblink identified_key by_key ( values_key )? ( password_value | quoted_string ) ( dblink_authentication )? )
					PushFollow(Follow._connect_key_in_create_database_link_options21999);
					connect_key();
					PopFollow();
					if (state.failed) return ;
					PushFollow(Follow._to_key_in_create_database_link_options22001);
					to_key();
					PopFollow();
					if (state.failed) return ;
					// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4439:3: ( current_user_key | user_name_dblink identified_key by_key ( values_key )? ( password_value | quoted_string ) ( dblink_authentication )? )
					int alt131 = 2;
					// After CONNECT TO, a plain word is taken as CURRENT_USER when the next token
					// can end the clause (end of input, USING, another word, semicolon, slash or
					// CONNECT), and as a user name when IDENTIFIED follows; the word's text is not
					// compared here. A quoted identifier is always a user name. Example: CONNECT
					// TO app_user IDENTIFIED BY pw gives alt131 = 2.
					int LA131_1 = input.LA(1);

					if ((LA131_1 == REGULAR_ID))
					{
						int LA131_2 = input.LA(2);

						if (((LA131_2 == EOF || LA131_2 == PLSQL_NON_RESERVED_USING || LA131_2 == REGULAR_ID || LA131_2 == SEMICOLON || LA131_2 == SOLIDUS || LA131_2 == SQL92_RESERVED_CONNECT)))
						{
							alt131 = 1;
						}
						else if ((LA131_2 == PLSQL_RESERVED_IDENTIFIED))
						{
							alt131 = 2;
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d131s2 =
								new NoViableAltException("", 1138, 1, input);

							throw nvae_d131s2;
						}
					}
					else if ((LA131_1 == DELIMITED_ID))
					{
						alt131 = 2;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d131s0 =
							new NoViableAltException("", 1138, 0, input);

						throw nvae_d131s0;
					}

					switch (alt131) 
					{
					case 1:
						// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4439:4: current_user_key
						{
						PushFollow(Follow._current_user_key_in_create_database_link_options22009);
						current_user_key359 = current_user_key();
						PopFollow();
						if (state.failed) return ;
						if ((state.backtracking == 0))
						{
							// Builds the clause's link from the CURRENT_USER keyword's return
							// scope; no password is read on this path.
							plsqlServerLink = CreateLinkForCurrentUserKey(current_user_key359);
						}

						}
						break;
					case 2:
						// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4443:5: user_name_dblink identified_key by_key ( values_key )? ( password_value | quoted_string ) ( dblink_authentication )?
						{
						PushFollow(Follow._user_name_dblink_in_create_database_link_options22023);
						user_name_dblink360 = user_name_dblink();
						PopFollow();
						if (state.failed) return ;
						if ((state.backtracking == 0))
						{
							// The user link is created as soon as the name is matched, before
							// IDENTIFIED BY and the password are read; the password that follows
							// is matched only for syntax and is not passed to any model call here.
							plsqlServerLink = CreateLinksForUserName(user_name_dblink360);
						}
						PushFollow(Follow._identified_key_in_create_database_link_options22030);
						identified_key();
						PopFollow();
						if (state.failed) return ;
						PushFollow(Follow._by_key_in_create_database_link_options22032);
						by_key();
						PopFollow();
						if (state.failed) return ;
						// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4447:22: ( values_key )?
						int alt128 = 2;
						int LA128_1 = input.LA(1);

						if ((LA128_1 == SQL92_RESERVED_VALUES))
						{
							alt128 = 1;
						}

						switch (alt128) 
						{
						case 1:
							// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4447:22: values_key
							{
							PushFollow(Follow._values_key_in_create_database_link_options22034);
							values_key();
							PopFollow();
							if (state.failed) return ;

							}
							break;

						}

						// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4452:6: ( password_value | quoted_string )
						int alt129 = 2;
						// The password is either an identifier-like or numeric token, parsed by
						// password_value, or a string literal, parsed by quoted_string, each
						// recognised from a fixed list of token types; any other token is rejected
						// as above.
						int LA129_1 = input.LA(1);

						if ((LA129_1 == 6 || LA129_1 == DELIMITED_ID || LA129_1 == 33 || LA129_1 == REGULAR_ID || LA129_1 == UNSIGNED_INTEGER))
						{
							alt129 = 1;
						}
						else if ((LA129_1 == 16 || LA129_1 == 18 || LA129_1 == NATIONAL_CHAR_STRING_LIT))
						{
							alt129 = 2;
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d129s0 =
								new NoViableAltException("", 1136, 0, input);

							throw nvae_d129s0;
						}

						switch (alt129) 
						{
						case 1:
							// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4454:4: password_value
							{
							PushFollow(Follow._password_value_in_create_database_link_options22037);
							password_value();
							PopFollow();
							if (state.failed) return ;

							}
							break;
						case 2:
							// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4460:4: quoted_string
							{
							PushFollow(Follow._quoted_string_in_create_database_link_options22041);
							quoted_string();
							PopFollow();
							if (state.failed) return ;

							}
							break;

						}

						// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4463:5: ( dblink_authentication )?
						int alt130 = 2;
						// The nested AUTHENTICATED BY part is taken only when six tokens have the
						// full shape authenticated BY word IDENTIFIED BY password, with a word,
						// quoted identifier or password-like token in sixth place and LT(1)
						// reading authenticated at each step. Example: IDENTIFIED BY pw
						// AUTHENTICATED BY u IDENTIFIED BY p2 puts authenticated, BY, u,
						// IDENTIFIED, BY, p2 at LA(1..6) and sets alt130 to 1.
						int LA130_1 = input.LA(1);

						if ((LA130_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"authenticated"))))
						{
							int LA130_3 = input.LA(2);

							if ((LA130_3 == SQL92_RESERVED_BY && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"authenticated"))))
							{
								int LA130_7 = input.LA(3);

								if ((LA130_7 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"authenticated"))))
								{
									int LA130_11 = input.LA(4);

									if ((LA130_11 == PLSQL_RESERVED_IDENTIFIED && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"authenticated"))))
									{
										int LA130_14 = input.LA(5);

										if ((LA130_14 == SQL92_RESERVED_BY && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"authenticated"))))
										{
											int LA130_18 = input.LA(6);

											if ((LA130_18 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"authenticated"))))
											{
												int LA130_21 = input.LA(7);

												if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"authenticated")))
												{
													alt130 = 1;
												}
											}
											else if ((LA130_18 == DELIMITED_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"authenticated"))))
											{
												int LA130_22 = input.LA(7);

												if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"authenticated")))
												{
													alt130 = 1;
												}
											}
											else if (((LA130_18 == 6 || LA130_18 == 33 || LA130_18 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"authenticated"))))
											{
												int LA130_23 = input.LA(7);

												if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"authenticated")))
												{
													alt130 = 1;
												}
											}
										}
									}
								}
							}
						}

						// If the shape does not match, alt130 stays 2 and the clause ends; in the
						// create statement the surrounding loop can then start a new clause at
						// that authenticated token.
						switch (alt130) 
						{
						case 1:
							// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4463:5: dblink_authentication
							{
							// The nested part's return value is discarded. dblink_authentication
							// still calls CreateLinksForUserName for the authenticating user, but
							// plsqlServerLink keeps the CONNECT TO user's link.
							PushFollow(Follow._dblink_authentication_in_create_database_link_options22044);
							dblink_authentication();
							PopFollow();
							if (state.failed) return ;

							}
							break;

						}

						}
						break;

					}

					}
					break;
				case 2:
					// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4477:5: dblink_authentication
					{
					// Standalone AUTHENTICATED BY form: the authenticating user's link, read back
					// from the rule's return object, becomes this clause's link.
					PushFollow(Follow._dblink_authentication_in_create_database_link_options22055);
					dblink_authentication363 = dblink_authentication();
					PopFollow();
					if (state.failed) return ;
					if ((state.backtracking == 0))
					{
						// The null check only guards the return object; the link is whatever
						// dblink_authentication stored in its ancestorLink.
						plsqlServerLink =  (dblink_authentication363!=null?((PLSQLALLV1Parser.dblink_authentication_return)dblink_authentication363).ancestorLink:default(VEPlSqlServerLink));
					}

					}
					break;

				}

				// Reached once per clause on the real pass, after every token of the clause
				// matched; a clause that throws midway is handled by the catch and never gets
				// here.
				if ((state.backtracking == 0))
				{
					SetAncestorForDBLink(plsqlServerLink);
				}

				}

			}
			catch (RecognitionException ex)
			{
				ReportError(ex);
				Recover(input, ex);
			}
			finally
			{
				LeaveRule("create_database_link_options", 517);
			}

			return ;
		}
		// $ANTLR end "create_database_link_options"

		// $ANTLR start "dblink_authentication"
		// D:\\Perforce\\ExpertV2_Develop\\vetg_definition\\Grammar\\PLSQLALL.g:4483:1: dblink_authentication returns [VEPlSqlServerLink ancestorLink ] : authenticated_key by_key user_name identified_key by_key password_value ;
		[GrammarRule("dblink_authentication")]
		private PLSQLALLV1Parser.dblink_authentication_return dblink_authentication()
		{
			// Parses AUTHENTICATED BY user IDENTIFIED BY password. It returns a scope whose
			// ancestorLink holds the link built from the user name; the password is matched only
			// for syntax.
			EnterRule("dblink_authentication", 518);
			PLSQLALLV1Parser.dblink_authentication_return retval = new PLSQLALLV1Parser.dblink_authentication_return(this);
			// Start is recorded before any token is consumed. Stop is set only after the whole
			// sequence matched, so an early return on state.failed leaves it unset.
			retval.Start = input.LT(1);

			Antlr.Runtime.ParserRuleReturnScope<IToken> user_name365 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);

			try 
			{
				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4487:2: ( authenticated_key by_key user_name identified_key by_key password_value )
				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4488:2: authenticated_key by_key user_name identified_key by_key password_value
				{
				PushFollow(Follow._authenticated_key_in_dblink_authentication22071);
				authenticated_key();
				PopFollow();
				if (state.failed) return retval;
				PushFollow(Follow._by_key_in_dblink_authentication22073);
				by_key();
				PopFollow();
				if (state.failed) return retval;
				PushFollow(Follow._user_name_in_dblink_authentication22081);
				user_name365 = user_name();
				PopFollow();
				if (state.failed) return retval;
				if ((state.backtracking == 0))
				{
					// As in the CONNECT TO form, the link comes from CreateLinksForUserName and is
					// made before IDENTIFIED BY is read; while backtracking ancestorLink is not
					// assigned.
					retval.ancestorLink = CreateLinksForUserName(user_name365);
				}
				PushFollow(Follow._identified_key_in_dblink_authentication22086);
				identified_key();
				PopFollow();
				if (state.failed) return retval;
				PushFollow(Follow._by_key_in_dblink_authentication22088);
				by_key();
				PopFollow();
				if (state.failed) return retval;
				PushFollow(Follow._password_value_in_dblink_authentication22090);
				password_value();
				PopFollow();
				if (state.failed) return retval;

				}

				retval.Stop = input.LT(-1);
			}
			catch (RecognitionException ex)
			{
				ReportError(ex);
				Recover(input, ex);
			}
			finally
			{
				LeaveRule("dblink_authentication", 518);
			}
			return retval;
		}
		// $ANTLR end "dblink_authentication"

		// $ANTLR start "using_connect_clause"
		// D:\\Perforce\\ExpertV2_Develop\\vetg_definition\\Grammar\\PLSQLALL.g:4493:1: using_connect_clause : using_key connect_string ;
		[GrammarRule("using_connect_clause")]
		private void using_connect_clause()
		{
			// Matches USING followed by a connect string; no model call is made in this rule, so
			// the string is not attached to the link item here.
			EnterRule("using_connect_clause", 519);

			try 
			{
				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4497:2: ( using_key connect_string )
				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4498:2: using_key connect_string
				{
				PushFollow(Follow._using_key_in_using_connect_clause22099);
				using_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._connect_string_in_using_connect_clause22101);
				connect_string();
				PopFollow();
				if (state.failed) return ;

				}

			}
			catch (RecognitionException ex)
			{
				ReportError(ex);
				Recover(input, ex);
			}
			finally
			{
				LeaveRule("using_connect_clause", 519);
			}

			return ;
		}
		// $ANTLR end "using_connect_clause"

		// $ANTLR start "connect_string"
		// D:\\Perforce\\ExpertV2_Develop\\vetg_definition\\Grammar\\PLSQLALL.g:4502:1: connect_string : quoted_string ;
		[GrammarRule("connect_string")]
		private void connect_string()
		{
			// A connect string is any quoted_string; its content is not checked here.
			EnterRule("connect_string", 520);

			try 
			{
				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4506:2: ( quoted_string )
				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4507:2: quoted_string
				{
				PushFollow(Follow._quoted_string_in_connect_string22110);
				quoted_string();
				PopFollow();
				if (state.failed) return ;

				}

			}
			catch (RecognitionException ex)
			{
				ReportError(ex);
				Recover(input, ex);
			}
			finally
			{
				LeaveRule("connect_string", 520);
			}

			return ;
		}
		// $ANTLR end "connect_string"

		// $ANTLR start "alter_database_link_statement"
		// D:\\Perforce\\ExpertV2_Develop\\vetg_definition\\Grammar\\PLSQLALL.g:4511:1: alter_database_link_statement : alter_key ( shared_key )? ( public_key )? database_key link_key dblink create_database_link_options ;
		[GrammarRule("alter_database_link_statement")]
		private void alter_database_link_statement()
		{
			// Parses ALTER [SHARED] [PUBLIC] DATABASE LINK name followed by exactly one option
			// clause and no USING. Unlike the create rule it opens no link scope, creates no link
			// item and discards the SHARED, PUBLIC and name results. The option clause still calls
			// SetAncestorForDBLink.
			EnterRule("alter_database_link_statement", 521);

			try 
			{
				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4515:2: ( alter_key ( shared_key )? ( public_key )? database_key link_key dblink create_database_link_options )
				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4515:4: alter_key ( shared_key )? ( public_key )? database_key link_key dblink create_database_link_options
				{
				PushFollow(Follow._alter_key_in_alter_database_link_statement22126);
				alter_key();
				PopFollow();
				if (state.failed) return ;
				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4516:3: ( shared_key )?
				int alt133 = 2;
				// This is the same five-token test as in the create rule, except that the word
				// guards also accept the text database. The fifth-token set keeps only tokens that
				// continue the name or start the option clause, with no end of input, semicolon,
				// slash or USING, because a clause must follow. Example: ALTER DATABASE LINK
				// remote CONNECT ... passes the guards on database, but no branch accepts without
				// the text shared, so alt133 stays 2.
				int LA133_1 = input.LA(1);

				if ((LA133_1 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"shared")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"database")))))
				{
					int LA133_2 = input.LA(2);

					if ((LA133_2 == SQL92_RESERVED_PUBLIC)
					    && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"shared")))
					{
						alt133 = 1;
					}
					else if ((LA133_2 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"shared")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"database")))))
					{
						int LA133_5 = input.LA(3);

						if ((LA133_5 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"shared")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"database")))))
						{
							int LA133_10 = input.LA(4);

							if (((LA133_10 == DELIMITED_ID || LA133_10 == 45 || (LA133_10 >= PLSQL_NON_RESERVED_PIVOT && LA133_10 <= PLSQL_NON_RESERVED_UNPIVOT) || LA133_10 == PLSQL_RESERVED_LOCK || (LA133_10 >= SQL92_RESERVED_CURRENT && LA133_10 <= SQL92_RESERVED_CURSOR) || LA133_10 == SQL92_RESERVED_DELETE || (LA133_10 >= SQL92_RESERVED_EXCEPTION && LA133_10 <= SQL92_RESERVED_FETCH) || LA133_10 == SQL92_RESERVED_PRIOR || LA133_10 == SQL92_RESERVED_TRUE))
							    && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"shared")))
							{
								alt133 = 1;
							}
							else if ((LA133_10 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"shared")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"database")))))
							{
								int LA133_15 = input.LA(5);

								if (((LA133_15 == 9 || LA133_15 == PERIOD || LA133_15 == REGULAR_ID || LA133_15 == SQL92_RESERVED_CONNECT))
								    && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"shared")))
								{
									alt133 = 1;
								}
							}
						}
					}
				}

				switch (alt133) 
				{
				case 1:
					// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4516:3: shared_key
					{
					PushFollow(Follow._shared_key_in_alter_database_link_statement22129);
					shared_key();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}

				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4517:2: ( public_key )?
				int alt134 = 2;
				// PUBLIC is reserved, so one token decides.
				int LA134_1 = input.LA(1);

				if ((LA134_1 == SQL92_RESERVED_PUBLIC))
				{
					alt134 = 1;
				}

				switch (alt134) 
				{
				case 1:
					// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4517:2: public_key
					{
					PushFollow(Follow._public_key_in_alter_database_link_statement22132);
					public_key();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}

				PushFollow(Follow._database_key_in_alter_database_link_statement22136);
				database_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._link_key_in_alter_database_link_statement22138);
				link_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._dblink_in_alter_database_link_statement22140);
				dblink();
				PopFollow();
				if (state.failed) return ;
				// Exactly one option clause is required; it chooses its form from the next token
				// and throws if that is neither CONNECT nor a word reading authenticated.
				PushFollow(Follow._create_database_link_options_in_alter_database_link_statement22142);
				create_database_link_options();
				PopFollow();
				if (state.failed) return ;

				}

			}
			catch (RecognitionException ex)
			{
				ReportError(ex);
				Recover(input, ex);
			}
			finally
			{
				LeaveRule("alter_database_link_statement", 521);
			}

			return ;
		}
		// $ANTLR end "alter_database_link_statement"

		// $ANTLR start "drop_database_statement"
		// D:\\Perforce\\ExpertV2_Develop\\vetg_definition\\Grammar\\PLSQLALL.g:4520:1: drop_database_statement : drop_key database_key ;
		[GrammarRule("drop_database_statement")]
		private void drop_database_statement()
		{
			// Matches DROP DATABASE with nothing after it; only the two keywords are consumed and
			// no model call is made.
			EnterRule("drop_database_statement", 522);

			try 
			{
				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4524:2: ( drop_key database_key )
				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4525:2: drop_key database_key
				{
				PushFollow(Follow._drop_key_in_drop_database_statement22156);
				drop_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._database_key_in_drop_database_statement22158);
				database_key();
				PopFollow();
				if (state.failed) return ;

				}

			}
			catch (RecognitionException ex)
			{
				ReportError(ex);
				Recover(input, ex);
			}
			finally
			{
				LeaveRule("drop_database_statement", 522);
			}

			return ;
		}
		// $ANTLR end "drop_database_statement"

		// $ANTLR start "drop_database_link_statement"
		// D:\\Perforce\\ExpertV2_Develop\\vetg_definition\\Grammar\\PLSQLALL.g:4529:1: drop_database_link_statement : drop_key ( public_key )? database_key link_key dblink ;
		[GrammarRule("drop_database_link_statement")]
		private void drop_database_link_statement()
		{
			// Parses DROP [PUBLIC] DATABASE LINK name. SHARED is not accepted in this form, and no
			// scope is opened and no model call is made in this rule.
			EnterRule("drop_database_link_statement", 523);

			try 
			{
				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4533:2: ( drop_key ( public_key )? database_key link_key dblink )
				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4533:4: drop_key ( public_key )? database_key link_key dblink
				{
				PushFollow(Follow._drop_key_in_drop_database_link_statement22169);
				drop_key();
				PopFollow();
				if (state.failed) return ;
				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4534:2: ( public_key )?
				int alt135 = 2;
				// PUBLIC is reserved, so one token decides whether the optional keyword is
				// consumed.
				int LA135_1 = input.LA(1);

				if ((LA135_1 == SQL92_RESERVED_PUBLIC))
				{
					alt135 = 1;
				}

				switch (alt135) 
				{
				case 1:
					// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4534:2: public_key
					{
					PushFollow(Follow._public_key_in_drop_database_link_statement22171);
					public_key();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}

				PushFollow(Follow._database_key_in_drop_database_link_statement22174);
				database_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._link_key_in_drop_database_link_statement22176);
				link_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._dblink_in_drop_database_link_statement22178);
				dblink();
				PopFollow();
				if (state.failed) return ;

				}

			}
			catch (RecognitionException ex)
			{
				ReportError(ex);
				Recover(input, ex);
			}
			finally
			{
				LeaveRule("drop_database_link_statement", 523);
			}

			return ;
		}
		// $ANTLR end "drop_database_link_statement"

		// $ANTLR start "drop_cluster_statement"
		// D:\\Perforce\\ExpertV2_Develop\\vetg_definition\\Grammar\\PLSQLALL.g:4537:1: drop_cluster_statement : drop_key cluster_key object_name ( including_key tables_key ( cascade_key constraints_key )? )? ;
		[GrammarRule("drop_cluster_statement")]
		private void drop_cluster_statement()
		{
			// Parses DROP CLUSTER name, optionally followed by INCLUDING TABLES and, only after
			// that, CASCADE CONSTRAINTS; no model call is made in this rule.
			EnterRule("drop_cluster_statement", 524);

			try 
			{
				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4541:2: ( drop_key cluster_key object_name ( including_key tables_key ( cascade_key constraints_key )? )? )
				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4541:4: drop_key cluster_key object_name ( including_key tables_key ( cascade_key constraints_key )? )?
				{
				PushFollow(Follow._drop_key_in_drop_cluster_statement22190);
				drop_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._cluster_key_in_drop_cluster_statement22192);
				cluster_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._object_name_in_drop_cluster_statement22194);
				object_name();
				PopFollow();
				if (state.failed) return ;
				// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4542:3: ( including_key tables_key ( cascade_key constraints_key )? )?
				int alt137 = 2;
				int LA137_1 = input.LA(1);

				// INCLUDING and CASCADE are not reserved and arrive as REGULAR_ID, so each option
				// is chosen by comparing the word's text, ignoring case. Example: DROP CLUSTER c
				// INCLUDING TABLES sets alt137 to 1, finds no cascade next and stops. CASCADE
				// CONSTRAINTS without INCLUDING TABLES is left unconsumed.
				if ((LA137_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"including"))))
				{
					alt137 = 1;
				}

				switch (alt137) 
				{
				case 1:
					// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4542:3: including_key tables_key ( cascade_key constraints_key )?
					{
					PushFollow(Follow._including_key_in_drop_cluster_statement22199);
					including_key();
					PopFollow();
					if (state.failed) return ;
					PushFollow(Follow._tables_key_in_drop_cluster_statement22201);
					tables_key();
					PopFollow();
					if (state.failed) return ;
					// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4544:3: ( cascade_key constraints_key )?
					int alt136 = 2;
					int LA136_1 = input.LA(1);

					// Checked only inside the INCLUDING TABLES branch, which makes CASCADE
					// CONSTRAINTS depend on it.
					if ((LA136_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"cascade"))))
					{
						alt136 = 1;
					}

					switch (alt136) 
					{
					case 1:
						// D:\Perforce\ExpertV2_Develop\vetg_definition\Grammar\PLSQLALL.g:4544:3: cascade_key constraints_key
						{
						PushFollow(Follow._cascade_key_in_drop_cluster_statement22204);
						cascade_key();
						PopFollow();
						if (state.failed) return ;
						PushFollow(Follow._constraints_key_in_drop_cluster_statement22206);
						constraints_key();
						PopFollow();
						if (state.failed) return ;

						}
						break;

					}

					}
					break;

				}

				}

			}
			catch (RecognitionException ex)
			{
				// As in the other rules, the error is reported and recovered from here, and
				// LeaveRule in finally still runs.
				ReportError(ex);
				Recover(input, ex);
			}
			finally
			{
				LeaveRule("drop_cluster_statement", 524);
			}

			return ;
		}
		// $ANTLR end "drop_cluster_statement"
		#endregion Rules
	}
}
