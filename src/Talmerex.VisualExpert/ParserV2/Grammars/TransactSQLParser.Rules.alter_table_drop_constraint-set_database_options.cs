/*
 * Recognizes T-SQL statement tails for dropping a constraint or columns, the ALTER DATABASE
 * statement with its SET option list, and a family of skip rules that discard tokens up to a
 * boundary and then take an optional semicolon. Each rule brackets its work with EnterRule and
 * LeaveRule under the same name and number, and pushes a follow set around every sub-rule call for
 * error recovery. Choices are made by peeking ahead with input.LA, and where token types alone
 * cannot decide, by syntactic predicates run through EvaluatePredicate. Only
 * alter_database_statement touches the model: it creates an item, adds database links and closes
 * the item scope, and only when state.backtracking is zero, so speculative parses leave no side
 * effects.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
public partial class TransactSQLParser : BaseParser
{
    /// <summary>
    /// Parses a constraint name, optionally followed by WITH and a comma-separated list of
    /// drop_clustered_index_option clauses. The optional WITH list is entered only when the next
    /// tokens already look like an option assignment, so a WITH that starts some other construct is
    /// left for the caller.
    /// </summary>
    [GrammarRule("alter_table_drop_constraint")]
    private void alter_table_drop_constraint()
	{
		// The rule name and number passed here must match the LeaveRule call in the finally block,
		// which runs on every exit path, including the early returns on state.failed.
		EnterRule("alter_table_drop_constraint", 329);

        try 
    	{
    	    // TransactSQL.g:2436:5: constraint_name ( ( WITH key MAXDOP )=> with_key drop_clustered_index_option ( COMMA drop_clustered_index_option )* )?
    	    {
    	    	// PushFollow records which tokens may follow this sub-rule so that Recover can
    	    	// resynchronise on an error inside it, and PopFollow must always be called after
    	    	// the sub-rule returns to keep the follow stack balanced.
    	    	PushFollow(Follow._constraint_name_in_alter_table_drop_constraint29912);
    	    	constraint_name();
    	    	PopFollow();
    	    	// state.failed is set instead of an exception being thrown while the parser is
    	    	// backtracking, so each sub-rule call is followed by this check to abandon the
    	    	// speculative attempt at once.
    	    	if (state.failed) return ;
    	    	// TransactSQL.g:2437:5: ( ( WITH key MAXDOP )=> with_key drop_clustered_index_option ( COMMA drop_clustered_index_option )* )?
    	    	int alt624 = 2;
    	    	try 
    	    	{
    	    			// The WITH clause is taken only on a three-token match. For example, WITH
    	    			// MAXDOP = gives LA(1)=WITH, LA(2)=MAXDOP and LA(3)=ASSIGNEQUAL, so alt624
    	    			// becomes 1. WITH MAXDOP followed by any other token leaves alt624 at 2,
    	    			// and the rule ends after the constraint name.
    	    			switch ( input.LA(1) ) 
    	    			{
    	    		    	case WITH:
    	    		    		{
    	    		    		switch ( input.LA(2) ) 
    	    		    		{
    	    		    		    case MAXDOP:
    	    		    		    	{
    	    		    		    	int LA624_25 = input.LA(3);
    	    		    		    	
    	    		    		    	if ( (LA624_25 == ASSIGNEQUAL) )
    	    		    		    	{
    	    		    		    	    alt624 = 1;
    	    		    		    	}
    	    		    		    	}
    	    		    		        break;
    	    		    		    // An identifier after WITH counts as an option only when the
    	    		    		    // third token is = or TO. Any other third token, or any other
    	    		    		    // second token, leaves the WITH unconsumed.
    	    		    		    case NonQuotedIdentifier:
    	    		    		    	{
    	    		    		    	int LA624_28 = input.LA(3);
    	    		    		    	
    	    		    		    	if ( (LA624_28 == ASSIGNEQUAL || LA624_28 == TO) )
    	    		    		    	{
    	    		    		    	    alt624 = 1;
    	    		    		    	}
    	    		    		    	}
    	    		    		        break;
    	    		    		}

    	    		    	}
    	    		        break;
    	    		}

    	    	} 
    		finally 
    	    	{
    	    	}
    	    	// Case 1 parses with_key and then at least one drop_clustered_index_option. With
    	    	// the default value of 2 no case matches, and the optional clause produces
    	    	// nothing.
    	    	switch (alt624) 
    	    	{
    	    	    case 1 :
    	    	        // TransactSQL.g:2437:7: ( WITH key MAXDOP )=> with_key drop_clustered_index_option ( COMMA drop_clustered_index_option )*
    	    	        {
    	    	        	PushFollow(Follow._with_key_in_alter_table_drop_constraint29915);
    	    	        	with_key();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;
    	    	        	PushFollow(Follow._drop_clustered_index_option_in_alter_table_drop_constraint29917);
    	    	        	drop_clustered_index_option();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;
    	    	        	// TransactSQL.g:2438:7: ( COMMA drop_clustered_index_option )*
    	    	        	try 
    	    	        	{
    	    	        	    // Each pass decides afresh, with a three-token lookahead, whether
    	    	        	    // a comma starts another option. A comma that does not pass the
    	    	        	    // check ends the list and is left in the input for the enclosing
    	    	        	    // rule.
    	    	        	    while (true)
    	    	        	    {
    	    	        	        int alt623 = 2;
    	    	        	        try 
    	    	        	        {
    	    	        	        		switch ( input.LA(1) ) 
    	    	        	        		{
    	    	        	        		case COMMA:
    	    	        	        			{
    	    	        	        			switch ( input.LA(2) ) 
    	    	        	        			{
    	    	        	        			    // After a comma, an identifier continues the list
    	    	        	        			    // only when it is followed by = or TO, the same test
    	    	        	        			    // used for the first option after WITH.
    	    	        	        			    case NonQuotedIdentifier:
    	    	        	        			    	{
    	    	        	        			    	int LA623_27 = input.LA(3);
    	    	        	        			    	
    	    	        	        			    	if ( (LA623_27 == ASSIGNEQUAL || LA623_27 == TO) )
    	    	        	        			    	{
    	    	        	        			    	    alt623 = 1;
    	    	        	        			    	}
    	    	        	        			    	}
    	    	        	        			        break;
    	    	        	        			    // A comma followed by MAXDOP continues the list on
    	    	        	        			    // two tokens alone, with no check of the third
    	    	        	        			    // token.
    	    	        	        			    case MAXDOP:
    	    	        	        			    	{
    	    	        	        			    	alt623 = 1;
    	    	        	        			    	}
    	    	        	        			        break;
    	    	        	        			}

    	    	        	        			}
    	    	        	        		        break;
    	    	        	        		}

    	    	        	        	} 
    	    	        	        	finally 
    	    	        	        	{
    	    	        	        	}
    	    	        	        	// With alt623 still 2, no continuation was recognized and
    	    	        	        	// the loop stops before matching the comma.
    	    	        	        	if (alt623 != 1)
    	    	        	        	    break;
    	    	        	        	// TransactSQL.g:2438:9: COMMA drop_clustered_index_option
    	    	        	        	{
    	    	        	        		Match(input,COMMA,Follow._COMMA_in_alter_table_drop_constraint29920); if (state.failed) return ;
    	    	        	        		PushFollow(Follow._drop_clustered_index_option_in_alter_table_drop_constraint29922);
    	    	        	        		drop_clustered_index_option();
    	    	        	        		PopFollow();
    	    	        	        		if (state.failed) return ;

    	    	        	        	}
    	    	        	    }

    	    	        	} 
    	    	        	finally 
    	    	        	{
    	    	        	}


    	    	        }
    	    	        break;
    	    	
    	    	}


    	    }

        }
        catch (RecognitionException e)
    	{
            // Outside backtracking, a mismatch throws RecognitionException. It is reported here,
            // and Recover skips tokens using the follow sets pushed earlier so that parsing of the
            // enclosing statement can resume.
            ReportError(e);
            Recover(input,e);
        }
        finally 
    	{
            LeaveRule("alter_table_drop_constraint", 329);

        }
        return ;
    }
    /// <summary>
    /// Parses one or more drop_column clauses separated by commas. Each further clause is accepted
    /// only when a deep lookahead plus the synpred617 predicate confirms that the tokens after the
    /// comma really form another drop_column.
    /// </summary>
    [GrammarRule("alter_table_drop_column")]
    private void alter_table_drop_column()
	{
		EnterRule("alter_table_drop_column", 330);

        try 
    	{
    	    // TransactSQL.g:2442:5: drop_column ( ( COMMA drop_column )= > COMMA drop_column )*
    	    {
    	    	// The first column clause is mandatory. Only the repetitions after commas go
    	    	// through the guarded loop.
    	    	PushFollow(Follow._drop_column_in_alter_table_drop_column29936);
    	    	drop_column();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	// TransactSQL.g:2443:3: ( ( COMMA drop_column )= > COMMA drop_column )*
    	    	try 
    	    	{
    	    	    while (true)
    	    	    {
    	    	        // alt625 is reset to 2 on each pass, so a pass that fails any lookahead
    	    	        // test exits the loop, leaving the comma unconsumed.
    	    	        int alt625 = 2;
    	    	        try 
    	    	        {
    	    	        		switch ( input.LA(1) ) 
    	    	        		{
    	    	        		case COMMA:
    	    	        			{
    	    	        			// After the comma the second token must be an identifier, or
    	    	        			// the loop ends. The third token then selects which further
    	    	        			// check applies, and every accepted path ends in the
    	    	        			// synpred617 predicate.
    	    	        			switch ( input.LA(2) ) 
    	    	        			{
    	    	        			    case NonQuotedIdentifier:
    	    	        			    	{
    	    	        			    	switch ( input.LA(3) ) 
    	    	        			    	{
    	    	        			    	    // Here the third token is IF. The fourth token must
    	    	        			    	    // be EXISTS, and the fifth must belong to the listed
    	    	        			    	    // set, before the predicate is tried. For example,
    	    	        			    	    // with the token types COMMA, NonQuotedIdentifier,
    	    	        			    	    // IF, EXISTS, NonQuotedIdentifier, the predicate
    	    	        			    	    // decides. With IF followed by anything other than
    	    	        			    	    // EXISTS, the loop stops.
    	    	        			    	    case IF:
    	    	        			    	    	{
    	    	        			    	    	int LA625_25 = input.LA(4);
    	    	        			    	    	
    	    	        			    	    	if ( (LA625_25 == EXISTS) )
    	    	        			    	    	{
    	    	        			    	    	    switch ( input.LA(5) ) 
    	    	        			    	    	    {
    	    	        			    	    	        case NonQuotedIdentifier:
    	    	        			    	    	        case 206:
    	    	        			    	    	        	{
    	    	        			    	    	        	int LA625_91 = input.LA(6);
    	    	        			    	    	        	
    	    	        			    	    	        	// EvaluatePredicate runs the synpred617 fragment
    	    	        			    	    	        	// speculatively with backtracking enabled and then
    	    	        			    	    	        	// rewinds the input. Only if that trial parse
    	    	        			    	    	        	// succeeds is the next clause actually consumed.
    	    	        			    	    	        	if ( (EvaluatePredicate(synpred617_TransactSQL_fragment)) )
    	    	        			    	    	        	{
    	    	        			    	    	        	    alt625 = 1;
    	    	        			    	    	        	}
    	    	        			    	    	        	}
    	    	        			    	    	            break;
    	    	        			    	    	        case IDENTITY:
    	    	        			    	    	        	{
    	    	        			    	    	        	int LA625_92 = input.LA(6);
    	    	        			    	    	        	
    	    	        			    	    	        	if ( (EvaluatePredicate(synpred617_TransactSQL_fragment)) )
    	    	        			    	    	        	{
    	    	        			    	    	        	    alt625 = 1;
    	    	        			    	    	        	}
    	    	        			    	    	        	}
    	    	        			    	    	            break;
    	    	        			    	    	        case IDENTITYCOL:
    	    	        			    	    	        	{
    	    	        			    	    	        	int LA625_93 = input.LA(6);
    	    	        			    	    	        	
    	    	        			    	    	        	if ( (EvaluatePredicate(synpred617_TransactSQL_fragment)) )
    	    	        			    	    	        	{
    	    	        			    	    	        	    alt625 = 1;
    	    	        			    	    	        	}
    	    	        			    	    	        	}
    	    	        			    	    	            break;
    	    	        			    	    	        case 228:
    	    	        			    	    	        	{
    	    	        			    	    	        	int LA625_94 = input.LA(6);
    	    	        			    	    	        	
    	    	        			    	    	        	if ( (EvaluatePredicate(synpred617_TransactSQL_fragment)) )
    	    	        			    	    	        	{
    	    	        			    	    	        	    alt625 = 1;
    	    	        			    	    	        	}
    	    	        			    	    	        	}
    	    	        			    	    	            break;
    	    	        			    	    	        // These token types share a single branch and are
    	    	        			    	    	        // tested the same way as the cases above: the sixth
    	    	        			    	    	        // token is read, but the decision rests only on
    	    	        			    	    	        // synpred617.
    	    	        			    	    	        case AUTO:
    	    	        			    	    	        case BASE64:
    	    	        			    	    	        case BINARY:
    	    	        			    	    	        case COLUMNS:
    	    	        			    	    	        case CONCAT:
    	    	        			    	    	        case CONVERSATION:
    	    	        			    	    	        case 46:
    	    	        			    	    	        case ELEMENTS:
    	    	        			    	    	        case EXPAND:
    	    	        			    	    	        case EXPLICIT:
    	    	        			    	    	        case FAST:
    	    	        			    	    	        case FASTFIRSTROW:
    	    	        			    	    	        case FORCE:
    	    	        			    	    	        case GO:
    	    	        			    	    	        case HASH:
    	    	        			    	    	        case IO:
    	    	        			    	    	        case KEEP:
    	    	        			    	    	        case KEEPFIXED:
    	    	        			    	    	        case LOOP:
    	    	        			    	    	        case MATCHED:
    	    	        			    	    	        case MAXDOP:
    	    	        			    	    	        case MERGE:
    	    	        			    	    	        case 172:
    	    	        			    	    	        case 174:
    	    	        			    	    	        case 194:
    	    	        			    	    	        case 196:
    	    	        			    	    	        case RAW:
    	    	        			    	    	        case READPAST:
    	    	        			    	    	        case 215:
    	    	        			    	    	        case REFERENCES:
    	    	        			    	    	        case 218:
    	    	        			    	    	        case REPEATABLEREAD:
    	    	        			    	    	        case ROBUST:
    	    	        			    	    	        case ROLLUP:
    	    	        			    	    	        case ROWLOCK:
    	    	        			    	    	        case SERIALIZABLE:
    	    	        			    	    	        case 244:
    	    	        			    	    	        case TABLOCK:
    	    	        			    	    	        case 252:
    	    	        			    	    	        case TARGET:
    	    	        			    	    	        case 255:
    	    	        			    	    	        case 270:
    	    	        			    	    	        case USER:
    	    	        			    	    	        case VIEW:
    	    	        			    	    	        case VIEWS:
    	    	        			    	    	        case XLOCK:
    	    	        			    	    	        case 290:
    	    	        			    	    	        case XMLDATA:
    	    	        			    	    	        	{
    	    	        			    	    	        	int LA625_95 = input.LA(6);
    	    	        			    	    	        	
    	    	        			    	    	        	if ( (EvaluatePredicate(synpred617_TransactSQL_fragment)) )
    	    	        			    	    	        	{
    	    	        			    	    	        	    alt625 = 1;
    	    	        			    	    	        	}
    	    	        			    	    	        	}
    	    	        			    	    	            break;
    	    	        			    	    	    }
    	    	        			    	    	}
    	    	        			    	    	}
    	    	        			    	        break;
    	    	        			    	    // Without IF EXISTS, a third token from this set
    	    	        			    	    // sends the decision straight to synpred617. GO and
    	    	        			    	    // MERGE have their own cases at this depth, but they
    	    	        			    	    // lead to the same predicate test.
    	    	        			    	    case NonQuotedIdentifier:
    	    	        			    	    	{
    	    	        			    	    	int LA625_26 = input.LA(4);
    	    	        			    	    	
    	    	        			    	    	if ( (EvaluatePredicate(synpred617_TransactSQL_fragment)) )
    	    	        			    	    	{
    	    	        			    	    	    alt625 = 1;
    	    	        			    	    	}
    	    	        			    	    	}
    	    	        			    	        break;
    	    	        			    	    case IDENTITY:
    	    	        			    	    	{
    	    	        			    	    	int LA625_28 = input.LA(4);
    	    	        			    	    	
    	    	        			    	    	if ( (EvaluatePredicate(synpred617_TransactSQL_fragment)) )
    	    	        			    	    	{
    	    	        			    	    	    alt625 = 1;
    	    	        			    	    	}
    	    	        			    	    	}
    	    	        			    	        break;
    	    	        			    	    case IDENTITYCOL:
    	    	        			    	    	{
    	    	        			    	    	int LA625_30 = input.LA(4);
    	    	        			    	    	
    	    	        			    	    	if ( (EvaluatePredicate(synpred617_TransactSQL_fragment)) )
    	    	        			    	    	{
    	    	        			    	    	    alt625 = 1;
    	    	        			    	    	}
    	    	        			    	    	}
    	    	        			    	        break;
    	    	        			    	    case 228:
    	    	        			    	    	{
    	    	        			    	    	int LA625_32 = input.LA(4);
    	    	        			    	    	
    	    	        			    	    	if ( (EvaluatePredicate(synpred617_TransactSQL_fragment)) )
    	    	        			    	    	{
    	    	        			    	    	    alt625 = 1;
    	    	        			    	    	}
    	    	        			    	    	}
    	    	        			    	        break;
    	    	        			    	    case MERGE:
    	    	        			    	    	{
    	    	        			    	    	int LA625_34 = input.LA(4);
    	    	        			    	    	
    	    	        			    	    	if ( (EvaluatePredicate(synpred617_TransactSQL_fragment)) )
    	    	        			    	    	{
    	    	        			    	    	    alt625 = 1;
    	    	        			    	    	}
    	    	        			    	    	}
    	    	        			    	        break;
    	    	        			    	    case GO:
    	    	        			    	    	{
    	    	        			    	    	int LA625_35 = input.LA(4);
    	    	        			    	    	
    	    	        			    	    	if ( (EvaluatePredicate(synpred617_TransactSQL_fragment)) )
    	    	        			    	    	{
    	    	        			    	    	    alt625 = 1;
    	    	        			    	    	}
    	    	        			    	    	}
    	    	        			    	        break;
    	    	        			    	    case 206:
    	    	        			    	    	{
    	    	        			    	    	int LA625_38 = input.LA(4);
    	    	        			    	    	
    	    	        			    	    	if ( (EvaluatePredicate(synpred617_TransactSQL_fragment)) )
    	    	        			    	    	{
    	    	        			    	    	    alt625 = 1;
    	    	        			    	    	}
    	    	        			    	    	}
    	    	        			    	        break;
    	    	        			    	    case AUTO:
    	    	        			    	    case BASE64:
    	    	        			    	    case BINARY:
    	    	        			    	    case COLUMNS:
    	    	        			    	    case CONCAT:
    	    	        			    	    case CONVERSATION:
    	    	        			    	    case 46:
    	    	        			    	    case ELEMENTS:
    	    	        			    	    case EXPAND:
    	    	        			    	    case EXPLICIT:
    	    	        			    	    case FAST:
    	    	        			    	    case FASTFIRSTROW:
    	    	        			    	    case FORCE:
    	    	        			    	    case HASH:
    	    	        			    	    case IO:
    	    	        			    	    case KEEP:
    	    	        			    	    case KEEPFIXED:
    	    	        			    	    case LOOP:
    	    	        			    	    case MATCHED:
    	    	        			    	    case MAXDOP:
    	    	        			    	    case 172:
    	    	        			    	    case 174:
    	    	        			    	    case 194:
    	    	        			    	    case 196:
    	    	        			    	    case RAW:
    	    	        			    	    case READPAST:
    	    	        			    	    case 215:
    	    	        			    	    case REFERENCES:
    	    	        			    	    case 218:
    	    	        			    	    case REPEATABLEREAD:
    	    	        			    	    case ROBUST:
    	    	        			    	    case ROLLUP:
    	    	        			    	    case ROWLOCK:
    	    	        			    	    case SERIALIZABLE:
    	    	        			    	    case 244:
    	    	        			    	    case TABLOCK:
    	    	        			    	    case 252:
    	    	        			    	    case TARGET:
    	    	        			    	    case 255:
    	    	        			    	    case 270:
    	    	        			    	    case USER:
    	    	        			    	    case VIEW:
    	    	        			    	    case VIEWS:
    	    	        			    	    case XLOCK:
    	    	        			    	    case 290:
    	    	        			    	    case XMLDATA:
    	    	        			    	    	{
    	    	        			    	    	int LA625_39 = input.LA(4);
    	    	        			    	    	
    	    	        			    	    	if ( (EvaluatePredicate(synpred617_TransactSQL_fragment)) )
    	    	        			    	    	{
    	    	        			    	    	    alt625 = 1;
    	    	        			    	    	}
    	    	        			    	    	}
    	    	        			    	        break;
    	    	        			    	}

    	    	        			    	}
    	    	        			    	    break;
    	    	        			    }

    	    	        			}
    	    	        		        break;
    	    	        		}

    	    	    } 
    	    		finally 
    	    	    {
    	    	    }
    	    	    // If no branch set alt625 to 1, the loop ends, and the input still begins with
    	    	    // the comma that was examined.
    	    	    if (alt625 != 1)
    	    	        break;
    	    	    // TransactSQL.g:2444:11: COMMA drop_column
    	    	    {
    	    	    	// The comma is matched only after the lookahead has committed, so
    	    	    	// drop_column always starts at the token after it.
    	    	    	Match(input,COMMA,Follow._COMMA_in_alter_table_drop_column29944); if (state.failed) return ;
    	    	    	PushFollow(Follow._drop_column_in_alter_table_drop_column29946);
    	    	    	drop_column();
    	    	    	PopFollow();
    	    	    	if (state.failed) return ;

    	    	    }
    	    	}

    	    } 
    	    finally 
    	    {
    	    }


    	    }

        }
        catch (RecognitionException e)
    	{
            ReportError(e);
            Recover(input,e);
        }
        finally 
    	{
            LeaveRule("alter_table_drop_column", 330);

        }
        return ;
    }
    /// <summary>
    /// Parses column_key, an optional IF EXISTS, and then a required column_name.
    /// </summary>
    [GrammarRule("drop_column")]
    private void drop_column()
	{
		EnterRule("drop_column", 331);

        try 
    	{
    	    // TransactSQL.g:2449:5: column_key ( ( IF EXISTS )=> IF EXISTS )? column_name
    	    {
    	    	PushFollow(Follow._column_key_in_drop_column29957);
    	    	column_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	// TransactSQL.g:2450:9: ( ( IF EXISTS )=> IF EXISTS )?
    	    	int alt626 = 2;
    	    	try 
    	    	{
    	    			// A single IF token at LA(1) is enough to commit to the IF EXISTS branch.
    	    			// The EXISTS that must follow is checked only by the Match calls below.
    	    			switch ( input.LA(1) ) 
    	    			{
    	    		    	case IF:
    	    		    		{
    	    		    		alt626 = 1;
    	    		    		}
    	    		        break;
    	    		}

    	    	} 
    		finally 
    	    	{
    	    	}
    	    	switch (alt626) 
    	    	{
    	    	    case 1 :
    	    	        // TransactSQL.g:2450:13: ( IF EXISTS )=> IF EXISTS
    	    	        {
    	    	        	// IF and EXISTS are matched in order. Outside backtracking, a token
    	    	        	// other than EXISTS after IF raises a RecognitionException that the
    	    	        	// catch block below reports.
    	    	        	Match(input,IF,Follow._IF_in_drop_column29960); if (state.failed) return ;
    	    	        	Match(input,EXISTS,Follow._EXISTS_in_drop_column29962); if (state.failed) return ;

    	    	        }
    	    	        break;
    	    	
    	    	}

    	    	// column_name is required in both branches, whether or not IF EXISTS was present.
    	    	PushFollow(Follow._column_name_in_drop_column29966);
    	    	column_name();
    	    	PopFollow();
    	    	if (state.failed) return ;

    	    }

        }
        catch (RecognitionException e)
    	{
            ReportError(e);
            Recover(input,e);
        }
        finally 
    	{
            LeaveRule("drop_column", 331);

        }
        return ;
    }
    /// <summary>
    /// Discards tokens through ConsumeUntilEndOfAlterTable and then takes one semicolon if the
    /// synpred618 predicate accepts it.
    /// </summary>
    [GrammarRule("skipforaltertable")]
    private void skipforaltertable()
	{
		EnterRule("skipforaltertable", 332);
		// The token skipping runs before the try block and outside the optional-semicolon
		// decision. By the time LA(1) is examined, the input already stands wherever that helper
		// stopped.
		ConsumeUntilEndOfAlterTable();
        try 
    	{
    	    // TransactSQL.g:2459:5: ( SEMICOLON )=> SEMICOLON
    	    {
    	    	// TransactSQL.g:2459:6: ( SEMICOLON )=> SEMICOLON
    	    	{
    	    		int alt627 = 2;
    	    		try 
    	    		{
    	    				// The semicolon is optional. It is consumed only when it is the next
    	    				// token and synpred618 succeeds, and otherwise it is left for the
    	    				// caller.
    	    				switch ( input.LA(1) ) 
    	    				{
    	    			    	case SEMICOLON:
    	    			    		{
    	    			    		int LA627_4 = input.LA(2);
    	    			    		
    	    			    		if ( (EvaluatePredicate(synpred618_TransactSQL_fragment)) )
    	    			    		{
    	    			    		    alt627 = 1;
    	    			    		}
    	    			    		}
    	    			        break;
    	    			}

    	    		} 
    	    		finally 
    	    		{
    	    		}
    	    		switch (alt627) 
    	    		{
    	    		    case 1 :
    	    		        // TransactSQL.g:2459:7: SEMICOLON
    	    		        {
    	    		        	Match(input,SEMICOLON,Follow._SEMICOLON_in_skipforaltertable29988); if (state.failed) return ;

    	    		        }
    	    		        break;
    	    		
    	    		}


    	    	}


    	    }

        }
        catch (RecognitionException e)
    	{
            ReportError(e);
            Recover(input,e);
        }
        finally 
    	{
            LeaveRule("skipforaltertable", 332);

        }
        return ;
    }
    /// <summary>
    /// Works like skipforaltertable, but skips with ConsumeUntilEndOfAlter and guards the optional
    /// semicolon with synpred619. alter_database_statement calls it after its main clause.
    /// </summary>
    [GrammarRule("skipuntilgoeofsemicolon")]
    private void skipuntilgoeofsemicolon()
	{
		EnterRule("skipuntilgoeofsemicolon", 333);
		// Runs before the lookahead below, so the optional semicolon is tested on the token where
		// ConsumeUntilEndOfAlter stopped.
		ConsumeUntilEndOfAlter();
        try 
    	{
    	    // TransactSQL.g:2464:4: ( SEMICOLON )=> SEMICOLON
    	    {
    	    	// TransactSQL.g:2464:5: ( SEMICOLON )=> SEMICOLON
    	    	{
    	    		int alt628 = 2;
    	    		try 
    	    		{
    	    				switch ( input.LA(1) ) 
    	    				{
    	    			    	case SEMICOLON:
    	    			    		{
    	    			    		int LA628_4 = input.LA(2);
    	    			    		
    	    			    		if ( (EvaluatePredicate(synpred619_TransactSQL_fragment)) )
    	    			    		{
    	    			    		    alt628 = 1;
    	    			    		}
    	    			    		}
    	    			        break;
    	    			}

    	    		} 
    	    		finally 
    	    		{
    	    		}
    	    		switch (alt628) 
    	    		{
    	    		    case 1 :
    	    		        // TransactSQL.g:2464:6: SEMICOLON
    	    		        {
    	    		        	Match(input,SEMICOLON,Follow._SEMICOLON_in_skipuntilgoeofsemicolon30010); if (state.failed) return ;

    	    		        }
    	    		        break;
    	    		
    	    		}


    	    	}


    	    }

        }
        catch (RecognitionException e)
    	{
            ReportError(e);
            Recover(input,e);
        }
        finally 
    	{
            LeaveRule("skipuntilgoeofsemicolon", 333);

        }
        return ;
    }
    /// <summary>
    /// Skips with ConsumeUntilGo, then takes an optional semicolon guarded by synpred620. The
    /// structure is the same as the other skip rules.
    /// </summary>
    [GrammarRule("skipuntilgoeof")]
    private void skipuntilgoeof()
	{
		EnterRule("skipuntilgoeof", 334);
		// Runs before the try block, so the semicolon check applies to whatever token
		// ConsumeUntilGo leaves next.
		ConsumeUntilGo();
        try 
    	{
    	    // TransactSQL.g:2470:5: ( SEMICOLON )=> SEMICOLON
    	    {
    	    	// TransactSQL.g:2470:6: ( SEMICOLON )=> SEMICOLON
    	    	{
    	    		int alt629 = 2;
    	    		try 
    	    		{
    	    				switch ( input.LA(1) ) 
    	    				{
    	    			    	case SEMICOLON:
    	    			    		{
    	    			    		int LA629_4 = input.LA(2);
    	    			    		
    	    			    		if ( (EvaluatePredicate(synpred620_TransactSQL_fragment)) )
    	    			    		{
    	    			    		    alt629 = 1;
    	    			    		}
    	    			    		}
    	    			        break;
    	    			}

    	    		} 
    	    		finally 
    	    		{
    	    		}
    	    		switch (alt629) 
    	    		{
    	    		    case 1 :
    	    		        // TransactSQL.g:2470:7: SEMICOLON
    	    		        {
    	    		        	Match(input,SEMICOLON,Follow._SEMICOLON_in_skipuntilgoeof30033); if (state.failed) return ;

    	    		        }
    	    		        break;
    	    		
    	    		}


    	    	}


    	    }

        }
        catch (RecognitionException e)
    	{
            ReportError(e);
            Recover(input,e);
        }
        finally 
    	{
            LeaveRule("skipuntilgoeof", 334);

        }
        return ;
    }
    /// <summary>
    /// Skips with SkipUntilRPAREN, then takes an optional semicolon guarded by synpred621.
    /// </summary>
    [GrammarRule("skipuntilrparen")]
    private void skipuntilrparen()
	{
		EnterRule("skipuntilrparen", 335);
		SkipUntilRPAREN();
        try 
    	{
    	    // TransactSQL.g:2476:5: ( SEMICOLON )=> SEMICOLON
    	    {
    	    	// TransactSQL.g:2476:6: ( SEMICOLON )=> SEMICOLON
    	    	{
    	    		int alt630 = 2;
    	    		try 
    	    		{
    	    				// Unlike its sibling skip rules, this decision reads no second token.
    	    				// The predicate alone decides once LA(1) is a semicolon.
    	    				switch ( input.LA(1) ) 
    	    				{
    	    			    	case SEMICOLON:
    	    			    		{
    	    			    		if ( (EvaluatePredicate(synpred621_TransactSQL_fragment)) )
    	    			    		{
    	    			    		    alt630 = 1;
    	    			    		}
    	    			    		}
    	    			        break;
    	    			}

    	    		} 
    	    		finally 
    	    		{
    	    		}
    	    		switch (alt630) 
    	    		{
    	    		    case 1 :
    	    		        // TransactSQL.g:2476:7: SEMICOLON
    	    		        {
    	    		        	Match(input,SEMICOLON,Follow._SEMICOLON_in_skipuntilrparen30055); if (state.failed) return ;

    	    		        }
    	    		        break;
    	    		
    	    		}


    	    	}


    	    }

        }
        catch (RecognitionException e)
    	{
            ReportError(e);
            Recover(input,e);
        }
        finally 
    	{
            LeaveRule("skipuntilrparen", 335);

        }
        return ;
    }
    /// <summary>
    /// Parses ALTER DATABASE on a named database or CURRENT, then exactly one of a rename, a
    /// COLLATE clause or a SET option list, then skips to the end of the statement. When not
    /// backtracking, it records a database alter item and its links in the model.
    /// </summary>
    [GrammarRule("alter_database_statement")]
    private void alter_database_statement()
	{
		EnterRule("alter_database_statement", 336);
		// tab receives the return scope of database_name, which CreateAlterDBLinks uses when a
		// name rather than CURRENT is given.
		Antlr.Runtime.ParserRuleReturnScope<IToken> tab = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);

        IToken t=null;
        VEParserItemBase  dbItem =null;
		// The first token and the model item are captured only on a real parse. t marks where the
		// statement starts, and dbItem is the item that CloseAlterItemScope closes at the end, so
		// both must exist before any tokens are consumed.
		if ( state.backtracking == 0 )
		{
           	t = input.LT(1);
        	dbItem = CreateAlterStatementItem(VEItemType.TS_Database, VEItemType.Database);
        }
        try 
    	{
    	    // TransactSQL.g:2491:5: alter_key database_key ( database_name | CURRENT ) ( modify_key name_key ASSIGNEQUAL database_name | COLLATE collation_name |set_database_options ) skipuntilgoeofsemicolon ( ( SEMICOLON )=> SEMICOLON )
    	    {
    	    	PushFollow(Follow._alter_key_in_alter_database_statement30078);
    	    	alter_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	PushFollow(Follow._database_key_in_alter_database_statement30080);
    	    	database_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	// TransactSQL.g:2493:5: ( database_name | CURRENT )
    	    	int alt631 = 2;
    	    	try 
    	    	{
    	    			// A database name can be an identifier or any of the listed keyword token
    	    			// types, so all of them choose alternative 1. CURRENT chooses alternative
    	    			// 2. Any other token has no viable alternative.
    	    			switch ( input.LA(1) ) 
    	    			{
    	    		    	case AUTO:
    	    		    	case BASE64:
    	    		    	case BINARY:
    	    		    	case COLUMNS:
    	    		    	case CONCAT:
    	    		    	case CONVERSATION:
    	    		    	case 46:
    	    		    	case ELEMENTS:
    	    		    	case EXPAND:
    	    		    	case EXPLICIT:
    	    		    	case FAST:
    	    		    	case FASTFIRSTROW:
    	    		    	case FORCE:
    	    		    	case GO:
    	    		    	case HASH:
    	    		    	case IDENTITY:
    	    		    	case IDENTITYCOL:
    	    		    	case IO:
    	    		    	case KEEP:
    	    		    	case KEEPFIXED:
    	    		    	case LOOP:
    	    		    	case MATCHED:
    	    		    	case MAXDOP:
    	    		    	case MERGE:
    	    		    	case 172:
    	    		    	case 174:
    	    		    	case NonQuotedIdentifier:
    	    		    	case 194:
    	    		    	case 196:
    	    		    	case 206:
    	    		    	case RAW:
    	    		    	case READPAST:
    	    		    	case 215:
    	    		    	case REFERENCES:
    	    		    	case 218:
    	    		    	case REPEATABLEREAD:
    	    		    	case ROBUST:
    	    		    	case ROLLUP:
    	    		    	case 228:
    	    		    	case ROWLOCK:
    	    		    	case SERIALIZABLE:
    	    		    	case 244:
    	    		    	case TABLOCK:
    	    		    	case 252:
    	    		    	case TARGET:
    	    		    	case 255:
    	    		    	case 270:
    	    		    	case USER:
    	    		    	case VIEW:
    	    		    	case VIEWS:
    	    		    	case XLOCK:
    	    		    	case 290:
    	    		    	case XMLDATA:
    	    		    		{
    	    		    		alt631 = 1;
    	    		    		}
    	    		    	    break;
    	    		    	case CURRENT:
    	    		    		{
    	    		    		alt631 = 2;
    	    		    		}
    	    		    	    break;
    	    			// During backtracking, a failed choice only sets state.failed and returns.
    	    			// On a real parse, a NoViableAltException is thrown and handled by the
    	    			// catch block of this rule.
    	    			default:
    	    			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    			    NoViableAltException nvae_d631s0 =
    	    			        new NoViableAltException("", 1255, 0, input);

    	    			    throw nvae_d631s0;
    	    			}

    	    	} 
    		finally 
    	    	{
    	    	}
    	    	switch (alt631) 
    	    	{
    	    	    case 1 :
    	    	        // TransactSQL.g:2494:7: database_name
    	    	        {
    	    	        	PushFollow(Follow._database_name_in_alter_database_statement30085);
    	    	        	// TransactSQL.g:2494:21: tab=database_name
    	    	        	tab = database_name();

    	    	        	PopFollow();
    	    	        	if (state.failed) return ;
    	    	        	// Links are built from the parsed database name and added to the
    	    	        	// collection only on a real parse, so speculative attempts never add
    	    	        	// duplicate links.
    	    	        	if ( state.backtracking == 0 )
    	    	        	{
    	    	                List<VETSqlServerLink> lks = CreateAlterDBLinks(tab);
    	    	                AddLinksToCollection(lks);
    	    	            }

    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        // TransactSQL.g:2500:12: CURRENT
    	    	        {
    	    	        	// CURRENT names no database, so no links are created on this path.
    	    	        	Match(input,CURRENT,Follow._CURRENT_in_alter_database_statement30090); if (state.failed) return ;

    	    	        }
    	    	        break;
    	    	
    	    	}

    	    	// TransactSQL.g:2503:5: ( modify_key name_key ASSIGNEQUAL database_name | COLLATE collation_name |set_database_options )
    	    	int alt632 = 3;
    	    	try 
    	    	{
    	    	    	// Exactly one of three clauses must follow. An identifier whose text
    	    	    	// equals "modify" in any letter case, with synpred622 succeeding, selects
    	    	    	// the rename. COLLATE with synpred623 selects a collation. SET with
    	    	    	// synpred624 selects the option list. Anything else has no viable
    	    	    	// alternative.
    	    	    	int LA632_1 = input.LA(1);
    	    	    	
    	    	    	// The text comparison is needed because the word is an ordinary identifier
    	    	    	// token here and not its own token type. For example, Modify, MODIFY and
    	    	    	// modify all choose alternative 1.
    	    	    	if ( LA632_1 == NonQuotedIdentifier && ((EvaluatePredicate(synpred622_TransactSQL_fragment) && EvaluatePredicate(synpred622_TransactSQL_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"modify"))) )
    	    	    	{
    	    	    	    alt632 = 1;
    	    	    	}
    	    	    	else if ( LA632_1 == COLLATE && (EvaluatePredicate(synpred623_TransactSQL_fragment)) )
    	    	    	{
    	    	    	    alt632 = 2;
    	    	    	}
    	    	    	else if ( LA632_1 == SET && (EvaluatePredicate(synpred624_TransactSQL_fragment)) )
    	    	    	{
    	    	    	    alt632 = 3;
    	    	    	}
    	    	    	else 
    	    	    	{
    	    	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    	    	    NoViableAltException nvae_d632s0 =
    	    	    	        new NoViableAltException("", 1256, 0, input);

    	    	    	    throw nvae_d632s0;
    	    	    	}

    	    		} 
    	    		finally 
    	    	    {
    	    	    }
    	    	    switch (alt632) 
    	    		{
    	    		    case 1 :
    	    		        // TransactSQL.g:2504:7: modify_key name_key ASSIGNEQUAL database_name
    	    		        {
    	    		        	PushFollow(Follow._modify_key_in_alter_database_statement30104);
    	    		        	modify_key();
    	    		        	PopFollow();
    	    		        	if (state.failed) return ;
    	    		        	PushFollow(Follow._name_key_in_alter_database_statement30106);
    	    		        	name_key();
    	    		        	PopFollow();
    	    		        	if (state.failed) return ;
    	    		        	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_alter_database_statement30108); if (state.failed) return ;
    	    		        	PushFollow(Follow._database_name_in_alter_database_statement30110);
    	    		        	database_name();
    	    		        	PopFollow();
    	    		        	if (state.failed) return ;

    	    		        }
    	    		        break;
    	    		    case 2 :
    	    		        // TransactSQL.g:2509:18: COLLATE collation_name
    	    		        {
    	    		        	Match(input,COLLATE,Follow._COLLATE_in_alter_database_statement30119); if (state.failed) return ;
    	    		        	PushFollow(Follow._collation_name_in_alter_database_statement30121);
    	    		        	collation_name();
    	    		        	PopFollow();
    	    		        	if (state.failed) return ;

    	    		        }
    	    		        break;
    	    		    case 3 :
    	    		        // TransactSQL.g:2511:18: set_database_options
    	    		        {
    	    		        	PushFollow(Follow._set_database_options_in_alter_database_statement30129);
    	    		        	set_database_options();
    	    		        	PopFollow();
    	    		        	if (state.failed) return ;

    	    		        }
    	    		        break;
    	    		
    	    		}

    	    		// Whatever follows the chosen clause, up to the point where
    	    		// ConsumeUntilEndOfAlter stops, is discarded unparsed, together with an
    	    		// optional semicolon.
    	    		PushFollow(Follow._skipuntilgoeofsemicolon_in_alter_database_statement30134);
    	    		skipuntilgoeofsemicolon();
    	    		PopFollow();
    	    		if (state.failed) return ;
    	    		// TransactSQL.g:2513:5: ( ( SEMICOLON )=> SEMICOLON )
    	    		int alt633 = 2;
    	    		try 
    	    		{
    	    				// This is a second optional semicolon, checked after the one inside
    	    				// skipuntilgoeofsemicolon and guarded by synpred625.
    	    				switch ( input.LA(1) ) 
    	    				{
    	    			    	case SEMICOLON:
    	    			    		{
    	    			    		int LA633_4 = input.LA(2);
    	    			    		
    	    			    		if ( (EvaluatePredicate(synpred625_TransactSQL_fragment)) )
    	    			    		{
    	    			    		    alt633 = 1;
    	    			    		}
    	    			    		}
    	    			        break;
    	    			}

    	    		} 
    	    		finally 
    	    		{
    	    		}
    	    		switch (alt633) 
    	    		{
    	    		    case 1 :
    	    		        // TransactSQL.g:2513:7: ( SEMICOLON )=> SEMICOLON
    	    		        {
    	    		        	Match(input,SEMICOLON,Follow._SEMICOLON_in_alter_database_statement30142); if (state.failed) return ;

    	    		        }
    	    		        break;
    	    		
    	    		}


    	    	}

    	    	// The item scope opened at the start is closed with the starting token only after
    	    	// the whole statement has parsed. A RecognitionException jumps to the catch block
    	    	// first, so this call is skipped on that path.
    	    	if ( state.backtracking == 0 )
    	    	{
    	                CloseAlterItemScope(t, dbItem);
    	               
    	            }
    	        

        }
        catch (RecognitionException e)
    	{
            // Reports the error and resynchronises with the follow sets that the callers pushed.
            ReportError(e);
            Recover(input,e);
        }
        finally 
    	{
            LeaveRule("alter_database_statement", 336);

        }
        return ;
    }
    /// <summary>
    /// Parses SET followed by one or more comma-separated optionspec entries and an optional WITH
    /// termination clause.
    /// </summary>
    [GrammarRule("set_database_options")]
    private void set_database_options()
	{
		EnterRule("set_database_options", 337);

        try 
    	{
    	    // TransactSQL.g:2516:5: set_key optionspec ( COMMA optionspec )* ( ( WITH key termination )=> with_key termination )?
    	    {
    	    	PushFollow(Follow._set_key_in_set_database_options30153);
    	    	set_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	PushFollow(Follow._optionspec_in_set_database_options30157);
    	    	optionspec();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	// TransactSQL.g:2518:13: ( COMMA optionspec )*
    	    	try 
    	    	{
    	    	    while (true)
    	    	    {
    	    	        int alt634 = 2;
    	    	        try 
    	    	        {
    	    	        		// A comma alone continues the option list, with no deeper
    	    	        		// lookahead. Each comma must therefore be followed by a valid
    	    	        		// optionspec, or a recognition error follows.
    	    	        		switch ( input.LA(1) ) 
    	    	        		{
    	    	        		case COMMA:
    	    	        			{
    	    	        		    alt634 = 1;
    	    	        			}
    	    	        		        break;
    	    	        		}

    	    	        	} 
    	    	        	finally 
    	    	        	{
    	    	        	}
    	    	        	if (alt634 != 1)
    	    	        	    break;
    	    	        	// TransactSQL.g:2518:15: COMMA optionspec
    	    	        	{
    	    	        		Match(input,COMMA,Follow._COMMA_in_set_database_options30160); if (state.failed) return ;
    	    	        		PushFollow(Follow._optionspec_in_set_database_options30162);
    	    	        		optionspec();
    	    	        		PopFollow();
    	    	        		if (state.failed) return ;

    	    	        	}
    	    	    }

    	    	} 
    	    	finally 
    	    	{
    	    	}
    	    	// TransactSQL.g:2519:20: ( ( WITH key termination )=> with_key termination )?
    	    	int alt635 = 2;
    	    	try 
    	    	{
    	    			// The WITH termination clause is taken on these paths: WITH ROLLBACK;
    	    			// WITH, an identifier, and a third token from the listed set or end of
    	    			// input; or WITH, an identifier, and LPAREN, when the fourth token is
    	    			// LPAREN or SELECT. Every other WITH is left unconsumed for the caller.
    	    			switch ( input.LA(1) ) 
    	    			{
    	    		    	case WITH:
    	    		    		{
    	    		    		switch ( input.LA(2) ) 
    	    		    		{
    	    		    		    // For example, WITH ROLLBACK gives LA(1)=WITH and
    	    		    		    // LA(2)=ROLLBACK, which is enough to set alt635 to 1 without
    	    		    		    // reading further.
    	    		    		    case ROLLBACK:
    	    		    		    	{
    	    		    		    	alt635 = 1;
    	    		    		    	}
    	    		    		        break;
    	    		    		    case NonQuotedIdentifier:
    	    		    		    	{
    	    		    		    	int LA635_31 = input.LA(3);
    	    		    		    	
    	    		    		    	// The third token is tested against a fixed list of single
    	    		    		    	// token types and ranges, including -1, which is the end
    	    		    		    	// of input. Ranges such as CONVERSATION through CREATE
    	    		    		    	// depend on the numeric order of the token constants.
    	    		    		    	if ( (LA635_31 == -1 || LA635_31 == 6 || LA635_31 == AUTO || LA635_31 == BASE64 || LA635_31 == BINARY || LA635_31 == BULK || LA635_31 == COLUMNS || LA635_31 == COMMIT || LA635_31 == CONCAT || (LA635_31 >= CONVERSATION && LA635_31 <= CREATE) || LA635_31 == 46 || LA635_31 == 54 || LA635_31 == 56 || LA635_31 == 58 || LA635_31 == 65 || (LA635_31 >= ELEMENTS && LA635_31 <= END) || (LA635_31 >= EXEC && LA635_31 <= EXECUTE) || (LA635_31 >= EXPAND && LA635_31 <= EXPLICIT) || (LA635_31 >= FAST && LA635_31 <= FETCH) || LA635_31 == FORCE || (LA635_31 >= GO && LA635_31 <= GOTO) || LA635_31 == HASH || (LA635_31 >= IDENTITY && LA635_31 <= IF) || LA635_31 == 143 || LA635_31 == IO || (LA635_31 >= KEEP && LA635_31 <= KEEPFIXED) || LA635_31 == LOOP || (LA635_31 >= MATCHED && LA635_31 <= MERGE) || LA635_31 == 172 || LA635_31 == 174 || LA635_31 == NonQuotedIdentifier || LA635_31 == 188 || LA635_31 == 194 || LA635_31 == 196 || LA635_31 == 202 || LA635_31 == 206 || (LA635_31 >= RAISERROR && LA635_31 <= RAW) || (LA635_31 >= READPAST && LA635_31 <= REPEATABLEREAD) || LA635_31 == RETURN || (LA635_31 >= ROBUST && LA635_31 <= ROWLOCK) || LA635_31 == SAVE || (LA635_31 >= SELECT && LA635_31 <= SERIALIZABLE) || LA635_31 == SET || LA635_31 == 244 || (LA635_31 >= TABLOCK && LA635_31 <= TARGET) || LA635_31 == 255 || LA635_31 == 262 || (LA635_31 >= UPDATE && LA635_31 <= USER) || (LA635_31 >= VIEW && LA635_31 <= VIEWS) || (LA635_31 >= WHILE && LA635_31 <= WRITETEXT) || (LA635_31 >= XLOCK && LA635_31 <= XMLDATA)) )
    	    		    		    	{
    	    		    		    	    alt635 = 1;
    	    		    		    	}
    	    		    		    	else if ( (LA635_31 == LPAREN) )
    	    		    		    	{
    	    		    		    	    int LA635_43 = input.LA(4);
    	    		    		    	    
    	    		    		    	    if ( (LA635_43 == LPAREN || LA635_43 == SELECT) )
    	    		    		    	    {
    	    		    		    	        alt635 = 1;
    	    		    		    	    }
    	    		    		    	}
    	    		    		    	}
    	    		    		        break;
    	    		    		}

    	    		    	}
    	    		        break;
    	    		}

    	    	} 
    		finally 
    	    	{
    	    	}
    	    	// Case 1 parses with_key and then termination. With the default value of 2, the
    	    	// rule ends after the option list.
    	    	switch (alt635) 
    	    	{
    	    	    case 1 :
    	    	        // TransactSQL.g:2520:5: ( WITH key termination )=> with_key termination
    	    	        {
    	    	        	PushFollow(Follow._with_key_in_set_database_options30167);
    	    	        	with_key();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;
    	    	        	PushFollow(Follow._termination_in_set_database_options30169);
    	    	        	termination();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;

    	    	        }
    	    	        break;
    	    	
    	    	}


    	    }

        }
        catch (RecognitionException e)
    	{
            ReportError(e);
            Recover(input,e);
        }
        finally 
    	{
            LeaveRule("set_database_options", 337);

        }
        return ;
    }
   

}
}
