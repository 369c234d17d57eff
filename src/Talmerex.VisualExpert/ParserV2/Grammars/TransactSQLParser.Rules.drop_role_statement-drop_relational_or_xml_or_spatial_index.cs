/*
 * Recognises DROP ROLE, DROP FUNCTION and DROP INDEX statements by recursive descent over the
 * token stream, with one method per grammar rule. Each statement method captures its first token
 * and creates a drop item before matching anything. It records dependency links right after each
 * object name is parsed, then passes the token and item to CloseDropItemScope once the optional
 * semicolon has been handled. Every side effect is guarded by state.backtracking == 0, so
 * speculative passes made by syntactic predicates only test whether the input matches and record
 * nothing. DROP INDEX hands each listed index to a sub-rule, and for the ON form
 * drop_relational_or_xml_or_spatial_index records the links.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
	using System.Collections.Generic;
	using Talmerex.VisualExpert.Common;
	using Talmerex.VisualExpert.Common.Model;
	using Talmerex.VisualExpert.ParserV2;
	using Talmerex.VisualExpert.ParserV2.Model;
	using Antlr.Runtime;

	public partial class TransactSQLParser : BaseParser
	{
		// $ANTLR start "drop_role_statement"
		// TransactSQL_fragment.g:3551:1: drop_role_statement : drop_key role_key ( if_key exists_key )? role_name ( SEMICOLON )? ;
		/// <summary>
		/// Antlr rule drop_role_statement.
		/// </summary>
		[GrammarRuleAttribute("drop_role_statement")]
		private void drop_role_statement()
		{
			// Paired with LeaveRule in the finally block, which also runs on the early returns
			// that follow a failed match.
			EnterRule("drop_role_statement", 311);
			ParserRuleReturnScope<IToken> role_name195 = default(ParserRuleReturnScope<IToken>);

			IToken item = null;
			VEParserItemBase item2 = null;

			// Items and links are made only outside speculation; during backtracking the same
			// method is run by predicates and must not create anything.
			if ((state.backtracking == 0))
			{
				// LT(1) is read before drop_key consumes anything, so item is the first token of
				// the statement and marks where the drop scope begins when CloseDropItemScope is
				// called.
				item = input.LT(1);
				item2 = CreateDropStatementItem(VEItemType.Statement, VEItemType.Undefined);
			}

			try
			{
				// TransactSQL_fragment.g:3553:3: ( drop_key role_key ( if_key exists_key )? role_name ( SEMICOLON )? )
				// TransactSQL_fragment.g:3553:5: drop_key role_key ( if_key exists_key )? role_name ( SEMICOLON )?
				{
					// Each sub-rule call pushes its follow set so that Recover can resynchronise
					// on tokens that may legally come next; a PopFollow must match every push.
					PushFollow(Follow._drop_key_in_drop_role_statement28246);
					drop_key();

					PopFollow();
					// While backtracking, a mismatch is signalled through state.failed instead of
					// an exception, and returning at once lets the predicate that started the
					// speculation see the failure.
					if (state.failed)  return ;

					PushFollow(Follow._role_key_in_drop_role_statement28248);
					role_key();

					PopFollow();
					if (state.failed)  return ;

					// TransactSQL_fragment.g:3553:23: ( if_key exists_key )?
					int alt573 = 2;
				// One token of lookahead decides the optional IF EXISTS: only an IF token selects
				// it, and EXISTS is then required, so IF followed by anything else is a mismatch
				// rather than being taken as the role name.
				int LA573_0 = ((IIntStream)input).LA(1);

				try
				{
					switch (LA573_0)
					{
					case IF:
						{
							alt573 = 1;
						}
						break;
					}
				}
				finally
				{
					if (state.backtracking > 0)
					{
					}
				}

				switch (alt573)
				{
				case 1:
					// TransactSQL_fragment.g:3553:25: if_key exists_key
					{
						Match(input, IF, Follow._IF_in_drop_role_statement28251); if (state.failed)  return ;

						Match(input, EXISTS, Follow._EXISTS_in_drop_role_statement28253); if (state.failed)  return ;

					}
					break;

				}

					PushFollow(Follow._role_name_in_drop_role_statement28259);
					// The returned scope spans the tokens of the role name and is the only input
					// the link builder receives.
					role_name195 = role_name();

					PopFollow();
					if (state.failed)  return ;

					if ((state.backtracking == 0))
					{
						// Links are built as soon as the name is parsed, before the optional
						// semicolon is looked at.
						List<VETSqlServerLink> links = CreateDropRoleLinks(role_name195);
						AddLinksToCollection(links);
					}

					// TransactSQL_fragment.g:3555:3: ( SEMICOLON )?
					int alt574 = 2;
				int LA574_0 = ((IIntStream)input).LA(1);

				try
				{
					// A semicolon is consumed only if synpred574 confirms it in a speculative
					// pass; otherwise alt574 stays 2 and the semicolon is left for the enclosing
					// rule.
					if ((LA574_0 == SEMICOLON))
					{
						int LA574_1 = ((IIntStream)input).LA(2);

						try
						{
							if (EvaluatePredicate(synpred574_TransactSQL_fragment))
							{
								alt574 = 1;
							}
						}
						finally
						{
							if (state.backtracking > 0)
							{
							}
						}
					}
				}
				finally
				{
					if (state.backtracking > 0)
					{
					}
				}

				switch (alt574)
				{
				case 1:
					// TransactSQL_fragment.g:3555:3: SEMICOLON
					{
						Match(input, SEMICOLON, Follow._SEMICOLON_in_drop_role_statement28268); if (state.failed)  return ;

					}
					break;

				}


					if ((state.backtracking == 0))
					{
						// Closes the scope opened by item2 at the statement's first token; it is
						// reached only when every match in the rule succeeded.
						CloseDropItemScope(item, item2);
					}

				}
			}
			catch (RecognitionException re)
			{
				// ReportError records the problem and Recover skips tokens using the pushed follow
				// sets, after which the method returns normally so the caller keeps parsing.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("drop_role_statement", 311);
				
			}
			return ;
		}
		// $ANTLR end "drop_role_statement"

		// $ANTLR start "drop_function_statement"
		// TransactSQL_fragment.g:3588:1: drop_function_statement : drop_key function_key ( if_key exists_key )? function_name ( COMMA function_name )* ( SEMICOLON )? ;
		/// <summary>
		/// Antlr rule drop_function_statement.
		/// </summary>
		[GrammarRuleAttribute("drop_function_statement")]
		private void drop_function_statement()
		{
			EnterRule("drop_function_statement", 312);
			ParserRuleReturnScope<IToken> function_name196 = default(ParserRuleReturnScope<IToken>);
			// Reused for every name after the first; it holds only the latest name, which is
			// enough because that name's links are added before the next iteration.
			ParserRuleReturnScope<IToken> function_name197 = default(ParserRuleReturnScope<IToken>);

			IToken item = null;
			VEParserItemBase item2 = null;

			if ((state.backtracking == 0))
			{
				// Captures the statement's first token before drop_key consumes it, so that it can
				// later be passed with item2 to CloseDropItemScope.
				item = input.LT(1);
				item2 = CreateDropStatementItem(VEItemType.Statement, VEItemType.Undefined);
			}

			try
			{
				// TransactSQL_fragment.g:3590:3: ( drop_key function_key ( if_key exists_key )? function_name ( COMMA function_name )* ( SEMICOLON )? )
				// TransactSQL_fragment.g:3590:5: drop_key function_key ( if_key exists_key )? function_name ( COMMA function_name )* ( SEMICOLON )?
				{
					PushFollow(Follow._drop_key_in_drop_function_statement28292);
					drop_key();

					PopFollow();
					if (state.failed)  return ;

					PushFollow(Follow._function_key_in_drop_function_statement28294);
					function_key();

					PopFollow();
					if (state.failed)  return ;

					// TransactSQL_fragment.g:3590:27: ( if_key exists_key )?
					int alt576 = 2;
				// As in the role rule, a single IF token commits to IF EXISTS, and EXISTS must
				// then follow.
				int LA576_0 = ((IIntStream)input).LA(1);

				try
				{
					switch (LA576_0)
					{
					case IF:
						{
							alt576 = 1;
						}
						break;
					}
				}
				finally
				{
					if (state.backtracking > 0)
					{
					}
				}

				switch (alt576)
				{
				case 1:
					// TransactSQL_fragment.g:3590:29: if_key exists_key
					{
						Match(input, IF, Follow._IF_in_drop_function_statement28297); if (state.failed)  return ;

						Match(input, EXISTS, Follow._EXISTS_in_drop_function_statement28299); if (state.failed)  return ;

					}
					break;

				}

					PushFollow(Follow._function_name_in_drop_function_statement28305);
					function_name196 = function_name();

					PopFollow();
					if (state.failed)  return ;

					if ((state.backtracking == 0))
					{
						// The first name is handled outside the loop because the grammar requires
						// at least one function name.
						List<VETSqlServerLink> links = CreateDropFunctionLinks(function_name196);
						AddLinksToCollection(links);
					}

					// TransactSQL_fragment.g:3597:3: ( COMMA function_name )*
					bool loop577 = true;
					// The loop continues while the next token is a COMMA; the comma commits to
					// another function_name, so a comma followed by a semicolon or keyword is a
					// mismatch.
					do
					{
						int alt577 = 2;
						int LA577_0 = ((IIntStream)input).LA(1);

						try
						{
							if ((LA577_0 == COMMA))
							{
								alt577 = 1;
							}
						}
						finally
						{
							if (state.backtracking > 0)
							{
							}
						}

						switch (alt577)
						{
						case 1:
							// TransactSQL_fragment.g:3597:5: COMMA function_name
							{
								Match(input, COMMA, Follow._COMMA_in_drop_function_statement28309); if (state.failed)  return ;

								PushFollow(Follow._function_name_in_drop_function_statement28313);
								function_name197 = function_name();

								PopFollow();
								if (state.failed)  return ;

								if ((state.backtracking == 0))
								{
									// Each further name gets its own link list, so the number of
									// CreateDropFunctionLinks calls equals the number of names in
									// the statement.
									List<VETSqlServerLink> links = CreateDropFunctionLinks(function_name197);
									AddLinksToCollection(links);
								}

							}
							break;

						default:
							// Any token other than COMMA ends the list without being consumed.
							loop577 = false;
							break;
						}
					}
					while (loop577);

					// TransactSQL_fragment.g:3604:3: ( SEMICOLON )?
					int alt578 = 2;
					int LA578_0 = ((IIntStream)input).LA(1);

					try
					{
						if ((LA578_0 == SEMICOLON))
						{
							int LA578_1 = ((IIntStream)input).LA(2);

							try
							{
								// The semicolon is taken only when synpred575 succeeds; otherwise
								// it is left for the enclosing rule.
								if (EvaluatePredicate(synpred575_TransactSQL_fragment))
								{
									alt578 = 1;
								}
							}
							finally
							{
								if (state.backtracking > 0)
								{
								}
							}
						}
					}
					finally
					{
						if (state.backtracking > 0)
						{
						}
					}

					switch (alt578)
					{
					case 1:
						// TransactSQL_fragment.g:3604:3: SEMICOLON
						{
							Match(input, SEMICOLON, Follow._SEMICOLON_in_drop_function_statement28324); if (state.failed)  return ;

						}
						break;

					}


					if ((state.backtracking == 0))
					{
						// Runs after the whole name list and the optional semicolon, so the drop
						// scope covers every function in the statement.
						CloseDropItemScope(item, item2);
					}

				}
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("drop_function_statement", 312);
				
			}
			return ;
		}
		// $ANTLR end "drop_function_statement"



		// $ANTLR start "drop_index_statement"
		// TransactSQL_fragment.g:3642:1: drop_index_statement : drop_key index_key ( if_key exists_key )? ( ( relational_index ON )=> drop_relational_or_xml_or_spatial_index ( COMMA drop_relational_or_xml_or_spatial_index )* | drop_backward_compatible_index ( COMMA drop_backward_compatible_index )* ) ( SEMICOLON )? ;
		/// <summary>
		/// Antlr rule drop_index_statement.
		/// </summary>
		[GrammarRuleAttribute("drop_index_statement")]
		private void drop_index_statement()
		{
			EnterRule("drop_index_statement", 313);
			IToken item = null;
			VEParserItemBase item2 = null;

			if ((state.backtracking == 0))
			{
				// The first token is captured before drop_key consumes it; it is later passed with
				// item2 to CloseDropItemScope.
				item = input.LT(1);
				item2 = CreateDropStatementItem(VEItemType.Statement, VEItemType.Undefined);
			}

			try
			{
				// TransactSQL_fragment.g:3644:3: ( drop_key index_key ( if_key exists_key )? ( ( relational_index ON )=> drop_relational_or_xml_or_spatial_index ( COMMA drop_relational_or_xml_or_spatial_index )* | drop_backward_compatible_index ( COMMA drop_backward_compatible_index )* ) ( SEMICOLON )? )
				{
					PushFollow(Follow._drop_key_in_drop_index_statement28348);
					drop_key();

					PopFollow();
					if (state.failed)  return ;

					PushFollow(Follow._index_key_in_drop_index_statement28350);
					index_key();

					PopFollow();
					if (state.failed)  return ;

					// TransactSQL_fragment.g:3646:3: ( if_key exists_key )?
					int alt579 = 2;
					// As in the other drop rules, an IF token at this point commits to IF EXISTS.
					int LA579_0 = ((IIntStream)input).LA(1);

					try
					{
						switch (LA579_0)
						{
						case IF:
							{
								alt579 = 1;
							}
							break;
						}
					}
					finally
					{
						if (state.backtracking > 0)
						{
						}
					}

					switch (alt579)
					{
					case 1:
						// TransactSQL_fragment.g:3646:5: if_key exists_key
						{
							Match(input, IF, Follow._IF_in_drop_index_statement28353); if (state.failed)  return ;

							Match(input, EXISTS, Follow._EXISTS_in_drop_index_statement28355); if (state.failed)  return ;

						}
						break;

					}

					// TransactSQL_fragment.g:3647:3: ( ( relational_index ON )=> drop_relational_or_xml_or_spatial_index ( COMMA drop_relational_or_xml_or_spatial_index )* | drop_backward_compatible_index ( COMMA drop_backward_compatible_index )* )
					int alt584 = 2;
					// Choosing between the two forms needs two tokens of lookahead. Only an
					// identifier followed by ON, confirmed by synpred576, gives alternative 1: for
					// DROP INDEX IX_a ON dbo.T, LA(1) is an identifier and LA(2) is ON.
					int LA584_0 = ((IIntStream)input).LA(1);

					try
					{
						// Both quoted and non-quoted identifiers can open either form, so the
						// second token must be examined.
						if ((LA584_0 == NonQuotedIdentifier || LA584_0 == QuotedIdentifier))
						{
							int LA584_1 = ((IIntStream)input).LA(2);

							try
							{
								if ((LA584_1 == ON) && (EvaluatePredicate(synpred576_TransactSQL_fragment)))
								{
									alt584 = 1;
								}
								else if ((LA584_1 == DOT) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									// With DOT as the second token, as in DROP INDEX T.IX_a, the
									// form without ON is chosen, provided synpred577 succeeds.
									alt584 = 2;
								}
								else if ((LA584_1 == COMMA) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									// The remaining second-token cases, including COMMA,
									// SEMICOLON, END, statement keywords, GO and end of file, send
									// a name that is not followed by ON to the form without ON,
									// each one still checked by synpred577.
									alt584 = 2;
								}
								else if ((LA584_1 == SEMICOLON) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == END) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == WITH) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == UPDATE) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == DELETE) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == SELECT) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == LPAREN) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == INSERT) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == BULK) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == WRITETEXT) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == READTEXT) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == UPDATETEXT) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == MERGE) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == PRINT) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == OPEN) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == NonQuotedIdentifier) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == EXEC) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == EXECUTE) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == DECLARE) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == FETCH) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == RECEIVE) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == ROLLBACK) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == SAVE) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == COMMIT) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == IF) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == GOTO) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == RETURN) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == WHILE) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == SET) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == RAISERROR) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == USE) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == QuotedIdentifier) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == GO) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == TRUNCATE) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == DBCC) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == IDENTITY) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == IDENTITYCOL) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == ROWGUIDCOL) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == CREATE) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == DROP) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == 6) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == ELSE) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == 15 || LA584_1 == 18 || LA584_1 == 20 || LA584_1 == 34 || LA584_1 == 38 || LA584_1 == 43 || LA584_1 == 46 || LA584_1 == 68 || (LA584_1 >= EXPAND && LA584_1 <= EXPLICIT) || (LA584_1 >= FAST && LA584_1 <= FASTFIRSTROW) || LA584_1 == 85 || LA584_1 == 130 || LA584_1 == 146 || (LA584_1 >= KEEP && LA584_1 <= KEEPFIXED) || LA584_1 == LOOP || (LA584_1 >= MATCHED && LA584_1 <= MAXDOP) || LA584_1 == 172 || LA584_1 == 174 || LA584_1 == 194 || LA584_1 == 196 || LA584_1 == 209 || LA584_1 == 213 || LA584_1 == 215 || (LA584_1 >= REFERENCES && LA584_1 <= REPEATABLEREAD) || LA584_1 == 225 || LA584_1 == 227 || LA584_1 == 229 || LA584_1 == 237 || LA584_1 == 244 || (LA584_1 >= TABLOCK && LA584_1 <= TARGET) || LA584_1 == 255 || LA584_1 == 270 || LA584_1 == 272 || (LA584_1 >= VIEW && LA584_1 <= VIEWS) || (LA584_1 >= XLOCK && LA584_1 <= XMLDATA)) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else if ((LA584_1 == TokenTypes.EndOfFile) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
								{
									alt584 = 2;
								}
								else
								{
									// When no case matches while speculating, the failure is
									// signalled through state.failed; otherwise
									// NoViableAltException is thrown and handled by the catch
									// below.
									if (state.backtracking > 0) { state.failed = true; return; }
									NoViableAltException nvae_d584s1 =
											new NoViableAltException("", 1174, 1, input);

									throw nvae_d584s1;
								}
							}
							finally
							{
								if (state.backtracking > 0)
								{
								}
							}
						}
						else if ((LA584_0 == IDENTITY) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
						{
							// A first token that is not an identifier, such as IDENTITY,
							// IDENTITYCOL, ROWGUIDCOL or one of the listed keyword tokens, can
							// start only the form without ON, so only synpred577 is consulted.
							alt584 = 2;
						}
						else if ((LA584_0 == IDENTITYCOL) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
						{
							alt584 = 2;
						}
						else if ((LA584_0 == ROWGUIDCOL) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
						{
							alt584 = 2;
						}
						else if ((LA584_0 == 15 || LA584_0 == 18 || LA584_0 == 20 || LA584_0 == 34 || LA584_0 == 38 || LA584_0 == 43 || LA584_0 == 46 || LA584_0 == 68 || (LA584_0 >= EXPAND && LA584_0 <= EXPLICIT) || (LA584_0 >= FAST && LA584_0 <= FASTFIRSTROW) || LA584_0 == 85 || LA584_0 == GO || LA584_0 == 130 || LA584_0 == 146 || (LA584_0 >= KEEP && LA584_0 <= KEEPFIXED) || LA584_0 == LOOP || (LA584_0 >= MATCHED && LA584_0 <= MERGE) || LA584_0 == 172 || LA584_0 == 174 || LA584_0 == 194 || LA584_0 == 196 || LA584_0 == 209 || LA584_0 == 213 || LA584_0 == 215 || (LA584_0 >= REFERENCES && LA584_0 <= REPEATABLEREAD) || LA584_0 == 225 || LA584_0 == 227 || LA584_0 == 229 || LA584_0 == 237 || LA584_0 == 244 || (LA584_0 >= TABLOCK && LA584_0 <= TARGET) || LA584_0 == 255 || LA584_0 == 270 || LA584_0 == 272 || (LA584_0 >= VIEW && LA584_0 <= VIEWS) || (LA584_0 >= XLOCK && LA584_0 <= XMLDATA)) && (EvaluatePredicate(synpred577_TransactSQL_fragment)))
						{
							alt584 = 2;
						}
						else
						{
							// Any other first token cannot start either form, and the statement is
							// rejected in the same way as the inner case.
							if (state.backtracking > 0) { state.failed = true; return; }
							NoViableAltException nvae_d584s0 =
									new NoViableAltException("", 1174, 0, input);

							throw nvae_d584s0;
						}
					}
					finally
					{
						if (state.backtracking > 0)
						{
						}
					}

					switch (alt584)
					{
					case 1:
						// TransactSQL_fragment.g:3647:5: ( relational_index ON )=> drop_relational_or_xml_or_spatial_index ( COMMA drop_relational_or_xml_or_spatial_index )*
						{
							PushFollow(Follow._drop_relational_or_xml_or_spatial_index_in_drop_index_statement28369);
							// Once alternative 1 is chosen, every later entry in the list must use
							// the ON form as well, because the comma loop calls the same sub-rule.
							drop_relational_or_xml_or_spatial_index();

							PopFollow();
							if (state.failed)  return ;

							// TransactSQL_fragment.g:3648:5: ( COMMA drop_relational_or_xml_or_spatial_index )*
							bool loop580 = true;
							do
							{
								int alt580 = 2;
								int LA580_0 = ((IIntStream)input).LA(1);

								try
								{
									if ((LA580_0 == COMMA))
									{
										alt580 = 1;
									}
								}
								finally
								{
									if (state.backtracking > 0)
									{
									}
								}

								switch (alt580)
								{
								case 1:
									// TransactSQL_fragment.g:3649:7: COMMA drop_relational_or_xml_or_spatial_index
									{
										Match(input, COMMA, Follow._COMMA_in_drop_index_statement28372); if (state.failed)  return ;

										PushFollow(Follow._drop_relational_or_xml_or_spatial_index_in_drop_index_statement28374);
										drop_relational_or_xml_or_spatial_index();

										PopFollow();
										if (state.failed)  return ;

									}
									break;

								default:
									// A token other than COMMA ends the ON-form list and is left
									// unconsumed for the optional semicolon check.
									loop580 = false;
									break;
								}
							}
							while (loop580);

						}
						break;
					case 2:
						// TransactSQL_fragment.g:3672:5: drop_backward_compatible_index ( COMMA drop_backward_compatible_index )*
						{
							PushFollow(Follow._drop_backward_compatible_index_in_drop_index_statement28394);
							// In alternative 2 all entries use drop_backward_compatible_index, so
							// the two forms never mix within one statement.
							drop_backward_compatible_index();

							PopFollow();
							if (state.failed)  return ;

							// TransactSQL_fragment.g:3673:5: ( COMMA drop_backward_compatible_index )*
							bool loop581 = true;
							do
							{
								int alt581 = 2;
								int LA581_0 = ((IIntStream)input).LA(1);

								try
								{
									if ((LA581_0 == COMMA))
									{
										alt581 = 1;
									}
								}
								finally
								{
									if (state.backtracking > 0)
									{
									}
								}

								switch (alt581)
								{
								case 1:
									// TransactSQL_fragment.g:3674:7: COMMA drop_backward_compatible_index
									{
										Match(input, COMMA, Follow._COMMA_in_drop_index_statement28397); if (state.failed)  return ;

										PushFollow(Follow._drop_backward_compatible_index_in_drop_index_statement28399);
										drop_backward_compatible_index();

										PopFollow();
										if (state.failed)  return ;

									}
									break;

								default:
									loop581 = false;
									break;
								}
							}
							while (loop581);

						}
						break;

					}

					// TransactSQL_fragment.g:3680:5: ( SEMICOLON )?
					int alt583 = 2;
					int LA583_0 = ((IIntStream)input).LA(1);

					try
					{
						if ((LA583_0 == SEMICOLON))
						{
							int LA583_1 = ((IIntStream)input).LA(2);

							try
							{
								// The semicolon is consumed only when synpred578 succeeds;
								// otherwise it is left for the enclosing rule.
								if (EvaluatePredicate(synpred578_TransactSQL_fragment))
								{
									alt583 = 1;
								}
							}
							finally
							{
								if (state.backtracking > 0)
								{
								}
							}
						}
					}
					finally
					{
						if (state.backtracking > 0)
						{
						}
					}

					switch (alt583)
					{
					case 1:
						// TransactSQL_fragment.g:3680:5: SEMICOLON
						{
							Match(input, SEMICOLON, Follow._SEMICOLON_in_drop_index_statement28411); if (state.failed)  return ;

						}
						break;

					}

					if ((state.backtracking == 0))
					{
						// Closes the drop scope after all index entries and the optional semicolon
						// have been matched.
						CloseDropItemScope(item, item2);
					}

				}
			}
			catch (RecognitionException re)
			{
				// Recovery uses the follow sets pushed before the sub-rule that failed; the method
				// then returns as if the statement had been parsed.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("drop_index_statement", 313);
				
			}
			return ;
		}
		// $ANTLR end "drop_index_statement"



		// $ANTLR start "drop_relational_or_xml_or_spatial_index"
		// TransactSQL_fragment.g:3704:1: drop_relational_or_xml_or_spatial_index : index_name ON dbObject ( WITH LPAREN drop_clustered_index_option ( COMMA drop_clustered_index_option )* RPAREN )? ;
		/// <summary>
		/// Antlr rule drop_relational_or_xml_or_spatial_index.
		/// </summary>
		[GrammarRuleAttribute("drop_relational_or_xml_or_spatial_index")]
		private void drop_relational_or_xml_or_spatial_index()
		{
			EnterRule("drop_relational_or_xml_or_spatial_index", 314);
			ParserRuleReturnScope<IToken> index_name198 = default(ParserRuleReturnScope<IToken>);

			try
			{
				// index_name ON dbObject ( WITH LPAREN drop_clustered_index_option ( COMMA drop_clustered_index_option )* RPAREN )?
				{
					PushFollow(Follow._index_name_in_drop_relational_or_xml_or_spatial_index28424);
					index_name198 = index_name();

					PopFollow();
					if (state.failed)  return ;

					if ((state.backtracking == 0))
					{
						// Links are added as soon as the index name is parsed, before ON and the
						// object are matched.
						List<VETSqlServerLink> links = CreateDropIndexLinks(index_name198);
						AddLinksToCollection(links);
					}

					PushFollow(Follow._on_key_in_drop_relational_or_xml_or_spatial_index28427);
					on_key();

					PopFollow();
					if (state.failed)  return ;

					PushFollow(Follow._dbObject_in_drop_relational_or_xml_or_spatial_index28429);
					// The table or view after ON is matched for syntax only; no link is built for
					// it in this rule.
					dbObject();

					PopFollow();
					if (state.failed)  return ;

					// ( WITH LPAREN drop_clustered_index_option ( COMMA drop_clustered_index_option )* RPAREN )?
					int alt586 = 2;
					// The option list needs two tokens: WITH counts only when LPAREN follows, so a
					// WITH that is not followed by a parenthesis is left unconsumed for the
					// caller.
					int LA586_0 = ((IIntStream)input).LA(1);

					try
					{
						if ((LA586_0 == WITH))
						{
							int LA586_1 = ((IIntStream)input).LA(2);

							try
							{
								if ((LA586_1 == LPAREN))
								{
									alt586 = 1;
								}
							}
							finally
							{
								if (state.backtracking > 0)
								{
								}
							}
						}
					}
					finally
					{
						if (state.backtracking > 0)
						{
						}
					}

					switch (alt586)
					{
					case 1:
						// WITH LPAREN drop_clustered_index_option ( COMMA drop_clustered_index_option )* RPAREN
						{
							PushFollow(Follow._with_key_in_drop_relational_or_xml_or_spatial_index28432);
							with_key();

							PopFollow();
							if (state.failed)  return ;

							Match(input, LPAREN, Follow._LPAREN_in_drop_relational_or_xml_or_spatial_index28434); if (state.failed)  return ;

							PushFollow(Follow._drop_clustered_index_option_in_drop_relational_or_xml_or_spatial_index28437);
							// At least one option is required once the parenthesis is open; an
							// empty WITH () is a mismatch.
							drop_clustered_index_option();

							PopFollow();
							if (state.failed)  return ;

							// ( COMMA drop_clustered_index_option )*
							bool loop585 = true;
							// Options are separated by commas, and each COMMA commits to another
							// drop_clustered_index_option.
							do
							{
								int alt585 = 2;
								int LA585_0 = ((IIntStream)input).LA(1);

								try
								{
									if ((LA585_0 == COMMA))
									{
										alt585 = 1;
									}
								}
								finally
								{
									if (state.backtracking > 0)
									{
									}
								}

								switch (alt585)
								{
								case 1:
									// COMMA drop_clustered_index_option
									{
										Match(input, COMMA, Follow._COMMA_in_drop_relational_or_xml_or_spatial_index28440); if (state.failed)  return ;

										PushFollow(Follow._drop_clustered_index_option_in_drop_relational_or_xml_or_spatial_index28442);
										drop_clustered_index_option();

										PopFollow();
										if (state.failed)  return ;

									}
									break;

								default:
									loop585 = false;
									break;
								}
							}
							while (loop585);

							// The closing parenthesis is required once the option list has been
							// opened.
							Match(input, RPAREN, Follow._RPAREN_in_drop_relational_or_xml_or_spatial_index28447); if (state.failed)  return ;

						}
						break;

					}
				}
			}
			catch (RecognitionException re)
			{
				// After recovery the method returns normally, and drop_index_statement continues
				// with its comma loop or the optional semicolon.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("drop_relational_or_xml_or_spatial_index", 314);
				
			}
			return ;
		}
		// $ANTLR end "drop_relational_or_xml_or_spatial_index"

	}
}
