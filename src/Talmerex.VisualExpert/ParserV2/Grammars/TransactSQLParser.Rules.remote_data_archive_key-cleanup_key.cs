/*
 * Recognizes single T-SQL option words for the partial TransactSQLParser, with one small rule
 * method per word that larger statement rules of the class can call. Most of these words are not
 * reserved by the lexer. Each such rule therefore first tests the text of the next token against
 * its keyword with equalsIgnoreCase, and only then consumes the token as a NonQuotedIdentifier.
 * INTO, EXISTS and TOP have their own token types and are matched by type alone. All rules share
 * the parser's input stream and state object: during backtracking a failure is signalled through
 * state.failed, and otherwise it is thrown, reported and recovered from inside the rule.
 */
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Resources;

using Talmerex.VisualExpert.Common;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	using Antlr.Runtime;
	using Hashtable 	= System.Collections.Hashtable;

	public partial class TransactSQLParser : BaseParser
	{

	// $ANTLR start remote_data_archive_key
	[GrammarRule("remote_data_archive_key")]
	private void remote_data_archive_key()
	{   

	    		// The name and number passed here must match the LeaveRule call in the finally
	    		// block. The numbers in this part run from 954 to 983, one per rule, so a new or
	    		// copied rule needs its own unused number.
	    		EnterRule("remote_data_archive_key", 954);
	    		// The try covers both the text test and Match, so a FailedPredicateException or a
	    		// mismatch thrown by either one lands in the same catch below.
	    		try 
	    		{
	    			{
	    			// LT(1) peeks at the next token without consuming it, so a failed test leaves
	    			// the stream where it was. Both tests must pass: this one on the token's text,
	    			// then Match on its type. A token spelled REMOTE_DATA_ARCHIVE but lexed as
	    			// another type passes here and still fails in Match.
	    			if (!(input.LT(1).getText().equalsIgnoreCase("REMOTE_DATA_ARCHIVE"))) 
	    			{
	    			    // A positive backtracking depth means a caller is only trying
	    			    // alternatives. Instead of throwing, the rule sets state.failed and
	    			    // returns, so the caller can rewind and try another path without an error
	    			    // being reported. LeaveRule still runs, because the return passes through
	    			    // finally.
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    // Outside speculation the failure is thrown as a FailedPredicateException.
	    			    // That is a RecognitionException, so this method's own catch block handles
	    			    // it and it does not reach the caller.
	    			    throw new FailedPredicateException(input, "remote_data_archive_key", "input.LT(1).getText().equalsIgnoreCase(\"REMOTE_DATA_ARCHIVE\")");
	    			}
	    			// Match consumes the token only if its type is NonQuotedIdentifier. The Follow
	    			// set lists the tokens allowed after this rule, and Match uses it when it
	    			// tries to repair a mismatch. Under backtracking a mismatch sets state.failed
	    			// instead of throwing, and the check right after turns that into an early
	    			// return.
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_remote_data_archive_key40607); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			// ReportError passes the exception to the parser's error reporting, and
	    			// Recover then lets parsing continue, so one wrong keyword does not end the
	    			// parse of the rest of the script.
	    			ReportError(re);
	    			// Recover skips ahead to a token that can follow and the method then returns
	    			// normally. state.failed is not set on this path, so the caller carries on as
	    			// it would after a match.
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			// Running in finally keeps EnterRule and LeaveRule paired on every exit:
	    			// normal completion, the early returns under backtracking, and the path
	    			// through recovery.
	    			LeaveRule("remote_data_archive_key", 954);

	    		}
	    	}

	// $ANTLR start off_without_data_recovery_key
	[GrammarRule("off_without_data_recovery_key")]
	private void off_without_data_recovery_key()
	{   

	    		EnterRule("off_without_data_recovery_key", 955);
	    		try 
	    		{
	    			{
	    			// If the next token's text is OFF_WITHOUT_DATA_RECOVERY, the test passes. If
	    			// it is just OFF, the whole text differs, so the test fails and nothing is
	    			// consumed, which leaves OFF in the stream for another rule.
	    			if (!(input.LT(1).getText().equalsIgnoreCase("OFF_WITHOUT_DATA_RECOVERY"))) 
	    			{
	    			    // With state.backtracking at 1, for example, this return leaves
	    			    // state.failed true for the caller. This method never resets the flag, so
	    			    // clearing it is up to whoever started the speculation.
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "off_without_data_recovery_key", "input.LT(1).getText().equalsIgnoreCase(\"OFF_WITHOUT_DATA_RECOVERY\")");
	    			}
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_off_without_data_recovery_key40617); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("off_without_data_recovery_key", 955);

	    		}
	    	}

	// $ANTLR start migration_state_key
	[GrammarRule("migration_state_key")]
	private void migration_state_key()
	{   

	    		EnterRule("migration_state_key", 956);
	    		try 
	    		{
	    			{
	    			// The keyword contains an underscore, so it must arrive as one
	    			// NonQuotedIdentifier whose whole text is MIGRATION_STATE. If the text were
	    			// split at the underscore, LT(1) would carry only MIGRATION and this test
	    			// would fail.
	    			if (!(input.LT(1).getText().equalsIgnoreCase("MIGRATION_STATE"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "migration_state_key", "input.LT(1).getText().equalsIgnoreCase(\"MIGRATION_STATE\")");
	    			}
	    			// Nothing follows Match in this rule, so after the token is consumed the
	    			// caller sees the stream positioned on the token after MIGRATION_STATE.
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_migration_state_key40627); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("migration_state_key", 956);

	    		}
	    	}

	// $ANTLR start paused_key
	[GrammarRule("paused_key")]
	private void paused_key()
	{   

	    		EnterRule("paused_key", 957);
	    		try 
	    		{
	    			{
	    			if (!(input.LT(1).getText().equalsIgnoreCase("PAUSED"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    // The third argument is the predicate written out as text. It only
	    			    // describes the failure in the report and plays no part in matching.
	    			    throw new FailedPredicateException(input, "paused_key", "input.LT(1).getText().equalsIgnoreCase(\"PAUSED\")");
	    			}
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_paused_key40637); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("paused_key", 957);

	    		}
	    	}

	// $ANTLR start outbound_key
	[GrammarRule("outbound_key")]
	private void outbound_key()
	{   

	    		EnterRule("outbound_key", 958);
	    		try 
	    		{
	    			{
	    			// OUTBOUND and INBOUND are separate rules with numbers 958 and 959, so a
	    			// caller that accepts either one has to try them in turn. The text test lets a
	    			// failed attempt leave the token unconsumed for the next try.
	    			if (!(input.LT(1).getText().equalsIgnoreCase("OUTBOUND"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "outbound_key", "input.LT(1).getText().equalsIgnoreCase(\"OUTBOUND\")");
	    			}
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_outbound_key40647); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("outbound_key", 958);

	    		}
	    	}

	// $ANTLR start inbound_key
	[GrammarRule("inbound_key")]
	private void inbound_key()
	{   

	    		EnterRule("inbound_key", 959);
	    		try 
	    		{
	    			{
	    			// Example: the next token is INBOUND. If outbound_key is tried first under
	    			// backtracking, it fails at its text test with nothing consumed. This rule
	    			// then passes both tests and consumes the token.
	    			if (!(input.LT(1).getText().equalsIgnoreCase("INBOUND"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "inbound_key", "input.LT(1).getText().equalsIgnoreCase(\"INBOUND\")");
	    			}
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_inbound_key40657); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("inbound_key", 959);

	    		}
	    	}

	// $ANTLR start filter_predicate_key
	[GrammarRule("filter_predicate_key")]
	private void filter_predicate_key()
	{   

	    		EnterRule("filter_predicate_key", 960);
	    		try 
	    		{
	    			{
	    			// Only the keyword itself is consumed here. Whatever follows it in the script
	    			// is left in the stream for the calling rule.
	    			if (!(input.LT(1).getText().equalsIgnoreCase("FILTER_PREDICATE"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "filter_predicate_key", "input.LT(1).getText().equalsIgnoreCase(\"FILTER_PREDICATE\")");
	    			}
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_filter_predicate_key40667); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("filter_predicate_key", 960);

	    		}
	    	}

	// $ANTLR start precision_key
	[GrammarRule("precision_key")]
	private void precision_key()
	{   

	    		EnterRule("precision_key", 961);
	    		try 
	    		{
	    			{
	    			// PRECISION reaches this rule as an ordinary NonQuotedIdentifier, which is the
	    			// same kind of token a script would produce when using precision as a name.
	    			// Which meaning applies is decided only by where a caller invokes this rule.
	    			if (!(input.LT(1).getText().equalsIgnoreCase("PRECISION"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "precision_key", "input.LT(1).getText().equalsIgnoreCase(\"PRECISION\")");
	    			}
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_precision_key40678); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("precision_key", 961);

	    		}
	    	}

	// $ANTLR start single_user_key
	[GrammarRule("single_user_key")]
	private void single_user_key()
	{   

	    		EnterRule("single_user_key", 962);
	    		try 
	    		{
	    			{
	    			// This literal is lower case, while the earlier rules use upper case. Both go
	    			// through the same equalsIgnoreCase test.
	    			if (!(input.LT(1).getText().equalsIgnoreCase("single_user"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "single_user_key", "input.LT(1).getText().equalsIgnoreCase(\"single_user\")");
	    			}
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_single_user_key40688); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("single_user_key", 962);

	    		}
	    	}

	// $ANTLR start multi_user_key
	[GrammarRule("multi_user_key")]
	private void multi_user_key()
	{   

	    		EnterRule("multi_user_key", 963);
	    		try 
	    		{
	    			{
	    			// Trace: for a next token whose text is multi_user, the test passes, Match
	    			// consumes it and LeaveRule runs with 963. For single_user, the test fails,
	    			// and outside speculation the exception is caught and reported within this
	    			// method.
	    			if (!(input.LT(1).getText().equalsIgnoreCase("multi_user"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "multi_user_key", "input.LT(1).getText().equalsIgnoreCase(\"multi_user\")");
	    			}
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_multi_user_key40698); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("multi_user_key", 963);

	    		}
	    	}

	// $ANTLR start seconds_key
	[GrammarRule("seconds_key")]
	private void seconds_key()
	{   

	    		EnterRule("seconds_key", 964);
	    		try 
	    		{
	    			{
	    			if (!(input.LT(1).getText().equalsIgnoreCase("seconds"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "seconds_key", "input.LT(1).getText().equalsIgnoreCase(\"seconds\")");
	    			}
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_seconds_key40708); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			// A missing seconds word is reported here, not passed up. The caller cannot
	    			// tell from this method's return that the word was absent.
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("seconds_key", 964);

	    		}
	    	}

	// $ANTLR start immediate_key
	[GrammarRule("immediate_key")]
	private void immediate_key()
	{   

	    		EnterRule("immediate_key", 965);
	    		try 
	    		{
	    			{
	    			// The whole token text is compared, not a prefix, so a longer word that starts
	    			// with immediate fails here and stays in the stream.
	    			if (!(input.LT(1).getText().equalsIgnoreCase("immediate"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "immediate_key", "input.LT(1).getText().equalsIgnoreCase(\"immediate\")");
	    			}
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_immediate_key40718); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("immediate_key", 965);

	    		}
	    	}

	// $ANTLR start no_wait_key
	[GrammarRule("no_wait_key")]
	private void no_wait_key()
	{   

	    		EnterRule("no_wait_key", 966);
	    		try 
	    		{
	    			{
	    			// no_wait must be a single token. If the script writes NO and WAIT apart,
	    			// LT(1) carries only NO and this test fails.
	    			if (!(input.LT(1).getText().equalsIgnoreCase("no_wait"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "no_wait_key", "input.LT(1).getText().equalsIgnoreCase(\"no_wait\")");
	    			}
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_no_wait_key40728); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("no_wait_key", 966);

	    		}
	    	}

	// $ANTLR start modify_key
	[GrammarRule("modify_key")]
	private void modify_key()
	{   

	    		EnterRule("modify_key", 967);
	    		try 
	    		{
	    			{
	    			// Nothing in this rule reserves modify: any NonQuotedIdentifier spelled modify
	    			// is accepted wherever a caller asks for this rule.
	    			if (!(input.LT(1).getText().equalsIgnoreCase("modify"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "modify_key", "input.LT(1).getText().equalsIgnoreCase(\"modify\")");
	    			}
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_modify_key40738); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("modify_key", 967);

	    		}
	    	}

	// $ANTLR start identity_insert_key
	[GrammarRule("identity_insert_key")]
	private void identity_insert_key()
	{   

	    		EnterRule("identity_insert_key", 968);
	    		try 
	    		{
	    			{
	    			// The test looks only at the next token. The table name and the ON or OFF that
	    			// go with IDENTITY_INSERT in T-SQL are left for the caller to read.
	    			if (!(input.LT(1).getText().equalsIgnoreCase("IDENTITY_INSERT"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "identity_insert_key", "input.LT(1).getText().equalsIgnoreCase(\"IDENTITY_INSERT\")");
	    			}
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_identity_insert_key40748); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("identity_insert_key", 968);

	    		}
	    	}

	// $ANTLR start profile_key
	[GrammarRule("profile_key")]
	private void profile_key()
	{   

	    		EnterRule("profile_key", 969);
	    		try 
	    		{
	    			{
	    			if (!(input.LT(1).getText().equalsIgnoreCase("PROFILE"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "profile_key", "input.LT(1).getText().equalsIgnoreCase(\"PROFILE\")");
	    			}
	    			// Each Follow argument belongs to one rule and call site. Passing another
	    			// rule's set would change which tokens Match's repair and Recover treat as
	    			// allowed next.
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_profile_key40759); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("profile_key", 969);

	    		}
	    	}

	// $ANTLR start permission_set_key
	[GrammarRule("permission_set_key")]
	private void permission_set_key()
	{   

	    		EnterRule("permission_set_key", 970);
	    		try 
	    		{
	    			{
	    			// This rule takes only the option name. The values SAFE and EXTERNAL_ACCESS
	    			// are consumed by safe_key and external_access_key, each as its own token.
	    			if (!(input.LT(1).getText().equalsIgnoreCase("PERMISSION_SET"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "permission_set_key", "input.LT(1).getText().equalsIgnoreCase(\"PERMISSION_SET\")");
	    			}
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_permission_set_key40769); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("permission_set_key", 970);

	    		}
	    	}

	// $ANTLR start safe_key
	[GrammarRule("safe_key")]
	private void safe_key()
	{   

	    		EnterRule("safe_key", 971);
	    		try 
	    		{
	    			{
	    			if (!(input.LT(1).getText().equalsIgnoreCase("SAFE"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "safe_key", " input.LT(1).getText().equalsIgnoreCase(\"SAFE\")");
	    			}
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_safe_key40779); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			// A reported error is not rethrown. Control goes through finally and back to
	    			// the caller, which resumes after whatever Recover skipped.
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("safe_key", 971);

	    		}
	    	}

	// $ANTLR start external_access_key
	[GrammarRule("external_access_key")]
	private void external_access_key()
	{   

	    		EnterRule("external_access_key", 972);
	    		try 
	    		{
	    			{
	    			if (!(input.LT(1).getText().equalsIgnoreCase("EXTERNAL_ACCESS"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "external_access_key", " input.LT(1).getText().equalsIgnoreCase(\"EXTERNAL_ACCESS\")");
	    			}
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_external_access_key40789); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("external_access_key", 972);

	    		}
	    	}

	// $ANTLR start no_infomsgs_key
	[GrammarRule("no_infomsgs_key")]
	private void no_infomsgs_key()
	{   

	    		EnterRule("no_infomsgs_key", 973);
	    		try 
	    		{
	    			{
	    			// Whether a wrong word here is reported or only marked as failed depends
	    			// solely on state.backtracking at the moment of the call, not on anything in
	    			// this rule.
	    			if (!(input.LT(1).getText().equalsIgnoreCase("NO_INFOMSGS"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "no_infomsgs_key", " input.LT(1).getText().equalsIgnoreCase(\"NO_INFOMSGS\")");
	    			}
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_no_infomsgs_key40799); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("no_infomsgs_key", 973);

	    		}
	    	}

	// $ANTLR start context_info_key
	[GrammarRule("context_info_key")]
	private void context_info_key()
	{   

	    		EnterRule("context_info_key", 974);
	    		try 
	    		{
	    			{
	    			// CONTEXT_INFO is matched by the same two tests as the other option words: the
	    			// full text first, then the NonQuotedIdentifier type.
	    			if (!(input.LT(1).getText().equalsIgnoreCase("CONTEXT_INFO"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "context_info_key", " input.LT(1).getText().equalsIgnoreCase(\"CONTEXT_INFO\")");
	    			}
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_context_info_key40809); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("context_info_key", 974);

	    		}
	    	}

	// $ANTLR start into_key
	[GrammarRule("into_key")]
	private void into_key()
	{   

	    		EnterRule("into_key", 975);
	    		try 
	    		{
	    			{
	    			// INTO has its own token type, so there is no text test and Match alone
	    			// decides. A NonQuotedIdentifier spelled into would not have type INTO and
	    			// would be rejected here.
	    			Match(input,INTO,Follow._INTO_in_into_key40817); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("into_key", 975);

	    		}
	    	}

	// $ANTLR start exists_key
	[GrammarRule("exists_key")]
	private void exists_key()
	{   

	    		EnterRule("exists_key", 976);
	    		try 
	    		{
	    			{
	    			// With no text test there is no FailedPredicateException path. The only
	    			// failure is a type mismatch from Match, which sets state.failed under
	    			// backtracking and is caught below otherwise.
	    			Match(input,EXISTS,Follow._EXISTS_in_exists_key40824); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("exists_key", 976);

	    		}
	    	}

	// $ANTLR start top_key
	[GrammarRule("top_key")]
	private void top_key()
	{   

	    		EnterRule("top_key", 977);
	    		try 
	    		{
	    			{
	    			// This is the same type-only check as into_key and exists_key, made against
	    			// TOP.
	    			Match(input,TOP,Follow._TOP_in_top_key40831); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("top_key", 977);

	    		}
	    	}

	// $ANTLR start dialog_key
	[GrammarRule("dialog_key")]
	private void dialog_key()
	{   

	    		EnterRule("dialog_key", 978);
	    		try 
	    		{
	    			{
	    			// DIALOG is tested as identifier text, so this rule accepts it only when the
	    			// token type is also NonQuotedIdentifier.
	    			if (!(input.LT(1).getText().equalsIgnoreCase("DIALOG"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "dialog_key", " input.LT(1).getText().equalsIgnoreCase(\"DIALOG\")");
	    			}
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_dialog_key40842); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("dialog_key", 978);

	    		}
	    	}

	// $ANTLR start related_conversation_key
	[GrammarRule("related_conversation_key")]
	private void related_conversation_key()
	{   

	    		EnterRule("related_conversation_key", 979);
	    		try 
	    		{
	    			{
	    			// The full text is compared, so RELATED_CONVERSATION does not match a token
	    			// whose text is RELATED_CONVERSATION_GROUP. Each of the two words needs its
	    			// own rule.
	    			if (!(input.LT(1).getText().equalsIgnoreCase("RELATED_CONVERSATION"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "related_conversation_key", " input.LT(1).getText().equalsIgnoreCase(\"RELATED_CONVERSATION\")");
	    			}
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_related_conversation_key40853); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("related_conversation_key", 979);

	    		}
	    	}

	// $ANTLR start related_conversation_group_key
	[GrammarRule("related_conversation_group_key")]
	private void related_conversation_group_key()
	{   

	    		EnterRule("related_conversation_group_key", 980);
	    		try 
	    		{
	    			{
	    			// Example: for a next token RELATED_CONVERSATION_GROUP,
	    			// related_conversation_key fails its text test without consuming anything.
	    			// This rule then passes both tests and consumes the single token.
	    			if (!(input.LT(1).getText().equalsIgnoreCase("RELATED_CONVERSATION_GROUP"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "related_conversation_group_key", " input.LT(1).getText().equalsIgnoreCase(\"RELATED_CONVERSATION_GROUP\")");
	    			}
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_related_conversation_group_key40863); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("related_conversation_group_key", 980);

	    		}
	    	}

	// $ANTLR start lifetime_key
	[GrammarRule("lifetime_key")]
	private void lifetime_key()
	{   

	    		EnterRule("lifetime_key", 981);
	    		try 
	    		{
	    			{
	    			// Like the other option words, LIFETIME is consumed alone, and any value that
	    			// follows it is left to the calling rule.
	    			if (!(input.LT(1).getText().equalsIgnoreCase("LIFETIME"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "lifetime_key", " input.LT(1).getText().equalsIgnoreCase(\"LIFETIME\")");
	    			}
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_lifetime_key40873); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("lifetime_key", 981);

	    		}
	    	}

	// $ANTLR start error_key
	[GrammarRule("error_key")]
	private void error_key()
	{   

	    		EnterRule("error_key", 982);
	    		try 
	    		{
	    			{
	    			// ERROR is not reserved by this rule; only callers that invoke it treat the
	    			// word as a keyword.
	    			if (!(input.LT(1).getText().equalsIgnoreCase("ERROR"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "error_key", " input.LT(1).getText().equalsIgnoreCase(\"ERROR\")");
	    			}
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_error_key40883); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("error_key", 982);

	    		}
	    	}

	// $ANTLR start cleanup_key
	[GrammarRule("cleanup_key")]
	private void cleanup_key()
	{   

	    		EnterRule("cleanup_key", 983);
	    		try 
	    		{
	    			{
	    			// As the last rule here, numbered 983, it follows the same order as the
	    			// others: EnterRule, text test, Match, and LeaveRule in finally.
	    			if (!(input.LT(1).getText().equalsIgnoreCase("CLEANUP"))) 
	    			{
	    			    if (state.backtracking > 0) {state.failed = true; return ;}
	    			    throw new FailedPredicateException(input, "cleanup_key", " input.LT(1).getText().equalsIgnoreCase(\"CLEANUP\")");
	    			}
	    			Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_cleanup_key40892); if (state.failed) return ;

	    			}

	    		}
	    		catch (RecognitionException re) 
	    		{
	    			ReportError(re);
	    			Recover(input,re);
	    		}
	    		finally 
	    		{
	    			LeaveRule("cleanup_key", 983);

	    		}
	    	}

	}
}
