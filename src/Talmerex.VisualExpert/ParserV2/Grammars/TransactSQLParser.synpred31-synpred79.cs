/*
 * Predicate fragments for a backtracking parser: each method tries to match a short run of tokens
 * at the current input position so a caller can learn whether one statement form or option comes
 * next. Reserved words such as DATABASE, DBCC or SEMICOLON are checked by token type. Option words
 * such as LIFETIME, CLEANUP or log are accepted only as NonQuotedIdentifier tokens whose text
 * matches, ignoring case. Every method pairs EnterRule with LeaveRule in a try/finally and
 * brackets each sub-rule call with PushFollow and PopFollow. While state.backtracking is above
 * zero, a mismatch only sets state.failed and returns; otherwise it throws. None of these methods
 * rewinds the tokens it consumes.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
	using System.Text.RegularExpressions;
	using Talmerex.VisualExpert.ParserV2;
	using Antlr.Runtime;
	
public partial class TransactSQLParser : BaseParser
{
	// $ANTLR start synpred31_TransactSQL
	public void synpred31_TransactSQL_fragment() {
		// Checks for with_key followed by one of three option words. The name and number passed
		// here are passed unchanged to LeaveRule in the finally block, so the trace stays paired
		// even when a NoViableAltException escapes.
		EnterRule("synpred31_TransactSQL_fragment", 1031);
		try
		{
		// TransactSQL.g:688:8: ( with_key ( related_conversation_key | lifetime_key | encryption_key ) )
		PushFollow(Follow._with_key_in_synpred31_TransactSQL658);
		with_key();
		PopFollow();
		// If with_key did not match, the method stops here with state.failed still set for the
		// caller. Without this check, the option test below would read a token that with_key never
		// reached.
		if (state.failed) return ;
		// The starting value 3 never chooses a branch by itself: every path below either sets
		// alt31 or leaves the method.
		int alt31 = 3;
		try
		{
		int LA31_10 = input.LA(1);

		// The token must have type NonQuotedIdentifier and text equal to one of the three words,
		// ignoring case. A token of another type fails even if its text matches. Example: an
		// identifier reading Lifetime passes, because it equals LIFETIME when case is ignored.
		if ( (LA31_10 == NonQuotedIdentifier) && (((input.LT(1).getText().equalsIgnoreCase("RELATED_CONVERSATION") || input.LT(1).getText().equalsIgnoreCase("encryption")) || input.LT(1).getText().equalsIgnoreCase("LIFETIME"))) )
		{
		    int LA31_17 = input.LA(2);

		    // The three words differ, so at most one of these tests can hold and their order does
		    // not change which branch is taken.
		    if ( (input.LT(1).getText().equalsIgnoreCase("RELATED_CONVERSATION")) )
		    {
		        alt31 = 1;
		    }
		    else if ( (input.LT(1).getText().equalsIgnoreCase("LIFETIME")) )
		    {
		        alt31 = 2;
		    }
		    else if ( (input.LT(1).getText().equalsIgnoreCase("encryption")) )
		    {
		        alt31 = 3;
		    }
		    else 
		    {
		        // While backtracking, failure is reported through state.failed and an early
		        // return, so a speculative test does not throw.
		        if ( state.backtracking > 0 ) {state.failed = true; return ;}
		        NoViableAltException nvae_d31s1 =
		            new NoViableAltException("", 1392, 1, input);

		        throw nvae_d31s1;
		    }
		}
		else 
		{
		    // Reached when the next token is not an identifier reading one of the three words, for
		    // example a reserved-word token or end of input. The state argument 0 tells this
		    // failure apart from the inner one, which passes 1.
		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
		    NoViableAltException nvae_d31s0 =
		        new NoViableAltException("", 1392, 0, input);

		    throw nvae_d31s0;
		}
		}
		finally 	
		{
		}

		// Runs the key rule for the chosen word. Example: after with_key, an identifier reading
		// related_conversation sets alt31 to 1, so related_conversation_key is called. The
		// state.failed check after PopFollow ends the fragment if that sub-rule misses.
		switch (alt31) 
		{
		    case 1 :
		        // TransactSQL.g:688:10: related_conversation_key
		        {
		        	PushFollow(Follow._related_conversation_key_in_synpred31_TransactSQL661);
		        	related_conversation_key();
		        	PopFollow();
		        	if (state.failed) return ;

		        }
		        break;
		    case 2 :
		        // TransactSQL.g:688:37: lifetime_key
		        {
		        	PushFollow(Follow._lifetime_key_in_synpred31_TransactSQL663);
		        	lifetime_key();
		        	PopFollow();
		        	if (state.failed) return ;

		        }
		        break;
		    case 3 :
		        // TransactSQL.g:688:52: encryption_key
		        {
		        	PushFollow(Follow._encryption_key_in_synpred31_TransactSQL665);
		        	encryption_key();
		        	PopFollow();
		        	if (state.failed) return ;

		        }
		        break;

		}
		}
		finally
		{
			// Runs on every exit, including early returns on state.failed and thrown exceptions.
			LeaveRule("synpred31_TransactSQL_fragment", 1031);
		}
	}
	// $ANTLR end synpred31_TransactSQL

	// $ANTLR start synpred32_TransactSQL
	public void synpred32_TransactSQL_fragment() {
		// One-token check: it passes only when the next token is a SEMICOLON, and it consumes that
		// token.
		EnterRule("synpred32_TransactSQL_fragment", 1032);
		try
		{
		// TransactSQL.g:697:8: ( SEMICOLON )
		// TransactSQL.g:697:8: SEMICOLON
		{
			// On success Match consumes the token. On a mismatch during backtracking it sets
			// state.failed, and the return here passes that result on.
			Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred32_TransactSQL731); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred32_TransactSQL_fragment", 1032);
		}
	}
	// $ANTLR end synpred32_TransactSQL

	// $ANTLR start synpred34_TransactSQL
	public void synpred34_TransactSQL_fragment() {
		// Same shape as the three-way option check above, except that after with_key only ERROR or
		// CLEANUP may follow, written as identifiers in any case.
		EnterRule("synpred34_TransactSQL_fragment", 1034);
		try
		{
		// TransactSQL.g:771:10: ( with_key ( error_key | cleanup_key ) )
		PushFollow(Follow._with_key_in_synpred34_TransactSQL761);
		with_key();
		PopFollow();
		if (state.failed) return ;
		// As with alt31, every path below either sets alt34 or leaves the method, so the starting
		// value 2 never decides alone.
		int alt34 = 2;
		try
		{
		int LA34_25 = input.LA(1);

		// Example: an identifier token reading Cleanup matches CLEANUP when case is ignored, so
		// alt34 becomes 2 and cleanup_key is called.
		if ( (LA34_25 == NonQuotedIdentifier) && (((input.LT(1).getText().equalsIgnoreCase("CLEANUP") || input.LT(1).getText().equalsIgnoreCase("ERROR")))) )
		{
		    int LA34_26 = input.LA(2);

		    if ( (input.LT(1).getText().equalsIgnoreCase("ERROR")) )
		    {
		        alt34 = 1;
		    }
		    else if ( (input.LT(1).getText().equalsIgnoreCase("CLEANUP")) )
		    {
		        alt34 = 2;
		    }
		    else 
		    {
		        if ( state.backtracking > 0 ) {state.failed = true; return ;}
		        NoViableAltException nvae_d34s1 =
		            new NoViableAltException("", 1393, 1, input);

		        throw nvae_d34s1;
		    }
		}
		else 
		{
		    // Any other next token fails here, including a reserved word that reads ERROR, because
		    // the type must be NonQuotedIdentifier.
		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
		    NoViableAltException nvae_d34s0 =
		        new NoViableAltException("", 1393, 0, input);

		    throw nvae_d34s0;
		}
		}
		finally 	
		{
		}

		// The branch follows the word already recognised. The key rule is still called so that its
		// own matching and any follow-set bookkeeping run as they would in a full parse.
		switch (alt34) 
		{
		    case 1 :
		        // TransactSQL.g:771:13: error_key
		        {
		        	PushFollow(Follow._error_key_in_synpred34_TransactSQL764);
		        	error_key();
		        	PopFollow();
		        	if (state.failed) return ;

		        }
		        break;
		    case 2 :
		        // TransactSQL.g:771:28: cleanup_key
		        {
		        	PushFollow(Follow._cleanup_key_in_synpred34_TransactSQL767);
		        	cleanup_key();
		        	PopFollow();
		        	if (state.failed) return ;

		        }
		        break;

		}
		}
		finally
		{
			LeaveRule("synpred34_TransactSQL_fragment", 1034);
		}
	}
	// $ANTLR end synpred34_TransactSQL

	// $ANTLR start synpred35_TransactSQL
	public void synpred35_TransactSQL_fragment() {
		// Another single-SEMICOLON check. Only its Follow set name differs from the other
		// semicolon fragments, which ties it to its own place in the grammar.
		EnterRule("synpred35_TransactSQL_fragment", 1035);
		try
		{
		// TransactSQL.g:777:8: ( SEMICOLON )
		// TransactSQL.g:777:8: SEMICOLON
		{
			Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred35_TransactSQL811); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred35_TransactSQL_fragment", 1035);
		}
	}
	// $ANTLR end synpred35_TransactSQL

	// $ANTLR start synpred37_TransactSQL
	public void synpred37_TransactSQL_fragment() {
		// Passes only when the next token is a Variable, consuming just that token.
		EnterRule("synpred37_TransactSQL_fragment", 1037);
		try
		{
		// TransactSQL.g:833:5: ( Variable )
		// TransactSQL.g:833:5: Variable
		{
			Match(input,Variable,Follow._Variable_in_synpred37_TransactSQL841); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred37_TransactSQL_fragment", 1037);
		}
	}
	// $ANTLR end synpred37_TransactSQL

	// $ANTLR start synpred38_TransactSQL
	public void synpred38_TransactSQL_fragment() {
		// Needs a left parenthesis directly followed by a Variable token.
		EnterRule("synpred38_TransactSQL_fragment", 1038);
		try
		{
		// TransactSQL.g:834:5: ( LPAREN Variable )
		// TransactSQL.g:834:6: LPAREN Variable
		{
			Match(input,LPAREN,Follow._LPAREN_in_synpred38_TransactSQL850); if (state.failed) return ;
			// A parenthesis followed by anything other than a Variable fails here, after the
			// LPAREN is already consumed. Any rewind is up to the caller.
			Match(input,Variable,Follow._Variable_in_synpred38_TransactSQL852); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred38_TransactSQL_fragment", 1038);
		}
	}
	// $ANTLR end synpred38_TransactSQL

	// $ANTLR start synpred39_TransactSQL
	public void synpred39_TransactSQL_fragment() {
		// Single-SEMICOLON check for a further grammar position; same behaviour as the other
		// semicolon fragments.
		EnterRule("synpred39_TransactSQL_fragment", 1039);
		try
		{
		// TransactSQL.g:884:8: ( SEMICOLON )
		// TransactSQL.g:884:8: SEMICOLON
		{
			Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred39_TransactSQL903); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred39_TransactSQL_fragment", 1039);
		}
	}
	// $ANTLR end synpred39_TransactSQL

	// $ANTLR start synpred41_TransactSQL
	public void synpred41_TransactSQL_fragment() {
		// Single-SEMICOLON check: it passes and consumes only when the next token is SEMICOLON.
		EnterRule("synpred41_TransactSQL_fragment", 1041);
		try
		{
		// TransactSQL.g:1010:8: ( SEMICOLON )
		// TransactSQL.g:1010:8: SEMICOLON
		{
			Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred41_TransactSQL1009); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred41_TransactSQL_fragment", 1041);
		}
	}
	// $ANTLR end synpred41_TransactSQL

	// $ANTLR start synpred42_TransactSQL
	public void synpred42_TransactSQL_fragment() {
		// Single-SEMICOLON check with its own Follow set.
		EnterRule("synpred42_TransactSQL_fragment", 1042);
		try
		{
		// TransactSQL.g:1079:8: ( SEMICOLON )
		// TransactSQL.g:1079:8: SEMICOLON
		{
			Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred42_TransactSQL1078); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred42_TransactSQL_fragment", 1042);
		}
	}
	// $ANTLR end synpred42_TransactSQL

	// $ANTLR start synpred43_TransactSQL
	public void synpred43_TransactSQL_fragment() {
		// Single-SEMICOLON check; a failed Match during backtracking leaves state.failed set for
		// the caller.
		EnterRule("synpred43_TransactSQL_fragment", 1043);
		try
		{
		// TransactSQL.g:1134:8: ( SEMICOLON )
		// TransactSQL.g:1134:8: SEMICOLON
		{
			Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred43_TransactSQL1133); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred43_TransactSQL_fragment", 1043);
		}
	}
	// $ANTLR end synpred43_TransactSQL

	// $ANTLR start synpred44_TransactSQL
	public void synpred44_TransactSQL_fragment() {
		// Single-SEMICOLON check at yet another grammar position.
		EnterRule("synpred44_TransactSQL_fragment", 1044);
		try
		{
		// TransactSQL.g:1159:8: ( SEMICOLON )
		// TransactSQL.g:1159:8: SEMICOLON
		{
			Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred44_TransactSQL1158); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred44_TransactSQL_fragment", 1044);
		}
	}
	// $ANTLR end synpred44_TransactSQL

	// $ANTLR start synpred45_TransactSQL
	public void synpred45_TransactSQL_fragment() {
		// Checks past a left parenthesis for a complete table_or_indexed_view_name. Unlike the
		// one-token checks, this runs a whole sub-rule speculatively, so it can consume several
		// tokens before it succeeds or fails.
		EnterRule("synpred45_TransactSQL_fragment", 1045);
		try
		{
		// TransactSQL.g:1186:6: ( LPAREN table_or_indexed_view_name )
		// TransactSQL.g:1186:7: LPAREN table_or_indexed_view_name
		{
			Match(input,LPAREN,Follow._LPAREN_in_synpred45_TransactSQL1185); if (state.failed) return ;
			PushFollow(Follow._table_or_indexed_view_name_in_synpred45_TransactSQL1187);
			table_or_indexed_view_name();
			PopFollow();
			// A name that starts but does not complete fails here, after some of its tokens may
			// already be consumed.
			if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred45_TransactSQL_fragment", 1045);
		}
	}
	// $ANTLR end synpred45_TransactSQL

	// $ANTLR start synpred46_TransactSQL
	public void synpred46_TransactSQL_fragment() {
		// Passes when fullscan_key matches at the current position. The sub-rule call is bracketed
		// by PushFollow and PopFollow like every other rule call in these fragments.
		EnterRule("synpred46_TransactSQL_fragment", 1046);
		try
		{
		// TransactSQL.g:1213:8: ( fullscan_key )
		// TransactSQL.g:1213:8: fullscan_key
		{
			PushFollow(Follow._fullscan_key_in_synpred46_TransactSQL1212);
			fullscan_key();
			PopFollow();
			if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred46_TransactSQL_fragment", 1046);
		}
	}
	// $ANTLR end synpred46_TransactSQL

	// $ANTLR start synpred47_TransactSQL
	public void synpred47_TransactSQL_fragment() {
		// Passes when sample_key matches at the current position.
		EnterRule("synpred47_TransactSQL_fragment", 1047);
		try
		{
		// TransactSQL.g:1227:8: ( sample_key )
		// TransactSQL.g:1227:8: sample_key
		{
			PushFollow(Follow._sample_key_in_synpred47_TransactSQL1225);
			sample_key();
			PopFollow();
			if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred47_TransactSQL_fragment", 1047);
		}
	}
	// $ANTLR end synpred47_TransactSQL

	// $ANTLR start synpred48_TransactSQL
	public void synpred48_TransactSQL_fragment() {
		// Passes when resample_key matches at the current position.
		EnterRule("synpred48_TransactSQL_fragment", 1048);
		try
		{
		// TransactSQL.g:1271:8: ( resample_key )
		// TransactSQL.g:1271:8: resample_key
		{
			PushFollow(Follow._resample_key_in_synpred48_TransactSQL1262);
			resample_key();
			PopFollow();
			if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred48_TransactSQL_fragment", 1048);
		}
	}
	// $ANTLR end synpred48_TransactSQL

	// $ANTLR start synpred49_TransactSQL
	public void synpred49_TransactSQL_fragment() {
		// A three-way choice that starts directly with the option word, with no leading rule:
		// STATS_STREAM, ROWCOUNT or PAGECOUNT as an identifier in any case.
		EnterRule("synpred49_TransactSQL_fragment", 1049);
		try
		{
		// TransactSQL.g:1308:8: ( stats_stream_key | rowcount_key | pagecount_key )
		int alt36 = 3;
		try
		{
		int LA36_26 = input.LA(1);

		// Example: an identifier reading rowcount passes this test, and the inner tests then set
		// alt36 to 2, which calls rowcount_key. A reserved token or end of input goes to the else
		// branch, which fails with state 0.
		if ( (LA36_26 == NonQuotedIdentifier) && (((input.LT(1).getText().equalsIgnoreCase("STATS_STREAM") || input.LT(1).getText().equalsIgnoreCase("PAGECOUNT")) || input.LT(1).getText().equalsIgnoreCase("ROWCOUNT"))) )
		{
		    int LA36_28 = input.LA(2);

		    if ( (input.LT(1).getText().equalsIgnoreCase("STATS_STREAM")) )
		    {
		        alt36 = 1;
		    }
		    else if ( (input.LT(1).getText().equalsIgnoreCase("ROWCOUNT")) )
		    {
		        alt36 = 2;
		    }
		    else if ( (input.LT(1).getText().equalsIgnoreCase("PAGECOUNT")) )
		    {
		        alt36 = 3;
		    }
		    else 
		    {
		        // While backtracking, failure sets state.failed and returns instead of throwing.
		        if ( state.backtracking > 0 ) {state.failed = true; return ;}
		        NoViableAltException nvae_d36s1 =
		            new NoViableAltException("", 1395, 1, input);

		        throw nvae_d36s1;
		    }
		}
		else 
		{
		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
		    NoViableAltException nvae_d36s0 =
		        new NoViableAltException("", 1395, 0, input);

		    throw nvae_d36s0;
		}
		}
		finally 	
		{
		}

		// Only one branch runs; each calls the key rule for the word recognised above and stops on
		// state.failed.
		switch (alt36) 
		{
		    case 1 :
		        // TransactSQL.g:1308:11: stats_stream_key
		        {
		        	PushFollow(Follow._stats_stream_key_in_synpred49_TransactSQL1312);
		        	stats_stream_key();
		        	PopFollow();
		        	if (state.failed) return ;

		        }
		        break;
		    case 2 :
		        // TransactSQL.g:1308:30: rowcount_key
		        {
		        	PushFollow(Follow._rowcount_key_in_synpred49_TransactSQL1314);
		        	rowcount_key();
		        	PopFollow();
		        	if (state.failed) return ;

		        }
		        break;
		    case 3 :
		        // TransactSQL.g:1308:45: pagecount_key
		        {
		        	PushFollow(Follow._pagecount_key_in_synpred49_TransactSQL1316);
		        	pagecount_key();
		        	PopFollow();
		        	if (state.failed) return ;

		        }
		        break;

		}
		}
		finally
		{
			LeaveRule("synpred49_TransactSQL_fragment", 1049);
		}
	}
	// $ANTLR end synpred49_TransactSQL

	// $ANTLR start synpred50_TransactSQL
	public void synpred50_TransactSQL_fragment() {
		// Matches an optional COMMA followed by exactly one token from a fixed set. Example: a
		// comma then INDEX consumes both tokens; NORECOMPUTE alone consumes only itself.
		EnterRule("synpred50_TransactSQL_fragment", 1050);
		try
		{
		// TransactSQL.g:1331:6: ( ( COMMA )? ( NORECOMPUTE | INCREMENTAL | COLUMNS | INDEX ) )
		// TransactSQL.g:1331:7: ( COMMA )? ( NORECOMPUTE | INCREMENTAL | COLUMNS | INDEX )
		{
			// TransactSQL.g:1331:7: ( COMMA )?
			int alt37 = 2;
			// alt37 stays 2 when there is no comma. The switch has no case 2, so in that case
			// nothing is consumed and the set test applies to the current token.
			int LA37_0 = input.LA(1);

			if ( (LA37_0 == COMMA) )
			{
			    alt37 = 1;
			}
			switch (alt37) 
			{
			    case 1 :
			        // TransactSQL.g:1331:7: COMMA
			        {
			        	Match(input,COMMA,Follow._COMMA_in_synpred50_TransactSQL1333); if (state.failed) return ;

			        }
			        break;

			}

			// Tests token types only, with no text comparison. The range test accepts every type
			// code from INCREMENTAL through INDEX inclusive, so it depends on how those constants
			// are ordered.
			if ( input.LA(1) == 5 || input.LA(1) == COLUMNS || (input.LA(1) >= INCREMENTAL && input.LA(1) <= INDEX) || input.LA(1) == NORECOMPUTE ) 
			{
			    // Consuming a member of the set also clears state.errorRecovery and state.failed,
			    // the same reset a successful Match makes.
			    input.Consume();
			    state.errorRecovery = false;state.failed = false;
			}
			else 
			{
			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    // Outside backtracking, a token that is not in the set raises
			    // MismatchedSetException, built with a null expecting set.
			    MismatchedSetException mse = new MismatchedSetException(null,input);
			    throw mse;
			}


			}
		}
		finally
		{
			LeaveRule("synpred50_TransactSQL_fragment", 1050);
		}
	}
	// $ANTLR end synpred50_TransactSQL

	// $ANTLR start synpred51_TransactSQL
	public void synpred51_TransactSQL_fragment() {
		// Single-SEMICOLON check: it passes and consumes only when the next token is SEMICOLON.
		EnterRule("synpred51_TransactSQL_fragment", 1051);
		try
		{
		// TransactSQL.g:1341:8: ( SEMICOLON )
		// TransactSQL.g:1341:8: SEMICOLON
		{
			Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred51_TransactSQL1365); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred51_TransactSQL_fragment", 1051);
		}
	}
	// $ANTLR end synpred51_TransactSQL

	// $ANTLR start synpred52_TransactSQL
	public void synpred52_TransactSQL_fragment() {
		// Passes only when the next token is SELECT, consuming that token.
		EnterRule("synpred52_TransactSQL_fragment", 1052);
		try
		{
		// TransactSQL.g:1467:8: ( SELECT )
		// TransactSQL.g:1467:8: SELECT
		{
			Match(input,SELECT,Follow._SELECT_in_synpred52_TransactSQL1497); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred52_TransactSQL_fragment", 1052);
		}
	}
	// $ANTLR end synpred52_TransactSQL

	// $ANTLR start synpred53_TransactSQL
	public void synpred53_TransactSQL_fragment() {
		// Passes only when the next token is COMMA, consuming that token.
		EnterRule("synpred53_TransactSQL_fragment", 1053);
		try
		{
		// TransactSQL.g:1483:6: ( COMMA )
		// TransactSQL.g:1483:6: COMMA
		{
			Match(input,COMMA,Follow._COMMA_in_synpred53_TransactSQL1513); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred53_TransactSQL_fragment", 1053);
		}
	}
	// $ANTLR end synpred53_TransactSQL

	// $ANTLR start synpred54_TransactSQL
	public void synpred54_TransactSQL_fragment() {
		// Two-token check for DBCC then CHECKIDENT, both by token type. DBCC followed by a
		// different command fails at the second Match, so each of the four DBCC fragments
		// recognises exactly one command.
		EnterRule("synpred54_TransactSQL_fragment", 1054);
		try
		{
		// TransactSQL.g:1535:8: ( DBCC CHECKIDENT )
		// TransactSQL.g:1535:9: DBCC CHECKIDENT
		{
			Match(input,DBCC,Follow._DBCC_in_synpred54_TransactSQL1568); if (state.failed) return ;
			// The DBCC token is already consumed if this Match fails.
			Match(input,CHECKIDENT,Follow._CHECKIDENT_in_synpred54_TransactSQL1570); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred54_TransactSQL_fragment", 1054);
		}
	}
	// $ANTLR end synpred54_TransactSQL

	// $ANTLR start synpred55_TransactSQL
	public void synpred55_TransactSQL_fragment() {
		// Same two-token pattern: DBCC then DBREINDEX.
		EnterRule("synpred55_TransactSQL_fragment", 1055);
		try
		{
		// TransactSQL.g:1536:8: ( DBCC DBREINDEX )
		// TransactSQL.g:1536:9: DBCC DBREINDEX
		{
			Match(input,DBCC,Follow._DBCC_in_synpred55_TransactSQL1579); if (state.failed) return ;
			Match(input,DBREINDEX,Follow._DBREINDEX_in_synpred55_TransactSQL1581); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred55_TransactSQL_fragment", 1055);
		}
	}
	// $ANTLR end synpred55_TransactSQL

	// $ANTLR start synpred56_TransactSQL
	public void synpred56_TransactSQL_fragment() {
		// Same two-token pattern: DBCC then SHRINKDATABASE.
		EnterRule("synpred56_TransactSQL_fragment", 1056);
		try
		{
		// TransactSQL.g:1537:8: ( DBCC SHRINKDATABASE )
		// TransactSQL.g:1537:9: DBCC SHRINKDATABASE
		{
			Match(input,DBCC,Follow._DBCC_in_synpred56_TransactSQL1591); if (state.failed) return ;
			Match(input,SHRINKDATABASE,Follow._SHRINKDATABASE_in_synpred56_TransactSQL1593); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred56_TransactSQL_fragment", 1056);
		}
	}
	// $ANTLR end synpred56_TransactSQL

	// $ANTLR start synpred57_TransactSQL
	public void synpred57_TransactSQL_fragment() {
		// Same two-token pattern: DBCC then SHRINKFILE. Because it differs from SHRINKDATABASE
		// only in the second token, both tokens are needed to tell the two apart.
		EnterRule("synpred57_TransactSQL_fragment", 1057);
		try
		{
		// TransactSQL.g:1538:8: ( DBCC SHRINKFILE )
		// TransactSQL.g:1538:9: DBCC SHRINKFILE
		{
			Match(input,DBCC,Follow._DBCC_in_synpred57_TransactSQL1602); if (state.failed) return ;
			Match(input,SHRINKFILE,Follow._SHRINKFILE_in_synpred57_TransactSQL1604); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred57_TransactSQL_fragment", 1057);
		}
	}
	// $ANTLR end synpred57_TransactSQL

	// $ANTLR start synpred58_TransactSQL
	public void synpred58_TransactSQL_fragment() {
		// Single-SEMICOLON check: it passes and consumes only when the next token is SEMICOLON.
		EnterRule("synpred58_TransactSQL_fragment", 1058);
		try
		{
		// TransactSQL.g:1557:8: ( SEMICOLON )
		// TransactSQL.g:1557:8: SEMICOLON
		{
			Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred58_TransactSQL1623); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred58_TransactSQL_fragment", 1058);
		}
	}
	// $ANTLR end synpred58_TransactSQL

	// $ANTLR start synpred59_TransactSQL
	public void synpred59_TransactSQL_fragment() {
		// Passes when the stringLiteral sub-rule matches at the current position, which may be
		// more than a single token depending on that rule.
		EnterRule("synpred59_TransactSQL_fragment", 1059);
		try
		{
		// TransactSQL.g:1598:6: ( stringLiteral )
		// TransactSQL.g:1598:6: stringLiteral
		{
			PushFollow(Follow._stringLiteral_in_synpred59_TransactSQL1664);
			stringLiteral();
			PopFollow();
			if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred59_TransactSQL_fragment", 1059);
		}
	}
	// $ANTLR end synpred59_TransactSQL

	// $ANTLR start synpred60_TransactSQL
	public void synpred60_TransactSQL_fragment() {
		// Matches restore_key followed by either database_key or log_key.
		EnterRule("synpred60_TransactSQL_fragment", 1060);
		try
		{
		// TransactSQL.g:1949:9: ( restore_key ( database_key | log_key ) )
		// TransactSQL.g:1949:11: restore_key ( database_key | log_key )
		{
			PushFollow(Follow._restore_key_in_synpred60_TransactSQL2015);
			restore_key();
			PopFollow();
			if (state.failed) return ;
			// TransactSQL.g:1950:8: ( database_key | log_key )
			int alt38 = 2;
			try
			{
			int LA38_17 = input.LA(1);

			// The two words are tested differently: DATABASE is its own token type, while log must
			// be a NonQuotedIdentifier reading log in any case. Example: an identifier reading LOG
			// sets alt38 to 2; a DATABASE token sets it to 1.
			if ( (LA38_17 == DATABASE) )
			{
			    alt38 = 1;
			}
			else if ( (LA38_17 == NonQuotedIdentifier) && (input.LT(1).getText().equalsIgnoreCase("log")) )
			{
			    alt38 = 2;
			}
			else 
			{
			    // Any other token after restore_key fails here. The restore_key tokens stay
			    // consumed; any rewind is up to the caller.
			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    NoViableAltException nvae_d38s0 =
			        new NoViableAltException("", 1397, 0, input);

			    throw nvae_d38s0;
			}
			}
			finally 	
			{
			}

			switch (alt38) 
			{
			    case 1 :
			        // TransactSQL.g:1950:10: database_key
			        {
			        	PushFollow(Follow._database_key_in_synpred60_TransactSQL2018);
			        	database_key();
			        	PopFollow();
			        	if (state.failed) return ;

			        }
			        break;
			    case 2 :
			        // TransactSQL.g:1950:25: log_key
			        {
			        	PushFollow(Follow._log_key_in_synpred60_TransactSQL2022);
			        	log_key();
			        	PopFollow();
			        	if (state.failed) return ;

			        }
			        break;

			}


			}
		}
		finally
		{
			LeaveRule("synpred60_TransactSQL_fragment", 1060);
		}
	}
	// $ANTLR end synpred60_TransactSQL

	// $ANTLR start synpred61_TransactSQL
	public void synpred61_TransactSQL_fragment() {
		// Matches restore_key and then filelistonly_key. The two sub-rules run in order, and the
		// state.failed check after restore_key keeps filelistonly_key from running on a failed
		// prefix.
		EnterRule("synpred61_TransactSQL_fragment", 1061);
		try
		{
		// TransactSQL.g:1953:11: ( restore_key filelistonly_key )
		// TransactSQL.g:1953:13: restore_key filelistonly_key
		{
			PushFollow(Follow._restore_key_in_synpred61_TransactSQL2033);
			restore_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._filelistonly_key_in_synpred61_TransactSQL2035);
			filelistonly_key();
			PopFollow();
			if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred61_TransactSQL_fragment", 1061);
		}
	}
	// $ANTLR end synpred61_TransactSQL

	// $ANTLR start synpred62_TransactSQL
	public void synpred62_TransactSQL_fragment() {
		// Matches restore_key then headeronly_key, in that order, stopping at the first sub-rule
		// that fails.
		EnterRule("synpred62_TransactSQL_fragment", 1062);
		try
		{
		// TransactSQL.g:1956:11: ( restore_key headeronly_key )
		// TransactSQL.g:1956:13: restore_key headeronly_key
		{
			PushFollow(Follow._restore_key_in_synpred62_TransactSQL2045);
			restore_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._headeronly_key_in_synpred62_TransactSQL2047);
			headeronly_key();
			PopFollow();
			if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred62_TransactSQL_fragment", 1062);
		}
	}
	// $ANTLR end synpred62_TransactSQL

	// $ANTLR start synpred63_TransactSQL
	public void synpred63_TransactSQL_fragment() {
		// Matches restore_key then labelonly_key, in that order.
		EnterRule("synpred63_TransactSQL_fragment", 1063);
		try
		{
		// TransactSQL.g:1959:11: ( restore_key labelonly_key )
		// TransactSQL.g:1959:13: restore_key labelonly_key
		{
			PushFollow(Follow._restore_key_in_synpred63_TransactSQL2056);
			restore_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._labelonly_key_in_synpred63_TransactSQL2058);
			labelonly_key();
			PopFollow();
			if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred63_TransactSQL_fragment", 1063);
		}
	}
	// $ANTLR end synpred63_TransactSQL

	// $ANTLR start synpred64_TransactSQL
	public void synpred64_TransactSQL_fragment() {
		// Matches restore_key then rewindonly_key, in that order.
		EnterRule("synpred64_TransactSQL_fragment", 1064);
		try
		{
		// TransactSQL.g:1962:11: ( restore_key rewindonly_key )
		// TransactSQL.g:1962:13: restore_key rewindonly_key
		{
			PushFollow(Follow._restore_key_in_synpred64_TransactSQL2067);
			restore_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._rewindonly_key_in_synpred64_TransactSQL2069);
			rewindonly_key();
			PopFollow();
			if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred64_TransactSQL_fragment", 1064);
		}
	}
	// $ANTLR end synpred64_TransactSQL

	// $ANTLR start synpred65_TransactSQL
	public void synpred65_TransactSQL_fragment() {
		// Matches restore_key then verifyonly_key, in that order.
		EnterRule("synpred65_TransactSQL_fragment", 1065);
		try
		{
		// TransactSQL.g:1965:11: ( restore_key verifyonly_key )
		// TransactSQL.g:1965:13: restore_key verifyonly_key
		{
			PushFollow(Follow._restore_key_in_synpred65_TransactSQL2078);
			restore_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._verifyonly_key_in_synpred65_TransactSQL2080);
			verifyonly_key();
			PopFollow();
			if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred65_TransactSQL_fragment", 1065);
		}
	}
	// $ANTLR end synpred65_TransactSQL

	// $ANTLR start synpred66_TransactSQL
	public void synpred66_TransactSQL_fragment() {
		// Matches restore_key then master_key, in that order.
		EnterRule("synpred66_TransactSQL_fragment", 1066);
		try
		{
		// TransactSQL.g:1968:11: ( restore_key master_key )
		// TransactSQL.g:1968:13: restore_key master_key
		{
			PushFollow(Follow._restore_key_in_synpred66_TransactSQL2089);
			restore_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._master_key_in_synpred66_TransactSQL2091);
			master_key();
			PopFollow();
			if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred66_TransactSQL_fragment", 1066);
		}
	}
	// $ANTLR end synpred66_TransactSQL

	// $ANTLR start synpred67_TransactSQL
	public void synpred67_TransactSQL_fragment() {
		// Matches restore_key then service_key, in that order.
		EnterRule("synpred67_TransactSQL_fragment", 1067);
		try
		{
		// TransactSQL.g:1971:11: ( restore_key service_key )
		// TransactSQL.g:1971:13: restore_key service_key
		{
			PushFollow(Follow._restore_key_in_synpred67_TransactSQL2100);
			restore_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._service_key_in_synpred67_TransactSQL2102);
			service_key();
			PopFollow();
			if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred67_TransactSQL_fragment", 1067);
		}
	}
	// $ANTLR end synpred67_TransactSQL

	// $ANTLR start synpred68_TransactSQL
	public void synpred68_TransactSQL_fragment() {
		// Single-SEMICOLON check: it passes and consumes only when the next token is SEMICOLON.
		EnterRule("synpred68_TransactSQL_fragment", 1068);
		try
		{
		// TransactSQL.g:2053:8: ( SEMICOLON )
		// TransactSQL.g:2053:8: SEMICOLON
		{
			Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred68_TransactSQL2161); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred68_TransactSQL_fragment", 1068);
		}
	}
	// $ANTLR end synpred68_TransactSQL

	// $ANTLR start synpred69_TransactSQL
	public void synpred69_TransactSQL_fragment() {
		// Single-SEMICOLON check with its own Follow set.
		EnterRule("synpred69_TransactSQL_fragment", 1069);
		try
		{
		// TransactSQL.g:2151:8: ( SEMICOLON )
		// TransactSQL.g:2151:8: SEMICOLON
		{
			Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred69_TransactSQL2209); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred69_TransactSQL_fragment", 1069);
		}
	}
	// $ANTLR end synpred69_TransactSQL

	// $ANTLR start synpred70_TransactSQL
	public void synpred70_TransactSQL_fragment() {
		// Single-SEMICOLON check; the finally block keeps the trace paired whether Match succeeds,
		// fails or throws.
		EnterRule("synpred70_TransactSQL_fragment", 1070);
		try
		{
		// TransactSQL.g:2200:8: ( SEMICOLON )
		// TransactSQL.g:2200:8: SEMICOLON
		{
			Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred70_TransactSQL2258); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred70_TransactSQL_fragment", 1070);
		}
	}
	// $ANTLR end synpred70_TransactSQL

	// $ANTLR start synpred71_TransactSQL
	public void synpred71_TransactSQL_fragment() {
		// Single-SEMICOLON check at another grammar position.
		EnterRule("synpred71_TransactSQL_fragment", 1071);
		try
		{
		// TransactSQL.g:2249:8: ( SEMICOLON )
		// TransactSQL.g:2249:8: SEMICOLON
		{
			Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred71_TransactSQL2307); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred71_TransactSQL_fragment", 1071);
		}
	}
	// $ANTLR end synpred71_TransactSQL

	// $ANTLR start synpred72_TransactSQL
	public void synpred72_TransactSQL_fragment() {
		// Single-SEMICOLON check at another grammar position.
		EnterRule("synpred72_TransactSQL_fragment", 1072);
		try
		{
		// TransactSQL.g:2298:8: ( SEMICOLON )
		// TransactSQL.g:2298:8: SEMICOLON
		{
			Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred72_TransactSQL2355); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred72_TransactSQL_fragment", 1072);
		}
	}
	// $ANTLR end synpred72_TransactSQL

	// $ANTLR start synpred73_TransactSQL
	public void synpred73_TransactSQL_fragment() {
		// Single-SEMICOLON check at another grammar position.
		EnterRule("synpred73_TransactSQL_fragment", 1073);
		try
		{
		// TransactSQL.g:2347:8: ( SEMICOLON )
		// TransactSQL.g:2347:8: SEMICOLON
		{
			Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred73_TransactSQL2403); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred73_TransactSQL_fragment", 1073);
		}
	}
	// $ANTLR end synpred73_TransactSQL

	// $ANTLR start synpred74_TransactSQL
	public void synpred74_TransactSQL_fragment() {
		// Single-SEMICOLON check at another grammar position.
		EnterRule("synpred74_TransactSQL_fragment", 1074);
		try
		{
		// TransactSQL.g:2399:8: ( SEMICOLON )
		// TransactSQL.g:2399:8: SEMICOLON
		{
			Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred74_TransactSQL2451); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred74_TransactSQL_fragment", 1074);
		}
	}
	// $ANTLR end synpred74_TransactSQL

	// $ANTLR start synpred75_TransactSQL
	public void synpred75_TransactSQL_fragment() {
		// Passes when with_key alone matches, without looking at what follows it.
		EnterRule("synpred75_TransactSQL_fragment", 1075);
		try
		{
		// TransactSQL.g:2543:8: ( with_key )
		// TransactSQL.g:2543:8: with_key
		{
			PushFollow(Follow._with_key_in_synpred75_TransactSQL2533);
			with_key();
			PopFollow();
			if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred75_TransactSQL_fragment", 1075);
		}
	}
	// $ANTLR end synpred75_TransactSQL

	// $ANTLR start synpred76_TransactSQL
	public void synpred76_TransactSQL_fragment() {
		// Single-SEMICOLON check: it passes and consumes only when the next token is SEMICOLON.
		EnterRule("synpred76_TransactSQL_fragment", 1076);
		try
		{
		// TransactSQL.g:2563:8: ( SEMICOLON )
		// TransactSQL.g:2563:8: SEMICOLON
		{
			Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred76_TransactSQL2553); if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred76_TransactSQL_fragment", 1076);
		}
	}
	// $ANTLR end synpred76_TransactSQL

	// $ANTLR start synpred77_TransactSQL
	public void synpred77_TransactSQL_fragment() {
		// Needs three sub-rules in sequence: backup_key, service_key, master_key.
		EnterRule("synpred77_TransactSQL_fragment", 1077);
		try
		{
		// TransactSQL.g:2634:11: ( backup_key service_key master_key )
		// TransactSQL.g:2634:13: backup_key service_key master_key
		{
			PushFollow(Follow._backup_key_in_synpred77_TransactSQL2611);
			backup_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._service_key_in_synpred77_TransactSQL2613);
			service_key();
			PopFollow();
			// Input where backup_key is followed directly by master_key fails at service_key and
			// returns here. synpred79 below accepts that shorter sequence.
			if (state.failed) return ;
			PushFollow(Follow._master_key_in_synpred77_TransactSQL2615);
			master_key();
			PopFollow();
			if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred77_TransactSQL_fragment", 1077);
		}
	}
	// $ANTLR end synpred77_TransactSQL

	// $ANTLR start synpred78_TransactSQL
	public void synpred78_TransactSQL_fragment() {
		// Matches backup_key followed by either database_key or log_key. The choice works the same
		// way as the restore check above.
		EnterRule("synpred78_TransactSQL_fragment", 1078);
		try
		{
		// TransactSQL.g:2643:9: ( backup_key ( database_key | log_key ) )
		// TransactSQL.g:2643:11: backup_key ( database_key | log_key )
		{
			PushFollow(Follow._backup_key_in_synpred78_TransactSQL2625);
			backup_key();
			PopFollow();
			if (state.failed) return ;
			// TransactSQL.g:2644:8: ( database_key | log_key )
			int alt39 = 2;
			try
			{
			int LA39_23 = input.LA(1);

			// DATABASE is checked by token type; log must be a NonQuotedIdentifier reading log in
			// any case. Example: an identifier reading Log sets alt39 to 2 and calls log_key.
			if ( (LA39_23 == DATABASE) )
			{
			    alt39 = 1;
			}
			else if ( (LA39_23 == NonQuotedIdentifier) && (input.LT(1).getText().equalsIgnoreCase("log")) )
			{
			    alt39 = 2;
			}
			else 
			{
			    // While backtracking, any other token sets state.failed and returns. Otherwise
			    // NoViableAltException is thrown with state 0.
			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    NoViableAltException nvae_d39s0 =
			        new NoViableAltException("", 1398, 0, input);

			    throw nvae_d39s0;
			}
			}
			finally 	
			{
			}

			switch (alt39) 
			{
			    case 1 :
			        // TransactSQL.g:2644:10: database_key
			        {
			        	PushFollow(Follow._database_key_in_synpred78_TransactSQL2628);
			        	database_key();
			        	PopFollow();
			        	if (state.failed) return ;

			        }
			        break;
			    case 2 :
			        // TransactSQL.g:2645:11: log_key
			        {
			        	PushFollow(Follow._log_key_in_synpred78_TransactSQL2632);
			        	log_key();
			        	PopFollow();
			        	if (state.failed) return ;

			        }
			        break;

			}


			}
		}
		finally
		{
			LeaveRule("synpred78_TransactSQL_fragment", 1078);
		}
	}
	// $ANTLR end synpred78_TransactSQL

	// $ANTLR start synpred79_TransactSQL
	public void synpred79_TransactSQL_fragment() {
		// Matches backup_key directly followed by master_key. It also passes when more tokens
		// follow master_key, because only these two sub-rules are required.
		EnterRule("synpred79_TransactSQL_fragment", 1079);
		try
		{
		// TransactSQL.g:2650:11: ( backup_key master_key )
		// TransactSQL.g:2650:13: backup_key master_key
		{
			PushFollow(Follow._backup_key_in_synpred79_TransactSQL2642);
			backup_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._master_key_in_synpred79_TransactSQL2644);
			master_key();
			PopFollow();
			if (state.failed) return ;

		}
		}
		finally
		{
			LeaveRule("synpred79_TransactSQL_fragment", 1079);
		}
	}
	// $ANTLR end synpred79_TransactSQL
}
} // namespace Talmerex.VisualExpert.ParserV2.Grammars
