/*
 * Recognises table compression clauses and one or more physical storage attributes in a PL/SQL
 * token stream. Each rule peeks at upcoming tokens with LA (token type) and LT (token text), picks
 * an alternative number, and then calls keyword sub-rules, each wrapped in PushFollow/PopFollow.
 * Most keywords here, such as row, column, basic and query, arrive as REGULAR_ID tokens, so they
 * are told apart by a case-insensitive comparison of the current token's text. While backtracking
 * (state.backtracking > 0), a mismatch sets state.failed and returns instead of throwing. Every
 * sub-rule call is followed by a state.failed check, so a failed speculative parse unwinds at
 * once. Outside backtracking, errors are reported and recovered inside the rule, and EnterRule is
 * always balanced by LeaveRule in a finally block.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using Antlr.Runtime;


	public partial class PLSQLALLV1Parser : BaseParser
	{

		// $ANTLR start "table_compression"
		[GrammarRule("table_compression")]
		private void table_compression()
		{
			// Opens rule tracking; the same name and number are passed to LeaveRule in the finally
			// block, so the pair stays balanced even when an exception or early return leaves the
			// rule.
			EnterRule("table_compression", 491);

		
		
			 

			try 
			{
				// Every path of the decision below either assigns this or leaves the rule, so the
				// initial 4 is only a placeholder.
				int alt1078 = 4;
				
				try 
				{
					// Chooses the form of the clause: a COMPRESS token gives alternative 1; the
					// shape REGULAR_ID REGULAR_ID COMPRESS gives alternative 2 or 3; token type 84
					// gives alternative 4, which parses nocompress_key; anything else is no viable
					// alternative.
					switch ( input.LA(1) ) 
					{
					case PLSQL_RESERVED_COMPRESS:
						{
						alt1078 = 1;
						}
						break;
					case REGULAR_ID:
						{
						int LA1078_2 = input.LA(2);
						
						if ( (LA1078_2 == REGULAR_ID) )
						{
							int LA1078_3 = input.LA(3);
							
							if ( (LA1078_3 == PLSQL_RESERVED_COMPRESS) )
							{
								int LA1078_4 = input.LA(4);
								
								// The check only runs once the three-token shape is confirmed, and
								// the first token's text decides, case-insensitively: "ROW STORE
								// COMPRESS" gives 2, "Column store compress" gives 3, and any
								// other word fails.
								if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "row")) )
								{
									alt1078 = 2;
								}
								else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "column")) )
								{
									alt1078 = 3;
								}
								else 
								{
									// While backtracking, a mismatch is signalled through
									// state.failed so the caller can try another path. Otherwise
									// the exception is thrown and caught by this rule's own
									// handler, which reports it and recovers.
									if ( state.backtracking > 0 ) {state.failed = true; return ;}
									NoViableAltException nvae_d1078s5 =
										new NoViableAltException("", 1078, 5, input);

									throw nvae_d1078s5;
								}
							}
							else 
							{
								if ( state.backtracking > 0 ) {state.failed = true; return ;}
								NoViableAltException nvae_d1078s4 =
									new NoViableAltException("", 1078, 4, input);

								throw nvae_d1078s4;
							}
						}
						else 
						{
							if ( state.backtracking > 0 ) {state.failed = true; return ;}
							NoViableAltException nvae_d1078s2 =
								new NoViableAltException("", 1078, 2, input);

							throw nvae_d1078s2;
						}
						}
						break;
					case 84:
						{
						alt1078 = 4;
						}
						break;
					default:
						if ( state.backtracking > 0 ) {state.failed = true; return ;}
						NoViableAltException nvae_d1078s0 =
							new NoViableAltException("", 1078, 0, input);

						throw nvae_d1078s0;
					}
				}
				finally 
				{
					
				}
				
				switch (alt1078) 
				{
				case 1 :
					{
					
					{
					// Alternative 1 parses COMPRESS, optionally followed by BASIC or by FOR with a
					// required compression type.
					PushFollow(Follow._compress_key_in_table_compression20581);
					compress_key();
					PopFollow();

					if (state.failed) return ;

					// A value of 3 means neither option applies. A REGULAR_ID whose text is not
					// "basic" also leaves 3, so the clause ends after COMPRESS and that token is
					// left for the caller.
					int alt1177 = 3;
					
					try 
					{
						int LA1177_1 = input.LA(1);
						
						if ( (LA1177_1 == REGULAR_ID) )
						{
							int LA1177_2 = input.LA(2);
							
							if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "basic")) )
							{
								alt1177 = 1;
							}
						}
						else if ( (LA1177_1 == SQL92_RESERVED_FOR) )
						{
							alt1177 = 2;
						}
					}
					finally 
					{
						
					}
					
					switch (alt1177) 
					{
					case 1 :
						{
						PushFollow(Follow._basic_key_in_table_compression20590);
						basic_key();
						PopFollow();

						if (state.failed) return ;

						}
						break;
					case 2 :
						{
						PushFollow(Follow._for_key_in_table_compression20597);
						for_key();
						PopFollow();

						if (state.failed) return ;

						// After FOR a type is required. "oltp" gives 1 and "query" or "archive"
						// gives 2; any other token fails here rather than ending the clause.
						int alt1070 = 2;
						
						try 
						{
							int LA1070_1 = input.LA(1);
							
							if ( (LA1070_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "oltp") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "archive"))) )
							{
								int LA1070_2 = input.LA(2);
								
								if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "oltp")) )
								{
									alt1070 = 1;
								}
								else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "archive")) )
								{
									alt1070 = 2;
								}
								else 
								{
									if ( state.backtracking > 0 ) {state.failed = true; return ;}
									NoViableAltException nvae_d1070s1 =
										new NoViableAltException("", 1070, 1, input);

									throw nvae_d1070s1;
								}
							}
							else 
							{
								if ( state.backtracking > 0 ) {state.failed = true; return ;}
								NoViableAltException nvae_d1070s0 =
									new NoViableAltException("", 1070, 0, input);

								throw nvae_d1070s0;
							}
						}
						finally 
						{
							
						}
						
						switch (alt1070) 
						{
						case 1 :
							{
							PushFollow(Follow._oltp_key_in_table_compression20609);
							oltp_key();
							PopFollow();

							if (state.failed) return ;

							}
							break;
						case 2 :
							{
							{
							// Chooses between the query and archive keywords. The check at 1070
							// already guaranteed that the current token is one of them.
							int alt1068 = 2;
							
							try 
							{
								int LA1068_1 = input.LA(1);
								
								if ( (LA1068_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "archive"))) )
								{
									int LA1068_2 = input.LA(2);
									
									if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")) )
									{
										alt1068 = 1;
									}
									else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "archive")) )
									{
										alt1068 = 2;
									}
									else 
									{
										if ( state.backtracking > 0 ) {state.failed = true; return ;}
										NoViableAltException nvae_d1068s1 =
											new NoViableAltException("", 1068, 1, input);

										throw nvae_d1068s1;
									}
								}
								else 
								{
									if ( state.backtracking > 0 ) {state.failed = true; return ;}
									NoViableAltException nvae_d1068s0 =
										new NoViableAltException("", 1068, 0, input);

									throw nvae_d1068s0;
								}
							}
							finally 
							{
								
							}
							
							switch (alt1068) 
							{
							case 1 :
								{
								PushFollow(Follow._query_key_in_table_compression20618);
								query_key();
								PopFollow();

								if (state.failed) return ;

								}
								break;
							case 2 :
								{
								PushFollow(Follow._archive_key_in_table_compression20622);
								archive_key();
								PopFollow();

								if (state.failed) return ;

								}
								break;
							}

							// This is an optional level after query or archive, and 3 means none.
							// For example, "COMPRESS FOR QUERY HIGH" gives 1 at 1078, 2 at 1177, 2
							// at 1070, 2 at 1068 and 2 here.
							int alt1175 = 3;
							
							try 
							{
								int LA1175_1 = input.LA(1);
								
								if ( (LA1175_1 == REGULAR_ID) )
								{
									int LA1175_2 = input.LA(2);
									
									if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "low")) )
									{
										alt1175 = 1;
									}
									else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "high")) )
									{
										alt1175 = 2;
									}
								}
							}
							finally 
							{
								
							}
							
							switch (alt1175) 
							{
							case 1 :
								{
								PushFollow(Follow._low_key_in_table_compression20626);
								low_key();
								PopFollow();

								if (state.failed) return ;

								}
								break;
							case 2 :
								{
								PushFollow(Follow._high_key_in_table_compression20630);
								high_key();
								PopFollow();

								if (state.failed) return ;

								}
								break;
							}

							
							}

							}
							break;
						}

						}
						break;
					}

					
					}

					}
					break;
				// Alternative 2 parses ROW STORE COMPRESS, optionally followed by BASIC or
				// ADVANCED; unlike alternative 1, it does not accept FOR.
				case 2 :
					{
					PushFollow(Follow._row_key_in_table_compression20648);
					row_key();
					PopFollow();

					if (state.failed) return ;

					PushFollow(Follow._store_key_in_table_compression20650);
					store_key();
					PopFollow();

					if (state.failed) return ;

					PushFollow(Follow._compress_key_in_table_compression20652);
					compress_key();
					PopFollow();

					if (state.failed) return ;

					// A value of 3 means no qualifier. Any REGULAR_ID other than "basic" or
					// "advanced" ends the clause after COMPRESS.
					int alt1178 = 3;
					
					try 
					{
						int LA1178_1 = input.LA(1);
						
						if ( (LA1178_1 == REGULAR_ID) )
						{
							int LA1178_2 = input.LA(2);
							
							if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "basic")) )
							{
								alt1178 = 1;
							}
							else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "advanced")) )
							{
								alt1178 = 2;
							}
						}
					}
					finally 
					{
						
					}
					
					switch (alt1178) 
					{
					case 1 :
						{
						PushFollow(Follow._basic_key_in_table_compression20655);
						basic_key();
						PopFollow();

						if (state.failed) return ;

						}
						break;
					case 2 :
						{
						PushFollow(Follow._advanced_key_in_table_compression20657);
						advanced_key();
						PopFollow();

						if (state.failed) return ;

						}
						break;
					}

					}
					break;
				// Alternative 3 parses COLUMN STORE COMPRESS, an optional FOR QUERY|ARCHIVE
				// [LOW|HIGH], and then an optional row-level-locking suffix.
				case 3 :
					{
					PushFollow(Follow._column_key_in_table_compression20664);
					column_key();
					PopFollow();

					if (state.failed) return ;

					PushFollow(Follow._store_key_in_table_compression20666);
					store_key();
					PopFollow();

					if (state.failed) return ;

					PushFollow(Follow._compress_key_in_table_compression20668);
					compress_key();
					PopFollow();

					if (state.failed) return ;

					// FOR is optional here, and only the token type is checked. Once FOR is taken,
					// a following query or archive is required.
					int alt1179 = 2;
					
					try 
					{
						int LA1179_1 = input.LA(1);
						
						if ( (LA1179_1 == SQL92_RESERVED_FOR) )
						{
							alt1179 = 1;
						}
					}
					finally 
					{
						
					}
					
					switch (alt1179) 
					{
					case 1 :
						{
						PushFollow(Follow._for_key_in_table_compression20671);
						for_key();
						PopFollow();

						if (state.failed) return ;

						// Unlike the FOR branch of alternative 1, oltp is not accepted after FOR
						// here; only query or archive pass.
						int alt1073 = 2;
						
						try 
						{
							int LA1073_1 = input.LA(1);
							
							if ( (LA1073_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "archive"))) )
							{
								int LA1073_2 = input.LA(2);
								
								if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")) )
								{
									alt1073 = 1;
								}
								else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "archive")) )
								{
									alt1073 = 2;
								}
								else 
								{
									if ( state.backtracking > 0 ) {state.failed = true; return ;}
									NoViableAltException nvae_d1073s1 =
										new NoViableAltException("", 1073, 1, input);

									throw nvae_d1073s1;
								}
							}
							else 
							{
								if ( state.backtracking > 0 ) {state.failed = true; return ;}
								NoViableAltException nvae_d1073s0 =
									new NoViableAltException("", 1073, 0, input);

								throw nvae_d1073s0;
							}
						}
						finally 
						{
							
						}
						
						switch (alt1073) 
						{
						case 1 :
							{
							PushFollow(Follow._query_key_in_table_compression20674);
							query_key();
							PopFollow();

							if (state.failed) return ;

							}
							break;
						case 2 :
							{
							PushFollow(Follow._archive_key_in_table_compression20678);
							archive_key();
							PopFollow();

							if (state.failed) return ;

							}
							break;
						}

						// An optional LOW or HIGH, chosen the same way as at 1175, where 3 means
						// none.
						int alt1181 = 3;
						
						try 
						{
							int LA1181_1 = input.LA(1);
							
							if ( (LA1181_1 == REGULAR_ID) )
							{
								int LA1181_2 = input.LA(2);
								
								if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "low")) )
								{
									alt1181 = 1;
								}
								else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "high")) )
								{
									alt1181 = 2;
								}
							}
						}
						finally 
						{
							
						}
						
						switch (alt1181) 
						{
						case 1 :
							{
							PushFollow(Follow._low_key_in_table_compression20682);
							low_key();
							PopFollow();

							if (state.failed) return ;

							}
							break;
						case 2 :
							{
							PushFollow(Follow._high_key_in_table_compression20686);
							high_key();
							PopFollow();

							if (state.failed) return ;

							}
							break;
						}

						}
						break;
					}

					// The locking suffix is taken only when at least three REGULAR_ID tokens
					// follow and the first reads "row" or "no". Level_key and locking_key then
					// check the remaining words. "ROW LEVEL LOCKING" is three tokens and "NO ROW
					// LEVEL LOCKING" is four.
					int alt1182 = 2;
					
					try 
					{
						int LA1182_1 = input.LA(1);
						
						if ( (LA1182_1 == REGULAR_ID) )
						{
							int LA1182_2 = input.LA(2);
							
							if ( (LA1182_2 == REGULAR_ID) )
							{
								int LA1182_3 = input.LA(3);
								
								if ( (LA1182_3 == REGULAR_ID) )
								{
									int LA1182_4 = input.LA(4);
									
									if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "row") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")) )
									{
										alt1182 = 1;
									}
								}
							}
						}
					}
					finally 
					{
						
					}
					
					switch (alt1182) 
					{
					case 1 :
						{
						// The leading NO is consumed only when four REGULAR_ID tokens follow and
						// the first reads "no". Otherwise 2 skips it and parsing goes straight to
						// ROW.
						int alt1183 = 2;
						
						try 
						{
							int LA1183_1 = input.LA(1);
							
							if ( (LA1183_1 == REGULAR_ID) )
							{
								int LA1183_2 = input.LA(2);
								
								if ( (LA1183_2 == REGULAR_ID) )
								{
									int LA1183_3 = input.LA(3);
									
									if ( (LA1183_3 == REGULAR_ID) )
									{
										int LA1183_4 = input.LA(4);
										
										if ( (LA1183_4 == REGULAR_ID) )
										{
											int LA1183_5 = input.LA(5);
											
											if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")) )
											{
												alt1183 = 1;
											}
										}
									}
								}
							}
						}
						finally 
						{
							
						}
						
						switch (alt1183) 
						{
						case 1 :
							{
							PushFollow(Follow._no_key_in_table_compression20693);
							no_key();
							PopFollow();

							if (state.failed) return ;

							}
							break;
						}

						// Once the suffix is chosen, ROW LEVEL LOCKING is required in that order.
						// A word that does not match makes the corresponding sub-rule fail.
						PushFollow(Follow._row_key_in_table_compression20696);
						row_key();
						PopFollow();

						if (state.failed) return ;

						PushFollow(Follow._level_key_in_table_compression20698);
						level_key();
						PopFollow();

						if (state.failed) return ;

						PushFollow(Follow._locking_key_in_table_compression20700);
						locking_key();
						PopFollow();

						if (state.failed) return ;

						}
						break;
					}

					}
					break;
				// Alternative 4 is a single nocompress keyword with nothing after it.
				case 4 :
					{
					PushFollow(Follow._nocompress_key_in_table_compression20707);
					nocompress_key();
					PopFollow();

					if (state.failed) return ;

					}
					break;
				
				}
			}

			catch (RecognitionException e)
			{
				// Reports the error and resynchronises the input. The rule then returns normally,
				// so the caller goes on parsing after the damaged clause.
				ReportError(e);
				Recover(input,e);
			}
			finally 
			{

				// Runs on every exit, including the early returns that follow state.failed checks.
				LeaveRule("table_compression", 491);
			}
			return ;
		}
		// $ANTLR end "table_compression"



		
		// $ANTLR start "physical_attributes_clause_blank"
		[GrammarRule("physical_attributes_clause_blank")]
		private void physical_attributes_clause_blank()
		{
			// Paired with LeaveRule in the finally block below, as in table_compression.
			EnterRule("physical_attributes_clause_blank", 492);

		
		
			 

			try 
			{
				{
				// Counts the attributes parsed so far. The loop needs at least one, but it does
				// not check for repeats, so "PCTFREE 10 PCTFREE 20" is accepted.
				int cnt1079 = 0;
				int alt1079;
				
				do 
				{
					// The value 11 means no attribute starts at the current token. It both ends
					// the loop and triggers the empty-input check in the default case.
					alt1079 = 11;
					
					try 
					{
						int LA1079_1 = input.LA(1);
						
						if ( (LA1079_1 == REGULAR_ID) )
						{
							int LA1079_2 = input.LA(2);
							
							// Each attribute keyword is a REGULAR_ID chosen by its text. For
							// example, "PCTFREE 10 INITRANS 2 TABLESPACE x" gives 1, then 4, then
							// 11 at "TABLESPACE", leaving cnt1079 at 2.
							if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree")) )
							{
								alt1079 = 1;
							}
							else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id")) )
							{
								alt1079 = 2;
							}
							else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused")) )
							{
								alt1079 = 3;
							}
							else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans")) )
							{
								alt1079 = 4;
							}
							else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans")) )
							{
								alt1079 = 5;
							}
							else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute")) )
							{
								alt1079 = 6;
							}
							else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque")) )
							{
								alt1079 = 7;
							}
							else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage")) )
							{
								alt1079 = 8;
							}
							else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring")) )
							{
								alt1079 = 9;
							}
							else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage")) )
							{
								alt1079 = 10;
							}
						}
					}
					finally 
					{
						
					}
					
					switch (alt1079) 
					{
					case 1 :
						{
						// Alternatives 1 to 5 each read a keyword followed by a single numeric
						// value.
						PushFollow(Follow._pctfree_key_in_physical_attributes_clause_blank20720);
						pctfree_key();
						PopFollow();

						if (state.failed) return ;

						PushFollow(Follow._numeric_in_physical_attributes_clause_blank20722);
						numeric();
						PopFollow();

						if (state.failed) return ;

						}
						break;
					case 2 :
						{
						PushFollow(Follow._id_key_in_physical_attributes_clause_blank20727);
						id_key();
						PopFollow();

						if (state.failed) return ;

						PushFollow(Follow._numeric_in_physical_attributes_clause_blank20729);
						numeric();
						PopFollow();

						if (state.failed) return ;

						}
						break;
					case 3 :
						{
						PushFollow(Follow._pctused_key_in_physical_attributes_clause_blank20734);
						pctused_key();
						PopFollow();

						if (state.failed) return ;

						PushFollow(Follow._numeric_in_physical_attributes_clause_blank20736);
						numeric();
						PopFollow();

						if (state.failed) return ;

						}
						break;
					case 4 :
						{
						PushFollow(Follow._initrans_key_in_physical_attributes_clause_blank20741);
						initrans_key();
						PopFollow();

						if (state.failed) return ;

						PushFollow(Follow._numeric_in_physical_attributes_clause_blank20743);
						numeric();
						PopFollow();

						if (state.failed) return ;

						}
						break;
					case 5 :
						{
						PushFollow(Follow._maxtrans_key_in_physical_attributes_clause_blank20748);
						maxtrans_key();
						PopFollow();

						if (state.failed) return ;

						PushFollow(Follow._numeric_in_physical_attributes_clause_blank20750);
						numeric();
						PopFollow();

						if (state.failed) return ;

						}
						break;
					case 6 :
						{
						// Alternative 6 is the two-word form COMPUTE STATISTICS; it has no value.
						PushFollow(Follow._compute_key_in_physical_attributes_clause_blank20755);
						compute_key();
						PopFollow();

						if (state.failed) return ;

						PushFollow(Follow._statistics_key_in_physical_attributes_clause_blank20757);
						statistics_key();
						PopFollow();

						if (state.failed) return ;

						}
						break;
					case 7 :
						{
						// Alternative 7 hands the opaque form to opaquetype_tail. Unlike the other
						// branches, it is called without PushFollow/PopFollow, so the follow stack
						// is left as it was.
						opaquetype_tail();

						if (state.failed) return ;

						}
						break;
					case 8 :
						{
						// Alternative 8 is the two-word form USAGE QUEUE.
						PushFollow(Follow._usage_key_in_physical_attributes_clause_blank20770);
						usage_key();
						PopFollow();

						if (state.failed) return ;

						PushFollow(Follow._queue_key_in_physical_attributes_clause_blank20772);
						queue_key();
						PopFollow();

						if (state.failed) return ;

						}
						break;
					case 9 :
						{
						PushFollow(Follow._monitoring_key_in_physical_attributes_clause_blank20778);
						monitoring_key();
						PopFollow();

						if (state.failed) return ;

						}
						break;
					case 10 :
						{
						// Alternative 10 leaves the whole storage form to storage_clause, which is
						// entered while the "storage" token is still current.
						PushFollow(Follow._storage_clause_in_physical_attributes_clause_blank20784);
						storage_clause();
						PopFollow();

						if (state.failed) return ;

						}
						break;
					default:
						// This break only leaves the switch. The count is then incremented and the
						// while test sees 11, so the loop ends after at least one attribute.
						if (cnt1079 >= 1) break;
						// No attribute at all is an early exit. While backtracking it is reported
						// through state.failed; otherwise an EarlyExitException is thrown and
						// handled below.
						if (state.backtracking > 0) {state.failed = true; return ;}
						EarlyExitException eee = new EarlyExitException(1079, input);
						throw eee;
					}
					// The count also rises on the exit pass, but only its being at least 1 is ever
					// checked.
					cnt1079++;
				} while (alt1079 != 11);

				}

			}

			catch (RecognitionException e)
			{
				// Recovery here leaves any attributes already parsed in place and returns to the
				// caller.
				ReportError(e);
				Recover(input,e);
			}
			finally 
			{

				// Runs on every exit, keeping the EnterRule and LeaveRule pair balanced.
				LeaveRule("physical_attributes_clause_blank", 492);
			}
			return ;
		}
		// $ANTLR end "physical_attributes_clause_blank"




	}
}
