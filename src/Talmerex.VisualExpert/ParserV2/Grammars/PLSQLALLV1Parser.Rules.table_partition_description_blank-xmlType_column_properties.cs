/*
 * Recognises three optional-clause rules of PL/SQL table definitions from a token stream, using
 * the Antlr3 runtime's lookahead calls LA (token type) and LT (token object). Each method first
 * peeks at the next few tokens to pick an alternative. It then calls the matching sub-rule between
 * PushFollow and PopFollow, and returns at once whenever state.failed is set during backtracking.
 * Most keywords are REGULAR_ID tokens that are recognised by a case-insensitive comparison of
 * their text, so a choice usually depends on both token types and words. column_properties hands
 * XMLTYPE items to xmlType_column_properties. Every method brackets its work with EnterRule and
 * LeaveRule, and it reports and recovers from a RecognitionException itself, so the exception
 * never reaches the caller.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars  {
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


public partial class PLSQLALLV1Parser : BaseParser
{
	// $ANTLR start "table_partition_description_blank"
	[GrammarRule("table_partition_description_blank")]
	private void table_partition_description_blank()
	{
		// EnterRule is balanced by LeaveRule in the finally block, so the rule bookkeeping stays
		// paired even on the early returns taken when state.failed is set.
		EnterRule("table_partition_description_blank", 273);
		try
		{
			{
				// Value 2 means the clause is skipped. Deferred segment creation is chosen only
				// when the next three tokens are all REGULAR_ID and the first one reads "segment"
				// in any case, so SEGMENT CREATION DEFERRED gives 1.
				int alt2147 = 2;
				switch ( input.LA(1) ) 
				{
				case REGULAR_ID:
					{
					int LA2147_1 = input.LA(2);

					if ( (LA2147_1 == REGULAR_ID) )
					{
						int LA2147_4 = input.LA(3);

						if ( (LA2147_4 == REGULAR_ID) )
						{
							int LA2147_7 = input.LA(4);

							if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "segment")) )
							{
								alt2147 = 1;
							}
						}
					}
					}
					break;
				}

				switch (alt2147) 
				{
				case 1:
					{
					PushFollow(Follow._deferred_segment_creation_in_table_partition_description_blank10911);
					deferred_segment_creation();
					PopFollow();
					// While backtracking, a sub-rule signals failure through state.failed rather
					// than by throwing. Returning at once keeps any more input from being
					// consumed, and the backtracking caller then rewinds.
					if (state.failed) return ;

					}
					break;

				}

				// Segment attributes are chosen by the first word alone. The same fifteen-word
				// list is tested again after OVERFLOW, so a keyword added in one place must be
				// added in the other or the two positions will accept different input.
				int alt2148 = 2;
				switch ( input.LA(1) ) 
				{
				case REGULAR_ID:
					{
					int LA2148_7 = input.LA(2);

					if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clustering")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")) )
					{
						alt2148 = 1;
					}
					}
					break;
				}

				switch (alt2148) 
				{
				case 1:
					{
					PushFollow(Follow._segment_attributes_clause_in_table_partition_description_blank10916);
					segment_attributes_clause();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}

				// Compression is taken on a COMPRESS or NOCOMPRESS token, or on two identifiers
				// followed by the COMPRESS token. Anything else leaves the value at 2 and skips
				// key_table_compression.
				int alt2149 = 2;
				switch ( input.LA(1) ) 
				{
				case PLSQL_RESERVED_COMPRESS:
				case PLSQL_RESERVED_NOCOMPRESS:
					{
					alt2149 = 1;
					}
					break;
				case REGULAR_ID:
					{
					int LA2149_9 = input.LA(2);

					if ( (LA2149_9 == REGULAR_ID) )
					{
						int LA2149_12 = input.LA(3);

						if ( (LA2149_12 == PLSQL_RESERVED_COMPRESS) )
						{
							alt2149 = 1;
						}
					}
					}
					break;
				}

				switch (alt2149) 
				{
				case 1:
					{
					{
					PushFollow(Follow._key_table_compression_in_table_partition_description_blank10921);
					key_table_compression();
					PopFollow();
					if (state.failed) return ;

					}

					}
					break;

				}

				// The OVERFLOW part is optional and is entered only when the current word is
				// "overflow". Once overflow_key has consumed it, a segment attributes clause may
				// follow, picked by the same keyword test.
				int alt2151 = 2;
				switch ( input.LA(1) ) 
				{
				case REGULAR_ID:
					{
					int LA2151_7 = input.LA(2);

					if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow")) )
					{
						alt2151 = 1;
					}
					}
					break;
				}

				switch (alt2151) 
				{
				case 1:
					{
					PushFollow(Follow._overflow_key_in_table_partition_description_blank10927);
					overflow_key();
					PopFollow();
					if (state.failed) return ;
					// This lookahead runs after overflow_key has consumed its token, so LT(1) here
					// is the word after OVERFLOW.
					int alt2150 = 2;
					switch ( input.LA(1) ) 
					{
					case REGULAR_ID:
						{
						int LA2150_8 = input.LA(2);

						if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque")
							|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring")
							|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id")
							|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging")
							|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute")
							|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans")
							|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans")
							|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clustering")
							|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused")
							|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")
							|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging")
							|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage")
							|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage")
							|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree")
							|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")) )
						{
							alt2150 = 1;
						}
						}
						break;
					}

					switch (alt2150) 
					{
					case 1:
						{
						PushFollow(Follow._segment_attributes_clause_in_table_partition_description_blank10929);
						segment_attributes_clause();
						PopFollow();
						if (state.failed) return ;

						}
						break;

					}

					}
					break;

				}

				// The loop accepts zero or more LOB storage, VARRAY and nested-table clauses in
				// any order, and the same kind may repeat. It ends on the first pass in which no
				// alternative is predicted, which leaves alt2152 at 4.
				bool more2152 = true;
				while ( more2152 ) {
					int alt2152 = 4;
					switch ( input.LA(1) ) 
					{
					// Every alternative begins with a REGULAR_ID, so any other token type ends the
					// loop at once.
					case REGULAR_ID:
						{
						int LA2152_1 = input.LA(2);

						// When the second token is an identifier, only VARRAY can apply. The
						// branches below check the shape of the following tokens (identifiers,
						// then ALL, AS, IS, NOT or token type 66) and require the first word to be
						// "varray".
						if ( (LA2152_1 == REGULAR_ID) )
						{
							int LA2152_2 = input.LA(3);

							if ( (LA2152_2 == REGULAR_ID) )
							{
								int LA2152_6 = input.LA(4);

								if ( (LA2152_6 == REGULAR_ID) )
								{
									int LA2152_27 = input.LA(5);

									if ( (LA2152_27 == SQL92_RESERVED_ALL) )
									{
										int LA2152_55 = input.LA(6);

										if ( (LA2152_55 == REGULAR_ID) )
										{
											int LA2152_63 = input.LA(7);

											if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")) )
											{
												alt2152 = 2;
											}
										}
									}
								}
								else if ( (LA2152_6 == SQL92_RESERVED_AS) )
								{
									int LA2152_28 = input.LA(5);

									if ( (LA2152_28 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")) )
									{
										alt2152 = 2;
									}
								}
								else if ( (LA2152_6 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")) )
								{
									alt2152 = 2;
								}
							}
							else if ( (LA2152_2 == 66 || LA2152_2 == SQL92_RESERVED_IS || LA2152_2 == SQL92_RESERVED_NOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")) )
							{
								alt2152 = 2;
							}
						}
						else if ( (LA2152_1 == SQL92_RESERVED_TABLE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")) )
						{
							int LA2152_3 = input.LA(3);

							if ( (LA2152_3 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")) )
							{
								int LA2152_8 = input.LA(4);

								if ( (LA2152_8 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")) )
								{
									int LA2152_9 = input.LA(5);

									if ( (LA2152_9 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")) )
									{
										int LA2152_10 = input.LA(6);

										if ( (LA2152_10 == SQL92_RESERVED_ALL || LA2152_10 == SQL92_RESERVED_AS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested")) )
										{
											alt2152 = 3;
										}
									}
									else if ( (LA2152_9 == SQL92_RESERVED_AS || LA2152_9 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested")) )
									{
										alt2152 = 3;
									}
								}
								else if ( (LA2152_8 == 66 || LA2152_8 == SQL92_RESERVED_IS || LA2152_8 == SQL92_RESERVED_NOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested")) )
								{
									alt2152 = 3;
								}
							}
							else if ( (LA2152_3 == DELIMITED_ID || LA2152_3 == 45 || (LA2152_3 >= PLSQL_NON_RESERVED_PIVOT && LA2152_3 <= PLSQL_NON_RESERVED_UNPIVOT) || LA2152_3 == REGULAR_ID || (LA2152_3 >= SQL92_RESERVED_CURRENT && LA2152_3 <= SQL92_RESERVED_CURSOR) || LA2152_3 == SQL92_RESERVED_DELETE || (LA2152_3 >= SQL92_RESERVED_EXCEPTION && LA2152_3 <= SQL92_RESERVED_FETCH) || LA2152_3 == SQL92_RESERVED_PRIOR || LA2152_3 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested")) )
							{
								alt2152 = 3;
							}
						}
						else if ( (LA2152_1 == LEFT_PAREN) )
						{
							int LA2152_19 = input.LA(3);

							if ( (LA2152_19 == REGULAR_ID) )
							{
								int LA2152_47 = input.LA(4);

								if ( (LA2152_47 == COMMA || LA2152_47 == 66 || LA2152_47 == RIGHT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")) )
								{
									alt2152 = 1;
								}
							}
							else if ( (LA2152_19 == DELIMITED_ID || LA2152_19 == 45 || (LA2152_19 >= PLSQL_NON_RESERVED_PIVOT && LA2152_19 <= PLSQL_NON_RESERVED_UNPIVOT) || LA2152_19 == PLSQL_RESERVED_LOCK || (LA2152_19 >= SQL92_RESERVED_CURRENT && LA2152_19 <= SQL92_RESERVED_CURSOR) || LA2152_19 == SQL92_RESERVED_DELETE || (LA2152_19 >= SQL92_RESERVED_EXCEPTION && LA2152_19 <= SQL92_RESERVED_FETCH) || LA2152_19 == SQL92_RESERVED_PRIOR || LA2152_19 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")) )
							{
								alt2152 = 1;
							}
						}
						else if ( (LA2152_1 == DELIMITED_ID || LA2152_1 == 45 || (LA2152_1 >= PLSQL_NON_RESERVED_PIVOT && LA2152_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA2152_1 == PLSQL_RESERVED_LOCK || (LA2152_1 >= SQL92_RESERVED_CURRENT && LA2152_1 <= SQL92_RESERVED_CURSOR) || LA2152_1 == SQL92_RESERVED_DELETE || (LA2152_1 >= SQL92_RESERVED_EXCEPTION && LA2152_1 <= SQL92_RESERVED_FETCH) || LA2152_1 == SQL92_RESERVED_PRIOR || LA2152_1 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")) )
						{
							alt2152 = 2;
						}
						}
						break;
					}

					// Each case parses one clause and then loops again. A failure during
					// backtracking returns from the whole rule instead of trying the next
					// alternative.
					switch ( alt2152 ) 
					{
					case 1:
						{
						PushFollow(Follow._lob_storage_clause_in_table_partition_description_blank10940);
						lob_storage_clause();
						PopFollow();
						if (state.failed) return ;

						}
						break;
					case 2:
						{
						PushFollow(Follow._varray_col_properties_in_table_partition_description_blank10946);
						varray_col_properties();
						PopFollow();
						if (state.failed) return ;

						}
						break;
					case 3:
						{
						PushFollow(Follow._nested_table_col_properties_in_table_partition_description_blank10952);
						nested_table_col_properties();
						PopFollow();
						if (state.failed) return ;

						}
						break;

					// Clearing the flag is what ends the while loop, because a break inside the
					// switch only leaves the switch.
					default:
						more2152 = false;
						break;
					}
				}


			}

		}
		catch (RecognitionException re)
		{
			// After reporting, Recover skips input so that parsing can go on. The method then
			// returns normally, so the caller cannot tell that the clause was malformed.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("table_partition_description_blank", 273);
		}
	}
	// $ANTLR end "table_partition_description_blank"

	// $ANTLR start "column_properties"
	[GrammarRule("column_properties")]
	private void column_properties()
	{
		// Rule bookkeeping for column_properties is paired with the LeaveRule call in the finally
		// block.
		EnterRule("column_properties", 274);
		try
		{
			{
			// cnt2155 counts the items parsed. The rule needs at least one, and the count decides
			// whether an unrecognised token ends the loop or raises an error.
			int cnt2155 = 0;
			bool more2155 = true;
			while (more2155)
			{
				int alt2155 = 5;
				// The alternative depends only on the first word. "column" selects object-type
				// properties, "nested" selects nested-table properties, "varray" or "lob" selects
				// 3 and "xmltype" selects 4. Any other token, or a non-REGULAR_ID, falls to the
				// default branch.
				switch ( input.LA(1) ) 
				{
				case REGULAR_ID:
					{
					int LA2155_1 = input.LA(2);

					if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "column")) )
					{
						alt2155 = 1;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested")) )
					{
						alt2155 = 2;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")) )
					{
						alt2155 = 3;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xmltype")) )
					{
						alt2155 = 4;
					}
					}
					break;
				}

				switch (alt2155) 
				{
				case 1:
					{
					PushFollow(Follow._object_type_col_properties_in_column_properties10972);
					object_type_col_properties();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 2:
					{
					PushFollow(Follow._nested_table_col_properties_in_column_properties10978);
					nested_table_col_properties();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 3:
					{
					// Case 3 decides again. VARRAY followed by an identifier-like token gives
					// VARRAY properties, and LOB followed by LEFT_PAREN gives LOB storage. Any
					// other shape is a NoViableAltException, for example VARRAY followed by a
					// parenthesis.
					int alt2153 = 2;
					if ( (input.LA(1) == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")) )
					{
						int LA2153_1 = input.LA(2);

						if ( (LA2153_1 == DELIMITED_ID || LA2153_1 == 45 || (LA2153_1 >= PLSQL_NON_RESERVED_PIVOT && LA2153_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA2153_1 == PLSQL_RESERVED_LOCK || LA2153_1 == REGULAR_ID || (LA2153_1 >= SQL92_RESERVED_CURRENT && LA2153_1 <= SQL92_RESERVED_CURSOR) || LA2153_1 == SQL92_RESERVED_DELETE || (LA2153_1 >= SQL92_RESERVED_EXCEPTION && LA2153_1 <= SQL92_RESERVED_FETCH) || LA2153_1 == SQL92_RESERVED_PRIOR || LA2153_1 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")) )
						{
							alt2153 = 1;
						}
						else if ( (LA2153_1 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")) )
						{
							alt2153 = 2;
						}
						else
						{
							// During backtracking a flag is set instead of throwing, so the
							// speculative attempt is abandoned without building an exception.
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d632s1 =
								new NoViableAltException("", 632, 1, input);

							throw nvae_d632s1;
						}
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d632s0 =
							new NoViableAltException("", 632, 0, input);

						throw nvae_d632s0;
					}

					switch (alt2153) 
					{
					case 1:
						{
						PushFollow(Follow._varray_col_properties_in_column_properties10985);
						varray_col_properties();
						PopFollow();
						if (state.failed) return ;

						}
						break;
					case 2:
						{
						PushFollow(Follow._lob_storage_clause_in_column_properties10989);
						lob_storage_clause();
						PopFollow();
						if (state.failed) return ;

						}
						break;

					}

					// After a VARRAY or LOB clause an optional parenthesised list of LOB partition
					// storage may follow. The choice is made by dfa634.Predict instead of an
					// inline switch.
					int alt2157 = 2;
					alt2157 = dfa634.Predict(input);
					switch (alt2157) 
					{
					case 1:
						{
						Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_column_properties10997); if (state.failed) return ;
						PushFollow(Follow._lob_partition_storage_in_column_properties10999);
						lob_partition_storage();
						PopFollow();
						if (state.failed) return ;
						// The list needs at least one lob_partition_storage and takes another
						// after each COMMA. It must then close with RIGHT_PAREN. For example, ( P1
						// ..., P2 ... ) makes two calls and then matches the closing parenthesis.
						while (true)
						{
							int alt2156 = 2;
							switch ( input.LA(1) ) 
							{
							case COMMA:
								{
								alt2156 = 1;
								}
								break;
							}

							if (alt2156 != 1)
								break;

							Match(input,COMMA,Follow._COMMA_in_column_properties11002); if (state.failed) return ;
							PushFollow(Follow._lob_partition_storage_in_column_properties11004);
							lob_partition_storage();
							PopFollow();
							if (state.failed) return ;
						}

						Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_column_properties11008); if (state.failed) return ;

						}
						break;

					}


					}
					break;
				case 4:
					{
					PushFollow(Follow._xmlType_column_properties_in_column_properties11016);
					xmlType_column_properties();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				default:
					// An unrecognised token after one or more items ends the rule normally. With
					// no item parsed, for example when the first word is TABLESPACE, the rule
					// either sets state.failed while backtracking or throws EarlyExitException,
					// which the catch block below reports and recovers from.
					if (cnt2155 >= 1)
					{
						more2155 = false;
						break;
					}

					if (state.backtracking > 0) {state.failed = true; return ;}
					EarlyExitException eee2155 = new EarlyExitException(635, input);
					throw eee2155;
				}
				// The count only increases when an alternative has actually been parsed, because
				// the default branch clears the flag before this check.
				if (more2155)
					cnt2155++;
			}


			}

		}
		catch (RecognitionException re)
		{
			// Errors from NoViableAltException and EarlyExitException end up here. The rule
			// returns normally after recovery.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("column_properties", 274);
		}
	}
	// $ANTLR end "column_properties"

	// $ANTLR start "xmlType_column_properties"
	[GrammarRule("xmlType_column_properties")]
	private void xmlType_column_properties()
	{
		// Rule bookkeeping for xmlType_column_properties is paired with the LeaveRule call in the
		// finally block.
		EnterRule("xmlType_column_properties", 275);
		try
		{
			{
			// The XMLTYPE keyword is mandatory, so the optional parts below are tested only after
			// it has been consumed.
			PushFollow(Follow._xmltype_key_in_xmlType_column_properties11031);
			xmltype_key();
			PopFollow();
			if (state.failed) return ;
			// The optional COLUMN keyword is taken when the second token is one of the listed
			// non-REGULAR_ID name-like types, whatever the first word says. When both tokens are
			// REGULAR_ID, it is taken only if the first word reads "column". So XMLTYPE doc STORE
			// skips column_key and treats doc as the column name.
			int alt2158 = 2;
			switch ( input.LA(1) ) 
			{
			case REGULAR_ID:
				{
				int LA2158_1 = input.LA(2);

				if ( (LA2158_1 == DELIMITED_ID || LA2158_1 == 45 || (LA2158_1 >= PLSQL_NON_RESERVED_PIVOT && LA2158_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA2158_1 == 79 || LA2158_1 == PLSQL_RESERVED_LOCK || LA2158_1 == 144 || (LA2158_1 >= SQL92_RESERVED_CURRENT && LA2158_1 <= SQL92_RESERVED_CURSOR) || LA2158_1 == SQL92_RESERVED_DELETE || (LA2158_1 >= SQL92_RESERVED_END && LA2158_1 <= SQL92_RESERVED_FETCH) || (LA2158_1 >= SQL92_RESERVED_PRIOR && LA2158_1 <= SQL92_RESERVED_PROCEDURE) || LA2158_1 == SQL92_RESERVED_SUBTYPE || LA2158_1 == SQL92_RESERVED_TRUE) )
				{
					alt2158 = 1;
				}
				else if ( (LA2158_1 == REGULAR_ID) )
				{
					int LA2158_2 = input.LA(3);

					if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "column")) )
					{
						alt2158 = 1;
					}
				}
				}
				break;
			}
			switch (alt2158) 
			{
			case 1:
				{
				PushFollow(Follow._column_key_in_xmlType_column_properties11033);
				column_key();
				PopFollow();
				if (state.failed) return ;

				}
				break;

			}

			// A column name is always required, whether or not COLUMN came before it.
			PushFollow(Follow._column_name_in_xmlType_column_properties11036);
			column_name();
			PopFollow();
			if (state.failed) return ;
			// Storage is taken for STORE AS followed by an identifier, for example STORE AS
			// BINARY. It is also taken for STORE ALL followed by an identifier and AS. ENABLE or
			// DISABLE in first place passes the early checks but never selects 1.
			int alt2159 = 2;
			switch ( input.LA(1) ) 
			{
			case REGULAR_ID:
				{
				int LA2159_1 = input.LA(2);

				if ( (LA2159_1 == SQL92_RESERVED_AS) )
				{
					int LA2159_12 = input.LA(3);

					if ( (LA2159_12 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "store")) )
					{
						alt2159 = 1;
					}
				}
				else if ( (LA2159_1 == SQL92_RESERVED_ALL) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "store")) )
				{
					int LA2159_13 = input.LA(3);

					if ( (LA2159_13 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "store")) )
					{
						int LA2159_15 = input.LA(4);

						if ( (LA2159_15 == SQL92_RESERVED_AS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "store")) )
						{
							alt2159 = 1;
						}
					}
				}
				}
				break;
			}
			switch (alt2159) 
			{
			case 1:
				{
				PushFollow(Follow._xmlType_storage_in_xmlType_column_properties11039);
				xmlType_storage();
				PopFollow();
				if (state.failed) return ;

				}
				break;

			}

			// An XML schema specification is chosen only when the word "element" or "xmlschema" is
			// followed by a delimited identifier. Any other second token skips it.
			int alt2160 = 2;
			switch ( input.LA(1) ) 
			{
			case REGULAR_ID:
				{
				switch ( input.LA(2) ) 
				{
				case DELIMITED_ID:
					{
					int LA2160_8 = input.LA(3);

					if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xmlschema")) )
					{
						alt2160 = 1;
					}
					}
					break;
				}

				}
				break;
			}
			switch (alt2160) 
			{
			case 1:
				{
				PushFollow(Follow._xmlschema_spec_in_xmlType_column_properties11043);
				xmlschema_spec();
				PopFollow();
				if (state.failed) return ;

				}
				break;

			}

			// The allow or disallow part needs the word "allow" or "disallow" followed by another
			// REGULAR_ID. The tests run in a fixed order, so this part can only come after storage
			// and schema.
			int alt2161 = 2;
			switch ( input.LA(1) ) 
			{
			case REGULAR_ID:
				{
				switch ( input.LA(2) ) 
				{
				case REGULAR_ID:
					{
					int LA2161_12 = input.LA(3);

					if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow")) )
					{
						alt2161 = 1;
					}
					}
					break;
				}

				}
				break;
			}
			switch (alt2161) 
			{
			case 1:
				{
				PushFollow(Follow._schema_allow_disallow_in_xmlType_column_properties11047);
				schema_allow_disallow();
				PopFollow();
				if (state.failed) return ;

				}
				break;

			}


			}

		}
		catch (RecognitionException re)
		{
			// Errors are reported and recovered here, so column_properties carries on with its
			// loop after a malformed XMLTYPE clause.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// LeaveRule runs on every exit path, including the early returns taken when
			// state.failed is set.
			LeaveRule("xmlType_column_properties", 275);
		}
	}
	// $ANTLR end "xmlType_column_properties"

}
}
