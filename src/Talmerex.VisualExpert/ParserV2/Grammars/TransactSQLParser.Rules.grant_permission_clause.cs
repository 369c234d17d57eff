/*
 * Recognises one grant-permission statement from the token stream by recursive descent. It matches
 * the grant keyword, then picks either the all form or a comma-separated permission list. Next
 * come optional ON targets with their principals, and last the optional WITH GRANT OPTION, AS
 * principal and semicolon. Each sub-rule call is wrapped in PushFollow and PopFollow, so error
 * recovery knows which tokens may follow at that point. After every call a state.failed check
 * makes a failed sub-rule unwind at once while backtracking, and outside backtracking errors reach
 * the catch block, while LeaveRule always runs last.
 */
#pragma warning disable
// $ANTLR 3.4 TransactSQL.g 2026-10-26 11:26:35

// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 168, 219
#pragma warning disable 162

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	#region Imports
	using Antlr.Runtime;
	using IList = System.Collections.IList;
	using ArrayList = System.Collections.ArrayList;

	using IDictionary = System.Collections.IDictionary;
	using Hashtable = System.Collections.Hashtable;


	#endregion Imports

	public partial  class TransactSQLParser : BaseParser
	{
		/// <summary>
		/// Parses grant_permission_clause and returns nothing; the tokens it consumes from input
		/// are its effect. Failure shows either as state.failed when backtracking or as a reported
		/// and recovered RecognitionException otherwise. For example, GRANT SELECT, UPDATE ON
		/// OBJECT::t TO u WITH GRANT OPTION; is read as the grant keyword, a two-item permission
		/// list, one class-qualified target, the principal u, the option clause and the closing
		/// semicolon.
		/// </summary>
		[GrammarRule("grant_permission_clause")]
		private void grant_permission_clause()
		{
			// EnterRule is paired with LeaveRule in the finally block, so the pair stays balanced
			// on every exit, including each early return on state.failed.
			EnterRule("grant_permission_clause", 69);

			try
			{
				// ReverseEngineering/Grammars/TransactSQL.g:1118:3: ( grant_key ( all_key ( privileges_key )? | permission_clause ( COMMA permission_clause )* ) ( on_key ( class_clause ':' ':' )? securable_clause )? to_key principal_clause ( COMMA ( on_key ( class_clause ':' ':' )? securable_clause )? to_key principal_clause )* ( with_key grant_key option_key )? ( as_key principal_clause )? ( SEMICOLON )? )
				// ReverseEngineering/Grammars/TransactSQL.g:1119:3: grant_key ( all_key ( privileges_key )? | permission_clause ( COMMA permission_clause )* ) ( on_key ( class_clause ':' ':' )? securable_clause )? to_key principal_clause ( COMMA ( on_key ( class_clause ':' ':' )? securable_clause )? to_key principal_clause )* ( with_key grant_key option_key )? ( as_key principal_clause )? ( SEMICOLON )?
				{
				PushFollow(Follow._grant_key_in_grant_permission_clause4495);
				grant_key();

				PopFollow();


				// While backtracking, a failed sub-rule only sets state.failed, and returning here
				// stops the rest of the statement being tried on a bad prefix. Outside
				// backtracking a failure throws instead.
				if (state.failed) return ;

				// ReverseEngineering/Grammars/TransactSQL.g:1120:3: ( all_key ( privileges_key )? | permission_clause ( COMMA permission_clause )* )
				int alt112 = 2;
				try
				{
					// The first token after grant decides between alternative 1 (all, optionally
					// followed by privileges) and alternative 2 (a permission list).
					int LA112_0 = input.LA(1);

					// Token type 5 is not enough on its own to choose the all form, so the
					// syntactic predicate synpred111 parses ahead speculatively and rewinds before
					// alternative 1 is accepted.
					if ((LA112_0 == 5) && (EvaluatePredicate(synpred111_TransactSQL_fragment)))
					{
					   alt112 = 1;
					}
					else if ((LA112_0 == 6 || LA112_0 == 44 || LA112_0 == VIEW))
					{
					   alt112 = 2;
					}
					else if ((LA112_0 == NonQuotedIdentifier) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "KILL") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CONNECT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "UNSAFE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "IMPERSONATE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CONTROL") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "AUTHENTICATE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "BACKUP") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CHECKPOINT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SHOWPLAN") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SUBSCRIBE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SHUTDOWN") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "UNMASK") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SEND") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "TAKE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "external") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ADMINISTER") ))
					{
					   alt112 = 2;
					}
					else if ((LA112_0 == 58 || LA112_0 == 74 || LA112_0 == 143 || (LA112_0 >= RECEIVE && LA112_0 <= REFERENCES) || LA112_0 == SELECT || LA112_0 == UPDATE))
					{
					   alt112 = 2;
					}
					else
					{
						// Under backtracking no exception is raised; the failure is flagged and
						// the surrounding predicate sees it. Otherwise a NoViableAltException is
						// thrown and handled by the catch block below.
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d112s0 =
							new NoViableAltException("", 245, 0, input);

						throw nvae_d112s0;
					}

				}
				finally
				{
				}
				switch (alt112)
				{
					case 1 :
						// ReverseEngineering/Grammars/TransactSQL.g:1121:5: all_key ( privileges_key )?
						{
						PushFollow(Follow._all_key_in_grant_permission_clause4504);
						all_key();

						PopFollow();


						// A failed all_key under backtracking ends the rule here, before
						// privileges is considered.
						if (state.failed) return ;

						// ReverseEngineering/Grammars/TransactSQL.g:1122:5: ( privileges_key )?
						int alt110 = 2;
						try
						{
							int LA110_0 = input.LA(1);

							// Privileges is recognised as a NonQuotedIdentifier whose text matches
							// case-insensitively, so both ALL and ALL PRIVILEGES are accepted. Any
							// other following token leaves alt110 at 2 and nothing more is
							// consumed here.
							if ((LA110_0 == NonQuotedIdentifier) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "PRIVILEGES") ))
							{
							    alt110 = 1;
							}
						}
						finally
						{
						}

						switch (alt110)
						{
							case 1 :
								// ReverseEngineering/Grammars/TransactSQL.g:0:0: privileges_key
								{
								PushFollow(Follow._privileges_key_in_grant_permission_clause4507);
								privileges_key();

								PopFollow();


								if (state.failed) return ;

								}
								break;

						}


						}
						break;
					case 2 :
						// ReverseEngineering/Grammars/TransactSQL.g:1123:5: permission_clause ( COMMA permission_clause )*
						{
						// The list form needs at least one permission_clause before any comma.
						PushFollow(Follow._permission_clause_in_grant_permission_clause4515);
						permission_clause();

						PopFollow();


						if (state.failed) return ;

						// ReverseEngineering/Grammars/TransactSQL.g:1124:5: ( COMMA permission_clause )*
						try
						{
							// Each pass consumes one comma and one more permission, and the loop
							// ends on the first token that is not a comma. SELECT, INSERT, DELETE
							// therefore makes two passes. After a trailing comma,
							// permission_clause must still succeed, so a comma directly before ON
							// or TO fails.
							for ( ; ; )
							{
							    int alt111 = 2;
							    try
							    {
								    int LA111_0 = input.LA(1);

								    if ( (LA111_0 == COMMA) )
								    {
								        alt111 = 1;
								    }


								}
								finally
								{
								}

								if ( alt111 == 1 )
							    {
							    	    // ReverseEngineering/Grammars/TransactSQL.g:1124:7: COMMA permission_clause
							    	    Match(input,COMMA,Follow._COMMA_in_grant_permission_clause4518); if (state.failed) return ;
							    	    PushFollow(Follow._permission_clause_in_grant_permission_clause4520);
							    	    permission_clause();

							    	    PopFollow();


							    	    if (state.failed) return ;

							    }
							    else
							    {
							    	    break;
							    }
							}

						}
						finally
						{
						}


						}
						break;

				}


				// ReverseEngineering/Grammars/TransactSQL.g:1127:3: ( on_key ( class_clause ':' ':' )? securable_clause )?
				int alt115 = 2;
				try
				{
					// The ON target is optional and is detected by the ON token alone, with no
					// further lookahead.
					int LA115_0 = input.LA(1);

					if ( (LA115_0 == ON) )
					{
					    alt115 = 1;
					}
				}
				finally
				{
				}

				switch (alt115)
				{
					case 1 :
						// ReverseEngineering/Grammars/TransactSQL.g:1127:5: on_key ( class_clause ':' ':' )? securable_clause
						{
						PushFollow(Follow._on_key_in_grant_permission_clause4529);
						on_key();

						PopFollow();


						if (state.failed) return ;

						// ReverseEngineering/Grammars/TransactSQL.g:1128:7: ( class_clause ':' ':' )?
						int alt113 = 2;
						try
						{
							// Two tokens of lookahead decide whether a class name and two colons
							// come before the securable. For an identifier, the first token's text
							// must be a class word that fits the second token: APPLICATION,
							// MESSAGE, SEARCH, FULLTEXT or server before another identifier;
							// AVAILABILITY before GROUP; SYMMETRIC or asymmetric before KEY; or a
							// one-word class such as OBJECT before a colon. OBJECT::t takes the
							// class branch, while a bare name t matches none of these words and
							// goes straight to securable_clause.
							switch ( input.LA(1) ) 
						    {
						        case NonQuotedIdentifier:
						    		{
						    		int LA113_1 = input.LA(2);

						    		if ( (LA113_1 == NonQuotedIdentifier) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "APPLICATION") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MESSAGE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SEARCH") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FULLTEXT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "server") ))
						    		{
						    		    alt113 = 1;
						    		}
						    		else if ( (LA113_1 == GROUP) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "AVAILABILITY") ))
						    		{
						    		    alt113 = 1;
						    		}
						    		else if ( (LA113_1 == KEY) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SYMMETRIC") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "asymmetric") ))
						    		{
						    		    alt113 = 1;
						    		}
						    		else if ( (LA113_1 == COLON) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "certificate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SERVICE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "role") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CONTRACT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ENDPOINT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "OBJECT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ASSEMBLY") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "server") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "login") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ROUTE") ))
						    		{
						    		    alt113 = 1;
						    		}
						    		}
						    		break;
						        // Token types 218, 290 and 272 select the class branch only with a
						        // given second token: an identifier, SCHEMA or a colon
						        // respectively.
						        case 218:
						    		{
						    		int LA113_2 = input.LA(2);

						    		if ( (LA113_2 == NonQuotedIdentifier) )
						    		{
						    		    alt113 = 1;
						    		}
						    		}
						    		break;
						        case 290:
						    		{
						    		int LA113_3 = input.LA(2);

						    		if ( (LA113_3 == SCHEMA) )
						    		{
						    		    alt113 = 1;
						    		}
						    		}
						    		break;
						        // Token type 53 and SCHEMA select the class branch on the first
						        // token alone, without checking what follows.
						        case 53:
						        case SCHEMA:
						    		{
						    		alt113 = 1;
						    		}
						    		break;
						        case 272:
						    		{
						    		int LA113_6 = input.LA(2);

						    		if ( (LA113_6 == COLON) )
						    		{
						    		    alt113 = 1;
						    		}
						    		}
						    		break;
						    }

						}
						finally
						{
						}

						// When no case above matched, alt113 is still 2 and the class prefix is
						// skipped.
						switch (alt113)
						{
							case 1 :
								// ReverseEngineering/Grammars/TransactSQL.g:0:0: class_clause ':' ':'
								{
								PushFollow(Follow._class_clause_in_grant_permission_clause4532);
								class_clause();

								PopFollow();


								if (state.failed) return ;

								// The separator is matched as two COLON tokens in a row, not as
								// one combined token. Both must be present once class_clause has
								// succeeded.
								Match(input,COLON,Follow._COLON_in_grant_permission_clause4534); if (state.failed) return ;

								Match(input,COLON,Follow._COLON_in_grant_permission_clause4536); if (state.failed) return ;

								}
								break;

						}


						// Once ON has been consumed, a securable_clause is required whether or not
						// a class prefix was read.
						PushFollow(Follow._securable_clause_in_grant_permission_clause4540);
						securable_clause();

						PopFollow();


						if (state.failed) return ;

						}
						break;

				}


				// TO and one principal are required in every statement, with or without an ON
				// target.
				PushFollow(Follow._to_key_in_grant_permission_clause4544);
				to_key();

				PopFollow();


				if (state.failed) return ;

				PushFollow(Follow._principal_clause_in_grant_permission_clause4546);
				principal_clause();

				PopFollow();


				if (state.failed) return ;

				// ReverseEngineering/Grammars/TransactSQL.g:1130:3: ( COMMA ( on_key ( class_clause ':' ':' )? securable_clause )? to_key principal_clause )*
				try
				{
					// Each further comma opens another target group: an optional ON target
					// followed by a required TO and principal. For example, GRANT SELECT ON a TO
					// u, ON b TO v makes one pass. Any comma here is taken as the start of a
					// group, so it must be followed by ON or TO.
					for ( ; ; )
					{
					    int alt119 = 2;
					    try
					    {
						    int LA119_0 = input.LA(1);

						    if ( (LA119_0 == COMMA) )
						    {
						        alt119 = 1;
						    }


						}
						finally
						{
						}

						if ( alt119 == 1 )
					    {
					    	    // ReverseEngineering/Grammars/TransactSQL.g:1130:5: COMMA ( on_key ( class_clause ':' ':' )? securable_clause )? to_key principal_clause
					    	    Match(input,COMMA,Follow._COMMA_in_grant_permission_clause4549); if (state.failed) return ;
					    	    // ReverseEngineering/Grammars/TransactSQL.g:1131:7: ( on_key ( class_clause ':' ':' )? securable_clause )?
					    	    int alt117 = 2;
					    	    try
					    	    {
					    	    	int LA117_0 = input.LA(1);

					    	    	// As in the first group, the ON part is chosen by the ON token
					    	    	// alone.
					    	    	if ( (LA117_0 == ON) )
					    	    	{
					    	    	    alt117 = 1;
					    	    	}
					    	    }
					    	    finally
					    	    {
					    	    }

					    	    switch (alt117)
					    	    {
					    	    	case 1 :
					    	    		// ReverseEngineering/Grammars/TransactSQL.g:1132:9: on_key ( class_clause ':' ':' )? securable_clause
					    	    		{
					    	    		PushFollow(Follow._on_key_in_grant_permission_clause4553);
					    	    		on_key();

					    	    		PopFollow();


					    	    		if (state.failed) return ;

					    	    		// ReverseEngineering/Grammars/TransactSQL.g:1133:11: ( class_clause ':' ':' )?
					    	    		int alt116 = 2;
					    	    		try
					    	    		{
					    	    			// This prediction uses the same tests as the one for
					    	    			// the first group. A change to either one changes
					    	    			// which class prefixes are accepted in that position
					    	    			// only.
					    	    			switch ( input.LA(1) ) 
					    	    		    {
					    	    		        case NonQuotedIdentifier:
					    	    		    		{
					    	    		    		int LA116_1 = input.LA(2);

					    	    		    		if ( (LA116_1 == NonQuotedIdentifier) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "APPLICATION") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MESSAGE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SEARCH") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FULLTEXT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "server") ))
					    	    		    		{
					    	    		    		    alt116 = 1;
					    	    		    		}
					    	    		    		else if ( (LA116_1 == GROUP) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "AVAILABILITY") ))
					    	    		    		{
					    	    		    		    alt116 = 1;
					    	    		    		}
					    	    		    		else if ( (LA116_1 == KEY) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SYMMETRIC") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "asymmetric") ))
					    	    		    		{
					    	    		    		    alt116 = 1;
					    	    		    		}
					    	    		    		else if ( (LA116_1 == COLON) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "certificate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SERVICE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "role") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CONTRACT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ENDPOINT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "OBJECT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ASSEMBLY") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "server") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "login") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ROUTE") ))
					    	    		    		{
					    	    		    		    alt116 = 1;
					    	    		    		}
					    	    		    		}
					    	    		    		break;
					    	    		        case 218:
					    	    		    		{
					    	    		    		int LA116_2 = input.LA(2);

					    	    		    		if ( (LA116_2 == NonQuotedIdentifier) )
					    	    		    		{
					    	    		    		    alt116 = 1;
					    	    		    		}
					    	    		    		}
					    	    		    		break;
					    	    		        case 290:
					    	    		    		{
					    	    		    		int LA116_3 = input.LA(2);

					    	    		    		if ( (LA116_3 == SCHEMA) )
					    	    		    		{
					    	    		    		    alt116 = 1;
					    	    		    		}
					    	    		    		}
					    	    		    		break;
					    	    		        case 53:
					    	    		        case SCHEMA:
					    	    		    		{
					    	    		    		alt116 = 1;
					    	    		    		}
					    	    		    		break;
					    	    		        case 272:
					    	    		    		{
					    	    		    		int LA116_6 = input.LA(2);

					    	    		    		if ( (LA116_6 == COLON) )
					    	    		    		{
					    	    		    		    alt116 = 1;
					    	    		    		}
					    	    		    		}
					    	    		    		break;
					    	    		    }

					    	    		}
					    	    		finally
					    	    		{
					    	    		}

					    	    		switch (alt116)
					    	    		{
					    	    			case 1 :
					    	    				// ReverseEngineering/Grammars/TransactSQL.g:0:0: class_clause ':' ':'
					    	    				{
					    	    				PushFollow(Follow._class_clause_in_grant_permission_clause4556);
					    	    				class_clause();

					    	    				PopFollow();


					    	    				if (state.failed) return ;

					    	    				// The two colons after a class name in a repeated
					    	    				// group are matched separately, just as in the first
					    	    				// group.
					    	    				Match(input,COLON,Follow._COLON_in_grant_permission_clause4558); if (state.failed) return ;

					    	    				Match(input,COLON,Follow._COLON_in_grant_permission_clause4560); if (state.failed) return ;

					    	    				}
					    	    				break;

					    	    		}


					    	    		PushFollow(Follow._securable_clause_in_grant_permission_clause4564);
					    	    		securable_clause();

					    	    		PopFollow();


					    	    		if (state.failed) return ;

					    	    		}
					    	    		break;

					    	    }


					    	    // Even after ON, the group still needs TO and a principal before
					    	    // the loop looks for another comma.
					    	    PushFollow(Follow._to_key_in_grant_permission_clause4568);
					    	    to_key();

					    	    PopFollow();


					    	    if (state.failed) return ;

					    	    PushFollow(Follow._principal_clause_in_grant_permission_clause4570);
					    	    principal_clause();

					    	    PopFollow();


					    	    if (state.failed) return ;

					    }
					    else
					    {
					    	    break;
					    }
					}

				}
				finally
				{
				}


				// ReverseEngineering/Grammars/TransactSQL.g:1138:3: ( with_key grant_key option_key )?
				int alt120 = 2;
				try
				{
					// The option clause is predicted from three tokens: WITH, then any identifier,
					// then OPTION. A WITH that is not followed by this shape is left unconsumed.
					// grant_key then checks that the middle identifier is the grant keyword.
					int LA120_0 = input.LA(1);

					if ( (LA120_0 == WITH) )
					{
						int LA120_1 = input.LA(2);

						if ( (LA120_1 == NonQuotedIdentifier) )
						{
							int LA120_3 = input.LA(3);

							if ( (LA120_3 == OPTION) )
							{
							    alt120 = 1;
							}
						}
					}
				}
				finally
				{
				}

				switch (alt120)
				{
					case 1 :
						// ReverseEngineering/Grammars/TransactSQL.g:1139:5: with_key grant_key option_key
						{
						// These three sub-rules are called in order, and any failure under
						// backtracking returns before the next one runs.
						PushFollow(Follow._with_key_in_grant_permission_clause4578);
						with_key();

						PopFollow();


						if (state.failed) return ;

						PushFollow(Follow._grant_key_in_grant_permission_clause4580);
						grant_key();

						PopFollow();


						if (state.failed) return ;

						PushFollow(Follow._option_key_in_grant_permission_clause4582);
						option_key();

						PopFollow();


						if (state.failed) return ;

						}
						break;

				}


				// ReverseEngineering/Grammars/TransactSQL.g:1141:3: ( as_key principal_clause )?
				int alt121 = 2;
				try
				{
					// The optional AS part is detected by the AS token alone and then needs a
					// principal_clause.
					int LA121_0 = input.LA(1);

					if ( (LA121_0 == AS) )
					{
					    alt121 = 1;
					}
				}
				finally
				{
				}

				switch (alt121)
				{
					case 1 :
						// ReverseEngineering/Grammars/TransactSQL.g:1142:5: as_key principal_clause
						{
						PushFollow(Follow._as_key_in_grant_permission_clause4587);
						as_key();

						PopFollow();


						if (state.failed) return ;

						PushFollow(Follow._principal_clause_in_grant_permission_clause4589);
						principal_clause();

						PopFollow();


						if (state.failed) return ;

						}
						break;

				}


				// ReverseEngineering/Grammars/TransactSQL.g:1144:3: ( SEMICOLON )?
				int alt122 = 2;
				try
				{
					// A semicolon is consumed only when synpred112 succeeds on a speculative
					// parse, so the choice depends on that predicate and not on the token alone.
					// Otherwise the semicolon stays in the input for the caller.
					int LA122_0 = input.LA(1);

					if ( (LA122_0 == SEMICOLON) )
					{
						int LA122_1 = input.LA(2);

						if ( (EvaluatePredicate(synpred112_TransactSQL_fragment)) )
						{
						    alt122 = 1;
						}
					}
				}
				finally
				{
				}

				switch (alt122)
				{
					case 1 :
						// ReverseEngineering/Grammars/TransactSQL.g:0:0: SEMICOLON
						{
						// Matching cannot fail here outside backtracking, because the prediction
						// has already seen SEMICOLON at this position.
						Match(input,SEMICOLON,Follow._SEMICOLON_in_grant_permission_clause4600); if (state.failed) return ;

						}
						break;

				}


				}

			}
			catch (RecognitionException e) 
			{
				// ReportError records the problem, and Recover skips tokens using the follow sets
				// pushed above. Parsing then resumes after the malformed statement instead of
				// stopping.
				ReportError(e);
				Recover(input,e);
			}
			finally
			{
				// LeaveRule runs on success, on an early return and after recovery alike, matching
				// the EnterRule call at the start of the method.
				LeaveRule("grant_permission_clause", 69);
				
			}
		}

		// $ANTLR end "grant_permission_clause"

	}
}
