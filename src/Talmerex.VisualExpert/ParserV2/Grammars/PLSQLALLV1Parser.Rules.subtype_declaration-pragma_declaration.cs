namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System.Collections.Generic;

using Antlr.Runtime;

using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


public partial class PLSQLALLV1Parser : BaseParser 
{

    /// <summary>
    /// Parses SUBTYPE name IS base_type plus an optional range and NOT NULL, for example SUBTYPE
    /// small_int IS NUMBER RANGE 1 .. 10 NOT NULL;, and builds one subtype item whose ancestor
    /// links point at the base type.
    /// </summary>
    [GrammarRule("subtype_declaration")]
    private void subtype_declaration()
    {
        // EnterRule is matched by LeaveRule in the finally block, so the pair stays balanced on
        // success, on an early state.failed return and on a caught syntax error.
        EnterRule("subtype_declaration", 654);
        Antlr.Runtime.ParserRuleReturnScope<IToken> type_name73 = null;
        PLSQLALLV1Parser.type_spec_return type_spec74 = null;

        Antlr.Runtime.ParserRuleReturnScope<IToken> subtype_declaration_tail75 = null;

        Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem result = null;

        IToken subtypeTok = null;
        IToken end = null;

        // The first token is captured before SUBTYPE is consumed, so the hashed span starts at the
        // keyword; speculative passes skip this because they build nothing.
        if (state.backtracking == 0) { subtypeTok = input.LT(1); }

        try 
    	{
    	    // C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2070:5: ( subtype_key type_name is_key type_spec subtype_declaration_tail )
    	    // C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2070:5: subtype_key type_name is_key type_spec subtype_declaration_tail
    	    {
    	    	// Each sub-rule call is wrapped in PushFollow/PopFollow so error recovery knows
    	    	// which tokens may follow it. The state.failed check after each call stops a
    	    	// speculative attempt at its first mismatch.
    	    	PushFollow(Follow._subtype_key_in_subtype_declaration30798);
    	    	subtype_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	PushFollow(Follow._type_name_in_subtype_declaration30804);
    	    	type_name73 = type_name();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	PushFollow(Follow._is_key_in_subtype_declaration30806);
    	    	is_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	PushFollow(Follow._type_spec_in_subtype_declaration30811);
    	    	type_spec74 = type_spec();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	PushFollow(Follow._subtype_declaration_tail_in_subtype_declaration30817);
    	    	subtype_declaration_tail75 = subtype_declaration_tail();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	if ( state.backtracking == 0 )
    	    	{
    	    	   // LT(-1) is the semicolon that the tail just consumed, so the hash covers the
    	    	   // whole declaration from SUBTYPE through the semicolon. Only the base type's
    	    	   // links are stored as ancestors; links from range bounds were already made
    	    	   // inside the tail.
    	    	   end = input.LT(-1); result = CreateSubtypeItem(type_name73, type_spec74, subtype_declaration_tail75);  CreateItemHash(result, subtypeTok, end);  StoreAncestorLink(type_spec74 != null ? ((PLSQLALLV1Parser.type_spec_return)type_spec74).typeNameLinks : null, result);
    	    	}

    	    }

    	    
    	}
        catch (RecognitionException re) 
    	{
    		// The exception skips the action block, so a declaration that fails to parse produces
    		// no subtype item; Recover then skips tokens to resynchronise.
    		ReportError(re);
    		Recover(input,re);
    	}
        finally 
    	{
            LeaveRule("subtype_declaration", 654);
        }
        return ;
    }
    // $ANTLR end "subtype_declaration"


    [GrammarRule("subtype_declaration_tail")]
    private Antlr.Runtime.ParserRuleReturnScope<IToken> subtype_declaration_tail()
    {
        // Parses what follows the base type: either RANGE low .. high with optional NOT NULL, or
        // just optional NOT NULL, always ending with a semicolon.
        EnterRule("subtype_declaration_tail", 655);
        // Start and Stop bracket the tail tokens and travel to CreateSubtypeItem through this
        // scope; Stop is set only once a path completes.
        Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);

        PLSQLALLV1Parser.expression_return expression76 = null;

        PLSQLALLV1Parser.expression_return expression77 = null;


        try 
    	{
    	    // C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2074:5: ( range_key expression DOUBLE_PERIOD expression ( not_key null_key )? SEMICOLON | ( not_key null_key )? SEMICOLON )
    	    int alt96 = 2;
    	    try 
    	    {
    	        // A single token decides the branch. RANGE is not a reserved token here, so it
    	        // arrives as REGULAR_ID and its text is compared ignoring case; Range, RANGE and
    	        // range all pick the first branch. NOT or a semicolon picks the second.
    	        int LA96_0 = input.LA(1);

    	        if ( (LA96_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "range")) )
    	        {
    	            alt96 = 1;
    	        }
    	        else if ( (LA96_0 == SEMICOLON || LA96_0 == SQL92_RESERVED_NOT) )
    	        {
    	            alt96 = 2;
    	        }
    	        else 
    	        {
    	            // While speculating, a dead end is flagged through state.failed and returned
    	            // instead of thrown, so the enclosing attempt can try another path.
    	            if (state.backtracking > 0) {state.failed = true; return retval;}
    	            // In a normal parse any other token, such as DEFAULT right after the base
    	            // type, raises this exception; the catch below reports it and recovers.
    	            NoViableAltException nvae_d96s0 =
    	                new NoViableAltException("", 1444, 0, input);

    	            throw nvae_d96s0;
    	        }
    	    }
    	    finally 
    	    {
    	    }
    	    switch (alt96) 
    	    {
    	        case 1 :
    	            // C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2076:7: range_key expression DOUBLE_PERIOD expression ( not_key null_key )? SEMICOLON
    	            {
    	            	PushFollow(Follow._range_key_in_subtype_declaration_tail30844);
    	            	range_key();
    	            	PopFollow();
    	            	if (state.failed) return retval;
    	            	PushFollow(Follow._expression_in_subtype_declaration_tail30850);
    	            	expression76 = expression();
    	            	PopFollow();
    	            	if (state.failed) return retval;
    	            	// Links for the lower bound are made as soon as it is parsed, so names
    	            	// used in a bound, such as a constant, become links even though the item
    	            	// itself is built later.
    	            	if ( state.backtracking == 0 ) { CreateLinksForExpression(expression76 != null ? ((PLSQLALLV1Parser.expression_return)expression76).expLinks : null); }
    	            	// The two bounds must be separated by a double period, as in RANGE 1 ..
    	            	// 10; a missing one fails the match.
    	            	Match(input,DOUBLE_PERIOD,Follow._DOUBLE_PERIOD_in_subtype_declaration_tail30855); if (state.failed) return retval;
    	            	PushFollow(Follow._expression_in_subtype_declaration_tail30861);
    	            	expression77 = expression();
    	            	PopFollow();
    	            	if (state.failed) return retval;
    	            	if ( state.backtracking == 0 ) { CreateLinksForExpression(expression77 != null ? ((PLSQLALLV1Parser.expression_return)expression77).expLinks : null); }
    	            	// C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2077:7: ( not_key null_key )?
    	            	int alt93 = 2;
    	            	try 
    	            	{
    	            	    int LA93_0 = input.LA(1);

    	            	    // NOT NULL is optional and is entered only when the next token is NOT;
    	            	    // null_key must then follow, so NOT on its own fails.
    	            	    if ( (LA93_0 == SQL92_RESERVED_NOT) )
    	            	    {
    	            	        alt93 = 1;
    	            	    }
    	            	}
    	            	finally 
    	            	{
    	            	}
    	            	switch (alt93) 
    	            	{
    	            	    case 1 :
    	            	        // C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2077:9: not_key null_key
    	            	        {
    	            	        	PushFollow(Follow._not_key_in_subtype_declaration_tail30868);
    	            	        	not_key();
    	            	        	PopFollow();
    	            	        	if (state.failed) return retval;
    	            	        	PushFollow(Follow._null_key_in_subtype_declaration_tail30870);
    	            	        	null_key();
    	            	        	PopFollow();
    	            	        	if (state.failed) return retval;

    	            	        }
    	            	        break;

    	            	}

    	            	// The semicolon is consumed inside the tail, which is why LT(-1) in the
    	            	// caller lands on it.
    	            	Match(input,SEMICOLON,Follow._SEMICOLON_in_subtype_declaration_tail30874); if (state.failed) return retval;

    	            }
    	            break;
    	        case 2 :
    	            // C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2079:7: ( not_key null_key )? SEMICOLON
    	            {
    	            	// C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2079:7: ( not_key null_key )?
    	            	int alt94 = 2;
    	            	try 
    	            	{
    	            	    int LA94_0 = input.LA(1);

    	            	    // Same optional NOT NULL without a range, as in SUBTYPE id_t IS NUMBER
    	            	    // NOT NULL;, or nothing at all, as in SUBTYPE id_t IS NUMBER;.
    	            	    if ( (LA94_0 == SQL92_RESERVED_NOT) )
    	            	    {
    	            	        alt94 = 1;
    	            	    }
    	            	}
    	            	finally 
    	            	{
    	            	}
    	            	switch (alt94) 
    	            	{
    	            	    case 1 :
    	            	        // C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2079:9: not_key null_key
    	            	        {
    	            	        	PushFollow(Follow._not_key_in_subtype_declaration_tail30882);
    	            	        	not_key();
    	            	        	PopFollow();
    	            	        	if (state.failed) return retval;
    	            	        	PushFollow(Follow._null_key_in_subtype_declaration_tail30884);
    	            	        	null_key();
    	            	        	PopFollow();
    	            	        	if (state.failed) return retval;

    	            	        }
    	            	        break;

    	            	}

    	            	Match(input,SEMICOLON,Follow._SEMICOLON_in_subtype_declaration_tail30888); if (state.failed) return retval;

    	            }
    	            break;

    	    }
    	    retval.Stop = input.LT(-1);

    	}

    	
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
        finally 
    	{
            LeaveRule("subtype_declaration_tail", 655);
        }
        return retval;
    }
    // $ANTLR end "subtype_declaration_tail"


    [GrammarRule("cursor_declaration")]
    private void cursor_declaration()
    {
        // Parses CURSOR name, an optional parenthesised parameter list, an optional RETURN type,
        // an optional IS query and the closing semicolon, then builds one cursor item that owns
        // its parameters.
        EnterRule("cursor_declaration", 656);
        Antlr.Runtime.ParserRuleReturnScope<IToken> cursor_name_for_dec78 = null;
        Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem parameter_spec79 = null;

        Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem parameter_spec80 = null;

        PLSQLALLV1Parser.type_spec_return type_spec81 = null;

        PLSQLALLV1Parser.select_statement_return select_statement82 = null;


        Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem result = null;
        Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem cursorItem = null;
        // Starts empty, so a cursor with no parentheses still passes a non-null, empty list to
        // CreateCursorItem; items are added in declaration order.
        List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem> parameterItems = new List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem>();
        // Defaults to an empty list so that a cursor with neither a return type nor a query passes
        // an empty list to StoreAncestorLink rather than null.
        List<Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink> sqlLinks = new List<Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink>();
        // Tells StoreAncestorLink whether the links came from a query; it stays false when IS is
        // absent.
        bool hasSelect = false;
        IToken start = null;

        IToken end = null;

        // The link scope opened here is closed with the cursor item after the semicolon, so links
        // made while parsing the header and query gather under this cursor.
        if (state.backtracking == 0) { OpenLinkScope(); start = input.LT(1); }

        try 
    	{
    	    // C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2088:3: ( cursor_key cursor_name_for_dec ( LEFT_PAREN parameter_spec ( COMMA parameter_spec )* RIGHT_PAREN )? ( return_key type_spec )? ( is_key select_statement )? SEMICOLON )
    	    // C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2088:3: cursor_key cursor_name_for_dec ( LEFT_PAREN parameter_spec ( COMMA parameter_spec )* RIGHT_PAREN )? ( return_key type_spec )? ( is_key select_statement )? SEMICOLON
    	    {
    	    	PushFollow(Follow._cursor_key_in_cursor_declaration30910);
    	    	cursor_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	PushFollow(Follow._cursor_name_for_dec_in_cursor_declaration30923);
    	    	cursor_name_for_dec78 = cursor_name_for_dec();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	// C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2090:3: ( LEFT_PAREN parameter_spec ( COMMA parameter_spec )* RIGHT_PAREN )?
    	    	int alt98 = 2;
    	    	try 
    	    	{
    	    	    int LA98_0 = input.LA(1);

    	    	    // The parameter list is parsed only when the very next token is a left
    	    	    // parenthesis.
    	    	    if ( (LA98_0 == LEFT_PAREN) )
    	    	    {
    	    	        alt98 = 1;
    	    	    }
    	    	}
    	    	finally 
    	    	{
    	    	}
    	    	switch (alt98) 
    	    	{
    	    	    case 1 :
    	    	        // C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2090:5: LEFT_PAREN parameter_spec ( COMMA parameter_spec )* RIGHT_PAREN
    	    	        {
    	    	        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_cursor_declaration30940); if (state.failed) return ;
    	    	        	PushFollow(Follow._parameter_spec_in_cursor_declaration30946);
    	    	        	parameter_spec79 = parameter_spec();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;
    	    	        	if ( state.backtracking == 0 ) {   parameterItems.Add(parameter_spec79);  }
    	    	        	// C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2092:5: ( COMMA parameter_spec )*
    	    	        	try 
    	    	        	{
    	    	        	    bool done97 = false;
    	    	        	    // Each comma pulls in one more parameter and the loop stops at the
    	    	        	    // first other token, which must then be the right parenthesis. For
    	    	        	    // (p_dept NUMBER, p_job VARCHAR2), the first item comes from the
    	    	        	    // call above and the second from one pass of this loop.
    	    	        	    while ( !done97 )
    	    	        	    {
    	    	        	        int alt97 = 2;
    	    	        	        try 
    	    	        	        {
    	    	        	            int LA97_0 = input.LA(1);

    	    	        	            if ( (LA97_0 == COMMA) )
    	    	        	            {
    	    	        	                alt97 = 1;
    	    	        	            }


    	    	        	        }
    	    	        	        finally 
    	    	        	        {
    	    	        	        }
    	    	        	        switch (alt97) 
    	    	        		    {
    	    	        		        case 1 :
    	    	        		            // C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2092:7: COMMA parameter_spec
    	    	        		            {
    	    	        		            	Match(input,COMMA,Follow._COMMA_in_cursor_declaration30952); if (state.failed) return ;
    	    	        		            	PushFollow(Follow._parameter_spec_in_cursor_declaration30957);
    	    	        		            	parameter_spec80 = parameter_spec();
    	    	        		            	PopFollow();
    	    	        		            	if (state.failed) return ;
    	    	        		            	if ( state.backtracking == 0 ) {   parameterItems.Add(parameter_spec80);  }

    	    	        		            }
    	    	        		            break;

    	    	        		        default:
    	    	        		            done97 = true;
    	    	        		            break;
    	    	                    }
    	    	        	    }

    	    	        	}
    	    	        	finally 
    	    	        	{
    	    	        	}

    	    	        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_cursor_declaration30964); if (state.failed) return ;

    	    	        }
    	    	        break;

    	    	}

    	    	// C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2096:3: ( return_key type_spec )?
    	    	int alt99 = 2;
    	    	try 
    	    	{
    	    	    int LA99_0 = input.LA(1);

    	    	    // The branch is chosen on token type alone; return_key then checks that the
    	    	    // identifier really is the RETURN word.
    	    	    if ( (LA99_0 == REGULAR_ID) )
    	    	    {
    	    	        alt99 = 1;
    	    	    }
    	    	}
    	    	finally 
    	    	{
    	    	}
    	    	switch (alt99) 
    	    	{
    	    	    case 1 :
    	    	        // C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2096:5: return_key type_spec
    	    	        {
    	    	        	PushFollow(Follow._return_key_in_cursor_declaration30984);
    	    	        	return_key();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;
    	    	        	PushFollow(Follow._type_spec_in_cursor_declaration30990);
    	    	        	type_spec81 = type_spec();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;

    	    	        }
    	    	        break;

    	    	}

    	    	// The cursor item is built once its name, parameters and return type are known,
    	    	// and before the query is read, so the item already exists while the query's links
    	    	// are gathered.
    	    	if ( state.backtracking == 0 ) {   cursorItem = CreateCursorItem(cursor_name_for_dec78, parameterItems, type_spec81);  }
    	    	// C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2107:3: ( is_key select_statement )?
    	    	int alt100 = 2;
    	    	try 
    	    	{
    	    	    int LA100_0 = input.LA(1);

    	    	    // A query is parsed only after IS; a cursor declaration without IS has no
    	    	    // query.
    	    	    if ( (LA100_0 == SQL92_RESERVED_IS) )
    	    	    {
    	    	        alt100 = 1;
    	    	    }
    	    	}
    	    	finally 
    	    	{
    	    	}
    	    	switch (alt100) 
    	    	{
    	    	    case 1 :
    	    	        // C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2107:5: is_key select_statement
    	    	        {
    	    	        	PushFollow(Follow._is_key_in_cursor_declaration31057);
    	    	        	is_key();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;
    	    	        	// A separate SQL link scope wraps just the query. ProcessSQLStatement
    	    	        	// returns the links found in it, and the scope is closed right after.
    	    	        	if ( state.backtracking == 0 ) {   OpenSqlLinkScope();  }
    	    	        	PushFollow(Follow._select_statement_in_cursor_declaration31081);
    	    	        	select_statement82 = select_statement();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;
    	    	        	if ( state.backtracking == 0 ) {   sqlLinks = ProcessSQLStatement(select_statement82, select_statement82.selStatement, null);  hasSelect = true;  CloseSqlLinkScope();  }

    	    	        }
    	    	        break;

    	    	}

    	    	Match(input,SEMICOLON,Follow._SEMICOLON_in_cursor_declaration31087); if (state.failed) return ;
    	    	if ( state.backtracking == 0 )
    	    	{
    	    	   // The index and hash both cover CURSOR through the semicolon. Return-type links
    	    	   // win when present; otherwise the query links are used. For CURSOR c RETURN
    	    	   // emp%ROWTYPE IS SELECT * FROM emp;, the type links are stored. For CURSOR c IS
    	    	   // SELECT * FROM dept;, the query links are stored with hasSelect true. Both
    	    	   // scopes are then closed with the cursor item.
    	    	   end = input.LT(-1); SetItemIndex(cursorItem, start, end); CreateItemHash(cursorItem, start, end); StoreAncestorLink((type_spec81 != null ? ((PLSQLALLV1Parser.type_spec_return)type_spec81).typeNameLinks : null) ?? sqlLinks, cursorItem, hasSelect); CloseLinkScope(cursorItem); CloseScope(cursorItem);
    	    	}

    	    }

    	    
    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    		if (state.backtracking == 0) { CloseDMLStatementLinkScope(cursorItem); CloseScope(cursorItem); }
    	}
        finally 
    	{
            LeaveRule("cursor_declaration", 656);
        }
        return ;
    }
    // $ANTLR end "cursor_declaration"


    [GrammarRule("parameter_spec")]
    private Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem parameter_spec()
    {
        // Parses name [mode] [type] [default] and returns the parameter item so cursor_declaration
        // can collect it.
        EnterRule("parameter_spec", 657);
        Antlr.Runtime.ParserRuleReturnScope<IToken> parameter_name83 = null;
        Antlr.Runtime.ParserRuleReturnScope<IToken> argument_type84 = null;
        PLSQLALLV1Parser.type_spec_return type_spec85 = null;
        PLSQLALLV1Parser.default_value_part_return default_value_part86 = null;


        Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem result = null;

        IToken parameterTok = null;
        IToken end = null;

        // The name token starts the hashed span of the parameter.
        if (state.backtracking == 0) { parameterTok = input.LT(1); }

        try 
    	{
    	    // C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2111:5: ( parameter_name ( ( argument_type )? type_spec )? ( default_value_part )? )
    	    // C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2111:5: parameter_name ( ( argument_type )? type_spec )? ( default_value_part )?
    	    {
    	    	PushFollow(Follow._parameter_name_in_parameter_spec31126);
    	    	parameter_name83 = parameter_name();
    	    	PopFollow();
    	    	if (state.failed) return result;
    	    	// C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2113:5: ( ( argument_type )? type_spec )?
    	    	int alt102 = 2;
    	    	try 
    	    	{
    	    	    int LA102_0 = input.LA(1);

    	    	    // Only token kinds that can open a mode or a type enter this branch. Any other
    	    	    // token, such as a comma or right parenthesis, skips the type, so a bare name
    	    	    // is accepted.
    	    	    if ( (LA102_0 == DELIMITED_ID || (LA102_0 >= PLSQL_NON_RESERVED_PIVOT && LA102_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA102_0 == 81 || LA102_0 == REGULAR_ID || (LA102_0 >= SQL92_RESERVED_CURRENT && LA102_0 <= SQL92_RESERVED_DATE) || LA102_0 == SQL92_RESERVED_DELETE || (LA102_0 >= SQL92_RESERVED_EXCEPTION && LA102_0 <= SQL92_RESERVED_FETCH) || LA102_0 == SQL92_RESERVED_IN || LA102_0 == 183 || LA102_0 == 196 || LA102_0 == TRIPPLE_PERIOD) )
    	    	    {
    	    	        alt102 = 1;
    	    	    }
    	    	}
    	    	finally 
    	    	{
    	    	}
    	    	switch (alt102) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	int alt101 = 2;
    	    	        	try 
    	    	        	{
    	    	        	    int LA101_0 = input.LA(1);

    	    	        	    // A mode is present when the token is IN or an identifier reading
    	    	        	    // out in any case, which also covers IN OUT. For p IN OUT NUMBER,
    	    	        	    // argument_type reads the mode; for p NUMBER, the type is parsed
    	    	        	    // directly.
    	    	        	    if ( (LA101_0 == SQL92_RESERVED_IN || (LA101_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "out"))) )
    	    	        	    {
    	    	        	        alt101 = 1;
    	    	        	    }
    	    	        	}
    	    	        	finally 
    	    	        	{
    	    	        	}
    	    	        	switch (alt101) 
    	    	        	{
    	    	        	    case 1 :
    	    	        	        {
    	    	        	        	PushFollow(Follow._argument_type_in_parameter_spec31133);
    	    	        	        	argument_type84 = argument_type();
    	    	        	        	PopFollow();
    	    	        	        	if (state.failed) return result;

    	    	        	        }
    	    	        	        break;

    	    	        	}

    	    	        	// Once this branch is taken, the type is required even if no mode was
    	    	        	// given.
    	    	        	PushFollow(Follow._type_spec_in_parameter_spec31140);
    	    	        	type_spec85 = type_spec();
    	    	        	PopFollow();
    	    	        	if (state.failed) return result;

    	    	        }
    	    	        break;

    	    	}

    	    	// C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2119:5: ( default_value_part )?
    	    	int alt103 = 2;
    	    	try 
    	    	{
    	    	    int LA103_0 = input.LA(1);

    	    	    // The default part is entered when the next token is of type 7 or is the
    	    	    // DEFAULT keyword.
    	    	    if ( (LA103_0 == 7 || LA103_0 == SQL92_RESERVED_DEFAULT) )
    	    	    {
    	    	        alt103 = 1;
    	    	    }
    	    	}
    	    	finally 
    	    	{
    	    	}
    	    	switch (alt103) 
    	    	{
    	    	    case 1 :
    	    	        // C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2119:7: default_value_part
    	    	        {
    	    	        	PushFollow(Follow._default_value_part_in_parameter_spec31157);
    	    	        	default_value_part86 = default_value_part();
    	    	        	PopFollow();
    	    	        	if (state.failed) return result;

    	    	        }
    	    	        break;

    	    	}

    	    	if ( state.backtracking == 0 )
    	    	{
    	    	   // Item fields come from the parts actually seen, and the default value is null
    	    	   // when there is none. For p_id IN NUMBER DEFAULT 0, the name is p_id, the mode
    	    	   // is IN, the type is NUMBER and the default is 0. The hash covers the name
    	    	   // through the last consumed token, and only type links are stored as ancestors.
    	    	   end = input.LT(-1); result = CreateParameterItem(parameter_name83, argument_type84, type_spec85, default_value_part86 != null ? ((PLSQLALLV1Parser.default_value_part_return)default_value_part86).defaultValue : null);  CreateItemHash(result, parameterTok, end); StoreAncestorLink(type_spec85 != null ? ((PLSQLALLV1Parser.type_spec_return)type_spec85).typeNameLinks : null, result);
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
            LeaveRule("parameter_spec", 657);
        }
        // Returns null during backtracking, because the action block is skipped, and also when an
        // error occurs before the item is built.
        return result;
    }
    // $ANTLR end "parameter_spec"


    [GrammarRule("exception_declaration")]
    private void exception_declaration()
    {
        // Parses name EXCEPTION ;, as in e_missing EXCEPTION;, and builds an exception item.
        EnterRule("exception_declaration", 658);
        Antlr.Runtime.ParserRuleReturnScope<IToken> exception_name87 = null;
        Antlr.Runtime.ParserRuleReturnScope<IToken> exception_key88 = null;

        Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem result = null;

        IToken parameterTok = null;
        IToken end = null;

        // The name comes first, so the hash spans from the name through the semicolon.
        if (state.backtracking == 0) { parameterTok = input.LT(1); }

        try 
    	{
    	    // C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2128:5: ( exception_name exception_key SEMICOLON )
    	    // C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2128:5: exception_name exception_key SEMICOLON
    	    {
    	    	PushFollow(Follow._exception_name_in_exception_declaration31187);
    	    	exception_name87 = exception_name();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	PushFollow(Follow._exception_key_in_exception_declaration31193);
    	    	exception_key88 = exception_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	Match(input,SEMICOLON,Follow._SEMICOLON_in_exception_declaration31195); if (state.failed) return ;
    	    	if ( state.backtracking == 0 )
    	    	{
    	    	   // The ancestor links come from the EXCEPTION keyword's parse result rather than
    	    	   // from a type spec.
    	    	   end = input.LT(-1); result = CreateExceptionItem(exception_name87);  CreateItemHash(result, parameterTok, end);  List<Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink> links = CreateLinksForExceptionKey(exception_key88); StoreAncestorLink(links, result);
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
            LeaveRule("exception_declaration", 658);
        }
        return ;
    }
    // $ANTLR end "exception_declaration"


    [GrammarRule("pragma_declaration")]
    private void pragma_declaration()
    {
        EnterRule("pragma_declaration", 659);
        try 
    	{
    	    // C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2140:5: ( pragma_key pragma_declaration_options SEMICOLON )
    	    // C:\\Dev\\workspace\\VEParser\\Debug\\PLSQLALLV1.g:2140:5: pragma_key pragma_declaration_options SEMICOLON
    	    {
    	    	PushFollow(Follow._pragma_key_in_pragma_declaration31235);
    	    	pragma_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	PushFollow(Follow._pragma_declaration_options_in_pragma_declaration31237);
    	    	// The options rule's result is not kept; only its success or failure matters here.
    	    	pragma_declaration_options();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	Match(input,SEMICOLON,Follow._SEMICOLON_in_pragma_declaration31239); if (state.failed) return ;

    	    }

    	    
    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
        finally 
    	{
            LeaveRule("pragma_declaration", 659);
        }
        return ;
    }
    // $ANTLR end "pragma_declaration"

}
}
