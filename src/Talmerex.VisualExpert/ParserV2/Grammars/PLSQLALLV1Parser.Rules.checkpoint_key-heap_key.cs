/*
 * Recognizes single keywords that arrive from the lexer as ordinary REGULAR_ID tokens, with one
 * small rule per keyword and all rules built the same way. Each rule tests the text of the
 * lookahead token against its keyword ignoring case, and only then consumes that token with Match,
 * which also requires the REGULAR_ID type. When a test fails during a speculative parse, the rule
 * sets state.failed and returns quietly. Otherwise it throws FailedPredicateException into its own
 * catch, which reports the error and recovers so the caller carries on. The rules share only the
 * parser's input stream and state, and only virtual_key returns a result: the span of the token it
 * consumed.
 */
#pragma warning disable 168, 219
#pragma warning disable 162
namespace Talmerex.VisualExpert.ParserV2.Grammars {
	using System.Collections.Generic;
	using Antlr.Runtime;
	using IList = System.Collections.IList;
	using ArrayList = System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable		= System.Collections.Hashtable;


    public partial class PLSQLALLV1Parser : BaseParser
	{
        // $ANTLR start "checkpoint_key"
        // $ANTLR start "checkpoint_key"
	
		[GrammarRule("checkpoint_key")]
		private void checkpoint_key()
		{
		    // The same name and number go to LeaveRule in the finally block. The rules here use
		    // consecutive numbers from 1106 to 1135, and each rule's EnterRule and LeaveRule calls
		    // carry an identical pair.
		    EnterRule("checkpoint_key", 1106);
			// The try covers both the predicate and Match, so a RecognitionException from either
			// one lands in this rule's catch and not in the caller.
			try
			{
				{
				
				    // LT(1) only peeks, so a failed test leaves the stream unchanged for the next
				    // alternative. The whole text must equal the keyword: CHECKPOINT or Checkpoint
				    // passes, while checkpoints or check fails.
				    if (!((input.LT(1).getText().equalsIgnoreCase("checkpoint" )))) 
				    {
				        // backtracking is above zero only while some caller is trying an
				        // alternative speculatively. There, failure is signalled through
				        // state.failed rather than an exception, so the caller can rewind and try
				        // another path without any error being reported.
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            // This return still passes through the finally block, so LeaveRule
				            // runs on the speculative failure path too.
				            return ;
				        }
				        // Outside backtracking the exception is thrown and caught a few lines
				        // below by this same rule. The last argument carries the predicate's text
				        // into the exception.
				        throw new FailedPredicateException(input, "checkpoint_key", "input.LT(1).getText().equalsIgnoreCase(\"checkpoint\")");
				    }
				    
				    // Match also demands the REGULAR_ID type, so a token whose text reads
				    // checkpoint but has another type still fails here. The follow set argument is
				    // what recovery uses to resynchronize. In backtracking mode Match signals a
				    // mismatch through state.failed, and the check that follows returns at once.
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_checkpoint_key66317); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    // ReportError receives the exception first. Recover then skips input until a token
			    // that can follow, so the rule returns normally and the enclosing rule keeps
			    // parsing instead of unwinding.
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                // Because this is a finally block, LeaveRule runs on success, on both early
                // speculative returns and after recovery alike.
                LeaveRule("checkpoint_key", 1106);
			}
			// Nothing is returned, so a speculating caller learns of failure only by reading
			// state.failed after the call.
			return ;
		}

        // $ANTLR end "checkpoint_key"

        // $ANTLR start "triggers_key"
        // $ANTLR start "triggers_key"
	
		[GrammarRule("triggers_key")]
		private void triggers_key()
		{
		    // Number 1107 pairs this EnterRule with the LeaveRule in the finally block below.
		    EnterRule("triggers_key", 1107);
			try
			{
				{
				
				    // The plural is part of the compared text, so a lookahead of trigger fails
				    // here while TRIGGERS or Triggers passes.
				    if (!((input.LT(1).getText().equalsIgnoreCase("triggers" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "triggers_key", "input.LT(1).getText().equalsIgnoreCase(\"triggers\")");
				    }
				    
				    // The token is consumed only after the text test has passed. With the order
				    // reversed, a wrong word would already be taken from the stream before it was
				    // rejected.
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_triggers_key66327); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    // After reporting, Recover moves the stream past the offending input, so this rule
			    // ends without rethrowing.
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("triggers_key", 1107);
			}
			return ;
		}

        // $ANTLR end "triggers_key"

        // $ANTLR start "allocate_key"
        // $ANTLR start "allocate_key"
	
		[GrammarRule("allocate_key")]
		private void allocate_key()
		{
		    EnterRule("allocate_key", 1108);
			try
			{
				{
				
				    // Comparison is for equality, not containment, so a lookahead of deallocate
				    // does not satisfy this test even though it ends in allocate.
				    if (!((input.LT(1).getText().equalsIgnoreCase("allocate" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            // Under backtracking nothing has been consumed at this point, because
				            // the predicate only peeked, so the caller can rewind cleanly.
				            return ;
				        }
				        throw new FailedPredicateException(input, "allocate_key", "input.LT(1).getText().equalsIgnoreCase(\"allocate\")");
				    }
				    
				    // Both conditions must hold before the token is taken: text equal to allocate
				    // and type REGULAR_ID.
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_allocate_key66338); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("allocate_key", 1108);
			}
			return ;
		}

        // $ANTLR end "allocate_key"

        // $ANTLR start "instance_key"
        // $ANTLR start "instance_key"
	
		[GrammarRule("instance_key")]
		private void instance_key()
		{
		    EnterRule("instance_key", 1109);
			try
			{
				{
				
				    // instance and instances are different texts. A lookahead of INSTANCES fails
				    // this test and is left for instances_key, so callers may try the two rules in
				    // either order.
				    if (!((input.LT(1).getText().equalsIgnoreCase("instance" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "instance_key", "input.LT(1).getText().equalsIgnoreCase(\"instance\")");
				    }
				    
				    // If Match fails while speculating it sets state.failed, and this rule returns
				    // with the identifier still unconsumed.
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_instance_key66348); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("instance_key", 1109);
			}
			return ;
		}

        // $ANTLR end "instance_key"

        // $ANTLR start "instances_key"
        // $ANTLR start "instances_key"
	
		[GrammarRule("instances_key")]
		private void instances_key()
		{
		    EnterRule("instances_key", 1110);
			try
			{
				{
				
				    // Only the exact plural passes. For example, Instances passes, while instance
				    // fails and leaves the stream unchanged.
				    if (!((input.LT(1).getText().equalsIgnoreCase("instances" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "instances_key", "input.LT(1).getText().equalsIgnoreCase(\"instances\")");
				    }
				    
				    // On success exactly one token is consumed, and the next LT(1) is the word
				    // after instances.
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_instances_key66358); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("instances_key", 1110);
			}
			return ;
		}

        // $ANTLR end "instances_key"

        // $ANTLR start "deallocate_key"
        // $ANTLR start "deallocate_key"
	
		[GrammarRule("deallocate_key")]
		private void deallocate_key()
		{
		    EnterRule("deallocate_key", 1111);
			try
			{
				{
				
				    // deallocate is checked as a whole word, so allocate_key and deallocate_key
				    // can never both accept the same token.
				    if (!((input.LT(1).getText().equalsIgnoreCase("deallocate" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        // This exception does not escape. It is handled by this rule's catch,
				        // which reports it and recovers.
				        throw new FailedPredicateException(input, "deallocate_key", "input.LT(1).getText().equalsIgnoreCase(\"deallocate\")");
				    }
				    
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_deallocate_key66368); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("deallocate_key", 1111);
			}
			return ;
		}

        // $ANTLR end "deallocate_key"

        // $ANTLR start "unused_key"
        // $ANTLR start "unused_key"
	
		[GrammarRule("unused_key")]
		private void unused_key()
		{
		    EnterRule("unused_key", 1112);
			try
			{
				{
				
				    // Case is ignored, so UNUSED, Unused and unused all pass, and any other
				    // spelling fails before anything is consumed.
				    if (!((input.LT(1).getText().equalsIgnoreCase("unused" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "unused_key", "input.LT(1).getText().equalsIgnoreCase(\"unused\")");
				    }
				    
				    // The early return after Match skips the rest of the rule's body but still
				    // goes through finally.
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_unused_key66379); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("unused_key", 1112);
			}
			return ;
		}

        // $ANTLR end "unused_key"

        // $ANTLR start "upgrade_key"
        // $ANTLR start "upgrade_key"
	
		[GrammarRule("upgrade_key")]
		private void upgrade_key()
		{
		    EnterRule("upgrade_key", 1113);
			try
			{
				{
				
				    // Text upgrade is required, for example UPGRADE passes and upgraded fails.
				    if (!((input.LT(1).getText().equalsIgnoreCase("upgrade" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            // Setting state.failed instead of throwing keeps error reporting
				            // silent during speculation. The error is reported only if the same
				            // input is later parsed for real and fails again.
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "upgrade_key", "input.LT(1).getText().equalsIgnoreCase(\"upgrade\")");
				    }
				    
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_upgrade_key66389); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("upgrade_key", 1113);
			}
			return ;
		}

        // $ANTLR end "upgrade_key"

        // $ANTLR start "minimize_key"
        // $ANTLR start "minimize_key"
	
		[GrammarRule("minimize_key")]
		private void minimize_key()
		{
		    EnterRule("minimize_key", 1114);
			try
			{
				{
				
				    // minimize and nominimize are distinct texts. NOMINIMIZE fails this test
				    // because the whole text is compared, and it is left for nominimize_key.
				    if (!((input.LT(1).getText().equalsIgnoreCase("minimize" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "minimize_key", "input.LT(1).getText().equalsIgnoreCase(\"minimize\")");
				    }
				    
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_minimize_key66399); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("minimize_key", 1114);
			}
			return ;
		}

        // $ANTLR end "minimize_key"

        // $ANTLR start "nominimize_key"
        // $ANTLR start "nominimize_key"
	
		[GrammarRule("nominimize_key")]
		private void nominimize_key()
		{
		    EnterRule("nominimize_key", 1115);
			try
			{
				{
				
				    // The no prefix is part of the keyword here, so the single token nominimize
				    // passes, while minimize alone fails.
				    if (!((input.LT(1).getText().equalsIgnoreCase("nominimize" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "nominimize_key", "input.LT(1).getText().equalsIgnoreCase(\"nominimize\")");
				    }
				    
				    // The token consumed here is one REGULAR_ID. If the word were split into two
				    // tokens, the predicate would already have failed on the first.
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_nominimize_key66410); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("nominimize_key", 1115);
			}
			return ;
		}

        // $ANTLR end "nominimize_key"

        // $ANTLR start "records_per_block_key"
        // $ANTLR start "records_per_block_key"
	
		[GrammarRule("records_per_block_key")]
		private void records_per_block_key()
		{
		    EnterRule("records_per_block_key", 1116);
			try
			{
				{
				
				    // The underscores belong to the compared text, so the keyword must reach the
				    // parser as one token reading records_per_block. Three words separated by
				    // spaces would be three tokens and fail here.
				    if (!((input.LT(1).getText().equalsIgnoreCase("records_per_block" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "records_per_block_key", "input.LT(1).getText().equalsIgnoreCase(\"records_per_block\")");
				    }
				    
				    // Exactly one token is consumed on success, the whole records_per_block
				    // identifier.
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_records_per_block_key66420); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("records_per_block_key", 1116);
			}
			return ;
		}

        // $ANTLR end "records_per_block_key"

        // $ANTLR start "compact_key"
        // $ANTLR start "compact_key"
	
		[GrammarRule("compact_key")]
		private void compact_key()
		{
		    EnterRule("compact_key", 1117);
			try
			{
				{
				
				    // Text compact is tested with case ignored, for example COMPACT passes and
				    // compacted fails.
				    if (!((input.LT(1).getText().equalsIgnoreCase("compact" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "compact_key", "input.LT(1).getText().equalsIgnoreCase(\"compact\")");
				    }
				    
				    // Even after a passing text test, Match can still fail on the token type. That
				    // failure reaches the catch below, or sets state.failed when speculating.
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_compact_key66430); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("compact_key", 1117);
			}
			return ;
		}

        // $ANTLR end "compact_key"

        // $ANTLR start "resize_key"
        // $ANTLR start "resize_key"
	
		[GrammarRule("resize_key")]
		private void resize_key()
		{
		    EnterRule("resize_key", 1118);
			try
			{
				{
				
				    // resize must be the whole text of the lookahead. For example, RESIZE passes
				    // and resized fails.
				    if (!((input.LT(1).getText().equalsIgnoreCase("resize" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        // Thrown only when no caller is backtracking, and then handled by this
				        // rule's own catch and recovery.
				        throw new FailedPredicateException(input, "resize_key", "input.LT(1).getText().equalsIgnoreCase(\"resize\")");
				    }
				    
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_resize_key66442); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("resize_key", 1118);
			}
			return ;
		}

        // $ANTLR end "resize_key"

        // $ANTLR start "shrink_key"
        // $ANTLR start "shrink_key"
	
		[GrammarRule("shrink_key")]
		private void shrink_key()
		{
		    EnterRule("shrink_key", 1119);
			try
			{
				{
				
				    // Text shrink is required, for example SHRINK passes and shrinks fails.
				    if (!((input.LT(1).getText().equalsIgnoreCase("shrink" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "shrink_key", "input.LT(1).getText().equalsIgnoreCase(\"shrink\")");
				    }
				    
				    // After a speculative failure the state.failed check returns before any
				    // further work, leaving the stream as the predicate found it.
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_shrink_key66452); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("shrink_key", 1119);
			}
			return ;
		}

        // $ANTLR end "shrink_key"

        // $ANTLR start "normal_key"
        // $ANTLR start "normal_key"
	
		[GrammarRule("normal_key")]
		private void normal_key()
		{
		    EnterRule("normal_key", 1120);
			try
			{
				{
				
				    // The lookahead must read normal, in any case, for example NORMAL or Normal.
				    if (!((input.LT(1).getText().equalsIgnoreCase("normal" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "normal_key", "input.LT(1).getText().equalsIgnoreCase(\"normal\")");
				    }
				    
				    // One REGULAR_ID token is consumed on success, and none on failure.
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_normal_key66462); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("normal_key", 1120);
			}
			return ;
		}

        // $ANTLR end "normal_key"

        // $ANTLR start "permanent_key"
        // $ANTLR start "permanent_key"
	
		[GrammarRule("permanent_key")]
		private void permanent_key()
		{
		    EnterRule("permanent_key", 1121);
			try
			{
				{
				
				    // Text permanent is compared case-insensitively against the entire token text.
				    if (!((input.LT(1).getText().equalsIgnoreCase("permanent" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "permanent_key", "input.LT(1).getText().equalsIgnoreCase(\"permanent\")");
				    }
				    
				    // Recovery uses this follow set if the token is not a REGULAR_ID.
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_permanent_key66472); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("permanent_key", 1121);
			}
			return ;
		}

        // $ANTLR end "permanent_key"

        // $ANTLR start "minimum_key"
        // $ANTLR start "minimum_key"
	
		[GrammarRule("minimum_key")]
		private void minimum_key()
		{
		    EnterRule("minimum_key", 1122);
			try
			{
				{
				
				    // minimum and minimize share a prefix, but the whole text is compared.
				    // MINIMIZE never satisfies this rule, and MINIMUM never satisfies
				    // minimize_key.
				    if (!((input.LT(1).getText().equalsIgnoreCase("minimum" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "minimum_key", "input.LT(1).getText().equalsIgnoreCase(\"minimum\")");
				    }
				    
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_minimum_key66483); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("minimum_key", 1122);
			}
			return ;
		}

        // $ANTLR end "minimum_key"

        // $ANTLR start "offline_key"
        // $ANTLR start "offline_key"
	
		[GrammarRule("offline_key")]
		private void offline_key()
		{
		    EnterRule("offline_key", 1123);
			try
			{
				{
				
				    // Text offline passes in any case, for example OFFLINE, while online or
				    // offline_x fails.
				    if (!((input.LT(1).getText().equalsIgnoreCase("offline" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "offline_key", "input.LT(1).getText().equalsIgnoreCase(\"offline\")");
				    }
				    
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_offline_key66493); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    // The error is reported before recovery moves the stream, so the reported position
			    // is where the mismatch happened.
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("offline_key", 1123);
			}
			return ;
		}

        // $ANTLR end "offline_key"

        // $ANTLR start "guarantee_key"
        // $ANTLR start "guarantee_key"
	
		[GrammarRule("guarantee_key")]
		private void guarantee_key()
		{
		    EnterRule("guarantee_key", 1124);
			try
			{
				{
				
				    // Text guarantee must match in full. A lookahead of noguarantee fails here and
				    // is left for noguarantee_key.
				    if (!((input.LT(1).getText().equalsIgnoreCase("guarantee" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "guarantee_key", "input.LT(1).getText().equalsIgnoreCase(\"guarantee\")");
				    }
				    
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_guarantee_key66503); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("guarantee_key", 1124);
			}
			return ;
		}

        // $ANTLR end "guarantee_key"

        // $ANTLR start "noguarantee_key"
        // $ANTLR start "noguarantee_key"
	
		[GrammarRule("noguarantee_key")]
		private void noguarantee_key()
		{
		    EnterRule("noguarantee_key", 1125);
			try
			{
				{
				
				    // The full text noguarantee is required, so guarantee alone fails this test.
				    if (!((input.LT(1).getText().equalsIgnoreCase("noguarantee" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "noguarantee_key", "input.LT(1).getText().equalsIgnoreCase(\"noguarantee\")");
				    }
				    
				    // Reaching this call means the text test passed. The only remaining reason to
				    // fail is the token type.
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_noguarantee_key66513); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("noguarantee_key", 1125);
			}
			return ;
		}

        // $ANTLR end "noguarantee_key"

        // $ANTLR start "space_key"
        // $ANTLR start "space_key"
	
		[GrammarRule("space_key")]
		private void space_key()
		{
		    EnterRule("space_key", 1126);
			try
			{
				{
				
				    // Text space is compared with case ignored, for example SPACE passes and
				    // spaces fails.
				    if (!((input.LT(1).getText().equalsIgnoreCase("space" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "space_key", "input.LT(1).getText().equalsIgnoreCase(\"space\")");
				    }
				    
				    // On success the identifier is consumed and the rule ends. LeaveRule in
				    // finally still runs after that.
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_space_key66523); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("space_key", 1126);
			}
			return ;
		}

        // $ANTLR end "space_key"

        // $ANTLR start "manual_key"
        // $ANTLR start "manual_key"
	
		[GrammarRule("manual_key")]
		private void manual_key()
		{
		    EnterRule("manual_key", 1127);
			try
			{
				{
				
				    // Text manual must equal the whole lookahead text, for example MANUAL passes
				    // and manually fails.
				    if (!((input.LT(1).getText().equalsIgnoreCase("manual" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "manual_key", "input.LT(1).getText().equalsIgnoreCase(\"manual\")");
				    }
				    
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_manual_key66533); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("manual_key", 1127);
			}
			return ;
		}

        // $ANTLR end "manual_key"

        // $ANTLR start "generated_key"
        // $ANTLR start "generated_key"
	
		[GrammarRule("generated_key")]
		private void generated_key()
		{
		    EnterRule("generated_key", 1128);
			try
			{
				{
				
				    // Text generated is tested ignoring case, for example GENERATED passes and
				    // generate fails.
				    if (!((input.LT(1).getText().equalsIgnoreCase("generated" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "generated_key", "input.LT(1).getText().equalsIgnoreCase(\"generated\")");
				    }
				    
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_generated_key66544); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("generated_key", 1128);
			}
			return ;
		}

        // $ANTLR end "generated_key"

        // $ANTLR start "always_key"
        // $ANTLR start "always_key"
	
		[GrammarRule("always_key")]
		private void always_key()
		{
		    EnterRule("always_key", 1129);
			try
			{
				{
				
				    // The lookahead must read always in full, with any letter case.
				    if (!((input.LT(1).getText().equalsIgnoreCase("always" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "always_key", "input.LT(1).getText().equalsIgnoreCase(\"always\")");
				    }
				    
				    // A speculative mismatch sets state.failed. The rule then returns without
				    // consuming, so the caller can try its next choice.
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_always_key66555); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("always_key", 1129);
			}
			return ;
		}

        // $ANTLR end "always_key"

        // $ANTLR start "virtual_key"
        // $ANTLR start "virtual_key"
	
		[GrammarRule("virtual_key")]
		private ParserRuleReturnScope<IToken> virtual_key()
		{
		    EnterRule("virtual_key", 1130);
			// Unlike the other rules here, this one returns a scope object, so callers can see
			// which token it covered.
			var retval = new ParserRuleReturnScope<IToken>();
			// Start is captured before the predicate runs, so it points at the examined token even
			// when the rule then fails.
			retval.Start = input.LT(1);

			try
			{
				{
				
				    // Text virtual is compared ignoring case, for example VIRTUAL passes and
				    // virtually fails.
				    if (!((input.LT(1).getText().equalsIgnoreCase("virtual" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            // On this early return Stop has not been assigned. A caller reading
				            // the scope after a speculative failure finds Start set and Stop
				            // unset.
				            return retval;
				        }
				        throw new FailedPredicateException(input, "virtual_key", "input.LT(1).getText().equalsIgnoreCase(\"virtual\")");
				    }
				    
				    // If Match fails while speculating, this return also leaves Stop unassigned.
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_virtual_key66565); if (state.failed) return retval;

				}
				// LT(-1) is the token just consumed, so on success Start and Stop are the same
				// virtual token, a span exactly one token long.
				retval.Stop = input.LT(-1);

			}

			catch (RecognitionException re)
	 		{
			    // An exception jumps past the Stop assignment, so after recovery the returned
			    // scope has Start but no Stop.
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("virtual_key", 1130);
			}
			// The same retval object is returned on every path. Whether Stop is set shows whether
			// the keyword was consumed normally.
			return retval;
		}

        // $ANTLR end "virtual_key"

        // $ANTLR start "levels_key"
        // $ANTLR start "levels_key"
	
		[GrammarRule("levels_key")]
		private void levels_key()
		{
		    EnterRule("levels_key", 1131);
			try
			{
				{
				
				    // Text levels is required, and the singular level fails this test.
				    if (!((input.LT(1).getText().equalsIgnoreCase("levels" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "levels_key", "input.LT(1).getText().equalsIgnoreCase(\"levels\")");
				    }
				    
				    // Exactly one token is consumed when both the text test and the type check
				    // succeed.
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_levels_key66575); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("levels_key", 1131);
			}
			return ;
		}

        // $ANTLR end "levels_key"

        // $ANTLR start "supplemental_key"
        // $ANTLR start "supplemental_key"
	
		[GrammarRule("supplemental_key")]
		private void supplemental_key()
		{
		    EnterRule("supplemental_key", 1132);
			try
			{
				{
				
				    // Text supplemental must match in full, case ignored, for example
				    // SUPPLEMENTAL.
				    if (!((input.LT(1).getText().equalsIgnoreCase("supplemental" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "supplemental_key", "input.LT(1).getText().equalsIgnoreCase(\"supplemental\")");
				    }
				    
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_supplemental_key66585); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("supplemental_key", 1132);
			}
			return ;
		}

        // $ANTLR end "supplemental_key"

        // $ANTLR start "oidindex_key"
        // $ANTLR start "oidindex_key"
	
		[GrammarRule("oidindex_key")]
		private void oidindex_key()
		{
		    EnterRule("oidindex_key", 1133);
			try
			{
				{
				
				    // oidindex is compared as a single word, so it must arrive as one identifier
				    // token with no separator inside.
				    if (!((input.LT(1).getText().equalsIgnoreCase("oidindex" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "oidindex_key", "input.LT(1).getText().equalsIgnoreCase(\"oidindex\")");
				    }
				    
				    // As in every rule here, the follow set passed to Match is specific to this
				    // rule.
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_oidindex_key66595); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("oidindex_key", 1133);
			}
			return ;
		}

        // $ANTLR end "oidindex_key"

        // $ANTLR start "organization_key"
        // $ANTLR start "organization_key"
	
		[GrammarRule("organization_key")]
		private void organization_key()
		{
		    EnterRule("organization_key", 1134);
			try
			{
				{
				
				    // Text organization is compared ignoring case against the whole token text,
				    // for example ORGANIZATION passes.
				    if (!((input.LT(1).getText().equalsIgnoreCase("organization" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "organization_key", "input.LT(1).getText().equalsIgnoreCase(\"organization\")");
				    }
				    
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_organization_key66605); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                LeaveRule("organization_key", 1134);
			}
			return ;
		}

        // $ANTLR end "organization_key"

        // $ANTLR start "heap_key"
        // $ANTLR start "heap_key"
	
		[GrammarRule("heap_key")]
		private void heap_key()
		{
		    EnterRule("heap_key", 1135);
			try
			{
				{
				
				    // Text heap is required, for example HEAP passes and heaps fails.
				    if (!((input.LT(1).getText().equalsIgnoreCase("heap" )))) 
				    {
				        if (state.backtracking > 0)
				        {
				            state.failed = true;
				            return ;
				        }
				        throw new FailedPredicateException(input, "heap_key", "input.LT(1).getText().equalsIgnoreCase(\"heap\")");
				    }
				    
				    // On success the heap identifier is consumed. On a type mismatch the catch
				    // below reports the error and recovers.
				    Match(input, REGULAR_ID, Follow._REGULAR_ID_in_heap_key66615); if (state.failed) return ;
				
				}

			}

			catch (RecognitionException re)
	 		{
			    ReportError(re);
				Recover(input,re);
			}
			finally
			{
                // This LeaveRule pairs with EnterRule number 1135 and runs on every exit path,
                // including the early returns.
                LeaveRule("heap_key", 1135);
			}
			return ;
		}

        // $ANTLR end "heap_key"

    }
}
