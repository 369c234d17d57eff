/*
 * Parses the procedure and function members of an object type specification and turns each matched
 * declaration into a VESqlServerItem. Both rules follow the same pattern. They capture a start
 * token before consuming anything, then match the keyword, the name and an optional parenthesised
 * parameter list, collecting parameter items in source order. A single final action then creates
 * the item, attaches its attributes and the caller's typeScope, and stamps its token range and
 * hash. While backtracking (state.backtracking > 0) no item is built, and failure is reported
 * through state.failed with a null item. The function rule also passes the return type's name
 * links to StoreAncestorLink for the item.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2.Model;

#pragma warning disable 168, 219
#pragma warning disable 162
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{

using Antlr.Runtime;


public partial class PLSQLALLV1Parser : BaseParser
{
	// $ANTLR start "type_procedure_spec"
	// VESqlServer.g:3921:1: type_procedure_spec[string typeScope] returns [VESqlServerItem item] : procedure_key procedure_name ( LEFT_PAREN type_elements_parameter ( COMMA type_elements_parameter )* RIGHT_PAREN )? ( ( is_key | as_key ) call_spec )? ;
	[GrammarRule("type_procedure_spec")]
	private VESqlServerItem type_procedure_spec(string typeScope)
	{
		// Enters the rule under its name and index. The finally block calls LeaveRule with the
		// same pair on every exit path, including the early returns, so the two calls must be kept
		// in step.
		EnterRule("type_procedure_spec", 623);

		// Stays null until the final action. The early returns and the error path return whatever
		// is here, so callers get null for a failed or speculative parse.
		VESqlServerItem item = null;

		// Result of procedure_name, later handed to CreateProcedureAndParametersItem.
		ParserRuleReturnScope<IToken> procedure_name410 = default(ParserRuleReturnScope<IToken>);
		// Holds the first parameter, which is matched before the comma loop.
		VESqlServerItem type_elements_parameter411 = default(VESqlServerItem);


		// Reused for every parameter after the first and overwritten on each loop pass; each value
		// is copied into params_ right away, so nothing depends on it afterwards.
		VESqlServerItem type_elements_parameter412 = default(VESqlServerItem);
		// Set only when the IS/AS branch runs; otherwise it keeps its default and is passed to
		// AddProcedureAttributes that way.
		ParserRuleReturnScope<IToken> call_spec415 = default(ParserRuleReturnScope<IToken>);


	    // Written through the out argument of the create call and then passed to CloseScope. It
	    // stays false if the create call never runs.
	    bool isNewScope = false;
	    // Only written by the out argument of the create call. It is therefore still false when
	    // the final action tests it, and the create call always runs there.
	    bool firstParamAssigned = false;
	    // Parameter items in source order, added only outside backtracking, so speculative passes
	    // leave it empty.
	    List<VESqlServerItem> params_ = new List<VESqlServerItem>();
		// Token bounds of the declaration: preStart comes from the helper below and postEnd is the
		// last token consumed. Both feed SetItemIndex and CreateItemHash.
		IToken preStart = null, postEnd = null;

		
		// Read before procedure_key consumes any input. When backtracking it stays null, and the
		// final action that would use it is skipped under the same condition.
		if (state.backtracking == 0){
		   preStart = GetStartTokenForTypeProcedure(); 
		}
	
		// A RecognitionException thrown while matching is caught below. Early returns on
		// state.failed still pass through the finally block.
		try 
    	{
    	    		// VESqlServer.g:3929:2: ( procedure_key procedure_name ( LEFT_PAREN type_elements_parameter ( COMMA type_elements_parameter )* RIGHT_PAREN )? ( ( is_key | as_key ) call_spec )? )
    		// VESqlServer.g:3930:2: procedure_key procedure_name ( LEFT_PAREN type_elements_parameter ( COMMA type_elements_parameter )* RIGHT_PAREN )? ( ( is_key | as_key ) call_spec )?
    		{
    			// PushFollow and PopFollow bracket each sub-rule call with its follow set, which
    			// the runtime uses to resynchronise after errors. They must stay balanced around
    			// every call.
    			PushFollow(Follow._procedure_key_in_type_procedure_spec28703);
    			procedure_key();
    			PopFollow();
    			// state.failed marks a mismatch during speculative parsing. Returning at once
    			// stops further matching and leaves item null.
    			if (state.failed) return item;

    			PushFollow(Follow._procedure_name_in_type_procedure_spec28715);
    			procedure_name410 = procedure_name();
    			PopFollow();
    			if (state.failed) return item;

    			// VESqlServer.g:3932:2: ( LEFT_PAREN type_elements_parameter ( COMMA type_elements_parameter )* RIGHT_PAREN )?
    			int alt248 = 2;
    			try 
    			{
    			    // One token of lookahead: LEFT_PAREN right after the name selects the
    			    // parameter list. Any other token leaves alt248 at 2, the list is skipped and
    			    // params_ stays empty.
    			    int LA248_0 = input.LA(1);
    			     
    			    if ( (LA248_0 == LEFT_PAREN) ) 
    			    {
    			        alt248 = 1;
    			    }
    			}
    			finally 
    			{
    			}
    			switch (alt248) 
    			{
    			    case 1 :
    			        // VESqlServer.g:3932:3: LEFT_PAREN type_elements_parameter ( COMMA type_elements_parameter )* RIGHT_PAREN
    			        {
    			        	// At least one parameter must follow the opening parenthesis, because
    			        	// type_elements_parameter is called without a lookahead test.
    			        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_type_procedure_spec28726); if (state.failed) return item;
    			        	PushFollow(Follow._type_elements_parameter_in_type_procedure_spec28733);
    			        	type_elements_parameter411 = type_elements_parameter();
    			        	PopFollow();
    			        	if (state.failed) return item;
    			        	// The item is kept only when not backtracking, matching the guard on
    			        	// the final action that consumes params_.
    			        	if (state.backtracking == 0)
    			        	{params_.Add(type_elements_parameter411); 
    			        	}
    			        	// VESqlServer.g:3932:70: ( COMMA type_elements_parameter )*
    			        	try 
    			        	{
    			        	    bool loop247 = true;
    			        	    // Runs once per extra parameter and stops at the first token that
    			        	    // is not COMMA. For example, "(p1, p2, p3)" matches p1 before the
    			        	    // loop, makes two passes for p2 and p3, then leaves params_
    			        	    // holding three items.
    			        	    while ( loop247 )
    			        	    {
    			        	        int alt247 = 2;
    			        	        try 
    			        	        {
    			        	            int LA247_0 = input.LA(1);
    			        	             
    			        	            if ( (LA247_0 == COMMA) ) 
    			        	            {
    			        	                alt247 = 1;
    			        	            }
    			        	        
    			        	        }
    			        	        finally 
    			        	        {
    			        	        }
    			        	        switch (alt247) 
    			        		    {
    			        			case 1 :
    			        			    // VESqlServer.g:3933:4: COMMA type_elements_parameter
    			        			    {
    			        			    	Match(input,COMMA,Follow._COMMA_in_type_procedure_spec28746); if (state.failed) return item;
    			        			    	PushFollow(Follow._type_elements_parameter_in_type_procedure_spec28752);
    			        			    	type_elements_parameter412 = type_elements_parameter();
    			        			    	PopFollow();
    			        			    	if (state.failed) return item;
    			        			    	if (state.backtracking == 0)
    			        			    	{params_.Add(type_elements_parameter412); 
    			        			    	}

    			        			    }
    			        			    break;
    			        	
    			        		default:
    			        		    loop247 = false;
    			        		    break;
    			        	    }
    			        	}

    			        	} finally 	{
    			        	}

    			        	// The list must end with RIGHT_PAREN right after the last parameter.
    			        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_type_procedure_spec28757); if (state.failed) return item;

    			        }
    			        break;
    			
    			}

    			// VESqlServer.g:3934:2: ( ( is_key | as_key ) call_spec )?
    			int alt250 = 2;
    			try 
    			{
    			    // The call spec is optional and is entered only when the next token is IS or
    			    // AS. Otherwise nothing more is consumed and call_spec415 keeps its default.
    			    int LA250_0 = input.LA(1);
    			     
    			    if ( (LA250_0 == SQL92_RESERVED_AS || LA250_0 == SQL92_RESERVED_IS) ) 
    			    {
    			        alt250 = 1;
    			    }
    			}
    			finally 
    			{
    			}
    			switch (alt250) 
    			{
    			    case 1 :
    			        // VESqlServer.g:3934:3: ( is_key | as_key ) call_spec
    			        {
    			        	// VESqlServer.g:3934:3: ( is_key | as_key )
    			        	int alt249 = 2;
    			        	try 
    			        	{
    			        	    // Picks which keyword rule consumes the token. The outer test has
    			        	    // already narrowed it to IS or AS.
    			        	    int LA249_0 = input.LA(1);
    			        	     
    			        	    if ( (LA249_0 == SQL92_RESERVED_IS) ) 
    			        	    {
    			        	        alt249 = 1;
    			        	    }
    			        	    else if ( (LA249_0 == SQL92_RESERVED_AS) ) 
    			        	    {
    			        	        alt249 = 2;
    			        	    }
    			        	    else 
    			        	    {
    			        	        // Standard failure path: when backtracking, set state.failed
    			        	        // and return so the enclosing speculative attempt can try
    			        	        // another path. Otherwise throw NoViableAltException, which
    			        	        // the catch block below handles.
    			        	        if (state.backtracking > 0) {state.failed = true; return item;}
    			        	        NoViableAltException nvae_d249s0 =
    			        	            new NoViableAltException("", 1379, 0, input);

    			        	        throw nvae_d249s0;
    			        	    }
    			        	    switch (alt249) 
    			        	    {
    			        	        case 1 :
    			        	            // VESqlServer.g:3934:5: is_key
    			        	            {
    			        	            	PushFollow(Follow._is_key_in_type_procedure_spec28771);
    			        	            	is_key();
    			        	            	PopFollow();
    			        	            	if (state.failed) return item;

    			        	            }
    			        	            break;
    			        	        case 2 :
    			        	            // VESqlServer.g:3934:13: as_key
    			        	            {
    			        	            	PushFollow(Follow._as_key_in_type_procedure_spec28773);
    			        	            	as_key();
    			        	            	PopFollow();
    			        	            	if (state.failed) return item;

    			        	            }
    			        	            break;
    			        	    
    			        	    }
    			        	}
    			        	finally 
    			        	{
    			        	}

    			        	PushFollow(Follow._call_spec_in_type_procedure_spec28780);
    			        	// Kept for AddProcedureAttributes in the final action.
    			        	call_spec415 = call_spec();
    			        	PopFollow();
    			        	if (state.failed) return item;

    			        }
    			        break;
    			
    			}

    			// Runs only after the whole declaration has matched, and never while backtracking.
    			if ( state.backtracking == 0 )
    			{
    			     // The order matters: the item must exist before attributes are added. LT(-1)
    			     // is the last token this rule consumed, so postEnd must be read before
    			     // anything else moves the input. SetItemIndex and CreateItemHash then use the
    			     // same preStart-to-postEnd range. The third argument to
    			     // AddProcedureAttributes is always null here.
    			     if (!firstParamAssigned) item = CreateProcedureAndParametersItem(procedure_name410, params_, false, out firstParamAssigned, out isNewScope); AddProcedureAttributes(item, call_spec415, null, typeScope); postEnd = input.LT(-1); SetItemIndex(item, preStart, postEnd); CreateItemHash(item, preStart, postEnd); 
    			}
    		}

    		// Closes the scope according to isNewScope from the create call. Because it sits
    		// inside the try after the body, an early return or a thrown exception skips it.
    		if ( state.backtracking == 0 )
    		{
    		   CloseScope(isNewScope); 
    		}
    	}

        catch (RecognitionException re) 
    	{
    		// ReportError records the problem and Recover skips input to resynchronise. item is
    		// assigned only in the final action, after all matching, so an error raised while
    		// matching leaves it null.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            // Runs on every exit, including the early returns inside the try.
            LeaveRule("type_procedure_spec", 623);
            
        }
        // Returns the built item on success and null on failure, on error or while backtracking.
        return item;
    }
    // $ANTLR end "type_procedure_spec"


    // $ANTLR start "type_function_spec"
    // VESqlServer.g:3983:1: type_function_spec[string typeScope] returns [VESqlServerItem item] : function_key function_name ( LEFT_PAREN type_elements_parameter ( COMMA type_elements_parameter )* RIGHT_PAREN )? return_key ( type_spec ( invoker_rights_clause | accesible_by_clause | parallel_enable_clause | result_cache_clause | deterministic_key )* | self_key as_key result_key )? ( ( is_key | as_key ) call_spec | external_key ( variable_key )? name_key expression )? ;
    [GrammarRule("type_function_spec")]
    private VESqlServerItem type_function_spec(string typeScope)
    {
    	// Same entry/exit pairing as the procedure rule, under this rule's own name and index.
    	EnterRule("type_function_spec", 624);

    		// Null until the final action, exactly as in the procedure rule.
    		VESqlServerItem item = null;

    		// Result of function_name, handed to CreateFunctionAndParametersItem.
    		ParserRuleReturnScope<IToken> function_name416 = default(ParserRuleReturnScope<IToken>);
    		VESqlServerItem type_elements_parameter417 = default(VESqlServerItem);


    		// Holds each parameter after the first; overwritten on each loop pass after being
    		// copied into params_.
    		VESqlServerItem type_elements_parameter418 = default(VESqlServerItem);
    		// Set only when the return type is a type_spec. It stays null for SELF AS RESULT, and
    		// the final action checks it for null before reading typeNameLinks.
    		PLSQLALLV1Parser.type_spec_return type_spec419 = default(PLSQLALLV1Parser.type_spec_return);


    		// Set only by the IS/AS branch of the trailing alternative. With expression421, at
    		// most one of the two is filled.
    		ParserRuleReturnScope<IToken> call_spec420 = default(ParserRuleReturnScope<IToken>);
    		// Set only by the EXTERNAL ... NAME branch; otherwise it keeps its default when passed
    		// to AddFunctionAttributes.
    		PLSQLALLV1Parser.expression_return expression421 = default(PLSQLALLV1Parser.expression_return);


    	    // Comes from the out argument of CreateFunctionAndParametersItem and is passed to
    	    // CloseScope.
    	    bool isNewScope = false;

    	    // Still false when the final action tests it, so the function item is always created
    	    // there.
    	    bool firstParamAssigned = false;
    	    // Collected in source order, and only outside backtracking.
    	    List<VESqlServerItem> params_ = new List<VESqlServerItem>();
    		IToken preStart = null, postEnd = null;

    		
    		if (state.backtracking == 0){
    		   // Read before function_key consumes input, so the recorded range starts from
    		   // whatever token this helper returns.
    		   preStart = GetStartTokenForTypeFunction(); 
    		}
    	
        try 
    	{
    	    		// VESqlServer.g:3994:2: ( function_key function_name ( LEFT_PAREN type_elements_parameter ( COMMA type_elements_parameter )* RIGHT_PAREN )? return_key ( type_spec ( invoker_rights_clause | accesible_by_clause | parallel_enable_clause | result_cache_clause | deterministic_key )* | self_key as_key result_key )? ( ( is_key | as_key ) call_spec | external_key ( variable_key )? name_key expression )? )
    		// VESqlServer.g:3995:2: function_key function_name ( LEFT_PAREN type_elements_parameter ( COMMA type_elements_parameter )* RIGHT_PAREN )? return_key ( type_spec ( invoker_rights_clause | accesible_by_clause | parallel_enable_clause | result_cache_clause | deterministic_key )* | self_key as_key result_key )? ( ( is_key | as_key ) call_spec | external_key ( variable_key )? name_key expression )?
    		{
    			PushFollow(Follow._function_key_in_type_function_spec28817);
    			function_key();
    			PopFollow();
    			if (state.failed) return item;

    			PushFollow(Follow._function_name_in_type_function_spec28823);
    			function_name416 = function_name();
    			PopFollow();
    			if (state.failed) return item;

    			// VESqlServer.g:3997:2: ( LEFT_PAREN type_elements_parameter ( COMMA type_elements_parameter )* RIGHT_PAREN )?
    			int alt252 = 2;
    			try 
    			{
    			    // A LEFT_PAREN after the name selects the parameter list; otherwise params_
    			    // stays empty.
    			    int LA252_0 = input.LA(1);
    			     
    			    if ( (LA252_0 == LEFT_PAREN) ) 
    			    {
    			        alt252 = 1;
    			    }
    			}
    			finally 
    			{
    			}
    			switch (alt252) 
    			{
    			    case 1 :
    			        // VESqlServer.g:3997:3: LEFT_PAREN type_elements_parameter ( COMMA type_elements_parameter )* RIGHT_PAREN
    			        {
    			        	// The first parameter is required once the parenthesis is matched.
    			        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_type_function_spec28834); if (state.failed) return item;
    			        	PushFollow(Follow._type_elements_parameter_in_type_function_spec28840);
    			        	type_elements_parameter417 = type_elements_parameter();
    			        	PopFollow();
    			        	if (state.failed) return item;
    			        	if (state.backtracking == 0)
    			        	{params_.Add(type_elements_parameter417); 
    			        	}
    			        	// VESqlServer.g:3997:74: ( COMMA type_elements_parameter )*
    			        	try 
    			        	{
    			        	    bool loop251 = true;
    			        	    // One pass per COMMA. For example, "(a, b)" makes a single pass
    			        	    // and then expects RIGHT_PAREN.
    			        	    while ( loop251 )
    			        	    {
    			        	        int alt251 = 2;
    			        	        try 
    			        	        {
    			        	            int LA251_0 = input.LA(1);
    			        	             
    			        	            if ( (LA251_0 == COMMA) ) 
    			        	            {
    			        	                alt251 = 1;
    			        	            }
    			        	        
    			        	        }
    			        	        finally 
    			        	        {
    			        	        }
    			        	        switch (alt251) 
    			        		    {
    			        			case 1 :
    			        			    // VESqlServer.g:3998:4: COMMA type_elements_parameter
    			        			    {
    			        			    	Match(input,COMMA,Follow._COMMA_in_type_function_spec28855); if (state.failed) return item;
    			        			    	PushFollow(Follow._type_elements_parameter_in_type_function_spec28860);
    			        			    	type_elements_parameter418 = type_elements_parameter();
    			        			    	PopFollow();
    			        			    	if (state.failed) return item;
    			        			    	if (state.backtracking == 0)
    			        			    	{params_.Add(type_elements_parameter418); 
    			        			    	}

    			        			    }
    			        			    break;
    			        	
    			        		default:
    			        		    loop251 = false;
    			        		    break;
    			        	    }
    			        	}

    			        	} finally 	{
    			        	}

    			        	// The closing parenthesis must follow the last parameter.
    			        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_type_function_spec28866); if (state.failed) return item;

    			        }
    			        break;
    			
    			}

    			// Unlike in the procedure rule, the RETURN keyword here is required.
    			PushFollow(Follow._return_key_in_type_function_spec28879);
    			return_key();
    			PopFollow();
    			if (state.failed) return item;

    			// VESqlServer.g:4001:2: ( type_spec ( invoker_rights_clause | accesible_by_clause | parallel_enable_clause | result_cache_clause | deterministic_key )* | self_key as_key result_key )?
    			int alt254 = 2;
    			try 
    			{
    			    // Chooses the return form. A token from the listed set always means a
    			    // type_spec. A REGULAR_ID means SELF AS RESULT when its text is "self" in any
    			    // case, such as "SELF" or "Self", and a type_spec otherwise. Any other token
    			    // fails or throws, so one of the two forms must follow RETURN.
    			    int LA254_0 = input.LA(1);
    			     
    			    if ( (LA254_0 == DELIMITED_ID || (LA254_0 >= PLSQL_NON_RESERVED_PIVOT && LA254_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA254_0 == PLSQL_RESERVED_LOCK || (LA254_0 >= SQL92_RESERVED_CURRENT && LA254_0 <= SQL92_RESERVED_DATE) || LA254_0 == SQL92_RESERVED_DELETE || (LA254_0 >= SQL92_RESERVED_EXCEPTION && LA254_0 <= SQL92_RESERVED_FETCH) || LA254_0 == 183 || LA254_0 == 196 || LA254_0 == TRIPPLE_PERIOD) ) 
    			    {
    			        alt254 = 1;
    			    }
    			    else if ( (LA254_0 == REGULAR_ID) ) 
    			    {
    			        int LA254_18 = input.LA(2);
    			         
    			        // "self" is recognised by its text rather than by token type, because it
    			        // arrives as a plain REGULAR_ID.
    			        if ( (!(((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self"))))) ) 
    			        {
    			            alt254 = 1;
    			        }
    			        else if ( (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self")))) ) 
    			        {
    			            alt254 = 2;
    			        }
    			        else 
    			        {
    			            if (state.backtracking > 0) {state.failed = true; return item;}
    			            NoViableAltException nvae_d254s18 =
    			                new NoViableAltException("", 1384, 2, input);

    			            throw nvae_d254s18;
    			        }
    			    }
    			    else 
    			    {
    			        // Reached for any token after RETURN that can start neither form.
    			        if (state.backtracking > 0) {state.failed = true; return item;}
    			        NoViableAltException nvae_d254s0 =
    			            new NoViableAltException("", 1384, 0, input);

    			        throw nvae_d254s0;
    			    }
    			}
    			finally 
    			{
    			}
    			switch (alt254) 
    			{
    			    case 1 :
    			        // VESqlServer.g:4002:3: type_spec ( invoker_rights_clause | accesible_by_clause | parallel_enable_clause | result_cache_clause | deterministic_key )*
    			        {
    			        	PushFollow(Follow._type_spec_in_type_function_spec28887);
    			        	// Its typeNameLinks later go to StoreAncestorLink.
    			        	type_spec419 = type_spec();
    			        	PopFollow();
    			        	if (state.failed) return item;
    			        	// VESqlServer.g:4005:3: ( invoker_rights_clause | accesible_by_clause | parallel_enable_clause | result_cache_clause | deterministic_key )*
    			        	try 
    			        	{
    			        	    bool loop253 = true;
    			        	    while ( loop253 )
    			        	    {
    			        	        // The initial value 6 means no clause matched, which ends the
    			        	        // loop.
    			        	        int alt253 = 6;
    			        	        try 
    			        	        {
    			        	            int LA253_0 = input.LA(1);
    			        	             
    			        	            // Only REGULAR_ID tokens can start a clause, and their
    			        	            // text is compared case-insensitively. AUTHID also needs a
    			        	            // REGULAR_ID after it and ACCESSIBLE needs BY; the other
    			        	            // three keywords are chosen by text alone. Clauses may
    			        	            // come in any order and repeat. For example,
    			        	            // "DETERMINISTIC RESULT_CACHE" makes passes with
    			        	            // alternatives 5 and then 4, and the next token ends the
    			        	            // loop.
    			        	            if ( (LA253_0 == REGULAR_ID) ) 
    			        	            {
    			        	                int LA253_115 = input.LA(2);
    			        	                 
    			        	                if ( (LA253_115 == REGULAR_ID && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "authid"))))) ) 
    			        	                {
    			        	                    alt253 = 1;
    			        	                }
    			        	                else if ( (LA253_115 == SQL92_RESERVED_BY && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "accessible"))))) ) 
    			        	                {
    			        	                    alt253 = 2;
    			        	                }
    			        	                else if ( (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel_enable")))) ) 
    			        	                {
    			        	                    alt253 = 3;
    			        	                }
    			        	                else if ( (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "result_cache")))) ) 
    			        	                {
    			        	                    alt253 = 4;
    			        	                }
    			        	                else if ( (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deterministic")))) ) 
    			        	                {
    			        	                    alt253 = 5;
    			        	                }
    			        	            
    			        	            }
    			        	        
    			        	        }
    			        	        finally 
    			        	        {
    			        	        }
    			        	        // The clause rules are called only to consume input. Their
    			        	        // results are not kept, so the clauses do not reach the item.
    			        	        switch (alt253) 
    			        		    {
    			        			case 1 :
    			        			    // VESqlServer.g:4006:5: invoker_rights_clause
    			        			    {
    			        			    	PushFollow(Follow._invoker_rights_clause_in_type_function_spec28894);
    			        			    	invoker_rights_clause();
    			        			    	PopFollow();
    			        			    	if (state.failed) return item;

    			        			    }
    			        			    break;
    			        			case 2 :
    			        			    // VESqlServer.g:4007:7: accesible_by_clause
    			        			    {
    			        			    	PushFollow(Follow._accesible_by_clause_in_type_function_spec28897);
    			        			    	accesible_by_clause();
    			        			    	PopFollow();
    			        			    	if (state.failed) return item;

    			        			    }
    			        			    break;
    			        			case 3 :
    			        			    // VESqlServer.g:4008:7: parallel_enable_clause
    			        			    {
    			        			    	PushFollow(Follow._parallel_enable_clause_in_type_function_spec28899);
    			        			    	parallel_enable_clause();
    			        			    	PopFollow();
    			        			    	if (state.failed) return item;

    			        			    }
    			        			    break;
    			        			case 4 :
    			        			    // VESqlServer.g:4009:7: result_cache_clause
    			        			    {
    			        			    	PushFollow(Follow._result_cache_clause_in_type_function_spec28901);
    			        			    	result_cache_clause();
    			        			    	PopFollow();
    			        			    	if (state.failed) return item;

    			        			    }
    			        			    break;
    			        			case 5 :
    			        			    // VESqlServer.g:4010:7: deterministic_key
    			        			    {
    			        			    	PushFollow(Follow._deterministic_key_in_type_function_spec28903);
    			        			    	deterministic_key();
    			        			    	PopFollow();
    			        			    	if (state.failed) return item;

    			        			    }
    			        			    break;
    			        	
    			        		default:
    			        		    loop253 = false;
    			        		    break;
    			        	    }
    			        	}

    			        	} finally 	{
    			        	}

    			        }
    			        break;
    			    // For SELF AS RESULT, no clause loop runs and type_spec419 stays null, so
    			    // StoreAncestorLink receives null.
    			    case 2 :
    			        // VESqlServer.g:4014:7: self_key as_key result_key
    			        {
    			        	PushFollow(Follow._self_key_in_type_function_spec28909);
    			        	self_key();
    			        	PopFollow();
    			        	if (state.failed) return item;
    			        	PushFollow(Follow._as_key_in_type_function_spec28911);
    			        	as_key();
    			        	PopFollow();
    			        	if (state.failed) return item;
    			        	PushFollow(Follow._result_key_in_type_function_spec28913);
    			        	result_key();
    			        	PopFollow();
    			        	if (state.failed) return item;

    			        }
    			        break;
    			
    			}

    			// VESqlServer.g:4017:2: ( ( is_key | as_key ) call_spec | external_key ( variable_key )? name_key expression )?
    			int alt258 = 3;
    			try 
    			{
    			    // Chooses the trailing body. IS or AS leads to a call spec, and a REGULAR_ID
    			    // with the text "external" leads to the external branch. Any other token
    			    // leaves alt258 at 3 and neither is taken, without an error.
    			    int LA258_0 = input.LA(1);
    			     
    			    if ( (LA258_0 == SQL92_RESERVED_AS || LA258_0 == SQL92_RESERVED_IS) ) 
    			    {
    			        alt258 = 1;
    			    }
    			    else if ( (LA258_0 == REGULAR_ID) ) 
    			    {
    			        int LA258_2 = input.LA(2);
    			         
    			        if ( (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "external")))) ) 
    			        {
    			            alt258 = 2;
    			        }
    			    }
    			}
    			finally 
    			{
    			}
    			switch (alt258) 
    			{
    			    case 1 :
    			        // VESqlServer.g:4018:3: ( is_key | as_key ) call_spec
    			        {
    			        	// VESqlServer.g:4018:3: ( is_key | as_key )
    			        	int alt255 = 2;
    			        	try 
    			        	{
    			        	    // Picks which keyword rule consumes IS or AS; the outer test has
    			        	    // already limited the token to these two.
    			        	    int LA255_0 = input.LA(1);
    			        	     
    			        	    if ( (LA255_0 == SQL92_RESERVED_IS) ) 
    			        	    {
    			        	        alt255 = 1;
    			        	    }
    			        	    else if ( (LA255_0 == SQL92_RESERVED_AS) ) 
    			        	    {
    			        	        alt255 = 2;
    			        	    }
    			        	    else 
    			        	    {
    			        	        // Fails silently while backtracking, otherwise throws, as in
    			        	        // the other decisions.
    			        	        if (state.backtracking > 0) {state.failed = true; return item;}
    			        	        NoViableAltException nvae_d255s0 =
    			        	            new NoViableAltException("", 1385, 0, input);

    			        	        throw nvae_d255s0;
    			        	    }
    			        	    switch (alt255) 
    			        	    {
    			        	        case 1 :
    			        	            // VESqlServer.g:4018:5: is_key
    			        	            {
    			        	            	PushFollow(Follow._is_key_in_type_function_spec28926);
    			        	            	is_key();
    			        	            	PopFollow();
    			        	            	if (state.failed) return item;

    			        	            }
    			        	            break;
    			        	        case 2 :
    			        	            // VESqlServer.g:4018:13: as_key
    			        	            {
    			        	            	PushFollow(Follow._as_key_in_type_function_spec28928);
    			        	            	as_key();
    			        	            	PopFollow();
    			        	            	if (state.failed) return item;

    			        	            }
    			        	            break;
    			        	    
    			        	    }
    			        	}
    			        	finally 
    			        	{
    			        	}

    			        	PushFollow(Follow._call_spec_in_type_function_spec28935);
    			        	// Kept for AddFunctionAttributes.
    			        	call_spec420 = call_spec();
    			        	PopFollow();
    			        	if (state.failed) return item;

    			        }
    			        break;
    			    case 2 :
    			        // VESqlServer.g:4023:5: external_key ( variable_key )? name_key expression
    			        {
    			        	// Consumes EXTERNAL, the keyword matched by text in the decision
    			        	// above.
    			        	PushFollow(Follow._external_key_in_type_function_spec28951);
    			        	external_key();
    			        	PopFollow();
    			        	if (state.failed) return item;
    			        	// VESqlServer.g:4023:18: ( variable_key )?
    			        	int alt256 = 2;
    			        	try 
    			        	{
    			        	    // VARIABLE is optional and is taken only when LT(1) reads
    			        	    // "variable" and LA(2) is a REGULAR_ID. For example, "EXTERNAL
    			        	    // VARIABLE NAME x" consumes VARIABLE and then NAME. For "EXTERNAL
    			        	    // NAME x", LT(1) reads "name", the last test fails and name_key
    			        	    // consumes it directly.
    			        	    int LA256_0 = input.LA(1);
    			        	     
    			        	    if ( (LA256_0 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "variable")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "name")))) ) 
    			        	    {
    			        	        int LA256_1 = input.LA(2);
    			        	         
    			        	        if ( (LA256_1 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "variable")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "name")))) ) 
    			        	        {
    			        	            int LA256_6 = input.LA(3);
    			        	             
    			        	            if ( (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "variable")))) ) 
    			        	            {
    			        	                alt256 = 1;
    			        	            }
    			        	        }
    			        	    }
    			        	}
    			        	finally 
    			        	{
    			        	}
    			        	switch (alt256) 
    			        	{
    			        	    case 1 :
    			        	        // VESqlServer.g:0:0: variable_key
    			        	        {
    			        	        	PushFollow(Follow._variable_key_in_type_function_spec28953);
    			        	        	variable_key();
    			        	        	PopFollow();
    			        	        	if (state.failed) return item;

    			        	        }
    			        	        break;
    			        	
    			        	}

    			        	// NAME followed by an expression is required in this branch.
    			        	PushFollow(Follow._name_key_in_type_function_spec28956);
    			        	name_key();
    			        	PopFollow();
    			        	if (state.failed) return item;
    			        	PushFollow(Follow._expression_in_type_function_spec28962);
    			        	// Kept for AddFunctionAttributes in the final action.
    			        	expression421 = expression();
    			        	PopFollow();
    			        	if (state.failed) return item;

    			        }
    			        break;
    			
    			}

    			// Runs only after a full match, and never while backtracking.
    			if ( state.backtracking == 0 )
    			{
    			     // Same order as the procedure action: create the item, add attributes, read
    			     // postEnd as the last consumed token, set the index and hash over preStart to
    			     // postEnd. StoreAncestorLink comes last and gets the return type's
    			     // typeNameLinks, or null when the return is SELF AS RESULT.
    			     if (!firstParamAssigned) item = CreateFunctionAndParametersItem(function_name416, params_, false, out firstParamAssigned, out isNewScope); AddFunctionAttributes(item, type_spec419, call_spec420, expression421, typeScope); postEnd = input.LT(-1); SetItemIndex(item, preStart, postEnd); CreateItemHash(item, preStart, postEnd);  StoreAncestorLink((type_spec419 != null ? ((PLSQLALLV1Parser.type_spec_return)type_spec419).typeNameLinks : null), item);
    			}
    		}

    		// Balances any scope the create call opened; an early return or exception skips it.
    		if ( state.backtracking == 0 )
    		{
    		   CloseScope(isNewScope); 
    		}
    	}

        catch (RecognitionException re) 
    	{
    		// Reports and resynchronises. item stays null because it is assigned only after all
    		// matching has succeeded.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            // Runs on every exit path, including the early returns.
            LeaveRule("type_function_spec", 624);
            
        }
        // Returns the built item, or null on failure, on error or while backtracking.
        return item;
    }
    // $ANTLR end "type_function_spec"

}
}
