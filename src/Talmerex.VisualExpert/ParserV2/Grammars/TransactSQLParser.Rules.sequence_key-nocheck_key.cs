// $ANTLR 3.4 TransactSQL.g 2026-10-28 12:15:38

  using System.Collections;
  using Antlr.Runtime;
  using Console = System.Console;
  using System.Collections.Generic;
  using IDictionary = System.Collections.IDictionary;
  using Antlr.Runtime.Tree;


#pragma warning disable 168
using System.Collections.Generic;
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
#pragma warning restore 168

#pragma warning disable 168, 219


public partial class TransactSQLParser : BaseParser
{
	

	#region Grammar
	
	/// <summary>
	/// Recognises the word sequence. The lexer does not reserve this word, so it arrives as an
	/// ordinary NonQuotedIdentifier token, and the rule checks the token's text before consuming
	/// it. The rule builds no tree and returns no value. Callers learn whether it succeeded only
	/// from state.failed or from whether an exception was thrown.
	/// </summary>
	[GrammarRule("sequence_key")]
	private void sequence_key()
	{
		// The rule name and index 543 passed here must match the pair given to LeaveRule in the
		// finally block, because the two calls bracket a single run of this rule.
		EnterRule("sequence_key", 543);
		// The outer try exists so that LeaveRule runs on every exit path: normal completion, the
		// early returns taken while backtracking, and any exception the inner catch does not
		// handle.
		try
		{
			try
			{
				// TransactSQL.g:963:3: { input.LT(1).getText().equalsIgnoreCase(\"sequence\") }? NonQuotedIdentifier
				{
				// LT(1) looks at the next token without consuming it, so a failed check leaves the
				// input position where it was. The token's text is compared with sequence through
				// equalsIgnoreCase.
				if (!(input.LT(1).getText().equalsIgnoreCase("sequence")))
				{
					// While backtracking is above zero the parser is only trying an alternative.
					// Failure is then signalled through state.failed instead of an exception, so
					// the caller can rewind and try another path cheaply.
					if ( state.backtracking > 0 ) { state.failed = true; return; }
					// Outside backtracking, the failed check becomes a FailedPredicateException.
					// That is a RecognitionException, so the catch below handles it and the method
					// still returns normally to its caller.
					throw new FailedPredicateException(input, "sequence_key", "input.LT(1).getText().equalsIgnoreCase(\"sequence\")");
				}
				// Both tests are needed. The predicate fixes the text and Match fixes the token
				// type, so a token of another type that happens to spell sequence is still
				// rejected. The Follow bitset lists the tokens that may come next, and Match uses
				// it when it tries to recover from a single unexpected token.
				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_sequence_key36666); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				// Errors are handled here rather than passed up. The error is reported, Recover
				// skips tokens until it reaches one that can follow, and the caller then continues
				// as if the rule had matched.
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("sequence_key", 543);
		}
	}


	/// <summary>
	/// Same shape as sequence_key, but for the word start, under index 544. Because the keyword is
	/// checked by its text and not by a reserved token type, the lexer still produces an ordinary
	/// identifier token for start.
	/// </summary>
	[GrammarRule("start_key")]
	private void start_key()
	{
		EnterRule("start_key", 544);
		try
		{
			try
			{
				// TransactSQL.g:964:3: { input.LT(1).getText().equalsIgnoreCase(\"start\") }? NonQuotedIdentifier
				{
				if (!(input.LT(1).getText().equalsIgnoreCase("start")))
				{
					// Returning here leaves the next token unconsumed, so an alternative tried
					// after the rewind sees the same input.
					if ( state.backtracking > 0 ) { state.failed = true; return; }
					throw new FailedPredicateException(input, "start_key", "input.LT(1).getText().equalsIgnoreCase(\"start\")");
				}
				// Example: for the input start with 5, the first token's text is start, the
				// predicate passes, and Match consumes it. The next token is then with, which is
				// left for the caller's following step.
				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_start_key36676); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("start_key", 544);
		}
	}


	/// <summary>
	/// Checks for the word increment using the same two tests, text first and then token type,
	/// under index 545.
	/// </summary>
	[GrammarRule("increment_key")]
	private void increment_key()
	{
		EnterRule("increment_key", 545);
		try
		{
			try
			{
				// TransactSQL.g:965:3: { input.LT(1).getText().equalsIgnoreCase(\"increment\") }? NonQuotedIdentifier
				{
				if (!(input.LT(1).getText().equalsIgnoreCase("increment")))
				{
					if ( state.backtracking > 0 ) { state.failed = true; return; }
					throw new FailedPredicateException(input, "increment_key", "input.LT(1).getText().equalsIgnoreCase(\"increment\")");
				}
				// If Match meets a token of the wrong type outside backtracking, the exception it
				// raises is caught below in the same way as a predicate failure. During
				// backtracking, Match sets state.failed instead, and the check that follows turns
				// that into an immediate return.
				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_increment_key36686); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("increment_key", 545);
		}
	}


	/// <summary>
	/// Unlike the predicate rules above, BY is its own token type from the lexer, so a single Match
	/// on that type is the whole test. There is no text comparison.
	/// </summary>
	[GrammarRule("by_key")]
	private void by_key()
	{
		EnterRule("by_key", 546);
		try
		{
			try
			{
				// TransactSQL.g:966:3: BY
				{
				// No semantic predicate is needed here, because the token type alone identifies
				// the keyword.
				Match(input, BY, Follow._BY_in_by_key36693); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("by_key", 546);
		}
	}


	/// <summary>
	/// Checks for minvalue by its text under index 547, with the same backtracking and recovery
	/// behaviour as sequence_key.
	/// </summary>
	[GrammarRule("minvalue_key")]
	private void minvalue_key()
	{
		EnterRule("minvalue_key", 547);
		try
		{
			try
			{
				// TransactSQL.g:967:3: { input.LT(1).getText().equalsIgnoreCase(\"minvalue\") }? NonQuotedIdentifier
				{
				if (!(input.LT(1).getText().equalsIgnoreCase("minvalue")))
				{
					if ( state.backtracking > 0 ) { state.failed = true; return; }
					throw new FailedPredicateException(input, "minvalue_key", "input.LT(1).getText().equalsIgnoreCase(\"minvalue\")");
				}
				// On success exactly one token is consumed. On failure during backtracking no
				// token is consumed.
				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_minvalue_key36703); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("minvalue_key", 547);
		}
	}


	/// <summary>
	/// Checks for the short word no under index 548. Only one token is tested, so any phrase that
	/// starts with no needs a further rule call to consume the next word.
	/// </summary>
	[GrammarRule("no_key")]
	private void no_key()
	{
		EnterRule("no_key", 548);
		try
		{
			try
			{
				// TransactSQL.g:968:3: { input.LT(1).getText().equalsIgnoreCase(\"no\") }? NonQuotedIdentifier
				{
				if (!(input.LT(1).getText().equalsIgnoreCase("no")))
				{
					if ( state.backtracking > 0 ) { state.failed = true; return; }
					throw new FailedPredicateException(input, "no_key", "input.LT(1).getText().equalsIgnoreCase(\"no\")");
				}
				// A following word such as maxvalue is a separate token, so no_key leaves it in
				// place for whichever rule the caller invokes next.
				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_no_key36713); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("no_key", 548);
		}
	}


	/// <summary>
	/// Checks for maxvalue by its text under index 549. It is the counterpart of minvalue_key and
	/// uses a separate predicate with its own failure message.
	/// </summary>
	[GrammarRule("maxvalue_key")]
	private void maxvalue_key()
	{
		EnterRule("maxvalue_key", 549);
		try
		{
			try
			{
				// TransactSQL.g:969:3: { input.LT(1).getText().equalsIgnoreCase(\"maxvalue\") }? NonQuotedIdentifier
				{
				if (!(input.LT(1).getText().equalsIgnoreCase("maxvalue")))
				{
					if ( state.backtracking > 0 ) { state.failed = true; return; }
					throw new FailedPredicateException(input, "maxvalue_key", "input.LT(1).getText().equalsIgnoreCase(\"maxvalue\")");
				}
				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_maxvalue_key36723); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("maxvalue_key", 549);
		}
	}


	[GrammarRule("cycle_key")]
	private void cycle_key()
	{
		EnterRule("cycle_key", 550);
		try
		{
			try
			{
				// TransactSQL.g:970:3: { input.LT(1).getText().equalsIgnoreCase(\"cycle\") }? NonQuotedIdentifier
				{
				if (!(input.LT(1).getText().equalsIgnoreCase("cycle")))
				{
					if ( state.backtracking > 0 ) { state.failed = true; return; }
					throw new FailedPredicateException(input, "cycle_key", "input.LT(1).getText().equalsIgnoreCase(\"cycle\")");
				}
				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_cycle_key36733); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("cycle_key", 550);
		}
	}


	/// <summary>
	/// Checks for cache by its text under index 551. Like the other word rules, it consumes only
	/// the keyword and leaves any value after it to the caller.
	/// </summary>
	[GrammarRule("cache_key")]
	private void cache_key()
	{
		EnterRule("cache_key", 551);
		try
		{
			try
			{
				// TransactSQL.g:971:3: { input.LT(1).getText().equalsIgnoreCase(\"cache\") }? NonQuotedIdentifier
				{
				if (!(input.LT(1).getText().equalsIgnoreCase("cache")))
				{
					if ( state.backtracking > 0 ) { state.failed = true; return; }
					throw new FailedPredicateException(input, "cache_key", "input.LT(1).getText().equalsIgnoreCase(\"cache\")");
				}
				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_cache_key36743); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("cache_key", 551);
		}
	}


	/// <summary>
	/// UNIQUE is a reserved token type, so this rule (index 552) only wraps a Match on that type,
	/// adding the rule's enter and leave calls and local error recovery.
	/// </summary>
	[GrammarRule("unique_key")]
	private void unique_key()
	{
		EnterRule("unique_key", 552);
		try
		{
			try
			{
				// TransactSQL.g:972:3: UNIQUE
				{
				Match(input, UNIQUE, Follow._UNIQUE_in_unique_key36751); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("unique_key", 552);
		}
	}


	/// <summary>
	/// Matches the CLUSTERED token type under index 553.
	/// </summary>
	[GrammarRule("clustered_key")]
	private void clustered_key()
	{
		EnterRule("clustered_key", 553);
		try
		{
			try
			{
				// TransactSQL.g:973:3: CLUSTERED
				{
				Match(input, CLUSTERED, Follow._CLUSTERED_in_clustered_key36758); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("clustered_key", 553);
		}
	}


	/// <summary>
	/// NONCLUSTERED is a token type separate from CLUSTERED, so this rule (index 554) and
	/// clustered_key never accept each other's token.
	/// </summary>
	[GrammarRule("nonclustered_key")]
	private void nonclustered_key()
	{
		EnterRule("nonclustered_key", 554);
		try
		{
			try
			{
				// TransactSQL.g:974:3: NONCLUSTERED
				{
				Match(input, NONCLUSTERED, Follow._NONCLUSTERED_in_nonclustered_key36765); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("nonclustered_key", 554);
		}
	}


	/// <summary>
	/// Matches the INDEX token type under index 555. A recognition error is reported and recovered
	/// from inside this rule instead of reaching the caller.
	/// </summary>
	[GrammarRule("index_key")]
	private void index_key()
	{
		EnterRule("index_key", 555);
		try
		{
			try
			{
				// TransactSQL.g:975:3: INDEX
				{
				Match(input, INDEX, Follow._INDEX_in_index_key36772); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("index_key", 555);
		}
	}


	/// <summary>
	/// Checks for include by its text under index 556, because the lexer delivers it as a
	/// NonQuotedIdentifier and not as a reserved token type.
	/// </summary>
	[GrammarRule("include_key")]
	private void include_key()
	{
		EnterRule("include_key", 556);
		try
		{
			try
			{
				// TransactSQL.g:976:3: { input.LT(1).getText().equalsIgnoreCase(\"include\") }? NonQuotedIdentifier
				{
				if (!(input.LT(1).getText().equalsIgnoreCase("include")))
				{
					if ( state.backtracking > 0 ) { state.failed = true; return; }
					throw new FailedPredicateException(input, "include_key", "input.LT(1).getText().equalsIgnoreCase(\"include\")");
				}
				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_include_key36782); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("include_key", 556);
		}
	}


	/// <summary>
	/// Wraps the reserved WHERE token under index 557. Any failure to match is recovered locally
	/// and does not propagate.
	/// </summary>
	[GrammarRule("where_key")]
	private void where_key()
	{
		EnterRule("where_key", 557);
		try
		{
			try
			{
				// TransactSQL.g:977:3: WHERE
				{
				Match(input, WHERE, Follow._WHERE_in_where_key36789); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("where_key", 557);
		}
	}


	/// <summary>
	/// Matches the ASC token type under index 558.
	/// </summary>
	[GrammarRule("asc_key")]
	private void asc_key()
	{
		EnterRule("asc_key", 558);
		try
		{
			try
			{
				// TransactSQL.g:978:3: ASC
				{
				Match(input, ASC, Follow._ASC_in_asc_key36796); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("asc_key", 558);
		}
	}


	/// <summary>
	/// Matches the DESC token type under index 559. This is the same single-Match shape as asc_key.
	/// </summary>
	[GrammarRule("desc_key")]
	private void desc_key()
	{
		EnterRule("desc_key", 559);
		try
		{
			try
			{
				// TransactSQL.g:979:3: DESC
				{
				Match(input, DESC, Follow._DESC_in_desc_key36803); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("desc_key", 559);
		}
	}


	/// <summary>
	/// Checks for pad_index by its text under index 560. The underscore belongs to the single
	/// identifier token, so the predicate compares the whole word at once.
	/// </summary>
	[GrammarRule("pad_index_key")]
	private void pad_index_key()
	{
		EnterRule("pad_index_key", 560);
		try
		{
			try
			{
				// TransactSQL.g:980:3: { input.LT(1).getText().equalsIgnoreCase(\"pad_index\") }? NonQuotedIdentifier
				{
				if (!(input.LT(1).getText().equalsIgnoreCase("pad_index")))
				{
					if ( state.backtracking > 0 ) { state.failed = true; return; }
					throw new FailedPredicateException(input, "pad_index_key", "input.LT(1).getText().equalsIgnoreCase(\"pad_index\")");
				}
				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_pad_index_key36813); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("pad_index_key", 560);
		}
	}


	/// <summary>
	/// FILLFACTOR is a reserved token type, so this rule (index 561) matches it by type alone,
	/// without a text predicate.
	/// </summary>
	[GrammarRule("fillfactor_key")]
	private void fillfactor_key()
	{
		EnterRule("fillfactor_key", 561);
		try
		{
			try
			{
				// TransactSQL.g:981:3: FILLFACTOR
				{
				Match(input, FILLFACTOR, Follow._FILLFACTOR_in_fillfactor_key36820); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("fillfactor_key", 561);
		}
	}


	/// <summary>
	/// Checks for sort_in_tempdb by its text under index 562. The whole word is one
	/// NonQuotedIdentifier token.
	/// </summary>
	[GrammarRule("sort_in_tempdb_key")]
	private void sort_in_tempdb_key()
	{
		EnterRule("sort_in_tempdb_key", 562);
		try
		{
			try
			{
				// TransactSQL.g:982:3: { input.LT(1).getText().equalsIgnoreCase(\"sort_in_tempdb\") }? NonQuotedIdentifier
				{
				if (!(input.LT(1).getText().equalsIgnoreCase("sort_in_tempdb")))
				{
					if ( state.backtracking > 0 ) { state.failed = true; return; }
					throw new FailedPredicateException(input, "sort_in_tempdb_key", "input.LT(1).getText().equalsIgnoreCase(\"sort_in_tempdb\")");
				}
				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_sort_in_tempdb_key36830); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("sort_in_tempdb_key", 562);
		}
	}


	/// <summary>
	/// The rule name ends in key twice because the keyword it recognises, ignore_dup_key, itself
	/// ends in key. The rule tests the token's text under index 563.
	/// </summary>
	[GrammarRule("ignore_dup_key_key")]
	private void ignore_dup_key_key()
	{
		EnterRule("ignore_dup_key_key", 563);
		try
		{
			try
			{
				// TransactSQL.g:983:3: { input.LT(1).getText().equalsIgnoreCase(\"ignore_dup_key\") }? NonQuotedIdentifier
				{
				if (!(input.LT(1).getText().equalsIgnoreCase("ignore_dup_key")))
				{
					if ( state.backtracking > 0 ) { state.failed = true; return; }
					throw new FailedPredicateException(input, "ignore_dup_key_key", "input.LT(1).getText().equalsIgnoreCase(\"ignore_dup_key\")");
				}
				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_ignore_dup_key_key36840); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("ignore_dup_key_key", 563);
		}
	}


	/// <summary>
	/// Checks for statistics_norecompute by its text under index 564.
	/// </summary>
	[GrammarRule("statistics_norecompute_key")]
	private void statistics_norecompute_key()
	{
		EnterRule("statistics_norecompute_key", 564);
		try
		{
			try
			{
				// TransactSQL.g:984:3: { input.LT(1).getText().equalsIgnoreCase(\"statistics_norecompute\") }? NonQuotedIdentifier
				{
				if (!(input.LT(1).getText().equalsIgnoreCase("statistics_norecompute")))
				{
					if ( state.backtracking > 0 ) { state.failed = true; return; }
					throw new FailedPredicateException(input, "statistics_norecompute_key", "input.LT(1).getText().equalsIgnoreCase(\"statistics_norecompute\")");
				}
				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_statistics_norecompute_key36850); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("statistics_norecompute_key", 564);
		}
	}


	/// <summary>
	/// Checks for statistics_incremental by its text under index 565. It shares the statistics_
	/// prefix with the previous rule but compares against a different full word.
	/// </summary>
	[GrammarRule("statistics_incremental_key")]
	private void statistics_incremental_key()
	{
		EnterRule("statistics_incremental_key", 565);
		try
		{
			try
			{
				// TransactSQL.g:985:3: { input.LT(1).getText().equalsIgnoreCase(\"statistics_incremental\") }? NonQuotedIdentifier
				{
				if (!(input.LT(1).getText().equalsIgnoreCase("statistics_incremental")))
				{
					if ( state.backtracking > 0 ) { state.failed = true; return; }
					throw new FailedPredicateException(input, "statistics_incremental_key", "input.LT(1).getText().equalsIgnoreCase(\"statistics_incremental\")");
				}
				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_statistics_incremental_key36860); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("statistics_incremental_key", 565);
		}
	}


	/// <summary>
	/// Checks for drop_existing by its text under index 566.
	/// </summary>
	[GrammarRule("drop_existing_key")]
	private void drop_existing_key()
	{
		EnterRule("drop_existing_key", 566);
		try
		{
			try
			{
				// TransactSQL.g:986:3: { input.LT(1).getText().equalsIgnoreCase(\"drop_existing\") }? NonQuotedIdentifier
				{
				if (!(input.LT(1).getText().equalsIgnoreCase("drop_existing")))
				{
					if ( state.backtracking > 0 ) { state.failed = true; return; }
					throw new FailedPredicateException(input, "drop_existing_key", "input.LT(1).getText().equalsIgnoreCase(\"drop_existing\")");
				}
				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_drop_existing_key36870); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("drop_existing_key", 566);
		}
	}


	/// <summary>
	/// Checks for online by its text under index 567.
	/// </summary>
	[GrammarRule("online_key")]
	private void online_key()
	{
		EnterRule("online_key", 567);
		try
		{
			try
			{
				// TransactSQL.g:987:3: { input.LT(1).getText().equalsIgnoreCase(\"online\") }? NonQuotedIdentifier
				{
				if (!(input.LT(1).getText().equalsIgnoreCase("online")))
				{
					if ( state.backtracking > 0 ) { state.failed = true; return; }
					throw new FailedPredicateException(input, "online_key", "input.LT(1).getText().equalsIgnoreCase(\"online\")");
				}
				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_online_key36880); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("online_key", 567);
		}
	}


	/// <summary>
	/// Checks for allow_row_locks by its text under index 568.
	/// </summary>
	[GrammarRule("allow_row_locks_key")]
	private void allow_row_locks_key()
	{
		EnterRule("allow_row_locks_key", 568);
		try
		{
			try
			{
				// TransactSQL.g:988:3: { input.LT(1).getText().equalsIgnoreCase(\"allow_row_locks\") }? NonQuotedIdentifier
				{
				if (!(input.LT(1).getText().equalsIgnoreCase("allow_row_locks")))
				{
					if ( state.backtracking > 0 ) { state.failed = true; return; }
					throw new FailedPredicateException(input, "allow_row_locks_key", "input.LT(1).getText().equalsIgnoreCase(\"allow_row_locks\")");
				}
				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_allow_row_locks_key36890); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("allow_row_locks_key", 568);
		}
	}


	/// <summary>
	/// Checks for allow_page_locks by its text under index 569. It has the same structure as
	/// allow_row_locks_key, with a different word in the predicate.
	/// </summary>
	[GrammarRule("allow_page_locks_key")]
	private void allow_page_locks_key()
	{
		EnterRule("allow_page_locks_key", 569);
		try
		{
			try
			{
				// TransactSQL.g:989:3: { input.LT(1).getText().equalsIgnoreCase(\"allow_page_locks\") }? NonQuotedIdentifier
				{
				if (!(input.LT(1).getText().equalsIgnoreCase("allow_page_locks")))
				{
					if ( state.backtracking > 0 ) { state.failed = true; return; }
					throw new FailedPredicateException(input, "allow_page_locks_key", "input.LT(1).getText().equalsIgnoreCase(\"allow_page_locks\")");
				}
				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_allow_page_locks_key36900); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("allow_page_locks_key", 569);
		}
	}


	/// <summary>
	/// MAXDOP is a reserved token type, so this rule (index 570) matches by type alone.
	/// </summary>
	[GrammarRule("maxdop_key")]
	private void maxdop_key()
	{
		EnterRule("maxdop_key", 570);
		try
		{
			try
			{
				// TransactSQL.g:990:3: MAXDOP
				{
				Match(input, MAXDOP, Follow._MAXDOP_in_maxdop_key36907); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("maxdop_key", 570);
		}
	}


	/// <summary>
	/// Checks for data_compression by its text under index 571. The compression level after it is
	/// consumed by other rules, such as row_key or page_key.
	/// </summary>
	[GrammarRule("data_compression_key")]
	private void data_compression_key()
	{
		EnterRule("data_compression_key", 571);
		try
		{
			try
			{
				// TransactSQL.g:991:3: { input.LT(1).getText().equalsIgnoreCase(\"data_compression\") }? NonQuotedIdentifier
				{
				if (!(input.LT(1).getText().equalsIgnoreCase("data_compression")))
				{
					if ( state.backtracking > 0 ) { state.failed = true; return; }
					throw new FailedPredicateException(input, "data_compression_key", "input.LT(1).getText().equalsIgnoreCase(\"data_compression\")");
				}
				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_data_compression_key36917); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("data_compression_key", 571);
		}
	}


	/// <summary>
	/// Checks for row by its text under index 572.
	/// </summary>
	[GrammarRule("row_key")]
	private void row_key()
	{
		EnterRule("row_key", 572);
		try
		{
			try
			{
				// TransactSQL.g:992:3: { input.LT(1).getText().equalsIgnoreCase(\"row\") }? NonQuotedIdentifier
				{
				if (!(input.LT(1).getText().equalsIgnoreCase("row")))
				{
					if ( state.backtracking > 0 ) { state.failed = true; return; }
					throw new FailedPredicateException(input, "row_key", "input.LT(1).getText().equalsIgnoreCase(\"row\")");
				}
				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_row_key36927); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("row_key", 572);
		}
	}


	/// <summary>
	/// Checks for page by its text under index 573.
	/// </summary>
	[GrammarRule("page_key")]
	private void page_key()
	{
		EnterRule("page_key", 573);
		try
		{
			try
			{
				// TransactSQL.g:993:3: { input.LT(1).getText().equalsIgnoreCase(\"page\") }? NonQuotedIdentifier
				{
				if (!(input.LT(1).getText().equalsIgnoreCase("page")))
				{
					if ( state.backtracking > 0 ) { state.failed = true; return; }
					throw new FailedPredicateException(input, "page_key", "input.LT(1).getText().equalsIgnoreCase(\"page\")");
				}
				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_page_key36937); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("page_key", 573);
		}
	}


	/// <summary>
	/// Checks for partitions by its text under index 574. The partition numbers or ranges that
	/// follow are left to the caller.
	/// </summary>
	[GrammarRule("partitions_key")]
	private void partitions_key()
	{
		EnterRule("partitions_key", 574);
		try
		{
			try
			{
				// TransactSQL.g:994:3: { input.LT(1).getText().equalsIgnoreCase(\"partitions\") }? NonQuotedIdentifier
				{
				if (!(input.LT(1).getText().equalsIgnoreCase("partitions")))
				{
					if ( state.backtracking > 0 ) { state.failed = true; return; }
					throw new FailedPredicateException(input, "partitions_key", "input.LT(1).getText().equalsIgnoreCase(\"partitions\")");
				}
				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_partitions_key36947); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("partitions_key", 574);
		}
	}


	/// <summary>
	/// Matches the reserved TO token type under index 575.
	/// </summary>
	[GrammarRule("to_key")]
	private void to_key()
	{
		EnterRule("to_key", 575);
		try
		{
			try
			{
				// TransactSQL.g:995:3: TO
				{
				Match(input, TO, Follow._TO_in_to_key36954); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("to_key", 575);
		}
	}


	/// <summary>
	/// Checks for filestream_on by its text under index 576. The lexer reads it as one identifier
	/// token, underscore included.
	/// </summary>
	[GrammarRule("filestream_on_key")]
	private void filestream_on_key()
	{
		EnterRule("filestream_on_key", 576);
		try
		{
			try
			{
				// TransactSQL.g:996:3: { input.LT(1).getText().equalsIgnoreCase(\"filestream_on\") }? NonQuotedIdentifier
				{
				if (!(input.LT(1).getText().equalsIgnoreCase("filestream_on")))
				{
					if ( state.backtracking > 0 ) { state.failed = true; return; }
					throw new FailedPredicateException(input, "filestream_on_key", "input.LT(1).getText().equalsIgnoreCase(\"filestream_on\")");
				}
				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_filestream_on_key36964); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			LeaveRule("filestream_on_key", 576);
		}
	}


	/// <summary>
	/// NOCHECK is a reserved token type, so this rule (index 577) needs no text predicate, only a
	/// Match on that type.
	/// </summary>
	[GrammarRule("nocheck_key")]
	private void nocheck_key()
	{
		EnterRule("nocheck_key", 577);
		try
		{
			try
			{
				// TransactSQL.g:997:3: NOCHECK
				{
				Match(input, NOCHECK, Follow._NOCHECK_in_nocheck_key36972); if (state.failed) return;
				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
			// This is the last rule in the range that starts at sequence_key with 543. Each rule
			// index from 543 to 577 is used exactly once across these rules.
			LeaveRule("nocheck_key", 577);
		}
	}

	#endregion Grammar
}
}
#pragma warning restore 168, 219
