/*
 * Recognises the property options of an ALTER TABLE statement as a set of recursive-descent rules:
 * renaming a table, index-organized table clauses, overflow and mapping-table clauses, and extent
 * allocation. Each rule chooses its path by looking ahead at token types, and for REGULAR_ID
 * tokens it also compares the token text case-insensitively, so keywords such as "rename" or
 * "overflow" are matched by spelling. All rules share the parser's input stream, follow-set stack
 * and state. When state.backtracking is above zero, a mismatch sets state.failed and returns, so
 * every caller checks state.failed after each sub-rule. Outside backtracking, a
 * RecognitionException is reported and recovered from inside the rule, which then returns
 * normally.
 */
using System; using Antlr.Runtime; using IList 		= System.Collections.IList; using ArrayList 	= System.Collections.ArrayList; using List 		= System.Collections.Generic.List<object>; using Hashtable	= System.Collections.Hashtable; using System.Collections.Generic; using System.Collections; using System.Linq; using System.CodeDom.Compiler;
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class PLSQLALLV1Parser : BaseParser
{
    /// <summary>
    /// Parses either "rename to &lt;name&gt;" or one or more alter_table_properties_part items. The
    /// choice depends only on the first token; after that, each repetition of the properties loop
    /// is guarded by a speculative parse.
    /// </summary>
    [GrammarRule("alter_table_properties_options")]
    private void alter_table_properties_options()
    {
        // EnterRule and LeaveRule take the same rule name and number, and the finally block makes
        // sure LeaveRule runs on every exit, including the early returns on state.failed.
        EnterRule("alter_table_properties_options", 173);
        try
        {
            // PLSQL.g:1422:2: ( rename_key to_key new_table_name | ( alter_table_properties_part )+ )
            {
            int alt374 = 2;
            try 
            {
            	// Only the type of the first token decides the first split. For REGULAR_ID, the
            	// outcome then depends on that token's text.
            	int LA374_0 = input.LA(1);

            	if ((LA374_0 == REGULAR_ID))
            	{
            	    int LA374_1 = input.LA(2);

            	    // "rename" is tested before the property keyword list. A REGULAR_ID whose text
            	    // matches neither goes to the no-viable-alternative branch, so an unknown word
            	    // never reaches the loop.
            	    if ((input.LT(1).getText().equalsIgnoreCase("rename")))
            	    {
            	        alt374 = 1;
            	    }
            	    else if ((input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("opaque") || input.LT(1).getText().equalsIgnoreCase("allocate") ||
            	              input.LT(1).getText().equalsIgnoreCase("nominimize") || input.LT(1).getText().equalsIgnoreCase("deallocate") || input.LT(1).getText().equalsIgnoreCase("compute") ||
            	              input.LT(1).getText().equalsIgnoreCase("row") || input.LT(1).getText().equalsIgnoreCase("initrans") || input.LT(1).getText().equalsIgnoreCase("no") ||
            	              input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("add") ||
            	              input.LT(1).getText().equalsIgnoreCase("usage") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging") || input.LT(1).getText().equalsIgnoreCase("cache") ||
            	              input.LT(1).getText().equalsIgnoreCase("result_cache") || input.LT(1).getText().equalsIgnoreCase("minimize") || input.LT(1).getText().equalsIgnoreCase("monitoring") ||
            	              input.LT(1).getText().equalsIgnoreCase("nocache") || input.LT(1).getText().equalsIgnoreCase("id") || input.LT(1).getText().equalsIgnoreCase("nologging") ||
            	              input.LT(1).getText().equalsIgnoreCase("upgrade") || input.LT(1).getText().equalsIgnoreCase("maxtrans") || input.LT(1).getText().equalsIgnoreCase("parallel") ||
            	              input.LT(1).getText().equalsIgnoreCase("pctused") || input.LT(1).getText().equalsIgnoreCase("flashback") || input.LT(1).getText().equalsIgnoreCase("column") ||
            	              input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("pctfree")))
            	    {
            	        alt374 = 2;
            	    }
            	    else 
            	    {
            	        // While speculating, the rule does not throw; it flags the failure and
            	        // returns so the enclosing predicate can try another path.
            	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        NoViableAltException nvae_d374s1 =
            	            new NoViableAltException("", 374, 1, input);

            	        throw nvae_d374s1;
            	    }
            	}
            	else if ((LA374_0 == PLSQL_RESERVED_COMPRESS || LA374_0 == PLSQL_RESERVED_NOCOMPRESS || LA374_0 == SQL92_RESERVED_DROP))
            	{
            	    // These reserved tokens have their own token types rather than REGULAR_ID, so
            	    // no text check is needed to route them to the properties loop.
            	    alt374 = 2;
            	}
            	else 
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    NoViableAltException nvae_d374s0 =
            	        new NoViableAltException("", 374, 0, input);

            	    throw nvae_d374s0;
            	}
            }
            finally 
            {
            	// do nothing
            }
            switch (alt374) 
            {
            	case 1 :
            	    // PLSQL.g:1423:3: rename_key to_key new_table_name
            	    {
            	    	// The follow set pushed here is what Recover uses to resynchronise if a
            	    	// sub-rule fails. It must be popped straight after the call so the stack
            	    	// stays balanced.
            	    	PushFollow(Follow._rename_key_in_alter_table_properties_options6575);
            	    	rename_key();
            	    	PopFollow();
            	    	// A failed sub-rule during backtracking leaves state.failed set, and this
            	    	// rule stops at once without consuming more input.
            	    	if (state.failed) return ;
            	    	PushFollow(Follow._to_key_in_alter_table_properties_options6577);
            	    	to_key();
            	    	PopFollow();
            	    	if (state.failed) return ;
            	    	PushFollow(Follow._new_table_name_in_alter_table_properties_options6579);
            	    	new_table_name();
            	    	PopFollow();
            	    	if (state.failed) return ;

            	    }
            	    break;
            	case 2 :
            	    // PLSQL.g:1424:4: ( alter_table_properties_part )+
            	    {
            	    // Counts the parts parsed so far. The rule requires at least one, because a
            	    // loop that ends with cnt375 at zero raises EarlyExitException.
            	    int cnt375 = 0;
            	    try 
            	    {
            	    	while (true)
            	    	{
            	    	    // 2 means "leave the loop"; it stays 2 unless one of the guarded
            	    	    // branches below selects another part.
            	    	    int alt375 = 2;
            	    	    try 
            	    	    {
            	    	    	int LA375_0 = input.LA(1);

            	    	    	if ((LA375_0 == REGULAR_ID))
            	    	    	{
            	    	    	    int LA375_2 = input.LA(2);

            	    	    	    // A keyword match alone is not enough: synpred85 must also
            	    	    	    // succeed when run speculatively on the upcoming tokens. If it
            	    	    	    // fails, alt375 stays 2 and the loop ends instead of reporting
            	    	    	    // an error.
            	    	    	    if (((input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("opaque") || input.LT(1).getText().equalsIgnoreCase("allocate") ||
            	    	    	          input.LT(1).getText().equalsIgnoreCase("nominimize") || input.LT(1).getText().equalsIgnoreCase("deallocate") || input.LT(1).getText().equalsIgnoreCase("compute") ||
            	    	    	          input.LT(1).getText().equalsIgnoreCase("row") || input.LT(1).getText().equalsIgnoreCase("initrans") || input.LT(1).getText().equalsIgnoreCase("no") ||
            	    	    	          input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("add") ||
            	    	    	          input.LT(1).getText().equalsIgnoreCase("usage") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging") || input.LT(1).getText().equalsIgnoreCase("cache") ||
            	    	    	          input.LT(1).getText().equalsIgnoreCase("result_cache") || input.LT(1).getText().equalsIgnoreCase("minimize") || input.LT(1).getText().equalsIgnoreCase("monitoring") ||
            	    	    	          input.LT(1).getText().equalsIgnoreCase("nocache") || input.LT(1).getText().equalsIgnoreCase("id") || input.LT(1).getText().equalsIgnoreCase("nologging") ||
            	    	    	          input.LT(1).getText().equalsIgnoreCase("upgrade") || input.LT(1).getText().equalsIgnoreCase("maxtrans") || input.LT(1).getText().equalsIgnoreCase("parallel") ||
            	    	    	          input.LT(1).getText().equalsIgnoreCase("pctused") || input.LT(1).getText().equalsIgnoreCase("flashback") || input.LT(1).getText().equalsIgnoreCase("column") ||
            	    	    	          input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("pctfree")) &&
            	    	    	         (input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("opaque") || input.LT(1).getText().equalsIgnoreCase("allocate") ||
            	    	    	          input.LT(1).getText().equalsIgnoreCase("nominimize") || input.LT(1).getText().equalsIgnoreCase("deallocate") || input.LT(1).getText().equalsIgnoreCase("compute") ||
            	    	    	          input.LT(1).getText().equalsIgnoreCase("row") || input.LT(1).getText().equalsIgnoreCase("initrans") || input.LT(1).getText().equalsIgnoreCase("no") ||
            	    	    	          input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("add") ||
            	    	    	          input.LT(1).getText().equalsIgnoreCase("usage") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging") || input.LT(1).getText().equalsIgnoreCase("cache") ||
            	    	    	          input.LT(1).getText().equalsIgnoreCase("result_cache") || input.LT(1).getText().equalsIgnoreCase("minimize") || input.LT(1).getText().equalsIgnoreCase("monitoring") ||
            	    	    	          input.LT(1).getText().equalsIgnoreCase("nocache") || input.LT(1).getText().equalsIgnoreCase("id") || input.LT(1).getText().equalsIgnoreCase("nologging") ||
            	    	    	          input.LT(1).getText().equalsIgnoreCase("upgrade") || input.LT(1).getText().equalsIgnoreCase("maxtrans") || input.LT(1).getText().equalsIgnoreCase("parallel") ||
            	    	    	          input.LT(1).getText().equalsIgnoreCase("pctused") || input.LT(1).getText().equalsIgnoreCase("flashback") || input.LT(1).getText().equalsIgnoreCase("column") ||
            	    	    	          input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("pctfree")) &&
            	    	    	         EvaluatePredicate(synpred85_PLSQLALLV1_fragment)))
            	    	    	    {
            	    	    	        alt375 = 1;
            	    	    	    }


            	    	    	}
            	    	    	else if ((LA375_0 == PLSQL_RESERVED_COMPRESS))
            	    	    	{
            	    	    	    // COMPRESS needs no text check; only the speculative predicate
            	    	    	    // decides whether another part follows.
            	    	    	    int LA375_3 = input.LA(2);

            	    	    	    if ((EvaluatePredicate(synpred85_PLSQLALLV1_fragment)))
            	    	    	    {
            	    	    	        alt375 = 1;
            	    	    	    }


            	    	    	}
            	    	    	else if ((LA375_0 == PLSQL_RESERVED_NOCOMPRESS))
            	    	    	{
            	    	    	    int LA375_4 = input.LA(2);

            	    	    	    if ((EvaluatePredicate(synpred85_PLSQLALLV1_fragment)))
            	    	    	    {
            	    	    	        alt375 = 1;
            	    	    	    }


            	    	    	}
            	    	    	else if ((LA375_0 == SQL92_RESERVED_DROP && EvaluatePredicate(synpred85_PLSQLALLV1_fragment)))
            	    	    	{
            	    	    	    // DROP folds the type test and the predicate into one
            	    	    	    // condition. For example, a DROP that synpred85 rejects ends
            	    	    	    // the loop after the parts already read.
            	    	    	    alt375 = 1;
            	    	    	}


            	    	    }
            	    	    finally 
            	    	    {
            	    	    	// do nothing
            	    	    }
            	    	    switch (alt375) 
            	    	    {
            	    	    case 1 :
            	    	        // PLSQL.g:1424:4: alter_table_properties_part
            	    	        {
            	    	        	PushFollow(Follow._alter_table_properties_part_in_alter_table_properties_options6594);
            	    	        	// Each successful pass consumes one property part, so
            	    	        	// "nologging nocache" takes two iterations and leaves cnt375
            	    	        	// at 2.
            	    	        	alter_table_properties_part();
            	    	        	PopFollow();
            	    	        	if (state.failed) return ;

            	    	        }
            	    	        break;

            	    	    default:
            	    	        // Once at least one part has been read, an unmatched token simply
            	    	        // ends the rule. The finally block still calls LeaveRule.
            	    	        if (cnt375 >= 1)
            	    	            return ;

            	    	        if (state.backtracking > 0) {state.failed = true; return ;}
            	    	        // This is reachable even though the outer decision already saw a
            	    	        // property keyword, because synpred85 can still reject the first
            	    	        // part.
            	    	        EarlyExitException eee = new EarlyExitException(373, input);
            	    	        throw eee;
            	    	    }
            	    	    cnt375++;
            	    	}

            	    }
            	    finally 
            	    {
            	    	// do nothing
            	    }
            	    }

            }

            }

        }
        catch (RecognitionException re)
        {
            // After reporting the error, Recover skips tokens using the pushed follow sets. The
            // method then returns as if it had succeeded, so callers see no exception.
            ReportError(re);
            Recover(input,re);
        }
        finally 
        {
        	LeaveRule("alter_table_properties_options", 173);
        }
        return ;
    }

    /// <summary>
    /// Delegates entirely to tableview_name. It only gives the target of RENAME TO its own rule
    /// entry.
    /// </summary>
    [GrammarRule("new_table_name")]
    private void new_table_name()
    {
        EnterRule("new_table_name", 174);
        try
        {
            // PLSQL.g:1434:2: ( tableview_name )
            // PLSQL.g:1435:2: tableview_name
            {
            	PushFollow(Follow._tableview_name_in_new_table_name6607);
            	tableview_name();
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
        	LeaveRule("new_table_name", 174);
        }
        return ;
    }

    /// <summary>
    /// Chooses among four index-organized table alternatives using the first token's text and, for
    /// some words, the type of the second token.
    /// </summary>
    [GrammarRule("alter_iot_clauses")]
    private void alter_iot_clauses()
    {
        EnterRule("alter_iot_clauses", 175);
        try
        {
            // PLSQL.g:1436:2: ( index_org_table_clause_blank | alter_overflow_clause | alter_mapping_table_clauses | coalesce_key )
            int alt376 = 4;
            try 
            {
            	int LA376_0 = input.LA(1);

            	if ((LA376_0 == REGULAR_ID))
            	{
            	    // The second token's type is what separates words that can start more than one
            	    // alternative, such as "mapping", "add" and "overflow".
            	    int LA376_1 = input.LA(2);

            	    // "mapping" followed by a TABLE token selects the mapping-table clauses.
            	    // "mapping" followed by anything else falls through to alternative 1 below.
            	    if ((LA376_1 == SQL92_RESERVED_TABLE && input.LT(1).getText().equalsIgnoreCase("mapping")))
            	    {
            	        alt376 = 3;
            	    }
            	    else if ((LA376_1 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("add") || input.LT(1).getText().equalsIgnoreCase("overflow"))))
            	    {
            	        // "overflow" or "add" followed by another REGULAR_ID goes to the overflow
            	        // clause. "overflow" before any other token type drops to alternative 1,
            	        // but "add" before a non-REGULAR_ID matches no branch and raises
            	        // NoViableAltException.
            	        alt376 = 2;
            	    }
            	    else if (((input.LT(1).getText().equalsIgnoreCase("including") || input.LT(1).getText().equalsIgnoreCase("nomapping") || input.LT(1).getText().equalsIgnoreCase("overflow") || input.LT(1).getText().equalsIgnoreCase("pctthreshold")) || input.LT(1).getText().equalsIgnoreCase("mapping")))
            	    {
            	        // These words, plus the COMPRESS and NOCOMPRESS tokens below, begin
            	        // index_org_table_clause_blank. Because this branch is checked after the
            	        // two above, it only sees the cases they did not claim.
            	        alt376 = 1;
            	    }
            	    else if ((input.LT(1).getText().equalsIgnoreCase("coalesce")))
            	    {
            	        // "coalesce" is tested last. Its branch is only reached when the word is
            	        // not one of the earlier ones.
            	        alt376 = 4;
            	    }
            	    else 
            	    {
            	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        NoViableAltException nvae_d376s1 =
            	            new NoViableAltException("", 375, 1, input);

            	        throw nvae_d376s1;
            	    }
            	}
            	else if ((LA376_0 == PLSQL_RESERVED_COMPRESS || LA376_0 == PLSQL_RESERVED_NOCOMPRESS))
            	{
            	    // Reserved COMPRESS and NOCOMPRESS tokens skip the text tests and go straight
            	    // to the index-organized table clause.
            	    alt376 = 1;
            	}
            	else 
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    NoViableAltException nvae_d376s0 =
            	        new NoViableAltException("", 375, 0, input);

            	    throw nvae_d376s0;
            	}
            }
            finally 
            {
            	// do nothing
            }
            // At most one branch runs, so this rule consumes exactly one index-organized table
            // clause.
            switch (alt376) 
            {
            	case 1 :
            	    // PLSQL.g:1436:4: index_org_table_clause_blank
            	    {
            	    	PushFollow(Follow._index_org_table_clause_blank_in_alter_iot_clauses6617);
            	    	index_org_table_clause_blank();
            	    	PopFollow();
            	    	if (state.failed) return ;

            	    }
            	    break;
            	case 2 :
            	    // PLSQL.g:1437:5: alter_overflow_clause
            	    {
            	    	PushFollow(Follow._alter_overflow_clause_in_alter_iot_clauses6621);
            	    	alter_overflow_clause();
            	    	PopFollow();
            	    	if (state.failed) return ;

            	    }
            	    break;
            	case 3 :
            	    // PLSQL.g:1438:4: alter_mapping_table_clauses
            	    {
            	    	PushFollow(Follow._alter_mapping_table_clauses_in_alter_iot_clauses6625);
            	    	alter_mapping_table_clauses();
            	    	PopFollow();
            	    	if (state.failed) return ;

            	    }
            	    break;
            	case 4 :
            	    // PLSQL.g:1439:4: coalesce_key
            	    {
            	    	PushFollow(Follow._coalesce_key_in_alter_iot_clauses6629);
            	    	coalesce_key();
            	    	PopFollow();
            	    	if (state.failed) return ;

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
        	LeaveRule("alter_iot_clauses", 175);
        }
        return ;
    }

    /// <summary>
    /// Parses "mapping table" followed by exactly one allocate or deallocate clause. Both keywords
    /// are consumed before the choice is made.
    /// </summary>
    [GrammarRule("alter_mapping_table_clauses")]
    private void alter_mapping_table_clauses()
    {
        EnterRule("alter_mapping_table_clauses", 176);
        try
        {
            // PLSQL.g:1441:2: ( mapping_key table_key ( allocate_extent_clause | deallocate_unused_clause ) )
            // PLSQL.g:1442:2: mapping_key table_key ( allocate_extent_clause | deallocate_unused_clause )
            {
            	PushFollow(Follow._mapping_key_in_alter_mapping_table_clauses6638);
            	mapping_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._table_key_in_alter_mapping_table_clauses6640);
            	table_key();
            	PopFollow();
            	if (state.failed) return ;
            	// PLSQL.g:1443:2: ( allocate_extent_clause | deallocate_unused_clause )
            	int alt377 = 2;
            	try 
            	{
            		int LA377_0 = input.LA(1);

            		// The first token must be a REGULAR_ID spelled "allocate" or "deallocate". Any
            		// other token is rejected here, with decision state 0.
            		if ((LA377_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("allocate") || input.LT(1).getText().equalsIgnoreCase("deallocate"))))
            		{
            		    int LA377_1 = input.LA(2);

            		    // The type of the second token must also be REGULAR_ID. The text test
            		    // repeats LT(1), so it checks the same first word again rather than the
            		    // second one.
            		    if ((LA377_1 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("allocate") || input.LT(1).getText().equalsIgnoreCase("deallocate"))))
            		    {
            		        int LA377_3 = input.LA(3);

            		        // The final choice rests on the first word alone. For example,
            		        // "DEALLOCATE ..." sets alt377 to 2.
            		        if ((input.LT(1).getText().equalsIgnoreCase("allocate")))
            		        {
            		            alt377 = 1;
            		        }
            		        else if ((input.LT(1).getText().equalsIgnoreCase("deallocate")))
            		        {
            		            alt377 = 2;
            		        }
            		        else 
            		        {
            		            if ( state.backtracking > 0 ) {state.failed = true; return ;}
            		            NoViableAltException nvae_d377s3 =
            		                new NoViableAltException("", 376, 2, input);

            		            throw nvae_d377s3;
            		        }
            		    }
            		    else 
            		    {
            		        // Reached when the first word matched but the token after it is not a
            		        // REGULAR_ID. The state number 1 in the exception marks this point.
            		        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            		        NoViableAltException nvae_d377s1 =
            		            new NoViableAltException("", 376, 1, input);

            		        throw nvae_d377s1;
            		    }
            		}
            		else 
            		{
            		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            		    NoViableAltException nvae_d377s0 =
            		        new NoViableAltException("", 376, 0, input);

            		    throw nvae_d377s0;
            		}
            	}
            	finally 
            	{
            		// do nothing
            	}
            	switch (alt377) 
            	{
            		case 1 :
            		    // PLSQL.g:1443:3: allocate_extent_clause
            		    {
            		    	// The clause rule consumes its own leading keyword, so nothing is
            		    	// consumed here before the call.
            		    	PushFollow(Follow._allocate_extent_clause_in_alter_mapping_table_clauses6643);
            		    	allocate_extent_clause();
            		    	PopFollow();
            		    	if (state.failed) return ;

            		    }
            		    break;
            		case 2 :
            		    // PLSQL.g:1443:28: deallocate_unused_clause
            		    {
            		    	PushFollow(Follow._deallocate_unused_clause_in_alter_mapping_table_clauses6647);
            		    	deallocate_unused_clause();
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
        	LeaveRule("alter_mapping_table_clauses", 176);
        }
        return ;
    }

    /// <summary>
    /// Parses either an add-overflow clause or "overflow" followed by one or more overflow options.
    /// The decision needs two REGULAR_ID tokens before it commits.
    /// </summary>
    [GrammarRule("alter_overflow_clause")]
    private void alter_overflow_clause()
    {
        EnterRule("alter_overflow_clause", 177);
        try
        {
            // PLSQL.g:1445:2: ( add_overflow_clause | overflow_key alter_overflow_clause_options )
            int alt378 = 2;
            try 
            {
            	int LA378_0 = input.LA(1);

            	// Both alternatives start with a REGULAR_ID spelled "add" or "overflow". Anything
            	// else fails at decision state 0.
            	if ((LA378_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("add") || input.LT(1).getText().equalsIgnoreCase("overflow"))))
            	{
            	    int LA378_1 = input.LA(2);

            	    // The second token must also be a REGULAR_ID; the text test here is again on
            	    // LT(1). So "overflow" followed by a token of another type is rejected at
            	    // state 1.
            	    if ((LA378_1 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("add") || input.LT(1).getText().equalsIgnoreCase("overflow"))))
            	    {
            	        int LA378_2 = input.LA(3);

            	        // "add" selects add_overflow_clause, which consumes the keyword itself.
            	        // "overflow" selects the branch that reads the keyword through
            	        // overflow_key.
            	        if ((input.LT(1).getText().equalsIgnoreCase("add")))
            	        {
            	            alt378 = 1;
            	        }
            	        else if ((input.LT(1).getText().equalsIgnoreCase("overflow")))
            	        {
            	            alt378 = 2;
            	        }
            	        else 
            	        {
            	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	            NoViableAltException nvae_d378s2 =
            	                new NoViableAltException("", 377, 2, input);

            	            throw nvae_d378s2;
            	        }
            	    }
            	    else 
            	    {
            	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        NoViableAltException nvae_d378s1 =
            	            new NoViableAltException("", 377, 1, input);

            	        throw nvae_d378s1;
            	    }
            	}
            	else 
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    NoViableAltException nvae_d378s0 =
            	        new NoViableAltException("", 377, 0, input);

            	    throw nvae_d378s0;
            	}
            }
            finally 
            {
            	// do nothing
            }
            switch (alt378) 
            {
            	case 1 :
            	    // PLSQL.g:1445:4: add_overflow_clause
            	    {
            	    	PushFollow(Follow._add_overflow_clause_in_alter_overflow_clause6657);
            	    	add_overflow_clause();
            	    	PopFollow();
            	    	if (state.failed) return ;

            	    }
            	    break;
            	case 2 :
            	    // PLSQL.g:1446:4: overflow_key alter_overflow_clause_options
            	    {
            	    	// overflow_key has to consume the keyword before the options rule runs,
            	    	// because that rule expects to start at the first option.
            	    	PushFollow(Follow._overflow_key_in_alter_overflow_clause6661);
            	    	overflow_key();
            	    	PopFollow();
            	    	if (state.failed) return ;
            	    	PushFollow(Follow._alter_overflow_clause_options_in_alter_overflow_clause6663);
            	    	alter_overflow_clause_options();
            	    	PopFollow();
            	    	if (state.failed) return ;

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
        	LeaveRule("alter_overflow_clause", 177);
        }
        return ;
    }

    /// <summary>
    /// Reads one or more overflow options in any order and with repeats, such as segment
    /// attributes, extent allocation, shrink or deallocate clauses, until the lookahead no longer
    /// starts one.
    /// </summary>
    [GrammarRule("alter_overflow_clause_options")]
    private void alter_overflow_clause_options()
    {
        EnterRule("alter_overflow_clause_options", 178);
        try
        {
            // PLSQL.g:1448:2: ( ( segment_attributes_clause | allocate_extent_clause | shrink_clause | deallocate_unused_clause )+ )
            // PLSQL.g:1449:2: ( segment_attributes_clause | allocate_extent_clause | shrink_clause | deallocate_unused_clause )+
            {
            // PLSQL.g:1449:2: ( segment_attributes_clause | allocate_extent_clause | shrink_clause | deallocate_unused_clause )+
            int cnt379 = 0;
            try 
            {
            	while (true)
            	{
            	    // Any prediction outside 1–4 ends the loop in the default branch.
            	    int alt379 = 5;
            	    try 
            	    {
            	    	// The choice here comes from the dfa378 prediction object rather than
            	    	// inline token tests.
            	    	alt379 = dfa378.Predict(input);
            	    }
            	    catch (NoViableAltException)
            	    {
            	    	// A prediction failure is rethrown unchanged and reaches this rule's
            	    	// RecognitionException handler, which reports it and recovers.
            	    	throw;
            	    }
            	    switch (alt379) 
            		{
            			// Each case consumes one option and then goes round the loop again. For
            			// example, "allocate extent deallocate unused" runs case 2 and then case
            			// 4.
            			case 1 :
            			    // PLSQL.g:1449:4: segment_attributes_clause
            			    {
            			    	PushFollow(Follow._segment_attributes_clause_in_alter_overflow_clause_options6674);
            			    	segment_attributes_clause();
            			    	PopFollow();
            			    	if (state.failed) return ;

            			    }
            			    break;
            			case 2 :
            			    // PLSQL.g:1450:4: allocate_extent_clause
            			    {
            			    	PushFollow(Follow._allocate_extent_clause_in_alter_overflow_clause_options6678);
            			    	allocate_extent_clause();
            			    	PopFollow();
            			    	if (state.failed) return ;

            			    }
            			    break;
            			case 3 :
            			    // PLSQL.g:1451:4: shrink_clause
            			    {
            			    	PushFollow(Follow._shrink_clause_in_alter_overflow_clause_options6682);
            			    	shrink_clause();
            			    	PopFollow();
            			    	if (state.failed) return ;

            			    }
            			    break;
            			case 4 :
            			    // PLSQL.g:1452:4: deallocate_unused_clause
            			    {
            			    	PushFollow(Follow._deallocate_unused_clause_in_alter_overflow_clause_options6686);
            			    	deallocate_unused_clause();
            			    	PopFollow();
            			    	if (state.failed) return ;

            			    }
            			    break;

            			default:
            			    // A loop that has read at least one option ends quietly; an empty one
            			    // is an error, or a flagged failure while backtracking.
            			    if (cnt379 >= 1)
            			        return ;

            			    if (state.backtracking > 0) {state.failed = true; return ;}
            			    EarlyExitException eee = new EarlyExitException(378, input);
            			    throw eee;
            	    }
            	    cnt379++;
            	}

            }
            finally 
            {
            	// do nothing
            }


            }

        }
        catch (RecognitionException re)
        {
            // Errors from any option, including a rethrown prediction failure, are reported and
            // recovered from here, so the caller continues normally.
            ReportError(re);
            Recover(input,re);
        }
        finally 
        {
        	LeaveRule("alter_overflow_clause_options", 178);
        }
        return ;
    }

    /// <summary>
    /// Parses "allocate extent" with an optional parenthesised option list. The only thing that
    /// triggers the options is a LEFT_PAREN right after the two keywords.
    /// </summary>
    [GrammarRule("allocate_extent_clause")]
    private void allocate_extent_clause()
    {
        EnterRule("allocate_extent_clause", 179);
        try
        {
            // PLSQL.g:1456:2: ( allocate_key extent_key ( allocate_extent_clause_options )? )
            // PLSQL.g:1457:2: allocate_key extent_key ( allocate_extent_clause_options )?
            {
            	// Both keywords must be present. If either fails while backtracking, the rule
            	// returns before it looks for options.
            	PushFollow(Follow._allocate_key_in_allocate_extent_clause6699);
            	allocate_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._extent_key_in_allocate_extent_clause6701);
            	extent_key();
            	PopFollow();
            	if (state.failed) return ;
            	// PLSQL.g:1458:2: ( allocate_extent_clause_options )?
            	int alt380 = 2;
            	try 
            	{
            		int LA380_0 = input.LA(1);

            		// Any token other than LEFT_PAREN leaves alt380 at 2, so nothing more is
            		// consumed. For example, "allocate extent nologging" ends after "extent" and
            		// leaves "nologging" for the caller.
            		if ((LA380_0 == LEFT_PAREN))
            		{
            		    alt380 = 1;
            		}
            	}
            	finally 
            	{
            		// do nothing
            	}
            	switch (alt380) 
            	{
            	    case 1 :
            	        // PLSQL.g:1458:2: allocate_extent_clause_options
            	        {
            	        	// The options rule starts at the LEFT_PAREN that was just seen. It is
            	        	// responsible for the matching close parenthesis.
            	        	PushFollow(Follow._allocate_extent_clause_options_in_allocate_extent_clause6703);
            	        	allocate_extent_clause_options();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}


            }

        }
        catch (RecognitionException re)
        {
            // Reports the error and then resynchronises using the follow sets pushed by the
            // callers.
            ReportError(re);
            Recover(input,re);
        }
        finally 
        {
        	LeaveRule("allocate_extent_clause", 179);
        }
        return ;
    }
}
}
