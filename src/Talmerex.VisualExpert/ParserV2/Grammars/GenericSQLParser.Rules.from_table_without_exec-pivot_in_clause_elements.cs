/*
 * Recognizes a table reference closed by EXEC, nested SELECT subqueries, parenthesized expression
 * lists and the PIVOT clause with its FOR and IN parts, and turns them into table, column and
 * expression link records. Every rule method uses the same frame: EnterRule and TraceIn on entry,
 * TraceOut and LeaveRule in a finally block, and a catch that reports a RecognitionException and
 * calls Recover so parsing goes on. All rules share the parser state. While state.backtracking is
 * above zero, rules run speculatively, signal mismatches through state.failed instead of throwing,
 * and skip every action that builds links. pivot_clause calls pivot_element, pivot_for_clause and
 * pivot_in_clause in that order. pivot_in_clause reaches either subquery or
 * pivot_in_clause_element, which goes through pivot_in_clause_elements to exp or exp_list.
 */
using System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Text;
using Antlr.Runtime;
using IList = global::System.Collections.IList;
using ArrayList = global::System.Collections.ArrayList;
using Talmerex.VisualExpert.ParserManagerV2;
using TParseException = System.Exception;
using Talmerex.VisualExpert.Common.Model;
using System.CodeDom.Compiler;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class GenericSQLParser : BaseParser
{

    /// <summary>
    /// Matches a table specification followed by the EXEC token and returns an ExpressionDetails
    /// with the table and column links gathered for it. The same object is handed to tableSPEC so
    /// that rule can fill it during parsing. After EXEC is matched, it is merged with a link set
    /// built from a new TableSource. On a recognition error the partly filled object is still
    /// returned after recovery.
    /// </summary>
    [GrammarRule("from_table_without_exec")]
    private ExpressionDetails from_table_without_exec()
    {   
        // EnterRule and TraceIn are balanced by TraceOut and LeaveRule in the outer finally, so
        // they run on every exit, including the early returns on state.failed.
        EnterRule("from_table_without_exec", 125);
        TraceIn("from_table_without_exec", 125);
        ExpressionDetails result = null;
        ParserRuleReturnScope<IToken> tableSPEC11 = default(ParserRuleReturnScope<IToken>);

        
    	// Allocated before any token is read, so this rule never returns null; even an early
    	// return after a failed match hands back this empty or partly filled instance.
    	result = new ExpressionDetails();       
        try 
    	{
            DebugEnterRule(GrammarFileName, "from_table_without_exec");
            DebugLocation(2304, 78);
            try 
            {
            	// GenericSQLParser.g:2305:3: ( tableSPEC[result] EXEC -> ^( TABLE_SOURCE tableSPEC ) )
            	DebugEnterAlt(1);
            	// GenericSQLParser.g:2305:5: tableSPEC[result] EXEC
            	{
            		DebugLocation(2305, 5);
            		// PushFollow records the tokens that may follow tableSPEC at this point;
            		// Recover uses this stack to resynchronize, so every PushFollow is paired with
            		// the PopFollow right after the call returns.
            		PushFollow(Follow._tableSPEC_in_from_table_without_exec14559);
            		// tableSPEC receives result and can add links into it directly; its own return
            		// scope is kept for building the TableSource below.
            		tableSPEC11 = tableSPEC(result);
            		PopFollow();
            		// While backtracking, a mismatch does not throw but sets state.failed;
            		// returning at once lets the rule that is trying alternatives notice the
            		// failure and rewind.
            		if (state.failed) return result;
            		DebugLocation(2305, 21);
            		// EXEC must come directly after the table specification; if it does not, the
            		// rule stops here and none of the link-building actions below run.
            		Match(input,EXEC,Follow._EXEC_in_from_table_without_exec14564); if (state.failed) return result;

            		// Actions are skipped during speculative parsing so that a trial run leaves no
            		// links behind; they run only when the real parse goes down this path.
            		if ( (state.backtracking)==0 )
            		{	
            			DebugLocation(2306, 5);
            			// Builds the table source from the tokens of tableSPEC11, passing null as
            			// the second argument; the other CreateTableSource overload then turns it
            			// into a separate ExpressionDetails.
            			TableSource tableSource = CreateTableSource( tableSPEC11, null );
            			
            			DebugLocation(2308, 5);
            			ExpressionDetails expressionDetails = CreateTableSource( tableSource );
            			
            			DebugLocation(2311, 5);
            			// The merged value replaces result, so the returned object carries both
            			// the links tableSPEC added and those derived from the table source.
            			result = MergeTableLinksAndColumnLinks( result, expressionDetails );
            		}

            	}

            }
            catch (RecognitionException e)
            {
            	// ReportError reports the problem and Recover skips input tokens until it reaches
            	// one in the follow set, so the enclosing rule can keep parsing after a malformed
            	// table reference.
            	ReportError(e);
            	Recover(input, e);
            }
            finally 
            {
            }
        	DebugLocation(2312, 3);
            
        }
        
        finally 
    	{
            TraceOut("from_table_without_exec", 125);
            LeaveRule("from_table_without_exec", 125);
            
        }
        DebugLocation(2312, 78);
        
        return result;
    }

    /// <summary>
    /// Parses a SELECT statement as a nested query inside its own Subquery container and turns the
    /// statements it yields into links. The container is created first so it can be passed into
    /// sel_Start, and it is removed once links have been generated from the parsed statements.
    /// </summary>
    [GrammarRule("subquery")]
    private void subquery()
    {   
        EnterRule("subquery", 126);
        TraceIn("subquery", 126);
        List<VESqlStatement> sel_Start12 = default(List<VESqlStatement>);

        
        // LT(1) is the first token of the subquery and LT(-1) the last token consumed before it;
        // both are passed to CreateStatementItem together with VEItemType.SQL_Select.
        IToken startOffsetToken = this.input.LT( 1 );
        // Created before parsing of the subquery begins, because sel_Start needs it as an
        // argument.
        var subQueryContainer = CreateStatementItem( startOffsetToken, this.input.LT( -1 ), VEItemType.SQL_Select );        
        try 
    	{
            DebugEnterRule(GrammarFileName, "subquery");
            DebugLocation(2316, 55);
            try 
            {
            	// GenericSQLParser.g:2317:9: ( sel_Start[subQueryContainer] )
            	DebugEnterAlt(1);
            	// GenericSQLParser.g:2317:10: sel_Start[subQueryContainer]
            	{
            		DebugLocation(2317, 10);
            		PushFollow(Follow._sel_Start_in_subquery14597);
            		// sel_Start parses the query with subQueryContainer as its container argument
            		// and returns the list of VESqlStatement items it produced.
            		sel_Start12 = sel_Start(subQueryContainer);
            		PopFollow();
            		if (state.failed) return ;

            		if ( (state.backtracking)==0 )
            		{
            			DebugLocation(2317, 39);
            			
            			DebugLocation(2318, 13);
            			// Links are generated from the returned statements only during a real
            			// parse, and only after sel_Start has finished.
            			GenerateLinksFromStatement( sel_Start12 );
            			
            			DebugLocation(2320, 13);
            			// The container is removed only after GenerateLinksFromStatement has run
            			// on the statements parsed inside it.
            			RemoveLastContainer( subQueryContainer );
            			
            		}

            	}

            }
            catch (RecognitionException e)
            {
            	// Errors inside the subquery are reported and recovered here, so an enclosing rule
            	// such as pivot_in_clause can still go on to its closing parenthesis.
            	ReportError(e);
            	Recover(input, e);
            }
            finally 
            {
            }
        	DebugLocation(2323, 9);
            
        }
        
        finally 
    	{
            TraceOut("subquery", 126);
            LeaveRule("subquery", 126);
            
        }
        DebugLocation(2323, 55);
        
        return ;
    }

    /// <summary>
    /// Parses a parenthesized, comma-separated list of one or more expressions and gathers the
    /// links of every expression into one ExpressionDetails in retval.expLinks. Start and Stop on
    /// the return scope mark the first and last tokens of the list. For example, "(a, b + 1)"
    /// matches LPAREN, then exp for a, then one COMMA exp round for b + 1, then RPAREN, adding two
    /// sets of links.
    /// </summary>
    [GrammarRule("exp_list")]
    private exp_list_return exp_list()
    {   
        EnterRule("exp_list", 127);
        TraceIn("exp_list", 127);
        exp_list_return retval = new exp_list_return(this);
        // Start is taken before anything is consumed, so it is the LPAREN token when the list is
        // well formed.
        retval.Start = input.LT(1);
        	// result and retval.expLinks are the same object, so each AddExpressionLinks call
        	// below fills the value the caller reads.
        	ExpressionDetails result = retval.expLinks = new ExpressionDetails();
        exp_return exp13 = default(exp_return);

        exp_return exp14 = default(exp_return);

        
    	 
        try 
    	{
            DebugEnterRule(GrammarFileName, "exp_list");
            DebugLocation(2416, 18);
            try 
            {
            	// GenericSQLParser.g:2417:3: ( LPAREN exp ( COMMA exp )* RPAREN )
            	DebugEnterAlt(1);
            	// GenericSQLParser.g:2417:5: LPAREN exp ( COMMA exp )* RPAREN
            	{
            		DebugLocation(2417, 5);
            		// An empty list "()" fails at the first exp, because at least one expression
            		// is required after LPAREN.
            		Match(input,LPAREN,Follow._LPAREN_in_exp_list14618); if (state.failed) return retval;
            		DebugLocation(2417, 12);
            		PushFollow(Follow._exp_in_exp_list14622);
            		exp13 = exp();
            		PopFollow();
            		if (state.failed) return retval;
            		DebugLocation(2418, 3);
            		if ( (state.backtracking)==0 )
            		{
            			// Links from the first expression are added only when not backtracking, so
            			// a speculative parse leaves expLinks empty.
            			result.AddExpressionLinks( exp13.expLinks );
            		}
            		DebugLocation(2419, 3);
            		// GenericSQLParser.g:2419:4: ( COMMA exp )*
            		try 
            		{
            			DebugEnterSubRule(5);
            			// Runs once for each further element; each pass decides from a single
            			// lookahead token whether another COMMA exp follows.
            			while (true)
            			{
            				// alt5 starts at 2, the exit choice; only a COMMA as the next token
            				// switches it to 1 and keeps the loop going.
            				int alt5 = 2;
            				try 
            				{
            					DebugEnterDecision(5, decisionCanBacktrack[5]);
            					int LA5_0 = input.LA(1);
            					
            					if ((LA5_0 == COMMA))
            					{
            						alt5 = 1;
            					}


            				}
            				finally 
            				{
            					DebugExitDecision(5);
            				}
            				
            				switch ( alt5 ) 
            				{
            				case 1 :
            					DebugEnterAlt(1);
            					// GenericSQLParser.g:2419:6: COMMA exp
            					{
            						DebugLocation(2419, 6);
            						Match(input,COMMA,Follow._COMMA_in_exp_list14641); if (state.failed) return retval;
            						DebugLocation(2419, 12);
            						PushFollow(Follow._exp_in_exp_list14645);
            						exp14 = exp();
            						PopFollow();
            						if (state.failed) return retval;
            						DebugLocation(2419, 27);
            						if ( (state.backtracking)==0 )
            						{
            							result.AddExpressionLinks( exp14.expLinks );
            						}

            					}
            					break;

            				default:
            					// Any token other than COMMA leaves the loop through this jump,
            					// and RPAREN must follow; for "(a b)" the loop exits at b and the
            					// RPAREN match then fails.
            					goto loop5;
            				}
            			}

            			loop5:
            				;	// Stops C# compiler whinging that label 'loop5' has no statements

            		}
            		finally 
            		{
            			DebugExitSubRule(5);
            		}

            		DebugLocation(2420, 5);
            		Match(input,RPAREN,Follow._RPAREN_in_exp_list14665); if (state.failed) return retval;
            		DebugLocation(2422, 5);

            		// Stop is the last consumed token, the RPAREN; it is assigned only when the
            		// whole list matched and is not assigned on the recovery path.
            		retval.Stop = input.LT(-1);

            	}

            }
            catch (RecognitionException e)
            {
            	ReportError(e);
            	Recover(input, e);
            }
            finally 
            {
            }
        	DebugLocation(2425, 3);
            
        }
        
        finally 
    	{
            TraceOut("exp_list", 127);
            LeaveRule("exp_list", 127);
            
        }
        DebugLocation(2425, 70);
        
        return retval;
    }

    /// <summary>
    /// Parses a PIVOT clause: an optional XML keyword, then a parenthesized body of one or more
    /// pivot elements, a FOR clause and an IN clause, then an optional alias with or without AS. It
    /// checks structure and delegates each part to its own rule; the values those rules return are
    /// not kept here. For "PIVOT (SUM(amt) FOR k IN (1, 2)) p" the calls run pivot_element,
    /// pivot_for_clause, pivot_in_clause and then alias for p.
    /// </summary>
    [GrammarRule("pivot_clause")]
    private void pivot_clause()
    {   
        EnterRule("pivot_clause", 128);
        TraceIn("pivot_clause", 128);

        
        	// Holds the return scope of alias when the optional alias is present.
        	ParserRuleReturnScope<IToken> foAlias;
        try 
    	{
            DebugEnterRule(GrammarFileName, "pivot_clause");
            DebugLocation(2879, 18);
            try 
            {
            	// GenericSQLParser.g:2880:3: ( PIVOT ( {...}? xml_key )? LPAREN pivot_element ( COMMA pivot_element )* for_clause= pivot_for_clause in_clause= pivot_in_clause RPAREN ( ( AS )? alias )? )
            	DebugEnterAlt(1);
            	// GenericSQLParser.g:2880:5: PIVOT ( {...}? xml_key )? LPAREN pivot_element ( COMMA pivot_element )* for_clause= pivot_for_clause in_clause= pivot_in_clause RPAREN ( ( AS )? alias )?
            	{
            		DebugLocation(2880, 5);
            		// PIVOT is required as the first token; without it the rule fails before any
            		// sub-rule runs.
            		Match(input,PIVOT,Follow._PIVOT_in_pivot_clause14683); if (state.failed) return ;
            		DebugLocation(2881, 5);
            		// GenericSQLParser.g:2881:5: ( {...}? xml_key )?
            		int alt27 = 2;
            		try 
            		{
            			DebugEnterSubRule(27);
            			try 
            			{
            				DebugEnterDecision(27, decisionCanBacktrack[27]);
            				int LA27_0 = input.LA(1);
            				
            				// The optional XML part is taken only when the next token is a TOUTID
            				// whose text passes the equalsIgnoreCase check against "xml". Any
            				// other identifier here is left for the LPAREN match, which then
            				// fails.
            				if ((LA27_0 == TOUTID) && ((input.LT(1).getText().equalsIgnoreCase("xml"))))
            				{
            					alt27 = 1;
            				}
            			}
            			finally 
            			{
            				DebugExitDecision(27);
            			}
            			switch ( alt27 ) 
            			{
            			    case 1 :
            			        DebugEnterAlt(1);
            			        // GenericSQLParser.g:2881:6: {...}? xml_key
            			        {
            			        	DebugLocation(2881, 42);
            			        	PushFollow(Follow._xml_key_in_pivot_clause14685);
            			        	xml_key();
            			        	PopFollow();
            			        	if (state.failed) return ;
            			        }
            			        break;
            			
            			}
            		}
            		finally 
            		{
            			DebugExitSubRule(27);
            		}

            		DebugLocation(2883, 5);
            		// The opening parenthesis of the pivot body is required whether or not the XML
            		// part was present.
            		Match(input,LPAREN,Follow._LPAREN_in_pivot_clause14696); if (state.failed) return ;
            		DebugLocation(2885, 5);
            		PushFollow(Follow._pivot_element_in_pivot_clause14710);
            		pivot_element();
            		PopFollow();
            		if (state.failed) return ;
            		DebugLocation(2886, 5);
            		// GenericSQLParser.g:2886:5: ( COMMA pivot_element )*
            		try 
            		{
            			DebugEnterSubRule(28);
            			// Each COMMA seen as the next token starts another pivot_element; the
            			// first token that is not a COMMA ends the list, and the FOR clause must
            			// start there.
            			while (true)
            			{
            				int alt28 = 2;
            				try 
            				{
            					DebugEnterDecision(28, decisionCanBacktrack[28]);
            					int LA28_0 = input.LA(1);
            					
            					if ((LA28_0 == COMMA))
            					{
            						alt28 = 1;
            					}


            				}
            				finally 
            				{
            					DebugExitDecision(28);
            				}
            				
            				switch ( alt28 ) 
            				{
            				case 1 :
            					DebugEnterAlt(1);
            					// GenericSQLParser.g:2886:6: COMMA pivot_element
            					{
            						DebugLocation(2886, 6);
            						Match(input,COMMA,Follow._COMMA_in_pivot_clause14713); if (state.failed) return ;
            						DebugLocation(2886, 12);
            						PushFollow(Follow._pivot_element_in_pivot_clause14715);
            						pivot_element();
            						PopFollow();
            						if (state.failed) return ;

            					}
            					break;

            				default:
            					goto loop28;
            				}
            			}

            			loop28:
            				;	// Stops C# compiler whinging that label 'loop28' has no statements

            		}
            		finally 
            		{
            			DebugExitSubRule(28);
            		}

            		DebugLocation(2888, 5);
            		PushFollow(Follow._pivot_for_clause_in_pivot_clause14731);
            		// The FOR clause and the IN clause must come in this order before the closing
            		// RPAREN; the value returned by pivot_for_clause is not kept.
            		pivot_for_clause();
            		PopFollow();
            		if (state.failed) return ;
            		DebugLocation(2888, 44);
            		PushFollow(Follow._pivot_in_clause_in_pivot_clause14745);
            		pivot_in_clause();
            		PopFollow();
            		if (state.failed) return ;
            		DebugLocation(2890, 5);
            		Match(input,RPAREN,Follow._RPAREN_in_pivot_clause14757); if (state.failed) return ;
            		DebugLocation(2890, 12);
            		// GenericSQLParser.g:2890:12: ( ( AS )? alias )?
            		int alt30 = 2;
            		try 
            		{
            			DebugEnterSubRule(30);
            			try 
            			{
            				DebugEnterDecision(30, decisionCanBacktrack[30]);
            				try 
            				{
            					// No token test decides the alias here. The branch is taken only
            					// when as_alias_predicate holds and IsNotStartClause returns true;
            					// otherwise alt30 stays 2 and the clause ends after RPAREN.
            					if (EvaluatePredicate(as_alias_predicate) && IsNotStartClause())
            					{
            						alt30 = 1;
            					}
            				}
            				catch (NoViableAltException nvae) 
            				{
            					// A NoViableAltException from the predicate checks is rethrown
            					// unchanged and reaches the rule's catch for reporting and
            					// recovery.
            					throw;
            				}
            			} 
            			finally 
            			{
            				DebugExitDecision(30);
            			}
            			switch ( alt30 ) 
            			{
            			    case 1 :
            			        DebugEnterAlt(1);
            			        // GenericSQLParser.g:2890:13: ( AS )? alias
            			        {
            			        	DebugLocation(2890, 13);
            			        	// GenericSQLParser.g:2890:13: ( AS )?
            			        	int alt29 = 2;
            			        	try 
            			        	{
            			        		DebugEnterSubRule(29);
            			        		try 
            			        		{
            			        			DebugEnterDecision(29, decisionCanBacktrack[29]);
            			        			int LA29_0 = input.LA(1);
            			        			
            			        			// AS is optional, so both "p" and "AS p" reach the
            			        			// same alias call.
            			        			if ((LA29_0 == AS))
            			        			{
            			        				alt29 = 1;
            			        			}
            			        		}
            			        		finally 
            			        		{
            			        			DebugExitDecision(29);
            			        		}
            			        		switch ( alt29 ) 
            			        		{
            			        		    case 1 :
            			        		        DebugEnterAlt(1);
            			        		        // GenericSQLParser.g:2890:13: AS
            			        		        {
            			        		        	DebugLocation(2890, 13);
            			        		        	Match(input,AS,Follow._AS_in_pivot_clause14776); if (state.failed) return ;
            			        		        }
            			        		        break;
            			        		
            			        		}
            			        	}
            			        	finally 
            			        	{
            			        		DebugExitSubRule(29);
            			        	}

            			        	DebugLocation(2890, 17);
            			        	PushFollow(Follow._alias_in_pivot_clause14781);
            			        	// The alias scope is stored in foAlias; the rule itself
            			        	// returns nothing.
            			        	foAlias = alias();
            			        	PopFollow();
            			        	if (state.failed) return ;

            			        }
            			        break;
            			
            			}
            		}
            		finally 
            		{
            			DebugExitSubRule(30);
            		}

            	}

            }
            catch (RecognitionException e)
            {
            	// Errors anywhere in the clause are reported and recovered here, so the statement
            	// parse continues after a malformed PIVOT.
            	ReportError(e);
            	Recover(input, e);
            }
            finally 
            {
            }
        	DebugLocation(2892, 11);
            
        }
        
        finally 
    	{
            TraceOut("pivot_clause", 128);
            LeaveRule("pivot_clause", 128);
            
        }
        DebugLocation(2892, 18);
        
        return ;
    }

    /// <summary>
    /// Parses one aggregate in a PIVOT body: a function name, a parenthesized expression and an
    /// optional column alias, and returns a ColumnLinksExpressionReturnValue. The function name's
    /// links go into ExpressionDetail, the expression becomes Column with its own links attached,
    /// and the alias, if any, is set on that column link. For "SUM(amt) total", SUM feeds
    /// ExpressionDetail, amt becomes the column and total its alias.
    /// </summary>
    [GrammarRule("pivot_element")]
    private ColumnLinksExpressionReturnValue pivot_element()
    {   
        EnterRule("pivot_element", 129);
        TraceIn("pivot_element", 129);
        ColumnLinksExpressionReturnValue result = null;
        exec_function_name_return exec_function_name21 = default(exec_function_name_return);

        exp_return exp22 = default(exp_return);

        column_alias_return column_alias23 = default(column_alias_return);


        			// Created before parsing, so callers always get an instance back, even after
        			// an early return on state.failed.
        			result = new ColumnLinksExpressionReturnValue();
        try 
    	{
            DebugEnterRule(GrammarFileName, "pivot_element");
            DebugLocation(2894, 18);
            try 
            {
            	// GenericSQLParser.g:2895:3: (r= exec_function_name LPAREN exp RPAREN ( column_alias )? )
            	DebugEnterAlt(1);
            	// GenericSQLParser.g:2895:5: r= exec_function_name LPAREN exp RPAREN ( column_alias )?
            	{
            		DebugLocation(2895, 6);
            		PushFollow(Follow._exec_function_name_in_pivot_element14829);
            		exec_function_name21 = exec_function_name();
            		PopFollow();
            		if (state.failed) return result;
            		DebugLocation(2896, 5);
            		if ( (state.backtracking)==0 )
            		{
            			// The null check means AddExpressionLinks receives null instead of reading
            			// expLinks from a missing scope.
            			result.ExpressionDetail.AddExpressionLinks( (exec_function_name21 != null ? exec_function_name21.expLinks : null) );
            		}
            		DebugLocation(2897, 5);
            		Match(input,LPAREN,Follow._LPAREN_in_pivot_element14839); if (state.failed) return result;
            		DebugLocation(2898, 6);
            		PushFollow(Follow._exp_in_pivot_element14852);
            		exp22 = exp();
            		PopFollow();
            		if (state.failed) return result;
            		DebugLocation(2898, 11);
            		if ( (state.backtracking)==0 )
            		{
            			// The column is built from the whole expression scope and must exist
            			// before AddExpressionLinksForColumn attaches the expression's links to
            			// result.
            			result.Column = CreateSQLColumn( exp22 );
            			AddExpressionLinksForColumn( result, (exp22 != null ? exp22.expLinks : null) );
            		}
            		DebugLocation(2901, 6);
            		Match(input,RPAREN,Follow._RPAREN_in_pivot_element14860); if (state.failed) return result;
            		DebugLocation(2902, 8);
            		// GenericSQLParser.g:2902:8: ( column_alias )?
            		int alt35 = 2;
            		try 
            		{
            			DebugEnterSubRule(35);
            			try 
            			{
            				DebugEnterDecision(35, decisionCanBacktrack[35]);
            				int LA35_0 = input.LA(1);
            				
            				// The alias is tried only when the next token is in a fixed set of
            				// token types, given partly by name and partly by number; any token
            				// outside the set leaves alt35 at 2 and skips the alias.
            				// pivot_in_clause_element uses the same set.
            				if (((LA35_0 >= 9 && LA35_0 <= AS) || LA35_0 == AT || (LA35_0 >= CASE && LA35_0 <= CHECK) || LA35_0 == CONCAT || (LA35_0 >= CONTENT && LA35_0 <= CONVERT) || LA35_0 == CURRENT || (LA35_0 >= DATE && LA35_0 <= DECODE) || LA35_0 == 45 || LA35_0 == 52 || (LA35_0 >= EXEC && LA35_0 <= EXTRACT) || LA35_0 == 79 || LA35_0 == 92 || LA35_0 == 103 || LA35_0 == 108 || LA35_0 == 118 || LA35_0 == 121 || LA35_0 == 124 || LA35_0 == NULLS || LA35_0 == 136 || LA35_0 == 139 || LA35_0 == 156 || (LA35_0 >= RIGHT && LA35_0 <= ROW) || LA35_0 == 178 || LA35_0 == TABLE || (LA35_0 >= TIME && LA35_0 <= TRIM) || LA35_0 == 194 || LA35_0 == 200 || LA35_0 == 204 || LA35_0 == 207 || LA35_0 == YES))
            				{
            					alt35 = 1;
            				}
            			}
            			finally 
            			{
            				DebugExitDecision(35);
            			}
            			switch ( alt35 ) 
            			{
            			    case 1 :
            			        DebugEnterAlt(1);
            			        // GenericSQLParser.g:2902:8: column_alias
            			        {
            			        	DebugLocation(2902, 8);
            			        	PushFollow(Follow._column_alias_in_pivot_element14870);
            			        	column_alias23 = column_alias();
            			        	PopFollow();
            			        	if (state.failed) return result;
            			        	DebugLocation(2902, 21);
            			        	if ( (state.backtracking)==0 )
            			        	{
            			        		// Runs only after column_alias has matched and outside
            			        		// backtracking; the alias is attached to the column link
            			        		// built above.
            			        		SetColumnLinkAlias( result, (column_alias23 != null ? column_alias23.column : null) );
            			        	}

            			        }
            			        break;
            			
            			}
            		}
            		finally 
            		{
            			DebugExitSubRule(35);
            		}

            	}

            }
            catch (RecognitionException e)
            {
            	ReportError(e);
            	Recover(input, e);
            }
            finally 
            {
            }
        	DebugLocation(2904, 3);
            
        }
        
        finally 
    	{
            TraceOut("pivot_element", 129);
            LeaveRule("pivot_element", 129);
            
        }
        DebugLocation(2904, 3);
        
        return result;
    }

    /// <summary>
    /// Parses FOR followed by either one pivot element name or a parenthesized, comma-separated
    /// list of names, and passes each name to AddPivotColumnLinks. For "FOR k", alternative 1
    /// handles the single name. For "FOR (k, m)", alternative 2 matches LPAREN, then k, then one
    /// COMMA round for m, then RPAREN.
    /// </summary>
    [GrammarRule("pivot_for_clause")]
    private ExpressionDetails pivot_for_clause()
    {   
        EnterRule("pivot_for_clause", 130);
        TraceIn("pivot_for_clause", 130);
        ExpressionDetails result = null;
        ParserRuleReturnScope<IToken> pivot_element_name24 = default(ParserRuleReturnScope<IToken>);

        ParserRuleReturnScope<IToken> pivot_element_name25 = default(ParserRuleReturnScope<IToken>);

        ParserRuleReturnScope<IToken> pivot_element_name26 = default(ParserRuleReturnScope<IToken>);

        try 
    	{
            DebugEnterRule(GrammarFileName, "pivot_for_clause");
            DebugLocation(2908, 18);
            try 
            {
            	// GenericSQLParser.g:2909:3: ( FOR ( pivot_element_name | LPAREN pivot_element_name ( COMMA pivot_element_name )* RPAREN ) )
            	DebugEnterAlt(1);
            	// GenericSQLParser.g:2909:5: FOR ( pivot_element_name | LPAREN pivot_element_name ( COMMA pivot_element_name )* RPAREN )
            	{
            		DebugLocation(2909, 5);
            		// FOR is required; the choice below depends only on the token after it.
            		Match(input,FOR,Follow._FOR_in_pivot_for_clause14908); if (state.failed) return result;
            		DebugLocation(2910, 5);
            		// GenericSQLParser.g:2910:5: ( pivot_element_name | LPAREN pivot_element_name ( COMMA pivot_element_name )* RPAREN )
            		int alt37 = 2;
            		try 
            		{
            			DebugEnterSubRule(37);
            			try 
            			{
            				DebugEnterDecision(37, decisionCanBacktrack[37]);
            				int LA37_0 = input.LA(1);
            				
            				// A token in this set of types selects the single-name form; the set
            				// mixes named types and bare numbers and is used only for this choice.
            				if ((LA37_0 == 9 || LA37_0 == AT || LA37_0 == CASE || (LA37_0 >= CHAINE && LA37_0 <= CHECK) || LA37_0 == CONCAT || LA37_0 == CONTENT || (LA37_0 >= DATE && LA37_0 <= DECODE) || LA37_0 == 45 || LA37_0 == 52 || LA37_0 == EXEC || LA37_0 == EXTRACT || LA37_0 == 103 || LA37_0 == 108 || LA37_0 == 113 || LA37_0 == 121 || LA37_0 == 124 || LA37_0 == NULLS || LA37_0 == 156 || LA37_0 == RIGHT || LA37_0 == 178 || (LA37_0 >= TIME && LA37_0 <= TRIM) || LA37_0 == 204 || LA37_0 == 207 || LA37_0 == YES))
            				{
            					alt37 = 1;
            				}
            				else if ((LA37_0 == LPAREN))
            				{
            					// An opening parenthesis selects the list form.
            					alt37 = 2;
            				}
            				else 
            				{
            					// While backtracking, when no alternative fits, the rule only sets
            					// the failure flag so the caller can try another path.
            					if (state.backtracking > 0) {state.failed = true; return result;}
            					NoViableAltException nvae_d37s0 =
            						new NoViableAltException("", 478, 0, input);

            					DebugRecognitionException(nvae_d37s0);
            					// Outside backtracking the NoViableAltException is thrown. Because
            					// it is a RecognitionException, this rule's own catch handles it,
            					// reports it and recovers.
            					throw nvae_d37s0;
            				}
            			}
            			finally 
            			{
            				DebugExitDecision(37);
            			}
            			switch ( alt37 ) 
            			{
            			    case 1 :
            			        DebugEnterAlt(1);
            			        // GenericSQLParser.g:2910:6: pivot_element_name
            			        {
            			        	DebugLocation(2910, 6);
            			        	PushFollow(Follow._pivot_element_name_in_pivot_for_clause14932);
            			        	pivot_element_name24 = pivot_element_name();
            			        	PopFollow();
            			        	if (state.failed) return result;
            			        	DebugLocation(3615, 3);
            			        	if ( (state.backtracking)==0 )
            			        	{
            			        		// Each name's links are added only during a real parse;
            			        		// the same call runs for the single name and for every
            			        		// name in the list form.
            			        		AddPivotColumnLinks( ref result, pivot_element_name24 );
            			        	}

            			        }
            			        break;
            			    case 2 :
            			        DebugEnterAlt(2);
            			        // GenericSQLParser.g:2910:100: LPAREN pivot_element_name ( COMMA pivot_element_name )* RPAREN
            			        {
            			        	DebugLocation(2910, 100);
            			        	Match(input,LPAREN,Follow._LPAREN_in_pivot_for_clause14944); if (state.failed) return result;
            			        	DebugLocation(2911, 5);
            			        	PushFollow(Follow._pivot_element_name_in_pivot_for_clause14957);
            			        	pivot_element_name25 = pivot_element_name();
            			        	PopFollow();
            			        	if (state.failed) return result;
            			        	DebugLocation(3615, 3);
            			        	if ( (state.backtracking)==0 )
            			        	{
            			        		AddPivotColumnLinks( ref result, pivot_element_name25 );
            			        	}
            			        	DebugLocation(2912, 5);
            			        	// GenericSQLParser.g:2912:5: ( COMMA pivot_element_name )*
            			        	try 
            			        	{
            			        		DebugEnterSubRule(36);
            			        		// Each pass handles one COMMA pivot_element_name pair; the
            			        		// first token that is not a COMMA ends the list and must
            			        		// be RPAREN.
            			        		while (true)
            			        		{
            			        			int alt36 = 2;
            			        			try 
            			        			{
            			        				DebugEnterDecision(36, decisionCanBacktrack[36]);
            			        				int LA36_0 = input.LA(1);
            			        				
            			        				if ((LA36_0 == COMMA))
            			        				{
            			        					alt36 = 1;
            			        				}


            			        			}
            			        			finally 
            			        			{
            			        				DebugExitDecision(36);
            			        			}
            			        			
            			        			switch ( alt36 ) 
            			        			{
            			        			case 1 :
            			        				DebugEnterAlt(1);
            			        				// GenericSQLParser.g:2912:6: COMMA pivot_element_name
            			        				{
            			        					DebugLocation(2912, 6);
            			        					Match(input,COMMA,Follow._COMMA_in_pivot_for_clause14972); if (state.failed) return result;
            			        					DebugLocation(2912, 12);
            			        					PushFollow(Follow._pivot_element_name_in_pivot_for_clause14978);
            			        					pivot_element_name26 = pivot_element_name();
            			        					PopFollow();
            			        					if (state.failed) return result;
            			        					DebugLocation(3615, 3);
            			        					if ( (state.backtracking)==0 )
            			        					{
            			        						AddPivotColumnLinks( ref result, pivot_element_name26 );
            			        					}

            			        				}
            			        				break;

            			        			default:
            			        				goto loop36;
            			        			}
            			        		}

            			        		loop36:
            			        			;	// Stops C# compiler whinging that label 'loop36' has no statements

            			        	}
            			        	finally 
            			        	{
            			        		DebugExitSubRule(36);
            			        	}

            			        	DebugLocation(2913, 5);
            			        	Match(input,RPAREN,Follow._RPAREN_in_pivot_for_clause14995); if (state.failed) return result;

            			        }
            			        break;
            			
            			}
            		}
            		finally 
            		{
            			DebugExitSubRule(37);
            		}

            	}

            }
            catch (RecognitionException e)
            {
            	ReportError(e);
            	Recover(input, e);
            }
            finally 
            {
            }
        	DebugLocation(3616, 7);
            
        }
        
        finally 
    	{
            TraceOut("pivot_for_clause", 130);
            LeaveRule("pivot_for_clause", 130);
            
        }
        DebugLocation(3619, 9);
        
        return result;
    }

    /// <summary>
    /// Parses IN followed by a parenthesized body, which is a subquery, a list of ANY tokens or a
    /// list of pivot IN elements, and then RPAREN. The rule returns nothing; any links come from
    /// subquery or the rules it calls. For "IN (1, 2)" the third form runs pivot_in_clause_element
    /// twice.
    /// </summary>
    [GrammarRule("pivot_in_clause")]
    private void pivot_in_clause()
    {   
        EnterRule("pivot_in_clause", 131);
        TraceIn("pivot_in_clause", 131);

        try 
    	{
            DebugEnterRule(GrammarFileName, "pivot_in_clause");
            DebugLocation(3623, 18);
            try 
            {
            	// GenericSQLParser.g:3624:3: ( IN LPAREN (t= subquery | ANY ( COMMA ANY )* | pivot_in_clause_element ( COMMA pivot_in_clause_element )* ) RPAREN )
            	DebugEnterAlt(1);
            	// GenericSQLParser.g:3624:5: IN LPAREN (t= subquery | ANY ( COMMA ANY )* | pivot_in_clause_element ( COMMA pivot_in_clause_element )* ) RPAREN
            	{
            		DebugLocation(3624, 5);
            		// IN and LPAREN are both required; the choice between the three forms is made
            		// only after LPAREN.
            		Match(input,IN,Follow._IN_in_pivot_in_clause15026); if (state.failed) return ;
            		DebugLocation(3625, 5);
            		Match(input,LPAREN,Follow._LPAREN_in_pivot_in_clause15036); if (state.failed) return ;
            		DebugLocation(3626, 5);
            		// GenericSQLParser.g:3626:5: (t= subquery | ANY ( COMMA ANY )* | pivot_in_clause_element ( COMMA pivot_in_clause_element )* )
            		int alt41 = 3;
            		try 
            		{
            			DebugEnterSubRule(41);
            			try 
            			{
            				DebugEnterDecision(41, decisionCanBacktrack[41]);
            				try 
            				{
            					// dfa481 predicts 1 for the subquery form, 2 for the ANY form and
            					// 3 for the element list; a prediction failure is rethrown and
            					// handled by the rule's catch.
            					alt41 = dfa481.Predict(input);
            				}
            				catch (NoViableAltException nvae) 
            				{
            					throw;
            				}
            			} 
            			finally 
            			{
            				DebugExitDecision(41);
            			}
            			switch ( alt41 ) 
            			{
            			    case 1 :
            			        DebugEnterAlt(1);
            			        // GenericSQLParser.g:3626:6: t= subquery
            			        {
            			        	DebugLocation(3626, 8);
            			        	PushFollow(Follow._subquery_in_pivot_in_clause15060);
            			        	// subquery creates and removes its own container, so nothing
            			        	// else is needed here before RPAREN.
            			        	subquery();
            			        	PopFollow();
            			        	if (state.failed) return ;
            			        }
            			        break;
            			    case 2 :
            			        DebugEnterAlt(2);
            			        // GenericSQLParser.g:3629:6: ANY ( COMMA ANY )*
            			        {
            			        	DebugLocation(3629, 6);
            			        	// The first ANY token is matched by its numeric token type;
            			        	// further ones are accepted only after a COMMA.
            			        	Match(input,8,Follow._ANY_in_pivot_in_clause15085); if (state.failed) return ;
            			        	DebugLocation(3630, 7);
            			        	// GenericSQLParser.g:3630:7: ( COMMA ANY )*
            			        	try 
            			        	{
            			        		DebugEnterSubRule(38);
            			        		while (true)
            			        		{
            			        			int alt38 = 2;
            			        			try 
            			        			{
            			        				DebugEnterDecision(38, decisionCanBacktrack[38]);
            			        				int LA38_0 = input.LA(1);
            			        				
            			        				if ((LA38_0 == COMMA))
            			        				{
            			        					alt38 = 1;
            			        				}


            			        			}
            			        			finally 
            			        			{
            			        				DebugExitDecision(38);
            			        			}
            			        			
            			        			switch ( alt38 ) 
            			        			{
            			        			case 1 :
            			        				DebugEnterAlt(1);
            			        				// GenericSQLParser.g:3630:8: COMMA ANY
            			        				{
            			        					DebugLocation(3630, 8);
            			        					Match(input,COMMA,Follow._COMMA_in_pivot_in_clause15088); if (state.failed) return ;
            			        					DebugLocation(3630, 14);
            			        					Match(input,8,Follow._ANY_in_pivot_in_clause15090); if (state.failed) return ;

            			        				}
            			        				break;

            			        			default:
            			        				goto loop38;
            			        			}
            			        		}

            			        		loop38:
            			        			;	// Stops C# compiler whinging that label 'loop38' has no statements

            			        	}
            			        	finally 
            			        	{
            			        		DebugExitSubRule(38);
            			        	}


            			        	
            			        }
            			        break;
            			    case 3 :
            			        DebugEnterAlt(3);
            			        // GenericSQLParser.g:3637:6: pivot_in_clause_element ( COMMA pivot_in_clause_element )*
            			        {
            			        	DebugLocation(3637, 6);
            			        	PushFollow(Follow._pivot_in_clause_element_in_pivot_in_clause15111);
            			        	// At least one element is required in this form; each later
            			        	// COMMA adds another, and the first other token ends the list
            			        	// before RPAREN.
            			        	pivot_in_clause_element();
            			        	PopFollow();
            			        	if (state.failed) return ;
            			        	DebugLocation(3638, 7);
            			        	// GenericSQLParser.g:3638:7: ( COMMA pivot_in_clause_element )*
            			        	try 
            			        	{
            			        		DebugEnterSubRule(39);
            			        		while (true)
            			        		{
            			        			int alt39 = 2;
            			        			try 
            			        			{
            			        				DebugEnterDecision(39, decisionCanBacktrack[39]);
            			        				int LA39_0 = input.LA(1);
            			        				
            			        				if ((LA39_0 == COMMA))
            			        				{
            			        					alt39 = 1;
            			        				}


            			        			}
            			        			finally 
            			        			{
            			        				DebugExitDecision(39);
            			        			}
            			        			
            			        			switch ( alt39 ) 
            			        			{
            			        			case 1 :
            			        				DebugEnterAlt(1);
            			        				// GenericSQLParser.g:3638:8: COMMA pivot_in_clause_element
            			        				{
            			        					DebugLocation(3638, 8);
            			        					Match(input,COMMA,Follow._COMMA_in_pivot_in_clause15114); if (state.failed) return ;
            			        					DebugLocation(3638, 14);
            			        					PushFollow(Follow._pivot_in_clause_element_in_pivot_in_clause15116);
            			        					pivot_in_clause_element();
            			        					PopFollow();
            			        					if (state.failed) return ;

            			        				}
            			        				break;

            			        			default:
            			        				goto loop39;
            			        			}
            			        		}

            			        		loop39:
            			        			;	// Stops C# compiler whinging that label 'loop39' has no statements

            			        	}
            			        	finally 
            			        	{
            			        		DebugExitSubRule(39);
            			        	}


            			        	
            			        }
            			        break;
            			
            			}
            		}
            		finally 
            		{
            			DebugExitSubRule(41);
            		}

            		DebugLocation(3643, 5);
            		// The closing parenthesis ends the IN body for all three forms.
            		Match(input,RPAREN,Follow._RPAREN_in_pivot_in_clause15142); if (state.failed) return ;

            	}

            }
            catch (RecognitionException e)
            {
            	ReportError(e);
            	Recover(input, e);
            }
            finally 
            {
            }
        	DebugLocation(3645, 11);
            
        }
        
        finally 
    	{
            TraceOut("pivot_in_clause", 131);
            LeaveRule("pivot_in_clause", 131);
            
        }
        DebugLocation(3645, 18);
        
        return ;
    }

    /// <summary>
    /// Parses one entry in a PIVOT IN list: a value or value list from pivot_in_clause_elements,
    /// then an optional column alias. The alias is chosen from the next token using the same token
    /// set that pivot_element uses. Neither the values nor the alias are returned.
    /// </summary>
    [GrammarRule("pivot_in_clause_element")]
    private void pivot_in_clause_element()
    {   
        EnterRule("pivot_in_clause_element", 132);
        TraceIn("pivot_in_clause_element", 132);

        
        try 
    	{
            DebugEnterRule(GrammarFileName, "pivot_in_clause_element");
            DebugLocation(3647, 18);
            try 
            {
            	// GenericSQLParser.g:3648:3: (inElements= pivot_in_clause_elements ( column_alias )? )
            	DebugEnterAlt(1);
            	// GenericSQLParser.g:3648:5: inElements= pivot_in_clause_elements ( column_alias )?
            	{
            		DebugLocation(3648, 6);
            		PushFollow(Follow._pivot_in_clause_elements_in_pivot_in_clause_element15162);
            		pivot_in_clause_elements();
            		PopFollow();
            		if (state.failed) return ;
            		DebugLocation(3651, 5);
            		// GenericSQLParser.g:3651:5: ( column_alias )?
            		int alt42 = 2;
            		try 
            		{
            			DebugEnterSubRule(42);
            			try 
            			{
            				DebugEnterDecision(42, decisionCanBacktrack[42]);
            				int LA42_0 = input.LA(1);
            				
            				// A token outside this set ends the element without an alias.
            				if (((LA42_0 >= 9 && LA42_0 <= AS) || LA42_0 == AT || (LA42_0 >= CASE && LA42_0 <= CHECK) || LA42_0 == CONCAT || (LA42_0 >= CONTENT && LA42_0 <= CONVERT) || LA42_0 == CURRENT || (LA42_0 >= DATE && LA42_0 <= DECODE) || LA42_0 == 45 || LA42_0 == 52 || (LA42_0 >= EXEC && LA42_0 <= EXTRACT) || LA42_0 == 79 || LA42_0 == 92 || LA42_0 == 103 || LA42_0 == 108 || LA42_0 == 118 || LA42_0 == 121 || LA42_0 == 124 || LA42_0 == NULLS || LA42_0 == 136 || LA42_0 == 139 || LA42_0 == 156 || (LA42_0 >= RIGHT && LA42_0 <= ROW) || LA42_0 == 178 || LA42_0 == TABLE || (LA42_0 >= TIME && LA42_0 <= TRIM) || LA42_0 == 194 || LA42_0 == 200 || LA42_0 == 204 || LA42_0 == 207 || LA42_0 == YES))
            				{
            					alt42 = 1;
            				}
            			}
            			finally 
            			{
            				DebugExitDecision(42);
            			}
            			switch ( alt42 ) 
            			{
            			    case 1 :
            			        DebugEnterAlt(1);
            			        // GenericSQLParser.g:3651:5: column_alias
            			        {
            			        	DebugLocation(3651, 5);
            			        	PushFollow(Follow._column_alias_in_pivot_in_clause_element15164);
            			        	column_alias();
            			        	PopFollow();
            			        	if (state.failed) return ;

            			        }
            			        break;
            			
            			}
            		}
            		finally 
            		{
            			DebugExitSubRule(42);
            		}

            	}

            }
            catch (RecognitionException e)
            {
            	ReportError(e);
            	Recover(input, e);
            }
            finally 
            {
            }
        	DebugLocation(3654, 3);
            
        }
        
        finally 
    	{
            TraceOut("pivot_in_clause_element", 132);
            LeaveRule("pivot_in_clause_element", 132);
            
        }
        DebugLocation(3654, 3);
        
        return ;
    }

    /// <summary>
    /// Parses a pivot IN value as either a single expression or a parenthesized expression list,
    /// letting dfa483 predict which form applies. The parsed results are not passed on to the
    /// caller.
    /// </summary>
    [GrammarRule("pivot_in_clause_elements")]
    private void pivot_in_clause_elements()
    {   
        EnterRule("pivot_in_clause_elements", 133);
        TraceIn("pivot_in_clause_elements", 133);
        exp_list_return exp_list29 = default(exp_list_return);


        try 
    	{
            DebugEnterRule(GrammarFileName, "pivot_in_clause_elements");
            DebugLocation(3657, 18);
            try 
            {
            	// GenericSQLParser.g:3658:3: ( exp | exp_list )
            	int alt43 = 2;
            	try 
            	{
            		DebugEnterDecision(43, decisionCanBacktrack[43]);
            		try 
            		{
            			// dfa483 returns 1 for a plain exp and 2 for exp_list; a
            			// NoViableAltException is rethrown to the catch below.
            			alt43 = dfa483.Predict(input);
            		}
            		catch (NoViableAltException nvae) 
            		{
            			throw;
            		}
            	} 
            	finally 
            	{
            		DebugExitDecision(43);
            	}
            	switch ( alt43 ) 
            	{
            	    case 1 :
            	        DebugEnterAlt(1);
            	        // GenericSQLParser.g:3658:5: exp
            	        {
            	        	DebugLocation(3658, 5);
            	        	PushFollow(Follow._exp_in_pivot_in_clause_elements15185);
            	        	exp();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        DebugEnterAlt(2);
            	        // GenericSQLParser.g:3661:5: exp_list
            	        {
            	        	DebugLocation(3661, 11);
            	        	PushFollow(Follow._exp_list_in_pivot_in_clause_elements15203);
            	        	// The return scope of exp_list is stored in exp_list29; this rule
            	        	// passes nothing on.
            	        	exp_list29 = exp_list();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	
            	}
            }
            catch (RecognitionException e)
            {
            	// A mismatch in either alternative is reported and recovered here, so the
            	// enclosing IN element loop can continue.
            	ReportError(e);
            	Recover(input, e);
            }
            finally 
            {
            }
        	DebugLocation(3667, 3);
            
        }
        
        finally 
    	{
            TraceOut("pivot_in_clause_elements", 133);
            LeaveRule("pivot_in_clause_elements", 133);
            
        }
        DebugLocation(3667, 3);
        
        return ;
    }

} // class GenericSQLParser
} // namespace 
