/*
 * Parses a PL/SQL CREATE FUNCTION declaration and the PARALLEL_ENABLE partition clause by looking
 * ahead at token types and, for REGULAR_ID tokens, at their text compared without regard to case.
 * create_function_spec_body collects parameter items in source order. It builds one item for the
 * function, either just before an IS/AS body or after the whole declaration. It then gives that
 * item its token range, a hash, return-type and implementation attributes, and ancestor links.
 * Every side effect runs only when state.backtracking is 0, so speculative parses leave nothing
 * behind. OpenLinkScope at entry pairs with CloseLinkScope and CloseScope at the end, bracketing
 * the links gathered for one function.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserV2.Model;
using IEnumerator = System.Collections.IEnumerator;
#pragma warning disable IDE0051
#pragma warning disable IDE0044
#pragma warning disable RCS1213
#pragma warning disable RCS1036
#pragma warning disable RCS1104
#pragma warning disable RCS1106
#pragma warning disable RCS1113
#pragma warning disable RCS1163
#pragma warning disable RCS1201
#pragma warning disable RCS1203
#pragma warning disable RCS1241
#pragma warning disable RCS1124
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	#pragma warning disable 168, 219
	#pragma warning disable 162
	
	public partial class PLSQLALLV1Parser : Talmerex.VisualExpert.ParserV2.Grammars.BaseParser {

		/// <summary>
		/// Hooks that another part of this partial class may implement around the rule; a partial
		/// void method with no implementation makes its calls do nothing.
		/// </summary>
		partial void EnterRule_create_function_spec_body();
		partial void LeaveRule_create_function_spec_body();

		// $ANTLR start "create_function_spec_body"
		[GrammarRule("create_function_spec_body")]
		private void create_function_spec_body()
		{
			EnterRule_create_function_spec_body();
			// The rule name and index given here must match the LeaveRule call in the finally
			// block. That call runs on every exit, including the early returns taken when
			// state.failed is set.
			EnterRule("create_function_spec_body", 551);
			// Sub-rule results keep their default null when their branch is not taken. For
			// example, a WRAPPED function leaves type_spec47, call_spec50 and
			// external_library_reference57 null, and the final block passes them on as null.
			ParserRuleReturnScope<IToken> function_name39 = default(ParserRuleReturnScope<IToken>);
			VESqlServerItem dummyVESqlServerItem1 = default(VESqlServerItem);
			type_spec_return type_spec47 = default(type_spec_return);
			ParserRuleReturnScope<IToken> call_spec50 = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> external_library_reference57 = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> implementation_type_name56 = default(ParserRuleReturnScope<IToken>);


			// subprogramItem is filled either in the IS/AS body branch or in the final block.
			// created is the out flag from that first call, and when it is false the final block
			// calls again. declareNode is handed back to CloseScope at the very end.
			VESqlServerItem subprogramItem = null;
			VESqlServerItem parameterItem = null;
			bool created = false;
			bool declareNode = false;

			// Holds parameter items in the order they appear and is passed whole to
			// CreateFunctionAndParametersItem. It stays empty for a WRAPPED function or one
			// declared without parentheses.
			List<VESqlServerItem> parameters= new List<VESqlServerItem>();
			

			// indexStart is the first lookahead token when the rule starts, and indexEnd is the
			// last token consumed when it ends. Together they bound the range given to
			// SetItemIndex and CreateItemHash.
			IToken indexStart = null;
			IToken indexEnd = null;

			// The link scope is opened and the start token captured only on a real parse. This
			// matches the final block, which also runs only when backtracking is 0, so the open
			// and close calls stay paired.
			if (state.backtracking == 0)
			{

								OpenLinkScope();
			    DebugLocation(4249, 8);
			    indexStart = input.LT(1);
			}

		    // The rule body sits inside two try blocks. The inner one catches RecognitionException
		    // and always calls LeaveRule; the outer one only closes the debug trace for the rule.
		    try { DebugEnterRule(GrammarFileName, "create_function_spec_body");
		    DebugLocation(4233, 9);
		    try
		    {
		    	DebugEnterAlt(1);
		    	{
		    	DebugLocation(4256, 5);
		    	// Handles the optional CREATE [OR REPLACE] prefix. alt5 stays 2, meaning skip,
		    	// unless the next token is SQL92_RESERVED_CREATE, so a declaration that starts
		    	// directly at the function keyword also passes through this rule.
		    	int alt5 = 2;
		    	try { DebugEnterSubRule(5);
		    	try { DebugEnterDecision(5, decisionCanBacktrack[5]);
		    	int LA5_1 = input.LA(1);

		    	if ((LA5_1 == SQL92_RESERVED_CREATE))
		    	{
		    		alt5 = 1;
		    	}
		    	} finally { DebugExitDecision(5); }
		    	switch (alt5) 
		    	{
		    	    case 1 :
		    	        DebugEnterAlt(1);
		    	        {
		    	        DebugLocation(817, 5);
		    	        PushFollow(Follow._create_key_in_create_function_spec_body22814);
		    	        create_key();
		    	        PopFollow();
		    	        // state.failed signals a failed match during backtracking. Returning at
		    	        // once hands the failure back to the speculation that started it, without
		    	        // reading further tokens.
		    	        if (state.failed) return ;

		    	        DebugLocation(819, 5);
		    	        int alt6 = 2;
		    	        try { DebugEnterSubRule(6);
		    	        try { DebugEnterDecision(6, decisionCanBacktrack[6]);
		    	        int LA6_1 = input.LA(1);

		    	        // A single token, OR, decides this branch. If OR is not followed by
		    	        // REPLACE, the failure surfaces inside replace_key rather than in this
		    	        // decision.
		    	        if ((LA6_1 == SQL92_RESERVED_OR))
		    	        {
		    	        	alt6 = 1;
		    	        }
		    	        } finally { DebugExitDecision(6); }
		    	        switch (alt6) 
		    	        {
		    	            case 1 :
		    	                DebugEnterAlt(1);
		    	                {
		    	                DebugLocation(821, 5);
		    	                PushFollow(Follow._or_key_in_create_function_spec_body22818);
		    	                or_key();
		    	                PopFollow();
		    	                if (state.failed) return ;
		    	                DebugLocation(822, 5);
		    	                PushFollow(Follow._replace_key_in_create_function_spec_body22820);
		    	                replace_key();
		    	                PopFollow();
		    	                if (state.failed) return ;

		    	                }
		    	                break;

		    	        }
		    	        } finally { DebugExitSubRule(6); }

		    	        }
		    	        break;

		    	}
		    	} finally { DebugExitSubRule(5); }

		    	DebugLocation(826, 4);
		    	// The edition option is taken only when the next token is a REGULAR_ID whose text
		    	// equals editionable, noneditionable or editioning, ignoring case. For example,
		    	// "CREATE OR REPLACE NONEDITIONABLE FUNCTION f" takes branch 1 of alt5, alt6 and
		    	// alt8 in turn.
		    	int alt8 = 2;
		    	try { DebugEnterSubRule(8);
		    	try { DebugEnterDecision(8, decisionCanBacktrack[8]);
		    	int LA8_1 = input.LA(1);

		    	if ((LA8_1 == REGULAR_ID))
		    	{
		    		int LA8_2 = input.LA(2);

		    		if ((((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editionable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noneditionable")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editioning"))))
		    		{
		    			alt8 = 1;
		    		}
		    	}
		    	} finally { DebugExitDecision(8); }
		    	switch (alt8) 
		    	{
		    	    case 1 :
		    	        DebugEnterAlt(1);
		    	        {
		    	        DebugLocation(829, 5);
		    	        PushFollow(Follow._editionable_options_in_create_function_spec_body22827);
		    	        editionable_options();
		    	        PopFollow();
		    	        if (state.failed) return ;

		    	        }
		    	        break;

		    	}
		    	} finally { DebugExitSubRule(8); }

		    	// The function keyword and the name are both required. function_name39 is kept for
		    	// CreateFunctionAndParametersItem, which receives it at either of its two call
		    	// sites.
		    	DebugLocation(833, 4);
		    	PushFollow(Follow._function_key_in_create_function_spec_body22830);
		    	function_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	DebugLocation(836, 4);
		    	PushFollow(Follow._function_name_in_create_function_spec_body22840);
		    	function_name39 = function_name();
		    	PopFollow();
		    	if (state.failed) return ;

		    	DebugLocation(838, 4);
		    	// After the name, WRAPPED selects branch 1, while LEFT_PAREN or REGULAR_ID selects
		    	// the full signature. Any other token fails the decision: while backtracking it
		    	// only sets state.failed, otherwise NoViableAltException is thrown and then
		    	// reported and recovered by the catch at the end of the rule.
		    	int alt15 = 2;
		    	try { DebugEnterSubRule(15);
		    	try { DebugEnterDecision(15, decisionCanBacktrack[15]);
		    	int LA15_1 = input.LA(1);

		    	if ((LA15_1 == PLSQL_RESERVED_WRAPPED))
		    	{
		    		alt15 = 1;
		    	}
		    	else if ((LA15_1 == LEFT_PAREN || LA15_1 == REGULAR_ID))
		    	{
		    		alt15 = 2;
		    	}
		    	else 
		    	{
		    	    if (state.backtracking > 0) {state.failed = true; return ;}
		    	    NoViableAltException nvae_d15s0 =
		    	        new NoViableAltException("", 1185, 0, input);

		    	    DebugRecognitionException(nvae_d15s0);
		    	    throw nvae_d15s0;
		    	}
		    	} finally { DebugExitDecision(15); }
		    	switch (alt15) 
		    	{
		    	    case 1 :
		    	        DebugEnterAlt(1);
		    	        {
		    	        DebugLocation(839, 5);
		    	        // A wrapped function matches only this keyword. No parameters, return
		    	        // type, options or body are read, so the final block builds the item from
		    	        // the name alone, with an empty parameter list.
		    	        Match(input,PLSQL_RESERVED_WRAPPED,Follow._PLSQL_RESERVED_WRAPPED_in_create_function_spec_body22855); if (state.failed) return ;

		    	        }
		    	        break;
		    	    case 2 :
		    	        DebugEnterAlt(2);
		    	        {
		    	        // The parameter list is optional. Without LEFT_PAREN the rule goes
		    	        // straight to return_key and parameters stays empty.
		    	        int alt9 = 2;
		    	        try { DebugEnterSubRule(9);
		    	        try { DebugEnterDecision(9, decisionCanBacktrack[9]);
		    	        int LA9_1 = input.LA(1);

		    	        if ((LA9_1 == LEFT_PAREN))
		    	        {
		    	        	alt9 = 1;
		    	        }
		    	        } finally { DebugExitDecision(9); }
		    	        switch (alt9) 
		    	        {
		    	            case 1 :
		    	                DebugEnterAlt(1);
		    	                {
		    	                DebugLocation(843, 6);
		    	                Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_create_function_spec_body22906); if (state.failed) return ;
		    	                DebugLocation(846, 6);
		    	                PushFollow(Follow._parameter_in_create_function_spec_body22928);
		    	                dummyVESqlServerItem1 = parameter();
		    	                PopFollow();
		    	                if (state.failed) return ;
		    	                // The first parameter is added before the loop and the rest inside
		    	                // it. Both additions happen only on a real parse, like every other
		    	                // side effect in this rule.
		    	                if (state.backtracking == 0)
		    	                {

		    	                					parameters.Add(dummyVESqlServerItem1);

		    	                			}
		    	                DebugLocation(862, 6);
		    	                try { DebugEnterSubRule(7);
		    	                // Each COMMA starts one more parameter. For example, "(a NUMBER, b
		    	                // DATE)" adds a before the loop and b in its single iteration,
		    	                // giving a two-item list in source order. The next token that is
		    	                // not a comma must then be RIGHT_PAREN.
		    	                while (true)
		    	                {
		    	                    int alt7 = 2;
		    	                    try { DebugEnterDecision(7, decisionCanBacktrack[7]);
		    	                    int LA7_1 = input.LA(1);

		    	                    if ((LA7_1 == COMMA))
		    	                    {
		    	                    	alt7 = 1;
		    	                    }


		    	                    } finally { DebugExitDecision(7); }
		    	                    if (alt7 != 1)
		    	                        break;

		    	                    DebugEnterAlt(1);
		    	                    DebugLocation(862, 7);
		    	                    Match(input,COMMA,Follow._COMMA_in_create_function_spec_body22948); if (state.failed) return ;
		    	                    DebugLocation(863, 7);
		    	                    PushFollow(Follow._parameter_in_create_function_spec_body22953);
		    	                    parameterItem = parameter();
		    	                    PopFollow();
		    	                    if (state.failed) return ;
		    	                    if (state.backtracking == 0)
		    	                    {

		    	                    							parameters.Add(parameterItem);
		    	                    						}
		    	                }

		    	                } finally { DebugExitSubRule(7); }

		    	                DebugLocation(869, 6);
		    	                // The closing parenthesis is required once the list has started. A
		    	                // missing one fails here, not in the return-type step.
		    	                Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_create_function_spec_body22959); if (state.failed) return ;

		    	                }
		    	                break;

		    	        }
		    	        } finally { DebugExitSubRule(9); }

		    	        // RETURN and its type are required in the non-wrapped branch. type_spec47
		    	        // supplies the return type to AddFunctionAttributes and its typeNameLinks
		    	        // to StoreAncestorLink.
		    	        DebugLocation(871, 5);
		    	        PushFollow(Follow._return_key_in_create_function_spec_body22971);
		    	        return_key();
		    	        PopFollow();
		    	        if (state.failed) return ;
		    	        DebugLocation(872, 5);
		    	        PushFollow(Follow._type_spec_in_create_function_spec_body22977);
		    	        type_spec47 = type_spec();
		    	        PopFollow();
		    	        if (state.failed) return ;
		    	        DebugLocation(873, 5);
		    	        // The sharing clause is chosen with two tokens of lookahead: a REGULAR_ID
		    	        // followed by EQUALS_OP. A REGULAR_ID without the equals sign is left for
		    	        // the option loop below.
		    	        int alt10 = 2;
		    	        try { DebugEnterSubRule(10);
		    	        try { DebugEnterDecision(10, decisionCanBacktrack[10]);
		    	        int LA10_1 = input.LA(1);

		    	        if ((LA10_1 == REGULAR_ID))
		    	        {
		    	        	int LA10_2 = input.LA(2);

		    	        	if ((LA10_2 == EQUALS_OP))
		    	        	{
		    	        		alt10 = 1;
		    	        	}
		    	        }
		    	        } finally { DebugExitDecision(10); }
		    	        switch (alt10) 
		    	        {
		    	            case 1 :
		    	                DebugEnterAlt(1);
		    	                {
		    	                DebugLocation(875, 6);
		    	                PushFollow(Follow._sharing_clause_in_create_function_spec_body22986);
		    	                sharing_clause();
		    	                PopFollow();
		    	                if (state.failed) return ;

		    	                }
		    	                break;

		    	        }
		    	        } finally { DebugExitSubRule(10); }

		    	        DebugLocation(880, 5);
		    	        try { DebugEnterSubRule(11);
		    	        while (true)
		    	        {
		    	            // Options may appear in any order and any number of times. alt11
		    	            // starts at 9, the exit value, and a REGULAR_ID is mapped to a clause
		    	            // by its text, ignoring case. For example, "DETERMINISTIC PIPELINED
		    	            // IS" runs branch 6, then branch 7, then sees IS and leaves the loop.
		    	            int alt11 = 9;
		    	            try { DebugEnterDecision(11, decisionCanBacktrack[11]);
		    	            switch (input.LA(1)) 
		    	            {
		    	            case REGULAR_ID:
		    	            	{
		    	            	int LA11_3 = input.LA(2);

		    	            	if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "authid")))
		    	            	{
		    	            	    alt11 = 1;
		    	            	}
		    	            	else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "accessible")))
		    	            	{
		    	            	    alt11 = 2;
		    	            	}
		    	            	else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel_enable")))
		    	            	{
		    	            	    alt11 = 3;
		    	            	}
		    	            	else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "result_cache")))
		    	            	{
		    	            	    alt11 = 4;
		    	            	}
		    	            	else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")))
		    	            	{
		    	            	    alt11 = 5;
		    	            	}
		    	            	else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deterministic")))
		    	            	{
		    	            	    alt11 = 6;
		    	            	}
		    	            	else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pipelined")))
		    	            	{
		    	            	    alt11 = 7;
		    	            	}
		    	            	else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sql_macro")))
		    	            	{
		    	            	    alt11 = 8;
		    	            	}


		    	            	}
		    	            	break;
		    	            // ORDER leads to streaming_clause, the same as the word cluster; both
		    	            // set alt11 to 5.
		    	            case SQL92_RESERVED_ORDER:
		    	            	{
		    	            	alt11 = 5;
		    	            	}
		    	            	break;

		    	            }

		    	            } finally { DebugExitDecision(11); }
		    	            // A REGULAR_ID matching none of the listed words also leaves alt11 at
		    	            // 9. That ends the loop and leaves the token for the implementation
		    	            // decision below.
		    	            if (alt11 == 9)
		    	                break;

		    	            switch (alt11) 
		    	            {
		    	        	case 1 :
		    	        	    DebugEnterAlt(1);
		    	        	    {
		    	        	    DebugLocation(882, 7);
		    	        	    PushFollow(Follow._invoker_rights_clause_in_create_function_spec_body22993);
		    	        	    invoker_rights_clause();
		    	        	    PopFollow();
		    	        	    if (state.failed) return ;

		    	        	    }
		    	        	    break;
		    	        	case 2 :
		    	        	    DebugEnterAlt(2);
		    	        	    {
		    	        	    DebugLocation(883, 7);
		    	        	    PushFollow(Follow._accesible_by_clause_in_create_function_spec_body22995);
		    	        	    accesible_by_clause();
		    	        	    PopFollow();
		    	        	    if (state.failed) return ;

		    	        	    }
		    	        	    break;
		    	        	case 3 :
		    	        	    DebugEnterAlt(3);
		    	        	    {
		    	        	    DebugLocation(884, 7);
		    	        	    PushFollow(Follow._parallel_enable_clause_in_create_function_spec_body22997);
		    	        	    parallel_enable_clause();
		    	        	    PopFollow();
		    	        	    if (state.failed) return ;

		    	        	    }
		    	        	    break;
		    	        	case 4 :
		    	        	    DebugEnterAlt(4);
		    	        	    {
		    	        	    DebugLocation(885, 7);
		    	        	    PushFollow(Follow._result_cache_clause_in_create_function_spec_body22999);
		    	        	    result_cache_clause();
		    	        	    PopFollow();
		    	        	    if (state.failed) return ;

		    	        	    }
		    	        	    break;
		    	        	case 5 :
		    	        	    DebugEnterAlt(5);
		    	        	    {
		    	        	    DebugLocation(887, 7);
		    	        	    PushFollow(Follow._streaming_clause_in_create_function_spec_body23003);
		    	        	    streaming_clause();
		    	        	    PopFollow();
		    	        	    if (state.failed) return ;

		    	        	    }
		    	        	    break;
		    	        	case 6 :
		    	        	    DebugEnterAlt(6);
		    	        	    {
		    	        	    DebugLocation(888, 7);
		    	        	    PushFollow(Follow._deterministic_key_in_create_function_spec_body23006);
		    	        	    deterministic_key();
		    	        	    PopFollow();
		    	        	    if (state.failed) return ;

		    	        	    }
		    	        	    break;
		    	        	case 7 :
		    	        	    DebugEnterAlt(7);
		    	        	    {
		    	        	    DebugLocation(889, 7);
		    	        	    PushFollow(Follow._pipelined_key_in_create_function_spec_body23010);
		    	        	    pipelined_key();
		    	        	    PopFollow();
		    	        	    if (state.failed) return ;

		    	        	    }
		    	        	    break;
		    	        	case 8 :
		    	        	    DebugEnterAlt(8);
		    	        	    {
		    	        	    DebugLocation(890, 7);
		    	        	    PushFollow(Follow._sql_macro_clause_in_create_function_spec_body23014);
		    	        	    sql_macro_clause();
		    	        	    PopFollow();
		    	        	    if (state.failed) return ;

		    	        	    }
		    	        	    break;
		    	            }
		    	        }

		    	        } finally { DebugExitSubRule(11); }

		    	        DebugLocation(897, 4);
		    	        // The implementation part is optional. If the next token is not USING, a
		    	        // REGULAR_ID, AS or IS, the declaration ends after its options. The final
		    	        // block still builds the item, with call_spec50 and
		    	        // external_library_reference57 left null.
		    	        int alt17 = 2;
		    	        try { DebugEnterSubRule(17);
		    	        try { DebugEnterDecision(17, decisionCanBacktrack[17]);
		    	        int LA17_1 = input.LA(1);

		    	        if ((LA17_1 == PLSQL_NON_RESERVED_USING || LA17_1 == REGULAR_ID || LA17_1 == SQL92_RESERVED_AS || LA17_1 == SQL92_RESERVED_IS))
		    	        {
		    	        	alt17 = 1;
		    	        }
		    	        } finally { DebugExitDecision(17); }
		    	        switch (alt17) 
		    	        {
		    	            case 1 :
		    	                DebugEnterAlt(1);
		    	                {
		    	                // IS or AS leads to a PL/SQL body or an external call
		    	                // specification. USING or a REGULAR_ID leads to the
		    	                // USING-implementation branch.
		    	                int alt14 = 2;
		    	                try { DebugEnterSubRule(14);
		    	                try { DebugEnterDecision(14, decisionCanBacktrack[14]);
		    	                int LA14_1 = input.LA(1);

		    	                if ((LA14_1 == SQL92_RESERVED_AS || LA14_1 == SQL92_RESERVED_IS))
		    	                {
		    	                	alt14 = 1;
		    	                }
		    	                else if ((LA14_1 == PLSQL_NON_RESERVED_USING || LA14_1 == REGULAR_ID))
		    	                {
		    	                	alt14 = 2;
		    	                }
		    	                else 
		    	                {
		    	                    if (state.backtracking > 0) {state.failed = true; return ;}
		    	                    NoViableAltException nvae_d14s0 =
		    	                        new NoViableAltException("", 1183, 0, input);

		    	                    DebugRecognitionException(nvae_d14s0);
		    	                    throw nvae_d14s0;
		    	                }
		    	                } finally { DebugExitDecision(14); }
		    	                switch (alt14) 
		    	                {
		    	                    case 1 :
		    	                        DebugEnterAlt(1);
		    	                        {
		    	                        DebugLocation(899, 5);
		    	                        // IS and AS are interchangeable here; each branch only
		    	                        // consumes its keyword.
		    	                        int alt16 = 2;
		    	                        try { DebugEnterSubRule(16);
		    	                        try { DebugEnterDecision(16, decisionCanBacktrack[16]);
		    	                        int LA16_1 = input.LA(1);

		    	                        if ((LA16_1 == SQL92_RESERVED_IS))
		    	                        {
		    	                        	alt16 = 1;
		    	                        }
		    	                        else if ((LA16_1 == SQL92_RESERVED_AS))
		    	                        {
		    	                        	alt16 = 2;
		    	                        }
		    	                        else 
		    	                        {
		    	                            if (state.backtracking > 0) {state.failed = true; return ;}
		    	                            NoViableAltException nvae_d16s0 =
		    	                                new NoViableAltException("", 1178, 0, input);

		    	                            DebugRecognitionException(nvae_d16s0);
		    	                            throw nvae_d16s0;
		    	                        }
		    	                        } finally { DebugExitDecision(16); }
		    	                        switch (alt16) 
		    	                        {
		    	                            case 1 :
		    	                                DebugEnterAlt(1);
		    	                                {
		    	                                DebugLocation(899, 6);
		    	                                PushFollow(Follow._is_key_in_create_function_spec_body23063);
		    	                                is_key();
		    	                                PopFollow();
		    	                                if (state.failed) return ;

		    	                                }
		    	                                break;
		    	                            case 2 :
		    	                                DebugEnterAlt(2);
		    	                                {
		    	                                DebugLocation(899, 9);
		    	                                PushFollow(Follow._as_key_in_create_function_spec_body23067);
		    	                                as_key();
		    	                                PopFollow();
		    	                                if (state.failed) return ;

		    	                                }
		    	                                break;

		    	                        }
		    	                        } finally { DebugExitSubRule(16); }

		    	                        DebugLocation(900, 5);
		    	                        // Tokens in the set below, or a REGULAR_ID other than
		    	                        // language or external, start declarations or a body
		    	                        // (branch 1). The word language selects call_spec (branch
		    	                        // 2), and external selects the external library reference
		    	                        // (branch 3). The text checks ignore case, so "LANGUAGE"
		    	                        // and "language" both reach call_spec.
		    	                        int alt12 = 3;
		    	                        try { DebugEnterSubRule(12);
		    	                        try { DebugEnterDecision(12, decisionCanBacktrack[12]);
		    	                        int LA12_1 = input.LA(1);

		    	                        if ((LA12_1 == 12 || LA12_1 == 20 || LA12_1 == 24 || LA12_1 == 45 || (LA12_1 >= PLSQL_NON_RESERVED_PIVOT && LA12_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA12_1 == 81 || LA12_1 == 141 || (LA12_1 >= SQL92_RESERVED_CREATE && LA12_1 <= SQL92_RESERVED_CURSOR) || LA12_1 == SQL92_RESERVED_DECLARE || LA12_1 == SQL92_RESERVED_DELETE || (LA12_1 >= SQL92_RESERVED_EXCEPTION && LA12_1 <= SQL92_RESERVED_FETCH) || (LA12_1 >= SQL92_RESERVED_PRIOR && LA12_1 <= SQL92_RESERVED_PROCEDURE) || LA12_1 == SQL92_RESERVED_SUBTYPE || LA12_1 == SQL92_RESERVED_TRUE))
		    	                        {
		    	                        	alt12 = 1;
		    	                        }
		    	                        else if ((LA12_1 == REGULAR_ID))
		    	                        {
		    	                        	// For a REGULAR_ID the choice rests only on the text
		    	                        	// of the first token. The second token is read but
		    	                        	// does not affect the result.
		    	                        	int LA12_2 = input.LA(2);

		    	                        	if ((!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "language") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "external")))
		    	                        	{
		    	                        		alt12 = 1;
		    	                        	}
		    	                        	else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "language")))
		    	                        	{
		    	                        		alt12 = 2;
		    	                        	}
		    	                        	else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "external")))
		    	                        	{
		    	                        		alt12 = 3;
		    	                        	}
		    	                        	else
		    	                        	{
		    	                        	    if (state.backtracking > 0) {state.failed = true; return ;}
		    	                        	    NoViableAltException nvae_d12s2 =
		    	                        	        new NoViableAltException("", 1181, 2, input);

		    	                        	    DebugRecognitionException(nvae_d12s2);
		    	                        	    throw nvae_d12s2;
		    	                        	}
		    	                        }
		    	                        else 
		    	                        {
		    	                            if (state.backtracking > 0) {state.failed = true; return ;}
		    	                            NoViableAltException nvae_d12s0 =
		    	                                new NoViableAltException("", 1181, 0, input);

		    	                            DebugRecognitionException(nvae_d12s0);
		    	                            throw nvae_d12s0;
		    	                        }
		    	                        } finally { DebugExitDecision(12); }
		    	                        switch (alt12) 
		    	                        {
		    	                            case 1 :
		    	                                DebugEnterAlt(1);
		    	                                {
		    	                                // This is the only branch that builds the item
		    	                                // before its contents are parsed, and it passes
		    	                                // true. The item therefore exists while the
		    	                                // declarations and body below are read. When created
		    	                                // comes back true, the final block does not build
		    	                                // the item again.
		    	                                if (state.backtracking == 0)
		    	                                {

		    	                                					subprogramItem = CreateFunctionAndParametersItem(function_name39, parameters, true, out created, out declareNode);

		    	                                			}
		    	                                DebugLocation(1029, 6);
		    	                                // An optional DECLARE keyword may come before the
		    	                                // local declarations.
		    	                                int alt19 = 2;
		    	                                try { DebugEnterSubRule(19);
		    	                                try { DebugEnterDecision(19, decisionCanBacktrack[19]);
		    	                                int LA19_1 = input.LA(1);

		    	                                if ((LA19_1 == SQL92_RESERVED_DECLARE))
		    	                                {
		    	                                	alt19 = 1;
		    	                                }
		    	                                } finally { DebugExitDecision(19); }
		    	                                switch (alt19) 
		    	                                {
		    	                                    case 1 :
		    	                                        DebugEnterAlt(1);
		    	                                        {
		    	                                        DebugLocation(1029, 8);
		    	                                        PushFollow(Follow._declare_key_in_create_function_spec_body23086);
		    	                                        declare_key();
		    	                                        PopFollow();
		    	                                        if (state.failed) return ;

		    	                                        }
		    	                                        break;

		    	                                }
		    	                                } finally { DebugExitSubRule(19); }

		    	                                DebugLocation(1040, 6);
		    	                                // declare_spec repeats while the next token is in
		    	                                // the set below. This set includes REGULAR_ID but
		    	                                // not SQL92_RESERVED_DECLARE, so DECLARE is accepted
		    	                                // only once, before the first declaration. The loop
		    	                                // stops at the first token outside the set, where
		    	                                // body must start.
		    	                                try { DebugEnterSubRule(18);
		    	                                while (true)
		    	                                {
		    	                                    int alt18 = 2;
		    	                                    try { DebugEnterDecision(18, decisionCanBacktrack[18]);
		    	                                    int LA18_1 = input.LA(1);

		    	                                    if ((LA18_1 == 12 || LA18_1 == 20 || LA18_1 == 24 || LA18_1 == 45 || (LA18_1 >= PLSQL_NON_RESERVED_PIVOT && LA18_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA18_1 == 81 || LA18_1 == REGULAR_ID || (LA18_1 >= SQL92_RESERVED_CREATE && LA18_1 <= SQL92_RESERVED_CURSOR) || LA18_1 == SQL92_RESERVED_DELETE || (LA18_1 >= SQL92_RESERVED_EXCEPTION && LA18_1 <= SQL92_RESERVED_FETCH) || (LA18_1 >= SQL92_RESERVED_PRIOR && LA18_1 <= SQL92_RESERVED_PROCEDURE) || LA18_1 == SQL92_RESERVED_SUBTYPE || LA18_1 == SQL92_RESERVED_TRUE))
		    	                                    {
		    	                                    	alt18 = 1;
		    	                                    }


		    	                                    } finally { DebugExitDecision(18); }
		    	                                    if (alt18 != 1)
		    	                                        break;

		    	                                    DebugEnterAlt(1);
		    	                                    DebugLocation(1040, 8);
		    	                                    PushFollow(Follow._declare_spec_in_create_function_spec_body23089);
		    	                                    declare_spec();
		    	                                    PopFollow();
		    	                                    if (state.failed) return ;
		    	                                }

		    	                                } finally { DebugExitSubRule(18); }

		    	                                // The body is required after the declarations. A
		    	                                // failure inside it returns before the final block,
		    	                                // so no index, hash or attributes are set for the
		    	                                // item built above.
		    	                                DebugLocation(902, 6);
		    	                                PushFollow(Follow._body_in_create_function_spec_body23092);
		    	                                body();
		    	                                PopFollow();
		    	                                if (state.failed) return ;

		    	                                }
		    	                                break;
		    	                            case 2 :
		    	                                DebugEnterAlt(2);
		    	                                {
		    	                                // call_spec50 carries the call specification to
		    	                                // AddFunctionAttributes. No item has been built yet
		    	                                // in this branch, so the final block builds it,
		    	                                // passing false.
		    	                                DebugLocation(935, 6);
		    	                                PushFollow(Follow._call_spec_in_create_function_spec_body23111);
		    	                                call_spec50 = call_spec();
		    	                                PopFollow();
		    	                                if (state.failed) return ;

		    	                                }
		    	                                break;
		    	                            case 3 :
		    	                                DebugEnterAlt(3);
		    	                                {
		    	                                // EXTERNAL must be followed by a library reference.
		    	                                // external_library_reference57 goes to
		    	                                // AddFunctionAttributes, while call_spec50 stays
		    	                                // null.
		    	                                DebugLocation(956, 7);
		    	                                PushFollow(Follow._external_key_in_create_function_spec_body23126);
		    	                                external_key();
		    	                                PopFollow();
		    	                                if (state.failed) return ;
		    	                                DebugLocation(957, 7);
		    	                                PushFollow(Follow._external_library_reference_in_create_function_spec_body23132);
		    	                                external_library_reference57 = external_library_reference();
		    	                                PopFollow();
		    	                                if (state.failed) return ;

		    	                                }
		    	                                break;

		    	                        }
		    	                        } finally { DebugExitSubRule(12); }

		    	                        }
		    	                        break;
		    	                    case 2 :
		    	                        DebugEnterAlt(2);
		    	                        {
		    	                        DebugLocation(984, 8);
		    	                        // aggregate_key is taken for any REGULAR_ID here; after
		    	                        // it, USING and the implementation type name are both
		    	                        // required. For "USING t" the aggregate step is skipped, t
		    	                        // is read as implementation_type_name56, and
		    	                        // CreateLinksForTypeName receives it.
		    	                        int alt13 = 2;
		    	                        try { DebugEnterSubRule(13);
		    	                        try { DebugEnterDecision(13, decisionCanBacktrack[13]);
		    	                        int LA13_1 = input.LA(1);

		    	                        if ((LA13_1 == REGULAR_ID))
		    	                        {
		    	                        	alt13 = 1;
		    	                        }
		    	                        } finally { DebugExitDecision(13); }
		    	                        switch (alt13) 
		    	                        {
		    	                            case 1 :
		    	                                DebugEnterAlt(1);
		    	                                {
		    	                                DebugLocation(984, 10);
		    	                                PushFollow(Follow._aggregate_key_in_create_function_spec_body23162);
		    	                                aggregate_key();
		    	                                PopFollow();
		    	                                if (state.failed) return ;

		    	                                }
		    	                                break;

		    	                        }
		    	                        } finally { DebugExitSubRule(13); }

		    	                        DebugLocation(986, 8);
		    	                        PushFollow(Follow._using_key_in_create_function_spec_body23174);
		    	                        using_key();
		    	                        PopFollow();
		    	                        if (state.failed) return ;
		    	                        DebugLocation(987, 8);
		    	                        PushFollow(Follow._implementation_type_name_in_create_function_spec_body23180);
		    	                        implementation_type_name56 = implementation_type_name();
		    	                        PopFollow();
		    	                        if (state.failed) return ;
		    	                        // The link to the implementation type is recorded only on
		    	                        // a real parse. It falls inside the link scope opened at
		    	                        // rule entry and closed in the final block.
		    	                        if (state.backtracking == 0)
		    	                        {
		    	                                                            CreateLinksForTypeName(implementation_type_name56);
		    	                                        				}

		    	                        }
		    	                        break;

		    	                }
		    	                } finally { DebugExitSubRule(14); }

		    	                }
		    	                break;

		    	        }
		    	        } finally { DebugExitSubRule(17); }

		    	        }
		    	        break;

		    	}
		    	} finally { DebugExitSubRule(15); }

		    	// Final bookkeeping runs once per real parse, after whichever branch matched. If
		    	// no item exists yet, as in the WRAPPED, no-implementation, LANGUAGE, EXTERNAL or
		    	// USING cases, it is built here with false from the same name and parameter list.
		    	if (state.backtracking == 0)
		    	{
		    	    if (!created)
		    		    subprogramItem = CreateFunctionAndParametersItem(function_name39, parameters, false, out created, out declareNode);

		    	    // LT(-1) is the last token consumed, so the range runs from the rule's first
		    	    // token to the end of the matched body or clause.
		    	    indexEnd = input.LT(-1);
		    	    SetItemIndex(subprogramItem, indexStart, indexEnd);
		    	    // The hash is given the same start and end tokens as SetItemIndex, so both
		    	    // refer to the same stretch of source.
		    	    CreateItemHash(subprogramItem, indexStart, indexEnd);


		    	    // Arguments for branches that did not match are still null here, and the last
		    	    // argument is always null in this rule.
		    	    AddFunctionAttributes(subprogramItem, type_spec47, call_spec50, external_library_reference57, null);

		    	    // Return-type links are stored against the function item. A WRAPPED function
		    	    // has no type_spec47, so null is passed instead.
		    	    StoreAncestorLink(type_spec47 != null ? type_spec47.typeNameLinks : null, subprogramItem);

		    	    // Closes the link scope opened at rule entry, passing the finished item.
		    	    CloseLinkScope(subprogramItem);

		    	    // declareNode comes from whichever CreateFunctionAndParametersItem call built
		    	    // the item, and is passed back here to close its scope.
		    	    CloseScope(declareNode);
		    	}

		    	}

		    }
		    catch (RecognitionException re)
		    {
		    	// The error is reported and the input resynchronised by Recover, then the rule
		    	// returns normally. Because the final bookkeeping block is inside the try, it is
		    	// skipped after an error, so the scopes opened so far are closed here.
		    	ReportError(re);
		    	Recover(input,re);
		    	if (state.backtracking == 0)
		    	{
		    	    CloseDMLStatementLinkScope(subprogramItem);
		    	    if (created)
		    	        CloseScope(declareNode);
		    	}
		    }
		    finally
		    {
		    	// Pairs with EnterRule under the same name and index, and runs on every exit path.
		    	LeaveRule("create_function_spec_body", 551);
		    	LeaveRule_create_function_spec_body();
		    }
		    } finally { DebugExitRule(GrammarFileName, "create_function_spec_body"); }
		}
		// $ANTLR end "create_function_spec_body"

		partial void EnterRule_parallel_enable_clause();
		/// <summary>
		/// Hooks that another part of this partial class may implement around
		/// parallel_enable_clause.
		/// </summary>
		partial void LeaveRule_parallel_enable_clause();

		// $ANTLR start "parallel_enable_clause"
		[GrammarRule("parallel_enable_clause")]
		private void parallel_enable_clause()
		{
			EnterRule_parallel_enable_clause();
			// Rule index 552 must match the LeaveRule call in the finally block.
			EnterRule("parallel_enable_clause", 552);
		    try { DebugEnterRule(GrammarFileName, "parallel_enable_clause");
		    DebugLocation(1058, 1);
		    try
		    {
		    	DebugEnterAlt(1);
		    	{
		    	// PARALLEL_ENABLE is required, and a partition clause follows only when the next
		    	// token is LEFT_PAREN. A bare PARALLEL_ENABLE therefore matches just the key and
		    	// returns to the option loop of the calling rule.
		    	DebugLocation(1060, 3);
		    	PushFollow(Follow._parallel_enable_key_in_parallel_enable_clause23218);
		    	parallel_enable_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	DebugLocation(1061, 3);
		    	int alt24 = 2;
		    	try { DebugEnterSubRule(24);
		    	try { DebugEnterDecision(24, decisionCanBacktrack[24]);
		    	int LA24_1 = input.LA(1);

		    	if ((LA24_1 == LEFT_PAREN))
		    	{
		    		alt24 = 1;
		    	}
		    	} finally { DebugExitDecision(24); }
		    	switch (alt24) 
		    	{
		    	    case 1 :
		    	        DebugEnterAlt(1);
		    	        {
		    	        DebugLocation(1061, 5);
		    	        PushFollow(Follow._partition_by_clause_in_parallel_enable_clause23220);
		    	        partition_by_clause();
		    	        PopFollow();
		    	        if (state.failed) return ;

		    	        }
		    	        break;

		    	}
		    	} finally { DebugExitSubRule(24); }


		    	}

		    }
		    catch (RecognitionException re)
		    {
		    	// As in the rule above, an error is reported and the input resynchronised, and the
		    	// rule returns without matching the rest.
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally
		    {
		    	LeaveRule("parallel_enable_clause", 552);
		    	LeaveRule_parallel_enable_clause();
		    }
		    } finally { DebugExitRule(GrammarFileName, "parallel_enable_clause"); }
		}
		// $ANTLR end "parallel_enable_clause"

		partial void EnterRule_partition_by_clause();
		partial void LeaveRule_partition_by_clause();

		// $ANTLR start "partition_by_clause"
		[GrammarRule("partition_by_clause")]
		private void partition_by_clause()
		{
			EnterRule_partition_by_clause();
			// Rule index 553 must match the LeaveRule call in the finally block.
			EnterRule("partition_by_clause", 553);
		    try { DebugEnterRule(GrammarFileName, "partition_by_clause");
		    DebugLocation(1092, 1);
		    try
		    {
		    	DebugEnterAlt(1);
		    	{
		    	// The clause opens with LEFT_PAREN, then partition_key, an expression and by_key,
		    	// in that order; none of these is optional.
		    	DebugLocation(1094, 3);
		    	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_partition_by_clause23241); if (state.failed) return ;
		    	DebugLocation(1096, 3);
		    	PushFollow(Follow._partition_key_in_partition_by_clause23255);
		    	partition_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	DebugLocation(1098, 3);
		    	PushFollow(Follow._expression_in_partition_by_clause23257);
		    	expression();
		    	PopFollow();
		    	if (state.failed) return ;
		    	DebugLocation(1100, 3);
		    	PushFollow(Follow._by_key_in_partition_by_clause23259);
		    	by_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	DebugLocation(1102, 3);
		    	// The ANY token selects any_key. A REGULAR_ID whose text is hash or range,
		    	// ignoring case, selects the column-list form. Anything else fails the decision.
		    	// For example, "(PARTITION p BY ANY)" takes branch 1 and then needs only the
		    	// closing RIGHT_PAREN.
		    	int alt27 = 2;
		    	try { DebugEnterSubRule(27);
		    	try { DebugEnterDecision(27, decisionCanBacktrack[27]);
		    	int LA27_1 = input.LA(1);

		    	if ((LA27_1 == SQL92_RESERVED_ANY))
		    	{
		    		alt27 = 1;
		    	}
		    	else if ((LA27_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hash") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "range"))))
		    	{
		    		alt27 = 2;
		    	}
		    	else 
		    	{
		    	    if (state.backtracking > 0) {state.failed = true; return ;}
		    	    NoViableAltException nvae_d27s0 =
		    	        new NoViableAltException("", 1189, 0, input);

		    	    DebugRecognitionException(nvae_d27s0);
		    	    throw nvae_d27s0;
		    	}
		    	} finally { DebugExitDecision(27); }
		    	switch (alt27) 
		    	{
		    	    case 1 :
		    	        DebugEnterAlt(1);
		    	        {
		    	        DebugLocation(1104, 5);
		    	        PushFollow(Follow._any_key_in_partition_by_clause23279);
		    	        any_key();
		    	        PopFollow();
		    	        if (state.failed) return ;

		    	        }
		    	        break;
		    	    case 2 :
		    	        DebugEnterAlt(2);
		    	        {
		    	        DebugLocation(1107, 5);
		    	        // The text is tested again to choose hash_key or range_key; both then read
		    	        // the same column list.
		    	        int alt25 = 2;
		    	        try { DebugEnterSubRule(25);
		    	        try { DebugEnterDecision(25, decisionCanBacktrack[25]);
		    	        int LA25_1 = input.LA(1);

		    	        if ((LA25_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hash") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "range"))))
		    	        {
		    	        	int LA25_4 = input.LA(2);

		    	        	if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hash")))
		    	        	{
		    	        		alt25 = 1;
		    	        	}
		    	        	else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "range")))
		    	        	{
		    	        		alt25 = 2;
		    	        	}
		    	        	else
		    	        	{
		    	        	    if (state.backtracking > 0) {state.failed = true; return ;}
		    	        	    NoViableAltException nvae_d25s1 =
		    	        	        new NoViableAltException("", 1187, 1, input);

		    	        	    DebugRecognitionException(nvae_d25s1);
		    	        	    throw nvae_d25s1;
		    	        	}
		    	        }
		    	        else 
		    	        {
		    	            if (state.backtracking > 0) {state.failed = true; return ;}
		    	            NoViableAltException nvae_d25s0 =
		    	                new NoViableAltException("", 1187, 0, input);

		    	            DebugRecognitionException(nvae_d25s0);
		    	            throw nvae_d25s0;
		    	        }
		    	        } finally { DebugExitDecision(25); }
		    	        switch (alt25) 
		    	        {
		    	            case 1 :
		    	                DebugEnterAlt(1);
		    	                {
		    	                DebugLocation(1108, 6);
		    	                PushFollow(Follow._hash_key_in_partition_by_clause23300);
		    	                hash_key();
		    	                PopFollow();
		    	                if (state.failed) return ;

		    	                }
		    	                break;
		    	            case 2 :
		    	                DebugEnterAlt(2);
		    	                {
		    	                DebugLocation(1109, 7);
		    	                PushFollow(Follow._range_key_in_partition_by_clause23302);
		    	                range_key();
		    	                PopFollow();
		    	                if (state.failed) return ;

		    	                }
		    	                break;

		    	        }
		    	        } finally { DebugExitSubRule(25); }

		    	        // The column list has its own parentheses and needs at least one column.
		    	        // For example, "BY HASH (a, b)" reads a, runs one loop iteration for ",
		    	        // b", then matches the inner RIGHT_PAREN.
		    	        DebugLocation(1112, 5);
		    	        Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_partition_by_clause23305); if (state.failed) return ;
		    	        DebugLocation(1114, 5);
		    	        PushFollow(Follow._column_name_in_partition_by_clause23307);
		    	        column_name();
		    	        PopFollow();
		    	        if (state.failed) return ;
		    	        DebugLocation(1115, 5);
		    	        try { DebugEnterSubRule(26);
		    	        while (true)
		    	        {
		    	            int alt26 = 2;
		    	            try { DebugEnterDecision(26, decisionCanBacktrack[26]);
		    	            int LA26_1 = input.LA(1);

		    	            if ((LA26_1 == COMMA))
		    	            {
		    	            	alt26 = 1;
		    	            }


		    	            } finally { DebugExitDecision(26); }
		    	            if (alt26 != 1)
		    	                break;

		    	            DebugEnterAlt(1);
		    	            DebugLocation(1115, 6);
		    	            Match(input,COMMA,Follow._COMMA_in_partition_by_clause23310); if (state.failed) return ;
		    	            DebugLocation(1117, 6);
		    	            PushFollow(Follow._column_name_in_partition_by_clause23312);
		    	            column_name();
		    	            PopFollow();
		    	            if (state.failed) return ;
		    	        }

		    	        } finally { DebugExitSubRule(26); }

		    	        DebugLocation(1118, 3);
		    	        Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_partition_by_clause23316); if (state.failed) return ;

		    	        }
		    	        break;

		    	}
		    	} finally { DebugExitSubRule(27); }

		    	// An optional streaming clause follows, entered on ORDER or the word cluster, the
		    	// same test the option loop of create_function_spec_body uses for
		    	// streaming_clause.
		    	DebugLocation(1123, 3);
		    	int alt28 = 2;
		    	try { DebugEnterSubRule(28);
		    	try { DebugEnterDecision(28, decisionCanBacktrack[28]);
		    	int LA28_1 = input.LA(1);

		    	if ((LA28_1 == SQL92_RESERVED_ORDER))
		    	{
		    		alt28 = 1;
		    	}
		    	else if ((LA28_1 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")))
		    	{
		    		alt28 = 1;
		    	}
		    	} finally { DebugExitDecision(28); }
		    	switch (alt28) 
		    	{
		    	    case 1 :
		    	        DebugEnterAlt(1);
		    	    {
		    	    DebugLocation(1126, 5);
		    	    PushFollow(Follow._streaming_clause_in_partition_by_clause23344);
		    	    streaming_clause();
		    	    PopFollow();
		    	    if (state.failed) return ;

		    	    }
		    	    break;

		    	}
		    	} finally { DebugExitSubRule(28); }

		    	// The outer RIGHT_PAREN closes the parenthesis matched at the start of the rule,
		    	// so a full hash form such as "(PARTITION p BY HASH (a, b))" ends with two closing
		    	// parentheses.
		    	DebugLocation(1137, 3);
		    	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_partition_by_clause23355); if (state.failed) return ;

		    	}

		    }
		    catch (RecognitionException re)
		    {
		    	// The error is reported and the input resynchronised, and the rule returns without
		    	// matching the remaining tokens.
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally
		    {
		    	// Pairs with EnterRule under the same name and index, and runs on every exit path.
		    	LeaveRule("partition_by_clause", 553);
		    	LeaveRule_partition_by_clause();
		    }
		    } finally { DebugExitRule(GrammarFileName, "partition_by_clause"); }
		}
		// $ANTLR end "partition_by_clause"
	}
}
