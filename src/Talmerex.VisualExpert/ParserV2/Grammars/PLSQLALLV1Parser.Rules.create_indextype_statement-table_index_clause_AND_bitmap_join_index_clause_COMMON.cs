/*
 * Recognises CREATE INDEXTYPE and CREATE INDEX statements by recursive descent over an Antlr3
 * token stream, deciding each optional part from one or more lookahead tokens. The INDEXTYPE rule
 * and operator_details only check syntax and record nothing. create_index_statement opens a link
 * scope and then creates the index item once the name is read. It calls
 * table_index_clause_AND_bitmap_join_index_clause_COMMON, which returns the table and column
 * links, and at the end it stores the statement span and hash, emits those links and closes its
 * scopes. All rules share the input cursor and the recogniser state, and model-building actions
 * run only when state.backtracking is zero, so speculative parses leave the model untouched.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.Exceptions;
using Talmerex.VisualExpert.ParserV2.Grammars;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
 public partial class PLSQLALLV1Parser : BaseParser {
    // $ANTLR start "create_indextype_statement"
    // PLSQLALLV1.g:14014:1: create_indextype_statement : create_key ( ( or_key replace_key )? indextype_key indextype_name for_key operator_details ( COMMA operator_details )* using_type_clause ( with_key local_key ( range_key )? partition_key )? ( storage_table_clause )? ;
    [GrammarRule("create_indextype_statement")]
    private void create_indextype_statement()
    {
		// EnterRule and the LeaveRule in the finally block always run as a pair with the same rule
		// index, including on early returns and after a recognition error.
		EnterRule("create_indextype_statement", 322);
		try
        {
            {
            	// Each sub-rule call is wrapped in PushFollow/PopFollow, so the follow set for
            	// this position is on the stack while the sub-rule runs; Recover uses that stack
            	// to find a token to resynchronise on after an error.
            	PushFollow(Follow._create_key_in_create_indextype_statement14017);
            	create_key();
            	PopFollow();
            	// While backtracking, a mismatch sets state.failed instead of throwing, so every
            	// call is followed by this check and the rule returns at once without consuming
            	// further input.
            	if (state.failed) return ;
            	{
            		// PLSQLALLV1.g:14019:5: ( or_key replace_key )?
            		int alt315 = 2;
            		try 
            		{
            		    // One token decides the optional OR REPLACE pair: if the next token is the
            		    // reserved OR, alternative 1 is taken; otherwise alt315 keeps its default
            		    // 2, and the switch below has no case for it, so the pair is skipped.
            		    int LA315_0 = input.LA(1);

            		    if ( (LA315_0 == SQL92_RESERVED_OR) )
            		    {
            		        alt315 = 1;
            		    }
            		}
            		finally 
            		{
            		}

            		// Only case 1 is handled; the default value 2 falls through and nothing is
            		// consumed.
            		switch (alt315) 
            		{
            		    case 1 :
            		        // PLSQLALLV1.g:14019:6: or_key replace_key
            		        {
            		        	PushFollow(Follow._or_key_in_create_indextype_statement14020);
            		        	or_key();
            		        	PopFollow();
            		        	if (state.failed) return ;
            		        	PushFollow(Follow._replace_key_in_create_indextype_statement14022);
            		        	replace_key();
            		        	PopFollow();
            		        	if (state.failed) return ;

            		        }
            		        break;

            		}

            		// INDEXTYPE, the name and FOR are mandatory in this order; a mismatch on any
            		// of them ends the rule through state.failed or a RecognitionException.
            		PushFollow(Follow._indextype_key_in_create_indextype_statement14027);
            		indextype_key();
            		PopFollow();
            		if (state.failed) return ;
            		PushFollow(Follow._indextype_name_in_create_indextype_statement14030);
            		indextype_name();
            		PopFollow();
            		if (state.failed) return ;
            		PushFollow(Follow._for_key_in_create_indextype_statement14033);
            		for_key();
            		PopFollow();
            		if (state.failed) return ;
            		// At least one operator_details is required before the optional
            		// comma-separated repeats, so a list like "FOR op1(NUMBER), op2(VARCHAR2)"
            		// reads one entry here and the rest in the loop.
            		PushFollow(Follow._operator_details_in_create_indextype_statement14036);
            		operator_details();
            		PopFollow();
            		if (state.failed) return ;
            		// PLSQLALLV1.g:14024:11: ( COMMA operator_details )*
            		try 
            		{
            		    // Each pass peeks one token: a COMMA means another operator follows, and
            		    // anything else ends the list without consuming the token.
            		    while ( true )
            		    {
            		        int alt316 = 2;
            		        try 
            		        {
            		            int LA316_0 = input.LA(1);

            		            if ( (LA316_0 == COMMA) )
            		            {
            		                alt316 = 1;
            		            }


            		        }
            		        finally 
            		        {
            		        }

            		    	switch (alt316) 
            			{
            			    case 1 :
            			        // PLSQLALLV1.g:14024:13: COMMA operator_details
            			        {
            			        	Match(input,COMMA,Follow._COMMA_in_create_indextype_statement14039); if (state.failed) return ;
            			        	PushFollow(Follow._operator_details_in_create_indextype_statement14041);
            			        	operator_details();
            			        	PopFollow();
            			        	if (state.failed) return ;

            			        }
            			        break;
            		        }

            		        // alt316 stays 2 when no COMMA was seen, which is the only exit from
            		        // the loop.
            		        if ( alt316 != 1 ) break;
            		    }

            		}
            		finally 
            		{
            		}

            		// The USING type clause is mandatory and must come straight after the last
            		// operator entry.
            		PushFollow(Follow._using_type_clause_in_create_indextype_statement14046);
            		using_type_clause();
            		PopFollow();
            		if (state.failed) return ;
            		// ( with_key local_key ( range_key )? partition_key )?
            		int alt319 = 2;
            		try 
            		{
            		    // A leading WITH can open either the local-partition clause or
            		    // storage_table_clause, so up to five tokens are inspected to separate
            		    // them. The local-partition form is taken only for WITH followed by two or
            		    // three REGULAR_ID tokens and then an end of statement or another WITH.
            		    int LA319_0 = input.LA(1);

            		    if ( (LA319_0 == SQL92_RESERVED_WITH) )
            		    {
            		        int LA319_1 = input.LA(2);

            		        if ( (LA319_1 == REGULAR_ID) )
            		        {
            		            int LA319_2 = input.LA(3);

            		            if ( (LA319_2 == REGULAR_ID) )
            		            {
            		                int LA319_4 = input.LA(4);

            		                if ( (LA319_4 == REGULAR_ID) )
            		                {
            		                    int LA319_6 = input.LA(5);

            		                    // With three words after WITH, the fifth token must be
            		                    // EOF, SEMICOLON, SOLIDUS or WITH; for example "WITH LOCAL
            		                    // RANGE PARTITION ;" sets alt319 to 1 here.
            		                    if ( (LA319_6 == EOF || LA319_6 == SEMICOLON || LA319_6 == SOLIDUS || LA319_6 == SQL92_RESERVED_WITH) )
            		                    {
            		                        alt319 = 1;
            		                    }
            		                }
            		                else if ( (LA319_4 == EOF || LA319_4 == SEMICOLON || LA319_4 == SOLIDUS || LA319_4 == SQL92_RESERVED_WITH) )
            		                {
            		                    // With only two words after WITH, the fourth token is
            		                    // checked instead; "WITH LOCAL PARTITION /" reaches this
            		                    // branch. Any other shape leaves alt319 at 2, and the WITH
            		                    // is left for the storage_table_clause check further down.
            		                    alt319 = 1;
            		                }
            		            }
            		        }
            		    }
            		}
            		finally 
            		{
            		}

            		// When the partition form was predicted, its keywords are read in order;
            		// otherwise nothing is consumed here.
            		switch (alt319) 
            		{
            		    case 1 :
            		        // PLSQLALLV1.g:14026:13: with_key local_key ( range_key )? partition_key
            		        {
            		        	PushFollow(Follow._with_key_in_create_indextype_statement14053);
            		        	with_key();
            		        	PopFollow();
            		        	if (state.failed) return ;
            		        	PushFollow(Follow._local_key_in_create_indextype_statement14055);
            		        	local_key();
            		        	PopFollow();
            		        	if (state.failed) return ;
            		        	// PLSQLALLV1.g:14026:32: ( range_key )?
            		        	int alt317 = 2;
            		        	try 
            		        	{
            		        	    int LA317_0 = input.LA(1);

            		        	    if ( (LA317_0 == REGULAR_ID) )
            		        	    {
            		        	        // range_key is optional and is matched by text, not by
            		        	        // token type, because these words arrive as REGULAR_ID.
            		        	        // The outer test accepts "partition" or "range", but
            		        	        // alternative 1 is set only when the word is "range" and
            		        	        // another REGULAR_ID follows. So "LOCAL RANGE PARTITION"
            		        	        // reads RANGE here, while "LOCAL PARTITION" skips straight
            		        	        // to partition_key.
            		        	        if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "range"))) )
            		        	        {
            		        	            int LA317_2 = input.LA(2);

            		        	            if ( (LA317_2 == REGULAR_ID) )
            		        	            {
            		        	                // equalsIgnoreCase makes the keyword test
            		        	                // case-insensitive, so "Range" and "RANGE" both
            		        	                // select range_key.
            		        	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "range")) )
            		        	                {
            		        	                    alt317 = 1;
            		        	                }
            		        	            }
            		        	        }
            		        	    }
            		        	}
            		        	finally 
            		        	{
            		        	}

            		        	switch (alt317) 
            		        	{
            		        	    case 1 :
            		        	        // PLSQLALLV1.g:0:0: range_key
            		        	        {
            		        	        	PushFollow(Follow._range_key_in_create_indextype_statement14057);
            		        	        	range_key();
            		        	        	PopFollow();
            		        	        	if (state.failed) return ;

            		        	        }
            		        	        break;

            		        	}

            		        	// PARTITION is required after LOCAL, with or without RANGE in
            		        	// between.
            		        	PushFollow(Follow._partition_key_in_create_indextype_statement14060);
            		        	partition_key();
            		        	PopFollow();
            		        	if (state.failed) return ;

            		        }
            		        break;

            		}

            		// ( storage_table_clause )?
            		int alt318 = 2;
            		try 
            		{
            		    int LA318_0 = input.LA(1);

            		    // Any WITH still waiting at this point, either after the partition clause
            		    // or because the earlier lookahead rejected it, is taken as the start of
            		    // storage_table_clause.
            		    if ( (LA318_0 == SQL92_RESERVED_WITH) )
            		    {
            		        alt318 = 1;
            		    }
            		}
            		finally 
            		{
            		}

            		switch (alt318) 
            		{
            		    case 1 :
            		        // storage_table_clause
            		        {
            		        	PushFollow(Follow._storage_table_clause_in_create_indextype_statement14067);
            		        	storage_table_clause();
            		        	PopFollow();
            		        	if (state.failed) return ;

            		        }
            		        break;

            		}


            	}


            }

        }
        catch (RecognitionException re) 
    	{
    		// Outside backtracking a mismatch arrives here as an exception: it is reported, and
    		// Recover skips input using the follow stack, so parsing goes on after the statement
    		// instead of stopping.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            // LeaveRule is in finally so the rule bookkeeping is balanced even when recovery ran
            // or a nested rule returned early.
            LeaveRule("create_indextype_statement", 322);

        }
        return ;
    }
    // $ANTLR end "create_indextype_statement"

    // $ANTLR start "operator_details"
    // PLSQLALLV1.g:14080:1: operator_details : operator_name LEFT_PAREN type_spec ( COMMA type_spec )* RIGHT_PAREN ;
    [GrammarRule("operator_details")]
    private void operator_details()
    {
		// Reads one operator signature, an operator name followed by a parenthesised list of one
		// or more type specifications, as in "op(NUMBER, VARCHAR2)".
		EnterRule("operator_details", 323);
		try
        {
            // PLSQLALLV1.g:14083:3: operator_name LEFT_PAREN type_spec ( COMMA type_spec )* RIGHT_PAREN
            {
            	PushFollow(Follow._operator_name_in_operator_details14082);
            	operator_name();
            	PopFollow();
            	if (state.failed) return ;
            	// The opening parenthesis is required right after the name; Match consumes it or
            	// reports a mismatch using the given follow set.
            	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_operator_details14085); if (state.failed) return ;
            	PushFollow(Follow._type_spec_in_operator_details14088);
            	type_spec();
            	PopFollow();
            	if (state.failed) return ;
            	// PLSQLALLV1.g:14084:4: ( COMMA type_spec )*
            	try 
            	{
            	    // Further type_spec entries are read while the next token is a COMMA; an empty
            	    // list "op()" is rejected, because one type_spec is required before the loop.
            	    while ( true )
            	    {
            	        int alt321 = 2;
            	        try 
            	        {
            	            int LA321_0 = input.LA(1);

            	            if ( (LA321_0 == COMMA) )
            	            {
            	                alt321 = 1;
            	            }


            	        }
            	        finally 
            	        {
            	        }

            	    	switch (alt321) 
            		{
            		    case 1 :
            		        {
            		        	Match(input,COMMA,Follow._COMMA_in_operator_details14091); if (state.failed) return ;
            		        	PushFollow(Follow._type_spec_in_operator_details14093);
            		        	type_spec();
            		        	PopFollow();
            		        	if (state.failed) return ;

            		        }
            		        break;
            	        }

            	        if ( alt321 != 1 ) break;
            	    }

            	}
            	finally 
            	{
            	}

            	// The closing parenthesis must follow the last type_spec; any other token there is
            	// a mismatch.
            	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_operator_details14098); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("operator_details", 323);

        }
        return ;
    }
    // $ANTLR end "operator_details"

    // $ANTLR start "create_index_statement"
    // PLSQLALLV1.g:14095:1: create_index_statement : create_key ( ( unique_key | bitmap_key )? index_key index_name on_key ( cluster_index_clause | table_index_clause_AND_bitmap_join_index_clause_COMMON ( table_index_clause_AND_bitmap_join_index_clause_options )? ) ( ( usable_v12_key | unusable_key ) )? ( (immediate_key | deferred_key ) invalidation_v12_key )? ) ;
    [GrammarRule("create_index_statement")]
    private void create_index_statement()
    {
		// indexName receives the index_name return scope, createIndexItem the model item built
		// from it, and funcBased is an out value from CreateIndexItem that is later passed to
		// CloseScope. linksFromTable starts as an empty value and is replaced if the table clause
		// runs.
		EnterRule("create_index_statement", 324);
		ParserRuleReturnScope<IToken> indexName = default(ParserRuleReturnScope<IToken>);
		VESqlServerItem createIndexItem=null;
		bool funcBased = false;
		PlSqlStatementLinksReturnValue linksFromTable = new PlSqlStatementLinksReturnValue();

    	IToken indexNameStart=null;
    	// indexNameStart and indexNameEnd hold the first and last tokens of the whole statement,
    	// not just of the name; they bound the span and the hash computed at the end.
    	IToken indexNameEnd=null;

    	// -1 means neither UNIQUE nor BITMAP was given; 0 marks UNIQUE and 1 marks BITMAP, and the
    	// code is passed to CreateIndexItem.
    	int indexTypeCode = -1;

    	// The link scope is opened and the start token captured only outside backtracking,
    	// matching the guarded close at the end of the rule.
    	if ( state.backtracking == 0 )
    	{
    		OpenLinkScope();
    		// LT(1) is read before create_key consumes anything, so the recorded start is the
    		// CREATE token itself.
    		indexNameStart = input.LT(1);
    	}

        try 
    	{
    	    {
    	    	PushFollow(Follow._create_key_in_create_index_statement14126);
    	    	create_key();
    	    	PopFollow();
    	    	if (state.failed) return;
    	    	{
    	    		// PLSQLALLV1.g:14130:5: ( unique_key | bitmap_key )?
    	    		int alt326 = 3;
    	    		try 
    	    		{
    	    		    int LA326_0 = input.LA(1);

    	    		    // UNIQUE is a reserved token and is recognised by type, while BITMAP
    	    		    // arrives as REGULAR_ID and is recognised by a case-insensitive text
    	    		    // comparison.
    	    		    if ( (LA326_0 == SQL92_RESERVED_UNIQUE) )
    	    		    {
    	    		        alt326 = 1;
    	    		    }
    	    		    else if ( (LA326_0 == REGULAR_ID) )
    	    		    {
    	    		        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bitmap")) )
    	    		        {
    	    		            alt326 = 2;
    	    		        }
    	    		    }
    	    		}
    	    		finally 
    	    		{
    	    		}

    	    		// Case 1 reads UNIQUE, case 2 reads BITMAP, and the default 3 leaves the index
    	    		// type code at -1.
    	    		switch (alt326) 
    	    		{
    	    		    case 1 :
    	    		        // PLSQLALLV1.g:14130:6: unique_key
    	    		        {
    	    		        	PushFollow(Follow._unique_key_in_create_index_statement14129);
    	    		        	unique_key();
    	    		        	PopFollow();
    	    		        	if (state.failed) return;
    	    		        	if ( state.backtracking == 0 )
    	    		        	{
    	    		        		{
    	    		        			
    	    		        			// The type code is stored only outside backtracking, like
    	    		        			// every other model action in this rule.
    	    		        			indexTypeCode = 0;
    	    		        			
    	    		        		}
    	    		        	}

    	    		        }
    	    		        break;
    	    		    case 2 :
    	    		        // PLSQLALLV1.g:14134:7: bitmap_key
    	    		        {
    	    		        	PushFollow(Follow._bitmap_key_in_create_index_statement14135);
    	    		        	bitmap_key();
    	    		        	PopFollow();
    	    		        	if (state.failed) return;
    	    		        	if ( state.backtracking == 0 )
    	    		        	{
    	    		        		{
    	    		        			
    	    		        			// BITMAP sets code 1; the two keywords are exclusive, so
    	    		        			// at most one code is ever assigned.
    	    		        			indexTypeCode = 1;
    	    		        			
    	    		        		}
    	    		        	}

    	    		        }
    	    		        break;

    	    		}

    	    		PushFollow(Follow._index_key_in_create_index_statement14141);
    	    		index_key();
    	    		PopFollow();
    	    		if (state.failed) return;
    	    		PushFollow(Follow._index_name_in_create_index_statement14149);
    	    		// The index_name return scope is kept because CreateIndexItem builds the item
    	    		// from it.
    	    		indexName = index_name();
    	    		PopFollow();
    	    		if (state.failed) return;
    	    		if ( state.backtracking == 0 )
    	    		{
    	    			{
    	    				
    	    				// The item is created as soon as the name is known and before the ON
    	    				// clause is read, so the cluster branch below can already attach its
    	    				// attribute to it.
    	    				createIndexItem = CreateIndexItem(indexName, indexTypeCode, out funcBased);
    	    				
    	    			}
    	    		}
    	    		PushFollow(Follow._on_key_in_create_index_statement14154);
    	    		on_key();
    	    		PopFollow();
    	    		if (state.failed) return;
    	    		// PLSQLALLV1.g:14143:8: ( cluster_index_clause | table_index_clause_AND_bitmap_join_index_clause_COMMON ( table_index_clause_AND_bitmap_join_index_clause_options )? )
    	    		int alt330 = 2;
    	    		try 
    	    		{
    	    			// Choosing between a cluster index and a table index clause needs more
    	    			// than simple token tests, so the prediction is made by the dfa784 object
    	    			// from the upcoming input.
    	    			alt330 = dfa784.Predict(input);
    	    		}
    	    		catch (NoViableAltException) 
    	    		{
    	    			// A failed prediction is rethrown unchanged; NoViableAltException is a
    	    			// RecognitionException, so the rule's own catch reports it and recovers.
    	    			throw;
    	    		}
    	    		finally 
    	    		{
    	    		}

    	    		switch (alt330) 
    	    		{
    	    		    case 1 :
    	    		        // PLSQLALLV1.g:14143:10: cluster_index_clause
    	    		        {
    	    		        	PushFollow(Follow._cluster_index_clause_in_create_index_statement14161);
    	    		        	cluster_index_clause();
    	    		        	PopFollow();
    	    		        	if (state.failed) return;
    	    		        	if ( state.backtracking == 0 )
    	    		        	{
    	    		        		{
    	    		        			
    	    		        			// For a cluster index only a cluster attribute is added to
    	    		        			// the item; linksFromTable keeps its initial empty value.
    	    		        			CreateClusterIndexAttribute(createIndexItem);
    	    		        			
    	    		        		}
    	    		        	}

    	    		        }
    	    		        break;
    	    		    case 2 :
    	    		        // PLSQLALLV1.g:14146:10: table_index_clause_AND_bitmap_join_index_clause_COMMON ( table_index_clause_AND_bitmap_join_index_clause_options )?
    	    		        {
    	    		        	PushFollow(Follow._table_index_clause_AND_bitmap_join_index_clause_COMMON_in_create_index_statement14180);
    	    		        	table_index_clause_AND_bitmap_join_index_clause_COMMON_return table_index_clause_AND_bitmap_join_index_clause_COMMON9 = table_index_clause_AND_bitmap_join_index_clause_COMMON();
    	    		        	PopFollow();
    	    		        	if (state.failed) return;
    	    		        	if ( state.backtracking == 0 )
    	    		        	{
    	    		        		{
    	    		        			
    	    		        			// The table clause returns the links for the indexed table
    	    		        			// and its column expressions; if the rule returned no
    	    		        			// result object, linksFromTable becomes null.
    	    		        			linksFromTable = (table_index_clause_AND_bitmap_join_index_clause_COMMON9 != null) ? table_index_clause_AND_bitmap_join_index_clause_COMMON9.tableIndexClause : null;
    	    		        			
    	    		        		}
    	    		        	}
    	    		        	// PLSQLALLV1.g:14150:9: ( table_index_clause_AND_bitmap_join_index_clause_options )?
    	    		        	int alt329 = 2;
    	    		        	try 
    	    		        	{
    	    		        	    int LA329_0 = input.LA(1);

    	    		        	    // A FROM right after the column list marks the bitmap join
    	    		        	    // options, so one token decides whether they are read.
    	    		        	    if ( (LA329_0 == SQL92_RESERVED_FROM) )
    	    		        	    {
    	    		        	        alt329 = 1;
    	    		        	    }
    	    		        	}
    	    		        	finally 
    	    		        	{
    	    		        	}

    	    		        	switch (alt329) 
    	    		        	{
    	    		        	    case 1 :
    	    		        	        // PLSQLALLV1.g:14150:10: table_index_clause_AND_bitmap_join_index_clause_options
    	    		        	        {
    	    		        	        	PushFollow(Follow._table_index_clause_AND_bitmap_join_index_clause_options_in_create_index_statement14193);
    	    		        	        	table_index_clause_AND_bitmap_join_index_clause_options_return table_index_clause_AND_bitmap_join_index_clause_options10 = table_index_clause_AND_bitmap_join_index_clause_options();
    	    		        	        	PopFollow();
    	    		        	        	if (state.failed) return;
    	    		        	        	if ( state.backtracking == 0 )
    	    		        	        	{
    	    		        	        		{
    	    		        	        			
    	    		        	        						// The bitmap join options are merged into the same
    	    		        	        						// links value, passed by ref so the helper may
    	    		        	        						// replace it; a null result from the options rule is
    	    		        	        						// passed on unchanged.
    	    		        	        						AddBitmapJoinClauseOption(ref linksFromTable, (table_index_clause_AND_bitmap_join_index_clause_options10 != null) ? table_index_clause_AND_bitmap_join_index_clause_options10.tableIndexClauseBitmapJoin : null);
    	    		        	        					
    	    		        	        		}
    	    		        	        	}

    	    		        	        }
    	    		        	        break;

    	    		        	}


    	    		        }
    	    		        break;

    	    		}

    	    		// PLSQLALLV1.g:14160:7: ( ( usable_v12_key | unusable_key ) )?
    	    		int alt332 = 3;
    	    		try 
    	    		{
    	    		    int LA332_0 = input.LA(1);

    	    		    if ( (LA332_0 == REGULAR_ID) )
    	    		    {
    	    		        int LA332_1 = input.LA(2);

    	    		        // USABLE and UNUSABLE arrive as REGULAR_ID and are told apart by
    	    		        // case-insensitive text; any other word leaves alt332 at 3 and nothing
    	    		        // is consumed. These keywords are checked but add nothing to the
    	    		        // model.
    	    		        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usable")) )
    	    		        {
    	    		            alt332 = 1;
    	    		        }
    	    		        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unusable")) )
    	    		        {
    	    		            alt332 = 2;
    	    		        }
    	    		    }
    	    		}
    	    		finally 
    	    		{
    	    		}

    	    		switch (alt332) 
    	    		{
    	    		    case 1 :
    	    		        // PLSQLALLV1.g:14160:9: usable_v12_key
    	    		        {
    	    		        	PushFollow(Follow._usable_v12_key_in_create_index_statement14212);
    	    		        	usable_v12_key();
    	    		        	PopFollow();
    	    		        	if (state.failed) return;

    	    		        }
    	    		        break;
    	    		    case 2 :
    	    		        // PLSQLALLV1.g:14162:9: unusable_key
    	    		        {
    	    		        	PushFollow(Follow._unusable_key_in_create_index_statement14216);
    	    		        	unusable_key();
    	    		        	PopFollow();
    	    		        	if (state.failed) return;

    	    		        }
    	    		        break;

    	    		}

    	    		// PLSQLALLV1.g:14163:6: ( (immediate_key | deferred_key ) invalidation_v12_key )?
    	    		int alt335 = 2;
    	    		try 
    	    		{
    	    		    int LA335_0 = input.LA(1);

    	    		    if ( (LA335_0 == REGULAR_ID) )
    	    		    {
    	    		        // The invalidation clause is taken only when the next word reads
    	    		        // "immediate" or "deferred", again by case-insensitive text.
    	    		        if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "immediate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deferred"))) )
    	    		        {
    	    		            alt335 = 1;
    	    		        }
    	    		    }
    	    		}
    	    		finally 
    	    		{
    	    		}

    	    		switch (alt335) 
    	    		{
    	    		    case 1 :
    	    		        // PLSQLALLV1.g:14163:7: (immediate_key | deferred_key ) invalidation_v12_key
    	    		        {
    	    		        	// PLSQLALLV1.g:14163:7: (immediate_key | deferred_key )
    	    		        	int alt334 = 3;
    	    		        	try 
    	    		        	{
    	    		        	    int LA334_0 = input.LA(1);

    	    		        	    // Alternative 1 is DEFERRED and alternative 2 is IMMEDIATE;
    	    		        	    // the checks here repeat the earlier test, and the DEFERRED
    	    		        	    // text is tested first.
    	    		        	    if ( (LA334_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "immediate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deferred"))) )
    	    		        	    {
    	    		        	        int LA334_1 = input.LA(2);

    	    		        	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deferred")) )
    	    		        	        {
    	    		        	            alt334 = 1;
    	    		        	        }
    	    		        	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "immediate")) )
    	    		        	        {
    	    		        	            alt334 = 2;
    	    		        	        }
    	    		        	        else
    	    		        	        {
    	    		        	            // The no-viable-alternative path follows the usual
    	    		        	            // split: during backtracking it marks the attempt as
    	    		        	            // failed and returns, and otherwise it throws so the
    	    		        	            // catch below reports and recovers.
    	    		        	            if ( state.backtracking > 0 )
    	    		        	            {
    	    		        	                state.failed = true;
    	    		        	                return;
    	    		        	            }
    	    		        	            NoViableAltException nvae = new NoViableAltException("", 786, 1, input);
    	    		        	            throw nvae;
    	    		        	        }
    	    		        	    }
    	    		        	    else
    	    		        	    {
    	    		        	        if ( state.backtracking > 0 )
    	    		        	        {
    	    		        	            state.failed = true;
    	    		        	            return;
    	    		        	        }
    	    		        	        NoViableAltException nvae = new NoViableAltException("", 786, 0, input);
    	    		        	        throw nvae;
    	    		        	    }
    	    		        	}
    	    		        	finally 
    	    		        	{
    	    		        	}

    	    		        	switch (alt334) 
    	    		        	{
    	    		        	    case 1 :
    	    		        	        // PLSQLALLV1.g:14163:9: deferred_key
    	    		        	        {
    	    		        	        	PushFollow(Follow._deferred_key_in_create_index_statement14222);
    	    		        	        	deferred_key();
    	    		        	        	PopFollow();
    	    		        	        	if (state.failed) return;

    	    		        	        }
    	    		        	        break;
    	    		        	    case 2 :
    	    		        	        {
    	    		        	        	PushFollow(Follow._immediate_key_in_create_index_statement14226);
    	    		        	        	immediate_key();
    	    		        	        	PopFollow();
    	    		        	        	if (state.failed) return;

    	    		        	        }
    	    		        	        break;

    	    		        	}

    	    		        	// The invalidation keyword must follow either choice; the pair is
    	    		        	// read as a unit, so DEFERRED alone is a mismatch.
    	    		        	PushFollow(Follow._invalidation_v12_key_in_create_index_statement14229);
    	    		        	invalidation_v12_key();
    	    		        	PopFollow();
    	    		        	if (state.failed) return;

    	    		        }
    	    		        break;

    	    		}


    	    	}

    	    	if ( state.backtracking == 0 )
    	    	{
    	    		{
    	    			
    	    					// LT(-1) is the last token consumed, so together with the start
    	    					// token the span covers CREATE through the final clause of the
    	    					// statement. For "CREATE INDEX ix ON t(c)" the span runs from
    	    					// CREATE to the closing parenthesis.
    	    					indexNameEnd = input.LT(-1);
    	    					// The item gets its source position and a hash computed over the
    	    					// same token range, so both describe exactly the same text.
    	    					SetItemIndex(createIndexItem, indexNameStart, indexNameEnd);
    	    					CreateItemHash(createIndexItem, indexNameStart, indexNameEnd);
    	    					// Table and column links are emitted before the link scope is
    	    					// closed, so they fall inside the scope opened at the start of the
    	    					// rule.
    	    					GenerateLinksForTableIndexClause(linksFromTable);
    	    					// The link scope is closed with the created item, and then
    	    					// CloseScope receives the funcBased flag set by CreateIndexItem;
    	    					// these run in this order after the links are emitted.
    	    					CloseLinkScope(createIndexItem);
    	    					CloseScope(funcBased);
    	    				
    	    		}
    	    	}

    	    }
    	}
        catch (RecognitionException re) 
    	{
    		// On a recognition error the finishing block above is skipped: the span, hash and
    		// links are not recorded, and the error is only reported and recovered from.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("create_index_statement", 324);

        }
        return;
    }
    // $ANTLR end "create_index_statement"

    // $ANTLR start "table_index_clause_AND_bitmap_join_index_clause_COMMON"
    // PLSQLALLV1.g:14181:1: table_index_clause_AND_bitmap_join_index_clause_COMMON returns [PlSqlStatementLinksReturnValue tableIndexClause = new PlSqlStatementLinksReturnValue()] : tableview_name ( table_alias )? LEFT_PAREN expression ( asc_key | desc_key )? ( COMMA expression ( asc_key | desc_key )? )* RIGHT_PAREN ( index_properties_blank )? ;
    [GrammarRule("table_index_clause_AND_bitmap_join_index_clause_COMMON")]
    private PLSQLALLV1Parser.table_index_clause_AND_bitmap_join_index_clause_COMMON_return table_index_clause_AND_bitmap_join_index_clause_COMMON()
    {
        // Reads the indexed table, an optional alias and the parenthesised column expression list,
        // with optional properties after it. The returned tableIndexClause collects one
        // column-links entry per expression and, at the end, the table links.
        EnterRule("table_index_clause_AND_bitmap_join_index_clause_COMMON", 325);
        PLSQLALLV1Parser.table_index_clause_AND_bitmap_join_index_clause_COMMON_return retval = new PLSQLALLV1Parser.table_index_clause_AND_bitmap_join_index_clause_COMMON_return(this);
        // Start is taken before anything is consumed, so the return scope spans from the table
        // name onward.
        retval.Start = input.LT(1);
        PLSQLALLV1Parser.tableview_name_return tableview_name11 = default(PLSQLALLV1Parser.tableview_name_return);

        ParserRuleReturnScope<IToken> table_alias12 = default(ParserRuleReturnScope<IToken>);

        PLSQLALLV1Parser.expression_return expression13 = default(PLSQLALLV1Parser.expression_return);

        PLSQLALLV1Parser.expression_return expression14 = default(PLSQLALLV1Parser.expression_return);


        // tableIndexClause is explicitly reset to a new value, so each call starts from an empty
        // links value.
        retval.tableIndexClause = new PlSqlStatementLinksReturnValue();
        // plSqlMember accumulates the table name and alias while the clause is read; it is added
        // to the result only after the whole clause has been parsed.
        PlSqlExpressionDetails plSqlMember = new PlSqlExpressionDetails();
        // linksPlSqlColumn is used for the first expression; each later expression gets a new
        // instance, so the first expression's object is not reused for the others.
        ColumnLinksExpressionReturnValue linksPlSqlColumn = new ColumnLinksExpressionReturnValue();

        try 
    	{
    	    // PLSQLALLV1.g:14189:3: tableview_name ( table_alias )? LEFT_PAREN expression ( asc_key | desc_key )? ( COMMA expression ( asc_key | desc_key )? )* RIGHT_PAREN ( index_properties_blank )?
    	    {
    	    	PushFollow(Follow._tableview_name_in_table_index_clause_AND_bitmap_join_index_clause_COMMON14261);
    	    	tableview_name11 = tableview_name();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if ( state.backtracking == 0 )
    	    	{
    	    		{
    	    			
    	    					// The table details are filled from the tableview_name result,
    	    					// passed by ref so the helper may replace the object.
    	    					CreateTableExpressionLinksFromTableViewName(ref plSqlMember, tableview_name11);
    	    				
    	    		}
    	    	}
    	    	// PLSQLALLV1.g:14192:3: ( table_alias )?
    	    	int alt337 = 2;
    	    	try 
    	    	{
    	    	    int LA337_0 = input.LA(1);

    	    	    // An alias is attempted only when the next token is one of the listed token
    	    	    // types, which include REGULAR_ID and some reserved words; if no alias is
    	    	    // taken, the next token must be LEFT_PAREN.
    	    	    if ( (LA337_0 == 16 || LA337_0 == 18 || LA337_0 == 24 || LA337_0 == 45 || LA337_0 == 59 || (LA337_0 >= PLSQL_NON_RESERVED_PIVOT && LA337_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA337_0 == 79 || LA337_0 == 81 || LA337_0 == REGULAR_ID || LA337_0 == 139 || (LA337_0 >= SQL92_RESERVED_CURRENT && LA337_0 <= SQL92_RESERVED_CURSOR) || LA337_0 == SQL92_RESERVED_DELETE || (LA337_0 >= SQL92_RESERVED_END && LA337_0 <= SQL92_RESERVED_FETCH) || LA337_0 == SQL92_RESERVED_PRIOR || LA337_0 == SQL92_RESERVED_TRUE) )
    	    	    {
    	    	        alt337 = 1;
    	    	    }
    	    	}
    	    	finally 
    	    	{
    	    	}

    	    	switch (alt337) 
    	    	{
    	    	    case 1 :
    	    	        // PLSQLALLV1.g:14192:5: table_alias
    	    	        {
    	    	        	PushFollow(Follow._table_alias_in_table_index_clause_AND_bitmap_join_index_clause_COMMON14271);
    	    	        	table_alias12 = table_alias();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;
    	    	        	if ( state.backtracking == 0 )
    	    	        	{
    	    	        		{
    	    	        			
    	    	        					// The alias is stored on the same table details that
    	    	        					// were built from the table name.
    	    	        					SetTableAlias(plSqlMember, table_alias12);
    	    	        				
    	    	        		}
    	    	        	}

    	    	        }
    	    	        break;

    	    	}

    	    	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_table_index_clause_AND_bitmap_join_index_clause_COMMON14278); if (state.failed) return retval;
    	    	if ( state.backtracking == 0 )
    	    	{
    	    		{
    	    			
    	    					// The SQL link scope opens after the opening parenthesis and
    	    					// closes before the closing one, so it brackets exactly the column
    	    					// expressions.
    	    					OpenSqlLinkScope();
    	    				
    	    		}
    	    	}
    	    	// PLSQLALLV1.g:14200:5: expression ( asc_key | desc_key )? ( COMMA expression ( asc_key | desc_key )? )*
    	    	{
    	    		PushFollow(Follow._expression_in_table_index_clause_AND_bitmap_join_index_clause_COMMON14288);
    	    		expression13 = expression();
    	    		PopFollow();
    	    		if (state.failed) return retval;
    	    		if ( state.backtracking == 0 )
    	    		{
    	    			{
    	    				
    	    							// Each expression becomes an SQL column entry; the links
    	    							// found inside the expression are attached to it, and the
    	    							// entry is then appended to the clause result.
    	    							linksPlSqlColumn.Column = CreateSQLColumn(expression13);
    	    							// A null expression result is allowed: the helper then
    	    							// receives null instead of expression links.
    	    							CreateColumnFromExpressionLinks(linksPlSqlColumn, expression13 != null ? expression13.expLinks : null);
    	    							AddColumnSourceLinks(retval.tableIndexClause, linksPlSqlColumn);
    	    						
    	    			}
    	    		}
    	    		// PLSQLALLV1.g:14208:7: ( asc_key | desc_key )?
    	    		int alt338 = 3;
    	    		try 
    	    		{
    	    		    int LA338_0 = input.LA(1);

    	    		    if ( (LA338_0 == SQL92_RESERVED_ASC) )
    	    		    {
    	    		        alt338 = 1;
    	    		    }
    	    		    else if ( (LA338_0 == SQL92_RESERVED_DESC) )
    	    		    {
    	    		        alt338 = 2;
    	    		    }
    	    		}
    	    		finally 
    	    		{
    	    		}

    	    		// ASC and DESC are consumed to keep the syntax valid, but the sort direction
    	    		// is not recorded anywhere.
    	    		switch (alt338) 
    	    		{
    	    		    case 1 :
    	    		        // PLSQLALLV1.g:14208:9: asc_key
    	    		        {
    	    		        	PushFollow(Follow._asc_key_in_table_index_clause_AND_bitmap_join_index_clause_COMMON14294);
    	    		        	asc_key();
    	    		        	PopFollow();
    	    		        	if (state.failed) return retval;

    	    		        }
    	    		        break;
    	    		    case 2 :
    	    		        // PLSQLALLV1.g:14209:9: desc_key
    	    		        {
    	    		        	PushFollow(Follow._desc_key_in_table_index_clause_AND_bitmap_join_index_clause_COMMON14298);
    	    		        	desc_key();
    	    		        	PopFollow();
    	    		        	if (state.failed) return retval;

    	    		        }
    	    		        break;

    	    		}

    	    		// PLSQLALLV1.g:14211:6: ( COMMA expression ( asc_key | desc_key )? )*
    	    		try 
    	    		{
    	    		    while ( true )
    	    		    {
    	    		        int alt341 = 2;
    	    		        try 
    	    		        {
    	    		            int LA341_0 = input.LA(1);

    	    		            // The column list repeats while a COMMA follows; for "(a, b DESC,
    	    		            // c)" the loop runs twice and three column entries are added in
    	    		            // total.
    	    		            if ( (LA341_0 == COMMA) )
    	    		            {
    	    		                alt341 = 1;
    	    		            }


    	    		        }
    	    		        finally 
    	    		        {
    	    		        }

    	    		    	switch (alt341) 
    	    			{
    	    			    case 1 :
    	    			        // PLSQLALLV1.g:14211:8: COMMA expression ( asc_key | desc_key )?
    	    			        {
    	    			        	Match(input,COMMA,Follow._COMMA_in_table_index_clause_AND_bitmap_join_index_clause_COMMON14305); if (state.failed) return retval;
    	    			        	PushFollow(Follow._expression_in_table_index_clause_AND_bitmap_join_index_clause_COMMON14311);
    	    			        	expression14 = expression();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 )
    	    			        	{
    	    			        		{
    	    			        			
    	    			        						// A new links object is made for each repeated
    	    			        						// expression before it is filled and appended, so
    	    			        						// every column gets its own entry.
    	    			        						linksPlSqlColumn = new ColumnLinksExpressionReturnValue();
    	    			        						linksPlSqlColumn.Column = CreateSQLColumn(expression14);
    	    			        						CreateColumnFromExpressionLinks(linksPlSqlColumn, expression14 != null ? expression14.expLinks : null);
    	    			        						AddColumnSourceLinks(retval.tableIndexClause, linksPlSqlColumn);
    	    			        					
    	    			        		}
    	    			        	}
    	    			        	// PLSQLALLV1.g:14219:11: ( asc_key | desc_key )?
    	    			        	int alt340 = 3;
    	    			        	try 
    	    			        	{
    	    			        	    int LA340_0 = input.LA(1);

    	    			        	    if ( (LA340_0 == SQL92_RESERVED_ASC) )
    	    			        	    {
    	    			        	        alt340 = 1;
    	    			        	    }
    	    			        	    else if ( (LA340_0 == SQL92_RESERVED_DESC) )
    	    			        	    {
    	    			        	        alt340 = 2;
    	    			        	    }
    	    			        	}
    	    			        	finally 
    	    			        	{
    	    			        	}

    	    			        	switch (alt340) 
    	    			        	{
    	    			        	    case 1 :
    	    			        	        // PLSQLALLV1.g:14219:13: asc_key
    	    			        	        {
    	    			        	        	PushFollow(Follow._asc_key_in_table_index_clause_AND_bitmap_join_index_clause_COMMON14317);
    	    			        	        	asc_key();
    	    			        	        	PopFollow();
    	    			        	        	if (state.failed) return retval;

    	    			        	        }
    	    			        	        break;
    	    			        	    case 2 :
    	    			        	        // PLSQLALLV1.g:14220:13: desc_key
    	    			        	        {
    	    			        	        	PushFollow(Follow._desc_key_in_table_index_clause_AND_bitmap_join_index_clause_COMMON14321);
    	    			        	        	desc_key();
    	    			        	        	PopFollow();
    	    			        	        	if (state.failed) return retval;

    	    			        	        }
    	    			        	        break;

    	    			        	}


    	    			        }
    	    			        break;
    	    		        }

    	    		        if ( alt341 != 1 ) break;
    	    		    }

    	    		}
    	    		finally 
    	    		{
    	    		}


    	    	}

    	    	if ( state.backtracking == 0 )
    	    	{
    	    		{
    	    			
    	    					// The scope closes before RIGHT_PAREN is matched; if that match
    	    					// then fails, the scope has already been closed.
    	    					CloseSqlLinkScope();
    	    				
    	    		}
    	    	}
    	    	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_table_index_clause_AND_bitmap_join_index_clause_COMMON14331); if (state.failed) return retval;
    	    	// PLSQLALLV1.g:14229:10: ( index_properties_blank )?
    	    	int alt343 = 2;
    	    	try 
    	    	{
    	    	    int LA343_0 = input.LA(1);

    	    	    if ( (LA343_0 == REGULAR_ID) )
    	    	    {
    	    	        int LA343_1 = input.LA(2);

    	    	        // Index properties are optional and start with a REGULAR_ID whose text is
    	    	        // in this fixed, case-insensitive keyword set; for example "... (c)
    	    	        // TABLESPACE users" matches "tablespace" and reads the properties, while
    	    	        // an unlisted word ends the clause.
    	    	        if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sort") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "indextype") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "invisible") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "local") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nosort") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "visible") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "global") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "online") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reverse"))) )
    	    	        {
    	    	            alt343 = 1;
    	    	        }
    	    	    }
    	    	    else if ( (LA343_0 == PLSQL_RESERVED_COMPRESS || LA343_0 == PLSQL_RESERVED_NOCOMPRESS) )
    	    	    {
    	    	        // COMPRESS and NOCOMPRESS are reserved tokens, so they are recognised by
    	    	        // token type instead of by text.
    	    	        alt343 = 1;
    	    	    }
    	    	}
    	    	finally 
    	    	{
    	    	}

    	    	switch (alt343) 
    	    	{
    	    	    case 1 :
    	    	        // PLSQLALLV1.g:14229:12: index_properties_blank
    	    	        {
    	    	        	PushFollow(Follow._index_properties_blank_in_table_index_clause_AND_bitmap_join_index_clause_COMMON14334);
    	    	        	index_properties_blank();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;

    	    	        }
    	    	        break;

    	    	}

    	    }

    	    // Stop is the last token this rule consumed, which closes the return scope's span.
    	    retval.Stop = input.LT(-1);

    	    if ( state.backtracking == 0 )
    	    {
    	    	{
    	    		
    	    				// The table links are added last, after every column entry, and only
    	    				// outside backtracking; on a recognition error this step is skipped
    	    				// and the result holds only the columns read so far.
    	    				AddTableLinksToStatement(ref retval.tableIndexClause, plSqlMember);
    	    			
    	    	}
    	    }
    	}
        catch (RecognitionException re) 
    	{
    		// After recovery the partly filled retval is still returned, so the caller receives
    		// whatever tableIndexClause was collected before the error.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("table_index_clause_AND_bitmap_join_index_clause_COMMON", 325);

        }
        return retval;
    }
    // $ANTLR end "table_index_clause_AND_bitmap_join_index_clause_COMMON"
}
}
