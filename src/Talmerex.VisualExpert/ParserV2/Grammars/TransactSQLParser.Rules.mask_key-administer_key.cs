/*
 * Recognises soft keywords as one-token parser rules. The lexer delivers most of them as ordinary
 * NonQuotedIdentifier tokens; RECEIVE arrives as its own token type. Each keyword rule first tests
 * the text of the lookahead token with a semantic predicate, then consumes the token through
 * Match, passing a precomputed follow set from the nested Follow class for single-token recovery.
 * While state.backtracking is above zero, a mismatch sets state.failed and returns with no report,
 * so callers must test state.failed after each call. Outside backtracking, predicate failures and
 * mismatches both land in the rule's own catch, which reports and resynchronises, so no
 * RecognitionException leaves these methods.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using ArrayList = System.Collections.ArrayList;



public partial class TransactSQLParser : BaseParser
{
	

	#region Follow sets
	static partial class Follow
	{
		/// <summary>
		/// Each Follow field is a BitSet of token types held in nine 64-bit words. It is built once
		/// when the class is initialised and shared by every parse. Match receives the set for the
		/// token it consumes. When the expected token is absent and the current token is one that
		/// may follow it, recovery can treat the expected token as missing and continue without
		/// consuming. This set for mask_key has exactly the same words as most of the
		/// single-keyword sets below, so those keywords recover the same way.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_mask_key39130 = new BitSet( new ulong[]{0x11000400000000E0UL, 0x846022B210048011UL, 0x10416ECB17880FC1UL, 0x2400002UL, 0x152310400120UL, 0x1001351500000000UL, 0x640D2F01A8000064UL, 0x2C10000862008UL, 0x40D14000101010UL});
		/// <summary>
		/// Word for word the same as the MASK set, so recovery after MASKED and after MASK accepts
		/// the same following tokens; only the predicate text separates the two rules.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_masked_key39140 = new BitSet( new ulong[]{0x11000400000000E0UL, 0x846022B210048011UL, 0x10416ECB17880FC1UL, 0x2400002UL, 0x152310400120UL, 0x1001351500000000UL, 0x640D2F01A8000064UL, 0x2C10000862008UL, 0x40D14000101010UL});
		/// <summary>
		/// Differs from the common set in most words. queue_key's set is identical to it, and
		/// tracking_key's set differs from it only in the fifth word, so MESSAGE, QUEUE and
		/// TRACKING recover almost alike.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_message_key39150 = new BitSet( new ulong[]{0x260012400D0100E0UL, 0x846060B212248019UL, 0x10416ECB17881FC5UL, 0x8400002UL, 0x1150310680168UL, 0x1001111500000002UL, 0x640D2F01A8000064UL, 0x2C10000860008UL, 0x40D14000101010UL});
		/// <summary>
		/// Another copy of the common set. Each rule owns its field even where the contents match,
		/// so editing this one changes recovery after SERVICE only.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_service_key39161 = new BitSet( new ulong[]{0x11000400000000E0UL, 0x846022B210048011UL, 0x10416ECB17880FC1UL, 0x2400002UL, 0x152310400120UL, 0x1001351500000000UL, 0x640D2F01A8000064UL, 0x2C10000862008UL, 0x40D14000101010UL});
		/// <summary>
		/// Common set again; it is read only by binding_key's Match.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_binding_key39171 = new BitSet( new ulong[]{0x11000400000000E0UL, 0x846022B210048011UL, 0x10416ECB17880FC1UL, 0x2400002UL, 0x152310400120UL, 0x1001351500000000UL, 0x640D2F01A8000064UL, 0x2C10000862008UL, 0x40D14000101010UL});
		/// <summary>
		/// Common set, used solely when route_key consumes its identifier.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_route_key39181 = new BitSet( new ulong[]{0x11000400000000E0UL, 0x846022B210048011UL, 0x10416ECB17880FC1UL, 0x2400002UL, 0x152310400120UL, 0x1001351500000000UL, 0x640D2F01A8000064UL, 0x2C10000862008UL, 0x40D14000101010UL});
		/// <summary>
		/// Common set; a missing or misplaced identifier after SECURITY is recovered exactly as
		/// after MASK.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_security_key39191 = new BitSet( new ulong[]{0x11000400000000E0UL, 0x846022B210048011UL, 0x10416ECB17880FC1UL, 0x2400002UL, 0x152310400120UL, 0x1001351500000000UL, 0x640D2F01A8000064UL, 0x2C10000862008UL, 0x40D14000101010UL});
		/// <summary>
		/// Differs from the common set in every one of its nine words, so recovery after POLICY
		/// accepts a different group of following tokens than after most keywords here.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_policy_key39201 = new BitSet( new ulong[]{0x26001640150100E0UL, 0x846462B310268019UL, 0x10431ECD17883FC5UL, 0x106400002UL, 0x1152314400168UL, 0x100115D500000002UL, 0x641520094A008080UL, 0x40D14000A62008UL, 0x46514003101010UL});
		/// <summary>
		/// Common set, read only by authenticate_key.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_authenticate_key39211 = new BitSet( new ulong[]{0x11000400000000E0UL, 0x846022B210048011UL, 0x10416ECB17880FC1UL, 0x2400002UL, 0x152310400120UL, 0x1001351500000000UL, 0x640D2F01A8000064UL, 0x2C10000862008UL, 0x40D14000101010UL});
		/// <summary>
		/// A distinct set not shared with any other rule in this group; changing it affects
		/// recovery after BACKUP alone.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_backup_key39221 = new BitSet( new ulong[]{0x26001640090100E0UL, 0x846462B212048011UL, 0x10431ECD17C80FC1UL, 0x6407E3E2UL, 0x1152315400120UL, 0x1001351D80000000UL, 0x641520282A3E807CUL, 0x40D14206D01F200CUL, 0x46514203101010UL});
		/// <summary>
		/// Common set, passed to Match by checkpoint_key.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_checkpoint_key39231 = new BitSet( new ulong[]{0x11000400000000E0UL, 0x846022B210048011UL, 0x10416ECB17880FC1UL, 0x2400002UL, 0x152310400120UL, 0x1001351500000000UL, 0x640D2F01A8000064UL, 0x2C10000862008UL, 0x40D14000101010UL});
		/// <summary>
		/// Equal to the common set except for the first word, so CONNECT's recovery set is not
		/// interchangeable with CONNECTION's, although the two keywords overlap in spelling.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_connect_key39241 = new BitSet( new ulong[]{0x11000402000000E0UL, 0x846022B210048011UL, 0x10416ECB17880FC1UL, 0x2400002UL, 0x152310400120UL, 0x1001351500000000UL, 0x640D2F01A8000064UL, 0x2C10000862008UL, 0x40D14000101010UL});
		/// <summary>
		/// Common set, used by aggregate_key.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_aggregate_key39251 = new BitSet( new ulong[]{0x11000400000000E0UL, 0x846022B210048011UL, 0x10416ECB17880FC1UL, 0x2400002UL, 0x152310400120UL, 0x1001351500000000UL, 0x640D2F01A8000064UL, 0x2C10000862008UL, 0x40D14000101010UL});
		/// <summary>
		/// Common set, used by function_key.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_function_key39261 = new BitSet( new ulong[]{0x11000400000000E0UL, 0x846022B210048011UL, 0x10416ECB17880FC1UL, 0x2400002UL, 0x152310400120UL, 0x1001351500000000UL, 0x640D2F01A8000064UL, 0x2C10000862008UL, 0x40D14000101010UL});
		/// <summary>
		/// Identical to the MESSAGE set in all nine words.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_queue_key39271 = new BitSet( new ulong[]{0x260012400D0100E0UL, 0x846060B212248019UL, 0x10416ECB17881FC5UL, 0x8400002UL, 0x1150310680168UL, 0x1001111500000002UL, 0x640D2F01A8000064UL, 0x2C10000860008UL, 0x40D14000101010UL});
		/// <summary>
		/// Common set, used by rule_key.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_rule_key39281 = new BitSet( new ulong[]{0x11000400000000E0UL, 0x846022B210048011UL, 0x10416ECB17880FC1UL, 0x2400002UL, 0x152310400120UL, 0x1001351500000000UL, 0x640D2F01A8000064UL, 0x2C10000862008UL, 0x40D14000101010UL});
		/// <summary>
		/// Common set, used by collection_key.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_collection_key39291 = new BitSet( new ulong[]{0x11000400000000E0UL, 0x846022B210048011UL, 0x10416ECB17880FC1UL, 0x2400002UL, 0x152310400120UL, 0x1001351500000000UL, 0x640D2F01A8000064UL, 0x2C10000862008UL, 0x40D14000101010UL});
		/// <summary>
		/// Common set, used by script_key.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_script_key39301 = new BitSet( new ulong[]{0x11000400000000E0UL, 0x846022B210048011UL, 0x10416ECB17880FC1UL, 0x2400002UL, 0x152310400120UL, 0x1001351500000000UL, 0x640D2F01A8000064UL, 0x2C10000862008UL, 0x40D14000101010UL});
		/// <summary>
		/// A distinct set. It shares its fourth, eighth and ninth words with the POLICY set but
		/// differs in the others, so the two cannot be swapped.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_kill_key39311 = new BitSet( new ulong[]{0x260012400D0100E0UL, 0x846460B312248019UL, 0x10431ECD17881FC5UL, 0x106400002UL, 0x1152315400168UL, 0x100135D500000002UL, 0x641520094A008064UL, 0x40D14000A62008UL, 0x46514003101010UL});
		/// <summary>
		/// Common set. It differs from connect_key's set in the first word, even though CONNECT is
		/// a prefix of CONNECTION.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_connection_key39321 = new BitSet( new ulong[]{0x11000400000000E0UL, 0x846022B210048011UL, 0x10416ECB17880FC1UL, 0x2400002UL, 0x152310400120UL, 0x1001351500000000UL, 0x640D2F01A8000064UL, 0x2C10000862008UL, 0x40D14000101010UL});
		/// <summary>
		/// Common set, used by showplan_key.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_showplan_key39332 = new BitSet( new ulong[]{0x11000400000000E0UL, 0x846022B210048011UL, 0x10416ECB17880FC1UL, 0x2400002UL, 0x152310400120UL, 0x1001351500000000UL, 0x640D2F01A8000064UL, 0x2C10000862008UL, 0x40D14000101010UL});
		/// <summary>
		/// Common set, used by subscribe_key.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_subscribe_key39342 = new BitSet( new ulong[]{0x11000400000000E0UL, 0x846022B210048011UL, 0x10416ECB17880FC1UL, 0x2400002UL, 0x152310400120UL, 0x1001351500000000UL, 0x640D2F01A8000064UL, 0x2C10000862008UL, 0x40D14000101010UL});
		/// <summary>
		/// A distinct set, wider than the common one in most words; recovery after QUERY is the
		/// least like MASK's among these rules.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_query_key39352 = new BitSet( new ulong[]{0x26001640350100E0UL, 0x84E464B314268019UL, 0x10451ECF17887FC5UL, 0x107400002UL, 0x1152414400000000UL, 0x100535D500000002UL, 0x641520094A00A0C0UL, 0x40D14000E62008UL, 0x46514007101010UL});
		/// <summary>
		/// Common set, used by notifications_key.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_notifications_key39362 = new BitSet( new ulong[]{0x11000400000000E0UL, 0x846022B210048011UL, 0x10416ECB17880FC1UL, 0x2400002UL, 0x152310400120UL, 0x1001351500000000UL, 0x640D2F01A8000064UL, 0x2C10000862008UL, 0x40D14000101010UL});
		/// <summary>
		/// Common set, the same as for MASK and MASKED, so all three related keywords recover
		/// alike.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_unmask_key39372 = new BitSet( new ulong[]{0x11000400000000E0UL, 0x846022B210048011UL, 0x10416ECB17880FC1UL, 0x2400002UL, 0x152310400120UL, 0x1001351500000000UL, 0x640D2F01A8000064UL, 0x2C10000862008UL, 0x40D14000101010UL});
		/// <summary>
		/// Common set, used by state_key.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_state_key39382 = new BitSet( new ulong[]{0x11000400000000E0UL, 0x846022B210048011UL, 0x10416ECB17880FC1UL, 0x2400002UL, 0x152310400120UL, 0x1001351500000000UL, 0x640D2F01A8000064UL, 0x2C10000862008UL, 0x40D14000101010UL});
		/// <summary>
		/// Shares its first word with connect_key's set and differs from the common set also in the
		/// eighth word, so it matches neither exactly.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_impersonate_key39392 = new BitSet( new ulong[]{0x11000402000000E0UL, 0x846022B210048011UL, 0x10416ECB17880FC1UL, 0x2400002UL, 0x152310400120UL, 0x1001351500000000UL, 0x640D2F01A8000064UL, 0x2C10000860008UL, 0x40D14000101010UL});
		/// <summary>
		/// Passed with the RECEIVE token type rather than NonQuotedIdentifier. It differs from the
		/// common set only in the first, third and eighth words.
		/// </summary>
		public static readonly BitSet _RECEIVE_in_receive_key39399 = new BitSet( new ulong[]{0x11040400000000E0UL, 0x846022B210048011UL, 0x10416ECB17880FD1UL, 0x2400002UL, 0x152310400120UL, 0x1001351500000000UL, 0x640D2F01A8000064UL, 0x2C12000862008UL, 0x40D14000101010UL});
		/// <summary>
		/// Differs from the common set in the second, third and seventh words; it is used only by
		/// change_key.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_change_key39409 = new BitSet( new ulong[]{0x11000400000000E0UL, 0x846020B210048011UL, 0x10416ECB178004UL, 0x2400002UL, 0x152310400120UL, 0x1001351500000000UL, 0x640F2F01A8000064UL, 0x2C10000862008UL, 0x40D14000101010UL});
		/// <summary>
		/// Matches the MESSAGE set except for the fifth word.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_tracking_key39419 = new BitSet( new ulong[]{0x260012400D0100E0UL, 0x846060B212248019UL, 0x10416ECB17881FC5UL, 0x8400002UL, 0x1150310480168UL, 0x1001111500000002UL, 0x640D2F01A8000064UL, 0x2C10000860008UL, 0x40D14000101010UL});
		/// <summary>
		/// A distinct set that differs from the common set in almost every word; only
		/// administer_key uses it.
		/// </summary>
		public static readonly BitSet _NonQuotedIdentifier_in_administer_key39429 = new BitSet( new ulong[]{0x272040600D0100E0UL, 0x845A401012048A1FUL, 0x100437A717881FEDUL, 0x186000002UL, 0x152310480168UL, 0x1001111500000000UL, 0x1C148FB01A8000C8UL, 0x2C10000860008UL, 0x40D0C000101010UL});
	}
	#endregion Follow sets

	#region Rules

	// $ANTLR start "mask_key"
	// XSQLLexer.g:4085:1: protected mask_key : { input.LT(1).getText().equalsIgnoreCase(\"MASK\") }? NonQuotedIdentifier ;
	[GrammarRule("mask_key")]
	private void mask_key()
	{
 		// The name and rule index 804 go to all four bracket calls. EnterRule and TraceIn run
 		// before the try, so their counterparts in the finally block run exactly once per entry,
 		// including on the early returns below.
 		EnterRule("mask_key", 804);
		TraceIn("mask_key", 804);
		// Everything that can raise a RecognitionException, the predicate's own throw included,
		// sits inside this try. The rule never lets a syntax error escape to its caller.
		try 
    	{
    	// XSQLLexer.g:4086:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
    	// XSQLLexer.g:4086:9: {...}? NonQuotedIdentifier
    	{
    		// LT(1) only peeks at the next token and consumes nothing, so this check can fail
    		// without moving the input. It tests the text only, not the token type: a token of
    		// another type whose text is MASK passes here and is then rejected by Match. A
    		// different word such as MASKED or UNMASK fails and is left for masked_key or
    		// unmask_key.
    		if ( !(( input.LT(1).getText().equalsIgnoreCase("MASK") )) )
    		{
    		    // While backtracking, failure is signalled through state.failed and a plain
    		    // return. A speculative attempt therefore leaves no error report, and the deciding
    		    // code can move on to its next alternative.
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    // Outside backtracking the failed predicate is raised here but caught by this
    		    // rule's own catch block. The caller continues after a reported and recovered
    		    // error instead of unwinding.
    		    throw new FailedPredicateException(input, "mask_key", " input.LT(1).getText().equalsIgnoreCase(\"MASK\")");
    		}
    		// Consumes the identifier. If the next token is not a NonQuotedIdentifier, Match may
    		// drop one stray token, or act as if the identifier were present when the current
    		// token is in the follow set; otherwise it throws, or sets state.failed when
    		// backtracking. The trailing check hands that flag to the caller, which must test it
    		// after calling mask_key.
    		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_mask_key39130); if (state.failed) return ;

    	}
    	
    }
    
        catch (RecognitionException re) 
    	{
            // Reached only outside backtracking, because neither the predicate nor Match throws in
            // that mode. While the recogniser is still in error-recovery mode, further reports are
            // suppressed, so a run of mismatches produces one message rather than many.
            ReportError(re);
            // Recover skips tokens until it finds one that can follow the active rules. If the
            // previous error happened at this same input position, it consumes at least one token,
            // which stops input that keeps failing here from looping forever.
            Recover(input,re);
        }
        finally 
    	{
        // Pairs with TraceIn and EnterRule above. It runs on normal exit, after the early failure
        // returns and after recovery alike.
        TraceOut("mask_key", 804);
        LeaveRule("mask_key", 804);
 
        }
    	// Nothing is returned. A caller learns of success only from state.failed being clear and
    	// the input having advanced by one token.
    	return ;
    }
    // $ANTLR end "mask_key"


    // $ANTLR start "masked_key"
    // XSQLLexer.g:4089:1: protected masked_key : { input.LT(1).getText().equalsIgnoreCase(\"MASKED\") }? NonQuotedIdentifier ;
    [GrammarRule("masked_key")]
    private void masked_key()
    {
     		// Index 805 is one above mask_key's; the rules here number consecutively from 804 to
     		// 834. Each rule repeats its own index in all four bracket calls, so a copied rule
     		// needs its index changed in every place.
     		EnterRule("masked_key", 805);
    		TraceIn("masked_key", 805);
    		try 
        	{
        	// XSQLLexer.g:4090:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
        	// XSQLLexer.g:4090:9: {...}? NonQuotedIdentifier
        	{
        		// Accepts only the full word MASKED. The shorter MASK fails even though it is a
        		// prefix, because the comparison covers the whole token text. Nothing is consumed
        		// on failure.
        		if ( !(( input.LT(1).getText().equalsIgnoreCase("MASKED") )) )
        		{
        		    // Speculative path: it raises the shared failure flag and leaves at once. The
        		    // finally block below still runs TraceOut and LeaveRule.
        		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
        		    throw new FailedPredicateException(input, "masked_key", " input.LT(1).getText().equalsIgnoreCase(\"MASKED\")");
        		}
        		// The identifier is consumed only after the predicate passed, so in the normal
        		// case Match sees a NonQuotedIdentifier whose text is MASKED.
        		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_masked_key39140); if (state.failed) return ;

        	}
        	
        }
        
            catch (RecognitionException re) 
        	{
                // The caught exception is either the FailedPredicateException thrown above or a
                // mismatch from inside Match; both get the same reporting.
                ReportError(re);
                Recover(input,re);
            }
            finally 
        	{
            TraceOut("masked_key", 805);
            LeaveRule("masked_key", 805);
     
            }
        	return ;
        }
        // $ANTLR end "masked_key"


        // $ANTLR start "message_key"
        // XSQLLexer.g:4093:1: protected message_key : { input.LT(1).getText().equalsIgnoreCase(\"MESSAGE\") }? NonQuotedIdentifier ;
        [GrammarRule("message_key")]
        private void message_key()
        {
         		// Rule index 806 identifies MESSAGE to the enter, trace and leave hooks.
         		EnterRule("message_key", 806);
        		TraceIn("message_key", 806);
        		try 
            	{
            	// XSQLLexer.g:4094:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
            	// XSQLLexer.g:4094:9: {...}? NonQuotedIdentifier
            	{
            		// For example, a token MESSAGE passes and is consumed next. A token whose text
            		// is MESSAGES fails; outside backtracking that failure is reported below, and
            		// recovery decides how far to skip.
            		if ( !(( input.LT(1).getText().equalsIgnoreCase("MESSAGE") )) )
            		{
            		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "message_key", " input.LT(1).getText().equalsIgnoreCase(\"MESSAGE\")");
            		}
            		// Recovery here uses the set shared with queue_key, which differs in most
            		// words from the set used by MASK.
            		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_message_key39150); if (state.failed) return ;

            	}
            	
            }
            
                catch (RecognitionException re) 
            	{
                    ReportError(re);
                    // Recovery can leave the input beyond the point where MESSAGE was expected.
                    // The caller resumes from wherever resynchronisation stopped, with no signal
                    // apart from the error already reported.
                    Recover(input,re);
                }
                finally 
            	{
                TraceOut("message_key", 806);
                LeaveRule("message_key", 806);
         
                }
            	return ;
            }
            // $ANTLR end "message_key"


            // $ANTLR start "service_key"
            // XSQLLexer.g:4097:1: protected service_key : { input.LT(1).getText().equalsIgnoreCase(\"SERVICE\") }? NonQuotedIdentifier ;
            [GrammarRule("service_key")]
            private void service_key()
            {
             		EnterRule("service_key", 807);
            		TraceIn("service_key", 807);
            		try 
                	{
                	// XSQLLexer.g:4098:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                	// XSQLLexer.g:4098:9: {...}? NonQuotedIdentifier
                	{
                		// Text check first, token type second. SERVICE is an ordinary identifier
                		// to the lexer, so only this comparison tells the keyword apart from a
                		// table or column named otherwise.
                		if ( !(( input.LT(1).getText().equalsIgnoreCase("SERVICE") )) )
                		{
                		    // With backtracking active, state.failed is the only sign of failure.
                		    // The predicate did not consume, so the decision that started the
                		    // speculation sees the input where it was.
                		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                		    throw new FailedPredicateException(input, "service_key", " input.LT(1).getText().equalsIgnoreCase(\"SERVICE\")");
                		}
                		// After a successful check this consumes exactly one token. On a type
                		// mismatch, recovery consults service_key's own copy of the common follow
                		// set.
                		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_service_key39161); if (state.failed) return ;

                	}
                	
                }
                
                    catch (RecognitionException re) 
                	{
                        ReportError(re);
                        // Resynchronisation consumes input and does not restore it; any tokens it
                        // skips are lost to the caller.
                        Recover(input,re);
                    }
                    finally 
                	{
                    TraceOut("service_key", 807);
                    LeaveRule("service_key", 807);
             
                    }
                	return ;
                }
                // $ANTLR end "service_key"


                // $ANTLR start "binding_key"
                // XSQLLexer.g:4101:1: protected binding_key : { input.LT(1).getText().equalsIgnoreCase(\"BINDING\") }? NonQuotedIdentifier ;
                [GrammarRule("binding_key")]
                private void binding_key()
                {
                 		EnterRule("binding_key", 808);
                		TraceIn("binding_key", 808);
                		try 
                    	{
                    	// XSQLLexer.g:4102:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                    	// XSQLLexer.g:4102:9: {...}? NonQuotedIdentifier
                    	{
                    		// Two steps are needed because the lexer emits BINDING as an ordinary
                    		// identifier: this check decides that the identifier is the keyword,
                    		// and Match checks the type and consumes it. Reversing them would
                    		// consume a non-keyword identifier before testing it.
                    		if ( !(( input.LT(1).getText().equalsIgnoreCase("BINDING") )) )
                    		{
                    		    // No exception is created on this path, so backtracking over many
                    		    // alternatives that all reject BINDING costs no exception
                    		    // handling.
                    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                    		    throw new FailedPredicateException(input, "binding_key", " input.LT(1).getText().equalsIgnoreCase(\"BINDING\")");
                    		}
                    		// If the predicate passed but the token type is different, Match
                    		// treats it as a mismatch even though the text was right.
                    		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_binding_key39171); if (state.failed) return ;

                    	}
                    	
                    }
                    
                        catch (RecognitionException re) 
                    	{
                            ReportError(re);
                            // ReportError has already run by this point, so recovery happens after
                            // the error is recorded, never before.
                            Recover(input,re);
                        }
                        finally 
                    	{
                        TraceOut("binding_key", 808);
                        LeaveRule("binding_key", 808);
                 
                        }
                    	return ;
                    }
                    // $ANTLR end "binding_key"


                    // $ANTLR start "route_key"
                    // XSQLLexer.g:4105:1: protected route_key : { input.LT(1).getText().equalsIgnoreCase(\"ROUTE\") }? NonQuotedIdentifier ;
                    [GrammarRule("route_key")]
                    private void route_key()
                    {
                     		EnterRule("route_key", 809);
                    		TraceIn("route_key", 809);
                    		try 
                        	{
                        	// XSQLLexer.g:4106:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                        	// XSQLLexer.g:4106:9: {...}? NonQuotedIdentifier
                        	{
                        		// ROUTE is tested against the lookahead's text. A token ROUTES or
                        		// ROUTED fails, because only the exact word is accepted.
                        		if ( !(( input.LT(1).getText().equalsIgnoreCase("ROUTE") )) )
                        		{
                        		    // state is the recogniser's shared state, read by every rule.
                        		    // A failure flag set here stays set until later matching code
                        		    // clears it, so the caller has to test it straight after the
                        		    // call.
                        		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                        		    throw new FailedPredicateException(input, "route_key", " input.LT(1).getText().equalsIgnoreCase(\"ROUTE\")");
                        		}
                        		// Consumes the ROUTE identifier; after a mismatch, recovery looks
                        		// at route_key's follow set.
                        		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_route_key39181); if (state.failed) return ;

                        	}
                        	
                        }
                        
                            catch (RecognitionException re) 
                        	{
                                ReportError(re);
                                // Uses the current input and the exception's position to choose
                                // how many tokens to discard.
                                Recover(input,re);
                            }
                            finally 
                        	{
                            TraceOut("route_key", 809);
                            LeaveRule("route_key", 809);
                     
                            }
                        	// Control reaches here on success and after a recovered error alike;
                        	// the two cases look the same to the caller apart from state and the
                        	// error report.
                        	return ;
                        }
                        // $ANTLR end "route_key"


                        // $ANTLR start "security_key"
                        // XSQLLexer.g:4109:1: protected security_key : { input.LT(1).getText().equalsIgnoreCase(\"SECURITY\") }? NonQuotedIdentifier ;
                        [GrammarRule("security_key")]
                        private void security_key()
                        {
                         		EnterRule("security_key", 810);
                        		TraceIn("security_key", 810);
                        		try 
                            	{
                            	// XSQLLexer.g:4110:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                            	// XSQLLexer.g:4110:9: {...}? NonQuotedIdentifier
                            	{
                            		// SECURITY must be the entire token text; nothing is consumed
                            		// by the check itself.
                            		if ( !(( input.LT(1).getText().equalsIgnoreCase("SECURITY") )) )
                            		{
                            		    // The early return skips the throw, so while backtracking
                            		    // no FailedPredicateException is ever created.
                            		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                            		    throw new FailedPredicateException(input, "security_key", " input.LT(1).getText().equalsIgnoreCase(\"SECURITY\")");
                            		}
                            		// The common follow set is passed here; recovery after
                            		// SECURITY therefore behaves as after SERVICE or ROUTE.
                            		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_security_key39191); if (state.failed) return ;

                            	}
                            	
                            }
                            
                                catch (RecognitionException re) 
                            	{
                                    // Only one report appears for a chain of failures at the same
                                    // point, because reporting is suppressed while the recogniser
                                    // is still recovering from the previous error.
                                    ReportError(re);
                                    Recover(input,re);
                                }
                                finally 
                            	{
                                TraceOut("security_key", 810);
                                LeaveRule("security_key", 810);
                         
                                }
                            	return ;
                            }
                            // $ANTLR end "security_key"


                            // $ANTLR start "policy_key"
                            // XSQLLexer.g:4113:1: protected policy_key : { input.LT(1).getText().equalsIgnoreCase(\"POLICY\") }? NonQuotedIdentifier ;
                            [GrammarRule("policy_key")]
                            private void policy_key()
                            {
                             		EnterRule("policy_key", 811);
                            		TraceIn("policy_key", 811);
                            		try 
                                	{
                                	// XSQLLexer.g:4114:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                                	// XSQLLexer.g:4114:9: {...}? NonQuotedIdentifier
                                	{
                                		// POLICY is compared with the lookahead's text. For
                                		// example, an identifier POLICY passes, while POLICIES
                                		// fails and is handled as a failed predicate.
                                		if ( !(( input.LT(1).getText().equalsIgnoreCase("POLICY") )) )
                                		{
                                		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                		    throw new FailedPredicateException(input, "policy_key", " input.LT(1).getText().equalsIgnoreCase(\"POLICY\")");
                                		}
                                		// This is the one place that uses the POLICY follow set,
                                		// which differs in every word from the common set.
                                		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_policy_key39201); if (state.failed) return ;

                                	}
                                	
                                }
                                
                                    catch (RecognitionException re) 
                                	{
                                        // The catch also covers any exception raised inside Match
                                        // while it consumes POLICY.
                                        ReportError(re);
                                        Recover(input,re);
                                    }
                                    finally 
                                	{
                                    TraceOut("policy_key", 811);
                                    LeaveRule("policy_key", 811);
                             
                                    }
                                	return ;
                                }
                                // $ANTLR end "policy_key"


                                // $ANTLR start "authenticate_key"
                                // XSQLLexer.g:4117:1: protected authenticate_key : { input.LT(1).getText().equalsIgnoreCase(\"AUTHENTICATE\") }? NonQuotedIdentifier ;
                                [GrammarRule("authenticate_key")]
                                private void authenticate_key()
                                {
                                 		EnterRule("authenticate_key", 812);
                                		TraceIn("authenticate_key", 812);
                                		try 
                                    	{
                                    	// XSQLLexer.g:4118:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                                    	// XSQLLexer.g:4118:9: {...}? NonQuotedIdentifier
                                    	{
                                    		// AUTHENTICATE is one of the longer keywords; a
                                    		// shorter spelling such as AUTH fails, since the whole
                                    		// text must match.
                                    		if ( !(( input.LT(1).getText().equalsIgnoreCase("AUTHENTICATE") )) )
                                    		{
                                    		    // Failure during speculation is silent: no report,
                                    		    // no recovery, and the input position unchanged.
                                    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                    		    throw new FailedPredicateException(input, "authenticate_key", " input.LT(1).getText().equalsIgnoreCase(\"AUTHENTICATE\")");
                                    		}
                                    		// If the next token's type is wrong, the common follow
                                    		// set decides whether Match may assume the identifier
                                    		// is simply missing.
                                    		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_authenticate_key39211); if (state.failed) return ;

                                    	}
                                    	
                                    }
                                    
                                        catch (RecognitionException re) 
                                    	{
                                            ReportError(re);
                                            // Recovery runs in the same rule invocation as the
                                            // report, so the caller never observes the gap between
                                            // them.
                                            Recover(input,re);
                                        }
                                        finally 
                                    	{
                                        TraceOut("authenticate_key", 812);
                                        LeaveRule("authenticate_key", 812);
                                 
                                        }
                                    	return ;
                                    }
                                    // $ANTLR end "authenticate_key"


                                    // $ANTLR start "backup_key"
                                    // XSQLLexer.g:4121:1: protected backup_key : { input.LT(1).getText().equalsIgnoreCase(\"BACKUP\") }? NonQuotedIdentifier ;
                                    [GrammarRule("backup_key")]
                                    private void backup_key()
                                    {
                                     		EnterRule("backup_key", 813);
                                    		TraceIn("backup_key", 813);
                                    		try 
                                        	{
                                        	// XSQLLexer.g:4122:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                                        	// XSQLLexer.g:4122:9: {...}? NonQuotedIdentifier
                                        	{
                                        		// BACKUP is checked first; the identifier carrying
                                        		// it is consumed only after this test succeeds.
                                        		if ( !(( input.LT(1).getText().equalsIgnoreCase("BACKUP") )) )
                                        		{
                                        		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                        		    throw new FailedPredicateException(input, "backup_key", " input.LT(1).getText().equalsIgnoreCase(\"BACKUP\")");
                                        		}
                                        		// Backup's follow set is unique to this rule, so a
                                        		// change to it does not affect any other keyword's
                                        		// recovery.
                                        		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_backup_key39221); if (state.failed) return ;

                                        	}
                                        	
                                        }
                                        
                                            catch (RecognitionException re) 
                                        	{
                                                // A predicate failure reaching here has consumed
                                                // nothing so far; any tokens skipped are skipped by
                                                // the recovery that follows.
                                                ReportError(re);
                                                Recover(input,re);
                                            }
                                            finally 
                                        	{
                                            TraceOut("backup_key", 813);
                                            LeaveRule("backup_key", 813);
                                     
                                            }
                                        	// After recovery the rule still returns normally, and
                                        	// the parse goes on with the calling rule.
                                        	return ;
                                        }
                                        // $ANTLR end "backup_key"


                                        // $ANTLR start "checkpoint_key"
                                        // XSQLLexer.g:4125:1: protected checkpoint_key : { input.LT(1).getText().equalsIgnoreCase(\"CHECKPOINT\") }? NonQuotedIdentifier ;
                                        [GrammarRule("checkpoint_key")]
                                        private void checkpoint_key()
                                        {
                                         		EnterRule("checkpoint_key", 814);
                                        		TraceIn("checkpoint_key", 814);
                                        		try 
                                            	{
                                            	// XSQLLexer.g:4126:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                                            	// XSQLLexer.g:4126:9: {...}? NonQuotedIdentifier
                                            	{
                                            		// CHECKPOINT is accepted only as the whole text of
                                            		// the next token.
                                            		if ( !(( input.LT(1).getText().equalsIgnoreCase("CHECKPOINT") )) )
                                            		{
                                            		    // The shared failure flag is raised without an
                                            		    // exception, which keeps speculative parsing cheap.
                                            		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                            		    throw new FailedPredicateException(input, "checkpoint_key", " input.LT(1).getText().equalsIgnoreCase(\"CHECKPOINT\")");
                                            		}
                                            		// Consumes the CHECKPOINT identifier under the
                                            		// common follow set.
                                            		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_checkpoint_key39231); if (state.failed) return ;

                                            	}
                                            	
                                            }
                                            
                                                catch (RecognitionException re) 
                                            	{
                                                    // Reports the predicate or match failure; duplicate
                                                    // reports at the same spot are suppressed while
                                                    // recovery is pending.
                                                    ReportError(re);
                                                    Recover(input,re);
                                                }
                                                finally 
                                            	{
                                                TraceOut("checkpoint_key", 814);
                                                LeaveRule("checkpoint_key", 814);
                                         
                                                }
                                            	return ;
                                            }
                                            // $ANTLR end "checkpoint_key"


                                            // $ANTLR start "connect_key"
                                            // XSQLLexer.g:4129:1: protected connect_key : { input.LT(1).getText().equalsIgnoreCase(\"CONNECT\") }? NonQuotedIdentifier ;
                                            [GrammarRule("connect_key")]
                                            private void connect_key()
                                            {
                                             		EnterRule("connect_key", 815);
                                            		TraceIn("connect_key", 815);
                                            		try 
                                                	{
                                                	// XSQLLexer.g:4130:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                                                	// XSQLLexer.g:4130:9: {...}? NonQuotedIdentifier
                                                	{
                                                		// CONNECT is a prefix of CONNECTION, yet the two are
                                                		// kept apart. An identifier CONNECTION fails this
                                                		// check and is recognised only by connection_key.
                                                		if ( !(( input.LT(1).getText().equalsIgnoreCase("CONNECT") )) )
                                                		{
                                                		    // Speculative failure leaves the CONNECT decision to
                                                		    // the calling rule, which sees state.failed and
                                                		    // tries something else.
                                                		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                                		    throw new FailedPredicateException(input, "connect_key", " input.LT(1).getText().equalsIgnoreCase(\"CONNECT\")");
                                                		}
                                                		// This follow set differs from the common one in its
                                                		// first word, so recovery after CONNECT accepts a
                                                		// slightly different group of tokens than after
                                                		// CONNECTION.
                                                		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_connect_key39241); if (state.failed) return ;

                                                	}
                                                	
                                                }
                                                
                                                    catch (RecognitionException re) 
                                                	{
                                                        // Outside backtracking, whichever of the predicate
                                                        // or Match failed is reported here.
                                                        ReportError(re);
                                                        Recover(input,re);
                                                    }
                                                    finally 
                                                	{
                                                    TraceOut("connect_key", 815);
                                                    LeaveRule("connect_key", 815);
                                             
                                                    }
                                                	return ;
                                                }
                                                // $ANTLR end "connect_key"


                                                // $ANTLR start "aggregate_key"
                                                // XSQLLexer.g:4133:1: protected aggregate_key : { input.LT(1).getText().equalsIgnoreCase(\"AGGREGATE\") }? NonQuotedIdentifier ;
                                                [GrammarRule("aggregate_key")]
                                                private void aggregate_key()
                                                {
                                                 		EnterRule("aggregate_key", 816);
                                                		TraceIn("aggregate_key", 816);
                                                		try 
                                                    	{
                                                    	// XSQLLexer.g:4134:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                                                    	// XSQLLexer.g:4134:9: {...}? NonQuotedIdentifier
                                                    	{
                                                    		// AGGREGATE must match the entire token text; a
                                                    		// token such as AGGREGATES fails.
                                                    		if ( !(( input.LT(1).getText().equalsIgnoreCase("AGGREGATE") )) )
                                                    		{
                                                    		    // No report, no throw and no consumption while
                                                    		    // speculating.
                                                    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                                    		    throw new FailedPredicateException(input, "aggregate_key", " input.LT(1).getText().equalsIgnoreCase(\"AGGREGATE\")");
                                                    		}
                                                    		// Consumes the AGGREGATE identifier, with the common
                                                    		// follow set used for recovery.
                                                    		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_aggregate_key39251); if (state.failed) return ;

                                                    	}
                                                    	
                                                    }
                                                    
                                                        catch (RecognitionException re) 
                                                    	{
                                                            ReportError(re);
                                                            // Recovery may skip past the point where AGGREGATE
                                                            // was expected; the caller then parses from the
                                                            // token where skipping stopped.
                                                            Recover(input,re);
                                                        }
                                                        finally 
                                                    	{
                                                        TraceOut("aggregate_key", 816);
                                                        LeaveRule("aggregate_key", 816);
                                                 
                                                        }
                                                    	return ;
                                                    }
                                                    // $ANTLR end "aggregate_key"


                                                    // $ANTLR start "function_key"
                                                    // XSQLLexer.g:4137:1: protected function_key : { input.LT(1).getText().equalsIgnoreCase(\"FUNCTION\") }? NonQuotedIdentifier ;
                                                    [GrammarRule("function_key")]
                                                    private void function_key()
                                                    {
                                                     		EnterRule("function_key", 817);
                                                    		TraceIn("function_key", 817);
                                                    		try 
                                                        	{
                                                        	// XSQLLexer.g:4138:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                                                        	// XSQLLexer.g:4138:9: {...}? NonQuotedIdentifier
                                                        	{
                                                        		// FUNCTION arrives as an identifier, so this text
                                                        		// check is what tells it apart from a user name
                                                        		// spelt the same way.
                                                        		if ( !(( input.LT(1).getText().equalsIgnoreCase("FUNCTION") )) )
                                                        		{
                                                        		    // While backtracking, failure is only recorded,
                                                        		    // leaving the input as it was.
                                                        		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                                        		    throw new FailedPredicateException(input, "function_key", " input.LT(1).getText().equalsIgnoreCase(\"FUNCTION\")");
                                                        		}
                                                        		// Consumes the identifier only after the check above
                                                        		// has passed.
                                                        		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_function_key39261); if (state.failed) return ;

                                                        	}
                                                        	
                                                        }
                                                        
                                                            catch (RecognitionException re) 
                                                        	{
                                                                ReportError(re);
                                                                // The same recovery path serves both a failed
                                                                // predicate and a wrong token type.
                                                                Recover(input,re);
                                                            }
                                                            finally 
                                                        	{
                                                            TraceOut("function_key", 817);
                                                            LeaveRule("function_key", 817);
                                                     
                                                            }
                                                        	return ;
                                                        }
                                                        // $ANTLR end "function_key"


                                                        // $ANTLR start "queue_key"
                                                        // XSQLLexer.g:4141:1: protected queue_key : { input.LT(1).getText().equalsIgnoreCase(\"QUEUE\") }? NonQuotedIdentifier ;
                                                        [GrammarRule("queue_key")]
                                                        private void queue_key()
                                                        {
                                                         		EnterRule("queue_key", 818);
                                                        		TraceIn("queue_key", 818);
                                                        		try 
                                                            	{
                                                            	// XSQLLexer.g:4142:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                                                            	// XSQLLexer.g:4142:9: {...}? NonQuotedIdentifier
                                                            	{
                                                            		// QUEUE is checked on the whole text; QUEUES fails.
                                                            		if ( !(( input.LT(1).getText().equalsIgnoreCase("QUEUE") )) )
                                                            		{
                                                            		    // The flag set here is what the caller tests to
                                                            		    // reject this alternative during speculation.
                                                            		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                                            		    throw new FailedPredicateException(input, "queue_key", " input.LT(1).getText().equalsIgnoreCase(\"QUEUE\")");
                                                            		}
                                                            		// Uses the QUEUE follow set, identical in content to
                                                            		// MESSAGE's, so recovery after either keyword
                                                            		// behaves alike.
                                                            		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_queue_key39271); if (state.failed) return ;

                                                            	}
                                                            	
                                                            }
                                                            
                                                                catch (RecognitionException re) 
                                                            	{
                                                                    ReportError(re);
                                                                    // Recover discards tokens until one that may follow
                                                                    // the rules still active on the call stack.
                                                                    Recover(input,re);
                                                                }
                                                                finally 
                                                            	{
                                                                TraceOut("queue_key", 818);
                                                                LeaveRule("queue_key", 818);
                                                         
                                                                }
                                                            	return ;
                                                            }
                                                            // $ANTLR end "queue_key"


                                                            // $ANTLR start "rule_key"
                                                            // XSQLLexer.g:4145:1: protected rule_key : { input.LT(1).getText().equalsIgnoreCase(\"RULE\") }? NonQuotedIdentifier ;
                                                            [GrammarRule("rule_key")]
                                                            private void rule_key()
                                                            {
                                                             		EnterRule("rule_key", 819);
                                                            		TraceIn("rule_key", 819);
                                                            		try 
                                                                	{
                                                                	// XSQLLexer.g:4146:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                                                                	// XSQLLexer.g:4146:9: {...}? NonQuotedIdentifier
                                                                	{
                                                                		// RULE must equal the full text of the next token;
                                                                		// RULES or RULED fail.
                                                                		if ( !(( input.LT(1).getText().equalsIgnoreCase("RULE") )) )
                                                                		{
                                                                		    // The failure is recorded in shared state instead of
                                                                		    // being thrown, so no report is produced during
                                                                		    // speculation.
                                                                		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                                                		    throw new FailedPredicateException(input, "rule_key", " input.LT(1).getText().equalsIgnoreCase(\"RULE\")");
                                                                		}
                                                                		// Consumes the identifier; the follow set is the
                                                                		// common one.
                                                                		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_rule_key39281); if (state.failed) return ;

                                                                	}
                                                                	
                                                                }
                                                                
                                                                    catch (RecognitionException re) 
                                                                	{
                                                                        ReportError(re);
                                                                        // Consumes at least one token when the previous
                                                                        // error was at this same input position, so repeated
                                                                        // failures cannot loop.
                                                                        Recover(input,re);
                                                                    }
                                                                    finally 
                                                                	{
                                                                    TraceOut("rule_key", 819);
                                                                    LeaveRule("rule_key", 819);
                                                             
                                                                    }
                                                                	return ;
                                                                }
                                                                // $ANTLR end "rule_key"


                                                                // $ANTLR start "collection_key"
                                                                // XSQLLexer.g:4149:1: protected collection_key : { input.LT(1).getText().equalsIgnoreCase(\"COLLECTION\") }? NonQuotedIdentifier ;
                                                                [GrammarRule("collection_key")]
                                                                private void collection_key()
                                                                {
                                                                 		EnterRule("collection_key", 820);
                                                                		TraceIn("collection_key", 820);
                                                                		try 
                                                                    	{
                                                                    	// XSQLLexer.g:4150:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                                                                    	// XSQLLexer.g:4150:9: {...}? NonQuotedIdentifier
                                                                    	{
                                                                    		// COLLECTION is compared with the whole lookahead
                                                                    		// text; nothing is consumed yet.
                                                                    		if ( !(( input.LT(1).getText().equalsIgnoreCase("COLLECTION") )) )
                                                                    		{
                                                                    		    // Returning here keeps speculation silent and leaves
                                                                    		    // the input position for the caller to reset.
                                                                    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                                                    		    throw new FailedPredicateException(input, "collection_key", " input.LT(1).getText().equalsIgnoreCase(\"COLLECTION\")");
                                                                    		}
                                                                    		// The common follow set is passed, the same as for
                                                                    		// MASK and SERVICE.
                                                                    		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_collection_key39291); if (state.failed) return ;

                                                                    	}
                                                                    	
                                                                    }
                                                                    
                                                                        catch (RecognitionException re) 
                                                                    	{
                                                                            ReportError(re);
                                                                            // After resynchronisation, parsing continues in the
                                                                            // caller with no exception thrown.
                                                                            Recover(input,re);
                                                                        }
                                                                        finally 
                                                                    	{
                                                                        TraceOut("collection_key", 820);
                                                                        LeaveRule("collection_key", 820);
                                                                 
                                                                        }
                                                                    	return ;
                                                                    }
                                                                    // $ANTLR end "collection_key"


                                                                    // $ANTLR start "script_key"
                                                                    // XSQLLexer.g:4153:1: protected script_key : { input.LT(1).getText().equalsIgnoreCase(\"SCRIPT\") }? NonQuotedIdentifier ;
                                                                    [GrammarRule("script_key")]
                                                                    private void script_key()
                                                                    {
                                                                     		EnterRule("script_key", 821);
                                                                    		TraceIn("script_key", 821);
                                                                    		try 
                                                                        	{
                                                                        	// XSQLLexer.g:4154:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                                                                        	// XSQLLexer.g:4154:9: {...}? NonQuotedIdentifier
                                                                        	{
                                                                        		// SCRIPT passes only as the whole token; SCRIPTS
                                                                        		// fails and is handled as a predicate failure.
                                                                        		if ( !(( input.LT(1).getText().equalsIgnoreCase("SCRIPT") )) )
                                                                        		{
                                                                        		    // While backtracking, only state.failed records the
                                                                        		    // failure.
                                                                        		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                                                        		    throw new FailedPredicateException(input, "script_key", " input.LT(1).getText().equalsIgnoreCase(\"SCRIPT\")");
                                                                        		}
                                                                        		// A wrong token type here is reported as a mismatch,
                                                                        		// not as a predicate failure.
                                                                        		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_script_key39301); if (state.failed) return ;

                                                                        	}
                                                                        	
                                                                        }
                                                                        
                                                                            catch (RecognitionException re) 
                                                                        	{
                                                                                ReportError(re);
                                                                                // Recovery follows the report in this same
                                                                                // invocation, so the caller never sees the error as
                                                                                // an exception.
                                                                                Recover(input,re);
                                                                            }
                                                                            finally 
                                                                        	{
                                                                            TraceOut("script_key", 821);
                                                                            LeaveRule("script_key", 821);
                                                                     
                                                                            }
                                                                        	return ;
                                                                        }
                                                                        // $ANTLR end "script_key"


                                                                        // $ANTLR start "kill_key"
                                                                        // XSQLLexer.g:4157:1: protected kill_key : { input.LT(1).getText().equalsIgnoreCase(\"KILL\") }? NonQuotedIdentifier ;
                                                                        [GrammarRule("kill_key")]
                                                                        private void kill_key()
                                                                        {
                                                                         		EnterRule("kill_key", 822);
                                                                        		TraceIn("kill_key", 822);
                                                                        		try 
                                                                            	{
                                                                            	// XSQLLexer.g:4158:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                                                                            	// XSQLLexer.g:4158:9: {...}? NonQuotedIdentifier
                                                                            	{
                                                                            		// KILL must be the entire token text; KILLED fails.
                                                                            		if ( !(( input.LT(1).getText().equalsIgnoreCase("KILL") )) )
                                                                            		{
                                                                            		    // A speculative failure returns before anything is
                                                                            		    // consumed.
                                                                            		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                                                            		    throw new FailedPredicateException(input, "kill_key", " input.LT(1).getText().equalsIgnoreCase(\"KILL\")");
                                                                            		}
                                                                            		// This follow set is specific to KILL; it shares
                                                                            		// some words with POLICY's but not all.
                                                                            		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_kill_key39311); if (state.failed) return ;

                                                                            	}
                                                                            	
                                                                            }
                                                                            
                                                                                catch (RecognitionException re) 
                                                                            	{
                                                                                    ReportError(re);
                                                                                    // Recover is given the caught exception together
                                                                                    // with the input it resynchronises.
                                                                                    Recover(input,re);
                                                                                }
                                                                                finally 
                                                                            	{
                                                                                TraceOut("kill_key", 822);
                                                                                LeaveRule("kill_key", 822);
                                                                         
                                                                                }
                                                                            	return ;
                                                                            }
                                                                            // $ANTLR end "kill_key"


                                                                            // $ANTLR start "connection_key"
                                                                            // XSQLLexer.g:4161:1: protected connection_key : { input.LT(1).getText().equalsIgnoreCase(\"CONNECTION\") }? NonQuotedIdentifier ;
                                                                            [GrammarRule("connection_key")]
                                                                            private void connection_key()
                                                                            {
                                                                             		EnterRule("connection_key", 823);
                                                                            		TraceIn("connection_key", 823);
                                                                            		try 
                                                                                	{
                                                                                	// XSQLLexer.g:4162:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                                                                                	// XSQLLexer.g:4162:9: {...}? NonQuotedIdentifier
                                                                                	{
                                                                                		// CONNECTION is accepted here and CONNECT is
                                                                                		// rejected, the reverse of connect_key, because each
                                                                                		// check compares the whole token text.
                                                                                		if ( !(( input.LT(1).getText().equalsIgnoreCase("CONNECTION") )) )
                                                                                		{
                                                                                		    // Failure during speculation is signalled only
                                                                                		    // through state.failed; the caller decides what to
                                                                                		    // try next.
                                                                                		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                                                                		    throw new FailedPredicateException(input, "connection_key", " input.LT(1).getText().equalsIgnoreCase(\"CONNECTION\")");
                                                                                		}
                                                                                		// Uses the common set, which differs from the set
                                                                                		// for CONNECT in the first word.
                                                                                		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_connection_key39321); if (state.failed) return ;

                                                                                	}
                                                                                	
                                                                                }
                                                                                
                                                                                    catch (RecognitionException re) 
                                                                                	{
                                                                                        ReportError(re);
                                                                                        // Recovery happens here, so the rule that called
                                                                                        // connection_key keeps running after the error.
                                                                                        Recover(input,re);
                                                                                    }
                                                                                    finally 
                                                                                	{
                                                                                    TraceOut("connection_key", 823);
                                                                                    LeaveRule("connection_key", 823);
                                                                             
                                                                                    }
                                                                                	return ;
                                                                                }
                                                                                // $ANTLR end "connection_key"


                                                                                // $ANTLR start "showplan_key"
                                                                                // XSQLLexer.g:4165:1: protected showplan_key : { input.LT(1).getText().equalsIgnoreCase(\"SHOWPLAN\") }? NonQuotedIdentifier ;
                                                                                [GrammarRule("showplan_key")]
                                                                                private void showplan_key()
                                                                                {
                                                                                 		EnterRule("showplan_key", 824);
                                                                                		TraceIn("showplan_key", 824);
                                                                                		try 
                                                                                    	{
                                                                                    	// XSQLLexer.g:4166:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                                                                                    	// XSQLLexer.g:4166:9: {...}? NonQuotedIdentifier
                                                                                    	{
                                                                                    		// SHOWPLAN is accepted only as the whole token text.
                                                                                    		if ( !(( input.LT(1).getText().equalsIgnoreCase("SHOWPLAN") )) )
                                                                                    		{
                                                                                    		    // No exception is built while backtracking; the flag
                                                                                    		    // and the return are the whole failure signal.
                                                                                    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                                                                    		    throw new FailedPredicateException(input, "showplan_key", " input.LT(1).getText().equalsIgnoreCase(\"SHOWPLAN\")");
                                                                                    		}
                                                                                    		// Consumes the SHOWPLAN identifier under the common
                                                                                    		// follow set.
                                                                                    		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_showplan_key39332); if (state.failed) return ;

                                                                                    	}
                                                                                    	
                                                                                    }
                                                                                    
                                                                                        catch (RecognitionException re) 
                                                                                    	{
                                                                                        ReportError(re);
                                                                                        // Skips input until a token that may follow the
                                                                                        // active rules; at least one token is consumed when
                                                                                        // errors repeat at the same position.
                                                                                        Recover(input,re);
                                                                                    }
                                                                                    finally 
                                                                                	{
                                                                                    TraceOut("showplan_key", 824);
                                                                                    LeaveRule("showplan_key", 824);
                                                                             
                                                                                    }
                                                                                	return ;
                                                                                }
                                                                                // $ANTLR end "showplan_key"


                                                                                // $ANTLR start "subscribe_key"
                                                                                // XSQLLexer.g:4169:1: protected subscribe_key : { input.LT(1).getText().equalsIgnoreCase(\"SUBSCRIBE\") }? NonQuotedIdentifier ;
                                                                                [GrammarRule("subscribe_key")]
                                                                                private void subscribe_key()
                                                                                {
                                                                                 		EnterRule("subscribe_key", 825);
                                                                                		TraceIn("subscribe_key", 825);
                                                                                		try 
                                                                                    	{
                                                                                    	// XSQLLexer.g:4170:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                                                                                    	// XSQLLexer.g:4170:9: {...}? NonQuotedIdentifier
                                                                                    	{
                                                                                    		// SUBSCRIBE must match the full token text; nothing
                                                                                    		// is consumed by the check.
                                                                                    		if ( !(( input.LT(1).getText().equalsIgnoreCase("SUBSCRIBE") )) )
                                                                                    		{
                                                                                    		    // A failed attempt leaves no report, so speculation
                                                                                    		    // can try and reject SUBSCRIBE freely.
                                                                                    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                                                                    		    throw new FailedPredicateException(input, "subscribe_key", " input.LT(1).getText().equalsIgnoreCase(\"SUBSCRIBE\")");
                                                                                    		}
                                                                                    		// A wrong token type on an otherwise matching text
                                                                                    		// is handled inside Match.
                                                                                    		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_subscribe_key39342); if (state.failed) return ;

                                                                                    	}
                                                                                    	
                                                                                    }
                                                                                    
                                                                                        catch (RecognitionException re) 
                                                                                    	{
                                                                                        ReportError(re);
                                                                                        // Any skipped tokens are lost to the caller; parsing
                                                                                        // resumes wherever recovery stopped.
                                                                                        Recover(input,re);
                                                                                    }
                                                                                    finally 
                                                                                	{
                                                                                    TraceOut("subscribe_key", 825);
                                                                                    LeaveRule("subscribe_key", 825);
                                                                             
                                                                                    }
                                                                                	return ;
                                                                                }
                                                                                // $ANTLR end "subscribe_key"


                                                                                // $ANTLR start "query_key"
                                                                                // XSQLLexer.g:4173:1: protected query_key : { input.LT(1).getText().equalsIgnoreCase(\"QUERY\") }? NonQuotedIdentifier ;
                                                                                [GrammarRule("query_key")]
                                                                                private void query_key()
                                                                                {
                                                                                 		EnterRule("query_key", 826);
                                                                                		TraceIn("query_key", 826);
                                                                                		try 
                                                                                    	{
                                                                                    	// XSQLLexer.g:4174:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                                                                                    	// XSQLLexer.g:4174:9: {...}? NonQuotedIdentifier
                                                                                    	{
                                                                                    		// QUERY is compared with the whole lookahead text;
                                                                                    		// QUERIES fails.
                                                                                    		if ( !(( input.LT(1).getText().equalsIgnoreCase("QUERY") )) )
                                                                                    		{
                                                                                    		    // The shared failure flag is the only record of a
                                                                                    		    // failed attempt during backtracking.
                                                                                    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                                                                    		    throw new FailedPredicateException(input, "query_key", " input.LT(1).getText().equalsIgnoreCase(\"QUERY\")");
                                                                                    		}
                                                                                    		// The QUERY follow set is distinct, so recovery here
                                                                                    		// accepts a different group of tokens than after
                                                                                    		// most keywords.
                                                                                    		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_query_key39352); if (state.failed) return ;

                                                                                    	}
                                                                                    	
                                                                                    }
                                                                                    
                                                                                        catch (RecognitionException re) 
                                                                                    	{
                                                                                        ReportError(re);
                                                                                        // Recovery runs straight after the report, within
                                                                                        // this rule invocation.
                                                                                        Recover(input,re);
                                                                                    }
                                                                                    finally 
                                                                                	{
                                                                                    TraceOut("query_key", 826);
                                                                                    LeaveRule("query_key", 826);
                                                                             
                                                                                    }
                                                                                	return ;
                                                                                }
                                                                                // $ANTLR end "query_key"


                                                                                // $ANTLR start "notifications_key"
                                                                                // XSQLLexer.g:4177:1: protected notifications_key : { input.LT(1).getText().equalsIgnoreCase(\"NOTIFICATIONS\") }? NonQuotedIdentifier ;
                                                                                [GrammarRule("notifications_key")]
                                                                                private void notifications_key()
                                                                                {
                                                                                 		EnterRule("notifications_key", 827);
                                                                                		TraceIn("notifications_key", 827);
                                                                                		try 
                                                                                    	{
                                                                                    	// XSQLLexer.g:4178:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                                                                                    	// XSQLLexer.g:4178:9: {...}? NonQuotedIdentifier
                                                                                    	{
                                                                                    		// NOTIFICATIONS is tested on the whole text; the
                                                                                    		// singular NOTIFICATION fails, because the
                                                                                    		// comparison is with the full word.
                                                                                    		if ( !(( input.LT(1).getText().equalsIgnoreCase("NOTIFICATIONS") )) )
                                                                                    		{
                                                                                    		    // Silent failure while backtracking; nothing is
                                                                                    		    // consumed.
                                                                                    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                                                                    		    throw new FailedPredicateException(input, "notifications_key", " input.LT(1).getText().equalsIgnoreCase(\"NOTIFICATIONS\")");
                                                                                    		}
                                                                                    		// Consumes the identifier with the common follow
                                                                                    		// set.
                                                                                    		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_notifications_key39362); if (state.failed) return ;

                                                                                    	}
                                                                                    	
                                                                                    }
                                                                                    
                                                                                        catch (RecognitionException re) 
                                                                                    	{
                                                                                        ReportError(re);
                                                                                        // Repeated errors at the same position force at
                                                                                        // least one token to be consumed, so recovery always
                                                                                        // moves forward.
                                                                                        Recover(input,re);
                                                                                    }
                                                                                    finally 
                                                                                	{
                                                                                    TraceOut("notifications_key", 827);
                                                                                    LeaveRule("notifications_key", 827);
                                                                             
                                                                                    }
                                                                                	return ;
                                                                                }
                                                                                // $ANTLR end "notifications_key"


                                                                                // $ANTLR start "unmask_key"
                                                                                // XSQLLexer.g:4181:1: protected unmask_key : { input.LT(1).getText().equalsIgnoreCase(\"UNMASK\") }? NonQuotedIdentifier ;
                                                                                [GrammarRule("unmask_key")]
                                                                                private void unmask_key()
                                                                                {
                                                                                 		EnterRule("unmask_key", 828);
                                                                                		TraceIn("unmask_key", 828);
                                                                                		try 
                                                                                    	{
                                                                                    	// XSQLLexer.g:4182:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                                                                                    	// XSQLLexer.g:4182:9: {...}? NonQuotedIdentifier
                                                                                    	{
                                                                                    		// UNMASK is the whole text required. MASK, although
                                                                                    		// contained in it, fails here and belongs to
                                                                                    		// mask_key.
                                                                                    		if ( !(( input.LT(1).getText().equalsIgnoreCase("UNMASK") )) )
                                                                                    		{
                                                                                    		    // During speculation the flag alone reports the
                                                                                    		    // failure.
                                                                                    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                                                                    		    throw new FailedPredicateException(input, "unmask_key", " input.LT(1).getText().equalsIgnoreCase(\"UNMASK\")");
                                                                                    		}
                                                                                    		// Uses the common set, the same as mask_key and
                                                                                    		// masked_key.
                                                                                    		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_unmask_key39372); if (state.failed) return ;

                                                                                    	}
                                                                                    	
                                                                                    }
                                                                                    
                                                                                        catch (RecognitionException re) 
                                                                                    	{
                                                                                        ReportError(re);
                                                                                        // The same recovery step serves both failure kinds
                                                                                        // raised above.
                                                                                        Recover(input,re);
                                                                                    }
                                                                                    finally 
                                                                                	{
                                                                                    TraceOut("unmask_key", 828);
                                                                                    LeaveRule("unmask_key", 828);
                                                                             
                                                                                    }
                                                                                	return ;
                                                                                }
                                                                                // $ANTLR end "unmask_key"


                                                                                // $ANTLR start "state_key"
                                                                                // XSQLLexer.g:4185:1: protected state_key : { input.LT(1).getText().equalsIgnoreCase(\"STATE\") }? NonQuotedIdentifier ;
                                                                                [GrammarRule("state_key")]
                                                                                private void state_key()
                                                                                {
                                                                                 		EnterRule("state_key", 829);
                                                                                		TraceIn("state_key", 829);
                                                                                		try 
                                                                                    	{
                                                                                    	// XSQLLexer.g:4186:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                                                                                    	// XSQLLexer.g:4186:9: {...}? NonQuotedIdentifier
                                                                                    	{
                                                                                    		// STATE must be the entire token text. The rule's
                                                                                    		// name does not clash with the recogniser's state
                                                                                    		// field used on the next line, which belongs to the
                                                                                    		// recogniser rather than to this rule.
                                                                                    		if ( !(( input.LT(1).getText().equalsIgnoreCase("STATE") )) )
                                                                                    		{
                                                                                    		    // The shared state, not a local, carries the failure
                                                                                    		    // back to the caller.
                                                                                    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                                                                    		    throw new FailedPredicateException(input, "state_key", " input.LT(1).getText().equalsIgnoreCase(\"STATE\")");
                                                                                    		}
                                                                                    		// Consumes the STATE identifier under the common
                                                                                    		// follow set.
                                                                                    		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_state_key39382); if (state.failed) return ;

                                                                                    	}
                                                                                    	
                                                                                    }
                                                                                    
                                                                                        catch (RecognitionException re) 
                                                                                    	{
                                                                                        ReportError(re);
                                                                                        // Resynchronisation leaves the input wherever the
                                                                                        // skipping stopped.
                                                                                        Recover(input,re);
                                                                                    }
                                                                                    finally 
                                                                                	{
                                                                                    TraceOut("state_key", 829);
                                                                                    LeaveRule("state_key", 829);
                                                                             
                                                                                    }
                                                                                	return ;
                                                                                }
                                                                                // $ANTLR end "state_key"


                                                                                // $ANTLR start "impersonate_key"
                                                                                // XSQLLexer.g:4189:1: protected impersonate_key : { input.LT(1).getText().equalsIgnoreCase(\"IMPERSONATE\") }? NonQuotedIdentifier ;
                                                                                [GrammarRule("impersonate_key")]
                                                                                private void impersonate_key()
                                                                                {
                                                                                 		EnterRule("impersonate_key", 830);
                                                                                		TraceIn("impersonate_key", 830);
                                                                                		try 
                                                                                    	{
                                                                                    	// XSQLLexer.g:4190:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                                                                                    	// XSQLLexer.g:4190:9: {...}? NonQuotedIdentifier
                                                                                    	{
                                                                                    		// IMPERSONATE is accepted only as the full token
                                                                                    		// text.
                                                                                    		if ( !(( input.LT(1).getText().equalsIgnoreCase("IMPERSONATE") )) )
                                                                                    		{
                                                                                    		    // While backtracking, the failure is flagged and the
                                                                                    		    // method leaves at once.
                                                                                    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                                                                    		    throw new FailedPredicateException(input, "impersonate_key", " input.LT(1).getText().equalsIgnoreCase(\"IMPERSONATE\")");
                                                                                    		}
                                                                                    		// Its follow set matches no other here exactly: it
                                                                                    		// shares the first word with CONNECT's and differs
                                                                                    		// from the common set in the eighth.
                                                                                    		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_impersonate_key39392); if (state.failed) return ;

                                                                                    	}
                                                                                    	
                                                                                    }
                                                                                    
                                                                                        catch (RecognitionException re) 
                                                                                    	{
                                                                                        ReportError(re);
                                                                                        // Both predicate and match failures are
                                                                                        // resynchronised here before the rule returns
                                                                                        // normally.
                                                                                        Recover(input,re);
                                                                                    }
                                                                                    finally 
                                                                                	{
                                                                                    TraceOut("impersonate_key", 830);
                                                                                    LeaveRule("impersonate_key", 830);
                                                                             
                                                                                    }
                                                                                	return ;
                                                                                }
                                                                                // $ANTLR end "impersonate_key"


                                                                                // $ANTLR start "receive_key"
                                                                                // XSQLLexer.g:4193:1: protected receive_key : RECEIVE ;
                                                                                [GrammarRule("receive_key")]
                                                                                private void receive_key()
                                                                                {
                                                                                 		// RECEIVE is a token type of its own, so, unlike its
                                                                                 		// neighbours, this rule runs no text check; index
                                                                                 		// 831 still sits within the consecutive range.
                                                                                 		EnterRule("receive_key", 831);
                                                                                		TraceIn("receive_key", 831);
                                                                                		try 
                                                                                    	{
                                                                                    	// XSQLLexer.g:4194:5: ( RECEIVE ) // ruleBlockSingleAlt
                                                                                    	// XSQLLexer.g:4194:9: RECEIVE
                                                                                    	{
                                                                                    		// A single Match both checks and consumes. With no
                                                                                    		// predicate, any failure while backtracking comes
                                                                                    		// from Match setting state.failed, and outside
                                                                                    		// backtracking from the mismatch it raises or
                                                                                    		// repairs.
                                                                                    		Match(input, RECEIVE, Follow._RECEIVE_in_receive_key39399); if (state.failed) return ;

                                                                                    	}
                                                                                    	
                                                                                    }
                                                                                    
                                                                                        catch (RecognitionException re) 
                                                                                    	{
                                                                                        // Only a mismatch from Match can reach this catch,
                                                                                        // since the rule raises no predicate failure.
                                                                                        ReportError(re);
                                                                                        // Recovery uses the RECEIVE follow set's neighbours
                                                                                        // on the rule stack to find where to resume.
                                                                                        Recover(input,re);
                                                                                    }
                                                                                    finally 
                                                                                	{
                                                                                    TraceOut("receive_key", 831);
                                                                                    LeaveRule("receive_key", 831);
                                                                             
                                                                                    }
                                                                                	return ;
                                                                                }
                                                                                // $ANTLR end "receive_key"


                                                                                // $ANTLR start "change_key"
                                                                                // XSQLLexer.g:4197:1: protected change_key : { input.LT(1).getText().equalsIgnoreCase(\"CHANGE\") }? NonQuotedIdentifier ;
                                                                                [GrammarRule("change_key")]
                                                                                private void change_key()
                                                                                {
                                                                                 		EnterRule("change_key", 832);
                                                                                		TraceIn("change_key", 832);
                                                                                		try 
                                                                                    	{
                                                                                    	// XSQLLexer.g:4198:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                                                                                    	// XSQLLexer.g:4198:9: {...}? NonQuotedIdentifier
                                                                                    	{
                                                                                    		// CHANGE must be the entire token text; CHANGES or
                                                                                    		// CHANGED fail.
                                                                                    		if ( !(( input.LT(1).getText().equalsIgnoreCase("CHANGE") )) )
                                                                                    		{
                                                                                    		    // A speculative failure records the flag and leaves
                                                                                    		    // without consuming.
                                                                                    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                                                                    		    throw new FailedPredicateException(input, "change_key", " input.LT(1).getText().equalsIgnoreCase(\"CHANGE\")");
                                                                                    		}
                                                                                    		// The CHANGE follow set differs from the common one
                                                                                    		// in three words and is used only here.
                                                                                    		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_change_key39409); if (state.failed) return ;

                                                                                    	}
                                                                                    	
                                                                                    }
                                                                                    
                                                                                        catch (RecognitionException re) 
                                                                                    	{
                                                                                        ReportError(re);
                                                                                        // After the report, recovery moves past the bad
                                                                                        // input so the calling rule can go on.
                                                                                        Recover(input,re);
                                                                                    }
                                                                                    finally 
                                                                                	{
                                                                                    TraceOut("change_key", 832);
                                                                                    LeaveRule("change_key", 832);
                                                                             
                                                                                    }
                                                                                	return ;
                                                                                }
                                                                                // $ANTLR end "change_key"


                                                                                // $ANTLR start "tracking_key"
                                                                                // XSQLLexer.g:4201:1: protected tracking_key : { input.LT(1).getText().equalsIgnoreCase(\"TRACKING\") }? NonQuotedIdentifier ;
                                                                                [GrammarRule("tracking_key")]
                                                                                private void tracking_key()
                                                                                {
                                                                                 		EnterRule("tracking_key", 833);
                                                                                		TraceIn("tracking_key", 833);
                                                                                		try 
                                                                                    	{
                                                                                    	// XSQLLexer.g:4202:5: ({...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                                                                                    	// XSQLLexer.g:4202:9: {...}? NonQuotedIdentifier
                                                                                    	{
                                                                                    		// TRACKING is compared with the whole lookahead
                                                                                    		// text; nothing is consumed by the check.
                                                                                    		if ( !(( input.LT(1).getText().equalsIgnoreCase("TRACKING") )) )
                                                                                    		{
                                                                                    		    // During backtracking this flag alone tells the
                                                                                    		    // caller that TRACKING was not found.
                                                                                    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                                                                    		    throw new FailedPredicateException(input, "tracking_key", " input.LT(1).getText().equalsIgnoreCase(\"TRACKING\")");
                                                                                    		}
                                                                                    		// This set differs from MESSAGE's and QUEUE's only
                                                                                    		// in the fifth word.
                                                                                    		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_tracking_key39419); if (state.failed) return ;

                                                                                    	}
                                                                                    	
                                                                                    }
                                                                                    
                                                                                        catch (RecognitionException re) 
                                                                                    	{
                                                                                        ReportError(re);
                                                                                        // Recovery skips to a token that may follow the
                                                                                        // active rules and always moves forward when errors
                                                                                        // repeat at one position.
                                                                                        Recover(input,re);
                                                                                    }
                                                                                    finally 
                                                                                	{
                                                                                    TraceOut("tracking_key", 833);
                                                                                    LeaveRule("tracking_key", 833);
                                                                             
                                                                                    }
                                                                                	return ;
                                                                                }
                                                                                // $ANTLR end "tracking_key"


                                                                                // $ANTLR start "administer_key"
                                                                                // XSQLLexer.g:4205:1: protected administer_key : { input.LT(1).getText().equalsIgnoreCase(\"ADMINISTER\") }? NonQuotedIdentifier ;
                                                                                [GrammarRule("administer_key")]
                                                                                private void administer_key()
                                                                                {
                                                                                 		EnterRule("administer_key", 834);
                                                                                		TraceIn("administer_key", 834);
                                                                                		try 
                                                                                    	{
                                                                                    	// XSQLLexer.g:4206:5: ( {...}? NonQuotedIdentifier ) // ruleBlockSingleAlt
                                                                                    	// XSQLLexer.g:4206:9: {...}? NonQuotedIdentifier
                                                                                    	{
                                                                                    		// ADMINISTER must be the entire token text. The
                                                                                    		// index passed above, 834, is the last in this
                                                                                    		// consecutive run of rules.
                                                                                    		if ( !(( input.LT(1).getText().equalsIgnoreCase("ADMINISTER") )) )
                                                                                    		{
                                                                                    		    // Silent failure: no report and no consumption
                                                                                    		    // during speculation.
                                                                                    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                                                                    		    throw new FailedPredicateException(input, "administer_key", " input.LT(1).getText().equalsIgnoreCase(\"ADMINISTER\")");
                                                                                    		}
                                                                                    		// Uses the distinct ADMINISTER follow set, which
                                                                                    		// differs from the common set in almost every word.
                                                                                    		Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_administer_key39429); if (state.failed) return ;

                                                                                    	}
                                                                                    	
                                                                                    }
                                                                                    
                                                                                        catch (RecognitionException re) 
                                                                                    	{
                                                                                        ReportError(re);
                                                                                        // Once the report is made, resynchronisation lets
                                                                                        // the caller continue; the rule itself returns
                                                                                        // normally in every case.
                                                                                        Recover(input,re);
                                                                                    }
                                                                                    finally 
                                                                                	{
                                                                                    TraceOut("administer_key", 834);
                                                                                    LeaveRule("administer_key", 834);
                                                                             
                                                                                    }
                                                                                	return ;
                                                                                }
                                                                                // $ANTLR end "administer_key"

                                                                    #endregion Rules


}
}
