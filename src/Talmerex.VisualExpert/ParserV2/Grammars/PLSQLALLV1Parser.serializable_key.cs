/*
 * Recognises PL/SQL words that must arrive as REGULAR_ID tokens, so each acts as a keyword only
 * where the grammar calls the matching rule. Each rule peeks at the next token's text and compares
 * it with one fixed word, ignoring case. If that test passes, the rule consumes the token with
 * Match, which also requires the token type REGULAR_ID. A finally block pairs every EnterRule with
 * a LeaveRule. On a mismatch the rule either sets state.failed during backtracking, so the caller
 * can rewind, or reports the error and recovers inside the rule, so the RecognitionException never
 * reaches the caller.
 */
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser : BaseParser
    {
        #region Rules

        /// <summary>
        /// Succeeds only when the next token is a REGULAR_ID whose text is serializable in any
        /// casing, so SERIALIZABLE and Serializable both qualify. The rule returns nothing: its
        /// only effects are consuming that one token or signalling failure.
        /// </summary>
        [GrammarRule("serializable_key")]
        private void serializable_key() 
        {
            // EnterRule and LeaveRule get the same name and number. The finally block below makes
            // sure the LeaveRule call runs on every exit, including the early returns taken while
            // backtracking.
            EnterRule("serializable_key", 1463);
            try 
            {
            	try 
            	{
            	    {
            	    	// LT(1) peeks at the next token without consuming it, so a failed test
            	    	// leaves the input position unchanged for the caller's next alternative.
            	    	// The text is tested before the token type: a token spelled serializable
            	    	// but of another type passes here, and Match rejects it instead.
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "serializable")) ) 
            	    	{
            	    	    // While state.backtracking is above zero the parser is only
            	    	    // speculating. Setting state.failed and returning lets the caller
            	    	    // rewind and try another alternative without any error being reported.
            	    	    // At depth zero the failure is real, so it is thrown instead.
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    // FailedPredicateException is a RecognitionException, so the handler
            	    	    // of this same method catches it. The third argument is the predicate
            	    	    // text shown in the error message, not code that runs.
            	    	    throw new FailedPredicateException(input, "serializable_key", "input.LT(1).getText().equalsIgnoreCase(\"serializable\")");
            	    	}
            	    	// Match consumes the token only if its type is REGULAR_ID and uses the
            	    	// given follow set when it resynchronises. The state.failed check covers a
            	    	// mismatch during backtracking, where Match flags the failure instead of
            	    	// throwing.
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_serializable_key70808); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    // Reporting comes first so the message names the offending token before
                    // Recover starts skipping input.
                    ReportError(re);
                    // Recover discards tokens until it reaches one that can follow the rules now
                    // on the stack. The caller then continues as if this keyword had been present.
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("serializable_key", 1463);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts segment in any casing. For the input SEGMENT, the predicate compares SEGMENT
        /// with segment, finds them equal ignoring case, and Match then consumes the token if it is
        /// a REGULAR_ID.
        /// </summary>
        [GrammarRule("segment_key")]
        private void segment_key() 
        {
            EnterRule("segment_key", 1464);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "segment")) ) 
            	    	{
            	    	    // Returning from inside the try still runs the finally block, so
            	    	    // LeaveRule is called exactly once even on this speculative failure
            	    	    // path.
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "segment_key", "input.LT(1).getText().equalsIgnoreCase(\"segment\")");
            	    	}
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_segment_key70830); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("segment_key", 1464);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts write in any casing, such as WRITE or Write, and consumes that single REGULAR_ID
        /// token. Other spellings are left for the caller's other alternatives or reported as
        /// errors.
        /// </summary>
        [GrammarRule("write_key")]
        private void write_key() 
        {
            EnterRule("write_key", 1465);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "write")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "write_key", "input.LT(1).getText().equalsIgnoreCase(\"write\")");
            	    	}
            	    	// When Match succeeds, the stream advances by exactly one token. Nothing
            	    	// from the token is kept, because the rule only checks and consumes.
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_write_key70853); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("write_key", 1465);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts wait in any casing, for example WAIT, and consumes one REGULAR_ID token.
        /// </summary>
        [GrammarRule("wait_key")]
        private void wait_key() 
        {
            EnterRule("wait_key", 1466);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "wait")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "wait_key", "input.LT(1).getText().equalsIgnoreCase(\"wait\")");
            	    	}
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_wait_key70876); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    // After ReportError and Recover the method returns normally. With no return
                    // value, the caller cannot tell that wait was missing; only the reported error
                    // and the skipped tokens show it.
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("wait_key", 1466);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts corrupt_xid_all, underscores included, in any casing. The shorter corrupt_xid is
        /// handled by the separate rule corrupt_xid_key, which has its own predicate.
        /// </summary>
        [GrammarRule("corrupt_xid_all_key")]
        private void corrupt_xid_all_key() 
        {
            EnterRule("corrupt_xid_all_key", 1467);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "corrupt_xid_all")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "corrupt_xid_all_key", "input.LT(1).getText().equalsIgnoreCase(\"corrupt_xid_all\")");
            	    	}
            	    	// The token type is the same REGULAR_ID used by every rule here, so only
            	    	// the predicate's text comparison sets this rule apart from its
            	    	// neighbours.
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_corrupt_xid_all_key70899); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("corrupt_xid_all_key", 1467);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts corrupt_xid in any casing. Both this rule and corrupt_xid_all_key consume a
        /// REGULAR_ID, so where either word may appear, the predicates' text tests decide which
        /// rule applies.
        /// </summary>
        [GrammarRule("corrupt_xid_key")]
        private void corrupt_xid_key() 
        {
            EnterRule("corrupt_xid_key", 1468);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "corrupt_xid")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "corrupt_xid_key", "input.LT(1).getText().equalsIgnoreCase(\"corrupt_xid\")");
            	    	}
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_corrupt_xid_key70922); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("corrupt_xid_key", 1468);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts batch in any casing and consumes one REGULAR_ID token.
        /// </summary>
        [GrammarRule("batch_key")]
        private void batch_key() 
        {
            EnterRule("batch_key", 1469);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "batch")) ) 
            	    	{
            	    	    // Any positive depth counts as backtracking. At depth 2, inside a
            	    	    // nested speculation, the rule behaves exactly as at depth 1: it sets
            	    	    // state.failed and returns, and throws nothing.
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "batch_key", "input.LT(1).getText().equalsIgnoreCase(\"batch\")");
            	    	}
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_batch_key70945); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("batch_key", 1469);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts session in any casing, for example SESSION or Session, and consumes one
        /// REGULAR_ID token.
        /// </summary>
        [GrammarRule("session_key")]
        private void session_key() 
        {
            EnterRule("session_key", 1470);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "session")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "session_key", "input.LT(1).getText().equalsIgnoreCase(\"session\")");
            	    	}
            	    	// Nothing between the predicate and this call consumes input, so Match
            	    	// inspects the same token that LT(1) just tested.
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_session_key70968); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("session_key", 1470);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts role in any casing and consumes one REGULAR_ID token. It reports an error only
        /// when the parser is not backtracking.
        /// </summary>
        [GrammarRule("role_key")]
        private void role_key() 
        {
            EnterRule("role_key", 1471);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "role")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "role_key", "input.LT(1).getText().equalsIgnoreCase(\"role\")");
            	    	}
            	    	// The follow set passed here belongs to this position inside role_key.
            	    	// Match uses it to resynchronise when the token type does not match.
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_role_key70991); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("role_key", 1471);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts constraint in any casing. The plural constraints has its own rule,
        /// constraints_key, and its own predicate.
        /// </summary>
        [GrammarRule("constraint_key")]
        private void constraint_key() 
        {
            EnterRule("constraint_key", 1472);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "constraint")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "constraint_key", "input.LT(1).getText().equalsIgnoreCase(\"constraint\")");
            	    	}
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_constraint_key71014); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("constraint_key", 1472);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts constraints in any casing. The singular form belongs to constraint_key, so each
        /// spelling is handled by exactly one of the two rules.
        /// </summary>
        [GrammarRule("constraints_key")]
        private void constraints_key() 
        {
            EnterRule("constraints_key", 1473);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "constraints")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "constraints_key", "input.LT(1).getText().equalsIgnoreCase(\"constraints\")");
            	    	}
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_constraints_key71037); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("constraints_key", 1473);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts call in any casing and consumes one REGULAR_ID token.
        /// </summary>
        [GrammarRule("call_key")]
        private void call_key() 
        {
            EnterRule("call_key", 1474);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "call")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "call_key", "input.LT(1).getText().equalsIgnoreCase(\"call\")");
            	    	}
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_call_key71060); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    // The error is reported inside this rule, not in the caller. A missing call
                    // keyword is therefore reported against the token found in its place, while
                    // this rule is still active.
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("call_key", 1474);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts explain in any casing and consumes one REGULAR_ID token. Failures follow the
        /// same backtrack-or-report paths as the other rules here.
        /// </summary>
        [GrammarRule("explain_key")]
        private void explain_key() 
        {
            EnterRule("explain_key", 1475);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "explain")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "explain_key", "input.LT(1).getText().equalsIgnoreCase(\"explain\")");
            	    	}
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_explain_key71083); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("explain_key", 1475);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts merge in any casing and consumes one REGULAR_ID token.
        /// </summary>
        [GrammarRule("merge_key")]
        private void merge_key() 
        {
            EnterRule("merge_key", 1476);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "merge")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "merge_key", "input.LT(1).getText().equalsIgnoreCase(\"merge\")");
            	    	}
            	    	// A token whose text is MERGE but whose type is not REGULAR_ID passes the
            	    	// predicate yet fails here. Outside backtracking, that mismatch can end in
            	    	// the RecognitionException handler below.
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_merge_key71106); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("merge_key", 1476);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts plan in any casing and consumes one REGULAR_ID token.
        /// </summary>
        [GrammarRule("plan_key")]
        private void plan_key() 
        {
            EnterRule("plan_key", 1477);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "plan")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "plan_key", "input.LT(1).getText().equalsIgnoreCase(\"plan\")");
            	    	}
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_plan_key71129); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("plan_key", 1477);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts system in any casing and consumes one REGULAR_ID token.
        /// </summary>
        [GrammarRule("system_key")]
        private void system_key() 
        {
            EnterRule("system_key", 1478);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "system")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "system_key", "input.LT(1).getText().equalsIgnoreCase(\"system\")");
            	    	}
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_system_key71152); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                // The catch above handles only RecognitionException. LeaveRule still runs if any
                // other exception escapes, because this finally block wraps both the rule body and
                // its handler.
                LeaveRule("system_key", 1478);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts subpartition in any casing. The shorter partition belongs to partition_key, so
        /// the two words never share a rule.
        /// </summary>
        [GrammarRule("subpartition_key")]
        private void subpartition_key() 
        {
            EnterRule("subpartition_key", 1479);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "subpartition")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "subpartition_key", "input.LT(1).getText().equalsIgnoreCase(\"subpartition\")");
            	    	}
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_subpartition_key71175); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("subpartition_key", 1479);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts partition in any casing. SUBPARTITION is a separate word, matched by
        /// subpartition_key.
        /// </summary>
        [GrammarRule("partition_key")]
        private void partition_key() 
        {
            EnterRule("partition_key", 1480);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "partition")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "partition_key", "input.LT(1).getText().equalsIgnoreCase(\"partition\")");
            	    	}
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_partition_key71198); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("partition_key", 1480);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts matched in any casing and consumes one REGULAR_ID token.
        /// </summary>
        [GrammarRule("matched_key")]
        private void matched_key() 
        {
            EnterRule("matched_key", 1481);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "matched")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "matched_key", "input.LT(1).getText().equalsIgnoreCase(\"matched\")");
            	    	}
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_matched_key71221); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("matched_key", 1481);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts reject in any casing and consumes one REGULAR_ID token.
        /// </summary>
        [GrammarRule("reject_key")]
        private void reject_key() 
        {
            EnterRule("reject_key", 1482);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "reject")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "reject_key", "input.LT(1).getText().equalsIgnoreCase(\"reject\")");
            	    	}
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_reject_key71244); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("reject_key", 1482);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts log in any casing, such as LOG, and consumes one REGULAR_ID token.
        /// </summary>
        [GrammarRule("log_key")]
        private void log_key() 
        {
            EnterRule("log_key", 1483);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "log")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "log_key", "input.LT(1).getText().equalsIgnoreCase(\"log\")");
            	    	}
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_log_key71267); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("log_key", 1483);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts unlimited in any casing. The word limit is handled separately by limit_key.
        /// </summary>
        [GrammarRule("unlimited_key")]
        private void unlimited_key() 
        {
            EnterRule("unlimited_key", 1484);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "unlimited")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "unlimited_key", "input.LT(1).getText().equalsIgnoreCase(\"unlimited\")");
            	    	}
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_unlimited_key71290); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("unlimited_key", 1484);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts limit in any casing. The longer unlimited has its own rule, unlimited_key.
        /// </summary>
        [GrammarRule("limit_key")]
        private void limit_key() 
        {
            EnterRule("limit_key", 1485);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "limit")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "limit_key", "input.LT(1).getText().equalsIgnoreCase(\"limit\")");
            	    	}
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_limit_key71313); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("limit_key", 1485);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts errors in any casing, with the trailing s, and consumes one REGULAR_ID token.
        /// </summary>
        [GrammarRule("errors_key")]
        private void errors_key() 
        {
            EnterRule("errors_key", 1486);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "errors")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "errors_key", "input.LT(1).getText().equalsIgnoreCase(\"errors\")");
            	    	}
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_errors_key71336); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("errors_key", 1486);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts timestamp_tz_unconstrained as a single token in any casing. The underscores must
        /// be part of that token's text for the predicate to pass.
        /// </summary>
        [GrammarRule("timestamp_tz_unconstrained_key")]
        private void timestamp_tz_unconstrained_key() 
        {
            EnterRule("timestamp_tz_unconstrained_key", 1487);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "timestamp_tz_unconstrained")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "timestamp_tz_unconstrained_key", "input.LT(1).getText().equalsIgnoreCase(\"timestamp_tz_unconstrained\")");
            	    	}
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_timestamp_tz_unconstrained_key71359); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("timestamp_tz_unconstrained_key", 1487);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts urowid in any casing and consumes one REGULAR_ID token.
        /// </summary>
        [GrammarRule("urowid_key")]
        private void urowid_key() 
        {
            EnterRule("urowid_key", 1488);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "urowid")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "urowid_key", "input.LT(1).getText().equalsIgnoreCase(\"urowid\")");
            	    	}
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_urowid_key71382); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("urowid_key", 1488);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts binary_float_min_subnormal as a single token in any casing, underscores
        /// included.
        /// </summary>
        [GrammarRule("binary_float_min_subnormal_key")]
        private void binary_float_min_subnormal_key() 
        {
            EnterRule("binary_float_min_subnormal_key", 1489);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "binary_float_min_subnormal")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "binary_float_min_subnormal_key", "input.LT(1).getText().equalsIgnoreCase(\"binary_float_min_subnormal\")");
            	    	}
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_binary_float_min_subnormal_key71405); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("binary_float_min_subnormal_key", 1489);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts binary_double_min_normal as a single token in any casing. Similar binary_float
        /// words belong to their own rules.
        /// </summary>
        [GrammarRule("binary_double_min_normal_key")]
        private void binary_double_min_normal_key() 
        {
            EnterRule("binary_double_min_normal_key", 1490);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "binary_double_min_normal")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "binary_double_min_normal_key", "input.LT(1).getText().equalsIgnoreCase(\"binary_double_min_normal\")");
            	    	}
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_binary_double_min_normal_key71428); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("binary_double_min_normal_key", 1490);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts binary_float_max_normal as a single token in any casing.
        /// </summary>
        [GrammarRule("binary_float_max_normal_key")]
        private void binary_float_max_normal_key() 
        {
            EnterRule("binary_float_max_normal_key", 1491);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "binary_float_max_normal")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "binary_float_max_normal_key", "input.LT(1).getText().equalsIgnoreCase(\"binary_float_max_normal\")");
            	    	}
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_binary_float_max_normal_key71451); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("binary_float_max_normal_key", 1491);
            }
            
            return ;
        }

        /// <summary>
        /// Accepts positiven in any casing, for example POSITIVEN, and consumes one REGULAR_ID
        /// token.
        /// </summary>
        [GrammarRule("positiven_key")]
        private void positiven_key() 
        {
            EnterRule("positiven_key", 1492);
            try 
            {
            	try 
            	{
            	    {
            	    	if ( !(Extensions.equalsIgnoreCase(input.LT(1).getText(), "positiven")) ) 
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    throw new FailedPredicateException(input, "positiven_key", "input.LT(1).getText().equalsIgnoreCase(\"positiven\")");
            	    	}
            	    	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_positiven_key71474); if (state.failed) return ;

            	    }

            	}
                catch (RecognitionException re) 
                {
                    ReportError(re);
                    Recover(input, re);
                }

            }
            finally 
            {
                LeaveRule("positiven_key", 1492);
            }
            
            // Every path reaches this return, or an earlier one, only after the finally block has
            // called LeaveRule.
            return ;
        }

        #endregion

    }
}
