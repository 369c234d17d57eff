/*
 * Recognises ALTER ROLE with its IDENTIFIED or NOT IDENTIFIED options, and CREATE VIEW with its
 * optional column list or object-view clause, using methods that peek one to three tokens ahead to
 * choose each branch. Every method brackets its work with EnterRule/LeaveRule and each sub-rule
 * call with PushFollow/PopFollow. The actions that record packages, types, tables, views and
 * columns run only when state.backtracking is zero, so a speculative pass leaves the model
 * untouched. create_view_statement owns the view's scope: it opens it before the first token,
 * creates the view item once the name is read, and feeds it the columns returned by view_clause or
 * object_view_clause and the select statement's output; it then sets the item's token span and
 * hash and closes the scopes. Recognition errors are reported and recovered inside each method, so
 * callers see a normal return.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
			public partial class PLSQLALLV1Parser : BaseParser
			{
				/// <summary>
				/// Parses what follows ALTER ROLE name: either NOT IDENTIFIED, or IDENTIFIED
				/// followed by BY password, USING package, EXTERNALLY or GLOBALLY. Only the USING
				/// branch records anything, a link to the named package.
				/// </summary>
				[GrammarRule("role_options")]
				private void role_options()
				{
					// EnterRule is paired with LeaveRule in the outer finally, so the pair is
					// balanced on every exit path, including the early returns after a failed
					// sub-rule.
					EnterRule("role_options", 439);
					// Holds the package_name result so the USING branch can pass it to
					// CreateLinksForPackageName; it stays null on every other branch.
					ParserRuleReturnScope<IToken> package_name311 = null;
					try
					{
						try
						{
							// PLSQLALLGenerated.g:8005:5: ( not_key identified_key | identified_key ( by_key password_value | using_key package_name311= package_name | externally_key | globally_key ) )
							int alt929 = 2;
							try
							{
								// LA(1) is the token type of the next unconsumed token; it is only
								// peeked at, not consumed.
								int LA929_0 = input.LA(1);
								if (LA929_0 == SQL92_RESERVED_NOT)
								{
									alt929 = 1;
								}
								else if (LA929_0 == PLSQL_RESERVED_IDENTIFIED)
								{
									alt929 = 2;
								}
								else
								{
									// While backtracking, a mismatch only sets state.failed and
									// returns, so the caller can try another path; during a real
									// parse it throws, and the catch below reports and recovers.
									if (state.backtracking > 0) { state.failed = true; return; }
									NoViableAltException nvae_d929s0 =
										new NoViableAltException("", 929, 0, input);

									throw nvae_d929s0;
								}
							}
							finally
							{
							}
							switch (alt929)
							{
								case 1:
									// PLSQLALLGenerated.g:8006:7: not_key identified_key
									{
									// PushFollow records the tokens that may follow this sub-rule,
									// which error recovery uses to resynchronise; PopFollow
									// removes them once the sub-rule returns.
									PushFollow(Follow._not_key_in_role_options17974);
									not_key();
									PopFollow();
									// A sub-rule that failed while backtracking leaves
									// state.failed set; returning at once passes the failure up
									// without consuming more tokens.
									if (state.failed) return ;
									PushFollow(Follow._identified_key_in_role_options17976);
									identified_key();
									PopFollow();
									if (state.failed) return ;
									}
									break;
								case 2:
									// PLSQLALLGenerated.g:8008:7: identified_key ( by_key password_value | using_key package_name311= package_name | externally_key | globally_key )
									{
									PushFollow(Follow._identified_key_in_role_options17980);
									identified_key();
									PopFollow();
									if (state.failed) return ;
									int alt928 = 4;
									try
									{
										int LA928_0 = input.LA(1);
										if (LA928_0 == SQL92_RESERVED_BY)
										{
											alt928 = 1;
										}
										else if (LA928_0 == PLSQL_NON_RESERVED_USING)
										{
											alt928 = 2;
										}
										else if (LA928_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"externally") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"globally")))
										{
											int LA928_7 = input.LA(2);
											// The outer test already ensured the word is one of
											// the two, so this only chooses between them.
											if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"externally"))
											{
												alt928 = 3;
											}
											else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"globally"))
											{
												alt928 = 4;
											}
											else 
											{
											    if (state.backtracking > 0) { state.failed = true; return ; }
											    NoViableAltException nvae_d928s3 =
											        new NoViableAltException("", 928, 3, input);

											    throw nvae_d928s3;
											}
										}
										else 
										{
										    // Any other token after IDENTIFIED is a syntax error
										    // for this rule.
										    if (state.backtracking > 0) { state.failed = true; return ; }
										    NoViableAltException nvae_d928s0 =
										        new NoViableAltException("", 928, 0, input);

										    throw nvae_d928s0;
										}
									}
									finally
									{
									}
									switch (alt928)
									{
										case 1:
											// PLSQLALLGenerated.g:8009:9: by_key password_value
											{
											PushFollow(Follow._by_key_in_role_options17985);
											by_key();
											PopFollow();
											if (state.failed) return ;
											PushFollow(Follow._password_value_in_role_options17987);
											password_value();
											PopFollow();
											if (state.failed) return ;
											}
											break;
										case 2:
											// PLSQLALLGenerated.g:8011:9: using_key package_name311= package_name
											{
											PushFollow(Follow._using_key_in_role_options17991);
											using_key();
											PopFollow();
											if (state.failed) return ;
											PushFollow(Follow._package_name_in_role_options17997);
											// For example ALTER ROLE r IDENTIFIED USING pkg
											// reaches this point with pkg as the package name.
											package_name311 = package_name();
											PopFollow();
											if (state.failed) return ;
											// Linking only during the real parse keeps a
											// backtracking pass from adding duplicate package
											// links.
											if (state.backtracking == 0) { CreateLinksForPackageName(package_name311); }
											}
											break;
										case 3:
											// PLSQLALLGenerated.g:8012:11: externally_key
											{
											PushFollow(Follow._externally_key_in_role_options18004);
											externally_key();
											PopFollow();
											if (state.failed) return ;
											}
											break;
										case 4:
											// PLSQLALLGenerated.g:8013:11: globally_key
											{
											PushFollow(Follow._globally_key_in_role_options18009);
											globally_key();
											PopFollow();
											if (state.failed) return ;
											}
											break;

									}
									}
									break;

							}
						}
						catch (RecognitionException re) {
						  // ReportError records the error; Recover then skips tokens until one in
						  // the follow set, so parsing continues with the next construct instead
						  // of stopping.
						  ReportError(re);
						  Recover(input, re);
						}
						finally
						{
						}
						return ;
					}
					finally
					{
						LeaveRule("role_options", 439);
						
					}
				}
				// $ANTLR end "role_options"

				// $ANTLR start "alter_role_statement"
				// PLSQLALLGenerated.g:8021:1: alter_role_statement : alter_key role_key object_name ( role_options )? ;
				[GrammarRule("alter_role_statement")]
				private void alter_role_statement()
				{
					// Parses ALTER ROLE name with an optional role_options tail; the role name is
					// parsed by object_name and no link is recorded for it here.
					EnterRule("alter_role_statement", 440);
					
					try
					{
						try
						{
							// PLSQLALLGenerated.g:8022:5: ( alter_key role_key object_name ( role_options )? )
							// PLSQLALLGenerated.g:8023:7: alter_key role_key object_name ( role_options )?
							{
							PushFollow(Follow._alter_key_in_alter_role_statement18024);
							alter_key();
							PopFollow();
							if (state.failed) return ;
							PushFollow(Follow._role_key_in_alter_role_statement18026);
							role_key();
							PopFollow();
							if (state.failed) return ;
							PushFollow(Follow._object_name_in_alter_role_statement18028);
							object_name();
							PopFollow();
							if (state.failed) return ;
							// alt930 defaults to 2, which skips the options. Only IDENTIFIED or
							// NOT as the next token, the two tokens role_options can start with,
							// selects them; otherwise the statement ends after the role name.
							int alt930 = 2;
							try
							{
								int LA930_0 = input.LA(1);
								if (LA930_0 == PLSQL_RESERVED_IDENTIFIED || LA930_0 == SQL92_RESERVED_NOT)
								{
									alt930 = 1;
								}
							}
							finally
							{
							}
							switch (alt930)
							{
								case 1:
									// PLSQLALLGenerated.g:8023:38: role_options
									{
									PushFollow(Follow._role_options_in_alter_role_statement18030);
									role_options();
									PopFollow();
									if (state.failed) return ;
									}
									break;

							}
							}
						}
						catch (RecognitionException re) {
						  ReportError(re);
						  Recover(input, re);
						}
						finally
						{
						}
						return ;
					}
					finally
					{
						LeaveRule("alter_role_statement", 440);
						
					}
				}
				// $ANTLR end "alter_role_statement"

				// $ANTLR start "create_view_statement"
				// PLSQLALLGenerated.g:8026:1: create_view_statement : create_key ( or_key replace_key )? ( no_key force_key | force_key )? ( editionable_options )? view_key tableview_name ( sharing_clause )? ( view_clause )? as_key select_statement ( subquery_restriction_clause )? ;
				[GrammarRule("create_view_statement")]
				private void create_view_statement()
				{
					// Parses CREATE [OR REPLACE] [[NO] FORCE] [editionable options] VIEW name
					// [sharing] [column or object clause] AS select [WITH restriction], and builds
					// the view item with its columns and ancestor links.
					EnterRule("create_view_statement", 441);
					ParserRuleReturnScope<IToken> no_key312 = null;
					ParserRuleReturnScope<IToken> force_key313 = null;
					ParserRuleReturnScope<IToken> editionable_options314 = null;
					PLSQLALLV1Parser.tableview_name_return tableview_name315 = null;
					QueryOutput view_clause316 = null;
					PLSQLALLV1Parser.select_statement_return select_statement317 = null;
					// The view item built from the name; every later action (columns, ancestor
					// links, index, hash, scope close) is applied to it.
					VESqlServerItem createViewItem371 = null;

					// Set once an explicit view_clause column list has been attached, so the
					// subquery step can be told whether columns already exist.
					bool viewColumnsCreated372 = default(bool) ;



					
					// First and last tokens of the statement, later used to set the item's index
					// and hash over the whole text span.
					var startScopeToken = default(IToken);
					var endScopeToken = default(IToken);

					
					
					// The link scope is opened before CREATE is consumed, so LT(1) captures the
					// CREATE token itself as the start of the span.
					if (state.backtracking == 0)
					{
					
					  OpenLinkScope();
					  startScopeToken = input.LT(1);
					  // Clears any scope ID left from earlier statements; OpenScopeID sets a new
					  // one once the view name is known.
					  ResetScopeID();
					  
					}
					try
					{
						try
						{
							// PLSQLALLGenerated.g:8039:5: ( create_key ( or_key replace_key )? ( no_key force_key | force_key )? ( editionable_options )? view_key tableview_name ( sharing_clause )? ( view_clause )? as_key select_statement ( subquery_restriction_clause )? )
							// PLSQLALLGenerated.g:8040:7: create_key ( or_key replace_key )? ( no_key force_key | force_key )? ( editionable_options )? view_key tableview_name ( sharing_clause )? ( view_clause )? as_key select_statement ( subquery_restriction_clause )?
							{
							PushFollow(Follow._create_key_in_create_view_statement18055);
							create_key();
							PopFollow();
							if (state.failed) return ;
							// PLSQLALLGenerated.g:8041:9: ( or_key replace_key )?
							int alt931 = 2;
							try
							{
								int LA931_0 = input.LA(1);
								if (LA931_0 == SQL92_RESERVED_OR)
								{
									alt931 = 1;
								}
							}
							finally
							{
							}
							switch (alt931)
							{
								case 1:
									// PLSQLALLGenerated.g:8041:11: or_key replace_key
									{
									PushFollow(Follow._or_key_in_create_view_statement18060);
									or_key();
									PopFollow();
									if (state.failed) return ;
									PushFollow(Follow._replace_key_in_create_view_statement18062);
									replace_key();
									PopFollow();
									if (state.failed) return ;
									}
									break;

							}
							// PLSQLALLGenerated.g:8042:9: ( no_key force_key | force_key )?
							int alt933 = 2;
							try
							{
								int LA933_0 = input.LA(1);
								// For CREATE NO FORCE VIEW v, LA(1) is the identifier no and the
								// branch is taken; for CREATE FORCE VIEW v it is taken on force.
								// Other identifiers in this position skip the branch.
								if (LA933_0 == REGULAR_ID)
								{
									int LA933_1 = input.LA(2);
									if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"force") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"no"))
									{
										alt933 = 1;
									}
								}
							}
							finally
							{
							}
							switch (alt933)
							{
								case 1:
									// PLSQLALLGenerated.g:8042:11: no_key force_key
									{
									// PLSQLALLGenerated.g:8042:11: (no_key312= no_key )?
									int alt932 = 2;
									try
									{
										int LA932_0 = input.LA(1);
										// NO is optional inside the branch: it is consumed only
										// when the current word is no and the next token is also
										// an identifier. If the word is force, alt932 stays 2 and
										// only force_key runs.
										if (LA932_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"force") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"no")))
										{
											int LA932_1 = input.LA(2);
											if (LA932_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"force") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"no")))
											{
												int LA932_4 = input.LA(3);
												if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"no"))
												{
													alt932 = 1;
												}
											}
										}
									}
									finally
									{
									}
									switch (alt932)
									{
										case 1:
											// PLSQLALLGenerated.g:8042:12: no_key312= no_key
											{
											PushFollow(Follow._no_key_in_create_view_statement18071);
											no_key312 = no_key();
											PopFollow();
											if (state.failed) return ;
											}
											break;

									}
									PushFollow(Follow._force_key_in_create_view_statement18076);
									// force_key is required in this branch, so NO without FORCE
									// fails here.
									force_key313 = force_key();
									PopFollow();
									if (state.failed) return ;
									}
									break;

							}
							// PLSQLALLGenerated.g:8045:9: ( editionable_options )?
							int alt934 = 2;
							try
							{
								int LA934_0 = input.LA(1);
								// Any identifier still left in this position selects
								// editionable_options; its result is kept only to be passed to
								// CreateViewItem.
								if (LA934_0 == REGULAR_ID)
								{
									alt934 = 1;
								}
							}
							finally
							{
							}
							switch (alt934)
							{
								case 1:
									// PLSQLALLGenerated.g:8045:11: editionable_options
									{
									PushFollow(Follow._editionable_options_in_create_view_statement18086);
									editionable_options314 = editionable_options();
									PopFollow();
									if (state.failed) return ;
									}
									break;

							}
							PushFollow(Follow._view_key_in_create_view_statement18092);
							view_key();
							PopFollow();
							if (state.failed) return ;
							// PLSQLALLGenerated.g:8048:7: ( tableview_name )
							// PLSQLALLGenerated.g:8049:9: tableview_name
							{
							PushFollow(Follow._tableview_name_in_create_view_statement18099);
							tableview_name315 = tableview_name();
							PopFollow();
							if (state.failed) return ;
							if (state.backtracking == 0)
							{
							  // The scope ID is the exact source text of the name's token span,
							  // for example hr.emp_v; it is null if tableview_name returned no
							  // result.
							  OpenScopeID((tableview_name315 != null ? input.ToString(tableview_name315.Start,tableview_name315.Stop) : null));
							  // The second argument is the first non-null of the NO, FORCE and
							  // editionable results. For CREATE NO FORCE VIEW it is the NO result;
							  // for a plain CREATE VIEW all three are null.
							  createViewItem371 =  CreateViewItem(tableview_name315, no_key312 ?? force_key313 ?? editionable_options314);
							}
							}
							// PLSQLALLGenerated.g:8051:7: ( sharing_clause )?
							int alt935 = 2;
							try
							{
								int LA935_0 = input.LA(1);
								// An identifier after the view name selects sharing_clause;
								// nothing is recorded from that clause.
								if (LA935_0 == REGULAR_ID)
								{
									alt935 = 1;
								}
							}
							finally
							{
							}
							switch (alt935)
							{
								case 1:
									// PLSQLALLGenerated.g:8051:7: sharing_clause
									{
									PushFollow(Follow._sharing_clause_in_create_view_statement18103);
									sharing_clause();
									PopFollow();
									if (state.failed) return ;
									}
									break;

							}
							// PLSQLALLGenerated.g:8052:7: ( view_clause )?
							int alt936 = 2;
							try
							{
								int LA936_0 = input.LA(1);
								// A column list starts with a left parenthesis and an object view
								// with OF; both are handled by view_clause.
								if (LA936_0 == LEFT_PAREN || LA936_0 == SQL92_RESERVED_OF)
								{
									alt936 = 1;
								}
							}
							finally
							{
							}
							switch (alt936)
							{
								case 1:
									// PLSQLALLGenerated.g:8053:9: view_clause
									{
									PushFollow(Follow._view_clause_in_create_view_statement18111);
									view_clause316 = view_clause();
									PopFollow();
									if (state.failed) return ;
									if (state.backtracking == 0)
									{
									  // Columns are attached to the view item here, before the AS
									  // query is parsed, and the flag records that this happened.
									  viewColumnsCreated372 = true;
									  CreateViewColumnsItem(createViewItem371, view_clause316);
									}
									}
									break;

							}
							PushFollow(Follow._as_key_in_create_view_statement18117);
							as_key();
							PopFollow();
							if (state.failed) return ;
							PushFollow(Follow._select_statement_in_create_view_statement18123);
							// The returned object carries selStatement, from which the query
							// output and the ancestors are read below.
							select_statement317 = select_statement();
							PopFollow();
							if (state.failed) return ;
							if (state.backtracking == 0)
							{
							  // Runs after the query is fully parsed, so its output columns are
							  // known. The flag passed first tells CreateViewColumnsBySubquery
							  // whether an explicit list was already attached at the view_clause
							  // step.
							  CreateViewColumnsBySubquery(viewColumnsCreated372, createViewItem371, ((select_statement317 != null ? select_statement317.selStatement : null)).QueryOutput);
							  // Records links from the view to the objects its query reads, which
							  // is what the dependency analysis follows.
							  CreateAndStoreAncestorLinksForView(createViewItem371, (select_statement317 != null ? select_statement317.selStatement : null));
							  SetLinkScope((select_statement317 != null ? select_statement317.selStatement : null));
							}
							// PLSQLALLGenerated.g:8062:7: ( subquery_restriction_clause )?
							int alt937 = 2;
							try
							{
								int LA937_0 = input.LA(1);
								// WITH after the query starts the restriction clause, such as WITH
								// READ ONLY or WITH CHECK OPTION; nothing is recorded from it.
								if (LA937_0 == SQL92_RESERVED_WITH)
								{
									alt937 = 1;
								}
							}
							finally
							{
							}
							switch (alt937)
							{
								case 1:
									// PLSQLALLGenerated.g:8062:7: subquery_restriction_clause
									{
									PushFollow(Follow._subquery_restriction_clause_in_create_view_statement18127);
									subquery_restriction_clause();
									PopFollow();
									if (state.failed) return ;
									}
									break;

							}
							if (state.backtracking == 0)
							{
							  // LT(-1) is the last token consumed, so the span runs from CREATE
							  // through the restriction clause when present, or through the end of
							  // the query otherwise.
							  endScopeToken = input.LT(-1);
							  SetItemIndex(createViewItem371, startScopeToken, endScopeToken);
							  CreateItemHash(createViewItem371, startScopeToken, endScopeToken);
							  
							  // Undoes the setup in reverse: the scope ID set from the name is
							  // cleared, then the link scope opened before CREATE and the view's
							  // scope are closed with the view item.
							  ResetScopeID();
							  CloseLinkScope(createViewItem371);
							  CloseScope(createViewItem371);
							}
							}
						}
						catch (RecognitionException re) {
						  ReportError(re);
						  Recover(input, re);
						}
						finally
						{
						}
						return ;
					}
					finally
					{
						LeaveRule("create_view_statement", 441);
						
					}
				}
				// $ANTLR end "create_view_statement"

				// $ANTLR start "view_clause"
				// PLSQLALLGenerated.g:8064:1: view_clause returns [QueryOutput viewClauseVEColumnKeys] : (inOutLineColumns= in_out_line_constraints | xmltype_view_clause | objectViewClauseVEColumnKeys= object_view_clause );
				[GrammarRule("view_clause")]
				private QueryOutput view_clause()
				{
					// Chooses between an inline column list with constraints, an XMLType view
					// clause and an object view clause, and returns the columns it defines for the
					// view.
					EnterRule("view_clause", 442);
					var viewClauseVEColumnKeys = default(QueryOutput);

					PLSQLALLV1Parser.in_out_line_constraints_return inOutLineColumns = default(PLSQLALLV1Parser.in_out_line_constraints_return);

					QueryOutput objectViewClauseVEColumnKeys = default(QueryOutput);


					
					
					// Starts as an empty QueryOutput, so the XMLType branch, and any parse that
					// fails or recovers, return an empty column set rather than null.
					viewClauseVEColumnKeys = new QueryOutput();

					try
					{
						try
						{
							// PLSQLALLGenerated.g:8066:5: (inOutLineColumns= in_out_line_constraints | xmltype_view_clause |objectViewClauseVEColumnKeys= object_view_clause )
							int alt938 = 3;
							try
							{
								// One token cannot tell the three alternatives apart, so the
								// prediction automaton dfa938 reads ahead as far as needed. If no
								// alternative fits, the exception reaches the RecognitionException
								// handler below.
								alt938 = dfa938.Predict(input);
							}
							catch (NoViableAltException nvae_d938s0) {
							    throw ;
							}
							finally
							{
							}
							switch (alt938)
							{
								case 1:
									// PLSQLALLGenerated.g:8067:7: inOutLineColumns= in_out_line_constraints
									{
									PushFollow(Follow._in_out_line_constraints_in_view_clause18157);
									inOutLineColumns = in_out_line_constraints();
									PopFollow();
									if (state.failed) return viewClauseVEColumnKeys;
									if (state.backtracking == 0)
									{
									  // Replaces the empty output with the constraint rule's
									  // column list; the result is null if that rule returned no
									  // result.
									  viewClauseVEColumnKeys = (inOutLineColumns != null ? inOutLineColumns.inOutLineColumns : null);
									}
									}
									break;
								case 2:
									// PLSQLALLGenerated.g:8077:7: xmltype_view_clause
									{
									PushFollow(Follow._xmltype_view_clause_in_view_clause18168);
									// XMLType views yield no column keys, so the empty initial
									// output is returned.
									xmltype_view_clause();
									PopFollow();
									if (state.failed) return viewClauseVEColumnKeys;
									}
									break;
								case 3:
									// PLSQLALLGenerated.g:8078:7: objectViewClauseVEColumnKeys= object_view_clause
									{
									PushFollow(Follow._object_view_clause_in_view_clause18176);
									objectViewClauseVEColumnKeys = object_view_clause();
									PopFollow();
									if (state.failed) return viewClauseVEColumnKeys;
									if (state.backtracking == 0)
									{
									  // Hands the object view's columns, including any merged
									  // constraint columns, back to create_view_statement.
									  viewClauseVEColumnKeys = objectViewClauseVEColumnKeys;
									}
									}
									break;

							}
						}
						catch (RecognitionException re) {
						  ReportError(re);
						  Recover(input, re);
						}
						finally
						{
						}
						return viewClauseVEColumnKeys;
					}
					finally
					{
						LeaveRule("view_clause", 442);
						
					}
				}
				// $ANTLR end "view_clause"

				// $ANTLR start "object_view_clause"
				// PLSQLALLGenerated.g:8082:2: private object_view_clause returns [QueryOutput viewClauseVEColumnKeys] : of_key object_name ( with_key object_key ( identifier_key | id_key | oid_key ) ( default_key | LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN ) | under_key tableview_name ) ( in_out_line_constraints )? ;
				[GrammarRule("object_view_clause")]
				private QueryOutput object_view_clause()
				{
					// Parses OF type, then either WITH OBJECT IDENTIFIER/ID/OID with DEFAULT or a
					// column list, or UNDER superview, then optional inline constraints. It links
					// the type and the superview and collects the listed columns.
					EnterRule("object_view_clause", 443);
					ParserRuleReturnScope<IToken> object_name318 = null;
					ParserRuleReturnScope<IToken> column_name319 = null;
					ParserRuleReturnScope<IToken> column_name320 = null;
					PLSQLALLV1Parser.tableview_name_return tableview_name321 = null;
					PLSQLALLV1Parser.in_out_line_constraints_return in_out_line_constraints322 = null;

					// Reused for each column: it only carries the value from CreateSQLColumn to
					// AddToColumns.
					SQLColumn inOutLineColumn = default(SQLColumn) ;
					
					
					// Never null; columns are added in source order, and it is returned even after
					// an early failure.
					var viewClauseVEColumnKeys = new QueryOutput();

					try
					{
						try
						{
							// PLSQLALLGenerated.g:8085:5: ( of_key object_name ( with_key object_key ( identifier_key | id_key | oid_key ) ( default_key | LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN ) | under_key tableview_name ) ( in_out_line_constraints )? )
							// PLSQLALLGenerated.g:8086:7: of_key object_name ( with_key object_key ( identifier_key | id_key | oid_key ) ( default_key | LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN ) | under_key tableview_name ) ( in_out_line_constraints )?
							{
							PushFollow(Follow._of_key_in_object_view_clause18199);
							of_key();
							PopFollow();
							if (state.failed) return viewClauseVEColumnKeys;
							PushFollow(Follow._object_name_in_object_view_clause18206);
							object_name318 = object_name();
							PopFollow();
							if (state.failed) return viewClauseVEColumnKeys;
							if (state.backtracking == 0)
							{
							  // Records a type link for the name after OF, for example emp_t in
							  // CREATE VIEW v OF emp_t.
							  CreateLinksForTypeName(object_name318);
							}
							// PLSQLALLGenerated.g:8088:7: ( with_key object_key ( identifier_key | id_key | oid_key ) ( default_key | LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN ) | under_key tableview_name )
							int alt942 = 2;
							try
							{
								int LA942_0 = input.LA(1);
								if (LA942_0 == SQL92_RESERVED_WITH)
								{
									alt942 = 1;
								}
								else if (LA942_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"under"))
								{
									alt942 = 2;
								}
								else 
								{
								    if (state.backtracking > 0) { state.failed = true; return viewClauseVEColumnKeys; }
								    NoViableAltException nvae_d942s0 =
								        new NoViableAltException("", 942, 0, input);

								    throw nvae_d942s0;
								}
							}
							finally
							{
							}
							switch (alt942)
							{
								case 1:
									// PLSQLALLGenerated.g:8089:9: with_key object_key ( identifier_key | id_key | oid_key ) ( default_key | LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN )
									{
									PushFollow(Follow._with_key_in_object_view_clause18215);
									with_key();
									PopFollow();
									if (state.failed) return viewClauseVEColumnKeys;
									PushFollow(Follow._object_key_in_object_view_clause18217);
									object_key();
									PopFollow();
									if (state.failed) return viewClauseVEColumnKeys;
									// PLSQLALLGenerated.g:8090:11: ( identifier_key | id_key | oid_key )
									int alt939 = 3;
									try
									{
										int LA939_0 = input.LA(1);
										// IDENTIFIER, ID and OID are all plain identifiers, so the
										// outer test accepts any of the three words and the inner
										// tests decide which one it is.
										if (LA939_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"oid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"id") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"identifier")))
										{
											int LA939_1 = input.LA(2);
											if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"identifier"))
											{
												alt939 = 1;
											}
											else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"id"))
											{
												alt939 = 2;
											}
											else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"oid"))
											{
												alt939 = 3;
											}
											else 
											{
											    if (state.backtracking > 0) { state.failed = true; return viewClauseVEColumnKeys; }
											    NoViableAltException nvae_d939s1 =
											        new NoViableAltException("", 939, 1, input);

											    throw nvae_d939s1;
											}
										}
										else 
										{
										    if (state.backtracking > 0) { state.failed = true; return viewClauseVEColumnKeys; }
										    NoViableAltException nvae_d939s0 =
										        new NoViableAltException("", 939, 0, input);

										    throw nvae_d939s0;
										}
									}
									finally
									{
									}
									switch (alt939)
									{
										case 1:
											// PLSQLALLGenerated.g:8091:13: identifier_key
											{
											PushFollow(Follow._identifier_key_in_object_view_clause18222);
											identifier_key();
											PopFollow();
											if (state.failed) return viewClauseVEColumnKeys;
											}
											break;
										case 2:
											// PLSQLALLGenerated.g:8092:15: id_key
											{
											PushFollow(Follow._id_key_in_object_view_clause18226);
											id_key();
											PopFollow();
											if (state.failed) return viewClauseVEColumnKeys;
											}
											break;
										case 3:
											// PLSQLALLGenerated.g:8093:15: oid_key
											{
											PushFollow(Follow._oid_key_in_object_view_clause18230);
											oid_key();
											PopFollow();
											if (state.failed) return viewClauseVEColumnKeys;
											}
											break;

									}
									// PLSQLALLGenerated.g:8094:11: ( default_key | LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN )
									int alt941 = 2;
									try
									{
										// After the identifier keyword, DEFAULT keeps the default
										// object identifier, and a left parenthesis starts an
										// explicit list of identifier columns.
										int LA941_0 = input.LA(1);
										if (LA941_0 == SQL92_RESERVED_DEFAULT)
										{
											alt941 = 1;
										}
										else if (LA941_0 == LEFT_PAREN)
										{
											alt941 = 2;
										}
										else 
										{
										    if (state.backtracking > 0) { state.failed = true; return viewClauseVEColumnKeys; }
										    NoViableAltException nvae_d941s0 =
										        new NoViableAltException("", 941, 0, input);

										    throw nvae_d941s0;
										}
									}
									finally
									{
									}
									switch (alt941)
									{
										case 1:
											// PLSQLALLGenerated.g:8095:13: default_key
											{
											PushFollow(Follow._default_key_in_object_view_clause18237);
											default_key();
											PopFollow();
											if (state.failed) return viewClauseVEColumnKeys;
											}
											break;
										case 2:
											// PLSQLALLGenerated.g:8097:13: LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN
											{
											Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_object_view_clause18245); if (state.failed) return viewClauseVEColumnKeys;
											PushFollow(Follow._column_name_in_object_view_clause18252);
											column_name319 = column_name();
											PopFollow();
											if (state.failed) return viewClauseVEColumnKeys;
											if (state.backtracking == 0)
											{
											  // For WITH OBJECT ID (emp_id, dept_id), emp_id is
											  // added here and dept_id in the loop below, giving
											  // two columns in that order.
											  inOutLineColumn = CreateSQLColumn(column_name319);
											  viewClauseVEColumnKeys.AddToColumns(inOutLineColumn);
											}
											// PLSQLALLGenerated.g:8099:21: ( COMMA column_name )*
											try
											{
												// Repeats while the next token is a comma; any other
												// token exits through loop940, after which the
												// closing parenthesis must match.
												while (true)
												{
													int alt940 = 2;
													try
													{
														int LA940_0 = input.LA(1);
														if (LA940_0 == COMMA)
														{
															alt940 = 1;
														}
													}
													finally
													{
													}
													switch (alt940)
													{
														case 1:
															// PLSQLALLGenerated.g:8099:23: COMMA column_name
															{
															Match(input,COMMA,Follow._COMMA_in_object_view_clause18260); if (state.failed) return viewClauseVEColumnKeys;
															PushFollow(Follow._column_name_in_object_view_clause18266);
															column_name320 = column_name();
															PopFollow();
															if (state.failed) return viewClauseVEColumnKeys;
															if (state.backtracking == 0)
															{
															  inOutLineColumn = CreateSQLColumn(column_name320);
															  viewClauseVEColumnKeys.AddToColumns(inOutLineColumn);
															}
															}
															break;

														default:

															goto loop940;
													}
												}

												loop940:
													;

											}
											finally
											{
											}
											Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_object_view_clause18276); if (state.failed) return viewClauseVEColumnKeys;
											}
											break;

									}
									}
									break;
								case 2:
									// PLSQLALLGenerated.g:8103:9: under_key tableview_name
									{
									PushFollow(Follow._under_key_in_object_view_clause18283);
									under_key();
									PopFollow();
									if (state.failed) return viewClauseVEColumnKeys;
									PushFollow(Follow._tableview_name_in_object_view_clause18289);
									tableview_name321 = tableview_name();
									PopFollow();
									if (state.failed) return viewClauseVEColumnKeys;
									if (state.backtracking == 0)
									{
									  // The superview named after UNDER is recorded as a table or
									  // view link in the current scope, not as a column.
									  AddLinksToCurrentScope(CreateTableOrViewLinks(tableview_name321));
									}
									}
									break;

							}
							// PLSQLALLGenerated.g:8110:7: ( in_out_line_constraints )?
							int alt943 = 2;
							try
							{
								int LA943_0 = input.LA(1);
								// A left parenthesis after the identifier or UNDER part starts the
								// inline or out-of-line constraints.
								if (LA943_0 == LEFT_PAREN)
								{
									alt943 = 1;
								}
							}
							finally
							{
							}
							switch (alt943)
							{
								case 1:
									// PLSQLALLGenerated.g:8110:7: in_out_line_constraints
									{
									PushFollow(Follow._in_out_line_constraints_in_object_view_clause18304);
									in_out_line_constraints322 = in_out_line_constraints();
									PopFollow();
									if (state.failed) return viewClauseVEColumnKeys;
									if (state.backtracking == 0)
									{
									  // Passes the constraint rule's columns, or null if it
									  // returned nothing, to AddInOutLinConstraintsToViewClause
									  // together with the output that already holds any WITH
									  // OBJECT columns.
									  AddInOutLinConstraintsToViewClause(viewClauseVEColumnKeys, (in_out_line_constraints322 != null ? in_out_line_constraints322.inOutLineColumns : null));
									}
									}
									break;

							}
							}
						}
						catch (RecognitionException re) {
						  ReportError(re);
						  Recover(input, re);
						}
						finally
						{
						}
						// Reached after success or after recovery from an error, returning
						// whatever columns were collected up to that point.
						return viewClauseVEColumnKeys;
					}
					finally
					{
						LeaveRule("object_view_clause", 443);
						
					}
				}
			}
}
