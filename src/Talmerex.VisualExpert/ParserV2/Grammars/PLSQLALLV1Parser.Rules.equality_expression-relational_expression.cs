/*
 * Recognises the comparison layer of PL/SQL expressions as three nested loops. equality_expression
 * parses one multiset_expression and then any number of IS tests. multiset_expression parses one
 * relational_expression and then any number of MEMBER, SUBMULTISET or MULTISET comparisons, and
 * relational_expression parses one compound_expression and then any number of relational operators
 * with their right operands. Each returning rule starts from the expLinks of its leftmost operand,
 * adds right operands through MergePlSqlExpressionDetails or type_spec names through
 * AddTypeNameLinksToExpressionDetails, and calls SetExpressionTypeLinkToBoolean after every IS
 * test or relational operator. All of these actions run only while state.backtracking is zero, so
 * a speculative parse consumes tokens but leaves every expLinks as a fresh, empty object.
 */
#pragma warning disable 168, 219
#pragma warning disable 164
#pragma warning disable 162

using System;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
    public partial class PLSQLALLV1Parser : BaseParser
    {
        /// <summary>
        /// Token-type numbers compared with input.LA results in the decisions below; each must
        /// equal the type the token stream gives that token, or a decision takes the wrong branch
        /// or raises NoViableAltException.
        /// </summary>
        public const int COMMA = 21;
        public const int EXCLAMATION_OPERATOR_PART = 35;
        public const int GREATER_THAN_OR_EQUALS_OP = 40;
        public const int LESS_THAN_OR_EQUALS_OP = 53;
        public const int NOT_EQUAL_OP = 62;
        /// <summary>
        /// NAN, PRESENT, INFINITE, EMPTY, JSON, A, TYPE, ONLY, MEMBER, SUBMULTISET and MULTISET all
        /// arrive with this one type, so the decisions below first test for REGULAR_ID and then
        /// tell the words apart by the token text.
        /// </summary>
        public const int RIGHT_PAREN = 122;
        /// <summary>
        /// IS, NOT, NULL, OF and UNION have token types of their own, so the decisions below choose
        /// them by type alone without reading their text.
        /// </summary>
        public const int SQL92_RESERVED_NOT = 175;
        public const int SQL92_RESERVED_NULL = 176;
        public const int SQL92_RESERVED_OF = 177;
        public const int SQL92_RESERVED_UNION = 197;

        #region DFAs
        /// <summary>
        /// Lookahead predictor used only by the multiset_expression loop; its Predict result
        /// decides whether another multiset comparison follows. It is dereferenced directly, so it
        /// must be set before multiset_expression first runs.
        /// </summary>
        private DFA1830 dfa1830;
        #endregion

        // $ANTLR start "equality_expression"
        // PLSQL.g:13748:1: equality_expression returns [PlSqlExpressionDetails expLinks] : multiset_expression ( IS_KEY ( NOT_KEY )? ( NULL_KEY | a= nan_key | a= present_key | a= infinite_key | A_KEY SET_KEY | EMPTY_KEY | JSON_KEY | OF_KEY ( TYPE_KEY )? LEFT_PAREN ( ONLY_KEY )? type_spec ( COMMA type_spec )* RIGHT_PAREN ) )* ;
        [GrammarRule("equality_expression")]
        private PLSQLALLV1Parser.equality_expression_return equality_expression()
        {
            // EnterRule and TraceIn are paired with TraceOut and LeaveRule in the outer finally,
            // so they are balanced on every exit, including the early returns when state.failed is
            // set.
            EnterRule("equality_expression", 833);
            TraceIn("equality_expression", 833);
            // Start is taken before anything is consumed, so it is the first token of the left
            // operand; Stop is filled in only once the whole rule has matched.
            PLSQLALLV1Parser.equality_expression_return retval = new PLSQLALLV1Parser.equality_expression_return(this);
            retval.Start = input.LT(1);
            PLSQLALLV1Parser.multiset_expression_return multiset_expression43356 = default(PLSQLALLV1Parser.multiset_expression_return);
            PLSQLALLV1Parser.type_spec_return type_spec44795 = default(PLSQLALLV1Parser.type_spec_return);
            PLSQLALLV1Parser.type_spec_return type_spec45540 = default(PLSQLALLV1Parser.type_spec_return);

            // A fresh details object is the result whenever actions are suppressed; outside
            // backtracking it is replaced by the left operand's details just below.
            retval.expLinks = new PlSqlExpressionDetails();
            try { DebugEnterRule(GrammarFileName, "equality_expression");
            		DebugLocation(13750, 1);
            		try
            		{
            		    // PLSQL.g:13752:3: ( multiset_expression ( IS_KEY ( NOT_KEY )? ( NULL_KEY | a= nan_key | a= present_key | a= infinite_key | A_KEY SET_KEY | EMPTY_KEY | JSON_KEY | OF_KEY ( TYPE_KEY )? LEFT_PAREN ( ONLY_KEY )? type_spec ( COMMA type_spec )* RIGHT_PAREN ) )* )
            		    DebugEnterAlt(1);
            		    // PLSQL.g:13754:5: multiset_expression ( IS_KEY ( NOT_KEY )? ( NULL_KEY | a= nan_key | a= present_key | a= infinite_key | A_KEY SET_KEY | EMPTY_KEY | JSON_KEY | OF_KEY ( TYPE_KEY )? LEFT_PAREN ( ONLY_KEY )? type_spec ( COMMA type_spec )* RIGHT_PAREN ) )*
            		    {
            		    	DebugLocation(13754, 10);
            		    	PushFollow(Follow._multiset_expression_in_equality_expression47473);
            		    	multiset_expression43356 = multiset_expression();
            		    	PopFollow();
            		    	// During backtracking a failing sub-rule sets state.failed and returns
            		    	// instead of throwing; this check stops the rule at once, so no later
            		    	// step runs against a stream position that no longer fits the grammar.
            		    	if (state.failed) return retval;
            		    	if ( state.backtracking == 0 )
            		    	{DebugLocation(13754, 30);
            		    	  // The leftmost operand's details become this rule's result; with no
            		    	  // IS test after it they are returned exactly as multiset_expression
            		    	  // built them. A null child return gives
            		    	  // default(PlSqlExpressionDetails) instead.
            		    	  retval.expLinks = multiset_expression43356 != null ? multiset_expression43356.expLinks : default(PlSqlExpressionDetails);
            		    	}
            		    	DebugLocation(13755, 5);
            		    	// PLSQL.g:13755:5: ( IS_KEY ( NOT_KEY )? ( NULL_KEY | a= nan_key | a= present_key | a= infinite_key | A_KEY SET_KEY | EMPTY_KEY | JSON_KEY | OF_KEY ( TYPE_KEY )? LEFT_PAREN ( ONLY_KEY )? type_spec ( COMMA type_spec )* RIGHT_PAREN ) )*
            		    	try { DebugEnterSubRule(710);
            		    	// One iteration per IS test. For example, "x IS NOT NULL IS NULL" runs
            		    	// two iterations, and the loop ends as soon as the next token is not
            		    	// IS, leaving that token for the caller.
            		    	while (true)
            		    	{
            		    		int alt710 = 2;
            		    		try { DebugEnterDecision(710, false);
            		    		int LA710_0 = input.LA(1);

            		    		// Entry into another IS test rests on the IS token type alone;
            		    		// whatever follows IS is checked only by the inner decisions,
            		    		// which throw or fail if it fits none of the eight forms.
            		    		if ((LA710_0 == SQL92_RESERVED_IS))
            		    		{
            		    		    alt710 = 1;
            		    		}


            		    		} finally { DebugExitDecision(710); }
            		    		switch ( alt710 )
            		    		{
            		    			case 1:
            		    				DebugEnterAlt(1);
            		    				// PLSQL.g:13756:7: IS_KEY ( NOT_KEY )? ( NULL_KEY | a= nan_key | a= present_key | a= infinite_key | A_KEY SET_KEY | EMPTY_KEY | JSON_KEY | OF_KEY ( TYPE_KEY )? LEFT_PAREN ( ONLY_KEY )? type_spec ( COMMA type_spec )* RIGHT_PAREN )
            		    				{
            		    					DebugLocation(13756, 7);
            		    					PushFollow(Follow._is_key_in_equality_expression47486);
            		    					is_key();
            		    					PopFollow();
            		    					if (state.failed) return retval;
            		    					DebugLocation(13757, 7);
            		    					// PLSQL.g:13757:7: ( NOT_KEY )?
            		    					int alt707 = 2;
            		    					try { DebugEnterSubRule(707);
            		    					try { DebugEnterDecision(707, false);
            		    					int LA707_0 = input.LA(1);

            		    					// NOT is optional and chosen by token type; it is
            		    					// consumed before the test word, so "IS NOT NAN" and
            		    					// "IS NAN" reach the same alternatives.
            		    					if ((LA707_0 == SQL92_RESERVED_NOT))
            		    					{
            		    					    alt707 = 1;
            		    					}
            		    					} finally { DebugExitDecision(707); }
            		    					switch (alt707) 
            		    					{
            		    					    case 1:
            		    					        DebugEnterAlt(1);
            		    					        // PLSQL.g:0:0: NOT_KEY
            		    					        {
            		    					        	DebugLocation(13757, 7);
            		    					        	PushFollow(Follow._not_key_in_equality_expression47488);
            		    					        	not_key();
            		    					        	PopFollow();
            		    					        	if (state.failed) return retval;

            		    					        }
            		    					        break;

            		    					}
            		    					} finally { DebugExitSubRule(707); }

            		    					DebugLocation(13757, 17);
            		    					// PLSQL.g:13757:17: ( NULL_KEY | a= nan_key | a= present_key | a= infinite_key | A_KEY SET_KEY | EMPTY_KEY | JSON_KEY | OF_KEY ( TYPE_KEY )? LEFT_PAREN ( ONLY_KEY )? type_spec ( COMMA type_spec )* RIGHT_PAREN )
            		    					int alt709 = 8;
            		    					try { DebugEnterSubRule(709);
            		    					try { DebugEnterDecision(709, false);
            		    					int LA709_0 = input.LA(1);

            		    					// NULL is recognised by token type and needs no text
            		    					// check.
            		    					if ((LA709_0 == SQL92_RESERVED_NULL))
            		    					{
            		    					    alt709 = 1;
            		    					}
            		    					else if ((LA709_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "infinite") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "present") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "empty") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "json") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "nan") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "a"))))
            		    					{
            		    					    // The second token matters only for "A", the one
            		    					    // form that spans two words ("A SET"); the other
            		    					    // five are decided from the first token's text
            		    					    // alone.
            		    					    int LA709_2 = input.LA(2);

            		    					    // Trace for "x IS A SET": LT(1) has text "a" and
            		    					    // LA(2) is REGULAR_ID for SET, giving alternative 5.
            		    					    // If "A" is followed by a token of another type,
            		    					    // none of the later text tests match "a" and the
            		    					    // else raises NoViableAltException.
            		    					    if ((LA709_2 == REGULAR_ID && Extensions.equalsIgnoreCase(input.LT(1).getText(), "a")))
            		    					    {
            		    					        alt709 = 5;
            		    					    }
            		    					    else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "nan")))
            		    					    {
            		    					        alt709 = 2;
            		    					    }
            		    					    else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "present")))
            		    					    {
            		    					        alt709 = 3;
            		    					    }
            		    					    else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "infinite")))
            		    					    {
            		    					        alt709 = 4;
            		    					    }
            		    					    else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "empty")))
            		    					    {
            		    					        alt709 = 6;
            		    					    }
            		    					    else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "json")))
            		    					    {
            		    					        alt709 = 7;
            		    					    }
            		    					    else 
            		    					    {
            		    					        // While backtracking, failure is signalled through
            		    					        // state.failed so the enclosing speculative attempt
            		    					        // can try something else; outside backtracking the
            		    					        // exception is thrown and ends up in this rule's
            		    					        // catch, which reports it and recovers.
            		    					        if (state.backtracking > 0) {state.failed = true; return retval;}
            		    					        NoViableAltException nvae_d709s2 =
            		    					            new NoViableAltException("", 1826, 2, input);

            		    					        DebugRecognitionException(nvae_d709s2);
            		    					        throw nvae_d709s2;
            		    					    }
            		    					}
            		    					else if ((LA709_0 == SQL92_RESERVED_OF))
            		    					{
            		    					    // OF starts the type test "IS OF [TYPE] ( [ONLY]
            		    					    // type, ... )", the only IS form that carries type
            		    					    // names into expLinks.
            		    					    alt709 = 8;
            		    					}
            		    					else 
            		    					{
            		    					    // Any other token after IS or IS NOT, such as a
            		    					    // number or a parenthesis, matches none of the eight
            		    					    // forms and ends here.
            		    					    if (state.backtracking > 0) {state.failed = true; return retval;}
            		    					    NoViableAltException nvae_d709s0 =
            		    					        new NoViableAltException("", 1826, 0, input);

            		    					    DebugRecognitionException(nvae_d709s0);
            		    					    throw nvae_d709s0;
            		    					}
            		    					} finally { DebugExitDecision(709); }
            		    					switch (alt709) 
            		    					{
            		    					    case 1:
            		    					        DebugEnterAlt(1);
            		    					        // PLSQL.g:13758:7: NULL_KEY
            		    					        {
            		    					        	DebugLocation(13758, 7);
            		    					        	// The single-word alternatives consume their keyword
            		    					        	// and add nothing to expLinks; the boolean marking
            		    					        	// after the switch is their only effect on the
            		    					        	// result.
            		    					        	PushFollow(Follow._null_key_in_equality_expression47504);
            		    					        	null_key();
            		    					        	PopFollow();
            		    					        	if (state.failed) return retval;

            		    					        }
            		    					        break;
            		    					    case 2:
            		    					        DebugEnterAlt(2);
            		    					        // PLSQL.g:13758:18: a= nan_key
            		    					        {
            		    					        	DebugLocation(13758, 19);
            		    					        	PushFollow(Follow._nan_key_in_equality_expression47519);
            		    					        	nan_key();
            		    					        	PopFollow();
            		    					        	if (state.failed) return retval;

            		    					        }
            		    					        break;
            		    					    case 3:
            		    					        DebugEnterAlt(3);
            		    					        // PLSQL.g:13758:31: a= present_key
            		    					        {
            		    					        	DebugLocation(13758, 36);
            		    					        	PushFollow(Follow._present_key_in_equality_expression47534);
            		    					        	present_key();
            		    					        	PopFollow();
            		    					        	if (state.failed) return retval;

            		    					        }
            		    					        break;
            		    					    case 4:
            		    					        DebugEnterAlt(4);
            		    					        // PLSQL.g:13758:46: a= infinite_key
            		    					        {
            		    					        	DebugLocation(13758, 51);
            		    					        	PushFollow(Follow._infinite_key_in_equality_expression47549);
            		    					        	infinite_key();
            		    					        	PopFollow();
            		    					        	if (state.failed) return retval;

            		    					        }
            		    					        break;
            		    					    case 5:
            		    					        DebugEnterAlt(5);
            		    					        // PLSQL.g:13759:7: a= A_KEY SET_KEY
            		    					        {
            		    					        	DebugLocation(13759, 9);
            		    					        	PushFollow(Follow._a_key_in_equality_expression47564);
            		    					        	// A and SET are consumed in that order; the decision
            		    					        	// above saw only that the second token is a
            		    					        	// REGULAR_ID, so set_key is what accepts or rejects
            		    					        	// the second word.
            		    					        	a_key();
            		    					        	PopFollow();
            		    					        	if (state.failed) return retval;
            		    					        	DebugLocation(13759, 16);
            		    					        	PushFollow(Follow._set_key_in_equality_expression47566);
            		    					        	set_key();
            		    					        	PopFollow();
            		    					        	if (state.failed) return retval;

            		    					        }
            		    					        break;
            		    					    case 6:
            		    					        DebugEnterAlt(6);
            		    					        // PLSQL.g:13760:7: EMPTY_KEY
            		    					        {
            		    					        	DebugLocation(13760, 7);
            		    					        	PushFollow(Follow._empty_key_in_equality_expression47581);
            		    					        	empty_key();
            		    					        	PopFollow();
            		    					        	if (state.failed) return retval;

            		    					        }
            		    					        break;
            		    					    case 7:
            		    					        DebugEnterAlt(7);
            		    					        // PLSQL.g:13761:7: JSON_KEY
            		    					        {
            		    					        	DebugLocation(13761, 7);
            		    					        	PushFollow(Follow._json_key_in_equality_expression47596);
            		    					        	json_key();
            		    					        	PopFollow();
            		    					        	if (state.failed) return retval;

            		    					        }
            		    					        break;
            		    					    case 8:
            		    					        DebugEnterAlt(8);
            		    					        // PLSQL.g:13762:7: OF_KEY ( TYPE_KEY )? LEFT_PAREN ( ONLY_KEY )? type_spec ( COMMA type_spec )* RIGHT_PAREN
            		    					        {
            		    					        	DebugLocation(13762, 7);
            		    					        	PushFollow(Follow._of_key_in_equality_expression47611);
            		    					        	// OF is consumed first; TYPE, the parenthesis, ONLY
            		    					        	// and at least one type_spec must then follow in
            		    					        	// this order.
            		    					        	of_key();
            		    					        	PopFollow();
            		    					        	if (state.failed) return retval;
            		    					        	DebugLocation(13763, 7);
            		    					        	// PLSQL.g:13763:7: ( TYPE_KEY )?
            		    					        	int alt708 = 2;
            		    					        	try { DebugEnterSubRule(708);
            		    					        	try { DebugEnterDecision(708, false);
            		    					        	int LA708_0 = input.LA(1);

            		    					        	// TYPE is taken only when the next token is a
            		    					        	// REGULAR_ID whose text is "type"; otherwise the
            		    					        	// left parenthesis must come directly, so "IS OF
            		    					        	// TYPE (t)" and "IS OF (t)" both reach the Match
            		    					        	// below.
            		    					        	if ((LA708_0 == REGULAR_ID))
            		    					        	{
            		    					        	    if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "type")))
            		    					        	    {
            		    					        	        alt708 = 1;
            		    					        	    }
            		    					        	}
            		    					        	} finally { DebugExitDecision(708); }
            		    					        	switch (alt708) 
            		    					        	{
            		    					        	    case 1:
            		    					        	        DebugEnterAlt(1);
            		    					        	        // PLSQL.g:0:0: TYPE_KEY
            		    					        	        {
            		    					        	        	DebugLocation(13763, 7);
            		    					        	        	PushFollow(Follow._type_key_in_equality_expression47613);
            		    					        	        	type_key();
            		    					        		PopFollow();
            		    					        		if (state.failed) return retval;

            		    					        	        }
            		    					        	        break;

            		    					        	}
            		    					        	} finally { DebugExitSubRule(708); }

            		    					        	DebugLocation(13764, 7);
            		    					        	// Match consumes the parenthesis; on a mismatch it
            		    					        	// sets state.failed while backtracking, which the
            		    					        	// trailing check turns into an early return, and
            		    					        	// otherwise it applies the runtime's mismatch
            		    					        	// recovery.
            		    					        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_equality_expression47616); if (state.failed) return retval;
            		    					        	DebugLocation(13764, 18);
            		    					        	// PLSQL.g:13764:18: ( ONLY_KEY )?
            		    					        	int alt711 = 2;
            		    					        	try { DebugEnterSubRule(711);
            		    					        	try { DebugEnterDecision(711, false);
            		    					        	int LA711_0 = input.LA(1);

            		    					        	if ((LA711_0 == REGULAR_ID))
            		    					        	{
            		    					        	    int LA711_1 = input.LA(2);

            		    					        	    // ONLY is consumed when the first token inside the
            		    					        	    // parentheses is a REGULAR_ID with text "only", so
            		    					        	    // in "IS OF (ONLY t)" the type_spec starts at t.
            		    					        	    if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "only")))
            		    					        	    {
            		    					        	        alt711 = 1;
            		    					        	    }
            		    					        	}
            		    					        	} finally { DebugExitDecision(711); }
            		    					        	switch (alt711) 
            		    					        	{
            		    					        	    case 1:
            		    					        	        DebugEnterAlt(1);
            		    					        	        // PLSQL.g:0:0: ONLY_KEY
            		    					        	        {
            		    					        	        	DebugLocation(13764, 18);
            		    					        	        	PushFollow(Follow._only_key_in_equality_expression47618);
            		    					        	        	only_key();
            		    					        		PopFollow();
            		    					        		if (state.failed) return retval;

            		    					        	        }
            		    					        	        break;

            		    					        	}
            		    					        	} finally { DebugExitSubRule(711); }

            		    					        	DebugLocation(13764, 29);
            		    					        	PushFollow(Follow._type_spec_in_equality_expression47639);
            		    					        	// The list needs at least one type_spec; "IS OF ()"
            		    					        	// fails here because the parenthesis is closed
            		    					        	// before any type is given.
            		    					        	type_spec44795 = type_spec();
            		    					        	PopFollow();
            		    					        	if (state.failed) return retval;
            		    					        	if ( state.backtracking == 0 )
            		    					        	{DebugLocation(13765, 50);
            		    					        	  // Each parsed type's name links go into this rule's
            		    					        	  // expLinks, passed by ref so the helper may replace
            		    					        	  // the object; a null type_spec return passes a null
            		    					        	  // list. For "IS OF (t1, t2)" this call and the one
            		    					        	  // in the comma loop run once each, in source order.
            		    					        	  AddTypeNameLinksToExpressionDetails(ref retval.expLinks, type_spec44795 != null ? type_spec44795.typeNameLinks : null);
            		    					        	}
            		    					        	DebugLocation(13766, 7);
            		    					        	// PLSQL.g:13766:7: ( COMMA type_spec )*
            		    					        	try { DebugEnterSubRule(712);
            		    					        	// One iteration per extra type after a comma; the
            		    					        	// loop stops at the first token that is not a comma,
            		    					        	// and that token must then be the closing
            		    					        	// parenthesis.
            		    					        	while (true)
            		    					        	{
            		    					        		int alt712 = 2;
            		    					        		try { DebugEnterDecision(712, false);
            		    					        		int LA712_0 = input.LA(1);

            		    					        		if ((LA712_0 == COMMA))
            		    					        		{
            		    					        		    alt712 = 1;
            		    					        		}


            		    					        		} finally { DebugExitDecision(712); }
            		    					        		switch ( alt712 )
            		    					        		{
            		    					        			case 1:
            		    					        				DebugEnterAlt(1);
            		    					        				// PLSQL.g:13767:9: COMMA type_spec
            		    					        				{
            		    					        					DebugLocation(13767, 9);
            		    					        					// A comma commits to another type_spec, so a
            		    					        					// trailing comma as in "(t1,)" fails inside
            		    					        					// type_spec rather than at the parenthesis.
            		    					        					Match(input,COMMA,Follow._COMMA_in_equality_expression47657); if (state.failed) return retval;
            		    					        					DebugLocation(13767, 15);
            		    					        					PushFollow(Follow._type_spec_in_equality_expression47663);
            		    					        					type_spec45540 = type_spec();
            		    					        					PopFollow();
            		    					        					if (state.failed) return retval;
            		    					        					if ( state.backtracking == 0 )
            		    					        					{DebugLocation(13768, 54);
            		    					        					   // Same accumulation as for the first type, applied
            		    					        					   // once for every further type in the list.
            		    					        					   AddTypeNameLinksToExpressionDetails(ref retval.expLinks, type_spec45540 != null ? type_spec45540.typeNameLinks : null);
            		    					        					}

            		    					        				}
            		    					        				break;

            		    					        			default:
            		    					        				goto loop712;
            		    					        		}
            		    					        	}

            		    					        	loop712:
            		    					        		;

            		    					        	} finally { DebugExitSubRule(712); }

            		    					        	DebugLocation(13769, 7);
            		    					        	// Closing parenthesis of the type list; any other
            		    					        	// token here fails the match, with the same
            		    					        	// backtracking and recovery behaviour as the opening
            		    					        	// one.
            		    					        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_equality_expression47669); if (state.failed) return retval;

            		    					        }
            		    					        break;

            		    					}
            		    					} finally { DebugExitSubRule(709); }

            		    					DebugLocation(13771, 6);
            		    					// Runs after whichever of the eight alternatives
            		    					// matched, once per IS test, so the result is marked
            		    					// boolean even for the OF form whose type names were
            		    					// just added; with several IS tests it is marked again
            		    					// each time.
            		    					if ( state.backtracking == 0 )
            		    					{
            		    					   SetExpressionTypeLinkToBoolean(retval.expLinks);
            		    					}

            		    				}
            		    				break;

            		    			default:
            		    				goto loop710;
            		    		}
            		    	}

            		    	loop710:
            		    		;

            		    	} finally { DebugExitSubRule(710); }


            		    	}

            		    	// Stop is the last token consumed; this assignment is inside the try,
            		    	// so after a RecognitionException is caught Stop keeps its unset
            		    	// value.
            		    	retval.Stop = input.LT(-1);
            		    }
            		    catch (RecognitionException re)
            		    {
            		    	// Errors not absorbed as state.failed are reported and then Recover
            		    	// resynchronises the stream; the rule still returns retval with
            		    	// whatever expLinks held when the error struck.
            		    	ReportError(re);
            		    	Recover(input,re);
            		    }
            		}
            finally
            {
                // Runs on every exit, including the early returns on state.failed and after the
                // catch has recovered.
                TraceOut("equality_expression", 833);
                LeaveRule("equality_expression", 833);
            }
            DebugLocation(13772, 1);

            return retval;
        }
        [GrammarRule("multiset_expression")]
        private PLSQLALLV1Parser.multiset_expression_return multiset_expression()
        {
            // Same frame as equality_expression: rule entry and tracing here, balanced by the
            // finally at the end of the method.
            EnterRule("multiset_expression", 834);
            TraceIn("multiset_expression", 834);
            PLSQLALLV1Parser.multiset_expression_return retval = new PLSQLALLV1Parser.multiset_expression_return(this);
            retval.Start = input.LT(1);
            PLSQLALLV1Parser.relational_expression_return relational_expression46265 = default(PLSQLALLV1Parser.relational_expression_return);
            PLSQLALLV1Parser.concatenation_return concatenation46295 = default(PLSQLALLV1Parser.concatenation_return);

            // Empty details remain the result whenever actions are suppressed by backtracking.
            retval.expLinks = new PlSqlExpressionDetails();
            try { DebugEnterRule(GrammarFileName, "multiset_expression");
            		DebugLocation(13775, 1);
            		try
            		{
            		    // PLSQL.g:13778:3: ( relational_expression ( ( multiset_type )=> ( NOT_KEY multiset_type | multiset_type ) ( OF_KEY )? concatenation )* )
            		    DebugEnterAlt(1);
            		    // PLSQL.g:13780:5: relational_expression ( ( multiset_type )=> ( NOT_KEY multiset_type | multiset_type ) ( OF_KEY )? concatenation )*
            		    {
            		    	DebugLocation(13780, 10);
            		    	PushFollow(Follow._relational_expression_in_multiset_expression47729);
            		    	// The left operand is a full relational_expression, so comparisons
            		    	// such as "a = b" are already folded into it before any multiset
            		    	// operator is looked at.
            		    	relational_expression46265 = relational_expression();
            		    	PopFollow();
            		    	if (state.failed) return retval;
            		    	if ( state.backtracking == 0 )
            		    	{DebugLocation(13780, 31);
            		    	  // The left operand's details become the result, unchanged if no
            		    	  // multiset comparison follows; a null child return gives
            		    	  // default(PlSqlExpressionDetails).
            		    	  retval.expLinks = relational_expression46265 != null ? relational_expression46265.expLinks : default(PlSqlExpressionDetails);
            		    	}
            		    	DebugLocation(13781, 5);
            		    	// PLSQL.g:13781:4: ( ( multiset_type )=> ( NOT_KEY multiset_type | multiset_type ) ( OF_KEY )? concatenation )*
            		    	try { DebugEnterSubRule(715);
            		    	// One iteration per multiset comparison; "a MEMBER OF b SUBMULTISET OF
            		    	// c" runs two iterations, each folding its right operand into the same
            		    	// expLinks.
            		    	while (true)
            		    	{
            		    		int alt715 = 2;
            		    		try { DebugEnterDecision(715, false);
            		    		try
            		    		{
            		    		    // Instead of a single-token test, the choice is delegated to
            		    		    // dfa1830, which may examine several tokens; 1 enters another
            		    		    // comparison and any other value leaves the loop, leaving the
            		    		    // tokens for the caller.
            		    		    alt715 = dfa1830.Predict(input);
            		    		}
            		    		catch (NoViableAltException nvae)
            		    		{
            		    		    // A NoViableAltException from the predictor goes to the debug
            		    		    // hook and is rethrown, so the rule's own catch reports it and
            		    		    // recovers.
            		    		    DebugRecognitionException(nvae);
            		    		    throw nvae;
            		    		}
            		    		} finally { DebugExitDecision(715); }
            		    		switch ( alt715 )
            		    		{
            		    			case 1:
            		    				DebugEnterAlt(1);
            		    				// PLSQL.g:13782:7: ( multiset_type )=> ( NOT_KEY multiset_type | multiset_type ) ( OF_KEY )? concatenation
            		    				{
            		    					DebugLocation(13782, 27);
            		    					// PLSQL.g:13782:27: ( NOT_KEY multiset_type | multiset_type )
            		    					int alt713 = 2;
            		    					try { DebugEnterSubRule(713);
            		    					try { DebugEnterDecision(713, false);
            		    					int LA713_0 = input.LA(1);

            		    					// A leading NOT selects the negated form, as in "a NOT
            		    					// MEMBER OF b"; NOT is consumed first and
            		    					// multiset_type must follow it.
            		    					if ((LA713_0 == SQL92_RESERVED_NOT))
            		    					{
            		    					    alt713 = 1;
            		    					}
            		    					else if ((LA713_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "submultiset") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "multiset") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "member"))))
            		    					{
            		    					    alt713 = 2;
            		    					}
            		    					else 
            		    					{
            		    					    // Any other token fails the comparison: as
            		    					    // state.failed while backtracking, otherwise as an
            		    					    // exception handled by this rule's catch.
            		    					    if (state.backtracking > 0) {state.failed = true; return retval;}
            		    					    NoViableAltException nvae_d713s0 =
            		    					        new NoViableAltException("", 1828, 0, input);

            		    					    DebugRecognitionException(nvae_d713s0);
            		    					    throw nvae_d713s0;
            		    					}
            		    					} finally { DebugExitDecision(713); }
            		    					switch (alt713) 
            		    					{
            		    					    case 1:
            		    					        DebugEnterAlt(1);
            		    					        // NOT_KEY multiset_type
            		    					        {
            		    					        	DebugLocation(13782, 27);
            		    					        	PushFollow(Follow._not_key_in_multiset_expression47754);
            		    					        	not_key();
            		    					        	PopFollow();
            		    					        	if (state.failed) return retval;
            		    					        	DebugLocation(13782, 37);
            		    					        	PushFollow(Follow._multiset_type_in_multiset_expression47756);
            		    					        	// Both alternatives end in multiset_type, which
            		    					        	// consumes the operator word and, for MULTISET, the
            		    					        	// set operator after it.
            		    					        	multiset_type();
            		    					        	PopFollow();
            		    					        	if (state.failed) return retval;

            		    					        }
            		    					        break;
            		    					    case 2:
            		    					        DebugEnterAlt(2);
            		    					        // multiset_type
            		    					        {
            		    					        	DebugLocation(13782, 37);
            		    					        	PushFollow(Follow._multiset_type_in_multiset_expression47760);
            		    					        	multiset_type();
            		    					        	PopFollow();
            		    					        	if (state.failed) return retval;

            		    					        }
            		    					        break;

            		    					}
            		    					} finally { DebugExitSubRule(713); }

            		    					DebugLocation(13782, 52);
            		    					// PLSQL.g:13782:52: ( OF_KEY )?
            		    					int alt716 = 2;
            		    					try { DebugEnterSubRule(716);
            		    					try { DebugEnterDecision(716, false);
            		    					int LA716_0 = input.LA(1);

            		    					// OF is optional and recognised by type, so "a MEMBER
            		    					// OF b" and "a MEMBER b" are both accepted, and
            		    					// likewise for SUBMULTISET and MULTISET.
            		    					if ((LA716_0 == SQL92_RESERVED_OF))
            		    					{
            		    					    alt716 = 1;
            		    					}
            		    					} finally { DebugExitDecision(716); }
            		    					switch (alt716) 
            		    					{
            		    					    case 1:
            		    					        DebugEnterAlt(1);
            		    					        // PLSQL.g:0:0: OF_KEY
            		    					        {
            		    					        	DebugLocation(13782, 52);
            		    					        	PushFollow(Follow._of_key_in_multiset_expression47763);
            		    					        	of_key();
            		    					        	PopFollow();
            		    					        	if (state.failed) return retval;

            		    					        }
            		    					        break;

            		    					}
            		    					} finally { DebugExitSubRule(716); }

            		    					DebugLocation(13783, 7);
            		    					PushFollow(Follow._concatenation_in_multiset_expression47770);
            		    					// The right operand is parsed as concatenation,
            		    					// narrower than the relational_expression on the left,
            		    					// so a relational operator after it is not part of
            		    					// this comparison; the loop then decides whether
            		    					// another multiset operator follows.
            		    					concatenation46295 = concatenation();
            		    					PopFollow();
            		    					if (state.failed) return retval;
            		    					if ( state.backtracking == 0 )
            		    					{DebugLocation(13784, 44);
            		    					  // Right-operand details are folded into the result;
            		    					  // unlike IS tests and relational operators, no
            		    					  // boolean marking follows here, so the type link
            		    					  // stays whatever the merge leaves.
            		    					  MergePlSqlExpressionDetails(ref retval.expLinks, concatenation46295 != null ? concatenation46295.expLinks : default(PlSqlExpressionDetails));
            		    					}

            		    				}
            		    				break;

            		    			default:
            		    				goto loop715;
            		    		}
            		    	}

            		    	loop715:
            		    		;

            		    	} finally { DebugExitSubRule(715); }


            		    	}

            		    	// Set only on normal completion; after a caught error Stop keeps its
            		    	// unset value.
            		    	retval.Stop = input.LT(-1);
            		    }
            		    catch (RecognitionException re)
            		    {
            		    	// The error is reported and the stream resynchronised; the partly
            		    	// built expLinks is still returned.
            		    	ReportError(re);
            		    	Recover(input,re);
            		    }
            		}
            finally
            {
                TraceOut("multiset_expression", 834);
                LeaveRule("multiset_expression", 834);
            }
            DebugLocation(13785, 1);

            return retval;
        }
        [GrammarRule("multiset_type")]
        private void multiset_type()
        {
            // Consumes the operator of one multiset comparison and returns nothing, so the calling
            // loop gains no expLinks from it.
            EnterRule("multiset_type", 835);
            TraceIn("multiset_type", 835);
            try { DebugEnterRule(GrammarFileName, "multiset_type");
            		DebugLocation(13788, 1);
            		try
            		{
            		    // PLSQL.g:13789:2: ( member_key | submultiset_key | multiset_clause )
            		    DebugEnterAlt(1);
            		    // PLSQL.g:13791:3: member_key | submultiset_key | multiset_clause
            		    {
            		    	DebugLocation(13791, 3);
            		    	// PLSQL.g:13791:3: ( member_key | submultiset_key | multiset_clause )
            		    	int alt717 = 3;
            		    	try { DebugEnterSubRule(717);
            		    	try { DebugEnterDecision(717, false);
            		    	int LA717_0 = input.LA(1);

            		    	// All three forms begin with a REGULAR_ID whose text is one of the
            		    	// three words; any other first token fails at the outer else.
            		    	if ((LA717_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "submultiset") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "multiset") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "member"))))
            		    	{
            		    	    // The second token separates "MULTISET" followed by a set operator
            		    	    // from the single-word forms.
            		    	    int LA717_1 = input.LA(2);

            		    	    // MULTISET is taken as a multiset_clause only when the next token
            		    	    // is a REGULAR_ID, token type 171 or UNION, which are exactly the
            		    	    // three types multiset_clause can branch on; "a MULTISET UNION b"
            		    	    // gives alternative 3.
            		    	    if (((LA717_1 == REGULAR_ID || LA717_1 == 171 || LA717_1 == SQL92_RESERVED_UNION) && Extensions.equalsIgnoreCase(input.LT(1).getText(), "multiset")))
            		    	    {
            		    	        alt717 = 3;
            		    	    }
            		    	    else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "member")))
            		    	    {
            		    	        alt717 = 1;
            		    	    }
            		    	    else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "submultiset")))
            		    	    {
            		    	        alt717 = 2;
            		    	    }
            		    	    else 
            		    	    {
            		    	        // Being a void rule, it signals failure while backtracking
            		    	        // only through state.failed, which the caller's check after
            		    	        // PopFollow picks up.
            		    	        if (state.backtracking > 0) {state.failed = true; return;}
            		    	        NoViableAltException nvae_d717s1 =
            		    	            new NoViableAltException("", 1831, 1, input);

            		    	        DebugRecognitionException(nvae_d717s1);
            		    	        throw nvae_d717s1;
            		    	    }
            		    	}
            		    	else 
            		    	{
            		    	    // The first token is not one of the three words; outside
            		    	    // backtracking this throws to the catch below, which reports it
            		    	    // and recovers.
            		    	    if (state.backtracking > 0) {state.failed = true; return;}
            		    	    NoViableAltException nvae_d717s0 =
            		    	        new NoViableAltException("", 1831, 0, input);

            		    	    DebugRecognitionException(nvae_d717s0);
            		    	    throw nvae_d717s0;
            		    	}
            		    	} finally { DebugExitDecision(717); }
            		    	switch (alt717) 
            		    	{
            		    	    case 1:
            		    	        DebugEnterAlt(1);
            		    	        // PLSQL.g:13793:4: member_key
            		    	        {
            		    	        	DebugLocation(13793, 4);
            		    	        	PushFollow(Follow._member_key_in_multiset_type47794);
            		    	        	// MEMBER is consumed here; in multiset_expression an
            		    	        	// optional OF and the right operand follow.
            		    	        	member_key();
            		    	        	PopFollow();
            		    	        	if (state.failed) return;

            		    	        }
            		    	        break;
            		    	    case 2:
            		    	        DebugEnterAlt(2);
            		    	        // PLSQL.g:13795:4: submultiset_key
            		    	        {
            		    	        	DebugLocation(13795, 4);
            		    	        	PushFollow(Follow._submultiset_key_in_multiset_type47805);
            		    	        	// SUBMULTISET is consumed here; the caller handles the
            		    	        	// optional OF and the right operand.
            		    	        	submultiset_key();
            		    	        	PopFollow();
            		    	        	if (state.failed) return;

            		    	        }
            		    	        break;
            		    	    case 3:
            		    	        DebugEnterAlt(3);
            		    	        // PLSQL.g:13797:4: multiset_clause
            		    	        {
            		    	        	DebugLocation(13797, 4);
            		    	        	PushFollow(Follow._multiset_clause_in_multiset_type47816);
            		    	        	// Delegates to multiset_clause, which consumes MULTISET
            		    	        	// and then the set-operator keyword.
            		    	        	multiset_clause();
            		    	        	PopFollow();
            		    	        	if (state.failed) return;

            		    	        }
            		    	        break;

            		    	}
            		    	} finally { DebugExitSubRule(717); }


            		    }

            		}
            		catch (RecognitionException re)
            		{
            			ReportError(re);
            			Recover(input,re);
            		}
            }
            finally
            {
                TraceOut("multiset_type", 835);
                LeaveRule("multiset_type", 835);
            }
            DebugLocation(13804, 1);

        }
        [GrammarRule("multiset_clause")]
        private void multiset_clause()
        {
            // Also void: it only consumes MULTISET and one set-operator keyword and contributes
            // nothing to expLinks.
            EnterRule("multiset_clause", 836);
            TraceIn("multiset_clause", 836);
            try { DebugEnterRule(GrammarFileName, "multiset_clause");
            		DebugLocation(13806, 1);
            		try
            		{
            		    // PLSQL.g:13810:3: ( multiset_key ( except_key | intersect_key | union_key ) )
            		    DebugEnterAlt(1);
            		    // PLSQL.g:13812:5: multiset_key ( except_key | intersect_key | union_key )
            		    {
            		    	DebugLocation(13812, 5);
            		    	PushFollow(Follow._multiset_key_in_multiset_clause47829);
            		    	// MULTISET is consumed first; the following token alone then picks the
            		    	// operator.
            		    	multiset_key();
            		    	PopFollow();
            		    	if (state.failed) return;
            		    	DebugLocation(13814, 9);
            		    	// PLSQL.g:13814:9: ( except_key | intersect_key | union_key )
            		    	int alt719 = 3;
            		    	try { DebugEnterSubRule(719);
            		    	try { DebugEnterDecision(719, false);
            		    	// The operator is chosen by token type only: REGULAR_ID goes to
            		    	// except_key, token type 171 to intersect_key and UNION to union_key;
            		    	// multiset_type admits this rule only when the token after MULTISET
            		    	// has one of these three types.
            		    	switch (input.LA(1)) 
            		    	{
            		    	case REGULAR_ID:
            		    		{
            		    	    alt719 = 1;
            		    	    }
            		    	    break;
            		    	case 171:
            		    		{
            		    	    alt719 = 2;
            		    	    }
            		    	    break;
            		    	case SQL92_RESERVED_UNION:
            		    		{
            		    	    alt719 = 3;
            		    	    }
            		    	    break;
            		    		default:
            		    		    // Any other token type fails: state.failed while backtracking,
            		    		    // otherwise a NoViableAltException caught by this rule's
            		    		    // handler.
            		    		    if (state.backtracking > 0) {state.failed = true; return;}
            		    		    NoViableAltException nvae_d719s0 =
            		    		        new NoViableAltException("", 1832, 0, input);

            		    		    DebugRecognitionException(nvae_d719s0);
            		    		    throw nvae_d719s0;
            		    	}

            		    	} finally { DebugExitDecision(719); }
            		    	switch (alt719) 
            		    	{
            		    	    case 1:
            		    	        DebugEnterAlt(1);
            		    	        // PLSQL.g:13815:9: except_key
            		    	        {
            		    	        	DebugLocation(13815, 9);
            		    	        	PushFollow(Follow._except_key_in_multiset_clause47832);
            		    	        	except_key();
            		    	        	PopFollow();
            		    	        	if (state.failed) return;

            		    	        }
            		    	        break;
            		    	    case 2:
            		    	        DebugEnterAlt(2);
            		    	        // PLSQL.g:13816:11: intersect_key
            		    	        {
            		    	        	DebugLocation(13816, 11);
            		    	        	PushFollow(Follow._intersect_key_in_multiset_clause47836);
            		    	        	intersect_key();
            		    	        	PopFollow();
            		    	        	if (state.failed) return;

            		    	        }
            		    	        break;
            		    	    case 3:
            		    	        DebugEnterAlt(3);
            		    	        // PLSQL.g:13817:11: union_key
            		    	        {
            		    	        	DebugLocation(13817, 11);
            		    	        	PushFollow(Follow._union_key_in_multiset_clause47840);
            		    	        	union_key();
            		    	        	PopFollow();
            		    	        	if (state.failed) return;

            		    	        }
            		    	        break;

            		    	}
            		    	} finally { DebugExitSubRule(719); }


            		    }

            		}
            		catch (RecognitionException re)
            		{
            			// Reported and recovered here, so the caller continues after the
            			// resynchronised position with no value to inspect.
            			ReportError(re);
            			Recover(input,re);
            		}
            }
            finally
            {
                TraceOut("multiset_clause", 836);
                LeaveRule("multiset_clause", 836);
            }
            DebugLocation(13818, 1);

        }
        [GrammarRule("relational_expression")]
        private PLSQLALLV1Parser.relational_expression_return relational_expression()
        {
            // Same frame as the other rules: entry and tracing here, balanced in the finally at
            // the end.
            EnterRule("relational_expression", 837);
            TraceIn("relational_expression", 837);
            // One local per operand position in the grammar: the first holds the left operand and
            // each of the others the right operand of one operator form; all of them feed the same
            // expLinks.
            PLSQLALLV1Parser.relational_expression_return retval = new PLSQLALLV1Parser.relational_expression_return(this);
            retval.Start = input.LT(1);
            PLSQLALLV1Parser.compound_expression_return compound_expression45354 = default(PLSQLALLV1Parser.compound_expression_return);
            PLSQLALLV1Parser.compound_expression_return compound_expression45397 = default(PLSQLALLV1Parser.compound_expression_return);
            PLSQLALLV1Parser.compound_expression_return compound_expression45444 = default(PLSQLALLV1Parser.compound_expression_return);
            PLSQLALLV1Parser.compound_expression_return compound_expression45492 = default(PLSQLALLV1Parser.compound_expression_return);
            PLSQLALLV1Parser.compound_expression_return compound_expression45551 = default(PLSQLALLV1Parser.compound_expression_return);
            PLSQLALLV1Parser.compound_expression_return compound_expression45598 = default(PLSQLALLV1Parser.compound_expression_return);
            PLSQLALLV1Parser.compound_expression_return compound_expression45645 = default(PLSQLALLV1Parser.compound_expression_return);
            PLSQLALLV1Parser.compound_expression_return compound_expression45696 = default(PLSQLALLV1Parser.compound_expression_return);
            PLSQLALLV1Parser.compound_expression_return compound_expression45752 = default(PLSQLALLV1Parser.compound_expression_return);

            // Empty details remain the result whenever actions are suppressed by backtracking.
            retval.expLinks = new PlSqlExpressionDetails();
            try { DebugEnterRule(GrammarFileName, "relational_expression");
            		DebugLocation(13821, 1);
            		try
            		{
            		    // PLSQL.g:13824:3: ( compound_expression ( ( EQUALS_OP | LESS_THAN_OR_EQUALS_OP | LESS_THAN_OP ( EQUALS_OP | GREATER_THAN_OP )? | GREATER_THAN_OR_EQUALS_OP | GREATER_THAN_OP ( EQUALS_OP )? | NOT_EQUAL_OP | EXCLAMATION_OPERATOR_PART EQUALS_OP | CARRET_OPERATOR_PART EQUALS_OP ) compound_expression )* )
            		    DebugEnterAlt(1);
            		    // PLSQL.g:13826:5: compound_expression ( ( EQUALS_OP | LESS_THAN_OR_EQUALS_OP | LESS_THAN_OP ( EQUALS_OP | GREATER_THAN_OP )? | GREATER_THAN_OR_EQUALS_OP | GREATER_THAN_OP ( EQUALS_OP )? | NOT_EQUAL_OP | EXCLAMATION_OPERATOR_PART EQUALS_OP | CARRET_OPERATOR_PART EQUALS_OP ) compound_expression )*
            		    {
            		    	DebugLocation(13826, 10);
            		    	PushFollow(Follow._compound_expression_in_relational_expression47871);
            		    	// The leftmost operand is a compound_expression; relational operators
            		    	// bind tighter than the multiset and IS layers that call this rule.
            		    	compound_expression45354 = compound_expression();
            		    	PopFollow();
            		    	if (state.failed) return retval;
            		    	if ( state.backtracking == 0 )
            		    	{DebugLocation(13826, 31);
            		    	  // The left operand's details become the result and are returned
            		    	  // unchanged when no operator follows; a null child return gives
            		    	  // default(PlSqlExpressionDetails).
            		    	  retval.expLinks = compound_expression45354 != null ? compound_expression45354.expLinks : default(PlSqlExpressionDetails);
            		    	}
            		    	DebugLocation(13827, 5);
            		    	// PLSQL.g:13827:5: ( ( EQUALS_OP | LESS_THAN_OR_EQUALS_OP | LESS_THAN_OP ( EQUALS_OP | GREATER_THAN_OP )? | GREATER_THAN_OR_EQUALS_OP | GREATER_THAN_OP ( EQUALS_OP )? | NOT_EQUAL_OP | EXCLAMATION_OPERATOR_PART EQUALS_OP | CARRET_OPERATOR_PART EQUALS_OP ) compound_expression )*
            		    	try { DebugEnterSubRule(720);
            		    	// One iteration per operator, folding operands left to right; "a < b =
            		    	// c" runs twice, merging b and then c into one expLinks and marking it
            		    	// boolean after each.
            		    	while (true)
            		    	{
            		    		// The switch expects GetRelationalOperator to return 1 to 8 for
            		    		// the eight operator forms in case order: =, <=, < (with optional
            		    		// = or >), >=, > (with optional =), the not-equal token, ! = and ^
            		    		// =; any other value leaves the loop.
            		    		int alt720 = 9;
            		    		try { DebugEnterDecision(720, false);
            		    		try
            		    		{
            		    		    alt720 = GetRelationalOperator();
            		    		}
            		    		catch (NoViableAltException nvae)
            		    		{
            		    		    // A NoViableAltException from the operator decision goes to
            		    		    // the debug hook and is rethrown to this rule's catch.
            		    		    DebugRecognitionException(nvae);
            		    		    throw nvae;
            		    		}
            		    		} finally { DebugExitDecision(720); }
            		    		switch ( alt720 )
            		    		{
            		    			case 1:
            		    				DebugEnterAlt(1);
            		    				// PLSQL.g:13828:7: EQUALS_OP compound_expression
            		    				{
            		    					DebugLocation(13828, 7);
            		    					// Consumes the operator GetRelationalOperator chose; a
            		    					// mismatch here ends the rule through state.failed or
            		    					// the runtime's recovery.
            		    					Match(input,EQUALS_OP,Follow._EQUALS_OP_in_relational_expression47906); if (state.failed) return retval;
            		    					DebugLocation(13828, 16);
            		    					PushFollow(Follow._compound_expression_in_relational_expression47912);
            		    					compound_expression45397 = compound_expression();
            		    					PopFollow();
            		    					if (state.failed) return retval;
            		    					if ( state.backtracking == 0 )
            		    					{DebugLocation(13829, 52);
            		    					   // Right-operand details are folded into the running
            		    					   // result before it is marked, so the merge sees the
            		    					   // operand's own type information.
            		    					   MergePlSqlExpressionDetails(ref retval.expLinks, compound_expression45397 != null ? compound_expression45397.expLinks : default(PlSqlExpressionDetails));
            		    					}
            		    					DebugLocation(13830, 6);
            		    					if ( state.backtracking == 0 )
            		    					{
            		    					   // Marks the comparison result boolean; every
            		    					   // operator case repeats this merge-then-mark pair,
            		    					   // once per operator in the chain.
            		    					   SetExpressionTypeLinkToBoolean(retval.expLinks);
            		    					}

            		    				}
            		    				break;
            		    			case 2:
            		    				DebugEnterAlt(2);
            		    				// PLSQL.g:13832:9: LESS_THAN_OR_EQUALS_OP compound_expression
            		    				{
            		    					DebugLocation(13832, 9);
            		    					// <= as a single token; it follows the same
            		    					// merge-then-mark steps as =.
            		    					Match(input,LESS_THAN_OR_EQUALS_OP,Follow._LESS_THAN_OR_EQUALS_OP_in_relational_expression47922); if (state.failed) return retval;
            		    					DebugLocation(13832, 31);
            		    					PushFollow(Follow._compound_expression_in_relational_expression47928);
            		    					compound_expression45444 = compound_expression();
            		    					PopFollow();
            		    					if (state.failed) return retval;
            		    					if ( state.backtracking == 0 )
            		    					{DebugLocation(13833, 52);
            		    					   MergePlSqlExpressionDetails(ref retval.expLinks, compound_expression45444 != null ? compound_expression45444.expLinks : default(PlSqlExpressionDetails));
            		    					}
            		    					DebugLocation(13834, 6);
            		    					if ( state.backtracking == 0 )
            		    					{
            		    					   SetExpressionTypeLinkToBoolean(retval.expLinks);
            		    					}

            		    				}
            		    				break;
            		    			case 3:
            		    				DebugEnterAlt(3);
            		    				// PLSQL.g:13836:9: LESS_THAN_OP ( EQUALS_OP | GREATER_THAN_OP )? compound_expression
            		    				{
            		    					DebugLocation(13836, 9);
            		    					// < may be followed by a separate = or >, so "a < = b"
            		    					// and "a < > b" written as two tokens are both
            		    					// accepted here before the right operand.
            		    					Match(input,LESS_THAN_OP,Follow._LESS_THAN_OP_in_relational_expression47938); if (state.failed) return retval;
            		    					DebugLocation(13837, 9);
            		    					// PLSQL.g:13837:9: ( EQUALS_OP | GREATER_THAN_OP )?
            		    					int alt721 = 2;
            		    					try { DebugEnterSubRule(721);
            		    					try { DebugEnterDecision(721, false);
            		    					int LA721_0 = input.LA(1);

            		    					// The optional second token is chosen by type only: =
            		    					// or > is taken, any other token is left as the start
            		    					// of the right operand.
            		    					if ((LA721_0 == EQUALS_OP || LA721_0 == GREATER_THAN_OP))
            		    					{
            		    					    alt721 = 1;
            		    					}
            		    					} finally { DebugExitDecision(721); }
            		    					switch (alt721) 
            		    					{
            		    					    case 1:
            		    					        DebugEnterAlt(1);
            		    					        // PLSQL.g:13837:9: EQUALS_OP | GREATER_THAN_OP
            		    					        {
            		    					        	DebugLocation(13837, 9);
            		    					        	// Set match: consumes whichever of the two tokens is
            		    					        	// present and clears errorRecovery and failed as a
            		    					        	// successful match does.
            		    					        	if (input.LA(1) == EQUALS_OP || input.LA(1) == GREATER_THAN_OP)
            		    					        	{
            		    					        	    input.Consume();
            		    					        	    // Clearing errorRecovery ends any error-recovery
            		    					        	    // mode, so later syntax errors are reported again
            		    					        	    // rather than suppressed.
            		    					        	    state.errorRecovery = false;
            		    					        	    state.failed = false;
            		    					        	}
            		    					        	else
            		    					        	{
            		    					        	    if (state.backtracking > 0) {state.failed = true; return retval;}
            		    					        	    MismatchedSetException mse = new MismatchedSetException(null, input);
            		    					        	    DebugRecognitionException(mse);
            		    					        	    throw mse;
            		    					        	}

            		    					        }
            		    					        break;

            		    					}
            		    					} finally { DebugExitSubRule(721); }

            		    					DebugLocation(13838, 9);
            		    					PushFollow(Follow._compound_expression_in_relational_expression47953);
            		    					compound_expression45492 = compound_expression();
            		    					PopFollow();
            		    					if (state.failed) return retval;
            		    					if ( state.backtracking == 0 )
            		    					{DebugLocation(13839, 52);
            		    					   // Same fold and boolean marking as the other
            		    					   // operator cases, applied after the optional second
            		    					   // token and the right operand.
            		    					   MergePlSqlExpressionDetails(ref retval.expLinks, compound_expression45492 != null ? compound_expression45492.expLinks : default(PlSqlExpressionDetails));
            		    					}
            		    					DebugLocation(13840, 6);
            		    					if ( state.backtracking == 0 )
            		    					{
            		    					   SetExpressionTypeLinkToBoolean(retval.expLinks);
            		    					}

            		    				}
            		    				break;
            		    			case 4:
            		    				DebugEnterAlt(4);
            		    				// PLSQL.g:13842:9: GREATER_THAN_OR_EQUALS_OP compound_expression
            		    				{
            		    					DebugLocation(13842, 9);
            		    					// >= as a single token, followed by the same
            		    					// merge-then-mark steps.
            		    					Match(input,GREATER_THAN_OR_EQUALS_OP,Follow._GREATER_THAN_OR_EQUALS_OP_in_relational_expression47964); if (state.failed) return retval;
            		    					DebugLocation(13842, 35);
            		    					PushFollow(Follow._compound_expression_in_relational_expression47970);
            		    					compound_expression45551 = compound_expression();
            		    					PopFollow();
            		    					if (state.failed) return retval;
            		    					if ( state.backtracking == 0 )
            		    					{DebugLocation(13843, 52);
            		    					   MergePlSqlExpressionDetails(ref retval.expLinks, compound_expression45551 != null ? compound_expression45551.expLinks : default(PlSqlExpressionDetails));
            		    					}
            		    					DebugLocation(13844, 6);
            		    					if ( state.backtracking == 0 )
            		    					{
            		    					   SetExpressionTypeLinkToBoolean(retval.expLinks);
            		    					}

            		    				}
            		    				break;
            		    			case 5:
            		    				DebugEnterAlt(5);
            		    				// PLSQL.g:13846:9: GREATER_THAN_OP ( EQUALS_OP )? compound_expression
            		    				{
            		    					DebugLocation(13846, 9);
            		    					// > may be followed by a separate =, so "a > = b" as
            		    					// two tokens is accepted; any other token after >
            		    					// starts the right operand.
            		    					Match(input,GREATER_THAN_OP,Follow._GREATER_THAN_OP_in_relational_expression47980); if (state.failed) return retval;
            		    					DebugLocation(13846, 26);
            		    					// PLSQL.g:13846:26: ( EQUALS_OP )?
            		    					int alt722 = 2;
            		    					try { DebugEnterSubRule(722);
            		    					try { DebugEnterDecision(722, false);
            		    					int LA722_0 = input.LA(1);

            		    					if ((LA722_0 == EQUALS_OP))
            		    					{
            		    					    alt722 = 1;
            		    					}
            		    					} finally { DebugExitDecision(722); }
            		    					switch (alt722) 
            		    					{
            		    					    case 1:
            		    					        DebugEnterAlt(1);
            		    					        // PLSQL.g:0:0: EQUALS_OP
            		    					        {
            		    					        	DebugLocation(13846, 26);
            		    					        	Match(input,EQUALS_OP,Follow._EQUALS_OP_in_relational_expression47982); if (state.failed) return retval;

            		    					        }
            		    					        break;

            		    					}
            		    					} finally { DebugExitSubRule(722); }

            		    					DebugLocation(13847, 9);
            		    					PushFollow(Follow._compound_expression_in_relational_expression47989);
            		    					compound_expression45598 = compound_expression();
            		    					PopFollow();
            		    					if (state.failed) return retval;
            		    					if ( state.backtracking == 0 )
            		    					{DebugLocation(13848, 52);
            		    					   MergePlSqlExpressionDetails(ref retval.expLinks, compound_expression45598 != null ? compound_expression45598.expLinks : default(PlSqlExpressionDetails));
            		    					}
            		    					DebugLocation(13849, 6);
            		    					if ( state.backtracking == 0 )
            		    					{
            		    					   SetExpressionTypeLinkToBoolean(retval.expLinks);
            		    					}

            		    				}
            		    				break;
            		    			case 6:
            		    				DebugEnterAlt(6);
            		    				// PLSQL.g:13851:9: NOT_EQUAL_OP compound_expression
            		    				{
            		    					DebugLocation(13851, 9);
            		    					// The not-equal operator as one token; it differs from
            		    					// the two-token ! = and ^ = forms below only in how it
            		    					// is matched.
            		    					Match(input,NOT_EQUAL_OP,Follow._NOT_EQUAL_OP_in_relational_expression48001); if (state.failed) return retval;
            		    					DebugLocation(13851, 23);
            		    					PushFollow(Follow._compound_expression_in_relational_expression48007);
            		    					compound_expression45645 = compound_expression();
            		    					PopFollow();
            		    					if (state.failed) return retval;
            		    					if ( state.backtracking == 0 )
            		    					{DebugLocation(13852, 52);
            		    					   MergePlSqlExpressionDetails(ref retval.expLinks, compound_expression45645 != null ? compound_expression45645.expLinks : default(PlSqlExpressionDetails));
            		    					}
            		    					DebugLocation(13853, 6);
            		    					if ( state.backtracking == 0 )
            		    					{
            		    					   SetExpressionTypeLinkToBoolean(retval.expLinks);
            		    					}

            		    				}
            		    				break;
            		    			case 7:
            		    				DebugEnterAlt(7);
            		    				// PLSQL.g:13855:9: EXCLAMATION_OPERATOR_PART EQUALS_OP compound_expression
            		    				{
            		    					DebugLocation(13855, 9);
            		    					// ! and = must both be present in order; a ! not
            		    					// followed by = fails at the second Match rather than
            		    					// being taken as an operator on its own.
            		    					Match(input,EXCLAMATION_OPERATOR_PART,Follow._EXCLAMATION_OPERATOR_PART_in_relational_expression48018); if (state.failed) return retval;
            		    					DebugLocation(13855, 35);
            		    					Match(input,EQUALS_OP,Follow._EQUALS_OP_in_relational_expression48020); if (state.failed) return retval;
            		    					DebugLocation(13855, 44);
            		    					PushFollow(Follow._compound_expression_in_relational_expression48026);
            		    					compound_expression45696 = compound_expression();
            		    					PopFollow();
            		    					if (state.failed) return retval;
            		    					if ( state.backtracking == 0 )
            		    					{DebugLocation(13856, 52);
            		    					   MergePlSqlExpressionDetails(ref retval.expLinks, compound_expression45696 != null ? compound_expression45696.expLinks : default(PlSqlExpressionDetails));
            		    					}
            		    					DebugLocation(13857, 6);
            		    					if ( state.backtracking == 0 )
            		    					{
            		    					   SetExpressionTypeLinkToBoolean(retval.expLinks);
            		    					}

            		    				}
            		    				break;
            		    			case 8:
            		    				DebugEnterAlt(8);
            		    				// PLSQL.g:13859:9: CARRET_OPERATOR_PART EQUALS_OP compound_expression
            		    				{
            		    					DebugLocation(13859, 9);
            		    					// ^ followed by =, matched the same way as the ! form:
            		    					// both tokens are required before the right operand.
            		    					Match(input,CARRET_OPERATOR_PART,Follow._CARRET_OPERATOR_PART_in_relational_expression48036); if (state.failed) return retval;
            		    					DebugLocation(13859, 30);
            		    					Match(input,EQUALS_OP,Follow._EQUALS_OP_in_relational_expression48038); if (state.failed) return retval;
            		    					DebugLocation(13859, 39);
            		    					PushFollow(Follow._compound_expression_in_relational_expression48044);
            		    					compound_expression45752 = compound_expression();
            		    					PopFollow();
            		    					if (state.failed) return retval;
            		    					if ( state.backtracking == 0 )
            		    					{DebugLocation(13860, 52);
            		    					   MergePlSqlExpressionDetails(ref retval.expLinks, compound_expression45752 != null ? compound_expression45752.expLinks : default(PlSqlExpressionDetails));
            		    					}
            		    					DebugLocation(13861, 6);
            		    					if ( state.backtracking == 0 )
            		    					{
            		    					   // As in every other operator case, the result is
            		    					   // marked boolean after the right operand has been
            		    					   // merged.
            		    					   SetExpressionTypeLinkToBoolean(retval.expLinks);
            		    					}

            		    				}
            		    				break;

            		    			default:
            		    				goto loop720;
            		    		}
            		    	}

            		    	loop720:
            		    		;

            		    	} finally { DebugExitSubRule(720); }


            		    }

            		    	// Set only on normal completion; after a caught error Stop keeps its
            		    	// unset value.
            		    	retval.Stop = input.LT(-1);
            		    }
            		    catch (RecognitionException re)
            		    {
            		    	// The error is reported and the stream resynchronised; the partly
            		    	// folded expLinks is still returned to the caller.
            		    	ReportError(re);
            		    	Recover(input,re);
            		    }
            		}
            finally
            {
                TraceOut("relational_expression", 837);
                LeaveRule("relational_expression", 837);
            }
            DebugLocation(13864, 1);

            // Returns after the finally has closed tracing, with Start, possibly Stop, and
            // expLinks filled in as described above.
            return retval;
        }
    }
}
