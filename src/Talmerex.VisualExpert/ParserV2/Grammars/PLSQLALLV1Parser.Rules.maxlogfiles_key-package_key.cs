/*
 * Recognises single keywords that arrive as plain identifier tokens. Each rule peeks at the next
 * token with input.LT(1) and compares its whole text with one fixed word. Only then does it
 * consume the token through Match as a REGULAR_ID, so the same word can still serve as an ordinary
 * name wherever these rules are not called. A mismatch takes one of two paths: while
 * state.backtracking is above zero the rule sets state.failed and returns without consuming
 * anything, so the speculating caller can rewind; otherwise it throws a FailedPredicateException,
 * which its own catch block reports and recovers from. Every rule pairs EnterRule and LeaveRule
 * under one name and number, and two rules also return the span of the token they matched.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.CodeDom.Compiler;
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
using Talmerex.VisualExpert.ParserV2;
using ArrayList = System.Collections.ArrayList;

public partial class PLSQLALLV1Parser : BaseParser {

    /// <summary>
    /// Accepts the next token only when its text equals maxlogfiles ignoring case, so MAXLOGFILES
    /// and MaxLogFiles both pass while maxlogfile does not. Because the rule returns nothing, a
    /// caller learns of failure only through state.failed or through the reported error.
    /// </summary>
    [GrammarRule("maxlogfiles_key")]
    private void maxlogfiles_key() {
        // The name and number given here are repeated in the LeaveRule call of the finally block.
        // If one of them is changed the other must change too, or the entry and exit would
        // describe different rules.
        EnterRule("maxlogfiles_key", 1346);
        try
        {
        	// The text test runs before any token is consumed, so a false result leaves the input
        	// position untouched. When speculating, the rule then sets state.failed and returns so
        	// the enclosing predicate can try another alternative; otherwise it throws a
        	// FailedPredicateException.
        	if ( input.LT(1).getText().equalsIgnoreCase("maxlogfiles") )
        	{
        	    // Match still checks the token type, so a token whose text is maxlogfiles but
        	    // whose type is not REGULAR_ID passes the predicate yet fails here. While
        	    // backtracking, the Antlr3 Match only sets state.failed on that mismatch, and the
        	    // immediate return stops the rule from doing anything further.
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_maxlogfiles_key68557); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "maxlogfiles_key", "input.LT(1).getText().equalsIgnoreCase(\"maxlogfiles\")");

        }
        catch (RecognitionException re)
    	{
    		// The FailedPredicateException thrown just above is a RecognitionException, so it is
    		// caught here in the same method and never reaches the caller; the enclosing rule
    		// simply carries on after recovery.
    		ReportError(re);
    		// Recover skips input tokens until it reaches one that may follow the rules currently
    		// being parsed. A single misspelled keyword therefore costs only the tokens up to that
    		// point rather than stopping the whole parse.
    		Recover(input,re);
        }
        finally
        {
        	// Runs on every exit, including the early returns taken when state.failed is set, so
        	// each EnterRule call is always paired with exactly one LeaveRule call.
        	LeaveRule("maxlogfiles_key", 1346);
            
        }
        // Reached both after a successful match and after a reported, recovered error, so outside
        // backtracking a caller cannot tell the two apart from this method's return alone.
        return ;
    }
    /// <summary>
    /// Follows the same peek, compare and consume steps as maxlogfiles_key. Only the word, the rule
    /// number and the follow set passed to Match differ, and all three must stay consistent within
    /// the method when it is edited.
    /// </summary>
    [GrammarRule("maxlogmembers_key")]
    private void maxlogmembers_key() {
        EnterRule("maxlogmembers_key", 1347);
        try
        {
        	// The whole token text is compared, so maxlogmember or maxlogmembersx fails here.
        	// Outside backtracking, that failure is reported and recovered from inside this
        	// method.
        	if ( input.LT(1).getText().equalsIgnoreCase("maxlogmembers") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_maxlogmembers_key68565); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "maxlogmembers_key", "input.LT(1).getText().equalsIgnoreCase(\"maxlogmembers\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("maxlogmembers_key", 1347);
            
        }
        return ;
    }
    /// <summary>
    /// Accepts maxloghistory in any letter case as a REGULAR_ID. If the next token is something
    /// else while backtracking, no token is consumed and state.failed tells the caller to rewind.
    /// </summary>
    [GrammarRule("maxloghistory_key")]
    private void maxloghistory_key() {
        EnterRule("maxloghistory_key", 1348);
        try
        {
        	if ( input.LT(1).getText().equalsIgnoreCase("maxloghistory") )
        	{
        	    // The follow set handed to Match belongs to this one call site and is what Match
        	    // uses if it has to recover from a token of the wrong type.
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_maxloghistory_key68573); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "maxloghistory_key", "input.LT(1).getText().equalsIgnoreCase(\"maxloghistory\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("maxloghistory_key", 1348);
            
        }
        return ;
    }
    /// <summary>
    /// Accepts archivelog only. Because the whole text is compared, this rule rejects noarchivelog
    /// and the rule below rejects archivelog.
    /// </summary>
    [GrammarRule("archivelog_key")]
    private void archivelog_key() {
        EnterRule("archivelog_key", 1349);
        try
        {
        	if ( input.LT(1).getText().equalsIgnoreCase("archivelog") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_archivelog_key68581); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "archivelog_key", "input.LT(1).getText().equalsIgnoreCase(\"archivelog\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("archivelog_key", 1349);
            
        }
        return ;
    }
    [GrammarRule("noarchivelog_key")]
    private void noarchivelog_key() {
        EnterRule("noarchivelog_key", 1350);
        try
        {
        	// noarchivelog must arrive as one token here. Input written as the two tokens no and
        	// archivelog fails this test, since only LT(1) is examined.
        	if ( input.LT(1).getText().equalsIgnoreCase("noarchivelog") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_noarchivelog_key68590); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "noarchivelog_key", "input.LT(1).getText().equalsIgnoreCase(\"noarchivelog\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("noarchivelog_key", 1350);
            
        }
        return ;
    }
    /// <summary>
    /// Accepts logging in any case. Like its neighbours, it consumes at most one token and leaves
    /// whatever follows for the caller.
    /// </summary>
    [GrammarRule("logging_key")]
    private void logging_key() {
        EnterRule("logging_key", 1351);
        try
        {
        	if ( input.LT(1).getText().equalsIgnoreCase("logging") )
        	{
        	    // On success Match consumes exactly one token, the same one whose text was checked
        	    // just above.
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_logging_key68598); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "logging_key", "input.LT(1).getText().equalsIgnoreCase(\"logging\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("logging_key", 1351);
            
        }
        return ;
    }
    /// <summary>
    /// For input BLOCKSIZE 8192 the predicate sees BLOCKSIZE and Match consumes it, leaving 8192 as
    /// the next token for the caller to parse.
    /// </summary>
    [GrammarRule("blocksize_key")]
    private void blocksize_key() {
        EnterRule("blocksize_key", 1352);
        try
        {
        	if ( input.LT(1).getText().equalsIgnoreCase("blocksize") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_blocksize_key68606); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "blocksize_key", "input.LT(1).getText().equalsIgnoreCase(\"blocksize\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("blocksize_key", 1352);
            
        }
        return ;
    }
    [GrammarRule("next_key")]
    private void next_key() {
        EnterRule("next_key", 1353);
        try
        {
        	// next is compared as text rather than matched as its own token type. If that text
        	// arrives with a type other than REGULAR_ID, the predicate succeeds and the Match call
        	// below still reports a mismatched token.
        	if ( input.LT(1).getText().equalsIgnoreCase("next") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_next_key68614); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "next_key", "input.LT(1).getText().equalsIgnoreCase(\"next\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("next_key", 1353);
            
        }
        return ;
    }
    [GrammarRule("autoextend_key")]
    private void autoextend_key() {
        EnterRule("autoextend_key", 1354);
        try
        {
        	// For input AUTOEXTEND ON only AUTOEXTEND is consumed; ON stays as LT(1) for whatever
        	// the caller parses next.
        	if ( input.LT(1).getText().equalsIgnoreCase("autoextend") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_autoextend_key68622); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "autoextend_key", "input.LT(1).getText().equalsIgnoreCase(\"autoextend\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("autoextend_key", 1354);
            
        }
        return ;
    }
    [GrammarRule("maxsize_key")]
    private void maxsize_key() {
        // Rule numbers run in sequence through this group, with 1355 here between 1354 for
        // autoextend_key and 1356 for k_key. Each value appears once in EnterRule and once in
        // LeaveRule.
        EnterRule("maxsize_key", 1355);
        try
        {
        	if ( input.LT(1).getText().equalsIgnoreCase("maxsize") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_maxsize_key68630); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "maxsize_key", "input.LT(1).getText().equalsIgnoreCase(\"maxsize\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("maxsize_key", 1355);
            
        }
        return ;
    }
    /// <summary>
    /// Compares against the single letter k, so only a one-letter token K or k passes. A token such
    /// as KB or 10K has different text and is rejected.
    /// </summary>
    [GrammarRule("k_key")]
    private void k_key() {
        EnterRule("k_key", 1356);
        try
        {
        	if ( input.LT(1).getText().equalsIgnoreCase("k") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_k_key68638); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "k_key", "input.LT(1).getText().equalsIgnoreCase(\"k\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("k_key", 1356);
            
        }
        return ;
    }
    [GrammarRule("m_key")]
    private void m_key() {
        EnterRule("m_key", 1357);
        try
        {
        	// The expected text is one letter, so any REGULAR_ID spelled m or M is consumed as
        	// this keyword wherever this rule is tried.
        	if ( input.LT(1).getText().equalsIgnoreCase("m") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_m_key68647); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "m_key", "input.LT(1).getText().equalsIgnoreCase(\"m\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("m_key", 1357);
            
        }
        return ;
    }
    [GrammarRule("g_key")]
    private void g_key() {
        EnterRule("g_key", 1358);
        try
        {
        	// Matches g in either case. While backtracking, a failed test leaves the token unread
        	// for the next alternative the caller tries.
        	if ( input.LT(1).getText().equalsIgnoreCase("g") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_g_key68656); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "g_key", "input.LT(1).getText().equalsIgnoreCase(\"g\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("g_key", 1358);
            
        }
        return ;
    }
    [GrammarRule("t_key")]
    private void t_key() {
        EnterRule("t_key", 1359);
        try
        {
        	// Same single-letter test as k_key: the text must be exactly t or T, nothing longer.
        	if ( input.LT(1).getText().equalsIgnoreCase("t") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_t_key68665); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "t_key", "input.LT(1).getText().equalsIgnoreCase(\"t\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("t_key", 1359);
            
        }
        return ;
    }
    [GrammarRule("p_key")]
    private void p_key() {
        EnterRule("p_key", 1360);
        try
        {
        	// Accepts only a token whose entire text is p or P. Any other token causes a
        	// speculative failure or a reported predicate error, depending on state.backtracking.
        	if ( input.LT(1).getText().equalsIgnoreCase("p") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_p_key68674); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "p_key", "input.LT(1).getText().equalsIgnoreCase(\"p\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("p_key", 1360);
            
        }
        return ;
    }
    [GrammarRule("e_key")]
    private void e_key() {
        EnterRule("e_key", 1361);
        try
        {
        	// Matches the single letter e in either case. A token such as E10 has longer text and
        	// fails this comparison.
        	if ( input.LT(1).getText().equalsIgnoreCase("e") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_e_key68683); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "e_key", "input.LT(1).getText().equalsIgnoreCase(\"e\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("e_key", 1361);
            
        }
        return ;
    }
    [GrammarRule("extent_key")]
    private void extent_key() {
        EnterRule("extent_key", 1362);
        try
        {
        	// Matches only the single token extent. A phrase such as EXTENT MANAGEMENT LOCAL is
        	// several tokens, and this rule consumes just the first.
        	if ( input.LT(1).getText().equalsIgnoreCase("extent") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_extent_key68691); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "extent_key", "input.LT(1).getText().equalsIgnoreCase(\"extent\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("extent_key", 1362);
            
        }
        return ;
    }
    [GrammarRule("management_key")]
    private void management_key() {
        EnterRule("management_key", 1363);
        try
        {
        	// Accepts management in any case. Outside backtracking a mismatch is reported and
        	// recovered from here, so the caller's next step runs on whatever input remains after
        	// recovery.
        	if ( input.LT(1).getText().equalsIgnoreCase("management") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_management_key68700); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "management_key", "input.LT(1).getText().equalsIgnoreCase(\"management\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("management_key", 1363);
            
        }
        return ;
    }
    [GrammarRule("sysaux_key")]
    private void sysaux_key() {
        EnterRule("sysaux_key", 1364);
        try
        {
        	// Accepts sysaux as identifier text in any case and consumes nothing when the text
        	// differs.
        	if ( input.LT(1).getText().equalsIgnoreCase("sysaux") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_sysaux_key68709); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "sysaux_key", "input.LT(1).getText().equalsIgnoreCase(\"sysaux\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("sysaux_key", 1364);
            
        }
        return ;
    }
    [GrammarRule("autoallocate_key")]
    private void autoallocate_key() {
        EnterRule("autoallocate_key", 1365);
        try
        {
        	// Compares the whole text autoallocate. A shortened spelling fails here before any
        	// token is consumed.
        	if ( input.LT(1).getText().equalsIgnoreCase("autoallocate") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_autoallocate_key68717); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "autoallocate_key", "input.LT(1).getText().equalsIgnoreCase(\"autoallocate\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("autoallocate_key", 1365);
            
        }
        return ;
    }
    [GrammarRule("uniform_key")]
    private void uniform_key() {
        EnterRule("uniform_key", 1366);
        try
        {
        	// Matches uniform in any case. The failure handling is the same as in every
        	// text-tested rule here.
        	if ( input.LT(1).getText().equalsIgnoreCase("uniform") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_uniform_key68726); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "uniform_key", "input.LT(1).getText().equalsIgnoreCase(\"uniform\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("uniform_key", 1366);
            
        }
        return ;
    }
    [GrammarRule("temporary_key")]
    private ParserRuleReturnScope<IToken> temporary_key() {
        EnterRule("temporary_key", 1367);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        // Start is recorded before the predicate runs, so it holds the candidate token even when
        // the test later fails.
        retval.Start = input.LT(1);

        try
        {
        	if ( input.LT(1).getText().equalsIgnoreCase("temporary") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_temporary_key68734); if (state.failed) return retval;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return retval;}
        	else throw new FailedPredicateException(input, "temporary_key", "input.LT(1).getText().equalsIgnoreCase(\"temporary\")");
        	// LT(-1) is the token Match just consumed, so on success Start and Stop are the same
        	// token. On every failing path this line is skipped and Stop stays unset.
        	retval.Stop = input.LT(-1);

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("temporary_key", 1367);
            
        }
        // The scope is returned even after a reported error, so a non-null result does not by
        // itself prove that temporary was matched.
        return retval;
    }

    [GrammarRule("tempfile_key")]
    private void tempfile_key() {
        EnterRule("tempfile_key", 1368);
        try
        {
        	// tempfile is tested separately from temporary, and since the whole text is compared
        	// neither rule accepts the other's word.
        	if ( input.LT(1).getText().equalsIgnoreCase("tempfile") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_tempfile_key68742); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "tempfile_key", "input.LT(1).getText().equalsIgnoreCase(\"tempfile\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("tempfile_key", 1368);
            
        }
        return ;
    }
    [GrammarRule("undo_key")]
    private void undo_key() {
        EnterRule("undo_key", 1369);
        try
        {
        	// Accepts undo in any case as a REGULAR_ID and returns nothing to the caller beyond
        	// state.failed.
        	if ( input.LT(1).getText().equalsIgnoreCase("undo") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_undo_key68750); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "undo_key", "input.LT(1).getText().equalsIgnoreCase(\"undo\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("undo_key", 1369);
            
        }
        return ;
    }
    [GrammarRule("datafile_key")]
    private void datafile_key() {
        EnterRule("datafile_key", 1370);
        try
        {
        	// Matches datafile only as one token. A spelling such as data_file or two tokens data
        	// file fails here.
        	if ( input.LT(1).getText().equalsIgnoreCase("datafile") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_datafile_key68758); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "datafile_key", "input.LT(1).getText().equalsIgnoreCase(\"datafile\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("datafile_key", 1370);
            
        }
        return ;
    }
    [GrammarRule("time_zone_key")]
    private void time_zone_key() {
        EnterRule("time_zone_key", 1371);
        try
        {
        	// The expected text contains an underscore, so only a single token TIME_ZONE passes.
        	// The two-token form time zone fails on its first token.
        	if ( input.LT(1).getText().equalsIgnoreCase("time_zone") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_time_zone_key68766); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "time_zone_key", "input.LT(1).getText().equalsIgnoreCase(\"time_zone\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("time_zone_key", 1371);
            
        }
        return ;
    }
    [GrammarRule("json_object_key")]
    private ParserRuleReturnScope<IToken> json_object_key() {
        EnterRule("json_object_key", 1372);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        // Captured before any test so that Start is defined on every return path, including the
        // failing ones.
        retval.Start = input.LT(1);

        try
        {
        	if ( input.LT(1).getText().equalsIgnoreCase("json_object") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_json_object_key68776); if (state.failed) return retval;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return retval;}
        	else throw new FailedPredicateException(input, "json_object_key", "input.LT(1).getText().equalsIgnoreCase(\"json_object\")");
        	// Set only after a successful Match. For input JSON_OBJECT( the Stop token is
        	// JSON_OBJECT itself, and the parenthesis remains unread.
        	retval.Stop = input.LT(-1);

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("json_object_key", 1372);
            
        }
        return retval;
    }

    /// <summary>
    /// Unlike the other rules here, this one has no text predicate and relies on the token type
    /// SQL92_RESERVED_CREATE alone. A REGULAR_ID whose text is create is therefore rejected.
    /// </summary>
    [GrammarRule("create_key")]
    private void create_key() {
        EnterRule("create_key", 1373);
        try
        {
        	// While backtracking, a wrong token makes Match set state.failed instead of throwing,
        	// so this rule needs no separate backtracking branch.
        	Match(input,SQL92_RESERVED_CREATE,Follow._SQL92_RESERVED_CREATE_in_create_key68792); if (state.failed) return ;

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("create_key", 1373);
            
        }
        return ;
    }
    [GrammarRule("replace_key")]
    private void replace_key() {
        EnterRule("replace_key", 1374);
        try
        {
        	// replace is tested as identifier text, whereas create_key above matches a token type.
        	// The two rules therefore fail under different conditions.
        	if ( input.LT(1).getText().equalsIgnoreCase("replace") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_replace_key68819); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "replace_key", "input.LT(1).getText().equalsIgnoreCase(\"replace\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("replace_key", 1374);
            
        }
        return ;
    }
    [GrammarRule("package_key")]
    private void package_key() {
        EnterRule("package_key", 1375);
        try
        {
        	// Accepts package in any case. A keyword rule added alongside this one needs its own
        	// rule number, used in both EnterRule and LeaveRule, and its own follow set for Match.
        	if ( input.LT(1).getText().equalsIgnoreCase("package") )
        	{
        	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_package_key68842); if (state.failed) return ;
        	}
        	else if (state.backtracking > 0) {state.failed = true; return ;}
        	else throw new FailedPredicateException(input, "package_key", "input.LT(1).getText().equalsIgnoreCase(\"package\")");

        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally
        {
        	LeaveRule("package_key", 1375);
            
        }
        return ;
    }


}
}
