/*
 * Parses five keyword-driven clauses of the PL/SQL grammar: PREPARE or COMMIT TO SWITCHOVER with
 * an optional target, REGISTER ... LOGFILE, a logminer_session_name, SET STANDBY DATABASE TO
 * MAXIMIZE, and ACTIVATE ... STANDBY DATABASE. Each rule method belongs to the partial parser
 * class and reads tokens from the shared input stream. It picks branches from the token type given
 * by input.LA and, for words that arrive as REGULAR_ID, from the text of input.LT(1). Each keyword
 * is consumed by its own sub-rule, called between PushFollow and PopFollow and then followed by a
 * state.failed check. Recognition errors are caught inside each rule, reported and recovered from.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable		= System.Collections.Hashtable;


namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System;
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;


	public partial  class PLSQLALLV1Parser : BaseParser
	{
		// $ANTLR start "commit_switchover_clause"
		[GrammarRule("commit_switchover_clause")]
		private void commit_switchover_clause()
		{
		    // Matches (PREPARE | COMMIT) TO SWITCHOVER and then an optional tail. The tail is
		    // either TO with a primary or standby target, possibly followed by WITH/WITHOUT
		    // SESSION SHUTDOWN WAIT/NOWAIT, or CANCEL. The enter hooks run before the try, so the
		    // leave hooks in the finally block always pair with them, even when a failed sub-rule
		    // makes the method return early.
		    EnterRule_commit_switchover_clause();
		    EnterRule("commit_switchover_clause", 28);
		    TraceIn("commit_switchover_clause", 28);

			try 
			{
				{

				DebugLocation(2765, 5);
				int alt37 = 2;
				try { DebugEnterDecision(37, false);
				// input.LA(1) gives the type of the next token and input.LT(1) the token itself.
				// These keywords arrive as REGULAR_ID, so each type test is followed by a text
				// test. The first token must read PREPARE or COMMIT; anything else is a
				// no-viable-alternative error.
				int LA37_0 = input.LA(1);

				if (((LA37_0 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("commit") || input.LT(1).getText().equalsIgnoreCase("prepare")))))
				{
				    int LA37_1 = input.LA(2);

				    // The choice depends only on the first token's text: PREPARE selects
				    // alternative 1 and COMMIT selects alternative 2.
				    if ((input.LT(1).getText().equalsIgnoreCase("prepare")))
				    {
				        alt37 = 1;
				    }
				    else if ((input.LT(1).getText().equalsIgnoreCase("commit")))
				    {
				        alt37 = 2;
				    }
				    else 
				    {
				        // While backtracking (state.backtracking above zero), a mismatch only sets
				        // state.failed and returns, so the caller can try another path without an
				        // exception. Otherwise a NoViableAltException is thrown, and this rule's
				        // own catch block handles it.
				        if (state.backtracking > 0) {state.failed = true; return;}
				        NoViableAltException nvae_d37s1 =
				            new NoViableAltException("", 37, 1, input);

				        DebugRecognitionException(nvae_d37s1);
				        throw nvae_d37s1;
				    }
				}
				else 
				{
				    if (state.backtracking > 0) {state.failed = true; return;}
				    NoViableAltException nvae_d37s0 =
				        new NoViableAltException("", 37, 0, input);

				    DebugRecognitionException(nvae_d37s0);
				    throw nvae_d37s0;
				}
				} finally { DebugExitDecision(37); }
				switch (alt37) 
				{
				case 1 :
				    DebugEnterAlt(1);
				    {
				    	DebugLocation(2765, 7);
				    	// PushFollow/PopFollow bracket each keyword call, so error recovery inside
				    	// that sub-rule knows which tokens may follow it at this point.
				    	PushFollow(Follow._prepare_key_in_commit_switchover_clause1516);
				    	prepare_key();
				    	PopFollow();
				    	// If the sub-rule failed while backtracking, return at once; the set
				    	// state.failed tells the caller this path did not match.
				    	if (state.failed) return ;

				    }
				    break;
				case 2 :
				    DebugEnterAlt(2);
				    {
				    	DebugLocation(2765, 22);
				    	PushFollow(Follow._commit_key_in_commit_switchover_clause1520);
				    	commit_key();
				    	PopFollow();
				    	if (state.failed) return ;

				    }
				    break;

				}

				// TO and then SWITCHOVER are required, in this order, after the leading PREPARE or
				// COMMIT.
				DebugLocation(2765, 36);
				PushFollow(Follow._to_key_in_commit_switchover_clause1523);
				to_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(2765, 44);
				PushFollow(Follow._switchover_key_in_commit_switchover_clause1525);
				switchover_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(2765, 59);
				// alt45 defaults to 3, meaning the optional tail is absent. A TO token chooses the
				// target form, and a CANCEL word chooses alternative 2. PARALLEL, NOPARALLEL or
				// any other token keep the default. For COMMIT TO SWITCHOVER PARALLEL the rule
				// therefore ends after SWITCHOVER and leaves PARALLEL to the caller.
				int alt45 = 3;
				try { DebugEnterSubRule(45);
				try { DebugEnterDecision(45, false);
				int LA45_0 = input.LA(1);

				if ((LA45_0 == SQL92_RESERVED_TO))
				{
				    alt45 = 1;
				}
				else if ((LA45_0 == REGULAR_ID && ((((input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("parallel"))) || input.LT(1).getText().equalsIgnoreCase("cancel")))))
				{
				    int LA45_2 = input.LA(2);

				    if ((input.LT(1).getText().equalsIgnoreCase("cancel")))
				    {
				        alt45 = 2;
				    }
				}
				} finally { DebugExitDecision(45); }
				switch (alt45) 
				{
				case 1 :
				    DebugEnterAlt(1);
				    {
				    	// The second TO introduces the target. Decision 44 then requires one of
				    	// the words LOGICAL, STANDBY, PHYSICAL or PRIMARY and reports no viable
				    	// alternative otherwise.
				    	DebugLocation(2765, 60);
				    	PushFollow(Follow._to_key_in_commit_switchover_clause1530);
				    	to_key();
				    	PopFollow();
				    	if (state.failed) return ;
				    	int alt44 = 2;
				    	try { DebugEnterSubRule(44);
				    	try { DebugEnterDecision(44, false);
				    	int LA44_0 = input.LA(1);

				    	if ((LA44_0 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("logical") || input.LT(1).getText().equalsIgnoreCase("standby") || input.LT(1).getText().equalsIgnoreCase("physical")) || input.LT(1).getText().equalsIgnoreCase("primary")))
				    	{
				    	    int LA44_1 = input.LA(2);

				    	    // When the second token is also one of these words, a third token is
				    	    // peeked and alternative 1 is chosen. When the word stands alone
				    	    // before end of input, a semicolon, a solidus or WITH, only STANDBY or
				    	    // PRIMARY is accepted. For example, TO PRIMARY; picks alternative 1
				    	    // with no qualifier.
				    	    if ((LA44_1 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("logical") || input.LT(1).getText().equalsIgnoreCase("standby") || input.LT(1).getText().equalsIgnoreCase("physical")) || input.LT(1).getText().equalsIgnoreCase("primary")))
				    	    {
				    	        int LA44_3 = input.LA(3);

				    	        if (((input.LT(1).getText().equalsIgnoreCase("logical") || input.LT(1).getText().equalsIgnoreCase("standby") || input.LT(1).getText().equalsIgnoreCase("physical")) || input.LT(1).getText().equalsIgnoreCase("primary")))
				    	        {
				    	            alt44 = 1;
				    	        }
				    	        else if ((input.LT(1).getText().equalsIgnoreCase("logical")))
				    	        {
				    	            alt44 = 2;
				    	        }
				    	        else 
				    	        {
				    	            if (state.backtracking > 0) {state.failed = true; return;}
				    	            NoViableAltException nvae_d44s2 =
				    	                new NoViableAltException("", 44, 2, input);

				    	            DebugRecognitionException(nvae_d44s2);
				    	            throw nvae_d44s2;
				    	        }
				    	    }
				    	    else if ((LA44_1 == EOF || LA44_1 == SEMICOLON || LA44_1 == SOLIDUS || LA44_1 == SQL92_RESERVED_WITH) && ((input.LT(1).getText().equalsIgnoreCase("standby") || input.LT(1).getText().equalsIgnoreCase("primary"))))
				    	    {
				    	        alt44 = 1;
				    	    }
				    	    else 
				    	    {
				    	        if (state.backtracking > 0) {state.failed = true; return;}
				    	        NoViableAltException nvae_d44s1 =
				    	            new NoViableAltException("", 44, 1, input);

				    	        DebugRecognitionException(nvae_d44s1);
				    	        throw nvae_d44s1;
				    	    }
				    	}
				    	else 
				    	{
				    	    if (state.backtracking > 0) {state.failed = true; return;}
				    	    NoViableAltException nvae_d44s0 =
				    	        new NoViableAltException("", 44, 0, input);

				    	    DebugRecognitionException(nvae_d44s0);
				    	    throw nvae_d44s0;
				    	}
				    	} finally { DebugExitDecision(44); }
				    	// Alternative 1 covers the PRIMARY and STANDBY targets with the optional
				    	// session-shutdown suffix. Alternative 2 is LOGICAL STANDBY and takes no
				    	// suffix.
				    	switch (alt44) 
				    	{
				    	case 1 :
				    	    DebugEnterAlt(1);
				    	    {
				    	    	int alt40 = 2;
				    	    	try { DebugEnterSubRule(40);
				    	    	try { DebugEnterDecision(40, false);
				    	    	int LA40_0 = input.LA(1);

				    	    	if ((LA40_0 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("logical") || input.LT(1).getText().equalsIgnoreCase("standby") || input.LT(1).getText().equalsIgnoreCase("physical")) || input.LT(1).getText().equalsIgnoreCase("primary")))
				    	    	{
				    	    	    int LA40_1 = input.LA(2);

				    	    	    // Decision 40 picks the PRIMARY branch when the first word is
				    	    	    // LOGICAL, PHYSICAL or PRIMARY, which is tested first. It
				    	    	    // picks the STANDBY branch when the first word is STANDBY.
				    	    	    if (((input.LT(1).getText().equalsIgnoreCase("logical") || input.LT(1).getText().equalsIgnoreCase("physical")) || input.LT(1).getText().equalsIgnoreCase("primary")))
				    	    	    {
				    	    	        alt40 = 1;
				    	    	    }
				    	    	    else if ((input.LT(1).getText().equalsIgnoreCase("standby") || input.LT(1).getText().equalsIgnoreCase("physical")))
				    	    	    {
				    	    	        alt40 = 2;
				    	    	    }
				    	    	    else 
				    	    	    {
				    	    	        if (state.backtracking > 0) {state.failed = true; return;}
				    	    	        NoViableAltException nvae_d40s1 =
				    	    	            new NoViableAltException("", 40, 1, input);

				    	    	        DebugRecognitionException(nvae_d40s1);
				    	    	        throw nvae_d40s1;
				    	    	    }
				    	    	}
				    	    	else 
				    	    	{
				    	    	    if (state.backtracking > 0) {state.failed = true; return;}
				    	    	    NoViableAltException nvae_d40s0 =
				    	    	        new NoViableAltException("", 40, 0, input);

				    	    	    DebugRecognitionException(nvae_d40s0);
				    	    	    throw nvae_d40s0;
				    	    	}
				    	    	} finally { DebugExitDecision(40); }
				    	    	switch (alt40) 
				    	    	{
				    	    	case 1 :
				    	    	    DebugEnterAlt(1);
				    	    	    {
				    	    	    	// alt38 defaults to 3 because PHYSICAL or LOGICAL is an
				    	    	    	// optional qualifier before PRIMARY. For TO PRIMARY the
				    	    	    	// word PRIMARY passes the outer test but neither qualifier
				    	    	    	// test, so control goes straight to primary_key.
				    	    	    	int alt38 = 3;
				    	    	    	try { DebugEnterSubRule(38);
				    	    	    	try { DebugEnterDecision(38, false);
				    	    	    	int LA38_0 = input.LA(1);

				    	    	    	if ((LA38_0 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("logical") || input.LT(1).getText().equalsIgnoreCase("physical")) || input.LT(1).getText().equalsIgnoreCase("primary")))
				    	    	    	{
				    	    	    	    int LA38_1 = input.LA(2);

				    	    	    	    if ((input.LT(1).getText().equalsIgnoreCase("physical")))
				    	    	    	    {
				    	    	    	        alt38 = 1;
				    	    	    	    }
				    	    	    	    else if ((input.LT(1).getText().equalsIgnoreCase("logical")))
				    	    	    	    {
				    	    	    	        alt38 = 2;
				    	    	    	    }
				    	    	    	}
				    	    	    	} finally { DebugExitDecision(38); }
				    	    	    	switch (alt38) 
				    	    	    	{
				    	    	    	case 1 :
				    	    	    	    DebugEnterAlt(1);
				    	    	    	    {
				    	    	    	    	PushFollow(Follow._physical_key_in_commit_switchover_clause1543);
				    	    	    	    	physical_key();
				    	    	    	    	PopFollow();
				    	    	    	    	if (state.failed) return ;

				    	    	    	    }
				    	    	    	    break;
				    	    	    	case 2 :
				    	    	    	    DebugEnterAlt(2);
				    	    	    	    {
				    	    	    	    	PushFollow(Follow._logical_key_in_commit_switchover_clause1547);
				    	    	    	    	logical_key();
				    	    	    	    	PopFollow();
				    	    	    	    	if (state.failed) return ;

				    	    	    	    }
				    	    	    	    break;

				    	    	    	}
				    	    	    	} finally { DebugExitSubRule(38); }

				    	    	    	// PRIMARY is mandatory after the optional qualifier.
				    	    	    	PushFollow(Follow._primary_key_in_commit_switchover_clause1551);
				    	    	    	primary_key();
				    	    	    	PopFollow();
				    	    	    	if (state.failed) return ;

				    	    	    }
				    	    	    break;
				    	    	case 2 :
				    	    	    DebugEnterAlt(2);
				    	    	    {
				    	    	    	// alt39 defaults to 2, meaning no qualifier before
				    	    	    	// STANDBY. PHYSICAL is taken only when the next token is
				    	    	    	// also a REGULAR_ID. For TO STANDBY; the second token is a
				    	    	    	// semicolon, so standby_key is called directly.
				    	    	    	int alt39 = 2;
				    	    	    	try { DebugEnterSubRule(39);
				    	    	    	try { DebugEnterDecision(39, false);
				    	    	    	int LA39_0 = input.LA(1);

				    	    	    	if ((LA39_0 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("standby") || input.LT(1).getText().equalsIgnoreCase("physical"))))
				    	    	    	{
				    	    	    	    int LA39_1 = input.LA(2);

				    	    	    	    if ((LA39_1 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("standby") || input.LT(1).getText().equalsIgnoreCase("physical"))))
				    	    	    	    {
				    	    	    	        int LA39_3 = input.LA(3);

				    	    	    	        if ((input.LT(1).getText().equalsIgnoreCase("physical")))
				    	    	    	        {
				    	    	    	            alt39 = 1;
				    	    	    	        }
				    	    	    	    }
				    	    	    	}
				    	    	    	} finally { DebugExitDecision(39); }
				    	    	    	switch (alt39) 
				    	    	    	{
				    	    	    	case 1 :
				    	    	    	    DebugEnterAlt(1);
				    	    	    	    {
				    	    	    	    	PushFollow(Follow._physical_key_in_commit_switchover_clause1558);
				    	    	    	    	physical_key();
				    	    	    	    	PopFollow();
				    	    	    	    	if (state.failed) return ;

				    	    	    	    }
				    	    	    	    break;

				    	    	    	}
				    	    	    	} finally { DebugExitSubRule(39); }

				    	    	    	// STANDBY is mandatory in this branch, with or without
				    	    	    	// PHYSICAL before it.
				    	    	    	PushFollow(Follow._standby_key_in_commit_switchover_clause1561);
				    	    	    	standby_key();
				    	    	    	PopFollow();
				    	    	    	if (state.failed) return ;

				    	    	    }
				    	    	    break;

				    	    	}
				    	    	} finally { DebugExitSubRule(40); }

				    	    	// alt43 defaults to 2, so the session-shutdown suffix is optional.
				    	    	// WITH is a reserved token type and is enough on its own. WITHOUT
				    	    	// is a plain word and is taken only when another REGULAR_ID
				    	    	// follows it. PARALLEL and NOPARALLEL keep the default, so those
				    	    	// words end the clause here.
				    	    	int alt43 = 2;
				    	    	try { DebugEnterSubRule(43);
				    	    	try { DebugEnterDecision(43, false);
				    	    	int LA43_0 = input.LA(1);

				    	    	if ((LA43_0 == SQL92_RESERVED_WITH))
				    	    	{
				    	    	    alt43 = 1;
				    	    	}
				    	    	else if ((LA43_0 == REGULAR_ID && ((((input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("parallel"))) || input.LT(1).getText().equalsIgnoreCase("without")))))
				    	    	{
				    	    	    int LA43_2 = input.LA(2);

				    	    	    if ((LA43_2 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("without")))
				    	    	    {
				    	    	        alt43 = 1;
				    	    	    }
				    	    	}
				    	    	} finally { DebugExitDecision(43); }
				    	    	switch (alt43) 
				    	    	{
				    	    	case 1 :
				    	    	    DebugEnterAlt(1);
				    	    	    {
				    	    	    	// Chooses WITH or WITHOUT from the first token's type or
				    	    	    	// text. Any other token is a no-viable-alternative error,
				    	    	    	// handled like the others in this rule.
				    	    	    	int alt41 = 2;
				    	    	    	try { DebugEnterSubRule(41);
				    	    	    	try { DebugEnterDecision(41, false);
				    	    	    	int LA41_0 = input.LA(1);

				    	    	    	if ((LA41_0 == SQL92_RESERVED_WITH))
				    	    	    	{
				    	    	    	    alt41 = 1;
				    	    	    	}
				    	    	    	else if ((LA41_0 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("without")))
				    	    	    	{
				    	    	    	    alt41 = 2;
				    	    	    	}
				    	    	    	else 
				    	    	    	{
				    	    	    	    if (state.backtracking > 0) {state.failed = true; return;}
				    	    	    	    NoViableAltException nvae_d41s0 =
				    	    	    	        new NoViableAltException("", 41, 0, input);

				    	    	    	    DebugRecognitionException(nvae_d41s0);
				    	    	    	    throw nvae_d41s0;
				    	    	    	}
				    	    	    	} finally { DebugExitDecision(41); }
				    	    	    	switch (alt41) 
				    	    	    	{
				    	    	    	case 1 :
				    	    	    	    DebugEnterAlt(1);
				    	    	    	    {
				    	    	    	    	PushFollow(Follow._with_key_in_commit_switchover_clause1576);
				    	    	    	    	with_key();
				    	    	    	    	PopFollow();
				    	    	    	    	if (state.failed) return ;

				    	    	    	    }
				    	    	    	    break;
				    	    	    	case 2 :
				    	    	    	    DebugEnterAlt(2);
				    	    	    	    {
				    	    	    	    	PushFollow(Follow._without_key_in_commit_switchover_clause1580);
				    	    	    	    	without_key();
				    	    	    	    	PopFollow();
				    	    	    	    	if (state.failed) return ;

				    	    	    	    }
				    	    	    	    break;

				    	    	    	}
				    	    	    	} finally { DebugExitSubRule(41); }

				    	    	    	// SESSION and then SHUTDOWN must follow, in that order.
				    	    	    	// After them, exactly one of WAIT or NOWAIT is required.
				    	    	    	PushFollow(Follow._session_key_in_commit_switchover_clause1583);
				    	    	    	session_key();
				    	    	    	PopFollow();
				    	    	    	if (state.failed) return ;
				    	    	    	PushFollow(Follow._shutdown_key_in_commit_switchover_clause1585);
				    	    	    	shutdown_key();
				    	    	    	PopFollow();
				    	    	    	if (state.failed) return ;
				    	    	    	int alt42 = 2;
				    	    	    	try { DebugEnterSubRule(42);
				    	    	    	try { DebugEnterDecision(42, false);
				    	    	    	int LA42_0 = input.LA(1);

				    	    	    	// WAIT is recognized by the text of a REGULAR_ID, while
				    	    	    	// NOWAIT has its own PLSQL_RESERVED_NOWAIT token type, so
				    	    	    	// the two tests have different forms.
				    	    	    	if ((LA42_0 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("wait")))
				    	    	    	{
				    	    	    	    alt42 = 1;
				    	    	    	}
				    	    	    	else if ((LA42_0 == PLSQL_RESERVED_NOWAIT))
				    	    	    	{
				    	    	    	    alt42 = 2;
				    	    	    	}
				    	    	    	else 
				    	    	    	{
				    	    	    	    if (state.backtracking > 0) {state.failed = true; return;}
				    	    	    	    NoViableAltException nvae_d42s0 =
				    	    	    	        new NoViableAltException("", 42, 0, input);

				    	    	    	    DebugRecognitionException(nvae_d42s0);
				    	    	    	    throw nvae_d42s0;
				    	    	    	}
				    	    	    	} finally { DebugExitDecision(42); }
				    	    	    	switch (alt42) 
				    	    	    	{
				    	    	    	case 1 :
				    	    	    	    DebugEnterAlt(1);
				    	    	    	    {
				    	    	    	    	PushFollow(Follow._wait_key_in_commit_switchover_clause1588);
				    	    	    	    	wait_key();
				    	    	    	    	PopFollow();
				    	    	    	    	if (state.failed) return ;

				    	    	    	    }
				    	    	    	    break;
				    	    	    	case 2 :
				    	    	    	    DebugEnterAlt(2);
				    	    	    	    {
				    	    	    	    	PushFollow(Follow._nowait_key_in_commit_switchover_clause1592);
				    	    	    	    	nowait_key();
				    	    	    	    	PopFollow();
				    	    	    	    	if (state.failed) return ;

				    	    	    	    }
				    	    	    	    break;

				    	    	    	}
				    	    	    	} finally { DebugExitSubRule(42); }

				    	    	    }
				    	    	    break;

				    	    	}
				    	    	} finally { DebugExitSubRule(43); }

				    	    }
				    	    break;
				    	case 2 :
				    	    DebugEnterAlt(2);
				    	    {
				    	    	// In this branch LOGICAL must be followed by STANDBY, and no
				    	    	// session-shutdown suffix is parsed.
				    	    	PushFollow(Follow._logical_key_in_commit_switchover_clause1606);
				    	    	logical_key();
				    	    	PopFollow();
				    	    	if (state.failed) return ;
				    	    	PushFollow(Follow._standby_key_in_commit_switchover_clause1608);
				    	    	standby_key();
				    	    	PopFollow();
				    	    	if (state.failed) return ;

				    	    }
				    	    break;

				    	}
				    	} finally { DebugExitSubRule(44); }


				    }
				    break;
				case 2 :
				    DebugEnterAlt(2);
				    {
				    	// CANCEL alone finishes the clause, as in PREPARE TO SWITCHOVER CANCEL.
				    	PushFollow(Follow._cancel_key_in_commit_switchover_clause1617);
				    	cancel_key();
				    	PopFollow();
				    	if (state.failed) return ;

				    }
				    break;

				}
				} finally { DebugExitSubRule(45); }


				}

			}
			catch (RecognitionException re) 
			{
				// Any RecognitionException from a step, including the NoViableAltException thrown
				// above, is reported. Recover then resynchronizes the input, so the method returns
				// normally instead of propagating the error.
				ReportError(re);
				Recover(input, re);
			}
			finally 
			{
		    // These leave hooks run on every exit, including the early returns taken when
		    // state.failed is set, so enter and leave calls stay balanced.
		    LeaveRule("commit_switchover_clause", 28);
		    LeaveRule_commit_switchover_clause();
		    TraceOut("commit_switchover_clause", 28);

			}
		    // Reached only when the try block completes or an error has been recovered; the early
		    // returns on state.failed skip this line.
		    DebugLocation(2775, 5);

		}
		// $ANTLR end "commit_switchover_clause"
		// $ANTLR start "register_logfile_clause"
		[GrammarRule("register_logfile_clause")]
		private void register_logfile_clause()
		{
		    // Matches REGISTER, an optional OR REPLACE, an optional PHYSICAL or LOGICAL, the
		    // required LOGFILE, an optional file specification list, and an optional FOR followed
		    // by a logminer_session_name.
		    EnterRule_register_logfile_clause();
		    EnterRule("register_logfile_clause", 29);
		    TraceIn("register_logfile_clause", 29);

			try 
			{
				{
				DebugLocation(2778, 5);
				PushFollow(Follow._register_key_in_register_logfile_clause1630);
				register_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(2778, 18);
				// alt46 defaults to 2, so OR REPLACE is taken only when the next token is the
				// reserved OR token. Once OR is seen, REPLACE is required.
				int alt46 = 2;
				try { DebugEnterSubRule(46);
				try { DebugEnterDecision(46, false);
				int LA46_0 = input.LA(1);

				if ((LA46_0 == SQL92_RESERVED_OR))
				{
				    alt46 = 1;
				}
				} finally { DebugExitDecision(46); }
				switch (alt46) 
				{
				case 1 :
				    DebugEnterAlt(1);
				    {
				    	DebugLocation(2778, 20);
				    	PushFollow(Follow._or_key_in_register_logfile_clause1633);
				    	or_key();
				    	PopFollow();
				    	if (state.failed) return ;
				    	DebugLocation(2778, 28);
				    	PushFollow(Follow._replace_key_in_register_logfile_clause1635);
				    	replace_key();
				    	PopFollow();
				    	if (state.failed) return ;

				    }
				    break;

				}
				} finally { DebugExitSubRule(46); }

				DebugLocation(2779, 5);
				// alt47 defaults to 3, meaning no qualifier. A LOGFILE word passes the outer test
				// but matches neither inner test, so for REGISTER LOGFILE the default stays and
				// logfile_key is called next.
				int alt47 = 3;
				try { DebugEnterSubRule(47);
				try { DebugEnterDecision(47, false);
				int LA47_0 = input.LA(1);

				if ((LA47_0 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("logical") || input.LT(1).getText().equalsIgnoreCase("logfile")) || input.LT(1).getText().equalsIgnoreCase("physical")))
				{
				    int LA47_1 = input.LA(2);

				    if ((input.LT(1).getText().equalsIgnoreCase("physical")))
				    {
				        alt47 = 1;
				    }
				    else if ((input.LT(1).getText().equalsIgnoreCase("logical")))
				    {
				        alt47 = 2;
				    }
				}
				} finally { DebugExitDecision(47); }
				switch (alt47) 
				{
				case 1 :
				    DebugEnterAlt(1);
				    {
				    	DebugLocation(2779, 7);
				    	PushFollow(Follow._physical_key_in_register_logfile_clause1641);
				    	physical_key();
				    	PopFollow();
				    	if (state.failed) return ;

				    }
				    break;
				case 2 :
				    DebugEnterAlt(2);
				    {
				    	DebugLocation(2779, 23);
				    	PushFollow(Follow._logical_key_in_register_logfile_clause1645);
				    	logical_key();
				    	PopFollow();
				    	if (state.failed) return ;

				    }
				    break;

				}
				} finally { DebugExitSubRule(47); }

				// LOGFILE is required whether or not a qualifier was matched.
				DebugLocation(2780, 5);
				PushFollow(Follow._logfile_key_in_register_logfile_clause1650);
				logfile_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(2781, 5);
				int alt48 = 2;
				try { DebugEnterSubRule(48);
				try { DebugEnterDecision(48, false);
				int LA48_0 = input.LA(1);

				// The file specification list is entered when the next token is one of four
				// numbered token types or SQL92_RESERVED_SIZE, or a REGULAR_ID reading REUSE,
				// BLOCKSIZE or AUTOEXTEND. Otherwise alt48 stays 2 and the list is skipped.
				if ((LA48_0 == 16 || LA48_0 == 18 || LA48_0 == 51 || LA48_0 == 59 || LA48_0 == SQL92_RESERVED_SIZE))
				{
				    alt48 = 1;
				}
				else if ((LA48_0 == REGULAR_ID))
				{
				    int LA48_2 = input.LA(2);

				    if (((input.LT(1).getText().equalsIgnoreCase("reuse") || input.LT(1).getText().equalsIgnoreCase("blocksize")) || input.LT(1).getText().equalsIgnoreCase("autoextend")))
				    {
				        alt48 = 1;
				    }
				}
				} finally { DebugExitDecision(48); }
				switch (alt48) 
				{
				case 1 :
				    DebugEnterAlt(1);
				    {
				    	DebugLocation(2781, 7);
				    	PushFollow(Follow._file_specification_list_in_register_logfile_clause1652);
				    	file_specification_list();
				    	PopFollow();
				    	if (state.failed) return ;

				    }
				    break;

				}
				} finally { DebugExitSubRule(48); }

				DebugLocation(2782, 5);
				// alt49 defaults to 2. Only the reserved FOR token starts the session-name part,
				// and a name is then required.
				int alt49 = 2;
				try { DebugEnterSubRule(49);
				try { DebugEnterDecision(49, false);
				int LA49_0 = input.LA(1);

				if ((LA49_0 == SQL92_RESERVED_FOR))
				{
				    alt49 = 1;
				}
				} finally { DebugExitDecision(49); }
				switch (alt49) 
				{
				case 1 :
				    DebugEnterAlt(1);
				    {
				    	DebugLocation(2782, 7);
				    	PushFollow(Follow._for_key_in_register_logfile_clause1657);
				    	for_key();
				    	PopFollow();
				    	if (state.failed) return ;
				    	DebugLocation(2782, 15);
				    	PushFollow(Follow._logminer_session_name_in_register_logfile_clause1659);
				    	logminer_session_name();
				    	PopFollow();
				    	if (state.failed) return ;

				    }
				    break;

				}
				} finally { DebugExitSubRule(49); }


				}

			}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input, re);
			}
			finally 
			{
		    LeaveRule("register_logfile_clause", 29);
		    LeaveRule_register_logfile_clause();
		    TraceOut("register_logfile_clause", 29);

			}
		    DebugLocation(2784, 5);

		}
		// $ANTLR end "register_logfile_clause"
		// $ANTLR start "logminer_session_name"
		[GrammarRule("logminer_session_name")]
		private void logminer_session_name()
		{
		    // Accepts exactly one object_name, so any name form that object_name accepts is valid
		    // here.
		    EnterRule_logminer_session_name();
		    EnterRule("logminer_session_name", 30);
		    TraceIn("logminer_session_name", 30);

			try 
			{
				{
				DebugLocation(2787, 5);
				PushFollow(Follow._object_name_in_logminer_session_name1670);
				object_name();
				PopFollow();
				if (state.failed) return ;

				}

			}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input, re);
			}
			finally 
			{
		    LeaveRule("logminer_session_name", 30);
		    LeaveRule_logminer_session_name();
		    TraceOut("logminer_session_name", 30);

			}
		    DebugLocation(2788, 5);

		}
		// $ANTLR end "logminer_session_name"
		// $ANTLR start "maximize_standby_db_clause"
		[GrammarRule("maximize_standby_db_clause")]
		private void maximize_standby_db_clause()
		{
		    // Requires the fixed sequence SET STANDBY DATABASE TO MAXIMIZE and then exactly one of
		    // PROTECTION, AVAILABILITY or PERFORMANCE.
		    EnterRule_maximize_standby_db_clause();
		    EnterRule("maximize_standby_db_clause", 31);
		    TraceIn("maximize_standby_db_clause", 31);

			try 
			{
				{
				DebugLocation(2791, 5);
				PushFollow(Follow._set_key_in_maximize_standby_db_clause1679);
				set_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(2791, 13);
				PushFollow(Follow._standby_key_in_maximize_standby_db_clause1681);
				standby_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(2791, 25);
				PushFollow(Follow._database_key_in_maximize_standby_db_clause1683);
				database_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(2791, 35);
				PushFollow(Follow._to_key_in_maximize_standby_db_clause1685);
				to_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(2791, 43);
				PushFollow(Follow._maximize_key_in_maximize_standby_db_clause1687);
				maximize_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(2792, 5);
				// Every path below either sets alt50 from the word's text or leaves the method, so
				// the default of 3 is never what decides the branch. For example, MAXIMIZE
				// AVAILABILITY sets alt50 to 2 and calls availability_key. A missing or different
				// word raises a no-viable-alternative error, which this rule reports and recovers
				// from.
				int alt50 = 3;
				try { DebugEnterSubRule(50);
				try { DebugEnterDecision(50, false);
				int LA50_0 = input.LA(1);

				if ((LA50_0 == REGULAR_ID) && (((input.LT(1).getText().equalsIgnoreCase("performance") || input.LT(1).getText().equalsIgnoreCase("protection")) || input.LT(1).getText().equalsIgnoreCase("availability"))))
				{
				    int LA50_1 = input.LA(2);

				    if ((input.LT(1).getText().equalsIgnoreCase("protection")))
				    {
				        alt50 = 1;
				    }
				    else if ((input.LT(1).getText().equalsIgnoreCase("availability")))
				    {
				        alt50 = 2;
				    }
				    else if ((input.LT(1).getText().equalsIgnoreCase("performance")))
				    {
				        alt50 = 3;
				    }
				    else 
				    {
				        if (state.backtracking > 0) {state.failed = true; return;}
				        NoViableAltException nvae_d50s1 =
				            new NoViableAltException("", 50, 1, input);

				        DebugRecognitionException(nvae_d50s1);
				        throw nvae_d50s1;
				    }
				}
				else 
				{
				    if (state.backtracking > 0) {state.failed = true; return;}
				    NoViableAltException nvae_d50s0 =
				        new NoViableAltException("", 50, 0, input);

				    DebugRecognitionException(nvae_d50s0);
				    throw nvae_d50s0;
				}
				} finally { DebugExitDecision(50); }
				switch (alt50) 
				{
				case 1 :
				    DebugEnterAlt(1);
				    {
				    	DebugLocation(2792, 7);
				    	PushFollow(Follow._protection_key_in_maximize_standby_db_clause1690);
				    	protection_key();
				    	PopFollow();
				    	if (state.failed) return ;

				    }
				    break;
				case 2 :
				    DebugEnterAlt(2);
				    {
				    	DebugLocation(2792, 25);
				    	PushFollow(Follow._availability_key_in_maximize_standby_db_clause1694);
				    	availability_key();
				    	PopFollow();
				    	if (state.failed) return ;

				    }
				    break;
				case 3 :
				    DebugEnterAlt(3);
				    {
				    	DebugLocation(2792, 44);
				    	PushFollow(Follow._performance_key_in_maximize_standby_db_clause1698);
				    	performance_key();
				    	PopFollow();
				    	if (state.failed) return ;

				    }
				    break;

				}
				} finally { DebugExitSubRule(50); }


				}

			}
			catch (RecognitionException re) 
			{
				// As in the other rules, the error is reported and the input resynchronized
				// instead of propagating to the caller.
				ReportError(re);
				Recover(input, re);
			}
			finally 
			{
		    LeaveRule("maximize_standby_db_clause", 31);
		    LeaveRule_maximize_standby_db_clause();
		    TraceOut("maximize_standby_db_clause", 31);

			}
		    DebugLocation(2793, 5);

		}
		// $ANTLR end "maximize_standby_db_clause"
		// $ANTLR start "activate_standby_db_clause"
		[GrammarRule("activate_standby_db_clause")]
		private void activate_standby_db_clause()
		{
		    // Matches ACTIVATE, an optional PHYSICAL or LOGICAL, the required STANDBY DATABASE,
		    // and an optional FINISH APPLY.
		    EnterRule_activate_standby_db_clause();
		    EnterRule("activate_standby_db_clause", 32);
		    TraceIn("activate_standby_db_clause", 32);

			try 
			{
				{
				DebugLocation(2796, 5);
				PushFollow(Follow._activate_key_in_activate_standby_db_clause1709);
				activate_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(2796, 18);
				// alt51 defaults to 3, meaning no qualifier. For ACTIVATE STANDBY DATABASE the
				// word STANDBY passes the outer test but neither inner test, so standby_key is
				// called directly.
				int alt51 = 3;
				try { DebugEnterSubRule(51);
				try { DebugEnterDecision(51, false);
				int LA51_0 = input.LA(1);

				if ((LA51_0 == REGULAR_ID) && (((input.LT(1).getText().equalsIgnoreCase("logical") || input.LT(1).getText().equalsIgnoreCase("standby")) || input.LT(1).getText().equalsIgnoreCase("physical"))))
				{
				    int LA51_1 = input.LA(2);

				    if ((input.LT(1).getText().equalsIgnoreCase("physical")))
				    {
				        alt51 = 1;
				    }
				    else if ((input.LT(1).getText().equalsIgnoreCase("logical")))
				    {
				        alt51 = 2;
				    }
				}
				} finally { DebugExitDecision(51); }
				switch (alt51) 
				{
				case 1 :
				    DebugEnterAlt(1);
				    {
				    	DebugLocation(2796, 20);
				    	PushFollow(Follow._physical_key_in_activate_standby_db_clause1712);
				    	physical_key();
				    	PopFollow();
				    	if (state.failed) return ;

				    }
				    break;
				case 2 :
				    DebugEnterAlt(2);
				    {
				    	DebugLocation(2796, 35);
				    	PushFollow(Follow._logical_key_in_activate_standby_db_clause1716);
				    	logical_key();
				    	PopFollow();
				    	if (state.failed) return ;

				    }
				    break;

				}
				} finally { DebugExitSubRule(51); }

				DebugLocation(2797, 5);
				PushFollow(Follow._standby_key_in_activate_standby_db_clause1720);
				standby_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(2797, 21);
				PushFollow(Follow._database_key_in_activate_standby_db_clause1722);
				database_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(2798, 5);
				// alt52 defaults to 2. FINISH is taken only when the following token is a
				// REGULAR_ID. PARALLEL, NOPARALLEL, or FINISH followed by a token of another type
				// keep the default, and the clause ends after DATABASE.
				int alt52 = 2;
				try { DebugEnterSubRule(52);
				try { DebugEnterDecision(52, false);
				int LA52_0 = input.LA(1);

				if ((LA52_0 == REGULAR_ID) && (((input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("parallel")) || input.LT(1).getText().equalsIgnoreCase("finish"))))
				{
				    int LA52_1 = input.LA(2);

				    if ((LA52_1 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("finish")))
				    {
				        alt52 = 1;
				    }
				}
				} finally { DebugExitDecision(52); }
				switch (alt52) 
				{
				case 1 :
				    DebugEnterAlt(1);
				    {
				    	// Once FINISH is taken, APPLY must follow it.
				    	PushFollow(Follow._finish_key_in_activate_standby_db_clause1725);
				    	finish_key();
				    	PopFollow();
				    	if (state.failed) return ;
				    	PushFollow(Follow._apply_key_in_activate_standby_db_clause1727);
				    	apply_key();
				    	PopFollow();
				    	if (state.failed) return ;

				    }
				    break;

				}
				} finally { DebugExitSubRule(52); }

				}

			}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input, re);
			}
			finally 
			{
		    // Runs on every exit from the try, including the early returns on state.failed, so the
		    // enter hooks above are always matched.
		    LeaveRule("activate_standby_db_clause", 32);
		    LeaveRule_activate_standby_db_clause();
		    TraceOut("activate_standby_db_clause", 32);

			}
		    DebugLocation(2801, 5);

		}
		// $ANTLR end "activate_standby_db_clause"
	}
}
