/*
 * Recognizes the in-memory storage clauses of a table definition with a set of recursive-descent
 * rules on the shared parser. inmemory_parameters reads up to four optional clauses in a fixed
 * order: compression, priority, distribution and duplication. Each clause is handed to its own
 * rule, while the *_predicate rules match only the leading keyword or keywords. Keywords arrive as
 * REGULAR_ID tokens and are told apart by case-insensitive text comparison; FOR and BY are the
 * exceptions, since they have token types of their own. All rules share the parser's input stream
 * and state. When state.backtracking is above zero, a mismatch sets state.failed and returns, and
 * every caller returns as soon as it sees that flag; outside backtracking, a mismatch throws and
 * is reported and recovered from within the rule that threw.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
	/// <summary>
	/// Chooses one of four keyword-only subrules from the first token's text alone. The tests run
	/// in order, so a leading "no" passes the first one and is handed to the compression predicate,
	/// which then decides from the token after it.
	/// </summary>
	[GrammarRuleAttribute("inmemory_parameters_predicate")]
	private void inmemory_parameters_predicate()
	{
		// Paired with the LeaveRule call in finally, which uses the same name and number so the
		// two calls match up on every exit.
		EnterRule("inmemory_parameters_predicate", 996);
		try
		{
			// The default of 4 never decides anything: every path below either overwrites alt1096
			// or leaves the method.
			int alt1096 = 4;
			int LA1096_1 = input.LA(1);

			// Only a REGULAR_ID whose text is one of the five keywords gets past this test; any
			// other token goes to the error branch in the outer else.
			if ((LA1096_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "memcompress") ||
			                                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")) ||
			                                (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "priority")) ||
			                                (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "distribute")) ||
			                                (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "duplicate") ||
			                                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no"))))
			{
				int LA1096_2 = input.LA(2);

				if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "memcompress") ||
				    Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no"))
				{
					alt1096 = 1;
				}
				else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "priority"))
				{
					alt1096 = 2;
				}
				else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "distribute"))
				{
					alt1096 = 3;
				}
				else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "duplicate") ||
				         Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no"))
				{
					alt1096 = 4;
				}
				else
				{
					// While speculating, a mismatch only flags failure and returns, so the caller
					// can try another path without an error being reported; otherwise the
					// exception goes to the catch below.
					if (state.backtracking > 0) { state.failed = true; return; }
					NoViableAltException nvae = new NoViableAltException("", 2185, 1, input);

					throw nvae;
				}
			}
			else
			{
				if (state.backtracking > 0) { state.failed = true; return; }
				NoViableAltException nvae = new NoViableAltException("", 2185, 0, input);

				throw nvae;
			}
			// Each branch pushes the follow set used for error recovery, runs the subrule, pops
			// the set, and stops at once if the subrule flagged failure during backtracking.
			switch (alt1096)
			{
				case 1:
				{
					PushFollow(Follow._inmemory_memcompress_predicate_in_inmemory_parameters_predicate63903);
					inmemory_memcompress_predicate();
					PopFollow();

					if (state.failed) return;

					}
					break;
				case 2:
				{
					PushFollow(Follow._inmemory_priority_predicate_in_inmemory_parameters_predicate63906);
					inmemory_priority_predicate();
					PopFollow();

					if (state.failed) return;

					}
					break;
				case 3:
				{
					PushFollow(Follow._inmemory_distribute_predicate_in_inmemory_parameters_predicate63909);
					inmemory_distribute_predicate();
					PopFollow();

					if (state.failed) return;

					}
					break;
				case 4:
				{
					PushFollow(Follow._inmemory_duplicate_predicate_in_inmemory_parameters_predicate63912);
					inmemory_duplicate_predicate();
					PopFollow();

					if (state.failed) return;

					}
					break;
			}

			}
		catch (RecognitionException re)
		{
			// ReportError and Recover skip input so that parsing can resume, and the rule then
			// returns normally, so callers never see the exception.
			ReportError(re);
			Recover(input,re);

		}
		finally
		{
			// Runs even on the early returns taken after state.failed, which keeps the
			// EnterRule/LeaveRule pairing balanced.
			LeaveRule("inmemory_parameters_predicate", 996);
		}
		return ;
	}

	/// <summary>
	/// Reads four optional clauses in a fixed sequence, each with its own decision whose default of
	/// 2 means skip. No block loops, so each clause is taken at most once and only in this order; a
	/// clause that appears out of order is left unconsumed for the caller.
	/// </summary>
	[GrammarRuleAttribute("inmemory_parameters")]
	private void inmemory_parameters()
	{
		EnterRule("inmemory_parameters", 997);
		try
		{
			// alt1100 becomes 1 only for "MEMCOMPRESS FOR ..." or "NO word", and only if the trial
			// parse of synpred458 succeeds.
			int alt1100 = 2;
			int LA1100_1 = input.LA(1);

			if ((LA1100_1 == REGULAR_ID))
			{
				int LA1100_2 = input.LA(2);

				// FOR has its own token type, so a SQL92_RESERVED_FOR second token marks the
				// MEMCOMPRESS FOR form. The trial parse runs before the first word's text is
				// checked.
				if ((LA1100_2 == SQL92_RESERVED_FOR) && (EvaluatePredicate(synpred458_PLSQLALLV1_fragment) && EvaluatePredicate(synpred458_PLSQLALLV1_fragment))) {
					if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "memcompress")) {
						alt1100 = 1;
					}

				}
				else if ((LA1100_2 == REGULAR_ID))
				{
					// With two words in a row, the first must be "no", as in NO MEMCOMPRESS. The
					// predicate is evaluated before the text test here, so the trial parse runs
					// whatever the first word is.
					int LA1100_3 = input.LA(3);

					if (EvaluatePredicate(synpred458_PLSQLALLV1_fragment) && EvaluatePredicate(synpred458_PLSQLALLV1_fragment) &&
					    Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")) {
						alt1100 = 1;
					}
				}
			}
			// The switch has only case 1; when alt is 2 the switch does nothing and no token is
			// consumed.
			switch (alt1100)
			{
				case 1:
				{
					PushFollow(Follow._inmemory_memcompress_in_inmemory_parameters63928);
					inmemory_memcompress();
					PopFollow();

					if (state.failed) return;

					}
					break;
			}
			// Example "PRIORITY HIGH DISTRIBUTE AUTO": the first block sees two words whose first
			// is not "no" and skips. Here the first word is "priority", a second word follows and
			// synpred459 accepts, so alt1101 = 1. The next block then takes DISTRIBUTE.
			int alt1101 = 2;
			int LA1101_1 = input.LA(1);

			if ((LA1101_1 == REGULAR_ID))
			{
				int LA1101_2 = input.LA(2);

				if ((LA1101_2 == REGULAR_ID))
				{
					int LA1101_3 = input.LA(3);

					if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "priority") &&
					    Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "priority") &&
					    (EvaluatePredicate(synpred459_PLSQLALLV1_fragment)))
					{
						alt1101 = 1;
					}
				}
			}
			switch (alt1101)
			{
				case 1:
				{
					PushFollow(Follow._inmemory_priority_in_inmemory_parameters63940);
					inmemory_priority();
					PopFollow();

					if (state.failed) return;

					}
					break;
			}
			// Only the first token's type and text are tested, together with synpred460; the token
			// after DISTRIBUTE is not examined here, so whether a bare DISTRIBUTE is taken depends
			// on the trial parse.
			int alt1102 = 2;
			int LA1102_1 = input.LA(1);

			if ((LA1102_1 == REGULAR_ID))
			{
				int LA1102_2 = input.LA(2);

				if (EvaluatePredicate(synpred460_PLSQLALLV1_fragment) && EvaluatePredicate(synpred460_PLSQLALLV1_fragment) &&
				    (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "distribute")))
				{
					alt1102 = 1;
				}
			}
			switch (alt1102)
			{
				case 1:
				{
					PushFollow(Follow._inmemory_distribute_in_inmemory_parameters63952);
					inmemory_distribute();
					PopFollow();

					if (state.failed) return;

					}
					break;
			}
			// A clause starts with "duplicate" or "no". A leading NO reaches this block only if
			// the compression block skipped it, that is, when synpred458 rejected it.
			int alt1103 = 2;
			int LA1103_1 = input.LA(1);

			if ((LA1103_1 == REGULAR_ID))
			{
				int LA1103_2 = input.LA(2);

				if (EvaluatePredicate(synpred461_PLSQLALLV1_fragment) && EvaluatePredicate(synpred461_PLSQLALLV1_fragment) &&
				    (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "duplicate") ||
				     Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")))
				{
					alt1103 = 1;
				}
			}
			switch (alt1103)
			{
				case 1:
				{
					PushFollow(Follow._inmemory_duplicate_in_inmemory_parameters63964);
					inmemory_duplicate();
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
			LeaveRule("inmemory_parameters", 997);
		}
		return ;
	}

	/// <summary>
	/// Accepts a bare MEMCOMPRESS only when it is the last token, or NO followed by any word, after
	/// which memcompress_key must match. Example "NO MEMCOMPRESS": the second token is a REGULAR_ID
	/// and the first word is "no", so alt1106 = 2.
	/// </summary>
	[GrammarRuleAttribute("inmemory_memcompress_predicate")]
	private void inmemory_memcompress_predicate()
	{
		EnterRule("inmemory_memcompress_predicate", 998);
		try
		{
			int alt1106 = 2;
			int LA1106_1 = input.LA(1);

			if ((LA1106_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "memcompress") ||
			                                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no"))))
			{
				int LA1106_2 = input.LA(2);

				// Because EOF is required, MEMCOMPRESS followed by anything, FOR included, reaches
				// the error branch of this rule.
				if ((LA1106_2 == EOF) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "memcompress")))
				{
					alt1106 = 1;
				}
				else if ((LA1106_2 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")))
				{
					alt1106 = 2;
				}
				else
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					NoViableAltException nvae = new NoViableAltException("", 2190, 1, input);

					throw nvae;
				}
			}
			else
			{
				if (state.backtracking > 0) { state.failed = true; return; }
				NoViableAltException nvae = new NoViableAltException("", 2190, 0, input);

				throw nvae;
			}
			switch (alt1106)
			{
				case 1:
				{
					PushFollow(Follow._memcompress_key_in_inmemory_memcompress_predicate63976);
					memcompress_key();
					PopFollow();

					if (state.failed) return;

					}
					break;
				case 2:
				{
					// The lookahead only checked that a REGULAR_ID follows NO, so a different word
					// in that position is caught by memcompress_key.
					PushFollow(Follow._no_key_in_inmemory_memcompress_predicate63980);
					no_key();
					PopFollow();

					if (state.failed) return;
					PushFollow(Follow._memcompress_key_in_inmemory_memcompress_predicate63982);
					memcompress_key();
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
			LeaveRule("inmemory_memcompress_predicate", 998);
		}
		return ;
	}

	/// <summary>
	/// Has no lookahead of its own: a token that is not PRIORITY is caught inside priority_key and
	/// recovered in the catch below.
	/// </summary>
	[GrammarRuleAttribute("inmemory_priority_predicate")]
	private void inmemory_priority_predicate()
	{
		EnterRule("inmemory_priority_predicate", 999);
		try
		{
			PushFollow(Follow._priority_key_in_inmemory_priority_predicate63991);
			priority_key();
			PopFollow();

			if (state.failed) return;

			}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);

		}
		finally
		{
			LeaveRule("inmemory_priority_predicate", 999);
		}
		return ;
	}

	/// <summary>
	/// Like the priority predicate, this rule consumes only the DISTRIBUTE keyword, and a mismatch
	/// surfaces from distribute_key.
	/// </summary>
	[GrammarRuleAttribute("inmemory_distribute_predicate")]
	private void inmemory_distribute_predicate()
	{
		EnterRule("inmemory_distribute_predicate", 1000);
		try
		{
			PushFollow(Follow._distribute_key_in_inmemory_distribute_predicate64000);
			distribute_key();
			PopFollow();

			if (state.failed) return;

			}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);

		}
		finally
		{
			LeaveRule("inmemory_distribute_predicate", 1000);
		}
		return ;
	}

	/// <summary>
	/// Mirrors the compression predicate: a bare DUPLICATE is accepted only when it is the last
	/// token, and the other form is NO followed by a word that duplicate_key must then match.
	/// </summary>
	[GrammarRuleAttribute("inmemory_duplicate_predicate")]
	private void inmemory_duplicate_predicate()
	{
		EnterRule("inmemory_duplicate_predicate", 1001);
		try
		{
			int alt1110 = 2;
			int LA1110_1 = input.LA(1);

			if ((LA1110_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "duplicate") ||
			                                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no"))))
			{
				int LA1110_2 = input.LA(2);

				if ((LA1110_2 == EOF) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "duplicate")))
				{
					alt1110 = 1;
				}
				else if ((LA1110_2 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")))
				{
					alt1110 = 2;
				}
				else
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					NoViableAltException nvae = new NoViableAltException("", 2191, 1, input);

					throw nvae;
				}
			}
			else
			{
				if (state.backtracking > 0) { state.failed = true; return; }
				NoViableAltException nvae = new NoViableAltException("", 2191, 0, input);

				throw nvae;
			}
			switch (alt1110)
			{
				case 1:
				{
					PushFollow(Follow._duplicate_key_in_inmemory_duplicate_predicate64010);
					duplicate_key();
					PopFollow();

					if (state.failed) return;

					}
					break;
				case 2:
				{
					PushFollow(Follow._no_key_in_inmemory_duplicate_predicate64014);
					no_key();
					PopFollow();

					if (state.failed) return;
					PushFollow(Follow._duplicate_key_in_inmemory_duplicate_predicate64016);
					duplicate_key();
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
			LeaveRule("inmemory_duplicate_predicate", 1001);
		}
		return ;
	}

	/// <summary>
	/// Has two forms: MEMCOMPRESS FOR followed by DML or by QUERY/CAPACITY with an optional
	/// LOW/HIGH, and NO MEMCOMPRESS. Example "MEMCOMPRESS FOR QUERY LOW": FOR second gives alt 1,
	/// "query" gives alt1115 = 2 and alt1116 = 1, and LOW gives alt1117 = 1.
	/// </summary>
	[GrammarRuleAttribute("inmemory_memcompress")]
	private void inmemory_memcompress()
	{
		EnterRule("inmemory_memcompress", 1002);
		try
		{
			int alt1113 = 2;
			int LA1113_1 = input.LA(1);

			if ((LA1113_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "memcompress") ||
			                                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no"))))
			{
				int LA1113_2 = input.LA(2);

				// The second token decides the form: the FOR token type means the first form, and
				// any REGULAR_ID after "no" means the NO form.
				if ((LA1113_2 == SQL92_RESERVED_FOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "memcompress")))
				{
					alt1113 = 1;
				}
				else if ((LA1113_2 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")))
				{
					alt1113 = 2;
				}
				else
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					NoViableAltException nvae = new NoViableAltException("", 2195, 1, input);

					throw nvae;
				}
			}
			else
			{
				if (state.backtracking > 0) { state.failed = true; return; }
				NoViableAltException nvae = new NoViableAltException("", 2195, 0, input);

				throw nvae;
			}
			switch (alt1113)
			{
				case 1:
				{
					PushFollow(Follow._memcompress_key_in_inmemory_memcompress64025);
					memcompress_key();
					PopFollow();

					if (state.failed) return;
					PushFollow(Follow._for_key_in_inmemory_memcompress64027);
					for_key();
					PopFollow();

					if (state.failed) return;
					// After FOR a level word is required; any word other than dml, query or
					// capacity is an error, or a quiet failure while backtracking.
					int alt1115 = 2;
					int LA1115_1 = input.LA(1);

					if ((LA1115_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "capacity") ||
					                                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")) ||
					                                (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dml"))))
					{
						int LA1115_2 = input.LA(2);

						if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dml"))
						{
							alt1115 = 1;
						}
						else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "capacity") ||
						         Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query"))
						{
							alt1115 = 2;
						}
						else
						{
							if (state.backtracking > 0) { state.failed = true; return; }
							NoViableAltException nvae = new NoViableAltException("", 2194, 1, input);

							throw nvae;
						}
					}
					else
					{
						if (state.backtracking > 0) { state.failed = true; return; }
						NoViableAltException nvae = new NoViableAltException("", 2194, 0, input);

						throw nvae;
					}
					switch (alt1115)
					{
						case 1:
						{
							PushFollow(Follow._dml_key_in_inmemory_memcompress64034);
							dml_key();
							PopFollow();

							if (state.failed) return;

							}
							break;
						case 2:
						{
							// Re-tests the same token that alt1115 accepted, now choosing between
							// query and capacity.
							int alt1116 = 2;
							int LA1116_1 = input.LA(1);

							if ((LA1116_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "capacity") ||
							                                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query"))))
							{
								int LA1116_2 = input.LA(2);

								if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query"))
								{
									alt1116 = 1;
								}
								else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "capacity"))
								{
									alt1116 = 2;
								}
								else
								{
									if (state.backtracking > 0) { state.failed = true; return; }
									NoViableAltException nvae = new NoViableAltException("", 2192, 1, input);

									throw nvae;
								}
							}
							else
							{
								if (state.backtracking > 0) { state.failed = true; return; }
								NoViableAltException nvae = new NoViableAltException("", 2192, 0, input);

								throw nvae;
							}
							switch (alt1116)
							{
								case 1:
								{
									PushFollow(Follow._query_key_in_inmemory_memcompress64045);
									query_key();
									PopFollow();

									if (state.failed) return;

									}
									break;
								case 2:
								{
									PushFollow(Follow._capacity_key_in_inmemory_memcompress64049);
									capacity_key();
									PopFollow();

									if (state.failed) return;

									}
									break;
							}
							// The default of 3 means no level word. LOW or HIGH is consumed only
							// when the next word's text matches, so, for example, CAPACITY
							// followed by PRIORITY ends the clause and leaves PRIORITY unconsumed.
							int alt1117 = 3;
							int LA1117_1 = input.LA(1);

							if ((LA1117_1 == REGULAR_ID))
							{
								int LA1117_2 = input.LA(2);

								if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "low"))
								{
									alt1117 = 1;
								}
								else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "high"))
								{
									alt1117 = 2;
								}
							}
							switch (alt1117)
							{
								case 1:
								{
									PushFollow(Follow._low_key_in_inmemory_memcompress64053);
									low_key();
									PopFollow();

									if (state.failed) return;

									}
									break;
								case 2:
								{
									PushFollow(Follow._high_key_in_inmemory_memcompress64055);
									high_key();
									PopFollow();

									if (state.failed) return;

									}
									break;
							}

							}
							break;
					}

					}
					break;
				case 2:
				{
					// The NO form takes no further words after MEMCOMPRESS.
					PushFollow(Follow._no_key_in_inmemory_memcompress64069);
					no_key();
					PopFollow();

					if (state.failed) return;
					PushFollow(Follow._memcompress_key_in_inmemory_memcompress64071);
					memcompress_key();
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
			LeaveRule("inmemory_memcompress", 1002);
		}
		return ;
	}

	/// <summary>
	/// Reads PRIORITY followed by exactly one of none, low, medium, high or critical. Unlike the
	/// LOW/HIGH after QUERY or CAPACITY, the level word is required here.
	/// </summary>
	[GrammarRuleAttribute("inmemory_priority")]
	private void inmemory_priority()
	{
		EnterRule("inmemory_priority", 1003);
		try
		{
			PushFollow(Follow._priority_key_in_inmemory_priority64080);
			priority_key();
			PopFollow();

			if (state.failed) return;

			// The default of 5 never decides anything: every path below sets alt1120 or leaves the
			// method.
			int alt1120 = 5;
			int LA1120_1 = input.LA(1);

			// Any other token after PRIORITY, end of input included, reaches the error branch;
			// outside backtracking it is reported and recovered in the catch.
			if ((LA1120_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "high") ||
			                                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "medium") ||
			                                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "none") ||
			                                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "low")) ||
			                                (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "critical"))))
			{
				int LA1120_2 = input.LA(2);

				if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "none"))
				{
					alt1120 = 1;
				}
				else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "low"))
				{
					alt1120 = 2;
				}
				else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "medium"))
				{
					alt1120 = 3;
				}
				else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "high"))
				{
					alt1120 = 4;
				}
				else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "critical"))
				{
					alt1120 = 5;
				}
				else
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					NoViableAltException nvae = new NoViableAltException("", 2196, 1, input);

					throw nvae;
				}
			}
			else
			{
				if (state.backtracking > 0) { state.failed = true; return; }
				NoViableAltException nvae = new NoViableAltException("", 2196, 0, input);

				throw nvae;
			}
			switch (alt1120)
			{
				case 1:
				{
					PushFollow(Follow._none_key_in_inmemory_priority64084);
					none_key();
					PopFollow();

					if (state.failed) return;

					}
					break;
				case 2:
				{
					PushFollow(Follow._low_key_in_inmemory_priority64086);
					low_key();
					PopFollow();

					if (state.failed) return;

					}
					break;
				case 3:
				{
					PushFollow(Follow._medium_key_in_inmemory_priority64088);
					medium_key();
					PopFollow();

					if (state.failed) return;

					}
					break;
				case 4:
				{
					PushFollow(Follow._high_key_in_inmemory_priority64090);
					high_key();
					PopFollow();

					if (state.failed) return;

					}
					break;
				case 5:
				{
					PushFollow(Follow._critical_key_in_inmemory_priority64092);
					critical_key();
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
			LeaveRule("inmemory_priority", 1003);
		}
		return ;
	}

	/// <summary>
	/// Reads DISTRIBUTE optionally followed by AUTO or by BY with ROWID RANGE, PARTITION or
	/// SUBPARTITION. A bare DISTRIBUTE is accepted: alt1122 stays 3 and nothing more is consumed.
	/// </summary>
	[GrammarRuleAttribute("inmemory_distribute")]
	private void inmemory_distribute()
	{
		EnterRule("inmemory_distribute", 1004);
		try
		{
			PushFollow(Follow._distribute_key_in_inmemory_distribute64102);
			distribute_key();
			PopFollow();

			if (state.failed) return;

			int alt1122 = 3;
			int LA1122_1 = input.LA(1);

			// AUTO is a REGULAR_ID recognized by its text, while BY is matched by token type; any
			// other word after DISTRIBUTE leaves the default and ends the clause.
			if ((LA1122_1 == REGULAR_ID))
			{
				int LA1122_2 = input.LA(2);

				if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "auto"))
				{
					alt1122 = 1;
				}

			}
			else if ((LA1122_1 == SQL92_RESERVED_BY))
			{
				alt1122 = 2;
			}
			switch (alt1122)
			{
				case 1:
				{
					PushFollow(Follow._auto_key_in_inmemory_distribute64106);
					auto_key();
					PopFollow();

					if (state.failed) return;

					}
					break;
				case 2:
				{
					PushFollow(Follow._by_key_in_inmemory_distribute64109);
					by_key();
					PopFollow();

					if (state.failed) return;
					// Once BY has been consumed, a target is required, so a missing target is an
					// error rather than a skip.
					int alt1121 = 3;
					int LA1121_1 = input.LA(1);

					if ((LA1121_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") ||
					                                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition")) ||
					                                (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rowid"))))
					{
						int LA1121_2 = input.LA(2);

						// ROWID is taken only when a REGULAR_ID follows it, as in BY ROWID RANGE
						// giving alt 1. A ROWID followed by anything else fails both partition
						// tests and goes to the error branch.
						if ((LA1121_2 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rowid")))
						{
							alt1121 = 1;
						}
						else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition"))
						{
							alt1121 = 2;
						}
						else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition"))
						{
							alt1121 = 3;
						}
						else
						{
							if (state.backtracking > 0) { state.failed = true; return; }
							NoViableAltException nvae = new NoViableAltException("", 2197, 1, input);

							throw nvae;
						}
					}
					else
					{
						if (state.backtracking > 0) { state.failed = true; return; }
						NoViableAltException nvae = new NoViableAltException("", 2197, 0, input);

						throw nvae;
					}
					switch (alt1121)
					{
						case 1:
						{
							PushFollow(Follow._rowid_key_in_inmemory_distribute64114);
							rowid_key();
							PopFollow();

							if (state.failed) return;
							// The word after ROWID was only checked to be a REGULAR_ID, so
							// range_key is what actually rejects a wrong word.
							PushFollow(Follow._range_key_in_inmemory_distribute64116);
							range_key();
							PopFollow();

							if (state.failed) return;

							}
							break;
						case 2:
						{
							PushFollow(Follow._partition_key_in_inmemory_distribute64122);
							partition_key();
							PopFollow();

							if (state.failed) return;

							}
							break;
						case 3:
						{
							PushFollow(Follow._subpartition_key_in_inmemory_distribute64129);
							subpartition_key();
							PopFollow();

							if (state.failed) return;

							}
							break;
					}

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
			LeaveRule("inmemory_distribute", 1004);
		}
		return ;
	}
	}
}
