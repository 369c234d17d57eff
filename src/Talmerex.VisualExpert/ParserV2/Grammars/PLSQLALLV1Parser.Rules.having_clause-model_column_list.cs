/*
 * Recognizes the HAVING clause and the MODEL clause of an Oracle query and gathers the expression
 * links found in them. model_clause is the entry point for MODEL. It steps over cell reference
 * options and an optional RETURN ROWS clause, which yield no links, then folds each reference
 * model and the main model into one PlSqlExpressionDetails and tags each child's details with
 * VELinkLocationType.SQL_Model. having_clause instead stores its condition's links in havingClause,
 * tagged B. Links flow upward: model_column_list builds them from its columns,
 * model_column_clauses joins the partition, dimension and measure lists, and reference_model and
 * main_model add their names, subquery or rules on top. Actions run only when state.backtracking
 * is 0, and each rule returns what it has so far as soon as state.failed is set.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Stack = System.Collections.Stack;
using Antlr.Runtime.Misc;
using IToken = Antlr.Runtime.IToken;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2;


public partial class PLSQLALLV1Parser : BaseParser
{
    // $ANTLR start "having_clause"
    // PLSQLALLV1.g:1264:1: having_clause : having_key condition ;
    [GrammarRule("having_clause")]
    private PLSQLALLV1Parser.having_clause_return having_clause()
    {
        // EnterRule here and LeaveRule in the finally block take the same name and number, so they
        // stay paired even when the rule returns early on state.failed or recovers from an error.
        EnterRule("having_clause", 797);
        PLSQLALLV1Parser.having_clause_return retval = new PLSQLALLV1Parser.having_clause_return(this);
        // Start is the first token of the clause. Stop is assigned only after every part has
        // matched, so an early return on failure leaves it unset.
        retval.Start = input.LT(1);

        PLSQLALLV1Parser.condition_return condition160 = default(PLSQLALLV1Parser.condition_return);


        try 
    	{
            // PLSQLALLV1.g:1265:2: ( having_key condition )
            // PLSQLALLV1.g:1265:4: having_key condition
            {
            	// PushFollow records what may follow having_key so that error recovery inside the
            	// callee can resynchronize. The matching PopFollow must run after each call, which
            	// is why every sub-rule call in these rules is bracketed the same way.
            	PushFollow(Follow._having_key_in_having_clause44052);
            	having_key();
            	PopFollow();
            	// In a backtracking pass a mismatch sets state.failed instead of throwing.
            	// Returning at once stops the rule from consuming more tokens for a path that is
            	// already rejected.
            	if (state.failed) return retval;
            	PushFollow(Follow._condition_in_having_clause44058);
            	condition160 = condition();
            	PopFollow();
            	if (state.failed) return retval;
            	// Actions run only at backtracking depth 0, so a trial parse that is later
            	// discarded neither stores nor tags links.
            	if ( (state.backtracking == 0) )
            	{

            	  		// The condition's links become the HAVING result and are then tagged B. If
            	  		// the condition return is null, both calls receive null instead.
            	  		retval.havingClause = (condition160 != null ? condition160.expLinks : default(PlSqlExpressionDetails));
            	  		SetLinkLocationType((condition160 != null ? condition160.expLinks : default(PlSqlExpressionDetails)), VELinkLocationType.SQL_Having);
            	  	
            	}

            }

            retval.Stop = input.LT(-1);
        }
    	catch (RecognitionException re) 
    	{
    		// A RecognitionException raised in real parsing is reported and the input
    		// resynchronized, and retval is still returned with whatever was filled in, so the
    		// caller does not see the exception.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("having_clause", 797);
        }
        return retval;
    }
    // $ANTLR end "having_clause"


    // $ANTLR start "model_clause"
    // PLSQLALLV1.g:1294:1: model_clause returns [PlSqlExpressionDetails expLinks] : model_key ( cell_reference_options )* ( return_rows_clause )? ( reference_model )* main_model ;
    [GrammarRule("model_clause")]
    private PLSQLALLV1Parser.model_clause_return model_clause()
    {
        EnterRule("model_clause", 798);
        PLSQLALLV1Parser.model_clause_return retval = new PLSQLALLV1Parser.model_clause_return(this);
        retval.Start = input.LT(1);

        PLSQLALLV1Parser.reference_model_return reference_model161 = default(PLSQLALLV1Parser.reference_model_return);

        PLSQLALLV1Parser.main_model_return main_model162 = default(PLSQLALLV1Parser.main_model_return);

         // The details object is created before parsing starts. Even a clause with no reference
         // models therefore has an object to merge the main model into, and a caller gets a
         // non-null expLinks when the rule stops early.
         retval.expLinks = new PlSqlExpressionDetails(); 
        try 
    	{
            // PLSQLALLV1.g:1296:2: ( model_key ( cell_reference_options )* ( return_rows_clause )? ( reference_model )* main_model )
            // PLSQLALLV1.g:1296:4: model_key ( cell_reference_options )* ( return_rows_clause )? ( reference_model )* main_model
            {
            	PushFollow(Follow._model_key_in_model_clause44096);
            	model_key();
            	PopFollow();
            	if (state.failed) return retval;
            	// PLSQLALLV1.g:1303:9: ( cell_reference_options )*
            	try 
            	{
            	    // Cell reference options repeat until the lookahead no longer fits. Each pass
            	    // parses one option, and the options contribute no links.
            	    while (true)
            	    {
            	        // alt274 stays 2 (leave the loop) unless a test below sets it to 1.
            	        int alt274 = 2;
            	        try 
            	        {
            	            int LA274_1 = input.LA(1);

            	            // A KEEP or IGNORE option needs two identifiers in a row, with the
            	            // first one spelled KEEP or IGNORE in any case. For IGNORE NAV both
            	            // tokens are REGULAR_ID and the text test passes, so alt274 becomes 1.
            	            // For RETURN UPDATED ROWS the text test fails and the loop ends, which
            	            // leaves those tokens for the return rows check.
            	            if ( (LA274_1 == REGULAR_ID) )
            	            {
            	                int LA274_3 = input.LA(2);

            	                if ( (LA274_3 == REGULAR_ID) )
            	                {
            	                    int LA274_6 = input.LA(3);

            	                    if ( ((input.LT(1).getText().equalsIgnoreCase("keep")) || (input.LT(1).getText().equalsIgnoreCase( "ignore" )) ) )
            	                    {
            	                        alt274 = 1;
            	                    }
            	                }
            	            }
            	            else if ( (LA274_1 == SQL92_RESERVED_UNIQUE) )
            	            {
            	                alt274 = 1;
            	            }
            	        }
            	        finally 
            	        {
            	        }
            	        switch ( alt274 ) 
            		    {
            			case 1:
            			    // PLSQLALLV1.g:1303:9: cell_reference_options
            			    {
            			    	PushFollow(Follow._cell_reference_options_in_model_clause44098);
            			    	cell_reference_options();
            			    	PopFollow();
            			    	if (state.failed) return retval;

            			    }
            			    break;

            			default:
            			    // Any other lookahead ends the zero-or-more loop without consuming a
            			    // token.
            			    goto loop274;
            	        }
            	    }

            	    loop274:
            		;
            	}
            	finally 
            	{
            	}

            	// PLSQLALLV1.g:1305:6: ( return_rows_clause )?
            	int alt275 = 2;
            	try 
            	{
            	    // The optional RETURN ROWS part is entered when the first token is REGULAR_ID
            	    // and either the next three tokens are also REGULAR_ID or the second one is
            	    // the ALL token. Only token types are tested here, not text. RETURN ALL ROWS
            	    // matches through the ALL branch. RETURN UPDATED ROWS followed by another
            	    // identifier matches through the four-identifier branch.
            	    int LA275_1 = input.LA(1);

            	    if ( (LA275_1 == REGULAR_ID) )
            	    {
            	        int LA275_3 = input.LA(2);

            	        if ( (LA275_3 == REGULAR_ID) )
            	        {
            	            int LA275_7 = input.LA(3);

            	            if ( (LA275_7 == REGULAR_ID) )
            	            {
            	                int LA275_9 = input.LA(4);

            	                if ( (LA275_9 == REGULAR_ID) )
            	                {
            	                    alt275 = 1;
            	                }
            	            }
            	        }
            	        else if ( (LA275_3 == SQL92_RESERVED_ALL) )
            	        {
            	            alt275 = 1;
            	        }
            	    }
            	}
            	finally 
            	{
            	}
            	// When alt275 is still 2, nothing is consumed and parsing moves on to the
            	// reference models.
            	switch (alt275) 
            	{
            	    case 1:
            	        // PLSQLALLV1.g:0:0: return_rows_clause
            	        {
            	        	PushFollow(Follow._return_rows_clause_in_model_clause44101);
            	        	return_rows_clause();
            	        	PopFollow();
            	        	if (state.failed) return retval;

            	        }
            	        break;

            	}

            	// PLSQLALLV1.g:1306:6: ( reference_model )*
            	try 
            	{
            	    // dfa1746.Predict decides whether another reference model follows, instead of
            	    // inline token tests. Alternative 1 parses one more reference model; any other
            	    // result ends the loop.
            	    while (true)
            	    {
            	        int alt276 = 2;
            	        try 
            	        {
            	            alt276 = dfa1746.Predict(input);
            	        }
            	        catch (NoViableAltException nvae) 
            	        {
            	        	// A NoViableAltException from the prediction is rethrown. As a
            	        	// RecognitionException it reaches this rule's catch block, which
            	        	// reports it and recovers.
            	        	throw;

            	        }
            	        finally 
            	        {
            	        }
            	        switch ( alt276 ) 
            		    {
            			case 1:
            			    // PLSQLALLV1.g:1306:8: reference_model
            			    {
            			    	PushFollow(Follow._reference_model_in_model_clause44116);
            			    	reference_model161 = reference_model();
            			    	PopFollow();
            			    	if (state.failed) return retval;
            			    	if ( (state.backtracking == 0) )
            			    	{

            			    	  		// Each reference model's links are merged into the clause
            			    	  		// result, and then that child's own details object is
            			    	  		// tagged BAD. With two reference models this happens
            			    	  		// twice, once per model, before the main model is read.
            			    	  		MergePlSqlExpressionDetails(ref retval.expLinks, (reference_model161 != null ? reference_model161.expLinks : default(PlSqlExpressionDetails)));
            			    	  		SetLinkLocationType((reference_model161 != null ? reference_model161.expLinks : default(PlSqlExpressionDetails)), VELinkLocationType.SQL_Model);
            			    	  	
            			    	}

            			    }
            			    break;

            			default:
            			    goto loop276;
            	        }
            	    }

            	    loop276:
            		;
            	}
            	finally 
            	{
            	}

            	// The main model is required and always comes last. Its links are merged and then
            	// tagged BAD in the same way as a reference model's.
            	PushFollow(Follow._main_model_in_model_clause44133);
            	main_model162 = main_model();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking == 0) )
            	{

            	  		MergePlSqlExpressionDetails(ref retval.expLinks, (main_model162 != null ? main_model162.expLinks : default(PlSqlExpressionDetails)));
            	  		SetLinkLocationType((main_model162 != null ? main_model162.expLinks : default(PlSqlExpressionDetails)), VELinkLocationType.SQL_Model);
            	  	
            	}

            }

            retval.Stop = input.LT(-1);
        }
    	catch (RecognitionException re) 
    	{
    		// After a syntax error, expLinks is still returned and holds the links from the parts
    		// that finished before the error.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("model_clause", 798);
        }
        return retval;
    }
    // $ANTLR end "model_clause"


    // $ANTLR start "cell_reference_options"
    // PLSQLALLV1.g:1320:1: cell_reference_options : ( ignore_key | keep_key ) nav_key | unique_key ( dimension_key | single_key reference_key ) ;
    [GrammarRule("cell_reference_options")]
    private void cell_reference_options()
    {
        // Parses one cell reference option: KEEP or IGNORE followed by nav_key, or UNIQUE followed
        // either by dimension_key or by single_key and reference_key. The rule returns nothing; it
        // only consumes the tokens.
        EnterRule("cell_reference_options", 799);
        try 
    	{
            int alt277 = 2;
            try 
            {
                // The outer choice looks at one token. A REGULAR_ID spelled KEEP or IGNORE picks
                // alternative 1, and the UNIQUE token picks alternative 2.
                int LA277_1 = input.LA(1);

                if ( (LA277_1 == REGULAR_ID && ((input.LT(1).getText().equalsIgnoreCase("keep")) || (input.LT(1).getText().equalsIgnoreCase( "ignore" )) )) )
                {
                    alt277 = 1;
                }
                else if ( (LA277_1 == SQL92_RESERVED_UNIQUE) )
                {
                    alt277 = 2;
                }
                else 
                {
                    // When no alternative fits, a backtracking pass only marks the failure and
                    // returns. In real parsing the exception is thrown and caught by this rule's
                    // own catch block, which reports it and recovers.
                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                    NoViableAltException nvae_d277s0 =
                        new NoViableAltException("", 1749, 0, input);

                    throw nvae_d277s0;
                }
            }
            finally 
            {
            }
            switch (alt277) 
            {
                case 1:
                    // ( ignore_key | keep_key ) nav_key
                    {
                    	// alt278 picks the keyword to match by its spelling: IGNORE gives 1 and
                    	// KEEP gives 2.
                    	int alt278 = 2;
                    	try 
                    	{
                    	    int LA278_1 = input.LA(1);

                    	    if ( (LA278_1 == REGULAR_ID && ((input.LT(1).getText().equalsIgnoreCase("keep")) || (input.LT(1).getText().equalsIgnoreCase( "ignore" )) )) )
                    	    {
                    	        int LA278_2 = input.LA(2);

                    	        if ( (input.LT(1).getText().equalsIgnoreCase("ignore")) )
                    	        {
                    	            alt278 = 1;
                    	        }
                    	        else if ( (input.LT(1).getText().equalsIgnoreCase("keep")) )
                    	        {
                    	            alt278 = 2;
                    	        }
                    	        else 
                    	        {
                    	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
                    	            NoViableAltException nvae_d278s2 =
                    	                new NoViableAltException("", 1747, 1, input);

                    	            throw nvae_d278s2;
                    	        }
                    	    }
                    	    else 
                    	    {
                    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                    	        NoViableAltException nvae_d278s0 =
                    	            new NoViableAltException("", 1747, 0, input);

                    	        throw nvae_d278s0;
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	switch (alt278) 
                    	{
                    	    case 1:
                    	        // ignore_key
                    	        {
                    	        	PushFollow(Follow._ignore_key_in_cell_reference_options44156);
                    	        	ignore_key();
                    	        	PopFollow();
                    	        	if (state.failed) return ;

                    	        }
                    	        break;
                    	    case 2:
                    	        // keep_key
                    	        {
                    	        	PushFollow(Follow._keep_key_in_cell_reference_options44158);
                    	        	keep_key();
                    	        	PopFollow();
                    	        	if (state.failed) return ;

                    	        }
                    	        break;

                    	}

                    	// nav_key is matched after either keyword, so both KEEP NAV and IGNORE NAV
                    	// finish here.
                    	PushFollow(Follow._nav_key_in_cell_reference_options44161);
                    	nav_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 2:
                    // unique_key ( dimension_key | single_key reference_key )
                    {
                    	// UNIQUE is consumed first, and the word after it decides the rest of the
                    	// option.
                    	PushFollow(Follow._unique_key_in_cell_reference_options44172);
                    	unique_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	// alt280 starts at 3, a value that no case handles. Every path in the
                    	// decision below either sets it to 1 or 2, or leaves the rule.
                    	int alt280 = 3;
                    	try 
                    	{
                    	    // After UNIQUE, the next token must be a REGULAR_ID spelled SINGLE or
                    	    // DIMENSION. If the token after it is also REGULAR_ID, the spelling of
                    	    // LT(1) decides: DIMENSION gives 1 and SINGLE gives 2, so UNIQUE
                    	    // SINGLE REFERENCE reaches alternative 2. If LA(2) is instead a left
                    	    // parenthesis or UNIQUE, only DIMENSION is accepted.
                    	    int LA280_1 = input.LA(1);

                    	    if ( (LA280_1 == REGULAR_ID && ((input.LT(1).getText().equalsIgnoreCase("single")) || (input.LT(1).getText().equalsIgnoreCase( "dimension" )) )) )
                    	    {
                    	        int LA280_2 = input.LA(2);

                    	        if ( (LA280_2 == REGULAR_ID && ((input.LT(1).getText().equalsIgnoreCase("single")) || (input.LT(1).getText().equalsIgnoreCase( "dimension" )) )) )
                    	        {
                    	            int LA280_5 = input.LA(3);

                    	            if ( (input.LT(1).getText().equalsIgnoreCase("dimension")) )
                    	            {
                    	                alt280 = 1;
                    	            }
                    	            else if ( (input.LT(1).getText().equalsIgnoreCase("single")) )
                    	            {
                    	                alt280 = 2;
                    	            }
                    	            else 
                    	            {
                    	                if ( state.backtracking > 0 ) {state.failed = true; return ;}
                    	                NoViableAltException nvae_d280s5 =
                    	                    new NoViableAltException("", 1748, 2, input);

                    	                throw nvae_d280s5;
                    	            }
                    	        }
                    	        else if ( (LA280_2 == LEFT_PAREN || LA280_2 == SQL92_RESERVED_UNIQUE) && (input.LT(1).getText().equalsIgnoreCase("dimension")) )
                    	        {
                    	            alt280 = 1;
                    	        }
                    	        else 
                    	        {
                    	            // UNIQUE SINGLE followed by a parenthesis, for example,
                    	            // arrives here as no viable alternative. It gets the same
                    	            // handling as the other failures: a silent failure while
                    	            // backtracking, otherwise a thrown exception.
                    	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
                    	            NoViableAltException nvae_d280s3 =
                    	                new NoViableAltException("", 1748, 1, input);

                    	            throw nvae_d280s3;
                    	        }
                    	    }
                    	    else 
                    	    {
                    	        // Any token after UNIQUE other than SINGLE or DIMENSION ends up
                    	        // here.
                    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                    	        NoViableAltException nvae_d280s0 =
                    	            new NoViableAltException("", 1748, 0, input);

                    	        throw nvae_d280s0;
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	switch (alt280) 
                    	{
                    	    case 1:
                    	        // dimension_key
                    	        {
                    	        	PushFollow(Follow._dimension_key_in_cell_reference_options44175);
                    	        	dimension_key();
                    	        	PopFollow();
                    	        	if (state.failed) return ;

                    	        }
                    	        break;
                    	    case 2:
                    	        // single_key reference_key
                    	        {
                    	        	// SINGLE REFERENCE is two words, so alternative 2 matches
                    	        	// single_key and then reference_key.
                    	        	PushFollow(Follow._single_key_in_cell_reference_options44177);
                    	        	single_key();
                    	        	PopFollow();
                    	        	if (state.failed) return ;
                    	        	PushFollow(Follow._reference_key_in_cell_reference_options44179);
                    	        	reference_key();
                    	        	PopFollow();
                    	        	if (state.failed) return ;

                    	        }
                    	        break;

                    	}

                    }
                    break;

            }

        }
    	catch (RecognitionException re) 
    	{
    		// An error inside this rule is recovered here. The calling option loop then tests the
    		// lookahead again from the resynchronized position.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("cell_reference_options", 799);
        }
        return ;
    }
    // $ANTLR end "cell_reference_options"


    // $ANTLR start "return_rows_clause"
    // PLSQLALLV1.g:1335:1: return_rows_clause : return_key ( updated_key | all_key ) rows_key ;
    [GrammarRule("return_rows_clause")]
    private void return_rows_clause()
    {
        // Parses RETURN, then UPDATED or ALL, then ROWS. No links come from this rule, because it
        // only calls the key rules and has no actions.
        EnterRule("return_rows_clause", 800);
        try 
    	{
            // PLSQLALLV1.g:1336:2: ( return_key ( updated_key | all_key ) rows_key )
            // PLSQLALLV1.g:1336:4: return_key ( updated_key | all_key ) rows_key
            {
            	PushFollow(Follow._return_key_in_return_rows_clause44201);
            	return_key();
            	PopFollow();
            	if (state.failed) return ;
            	// PLSQLALLV1.g:1337:7: ( updated_key | all_key )
            	int alt282 = 3;
            	try 
            	{
            	    // UPDATED is an identifier recognized by its text in any case, while ALL has
            	    // its own token type. RETURN ALL ROWS therefore picks alternative 2 by token
            	    // type alone.
            	    int LA282_1 = input.LA(1);

            	    if ( (LA282_1 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("updated"))) )
            	    {
            	        alt282 = 1;
            	    }
            	    else if ( (LA282_1 == SQL92_RESERVED_ALL) )
            	    {
            	        alt282 = 2;
            	    }
            	    else 
            	    {
            	        // Any other word after RETURN is a no-viable-alternative error: a silent
            	        // failure while backtracking, otherwise thrown and caught below.
            	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        NoViableAltException nvae_d282s0 =
            	            new NoViableAltException("", 1750, 0, input);

            	        throw nvae_d282s0;
            	    }
            	}
            	finally 
            	{
            	}
            	switch (alt282) 
            	{
            	    case 1:
            	        // PLSQLALLV1.g:1338:9: updated_key
            	        {
            	        	PushFollow(Follow._updated_key_in_return_rows_clause44204);
            	        	updated_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2:
            	        // PLSQLALLV1.g:1339:9: all_key
            	        {
            	        	PushFollow(Follow._all_key_in_return_rows_clause44206);
            	        	all_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}

            	// ROWS is required after either UPDATED or ALL.
            	PushFollow(Follow._rows_key_in_return_rows_clause44209);
            	rows_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("return_rows_clause", 800);
        }
        return ;
    }
    // $ANTLR end "return_rows_clause"


    // $ANTLR start "reference_model"
    // PLSQLALLV1.g:1352:1: reference_model returns [PlSqlExpressionDetails expLinks] : reference_key reference_model_name on_key LEFT_PAREN subquery RIGHT_PAREN model_column_clauses ( cell_reference_options )* ;
    [GrammarRule("reference_model")]
    private PLSQLALLV1Parser.reference_model_return reference_model()
    {
        // Parses REFERENCE name ON (subquery), then the column clauses and any cell options. Links
        // are collected in the order name, subquery statement, column lists; the cell options add
        // nothing.
        EnterRule("reference_model", 801);
        PLSQLALLV1Parser.reference_model_return retval = new PLSQLALLV1Parser.reference_model_return(this);
        retval.Start = input.LT(1);

        Antlr.Runtime.ParserRuleReturnScope<IToken> reference_model_name163 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);

        PLSQLALLV1Parser.subquery_return subquery164 = default(PLSQLALLV1Parser.subquery_return);

        PLSQLALLV1Parser.model_column_clauses_return model_column_clauses165 = default(PLSQLALLV1Parser.model_column_clauses_return);

         // Created before the name is parsed, so the name, the subquery statement and the column
         // lists all build up in one object through ref calls.
         retval.expLinks = new PlSqlExpressionDetails(); 
        try 
    	{
            // PLSQLALLV1.g:1354:2: ( reference_key reference_model_name on_key LEFT_PAREN subquery RIGHT_PAREN model_column_clauses ( cell_reference_options )* )
            // PLSQLALLV1.g:1354:4: reference_key reference_model_name on_key LEFT_PAREN subquery RIGHT_PAREN model_column_clauses ( cell_reference_options )*
            {
            	PushFollow(Follow._reference_key_in_reference_model44237);
            	reference_key();
            	PopFollow();
            	if (state.failed) return retval;
            	PushFollow(Follow._reference_model_name_in_reference_model44250);
            	reference_model_name163 = reference_model_name();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking == 0) )
            	{

            	  		// The reference model name is recorded first. Its whole return scope is
            	  		// passed, so the helper has the name's start and stop tokens.
            	  		CreateExpressionDetailsForReferenceModelName(ref retval.expLinks, reference_model_name163);
            	  	
            	}
            	PushFollow(Follow._on_key_in_reference_model44261);
            	on_key();
            	PopFollow();
            	if (state.failed) return retval;
            	// Match consumes the left parenthesis. If it mismatches while backtracking, it
            	// sets state.failed, and the test after it turns that into an early return.
            	Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_reference_model44276); if (state.failed) return retval;
            	PushFollow(Follow._subquery_in_reference_model44296);
            	subquery164 = subquery();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking == 0) )
            	{

            	  		// The subquery is added as a whole statement (its subQueryOutput), not
            	  		// merged in as links. A null subquery return passes null.
            	  		AddStatementToExpressionDetails(ref retval.expLinks, (subquery164 != null ? subquery164.subQueryOutput : default));
            	  	
            	}
            	Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_reference_model44312); if (state.failed) return retval;
            	PushFollow(Follow._model_column_clauses_in_reference_model44331);
            	model_column_clauses165 = model_column_clauses();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking == 0) )
            	{

            	  		// The column clause links, from the partition, dimension and measure
            	  		// lists, are merged after the subquery statement.
            	  		MergePlSqlExpressionDetails(ref retval.expLinks, (model_column_clauses165 != null ? model_column_clauses165.expLinks : default(PlSqlExpressionDetails)));
            	  	
            	}

            	// PLSQLALLV1.g:1371:8: ( cell_reference_options )*
            	try 
            	{
            	    // Cell options after the column clauses use the same lookahead as in
            	    // model_clause. Their tokens are consumed, and they add no links.
            	    while (true)
            	    {
            	        int alt284 = 2;
            	        try 
            	        {
            	            int LA284_1 = input.LA(1);

            	            if ( (LA284_1 == REGULAR_ID) )
            	            {
            	                int LA284_3 = input.LA(2);

            	                if ( (LA284_3 == REGULAR_ID) )
            	                {
            	                    int LA284_6 = input.LA(3);

            	                    if ( ((input.LT(1).getText().equalsIgnoreCase("keep")) || (input.LT(1).getText().equalsIgnoreCase( "ignore" )) ) )
            	                    {
            	                        alt284 = 1;
            	                    }
            	                }
            	            }
            	            else if ( (LA284_1 == SQL92_RESERVED_UNIQUE) )
            	            {
            	                alt284 = 1;
            	            }
            	        }
            	        finally 
            	        {
            	        }
            	        switch ( alt284 ) 
            		    {
            			case 1:
            			    // PLSQLALLV1.g:1371:8: cell_reference_options
            			    {
            			    	PushFollow(Follow._cell_reference_options_in_reference_model44348);
            			    	cell_reference_options();
            			    	PopFollow();
            			    	if (state.failed) return retval;

            			    }
            			    break;

            			default:
            			    goto loop284;
            	        }
            	    }

            	    loop284:
            		;
            	}
            	finally 
            	{
            	}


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
            LeaveRule("reference_model", 801);
        }
        return retval;
    }
    // $ANTLR end "reference_model"


    // $ANTLR start "main_model"
    // PLSQLALLV1.g:1376:1: main_model returns [PlSqlExpressionDetails expLinks] : ( main_key main_model_name )? model_column_clauses ( cell_reference_options )* model_rules_clause ;
    [GrammarRule("main_model")]
    private PLSQLALLV1Parser.main_model_return main_model()
    {
        // Parses an optional MAIN name, the column clauses, any cell reference options and the
        // rules clause, in that order. Links come from the name, the columns and the rules.
        EnterRule("main_model", 802);
        PLSQLALLV1Parser.main_model_return retval = new PLSQLALLV1Parser.main_model_return(this);
        retval.Start = input.LT(1);

        Antlr.Runtime.ParserRuleReturnScope<IToken> main_model_name166 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);

        PLSQLALLV1Parser.model_column_clauses_return model_column_clauses167 = default(PLSQLALLV1Parser.model_column_clauses_return);

        PLSQLALLV1Parser.model_rules_clause_return model_rules_clause168 = default(PLSQLALLV1Parser.model_rules_clause_return);

         retval.expLinks = new PlSqlExpressionDetails(); 
        try 
    	{
            // PLSQLALLV1.g:1378:2: ( ( main_key main_model_name )? model_column_clauses ( cell_reference_options )* model_rules_clause )
            // PLSQLALLV1.g:1378:4: ( main_key main_model_name )? model_column_clauses ( cell_reference_options )* model_rules_clause
            {
            	// PLSQLALLV1.g:1378:4: ( main_key main_model_name )?
            	int alt285 = 2;
            	try 
            	{
            	    // The optional MAIN part is taken only when LT(1) is spelled MAIN and LA(2) is
            	    // one of the listed token types, which include REGULAR_ID. MAIN m DIMENSION BY
            	    // enters it. PARTITION BY and DIMENSION BY pass the first test but fail the
            	    // MAIN spelling, so they go straight to the column clauses.
            	    int LA285_1 = input.LA(1);

            	    if ( (LA285_1 == REGULAR_ID && ((input.LT(1).getText().equalsIgnoreCase("main")) || (input.LT(1).getText().equalsIgnoreCase( "partition" )) || (input.LT(1).getText().equalsIgnoreCase( "dimension" )) )) )
            	    {
            	        int LA285_2 = input.LA(2);

            	        if ( (LA285_2 == 24 || LA285_2 == 45 || (LA285_2 >= PLSQL_NON_RESERVED_PIVOT && LA285_2 <= PLSQL_NON_RESERVED_UNPIVOT) || LA285_2 == 81 || LA285_2 == REGULAR_ID || (LA285_2 >= SQL92_RESERVED_CURRENT && LA285_2 <= SQL92_RESERVED_CURSOR) || LA285_2 == SQL92_RESERVED_DELETE || (LA285_2 >= SQL92_RESERVED_EXCEPTION && LA285_2 <= SQL92_RESERVED_FETCH) || LA285_2 == SQL92_RESERVED_PRIOR || LA285_2 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("main")) )
            	        {
            	            alt285 = 1;
            	        }
            	    }
            	}
            	finally 
            	{
            	}
            	switch (alt285) 
            	{
            	    case 1:
            	        // PLSQLALLV1.g:1378:5: main_key main_model_name
            	        {
            	        	PushFollow(Follow._main_key_in_main_model44378);
            	        	main_key();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	PushFollow(Follow._main_model_name_in_main_model44391);
            	        	main_model_name166 = main_model_name();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( (state.backtracking == 0) )
            	        	{

            	        	  		// The main model name's details are created in the result
            	        	  		// before any column links are merged into it.
            	        	  		CreateExpressionDetailsForMainModelName(ref retval.expLinks, main_model_name166);
            	        	  	
            	        	}

            	        }
            	        break;

            	}

            	PushFollow(Follow._model_column_clauses_in_main_model44418);
            	model_column_clauses167 = model_column_clauses();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking == 0) )
            	{

            	  		MergePlSqlExpressionDetails(ref retval.expLinks, (model_column_clauses167 != null ? model_column_clauses167.expLinks : default(PlSqlExpressionDetails)));
            	  	
            	}
            	// PLSQLALLV1.g:1383:8: ( cell_reference_options )*
            	try 
            	{
            	    // RULES passes the first two tests, but alternative 1 still needs LT(1) to be
            	    // spelled KEEP or IGNORE. The second test checks that LA(2) is REGULAR_ID and
            	    // repeats the text test on LT(1). So RULES followed by an identifier ends the
            	    // loop and leaves the tokens to model_rules_clause, while IGNORE NAV before
            	    // RULES is consumed as an option first. UNIQUE still enters directly.
            	    while (true)
            	    {
            	        int alt287 = 2;
            	        try 
            	        {
            	            int LA287_1 = input.LA(1);

            	            if ( (LA287_1 == REGULAR_ID && ((input.LT(1).getText().equalsIgnoreCase("keep")) || (input.LT(1).getText().equalsIgnoreCase( "rules" )) || (input.LT(1).getText().equalsIgnoreCase( "ignore" )) )) )
            	            {
            	                int LA287_3 = input.LA(2);

            	                if ( (LA287_3 == REGULAR_ID && ((input.LT(1).getText().equalsIgnoreCase("keep")) || (input.LT(1).getText().equalsIgnoreCase( "rules" )) || (input.LT(1).getText().equalsIgnoreCase( "ignore" )) )) )
            	                {
            	                    int LA287_6 = input.LA(3);

            	                    if ( ((input.LT(1).getText().equalsIgnoreCase("keep")) || (input.LT(1).getText().equalsIgnoreCase( "ignore" )) ) )
            	                    {
            	                        alt287 = 1;
            	                    }
            	                }
            	            }
            	            else if ( (LA287_1 == SQL92_RESERVED_UNIQUE) )
            	            {
            	                alt287 = 1;
            	            }
            	        }
            	        finally 
            	        {
            	        }
            	        switch ( alt287 ) 
            		    {
            			case 1:
            			    // PLSQLALLV1.g:1383:8: cell_reference_options
            			    {
            			    	PushFollow(Follow._cell_reference_options_in_main_model44426);
            			    	cell_reference_options();
            			    	PopFollow();
            			    	if (state.failed) return retval;

            			    }
            			    break;

            			default:
            			    goto loop287;
            	        }
            	    }

            	    loop287:
            		;
            	}
            	finally 
            	{
            	}

            	// The rules clause is required, and its links are merged last, after the name and
            	// the columns.
            	PushFollow(Follow._model_rules_clause_in_main_model44437);
            	model_rules_clause168 = model_rules_clause();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking == 0) )
            	{

            	  		MergePlSqlExpressionDetails(ref retval.expLinks, (model_rules_clause168 != null ? model_rules_clause168.expLinks : default(PlSqlExpressionDetails)));
            	  	
            	}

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
            LeaveRule("main_model", 802);
        }
        return retval;
    }
    // $ANTLR end "main_model"


    // $ANTLR start "model_column_clauses"
    // PLSQLALLV1.g:1402:1: model_column_clauses returns [PlSqlExpressionDetails expLinks] : ( model_column_partition_part )? dimension_key by_key model_column_list measures_key model_column_list ;
    [GrammarRule("model_column_clauses")]
    private PLSQLALLV1Parser.model_column_clauses_return model_column_clauses()
    {
        // Parses an optional PARTITION BY list, then the DIMENSION BY and MEASURES lists, each in
        // parentheses, and joins the links of the lists.
        EnterRule("model_column_clauses", 803);
        PLSQLALLV1Parser.model_column_clauses_return retval = new PLSQLALLV1Parser.model_column_clauses_return(this);
        retval.Start = input.LT(1);

        PLSQLALLV1Parser.model_column_partition_part_return model_column_partition_part169 = default(PLSQLALLV1Parser.model_column_partition_part_return);

        PLSQLALLV1Parser.model_column_list_return model_column_list170 = default(PLSQLALLV1Parser.model_column_list_return);

        PLSQLALLV1Parser.model_column_list_return model_column_list171 = default(PLSQLALLV1Parser.model_column_list_return);

         retval.expLinks = new PlSqlExpressionDetails(); 
        try 
    	{
            // PLSQLALLV1.g:1404:2: ( ( model_column_partition_part )? dimension_key by_key model_column_list measures_key model_column_list )
            // PLSQLALLV1.g:1404:4: ( model_column_partition_part )? dimension_key by_key model_column_list measures_key model_column_list
            {
            	// PLSQLALLV1.g:1404:4: ( model_column_partition_part )?
            	int alt288 = 2;
            	try 
            	{
            	    // PARTITION is an identifier, so it is recognized by its text. DIMENSION also
            	    // passes the first test, but only PARTITION selects the optional part, which
            	    // leaves DIMENSION BY to be matched next.
            	    int LA288_1 = input.LA(1);

            	    if ( (LA288_1 == REGULAR_ID && ((input.LT(1).getText().equalsIgnoreCase("partition")) || (input.LT(1).getText().equalsIgnoreCase( "dimension" )) )) )
            	    {
            	        int LA288_2 = input.LA(2);

            	        if ( (input.LT(1).getText().equalsIgnoreCase("partition")) )
            	        {
            	            alt288 = 1;
            	        }
            	    }
            	}
            	finally 
            	{
            	}
            	switch (alt288) 
            	{
            	    case 1:
            	        // PLSQLALLV1.g:0:0: model_column_partition_part
            	        {
            	        	PushFollow(Follow._model_column_partition_part_in_model_column_clauses44473);
            	        	model_column_partition_part169 = model_column_partition_part();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( (state.backtracking == 0) )
            	        	{
            	        	  // When a partition part is present, its details object replaces the
            	        	  // one created above rather than being merged into it. The dimension
            	        	  // and measure links are then merged through that reference. Without
            	        	  // PARTITION, the fresh object is used.
            	        	  retval.expLinks = (model_column_partition_part169 != null ? model_column_partition_part169.expLinks : default(PlSqlExpressionDetails));
            	        	}

            	        }
            	        break;

            	}

            	PushFollow(Follow._dimension_key_in_model_column_clauses44487);
            	dimension_key();
            	PopFollow();
            	if (state.failed) return retval;
            	PushFollow(Follow._by_key_in_model_column_clauses44489);
            	by_key();
            	PopFollow();
            	if (state.failed) return retval;
            	PushFollow(Follow._model_column_list_in_model_column_clauses44504);
            	model_column_list170 = model_column_list();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking == 0) )
            	{

            	  		// Dimension columns are merged before measure columns. For PARTITION BY
            	  		// (p) DIMENSION BY (d) MEASURES (m1, m2), the result starts from p's
            	  		// links, receives d's, and then the merged m1 and m2 links.
            	  		MergePlSqlExpressionDetails(ref retval.expLinks, (model_column_list170 != null ? model_column_list170.expLinks : default(PlSqlExpressionDetails)));
            	  	
            	}
            	PushFollow(Follow._measures_key_in_model_column_clauses44517);
            	measures_key();
            	PopFollow();
            	if (state.failed) return retval;
            	PushFollow(Follow._model_column_list_in_model_column_clauses44532);
            	model_column_list171 = model_column_list();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking == 0) )
            	{

            	  		MergePlSqlExpressionDetails(ref retval.expLinks, (model_column_list171 != null ? model_column_list171.expLinks : default(PlSqlExpressionDetails)));
            	  	
            	}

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
            LeaveRule("model_column_clauses", 803);
        }
        return retval;
    }
    // $ANTLR end "model_column_clauses"


    // $ANTLR start "model_column_partition_part"
    // PLSQLALLV1.g:1417:1: model_column_partition_part returns [PlSqlExpressionDetails expLinks] : partition_key by_key model_column_list ;
    [GrammarRule("model_column_partition_part")]
    private PLSQLALLV1Parser.model_column_partition_part_return model_column_partition_part()
    {
        EnterRule("model_column_partition_part", 804);
        PLSQLALLV1Parser.model_column_partition_part_return retval = new PLSQLALLV1Parser.model_column_partition_part_return(this);
        retval.Start = input.LT(1);

        PLSQLALLV1Parser.model_column_list_return model_column_list172 = default(PLSQLALLV1Parser.model_column_list_return);


         // This object stays only if the rule stops early or runs while backtracking. Otherwise
         // the list's details replace it below.
         retval.expLinks = new PlSqlExpressionDetails(); 
        try 
    	{
            // PLSQLALLV1.g:1419:2: ( partition_key by_key model_column_list )
            // PLSQLALLV1.g:1419:4: partition_key by_key model_column_list
            {
            	PushFollow(Follow._partition_key_in_model_column_partition_part44563);
            	partition_key();
            	PopFollow();
            	if (state.failed) return retval;
            	PushFollow(Follow._by_key_in_model_column_partition_part44565);
            	by_key();
            	PopFollow();
            	if (state.failed) return retval;
            	PushFollow(Follow._model_column_list_in_model_column_partition_part44578);
            	model_column_list172 = model_column_list();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking == 0) )
            	{
            	   // The list's details object is passed up unchanged, so model_column_clauses
            	   // ends up merging into it when a partition is present.
            	   retval.expLinks = (model_column_list172 != null ? model_column_list172.expLinks : default(PlSqlExpressionDetails)); 
            	}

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
            LeaveRule("model_column_partition_part", 804);
        }
        return retval;
    }
    // $ANTLR end "model_column_partition_part"


    // $ANTLR start "model_column_list"
    // PLSQLALLV1.g:1434:1: model_column_list returns [PlSqlExpressionDetails expLinks] : LEFT_PAREN model_column ( COMMA model_column )* RIGHT_PAREN ;
    [GrammarRule("model_column_list")]
    private PLSQLALLV1Parser.model_column_list_return model_column_list()
    {
        EnterRule("model_column_list", 805);
        PLSQLALLV1Parser.model_column_list_return retval = new PLSQLALLV1Parser.model_column_list_return(this);
        retval.Start = input.LT(1);

        // firstColumn holds the first column's return. nextColumn is overwritten on every comma
        // and holds only the latest column.
        PLSQLALLV1Parser.model_column_return firstColumn =default(PLSQLALLV1Parser.model_column_return);
        PLSQLALLV1Parser.model_column_return nextColumn =default(PLSQLALLV1Parser.model_column_return);


         // Replaced by the first column's details once that column parses outside backtracking.
         retval.expLinks = new PlSqlExpressionDetails(); 
        try 
    	{
            // PLSQLALLV1.g:1436:2: ( LEFT_PAREN model_column ( COMMA model_column )* RIGHT_PAREN )
            // PLSQLALLV1.g:1436:4: LEFT_PAREN model_column ( COMMA model_column )* RIGHT_PAREN
            {
            	Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_model_column_list44609); if (state.failed) return retval;
            	PushFollow(Follow._model_column_in_model_column_list44622);
            	firstColumn = model_column();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking == 0) )
            	{
            	   // The first column's links seed the result by assignment, and later columns are
            	   // merged into it. For (a, b, c), a's details become expLinks, and then b's and
            	   // c's are merged into that object through ref.
            	   retval.expLinks = (firstColumn != null ? firstColumn.expLinks : default(PlSqlExpressionDetails)); 
            	}
            	// PLSQLALLV1.g:1437:7: ( COMMA model_column )*
            	try 
            	{
            	    while (true)
            	    {
            	        int alt289 = 2;
            	        try 
            	        {
            	            // The list continues only while the next token is a comma. Any other
            	            // token ends the loop, and the closing parenthesis is then required.
            	            int LA289_1 = input.LA(1);

            	            if ( (LA289_1 == COMMA) )
            	            {
            	                alt289 = 1;
            	            }

            	        }
            	        finally 
            	        {
            	        }
            	        switch ( alt289 ) 
            		    {
            			case 1:
            			    // PLSQLALLV1.g:1437:9: COMMA model_column
            			    {
            			    	Match(input, COMMA, Follow._COMMA_in_model_column_list44630); if (state.failed) return retval;
            			    	PushFollow(Follow._model_column_in_model_column_list44636);
            			    	nextColumn = model_column();
            			    	PopFollow();
            			    	if (state.failed) return retval;
            			    	if ( (state.backtracking == 0) )
            			    	{

            			    	  			MergePlSqlExpressionDetails(ref retval.expLinks, (nextColumn != null ? nextColumn.expLinks : default(PlSqlExpressionDetails)));
            			    	  		
            			    	}

            			    }
            			    break;

            			default:
            			    goto loop289;
            	        }
            	    }

            	    loop289:
            		;
            	}
            	finally 
            	{
            	}

            	// A missing closing parenthesis is handled by Match: a silent failure while
            	// backtracking, otherwise the error reaches this rule's catch block, which reports
            	// it and recovers.
            	Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_model_column_list44645); if (state.failed) return retval;

            }

            retval.Stop = input.LT(-1);
        }
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		// After recovery, the links of the columns parsed before the error are still returned
    		// to the caller.
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("model_column_list", 805);
        }
        return retval;
    }
    // $ANTLR end "model_column_list"

}
}
