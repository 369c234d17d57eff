/*
 * Reads an Oracle WITH clause and turns each named subquery into a derived-table entry plus
 * dependency links. subquery_factoring_clause consumes the WITH keyword and any PL/SQL
 * declarations, then calls factoring_element once per comma-separated element and collects each
 * element's statement links in order. factoring_element creates the derived table item from the
 * query name, attaches either the explicit column list or columns taken from the subquery's
 * output, and adds the column links found by the optional SEARCH and CYCLE clauses. search_clause
 * gathers the ordering columns and the SET column into one expression-details object. All
 * side-effecting actions run only when state.backtracking is 0, so speculative parses used to
 * choose alternatives record nothing. On a recognition error each rule reports the error, recovers
 * and still returns its partly filled result.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
        // $ANTLR start "subquery_factoring_clause"
    // PLSQLALLV1.g3:3289:1: subquery_factoring_clause returns [List<PlSqlStatementLinksReturnValue> subqueryFactoringStatements] : with_key ( ( plsql_declarations )=> plsql_declarations )? ( ( factoring_element )=> f1= factoring_element ( COMMA f2= factoring_element )* )? ;
    [GrammarRule("subquery_factoring_clause")]
    private PLSQLALLV1Parser.subquery_factoring_clause_return subquery_factoring_clause()
    {
        // Paired with LeaveRule in the finally block, so the rule is exited on every path,
        // including the early returns taken when state.failed is set.
        EnterRule("subquery_factoring_clause", 765);
        PLSQLALLV1Parser.subquery_factoring_clause_return retval = new PLSQLALLV1Parser.subquery_factoring_clause_return(this);
        // The first lookahead token, taken before anything is consumed, becomes the start of the
        // clause's token span; Stop is set only after a complete parse.
        retval.Start = input.LT(1);
        PLSQLALLV1Parser.factoring_element_return f1 = default(PLSQLALLV1Parser.factoring_element_return);
        PLSQLALLV1Parser.factoring_element_return f2 = default(PLSQLALLV1Parser.factoring_element_return);

        // Created before the try block, so callers always receive a non-null list. It stays empty
        // when no factoring element follows WITH or when parsing stops early.
        retval.subqueryFactoringStatements =  new List<PlSqlStatementLinksReturnValue>();
        try 
    	{
    	    // PLSQLALLV1.g3:3396:2: with_key ( ( plsql_declarations )=> plsql_declarations )? ( ( factoring_element )=> f1= factoring_element ( COMMA f2= factoring_element )* )?
    	    {
    	    	// Each sub-rule call is wrapped in PushFollow/PopFollow so that error recovery
    	    	// knows which tokens may follow the call.
    	    	PushFollow(Follow._with_key_in_subquery_factoring_clause40292);
    	    	with_key();
    	    	PopFollow();
    	    	// state.failed is only raised while backtracking. Returning at once lets the
    	    	// enclosing speculative parse reject this path without side effects.
    	    	if (state.failed) return retval;
    	    	// PLSQLALLV1.g3:3397:2: ( ( plsql_declarations )=> plsql_declarations )?
    	    	int alt331 = 2;
    	    	try 
    	    	{
    	    	    // The type of the next token decides whether PL/SQL declarations come before
    	    	    // the factoring elements.
    	    	    int LA331 = ((Antlr.Runtime.IIntStream)input).LA(1);
    	    	    

    	    	    // A PROCEDURE token starts the declarations only when the speculative parse
    	    	    // synpred290 also succeeds. If it fails, alt331 stays 2 and the declarations
    	    	    // are skipped.
    	    	    if ( (LA331 == SQL92_RESERVED_PROCEDURE) && (EvaluatePredicate(synpred290_PLSQLALLV1_fragment)) )
    	    	    {
    	    	        alt331 = 1;
    	    	    }
    	    	    else if ( (LA331 == REGULAR_ID) )
    	    	    {
    	    	        // For a REGULAR_ID the second token is also examined, because the word
    	    	        // FUNCTION is not a reserved token type here and is recognised only by its
    	    	        // text.
    	    	        int LA331_2 = ((Antlr.Runtime.IIntStream)input).LA(2);
    	    	        
    	    	        // Needs the first token's text to equal "function" ignoring case, plus a
    	    	        // successful synpred290. Example: in "WITH FUNCTION f RETURN ..." LT(1) is
    	    	        // "FUNCTION" and LA(2) is the REGULAR_ID f, so the REGULAR_ID branch below
    	    	        // chooses alternative 1.
    	    	        if ( (LA331_2 == INTRODUCER) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function")) && (EvaluatePredicate(synpred290_PLSQLALLV1_fragment))) )
    	    	        {
    	    	            alt331 = 1;
    	    	        }
    	    	        else if ( (LA331_2 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function")) && (EvaluatePredicate(synpred290_PLSQLALLV1_fragment))) )
    	    	        {
    	    	            // The following branches run the same test for the other second-token
    	    	            // types accepted after the function word. Any other second token
    	    	            // leaves alt331 at 2.
    	    	            alt331 = 1;
    	    	        }
    	    	        else if ( (LA331_2 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function")) && (EvaluatePredicate(synpred290_PLSQLALLV1_fragment))) )
    	    	        {
    	    	            alt331 = 1;
    	    	        }
    	    	        else if ( (LA331_2 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function")) && (EvaluatePredicate(synpred290_PLSQLALLV1_fragment))) )
    	    	        {
    	    	            alt331 = 1;
    	    	        }
    	    	        else if ( (LA331_2 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function")) && (EvaluatePredicate(synpred290_PLSQLALLV1_fragment))) )
    	    	        {
    	    	            alt331 = 1;
    	    	        }
    	    	        else if ( (LA331_2 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function")) && (EvaluatePredicate(synpred290_PLSQLALLV1_fragment))) )
    	    	        {
    	    	            alt331 = 1;
    	    	        }
    	    	        else if ( (LA331_2 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function")) && (EvaluatePredicate(synpred290_PLSQLALLV1_fragment))) )
    	    	        {
    	    	            alt331 = 1;
    	    	        }
    	    	        else if ( (LA331_2 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function")) && (EvaluatePredicate(synpred290_PLSQLALLV1_fragment))) )
    	    	        {
    	    	            alt331 = 1;
    	    	        }
    	    	        else if ( (LA331_2 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function")) && (EvaluatePredicate(synpred290_PLSQLALLV1_fragment))) )
    	    	        {
    	    	            alt331 = 1;
    	    	        }
    	    	        else if ( (LA331_2 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function")) && (EvaluatePredicate(synpred290_PLSQLALLV1_fragment))) )
    	    	        {
    	    	            alt331 = 1;
    	    	        }
    	    	        else if ( (LA331_2 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function")) && (EvaluatePredicate(synpred290_PLSQLALLV1_fragment))) )
    	    	        {
    	    	            alt331 = 1;
    	    	        }
    	    	        else if ( (LA331_2 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function")) && (EvaluatePredicate(synpred290_PLSQLALLV1_fragment))) )
    	    	        {
    	    	            alt331 = 1;
    	    	        }
    	    	        else if ( (LA331_2 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function")) && (EvaluatePredicate(synpred290_PLSQLALLV1_fragment))) )
    	    	        {
    	    	            alt331 = 1;
    	    	        }
    	    	        else if ( (LA331_2 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function")) && (EvaluatePredicate(synpred290_PLSQLALLV1_fragment))) )
    	    	        {
    	    	            alt331 = 1;
    	    	        }
    	    	        else if ( (LA331_2 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function")) && (EvaluatePredicate(synpred290_PLSQLALLV1_fragment))) )
    	    	        {
    	    	            alt331 = 1;
    	    	        }
    	    	    }
    	    	}
    	    	finally 
    	    	{
    	    	}
    	    	// Alternative 2 has no case, so nothing is consumed when no declarations are
    	    	// present.
    	    	switch (alt331) 
    	    	{
    	    	    case 1 :
    	    	        // PLSQLALLV1.g3:3397:3: ( plsql_declarations )=> plsql_declarations
    	    	        {
    	    	        	PushFollow(Follow._plsql_declarations_in_subquery_factoring_clause40301);
    	    	        	// The result of plsql_declarations is not kept, so nothing from the
    	    	        	// declarations enters the returned list.
    	    	        	plsql_declarations();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;

    	    	        }
    	    	        break;

    	    	}

    	    	// PLSQLALLV1.g3:3399:2: ( ( factoring_element )=> f1= factoring_element ( COMMA f2= factoring_element )* )?
    	    	int alt334 = 2;
    	    	try 
    	    	{
    	    	    // The first token must be one of the listed identifier-like or keyword types
    	    	    // before the factoring elements are tried.
    	    	    int LA334_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    	    // Every branch also needs synpred291, a speculative parse of a full
    	    	    // factoring_element, to succeed. When none matches, the clause ends after WITH
    	    	    // and the optional declarations, and the list stays empty.
    	    	    if ( (LA334_0 == SQL92_RESERVED_END) && (EvaluatePredicate(synpred291_PLSQLALLV1_fragment)) )
    	    	    {
    	    	        alt334 = 1;
    	    	    }
    	    	    else if ( (LA334_0 == INTRODUCER) && (EvaluatePredicate(synpred291_PLSQLALLV1_fragment)) )
    	    	    {
    	    	        alt334 = 1;
    	    	    }
    	    	    else if ( (LA334_0 == REGULAR_ID) && (EvaluatePredicate(synpred291_PLSQLALLV1_fragment)) )
    	    	    {
    	    	        alt334 = 1;
    	    	    }
    	    	    else if ( (LA334_0 == DELIMITED_ID) && (EvaluatePredicate(synpred291_PLSQLALLV1_fragment)) )
    	    	    {
    	    	        alt334 = 1;
    	    	    }
    	    	    else if ( (LA334_0 == SQL92_RESERVED_EXISTS) && (EvaluatePredicate(synpred291_PLSQLALLV1_fragment)) )
    	    	    {
    	    	        alt334 = 1;
    	    	    }
    	    	    else if ( (LA334_0 == SQL92_RESERVED_DELETE) && (EvaluatePredicate(synpred291_PLSQLALLV1_fragment)) )
    	    	    {
    	    	        alt334 = 1;
    	    	    }
    	    	    else if ( (LA334_0 == SQL92_RESERVED_CURSOR) && (EvaluatePredicate(synpred291_PLSQLALLV1_fragment)) )
    	    	    {
    	    	        alt334 = 1;
    	    	    }
    	    	    else if ( (LA334_0 == SQL92_RESERVED_PRIOR) && (EvaluatePredicate(synpred291_PLSQLALLV1_fragment)) )
    	    	    {
    	    	        alt334 = 1;
    	    	    }
    	    	    else if ( (LA334_0 == PLSQL_RESERVED_LOCK) && (EvaluatePredicate(synpred291_PLSQLALLV1_fragment)) )
    	    	    {
    	    	        alt334 = 1;
    	    	    }
    	    	    else if ( (LA334_0 == SQL92_RESERVED_CURRENT) && (EvaluatePredicate(synpred291_PLSQLALLV1_fragment)) )
    	    	    {
    	    	        alt334 = 1;
    	    	    }
    	    	    else if ( (LA334_0 == SQL92_RESERVED_TRUE) && (EvaluatePredicate(synpred291_PLSQLALLV1_fragment)) )
    	    	    {
    	    	        alt334 = 1;
    	    	    }
    	    	    else if ( (LA334_0 == SQL92_RESERVED_FALSE) && (EvaluatePredicate(synpred291_PLSQLALLV1_fragment)) )
    	    	    {
    	    	        alt334 = 1;
    	    	    }
    	    	    else if ( (LA334_0 == SQL92_RESERVED_EXCEPTION) && (EvaluatePredicate(synpred291_PLSQLALLV1_fragment)) )
    	    	    {
    	    	        alt334 = 1;
    	    	    }
    	    	    else if ( (LA334_0 == PLSQL_NON_RESERVED_PIVOT) && (EvaluatePredicate(synpred291_PLSQLALLV1_fragment)) )
    	    	    {
    	    	        alt334 = 1;
    	    	    }
    	    	    else if ( (LA334_0 == PLSQL_NON_RESERVED_UNPIVOT) && (EvaluatePredicate(synpred291_PLSQLALLV1_fragment)) )
    	    	    {
    	    	        alt334 = 1;
    	    	    }
    	    	    else if ( (LA334_0 == SQL92_RESERVED_FETCH) && (EvaluatePredicate(synpred291_PLSQLALLV1_fragment)) )
    	    	    {
    	    	        alt334 = 1;
    	    	    }
    	    	}
    	    	finally 
    	    	{
    	    	}
    	    	switch (alt334) 
    	    	{
    	    	    case 1 :
    	    	// PLSQLALLV1.g3:3400:2: ( factoring_element )=> f1= factoring_element ( COMMA f2= factoring_element )*
    	    	{
    	    		// PLSQLALLV1.g3:3400:25: f1= factoring_element
    	    		{
    	    			PushFollow(Follow._factoring_element_in_subquery_factoring_clause40316);
    	    			// Parses the first element, whose factoringElementStatement carries its
    	    			// derived table and column links.
    	    			f1 = factoring_element();
    	    			PopFollow();
    	    			if (state.failed) return retval;
    	    			// Outside backtracking only, so a speculative pass through this rule never
    	    			// adds entries that the real pass would add again.
    	    			if ( state.backtracking == 0 ) 
    	    			{
    	    			   // A null f1 is mapped to a null statement before it is handed to
    	    			   // AddSubqueryFactoringStatements, which receives the list by reference.
    	    			   AddSubqueryFactoringStatements(ref retval.subqueryFactoringStatements, (f1 != null ? f1.factoringElementStatement : null)); 
    	    			}

    	    		}

    	    		// PLSQLALLV1.g3:3402:2: ( COMMA f2= factoring_element )*
    	    		try 
    	    		{
    	    		    // Continues for as long as the next token is a COMMA, so every further
    	    		    // element must be introduced by one.
    	    		    while (true)
    	    		    {
    	    		        int alt332 = 2;
    	    		        try 
    	    		        {
    	    		            int LA332_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
    	    		            
    	    		            if ( (LA332_0 == COMMA) )
    	    		            {
    	    		                alt332 = 1;
    	    		            }


    	    		        }
    	    		        finally 
    	    		    	{
    	    		        }
    	    		        if (alt332 != 1)
    	    		            break;

    	    			        // PLSQLALLV1.g3:3402:4: COMMA f2= factoring_element
    	    			        {
    	    			        	// Consumes the separating comma. A mismatch while backtracking
    	    			        	// sets state.failed and returns at once.
    	    			        	Match(input,COMMA,Follow._COMMA_in_subquery_factoring_clause40327); if (state.failed) return retval;
    	    			        	// PLSQLALLV1.g3:3404:3: f2= factoring_element
    	    			        	{
    	    			        		PushFollow(Follow._factoring_element_in_subquery_factoring_clause40333);
    	    			        		// Each further element is parsed in the same way as the
    	    			        		// first.
    	    			        		f2 = factoring_element();
    	    			        		PopFollow();
    	    			        		if (state.failed) return retval;
    	    			        		if ( state.backtracking == 0 ) 
    	    			        		{
    	    			        		   // Appended in source order. Example: "WITH a AS (...),
    	    			        		   // b AS (...)" adds the statement for a and then the
    	    			        		   // statement for b.
    	    			        		   AddSubqueryFactoringStatements(ref retval.subqueryFactoringStatements, (f2 != null ? f2.factoringElementStatement : null)); 
    	    			        		}

    	    			        	}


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

    	    // LT(-1) is the last token consumed, so Start to Stop covers the whole WITH clause.
    	    retval.Stop = input.LT(-1);

    	}
    	catch (Antlr.Runtime.RecognitionException re) 
    	{
    		// Reports the RecognitionException without rethrowing it. Parsing goes on with
    		// whatever the list holds so far.
    		ReportError(re);
    		// Recover skips input tokens, using the follow sets pushed above, so the caller can
    		// continue after the damaged clause. Stop is left unset on this path.
    		Recover(input,re);
        }
        finally 
    	{
            // Runs on every exit, matching EnterRule above.
            LeaveRule("subquery_factoring_clause", 765);
        }
        // The same retval object is returned on success, on failure and after recovery.
        return retval;
    }
    // $ANTLR end "subquery_factoring_clause"

    // $ANTLR start "factoring_element"
    // PLSQLALLV1.g3:3446:1: factoring_element returns [PlSqlStatementLinksReturnValue factoringElementStatement] : query_name ( ( LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN )=> LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN )? as_key LEFT_PAREN subquery RIGHT_PAREN ( ( search_key breadth_key first_key by_key )=> search_clause )? ( ( REGULAR_ID LEFT_PAREN COMMA )=> cycle_clause )? ;
    [GrammarRule("factoring_element")]
    private PLSQLALLV1Parser.factoring_element_return factoring_element()
    {
        // Paired with LeaveRule in the finally block.
        EnterRule("factoring_element", 766);
        PLSQLALLV1Parser.factoring_element_return retval = new PLSQLALLV1Parser.factoring_element_return(this);
        retval.Start = input.LT(1);
        // Holds the token range of the query name, which is used both to create the derived table
        // item and to link it.
        ParserRuleReturnScope<IToken> query_name227 = default(ParserRuleReturnScope<IToken>);
        // c holds the first name in an explicit column list and d each later name.
        ParserRuleReturnScope<IToken> c = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> d = default(ParserRuleReturnScope<IToken>);
        PLSQLALLV1Parser.subquery_return subquery228 = default(PLSQLALLV1Parser.subquery_return);
        PLSQLALLV1Parser.search_clause_return search_clause229 = default(PLSQLALLV1Parser.search_clause_return);
        PLSQLALLV1Parser.cycle_clause_return cycle_clause230 = default(PLSQLALLV1Parser.cycle_clause_return);

        // Created up front, so subquery_factoring_clause always receives a non-null statement for
        // this element.
        retval.factoringElementStatement =  new PlSqlStatementLinksReturnValue();
        // Gathers the explicit column names. It is only attached to the derived table once the
        // closing parenthesis has been matched.
        QueryOutput derivedColumns = new QueryOutput();
        // Stays null during backtracking, because it is created only inside the backtracking == 0
        // action.
        VESqlServerItem derivedTableItem = null;
        // Records whether an explicit column list was given. It is later passed to
        // CreateDerivedTableColumnsBySubquery.
        bool createColumns = false;
        try 
    	{
    	    // PLSQLALLV1.g3:3511:2: query_name ( ( LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN )=> LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN )? as_key LEFT_PAREN subquery RIGHT_PAREN ( ( search_key breadth_key first_key by_key )=> search_clause )? ( ( REGULAR_ID LEFT_PAREN COMMA )=> cycle_clause )?
    	    {
    	    	PushFollow(Follow._query_name_in_factoring_element40378);
    	    	query_name227 = query_name();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if ( state.backtracking == 0 ) 
    	    	{
    	    	    // The item has to exist before columns can be attached to it, so it is created
    	    	    // as soon as the name is read and is linked into this element's statement.
    	    	    derivedTableItem = CreateDerivedTableItem(query_name227); AddDerivedTableLinkToStatement(ref retval.factoringElementStatement, query_name227, derivedTableItem); 
    	    	}
    	    	// PLSQLALLV1.g3:3512:2: ( ( LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN )=> LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN )?
    	    	int alt335 = 2;
    	    	try 
    	    	{
    	    	    int LA335_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
    	    	    
    	    	    // Only the token type is tested. A parenthesis right after the name is taken
    	    	    // as the column list, because the subquery's own parenthesis comes after
    	    	    // as_key.
    	    	    if ( (LA335_0 == LEFT_PAREN) )
    	    	    {
    	    	        alt335 = 1;
    	    	    }
    	    	}
    	    	finally 
    	    	{
    	    	}
    	    	switch (alt335) 
    	    	{
    	    	    case 1 :
    	    	        // PLSQLALLV1.g3:3513:3: ( LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN )=> LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN
    	    	        {
    	    	        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_factoring_element40388); if (state.failed) return retval;
    	    	        	PushFollow(Follow._column_name_in_factoring_element40394);
    	    	        	// The first column name must be present. An empty list "()" does not
    	    	        	// match column_name.
    	    	        	c = column_name();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;
    	    	        	if ( state.backtracking == 0 ) 
    	    	        	{
    	    	        	    // Set on the first column, so createColumns is true exactly when
    	    	        	    // an explicit list exists. Example: for "WITH t (x, y) AS (...)" x
    	    	        	    // is added here and y in the loop below.
    	    	        	    createColumns = true; CreateDerivedTableColumns(ref derivedColumns, c); 
    	    	        	}
    	    	        	// PLSQLALLV1.g3:3514:3: ( COMMA column_name )*
    	    	        	try 
    	    	        	{
    	    	        	    while (true)
    	    	        	    {
    	    	        	        int alt333 = 2;
    	    	        	        try 
    	    	        	        {
    	    	        	            int LA333_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
    	    	        	            
    	    	        	            // Each COMMA adds one more column name, and the loop stops
    	    	        	            // at the first token that is not a COMMA.
    	    	        	            if ( (LA333_0 == COMMA) )
    	    	        	            {
    	    	        	                alt333 = 1;
    	    	        	            }


    	    	        	        }
    	    	        	        finally 
    	    	        	    	{
    	    	        	        }
    	    	        	        if (alt333 != 1)
    	    	        	            break;

    	    				        // PLSQLALLV1.g3:3514:5: COMMA column_name
    	    				        {
    	    				        	Match(input,COMMA,Follow._COMMA_in_factoring_element40399); if (state.failed) return retval;
    	    				        	PushFollow(Follow._column_name_in_factoring_element40405);
    	    				        	d = column_name();
    	    				        	PopFollow();
    	    				        	if (state.failed) return retval;
    	    				        	if ( state.backtracking == 0 ) 
    	    				        	{
    	    				        	   // Later names are appended to the same derivedColumns,
    	    				        	   // which keeps the declared order.
    	    				        	   CreateDerivedTableColumns(ref derivedColumns, d); 
    	    				        	}

    	    				        }
    	    	        	    }

    	    	        	}
    	    	        	finally 
    	    	        	{
    	    	        	}
    	    	        	// The list must be closed before the columns are attached to the item.
    	    	        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_factoring_element40417); if (state.failed) return retval;
    	    	        	if ( state.backtracking == 0 ) 
    	    	        	{
    	    	        	   // Attaches the whole collected list to the derived table item in a
    	    	        	   // single call.
    	    	        	   CreateDerivedTableColumnsItem(derivedTableItem, derivedColumns); 
    	    	        	}

    	    	        }
    	    	        break;

    	    	}

    	    	PushFollow(Follow._as_key_in_factoring_element40441);
    	    	// The AS keyword separates the name and optional column list from the
    	    	// parenthesised subquery.
    	    	as_key();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_factoring_element40449); if (state.failed) return retval;
    	    	PushFollow(Follow._subquery_in_factoring_element40461);
    	    	// The subquery's result carries its output columns and the links found inside it.
    	    	subquery228 = subquery();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if ( state.backtracking == 0 ) 
    	    	{
    	    	   // Passes createColumns and the subquery's QueryOutput to
    	    	   // CreateDerivedTableColumnsBySubquery, and then generates links from the
    	    	   // subquery's output. The explicit-list flag is fixed by now because the column
    	    	   // list was read first.
    	    	   CreateDerivedTableColumnsBySubquery(createColumns, derivedTableItem, ((subquery228 != null ? subquery228.subQueryOutput : null)).QueryOutput); GenerateLinksFromSubquery((subquery228 != null ? subquery228.subQueryOutput : null));
    	    	}
    	    	// The closing parenthesis of the subquery must follow directly.
    	    	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_factoring_element40481); if (state.failed) return retval;
    	    	// PLSQLALLV1.g3:3519:2: ( ( search_key breadth_key first_key by_key )=> search_clause )?
    	    	int alt336 = 2;
    	    	try 
    	    	{
    	    	    // Looks up to four tokens ahead to recognise the start of a SEARCH clause
    	    	    // without consuming anything.
    	    	    int LA336 = ((Antlr.Runtime.IIntStream)input).LA(1);
    	    	    

    	    	    if ( (LA336 == REGULAR_ID) )
    	    	    {
    	    	        int LA336_2 = ((Antlr.Runtime.IIntStream)input).LA(2);
    	    	        
    	    	        // SEARCH, DEPTH or BREADTH, and FIRST all arrive as REGULAR_ID tokens, so
    	    	        // three REGULAR_ID tokens in a row are required first.
    	    	        if ( (LA336_2 == REGULAR_ID) )
    	    	        {
    	    	            int LA336_4 = ((Antlr.Runtime.IIntStream)input).LA(3);
    	    	            
    	    	            if ( (LA336_4 == REGULAR_ID) )
    	    	            {
    	    	                int LA336_6 = ((Antlr.Runtime.IIntStream)input).LA(4);
    	    	                
    	    	                // The fourth token must be the reserved BY. Example: "SEARCH
    	    	                // BREADTH FIRST BY" gives REGULAR_ID, REGULAR_ID, REGULAR_ID, BY
    	    	                // and chooses alternative 1. The words are not checked here;
    	    	                // search_clause checks the DEPTH or BREADTH text itself.
    	    	                if ( (LA336_6 == SQL92_RESERVED_BY) )
    	    	                {
    	    	                    alt336 = 1;
    	    	                }
    	    	            }
    	    	        }
    	    	    }
    	    	}
    	    	finally 
    	    	{
    	    	}
    	    	switch (alt336) 
    	    	{
    	    	    case 1 :
    	    	        // PLSQLALLV1.g3:3520:3: ( search_key breadth_key first_key by_key )=> search_clause
    	    	        {
    	    	        	PushFollow(Follow._search_clause_in_factoring_element40510);
    	    	        	search_clause229 = search_clause();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;
    	    	        	if ( state.backtracking == 0 ) 
    	    	        	{
    	    	        	   // Adds the columns collected by search_clause, ordering columns and
    	    	        	   // the SET column, to this element's statement.
    	    	        	   AddDerivedTableColumnLinksToStatement(ref retval.factoringElementStatement, (search_clause229 != null ? search_clause229.expLinks : null)); 
    	    	        	}

    	    	        }
    	    	        break;

    	    	}

    	    	// PLSQLALLV1.g3:3522:2: ( ( REGULAR_ID LEFT_PAREN COMMA )=> cycle_clause )?
    	    	int alt337 = 2;
    	    	try 
    	    	{
    	    	    int LA337 = ((Antlr.Runtime.IIntStream)input).LA(1);
    	    	    

    	    	    // Only the token type is tested, so any REGULAR_ID left after the subquery or
    	    	    // the search clause leads into cycle_clause.
    	    	    if ( (LA337 == REGULAR_ID) )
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
    	    	        // PLSQLALLV1.g3:3523:3: ( REGULAR_ID LEFT_PAREN COMMA )=> cycle_clause
    	    	        {
    	    	        	PushFollow(Follow._cycle_clause_in_factoring_element40540);
    	    	        	// Its expLinks is read in the same way as the search clause's result.
    	    	        	cycle_clause230 = cycle_clause();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;
    	    	        	if ( state.backtracking == 0 ) 
    	    	        	{
    	    	        	   // The cycle clause's column links go into the same statement as the
    	    	        	   // search links.
    	    	        	   AddDerivedTableColumnLinksToStatement(ref retval.factoringElementStatement, (cycle_clause230 != null ? cycle_clause230.expLinks : null)); 
    	    	        	}

    	    	        }
    	    	        break;

    	    	}

    	    	// Set before UpdateIndices, which takes the Start and Stop tokens as the span of
    	    	// the derived table item.
    	    	retval.Stop = input.LT(-1);

    	    	if ( (state.backtracking == 0) ) 
    	    	{
    	    	    // Closes the scope of the derived table item and records its token span. This
    	    	    // happens only on a complete non-speculative parse, because an exception jumps
    	    	    // straight to the catch block.
    	    	    CloseScope(derivedTableItem);
    	    	        UpdateIndices(derivedTableItem, retval.Start, retval.Stop);
    	    	    
    	    	}
    	    }

    	}
    	catch (Antlr.Runtime.RecognitionException re) 
    	{
    		// Reports without rethrowing, so the caller still receives this element's statement
    		// with whatever was recorded before the error.
    		ReportError(re);
    		// Skips tokens until one in the pushed follow sets is reached, so the next element or
    		// statement can be parsed.
    		Recover(input,re);
        }
        finally 
    	{
            // Runs on every exit, matching EnterRule above.
            LeaveRule("factoring_element", 766);
        }
        // The statement is returned even after failure or recovery. subquery_factoring_clause adds
        // it only when it is not backtracking.
        return retval;
    }
    // $ANTLR end "factoring_element"

    // $ANTLR start "search_clause"
    // PLSQLALLV1.g3:3616:1: search_clause returns [PlSqlExpressionDetails expLinks] : search_key ( depth_key | breadth_key ) first_key by_key c1= column_name ( asc_key )? ( desc_key )? ( nulls_key first_key )? ( nulls_key last_key )? ( COMMA c2= column_name ( asc_key )? ( desc_key )? ( nulls_key first_key )? ( nulls_key last_key )? )* set_key d1= column_name ;
    [GrammarRule("search_clause")]
    private PLSQLALLV1Parser.search_clause_return search_clause()
    {
        // Paired with LeaveRule in the finally block.
        EnterRule("search_clause", 767);
        PLSQLALLV1Parser.search_clause_return retval = new PLSQLALLV1Parser.search_clause_return(this);
        retval.Start = input.LT(1);
        ParserRuleReturnScope<IToken> c1 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> c2 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> d1 = default(ParserRuleReturnScope<IToken>);

        // Collects every column named in the clause. It is never null, even when parsing stops
        // after SEARCH.
        retval.expLinks =  new PlSqlExpressionDetails();
        try 
    	{
    	    // PLSQLALLV1.g3:3628:2: search_key ( depth_key | breadth_key ) first_key by_key c1= column_name ( asc_key )? ( desc_key )? ( nulls_key first_key )? ( nulls_key last_key )? ( COMMA c2= column_name ( asc_key )? ( desc_key )? ( nulls_key first_key )? ( nulls_key last_key )? )* set_key d1= column_name
    	    {
    	    	PushFollow(Follow._search_key_in_search_clause40572);
    	    	// Consumes the SEARCH word before the order kind is chosen.
    	    	search_key();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	// PLSQLALLV1.g3:3628:2: ( depth_key | breadth_key )
    	    	int alt338 = 2;
    	    	try 
    	    	{
    	    	    // DEPTH and BREADTH are told apart only by the text of a REGULAR_ID token,
    	    	    // compared ignoring case.
    	    	    int LA338_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
    	    	    
    	    	    if ( (LA338_0 == REGULAR_ID) )
    	    	    {
    	    	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "depth")) )
    	    	        {
    	    	            alt338 = 1;
    	    	        }
    	    	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "breadth")) )
    	    	        {
    	    	            alt338 = 2;
    	    	        }
    	    	        else 
    	    	        {
    	    	            // While backtracking an unknown word only marks the attempt as failed.
    	    	            // In a real parse a NoViableAltException is thrown and handled by this
    	    	            // rule's catch block.
    	    	            if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    	    	            NoViableAltException nvae_d338s1 =
    	    	                new NoViableAltException("", 1652, 1, input);

    	    	            throw nvae_d338s1;
    	    	        }
    	    	    }
    	    	    else 
    	    	    {
    	    	        // Any token type other than REGULAR_ID here is also rejected, in the same
    	    	        // way.
    	    	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    	    	        NoViableAltException nvae_d338s0 =
    	    	            new NoViableAltException("", 1652, 0, input);

    	    	        throw nvae_d338s0;
    	    	    }
    	    	}
    	    	finally 
    	    	{
    	    	}
    	    	// Both alternatives only consume their keyword; the choice of order kind is not
    	    	// recorded.
    	    	switch (alt338) 
    	    	{
    	    	    case 1 :
    	    	        // PLSQLALLV1.g3:3628:4: depth_key
    	    	        {
    	    	        	PushFollow(Follow._depth_key_in_search_clause40576);
    	    	        	depth_key();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;

    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        // PLSQLALLV1.g3:3628:17: breadth_key
    	    	        {
    	    	        	PushFollow(Follow._breadth_key_in_search_clause40580);
    	    	        	breadth_key();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;

    	    	        }
    	    	        break;

    	    	}

    	    	PushFollow(Follow._first_key_in_search_clause40584);
    	    	// FIRST and BY must follow in that order before the first ordering column.
    	    	first_key();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	PushFollow(Follow._by_key_in_search_clause40586);
    	    	by_key();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	PushFollow(Follow._column_name_in_search_clause40605);
    	    	// At least one ordering column is required.
    	    	c1 = column_name();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if ( state.backtracking == 0 ) 
    	    	{
    	    	   // Each ordering column is added to expLinks when it is read, so the links keep
    	    	   // source order.
    	    	   AddColumnLinksToExpression(ref retval.expLinks, c1); 
    	    	}
    	    	// PLSQLALLV1.g3:3629:2: ( asc_key )?
    	    	int alt339 = 2;
    	    	try 
    	    	{
    	    	    int LA339_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
    	    	    
    	    	    // ASC and DESC are each optional and are tested one after the other.
    	    	    if ( (LA339_0 == SQL92_RESERVED_ASC) )
    	    	    {
    	    	        alt339 = 1;
    	    	    }
    	    	}
    	    	finally 
    	    	{
    	    	}
    	    	switch (alt339) 
    	    	{
    	    	    case 1 :
    	    	        // PLSQLALLV1.g3:3630:3: asc_key
    	    	        {
    	    	        	PushFollow(Follow._asc_key_in_search_clause40622);
    	    	        	asc_key();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;

    	    	        }
    	    	        break;

    	    	}

    	    	// PLSQLALLV1.g3:3633:2: ( desc_key )?
    	    	int alt340 = 2;
    	    	try 
    	    	{
    	    	    int LA340_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
    	    	    
    	    	    if ( (LA340_0 == SQL92_RESERVED_DESC) )
    	    	    {
    	    	        alt340 = 1;
    	    	    }
    	    	}
    	    	finally 
    	    	{
    	    	}
    	    	switch (alt340) 
    	    	{
    	    	    case 1 :
    	    	        // PLSQLALLV1.g3:3634:3: desc_key
    	    	        {
    	    	        	PushFollow(Follow._desc_key_in_search_clause40626);
    	    	        	desc_key();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;

    	    	        }
    	    	        break;

    	    	}

    	    	// PLSQLALLV1.g3:3637:2: ( nulls_key first_key )?
    	    	int alt341 = 2;
    	    	try 
    	    	{
    	    	    int LA341_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
    	    	    
    	    	    // The token must be a REGULAR_ID whose text is "nulls" or "set". The second
    	    	    // token is then checked as well.
    	    	    if ( (LA341_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nulls") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set")) )
    	    	    {
    	    	        int LA341_1 = ((Antlr.Runtime.IIntStream)input).LA(2);
    	    	        
    	    	        // Alternative 1 is chosen only when the current token's text is "nulls"
    	    	        // and a REGULAR_ID follows it. Example: "NULLS FIRST" is taken here, while
    	    	        // "SET ord" is skipped and left for set_key.
    	    	        if ( (LA341_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nulls") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nulls")) )
    	    	        {
    	    	            alt341 = 1;
    	    	        }
    	    	    }
    	    	}
    	    	finally 
    	    	{
    	    	}
    	    	switch (alt341) 
    	    	{
    	    	    case 1 :
    	    	        // PLSQLALLV1.g3:3638:3: nulls_key first_key
    	    	        {
    	    	        	PushFollow(Follow._nulls_key_in_search_clause40631);
    	    	        	nulls_key();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;
    	    	        	PushFollow(Follow._first_key_in_search_clause40633);
    	    	        	first_key();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;

    	    	        }
    	    	        break;

    	    	}

    	    	// PLSQLALLV1.g3:3641:2: ( nulls_key last_key )?
    	    	int alt342 = 2;
    	    	try 
    	    	{
    	    	    // The choice of a NULLS LAST pair is left to the prediction object dfa1656,
    	    	    // which returns the alternative number for the current input.
    	    	    alt342 = dfa1656.Predict(input);
    	    	}
    	    	catch (NoViableAltException)
    	    	{
    	    	    
    	    	    // A prediction failure is rethrown unchanged and reaches this rule's
    	    	    // RecognitionException handler.
    	    	    throw;
    	    	}
    	    	finally 
    	    	{
    	    	}
    	    	switch (alt342) 
    	    	{
    	    	    case 1 :
    	    	        // PLSQLALLV1.g3:3642:3: nulls_key last_key
    	    	        {
    	    	        	// Consumes NULLS and then LAST when the prediction chose alternative
    	    	        	// 1.
    	    	        	PushFollow(Follow._nulls_key_in_search_clause40638);
    	    	        	nulls_key();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;
    	    	        	PushFollow(Follow._last_key_in_search_clause40640);
    	    	        	last_key();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;

    	    	        }
    	    	        break;

    	    	}

    	    	// PLSQLALLV1.g3:3645:2: ( COMMA c2= column_name ( asc_key )? ( desc_key )? ( nulls_key first_key )? ( nulls_key last_key )? )*
    	    	try 
    	    	{
    	    	    while (true)
    	    	    {
    	    	        int alt346 = 2;
    	    	        try 
    	    	        {
    	    	            int LA346_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
    	    	            
    	    	            // Each COMMA starts another ordering column with its own optional
    	    	            // modifiers.
    	    	            if ( (LA346_0 == COMMA) )
    	    	            {
    	    	                alt346 = 1;
    	    	            }


    	    	        }
    	    	        finally 
    	    	    	{
    	    	        }
    	    	        if (alt346 != 1)
    	    	            break;

    			    	        // PLSQLALLV1.g3:3646:3: COMMA c2= column_name ( asc_key )? ( desc_key )? ( nulls_key first_key )? ( nulls_key last_key )?
    			    	        {
    			    	        	// Consumes the comma before the next column name.
    			    	        	Match(input,COMMA,Follow._COMMA_in_search_clause40658); if (state.failed) return retval;
    			    	        	PushFollow(Follow._column_name_in_search_clause40664);
    			    	        	c2 = column_name();
    			    	        	PopFollow();
    			    	        	if (state.failed) return retval;
    			    	        	if ( state.backtracking == 0 ) 
    			    	        	{
    			    	        	   // Later ordering columns are appended after c1 in the same
    			    	        	   // expLinks.
    			    	        	   AddColumnLinksToExpression(ref retval.expLinks, c2); 
    			    	        	}
    			    	        	// PLSQLALLV1.g3:3647:4: ( asc_key )?
    			    	        	int alt343 = 2;
    			    	        	try 
    			    	        	{
    			    	        	    int LA343_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
    			    	        	    
    			    	        	    // Same optional ASC as for the first column.
    			    	        	    if ( (LA343_0 == SQL92_RESERVED_ASC) )
    			    	        	    {
    			    	        	        alt343 = 1;
    			    	        	    }
    			    	        	}
    			    	        	finally 
    			    	        	{
    			    	        	}
    			    	        	switch (alt343) 
    			    	        	{
    			    	        	    case 1 :
    			    	        	        // PLSQLALLV1.g3:3648:5: asc_key
    			    	        	        {
    			    	        	        	PushFollow(Follow._asc_key_in_search_clause40681);
    			    	        	        	asc_key();
    			    	        	        	PopFollow();
    			    	        	        	if (state.failed) return retval;

    			    	        	        }
    			    	        	        break;

    			    	        	}

    			    	        	// PLSQLALLV1.g3:3651:3: ( desc_key )?
    			    	        	int alt344 = 2;
    			    	        	try 
    			    	        	{
    			    	        	    int LA344_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
    			    	        	    
    			    	        	    // Same optional DESC as for the first column.
    			    	        	    if ( (LA344_0 == SQL92_RESERVED_DESC) )
    			    	        	    {
    			    	        	        alt344 = 1;
    			    	        	    }
    			    	        	}
    			    	        	finally 
    			    	        	{
    			    	        	}
    			    	        	switch (alt344) 
    			    	        	{
    			    	        	    case 1 :
    			    	        	        // PLSQLALLV1.g3:3652:4: desc_key
    			    	        	        {
    			    	        	        	PushFollow(Follow._desc_key_in_search_clause40685);
    			    	        	        	desc_key();
    			    	        	        	PopFollow();
    			    	        	        	if (state.failed) return retval;

    			    	        	        }
    			    	        	        break;

    			    	        	}

    			    	        	// PLSQLALLV1.g3:3655:3: ( nulls_key first_key )?
    			    	        	int alt345 = 2;
    			    	        	try 
    			    	        	{
    			    	        	    int LA345_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
    			    	        	    
    			    	        	    if ( (LA345_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nulls") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set")) )
    			    	        	    {
    			    	        	        int LA345_1 = ((Antlr.Runtime.IIntStream)input).LA(2);
    			    	        	        
    			    	        	        // Same text test as for the first column's NULLS
    			    	        	        // FIRST: a "set" word ends the modifiers so the loop
    			    	        	        // can reach set_key.
    			    	        	        if ( (LA345_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nulls") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nulls")) )
    			    	        	        {
    			    	        	            alt345 = 1;
    			    	        	        }
    			    	        	    }
    			    	        	}
    			    	        	finally 
    			    	        	{
    			    	        	}
    			    	        	switch (alt345) 
    			    	        	{
    			    	        	    case 1 :
    			    	        	        // PLSQLALLV1.g3:3656:4: nulls_key first_key
    			    	        	        {
    			    	        	        	PushFollow(Follow._nulls_key_in_search_clause40690);
    			    	        	        	nulls_key();
    			    	        	        	PopFollow();
    			    	        	        	if (state.failed) return retval;
    			    	        	        	PushFollow(Follow._first_key_in_search_clause40692);
    			    	        	        	first_key();
    			    	        	        	PopFollow();
    			    	        	        	if (state.failed) return retval;

    			    	        	        }
    			    	        	        break;

    			    	        	}

    			    	        	// PLSQLALLV1.g3:3660:3: ( nulls_key last_key )?
    			    	        	int alt347 = 2;
    			    	        	try 
    			    	        	{
    			    	        	    // A separate prediction object, dfa1660, handles NULLS
    			    	        	    // LAST inside the loop.
    			    	        	    alt347 = dfa1660.Predict(input);
    			    	        	}
    			    	        	catch (NoViableAltException)
    			    	        	{
    			    	        	    
    			    	        	    // Rethrown unchanged, as for the first column.
    			    	        	    throw;
    			    	        	}
    			    	        	finally 
    			    	        	{
    			    	        	}
    			    	        	switch (alt347) 
    			    	        	{
    			    	        	    case 1 :
    			    	        	        // PLSQLALLV1.g3:3661:4: nulls_key last_key
    			    	        	        {
    			    	        	        	PushFollow(Follow._nulls_key_in_search_clause40697);
    			    	        	        	nulls_key();
    			    	        	        	PopFollow();
    			    	        	        	if (state.failed) return retval;
    			    	        	        	// LAST must follow NULLS when this alternative is
    			    	        	        	// chosen.
    			    	        	        	PushFollow(Follow._last_key_in_search_clause40699);
    			    	        	        	last_key();
    			    	        	        	PopFollow();
    			    	        	        	if (state.failed) return retval;

    			    	        	        }
    			    	        	        break;

    			    	        	}


    			    	        }
    	    	    }

    	    	}
    	    	finally 
    	    	{
    	    	}
    	    	PushFollow(Follow._set_key_in_search_clause40719);
    	    	// SET is required once the ordering columns have been read. A missing SET raises a
    	    	// recognition error that is handled below.
    	    	set_key();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	PushFollow(Follow._column_name_in_search_clause40725);
    	    	// The SET column names the ordering value this clause produces.
    	    	d1 = column_name();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if ( state.backtracking == 0 ) 
    	    	{
    	    	   // Added after the ordering columns. Example: "SEARCH DEPTH FIRST BY a, b SET
    	    	   // ord" yields links for a, b and ord, in that order.
    	    	   AddColumnLinksToExpression(ref retval.expLinks, d1); 
    	    	}

    	    }

    	    // LT(-1) is the SET column's last token, so the span covers the whole clause.
    	    retval.Stop = input.LT(-1);

    	}
    	catch (Antlr.Runtime.RecognitionException re) 
    	{
    		// Reports the error without rethrowing. expLinks keeps the columns found before the
    		// error, and factoring_element still adds them when it is not backtracking.
    		ReportError(re);
    		// Recovers using the pushed follow sets so that factoring_element can go on to the
    		// CYCLE clause or to the end of the element.
    		Recover(input,re);
        }
        finally 
    	{
            // Runs on every exit, matching EnterRule above.
            LeaveRule("search_clause", 767);
        }
        // Always returns the same retval, so factoring_element can read expLinks after a
        // successful parse or after recovery.
        return retval;
    }
    // $ANTLR end "search_clause"
	}
}
