/*
 * Recognizes the parts of a table definition that declare virtual columns, out-of-line REF
 * constraints and supplemental logging, as recursive-descent methods that each consume tokens from
 * the shared input stream and call one another in grammar order. Every method brackets its work
 * with EnterRule and LeaveRule, and wraps each sub-rule call in PushFollow and PopFollow so error
 * recovery knows which tokens may follow. After every call it checks state.failed, which is set
 * while backtracking, and returns at once so a speculative parse stops without side effects.
 * Keywords such as GENERATED, REF, SCOPE, NO and DATA arrive as REGULAR_ID tokens, so alternatives
 * are picked by token type plus a case-insensitive text comparison of the lookahead. Column and
 * table references are turned into dependency links only when state.backtracking is zero, so
 * speculative passes record nothing.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
    using System.Collections.Generic;
    using System.Collections;

    using Antlr.Runtime;
    using Talmerex.VisualExpert.ParserManagerV2;
	using Talmerex.VisualExpert.Common;


    using IList 		= System.Collections.IList;
    using ArrayList 	= System.Collections.ArrayList;
    using Regex         = System.Text.RegularExpressions.Regex;

	public partial class PLSQLALLV1Parser : BaseParser 
	{
		// $ANTLR start "virtual_column_definition"
		[GrammarRule("virtual_column_definition")]
		private void virtual_column_definition() 
		{
		    // The rule number passed here must equal the one passed to LeaveRule in the finally
		    // block, which runs on every exit path, including the early returns.
		    EnterRule("virtual_column_definition", 226);
			try 
			{
				// PLSQLALLV1.g:1432:34: ( column_name ( type_spec ( collate_clause )? )? ( generated_key always_key )? as_key LEFT_PAREN column_expression RIGHT_PAREN ( virtual_key )? ( inline_constraint )* )
				// PLSQLALLV1.g:1433:3: column_name ( type_spec ( collate_clause )? )? ( generated_key always_key )? as_key LEFT_PAREN column_expression RIGHT_PAREN ( virtual_key )? ( inline_constraint )*
				{
				// The column name's return value is discarded, so the virtual column itself
				// creates no dependency link here.
				PushFollow(Follow._column_name_in_virtual_column_definition8729);
				column_name();
				PopFollow();
		
				// state.failed is only set while backtracking; returning here leaves the rest
				// unconsumed and lets the caller try another alternative.
				if (state.failed) return ;
				
				{
				    // alt186 starts at 2, which means the optional type_spec is skipped; only the
				    // lookahead checks below switch it to 1. Up to three tokens are inspected.
				    int alt186 = 2;
				    try 
				    {
				    	int LA186_0 = input.LA(1);
				    	
				    	// A delimited identifier or one of these keyword tokens in first position
				    	// can only begin a type here, so the type is parsed.
				    	if ( (LA186_0 == DELIMITED_ID || (LA186_0 >= PLSQL_NON_RESERVED_PIVOT && LA186_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA186_0 == PLSQL_RESERVED_LOCK || (LA186_0 >= SQL92_RESERVED_CURRENT && LA186_0 <= SQL92_RESERVED_DATE) || LA186_0 == SQL92_RESERVED_DELETE || (LA186_0 >= SQL92_RESERVED_EXCEPTION && LA186_0 <= SQL92_RESERVED_FETCH) || LA186_0 == SQL92_RESERVED_PRIOR || LA186_0 == SQL92_RESERVED_TRUE || LA186_0 == TRIPPLE_PERIOD) )
				    	{
				    	    alt186 = 1;
				    	}
				    	else if ( (LA186_0 == REGULAR_ID) )
				    	{
				    	    // A plain identifier may be either a type name or the GENERATED
				    	    // keyword, so the second token has to settle it.
				    	    int LA186_2 = input.LA(2);
				    	    
				    	    if ( (LA186_2 == REGULAR_ID) )
				    	    {
				    	        int LA186_20 = input.LA(3);
				    	        
				    	        // For two identifiers in a row, the first starts a type unless its
				    	        // text is "generated". For example, "NUMBER GENERATED ALWAYS AS"
				    	        // picks the type, while "GENERATED ALWAYS AS" skips it.
				    	        if ( (!Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(), "generated")) ) 
				    	        {
				    	            alt186 = 1;
				    	        }
				    	        
				    	    }
				    	    else if ( (LA186_2 == LEFT_PAREN || LA186_2 == 139 || LA186_2 == SQL92_RESERVED_WITH) )
				    	    {
				    	        // An identifier followed by a left parenthesis, token 139 or WITH
				    	        // is taken as a type, for example a sized type such as
				    	        // VARCHAR2(10).
				    	        alt186 = 1;
				    	    }
				    	    else if ( (LA186_2 == DELIMITED_ID || (LA186_2 >= PLSQL_NON_RESERVED_PIVOT && LA186_2 <= PLSQL_NON_RESERVED_UNPIVOT) || LA186_2 == PLSQL_RESERVED_LOCK || (LA186_2 >= SQL92_RESERVED_CURRENT && LA186_2 <= SQL92_RESERVED_CURSOR) || LA186_2 == SQL92_RESERVED_DELETE || (LA186_2 >= SQL92_RESERVED_EXCEPTION && LA186_2 <= SQL92_RESERVED_FETCH) || LA186_2 == SQL92_RESERVED_PRIOR || LA186_2 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(), "ref")) ) 
				    	    {
				    	        alt186 = 1;
				    	    }
				    	    else if ( (LA186_2 == 9 || (LA186_2 >= PERCENT && LA186_2 <= PERIOD)) )
				    	    {
				    	        // A period or percent token after the identifier also keeps it in
				    	        // type_spec, where it becomes part of a longer type name. For any
				    	        // other case, such as "c1 AS (...)", alt186 stays 2 and no type is
				    	        // parsed.
				    	        alt186 = 1;
				    	    }
				    	}
				    	
				    }
				    finally 
				    {
				    }
				    switch (alt186) 
				    {
				        case 1 :
				            // PLSQLALLV1.g:1433:17: type_spec ( collate_clause )?
				            {
				            	PushFollow(Follow._type_spec_in_virtual_column_definition8732);
				            	type_spec();
				            	PopFollow();
				
				            	if (state.failed) return ;
				            	
				            	{
				            	    // COLLATE is looked for only after a type has been parsed; a
				            	    // virtual column without a type cannot carry a collation here.
				            	    int alt180 = 2;
				            	    try 
				            	    {
				            	    	int LA180_0 = input.LA(1);
				            	    	
				            	    	if ( (LA180_0 == REGULAR_ID) )
				            	    	{
				            	    	    int LA180_1 = input.LA(2);
				            	    	    
				            	    	    // When an identifier is followed by a name-like token,
				            	    	    // the collate branch is chosen without checking the
				            	    	    // identifier's text; collate_clause itself then
				            	    	    // decides whether the input matches.
				            	    	    if ( (LA180_1 == DELIMITED_ID || LA180_1 == 45 || (LA180_1 >= PLSQL_NON_RESERVED_PIVOT && LA180_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA180_1 == PLSQL_RESERVED_LOCK || (LA180_1 >= SQL92_RESERVED_CURRENT && LA180_1 <= SQL92_RESERVED_CURSOR) || LA180_1 == SQL92_RESERVED_DELETE || (LA180_1 >= SQL92_RESERVED_EXCEPTION && LA180_1 <= SQL92_RESERVED_FETCH) || LA180_1 == SQL92_RESERVED_PRIOR || LA180_1 == SQL92_RESERVED_TRUE) )
				            	    	    {
				            	    	        alt180 = 1;
				            	    	    }
				            	    	    else if ( (LA180_1 == REGULAR_ID) )
				            	    	    {
				            	    	        int LA180_3 = input.LA(3);
				            	    	        
				            	    	        // When two identifiers follow, the first must read
				            	    	        // "collate" (in any case) before the clause is
				            	    	        // entered.
				            	    	        if ( (Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(), "collate")) ) 
				            	    	        {
				            	    	            alt180 = 1;
				            	    	        }
				            	    	        
				            	    	    }
				            	    	}
				            	    	
				            	    }
				            	    finally 
				            	    {
				            	    }
				            	    switch (alt180) 
				            	    {
				            	        case 1 :
				            	            // PLSQLALLV1.g:1435:7: collate_clause
				            	            {
				            	            	PushFollow(Follow._collate_clause_in_virtual_column_definition8734);
				            	            	collate_clause();
				            	            	PopFollow();
				            	
				            	            	if (state.failed) return ;

				            	            }
				            	            break;
				            	    
				            	    }
				            	}

				            }
				            break;
				    
				    }
				}
				
				{
				// GENERATED ALWAYS is optional and is chosen only when the next identifier's text
				// is "generated".
				int alt187 = 2;
				try 
				{
				int LA187_0 = input.LA(1);
				
				if ((LA187_0 == REGULAR_ID)) 
				{
				if ((Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(), "generated"))) 
				{
					alt187 = 1;
				}
				}
				}
				finally 
				{
				}
				switch ( alt187 ) 
					{
						case 1 :
						    // PLSQLALLV1.g:1441:3: generated_key always_key
						    {
						    	PushFollow(Follow._generated_key_in_virtual_column_definition8741);
						    	generated_key();
						    	PopFollow();
						
						    	if (state.failed) return ;

						    	// Once GENERATED is consumed, ALWAYS is required; a mismatch
						    	// raises a RecognitionException outside backtracking, which the
						    	// catch below handles.
						    	PushFollow(Follow._always_key_in_virtual_column_definition8743);
						    	always_key();
						    	PopFollow();
						
						    	if (state.failed) return ;

						    }
					 	break;
					
					}
					}
					 
				// AS followed by the parenthesized expression is the mandatory core of a virtual
				// column; each part returns early if matching fails while backtracking.
				PushFollow(Follow._as_key_in_virtual_column_definition8748);
				as_key();
				PopFollow();
		
				if (state.failed) return ;
				
				 
				Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_virtual_column_definition8750);
	  		  	if (state.failed) return ;
				
				// The expression's result object, including its collected links, is not kept by
				// this method.
				PushFollow(Follow._column_expression_in_virtual_column_definition8752);
				column_expression();
				PopFollow();
		
				if (state.failed) return ;
				
				 
				Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_virtual_column_definition8754);
	  		  	if (state.failed) return ;
				
				{
				// The trailing VIRTUAL keyword is optional and is recognized by text, because it
				// arrives as a REGULAR_ID.
				int alt188 = 2;
				try 
				{
				int LA188_0 = input.LA(1);
				
				if ((LA188_0 == REGULAR_ID)) 
				{
					int LA188_1 = input.LA(2);
					
				if ((Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(), "virtual"))) 
				{
					alt188 = 1;
				}
				}
				}
				finally 
				{
				}
				switch ( alt188 ) 
					{
						case 1 :
						    // PLSQLALLV1.g:1445:3: virtual_key
						    {
						    	PushFollow(Follow._virtual_key_in_virtual_column_definition8757);
						    	virtual_key();
						    	PopFollow();
						
						    	if (state.failed) return ;

						    }
					 	break;
					
					}
					}
					
				// PLSQLALLV1.g:1446:8: ( inline_constraint )*
				while (true) 
				{
					// Whether another inline constraint follows cannot be settled by a simple
					// token test, so the prediction is delegated to dfa509. Zero constraints is
					// allowed: the loop ends as soon as the prediction is not 1.
					int alt189 = 2;
					try 
					{
						alt189 = dfa509.Predict(input);
					}
					catch (NoViableAltException)
					{
						// A failed prediction is passed on unchanged to the RecognitionException
						// handler at the end of the method.
						throw;
					}
					
					if (alt189 != 1) break;
					
					// PLSQLALLV1.g:1447:3: inline_constraint
					{
						PushFollow(Follow._inline_constraint_in_virtual_column_definition8761);
						inline_constraint();
						PopFollow();
					
						if (state.failed) return ;

					}
				}

				}
			}
	    	catch (RecognitionException re) 
			{
				// After the error is reported, Recover skips tokens to a resynchronization point
				// and the method returns normally, so the enclosing rule keeps parsing instead of
				// aborting.
				ReportError(re);
				Recover(input,re);
			}
		finally 
		{
		    LeaveRule("virtual_column_definition", 226);
		}
		return ;
	}
	// $ANTLR end "virtual_column_definition"

	// $ANTLR start "column_expression"
	// PLSQLALLV1.g:1450:1: public column_expression returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expType, Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks] : exp= expression ;
	[GrammarRule("column_expression")]
	private PLSQLALLV1Parser.column_expression_return column_expression() 
	{
	    // The returned object records the expression's first token in Start and, on success, its
	    // last consumed token in Stop, so callers can recover the source span.
	    EnterRule("column_expression", 227);
	  	var retval = new column_expression_return(this) { Start = input.LT(1) };
	  	
		PLSQLALLV1Parser.expression_return exp = null;
		 
	  	// expLinks starts as an empty details object, so a failed or backtracking parse still
	  	// returns a non-null value.
	  	retval.expLinks = new PlSqlExpressionDetails();
		try 
		{
			// PLSQLALLV1.g:1453:3: (exp= expression )
			// PLSQLALLV1.g:1454:3: exp= expression
			{
			PushFollow(Follow._expression_in_column_expression8784);
			exp = expression();
			PopFollow();
	
			// On a backtracking failure the empty expLinks is returned and Stop is left unset.
			if (state.failed) return retval;
			
			// Links from the expression are copied only on a real pass. If the expression returned
			// null, expLinks becomes null rather than staying empty.
			if ( (state.backtracking == 0) )
			{
				
						  retval.expLinks = (exp != null) ? exp.expLinks : null;
						
			}
			
			 // LT(-1) is the last token already consumed, which is the closing token of the
			 // expression.
			 retval.Stop = input.LT(-1);
			}
		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
		    LeaveRule("column_expression", 227);
		}
		return retval;
	}
	// $ANTLR end "column_expression"

	// $ANTLR start "out_of_line_ref_constraint"
	// PLSQLALLV1.g:1473:1: out_of_line_ref_constraint : ( scope_key for_key LEFT_PAREN column_name RIGHT_PAREN is_key tableview_name | ref_key LEFT_PAREN column_name RIGHT_PAREN with_key rowid_key );
	[GrammarRule("out_of_line_ref_constraint")]
	private void out_of_line_ref_constraint() 
	{
	    EnterRule("out_of_line_ref_constraint", 228);
		// These hold sub-rule results that are turned into dependency links after each name is
		// matched.
		ParserRuleReturnScope<IToken> column_name238 = null;
		PLSQLALLV1Parser.tableview_name_return tableview_name241 = null;
		ParserRuleReturnScope<IToken> column_name248 = null;

		try 
		{
			// PLSQLALLV1.g:1473:26: ( scope_key for_key LEFT_PAREN column_name RIGHT_PAREN is_key tableview_name | ref_key LEFT_PAREN column_name RIGHT_PAREN with_key rowid_key )
			int alt190 = 2;
			try 
			{
				// The two forms are SCOPE FOR (column) IS table and REF (column) WITH ROWID. The
				// first two tokens decide: "scope" followed by FOR picks 1, and "ref" followed by
				// a left parenthesis picks 2.
				int LA190_0 = input.LA(1);
				
				if ( (LA190_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(), "scope") || Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(), "ref")) )
				{
				    int LA190_1 = input.LA(2);
				    
				    if ( (LA190_1 == SQL92_RESERVED_FOR) && (Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(), "scope")) )
				    {
				        alt190 = 1;
				    }
				    else if ( (LA190_1 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(), "ref")) )
				    {
				        alt190 = 2;
				    }
				    else 
				    {
				        // While backtracking, a mismatch only flags failure. Otherwise
				        // NoViableAltException, carrying decision 510 and the state reached, is
				        // thrown to the catch below for reporting and recovery.
				        if ( state.backtracking > 0 ) {state.failed = true; return ;}
				        NoViableAltException nvae = new NoViableAltException("", 510, 1, input);
				    
				        throw nvae;
				    }
				}
				else 
				{
				    if ( state.backtracking > 0 ) {state.failed = true; return ;}
				    // The first token is neither "scope" nor "ref", so neither form can start
				    // here.
				    NoViableAltException nvae = new NoViableAltException("", 510, 0, input);
				
				    throw nvae;
				}
				} 
			finally 
			{
			}
			switch (alt190) 
			{
			    case 1 :
			        // PLSQLALLV1.g:1474:4: scope_key for_key LEFT_PAREN column_name RIGHT_PAREN is_key tableview_name
			        {
			        	PushFollow(Follow._scope_key_in_out_of_line_ref_constraint8803);
			        	scope_key();
			        	PopFollow();
			
			        	if (state.failed) return ;

			        	PushFollow(Follow._for_key_in_out_of_line_ref_constraint8805);
			        	for_key();
			        	PopFollow();
			
			        	if (state.failed) return ;
			        	
			         
			        	Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_out_of_line_ref_constraint8810);
			  		  	if (state.failed) return ;
			        	
			        	PushFollow(Follow._column_name_in_out_of_line_ref_constraint8821);
			        	column_name238 = column_name();
			        	PopFollow();
			
			        	if (state.failed) return ;
			        	
			        	// The constrained column is linked only on a real pass, so backtracking
			        	// never records duplicate or false references.
			        	if ( (state.backtracking == 0) )
			        	{
			        		  CreateLinksForColumnName(column_name238 );
			        	}
			        	 
			        	Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_out_of_line_ref_constraint8833);
			  		  	if (state.failed) return ;
			        	
			        	PushFollow(Follow._is_key_in_out_of_line_ref_constraint8837);
			        	is_key();
			        	PopFollow();
			
			        	if (state.failed) return ;
			        	
			        	PushFollow(Follow._tableview_name_in_out_of_line_ref_constraint8843);
			        	tableview_name241 = tableview_name();
			        	PopFollow();
			
			        	if (state.failed) return ;
			        	
			        	// The scope table named after IS is turned into table-or-view links and
			        	// added to the current scope; this records the constraint's dependency on
			        	// that table.
			        	if ( (state.backtracking == 0) )
			        	{
			        		  AddLinksToCurrentScope(CreateTableOrViewLinks(tableview_name241) );
			        	}

			        }
			        break;
			    case 2 :
			        // PLSQLALLV1.g:1497:4: ref_key LEFT_PAREN column_name RIGHT_PAREN with_key rowid_key
			        {
			        	PushFollow(Follow._ref_key_in_out_of_line_ref_constraint8862);
			        	ref_key();
			        	PopFollow();
			
			        	if (state.failed) return ;
			        	
			         
			        	Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_out_of_line_ref_constraint8867);
			  		  	if (state.failed) return ;
			        	
			        	PushFollow(Follow._column_name_in_out_of_line_ref_constraint8878);
			        	column_name248 = column_name();
			        	PopFollow();
			
			        	if (state.failed) return ;
			        	
			        	if ( (state.backtracking == 0) )
			        	{
			        		  // The REF ... WITH ROWID form names no other table, so only the
			        		  // column link is recorded.
			        		  CreateLinksForColumnName(column_name248 );
			        	}
			        	 
			        	Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_out_of_line_ref_constraint8888);
			  		  	if (state.failed) return ;
			        	
			        	PushFollow(Follow._with_key_in_out_of_line_ref_constraint8892);
			        	with_key();
			        	PopFollow();
			
			        	if (state.failed) return ;
			        	
			        	PushFollow(Follow._rowid_key_in_out_of_line_ref_constraint8894);
			        	rowid_key();
			        	PopFollow();
			
			        	if (state.failed) return ;

			        }
			        break;
			
			}
		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
		    LeaveRule("out_of_line_ref_constraint", 228);
		}
		return ;
	}
	// $ANTLR end "out_of_line_ref_constraint"

	// $ANTLR start "supplemental_logging_props"
	// PLSQLALLV1.g:1505:1: supplemental_logging_props : supplemental_key log_key ( supplemental_log_grp_clause | supplemental_id_key_clause ) ;
	[GrammarRule("supplemental_logging_props")]
	private void supplemental_logging_props() 
	{
	    // Parses SUPPLEMENTAL LOG followed by exactly one of two clauses: a named log group, or
	    // DATA (...) COLUMNS.
	    EnterRule("supplemental_logging_props", 229);
		try 
		{
			// PLSQLALLV1.g:1505:26: ( supplemental_key log_key ( supplemental_log_grp_clause | supplemental_id_key_clause ) )
			// PLSQLALLV1.g:1506:4: supplemental_key log_key ( supplemental_log_grp_clause | supplemental_id_key_clause )
			{
			PushFollow(Follow._supplemental_key_in_supplemental_logging_props8932);
			supplemental_key();
			PopFollow();
	
			if (state.failed) return ;
			
			PushFollow(Follow._log_key_in_supplemental_logging_props8935);
			log_key();
			PopFollow();
	
			if (state.failed) return ;
			
			 
			int alt191 = 2;
			try 
			{
			int LA191_0 = input.LA(1);
			
			// GROUP is a reserved token and is matched by type, while DATA is an identifier and
			// must be matched by its text.
			if ((LA191_0 == SQL92_RESERVED_GROUP)) 
			{
				alt191 = 1;
			}
			else if ((LA191_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(), "data"))) 
			{
				alt191 = 2;
			}
			else 
			{
				// Anything else after SUPPLEMENTAL LOG has no viable alternative (decision 511);
				// the error is thrown unless the parse is backtracking.
				if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    NoViableAltException nvae = new NoViableAltException("", 511, 0, input);
			
			    throw nvae;
			}
			} 
			finally 
			{
			}
			switch (alt191) 
			{
			    case 1 :
			        // PLSQLALLV1.g:1509:7: supplemental_log_grp_clause
			        {
			        PushFollow(Follow._supplemental_log_grp_clause_in_supplemental_logging_props8939);
			        supplemental_log_grp_clause();
			        PopFollow();
			        if (state.failed) return ;

			        }
			        break;
			    case 2 :
			        // PLSQLALLV1.g:1510:14: supplemental_id_key_clause
			        {
			        PushFollow(Follow._supplemental_id_key_clause_in_supplemental_logging_props8943);
			        supplemental_id_key_clause();
			        PopFollow();
			        if (state.failed) return ;

			        }
			        break;
			
			}
			}

		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
		    LeaveRule("supplemental_logging_props", 229);
		}
		return ;
	}
	// $ANTLR end "supplemental_logging_props"

	// $ANTLR start "supplemental_log_grp_clause"
	// PLSQLALLV1.g:1513:1: supplemental_log_grp_clause : group_key log_group_name LEFT_PAREN column_name ( no_key log_key )? ( COMMA column_name ( no_key log_key )? )* RIGHT_PAREN ( always_key )? ;
	[GrammarRule("supplemental_log_grp_clause")]
	private void supplemental_log_grp_clause() 
	{
	    // Reads a log group name, a parenthesized list of columns that may each be followed by NO
	    // LOG, and an optional ALWAYS. For example, "GROUP g1 (a, b NO LOG) ALWAYS" parses a,
	    // loops once for ", b NO LOG", then matches ALWAYS. Column names here create no dependency
	    // links.
	    EnterRule("supplemental_log_grp_clause", 230);
		try 
		{
			// PLSQLALLV1.g:1513:26: ( group_key log_group_name LEFT_PAREN column_name ( no_key log_key )? ( COMMA column_name ( no_key log_key )? )* RIGHT_PAREN ( always_key )? )
			// PLSQLALLV1.g:1514:4: group_key log_group_name LEFT_PAREN column_name ( no_key log_key )? ( COMMA column_name ( no_key log_key )? )* RIGHT_PAREN ( always_key )?
			{
			PushFollow(Follow._group_key_in_supplemental_log_grp_clause8954);
			group_key();
			PopFollow();
	
			if (state.failed) return ;
			
			PushFollow(Follow._log_group_name_in_supplemental_log_grp_clause8957);
			log_group_name();
			PopFollow();
	
			if (state.failed) return ;
			
			 
			Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_supplemental_log_grp_clause8960);
  		  	if (state.failed) return ;
			
			PushFollow(Follow._column_name_in_supplemental_log_grp_clause8963);
			column_name();
			PopFollow();
	
			if (state.failed) return ;
			
			{
			int alt193 = 2;
			try 
			{
			int LA193_0 = input.LA(1);
			
			if ((LA193_0 == REGULAR_ID)) 
			{
				// NO is recognized by text because it arrives as a REGULAR_ID; LOG is then
				// required.
				if ((Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(), "no"))) 
				{
					alt193 = 1;
				}
			}
			}
			finally 
			{
			}
			switch ( alt193 ) 
				{
					case 1 :
					    // PLSQLALLV1.g:1519:7: no_key log_key
					    {
					    	PushFollow(Follow._no_key_in_supplemental_log_grp_clause8966);
					    	no_key();
					    	PopFollow();
					
					    	if (state.failed) return ;
					    	
					    	PushFollow(Follow._log_key_in_supplemental_log_grp_clause8968);
					    	log_key();
					    	PopFollow();
					
					    	if (state.failed) return ;

					    }
				 	break;
				
				}
				}
				
			// PLSQLALLV1.g:1521:7: ( COMMA column_name ( no_key log_key )? )*
			while (true)
			{
				// The loop continues only while the next token is a comma, so a single column
				// needs no iteration.
				int alt194 = 2;
				try 
				{
				int LA194_0 = input.LA(1);
				
				if ((LA194_0 == COMMA)) 
				{
					alt194 = 1;
				}
				}
				finally 
				{
				}
				
				if (alt194 != 1) break;
				
				Match(input, COMMA, Follow._COMMA_in_supplemental_log_grp_clause8973);
  		  		if (state.failed) return ;
				
				PushFollow(Follow._column_name_in_supplemental_log_grp_clause8975);
				column_name();
				PopFollow();
	
				if (state.failed) return ;
				
				{
				int alt195 = 2;
				try 
				{
				int LA195_0 = input.LA(1);
				
				if ((LA195_0 == REGULAR_ID)) 
				{
					if ((Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(), "no"))) 
					{
						alt195 = 1;
					}
				}
				}
				finally 
				{
				}
				switch ( alt195 ) 
					{
						case 1 :
						    // PLSQLALLV1.g:1522:7: no_key log_key
						    {
						    	PushFollow(Follow._no_key_in_supplemental_log_grp_clause8978);
						    	no_key();
						    	PopFollow();
						
						    	if (state.failed) return ;
						    	
						    	PushFollow(Follow._log_key_in_supplemental_log_grp_clause8980);
						    	log_key();
						    	PopFollow();
						
						    	if (state.failed) return ;

						    }
					 	break;
					
					}
					}
			}
				
			// Any token other than a comma or a closing parenthesis after a column ends the loop
			// and then fails this match.
			Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_supplemental_log_grp_clause8987);
  		  	if (state.failed) return ;
			
			{
			int alt196 = 2;
			try 
			{
			int LA196_0 = input.LA(1);
			
			if ((LA196_0 == REGULAR_ID)) 
			{
				int LA196_1 = input.LA(2);
				
				// ALWAYS after the list is optional and is recognized by the identifier's text.
				if ((Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(), "always"))) 
				{
					alt196 = 1;
				}
			}
			}
			finally 
			{
			}
			switch ( alt196 ) 
				{
					case 1 :
					    // PLSQLALLV1.g:1525:7: always_key
					    {
					    	PushFollow(Follow._always_key_in_supplemental_log_grp_clause8990);
					    	always_key();
					    	PopFollow();
					
					    	if (state.failed) return ;

					    }
				 	break;
				
				}
				}

			}

		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
		    LeaveRule("supplemental_log_grp_clause", 230);
		}
		return ;
	}
	// $ANTLR end "supplemental_log_grp_clause"

	// $ANTLR start "log_group_name"
	// PLSQLALLV1.g:1529:1: log_group_name : object_name ;
	[GrammarRule("log_group_name")]
	private void log_group_name() 
	{
	    // A log group name is parsed as an ordinary object name; the result is discarded, so no
	    // link is created for it.
	    EnterRule("log_group_name", 231);
		try 
		{
			// PLSQLALLV1.g:1529:16: ( object_name )
			// PLSQLALLV1.g:1530:7: object_name
			{
			PushFollow(Follow._object_name_in_log_group_name9001);
			object_name();
			PopFollow();
	
			if (state.failed) return ;

			}

		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
		    LeaveRule("log_group_name", 231);
		}
		return ;
	}
	// $ANTLR end "log_group_name"

	// $ANTLR start "supplemental_id_key_clause"
	// PLSQLALLV1.g:1533:1: supplemental_id_key_clause : data_key LEFT_PAREN supplemental_id_keys ( COMMA supplemental_id_keys )* RIGHT_PAREN columns_key ;
	[GrammarRule("supplemental_id_key_clause")]
	private void supplemental_id_key_clause() 
	{
	    // Parses DATA (key, key, ...) COLUMNS with at least one key kind, for example "DATA
	    // (PRIMARY KEY, UNIQUE INDEX) COLUMNS".
	    EnterRule("supplemental_id_key_clause", 232);
		try 
		{
			// PLSQLALLV1.g:1533:27: ( data_key LEFT_PAREN supplemental_id_keys ( COMMA supplemental_id_keys )* RIGHT_PAREN columns_key )
			// PLSQLALLV1.g:1534:4: data_key LEFT_PAREN supplemental_id_keys ( COMMA supplemental_id_keys )* RIGHT_PAREN columns_key
			{
			PushFollow(Follow._data_key_in_supplemental_id_key_clause9011);
			data_key();
			PopFollow();
	
			if (state.failed) return ;
			
			 
			Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_supplemental_id_key_clause9014);
  		  	if (state.failed) return ;
			
			PushFollow(Follow._supplemental_id_keys_in_supplemental_id_key_clause9017);
			supplemental_id_keys();
			PopFollow();
	
			if (state.failed) return ;
			
			// Each extra key kind must be preceded by a comma; the loop stops at the first token
			// that is not a comma, and that token must be the closing parenthesis.
			while (true) 
			{
				int alt196 = 2;
				try 
				{
				int LA196_0 = input.LA(1);
				
				if ((LA196_0 == COMMA)) 
				{
					alt196 = 1;
				}
				}
				finally 
				{
				}
				
				if (alt196 != 1) break;
				
				// PLSQLALLV1.g:1538:7: COMMA supplemental_id_keys
				{
				Match(input, COMMA, Follow._COMMA_in_supplemental_id_key_clause9020);
			  	if (state.failed) return ;
				
				PushFollow(Follow._supplemental_id_keys_in_supplemental_id_key_clause9022);
				supplemental_id_keys();
				PopFollow();
				
				if (state.failed) return ;

				}
			}

			 
			Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_supplemental_id_key_clause9027);
  		  	if (state.failed) return ;
			
			PushFollow(Follow._columns_key_in_supplemental_id_key_clause9030);
			columns_key();
			PopFollow();
	
			if (state.failed) return ;

			}

		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
		    LeaveRule("supplemental_id_key_clause", 232);
		}
		return ;
	}
	// $ANTLR end "supplemental_id_key_clause"

	// $ANTLR start "supplemental_id_keys"
	// PLSQLALLV1.g:1542:1: supplemental_id_keys : ( all_key | primary_key key_key | unique_key ( index_key )? | foreign_key key_key );
	[GrammarRule("supplemental_id_keys")]
	private void supplemental_id_keys() 
	{
	    // Chooses among ALL, PRIMARY KEY, UNIQUE with optional INDEX, and FOREIGN KEY. ALL and
	    // UNIQUE are reserved tokens; PRIMARY and FOREIGN are identifiers that must be told apart
	    // by their text.
	    EnterRule("supplemental_id_keys", 233);
		try 
		{
			// PLSQLALLV1.g:1542:21: ( all_key | primary_key key_key | unique_key ( index_key )? | foreign_key key_key )
			int alt198 = 4;
			try 
			{
				int LA198_0 = input.LA(1);
				
				if ( (LA198_0 == SQL92_RESERVED_ALL) )
				{
				    alt198 = 1;
				}
				else if ( (LA198_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(), "foreign") || Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(), "primary"))) )
				{
				    // PRIMARY and FOREIGN need a second identifier, the KEY word, before the
				    // choice is made.
				    int LA198_2 = input.LA(2);
				    
				    if ( (LA198_2 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(), "foreign") || Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(), "primary"))) )
				    {
				        int LA198_9 = input.LA(3);
				        
				        // The text of the first token picks the branch. For example, "FOREIGN KEY"
				        // passes both checks and, since its text is "foreign", selects alternative
				        // 4.
				        if ( (Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(), "primary")) )
				        {
				            alt198 = 2;
				        }
				        else if ( (Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(), "foreign")) )
				        {
				            alt198 = 4;
				        }
				        else 
				        {
				            if ( state.backtracking > 0 ) {state.failed = true; return ;}
				            NoViableAltException nvae = new NoViableAltException("", 518, 4, input);
				        
				            throw nvae;
				        }
				    }
				    else 
				    {
				        // PRIMARY or FOREIGN followed by anything other than an identifier, such
				        // as a comma, has no viable alternative.
				        if ( state.backtracking > 0 ) {state.failed = true; return ;}
				        NoViableAltException nvae = new NoViableAltException("", 518, 2, input);
				    
				        throw nvae;
				    }
				}
				else if ( (LA198_0 == SQL92_RESERVED_UNIQUE) )
				{
				    alt198 = 3;
				}
				else 
				{
				    if ( state.backtracking > 0 ) {state.failed = true; return ;}
				    NoViableAltException nvae = new NoViableAltException("", 518, 0, input);
				
				    throw nvae;
				}
				} 
			finally 
			{
			}
			switch (alt198) 
			{
			    case 1 :
			        // PLSQLALLV1.g:1543:4: all_key
			        {
			        PushFollow(Follow._all_key_in_supplemental_id_keys9040);
			        all_key();
			        PopFollow();
			        if (state.failed) return ;

			        }
			        break;
			    case 2 :
			        // PLSQLALLV1.g:1544:7: primary_key key_key
			        {
			        PushFollow(Follow._primary_key_in_supplemental_id_keys9045);
			        primary_key();
			        PopFollow();
			        if (state.failed) return ;
			        
			        PushFollow(Follow._key_key_in_supplemental_id_keys9047);
			        key_key();
			        PopFollow();
			        if (state.failed) return ;

			        }
			        break;
			    case 3 :
			        // PLSQLALLV1.g:1545:7: unique_key ( index_key )?
			        {
			        PushFollow(Follow._unique_key_in_supplemental_id_keys9052);
			        unique_key();
			        PopFollow();
			        if (state.failed) return ;
			        
			        {
			        int alt197 = 2;
			        try 
			        {
			        int LA197_0 = input.LA(1);
			        
			        // After UNIQUE, INDEX is consumed only when the next token is the reserved
			        // INDEX token; otherwise the key kind ends there.
			        if ((LA197_0 == PLSQL_RESERVED_INDEX)) 
			        {
			        	alt197 = 1;
			        }
			        } 
			        finally 
			        {
			        }
			        switch (alt197) 
			        {
			            case 1 :
			                // PLSQLALLV1.g:1547:11: index_key
			                {
			                PushFollow(Follow._index_key_in_supplemental_id_keys9054);
			                index_key();
			                PopFollow();
			                if (state.failed) return ;

			                }
			                break;
			        
			        }
			        }

			        }
			        break;
			    case 4 :
			        // PLSQLALLV1.g:1548:7: foreign_key key_key
			        {
			        PushFollow(Follow._foreign_key_in_supplemental_id_keys9060);
			        foreign_key();
			        PopFollow();
			        if (state.failed) return ;
			        
			        PushFollow(Follow._key_key_in_supplemental_id_keys9062);
			        key_key();
			        PopFollow();
			        if (state.failed) return ;

			        }
			        break;
			
			}
		}
		catch (RecognitionException re) {
			// Errors in any branch are reported and recovered here, so the enclosing list loop can
			// continue with the next token.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
		    LeaveRule("supplemental_id_keys", 233);
		}
		return ;
	}
	// $ANTLR end "supplemental_id_keys"

	}
} // namespace Talmerex.VisualExpert.ParserV2.Grammars
