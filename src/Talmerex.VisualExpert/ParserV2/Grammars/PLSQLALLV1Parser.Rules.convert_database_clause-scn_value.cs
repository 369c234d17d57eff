/*
 * Recognizes four standby-related rules by recursive descent: CONVERT TO PHYSICAL or SNAPSHOT
 * STANDBY, STOP or ABORT LOGICAL STANDBY APPLY, START LOGICAL STANDBY APPLY with its optional
 * modifiers, and an SCN value that delegates to constant_with_true_false. Keywords arrive as
 * REGULAR_ID tokens, so each choice is made by comparing token text case-insensitively, looking up
 * to four tokens ahead. Every sub-rule call is bracketed by PushFollow and PopFollow so the shared
 * follow-set stack stays balanced. After each call state.failed is checked, so a failed
 * speculative parse unwinds at once. Outside backtracking a mismatch surfaces as a
 * RecognitionException that each rule reports and recovers from itself.
 */
using System.CodeDom.Compiler;
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
        public partial class PLSQLALLV1Parser : BaseParser {

	// $ANTLR start "convert_database_clause"
	// PLSQLALL.g:3623:1: convert_database_clause : convert_key to_key ( physical_key | snapshot_key ) standby_key ;
	[GrammarRule("convert_database_clause")]
	private void convert_database_clause()
	{
		// Paired with the LeaveRule call in finally, which uses the same name and number, so both
		// run on every exit path, including the early returns after a failed sub-rule.
		EnterRule("convert_database_clause", 24);
		
			try
			{
				// PLSQLALL.g:3624:5: ( convert_key to_key ( physical_key | snapshot_key ) standby_key )
				// PLSQLALL.g:3624:9: convert_key to_key ( physical_key | snapshot_key ) standby_key
				{
				// The follow set for this position is pushed before the call so error recovery
				// inside the callee knows which tokens may come next; PopFollow runs before the
				// failed check so the stack stays balanced even when returning early.
				PushFollow(Follow._convert_key_in_convert_database_clause1409);
				convert_key();
				PopFollow();
				// Failure is signalled through state.failed only while backtracking; returning at
				// once hands it to the caller without any error report.
				if (state.failed) return ;

				PushFollow(Follow._to_key_in_convert_database_clause1411);
				to_key();
				PopFollow();
				if (state.failed) return ;
				// PLSQLALL.g:3625:9: ( physical_key | snapshot_key )
				int alt36=2;
				try
				{
				    // Both alternatives are REGULAR_ID tokens, so the token type alone cannot
				    // decide and the text of the next token does. For CONVERT TO PHYSICAL STANDBY,
				    // LT(1) reads physical in any letter case and alt36 becomes 1.
				    int LA36_0 = input.LA(1);

				    if ((LA36_0==REGULAR_ID) && (((input.LT(1).getText().equalsIgnoreCase("snapshot"))||(input.LT(1).getText().equalsIgnoreCase("physical")))))
				    {
				        int LA36_1 = input.LA(2);

				        if ((input.LT(1).getText().equalsIgnoreCase("physical")))
				        {
				            alt36 = 1;
				        }
				        else if ((input.LT(1).getText().equalsIgnoreCase("snapshot")))
				        {
				            alt36 = 2;
				        }
				        else {
				            if ( state.backtracking > 0 ) {state.failed = true; return ;}
				            NoViableAltException nvae = new NoViableAltException("", E, 1, input);
				
				            throw nvae;
				        }
				    }
				    else {
				        // Reached when the next token is not a REGULAR_ID reading physical or
				        // snapshot, e.g. CONVERT TO LOGICAL STANDBY: while speculating this only
				        // sets state.failed, otherwise the thrown exception lands in the catch
				        // below.
				        if ( state.backtracking > 0 ) {state.failed = true; return ;}
				        NoViableAltException nvae = new NoViableAltException("", E, 0, input);
				
				        throw nvae;
				    }
				}
				finally
				{
				}
				
				// alt36 is always 1 or 2 here, since every other path has already returned or
				// thrown.
				switch (alt36)
				{
					case 1 :
						// PLSQLALL.g:3625:10: physical_key
						{
						PushFollow(Follow._physical_key_in_convert_database_clause1414);
						physical_key();
						PopFollow();
						if (state.failed) return ;

						}
						break;
					case 2 :
						// PLSQLALL.g:3625:25: snapshot_key
						{
						PushFollow(Follow._snapshot_key_in_convert_database_clause1418);
						snapshot_key();
						PopFollow();
						if (state.failed) return ;

						}
						break;

				}


				// STANDBY is required after either alternative.
				PushFollow(Follow._standby_key_in_convert_database_clause1421);
				standby_key();
				PopFollow();
				if (state.failed) return ;

				}

			}
			catch ( RecognitionException re )
			{
				// The error is reported, then Recover consumes tokens until one fits the follow
				// sets on the stack; the rule then returns normally, so the caller carries on with
				// whatever follows.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("convert_database_clause", 24);
			}
		}
		// $ANTLR end "convert_database_clause"

	// $ANTLR start "stop_standby_clause"
	// PLSQLALL.g:3638:1: stop_standby_clause : ( stop_key | abort_key ) logical_key standby_key apply_key ;
	[GrammarRule("stop_standby_clause")]
	private void stop_standby_clause()
	{
		// Same structure as convert_database_clause: one leading choice decided by token text,
		// then a fixed keyword sequence.
		EnterRule("stop_standby_clause", 25);
		
			try
			{
				// PLSQLALL.g:3639:5: ( ( stop_key | abort_key ) logical_key standby_key apply_key )
				// PLSQLALL.g:3639:7: ( stop_key | abort_key ) logical_key standby_key apply_key
				{
				// PLSQLALL.g:3639:7: ( stop_key | abort_key )
				int alt37=2;
				try
				{
				    int LA37_0 = input.LA(1);

				    // STOP gives alt37 the value 1 and ABORT gives 2; e.g. ABORT LOGICAL STANDBY
				    // APPLY takes case 2 and then reads the three shared keywords.
				    if ((LA37_0==REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("abort") || input.LT(1).getText().equalsIgnoreCase("stop"))))
				    {
				        int LA37_1 = input.LA(2);

				        if ((input.LT(1).getText().equalsIgnoreCase("stop")))
				        {
				            alt37 = 1;
				        }
				        else if ((input.LT(1).getText().equalsIgnoreCase("abort")))
				        {
				            alt37 = 2;
				        }
				        else {
				            if ( state.backtracking > 0 ) {state.failed = true; return ;}
				            NoViableAltException nvae = new NoViableAltException("", EQUALS_OP, 1, input);
				
				            throw nvae;
				        }
				    }
				    else {
				        // Any other first token, such as START, fails here: silently while
				        // backtracking, otherwise by throwing.
				        if ( state.backtracking > 0 ) {state.failed = true; return ;}
				        NoViableAltException nvae = new NoViableAltException("", EQUALS_OP, 0, input);
				
				        throw nvae;
				    }
				}
				finally
				{
				}
				
				switch (alt37)
				{
					case 1 :
						// PLSQLALL.g:3639:8: stop_key
						{
						PushFollow(Follow._stop_key_in_stop_standby_clause1432);
						stop_key();
						PopFollow();
						if (state.failed) return ;

						}
						break;
					case 2 :
						// PLSQLALL.g:3639:17: abort_key
						{
						PushFollow(Follow._abort_key_in_stop_standby_clause1436);
						abort_key();
						PopFollow();
						if (state.failed) return ;

						}
						break;

				}


				// LOGICAL STANDBY APPLY follow both STOP and ABORT, in this fixed order.
				PushFollow(Follow._logical_key_in_stop_standby_clause1439);
				logical_key();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._standby_key_in_stop_standby_clause1441);
				standby_key();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._apply_key_in_stop_standby_clause1443);
				apply_key();
				PopFollow();
				if (state.failed) return ;

				}

			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("stop_standby_clause", 25);
			}
		}
		// $ANTLR end "stop_standby_clause"

	// $ANTLR start "start_standby_clause"
	// PLSQLALL.g:3650:1: start_standby_clause : start_key logical_key standby_key apply_key ( immediate_key )? ( nodelay_key )? ( new_key primary_key dblink | initial_key ( scn_value )? | skip_key failed_key transaction_key | finish_key )? ;
	[GrammarRule("start_standby_clause")]
	private void start_standby_clause()
	{
		// Four fixed keywords, then up to three optional parts in fixed order: IMMEDIATE, NODELAY,
		// then at most one of NEW PRIMARY with a link, INITIAL with an optional SCN, SKIP FAILED
		// TRANSACTION, or FINISH.
		EnterRule("start_standby_clause", 26);
		
			try
			{
				// PLSQLALL.g:3651:10: ( start_key logical_key standby_key apply_key ( immediate_key )? ( nodelay_key )? ( new_key primary_key dblink | initial_key ( scn_value )? | skip_key failed_key transaction_key | finish_key )? )
				// PLSQLALL.g:3651:12: start_key logical_key standby_key apply_key ( immediate_key )? ( nodelay_key )? ( new_key primary_key dblink | initial_key ( scn_value )? | skip_key failed_key transaction_key | finish_key )?
				{
				PushFollow(Follow._start_key_in_start_standby_clause1453);
				start_key();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._logical_key_in_start_standby_clause1455);
				logical_key();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._standby_key_in_start_standby_clause1457);
				standby_key();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._apply_key_in_start_standby_clause1459);
				apply_key();
				PopFollow();
				if (state.failed) return ;
				// PLSQLALL.g:3653:27: ( immediate_key )?
				int alt38=2;
				try
				{
				    // The outer test admits immediate or any of the words listed there, but only
				    // the text immediate sets alt38 to 1; anything else keeps the default 2 and
				    // the option is skipped without error. So START LOGICAL STANDBY APPLY NODELAY
				    // skips IMMEDIATE and goes on to the NODELAY check.
				    int LA38_0 = input.LA(1);

				    if ((LA38_0==REGULAR_ID) && (!((((((!input.LT(1).getText().equalsIgnoreCase("noparallel") && !input.LT(1).getText().equalsIgnoreCase("parallel")) && !input.LT(1).getText().equalsIgnoreCase("new")) && !input.LT(1).getText().equalsIgnoreCase("initial")) && !input.LT(1).getText().equalsIgnoreCase("skip")) && !input.LT(1).getText().equalsIgnoreCase("finish")) && !input.LT(1).getText().equalsIgnoreCase("nodelay")) || input.LT(1).getText().equalsIgnoreCase("immediate")))
				    {
				        int LA38_1 = input.LA(2);

				        if ((input.LT(1).getText().equalsIgnoreCase("immediate")))
				        {
				            alt38 = 1;
				        }
				    }
				}
				finally
				{
				}
				
				switch (alt38)
				{
					case 1 :
						// PLSQLALL.g:3653:28: immediate_key
						{
						PushFollow(Follow._immediate_key_in_start_standby_clause1461);
						immediate_key();
						PopFollow();
						if (state.failed) return ;

						}
						break;

				}

				// PLSQLALL.g:3655:9: ( nodelay_key )?
				int alt39=2;
				try
				{
				    // Same scheme as the IMMEDIATE check: only nodelay selects it. The order is
				    // therefore fixed; in APPLY NODELAY IMMEDIATE the rule stops after NODELAY and
				    // leaves IMMEDIATE unconsumed for the caller.
				    int LA39_0 = input.LA(1);

				    if ((LA39_0==REGULAR_ID) && (!(((((!input.LT(1).getText().equalsIgnoreCase("noparallel") && !input.LT(1).getText().equalsIgnoreCase("parallel")) && !input.LT(1).getText().equalsIgnoreCase("new")) && !input.LT(1).getText().equalsIgnoreCase("initial")) && !input.LT(1).getText().equalsIgnoreCase("skip")) && !input.LT(1).getText().equalsIgnoreCase("finish")) || input.LT(1).getText().equalsIgnoreCase("nodelay")))
				    {
				        int LA39_1 = input.LA(2);

				        if ((input.LT(1).getText().equalsIgnoreCase("nodelay")))
				        {
				            alt39 = 1;
				        }
				    }
				}
				finally
				{
				}
				
				switch (alt39)
				{
					case 1 :
						// PLSQLALL.g:3655:10: nodelay_key
						{
						PushFollow(Follow._nodelay_key_in_start_standby_clause1464);
						nodelay_key();
						PopFollow();
						if (state.failed) return ;

						}
						break;

				}

				// PLSQLALL.g:3657:9: ( new_key primary_key dblink | initial_key ( scn_value )? | skip_key failed_key transaction_key | finish_key )?
				int alt42=5;
				// alt42 starts at 5, meaning none of the four tail alternatives applies and the
				// rule ends after what it has already read.
				try
				{
				    {
				    int LA42_0 = input.LA(1);

				    if ((LA42_0==REGULAR_ID) && (!((((!input.LT(1).getText().equalsIgnoreCase("noparallel") && !input.LT(1).getText().equalsIgnoreCase("parallel")) && !input.LT(1).getText().equalsIgnoreCase("new")) && !input.LT(1).getText().equalsIgnoreCase("initial")) && !input.LT(1).getText().equalsIgnoreCase("skip")) || input.LT(1).getText().equalsIgnoreCase("finish")))
				    {
				        int LA42_1 = input.LA(2);

				        // NEW and SKIP both start multi-word alternatives, so the second and third
				        // tokens are examined. NEW needs a REGULAR_ID second token and a third
				        // token that is REGULAR_ID or one of the listed identifier-like types.
				        // SKIP needs REGULAR_ID for both. If they don't fit, alt42 stays 5 and the
				        // tail is skipped, not reported.
				        if ((LA42_1==REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("new") || input.LT(1).getText().equalsIgnoreCase("skip"))))
				        {
				            int LA42_3 = input.LA(3);

				            if (((LA42_3==DELIMITED_ID || LA42_3==45 || (LA42_3 >= PLSQL_NON_RESERVED_PIVOT && LA42_3 <= PLSQL_NON_RESERVED_UNPIVOT) || LA42_3==PLSQL_RESERVED_LOCK || (LA42_3 >= SQL92_RESERVED_CURRENT && LA42_3 <= SQL92_RESERVED_CURSOR) || LA42_3==SQL92_RESERVED_DELETE || (LA42_3 >= SQL92_RESERVED_EXCEPTION && LA42_3 <= SQL92_RESERVED_FETCH) || LA42_3==SQL92_RESERVED_PRIOR || LA42_3==SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("new"))))
				            {
				                alt42 = 1;
				            }
				            else if ((LA42_3==REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("new") || input.LT(1).getText().equalsIgnoreCase("skip"))))
				            {
				                int LA42_5 = input.LA(4);

				                // With skip followed by two REGULAR_ID tokens, this test fails and
				                // the next one sets alt42 to 3; with new followed by a REGULAR_ID
				                // and then a DELIMITED_ID, the earlier test already chose 1.
				                if ((input.LT(1).getText().equalsIgnoreCase("new")))
				                {
				                    alt42 = 1;
				                }
				                else if ((input.LT(1).getText().equalsIgnoreCase("skip")))
				                {
				                    alt42 = 3;
				                }
				            }
				        }
				        else if ((input.LT(1).getText().equalsIgnoreCase("initial")))
				        {
				            alt42 = 2;
				        }
				        else if ((input.LT(1).getText().equalsIgnoreCase("finish")))
				        {
				            alt42 = 4;
				        }
				    }
				    }
				}
				finally
				{
				}
				
				switch (alt42)
				{
					case 1 :
						// PLSQLALL.g:3657:11: new_key primary_key dblink
						{
						PushFollow(Follow._new_key_in_start_standby_clause1469);
						new_key();
						PopFollow();
						if (state.failed) return ;

						PushFollow(Follow._primary_key_in_start_standby_clause1471);
						primary_key();
						PopFollow();
						if (state.failed) return ;

						PushFollow(Follow._dblink_in_start_standby_clause1473);
						dblink();
						PopFollow();
						if (state.failed) return ;

						}
						break;
					case 2 :
						// PLSQLALL.g:3659:11: initial_key ( scn_value )?
						{
						PushFollow(Follow._initial_key_in_start_standby_clause1477);
						initial_key();
						PopFollow();
						if (state.failed) return ;
						// PLSQLALL.g:3659:23: ( scn_value )?
						int alt40=2;
						try
						{
						    // The SCN after INITIAL is optional. A REGULAR_ID counts only if its
						    // text is one of the listed words; other tokens are accepted by type
						    // from the case list, which includes SQL92_RESERVED_TRUE and
						    // UNSIGNED_INTEGER. For INITIAL 12345 the UNSIGNED_INTEGER case sets
						    // alt40 to 1; for INITIAL followed by an ordinary word the value is
						    // left out.
						    int LA40_0 = input.LA(1);

						    if ((LA40_0==REGULAR_ID))
						    {
						        int LA40_1 = input.LA(2);

						        if (((input.LT(1).getText().equalsIgnoreCase("minvalue") || input.LT(1).getText().equalsIgnoreCase("dbtimezone") || input.LT(1).getText().equalsIgnoreCase("interval") || input.LT(1).getText().equalsIgnoreCase("sessiontimezone") || input.LT(1).getText().equalsIgnoreCase("timestamp")) || input.LT(1).getText().equalsIgnoreCase("maxvalue")))
						        {
						            alt40 = 1;
						        }
						    }
						    else {
						        switch (input.LA(1))
						        {
						        case 6:
						        case 16:
						        case 18:
						        case 33:
						        case 59:
						        case 150:
						        case 152:
						        case 161:
						        case 176:
						        case SQL92_RESERVED_TRUE:
						        case UNSIGNED_INTEGER:
						            {
						            alt40 = 1;
						            }
						            break;
						        }
						    }
						}
						finally
						{
						}
						
						// When alt40 stays 2 nothing is consumed, so INITIAL on its own is a
						// complete alternative.
						switch (alt40)
						{
							case 1 :
								// PLSQLALL.g:3659:24: scn_value
								{
								PushFollow(Follow._scn_value_in_start_standby_clause1479);
								scn_value();
								PopFollow();
								if (state.failed) return ;

								}
								break;

						}


						}
						break;
					case 3 :
						// PLSQLALL.g:3661:11: skip_key failed_key transaction_key
						{
						// Reached only after the lookahead saw skip followed by two REGULAR_ID
						// tokens; failed_key and transaction_key then match the remaining two
						// keywords.
						PushFollow(Follow._skip_key_in_start_standby_clause1484);
						skip_key();
						PopFollow();
						if (state.failed) return ;

						PushFollow(Follow._failed_key_in_start_standby_clause1486);
						failed_key();
						PopFollow();
						if (state.failed) return ;

						PushFollow(Follow._transaction_key_in_start_standby_clause1488);
						transaction_key();
						PopFollow();
						if (state.failed) return ;

						}
						break;
					case 4 :
						// PLSQLALL.g:3663:11: finish_key
						{
						PushFollow(Follow._finish_key_in_start_standby_clause1492);
						finish_key();
						PopFollow();
						if (state.failed) return ;

						}
						break;

				}


				}

			}
			catch ( RecognitionException re )
			{
				// An error anywhere in the clause, including the optional tail, is reported and
				// recovered here, so a malformed START clause still returns normally to its
				// caller.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("start_standby_clause", 26);
			}
		}
		// $ANTLR end "start_standby_clause"

	// $ANTLR start "scn_value"
	// PLSQLALL.g:3672:1: scn_value : constant_with_true_false ;
	[GrammarRule("scn_value")]
	private void scn_value()
	{
		// Accepts exactly what constant_with_true_false accepts. As a separate rule, the SCN
		// position gets its own name in EnterRule and LeaveRule and its own follow set during
		// recovery.
		EnterRule("scn_value", 27);
		
			try
			{
				// PLSQLALL.g:3673:5: ( constant_with_true_false )
				// PLSQLALL.g:3673:8: constant_with_true_false
				{
				PushFollow(Follow._constant_with_true_false_in_scn_value1505);
				constant_with_true_false();
				PopFollow();
				if (state.failed) return ;

				}

			}
			catch ( RecognitionException re )
			{
				// Errors from the constant are reported and recovered at this level, so
				// start_standby_clause sees a normal return from scn_value.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("scn_value", 27);
			}
		}
		// $ANTLR end "scn_value"
	}
}
