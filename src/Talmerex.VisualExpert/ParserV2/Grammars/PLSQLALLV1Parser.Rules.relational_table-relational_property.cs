/*
 * Turns the body of a relational table definition into a QueryOutput, building results only when
 * state.backtracking is zero so speculative passes leave no trace. relational_table takes an
 * optional parenthesised list, a collation clause and a commit option, then loops over property
 * clauses. relational_properties walks the comma-separated list and hands each item to
 * relational_property. That rule picks the item's kind from one token of lookahead and its text.
 * Columns, and constraints wrapped as columns, flow back through AddToColumns into the list
 * result, which relational_table merges with the last extended-properties result.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
#pragma warning disable CA1422 // Validate platform compatibility
#pragma warning disable CA1416 // Validate platform compatibility

    using Antlr.Runtime;
    using Talmerex.VisualExpert.ParserV2.Model;
    using Talmerex.VisualExpert.ParserManagerV2;
    
    
    /// <summary>
    /// Parser for PLSQLALLV1
    /// </summary>
    public partial class PLSQLALLV1Parser : BaseParser
    {
        // $ANTLR start "relational_table"
        // PLSQLALLV1.g:2975:1: relational_table returns [QueryOutput queryOutput] : ( LEFT_PAREN relational_properties RIGHT_PAREN )? ( default_collation_clause )? ( on_key commit_key (delete_key | ( preserve_key )) rows_key )? ( physical_properties | ( table_properties_extended_blank -> table_properties_extended_blank ) )* ;
        [GrammarRule("relational_table")]
        private QueryOutput relational_table()
        {
            // Paired with LeaveRule in the finally block, so every exit is bracketed, including
            // the early returns on state.failed.
            EnterRule("relational_table", UPDATEBLOB);
            Talmerex.VisualExpert.ParserManagerV2.QueryOutput
            	queryOutput = null;

            PLSQLALLV1Parser.relational_properties_return relational_properties69 = default(PLSQLALLV1Parser.relational_properties_return);

            PLSQLALLV1Parser.table_properties_extended_blank_return table_properties_extended_blank70 = default(PLSQLALLV1Parser.table_properties_extended_blank_return);

            // is set to true when parenthesis which contains columns are found
            bool parenthesisFound = false;

            // Starts with an empty result, so a table with no column list still has an object to
            // merge at the end.
            queryOutput = new QueryOutput();

            try 
            {
            	// PLSQLALLV1.g:2976:4: ( ( LEFT_PAREN relational_properties RIGHT_PAREN )? ( default_collation_clause )? ( on_key commit_key (delete_key | ( preserve_key )) rows_key )? ( physical_properties | ( table_properties_extended_blank -> table_properties_extended_blank ) )* )
            	// PLSQLALLV1.g:2977:6: ( LEFT_PAREN relational_properties RIGHT_PAREN )? ( default_collation_clause )? ( on_key commit_key (delete_key | ( preserve_key )) rows_key )? ( physical_properties | ( table_properties_extended_blank -> table_properties_extended_blank ) )*
            	{
            		// PLSQLALLV1.g:2977:26: ( LEFT_PAREN relational_properties RIGHT_PAREN )?
            		int alt442 = 2;
            		try
            		{
            			// One token of lookahead decides the optional column list: only LEFT_PAREN
            			// selects it, and any other token leaves alt442 at 2 and goes straight to
            			// the collation check.
            			int LA442_0 = input.LA(1);

            			if ( (LA442_0 == LEFT_PAREN) )
            			{
            				alt442 = 1;
            			}
            		}
            		finally 
            		{
            		}
            		switch (alt442) 
            		{
            		    case 1 :
            		        // PLSQLALLV1.g:2977:27: LEFT_PAREN relational_properties RIGHT_PAREN
            		        {
            		        	// On a mismatch while backtracking, state.failed is set and the
            		        	// partial queryOutput is returned; outside backtracking the
            		        	// runtime's mismatch handling applies and any RecognitionException
            		        	// reaches the catch below.
            		        	Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_relational_table7839); if (state.failed) return queryOutput;
            		        	// PushFollow records where parsing may resume after the sub-rule
            		        	// for error recovery; each call is matched by PopFollow so the
            		        	// follow stack stays balanced even on the early-return path.
            		        	PushFollow(Follow._relational_properties_in_relational_table7847);
            		        	relational_properties69 = relational_properties();
            		        	PopFollow();
            		        	if (state.failed) return queryOutput;
            		        	// Actions run only when not backtracking, so a speculative pass
            		        	// never replaces the result or sets the flag.
            		        	if ( (state.backtracking == 0) )
            		        	{
            		        		
            		        				  // Tells MergeQueryOutputObject at the end that the
            		        				  // column data came from a parenthesised list rather
            		        				  // than the empty starting object.
            		        				  parenthesisFound = true;
            		        				  // Replaces the empty starting object with the
            		        				  // column-list result; a null return from the
            		        				  // sub-rule makes queryOutput null here.
            		        				  queryOutput = (relational_properties69 != null) ? relational_properties69.relationalProperties : null;
            				        
            		        	}
            		        	
            		        	Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_relational_table7854); if (state.failed) return queryOutput;
            		        
            		        }
            		        break;
            		
            		}

            		// PLSQLALLV1.g:2992:6: ( default_collation_clause )?
            		int alt443 = 2;
            		try
            		{
            			int LA443_0 = input.LA(1);

            			// DEFAULT is the only token that opens the collation clause, and its rule
            			// result is discarded, so collation never reaches queryOutput.
            			if ( (LA443_0 == SQL92_RESERVED_DEFAULT) )
            			{
            				alt443 = 1;
            			}
            		}
            		finally 
            		{
            		}
            		switch (alt443) 
            		{
            		    case 1 :
            		        // PLSQLALLV1.g:0:0: default_collation_clause
            		        {
            		        	PushFollow(Follow._default_collation_clause_in_relational_table7863);
            		        	default_collation_clause();
            		        	PopFollow();
            		        	if (state.failed) return queryOutput;
            		        
            		        }
            		        break;
            		
            		}

            		// PLSQLALLV1.g:2993:6: ( on_key commit_key (delete_key | ( preserve_key )) rows_key )?
            		int alt445 = 2;
            		try
            		{
            			int LA445_0 = input.LA(1);

            			// ON starts the commit option; once ON is taken, COMMIT, then DELETE or
            			// PRESERVE, then ROWS are all required.
            			if ( (LA445_0 == SQL92_RESERVED_ON) )
            			{
            				alt445 = 1;
            			}
            		}
            		finally 
            		{
            		}
            		switch (alt445) 
            		{
            		    case 1 :
            		        // PLSQLALLV1.g:2993:7: on_key commit_key (delete_key | ( preserve_key )) rows_key
            		        {
            		        	PushFollow(Follow._on_key_in_relational_table7873);
            		        	on_key();
            		        	PopFollow();
            		        	if (state.failed) return queryOutput;
            		        	PushFollow(Follow._commit_key_in_relational_table7875);
            		        	commit_key();
            		        	PopFollow();
            		        	if (state.failed) return queryOutput;
            		        	// PLSQLALLV1.g:2994:8: (delete_key | ( preserve_key ))
            		        	int alt444 = 2;
            		        	try
            		        	{
            		        		// DELETE has its own token type, while PRESERVE arrives as
            		        		// REGULAR_ID and is told apart by a case-insensitive text
            		        		// check. For ON COMMIT DELETE ROWS alt444 is 1; for ON COMMIT
            		        		// preserve ROWS the text matches and alt444 is 2; for ON
            		        		// COMMIT KEEP ROWS neither holds.
            		        		int LA444_0 = input.LA(1);

            		        		if ( (LA444_0 == SQL92_RESERVED_DELETE) )
            		        		{
            		        			alt444 = 1;
            		        		}
            		        		else if ( (LA444_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "preserve")) )
            		        		{
            		        			alt444 = 2;
            		        		}
            		        		else 
            		        		{
            		        			// While backtracking, failure is signalled through
            		        			// state.failed instead of an exception so a speculative
            		        			// caller can try another path; otherwise
            		        			// NoViableAltException is thrown and handled by the catch
            		        			// at the end of the rule.
            		        			if ( state.backtracking > 0 ) {state.failed = true; return queryOutput;}
            		        			NoViableAltException nvae = new NoViableAltException("", 447, 0, input);

            		        			throw nvae;
            		        		}
            		        	}
            		        	finally 
            		        	{
            		        	}
            		        	// Neither branch keeps a value, so the commit option is consumed
            		        	// but not recorded in queryOutput.
            		        	switch (alt444) 
            		        	{
            		        	    case 1 :
            		        	        // PLSQLALLV1.g:2994:10: delete_key
            		        	        {
            		        	        	PushFollow(Follow._delete_key_in_relational_table7878);
            		        	        	delete_key();
            		        	        	PopFollow();
            		        	        	if (state.failed) return queryOutput;
            		        	        
            		        	        }
            		        	        break;
            		        	    case 2 :
            		        	        // PLSQLALLV1.g:2995:10: ( preserve_key )
            		        	        {
            		        	        	// PLSQLALLV1.g:2995:10: ( preserve_key )
            		        	        	// PLSQLALLV1.g:0:0: preserve_key
            		        	        	{
            		        	        		PushFollow(Follow._preserve_key_in_relational_table7882);
            		        	        		preserve_key();
            		        	        		PopFollow();
            		        	        		if (state.failed) return queryOutput;
            		        	        	
            		        	        	}
            		        	        
            		        	        }
            		        	        break;
            		        	
            		        	}

            		        	PushFollow(Follow._rows_key_in_relational_table7885);
            		        	rows_key();
            		        	PopFollow();
            		        	if (state.failed) return queryOutput;
            		        
            		        }
            		        break;
            		
            		}

            		// PLSQLALLV1.g:3000:6: ( physical_properties | ( table_properties_extended_blank -> table_properties_extended_blank ) )*
            		while (true)
            		{
            		    // Remembers the token position before each pass so the end of the loop can
            		    // tell whether the pass made progress.
            		    int startTokenIndex = input.LT(1).TokenIndex;

            		    // Property keywords arrive as REGULAR_ID, so the branch is chosen by
            		    // comparing the token text case-insensitively with the listed
            		    // physical-property words. Identifiers outside the list go to the
            		    // extended-properties path instead.
            		    if ( (input.LT(1).Type == REGULAR_ID) )
            		    {
            		    	if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "segment") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "organization") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clustering") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id"))
            		    	{
            		    		// EvalPhysicalProperties gates the physical branch. When it
            		    		// rejects a listed keyword, the rest of the statement goes to
            		    		// ConsumeUntilTokenOrEOFFound with SEMICOLON and the loop ends.
            		    		if ( (EvalPhysicalProperties()) )
            		    		{
            		    			physical_properties();
            		    		}
            		    		else 
            		    		{
            		    			ConsumeUntilTokenOrEOFFound(SEMICOLON);
            		    			break;
            		    		}
            		    	}
            		    	else if ( (EvalTable_properties_extended_blank()) )
            		    	{
            		    		// Each pass overwrites table_properties_extended_blank70, so only
            		    		// the result of the last extended-properties pass reaches the
            		    		// merge below.
            		    		table_properties_extended_blank70 = table_properties_extended_blank();
            		    	}
            		    	else 
            		    	{
            		    		// An identifier that is neither a listed physical keyword nor
            		    		// accepted by EvalTable_properties_extended_blank ends property
            		    		// parsing in the same way.
            		    		ConsumeUntilTokenOrEOFFound(SEMICOLON);
            		    		break;
            		    	}
            		    }
            		    else if ( (input.LT(1).Type == SQL92_RESERVED_AS) )
            		    {
            		    	// AS can only start extended properties; if the predicate rejects it,
            		    	// the remainder is skipped and the loop ends.
            		    	if ( (EvalTable_properties_extended_blank()) )
            		    	{
            		    		table_properties_extended_blank70 = table_properties_extended_blank();
            		    	}
            		    	else 
            		    	{
            		    		ConsumeUntilTokenOrEOFFound(SEMICOLON);
            		    		break;
            		    	}
            		    }
            		    else 
            		    {
            		    	// Any other token, such as the statement's SEMICOLON, ends the
            		    	// property list without being consumed.
            		    	break;
            		    }

            		    // A comma between clauses is consumed and the loop continues. Otherwise, a
            		    // pass that consumed no tokens stops the loop so it cannot spin on the
            		    // same token. For TABLESPACE users PCTFREE 10, each clause gets its own
            		    // pass as long as each pass moves the start token index forward.
            		    if ( (input.LA(1) == COMMA) )
            		    {
            		    	input.Consume();
            		    }
            		    else if ( (startTokenIndex == input.LT(1).TokenIndex) )
            		    {
            		    	break;
            		    }
            		}

            		if ( (state.backtracking == 0) )
            		{
            			// The merge runs only when not backtracking. It gets whether a column list
            			// was parsed, the column result (possibly still the empty starting object,
            			// or null), and the extended-properties output, which is null when no such
            			// clause was parsed.
            			queryOutput = MergeQueryOutputObject(parenthesisFound, queryOutput, (table_properties_extended_blank70!=null) ? table_properties_extended_blank70.tablePropertiesExtBlank : null);
            		}
            	}
            }
            catch (RecognitionException re) 
            {
            	// ReportError reports the problem and Recover resynchronises the input using the
            	// follow stack; whatever queryOutput held at that point is then returned.
            	ReportError(re);
            	Recover(input, re);
            }
            finally 
            {
                // Runs on every exit path, including the early returns inside the try.
                LeaveRule("relational_table", UPDATEBLOB);
            }
            // Depending on how far parsing got, this is the empty starting object, the column-list
            // result, null, or the merged object.
            return queryOutput;
        }

        // $ANTLR start "relational_properties"
        // PLSQLALLV1.g:3019:1: relational_properties returns [QueryOutput relationalProperties] : relational_property ( COMMA relational_property )* ;
        [GrammarRule("relational_properties")]
        private PLSQLALLV1Parser.relational_properties_return relational_properties()
        {
            EnterRule("relational_properties", V);
            // A fresh QueryOutput is built on every call, and one column entry is added per
            // comma-separated item in source order.
            PLSQLALLV1Parser.relational_properties_return retval = new PLSQLALLV1Parser.relational_properties_return(this);
            // Start and Stop bracket the tokens this rule consumed; Stop is assigned only on the
            // normal path, not after a caught error.
            retval.Start = input.LT(1);
            PLSQLALLV1Parser.relational_property_return relational_property71 = default(PLSQLALLV1Parser.relational_property_return);

            PLSQLALLV1Parser.relational_property_return relational_property72 = default(PLSQLALLV1Parser.relational_property_return);

            // initialize the rule node
            retval.relationalProperties = new Talmerex.VisualExpert.ParserManagerV2.QueryOutput();

            try 
            {
            	// PLSQLALLV1.g:3021:4: ( relational_property ( COMMA relational_property )* )
            	// PLSQLALLV1.g:3022:6: relational_property ( COMMA relational_property )*
            	{
            		PushFollow(Follow._relational_property_in_relational_properties7956);
            		// The first item is required. A list such as (id NUMBER, CONSTRAINT pk PRIMARY
            		// KEY (id)) yields two entries, the second built from the constraint.
            		relational_property71 = relational_property();
            		PopFollow();
            		if (state.failed) return retval;
            		if ( (state.backtracking == 0) )
            		{
            			// Ref-constraint and supplemental-logging items leave relationProperty
            			// null, so this call can receive null.
            			retval.relationalProperties.AddToColumns((relational_property71 != null) ? relational_property71.relationProperty : null);
            		}
            		// PLSQLALLV1.g:3023:19: ( COMMA relational_property )*
            		do 
            		{
            		    int alt449 = 2;
            		    try
            		    {
            		    	// Only a COMMA continues the list; anything else, including the
            		    	// closing RIGHT_PAREN, leaves alt449 at 2 and ends the loop.
            		    	int LA449_0 = input.LA(1);

            		    	if ( (LA449_0 == COMMA) )
            		    	{
            		    		alt449 = 1;
            		    	}


            		    }
            		    finally 
            		    {
            		    }

            		    switch (alt449) 
            			{
            				case 1 :
            				    // PLSQLALLV1.g:3023:21: COMMA relational_property
            				    {
            				    	Match(input,COMMA,Follow._COMMA_in_relational_properties7962); if (state.failed) return retval; 
            				    	PushFollow(Follow._relational_property_in_relational_properties7968);
            				    	relational_property72 = relational_property();
            				    	PopFollow();
            				    	if (state.failed) return retval;
            				    	if ( (state.backtracking == 0) )
            				    	{
            				    		retval.relationalProperties.AddToColumns((relational_property72 != null) ? relational_property72.relationProperty : null);
            				    	}

            				    }
            				    break;

            				// A break inside the switch only leaves the switch, so this goto is
            				// what ends the do loop.
            				default:
            				    goto loop449;
            		    }
            		} while (true);

            		loop449:
            			;	// Stops C# compiler whinging that label 'loop449' has no statements


            	}

            	// LT(-1) is the last token consumed, normally the final token of the last item.
            	retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re) 
            {
            	ReportError(re);
            	Recover(input, re);
            }
            finally 
            {
                LeaveRule("relational_properties", V);
            }
            return retval;
        }

        // $ANTLR start "relational_property"
        // PLSQLALLV1.g:3036:1: relational_property returns [ConstraintSql constraint, SqlColumn relationProperty] : ( column_definition_AND_virtual_column_definition_Combined | out_of_line_constraint | out_of_line_ref_constraint | supplemental_logging_props );
        [GrammarRule("relational_property")]
        private PLSQLALLV1Parser.relational_property_return relational_property()
        {
            EnterRule("relational_property", VERTICAL_BAR);
            PLSQLALLV1Parser.relational_property_return retval = new PLSQLALLV1Parser.relational_property_return(this);
            retval.Start = input.LT(1);
            PLSQLALLV1Parser.column_definition_AND_virtual_column_definition_Combined_return column_definition_AND_virtual_column_definition_Combined74 = default(PLSQLALLV1Parser.column_definition_AND_virtual_column_definition_Combined_return);

            PLSQLALLV1Parser.out_of_line_constraint_return out_of_line_constraint75 = default(PLSQLALLV1Parser.out_of_line_constraint_return);

            try 
            {
            	// PLSQLALLV1.g:3045:4: ( column_definition_AND_virtual_column_definition_Combined | out_of_line_constraint | out_of_line_ref_constraint | supplemental_logging_props )
            	int alt450 = 4;
            	try
            	{
            		// One token, plus its text when it is an identifier, chooses among the four
            		// alternatives.
            		int LA450_0 = input.LA(1);

            		// Besides the numeric token types compared as written, this set covers keyword
            		// tokens such as CURRENT through CURSOR, DELETE, END through FETCH, PRIOR
            		// through PROCEDURE, SUBTYPE and TRUE. All of these are taken as the start of
            		// a column definition.
            		bool startsColumnDefinition = (LA450_0 == 24 || LA450_0 == 45 || (LA450_0 >= PLSQL_NON_RESERVED_PIVOT && LA450_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA450_0 == 79 || LA450_0 == 81 || LA450_0 == 144 || (LA450_0 >= SQL92_RESERVED_CURRENT && LA450_0 <= SQL92_RESERVED_CURSOR) || LA450_0 == SQL92_RESERVED_DELETE || (LA450_0 >= SQL92_RESERVED_END && LA450_0 <= SQL92_RESERVED_FETCH) || (LA450_0 >= SQL92_RESERVED_PRIOR && LA450_0 <= SQL92_RESERVED_PROCEDURE) || LA450_0 == SQL92_RESERVED_SUBTYPE || LA450_0 == SQL92_RESERVED_TRUE);

            		if ( (startsColumnDefinition) )
            		{
            			alt450 = 1;
            		}
            		else if ( (LA450_0 == REGULAR_ID) )
            		{
            			// An identifier starts a column unless its text, compared
            			// case-insensitively, is one of the six clause keywords. For example,
            			// salary gives alt450 1; Primary, FOREIGN or constraint gives 2; REF or
            			// scope gives 3; and supplemental gives 4.
            			if ( (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "foreign") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "supplemental") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "scope") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ref") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary")) )
            			{
            				alt450 = 1;
            			}
            			else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "foreign") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary")) )
            			{
            				alt450 = 2;
            			}
            			else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "scope") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ref")) )
            			{
            				alt450 = 3;
            			}
            			else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "supplemental")) )
            			{
            				alt450 = 4;
            			}
            			else 
            			{
            				if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            				NoViableAltException nvae = new NoViableAltException("", 451, 2, input);

            				throw nvae;
            			}
            		}
            		else if ( (LA450_0 == SQL92_RESERVED_CHECK || LA450_0 == SQL92_RESERVED_UNIQUE) )
            		{
            			// CHECK and UNIQUE are reserved tokens rather than identifiers, so they
            			// are matched by type and also lead to the out-of-line constraint rule.
            			alt450 = 2;
            		}
            		else 
            		{
            			// Any token outside these groups has no alternative. It is flagged through
            			// state.failed when backtracking; otherwise it is thrown as
            			// NoViableAltException, and the catch returns retval with relationProperty
            			// unset.
            			if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            			NoViableAltException nvae = new NoViableAltException("", 451, 0, input);

            			throw nvae;
            		}
            	}
            	finally 
            	{
            	}
            	switch (alt450) 
            	{
            	    case 1 :
            	        // PLSQLALLV1.g:3046:6: column_definition_AND_virtual_column_definition_Combined
            	        {
            	        	PushFollow(Follow._column_definition_AND_virtual_column_definition_Combined_in_relational_property7996);
            	        	column_definition_AND_virtual_column_definition_Combined74 = column_definition_AND_virtual_column_definition_Combined();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( (state.backtracking == 0) )
            	        	{
            	        		// Column and virtual-column definitions share one rule, and its
            	        		// column object becomes the item's result.
            	        		retval.relationProperty = (column_definition_AND_virtual_column_definition_Combined74 != null) ? column_definition_AND_virtual_column_definition_Combined74.columnAndVirtualDefination : null;
            	        	}

            	        }
            	        break;
            	    case 2 :
            	        // PLSQLALLV1.g:3048:6: out_of_line_constraint
            	        {
            	        	PushFollow(Follow._out_of_line_constraint_in_relational_property8008);
            	        	out_of_line_constraint75 = out_of_line_constraint();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( (state.backtracking == 0) )
            	        	{
            	        		// CreateSQLColumnForOutlineConstraints wraps the out-of-line
            	        		// constraint in a column object, so it travels through the same
            	        		// AddToColumns path as ordinary columns.
            	        		retval.relationProperty = CreateSQLColumnForOutlineConstraints((out_of_line_constraint75 != null) ? out_of_line_constraint75.outOflineConstraint : null);
            	        	}

            	        }
            	        break;
            	    case 3 :
            	        // PLSQLALLV1.g:3058:6: out_of_line_ref_constraint
            	        {
            	        	PushFollow(Follow._out_of_line_ref_constraint_in_relational_property8014);
            	        	// Ref constraints and supplemental logging clauses are parsed only to
            	        	// move past them; relationProperty stays null for these items.
            	        	out_of_line_ref_constraint();
            	        	PopFollow();
            	        	if (state.failed) return retval;

            	        }
            	        break;
            	    case 4 :
            	        // PLSQLALLV1.g:3059:7: supplemental_logging_props
            	        {
            	        	PushFollow(Follow._supplemental_logging_props_in_relational_property8019);
            	        	supplemental_logging_props();
            	        	PopFollow();
            	        	if (state.failed) return retval;

            	        }
            	        break;

            	}
            	retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re) 
            {
            	// Outside backtracking, state.failed is not set after recovery, so
            	// relational_properties goes on to add whatever relationProperty holds, possibly
            	// null.
            	ReportError(re);
            	Recover(input, re);
            }
            finally 
            {
                // Runs on every exit, matching the EnterRule call at the top of the rule.
                LeaveRule("relational_property", VERTICAL_BAR);
            }
            return retval;
        }
    }
}
