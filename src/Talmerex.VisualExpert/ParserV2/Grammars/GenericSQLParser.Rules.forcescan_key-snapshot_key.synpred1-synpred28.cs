/*
 * Recognizes hint and isolation keywords that arrive as TOUTID tokens, and supplies the fragments
 * that the parser's syntactic predicates run speculatively. Each keyword rule first tests a gated
 * semantic predicate on the next token's text and then matches TOUTID. While backtracking, a
 * failure sets state.failed and returns; otherwise a FailedPredicateException is raised, reported
 * and recovered from. The fragments match a token, a token set or a subrule with no local error
 * handling, so their outcome shows in state.failed or in an exception reaching the caller. All
 * methods share the parser's input stream and state, and wrap their work in EnterRule and
 * LeaveRule.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
	using System;
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;
	using Hashtable 	= System.Collections.Hashtable;

	using Antlr.Runtime.Tree;
using System.CodeDom.Compiler;

 public partial class GenericSQLParser : BaseParser {
        /// <summary>
        /// Token type numbers that are compared against input.LA and passed to Match below. They
        /// have to agree with the token types the token stream produces, or Match and the
        /// MINUS/MUL/PLUS set test will reject the intended tokens.
        /// </summary>
        public const int AT = 12;
        public const int CHECK = 24;
        public const int COLON = 27;
        public const int EQUAL = 58;
        public const int LATERAL = 106;
        public const int MUL = 118;
        public const int PLUS = 149;
        public const int START = 178;
        public const int TOP = 190;


        // $ANTLR start "forcescan_key"
	// GenericSQL.g:16529:1: forcescan_key : {...}? =>token= TOUTID ;
	[GrammarRule("forcescan_key")]
	private void forcescan_key()
	{
		// The rule name and index 262 go to the tracing hook. The finally block passes the same
		// pair to LeaveRule, so every exit closes the rule it opened, including the early returns
		// on state.failed.
		EnterRule("forcescan_key", 262);
		try
		{


		    // The inner try handles only RecognitionException, so error reporting and recovery run
		    // inside the outer try and still happen before LeaveRule.
		    try
		    {
		        // GenericSQL.g:16530:2: ({...}? =>token= TOUTID )
		        // GenericSQL.g:16530:4: {...}? =>token= TOUTID
		        {
		        // Gate: the first lookahead token's text must equal "forcescan" by
		        // equalsIgnoreCase before anything is consumed. LT(1) only peeks, so the stream
		        // position is unchanged whether the gate passes or fails.
		        if ( !(input.LT(1).getText().equalsIgnoreCase("forcescan")) )
		        {
		            // When speculating (backtracking depth above zero), failure is signalled by
		            // state.failed and an immediate return, not by an exception. The enclosing
		            // predicate can then reject this path without any error being reported.
		            if (state.backtracking > 0) {state.failed = true; return ;}
		            // Outside speculation, the failed gate becomes an exception carrying the rule
		            // name and the predicate text, which the handler below catches.
		            throw new FailedPredicateException(input, "forcescan_key", "input.LT(1).getText().equalsIgnoreCase(\"forcescan\")");
		        }

		        	// Consumes the token only if its type is TOUTID; the follow set is used for
		        	// recovery. When backtracking and the type differs, Match sets state.failed,
		        	// and the check returns at once.
		        	Match(input, TOUTID, Follow._TOUTID_in_forcescan_key21516); if (state.failed) return ;

		        }

		    }
		    catch ( RecognitionException re )
		    {
		        // The error is reported first, then Recover resynchronizes the stream, and the
		        // method returns normally. Callers learn of the failure only through the reported
		        // error.
		        ReportError(re);
		        Recover(input,re);
		    }
		}
		finally
		{
			LeaveRule("forcescan_key", 262);

		}
	}


	// $ANTLR start "forceseek_key"
	// GenericSQL.g:16535:1: forceseek_key : {...}? =>token= TOUTID ;
	[GrammarRule("forceseek_key")]
	private void forceseek_key()
	{
		EnterRule("forceseek_key", 263);
		try
		{


		    try
		    {
		        // GenericSQL.g:16536:2: ({...}? =>token= TOUTID )
		        // GenericSQL.g:16536:4: {...}? =>token= TOUTID
		        {
		        // Same gate as forcescan_key but with "forceseek". A TOUTID "FORCESEEK" passes;
		        // "forcescan" fails here and is not consumed.
		        if ( !(input.LT(1).getText().equalsIgnoreCase("forceseek")) )
		        {
		            if (state.backtracking > 0) {state.failed = true; return ;}
		            throw new FailedPredicateException(input, "forceseek_key", "input.LT(1).getText().equalsIgnoreCase(\"forceseek\")");
		        }

		        	Match(input, TOUTID, Follow._TOUTID_in_forceseek_key21525); if (state.failed) return ;

		        }

		    }
		    catch ( RecognitionException re )
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		}
		finally
		{
			LeaveRule("forceseek_key", 263);

		}
	}


	// $ANTLR start "updlock_key"
	// GenericSQL.g:16541:1: updlock_key : {...}? =>token= TOUTID ;
	[GrammarRule("updlock_key")]
	private void updlock_key()
	{
		EnterRule("updlock_key", 264);
		try
		{


		    try
		    {
		        // GenericSQL.g:16542:2: ({...}? =>token= TOUTID )
		        // GenericSQL.g:16542:4: {...}? =>token= TOUTID
		        {
		        // Example: the text "UpdLock" on a TOUTID passes the gate and is then consumed by
		        // Match. The text "updlocks" fails, so while backtracking state.failed is set and
		        // the token stays in place.
		        if ( !(input.LT(1).getText().equalsIgnoreCase("updlock")) )
		        {
		            if (state.backtracking > 0) {state.failed = true; return ;}
		            throw new FailedPredicateException(input, "updlock_key", "input.LT(1).getText().equalsIgnoreCase(\"updlock\")");
		        }

		        	Match(input, TOUTID, Follow._TOUTID_in_updlock_key21534); if (state.failed) return ;

		        }

		    }
		    catch ( RecognitionException re )
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		}
		finally
		{
			LeaveRule("updlock_key", 264);

		}
	}


	// $ANTLR start "xlock_key"
	// GenericSQL.g:16547:1: xlock_key : {...}? =>token= TOUTID ;
	[GrammarRule("xlock_key")]
	private void xlock_key()
	{
		EnterRule("xlock_key", 265);
		try
		{


		    try
		    {
		        // GenericSQL.g:16548:2: ({...}? =>token= TOUTID )
		        // GenericSQL.g:16548:4: {...}? =>token= TOUTID
		        {
		        // Only the text is checked here, and Match checks the token type afterwards. So
		        // "xlock" carried by a token of another type passes the gate yet still fails at
		        // Match.
		        if ( !(input.LT(1).getText().equalsIgnoreCase("xlock")) )
		        {
		            if (state.backtracking > 0) {state.failed = true; return ;}
		            throw new FailedPredicateException(input, "xlock_key", "input.LT(1).getText().equalsIgnoreCase(\"xlock\")");
		        }

		        	Match(input, TOUTID, Follow._TOUTID_in_xlock_key21543); if (state.failed) return ;

		        }

		    }
		    catch ( RecognitionException re )
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		}
		finally
		{
			LeaveRule("xlock_key", 265);

		}
	}


	// $ANTLR start "tablockx_key"
	// GenericSQL.g:16553:1: tablockx_key : {...}? =>token= TOUTID ;
	[GrammarRule("tablockx_key")]
	private void tablockx_key()
	{
		EnterRule("tablockx_key", 266);
		try
		{


		    try
		    {
		        // GenericSQL.g:16554:2: ({...}? =>token= TOUTID )
		        // GenericSQL.g:16554:4: {...}? =>token= TOUTID
		        {
		        // The predicate compares whole text with equalsIgnoreCase rather than testing a
		        // prefix. So "tablockx" satisfies this rule but not tablock_key, and "tablock"
		        // satisfies only tablock_key.
		        if ( !(input.LT(1).getText().equalsIgnoreCase("tablockx")) )
		        {
		            if (state.backtracking > 0) {state.failed = true; return ;}
		            throw new FailedPredicateException(input, "tablockx_key", "input.LT(1).getText().equalsIgnoreCase(\"tablockx\")");
		        }

		        	Match(input, TOUTID, Follow._TOUTID_in_tablockx_key21552); if (state.failed) return ;

		        }

		    }
		    catch ( RecognitionException re )
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		}
		finally
		{
			LeaveRule("tablockx_key", 266);

		}
	}


	// $ANTLR start "tablock_key"
	// GenericSQL.g:16559:1: tablock_key : {...}? =>token= TOUTID ;
	[GrammarRule("tablock_key")]
	private void tablock_key()
	{
		EnterRule("tablock_key", 267);
		try
		{


		    try
		    {
		        // GenericSQL.g:16560:2: ({...}? =>token= TOUTID )
		        // GenericSQL.g:16560:4: {...}? =>token= TOUTID
		        {
		        // Counterpart of the tablockx_key gate: the trailing "x" makes the texts differ,
		        // so these two rules never accept the same token.
		        if ( !(input.LT(1).getText().equalsIgnoreCase("tablock")) )
		        {
		            if (state.backtracking > 0) {state.failed = true; return ;}
		            throw new FailedPredicateException(input, "tablock_key", "input.LT(1).getText().equalsIgnoreCase(\"tablock\")");
		        }

		        	Match(input, TOUTID, Follow._TOUTID_in_tablock_key21561); if (state.failed) return ;

		        }

		    }
		    catch ( RecognitionException re )
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		}
		finally
		{
			LeaveRule("tablock_key", 267);

		}
	}


	// $ANTLR start "keepidentity_key"
	// GenericSQL.g:16565:1: keepidentity_key : {...}? =>token= TOUTID ;
	[GrammarRule("keepidentity_key")]
	private void keepidentity_key()
	{
		EnterRule("keepidentity_key", 268);
		try
		{


		    try
		    {
		        // GenericSQL.g:16566:2: ({...}? =>token= TOUTID )
		        // GenericSQL.g:16566:4: {...}? =>token= TOUTID
		        {
		        // keepidentity_key and keepdefaults_key differ only in the literal; each consumes
		        // exactly one TOUTID token on success.
		        if ( !(input.LT(1).getText().equalsIgnoreCase("keepidentity")) )
		        {
		            if (state.backtracking > 0) {state.failed = true; return ;}
		            throw new FailedPredicateException(input, "keepidentity_key", "input.LT(1).getText().equalsIgnoreCase(\"keepidentity\")");
		        }

		        	Match(input, TOUTID, Follow._TOUTID_in_keepidentity_key21570); if (state.failed) return ;

		        }

		    }
		    catch ( RecognitionException re )
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		}
		finally
		{
			LeaveRule("keepidentity_key", 268);

		}
	}


	// $ANTLR start "keepdefaults_key"
	// GenericSQL.g:16571:1: keepdefaults_key : {...}? =>token= TOUTID ;
	[GrammarRule("keepdefaults_key")]
	private void keepdefaults_key()
	{
		EnterRule("keepdefaults_key", 269);
		try
		{


		    try
		    {
		        // GenericSQL.g:16572:2: ({...}? =>token= TOUTID )
		        // GenericSQL.g:16572:4: {...}? =>token= TOUTID
		        {
		        if ( !(input.LT(1).getText().equalsIgnoreCase("keepdefaults")) )
		        {
		            if (state.backtracking > 0) {state.failed = true; return ;}
		            throw new FailedPredicateException(input, "keepdefaults_key", "input.LT(1).getText().equalsIgnoreCase(\"keepdefaults\")");
		        }

		        	Match(input, TOUTID, Follow._TOUTID_in_keepdefaults_key21579); if (state.failed) return ;

		        }

		    }
		    catch ( RecognitionException re )
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		}
		finally
		{
			LeaveRule("keepdefaults_key", 269);

		}
	}


	// $ANTLR start "holdlock_key"
	// GenericSQL.g:16577:1: holdlock_key : {...}? =>token= TOUTID ;
	[GrammarRule("holdlock_key")]
	private void holdlock_key()
	{
		EnterRule("holdlock_key", 270);
		try
		{


		    try
		    {
		        // GenericSQL.g:16578:2: ({...}? =>token= TOUTID )
		        // GenericSQL.g:16578:4: {...}? =>token= TOUTID
		        {
		        // Nothing is returned or built here. Success shows only as one consumed token,
		        // with state.failed left false by Match.
		        if ( !(input.LT(1).getText().equalsIgnoreCase("holdlock")) )
		        {
		            if (state.backtracking > 0) {state.failed = true; return ;}
		            throw new FailedPredicateException(input, "holdlock_key", "input.LT(1).getText().equalsIgnoreCase(\"holdlock\")");
		        }

		        	Match(input, TOUTID, Follow._TOUTID_in_holdlock_key21588); if (state.failed) return ;

		        }

		    }
		    catch ( RecognitionException re )
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		}
		finally
		{
			LeaveRule("holdlock_key", 270);

		}
	}


	// $ANTLR start "ignore_constraints_key"
	// GenericSQL.g:16583:1: ignore_constraints_key : {...}? =>token= TOUTID ;
	[GrammarRule("ignore_constraints_key")]
	private void ignore_constraints_key()
	{
		EnterRule("ignore_constraints_key", 271);
		try
		{


		    try
		    {
		        // GenericSQL.g:16584:2: ({...}? =>token= TOUTID )
		        // GenericSQL.g:16584:4: {...}? =>token= TOUTID
		        {
		        // The literal includes the underscore, so it must be the full text of a single
		        // token. A token "ignore" followed by a token "constraints" fails this gate,
		        // because LT(1) holds only "ignore".
		        if ( !(input.LT(1).getText().equalsIgnoreCase("ignore_constraints")) )
		        {
		            if (state.backtracking > 0) {state.failed = true; return ;}
		            throw new FailedPredicateException(input, "ignore_constraints_key", "input.LT(1).getText().equalsIgnoreCase(\"ignore_constraints\")");
		        }

		        	Match(input, TOUTID, Follow._TOUTID_in_ignore_constraints_key21597); if (state.failed) return ;

		        }

		    }
		    catch ( RecognitionException re )
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		}
		finally
		{
			LeaveRule("ignore_constraints_key", 271);

		}
	}


	// $ANTLR start "ignore_triggers_key"
	// GenericSQL.g:16589:1: ignore_triggers_key : {...}? =>token= TOUTID ;
	[GrammarRule("ignore_triggers_key")]
	private void ignore_triggers_key()
	{
		EnterRule("ignore_triggers_key", 272);
		try
		{


		    try
		    {
		        // GenericSQL.g:16590:2: ({...}? =>token= TOUTID )
		        // GenericSQL.g:16590:4: {...}? =>token= TOUTID
		        {
		        if ( !(input.LT(1).getText().equalsIgnoreCase("ignore_triggers")) )
		        {
		            if (state.backtracking > 0) {state.failed = true; return ;}
		            throw new FailedPredicateException(input, "ignore_triggers_key", "input.LT(1).getText().equalsIgnoreCase(\"ignore_triggers\")");
		        }

		        	Match(input, TOUTID, Follow._TOUTID_in_ignore_triggers_key21606); if (state.failed) return ;

		        }

		    }
		    catch ( RecognitionException re )
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		}
		finally
		{
			LeaveRule("ignore_triggers_key", 272);

		}
	}


	// $ANTLR start "nolock_key"
	// GenericSQL.g:16595:1: nolock_key : {...}? =>token= TOUTID ;
	[GrammarRule("nolock_key")]
	private void nolock_key()
	{
		EnterRule("nolock_key", 273);
		try
		{


		    try
		    {
		        // GenericSQL.g:16596:2: ({...}? =>token= TOUTID )
		        // GenericSQL.g:16596:4: {...}? =>token= TOUTID
		        {
		        // Example outside speculation: a next token with the text "rowlock" makes the gate
		        // false. A FailedPredicateException is raised, reported and recovered from, and
		        // nolock_key returns without having matched a TOUTID.
		        if ( !(input.LT(1).getText().equalsIgnoreCase("nolock")) )
		        {
		            if (state.backtracking > 0) {state.failed = true; return ;}
		            throw new FailedPredicateException(input, "nolock_key", "input.LT(1).getText().equalsIgnoreCase(\"nolock\")");
		        }

		        	Match(input, TOUTID, Follow._TOUTID_in_nolock_key21615); if (state.failed) return ;

		        }

		    }
		    catch ( RecognitionException re )
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		}
		finally
		{
			LeaveRule("nolock_key", 273);

		}
	}


	// $ANTLR start "paglock_key"
	// GenericSQL.g:16601:1: paglock_key : {...}? =>token= TOUTID ;
	[GrammarRule("paglock_key")]
	private void paglock_key()
	{
		EnterRule("paglock_key", 274);
		try
		{


		    try
		    {
		        // GenericSQL.g:16602:2: ({...}? =>token= TOUTID )
		        // GenericSQL.g:16602:4: {...}? =>token= TOUTID
		        {
		        if ( !(input.LT(1).getText().equalsIgnoreCase("paglock")) )
		        {
		            if (state.backtracking > 0) {state.failed = true; return ;}
		            throw new FailedPredicateException(input, "paglock_key", "input.LT(1).getText().equalsIgnoreCase(\"paglock\")");
		        }

		        	Match(input, TOUTID, Follow._TOUTID_in_paglock_key21624); if (state.failed) return ;

		        }

		    }
		    catch ( RecognitionException re )
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		}
		finally
		{
			LeaveRule("paglock_key", 274);

		}
	}


	// $ANTLR start "readcommitted_key"
	// GenericSQL.g:16607:1: readcommitted_key : {...}? =>token= TOUTID ;
	[GrammarRule("readcommitted_key")]
	private void readcommitted_key()
	{
		EnterRule("readcommitted_key", 275);
		try
		{


		    try
		    {
		        // GenericSQL.g:16608:2: ({...}? =>token= TOUTID )
		        // GenericSQL.g:16608:4: {...}? =>token= TOUTID
		        {
		        // readcommitted and readcommittedlock differ only by a suffix. Whole-text
		        // comparison keeps "readcommittedlock" out of this rule.
		        if ( !(input.LT(1).getText().equalsIgnoreCase("readcommitted")) )
		        {
		            if (state.backtracking > 0) {state.failed = true; return ;}
		            throw new FailedPredicateException(input, "readcommitted_key", "input.LT(1).getText().equalsIgnoreCase(\"readcommitted\")");
		        }

		        	Match(input, TOUTID, Follow._TOUTID_in_readcommitted_key21633); if (state.failed) return ;

		        }

		    }
		    catch ( RecognitionException re )
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		}
		finally
		{
			LeaveRule("readcommitted_key", 275);

		}
	}


	// $ANTLR start "readcommittedlock_key"
	// GenericSQL.g:16613:1: readcommittedlock_key : {...}? =>token= TOUTID ;
	[GrammarRule("readcommittedlock_key")]
	private void readcommittedlock_key()
	{
		EnterRule("readcommittedlock_key", 276);
		try
		{


		    try
		    {
		        // GenericSQL.g:16614:2: ({...}? =>token= TOUTID )
		        // GenericSQL.g:16614:4: {...}? =>token= TOUTID
		        {
		        // Accepts only the full text "readcommittedlock"; "readcommitted" alone fails this
		        // gate.
		        if ( !(input.LT(1).getText().equalsIgnoreCase("readcommittedlock")) )
		        {
		            if (state.backtracking > 0) {state.failed = true; return ;}
		            throw new FailedPredicateException(input, "readcommittedlock_key", "input.LT(1).getText().equalsIgnoreCase(\"readcommittedlock\")");
		        }

		        	Match(input, TOUTID, Follow._TOUTID_in_readcommittedlock_key21642); if (state.failed) return ;

		        }

		    }
		    catch ( RecognitionException re )
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		}
		finally
		{
			LeaveRule("readcommittedlock_key", 276);

		}
	}


	// $ANTLR start "repeatableread_key"
	// GenericSQL.g:16619:1: repeatableread_key : {...}? =>token= TOUTID ;
	[GrammarRule("repeatableread_key")]
	private void repeatableread_key()
	{
		EnterRule("repeatableread_key", 277);
		try
		{


		    try
		    {
		        // GenericSQL.g:16620:2: ({...}? =>token= TOUTID )
		        // GenericSQL.g:16620:4: {...}? =>token= TOUTID
		        {
		        if ( !(input.LT(1).getText().equalsIgnoreCase("repeatableread")) )
		        {
		            if (state.backtracking > 0) {state.failed = true; return ;}
		            throw new FailedPredicateException(input, "repeatableread_key", "input.LT(1).getText().equalsIgnoreCase(\"repeatableread\")");
		        }

		        	Match(input, TOUTID, Follow._TOUTID_in_repeatableread_key21652); if (state.failed) return ;

		        }

		    }
		    catch ( RecognitionException re )
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		}
		finally
		{
			LeaveRule("repeatableread_key", 277);

		}
	}


	// $ANTLR start "rowlock_key"
	// GenericSQL.g:16625:1: rowlock_key : {...}? =>token= TOUTID ;
	[GrammarRule("rowlock_key")]
	private void rowlock_key()
	{
		EnterRule("rowlock_key", 278);
		try
		{


		    try
		    {
		        // GenericSQL.g:16626:2: ({...}? =>token= TOUTID )
		        // GenericSQL.g:16626:4: {...}? =>token= TOUTID
		        {
		        if ( !(input.LT(1).getText().equalsIgnoreCase("rowlock")) )
		        {
		            if (state.backtracking > 0) {state.failed = true; return ;}
		            throw new FailedPredicateException(input, "rowlock_key", "input.LT(1).getText().equalsIgnoreCase(\"rowlock\")");
		        }

		        	Match(input, TOUTID, Follow._TOUTID_in_rowlock_key21661); if (state.failed) return ;

		        }

		    }
		    catch ( RecognitionException re )
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		}
		finally
		{
			LeaveRule("rowlock_key", 278);

		}
	}


	// $ANTLR start "snapshot_key"
	// GenericSQL.g:16631:1: snapshot_key : {...}? =>token= TOUTID ;
	[GrammarRule("snapshot_key")]
	private void snapshot_key()
	{
		EnterRule("snapshot_key", 279);
		try
		{


		    try
		    {
		        // GenericSQL.g:16632:2: ({...}? =>token= TOUTID )
		        // GenericSQL.g:16632:4: {...}? =>token= TOUTID
		        {
		        // This is the last keyword rule, with index 279; the fragments below continue the
		        // numbering from 280.
		        if ( !(input.LT(1).getText().equalsIgnoreCase("snapshot")) )
		        {
		            if (state.backtracking > 0) {state.failed = true; return ;}
		            throw new FailedPredicateException(input, "snapshot_key", "input.LT(1).getText().equalsIgnoreCase(\"snapshot\")");
		        }

		        	Match(input, TOUTID, Follow._TOUTID_in_snapshot_key21670); if (state.failed) return ;

		        }

		    }
		    catch ( RecognitionException re )
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		}
		finally
		{
			LeaveRule("snapshot_key", 279);

		}
	}



	// $ANTLR start "synpred1_GenericSQL"
	public void synpred1_GenericSQL_fragment() {
		// Unlike the rules above, fragments have no catch. Anything Match or a subrule throws
		// leaves through the finally block, and while backtracking the outcome is the state.failed
		// flag seen after return.
		EnterRule("synpred1_GenericSQL_fragment", 280);
		try
		{

		    // GenericSQL.g:3987:6: ( EXEC )
		    // GenericSQL.g:3987:6: EXEC
		    {
		    	// Succeeds only if the next token is EXEC, and consumes just that one token.
		    	Match(input, EXEC, Follow._EXEC_in_synpred1_GenericSQL212); if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred1_GenericSQL_fragment", 280);

		}
	}
	// $ANTLR end "synpred1_GenericSQL"



	// $ANTLR start "synpred2_GenericSQL"
	public void synpred2_GenericSQL_fragment() {
		EnterRule("synpred2_GenericSQL_fragment", 281);
		try
		{

		    // GenericSQL.g:12016:5: ( sel_Start_Predicate )
		    // GenericSQL.g:12016:5: sel_Start_Predicate
		    {
		    	// The follow set is pushed before the subrule and popped right after it, before
		    	// the failed check. This keeps the follow stack balanced whether
		    	// sel_Start_Predicate succeeded or not.
		    	PushFollow(GenericSQLParser.Follow._sel_Start_Predicate_in_synpred2_GenericSQL320);
		    	sel_Start_Predicate();
		    	PopFollow();
		    	// A failure inside the subrule arrives through state.failed; returning here stops
		    	// the fragment at its first failed element.
		    	if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred2_GenericSQL_fragment", 281);

		}
	}
	// $ANTLR end "synpred2_GenericSQL"



	// $ANTLR start "synpred3_GenericSQL"
	public void synpred3_GenericSQL_fragment() {
		EnterRule("synpred3_GenericSQL_fragment", 282);
		try
		{

		    // GenericSQL.g:12016:5: ( with_clause )
		    // GenericSQL.g:12016:5: with_clause
		    {
		    	// Same pattern as synpred2, but with with_clause; its own follow-set entry keeps
		    	// the recovery data separate from synpred2's.
		    	PushFollow(GenericSQLParser.Follow._with_clause_in_synpred3_GenericSQL360);
		    	with_clause();
		    	PopFollow();
		    	if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred3_GenericSQL_fragment", 282);

		}
	}
	// $ANTLR end "synpred3_GenericSQL"



	// $ANTLR start "synpred4_GenericSQL"
	public void synpred4_GenericSQL_fragment() {
		EnterRule("synpred4_GenericSQL_fragment", 283);
		try
		{

		    // GenericSQL.g:12319:5: ( CHECK )
		    // GenericSQL.g:12319:5: CHECK
		    {
		    	// Matches a single CHECK token and examines nothing after it.
		    	Match(input, CHECK, Follow._CHECK_in_synpred4_GenericSQL374); if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred4_GenericSQL_fragment", 283);

		}
	}
	// $ANTLR end "synpred4_GenericSQL"



	// $ANTLR start "synpred5_GenericSQL"
	public void synpred5_GenericSQL_fragment() {
		EnterRule("synpred5_GenericSQL_fragment", 284);
		try
		{

		    // GenericSQL.g:12542:5: ( if_statement )
		    // GenericSQL.g:12542:5: if_statement
		    {
		    	PushFollow(GenericSQLParser.Follow._if_statement_in_synpred5_GenericSQL462);
		    	if_statement();
		    	PopFollow();
		    	if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred5_GenericSQL_fragment", 284);

		}
	}
	// $ANTLR end "synpred5_GenericSQL"



	// $ANTLR start "synpred6_GenericSQL"
	public void synpred6_GenericSQL_fragment() {
		EnterRule("synpred6_GenericSQL_fragment", 285);
		try
		{

		    // GenericSQL.g:15032:5: ( with_nc_clause )
		    // GenericSQL.g:15032:5: with_nc_clause
		    {
		    	PushFollow(GenericSQLParser.Follow._with_nc_clause_in_synpred6_GenericSQL514);
		    	with_nc_clause();
		    	PopFollow();
		    	if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred6_GenericSQL_fragment", 285);

		}
	}
	// $ANTLR end "synpred6_GenericSQL"



	// $ANTLR start "synpred7_GenericSQL"
	public void synpred7_GenericSQL_fragment() {
		EnterRule("synpred7_GenericSQL_fragment", 286);
		try
		{

		    // GenericSQL.g:15142:5: ( exec_statement )
		    // GenericSQL.g:15142:5: exec_statement
		    {
		    	// Parses a complete exec_statement, whereas synpred1 examines only the EXEC token.
		    	PushFollow(GenericSQLParser.Follow._exec_statement_in_synpred7_GenericSQL600);
		    	exec_statement();
		    	PopFollow();
		    	if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred7_GenericSQL_fragment", 286);

		}
	}
	// $ANTLR end "synpred7_GenericSQL"



	// $ANTLR start "synpred8_GenericSQL"
	public void synpred8_GenericSQL_fragment() {
		EnterRule("synpred8_GenericSQL_fragment", 287);
		try
		{

		    // GenericSQL.g:15378:5: ( idSPEC_ALL_With_Script_Variables '=' )
		    // GenericSQL.g:15378:5: idSPEC_ALL_With_Script_Variables '='
		    {
		    	PushFollow(GenericSQLParser.Follow._idSPEC_ALL_With_Script_Variables_in_synpred8_GenericSQL799);
		    	idSPEC_ALL_With_Script_Variables();
		    	PopFollow();
		    	if (state.failed) return ;
		    	// Both parts must succeed in order. If the identifier parses but the next token is
		    	// not EQUAL, the fragment fails here; if the identifier itself fails, EQUAL is
		    	// never tried.
		    	Match(input, EQUAL, Follow._EQUAL_in_synpred8_GenericSQL801); if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred8_GenericSQL_fragment", 287);

		}
	}
	// $ANTLR end "synpred8_GenericSQL"



	// $ANTLR start "synpred9_GenericSQL"
	public void synpred9_GenericSQL_fragment() {
		EnterRule("synpred9_GenericSQL_fragment", 288);
		try
		{

		    // GenericSQL.g:19269:5: ( RPAREN )
		    // GenericSQL.g:19269:5: RPAREN
		    {
		    	Match(input, RPAREN, Follow._RPAREN_in_synpred9_GenericSQL1277); if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred9_GenericSQL_fragment", 288);

		}
	}
	// $ANTLR end "synpred9_GenericSQL"



	// $ANTLR start "synpred10_GenericSQL"
	public void synpred10_GenericSQL_fragment() {
		EnterRule("synpred10_GenericSQL_fragment", 289);
		try
		{

		    // GenericSQL.g:19339:5: ( TOP number_id_and_bind_variable )
		    // GenericSQL.g:19339:5: TOP number_id_and_bind_variable
		    {
		    	// TOP is matched first, and number_id_and_bind_variable is parsed only after that
		    	// succeeds, with its follow set pushed around the call.
		    	Match(input, TOP, Follow._TOP_in_synpred10_GenericSQL1354); if (state.failed) return ;
		    	PushFollow(GenericSQLParser.Follow._number_id_and_bind_variable_in_synpred10_GenericSQL1356);
		    	number_id_and_bind_variable();
		    	PopFollow();
		    	if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred10_GenericSQL_fragment", 289);

		}
	}
	// $ANTLR end "synpred10_GenericSQL"



	// $ANTLR start "synpred11_GenericSQL"
	public void synpred11_GenericSQL_fragment() {
		EnterRule("synpred11_GenericSQL_fragment", 290);
		try
		{

		    // GenericSQL.g:19396:5: ( START AT )
		    // GenericSQL.g:19396:5: START AT
		    {
		    	// Requires START followed by AT. If START is followed by any other token, the
		    	// fragment fails at the second Match after START has already been consumed.
		    	Match(input, START, Follow._START_in_synpred11_GenericSQL1412); if (state.failed) return ;
		    	Match(input, AT, Follow._AT_in_synpred11_GenericSQL1414); if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred11_GenericSQL_fragment", 290);

		}
	}
	// $ANTLR end "synpred11_GenericSQL"



	// $ANTLR start "synpred12_GenericSQL"
	public void synpred12_GenericSQL_fragment() {
		EnterRule("synpred12_GenericSQL_fragment", 291);
		try
		{

		    // GenericSQL.g:22124:6: ( ( MINUS | MUL | PLUS ) )
		    // GenericSQL.g:22124:6: ( MINUS | MUL | PLUS )
		    {
		    	// Single-token set test on LA(1) types, with no follow set: MINUS, MUL or PLUS is
		    	// accepted. Example: a MUL token fails the first comparison, matches the second
		    	// and is consumed.
		    	if ( input.LA(1) == MINUS || input.LA(1) == MUL || input.LA(1) == PLUS ) {
		    	    input.Consume();
		    	    // Does what Match does on success: it clears error-recovery mode and the
		    	    // failure flag, so an earlier failed flag does not leak into this result.
		    	    state.errorRecovery = false;state.failed = false;
		    	}
		    	else {
		    	    // Any other token type fails; while backtracking, only the flag is set and
		    	    // nothing is consumed.
		    	    if (state.backtracking > 0) {state.failed = true; return ;}
		    	    // Outside speculation, a MismatchedSetException with no expected set is
		    	    // thrown. Because this fragment has no catch, it propagates to the caller.
		    	    MismatchedSetException mse = new MismatchedSetException(null,input);
		    	    throw mse;
		    	}


		    }

		}
		finally
		{
			LeaveRule("synpred12_GenericSQL_fragment", 291);

		}
	}
	// $ANTLR end "synpred12_GenericSQL"



	// $ANTLR start "synpred13_GenericSQL"
	public void synpred13_GenericSQL_fragment() {
		EnterRule("synpred13_GenericSQL_fragment", 292);
		try
		{

		    // GenericSQL.g:24784:5: ( columnAlias_predicate )
		    // GenericSQL.g:24784:5: columnAlias_predicate
		    {
		    	PushFollow(GenericSQLParser.Follow._columnAlias_predicate_in_synpred13_GenericSQL2048);
		    	columnAlias_predicate();
		    	PopFollow();
		    	if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred13_GenericSQL_fragment", 292);

		}
	}
	// $ANTLR end "synpred13_GenericSQL"



	// $ANTLR start "synpred14_GenericSQL"
	public void synpred14_GenericSQL_fragment() {
		EnterRule("synpred14_GenericSQL_fragment", 293);
		try
		{

		    // GenericSQL.g:24827:5: ( columAliasId )
		    // GenericSQL.g:24827:5: columAliasId
		    {
		    	PushFollow(GenericSQLParser.Follow._columAliasId_in_synpred14_GenericSQL2064);
		    	columAliasId();
		    	PopFollow();
		    	if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred14_GenericSQL_fragment", 293);

		}
	}
	// $ANTLR end "synpred14_GenericSQL"



	// $ANTLR start "synpred15_GenericSQL"
	public void synpred15_GenericSQL_fragment() {
		EnterRule("synpred15_GenericSQL_fragment", 294);
		try
		{

		    // GenericSQL.g:24886:5: ( identifier_esc_seq )
		    // GenericSQL.g:24886:5: identifier_esc_seq
		    {
		    	PushFollow(GenericSQLParser.Follow._identifier_esc_seq_in_synpred15_GenericSQL2094);
		    	identifier_esc_seq();
		    	PopFollow();
		    	if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred15_GenericSQL_fragment", 294);

		}
	}
	// $ANTLR end "synpred15_GenericSQL"



	// $ANTLR start "synpred16_GenericSQL"
	public void synpred16_GenericSQL_fragment() {
		EnterRule("synpred16_GenericSQL_fragment", 295);
		try
		{

		    // GenericSQL.g:24927:5: ( columAliasId )
		    // GenericSQL.g:24927:5: columAliasId
		    {
		    	// synpred14 and synpred16 both run columAliasId, and each uses its own follow-set
		    	// entry and rule index.
		    	PushFollow(GenericSQLParser.Follow._columAliasId_in_synpred16_GenericSQL2129);
		    	columAliasId();
		    	PopFollow();
		    	if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred16_GenericSQL_fragment", 295);

		}
	}
	// $ANTLR end "synpred16_GenericSQL"



	// $ANTLR start "synpred17_GenericSQL"
	public void synpred17_GenericSQL_fragment() {
		EnterRule("synpred17_GenericSQL_fragment", 296);
		try
		{

		    // GenericSQL.g:25070:5: ( COLON )
		    // GenericSQL.g:25070:5: COLON
		    {
		    	Match(input, COLON, Follow._COLON_in_synpred17_GenericSQL2268); if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred17_GenericSQL_fragment", 296);

		}
	}
	// $ANTLR end "synpred17_GenericSQL"



	// $ANTLR start "synpred18_GenericSQL"
	public void synpred18_GenericSQL_fragment() {
		EnterRule("synpred18_GenericSQL_fragment", 297);
		try
		{

		    // GenericSQL.g:25135:6: ( idSPECExp )
		    // GenericSQL.g:25135:6: idSPECExp
		    {
		    	PushFollow(GenericSQLParser.Follow._idSPECExp_in_synpred18_GenericSQL2306);
		    	idSPECExp();
		    	PopFollow();
		    	if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred18_GenericSQL_fragment", 297);

		}
	}
	// $ANTLR end "synpred18_GenericSQL"



	// $ANTLR start "synpred19_GenericSQL"
	public void synpred19_GenericSQL_fragment() {
		EnterRule("synpred19_GenericSQL_fragment", 298);
		try
		{

		    // GenericSQL.g:31399:5: ( commonDirectivesPredicate )
		    // GenericSQL.g:31399:5: commonDirectivesPredicate
		    {
		    	// synpred19, synpred20 and synpred21 all run commonDirectivesPredicate. They
		    	// differ only in the follow-set entry pushed and the rule index passed to the
		    	// hooks.
		    	PushFollow(GenericSQLParser.Follow._commonDirectivesPredicate_in_synpred19_GenericSQL2775);
		    	commonDirectivesPredicate();
		    	PopFollow();
		    	if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred19_GenericSQL_fragment", 298);

		}
	}
	// $ANTLR end "synpred19_GenericSQL"



	// $ANTLR start "synpred20_GenericSQL"
	public void synpred20_GenericSQL_fragment() {
		EnterRule("synpred20_GenericSQL_fragment", 299);
		try
		{

		    // GenericSQL.g:32113:5: ( commonDirectivesPredicate )
		    // GenericSQL.g:32113:5: commonDirectivesPredicate
		    {
		    	PushFollow(GenericSQLParser.Follow._commonDirectivesPredicate_in_synpred20_GenericSQL2882);
		    	commonDirectivesPredicate();
		    	PopFollow();
		    	if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred20_GenericSQL_fragment", 299);

		}
	}
	// $ANTLR end "synpred20_GenericSQL"



	// $ANTLR start "synpred21_GenericSQL"
	public void synpred21_GenericSQL_fragment() {
		EnterRule("synpred21_GenericSQL_fragment", 300);
		try
		{

		    // GenericSQL.g:32331:5: ( commonDirectivesPredicate )
		    // GenericSQL.g:32331:5: commonDirectivesPredicate
		    {
		    	PushFollow(GenericSQLParser.Follow._commonDirectivesPredicate_in_synpred21_GenericSQL2951);
		    	commonDirectivesPredicate();
		    	PopFollow();
		    	if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred21_GenericSQL_fragment", 300);

		}
	}
	// $ANTLR end "synpred21_GenericSQL"



	// $ANTLR start "synpred22_GenericSQL"
	public void synpred22_GenericSQL_fragment() {
		EnterRule("synpred22_GenericSQL_fragment", 301);
		try
		{

		    // GenericSQL.g:33341:5: ( isolation_clause )
		    // GenericSQL.g:33341:5: isolation_clause
		    {
		    	PushFollow(GenericSQLParser.Follow._isolation_clause_in_synpred22_GenericSQL3017);
		    	// isolation_clause is parsed in full here; the first failing element inside it
		    	// ends the fragment through state.failed.
		    	isolation_clause();
		    	PopFollow();
		    	if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred22_GenericSQL_fragment", 301);

		}
	}
	// $ANTLR end "synpred22_GenericSQL"



	// $ANTLR start "synpred23_GenericSQL"
	public void synpred23_GenericSQL_fragment() {
		EnterRule("synpred23_GenericSQL_fragment", 302);
		try
		{

		    // GenericSQL.g:35690:5: ( OPTION )
		    // GenericSQL.g:35690:5: OPTION
		    {
		    	Match(input, OPTION, Follow._OPTION_in_synpred23_GenericSQL3055); if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred23_GenericSQL_fragment", 302);

		}
	}
	// $ANTLR end "synpred23_GenericSQL"



	// $ANTLR start "synpred24_GenericSQL"
	public void synpred24_GenericSQL_fragment() {
		EnterRule("synpred24_GenericSQL_fragment", 303);
		try
		{

		    // GenericSQL.g:36326:5: ( COMMA binary_key )
		    // GenericSQL.g:36326:5: COMMA binary_key
		    {
		    	// COMMA must come first. If binary_key then rejects what follows, the fragment
		    	// fails after the COMMA has already been consumed.
		    	Match(input, COMMA, Follow._COMMA_in_synpred24_GenericSQL3108); if (state.failed) return ;
		    	PushFollow(GenericSQLParser.Follow._binary_key_in_synpred24_GenericSQL3110);
		    	binary_key();
		    	PopFollow();
		    	if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred24_GenericSQL_fragment", 303);

		}
	}
	// $ANTLR end "synpred24_GenericSQL"



	// $ANTLR start "synpred25_GenericSQL"
	public void synpred25_GenericSQL_fragment() {
		EnterRule("synpred25_GenericSQL_fragment", 304);
		try
		{

		    // GenericSQL.g:36417:5: ( COMMA type_key )
		    // GenericSQL.g:36417:5: COMMA type_key
		    {
		    	// Same COMMA-then-keyword shape as synpred24, but followed by type_key.
		    	Match(input, COMMA, Follow._COMMA_in_synpred25_GenericSQL3125); if (state.failed) return ;
		    	PushFollow(GenericSQLParser.Follow._type_key_in_synpred25_GenericSQL3127);
		    	type_key();
		    	PopFollow();
		    	if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred25_GenericSQL_fragment", 304);

		}
	}
	// $ANTLR end "synpred25_GenericSQL"



	// $ANTLR start "synpred26_GenericSQL"
	public void synpred26_GenericSQL_fragment() {
		EnterRule("synpred26_GenericSQL_fragment", 305);
		try
		{

		    // GenericSQL.g:36484:5: ( COMMA root_key )
		    // GenericSQL.g:36484:5: COMMA root_key
		    {
		    	// The third COMMA-led fragment; only the keyword rule after the COMMA differs.
		    	Match(input, COMMA, Follow._COMMA_in_synpred26_GenericSQL3141); if (state.failed) return ;
		    	PushFollow(GenericSQLParser.Follow._root_key_in_synpred26_GenericSQL3143);
		    	root_key();
		    	PopFollow();
		    	if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred26_GenericSQL_fragment", 305);

		}
	}
	// $ANTLR end "synpred26_GenericSQL"



	// $ANTLR start "synpred27_GenericSQL"
	public void synpred27_GenericSQL_fragment() {
		EnterRule("synpred27_GenericSQL_fragment", 306);
		try
		{

		    // GenericSQL.g:37125:5: ( with_option_clause )
		    // GenericSQL.g:37125:5: with_option_clause
		    {
		    	PushFollow(GenericSQLParser.Follow._with_option_clause_in_synpred27_GenericSQL3488);
		    	with_option_clause();
		    	PopFollow();
		    	if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred27_GenericSQL_fragment", 306);

		}
	}
	// $ANTLR end "synpred27_GenericSQL"



	// $ANTLR start "synpred28_GenericSQL"
	public void synpred28_GenericSQL_fragment() {
		EnterRule("synpred28_GenericSQL_fragment", 307);
		try
		{

		    // GenericSQL.g:38063:7: ( LATERAL )
		    // GenericSQL.g:38063:7: LATERAL
		    {
		    	// The last fragment, index 307: it matches a single LATERAL token.
		    	Match(input, LATERAL, Follow._LATERAL_in_synpred28_GenericSQL3632); if (state.failed) return ;

		    }

		}
		finally
		{
			LeaveRule("synpred28_GenericSQL_fragment", 307);

		}
	}
	// $ANTLR end "synpred28_GenericSQL"

} // class GenericSQLParser
}
