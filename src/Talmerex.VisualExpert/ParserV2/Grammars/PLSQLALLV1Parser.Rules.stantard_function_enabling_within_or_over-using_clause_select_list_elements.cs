/*
 * Recognises the USING list of standard analytic and prediction functions and builds a
 * PlSqlExpressionDetails record of what the list refers to. standard_using_clause accepts either
 * one asterisk or a comma-separated run of standard_using_element calls. Each element takes an
 * optional IN, OUT or IN OUT prefix, then a qualified star or an expression from
 * using_clause_select_list_elements, then an optional column alias. Details flow upward through
 * each rule's expLinks and are merged at the list level. Details are only created, merged or
 * aliased when state.backtracking is 0, so speculative parses leave no record. Every rule reports
 * and recovers from its own recognition errors and still returns its partial result.
 */
#pragma warning disable 168, 219
#pragma warning disable 162


using System.Linq;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;


using Antlr.Runtime.Tree;
using Enumerable = System.Linq.Enumerable;


using Talmerex.VisualExpert.ParserManagerV2;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser
{
    // $ANTLR start "stantard_function_enabling_within_or_over"
    [GrammarRule("stantard_function_enabling_within_or_over")]
    private ParserRuleReturnScope<IToken> stantard_function_enabling_within_or_over()
    {
        // The rule index 888 passed here must match the one passed to LeaveRule in the finally
        // block, which runs on every exit path, early returns included.
        EnterRule("stantard_function_enabling_within_or_over", 888);
        var retval = new ParserRuleReturnScope<IToken>();
        // Start is the first lookahead token; Stop is set further down only after the rule
        // succeeds, so after a failure or recovery it stays unset.
        retval.Start = input.LT(1);


        try 
    	{
            {
            	// The function name is checked by its text, not its token type:
            	// enablesWithinOrOverClause receives the next token's text and decides whether
            	// this rule applies at all.
            	if (!(( enablesWithinOrOverClause(input.LT(1).getText()) )))
            	{
            	    // While backtracking, failure is signalled through state.failed instead of an
            	    // exception, so the speculating caller can simply try another alternative.
            	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	    // Outside backtracking the failed predicate is thrown and handled by the
            	    // RecognitionException handler below, which reports it and recovers.
            	    throw new FailedPredicateException(input, "stantard_function_enabling_within_or_over", "enablesWithinOrOverClause(input.LT(1).getText())");
            	}
            	// The predicate only looked at the text, so Match still requires the token to be a
            	// REGULAR_ID; a keyword token with accepted text fails here.
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_stantard_function_enabling_within_or_over56186); if (state.failed) return retval;

            }

            // LT(-1) is the last token consumed, here the single function-name identifier.
            retval.Stop = input.LT(-1);

        }

    	catch (RecognitionException re) 
    	{
    		// ReportError records the problem; Recover then skips input tokens so that parsing can
    		// continue after this rule.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            // Runs even when the rule returned early from a failed match while backtracking.
            LeaveRule("stantard_function_enabling_within_or_over", 888);
            
        }

        return retval;
    }
    // $ANTLR end "stantard_function_enabling_within_or_over"

    // $ANTLR start "stantard_function_pedictions"
    [GrammarRule("stantard_function_pedictions")]
    private ParserRuleReturnScope<IToken> stantard_function_pedictions()
    {
        // Same shape as stantard_function_enabling_within_or_over, with rule index 889 and a
        // different text check.
        EnterRule("stantard_function_pedictions", 889);
        var retval = new ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);


        try 
    	{
            {
            	// isStandardPredictionFunction receives the next token's text; the rule applies
            	// only when it accepts that name.
            	if (!(( isStandardPredictionFunction(input.LT(1).getText()) )))
            	{
            	    // Silent failure during backtracking; the exception path below is taken only
            	    // on a real parse.
            	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	    throw new FailedPredicateException(input, "stantard_function_pedictions", "isStandardPredictionFunction(input.LT(1).getText())");
            	}
            	// Consumes the function name, which must also be a REGULAR_ID token.
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_stantard_function_pedictions56209); if (state.failed) return retval;

            }

            // Stop is the consumed function-name token.
            retval.Stop = input.LT(-1);

        }

    	catch (RecognitionException re) 
    	{
    		// After recovery the caller still gets retval, with Start set and Stop unset.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            // Paired with the EnterRule call that uses index 889.
            LeaveRule("stantard_function_pedictions", 889);
            
        }

        return retval;
    }
    // $ANTLR end "stantard_function_pedictions"

    // $ANTLR start "standard_using_clause"
    [GrammarRule("standard_using_clause")]
    private PLSQLALLV1Parser.standard_using_clause_return standard_using_clause()
    {   
        // Rule index 890, paired with the LeaveRule call in the finally block.
        EnterRule("standard_using_clause", 890);
        var retval = new PLSQLALLV1Parser.standard_using_clause_return(this);
        retval.Start = input.LT(1);
        
        
        // Holds the matched asterisk so its position can be passed on when the star column is
        // recorded.
        IToken ASTERISK117 = null;
        PLSQLALLV1Parser.standard_using_element_return f1 = default(PLSQLALLV1Parser.standard_using_element_return);

        PLSQLALLV1Parser.standard_using_element_return f2 = default(PLSQLALLV1Parser.standard_using_element_return);
        // Starts as an empty details object, so a run that records nothing, for example while
        // backtracking, still returns a non-null expLinks.
        retval.expLinks = new PlSqlExpressionDetails();
        
        try 
    	{
            // One token of lookahead picks the branch: alternative 1 is a lone asterisk,
            // alternative 2 is the element list.
            int alt392 = 2;
            switch ( input.LA(1) ) 
            {
            // The lone asterisk, the same token type the asterisk Match below consumes.
            case 8:
            	{
                alt392 = 1;
                }
                break;
            // Every token type that can begin an element, including SQL92_RESERVED_IN and
            // REGULAR_ID, which also cover the IN and OUT prefixes.
            case 6:
            case 12:
            case 16:
            case 18:
            case 20:
            case 24:
            case 33:
            case 45:
            case 51:
            case 55:
            case 59:
            case 67:
            case PLSQL_NON_RESERVED_PIVOT:
            case PLSQL_NON_RESERVED_UNPIVOT:
            case 79:
            case 81:
            case 93:
            case 104:
            case REGULAR_ID:
            case 135:
            case 138:
            case 144:
            case SQL92_RESERVED_CURRENT:
            case 149:
            case SQL92_RESERVED_DATE:
            case SQL92_RESERVED_DEFAULT:
            case SQL92_RESERVED_DELETE:
            case SQL92_RESERVED_DISTINCT:
            case SQL92_RESERVED_END:
            case 159:
            case 160:
            case 161:
            case SQL92_RESERVED_FETCH:
            case SQL92_RESERVED_IN:
            case SQL92_RESERVED_NOT:
            case SQL92_RESERVED_NULL:
            case SQL92_RESERVED_PRIOR:
            case SQL92_RESERVED_PROCEDURE:
            case 191:
            case 196:
            case 198:
            case UNSIGNED_INTEGER:
            	{
                alt392 = 2;
                }
                break;
            	default:
            	    // An unexpected first token fails silently while backtracking; otherwise a
            	    // NoViableAltException with decision number 2001 is thrown.
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    NoViableAltException nvae = new NoViableAltException("", 2001, 0, input);

            	    throw nvae;
            }

            switch (alt392) 
            {
                case 1 :
                    {
                    	// Match returns the consumed token, so ASTERISK117 holds the asterisk
                    	// itself and not just a success flag.
                    	ASTERISK117=(IToken)Match(input,8,Follow._ASTERISK_in_standard_using_clause56255); if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) {

                    	  		  // Records the bare star as a column reference, passing the
                    	  		  // asterisk token for its position.
                    	  		  CreateExpressionDetailsForStarColumn(ref retval.expLinks, ASTERISK117);
                    	  	    
                    	}

                    }
                    break;
                case 2 :
                    {
                    	// PushFollow and PopFollow bracket each sub-rule call so that error
                    	// recovery knows which tokens may follow it.
                    	PushFollow(Follow._standard_using_element_in_standard_using_clause56272);
                    	f1 = standard_using_element();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) 
                    	{
                    	   // The first element's details replace the empty object created above;
                    	   // if f1 is null, expLinks becomes null and later merges receive a null
                    	   // target.
                    	   retval.expLinks = f1 != null ? ((PLSQLALLV1Parser.standard_using_element_return)f1).expLinks : null; 
                    	}
                    	// Each pass consumes one comma followed by one more element, and the loop
                    	// ends at the first position where that is not accepted.
                    	while (true) 
                    	{
                    	    int alt391 = 2;
                    	    try 
                    	    {
                    	    int LA391_0 = input.LA(1);
                    	    // A comma alone does not continue the list: the speculative fragment
                    	    // synpred392_PLSQLALLV1 must also succeed here, otherwise the comma is
                    	    // left for the enclosing rule.
                    	    if ( (LA391_0 == COMMA) )
                    	    {
                    	        int LA391_2 = input.LA(2);
                    	        if ( (EvaluatePredicate(synpred392_PLSQLALLV1_fragment)) )
                    	        {
                    	            alt391 = 1;
                    	        }


                    	    }


                    	    }
                    		finally 
                    	    {
                    	    }
                    		// Leaves the loop when alternative 1 was not chosen, so no comma or
                    		// element is consumed on the way out.
                    		if (alt391 != 1)
                    		    break;

                    	    // The comma is matched only after the lookahead check has approved it.
                    	    Match(input,COMMA,Follow._COMMA_in_standard_using_clause56289); if (state.failed) return retval;
                    	    PushFollow(Follow._standard_using_element_in_standard_using_clause56295);
                    	    f2 = standard_using_element();
                    	    PopFollow();
                    	    if (state.failed) return retval;
                    	    if ( state.backtracking == 0 ) 
                    	    {
                    	       // Later elements are merged into the accumulated details; for USING
                    	       // a, b, c, the details of a become retval.expLinks and those of b
                    	       // and then c are merged into them.
                    	       MergePlSqlExpressionDetails(ref retval.expLinks, f2 != null ? ((PLSQLALLV1Parser.standard_using_element_return)f2).expLinks : null); 
                    	    }
                    	}

                    }
                    break;

            }
            // Stop is the last token of the final element, or the asterisk for a lone star.
            retval.Stop = input.LT(-1);

                  
        }
        catch (RecognitionException re) 
    	{
    		// Errors from nested element parsing that are not handled inside those calls land here
    		// and are recovered at list level.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("standard_using_clause", 890);
                  
        }
        
        return retval;
    }
    // $ANTLR end "standard_using_clause"

    // $ANTLR start "standard_using_element"
    [GrammarRule("standard_using_element")]
    private PLSQLALLV1Parser.standard_using_element_return standard_using_element()
    {   
        // Rule index 891, paired with the LeaveRule call in the finally block.
        EnterRule("standard_using_element", 891);
        var retval = new PLSQLALLV1Parser.standard_using_element_return(this);
        retval.Start = input.LT(1);
        
        
        PLSQLALLV1Parser.using_clause_select_list_elements_return us = default(PLSQLALLV1Parser.using_clause_select_list_elements_return);

        PLSQLALLV1Parser.column_alias_return c = default(PLSQLALLV1Parser.column_alias_return);
        // Empty default details; they are replaced by the element body's details when not
        // backtracking.
        retval.expLinks = new PlSqlExpressionDetails();
        
        try 
    	{
            {
            	// alt394 defaults to 3, which means no prefix; 1 means the element starts with the
            	// IN keyword token and 2 means a leading OUT.
            	int alt394 = 3;
            	try 
            	{
            	    int LA394_0 = input.LA(1);
            	    // IN has its own token type, so one comparison is enough to choose the IN
            	    // branch.
            	    if ( (LA394_0 == SQL92_RESERVED_IN) )
            	    {
            	        alt394 = 1;
            	    }
            	    else if ( (LA394_0 == REGULAR_ID) )
            	    {
            	        int LA394_2 = input.LA(2);
            	        // OUT has no token type of its own; it is a REGULAR_ID whose text equals
            	        // "out" ignoring case, so "OUT", "out" and "Out" all select alternative 2.
            	        if ( (input.LT(1).getText().equalsIgnoreCase("out")) )
            	        {
            	            alt394 = 2;
            	        }
            	    }
            	}
            	finally 
            	{
            	}
            	switch (alt394) 
            	{
            	    case 1 :
            	        {
            	        	// IN may be followed by OUT, giving IN OUT; the nested decision below
            	        	// checks for that.
            	        	PushFollow(Follow._in_key_in_standard_using_element56342);
            	        	in_key();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	int alt393 = 2;
            	        	try 
            	        	{
            	        	    int LA393_0 = input.LA(1);
            	        	    if ( (LA393_0 == REGULAR_ID) )
            	        	    {
            	        	        int LA393_1 = input.LA(2);
            	        	        // The same case-insensitive text test for OUT, applied after
            	        	        // IN has been consumed.
            	        	        if ( (input.LT(1).getText().equalsIgnoreCase("out")) )
            	        	        {
            	        	            alt393 = 1;
            	        	        }
            	        	    }
            	        	}
            	        	finally 
            	        	{
            	        	}
            	        	switch (alt393) 
            	        	{
            	        	    case 1 :
            	        	        {
            	        	        	// Consumes OUT after IN, completing an IN OUT prefix.
            	        	        	PushFollow(Follow._out_key_in_standard_using_element56344);
            	        	        	out_key();
            	        	        	PopFollow();
            	        	        	if (state.failed) return retval;

            	        	        }
            	        	        break;

            	        	}


            	        }
            	        break;
            	    case 2 :
            	        {
            	        	// A lone OUT prefix with no IN before it.
            	        	PushFollow(Follow._out_key_in_standard_using_element56347);
            	        	out_key();
            	        	PopFollow();
            	        	if (state.failed) return retval;

            	        }
            	        break;

            	}

            	// The element body comes after any prefix; the prefix itself adds nothing to the
            	// details.
            	PushFollow(Follow._using_clause_select_list_elements_in_standard_using_element56362);
            	us = using_clause_select_list_elements();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) 
            	{
            	   // The body's details become this element's result; a null us leaves expLinks
            	   // null, and the alias step below then receives null.
            	   retval.expLinks = us != null ? ((PLSQLALLV1Parser.using_clause_select_list_elements_return)us).expLinks : null; 
            	}
            	// The alias is optional: alt395 becomes 1 only when the next token is one of the
            	// types tested below and the speculative fragment synpred393_PLSQLALLV1 succeeds
            	// at this position.
            	int alt395 = 2;
            	try 
            	{
            	    int LA395_0 = input.LA(1);
            	    // Every branch runs the same fragment; the first-token test only screens out
            	    // tokens that cannot start an alias before the costlier speculative parse is
            	    // tried.
            	    if ( (LA395_0 == 139) )
            	    {
            	        int LA395_1 = input.LA(2);
            	        if ( (EvaluatePredicate(synpred393_PLSQLALLV1_fragment)) )
            	        {
            	            alt395 = 1;
            	        }
            	    }
            	    else if ( (LA395_0 == 45) )
            	    {
            	        int LA395_2 = input.LA(2);
            	        if ( (EvaluatePredicate(synpred393_PLSQLALLV1_fragment)) )
            	        {
            	            alt395 = 1;
            	        }
            	    }
            	    else if ( (LA395_0 == REGULAR_ID) )
            	    {
            	        int LA395_3 = input.LA(2);
            	        if ( (EvaluatePredicate(synpred393_PLSQLALLV1_fragment)) )
            	        {
            	            alt395 = 1;
            	        }
            	    }
            	    else if ( (LA395_0 == 24) )
            	    {
            	        int LA395_4 = input.LA(2);
            	        if ( (EvaluatePredicate(synpred393_PLSQLALLV1_fragment)) )
            	        {
            	            alt395 = 1;
            	        }
            	    }
            	    else if ( (LA395_0 == 160) )
            	    {
            	        int LA395_5 = input.LA(2);
            	        if ( (EvaluatePredicate(synpred393_PLSQLALLV1_fragment)) )
            	        {
            	            alt395 = 1;
            	        }
            	    }
            	    else if ( (LA395_0 == SQL92_RESERVED_DELETE) )
            	    {
            	        int LA395_6 = input.LA(2);
            	        if ( (EvaluatePredicate(synpred393_PLSQLALLV1_fragment)) )
            	        {
            	            alt395 = 1;
            	        }
            	    }
            	    else if ( (LA395_0 == 149) )
            	    {
            	        int LA395_7 = input.LA(2);
            	        if ( (EvaluatePredicate(synpred393_PLSQLALLV1_fragment)) )
            	        {
            	            alt395 = 1;
            	        }
            	    }
            	    else if ( (LA395_0 == SQL92_RESERVED_PRIOR) )
            	    {
            	        int LA395_8 = input.LA(2);
            	        if ( (EvaluatePredicate(synpred393_PLSQLALLV1_fragment)) )
            	        {
            	            alt395 = 1;
            	        }
            	    }
            	    else if ( (LA395_0 == 81) )
            	    {
            	        int LA395_9 = input.LA(2);
            	        if ( (EvaluatePredicate(synpred393_PLSQLALLV1_fragment)) )
            	        {
            	            alt395 = 1;
            	        }
            	    }
            	    else if ( (LA395_0 == SQL92_RESERVED_CURRENT) )
            	    {
            	        int LA395_10 = input.LA(2);
            	        if ( (EvaluatePredicate(synpred393_PLSQLALLV1_fragment)) )
            	        {
            	            alt395 = 1;
            	        }
            	    }
            	    else if ( (LA395_0 == 196) )
            	    {
            	        int LA395_11 = input.LA(2);
            	        if ( (EvaluatePredicate(synpred393_PLSQLALLV1_fragment)) )
            	        {
            	            alt395 = 1;
            	        }
            	    }
            	    else if ( (LA395_0 == 161) )
            	    {
            	        int LA395_12 = input.LA(2);
            	        if ( (EvaluatePredicate(synpred393_PLSQLALLV1_fragment)) )
            	        {
            	            alt395 = 1;
            	        }
            	    }
            	    else if ( (LA395_0 == 159) )
            	    {
            	        int LA395_13 = input.LA(2);
            	        if ( (EvaluatePredicate(synpred393_PLSQLALLV1_fragment)) )
            	        {
            	            alt395 = 1;
            	        }
            	    }
            	    else if ( (LA395_0 == PLSQL_NON_RESERVED_PIVOT) )
            	    {
            	        int LA395_14 = input.LA(2);
            	        if ( (EvaluatePredicate(synpred393_PLSQLALLV1_fragment)) )
            	        {
            	            alt395 = 1;
            	        }
            	    }
            	    else if ( (LA395_0 == PLSQL_NON_RESERVED_UNPIVOT) )
            	    {
            	        int LA395_15 = input.LA(2);
            	        if ( (EvaluatePredicate(synpred393_PLSQLALLV1_fragment)) )
            	        {
            	            alt395 = 1;
            	        }
            	    }
            	    else if ( (LA395_0 == SQL92_RESERVED_FETCH) )
            	    {
            	        int LA395_16 = input.LA(2);
            	        if ( (EvaluatePredicate(synpred393_PLSQLALLV1_fragment)) )
            	        {
            	            alt395 = 1;
            	        }
            	    }
            	    else if ( (LA395_0 == SQL92_RESERVED_END) )
            	    {
            	        int LA395_17 = input.LA(2);
            	        if ( (EvaluatePredicate(synpred393_PLSQLALLV1_fragment)) )
            	        {
            	            alt395 = 1;
            	        }
            	    }
            	    else if ( (LA395_0 == 79) )
            	    {
            	        int LA395_18 = input.LA(2);
            	        if ( (EvaluatePredicate(synpred393_PLSQLALLV1_fragment)) )
            	        {
            	            alt395 = 1;
            	        }
            	    }
            	    else if ( (LA395_0 == 16 || LA395_0 == 18 || LA395_0 == 59) )
            	    {
            	        int LA395_19 = input.LA(2);
            	        if ( (EvaluatePredicate(synpred393_PLSQLALLV1_fragment)) )
            	        {
            	            alt395 = 1;
            	        }
            	    }
            	}
            	finally 
            	{
            	}
            	// When no alias was accepted, nothing is consumed and the element ends after its
            	// body.
            	switch (alt395) 
            	{
            	    case 1 :
            	        {
            	        	PushFollow(Follow._column_alias_in_standard_using_element56383);
            	        	c = column_alias();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) 
            	        	{
            	        	   // Attaches the alias column to the element's details; for an
            	        	   // element written as sal bonus, bonus becomes the alias of the
            	        	   // details recorded for sal.
            	        	   SetColumnLinkAlias(retval.expLinks, c != null ? ((PLSQLALLV1Parser.column_alias_return)c).column : null);
            	        	}

            	        }
            	        break;

            	}


            }

            // Stop is the alias when one was parsed, otherwise the last token of the body.
            retval.Stop = input.LT(-1);

                  
        }
        catch (RecognitionException re) 
    	{
    		// Reports and recovers within the element, so the list rule still receives a return
    		// value it can merge.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            // Paired with the EnterRule call that uses index 891.
            LeaveRule("standard_using_element", 891);
                  
        }
        
        return retval;
    }
    // $ANTLR end "standard_using_element"

    // $ANTLR start "using_clause_select_list_elements"
    [GrammarRule("using_clause_select_list_elements")]
    private PLSQLALLV1Parser.using_clause_select_list_elements_return using_clause_select_list_elements()
    {   
        // Rule index 892, paired with the LeaveRule call in the finally block.
        EnterRule("using_clause_select_list_elements", 892);
        var retval = new PLSQLALLV1Parser.using_clause_select_list_elements_return(this);
        retval.Start = input.LT(1);
        
        
        // Holds the asterisk of a qualified star so that it can be recorded with its table or view
        // name.
        IToken ASTERISK118 = null;
        PLSQLALLV1Parser.tableview_name_return t = default(PLSQLALLV1Parser.tableview_name_return);

        PLSQLALLV1Parser.expression_return expression119 = default(PLSQLALLV1Parser.expression_return);
        // Empty default details, replaced in either branch when not backtracking.
        retval.expLinks = new PlSqlExpressionDetails();
        
        try 
    	{
            // Chooses between a qualified star (alternative 1: tableview_name, PERIOD, asterisk)
            // and a general expression (alternative 2).
            int alt397 = 2;
            switch ( input.LA(1) ) 
            {
            // These tokens can begin both a table or view name and an expression, so the
            // speculative fragment synpred394_PLSQLALLV1 decides; when it fails, the same tokens
            // are parsed as an expression.
            case 24:
            case 45:
            case PLSQL_NON_RESERVED_PIVOT:
            case PLSQL_NON_RESERVED_UNPIVOT:
            case 79:
            case 81:
            case REGULAR_ID:
            case 144:
            case SQL92_RESERVED_CURRENT:
            case 149:
            case SQL92_RESERVED_DELETE:
            case SQL92_RESERVED_END:
            case 159:
            case 160:
            case 161:
            case SQL92_RESERVED_FETCH:
            case SQL92_RESERVED_PRIOR:
            case SQL92_RESERVED_PROCEDURE:
            case 191:
            case 196:
            	{
                int LA397_1 = input.LA(2);
                if ( (EvaluatePredicate(synpred394_PLSQLALLV1_fragment)) )
                {
                    alt397 = 1;
                }
                else
                {
                    alt397 = 2;
                }
                }
                break;
            // These tokens can only begin an expression, so alternative 2 is chosen without a
            // speculative check.
            case 6:
            case 12:
            case 16:
            case 18:
            case 20:
            case 33:
            case 51:
            case 55:
            case 59:
            case 67:
            case 93:
            case 104:
            case 135:
            case 138:
            case SQL92_RESERVED_DATE:
            case SQL92_RESERVED_DEFAULT:
            case SQL92_RESERVED_DISTINCT:
            case SQL92_RESERVED_NOT:
            case SQL92_RESERVED_NULL:
            case 198:
            case UNSIGNED_INTEGER:
            	{
                alt397 = 2;
                }
                break;
            	default:
            	    // Any other first token fails silently while backtracking, or raises a
            	    // NoViableAltException with decision number 2005.
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    NoViableAltException nvae = new NoViableAltException("", 2005, 0, input);

            	    throw nvae;
            }
            switch (alt397) 
            {
                case 1 :
                    {
                    	// The table or view name is parsed first, and its result t is passed on
                    	// when the star is recorded.
                    	PushFollow(Follow._tableview_name_in_using_clause_select_list_elements56436);
                    	t = tableview_name();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	// The PERIOD and asterisk must follow directly, or the match fails and
                    	// error handling takes over.
                    	Match(input,PERIOD,Follow._PERIOD_in_using_clause_select_list_elements56438); if (state.failed) return retval;

                    	ASTERISK118=(IToken)Match(input,8,Follow._ASTERISK_in_using_clause_select_list_elements56444); if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) {

                    	  		  // Records a star qualified by t, using the overload that takes
                    	  		  // the tableview_name result together with the asterisk token.
                    	  		  CreateExpressionDetailsForStarColumn(ref retval.expLinks, t, ASTERISK118);
                    	  	    
                    	}

                    }
                    break;
                case 2 :
                    {
                    	// General case: any expression, whose details are produced by the
                    	// expression rule.
                    	PushFollow(Follow._expression_in_using_clause_select_list_elements56459);
                    	expression119 = expression();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) 
                    	{
                    	   // Passes the expression's details through unchanged; a null expression
                    	   // result makes expLinks null.
                    	   retval.expLinks = expression119 != null ? ((PLSQLALLV1Parser.expression_return)expression119).expLinks : null; 
                    	}

                    }
                    break;

            }
            // Stop is the asterisk of a qualified star or the last token of the expression.
            retval.Stop = input.LT(-1);

                  
        }
        catch (RecognitionException re) 
    	{
    		// Reports and recovers here, so the calling element still receives a return value.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            // Paired with the EnterRule call that uses index 892.
            LeaveRule("using_clause_select_list_elements", 892);
                  
        }
        
        return retval;
    }
    // $ANTLR end "using_clause_select_list_elements"

}
}
