/*
 * Partitioning clauses of table definitions are parsed here by recursive descent over a shared
 * token stream. table_spec reads a table name and a parenthesised, comma-separated list of
 * partition specs; each spec reads the partition keyword, an optional name and a description.
 * partition_attributes_blank reads its clauses in a fixed order: repeatable physical, logging and
 * extent clauses, then an optional overflow section, optional compression, and any number of LOB
 * or VARRAY parameter groups. set_subpartition_template takes either a parenthesised list of range
 * or list subpartition descriptions or a hash subpartition count. Many keywords arrive as plain
 * REGULAR_ID tokens, so choices compare token text case-insensitively, and every rule shares the
 * parser's input position, follow stack and failure flag.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	using System;

	using Antlr.Runtime;
	using Console = System.Console;

public partial class PLSQLALLV1Parser : BaseParser {

	// $ANTLR start "table_spec"
	// table_spec : tableview_name LEFT_PAREN partition_spec_list RIGHT_PAREN ;
	[GrammarRuleAttribute("table_spec")]
	private void  table_spec()
	{
		// The rule name and index given here must match the LeaveRule call in the finally block
		// below. That way every exit path, including the early returns on failure, closes the rule
		// it opened.
		EnterRule("table_spec", 131);
		try
		{
			try
			{
				{
					// Pushing the follow set before each sub-rule call tells error recovery inside
					// that sub-rule which tokens may come next. PopFollow must come after each
					// call so the stack stays balanced for the caller.
					PushFollow(PLSQLALLV1Parser.Follow._tableview_name_in_table_spec5177);
					tableview_name();
					PopFollow();
					// While backtracking, the ANTLR 3 runtime flags a mismatch in state.failed
					// instead of throwing. Each step therefore checks the flag and returns at
					// once, passing the failure up to the rule that is trying the alternative.
					if (state.failed) return ;
					// The partition list must be enclosed in parentheses directly after the table
					// name, as in t1 ( PARTITION p1 ..., PARTITION p2 ... ).
					Match(input,LEFT_PAREN,PLSQLALLV1Parser.Follow._LEFT_PAREN_in_table_spec5180); if (state.failed) return ;
					PushFollow(PLSQLALLV1Parser.Follow._partition_spec_list_in_table_spec5183);
					partition_spec_list();
					PopFollow();
					if (state.failed) return ;
					Match(input,RIGHT_PAREN,PLSQLALLV1Parser.Follow._RIGHT_PAREN_in_table_spec5185); if (state.failed) return ;
				}

			}

			catch (RecognitionException re)
			{
				// A mismatch outside backtracking lands here. The error is reported, then Recover
				// skips tokens using the follow sets on the stack. The rule then returns normally,
				// so parsing of the enclosing statement continues.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
			    LeaveRule("table_spec", 131);

			}
			return ;
		}

		finally
		{
		}
		return ;
	}
	// $ANTLR end "table_spec"

	// $ANTLR start "partition_spec_list"
	// partition_spec_list : partition_spec ( COMMA partition_spec )* ;
	[GrammarRuleAttribute("partition_spec_list")]
	private void  partition_spec_list()
	{
		EnterRule("partition_spec_list", 132);
		try
		{
			try
			{
				{
					PushFollow(PLSQLALLV1Parser.Follow._partition_spec_in_partition_spec_list5194);
					partition_spec();
					PopFollow();
					if (state.failed) return ;
					// ( COMMA partition_spec )*
					do 
					{
						// The value 2 means stop, and only a COMMA as the next token sets it to 1
						// and repeats. For PARTITION p1 ..., PARTITION p2 ... the loop runs once
						// and stops at the closing parenthesis.
						int alt2542 = 2;
						try
						{
						    int LA2542_0 = input.LA(1);

						    if ( (LA2542_0 == COMMA) )
						    {
						        alt2542 = 1;
						    }
						}
						finally
						{
						}

						if (alt2542 != 1)
							break;

						// A comma must always be followed by another partition spec. With a
						// trailing comma, partition_spec starts on the closing parenthesis.
						Match(input,COMMA,PLSQLALLV1Parser.Follow._COMMA_in_partition_spec_list5196); if (state.failed) return ;
						PushFollow(PLSQLALLV1Parser.Follow._partition_spec_in_partition_spec_list5198);
						partition_spec();
						PopFollow();
						if (state.failed) return ;
					} while (true);

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
			    LeaveRule("partition_spec_list", 132);

			}
			return ;
		}

		finally
		{
		}
		return ;
	}
	// $ANTLR end "partition_spec_list"

	// $ANTLR start "partition_spec"
	// partition_spec : partition_key ( partition_name )? table_partition_description_blank ;
	[GrammarRuleAttribute("partition_spec")]
	private void  partition_spec()
	{
		EnterRule("partition_spec", 133);
		try
		{
			try
			{
				{
					PushFollow(PLSQLALLV1Parser.Follow._partition_key_in_partition_spec5210);
					partition_key();
					PopFollow();
					if (state.failed) return ;
					// ( partition_name )?
					int alt2543 = 2;
					try
					{
					    // Whether a partition name is present is decided from the next token's
					    // type alone, plus its text when it is a REGULAR_ID.
					    int LA2543_0 = input.LA(1);

					    // These keyword-like token types are always taken as a partition name,
					    // with no further checks.
					    if ( (LA2543_0 == 24 || LA2543_0 == 45 || (LA2543_0 >= PLSQL_NON_RESERVED_PIVOT && LA2543_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA2543_0 == PLSQL_RESERVED_LOCK || (LA2543_0 >= SQL92_RESERVED_CURRENT && LA2543_0 <= SQL92_RESERVED_CURSOR) || LA2543_0 == SQL92_RESERVED_DELETE || (LA2543_0 >= SQL92_RESERVED_EXCEPTION && LA2543_0 <= SQL92_RESERVED_FETCH) || LA2543_0 == SQL92_RESERVED_PRIOR || LA2543_0 == SQL92_RESERVED_TRUE) )
					    {
					        alt2543 = 1;
					    }
					    else if ( (LA2543_0 == REGULAR_ID) )
					    {
					        int LA2543_2 = input.LA(2);

					        // A REGULAR_ID counts as a name only when its text, compared
					        // case-insensitively, is none of the attribute keywords that can open
					        // the description. For PARTITION p1 TABLESPACE ts, p1 is not in the
					        // list, so it is read as the name. For PARTITION TABLESPACE ts,
					        // TABLESPACE is left for the description, which is then parsed with no
					        // name.
					        if ( (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "row")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clustering")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dependent")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "invalidate")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "segment")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "column")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree")) ) )
					        {
					            alt2543 = 1;
					        }
					    }
					}
					finally
					{
					}

					// Case 1 reads the name. When alt2543 stays 2, nothing is consumed and parsing
					// goes straight to the description.
					switch (alt2543) 
					{
					case 1 :
						{
							PushFollow(PLSQLALLV1Parser.Follow._partition_name_in_partition_spec5212);
							partition_name();
							PopFollow();
							if (state.failed) return ;

						}
						break;

					}

					PushFollow(PLSQLALLV1Parser.Follow._table_partition_description_blank_in_partition_spec5215);
					table_partition_description_blank();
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
			    LeaveRule("partition_spec", 133);

			}
			return ;
		}

		finally
		{
		}
		return ;
	}
	// $ANTLR end "partition_spec"

	// $ANTLR start "partition_attributes_blank"
	// partition_attributes_blank : ( physical_attributes_clause_blank | logging_clause | allocate_extent_clause | deallocate_unused_clause | shrink_clause )* ( overflow_key ( physical_attributes_clause_blank | logging_clause | allocate_extent_clause | deallocate_unused_clause )* )? ( key_table_compression )? ( ( lob_key lob_item_name | varray_key varray_item_name ) LEFT_PAREN modify_LOB_parameters RIGHT_PAREN )* ;
	[GrammarRuleAttribute("partition_attributes_blank")]
	private void  partition_attributes_blank()
	{
		EnterRule("partition_attributes_blank", 134);
		try
		{
			try
			{
				{
					// ( physical_attributes_clause_blank | logging_clause | allocate_extent_clause | deallocate_unused_clause | shrink_clause )*
					do 
					{
						// 6 is the exit value: each pass either picks 1 to 5 from the next tokens
						// or leaves 6, which ends the loop. Every choice needs a REGULAR_ID first,
						// because all keywords in this loop arrive as plain identifiers.
						int alt2545 = 6;
						try
						{
						    int LA2545_0 = input.LA(1);

						    if ( (LA2545_0 == REGULAR_ID) )
						    {
						        int LA2545_1 = input.LA(2);

						        // ALLOCATE, DEALLOCATE and SHRINK are recognised only when another
						        // REGULAR_ID follows, as in ALLOCATE EXTENT. The token text then
						        // picks case 3, 4 or 5.
						        if ( (LA2545_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allocate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deallocate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "shrink"))) )
						        {
						            int LA2545_2 = input.LA(3);

						            if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allocate")) )
						            {
						                alt2545 = 3;
						            }
						            else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deallocate")) )
						            {
						                alt2545 = 4;
						            }
						            else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "shrink")) )
						            {
						                alt2545 = 5;
						            }
						        }
						        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans")) )
						        {
						            // Space and transaction keywords such as PCTFREE, INITRANS or
						            // STORAGE start a physical attributes clause, so PCTFREE 10
						            // takes case 1.
						            alt2545 = 1;
						        }
						        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")) )
						        {
						            // The three logging keywords pick case 2. Any other text, such
						            // as OVERFLOW or LOB, leaves 6 and ends the loop, so the later
						            // sections can see it.
						            alt2545 = 2;
						        }
						    }
						}
						finally
						{
						}

						if (alt2545 == 6)
							break;

						// Clauses may repeat and come in any order, since each pass chooses afresh
						// from the next token.
						switch (alt2545) 
						{
						case 1 :
							{
								PushFollow(PLSQLALLV1Parser.Follow._physical_attributes_clause_blank_in_partition_attributes_blank5226);
								physical_attributes_clause_blank();
								PopFollow();
								if (state.failed) return ;

							}
							break;
						case 2 :
							{
								PushFollow(PLSQLALLV1Parser.Follow._logging_clause_in_partition_attributes_blank5229);
								logging_clause();
								PopFollow();
								if (state.failed) return ;

							}
							break;
						case 3 :
							{
								PushFollow(PLSQLALLV1Parser.Follow._allocate_extent_clause_in_partition_attributes_blank5232);
								allocate_extent_clause();
								PopFollow();
								if (state.failed) return ;

							}
							break;
						case 4 :
							{
								PushFollow(PLSQLALLV1Parser.Follow._deallocate_unused_clause_in_partition_attributes_blank5235);
								deallocate_unused_clause();
								PopFollow();
								if (state.failed) return ;

							}
							break;
						case 5 :
							{
								PushFollow(PLSQLALLV1Parser.Follow._shrink_clause_in_partition_attributes_blank5238);
								shrink_clause();
								PopFollow();
								if (state.failed) return ;

							}
							break;

						}
					} while (true);

					// ( overflow_key ( physical_attributes_clause_blank | logging_clause | allocate_extent_clause | deallocate_unused_clause )* )?
					int alt2547 = 2;
					try
					{
					    int LA2547_0 = input.LA(1);

					    // The overflow section is taken only when the current token's text is
					    // OVERFLOW. The token after it must be another REGULAR_ID or one of end of
					    // input (-1), COMPRESS, NOCOMPRESS, a semicolon or a solidus.
					    if ( (LA2547_0 == REGULAR_ID) )
					    {
					        int LA2547_1 = input.LA(2);

					        if ( (LA2547_1 == REGULAR_ID) )
					        {
					            int LA2547_2 = input.LA(3);

					            if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow")) )
					            {
					                // For OVERFLOW PCTFREE 10 the second token is a REGULAR_ID and
					                // the text matches, so the section is entered.
					                alt2547 = 1;
					            }
					        }
					        else if ( ((LA2547_1 == -1 || LA2547_1 == PLSQL_RESERVED_COMPRESS || LA2547_1 == PLSQL_RESERVED_NOCOMPRESS || LA2547_1 == SEMICOLON || LA2547_1 == SOLIDUS) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow")) )
					        {
					            // OVERFLOW followed directly by one of these tokens, such as a
					            // semicolon, is also accepted, giving an overflow section with no
					            // attributes.
					            alt2547 = 1;
					        }
					    }
					}
					finally
					{
					}
					switch (alt2547) 
					{
					case 1 :
						{
							PushFollow(PLSQLALLV1Parser.Follow._overflow_key_in_partition_attributes_blank5247);
							overflow_key();
							PopFollow();
							if (state.failed) return ;
							// ( physical_attributes_clause_blank | logging_clause | allocate_extent_clause | deallocate_unused_clause )*
							do 
							{
								// This loop works like the first one but offers no SHRINK choice,
								// and 5 is its exit value.
								int alt2546 = 5;
								try
								{
								    int LA2546_0 = input.LA(1);

								    if ( (LA2546_0 == REGULAR_ID) )
								    {
								        int LA2546_1 = input.LA(2);

								        if ( (LA2546_1 == REGULAR_ID) )
								        {
								            int LA2546_2 = input.LA(3);

								            // When a second REGULAR_ID follows, only ALLOCATE or
								            // DEALLOCATE text is acted on. Any other text leaves 5
								            // and ends the overflow attributes.
								            if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allocate")) )
								            {
								                alt2546 = 3;
								            }
								            else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deallocate")) )
								            {
								                alt2546 = 4;
								            }
								        }
								        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans")) )
								        {
								            // When no REGULAR_ID follows, the same physical
								            // attribute and logging keyword lists as in the first
								            // loop pick cases 1 and 2.
								            alt2546 = 1;
								        }
								        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")) )
								        {
								            alt2546 = 2;
								        }
								    }
								}
								finally
								{
								}

								if (alt2546 == 5)
									break;

								switch (alt2546) 
								{
								case 1 :
									{
										PushFollow(PLSQLALLV1Parser.Follow._physical_attributes_clause_blank_in_partition_attributes_blank5254);
										physical_attributes_clause_blank();
										PopFollow();
										if (state.failed) return ;

									}
									break;
								case 2 :
									{
										PushFollow(PLSQLALLV1Parser.Follow._logging_clause_in_partition_attributes_blank5259);
										logging_clause();
										PopFollow();
										if (state.failed) return ;

									}
									break;
								case 3 :
									{
										PushFollow(PLSQLALLV1Parser.Follow._allocate_extent_clause_in_partition_attributes_blank5264);
										allocate_extent_clause();
										PopFollow();
										if (state.failed) return ;

									}
									break;
								case 4 :
									{
										PushFollow(PLSQLALLV1Parser.Follow._deallocate_unused_clause_in_partition_attributes_blank5269);
										deallocate_unused_clause();
										PopFollow();
										if (state.failed) return ;

									}
									break;

								}
							} while (true);

						}
						break;

					}

					// ( key_table_compression )?
					int alt2548 = 2;
					try
					{
					    int LA2548_0 = input.LA(1);

					    // Compression is entered directly on a COMPRESS or NOCOMPRESS token.
					    if ( (LA2548_0 == PLSQL_RESERVED_COMPRESS || LA2548_0 == PLSQL_RESERVED_NOCOMPRESS) )
					    {
					        alt2548 = 1;
					    }
					    else if ( (LA2548_0 == REGULAR_ID) )
					    {
					        // Two REGULAR_ID tokens followed by COMPRESS are also handed to
					        // key_table_compression, which needs three tokens of lookahead to see.
					        int LA2548_3 = input.LA(2);

					        if ( (LA2548_3 == REGULAR_ID) )
					        {
					            int LA2548_4 = input.LA(3);

					            if ( (LA2548_4 == PLSQL_RESERVED_COMPRESS) )
					            {
					                alt2548 = 1;
					            }
					        }
					    }
					}
					finally
					{
					}

					switch (alt2548) 
					{
					case 1 :
						{
							PushFollow(PLSQLALLV1Parser.Follow._key_table_compression_in_partition_attributes_blank5279);
							key_table_compression();
							PopFollow();
							if (state.failed) return ;

						}
						break;

					}

					// ( ( lob_key lob_item_name | varray_key varray_item_name ) LEFT_PAREN modify_LOB_parameters RIGHT_PAREN )*
					do 
					{
						int alt2552 = 2;
						try
						{
						    int LA2552_0 = input.LA(1);

						    // The first test lets DISABLE, VARRAY, LOB or ENABLE text through. The
						    // inner tests pick a group only for LOB or VARRAY text, so ENABLE or
						    // DISABLE still ends the loop.
						    if ( (LA2552_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) )
						    {
						        int LA2552_1 = input.LA(2);

						        if ( (LA2552_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) )
						        {
						            int LA2552_2 = input.LA(3);

						            // When the second token is an identifier, the third must be a
						            // left parenthesis or a period. So LOB doc ( ... ) is taken,
						            // and a period covers a qualified item name such as LOB t.doc
						            // ( ... ).
						            if ( ((LA2552_2 == LEFT_PAREN || LA2552_2 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob"))) )
						            {
						                alt2552 = 1;
						            }
						        }
						        else if ( ((LA2552_1 == 24 || LA2552_1 == 45 || (LA2552_1 >= PLSQL_NON_RESERVED_PIVOT && LA2552_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA2552_1 == PLSQL_RESERVED_LOCK || (LA2552_1 >= SQL92_RESERVED_CURRENT && LA2552_1 <= SQL92_RESERVED_CURSOR) || LA2552_1 == SQL92_RESERVED_DELETE || (LA2552_1 >= SQL92_RESERVED_EXCEPTION && LA2552_1 <= SQL92_RESERVED_FETCH) || LA2552_1 == SQL92_RESERVED_PRIOR || LA2552_1 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob"))) )
						        {
						            // The second token may also be one of the keyword-like token
						            // types that partition_spec accepts as a name, so an item
						            // named with such a word is still recognised.
						            alt2552 = 1;
						        }
						    }
						}
						finally
						{
						}

						// Any other lookahead ends the loop and leaves the tokens for whatever
						// follows the partition attributes.
						if (alt2552 != 1)
							break;

						int alt2549 = 2;
						try
						{
						    // The dfa290 predictor decides between the two forms: case 1 reads a
						    // LOB item and case 2 a VARRAY item.
						    alt2549 = dfa290.Predict(input);

						}
						finally
						{
						}


						switch (alt2549) 
						{
						case 1 :
							{
								PushFollow(PLSQLALLV1Parser.Follow._lob_key_in_partition_attributes_blank5287);
								lob_key();
								PopFollow();
								if (state.failed) return ;
								PushFollow(PLSQLALLV1Parser.Follow._lob_item_name_in_partition_attributes_blank5289);
								lob_item_name();
								PopFollow();
								if (state.failed) return ;

							}
							break;
						case 2 :
							{
								PushFollow(PLSQLALLV1Parser.Follow._varray_key_in_partition_attributes_blank5293);
								varray_key();
								PopFollow();
								if (state.failed) return ;
								PushFollow(PLSQLALLV1Parser.Follow._varray_item_name_in_partition_attributes_blank5295);
								varray_item_name();
								PopFollow();
								if (state.failed) return ;

							}
							break;

						}

						// Both forms share the same parenthesised parameter list, so the
						// parentheses are matched once, after the branch.
						Match(input,LEFT_PAREN,PLSQLALLV1Parser.Follow._LEFT_PAREN_in_partition_attributes_blank5300); if (state.failed) return ;
						PushFollow(PLSQLALLV1Parser.Follow._modify_LOB_parameters_in_partition_attributes_blank5303);
						modify_LOB_parameters();
						PopFollow();
						if (state.failed) return ;
						Match(input,RIGHT_PAREN,PLSQLALLV1Parser.Follow._RIGHT_PAREN_in_partition_attributes_blank5306); if (state.failed) return ;
					} while (true);

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
			    LeaveRule("partition_attributes_blank", 134);

			}
			return ;
		}

		finally
		{
		}
		return ;
	}
	// $ANTLR end "partition_attributes_blank"

	// $ANTLR start "set_subpartition_template"
	// set_subpartition_template : set_key subpartition_key template_key ( LEFT_PAREN ( range_subpartition_desc_list | list_subpartition_desc_list ) RIGHT_PAREN | hash_subpartition_quantity ) ;
	[GrammarRuleAttribute("set_subpartition_template")]
	private void  set_subpartition_template()
	{
		EnterRule("set_subpartition_template", 135);
		try
		{
			try
			{
				{
					// The three keyword rules must match in this order before the body is
					// considered.
					PushFollow(PLSQLALLV1Parser.Follow._set_key_in_set_subpartition_template5323);
					set_key();
					PopFollow();
					if (state.failed) return ;
					PushFollow(PLSQLALLV1Parser.Follow._subpartition_key_in_set_subpartition_template5325);
					subpartition_key();
					PopFollow();
					if (state.failed) return ;
					PushFollow(PLSQLALLV1Parser.Follow._template_key_in_set_subpartition_template5327);
					template_key();
					PopFollow();
					if (state.failed) return ;
					// ( LEFT_PAREN ( range_subpartition_desc_list | list_subpartition_desc_list ) RIGHT_PAREN | hash_subpartition_quantity )
					int alt2554 = 2;
					try
					{
					    // A left parenthesis picks the explicit list of subpartition descriptions.
					    // Otherwise the next token must be token type 6, 33 or UNSIGNED_INTEGER to
					    // pick the hash count form.
					    int LA2554_0 = input.LA(1);

					    if ( (LA2554_0 == LEFT_PAREN) )
					    {
					        alt2554 = 1;
					    }
					    else if ( (LA2554_0 == 6 || LA2554_0 == 33 || LA2554_0 == UNSIGNED_INTEGER) )
					    {
					        alt2554 = 2;
					    }
					    else 
					    {
					        // With no viable choice while backtracking, the rule only flags
					        // failure and returns, and the finally block still calls LeaveRule.
					        if (state.backtracking > 0) {state.failed = true; return ;}
					        // Outside backtracking, the exception is thrown and caught by this
					        // rule's own catch, so it is reported and recovered from like a
					        // mismatch. 293 is the decision number passed to the exception.
					        NoViableAltException nvae = new NoViableAltException("", 293, 0, input);

					        throw nvae;
					    }
					}
					finally
					{
					}

					switch (alt2554) 
					{
					case 1 :
						{
							Match(input,LEFT_PAREN,PLSQLALLV1Parser.Follow._LEFT_PAREN_in_set_subpartition_template5331); if (state.failed) return ;
							// ( range_subpartition_desc_list | list_subpartition_desc_list )
							int alt2555 = 2;
							try
							{
							    // dfa292 tells a range description list from a list description
							    // list using the tokens after the already matched left
							    // parenthesis.
							    alt2555 = dfa292.Predict(input);

							}
							finally
							{
							}

							switch (alt2555) 
							{
							case 1 :
								{
									PushFollow(PLSQLALLV1Parser.Follow._range_subpartition_desc_list_in_set_subpartition_template5336);
									range_subpartition_desc_list();
									PopFollow();
									if (state.failed) return ;

								}
								break;
							case 2 :
								{
									PushFollow(PLSQLALLV1Parser.Follow._list_subpartition_desc_list_in_set_subpartition_template5340);
									list_subpartition_desc_list();
									PopFollow();
									if (state.failed) return ;

								}
								break;

							}

							// The closing parenthesis is required whichever list was read.
							Match(input,RIGHT_PAREN,PLSQLALLV1Parser.Follow._RIGHT_PAREN_in_set_subpartition_template5344); if (state.failed) return ;

						}
						break;
					case 2 :
						{
							// The hash form has no parentheses, and hash_subpartition_quantity is
							// entered with the chosen token still unconsumed.
							PushFollow(PLSQLALLV1Parser.Follow._hash_subpartition_quantity_in_set_subpartition_template5348);
							hash_subpartition_quantity();
							PopFollow();
							if (state.failed) return ;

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
			    LeaveRule("set_subpartition_template", 135);

			}
			return ;
		}

		finally
		{
		}
		return ;
	}
	// $ANTLR end "set_subpartition_template"

	// $ANTLR start "range_subpartition_desc_list"
	// range_subpartition_desc_list : range_subpartition_desc ( COMMA range_subpartition_desc )* ;
	[GrammarRuleAttribute("range_subpartition_desc_list")]
	private void  range_subpartition_desc_list()
	{
		EnterRule("range_subpartition_desc_list", 136);
		try
		{
			try
			{
				{
					// Same comma loop as partition_spec_list: one range subpartition description
					// is required, then one more for each leading COMMA.
					PushFollow(PLSQLALLV1Parser.Follow._range_subpartition_desc_in_range_subpartition_desc_list5359);
					range_subpartition_desc();
					PopFollow();
					if (state.failed) return ;
					// ( COMMA range_subpartition_desc )*
					do 
					{
						// Only a COMMA continues. For a, b, c the loop runs twice and stops at the
						// token after c.
						int alt2556 = 2;
						try
						{
						    int LA2556_0 = input.LA(1);

						    if ( (LA2556_0 == COMMA) )
						    {
						        alt2556 = 1;
						    }
						}
						finally
						{
						}

						if (alt2556 != 1)
							break;

						Match(input,COMMA,PLSQLALLV1Parser.Follow._COMMA_in_range_subpartition_desc_list5362); if (state.failed) return ;
						PushFollow(PLSQLALLV1Parser.Follow._range_subpartition_desc_in_range_subpartition_desc_list5364);
						range_subpartition_desc();
						PopFollow();
						if (state.failed) return ;
					} while (true);

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
			    LeaveRule("range_subpartition_desc_list", 136);

			}
			return ;
		}

		finally
		{
		}
		return ;
	}
	// $ANTLR end "range_subpartition_desc_list"

	// $ANTLR start "list_subpartition_desc_list"
	// list_subpartition_desc_list : list_subpartition_desc ( COMMA list_subpartition_desc )* ;
	[GrammarRuleAttribute("list_subpartition_desc_list")]
	private void  list_subpartition_desc_list()
	{
		EnterRule("list_subpartition_desc_list", 137);
		try
		{
			try
			{
				{
					// The list form follows the same pattern and requires at least one list
					// subpartition description.
					PushFollow(PLSQLALLV1Parser.Follow._list_subpartition_desc_in_list_subpartition_desc_list5375);
					list_subpartition_desc();
					PopFollow();
					if (state.failed) return ;
					// ( COMMA list_subpartition_desc )*
					do 
					{
						int alt2557 = 2;
						try
						{
						    int LA2557_0 = input.LA(1);

						    if ( (LA2557_0 == COMMA) )
						    {
						        alt2557 = 1;
						    }
						}
						finally
						{
						}

						// Any token other than a comma ends the list without being consumed, so
						// the RIGHT_PAREN match in set_subpartition_template sees it.
						if (alt2557 != 1)
							break;

						Match(input,COMMA,PLSQLALLV1Parser.Follow._COMMA_in_list_subpartition_desc_list5378); if (state.failed) return ;
						PushFollow(PLSQLALLV1Parser.Follow._list_subpartition_desc_in_list_subpartition_desc_list5380);
						list_subpartition_desc();
						PopFollow();
						if (state.failed) return ;
					} while (true);

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
			    LeaveRule("list_subpartition_desc_list", 137);

			}
			return ;
		}

		finally
		{
		}
		return ;
	}
	// $ANTLR end "list_subpartition_desc_list"

}
}
