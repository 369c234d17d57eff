namespace Talmerex.VisualExpert.ParserV2.Grammars {
	using System.CodeDom.Compiler;
	using Antlr.Runtime;
	using Hashtable = System.Collections.Hashtable;
	
	/// <summary>
	/// Parser for the 'PLSQLALLV1' grammar.
	/// </summary>
	public partial class PLSQLALLV1Parser : BaseParser {

		// $ANTLR start "startup_clauses_tail"
		// PLSQLALLV1.g:1389:5: startup_clauses_tail : ( read_key write_key ( resetlogs_key | noresetlogs_key )? (upgrade_key | downgrade_key )? | ( resetlogs_key | noresetlogs_key ) (upgrade_key | downgrade_key )? | ( upgrade_key | downgrade_key ) );
		[GrammarRule("startup_clauses_tail")]
		private void startup_clauses_tail()
		{
			// Every exit path, including the early returns on state.failed, passes through the
			// finally block that calls LeaveRule with the same name and value, so EnterRule and
			// LeaveRule always stay paired.
			EnterRule("startup_clauses_tail", MODEL_KEYWORD);
			try
			{
				// PLSQLALLV1.g:1390:6: ( read_key write_key ( resetlogs_key | noresetlogs_key )? (upgrade_key | downgrade_key )? | ( resetlogs_key | noresetlogs_key ) (upgrade_key | downgrade_key )? | ( upgrade_key | downgrade_key ) )
				int alt66 = 3;
				try
				{
					// Only the token type is read here; the keyword itself is then checked through
					// the text of input.LT(1), because these keywords arrive as plain REGULAR_ID
					// tokens.
					int LA66_0 = input.LA(1);

					// Entry guard: the first token must be an identifier spelled read, resetlogs,
					// noresetlogs, upgrade or downgrade in any letter case; anything else, such as
					// a semicolon, fails the whole rule.
					if ((LA66_0 == REGULAR_ID) && (((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "resetlogs") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "noresetlogs") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "upgrade") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "downgrade"))) || (Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "read"))))
					{
						// The second token matters only to the READ test below; the other keywords
						// are decided by the first token's text alone.
						int LA66_1 = input.LA(2);

						// READ is taken only when the second token is also an identifier, as in
						// READ WRITE; a READ followed by, say, a semicolon matches none of the
						// branches below and ends in the no-viable-alternative error.
						if ((LA66_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "read")))
						{
							alt66 = 1;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "resetlogs") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "noresetlogs")))
						{
							// Example: RESETLOGS UPGRADE lands here and is parsed by the second
							// alternative.
							alt66 = 2;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "upgrade") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "downgrade")))
						{
							alt66 = 3;
						}
						else
						{
							// While a syntactic predicate is being tried speculatively, a dead end
							// only marks state.failed and returns, so the caller can try another
							// path without an exception.
							if (state.backtracking > 0) {state.failed = true; return ;}
							// Outside backtracking, the exception carries this decision's number
							// and state and is caught by the rule's own catch block below.
							NoViableAltException nvae = new NoViableAltException("", 130, 1, input);

							throw nvae;
						}
					}
					else
					{
						// Same handling for a first token that is none of the accepted keywords.
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae = new NoViableAltException("", 130, 0, input);

						throw nvae;
					}
				}
				finally
				{
				}

				// Each case runs the sub-rules of one alternative in grammar order; only the
				// values 1 to 3 reach this switch, because every other outcome has already
				// returned or thrown.
				switch (alt66)
				{
				case 1:
					// PLSQLALLV1.g:1391:6: read_key write_key ( resetlogs_key | noresetlogs_key )? (upgrade_key | downgrade_key )?
					{
						// PushFollow records what may follow this sub-rule so that error recovery
						// inside it can resynchronise, and PopFollow drops that entry once the
						// sub-rule returns.
						PushFollow(Follow._read_key_in_startup_clauses_tail2734);
						read_key();
						PopFollow();
						// A failed speculative match in a sub-rule is passed upward at once, so no
						// later token is consumed on a path already known to be wrong.
						if (state.failed) return ;
						PushFollow(Follow._write_key_in_startup_clauses_tail2736);
						write_key();
						PopFollow();
						if (state.failed) return ;
						// PLSQLALLV1.g:1391:25: ( resetlogs_key | noresetlogs_key )?
						int alt67 = 3;
						// Optional group: the value 3 set just above means the group is skipped.
						try
						{
							int LA67_0 = input.LA(1);

							// The outer test also admits upgrade and downgrade, but only resetlogs
							// or noresetlogs change the choice below; for READ WRITE UPGRADE the
							// value stays 3, nothing is consumed, and UPGRADE is left for the next
							// optional group.
							if (LA67_0 == REGULAR_ID && (((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "resetlogs") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "noresetlogs") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "upgrade"))) || (Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "downgrade"))))
							{
								int LA67_1 = input.LA(2);

								// Example: READ WRITE NORESETLOGS sets 1 or 2 from the first word
								// alone, here 2, and noresetlogs_key is parsed next.
								if (Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "resetlogs"))
								{
									alt67 = 1;
								}
								else if (Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "noresetlogs"))
								{
									alt67 = 2;
								}
							}
						}
						finally
						{
						}

						// There is no default case: when the value is 3 the optional keyword is
						// absent and parsing moves on without consuming a token.
						switch (alt67) 
						{
							case 1 :
								// PLSQLALLV1.g:1391:26: resetlogs_key
								{
									PushFollow(Follow._resetlogs_key_in_startup_clauses_tail2739);
									resetlogs_key();
									PopFollow();
									if (state.failed) return ;
								}
								break;
							case 2 :
								// PLSQLALLV1.g:1391:43: noresetlogs_key
								{
									PushFollow(Follow._noresetlogs_key_in_startup_clauses_tail2743);
									noresetlogs_key();
									PopFollow();
									if (state.failed) return ;
								}
								break;

						}

						// PLSQLALLV1.g:1391:62: (upgrade_key | downgrade_key )?
						int alt68 = 3;
						try
						{
							int LA68_0 = input.LA(1);

							// Example: READ WRITE DOWNGRADE reaches this point with DOWNGRADE
							// next, sets the choice to 2 and calls downgrade_key; a semicolon
							// instead leaves 3 and ends the alternative.
							if (LA68_0 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "upgrade") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "downgrade"))))
							{
								int LA68_1 = input.LA(2);

								if (Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "upgrade"))
								{
									alt68 = 1;
								}
								else if (Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "downgrade"))
								{
									alt68 = 2;
								}
							}
						}
						finally
						{
						}

						switch (alt68) 
						{
							case 1 :
								// PLSQLALLV1.g:1391:63: upgrade_key
								{
									PushFollow(Follow._upgrade_key_in_startup_clauses_tail2748);
									upgrade_key();
									PopFollow();
									if (state.failed) return ;
								}
								break;
							case 2 :
								// PLSQLALLV1.g:1391:77: downgrade_key
								{
									PushFollow(Follow._downgrade_key_in_startup_clauses_tail2752);
									downgrade_key();
									PopFollow();
									if (state.failed) return ;
								}
								break;

						}
					}
					break;
				// Second alternative: RESETLOGS or NORESETLOGS opens it, then an optional UPGRADE
				// or DOWNGRADE may follow.
				case 2:
					// PLSQLALLV1.g:1392:6: ( resetlogs_key | noresetlogs_key ) (upgrade_key | downgrade_key )?
					{
						// PLSQLALLV1.g:1392:6: ( resetlogs_key | noresetlogs_key )
						int alt69 = 2;
						try
						{
							int LA69_0 = input.LA(1);

							// Unlike the optional group at the same position in the first
							// alternative, failing this test is an error, because one of the two
							// keywords is required here.
							if (LA69_0 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "resetlogs") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "noresetlogs"))))
							{
								int LA69_1 = input.LA(2);

								if (Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "resetlogs"))
								{
									alt69 = 1;
								}
								else if (Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "noresetlogs"))
								{
									alt69 = 2;
								}
								else
								{
									if (state.backtracking > 0) {state.failed = true; return ;}
									NoViableAltException nvae = new NoViableAltException("", 127, 1, input);

									throw nvae;
								}
							}
							else
							{
								if (state.backtracking > 0) {state.failed = true; return ;}
								NoViableAltException nvae = new NoViableAltException("", 127, 0, input);

								throw nvae;
							}
						}
						finally
						{
						}

						switch (alt69) 
						{
							case 1 :
								// PLSQLALLV1.g:1393:7: resetlogs_key
								{
									PushFollow(Follow._resetlogs_key_in_startup_clauses_tail2759);
									resetlogs_key();
									PopFollow();
									if (state.failed) return ;
								}
								break;
							case 2 :
								// PLSQLALLV1.g:1394:7: noresetlogs_key
								{
									PushFollow(Follow._noresetlogs_key_in_startup_clauses_tail2763);
									noresetlogs_key();
									PopFollow();
									if (state.failed) return ;
								}
								break;

						}

						// PLSQLALLV1.g:1396:6: (upgrade_key | downgrade_key )?
						int alt70 = 3;
						// A trailing UPGRADE or DOWNGRADE is optional; the value 3 leaves the next
						// token for whatever follows this rule.
						try
						{
							int LA70_0 = input.LA(1);

							if (LA70_0 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "upgrade") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "downgrade"))))
							{
								int LA70_1 = input.LA(2);

								if (Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "upgrade"))
								{
									alt70 = 1;
								}
								else if (Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "downgrade"))
								{
									alt70 = 2;
								}
							}
						}
						finally
						{
						}

						switch (alt70) 
						{
							case 1 :
								// PLSQLALLV1.g:1396:7: upgrade_key
								{
									PushFollow(Follow._upgrade_key_in_startup_clauses_tail2767);
									upgrade_key();
									PopFollow();
									if (state.failed) return ;
								}
								break;
							case 2 :
								// PLSQLALLV1.g:1396:21: downgrade_key
								{
									PushFollow(Follow._downgrade_key_in_startup_clauses_tail2771);
									downgrade_key();
									PopFollow();
									if (state.failed) return ;
								}
								break;

						}
					}
					break;
				// Third alternative: a lone UPGRADE or DOWNGRADE with nothing before it.
				case 3:
					// PLSQLALLV1.g:1397:6: ( upgrade_key | downgrade_key )
					{
						int alt71 = 2;
						try
						{
							int LA71_0 = input.LA(1);

							if (LA71_0 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "upgrade") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "downgrade"))))
							{
								int LA71_1 = input.LA(2);

								if (Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "upgrade"))
								{
									alt71 = 1;
								}
								else if (Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "downgrade"))
								{
									alt71 = 2;
								}
								else
								{
									if (state.backtracking > 0) {state.failed = true; return ;}
									NoViableAltException nvae = new NoViableAltException("", 129, 1, input);

									throw nvae;
								}
							}
							else
							{
								if (state.backtracking > 0) {state.failed = true; return ;}
								NoViableAltException nvae = new NoViableAltException("", 129, 0, input);

								throw nvae;
							}
						}
						finally
						{
						}

						switch (alt71) 
						{
							case 1 :
								// PLSQLALLV1.g:1397:6: upgrade_key
								{
									PushFollow(Follow._upgrade_key_in_startup_clauses_tail2778);
									upgrade_key();
									PopFollow();
									if (state.failed) return ;
								}
								break;
							case 2 :
								// PLSQLALLV1.g:1398:6: downgrade_key
								{
									PushFollow(Follow._downgrade_key_in_startup_clauses_tail2782);
									downgrade_key();
									PopFollow();
									if (state.failed) return ;
								}
								break;

						}
					}
					break;

				}
			}
			catch (RecognitionException re)
			{
				// A recognition error not handled earlier is reported and recovered from here
				// instead of propagating, so the caller sees a normal return.
				ReportError(re);
				// Recover discards tokens to resynchronise with the follow sets pushed by the
				// calling rules.
				Recover(input,re);
			}
			finally
			{
				LeaveRule("startup_clauses_tail", MODEL_KEYWORD);
			}
		}
		// $ANTLR end "startup_clauses_tail"

		// $ANTLR start "alter_index_statement"
		// PLSQLALLV1.g:1457:5: alter_index_statement : alter_key index_key index_name alter_index_statement_options ;
		[GrammarRule("alter_index_statement")]
		private void alter_index_statement()
		{
			// The only path is ALTER, INDEX, the index name, then exactly one option form; each
			// step stops the rule early once a speculative match has failed.
			EnterRule("alter_index_statement", N);
			try
			{
				// PLSQLALLV1.g:1458:6: ( alter_key index_key index_name alter_index_statement_options )
				// PLSQLALLV1.g:1458:10: alter_key index_key index_name alter_index_statement_options
				{
					PushFollow(Follow._alter_key_in_alter_index_statement2797);
					alter_key();
					PopFollow();
					if (state.failed) return ;
					PushFollow(Follow._index_key_in_alter_index_statement2799);
					index_key();
					PopFollow();
					if (state.failed) return ;
					PushFollow(Follow._index_name_in_alter_index_statement2801);
					index_name();
					PopFollow();
					if (state.failed) return ;
					// The whole option part is delegated to alter_index_statement_options, which
					// picks one of its thirteen forms.
					PushFollow(Follow._alter_index_statement_options_in_alter_index_statement2803);
					alter_index_statement_options();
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
				LeaveRule("alter_index_statement", N);
			}
		}
		// $ANTLR end "alter_index_statement"

		// $ANTLR start "alter_index_statement_options"
		// PLSQLALLV1.g:1464:5: alter_index_statement_options : ( alter_index_statement_options_head |rebuild_clause |parameters_key LEFT_PAREN quoted_string RIGHT_PAREN |compile_key |enable_key |disable_key |unusable_key |visible_key |invisible_key |monitoring_key usage_key |nomonitoring_key usage_key |update_only_key block_key references_key |alter_index_partitioning );
		[GrammarRule("alter_index_statement_options")]
		private void alter_index_statement_options()
		{
			// One of thirteen option forms is chosen, mostly from the text of the first
			// identifier, with a syntactic predicate guarding the first form.
			EnterRule("alter_index_statement_options", NATIONAL_CHAR_STRING_LIT);
			try
			{
				// PLSQLALLV1.g:1465:6: ( alter_index_statement_options_head |rebuild_clause |parameters_key LEFT_PAREN quoted_string RIGHT_PAREN |compile_key |enable_key |disable_key |unusable_key |visible_key |invisible_key |monitoring_key usage_key |nomonitoring_key usage_key |update_only_key block_key references_key |alter_index_partitioning )
				int alt75 = 13;
				try
				{
					int LA75_0 = input.LA(1);

					// Most options start with a plain identifier, so the token type here only
					// separates identifier-led forms from the UPDATE and DROP tokens and the
					// statement-end cases.
					if (LA75_0 == REGULAR_ID)
					{
						int LA75_1 = input.LA(2);

						// The first form is tried before the keyword-specific checks: the text
						// must be one of the words that can open
						// alter_index_statement_options_head, and EvaluatePredicate must succeed
						// on synpred41_PLSQLALLV1_fragment. Because && short-circuits, the
						// speculative parse runs only when the word matches. MONITORING is in that
						// list, so MONITORING USAGE reaches the tenth form only when the predicate
						// fails.
						if ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "opaque") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "allocate") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "deallocate") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "shrink") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "id") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "compute") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "initrans") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "maxtrans") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "pctused") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "storage") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "usage") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "pctfree") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "filesystem_like_logging")) && ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "opaque") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "allocate") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "deallocate") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "shrink") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "id") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "compute") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "initrans") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "maxtrans") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "pctused") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "storage") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "usage") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "pctfree") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "filesystem_like_logging")) && (EvaluatePredicate(synpred41_PLSQLALLV1_fragment))))
						{
							alt75 = 1;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "rebuild")))
						{
							// REBUILD and the single-keyword options below are recognised only
							// after the first form was rejected, each purely by the first word's
							// text in any letter case.
							alt75 = 2;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "parameters")))
						{
							alt75 = 3;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "compile")))
						{
							alt75 = 4;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "enable")))
						{
							alt75 = 5;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "disable")))
						{
							alt75 = 6;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "unusable")))
						{
							alt75 = 7;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "visible")))
						{
							alt75 = 8;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "invisible")))
						{
							alt75 = 9;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "monitoring")))
						{
							alt75 = 10;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "nomonitoring")))
						{
							alt75 = 11;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "split") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "modify") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "add") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "rename") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "coalesce")))
						{
							// SPLIT, MODIFY, ADD, RENAME and COALESCE all go to the partitioning
							// form, which also takes the DROP token further down.
							alt75 = 13;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae = new NoViableAltException("", 131, 1, input);

							throw nvae;
						}
					}
					else if ((LA75_0 == SEMICOLON || LA75_0 == SOLIDUS) && (EvaluatePredicate(synpred41_PLSQLALLV1_fragment)))
					{
						// A semicolon or slash right after the index name can still select the
						// first form if the predicate succeeds; its clause loop then finds no
						// identifier and returns with nothing consumed.
						alt75 = 1;
					}
					else if ((LA75_0 == -1) && (EvaluatePredicate(synpred41_PLSQLALLV1_fragment)))
					{
						// -1 is the end-of-input token type, handled the same way as a statement
						// terminator.
						alt75 = 1;
					}
					else if ((LA75_0 == SQL92_RESERVED_UPDATE))
					{
						// UPDATE arrives as its own reserved-word token type, so this form is
						// matched by token type rather than by text.
						alt75 = 12;
					}
					else if ((LA75_0 == SQL92_RESERVED_DROP))
					{
						// DROP is likewise a reserved token type and goes to the partitioning form
						// along with the identifier-led partition keywords.
						alt75 = 13;
					}
					else
					{
						// Any other first token, such as a number, ends in the
						// no-viable-alternative error, or in a speculative failure while
						// backtracking.
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae = new NoViableAltException("", 131, 0, input);

						throw nvae;
					}
				}
				finally
				{
				}

				// Each case calls the sub-rules of the chosen form in order and checks
				// state.failed after each call.
				switch (alt75)
				{
				case 1:
					// PLSQLALLV1.g:1467:9: alter_index_statement_options_head
					{
						PushFollow(Follow._alter_index_statement_options_head_in_alter_index_statement_options2828);
						alter_index_statement_options_head();
						PopFollow();
						if (state.failed) return ;
					}
					break;
				case 2:
					// PLSQLALLV1.g:1469:7: rebuild_clause
					{
						PushFollow(Follow._rebuild_clause_in_alter_index_statement_options2832);
						rebuild_clause();
						PopFollow();
						if (state.failed) return ;
					}
					break;
				case 3:
					// PLSQLALLV1.g:1471:7: parameters_key LEFT_PAREN quoted_string RIGHT_PAREN
					{
						PushFollow(Follow._parameters_key_in_alter_index_statement_options2836);
						parameters_key();
						PopFollow();
						if (state.failed) return ;
						// PARAMETERS must be followed by a left parenthesis, a quoted string and a
						// right parenthesis; Match consumes each parenthesis only if it has the
						// expected token type, and the failed check covers the speculative case.
						Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_alter_index_statement_options2838); if (state.failed) return ;
						PushFollow(Follow._quoted_string_in_alter_index_statement_options2840);
						quoted_string();
						PopFollow();
						if (state.failed) return ;
						Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_alter_index_statement_options2842); if (state.failed) return ;
					}
					break;
				case 4:
					// PLSQLALLV1.g:1473:7: compile_key
					{
						PushFollow(Follow._compile_key_in_alter_index_statement_options2846);
						compile_key();
						PopFollow();
						if (state.failed) return ;
					}
					break;
				case 5:
					// PLSQLALLV1.g:1475:7: enable_key
					{
						PushFollow(Follow._enable_key_in_alter_index_statement_options2850);
						enable_key();
						PopFollow();
						if (state.failed) return ;
					}
					break;
				case 6:
					// PLSQLALLV1.g:1477:7: disable_key
					{
						PushFollow(Follow._disable_key_in_alter_index_statement_options2855);
						disable_key();
						PopFollow();
						if (state.failed) return ;
					}
					break;
				case 7:
					// PLSQLALLV1.g:1479:7: unusable_key
					{
						PushFollow(Follow._unusable_key_in_alter_index_statement_options2859);
						unusable_key();
						PopFollow();
						if (state.failed) return ;
					}
					break;
				case 8:
					// PLSQLALLV1.g:1481:7: visible_key
					{
						PushFollow(Follow._visible_key_in_alter_index_statement_options2863);
						visible_key();
						PopFollow();
						if (state.failed) return ;
					}
					break;
				case 9:
					// PLSQLALLV1.g:1483:7: invisible_key
					{
						PushFollow(Follow._invisible_key_in_alter_index_statement_options2868);
						invisible_key();
						PopFollow();
						if (state.failed) return ;
					}
					break;
				case 10:
					// PLSQLALLV1.g:1485:7: monitoring_key usage_key
					{
						// MONITORING and NOMONITORING each need a following USAGE keyword, parsed
						// by usage_key.
						PushFollow(Follow._monitoring_key_in_alter_index_statement_options2874);
						monitoring_key();
						PopFollow();
						if (state.failed) return ;
						PushFollow(Follow._usage_key_in_alter_index_statement_options2876);
						usage_key();
						PopFollow();
						if (state.failed) return ;
					}
					break;
				case 11:
					// PLSQLALLV1.g:1487:7: nomonitoring_key usage_key
					{
						PushFollow(Follow._nomonitoring_key_in_alter_index_statement_options2880);
						nomonitoring_key();
						PopFollow();
						if (state.failed) return ;
						PushFollow(Follow._usage_key_in_alter_index_statement_options2882);
						usage_key();
						PopFollow();
						if (state.failed) return ;
					}
					break;
				case 12:
					// PLSQLALLV1.g:1489:7: update_only_key block_key references_key
					{
						// This form starts at the UPDATE token chosen above; block_key and
						// references_key are then parsed in that fixed order.
						PushFollow(Follow._update_only_key_in_alter_index_statement_options2886);
						update_only_key();
						PopFollow();
						if (state.failed) return ;
						PushFollow(Follow._block_key_in_alter_index_statement_options2888);
						block_key();
						PopFollow();
						if (state.failed) return ;
						PushFollow(Follow._references_key_in_alter_index_statement_options2890);
						references_key();
						PopFollow();
						if (state.failed) return ;
					}
					break;
				case 13:
					// PLSQLALLV1.g:1491:7: alter_index_partitioning
					{
						PushFollow(Follow._alter_index_partitioning_in_alter_index_statement_options2894);
						alter_index_partitioning();
						PopFollow();
						if (state.failed) return ;
					}
					break;
				}
			}
			catch (RecognitionException re)
			{
				// A failure in any form is reported and recovered here, and the method returns
				// normally to alter_index_statement.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("alter_index_statement_options", NATIONAL_CHAR_STRING_LIT);
			}
		}
		// $ANTLR end "alter_index_statement_options"

		// $ANTLR start "alter_index_statement_options_head"
		// PLSQLALLV1.g:1494:5: alter_index_statement_options_head : ( deallocate_unused_clause | allocate_extent_clause | shrink_clause | parallel_clause | physical_attributes_clause_blank | logging_clause )+ ;
		[GrammarRule("alter_index_statement_options_head")]
		private void alter_index_statement_options_head()
		{
			// The loop repeats until the next token starts none of the six clause kinds; the loop
			// has no minimum count of its own, so it can return without consuming a token.
			EnterRule("alter_index_statement_options_head", NATIONAL_CHAR_STRING_LIT_F);
			try
			{
				// PLSQLALLV1.g:1495:6: ( ( deallocate_unused_clause | allocate_extent_clause | shrink_clause | parallel_clause | physical_attributes_clause_blank | logging_clause )+ )
				// PLSQLALLV1.g:1495:10: ( deallocate_unused_clause | allocate_extent_clause | shrink_clause | parallel_clause | physical_attributes_clause_blank | logging_clause )+
				{
					// PLSQLALLV1.g:1495:10: ( deallocate_unused_clause | allocate_extent_clause | shrink_clause | parallel_clause | physical_attributes_clause_blank | logging_clause )+
					for ( ; ; )
					{
						// The value 7 means no clause applies and ends the loop; it is reset on
						// every pass, so each iteration decides afresh from the current token.
						int alt76 = 7;
						try
						{
							int LA76_0 = input.LA(1);

							// This is the same list of opening words used for the first form of
							// alter_index_statement_options; any other token leaves the value at
							// 7.
							if (LA76_0 == REGULAR_ID && (((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "opaque") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "allocate") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "deallocate") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "shrink") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "id") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "compute") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "initrans") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "maxtrans") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "pctused") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "storage") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "usage") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "pctfree")) || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "filesystem_like_logging"))))
							{
								int LA76_1 = input.LA(2);

								// ALLOCATE, DEALLOCATE and SHRINK are accepted only when the
								// second token is an identifier, as in DEALLOCATE UNUSED; followed
								// by anything else they match none of the later tests, so the loop
								// ends and the word is left unconsumed.
								if (LA76_1 == REGULAR_ID && (((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "allocate") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "deallocate")) || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "shrink"))))
								{
									int LA76_16 = input.LA(3);

									// Once the two-token condition is met, the first word alone
									// decides between the three clauses.
									if ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "deallocate")))
									{
										alt76 = 1;
									}
									else if ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "allocate")))
									{
										alt76 = 2;
									}
									else if ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "shrink")))
									{
										alt76 = 3;
									}
								}
								else if ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "parallel")))
								{
									// PARALLEL and NOPARALLEL go to parallel_clause whatever the
									// second token is.
									alt76 = 4;
								}
								else if ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "opaque") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "pctused") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "id") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "compute") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "storage") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "initrans") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "usage") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "pctfree") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "maxtrans")))
								{
									// These words, MONITORING and USAGE among them, go to
									// physical_attributes_clause_blank whatever the second token
									// is, for example PCTFREE followed by a number.
									alt76 = 5;
								}
								else if ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "nologging")) || (Extensions.equalsIgnoreCase(Extensions.getText(((IToken)input.LT(1))), "filesystem_like_logging")))
								{
									// LOGGING, NOLOGGING and FILESYSTEM_LIKE_LOGGING go to
									// logging_clause.
									alt76 = 6;
								}
							}
						}
						finally
						{
						}

						// Leaving here is the normal end of the clause list; the token that
						// stopped it, such as a semicolon, stays in the stream for the caller.
						if (alt76 == 7)
							break;

						// Example trace: for PARALLEL, then NOLOGGING, then a semicolon, the first
						// pass takes case 4. If parallel_clause leaves NOLOGGING next, the second
						// pass takes case 6. The third pass finds the semicolon, keeps 7 and
						// breaks.
						switch (alt76) 
						{
							case 1:
								// PLSQLALLV1.g:1496:8: deallocate_unused_clause
								{
									PushFollow(Follow._deallocate_unused_clause_in_alter_index_statement_options_head2906);
									deallocate_unused_clause();
									PopFollow();
									if (state.failed) return ;
								}
								break;
							case 2:
								// PLSQLALLV1.g:1497:8: allocate_extent_clause
								{
									PushFollow(Follow._allocate_extent_clause_in_alter_index_statement_options_head2911);
									allocate_extent_clause();
									PopFollow();
									if (state.failed) return ;
								}
								break;
							case 3:
								// PLSQLALLV1.g:1498:8: shrink_clause
								{
									PushFollow(Follow._shrink_clause_in_alter_index_statement_options_head2916);
									shrink_clause();
									PopFollow();
									if (state.failed) return ;
								}
								break;
							case 4:
								// PLSQLALLV1.g:1499:8: parallel_clause
								{
									PushFollow(Follow._parallel_clause_in_alter_index_statement_options_head2921);
									parallel_clause();
									PopFollow();
									if (state.failed) return ;
								}
								break;
							case 5:
								// PLSQLALLV1.g:1500:8: physical_attributes_clause_blank
								{
									PushFollow(Follow._physical_attributes_clause_blank_in_alter_index_statement_options_head2926);
									physical_attributes_clause_blank();
									PopFollow();
									if (state.failed) return ;
								}
								break;
							case 6:
								// PLSQLALLV1.g:1501:8: logging_clause
								{
									PushFollow(Follow._logging_clause_in_alter_index_statement_options_head2931);
									logging_clause();
									PopFollow();
									if (state.failed) return ;
								}
								break;
						}
					}
				}
			}
			catch (RecognitionException re)
			{
				// A failing clause stops the whole loop: the error is reported and recovered, and
				// the method returns normally, with any clauses already parsed left consumed.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("alter_index_statement_options_head", NATIONAL_CHAR_STRING_LIT_F);
			}
		}
		// $ANTLR end "alter_index_statement_options_head"
	}
}
