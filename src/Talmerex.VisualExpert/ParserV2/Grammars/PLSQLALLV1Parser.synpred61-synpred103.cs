/*
 * Holds a run of speculative match fragments for the PL/SQL parser, built on the Antlr.Runtime
 * API. Each fragment tries to recognise one grammar rule, or a short token sequence, at the
 * current input position. Every fragment brackets its work with EnterRule and LeaveRule under one
 * shared number, with LeaveRule in a finally block. Sub-rule calls are wrapped in PushFollow and
 * PopFollow, and the shared state.failed flag is checked after every call or Match so that a
 * failed attempt unwinds at once. Where a rule has optional or repeated parts, the fragment
 * chooses among them by peeking with input.LA and by comparing the text of REGULAR_ID tokens
 * against keywords, ignoring case.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime;


public partial class PLSQLALLV1Parser : BaseParser
{
    #region Rules
    // $ANTLR start "synpred61_PLSQLALLV1"
	public void synpred61_PLSQLALLV1_fragment()
	{   
	    // Opens the rule trace for this fragment. The same number goes to LeaveRule in the finally
	    // block below, so the two calls pair up.
	    EnterRule("", 2030);
		        
	    	try
	    	{
	    		{
	    		// The follow set is pushed right before the sub-rule call and popped right after
	    		// it returns, before the failure test. This keeps the follow stack at its old
	    		// depth whether or not truncate_partition_subpart matched.
	    		PushFollow(Follow._truncate_partition_subpart_in_synpred61_PLSQLALLV13654);
	    		truncate_partition_subpart();
	    		PopFollow();

	    		// A sub-rule that fails without throwing reports it through state.failed.
	    		// Returning here leaves the flag set for the caller of this fragment to read, and
	    		// skips any further matching.
	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    // Runs on normal completion, on early return and on an exception alike, so the
	    	    // trace opened by EnterRule is closed on every path.
	    	    LeaveRule("", 2030);
	        }
	    }
	// $ANTLR end "synpred61_PLSQLALLV1"

	// $ANTLR start "synpred62_PLSQLALLV1"
	public void synpred62_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2031);
		        
	    	try
	    	{
	    		{
	    		// Succeeds only if split_table_partition matches at the current position. The
	    		// fragment has no other alternative to fall back on.
	    		PushFollow(Follow._split_table_partition_in_synpred62_PLSQLALLV13657);
	    		split_table_partition();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2031);
	        }
	    }
	// $ANTLR end "synpred62_PLSQLALLV1"

	// $ANTLR start "synpred63_PLSQLALLV1"
	public void synpred63_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2032);
		        
	    	try
	    	{
	    		{
	    		// Same single-rule shape as above, testing split_table_subpartition.
	    		PushFollow(Follow._split_table_subpartition_in_synpred63_PLSQLALLV13660);
	    		split_table_subpartition();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2032);
	        }
	    }
	// $ANTLR end "synpred63_PLSQLALLV1"

	// $ANTLR start "synpred64_PLSQLALLV1"
	public void synpred64_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2033);
		        
	    	try
	    	{
	    		{
	    		// Tests whether merge_table_partitions matches here, with the same failure
	    		// handling as the other single-rule fragments.
	    		PushFollow(Follow._merge_table_partitions_in_synpred64_PLSQLALLV13663);
	    		merge_table_partitions();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2033);
	        }
	    }
	// $ANTLR end "synpred64_PLSQLALLV1"

	// $ANTLR start "synpred65_PLSQLALLV1"
	public void synpred65_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2034);
		        
	    	try
	    	{
	    		{
	    		// Tests merge_table_subpartitions in the same way.
	    		PushFollow(Follow._merge_table_subpartitions_in_synpred65_PLSQLALLV13666);
	    		merge_table_subpartitions();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2034);
	        }
	    }
	// $ANTLR end "synpred65_PLSQLALLV1"

	// $ANTLR start "synpred66_PLSQLALLV1"
	public void synpred66_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2035);
		        
	    	try
	    	{
	    		{
	    		// Tests add_hash_partition_clause_blank in the same way.
	    		PushFollow(Follow._add_hash_partition_clause_blank_in_synpred66_PLSQLALLV14329);
	    		add_hash_partition_clause_blank();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2035);
	        }
	    }
	// $ANTLR end "synpred66_PLSQLALLV1"

	// $ANTLR start "synpred67_PLSQLALLV1"
	public void synpred67_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2036);
		        
	    	try
	    	{
	    		{
	    		// Tests add_system_partition_clause_blank in the same way.
	    		PushFollow(Follow._add_system_partition_clause_blank_in_synpred67_PLSQLALLV14342);
	    		add_system_partition_clause_blank();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2036);
	        }
	    }
	// $ANTLR end "synpred67_PLSQLALLV1"

	// $ANTLR start "synpred68_PLSQLALLV1"
	public void synpred68_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2037);
		        
	    	try
	    	{
	    		{
	    		// Tests partition_attributes_blank in the same way.
	    		PushFollow(Follow._partition_attributes_blank_in_synpred68_PLSQLALLV14707);
	    		partition_attributes_blank();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2037);
	        }
	    }
	// $ANTLR end "synpred68_PLSQLALLV1"

	// $ANTLR start "synpred69_PLSQLALLV1"
	public void synpred69_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2038);
		        
	    	try
	    	{
	    		{
	    		// Tests update_global_index_clause on its own.
	    		PushFollow(Follow._update_global_index_clause_in_synpred69_PLSQLALLV14829);
	    		update_global_index_clause();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2038);
	        }
	    }
	// $ANTLR end "synpred69_PLSQLALLV1"

	// $ANTLR start "synpred70_PLSQLALLV1"
	public void synpred70_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2039);
		        
	    	try
	    	{
	    		{
	    		// Also tests update_global_index_clause, under its own follow set and rule number.
	    		PushFollow(Follow._update_global_index_clause_in_synpred70_PLSQLALLV14918);
	    		update_global_index_clause();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2039);
	        }
	    }
	// $ANTLR end "synpred70_PLSQLALLV1"

	// $ANTLR start "synpred71_PLSQLALLV1"
	public void synpred71_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2040);
		        
	    	try
	    	{
	    		{
	    		// The comma has to match first. If Match fails, it sets state.failed, and the
	    		// return skips subpartition_key, so no follow set is pushed on that path.
	    		Match(input,COMMA,Follow._COMMA_in_synpred71_PLSQLALLV15114); if (state.failed) return ;
	    		PushFollow(Follow._subpartition_key_in_synpred71_PLSQLALLV15116);
	    		subpartition_key();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2040);
	        }
	    }
	// $ANTLR end "synpred71_PLSQLALLV1"

	// $ANTLR start "synpred72_PLSQLALLV1"
	public void synpred72_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2041);
		        
	    	try
	    	{
	    		{
	    		// Tests table_compression in the single-rule shape.
	    		PushFollow(Follow._table_compression_in_synpred72_PLSQLALLV15463);
	    		table_compression();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2041);
	        }
	    }
	// $ANTLR end "synpred72_PLSQLALLV1"

	// $ANTLR start "synpred73_PLSQLALLV1"
	public void synpred73_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2042);
		        
	    	try
	    	{
	    		{
	    		// Tests rename_column_clause in the single-rule shape.
	    		PushFollow(Follow._rename_column_clause_in_synpred73_PLSQLALLV15781);
	    		rename_column_clause();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2042);
	        }
	    }
	// $ANTLR end "synpred73_PLSQLALLV1"

	// $ANTLR start "synpred74_PLSQLALLV1"
	public void synpred74_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2043);
		        
	    	try
	    	{
	    		{
	    		// cnt778 counts the completed modify_collection_retrieval matches. Because this is
	    		// a one-or-more loop, the count decides below whether stopping is allowed.
	    		int cnt778 = 0;
	    		do 
	    		{
	    			int alt778 = 2;
	    			try 
	    			{
	    			int LA778_0 = input.LA( 1 );

	    			// The loop continues only when the next token is a REGULAR_ID whose text is
	    			// "modify" in any letter case, such as MODIFY or Modify. Any other token
	    			// leaves alt778 at 2 and leads to the default branch.
	    			if ( (LA778_0 == REGULAR_ID) )
	    			{
	    			    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"modify")) )
	    			    {
	    			        alt778 = 1;
	    			    }


	    			}

	    			} finally {}
	    			
	    			switch (alt778) 
	    			{
	    			    case 1 :
	    			        {
	    			        PushFollow(Follow._modify_collection_retrieval_in_synpred74_PLSQLALLV15785);
	    			        modify_collection_retrieval();
	    			        PopFollow();

	    			        if (state.failed) return ;

	    			        }
	    			        break;

	    			    default:
	    			        // Once at least one clause has matched, a token other than "modify"
	    			        // simply ends the loop. For example, after two MODIFY clauses cnt778
	    			        // is 2 here, and control jumps to loop778.
	    			        if (cnt778 >= 1) goto loop778;

	    			        // If nothing has matched yet and the parser is backtracking, the
	    			        // fragment marks failure and returns quietly so the caller can try
	    			        // something else. Outside backtracking, the EarlyExitException below
	    			        // reports the error instead.
	    			        if ( state.backtracking > 0 ) {state.failed = true; return ;}
	    			        EarlyExitException eee778 = new EarlyExitException(2246, input);
	    			        throw eee778;
	    			}
	    			// The counter is raised only after a successful match, so it always equals the
	    			// number of clauses consumed.
	    			cnt778++;
	    		} while (true);

	    		loop778:
	    			;	// Stops C# compiler whinging that label 'loop778' has no statements

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2043);
	        }
	    }
	// $ANTLR end "synpred74_PLSQLALLV1"

	// $ANTLR start "synpred75_PLSQLALLV1"
	public void synpred75_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2044);
		        
	    	try
	    	{
	    		{
	    		// Same one-or-more loop as the previous fragment, but it repeats
	    		// modify_LOB_storage_clause. Each pass again needs a REGULAR_ID whose text reads
	    		// "modify".
	    		int cnt779 = 0;
	    		do 
	    		{
	    			int alt779 = 2;
	    			try 
	    			{
	    			int LA779_0 = input.LA( 1 );

	    			if ( (LA779_0 == REGULAR_ID) )
	    			{
	    			    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"modify")) )
	    			    {
	    			        alt779 = 1;
	    			    }


	    			}

	    			} finally {}
	    			
	    			switch (alt779) 
	    			{
	    			    case 1 :
	    			        {
	    			        PushFollow(Follow._modify_LOB_storage_clause_in_synpred75_PLSQLALLV15790);
	    			        modify_LOB_storage_clause();
	    			        PopFollow();

	    			        if (state.failed) return ;

	    			        }
	    			        break;

	    			    default:
	    			        if (cnt779 >= 1) goto loop779;

	    			        // A first token that is not "modify" fails quietly while backtracking
	    			        // and throws otherwise. With cnt779 at 1 or more, the loop just stops.
	    			        if ( state.backtracking > 0 ) {state.failed = true; return ;}
	    			        EarlyExitException eee779 = new EarlyExitException(2247, input);
	    			        throw eee779;
	    			}
	    			cnt779++;
	    		} while (true);

	    		loop779:
	    			;	// Stops C# compiler whinging that label 'loop779' has no statements

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2044);
	        }
	    }
	// $ANTLR end "synpred75_PLSQLALLV1"

	// $ANTLR start "synpred76_PLSQLALLV1"
	public void synpred76_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2045);
		        
	    	try
	    	{
	    		{
	    		// Tests modify_col_substitutable in the single-rule shape.
	    		PushFollow(Follow._modify_col_substitutable_in_synpred76_PLSQLALLV16117);
	    		modify_col_substitutable();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2045);
	        }
	    }
	// $ANTLR end "synpred76_PLSQLALLV1"

	// $ANTLR start "synpred77_PLSQLALLV1"
	public void synpred77_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2046);
		        
	    	try
	    	{
	    		{
	    		// Tests column_definition on its own.
	    		PushFollow(Follow._column_definition_in_synpred77_PLSQLALLV16283);
	    		column_definition();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2046);
	        }
	    }
	// $ANTLR end "synpred77_PLSQLALLV1"

	// $ANTLR start "synpred78_PLSQLALLV1"
	public void synpred78_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2047);
		        
	    	try
	    	{
	    		{
	    		// Also tests column_definition, under its own follow set and rule number.
	    		PushFollow(Follow._column_definition_in_synpred78_PLSQLALLV16313);
	    		column_definition();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2047);
	        }
	    }
	// $ANTLR end "synpred78_PLSQLALLV1"

	// $ANTLR start "synpred79_PLSQLALLV1"
	public void synpred79_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2048);
		        
	    	try
	    	{
	    		{
	    		// Tests column_definition once more, again under its own follow set and rule
	    		// number.
	    		PushFollow(Follow._column_definition_in_synpred79_PLSQLALLV16335);
	    		column_definition();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2048);
	        }
	    }
	// $ANTLR end "synpred79_PLSQLALLV1"

	// $ANTLR start "synpred80_PLSQLALLV1"
	public void synpred80_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2049);
		        
	    	try
	    	{
	    		{
	    		// The leading alter_table_properties_options is required. The IOT and XMLSchema
	    		// parts that follow are both optional and are decided in that order.
	    		PushFollow(Follow._alter_table_properties_options_in_synpred80_PLSQLALLV16513);
	    		alter_table_properties_options();
	    		PopFollow();

	    		if (state.failed) return ;
	    		// alt783 starts at 2, which means "skip alter_iot_clauses". Only the lookahead
	    		// tests below can switch it to 1.
	    		int alt783 = 2;
	    		try 
	    		{
	    		int LA783_0 = input.LA( 1 );

	    		// When the next token is a REGULAR_ID, the choice depends on its own text together
	    		// with the type of the token after it. For example, "mapping" followed by TABLE
	    		// selects the IOT clauses.
	    		if ( (LA783_0 == REGULAR_ID) )
	    		{
	    		    int LA783_2 = input.LA( 2 );

	    		    if ( (LA783_2 == SQL92_RESERVED_TABLE && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"mapping") )) )
	    		    {
	    		        alt783 = 1;
	    		    }
	    		    else if ( (LA783_2 == REGULAR_ID) )
	    		    {
	    		        int LA783_51 = input.LA( 3 );

	    		        // When the second token is also a REGULAR_ID, the text of the first token
	    		        // alone decides. Any of "including", "nomapping", "add", "overflow" or
	    		        // "coalesce" selects the IOT clauses.
	    		        if ( (( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"including") )) )
	    		        {
	    		            alt783 = 1;
	    		        }
	    		        else if ( ((( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nomapping") )) ) )
	    		        {
	    		            alt783 = 1;
	    		        }
	    		        else if ( ((( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"add") )) ) )
	    		        {
	    		            alt783 = 1;
	    		        }
	    		        else if ( ((( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"overflow") )) ) )
	    		        {
	    		            alt783 = 1;
	    		        }
	    		        else if ( ((( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"coalesce") )) ) )
	    		        {
	    		            alt783 = 1;
	    		        }
	    		    }
	    		    else if ( (LA783_2 == -1) )
	    		    {
	    		        // -1 is the token type ANTLR uses for end of input. So a REGULAR_ID that
	    		        // is the last token selects the IOT clauses whatever its text.
	    		        alt783 = 1;
	    		    }
	    		    else if ( ((LA783_2 == PLSQL_RESERVED_COMPRESS || LA783_2 == PLSQL_RESERVED_NOCOMPRESS)) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nomapping") ) )
	    		    {
	    		        alt783 = 1;
	    		    }
	    		    else if ( (LA783_2 == 6 || LA783_2 == 33 || LA783_2 == UNSIGNED_INTEGER) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pctthreshold") ) )
	    		    {
	    		        // "pctthreshold" counts only when the token after it has one of the listed
	    		        // types, UNSIGNED_INTEGER among them.
	    		        alt783 = 1;
	    		    }
	    		    else if ( (LA783_2 == 24 || LA783_2 == 45) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"including") ) )
	    		    {
	    		        // This and the next three tests let "including" select the IOT clauses
	    		        // ahead of several further token types.
	    		        alt783 = 1;
	    		    }
	    		    else if ( (LA783_2 == 79 || LA783_2 == 81 || LA783_2 == 144) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"including") ) )
	    		    {
	    		        alt783 = 1;
	    		    }
	    		    else if ( ((LA783_2 >= PLSQL_NON_RESERVED_PIVOT && LA783_2 <= PLSQL_NON_RESERVED_UNPIVOT)) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"including") ) )
	    		    {
	    		        alt783 = 1;
	    		    }
	    		    else if ( ((LA783_2 >= SQL92_RESERVED_CURRENT && LA783_2 <= SQL92_RESERVED_CURSOR) || LA783_2 == SQL92_RESERVED_DELETE || (LA783_2 >= SQL92_RESERVED_END && LA783_2 <= SQL92_RESERVED_FETCH) || (LA783_2 >= SQL92_RESERVED_PRIOR && LA783_2 <= SQL92_RESERVED_PROCEDURE) || LA783_2 == SQL92_RESERVED_SUBTYPE || LA783_2 == SQL92_RESERVED_TRUE) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"including") ) )
	    		    {
	    		        alt783 = 1;
	    		    }
	    		}
	    		else if ( ((LA783_0 == PLSQL_RESERVED_COMPRESS || LA783_0 == PLSQL_RESERVED_NOCOMPRESS)) )
	    		{
	    		    // A COMPRESS or NOCOMPRESS keyword token in first position selects the IOT
	    		    // clauses with no further lookahead.
	    		    alt783 = 1;
	    		}
	    		} finally {}
	    		
	    		// There is no default case. With alt783 still at 2, the fragment goes straight on
	    		// to the XMLSchema check.
	    		switch (alt783) 
	    		{
	    		    case 1 :
	    		        {
	    		        PushFollow(Follow._alter_iot_clauses_in_synpred80_PLSQLALLV16517);
	    		        alter_iot_clauses();
	    		        PopFollow();

	    		        if (state.failed) return ;

	    		        }
	    		        break;

	    		}

	    		int alt784 = 2;
	    		try 
	    		{
	    		int LA784_0 = input.LA( 1 );

	    		if ( (LA784_0 == REGULAR_ID) )
	    		{
	    		    // "allow" or "disallow", in any letter case, opens alter_XMLSchema_clause. Any
	    		    // other token leaves it out, and the fragment ends with only what came before
	    		    // matched.
	    		    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"allow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disallow")) )
	    		    {
	    		        alt784 = 1;
	    		    }
	    		}
	    		} finally {}
	    		
	    		switch (alt784) 
	    		{
	    		    case 1 :
	    		        {
	    		        PushFollow(Follow._alter_XMLSchema_clause_in_synpred80_PLSQLALLV16520);
	    		        alter_XMLSchema_clause();
	    		        PopFollow();

	    		        if (state.failed) return ;

	    		        }
	    		        break;

	    		}


	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2049);
	        }
	    }
	// $ANTLR end "synpred80_PLSQLALLV1"

	// $ANTLR start "synpred81_PLSQLALLV1"
	public void synpred81_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2050);
		        
	    	try
	    	{
	    		{
	    		// Same tail as the previous fragment, except that alter_iot_clauses is required
	    		// here rather than chosen by lookahead.
	    		PushFollow(Follow._alter_iot_clauses_in_synpred81_PLSQLALLV16525);
	    		alter_iot_clauses();
	    		PopFollow();

	    		if (state.failed) return ;
	    		int alt785 = 2;
	    		try 
	    		{
	    		int LA785_0 = input.LA( 1 );

	    		if ( (LA785_0 == REGULAR_ID) )
	    		{
	    		    // The optional XMLSchema part is again chosen only by an "allow" or "disallow"
	    		    // token.
	    		    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"allow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disallow")) )
	    		    {
	    		        alt785 = 1;
	    		    }
	    		}
	    		} finally {}
	    		
	    		switch (alt785) 
	    		{
	    		    case 1 :
	    		        {
	    		        PushFollow(Follow._alter_XMLSchema_clause_in_synpred81_PLSQLALLV16527);
	    		        alter_XMLSchema_clause();
	    		        PopFollow();

	    		        if (state.failed) return ;

	    		        }
	    		        break;

	    		}


	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2050);
	        }
	    }
	// $ANTLR end "synpred81_PLSQLALLV1"

	// $ANTLR start "synpred82_PLSQLALLV1"
	public void synpred82_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2051);
		        
	    	try
	    	{
	    		{
	    		// Tests alter_XMLSchema_clause on its own.
	    		PushFollow(Follow._alter_XMLSchema_clause_in_synpred82_PLSQLALLV16532);
	    		alter_XMLSchema_clause();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2051);
	        }
	    }
	// $ANTLR end "synpred82_PLSQLALLV1"

	// $ANTLR start "synpred83_PLSQLALLV1"
	public void synpred83_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2052);
		        
	    	try
	    	{
	    		{
	    		// Tests shrink_clause in the single-rule shape.
	    		PushFollow(Follow._shrink_clause_in_synpred83_PLSQLALLV16536);
	    		shrink_clause();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2052);
	        }
	    }
	// $ANTLR end "synpred83_PLSQLALLV1"

	// $ANTLR start "synpred84_PLSQLALLV1"
	public void synpred84_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2053);
		        
	    	try
	    	{
	    		{
	    		// read_key is required, and at most one of three follow-ups comes after it.
	    		PushFollow(Follow._read_key_in_synpred84_PLSQLALLV16540);
	    		read_key();
	    		PopFollow();

	    		if (state.failed) return ;
	    		// alt786 starts at 4, a value that no case in the switch handles. By default,
	    		// then, nothing more is matched after read_key.
	    		int alt786 = 4;
	    		try 
	    		{
	    		int LA786_0 = input.LA( 1 );

	    		if ( (LA786_0 == REGULAR_ID) )
	    		{
	    		    int LA786_1 = input.LA( 2 );

	    		    // Only the text of the first token is tested. "only" picks 1, "write" picks 2,
	    		    // and "salt" or "no" pick 3; for example, a next token "Write" leads to
	    		    // write_key. Any other REGULAR_ID text keeps the value at 4.
	    		    if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"only") ) )
	    		    {
	    		        alt786 = 1;
	    		    }
	    		    else if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"write") ) )
	    		    {
	    		        alt786 = 2;
	    		    }
	    		    else if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"salt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"no") ) )
	    		    {
	    		        alt786 = 3;
	    		    }
	    		}
	    		else if ( (LA786_0 == 16 || LA786_0 == 18 || LA786_0 == 59 || LA786_0 == 72 || LA786_0 == PLSQL_RESERVED_IDENTIFIED) )
	    		{
	    		    alt786 = 3;
	    		}
	    		} finally {}
	    		
	    		switch (alt786) 
	    		{
	    		    case 1 :
	    		        {
	    		        PushFollow(Follow._only_key_in_synpred84_PLSQLALLV16543);
	    		        only_key();
	    		        PopFollow();

	    		        if (state.failed) return ;

	    		        }
	    		        break;
	    		    case 2 :
	    		        {
	    		        PushFollow(Follow._write_key_in_synpred84_PLSQLALLV16547);
	    		        write_key();
	    		        PopFollow();

	    		        if (state.failed) return ;

	    		        }
	    		        break;
	    		    case 3 :
	    		        {
	    		        PushFollow(Follow._encryption_spec_blank_in_synpred84_PLSQLALLV16551);
	    		        encryption_spec_blank();
	    		        PopFollow();

	    		        if (state.failed) return ;

	    		        }
	    		        break;

	    		}


	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2053);
	        }
	    }
	// $ANTLR end "synpred84_PLSQLALLV1"

	// $ANTLR start "synpred85_PLSQLALLV1"
	public void synpred85_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2054);
		        
	    	try
	    	{
	    		{
	    		// Tests alter_table_properties_part in the single-rule shape.
	    		PushFollow(Follow._alter_table_properties_part_in_synpred85_PLSQLALLV16587);
	    		alter_table_properties_part();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2054);
	        }
	    }
	// $ANTLR end "synpred85_PLSQLALLV1"

	// $ANTLR start "synpred86_PLSQLALLV1"
	public void synpred86_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2055);
		        
	    	try
	    	{
	    		{
	    		// Tests physical_attributes_clause_blank in the single-rule shape.
	    		PushFollow(Follow._physical_attributes_clause_blank_in_synpred86_PLSQLALLV16869);
	    		physical_attributes_clause_blank();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2055);
	        }
	    }
	// $ANTLR end "synpred86_PLSQLALLV1"

	// $ANTLR start "synpred87_PLSQLALLV1"
	public void synpred87_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2056);
		        
	    	try
	    	{
	    		{
	    		// of_key and xmltype_key must both match, in this order. If of_key fails, the
	    		// fragment returns before xmltype_key is tried.
	    		PushFollow(Follow._of_key_in_synpred87_PLSQLALLV17766);
	    		of_key();
	    		PopFollow();

	    		if (state.failed) return ;
	    		PushFollow(Follow._xmltype_key_in_synpred87_PLSQLALLV17768);
	    		xmltype_key();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2056);
	        }
	    }
	// $ANTLR end "synpred87_PLSQLALLV1"

	// $ANTLR start "synpred88_PLSQLALLV1"
	public void synpred88_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2057);
		        
	    	try
	    	{
	    		{
	    		// Tests of_key alone, with nothing required after it, unlike the previous
	    		// fragment.
	    		PushFollow(Follow._of_key_in_synpred88_PLSQLALLV17785);
	    		of_key();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2057);
	        }
	    }
	// $ANTLR end "synpred88_PLSQLALLV1"

	// $ANTLR start "synpred89_PLSQLALLV1"
	public void synpred89_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2058);
		        
	    	try
	    	{
	    		{
	    		// Tests table_properties_extended_blank in the single-rule shape.
	    		PushFollow(Follow._table_properties_extended_blank_in_synpred89_PLSQLALLV17909);
	    		table_properties_extended_blank();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2058);
	        }
	    }
	// $ANTLR end "synpred89_PLSQLALLV1"

	// $ANTLR start "synpred90_PLSQLALLV1"
	public void synpred90_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2059);
		        
	    	try
	    	{
	    		{
	    		// Tests virtual_column_definition_predicate in the single-rule shape.
	    		PushFollow(Follow._virtual_column_definition_predicate_in_synpred90_PLSQLALLV18042);
	    		virtual_column_definition_predicate();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2059);
	        }
	    }
	// $ANTLR end "synpred90_PLSQLALLV1"

	// $ANTLR start "synpred91_PLSQLALLV1"
	public void synpred91_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2060);
		        
	    	try
	    	{
	    		{
	    		// Tests identity_clause in the single-rule shape.
	    		PushFollow(Follow._identity_clause_in_synpred91_PLSQLALLV18073);
	    		identity_clause();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2060);
	        }
	    }
	// $ANTLR end "synpred91_PLSQLALLV1"

	// $ANTLR start "synpred92_PLSQLALLV1"
	public void synpred92_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2061);
		        
	    	try
	    	{
	    		{
	    		// Tests default_on_null_clause in the single-rule shape.
	    		PushFollow(Follow._default_on_null_clause_in_synpred92_PLSQLALLV18083);
	    		default_on_null_clause();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2061);
	        }
	    }
	// $ANTLR end "synpred92_PLSQLALLV1"

	// $ANTLR start "synpred93_PLSQLALLV1"
	public void synpred93_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2062);
		        
	    	try
	    	{
	    		{
	    		// Tests function_call in the single-rule shape.
	    		PushFollow(Follow._function_call_in_synpred93_PLSQLALLV18469);
	    		function_call();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2062);
	        }
	    }
	// $ANTLR end "synpred93_PLSQLALLV1"

	// $ANTLR start "synpred94_PLSQLALLV1"
	public void synpred94_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2063);
		        
	    	try
	    	{
	    		{
	    		// Tests partition_name in the single-rule shape.
	    		PushFollow(Follow._partition_name_in_synpred94_PLSQLALLV110335);
	    		partition_name();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2063);
	        }
	    }
	// $ANTLR end "synpred94_PLSQLALLV1"

	// $ANTLR start "synpred95_PLSQLALLV1"
	public void synpred95_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2064);
		        
	    	try
	    	{
	    		{
	    		// One range_subpartition_desc is required. The loop below then takes zero or more
	    		// further ones, each preceded by a comma.
	    		PushFollow(Follow._range_subpartition_desc_in_synpred95_PLSQLALLV110412);
	    		range_subpartition_desc();
	    		PopFollow();

	    		if (state.failed) return ;
	    		do 
	    		{
	    			int alt787 = 2;
	    			try 
	    			{
	    			int LA787_0 = input.LA( 1 );

	    			// A COMMA is the only token that continues the loop. For example, with three
	    			// descriptions separated by two commas, the body runs twice, and the third
	    			// check sees no comma and exits.
	    			if ( (LA787_0 == COMMA) )
	    			{
	    			    alt787 = 1;
	    			}

	    			} finally {}
	    			
	    			switch (alt787) 
	    			{
	    			case 1 :
	    			    {
	    			    // The comma is consumed before the next description is parsed. If that
	    			    // description then fails, the whole fragment fails; the comma is not given
	    			    // back.
	    			    Match(input,COMMA,Follow._COMMA_in_synpred95_PLSQLALLV110415); if (state.failed) return ;
	    			    PushFollow(Follow._range_subpartition_desc_in_synpred95_PLSQLALLV110417);
	    			    range_subpartition_desc();
	    			    PopFollow();

	    			    if (state.failed) return ;

	    			    }
	    			    break;

	    			default:
	    			    // Unlike the one-or-more loops above, stopping is allowed at any pass.
	    			    // That is why there is no counter and no early-exit error.
	    			    goto loop787;
	    			}
	    		} while (true);

	    		loop787:
	    			;	// Stops C# compiler whinging that label 'loop787' has no statements


	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2064);
	        }
	    }
	// $ANTLR end "synpred95_PLSQLALLV1"

	// $ANTLR start "synpred96_PLSQLALLV1"
	public void synpred96_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2065);
		        
	    	try
	    	{
	    		{
	    		// Same comma-separated list shape as the previous fragment, using
	    		// list_subpartition_desc.
	    		PushFollow(Follow._list_subpartition_desc_in_synpred96_PLSQLALLV110424);
	    		list_subpartition_desc();
	    		PopFollow();

	    		if (state.failed) return ;
	    		do 
	    		{
	    			int alt788 = 2;
	    			try 
	    			{
	    			int LA788_0 = input.LA( 1 );

	    			if ( (LA788_0 == COMMA) )
	    			{
	    			    alt788 = 1;
	    			}

	    			} finally {}
	    			
	    			switch (alt788) 
	    			{
	    			case 1 :
	    			    {
	    			    Match(input,COMMA,Follow._COMMA_in_synpred96_PLSQLALLV110427); if (state.failed) return ;
	    			    PushFollow(Follow._list_subpartition_desc_in_synpred96_PLSQLALLV110429);
	    			    list_subpartition_desc();
	    			    PopFollow();

	    			    if (state.failed) return ;

	    			    }
	    			    break;

	    			default:
	    			    goto loop788;
	    			}
	    		} while (true);

	    		loop788:
	    			;	// Stops C# compiler whinging that label 'loop788' has no statements


	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2065);
	        }
	    }
	// $ANTLR end "synpred96_PLSQLALLV1"

	// $ANTLR start "synpred97_PLSQLALLV1"
	public void synpred97_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2066);
		        
	    	try
	    	{
	    		{
	    		// Tests lob_options in the single-rule shape.
	    		PushFollow(Follow._lob_options_in_synpred97_PLSQLALLV111132);
	    		lob_options();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2066);
	        }
	    }
	// $ANTLR end "synpred97_PLSQLALLV1"

	// $ANTLR start "synpred98_PLSQLALLV1"
	public void synpred98_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2067);
		        
	    	try
	    	{
	    		{
	    		// Succeeds if the very next token is a LEFT_PAREN. Nothing after it is examined.
	    		Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred98_PLSQLALLV111207); if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2067);
	        }
	    }
	// $ANTLR end "synpred98_PLSQLALLV1"

	// $ANTLR start "synpred99_PLSQLALLV1"
	public void synpred99_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2068);
		        
	    	try
	    	{
	    		{
	    		// Same one-token test for a LEFT_PAREN, under its own follow set and rule number.
	    		Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred99_PLSQLALLV111345); if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2068);
	        }
	    }
	// $ANTLR end "synpred99_PLSQLALLV1"

	// $ANTLR start "synpred100_PLSQLALLV1"
	public void synpred100_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2069);
		        
	    	try
	    	{
	    		{
	    		// Tests lob_segname on its own.
	    		PushFollow(Follow._lob_segname_in_synpred100_PLSQLALLV111360);
	    		lob_segname();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2069);
	        }
	    }
	// $ANTLR end "synpred100_PLSQLALLV1"

	// $ANTLR start "synpred101_PLSQLALLV1"
	public void synpred101_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2070);
		        
	    	try
	    	{
	    		{
	    		// lob_segname is optional and is tried only when the first token has one of the
	    		// listed types, REGULAR_ID among them. Otherwise alt792 stays at 2 and parsing
	    		// goes straight to the parenthesis.
	    		int alt792 = 2;
	    		try 
	    		{
	    		int LA792_0 = input.LA( 1 );

	    		if ( (LA792_0 == 24 || LA792_0 == 45 || (LA792_0 >= PLSQL_NON_RESERVED_PIVOT && LA792_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA792_0 == 81 || LA792_0 == REGULAR_ID || (LA792_0 >= SQL92_RESERVED_CURRENT && LA792_0 <= SQL92_RESERVED_CURSOR) || LA792_0 == SQL92_RESERVED_DELETE || (LA792_0 >= SQL92_RESERVED_EXCEPTION && LA792_0 <= SQL92_RESERVED_FETCH) || LA792_0 == SQL92_RESERVED_PRIOR || LA792_0 == SQL92_RESERVED_TRUE) )
	    		{
	    		    alt792 = 1;
	    		}
	    		} finally {}
	    		
	    		switch (alt792) 
	    		{
	    		    case 1 :
	    		        {
	    		        PushFollow(Follow._lob_segname_in_synpred101_PLSQLALLV111448);
	    		        lob_segname();
	    		        PopFollow();

	    		        if (state.failed) return ;

	    		        }
	    		        break;

	    		}

	    		// The LEFT_PAREN is required in both cases. A segment name followed by "(" passes,
	    		// and a bare "(" passes too, but a name with no "(" after it fails.
	    		Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred101_PLSQLALLV111451); if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2070);
	        }
	    }
	// $ANTLR end "synpred101_PLSQLALLV1"

	// $ANTLR start "synpred102_PLSQLALLV1"
	public void synpred102_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2071);
		        
	    	try
	    	{
	    		{
	    		// Tests lob_storage_parameter_predicate in the single-rule shape.
	    		PushFollow(Follow._lob_storage_parameter_predicate_in_synpred102_PLSQLALLV111485);
	    		lob_storage_parameter_predicate();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    LeaveRule("", 2071);
	        }
	    }
	// $ANTLR end "synpred102_PLSQLALLV1"

	// $ANTLR start "synpred103_PLSQLALLV1"
	public void synpred103_PLSQLALLV1_fragment()
	{   
	    EnterRule("", 2072);
		        
	    	try
	    	{
	    		{
	    		// Tests lob_parameter_predicate in the single-rule shape.
	    		PushFollow(Follow._lob_parameter_predicate_in_synpred103_PLSQLALLV111689);
	    		lob_parameter_predicate();
	    		PopFollow();

	    		if (state.failed) return ;

	    		}

	    	}
	    	finally 
	    	{
	    	    // Closes the trace for this last fragment in the same way as for every other
	    	    // fragment here.
	    	    LeaveRule("", 2072);
	        }
	    }
	// $ANTLR end "synpred103_PLSQLALLV1"
	#endregion Rules
}
}
