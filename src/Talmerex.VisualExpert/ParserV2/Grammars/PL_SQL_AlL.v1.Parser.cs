/*
 * Recognises index-partition maintenance clauses (split, drop, rename, partition options, adding a
 * hash partition, and rebuild) as recursive-descent rule methods on the shared parser. Each method
 * walks its rule's elements in order: it calls sub-rule methods or matches punctuation tokens, and
 * stops at the first element that sets state.failed, which happens during backtracking instead of
 * a throw. Optional and alternative parts are chosen by peeking one or two tokens ahead through
 * input.LA and input.LT. Many keywords arrive as REGULAR_ID tokens and are told apart by
 * case-insensitive text comparison. All rules share the input stream, the state object and the
 * follow stack, and each rule reports and recovers from its own RecognitionException, so its
 * caller continues after a syntax error.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
	public partial class PLSQLALLV1Parser : BaseParser 
	{
	    #region Rules

	    // $ANTLR start "split_index_partition"
	    // split_index_partition : split_key partition_key partition_name_old at_key LEFT_PAREN constant_list RIGHT_PAREN ( into_key LEFT_PAREN index_partition_description COMMA index_partition_description RIGHT_PAREN )? ( parallel_clause )? ;
	    #region Rule
	    [GrammarRuleAttribute("split_index_partition")]
	    private void split_index_partition()  
	    {
	    	// EnterRule is paired with LeaveRule in the finally block, so the pair stays balanced
	    	// on every early return and after error recovery.
	    	EnterRule("split_index_partition", 68);
		    try 
		    {
		    	// Each sub-rule call is bracketed by PushFollow/PopFollow so that, if the sub-rule
		    	// fails, recovery can use the tokens that may follow it here to resynchronise; the
		    	// state.failed check then abandons the rest of this rule.
		    	PushFollow(PLSQLALLV1Parser.Follow._split_key_in_split_index_partition3164);
		    	split_key();
		    	PopFollow();
		    	if ( state.failed ) 
		    		return ;

		    	PushFollow(PLSQLALLV1Parser.Follow._partition_key_in_split_index_partition3166);
		    	partition_key();
		    	PopFollow();
		    	if ( state.failed ) 
		    		return ;

		    	// The partition being split is read through partition_name_old, while the new
		    	// partitions come from the two index_partition_description calls inside the INTO
		    	// group.
		    	PushFollow(PLSQLALLV1Parser.Follow._partition_name_old_in_split_index_partition3168);
		    	partition_name_old();
		    	PopFollow();
		    	if ( state.failed ) 
		    		return ;

		    	PushFollow(PLSQLALLV1Parser.Follow._at_key_in_split_index_partition3170);
		    	at_key();
		    	PopFollow();
		    	if ( state.failed ) 
		    		return ;

				// The split values must be parenthesised, e.g. SPLIT PARTITION p_old AT (100);
				// Match consumes LEFT_PAREN only if it is the next token.
				Match(input,LEFT_PAREN,PLSQLALLV1Parser.Follow._LEFT_PAREN_in_split_index_partition3172); if ( state.failed ) return ;

		    	PushFollow(PLSQLALLV1Parser.Follow._constant_list_in_split_index_partition3174);
		    	constant_list();
		    	PopFollow();
		    	if ( state.failed ) 
		    		return ;

				// After the closing parenthesis the two remaining groups are optional and are
				// tested in grammar order, so INTO must come before PARALLEL.
				Match(input,RIGHT_PAREN,PLSQLALLV1Parser.Follow._RIGHT_PAREN_in_split_index_partition3176); if ( state.failed ) return ;

		    	// ( into_key LEFT_PAREN index_partition_description COMMA index_partition_description RIGHT_PAREN )?
		    	int alt115 = 2;
		    	// The INTO group is entered only when the next token is the reserved INTO type;
		    	// otherwise alt115 stays 2 and the switch skips it, so a split with only AT (...)
		    	// is accepted. Inside, exactly two descriptions separated by one COMMA are
		    	// required.
		    	int LA115_1 = input.LA(1);
		    	if (LA115_1 == SQL92_RESERVED_INTO)
		    	{
		    		alt115 = 1;
		    	}
		    	switch (alt115) 
		    	{
		    	    case 1 :
		    	        {
		    	        	PushFollow(PLSQLALLV1Parser.Follow._into_key_in_split_index_partition3180);
		    	        	into_key();
		    	        	PopFollow();
		    	        	if ( state.failed ) 
		    	        		return ;

							Match(input,LEFT_PAREN,PLSQLALLV1Parser.Follow._LEFT_PAREN_in_split_index_partition3182); if ( state.failed ) return ;

		    	        	PushFollow(PLSQLALLV1Parser.Follow._index_partition_description_in_split_index_partition3184);
		    	        	index_partition_description();
		    	        	PopFollow();
		    	        	if ( state.failed ) 
		    	        		return ;

							Match(input,COMMA,PLSQLALLV1Parser.Follow._COMMA_in_split_index_partition3186); if ( state.failed ) return ;

		    	        	PushFollow(PLSQLALLV1Parser.Follow._index_partition_description_in_split_index_partition3188);
		    	        	index_partition_description();
		    	        	PopFollow();
		    	        	if ( state.failed ) 
		    	        		return ;

							Match(input,RIGHT_PAREN,PLSQLALLV1Parser.Follow._RIGHT_PAREN_in_split_index_partition3190); if ( state.failed ) return ;
		    	        }
		    	        break;
		    	}

		    	// ( parallel_clause )?
		    	int alt116 = 2;
		    	int LA116_1 = input.LA(1);
		    	// PARALLEL and NOPARALLEL are not reserved token types: they arrive as REGULAR_ID
		    	// and the text is compared case-insensitively, so 'Parallel' or 'NOPARALLEL' both
		    	// start parallel_clause, while any other identifier ends the rule and is left for
		    	// the caller.
		    	if (LA116_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel")))
		    	{
		    		alt116 = 1;
		    	}
		    	switch (alt116) 
		    	{
		    	    case 1 :
		    	        {
		    	        	PushFollow(PLSQLALLV1Parser.Follow._parallel_clause_in_split_index_partition3195);
		    	        	parallel_clause();
		    	        	PopFollow();
		    	        	if ( state.failed ) 
		    	        		return ;
		    	        }
		    	        break;
		    	}
		    }
		    catch (RecognitionException re) 
			{
		        // Outside backtracking a mismatch throws. The error is reported, Recover skips
		        // input to resynchronise, and the rule returns normally to its caller without
		        // rethrowing.
		        ReportError(re);
		        Recover(input,re);
		    }
		    finally 
	    	{
		        LeaveRule("split_index_partition", 68);
		    }
	    }
	    #endregion

	    // $ANTLR start "partition_name_old"
	    // partition_name_old : object_name ;
	    #region Rule
	    [GrammarRuleAttribute("partition_name_old")]
	    private void partition_name_old()
	    {
	    	// Delegates entirely to object_name, so any name that object_name accepts is accepted
	    	// here, and a failure propagates to split_index_partition through state.failed.
	    	EnterRule("partition_name_old", 69);
		    try 
		    {
		    	PushFollow(PLSQLALLV1Parser.Follow._object_name_in_partition_name_old3205);
		    	object_name();
		    	PopFollow();
		    	if ( state.failed ) 
		    		return ;
		    }
		    catch (RecognitionException re) 
			{
		        ReportError(re);
		        Recover(input,re);
		    }
		    finally 
	    	{
		        LeaveRule("partition_name_old", 69);
		    }
	    }
	    #endregion

	    // $ANTLR start "drop_index_partition"
	    // drop_index_partition : drop_key partition_key partition_name ;
	    #region Rule
	    [GrammarRuleAttribute("drop_index_partition")]
	    private void drop_index_partition()  
	    {
	    	// A fixed three-element sequence with no optional parts, e.g. DROP PARTITION p1;
	    	// nothing after the name is consumed here.
	    	EnterRule("drop_index_partition", 70);
		    try 
		    {
		    	PushFollow(PLSQLALLV1Parser.Follow._drop_key_in_drop_index_partition3215);
		    	drop_key();
		    	PopFollow();
		    	if ( state.failed ) 
		    		return ;

		    	PushFollow(PLSQLALLV1Parser.Follow._partition_key_in_drop_index_partition3217);
		    	partition_key();
		    	PopFollow();
		    	if ( state.failed ) 
		    		return ;

		    	// The dropped partition is read through partition_name, while
		    	// split_index_partition reads its source partition through partition_name_old.
		    	PushFollow(PLSQLALLV1Parser.Follow._partition_name_in_drop_index_partition3219);
		    	partition_name();
		    	PopFollow();
		    	if ( state.failed ) 
		    		return ;
		    }
		    catch (RecognitionException re) 
			{
		        ReportError(re);
		        Recover(input,re);
		    }
		    finally 
	    	{
		        LeaveRule("drop_index_partition", 70);
		    }
	    }
	    #endregion

	    // $ANTLR start "rename_index_partition"
	    // rename_index_partition : rename_key ( partition_key partition_name | subpartition_key subpartition_name ) to_key new_name ;
	    #region Rule
	    [GrammarRuleAttribute("rename_index_partition")]
	    private void rename_index_partition()  
	    {
	    	EnterRule("rename_index_partition", 71);
		    try 
		    {
		    	PushFollow(PLSQLALLV1Parser.Follow._rename_key_in_rename_index_partition3229);
		    	rename_key();
		    	PopFollow();
		    	if ( state.failed ) 
		    		return ;

		    	// ( partition_key partition_name | subpartition_key subpartition_name )
		    	int alt144 = 3;
		    	// The choice between PARTITION and SUBPARTITION is made by the dfa144 predictor
		    	// rather than an inline token test; alternative 1 leads to partition_key and
		    	// partition_name, alternative 2 to subpartition_key and subpartition_name.
		    	alt144 = dfa144.Predict(input);
		    	switch (alt144) 
		    	{
		    	    case 1 :
		    	        {
		    	        	PushFollow(PLSQLALLV1Parser.Follow._partition_key_in_rename_index_partition3233);
		    	        	partition_key();
		    	        	PopFollow();
		    	        	if ( state.failed ) 
		    	        		return ;

		    	        	PushFollow(PLSQLALLV1Parser.Follow._partition_name_in_rename_index_partition3235);
		    	        	partition_name();
		    	        	PopFollow();
		    	        	if ( state.failed ) 
		    	        		return ;
		    	        }
		    	        break;
		    	    case 2 :
		    	        {
		    	        	PushFollow(PLSQLALLV1Parser.Follow._subpartition_key_in_rename_index_partition3239);
		    	        	subpartition_key();
		    	        	PopFollow();
		    	        	if ( state.failed ) 
		    	        		return ;

		    	        	PushFollow(PLSQLALLV1Parser.Follow._subpartition_name_in_rename_index_partition3241);
		    	        	subpartition_name();
		    	        	PopFollow();
		    	        	if ( state.failed ) 
		    	        		return ;
		    	        }
		    	        break;
		    	}

		    	// Both branches rejoin here: TO and the new name are required after either one,
		    	// e.g. RENAME SUBPARTITION sp1 TO sp2.
		    	PushFollow(PLSQLALLV1Parser.Follow._to_key_in_rename_index_partition3245);
		    	to_key();
		    	PopFollow();
		    	if ( state.failed ) 
		    		return ;

		    	PushFollow(PLSQLALLV1Parser.Follow._new_name_in_rename_index_partition3247);
		    	new_name();
		    	PopFollow();
		    	if ( state.failed ) 
		    		return ;
		    }
		    catch (RecognitionException re) 
			{
		        ReportError(re);
		        Recover(input,re);
		    }
		    finally 
	    	{
		        LeaveRule("rename_index_partition", 71);
		    }
	    }
	    #endregion

	    // $ANTLR start "modify_index_partition_options"
	    // modify_index_partition_options : ( deallocate_unused_clause | allocate_extent_clause | physical_attributes_clause_blank | logging_clause | key_compression )* ;
	    #region Rule
	    [GrammarRuleAttribute("modify_index_partition_options")]
	    private void modify_index_partition_options()  
	    {
	    	EnterRule("modify_index_partition_options", 72);
		    try 
		    {
		    	// Zero or more options in any order, repeats allowed. Each pass inspects the next
		    	// token and parses one option, and the loop ends when no option fits, so an empty
		    	// option list is accepted and consumes nothing.
		    	bool done127 = false;
		    	while (!done127)
		    	{
		    		int alt127 = 6;
		    		int LA127_1 = input.LA(1);
		    		// Most option keywords are REGULAR_ID tokens, so the first test checks the
		    		// full set of words that can start any of the first four options. COMPRESS and
		    		// NOCOMPRESS have their own reserved token types and are tested separately for
		    		// key_compression.
		    		if (LA127_1 == REGULAR_ID && (
		    			Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque") ||
		    			Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allocate") ||
		    			Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") ||
		    			Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deallocate") ||
		    			Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id") ||
		    			Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") ||
		    			Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute") ||
		    			Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans") ||
		    			Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans") ||
		    			Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused") ||
		    			Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") ||
		    			Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage") ||
		    			Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage") ||
		    			Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree") ||
		    			Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")))
		    		{
		    			// DEALLOCATE and ALLOCATE are chosen only when the second token is also a
		    			// REGULAR_ID. For 'deallocate' followed by an identifier token, alt127
		    			// becomes 1; for 'allocate' it becomes 2. If the second token has another
		    			// type, the later branches do not list these two words, so alt127 stays 6.
		    			int LA127_2 = input.LA(2);
		    			if (LA127_2 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allocate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deallocate")))
		    			{
		    				if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deallocate"))
		    				{
		    					alt127 = 1;
		    				}
		    				else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allocate"))
		    				{
		    					alt127 = 2;
		    				}
		    			}
		    			else if (
		    				Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque") ||
		    				Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") ||
		    				Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused") ||
		    				Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id") ||
		    				Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute") ||
		    				Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage") ||
		    				Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans") ||
		    				Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage") ||
		    				Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree") ||
		    				Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans"))
		    			{
		    				// These ten words route to physical_attributes_clause_blank; which of
		    				// them that rule actually accepts, and in what form, is decided inside
		    				// it.
		    				alt127 = 3;
		    			}
		    			else if (
		    				Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") ||
		    				Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") ||
		    				Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging"))
		    			{
		    				// The three logging words route to logging_clause. As everywhere in
		    				// this method, the comparison ignores case.
		    				alt127 = 4;
		    			}
		    		}
		    		else if (LA127_1 == PLSQL_RESERVED_COMPRESS || LA127_1 == PLSQL_RESERVED_NOCOMPRESS)
		    		{
		    			// Key compression is recognised purely by token type, without a text test.
		    			alt127 = 5;
		    		}

		    		switch (alt127) 
		    		{
		    			case 1 :
		    			    {
		    			    	PushFollow(PLSQLALLV1Parser.Follow._deallocate_unused_clause_in_modify_index_partition_options3260);
		    			    	deallocate_unused_clause();
		    			    	PopFollow();
		    			    	if ( state.failed ) 
		    			    		return ;
		    			    }
		    			    break;
		    			case 2 :
		    			    {
		    			    	PushFollow(PLSQLALLV1Parser.Follow._allocate_extent_clause_in_modify_index_partition_options3264);
		    			    	allocate_extent_clause();
		    			    	PopFollow();
		    			    	if ( state.failed ) 
		    			    		return ;
		    			    }
		    			    break;
		    			case 3 :
		    			    {
		    			    	PushFollow(PLSQLALLV1Parser.Follow._physical_attributes_clause_blank_in_modify_index_partition_options3268);
		    			    	physical_attributes_clause_blank();
		    			    	PopFollow();
		    			    	if ( state.failed ) 
		    			    		return ;
		    			    }
		    			    break;
		    			case 4 :
		    			    {
		    			    	PushFollow(PLSQLALLV1Parser.Follow._logging_clause_in_modify_index_partition_options3272);
		    			    	logging_clause();
		    			    	PopFollow();
		    			    	if ( state.failed ) 
		    			    		return ;
		    			    }
		    			    break;
		    			case 5 :
		    			    {
		    			    	PushFollow(PLSQLALLV1Parser.Follow._key_compression_in_modify_index_partition_options3276);
		    			    	key_compression();
		    			    	PopFollow();
		    			    	if ( state.failed ) 
		    			    		return ;
		    			    }
		    			    break;
		    			default:
		    			    // Any other token leaves alt127 at 6 and ends the loop without
		    			    // consuming it. This includes a listed word that fell through the
		    			    // tests above.
		    			    done127 = true;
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
		        LeaveRule("modify_index_partition_options", 72);
		    }
	    }
	    #endregion

	    // $ANTLR start "add_hash_index_partition"
	    // add_hash_index_partition : add_key partition_key ( partition_name )? ( tablespace_key tablespace_name )? ( key_compression )? ( parallel_clause )? ;
	    #region Rule
	    [GrammarRuleAttribute("add_hash_index_partition")]
	    private void add_hash_index_partition()  
	    {
	    	EnterRule("add_hash_index_partition", 73);
		    try 
		    {
		    	PushFollow(PLSQLALLV1Parser.Follow._add_key_in_add_hash_index_partition3288);
		    	add_key();
		    	PopFollow();
		    	if ( state.failed ) 
		    		return ;

		    	PushFollow(PLSQLALLV1Parser.Follow._partition_key_in_add_hash_index_partition3290);
		    	partition_key();
		    	PopFollow();
		    	if ( state.failed ) 
		    		return ;

		    	// ( partition_name )?
		    	int alt128 = 2;
		    	// The optional partition name is detected by token type. The listed reserved and
		    	// non-reserved keyword types can serve as a name, and so can any REGULAR_ID except
		    	// PARALLEL, NOPARALLEL and TABLESPACE, which start later clauses.
		    	int LA128_1 = input.LA(1);
		    	if (LA128_1 == 24 || LA128_1 == 45
		    		|| (LA128_1 >= PLSQL_NON_RESERVED_PIVOT && LA128_1 <= PLSQL_NON_RESERVED_UNPIVOT)
		    		|| LA128_1 == PLSQL_RESERVED_LOCK
		    		|| (LA128_1 >= SQL92_RESERVED_CURRENT && LA128_1 <= SQL92_RESERVED_CURSOR)
		    		|| LA128_1 == SQL92_RESERVED_DELETE
		    		|| (LA128_1 >= SQL92_RESERVED_EXCEPTION && LA128_1 <= SQL92_RESERVED_FETCH)
		    		|| LA128_1 == SQL92_RESERVED_PRIOR
		    		|| LA128_1 == SQL92_RESERVED_TRUE)
		    	{
		    		alt128 = 1;
		    	}
		    	else if (LA128_1 == REGULAR_ID)
		    	{
		    		// Excluding these three words keeps 'ADD PARTITION PARALLEL' from reading
		    		// PARALLEL as the partition name. As a result, a partition literally named
		    		// parallel, noparallel or tablespace is not taken as a name here.
		    		if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))
		    		{
		    			alt128 = 1;
		    		}
		    	}
		    	switch (alt128) 
		    	{
		    	    case 1 :
		    	        {
		    	        	PushFollow(PLSQLALLV1Parser.Follow._partition_name_in_add_hash_index_partition3292);
		    	        	partition_name();
		    	        	PopFollow();
		    	        	if ( state.failed ) 
		    	        		return ;
		    	        }
		    	        break;
		    	}

		    	// ( tablespace_key tablespace_name )?
		    	int alt129 = 2;
		    	int LA129_1 = input.LA(1);
		    	// The outer test admits all three words, but the branch is taken only when LT(1)
		    	// is TABLESPACE and the second token could be a name. 'TABLESPACE ts1' enters it,
		    	// while 'PARALLEL' leaves alt129 at 2 so the word reaches parallel_clause below.
		    	if (LA129_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")))
		    	{
		    		int LA129_2 = input.LA(2);
		    		if ((LA129_2 == 24 || LA129_2 == 45
		    			|| (LA129_2 >= PLSQL_NON_RESERVED_PIVOT && LA129_2 <= PLSQL_NON_RESERVED_UNPIVOT)
		    			|| LA129_2 == PLSQL_RESERVED_LOCK
		    			|| LA129_2 == REGULAR_ID
		    			|| (LA129_2 >= SQL92_RESERVED_CURRENT && LA129_2 <= SQL92_RESERVED_CURSOR)
		    			|| LA129_2 == SQL92_RESERVED_DELETE
		    			|| (LA129_2 >= SQL92_RESERVED_EXCEPTION && LA129_2 <= SQL92_RESERVED_FETCH)
		    			|| LA129_2 == SQL92_RESERVED_PRIOR
		    			|| LA129_2 == SQL92_RESERVED_TRUE)
		    			&& Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))
		    		{
		    			alt129 = 1;
		    		}
		    	}
		    	switch (alt129) 
		    	{
		    	    case 1 :
		    	        {
		    	        	PushFollow(PLSQLALLV1Parser.Follow._tablespace_key_in_add_hash_index_partition3296);
		    	        	tablespace_key();
		    	        	PopFollow();
		    	        	if ( state.failed ) 
		    	        		return ;

		    	        	PushFollow(PLSQLALLV1Parser.Follow._tablespace_name_in_add_hash_index_partition3298);
		    	        	tablespace_name();
		    	        	PopFollow();
		    	        	if ( state.failed ) 
		    	        		return ;
		    	        }
		    	        break;
		    	}

		    	// ( key_compression )?
		    	int alt130 = 2;
		    	// COMPRESS and NOCOMPRESS are distinct token types, so a single type check decides
		    	// this optional part.
		    	int LA130_1 = input.LA(1);
		    	if (LA130_1 == PLSQL_RESERVED_COMPRESS || LA130_1 == PLSQL_RESERVED_NOCOMPRESS)
		    	{
		    		alt130 = 1;
		    	}
		    	switch (alt130) 
		    	{
		    	    case 1 :
		    	        {
		    	        	PushFollow(PLSQLALLV1Parser.Follow._key_compression_in_add_hash_index_partition3302);
		    	        	key_compression();
		    	        	PopFollow();
		    	        	if ( state.failed ) 
		    	        		return ;
		    	        }
		    	        break;
		    	}

		    	// ( parallel_clause )?
		    	int alt131 = 2;
		    	// Trace of 'ADD PARTITION p1 TABLESPACE ts1 NOCOMPRESS PARALLEL': p1 is taken as
		    	// the name, TABLESPACE ts1 as the tablespace, NOCOMPRESS by key_compression, and
		    	// PARALLEL starts parallel_clause. Each optional part can be left out on its own,
		    	// but their order is fixed.
		    	int LA131_1 = input.LA(1);
		    	if (LA131_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel")))
		    	{
		    		alt131 = 1;
		    	}
		    	switch (alt131) 
		    	{
		    	    case 1 :
		    	        {
		    	        	PushFollow(PLSQLALLV1Parser.Follow._parallel_clause_in_add_hash_index_partition3305);
		    	        	parallel_clause();
		    	        	PopFollow();
		    	        	if ( state.failed ) 
		    	        		return ;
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
		        LeaveRule("add_hash_index_partition", 73);
		    }
	    }
	    #endregion

	    // $ANTLR start "rebuild_clause"
	    // rebuild_clause : rebuild_key ( ( partition_key | subpartition_key ) partition_name | reverse_key | noreverse_key ) rebuild_clause_options ;
	    #region Rule
	    [GrammarRuleAttribute("rebuild_clause")]
	    private void rebuild_clause()  
	    {
	    	EnterRule("rebuild_clause", 74);
		    try 
		    {
		    	PushFollow(PLSQLALLV1Parser.Follow._rebuild_key_in_rebuild_clause3320);
		    	rebuild_key();
		    	PopFollow();
		    	if ( state.failed ) 
		    		return ;

		    	// ( ( partition_key | subpartition_key ) partition_name | reverse_key | noreverse_key )
		    	int alt132 = 4;
		    	// Every alternative starts with a REGULAR_ID. A token of another type leaves
		    	// alt132 at 4, no case runs, and parsing continues with rebuild_clause_options.
		    	int LA132_1 = input.LA(1);
		    	if (LA132_1 == REGULAR_ID)
		    	{
		    		int LA132_2 = input.LA(2);
		    		// PARTITION or SUBPARTITION starts the first alternative only when the second
		    		// token can be a name. This uses the same token-type set as
		    		// add_hash_index_partition, plus REGULAR_ID; e.g. 'REBUILD PARTITION p1' gives
		    		// alt132 = 1.
		    		bool isPartition = (LA132_2 == 24 || LA132_2 == 45
		    			|| (LA132_2 >= PLSQL_NON_RESERVED_PIVOT && LA132_2 <= PLSQL_NON_RESERVED_UNPIVOT)
		    			|| LA132_2 == PLSQL_RESERVED_LOCK
		    			|| LA132_2 == REGULAR_ID
		    			|| (LA132_2 >= SQL92_RESERVED_CURRENT && LA132_2 <= SQL92_RESERVED_CURSOR)
		    			|| LA132_2 == SQL92_RESERVED_DELETE
		    			|| (LA132_2 >= SQL92_RESERVED_EXCEPTION && LA132_2 <= SQL92_RESERVED_FETCH)
		    			|| LA132_2 == SQL92_RESERVED_PRIOR
		    			|| LA132_2 == SQL92_RESERVED_TRUE)
		    			&& (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition"));
		    		if (isPartition)
		    		{
		    			alt132 = 1;
		    		}
		    		else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reverse"))
		    		{
		    			alt132 = 2;
		    		}
		    		else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noreverse"))
		    		{
		    			alt132 = 3;
		    		}
		    	}
		    	switch (alt132) 
		    	{
		    	    case 1 :
		    	        {
		    	        	// ( partition_key | subpartition_key )
		    	        	int alt150 = 2;
		    	        	int LA150_1 = input.LA(1);
		    	        	if (LA150_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition")))
		    	        	{
		    	        		if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition"))
		    	        		{
		    	        			alt150 = 1;
		    	        		}
		    	        		else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition"))
		    	        		{
		    	        			alt150 = 2;
		    	        		}
		    	        		else
		    	        		{
		    	        			if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	        			NoViableAltException nvae = new NoViableAltException("", 150, 1, input);
		    	        			throw nvae;
		    	        		}
		    	        	}
		    	        	else
		    	        	{
		    	        		if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	        		NoViableAltException nvae = new NoViableAltException("", 150, 0, input);
		    	        		throw nvae;
		    	        	}
		    	        	switch (alt150)
		    	        	{
		    	        	    case 1 :
		    	        	        PushFollow(PLSQLALLV1Parser.Follow._partition_key_in_rebuild_clause3327);
		    	        	        partition_key();
		    	        	        PopFollow();
		    	        	        if ( state.failed ) 
		    	        	        	return ;
		    	        	        break;
		    	        	    case 2 :
		    	        	        PushFollow(PLSQLALLV1Parser.Follow._subpartition_key_in_rebuild_clause3331);
		    	        	        subpartition_key();
		    	        	        PopFollow();
		    	        	        if ( state.failed ) 
		    	        	        	return ;
		    	        	        break;
		    	        	}

		    	        	// Either keyword is followed by partition_name, so a subpartition name
		    	        	// here is parsed by the same name rule as a partition name.
		    	        	PushFollow(PLSQLALLV1Parser.Follow._partition_name_in_rebuild_clause3335);
		    	        	partition_name();
		    	        	PopFollow();
		    	        	if ( state.failed ) 
		    	        		return ;
		    	        }
		    	        break;
		    	    case 2 :
		    	        {
		    	        	PushFollow(PLSQLALLV1Parser.Follow._reverse_key_in_rebuild_clause3340);
		    	        	reverse_key();
		    	        	PopFollow();
		    	        	if ( state.failed ) 
		    	        		return ;
		    	        }
		    	        break;
		    	    case 3 :
		    	        {
		    	        	PushFollow(PLSQLALLV1Parser.Follow._noreverse_key_in_rebuild_clause3344);
		    	        	noreverse_key();
		    	        	PopFollow();
		    	        	if ( state.failed ) 
		    	        		return ;
		    	        }
		    	        break;
		    	}

		    	// rebuild_clause_options runs after whichever alternative was taken, including
		    	// REVERSE and NOREVERSE, and also when none was taken.
		    	PushFollow(PLSQLALLV1Parser.Follow._rebuild_clause_options_in_rebuild_clause3350);
		    	rebuild_clause_options();
		    	PopFollow();
		    	if ( state.failed ) 
		    		return ;
		    }
		    catch (RecognitionException re) 
			{
		        ReportError(re);
		        Recover(input,re);
		    }
		    finally 
	    	{
		        LeaveRule("rebuild_clause", 74);
		    }
	    }
	    #endregion

	    #endregion
	}
}
