/*
 * Recognises the partitioning parts of table and index DDL by recursive descent: the options after
 * a subpartition key, a GLOBAL PARTITION BY RANGE or HASH index clause, a parenthesised list of
 * individual hash partitions, and the repeatable storage options of one partition.
 * global_partitioned_index passes the parenthesised HASH form to individual_hash_partitions. That
 * method calls individual_hash_partition for each comma-separated entry, and each entry calls
 * partitioning_storage_clause_blank for its trailing options. All methods share the parser's token
 * stream and its state object, and they check state.failed after every sub-rule so that a failed
 * attempt during backtracking returns at once. Optional parts are chosen by looking one or two
 * tokens ahead, often by comparing identifier text case-insensitively, because words such as
 * tablespace and unusable arrive as plain REGULAR_ID tokens.
 */
using System.Resources;
using Antlr.Runtime;
using Antlr.Runtime.Debug;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
	public partial class PLSQLALLV1Parser {
		/// <summary>
		/// Matches a subpartition key followed by four optional parts in fixed order: a name,
		/// TABLESPACE with a tablespace name, a key compression option, and UNUSABLE. Each optional
		/// part is entered only when the lookahead shows its first token. Any part may be left out,
		/// but a present part cannot appear out of this order. For example, "SUBPARTITION sp1
		/// TABLESPACE ts1 COMPRESS UNUSABLE" takes all four branches, and "SUBPARTITION UNUSABLE"
		/// takes only the last one.
		/// </summary>
		[GrammarRule("subpartition_clause")]
		private void subpartition_clause() {
			// EnterRule is paired with LeaveRule in the finally block, so every exit closes the
			// rule, including the early returns on state.failed.
			EnterRule("subpartition_clause", 467);
			try {
				{
				// Pushing a follow set before each sub-rule call and popping it afterwards lets
				// error recovery inside that call know which tokens may legally come next.
				PushFollow(Follow._subpartition_key_in_subpartition_clause19572);
				subpartition_key();
				PopFollow();
				// During backtracking a mismatch sets state.failed instead of throwing, so every
				// call is followed by this check to stop the attempt before more tokens are
				// consumed.
				if (state.failed) return;
				// The value 2 means the optional subpartition name is skipped unless the lookahead
				// below sets 1.
				int alt123 = 2;
				try
				{

				int LA123_0 = input.LA(1);

				// These token types can only be a name here, so they are taken as the subpartition
				// name without further checks.
				if ((LA123_0 == 24 || LA123_0 == 45 ||
				(LA123_0 >= PLSQL_NON_RESERVED_PIVOT && LA123_0 <= PLSQL_NON_RESERVED_UNPIVOT) ||
				LA123_0 == PLSQL_RESERVED_LOCK || (LA123_0 >= SQL92_RESERVED_CURRENT && LA123_0 <= SQL92_RESERVED_CURSOR) ||
				LA123_0 == SQL92_RESERVED_DELETE || (LA123_0 >= SQL92_RESERVED_EXCEPTION && LA123_0 <= SQL92_RESERVED_FETCH) ||
				LA123_0 == SQL92_RESERVED_PRIOR || LA123_0 == SQL92_RESERVED_TRUE))
				{
				alt123 = 1;
				}
				else if ((LA123_0 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") &&
				(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") ||
				Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") ||
				Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unusable")) &&
				(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") ||
				Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unusable"))) ||
				Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unusable")))
				{
				// The net effect of this branch is that a regular identifier becomes the
				// subpartition name unless its text is "tablespace" or "unusable". Those two words
				// start the later optional parts and must not be consumed as a name. For example,
				// in "SUBPARTITION TABLESPACE ts1" the name is skipped.
				int LA123_4 = input.LA(2);

				if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") &&
				!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unusable"))
				{
				alt123 = 1;
				}
				}
				}
				finally { /* Do nothing */ }
				switch (alt123)
				{
				case 1 :
					{
					PushFollow(Follow._subpartition_name_in_subpartition_clause19574);
					subpartition_name();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}

				int alt124 = 2;
				try
				{

				int LA124_0 = input.LA(1);

				// TABLESPACE is taken only when the identifier reads "tablespace" and the second
				// token can start a tablespace name. For "UNUSABLE", alt124 stays 2 and the token
				// is left for the last optional part.
				if ((LA124_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") ||
				Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unusable"))))
				{
				int LA124_1 = input.LA(2);

				if ((LA124_1 == 24 || LA124_1 == 45 ||
				(LA124_1 >= PLSQL_NON_RESERVED_PIVOT && LA124_1 <= PLSQL_NON_RESERVED_UNPIVOT) ||
				LA124_1 == PLSQL_RESERVED_LOCK || LA124_1 == REGULAR_ID ||
				(LA124_1 >= SQL92_RESERVED_CURRENT && LA124_1 <= SQL92_RESERVED_CURSOR) ||
				LA124_1 == SQL92_RESERVED_DELETE || (LA124_1 >= SQL92_RESERVED_EXCEPTION && LA124_1 <= SQL92_RESERVED_FETCH) ||
				LA124_1 == SQL92_RESERVED_PRIOR || LA124_1 == SQL92_RESERVED_TRUE) &&
				Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))
				{
				alt124 = 1;
				}
				}
				}
				finally { /* Do nothing */ }
				switch (alt124)
				{
				case 1 :
					{
					PushFollow(Follow._tablespace_key_in_subpartition_clause19578);
					tablespace_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._tablespace_name_in_subpartition_clause19580);
					tablespace_name();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}

				int alt125 = 2;
				try
				{

				int LA125_0 = input.LA(1);

				// Key compression is optional and is recognised only by its two dedicated reserved
				// tokens.
				if ((LA125_0 == PLSQL_RESERVED_COMPRESS || LA125_0 == PLSQL_RESERVED_NOCOMPRESS))
				{
				alt125 = 1;
				}
				}
				finally { /* Do nothing */ }
				switch (alt125)
				{
				case 1 :
					{
					PushFollow(Follow._key_compression_in_subpartition_clause19585);
					key_compression();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}

				int alt126 = 2;
				try
				{

				int LA126_0 = input.LA(1);

				// UNUSABLE comes last, so it is only recognised here when no tablespace or
				// compression option appears after it.
				if ((LA126_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unusable")))
				{
				alt126 = 1;
				}
				}
				finally { /* Do nothing */ }
				switch (alt126)
				{
				case 1 :
					{
					PushFollow(Follow._unusable_key_in_subpartition_clause19589);
					unusable_key();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}


				}

				}
			catch (RecognitionException re)
			{
				// Outside backtracking a recognition error is reported and the input is
				// resynchronised here. The caller then continues as if the rule had ended, because
				// no exception propagates.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("subpartition_clause", 467);
			}
			}
		// $ANTLR start "global_partitioned_index"
		[GrammarRule("global_partitioned_index")]
		private void global_partitioned_index()
		{
			// Matches GLOBAL PARTITION BY followed by either RANGE or HASH. dfa1012 predicts which
			// of the two branches applies. The RANGE form needs a parenthesised list of one or
			// more columns and then a parenthesised list of one or more index partitioning
			// clauses, for example "RANGE (c1, c2) (PARTITION p1 ..., PARTITION p2 ...)". The HASH
			// form needs a column list and then either a parenthesised partition list or a
			// PARTITIONS count.
			EnterRule("global_partitioned_index", 468);
			try
			{
				{
				PushFollow(Follow._global_key_in_global_partitioned_index19604);
				global_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._partition_key_in_global_partitioned_index19606);
				partition_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._by_key_in_global_partitioned_index19608);
				by_key();
				PopFollow();
				if (state.failed) return;
				int alt133 = 2;
				try
				{
				alt133 = dfa1012.Predict(input);
				}
				catch (NoViableAltException nvae)
				{
					throw;
				}
				finally { /* Do nothing */ }
				switch (alt133)
				{
				case 1 :
					{
					PushFollow(Follow._range_key_in_global_partitioned_index19615);
					range_key();
					PopFollow();
					if (state.failed) return;
					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_global_partitioned_index19617); if (state.failed) return;
					PushFollow(Follow._column_name_in_global_partitioned_index19619);
					column_name();
					PopFollow();
					if (state.failed) return;
					// The first column is matched before the loop, so the list has at least one
					// entry, and each further pass needs a leading comma. For "(a, b, c)", the
					// loop runs twice and then leaves on RIGHT_PAREN.
					try
					{
						do
						{
							int alt128 = 2;
							int LA128_0 = input.LA(1);

							if ((LA128_0 == COMMA))
							{
								alt128 = 1;
							}


							switch (alt128)
							{
							case 1 :
								{
								Match(input,COMMA,Follow._COMMA_in_global_partitioned_index19622); if (state.failed) return;
								PushFollow(Follow._column_name_in_global_partitioned_index19624);
								column_name();
								PopFollow();
								if (state.failed) return;

								}
								break;

							default:
								goto loop128;
							}
						} while (true);

						loop128:
							;

					}finally { /* Do nothing */ }
					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_global_partitioned_index19628); if (state.failed) return;
					// Unlike the column list, the partition definitions start with their own
					// opening parenthesis, which is matched separately after the column list has
					// been closed.
					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_global_partitioned_index19633); if (state.failed) return;
					PushFollow(Follow._index_partitioning_clause_in_global_partitioned_index19635);
					index_partitioning_clause();
					PopFollow();
					if (state.failed) return;
					// The loop repeats while a comma follows, so each index partitioning clause
					// after the first needs a separating comma.
					try
					{
						do
						{
							int alt129 = 2;
							int LA129_0 = input.LA(1);

							if ((LA129_0 == COMMA))
							{
								alt129 = 1;
							}


							switch (alt129)
							{
							case 1 :
								{
								Match(input,COMMA,Follow._COMMA_in_global_partitioned_index19638); if (state.failed) return;
								PushFollow(Follow._index_partitioning_clause_in_global_partitioned_index19640);
								index_partitioning_clause();
								PopFollow();
								if (state.failed) return;

								}
								break;

							default:
								goto loop129;
							}
						} while (true);

						loop129:
							;

					}finally { /* Do nothing */ }
					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_global_partitioned_index19644); if (state.failed) return;

					}
					break;
				case 2 :
					{
					PushFollow(Follow._hash_key_in_global_partitioned_index19652);
					hash_key();
					PopFollow();
					if (state.failed) return;
					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_global_partitioned_index19654); if (state.failed) return;
					PushFollow(Follow._column_name_in_global_partitioned_index19656);
					column_name();
					PopFollow();
					if (state.failed) return;
					// The loop reads the hash column list in the same way as the range column
					// list: one column, then any number of comma-prefixed columns.
					try
					{
						do
						{
							int alt130 = 2;
							int LA130_0 = input.LA(1);

							if ((LA130_0 == COMMA))
							{
								alt130 = 1;
							}


							switch (alt130)
							{
							case 1 :
								{
								Match(input,COMMA,Follow._COMMA_in_global_partitioned_index19659); if (state.failed) return;
								PushFollow(Follow._column_name_in_global_partitioned_index19661);
								column_name();
								PopFollow();
								if (state.failed) return;

								}
								break;

							default:
								goto loop130;
							}
						} while (true);

						loop130:
							;

					}finally { /* Do nothing */ }
					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_global_partitioned_index19665); if (state.failed) return;
					int alt131 = 2;
					try
					{

					int LA131_0 = input.LA(1);

					// An opening parenthesis starts a list of individually named hash partitions,
					// while an identifier reading "partitions" starts a partition count.
					if ((LA131_0 == LEFT_PAREN))
					{
					alt131 = 1;
					}
					else if ((LA131_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partitions")))
					{
					alt131 = 2;
					}
					else
					{
						// When backtracking, the rule only signals failure so that the caller can
						// try another alternative. Otherwise the NoViableAltException reaches the
						// rule's catch block and is reported there.
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae_d131s0 =
							new NoViableAltException("", 1011, 0, input);

						throw nvae_d131s0;
					}
					}
					finally { /* Do nothing */ }
					switch (alt131)
					{
					case 1 :
						{
						PushFollow(Follow._individual_hash_partitions_in_global_partitioned_index19671);
						individual_hash_partitions();
						PopFollow();
						if (state.failed) return;

						}
						break;
					case 2 :
						{
						PushFollow(Follow._hash_partitions_by_quantity_in_global_partitioned_index19675);
						hash_partitions_by_quantity();
						PopFollow();
						if (state.failed) return;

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
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("global_partitioned_index", 468);
			}
			}
		// $ANTLR start "individual_hash_partitions"
		[GrammarRule("individual_hash_partitions")]
		private void individual_hash_partitions()
		{
			// Matches a parenthesised, comma-separated list of one or more hash partitions. For
			// "(PARTITION p1, PARTITION p2 TABLESPACE ts2)", the first entry is read before the
			// loop and the second entry is read on the single loop pass.
			EnterRule("individual_hash_partitions", 469);
			try
			{
				{
				Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_individual_hash_partitions19689); if (state.failed) return;
				PushFollow(Follow._individual_hash_partition_in_individual_hash_partitions19692);
				individual_hash_partition();
				PopFollow();
				if (state.failed) return;
				// The loop ends on the first token that is not a comma. After that, a closing
				// parenthesis is required, or RIGHT_PAREN fails to match.
				try
				{
					do
					{
						int alt134 = 2;
						int LA134_0 = input.LA(1);

						if ((LA134_0 == COMMA))
						{
							alt134 = 1;
						}


						switch (alt134)
						{
						case 1 :
							{
							Match(input,COMMA,Follow._COMMA_in_individual_hash_partitions19695); if (state.failed) return;
							PushFollow(Follow._individual_hash_partition_in_individual_hash_partitions19697);
							individual_hash_partition();
							PopFollow();
							if (state.failed) return;

							}
							break;

						default:
							goto loop134;
						}
					} while (true);

					loop134:
						;

				}finally { /* Do nothing */ }
				Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_individual_hash_partitions19702); if (state.failed) return;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("individual_hash_partitions", 469);
			}
			}
		// $ANTLR start "individual_hash_partition"
		[GrammarRule("individual_hash_partition")]
		private void individual_hash_partition()
		{
			// Matches a partition key, an optional partition name and optional storage options.
			// The name and the options are each decided by a single lookahead check.
			EnterRule("individual_hash_partition", 470);
			try
			{
				{
				PushFollow(Follow._partition_key_in_individual_hash_partition19712);
				partition_key();
				PopFollow();
				if (state.failed) return;
				int alt135 = 2;
				try
				{

				int LA135_0 = input.LA(1);

				// These token types are always taken as the partition name.
				if ((LA135_0 == 24 || LA135_0 == 45 ||
				(LA135_0 >= PLSQL_NON_RESERVED_PIVOT && LA135_0 <= PLSQL_NON_RESERVED_UNPIVOT) ||
				LA135_0 == PLSQL_RESERVED_LOCK || (LA135_0 >= SQL92_RESERVED_CURRENT && LA135_0 <= SQL92_RESERVED_CURSOR) ||
				LA135_0 == SQL92_RESERVED_DELETE || (LA135_0 >= SQL92_RESERVED_EXCEPTION && LA135_0 <= SQL92_RESERVED_FETCH) ||
				LA135_0 == SQL92_RESERVED_PRIOR || LA135_0 == SQL92_RESERVED_TRUE))
				{
				alt135 = 1;
				}
				else if ((LA135_0 == REGULAR_ID))
				{
				// A regular identifier is taken as the name unless its text is one of the listed
				// words, which start storage options instead. For example, "PARTITION TABLESPACE
				// ts1" has no name and goes straight to the storage clause, while "PARTITION p1
				// TABLESPACE ts1" names the partition p1.
				int LA135_4 = input.LA(2);

				if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") &&
				!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "inmemory") &&
				!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "segment") &&
				!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") &&
				!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "column") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "row") &&
				!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no"))
				{
				alt135 = 1;
				}
				}
				}
				finally { /* Do nothing */ }
				switch (alt135)
				{
				case 1 :
					{
					PushFollow(Follow._partition_name_in_individual_hash_partition19714);
					partition_name();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}

				int alt136 = 2;
				try
				{

				int LA136_0 = input.LA(1);

				// Any regular identifier, and not only a storage keyword, commits the rule to the
				// storage clause. If that clause then recognises no option on its first pass, it
				// raises an early-exit error.
				if ((LA136_0 == PLSQL_RESERVED_COMPRESS || LA136_0 == PLSQL_RESERVED_NOCOMPRESS || LA136_0 == REGULAR_ID))
				{
				alt136 = 1;
				}
				}
				finally { /* Do nothing */ }
				switch (alt136)
				{
				case 1 :
					{
					PushFollow(Follow._partitioning_storage_clause_blank_in_individual_hash_partition19718);
					partitioning_storage_clause_blank();
					PopFollow();
					if (state.failed) return;

					}
					break;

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
				LeaveRule("individual_hash_partition", 470);
			}
			}
		// $ANTLR start "partitioning_storage_clause_blank"
		[GrammarRule("partitioning_storage_clause_blank")]
		private void partitioning_storage_clause_blank()
		{
			// Matches one or more storage options in any order, with dfa1018 choosing each option:
			// TABLESPACE name, OVERFLOW with an optional tablespace, table compression, LOB
			// storage, VARRAY storage, deferred segment creation and in-memory settings. Repeated
			// options are accepted. For "TABLESPACE ts1 COMPRESS", the loop runs twice and cnt140
			// ends at 2.
			EnterRule("partitioning_storage_clause_blank", 471);
			try
			{
				{
				// cnt140 counts completed options, so the loop can tell an empty clause, which is
				// an error, from the normal end after at least one option.
				int cnt140 = 0;
				try
				{
					do
					{
						int alt140 = 8;
						try
						{
						alt140 = dfa1018.Predict(input);
						}
						catch (NoViableAltException nvae)
						{
							throw;
						}
						finally { /* Do nothing */ }
						switch (alt140)
						{
						case 1 :
							{
							PushFollow(Follow._tablespace_key_in_partitioning_storage_clause_blank19733);
							tablespace_key();
							PopFollow();
							if (state.failed) return;
							PushFollow(Follow._tablespace_name_in_partitioning_storage_clause_blank19735);
							tablespace_name();
							PopFollow();
							if (state.failed) return;

							}
							break;
						case 2 :
							{
							PushFollow(Follow._overflow_key_in_partitioning_storage_clause_blank19741);
							overflow_key();
							PopFollow();
							if (state.failed) return;
							// After OVERFLOW, dfa1016 decides whether a TABLESPACE name follows.
							// If not, the OVERFLOW option ends with the keyword alone.
							int alt139 = 2;
							try
							{
							alt139 = dfa1016.Predict(input);
							}
							catch (NoViableAltException nvae)
							{
								throw;
							}
							finally { /* Do nothing */ }
							switch (alt139)
							{
							case 1 :
								{
								PushFollow(Follow._tablespace_key_in_partitioning_storage_clause_blank19744);
								tablespace_key();
								PopFollow();
								if (state.failed) return;
								PushFollow(Follow._tablespace_name_in_partitioning_storage_clause_blank19746);
								tablespace_name();
								PopFollow();
								if (state.failed) return;

								}
								break;

							}


							}
							break;
						case 3 :
							{
							PushFollow(Follow._key_table_compression_in_partitioning_storage_clause_blank19758);
							key_table_compression();
							PopFollow();
							if (state.failed) return;

							}
							break;
						case 4 :
							{
							PushFollow(Follow._lob_partitioning_storage_in_partitioning_storage_clause_blank19765);
							lob_partitioning_storage();
							PopFollow();
							if (state.failed) return;

							}
							break;
						case 5 :
							{
							PushFollow(Follow._varray_key_in_partitioning_storage_clause_blank19771);
							varray_key();
							PopFollow();
							if (state.failed) return;
							PushFollow(Follow._varray_item_name_in_partitioning_storage_clause_blank19773);
							varray_item_name();
							PopFollow();
							if (state.failed) return;
							PushFollow(Follow._store_key_in_partitioning_storage_clause_blank19775);
							store_key();
							PopFollow();
							if (state.failed) return;
							PushFollow(Follow._as_key_in_partitioning_storage_clause_blank19777);
							as_key();
							PopFollow();
							if (state.failed) return;
							// The value 3 means that neither SECUREFILE nor BASICFILE is present.
							// If the next identifier reads "lob", no alternative is taken and LOB
							// is matched directly below.
							int alt141 = 3;
							try
							{

							int LA141_0 = input.LA(1);

							if ((LA141_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "securefile") ||
							Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") ||
							Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "basicfile")))
							{
							int LA141_1 = input.LA(2);

							if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "securefile")))
							{
							alt141 = 1;
							}
							else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "basicfile")))
							{
							alt141 = 2;
							}
							}
							}
							finally { /* Do nothing */ }
							switch (alt141)
							{
							case 1 :
								{
								PushFollow(Follow._securefile_key_in_partitioning_storage_clause_blank19780);
								securefile_key();
								PopFollow();
								if (state.failed) return;

								}
								break;
							case 2 :
								{
								PushFollow(Follow._basicfile_key_in_partitioning_storage_clause_blank19784);
								basicfile_key();
								PopFollow();
								if (state.failed) return;

								}
								break;

							}

							// LOB and the segment name are required whether or not a file-type
							// keyword came before them. For example, "VARRAY v STORE AS SECUREFILE
							// LOB seg1" and "VARRAY v STORE AS LOB seg1" both parse.
							PushFollow(Follow._lob_key_in_partitioning_storage_clause_blank19788);
							lob_key();
							PopFollow();
							if (state.failed) return;
							PushFollow(Follow._lob_segname_in_partitioning_storage_clause_blank19790);
							lob_segname();
							PopFollow();
							if (state.failed) return;

							}
							break;
						case 6 :
							{
							PushFollow(Follow._deferred_segment_creation_in_partitioning_storage_clause_blank19796);
							deferred_segment_creation();
							PopFollow();
							if (state.failed) return;

							}
							break;
						case 7 :
							{
							PushFollow(Follow._inmemory_clause_in_partitioning_storage_clause_blank19807);
							inmemory_clause();
							PopFollow();
							if (state.failed) return;

							}
							break;

						default:
							// The loop leaves normally once at least one option has been read.
							// With no option, the rule fails silently during backtracking and
							// otherwise throws an EarlyExitException.
							if ( cnt140 >= 1 )
								goto loop140;

							if (state.backtracking > 0) {state.failed = true; return;}
							EarlyExitException eee = new EarlyExitException(1018, input);
							throw eee;
						}
						cnt140++;
					} while (true);

					loop140:
						;

				}finally { /* Do nothing */ }

				}

			}
			catch (RecognitionException re)
			{
				// An early exit or another recognition error is reported and recovered here. The
				// calling individual_hash_partition then continues with the following tokens.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("partitioning_storage_clause_blank", 471);
			}
			}
	}
}
