/*
 * Recursive-descent rules that consume tokens from the shared input stream and call a further rule
 * for each nested construct. local_domain_index_clause calls index_partition_clause.
 * xmlindex_clause calls local_XMLIndex_clause, parallel_clause and xmlIndex_parameters_clause, in
 * that fixed order, and parallel_clause calls parallel_clause_options. Keywords arrive as
 * REGULAR_ID tokens, so alternatives are picked by comparing the lookahead token's text
 * case-insensitively. Every rule uses the base parser's shared state: a failed flag that callers
 * check after each sub-call, a follow-set stack pushed around each call for recovery, and a
 * backtracking depth that turns errors into silent failure. Errors raised outside backtracking are
 * caught in the same rule, reported and recovered from, and the rule then returns normally to its
 * caller.
 */
#pragma warning disable 168, 219
#pragma warning disable 162


using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
    public partial class PLSQLALLV1Parser : BaseParser {

	/// <summary>
	/// Parses the LOCAL keyword and an optional parenthesised, comma-separated list of partition
	/// clauses; for example LOCAL (PARTITION p1, PARTITION p2 PARAMETERS ('x')) calls
	/// index_partition_clause twice, once before the loop and once for the single comma.
	/// </summary>
	[GrammarRule("local_domain_index_clause")]
	private void local_domain_index_clause()
	{
		// Paired with LeaveRule in the finally below, so the exit is recorded on every path,
		// including the early returns taken when state.failed is set.
		EnterRule("local_domain_index_clause", 478);
		try {
		try {
			// PLSQLALLV1.xml:271:5: ( local_key ( LEFT_PAREN index_partition_clause ( COMMA index_partition_clause )* RIGHT_PAREN )? )
			// PLSQLALLV1.xml:272:8: local_key ( LEFT_PAREN index_partition_clause ( COMMA index_partition_clause )* RIGHT_PAREN )?
			{
			// The follow set stays pushed only for the duration of the call, so recovery inside
			// local_key can resynchronise on tokens that may legally come next in this rule.
			PushFollow(Follow._local_key_in_local_domain_index_clause20098);
			local_key();
			PopFollow();
			// A sub-rule sets state.failed instead of throwing while backtracking; returning at
			// once passes that failure up to the speculative caller without consuming more input.
			if (state.failed) return;
			// PLSQLALLV1.xml:273:8: ( LEFT_PAREN index_partition_clause ( COMMA index_partition_clause )* RIGHT_PAREN )?
			int alt77 = 2;
			try {
			try
			{
			int LA77_0 = input.LA(1);

			// One token of lookahead decides the optional list: anything other than LEFT_PAREN
			// leaves alt77 at 2, and the rule ends right after LOCAL.
			if ((LA77_0==LEFT_PAREN))
			{
				alt77 = 1;
			}
			}
			finally { }

			switch (alt77) {
				case 1:
					// PLSQLALLV1.xml:273:9: LEFT_PAREN index_partition_clause ( COMMA index_partition_clause )* RIGHT_PAREN
					{
					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_local_domain_index_clause20105); 
					if (state.failed) return;
					PushFollow(Follow._index_partition_clause_in_local_domain_index_clause20109);
					index_partition_clause();
					PopFollow();
					if (state.failed) return;
					// PLSQLALLV1.xml:274:14: ( COMMA index_partition_clause )*
					try {
						// Each pass needs a COMMA at LA(1) before it consumes another partition
						// clause; the loop has no upper bound on the number of partitions.
						while (true)
						{
							int alt76 = 2;
							try
							{
							int LA76_0 = input.LA(1);

							if ((LA76_0==COMMA))
							{
								alt76 = 1;
							}


							}
							finally { }

							if (alt76 != 1)
								break;

							// PLSQLALLV1.xml:274:15: COMMA index_partition_clause
							{
							Match(input,COMMA,Follow._COMMA_in_local_domain_index_clause20112); 
							if (state.failed) return;
							PushFollow(Follow._index_partition_clause_in_local_domain_index_clause20114);
							index_partition_clause();
							PopFollow();
							if (state.failed) return;

							}
						}

					} finally { }

					// The list must close here; if a comma between partitions is missing, as in
					// (PARTITION a PARTITION b), the loop stops after a and this Match sees
					// PARTITION instead of RIGHT_PAREN.
					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_local_domain_index_clause20120); 
					if (state.failed) return;

					}
					break;

			}
			} finally { }


			}

		}
		catch (RecognitionException re) 
		{
			// After reporting, Recover skips input to resynchronise, and the method then returns
			// normally, so the caller carries on as if this clause had matched.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			LeaveRule("local_domain_index_clause", 478);

		}

		}
		finally { }
		return ;
	}


	/// <summary>
	/// Parses PARTITION, a partition name and an optional PARAMETERS ('...') suffix.
	/// </summary>
	[GrammarRule("index_partition_clause")]
	private void index_partition_clause()
	{
		EnterRule("index_partition_clause", 479);
		try {
		try {
			// PLSQLALLV1.xml:278:5: ( partition_key partition_name ( parameters_key LEFT_PAREN quoted_string RIGHT_PAREN )? )
			// PLSQLALLV1.xml:279:8: partition_key partition_name ( parameters_key LEFT_PAREN quoted_string RIGHT_PAREN )?
			{
			PushFollow(Follow._partition_key_in_index_partition_clause20134);
			partition_key();
			PopFollow();
			if (state.failed) return;
			PushFollow(Follow._partition_name_in_index_partition_clause20136);
			partition_name();
			PopFollow();
			if (state.failed) return;
			// PLSQLALLV1.xml:280:8: ( parameters_key LEFT_PAREN quoted_string RIGHT_PAREN )?
			int alt78 = 2;
			try {
			try
			{
			int LA78_0 = input.LA(1);

			// PARAMETERS is not a token type of its own; it arrives as REGULAR_ID, so its text is
			// compared without regard to case, and both Parameters and PARAMETERS select the
			// suffix. Any other identifier leaves the suffix out.
			if ((LA78_0==REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parameters")))
			{
				alt78 = 1;
			}
			}
			finally { }

			switch (alt78) {
				case 1:
					// PLSQLALLV1.xml:280:9: parameters_key LEFT_PAREN quoted_string RIGHT_PAREN
					{
					PushFollow(Follow._parameters_key_in_index_partition_clause20139);
					parameters_key();
					PopFollow();
					if (state.failed) return;
					// Once the PARAMETERS keyword is consumed, the parenthesis, string and closing
					// parenthesis are mandatory; none of them is checked in the lookahead above.
					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_index_partition_clause20141); 
					if (state.failed) return;
					PushFollow(Follow._quoted_string_in_index_partition_clause20143);
					quoted_string();
					PopFollow();
					if (state.failed) return;
					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_index_partition_clause20145); 
					if (state.failed) return;

					}
					break;

			}
			} finally { }


			}

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			LeaveRule("index_partition_clause", 479);

		}

		}
		finally { }
		return ;
	}


	/// <summary>
	/// Delegates entirely to object_name, under its own rule name and number for EnterRule and
	/// LeaveRule.
	/// </summary>
	[GrammarRule("partition_name")]
	private void partition_name()
	{
		EnterRule("partition_name", 480);
		try {
		try {
			// PLSQLALLV1.xml:286:5: ( object_name )
			// PLSQLALLV1.xml:287:8: object_name
			{
			PushFollow(Follow._object_name_in_partition_name20157);
			object_name();
			PopFollow();
			if (state.failed) return;

			}

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			LeaveRule("partition_name", 480);

		}

		}
		finally { }
		return ;
	}


	/// <summary>
	/// Like partition_name, a thin wrapper over object_name with its own rule name and number.
	/// </summary>
	[GrammarRule("indextype_name")]
	private void indextype_name()
	{
		EnterRule("indextype_name", 481);
		try {
		try {
			// PLSQLALLV1.xml:294:5: ( object_name )
			// PLSQLALLV1.xml:295:5: object_name
			{
			PushFollow(Follow._object_name_in_indextype_name20167);
			object_name();
			PopFollow();
			if (state.failed) return;

			}

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			LeaveRule("indextype_name", 481);

		}

		}
		finally { }
		return ;
	}


	/// <summary>
	/// Parses an optional XDB. prefix and the XMLINDEX keyword, then up to three optional parts in
	/// a fixed order: LOCAL partitions, a parallel clause, and a PARAMETERS clause. Parts written
	/// in another order are not consumed here.
	/// </summary>
	[GrammarRule("xmlindex_clause")]
	private void xmlindex_clause()
	{
		EnterRule("xmlindex_clause", 482);
		try {
		try {
			// PLSQLALLV1.xml:299:5: ( ( xdb_key PERIOD )? xmlindex_key ( local_XMLIndex_clause )? ( parallel_clause )? ( xmlIndex_parameters_clause )? )
			// PLSQLALLV1.xml:300:5: ( xdb_key PERIOD )? xmlindex_key ( local_XMLIndex_clause )? ( parallel_clause )? ( xmlIndex_parameters_clause )?
			{
			// PLSQLALLV1.xml:300:5: ( xdb_key PERIOD )?
			int alt79 = 2;
			try {
			try
			{
			int LA79_0 = input.LA(1);

			// The prefix needs two tokens of lookahead. For XDB.XMLINDEX, LT(1) is xdb and LA(2)
			// is PERIOD, so alt79 becomes 1. For a bare XMLINDEX the outer test passes but the
			// inner one fails, so the prefix is skipped.
			if ((LA79_0==REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xmlindex") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xdb")))
			{
				int LA79_1 = input.LA(2);

				if ((LA79_1==PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xdb")))
				{
					alt79 = 1;
				}
			}
			}
			finally { }

			switch (alt79) {
				case 1:
					// PLSQLALLV1.xml:300:6: xdb_key PERIOD
					{
					PushFollow(Follow._xdb_key_in_xmlindex_clause20178);
					xdb_key();
					PopFollow();
					if (state.failed) return;
					// Consuming the period leaves the keyword itself at LT(1) for xmlindex_key.
					Match(input,PERIOD,Follow._PERIOD_in_xmlindex_clause20180); 
					if (state.failed) return;

					}
					break;

			}
			} finally { }

			// Mandatory on both paths, whether or not the prefix was matched.
			PushFollow(Follow._xmlindex_key_in_xmlindex_clause20185);
			xmlindex_key();
			PopFollow();
			if (state.failed) return;
			// PLSQLALLV1.xml:302:5: ( local_XMLIndex_clause )?
			int alt80 = 2;
			try {
			try
			{
			int LA80_0 = input.LA(1);

			if ((LA80_0==REGULAR_ID))
			{
				int LA80_1 = input.LA(2);

				// Only the text of LT(1) decides here: an identifier spelled LOCAL, in any case,
				// commits to local_XMLIndex_clause whatever follows it.
				if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "local")))
				{
					alt80 = 1;
				}
			}
			}
			finally { }

			switch (alt80) {
				case 1:
					// PLSQLALLV1.xml:302:5: local_XMLIndex_clause
					{
					PushFollow(Follow._local_XMLIndex_clause_in_xmlindex_clause20188);
					local_XMLIndex_clause();
					PopFollow();
					if (state.failed) return;

					}
					break;

			}
			} finally { }

			// PLSQLALLV1.xml:303:5: ( parallel_clause )?
			int alt81 = 2;
			try {
			try
			{
			int LA81_0 = input.LA(1);

			if ((LA81_0==REGULAR_ID))
			{
				int LA81_1 = input.LA(2);

				// Either spelling, in any case, enters parallel_clause, which then chooses between
				// the two forms.
				if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel")))
				{
					alt81 = 1;
				}
			}
			}
			finally { }

			switch (alt81) {
				case 1:
					// PLSQLALLV1.xml:303:5: parallel_clause
					{
					PushFollow(Follow._parallel_clause_in_xmlindex_clause20192);
					parallel_clause();
					PopFollow();
					if (state.failed) return;

					}
					break;

			}
			} finally { }

			// PLSQLALLV1.xml:304:5: ( xmlIndex_parameters_clause )?
			int alt82 = 2;
			try {
			try
			{
			int LA82_0 = input.LA(1);

			// Three tokens decide here. For PARAMETERS ('x'), LA(1) is REGULAR_ID with text
			// parameters, LA(2) is LEFT_PAREN, and LA(3) must be token type 16, 18 or
			// NATIONAL_CHAR_STRING_LIT. PARAMETERS followed by anything else leaves the clause
			// unconsumed.
			if ((LA82_0==REGULAR_ID))
			{
				int LA82_1 = input.LA(2);

				if ((LA82_1==LEFT_PAREN))
				{
					int LA82_4 = input.LA(3);

					if ((LA82_4==16||LA82_4==18||LA82_4==NATIONAL_CHAR_STRING_LIT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parameters")))
					{
						alt82 = 1;
					}
				}
			}
			}
			finally { }

			switch (alt82) {
				case 1:
					// PLSQLALLV1.xml:304:6: xmlIndex_parameters_clause
					{
					PushFollow(Follow._xmlIndex_parameters_clause_in_xmlindex_clause20196);
					xmlIndex_parameters_clause();
					PopFollow();
					if (state.failed) return;

					}
					break;

			}
			} finally { }


			}

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			LeaveRule("xmlindex_clause", 482);

		}

		}
		finally { }
		return ;
	}


	/// <summary>
	/// Parses LOCAL and an optional parenthesised list of PARTITION name entries, each with its own
	/// optional PARAMETERS clause. For example, LOCAL (PARTITION a PARAMETERS ('x'), PARTITION b)
	/// matches the first entry before the loop and the second in one loop pass.
	/// </summary>
	[GrammarRule("local_XMLIndex_clause")]
	private void local_XMLIndex_clause()
	{
		EnterRule("local_XMLIndex_clause", 483);
		try {
		try {
			// PLSQLALLV1.xml:308:5: ( local_key ( LEFT_PAREN partition_key partition_name ( xmlIndex_parameters_clause )? ( COMMA partition_key partition_name ( xmlIndex_parameters_clause )? )* RIGHT_PAREN )? )
			// PLSQLALLV1.xml:309:8: local_key ( LEFT_PAREN partition_key partition_name ( xmlIndex_parameters_clause )? ( COMMA partition_key partition_name ( xmlIndex_parameters_clause )? )* RIGHT_PAREN )?
			{
			PushFollow(Follow._local_key_in_local_XMLIndex_clause20207);
			local_key();
			PopFollow();
			if (state.failed) return;
			// PLSQLALLV1.xml:310:8: ( LEFT_PAREN partition_key partition_name ( xmlIndex_parameters_clause )? ( COMMA partition_key partition_name ( xmlIndex_parameters_clause )? )* RIGHT_PAREN )?
			int alt86 = 2;
			try {
			try
			{
			int LA86_0 = input.LA(1);

			if ((LA86_0==LEFT_PAREN))
			{
				alt86 = 1;
			}
			}
			finally { }

			switch (alt86) {
				case 1:
					// PLSQLALLV1.xml:310:9: LEFT_PAREN partition_key partition_name ( xmlIndex_parameters_clause )? ( COMMA partition_key partition_name ( xmlIndex_parameters_clause )? )* RIGHT_PAREN
					{
					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_local_XMLIndex_clause20214); 
					if (state.failed) return;
					// The first entry is written out inline rather than through
					// index_partition_clause, so its parameters go through
					// xmlIndex_parameters_clause.
					PushFollow(Follow._partition_key_in_local_XMLIndex_clause20218);
					partition_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._partition_name_in_local_XMLIndex_clause20220);
					partition_name();
					PopFollow();
					if (state.failed) return;
					// PLSQLALLV1.xml:312:9: ( xmlIndex_parameters_clause )?
					int alt83 = 2;
					try {
					try
					{
					int LA83_0 = input.LA(1);

					// Unlike the three-token check in xmlindex_clause, a single token decides
					// here. Any identifier spelled parameters commits to
					// xmlIndex_parameters_clause, which then requires the parenthesis and string
					// itself.
					if ((LA83_0==REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parameters")))
					{
						alt83 = 1;
					}
					}
					finally { }

					switch (alt83) {
						case 1:
							// PLSQLALLV1.xml:312:10: xmlIndex_parameters_clause
							{
							PushFollow(Follow._xmlIndex_parameters_clause_in_local_XMLIndex_clause20222);
							xmlIndex_parameters_clause();
							PopFollow();
							if (state.failed) return;

							}
							break;

					}
					} finally { }

					// PLSQLALLV1.xml:313:9: ( COMMA partition_key partition_name ( xmlIndex_parameters_clause )? )*
					try {
						// Loops while LA(1) is COMMA; each pass repeats the full entry pattern,
						// including its optional parameters.
						while (true)
						{
							int alt85 = 2;
							try
							{
							int LA85_0 = input.LA(1);

							if ((LA85_0==COMMA))
							{
								alt85 = 1;
							}


							}
							finally { }

							if (alt85 != 1)
								break;

							// PLSQLALLV1.xml:313:10: COMMA partition_key partition_name ( xmlIndex_parameters_clause )?
							{
							// The comma is consumed before partition_key is required, so a
							// trailing comma before RIGHT_PAREN makes partition_key meet the
							// parenthesis.
							Match(input,COMMA,Follow._COMMA_in_local_XMLIndex_clause20228); 
							if (state.failed) return;
							PushFollow(Follow._partition_key_in_local_XMLIndex_clause20230);
							partition_key();
							PopFollow();
							if (state.failed) return;
							PushFollow(Follow._partition_name_in_local_XMLIndex_clause20232);
							partition_name();
							PopFollow();
							if (state.failed) return;
							// PLSQLALLV1.xml:315:13: ( xmlIndex_parameters_clause )?
							int alt84 = 2;
							try {
							try
							{
							int LA84_0 = input.LA(1);

							if ((LA84_0==REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parameters")))
							{
								alt84 = 1;
							}
							}
							finally { }

							switch (alt84) {
								case 1:
									// PLSQLALLV1.xml:315:14: xmlIndex_parameters_clause
									{
									PushFollow(Follow._xmlIndex_parameters_clause_in_local_XMLIndex_clause20234);
									xmlIndex_parameters_clause();
									PopFollow();
									if (state.failed) return;

									}
									break;

							}
							} finally { }


							}
						}

					} finally { }

					// The closing parenthesis is required once the list was opened; LOCAL alone,
					// with no list, skips this whole branch.
					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_local_XMLIndex_clause20241); 
					if (state.failed) return;

					}
					break;

			}
			} finally { }


			}

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			LeaveRule("local_XMLIndex_clause", 483);

		}

		}
		finally { }
		return ;
	}


	/// <summary>
	/// Parses PARAMETERS ( quoted_string ). It is called from xmlindex_clause and twice from
	/// local_XMLIndex_clause, and each caller checks only part of this sequence before committing.
	/// </summary>
	[GrammarRule("xmlIndex_parameters_clause")]
	private void xmlIndex_parameters_clause()
	{
		EnterRule("xmlIndex_parameters_clause", 484);
		try {
		try {
			// PLSQLALLV1.xml:319:5: ( parameters_key LEFT_PAREN quoted_string RIGHT_PAREN )
			// PLSQLALLV1.xml:320:8: parameters_key LEFT_PAREN quoted_string RIGHT_PAREN
			{
			PushFollow(Follow._parameters_key_in_xmlIndex_parameters_clause20255);
			parameters_key();
			PopFollow();
			if (state.failed) return;
			Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_xmlIndex_parameters_clause20258); 
			if (state.failed) return;
			PushFollow(Follow._quoted_string_in_xmlIndex_parameters_clause20261);
			quoted_string();
			PopFollow();
			if (state.failed) return;
			Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_xmlIndex_parameters_clause20264); 
			if (state.failed) return;

			}

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			LeaveRule("xmlIndex_parameters_clause", 484);

		}

		}
		finally { }
		return ;
	}


	/// <summary>
	/// Parses NOPARALLEL alone, or PARALLEL followed by optional options.
	/// </summary>
	[GrammarRule("parallel_clause")]
	private void parallel_clause()
	{
		EnterRule("parallel_clause", 485);
		try {
		try {
			// PLSQLALLV1.xml:327:5: ( noparallel_key | parallel_key ( parallel_clause_options )? )
			int alt88 = 2;
			try {
			try
			{
			int LA88_0 = input.LA(1);

			if ((LA88_0==REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel")))
			{
				int LA88_1 = input.LA(2);

				if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel")))
				{
					alt88 = 1;
				}
				else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel")))
				{
					alt88 = 2;
				}
				else {
					// While speculating, a mismatch must not throw; setting state.failed and
					// returning lets the caller see a plain failure. Outside backtracking the
					// exception is thrown and caught by this rule's own catch.
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae_d88s1 =
						new NoViableAltException("", 1045, 1, input);

					throw nvae_d88s1;
				}
			}
			else {
				// Reached when LT(1) is neither keyword, for example any other identifier or a
				// non-identifier token.
				if (state.backtracking > 0) {state.failed = true; return;}
				NoViableAltException nvae_d88s0 =
					new NoViableAltException("", 1045, 0, input);

				throw nvae_d88s0;
			}
			}
			finally { }

			switch (alt88) 
			{
				case 1:
					// PLSQLALLV1.xml:328:8: noparallel_key
					{
					PushFollow(Follow._noparallel_key_in_parallel_clause20274);
					noparallel_key();
					PopFollow();
					if (state.failed) return;

					}
					break;
				case 2:
					// PLSQLALLV1.xml:329:8: parallel_key ( parallel_clause_options )?
					{
					PushFollow(Follow._parallel_key_in_parallel_clause20279);
					// parallel_key consumes the keyword before the options lookahead, so LA(1)
					// below is the token after PARALLEL.
					parallel_key();
					PopFollow();
					if (state.failed) return;
					// PLSQLALLV1.xml:330:8: ( parallel_clause_options )?
					int alt87 = 2;
					try {
					try
					{
					int LA87_0 = input.LA(1);

					// Options are taken only when the next token could start them and
					// EvaluatePredicate accepts synpred168_PLSQLALLV1_fragment at this point. A
					// false result ends the rule after PARALLEL and leaves the following tokens
					// for the caller.
					if ((LA87_0==6||LA87_0==33||LA87_0==UNSIGNED_INTEGER) && (EvaluatePredicate(synpred168_PLSQLALLV1_fragment)))
					{
						alt87 = 1;
					}
					else if ((LA87_0==LEFT_PAREN) && (EvaluatePredicate(synpred168_PLSQLALLV1_fragment)))
					{
						alt87 = 1;
					}
					}
					finally { }

					switch (alt87) {
						case 1:
							// PLSQLALLV1.xml:330:9: parallel_clause_options
							{
							PushFollow(Follow._parallel_clause_options_in_parallel_clause20288);
							parallel_clause_options();
							PopFollow();
							if (state.failed) return;

							}
							break;

					}
					} finally { }


					}
					break;

			}
			} finally { }

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			LeaveRule("parallel_clause", 485);

		}

		}
		finally { }
		return ;
	}


	/// <summary>
	/// Parses either a bare numeric degree, as in PARALLEL 8, or a parenthesised run of DEGREE and
	/// INSTANCES settings.
	/// </summary>
	[GrammarRule("parallel_clause_options")]
	private void parallel_clause_options()
	{
		EnterRule("parallel_clause_options", 486);
		try {
		try {
			// PLSQLALLV1.xml:333:5: ( numeric | LEFT_PAREN ( ( degree_key | instances_key ) ( numeric | default_key ) )+ RIGHT_PAREN )
			int alt90 = 2;
			try {
			try
			{
			int LA90_0 = input.LA(1);

			if ((LA90_0==6||LA90_0==33||LA90_0==UNSIGNED_INTEGER))
			{
				alt90 = 1;
			}
			else if ((LA90_0==LEFT_PAREN))
			{
				alt90 = 2;
			}
			else {
				// Any token other than LEFT_PAREN or one of the numeric start types lands here and
				// is either a silent backtracking failure or a NoViableAltException.
				if (state.backtracking > 0) {state.failed = true; return;}
				NoViableAltException nvae_d90s0 =
					new NoViableAltException("", 1049, 0, input);

				throw nvae_d90s0;
			}
			}
			finally { }

			switch (alt90) 
			{
				case 1:
					// PLSQLALLV1.xml:334:8: numeric
					{
					PushFollow(Follow._numeric_in_parallel_clause_options20299);
					numeric();
					PopFollow();
					if (state.failed) return;

					}
					break;
				case 2:
					// PLSQLALLV1.xml:335:8: LEFT_PAREN ( ( degree_key | instances_key ) ( numeric | default_key ) )+ RIGHT_PAREN
					{
					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_parallel_clause_options20303); 
					if (state.failed) return;
					// PLSQLALLV1.xml:336:10: ( ( degree_key | instances_key ) ( numeric | default_key ) )+
					int cnt89 = 0;
					try {
						while (true)
						{
							int alt89 = 2;
							try
							{
							int LA89_0 = input.LA(1);

							if ((LA89_0==REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "instances") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "degree")))
							{
								alt89 = 1;
							}


							}
							finally { }

							// When no DEGREE or INSTANCES starts the next pass, the loop ends if
							// at least one pair was read. For PARALLEL (), cnt89 is still 0, so an
							// EarlyExitException is thrown, or state.failed is set while
							// backtracking.
							if (alt89 != 1)
							{
								if (cnt89 >= 1)
									break;

								if (state.backtracking > 0) {state.failed = true; return;}
								EarlyExitException eee89 =
									new EarlyExitException(1048, input);

								throw eee89;
							}

							// PLSQLALLV1.xml:336:11: ( degree_key | instances_key ) ( numeric | default_key )
							{
							// PLSQLALLV1.xml:336:11: ( degree_key | instances_key )
							int alt91 = 2;
							try {
							try
							{
							int LA91_0 = input.LA(1);

							// Pairs need no separator and may repeat or come in any order. For
							// PARALLEL (DEGREE 4 INSTANCES DEFAULT), the loop runs twice, with
							// alt91 at 1 and then 2, and cnt89 ends at 2.
							if ((LA91_0==REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "instances") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "degree")))
							{
								int LA91_1 = input.LA(2);

								if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "degree")))
								{
									alt91 = 1;
								}
								else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "instances")))
								{
									alt91 = 2;
								}
								else {
									if (state.backtracking > 0) {state.failed = true; return;}
									NoViableAltException nvae_d91s1 =
										new NoViableAltException("", 1046, 1, input);

									throw nvae_d91s1;
								}
							}
							else {
								if (state.backtracking > 0) {state.failed = true; return;}
								NoViableAltException nvae_d91s0 =
									new NoViableAltException("", 1046, 0, input);

								throw nvae_d91s0;
							}
							}
							finally { }

							switch (alt91) {
								case 1:
									// PLSQLALLV1.xml:336:12: degree_key
									{
									PushFollow(Follow._degree_key_in_parallel_clause_options20307);
									degree_key();
									PopFollow();
									if (state.failed) return;

									}
									break;
								case 2:
									// PLSQLALLV1.xml:337:12: instances_key
									{
									PushFollow(Follow._instances_key_in_parallel_clause_options20311);
									instances_key();
									PopFollow();
									if (state.failed) return;

									}
									break;

							}
							} finally { }

							// PLSQLALLV1.xml:338:11: ( numeric | default_key )
							int alt92 = 2;
							try {
							try
							{
							int LA92_0 = input.LA(1);

							// DEFAULT arrives as its own reserved token type,
							// SQL92_RESERVED_DEFAULT, rather than as REGULAR_ID, so it is tested
							// by type and not by text.
							if ((LA92_0==6||LA92_0==33||LA92_0==UNSIGNED_INTEGER))
							{
								alt92 = 1;
							}
							else if ((LA92_0==SQL92_RESERVED_DEFAULT))
							{
								alt92 = 2;
							}
							else {
								if (state.backtracking > 0) {state.failed = true; return;}
								NoViableAltException nvae_d92s0 =
									new NoViableAltException("", 1047, 0, input);

								throw nvae_d92s0;
							}
							}
							finally { }

							switch (alt92) {
								case 1:
									// PLSQLALLV1.xml:338:12: numeric
									{
									PushFollow(Follow._numeric_in_parallel_clause_options20315);
									numeric();
									PopFollow();
									if (state.failed) return;

									}
									break;
								case 2:
									// PLSQLALLV1.xml:339:12: default_key
									{
									PushFollow(Follow._default_key_in_parallel_clause_options20319);
									default_key();
									PopFollow();
									if (state.failed) return;

									}
									break;

							}
							} finally { }


							}
							// Incremented only after a whole keyword-value pair; a pair that fails
							// part-way returns or throws before reaching this line.
							cnt89++;
						}

					} finally { }

					// After the last pair the closing parenthesis must follow. A comma between
					// pairs, as in (DEGREE 4, INSTANCES 2), ends the loop after the first pair,
					// and this Match then sees the comma.
					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_parallel_clause_options20324); 
					if (state.failed) return;

					}
					break;

			}
			} finally { }

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			LeaveRule("parallel_clause_options", 486);

		}

		}
		finally { }
		return ;
	}

    }

}
