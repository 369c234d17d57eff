/*
 * Parses a model-clause operand, an optional bracketed cell reference after it, and the loop forms
 * allowed inside the brackets, collecting column and expression links along the way.
 * model_expression reads a unary expression and, when a left bracket follows, hands the inside to
 * model_expression_element. That element is either a comma list of keys and conditions, a comma
 * list of single-column FOR loops, or one multi-column FOR loop. single_column_for_loop uses
 * for_like_part and for_increment_decrement_type for its optional LIKE filter and its step
 * keyword. Each rule's links come from its first part and have the later parts merged in, so order
 * matters.
 */
using System.Diagnostics.CodeAnalysis;
using Antlr.Runtime;
using Stack=System.Collections.Generic.Stack<object>;
using List=System.Collections.IList;
using ArrayList=System.Collections.Generic.List<object>;
using Hashtable=System.Collections.Generic.Dictionary<object, object>;
using HashSet=System.Collections.Generic.HashSet<string>;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class PLSQLALLV1Parser : BaseParser {

	// $ANTLR start "model_expression"
	// PLSQLALLV1.g:6422:1: model_expression returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks] : unary_expression ( LEFT_BRACKET model_expression_element RIGHT_BRACKET )? ;
	[GrammarRule("model_expression")]
	private PLSQLALLV1Parser.model_expression_return model_expression()
	{
		// Entry bookkeeping runs first; the matching TraceOut and LeaveRule sit in the finally
		// block, so they run on success, on a recognition error and on every early return taken
		// when state.failed is set.
		EnterRule_model_expression();
		EnterRule("model_expression", 854);
		TraceIn("model_expression", 854);
		PLSQLALLV1Parser.model_expression_return retval = new PLSQLALLV1Parser.model_expression_return(this);
		// Start records the first token of the operand before anything is consumed, so the span
		// covers the operand and any bracketed part.
		retval.Start = input.LT(1);
		PLSQLALLV1Parser.unary_expression_return unary_expression6600 = default(PLSQLALLV1Parser.unary_expression_return);

		PLSQLALLV1Parser.model_expression_element_return model_expression_element6602 = default(PLSQLALLV1Parser.model_expression_element_return);



		        // Empty default result; it survives only while backtracking, because once actions
		        // run it is replaced by the operand's links.
		        retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
		    
		try { DebugEnterRule(GrammarFileName, "model_expression");
		DebugLocation(6427, 5);
		try 
		{
		    // PLSQLALLV1.g:6428:5: ( unary_expression ( LEFT_BRACKET model_expression_element RIGHT_BRACKET )? )
		    DebugEnterAlt(1);
		    // PLSQLALLV1.g:6429:5: unary_expression ( LEFT_BRACKET model_expression_element RIGHT_BRACKET )?
		    {
		    	DebugLocation(6429, 5);
		    	// PushFollow records what may follow the operand, which the runtime's error
		    	// recovery uses to resynchronise if the operand is malformed; PopFollow must pair
		    	// with it.
		    	PushFollow(Follow._unary_expression_in_model_expression49490);
		    	unary_expression6600 = unary_expression();
		    	PopFollow();
		    	// During backtracking the runtime signals a failed match through state.failed
		    	// instead of throwing, so the rule returns at once and lets the speculating caller
		    	// try another path.
		    	if (state.failed) return retval;
		    	// Actions run only when backtracking is zero, so links are never collected from
		    	// speculative passes that may later be discarded or repeated.
		    	if ( state.backtracking == 0 )
		    	{

		    	    				// The operand's own links become the base that bracket
		    	    				// contents are merged into; this is null if the sub-rule
		    	    				// returned no scope.
		    	    				retval.expLinks = (unary_expression6600 != null ? unary_expression6600.expLinks : null);
		    	    			
		    	}
		    	DebugLocation(6433, 5);
		    	// PLSQLALLV1.g:6433:5: ( LEFT_BRACKET model_expression_element RIGHT_BRACKET )?
		    	int alt56 = 2;
		    	try { DebugEnterSubRule(56);
		    	try { DebugEnterDecision(56, decisionCanBacktrack[56]);
		    	// A single token of lookahead decides: a left bracket starts a cell reference such
		    	// as s[2000], and any other token leaves the operand standing alone, as in plain
		    	// s.
		    	int LA56_0 = input.LA(1);

		    	if ((LA56_0 == LEFT_BRACKET))
		    	{
		    	    alt56 = 1;
		    	}
		    	} finally { DebugExitDecision(56); }
		    	switch (alt56) 
		    	{
		    	    case 1:
		    	        DebugEnterAlt(1);
		    	        // PLSQLALLV1.g:6434:6: LEFT_BRACKET model_expression_element RIGHT_BRACKET
		    	        {
		    	        	DebugLocation(6434, 6);
		    	        	// The bracket is consumed here so that model_expression_element starts
		    	        	// at the first key, condition or FOR token.
		    	        	Match(input,LEFT_BRACKET,Follow._LEFT_BRACKET_in_model_expression49503); if (state.failed) return retval;
		    	        	DebugLocation(6436, 6);
		    	        	PushFollow(Follow._model_expression_element_in_model_expression49509);
		    	        	model_expression_element6602 = model_expression_element();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        	DebugLocation(6438, 6);
		    	        	if ( state.backtracking == 0 )
		    	        	{

		    	        	    						// Links from inside the brackets join the operand's
		    	        	    						// links; passing by ref lets the helper assign
		    	        	    						// retval.expLinks, which may be null at this point.
		    	        	    						MergePlSqlExpressionDetails(ref retval.expLinks, (model_expression_element6602 != null ? model_expression_element6602.expLinks : null));
		    	        	    					
		    	        	}
		    	        	DebugLocation(6443, 6);
		    	        	// The closing bracket is matched after the merge; outside backtracking
		    	        	// a mismatch goes through the runtime's recovery or throws into the
		    	        	// catch below.
		    	        	Match(input,RIGHT_BRACKET,Follow._RIGHT_BRACKET_in_model_expression49520); if (state.failed) return retval;

		    	        }
		    	        break;

		    	}
		    	} finally { DebugExitSubRule(56); }


		    }

		    // Stop is the last token consumed; it is set only when the rule completes without an
		    // exception.
		    retval.Stop = input.LT(-1);

		}
		catch (RecognitionException re)
		{
			// The error is reported and Recover skips tokens to resynchronise; the caller still
			// receives retval with whatever links were gathered before the error.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("model_expression", 854);
			LeaveRule("model_expression", 854);
		}
		DebugLocation(6446, 5);
		} finally { DebugExitRule(GrammarFileName, "model_expression"); }
		return retval;

	}
	// $ANTLR end "model_expression"
	// PLSQLALLV1.g:6449:1: model_expression_element returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks] : ( any_key | condition_wrapper ) ( COMMA ( any_key | condition_wrapper ) )* | single_column_for_loop ( COMMA single_column_for_loop )* | multi_column_for_loop ;
	[GrammarRule("model_expression_element")]
	private PLSQLALLV1Parser.model_expression_element_return model_expression_element()
	{
		// Same entry and exit pairing as in model_expression, with TraceOut and LeaveRule
		// guaranteed by the finally block.
		EnterRule_model_expression_element();
		EnterRule("model_expression_element", 855);
		TraceIn("model_expression_element", 855);
		PLSQLALLV1Parser.model_expression_element_return retval = new PLSQLALLV1Parser.model_expression_element_return(this);
		retval.Start = input.LT(1);
		PLSQLALLV1Parser.condition_wrapper_return condition_wrapper6608 = default(PLSQLALLV1Parser.condition_wrapper_return);

		PLSQLALLV1Parser.condition_wrapper_return condition_wrapper6610 = default(PLSQLALLV1Parser.condition_wrapper_return);

		PLSQLALLV1Parser.single_column_for_loop_return single_column_for_loop6612 = default(PLSQLALLV1Parser.single_column_for_loop_return);

		PLSQLALLV1Parser.single_column_for_loop_return single_column_for_loop6614 = default(PLSQLALLV1Parser.single_column_for_loop_return);

		PLSQLALLV1Parser.multi_column_for_loop_return multi_column_for_loop6616 = default(PLSQLALLV1Parser.multi_column_for_loop_return);


        // Empty default; it stays the merge target when the list starts with any_key, because only
        // a leading condition or loop replaces it.
        retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
    
		try { DebugEnterRule(GrammarFileName, "model_expression_element");
		DebugLocation(6455, 5);
		try 
		{
		    // PLSQLALLV1.g:6456:1: ( ( any_key | condition_wrapper ) ( COMMA ( any_key | condition_wrapper ) )* | single_column_for_loop ( COMMA single_column_for_loop )* | multi_column_for_loop )
		    int alt61 = 3;
		    try { DebugEnterDecision(61, decisionCanBacktrack[61]);
		    // The choice between the three alternatives looks at the first token and, for FOR, at
		    // the second.
		    int LA61_0 = input.LA(1);

		    // These are the tokens that can start a key or condition; FOR is not among them, so
		    // FOR always leads to one of the loop alternatives.
		    if ((LA61_0 == 6 || LA61_0 == 12 || LA61_0 == 16 || LA61_0 == 18 || LA61_0 == 20 || LA61_0 == 24 || LA61_0 == 33 || LA61_0 == 45 || LA61_0 == LEFT_PAREN || LA61_0 == 55 || LA61_0 == 59 || LA61_0 == 67 || (LA61_0 >= PLSQL_NON_RESERVED_PIVOT && LA61_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA61_0 == 79 || LA61_0 == 81 || LA61_0 == 93 || LA61_0 == 104 || LA61_0 == REGULAR_ID || LA61_0 == 135 || LA61_0 == SQL92_RESERVED_ANY || LA61_0 == 144 || (LA61_0 >= SQL92_RESERVED_CURRENT && LA61_0 <= SQL92_RESERVED_DATE) || (LA61_0 >= SQL92_RESERVED_DEFAULT && LA61_0 <= SQL92_RESERVED_DELETE) || LA61_0 == SQL92_RESERVED_DISTINCT || (LA61_0 >= SQL92_RESERVED_END && LA61_0 <= SQL92_RESERVED_FETCH) || (LA61_0 >= SQL92_RESERVED_NOT && LA61_0 <= SQL92_RESERVED_NULL) || (LA61_0 >= SQL92_RESERVED_PRIOR && LA61_0 <= SQL92_RESERVED_PROCEDURE) || LA61_0 == SQL92_RESERVED_SUBTYPE || LA61_0 == SQL92_RESERVED_TRUE || LA61_0 == 198 || LA61_0 == UNSIGNED_INTEGER))
		    {
		        alt61 = 1;
		    }
		    else if ((LA61_0 == SQL92_RESERVED_FOR))
		    {
		        // After FOR, an identifier-like token means a single-column loop such as FOR m
		        // FROM 1 TO 3 INCREMENT 1, while a left parenthesis means a multi-column loop over
		        // a column tuple.
		        int LA61_2 = input.LA(2);

		        if ((LA61_2 == 24 || LA61_2 == 45 || (LA61_2 >= PLSQL_NON_RESERVED_PIVOT && LA61_2 <= PLSQL_NON_RESERVED_UNPIVOT) || LA61_2 == 79 || LA61_2 == 81 || LA61_2 == REGULAR_ID || LA61_2 == 144 || (LA61_2 >= SQL92_RESERVED_CURRENT && LA61_2 <= SQL92_RESERVED_CURSOR) || LA61_2 == SQL92_RESERVED_DELETE || (LA61_2 >= SQL92_RESERVED_END && LA61_2 <= SQL92_RESERVED_FETCH) || (LA61_2 >= SQL92_RESERVED_PRIOR && LA61_2 <= SQL92_RESERVED_PROCEDURE) || LA61_2 == SQL92_RESERVED_SUBTYPE || LA61_2 == SQL92_RESERVED_TRUE))
		        {
		            alt61 = 2;
		        }
		        else if ((LA61_2 == LEFT_PAREN))
		        {
		            alt61 = 3;
		        }
		        else 
		        {
		            // While backtracking no exception is raised; state.failed tells the
		            // speculating caller this path does not fit.
		            if (state.backtracking > 0) {state.failed = true; return retval;}
		            NoViableAltException nvae_d61s2 =
		                new NoViableAltException("", 1867, 2, input);

		            DebugRecognitionException(nvae_d61s2);
		            // Outside backtracking the exception is caught by this rule's own handler,
		            // which reports it and recovers.
		            throw nvae_d61s2;
		        }
		    }
		    else 
		    {
		        // A token that can start neither a key, a condition nor a FOR loop ends the rule
		        // with the same failure handling.
		        if (state.backtracking > 0) {state.failed = true; return retval;}
		        NoViableAltException nvae_d61s0 =
		            new NoViableAltException("", 1867, 0, input);

		        DebugRecognitionException(nvae_d61s0);
		        throw nvae_d61s0;
		    }
		    } finally { DebugExitDecision(61); }
		    switch (alt61) 
		    {
		        case 1:
		            DebugEnterAlt(1);
		            // PLSQLALLV1.g:6457:1: ( any_key | condition_wrapper ) ( COMMA ( any_key | condition_wrapper ) )*
		            {
		            	DebugLocation(6457, 1);
		            	// PLSQLALLV1.g:6457:1: ( any_key | condition_wrapper )
		            	int alt60 = 2;
		            	int LA60_0 = input.LA(1);

		            	// ANY is ambiguous: it may be a whole key on its own or the first token of
		            	// a longer condition, so a second token is needed.
		            	if ((LA60_0 == SQL92_RESERVED_ANY))
		            	{
		            	    int LA60_1 = input.LA(2);

		            	    // ANY followed by a comma or the closing bracket, as in [ANY, 2001] or
		            	    // [ANY], is taken as a key, provided the speculative any_key fragment
		            	    // also succeeds.
		            	    if ((LA60_1 == COMMA) && (EvaluatePredicate(synpred344_PLSQLALLV1_fragment)))
		            	    {
		            	        alt60 = 1;
		            	    }
		            	    else if ((LA60_1 == RIGHT_BRACKET) && (EvaluatePredicate(synpred344_PLSQLALLV1_fragment)))
		            	    {
		            	        alt60 = 1;
		            	    }
		            	    else if ((LA60_1 == 6 || LA60_1 == 12 || LA60_1 == 16 || LA60_1 == 18 || LA60_1 == 20 || LA60_1 == 24 || LA60_1 == 33 || LA60_1 == 45 || LA60_1 == LEFT_PAREN || LA60_1 == 55 || LA60_1 == 59 || LA60_1 == 67 || (LA60_1 >= PLSQL_NON_RESERVED_PIVOT && LA60_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA60_1 == 79 || LA60_1 == 81 || LA60_1 == 93 || LA60_1 == 104 || LA60_1 == REGULAR_ID || LA60_1 == 135 || LA60_1 == SQL92_RESERVED_ANY || LA60_1 == 144 || (LA60_1 >= SQL92_RESERVED_CURRENT && LA60_1 <= SQL92_RESERVED_DATE) || (LA60_1 >= SQL92_RESERVED_DEFAULT && LA60_1 <= SQL92_RESERVED_DELETE) || LA60_1 == SQL92_RESERVED_DISTINCT || (LA60_1 >= SQL92_RESERVED_END && LA60_1 <= SQL92_RESERVED_FETCH) || LA60_1 == SQL92_RESERVED_NULL || (LA60_1 >= SQL92_RESERVED_PRIOR && LA60_1 <= SQL92_RESERVED_PROCEDURE) || LA60_1 == SQL92_RESERVED_SUBTYPE || LA60_1 == SQL92_RESERVED_TRUE || LA60_1 == 198 || LA60_1 == UNSIGNED_INTEGER))
		            	    {
		            	        alt60 = 2;
		            	    }
		            	    else 
		            	    {
		            	        if (state.backtracking > 0) {state.failed = true; return retval;}
		            	        NoViableAltException nvae_d60s1 =
		            	            new NoViableAltException("", 1863, 1, input);

		            	        DebugRecognitionException(nvae_d60s1);
		            	        throw nvae_d60s1;
		            	    }
		            	}
		            	else if ((LA60_0 == 6 || LA60_0 == 12 || LA60_0 == 16 || LA60_0 == 18 || LA60_0 == 20 || LA60_0 == 24 || LA60_0 == 33 || LA60_0 == 45 || LA60_0 == LEFT_PAREN || LA60_0 == 55 || LA60_0 == 59 || LA60_0 == 67 || (LA60_0 >= PLSQL_NON_RESERVED_PIVOT && LA60_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA60_0 == 79 || LA60_0 == 81 || LA60_0 == 93 || LA60_0 == 104 || LA60_0 == REGULAR_ID || LA60_0 == 135 || LA60_0 == 144 || (LA60_0 >= SQL92_RESERVED_CURRENT && LA60_0 <= SQL92_RESERVED_DATE) || (LA60_0 >= SQL92_RESERVED_DEFAULT && LA60_0 <= SQL92_RESERVED_DELETE) || LA60_0 == SQL92_RESERVED_DISTINCT || (LA60_0 >= SQL92_RESERVED_END && LA60_0 <= SQL92_RESERVED_FETCH) || (LA60_0 >= SQL92_RESERVED_NOT && LA60_0 <= SQL92_RESERVED_NULL) || (LA60_0 >= SQL92_RESERVED_PRIOR && LA60_0 <= SQL92_RESERVED_PROCEDURE) || LA60_0 == SQL92_RESERVED_SUBTYPE || LA60_0 == SQL92_RESERVED_TRUE || LA60_0 == 198 || LA60_0 == UNSIGNED_INTEGER))
		            	{
		            	    // Every other start token goes straight to condition_wrapper; no
		            	    // second token is checked.
		            	    alt60 = 2;
		            	}
		            	else 
		            	{
		            	    if (state.backtracking > 0) {state.failed = true; return retval;}
		            	    NoViableAltException nvae_d60s0 =
		            	        new NoViableAltException("", 1863, 0, input);

		            	    DebugRecognitionException(nvae_d60s0);
		            	    throw nvae_d60s0;
		            	}
		            	switch (alt60) 
		            	{
		            	    case 1:
		            	        DebugEnterAlt(1);
		            	        {
		            	        	PushFollow(Follow._any_key_in_model_expression_element49556);
		            	        	// The any_key result is not kept, so a wildcard key
		            	        	// contributes no links.
		            	        	any_key();
		            	        	PopFollow();
		            	        	if (state.failed) return retval;

		            	        }
		            	        break;
		            	    case 2:
		            	        DebugEnterAlt(2);
		            	        // PLSQLALLV1.g:6459:5: condition_wrapper
		            	        {
		            	        	DebugLocation(6459, 5);
		            	        	PushFollow(Follow._condition_wrapper_in_model_expression_element49563);
		            	        	condition_wrapper6608 = condition_wrapper();
		            	        	PopFollow();
		            	        	if (state.failed) return retval;
		            	        	if ( state.backtracking == 0 )
		            	        	{

		            	        	    					// A leading condition's links replace the empty
		            	        	    					// default; later items are merged into this object.
		            	        	    					retval.expLinks = (condition_wrapper6608 != null ? condition_wrapper6608.expLinks : null);
		            	        	    				
		            	        	}

		            	        }
		            	        break;

		            	}
		            	DebugLocation(6463, 5);
		            	// PLSQLALLV1.g:6463:5: ( COMMA ( any_key | condition_wrapper ) )*
		            	try { DebugEnterSubRule(58);
		            	// Each pass consumes one comma and one more key or condition; the loop has
		            	// no bound other than the input.
		            	while (true)
		            	{
		            	    int alt58 = 2;
		            	    try { DebugEnterDecision(58, decisionCanBacktrack[58]);
		            	    int LA58_0 = input.LA(1);

		            	    // Only a comma continues the list; a closing bracket or any other
		            	    // token ends it and is left for the caller to match.
		            	    if ((LA58_0 == COMMA))
		            	    {
		            	        alt58 = 1;
		            	    }


		            	    } finally { DebugExitDecision(58); }
		            	    if (alt58 != 1)
		            	        break;

		            	    DebugEnterAlt(1);
		            	    // PLSQLALLV1.g:6464:6: COMMA ( any_key | condition_wrapper )
		            	    {
		            	    	DebugLocation(6464, 6);
		            	    	Match(input,COMMA,Follow._COMMA_in_model_expression_element49577); if (state.failed) return retval;
		            	    	DebugLocation(6466, 6);
		            	    	// PLSQLALLV1.g:6466:6: ( any_key | condition_wrapper )
		            	    	int alt57 = 2;
		            	    	try { DebugEnterSubRule(57);
		            	    	try { DebugEnterDecision(57, decisionCanBacktrack[57]);
		            	    	int LA57_0 = input.LA(1);

		            	    	// Same ANY test as for the first item, guarded by its own
		            	    	// speculative fragment.
		            	    	if ((LA57_0 == SQL92_RESERVED_ANY))
		            	    	{
		            	    	    int LA57_1 = input.LA(2);

		            	    	    if ((LA57_1 == RIGHT_BRACKET) && (EvaluatePredicate(synpred345_PLSQLALLV1_fragment)))
		            	    	    {
		            	    	        alt57 = 1;
		            	    	    }
		            	    	    else if ((LA57_1 == COMMA) && (EvaluatePredicate(synpred345_PLSQLALLV1_fragment)))
		            	    	    {
		            	    	        alt57 = 1;
		            	    	    }
		            	    	    else if ((LA57_1 == 6 || LA57_1 == 12 || LA57_1 == 16 || LA57_1 == 18 || LA57_1 == 20 || LA57_1 == 24 || LA57_1 == 33 || LA57_1 == 45 || LA57_1 == LEFT_PAREN || LA57_1 == 55 || LA57_1 == 59 || LA57_1 == 67 || (LA57_1 >= PLSQL_NON_RESERVED_PIVOT && LA57_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA57_1 == 79 || LA57_1 == 81 || LA57_1 == 93 || LA57_1 == 104 || LA57_1 == REGULAR_ID || LA57_1 == 135 || LA57_1 == SQL92_RESERVED_ANY || LA57_1 == 144 || (LA57_1 >= SQL92_RESERVED_CURRENT && LA57_1 <= SQL92_RESERVED_DATE) || (LA57_1 >= SQL92_RESERVED_DEFAULT && LA57_1 <= SQL92_RESERVED_DELETE) || LA57_1 == SQL92_RESERVED_DISTINCT || (LA57_1 >= SQL92_RESERVED_END && LA57_1 <= SQL92_RESERVED_FETCH) || LA57_1 == SQL92_RESERVED_NULL || (LA57_1 >= SQL92_RESERVED_PRIOR && LA57_1 <= SQL92_RESERVED_PROCEDURE) || LA57_1 == SQL92_RESERVED_SUBTYPE || LA57_1 == SQL92_RESERVED_TRUE || LA57_1 == 198 || LA57_1 == UNSIGNED_INTEGER))
		            	    	    {
		            	    	        alt57 = 2;
		            	    	    }
		            	    	    else 
		            	    	    {
		            	    	        if (state.backtracking > 0) {state.failed = true; return retval;}
		            	    	        NoViableAltException nvae_d57s1 =
		            	    	            new NoViableAltException("", 1864, 1, input);

		            	    	        DebugRecognitionException(nvae_d57s1);
		            	    	        throw nvae_d57s1;
		            	    	    }
		            	    	}
		            	    	else if ((LA57_0 == 6 || LA57_0 == 12 || LA57_0 == 16 || LA57_0 == 18 || LA57_0 == 20 || LA57_0 == 24 || LA57_0 == 33 || LA57_0 == 45 || LA57_0 == LEFT_PAREN || LA57_0 == 55 || LA57_0 == 59 || LA57_0 == 67 || (LA57_0 >= PLSQL_NON_RESERVED_PIVOT && LA57_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA57_0 == 79 || LA57_0 == 81 || LA57_0 == 93 || LA57_0 == 104 || LA57_0 == REGULAR_ID || LA57_0 == 135 || LA57_0 == 144 || (LA57_0 >= SQL92_RESERVED_CURRENT && LA57_0 <= SQL92_RESERVED_DATE) || (LA57_0 >= SQL92_RESERVED_DEFAULT && LA57_0 <= SQL92_RESERVED_DELETE) || LA57_0 == SQL92_RESERVED_DISTINCT || (LA57_0 >= SQL92_RESERVED_END && LA57_0 <= SQL92_RESERVED_FETCH) || (LA57_0 >= SQL92_RESERVED_NOT && LA57_0 <= SQL92_RESERVED_NULL) || (LA57_0 >= SQL92_RESERVED_PRIOR && LA57_0 <= SQL92_RESERVED_PROCEDURE) || LA57_0 == SQL92_RESERVED_SUBTYPE || LA57_0 == SQL92_RESERVED_TRUE || LA57_0 == 198 || LA57_0 == UNSIGNED_INTEGER))
		            	    	{
		            	    	    alt57 = 2;
		            	    	}
		            	    	else 
		            	    	{
		            	    	    if (state.backtracking > 0) {state.failed = true; return retval;}
		            	    	    NoViableAltException nvae_d57s0 =
		            	    	        new NoViableAltException("", 1864, 0, input);

		            	    	    DebugRecognitionException(nvae_d57s0);
		            	    	    throw nvae_d57s0;
		            	    	}
		            	    	} finally { DebugExitDecision(57); }
		            	    	switch (alt57) 
		            	    	{
		            	    	    case 1:
		            	    	        DebugEnterAlt(1);
		            	    	        // PLSQLALLV1.g:6467:7: any_key
		            	    	        {
		            	    	        	DebugLocation(6467, 7);
		            	    	        	PushFollow(Follow._any_key_in_model_expression_element49585);
		            	    	        	// As with the first item, a wildcard key adds no
		            	    	        	// links.
		            	    	        	any_key();
		            	    	        	PopFollow();
		            	    	        	if (state.failed) return retval;

		            	    	        }
		            	    	        break;
		            	    	    case 2:
		            	    	        DebugEnterAlt(2);
		            	    	        // PLSQLALLV1.g:6469:7: condition_wrapper
		            	    	        {
		            	    	        	DebugLocation(6469, 7);
		            	    	        	PushFollow(Follow._condition_wrapper_in_model_expression_element49591);
		            	    	        	condition_wrapper6610 = condition_wrapper();
		            	    	        	PopFollow();
		            	    	        	if (state.failed) return retval;
		            	    	        	if ( state.backtracking == 0 )
		            	    	        	{

		            	    	        	    							// Later conditions are merged rather than assigned;
		            	    	        	    							// for [x > 1, y < 2] the first condition's links
		            	    	        	    							// become the result and y's links are merged in.
		            	    	        	    							MergePlSqlExpressionDetails(ref retval.expLinks, (condition_wrapper6610 != null ? condition_wrapper6610.expLinks : null));
		            	    	        	    						
		            	    	        	}

		            	    	        }
		            	    	        break;

		            	    	}
		            	    	} finally { DebugExitSubRule(57); }


		            	    }
		            	}

		            	} finally { DebugExitSubRule(58); }


		            }
		            break;
		        case 2:
		            DebugEnterAlt(2);
		            // PLSQLALLV1.g:6478:4: single_column_for_loop ( COMMA single_column_for_loop )*
		            {
		            	DebugLocation(6478, 4);
		            	PushFollow(Follow._single_column_for_loop_in_model_expression_element49610);
		            	// The first loop's links become the result; further loops after commas are
		            	// merged into it.
		            	single_column_for_loop6612 = single_column_for_loop();
		            	PopFollow();
		            	if (state.failed) return retval;
		            	if ( state.backtracking == 0 )
		            	{

		            	    				// This replaces the empty default, so every later
		            	    				// merge in this alternative goes into the first loop's
		            	    				// links.
		            	    				retval.expLinks = (single_column_for_loop6612 != null ? single_column_for_loop6612.expLinks : null);
		            	    			
		            	}
		            	DebugLocation(6482, 4);
		            	// PLSQLALLV1.g:6482:4: ( COMMA single_column_for_loop )*
		            	try { DebugEnterSubRule(59);
		            	while (true)
		            	{
		            	    int alt59 = 2;
		            	    try { DebugEnterDecision(59, decisionCanBacktrack[59]);
		            	    int LA59_0 = input.LA(1);

		            	    // Only a comma continues the loop list; anything else ends this
		            	    // alternative.
		            	    if ((LA59_0 == COMMA))
		            	    {
		            	        alt59 = 1;
		            	    }


		            	    } finally { DebugExitDecision(59); }
		            	    if (alt59 != 1)
		            	        break;

		            	    DebugEnterAlt(1);
		            	    // PLSQLALLV1.g:6483:5: COMMA single_column_for_loop
		            	    {
		            	    	DebugLocation(6483, 5);
		            	    	Match(input,COMMA,Follow._COMMA_in_model_expression_element49621); if (state.failed) return retval;
		            	    	DebugLocation(6485, 5);
		            	    	PushFollow(Follow._single_column_for_loop_in_model_expression_element49627);
		            	    	single_column_for_loop6614 = single_column_for_loop();
		            	    	PopFollow();
		            	    	if (state.failed) return retval;
		            	    	DebugLocation(6487, 5);
		            	    	if ( state.backtracking == 0 )
		            	    	{

		            	    	    					// Each additional single-column loop adds its column
		            	    	    					// and expression links to the accumulated result.
		            	    	    					MergePlSqlExpressionDetails(ref retval.expLinks, (single_column_for_loop6614 != null ? single_column_for_loop6614.expLinks : null));
		            	    	    				
		            	    	}

		            	    }
		            	}

		            	} finally { DebugExitSubRule(59); }


		            }
		            break;
		        case 3:
		            DebugEnterAlt(3);
		            // PLSQLALLV1.g:6492:4: multi_column_for_loop
		            {
		            	DebugLocation(6492, 4);
		            	PushFollow(Follow._multi_column_for_loop_in_model_expression_element49646);
		            	// A multi-column loop appears at most once; no comma list follows it in
		            	// this alternative.
		            	multi_column_for_loop6616 = multi_column_for_loop();
		            	PopFollow();
		            	if (state.failed) return retval;
		            	if ( state.backtracking == 0 )
		            	{

		            	    				// Its links are taken as they are, with nothing merged
		            	    				// afterwards.
		            	    				retval.expLinks = (multi_column_for_loop6616 != null ? multi_column_for_loop6616.expLinks : null);
		            	    			
		            	}

		            }
		            break;

		    }
		    // Stop is set only on normal completion, as in model_expression.
		    retval.Stop = input.LT(-1);

		}
		catch (RecognitionException re)
		{
			// On a recognition error the caller receives the links collected so far together with
			// the reported error.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("model_expression_element", 855);
			LeaveRule("model_expression_element", 855);
		}
		DebugLocation(6495, 5);
		} finally { DebugExitRule(GrammarFileName, "model_expression_element"); }
		return retval;

	}
	// $ANTLR end "model_expression_element"

	// $ANTLR start "single_column_for_loop"
	// PLSQLALLV1.g:6497:1: single_column_for_loop returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks] : for_key column_name ( in_key expression_list | for_like_part? from_key expression to_key expression for_increment_decrement_type expression ) ;
	[GrammarRule("single_column_for_loop")]
	private PLSQLALLV1Parser.single_column_for_loop_return single_column_for_loop()
	{
		// Entry and exit are paired through the finally block like the other rules here.
		EnterRule_single_column_for_loop();
		EnterRule("single_column_for_loop", 856);
		TraceIn("single_column_for_loop", 856);
		PLSQLALLV1Parser.single_column_for_loop_return retval = new PLSQLALLV1Parser.single_column_for_loop_return(this);
		retval.Start = input.LT(1);
		Antlr.Runtime.ParserRuleReturnScope<IToken> column_name6626 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
		PLSQLALLV1Parser.expression_list_return expression_list6629 = default(PLSQLALLV1Parser.expression_list_return);

		Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails for_like_part6631 = default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails);

		PLSQLALLV1Parser.expression_return expression6634 = default(PLSQLALLV1Parser.expression_return);
		PLSQLALLV1Parser.expression_return expression6636 = default(PLSQLALLV1Parser.expression_return);
		PLSQLALLV1Parser.expression_return expression6638 = default(PLSQLALLV1Parser.expression_return);

		// Empty default that the column links and every later expression link are added to.
		retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
		try { DebugEnterRule(GrammarFileName, "single_column_for_loop");
		DebugLocation(6501, 5);
		try 
		{
		    // PLSQLALLV1.g:6503:5: ( for_key column_name ( in_key expression_list | for_like_part? from_key expression to_key expression for_increment_decrement_type expression ) )
		    DebugEnterAlt(1);
		    // PLSQLALLV1.g:6505:5: for_key column_name ( in_key expression_list | for_like_part? from_key expression to_key expression for_increment_decrement_type expression )
		    {
		    	DebugLocation(6505, 5);
		    	PushFollow(Follow._for_key_in_single_column_for_loop49676);
		    	// The FOR keyword is matched through its own rule and contributes no links.
		    	for_key();
		    	PopFollow();
		    	if (state.failed) return retval;
		    	DebugLocation(6508, 5);
		    	PushFollow(Follow._column_name_in_single_column_for_loop49689);
		    	// The loop column is read before the IN or FROM part, so its links are the first
		    	// ones added.
		    	column_name6626 = column_name();
		    	PopFollow();
		    	if (state.failed) return retval;
		    	if ( state.backtracking == 0 )
		    	{

		    	    				// The whole column_name return scope is passed, not only its
		    	    				// text, and the helper adds that column's links to
		    	    				// retval.expLinks.
		    	    				AddColumnLinksToExpression(ref retval.expLinks, column_name6626);
		    	    			
		    	}
		    	DebugLocation(6512, 5);
		    	// PLSQLALLV1.g:6512:5: ( in_key expression_list | for_like_part? from_key expression to_key expression for_increment_decrement_type expression )
		    	int alt63 = 2;
		    	try { DebugEnterSubRule(63);
		    	try { DebugEnterDecision(63, decisionCanBacktrack[63]);
		    	// IN picks the value-list form; FROM or LIKE picks the range form, because LIKE
		    	// may only appear before FROM.
		    	int LA63_0 = input.LA(1);

		    	if ((LA63_0 == SQL92_RESERVED_IN))
		    	{
		    	    alt63 = 1;
		    	}
		    	else if ((LA63_0 == SQL92_RESERVED_FROM || LA63_0 == SQL92_RESERVED_LIKE))
		    	{
		    	    alt63 = 2;
		    	}
		    	else 
		    	{
		    	    // Any other token after the column name is a syntax error, raised or flagged
		    	    // the same way as elsewhere.
		    	    if (state.backtracking > 0) {state.failed = true; return retval;}
		    	    NoViableAltException nvae_d63s0 =
		    	        new NoViableAltException("", 1869, 0, input);

		    	    DebugRecognitionException(nvae_d63s0);
		    	    throw nvae_d63s0;
		    	}
		    	} finally { DebugExitDecision(63); }
		    	switch (alt63) 
		    	{
		    	    case 1:
		    	        DebugEnterAlt(1);
		    	        // PLSQLALLV1.g:6513:6: in_key expression_list
		    	        {
		    	        	DebugLocation(6513, 6);
		    	        	PushFollow(Follow._in_key_in_single_column_for_loop49697);
		    	        	in_key();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        	DebugLocation(6514, 7);
		    	        	PushFollow(Follow._expression_list_in_single_column_for_loop49703);
		    	        	// The IN list is parsed as a general expression list, so each value
		    	        	// may itself reference columns.
		    	        	expression_list6629 = expression_list();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        	DebugLocation(6516, 7);
		    	        	if ( state.backtracking == 0 )
		    	        	{

		    	        	    							// Links from every value in the IN list join the
		    	        	    							// column links.
		    	        	    							MergePlSqlExpressionDetails(ref retval.expLinks, (expression_list6629 != null ? expression_list6629.expLinks : null));
		    	        	    						
		    	        	}

		    	        }
		    	        break;
		    	    case 2:
		    	        DebugEnterAlt(2);
		    	        // PLSQLALLV1.g:6521:6: for_like_part? from_key expression to_key expression for_increment_decrement_type expression
		    	        {
		    	        	DebugLocation(6521, 6);
		    	        	// PLSQLALLV1.g:6521:6: for_like_part?
		    	        	int alt62 = 2;
		    	        	try { DebugEnterSubRule(62);
		    	        	try { DebugEnterDecision(62, decisionCanBacktrack[62]);
		    	        	int LA62_0 = input.LA(1);

		    	        	// LIKE is optional inside the range form; without it parsing goes
		    	        	// straight to FROM.
		    	        	if ((LA62_0 == SQL92_RESERVED_LIKE))
		    	        	{
		    	        	    alt62 = 1;
		    	        	}
		    	        	} finally { DebugExitDecision(62); }
		    	        	switch (alt62) 
		    	        	{
		    	        	    case 1:
		    	        	        DebugEnterAlt(1);
		    	        	        // PLSQLALLV1.g:6522:7: for_like_part
		    	        	        {
		    	        	        	DebugLocation(6523, 7);
		    	        	        	PushFollow(Follow._for_like_part_in_single_column_for_loop49724);
		    	        	        	// for_like_part returns the link details directly rather
		    	        	        	// than a return scope, so no null check on a scope is
		    	        	        	// needed.
		    	        	        	for_like_part6631 = for_like_part();
		    	        	        	PopFollow();
		    	        	        	if (state.failed) return retval;
		    	        	        	DebugLocation(6525, 7);
		    	        	        	if ( state.backtracking == 0 )
		    	        	        	{

		    	        	        	    							// The LIKE pattern's links are merged before the
		    	        	        	    							// bounds'.
		    	        	        	    							MergePlSqlExpressionDetails(ref retval.expLinks, for_like_part6631);
		    	        	        	    						
		    	        	        	}

		    	        	        }
		    	        	        break;

		    	        	}
		    	        	} finally { DebugExitSubRule(62); }

		    	        	DebugLocation(6533, 6);
		    	        	PushFollow(Follow._from_key_in_single_column_for_loop49743);
		    	        	from_key();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        	DebugLocation(6535, 6);
		    	        	PushFollow(Follow._expression_in_single_column_for_loop49749);
		    	        	// Lower bound; in FOR p LIKE 'A%' FROM 1 TO 3 INCREMENT 1 this is the
		    	        	// 1 after FROM.
		    	        	expression6634 = expression();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        	DebugLocation(6537, 6);
		    	        	if ( state.backtracking == 0 )
		    	        	{

		    	        	    						// Each of the three range expressions is merged as
		    	        	    						// soon as it is parsed, so links follow source
		    	        	    						// order.
		    	        	    						MergePlSqlExpressionDetails(ref retval.expLinks, (expression6634 != null ? expression6634.expLinks : null));
		    	        	    					
		    	        	}
		    	        	DebugLocation(6541, 6);
		    	        	PushFollow(Follow._to_key_in_single_column_for_loop49767);
		    	        	to_key();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        	DebugLocation(6543, 6);
		    	        	PushFollow(Follow._expression_in_single_column_for_loop49773);
		    	        	// Upper bound, the expression after TO.
		    	        	expression6636 = expression();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        	DebugLocation(6545, 6);
		    	        	if ( state.backtracking == 0 )
		    	        	{

		    	        	    						// Links from the upper bound are merged here.
		    	        	    						MergePlSqlExpressionDetails(ref retval.expLinks, (expression6636 != null ? expression6636.expLinks : null));
		    	        	    					
		    	        	}
		    	        	DebugLocation(6549, 6);
		    	        	PushFollow(Follow._for_increment_decrement_type_in_single_column_for_loop49791);
		    	        	// Only checks for INCREMENT or DECREMENT; the chosen direction is not
		    	        	// recorded anywhere.
		    	        	for_increment_decrement_type();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        	DebugLocation(6551, 6);
		    	        	PushFollow(Follow._expression_in_single_column_for_loop49797);
		    	        	// Step size; like the bounds it may be any expression.
		    	        	expression6638 = expression();
		    	        	PopFollow();
		    	        	if (state.failed) return retval;
		    	        	DebugLocation(6553, 6);
		    	        	if ( state.backtracking == 0 )
		    	        	{

		    	        	    						// The step's links are the last ones merged in the
		    	        	    						// range form.
		    	        	    						MergePlSqlExpressionDetails(ref retval.expLinks, (expression6638 != null ? expression6638.expLinks : null));
		    	        	    					
		    	        	}

		    	        }
		    	        break;

		    	}
		    	} finally { DebugExitSubRule(63); }


		    }

		    // Stop marks the last consumed token, which for the range form belongs to the step
		    // expression.
		    retval.Stop = input.LT(-1);

		}
		catch (RecognitionException re)
		{
			// Errors are reported and recovered from locally, and the caller gets whatever links
			// were gathered.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("single_column_for_loop", 856);
			LeaveRule("single_column_for_loop", 856);
		}
		DebugLocation(6556, 5);
		} finally { DebugExitRule(GrammarFileName, "single_column_for_loop"); }
		return retval;

	}
	// $ANTLR end "single_column_for_loop"

	// $ANTLR start "for_like_part"
	// PLSQLALLV1.g:6558:1: for_like_part returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks] : like_key expression ;
	[GrammarRule("for_like_part")]
	private Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails for_like_part()
	{
		// Entry and exit are paired through the finally block like the other rules.
		EnterRule_for_like_part();
		EnterRule("for_like_part", 857);
		TraceIn("for_like_part", 857);
		// This rule returns link details instead of a return scope, so it records no Start or Stop
		// tokens.
		Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails retval = default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails);
		PLSQLALLV1Parser.expression_return expression6641 = default(PLSQLALLV1Parser.expression_return);


		// Empty default; it is what comes back while backtracking, since the assignment below then
		// does not run.
		retval = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
		try { DebugEnterRule(GrammarFileName, "for_like_part");
		DebugLocation(6562, 5);
		try 
		{
		    // PLSQLALLV1.g:6564:5: ( like_key expression )
		    DebugEnterAlt(1);
		    // PLSQLALLV1.g:6565:5: like_key expression
		    {
		    	DebugLocation(6565, 5);
		    	PushFollow(Follow._like_key_in_for_like_part49837);
		    	// The LIKE keyword is matched through its own rule and adds no links.
		    	like_key();
		    	PopFollow();
		    	if (state.failed) return retval;
		    	DebugLocation(6567, 5);
		    	PushFollow(Follow._expression_in_for_like_part49843);
		    	expression6641 = expression();
		    	PopFollow();
		    	if (state.failed) return retval;
		    	if ( state.backtracking == 0 )
		    	{

		    	    				// The pattern expression's links replace the default outright;
		    	    				// the result is null if expression returned no scope.
		    	    				retval = (expression6641 != null ? expression6641.expLinks : null);
		    	    			
		    	}

		    }

		}
		catch (RecognitionException re)
		{
			// On a recognition error the rule still returns retval, which may still be the empty
			// default.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("for_like_part", 857);
			LeaveRule("for_like_part", 857);
		}
		DebugLocation(6571, 5);
		} finally { DebugExitRule(GrammarFileName, "for_like_part"); }
		return retval;

	}
	// $ANTLR end "for_like_part"

	// $ANTLR start "for_increment_decrement_type"
	// PLSQLALLV1.g:6574:1: for_increment_decrement_type : ( increment_key | decrement_key );
	[GrammarRule("for_increment_decrement_type")]
	private void for_increment_decrement_type()
	{
		// Entry and exit are paired through the finally block; this rule returns nothing.
		EnterRule_for_increment_decrement_type();
		EnterRule("for_increment_decrement_type", 858);
		TraceIn("for_increment_decrement_type", 858);
		try { DebugEnterRule(GrammarFileName, "for_increment_decrement_type");
		DebugLocation(6576, 5);
		try 
		{
		    // PLSQLALLV1.g:6577:5: ( increment_key | decrement_key )
		    int alt64 = 2;
		    try { DebugEnterDecision(64, decisionCanBacktrack[64]);
		    int LA64_0 = input.LA(1);

		    // INCREMENT and DECREMENT reach the parser as ordinary identifier tokens, so the
		    // token's text is compared without regard to case; DECREMENT, Decrement and decrement
		    // all match.
		    if ((LA64_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "increment") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decrement"))))
		    {
		        int LA64_1 = input.LA(2);

		        // The same text test picks the alternative: "increment" selects increment_key and
		        // anything else that got this far selects decrement_key.
		        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "increment")))
		        {
		            alt64 = 1;
		        }
		        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decrement")))
		        {
		            alt64 = 2;
		        }
		        else 
		        {
		            if (state.backtracking > 0) {state.failed = true; return ;}
		            NoViableAltException nvae_d64s1 =
		                new NoViableAltException("", 1870, 1, input);

		            DebugRecognitionException(nvae_d64s1);
		            throw nvae_d64s1;
		        }
		    }
		    else 
		    {
		        // A non-identifier token, or an identifier with other text such as STEP, is a
		        // syntax error here.
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        NoViableAltException nvae_d64s0 =
		            new NoViableAltException("", 1870, 0, input);

		        DebugRecognitionException(nvae_d64s0);
		        throw nvae_d64s0;
		    }
		    } finally { DebugExitDecision(64); }
		    switch (alt64) 
		    {
		        case 1:
		            DebugEnterAlt(1);
		            // PLSQLALLV1.g:6578:5: increment_key
		            {
		            	DebugLocation(6578, 5);
		            	PushFollow(Follow._increment_key_in_for_increment_decrement_type49865);
		            	// Neither keyword rule returns a value, so the step direction leaves no
		            	// trace in the links.
		            	increment_key();
		            	PopFollow();
		            	if (state.failed) return ;

		            }
		            break;
		        case 2:
		            DebugEnterAlt(2);
		            // PLSQLALLV1.g:6579:5: decrement_key
		            {
		            	DebugLocation(6579, 5);
		            	PushFollow(Follow._decrement_key_in_for_increment_decrement_type49876);
		            	decrement_key();
		            	PopFollow();
		            	if (state.failed) return ;

		            }
		            break;

		    }
		}
		catch (RecognitionException re)
		{
			// Errors are reported and recovered from locally; since the rule is void, the caller
			// sees nothing unless it checks state.failed.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("for_increment_decrement_type", 858);
			LeaveRule("for_increment_decrement_type", 858);
		}
		DebugLocation(6581, 5);
		} finally { DebugExitRule(GrammarFileName, "for_increment_decrement_type"); }
		return ;

	}
	// $ANTLR end "for_increment_decrement_type"
}
}
