/*
 * Recognises the body of Oracle ALTER TABLE statements and a repeatable list of index rebuild
 * options. alter_table_statement matches ALTER TABLE and the table name, then opens a link scope
 * and a scope ID for that table. It then hands one shared constraints list to alter_table_options,
 * which passes it on to constraint_clauses. After every part has matched outside backtracking, the
 * table name and the collected constraints become one item, and that item closes the link scope
 * and the scope. Each rule picks an alternative by token lookahead, keyword text compared without
 * case and predicates, and it reports and recovers from a RecognitionException instead of letting
 * it escape.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{

using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2.Model;

public partial class PLSQLALLV1Parser : BaseParser
{
    /// <summary>
    /// Consumes zero or more rebuild options, in any order and with repeats. The loop ends normally
    /// at the first token that starts none of them, so an empty option list is accepted and that
    /// token is left for the caller.
    /// </summary>
    [GrammarRuleAttribute("rebuild_clause_options")]
    private void rebuild_clause_options()
    {
    // Paired with LeaveRule in the finally block, so the rule's exit is recorded on every path,
    // including the early returns after a failed sub-rule.
    EnterRule("rebuild_clause_options", 75);

    try
    {
      		// Each pass parses exactly one option. Only the default case or a state.failed check
      		// leaves the loop.
      		while ( true )
		{
		    // 9 selects the default case, which ends the rule. It is overwritten only when the
		    // lookahead below recognises an option.
		    int alt9 = 9;
		    try
		    {
		        int LA9_1 = input.LA( 1 );
		        // Most options are plain identifiers (REGULAR_ID) recognised by their text,
		        // compared without case. This list must therefore hold every word that any option
		        // below can start with. If a word is missing here, its option is never reached and
		        // the loop ends at it.
		        if ( (LA9_1 == REGULAR_ID) && ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "online" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parameters" )) ) ) {
		            // A second token is needed only where the first word alone cannot decide:
		            // TABLESPACE must be followed by a token in the listed set, and PARAMETERS by
		            // an opening parenthesis.
		            int LA9_2 = input.LA( 2 );
		            // For example, TABLESPACE users is REGULAR_ID followed by REGULAR_ID, which is
		            // in the set, so option 2 is chosen. If TABLESPACE is followed by a token
		            // outside the set, no later branch tests that word, so alt9 stays 9 and the
		            // loop ends.
		            if ( (LA9_2 == 24 || LA9_2 == 45 || LA9_2 == SQL92_RESERVED_PRIOR || (LA9_2 >= PLSQL_NON_RESERVED_PIVOT && LA9_2 <= PLSQL_NON_RESERVED_UNPIVOT) || LA9_2 == SQL92_RESERVED_TRUE || (LA9_2 >= SQL92_RESERVED_CURRENT && LA9_2 <= SQL92_RESERVED_CURSOR) || LA9_2 == REGULAR_ID || LA9_2 == SQL92_RESERVED_DELETE || (LA9_2 >= SQL92_RESERVED_EXCEPTION && LA9_2 <= SQL92_RESERVED_FETCH) || LA9_2 == 81) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace" ) ) ) {
		                alt9 = 2;
		            }
		            else if ( (LA9_2 == LEFT_PAREN) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parameters" ) ) ) {
		                // The shape PARAMETERS ( string ) is checked over tokens two to four. If
		                // any of them differs, alt9 stays 9 and the loop ends without consuming
		                // PARAMETERS.
		                int LA9_6 = input.LA( 3 );
		                if ( (LA9_6 == 16 || LA9_6 == 18 || LA9_6 == NATIONAL_CHAR_STRING_LIT) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parameters" ) ) ) {
		                    int LA9_10 = input.LA( 4 );
		                    if ( (LA9_10 == RIGHT_PAREN) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parameters" ) ) ) {
		                        int LA9_13 = input.LA( 5 );
		                        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parameters" )) ) {
		                            // The full PARAMETERS ( quoted string ) form is handled
		                            // directly by case 3.
		                            alt9 = 3;
		                        }
		                        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parameters" )) ) {
		                            alt9 = 4;
		                        }
		                    }
		                }
		            }
		            else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel" )) ) {
		                alt9 = 1;
		            }
		            else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "online" )) ) {
		                alt9 = 5;
		            }
		            else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque" ) ) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring" ) ) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id" ) ) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute" ) ) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage" ) ) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans" ) ) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage" ) ) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree" ) ) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans" )) ) {
		                alt9 = 6;
		            }
		            else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging" ) ) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging" )) ) {
		                alt9 = 8;
		            }
		        }
		        else if ( (LA9_1 == PLSQL_RESERVED_NOCOMPRESS || LA9_1 == PLSQL_RESERVED_COMPRESS) ) {
		            alt9 = 7;
		        }
		    }
		    finally
		    {
		    }

		    // Each case calls one option's rule between PushFollow and PopFollow, which keep the
		    // follow-set stack used for error recovery balanced. After every call, a set
		    // state.failed (a failure while backtracking) returns at once without consuming more.
		    switch ( alt9 )
			{
			case 1 :
			    // PLSQLALLV1.g:2067:8: ( parallel_clause )
			    {
			    	PushFollow(Follow._parallel_clause_in_rebuild_clause_options3361);
			    	parallel_clause();

			    	PopFollow();
			    	if (state.failed) return ;

			    }
			    break;
			case 2 :
			    // PLSQLALLV1.g:2069:8: ( tablespace_key tablespace_name )
			    {
			    	// TABLESPACE is matched through tablespace_key and the name through
			    	// tablespace_name, in that order.
			    	PushFollow(Follow._tablespace_key_in_rebuild_clause_options3365);
			    	tablespace_key();

			    	PopFollow();
			    	if (state.failed) return ;
			    	PushFollow(Follow._tablespace_name_in_rebuild_clause_options3367);
			    	tablespace_name();

			    	PopFollow();
			    	if (state.failed) return ;

			    }
			    break;
			case 3 :
			    // PLSQLALLV1.g:2071:8: ( parameters_key LEFT_PAREN quoted_string RIGHT_PAREN )
			    {
			    	PushFollow(Follow._parameters_key_in_rebuild_clause_options3371);
			    	parameters_key();

			    	PopFollow();
			    	if (state.failed) return ;
			    	// Case 3 matches the parentheses itself and leaves the text between them to
			    	// quoted_string. Each Match returns early if it fails while backtracking.
			    	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_rebuild_clause_options3373); if (state.failed) return ;
			    	PushFollow(Follow._quoted_string_in_rebuild_clause_options3375);
			    	quoted_string();

			    	PopFollow();
			    	if (state.failed) return ;
			    	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_rebuild_clause_options3377); if (state.failed) return ;

			    }
			    break;
			case 4 :
			    // PLSQLALLV1.g:2073:8: ( xmlIndex_parameters_clause )
			    {
			    	PushFollow(Follow._xmlIndex_parameters_clause_in_rebuild_clause_options3381);
			    	xmlIndex_parameters_clause();

			    	PopFollow();
			    	if (state.failed) return ;

			    }
			    break;
			case 5 :
			    // PLSQLALLV1.g:2075:8: ( online_key )
			    {
			    	PushFollow(Follow._online_key_in_rebuild_clause_options3385);
			    	online_key();

			    	PopFollow();
			    	if (state.failed) return ;

			    }
			    break;
			case 6 :
			    // PLSQLALLV1.g:2077:8: ( physical_attributes_clause_blank )
			    {
			    	PushFollow(Follow._physical_attributes_clause_blank_in_rebuild_clause_options3389);
			    	physical_attributes_clause_blank();

			    	PopFollow();
			    	if (state.failed) return ;

			    }
			    break;
			case 7 :
			    // PLSQLALLV1.g:2079:8: ( key_compression )
			    {
			    	PushFollow(Follow._key_compression_in_rebuild_clause_options3393);
			    	key_compression();

			    	PopFollow();
			    	if (state.failed) return ;

			    }
			    break;
			case 8 :
			    // PLSQLALLV1.g:2081:8: ( logging_clause )
			    {
			    	PushFollow(Follow._logging_clause_in_rebuild_clause_options3397);
			    	logging_clause();

			    	PopFollow();
			    	if (state.failed) return ;

			    }
			    break;

			// No option starts at the current token, so the rule returns normally. This is also
			// the only way an empty or fully consumed option list ends.
			default:
			    return ;
			}
		}

    }
    catch (RecognitionException re)
    {
     	// ReportError records the error and Recover skips input so the caller can continue. The
     	// exception is not rethrown.
     	ReportError(re);
    	Recover(input,re);
    }
    finally
    {
      LeaveRule("rebuild_clause_options", 75);

    }
    }
    /// <summary>
    /// Parses ALTER TABLE and the table name, then at most one options group and at most one ENABLE
    /// or DISABLE tail, in that order. It records the table together with any constraints gathered
    /// along the way.
    /// </summary>
    [GrammarRuleAttribute("alter_table_statement")]
    private void alter_table_statement()
    {
    EnterRule("alter_table_statement", 76);
    // Holds the start and stop tokens of the table name. It feeds both the scope ID text and
    // CreateAlterTableConstraintsItem.
    var tableview_name159 = default(ParserV2.Grammars.PLSQLALLV1Parser.tableview_name_return);

    bool isUnknownObject;
    // Filled only through constraint_clauses, reached via alter_table_options. It stays empty when
    // the statement has no constraint clause and is passed to item creation even then.
    List<VESqlServerItem> constraints = new List<VESqlServerItem>();
    VESqlServerItem item = null;
    // start2 captures the first token of the statement and stop241 the last consumed one. Both are
    // set only when not backtracking.
    IToken start2 = null;
    IToken stop241 = null;

    // Scope bookkeeping runs only when not backtracking, so speculative parses leave the link
    // scope and scope ID untouched. The closing calls below carry the same guard.
    if ( (state.backtracking == 0) ) {
      OpenLinkScope();
      start2 = input.LT(1);
      ResetScopeID();
    }
    try
    {
      // PLSQLALLV1.g:1623:3: ( alter_key table_key tableview_name )
    // PLSQLALLV1.g:1623:5: alter_key table_key tableview_name
    {
    	PushFollow(Follow._alter_key_in_alter_table_statement3423);
    	alter_key();

    	PopFollow();
    	if (state.failed) return ;
    	PushFollow(Follow._table_key_in_alter_table_statement3425);
    	table_key();

    	PopFollow();
    	if (state.failed) return ;
    	PushFollow(Follow._tableview_name_in_alter_table_statement3431);
    	tableview_name159 = tableview_name();

    	PopFollow();
    	if (state.failed) return ;
    	if ( (state.backtracking == 0) ) {
    	  // The scope ID is the source text of the table name from its first to its last token,
    	  // for example hr.employees in ALTER TABLE hr.employees ADD ...; null is passed when no
    	  // name result came back.
    	  OpenScopeID((tableview_name159 != null ? input.ToString(tableview_name159.Start,tableview_name159.Stop) : null));
    	}
    	// PLSQLALLV1.g:1626:5: ( alter_table_options )?
    	int alt45 = 2;
    	try 
    	{
    	    // The options group is entered only when alter_table_options_predicate holds.
    	    // Otherwise alt45 stays 2 and the group is skipped without consuming input.
    	    if ( (EvaluatePredicate(alter_table_options_predicate)) )
    	    {
    	        alt45 = 1;
    	    }
    	}
    	finally
    	{
    	}
    	switch (alt45) 
    	{
    	    case 1 :
    	        // PLSQLALLV1.g:1626:6: alter_table_options
    	        {
    	        	PushFollow(Follow._alter_table_options_in_alter_table_statement3436);
    	        	// The same list instance is passed down, so constraints added inside are
    	        	// present when the item is created below.
    	        	alter_table_options(constraints);

    	        	PopFollow();
    	        	if (state.failed) return ;

    	        }
    	        break;

    	}

    	// PLSQLALLV1.g:1627:5: ( alter_table_options_tail )?
    	int alt46 = 2;
    	try 
    	{
    	    int LA46_1 = input.LA(1);
    	    
    	    // The tail is taken only when the next word is ENABLE or DISABLE, compared without
    	    // case. Any other token ends the statement at this point.
    	    if ( (LA46_1 == REGULAR_ID) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable" ) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable" ) ) )
    	    {
    	        alt46 = 1;
    	    }
    	}
    	finally
    	{
    	}
    	switch (alt46) 
    	{
    	    case 1 :
    	        // PLSQLALLV1.g:1627:6: alter_table_options_tail
    	        {
    	        	PushFollow(Follow._alter_table_options_tail_in_alter_table_statement3441);
    	        	alter_table_options_tail();

    	        	PopFollow();
    	        	if (state.failed) return ;

    	        }
    	        break;

    	}

    	if ( (state.backtracking == 0) ) {
    	  // Reached only after every part has matched outside backtracking. isUnknownObject is set
    	  // by item creation and then handed to CloseScope.
    	  item = CreateAlterTableConstraintsItem(tableview_name159, constraints, out isUnknownObject);
    			// LT(-1) is the last token already consumed, which marks the end of the statement.
    			stop241 = input.LT(-1);

    	  		// The scope ID is reset again, mirroring the reset at the start, before the link
    	  		// scope opened there is closed with the new item and the scope is closed.
    	  		ResetScopeID();
    	  		CloseLinkScope(item);
    	  		CloseScope(isUnknownObject);
    	  	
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
      // Runs on every exit from the rule, including the early returns on state.failed.
      LeaveRule("alter_table_statement", 76);

    }
    return ;
    }
    /// <summary>
    /// Chooses exactly one of six option kinds from the first token and the predicates, and passes
    /// the constraints list only to constraint_clauses. Unlike rebuild_clause_options, it does not
    /// loop, and it fails when nothing matches.
    /// </summary>
    [GrammarRuleAttribute("alter_table_options")]
    private void alter_table_options(List<VESqlServerItem> constraints)
    {
    EnterRule("alter_table_options", 77);

    try
    {
      		// Every path below either assigns alt49 or fails, so this starting value is never used
      		// as the choice.
      		int alt49 = 6;
		try
		{
		    // Only REGULAR_ID, COMPRESS, NOCOMPRESS and token types 156 and 152 can start an
		    // option here. Any other token fails.
		    switch (input.LA(1))
		    {
		    case REGULAR_ID:
		    	{
		        int LA49_1 = input.LA( 2 );
		        // Option kinds share first words such as ADD, MODIFY, RENAME and SET, so the order
		        // of the tests matters. Properties are tried first, then columns, constraints,
		        // partitioning, the external table and move, and the first kind whose predicate
		        // and keyword test both hold wins. For example, ADD is tried as properties, then
		        // as constraints, then as partitioning, then as the external table.
		        if ( (EvaluatePredicate(synpred42_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred42_PLSQLALLV1_fragment)) && ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allocate" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nominimize" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deallocate" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "shrink" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "row" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "coalesce" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mapping" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctthreshold" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cache" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "result_cache" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "minimize" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nomapping" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nocache" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rename" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "upgrade" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "column" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree" )) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "read" )) ) ) {
		            alt49 = 1;
		        }
		        else if ( (EvaluatePredicate(synpred43_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred43_PLSQLALLV1_fragment)) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify" ) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rename" ) ) ) {
		            alt49 = 2;
		        }
		        else if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify" ) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add" ) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rename" ) ) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify" ) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add" ) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rename" ) ) && (EvaluatePredicate(constraint_clauses_predicate))  ) {
		            // Constraint clauses need MODIFY, ADD or RENAME and must also satisfy
		            // constraint_clauses_predicate. This is the only choice that leads to the
		            // constraints list being filled.
		            alt49 = 3;
		        }
		        else if ( (EvaluatePredicate(synpred45_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred45_PLSQLALLV1_fragment)) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify" ) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "split" ) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "exchange" ) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "move" ) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add" ) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rename" ) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set" ) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "coalesce" ) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "merge" ) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "truncate" ) ) ) ) {
		            alt49 = 4;
		        }
		        else if ( (EvaluatePredicate(synpred46_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred46_PLSQLALLV1_fragment)) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel" ) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel" ) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify" ) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "project" ) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add" ) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reject" ) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set" ) ) ) ) {
		            alt49 = 5;
		        }
		        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "move" )) ) {
		            alt49 = 6;
		        }
		        else  {
		            // While backtracking, a dead end sets state.failed and returns so that the
		            // enclosing speculative parse can try another path. Otherwise
		            // NoViableAltException is thrown and caught below.
		            if ( state.backtracking > 0 ) {state.failed = true; return ;}
		            NoViableAltException nvae =
		                new NoViableAltException("", 155, 1, input);

		            throw nvae;
		        }
		        }
		        break;
		    case PLSQL_RESERVED_COMPRESS:
		    case PLSQL_RESERVED_NOCOMPRESS:
		    	{
		        // COMPRESS and NOCOMPRESS always go to alter_table_properties, with no predicate
		        // needed.
		        alt49 = 1;
		        }
		        break;
		    case 156:
		    	{
		        int LA49_3 = input.LA( 2 );
		        // For this token type the choice rests on predicates alone, tried in the same
		        // order as for identifiers. Column clauses and move are not candidates.
		        if ( (EvaluatePredicate(synpred42_PLSQLALLV1_fragment)) ) {
		            alt49 = 1;
		        }
		        else if ( (EvaluatePredicate(constraint_clauses_predicate)) ) {
		            alt49 = 3;
		        }
		        else if ( (EvaluatePredicate(synpred45_PLSQLALLV1_fragment)) ) {
		            alt49 = 4;
		        }
		        else if ( (EvaluatePredicate(synpred46_PLSQLALLV1_fragment)) ) {
		            alt49 = 5;
		        }
		        else  {
		            if ( state.backtracking > 0 ) {state.failed = true; return ;}
		            NoViableAltException nvae =
		                new NoViableAltException("", 155, 4, input);

		            throw nvae;
		        }
		        }
		        break;
		    case 152:
		    	{
		        int LA49_5 = input.LA( 2 );
		        // Only properties or the external table can start with this token type. Properties
		        // win when both predicates would hold.
		        if ( (EvaluatePredicate(synpred42_PLSQLALLV1_fragment)) ) {
		            alt49 = 1;
		        }
		        else if ( (EvaluatePredicate(synpred46_PLSQLALLV1_fragment)) ) {
		            alt49 = 5;
		        }
		        else  {
		            if ( state.backtracking > 0 ) {state.failed = true; return ;}
		            NoViableAltException nvae =
		                new NoViableAltException("", 155, 5, input);

		            throw nvae;
		        }
		        }
		        break;
		    default:
		    	{
		        if ( state.backtracking > 0 ) {state.failed = true; return ;}
		        NoViableAltException nvae =
		            new NoViableAltException("", 155, 0, input);

		        throw nvae;
		    }
		    }

		}
		finally
		{
		}
		// Exactly one sub-rule runs, and then the rule ends. A set state.failed after the call
		// means a failure while backtracking and returns at once.
		switch (alt49) 
		{
		case 1 :
		    // PLSQLALLV1.g:1630:9: ( alter_table_properties )
		    {
			PushFollow(Follow._alter_table_properties_in_alter_table_options3468);
		    	alter_table_properties();
		    	PopFollow();
		    	if (state.failed) return ;
		    }
		    break;
		case 2 :
		    // PLSQLALLV1.g:1632:9: ( column_clauses )
		    {
			PushFollow(Follow._column_clauses_in_alter_table_options3472);
		    	column_clauses();
		    	PopFollow();
		    	if (state.failed) return ;
		    }
		    break;
		case 3 :
		    // PLSQLALLV1.g:1634:9: ( constraint_clauses[constraints] )
		    {
			PushFollow(Follow._constraint_clauses_in_alter_table_options3476);
		    	constraint_clauses(constraints);
		    	PopFollow();
		    	if (state.failed) return ;
		    }
		    break;
		case 4 :
		    // PLSQLALLV1.g:1636:9: ( alter_table_partitioning )
		    {
			PushFollow(Follow._alter_table_partitioning_in_alter_table_options3481);
		    	alter_table_partitioning();
		    	PopFollow();
		    	if (state.failed) return ;
		    }
		    break;
		case 5 :
		    // PLSQLALLV1.g:1638:9: ( alter_external_table )
		    {
			PushFollow(Follow._alter_external_table_in_alter_table_options3485);
		    	alter_external_table();
		    	PopFollow();
		    	if (state.failed) return ;
		    }
		    break;
		case 6 :
		    // PLSQLALLV1.g:1640:9: ( move_table_clause )
		    {
			PushFollow(Follow._move_table_clause_in_alter_table_options3489);
		    	move_table_clause();
		    	PopFollow();
		    	if (state.failed) return ;
		    }
		    break;
		}
		}

		catch (RecognitionException re)
		{
			// A NoViableAltException thrown by the decision above lands here too. A statement with
			// no valid option is therefore reported and recovered from rather than propagated to
			// alter_table_statement.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
				// Runs on every exit, including the early backtracking returns inside the
				// decision.
				LeaveRule("alter_table_options", 77);
		}
		return ;
    }
}
}
