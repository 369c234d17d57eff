/*
 * Recognizes the hierarchical query clause (CONNECT BY with optional NOCYCLE and START WITH, in
 * either order) and the GROUP BY / HAVING clause with ROLLUP, CUBE and GROUPING SETS groupings,
 * and returns the column and expression references each one uses. Every rule follows one pattern:
 * record its first token, look ahead to choose an alternative, call the sub-rules in order, and
 * fold their PlSqlExpressionDetails into its own return object. The first result is assigned and
 * later ones go to MergePlSqlExpressionDetails. group_by_clause calls group_by_elements, which
 * fans out to grouping_sets_clause or rollup_cube_clause, and both call grouping_sets_elements,
 * which can call rollup_cube_clause again, so nesting recurses.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.Common;


namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser
{
		#region hierarchical_query_clause
	// grammar/PLSQLALLV1.g:41655:1: hierarchical_query_clause returns [PlSqlExpressionDetails expLinks] : ( connect_key by_key ( nocycle_key )? c= condition (st= start_part )? | st= start_part connect_key by_key ( nocycle_key )? c= condition );
	[GrammarRule("hierarchical_query_clause")]
	private PLSQLALLV1Parser.hierarchical_query_clause_return hierarchical_query_clause()
	{
		// EnterRule here and LeaveRule in the finally block bracket the whole rule. LeaveRule
		// therefore runs even when a RecognitionException is caught or an early return fires on
		// state.failed.
		EnterRule("hierarchical_query_clause", 790);
		PLSQLALLV1Parser.hierarchical_query_clause_return retval = new PLSQLALLV1Parser.hierarchical_query_clause_return(this);
		// Start records the first token of the clause. Together with Stop, which is set after a
		// successful match, it gives the token span the clause covers.
		retval.Start = input.LT(1);
		PLSQLALLV1Parser.condition_return c = default; PLSQLALLV1Parser.start_part_return st = default; 
        // A fresh details object is created up front, so the return value is non-null even if
        // parsing stops before any condition is reached. Outside backtracking, each alternative
        // later replaces it with the first sub-result it parses.
        retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
		try 
    	{
    	    	// grammar/PLSQLALLV1.g:41650:2: ( connect_key by_key ( nocycle_key )? c= condition (st= start_part )? | st= start_part connect_key by_key ( nocycle_key )? c= condition )
    		int alt1059 = 2;
    		try 
    		{
    		    // The clause may begin with either keyword. CONNECT selects the CONNECT BY ...
    		    // START WITH order, and START selects the reversed START WITH ... CONNECT BY
    		    // order. Only the first token is inspected, so no speculative parse is needed to
    		    // choose.
    		    int LA1059_0 = input.LA(1);

    		    if ( (LA1059_0 == SQL92_RESERVED_CONNECT) )
    		    {
    		        alt1059 = 1;
    		    }
    		    else if ( (LA1059_0 == PLSQL_RESERVED_START) )
    		    {
    		        alt1059 = 2;
    		    }
    		    else 
    		    {
    		        // While a syntactic predicate is being tried (backtracking above zero),
    		        // failure is signalled through state.failed instead of an exception, so the
    		        // enclosing trial can give up quietly. Outside backtracking the
    		        // NoViableAltException is thrown and handled by the catch at the end of the
    		        // rule.
    		        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    		        NoViableAltException nvae_d1059s0 =
    		            new NoViableAltException("", 1733, 0, input);

    		        throw nvae_d1059s0;
    		    }
    		}
    		finally 
    		{
            }
    		switch (alt1059) 
    		{
    		    case 1 :
    		        // grammar/PLSQLALLV1.g:41651:3: connect_key by_key ( nocycle_key )? c= condition (st= start_part )?
    		        {
    		        	// Each sub-rule call pushes its follow set before the call and pops it
    		        	// afterwards with _fsp--, keeping the follow stack balanced for error
    		        	// recovery. The state.failed check after every call sends a failed
    		        	// speculative match straight back to the caller.
    		        	PushFollow(Follow._connect_key_in_hierarchical_query_clause43371);
    		        	connect_key();
    		        	state._fsp--;
    		        	if (state.failed) return retval;
    		        	PushFollow(Follow._by_key_in_hierarchical_query_clause43373);
    		        	by_key();
    		        	state._fsp--;
    		        	if (state.failed) return retval;
    		        	// grammar/PLSQLALLV1.g:41652:3: ( nocycle_key )?
    		        	int alt1008 = 2;
    		        	try 
    		        	{
    		        	    int LA1008_0 = input.LA(1);

    		        	    // NOCYCLE has no token type of its own here; it arrives as REGULAR_ID
    		        	    // and is recognised by a case-insensitive comparison of the current
    		        	    // token's text. Any other identifier in this position is left for
    		        	    // condition to consume.
    		        	    if ( (LA1008_0 == REGULAR_ID) )
    		        	    {
    		        	        int LA1008_1 = input.LA(2);

    		        	        if ( (Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(),"nocycle")) )
    		        	        {
    		        	            alt1008 = 1;
    		        	        }
    		        	    }
    		        	}
    		        	finally 
    		        	{
                        }
    		        	switch (alt1008) 
    		        	{
    		        	    case 1 :
    		        	        // grammar/PLSQLALLV1.g:0:0: nocycle_key
    		        	        {
    		        	        	PushFollow(Follow._nocycle_key_in_hierarchical_query_clause43375);
    		        	        	nocycle_key();
    		        	        	state._fsp--;
    		        	        	if (state.failed) return retval;

    		        	        }
    		        	        break;

    		        	}

    		        	// The condition is mandatory in both alternatives. Without it the rule
    		        	// fails even when CONNECT BY and NOCYCLE matched.
    		        	PushFollow(Follow._condition_in_hierarchical_query_clause43389);
    		        	c = condition();
    		        	state._fsp--;
    		        	if (state.failed) return retval;
    		        	// The condition's links are assigned, not merged, because they are the
    		        	// first references this alternative collects. Assigning makes them the
    		        	// base value that an optional START WITH part is merged into. Example:
    		        	// CONNECT BY PRIOR id = parent_id stores the links of that whole condition
    		        	// here.
    		        	if ( (state.backtracking == 0) )
    		        	{((PLSQLALLV1Parser.hierarchical_query_clause_return)retval).expLinks = (PlSqlExpressionDetails)(object)((c != null) ? ((PLSQLALLV1Parser.condition_return)c).expLinks : default(PlSqlExpressionDetails));}
    		        	// grammar/PLSQLALLV1.g:41654:3: (st= start_part )?
    		        	int alt1009 = 2;
    		        	try 
    		        	{
    		        	    int LA1009_0 = input.LA(1);

    		        	    // START WITH is optional after the condition and is taken only when
    		        	    // the next token is START. Otherwise the clause ends here and the
    		        	    // following token is left to the caller.
    		        	    if ( (LA1009_0 == PLSQL_RESERVED_START) )
    		        	    {
    		        	        alt1009 = 1;
    		        	    }
    		        	}
    		        	finally 
    		        	{
                        }
    		        	switch (alt1009) 
    		        	{
    		        	    case 1 :
    		        	        // grammar/PLSQLALLV1.g:0:0: st= start_part
    		        	        {
    		        	        	PushFollow(Follow._start_part_in_hierarchical_query_clause43403);
    		        	        	st = start_part();
    		        	        	state._fsp--;
    		        	        	if (state.failed) return retval;
    		        	        	// The START WITH links are passed by reference together with
    		        	        	// the accumulated CONNECT BY links, so
    		        	        	// MergePlSqlExpressionDetails may update or replace
    		        	        	// retval.expLinks. Example: CONNECT BY PRIOR id = mgr START
    		        	        	// WITH mgr IS NULL ends with the CONNECT BY condition as the
    		        	        	// base and the START WITH condition merged into it.
    		        	        	if ( (state.backtracking == 0) )
    		        	        	{MergePlSqlExpressionDetails(ref ((PLSQLALLV1Parser.hierarchical_query_clause_return)retval).expLinks, (PlSqlExpressionDetails)(object)((st != null) ? ((PLSQLALLV1Parser.start_part_return)st).expLinks : default(PlSqlExpressionDetails)));}

    		        	        }
    		        	        break;

    		        	}


    		        }
    		        break;
    		    case 2 :
    		        // grammar/PLSQLALLV1.g:41656:5: st= start_part connect_key by_key ( nocycle_key )? c= condition
    		        {
    		        	// In this alternative the START WITH part comes first, so its links become
    		        	// the base value. The CONNECT BY condition is merged afterwards, the
    		        	// mirror image of alternative 1.
    		        	PushFollow(Follow._start_part_in_hierarchical_query_clause43422);
    		        	st = start_part();
    		        	state._fsp--;
    		        	if (state.failed) return retval;
    		        	// This is an assignment because nothing has been collected yet in this
    		        	// alternative. It replaces the empty object created on entry.
    		        	if ( (state.backtracking == 0) )
    		        	{((PLSQLALLV1Parser.hierarchical_query_clause_return)retval).expLinks = (PlSqlExpressionDetails)(object)((st != null) ? ((PLSQLALLV1Parser.start_part_return)st).expLinks : default(PlSqlExpressionDetails));}
    		        	PushFollow(Follow._connect_key_in_hierarchical_query_clause43432);
    		        	connect_key();
    		        	state._fsp--;
    		        	if (state.failed) return retval;
    		        	PushFollow(Follow._by_key_in_hierarchical_query_clause43434);
    		        	by_key();
    		        	state._fsp--;
    		        	if (state.failed) return retval;
    		        	// grammar/PLSQLALLV1.g:41659:3: ( nocycle_key )?
    		        	int alt1010 = 2;
    		        	try 
    		        	{
    		        	    int LA1010_0 = input.LA(1);

    		        	    // This is the same case-insensitive NOCYCLE text check as in
    		        	    // alternative 1, applied after START WITH ... CONNECT BY.
    		        	    if ( (LA1010_0 == REGULAR_ID) )
    		        	    {
    		        	        int LA1010_1 = input.LA(2);

    		        	        if ( (Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(),"nocycle")) )
    		        	        {
    		        	            alt1010 = 1;
    		        	        }
    		        	    }
    		        	}
    		        	finally 
    		        	{
                        }
    		        	switch (alt1010) 
    		        	{
    		        	    case 1 :
    		        	        // grammar/PLSQLALLV1.g:0:0: nocycle_key
    		        	        {
    		        	        	PushFollow(Follow._nocycle_key_in_hierarchical_query_clause43436);
    		        	        	nocycle_key();
    		        	        	state._fsp--;
    		        	        	if (state.failed) return retval;

    		        	        }
    		        	        break;

    		        	}

    		        	PushFollow(Follow._condition_in_hierarchical_query_clause43449);
    		        	c = condition();
    		        	state._fsp--;
    		        	if (state.failed) return retval;
    		        	// Merging rather than assigning keeps the START WITH links already stored;
    		        	// an assignment here would drop them.
    		        	if ( (state.backtracking == 0) )
    		        	{MergePlSqlExpressionDetails(ref ((PLSQLALLV1Parser.hierarchical_query_clause_return)retval).expLinks, (PlSqlExpressionDetails)(object)((c != null) ? ((PLSQLALLV1Parser.condition_return)c).expLinks : default(PlSqlExpressionDetails)));}

    		        }
    		        break;

    		}
    		// Stop is the last token consumed (LT(-1)). It is set only on the normal path and is
    		// not set when a RecognitionException is caught.
    		retval.Stop = input.LT(-1);

    	}
		catch (RecognitionException re) 
    	{
    		// ReportError and Recover are the ANTLR error hooks. The error is reported and input
    		// is skipped to resynchronise. The partially filled retval is still returned, so it
    		// may hold links only from the parts parsed before the error.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("hierarchical_query_clause", 790);
            
        }
        // retval is returned on every path, including the early state.failed returns. The callers
        // in this class therefore test state.failed before using its links.
        return retval;
    }

	// $ANTLR end "hierarchical_query_clause"
	#endregion


	#region start_part
	// grammar/PLSQLALLV1.g:41666:1: start_part returns [PlSqlExpressionDetails expLinks] : start_key with_key c= condition ;
	[GrammarRule("start_part")]
	private PLSQLALLV1Parser.start_part_return start_part()
	{
		// Parses START WITH followed by one condition and returns that condition's links. Both
		// alternatives of hierarchical_query_clause call it, once after and once before CONNECT
		// BY.
		EnterRule("start_part", 791);
		PLSQLALLV1Parser.start_part_return retval = new PLSQLALLV1Parser.start_part_return(this);
		retval.Start = input.LT(1);
		PLSQLALLV1Parser.condition_return c = default; 
        // As in hierarchical_query_clause, an empty object is set first so the result is non-null
        // if parsing stops early; the condition's links replace it on success.
        retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
		try 
    	{
    	    	// grammar/PLSQLALLV1.g:41671:2: ( start_key with_key c= condition )
    		// grammar/PLSQLALLV1.g:41672:3: start_key with_key c= condition
    		{
    			// start_key and with_key are called without a lookahead test. The shown callers
    			// enter this rule only after seeing a START token, and a mismatch in either
    			// keyword becomes a recognition error.
    			PushFollow(Follow._start_key_in_start_part43479);
    			start_key();
    			state._fsp--;
    			if (state.failed) return retval;
    			PushFollow(Follow._with_key_in_start_part43481);
    			with_key();
    			state._fsp--;
    			if (state.failed) return retval;
    			PushFollow(Follow._condition_in_start_part43487);
    			c = condition();
    			state._fsp--;
    			if (state.failed) return retval;
    			// Outside backtracking, the condition's links become this rule's result outright.
    			// If c were null, the conditional expression would yield null.
    			if ( (state.backtracking == 0) )
    			{((PLSQLALLV1Parser.start_part_return)retval).expLinks = (PlSqlExpressionDetails)(object)((c != null) ? ((PLSQLALLV1Parser.condition_return)c).expLinks : default(PlSqlExpressionDetails));}

    		}

    		retval.Stop = input.LT(-1);

    	}
		catch (RecognitionException re) 
    	{
    		// After an error the return object still carries the empty details set on entry,
    		// unless the condition action already ran.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("start_part", 791);
            
        }
        return retval;
    }

	// $ANTLR end "start_part"
	#endregion


	#region group_by_clause
	// grammar/PLSQLALLV1.g:41678:1: group_by_clause returns [PlSqlExpressionDetails groupByClause] : ( group_key by_key fg= group_by_elements ( COMMA sec= group_by_elements )* ( hav= having_clause )? | hav= having_clause ( group_key by_key fir= group_by_elements ( COMMA sexc= group_by_elements )* )? );
	[GrammarRule("group_by_clause")]
	private PLSQLALLV1Parser.group_by_clause_return group_by_clause()
	{
		// Parses GROUP BY and HAVING in either order and returns the combined links of every
		// grouping element and the HAVING condition in the single groupByClause field.
		EnterRule("group_by_clause", 792);
		PLSQLALLV1Parser.group_by_clause_return retval = new PLSQLALLV1Parser.group_by_clause_return(this);
		retval.Start = input.LT(1);
		// fg and sec belong to the GROUP BY ... HAVING order, fir and sexc to the HAVING ... GROUP
		// BY order, and hav is used by both.
		PLSQLALLV1Parser.group_by_elements_return fg = default; PLSQLALLV1Parser.group_by_elements_return sec = default; PLSQLALLV1Parser.having_clause_return hav = default; PLSQLALLV1Parser.group_by_elements_return fir = default; PLSQLALLV1Parser.group_by_elements_return sexc = default; 
		try 
    	{
    	    	// grammar/PLSQLALLV1.g:41679:2: ( group_key by_key fg= group_by_elements ( COMMA sec= group_by_elements )* ( hav= having_clause )? | hav= having_clause ( group_key by_key fir= group_by_elements ( COMMA sexc= group_by_elements )* )? )
    		int alt1014 = 2;
    		try 
    		{
    		    int LA1014_0 = input.LA(1);

    		    // Both alternatives are guarded by syntactic predicates. The first token must be
    		    // GROUP or HAVING, and EvaluatePredicate then runs a speculative parse of the
    		    // matching fragment with backtracking raised, rewinding the input afterwards. An
    		    // alternative is chosen only if its trial succeeds. Otherwise the next test, or
    		    // the no-viable-alternative path, runs.
    		    if ( (LA1014_0 == SQL92_RESERVED_GROUP) && (EvaluatePredicate(synpred311_PLSQLALLV1_fragment)))
    		    {
    		        alt1014 = 1;
    		    }
    		    else if ( (LA1014_0 == SQL92_RESERVED_HAVING) && (EvaluatePredicate(synpred313_PLSQLALLV1_fragment)))
    		    {
    		        alt1014 = 2;
    		    }
    		    else 
    		    {
    		        // Reached when neither keyword is present or neither trial succeeded. Inside a
    		        // trial this sets state.failed; otherwise it throws to the catch below.
    		        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    		        NoViableAltException nvae_d1014s0 =
    		            new NoViableAltException("", 1738, 0, input);

    		        throw nvae_d1014s0;
    		    }
    		}
    		finally 
    		{
            }
    		switch (alt1014) 
    		{
    		    case 1 :
    		        // grammar/PLSQLALLV1.g:41680:2: group_key by_key fg= group_by_elements ( COMMA sec= group_by_elements )* ( hav= having_clause )?
    		        {
    		        	PushFollow(Follow._group_key_in_group_by_clause43530);
    		        	group_key();
    		        	state._fsp--;
    		        	if (state.failed) return retval;
    		        	PushFollow(Follow._by_key_in_group_by_clause43532);
    		        	by_key();
    		        	state._fsp--;
    		        	if (state.failed) return retval;
    		        	PushFollow(Follow._group_by_elements_in_group_by_clause43545);
    		        	fg = group_by_elements();
    		        	state._fsp--;
    		        	if (state.failed) return retval;
    		        	// The first grouping element's column links become the base result, and
    		        	// later elements and any HAVING condition are merged into it. Example:
    		        	// GROUP BY dept, ROLLUP(job, mgr) HAVING COUNT(*) > 1 assigns dept's links
    		        	// here, merges the ROLLUP element's links in the loop, and merges the
    		        	// HAVING links last.
    		        	if ( (state.backtracking == 0) )
    		        	{
    		        	  ((PLSQLALLV1Parser.group_by_clause_return)retval).groupByClause = (PlSqlExpressionDetails)(object)((fg != null) ? ((PLSQLALLV1Parser.group_by_elements_return)fg).colLinks : default(PlSqlExpressionDetails));
    		        	  
    		        	}
    		        	// grammar/PLSQLALLV1.g:41684:3: ( COMMA sec= group_by_elements )*
    		        	try 
    		        	{
    		        	    // The comma loop continues only when the next token is COMMA and
    		        	    // synpred312 confirms that a further group_by_elements can be parsed
    		        	    // after it. If that trial fails, the comma is not consumed; it is left
    		        	    // for the enclosing rule and the list ends.
    		        	    while (true)
    		        	    {
    		        	        int alt1012 = 2;
    		        	        try 
    		        	        {
    		        	            int LA1012_0 = input.LA(1);

    		        	            if ( (LA1012_0 == COMMA) )
    		        	            {
    		        	                int LA1012_2 = input.LA(2);

    		        	                if ( (EvaluatePredicate(synpred312_PLSQLALLV1_fragment)) )
    		        	                {
    		        	                    alt1012 = 1;
    		        	                }


    		        	            }


    		        	        }
    		        	        finally 
    		        	        {
                                }
    		        	        // When no further element is found, control falls to the break
    		        	        // below and leaves the loop. The continue in case 1 returns to the
    		        	        // comma lookahead for the next element.
    		        	        switch ( alt1012 ) 
    		        		    {
    		        			case 1 :
    		        			    // grammar/PLSQLALLV1.g:41685:8: COMMA sec= group_by_elements
    		        			    {
    		        			    	Match(input,COMMA,Follow._COMMA_in_group_by_clause43569); if (state.failed) return retval;
    		        			    	PushFollow(Follow._group_by_elements_in_group_by_clause43575);
    		        			    	sec = group_by_elements();
    		        			    	state._fsp--;
    		        			    	if (state.failed) return retval;
    		        			    	if ( (state.backtracking == 0) )
    		        			    	{MergePlSqlExpressionDetails(ref ((PLSQLALLV1Parser.group_by_clause_return)retval).groupByClause, (PlSqlExpressionDetails)(object)((sec != null) ? ((PLSQLALLV1Parser.group_by_elements_return)sec).colLinks : default(PlSqlExpressionDetails)));}

    		        			    }
    		        			    continue;
    		        	        }
    		        	        break;
    		        	    }
    		        	}
    		        	finally 
    		        	{
                        }

    		        	// grammar/PLSQLALLV1.g:41690:3: ( hav= having_clause )?
    		        	int alt1013 = 2;
    		        	try 
    		        	{
    		        	    int LA1013_0 = input.LA(1);

    		        	    // HAVING after GROUP BY is optional and needs only a one-token check.
    		        	    // A HAVING token here always starts the having clause.
    		        	    if ( (LA1013_0 == SQL92_RESERVED_HAVING) )
    		        	    {
    		        	        alt1013 = 1;
    		        	    }
    		        	}
    		        	finally 
    		        	{
                        }
    		        	switch (alt1013) 
    		        	{
    		        	    case 1 :
    		        	        // grammar/PLSQLALLV1.g:41691:7: hav= having_clause
    		        	        {
    		        	        	PushFollow(Follow._having_clause_in_group_by_clause43598);
    		        	        	hav = having_clause();
    		        	        	state._fsp--;
    		        	        	if (state.failed) return retval;
    		        	        	// The HAVING condition's links are merged into the GROUP BY
    		        	        	// links, so the single groupByClause result carries references
    		        	        	// from both clauses.
    		        	        	if ( (state.backtracking == 0) )
    		        	        	{MergePlSqlExpressionDetails(ref ((PLSQLALLV1Parser.group_by_clause_return)retval).groupByClause, (PlSqlExpressionDetails)(object)((hav != null) ? ((PLSQLALLV1Parser.having_clause_return)hav).havingClause : default(PlSqlExpressionDetails)));}

    		        	        }
    		        	        break;

    		        	}


    		        }
    		        break;
    		    case 2 :
    		        // grammar/PLSQLALLV1.g:41694:5: hav= having_clause ( group_key by_key fir= group_by_elements ( COMMA sexc= group_by_elements )* )?
    		        {
    		        	// This alternative accepts HAVING written before GROUP BY. Here the HAVING
    		        	// links form the base and each grouping element is merged into them. If no
    		        	// GROUP BY follows, the result holds only the HAVING references.
    		        	PushFollow(Follow._having_clause_in_group_by_clause43631);
    		        	hav = having_clause();
    		        	state._fsp--;
    		        	if (state.failed) return retval;
    		        	if ( (state.backtracking == 0) )
    		        	{((PLSQLALLV1Parser.group_by_clause_return)retval).groupByClause = (PlSqlExpressionDetails)(object)((hav != null) ? ((PLSQLALLV1Parser.having_clause_return)hav).havingClause : default(PlSqlExpressionDetails));}
    		        	// grammar/PLSQLALLV1.g:41696:3: ( group_key by_key fir= group_by_elements ( COMMA sexc= group_by_elements )* )?
    		        	int alt1016 = 2;
    		        	try 
    		        	{
    		        	    int LA1016_0 = input.LA(1);

    		        	    // The trailing GROUP BY part is optional and is chosen on the GROUP
    		        	    // token alone, without a predicate.
    		        	    if ( (LA1016_0 == SQL92_RESERVED_GROUP) )
    		        	    {
    		        	        alt1016 = 1;
    		        	    }
    		        	}
    		        	finally 
    		        	{
                        }
    		        	switch (alt1016) 
    		        	{
    		        	    case 1 :
    		        	        // grammar/PLSQLALLV1.g:41697:11: group_key by_key fir= group_by_elements ( COMMA sexc= group_by_elements )*
    		        	        {
    		        	        	PushFollow(Follow._group_key_in_group_by_clause43648);
    		        	        	group_key();
    		        	        	state._fsp--;
    		        	        	if (state.failed) return retval;
    		        	        	PushFollow(Follow._by_key_in_group_by_clause43650);
    		        	        	by_key();
    		        	        	state._fsp--;
    		        	        	if (state.failed) return retval;
    		        	        	PushFollow(Follow._group_by_elements_in_group_by_clause43656);
    		        	        	fir = group_by_elements();
    		        	        	state._fsp--;
    		        	        	if (state.failed) return retval;
    		        	        	// This is a merge, not an assignment, so the HAVING links
    		        	        	// already stored are kept.
    		        	        	if ( (state.backtracking == 0) )
    		        	        	{MergePlSqlExpressionDetails(ref ((PLSQLALLV1Parser.group_by_clause_return)retval).groupByClause, (PlSqlExpressionDetails)(object)((fir != null) ? ((PLSQLALLV1Parser.group_by_elements_return)fir).colLinks : default(PlSqlExpressionDetails)));}
    		        	        	// grammar/PLSQLALLV1.g:41701:5: ( COMMA sexc= group_by_elements )*
    		        	        	try 
    		        	        	{
    		        	        	    while (true)
    		        	        	    {
    		        	        	        int alt1015 = 2;
    		        	        	        try 
    		        	        	        {
    		        	        	            int LA1015_0 = input.LA(1);

    		        	        	            if ( (LA1015_0 == COMMA) )
    		        	        	            {
    		        	        	                int LA1015_2 = input.LA(2);

    		        	        	                // This is the same predicate-guarded comma loop as
    		        	        	                // in alternative 1, using synpred314. A comma that
    		        	        	                // does not start another grouping element ends the
    		        	        	                // list without being consumed.
    		        	        	                if ( (EvaluatePredicate(synpred314_PLSQLALLV1_fragment)) )
    		        	        	                {
    		        	        	                    alt1015 = 1;
    		        	        	                }


    		        	        	            }


    		        	        	        }
    		        	        	        finally 
    		        	        	        {
                        	                }
    		        	        	        switch ( alt1015 ) 
    		        	        	    {
    		        	        		case 1 :
    		        	        		    // grammar/PLSQLALLV1.g:41702:9: COMMA sexc= group_by_elements
    		        	        		    {
    		        	        		    	Match(input,COMMA,Follow._COMMA_in_group_by_clause43681); if (state.failed) return retval;
    		        	        		    	PushFollow(Follow._group_by_elements_in_group_by_clause43687);
    		        	        		    	sexc = group_by_elements();
    		        	        		    	state._fsp--;
    		        	        		    	if (state.failed) return retval;
    		        	        		    	if ( (state.backtracking == 0) )
    		        	        		    	{MergePlSqlExpressionDetails(ref ((PLSQLALLV1Parser.group_by_clause_return)retval).groupByClause, (PlSqlExpressionDetails)(object)((sexc != null) ? ((PLSQLALLV1Parser.group_by_elements_return)sexc).colLinks : default(PlSqlExpressionDetails)));}

    		        	        		    }
    		        	        		    continue;
    		        	        	    }
    		        	        	    break;
    		        	        	}
    		        	        	}
    		        	        	finally 
    		        	        	{
                        	        }


    		        	        }
    		        	        break;

    		        	}


    		        }
    		        break;

    		}
    		// Stop is recorded only on the normal path. After a caught error the rule still
    		// returns retval with whatever links were gathered so far.
    		retval.Stop = input.LT(-1);

    	}
		catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("group_by_clause", 792);
            
        }
        return retval;
    }

	// $ANTLR end "group_by_clause"
	#endregion


	#region group_by_elements
	// grammar/PLSQLALLV1.g:41713:1: group_by_elements returns [PlSqlExpressionDetails colLinks] : ( grouping_sets_clause | rollup_cube_clause | expression );
	[GrammarRule("group_by_elements")]
	private PLSQLALLV1Parser.group_by_elements_return group_by_elements()
	{
		// Classifies one GROUP BY item as a GROUPING SETS clause, a ROLLUP/CUBE clause or a plain
		// expression, and returns that item's links in colLinks.
		EnterRule("group_by_elements", 793);
		PLSQLALLV1Parser.group_by_elements_return retval = new PLSQLALLV1Parser.group_by_elements_return(this);
		retval.Start = input.LT(1);
		PLSQLALLV1Parser.grouping_sets_clause_return grouping_sets_clause50 = default; PLSQLALLV1Parser.rollup_cube_clause_return rollup_cube_clause51 = default; PLSQLALLV1Parser.expression_return expression52 = default; 
		try 
    	{
    	    	// grammar/PLSQLALLV1.g:41714:3: ( grouping_sets_clause | rollup_cube_clause | expression )
    		int alt1018 = 3;
    		try 
    		{
    		    switch ( input.LA(1) ) 
    		    {
    		    // An identifier is classified by its text alone, compared case-insensitively.
    		    // grouping selects alternative 1, cube or rollup selects alternative 2, and any
    		    // other identifier is parsed as an expression. Example: Rollup(a) picks
    		    // alternative 2 and salary picks alternative 3.
    		    case REGULAR_ID:
    		    	{
    		        int LA1018_1 = input.LA(2);

    		        if ( (Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(),"grouping")) )
    		        {
    		            alt1018 = 1;
    		        }
    		        else if ( (Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(),"cube") || Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(),"rollup")) )
    		        {
    		            alt1018 = 2;
    		        }
    		        else 
    		        {
    		            alt1018 = 3;
    		        }
    		        }
    		        break;
    		    // These token types can only start an expression here, so they go straight to
    		    // alternative 3 without a text check. LEFT_PAREN is among them, so a parenthesised
    		    // item directly under GROUP BY is handed to expression rather than
    		    // expression_list.
    		    case LEFT_PAREN:
    		    case SQL92_RESERVED_CURRENT:
    		    case SQL92_RESERVED_DATE:
    		    case SQL92_RESERVED_DEFAULT:
    		    case SQL92_RESERVED_DELETE:
    		    case SQL92_RESERVED_DISTINCT:
    		    case SQL92_RESERVED_END:
    		    case 159:
    		    case 160:
    		    case 161:
    		    case SQL92_RESERVED_FETCH:
    		    case SQL92_RESERVED_NOT:
    		    case SQL92_RESERVED_NULL:
    		    case SQL92_RESERVED_PRIOR:
    		    case SQL92_RESERVED_PROCEDURE:
    		    case 6:
    		    case 12:
    		    case 16:
    		    case 18:
    		    case 20:
    		    case 24:
    		    case 33:
    		    case 45:
    		    case 55:
    		    case 59:
    		    case 67:
    		    case PLSQL_NON_RESERVED_PIVOT:
    		    case PLSQL_NON_RESERVED_UNPIVOT:
    		    case 79:
    		    case 81:
    		    case 93:
    		    case 104:
    		    case 135:
    		    case 138:
    		    case 144:
    		    case 149:
    		    case 191:
    		    case 196:
    		    case 198:
    		    case UNSIGNED_INTEGER:
    		    	{
    		        alt1018 = 3;
    		        }
    		        break;
    		    	// No other token can start a grouping element. Inside a trial this sets
    		    	// state.failed; otherwise a NoViableAltException reaches the catch below.
    		    	default:
    		    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    		    	    NoViableAltException nvae_d1018s0 =
    		    	        new NoViableAltException("", 1739, 0, input);

    		    	    throw nvae_d1018s0;
    		    }

    		}
    		finally 
    		{
            }
    		// Each alternative assigns rather than merges, because one element yields exactly one
    		// sub-result. If the action is skipped during backtracking, colLinks is simply not
    		// set.
    		switch (alt1018) 
    		{
    		    case 1 :
    		        // grammar/PLSQLALLV1.g:41715:4: grouping_sets_clause
    		        {
    		        	PushFollow(Follow._grouping_sets_clause_in_group_by_elements43734);
    		        	grouping_sets_clause50 = grouping_sets_clause();
    		        	state._fsp--;
    		        	if (state.failed) return retval;
    		        	if ( (state.backtracking == 0) )
    		        	{((PLSQLALLV1Parser.group_by_elements_return)retval).colLinks = (PlSqlExpressionDetails)(object)((grouping_sets_clause50 != null) ? ((PLSQLALLV1Parser.grouping_sets_clause_return)grouping_sets_clause50).colLinks : default(PlSqlExpressionDetails));}

    		        }
    		        break;
    		    case 2 :
    		        // grammar/PLSQLALLV1.g:41719:4: rollup_cube_clause
    		        {
    		        	PushFollow(Follow._rollup_cube_clause_in_group_by_elements43751);
    		        	rollup_cube_clause51 = rollup_cube_clause();
    		        	state._fsp--;
    		        	if (state.failed) return retval;
    		        	if ( (state.backtracking == 0) )
    		        	{((PLSQLALLV1Parser.group_by_elements_return)retval).colLinks = (PlSqlExpressionDetails)(object)((rollup_cube_clause51 != null) ? ((PLSQLALLV1Parser.rollup_cube_clause_return)rollup_cube_clause51).colLinks : default(PlSqlExpressionDetails));}

    		        }
    		        break;
    		    case 3 :
    		        // grammar/PLSQLALLV1.g:41723:4: expression
    		        {
    		        	PushFollow(Follow._expression_in_group_by_elements43768);
    		        	expression52 = expression();
    		        	state._fsp--;
    		        	if (state.failed) return retval;
    		        	// expression reports its references in expLinks. They are stored under
    		        	// colLinks so that callers read one field whatever kind of element was
    		        	// parsed.
    		        	if ( (state.backtracking == 0) )
    		        	{((PLSQLALLV1Parser.group_by_elements_return)retval).colLinks = (PlSqlExpressionDetails)(object)((expression52 != null) ? ((PLSQLALLV1Parser.expression_return)expression52).expLinks : default(PlSqlExpressionDetails));}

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
            LeaveRule("group_by_elements", 793);
            
        }
        return retval;
    }

	// $ANTLR end "group_by_elements"
	#endregion


	#region rollup_cube_clause
	// grammar/PLSQLALLV1.g:41730:1: rollup_cube_clause returns [PlSqlExpressionDetails colLinks] : ( rollup_key | cube_key ) LEFT_PAREN c= grouping_sets_elements ( COMMA sgc= grouping_sets_elements )* RIGHT_PAREN ;
	[GrammarRule("rollup_cube_clause")]
	private PLSQLALLV1Parser.rollup_cube_clause_return rollup_cube_clause()
	{
		// Parses ROLLUP or CUBE followed by a parenthesised, comma-separated list of
		// grouping_sets_elements, and returns the links of all elements in colLinks. It is reached
		// from group_by_elements and from grouping_sets_elements, so ROLLUP and CUBE may nest
		// inside each other and inside GROUPING SETS.
		EnterRule("rollup_cube_clause", 794);
		PLSQLALLV1Parser.rollup_cube_clause_return retval = new PLSQLALLV1Parser.rollup_cube_clause_return(this);
		retval.Start = input.LT(1);
		PLSQLALLV1Parser.grouping_sets_elements_return c = default; PLSQLALLV1Parser.grouping_sets_elements_return sgc = default; 
		try 
    	{
    	    	// grammar/PLSQLALLV1.g:41731:3: ( ( rollup_key | cube_key ) LEFT_PAREN c= grouping_sets_elements ( COMMA sgc= grouping_sets_elements )* RIGHT_PAREN )
    		// grammar/PLSQLALLV1.g:41734:3: ( rollup_key | cube_key ) LEFT_PAREN c= grouping_sets_elements ( COMMA sgc= grouping_sets_elements )* RIGHT_PAREN
    		{
    			// grammar/PLSQLALLV1.g:41734:3: ( rollup_key | cube_key )
    			int alt1019 = 2;
    			try 
    			{
    			    int LA1019_0 = input.LA(1);

    			    // The outer test requires an identifier whose text is cube or rollup, compared
    			    // case-insensitively, and the inner test then picks which keyword rule to
    			    // call. An identifier with any other text is a no-viable-alternative failure.
    			    if ( (LA1019_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(),"cube") || Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(),"rollup")) )
    			    {
    			        int LA1019_1 = input.LA(2);

    			        if ( (Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(),"rollup")) )
    			        {
    			            alt1019 = 1;
    			        }
    			        else if ( (Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(),"cube")) )
    			        {
    			            alt1019 = 2;
    			        }
    			        else 
    			        {
    			            if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    			            NoViableAltException nvae_d1019s1 =
    			                new NoViableAltException("", 1740, 1, input);

    			            throw nvae_d1019s1;
    			        }
    			    }
    			    else 
    			    {
    			        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    			        NoViableAltException nvae_d1019s0 =
    			            new NoViableAltException("", 1740, 0, input);

    			        throw nvae_d1019s0;
    			    }
    			}
    			finally 
    			{
                }
    			// ROLLUP and CUBE are matched by separate keyword rules but share the rest of the
    			// syntax. The collected links do not record which keyword was used.
    			switch (alt1019) 
    			{
    			    case 1 :
    			        // grammar/PLSQLALLV1.g:41735:4: rollup_key
    			        {
    			        	PushFollow(Follow._rollup_key_in_rollup_cube_clause43795);
    			        	rollup_key();
    			        	state._fsp--;
    			        	if (state.failed) return retval;

    			        }
    			        break;
    			    case 2 :
    			        // grammar/PLSQLALLV1.g:41736:6: cube_key
    			        {
    			        	PushFollow(Follow._cube_key_in_rollup_cube_clause43797);
    			        	cube_key();
    			        	state._fsp--;
    			        	if (state.failed) return retval;

    			        }
    			        break;

    			}

    			// The opening parenthesis is mandatory. On a mismatch Match sets state.failed when
    			// backtracking, or reports the error otherwise, and the check returns early.
    			Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_rollup_cube_clause43808); if (state.failed) return retval;
    			PushFollow(Follow._grouping_sets_elements_in_rollup_cube_clause43823);
    			c = grouping_sets_elements();
    			state._fsp--;
    			if (state.failed) return retval;
    			// The first element's links become the base and later elements are merged into it.
    			// Example: ROLLUP(year, (quarter, month)) stores the links of year here, then
    			// merges those of the parenthesised pair in the loop.
    			if ( (state.backtracking == 0) )
    			{((PLSQLALLV1Parser.rollup_cube_clause_return)retval).colLinks = (PlSqlExpressionDetails)(object)((c != null) ? ((PLSQLALLV1Parser.grouping_sets_elements_return)c).colLinks : default(PlSqlExpressionDetails));}
    			// grammar/PLSQLALLV1.g:41744:3: ( COMMA sgc= grouping_sets_elements )*
    			try 
    			{
    			    while (true)
    			    {
    			        int alt1020 = 2;
    			        try 
    			        {
    			            int LA1020_0 = input.LA(1);

    			            // Inside the parentheses a COMMA always introduces another element. A
    			            // plain one-token check therefore suffices, unlike the
    			            // predicate-guarded loops of group_by_clause.
    			            if ( (LA1020_0 == COMMA) )
    			            {
    			                alt1020 = 1;
    			            }


    			        }
    			        finally 
    			        {
                        }
    			        switch ( alt1020 ) 
    				    {
    					case 1 :
    					    // grammar/PLSQLALLV1.g:41745:4: COMMA sgc= grouping_sets_elements
    					    {
    					    	Match(input,COMMA,Follow._COMMA_in_rollup_cube_clause43836); if (state.failed) return retval;
    					    	PushFollow(Follow._grouping_sets_elements_in_rollup_cube_clause43842);
    					    	sgc = grouping_sets_elements();
    					    	state._fsp--;
    					    	if (state.failed) return retval;
    					    	if ( (state.backtracking == 0) )
    					    	{MergePlSqlExpressionDetails(ref ((PLSQLALLV1Parser.rollup_cube_clause_return)retval).colLinks, (PlSqlExpressionDetails)(object)((sgc != null) ? ((PLSQLALLV1Parser.grouping_sets_elements_return)sgc).colLinks : default(PlSqlExpressionDetails)));}

    					    }
    					    continue;
    			        }
    			        break;
    			    }
    			}
    			finally 
    			{
                }

    			// The closing parenthesis must follow the last element. Any other token after the
    			// list fails here.
    			Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_rollup_cube_clause43856); if (state.failed) return retval;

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
            LeaveRule("rollup_cube_clause", 794);
            
        }
        return retval;
    }

	// $ANTLR end "rollup_cube_clause"
	#endregion


	#region grouping_sets_clause
	// grammar/PLSQLALLV1.g:41754:1: grouping_sets_clause returns [PlSqlExpressionDetails colLinks] : grouping_key sets_key LEFT_PAREN f= grouping_sets_elements ( COMMA sexf= grouping_sets_elements )* RIGHT_PAREN ;
	[GrammarRule("grouping_sets_clause")]
	private PLSQLALLV1Parser.grouping_sets_clause_return grouping_sets_clause()
	{
		// Parses GROUPING SETS ( element, ... ) and collects the links of every element into
		// colLinks, using the same assign-first-then-merge pattern as rollup_cube_clause.
		EnterRule("grouping_sets_clause", 795);
		PLSQLALLV1Parser.grouping_sets_clause_return retval = new PLSQLALLV1Parser.grouping_sets_clause_return(this);
		retval.Start = input.LT(1);
		PLSQLALLV1Parser.grouping_sets_elements_return f = default; PLSQLALLV1Parser.grouping_sets_elements_return sexf = default; 
		try 
    	{
    	    	// grammar/PLSQLALLV1.g:41756:3: ( grouping_key sets_key LEFT_PAREN f= grouping_sets_elements ( COMMA sexf= grouping_sets_elements )* RIGHT_PAREN )
    		// grammar/PLSQLALLV1.g:41757:3: grouping_key sets_key LEFT_PAREN f= grouping_sets_elements ( COMMA sexf= grouping_sets_elements )* RIGHT_PAREN
    		{
    			// group_by_elements chose this rule from the grouping identifier alone, so whether
    			// SETS and the parenthesis follow is decided only by the calls here.
    			PushFollow(Follow._grouping_key_in_grouping_sets_clause43881);
    			grouping_key();
    			state._fsp--;
    			if (state.failed) return retval;
    			PushFollow(Follow._sets_key_in_grouping_sets_clause43883);
    			sets_key();
    			state._fsp--;
    			if (state.failed) return retval;
    			Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_grouping_sets_clause43895); if (state.failed) return retval;
    			PushFollow(Follow._grouping_sets_elements_in_grouping_sets_clause43912);
    			f = grouping_sets_elements();
    			state._fsp--;
    			if (state.failed) return retval;
    			// Example: GROUPING SETS ((dept, job), ROLLUP(dept)) stores the first set's links
    			// here and merges the ROLLUP element's links in the loop.
    			if ( (state.backtracking == 0) )
    			{((PLSQLALLV1Parser.grouping_sets_clause_return)retval).colLinks = (PlSqlExpressionDetails)(object)((f != null) ? ((PLSQLALLV1Parser.grouping_sets_elements_return)f).colLinks : default(PlSqlExpressionDetails));}
    			// grammar/PLSQLALLV1.g:41762:3: ( COMMA sexf= grouping_sets_elements )*
    			try 
    			{
    			    while (true)
    			    {
    			        int alt1021 = 2;
    			        try 
    			        {
    			            int LA1021_0 = input.LA(1);

    			            // As in rollup_cube_clause, every COMMA inside the parentheses starts
    			            // another element, so no predicate is consulted.
    			            if ( (LA1021_0 == COMMA) )
    			            {
    			                alt1021 = 1;
    			            }


    			        }
    			        finally 
    			        {
                        }
    			        switch ( alt1021 ) 
    				    {
    					case 1 :
    					    // grammar/PLSQLALLV1.g:41763:4: COMMA sexf= grouping_sets_elements
    					    {
    					    	Match(input,COMMA,Follow._COMMA_in_grouping_sets_clause43927); if (state.failed) return retval;
    					    	PushFollow(Follow._grouping_sets_elements_in_grouping_sets_clause43933);
    					    	sexf = grouping_sets_elements();
    					    	state._fsp--;
    					    	if (state.failed) return retval;
    					    	if ( (state.backtracking == 0) )
    					    	{MergePlSqlExpressionDetails(ref ((PLSQLALLV1Parser.grouping_sets_clause_return)retval).colLinks, (PlSqlExpressionDetails)(object)((sexf != null) ? ((PLSQLALLV1Parser.grouping_sets_elements_return)sexf).colLinks : default(PlSqlExpressionDetails)));}

    					    }
    					    continue;
    			        }
    			        break;
    			    }
    			}
    			finally 
    			{
                }

    			// The list must be closed by a right parenthesis. A missing one fails through
    			// Match.
    			Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_grouping_sets_clause43949); if (state.failed) return retval;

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
            LeaveRule("grouping_sets_clause", 795);
            
        }
        return retval;
    }

	// $ANTLR end "grouping_sets_clause"
	#endregion


	#region grouping_sets_elements
	// grammar/PLSQLALLV1.g:41765:1: grouping_sets_elements returns [PlSqlExpressionDetails colLinks] : ( rollup_cube_clause | expression_list | expression );
	[GrammarRule("grouping_sets_elements")]
	private PLSQLALLV1Parser.grouping_sets_elements_return grouping_sets_elements()
	{
		// Classifies one element inside ROLLUP, CUBE or GROUPING SETS as a nested rollup/cube
		// clause, a parenthesised expression_list, or a single expression, and returns its links
		// in colLinks.
		EnterRule("grouping_sets_elements", 796);
		PLSQLALLV1Parser.grouping_sets_elements_return retval = new PLSQLALLV1Parser.grouping_sets_elements_return(this);
		retval.Start = input.LT(1);
		PLSQLALLV1Parser.rollup_cube_clause_return rollup_cube_clause57 = default; PLSQLALLV1Parser.expression_list_return expression_list58 = default; PLSQLALLV1Parser.expression_return expression59 = default; 
		try 
    	{
    	    	// grammar/PLSQLALLV1.g:41766:3: ( rollup_cube_clause | expression_list | expression )
    		int alt1022 = 3;
    		try 
    		{
    		    switch ( input.LA(1) ) 
    		    {
    		    case REGULAR_ID:
    		    	{
    		        int LA1022_1 = input.LA(2);

    		        // An identifier spelled cube or rollup goes to rollup_cube_clause only if
    		        // synpred315's trial parse succeeds. Otherwise, and for every other
    		        // identifier, it is parsed as an expression, so such an identifier can still
    		        // start an expression when no rollup/cube clause can be parsed from it.
    		        if ( ((Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(),"cube") || Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(),"rollup")) && (Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(),"cube") || Extensions.equalsIgnoreCase(((IToken)input.LT(1)).getText(),"rollup")) && (EvaluatePredicate(synpred315_PLSQLALLV1_fragment))) )
    		        {
    		            alt1022 = 1;
    		        }
    		        else 
    		        {
    		            alt1022 = 3;
    		        }
    		        }
    		        break;
    		    case LEFT_PAREN:
    		    	{
    		        int LA1022_2 = input.LA(2);

    		        // A left parenthesis is ambiguous here. synpred316 tries a speculative parse,
    		        // and if it succeeds the element is parsed as expression_list; otherwise the
    		        // same tokens are parsed as one expression. The trial rewinds the input, so
    		        // the chosen rule starts again from the parenthesis.
    		        if ( (EvaluatePredicate(synpred316_PLSQLALLV1_fragment)) )
    		        {
    		            alt1022 = 2;
    		        }
    		        else 
    		        {
    		            alt1022 = 3;
    		        }
    		        }
    		        break;
    		    // These token types can only start an expression here, so they take alternative 3
    		    // with no predicate.
    		    case SQL92_RESERVED_CURRENT:
    		    case SQL92_RESERVED_DATE:
    		    case SQL92_RESERVED_DEFAULT:
    		    case SQL92_RESERVED_DELETE:
    		    case SQL92_RESERVED_DISTINCT:
    		    case SQL92_RESERVED_END:
    		    case 159:
    		    case 160:
    		    case 161:
    		    case SQL92_RESERVED_FETCH:
    		    case SQL92_RESERVED_NOT:
    		    case SQL92_RESERVED_NULL:
    		    case SQL92_RESERVED_PRIOR:
    		    case SQL92_RESERVED_PROCEDURE:
    		    case 6:
    		    case 12:
    		    case 16:
    		    case 18:
    		    case 20:
    		    case 24:
    		    case 33:
    		    case 45:
    		    case 55:
    		    case 59:
    		    case 67:
    		    case PLSQL_NON_RESERVED_PIVOT:
    		    case PLSQL_NON_RESERVED_UNPIVOT:
    		    case 79:
    		    case 81:
    		    case 93:
    		    case 104:
    		    case 135:
    		    case 138:
    		    case 144:
    		    case 149:
    		    case 191:
    		    case 196:
    		    case 198:
    		    case UNSIGNED_INTEGER:
    		    	{
    		        alt1022 = 3;
    		        }
    		        break;
    		    	// No other token can start an element. Inside a trial this sets state.failed;
    		    	// otherwise it throws to the catch below.
    		    	default:
    		    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    		    	    NoViableAltException nvae_d1022s0 =
    		    	        new NoViableAltException("", 1743, 0, input);

    		    	    throw nvae_d1022s0;
    		    }

    		}
    		finally 
    		{
            }
    		switch (alt1022) 
    		{
    		    case 1 :
    		        // grammar/PLSQLALLV1.g:41767:4: rollup_cube_clause
    		        {
    		        	PushFollow(Follow._rollup_cube_clause_in_grouping_sets_elements43985);
    		        	rollup_cube_clause57 = rollup_cube_clause();
    		        	state._fsp--;
    		        	if (state.failed) return retval;
    		        	// A nested ROLLUP or CUBE contributes the links it gathered from all of
    		        	// its own elements as this element's result.
    		        	if ( (state.backtracking == 0) )
    		        	{((PLSQLALLV1Parser.grouping_sets_elements_return)retval).colLinks = (PlSqlExpressionDetails)(object)((rollup_cube_clause57 != null) ? ((PLSQLALLV1Parser.rollup_cube_clause_return)rollup_cube_clause57).colLinks : default(PlSqlExpressionDetails));}

    		        }
    		        break;
    		    case 2 :
    		        // grammar/PLSQLALLV1.g:41771:4: expression_list
    		        {
    		        	PushFollow(Follow._expression_list_in_grouping_sets_elements44008);
    		        	expression_list58 = expression_list();
    		        	state._fsp--;
    		        	if (state.failed) return retval;
    		        	// expression_list and expression both report their references in expLinks.
    		        	// Each is stored under colLinks so callers read one field whatever the
    		        	// element kind.
    		        	if ( (state.backtracking == 0) )
    		        	{((PLSQLALLV1Parser.grouping_sets_elements_return)retval).colLinks = (PlSqlExpressionDetails)(object)((expression_list58 != null) ? ((PLSQLALLV1Parser.expression_list_return)expression_list58).expLinks : default(PlSqlExpressionDetails));}

    		        }
    		        break;
    		    case 3 :
    		        // grammar/PLSQLALLV1.g:41775:4: expression
    		        {
    		        	PushFollow(Follow._expression_in_grouping_sets_elements44026);
    		        	expression59 = expression();
    		        	state._fsp--;
    		        	if (state.failed) return retval;
    		        	if ( (state.backtracking == 0) )
    		        	{((PLSQLALLV1Parser.grouping_sets_elements_return)retval).colLinks = (PlSqlExpressionDetails)(object)((expression59 != null) ? ((PLSQLALLV1Parser.expression_return)expression59).expLinks : default(PlSqlExpressionDetails));}

    		        }
    		        break;

    		}
    		retval.Stop = input.LT(-1);

    	}
		catch (RecognitionException re) 
    	{
    		// After recovery the rule returns retval; colLinks is set only if an alternative's
    		// action ran before the error.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("grouping_sets_elements", 796);
            
        }
        return retval;
    }

	// $ANTLR end "grouping_sets_elements"
	#endregion


	}
}
