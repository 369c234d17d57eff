/*
 * Recognises the modifier words in front of a method declared inside a PL/SQL object type, then
 * hands the rest of the declaration to the procedure or function sub-rule. member_decl_in_type
 * first looks ahead up to four tokens to choose between a prefix that starts with OVERRIDING and
 * one that does not. It then consumes the optional NOT FINAL, MAP or ORDER words and the required
 * MEMBER or STATIC word through their own key rules. The words overriding, final, map, member,
 * static and function arrive as REGULAR_ID tokens and are told apart by their text, while NOT,
 * ORDER and PROCEDURE have token types of their own. Only a STATIC keyword is captured: its source
 * text is passed to proc_decl_in_type or func_decl_in_type, which receive null otherwise.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
  using  Antlr.Runtime;
  using IList 		= System.Collections.IList;
  using ArrayList 	= System.Collections.ArrayList;

  using IDictionary	= System.Collections.IDictionary;
  using Hashtable 	= System.Collections.Hashtable;


using System.Collections.Generic;

using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.ParserV2;
public partial class PLSQLALLV1Parser : BaseParser
{
/// <summary>
/// $ANTLR start "member_decl_in_type"
/// member_decl_in_type : ( overriding_key ( ( not_key )? final_key )? ( map_key | order_key )? member_key | ( ( not_key )? final_key )? ( map_key | order_key )? ( member_key | a= static_key ) ) ( proc_decl_in_type[$a.text] | func_decl_in_type[$a.text] );
/// </summary>
[GrammarRule("member_decl_in_type")]
private void member_decl_in_type()
{
// EnterRule is paired with LeaveRule in the finally block, so every exit leaves the rule,
// including the early returns taken when state.failed is set; 611 is the index passed to both.
EnterRule("member_decl_in_type", 611);
// Holds the return scope of static_key. It stays null unless alternative 2 ends in STATIC, and
// that null is what the procedure or function sub-rule receives for MEMBER declarations.
ParserRuleReturnScope<IToken> a = null;
		try 
    	{
    	// Alternative 1 is a prefix that starts with OVERRIDING and always ends in MEMBER;
    	// alternative 2 has no OVERRIDING and ends in MEMBER or STATIC. Every branch below assigns
    	// this value or fails, so the initial 2 is only a placeholder.
    	int alt1337=2;
    	int LA1337_0 = input.LA(1);
    	 // The first token is a REGULAR_ID whose text is one of the five words that may open a
    	 // prefix, so the second token is examined next to settle the choice.
    	 if ( (LA1337_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "final") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overriding") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "static") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member") || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map"))))) 
    	{
    	    int LA1337_1 = input.LA(2);
    	     // Example: for OVERRIDING NOT FINAL MEMBER FUNCTION, LA(2) is NOT and the first text
    	     // is overriding, so alternative 1 is chosen.
    	     if ( (LA1337_1 == SQL92_RESERVED_NOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overriding"))) 
    	    {
    	        alt1337 = 1;
    	    }
    	    else if ( (LA1337_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "final") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overriding") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "static") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member") || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map"))))) 
    	    {
    	        // Once the second token is also a REGULAR_ID, the choice rests on the first
    	        // token's text alone. Example: OVERRIDING MEMBER PROCEDURE gives 1, while STATIC
    	        // FUNCTION f or MAP MEMBER FUNCTION gives 2.
    	        int LA1337_4 = input.LA(3);
    	         if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overriding")) ) 
    	        {
    	            alt1337 = 1;
    	        }
    	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "final") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "static") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member") || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map"))) ) 
    	        {
    	            alt1337 = 2;
    	        }
    	        else 
    	        {
    	            // While backtracking, failure is signalled by setting state.failed and
    	            // returning instead of throwing, so the trial can be abandoned and another
    	            // path tried. The same pattern repeats at every failure point below.
    	            if (state.backtracking > 0) {state.failed = true; return ;}
    	            // Outside backtracking, this NoViableAltException for decision 1337 is caught
    	            // by the catch block at the end of this method.
    	            NoViableAltException nvae = new NoViableAltException("", 1337, 4, input);
    	            throw nvae;
    	        }
    	    }
    	    else if ( (LA1337_1 == SQL92_RESERVED_ORDER) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "final") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overriding")))) 
    	    {
    	        int LA1337_5 = input.LA(3);
    	         if ( (LA1337_5 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "final") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overriding")))) 
    	        {
    	            // Example: for FINAL ORDER MEMBER FUNCTION, LA(3) is member and the first text
    	            // is final, so alternative 2 is chosen; OVERRIDING ORDER MEMBER gives 1.
    	            int LA1337_7 = input.LA(4);
    	             if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overriding")) ) 
    	            {
    	                alt1337 = 1;
    	            }
    	            else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "final")) ) 
    	            {
    	                alt1337 = 2;
    	            }
    	            else 
    	            {
    	                if (state.backtracking > 0) {state.failed = true; return ;}
    	                NoViableAltException nvae = new NoViableAltException("", 1337, 7, input);
    	                throw nvae;
    	            }
    	        }
    	        else 
    	        {
    	            if (state.backtracking > 0) {state.failed = true; return ;}
    	            NoViableAltException nvae = new NoViableAltException("", 1337, 5, input);
    	            throw nvae;
    	        }
    	    }
    	    else if ( (LA1337_1 == SQL92_RESERVED_PROCEDURE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "static") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member")))) 
    	    {
    	        alt1337 = 2;
    	    }
    	    else 
    	    {
    	        if (state.backtracking > 0) {state.failed = true; return ;}
    	        NoViableAltException nvae = new NoViableAltException("", 1337, 1, input);
    	        throw nvae;
    	    }
    	}
    	else if ( (LA1337_0 == SQL92_RESERVED_NOT || LA1337_0 == SQL92_RESERVED_ORDER) ) 
    	{
    	    alt1337 = 2;
    	}
    	else 
    	{
    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    NoViableAltException nvae = new NoViableAltException("", 1337, 0, input);
    	    throw nvae;
    	}
    	switch (alt1337) 
    	{
    	    case 1 :
    	        // src/plsql_v1.g:135:4: overriding_key ( ( not_key )? final_key )? ( map_key | order_key )? member_key
    	        {
    	        	// PushFollow records the tokens that may follow this sub-rule call so that
    	        	// error recovery can resynchronise, and PopFollow removes them after the call
    	        	// returns. Every sub-rule call below uses the same pairing and then checks
    	        	// state.failed so that a failed backtracking trial unwinds at once.
    	        	PushFollow(PLSQLALLV1Parser.Follow._overriding_key_in_member_decl_in_type27509);
    	        	overriding_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	// The value stays 2, which skips the optional NOT FINAL group, unless the next
    	        	// token is NOT or has the text final. Example: OVERRIDING MEMBER FUNCTION
    	        	// skips the group, while OVERRIDING NOT FINAL MEMBER takes it.
    	        	int alt1332=2;
    	        	int LA1332_0 = input.LA(1);
    	        	 if ( (LA1332_0 == SQL92_RESERVED_NOT) ) 
    	        	{
    	        	    alt1332 = 1;
    	        	}
    	        	else if ( (LA1332_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "final") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member") || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map"))))) 
    	        	{
    	        	    int LA1332_2 = input.LA(2);
    	        	     if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "final")) ) 
    	        	    {
    	        	        alt1332 = 1;
    	        	    }
    	        	}
    	        	switch (alt1332) 
    	        	{
    	        	    case 1 :
    	        	        // src/plsql_v1.g:0:0: ( not_key )? final_key
    	        	        {
    	        	        	// Inside the group, NOT is optional: NOT FINAL consumes both
    	        	        	// words, while a plain FINAL calls only final_key.
    	        	        	int altNot1332=2;
    	        	        	int LANot1332_0 = input.LA(1);
    	        	        	 if ( (LANot1332_0 == SQL92_RESERVED_NOT) ) 
    	        	        	{
    	        	        	    altNot1332 = 1;
    	        	        	}
    	        	        	switch (altNot1332) 
    	        	        	{
    	        	        	    case 1 :
    	        	        	        // src/plsql_v1.g:0:0: not_key
    	        	        	        {
    	        	        	        	PushFollow(PLSQLALLV1Parser.Follow._not_key_in_member_decl_in_type27512);
    	        	        	        	not_key();
    	        	        	        	PopFollow();
    	        	        	        	if (state.failed) return ;

    	        	        	        }
    	        	        	        break;

    	        	        	}
    	        	        	PushFollow(PLSQLALLV1Parser.Follow._final_key_in_member_decl_in_type27515);
    	        	        	final_key();
    	        	        	PopFollow();
    	        	        	if (state.failed) return ;

    	        	        }
    	        	        break;

    	        	}
    	        	// The value is 3 when neither MAP nor ORDER is present, 1 for MAP and 2 for
    	        	// ORDER. MAP is chosen only when the first text is map and the following
    	        	// tokens fit one of the shapes tested, up to the sixth token; a first text of
    	        	// member leaves the value at 3.
    	        	int alt1333=3;
    	        	int LA1333_0 = input.LA(1);
    	        	 if ( (LA1333_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member") || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map"))))) 
    	        	{
    	        	    int LA1333_1 = input.LA(2);
    	        	     if ( (LA1333_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member") || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map"))))) 
    	        	    {
    	        	        int LA1333_3 = input.LA(3);
    	        	         // Example: for MAP MEMBER PROCEDURE, LA(3) is PROCEDURE and the first
    	        	         // text is map, so map_key is chosen.
    	        	         if ( (LA1333_3 == SQL92_RESERVED_PROCEDURE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map"))) 
    	        	        {
    	        	            alt1333 = 1;
    	        	        }
    	        	        else if ( (LA1333_3 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member") || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map"))))) 
    	        	        {
    	        	            int LA1333_5 = input.LA(4);
    	        	             // When the fourth token is one of these token types rather than a
    	        	             // REGULAR_ID, the first text of map is enough to choose MAP.
    	        	             if ( (LA1333_5 == 24 || LA1333_5 == 45 || (LA1333_5 >= PLSQL_NON_RESERVED_PIVOT && LA1333_5 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1333_5 == PLSQL_RESERVED_LOCK || (LA1333_5 >= SQL92_RESERVED_CURRENT && LA1333_5 <= SQL92_RESERVED_CURSOR) || LA1333_5 == SQL92_RESERVED_DELETE || (LA1333_5 >= SQL92_RESERVED_EXCEPTION && LA1333_5 <= SQL92_RESERVED_FETCH) || LA1333_5 == SQL92_RESERVED_PRIOR || LA1333_5 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map"))) 
    	        	            {
    	        	                alt1333 = 1;
    	        	            }
    	        	            else if ( (LA1333_5 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member") || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map"))))) 
    	        	            {
    	        	                int LA1333_7 = input.LA(5);
    	        	                 // A fifth token of LEFT_PAREN or PERIOD, as in MAP MEMBER
    	        	                 // FUNCTION f(, confirms MAP when the first text is map.
    	        	                 if ( (LA1333_7 == LEFT_PAREN || LA1333_7 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map"))) 
    	        	                {
    	        	                    alt1333 = 1;
    	        	                }
    	        	                else if ( (LA1333_7 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member") || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map"))))) 
    	        	                {
    	        	                    int LA1333_9 = input.LA(6);
    	        	                     // After five REGULAR_ID tokens, only the first text
    	        	                     // decides. Where no branch assigns, the value stays 3 and
    	        	                     // no MAP or ORDER word is consumed.
    	        	                     if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map")) ) 
    	        	                    {
    	        	                        alt1333 = 1;
    	        	                    }
    	        	                }
    	        	            }
    	        	        }
    	        	    }
    	        	}
    	        	else if ( (LA1333_0 == SQL92_RESERVED_ORDER) ) 
    	        	{
    	        	    // A next token of ORDER always selects order_key in this position.
    	        	    alt1333 = 2;
    	        	}
    	        	switch (alt1333) 
    	        	{
    	        	    case 1 :
    	        	        // src/plsql_v1.g:0:0: map_key
    	        	        {
    	        	        	PushFollow(PLSQLALLV1Parser.Follow._map_key_in_member_decl_in_type27520);
    	        	        	map_key();
    	        	        	PopFollow();
    	        	        	if (state.failed) return ;

    	        	        }
    	        	        break;
    	        	    case 2 :
    	        	        // src/plsql_v1.g:0:0: order_key
    	        	        {
    	        	        	PushFollow(PLSQLALLV1Parser.Follow._order_key_in_member_decl_in_type27522);
    	        	        	order_key();
    	        	        	PopFollow();
    	        	        	if (state.failed) return ;

    	        	        }
    	        	        break;

    	        	}
    	        	// This alternative offers no STATIC choice, so a stays null and the
    	        	// declaration sub-rule receives null.
    	        	PushFollow(PLSQLALLV1Parser.Follow._member_key_in_member_decl_in_type27526);
    	        	member_key();
    	        	PopFollow();
    	        	if (state.failed) return ;

    	        }
    	        break;
    	    case 2 :
    	        // src/plsql_v1.g:136:4: ( ( not_key )? final_key )? ( map_key | order_key )? ( member_key | static_key )
    	        {
    	        	// The same optional NOT FINAL group as in alternative 1, except that a first
    	        	// text of static is also allowed to reach this decision, which then skips the
    	        	// group.
    	        	int alt1334=2;
    	        	int LA1334_0 = input.LA(1);
    	        	 if ( (LA1334_0 == SQL92_RESERVED_NOT) ) 
    	        	{
    	        	    alt1334 = 1;
    	        	}
    	        	else if ( (LA1334_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "final") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "static") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member") || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map"))))) 
    	        	{
    	        	    int LA1334_2 = input.LA(2);
    	        	     if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "final")) ) 
    	        	    {
    	        	        alt1334 = 1;
    	        	    }
    	        	}
    	        	switch (alt1334) 
    	        	{
    	        	    case 1 :
    	        	        // src/plsql_v1.g:0:0: ( not_key )? final_key
    	        	        {
    	        	        	int altNot1334=2;
    	        	        	int LANot1334_0 = input.LA(1);
    	        	        	 if ( (LANot1334_0 == SQL92_RESERVED_NOT) ) 
    	        	        	{
    	        	        	    altNot1334 = 1;
    	        	        	}
    	        	        	switch (altNot1334) 
    	        	        	{
    	        	        	    case 1 :
    	        	        	        // src/plsql_v1.g:0:0: not_key
    	        	        	        {
    	        	        	        	PushFollow(PLSQLALLV1Parser.Follow._not_key_in_member_decl_in_type27531);
    	        	        	        	not_key();
    	        	        	        	PopFollow();
    	        	        	        	if (state.failed) return ;

    	        	        	        }
    	        	        	        break;

    	        	        	}
    	        	        	PushFollow(PLSQLALLV1Parser.Follow._final_key_in_member_decl_in_type27534);
    	        	        	final_key();
    	        	        	PopFollow();
    	        	        	if (state.failed) return ;

    	        	        }
    	        	        break;

    	        	}
    	        	// The same MAP/ORDER decision as above, with static added to the accepted
    	        	// texts. Example: for STATIC FUNCTION f the first text is static, so the value
    	        	// stays 3.
    	        	int alt1335=3;
    	        	int LA1335_0 = input.LA(1);
    	        	 if ( (LA1335_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "static") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member") || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map"))))) 
    	        	{
    	        	    int LA1335_1 = input.LA(2);
    	        	     if ( (LA1335_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "static") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member") || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map"))))) 
    	        	    {
    	        	        int LA1335_3 = input.LA(3);
    	        	         if ( (LA1335_3 == SQL92_RESERVED_PROCEDURE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map"))) 
    	        	        {
    	        	            alt1335 = 1;
    	        	        }
    	        	        else if ( (LA1335_3 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "static") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member") || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map"))))) 
    	        	        {
    	        	            int LA1335_5 = input.LA(4);
    	        	             if ( (LA1335_5 == 24 || LA1335_5 == 45 || (LA1335_5 >= PLSQL_NON_RESERVED_PIVOT && LA1335_5 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1335_5 == PLSQL_RESERVED_LOCK || (LA1335_5 >= SQL92_RESERVED_CURRENT && LA1335_5 <= SQL92_RESERVED_CURSOR) || LA1335_5 == SQL92_RESERVED_DELETE || (LA1335_5 >= SQL92_RESERVED_EXCEPTION && LA1335_5 <= SQL92_RESERVED_FETCH) || LA1335_5 == SQL92_RESERVED_PRIOR || LA1335_5 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map"))) 
    	        	            {
    	        	                alt1335 = 1;
    	        	            }
    	        	            else if ( (LA1335_5 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "static") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member") || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map"))))) 
    	        	            {
    	        	                int LA1335_7 = input.LA(5);
    	        	                 if ( (LA1335_7 == LEFT_PAREN || LA1335_7 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map"))) 
    	        	                {
    	        	                    alt1335 = 1;
    	        	                }
    	        	                else if ( (LA1335_7 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "static") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member") || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map"))))) 
    	        	                {
    	        	                    int LA1335_9 = input.LA(6);
    	        	                     if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map")) ) 
    	        	                    {
    	        	                        alt1335 = 1;
    	        	                    }
    	        	                }
    	        	            }
    	        	        }
    	        	    }
    	        	}
    	        	else if ( (LA1335_0 == SQL92_RESERVED_ORDER) ) 
    	        	{
    	        	    alt1335 = 2;
    	        	}
    	        	switch (alt1335) 
    	        	{
    	        	    case 1 :
    	        	        // src/plsql_v1.g:0:0: map_key
    	        	        {
    	        	        	PushFollow(PLSQLALLV1Parser.Follow._map_key_in_member_decl_in_type27539);
    	        	        	map_key();
    	        	        	PopFollow();
    	        	        	if (state.failed) return ;

    	        	        }
    	        	        break;
    	        	    case 2 :
    	        	        // src/plsql_v1.g:0:0: order_key
    	        	        {
    	        	        	PushFollow(PLSQLALLV1Parser.Follow._order_key_in_member_decl_in_type27541);
    	        	        	order_key();
    	        	        	PopFollow();
    	        	        	if (state.failed) return ;

    	        	        }
    	        	        break;

    	        	}
    	        	// A final word is required here: the text member selects member_key and static
    	        	// selects static_key. Anything else has no viable alternative; for example,
    	        	// ORDER FUNCTION with no MEMBER fails at this point.
    	        	int alt1336=2;
    	        	int LA1336_0 = input.LA(1);
    	        	 if ( (LA1336_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "static") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member")))) 
    	        	{
    	        	    int LA1336_1 = input.LA(2);
    	        	     if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member")) ) 
    	        	    {
    	        	        alt1336 = 1;
    	        	    }
    	        	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "static")) ) 
    	        	    {
    	        	        alt1336 = 2;
    	        	    }
    	        	    else 
    	        	    {
    	        	        if (state.backtracking > 0) {state.failed = true; return ;}
    	        	        NoViableAltException nvae = new NoViableAltException("", 1336, 1, input);
    	        	        throw nvae;
    	        	    }
    	        	}
    	        	else 
    	        	{
    	        	    if (state.backtracking > 0) {state.failed = true; return ;}
    	        	    NoViableAltException nvae = new NoViableAltException("", 1336, 0, input);
    	        	    throw nvae;
    	        	}
    	        	switch (alt1336) 
    	        	{
    	        	    case 1 :
    	        	        // src/plsql_v1.g:0:0: member_key
    	        	        {
    	        	        	PushFollow(PLSQLALLV1Parser.Follow._member_key_in_member_decl_in_type27547);
    	        	        	member_key();
    	        	        	PopFollow();
    	        	        	if (state.failed) return ;

    	        	        }
    	        	        break;
    	        	    case 2 :
    	        	        // src/plsql_v1.g:136:56: static_key
    	        	        {
    	        	        	PushFollow(PLSQLALLV1Parser.Follow._static_key_in_member_decl_in_type27555);
    	        	        	// Only this call stores into a, so the keyword text reaches the
    	        	        	// declaration sub-rule for STATIC declarations alone.
    	        	        	a = static_key();
    	        	        	PopFollow();
    	        	        	if (state.failed) return ;

    	        	        }
    	        	        break;

    	        	}

    	        }
    	        break;

    	}
    	// After the modifiers, a PROCEDURE token selects proc_decl_in_type and a REGULAR_ID with
    	// the text function selects func_decl_in_type. Any other token fails.
    	int alt1338=2;
    	int LA1338_0 = input.LA(1);
    	 if ( (LA1338_0 == SQL92_RESERVED_PROCEDURE) ) 
    	{
    	    alt1338 = 1;
    	}
    	else if ( (LA1338_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function"))) 
    	{
    	    alt1338 = 2;
    	}
    	else 
    	{
    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    NoViableAltException nvae = new NoViableAltException("", 1338, 0, input);
    	    throw nvae;
    	}
    	switch (alt1338) 
    	{
    	    case 1 :
    	        // src/plsql_v1.g:138:5: proc_decl_in_type[$a.text]
    	        {
    	        	PushFollow(PLSQLALLV1Parser.Follow._proc_decl_in_type_in_member_decl_in_type27561);
    	        	// input.ToString(a.Start, a.Stop) returns the source text spanned by the
    	        	// static_key match, for example STATIC as written in the source. For MEMBER
    	        	// declarations a is null, so null is passed.
    	        	proc_decl_in_type(a != null ? input.ToString(a.Start, a.Stop) : null);
    	        	PopFollow();
    	        	if (state.failed) return ;

    	        }
    	        break;
    	    case 2 :
    	        // src/plsql_v1.g:139:5: func_decl_in_type[$a.text]
    	        {
    	        	PushFollow(PLSQLALLV1Parser.Follow._func_decl_in_type_in_member_decl_in_type27567);
    	        	// The function case receives the same argument as the procedure case, so a
    	        	// function also learns whether it was declared STATIC.
    	        	func_decl_in_type(a != null ? input.ToString(a.Start, a.Stop) : null);
    	        	PopFollow();
    	        	if (state.failed) return ;

    	        }
    	        break;

    	}

    	}
    	catch (RecognitionException ex) 
    	{
    	    // ReportError records the failure and Recover skips input to a resynchronisation
    	    // point. The method then returns normally, so the caller carries on after the
    	    // malformed declaration instead of aborting.
    	    ReportError(ex);
    	    Recover(input,ex);
    	}
    	finally 
    	{
    		// Runs on every exit, whether by normal completion, an early return on state.failed,
    		// or after recovery, so rule entry and exit stay balanced.
    		LeaveRule("member_decl_in_type", 611);
        }
}

    // $ANTLR end "member_decl_in_type"
}
}
