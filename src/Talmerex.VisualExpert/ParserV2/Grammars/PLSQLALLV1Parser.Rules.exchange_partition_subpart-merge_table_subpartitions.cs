/*
 * Recognises two partition-maintenance statements as recursive-descent rules on the shared parser.
 * exchange_partition_subpart matches EXCHANGE, a partition or subpartition name, WITH TABLE and a
 * table name, then optional index, validation, exceptions and update-index clauses.
 * merge_table_subpartitions matches MERGE SUBPARTITIONS, two subpartition references split by a
 * comma, then optional INTO, dependent-tables, update-index and parallel clauses. Both call
 * sub-rules strictly in grammar order and stop as soon as the shared state.failed flag is set.
 * Optional clauses are chosen by peeking up to five tokens and comparing identifier text
 * case-insensitively, because words such as WITHOUT, EXCEPTIONS and PARALLEL arrive as plain
 * REGULAR_ID tokens.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

using Antlr.Runtime.Tree;
using RewriteRuleITokenStream = Antlr.Runtime.Tree.RewriteRuleTokenStream;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{


	public partial class PLSQLALLV1Parser : BaseParser 
	{
		/// <summary>
		/// Parses the exchange statement; every clause after the table name is optional, and each
		/// is tried at most once in a fixed order, so clauses written out of that order are left
		/// for the caller to meet.
		/// </summary>
		[GrammarRuleAttribute("exchange_partition_subpart")]
					private void exchange_partition_subpart() 
		{
			// Paired with LeaveRule in the finally block, so every exit path leaves rule 82
			// exactly once, including early returns and recovered errors.
			EnterRule("exchange_partition_subpart", 82);
			try 
			{
				// PLSQLALLV1.g:16464:2: ( exchange_key ( partition_extended_name | subpartition_extended_name ) with_key table_key tableview_name ( ( including_key | excluding_key ) indexes_key )? ( ( with_key | without_key ) validation_key )? ( exceptions_clause )? ( update_index_clauses ( parallel_clause )? )? )
				// PLSQLALLV1.g:16465:2: exchange_key ( partition_extended_name | subpartition_extended_name ) with_key table_key tableview_name ( ( including_key | excluding_key ) indexes_key )? ( ( with_key | without_key ) validation_key )? ( exceptions_clause )? ( update_index_clauses ( parallel_clause )? )?
				{
				// Each sub-rule call pushes the set of tokens that may follow it, which error
				// recovery uses to resynchronise; PopFollow runs before the failed check so the
				// stack stays balanced even when the sub-rule failed.
				PushFollow(Follow._exchange_key_in_exchange_partition_subpart3679);
				exchange_key();
				PopFollow();
				// In this code state.failed is set only while backtracking, and returning at once
				// lets the speculative attempt unwind without consuming more input.
				if (state.failed) return ;
				// PLSQLALLV1.g:16466:3: ( partition_extended_name | subpartition_extended_name )
				int alt160 = 2;
				// The choice between the two name forms is handed to dfa167, which returns 1 for
				// partition_extended_name and 2 for subpartition_extended_name.
				alt160 = dfa167.Predict(input);
				switch (alt160) 
				{
				case 1:
					// PLSQLALLV1.g:16466:5: partition_extended_name
					{
					PushFollow(Follow._partition_extended_name_in_exchange_partition_subpart3682);
					partition_extended_name();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 2:
					// PLSQLALLV1.g:16466:31: subpartition_extended_name
					{
					PushFollow(Follow._subpartition_extended_name_in_exchange_partition_subpart3686);
					subpartition_extended_name();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}

				// WITH TABLE and the table name are mandatory; a mismatch inside these sub-rules
				// either sets the failed flag or throws to the catch below.
				PushFollow(Follow._with_key_in_exchange_partition_subpart3689);
				with_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._table_key_in_exchange_partition_subpart3691);
				table_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._tableview_name_in_exchange_partition_subpart3693);
				tableview_name();
				PopFollow();
				if (state.failed) return ;
				// PLSQLALLV1.g:16467:3: ( ( including_key | excluding_key ) indexes_key )?
				int alt162 = 2;
				try 
				{
					// The INCLUDING or EXCLUDING INDEXES clause is entered only when the current
					// token is an identifier spelled including or excluding, in any case, and the
					// next token is also an identifier, as in "INCLUDING INDEXES"; otherwise
					// alt162 stays 2 and the clause is skipped.
					int LA162_0 = input.LA(1);

					if ((LA162_0 == REGULAR_ID))
					{
						int LA162_1 = input.LA(2);

						if ((LA162_1 == REGULAR_ID))
						{
							int LA162_3 = input.LA(3);

							if (((Extensions.equalsIgnoreCase(input.LT(1).getText(),"including") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"excluding"))))
							{
								alt162 = 1;
							}
						}
					}
				}
				finally 
				{
				}
				switch (alt162) 
				{
				case 1:
					// PLSQLALLV1.g:16468:4: ( including_key | excluding_key ) indexes_key
					{
					// PLSQLALLV1.g:16469:4: ( including_key | excluding_key )
					int alt161 = 2;
					try 
					{
						int LA161_0 = input.LA(1);

						// The first token's text is tested again to pick which keyword sub-rule to
						// call: including gives 1 and excluding gives 2.
						if ((LA161_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"including") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"excluding")))
						{
							int LA161_1 = input.LA(2);

							if ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"including")))
							{
								alt161 = 1;
							}
							else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"excluding")))
							{
								alt161 = 2;
							}
							else 
							{
								// While backtracking, failure is signalled through the flag rather
								// than an exception, so the enclosing speculative parse can rewind
								// quietly; outside backtracking, the exception reaches the catch
								// at the end of the rule.
								if (state.backtracking > 0) {state.failed = true; return ;}
								NoViableAltException nvae = new NoViableAltException("", 168, 1, input);

								throw nvae;
							}
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae = new NoViableAltException("", 168, 0, input);

							throw nvae;
						}
					}
					finally 
					{
					}
					switch (alt161) 
					{
					case 1:
						// PLSQLALLV1.g:16470:4: including_key
						{
						PushFollow(Follow._including_key_in_exchange_partition_subpart3699);
						including_key();
						PopFollow();
						if (state.failed) return ;

						}
						break;
					case 2:
						// PLSQLALLV1.g:16471:4: excluding_key
						{
						PushFollow(Follow._excluding_key_in_exchange_partition_subpart3703);
						excluding_key();
						PopFollow();
						if (state.failed) return ;

						}
						break;

					}

					// indexes_key is required after either keyword.
					PushFollow(Follow._indexes_key_in_exchange_partition_subpart3706);
					indexes_key();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}

				// ( ( with_key | without_key ) validation_key )?
				int alt165 = 2;
				try 
				{
					// WITH has its own reserved token type, so "WITH VALIDATION" is entered on
					// sight, while WITHOUT is an ordinary identifier and needs deeper lookahead to
					// tell it apart from the identifiers that begin later clauses.
					int LA165_0 = input.LA(1);

					if ((LA165_0 == SQL92_RESERVED_WITH))
					{
						alt165 = 1;
					}
					else if ((LA165_0 == REGULAR_ID))
					{
						int LA165_2 = input.LA(2);

						if ((LA165_2 == REGULAR_ID))
						{
							int LA165_4 = input.LA(3);

							if ((LA165_4 == REGULAR_ID))
							{
								int LA165_6 = input.LA(4);

								// With four tokens of lookahead, "WITHOUT VALIDATION EXCEPTIONS
								// INTO" gives identifiers at positions 1 to 3 and INTO at position
								// 4, so alt165 becomes 1 because the first token reads without.
								if (((LA165_6 == 135 || LA165_6 == SQL92_RESERVED_INTO || LA165_6 == 192 || LA165_6 == SQL92_RESERVED_UNIQUE) && Extensions.equalsIgnoreCase(input.LT(1).getText(),"without")))
								{
									alt165 = 1;
								}
								else if ((LA165_6 == REGULAR_ID))
								{
									// When the fourth token is another identifier, the fifth is
									// read, but the choice rests only on the first token spelling
									// without.
									int LA165_9 = input.LA(5);

									if ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"without")))
									{
										alt165 = 1;
									}
								}
							}
							else if (((LA165_4 == -1 || LA165_4 == SEMICOLON || LA165_4 == SQL92_RESERVED_UPDATE || LA165_4 == SOLIDUS) && Extensions.equalsIgnoreCase(input.LT(1).getText(),"without")))
							{
								alt165 = 1;
							}
						}
					}
				}
				finally 
				{
				}
				switch (alt165) 
				{
				case 1:
					// ( with_key | without_key ) validation_key
					{
					// PLSQLALLV1.g:16473:3: ( with_key | without_key )
					int alt164 = 2;
					try 
					{
						// Selects the keyword sub-rule: the WITH token gives with_key, and an
						// identifier spelled without gives without_key.
						int LA164_0 = input.LA(1);

						if ((LA164_0 == SQL92_RESERVED_WITH))
						{
							alt164 = 1;
						}
						else if ((LA164_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"without")))
						{
							alt164 = 2;
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae = new NoViableAltException("", 170, 0, input);

							throw nvae;
						}
					}
					finally 
					{
					}
					switch (alt164) 
					{
					case 1:
						// PLSQLALLV1.g:16474:4: with_key
						{
						PushFollow(Follow._with_key_in_exchange_partition_subpart3715);
						with_key();
						PopFollow();
						if (state.failed) return ;

						}
						break;
					case 2:
						// PLSQLALLV1.g:16475:4: without_key
						{
						PushFollow(Follow._without_key_in_exchange_partition_subpart3719);
						without_key();
						PopFollow();
						if (state.failed) return ;

						}
						break;

					}

					// validation_key must follow either keyword.
					PushFollow(Follow._validation_key_in_exchange_partition_subpart3722);
					validation_key();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}

				// PLSQLALLV1.g:16477:3: ( exceptions_clause )?
				int alt166 = 2;
				try 
				{
					int LA166_0 = input.LA(1);

					if ((LA166_0 == REGULAR_ID))
					{
						int LA166_1 = input.LA(2);

						// The exceptions clause is entered only when an identifier spelled
						// exceptions is followed by the INTO token, as in "EXCEPTIONS INTO errs";
						// one without the other leaves alt166 at 2.
						if ((LA166_1 == SQL92_RESERVED_INTO) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"exceptions")))
						{
							alt166 = 1;
						}
					}
				}
				finally 
				{
				}
				switch (alt166) 
				{
				case 1:
					// PLSQLALLV1.g:16477:5: exceptions_clause
					{
					PushFollow(Follow._exceptions_clause_in_exchange_partition_subpart3728);
					exceptions_clause();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}

				// PLSQLALLV1.g:16478:3: ( update_index_clauses ( parallel_clause )? )?
				int alt167 = 2;
				try 
				{
					// Update-index clauses begin either with the UPDATE token or with an
					// identifier spelled invalidate that is followed by at least two more
					// identifiers, as in "INVALIDATE GLOBAL INDEXES".
					int LA167_0 = input.LA(1);

					if ((LA167_0 == SQL92_RESERVED_UPDATE))
					{
						alt167 = 1;
					}
					else if ((LA167_0 == REGULAR_ID))
					{
						int LA167_2 = input.LA(2);

						if ((LA167_2 == REGULAR_ID))
						{
							int LA167_4 = input.LA(3);

							if ((LA167_4 == REGULAR_ID))
							{
								int LA167_6 = input.LA(4);

								if ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"invalidate")))
								{
									alt167 = 1;
								}
							}
						}
					}
				}
				finally 
				{
				}
				switch (alt167) 
				{
				case 1:
					// PLSQLALLV1.g:16478:5: update_index_clauses ( parallel_clause )?
					{
					// The parallel clause is tried only inside this branch, after update-index
					// clauses, so this rule consumes a trailing parallel clause only when
					// update-index clauses come first.
					PushFollow(Follow._update_index_clauses_in_exchange_partition_subpart3732);
					update_index_clauses();
					PopFollow();
					if (state.failed) return ;

					// PLSQLALLV1.g:16479:3: ( parallel_clause )?
					int alt169 = 2;
					try 
					{
						int LA169_0 = input.LA(1);

						// The first token must be an identifier spelled noparallel, parallel,
						// disable or enable, but every accepting branch below also requires
						// noparallel or parallel, so a leading disable or enable never enters the
						// clause here.
						if ((LA169_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"noparallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"disable") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"enable")))
						{
							int LA169_1 = input.LA(2);

							if ((LA169_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"noparallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"disable") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"enable")))
							{
								int LA169_3 = input.LA(3);

								if ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"noparallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel")))
								{
									alt169 = 1;
								}
							}
							else if (((LA169_1 == -1 || LA169_1 == SEMICOLON || LA169_1 == SOLIDUS) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"noparallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel"))))
							{
								// Trace: "NOPARALLEL;" has a semicolon second, and the first word
								// is noparallel, so alt169 becomes 1.
								alt169 = 1;
							}
							else if (((LA169_1 == 6 || LA169_1 == 33 || LA169_1 == LEFT_PAREN || LA169_1 == UNSIGNED_INTEGER) && Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel")))
							{
								// Trace: "PARALLEL 8" has UNSIGNED_INTEGER second and the word
								// parallel, so alt169 becomes 1; "NOPARALLEL 8" fails the spelling
								// test and the clause is skipped.
								alt169 = 1;
							}
						}
					}
					finally 
					{
					}
					switch (alt169) 
					{
					case 1:
						// PLSQLALLV1.g:16479:5: parallel_clause
						{
						PushFollow(Follow._parallel_clause_in_exchange_partition_subpart3734);
						parallel_clause();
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
			catch (RecognitionException re)
			{
				// After reporting, Recover skips input up to a token in the follow sets pushed
				// along the rule stack, and the rule then returns normally, so callers see no
				// exception.
				ReportError(re);
				Recover(input, re);
			}
			finally 
			{
				LeaveRule("exchange_partition_subpart", 82);
			}
			return ;
		}

		/// <summary>
		/// Parses the merge statement: two subpartition references, each given by name or by FOR
		/// with a parenthesised key-value list, then optional clauses, each tried at most once in a
		/// fixed order.
		/// </summary>
		[GrammarRuleAttribute("merge_table_subpartitions")]
					private void merge_table_subpartitions() 
		{
			// Paired with LeaveRule in the finally block for rule 83 on every exit path.
			EnterRule("merge_table_subpartitions", 83);
			try 
			{
				// PLSQLALLV1.g:16492:2: ( merge_key subpartitions_key ( subpartition_name | for_key LEFT_PAREN subpartition_key_value_list RIGHT_PAREN ) COMMA ( subpartition_name | for_key LEFT_PAREN subpartition_key_value_list RIGHT_PAREN ) ( into_key ( range_subpartition_desc | list_subpartition_desc ) )? ( dependent_tables_clause )? ( update_index_clauses )? ( parallel_clause )? )
				// PLSQLALLV1.g:16493:2: merge_key subpartitions_key ( subpartition_name | for_key LEFT_PAREN subpartition_key_value_list RIGHT_PAREN ) COMMA ( subpartition_name | for_key LEFT_PAREN subpartition_key_value_list RIGHT_PAREN ) ( into_key ( range_subpartition_desc | list_subpartition_desc ) )? ( dependent_tables_clause )? ( update_index_clauses )? ( parallel_clause )?
				{
				// MERGE then SUBPARTITIONS must appear in this order; the failed check after each
				// call stops the rule during backtracking.
				PushFollow(Follow._merge_key_in_merge_table_subpartitions3747);
				merge_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._subpartitions_key_in_merge_table_subpartitions3749);
				subpartitions_key();
				PopFollow();
				if (state.failed) return ;
				// PLSQLALLV1.g:16495:3: ( subpartition_name | for_key LEFT_PAREN subpartition_key_value_list RIGHT_PAREN )
				int alt170 = 2;
				try 
				{
					int LA170_0 = input.LA(1);

					// A token that can begin a subpartition name (an identifier or one of the
					// listed keyword token types) selects the name form; the FOR token selects the
					// key-value form, as in "FOR (10)". Any other token is rejected, by flag while
					// backtracking and by NoViableAltException otherwise.
					if ((LA170_0 == 24 || LA170_0 == 45 || (LA170_0 >= PLSQL_NON_RESERVED_PIVOT && LA170_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA170_0 == 81 || LA170_0 == REGULAR_ID || (LA170_0 >= SQL92_RESERVED_CURRENT && LA170_0 <= SQL92_RESERVED_CURSOR) || LA170_0 == SQL92_RESERVED_DELETE || (LA170_0 >= SQL92_RESERVED_EXCEPTION && LA170_0 <= SQL92_RESERVED_FETCH) || LA170_0 == SQL92_RESERVED_PRIOR || LA170_0 == SQL92_RESERVED_TRUE))
					{
						alt170 = 1;
					}
					else if ((LA170_0 == SQL92_RESERVED_FOR))
					{
						alt170 = 2;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae = new NoViableAltException("", 175, 0, input);

						throw nvae;
					}
				}
				finally 
				{
				}
				switch (alt170) 
				{
				case 1:
					// PLSQLALLV1.g:16495:5: subpartition_name
					{
					PushFollow(Follow._subpartition_name_in_merge_table_subpartitions3753);
					subpartition_name();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 2:
					// PLSQLALLV1.g:16495:24: for_key LEFT_PAREN subpartition_key_value_list RIGHT_PAREN
					{
					PushFollow(Follow._for_key_in_merge_table_subpartitions3757);
					for_key();
					PopFollow();
					if (state.failed) return ;
					// Match consumes exactly the expected token or fails, so the key-value list
					// must be enclosed in parentheses.
					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_merge_table_subpartitions3759); if (state.failed) return ;
					PushFollow(Follow._subpartition_key_value_list_in_merge_table_subpartitions3761);
					subpartition_key_value_list();
					PopFollow();
					if (state.failed) return ;
					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_merge_table_subpartitions3763); if (state.failed) return ;

					}
					break;

				}

				// Exactly two references are accepted, split by this comma; a third reference is
				// left unconsumed.
				Match(input,COMMA,Follow._COMMA_in_merge_table_subpartitions3767); if (state.failed) return ;
				// PLSQLALLV1.g:16497:3: ( subpartition_name | for_key LEFT_PAREN subpartition_key_value_list RIGHT_PAREN )
				int alt171 = 2;
				try 
				{
					int LA171_0 = input.LA(1);

					// The second reference is decided by the same token test as the first, so the
					// two may use different forms, as in a name followed by "FOR (20)".
					if ((LA171_0 == 24 || LA171_0 == 45 || (LA171_0 >= PLSQL_NON_RESERVED_PIVOT && LA171_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA171_0 == 81 || LA171_0 == REGULAR_ID || (LA171_0 >= SQL92_RESERVED_CURRENT && LA171_0 <= SQL92_RESERVED_CURSOR) || LA171_0 == SQL92_RESERVED_DELETE || (LA171_0 >= SQL92_RESERVED_EXCEPTION && LA171_0 <= SQL92_RESERVED_FETCH) || LA171_0 == SQL92_RESERVED_PRIOR || LA171_0 == SQL92_RESERVED_TRUE))
					{
						alt171 = 1;
					}
					else if ((LA171_0 == SQL92_RESERVED_FOR))
					{
						alt171 = 2;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae = new NoViableAltException("", 176, 0, input);

						throw nvae;
					}
				}
				finally 
				{
				}
				switch (alt171) 
				{
				case 1:
					// PLSQLALLV1.g:16497:5: subpartition_name
					{
					PushFollow(Follow._subpartition_name_in_merge_table_subpartitions3771);
					subpartition_name();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 2:
					// PLSQLALLV1.g:16497:24: for_key LEFT_PAREN subpartition_key_value_list RIGHT_PAREN
					{
					PushFollow(Follow._for_key_in_merge_table_subpartitions3775);
					for_key();
					PopFollow();
					if (state.failed) return ;
					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_merge_table_subpartitions3777); if (state.failed) return ;
					PushFollow(Follow._subpartition_key_value_list_in_merge_table_subpartitions3779);
					subpartition_key_value_list();
					PopFollow();
					if (state.failed) return ;
					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_merge_table_subpartitions3781); if (state.failed) return ;

					}
					break;

				}

				// PLSQLALLV1.g:16498:3: ( into_key ( range_subpartition_desc | list_subpartition_desc ) )?
				int alt172 = 2;
				try 
				{
					int LA172_0 = input.LA(1);

					// The INTO token alone decides whether a description of the resulting
					// subpartition follows.
					if ((LA172_0 == SQL92_RESERVED_INTO))
					{
						alt172 = 1;
					}
				}
				finally 
				{
				}
				switch (alt172) 
				{
				case 1:
					// PLSQLALLV1.g:16498:5: into_key ( range_subpartition_desc | list_subpartition_desc )
					{
					PushFollow(Follow._into_key_in_merge_table_subpartitions3787);
					into_key();
					PopFollow();
					if (state.failed) return ;
					// PLSQLALLV1.g:16498:14: ( range_subpartition_desc | list_subpartition_desc )
					int alt173 = 2;
					// dfa177 chooses between the two description forms, returning 1 for
					// range_subpartition_desc and 2 for list_subpartition_desc.
					alt173 = dfa177.Predict(input);
					switch (alt173) 
					{
					case 1:
						// PLSQLALLV1.g:16498:15: range_subpartition_desc
						{
						PushFollow(Follow._range_subpartition_desc_in_merge_table_subpartitions3790);
						range_subpartition_desc();
						PopFollow();
						if (state.failed) return ;

						}
						break;
					case 2:
						// PLSQLALLV1.g:16498:39: list_subpartition_desc
						{
						PushFollow(Follow._list_subpartition_desc_in_merge_table_subpartitions3794);
						list_subpartition_desc();
						PopFollow();
						if (state.failed) return ;

						}
						break;

					}


					}
					break;

				}

				// PLSQLALLV1.g:16499:3: ( dependent_tables_clause )?
				int alt174 = 2;
				try 
				{
					int LA174_0 = input.LA(1);

					if ((LA174_0 == REGULAR_ID))
					{
						int LA174_1 = input.LA(2);

						if ((LA174_1 == REGULAR_ID))
						{
							int LA174_3 = input.LA(3);

							// The dependent-tables clause is entered only for an identifier
							// spelled dependent, a second identifier, and then a left parenthesis,
							// as in "DEPENDENT TABLES (".
							if ((LA174_3 == LEFT_PAREN && Extensions.equalsIgnoreCase(input.LT(1).getText(),"dependent")))
							{
								alt174 = 1;
							}
						}
					}
				}
				finally 
				{
				}
				switch (alt174) 
				{
				case 1:
					// PLSQLALLV1.g:16499:5: dependent_tables_clause
					{
					PushFollow(Follow._dependent_tables_clause_in_merge_table_subpartitions3799);
					dependent_tables_clause();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}

				// PLSQLALLV1.g:16500:3: ( update_index_clauses )?
				int alt175 = 2;
				try 
				{
					int LA175_0 = input.LA(1);

					// Same lookahead as in the exchange rule: the UPDATE token, or invalidate
					// followed by at least two identifiers.
					if ((LA175_0 == SQL92_RESERVED_UPDATE))
					{
						alt175 = 1;
					}
					else if ((LA175_0 == REGULAR_ID))
					{
						int LA175_2 = input.LA(2);

						if ((LA175_2 == REGULAR_ID))
						{
							int LA175_4 = input.LA(3);

							if ((LA175_4 == REGULAR_ID))
							{
								int LA175_6 = input.LA(4);

								if ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"invalidate")))
								{
									alt175 = 1;
								}
							}
						}
					}
				}
				finally 
				{
				}
				switch (alt175) 
				{
				case 1:
					// PLSQLALLV1.g:16500:5: update_index_clauses
					{
					PushFollow(Follow._update_index_clauses_in_merge_table_subpartitions3802);
					update_index_clauses();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}

				// PLSQLALLV1.g:16501:3: ( parallel_clause )?
				int alt176 = 2;
				try 
				{
					int LA176_0 = input.LA(1);

					// Unlike the exchange rule, the parallel clause here stands alone and may
					// appear without update-index clauses; it uses the same spelling tests, so
					// "PARALLEL 4" or "NOPARALLEL" at end of input enter it.
					if ((LA176_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"noparallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"disable") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"enable")))
					{
						int LA176_1 = input.LA(2);

						if ((LA176_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"noparallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"disable") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"enable")))
						{
							int LA176_3 = input.LA(3);

							if ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"noparallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel")))
							{
								alt176 = 1;
							}
						}
						else if (((LA176_1 == -1 || LA176_1 == SEMICOLON || LA176_1 == SOLIDUS) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"noparallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel"))))
						{
							alt176 = 1;
						}
						else if (((LA176_1 == 6 || LA176_1 == 33 || LA176_1 == LEFT_PAREN || LA176_1 == UNSIGNED_INTEGER) && Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel")))
						{
							alt176 = 1;
						}
					}
				}
				finally 
				{
				}
				switch (alt176) 
				{
				case 1:
					// PLSQLALLV1.g:16501:5: parallel_clause
					{
					PushFollow(Follow._parallel_clause_in_merge_table_subpartitions3805);
					parallel_clause();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}


				}

			}
			catch (RecognitionException re)
			{
				// Errors are reported and recovered here, so a malformed merge statement still
				// returns normally to its caller.
				ReportError(re);
				Recover(input, re);
			}
			finally 
			{
				// Runs on every path, including early returns on state.failed, keeping EnterRule
				// and LeaveRule paired.
				LeaveRule("merge_table_subpartitions", 83);
			}
			return ;
		}



	}
}
