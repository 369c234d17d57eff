/*
 * Recognizes several small PL/SQL fragments by recursive descent over a shared token stream:
 * DUPLICATE, DUPLICATE ALL or NO DUPLICATE; an identifier that may be one of a fixed set of
 * keywords, with an optional character-set introducer; the EDITIONABLE family of options; and the
 * ONLINE, FILTER BY and ORDER BY parts of a domain index clause. Each rule peeks ahead with
 * input.LA and input.LT to choose an alternative, then calls keyword rules or other rules that
 * consume tokens. While state.backtracking is above zero, a mismatch only sets state.failed and
 * returns, and every caller checks that flag after each step. Otherwise mismatches throw and are
 * reported and recovered inside the rule that catches them.
 */
using System;
using Antlr.Runtime;
using Stack = System.Collections.Stack;
using IList       = System.Collections.IList;
using ArrayList   = System.Collections.ArrayList;
using Hashtable   = System.Collections.Hashtable;
using DictionaryEntry = System.Collections.DictionaryEntry;
using Array = System.Array;
using System.Collections.Generic;
using Antlr.Runtime.Tree;
using RewriteRuleITokenStream = Antlr.Runtime.Tree.RewriteRuleTokenStream;



namespace	Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.Diagnostics.CodeAnalysis;

	public partial class PLSQLALLV1Parser
    {
        // $ANTLR start "inmemory_duplicate"
        [GrammarRule("inmemory_duplicate")]
        private void inmemory_duplicate()
        {
        	// EnterRule and TraceIn are balanced by TraceOut and LeaveRule in the finally block
        	// below, so they run on every exit path. That includes the early returns taken while
        	// backtracking and the path through error recovery.
        	EnterRule("inmemory_duplicate", 1005);
        	TraceIn("inmemory_duplicate", 1005);
        	// The outer try exists so DebugExitRule runs however the rule ends. The DebugLocation
        	// call after the inner finally is skipped on an early return but reached after normal
        	// completion or after recovery.
        	try { DebugEnterRule(GrammarFileName, "inmemory_duplicate");
        	try 
        	{
        	    // alt2200 starts at 2, but every branch of the decision below either assigns it or
        	    // leaves the method, so this default never selects an alternative on its own.
        	    int alt2200 = 2;
        	    try { DebugEnterDecision("2200", false);
        	    // LA gives token types, while the semantic tests compare the text of LT(1), as
        	    // returned by Extensions.getText, against fixed words without regard to
        	    // case, because both words reach the parser as REGULAR_ID.
        	    int LA2200_0 = input.LA(1);

        	    // Both alternatives begin with a REGULAR_ID, so the type alone cannot choose: the
        	    // first token must be a plain identifier reading duplicate or no. Anything else,
        	    // such as a quoted identifier, falls to the no-viable-alternative branch at the
        	    // bottom.
        	    if ((LA2200_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "duplicate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no"))))
        	    {
        	        int LA2200_1 = input.LA(2);

        	        // The second token settles the choice when it is one of the tokens listed here
        	        // and the first word is duplicate: for DUPLICATE ALL, LA(2) is
        	        // SQL92_RESERVED_ALL and alternative 1 is taken. NO followed by one of these
        	        // tokens, for example a comma, passes neither this test nor the next and is
        	        // rejected.
        	        if (((LA2200_1 == EOF || LA2200_1 == COMMA || LA2200_1 == PLSQL_RESERVED_COMPRESS || LA2200_1 == PLSQL_RESERVED_NOCOMPRESS || LA2200_1 == RIGHT_PAREN || LA2200_1 == SEMICOLON || LA2200_1 == SOLIDUS || LA2200_1 == SQL92_RESERVED_ALL || LA2200_1 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "duplicate"))))
        	        {
        	            alt2200 = 1;
        	        }
        	        else if ((LA2200_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "duplicate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no"))))
        	        {
        	            int LA2200_5 = input.LA(3);

        	            if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "duplicate")))
        	            {
        	                alt2200 = 1;
        	            }
        	            else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")))
        	            {
        	                alt2200 = 2;
        	            }
        	            else 
        	            {
        	                // While backtracking, a failed decision only sets state.failed and
        	                // returns without consuming anything, so the speculative caller can
        	                // rewind. Outside backtracking the exception is thrown and caught by
        	                // this rule's own catch block.
        	                if (state.backtracking > 0) {state.failed = true; return ;}
        	                NoViableAltException nvae_d2200s5 =
        	                    new NoViableAltException("", 2200, 3, input);

        	                throw nvae_d2200s5;
        	            }
        	        }
        	        else 
        	        {
        	            if (state.backtracking > 0) {state.failed = true; return ;}
        	            NoViableAltException nvae_d2200s1 =
        	                new NoViableAltException("", 2200, 1, input);

        	            throw nvae_d2200s1;
        	        }
        	    }
        	    else 
        	    {
        	        if (state.backtracking > 0) {state.failed = true; return ;}
        	        NoViableAltException nvae_d2200s0 =
        	            new NoViableAltException("", 2200, 0, input);

        	        throw nvae_d2200s0;
        	    }
        	    } finally { DebugExitDecision("2200", false); }
        	    switch (alt2200) 
        	    {
        	        case 1 :
        	            {
        	            	DebugLocation(10020, 26);
        	            	// PushFollow records the tokens that may follow duplicate_key in this
        	            	// rule, so recovery inside the subrule can resynchronize on them.
        	            	// PopFollow must run after the call to keep the follow stack in step
        	            	// with the call depth.
        	            	PushFollow(PLSQLALLV1Parser.Follow._duplicate_key_in_inmemory_duplicate64144);
        	            	duplicate_key();
        	            	PopFollow();
        	            	// state.failed becomes true only while backtracking, so this check
        	            	// carries a speculative failure upward without trying further tokens.
        	            	if (state.failed) return ;

        	            	// ALL is optional after DUPLICATE: alt2199 stays 2 and the subrule is
        	            	// skipped unless the next token is SQL92_RESERVED_ALL, so DUPLICATE
        	            	// followed by a comma ends the rule after one keyword.
        	            	int alt2199 = 2;
        	            	try { DebugEnterSubRule(2199);
        	            	try { DebugEnterDecision("2199", false);
        	            	int LA2199_0 = input.LA(1);

        	            	if ((LA2199_0 == SQL92_RESERVED_ALL))
        	            	{
        	            	    alt2199 = 1;
        	            	}
        	            	} finally { DebugExitDecision("2199", false); }
        	            	switch (alt2199) 
        	            	{
        	            	    case 1 :
        	            	        {
        	            	        	DebugLocation(10021, 4);
        	            	        	PushFollow(PLSQLALLV1Parser.Follow._all_key_in_inmemory_duplicate64146);
        	            	        	all_key();
        	            	        	PopFollow();
        	            	        	if (state.failed) return ;

        	            	        }
        	            	        break;

        	            	}
        	            	} finally { DebugExitSubRule(2199); }


        	            }
        	            break;
        	        // NO DUPLICATE is matched as two keyword rules in sequence, with the failed
        	        // check after each, so a speculative failure in no_key stops before
        	        // duplicate_key is tried.
        	        case 2 :
        	            {
        	            	DebugLocation(10023, 5);
        	            	PushFollow(PLSQLALLV1Parser.Follow._no_key_in_inmemory_duplicate64151);
        	            	no_key();
        	            	PopFollow();
        	            	if (state.failed) return ;
        	            	DebugLocation(10024, 5);
        	            	PushFollow(PLSQLALLV1Parser.Follow._duplicate_key_in_inmemory_duplicate64153);
        	            	duplicate_key();
        	            	PopFollow();
        	            	if (state.failed) return ;

        	            }
        	            break;

        	    }

        	}
        	catch (RecognitionException re) 
    		{
    			// ReportError reports the problem unless the parser is already in error-recovery
    			// mode, and Recover skips tokens until one in the current follow set. The rule
    			// then returns normally and the caller keeps parsing instead of seeing the
    			// exception.
    			ReportError(re);
    			Recover(input, re);
    		}
        	finally 
        	{
        	    TraceOut("inmemory_duplicate", 1005);
        	    LeaveRule("inmemory_duplicate", 1005);
        	}
        	DebugLocation(10025, 5);
        	} finally { DebugExitRule(GrammarFileName, "inmemory_duplicate"); }
        	
            return;
        }
        // $ANTLR end "inmemory_duplicate"


        // $ANTLR start "id_with_SQL_Reserved_Keywords"
        [GrammarRule("id_with_SQL_Reserved_Keywords")]
        private void id_with_SQL_Reserved_Keywords()
        {
        	// Matches an optional INTRODUCER and character set name, then exactly one
        	// identifier-like token accepted by id_expression_with_SQL_Reserved_Keywords.
        	EnterRule("id_with_SQL_Reserved_Keywords", 1006);
        	TraceIn("id_with_SQL_Reserved_Keywords", 1006);
        	try { DebugEnterRule(GrammarFileName, "id_with_SQL_Reserved_Keywords");
        	try 
        	{
        	    DebugEnterAlt(1);
        	    {
        	    	DebugLocation(6747, 7);
        	    	// The prefix is taken only when the first token is INTRODUCER. For any other
        	    	// token alt2201 stays 2 and parsing goes straight to the identifier.
        	    	int alt2201 = 2;
        	    	try { DebugEnterSubRule(2201);
        	    	try { DebugEnterDecision("2201", false);
        	    	int LA2201_0 = input.LA(1);

        	    	if ((LA2201_0 == INTRODUCER))
        	    	{
        	    	    alt2201 = 1;
        	    	}
        	    	} finally { DebugExitDecision("2201", false); }
        	    	switch (alt2201) 
        	    	{
        	    	    case 1 :
        	    	        {
        	    	        	DebugLocation(6747, 8);
        	    	        	// Match consumes INTRODUCER, and char_set_name must then follow
        	    	        	// directly, before the identifier itself.
        	    	        	Match(input, INTRODUCER, PLSQLALLV1Parser.Follow._INTRODUCER_in_id_with_SQL_Reserved_Keywords64170); if (state.failed) return ;
        	    	        	DebugLocation(6747, 18);
        	    	        	PushFollow(PLSQLALLV1Parser.Follow._char_set_name_in_id_with_SQL_Reserved_Keywords64172);
        	    	        	char_set_name();
        	    	        	PopFollow();
        	    	        	if (state.failed) return ;

        	    	        }
        	    	        break;

        	    	}
        	    	} finally { DebugExitSubRule(2201); }

        	    	DebugLocation(6747, 36);
        	    	// The start and stop tokens returned by this call are discarded here. This
        	    	// rule relies only on the tokens being consumed.
        	    	PushFollow(PLSQLALLV1Parser.Follow._id_expression_with_SQL_Reserved_Keywords_in_id_with_SQL_Reserved_Keywords64184);
        	    	id_expression_with_SQL_Reserved_Keywords();
        	    	PopFollow();
        	    	if (state.failed) return ;

        	    }
        	}
        	catch (RecognitionException re) 
    		{
    			// Errors inside the introducer or the identifier are reported and recovered here,
    			// so the caller sees a normal return even when fewer tokens were consumed than
    			// expected.
    			ReportError(re);
    			Recover(input, re);
    		}
        	finally 
        	{
        	    TraceOut("id_with_SQL_Reserved_Keywords", 1006);
        	    LeaveRule("id_with_SQL_Reserved_Keywords", 1006);
        	}
        	DebugLocation(9869, 3);
        	} finally { DebugExitRule(GrammarFileName, "id_with_SQL_Reserved_Keywords"); }
        	
            return;
        }
        // $ANTLR end "id_with_SQL_Reserved_Keywords"


        // $ANTLR start "id_expression_with_SQL_Reserved_Keywords"
        [GrammarRule("id_expression_with_SQL_Reserved_Keywords")]
        private Antlr.Runtime.ParserRuleReturnScope<IToken> id_expression_with_SQL_Reserved_Keywords()
        {
        	EnterRule("id_expression_with_SQL_Reserved_Keywords", 1007);
        	TraceIn("id_expression_with_SQL_Reserved_Keywords", 1007);
        	// retval.Start is captured before anything is consumed, so it holds the identifier's
        	// first token even when the rule later fails.
        	Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
        	retval.Start = (IToken)input.LT(1);
        	try { DebugEnterRule(GrammarFileName, "id_expression_with_SQL_Reserved_Keywords");
        	try 
        	{
        	    int alt2202 = 18;
        	    try { DebugEnterDecision("2202", false);
        	    // The choice is made on the first token's type. Only REGULAR_ID needs its text
        	    // examined, because offset and systimestamp arrive as ordinary identifiers but are
        	    // routed to their own keyword rules.
        	    switch (input.LA(1)) 
        	    {
        	    case REGULAR_ID:
        	    	{
        	        int LA2202_1 = input.LA(2);

        	        // Any identifier text other than systimestamp or offset is matched as a plain
        	        // REGULAR_ID. For example, Offset in any case goes to offset_key as
        	        // alternative 16, while ORDER_DATE takes alternative 1.
        	        if ((!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "systimestamp") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "offset")))
        	        {
        	            alt2202 = 1;
        	        }
        	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "offset")))
        	        {
        	            alt2202 = 16;
        	        }
        	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "systimestamp")))
        	        {
        	            alt2202 = 18;
        	        }
        	        else 
        	        {
        	            if (state.backtracking > 0) {state.failed = true; return retval;}
        	            NoViableAltException nvae_d2202s1 =
        	                new NoViableAltException("", 2202, 1, input);

        	            throw nvae_d2202s1;
        	        }
        	        }
        	        break;
        	    // A quoted identifier is accepted as it stands, with no check of its contents.
        	    case DELIMITED_ID:
        	    	{
        	        alt2202 = 2;
        	        }
        	        break;
        	    // These token types, together with SUBTYPE, all go to sql_92_reserved_keywords,
        	    // which accepts a single token from its own fixed set.
        	    case 79:
        	    case 158:
        	    case 184:
        	    case SQL92_RESERVED_SUBTYPE:
        	    	{
        	        alt2202 = 3;
        	        }
        	        break;
        	    // Each remaining keyword token has its own alternative that calls the matching
        	    // keyword rule. This lets these words appear where an identifier is expected.
        	    case SQL92_RESERVED_EXISTS:
        	    	{
        	        alt2202 = 4;
        	        }
        	        break;
        	    case SQL92_RESERVED_DELETE:
        	    	{
        	        alt2202 = 5;
        	        }
        	        break;
        	    case SQL92_RESERVED_CURSOR:
        	    	{
        	        alt2202 = 6;
        	        }
        	        break;
        	    case SQL92_RESERVED_PRIOR:
        	    	{
        	        alt2202 = 7;
        	        }
        	        break;
        	    case PLSQL_RESERVED_LOCK:
        	    	{
        	        alt2202 = 8;
        	        }
        	        break;
        	    case SQL92_RESERVED_CURRENT:
        	    	{
        	        alt2202 = 9;
        	        }
        	        break;
        	    case SQL92_RESERVED_TRUE:
        	    	{
        	        alt2202 = 10;
        	        }
        	        break;
        	    case SQL92_RESERVED_FALSE:
        	    	{
        	        alt2202 = 11;
        	        }
        	        break;
        	    case SQL92_RESERVED_EXCEPTION:
        	    	{
        	        alt2202 = 12;
        	        }
        	        break;
        	    case PLSQL_NON_RESERVED_PIVOT:
        	    	{
        	        alt2202 = 13;
        	        }
        	        break;
        	    case PLSQL_NON_RESERVED_UNPIVOT:
        	    	{
        	        alt2202 = 14;
        	        }
        	        break;
        	    case SQL92_RESERVED_CASE:
        	    	{
        	        alt2202 = 15;
        	        }
        	        break;
        	    case SQL92_RESERVED_FETCH:
        	    	{
        	        alt2202 = 17;
        	        }
        	        break;
        	    // Any other token type, EOF included, has no alternative. The rule fails quietly
        	    // while backtracking and otherwise throws NoViableAltException to the catch block.
        	    default:
        	        if (state.backtracking > 0) {state.failed = true; return retval;}
        	        NoViableAltException nvae_d2202s0 =
        	            new NoViableAltException("", 2202, 0, input);

        	        throw nvae_d2202s0;
        	    }

        	    } finally { DebugExitDecision("2202", false); }
        	    switch (alt2202) 
        	    {
        	        case 1 :
        	            DebugEnterAlt(1);
        	            {
        	            	DebugLocation(6756, 5);
        	            	// Alternative 1 consumes the identifier as a plain REGULAR_ID token,
        	            	// with no keyword rule involved.
        	            	Match(input, REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_id_expression_with_SQL_Reserved_Keywords64207); if (state.failed) return retval;

        	            }
        	            break;
        	        case 2 :
        	            DebugEnterAlt(2);
        	            {
        	            	DebugLocation(6757, 6);
        	            	Match(input, DELIMITED_ID, PLSQLALLV1Parser.Follow._DELIMITED_ID_in_id_expression_with_SQL_Reserved_Keywords64217); if (state.failed) return retval;

        	            }
        	            break;
        	        case 3 :
        	            DebugEnterAlt(3);
        	            {
        	            	DebugLocation(6758, 4);
        	            	PushFollow(PLSQLALLV1Parser.Follow._sql_92_reserved_keywords_in_id_expression_with_SQL_Reserved_Keywords64227);
        	            	sql_92_reserved_keywords();
        	            	PopFollow();
        	            	if (state.failed) return retval;

        	            }
        	            break;
        	        case 4 :
        	            DebugEnterAlt(4);
        	            {
        	            	DebugLocation(6759, 5);
        	            	PushFollow(PLSQLALLV1Parser.Follow._exists_key_in_id_expression_with_SQL_Reserved_Keywords64236);
        	            	exists_key();
        	            	PopFollow();
        	            	if (state.failed) return retval;

        	            }
        	            break;
        	        case 5 :
        	            DebugEnterAlt(5);
        	            {
        	            	DebugLocation(6760, 4);
        	            	PushFollow(PLSQLALLV1Parser.Follow._delete_key_in_id_expression_with_SQL_Reserved_Keywords64244);
        	            	delete_key();
        	            	PopFollow();
        	            	if (state.failed) return retval;

        	            }
        	            break;
        	        case 6 :
        	            DebugEnterAlt(6);
        	            {
        	            	DebugLocation(6761, 5);
        	            	PushFollow(PLSQLALLV1Parser.Follow._cursor_key_in_id_expression_with_SQL_Reserved_Keywords64252);
        	            	cursor_key();
        	            	PopFollow();
        	            	if (state.failed) return retval;

        	            }
        	            break;
        	        case 7 :
        	            DebugEnterAlt(7);
        	            {
        	            	DebugLocation(6762, 4);
        	            	PushFollow(PLSQLALLV1Parser.Follow._prior_key_in_id_expression_with_SQL_Reserved_Keywords64260);
        	            	prior_key();
        	            	PopFollow();
        	            	if (state.failed) return retval;

        	            }
        	            break;
        	        case 8 :
        	            DebugEnterAlt(8);
        	            {
        	            	DebugLocation(6763, 4);
        	            	PushFollow(PLSQLALLV1Parser.Follow._lock_key_in_id_expression_with_SQL_Reserved_Keywords64270);
        	            	lock_key();
        	            	PopFollow();
        	            	if (state.failed) return retval;

        	            }
        	            break;
        	        case 9 :
        	            DebugEnterAlt(9);
        	            {
        	            	DebugLocation(6764, 5);
        	            	PushFollow(PLSQLALLV1Parser.Follow._current_key_in_id_expression_with_SQL_Reserved_Keywords64280);
        	            	current_key();
        	            	PopFollow();
        	            	if (state.failed) return retval;

        	            }
        	            break;
        	        case 10 :
        	            DebugEnterAlt(10);
        	            {
        	            	DebugLocation(6765, 4);
        	            	PushFollow(PLSQLALLV1Parser.Follow._true_key_in_id_expression_with_SQL_Reserved_Keywords64288);
        	            	true_key();
        	            	PopFollow();
        	            	if (state.failed) return retval;

        	            }
        	            break;
        	        case 11 :
        	            DebugEnterAlt(11);
        	            {
        	            	DebugLocation(6768, 4);
        	            	PushFollow(PLSQLALLV1Parser.Follow._false_key_in_id_expression_with_SQL_Reserved_Keywords64299);
        	            	false_key();
        	            	PopFollow();
        	            	if (state.failed) return retval;

        	            }
        	            break;
        	        case 12 :
        	            DebugEnterAlt(12);
        	            {
        	            	DebugLocation(6771, 5);
        	            	PushFollow(PLSQLALLV1Parser.Follow._exception_key_in_id_expression_with_SQL_Reserved_Keywords64309);
        	            	exception_key();
        	            	PopFollow();
        	            	if (state.failed) return retval;

        	            }
        	            break;
        	        case 13 :
        	            DebugEnterAlt(13);
        	            {
        	            	DebugLocation(6775, 4);
        	            	PushFollow(PLSQLALLV1Parser.Follow._pivot_key_in_id_expression_with_SQL_Reserved_Keywords64317);
        	            	pivot_key();
        	            	PopFollow();
        	            	if (state.failed) return retval;

        	            }
        	            break;
        	        case 14 :
        	            DebugEnterAlt(14);
        	            {
        	            	DebugLocation(6776, 4);
        	            	PushFollow(PLSQLALLV1Parser.Follow._unpivot_key_in_id_expression_with_SQL_Reserved_Keywords64326);
        	            	unpivot_key();
        	            	PopFollow();
        	            	if (state.failed) return retval;

        	            }
        	            break;
        	        case 15 :
        	            DebugEnterAlt(15);
        	            {
        	            	DebugLocation(6777, 5);
        	            	PushFollow(PLSQLALLV1Parser.Follow._case_key_in_id_expression_with_SQL_Reserved_Keywords64334);
        	            	case_key();
        	            	PopFollow();
        	            	if (state.failed) return retval;

        	            }
        	            break;
        	        case 16 :
        	            DebugEnterAlt(16);
        	            {
        	            	DebugLocation(6785, 4);
        	            	PushFollow(PLSQLALLV1Parser.Follow._offset_key_in_id_expression_with_SQL_Reserved_Keywords64344);
        	            	offset_key();
        	            	PopFollow();
        	            	if (state.failed) return retval;

        	            }
        	            break;
        	        case 17 :
        	            DebugEnterAlt(17);
        	            {
        	            	DebugLocation(6788, 5);
        	            	PushFollow(PLSQLALLV1Parser.Follow._fetch_key_in_id_expression_with_SQL_Reserved_Keywords64355);
        	            	fetch_key();
        	            	PopFollow();
        	            	if (state.failed) return retval;

        	            }
        	            break;
        	        case 18 :
        	            DebugEnterAlt(18);
        	            {
        	            	DebugLocation(6790, 4);
        	            	PushFollow(PLSQLALLV1Parser.Follow._systimestamp_key_in_id_expression_with_SQL_Reserved_Keywords64364);
        	            	systimestamp_key();
        	            	PopFollow();
        	            	if (state.failed) return retval;

        	            }
        	            break;

        	    }
        	    // LT(-1) is the last token consumed, so Stop marks the end of the identifier. This
        	    // line is reached only when an alternative completes without an exception or a
        	    // speculative failure.
        	    retval.Stop = (IToken)input.LT(-1);

        	}
        	catch (RecognitionException re) 
    		{
    			ReportError(re);
    			Recover(input, re);
    		}
        	finally 
        	{
        	    TraceOut("id_expression_with_SQL_Reserved_Keywords", 1007);
        	    LeaveRule("id_expression_with_SQL_Reserved_Keywords", 1007);
        	}
        	DebugLocation(6792, 3);
        	} finally { DebugExitRule(GrammarFileName, "id_expression_with_SQL_Reserved_Keywords"); }
        	
            // After a reported and recovered error, or an early return while backtracking,
            // retval.Stop is still unset and only Start is filled in.
            return retval;
        }
        // $ANTLR end "id_expression_with_SQL_Reserved_Keywords"


        // $ANTLR start "sql_92_reserved_keywords"
        [GrammarRule("sql_92_reserved_keywords")]
        private void sql_92_reserved_keywords()
        {
        	EnterRule("sql_92_reserved_keywords", 1008);
        	TraceIn("sql_92_reserved_keywords", 1008);
        	try { DebugEnterRule(GrammarFileName, "sql_92_reserved_keywords");
        	try 
        	{
        	    DebugEnterAlt(1);
        	    {
        	    	DebugLocation(6795, 3);
        	    	// A single token is accepted if its type is IF, END, PROCEDURE or SUBTYPE. The
        	    	// test looks only at the token type, never at its text.
        	    	if (input.LA(1) == PLSQL_RESERVED_IF || input.LA(1) == SQL92_RESERVED_END || input.LA(1) == SQL92_RESERVED_PROCEDURE || input.LA(1) == SQL92_RESERVED_SUBTYPE ) 
        	    	{
        	    	    // Consume advances past the matched token. Clearing errorRecovery ends any
        	    	    // recovery mode so later errors are reported again, and clearing failed
        	    	    // records the successful match.
        	    	    input.Consume();
        	    	    state.errorRecovery = false;state.failed = false;
        	    	}
        	    	else 
        	    	{
        	    	    if (state.backtracking > 0) {state.failed = true; return ;}
        	    	    // A MismatchedSetException with a null set is thrown outside backtracking
        	    	    // and handled by the catch block below.
        	    	    MismatchedSetException mse = new MismatchedSetException(null, input);
        	    	    DebugRecognitionException(mse);
        	    	    throw mse;
        	    	}


        	    }

        	}
        	catch (RecognitionException re) 
    		{
    			ReportError(re);
    			Recover(input, re);
    		}
        	finally 
        	{
            TraceOut("sql_92_reserved_keywords", 1008);
            LeaveRule("sql_92_reserved_keywords", 1008);
        	}
        	DebugLocation(6799, 3);
        	} finally { DebugExitRule(GrammarFileName, "sql_92_reserved_keywords"); }
        	
            return ;
        }
        // $ANTLR end "sql_92_reserved_keywords"


        // $ANTLR start "editionable_options"
        [GrammarRule("editionable_options")]
        private Antlr.Runtime.ParserRuleReturnScope<IToken> editionable_options()
        {
        	EnterRule("editionable_options", 1009);
        	TraceIn("editionable_options", 1009);
        	// Start and Stop bracket the one or two tokens this rule consumes, and Stop is set
        	// only on success.
        	Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
        	retval.Start = (IToken)input.LT(1);
        	try { DebugEnterRule(GrammarFileName, "editionable_options");
        	try 
        	{
        	    int alt2204 = 3;
        	    try { DebugEnterDecision("2204", false);
        	    int LA2204_0 = input.LA(1);

        	    // Only a REGULAR_ID can start any alternative. Its text, compared without case,
        	    // chooses among editionable, noneditionable and editioning.
        	    if ((LA2204_0 == REGULAR_ID))
        	    {
        	        int LA2204_1 = input.LA(2);

        	        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editionable")))
        	        {
        	            alt2204 = 1;
        	        }
        	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noneditionable")))
        	        {
        	            alt2204 = 2;
        	        }
        	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editioning")))
        	        {
        	            alt2204 = 3;
        	        }
        	        else 
        	        {
        	            // An identifier with other text, such as VIEW, has no alternative here.
        	            // Backtracking fails quietly; otherwise NoViableAltException is reported
        	            // and recovered, leaving Stop unset.
        	            if (state.backtracking > 0) {state.failed = true; return retval;}
        	            NoViableAltException nvae_d2204s1 =
        	                new NoViableAltException("", 2204, 1, input);

        	            throw nvae_d2204s1;
        	        }
        	    }
        	    else 
        	    {
        	        if (state.backtracking > 0) {state.failed = true; return retval;}
        	        NoViableAltException nvae_d2204s0 =
        	            new NoViableAltException("", 2204, 0, input);

        	        throw nvae_d2204s0;
        	    }
        	    } finally { DebugExitDecision("2204", false); }
        	    switch (alt2204) 
        	    {
        	        case 1 :
        	            DebugEnterAlt(1);
        	            {
        	            	DebugLocation(9450, 37);
        	            	PushFollow(PLSQLALLV1Parser.Follow._editionable_v12_key_in_editionable_options64407);
        	            	editionable_v12_key();
        	            	PopFollow();
        	            	if (state.failed) return retval;
        	            	DebugLocation(9450, 65);
        	            	// After editionable_v12_key has consumed EDITIONABLE, LT(1) is the
        	            	// following token, so this optional check reads the next word.
        	            	// EDITIONABLE EDITIONING consumes both words, while EDITIONABLE VIEW
        	            	// stops after one and leaves VIEW for the caller.
        	            	int alt2203 = 2;
        	            	try { DebugEnterSubRule(2203);
        	            	try { DebugEnterDecision("2203", false);
        	            	int LA2203_0 = input.LA(1);

        	            	if ((LA2203_0 == REGULAR_ID))
        	            	{
        	            	    int LA2203_1 = input.LA(2);

        	            	    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editioning")))
        	            	    {
        	            	        alt2203 = 1;
        	            	    }
        	            	}
        	            	} finally { DebugExitDecision("2203", false); }
        	            	switch (alt2203) 
        	            	{
        	            	    case 1 :
        	            	        {
        	            	        	DebugLocation(9450, 66);
        	            	        	PushFollow(PLSQLALLV1Parser.Follow._editioning_key_in_editionable_options64409);
        	            	        	editioning_key();
        	            	        	PopFollow();
        	            	        	if (state.failed) return retval;

        	            	        }
        	            	        break;

        	            	}
        	            	} finally { DebugExitSubRule(2203); }


        	            }
        	            break;
        	        // NONEDITIONABLE stands alone, and no further keyword is taken after it.
        	        case 2 :
        	            DebugEnterAlt(2);
        	            {
        	            	DebugLocation(9451, 4);
        	            	PushFollow(PLSQLALLV1Parser.Follow._noneditionable_v12_key_in_editionable_options64414);
        	            	noneditionable_v12_key();
        	            	PopFollow();
        	            	if (state.failed) return retval;

        	            }
        	            break;
        	        // A bare EDITIONING is also accepted, using the same keyword rule as the
        	        // optional suffix of alternative 1.
        	        case 3 :
        	            DebugEnterAlt(3);
        	            {
        	            	DebugLocation(9452, 4);
        	            	PushFollow(PLSQLALLV1Parser.Follow._editioning_key_in_editionable_options64418);
        	            	editioning_key();
        	            	PopFollow();
        	            	if (state.failed) return retval;

        	            }
        	            break;

        	    }
        	    retval.Stop = (IToken)input.LT(-1);

        	}
        	catch (RecognitionException re) 
    		{
    			ReportError(re);
    			Recover(input, re);
    		}
        	finally 
        	{
        	    TraceOut("editionable_options", 1009);
        	    LeaveRule("editionable_options", 1009);
        	}
        	DebugLocation(9453, 3);
        	} finally { DebugExitRule(GrammarFileName, "editionable_options"); }
        	
            return retval;
        }
        // $ANTLR end "editionable_options"


        // $ANTLR start "domain_index_filter_orderby_online_clause_predicate"
        [GrammarRule("domain_index_filter_orderby_online_clause_predicate")]
        private void domain_index_filter_orderby_online_clause_predicate()
        {
        	EnterRule("domain_index_filter_orderby_online_clause_predicate", 1010);
        	TraceIn("domain_index_filter_orderby_online_clause_predicate", 1010);
        	try { DebugEnterRule(GrammarFileName, "domain_index_filter_orderby_online_clause_predicate");
        	try 
        	{
        	    // Only the opening keywords of the three clauses are matched: ONLINE, FILTER
        	    // alone, or ORDER BY. None of the expressions that follow them are consumed.
        	    int alt2205 = 3;
        	    try { DebugEnterDecision("2205", false);
        	    int LA2205_0 = input.LA(1);

        	    // ONLINE and FILTER both arrive as REGULAR_ID and are told apart by their text,
        	    // compared without case.
        	    if ((LA2205_0 == REGULAR_ID))
        	    {
        	        int LA2205_1 = input.LA(2);

        	        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "online")))
        	        {
        	            alt2205 = 1;
        	        }
        	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filter")))
        	        {
        	            alt2205 = 2;
        	        }
        	        else 
        	        {
        	            // An identifier with any other text is rejected here, as is any token
        	            // other than REGULAR_ID or ORDER at the bottom of the decision.
        	            if (state.backtracking > 0) {state.failed = true; return ;}
        	            NoViableAltException nvae_d2205s1 =
        	                new NoViableAltException("", 2205, 1, input);

        	            throw nvae_d2205s1;
        	        }
        	    }
        	    else if ((LA2205_0 == SQL92_RESERVED_ORDER))
        	    {
        	        alt2205 = 3;
        	    }
        	    else 
        	    {
        	        if (state.backtracking > 0) {state.failed = true; return ;}
        	        NoViableAltException nvae_d2205s0 =
        	            new NoViableAltException("", 2205, 0, input);

        	        throw nvae_d2205s0;
        	    }
        	    } finally { DebugExitDecision("2205", false); }
        	    switch (alt2205) 
        	    {
        	        case 1 :
        	            DebugEnterAlt(1);
        	            {
        	            	DebugLocation(8155, 4);
        	            	PushFollow(PLSQLALLV1Parser.Follow._online_key_in_domain_index_filter_orderby_online_clause_predicate64429);
        	            	online_key();
        	            	PopFollow();
        	            	if (state.failed) return ;

        	            }
        	            break;
        	        case 2 :
        	            DebugEnterAlt(2);
        	            {
        	            	DebugLocation(8156, 4);
        	            	// Unlike filter_by_clause, only FILTER is consumed here, with no BY
        	            	// after it.
        	            	PushFollow(PLSQLALLV1Parser.Follow._filter_key_in_domain_index_filter_orderby_online_clause_predicate64433);
        	            	filter_key();
        	            	PopFollow();
        	            	if (state.failed) return ;

        	            }
        	            break;
        	        case 3 :
        	            DebugEnterAlt(3);
        	            {
        	            	DebugLocation(8157, 10);
        	            	PushFollow(PLSQLALLV1Parser.Follow._order_key_in_domain_index_filter_orderby_online_clause_predicate64437);
        	            	order_key();
        	            	PopFollow();
        	            	if (state.failed) return ;
        	            	DebugLocation(8157, 20);
        	            	PushFollow(PLSQLALLV1Parser.Follow._by_key_in_domain_index_filter_orderby_online_clause_predicate64439);
        	            	by_key();
        	            	PopFollow();
        	            	if (state.failed) return ;

        	            }
        	            break;

        	    }
        	}
        	catch (RecognitionException re) 
    		{
    			ReportError(re);
    			Recover(input, re);
    		}
        	finally 
        	{
        	    TraceOut("domain_index_filter_orderby_online_clause_predicate", 1010);
        	    LeaveRule("domain_index_filter_orderby_online_clause_predicate", 1010);
        	}
        	DebugLocation(8158, 5);
        	} finally { DebugExitRule(GrammarFileName, "domain_index_filter_orderby_online_clause_predicate"); }
        	
            return ;
        }
        // $ANTLR end "domain_index_filter_orderby_online_clause_predicate"


        // $ANTLR start "domain_index_filter_orderby_online_clause"
        [GrammarRule("domain_index_filter_orderby_online_clause")]
        private void domain_index_filter_orderby_online_clause()
        {
        	EnterRule("domain_index_filter_orderby_online_clause", 1011);
        	TraceIn("domain_index_filter_orderby_online_clause", 1011);
        	try { DebugEnterRule(GrammarFileName, "domain_index_filter_orderby_online_clause");
        	try 
        	{
        	    DebugEnterAlt(1);
        	    {
        	    	DebugLocation(8161, 4);
        	    	// cnt2206 counts completed passes of a one-or-more loop. ORDER BY, FILTER BY
        	    	// and ONLINE items may come in any order and any number of times, but at least
        	    	// one is required.
        	    	int cnt2206 = 0;
        	    	try { DebugEnterSubRule(2206);
        	    	while (true)
        	    	{
        	    	    // alt2206 starts at 4, meaning that no item begins here, and changes only
        	    	    // when one of the tests below succeeds.
        	    	    int alt2206 = 4;
        	    	    try { DebugEnterDecision("2206", false);
        	    	    switch (input.LA(1))
        	    	    {
        	    	    case SQL92_RESERVED_ORDER:
        	    	    	{
        	    	        // ORDER alone is not enough. EvaluatePredicate marks the input, runs
        	    	        // the synpred462 fragment with backtracking raised, rewinds, and
        	    	        // returns whether it succeeded. Only then is the full order-by clause
        	    	        // parsed.
        	    	        if ((EvaluatePredicate(new System.Action(synpred462_PLSQLALLV1_fragment))))
        	    	        {
        	    	            alt2206 = 1;
        	    	        }


        	    	        }
        	    	        break;
        	    	    case REGULAR_ID:
        	    	    	{
        	    	        int LA2206_3 = input.LA(2);

        	    	        // A REGULAR_ID followed by BY is tried as a filter-by clause through
        	    	        // the synpred463 fragment. The identifier's text is not compared at
        	    	        // this point.
        	    	        if ((LA2206_3 == SQL92_RESERVED_BY) && (EvaluatePredicate(new System.Action(synpred463_PLSQLALLV1_fragment))))
        	    	        {
        	    	            alt2206 = 2;
        	    	        }
        	    	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "online")))
        	    	        {
        	    	            alt2206 = 3;
        	    	        }


        	    	        }
        	    	        break;

        	    	    }

        	    	    } finally { DebugExitDecision("2206", false); }
        	    	    switch (alt2206) 
        	    		{
        	    			case 1 :
        	    			    DebugEnterAlt(1);
        	    			    {
        	    			    	DebugLocation(8162, 35);
        	    			    	PushFollow(PLSQLALLV1Parser.Follow._domain_index_order_by_clause_in_domain_index_filter_orderby_online_clause64460);
        	    			    	// After the speculative check has succeeded and rewound, the
        	    			    	// clause is parsed again, this time consuming tokens and
        	    			    	// reporting any errors.
        	    			    	domain_index_order_by_clause();
        	    			    	PopFollow();
        	    			    	if (state.failed) return ;

        	    			    }
        	    			    break;
        	    			case 2 :
        	    			    DebugEnterAlt(2);
        	    			    {
        	    			    	DebugLocation(8165, 34);
        	    			    	PushFollow(PLSQLALLV1Parser.Follow._filter_by_clause_in_domain_index_filter_orderby_online_clause64470);
        	    			    	filter_by_clause();
        	    			    	PopFollow();
        	    			    	if (state.failed) return ;

        	    			    }
        	    			    break;
        	    			case 3 :
        	    			    DebugEnterAlt(3);
        	    			    {
        	    			    	DebugLocation(8166, 8);
        	    			    	PushFollow(PLSQLALLV1Parser.Follow._online_key_in_domain_index_filter_orderby_online_clause64476);
        	    			    	online_key();
        	    			    	PopFollow();
        	    			    	if (state.failed) return ;

        	    			    }
        	    			    break;

        	    			// The default case is reached while alt2206 is still 4. After at least
        	    			// one item it only breaks out of the switch. With none, the rule fails
        	    			// while backtracking or throws EarlyExitException, since the clause
        	    			// may not be empty.
        	    			default:
        	    			    if (cnt2206 >= 1) break;
        	    			    if (state.backtracking > 0) {state.failed = true; return ;}
        	    		            EarlyExitException eee = new EarlyExitException(2206, input);
        	    		            DebugRecognitionException(eee);
        	    		            throw eee;
        	    	    }
        	    	    // The break inside default leaves only the switch, so this test is what
        	    	    // ends the loop. In the example above, the third pass sees a token that
        	    	    // starts no item, with cnt2206 at 2, and stops here.
        	    	    if (alt2206 == 4) break;
        	    	    cnt2206++;
        	    	}

        	    	} finally { DebugExitSubRule(2206); }


        	    }

        	}
        	catch (RecognitionException re) 
    		{
    			ReportError(re);
    			// An EarlyExitException from the loop, or any error from the item rules, is
    			// reported and recovered here.
    			Recover(input, re);
    		}
        	finally 
        	{
        	    TraceOut("domain_index_filter_orderby_online_clause", 1011);
        	    LeaveRule("domain_index_filter_orderby_online_clause", 1011);
        	}
        	DebugLocation(8168, 5);
        	} finally { DebugExitRule(GrammarFileName, "domain_index_filter_orderby_online_clause"); }
        	
            return ;
        }
        // $ANTLR end "domain_index_filter_orderby_online_clause"


        // $ANTLR start "filter_by_clause"
        [GrammarRule("filter_by_clause")]
        private void filter_by_clause()
        {
        	EnterRule("filter_by_clause", 1012);
        	TraceIn("filter_by_clause", 1012);
        	try { DebugEnterRule(GrammarFileName, "filter_by_clause");
        	try 
        	{
        	    DebugEnterAlt(1);
        	    {
        	    	DebugLocation(8179, 4);
        	    	// FILTER, BY and a first expression are required in that order, and each step
        	    	// returns at once if a speculative failure was flagged.
        	    	PushFollow(PLSQLALLV1Parser.Follow._filter_key_in_filter_by_clause64493);
        	    	filter_key();
        	    	PopFollow();
        	    	if (state.failed) return ;
        	    	DebugLocation(8179, 14);
        	    	PushFollow(PLSQLALLV1Parser.Follow._by_key_in_filter_by_clause64495);
        	    	by_key();
        	    	PopFollow();
        	    	if (state.failed) return ;
        	    	DebugLocation(8179, 23);
        	    	PushFollow(PLSQLALLV1Parser.Follow._expression_in_filter_by_clause64499);
        	    	expression();
        	    	PopFollow();
        	    	if (state.failed) return ;
        	    	DebugLocation(8179, 34);
        	    	// The list loop has no counter because the rule accepts zero extra
        	    	// expressions. It runs until the prediction returns something other than 1.
        	    	try { DebugEnterSubRule(2207);
        	    	while (true)
        	    	{
        	    	    int alt2207 = 2;
        	    	    try { DebugEnterDecision("2207", false);
        	    	    try 
        	    	    {
        	    	        // The DFA for decision 2207 predicts 1 to continue with a comma and
        	    	        // another expression, or 2 to leave the list. Its prediction, not a
        	    	        // single-token test, decides whether a comma here belongs to the list.
        	    	        alt2207 = dfa2207.Predict(input);
        	    	    }
        	    	    catch (NoViableAltException nvae)
        	    	    {
        	    	    	// A no-viable-alternative from the DFA is passed to the debug listener
        	    	    	// and rethrown to this rule's catch block, where it is reported and
        	    	    	// recovered like any other recognition error.
        	    	    	DebugRecognitionException(nvae);
        	    		    throw;
        	    	    }
        	    	    } finally { DebugExitDecision("2207", false); }
        	    		switch (alt2207) 
        	    		{
        	    		case 1 :
        	    		    DebugEnterAlt(1);
        	    		    {
        	    		    	DebugLocation(8179, 35);
        	    		    	// For FILTER BY a, b the first pass predicts 1, matches the comma
        	    		    	// and parses b. The next prediction returns 2 and the loop ends.
        	    		    	Match(input, COMMA, PLSQLALLV1Parser.Follow._COMMA_in_filter_by_clause64507); if (state.failed) return ;
        	    		    	DebugLocation(8179, 41);
        	    		    	PushFollow(PLSQLALLV1Parser.Follow._expression_in_filter_by_clause64509);
        	    		    	expression();
        	    		    	PopFollow();
        	    		    	if (state.failed) return ;

        	    		    }
        	    		    // continue starts the next prediction. Any prediction other than 1
        	    		    // falls through the switch to the break below, which ends the list.
        	    		    continue;
        	    	    }
        	    	    break;
        	    	}

        	    	} finally { DebugExitSubRule(2207); }


        	    }

        	}
        	catch (RecognitionException re) 
    		{
    			ReportError(re);
    			Recover(input, re);
    		}
        	finally 
        	{
        	    TraceOut("filter_by_clause", 1012);
        	    LeaveRule("filter_by_clause", 1012);
        	}
        	DebugLocation(8180, 5);
        	} finally { DebugExitRule(GrammarFileName, "filter_by_clause"); }
        	
            return ;
        }
        // $ANTLR end "filter_by_clause"


        // $ANTLR start "domain_index_order_by_clause"
        [GrammarRule("domain_index_order_by_clause")]
        private void domain_index_order_by_clause()
        {
        	EnterRule("domain_index_order_by_clause", 1013);
        	TraceIn("domain_index_order_by_clause", 1013);
        	try { DebugEnterRule(GrammarFileName, "domain_index_order_by_clause");
        	try 
        	{
        	    DebugEnterAlt(1);
        	    {
        	    	DebugLocation(8184, 5);
        	    	// ORDER BY is followed by at least one element, and the element rule handles
        	    	// each expression with its optional direction.
        	    	PushFollow(PLSQLALLV1Parser.Follow._order_key_in_domain_index_order_by_clause64533);
        	    	order_key();
        	    	PopFollow();
        	    	if (state.failed) return ;
        	    	DebugLocation(8184, 15);
        	    	PushFollow(PLSQLALLV1Parser.Follow._by_key_in_domain_index_order_by_clause64535);
        	    	by_key();
        	    	PopFollow();
        	    	if (state.failed) return ;
        	    	DebugLocation(8185, 5);
        	    	PushFollow(PLSQLALLV1Parser.Follow._domain_index_order_by_elements_in_domain_index_order_by_clause64544);
        	    	domain_index_order_by_elements();
        	    	PopFollow();
        	    	if (state.failed) return ;
        	    	DebugLocation(8186, 5);
        	    	try { DebugEnterSubRule(2208);
        	    	while (true)
        	    	{
        	    	    int alt2208 = 2;
        	    	    try { DebugEnterDecision("2208", false);
        	    	    try 
        	    	    {
        	    	        // Decision 2208 works like the one in filter_by_clause: 1 continues
        	    	        // with a comma and another element, and anything else leaves the list.
        	    	        // A NoViableAltException is rethrown to the catch block.
        	    	        alt2208 = dfa2208.Predict(input);
        	    	    }
        	    	    catch (NoViableAltException nvae)
        	    	    {
        	    	    	DebugRecognitionException(nvae);
        	    		    throw;
        	    	    }
        	    	    } finally { DebugExitDecision("2208", false); }
        	    		switch (alt2208) 
        	    		{
        	    		case 1 :
        	    		    DebugEnterAlt(1);
        	    		    {
        	    		    	DebugLocation(8186, 6);
        	    		    	// For ORDER BY a DESC, b the loop runs once, matching the comma
        	    		    	// and then element b with no direction. The next prediction ends
        	    		    	// it.
        	    		    	Match(input, COMMA, PLSQLALLV1Parser.Follow._COMMA_in_domain_index_order_by_clause64560); if (state.failed) return ;
        	    		    	DebugLocation(8187, 6);
        	    		    	PushFollow(PLSQLALLV1Parser.Follow._domain_index_order_by_elements_in_domain_index_order_by_clause64562);
        	    		    	domain_index_order_by_elements();
        	    		    	PopFollow();
        	    		    	if (state.failed) return ;

        	    		    }
        	    		    continue;
        	    	    }
        	    	    break;
        	    	}

        	    	} finally { DebugExitSubRule(2208); }


        	    }

        	}
        	catch (RecognitionException re) 
    		{
    			ReportError(re);
    			Recover(input, re);
    		}
        	finally 
        	{
        	    TraceOut("domain_index_order_by_clause", 1013);
        	    LeaveRule("domain_index_order_by_clause", 1013);
        	}
        	DebugLocation(8188, 5);
        	} finally { DebugExitRule(GrammarFileName, "domain_index_order_by_clause"); }
        	
            return ;
        }
        // $ANTLR end "domain_index_order_by_clause"


        // $ANTLR start "domain_index_order_by_elements"
        [GrammarRule("domain_index_order_by_elements")]
        private void domain_index_order_by_elements()
        {
        	EnterRule("domain_index_order_by_elements", 1014);
        	TraceIn("domain_index_order_by_elements", 1014);
        	try { DebugEnterRule(GrammarFileName, "domain_index_order_by_elements");
        	try 
        	{
        	    DebugEnterAlt(1);
        	    {
        	    	DebugLocation(8193, 4);
        	    	// Each element is one expression with an optional direction after it.
        	    	PushFollow(PLSQLALLV1Parser.Follow._expression_in_domain_index_order_by_elements64586);
        	    	expression();
        	    	PopFollow();
        	    	if (state.failed) return ;
        	    	DebugLocation(8196, 5);
        	    	int alt2210 = 2;
        	    	try { DebugEnterSubRule(2210);
        	    	try { DebugEnterDecision("2210", false);
        	    	int LA2210_0 = input.LA(1);

        	    	// ASC or DESC is taken only when the synpred466 fragment succeeds in a
        	    	// speculative parse. If it fails, alt2210 stays 2 and the direction token is
        	    	// left unconsumed for whatever follows.
        	    	if ((LA2210_0 == SQL92_RESERVED_ASC) && (EvaluatePredicate(new System.Action(synpred466_PLSQLALLV1_fragment))))
        	    	{
        	    	    alt2210 = 1;
        	    	}
        	    	else if ((LA2210_0 == SQL92_RESERVED_DESC) && (EvaluatePredicate(new System.Action(synpred466_PLSQLALLV1_fragment))))
        	    	{
        	    	    alt2210 = 1;
        	    	}
        	    	} finally { DebugExitDecision("2210", false); }
        	    	switch (alt2210) 
        	    	{
        	    	    case 1 :
        	    	        DebugEnterAlt(1);
        	    	        {
        	    	        	DebugLocation(8198, 6);
        	    	        	int alt2209 = 2;
        	    	        	try { DebugEnterSubRule(2209);
        	    	        	try { DebugEnterDecision("2209", false);
        	    	        	int LA2209_0 = input.LA(1);

        	    	        	// Inside the accepted option, the token type alone picks asc_key
        	    	        	// or desc_key. For col DESC, LA(1) is SQL92_RESERVED_DESC and
        	    	        	// alternative 2 runs.
        	    	        	if ((LA2209_0 == SQL92_RESERVED_ASC))
        	    	        	{
        	    	        	    alt2209 = 1;
        	    	        	}
        	    	        	else if ((LA2209_0 == SQL92_RESERVED_DESC))
        	    	        	{
        	    	        	    alt2209 = 2;
        	    	        	}
        	    	        	else 
        	    	        	{
        	    	        	    if (state.backtracking > 0) {state.failed = true; return ;}
        	    	        	    NoViableAltException nvae_d2209s0 =
        	    	        	        new NoViableAltException("", 2209, 0, input);

        	    	        	    DebugRecognitionException(nvae_d2209s0);
        	    	        	    throw nvae_d2209s0;
        	    	        	}
        	    	        	} finally { DebugExitDecision("2209", false); }
        	    	        	switch (alt2209) 
        	    	        	{
        	    	        	    case 1 :
        	    	        	        DebugEnterAlt(1);
        	    	        	        {
        	    	        	        	DebugLocation(8197, 6);
        	    	        	        	PushFollow(PLSQLALLV1Parser.Follow._asc_key_in_domain_index_order_by_elements64603);
        	    	        	        	asc_key();
        	    	        	        	PopFollow();
        	    	        	        	if (state.failed) return ;

        	    	        	        }
        	    	        	        break;
        	    	        	    case 2 :
        	    	        	        DebugEnterAlt(2);
        	    	        	        {
        	    	        	        	DebugLocation(8198, 6);
        	    	        	        	PushFollow(PLSQLALLV1Parser.Follow._desc_key_in_domain_index_order_by_elements64605);
        	    	        	        	desc_key();
        	    	        	        	PopFollow();
        	    	        	        	if (state.failed) return ;

        	    	        	        }
        	    	        	        break;

        	    	        	}
        	    	        	} finally { DebugExitSubRule(2209); }


        	    	        }
        	    	        break;

        	    	}
        	    	} finally { DebugExitSubRule(2210); }


        	    }

        	}
        	catch (RecognitionException re) 
    		{
    			ReportError(re);
    			Recover(input, re);
    		}
        	finally 
        	{
        	    TraceOut("domain_index_order_by_elements", 1014);
        	    LeaveRule("domain_index_order_by_elements", 1014);
        	}
        	DebugLocation(8200, 5);
        	} finally { DebugExitRule(GrammarFileName, "domain_index_order_by_elements"); }
        	
            return ;
        }
        // $ANTLR end "domain_index_order_by_elements"
    }

}
