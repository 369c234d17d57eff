/*
 * Recognizes the storage and partitioning clauses of Oracle table and index definitions: LOB
 * partition storage, hash partitions given by count, index partition bounds, segment attributes
 * and domain index options. Each rule enters through EnterRule and leaves through LeaveRule in a
 * finally block, so tracing stays balanced even on an early return. Optional and repeated parts
 * are chosen by looking ahead at token types. Many keywords arrive as REGULAR_ID tokens, so they
 * are also chosen by comparing the token text without regard to case. During backtracking a
 * mismatch sets state.failed instead of throwing, and every call is followed by a check that
 * unwinds at once. Otherwise a RecognitionException is reported and recovered from inside the
 * rule, so the caller keeps parsing.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using Antlr.Runtime;


	public partial class PLSQLALLV1Parser : BaseParser
	{
		/// <summary>
		/// Parses a LOB storage spec, for example "LOB (c) STORE AS SECUREFILE seg (TABLESPACE
		/// ts)", with an optional file kind, then a segment name, a parenthesized tablespace, or
		/// both. An error is reported and recovered from here, not passed to the caller.
		/// </summary>
		[GrammarRule("lob_partitioning_storage")]
		private void lob_partitioning_storage()
		{
			EnterRule("lob_partitioning_storage", 472);
			try
			{

			{
				try
				{
					{
						// PLSQLALLV1.g:1944:8: lob_key LEFT_PAREN lob_item_name RIGHT_PAREN store_key as_key ( securefile_key | basicfile_key )? ( lob_segname ( LEFT_PAREN tablespace_key tablespace_name RIGHT_PAREN )? | LEFT_PAREN tablespace_key tablespace_name RIGHT_PAREN )?
						{
							// PushFollow records what may follow the sub-rule, and error recovery
							// uses that stack. PopFollow must pair with it before the failed
							// check, so the stack stays balanced on both paths.
							PushFollow(Follow._lob_key_in_lob_partitioning_storage19822);
							lob_key();
							PopFollow();
							if (state.failed) return;
							Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_lob_partitioning_storage19824); if (state.failed) return;
							PushFollow(Follow._lob_item_name_in_lob_partitioning_storage19826);
							lob_item_name();
							PopFollow();
							if (state.failed) return;
							Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_lob_partitioning_storage19828); if (state.failed) return;
							PushFollow(Follow._store_key_in_lob_partitioning_storage19832);
							store_key();
							PopFollow();
							if (state.failed) return;
							PushFollow(Follow._as_key_in_lob_partitioning_storage19834);
							as_key();
							PopFollow();
							if (state.failed) return;
							// PLSQLALLV1.g:1945:4: ( securefile_key | basicfile_key )?
							int alt1030 = 3;
							int LA1030_1 = input.LA(1);
							if (LA1030_1 == REGULAR_ID)
							{
								int LA1030_2 = input.LA(2);
								if (input.LT(1).getText().equalsIgnoreCase("securefile"))
								{
									alt1030 = 1;
								}
								else if (input.LT(1).getText().equalsIgnoreCase("basicfile"))
								{
									alt1030 = 2;
								}
							}

							switch (alt1030)
							{
								case 1:
									{
										// PLSQLALLV1.g:1945:6: securefile_key
										PushFollow(Follow._securefile_key_in_lob_partitioning_storage19837);
										securefile_key();
										PopFollow();
										if (state.failed) return;

									}
									break;
								case 2:
									{
										// PLSQLALLV1.g:1945:22: basicfile_key
										PushFollow(Follow._basicfile_key_in_lob_partitioning_storage19841);
										basicfile_key();
										PopFollow();
										if (state.failed) return;

									}
									break;

							}

							// PLSQLALLV1.g:1946:4: ( lob_segname ( LEFT_PAREN tablespace_key tablespace_name RIGHT_PAREN )? | LEFT_PAREN tablespace_key tablespace_name RIGHT_PAREN )?
							int alt1033 = 3;
							// Alternative 1 takes identifier-like token types as a segment name.
							// Alternative 2 takes a bare LEFT_PAREN. Any other token leaves 3, and
							// the whole optional part is skipped.
							switch (input.LA(1))
							{
								case 24:
								case 45:
								case PLSQL_NON_RESERVED_PIVOT:
								case PLSQL_NON_RESERVED_UNPIVOT:
								case 81:
								case SQL92_RESERVED_CURRENT:
								case SQL92_RESERVED_CURSOR:
								case SQL92_RESERVED_DELETE:
								case SQL92_RESERVED_EXCEPTION:
								case 160:
								case 161:
								case SQL92_RESERVED_FETCH:
								case SQL92_RESERVED_PRIOR:
								case SQL92_RESERVED_TRUE:
									alt1033 = 1;
									break;
								// A plain identifier counts as a segment name only when its text
								// is not one of these words. Without the exclusion, a following
								// clause keyword such as "TABLESPACE ts" or "ENABLE STORAGE IN
								// ROW" would be consumed as the segment name. With it, alt1033
								// stays 3 and the keyword is left for the caller.
								case REGULAR_ID:
									{
										int LA1033_2 = input.LA(2);
										if (!input.LT(1).getText().equalsIgnoreCase("disable") && !input.LT(1).getText().equalsIgnoreCase("inmemory") && !input.LT(1).getText().equalsIgnoreCase("invalidate") && !input.LT(1).getText().equalsIgnoreCase("row") && !input.LT(1).getText().equalsIgnoreCase("no") && !input.LT(1).getText().equalsIgnoreCase("noparallel") && !input.LT(1).getText().equalsIgnoreCase("parallel") && !input.LT(1).getText().equalsIgnoreCase("varray") && !input.LT(1).getText().equalsIgnoreCase("segment") && !input.LT(1).getText().equalsIgnoreCase("lob") && !input.LT(1).getText().equalsIgnoreCase("tablespace") && !input.LT(1).getText().equalsIgnoreCase("column") && !input.LT(1).getText().equalsIgnoreCase("dependent") && !input.LT(1).getText().equalsIgnoreCase("overflow") && !input.LT(1).getText().equalsIgnoreCase("enable"))
										{
											alt1033 = 1;
										}
									}
									break;
								case LEFT_PAREN:
									alt1033 = 2;
									break;
							}

							switch (alt1033)
							{
								case 1:
									{
										// PLSQLALLV1.g:1946:6: lob_segname ( LEFT_PAREN tablespace_key tablespace_name RIGHT_PAREN )?
										PushFollow(Follow._lob_segname_in_lob_partitioning_storage19851);
										lob_segname();
										PopFollow();
										if (state.failed) return;
										// PLSQLALLV1.g:1946:18: ( LEFT_PAREN tablespace_key tablespace_name RIGHT_PAREN )?
										int alt1031 = 2;
										// After a segment name, the parenthesized tablespace is
										// optional. A single LEFT_PAREN token is enough to commit
										// to it, so "seg (" must then continue with TABLESPACE
										// name ")".
										if (input.LA(1) == LEFT_PAREN)
										{
											alt1031 = 1;
										}

										switch (alt1031)
										{
											case 1:
												{
													// PLSQLALLV1.g:1946:19: LEFT_PAREN tablespace_key tablespace_name RIGHT_PAREN
													Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_lob_partitioning_storage19854); if (state.failed) return;
													PushFollow(Follow._tablespace_key_in_lob_partitioning_storage19856);
													tablespace_key();
													PopFollow();
													if (state.failed) return;
													PushFollow(Follow._tablespace_name_in_lob_partitioning_storage19858);
													tablespace_name();
													PopFollow();
													if (state.failed) return;
													Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_lob_partitioning_storage19860); if (state.failed) return;

												}
												break;

										}

									}
									break;
								// With no segment name, the parenthesized tablespace stands alone,
								// as in "STORE AS (TABLESPACE ts)".
								case 2:
									{
										// PLSQLALLV1.g:1947:6: LEFT_PAREN tablespace_key tablespace_name RIGHT_PAREN
										Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_lob_partitioning_storage19868); if (state.failed) return;
										PushFollow(Follow._tablespace_key_in_lob_partitioning_storage19870);
										tablespace_key();
										PopFollow();
										if (state.failed) return;
										PushFollow(Follow._tablespace_name_in_lob_partitioning_storage19872);
										tablespace_name();
										PopFollow();
										if (state.failed) return;
										Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_lob_partitioning_storage19874); if (state.failed) return;

									}
									break;

							}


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
					LeaveRule("lob_partitioning_storage", 472);
				}
			}

			}
			finally
			{
			}

		}

		/// <summary>
		/// Parses "PARTITIONS n", followed by an optional STORE IN list of tablespaces, an optional
		/// table compression clause and an optional OVERFLOW STORE IN list, always in that order.
		/// Example: "PARTITIONS 4 STORE IN (ts1, ts2) COMPRESS" takes the first two optional parts
		/// and skips the overflow part.
		/// </summary>
		[GrammarRule("hash_partitions_by_quantity")]
		private void hash_partitions_by_quantity()
		{
			EnterRule("hash_partitions_by_quantity", 473);
			try
			{

			{
				try
				{
					{
						// PLSQLALLV1.g:1950:4: partitions_key hash_partition_quantity ( store_key in_key LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN )? ( key_table_compression )? ( overflow_key store_key in_key LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN )?
						{
							PushFollow(Follow._partitions_key_in_hash_partitions_by_quantity19888);
							partitions_key();
							PopFollow();
							if (state.failed) return;
							PushFollow(Follow._hash_partition_quantity_in_hash_partitions_by_quantity19890);
							hash_partition_quantity();
							PopFollow();
							if (state.failed) return;
							// PLSQLALLV1.g:1951:10: ( store_key in_key LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN )?
							int alt1035 = 2;
							int LA1035_1 = input.LA(1);
							if (LA1035_1 == REGULAR_ID)
							{
								int LA1035_2 = input.LA(2);
								// Both tokens are checked before committing. The next token must
								// read "store" and the one after must be the IN token. This lets a
								// REGULAR_ID that is not followed by IN fall through to the later
								// optional parts.
								if (LA1035_2 == SQL92_RESERVED_IN && input.LT(1).getText().equalsIgnoreCase("store"))
								{
									alt1035 = 1;
								}
							}

							switch (alt1035)
							{
								case 1:
									{
										// PLSQLALLV1.g:1951:12: store_key in_key LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN
										PushFollow(Follow._store_key_in_hash_partitions_by_quantity19893);
										store_key();
										PopFollow();
										if (state.failed) return;
										PushFollow(Follow._in_key_in_hash_partitions_by_quantity19895);
										in_key();
										PopFollow();
										if (state.failed) return;
										Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_hash_partitions_by_quantity19897); if (state.failed) return;
										PushFollow(Follow._tablespace_name_in_hash_partitions_by_quantity19899);
										tablespace_name();
										PopFollow();
										if (state.failed) return;
										// PLSQLALLV1.g:1951:59: ( COMMA tablespace_name )*
										while (true)
										{
											int alt1034 = 2;
											int LA1034_1 = input.LA(1);
											if (LA1034_1 == COMMA)
											{
												alt1034 = 1;
											}

											if (alt1034 == 1)
											{
												// PLSQLALLV1.g:1951:60: COMMA tablespace_name
												Match(input,COMMA,Follow._COMMA_in_hash_partitions_by_quantity19902); if (state.failed) return;
												PushFollow(Follow._tablespace_name_in_hash_partitions_by_quantity19904);
												tablespace_name();
												PopFollow();
												if (state.failed) return;
											}
											else
											{
												break;
											}
										}

										Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_hash_partitions_by_quantity19908); if (state.failed) return;

									}
									break;

							}

							// PLSQLALLV1.g:1952:4: ( key_table_compression )?
							int alt1037 = 2;
							// Compression is taken only when the synpred166 fragment also succeeds
							// on the input. The fragment is tried on the COMPRESS token, on the
							// token type 84 and on the word-led form, so the start token alone
							// never commits.
							switch (input.LA(1))
							{
								case PLSQL_RESERVED_COMPRESS:
									{
										int LA1037_2 = input.LA(2);
										if (EvaluatePredicate(synpred166_PLSQLALLV1_fragment))
										{
											alt1037 = 1;
										}
									}
									break;
								// This is the word-led form. It needs REGULAR_ID, REGULAR_ID,
								// COMPRESS in the first three positions, and the first word must
								// read "column" or "row". For example, "ROW STORE COMPRESS" passes
								// this shape check, and then the synpred166 fragment decides.
								case REGULAR_ID:
									{
										int LA1037_4 = input.LA(2);
										if (LA1037_4 == REGULAR_ID)
										{
											int LA1037_5 = input.LA(3);
											if (LA1037_5 == PLSQL_RESERVED_COMPRESS)
											{
												int LA1037_6 = input.LA(4);
												if (EvaluatePredicate(synpred166_PLSQLALLV1_fragment) && EvaluatePredicate(synpred166_PLSQLALLV1_fragment) && (input.LT(1).getText().equalsIgnoreCase("column") || input.LT(1).getText().equalsIgnoreCase("row")))
												{
													alt1037 = 1;
												}
											}
										}
									}
									break;
								case 84:
									{
										int LA1037_3 = input.LA(2);
										if (EvaluatePredicate(synpred166_PLSQLALLV1_fragment))
										{
											alt1037 = 1;
										}
									}
									break;
							}

							switch (alt1037)
							{
								case 1:
									{
										PushFollow(Follow._key_table_compression_in_hash_partitions_by_quantity19918);
										key_table_compression();
										PopFollow();
										if (state.failed) return;

									}
									break;

							}

							// PLSQLALLV1.g:1954:4: ( overflow_key store_key in_key LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN )?
							int alt1039 = 2;
							// The overflow part is chosen by the dfa1026 prediction over the
							// coming tokens rather than by a single token. A result of 1 enters
							// the OVERFLOW STORE IN branch; any other result skips it.
							alt1039 = dfa1026.Predict(input);

							switch (alt1039)
							{
								case 1:
									{
										// PLSQLALLV1.g:1954:5: overflow_key store_key in_key LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN
										PushFollow(Follow._overflow_key_in_hash_partitions_by_quantity19924);
										overflow_key();
										PopFollow();
										if (state.failed) return;
										PushFollow(Follow._store_key_in_hash_partitions_by_quantity19926);
										store_key();
										PopFollow();
										if (state.failed) return;
										PushFollow(Follow._in_key_in_hash_partitions_by_quantity19928);
										in_key();
										PopFollow();
										if (state.failed) return;
										Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_hash_partitions_by_quantity19930); if (state.failed) return;
										PushFollow(Follow._tablespace_name_in_hash_partitions_by_quantity19932);
										tablespace_name();
										PopFollow();
										if (state.failed) return;
										// PLSQLALLV1.g:1954:63: ( COMMA tablespace_name )*
										while (true)
										{
											int alt1038 = 2;
											int LA1038_1 = input.LA(1);
											if (LA1038_1 == COMMA)
											{
												alt1038 = 1;
											}

											if (alt1038 == 1)
											{
												// PLSQLALLV1.g:1954:64: COMMA tablespace_name
												Match(input,COMMA,Follow._COMMA_in_hash_partitions_by_quantity19935); if (state.failed) return;
												PushFollow(Follow._tablespace_name_in_hash_partitions_by_quantity19937);
												tablespace_name();
												PopFollow();
												if (state.failed) return;
											}
											else
											{
												break;
											}
										}

										Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_hash_partitions_by_quantity19941); if (state.failed) return;

									}
									break;

							}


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
					LeaveRule("hash_partitions_by_quantity", 473);
				}
			}

			}
			finally
			{
			}

		}

		/// <summary>
		/// The partition count is whatever the numeric rule accepts. Its value is not checked here,
		/// so a count of 0 or a very large number parses just the same.
		/// </summary>
		[GrammarRule("hash_partition_quantity")]
		private void hash_partition_quantity()
		{
			EnterRule("hash_partition_quantity", 474);
			try
			{

			{
				try
				{
					{
						// PLSQLALLV1.g:1956:2: ( numeric )
						// PLSQLALLV1.g:1956:4: numeric
						{
							PushFollow(Follow._numeric_in_hash_partition_quantity19953);
							numeric();
							PopFollow();
							if (state.failed) return;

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
					LeaveRule("hash_partition_quantity", 474);
				}
			}

			}
			finally
			{
			}

		}

		/// <summary>
		/// Parses one range index partition, "PARTITION [name] VALUES LESS THAN (v1, v2, ...)",
		/// followed by optional segment attributes. For example, "PARTITION p1 VALUES LESS THAN
		/// (100, MAXVALUE) TABLESPACE ts" has two bounds and one attribute.
		/// </summary>
		[GrammarRule("index_partitioning_clause")]
		private void index_partitioning_clause()
		{
			EnterRule("index_partitioning_clause", 475);
			try
			{

			{
				try
				{
					{
						// PLSQLALLV1.g:1958:2: ( partition_key ( partition_name )? values_key less_key than_key LEFT_PAREN constant_with_true_false ( COMMA constant_with_true_false )* RIGHT_PAREN ( segment_attributes_clause )? )
						// PLSQLALLV1.g:1958:4: partition_key ( partition_name )? values_key less_key than_key LEFT_PAREN constant_with_true_false ( COMMA constant_with_true_false )* RIGHT_PAREN ( segment_attributes_clause )?
						{
							PushFollow(Follow._partition_key_in_index_partitioning_clause19963);
							partition_key();
							PopFollow();
							if (state.failed) return;
							// PLSQLALLV1.g:1958:18: ( partition_name )?
							int alt1040 = 2;
							// Only the token type is tested. Any identifier-like token after
							// PARTITION is taken as the partition name, and any other token skips
							// straight to values_key.
							switch (input.LA(1))
							{
								case 24:
								case 45:
								case PLSQL_NON_RESERVED_PIVOT:
								case PLSQL_NON_RESERVED_UNPIVOT:
								case 81:
								case REGULAR_ID:
								case SQL92_RESERVED_CURRENT:
								case SQL92_RESERVED_CURSOR:
								case SQL92_RESERVED_DELETE:
								case SQL92_RESERVED_EXCEPTION:
								case 160:
								case 161:
								case SQL92_RESERVED_FETCH:
								case SQL92_RESERVED_PRIOR:
								case SQL92_RESERVED_TRUE:
									alt1040 = 1;
									break;
							}

							switch (alt1040)
							{
								case 1:
									{
										// PLSQLALLV1.g:1958:19: partition_name
										PushFollow(Follow._partition_name_in_index_partitioning_clause19965);
										partition_name();
										PopFollow();
										if (state.failed) return;

									}
									break;

							}

							PushFollow(Follow._values_key_in_index_partitioning_clause19969);
							values_key();
							PopFollow();
							if (state.failed) return;
							PushFollow(Follow._less_key_in_index_partitioning_clause19971);
							less_key();
							PopFollow();
							if (state.failed) return;
							PushFollow(Follow._than_key_in_index_partitioning_clause19973);
							than_key();
							PopFollow();
							if (state.failed) return;
							Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_index_partitioning_clause19979); if (state.failed) return;
							PushFollow(Follow._constant_with_true_false_in_index_partitioning_clause19981);
							constant_with_true_false();
							PopFollow();
							if (state.failed) return;
							// PLSQLALLV1.g:1961:19: ( COMMA constant_with_true_false )*
							while (true)
							{
								int alt1041 = 2;
								int LA1041_1 = input.LA(1);
								if (LA1041_1 == COMMA)
								{
									alt1041 = 1;
								}

								if (alt1041 == 1)
								{
									// PLSQLALLV1.g:1961:20: COMMA constant_with_true_false
									Match(input,COMMA,Follow._COMMA_in_index_partitioning_clause19984); if (state.failed) return;
									PushFollow(Follow._constant_with_true_false_in_index_partitioning_clause19986);
									constant_with_true_false();
									PopFollow();
									if (state.failed) return;
								}
								else
								{
									break;
								}
							}

							Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_index_partitioning_clause19990); if (state.failed) return;
							// PLSQLALLV1.g:1963:18: ( segment_attributes_clause )?
							int alt1042 = 2;
							// A REGULAR_ID whose text is one of these fifteen words is what starts
							// segment_attributes_clause. The list matches the words that rule's
							// own loop accepts, and the two must stay in step. If this list
							// admitted a word that the rule does not recognize, the rule would
							// find no alternative on its first pass and raise an early-exit error.
							const int decisionIndex = 1;
							if (input.LA(decisionIndex) == REGULAR_ID && input.LT(decisionIndex) != null && (input.LT(decisionIndex).getText().equalsIgnoreCase("storage") || input.LT(decisionIndex).getText().equalsIgnoreCase("clustering") || input.LT(decisionIndex).getText().equalsIgnoreCase("filesystem_like_logging") || input.LT(decisionIndex).getText().equalsIgnoreCase("nologging") || input.LT(decisionIndex).getText().equalsIgnoreCase("logging") || input.LT(decisionIndex).getText().equalsIgnoreCase("opaque") || input.LT(decisionIndex).getText().equalsIgnoreCase("tablespace") || input.LT(decisionIndex).getText().equalsIgnoreCase("maxtrans") || input.LT(decisionIndex).getText().equalsIgnoreCase("pctused") || input.LT(decisionIndex).getText().equalsIgnoreCase("compute") || input.LT(decisionIndex).getText().equalsIgnoreCase("initrans") || input.LT(decisionIndex).getText().equalsIgnoreCase("monitoring") || input.LT(decisionIndex).getText().equalsIgnoreCase("usage") || input.LT(decisionIndex).getText().equalsIgnoreCase("id") || input.LT(decisionIndex).getText().equalsIgnoreCase("pctfree"))) {
								alt1042 = 1;
							}

							switch (alt1042)
							{
								case 1:
									{
										PushFollow(Follow._segment_attributes_clause_in_index_partitioning_clause19994);
										segment_attributes_clause();
										PopFollow();
										if (state.failed) return;

									}
									break;

							}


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
					LeaveRule("index_partitioning_clause", 475);
				}
			}

			}
			finally
			{
			}

		}

		/// <summary>
		/// Parses one or more segment attributes in any order, such as "TABLESPACE ts LOGGING
		/// PCTFREE 10". Each pass of the loop picks one alternative from the text of the next word.
		/// </summary>
		[GrammarRule("segment_attributes_clause")]
		private void segment_attributes_clause()
		{
			EnterRule("segment_attributes_clause", 476);
			try
			{

			{
				try
				{
					{
						// PLSQLALLV1.g:1965:2: ( ( physical_attributes_clause | tablespace_key tablespace_name | logging_clause | attribute_clustering_clause )+ )
						// PLSQLALLV1.g:1965:4: ( physical_attributes_clause | tablespace_key tablespace_name | logging_clause | attribute_clustering_clause )+
						{
							// Counts the attributes parsed so far. The counter separates the
							// normal end of the list from a list with no attributes at all.
							int cnt1043 = 0;
							while (true)
							{
								// A value of 5 means the next token starts none of the four
								// alternatives. The words are tested in order: physical attributes
								// (storage, pctfree and the like), then "tablespace", then the
								// logging words, then "clustering".
								int alt1043 = 5;
								int LA1043_1 = input.LA(1);
								if (LA1043_1 == REGULAR_ID)
								{
									int LA1043_2 = input.LA(2);
									if (input.LT(1).getText().equalsIgnoreCase("opaque") || input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("pctused") || input.LT(1).getText().equalsIgnoreCase("id") || input.LT(1).getText().equalsIgnoreCase("compute") || input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("initrans") || input.LT(1).getText().equalsIgnoreCase("usage") || input.LT(1).getText().equalsIgnoreCase("pctfree") || input.LT(1).getText().equalsIgnoreCase("maxtrans"))
									{
										alt1043 = 1;
									}
									else if (input.LT(1).getText().equalsIgnoreCase("tablespace"))
									{
										alt1043 = 2;
									}
									else if (input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))
									{
										alt1043 = 3;
									}
									else if (input.LT(1).getText().equalsIgnoreCase("clustering"))
									{
										alt1043 = 4;
									}
								}

								// If at least one attribute was parsed, the loop simply ends. For
								// "TABLESPACE ts LOGGING;", the third pass sees 5 with cnt1043 at
								// 2 and breaks. With no attribute, a backtracking attempt only
								// sets state.failed. Otherwise an EarlyExitException is thrown,
								// and the catch below reports it and recovers.
								if (alt1043 == 5)
								{
									if (cnt1043 >= 1)
										break;

									if (state.backtracking > 0) {state.failed = true; return ;}
									EarlyExitException eee1043 = new EarlyExitException(1030, input);
									throw eee1043;
								}

								switch (alt1043)
								{
									case 1:
										{
											// PLSQLALLV1.g:1965:5: physical_attributes_clause
											PushFollow(Follow._physical_attributes_clause_blank_in_segment_attributes_clause20010);
											physical_attributes_clause_blank();
											PopFollow();
											if (state.failed) return;

										}
										break;
									case 2:
										{
											// PLSQLALLV1.g:1966:4: tablespace_key tablespace_name
											PushFollow(Follow._tablespace_key_in_segment_attributes_clause20017);
											tablespace_key();
											PopFollow();
											if (state.failed) return;
											PushFollow(Follow._tablespace_name_in_segment_attributes_clause20019);
											tablespace_name();
											PopFollow();
											if (state.failed) return;

										}
										break;
									case 3:
										{
											// PLSQLALLV1.g:1967:4: logging_clause
											PushFollow(Follow._logging_clause_in_segment_attributes_clause20026);
											logging_clause();
											PopFollow();
											if (state.failed) return;

										}
										break;
									case 4:
										{
											// PLSQLALLV1.g:1968:4: attribute_clustering_clause
											PushFollow(Follow._attribute_clustering_clause_in_segment_attributes_clause20033);
											attribute_clustering_clause();
											PopFollow();
											if (state.failed) return;

										}
										break;
								}
								cnt1043++;
							}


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
					LeaveRule("segment_attributes_clause", 476);
				}
			}

			}
			finally
			{
			}

		}

		/// <summary>
		/// Parses the tail of a domain index: the index type name, then an optional filter,
		/// order-by or online clause, then any number of LOCAL, PARALLEL/NOPARALLEL and PARAMETERS
		/// ('...') items in any order.
		/// </summary>
		[GrammarRule("domain_index_clause")]
		private void domain_index_clause()
		{
			EnterRule("domain_index_clause", 477);
			try
			{

			{
				try
				{
					{
						// PLSQLALLV1.g:1970:4: indextype_name ( domain_index_filter_orderby_online_clause )? ( local_domain_index_clause | parallel_clause | parameters_key LEFT_PAREN quoted_string RIGHT_PAREN )*
						{
							PushFollow(Follow._indextype_name_in_domain_index_clause20048);
							indextype_name();
							PopFollow();
							if (state.failed) return;
							// PLSQLALLV1.g:1970:19: ( domain_index_filter_orderby_online_clause )?
							int alt1044 = 2;
							int LA1044_1 = input.LA(1);
							// The filter clause is taken only when the synpred167 fragment
							// succeeds. It is tried on the ORDER token, or on a REGULAR_ID reading
							// "online" or "filter". Other words leave alt1044 at 2, and nothing is
							// consumed.
							if (LA1044_1 == SQL92_RESERVED_ORDER && EvaluatePredicate(synpred167_PLSQLALLV1_fragment))
							{
								alt1044 = 1;
							}
							else if (LA1044_1 == REGULAR_ID)
							{
								int LA1044_2 = input.LA(2);
								if (EvaluatePredicate(synpred167_PLSQLALLV1_fragment) && EvaluatePredicate(synpred167_PLSQLALLV1_fragment) && (input.LT(1).getText().equalsIgnoreCase("online") || input.LT(1).getText().equalsIgnoreCase("filter")))
								{
									alt1044 = 1;
								}
							}

							switch (alt1044)
							{
								case 1:
									{
										PushFollow(Follow._domain_index_filter_orderby_online_clause_in_domain_index_clause20059);
										domain_index_filter_orderby_online_clause();
										PopFollow();
										if (state.failed) return;

									}
									break;

							}

							// PLSQLALLV1.g:1971:4: ( local_domain_index_clause | parallel_clause | parameters_key LEFT_PAREN quoted_string RIGHT_PAREN )*
							while (true)
							{
								// The value 4 ends the zero-or-more loop without an error, so a
								// domain index with none of these items is valid. "parameters" is
								// checked first and must be followed by LEFT_PAREN. Without that
								// paren, the word falls through to the other tests and, matching
								// neither, ends the loop.
								int alt1045 = 4;
								int LA1045_1 = input.LA(1);
								if (LA1045_1 == REGULAR_ID)
								{
									int LA1045_2 = input.LA(2);
									if (LA1045_2 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("parameters"))
									{
										alt1045 = 3;
									}
									else if (input.LT(1).getText().equalsIgnoreCase("local"))
									{
										alt1045 = 1;
									}
									else if (input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("parallel"))
									{
										alt1045 = 2;
									}
								}

								if (alt1045 == 4)
								{
									break;
								}

								// Items may repeat and come in any order. For example, "PARAMETERS
								// ('x') PARALLEL 4 LOCAL" runs alternatives 3, 2 and 1, and the
								// loop stops at the next token that is none of these.
								switch (alt1045)
								{
								case 1:
									{
										// PLSQLALLV1.g:1971:7: local_domain_index_clause
										PushFollow(Follow._local_domain_index_clause_in_domain_index_clause20066);
										local_domain_index_clause();
										PopFollow();
										if (state.failed) return;

									}
									break;
								case 2:
									{
										// PLSQLALLV1.g:1972:6: parallel_clause
										PushFollow(Follow._parallel_clause_in_domain_index_clause20071);
										parallel_clause();
										PopFollow();
										if (state.failed) return;

									}
									break;
								case 3:
									{
										// PLSQLALLV1.g:1973:6: parameters_key LEFT_PAREN quoted_string RIGHT_PAREN
										PushFollow(Follow._parameters_key_in_domain_index_clause20077);
										parameters_key();
										PopFollow();
										if (state.failed) return;
										// The parameter text must be one quoted_string inside the
										// parentheses. A second string or an unquoted value raises
										// a mismatch, and the catch below reports it and recovers.
										Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_domain_index_clause20079); if (state.failed) return;
										PushFollow(Follow._quoted_string_in_domain_index_clause20081);
										quoted_string();
										PopFollow();
										if (state.failed) return;
										Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_domain_index_clause20083); if (state.failed) return;

									}
									break;
								}
							}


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
					LeaveRule("domain_index_clause", 477);
				}
			}

			}
			finally
			{
			}

		}

	}
}
