/*
 * Parses the optional view attribute keywords and the SELECT statement structure of T-SQL, and
 * ties the columns each clause mentions to the table sources found in FROM. Control runs from
 * selectQuery through select_statement and query_expression down to query_specification, and each
 * level hands its list of TableSource objects back up to its caller. Column references are
 * gathered from the select list, join operands, WHERE, GROUP BY, HAVING and ORDER BY and passed to
 * CreateLinks together with the current table sources. Every semantic action is guarded by
 * state.backtracking == 0, so speculative parses consume tokens but build no lists, fire no hooks
 * and create no links. A scope stack shares each query specification's join operand list with the
 * rules it calls.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    
    /// <summary>
    /// The transactSqlServerParser is the TSQL parser implementation, using ANTLR.
    /// </summary>
    public partial class transactSqlServerParser : global::Talmerex.VisualExpert.ParserV2.Grammars.BaseParser
    {
        // $ANTLR start "view_attribute"
    [global::Antlr.Runtime.GrammarRule("view_attribute")]
    private void view_attribute()
    {
        // EnterRule and LeaveRule take the same name and index, and LeaveRule sits in the outer
        // finally, so they stay paired on every exit path, including the early returns after a
        // failed Match.
        EnterRule("view_attribute", 6);
        try
        {
            try
            {
                // Each of the three keywords is optional and is decided by one token of lookahead,
                // so the order is fixed. For "SCHEMABINDING ENCRYPTION" the ENCRYPTION test fails,
                // SCHEMABINDING is matched, the VIEW_METADATA test fails, and ENCRYPTION is left
                // unconsumed for the caller.
                int alt2 = 2;

                try
                {
                    int LA2_1 = input.LA(1);
                    if ( ( LA2_1 == ENCRYPTION ) )
                    {
                        alt2 = 1;
                    }
                }
                finally 
                {	// DFA.hasSpecialState expects code for all decisions, even if no adaptive DFA is generated for that decision.
                }
                switch (alt2) 
                {
                    case 1 :
                        {
                            Match(input,ENCRYPTION,Follow._ENCRYPTION_in_view_attribute376); 
                            // Under backtracking, a mismatch sets state.failed instead of
                            // throwing, so the rule returns at once and lets the caller try
                            // another path.
                            if (state.failed) return ;
                        }
                        break;
                
                }
                int alt3 = 2;

                try
                {
                    int LA3_2 = input.LA(1);
                    if ( ( LA3_2 == SCHEMABINDING ) )
                    {
                        alt3 = 1;
                    }
                }
                finally 
                {	// DFA.hasSpecialState expects code for all decisions, even if no adaptive DFA is generated for that decision.
                }
                switch (alt3) 
                {
                    case 1 :
                        {
                            Match(input,SCHEMABINDING,Follow._SCHEMABINDING_in_view_attribute388); 
                            if (state.failed) return ;
                        }
                        break;
                
                }
                int alt4 = 2;

                try
                {
                    int LA4_3 = input.LA(1);
                    if ( ( LA4_3 == VIEW_METADATA ) )
                    {
                        alt4 = 1;
                    }
                }
                finally 
                {	// DFA.hasSpecialState expects code for all decisions, even if no adaptive DFA is generated for that decision.
                }
                switch (alt4) 
                {
                    case 1 :
                        {
                            Match(input,VIEW_METADATA,Follow._VIEW_METADATA_in_view_attribute400); 
                            if (state.failed) return ;
                        }
                        break;
                
                }

            }
            catch (global::Antlr.Runtime.RecognitionException re) 
            {
            	// After the error is reported, Recover discards tokens until it can resynchronise,
            	// and the rule then returns normally, so the caller carries on parsing rather than
            	// aborting.
            	ReportError(re);
            	Recover(input,re);
            }
        
        }
        finally 
        {
            LeaveRule("view_attribute", 6);
        }
    }
    // $ANTLR end "view_attribute"

    
    // $ANTLR start "selectQuery"
    [global::Antlr.Runtime.GrammarRule("selectQuery")]
    private void selectQuery()
    {
        // The rule index 7 passed here must match the one given to LeaveRule in the finally block.
        EnterRule("selectQuery", 7);
        try
        {
            try
            {
                {
                    
                    	// The enter and exit hooks run only on a real parse, so a speculative
                    	// attempt at this rule never notifies the listener.
                    	if ( (state.backtracking == 0) )
                    	{
                    	   OnSelectQueryEnter();
                    	}
                    	// The follow set pushed before each subrule call is what error recovery
                    	// uses to decide which tokens it may skip; PopFollow restores the outer
                    	// set once the subrule returns.
                    	PushFollow(Follow._select_statement_in_selectQuery425);
                    	// The table source list returned by select_statement is discarded here;
                    	// any links it needs have already been created inside select_statement and
                    	// query_specification.
                    	select_statement();
                    	PopFollow();
                    	if (state.failed)
                    		return ;
                    
                    	// A trailing semicolon is accepted but not required. Without one, the next
                    	// token is left for the caller.
                    	int alt5 = 2;
                    	int LA5_1 = input.LA(1);
                    	if ( ( LA5_1 == Semicolon ) )
                    	{
                    	    alt5 = 1;
                    	}
                    	switch ( alt5 ) 
                    	{
                    	    case 1 :
                    	        {
                    	        	Match(input, Semicolon, Follow._Semicolon_in_selectQuery427); 
                    	        	if (state.failed)
                    	        		return ;
                    	        
                    	        }
                    	        break;
                    
                    	}
                    
                    	if ( (state.backtracking == 0) )
                    	{
                    	   OnSelectQueryExit();
                    	}
                    
                }
            }
            catch (global::Antlr.Runtime.RecognitionException re) 
            {
            	ReportError(re);
            	Recover(input,re);
            }
        
        }
        finally 
        {
            LeaveRule("selectQuery", 7);
        }
    }
    // $ANTLR end "selectQuery"

    
    // $ANTLR start "select_statement"
    [global::Antlr.Runtime.GrammarRule("select_statement")]
    private global::System.Collections.Generic.List<global::Talmerex.VisualExpert.ParserManagerV2.TableSource> select_statement()
    {
        EnterRule("select_statement", 8);
        // The result stays null whenever the rule runs under backtracking, because the only
        // assignment to it is guarded. Callers on a speculative path must not rely on a list being
        // present.
        global::System.Collections.Generic.List<global::Talmerex.VisualExpert.ParserManagerV2.TableSource> tableSourceList = default(global::System.Collections.Generic.List<global::Talmerex.VisualExpert.ParserManagerV2.TableSource>);
        
            global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::Antlr.Runtime.IToken>> firstOrderBy = default(global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::Antlr.Runtime.IToken>>);
            global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::Antlr.Runtime.IToken>> nextOrderBy = default(global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::Antlr.Runtime.IToken>>);
            // The ORDER BY collection is created up front, but it is handed to CreateLinks only
            // when an ORDER BY clause is actually present.
            global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::Antlr.Runtime.IToken>>> orderByCol = new global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::Antlr.Runtime.IToken>>>();
        global::System.Collections.Generic.List<global::Talmerex.VisualExpert.ParserManagerV2.TableSource> ce = default(global::System.Collections.Generic.List<global::Talmerex.VisualExpert.ParserManagerV2.TableSource>);

        try 
    	{
    		try
    		{
    		    {
    		    	PushFollow(Follow._query_expression_in_select_statement466);
    		    	ce = query_expression();
    		    	PopFollow();
    		    	if (state.failed)
    		    		return tableSourceList;
    		    	if ( (state.backtracking == 0) )
    		    	{
    		    	 // The list from query_expression is adopted as is, so the ORDER BY items are
    		    	 // linked against the table sources of every query joined by UNION, EXCEPT or
    		    	 // INTERSECT.
    		    	 tableSourceList = ce; 
    		    	}
    		    	int alt7 = 2;
    		    	try
    		    	{
    		    	    int LA7_1 = input.LA(1);
    		    	    if ( (LA7_1 == ORDER) )
    		    	    {
    		    	        alt7 = 1;
    		    	    }
    		    	}
    		    	finally 
    		    	{	// DFA.hasSpecialState expects code for all decisions, even if no adaptive DFA is generated for that decision.
    		    	}
    		    	switch (alt7) 
    		    	{
    		    	    case 1 :
    		    	        {
    		    	        	// ORDER must be followed by BY. If BY is missing, an exception is
    		    	        	// thrown outside backtracking and is handled by the catch block
    		    	        	// below.
    		    	        	Match(input,ORDER,Follow._ORDER_in_select_statement486); 
    		    	        	if (state.failed)
    		    	        		return tableSourceList;
    		    	        	Match(input,BY,Follow._BY_in_select_statement488); 
    		    	        	if (state.failed)
    		    	        		return tableSourceList;
    		    	        	PushFollow(Follow._order_by_detail_in_select_statement501);
    		    	        	firstOrderBy = order_by_detail();
    		    	        	PopFollow();
    		    	        	if (state.failed)
    		    	        		return tableSourceList;
    		    	        	if ( (state.backtracking == 0) )
    		    	        	{
    		    	        	 orderByCol.Add(firstOrderBy); 
    		    	        	}
    		    	        	// Each comma adds one more order_by_detail. For "ORDER BY a, b
    		    	        	// DESC" the loop runs once after the first item, and orderByCol
    		    	        	// ends up holding two entries.
    		    	        	while (true)
    		    	        	{
    		    	        	    int alt6 = 2;
    		    	        	    int LA6_1 = input.LA(1);
    		    	        	    if ( (LA6_1 == Comma) )
    		    	        	    {
    		    	        	        alt6 = 1;
    		    	        	    }
    		    	        	    if (alt6 != 1)
    		    	        	        break;

    		    	        	    Match(input,Comma,Follow._Comma_in_select_statement525); 
    		    	        	    if (state.failed)
    		    	        	        return tableSourceList;
    		    	        	    PushFollow(Follow._order_by_detail_in_select_statement529);
    		    	        	    nextOrderBy = order_by_detail();
    		    	        	    PopFollow();
    		    	        	    if (state.failed)
    		    	        	        return tableSourceList;
    		    	        	    if ( (state.backtracking == 0) )
    		    	        	    {
    		    	        	     orderByCol.Add(nextOrderBy); 
    		    	        	    }
    		    	        	}

    		    	        	if ( (state.backtracking == 0) )
    		    	        	{
    		    	        	   // Links are created only after all ORDER BY items are
    		    	        	   // collected, and this call passes false as the third argument,
    		    	        	   // as every CreateLinks call does except the one for the select
    		    	        	   // list.
    		    	        	   CreateLinks(orderByCol, tableSourceList, false); 
    		    	        	}

    		    	        }
    		    	        break;
    		    	
    		    	}
    		    }
    		}
    		catch (global::Antlr.Runtime.RecognitionException re)
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
        }
        finally
        {
            LeaveRule("select_statement", 8);
        }
        // When parsing fails partway, this still returns whatever list was assigned before the
        // failure, or null if nothing was assigned.
        return tableSourceList;
    }
    // $ANTLR end "select_statement"

    
    // $ANTLR start "query_expression"
    [global::Antlr.Runtime.GrammarRule("query_expression")]
    private global::System.Collections.Generic.List<global::Talmerex.VisualExpert.ParserManagerV2.TableSource> query_expression()
    {
        EnterRule("query_expression", 9);
        global::System.Collections.Generic.List<global::Talmerex.VisualExpert.ParserManagerV2.TableSource> returnValue = default(global::System.Collections.Generic.List<global::Talmerex.VisualExpert.ParserManagerV2.TableSource>);
        
        global::System.Collections.Generic.List<global::Talmerex.VisualExpert.ParserManagerV2.TableSource> qs = default(global::System.Collections.Generic.List<global::Talmerex.VisualExpert.ParserManagerV2.TableSource>);

        global::System.Collections.Generic.List<global::Talmerex.VisualExpert.ParserManagerV2.TableSource> qr = default(global::System.Collections.Generic.List<global::Talmerex.VisualExpert.ParserManagerV2.TableSource>);

        // Starting from an empty list means that if the first query_specification fails, the rule
        // still returns an empty list rather than null.
        returnValue = new global::System.Collections.Generic.List<global::Talmerex.VisualExpert.ParserManagerV2.TableSource>();

        try 
    	{
    		try
    		{
    		    {
    		    	PushFollow(Follow._query_specification_in_query_expression577);
    		    	qs = query_specification();
    		    	PopFollow();
    		    	if (state.failed)
    		    		return returnValue;
    		    	if ( (state.backtracking == 0) )
    		    	{
    		    	 // The list returned by the first query_specification is reused rather than
    		    	 // copied, so the AddRange calls below grow that same list.
    		    	 returnValue = qs; 
    		    	}
    		    	// The loop continues while the next token is a set operator, so any number of
    		    	// query specifications can be chained.
    		    	while (true)
    		    	{
    		    	    int alt14 = 2;
    		    	    int LA14_1 = input.LA(1);
    		    	    if ( (LA14_1 == UNION || LA14_1 == EXCEPT || LA14_1 == INTERSECT) )
    		    	    {
    		    	        alt14 = 1;
    		    	    }
    		    	    if (alt14 != 1)
    		    	        break;

    		    	    // The guard above has already confirmed that the next token is one of the
    		    	    // three operators. This switch only selects which one to match.
    		    	    int alt11 = 3;
    		    	    switch (input.LA(1))
    		    	    {
    		    	        case UNION :
    		    	            alt11 = 1;
    		    	            break;
    		    	        case EXCEPT :
    		    	            alt11 = 2;
    		    	            break;
    		    	        case INTERSECT :
    		    	            alt11 = 3;
    		    	            break;
    		    	        default :
    		    	            if ( state.backtracking > 0 ) {state.failed = true; return returnValue;}
    		    	            throw new global::Antlr.Runtime.NoViableAltException("", 22, 0, input);
    		    	    }
    		    	    switch (alt11) 
    		    	    {
    		    	        case 1 :
    		    	            {
    		    	            	Match(input,UNION,Follow._UNION_in_query_expression589); 
    		    	            	if (state.failed)
    		    	            		return returnValue;
    		    	            	// After UNION, a token of type 6 may follow and is consumed.
    		    	            	// EXCEPT and INTERSECT take no such modifier here.
    		    	            	int alt12 = 2;
    		    	            	int LA12_1 = input.LA(1);
    		    	            	if ( (LA12_1 == 6) )
    		    	            	{
    		    	            	    alt12 = 1;
    		    	            	}
    		    	            	switch (alt12) 
    		    	            	{
    		    	            	    case 1 :
    		    	            	        {
    		    	            	        	Match(input,6,Follow._ALL_in_query_expression593); 
    		    	            	        	if (state.failed)
    		    	            	        		return returnValue;
    		    	            	        }
    		    	            	        break;
    		    	            	}
    		    	            }
    		    	            break;
    		    	        case 2 :
    		    	            {
    		    	            	Match(input,EXCEPT,Follow._EXCEPT_in_query_expression600); 
    		    	            	if (state.failed)
    		    	            		return returnValue;
    		    	            }
    		    	            break;
    		    	        case 3 :
    		    	            {
    		    	            	Match(input,INTERSECT,Follow._INTERSECT_in_query_expression604); 
    		    	            	if (state.failed)
    		    	            		return returnValue;
    		    	            }
    		    	            break;
    		    	    }

    		    	    // Each operator must be followed by a full query_specification; a bare
    		    	    // "SELECT a FROM t UNION" fails at this call.
    		    	    PushFollow(Follow._query_specification_in_query_expression622);
    		    	    qr = query_specification();
    		    	    PopFollow();
    		    	    if (state.failed)
    		    	        return returnValue;
    		    	    if ( (state.backtracking == 0) )
    		    	    {
    		    	     // The sources are appended in the order they appear. For "SELECT ... FROM
    		    	     // a UNION SELECT ... FROM b EXCEPT SELECT ... FROM c" the result is a,
    		    	     // then b, then c.
    		    	     returnValue.AddRange(qr); 
    		    	    }
    		    	}
    		    }
    		}
    		catch (global::Antlr.Runtime.RecognitionException re)
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
        }
        finally
        {
            LeaveRule("query_expression", 9);
        }
        return returnValue;
    }
    // $ANTLR end "query_expression"

    
    // $ANTLR start "query_specification"
    [global::Antlr.Runtime.GrammarRule("query_specification")]
    private global::System.Collections.Generic.List<global::Talmerex.VisualExpert.ParserManagerV2.TableSource> query_specification()
    {
        EnterRule("query_specification", 10);
    	// Each call pushes its own scope, so a nested query specification gets its own scope on
    	// top and Peek always returns the innermost one. The matching Pop is in the outer finally.
    	query_specification_stack.Push(new query_specification_scope(this));
        global::System.Collections.Generic.List<global::Talmerex.VisualExpert.ParserManagerV2.TableSource> tableSourceList = default(global::System.Collections.Generic.List<global::Talmerex.VisualExpert.ParserManagerV2.TableSource>);
        
            global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::Antlr.Runtime.IToken>> firstSelectList = default(global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::Antlr.Runtime.IToken>>);
            global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::Antlr.Runtime.IToken>> nextSelectList = default(global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::Antlr.Runtime.IToken>>);
        global::System.Collections.Generic.List<global::Talmerex.VisualExpert.ParserManagerV2.TableSource> firstTableSource = default(global::System.Collections.Generic.List<global::Talmerex.VisualExpert.ParserManagerV2.TableSource>);
        global::System.Collections.Generic.List<global::Talmerex.VisualExpert.ParserManagerV2.TableSource> nextTableSource = default(global::System.Collections.Generic.List<global::Talmerex.VisualExpert.ParserManagerV2.TableSource>);
            global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::Antlr.Runtime.IToken>>> whereCols = default(global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::Antlr.Runtime.IToken>>>);
            global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::Antlr.Runtime.IToken>>> groupByCols = default(global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::Antlr.Runtime.IToken>>>);
            global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::Antlr.Runtime.IToken>>> havingCols = default(global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::Antlr.Runtime.IToken>>>);
        // Each specification starts with its own new list. This is the list that query_expression
        // adopts when this is the first operand.
        tableSourceList = new global::System.Collections.Generic.List<global::Talmerex.VisualExpert.ParserManagerV2.TableSource>();
            global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::Antlr.Runtime.IToken>>> selectCols = new global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::Antlr.Runtime.IToken>>>();
            // Unlike the other column collections, joinOperands is created and attached to the
            // scope before any token is consumed, so it is in place before table_source is called.
            // It is linked only when a FROM clause is present.
            global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::Antlr.Runtime.IToken>>> joinOperands = new global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::Antlr.Runtime.IToken>>>();
        // The scope and the local variable refer to the same list, so anything added through the
        // scope appears in the joinOperands that this method later passes to CreateLinks.
        query_specification_stack.Peek().joinOperands = joinOperands;

        try 
    	{
    		try
    		{
    		    {
    		    	// SELECT is required. Without it the rule fails before any clause is examined.
    		    	Match(input,SELECT,Follow._SELECT_in_query_specification667); 
    		    	if (state.failed)
    		    		return tableSourceList;
    		    	int alt18 = 2;
    		    	try
    		    	{
    		    	    int LA18_1 = input.LA(1);
    		    	    if ( (LA18_1 == 6 || LA18_1 == DISTINCT) )
    		    	    {
    		    	        alt18 = 1;
    		    	    }
    		    	}
    		    	finally 
    		    	{	// DFA.hasSpecialState expects code for all decisions, even if no adaptive DFA is generated for that decision.
    		    	}
    		    	switch (alt18) 
    		    	{
    		    	    case 1 :
    		    	        {
    		    	        	// The set is matched by consuming the token directly, and the
    		    	        	// error flags are then cleared. Either a token of type 6 or
    		    	        	// DISTINCT is accepted, and at most one of them.
    		    	        	if ( input.LA(1) == 6 || input.LA(1) == DISTINCT ) 
    		    	        	{
    		    	        	    input.Consume();
    		    	        	    state.errorRecovery = false;state.failed = false;
    		    	        	}
    		    	        	else 
    		    	        	{
    		    	        	    if ( state.backtracking > 0 ) {state.failed = true; return tableSourceList;}
    		    	        	    global::Antlr.Runtime.MismatchedSetException mse = new global::Antlr.Runtime.MismatchedSetException(null,input);
    		    	        	    throw mse;
    		    	        	}


    		    	        }
    		    	        break;
    		    	
    		    	}

    		    	// TOP is optional. When present, it requires an expression and may then take
    		    	// PERCENT and WITH TIES, each optional but only in that order.
    		    	int alt21 = 2;
    		    	try
    		    	{
    		    	    int LA21_1 = input.LA(1);
    		    	    if ( (LA21_1 == TOP) )
    		    	    {
    		    	        alt21 = 1;
    		    	    }
    		    	}
    		    	finally 
    		    	{	// DFA.hasSpecialState expects code for all decisions, even if no adaptive DFA is generated for that decision.
    		    	}
    		    	switch (alt21) 
    		    	{
    		    	    case 1 :
    		    	        {
    		    	        	Match(input,TOP,Follow._TOP_in_query_specification684); 
    		    	        	if (state.failed)
    		    	        		return tableSourceList;
    		    	        	PushFollow(Follow._expression_in_query_specification686);
    		    	        	// The value of the TOP expression is parsed but not kept.
    		    	        	expression();
    		    	        	PopFollow();
    		    	        	if (state.failed)
    		    	        		return tableSourceList;
    		    	        	int alt19 = 2;
    		    	        	int LA19_1 = input.LA(1);
    		    	        	if ( (LA19_1 == PERCENT) )
    		    	        	{
    		    	        	    alt19 = 1;
    		    	        	}
    		    	        	switch (alt19) 
    		    	        	{
    		    	        	    case 1 :
    		    	        	        {
    		    	        	        	Match(input,PERCENT,Follow._PERCENT_in_query_specification690); 
    		    	        	        	if (state.failed)
    		    	        	        		return tableSourceList;

    		    	        	        }
    		    	        	        break;
    		    	        	
    		    	        	}

    		    	        	int alt20 = 2;
    		    	        	int LA20_1 = input.LA(1);
    		    	        	if ( (LA20_1 == WITH) )
    		    	        	{
    		    	        	    alt20 = 1;
    		    	        	}
    		    	        	switch (alt20) 
    		    	        	{
    		    	        	    case 1 :
    		    	        	        {
    		    	        	        	// WITH must be followed by TIES; a WITH that is not
    		    	        	        	// followed by TIES makes the match fail.
    		    	        	        	Match(input,WITH,Follow._WITH_in_query_specification696); 
    		    	        	        	if (state.failed)
    		    	        	        		return tableSourceList;
    		    	        	        	Match(input,TIES,Follow._TIES_in_query_specification698); 
    		    	        	        	if (state.failed)
    		    	        	        		return tableSourceList;

    		    	        	        }
    		    	        	        break;
    		    	        	
    		    	        	}


    		    	        }
    		    	        break;
    		    	
    		    	}

    		    	// At least one select item is required. Each select_list result is buffered in
    		    	// selectCols, because the FROM clause that defines the tables comes later in
    		    	// the text.
    		    	PushFollow(Follow._select_list_in_query_specification719);
    		    	firstSelectList = select_list();
    		    	PopFollow();
    		    	if (state.failed)
    		    		return tableSourceList;
    		    	if ( (state.backtracking == 0) )
    		    	{
    		    	 selectCols.Add(firstSelectList); 
    		    	}
    		    	// For "SELECT a, b.c, d" the first item is added before the loop and the loop
    		    	// runs twice, so selectCols holds three entries.
    		    	while (true)
    		    	{
    		    	    int alt22 = 2;
    		    	    int LA22_1 = input.LA(1);
    		    	    if ( (LA22_1 == Comma) )
    		    	    {
    		    	        alt22 = 1;
    		    	    }
    		    	    if (alt22 != 1)
    		    	        break;

    		    	    Match(input,Comma,Follow._Comma_in_query_specification728); 
    		    	    if (state.failed)
    		    	        return tableSourceList;
    		    	    PushFollow(Follow._select_list_in_query_specification734);
    		    	    nextSelectList = select_list();
    		    	    PopFollow();
    		    	    if (state.failed)
    		    	        return tableSourceList;
    		    	    if ( (state.backtracking == 0) )
    		    	    {
    		    	     selectCols.Add(nextSelectList); 
    		    	    }
    		    	}

    		    	// The INTO targets are parsed but not recorded; table_name's result is
    		    	// ignored, so these tables become neither table sources nor link targets.
    		    	int alt24 = 2;
    		    	try
    		    	{
    		    	    int LA24_1 = input.LA(1);
    		    	    if ( (LA24_1 == INTO) )
    		    	    {
    		    	        alt24 = 1;
    		    	    }
    		    	}
    		    	finally 
    		    	{	// DFA.hasSpecialState expects code for all decisions, even if no adaptive DFA is generated for that decision.
    		    	}
    		    	switch (alt24) 
    		    	{
    		    	    case 1 :
    		    	        {
    		    	        	Match(input,INTO,Follow._INTO_in_query_specification749); 
    		    	        	if (state.failed)
    		    	        		return tableSourceList;
    		    	        	PushFollow(Follow._table_name_in_query_specification751);
    		    	        	table_name();
    		    	        	PopFollow();
    		    	        	if (state.failed)
    		    	        		return tableSourceList;
    		    	        	while (true)
    		    	        	{
    		    	        	    int alt23 = 2;
    		    	        	    int LA23_1 = input.LA(1);
    		    	        	    if ( (LA23_1 == Comma) )
    		    	        	    {
    		    	        	        alt23 = 1;
    		    	        	    }
    		    	        	    if (alt23 != 1)
    		    	        	        break;

    		    	        	    Match(input,Comma,Follow._Comma_in_query_specification754); 
    		    	        	    if (state.failed)
    		    	        	        return tableSourceList;
    		    	        	    PushFollow(Follow._table_name_in_query_specification756);
    		    	        	    table_name();
    		    	        	    PopFollow();
    		    	        	    if (state.failed)
    		    	        	        return tableSourceList;
    		    	        	}


    		    	        }
    		    	        break;
    		    	
    		    	}

    		    	// FROM is optional. Without it, tableSourceList stays empty, and the select
    		    	// list and join operands are never linked.
    		    	int alt26 = 2;
    		    	try
    		    	{
    		    	    int LA26_1 = input.LA(1);
    		    	    if ( (LA26_1 == FROM) )
    		    	    {
    		    	        alt26 = 1;
    		    	    }
    		    	}
    		    	finally 
    		    	{	// DFA.hasSpecialState expects code for all decisions, even if no adaptive DFA is generated for that decision.
    		    	}
    		    	switch (alt26) 
    		    	{
    		    	    case 1 :
    		    	        {
    		    	        	Match(input,FROM,Follow._FROM_in_query_specification772); 
    		    	        	if (state.failed)
    		    	        		return tableSourceList;
    		    	        	PushFollow(Follow._table_source_in_query_specification776);
    		    	        	firstTableSource = table_source();
    		    	        	PopFollow();
    		    	        	if (state.failed)
    		    	        		return tableSourceList;
    		    	        	if ( (state.backtracking == 0) )
    		    	        	{
    		    	        	 // Every table_source can contribute several entries, so its whole
    		    	        	 // list is appended. Comma-separated sources are added in textual
    		    	        	 // order.
    		    	        	 tableSourceList.AddRange(firstTableSource); 
    		    	        	}
    		    	        	while (true)
    		    	        	{
    		    	        	    int alt25 = 2;
    		    	        	    int LA25_1 = input.LA(1);
    		    	        	    if ( (LA25_1 == Comma) )
    		    	        	    {
    		    	        	        alt25 = 1;
    		    	        	    }
    		    	        	    if (alt25 != 1)
    		    	        	        break;

    		    	        	    Match(input,Comma,Follow._Comma_in_query_specification784); 
    		    	        	    if (state.failed)
    		    	        	        return tableSourceList;
    		    	        	    PushFollow(Follow._table_source_in_query_specification788);
    		    	        	    nextTableSource = table_source();
    		    	        	    PopFollow();
    		    	        	    if (state.failed)
    		    	        	        return tableSourceList;
    		    	        	    if ( (state.backtracking == 0) )
    		    	        	    {
    		    	        	     tableSourceList.AddRange(nextTableSource); 
    		    	        	    }
    		    	        	}

    		    	        	if ( (state.backtracking == 0) )
    		    	        	{
    		    	        	   // Linking waits until every FROM source is known. The select
    		    	        	   // columns are the only collection passed with true; the join
    		    	        	   // operands gathered during table_source follow with false.
    		    	        	   CreateLinks(selectCols, tableSourceList, true); CreateLinks(joinOperands, tableSourceList, false); 
    		    	        	}

    		    	        }
    		    	        break;
    		    	
    		    	}

    		    	// The WHERE, GROUP BY and HAVING clauses are each optional and are tested in
    		    	// this fixed order. Each is linked against the same tableSourceList, which is
    		    	// empty when there was no FROM.
    		    	int alt27 = 2;
    		    	try
    		    	{
    		    	    int LA27_1 = input.LA(1);
    		    	    if ( (LA27_1 == WHERE) )
    		    	    {
    		    	        alt27 = 1;
    		    	    }
    		    	}
    		    	finally 
    		    	{	// DFA.hasSpecialState expects code for all decisions, even if no adaptive DFA is generated for that decision.
    		    	}
    		    	switch (alt27) 
    		    	{
    		    	    case 1 :
    		    	        {
    		    	        	Match(input,WHERE,Follow._WHERE_in_query_specification810); 
    		    	        	if (state.failed)
    		    	        		return tableSourceList;
    		    	        	PushFollow(Follow._search_condition_in_query_specification814);
    		    	        	whereCols = search_condition();
    		    	        	PopFollow();
    		    	        	if (state.failed)
    		    	        		return tableSourceList;
    		    	        	if ( (state.backtracking == 0) )
    		    	        	{
    		    	        	   // The WHERE columns are linked as soon as the condition is
    		    	        	   // parsed, after the select and join links for this
    		    	        	   // specification.
    		    	        	   CreateLinks(whereCols, tableSourceList, false); 
    		    	        	}

    		    	        }
    		    	        break;
    		    	
    		    	}

    		    	// Only a look at GROUP decides this branch. This method does not consume GROUP
    		    	// itself but leaves it for group_by.
    		    	int alt28 = 2;
    		    	try
    		    	{
    		    	    int LA28_1 = input.LA(1);
    		    	    if ( (LA28_1 == GROUP) )
    		    	    {
    		    	        alt28 = 1;
    		    	    }
    		    	}
    		    	finally 
    		    	{	// DFA.hasSpecialState expects code for all decisions, even if no adaptive DFA is generated for that decision.
    		    	}
    		    	switch (alt28) 
    		    	{
    		    	    case 1 :
    		    	        {
    		    	        	PushFollow(Follow._group_by_in_query_specification827);
    		    	        	groupByCols = group_by();
    		    	        	PopFollow();
    		    	        	if (state.failed)
    		    	        		return tableSourceList;
    		    	        	if ( (state.backtracking == 0) )
    		    	        	{
    		    	        	   // The GROUP BY columns come back already collected, and they
    		    	        	   // are linked immediately with the same false flag as WHERE.
    		    	        	   CreateLinks(groupByCols, tableSourceList, false); 
    		    	        	}

    		    	        }
    		    	        break;
    		    	
    		    	}

    		    	int alt29 = 2;
    		    	try
    		    	{
    		    	    int LA29_1 = input.LA(1);
    		    	    if ( (LA29_1 == HAVING) )
    		    	    {
    		    	        alt29 = 1;
    		    	    }
    		    	}
    		    	finally 
    		    	{	// DFA.hasSpecialState expects code for all decisions, even if no adaptive DFA is generated for that decision.
    		    	}
    		    	switch (alt29) 
    		    	{
    		    	    case 1 :
    		    	        {
    		    	        	// HAVING uses the same search_condition rule as WHERE, and its
    		    	        	// columns are linked the same way.
    		    	        	Match(input,HAVING,Follow._HAVING_in_query_specification838); 
    		    	        	if (state.failed)
    		    	        		return tableSourceList;
    		    	        	PushFollow(Follow._search_condition_in_query_specification842);
    		    	        	havingCols = search_condition();
    		    	        	PopFollow();
    		    	        	if (state.failed)
    		    	        		return tableSourceList;
    		    	        	if ( (state.backtracking == 0) )
    		    	        	{
    		    	        	   CreateLinks(havingCols, tableSourceList, false); 
    		    	        	}

    		    	        }
    		    	        break;
    		    	
    		    	}


    		    }
    		}
    		catch (global::Antlr.Runtime.RecognitionException re)
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
        }
        finally
        {
            LeaveRule("query_specification", 10);
            // Popping in the finally block keeps the scope stack balanced on every exit, including
            // the early returns after state.failed and any exception that escapes the catch.
            query_specification_stack.Pop();
        }
        // The returned list holds only this specification's own FROM sources, and query_expression
        // then combines the lists across set operators.
        return tableSourceList;
    }
    // $ANTLR end "query_specification"

    }
}
