/*
 * Recognises PL/SQL INSERT statements and builds, from the bottom up, link objects that record the
 * tables, columns, values, conditions and subqueries each statement touches. insert_statement
 * consumes the INSERT keyword and reads one lookahead token to choose a path. INTO leads to
 * single_table_insert; ALL, FIRST or WHEN lead to multi_table_insert, which reaches
 * conditional_insert_clause and its WHEN and ELSE parts. Every path ends in multi_table_element
 * and insert_into_clause. Each method creates its own empty PlSqlStatementLinksReturnValue first
 * and merges child results into it through the Add... helpers, so even a failed parse returns a
 * non-null object holding whatever was gathered before the error. All merging and link-scope calls
 * run only when state.backtracking is 0, so speculative parses record nothing.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using Antlr.Runtime;

    public partial class PLSQLALLV1Parser : BaseParser
    {
		// Parsers/PLSQLALLV1Parser.g:18268:1: insert_statement returns [PlSqlStatementLinksReturnValue insertStatement] : insert_key ( single_table_insert | multi_table_insert ) ;
		[Antlr.Runtime.GrammarRuleAttribute("insert_statement")]
		private PLSQLALLV1Parser.insert_statement_return insert_statement() // throws RecognitionException [1]
		{   
			// EnterRule comes before the try, and LeaveRule sits in its finally. Every early
			// "return retval" inside the try passes through that finally, so the two calls always
			// stay paired.
			EnterRule("insert_statement", 735);
		
			PLSQLALLV1Parser.insert_statement_return retval = new PLSQLALLV1Parser.insert_statement_return(this);
			// Start holds the first token of the statement. Stop is assigned only at the end of a
			// successful match, so after an error it stays unset.
			retval.Start = input.LT(1);

			PLSQLALLV1Parser.single_table_insert_return single_table_insert79 = default(PLSQLALLV1Parser.single_table_insert_return);

			PLSQLALLV1Parser.multi_table_insert_return multi_table_insert80 = default(PLSQLALLV1Parser.multi_table_insert_return);
		
		    // Created before the try so that the caller gets a non-null, empty links object even
		    // when the lookahead matches nothing or a RecognitionException is caught. A successful
		    // branch replaces it with the child's object.
		    retval.insertStatement = new PLSQLALLV1Parser.PlSqlStatementLinksReturnValue();

			try 
			{
				// PLSQLALLV1.g:18271:5: ( insert_key ( single_table_insert | multi_table_insert ) )
				// PLSQLALLV1.g:18271:7: insert_key ( single_table_insert | multi_table_insert )
				{
					DebugLocation(18271, 7);
					// PushFollow and PopFollow bracket every sub-rule call. They maintain the
					// follow-set stack that error recovery uses to decide which tokens may legally
					// come next, so each push must be matched by a pop before the next call.
					PushFollow(Follow._insert_key_in_insert_statement37720);
					insert_key();
					PopFollow();
					// state.failed is set only while backtracking. Returning at once abandons this
					// speculative path, and the finally still runs LeaveRule.
					if (state.failed) return retval;
					DebugLocation(18272, 7);
					int alt1579 = 2;
					try 
					{
					    DebugEnterSubRule(1579);
					    try
					    {
					    	DebugEnterDecision(1579);
					    	// One token is enough here. INTO can only start a single-table insert,
					    	// while ALL, FIRST and WHEN all start a multi-table insert, which then
					    	// looks further ahead on its own.
					    	int LA1579_0 = input.LA(1);

					    	if ( (LA1579_0 == SQL92_RESERVED_INTO) )
					    	{
					    	    alt1579 = 1;
					    	}
					    	else if ( (LA1579_0 == SQL92_RESERVED_ALL) )
					    	{
					    	    alt1579 = 2;
					    	}
					    	else if ( (LA1579_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "first")) )
					    	{
					    	    alt1579 = 2;
					    	}
					    	else if ( (LA1579_0 == SQL92_RESERVED_WHEN) )
					    	{
					    	    alt1579 = 2;
					    	}
					    	else 
					    	{
					    	    // While backtracking, failure is signalled only through
					    	    // state.failed, so the enclosing speculation can try another path
					    	    // without an exception. Otherwise the NoViableAltException is
					    	    // thrown and handled by this method's own catch block.
					    	    if (state.backtracking > 0) { state.failed = true; return retval; }
					    	    NoViableAltException nvae_d1579s0 =
					    	        new NoViableAltException("", 1585, 0, input);

					    	    DebugRecognitionException(nvae_d1579s0);
					    	    throw nvae_d1579s0;
					    	}
					    }
					    finally 
					    {
					        DebugExitDecision(1579);
					    }
					    switch (alt1579) 
					    {
					        case 1:
					            DebugEnterAlt(1);
					            // PLSQLALLV1.g:18272:8: single_table_insert
					            {
					            	DebugLocation(18272, 8);
					            	PushFollow(Follow._single_table_insert_in_insert_statement37735);
					            	single_table_insert79 = single_table_insert();
					            	PopFollow();
					            	if (state.failed) return retval;
					            	if ( state.backtracking == 0 ) 
					            	{
					            		// Replaces the empty object created at the start with the
					            		// child's result. If the child returned null,
					            		// insertStatement becomes null rather than staying empty.
					            		retval.insertStatement= (single_table_insert79 != null ? single_table_insert79.singleTableInsertStatement : null);
					            	}
					            	break;
					            }
					        case 2:
					            DebugEnterAlt(2);
					            // PLSQLALLV1.g:18275:8: multi_table_insert
					            {
					            	DebugLocation(18275, 8);
					            	PushFollow(Follow._multi_table_insert_in_insert_statement37752);
					            	multi_table_insert80 = multi_table_insert();
					            	PopFollow();
					            	if (state.failed) return retval;
					            	if ( state.backtracking == 0 ) 
					            	{
					            		// Same hand-over as the single-table branch: the
					            		// multi-table result replaces the initial empty object, or
					            		// becomes null when the child result is null.
					            		retval.insertStatement= (multi_table_insert80 != null ? multi_table_insert80.multiTableInsertStatement : null);
					            	}
					            	break;
					            }
					    
					    }
					}
					finally 
					{
					    DebugExitSubRule(1579);
					}

					// LT(-1) is the last token consumed, so Stop marks the end of the whole INSERT
					// statement.
					retval.Stop = input.LT(-1);
				}

			}

			catch (RecognitionException re) 
			{
				// ReportError records the problem. Recover then skips tokens until it reaches one
				// in the current follow set, so parsing can resume after the bad statement. retval
				// keeps whatever links were merged so far.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				// do for sure before leaving
				LeaveRule("insert_statement", 735);
			}
			DebugLocation(19966, 4);
			return retval;
		}
		// $ANTLR end "insert_statement"

		// $ANTLR start "single_table_insert"
		// Parsers/PLSQLALLV1Parser.g:18280:1: single_table_insert returns [PlSqlStatementLinksReturnValue singleTableInsertStatement] : insert_into_clause ( values_clause ( static_returning_clause )? | ( select_statement ) ) ( error_logging_clause )? ;
		[Antlr.Runtime.GrammarRuleAttribute("single_table_insert")]
		private PLSQLALLV1Parser.single_table_insert_return single_table_insert() // throws RecognitionException [1]
		{   
			EnterRule("single_table_insert", 736);
		
			PLSQLALLV1Parser.single_table_insert_return retval = new PLSQLALLV1Parser.single_table_insert_return(this);
			retval.Start = input.LT(1);

			PLSQLALLV1Parser.insert_into_clause_return insert_into_clause81 = default(PLSQLALLV1Parser.insert_into_clause_return);

			PLSQLALLV1Parser.values_clause_return values_clause82 = default(PLSQLALLV1Parser.values_clause_return);

			PLSQLALLV1Parser.static_returning_clause_return static_returning_clause83 = default(PLSQLALLV1Parser.static_returning_clause_return);

			PLSQLALLV1Parser.select_statement_return select_statement84 = default(PLSQLALLV1Parser.select_statement_return);
		
		    // The statement's links collect here in order: first the target table and columns,
		    // then either the values (with an optional returning clause) or the subquery.
		    retval.singleTableInsertStatement = new PLSQLALLV1Parser.PlSqlStatementLinksReturnValue();

			try 
			{
				// PLSQLALLV1.g:18283:5: ( insert_into_clause ( values_clause ( static_returning_clause )? | ( select_statement ) ) ( error_logging_clause )? )
				// PLSQLALLV1.g:18283:7: insert_into_clause ( values_clause ( static_returning_clause )? | ( select_statement ) ) ( error_logging_clause )?
				{
					DebugLocation(18283, 7);
					PushFollow(Follow._insert_into_clause_in_single_table_insert37794);
					insert_into_clause81 = insert_into_clause();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) 
					{
					   // The INTO clause is merged before the VALUES/subquery decision, so the
					   // target table is recorded even if the following clauses fail to parse.
					   AddInsertIntoClauseToStatement(ref retval.singleTableInsertStatement, (insert_into_clause81 != null ? insert_into_clause81.insertIntoClauseStatement : null));
					}
					DebugLocation(18286, 7);
					int alt1585 = 2;
					try 
					{
					    DebugEnterSubRule(1585);
					    try
					    {
					    	DebugEnterDecision(1585);
					    	// VALUES selects the values alternative. LEFT_PAREN, WITH and the
					    	// token types 124 and 189 select the subquery alternative, and
					    	// anything else is an error. Any column list has already been consumed
					    	// by insert_into_clause, so a LEFT_PAREN here opens a parenthesised
					    	// subquery.
					    	int LA1585_0 = input.LA(1);

					    	if ( (LA1585_0 == SQL92_RESERVED_VALUES) )
					    	{
					    	    alt1585 = 1;
					    	}
					    	else if ( (LA1585_0 == LEFT_PAREN || LA1585_0 == 124 || LA1585_0 == 189 || LA1585_0 == SQL92_RESERVED_WITH) )
					    	{
					    	    alt1585 = 2;
					    	}
					    	else 
					    	{
					    	    // Under backtracking this only marks the path as failed; otherwise
					    	    // the exception reaches the catch block below.
					    	    if (state.backtracking > 0) { state.failed = true; return retval; }
					    	    NoViableAltException nvae_d1585s0 =
					    	        new NoViableAltException("", 1587, 0, input);

					    	    DebugRecognitionException(nvae_d1585s0);
					    	    throw nvae_d1585s0;
					    	}
					    }
					    finally 
					    {
					        DebugExitDecision(1585);
					    }
					    switch (alt1585) 
					    {
					        case 1:
					            DebugEnterAlt(1);
					            // PLSQLALLV1.g:18286:8: values_clause ( static_returning_clause )?
					            {
					            	DebugLocation(18286, 8);
					            	PushFollow(Follow._values_clause_in_single_table_insert37811);
					            	values_clause82 = values_clause();
					            	PopFollow();
					            	if (state.failed) return retval;
					            	if ( state.backtracking == 0 ) 
					            	{
					            	   // The values links are merged after the INTO links, into
					            	   // the same statement object.
					            	   AddValueClauseToStatement(ref retval.singleTableInsertStatement, (values_clause82 != null ? values_clause82.valueClauseExpLinks : null));
					            	}
					            	DebugLocation(18289, 10);
					            	// PLSQLALLV1.g:18289:10: ( static_returning_clause )?
					            	int alt1582 = 2;
					            	try 
					            	{
					            	    DebugEnterSubRule(1582);
					            	    try
					            	    {
					            	    	DebugEnterDecision(1582);
					            	    	// The returning clause is optional. It is chosen for a
					            	    	// RETURNING token, or for an identifier whose text is
					            	    	// "return" in any case. Any other token, including
					            	    	// other REGULAR_ID tokens, leaves alt1582 at 2, so
					            	    	// nothing is parsed.
					            	    	int LA1582_0 = input.LA(1);

					            	    	if ( (LA1582_0 == PLSQL_RESERVED_RETURNING) )
					            	    	{
					            	    	    alt1582 = 1;
					            	    	}
					            	    	else if ( (LA1582_0 == REGULAR_ID) )
					            	    	{
					            	    	    int LA1582_2 = input.LA(2);

					            	    	    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "return")) )
					            	    	    {
					            	    	        alt1582 = 1;
					            	    	    }
					            	    	}
					            	    }
					            	    finally 
					            	    {
					            	        DebugExitDecision(1582);
					            	    }
					            	    switch (alt1582) 
					            	    {
					            	        case 1:
					            	            DebugEnterAlt(1);
					            	            // PLSQLALLV1.g:18289:10: static_returning_clause
					            	            {
					            	            	DebugLocation(18289, 10);
					            	            	PushFollow(Follow._static_returning_clause_in_single_table_insert37827);
					            	            	static_returning_clause83 = static_returning_clause();
					            	            	PopFollow();
					            	            	if (state.failed) return retval;
					            	            	if ( state.backtracking == 0 ) 
					            	            	{
					            	            		// Only the VALUES alternative can carry a returning
					            	            		// clause. Its links are merged after the values
					            	            		// links.
					            	            		AddStaticRetunringClauseToStatement(ref retval.singleTableInsertStatement, (static_returning_clause83 != null ? static_returning_clause83.staticReturningClause : null));
					            	            	}

					            	            	break;
					            	            }
					            	    
					            	    }
					            	}
					            	finally 
					            	{
					            	    DebugExitSubRule(1582);
					            	}


					            	break;
					            }
					        case 2:
					            DebugEnterAlt(2);
					            // PLSQLALLV1.g:18292:10: ( select_statement )
					            {
					            	DebugLocation(18292, 10);
					            	// PLSQLALLV1.g:18292:10: ( select_statement )
					            	DebugEnterAlt(1);
					            	// PLSQLALLV1.g:18292:12: select_statement
					            	{
					            		DebugLocation(18292, 12);
					            		if ( state.backtracking == 0 )
					            		{
					            		   // The scope is opened before select_statement, so links
					            		   // found while parsing the subquery collect inside it.
					            		   // It is closed only after the select result has been
					            		   // merged. Both calls sit behind the same backtracking
					            		   // test, so a speculative parse neither opens nor closes
					            		   // a scope.
					            		   OpenSqlLinkScope();
					            		}
					            	
					            		PushFollow(Follow._select_statement_in_single_table_insert37855);
					            		select_statement84 = select_statement();
					            		PopFollow();
					            		if (state.failed) return retval;
					            		if ( state.backtracking == 0 )
					            		{
					            		   // The merge must come before CloseSqlLinkScope, so the
					            		   // subquery's result is attached while its scope is
					            		   // still open.
					            		   AddSelectStatementToInsertStatement(ref retval.singleTableInsertStatement, (select_statement84 != null ? select_statement84.selStatement : null));
					            		   CloseSqlLinkScope();
					            		}

					            	}


					            	break;
					            }
					    
					    }
					}
					finally 
					{
					    DebugExitSubRule(1585);
					}
					DebugLocation(18297, 7);
					// PLSQLALLV1.g:18297:7: ( error_logging_clause )?
					int alt1586 = 2;
					try 
					{
					    DebugEnterSubRule(1586);
					    try
					    {
					    	DebugEnterDecision(1586);
					    	// The error logging clause is recognised by an identifier whose text
					    	// is "log", ignoring case. Any other token skips it.
					    	int LA1586_0 = input.LA(1);

					    	if ( (LA1586_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "log")) )
					    	{
					    	    alt1586 = 1;
					    	}
					    }
					    finally 
					    {
					        DebugExitDecision(1586);
					    }
					    switch (alt1586) 
					    {
					        case 1:
					            DebugEnterAlt(1);
					            // PLSQLALLV1.g:18297:7: error_logging_clause
					            {
					            	DebugLocation(18297, 7);
					            	PushFollow(Follow._error_logging_clause_in_single_table_insert37873);
					            	// The clause's result is discarded and no links are recorded.
					            	// It is parsed only so its tokens are consumed.
					            	error_logging_clause();
					            	PopFollow();
					            	if (state.failed) return retval;

					            }
					            break;
					    
					    }
					}
					finally 
					{
					    DebugExitSubRule(1586);
					}

					retval.Stop = input.LT(-1);
				}

			}

			catch (RecognitionException re) 
			{
				// Recovery leaves retval holding the INTO, values or subquery links already
				// merged, with Stop unset.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				// do for sure before leaving
				LeaveRule("single_table_insert", 736);
			}
			DebugLocation(18303, 4);
			return retval;
		}
		// $ANTLR end "single_table_insert"

		// $ANTLR start "multi_table_insert"
		// Parsers/PLSQLALLV1Parser.g:18311:1: multi_table_insert returns [PlSqlStatementLinksReturnValue multiTableInsertStatement] : ( all_key ( multi_table_element )+ | conditional_insert_clause ) select_statement ;
		[Antlr.Runtime.GrammarRuleAttribute("multi_table_insert")]
		private PLSQLALLV1Parser.multi_table_insert_return multi_table_insert() // throws RecognitionException [1]
		{   
			EnterRule("multi_table_insert", 737);
		
			PLSQLALLV1Parser.multi_table_insert_return retval = new PLSQLALLV1Parser.multi_table_insert_return(this);
			retval.Start = input.LT(1);

			PLSQLALLV1Parser.multi_table_element_return multi_table_element85 = default(PLSQLALLV1Parser.multi_table_element_return);

			PLSQLALLV1Parser.conditional_insert_clause_return conditional_insert_clause87 = default(PLSQLALLV1Parser.conditional_insert_clause_return);

			PLSQLALLV1Parser.select_statement_return select_statement88 = default(PLSQLALLV1Parser.select_statement_return);
		
			
			// Holds the links of every INTO element, or of the conditional clause, plus the shared
			// subquery at the end.
			retval.multiTableInsertStatement = new PLSQLALLV1Parser.PlSqlStatementLinksReturnValue();

			try 
			{
				// PLSQLALLV1.g:18315:5: ( ( all_key ( multi_table_element )+ | conditional_insert_clause ) select_statement )
				// PLSQLALLV1.g:18315:7: ( all_key ( multi_table_element )+ | conditional_insert_clause ) select_statement
				{
					DebugLocation(18315, 7);
					// PLSQLALLV1.g:18315:7: ( all_key ( multi_table_element )+ | conditional_insert_clause )
					int alt1589 = 2;
					try 
					{
					    DebugEnterSubRule(1589);
					    try
					    {
					    	DebugEnterDecision(1589);
					    	// ALL starts both alternatives, so the second token decides. ALL INTO
					    	// means unconditional, and ALL WHEN means conditional, where
					    	// conditional_insert_clause consumes ALL through its own optional
					    	// all_key. For example, INSERT ALL WHEN x > 0 THEN INTO t1 ... picks
					    	// alt 2 without consuming ALL here.
					    	int LA1589_0 = input.LA(1);

					    	if ( (LA1589_0 == SQL92_RESERVED_ALL) )
					    	{
					    	    int LA1589_1 = input.LA(2);

					    	    if ( (LA1589_1 == SQL92_RESERVED_INTO) )
					    	    {
					    	        alt1589 = 1;
					    	    }
					    	    else if ( (LA1589_1 == SQL92_RESERVED_WHEN) )
					    	    {
					    	        alt1589 = 2;
					    	    }
					    	    else 
					    	    {
					    	        // ALL followed by anything other than INTO or WHEN has no
					    	        // viable alternative.
					    	        if (state.backtracking > 0) { state.failed = true; return retval; }
					    	        NoViableAltException nvae_d1589s1 =
					    	            new NoViableAltException("", 1590, 1, input);

					    	        DebugRecognitionException(nvae_d1589s1);
					    	        throw nvae_d1589s1;
					    	    }
					    	}
					    	else if ( (LA1589_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "first")) )
					    	{
					    	    // A leading FIRST or a bare WHEN can only begin the conditional
					    	    // form, so the choice is made on one token.
					    	    alt1589 = 2;
					    	}
					    	else if ( (LA1589_0 == SQL92_RESERVED_WHEN) )
					    	{
					    	    alt1589 = 2;
					    	}
					    	else 
					    	{
					    	    if (state.backtracking > 0) { state.failed = true; return retval; }
					    	    NoViableAltException nvae_d1589s0 =
					    	        new NoViableAltException("", 1590, 0, input);

					    	    DebugRecognitionException(nvae_d1589s0);
					    	    throw nvae_d1589s0;
					    	}
					    }
					    finally 
					    {
					        DebugExitDecision(1589);
					    }
					    switch (alt1589) 
					    {
					        case 1:
					            DebugEnterAlt(1);
					            // PLSQLALLV1.g:18315:8: all_key ( multi_table_element )+
					            {
					            	DebugLocation(18315, 8);
					            	PushFollow(Follow._all_key_in_multi_table_insert37912);
					            	// ALL is consumed here only in the unconditional branch, and
					            	// only as syntax; it records no links.
					            	all_key();
					            	PopFollow();
					            	if (state.failed) return retval;
					            	DebugLocation(18316, 8);
					            	// PLSQLALLV1.g:18316:8: ( multi_table_element )+
					            	int cnt1587 = 0;
					            	try 
					            	{
					            	    DebugEnterSubRule(1587);
					            	    while (true)
					            	    {
					            	        int alt1587 = 2;
					            	        try
					            	        {
					            	        	DebugEnterDecision(1587);
					            	        	int LA1587_0 = input.LA(1);

					            	        	// Every element starts with INTO. The first token
					            	        	// that is not INTO ends the list; in valid input
					            	        	// that token begins the subquery.
					            	        	if ( (LA1587_0 == SQL92_RESERVED_INTO) )
					            	        	{
					            	        	    alt1587 = 1;
					            	        	}
					            	        }
					            	        finally 
					            	        {
					            	            DebugExitDecision(1587);
					            	        }

					            	        if (alt1587 == 1)
					            	        {
					            	            DebugEnterAlt(1);
					            	            // PLSQLALLV1.g:18316:9: multi_table_element
					            	            DebugLocation(18316, 9);
					            	            PushFollow(Follow._multi_table_element_in_multi_table_insert37919);
					            	            multi_table_element85 = multi_table_element();
					            	            PopFollow();
					            	            if (state.failed) return retval;
					            	            if ( state.backtracking == 0 ) 
					            	            {
					            	            	// Each element's links are merged in the order they
					            	            	// appear. For example, ALL INTO t1 VALUES (a) INTO
					            	            	// t2 VALUES (b) SELECT ... causes two merges: t1,
					            	            	// then t2.
					            	            	AddMultiTableElementToStatement(ref retval.multiTableInsertStatement, (multi_table_element85 != null ? multi_table_element85.multiTableElementStatement : null));
					            	            }
					            	        }
					            	        else
					            	        {
					            	            // Once at least one element has matched, a non-INTO
					            	            // token ends the loop normally. With none matched,
					            	            // the rule fails: by setting state.failed under
					            	            // backtracking, or by throwing EarlyExitException
					            	            // otherwise.
					            	            if ( cnt1587 >= 1 ) break;

					            	            if (state.backtracking > 0) { state.failed = true; return retval; }
					            	            EarlyExitException eee1587 =
					            	                new EarlyExitException(1589, input);
					            	            DebugRecognitionException(eee1587);
					            	            throw eee1587;
					            	        }
					            	        cnt1587++;
					            	    }
					            	}
					            	finally 
					            	{
					            	    DebugExitSubRule(1587);
					            	}


					            }
					            break;
					        case 2:
					            DebugEnterAlt(2);
					            // PLSQLALLV1.g:18321:8: conditional_insert_clause
					            {
					            	DebugLocation(18321, 8);
					            	PushFollow(Follow._conditional_insert_clause_in_multi_table_insert37939);
					            	conditional_insert_clause87 = conditional_insert_clause();
					            	PopFollow();
					            	if (state.failed) return retval;
					            	if ( state.backtracking == 0 ) 
					            	{
					            		// The conditional clause arrives with its condition and
					            		// element links already gathered, and they are merged as
					            		// one object.
					            		AddConditionalInsertClauseToStatement(ref retval.multiTableInsertStatement, (conditional_insert_clause87 != null ? conditional_insert_clause87.conditionalInsertClauseStatement : null));
					            	}

					            }
					            break;

					    }
					}
					finally 
					{
					    DebugExitSubRule(1589);
					}
					DebugLocation(18324, 7);
					if ( state.backtracking == 0 )
					{
						// Both alternatives end in one required subquery, read with no lookahead
						// check. It is parsed in its own link scope, just like the single-table
						// subquery.
						OpenSqlLinkScope();
					}
					
					DebugLocation(18325, 7);
					PushFollow(Follow._select_statement_in_multi_table_insert37971);
					select_statement88 = select_statement();
					PopFollow();
					if (state.failed) return retval;
					DebugLocation(18325, 25);
					if ( state.backtracking == 0 )
					{
					   // The subquery result is merged before the scope is closed, in the same
					   // order as in single_table_insert.
					   AddSelectStatementToInsertStatement(ref retval.multiTableInsertStatement, (select_statement88 != null ? select_statement88.selStatement : null));
					   CloseSqlLinkScope();
					}

					retval.Stop = input.LT(-1);
				}

			}

			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				// do for sure before leaving
				LeaveRule("multi_table_insert", 737);
			}
			DebugLocation(19967, 4);
			return retval;
		}
		// $ANTLR end "multi_table_insert"

		// $ANTLR start "multi_table_element"
		// Parsers/PLSQLALLV1Parser.g:18329:1: multi_table_element returns [PlSqlStatementLinksReturnValue multiTableElementStatement] : insert_into_clause ( values_clause )? ( error_logging_clause )? ;
		[Antlr.Runtime.GrammarRuleAttribute("multi_table_element")]
		private PLSQLALLV1Parser.multi_table_element_return multi_table_element() // throws RecognitionException [1]
		{   
			EnterRule("multi_table_element", 738);
		
			PLSQLALLV1Parser.multi_table_element_return retval = new PLSQLALLV1Parser.multi_table_element_return(this);
			retval.Start = input.LT(1);

			PLSQLALLV1Parser.insert_into_clause_return insert_into_clause89 = default(PLSQLALLV1Parser.insert_into_clause_return);

			PLSQLALLV1Parser.values_clause_return values_clause90 = default(PLSQLALLV1Parser.values_clause_return);
		
		    // Each element builds its own links object. The callers (multi_table_insert, the WHEN
		    // parts and the ELSE part) merge it into theirs.
		    retval.multiTableElementStatement = new PLSQLALLV1Parser.PlSqlStatementLinksReturnValue();

			try 
			{
				// PLSQLALLV1.g:18332:5: ( insert_into_clause ( values_clause )? ( error_logging_clause )? )
				// PLSQLALLV1.g:18332:7: insert_into_clause ( values_clause )? ( error_logging_clause )?
				{
					DebugLocation(18332, 7);
					PushFollow(Follow._insert_into_clause_in_multi_table_element38004);
					// The INTO clause gives the element's target table and its optional column
					// list.
					insert_into_clause89 = insert_into_clause();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) 
					{
					      AddInsertIntoClauseToStatement(ref retval.multiTableElementStatement, (insert_into_clause89 != null ? insert_into_clause89.insertIntoClauseStatement : null));
					}
					DebugLocation(18336, 7);
					// PLSQLALLV1.g:18336:7: ( values_clause )?
					int alt1590 = 2;
					try 
					{
					    DebugEnterSubRule(1590);
					    try
					    {
					    	DebugEnterDecision(1590);
					    	// VALUES is optional here. Without it, the element records only its
					    	// table and column links, for example INTO t2 (a, b) followed directly
					    	// by the next INTO or by the subquery.
					    	int LA1590_0 = input.LA(1);

					    	if ( (LA1590_0 == SQL92_RESERVED_VALUES) )
					    	{
					    	    alt1590 = 1;
					    	}
					    }
					    finally 
					    {
					        DebugExitDecision(1590);
					    }
					    switch (alt1590) 
					    {
					        case 1:
					            DebugEnterAlt(1);
					            // PLSQLALLV1.g:18336:7: values_clause
					            {
					            	DebugLocation(18336, 7);
					            	PushFollow(Follow._values_clause_in_multi_table_element38018);
					            	values_clause90 = values_clause();
					            	PopFollow();
					            	if (state.failed) return retval;
					            	if ( state.backtracking == 0 ) 
					            	{
					            	      // The values links are merged after the target table
					            	      // links of the same element.
					            	      AddValueClauseToStatement(ref retval.multiTableElementStatement, (values_clause90 != null ? values_clause90.valueClauseExpLinks : null));
					            	}

					            }
					            break;
					    
					    }
					}
					finally 
					{
					    DebugExitSubRule(1590);
					}
					DebugLocation(18339, 7);
					// PLSQLALLV1.g:18339:7: ( error_logging_clause )?
					int alt1591 = 2;
					try 
					{
					    DebugEnterSubRule(1591);
					    try
					    {
					    	DebugEnterDecision(1591);
					    	int LA1591_0 = input.LA(1);

					    	// As in single_table_insert, the logging clause is recognised by the
					    	// text "log", ignoring case.
					    	if ( (LA1591_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "log")) )
					    	{
					    	    alt1591 = 1;
					    	}
					    }
					    finally 
					    {
					        DebugExitDecision(1591);
					    }
					    switch (alt1591) 
					    {
					        case 1:
					            DebugEnterAlt(1);
					            // PLSQLALLV1.g:18339:7: error_logging_clause
					            {
					            	DebugLocation(18339, 7);
					            	PushFollow(Follow._error_logging_clause_in_multi_table_element38034);
					            	// This call only consumes the clause's tokens; it adds nothing
					            	// to the element's links.
					            	error_logging_clause();
					            	PopFollow();
					            	if (state.failed) return retval;

					            }
					            break;
					    
					    }
					}
					finally 
					{
					    DebugExitSubRule(1591);
					}

					retval.Stop = input.LT(-1);
				}

			}

			catch (RecognitionException re) 
			{
				// After recovery, the element returns the INTO and VALUES links merged before the
				// error.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				// do for sure before leaving
				LeaveRule("multi_table_element", 738);
			}
			DebugLocation(18342, 4);
			return retval;
		}
		// $ANTLR end "multi_table_element"

		// $ANTLR start "conditional_insert_clause"
		// Parsers/PLSQLALLV1Parser.g:18348:1: conditional_insert_clause returns [PlSqlStatementLinksReturnValue conditionalInsertClauseStatement] : ( all_key | first_key )? ( conditional_insert_when_part )+ ( conditional_insert_else_part )? ;
		[Antlr.Runtime.GrammarRuleAttribute("conditional_insert_clause")]
		private PLSQLALLV1Parser.conditional_insert_clause_return conditional_insert_clause() // throws RecognitionException [1]
		{   
			EnterRule("conditional_insert_clause", 739);
		
			PLSQLALLV1Parser.conditional_insert_clause_return retval = new PLSQLALLV1Parser.conditional_insert_clause_return(this);
			retval.Start = input.LT(1);

			PLSQLALLV1Parser.conditional_insert_when_part_return conditional_insert_when_part91 = default(PLSQLALLV1Parser.conditional_insert_when_part_return);

			PLSQLALLV1Parser.conditional_insert_else_part_return conditional_insert_else_part92 = default(PLSQLALLV1Parser.conditional_insert_else_part_return);
		
			
		    // Gathers the links of every WHEN part and of the ELSE part, in source order.
		    retval.conditionalInsertClauseStatement = new PLSQLALLV1Parser.PlSqlStatementLinksReturnValue();

			try 
			{
				// PLSQLALLV1.g:18352:5: ( ( all_key | first_key )? ( conditional_insert_when_part )+ ( conditional_insert_else_part )? )
				// PLSQLALLV1.g:18352:7: ( all_key | first_key )? ( conditional_insert_when_part )+ ( conditional_insert_else_part )?
				{
					DebugLocation(18352, 7);
					// PLSQLALLV1.g:18352:7: ( all_key | first_key )?
					int alt1592 = 3;
					try 
					{
					    DebugEnterSubRule(1592);
					    try
					    {
					    	DebugEnterDecision(1592);
					    	int LA1592_0 = input.LA(1);

					    	// ALL or FIRST only limit which tokens are accepted. Neither records
					    	// any links.
					    	if ( (LA1592_0 == SQL92_RESERVED_ALL) )
					    	{
					    	    alt1592 = 1;
					    	}
					    	else if ( (LA1592_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "first")) )
					    	{
					    	    alt1592 = 2;
					    	}
					    }
					    finally 
					    {
					        DebugExitDecision(1592);
					    }
					    switch (alt1592) 
					    {
					        case 1:
					            DebugEnterAlt(1);
					            // PLSQLALLV1.g:18352:8: all_key
					            {
					            	DebugLocation(18352, 8);
					            	PushFollow(Follow._all_key_in_conditional_insert_clause38065);
					            	all_key();
					            	PopFollow();
					            	if (state.failed) return retval;

					            }
					            break;
					        case 2:
					            DebugEnterAlt(2);
					            // PLSQLALLV1.g:18355:8: first_key
					            {
					            	DebugLocation(18355, 8);
					            	PushFollow(Follow._first_key_in_conditional_insert_clause38067);
					            	first_key();
					            	PopFollow();
					            	if (state.failed) return retval;

					            }
					            break;
					    
					    }
					}
					finally 
					{
					    DebugExitSubRule(1592);
					}
					DebugLocation(18358, 7);
					// PLSQLALLV1.g:18358:7: ( conditional_insert_when_part )+
					int cnt1593 = 0;
					try 
					{
					    DebugEnterSubRule(1593);
					    while (true)
					    {
					        int alt1593 = 2;
					        try
					        {
					        	DebugEnterDecision(1593);
					        	int LA1593_0 = input.LA(1);

					        	// Parts keep being read while the next token is WHEN. ELSE or the
					        	// start of the subquery ends the loop.
					        	if ( (LA1593_0 == SQL92_RESERVED_WHEN) )
					        	{
					        	    alt1593 = 1;
					        	}
					        }
					        finally 
					        {
					            DebugExitDecision(1593);
					        }

					        if (alt1593 == 1)
					        {
					            DebugEnterAlt(1);
					            // PLSQLALLV1.g:18358:8: conditional_insert_when_part
					            DebugLocation(18358, 8);
					            PushFollow(Follow._conditional_insert_when_part_in_conditional_insert_clause38084);
					            conditional_insert_when_part91 = conditional_insert_when_part();
					            PopFollow();
					            if (state.failed) return retval;
					            if ( state.backtracking == 0 ) 
					            {
					               // Each WHEN part arrives with its condition and element links
					               // and is merged in source order.
					               AddConditionalInsertWhenPartToStatement(ref retval.conditionalInsertClauseStatement, (conditional_insert_when_part91 != null ? conditional_insert_when_part91.conditionalInsertWhenPartStatement : null));
					            }
					        }
					        else
					        {
					            // With no WHEN part at all the rule fails. For example, INSERT
					            // FIRST INTO t ... reaches this rule through the FIRST lookahead,
					            // consumes FIRST, then sees INTO, so cnt1593 is 0.
					            if ( cnt1593 >= 1 ) break;

					            if (state.backtracking > 0) { state.failed = true; return retval; }
					            EarlyExitException eee1593 =
					                new EarlyExitException(1594, input);
					            DebugRecognitionException(eee1593);
					            throw eee1593;
					        }
					        cnt1593++;
					    }
					}
					finally 
					{
					    DebugExitSubRule(1593);
					}
					DebugLocation(18361, 7);
					// PLSQLALLV1.g:18361:7: ( conditional_insert_else_part )?
					int alt1594 = 2;
					try 
					{
					    DebugEnterSubRule(1594);
					    try
					    {
					    	DebugEnterDecision(1594);
					    	int LA1594_0 = input.LA(1);

					    	// At most one ELSE part is read, and only when ELSE comes right after
					    	// the last WHEN part.
					    	if ( (LA1594_0 == SQL92_RESERVED_ELSE) )
					    	{
					    	    alt1594 = 1;
					    	}
					    }
					    finally 
					    {
					        DebugExitDecision(1594);
					    }
					    switch (alt1594) 
					    {
					        case 1:
					            DebugEnterAlt(1);
					            // PLSQLALLV1.g:18361:7: conditional_insert_else_part
					            {
					            	DebugLocation(18361, 7);
					            	PushFollow(Follow._conditional_insert_else_part_in_conditional_insert_clause38105);
					            	conditional_insert_else_part92 = conditional_insert_else_part();
					            	PopFollow();
					            	if (state.failed) return retval;
					            	if ( state.backtracking == 0 ) 
					            	{
					            	   // The ELSE part's element links are merged after those of
					            	   // all WHEN parts.
					            	   AddConditionalInsertElsePartToStatement(ref retval.conditionalInsertClauseStatement, (conditional_insert_else_part92 != null ? conditional_insert_else_part92.conditionalInsertElsePartStatement : null));
					            	}

					            }
					            break;
					    
					    }
					}
					finally 
					{
					    DebugExitSubRule(1594);
					}

					retval.Stop = input.LT(-1);
				}

			}

			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				// do for sure before leaving
				LeaveRule("conditional_insert_clause", 739);
			}
			DebugLocation(18364, 4);
			return retval;
		}
		// $ANTLR end "conditional_insert_clause"

		// $ANTLR start "conditional_insert_when_part"
		// Parsers/PLSQLALLV1Parser.g:18366:1: conditional_insert_when_part returns [PlSqlStatementLinksReturnValue conditionalInsertWhenPartStatement] : when_key condition then_key ( multi_table_element )+ ;
		[Antlr.Runtime.GrammarRuleAttribute("conditional_insert_when_part")]
		private PLSQLALLV1Parser.conditional_insert_when_part_return conditional_insert_when_part() // throws RecognitionException [1]
		{   
			EnterRule("conditional_insert_when_part", 740);
		
			PLSQLALLV1Parser.conditional_insert_when_part_return retval = new PLSQLALLV1Parser.conditional_insert_when_part_return(this);
			retval.Start = input.LT(1);

			PLSQLALLV1Parser.condition_return condition95 = default(PLSQLALLV1Parser.condition_return);

			PLSQLALLV1Parser.multi_table_element_return multi_table_element96 = default(PLSQLALLV1Parser.multi_table_element_return);
		
		    // Holds the condition's links followed by those of each INTO element under this WHEN.
		    retval.conditionalInsertWhenPartStatement = new PLSQLALLV1Parser.PlSqlStatementLinksReturnValue();

			try 
			{
				// PLSQLALLV1.g:18370:5: ( when_key condition then_key ( multi_table_element )+ )
				// PLSQLALLV1.g:18370:7: when_key condition then_key ( multi_table_element )+
				{
					DebugLocation(18370, 7);
					PushFollow(Follow._when_key_in_conditional_insert_when_part38137);
					// WHEN is matched first as syntax; it records no links.
					when_key();
					PopFollow();
					if (state.failed) return retval;
					DebugLocation(18371, 7);
					PushFollow(Follow._condition_in_conditional_insert_when_part38150);
					condition95 = condition();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) 
					{
					      // The condition's links are merged before any element is parsed, so they
					      // stay recorded even if a later element fails.
					      AddConditionLinksToStatement(ref retval.conditionalInsertWhenPartStatement, (condition95 != null ? condition95.expLinks : null));
					}
					DebugLocation(18375, 7);
					PushFollow(Follow._then_key_in_conditional_insert_when_part38161);
					// THEN separates the condition from the element list and carries no links.
					then_key();
					PopFollow();
					if (state.failed) return retval;
					DebugLocation(18376, 7);
					// PLSQLALLV1.g:18376:7: ( multi_table_element )+
					int cnt1595 = 0;
					try 
					{
					    DebugEnterSubRule(1595);
					    while (true)
					    {
					        int alt1595 = 2;
					        try
					        {
					        	DebugEnterDecision(1595);
					        	int LA1595_0 = input.LA(1);

					        	// Elements are read while the next token is INTO. For example, in
					        	// WHEN c THEN INTO t1 INTO t2 WHEN d ..., two elements are read,
					        	// and the loop stops at the second WHEN and hands control back to
					        	// conditional_insert_clause's loop.
					        	if ( (LA1595_0 == SQL92_RESERVED_INTO) )
					        	{
					        	    alt1595 = 1;
					        	}
					        }
					        finally 
					        {
					            DebugExitDecision(1595);
					        }

					        if (alt1595 == 1)
					        {
					            DebugEnterAlt(1);
					            // PLSQLALLV1.g:18376:8: multi_table_element
					            DebugLocation(18376, 8);
					            PushFollow(Follow._multi_table_element_in_conditional_insert_when_part38175);
					            multi_table_element96 = multi_table_element();
					            PopFollow();
					            if (state.failed) return retval;
					            if ( state.backtracking == 0 ) 
					            {
					               AddMultiTableElementToStatement(ref retval.conditionalInsertWhenPartStatement, (multi_table_element96 != null ? multi_table_element96.multiTableElementStatement : null));
					            }
					        }
					        else
					        {
					            // A WHEN ... THEN with no INTO element after it fails this
					            // one-or-more loop.
					            if ( cnt1595 >= 1 ) break;

					            if (state.backtracking > 0) { state.failed = true; return retval; }
					            EarlyExitException eee1595 =
					                new EarlyExitException(1596, input);
					            DebugRecognitionException(eee1595);
					            throw eee1595;
					        }
					        cnt1595++;
					    }
					}
					finally 
					{
					    DebugExitSubRule(1595);
					}

					retval.Stop = input.LT(-1);
				}

			}

			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				// do for sure before leaving
				LeaveRule("conditional_insert_when_part", 740);
			}
			DebugLocation(18379, 4);
			return retval;
		}
		// $ANTLR end "conditional_insert_when_part"

		// $ANTLR start "conditional_insert_else_part"
		// Parsers/PLSQLALLV1Parser.g:18381:1: conditional_insert_else_part returns [PlSqlStatementLinksReturnValue conditionalInsertElsePartStatement] : else_key ( multi_table_element )+ ;
		[Antlr.Runtime.GrammarRuleAttribute("conditional_insert_else_part")]
		private PLSQLALLV1Parser.conditional_insert_else_part_return conditional_insert_else_part() // throws RecognitionException [1]
		{   
			EnterRule("conditional_insert_else_part", 741);
		
			PLSQLALLV1Parser.conditional_insert_else_part_return retval = new PLSQLALLV1Parser.conditional_insert_else_part_return(this);
			retval.Start = input.LT(1);

			PLSQLALLV1Parser.multi_table_element_return multi_table_element97 = default(PLSQLALLV1Parser.multi_table_element_return);
		
		    // Holds only element links, because ELSE has no condition.
		    retval.conditionalInsertElsePartStatement = new PLSQLALLV1Parser.PlSqlStatementLinksReturnValue();

			try 
			{
				// PLSQLALLV1.g:18385:5: ( else_key ( multi_table_element )+ )
				// PLSQLALLV1.g:18385:7: else_key ( multi_table_element )+
				{
					DebugLocation(18385, 7);
					PushFollow(Follow._else_key_in_conditional_insert_else_part38207);
					// ELSE was already seen by conditional_insert_clause's lookahead before this
					// rule was called.
					else_key();
					PopFollow();
					if (state.failed) return retval;
					DebugLocation(18386, 7);
					// PLSQLALLV1.g:18386:7: ( multi_table_element )+
					int cnt1596 = 0;
					try 
					{
					    DebugEnterSubRule(1596);
					    while (true)
					    {
					        int alt1596 = 2;
					        try
					        {
					        	DebugEnterDecision(1596);
					        	int LA1596_0 = input.LA(1);

					        	// Same INTO-driven loop as in the WHEN part: it ends at the first
					        	// token that is not INTO, normally the start of the subquery.
					        	if ( (LA1596_0 == SQL92_RESERVED_INTO) )
					        	{
					        	    alt1596 = 1;
					        	}
					        }
					        finally 
					        {
					            DebugExitDecision(1596);
					        }

					        if (alt1596 == 1)
					        {
					            DebugEnterAlt(1);
					            // PLSQLALLV1.g:18386:8: multi_table_element
					            DebugLocation(18386, 8);
					            PushFollow(Follow._multi_table_element_in_conditional_insert_else_part38220);
					            multi_table_element97 = multi_table_element();
					            PopFollow();
					            if (state.failed) return retval;
					            if ( state.backtracking == 0 ) 
					            {
					               // Each ELSE element's links are merged in source order.
					               AddMultiTableElementToStatement(ref retval.conditionalInsertElsePartStatement, (multi_table_element97 != null ? multi_table_element97.multiTableElementStatement : null));
					            }
					        }
					        else
					        {
					            // ELSE with no INTO element after it fails the rule.
					            if ( cnt1596 >= 1 ) break;

					            if (state.backtracking > 0) { state.failed = true; return retval; }
					            EarlyExitException eee1596 =
					                new EarlyExitException(1597, input);
					            DebugRecognitionException(eee1596);
					            throw eee1596;
					        }
					        cnt1596++;
					    }
					}
					finally 
					{
					    DebugExitSubRule(1596);
					}

					retval.Stop = input.LT(-1);
				}

			}

			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				// do for sure before leaving
				LeaveRule("conditional_insert_else_part", 741);
			}
			DebugLocation(18388, 4);
			return retval;
		}
		// $ANTLR end "conditional_insert_else_part"

		// $ANTLR start "insert_into_clause"
		// Parsers/PLSQLALLV1Parser.g:18391:1: insert_into_clause returns [PlSqlStatementLinksReturnValue insertIntoClauseStatement] : into_key general_table_ref ( LEFT_PAREN column_name (COMMA column_name )* RIGHT_PAREN )? ;
		[Antlr.Runtime.GrammarRuleAttribute("insert_into_clause")]
		private PLSQLALLV1Parser.insert_into_clause_return insert_into_clause() // throws RecognitionException [1]
		{   
			EnterRule("insert_into_clause", 742);
		
			PLSQLALLV1Parser.insert_into_clause_return retval = new PLSQLALLV1Parser.insert_into_clause_return(this);
			retval.Start = input.LT(1);

			PLSQLALLV1Parser.general_table_ref_return general_table_ref98 = default(PLSQLALLV1Parser.general_table_ref_return);

			// column_name returns a plain ParserRuleReturnScope<IToken>, which is passed straight
			// to AddColumnLinksToStatement. The first column uses column_name99 and the rest reuse
			// column_name100. Each result is merged before the next call overwrites the variable.
			ParserRuleReturnScope<IToken> column_name99 = default(ParserRuleReturnScope<IToken>);

			ParserRuleReturnScope<IToken> column_name100 = default(ParserRuleReturnScope<IToken>);

		    // Collects the target table's links and one column link per listed column.
		    retval.insertIntoClauseStatement = new PLSQLALLV1Parser.PlSqlStatementLinksReturnValue();

			try 
			{
				// PLSQLALLV1.g:18394:5: ( into_key general_table_ref ( LEFT_PAREN column_name (COMMA column_name )* RIGHT_PAREN )? )
				// PLSQLALLV1.g:18394:7: into_key general_table_ref ( LEFT_PAREN column_name (COMMA column_name )* RIGHT_PAREN )?
				{
					DebugLocation(18394, 7);
					PushFollow(Follow._into_key_in_insert_into_clause38252);
					into_key();
					PopFollow();
					if (state.failed) return retval;
					DebugLocation(18395, 8);
					PushFollow(Follow._general_table_ref_in_insert_into_clause38265);
					general_table_ref98 = general_table_ref();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) 
					{
					      // The table reference is merged at once, so it stays recorded even if
					      // the column list that follows is malformed.
					      AddTableSourceLinks(ref retval.insertIntoClauseStatement, (general_table_ref98 != null ? general_table_ref98.generalTableRef : null));
					}
					DebugLocation(18399, 7);
					// PLSQLALLV1.g:18399:7: ( LEFT_PAREN column_name (COMMA column_name )* RIGHT_PAREN )?
					int alt1598 = 2;
					try 
					{
					    DebugEnterSubRule(1598);
					    try
					    {
					    	DebugEnterDecision(1598);
					    	// A column list is taken only when LEFT_PAREN is followed by a token
					    	// from the set tested below: REGULAR_ID, several reserved words and
					    	// ranges, and a few numbered token types. Otherwise the parenthesis is
					    	// left unconsumed, and single_table_insert can then read it as the
					    	// opening of a subquery.
					    	int LA1598_0 = input.LA(1);

					    	if ( (LA1598_0 == LEFT_PAREN) )
					    	{
					    	    int LA1598_1 = input.LA(2);

					    	    if ( (LA1598_1 == 24 || LA1598_1 == 45 || (LA1598_1 >= PLSQL_NON_RESERVED_PIVOT && LA1598_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1598_1 == 79 || LA1598_1 == 81 || LA1598_1 == REGULAR_ID || LA1598_1 == 144 || (LA1598_1 >= SQL92_RESERVED_CURRENT && LA1598_1 <= SQL92_RESERVED_CURSOR) || LA1598_1 == SQL92_RESERVED_DELETE || (LA1598_1 >= SQL92_RESERVED_END && LA1598_1 <= SQL92_RESERVED_FETCH) || (LA1598_1 >= SQL92_RESERVED_PRIOR && LA1598_1 <= SQL92_RESERVED_PROCEDURE) || LA1598_1 == SQL92_RESERVED_SUBTYPE || LA1598_1 == SQL92_RESERVED_TRUE) )
					    	    {
					    	        alt1598 = 1;
					    	    }
					    	}
					    }
					    finally 
					    {
					        DebugExitDecision(1598);
					    }
					    switch (alt1598) 
					    {
					        case 1:
					            DebugEnterAlt(1);
					            // PLSQLALLV1.g:18399:8: LEFT_PAREN column_name (COMMA column_name )* RIGHT_PAREN
					            {
					            	DebugLocation(18399, 8);
					            	// Match consumes the expected token. Under backtracking a
					            	// mismatch sets state.failed instead, and the method returns
					            	// at once.
					            	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_insert_into_clause38278); if (state.failed) return retval;
					            	DebugLocation(18400, 8);
					            	PushFollow(Follow._column_name_in_insert_into_clause38284);
					            	column_name99 = column_name();
					            	PopFollow();
					            	if (state.failed) return retval;
					            	if ( state.backtracking == 0 ) 
					            	{
					            	   // The first column is required once the list is open, and
					            	   // it is merged before any of the following columns.
					            	   AddColumnLinksToStatement(ref retval.insertIntoClauseStatement, column_name99);
					            	}
					            	DebugLocation(18402, 21);
					            	// PLSQLALLV1.g:18402:21: (COMMA column_name )*
					            	try 
					            	{
					            	    DebugEnterSubRule(1597);
					            	    while (true)
					            	    {
					            	        int alt1597 = 2;
					            	        try 
					            	        {
					            	            DebugEnterDecision(1597);
					            	            int LA1597_0 = input.LA(1);

					            	            // A COMMA means another column follows. Any other
					            	            // token ends the loop, and a RIGHT_PAREN is then
					            	            // expected.
					            	            if ( (LA1597_0 == COMMA) )
					            	            {
					            	                alt1597 = 1;
					            	            }


					            	        }
					            	        finally 
					            	        {
					            	            DebugExitDecision(1597);
					            	        }

					            	        if (alt1597 != 1)
					            	        {
					            	            break;
					            	        }

					            	        DebugEnterAlt(1);
					            	        // PLSQLALLV1.g:18402:22: COMMA column_name
					            	        DebugLocation(18402, 22);
					            	        Match(input,COMMA,Follow._COMMA_in_insert_into_clause38288); if (state.failed) return retval;
					            	        DebugLocation(18403, 24);
					            	        PushFollow(Follow._column_name_in_insert_into_clause38293);
					            	        column_name100 = column_name();
					            	        PopFollow();
					            	        if (state.failed) return retval;
					            	        if ( state.backtracking == 0 ) 
					            	        {
					            	           // For example, with (a, b, c): a is merged through
					            	           // column_name99, then two rounds of this loop merge
					            	           // b and c, giving three column merges in all.
					            	           AddColumnLinksToStatement(ref retval.insertIntoClauseStatement, column_name100);
					            	        }
					            	    }

					            	}
					            	finally 
					            	{
					            	    DebugExitSubRule(1597);
					            	}

					            	DebugLocation(18405, 8);
					            	// The closing parenthesis ends the list. A missing one is
					            	// handled by Match and, when not backtracking, by the recovery
					            	// in the catch below.
					            	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_insert_into_clause38299); if (state.failed) return retval;

					            }
					            break;
					    
					    }
					}
					finally 
					{
					    DebugExitSubRule(1598);
					}

					retval.Stop = input.LT(-1);
				}

			}

			catch (RecognitionException re) 
			{
				// The links already merged, namely the table and any columns read before the
				// error, stay in retval after recovery.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				// do for sure before leaving
				LeaveRule("insert_into_clause", 742);
			}
			return retval;
		}
		// $ANTLR end "insert_into_clause"
    }

}
