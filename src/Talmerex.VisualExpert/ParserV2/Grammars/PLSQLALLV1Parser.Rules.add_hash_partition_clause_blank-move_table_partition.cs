/*
 * Recognises the optional tails of Oracle partition-maintenance statements with the ANTLR 3
 * runtime, as four rule methods of a partial parser class. Each method walks the shared token
 * stream in a fixed order. It first runs any required sub-rules. Then, for each optional clause,
 * it peeks at the upcoming tokens, decides whether the clause starts there, and calls the sub-rule
 * that consumes it. Keywords often arrive as plain identifier tokens, so many decisions compare
 * token text case-insensitively instead of token types. Every method stops early when the shared
 * state reports a failed match.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;

using Antlr;
using Antlr.Runtime;
			using IList 		= System.Collections.IList;
			using ArrayList 	= System.Collections.ArrayList;

			using IDictionary	= System.Collections.IDictionary;
			using Hashtable 	= System.Collections.Hashtable;



namespace	Talmerex.VisualExpert.ParserV2.Grammars
{
	
			using System.Collections.Generic;
			
	public  partial class PLSQLALLV1Parser : BaseParser
	{
	    // $ANTLR start "add_hash_partition_clause_blank"
	    // AS-PLSQL.g:329:1: add_hash_partition_clause_blank : ( partitioning_storage_clause_blank )? ( update_index_clauses )? ( parallel_clause )? ;
	    [GrammarRule("add_hash_partition_clause_blank")]
	    private void add_hash_partition_clause_blank()
	    {
	    	// Rule 103 can match no tokens at all, because all three clauses are optional. They
	    	// are tested in the fixed order storage, index update, parallel, so any subset may
	    	// appear, but only in that order.
	    	EnterRule("add_hash_partition_clause_blank", 103);
	    	// A RecognitionException thrown anywhere in the body is caught below and recovered
	    	// from, so the caller sees a normal return rather than an exception.
	    	try 
	    	{
	    	    // AS-PLSQL.g:330:2: ( ( partitioning_storage_clause_blank )? ( update_index_clauses )? ( parallel_clause )? )
	    	    // AS-PLSQL.g:331:2: ( partitioning_storage_clause_blank )? ( update_index_clauses )? ( parallel_clause )?
	    	    {
				    		// AS-PLSQL.g:331:2: ( partitioning_storage_clause_blank )?
				    		int alt53 = 2;
				    		    // The storage clause is taken only when the next token is an
				    		    // identifier spelled like one of its opening words, or a COMPRESS
				    		    // or NOCOMPRESS token. Any other token leaves alt53 at 2, and the
				    		    // clause is skipped without consuming input.
				    		    switch (input.LA(1)) 
				    		    {
				    		        case REGULAR_ID:
				    		        	{
				    		        	int LA53_1 = input.LA(2);
				    		        	
				    		        	// The text match ignores case, so TABLESPACE, tablespace
				    		        	// and Tablespace all select the storage clause.
				    		        	if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") ||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "inmemory") ||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "segment") ||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") ||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") ||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "column") ||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "row") ||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow"))) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")) 
				    		        	    {
				    		        	        alt53 = 1;
				    		        	    }
				    		        	}
				    		        	break;
				    		            // These two keywords have their own token types, so the
				    		            // token type alone selects the clause with no text
				    		            // comparison.
				    		            case PLSQL_RESERVED_COMPRESS:
				    		            case PLSQL_RESERVED_NOCOMPRESS:
				    		            	{
				    		            	alt53 = 1;
				    		            	}
				    		            	break;
				    		    }
				    		switch (alt53) 
				    		{
				    		    case 1:
				    		        // AS-PLSQL.g:0:0: partitioning_storage_clause_blank
				    		        {
				    		        	// The follow set pushed here tells error recovery which
				    		        	// tokens may legally come after this sub-rule. PopFollow
				    		        	// runs before any early return, so the follow stack stays
				    		        	// balanced on every path.
				    		        	PushFollow(Follow._partitioning_storage_clause_blank_in_add_hash_partition_clause_blank4433);
				    		        	partitioning_storage_clause_blank();
				    		        	PopFollow();
				    		        	// state.failed is set when a match fails while errors are
				    		        	// suppressed, for example during backtracking. Returning
				    		        	// at once leaves the later clauses unparsed, and the
				    		        	// finally block still calls LeaveRule.
				    		        	if (state.failed) return ;
				    		        
				    		        }
				    		        break;
				    		
				    		}

				    		// AS-PLSQL.g:332:2: ( update_index_clauses )?
				    		int alt54 = 2;
				    		    // An UPDATE token always starts the index-update clause. Otherwise
				    		    // the clause needs three identifier tokens in a row, the first
				    		    // reading invalidate. For example, invalidate followed by two
				    		    // identifier words selects it, while invalidate followed by a
				    		    // semicolon does not.
				    		    switch (input.LA(1)) 
				    		    {
				    		        case SQL92_RESERVED_UPDATE:
				    		        	{
				    		        	alt54 = 1;
				    		        	}
				    		        	break;
				    		        case REGULAR_ID:
				    		        	{
				    		        	    if (input.LA(2) == REGULAR_ID && input.LA(3) == REGULAR_ID)
				    		        	    {
				    		        	        int LA54_3 = input.LA(4);
				    		        	        // Only the first token's text is checked. The second
				    		        	        // and third tokens only need to be identifiers,
				    		        	        // whatever their spelling.
				    		        	        if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "invalidate"))
				    		        	        {
				    		        	            alt54 = 1;
				    		        	        }
				    		        	    }
				    		        	}
				    		        	break;
				    		    }
				    		switch (alt54) 
				    		{
				    		    case 1:
				    		        // AS-PLSQL.g:0:0: update_index_clauses
				    		        {
				    		        	PushFollow(Follow._update_index_clauses_in_add_hash_partition_clause_blank4436);
				    		        	update_index_clauses();
				    		        	PopFollow();
				    		        	if (state.failed) return ;
				    		        
				    		        }
				    		        break;
				    		
				    		}

				    		// AS-PLSQL.g:333:2: ( parallel_clause )?
				    		int alt55 = 2;
				    		// The parallel clause is decided in two steps. First, the current
				    		// token must be an identifier spelled noparallel, parallel, disable,
				    		// dependent or enable. Then the token after it decides which of those
				    		// spellings actually select the clause.
				    		if (input.LA(1) == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dependent")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")))
				    		{
				    		    int LA55_1 = input.LA(2);
				    		    // When another identifier follows, only parallel or noparallel
				    		    // selects the clause. Disable, enable and dependent pass the outer
				    		    // test but leave alt55 at 2, so those words are not consumed here.
				    		    if (LA55_1 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dependent")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")))
				    		    {
				    		        int LA55_2 = input.LA(3);
				    		        if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel"))
				    		        {
				    		            alt55 = 1;
				    		        }
				    		    }
				    		    else if ((LA55_1 == -1 || LA55_1 == SEMICOLON || LA55_1 == SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel")))
				    		    {
				    		        // This branch is reached when the word is last in the
				    		        // statement: the next token is end of input (-1), a semicolon
				    		        // or a slash. Parallel or noparallel is then taken alone, so
				    		        // PARALLEL; selects the clause.
				    		        alt55 = 1;
				    		    }
				    		    else if ((LA55_1 == 6 || LA55_1 == 33 || LA55_1 == LEFT_PAREN || LA55_1 == UNSIGNED_INTEGER) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel"))
				    		    {
				    		        // Only parallel may be followed by a left parenthesis or an
				    		        // unsigned integer. PARALLEL 4 selects the clause, while
				    		        // NOPARALLEL 4 does not.
				    		        alt55 = 1;
				    		    }
				    		}
				    		switch (alt55) 
				    		{
				    		    case 1:
				    		        // AS-PLSQL.g:0:0: parallel_clause
				    		        {
				    		        	PushFollow(Follow._parallel_clause_in_add_hash_partition_clause_blank4439);
				    		        	parallel_clause();
				    		        	PopFollow();
				    		        	if (state.failed) return ;
				    		        
				    		        }
				    		        break;
				    		
				    		}

	    	    }

	    	}
	    	catch (RecognitionException re) 
	    	{
	    		// ReportError records the problem. Recover then skips tokens until one that can
	    		// resynchronise the parse, guided by the follow sets pushed by callers, and the
	    		// rule returns as if it had finished.
	    		ReportError(re);
	    		Recover(input, re);
	    	}
	    	finally 
	    	{
	            // This runs on every exit, including the early returns after a failed sub-rule. It
	            // passes the same name and number as EnterRule, so the pair always stays matched.
	            LeaveRule("add_hash_partition_clause_blank", 103);
	        }
	    }
	    // $ANTLR end "add_hash_partition_clause_blank"

	    // $ANTLR start "add_range_partition_clause"
	    // AS-PLSQL.g:411:1: add_range_partition_clause : range_values_clause table_partition_description_blank ( LEFT_PAREN ( range_subpartition_desc | list_subpartition_desc | hash_subpartition_desc ) RIGHT_PAREN )? ( update_index_clauses )? ;
	    [GrammarRule("add_range_partition_clause")]
	    private void add_range_partition_clause()
	    {
	    	// Rule 104 requires a range values clause and then a partition description before
	    	// anything optional. A failure in either ends the rule at once.
	    	EnterRule("add_range_partition_clause", 104);
	    	try 
	    	{
	    	    // AS-PLSQL.g:412:2: ( range_values_clause table_partition_description_blank ( LEFT_PAREN ( range_subpartition_desc | list_subpartition_desc | hash_subpartition_desc ) RIGHT_PAREN )? ( update_index_clauses )? )
	    	    // AS-PLSQL.g:413:2: range_values_clause table_partition_description_blank ( LEFT_PAREN ( range_subpartition_desc | list_subpartition_desc | hash_subpartition_desc ) RIGHT_PAREN )? ( update_index_clauses )?
	    	    {
	    	    	// range_values_clause runs first, so the description parser below only ever
	    	    	// sees the tokens left after the values.
	    	    	PushFollow(Follow._range_values_clause_in_add_range_partition_clause4449);
	    	    	range_values_clause();
	    	    	PopFollow();
	    	    	if (state.failed) return ;
	    	    	PushFollow(Follow._table_partition_description_blank_in_add_range_partition_clause4451);
	    	    	table_partition_description_blank();
	    	    	PopFollow();
	    	    	if (state.failed) return ;
	    	    	// AS-PLSQL.g:414:2: ( LEFT_PAREN ( range_subpartition_desc | list_subpartition_desc | hash_subpartition_desc ) RIGHT_PAREN )?
	    	    	int alt57 = 2;
	    	    	int LA57_0 = input.LA(1);

	    	    	// A single left parenthesis commits the parser to the subpartition group.
	    	    	// After that, LEFT_PAREN, one description and RIGHT_PAREN must all match.
	    	    	if ( (LA57_0 == LEFT_PAREN) )
	    	    	{
	    	    	    alt57 = 1;
	    	    	}
	    	    	switch (alt57) 
	    	    	{
	    	    	    case 1:
	    	    	        // AS-PLSQL.g:415:2: LEFT_PAREN ( range_subpartition_desc | list_subpartition_desc | hash_subpartition_desc ) RIGHT_PAREN
	    	    	        {
	    	    	        	// If Match fails here, either the method returns through
	    	    	        	// state.failed or a mismatch exception reaches the catch block.
	    	    	        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_add_range_partition_clause4456); if (state.failed) return ;
	    	    	        	// AS-PLSQL.g:416:2: ( range_subpartition_desc | list_subpartition_desc | hash_subpartition_desc )
	    	    	        	int alt56 = 3;
	    	    	        	// dfa234 looks ahead to choose among the three subpartition
	    	    	        	// descriptions below, returning 1 for range, 2 for list or 3 for
	    	    	        	// hash.
	    	    	        	alt56 = dfa234.Predict(input);
	    	    	        	switch (alt56) 
	    	    	        	{
	    	    	        	    case 1:
	    	    	        	        // AS-PLSQL.g:417:2: range_subpartition_desc
	    	    	        	        {
	    	    	        	        	PushFollow(Follow._range_subpartition_desc_in_add_range_partition_clause4462);
	    	    	        	        	range_subpartition_desc();
	    	    	        	        	PopFollow();
	    	    	        	        	if (state.failed) return ;
	    	    	        	        
	    	    	        	        }
	    	    	        	        break;
	    	    	        	    case 2:
	    	    	        	        // AS-PLSQL.g:418:4: list_subpartition_desc
	    	    	        	        {
	    	    	        	        	PushFollow(Follow._list_subpartition_desc_in_add_range_partition_clause4467);
	    	    	        	        	list_subpartition_desc();
	    	    	        	        	PopFollow();
	    	    	        	        	if (state.failed) return ;
	    	    	        	        
	    	    	        	        }
	    	    	        	        break;
	    	    	        	    case 3:
	    	    	        	        // AS-PLSQL.g:419:4: hash_subpartition_desc
	    	    	        	        {
	    	    	        	        	PushFollow(Follow._hash_subpartition_desc_in_add_range_partition_clause4472);
	    	    	        	        	hash_subpartition_desc();
	    	    	        	        	PopFollow();
	    	    	        	        	if (state.failed) return ;
	    	    	        	        
	    	    	        	        }
	    	    	        	        break;
	    	    	        	
	    	    	        	}

	    	    	        	// The closing parenthesis is matched only after the chosen
	    	    	        	// description has consumed its tokens. A missing one is handled
	    	    	        	// like any other mismatch.
	    	    	        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_add_range_partition_clause4477); if (state.failed) return ;
	    	    	        
	    	    	    }
	    	    	        break;
	    	    	
	    	    	}

	    	    	// AS-PLSQL.g:420:10: ( update_index_clauses )?
	    	    	int alt58 = 2;
	    	    	// This is the same index-update test as in add_hash_partition_clause_blank.
	    	    	// This rule has no parallel clause, so it ends after this step.
	    	    	switch (input.LA(1)) 
	    	    	{
	    	    	    case SQL92_RESERVED_UPDATE:
	    	    	    	{
	    	    	    	alt58 = 1;
	    	    	    	}
	    	    	    	break;
	    	    	    case REGULAR_ID:
	    	    	    	{
	    	    	    	    if (input.LA(2) == REGULAR_ID && input.LA(3) == REGULAR_ID)
	    	    	    	    {
	    	    	    	        int LA58_3 = input.LA(4);
	    	    	    	        // The first of three identifiers must read invalidate. For
	    	    	    	        // example, invalidate then two identifier words is taken, but
	    	    	    	        // a single identifier is not.
	    	    	    	        if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "invalidate"))
	    	    	    	        {
	    	    	    	            alt58 = 1;
	    	    	    	        }
	    	    	    	    }
	    	    	    	}
	    	    	    	break;
	    	    	}
	    	    	switch (alt58) 
	    	    	{
	    	    	    case 1:
	    	    	        // AS-PLSQL.g:0:0: update_index_clauses
	    	    	        {
	    	    	        	PushFollow(Follow._update_index_clauses_in_add_range_partition_clause4482);
	    	    	        	update_index_clauses();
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
	    		Recover(input, re);
	    	}
	    	finally 
	    	{
	            // This is reached after normal completion, an early return or recovery alike.
	            LeaveRule("add_range_partition_clause", 104);
	        }
	    }
	    // $ANTLR end "add_range_partition_clause"

	    // $ANTLR start "move_table_subpartition"
	    // AS-PLSQL.g:1190:1: move_table_subpartition : move_key ( range_subpartition_desc | list_subpartition_desc | individual_hash_subparts ) ( update_index_clauses )? ( parallel_clause )? ;
	    [GrammarRule("move_table_subpartition")]
	    private void move_table_subpartition()
	    {
	    	// Rule 105 starts with move_key, then exactly one subpartition form, then the optional
	    	// index-update and parallel clauses in that order.
	    	EnterRule("move_table_subpartition", 105);
	    	try 
	    	{
	    	    // AS-PLSQL.g:1191:2: ( move_key ( range_subpartition_desc | list_subpartition_desc | individual_hash_subparts ) ( update_index_clauses )? ( parallel_clause )? )
	    	    // AS-PLSQL.g:1192:2: move_key ( range_subpartition_desc | list_subpartition_desc | individual_hash_subparts ) ( update_index_clauses )? ( parallel_clause )?
	    	    {
	    	    	// move_key must match before any prediction runs, so dfa237 below always
	    	    	// starts from the token after it.
	    	    	PushFollow(Follow._move_key_in_move_table_subpartition4493);
	    	    	move_key();
	    	    	PopFollow();
	    	    	if (state.failed) return ;
	    	    	// AS-PLSQL.g:1193:2: ( range_subpartition_desc | list_subpartition_desc | individual_hash_subparts )
	    	    	int alt61 = 3;
	    	    	// dfa237 picks the subpartition form: 1 for range, 2 for list, 3 for
	    	    	// individual hash subparts.
	    	    	alt61 = dfa237.Predict(input);
	    	    	switch (alt61) 
	    	    	{
	    	    	    case 1:
	    	    	        // AS-PLSQL.g:1194:2: range_subpartition_desc
	    	    	        {
	    	    	        	PushFollow(Follow._range_subpartition_desc_in_move_table_subpartition4497);
	    	    	        	range_subpartition_desc();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 2:
	    	    	        // AS-PLSQL.g:1195:4: list_subpartition_desc
	    	    	        {
	    	    	        	PushFollow(Follow._list_subpartition_desc_in_move_table_subpartition4501);
	    	    	        	list_subpartition_desc();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 3:
	    	    	        // AS-PLSQL.g:1196:4: individual_hash_subparts
	    	    	        {
	    	    	        	PushFollow(Follow._individual_hash_subparts_in_move_table_subpartition4505);
	    	    	        	individual_hash_subparts();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	
	    	    	}

	    	    	// AS-PLSQL.g:1197:2: ( update_index_clauses )?
	    	    	int alt62 = 2;
	    	    	// The index-update test runs on the tokens left after the subpartition form
	    	    	// has been consumed.
	    	    	switch (input.LA(1)) 
	    	    	{
	    	    	    case SQL92_RESERVED_UPDATE:
	    	    	    	{
	    	    	    	alt62 = 1;
	    	    	    	}
	    	    	    	break;
	    	    	    case REGULAR_ID:
	    	    	    	{
	    	    	    	    if (input.LA(2) == REGULAR_ID && input.LA(3) == REGULAR_ID)
	    	    	    	    {
	    	    	    	        int LA62_3 = input.LA(4);
	    	    	    	        if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "invalidate"))
	    	    	    	        {
	    	    	    	            alt62 = 1;
	    	    	    	        }
	    	    	    	    }
	    	    	    	}
	    	    	    	break;
	    	    	}
	    	    	switch (alt62) 
	    	    	{
	    	    	    case 1:
	    	    	        // AS-PLSQL.g:0:0: update_index_clauses
	    	    	        {
	    	    	        	PushFollow(Follow._update_index_clauses_in_move_table_subpartition4509);
	    	    	        	update_index_clauses();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	
	    	    	}

	    	    	// AS-PLSQL.g:1198:9: ( parallel_clause )?
	    	    	int alt63 = 2;
	    	    	// The outer filter here omits dependent, unlike
	    	    	// add_hash_partition_clause_blank. As there, only parallel or noparallel can
	    	    	// leave alt63 set to 1.
	    	    	if (input.LA(1) == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")))
	    	    	{
	    	    	    int LA63_1 = input.LA(2);
	    	    	    if (LA63_1 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")))
	    	    	    {
	    	    	        int LA63_2 = input.LA(3);
	    	    	        // When an identifier follows, the clause is chosen only if the current
	    	    	        // word is parallel or noparallel. Enable and disable are left for
	    	    	        // whatever follows.
	    	    	        if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel"))
	    	    	        {
	    	    	            alt63 = 1;
	    	    	        }
	    	    	    }
	    	    	    else if ((LA63_1 == -1 || LA63_1 == SEMICOLON || LA63_1 == SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel")))
	    	    	    {
	    	    	        alt63 = 1;
	    	    	    }
	    	    	    else if ((LA63_1 == 6 || LA63_1 == 33 || LA63_1 == LEFT_PAREN || LA63_1 == UNSIGNED_INTEGER) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel"))
	    	    	    {
	    	    	        // A number or a parenthesis after the word qualifies only for
	    	    	        // parallel, as in PARALLEL 8.
	    	    	        alt63 = 1;
	    	    	    }
	    	    	}
	    	    	switch (alt63) 
	    	    	{
	    	    	    case 1:
	    	    	        // AS-PLSQL.g:0:0: parallel_clause
	    	    	        {
	    	    	        	PushFollow(Follow._parallel_clause_in_move_table_subpartition4512);
	    	    	        	parallel_clause();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	
	    	    	}

	    	    
	    	    }

	    	}
	    	catch (RecognitionException re) 
	    	{
	    		// After recovery the rule returns normally, so the caller carries on parsing from
	    		// the resynchronised token.
	    		ReportError(re);
	    		Recover(input, re);
	    	}
	    	finally 
	    	{
	            LeaveRule("move_table_subpartition", 105);
	        }
	    }
	    // $ANTLR end "move_table_subpartition"

	    // $ANTLR start "move_table_partition"
	    // AS-PLSQL.g:1216:1: move_table_partition : move_key partition_extended_name ( mapping_key table_key )? table_partition_description_blank ( update_index_clauses )? ( parallel_clause )? ;
	    [GrammarRule("move_table_partition")]
	    private void move_table_partition()
	    {
	    	// Rule 106 moves a whole partition. It parses move_key, the partition name, an
	    	// optional mapping-table pair, a required description, then the same optional
	    	// index-update and parallel clauses.
	    	EnterRule("move_table_partition", 106);
	    	try 
	    	{
	    	    // AS-PLSQL.g:1217:2: ( move_key partition_extended_name ( mapping_key table_key )? table_partition_description_blank ( update_index_clauses )? ( parallel_clause )? )
	    	    // AS-PLSQL.g:1218:2: move_key partition_extended_name ( mapping_key table_key )? table_partition_description_blank ( update_index_clauses )? ( parallel_clause )?
	    	    {
	    	    	PushFollow(Follow._move_key_in_move_table_partition4524);
	    	    	move_key();
	    	    	PopFollow();
	    	    	if (state.failed) return ;
	    	    	// The partition name comes right after move_key, so a bad name stops the rule
	    	    	// before any optional part is tried.
	    	    	PushFollow(Follow._partition_extended_name_in_move_table_partition4526);
	    	    	partition_extended_name();
	    	    	PopFollow();
	    	    	if (state.failed) return ;
	    	    	// AS-PLSQL.g:1219:2: ( mapping_key table_key )?
	    	    	int alt64 = 2;
	    	    	// dfa240 decides whether the mapping_key table_key pair is present. 1 parses
	    	    	// both parts, and any other value skips straight to the description.
	    	    	alt64 = dfa240.Predict(input);
	    	    	switch (alt64) 
	    	    	{
	    	    	    case 1:
	    	    	        // AS-PLSQL.g:1220:2: mapping_key table_key
	    	    	        {
	    	    	        	PushFollow(Follow._mapping_key_in_move_table_partition4529);
	    	    	        	mapping_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        	PushFollow(Follow._table_key_in_move_table_partition4531);
	    	    	        	table_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	
	    	    	}

	    	    	// The description is required whether or not the mapping pair was parsed, and
	    	    	// it always follows that pair. This is why the pair is predicted before this
	    	    	// call.
	    	    	PushFollow(Follow._table_partition_description_blank_in_move_table_partition4535);
	    	    	table_partition_description_blank();
	    	    	PopFollow();
	    	    	if (state.failed) return ;
	    	    	// AS-PLSQL.g:1222:2: ( update_index_clauses )?
	    	    	int alt65 = 2;
	    	    	// The index-update test uses the tokens left after the description. UPDATE, or
	    	    	// invalidate followed by two identifiers, selects it.
	    	    	switch (input.LA(1)) 
	    	    	{
	    	    	    case SQL92_RESERVED_UPDATE:
	    	    	    	{
	    	    	    	alt65 = 1;
	    	    	    	}
	    	    	    	break;
	    	    	    case REGULAR_ID:
	    	    	    	{
	    	    	    	    if (input.LA(2) == REGULAR_ID && input.LA(3) == REGULAR_ID)
	    	    	    	    {
	    	    	    	        int LA65_3 = input.LA(4);
	    	    	    	        if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "invalidate"))
	    	    	    	        {
	    	    	    	            alt65 = 1;
	    	    	    	        }
	    	    	    	    }
	    	    	    	}
	    	    	    	break;
	    	    	}
	    	    	switch (alt65) 
	    	    	{
	    	    	    case 1:
	    	    	        // AS-PLSQL.g:0:0: update_index_clauses
	    	    	        {
	    	    	        	PushFollow(Follow._update_index_clauses_in_move_table_partition4538);
	    	    	        	update_index_clauses();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	
	    	    	}

	    	    	// AS-PLSQL.g:1223:2: ( parallel_clause )?
	    	    	int alt66 = 2;
	    	    	// This parallel test has the same filter as in move_table_subpartition:
	    	    	// dependent is not among the outer words, and only parallel or noparallel can
	    	    	// select the clause.
	    	    	if (input.LA(1) == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")))
	    	    	{
	    	    	    int LA66_1 = input.LA(2);
	    	    	    if (LA66_1 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")))
	    	    	    {
	    	    	        int LA66_2 = input.LA(3);
	    	    	        if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel"))
	    	    	        {
	    	    	            alt66 = 1;
	    	    	        }
	    	    	    }
	    	    	    else if ((LA66_1 == -1 || LA66_1 == SEMICOLON || LA66_1 == SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel")))
	    	    	    {
	    	    	        alt66 = 1;
	    	    	    }
	    	    	    else if ((LA66_1 == 6 || LA66_1 == 33 || LA66_1 == LEFT_PAREN || LA66_1 == UNSIGNED_INTEGER) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel"))
	    	    	    {
	    	    	        // A parenthesis or integer after the word is accepted only for
	    	    	        // parallel, as in PARALLEL (DEGREE 2).
	    	    	        alt66 = 1;
	    	    	    }
	    	    	}
	    	    	switch (alt66) 
	    	    	{
	    	    	    case 1:
	    	    	        // AS-PLSQL.g:0:0: parallel_clause
	    	    	        {
	    	    	        	PushFollow(Follow._parallel_clause_in_move_table_partition4541);
	    	    	        	parallel_clause();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	
	    	    	}

	    	    
	    	    }

	    	}
	    	catch (RecognitionException re) 
	    	{
	    		// Both report and recover happen here rather than in the caller, so a bad clause
	    		// costs only the skipped tokens.
	    		ReportError(re);
	    		Recover(input, re);
	    	}
	    	finally 
	    	{
	            // Closes the rule with the same name and number given to EnterRule.
	            LeaveRule("move_table_partition", 106);
	        }
	    }
	    // $ANTLR end "move_table_partition"

	}
}
